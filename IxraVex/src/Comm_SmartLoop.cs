namespace IxraVex
{
    /// <summary>
    /// The Centrale2 (panel type 1) panel link as the connection test uses it: Centrale2's Comm with the
    /// open and init_com_rw forms FormCheckConnection calls. open always gives 0, as Centrale4's link's, and
    /// hands Comm a client of the solution's firmware, whose first character Comm's release check compares
    /// with the panel's; init_com_rw is Comm's (token, release, programming mode) and leaves TermLow/TermHigh as they are.
    /// </summary>
    internal class Comm_SmartLoop : Centrale2.Comm
    {
        public Comm_SmartLoop(Centrale2.general.Tag_RAM_Globale ram) : base(ram)
        {
        }

        public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, byte panel, byte NumCentrale, string Firmware)
        {
            globaldef.globaldatatype.DatiAnagrafici Cliente = new globaldef.globaldatatype.DatiAnagrafici();
            Cliente.Firmware = Firmware;
            return open(DatiSeriale, StringheGlobali, panel, NumCentrale, Cliente);
        }

        public int init_com_rw(byte panel, byte NumCentrale, int mode, bool codice, ref string TermLow, ref string TermHigh)
        {
            return init_com_rw(panel, NumCentrale, mode, codice);
        }
    }
}
