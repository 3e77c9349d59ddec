/*
 * Holds lookup tables for loop devices and shows no controls of its own. The constructor fills
 * ArgusTypes and ApolloTypes, each mapping a device type code to a family constant from general.
 * Callers index either array with a device's type byte to read its family. The AM_* fields give
 * the bit position of each alarm-mask flag inside a 16-bit word.
 */
using System.Windows.Forms;

namespace Centrale2
{
    /// <summary>
    /// Tabelle dei dispositivi di loop: per ogni tipo di dispositivo (general.SP_ARGUS_*, general.SP_APOLLO_*)
    /// la famiglia (general.AP_OTTICO_40 ... AP_MODULO_ZON_49, 0 se non classificato), le funzioni
    /// supportate dai dispositivi SP_APOLLO_* e i bit delle maschere di allarme (gli stessi di FormRTMask).
    /// </summary>
    public class FormLoop : Form
    {
        /// <summary>
        /// These are bit positions, not masks. AM_FireAlarm = 15 stands for 1 &lt;&lt; 15 (0x8000)
        /// and AM_Test = 0 for 0x0001. The sixteen values run from 15 down to 0 without repeats, so
        /// together they cover a whole 16-bit word.
        /// </summary>
        public byte AM_FireAlarm = 15;
        public byte AM_DoubleAlarm = 14;
        public byte AM_Evacuate = 13;
        public byte AM_Extinction = 12;
        public byte AM_InhibitExtinction = 11;
        public byte AM_ReleaseDoorHolder = 10;
        public byte AM_PreAlarm = 9;
        public byte AM_WaterFlow = 8;
        public byte AM_EarlyWarning = 7;
        public byte AM_Fault = 6;
        public byte AM_Supervisory = 5;
        public byte AM_Monitor = 4;
        public byte AM_FireDrill = 3;
        public byte AM_Voice = 2;
        public byte AM_Disable = 1;
        public byte AM_Test = 0;

        /// <summary>
        /// The length of 256 covers every byte value, so a lookup with any byte-typed code stays in
        /// range. Codes not assigned in the constructor read as 0.
        /// </summary>
        public byte[] ArgusTypes = new byte[256];
        public byte[] ApolloTypes = new byte[256];
        // colonna 5: rivelatore ottico con scala di sensibilita' a livelli
        public byte[,] ApolloSupportedFeatures = new byte[256, 6];

