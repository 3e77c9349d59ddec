namespace myLib
{
    /// <summary>
    /// Panel types as FormMain compares them with DatiAnagrafici.TipoCentrale: Centrale1 is type 0,
    /// Centrale5 type 4; the other families have no
    /// panel type in this program, so their numbers lie past the types 0..7.
    /// </summary>
    public enum ClientType
    {
        TCentrale_AM8 = 0,
        TCentrale_ETI = 4,
        SMART_LINK = 8,
        TCentrale_ETI_Lite = 9,
        TCentrale_AM8_Lite = 10,
        SMART_LINK_P = 11
    }

    /// <summary>
    /// Models of panel type 0: 0..2 open the Centrale1 forms (2 = Cen1MainForm_p), 3..5 the
    /// Centrale6 ones.
    /// </summary>
    public enum CModello
    {
        Centrale_AM8 = 0,
        Centrale_AM8_V2 = 1,
        Centrale_AM8_P = 2,
        Lince = 3,
        Sol = 4,
        Giove = 5
    }

    /// <summary>Positions in the group's authorisation string (see globaldatatype.AUT_*).</summary>
    public enum Autorizzazioni : byte
    {
        GestioneRSSI = globaldef.globaldatatype.AUT_SMARTLIVING_MONITORAGGIO
    }

    /// <summary>
    /// Constants of the Centrale4 (panel type 3) pages; partial, so that Centrale4 can hold
    /// the rest of them beside its pages.
    /// </summary>
    public static partial class Multilingua
    {
        /// <summary>CommSettings slot of Centrale4.</summary>
        public const int tpCS = globaldef.globaldatatype.TALMENEX_SMARTLINE;
        /// <summary>Address of the panel itself on its bus.</summary>
        public const byte ModPass_Centrale = 0;
        /// <summary>init_com_rw mode for reading (Comm.MODE_READ).</summary>
        public const int Lettura_Dati_Periferica = 0;
    }

    /// <summary>Firmware prefixes (first three characters of the firmware text).</summary>
    public static class fwvers
    {
        public const string FW10 = "1.0";
        public const string FW20 = "2.0";
    }

    /// <summary>Terminal types of a logical terminal (tipo_term).</summary>
    public enum TIPOTERM : byte
    {
        NORMAL = 0,
        DOUBLEBALANCED = 1,
        OPENDRAIN = 2,
        TERMBILANCIATE = 3,
        LIBERO = 4,
        NONPRESENTE = 255
    }

    /// <summary>Fixed outputs, numbered after the board's terminals 0..10.</summary>
    public enum TERMINALI
    {
        U78 = 11,
        U79 = 12,
        U80 = 13
    }

    /// <summary>VettoreTerminaliFisici value of a physical terminal with no logical one.</summary>
    public enum PUNTILIBERI : byte
    {
        NONLIBERO = 255
    }

    /// <summary>Output icons.</summary>
    public enum ICONE
    {
        PUNTOVUOTO = 4
    }
}
