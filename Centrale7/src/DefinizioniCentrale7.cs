namespace Centrale7
{
    /// <summary>
    /// Firmware versions (first three characters of DatiAnagrafici.Firmware), factory event
    /// archives (DEFAULT*.FDB as general.InizializzaRam picks them) and the panel models with their
    /// table in the DEFAULT*.FDB (product code 1-4 for models 0-3, as Load_default.LoadProgrammazione
    /// uses them), for Living_Terminali; the same shape as Centrale5's.
    /// </summary>
    static class DefinizioniCentrale7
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

        public const short MODELLO_0 = 0;
        public const short MODELLO_1 = 1;
        public const short MODELLO_2 = 2;
        public const short MODELLO_3 = 3;

        public const byte TABELLA_MODELLO_0 = 1;
        public const byte TABELLA_MODELLO_1 = 2;
        public const byte TABELLA_MODELLO_2 = 3;
        public const byte TABELLA_MODELLO_3 = 4;
    }
}
