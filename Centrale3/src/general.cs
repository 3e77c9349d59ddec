using System;
using System.Windows.Forms;

namespace Centrale3
{
    /// <summary>
    /// Modello dei dati della centrale a loop (tipo 2): RAM globale, tabelle dei dispositivi e
    /// funzioni di supporto. I bit e le conversioni vengono da myLib.general.
    /// </summary>
    public partial class general : myLib.general
    {
        // Release supportate: per ogni famiglia la prima e l'ultima accettata (LeggiReleaseFirmware)
        public static string[,] Release;

        // modello con cui e' stata creata l'istanza
        private byte _Modello;

        // dimensioni del logger della centrale
        public const ushort DIM_LOGGER = 100;
        /// <summary>
        /// Number of temperature-point slots: InizializzaRAMGlobale allocates TempLoop.Tpoint with
        /// exactly this many entries and fills every byte of each one with 0xFF.
        /// </summary>
        public const int N_TEMP_POINT = 240;

        // Codici dei dispositivi ARGUS
        public const byte AR_UNKNOWN = 0;
        /// <summary>
        /// Codes 1..7 are the range HasSensore accepts as ARGUS sensors, and codes 1..17 are
        /// contiguous, so typeToiconIndex maps code n to icon n-1; a new code above 17 would fall
        /// outside that range and get the NoImage index.
        /// </summary>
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

        // Codici dei dispositivi APOLLO / XP95 / WIZMART
        public const byte AP_SOUNDER = 1;
        /// <summary>
        /// The APOLLO family codes have gaps (for example 11, 19, 22, 24), which have no constant,
        /// so every predicate treats them through its default branch: code 11 is neither sensor nor
        /// module and gets icon 28.
        /// </summary>
        public const byte AP_MAINS_SWITCH = 2;
        public const byte AP_IONE_SMOKE = 3;
        public const byte AP_ZONE_MON = 4;
        public const byte AP_OPTIC_SMOKE = 5;
        public const byte AP_TEMPERATURE = 6;
        public const byte AP_OLD_CP = 7;
        public const byte AP_INPUT_OUTPUT = 8;
        public const byte AP_XP95A_SOUNDER = 9;
        public const byte AP_XP95A_MIN_SW_MON = 10;
        public const byte AP_SWITCH_MONITOR = 12;
        public const byte AP_BEAM_DETECT = 13;
        public const byte AP_TEMPERATURE_HT = 14;
        public const byte AP_XP95A_MINI_PRIOR = 15;
        public const byte AP_MINI_SWITCH_MON = 16;
        public const byte AP_SWITCH_MON_PLUS = 17;
        public const byte AP_XP95A_SW_MON = 18;
        public const byte AP_THREE_IO = 20;
        public const byte AP_FLAME_DETECT = 21;
        public const byte AP_XP95A_PRIOR_SW = 23;
        public const byte AP_OUTPUT = 25;
        public const byte AP_XP95A_SW_IO = 26;
        public const byte AP_MULTISENSOR = 29;
        public const byte AP_MINI_SWITCH_INT = 30;
        public const byte AP_CALL_POINT = 31;
        public const byte AP_DISC_IONE_SMOKE = 35;
        public const byte AP_DISC_OPTIC_SMOKE = 37;
        public const byte AP_DISC_TEMPERATURE = 38;
        public const byte AP_DISC_CO = 43;
        public const byte AP_DISC_SOUNDER_31 = 49;
        public const byte AP_DISC_MULTISENSOR = 61;
        public const byte AP_DISC_MCP = 63;

        // Codici dei dispositivi TALMENEX
        public const byte TL_OTTICO = 1;
        /// <summary>
        /// There is no code 12, yet typeToiconIndex still counts 12 as inside 1..13 and gives it
        /// icon 11, while HasSensore and HasModulo report it as neither sensor nor module.
        /// </summary>
        public const byte TL_TERMICO = 2;
        public const byte TL_OTTICO_TERMICO = 3;
        public const byte TL_CALL_POINT = 4;
        public const byte TL_MODULO_IN = 5;
        public const byte TL_MODULO_OUT = 6;
        public const byte TL_SIRENA = 7;
        public const byte TL_MODULO_IN_OUT = 8;
        public const byte TL_MICRO = 9;
        public const byte TL_MODULO_ZON = 10;
        public const byte TL_GAS = 11;
        public const byte TL_LAMP = 13;

        // Soglie di early warning: indice del cursore (0..6) -> valore analogico
        public static int[] ApolloSmokeAnalogiciWarningsTable = { 35, 40, 45, 50, 55, 60, 65 };
        /// <summary>
        /// All five tables have seven entries so one cursor index reads each of them: index 3 gives
        /// 50 from the APOLLO smoke table, 100 from this one, 0.07 from the TALMENEX smoke table
        /// and 55 from the TALMENEX heat table.
        /// </summary>
        public static int[] ArgusSmokeAnalogiciWarningsTable = { 40, 60, 80, 100, 120, 140, 160 };
        public static double[] TalmenexSmokeAnalogiciWarningsTable = { 0.04, 0.05, 0.06, 0.07, 0.08, 0.09, 0.10 };
        public static int[] TalmenexHeatAnalogiciWarningsTable = { 40, 45, 50, 55, 60, 65, 70 };
        /// <summary>
        /// Same seven-slot layout indexed 0..6, ascending from 1.0 to 10.0.
        /// </summary>
        public static double[] TalmenexOhmAnalogiciSensTable = { 1.0, 2.2, 3.3, 4.7, 6.8, 8.2, 10.0 };

        /// <summary>
        /// Comandi di uscita supportati dai dispositivi ARGUS: riga = codice dispositivo, colonna 3..5
        /// = comando uscita tipo 3, 4, 5 (1 = supportato).
        /// </summary>
        public static byte[,] ArgusSupportedCmd = CreaArgusSupportedCmd();

