namespace globaldef
{
    // Codici di globaldef usati solo da Centrale5; i valori seguono i confronti dei chiamanti.

    public partial class globaldatatype
    {
        /// <summary>Collegamento con il pannello (SerialTCPSettings.TipoComm, come lo distinguono Comm.ReadWriteFast e Comm.ScriviSchedaLAN).</summary>
        public enum type_connessione { SERIALE = 0, FTP = 1, WIFI = 2, GPRS = 3, CLOUD = 4 }
    }

    /// <summary>Gruppi di stringhe (id di CercaStringa) dei messaggi generali, di comunicazione e delle telecamere ONVIF.</summary>
    public enum Linguaggi
    {
        General = 9990,
        Comunicazione = 9991,
        TelecamereOnvif = 9992,
        MessaggiOnvif = 9993
    }

    /// <summary>Stato di un terminale nella stringa terminali di un componente (una cifra per terminale):
    /// 0 assente, 1 libero (Living_Terminali.PulisciTerminale conta come usati gli altri), le uscite NC tra i tipi in uso.</summary>
    public enum tstatoterminale
    {
        NonPresente = 0,
        MemoryOut = 1,
        OutRele_NC = 4,
        OutSirena_NC = 5
    }

    /// <summary>Modo di un terminale logico inserito da Living_Terminali.</summary>
    public enum iomode : byte
    {
        Normal = 0,
        AlmInt = 1,
        TechInt = 2
    }

    /// <summary>Tipo di tastiera (tastiere[].TipoTastiera): 3 e 4 sono le touch (Living_Tastiere.InviaAltreIcone).</summary>
    public enum ETipoTastiera
    {
        TTouch = 3,
        TFlash = 4
    }

    /// <summary>Tipo di terminale: uscita.</summary>
    public enum ETipoTerminale : byte
    {
        USC = 2
    }

    /// <summary>Tipi di macro degli eventi (evento4[].macro_type); 4 e 5 portano un terminale in macro_param (Living_Terminali.RicollocaTerminali).</summary>
    public enum Macro
    {
        MC_ZIONE = 0,
        MC_USCITA = 4,
        MC_BUSCITA = 5,
        MC_IMPULSO = 6,
        MC_USCITADIMM = 7,
        MC_CAMBIOSTATOC = 8,
        MC_USCITAX10 = 9
    }

    /// <summary>Filtri delle macro degli eventi legate a un terminale (evento4[].macro_type).</summary>
    public enum filtro_eventi : short
    {
        NULL = 0,
        INT = 1,
        INT_NS = 2,
        INT_EVE = 3,
        OUT = 4,
        OUT_NC = 5,
        AOUT = 7
    }

    /// <summary>Codifica di un messaggio vocale (LIVING_MESSAGGI.TIPOCODIFICA).</summary>
    public enum TipoCodifica
    {
        VUOTO = 0,
        MEDIA = 1,
        ALTA = 2
    }

    /// <summary>Tipo di componente del disegno dell'impianto (SelDevice): 3 le espansioni.</summary>
    public enum tipocomponente
    {
        expander = 3
    }

    /// <summary>Modelli del pannello (DatiAnagrafici.Modello, come VERS): 0 e 3 nei confronti sul componente 0 (FSi, Solo),
    /// 1 e 2 su quello 3 (ASi, CSi), come Living_Terminali.ConfiguraContextMenu li distingue.</summary>
    public enum etipologiamodelli
    {
        FSi = 0,
        ASi = 1,
        CSi = 2,
        Solo = 3
    }

    /// <summary>Ricevitore via radio (Ricevitore_viaradio[].TipoRicevitore, Comm.RicevitoreBS: 0 e 1).</summary>
    public enum RicevitoreRadio : byte
    {
        BS100 = 0,
        BS200 = 1
    }

    /// <summary>Tipi di terminale del dialogo di configurazione dei terminali.</summary>
    public enum terminals_type
    {
        FISICO_SINISTRO = 1,
        LOGICO_OPEN_COLLECTOR = 2
    }
}
