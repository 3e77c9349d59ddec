/*
 * Declares, inside the partial monitoring form, a static flag and several value-type records for
 * device information, plant components, descriptions and thermostat settings; they hold data only
 * and have no methods.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

using System.IO.Ports;
using System.Xml.Serialization;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using Talmenex;


namespace Centrale7
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
	{
        /// <summary>
        /// Static, so one value is shared by every instance of the form; it starts false.
        /// </summary>
        public static Boolean BitPositionInverted = false;


        public struct InfoDevices
        {
            public string FW;
            public string Voltage;
            public Byte TipoDispositivo;
            public string Operatore;
            public Byte Campo;
            public string Credito;
            public Byte Guasti;
            public string IMEI;
            public string GsmModuleRevision;
            public Byte GprsPresente;
        }

        /// <summary>
        /// As a struct, a default instance has Abilitato false and null strings.
        /// </summary>
        public struct componente
        {
            public int device;                        // = enum_NODI_MAP
            public int ord;                           // ordine della periferica nel bus corrispondente (eg. TexEv, Mst, Slv...)
            public string terminali;
            public string zone;
            public bool Abilitato;

        }

        public struct descr
        {
            public bool usata;
            public string descrizione;
        }



        /// <summary>
        /// Copying an impianto copies only the reference to componenti, so both copies see the same
        /// element changes; the array is null until assigned.
        /// </summary>
        public struct impianto
        {
            public Byte TipoCentrale;
            public componente[] componenti;
        }



        #region strutture_termostati
        
        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera; //[num_max_giorno] [num_max_fasce_temp];
            /// <summary>
            /// A rectangular two-dimensional array, null until allocated.
            /// </summary>
            public byte[,] temp_settimanale; //[num_max_setimana] [num_max_fasce_monitor_cent_TCLASS_RGB];
        }

        #endregion
    }
}
