namespace globaldef
{
    /// <summary>
    /// Codici dei dati globali usati dalle pagine della Centrale7: bit delle opzioni dei numeri di telefono e
    /// della centrale, tipi di numero, autorizzazioni.
    /// </summary>
    public partial class globaldatatype
    {
        /// <summary>
        /// Bit del byte delle opzioni di un numero di telefono (come li legge LeggiParametriTelefono).
        /// </summary>
        public enum OpzioniTelefono : byte
        {
            ascolto = 0,
            listening = 1,
            free1 = 2,
            free2 = 3,
            free3 = 4,
            free4 = 5,
            free5 = 6,
            free6 = 7
        }

        /// <summary>
        /// Tipi di numero di telefono il cui codice cliente si allinea a destra con zeri.
        /// </summary>
        public enum TipoTelefono : byte
        {
            ContactID = 8,
            SiaIP = 11
        }

        /// <summary>
        /// Bit di Centrale.Opzioni (64 bit): l'opzione modem sta al bit 2 del terzo byte delle opzioni.
        /// </summary>
        public enum globaldatatype_Opzioni : byte
        {
            OpzioniModem = 18
        }

        /// <summary>
        /// Autorizzazioni del gruppo (posizioni in Gruppo.Autorizzazioni).
        /// </summary>
        public enum TipoOpzioni : byte
        {
            Num_From_Codice = AUT_SAVE_INST_CODE
        }
    }

    /// <summary>
    /// Autorizzazioni del gruppo (posizioni in Gruppo.Autorizzazioni).
    /// </summary>
    public enum enumAutorizzazioni : byte
    {
        Codici = globaldatatype.AUT_SAVE_INST_CODE
    }

    /// <summary>
    /// Indici nella tabella di stringhe 9001 dei titoli delle griglie dei dispositivi.
    /// </summary>
    public enum enumStringheMessaggi : byte
    {
        TITOLO_GRIGLIA_TASTIERE = 116,
        TITOLO_GRIGLIA_PROXI = 117,
        TITOLO_GRIGLIA_EXPANDER = 118,
        TITOLO_GRIGLIA_SIRENE = 119
    }
}