        /// <summary>
        /// Builds the table once, when the class is first used, before any constructor runs; only
        /// nine cells are set to 1, so every other device code and command column reads 0 (not
        /// supported).
        /// </summary>
        private static byte[,] CreaArgusSupportedCmd()
        {
            // 256 rows let any byte device code be used as a row index without a range check, and
            // 6 columns let the command type 3..5 be used directly as the column, leaving columns
            // 0..2 always 0; for example row 12 (AR_SOUNDER) has 1 only in column 5.
            byte[,] cmd = new byte[256, 6];
            // sensori con uscita (led remoto): comando tipo 3
            cmd[AR_PHOTO_SENSOR, 3] = 1;
            cmd[AR_PHOTO_TERMAL, 3] = 1;
            cmd[AR_THERMAL_ROR, 3] = 1;
            cmd[AR_THERMAL_FIXED_HT, 3] = 1;
            // moduli di uscita e indicatori: comando tipo 4
            cmd[AR_OUTPUT_MODULE, 4] = 1;
            cmd[AR_OUT_MINI_MODULE, 4] = 1;
            cmd[AR_Interfaccia_zona_convenzionale, 4] = 1;
            cmd[AR_Indicatore_remoto, 4] = 1;
            // sirene e lampeggiatori: comando tipo 5
            cmd[AR_SOUNDER, 5] = 1;
            cmd[AR_Lampeggiatore, 5] = 1;
            cmd[AR_SOUNDER_Lampeggiatore, 5] = 1;
            return cmd;
        }

        /// <summary>
        /// The model byte is kept only in the private field; the constructor also rebuilds the
        /// static Release table.
        /// </summary>
        public general(byte modello)
        {
            _Modello = modello;
            // Release is static, so each new instance replaces the table seen by all instances;
            // row 0 holds 1.00..1.09 and row 1 holds 2.00..2.09.
            Release = new string[2, 2];
            Release[0, 0] = "1.00";
            Release[0, 1] = "1.09";
            Release[1, 0] = "2.00";
            Release[1, 1] = "2.09";
        }

        /// <summary>
        /// The helpers in this class compare against the nested Tag_RAM_Globale.TipoLoop, not this
        /// enum; values 1 and 4 here name different families from the nested enum's 1 (WIZMART) and
        /// 4 (XP95).
        /// </summary>
        public enum TipoLoop
        {
            ARGUS = 0,
            MICROLEX = 1,
            APOLLO = 2,
            TALMENEX = 3,
            POLLING = 4
        }

        /// <summary>
        /// Protocol numbering independent of both TipoLoop enums; nothing in this class converts
        /// between them.
        /// </summary>
        public enum LOOPTYPE
        {
            ptARGO = 0,
            ptCLIP_MONO = 1,
            ptCLIP = 2,
            ptTALMENEX = 3,
            ptCLIP_MXN = 4
        }

        /// <summary>
        /// Domenica..Sabato get 0..6, the same order as System.DayOfWeek (Sunday = 0), so a cast
        /// between the two works for those seven; Festivi adds a value 7 with no System.DayOfWeek
        /// match.
        /// </summary>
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

        #region Strutture
        /// <summary>
        /// Panel-wide settings; InizializzaCentrale sets most of them, while the boolean flags stay
        /// false as the struct default.
        /// </summary>
        public struct T_Centrale
        {
            public DateTime DataOra;
            public DateTime TimedFault;
            public int TimeMode;              // bit 0 = day set, bit 1 = week set
            public Byte DelayDialer;
            public Byte LockTime;
            public Byte NightSilenceTime;
            public Byte BusConfig;            // bit 0 estinzione, 2-3 uscite SmartLevel, 4-7 ripetitori
            public Byte VerifyTime;
            public Byte FilterTime;
            public Byte MaxNumLedOn;
            public Byte MaxNumRemoteOn;
            public Byte MonitorVisibili;
            public Byte Wires;
            public ushort Pattern;
            /// <summary>
            /// Kept as text, defaulting to "0000" in InizializzaCentrale.
            /// </summary>
            public string Blocco;
            public bool LedOnPolling;
            public bool UseDoubleAlarm;
            public bool BuzzerEsclusi;
            public bool AllarmeSuDoppioAllarme;
            public bool ParseMapChanged;
            public bool SkipNonEnrolled;
            public bool DoppioDriving;
            public bool RecheckLoop;
            public bool ParseDirty;
            public bool OraLegale;
            public Byte DayLightTime;
        }

        public struct T_Alim
        {
            public uint RitardoAvvMancRete;
            public UInt16 Sw_Add_Allarme;
            public UInt16 Sw_Add_StandBy;
            public UInt16 Sw_Autonomia_Allarme;
            public UInt16 Sw_Autonomia_StandBy;
            public Byte Sw_Fattore_Efficienza;
        }

        /// <summary>
        /// InizializzaRAMGlobale fills only Tipo and Release; the other fields keep their default
        /// false or 0 after the new T_FirmaHardware().
        /// </summary>
        public struct T_FirmaHardware
        {
            public Byte Tipo;
            public string Release;
            public bool Lingua;
            public Byte Marchio;
            public bool Apollo;
            public bool Argus;
            public bool Wizmart;
        }

        /// <summary>
        /// One loop point: Progressivo is its index in Loop.Devices, F_Type is the family-specific
        /// device code, and imgIndex is derived from F_Type and the loop family through
        /// typeToiconIndex, so it must be recomputed when either changes.
        /// </summary>
        public struct T_LoopDevice
        {
            public bool Presente;
            public Int16 Progressivo;
            public string Descrizione;
            public Byte F_Type;
            public UInt32 F_SN;
            public Byte F_Zona;
            public Byte F_ZonaOut1;
            public Byte F_ZonaOut2;
            public Byte F_Father;
            public Byte F_DevMask;
            public Byte F_DevOption1;
            public Byte F_DevOption2;
            public Byte F_DevOutMask;
            public Byte F_DevOutOption;
            public Byte F_DetectingMode;
            public Byte F_OperatingMode;
            public Byte SwType;
            public Byte SwBase;
            public bool SwLed;
            public Byte imgIndex;
        }

