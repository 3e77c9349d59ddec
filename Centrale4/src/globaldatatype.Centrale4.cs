namespace globaldef
{
    /// <summary>
    /// Codici dei dati globali usati dalle pagine della Centrale4 (taratura orologio, dialer):
    /// indici di stringa, porta, codici di errore e comandi verso la centrale.
    /// </summary>
    public partial class globaldatatype
    {
        public enum Logicals
        {
            ClockSettings = 5951
        }

        /// <summary>
        /// Sotto-indici delle stringhe (CercaStringa).
        /// </summary>
        public enum GlobalStrings
        {
            C0 = 0,
            A100 = 100,
            A101 = 101,
            A102 = 102,
            A103 = 103,
            A104 = 104
        }

        /// <summary>
        /// Indice in CommSettings della porta della centrale.
        /// </summary>
        public enum TipiPorte
        {
            Modem = 3
        }

        public enum Error_Codes
        {
            E_PasswordErrata = -6
        }

        /// <summary>
        /// Tipo di collegamento (SerialTCPSettings.TipoComm) che richiede i comandi di inizio e fine
        /// scrittura (6 e 7).
        /// </summary>
        public enum TipoCom
        {
            USB = 2
        }

        public enum enumDispositivo
        {
            ModemGSM = 2
        }

        public enum Commcodes
        {
            StartDirectWR = 6,
            BlockRemoto = 7
        }

        public enum enumComandi
        {
            inserimentoSingoloInizio = 6,
            inserimentoSingoloFine = 7
        }
    }
}
