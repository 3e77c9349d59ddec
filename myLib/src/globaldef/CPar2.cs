namespace globaldef
{
    /// <summary>
    /// Panel and protocol codes of the connection test (FormCheckConnection): a panel code is
    /// the panel type (globaldatatype.TALMENEX_*) the test was opened for, and goes to
    /// InizializzaRAMGlobale as the type; the protocol code goes there as the model.
    /// </summary>
    public class CPar2
    {
        public enum CPar2_Centrale
        {
            CPar2CN_SmartLoop1 = globaldatatype.TALMENEX_SMARTLOOP,
            CPar2CN_SmartLine1 = globaldatatype.TALMENEX_SMARTLINE,
            CPar2CN_SmartLiving1 = globaldatatype.TALMENEX_SMARTLIVING,
            // Panel types 5 and 6 have no configurator here: the test skips them.
            CPar2CN_Futura20F = 5,
            CPar2CN_Futura40F = 6,
            CPar2CN_Nebbiolo = globaldatatype.TALMENEX_SMARTLIVING_1000
        }

        public enum CPar2_ProtPC
        {
            CPar2PP_SmartPSTN = 0
        }
    }
}