        /// <summary>
        /// Type holds a Tag_RAM_Globale.TipoLoop value and decides how every F_Type in Devices is
        /// read.
        /// </summary>
        public struct T_Loop
        {
            public Byte Type;
            public T_LoopDevice[] Devices;
        }

        public struct T_TempPoint
        {
            /// <summary>
            /// Four bytes per point, all 0xFF after initialization, like Father, Logical and Type.
            /// </summary>
            public Byte[] Address;
            public Byte Father;
            public Byte Logical;
            public Byte Type;
        }

        public struct T_TempLoop
        {
            public T_TempPoint[] Tpoint;
        }

        public struct T_LogElement
        {
            public UInt32 OraData;
            public byte EventID;
            public byte Subject;
        }

        public struct T_Logger
        {
            public T_LogElement[] Event;
        }

        public struct T_Timers
        {
            public UInt32 Start1;             // minuti dalla mezzanotte, 0xFFFF = non usato
            public UInt32 Stop1;
            public UInt32 Start2;
            public UInt32 Stop2;
            public Byte Day;
            public Byte Month;
            public Byte Year;
            public Byte DayOfWeek;
            public Byte Actions;
            public Byte Zona;
            public bool Attivo;
        }

        public struct T_Festivita
        {
            public Byte Day;
            public Byte Month;
            public Byte Year;
            public Byte DayOfWeek;
            public Byte Endurance;
            public string Label;
            public bool Attiva;
        }

        /// <summary>
        /// InizializzaEquazioni sets itype and ivalue to 255 in every slot; Progressivo here counts
        /// 0..7 inside its equation, while T_Equazione.Progressivo counts equations from 1.
        /// </summary>
        public struct T_Equation_item
        {
            public byte itype;
            public byte ivalue;
            public byte Progressivo;
        }

        public struct T_Equazione
        {
            /// <summary>
            /// Always N_EQUATION_ELEMENT (8) items after InizializzaEquazioni.
            /// </summary>
            public T_Equation_item[] EquationItem;
            public Int16 ValidateWindow;
            public Byte Progressivo;
            public string Descrizione;
        }

        public struct T_OUT
        {
            public Byte Option;
            public Byte OutMask;
            public Byte OutOption;
            public Byte OutZona1;
            public Byte OutZona2;
        }

        /// <summary>
        /// Defaults come from InizializzaSchedaEstinzione; the time fields are 32-bit though
        /// ExtintionTime defaults to 65535.
        /// </summary>
        public struct T_SchedaEstinzione
        {
            public Byte IDScheda;
            public Byte ZoneBlock_1;
            public Byte ZoneBlock_2;
            public Byte ZoneBlock_3;
            public Byte ZoneBlock_4;
            public Byte Mode;
            public UInt32 PreExtTime;
            public UInt32 ExtintionTime;
            public UInt32 ReleasedTime;
            public UInt32 PreExtManTime;
            public UInt32 ConfirmExt;
            public UInt32 PausaFraScariche;
        }

        public struct T_ZonaPrg
        {
            public string Label;
            public Byte T_PreAlarmTime;
            public Byte T_RecognizeTime;
        }

        public struct T_DatiCliente
        {
            public string Nome;
            public string Indirizzo;
            public string Citta;
            public string Tel1;
            public string Tel2;
            public string Note;
            public byte[] Img;
        }

        /// <summary>
        /// One device line of a survey; T_RilevazioneWT.Righe holds these rows for one survey, and
        /// the dirtiness survey uses the parallel T_RilevazioneDirtyRow with a Dirty byte in place
        /// of Stamp.
        /// </summary>
        public struct T_RilevazioneWTRow
        {
            public int Numeroserie;
            public int IDRilevazione;
            public Byte Address;
            public string Fisico;
            public string Descrizione;
            public string Zona;
            public string Stamp;
        }

        public struct T_RilevazioneDirtyRow
        {
            public int Numeroserie;
            public int IDRilevazione;
            public Byte Address;
            public string Fisico;
            public string Descrizione;
            public string Zona;
            public Byte Dirty;
        }

        public struct T_RilevazioneWT
        {
            public int Numeroserie;
            public int IDRilevazione;
            public DateTime Data;
            public Byte TipoLoop;
            public string Descrizione;
            public string Nota1;
            public string Nota2;
            public string Info1;
            public string Info2;
            public string Info3;
            public string Info4;
            public T_RilevazioneWTRow[] Righe;
        }

        public struct T_RilevazioneDirty
        {
            public int Numeroserie;
            public int IDRilevazione;
            public DateTime Data;
            public Byte TipoLoop;
            public string Descrizione;
            public string Nota1;
            public string Nota2;
            public string Info1;
            public string Info2;
            public string Info3;
            public string Info4;
            public T_RilevazioneDirtyRow[] Righe;
        }

        /// <summary>
        /// A class, unlike the structs it contains, so every method receiving it works on the same
        /// object; its struct fields can be passed by ref and updated in place.
        /// </summary>
        public class Tag_RAM_Globale
        {
            public enum TipoLoop
            {
                TIPO_ARGUS = 0,
                TIPO_WIZMART = 1,
                TIPO_APOLLO = 2,
                TIPO_TALMENEX = 3,
                TIPO_XP95 = 4
            }

            public const int NFESTIVITA = 15;
            public const int NTIMERS = 8;
            public const int N_EQUATION = 7;
            public const Byte N_EQUATION_ELEMENT = 8;
            public const int N_SLEVELOUT = 6;

