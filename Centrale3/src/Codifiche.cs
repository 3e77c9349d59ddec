namespace Centrale3
{
    /// <summary>
    /// Errori restituiti dalla comunicazione con la centrale (Comm), mostrati da general.err_manager.
    /// </summary>
    public enum dll_errors
    {
        ERR_SMOD = -1,                  // firma hardware non letta
        ERR_RELEASE_INCOMPATIBLE = -4,
        ERR_TYPE_DISCORDANCE = -5,
        ERR_WRONG_BRAND = -7,
        ERR_RW_WRONGPASSWORD = -6
    }

    /// <summary>
    /// Protocollo del loop: stessi valori di Loop.Type.
    /// </summary>
    public enum CBusProtocol
    {
        COMM_MOD_ARGUS = 0,
        COMM_MOD_WIZ = 1,
        COMM_MOD_APOLLO = 2,
        COMM_MOD_TALMENEX = 3,
        COMM_MOD_LGX = 4
    }

    /// <summary>
    /// Versione del loop, per Loop.Type, con la tabella delle descrizioni dei tipi
    /// (enum_indice_stringa.OFF_Loop + 0 ARGUS, + 1 APOLLO/WIZMART/LGX, + 2 TALMENEX).
    /// </summary>
    public enum enum_Versione_LoopRF
    {
        KspPluss = 0,
        KLoop = 1,
        KLoopRS485 = 2,
        KSafety = 3,
        KLoopMista = 4
    }

    public enum enum_indice_stringa
    {
        OFF_Loop = 4022
    }

    /// <summary>
    /// Sotto-indice di CercaStringa per il testo principale nella lingua del sistema.
    /// </summary>
    public enum StringheDef
    {
        LinguaSistema = 0
    }

    /// <summary>
    /// Tipi degli elementi delle equazioni (come FrmEquazioni_20.EQU_TYPE_*), eventi del logger
    /// (EventID, come in FrmLog) e tipi di loop per il calcolo dei valori analogici.
    /// </summary>
    public enum ItemList
    {
        itLOOP1 = 1,
        itZON1 = 2,
        itTIMER = 3,
        itTASTIERE = 5,
        itZON2 = 6,

        itIncendioCentrale = 22,
        itPresenzaSchedaEstesa1 = 42,
        itDispersoSchedaEstesa1 = 43,
        itPresenzaSchedaEstesa1Corretta = 44,
        itDispersoSchedaEstesa1Corretto = 45,
        itTemperaturaAlarme = 88,
        itTemperaturaAlarmeCorretto = 89,
        itErroreSuModuloRidondante = 98,
        itErroreSuModuloRidondanteCorretto = 99,
        itInseritoLineaSeriale = 110,
        itDispersoLineaSeriale = 111,
        itInseritoLineaSerialeCorretto = 114,
        itDispersoLineaSerialeCorretto = 115,

        LOOP_TYPE_O = 0,
        LOOP_TYPE_P = 2,
        LOOP_TYPE_T = 3
    }

    /// <summary>
    /// Famiglie di loop e basi dei rivelatori usate dalle stampe dei dispositivi.
    /// </summary>
    public enum LOOP_TYPE
    {
        STANDARD_NOVAR = 0,
        STANDARD_GAMMA = 1,
        RED_VISION = 2,
        CONVENTIONAL = 3,
        LOWEN = 4
    }

    public enum STD_BASE
    {
        STD_BASE_STANDARD = 0,
        STD_BASE_SONORO = 1,
        STD_BASE_FILTER = 2,
        STD_BASE_GAMMA = 3,
        STD_BASE_CO = 4,
        STD_BASE_SHORT = 5,
        STD_BASE_MEDIUM = 6,
        STD_BASE_LONG = 7,
        STD_BASE_MODULARE_CO = 8
    }

    // Intervalli dei codici di dispositivo per famiglia di loop
    public enum TYPE_START_RED { RED_NOT_PRESENT = 0, RED_OTTICO_58 = 1 }
    public enum TYPE_END_RED { RED_OTTICO_GAMMA54 = 4, RED_MIX_GAMMA202 = 8 }
    public enum TYPE_START_NOVAR { NOVAR_NOT_PRESENT = 0 }
    public enum TYPE_END_NOVAR { NOVAR2_MIX_202 = 8 }
    public enum TYPE_START_GAMMA { GAMMA_NOT_PRESENT = 0 }
    public enum TYPE_END_GAMMA { GAMMA_MIX = 8 }
    public enum TYPE_START_CONV { CONV_NOT_PRESENT = 0 }
    public enum TYPE_END_CONV { CONV_MIX_58 = 8 }
    public enum TYPE_START_LOWEN { LOWEN_NOT_PRESENT = 0 }
    public enum TYPE_END_LOWEN { LOWEN_MIX = 8 }

    /// <summary>
    /// Tipo di centrale per le immagini di cablaggio (FrmCablaggi): stessi valori di Loop.Type.
    /// </summary>
    public enum enumerativi_centrale
    {
        CENTRALE_MYWFIRE100_200_300_LOOP = 0,
        CENTRALE_MYWSOUND_LOOP = 1,
        CENTRALE_XP95_LOOP = 2,
        CENTRALE_MYWNET_LOOP = 3,
        CENTRALE_MYWALARM_LOOP = 4
    }

    /// <summary>
    /// Tipi software (SwType, indice della tabella dei tipi) dei dispositivi di ogni famiglia.
    /// </summary>
    public enum MyFire1_200_350
    {
        SWTYPE_MYWFIRE100 = 31,
        SWTYPE_MYWFIRE200 = 32,
        SWTYPE_MYWFIRE1_300 = 33,
        SWTYPE_MYWFIRE350 = 34,
        SWTYPE_MYWFIRE100_CP100 = 35,
        SWTYPE_MYWFIRE100_MI100 = 36,
        SWTYPE_MYWFIRE100_MMI100 = 37,
        SWTYPE_MYWFIRE100_MC100 = 38,
        SWTYPE_MYWFIRE100_MMC100 = 39,
        SWTYPE_MYWFIRE100_MC120 = 40,
        SWTYPE_MYWFIRE100_MMC120 = 41,
        SWTYPE_MYWFIRE100_MCZ100 = 42,
        SWTYPE_MYWFIRE200_MCZ200 = 43,
        SWTYPE_MYWFIRE350_MCZ350 = 44,
        SWTYPE_MYWFIRE100_MMU100 = 45,
        SWTYPE_MYWFIRE100_FI100 = 46,
        SWTYPE_MYWFIRE100_GAS100 = 47,
        SWTYPE_MYWFIRE200_GAS200 = 48,
        SWTYPE_MYWFIRE350_GAS350 = 49,
        SWTYPE_MYWFIRE100_MIGAS100 = 50,
        SWTYPE_MYWFIRE100_MCGAS100 = 51,
        SWTYPE_MYWFIRE100_CPGAS100 = 52,
        SWTYPE_MYWFIRE100_RSGAS100 = 53,
        SWTYPE_MYWFIRE100_WRE = 54,
        SWTYPE_MYWFIRE100_W2W = 55
    }

    public enum myWSOUND
    {
        SOATYPE_MYWSOUND_WSOUND100 = 155,
        SOATYPE_MYWSOUND_WSOUND200 = 156,
        SOATYPE_MYWSOUND_WSOUND300 = 157,
        SOATYPE_MYWSOUND_ECO1000 = 158,
        SOATYPE_MYWSOUND_EMITTER110 = 159,
        SOATYPE_MYWSOUND_EMITTER312SR = 160,
        SOATYPE_MYWSOUND_SIREN100 = 161,
        SOATYPE_MYWSOUND_TROMBA110 = 162,
        SOATYPE_MYWSOUND_UNIT311 = 163
    }

    public enum XP95
    {
        SWTYPE_XP95_MULTI_SENSOR = 77,
        SWTYPE_XP95_OPTICAL_SENSOR = 78,
        SWTYPE_XP95_IONISATION_SENSOR = 79,
        SWTYPE_XP95_HEAT_SENSOR = 80,
        SWTYPE_XP95_CALL_POINT_STANDARD_ISOLATOR = 90,
        SWTYPE_XP95_CALL_POINT_ISOLATOR = 91,
        SWTYPE_XP95_SWITCH_MONITOR_MODULE = 101,
        SWTYPE_XP95_ZONE_MONITOR_MODULE = 102,
        SWTYPE_XP95_INPUT_OUTPUT_MODULE = 103,
        SWTYPE_XP95_SOUNDER_CONTROL_UNIT = 105,
        SWTYPE_XP95_INPUT_OUTPUT_MODULE_MAINS = 106,
        SWTYPE_XP95_MINI_ISOLATOR_SWITCH_MONITOR = 107,
        SWTYPE_XP95_MINI_SWITCH_MONITOR = 108,
        SWTYPE_XP95_INPUT_OUTPUT_MODULE_WITH_ISOLATOR = 119,
        SWTYPE_XP95_SENSOR_ISOLATOR = 122,
        SWTYPE_XP95_BEAM_SENSOR = 130,
        SWTYPE_XP95_OPTICAL_SENSOR_ISOLATOR = 135,
        SWTYPE_XP95_IONISATION_SENSOR_ISOLATOR = 136,
        SWTYPE_XP95_HEAT_SENSOR_ISOLATOR = 137,
        SWTYPE_XP95_MULTI_SENSOR_ISOLATOR = 138,
        SWTYPE_XP95_HANDHELD_SALTA_ZONE = 139
    }
}

