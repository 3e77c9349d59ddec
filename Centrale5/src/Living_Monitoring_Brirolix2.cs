namespace Centrale5
{
    /// <summary>
    /// Monitoring dialog of the second reseller edition (personalSettings.isBrirolix2): the same
    /// window as Living_Monitoring_Brirolix. Its InfoDevices is the record the panel link's
    /// LeggiInfo* overloads fill for this edition.
    /// </summary>
    public class Living_Monitoring_Brirolix2 : Living_Monitoring_Brirolix
    {
        public struct InfoDevices
        {
            public string FW;
            public string Voltage;
            public byte TipoDispositivo;
            public string Operatore;
            public byte Campo;
            public string Credito;
            public byte Guasti;
            public string IMEI;
            public string GsmModuleRevision;
            public byte GprsPresente;
            public byte is_nexus_g;
        }

        /// <summary>Thermostat programme of this edition, the record Comm's LeggiPRGTermostato /
        /// ScriviPRGTermostato overloads for it read and write (same fields as Living_Monitoring's).</summary>
        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera;
            public byte[,] temp_settimanale;
        }

        public Living_Monitoring_Brirolix2(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente)
            : base(ref DatiGlobali, ref ram, Cliente)
        {
        }
    }
}
