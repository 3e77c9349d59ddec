namespace Centrale5
{
    public partial class Load_default
    {
        /// <summary>
        /// Tipo delle descrizioni nella tabella LIVING_DESCRIZIONI (colonna TIPO), come Database le salva
        /// (SaveDescrizioni); le macro, che Database non salva, hanno il 3.
        /// </summary>
        enum Types : byte
        {
            DESCR_AREA = 1,
            DESCR_INS = 2,
            DESCR_MACRO = 3,
            DESCR_COD = 5,
            DESCR_KEY = 6,
            DESCR_TIMER = 7,
            DESCR_TEL = 9,
            DESCR_TERM_LOG = 11,
            DESCR_TAST_RADIO = 16,
            DESCR_PROXI = 17,
            DESCR_EXP = 18,
            DESCR_TERM_FISICI = 32,
            DESCR_TERM_LOGICI = 33,
            DESCR_SUPERKEY = 34,
            DESCR_USC_FIS = 35
        }
    }
}
