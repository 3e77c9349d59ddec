namespace IxraVex
{
    /// <summary>Panel types as FormMain numbers its tabs and solutions (globaldatatype.TALMENEX_*).</summary>
    public class Costanti
    {
        public enum TipoCentrale : short
        {
            TalmenexGSM = globaldef.globaldatatype.TALMENEX_GSM,
            SmartLoop = globaldef.globaldatatype.TALMENEX_SMARTLOOP,
            SmallLoop = globaldef.globaldatatype.TALMENEX_SMALLLOOP,
            SmartLine = globaldef.globaldatatype.TALMENEX_SMARTLINE,
            SmartLiving = globaldef.globaldatatype.TALMENEX_SMARTLIVING,
            SmartLiving1000 = globaldef.globaldatatype.TALMENEX_SMARTLIVING_1000
        }
    }

    /// <summary>The same panel types as case labels of a short (FormMain.nuovoCliente).</summary>
    public class Tipo_Cen
    {
        public const short SIAxHub = (short)Costanti.TipoCentrale.TalmenexGSM;
        public const short SmartLoop = (short)Costanti.TipoCentrale.SmartLoop;
        public const short SmallLoop = (short)Costanti.TipoCentrale.SmallLoop;
        public const short SmartLine = (short)Costanti.TipoCentrale.SmartLine;
        public const short SmartLiving = (short)Costanti.TipoCentrale.SmartLiving;
        public const short SmartLiving1000 = (short)Costanti.TipoCentrale.SmartLiving1000;
    }

    /// <summary>
    /// Communication types of SerialTCPSettings.TipoComm, as the panel parts test them: 0 serial port,
    /// 1 LAN link with user and password (Comm_SmartLiving "1"), 2 TCP/IP with password only (Comm_SmartLiving
    /// "2", Centrale4's direct TCP/IP), 3 GPRS, 4 cloud.
    /// </summary>
    public enum smartLogosApi
    {
        Seriale = 0,
        Usb = 1,
        TCP = 2,
        GPRS = 3,
        CloudSmartLAN_SI = 4
    }

    /// <summary>
    /// Positions in the group's authorisation string of the panel families the open-solution dialog
    /// lists (the same positions frmNuovaSoluzione tests: 1, 2 intrusion; 3, 4, 5 fire).
    /// </summary>
    public class authorizationV2
    {
        public enum enumAut : byte
        {
            CentraleInc_Ibrida = globaldef.globaldatatype.AUT_SMARTLINK_VIS,
            CentraleInc_Lux = globaldef.globaldatatype.AUT_SMARTLIVING_VIS,
            CentraleInc = globaldef.globaldatatype.AUT_SMARTLOOP_VIS,
            CentraleInc_Talmenex40 = globaldef.globaldatatype.AUT_SMARTLIGHT_VIS,
            CentraleInc_Hyperlon = globaldef.globaldatatype.AUT_SMARTLINE_VIS
        }
    }
}