            /// <summary>
            /// Instance fields rather than constants: InizializzaRAMGlobale reads MAX_DEVICES_LOOP
            /// and NZONE from the instance, so changing them before initialization changes the
            /// array sizes. 241 slots give indices 0..240, one more than MAX_DEV_ARGUS.
            /// </summary>
            public int MAX_DEVICES_LOOP = 241;
            public int MAX_DEV_ARGUS = 240;
            public int MAX_DEV_APOLLO = 126;
            public int MAX_DEV_WIZMART = 126;
            public int MAX_DEV_TALMENEX = 240;
            public int NZONE = 30;

            /// <summary>
            /// All reference-type members (arrays, strings) are null until InizializzaRAMGlobale
            /// allocates them.
            /// </summary>
            public general.T_Centrale Centrale;
            public general.T_Alim Alimentatore;
            public general.T_FirmaHardware FirmaHardware;
            public general.T_Loop Loop;
            public general.T_TempLoop TempLoop;
            public general.T_Logger Log;
            public general.T_Timers[] Timers;
            public general.T_Festivita[] Festivita;
            public general.T_Equazione[] Equazioni;
            public general.T_OUT[] SLevelOUT;
            public general.T_SchedaEstinzione SchedaEstinz;
            public general.T_ZonaPrg[] Zones;
            public general.T_RilevazioneWT[] RilevazioneWT;
            public general.T_RilevazioneDirty[] RilevazioneDirty;
            public general.T_DatiCliente DatiCliente;
        }
        #endregion

