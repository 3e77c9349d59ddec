namespace globaldef
{
    /// <summary>
    /// Indice in globaldatatype.CommSettings delle impostazioni di comunicazione della Centrale3:
    /// le impostazioni sono una per tipo di centrale e la Centrale3 e' il tipo 2 (SmallLoop).
    /// </summary>
    public enum CommType
    {
        SERIAL = 2
    }

    public enum CommPrgSettings
    {
        ctUSB = 2
    }

    /// <summary>
    /// Esito dell'apertura del canale (Comm.openComm): 0 aperto, altrimenti errore.
    /// </summary>
    public enum OpenStatus
    {
        CHK_SERIAL_ERROR = -1
    }

    public partial class globaldatatype
    {
        /// <summary>
        /// Codici dei rivelatori gas del loop: portata del sensore (TipoGas, byte "MoreInfo") e soglia
        /// scritta sul dispositivo (TipoSogliaGas, primo byte del comando).
        /// </summary>
        public struct Tag_StrutturaFunzionale
        {
            public enum TipoGas : byte
            {
                GAS_PPM_LEL = 0,
                GAS_PPM_500 = 1,
                GAS_PPM_2000 = 2,
                GAS_MA_100 = 3
            }

            public enum TipoSogliaGas : byte
            {
                ALL = 0,
                ALLARME = 1,
                WARNING = 2
            }
        }
    }
}
