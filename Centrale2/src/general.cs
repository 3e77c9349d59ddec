using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.ComponentModel;
using myLib;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale2
{
    /// <summary>
    /// Extends myLib.general, whose SetBit, SetBit16, IsBitSet16 and DateTimeToSeconds helpers the
    /// methods below call by their full name. Most members are static. The instance members are the
    /// constructor, which rebuilds Release, and InizializzaCliente, InizializzaSistema,
    /// InizializzaTriggers, InizializzaFirmaHW and InizializzaRAMGlobale, so a full network reset
    /// needs a general object.
    /// </summary>
    public class general : myLib.general
    {
        /// <summary>
        /// A 2 x 2 table of release strings, rows chosen by IndiceReleseFirmLetta.
        /// </summary>
        public static string[,] Release;

        #region COSTANTI
        /// <summary>
        /// Byte sizes of serialized records. The _2_00 loop total exceeds LOOPSTRUCT_TOTAL_SIZE by
        /// 17138 - 15210 = 1928 bytes, which equals 241 (MAX_DEVICES_LOOP) times the 70 - 62 = 8
        /// bytes between the two device sizes.
        /// </summary>
        public const int LOOPSTRUCT_TOTAL_SIZE = 15210;
        public const int LOOPSTRUCT_TOTAL_SIZE_2_00 = 17138;
        public const int LOOPDEVICE_SIZE = 62;
        public const int LOOPDEVICE_SIZE_2_00 = 70;
        public const int LOOPMAGIC_OFFSET = 14962;
        public const int LenSwDataDevice = 3;
        public const int ZONESTRUCT_SIZE = 54;
        public const int BELLMAP_ZONE_SIZE = 120;
        /// <summary>
        /// DEFAULT_LABEL_LENGTH (20) is the same width as the SizeConst = 20 on the ByValTStr label
        /// and description fields in the structs below.
        /// </summary>
        public const int DEFAULT_LABEL_LENGTH = 20;
        public const int DEFAULT_DATETIME_LENGTH = 4;
        public const int DEFAULT_TIMER_LENGTH = 2;
        public const int TESTISTRUCT_SIZE = 160;
        public const int TESTIONLOGGERSTRUCT_SIZE = 7;
        public const int GRUPPOSTRUCT_SIZE = 542;
        public const int TIMERSTRUCT_SIZE = 38;
        public const int NACSTRUCT_SIZE = 46;
        public const int PATTERNSTRUCT_SIZE = 4;
        public const int TRIGGERSTRUCT_SIZE = 31;
        /// <summary>
        /// RUBRICATELEFONICA_TOTAL_SIZE is 32 entries (MAX_NUM_RUBRICA_TELEFONICA) of
        /// RUBRICATELEFONICA_SIZE bytes: 32 × 47 = 1504.
        /// </summary>
        public const int RUBRICATELEFONICA_TOTAL_SIZE = 1504;
        public const int RUBRICATELEFONICA_SIZE = 47;
        public const int OPZIONITELEFONICHE_SIZE = 2;
        public const int CONSOLESTRUCT_SIZE = 22;
        public const int LED_SIZE = 4;
        /// <summary>
        /// AZIONETELEFONICA_TOTAL_SIZE is 50 actions (MAX_NUM_AZIONI_TELEFONICHE) of
        /// AZIONETELEFONICA_SIZE bytes: 50 × 30 = 1500.
        /// </summary>
        public const int AZIONETELEFONICA_TOTAL_SIZE = 1500;

        /// <summary>
        /// Besides being a record size, this 30 is read as a plain number. The loop initializers
        /// store it in MaxNumLedOn and MaxNumRemoteOn, and InizializzaSchedaTelefonica stores it in
        /// RitardoStart. Changing it therefore moves those defaults as well.
        /// </summary>
        public const int AZIONETELEFONICA_SIZE = 30;
        public const int RS232PRINTERSTRUCT_SIZE = 3;
        public const int SCHEDAIOSTRUCT_TOTAL_SIZE = 312;
        /// <summary>
        /// InizializzaSchedaLed also uses this 48 as the number of LEDs per repeater that get a
        /// zone by default. The remaining LEDs, up to MAX_LED, are left with an empty mask and
        /// point.
        /// </summary>
        public const int SCHEDAIOSTRUCT_SIZE = 48;
        public const int ORALEGALETABELLATA_SIZE = 82;
        public const int LINKZONECONDIVISE_SIZE = 300;
        public const int GIORNIFESTIVI_SIZE = 5;
        public const int HORNETSTRUCT_SIZE = 92;
        /// <summary>
        /// InizializzaSchedaEspansione also uses this 18 as the length at which expansion-line
        /// descriptions are cut. T_MaskSoundPrg has exactly 18 one-byte fields.
        /// </summary>
        public const int MASKSOUNDPRG_SIZE = 18;
        public const int CODICISTRUCT_SIZE = 26;
        /// <summary>
        /// 262 is ten 26-byte code records (MAX_CODES × CODICISTRUCT_SIZE = 260) plus two bytes.
        /// </summary>
        public const int CODICISTRUCT_TOTAL_SIZE = 262;
       

        //Definizioni per la configurazione
        public const byte MAX_PANELS = 30;

        /// <summary>
        /// Eight loops per panel. This value sizes Loops[i].Loop, TLoop[i].TLoop and the SwDataLoop
        /// arrays, and InizializzaLoop and InizializzaLoopNew walk all eight slots.
        /// </summary>
        public const byte MAX_LOOP_NUM = 8;
        /// <summary>
        /// Sixty shared-zone link rows, each with one link slot per panel. InizializzaSistema
        /// labels the rows 01..60.
        /// </summary>
        public const byte MAX_LINK_ZONE_CONDIVISE = 60;
        public const byte MAX_RIGHE_LINK_ZONE_CONDIVISE = 60;
        /// <summary>
        /// Ten daylight-saving rows per network. InizializzaSistema clears each one with
        /// InizializzaTabOralegale.
        /// </summary>
        public const byte MAX_NUM_ORE_LEGALI = 10;

        /// <summary>
        /// Nineteen characters. A description padded with PadRight(19) and followed by a one-digit
        /// index comes to 20, the ByValTStr width. ImpostaParametriDescrizioniCentrale uses this
        /// value as MaxLength for panel description editors.
        /// </summary>
        public const byte MAX_LENGTH_STRINGA = 19;

        /// <summary>
        /// Ten additional texts per panel, each up to 160 characters. MAX_LENGTH_TESTO_AGGIUNTIVO
        /// is the ByValTStr size of T_testo.Testo, and TESTISTRUCT_SIZE holds the same 160.
        /// </summary>
        public const byte MAX_TESTI_AGGIUNTIVI = 10;
        public const byte MAX_LENGTH_TESTO_AGGIUNTIVO = 160;
        /// <summary>
        /// 64 groups and 32 timers fit in a byte. MAX_NUM_TRIGGER is an int because 500 does not.
        /// </summary>
        public const byte MAX_NUM_GROUPS = 64;
        public const byte MAX_NUM_TIMERS = 32;
        public const int MAX_NUM_TRIGGER = 500;

        /// <summary>
        /// Thirty-two holiday entries. InizializzaSistema sets their date fields to UNDEFINED and
        /// Durata to 0.
        /// </summary>
        public const byte MAX_NUM_ELEMENTI_GIORNI_FESTIVI = 32;

        /// <summary>
        /// A ushort because 256 is one past the largest byte value. Each of the 64 groups carries
        /// 256 two-byte equation items, 512 bytes of equation per group.
        /// </summary>
        public const ushort MAX_EQUATION_STACK_SIZE   = 256;

        /// <summary>
        /// Fifty-one LEDs per repeater and fifteen repeaters per panel. The Tag_RAM_Globale
        /// constructor allocates 15 × 51 = 765 T_mimicLedPrg entries for each panel.
        /// </summary>
        public const byte MAX_LED = 51;
        public const byte MAX_REPEATER = 15;

        //Definizioni stazioni
        public const byte MAX_NACS = 3;
        /// <summary>
        /// NAC counts: three on the panel itself (MAX_NACS), three on each of four power stations
        /// and two on each of four extension stations. The SizeConst values of T_stazioneAlimPrg
        /// and T_stazioneEstPrg refer to these, while the one-station initializers repeat them as
        /// the literals 3 and 2.
        /// </summary>
        public const byte MAX_NAC_STAZ_ALIM = 3;
        public const byte MAX_NAC_STAZ_ESTI = 2;
        public const byte MAX_STAZ_ALIM = 4;
        public const byte MAX_STAZ_ESTI = 4;
        public const byte MAX_NUM_PATTERNS = 4;

        //Definizioni Rubrica Telefonica
        public const byte MAX_LENGTH_NUMEROTELEFONICO = 20;
        public const byte MAX_NUM_MODELLI = 6;
        public const byte MAX_NUM_DISPOSITIVI = 10;

        //Definizioni ARGUS
        public const byte MAX_DEV_ARGUS = 240;
        /// <summary>
        /// Device counts per loop type. The point arrays hold MAX_DEVICES_LOOP (241) entries
        /// whichever loop type is set.
        /// </summary>
        public const byte MAX_DEV_APOLLO = 126;
        public const byte MAX_DEV_WIZMART = 126;

        //Definizioni LOOP
        public const byte MAX_LOOP_BASE = 2;
        /// <summary>
        /// 241 entries per loop, indexes 0..240. The loop initializers fill every entry, index 0
        /// included, and InitLoopDevicePrg's zone formula stays within a byte for all of them.
        /// </summary>
        public const ushort MAX_DEVICES_LOOP = 241;

        /// <summary>
        /// MAX_NUM_PROTOCOLLI (10) matches the ten protocol codes, from PROTOCOLLO_ADEMCO_10BPS (0)
        /// through PROTOCOLLO_VOCALE (9).
        /// </summary>
        public const ushort MAX_NUM_PROTOCOLLI = 10;
        /// <summary>
        /// Four emergency-call slots of each kind. Each slot has its own phone number, protocol,
        /// customer code and 4-byte event code.
        /// </summary>
        public const byte MAX_NUM_CALL_EMERGENCY = 4;
        /// <summary>
        /// Phone-card counts: 50 actions, 32 phone book entries and 8 voice messages.
        /// MAX_RUBRICA_IP and MAX_RUBRICA_EMAIL (20) match the IP and email slots that the
        /// constructor allocates with the literal 20.
        /// </summary>
        public const byte MAX_NUM_AZIONI_TELEFONICHE = 50;
        public const byte MAX_NUM_RUBRICA_TELEFONICA = 32;
        public const byte MAX_NUM_MESSAGGI_VOCALI = 8;
        public const byte MAX_LINES = 6;
        public const byte MAX_RUBRICA_EMAIL = 20;
        public const byte MAX_RUBRICA_IP = 20;

        public const int LOOPDATA = 10000;

        public const int CORRENTE_REPEATER = 25;
        public const int CORRENTE_SMARTLAN = 60;
        public const int CORRENTE_SMARTLOOP_NET = 40; //Scheda rete
        public const int CORRENTE_SMARTLOOP_PRN = 0;
        public const int CORRENTE_SMARTLETUSEE_LED = 0; //Scheda leds
        public const int CORRENTE_SMARTLOOP_IO = 40; //modulo doppio cavo
        public const int CORRENTE_SMARTLOOP_PSTN = 40; //Scheda telefono
        public const int CORRENTE_SMARTLOOP_2L = 20;
        /// <summary>
        /// CORRENTE_CENTRALE (80) is also read by InitLoopDevicePrg as a sensitivity value for gas
        /// devices on TALMENEX loops. Changing it changes those point defaults too.
        /// </summary>
        public const int CORRENTE_CENTRALE = 80;
        public const int CORRENTE_CENTRALE_ALLARME = 200;

        /// <summary>
        /// Ten codes of five PIN digits per panel. The CODE_LEVEL_* values are the levels
        /// InizializzaCodici gives code slots 0..3. Every other slot keeps CODE_LEVEL_USER.
        /// </summary>
        public const byte MAX_CODES = 10;
        public const byte MAX_LENGTH_PIN = 5;
        public const byte CODE_LEVEL_USER = 10;
        public const byte CODE_LEVEL_AUTHORIZED_USER = 20;
        public const byte CODE_LEVEL_MAINTENANCE = 30;
        public const byte CODE_LEVEL_INSTALLER = 40;

        /// <summary>
        /// 240 zones per panel, numbered 1..240 in the zone labels. Because every zone number stays
        /// below 255, UNDEFINED remains free to mean "no zone".
        /// </summary>
        public const byte MAX_NUM_ZONE = 240;

        /// <summary>
        /// SP_1_LOOP has the same value as SP_LOOP_ARGUS (0). TrovaTipoSW uses it as the case label
        /// for loop type 0.
        /// </summary>
        public const byte SP_1_LOOP = 0;
        public const byte SP = 1;
        public const byte SP_CIECA = 2;
        public const byte SP_PANNELLO = 3;

        /// <summary>
        /// ZONE_TYPE (128) is the Type that InizializzaSchedaLed gives every LED.
        /// </summary>
        public const byte ZONE_TYPE = 128;
        public const byte GRUPPI_TYPE = 129;
        public const byte LOOP_TYPE = 0;
        /// <summary>
        /// 255 means not set, for zones, groups, loop types and trigger fields.
        /// </summary>
        public const byte UNDEFINED = 255;
        
        /// <summary>
        /// 0xFFFF stands for disabled or off in timing and endurance fields.
        /// </summary>
        public const ushort FERMO_W = 0xFFFF;                       

        /// <summary>
        /// Loop-type codes 0..4. The Has* tables switch on the literals 0..4, so case 0 is ARGUS, 1
        /// WIZMART, 2 APOLLO, 3 TALMENEX and 4 LGX. A new loop type needs a case in each of those
        /// methods, or it returns false for every device.
        /// </summary>
        public const byte SP_LOOP_LGX = 4;
        public const byte SP_LOOP_TALMENEX = 3;
        public const byte SP_LOOP_APOLLO = 2;
        public const byte SP_LOOP_WIZMART = 1;
        public const byte SP_LOOP_ARGUS = 0;

        // bit delle opzioni di uscita (OutputOption)
        public enum outputOption { OUTPUT_INVERTITA = 0, OUTPUT_TACITABILE = 1, OUTPUT_ESCLUDI_ON_SOUNDER = 5, OUTPUT_COMBINATORIO_ALLARMI = 7 }
        // bit dei segnali seguiti dall'uscita (FollowSignal, bit 3..6; bit 0..2 sono i gruppi)
        public enum followSignal { USCITA_CON_FUOCO_VALIDO = 3, USCITA_CON_FUOCO_ACCETTATO = 4, USCITA_CON_GUASTO_ATTIVAZIONE_LOOP = 5, USCITA_CON_GUASTO_LOOP_APERTO = 6 }
        // bit delle opzioni dell'azione telefonica (Opzioni)
        public enum Opzioni_Modem { RITARDO_NORMALE = 6, RITARDO_QUALIFICATO = 7 }
        public enum TipoDispositivi { PUNTO_INDIRIZZATO = SP_LOOP_ARGUS }

        /// <summary>
        /// Software device-type indexes, numbered consecutively. Entries 0..30 come before the loop
        /// families. From 31 on, each loop family takes a block closed by a _TAPPO entry: ARGUS
        /// 31..76, APOLLO 77..154, WIZMART 155..180, LGX 181..208 and TALMENEX 209..237.
        /// TrovaTipoSW returns indexes from inside these blocks.
        /// </summary>
        public const byte SP_ST = 0;
        public const byte SP_PN = 1;
        public const byte SP_CI = 2;
        public const byte SP_1_ST = 3;
        public const byte SP_1_PN = 4;
        public const byte SP_1_CI = 5;
        public const byte SP_ACC_HORNET = 6;
        public const byte SP_ACC_STAMPANTE = 7;
        public const byte SP_ACC_LED_OPT = 8;
        public const byte SP_ACC_EXP = 9;
        public const byte SP_ACC_TEL = 10;
        public const byte SP_ACC_ETHERN = 11;
        public const byte SP_ACC_EXP_LOOP = 12;
        public const byte SP_ACC_STA_RS232 = 13;
        public const byte SP_ACC_REPEATER = 14;
        public const byte SP_ACC_T = 15;
        public const byte SP_BASE_LOOP = 16;
        public const byte SP_BASE_ALIM = 17;
        public const byte SP_BASE_NAC = 18;
        public const byte SP_BASE_RS485 = 19;
        public const byte SP_BASE_LED = 20;
        public const byte SP_BASE_UNUSED1 = 21;
        public const byte SP_BASE_UNUSED2 = 22;
        public const byte SP_BASE_UNUSED3 = 23;
        public const byte SP_BASE_UNUSED4 = 24;
        public const byte SP_BASE_UNUSED5 = 25;
        public const byte SP_BASE_UNUSED6 = 26;
        public const byte SP_BASE_UNUSED7 = 27;
        public const byte SP_BASE_UNUSED8 = 28;
        public const byte SP_BASE_UNUSED9 = 29;
        public const byte SP_BASE_UNUSED_TAPPO = 30;
        /// <summary>
        /// The ARGUS block. TrovaTipoSW searches 31..56, through SGW2W_SLAVE, so the UNUSED-named
        /// slots 57..75 and the marker at 76 are never returned.
        /// </summary>
        public const byte SP_ARGUS_V100 = 31;
        public const byte SP_ARGUS_V200 = 32;
        public const byte SP_ARGUS_V300 = 33;
        public const byte SP_ARGUS_V400 = 34;

        public const byte SP_ARGUS_VCP100 = 35;
        public const byte SP_ARGUS_VMI100 = 36;
        public const byte SP_ARGUS_VMMI100 = 37;
        public const byte SP_ARGUS_VMC100 = 38;
        public const byte SP_ARGUS_VMMC100 = 39;
        public const byte SP_ARGUS_VMC120 = 40;
        public const byte SP_ARGUS_VMMC120 = 41;
        public const byte SP_ARGUS_VMIC100 = 42;
        public const byte SP_ARGUS_VMMIC100 = 43;
        public const byte SP_ARGUS_VMIC120 = 44;
        public const byte SP_ARGUS_VMMIC120 = 45;
        public const byte SP_ARGUS_VSL100 = 46;
        public const byte SP_ARGUS_SG100 = 47;
        public const byte SP_ARGUS_SG200 = 48;
        public const byte SP_ARGUS_SG300 = 49;
        public const byte SP_ARGUS_SG400 = 50;
        public const byte SP_ARGUS_SGMI100 = 51;
        public const byte SP_ARGUS_SGMC100 = 52;
        public const byte SP_ARGUS_SGCP100 = 53;
        public const byte SP_ARGUS_SGKS100 = 54;
        public const byte SP_ARGUS_SGW2W_MASTER = 55;
        public const byte SP_ARGUS_SGW2W_SLAVE = 56;
        public const byte SP_ARGUS_UNUSED1 = 57;
        public const byte SP_ARGUS_UNUSED2 = 58;
        public const byte SP_ARGUS_UNUSED3 = 59;
        public const byte SP_ARGUS_UNUSED4 = 60;
        public const byte SP_ARGUS_UNUSED5 = 61;
        public const byte SP_ARGUS_UNUSED6 = 62;
        public const byte SP_ARGUS_UNUSED7 = 63;
        public const byte SP_ARGUS_UNUSED8 = 64;
        public const byte SP_ARGUS_UNUSED9 = 65;
        public const byte SP_ARGUS_UNUSED10 = 66;
        public const byte SP_ARGUS_UNUSED11 = 67;
        public const byte SP_ARGUS_UNUSED12 = 68;
        public const byte SP_ARGUS_UNUSED13 = 69;
        public const byte SP_ARGUS_UNUSED14 = 70;
        public const byte SP_ARGUS_UNUSED15 = 71;
        public const byte SP_ARGUS_UNUSED16 = 72;
        public const byte SP_ARGUS_UNUSED17 = 73;
        public const byte SP_ARGUS_UNUSED18 = 74;
        public const byte SP_ARGUS_UNUSED19 = 75;
        public const byte SP_ARGUS_UNUSED_TAPPO = 76;

        /// <summary>
        /// The APOLLO block runs 77..154, with named models up to 134. TrovaTipoSW searches
        /// 77..152.
        /// </summary>
        public const byte SP_APOLLO_XP95_MULTISENSOR_DET = 77;
        public const byte SP_APOLLO_XP95_OPTICAL_SMOKE = 78;
        public const byte SP_APOLLO_XP95_IONISATION_DET = 79;
        public const byte SP_APOLLO_XP95_HEAT_DET_STAND = 80;
        public const byte SP_APOLLO_XP95_HEAT_DET_HIGH = 81;
        public const byte SP_APOLLO_XP95_IS_SMOKE = 82;
        public const byte SP_APOLLO_XP95_IS_HEAT = 83;
        public const byte SP_APOLLO_XP95_IS_IONISATION = 84;
        public const byte SP_APOLLO_DISC_OPTICAL_SMOKE = 85;
        public const byte SP_APOLLO_DISC_HEAT_DETECTOR = 86;
        public const byte SP_APOLLO_DISC_MULTISENSOR_DET = 87;
        public const byte SP_APOLLO_DISC_CARBON_MONOXIDE = 88;
        public const byte SP_APOLLO_DISC_IONISATION_SMOKE = 89;
        public const byte SP_APOLLO_XP95_MCP_SURFACE_MOUN = 90;
        public const byte SP_APOLLO_XP95_MCP_FLUSH_MOUN = 91;
        public const byte SP_APOLLO_XP95_IS_MCP = 92;
        public const byte SP_APOLLO_DISC_MCP_ESTERNO = 93;
        public const byte SP_APOLLO_DISC_MCP_INCASSO = 94;
        public const byte SP_APOLLO_LOOP_POWERED_SOUNDER = 95;
        public const byte SP_APOLLO_WEATHERPROOF_LOOP_POW = 96;
        public const byte SP_APOLLO_INTELLIGENT_BASE_SOUND = 97;
        public const byte SP_APOLLO_LOOP_POWERED_BEACON = 98;
        public const byte SP_APOLLO_LOOP_POWERED_SOUNDER_FLA = 99;
        public const byte SP_APOLLO_XP95_SWITCH_MON_PLUS = 100;
        public const byte SP_APOLLO_XP95_SWITCH_MON = 101;
        public const byte SP_APOLLO_XP95_ZONE_MONITOR = 102;
        public const byte SP_APOLLO_XP95_IN_OUT_MODULE = 103;
        public const byte SP_APOLLO_XP95_OUT_MODULE = 104;
        public const byte SP_APOLLO_XP95_SOUNDER_CONTROL = 105;
        public const byte SP_APOLLO_XP95_MAINS_SWITCH = 106;
        public const byte SP_APOLLO_XP95_MINI_SWITCH_INT = 107;
        public const byte SP_APOLLO_XP95_MINI_SWITCH = 108;
        public const byte SP_APOLLO_XP95_DIN_RAIL_IN_OUT = 109;
        public const byte SP_APOLLO_XP95_DIN_RAIL_OUT = 110;
        public const byte SP_APOLLO_XP95_DIN_RAIL_SW_MON_PLUS = 111;
        public const byte SP_APOLLO_XP95_DIN_RAIL_SW_MON = 112;
        public const byte SP_APOLLO_XP95_DIN_RAIL_ZONE_MON = 113;
        public const byte SP_APOLLO_XP95_DIN_RAIL_SOUND = 114;
        public const byte SP_APOLLO_XP95_DIN_RAIL_DUAL_ISO = 115;
        public const byte SP_APOLLO_XP95_SWITCH_MON_PLUS_ISOL = 116;
        public const byte SP_APOLLO_XP95_SWITCH_MON_ISOL = 117;
        public const byte SP_APOLLO_XP95_ZONE_MON_ISOL = 118;
        public const byte SP_APOLLO_XP95_IN_OUT = 119;
        public const byte SP_APOLLO_XP95_OUT_ISOL = 120;
        public const byte SP_APOLLO_XP95_SOUND_CONTROL_ISOL = 121;
        public const byte SP_APOLLO_XP95_ISOLATOR = 122;
        public const byte SP_APOLLO_FLAME_DETECTOR = 123;
        public const byte SP_APOLLO_STANDARD_HEAT_DETECTOR = 124;
        public const byte SP_APOLLO_HIGH_TEMPERATURE_HEAT_DETECTOR = 125;
        public const byte SP_APOLLO_OPTICAL_SMOKE_DETECTOR = 126;
        public const byte SP_APOLLO_XPLORER_MANUAL_CALL_POINT = 127;
        public const byte SP_APOLLO_XPLORER_OUTPUT_UNIT = 128;
        public const byte SP_APOLLO_XPLORER_SWITCH_MONITOR = 129;
        public const byte SP_APOLLO_XP95_BEAM_DETECTOR = 130;
        public const byte SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_50 = 131;
        public const byte SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_100 = 132;
        public const byte SP_APOLLO_XP95_PROTOCOL_TRANSLATOR = 133;
        public const byte SP_APOLLO_XP95_PROTOCOL_TRANSLATOR_DUAL_CHANNEL = 134;
        public const byte SP_APOLLO_UNUSED_1 = 135;
        public const byte SP_APOLLO_UNUSED_2 = 136;
        public const byte SP_APOLLO_UNUSED_3 = 137;
        public const byte SP_APOLLO_UNUSED_4 = 138;
        public const byte SP_APOLLO_UNUSED_5 = 139;
        public const byte SP_APOLLO_UNUSED_6 = 140;
        public const byte SP_APOLLO_UNUSED_7 = 141;
        public const byte SP_APOLLO_UNUSED_8 = 142;
        public const byte SP_APOLLO_UNUSED_9 = 143;
        public const byte SP_APOLLO_UNUSED_10 = 144;
        public const byte SP_APOLLO_UNUSED_11 = 145;
        public const byte SP_APOLLO_UNUSED_12 = 146;
        public const byte SP_APOLLO_UNUSED_13 = 147;
        public const byte SP_APOLLO_UNUSED_14 = 148;
        public const byte SP_APOLLO_UNUSED_15 = 149;
        public const byte SP_APOLLO_UNUSED_16 = 150;
        public const byte SP_APOLLO_UNUSED_17 = 151;
        public const byte SP_APOLLO_UNUSED_18 = 152;
        public const byte SP_APOLLO_UNUSED_19 = 153;
        public const byte SP_APOLLO_UNUSED_TAPPO = 154;


        /// <summary>
        /// The WIZMART block. The six named types 155..160 are exactly the indexes TrovaTipoSW
        /// searches for loop type 1.
        /// </summary>
        public const byte SP_WIZMART_SMOKE_DETECTOR=155;
        public const byte SP_WIZMART_SMOKE_DETECTOR_USCITA_LED_REMOTO = 156;
        public const byte SP_WIZMART_SMOKE_HEAT_DETECTOR = 157;
        public const byte SP_WIZMART_SMOKE_HEAT_DETECTOR_USCITA_LED_REMOTO = 158;
        public const byte SP_WIZMART_HEAT_DETECTOR = 159;
        public const byte SP_WIZMART_HEAT_DETECTOR_USCITA_LED_REMOTO = 160;
        public const byte SP_WIZMART_UNUSED_1 = 161;
        public const byte SP_WIZMART_UNUSED_2 = 162;
        public const byte SP_WIZMART_UNUSED_3 = 163;
        public const byte SP_WIZMART_UNUSED_4 = 164;
        public const byte SP_WIZMART_UNUSED_5 = 165;
        public const byte SP_WIZMART_UNUSED_6 = 166;
        public const byte SP_WIZMART_UNUSED_7 = 167;
        public const byte SP_WIZMART_UNUSED_8 = 168;
        public const byte SP_WIZMART_UNUSED_9 = 169;
        public const byte SP_WIZMART_UNUSED_10 = 170;
        public const byte SP_WIZMART_UNUSED_11 = 171;
        public const byte SP_WIZMART_UNUSED_12 = 172;
        public const byte SP_WIZMART_UNUSED_13 = 173;
        public const byte SP_WIZMART_UNUSED_14 = 174;
        public const byte SP_WIZMART_UNUSED_15 = 175;
        public const byte SP_WIZMART_UNUSED_16 = 176;
        public const byte SP_WIZMART_UNUSED_17 = 177;
        public const byte SP_WIZMART_UNUSED_18 = 178;
        public const byte SP_WIZMART_UNUSED_19 = 179;
        public const byte SP_WIZMART_UNUSED_TAPPO = 180;

        /// <summary>
        /// The LGX block. The eight named types 181..188 are exactly the indexes TrovaTipoSW
        /// searches for loop type 4.
        /// </summary>
        public const byte SP_LGX_SMOKE_DETECTOR=181;
        public const byte SP_LGX_HEAT_SMOKE_DETECTOR = 182;
        public const byte SP_LGX_HEAT_DETECTOR = 183;
        public const byte SP_LGX_CALL_POINT = 184;
        public const byte SP_LGX_OUT_CON = 185;
        public const byte SP_LGX_IN = 186;
        public const byte SP_LGX_OUT = 187;
        public const byte SP_LGX_CON_ISO = 188;
        public const byte SP_LGX_UNUSED_1 = 189;
        public const byte SP_LGX_UNUSED_2 = 190;
        public const byte SP_LGX_UNUSED_3 = 191;
        public const byte SP_LGX_UNUSED_4 = 192;
        public const byte SP_LGX_UNUSED_5 = 193;
        public const byte SP_LGX_UNUSED_6 = 194;
        public const byte SP_LGX_UNUSED_7 = 195;
        public const byte SP_LGX_UNUSED_8 = 196;
        public const byte SP_LGX_UNUSED_9 = 197;
        public const byte SP_LGX_UNUSED_10 = 198;
        public const byte SP_LGX_UNUSED_11 = 199;
        public const byte SP_LGX_UNUSED_12 = 200;
        public const byte SP_LGX_UNUSED_13 = 201;
        public const byte SP_LGX_UNUSED_14 = 202;
        public const byte SP_LGX_UNUSED_15 = 203;
        public const byte SP_LGX_UNUSED_16 = 204;
        public const byte SP_LGX_UNUSED_17 = 205;
        public const byte SP_LGX_UNUSED_18 = 206;
        public const byte SP_LGX_UNUSED_19 = 207;
        public const byte SP_LGX_UNUSED_TAPPO = 208;


        /// <summary>
        /// The TALMENEX block. There are eleven named types, 209..219, and TrovaTipoSW also
        /// searches the UNUSED-named slots 220..236.
        /// </summary>
        public const byte SP_TALMENEX_SMOKE_DETECTOR=209;
        public const byte SP_TALMENEX_HEAT_DETECTOR = 210;
        public const byte SP_TALMENEX_SMOKE_HEAT_DETECTOR=211;
        public const byte SP_TALMENEX_MANUAL_CALL_POINT=212;
        public const byte SP_TALMENEX_INPUT_MODULE=213;
        public const byte SP_TALMENEX_OUTPUT_MODULE = 214;
        public const byte SP_TALMENEX_SOUNDER =215;
        public const byte SP_TALMENEX_INPUT_OUTPUT_MODULE=216;
        public const byte SP_TALMENEX_MICRO_MODULE=217;
        public const byte SP_TALMENEX_ZONE_MODULE=218;
        public const byte SP_TALMENEX_GAS_DETECTOR=219;
        public const byte SP_TALMENEX_UNUSED_1 = 220;
        public const byte SP_TALMENEX_UNUSED_2 = 221;
        public const byte SP_TALMENEX_UNUSED_3 = 222;
        public const byte SP_TALMENEX_UNUSED_4 = 223;
        public const byte SP_TALMENEX_UNUSED_5 = 224;
        public const byte SP_TALMENEX_UNUSED_6 = 225;
        public const byte SP_TALMENEX_UNUSED_7 = 226;
        public const byte SP_TALMENEX_UNUSED_8 = 227;
        public const byte SP_TALMENEX_UNUSED_9 = 228;
        public const byte SP_TALMENEX_UNUSED_10 = 229;
        public const byte SP_TALMENEX_UNUSED_11 = 230;
        public const byte SP_TALMENEX_UNUSED_12 = 231;
        public const byte SP_TALMENEX_UNUSED_13 = 232;
        public const byte SP_TALMENEX_UNUSED_14 = 233;
        public const byte SP_TALMENEX_UNUSED_15 = 234;
        public const byte SP_TALMENEX_UNUSED_16 = 235;
        public const byte SP_TALMENEX_UNUSED_17 = 236;
        public const byte SP_TALMENEX_UNUSED_TAPPO = 237;
        public const byte MAX_NUM_TIPO_DISPOSITIVO_IN_CONFIGURAZIONE = 180;
        public const byte DISPOSITIVO_SCONOSCIUTO = 200;

        /// <summary>
        /// Hardware type codes on ARGUS loops (loop type 0). Wired codes run 0..17 and radio codes
        /// 32..44. Every Has* method returns false for 0 before any lookup, so AR_UNKNOWN never
        /// falls into a category.
        /// </summary>
        public const byte AR_UNKNOWN = 0;
	    public const byte AR_PHOTO_SENSOR = 1;
	    public const byte AR_PHOTO_TERMAL = 2;
	    public const byte AR_THERMAL_ROR = 3;
	    public const byte AR_THERMAL_FIXED = 4;
	    public const byte AR_THERMAL_FIXED_HT = 5;
	    public const byte AR_THERMAL_DIFFER = 6;
	    public const byte AR_THERMAL_FIX_DIF = 7;
	    public const byte AR_CALL_POINT = 8;
	    public const byte AR_DIGITAL_INPUT = 9;
	    public const byte AR_OUTPUT_MODULE = 10;
	    public const byte AR_ANALOGUE_INPUT = 11;
	    public const byte AR_SOUNDER = 12;
	    public const byte AR_OUT_MINI_MODULE = 13;
	    public const byte AR_Lampeggiatore = 14;
	    public const byte AR_SOUNDER_Lampeggiatore = 15;
	    public const byte AR_Interfaccia_zona_convenzionale = 16;
	    public const byte AR_Indicatore_remoto = 17;
	    public const byte AR_RADIO_PHOTO = 32;
	    public const byte AR_RADIO_PHOTO_THER = 33;
	    public const byte AR_RADIO_ROR = 34;
	    public const byte AR_RADIO_FIXED = 35;
	    public const byte AR_RADIO_FIXED_HT = 36;
	    public const byte AR_RADIO_CALL_POINT = 37;
	    public const byte AR_RADIO_INPUT_DIG = 38;
	    public const byte AR_RADIO_OUTPUT = 39;
	    public const byte AR_RADIO_SOUNDER = 40;
	    public const byte AR_RADIO_MASTER = 41;
	    public const byte AR_RADIO_THERM_DIF = 42;
	    public const byte AR_RADIO_FIX_DIF = 43;
	    public const byte AR_RADIO_SLAVE = 44;

        /// <summary>
        /// Hardware type codes for loop types 1, 2 and 4, values 0..63. Many of these values are
        /// reused by the loop-type-3 codes that follow, which is why the Has* methods pick a table
        /// by loop type before comparing the device code.
        /// </summary>
        public const byte AP_UNKNOWN_00 = 0;
        public const byte AP_SOUNDER = 1;
        public const byte AP_MAINS_SWITCH = 2;
        public const byte AP_IONE_SMOKE = 3;
        public const byte AP_ZONE_MON = 4;
        public const byte AP_OPTIC_SMOKE = 5;
        public const byte AP_TEMPERATURE = 6;
        public const byte AP_OLD_CP = 7;
        public const byte AP_INPUT_OUTPUT = 8;
        public const byte AP_XP95A_SOUNDER = 9;
        public const byte AP_XP95A_MIN_SW_MON = 10;
        public const byte AP_UNKNOWN_0B = 11;
        public const byte AP_SWITCH_MONITOR = 12;
        public const byte AP_BEAM_DETECT = 13;
        public const byte AP_TEMPERATURE_HT = 14;
        public const byte AP_XP95A_MINI_PRIOR = 15;
        public const byte AP_MINI_SWITCH_MON = 16;
        public const byte AP_SWITCH_MON_PLUS = 17;
        public const byte AP_XP95A_SW_MON = 18;
        public const byte AP_UNKNOWN_13 = 19;
        public const byte AP_THREE_IO = 20;
        public const byte AP_FLAME_DETECT = 21;
        public const byte AP_UNKNOWN_16 = 22;
        public const byte AP_XP95A_PRIOR_SW = 23;
        public const byte AP_UNKNOWN_18 = 24;
        public const byte AP_OUTPUT = 25;
        public const byte AP_XP95A_SW_IO = 26;
        public const byte AP_UNKNOWN_1B = 27;
        public const byte AP_UNKNOWN_1C = 28;
        public const byte AP_MULTISENSOR = 29;
        public const byte AP_MINI_SWITCH_INT = 30;
        public const byte AP_CALL_POINT = 31;
        public const byte AP_UNKNOWN_1E = 32;
        public const byte AP_UNKNOWN_21 = 33;
        public const byte AP_UNKNOWN_22 = 34;
        public const byte AP_DISC_IONE_SMOKE = 35;
        public const byte AP_UNKNOWN_24 = 36;
        public const byte AP_DISC_OPTIC_SMOKE = 37;
        public const byte AP_DISC_TEMPERATURE = 38;
        public const byte AP_UNKNOWN_27 = 39;
        public const byte AP_UNKNOWN_28 = 40;
        public const byte AP_UNKNOWN_29 = 41;
        public const byte AP_UNKNOWN_2A = 42;
        public const byte AP_DISC_CO = 43;
        public const byte AP_UNKNOWN_2C = 44;
        public const byte AP_UNKNOWN_2D = 45;
        public const byte AP_UNKNOWN_2E = 46;
        public const byte AP_UNKNOWN_2F = 47;
        public const byte AP_UNKNOWN_30 = 48;
        public const byte AP_DISC_SOUNDER_31 = 49;
        public const byte AP_RADIO_INTERFACE_32 = 50;
        public const byte AP_RADIO_PHOTO_THER_33 = 51;
        public const byte AP_RADIO_PHOTO_34 = 52;
        public const byte AP_RADIO_THERM_A1R_35 = 53;
        public const byte AP_RADIO_THERM_CS_36 = 54;
        public const byte AP_RADIO_CALL_POINT_37 = 55;
        public const byte AP_RADIO_SOUNDER_38 = 56;
        public const byte AP_UNKNOWN_39 = 57;
        public const byte AP_UNKNOWN_3A = 58;
        public const byte AP_UNKNOWN_3B = 59;
        public const byte AP_UNKNOWN_3C = 60;
        public const byte AP_DISC_MULTISENSOR = 61;
        public const byte AP_UNKNOWN_3E = 62;
        public const byte AP_DISC_MCP = 63;


        /// <summary>
        /// Hardware type codes for loop type 3 (TALMENEX). Their values 1..13 repeat values of the
        /// AP_ codes above: AP_OTTICO_40 and AP_SOUNDER are both 1, and AP_SIRENA_46 and AP_OLD_CP
        /// are both 7. Each Has* method keeps these in a separate case block, because one C# switch
        /// cannot hold two equal case labels.
        /// </summary>
        public const byte AP_OTTICO_40 = 1;
	    public const byte AP_TERMICO_41 = 2;
	    public const byte AP_OTTICO_TERMICO_42 = 3;
	    public const byte AP_CALL_POINT_43 = 4;
	    public const byte AP_MODULO_IN_44 = 5;
	    public const byte AP_MODULO_OUT_45 = 6;
	    public const byte AP_SIRENA_46 = 7;
	    public const byte AP_MODULO_IN_OUT_47 = 8;
	    public const byte AP_MICRO_48 = 9;
	    public const byte AP_MODULO_ZON_49 = 10;
	    public const byte AP_GAS_50 = 11;

        /// <summary>
        /// AP_PSU_Unit (12) and AP_LAMP (13) extend the loop-type-3 list. AP_LAMP appears in the
        /// type-3 cases of HasModulo, HasSounder and HasOutput and in the TALMENEX branch of
        /// InitLoopDevicePrg. AP_PSU_Unit appears in none of them.
        /// </summary>
        public const byte AP_PSU_Unit = 12;
        public const byte AP_LAMP = 13;

        //definizioni per programmazione
        public const byte PROGRAM_MODE = 1;
        public const byte DESIGN_MODE = 0;

        //COSTANTI TIPO STAMPANTE
        public const byte PRINTER_PANNELLO = 0;
        public const byte PRINTER_RS232 = 1;

        //PRINTER_FILTER
        public const byte LF_NESSUNO = 0;
        public const byte LF_ALLARMI = 20;
        public const byte LF_PREALLARMI = 39;
        public const byte LF_AVVISI = 49;
        public const byte LF_SUPERVISIONI = 55;
        public const byte LF_GUASTI = 109;
        public const byte LF_MONITOR = 111;
        public const byte LF_DISABILITAZIONE = 113;
        public const byte LF_TEST = 115;
        public const byte LF_TUTTI = 255;

        //FATTORI
        public const double FATT_400ms = 2.5;
        public const byte FATT_20ms = 50;

        //PROTOCOLLI
        public const byte PROTOCOLLO_NULLO = 255;
        public const byte PROTOCOLLO_ADEMCO_10BPS = 0;
        public const byte PROTOCOLLO_ADEMCO_14BPS = 1;
        public const byte PROTOCOLLO_FRANKLIN = 2;
        public const byte PROTOCOLLO_RADIONICS = 3;
        public const byte PROTOCOLLO_SCANTRONICS = 4;
        public const byte PROTOCOLLO_TELEMAX = 5;

        /// <summary>
        /// The pulse protocols are codes 0..5, so NUM_PROTOCOLLI_IMPULSI (6) is both their count
        /// and the first non-pulse code, PROTOCOLLO_CONTACT_ID.
        /// </summary>
        public const byte NUM_PROTOCOLLI_IMPULSI = 6;
        public const byte PROTOCOLLO_CONTACT_ID = 6;
        public const byte PROTOCOLLO_SIA = 7;
        public const byte PROTOCOLLO_TELIM = 8;
        public const byte PROTOCOLLO_VOCALE = 9;



        /// <summary>
        /// T_SoftData declares its own MAX_NODI_X_CENTRALE with the same value. Inside that class
        /// its copy is the one that gets used.
        /// </summary>
        public const int MAX_NODI_X_CENTRALE = 3000;

        /// <summary>
        /// 2000 logger events per panel. The type is ushort because the value is above 255.
        /// </summary>
        public const ushort DIM_LOGGER = 2000;


        /// <summary>
        /// Instance fields, not constants, holding bit numbers for SetBit. Static methods cannot
        /// read them. InizializzaSistema uses BIT7 and BIT6 and is an instance method, so it needs
        /// a general object to be called.
        /// </summary>
        public byte BIT7 = 7;
        public byte BIT6 = 6;
        public byte BIT5 = 5;
        public byte BIT4 = 4;
        public byte BIT3 = 3;
        public byte BIT2 = 2;
        public byte BIT1 = 1;
        public byte BIT0 = 0;


        /// <summary>
        /// Declared as a class, so one object is shared by every method that receives it. The ref
        /// parameters of the initializers let them write through it, but none of them replaces it.
        /// Sequential layout and the MarshalAs sizes are what CalcolaLunghezzaStruttura measures
        /// with Marshal.SizeOf.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Tag_RAM_Globale
        {
            /// <summary>
            /// Sistema is a struct stored in a field, so the constructor and initializers can
            /// assign its nested members in place. If Sistema were exposed through a property, such
            /// nested assignments would not compile.
            /// </summary>
            public T_Sistema Sistema;
            /// <summary>
            /// Every per-panel array here has SizeConst 30, the value of MAX_PANELS. The
            /// constructor allocates each with that many entries, so index i is panel i, from 0 to
            /// 29.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_FirmaHardware[] FirmaHardware;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_PanelConfiguration[] ConfigurazionePannelli;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Zoneprg[] Zone;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_LoopPrg[] Loops;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_bell_map[] BellMap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Gruppiprg[] Gruppi;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_TriggerPrg[] Triggers;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_NacsPrg[] Nacs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_StazAlimPrg[] StazAlim;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_StazEstiPrg[] StazEsti;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Patterns_Prg[] Patterns;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_TestiAggiuntivi[] TestiAggiuntivi;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Logger_Filter[] LoggerFilters;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Timers[] Timers;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_logdata_su_printer_prg[] Printer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_SchedeLed[] SchedeLed;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_SchedaTelefonica[] SchedaTelefonica;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_ExpansionlOPrg[] ExpansionIO;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_SchedaEthernet[] SchedeEthernet;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Logger[] Logger;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_TpPoint[] TempLoop;

            /// <summary>
            /// One customer record for the whole network, not one per panel.
            /// </summary>
            public T_Cliente DatiCliente;

            /// <summary>
            /// Unlike the arrays above, TLoop carries no MarshalAs size. The constructor gives it
            /// MAX_PANELS entries, each holding MAX_LOOP_NUM temp_loop values.
            /// </summary>
            public sghent_loop[] TLoop;

            /// <summary>
            /// Allocates every per-panel array and nested array to its fixed size before any
            /// Inizializza* method indexes into it. Those methods write into these arrays and throw
            /// NullReferenceException if they are missing.
            /// </summary>
            public Tag_RAM_Globale()
            {
                // The top-level arrays come first because the loops below index into them. For
                // example, writing ConfigurazionePannelli[i].AccessCode needs
                // ConfigurazionePannelli to exist. Moving an allocation below the loop that fills
                // its elements throws NullReferenceException.
                FirmaHardware = new T_FirmaHardware[MAX_PANELS];
                LoggerFilters = new T_Logger_Filter[MAX_PANELS];
                TLoop = new sghent_loop[MAX_PANELS];
                ConfigurazionePannelli = new T_PanelConfiguration[MAX_PANELS];
                // This assignment reaches the stored struct because every step of the path is a
                // field. Copying Sistema to a local first would change only the copy.
                Sistema.DataOra.OraLegale.TabellaOraLegale = new T_ora_legale_tabellata[MAX_NUM_ORE_LEGALI];
                Sistema.LinkZoneCondivise = new T_LinkZoneCondivise[MAX_LINK_ZONE_CONDIVISE];
                Sistema.GiorniFestivi = new T_lista_giorni_festivi[MAX_NUM_ELEMENTI_GIORNI_FESTIVI];
                Printer = new T_logdata_su_printer_prg[MAX_PANELS];
                SchedeLed = new T_SchedeLed[MAX_PANELS];
                ExpansionIO = new T_ExpansionlOPrg[MAX_PANELS];
                SchedeEthernet = new T_SchedaEthernet[MAX_PANELS];

                int i = 0;
                for (i = 0; i < MAX_PANELS; i++)
                {
                    // The 5-byte access code that InizializzaConfigurazione fills.
                    ConfigurazionePannelli[i].AccessCode = new byte[5];
                    // Array elements of struct type are variables, so these writes through the
                    // index update the stored element in place and not a copy.
                    TLoop[i].TLoop = new temp_loop[MAX_LOOP_NUM];
                    ExpansionIO[i].LinePrg = new T_ExpansionLinePrg[6];
                    // Fifty actions per Ethernet card, each with twenty email and twenty IP slots.
                    // The literals 50 and 20 equal MAX_NUM_AZIONI_TELEFONICHE and
                    // MAX_RUBRICA_EMAIL / MAX_RUBRICA_IP.
                    SchedeEthernet[i].AzioniPrg = new T_StructAzioni[50];
                    for (int j = 0; j < 50; j++)
                    {
                        SchedeEthernet[i].AzioniPrg[j].emails = new string[20];
                        SchedeEthernet[i].AzioniPrg[j].ip = new byte[20];
                    }
                    // Twenty IP destinations, each with a port and a protocol.
                    // InizializzaSchedeEthernet writes into these arrays and needs them to exist.
                    SchedeEthernet[i].ip = new string[20];
                    SchedeEthernet[i].porta = new int[20];
                    SchedeEthernet[i].protocollo = new byte[20];
                    SchedeEthernet[i].SIA_IP = new T_StructSIA_IP[20];
                    for (int j = 0; j < 20; j++)
                    {
                        // Every SIA_IP entry gets non-null strings here. InizializzaSchedeEthernet
                        // does not touch SIA_IP, so these constructor values are the only defaults
                        // it ever gets.
                        SchedeEthernet[i].SIA_IP[j].AccountCode = "";
                        SchedeEthernet[i].SIA_IP[j].Crypt = "0";
                        SchedeEthernet[i].SIA_IP[j].Key = "";
                        SchedeEthernet[i].SIA_IP[j].SerialNumber = "";
                    }
                    // The NTP settings are set only here. InizializzaSchedeEthernet leaves
                    // SyncNTP, ServerNTP and TimeNTP as they are, so a panel reset keeps them.
                    SchedeEthernet[i].SyncNTP = false;
                    SchedeEthernet[i].ServerNTP = "0.europe.pool.ntp.org";
                    SchedeEthernet[i].TimeNTP = "300";
                }

                // A separate loop for the LED arrays. Each panel gets MAX_REPEATER repeater
                // entries, each with a MAX_LED array that InizializzaSchedaLed then fills.
                for (int i1 = 0; i1 < MAX_PANELS; i1++)
                {
                    SchedeLed[i1].SchedeLed = new T_mimicLedPrgs[MAX_REPEATER];
                    // Fifteen repeaters (MAX_REPEATER), each with 51 LEDs.
                    for (int i2 = 0; i2 < 15; i2++)
                        SchedeLed[i1].SchedeLed[i2].SchedaLed = new T_mimicLedPrg[MAX_LED];
                }
                // Each of the 60 shared-zone rows gets one T_LinkZona per panel.
                // InizializzaSistema sets all 60 × 30 = 1800 links to UNDEFINED.
                for (i = 0; i < MAX_LINK_ZONE_CONDIVISE; i++)
                    Sistema.LinkZoneCondivise[i].Link = new T_LinkZona[MAX_PANELS];

                // Codici is sized here by MAX_PANELS. T_Sistema gives it no MarshalAs size.
                Sistema.Codici = new T_codes[MAX_PANELS];

                for (i = 0; i < MAX_PANELS; i++)
                {
                    // Ten codes of five digit bytes each. The inner literal 10 equals MAX_CODES
                    // and 5 equals MAX_LENGTH_PIN. InizializzaCodici writes into these digit
                    // arrays and needs them allocated.
                    Sistema.Codici[i].Codice = new T_code[MAX_CODES];
                    for (int j = 0; j < 10; j++)
                        Sistema.Codici[i].Codice[j].digit = new byte[5];
                }
                
                // The remaining per-panel arrays. Each must exist before the next loop fills its
                // nested arrays.
                Zone = new T_Zoneprg[MAX_PANELS];
                BellMap = new T_bell_map[MAX_PANELS];
                Loops = new T_LoopPrg[MAX_PANELS];
                Triggers = new T_TriggerPrg[MAX_PANELS];
                Gruppi = new T_Gruppiprg[MAX_PANELS];
                Nacs = new T_NacsPrg[MAX_PANELS];
                StazAlim = new T_StazAlimPrg[MAX_PANELS];
                StazEsti = new T_StazEstiPrg[MAX_PANELS];
                Patterns = new T_Patterns_Prg[MAX_PANELS];
                TestiAggiuntivi = new T_TestiAggiuntivi[MAX_PANELS];
                Timers = new T_Timers[MAX_PANELS];
                SchedaTelefonica = new T_SchedaTelefonica[MAX_PANELS];
                Logger = new T_Logger[MAX_PANELS];
                TempLoop = new T_TpPoint[MAX_PANELS];
                
                for (i = 0; i < MAX_PANELS; i++)
                {
                    // 240 zones per panel, which InizializzaZone writes one by one.
                    Zone[i].Zona = new T_zonaprg[MAX_NUM_ZONE];
                    // 241 points per loop (MAX_DEVICES_LOOP), each with a 4-byte address.
                    TempLoop[i].Tpoint = new T_tppoint[241];
                    for (int j = 0; j < 241; j++)
                        TempLoop[i].Tpoint[j].Address = new byte[4];
                    // Only the eight loop slots are created, and their Device and EmergencyConfig
                    // arrays stay null. InizializzaLoop and InizializzaLoopNew allocate them when
                    // they find null. InizializzaUnLoop, InizializzaUnLoop2 and
                    // InizializzaLoop2_00 replace them unconditionally.
                    Loops[i].Loop = new T_loopprg[MAX_LOOP_NUM];
                    // 240 bell-map entries of 120 bytes each, 28,800 bytes per panel, which
                    // InizializzaBellMap clears.
                    BellMap[i].BellMap = new T_bell_map_element[MAX_NUM_ZONE];
                    for (int j = 0; j < MAX_NUM_ZONE; j++)
                        BellMap[i].BellMap[j].ForcedZones = new byte[BELLMAP_ZONE_SIZE];
                    // 500 triggers and 64 groups per panel. Each group then gets its own 256-item
                    // equation stack.
                    Triggers[i].Trigger = new T_triggerprg[MAX_NUM_TRIGGER];
                    Gruppi[i].Gruppo = new T_gruppoprg[MAX_NUM_GROUPS];

                    for (int j = 0; j < MAX_NUM_GROUPS; j++)
                        Gruppi[i].Gruppo[j].equation = new t_equation_item[MAX_EQUATION_STACK_SIZE];
                    // The station arrays get their four entries here, but each station's Nac array
                    // stays null until InizializzaStazAlim or InizializzaStazEsti allocates it.
                    // The one-station initializers throw if called before those.
                    Patterns[i].pattern = new T_pattern_prg[MAX_NUM_PATTERNS];
                    Nacs[i].Nac = new T_NacPrg[MAX_NACS];
                    StazAlim[i].StazioneAlim = new T_stazioneAlimPrg[MAX_STAZ_ALIM];
                    StazEsti[i].StazioneEsti = new T_stazioneEstPrg[MAX_STAZ_ESTI];
                    TestiAggiuntivi[i].Testo = new T_testo[MAX_TESTI_AGGIUNTIVI];
                    // Three 30-byte per-panel filter arrays. InizializzaHornet fills every index
                    // of them.
                    LoggerFilters[i].LoggerInputFilter = new byte[MAX_PANELS];
                    LoggerFilters[i].ResetPanleDaRete=new byte[MAX_PANELS];
                    LoggerFilters[i].TacitazionePanelDaRete=new byte[MAX_PANELS];
                    // Timers and the phone card's phone book, actions and emergency calls, each
                    // sized by its MAX_ constant.
                    Timers[i].Timers = new T_timers[MAX_NUM_TIMERS];
                    SchedaTelefonica[i].Rubrica = new T_numero_rubrica_telefonica[MAX_NUM_RUBRICA_TELEFONICA];
                    SchedaTelefonica[i].AzioneTelefonica = new T_azione_telefonica_prg[MAX_NUM_AZIONI_TELEFONICHE];
                    SchedaTelefonica[i].CallLostCentrale = new T_call_emergency[MAX_NUM_CALL_EMERGENCY];
                
                    // Each emergency call gets its 4-byte CodiceEvento.
                    // InizializzaSchedaTelefonica writes only its first byte.
                    for (int j=0;j<MAX_NUM_CALL_EMERGENCY;j++)
                        SchedaTelefonica[i].CallLostCentrale[j].CodiceEvento=new byte[4];
                    SchedaTelefonica[i].CallEmergencyAlarm = new T_call_emergency[MAX_NUM_CALL_EMERGENCY];
                    for (int j = 0; j < MAX_NUM_CALL_EMERGENCY; j++)
                        SchedaTelefonica[i].CallEmergencyAlarm[j].CodiceEvento = new byte[4];
                    SchedaTelefonica[i].Messaggi = new T_MessaggioVocale[MAX_NUM_MESSAGGI_VOCALI];
                    // DIM_LOGGER (2000) events per panel.
                    Logger[i].Events = new T_LoggerElement[DIM_LOGGER];
                }
            }
            public struct sghent_loop
            {
                public temp_loop[] TLoop;
            }

            public struct temp_loop
            {
                public int type;
                public int opts;
                public bool virgin;
            }
        }
        #endregion

        #region STRUTTURE

        /// <summary>
        /// Per-panel data kept apart from Tag_RAM_Globale. Its constructor allocates every nested
        /// array, so a new T_SoftData is ready to index.
        /// </summary>
        public class T_SoftData
        {
            /// <summary>
            /// Shadows general.MAX_NODI_X_CENTRALE inside this class with the same value. Changing
            /// one does not change the other.
            /// </summary>
            public const int MAX_NODI_X_CENTRALE = 3000;
            public T_SwData[] SwData;


            /// <summary>
            /// Per panel: 3000 tree nodes and 8 loops of 241 points.
            /// </summary>
            public T_SoftData()
            {
                // general.MAX_PANELS is written in full. MAX_LOOP_NUM and MAX_DEVICES_LOOP below
                // resolve to the outer class's constants, which a nested class can reach without
                // qualifying them.
                SwData = new T_SwData[general.MAX_PANELS];

                for (int i = 0; i < general.MAX_PANELS; i++)
                {
                    // Per panel: 3000 tree nodes of three bytes, and eight loops of 241 point
                    // entries. SwDataAlim is a struct field and needs no allocation.
                    SwData[i].SwDataTree = new T_SwDataTree[MAX_NODI_X_CENTRALE ];
                    SwData[i].SwDataLoop = new T_SwDataLoop[MAX_LOOP_NUM];
                    for (int j = 0; j < MAX_LOOP_NUM; j++)
                        SwData[i].SwDataLoop[j].SwDataLoopDev = new T_SwDataLoopDev[MAX_DEVICES_LOOP];
                }
                
            }
        }


        /// <summary>
        /// One panel's data. SwDataTree is indexed by node, and SwDataLoop by loop and then by
        /// point.
        /// </summary>
        public struct T_SwData
        {
            public T_SwDataTree[] SwDataTree;
            public T_SwDataLoop[] SwDataLoop;
            public T_SwDataAlim SwDataAlim;

        }

        public struct T_SwDataTree
        {
            public byte sel;
            public byte ord;
            public byte liv;
        }

        public struct T_SwDataLoop
        {
            public T_SwDataLoopDev[] SwDataLoopDev;
        }

        public struct T_SwDataLoopDev
        {
            public byte sw_base;
            public byte sw_led;
        }

        /// <summary>
        /// Holds the same five values as T_Alim, but with ushort instead of int widths and a
        /// different spelling of the efficiency-factor name. Copying from T_Alim into this struct
        /// needs explicit casts.
        /// </summary>
        public struct T_SwDataAlim
        {
            public ushort sw_autonomia_standby;
            public ushort sw_autonomia_allarme;
            public ushort sw_add_standby;
            public ushort sw_add_allarme;
            public byte sw_fattore_efficienza;
        }

        /// <summary>
        /// The panel's Sw_Alim uses this int version. InizializzaConfigurazione sets only its
        /// efficiency factor.
        /// </summary>
        public struct T_Alim
        {
            public int sw_autonomia_standby;
            public int sw_autonomia_allarme;
            public int sw_add_standby;
            public int sw_add_allarme;
            public byte sw_fattoreefficienza;
        }

        /// <summary>
        /// Sequential layout is declared, but the strings and Img carry no MarshalAs.
        /// InizializzaCliente sets every string to empty and leaves Img null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Cliente
        {
            public string Nome;
            public string Indirizzo;
            public string Citta;
            public string Tel1;
            public string Tel2;
            public string Note;
            public Byte[] Img;
        }

        public struct T_Email
        {
            public string Nome;
            public string Email;
        }

        /// <summary>
        /// tipology chooses the role of an expansion line, and both the ByNac and ByInput setups
        /// are kept at all times. InizializzaSchedaEspansione fills both and sets tipology to 0.
        /// </summary>
        public struct T_ExpansionLinePrg
        {
            public byte tipology; //0=NONE   1=Exp_Input   2=Exp_Output
            public T_NacPrg_EIO ByNac;
            public T_InputPrg_EIO ByInput;
        }

        /// <summary>
        /// Six lines per expansion board. InizializzaSchedaEspansione sets Enabled to true but does
        /// not change Enrolled.
        /// </summary>
        public struct T_ExpansionlOPrg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            public bool Enrolled;
            public bool Enabled;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public T_ExpansionLinePrg[] LinePrg;
        }

        /// <summary>
        /// Fixed-width strings of 5, 8, 6, 10 and 1 characters. InizializzaFirmaHW empties FW,
        /// PROT, BR and L but leaves ID as it was.
        /// </summary>
        public struct T_FirmaHardware
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FW;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string PROT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string L;
        }
        public struct T_Gruppiprg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public T_gruppoprg[] Gruppo;
        }

        /// <summary>
        /// InizializzaGruppi does not reset these flags, so a group reset keeps them.
        /// </summary>
        public struct T_Gruppo_Flags
        {

            public bool RestMode;
            public bool AutonomyTest;
            public bool FunctionalTest;
            public bool enabled;
            public bool force_deactivation;
        }

        /// <summary>
        /// The input half of a point setup, used on expansion lines. InizializzaSchedaEspansione
        /// puts it on zone 1 with no second or third zone.
        /// </summary>
        public struct T_InputPrg_EIO
        {

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            public ushort MaskPanel;
            public ushort MaskZona_A;
            public ushort MaskZona_B;
            public ushort AllZones;
            public ushort MaskGroup1;
            public ushort MaskGroup2;
            public ushort MaskGroup3;
            public byte InputOption;
            public byte SpecialAction;
            public byte Tipology;
            public byte Zona_A;
            public byte Zona_B;
            public byte Zona_C;
            public byte Group1;
            public byte Group2;
            public byte Group3;
        }

        /// <summary>
        /// A zone on another panel. UNDEFINED in both fields marks an empty slot, as
        /// InizializzaSistema writes it.
        /// </summary>
        public struct T_LinkZona
        {
            public byte Panel;
            public byte Zona;
        }

        /// <summary>
        /// One shared-zone row: a description and one linked zone per panel index, 0..29.
        /// </summary>
        public struct T_LinkZoneCondivise
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_LinkZona[] Link;
        }

        public struct T_Logger
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2000)]
            public T_LoggerElement[] Events;
        }

        /// <summary>
        /// One logged event: three 20-character texts, a 32-bit time stamp and the numeric origin
        /// fields. InizializzaLoggert resets only TipoEvento.
        /// </summary>
        public struct T_LoggerElement
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Punto;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Zona;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Centrale;
            public UInt32 OraData;
            public byte Point;
            public byte Block;
            public byte Panel;
            public byte Zone;
            public byte TipoEvento;
            public byte Logdetails;
        }

        /// <summary>
        /// Per-panel logger settings. The three arrays have one entry per panel index 0..29.
        /// InizializzaHornet does not reset nodeinfo_address.
        /// </summary>
        public struct T_Logger_Filter
        {
            public byte nodeinfo_address;
            public byte LoggerFilterFlagProg;
            public byte LoggerOutputFilter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] LoggerInputFilter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] ResetPanleDaRete;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] TacitazionePanelDaRete;
        }

        /// <summary>
        /// Programming of one loop point. InizializzaDispositiviDiLoop and InitLoopDevicePrg set
        /// the event masks, zones, groups, output masks, endurance, sensitivities and trigger
        /// fields. Neither of them writes Type, sw_type, sw_base, sw_led, PhyAddress, Father,
        /// Group, imgIndex, tipoMain, X, Y, presente or disegnato. InizializzaDispositiviDiLoop
        /// goes further and reads Type.
        /// </summary>
        public struct T_LoopDevPrg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            /// <summary>
            /// 16-bit event masks built with SetBit16. InitLoopDevicePrg uses bit numbers 15, 9 and
            /// 6 directly, while InizializzaDispositiviDiLoop takes them from FormLoop's AM_
            /// members.
            /// </summary>
            public ushort MaskPanel;
            public ushort MaskZona_A;
            public ushort MaskZona_B;
            public ushort AllZones;
            public ushort MaskGroup1;
            public ushort MaskGroup2;
            public ushort MaskGroup3;
            public ushort OutMaskPanel;
            public ushort OutMaskZona_A;
            public ushort OutMaskZona_B;
            public ushort PointMask;
            /// <summary>
            /// FERMO_W (0xFFFF) here means off. Both point initializers start every point from it.
            /// </summary>
            public ushort Endurance;
            public byte OutputOption;
            public byte InputOption;
            public byte SpecialAction;
            public byte FollowSignal;
            /// <summary>
            /// Both initializers set Typology to 0, and InizializzaDispositiviDiLoop also clears
            /// Enrolled. Neither resets MoreInfo, which steers InitLoopDevicePrg's gas branch.
            /// </summary>
            public Status_Device Status;
            public byte Type;
            public byte DaySensitivity;
            public byte NightSensitivity;
            public byte EWSensitivity;
            public byte Zona_A;
            public byte Zona_B;
            public byte Zona_C;
            public byte Group1;
            public byte Group2;
            public byte Group3;
            /// <summary>
            /// Both initializers make a point trigger on itself: LoopTrigger is its loop index and
            /// PointTrigger its point index.
            /// </summary>
            public byte PointTrigger;
            public byte LoopTrigger;
            
            public byte sw_type;
            public byte sw_base;
            public bool sw_led;
            public uint PhyAddress;
            public byte Father;
            public byte Group;
            public byte EW2Sensitivity;
            /// <summary>
            /// Built by InitLoopDevicePrg. On TALMENEX loops it ends as 0x8D for sensors and 0x05
            /// for modules, call points and sounders. On other loop types, analog sensors get 0x01
            /// and other points stay 0.
            /// </summary>
            public byte PointMode;
            public byte imgIndex;
            public byte tipoMain;
            public int X;
            public int Y;
            public byte presente;
            public bool disegnato;

            public struct Status_Device
            {
                public bool Enrolled;
                public byte Typology;
                public byte MoreInfo;
            }
        }

        /// <summary>
        /// Eight loops per panel. Each loop's point arrays are allocated by the loop initializers,
        /// not by the Tag_RAM_Globale constructor.
        /// </summary>
        public struct T_LoopPrg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public T_loopprg[] Loop; //Il punto0=loop
        }
        /// <summary>
        /// Eighteen one-byte entries, one per named sound event. InizializzaConfigurazione sets all
        /// eighteen to 1.
        /// </summary>
        public struct T_MaskSoundPrg
        {
            public byte SndFire;
            public byte SndDoubleFire;
            public byte SndEvacuate;
            public byte SndExtinction;
            public byte SndInhibit;
            public byte SndRelease;
            public byte SndPreAlarm;
            public byte SndWaterFlow;
            public byte SndEarlyWarning;
            public byte SndFault;
            public byte SndSupervisory;
            public byte SndMonitor;
            public byte SndDrill;
            public byte SndVoice;
            public byte SndDisable;
            public byte SndTest;
            public byte SndGroup;
            public byte SndSignal;
        }
        public struct T_MessaggioVocale
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string sw_descrizione;
        }
        /// <summary>
        /// T_NacPrg and T_NacPrg_EIO have the same fields but are distinct types, so copying one
        /// into the other has to go field by field.
        /// </summary>
        public struct T_NacPrg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            /// <summary>
            /// MaskPattern is 32 bits and GroupPattern is a byte. Every NAC initializer sets both
            /// to 0.
            /// </summary>
            public uint MaskPattern;
            public ushort OutMaskPanel;
            public ushort OutMaskZona_A;
            public ushort OutMaskZona_B;
            public ushort PointMask;
            public ushort Endurance;
            public byte GroupPattern;
            public byte OutputOption;
            public byte FollowSignal;
            public byte Zona_A;
            public byte Zona_B;
            public byte Zona_C;
            public byte Group1;
            public byte Group2;
            public byte Group3;
            public byte PointTrigger;
            public byte LoopTrigger;
        }
        public struct T_NacPrg_EIO
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            public uint MaskPattern;
            public ushort OutMaskPanel;
            public ushort OutMaskZona_A;
            public ushort OutMaskZona_B;
            public ushort PointMask;
            public ushort Endurance;
            public byte GroupPattern;
            public byte OutputOption;
            public byte FollowSignal;
            public byte Zona_A;
            public byte Zona_B;
            public byte Zona_C;
            public byte Group1;
            public byte Group2;
            public byte Group3;
            public byte PointTrigger;
            public byte LoopTrigger;
        }
        public struct T_NacsPrg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public T_NacPrg[] Nac;
        }
        /// <summary>
        /// Per-panel settings. InizializzaConfigurazione resets most fields. Tipocentrale,
        /// MaxLoopbase, TalmenexCode, panel_viewed, panel_netfault and the Sw_Alim values other
        /// than the efficiency factor keep what they held.
        /// </summary>
        public struct T_PanelConfiguration
        {
            public bool IsPresente;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            public byte Tipocentrale; // MASTER O SLAVE 
            public byte MaxLoopbase;
            /// <summary>
            /// Silence and quiet times are 16-bit. FERMO_W in one of them means off, which is what
            /// InizializzaConfigurazione writes into the auto and lock silence times.
            /// </summary>
            public ushort LockSilenceTime;
            public ushort AutoSilenceTime;
            public ushort ClearSilenceTime;
            public ushort DelayMissingMain;
            public ushort PostResetQuietTime;
            public char TalmenexCode;
            public byte PanelOptions;
            public int DelayedBatteryTest;
            public T_TestoAggiuntivoONLogger TestoAggiuntivoOnLogger;
            public T_Alim Sw_Alim;
            public uint panel_viewed;
            public uint panel_netfault;
            public T_MaskSoundPrg MaskSoundPrg;
            /// <summary>
            /// A 32-bit mask. InizializzaConfigurazione sets all 32 bits.
            /// </summary>
            public uint EventoManutenzione;
            public byte EnaBroadcastGroupStatus;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public byte[] AccessCode;
        }

        public struct T_Patterns_Prg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public T_pattern_prg[] pattern;
        }
        public struct T_SIA_Flags
        {
            public byte SIA_EventLabel;
            public byte SIA_PanelLabel;
            public byte SIA_ZoneLabel;
            public byte SIA_PointLabel;
            public byte SIA_PointSet;
            public byte SIA_BlockSet;
            public byte SIA_IP2RX_compatible;
            public byte SIA_ZoneSet;
        }
        /// <summary>
        /// Per-panel Ethernet settings. The constructor allocates ip, porta, protocollo and SIA_IP
        /// with 20 entries and AzioniPrg with 50 before InizializzaSchedeEthernet writes into them.
        /// </summary>
        public struct T_SchedaEthernet
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string IP_Address;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string NetMask;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Gateway;
            public byte Protocollo;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string DNS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string server;
            public int port;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string from;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public T_StructAzioni[] AzioniPrg;
            //Aggiunte per la gestione della stampa appoggiata su TCP/IP
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string[] ip;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public int[] porta;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public byte[] protocollo;
            public T_StructSIA_IP[] SIA_IP;
            public T_SIA_Flags SIA_IP_FLAGS;
            //Dati per account email
            public string MailServerNomeUtente;
            public string MailServerPassword;
            public int MailTimeout;
            public string MailTLSSSL;
            public string MailChkAuth;
            public string MailSTARTTLS;
            //presente
            public byte isPresente;
            //Tipo di servizio DynDNS
            public byte DynDNSType;
            public string DynDNSDomainName;
            public string DynDNSUsername;
            public string DynDNSPassword;
            public string DynDNSRefresh;
            public bool SyncNTP;
            public string ServerNTP;
            public string TimeNTP;


            /// <summary>
            /// InizializzaSchedeEthernet also leaves period_ka, isPresente and SIA_IP_FLAGS as they
            /// are.
            /// </summary>
            public int period_ka;
        }




        /// <summary>
        /// Per-panel phone card. InizializzaSchedaTelefonica resets actions, phone book, emergency
        /// calls, options and messages, but not isPresente.
        /// </summary>
        public struct T_SchedaTelefonica
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public T_numero_rubrica_telefonica[] Rubrica;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public T_MessaggioVocale[] Messaggi;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public T_azione_telefonica_prg[] AzioneTelefonica;
            public T_opzionitelefoniche OpzioniTelefoniche;
            /// <summary>
            /// SizeConst uses MAX_NUM_CALL_EMERGENCY (4). InizializzaSchedaTelefonica loops over
            /// the literal 4.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NUM_CALL_EMERGENCY)]
            public T_call_emergency[] CallLostCentrale;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NUM_CALL_EMERGENCY)]
            public T_call_emergency[] CallEmergencyAlarm;
            public byte isPresente;
        }
        public struct T_SchedeLed
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public T_mimicLedPrgs[] SchedeLed;
        }
        /// <summary>
        /// Network-wide data: date and time, shared-zone links, the per-panel code tables and
        /// holidays.
        /// </summary>
        public struct T_Sistema
        {
            public T_dataOra DataOra;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public T_LinkZoneCondivise[] LinkZoneCondivise;
            /// <summary>
            /// Holds one T_codes per panel, MAX_PANELS in all, allocated by the Tag_RAM_Globale
            /// constructor.
            /// </summary>
            public T_codes[] Codici;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public T_lista_giorni_festivi[] GiorniFestivi;
            
        }

        public struct T_StazAlimPrg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public T_stazioneAlimPrg[] StazioneAlim;
        }
        public struct T_StazEstiPrg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public T_stazioneEstPrg[] StazioneEsti;
        }
        /// <summary>
        /// One Ethernet action: twenty email slots, twenty ip bytes, file, subject and object
        /// texts, and an enabled flag. InizializzaSchedeEthernet clears all of these except CUSEV.
        /// </summary>
        public struct T_StructAzioni
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string[] emails;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string file;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string subj;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string obj;
            public bool abilitato;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] ip;
            public string CUSEV;
        }

        public struct T_StructSIA_IP
        {
            public string AccountCode;
            public string Crypt;
            public string Key;
            public string SerialNumber;
        }
        public struct T_TestiAggiuntivi
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public T_testo[] Testo;
        }
        /// <summary>
        /// Seven one-byte settings, one per event class named in the field.
        /// InizializzaConfigurazione puts UNDEFINED in all seven.
        /// </summary>
        public struct T_TestoAggiuntivoONLogger
        {
            public byte TestoONAlarm;
            public byte TestoONFault;
            public byte TestoONPrealarm;
            public byte TestoONEarlyWarning;
            public byte TestoONWaterflow;
            public byte TestoONEvacuate;
            public byte TestoONSupervisory;
        }

        public struct T_Timers
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public T_timers[] Timers;
        }

        /// <summary>
        /// 241 points per panel, each with a 4-byte Address allocated by the constructor.
        /// </summary>
        public struct T_TpPoint
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 241)]
            public T_tppoint[] Tpoint;
        }
        public struct T_TriggerPrg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NUM_TRIGGER)]
            public T_triggerprg[] Trigger;
        }
        public struct T_Zoneprg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NUM_ZONE)]
            public T_zonaprg[] Zona;
        }

        /// <summary>
        /// Logica and xEvento share offset 0. Writing one overwrites the bytes of the other, so the
        /// last block written in InizializzaSchedaTelefonica is the one that stands.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct T_attivazione
        {
            /// <summary>
            /// The two views may overlap because both nested structs hold only value-type fields.
            /// Adding a string or array field to either would make the explicit layout fail to
            /// load.
            /// </summary>
            [FieldOffset(0)]
            public T_attivazionexlogica Logica;
            /// <summary>
            /// With the nested fields laid out in order, Logica.MaskPanel covers IDEventoDa and
            /// IDEventoA, MaskZona_A covers ZonaDa and ZonaA, and FollowSignal through Zona_C share
            /// the four bytes of DaCentrali.
            /// </summary>
            [FieldOffset(0)]
            public T_attivazionexevento xEvento;
        }

        /// <summary>
        /// Activation by event: ranges of event IDs, zones and points on one loop, plus a 32-bit
        /// panel field.
        /// </summary>
        public struct T_attivazionexevento
        {
            public byte IDEventoDa;
            public byte IDEventoA; 
            public byte ZonaDa;
            public byte ZonaA;
            public byte LoopPunto;
            public byte PuntoDa;
            public byte PuntoA;
            public UInt32 DaCentrali;
        }

        /// <summary>
        /// Activation by logic: the same mask, zone, group and trigger fields as the input side of
        /// a loop point.
        /// </summary>
        public struct T_attivazionexlogica
        {
            public ushort MaskPanel;
            public ushort MaskZona_A;
            public ushort MaskZona_B;
            public ushort PointMask;
            public byte FollowSignal;
            public byte Zona_A;
            public byte Zona_B;
            public byte Zona_C;
            public byte Group1;
            public byte Group2;
            public byte Group3;
            public byte PointTrigger;
            public byte LoopTrigger;
        }

        /// <summary>
        /// One phone action. MaskNumeri is 32 bits wide, matching the 32 phone book entries, and
        /// MaskMessaggiVocali is 8 bits, matching the 8 voice messages.
        /// </summary>
        public struct T_azione_telefonica_prg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string sw_descrizione;
            public T_attivazione attivazione;
            public byte Opzioni;
            public byte Trigger;
            public uint MaskNumeri;
            /// <summary>
            /// InizializzaSchedaTelefonica replaces this array with a new four-space array for
            /// every action.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] CodiceEvento;
            public byte CIDClassCode;
            public byte MaskMessaggiVocali;
        }

        public struct T_bell_map
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = general.MAX_NUM_ZONE)]
            public T_bell_map_element[] BellMap;
        }

        /// <summary>
        /// One bell-map entry per zone, holding 120 bytes. InizializzaBellMap zeroes them all.
        /// </summary>
        public struct T_bell_map_element
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = general.BELLMAP_ZONE_SIZE)]
            public byte[] ForcedZones;
        }
        /// <summary>
        /// InizializzaSchedaTelefonica empties the number and customer code, sets Protocollo to
        /// 0xFF and writes only CodiceEvento[0].
        /// </summary>
        public struct T_call_emergency
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string NumeroTelefonico;
            public ushort Protocollo;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string CodiceCliente;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] CodiceEvento;
        }
        public struct T_code
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public byte[] digit; // sono caratteri ascii che rappresentano un codice
            /// <summary>
            /// InizializzaCodici first gives every slot level 10, then raises slots 1..3 to 20, 30
            /// and 40.
            /// </summary>
            public byte level; //Sequenza del codice (1 a n) (int_level)
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            /// <summary>
            /// InizializzaCodici does not reset this field.
            /// </summary>
            public UInt32 AbilitazionisuCentrali;
        }
        public struct T_codes
        {
            //Indica se il codice di livello più' basso è abilitato
            public byte BloccoCodici;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public T_code[] Codice;
        }
        /// <summary>
        /// InizializzaSistema fills Adesso and Secondidal2000 from the same DateTime.Now reading,
        /// so both describe one instant. It does not reset TimeKeeper.
        /// </summary>
        public struct T_dataOra
        {
            public byte TimeKeeper; // E' LA CENTRALE CHE HA IL COMPITO DI AGGIORNARE TUTTE LE ALTRE A CURA DELL'INIT !!!
            public ulong Secondidal2000;
            public DateTime Adesso;
            //0 = Last Visualized event.
            //1 = After Planned Configuration.
            //2 = Time Download From PG2.
            //3 = Dynamic Time from connected network.
            public byte Panel_time_mode;
            public T_ora_legale OraLegale;
        }
        /// <summary>
        /// A time band. InizializzaTimers sets all four fields of both bands to UNDEFINED.
        /// </summary>
        public struct T_fascia_timer
        {
            public byte OraStart;
            public byte MinStart;
            public byte OraStop;
            public byte MinStop;
        }
        public struct T_flags_timer
        {
            public ushort flags;
        }
        public struct T_funz_su_on_off
        {
            public ushort funz;
        }

        /// <summary>
        /// One group: label, 256-item equation, activation and deactivation times, functions and
        /// flags. InizializzaGruppi sets only the label, both times and the equation.
        /// </summary>
        public struct T_gruppoprg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_EQUATION_STACK_SIZE)]
            public t_equation_item[] equation;
            public ushort activation_time;
            public ushort deactivation_time;
            public T_funz_su_on_off FunzSuAttivazione;
            public T_funz_su_on_off FunzSuDisattivazione;
            public T_Gruppo_Flags Flags;
        }

        /// <summary>
        /// A holiday entry. InizializzaSistema sets Anno, GiornoMese, GiornoSettimana and Mese to
        /// UNDEFINED and Durata to 0.
        /// </summary>
        public struct T_lista_giorni_festivi
        {
            public byte GiornoSettimana;
            public byte GiornoMese;
            public byte Mese;
            public byte Anno;
            public byte Durata;
        }
        /// <summary>
        /// InizializzaLogDatasuPrinter clears data1, data2 and LoggerFilter but not isPresente.
        /// </summary>
        public struct T_logdata_su_printer_prg
        {
            public byte data1;
            public byte data2;
            public byte LoggerFilter;
            public byte isPresente;
        }

        /// <summary>
        /// One loop. Device and EmergencyConfig are parallel 241-entry arrays, so
        /// EmergencyConfig[j] belongs to Device[j]. InitLoopDevicePrg writes the pair through its
        /// two ref parameters.
        /// </summary>
        public struct T_loopprg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 241)]
            public T_LoopDevPrg[] Device;
            public Status_Loop Status;
            public byte Type;
            public byte BoardOptions;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 241)]
            public byte[] EmergencyConfig;
            public byte Firmware;
            public byte MaxNumLedOn;
            public byte MaxNumRemoteOn;
            /// <summary>
            /// The loop initializers set neither MaxLengthCable nor Firmware. They touch
            /// BoardOptions only for firmware strings that start with "2.0".
            /// </summary>
            public ushort MaxLengthCable;

            public struct Status_Loop
            {
                public bool Enrolled;
                public bool Enabled;
            }
        }
        /// <summary>
        /// One LED: a 16-bit event mask, a Type (ZONE_TYPE by default) and a Point that
        /// InizializzaSchedaLed sets to a zone number 1..48 or to 0.
        /// </summary>
        public struct T_mimicLedPrg
        {
            public ushort Mask;
            public byte Type;
            public byte Point;
        }
        /// <summary>
        /// One repeater. InizializzaSchedaLed sets Description, ViewMonitor and all 51 LEDs, but
        /// not Enrolled.
        /// </summary>
        public struct T_mimicLedPrgs
        {
            public byte ViewMonitor;
            public byte Enrolled;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Description;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
            public T_mimicLedPrg[] SchedaLed;
        }
        public struct T_numero_rubrica_telefonica
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            //Stringa contenente il numero telefonico preceduto da un codice
            //che consente al modem di generare la stringa di comando giusta.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Numero;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string CodiceCliente;
            public byte Protocollo;
        }
        /// <summary>
        /// InizializzaSchedaTelefonica sets RitardoStart to 30 and sets bits 3 and 6 of Opzioni.
        /// </summary>
        public struct T_opzionitelefoniche
        {
            public byte Opzioni;
            public byte RitardoStart;

        }
        public struct T_ora_legale
        {
            //Indica se l'ora e' legale o standard
            //Vedere bit specifici.
            public byte oralegale;
            public byte OraInizioFine;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NUM_ORE_LEGALI)]
            public T_ora_legale_tabellata[] TabellaOraLegale;
        }
        public struct T_ora_legale_tabellata
        {
            public byte GiornoInizio;
            public byte MeseInizio;
            public byte AnnoInizio;
            public byte OraInizio;
            public byte GiornoFine;
            public byte MeseFine;
            public byte AnnoFine;
            public byte OraFine;
        }
        public struct T_pattern_prg
        {
            public ushort Activation;
            public byte Period;
        }
        public struct T_stazioneAlimPrg
        {
            public bool Status;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NAC_STAZ_ALIM)]
            public T_NacPrg[] Nac;
        }
        public struct T_stazioneEstPrg
        {
            public bool Status;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NAC_STAZ_ESTI)]
            public T_NacPrg[] Nac;
        }
        public struct T_testo
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_LENGTH_TESTO_AGGIUNTIVO)]
            public string Testo;
        }
        /// <summary>
        /// InizializzaTimers does not reset FunzSuAttivazione or FunzSuDisattivazione.
        /// </summary>
        public struct T_timers
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            public T_fascia_timer Fascia1;
            public T_fascia_timer Fascia2;
            public T_flags_timer Flags;
            public byte Giorno;
            public byte Mese;
            public byte Anno;            
            public T_funz_su_on_off FunzSuAttivazione;
            public T_funz_su_on_off FunzSuDisattivazione;
        }
        /// <summary>
        /// Posizione has no MarshalAs size. Address is allocated as 4 bytes by the constructor.
        /// </summary>
        public struct T_tppoint
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Address;
            public byte Father;
            public byte Logical;
            public byte Type;
            public bool disegnato;
            public string Posizione;
        }
        /// <summary>
        /// A trigger: start and stop events, options, a panel, a zone range, a point range on one
        /// loop, and an output to drive. InizializzaTriggers sets every range and target to
        /// UNDEFINED but leaves Event_stop and Option as they were.
        /// </summary>
        public struct T_triggerprg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            public byte Event_start;
            public byte Event_stop;
            public byte Option;
            public byte Panel;
            public zone Zona;
            public point Punto;
            public out_to_activate Uscita;
            public struct out_to_activate
            {
                public byte loop;
                public byte address;
            }
            public struct point
            {
                public byte Loop;
                public adrdress Address;
                public struct adrdress
                {
                    public byte Start;
                    public byte End;
                }
            }
            public struct zone
            {
                public byte Start;
                public byte End;
            }
        }
        /// <summary>
        /// One zone. The time fields are 32-bit counts of 0.4 s units. Group1..Group3 and
        /// GroupCondition are uint although they hold byte-range values such as UNDEFINED.
        /// InizializzaZone does not reset OutGroupMask1..3, GroupCondMaskInhibit,
        /// GroupCondMaskActivate or InhibitMode.
        /// </summary>
        public struct T_zonaprg
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label;
            public ushort OutGroupMask1;
            public ushort OutGroupMask2;
            public ushort OutGroupMask3;
            public ushort GroupCondMaskInhibit;
            public ushort GroupCondMaskActivate;
            public uint PreAlarmTime;
            public uint VerifyTime;
            public uint IgnoreTime;
            public uint RecognizeTime;
            public uint DoubleAlarmWindow;
            public uint DayEvacuateDelay;
            public uint NightEvacuateDelay;
            public uint ExtinguishDelay;
            public byte ZonaRules;
            public uint Group1;
            public uint Group2;
            public uint Group3;
            public uint GroupCondition;
            public uint InhibitMode;
            //Testi su allarme 
            public byte testo_su_allarme;
            public byte testo_su_guasto;

        }

        /// <summary>
        /// Each equation step is one type byte and one value byte. 255/255 marks an empty step.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_equation_item
        {

            public byte itype;
            public byte ivalue;
        }
        #endregion
        /// <summary>
        /// Fills the release table. Row 0 is for firmware 1.x and row 1 for 2.x, as mapped by
        /// IndiceReleseFirmLetta.
        /// </summary>
        public general()
        {
            Tag_RAM_Globale vRAMGlobale = new Tag_RAM_Globale();
            // Release is static, so each new general replaces the table for every reader.
            Release = new string[2,2];

            Release[0, 0] = "1.00";
            Release[0, 1] = "1.00";
            Release[1, 0] = "2.00";
            Release[1, 1] = "2.01";
            
        }

        /// <summary>
        /// Zeroes every start and end field of one daylight-saving row, so a cleared row reads as
        /// day 0 of month 0.
        /// </summary>
        public static void InizializzaTabOralegale(ref T_ora_legale_tabellata TabOralegale)
        {
            TabOralegale.AnnoInizio = 0;
            TabOralegale.MeseInizio = 0;
            TabOralegale.GiornoInizio = 0;
            TabOralegale.AnnoFine = 0;
            TabOralegale.GiornoFine = 0;
            TabOralegale.MeseFine = 0;
            TabOralegale.OraInizio = 0;
            TabOralegale.OraFine = 0;
        }

        #region INIZIALIZZAZIONE STRUTTURE SINGLE LEVEL

        /// <summary>
        /// Instance method. new T_Cliente() first zeroes every field, then each string is set to
        /// empty so that none is left null.
        /// </summary>
        public void InizializzaCliente(ref T_Cliente DatiCliente)
        {
            DatiCliente = new T_Cliente();
            DatiCliente.Nome = "";
            DatiCliente.Indirizzo = "";
            DatiCliente.Citta = "";
            DatiCliente.Tel1 = "";
            DatiCliente.Tel2 = "";
            DatiCliente.Note = "";
            DatiCliente.Img = null;
        }

        /// <summary>
        /// Clears 240 × 120 = 28,800 bytes in place. Nothing here allocates memory, so the
        /// ForcedZones arrays must already come from the Tag_RAM_Globale constructor.
        /// </summary>
        public static void InizializzaBellMap(ref T_bell_map Bell)
        {
            for (int i = 0; i < MAX_NUM_ZONE; i++)
            {
                for (int j = 0; j < BELLMAP_ZONE_SIZE; j++)
                    Bell.BellMap[i].ForcedZones[j] = 0;
            }
        }

        /// <summary>
        /// 255 in TipoEvento marks a log slot as empty.
        /// </summary>
        public static void InizializzaLoggert(ref T_Logger Logger)
        {
            // Only TipoEvento is reset. The texts, time stamp and origin fields of old events stay
            // in place.
            for (int i = 0; i < DIM_LOGGER; i++)
                Logger.Events[i].TipoEvento = 255;
        }

        public static void InizializzaLogDatasuPrinter(ref T_logdata_su_printer_prg LogDataprn)
        {
            // isPresente is not reset.
            LogDataprn.data1 = 0;
            LogDataprn.data2 = 0;
            LogDataprn.LoggerFilter = 0;
        }

        public static void InizializzaZone(ref T_Zoneprg Zone, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            // OutGroupMask1..3, GroupCondMaskInhibit, GroupCondMaskActivate and InhibitMode are
            // not set in this loop and keep their previous values.
            for (int i = 0; i < MAX_NUM_ZONE; i++)
            {
                // Label is the localized zone word plus a three-digit, 1-based number: index 0
                // gives "001" and index 239 gives "240".
                Zone.Zona[i].Label = myLib.StringheFunct.CercaStringa(4501, Stringhe, 0, true) + ' ' + (i + 1).ToString().PadLeft(3, '0');
                Zone.Zona[i].PreAlarmTime = 0;
                // 255 (UNDEFINED) in a group slot means no group is linked.
                Zone.Zona[i].Group1 = 255;
                Zone.Zona[i].Group2 = 255;
                Zone.Zona[i].Group3 = 255;
                Zone.Zona[i].GroupCondition = 255;
                // This assignment is the one that stays. In the 0.4 s units that
                // ConvertiWordToTime reads, 75 is 30 s, 300 is 120 s, 1500 is 600 s, 25 is 10 s,
                // 750 is 300 s and 150 is 60 s.
                Zone.Zona[i].PreAlarmTime = 75;
                Zone.Zona[i].RecognizeTime = 300;
                Zone.Zona[i].VerifyTime = 1500;
                Zone.Zona[i].IgnoreTime = 25;
                Zone.Zona[i].DayEvacuateDelay = 750;
                Zone.Zona[i].NightEvacuateDelay = 150;
                Zone.Zona[i].ExtinguishDelay = 150;
                // FERMO_W (0xFFFF) means the value is off. ConvertiWordToTime turns it into 0
                // instead of scaling it.
                Zone.Zona[i].DoubleAlarmWindow = FERMO_W;
                // Starts ZonaRules from zero so only bits 5, 4 and 2 are set, which gives 0x34.
                Zone.Zona[i].ZonaRules = 0;
                Zone.Zona[i].ZonaRules = myLib.general.SetBit(Zone.Zona[i].ZonaRules, (byte)5, true);
                Zone.Zona[i].ZonaRules = myLib.general.SetBit(Zone.Zona[i].ZonaRules, (byte)4, true);
                Zone.Zona[i].ZonaRules = myLib.general.SetBit(Zone.Zona[i].ZonaRules, (byte)2, true);

                // UNDEFINED in both text bytes, as in the panel's TestoAggiuntivoOnLogger bytes.
                Zone.Zona[i].testo_su_allarme = 255;
                Zone.Zona[i].testo_su_guasto = 255;
            }
        }


        /// <summary>
        /// Tells whether a device type reports smoke. tipoloop uses the case numbers below: 0
        /// selects the AR_ codes, 1 and 2 the AP_ codes, 3 the *_40..*_50 codes. Any other loop
        /// type, and device codes 0 or 255, return false.
        /// </summary>
        public static bool HasSensoreFumo(byte tipoloop, byte tipodevice)
        {
            bool vAns;
            vAns = false;
            // Codes 0 and 255 are rejected before any table is consulted.
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                // ARGUS table: the wired optical codes 1 and 2, and the radio codes 32..36 and 42.
                case 0:
                    switch (tipodevice)
                    {
                        case AR_PHOTO_SENSOR: 
			            case AR_PHOTO_TERMAL: 
			            case AR_RADIO_PHOTO: 
			            case AR_RADIO_PHOTO_THER: 
			            case AR_RADIO_ROR:
			            case AR_RADIO_FIXED: 
			            case AR_RADIO_FIXED_HT:
                        case AR_RADIO_THERM_DIF:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;

                    }
                    break;
                // Loop types 1 and 2 share one table of AP_ hardware codes. Loop type 4 is not
                // listed here, so it always returns false.
                case 2:
                case 1:
                    switch (tipodevice)
                    {
                        case AP_IONE_SMOKE:
                        case AP_OPTIC_SMOKE:
                        case AP_MULTISENSOR:
                        case AP_DISC_IONE_SMOKE:
                        case AP_DISC_OPTIC_SMOKE:
                        case AP_DISC_CO:
                        case AP_RADIO_PHOTO_THER_33:
                        case AP_RADIO_PHOTO_34:
                        case AP_DISC_MULTISENSOR:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                // Loop type 3 has its own codes. Only AP_OTTICO_40 (1) and AP_OTTICO_TERMICO_42
                // (3) count here.
                case 3:
                    switch (tipodevice)
                    {
                        case AP_OTTICO_40:
                        case AP_OTTICO_TERMICO_42:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
              
            }
            // Loop types without a case, including 4 and UNDEFINED, keep vAns false.
            return (vAns);
        }
        
        /// <summary>
        /// Builds the default setup of one loop point. numdev is the point index (0..240) and
        /// becomes both PointTrigger and the basis of the zone. A FormLoop is created on every call
        /// only to read its type tables and AM_ bit numbers, then disposed at the end, so a full
        /// loop creates 241 of them.
        /// </summary>
        public static void InizializzaDispositiviDiLoop(ref T_LoopDevPrg PtrDevPrg, int numloop, int numdev, byte TipoLoop)
        {
            FormLoop vFormLoop = new FormLoop();
            
            // Every mask starts at 0, so the SetBit16 calls below build each mask from nothing.
            PtrDevPrg.MaskPanel = 0;
            PtrDevPrg.PointMask = 0;
            PtrDevPrg.Zona_A = 255;
            PtrDevPrg.Zona_B = 255;
            PtrDevPrg.Zona_C = 255;
            PtrDevPrg.Group1 = 255;
            PtrDevPrg.Group2 = 255;
            PtrDevPrg.Group3 = 255;
            PtrDevPrg.MaskZona_A = 0;
            PtrDevPrg.MaskZona_B = 0;
            PtrDevPrg.MaskGroup1 = 0;
            PtrDevPrg.MaskGroup2 = 0;
            PtrDevPrg.MaskGroup3 = 0;
            PtrDevPrg.AllZones = 0;
            PtrDevPrg.InputOption = 0;
            PtrDevPrg.SpecialAction = 0;
            // The point triggers on itself, using its own loop and point numbers cast to byte.
            PtrDevPrg.LoopTrigger = (byte)numloop;
            PtrDevPrg.PointTrigger = (byte)numdev;
            PtrDevPrg.OutMaskPanel = 0;
            PtrDevPrg.OutMaskZona_A = 0;
            PtrDevPrg.OutMaskZona_B = 0;
            PtrDevPrg.FollowSignal = 0;
            PtrDevPrg.OutputOption = 0;
            PtrDevPrg.Endurance = FERMO_W;

            // Type is not written here, yet the branches below read it. Status.MoreInfo is not
            // reset either.
            PtrDevPrg.Status.Typology = 0;
            PtrDevPrg.Status.Enrolled = false;
            PtrDevPrg.Descrizione = "";

            // Only SP_LOOP_ARGUS (0) takes this branch. UNDEFINED loops, which InizializzaLoop
            // produces, go to the else branch.
            if (TipoLoop == SP_LOOP_ARGUS)
            {
                PtrDevPrg.DaySensitivity = 2;
                PtrDevPrg.NightSensitivity = 2;
                PtrDevPrg.EWSensitivity = 130;

                // ArgusTypes is indexed by the Type already stored in the device. On a freshly
                // allocated device that Type is 0.
                if (vFormLoop.ArgusTypes[PtrDevPrg.Type] == AP_OTTICO_40)                                  //GESTIONE 2 LIV DI SMOKE
                {
                    // The bit numbers come from FormLoop.AM_FireAlarm, AM_PreAlarm and AM_Fault,
                    // so the resulting mask values depend on that form's definitions.
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel,vFormLoop.AM_FireAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.PointMask = myLib.general.SetBit16(PtrDevPrg.PointMask, vFormLoop.AM_FireAlarm, true);
                }
               
                // These are separate ifs, but each compares the same table entry with a different
                // code, so at most one of them applies.
                if (vFormLoop.ArgusTypes[PtrDevPrg.Type] == AP_TERMICO_41)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                }

                if (vFormLoop.ArgusTypes[PtrDevPrg.Type] == AP_OTTICO_TERMICO_42)
                {
                    // For this type the fire-alarm bit goes into the output mask, and the panel
                    // mask gets only the fault bit.
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, vFormLoop.AM_FireAlarm, true);
                }
                if (vFormLoop.ArgusTypes[PtrDevPrg.Type] == AP_CALL_POINT_43)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, vFormLoop.AM_FireAlarm, true);
                }
                if (vFormLoop.ArgusTypes[PtrDevPrg.Type] == AP_MODULO_IN_44)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, vFormLoop.AM_FireAlarm, true);
                }
                if (vFormLoop.ArgusTypes[PtrDevPrg.Type] == AP_MODULO_OUT_45)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                }

                //Assegnamento delle zone - No zona 0
                PtrDevPrg.Zona_A = (byte)(numdev / 32 + 1);
                // Worked values: point 0 gives 1 and then 0. Points 1..32 end in zone 1, because
                // 32 gives 2 and then 32 % 32 == 0 brings it back to 1. Points 33..64 end in zone
                // 2, and point 240 gives 240 / 32 + 1 = 8.
                if (numdev % 32 == 0) PtrDevPrg.Zona_A -= 1;
                // The zone mask copies the panel event mask, so the zone receives the same events
                // the point reports to the panel.
                PtrDevPrg.MaskZona_A = PtrDevPrg.MaskPanel;
            }
            else
            {
                // Every loop type other than ARGUS takes these defaults, and the Apollo tables
                // below decide the rest.
                PtrDevPrg.EWSensitivity = 40;
                // These defaults stand unless a table match below changes them. Only the
                // AP_OTTICO_40 case changes the sensitivities.
                PtrDevPrg.DaySensitivity = 55;
                PtrDevPrg.NightSensitivity = 55;

                // The same Type-indexed lookup as the ARGUS branch, but in the ApolloTypes table.
                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_OTTICO_40)                               //GESTIONE 2 LIV DI SMOKE
                {
                    // Column 5 of ApolloSupportedFeatures selects the sensitivity scale: 3 when
                    // the flag is 1, otherwise 55.
                    if (vFormLoop.ApolloSupportedFeatures[PtrDevPrg.Type, 5] == 1)
                    {
                        PtrDevPrg.DaySensitivity = 3;
                        PtrDevPrg.NightSensitivity = 3;
                    }
                    else
                    {
                        PtrDevPrg.DaySensitivity = 55;
                        PtrDevPrg.NightSensitivity = 55;
                    }
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.PointMask = myLib.general.SetBit16(PtrDevPrg.PointMask, vFormLoop.AM_FireAlarm, true);
                }

                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_TERMICO_41)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                }

                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_OTTICO_TERMICO_42)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, vFormLoop.AM_FireAlarm, true);
                }

                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_CALL_POINT_43)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, vFormLoop.AM_FireAlarm, true);
                }

                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_MODULO_IN_44)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, vFormLoop.AM_FireAlarm, true);
                }
                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_MODULO_OUT_45)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);
                    // The copy of MaskPanel into MaskZona_A at the end of this branch replaces
                    // this value. The fire-alarm bit survives because MaskPanel already holds it.
                    PtrDevPrg.MaskZona_A = myLib.general.SetBit16(PtrDevPrg.MaskZona_A, vFormLoop.AM_FireAlarm, true);
                }
                // AP_OLD_CP has the value 7, the same as AP_SIRENA_46, so any table entry equal to
                // 7 takes this branch.
                if (vFormLoop.ApolloTypes[PtrDevPrg.Type] == AP_OLD_CP)
                {
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_Fault, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_PreAlarm, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, vFormLoop.AM_FireAlarm, true);

                }

                //Assegnamento delle zone - No zona 0
                PtrDevPrg.Zona_A = (byte)(numdev / 32 + 1);
                // The same zone formula as the ARGUS branch: point 64 gives 64 / 32 + 1 = 3, and
                // then 2 because 64 is a multiple of 32.
                if (numdev % 32 == 0) PtrDevPrg.Zona_A -= 1;
                PtrDevPrg.MaskZona_A = PtrDevPrg.MaskPanel;
            }
            vFormLoop.Dispose();                 
        }

        /// <summary>
        /// Has an empty body. Calls to it change nothing.
        /// </summary>
        public static void InizializzaAttributiDevice(string Firmware, ref T_LoopDevPrg Device,
            bool Presente, byte sel, byte Type, byte ImageIndex, bool Sensore, bool Modulo)
        {
        }

        /// <summary>
        /// Resets one loop point for the given loop and device type and writes its EmergencyConfig
        /// byte. Order matters. The loop-type switch sets sensitivity and the low EmergencyConfig
        /// bits first. Then the device class (ValSens) is worked out, and finally 0x80 or 0x81 is
        /// ORed on top. For example, an ARGUS sounder gets 0x08 and then 0x08 | 0x80 = 0x88.
        /// </summary>
        public static void InitLoopDevicePrg(byte LoopNum, byte DevNum, byte TipoLoop,byte tipoDevice, ref T_LoopDevPrg PtrDevPrg,ref  byte EmergencyConfig)
        {
            // Class 0 stays when none of the category tables matches.
            byte ValSens = 0;
            // Zone from loop and point: ((1 + LoopNum) * DevNum / 32) + 1. LoopNum 0 with DevNum
            // 40 gives 40 / 32 + 1 = 2. LoopNum 1 with DevNum 40 gives 80 / 32 + 1 = 3.
            // Convert.ToByte throws OverflowException if the result passes 255. The largest
            // inputs, 7 and 240, give 1920 / 32 + 1 = 61.
            PtrDevPrg.Zona_A = System.Convert.ToByte(((1 + LoopNum) * DevNum / 32) + 1);
            // Unlike InizializzaDispositiviDiLoop, this reset leaves Descrizione, Status.Enrolled
            // and Status.MoreInfo untouched. MaskZona_A is written only at the very end.
            PtrDevPrg.Zona_B = 255;
            PtrDevPrg.Zona_C = 255;
            PtrDevPrg.Group1 = 255;
            PtrDevPrg.Group2 = 255;
            PtrDevPrg.Group3 = 255;
            PtrDevPrg.MaskZona_B = 0;
            PtrDevPrg.MaskGroup1 = 0;
            PtrDevPrg.MaskGroup2 = 0;
            PtrDevPrg.MaskGroup3 = 0;
            PtrDevPrg.AllZones = 0;
            PtrDevPrg.MaskPanel = 0;
            PtrDevPrg.InputOption = 0;
            PtrDevPrg.SpecialAction = 0;
            PtrDevPrg.LoopTrigger = LoopNum;
            PtrDevPrg.PointTrigger = DevNum;
            PtrDevPrg.PointMask = 0;
            PtrDevPrg.OutMaskPanel = 0;
            PtrDevPrg.OutMaskZona_A = 0;
            PtrDevPrg.OutMaskZona_B = 0;
            PtrDevPrg.FollowSignal = 0;
            PtrDevPrg.OutputOption = 0;
            // PointMode starts from 0. The branches below either add bits to it or rebuild it.
            PtrDevPrg.PointMode = 0;
            PtrDevPrg.Endurance = FERMO_W;

            PtrDevPrg.Status.Typology = 0;
            // Cleared before the switch so that only the bits chosen below end up set.
            EmergencyConfig = 0;

            switch (TipoLoop)
            {
                case SP_LOOP_ARGUS:
                    // The same ARGUS sensitivities as InizializzaDispositiviDiLoop: 2, 2 and 130.
                    PtrDevPrg.DaySensitivity = 2;
                    PtrDevPrg.NightSensitivity = 2;
                    PtrDevPrg.EWSensitivity = 130;

                    // 0x02 marks output and zone-interface modules, and 0x08 marks sounder-type
                    // devices.
                    if (IsArgusSetModuleStatus(tipoDevice)) { EmergencyConfig = 0x02; }
                    // Runs after the module-status check. A type that matched both would be left
                    // with 0x08, not 0x02.
                    if (IsArgusSetSounderTone(tipoDevice)) { EmergencyConfig = 0x08; }

                    break;
                case SP_LOOP_TALMENEX:
                    PtrDevPrg.DaySensitivity = 2;
                    PtrDevPrg.NightSensitivity = 2;
                    // TALMENEX defaults are 2, 2 and 60 for both EW values. Gas, lamp and sounder
                    // devices replace some of them below.
                    PtrDevPrg.EWSensitivity = 60;
                    PtrDevPrg.EW2Sensitivity = 60;
                    // AP_GAS_50 is in this list, so gas devices keep 0x04 while the gas branch
                    // below changes only their sensitivities.
                    if (IsTalmenex_B_OUTPUT(tipoDevice)) { EmergencyConfig = 0x04; } // LOOP_MODULE
                    // Gas devices with MoreInfo set end with Day 100, EW 40 and EW2 80, and keep
                    // Night 2. Otherwise they end with Day 150, Night 80 and EW 60, and EW2 stays
                    // 60.
                    if (IsTalmenex_GAS(tipoDevice))
                    {
                        // Status.MoreInfo is not reset by this method, so the gas branch follows
                        // whatever value the device already holds.
                        if (PtrDevPrg.Status.MoreInfo != 0)
                        {
                            PtrDevPrg.DaySensitivity = 100;
                            PtrDevPrg.EW2Sensitivity = CORRENTE_CENTRALE;

                            PtrDevPrg.EWSensitivity = 40;
                        }
                        else
                        {
                            PtrDevPrg.DaySensitivity = 150;
                            PtrDevPrg.NightSensitivity = CORRENTE_CENTRALE;
                            PtrDevPrg.EWSensitivity = 60;
                        }
                    }
                    else if (tipoDevice == AP_LAMP)
                    {
                        PtrDevPrg.EWSensitivity = 100;
                        PtrDevPrg.EW2Sensitivity = 255;
                    }
                    else if (tipoDevice == AP_SIRENA_46)
                    {
                        PtrDevPrg.EWSensitivity = 130;
                        PtrDevPrg.EW2Sensitivity = 140;
                        PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)5, false);//Imposto "On/Off"
                        PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)6, true);//Imposto "Int/ext" selezionandolo
                        PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)7, false);//Imposto Manual Demand deselezionato
                        PtrDevPrg.InputOption = myLib.general.SetBit(PtrDevPrg.InputOption, (byte)0, true); //Imposto point monitor as alarm "Iso"
                    }
                    break;
                // Every loop type not named above, WIZMART and LGX included, takes the Apollo
                // defaults.
                default: //SP_LOOP_APOLLO
                    // AP_DISC_SOUNDER_31 and AP_DISC_MCP are not in the discovery list, so they
                    // get 55 like the other devices.
                    if (IsApolloDiscovery(tipoDevice))
                    {
                        PtrDevPrg.DaySensitivity = 3;
                        PtrDevPrg.NightSensitivity = 3;
                        PtrDevPrg.EWSensitivity = 40;
                    }
                    else
                    {
                        PtrDevPrg.DaySensitivity = 55;
                        PtrDevPrg.NightSensitivity = 55;
                        PtrDevPrg.EWSensitivity = 40;
                    }
                    // Example: AP_SOUNDER (1) on an APOLLO loop gets 0x04 here, then class 3 from
                    // HasModulo, then class 6 from HasSounder. EmergencyConfig ends as 0x04 | 0x80
                    // = 0x84.
                    if (IsApollo_B_OUTPUT(tipoDevice)) { EmergencyConfig = 0x04; }

                    break;
            }
            bool Input, Output;
            Input = false; Output = false;
            // ValSens classes: 1 = analog sensor, 2 = input, 3 = output, 4 = input and output, 5 =
            // call point, 6 = sounder. A sensor rules out the module check, but the call-point and
            // sounder checks below run anyway and overwrite the class. For example, an ARGUS call
            // point first becomes 2 (input module) and then 5.
            if (HasSensore(TipoLoop, tipoDevice))
            {
                // Class 1 means an analog sensor. On TALMENEX loops PointMode is rebuilt, and
                // elsewhere only bit 0 is added.
                ValSens = 1;
                if (TipoLoop == SP_LOOP_TALMENEX)
                {
                    // On TALMENEX loops PointMode is rebuilt from 0. Bits 0, 2, 3 and 7 are set, so
                    // the final value is 0x8D.
                    PtrDevPrg.PointMode = 0;
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)5, false);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)6, false);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)7, true);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)4, false);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)3, true);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)0, true);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)2, true);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)1, false);
                } else
                {
                    // On other loop types PointMode is still 0 from the reset, so a sensor ends
                    // with 0x01.
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)0, true);
                }
            }else 
            {
                // HasModulo writes Input and Output through ref. They stay false when it returns
                // false.
                if (HasModulo(TipoLoop, tipoDevice,ref Input,ref Output))
                {
                    // Input and output together take precedence. An input-only module gives 2 and
                    // an output-only module gives 3.
                    if (Input && Output)
                     ValSens = 4; 
                     else
                        if (Input) ValSens = 2;
                        else
                          if (Output) ValSens = 3;
                
                    // TALMENEX modules get PointMode 0x05 (bits 0 and 2).
                    if(TipoLoop == SP_LOOP_TALMENEX )
                    {
                        PtrDevPrg.PointMode = 0;
                        PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)0, true);
                        PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)2, true);
                    }                    
                }
            }

            // This runs whether or not the sensor test matched. A TALMENEX AP_CALL_POINT_43 goes
            // from class 2 to class 5 and keeps PointMode 0x05.
            if (HasCallPoint(TipoLoop, tipoDevice))
            {
                ValSens = 5;
                if (TipoLoop == SP_LOOP_TALMENEX)
                {
                    PtrDevPrg.PointMode = 0;
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)0, true);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)2, true);
                }               
            }               
 
            // Checked last, so a sounder ends as class 6 even when HasModulo has already given it
            // class 3.
            if (HasSounder(TipoLoop, tipoDevice))
            {
                ValSens = 6;
                if (TipoLoop == SP_LOOP_TALMENEX)
                {
                    PtrDevPrg.PointMode = 0;
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)0, true);
                    PtrDevPrg.PointMode = myLib.general.SetBit(PtrDevPrg.PointMode, (byte)2, true);
                }

            }

            // Class 0 (nothing matched) leaves both masks at 0 and EmergencyConfig with only the
            // loop-type bits.
            switch (ValSens)
            {
                // Class 1 ends with InputOption 0x09, MaskPanel 0x8240 (bits 15, 9 and 6),
                // PointMask 0x8200, OutputOption 0x02 and EmergencyConfig bits 0x81. A TALMENEX
                // AP_OTTICO_40, for example, ends with EmergencyConfig 0x81 and PointMode 0x8D.
                case 1: // Dev type = Analogic
                    PtrDevPrg.InputOption = myLib.general.SetBit(PtrDevPrg.InputOption, (byte)0, true); //-> Default ISO
                    PtrDevPrg.InputOption = myLib.general.SetBit(PtrDevPrg.InputOption, (byte)3, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)15, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)9, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)6, true);
                    PtrDevPrg.PointMask = myLib.general.SetBit16(PtrDevPrg.PointMask, (byte)15, true);
                    PtrDevPrg.PointMask = myLib.general.SetBit16(PtrDevPrg.PointMask, (byte)9, true);
                    PtrDevPrg.OutputOption = myLib.general.SetBit(PtrDevPrg.OutputOption, (byte)1, true);
                    EmergencyConfig = (byte)(EmergencyConfig | 0x81);
                    break;
                // Class 2 ends with InputOption 0x08 and the same MaskPanel 0x8240, but without
                // the point mask or the output option.
                case 2: // Dev type = Convenzionale Input
                    PtrDevPrg.InputOption = myLib.general.SetBit(PtrDevPrg.InputOption, (byte)3, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)15, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)9, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)6, true);
                    EmergencyConfig = (byte)(EmergencyConfig | 0x81);
                    break;
                // Class 3 ends with MaskPanel 0x0040, OutMaskPanel 0x8000, and 0x80 without bit 0.
                case 3: // Dev type = Convenzionale Output
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)6, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, (byte)15, true);
                    EmergencyConfig = (byte)(EmergencyConfig | 0x80);
                    break;
                // Class 4 combines the class 2 input settings with the class 3 output mask.
                case 4: // Dev type = Convenzionale Input & Output
                    PtrDevPrg.InputOption = myLib.general.SetBit(PtrDevPrg.InputOption, (byte)3, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)15, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)9, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)6, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, (byte)15, true);
                    EmergencyConfig = (byte)(EmergencyConfig | 0x81);
                    break;
                // Class 6 is written before case 5 and gives the same masks as class 3: MaskPanel
                // 0x0040, OutMaskPanel 0x8000 and 0x80.
                case 6: // Dev type = Sounder
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)6, true);
                    PtrDevPrg.OutMaskPanel = myLib.general.SetBit16(PtrDevPrg.OutMaskPanel, (byte)15, true);
                    EmergencyConfig = (byte)(EmergencyConfig | 0x80);
                    break;
                // Class 5 ends with MaskPanel 0x8040 (bits 15 and 6) and no input option. An ARGUS
                // AR_CALL_POINT ends here with EmergencyConfig 0x81.
                case 5: // Dev type = Call Point su Analogico
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)15, true);
                    PtrDevPrg.MaskPanel = myLib.general.SetBit16(PtrDevPrg.MaskPanel, (byte)6, true);
                    EmergencyConfig = (byte)(EmergencyConfig | 0x81);
                    break;
            }
            // Done last so the zone mask copies the panel mask the switch has just built.
            PtrDevPrg.MaskZona_A = PtrDevPrg.MaskPanel;
        }

        /// <summary>
        /// TALMENEX device codes whose EmergencyConfig takes 0x04.
        /// </summary>
        private static bool IsTalmenex_B_OUTPUT(byte tipodevice)
        {
            // InitLoopDevicePrg calls this only for SP_LOOP_TALMENEX. The values 6..11 name other
            // devices in the AP_ table of the other loop types.
            if (tipodevice == AP_MODULO_OUT_45 || tipodevice == AP_SIRENA_46 || tipodevice == AP_MODULO_IN_OUT_47 || tipodevice == AP_MICRO_48 || tipodevice == AP_MODULO_ZON_49 || tipodevice == AP_GAS_50)
                return true;
            return false;            
        }
      
        /// <summary>
        /// InitLoopDevicePrg calls this only inside the SP_LOOP_TALMENEX case, where 11 means
        /// AP_GAS_50. On loop types 1, 2 and 4 the same value is AP_UNKNOWN_0B.
        /// </summary>
        private static bool IsTalmenex_GAS(byte tipodevice)
        {
            if (tipodevice == AP_GAS_50) return true;
            return false;
        }

        public static bool IsApolloDiscovery(byte tipodevice)
        {
            // Five discovery codes. InitLoopDevicePrg gives them sensitivity 3 instead of 55.
            if (tipodevice == AP_DISC_OPTIC_SMOKE || tipodevice == AP_DISC_MULTISENSOR ||
                tipodevice == AP_DISC_IONE_SMOKE || tipodevice == AP_DISC_TEMPERATURE ||
                tipodevice == AP_DISC_CO)
                return true;

            return false;            
        }
        
        /// <summary>
        /// Apollo device codes whose EmergencyConfig takes 0x04.
        /// </summary>
        public static bool IsApollo_B_OUTPUT(byte tipodevice)
        {
            // Ten codes. On loop types other than ARGUS and TALMENEX, InitLoopDevicePrg sets
            // EmergencyConfig to 0x04 for them.
            if (tipodevice == AP_SOUNDER || tipodevice == AP_MAINS_SWITCH ||
                tipodevice == AP_INPUT_OUTPUT || tipodevice == AP_XP95A_SOUNDER ||
                tipodevice == AP_SWITCH_MON_PLUS || tipodevice == AP_THREE_IO ||
                tipodevice == AP_FLAME_DETECT || tipodevice == AP_OUTPUT ||
                tipodevice == AP_XP95A_SW_IO || tipodevice == AP_DISC_SOUNDER_31)
                return true;

            return false;            
        }
      
        public static bool IsArgusSetModuleStatus(byte tipodevice)
        {
            // The four codes here and the four in IsArgusSetSounderTone share none, so at most one
            // of the two sets EmergencyConfig for a given device.
            if (tipodevice == AR_OUTPUT_MODULE || tipodevice == AR_OUT_MINI_MODULE ||
                tipodevice == AR_RADIO_OUTPUT || tipodevice == AR_Interfaccia_zona_convenzionale)
                return true;

            return false;             
        }
      
        public static bool IsArgusSetSounderTone(byte tipodevice)
        {
            if (tipodevice == AR_SOUNDER || tipodevice == AR_Lampeggiatore ||
                tipodevice == AR_SOUNDER_Lampeggiatore || tipodevice == AR_RADIO_SOUNDER)
                return true;

            return false;
        }

        /// <summary>
        /// Only clears the list. No branch adds items.
        /// </summary>
        public static void ImpostaListImg(ref ListView myList, byte LoopType, byte DeviceType)
        {
            myList.Items.Clear();
            if (LoopType == SP_LOOP_ARGUS)
            {
                switch (DeviceType)
                {
                    case 0:
                        break;
                }
            }
            else
                if (LoopType == SP_LOOP_APOLLO)
                {
                    return;
                }
                else
                    if (LoopType == SP_LOOP_TALMENEX)
                    {
                        return;
                    }
                    else
                        if (LoopType == SP_LOOP_LGX)
                        {
                            return;
                        }
            
        }

        /// <summary>
        /// Tells whether the device is an analog sensor. Here loop type 4 shares the AP_ table with
        /// loop types 1 and 2. Device codes 0 and 255 return false.
        /// </summary>
        public static bool HasSensore(byte tipoloop, byte tipodevice)
        {
            bool vAns;
            vAns = false;
            // Codes 0 and 255 are rejected first.
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                // ARGUS: every wired thermal and optical code 1..7, plus the radio sensor codes.
                case 0:
                    switch (tipodevice)
                    {
                        case AR_PHOTO_SENSOR:   //1 
			            case AR_PHOTO_TERMAL:   //2
			            case AR_THERMAL_ROR:     //3
			            case AR_THERMAL_FIXED:   //4
			            case AR_THERMAL_FIXED_HT://5
			            case AR_THERMAL_DIFFER:  //6
                        case AR_THERMAL_FIX_DIF: //7
			            case AR_RADIO_PHOTO:     //32
			            case AR_RADIO_PHOTO_THER://33
			            case AR_RADIO_ROR:       //34
			            case AR_RADIO_FIXED:     //35
			            case AR_RADIO_FIXED_HT:  //36 
                        case AR_RADIO_THERM_DIF: //42
                        case AR_RADIO_FIX_DIF:   //43
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;

                    }
                    break;
                // Loop types 1, 2 and 4 share this list of twelve AP_ codes, which includes the
                // flame detector and the discovery sensors.
                case 2:
                case 1:
                case 4:
                    switch (tipodevice)
                    {
                        case AP_OPTIC_SMOKE:
						case AP_TEMPERATURE:
						case AP_BEAM_DETECT:
						case AP_TEMPERATURE_HT:
						case AP_MULTISENSOR:
						case AP_IONE_SMOKE:
						case AP_FLAME_DETECT: //Fiamma
						case AP_DISC_OPTIC_SMOKE:
                        case AP_DISC_TEMPERATURE:
                        case AP_DISC_MULTISENSOR:
                        case AP_DISC_IONE_SMOKE:
                        case AP_DISC_CO:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                // Loop type 3: the three detector codes 1..3.
                case 3:
                    switch (tipodevice)
                    {
                        case AP_OTTICO_40:
                        case AP_TERMICO_41:
                        case AP_OTTICO_TERMICO_42:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                   
            }
            return (vAns);
        }
        /// <summary>
        /// Sets inPut and outPut and returns true for modules. Any unmatched type clears both
        /// flags. The early return for codes 0 and 255 leaves the flags as the caller passed them.
        /// An unknown loop type also leaves them unchanged and returns false.
        /// </summary>
        public static bool HasModulo(byte tipoloop, byte tipodevice, ref bool inPut, ref bool outPut)
        {
            bool vAns;
            vAns = false;
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                // ARGUS: AR_CALL_POINT, the digital and analog inputs and their radio forms are
                // inputs. The output, sounder, AR_Lampeggiatore and remote-indicator codes are
                // outputs, and AR_Interfaccia_zona_convenzionale is both.
                case 0://ARGUS
                    switch (tipodevice)
                    {
                        case AR_CALL_POINT:
                        case AR_DIGITAL_INPUT:// Input digitale (ingresso convenzionale)
                        case AR_ANALOGUE_INPUT:
                        case AR_RADIO_INPUT_DIG:
                        case AR_RADIO_CALL_POINT:
                            vAns = true;
                            inPut = true;
                            outPut = false;
                            break;
                        case AR_OUTPUT_MODULE:// Uscita digitale (uscita convenzionale)
                        case AR_SOUNDER:
                        case AR_OUT_MINI_MODULE:
                        case AR_Lampeggiatore:
                        case AR_SOUNDER_Lampeggiatore:
                        case AR_Indicatore_remoto:
                        case AR_RADIO_OUTPUT:
                        case AR_RADIO_SOUNDER:
                            inPut = false;
                            outPut = true;
                            vAns = true;
                            break;
                        case AR_Interfaccia_zona_convenzionale:
                            vAns = true;
                            inPut = true;
                            outPut = true;
                            break;
                        default:
                            inPut = false;
                            outPut = false;
                            vAns = false;
                            break;
                    }
                    break;
                case 2:
                case 1:
                case 4:
                    switch (tipodevice)
                    {
                        // Loop types 1, 2 and 4: five codes count as both input and output,
                        // AP_UNKNOWN_1E and AP_UNKNOWN_21 among them.
                        case AP_INPUT_OUTPUT:
                        case AP_THREE_IO: // 3 INPUT/OUTPUT
                        case AP_XP95A_SW_IO: // 3 In/out
                        case AP_UNKNOWN_1E:
                        case AP_UNKNOWN_21:
                            vAns =true;
                            inPut = true;
                            outPut = true;
                            break;
                        case AP_SOUNDER:
                        case AP_MAINS_SWITCH:
                        case AP_XP95A_SOUNDER:
                        case AP_SWITCH_MONITOR:
                        case AP_OUTPUT:
                            vAns =true;
                            inPut = false;
                            outPut = true;
                            break;
                        case AP_ZONE_MON:
                        case AP_OLD_CP:
                        case AP_XP95A_MINI_PRIOR:
                        case AP_MINI_SWITCH_MON:
                        case AP_XP95A_PRIOR_SW:
                        case AP_MINI_SWITCH_INT:
                        case AP_CALL_POINT:
                        case AP_DISC_MCP:
                            vAns =true;
                            inPut = true;
                            outPut = false;
                            break;
                        default:
                            inPut = false;
                            outPut = false;
                            vAns =false;
                            break;
                    }
                    break;
                // Loop type 3: AP_LAMP (13) counts as an output module, and the in/out, micro,
                // zone and gas modules count as both.
                case 3:
                    switch (tipodevice)
                    {
                        case AP_CALL_POINT_43:
                        case AP_MODULO_IN_44:
                            vAns =true;
                            inPut = true;
                            outPut = false;
                            break;
                        case AP_MODULO_OUT_45:
                        case AP_SIRENA_46:
                        case AP_LAMP:
                            vAns =true;
                            inPut = false;
                            outPut = true;
                            break;
                        case AP_MODULO_IN_OUT_47:
                        case AP_MICRO_48:
                        case AP_MODULO_ZON_49:
                        case AP_GAS_50:
                            vAns =true;
                            inPut = true;
                            outPut = true;
                            break;

                        default:
                            inPut = false;
                            outPut = false;
                            vAns = false;
                            break;
                    }
                    break;
               
            }
            return (vAns);
        }

        /// <summary>
        /// Loop type 4 is not listed here, so it never reports a sounder.
        /// </summary>
        public static bool HasSounder(byte tipoloop, byte tipodevice)
        {
            bool vAns;
            vAns = false;
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                // ARGUS sounders are AR_SOUNDER, AR_SOUNDER_Lampeggiatore and AR_RADIO_SOUNDER.
                // AR_Lampeggiatore on its own is not counted.
                case 0:
                    switch (tipodevice)
                    {
                        case AR_SOUNDER:
                        case AR_SOUNDER_Lampeggiatore:
                        case AR_RADIO_SOUNDER:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                case 2:
                case 1:
                    switch (tipodevice)
                    {
                        case AP_SOUNDER:
                        case AP_XP95A_SOUNDER:
                        case AP_DISC_SOUNDER_31:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;

                // Loop type 3 counts AP_LAMP alongside AP_SIRENA_46.
                case 3:
                    switch (tipodevice)
                    {
                        case AP_SIRENA_46:
                        case AP_LAMP:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
            }
            return (vAns);
        }
        /// <summary>
        /// Covers loop types 0..3 only. Loop type 4 returns false.
        /// </summary>
        public static bool HasOutput(byte tipoloop, byte tipodevice)
        {
            bool vAns;
            vAns = false;
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                // ARGUS: the optical and some thermal detector codes are listed here together with
                // modules, sounders and AR_RADIO_MASTER.
                case 0:
                    switch (tipodevice)
                    {
                        case AR_PHOTO_SENSOR: //sensore di fumo
			            case AR_PHOTO_TERMAL: //sensore di fumo/calore
			            case AR_THERMAL_ROR:
			            case AR_THERMAL_FIXED_HT:
			            case AR_OUTPUT_MODULE:
			            case AR_SOUNDER: //sirena
			            case AR_OUT_MINI_MODULE:
			            case AR_Lampeggiatore: //lampeggiatore analogico
			            case AR_SOUNDER_Lampeggiatore: //sirena-lampeggiatore analogico
			            case AR_Interfaccia_zona_convenzionale: //int. zona convenzionale
			            case AR_Indicatore_remoto: //ind. remoto
			            case AR_RADIO_OUTPUT:
			            case AR_RADIO_SOUNDER: //sirena radio
			            case AR_RADIO_MASTER:
                            vAns =  true;
                            break;
                        default:
                            vAns =  false;
                            break;
                    }
                    break;
                // Loop types 1 and 2: detectors, sounders and I/O modules.
                case 2:
                case 1:
                    switch (tipodevice)
                    {
                        case AP_SOUNDER: //sirena
                        case AP_MAINS_SWITCH:
                        case AP_IONE_SMOKE:
                        case AP_OPTIC_SMOKE: //sensore di fumo
			            case AP_TEMPERATURE: // sensore di temperatura fissa
                        case AP_INPUT_OUTPUT:
			            case AP_XP95A_SOUNDER: //sirena XP95 analogica
			            case AP_TEMPERATURE_HT://sensore di temperatura alta
                        case AP_SWITCH_MON_PLUS:
                        case AP_THREE_IO:
			            case AP_OUTPUT: //modulo di uscita
			            case AP_XP95A_SW_IO: //3 io XP95 A.
			            case AP_MULTISENSOR: //sensore di fumo/temperatura
			            case AP_UNKNOWN_1E:
			            case AP_UNKNOWN_21:
                        case AP_DISC_IONE_SMOKE:
                        case AP_DISC_OPTIC_SMOKE:
                        case AP_DISC_TEMPERATURE:
                        case AP_DISC_CO:
			            case AP_DISC_SOUNDER_31:
                        case AP_DISC_MULTISENSOR:
                            vAns = true;
                            break;
                        default:
                            vAns =false;
                            break;
                    }
                    break;
                // Loop type 3: every named code except AP_CALL_POINT_43, AP_MODULO_IN_44 and
                // AP_PSU_Unit.
                case 3:
                    switch (tipodevice)
                    {
                        case AP_OTTICO_40:
                        case AP_TERMICO_41:
                        case AP_OTTICO_TERMICO_42:
                        case AP_MODULO_OUT_45:			 
			            case AP_SIRENA_46:		 
			            case AP_MODULO_IN_OUT_47:
			            case AP_MICRO_48:		 
			            case AP_MODULO_ZON_49:
			            case AP_GAS_50:
			            case AP_LAMP:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                    
            }
            return (vAns);
        }
        /// <summary>
        /// Loop type 4 shares the AP_ table with loop types 1 and 2.
        /// </summary>
        public static bool HasInput(byte tipoloop, byte tipodevice)
        {
            bool vAns;
            vAns = false;
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                // ARGUS: detectors, call points, analog inputs and the zone interface, wired and
                // radio.
                case 0:
                    switch (tipodevice)
                    {
                        case AR_PHOTO_SENSOR:  // Sensore di fumo
			            case AR_PHOTO_TERMAL:  //sensore di fumo/calore
			            case AR_THERMAL_ROR:   //Sensore di calore RoR
			            case AR_THERMAL_FIXED_HT:
			            case AR_CALL_POINT:
			            case AR_ANALOGUE_INPUT:
			            case AR_Interfaccia_zona_convenzionale: //Interfaccia zona convenzionale
			            case AR_RADIO_PHOTO: //Sensore di fumo radio
			            case AR_RADIO_PHOTO_THER: //Sensore di fumo / calore radio
			            case AR_RADIO_CALL_POINT:
			            case AR_RADIO_INPUT_DIG: //Input digitale radio
			            case AR_RADIO_FIX_DIF:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                // Loop types 1, 2 and 4: the widest list, which includes the radio codes 51..55
                // and AP_DISC_SOUNDER_31.
                case 2:
                case 1:
                case 4:
                    switch (tipodevice)
                    {
                        case AP_MAINS_SWITCH:
                        case AP_IONE_SMOKE:     //Sensore di fumo di tipo Ionico
                        case AP_ZONE_MON:
                        case AP_OPTIC_SMOKE:    // Sensore di fumo
			            case AP_TEMPERATURE:    // sensore di temperatura fissa
			            case AP_OLD_CP:
			            case AP_INPUT_OUTPUT:
			            case AP_XP95A_MIN_SW_MON:
			            case AP_SWITCH_MONITOR:
			            case AP_BEAM_DETECT:
			            case AP_TEMPERATURE_HT: //sensore di temperatura alta
			            case AP_XP95A_MINI_PRIOR:
			            case AP_MINI_SWITCH_MON:
			            case AP_SWITCH_MON_PLUS://XP95 A. con SWITCH MON +
			            case AP_XP95A_SW_MON:   //XP95 A. monitor modulo
			            case AP_THREE_IO:       //3 IN/OUT
			            case AP_FLAME_DETECT:   //Fiamma
			            case AP_XP95A_PRIOR_SW:
			            case AP_XP95A_SW_IO:    //3 io XP95 A.
			            case AP_MULTISENSOR:    //sensore di fumo/temperatura
			            case AP_MINI_SWITCH_INT:
			            case AP_CALL_POINT:
			            case AP_UNKNOWN_1E: //allarme tecnico
			            case AP_UNKNOWN_21:
			            case AP_DISC_IONE_SMOKE:
			            case AP_DISC_OPTIC_SMOKE:
			            case AP_DISC_TEMPERATURE:
			            case AP_DISC_CO:
			            case AP_DISC_SOUNDER_31:
			            case AP_RADIO_PHOTO_THER_33: //sens. rad. fumo/calore
			            case AP_RADIO_PHOTO_34:
			            case AP_RADIO_THERM_A1R_35://sens. rad. calore A1R
			            case AP_RADIO_THERM_CS_36:
			            case AP_RADIO_CALL_POINT_37:
			            case AP_DISC_MULTISENSOR:
			            case AP_DISC_MCP:
                            vAns =  true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                // Loop type 3: every code except the output-only ones (_45, _46 and AP_LAMP) and
                // AP_PSU_Unit.
                case 3:
                    switch (tipodevice)
                    {
                        case AP_OTTICO_40:
			            case AP_TERMICO_41:
			            case AP_OTTICO_TERMICO_42:
			            case AP_CALL_POINT_43:
			            case AP_MODULO_IN_44:
			            case AP_MODULO_IN_OUT_47:
			            case AP_MICRO_48:
			            case AP_MODULO_ZON_49:
			            case AP_GAS_50:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                
            }
            return (vAns);
        }
        /// <summary>
        /// Tells whether a device is a call point: AR_CALL_POINT or AR_RADIO_CALL_POINT on loop
        /// type 0, AP_CALL_POINT or AP_RADIO_CALL_POINT_37 on types 1, 2 and 4, and
        /// AP_CALL_POINT_43 on type 3. Codes 0 and 255 and other loop types return false.
        /// </summary>
        public static bool HasCallPoint(byte tipoloop, byte tipodevice)
        {
            bool vAns;
            vAns = false;
            if (tipodevice == 0 || tipodevice == 255) return false;

            switch (tipoloop)
            {
                case 0:
                    switch (tipodevice)
                    {
                        case AR_CALL_POINT:
                        case AR_RADIO_CALL_POINT:

                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
                case 2:
                case 1:
                case 4:
                    switch (tipodevice)
                    {
                        case AP_CALL_POINT:
                        case AP_RADIO_CALL_POINT_37:
                            vAns =true;
                            break;
                        default:
                            vAns =false;
                            break;
                    }
                    break;
                case 3:
                    switch (tipodevice)
                    {
                        case AP_CALL_POINT_43:
                            vAns = true;
                            break;
                        default:
                            vAns = false;
                            break;
                    }
                    break;
            }
            return (vAns);
        }
        /// <summary>
        /// Maps a hardware device code to its SP_ software index by searching type[] within the
        /// index range of the loop family. The first match wins. If nothing matches, TipoHW comes
        /// back unchanged. type must hold at least 237 entries, because the TALMENEX range runs to
        /// index 236.
        /// </summary>
        public static byte TrovaTipoSW(byte TipoHW,byte TipoLoop, byte[] type)
        {
            // A byte index is enough: the largest bound is 237, so i never wraps.
            byte i;
            switch(TipoLoop)
            {
                case SP_1_LOOP://Tipo loop 0
                    // Searches indexes 31..56, that is SP_ARGUS_V100 through SP_ARGUS_SGW2W_SLAVE.
                    for (i = 31; i < 57; i++)
                    {
                        if (type[i] == TipoHW)
                            return i;
                    }
                     break;
                case SP_LOOP_WIZMART://Tipo loop 1
                    for (i = 155; i < 161; i++)
                    {
                        if (type[i] == TipoHW)
                            return i;
                    }
                    break;
                case SP_LOOP_LGX://Tipo loop 4
                    for (i = 181; i < 189; i++)
                    {
                        if (type[i] == TipoHW)
                            return i;
                    }
            
                    break;
                case SP_LOOP_APOLLO://Tipo loop 2
                    // Searches indexes 77..152. The upper bound stops before the last unused
                    // Apollo slots.
                    for (i = 77; i < 153; i++)
                    {
                        if (type[i] == TipoHW)
                            return i;
                    }
                    break;
                case SP_LOOP_TALMENEX://Tipo loop 3
                    for (i = 209; i < 237; i++)
                    {
                        if (type[i] == TipoHW)
                            return i;
                    }
                    break;
            }
            // Loop types without a case, UNDEFINED included, fall straight through to here. A
            // result equal to TipoHW can therefore mean a match at that index or no match at all.
            return TipoHW;
        }

        /// <summary>
        /// Valore a 16 bit della RAM per i controlli numerici.
        /// </summary>
        public static object ConvertiUInt16ToObject(ushort valore)
        {
            // The box holds a UInt16, so unboxing it as int throws InvalidCastException. Callers
            // need to unbox it as ushort or go through Convert.
            return valore;
        }

        /// <summary>
        /// Valore di un controllo numerico entro [minimo, massimo]; fuori intervallo vale predefinito.
        /// </summary>
        public static int ConvertiValueToInt(decimal valore, decimal minimo, decimal massimo, decimal predefinito)
        {
            // Both limits are inclusive. The cast truncates toward zero, so 12.7 gives 12.
            // Example: 0 with limits 1..10 and default 5 gives 5.
            if (valore < minimo || valore > massimo) return (int)predefinito;
            return (int)valore;
        }

        /// <summary>
        /// True when the name of the current input language contains "Russian" or "Bulgarian". Any
        /// exception while reading the culture gives false.
        /// </summary>
        public static bool CirillicConversion()
        {
            try
            {
                
                // EnglishName is the culture's English display name, so any regional variant of
                // either language also matches.
                if (System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Russian")) return true;
                if (System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Bulgarian")) return true;
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Converts a digit string from baseIn to baseOut, both 2..36. It returns "-" for a base
        /// out of range or a blank input, returns the input unchanged when the bases match, and
        /// returns the exception message if parsing throws. Example: "FF" from base 16 to base 10
        /// gives 15 * 16 + 15 = 255. "255" from base 10 to base 2 gives "11111111".
        /// </summary>
        public static string ConvertAny2Any(string valueIn, int baseIn, int baseOut)
        {
            // sError doubles as the result: it starts as the "-" marker and is later overwritten
            // with the digits. A null valueIn throws NullReferenceException at ToUpper, which is
            // outside the try.
            string sError = "-";
            // Upper case lets lowercase letters match the digit table.
            valueIn = valueIn.ToUpper();
            //Controllo le basi: devono stare fra 2 e 36
            if (baseIn < 2 || baseIn > 36 || baseOut < 2 || baseOut > 36)
                return sError;

            // A string made only of spaces counts as blank.
            if (valueIn.Trim().Length == 0) return sError;

            //Se le basi coincidono, non c'e' nulla da convertire
            if (baseIn == baseOut) return valueIn;

            // The intermediate value is a double, so inputs above 2^53 no longer keep every digit
            // exact.
            double valueInDecimal = 0;

            #region Codice Conversione
            // Parsing and conversion sit inside the try, so a double.Parse failure such as "12x"
            // in base 10 returns the exception message instead of throwing.
            try
            {
                //Caso decimale: cast diretto a numero
                if (baseIn == 10)
                    valueInDecimal = double.Parse(valueIn);
                else
                {
                    //Per ogni cifra

                    char[] valueInArray = valueIn.ToCharArray();
                    // Counts down from the string length, so the first character gets the highest
                    // power. For "FF", 'F' gets 16^1 and the next 'F' gets 16^0.
                    int fattorePotenza = valueInArray.Length;
                    for (int i = 0; i < valueInArray.Length; i++)
                    {
                        //Ne ricavo il valore decimale
                        int cifraDecimale = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(valueInArray[i]);

                        //Controllo che la cifra sia inferiore alla baseIn
                        if (cifraDecimale < 0 || cifraDecimale > baseIn - 1)
                            return sError;

                        //Moltiplico la cifra per la base elevata al fattore
                        fattorePotenza--;
                        // Example: "1A" in base 16 adds 1 × 16^1 and 10 × 16^0, which is 26 in
                        // all. A character outside the table, such as '-' or a space, gives
                        // IndexOf -1 and returns "-".
                        valueInDecimal += cifraDecimale * Math.Pow(baseIn, fattorePotenza);
                    }
                }

                // For base 10 the double is printed directly, so 255 prints as "255".
                if (baseOut == 10)
                    sError = valueInDecimal.ToString();
                else
                {
                    //Divisioni successive per la nuova base
                    sError = "";
                    // Builds the digits from least to most significant by repeated division. An
                    // input of 0 or a negative value skips the loop and leaves "".
                    while (valueInDecimal > 0)
                    {
                        // Example: 26 to base 2. The remainders 0, 1, 0, 1, 1 come out last digit
                        // first and are prepended, giving "11010".
                        int resto = (int)(valueInDecimal % baseOut);
                        valueInDecimal = (valueInDecimal - resto) / baseOut;
                        sError = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(resto, 1) + sError;
                    }
                }

                // An empty result means the value was not positive, and it is reported as "0".
                if (sError == "") sError = "0";

            }
            catch (Exception dbException)
            {
                // The return value is then the exception text, not digits and not "-".
                sError = dbException.Message;
            }



            return sError;
            #endregion


        }

        /// <summary>
        /// Reallocates the point arrays of loop quale and resets all 241 points using the Type the
        /// loop already holds. Any previous point data is discarded.
        /// </summary>
        public static void InizializzaUnLoop(ref T_LoopPrg Loops, ref globaldef.globaldatatype.StringheGlobaliType Stringhe, byte quale)
        {

            // quale must be 0..7, or the index throws. It also becomes each point's LoopTrigger.
            Loops.Loop[quale].Device = new T_LoopDevPrg[MAX_DEVICES_LOOP];
            Loops.Loop[quale].EmergencyConfig = new byte[MAX_DEVICES_LOOP];

            // The points use the Type the loop already holds, so a new Type has to be stored first
            // for the points to follow it.
            for (int j = 0; j < MAX_DEVICES_LOOP; j++)
                InizializzaDispositiviDiLoop(ref Loops.Loop[quale].Device[j], quale, j, Loops.Loop[quale].Type);

        }
        /// <summary>
        /// Only reallocates the arrays. The points are left at their default zero values and are
        /// not initialised.
        /// </summary>
        public static void InizializzaUnLoop2(ref T_LoopPrg Loops, ref globaldef.globaldatatype.StringheGlobaliType Stringhe, byte quale)
        {

            Loops.Loop[quale].Device = new T_LoopDevPrg[MAX_DEVICES_LOOP];
            Loops.Loop[quale].EmergencyConfig = new byte[MAX_DEVICES_LOOP];

        }

        /// <summary>
        /// Resets one loop for the given firmware and brand. Firmware must have at least three
        /// characters for Substring. The bit changes in BoardOptions only touch firmware that
        /// starts with "2.0".
        /// </summary>
        public static void InizializzaLoop2_00(ref T_LoopPrg Loops, byte Loop_Base, globaldef.globaldatatype.DatiAnagrafici _Cliente, string Brand)
        {
            // Loop_Base must be 0..7.
            Loops.Loop[Loop_Base].Status.Enrolled = false;
            Loops.Loop[Loop_Base].Status.Enabled = false;
            Loops.Loop[Loop_Base].MaxNumLedOn = AZIONETELEFONICA_SIZE;
            Loops.Loop[Loop_Base].MaxNumRemoteOn = AZIONETELEFONICA_SIZE;
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                // Clears bit 1 and sets bits 0, 2 and 3, leaving bits 4..7 as they were. A
                // BoardOptions of 0 becomes 0x0D, and 0x32 becomes 0x3D.
                Loops.Loop[Loop_Base].BoardOptions = myLib.general.SetBit(Loops.Loop[Loop_Base].BoardOptions, (byte)1, false);
                Loops.Loop[Loop_Base].BoardOptions = myLib.general.SetBit(Loops.Loop[Loop_Base].BoardOptions, (byte)2, true);
                Loops.Loop[Loop_Base].BoardOptions = myLib.general.SetBit(Loops.Loop[Loop_Base].BoardOptions, (byte)3, true);
                Loops.Loop[Loop_Base].BoardOptions = myLib.general.SetBit(Loops.Loop[Loop_Base].BoardOptions, (byte)0, true);
            }

            // The type stays UNDEFINED unless the firmware is exactly "1.00" or "2.00" and the
            // brand is one of those listed.
            Loops.Loop[Loop_Base].Type = UNDEFINED;
            string firmware = _Cliente.Firmware;
            // The match is on the whole string. "2.01" passes the "2.0" prefix test above but
            // matches neither case, so its loop stays UNDEFINED.
            switch (firmware)
            {
                case "1.00":
                    switch (Brand)
                    {
                        case "Talmenex": Loops.Loop[Loop_Base].Type = SP_LOOP_ARGUS; break;
                        case "Guard": Loops.Loop[Loop_Base].Type = SP_LOOP_WIZMART; break;
                        case "Lince": Loops.Loop[Loop_Base].Type = SP_LOOP_ARGUS; break;
                    }
                    break;
                // Here "2.00" maps the brands exactly as "1.00" does.
                case "2.00":
                    switch (Brand)
                    {
                        case "Talmenex": Loops.Loop[Loop_Base].Type = SP_LOOP_ARGUS; break;
                        case "Guard": Loops.Loop[Loop_Base].Type = SP_LOOP_WIZMART; break;
                        case "Lince": Loops.Loop[Loop_Base].Type = SP_LOOP_ARGUS; break;
                    }
                    break;
            }

            // Points are reset after Type is chosen, because InizializzaDispositiviDiLoop picks
            // the ARGUS or other branch from it.
            Loops.Loop[(int)Loop_Base].Device = new T_LoopDevPrg[MAX_DEVICES_LOOP];
            Loops.Loop[(int)Loop_Base].EmergencyConfig = new byte[MAX_DEVICES_LOOP];

            int j = 0;
            for (; j < MAX_DEVICES_LOOP; j++)
                InizializzaDispositiviDiLoop(ref Loops.Loop[Loop_Base].Device[j], Loop_Base, j, Loops.Loop[Loop_Base].Type);

        }

        /// <summary>
        /// Resets label, options and type on all eight loops. Points are allocated and initialised
        /// only for loops whose Device array is still null, so loops that already have points keep
        /// them. With firmware "2.00" the loop type differs from InizializzaLoop2_00 for the same
        /// brand.
        /// </summary>
        public static void InizializzaLoopNew(ref T_LoopPrg Loops, ref globaldef.globaldatatype.StringheGlobaliType Stringhe, byte Loop_Base, globaldef.globaldatatype.DatiAnagrafici _Cliente, string Brand)
        {
            // Loop_Base is not read. All eight loops are reset.
            int j = 0;

            for (;j < MAX_LOOP_NUM; j++)
            {
                // Labels read as the localized loop word followed by " (1)" through " (8)".
                Loops.Loop[j].Label = myLib.StringheFunct.CercaStringa(4507, Stringhe, 0, true) + " (" + System.Convert.ToString(j + 1) + ")";
                // Needs at least three characters in Firmware.
                if (_Cliente.Firmware.Substring(0,3) == "2.0")
                {
                    Loops.Loop[j].BoardOptions = myLib.general.SetBit(Loops.Loop[j].BoardOptions, (byte)1, false);
                    Loops.Loop[j].BoardOptions = myLib.general.SetBit(Loops.Loop[j].BoardOptions, (byte)2, true);
                    Loops.Loop[j].BoardOptions = myLib.general.SetBit(Loops.Loop[j].BoardOptions, (byte)3, true);
                    Loops.Loop[j].BoardOptions = myLib.general.SetBit(Loops.Loop[j].BoardOptions, (byte)0, true);
                }

                Loops.Loop[j].Status.Enrolled = false;
                Loops.Loop[(int)j].Status.Enabled = false;
                Loops.Loop[j].Type = UNDEFINED;
                string firmware = _Cliente.Firmware;
                switch (firmware)
                {
                    case "1.00":
                        switch (Brand)
                        {
                            case "Talmenex": Loops.Loop[j].Type = SP_LOOP_ARGUS; break;
                            case "Guard": Loops.Loop[j].Type = SP_LOOP_WIZMART; break;
                            case "Lince": Loops.Loop[j].Type = SP_LOOP_ARGUS; break;
                        }
                        break;
                    // Unlike InizializzaLoop2_00, this case maps three of the four listed brands
                    // to SP_LOOP_TALMENEX and one to SP_LOOP_WIZMART. Any other brand leaves the
                    // loop UNDEFINED.
                    case "2.00":
                        switch (Brand)
                        {
                            case "Talmenex": Loops.Loop[j].Type = SP_LOOP_TALMENEX; break;
                            case "Guard": Loops.Loop[j].Type = SP_LOOP_WIZMART; break;
                            case "Lince": Loops.Loop[j].Type = SP_LOOP_TALMENEX; break;
                            case "Brahm": Loops.Loop[j].Type = SP_LOOP_TALMENEX; break;
                        }
                        break;
                }
                Loops.Loop[j].MaxNumLedOn = AZIONETELEFONICA_SIZE;
                Loops.Loop[j].MaxNumRemoteOn = AZIONETELEFONICA_SIZE;
            }
                // The second pass runs after every loop already holds its new Type.
                j = 0;

                for (; j < MAX_LOOP_NUM; j++)
                {
                    // Type is assigned in the first pass, so the points created here use the new
                    // loop type.
                    if (Loops.Loop[j].Device == null)
                    {
                        Loops.Loop[j].Device = new T_LoopDevPrg[MAX_DEVICES_LOOP];
                        Loops.Loop[j].EmergencyConfig = new byte[MAX_DEVICES_LOOP];

                        int temp1 = 0;
                        for (; temp1 < MAX_DEVICES_LOOP; temp1++)
                        {
                            InizializzaDispositiviDiLoop(ref Loops.Loop[j].Device[temp1], j, temp1, Loops.Loop[j].Type);
                        }
                    }
                }                
        }

        /// <summary>
        /// Same as InizializzaLoopNew with no firmware or brand rules: every loop is left
        /// UNDEFINED, so any points created take the non-ARGUS defaults.
        /// </summary>
        public static void InizializzaLoop(ref T_LoopPrg Loops, ref globaldef.globaldatatype.StringheGlobaliType Stringhe, byte Loop_Base)
        {
            // Loop_Base is not read. All eight loops are relabelled and set to UNDEFINED.
            int i = 0;
            for (; i < MAX_LOOP_NUM; i++)
            {
                Loops.Loop[i].Label = myLib.StringheFunct.CercaStringa(4507, Stringhe, 0, true) + " (" + System.Convert.ToString(i + 1) + ")";
                Loops.Loop[i].Status.Enrolled = false;
                Loops.Loop[i].Status.Enabled = false;
                Loops.Loop[i].Type = UNDEFINED;
                Loops.Loop[i].MaxNumLedOn = AZIONETELEFONICA_SIZE;
                Loops.Loop[i].MaxNumRemoteOn = AZIONETELEFONICA_SIZE;

            }//fine for

            i=0;
            for (; i < MAX_LOOP_NUM; i++)
            {
                // Loops that already have points keep them, along with their EmergencyConfig
                // bytes.
                if (Loops.Loop[i].Device == null)
                {
                    Loops.Loop[i].Device = new T_LoopDevPrg[MAX_DEVICES_LOOP];
                    Loops.Loop[i].EmergencyConfig = new byte[MAX_DEVICES_LOOP];
                    for (int j = 0; j < MAX_DEVICES_LOOP; j++)
                    {
                        InizializzaDispositiviDiLoop(ref Loops.Loop[i].Device[j], i, j, Loops.Loop[i].Type);
                    }
                }//fine del for
            }//fine del for
        }

        /// <summary>
        /// Label is the localized group word plus a two-digit, 1-based number. Every equation item
        /// is set to 255/255, which marks the stack as empty.
        /// </summary>
        public static void InizializzaGruppi(ref T_Gruppiprg Gruppi, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            
            // 64 groups, labelled with the localized group word and 01..64. Flags,
            // FunzSuAttivazione and FunzSuDisattivazione are not reset.
            for (int i = 0; i < MAX_NUM_GROUPS; i++)
            {
                Gruppi.Gruppo[i].Label = myLib.StringheFunct.CercaStringa(15000, Stringhe, 702, true) + ' ' + (i + 1).ToString().PadLeft(2, '0');
                Gruppi.Gruppo[i].deactivation_time = FERMO_W;
                for (int j = 0; j < MAX_EQUATION_STACK_SIZE; j++)
                {
                    Gruppi.Gruppo[i].activation_time = FERMO_W;
                    // activation_time is set inside this loop, so it ends as FERMO_W like
                    // deactivation_time.
                    Gruppi.Gruppo[i].equation[j].itype = UNDEFINED;
                    Gruppi.Gruppo[i].equation[j].ivalue = UNDEFINED;
                }
            }
        }

        /// <summary>
        /// Trigger labels are "Trigger0".."Trigger499", 0-based and not localized. This method is
        /// called only from InizializzaRAMGlobale, not from InzializzaCentrale.
        /// </summary>
        void InizializzaTriggers(ref T_TriggerPrg Trigger, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            // Event_stop and Option keep their previous values.
            for (int i = 0; i < MAX_NUM_TRIGGER; i++)
            {
                Trigger.Trigger[i].Label = "Trigger" + i.ToString(); 
                Trigger.Trigger[i].Event_start = UNDEFINED;
                Trigger.Trigger[i].Panel = UNDEFINED;
                Trigger.Trigger[i].Punto.Address.End = UNDEFINED;
                Trigger.Trigger[i].Punto.Address.Start = UNDEFINED;
                Trigger.Trigger[i].Punto.Loop = UNDEFINED;
                Trigger.Trigger[i].Uscita.address = UNDEFINED;
                Trigger.Trigger[i].Uscita.loop = UNDEFINED;
                Trigger.Trigger[i].Zona.End = UNDEFINED;
                Trigger.Trigger[i].Zona.Start = UNDEFINED;
            }

        }
        /// <summary>
        /// Resets the three panel NACs: a localized description numbered 1..3, no zone, group or
        /// trigger link (UNDEFINED), endurance off, no patterns and an output mask of bit 15 only.
        /// The Nac array must already hold MAX_NACS entries from the constructor.
        /// </summary>
        public static void InizializzaNacs(ref T_NacsPrg Nacs, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            for (int i = 0; i < MAX_NACS; i++)
            {
                // PadRight(19) plus a one-digit index gives a 20-character description when the
                // localized text fits in 19 characters.
                Nacs.Nac[i].Descrizione = myLib.StringheFunct.CercaStringa(4506, Stringhe, 0, true).PadRight(19) + (i+1).ToString();
                Nacs.Nac[i].FollowSignal = 0;
                Nacs.Nac[i].OutputOption = 0;
                Nacs.Nac[i].Endurance = FERMO_W;
                Nacs.Nac[i].Group1 = UNDEFINED;
                Nacs.Nac[i].Group2 = UNDEFINED;
                Nacs.Nac[i].Group3 = UNDEFINED;
                Nacs.Nac[i].Zona_A = UNDEFINED;
                Nacs.Nac[i].Zona_B = UNDEFINED;
                Nacs.Nac[i].Zona_C = UNDEFINED;
                Nacs.Nac[i].LoopTrigger = UNDEFINED;
                Nacs.Nac[i].PointTrigger = UNDEFINED;
                Nacs.Nac[i].OutMaskPanel = 0;
                Nacs.Nac[i].OutMaskZona_A = 0;
                Nacs.Nac[i].OutMaskZona_B = 0;
                // Bit 15 set means OutMaskPanel = 0x8000.
                Nacs.Nac[i].OutMaskPanel = myLib.general.SetBit16(Nacs.Nac[i].OutMaskPanel, (byte)15, true);//Imposto tutti gli eventi associabili
                Nacs.Nac[i].PointMask = 0;
                Nacs.Nac[i].GroupPattern = 0;
                Nacs.Nac[i].MaskPattern = 0;
            }
        }


        /// <summary>
        /// Allocates the NAC array of each station before filling it. InizializzaUnaStazEsti
        /// depends on this having run.
        /// </summary>
        public static void InizializzaStazEsti(ref T_StazEstiPrg StazEst, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            int i = 0;
            for (; i < MAX_STAZ_ESTI; i++)
            {
                // The Nac arrays are replaced on every call, so earlier NAC settings of the
                // stations are lost. Status is not reset.
                StazEst.StazioneEsti[i].Nac = new T_NacPrg[MAX_NAC_STAZ_ESTI];
            }

            for (int j = 0; j < MAX_STAZ_ESTI; j++)
            {
                // Station and NAC descriptions come from the same localized string, each numbered
                // by its own index, so NAC 1 of every station reads the same.
                StazEst.StazioneEsti[j].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 451, true).PadRight(19) + (j + 1).ToString();
                i = 0;
                for (; i < MAX_NAC_STAZ_ESTI; i++)
                {
                    StazEst.StazioneEsti[j].Nac[i].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 451, true).PadRight(19) + (i + 1).ToString();
                    StazEst.StazioneEsti[j].Nac[i].FollowSignal = 0;
                    StazEst.StazioneEsti[j].Nac[i].OutputOption = 0;
                    StazEst.StazioneEsti[j].Nac[i].Endurance = FERMO_W;
                    StazEst.StazioneEsti[j].Nac[i].Group1 = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].Group2 = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].Group3 = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].Zona_A = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].Zona_B = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].Zona_C = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].LoopTrigger = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].PointTrigger = UNDEFINED;
                    StazEst.StazioneEsti[j].Nac[i].OutMaskPanel = 0;
                    StazEst.StazioneEsti[j].Nac[i].OutMaskZona_A = 0;
                    StazEst.StazioneEsti[j].Nac[i].OutMaskZona_B = 0;
                    StazEst.StazioneEsti[j].Nac[i].OutMaskPanel = myLib.general.SetBit16(StazEst.StazioneEsti[j].Nac[i].OutMaskPanel, (byte)15, true);//Imposto tutti gli eventi associabili
                    StazEst.StazioneEsti[j].Nac[i].PointMask = 0;
                    StazEst.StazioneEsti[j].Nac[i].GroupPattern = 0;
                    StazEst.StazioneEsti[j].Nac[i].MaskPattern = 0;
                }
            }//fine for esterno

        }

        /// <summary>
        /// Needs the Nac array that InizializzaStazEsti allocated for numScheda. numScheda must be
        /// below MAX_STAZ_ESTI (4).
        /// </summary>
        public static void InizializzaUnaStazEsti(ref T_StazEstiPrg StazEst, ref globaldef.globaldatatype.StringheGlobaliType Stringhe, byte numScheda)
        {
            // Status and the Nac array itself are left alone. Only the descriptions and the NAC
            // fields are rewritten.
            StazEst.StazioneEsti[numScheda].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 451, true).PadRight(19) + (numScheda + 1).ToString();
            int i = 0;
            // The literal 2 equals MAX_NAC_STAZ_ESTI.
            for (; i < 2; i++)
            {
                StazEst.StazioneEsti[numScheda].Nac[i].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 451, true).PadRight(19) + (i + 1).ToString();
                StazEst.StazioneEsti[numScheda].Nac[i].FollowSignal = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].OutputOption = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].Endurance = FERMO_W;
                StazEst.StazioneEsti[numScheda].Nac[i].Group1 = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].Group2 = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].Group3 = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].Zona_A = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].Zona_B = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].Zona_C = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].LoopTrigger = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].PointTrigger = UNDEFINED;
                StazEst.StazioneEsti[numScheda].Nac[i].OutMaskPanel = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].OutMaskZona_A = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].OutMaskZona_B = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].OutMaskPanel = myLib.general.SetBit16(StazEst.StazioneEsti[numScheda].Nac[i].OutMaskPanel, (byte)15, true);//Imposto tutti gli eventi associabili
                StazEst.StazioneEsti[numScheda].Nac[i].PointMask = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].GroupPattern = 0;
                StazEst.StazioneEsti[numScheda].Nac[i].MaskPattern = 0;
            }
        }

        /// <summary>
        /// Allocates the three NACs of each power station before filling them.
        /// InizializzaUnaStazAlim depends on this having run.
        /// </summary>
        public static void InizializzaStazAlim(ref T_StazAlimPrg StazAlim, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            int i = 0;

            for (; i < MAX_STAZ_ALIM; i++)
            {
                // Three NACs per station, replaced on every call.
                StazAlim.StazioneAlim[i].Nac = new T_NacPrg[MAX_NAC_STAZ_ALIM];
            }

            for (int h = 0; h < MAX_STAZ_ALIM; h++)
            {
                // Power-station texts use string index 452 where the extension stations use 451.
                // The layout is otherwise the same.
                StazAlim.StazioneAlim[h].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 452, true).PadRight(19) + (h + 1).ToString();
                i = 0;
                for (; i < MAX_NAC_STAZ_ALIM; i++)
                {
                    StazAlim.StazioneAlim[h].Nac[i].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 452, true).PadRight(19) + (i + 1).ToString();
                    StazAlim.StazioneAlim[h].Nac[i].FollowSignal = 0;
                    StazAlim.StazioneAlim[h].Nac[i].OutputOption = 0;
                    StazAlim.StazioneAlim[h].Nac[i].Endurance = FERMO_W;
                    StazAlim.StazioneAlim[h].Nac[i].Group1 = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].Group2 = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].Group3 = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].Zona_A = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].Zona_B = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].Zona_C = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].LoopTrigger = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].PointTrigger = UNDEFINED;
                    StazAlim.StazioneAlim[h].Nac[i].OutMaskPanel = 0;
                    StazAlim.StazioneAlim[h].Nac[i].OutMaskZona_A = 0;
                    StazAlim.StazioneAlim[h].Nac[i].OutMaskZona_B = 0;
                    StazAlim.StazioneAlim[h].Nac[i].OutMaskPanel = myLib.general.SetBit16(StazAlim.StazioneAlim[h].Nac[i].OutMaskPanel, (byte)15, true);//Imposto tutti gli eventi associabili
                    StazAlim.StazioneAlim[h].Nac[i].PointMask = 0;
                    StazAlim.StazioneAlim[h].Nac[i].GroupPattern = 0;
                    StazAlim.StazioneAlim[h].Nac[i].MaskPattern = 0;
                }
            }
        }

        /// <summary>
        /// Needs the Nac array that InizializzaStazAlim allocated. numScheda must be below
        /// MAX_STAZ_ALIM (4).
        /// </summary>
        public static void InizializzaUnaStazAlim(ref T_StazAlimPrg StazAlim, ref globaldef.globaldatatype.StringheGlobaliType Stringhe, byte numScheda)
        {
            StazAlim.StazioneAlim[numScheda].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 452, true).PadRight(19) + (numScheda + 1).ToString();
            int i = 0;

            // The literal 3 equals MAX_NAC_STAZ_ALIM.
            for (; i < 3; i++)
            {
                StazAlim.StazioneAlim[numScheda].Nac[i].Descrizione = myLib.StringheFunct.CercaStringa(15000, Stringhe, 452, true).PadRight(19) + (i + 1).ToString();
                StazAlim.StazioneAlim[numScheda].Nac[i].FollowSignal = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].OutputOption = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].Endurance = FERMO_W;
                StazAlim.StazioneAlim[numScheda].Nac[i].Group1 = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].Group2 = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].Group3 = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].Zona_A = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].Zona_B = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].Zona_C = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].LoopTrigger = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].PointTrigger = UNDEFINED;
                StazAlim.StazioneAlim[numScheda].Nac[i].OutMaskPanel = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].OutMaskZona_A = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].OutMaskZona_B = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].OutMaskPanel = myLib.general.SetBit16(StazAlim.StazioneAlim[numScheda].Nac[i].OutMaskPanel, (byte)15, true);//Imposto tutti gli eventi associabili
                StazAlim.StazioneAlim[numScheda].Nac[i].PointMask = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].GroupPattern = 0;
                StazAlim.StazioneAlim[numScheda].Nac[i].MaskPattern = 0;
            }
        }
        public static void InizializzaPatterns(ref T_Patterns_Prg Patterns, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            // Only pattern 0 gets Activation 0xFFFF (all bits). The others start at 0. All four
            // take period 15.
            Patterns.pattern[0].Activation = FERMO_W;
            Patterns.pattern[0].Period = 15;
            for (int i = 1; i < MAX_NUM_PATTERNS; i++)
            {
                Patterns.pattern[i].Activation = 0;
                Patterns.pattern[i].Period = 15;
            }
        }
        /// <summary>
        /// Empties all ten additional texts. The Testo array must come from the constructor.
        /// </summary>
        public static void InizializzaTesti(ref T_TestiAggiuntivi Testi, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            for (int i = 0; i < MAX_TESTI_AGGIUNTIVI; i++)
            {
                Testi.Testo[i].Testo = "";
            }
        }

        /// <summary>
        /// Labels are the localized timer word plus 01..32. FunzSuAttivazione and
        /// FunzSuDisattivazione are not reset.
        /// </summary>
        public static void InizializzaTimers(ref T_Timers Timers, ref globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            for (int i = 0; i < MAX_NUM_TIMERS; i++)
            {
                Timers.Timers[i].Label = myLib.StringheFunct.CercaStringa(4503, Stringhe, 0, true) + " " + (i+1).ToString().PadLeft(2, '0');
                // All three date fields are 255, so the timer has no fixed date.
                Timers.Timers[i].Anno = Timers.Timers[i].Mese = Timers.Timers[i].Giorno = UNDEFINED;
                Timers.Timers[i].Fascia1.OraStart = UNDEFINED;
                Timers.Timers[i].Fascia1.OraStop = UNDEFINED;
                Timers.Timers[i].Fascia1.MinStart = UNDEFINED;
                Timers.Timers[i].Fascia1.MinStop = UNDEFINED;
                Timers.Timers[i].Fascia2.OraStart = UNDEFINED;
                Timers.Timers[i].Fascia2.OraStop = UNDEFINED;
                Timers.Timers[i].Fascia2.MinStart = UNDEFINED;
                Timers.Timers[i].Fascia2.MinStop = UNDEFINED;
                // Cleared first so that only the seven weekday bits set below remain.
                Timers.Timers[i].Flags.flags = 0;
                // Sets bits 15 down to 9, one per weekday, so flags = 0xFE00.
                for (int j=0;j<7;j++)
                    Timers.Timers[i].Flags.flags = myLib.general.SetBit16(Timers.Timers[i].Flags.flags, (byte)(15-j), true);
            }
        }

        /// <summary>
        /// Stamps the current local time and its seconds value from myLib. Clears bit 7 and sets
        /// bit 6 of the daylight-saving byte, and sets all shared-zone links and holidays to 255.
        /// </summary>
        public void InizializzaSistema(ref T_Sistema Sistema, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            // Adesso and Secondidal2000 both come from this one reading of the clock.
            Sistema.DataOra.Adesso = DateTime.Now;
            Sistema.DataOra.Secondidal2000 = myLib.general.DateTimeToSeconds((byte)1, Sistema.DataOra.Adesso);
            // BIT7 and BIT6 are instance fields, which is why this method needs an instance.
            Sistema.DataOra.OraLegale.oralegale = myLib.general.SetBit(Sistema.DataOra.OraLegale.oralegale, BIT7, false);
            Sistema.DataOra.OraLegale.oralegale = myLib.general.SetBit(Sistema.DataOra.OraLegale.oralegale, BIT6, true);
            Sistema.DataOra.OraLegale.OraInizioFine = 2;
            int i = 0;
            for (; i < MAX_NUM_ORE_LEGALI; i++)
                InizializzaTabOralegale(ref Sistema.DataOra.OraLegale.TabellaOraLegale[i]);
            Sistema.DataOra.Panel_time_mode = 0;

            i = 0;
            for (; i < MAX_LINK_ZONE_CONDIVISE; i++)
            {
                // Shared-zone rows are labelled with the localized word and 01..60.
                Sistema.LinkZoneCondivise[i].Descrizione = myLib.StringheFunct.CercaStringa(4195, Stringhe, 0, true) + " " + (i + 1).ToString().PadLeft(2, '0');
                for (int j = 0; j < MAX_PANELS; j++)
                {
                    Sistema.LinkZoneCondivise[i].Link[j].Panel = UNDEFINED;
                    Sistema.LinkZoneCondivise[i].Link[j].Zona = UNDEFINED;
                }
            }

            i = 0;
            for (; i < MAX_NUM_ELEMENTI_GIORNI_FESTIVI; i++)
            {
                Sistema.GiorniFestivi[i].Anno = UNDEFINED;
                // Durata is 0, not UNDEFINED.
                Sistema.GiorniFestivi[i].Durata = 0;
                Sistema.GiorniFestivi[i].GiornoMese = UNDEFINED;
                Sistema.GiorniFestivi[i].GiornoSettimana = UNDEFINED;
                Sistema.GiorniFestivi[i].Mese = UNDEFINED;
            }
        }

        /// <summary>
        /// Maps a firmware string to a row of Release by its first character: "1" gives 0, "2"
        /// gives 1, anything else gives 0. The string needs at least one character.
        /// </summary>
        public static int IndiceReleseFirmLetta(string verFimr)
        {
            // Example: "2.01" gives 1, so row 1 of Release is read. "3.00" gives 0, the same row
            // as firmware 1.
            switch (verFimr.Substring(0, 1))
            {
                case "1":
                    return 0;
                case "2":
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Fills the panel's ten codes. Digit value 254 marks an unused PIN position. Codes 0..3
        /// are then set to 00001..00004 with levels 10, 20, 30 and 40. The label is padded to 16
        /// characters plus a three-digit, 0-based index, 19 characters in all.
        /// </summary>
        public static void InizializzaCodici(ref T_codes Codici, ref globaldef.globaldatatype.StringheGlobaliType StrGlob)
        {
            // BloccoCodici is cleared before the code slots are filled.
            Codici.BloccoCodici = 0;
            for (int i = 0; i < MAX_CODES; i++)
            {
                for (int j = 0; j < MAX_LENGTH_PIN; j++)
                    Codici.Codice[i].digit[j] = 254;
                // Example label: the localized code word padded to 16 characters, followed by
                // "000" for slot 0 or "009" for slot 9.
                Codici.Codice[i].Label = myLib.StringheFunct.CercaStringa(4509, StrGlob, 0, true).PadRight(16, ' ') + i.ToString().PadLeft(3, '0');
                // Every slot starts at CODE_LEVEL_USER. Slots 1..3 are raised below.
                Codici.Codice[i].level = CODE_LEVEL_USER;
            }

            // These four default codes overwrite the 254 fill for slots 0..3. Slots 4..9 keep 254
            // and level 10.
            Codici.Codice[0].digit[0] = 0;
            Codici.Codice[0].digit[1] = 0;
            Codici.Codice[0].digit[2] = 0;
            Codici.Codice[0].digit[3] = 0;
            Codici.Codice[0].digit[4] = 1;
            Codici.Codice[0].level = CODE_LEVEL_USER;

            Codici.Codice[1].digit[0] = 0;
            Codici.Codice[1].digit[1] = 0;
            Codici.Codice[1].digit[2] = 0;
            Codici.Codice[1].digit[3] = 0;
            Codici.Codice[1].digit[4] = 2;
            Codici.Codice[1].level = CODE_LEVEL_AUTHORIZED_USER;

            Codici.Codice[2].digit[0] = 0;
            Codici.Codice[2].digit[1] = 0;
            Codici.Codice[2].digit[2] = 0;
            Codici.Codice[2].digit[3] = 0;
            Codici.Codice[2].digit[4] = 3;
            Codici.Codice[2].level = CODE_LEVEL_MAINTENANCE;

            Codici.Codice[3].digit[0] = 0;
            Codici.Codice[3].digit[1] = 0;
            Codici.Codice[3].digit[2] = 0;
            Codici.Codice[3].digit[3] = 0;
            Codici.Codice[3].digit[4] = 4;
            Codici.Codice[3].level = CODE_LEVEL_INSTALLER;
        }

        /// <summary>
        /// AccessCode must already be a 5-byte array, as the Tag_RAM_Globale constructor makes it.
        /// Otherwise the writes below throw.
        /// </summary>
        public static void InizializzaConfigurazione(ref T_PanelConfiguration Configurazione)
        {
            Configurazione.Label = "__pannello";
            Configurazione.IsPresente = false;
            Configurazione.TestoAggiuntivoOnLogger.TestoONAlarm = UNDEFINED;
            Configurazione.TestoAggiuntivoOnLogger.TestoONEarlyWarning = UNDEFINED;
            Configurazione.TestoAggiuntivoOnLogger.TestoONEvacuate = UNDEFINED;
            Configurazione.TestoAggiuntivoOnLogger.TestoONFault = UNDEFINED;
            Configurazione.TestoAggiuntivoOnLogger.TestoONPrealarm = UNDEFINED;
            Configurazione.TestoAggiuntivoOnLogger.TestoONSupervisory = UNDEFINED;
            Configurazione.TestoAggiuntivoOnLogger.TestoONWaterflow = UNDEFINED;
            // Timing values that use 0xFFFF mean off, the same as FERMO_W elsewhere.
            Configurazione.DelayedBatteryTest = 10;
            Configurazione.DelayMissingMain = 1;
            Configurazione.AutoSilenceTime = FERMO_W;
            Configurazione.LockSilenceTime = FERMO_W;
            Configurazione.ClearSilenceTime = 60;
            Configurazione.PostResetQuietTime = 30;
            // PanelOptions is cleared, so every option bit starts off.
            Configurazione.PanelOptions = 0;
            Configurazione.MaskSoundPrg.SndDisable = 1;
            Configurazione.MaskSoundPrg.SndDoubleFire = 1;
            Configurazione.MaskSoundPrg.SndDrill = 1;
            Configurazione.MaskSoundPrg.SndEarlyWarning = 1;
            Configurazione.MaskSoundPrg.SndEvacuate = 1;
            Configurazione.MaskSoundPrg.SndExtinction = 1;
            Configurazione.MaskSoundPrg.SndFault = 1;
            Configurazione.MaskSoundPrg.SndFire = 1;
            Configurazione.MaskSoundPrg.SndGroup = 1;
            Configurazione.MaskSoundPrg.SndInhibit = 1;
            Configurazione.MaskSoundPrg.SndMonitor = 1;
            Configurazione.MaskSoundPrg.SndPreAlarm = 1;
            Configurazione.MaskSoundPrg.SndRelease = 1;
            Configurazione.MaskSoundPrg.SndSignal = 1;
            Configurazione.MaskSoundPrg.SndSupervisory = 1;
            Configurazione.MaskSoundPrg.SndTest = 1;
            Configurazione.MaskSoundPrg.SndVoice = 1;
            Configurazione.MaskSoundPrg.SndWaterFlow = 1;
            // uint.MaxValue fills every bit of the maintenance event mask.
            Configurazione.EventoManutenzione = uint.MaxValue;
            // The access code digits 0, 0, 0, 0, 4 match the default that InizializzaCodici gives
            // code slot 3, the CODE_LEVEL_INSTALLER code.
            Configurazione.AccessCode[0] = 0;
            Configurazione.AccessCode[1] = 0;
            Configurazione.AccessCode[2] = 0;
            Configurazione.AccessCode[3] = 0;
            Configurazione.AccessCode[4] = 4;
            Configurazione.EnaBroadcastGroupStatus = 0;
            // Only the efficiency factor of Sw_Alim is set. Its autonomy and additional values
            // keep what they held.
            Configurazione.Sw_Alim.sw_fattoreefficienza = 5;
        }

        /// <summary>
        /// The three per-panel arrays must hold MAX_PANELS (30) entries. 255 enables every input
        /// filter, and 1 enables reset and silence from each networked panel.
        /// </summary>
        public static void InizializzaHornet(ref T_Logger_Filter LoggerFilter)
        {
            // LoggerFilterFlagProg is cleared. nodeinfo_address is not reset.
            LoggerFilter.LoggerFilterFlagProg = 0;
            // 255 sets every bit of the output filter.
            LoggerFilter.LoggerOutputFilter = 255;
            for (int i = 0; i < MAX_PANELS; i++)
            {
                LoggerFilter.LoggerInputFilter[i] = 255;
                LoggerFilter.ResetPanleDaRete[i] = 1;
                LoggerFilter.TacitazionePanelDaRete[i] = 1;
            }
        }
        #endregion

        #region INIZIALIZZAZIONE STRUTTURE MULTILIVEL
        /// <summary>
        /// Resets the fifteen repeaters of one panel: description, ViewMonitor and all 51 LEDs.
        /// Enrolled is not touched, and the SchedaLed arrays must come from the constructor.
        /// </summary>
        public static void InizializzaSchedaLed(ref T_SchedeLed scLed, ref globaldef.globaldatatype.StringheGlobaliType StrGlob)
        {
            for (int i = 0; i < MAX_REPEATER; i++)
            {
                // Repeater 0 uses the panel label string. The others use the repeater word plus
                // their index.
                if (i == 0)
                    scLed.SchedeLed[i].Description = myLib.StringheFunct.CercaStringa(16, StrGlob, 0, true);
                else
                    scLed.SchedeLed[i].Description = myLib.StringheFunct.CercaStringa(4902, StrGlob, 0, true) + ' ' + i.ToString();
                // A value of 2 in ViewMonitor is the default for every repeater.
                scLed.SchedeLed[i].ViewMonitor = 2;
                for (int j = 0; j < MAX_LED; j++)
                {
                    // The first 48 LEDs (SCHEDAIOSTRUCT_SIZE) follow zones 1..48 with mask 0x8200
                    // (bits 15 and 9). LEDs 48..50 stay empty but keep the zone type.
                    if (j < SCHEDAIOSTRUCT_SIZE)
                    {
                        scLed.SchedeLed[i].SchedaLed[j].Mask = 0x8200;
                        scLed.SchedeLed[i].SchedaLed[j].Point = (byte)(j + 1);
                        scLed.SchedeLed[i].SchedaLed[j].Type = general.ZONE_TYPE;
                    }
                    else
                    {
                        scLed.SchedeLed[i].SchedaLed[j].Mask = 0;
                        scLed.SchedeLed[i].SchedaLed[j].Point = 0;
                        scLed.SchedeLed[i].SchedaLed[j].Type = general.ZONE_TYPE;
                    }
                }
            }
        }

        /// <summary>
        /// Needs the arrays the Tag_RAM_Globale constructor allocates, including the 4-byte
        /// CodiceEvento of each emergency call.
        /// </summary>
        public static void InizializzaSchedaTelefonica(ref T_SchedaTelefonica SchedaTel, ref globaldef.globaldatatype.StringheGlobaliType StrGlob)
        {

            //Inizializza Azione telefonica
            int j = 0;
            for (; j < 50; j++)
            {
                // Trigger and CIDClassCode both start at 255.
                SchedaTel.AzioneTelefonica[j].Trigger = UNDEFINED;
                SchedaTel.AzioneTelefonica[j].MaskMessaggiVocali = 0;
                // A new four-space array replaces the old one for every action.
                SchedaTel.AzioneTelefonica[j].CodiceEvento = new char[] { ' ', ' ', ' ', ' ' };
                SchedaTel.AzioneTelefonica[j].CIDClassCode = 0xFF;
                SchedaTel.AzioneTelefonica[j].Opzioni = 0;
                SchedaTel.AzioneTelefonica[j].MaskNumeri = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.DaCentrali = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.IDEventoDa = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.IDEventoA = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.LoopPunto = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.PuntoDa = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.PuntoA = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.ZonaDa = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.xEvento.ZonaA = UNDEFINED;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.MaskPanel = 0;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.Group1 = 0xFF;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.Group2 = 0xFF;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.Group3 = 0xFF;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.Zona_A = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.Zona_B = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.MaskZona_A = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.MaskZona_B = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.LoopTrigger = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.PointTrigger = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.PointMask = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.FollowSignal = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.FollowSignal = 0x00;
                SchedaTel.AzioneTelefonica[j].attivazione.Logica.FollowSignal = 0x00;
                // The text is padded and then cut to 17 characters, so Substring cannot throw.
                // With the space and two digits the description is 20 characters, for example "...
                // 01".
                SchedaTel.AzioneTelefonica[j].sw_descrizione = myLib.StringheFunct.CercaStringa(4416, StrGlob, 0, true).PadRight(17, ' ').Substring(0, 17) + ' '  + (j + 1).ToString().PadLeft(2, '0');
                //Inizializza Call Lost Centrale
                int k = 0;
                // This loop sits inside the 50-action loop, so the four emergency calls are reset
                // 50 times with the same values.
                for (; k < 4; k++)
                {
                    SchedaTel.CallLostCentrale[k].CodiceCliente = "";
                    SchedaTel.CallLostCentrale[k].NumeroTelefonico = "";
                    SchedaTel.CallLostCentrale[k].Protocollo = 0xFF;
                    // Only CodiceEvento[0] is set. Bytes 1..3 keep their previous values.
                    SchedaTel.CallLostCentrale[k].CodiceEvento[0] = 0xFF;
                    //Inizializza Call su Allarmi
                    SchedaTel.CallEmergencyAlarm[k].CodiceCliente = "";
                    SchedaTel.CallEmergencyAlarm[k].NumeroTelefonico = "";
                    SchedaTel.CallEmergencyAlarm[k].Protocollo = 0xFF;
                    SchedaTel.CallEmergencyAlarm[k].CodiceEvento[0] = 0xFF;
                }

            }
            //Inizializza Rubrica
             j = 0;
            // Thirty-two phone book entries get a localized name and no protocol (255).
            for (; j < MAX_NUM_RUBRICA_TELEFONICA; j++)
            {
                SchedaTel.Rubrica[j].Descrizione = myLib.StringheFunct.CercaStringa(4403, StrGlob, 0, true) + ' ' + (j+1).ToString().PadLeft(2, '0');
                SchedaTel.Rubrica[j].Protocollo = UNDEFINED;
                SchedaTel.Rubrica[j].Numero = "";
                SchedaTel.Rubrica[j].CodiceCliente = "";
            }

            //Inizializza Opzioni Telefoniche
            SchedaTel.OpzioniTelefoniche.RitardoStart = AZIONETELEFONICA_SIZE;
            // Bits 3 and 6 are set on top of whatever Opzioni held, and no bit is cleared.
            SchedaTel.OpzioniTelefoniche.Opzioni = myLib.general.SetBit(SchedaTel.OpzioniTelefoniche.Opzioni, (byte)3, true);
            SchedaTel.OpzioniTelefoniche.Opzioni = myLib.general.SetBit(SchedaTel.OpzioniTelefoniche.Opzioni, (byte)6, true);

            //Inizializza Messaggi Vocali
             j = 0;
             // Eight voice messages get the localized word plus a two-digit, 1-based number.
             for (; j < MAX_NUM_MESSAGGI_VOCALI; j++)            
                 SchedaTel.Messaggi[j].sw_descrizione = myLib.StringheFunct.CercaStringa(4414, StrGlob, 0, true) + ' ' + (j + 1).ToString().PadLeft(2, '0');

        }


        /// <summary>
        /// Needs the ip, porta and protocollo arrays (20 each) and the 50 actions with their 20
        /// email and ip slots, all allocated by the Tag_RAM_Globale constructor.
        /// </summary>
        public static void InizializzaSchedeEthernet(ref T_SchedaEthernet SchedaEt, ref globaldef.globaldatatype.StringheGlobaliType StrGlob)
        {
            // The DNS, gateway and IP address fields share one default text.
            SchedaEt.DNS = "192.168.0.0";

            SchedaEt.Gateway = "192.168.0.0";

            SchedaEt.IP_Address = "192.168.0.0";

            SchedaEt.Protocollo = 0;

            SchedaEt.NetMask = "255.255.255.0";

            // Of the DynDNS settings, only the domain name is cleared. DynDNSType, the user name,
            // password and refresh, the mail settings, server, port, from, the SIA settings and
            // the NTP values are left as they are.
            SchedaEt.DynDNSDomainName = "";

            int j = 0;
            for (; j < MAX_RUBRICA_IP; j++)
            {
                SchedaEt.ip[j] = "";
                SchedaEt.porta[j] = 0;
                // Twenty IP destinations (MAX_RUBRICA_IP), each cleared to an empty address, port
                // 0 and protocol 0.
                SchedaEt.protocollo[j] = 0;
            }

            j = 0;
            // The literal 50 equals MAX_NUM_AZIONI_TELEFONICHE. CUSEV is not reset.
            for (; j < 50; j++)
            {
                SchedaEt.AzioniPrg[j].file = "";
                SchedaEt.AzioniPrg[j].abilitato = false;
                SchedaEt.AzioniPrg[j].obj = "";
                SchedaEt.AzioniPrg[j].subj = "";
                for (int k = 0; k < 20; k++)
                {
                    SchedaEt.AzioniPrg[j].emails[k] = "";
                    SchedaEt.AzioniPrg[j].ip[k] = 0;
                }
            }
        }

        public static void InizializzaSchedaEspansione(ref T_ExpansionlOPrg espio, ref globaldef.globaldatatype.StringheGlobaliType StrGlob)
        {
            espio.Descrizione = myLib.StringheFunct.CercaStringa(4021, StrGlob, 109, true);// "SCHEDA ESPANSIONE"

            // Cuts the localized text to 20 characters, the ByValTStr size.
            if (espio.Descrizione.Length > 20) espio.Descrizione = espio.Descrizione.Substring(0,20);

            // Enabled becomes true, and Enrolled keeps its value.
            espio.Enabled= true;
            for (int k = 0; k < 6; k++)
            {
                // tipology 0 is the NONE value in the field's own note. Both the NAC and input
                // setups below are still reset.
                espio.LinePrg[k].tipology = 0;

                /* ByNac */
                //Desrizione
                espio.LinePrg[k].ByNac.Descrizione = myLib.StringheFunct.CercaStringa(4438, StrGlob, 0, true);
                // A text longer than 18 characters is cut to 18 and followed by ". " and the line
                // number. A shorter one gets a space and the number, so 1..6 is added either way.
                if (espio.LinePrg[k].ByNac.Descrizione.Length > MASKSOUNDPRG_SIZE) espio.LinePrg[k].ByNac.Descrizione = espio.LinePrg[k].ByNac.Descrizione.Substring(0, MASKSOUNDPRG_SIZE) + ". " + (k + 1).ToString();
                else
                espio.LinePrg[k].ByNac.Descrizione = espio.LinePrg[k].ByNac.Descrizione + " " + (k + 1).ToString();


                //MaskPattern
                espio.LinePrg[k].ByNac.MaskPattern = 0;
                //OutMaskPanel
                espio.LinePrg[k].ByNac.OutMaskPanel = 0;
                // The line's output mask ends as 0x8000, as on the panel NACs.
                espio.LinePrg[k].ByNac.OutMaskPanel = myLib.general.SetBit16(espio.LinePrg[k].ByNac.OutMaskPanel, (byte)15, true);
                //OutMaskZona_A
                espio.LinePrg[k].ByNac.OutMaskZona_A = 0;
                //OutMaskZona_B
                espio.LinePrg[k].ByNac.OutMaskZona_B = 0;
                //PointMask
                espio.LinePrg[k].ByNac.PointMask = 0;
                //Endurance
                espio.LinePrg[k].ByNac.Endurance = FERMO_W;
                //GroupPattern
                espio.LinePrg[k].ByNac.GroupPattern = 0;
                //OutputOption
                espio.LinePrg[k].ByNac.OutputOption = 0;
                //FollowSignal
                espio.LinePrg[k].ByNac.FollowSignal = 0;
                //Zona_A
                espio.LinePrg[k].ByNac.Zona_A = UNDEFINED;
                //Zona_B
                espio.LinePrg[k].ByNac.Zona_B = UNDEFINED;
                //Zona_C
                espio.LinePrg[k].ByNac.Zona_C = UNDEFINED;
                //Group1
                espio.LinePrg[k].ByNac.Group1 = UNDEFINED;
                //Group2
                espio.LinePrg[k].ByNac.Group2 = UNDEFINED;
                //Group3
                espio.LinePrg[k].ByNac.Group3 = UNDEFINED;
                //PointTrigger
                espio.LinePrg[k].ByNac.PointTrigger = UNDEFINED;
                //LoopTrigger
                espio.LinePrg[k].ByNac.LoopTrigger = UNDEFINED;



                /* ByInput */
                //AllZones
                espio.LinePrg[k].ByInput.AllZones = 0;
                //Descrizione
                espio.LinePrg[k].ByInput.Descrizione = myLib.StringheFunct.CercaStringa(4438, StrGlob, 0, true);
                // The same cut as the NAC description: text longer than 18 characters gives the
                // first 18, then ". " and the line number.
                if (espio.LinePrg[k].ByInput.Descrizione.Length > MASKSOUNDPRG_SIZE) espio.LinePrg[k].ByInput.Descrizione = espio.LinePrg[k].ByInput.Descrizione.Substring(0, MASKSOUNDPRG_SIZE) + ". " + (k + 1).ToString();
                else
                espio.LinePrg[k].ByInput.Descrizione = espio.LinePrg[k].ByInput.Descrizione + " " + (k + 1).ToString();


                //Group1
                espio.LinePrg[k].ByInput.Group1 = UNDEFINED;
                //Group2
                espio.LinePrg[k].ByInput.Group2 = UNDEFINED;
                //Group3
                espio.LinePrg[k].ByInput.Group3 = UNDEFINED;
                //InputOption
                espio.LinePrg[k].ByInput.InputOption = 0;
                //MaskGroup1
                espio.LinePrg[k].ByInput.MaskGroup1 = 0;
                //MaskGroup2
                espio.LinePrg[k].ByInput.MaskGroup2 = 0;
                //MaskGroup3
                espio.LinePrg[k].ByInput.MaskGroup3 = 0;
                //MaskPanel
                espio.LinePrg[k].ByInput.MaskPanel = 0;
                //MaskZona_A
                espio.LinePrg[k].ByInput.MaskZona_A = 0;
                //MaskZona_B
                espio.LinePrg[k].ByInput.MaskZona_B = 0;
                //SpecialAction
                espio.LinePrg[k].ByInput.SpecialAction = 0;
                //Tipology
                espio.LinePrg[k].ByInput.Tipology = 0;
                //Zona_A
                espio.LinePrg[k].ByInput.Zona_A = 0x01;
                //Zona_B
                espio.LinePrg[k].ByInput.Zona_B = 0xFF;
                //Zona_C
                espio.LinePrg[k].ByInput.Zona_C = 0xFF;
            }
        }

        /// <summary>
        /// Resets one panel in place. Triggers and the firmware signature are left untouched, and
        /// codes are reset here, unlike the full reset below.
        /// </summary>
        public static void InzializzaCentrale(ref Tag_RAM_Globale RAMGlobale, ref globaldef.globaldatatype.StringheGlobaliType StrGlob,byte numCentrale)
        {
            // numCentrale must be 0..29. The panel's Loops, TempLoop, FirmaHardware and Triggers
            // are not reset here.
            InizializzaConfigurazione(ref RAMGlobale.ConfigurazionePannelli[numCentrale]);
            InizializzaZone(ref RAMGlobale.Zone[numCentrale], ref StrGlob);
            InizializzaBellMap(ref RAMGlobale.BellMap[numCentrale]);
            InizializzaGruppi(ref RAMGlobale.Gruppi[numCentrale], ref StrGlob);
            InizializzaNacs(ref RAMGlobale.Nacs[numCentrale], ref StrGlob);
            // InizializzaStazAlim and InizializzaStazEsti allocate the stations' Nac arrays. After
            // this call, InizializzaUnaStazAlim and InizializzaUnaStazEsti can be used on this
            // panel.
            InizializzaStazAlim(ref RAMGlobale.StazAlim[numCentrale], ref StrGlob);
            InizializzaStazEsti(ref RAMGlobale.StazEsti[numCentrale], ref StrGlob);
            InizializzaPatterns(ref RAMGlobale.Patterns[numCentrale], ref StrGlob);
            InizializzaTesti(ref RAMGlobale.TestiAggiuntivi[numCentrale], ref StrGlob);
            InizializzaTimers(ref RAMGlobale.Timers[numCentrale], ref StrGlob);
            InizializzaLogDatasuPrinter(ref RAMGlobale.Printer[numCentrale]);
            InizializzaSchedaLed(ref RAMGlobale.SchedeLed[numCentrale] , ref StrGlob);
            InizializzaSchedaTelefonica(ref RAMGlobale.SchedaTelefonica[numCentrale], ref StrGlob);
            InizializzaSchedaEspansione(ref RAMGlobale.ExpansionIO[numCentrale], ref StrGlob);
            InizializzaSchedeEthernet(ref RAMGlobale.SchedeEthernet[numCentrale], ref StrGlob);
            InizializzaLoggert(ref RAMGlobale.Logger[numCentrale]);
            InizializzaCodici(ref RAMGlobale.Sistema.Codici[numCentrale], ref StrGlob);
            InizializzaHornet(ref RAMGlobale.LoggerFilters[numCentrale]);
        }

        /// <summary>
        /// Empties four of the five signature strings. ID is not cleared.
        /// </summary>
        void InizializzaFirmaHW(ref T_FirmaHardware FirmaHW)
        {
            FirmaHW.FW = "";
            FirmaHW.PROT = "";
            FirmaHW.BR = "";
            FirmaHW.L = "";
        }

        /// <summary>
        /// Resets the whole network. The system data comes first, then every panel. Codes are done
        /// last in a separate pass. tipo and modello are not read.
        /// </summary>
        public void InizializzaRAMGlobale(ref Tag_RAM_Globale RAMGlobale, ref globaldef.globaldatatype.StringheGlobaliType StrGlob,short tipo, short modello)
        {            
            // System data comes first: date and time, daylight-saving rows, shared-zone links and
            // holidays. The code tables inside Sistema are handled in the last loop.
            InizializzaSistema(ref RAMGlobale.Sistema,StrGlob);
            int i = 0;
            for (; i < MAX_PANELS; i++)
            {
                InizializzaFirmaHW(ref RAMGlobale.FirmaHardware[i]);
                InizializzaConfigurazione(ref RAMGlobale.ConfigurazionePannelli[i]);
                InizializzaZone(ref RAMGlobale.Zone[i], ref StrGlob);
                InizializzaBellMap(ref RAMGlobale.BellMap[i]);
                InizializzaGruppi(ref RAMGlobale.Gruppi[i], ref StrGlob);
                InizializzaNacs(ref RAMGlobale.Nacs[i], ref StrGlob);
                InizializzaStazAlim(ref RAMGlobale.StazAlim[i], ref StrGlob);
                InizializzaStazEsti(ref RAMGlobale.StazEsti[i], ref StrGlob);
                // Triggers are reset only by this full reset.
                InizializzaTriggers(ref RAMGlobale.Triggers[i], ref StrGlob);
                InizializzaPatterns(ref RAMGlobale.Patterns[i], ref StrGlob);
                InizializzaTesti(ref RAMGlobale.TestiAggiuntivi[i], ref StrGlob);
                InizializzaTimers(ref RAMGlobale.Timers[i], ref StrGlob);
                InizializzaLogDatasuPrinter(ref RAMGlobale.Printer[i]);
                InizializzaSchedaLed(ref RAMGlobale.SchedeLed[i], ref StrGlob);
                InizializzaSchedaTelefonica(ref RAMGlobale.SchedaTelefonica[i], ref StrGlob);
                InizializzaSchedaEspansione(ref RAMGlobale.ExpansionIO[i], ref StrGlob);
                InizializzaSchedeEthernet(ref RAMGlobale.SchedeEthernet[i], ref StrGlob);
                InizializzaLoggert(ref RAMGlobale.Logger[i]);
                InizializzaHornet(ref RAMGlobale.LoggerFilters[i]);
                // The single customer record is reset again on each pass of the panel loop.
                InizializzaCliente(ref RAMGlobale.DatiCliente);
            }

            // A separate pass resets the ten codes of each of the 30 panels.
            i = 0;
            for (; i < MAX_PANELS; i++)
                InizializzaCodici(ref RAMGlobale.Sistema.Codici[i], ref StrGlob);
 
        }

        #endregion
        /// <summary>
        /// Zone 255 (none) maps to list index 0. Any other value passes through unchanged.
        /// </summary>
        public static int ConvertiByteToIndiceZona(byte valore)
        {
            // Zone 0 and zone 255 both give index 0: 0 passes through unchanged, and 255 is mapped
            // to it.
            if (valore == UNDEFINED) return 0;
            return valore;
        }
        /// <summary>
        /// The reverse of ConvertiByteToIndiceZona: index 0 maps to 255, and other values are cast
        /// to byte, so values above 255 wrap.
        /// </summary>
        public static byte ConvertiIndiceToByteZona(int valore)
        {
            // Round trip: zone 0 becomes index 0 and comes back as 255, while 5 stays 5 both ways.
            if (valore == 0) return UNDEFINED;
            return (byte)valore;
        }


        /// <summary>
        /// Draws the localized signal name for column colonna as vertical text inside Rect.
        /// </summary>
        public static void DisegnaMascheraSegnali(int colonna, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {

            // String 4154 with index 100 + colonna, so column 0 reads entry 100 and column 3 reads
            // entry 103.
            string stringa = myLib.StringheFunct.CercaStringa(4154, stringhe, 100 + colonna, true);

            FontFamily fontFamily = new FontFamily("Microsoft Sans Serif");
            Font myFont = new Font(fontFamily, 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF puntoOrig = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat formato = new StringFormat();
            SolidBrush myBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            // DrawString receives Rect, so the text is laid out inside that rectangle and runs
            // from top to bottom.
            formato.FormatFlags = StringFormatFlags.DirectionVertical;
            graf.DrawString(stringa, myFont, myBrush, Rect, formato);
        }
        /// <summary>
        /// One stored unit is 0.4 s, and the result is cut to whole seconds. For example, 75 gives
        /// 30 and 3 gives 1. FERMO_W gives 0.
        /// </summary>
        public static uint ConvertiWordToTime(uint valore)
        {
            if (valore == FERMO_W) return 0;
            return (uint)(valore * 0.4);
        }
        /// <summary>
        /// The reverse conversion: seconds / 0.4, cut to a whole number, so 30 s gives about 75. It
        /// never produces FERMO_W for an input of 0.
        /// </summary>
        public static uint ConvertiTimeToWord(uint secondi)
        {
            // 26214 s gives 26214 / 0.4 = 65535, the FERMO_W value, which ConvertiWordToTime reads
            // back as 0. Larger inputs give values that no longer fit a ushort field.
            return (uint)(secondi / 0.4);

        }
        public static CheckState BoolToCheckstate(bool stato)
        {
            if (stato == true) return CheckState.Checked;
            return CheckState.Unchecked;
        }

        /// <summary>
        /// Item i of the list maps to bit 15 - i, so item 0 is bit 15 and item 15 is bit 0. The
        /// list needs at least 16 items.
        /// </summary>
        public static void ImpostaCheckListBoxSegnali(CheckedListBox chk, ref ushort Valore, bool ToForm)
        {
            byte i;

            if (ToForm == true)
            {
                // ToForm true copies the mask into the list. Example: 0x8200 checks items 0 and 6,
                // because bits 15 and 9 map to them.
                for (i = 0; i < 16; i++)
                {
                    if (myLib.general.IsBitSet16(Valore, (byte)(15 - i)) == true)
                        chk.SetItemCheckState(i, CheckState.Checked);
                    else
                        chk.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            else
            {
                // ToForm false rebuilds the mask from the list. All 16 bits are written, so the
                // bits of unchecked items are cleared.
                for (i = 0; i < 16; i++)
                {
                    if (chk.CheckedIndices.IndexOf(i) > -1)
                        Valore = myLib.general.SetBit16(Valore, (byte)(15 - i), true);
                    else
                        Valore = myLib.general.SetBit16(Valore, (byte)(15 - i), false);

                }
            }
        }
        /// <summary>
        /// The same mapping as the CheckedListBox version, on the first 16 grid rows and their
        /// "abilita" cell. Hidden rows always clear their bit.
        /// </summary>
        public static void ImpostaCheckListBoxSegnaliSuGriglia(UltraGrid chk, ref ushort Valore, bool ToForm)
        {
            byte i;

            if (ToForm == true)
            {
                // Rows are addressed by position, so the grid's first 16 rows must be the 16
                // signals in bit order.
                for (i = 0; i < 16; i++)
                {
                    if (myLib.general.IsBitSet16(Valore, (byte)(15 - i)) == true)
                        chk.Rows[i].Cells["abilita"].Value = true;
                    else
                        chk.Rows[i].Cells["abilita"].Value =false; 
                }
            }
            else
            {
                for (i = 0; i < 16; i++)
                {
                    // A hidden row clears its bit whatever its cell holds.
                    if (chk.Rows[i].Hidden)
                        Valore = myLib.general.SetBit16(Valore, (byte)(15- i), false);
                    else
                    {
                        // StyleResolved reads the style the cell actually applies, so a tri-state
                        // column is handled here wherever that style was set.
                        if (chk.Rows[i].Cells["abilita"].StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.TriStateCheckBox)
                        {
                            // An indeterminate tri-state cell leaves the bit as it was.
                            if (System.Convert.ToString(chk.Rows[i].Cells["abilita"].Value) != System.Windows.Forms.CheckState.Indeterminate.ToString())
                            {
                                // The value is compared as text with bool.TrueString ("True").
                                // Anything else, "False" included, clears the bit.
                                if (System.Convert.ToString(chk.Rows[i].Cells["abilita"].Value) == bool.TrueString)
                                    Valore = myLib.general.SetBit16(Valore, (byte)(15 - i), true);
                                else
                                    Valore = myLib.general.SetBit16(Valore, (byte)(15 - i), false);
                            }
                        }
                        else
                        {
                            // Convert.ToBoolean accepts a bool or the text "True" or "False".
                            // Other values throw.
                            if (System.Convert.ToBoolean(chk.Rows[i].Cells["abilita"].Value))
                                Valore = myLib.general.SetBit16(Valore, (byte)(15 - i), true);
                            else
                                Valore = myLib.general.SetBit16(Valore, (byte)(15 - i), false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the whole selection as soon as two selected rows are not consecutive by Index, so
        /// only a contiguous block of rows survives.
        /// </summary>
        public static void GestioneSelezioneMultiRiga(AfterSelectChangeEventArgs e, ref UltraGrid Grid)
        {
            int i = 0;
            //indici delle righe elaborate
            if (e.Type == typeof(UltraGridRow))
            {
                // Example: selected rows with Index 3, 4 and 6 fail at the third row, because 6 is
                // not 4 + 1, and the whole selection is cleared. Count then drops to 0 and the
                // loop ends.
                for (i = 0; i < Grid.Selected.Rows.Count; i++)
                {
                    if (i > 0)
                    {
                        if (Grid.Selected.Rows[i].Index != Grid.Selected.Rows[i - 1].Index + 1)
                            Grid.Selected.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Walks the whole control tree, so every nested grid gets the same update mode.
        /// </summary>
        public static void InitGridUpdateMode(Control control)
        {
            // Each grid then commits edits on cell change or when it loses focus, and header
            // clicks go back to the default action.
            if (control is Infragistics.Win.UltraWinGrid.UltraGrid)
            {
                ((Infragistics.Win.UltraWinGrid.UltraGrid)control).UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;

                ((Infragistics.Win.UltraWinGrid.UltraGrid)control).DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Default;
            }

            // The recursion reaches grids nested inside panels, tabs and group boxes.
            foreach (Control child in control.Controls)
            {
                InitGridUpdateMode(child);
            }
        }

        /// <summary>
        /// Sends ExitEditMode to every grid in the control tree, nested ones included.
        /// </summary>
        public static void ExitEditMode(Control control)
        {
            if (control is Infragistics.Win.UltraWinGrid.UltraGrid)
                ((Infragistics.Win.UltraWinGrid.UltraGrid)control).PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            foreach (Control child in control.Controls)
            {
                ExitEditMode(child);
            }
        }

        /// <summary>
        /// The size is the marshalled size of a freshly built Tag_RAM_Globale, found by
        /// Marshal.SizeOf.
        /// </summary>
        public static long CalcolaLunghezzaStruttura()
        {
            // A complete image, with every nested array, is allocated just to be measured.
            Tag_RAM_Globale temp = new Tag_RAM_Globale();
            long val = 0;

            val = System.Runtime.InteropServices.Marshal.SizeOf(temp);
            
            return val;
        }
        #region PARAMETRI

        /// <summary>
        /// A missing key or section gives the empty default, and that still replaces value.
        /// </summary>
        public static void LeggiValoriParametri(string parametro, ref string value , aejw.cIni myIni, string section)
        {
            string val;            
           val = myIni.ReadValue(section, parametro, "");
           value = val;
        }

        /// <summary>
        /// Applies INI settings to a control tree, keyed by each control's Tag. A Tag value of "1"
        /// makes the control visible, along with any sibling that has the same Tag. Tag_MIN and
        /// Tag_MAX set the limits of numeric editors. Convert.ToUInt16 throws if the value is not a
        /// whole number in 0..65535. The method then recurses into the children.
        /// </summary>
        public static void ImpostaParametriForm(Control control, aejw.cIni myIni,string section)
        {
            string val;
            Control c;
            string param;
            UltraNumericEditor un;
            int i;

            UltraMaskedEdit ux;

            // Group boxes are only ever made visible by this method, never hidden.
            if (control is Infragistics.Win.Misc.UltraExpandableGroupBox) 
            { 
                if (control.Tag != null)
                {
                    // The control's Tag is the INI key. A missing key reads "0" and leaves
                    // visibility unchanged.
                    val = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (val == "1") 
                    {
                        control.Visible = true;
                        foreach (object cw in control.Parent.Controls)
                        {
                            c = (Control)cw;
                            // == on two object-typed Tags compares references, so a sibling
                            // matches only when it holds the same Tag object. The single &
                            // evaluates both sides.
                            if (c != control & c.Tag == control.Tag) c.Visible = true;
                        }
                    }
                }
            }

            if (control is Infragistics.Win.UltraWinEditors.UltraNumericEditor)
            {
                if (control.Tag != null)
                {
                    val = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (val == "1")
                    {
                        control.Visible = true;
                        foreach (object cw in control.Parent.Controls)
                        {
                            c = (Control)cw;
                            if (c != control & c.Tag == control.Tag) c.Visible = true;
                        }
                        
                    }

                    // A missing _MIN key reads "0", which passes the empty test, so MinValue
                    // becomes 0. Only a key that is present with an empty value skips this step.
                    param = myIni.ReadValue(section, control.Tag + "_MIN", "0");
                    if (param != "")
                    {
                        un = (UltraNumericEditor)control;
                        un.MinValue = System.Convert.ToUInt16(param);
                        control = (Control)un;
                    }

                    // A missing _MAX key reads "9999", so the mask becomes "nnnn" and MaxValue
                    // 9999.
                    param = myIni.ReadValue(section, control.Tag + "_MAX", "9999");
                    if (param != "")
                    {
                        un = (UltraNumericEditor)control;
                        un.MaskInput = "";
                        // The input mask gets one digit per character of the max text, so "9999"
                        // gives "nnnn".
                        for (i = 0; i < param.Length; i++) un.MaskInput += "n";
                        un.MaxValue = System.Convert.ToUInt16(param);
                        control = (Control)un;
                    }
                
                }
            }

            if (control is Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)
            {
                if (control.Tag != null)
                {
                    // Masked editors get limits only. Their visibility is not read from the INI.
                    param = myIni.ReadValue(section, control.Tag + "_MIN", "0");
                    if (param != "")
                    {
                        ux = (UltraMaskedEdit)control;
                        ux.MinValue = System.Convert.ToUInt16(param);
                        control = (Control)ux;
                    }

                    param = myIni.ReadValue(section, control.Tag + "_MAX", "9999");
                    if (param != "")
                    {
                        ux = (UltraMaskedEdit)control;
                        ux.MaxValue = System.Convert.ToUInt16(param);
                        control = (Control)ux;
                    }

                }
            }
            // The default is not "1", so a missing key hides the tool strip.
            if(control is ToolStrip)
            {
                if (control.Tag != null)
                {
                    val = myIni.ReadValue(section, control.Tag.ToString(), "setLinguaMenuButtun");
                    // Tool strips are shown or hidden either way, unlike the group boxes above.
                    if (val == "1") control.Visible = true; else control.Visible = false;
                }
            }

            // The recursion runs after the control itself is handled, so every child is checked
            // too.
            foreach (object cw in control.Controls)
            {
                c = (Control)cw;
                ImpostaParametriForm(c, myIni, section);
            }

        }

        #endregion


        /// <summary>
        /// Shows the localized message for an error code. It returns true only for code 0 when show
        /// is true. With show false it returns false for every code, 0 included.
        /// </summary>
        public static bool  err_manager(int error, byte panel,ref globaldef.globaldatatype _DatiGlobali, bool show = true )
        {
            if (show == true)
            {
                // Codes 11 and 12 have no case and fall to the generic message 174. Codes 13 and
                // 14 share message 172.
                switch (error)
                {
	                case 0: //no error
                        return true;
	                case 1: //max len error
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(162, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 2: // file not exist
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(163, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 3: // path not exist
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(164, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 4: // bad formed
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(165, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 5: // no internet conn
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(166, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 6: // no connection
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(167, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 7: // try next
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(168, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 8: // winsock unavail
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(169, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 9: // winsock versn
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(170, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 10: // winsock secll
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(171, _DatiGlobali.StringheGlobali, 0, true));
                        break;
                    case 13: //unknown mail server
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(172,_DatiGlobali.StringheGlobali, 0, true));
                        break;
	                case 14: // unknown host
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(172, _DatiGlobali.StringheGlobali, 0, true));
                        break;    
	                case 240: // pannello non connesso 
                        // Code 240 appends the panel number after the localized texts.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(173, _DatiGlobali.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(16, _DatiGlobali.StringheGlobali, 0, true) + ": " + panel);
                        break;    
	                case -2: // xmodem error cancel 
                        // Code -2 places the panel number between two texts.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(16, _DatiGlobali.StringheGlobali, 0, true)+ " " + panel + ": " + myLib.StringheFunct.CercaStringa(159, _DatiGlobali.StringheGlobali, 0, true));
                        break; 
	                case -3: // seriale non abilitata
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(180, _DatiGlobali.StringheGlobali, 0, true));
                        break;
	                // This code is silent on purpose and shows no message.
	                case -4: // programming remote port open failed
                        break;
	                default:
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                        break;
                }
            }

            // Every displayed message, and every call with show false, ends here.
            return false;
        }

        public static void ImpostaParametriDescrizioniCentrale(object sender)
        {
           

            // Limits panel description fields to MAX_LENGTH_STRINGA (19) characters, for a TextBox
            // or a grid column. Other sender types are ignored.
            if (sender is TextBox)
            {
                TextBox txt = (TextBox)sender;
                txt.MaxLength = MAX_LENGTH_STRINGA;
            }
            else
            {
                if (sender is UltraGridColumn)
                {
                    // A new UltraTextEditor becomes the column's editor, replacing any editor
                    // already set.
                    UltraGridColumn txt = (UltraGridColumn)sender;
                    UltraTextEditor c = new UltraTextEditor();
                    c.MaxLength = MAX_LENGTH_STRINGA;
                    txt.EditorControl = c;
                }
            }
        }
    }
}