namespace SMARTLEAGUE.CENTRALE
{
    /// <summary>
    /// Codici hardware dei dispositivi per protocollo (valori noti dai commenti di FrmDevice.Controlli.cs;
    /// gli altri seguono, distinti).
    /// </summary>
    public class Codifiche
    {
        public enum TipoDispositivoApollo
        {
            PLUS_TERMOVELOCIMETRICO = 2,
            SMART_FOTOTERMICO = 3,
            TERMOSTATICO = 4,
            PLUS_FOTOTERMICO = 5,
            TERMICO_2 = 6,
            TERMICO_ANALOGICO = 14,
            ORBIS_FOTOTERMICO = 29,
            XP95_ANALOG_MODULE_FLAME = 35,
            XP95_VOLUMETRIC_DETECTOR = 36,
            XP95_HEAVY_ITERMAL = 37,
            XP95_HEAT_DETECTOR = 38,
            XP95_MULTI_DETECTOR = 43,
            XP95_OPTICAL_DETECTOR = 61,
            MODULO_ISOLATORE_ANALOGICO = 62,
            MIO = 63,
            MODULO_ISOLATORE_SIRENA_ANALOGICO = 77,
            ALARM_SOUNDER = 78,
            BEAM_DETECTOR = 79,
            RADIO_ALARM_MODUL = 80,
            SIRENA_AD_INCENDIO = 81,
            SIRENA_STROBO_7_TON = 82,
            SIRENA_STROBO_10_TON = 83,
            SIREN_STROBE_7_TONE_COL = 84,
            SIREN_STROBE_10_TONE_COL = 85
        }

        public enum TipoDispositivoArgus
        {
            FOTOTERMICO = 1,
            FOTOTERMICO_AVANZATO = 2,
            SMART_TERMOVELOCIMETRICO = 3,
            TERMICO_AVANZATO = 5,
            ISOLATORE = 9,
            PLUS_TERMOSTATICO = 11,
            MODULO_ANALOG_TERM = 36,
            MODULO_ANALOG_OTTICO = 37,
            MODULO_ANALOG_FILAMENTO = 38,
            MODULO_ANALOG_MULTAN = 39,
            MODULO_ISOLATORE = 40,
            OT = 41
        }

        public enum TipoDispositivoTalmenex
        {
            OTTICO_A2R = 1,
            TERMICO_A1TE = 2,
            TERMICO_A2TE = 3,
            OTTICO_TERMICO_A1R = 4,
            IT_A1R = 5,
            IT_A2R = 6,
            DT_A1R = 7,
            DT_A2R = 8
        }
    }
}
