using System;

namespace Centrale4
{
    /// <summary>
    /// Resto della classe general: le funzioni comuni (IsBitSet, SetBit, ApriChiudiConnessione, ...)
    /// vengono da myLib.general, i tipi che seguono sono quelli usati dalle pagine della centrale.
    /// </summary>
    public partial class general : myLib.general
    {
        /// <summary>
        /// Tipi degli elementi di equazione (itype). Gli operandi zona portano nei bit 7..3 la
        /// maschera dei lettori e nei bit 2..0 il tipo; 255 chiude la lista.
        /// </summary>
        public static class T_Equation_itemtype
        {
            public const byte OPERATOR = 0;
            public const byte SECTIONREADER2 = 2;   // zona
            public const byte TIMER = 3;
            public const byte VALUE = 4;            // costante
            public const byte EQUATION = 5;
            public const byte SECTIONMASK = 0x07;
            public const byte UNDEF = 255;
        }

        /// <summary>
        /// Codici di errore della comunicazione, come li tratta err_manager.
        /// </summary>
        public enum errComunicazione
        {
            Password_Errata = -6
        }
    }

    /// <summary>
    /// Modi della linea IO di una zona (ordine della combo cmbMode di FrmZoneIO).
    /// </summary>
    public enum T_IO_Zone_Mode : byte
    {
        AZM = 2,    // esclusione zone
        AZR = 3,
        AI = 5,     // attivazione
        AEI = 6,    // comando estinzione
        ALM = 7,    // segue zone
        ASE = 8,    // esclusione zone (uscita)
        AEO = 9,    // segnali estinzione
        ASF = 10,   // segnali centrale seguiti
        ATM = 11,   // timer
        AEM = 12,   // equazioni
        AOG = 13    // uscita gas
    }

    /// <summary>
    /// Modi delle uscite (relè, NAC, SmartLevel).
    /// </summary>
    public enum T_Out_Mode
    {
        AZM = 0,
        AZR = 1,
        AEO = 2,
        ASF = 3,
        ATM = 4,
        AEM = 5
    }

    public enum TipoForm
    {
        FormStandard = 0    // pannello 0
    }

    public enum ComRW
    {
        CR_SCONOSCIUTO = 2  // ne' Comm.MODE_READ ne' Comm.MODE_WRITE
    }

    public enum ErrClear
    {
        OK = 0,
        ERR_BLOCCO = -6
    }

    public enum TipiComm
    {
        NPROG = 2
    }

    public enum eCommand
    {
        START_PROG = 6,
        END_PROG = 7
    }

    /// <summary>
    /// Indici delle stringhe usate dalla pagina soglie (gli stessi testi della pagina zone).
    /// </summary>
    public enum StringheCentrale
    {
        ErrSalvaZonaConfiguratore = 174,
        CercaSoglieIO = 7179,
        MessZonaOriginaleIO = 7186
    }

    public static class SETTORI_KEYBUS
    {
        public const int SETTORE1 = 0;
        public const int SETTORE2 = 1;
        public const int SETTORE3 = 2;
        public const int SETTORE4 = 3;
        public const int SETTORE5 = 4;
        public const int SETTORE6 = 5;
    }

    /// <summary>
    /// Test e impostazione dei bit di un byte scritti come metodi del byte.
    /// </summary>
    public static class EstensioniByte
    {
        public static bool IsBitSet(this byte value, int bit)
        {
            return myLib.general.IsBitSet(value, bit);
        }

        public static byte SetBit(this byte value, int bit, bool on)
        {
            return myLib.general.SetBit(value, bit, on);
        }
    }
}
