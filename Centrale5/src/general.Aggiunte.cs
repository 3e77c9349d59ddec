namespace Centrale5
{
    // Codici di general che le pagine nominano e che nessun'altra parte dichiara; i valori seguono i confronti dei chiamanti.
    public partial class general
    {
        /// <summary>Tipo di ricevitore via radio (Ricevitore_viaradio[].TipoRicevitore, come Comm.RicevitoreBS: 0 e 1).</summary>
        public enum enTipoRicevitore : byte { BS100 = 0, BS200 = 1 }

        /// <summary>Tipi di terminale (Terminali[].tipo_term): 0, 2 e 3 sono zone (isZona), 3 il doppio.</summary>
        public static class TipoTerminale
        {
            public const byte RIVELATORE = 0;
            public const byte BIDIREZIONALE = 2;
            public const byte DUALE_LOGICO = 3;
        }

        /// <summary>Terminali che danno righe di zona nelle stampe (tipo_term 0, 2, 3).</summary>
        public enum EnumeraTipiTerminali { NORMALE = 0, TAPPARELLA = 2, RADIO_INTEGR = 3 }

        /// <summary>Terminali d'uscita (tipo_term 1 e 2, come Living_Codici li elenca).</summary>
        public enum TIPO_TERMINALE_LOGICO : byte { USCITA_STANDARD = 1, USCITA_OPEN = 2 }

        /// <summary>Esiti di Comm.VerificaArruolamento come li leggono i dialoghi gemelli (frmArruolaViaradioSic,
        /// frmArruolaViaradio_Sirena): 0 arruolato, 16 troppi sensori, 254 nessun ricevitore, 255 errore di lettura.</summary>
        public static class StatoArruolamento
        {
            public const byte Arruolato = 0;
            public const byte ErroreSensoreMolteplice = 16;
            public const byte ErroreSensore = 254;
            public const byte ErroreComunicazione = 255;
        }

        /// <summary>Regolazione del termostato di una tastiera (tipo_regolazione), come in Centrale7.</summary>
        public enum Term_Types : byte { TerSpento = 0, TerManuale = 1, TerGiorn = 2, TerSettim = 3, TerAntigelo = 4 }

        /// <summary>Stagione del termostato (estate_inverno): 0 inverno, ogni altro valore estate.</summary>
        public enum Term_Modes : byte { TerInverno = 0, TerEstate = 1 }

        /// <summary>Aree inserite mostrate nelle righe di stato delle tastiere: tutte le aree del modello.</summary>
        public static byte MAX_NUM_AREE_INS
        {
            get { return MAX_NUM_PARTIZIONI; }
        }

        /// <summary>
        /// Tipo software di un sensore scelto nel ricevitore: restituisce il tipo firmware (nibble 0 di type_amp,
        /// come myLib.general.ConvertiTipoFW) e in TipoModello il tipo di terminale, un rivelatore (zona).
        /// </summary>
        public static byte ConvertiTipoFW_Da_Ric(byte TipoSW, out byte TipoModello)
        {
            TipoModello = TipoTerminale.RIVELATORE;
            return ConvertiTipoFW(TipoSW);
        }

        /// <summary>Terminali che contano come zone (tipo_term 0, 2, 3, come isZona).</summary>
        public enum TERMINALI : byte { RIDONDANTE = 0, RIPETITORE = 2, DOPPIO = 3 }

        // Comandi di inizio e fine programmazione degli indirizzi dei lettori: la base dei comandi al pannello più il
        // numero del comando (gli stessi 16393 e 16394 che general.InizializzaVariabili_2 assegna direttamente).
        public const int SP2CENT_SEND_SERIAL_PORT = 0x4000;
        public const int SKYTUNNEL_IND_PROXI_INIZIO_PROG = 9;
        public const int SKYTUNNEL_IND_PROXI_FINE_PROG = 10;
    }
}
