namespace Centrale5
{
    /// <summary>
    /// Versioni del firmware (primi tre caratteri di DatiAnagrafici.Firmware), archivi degli eventi di fabbrica
    /// (DEFAULT*.FDB come li sceglie general.Inizializza) e modelli con la loro tabella nei DEFAULT*.FDB
    /// (codice prodotto 1-4 per i modelli 0-3, come Load_default.LoadProgrammazione), per Living_Terminali.
    /// </summary>
    static class DefinizioniCentrale5
    {
        public const string VERSIONE_1_0 = "1.0";
        public const string VERSIONE_2_0 = "2.0";
        public const string VERSIONE_21 = "2.1";
        public const string VERSIONE_3_0 = "3.0";
        public const string VERSIONE_4_0 = "4.0";
        public const string VERSIONE_5_0 = "5.0";
        public const string VERSIONE_51 = "5.1";
        public const string VERSIONE_60 = "6.0";

        public const string DEFAULT_EVENTI_1 = "DEFAULT.FDB";
        public const string DEFAULT_EVENTI_2 = "DEFAULT_2.FDB";
        public const string DEFAULT_EVENTI_3 = "DEFAULT_3.FDB";
        public const string DEFAULT_EVENTI_4 = "DEFAULT_4.FDB";
        public const string DEFAULT_EVENTI_5 = "DEFAULT_5.FDB";
        public const string DEFAULT_EVENTI_51 = "DEFAULT_51.FDB";
        public const string DEFAULT_EVENTI_6_0 = "DEFAULT_6.FDB";
        public const string DEFAULT_EVENTI_6_1 = "DEFAULT_6_1.FDB";
        public const string DEFAULT_EVENTI_6_2 = "DEFAULT_6_2.FDB";
        public const string DEFAULT_EVENTI_6_3 = "DEFAULT_6_3.FDB";

        // Modelli 0 e 3 senza bilanciamenti sulla scheda (componente 0), 1 e 2 sugli analogici (componente 3), come
        // Living_Terminali.ConfiguraContextMenu li distingue.
        public const short MOD_COMBI = 0;
        public const short MOD_PROTEO = 1;
        public const short MOD_SMART24 = 2;
        public const short MOD_PROTEO_PLUS = 3;

        public const byte TAB_COMBI = 1;
        public const byte TAB_PROTEO = 2;
        public const byte TAB_SMART24 = 3;
        public const byte TAB_PROTEOPLUS = 4;
    }
}