        #region Inizializzazione
        /// <summary>
        /// Entry point for a fresh configuration; the order matters because device initialization
        /// reads RAMGlobale.Loop.Type to pick icons.
        /// </summary>
        public void InizializzaRAMGlobale(ref Tag_RAM_Globale RAMGlobale, ref globaldef.globaldatatype.StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            InizializzaCentrale(ref RAMGlobale.Centrale);
            InizializzaAlimentatore(ref RAMGlobale.Alimentatore);
            RAMGlobale.FirmaHardware = new T_FirmaHardware();
            RAMGlobale.FirmaHardware.Tipo = (byte)modello;
            RAMGlobale.FirmaHardware.Release = Firmware;
            // Set before the device loop below: InizializzaAttributiDevice calls typeToiconIndex
            // with this family, so every empty point (type 0 on ARGUS) gets icon 17, the ARGUS
            // NoImage index.
            RAMGlobale.Loop.Type = (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS;
            // Allocation gives each point default values; the loop then sets Progressivo to the
            // index (0..240) and the description to "".
            RAMGlobale.Loop.Devices = new T_LoopDevice[RAMGlobale.MAX_DEVICES_LOOP];
            for (int i = 0; i < RAMGlobale.MAX_DEVICES_LOOP; i++)
                InizializzaAttributiDevice(Firmware, ref RAMGlobale.Loop.Devices[i], false, 0, 0, 0, true, false, RAMGlobale, i);
            RAMGlobale.TempLoop.Tpoint = new T_TempPoint[N_TEMP_POINT];
            for (int i = 0; i < N_TEMP_POINT; i++)
            {
                // A new 4-byte array per point, so no two points share the same address array.
                RAMGlobale.TempLoop.Tpoint[i].Address = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                RAMGlobale.TempLoop.Tpoint[i].Father = 0xFF;
                RAMGlobale.TempLoop.Tpoint[i].Logical = 0xFF;
                RAMGlobale.TempLoop.Tpoint[i].Type = 0xFF;
            }
            InizializzaLogger(ref RAMGlobale.Log);
            InizializzaTimers(ref RAMGlobale.Timers);
            InizializzaFestivita(ref RAMGlobale.Festivita, StrGlob);
            InizializzaEquazioni(ref RAMGlobale.Equazioni, StrGlob);
            // No helper for the SmartLevel outputs: all six entries stay at zero from the
            // allocation.
            RAMGlobale.SLevelOUT = new T_OUT[Tag_RAM_Globale.N_SLEVELOUT];
            InizializzaSchedaEstinzione(ref RAMGlobale.SchedaEstinz);
            RAMGlobale.Zones = new T_ZonaPrg[RAMGlobale.NZONE];
            for (int i = 0; i < RAMGlobale.NZONE; i++)
            {
                // Label is a localized prefix plus a 1-based number: index 0 gets suffix "1",
                // index 29 gets "30".
                RAMGlobale.Zones[i].Label = myLib.StringheFunct.CercaStringa(7045, StrGlob, 0, true) + Convert.ToString(i + 1);
                RAMGlobale.Zones[i].T_PreAlarmTime = 0;
                RAMGlobale.Zones[i].T_RecognizeTime = 0;
            }
            // Zero-length arrays, not null, so code that loops over the surveys sees an empty
            // list.
            RAMGlobale.RilevazioneWT = new T_RilevazioneWT[0];
            RAMGlobale.RilevazioneDirty = new T_RilevazioneDirty[0];
            RAMGlobale.DatiCliente = new T_DatiCliente();
        }

        /// <summary>
        /// Overwrites only the listed fields; the boolean options other than OraLegale keep
        /// whatever value the struct already had.
        /// </summary>
        public void InizializzaCentrale(ref T_Centrale Centrale)
        {
            Centrale.DataOra = DateTime.Now;
            // A far-future date used as the default, so the timed fault never falls due with the
            // default value.
            Centrale.TimedFault = new DateTime(2099, 12, 31, 0, 0, 0);
            Centrale.TimeMode = 0;
            Centrale.DelayDialer = 6;
            Centrale.LockTime = 0;
            Centrale.NightSilenceTime = 6;
            Centrale.BusConfig = 0;
            Centrale.VerifyTime = 24;
            Centrale.FilterTime = 6;
            Centrale.MaxNumLedOn = 5;
            Centrale.MaxNumRemoteOn = 5;
            Centrale.MonitorVisibili = 0;
            Centrale.Wires = 0;
            Centrale.Pattern = 0;
            Centrale.Blocco = "0000";
            Centrale.OraLegale = false;
            Centrale.DayLightTime = 0;
        }

        /// <summary>
        /// Fills all six supply fields with fixed defaults: 2 for the mains-failure delay, 10 for
        /// each autonomy and additional-current value, 2 for the efficiency factor.
        /// </summary>
        public void InizializzaAlimentatore(ref T_Alim Alimentatore)
        {
            Alimentatore.RitardoAvvMancRete = 2;
            Alimentatore.Sw_Autonomia_StandBy = 10;
            Alimentatore.Sw_Autonomia_Allarme = 10;
            Alimentatore.Sw_Add_StandBy = 10;
            Alimentatore.Sw_Add_Allarme = 10;
            Alimentatore.Sw_Fattore_Efficienza = 2;
        }

        /// <summary>
        /// Replaces the caller's array with a new one of NTIMERS (8) entries; other references to
        /// the old array keep the old data.
        /// </summary>
        public void InizializzaTimers(ref T_Timers[] Timers)
        {
            Timers = new T_Timers[Tag_RAM_Globale.NTIMERS];
            for (int i = 0; i < Timers.Length; i++)
            {
                // un timer non attivo ha i quattro orari a 0xFFFF (ScriviTimers)
                Timers[i].Start1 = 0xffff;
                Timers[i].Stop1 = 0xffff;
                Timers[i].Start2 = 0xffff;
                Timers[i].Stop2 = 0xffff;
                // Date fields at 255 and DayOfWeek 0 leave the timer with no specific date,
                // together with Attivo false.
                Timers[i].Day = 255;
                Timers[i].Month = 255;
                Timers[i].Year = 255;
                Timers[i].DayOfWeek = 0;
                Timers[i].Actions = 0;
                Timers[i].Zona = 0;
                Timers[i].Attivo = false;
            }
        }

        /// <summary>
        /// Allocates NFESTIVITA (15) holidays, each inactive with date fields at 255 and a label
        /// made of a localized prefix plus its 1-based number.
        /// </summary>
        public void InizializzaFestivita(ref T_Festivita[] Festivita, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Festivita = new T_Festivita[Tag_RAM_Globale.NFESTIVITA];
            for (int i = 0; i < Festivita.Length; i++)
            {
                Festivita[i].Label = myLib.StringheFunct.CercaStringa(7021, Stringhe, 0, true) + (i + 1).ToString();
                Festivita[i].Day = 255;
                Festivita[i].Month = 255;
                Festivita[i].Year = 255;
                Festivita[i].DayOfWeek = 0;
                Festivita[i].Endurance = 0;
                Festivita[i].Attiva = false;
            }
        }

        /// <summary>
        /// Allocates N_EQUATION (7) equations, each with N_EQUATION_ELEMENT (8) items.
        /// </summary>
        public void InizializzaEquazioni(ref T_Equazione[] Equazioni, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Equazioni = new T_Equazione[Tag_RAM_Globale.N_EQUATION];
            for (int i = 0; i < Equazioni.Length; i++)
            {
                Equazioni[i].EquationItem = new T_Equation_item[Tag_RAM_Globale.N_EQUATION_ELEMENT];
                for (int j = 0; j < Tag_RAM_Globale.N_EQUATION_ELEMENT; j++)
                {
                    Equazioni[i].EquationItem[j].Progressivo = Convert.ToByte(j);
                    Equazioni[i].EquationItem[j].ivalue = 255;
                    Equazioni[i].EquationItem[j].itype = 255;
                }
                Equazioni[i].Progressivo = Convert.ToByte(i + 1);
                // Description is the localized prefix and number inside angle brackets; equation
                // index 2 gets the number 3.
                Equazioni[i].Descrizione = "<" + myLib.StringheFunct.CercaStringa(7054, Stringhe, 0, true) + (i + 1).ToString() + ">";
                Equazioni[i].ValidateWindow = 0;
            }
        }

        /// <summary>
        /// Starts from a new struct, so IDScheda and the ZoneBlock fields reset to 0 before the
        /// explicit defaults are applied.
        /// </summary>
        public void InizializzaSchedaEstinzione(ref T_SchedaEstinzione SchedaEst)
        {
            SchedaEst = new T_SchedaEstinzione();
            SchedaEst.Mode = 0;
            SchedaEst.PreExtTime = 10;
            SchedaEst.ExtintionTime = 65535;
            SchedaEst.ReleasedTime = 0;
            SchedaEst.PreExtManTime = 0;
            SchedaEst.ConfirmExt = 5;
            SchedaEst.PausaFraScariche = 5;
        }

        /// <summary>
        /// Replaces the whole logger with DIM_LOGGER (100) events; OraData and Subject stay 0.
        /// </summary>
        public void InizializzaLogger(ref T_Logger Log)
        {
            Log = new T_Logger();
            Log.Event = new T_LogElement[DIM_LOGGER];
            // il primo evento vuoto e' marcato con 255
            for (int i = 0; i < Log.Event.Length; i++)
                Log.Event[i].EventID = 255;
        }

        /// <summary>
        /// Riporta un punto del loop ai valori di default: punto assente (o presente con il tipo
        /// dato), zona e uscite a 0, nessuna opzione.
        /// </summary>
        public static void InizializzaAttributiDevice(string Firmware, ref T_LoopDevice Device, bool Presente, byte Tipo, byte Zona, byte SwType,
            bool AzzeraDescrizione, bool SwLed, Tag_RAM_Globale RAM, int Indirizzo)
        {
            // Every field is overwritten except Descrizione when AzzeraDescrizione is false and
            // the description is not null, which lets a caller change a point's type while keeping
            // its text.
            Device.Presente = Presente;
            // Convert.ToInt16 throws OverflowException for an index above 32767, so Indirizzo must
            // be a real array index.
            Device.Progressivo = Convert.ToInt16(Indirizzo);
            if (AzzeraDescrizione || Device.Descrizione == null) Device.Descrizione = "";
            Device.F_Type = Tipo;
            Device.F_SN = 0;
            Device.F_Zona = Zona;
            Device.F_ZonaOut1 = 0;
            Device.F_ZonaOut2 = 0;
            Device.F_Father = 0;
            Device.F_DevMask = 0;
            Device.F_DevOption1 = 0;
            Device.F_DevOption2 = 0;
            Device.F_DevOutMask = 0;
            Device.F_DevOutOption = 0;
            Device.F_DetectingMode = 0;
            Device.F_OperatingMode = 0;
            Device.SwType = SwType;
            Device.SwBase = 0;
            Device.SwLed = SwLed;
            // RAM must be non-null with Loop.Type already set; for example Tipo 5 on an APOLLO
            // loop gives icon 6, while Tipo 0 gives 28.
            Device.imgIndex = typeToiconIndex(Tipo, RAM.Loop.Type);
        }
        #endregion

        #region Messaggi di errore
        /// <summary>
        /// Returns true only for code 0; every other code shows a localized message box and returns
        /// false, so callers can use the result to decide whether to continue.
        /// </summary>
        public static bool err_manager(int error, globaldef.globaldatatype _DatiGlobali)
        {
            switch (error)
            {
                case 0:
                    return true;
                case (int)dll_errors.ERR_RELEASE_INCOMPATIBLE:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(97, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                // Type discordance and wrong brand share one message.
                case (int)dll_errors.ERR_TYPE_DISCORDANCE:
                case (int)dll_errors.ERR_WRONG_BRAND:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(206, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case (int)dll_errors.ERR_RW_WRONGPASSWORD:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(5217, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                // Any code not listed, including unknown values, shows a composite message of six
                // localized strings joined by newlines.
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
        #endregion

        #region Tipi di dispositivo
        /// <summary>
        /// APOLLO, WIZMART and XP95 share the AP_ device codes, so every classification treats
        /// these three families alike.
        /// </summary>
        private static bool isApollo(byte tipoloop)
        {
            return tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_APOLLO || tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_WIZMART
                || tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_XP95;
        }

        /// <summary>
        /// Codes 0 and 255 are always unknown; any other code is unknown when it is neither a
        /// sensor nor a module of the given family, for example code 11 on an APOLLO loop.
        /// </summary>
        public static bool isSconosciuto(byte tipoloop, byte tipodevice)
        {
            if (tipodevice == 0 || tipodevice == 255) return true;
            bool inp = false, outp = false;
            // The flags are required by HasModulo's signature; only its boolean result is used
            // here.
            return !(HasSensore(tipoloop, tipodevice) || HasModulo(tipoloop, tipodevice, ref inp, ref outp));
        }

        /// <summary>
        /// Returns false for 0 and 255 and for any family outside ARGUS, the APOLLO group and
        /// TALMENEX.
        /// </summary>
        public static bool HasSensore(byte tipoloop, byte tipodevice)
        {
            if (tipodevice == 0 || tipodevice == 255) return false;
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS)
                return tipodevice >= AR_PHOTO_SENSOR && tipodevice <= AR_THERMAL_FIX_DIF;
            // Detectors of the APOLLO group, including the DISC variants; sounders and call points
            // are left to HasModulo.
            if (isApollo(tipoloop))
            {
                switch (tipodevice)
                {
                    case AP_OPTIC_SMOKE:
                    case AP_TEMPERATURE:
                    case AP_BEAM_DETECT:
                    case AP_TEMPERATURE_HT:
                    case AP_MULTISENSOR:
                    case AP_IONE_SMOKE:
                    case AP_FLAME_DETECT:
                    case AP_DISC_OPTIC_SMOKE:
                    case AP_DISC_TEMPERATURE:
                    case AP_DISC_MULTISENSOR:
                    case AP_DISC_IONE_SMOKE:
                    case AP_DISC_CO:
                        return true;
                }
                return false;
            }
            // TALMENEX sensors are only the optical, thermal and combined codes 1..3.
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)
                return tipodevice == TL_OTTICO || tipodevice == TL_TERMICO || tipodevice == TL_OTTICO_TERMICO;
            return false;
        }

        /// <summary>
        /// Sensore di fumo (camera ottica o ionica), per l'analisi di sporcamento della camera.
        /// </summary>
        public static bool HasSensoreFumo_Dirty(byte tipoloop, byte tipodevice)
        {
            if (tipodevice == 0 || tipodevice == 255) return false;
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS)
                return tipodevice == AR_PHOTO_SENSOR || tipodevice == AR_PHOTO_TERMAL;
            // Smoke chambers only: the optical, ionization and multisensor codes plus their DISC
            // variants; heat, beam, flame and CO sensors are excluded.
            if (isApollo(tipoloop))
                return tipodevice == AP_OPTIC_SMOKE || tipodevice == AP_IONE_SMOKE || tipodevice == AP_MULTISENSOR
                    || tipodevice == AP_DISC_OPTIC_SMOKE || tipodevice == AP_DISC_IONE_SMOKE || tipodevice == AP_DISC_MULTISENSOR;
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)
                return tipodevice == TL_OTTICO || tipodevice == TL_OTTICO_TERMICO;
            return false;
        }

        /// <summary>
        /// Returns true only when the code is in one of the family's module lists and then sets
        /// both flags. For a family-valid loop with an unlisted code it returns false and clears
        /// both flags; for codes 0 or 255, or an unknown family, it returns false without touching
        /// them, so callers must initialize the flags.
        /// </summary>
        public static bool HasModulo(byte tipoloop, byte tipodevice, ref bool inPut, ref bool outPut)
        {
            if (tipodevice == 0 || tipodevice == 255) return false;
            bool vAns = true;
            // Example: ARGUS code 16 sets both flags, code 12 sets output only, and code 9 sets
            // input only.
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS)
            {
                switch (tipodevice)
                {
                    case AR_CALL_POINT:
                    case AR_DIGITAL_INPUT:
                    case AR_ANALOGUE_INPUT:
                        inPut = true; outPut = false; break;
                    case AR_OUTPUT_MODULE:
                    case AR_SOUNDER:
                    case AR_OUT_MINI_MODULE:
                    case AR_Lampeggiatore:
                    case AR_SOUNDER_Lampeggiatore:
                    case AR_Indicatore_remoto:
                        inPut = false; outPut = true; break;
                    case AR_Interfaccia_zona_convenzionale:
                        inPut = true; outPut = true; break;
                    default:
                        inPut = false; outPut = false; vAns = false; break;
                }
            }
            else if (isApollo(tipoloop))
            {
                switch (tipodevice)
                {
                    case AP_INPUT_OUTPUT:
                    case AP_THREE_IO:
                    case AP_XP95A_SW_IO:
                        inPut = true; outPut = true; break;
                    case AP_SOUNDER:
                    case AP_MAINS_SWITCH:
                    case AP_XP95A_SOUNDER:
                    case AP_SWITCH_MONITOR:
                    case AP_OUTPUT:
                        inPut = false; outPut = true; break;
                    case AP_ZONE_MON:
                    case AP_OLD_CP:
                    case AP_XP95A_MINI_PRIOR:
                    case AP_MINI_SWITCH_MON:
                    case AP_XP95A_PRIOR_SW:
                    case AP_MINI_SWITCH_INT:
                    case AP_CALL_POINT:
                    case AP_DISC_MCP:
                        inPut = true; outPut = false; break;
                    default:
                        inPut = false; outPut = false; vAns = false; break;
                }
            }
            else if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)
            {
                switch (tipodevice)
                {
                    case TL_CALL_POINT:
                    case TL_MODULO_IN:
                        inPut = true; outPut = false; break;
                    case TL_MODULO_OUT:
                    case TL_SIRENA:
                    case TL_LAMP:
                        inPut = false; outPut = true; break;
                    case TL_MODULO_IN_OUT:
                    case TL_MICRO:
                    case TL_MODULO_ZON:
                    case TL_GAS:
                        inPut = true; outPut = true; break;
                    default:
                        inPut = false; outPut = false; vAns = false; break;
                }
            }
            else vAns = false;
            // Codes that HasSensore accepts always reach a default branch here, so no code is both
            // a sensor and a module.
            return vAns;
        }