        /// <summary>
        /// Every table is filled here, so the data is ready as soon as the object exists, without
        /// waiting for a Load event.
        /// </summary>
        public FormLoop()
        {
            // Each general.SP_ARGUS_* constant must be below 256, or the assignment throws
            // IndexOutOfRangeException. Several codes share one family, for example both
            // call-point codes map to AP_CALL_POINT_43.
            ArgusTypes[general.SP_ARGUS_VCP100] = general.AP_CALL_POINT_43;
            ArgusTypes[general.SP_ARGUS_SGCP100] = general.AP_CALL_POINT_43;
            ArgusTypes[general.SP_ARGUS_VMI100] = general.AP_MODULO_IN_44;
            ArgusTypes[general.SP_ARGUS_VMMI100] = general.AP_MODULO_IN_44;
            ArgusTypes[general.SP_ARGUS_SGMI100] = general.AP_MODULO_IN_44;
            ArgusTypes[general.SP_ARGUS_VMC100] = general.AP_MODULO_OUT_45;
            ArgusTypes[general.SP_ARGUS_VMMC100] = general.AP_MODULO_OUT_45;
            ArgusTypes[general.SP_ARGUS_VMC120] = general.AP_MODULO_OUT_45;
            ArgusTypes[general.SP_ARGUS_VMMC120] = general.AP_MODULO_OUT_45;
            ArgusTypes[general.SP_ARGUS_SGMC100] = general.AP_MODULO_OUT_45;
            // Combined input/output types get their own family, AP_MODULO_IN_OUT_47, and are not
            // counted as plain input or plain output modules.
            ArgusTypes[general.SP_ARGUS_VMIC100] = general.AP_MODULO_IN_OUT_47;
            ArgusTypes[general.SP_ARGUS_VMMIC100] = general.AP_MODULO_IN_OUT_47;
            ArgusTypes[general.SP_ARGUS_VMIC120] = general.AP_MODULO_IN_OUT_47;
            ArgusTypes[general.SP_ARGUS_VMMIC120] = general.AP_MODULO_IN_OUT_47;

            // Multisensor types form their own family, AP_OTTICO_TERMICO_42, separate from optical
            // (AP_OTTICO_40) and heat (AP_TERMICO_41).
            ApolloTypes[general.SP_APOLLO_XP95_MULTISENSOR_DET] = general.AP_OTTICO_TERMICO_42;
            ApolloTypes[general.SP_APOLLO_DISC_MULTISENSOR_DET] = general.AP_OTTICO_TERMICO_42;
            ApolloTypes[general.SP_APOLLO_XP95_OPTICAL_SMOKE] = general.AP_OTTICO_40;
            // Ionisation types are given the same family as optical smoke types, AP_OTTICO_40,
            // because this table has no separate ionisation family.
            ApolloTypes[general.SP_APOLLO_XP95_IONISATION_DET] = general.AP_OTTICO_40;
            ApolloTypes[general.SP_APOLLO_XP95_IS_SMOKE] = general.AP_OTTICO_40;
            ApolloTypes[general.SP_APOLLO_XP95_IS_IONISATION] = general.AP_OTTICO_40;
            ApolloTypes[general.SP_APOLLO_DISC_OPTICAL_SMOKE] = general.AP_OTTICO_40;
            ApolloTypes[general.SP_APOLLO_DISC_IONISATION_SMOKE] = general.AP_OTTICO_40;
            ApolloTypes[general.SP_APOLLO_OPTICAL_SMOKE_DETECTOR] = general.AP_OTTICO_40;
            ApolloTypes[general.SP_APOLLO_XP95_HEAT_DET_STAND] = general.AP_TERMICO_41;
            ApolloTypes[general.SP_APOLLO_XP95_HEAT_DET_HIGH] = general.AP_TERMICO_41;
            ApolloTypes[general.SP_APOLLO_XP95_IS_HEAT] = general.AP_TERMICO_41;
            ApolloTypes[general.SP_APOLLO_DISC_HEAT_DETECTOR] = general.AP_TERMICO_41;
            ApolloTypes[general.SP_APOLLO_STANDARD_HEAT_DETECTOR] = general.AP_TERMICO_41;
            ApolloTypes[general.SP_APOLLO_HIGH_TEMPERATURE_HEAT_DETECTOR] = general.AP_TERMICO_41;
            ApolloTypes[general.SP_APOLLO_XP95_MCP_SURFACE_MOUN] = general.AP_CALL_POINT_43;
            ApolloTypes[general.SP_APOLLO_XP95_MCP_FLUSH_MOUN] = general.AP_CALL_POINT_43;
            ApolloTypes[general.SP_APOLLO_XP95_IS_MCP] = general.AP_CALL_POINT_43;
            ApolloTypes[general.SP_APOLLO_DISC_MCP_ESTERNO] = general.AP_CALL_POINT_43;
            ApolloTypes[general.SP_APOLLO_DISC_MCP_INCASSO] = general.AP_CALL_POINT_43;
            ApolloTypes[general.SP_APOLLO_XPLORER_MANUAL_CALL_POINT] = general.AP_CALL_POINT_43;
            // Switch monitors, including the _ISOL and DIN-rail variants, all map to
            // AP_MODULO_IN_44.
            ApolloTypes[general.SP_APOLLO_XP95_SWITCH_MON_PLUS] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_SWITCH_MON] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_MINI_SWITCH_INT] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_MINI_SWITCH] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_DIN_RAIL_SW_MON_PLUS] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_DIN_RAIL_SW_MON] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_SWITCH_MON_PLUS_ISOL] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_SWITCH_MON_ISOL] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XPLORER_SWITCH_MONITOR] = general.AP_MODULO_IN_44;
            ApolloTypes[general.SP_APOLLO_XP95_OUT_MODULE] = general.AP_MODULO_OUT_45;
            ApolloTypes[general.SP_APOLLO_XP95_DIN_RAIL_OUT] = general.AP_MODULO_OUT_45;
            ApolloTypes[general.SP_APOLLO_XP95_OUT_ISOL] = general.AP_MODULO_OUT_45;
            ApolloTypes[general.SP_APOLLO_XPLORER_OUTPUT_UNIT] = general.AP_MODULO_OUT_45;
            ApolloTypes[general.SP_APOLLO_XP95_IN_OUT_MODULE] = general.AP_MODULO_IN_OUT_47;
            ApolloTypes[general.SP_APOLLO_XP95_DIN_RAIL_IN_OUT] = general.AP_MODULO_IN_OUT_47;
            ApolloTypes[general.SP_APOLLO_XP95_IN_OUT] = general.AP_MODULO_IN_OUT_47;
            // Only ApolloTypes uses AP_MODULO_ZON_49. ArgusTypes also has no detector families (40
            // to 42), so those codes come only from ApolloTypes.
            ApolloTypes[general.SP_APOLLO_XP95_ZONE_MONITOR] = general.AP_MODULO_ZON_49;
            ApolloTypes[general.SP_APOLLO_XP95_DIN_RAIL_ZONE_MON] = general.AP_MODULO_ZON_49;
            ApolloTypes[general.SP_APOLLO_XP95_ZONE_MON_ISOL] = general.AP_MODULO_ZON_49;
        }
    }
}
