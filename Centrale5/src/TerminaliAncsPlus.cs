namespace Centrale5
{
    /// <summary>
    /// Terminal types as stored in Terminali[].tipo_term: 0 zone (input), 2 combined
    /// input/output, 3 double zone — the coding frmConfiguraTerminali switches on
    /// (0 zone, 1 output, 2 input/output, 3 double). Only the members callers use.
    /// </summary>
    public enum TerminaliAncsPlus : byte
    {
        TERM_izona = 0,
        TERM_integra = 2,
        terminale_doppio = 3,
    }
}