        /// <summary>
        /// Modules answer with their input flag; any other code counts as an input only if it is a
        /// sensor. For example ARGUS code 12 is an output-only module, so it gives false.
        /// </summary>
        public static bool HasInput(byte tipoloop, byte tipodevice)
        {
            bool inp = false, outp = false;
            if (HasModulo(tipoloop, tipodevice, ref inp, ref outp)) return inp;
            return HasSensore(tipoloop, tipodevice);
        }

        public static bool HasOutput(byte tipoloop, byte tipodevice)
        {
            bool inp = false, outp = false;
            // Modules answer with their output flag; sensors count as outputs except
            // AP_BEAM_DETECT (13). Code 13 is a module on ARGUS and TALMENEX and lies outside
            // their sensor ranges, so the exclusion only changes the result for the APOLLO group.
            if (HasModulo(tipoloop, tipodevice, ref inp, ref outp)) return outp;
            // i sensori pilotano il led remoto
            return HasSensore(tipoloop, tipodevice) && tipodevice != AP_BEAM_DETECT;
        }

        /// <summary>
        /// Uscita a rele' (o sirena) che assorbe corrente in allarme.
        /// </summary>
        public static bool HasUscitaR(byte tipoloop, byte tipodevice)
        {
            // True for every module with an output flag, including combined input/output modules
            // such as APOLLO code 8.
            bool inp = false, outp = false;
            return HasModulo(tipoloop, tipodevice, ref inp, ref outp) && outp;
        }

