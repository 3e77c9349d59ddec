namespace Centrale2
{
    /// <summary>
    /// Tipi di ripetitore nella griglia delle espansioni (FormCentrale).
    /// </summary>
    public class enums
    {
        public enum T_RIPET { T_LED, T_PRT, T_PRT_OFF, T_SA, T_SE }
    }

    /// <summary>
    /// Tipi di loop (general.SP_LOOP_*): 3 è il loop IQ Bus.
    /// </summary>
    public enum eTipoLoop { IQBUS = general.SP_LOOP_TALMENEX }
}
