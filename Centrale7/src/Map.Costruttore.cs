using System;

namespace Centrale7
{
    partial class Map
    {
        /// <summary>
        /// Addresses of the events (4.0, 5.x) and of the user codes (5.1, 6.0) in the panel's external
        /// memory; no table of this part holds them: as in maps_510/maps_600, each has a block of its
        /// own (at 0 both, the events written over the codes of a 5.1 panel).
        /// </summary>
        public int exf_eventi;
        public int exf_prg_codici = 0x100000;

        /// <summary>
        /// Fills the address table of the firmware (its first three characters) for the panel
        /// model (3.0, 4.0, 5.0, 5.1, 6.0); any other firmware leaves every address at zero.
        /// </summary>
        public Map(string Firmware, Int16 Modello)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "3.0":
                    this.InizializzaRam_3_00(Modello);
                    break;
                case "4.0":
                    this.InizializzaRam_4_00(Modello);
                    break;
                case "5.0":
                    this.InizializzaRam_5_00(Modello);
                    break;
                case "5.1":
                    this.InizializzaRam_5_10(Modello);
                    break;
                case "6.0":
                    this.InizializzaRam_6_00(Modello);
                    break;
            }
        }
    }

    /// <summary>
    /// Models of the 5.00 address table, in the case order the 4.00 table uses for models 3, 0,
    /// 1 and 2.
    /// </summary>
    internal static class mem5_00
    {
        public const short BAC_plus = 3;
        public const short SOLO_plus = 0;
        public const short _512_plus = 1;
        public const short _1024_plus = 2;
    }

    public partial class Living_Monitoring
    {
        /// <summary>Regulation modes of the keypad thermostat, as FormToStructTermostato stores them.</summary>
        public enum tpTipoRegolazioneTermostato : byte
        {
            stTR_SPENTO = 0,
            stTR_MANUAL = 1,
            stTR_GIORNALIERO = 2,
            stTR_SETTIMANALE = 3,
            stTR_ANTIGELO = 4
        }
    }
}