        /// <summary>
        /// Sensors, plus modules with an input flag; ARGUS code 16 qualifies through its input flag
        /// while an output-only sounder does not.
        /// </summary>
        public static bool HasLED(byte tipoloop, byte tipodevice)
        {
            bool inp = false, outp = false;
            return HasSensore(tipoloop, tipodevice) || (HasModulo(tipoloop, tipodevice, ref inp, ref outp) && inp);
        }

        public static bool HasLedBlink(byte tipoloop, byte tipodevice, byte SwType)
        {
            return HasLED(tipoloop, tipodevice);
        }

        /// <summary>
        /// Remote blink and auto-driving are offered for exactly the HasSensore set.
        /// </summary>
        public static bool HasRemoteBlink(byte tipoloop, byte tipodevice)
        {
            return HasSensore(tipoloop, tipodevice);
        }

        public static bool HasAutoDrived(byte tipoloop, byte tipodevice)
        {
            return HasSensore(tipoloop, tipodevice);
        }

        /// <summary>
        /// True for the same codes as HasUscitaR.
        /// </summary>
        public static bool HasDoNotRestoreOnreset(byte tipoloop, byte tipodevice)
        {
            return HasUscitaR(tipoloop, tipodevice);
        }

        /// <summary>
        /// Only the ARGUS analogue input and the TALMENEX gas module; the APOLLO group never
        /// qualifies.
        /// </summary>
        public static bool isModuloWarning(byte tipoloop, byte tipodevice)
        {
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS) return tipodevice == AR_ANALOGUE_INPUT;
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX) return tipodevice == TL_GAS;
            return false;
        }

        /// <summary>
        /// Same set as HasSensoreFumo_Dirty, so the smoke warning tables apply to exactly the smoke
        /// chambers.
        /// </summary>
        public static bool SmokeEarlyWarning(byte tipoloop, byte tipodevice)
        {
            return HasSensoreFumo_Dirty(tipoloop, tipodevice);
        }

        /// <summary>
        /// Only TALMENEX thermal and optical-thermal codes, matching
        /// TalmenexHeatAnalogiciWarningsTable.
        /// </summary>
        public static bool HeatEarlyWarning(byte tipoloop, byte tipodevice)
        {
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)
                return tipodevice == TL_TERMICO || tipodevice == TL_OTTICO_TERMICO;
            return false;
        }

        /// <summary>
        /// Unlike HasSensoreFumo_Dirty, ionization codes are excluded: APOLLO code 3 is
        /// dirt-checked but gives false here.
        /// </summary>
        public static bool OpticaSensibility(byte tipoloop, byte tipodevice)
        {
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS)
                return tipodevice == AR_PHOTO_SENSOR || tipodevice == AR_PHOTO_TERMAL;
            if (isApollo(tipoloop))
                return tipodevice == AP_OPTIC_SMOKE || tipodevice == AP_MULTISENSOR || tipodevice == AP_DISC_OPTIC_SMOKE || tipodevice == AP_DISC_MULTISENSOR;
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)
                return tipodevice == TL_OTTICO || tipodevice == TL_OTTICO_TERMICO;
            return false;
        }

        /// <summary>
        /// Indice dell'icona del dispositivo nelle liste di immagini del protocollo del loop
        /// (frmDevicesImages_*). Un tipo senza immagine da' l'ultima icona ("NoImage").
        /// </summary>
        public static byte typeToiconIndex(byte tipodevice, byte tipoloop)
        {
            // The APOLLO group shares one icon list, so WIZMART and XP95 use the same indices;
            // several codes share an icon, for example codes 1, 9 and 49 all give 20.
            if (isApollo(tipoloop))
            {
                switch (tipodevice)
                {
                    case AP_DISC_OPTIC_SMOKE: return 0;
                    case AP_DISC_TEMPERATURE: return 1;
                    case AP_DISC_MULTISENSOR: return 2;
                    case AP_DISC_CO: return 3;
                    case AP_DISC_IONE_SMOKE: return 4;
                    case AP_MULTISENSOR: return 5;
                    case AP_OPTIC_SMOKE: return 6;
                    case AP_IONE_SMOKE: return 7;
                    case AP_TEMPERATURE: return 8;
                    case AP_TEMPERATURE_HT: return 9;
                    case AP_BEAM_DETECT: return 17;
                    case AP_SOUNDER:
                    case AP_XP95A_SOUNDER:
                    case AP_DISC_SOUNDER_31: return 20;
                    case AP_INPUT_OUTPUT:
                    case AP_THREE_IO:
                    case AP_XP95A_SW_IO:
                    case AP_OUTPUT: return 23;
                    case AP_MINI_SWITCH_MON:
                    case AP_XP95A_MIN_SW_MON:
                    case AP_SWITCH_MONITOR:
                    case AP_SWITCH_MON_PLUS:
                    case AP_XP95A_SW_MON: return 24;
                    case AP_MINI_SWITCH_INT: return 25;
                    case AP_CALL_POINT:
                    case AP_DISC_MCP: return 26;
                }
                // Any APOLLO-group code not listed, including 0, gets 28.
                return 28;
            }
            // ARGUS e TALMENEX: un'icona per codice, nello stesso ordine dei codici, e in fondo "NoImage"
            if (tipoloop == (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS)
                return (tipodevice >= AR_PHOTO_SENSOR && tipodevice <= AR_Indicatore_remoto) ? (byte)(tipodevice - 1) : (byte)17;
            // Every family other than ARGUS and the APOLLO group falls here and is read as
            // TALMENEX: code 7 gives 6, while 0 or 14 gives 13.
            return (tipodevice >= TL_OTTICO && tipodevice <= TL_LAMP) ? (byte)(tipodevice - 1) : (byte)13;
        }

        /// <summary>
        /// Tipo software (indice nella tabella dei tipi, vedi devices.xml) corrispondente al tipo
        /// hardware letto, cercato nell'intervallo della famiglia del loop. Se non lo trova torna
        /// il tipo hardware.
        /// </summary>
        public static byte TrovaTipoSW(byte TipoHW, byte TipoLoop, byte[] type)
        {
            // Each family owns a window of the software type table: ARGUS 31..56, WIZMART
            // 155..160, APOLLO 77..152, TALMENEX 209..236, XP95 181..188, since the upper bound is
            // excluded.
            int da = 0, a = 0;
            switch (TipoLoop)
            {
                case (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS: da = 31; a = 57; break;
                case (byte)Tag_RAM_Globale.TipoLoop.TIPO_WIZMART: da = 155; a = 161; break;
                case (byte)Tag_RAM_Globale.TipoLoop.TIPO_APOLLO: da = 77; a = 153; break;
                case (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX: da = 209; a = 237; break;
                case (byte)Tag_RAM_Globale.TipoLoop.TIPO_XP95: da = 181; a = 189; break;
            }
            // Returns the first matching index; for an unknown family both bounds stay 0 and the
            // loop does not run, and a table shorter than the window start also skips the search.
            for (int i = da; i < a && i < type.Length; i++)
            {
                if (type[i] == TipoHW)
                    return (byte)i;
            }
            // With no match the hardware code itself comes back unchanged, for example 5 on a
            // TALMENEX loop whose table has fewer than 210 entries.
            return TipoHW;
        }

        /// <summary>
        /// double.TryParse uses the current culture, so "1,5" and "1.5" may be accepted
        /// differently; null and empty strings give false.
        /// </summary>
        public static bool isNumeric(string valore)
        {
            double d;
            return double.TryParse(valore, out d);
        }
        #endregion
    }
}
