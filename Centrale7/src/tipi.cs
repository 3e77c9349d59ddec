using System;

namespace Centrale7
{
    /// <summary>
    /// Esito di una lettura/scrittura verso la centrale (read_d_d, write_d_d, Leggi*/Scrivi*): 0 riuscita.
    /// </summary>
    public enum ERRORE : byte
    {
        COMM_ERR_OK = 0
    }

    /// <summary>
    /// Errore di una lettura verso la periferica: la centrale non ha risposto (read_d_d mette 1 allo stesso modo).
    /// </summary>
    public enum periferica_read : byte
    {
        no_ack = 1
    }

    /// <summary>
    /// Errore di una scrittura verso la periferica: la centrale non ha risposto.
    /// </summary>
    public enum periferica_write : byte
    {
        no_ack = 1
    }

    /// <summary>
    /// Modo della finestra di attesa dato a Comm (ShowPopup): 0 - query, 1 - progress, 2 - fast (read_d_d).
    /// </summary>
    public enum popup : byte
    {
        waiting = 0,
        visibility = 1,
        @object = 2
    }

    /// <summary>
    /// Collegamento con la centrale, SerialTCPSettings.TipoComm di CommSettings[7]: i casi di read_d_d
    /// (0 seriale, 1 rete, 2 WIZCON, 3 WIZGPRS).
    /// </summary>
    public enum commtype : byte
    {
        serial = 0,
        lan = 1,
        wifi = 2,
        serial_gprs = 3
    }

    /// <summary>
    /// SerialTCPSettings.SecureSI: 1 la centrale vuole la chiave derivata dal codice installatore.
    /// </summary>
    public enum panelsecuresi : byte
    {
        no = 0,
        yes = 1
    }

    /// <summary>
    /// Modelli della centrale (DatiAnagrafici.Modello): l'ordine dei casi di InizializzaVariabili_*
    /// (3: 5 aree, 0: 5 aree, 1: 10 aree, 2: 15 aree).
    /// </summary>
    public enum CTIPO : byte
    {
        CTIPO_IPZERO320 = 0,
        CTIPO_IPZERO640 = 1,
        CTIPO_IPZERO1280 = 2,
        CTIPO_SP48 = 3
    }

    /// <summary>
    /// Modelli con l'indirizzo delle descrizioni spostato di 0x10000 (ScriviDescrizioniCodici, LeggiTerminaliDescr).
    /// </summary>
    public enum Tipo_Centrale : byte
    {
        CITY12 = CTIPO.CTIPO_IPZERO640,
        LIGHT = CTIPO.CTIPO_IPZERO1280
    }

    /// <summary>
    /// Modelli per numero di aree nei riepiloghi dei modi di inserimento (5, 5, 10, 15 aree).
    /// </summary>
    public enum SiteDefinition : byte
    {
        INT_TVD = CTIPO.CTIPO_IPZERO320,
        INT_K = CTIPO.CTIPO_IPZERO640,
        INT_KX = CTIPO.CTIPO_IPZERO1280,
        INT_KLUX = CTIPO.CTIPO_SP48
    }

    /// <summary>
    /// Tipo di utente di un codice nel riepilogo dei codici (la stringa è il valore più 100).
    /// </summary>
    public enum PS_Tipo_Utente : byte
    {
        NESSUNO = 0,
        PRIMARIO = 1,
        SECONDARIO = 2
    }

    /// <summary>
    /// Tipi di tastiera (tastiere[].TipoTastiera): 0 e le due touch integrate si mostrano come tastiera normale,
    /// 3 e 4 sono i due touchscreen (mappe S e G di ucConfMaps_ALIEN).
    /// </summary>
    public static class Tastiera
    {
        public enum TipoTastiera : byte
        {
            tastiera_STD = 0,
            touch_builtIn_verde = 1,
            touch_builtIn_bianca = 2,
            touchscreen_2_6__Talmenex105TSB = 3,
            touchscreen_2_6__Talmenex107W2 = 4
        }
    }

    /// <summary>
    /// Scelta del tipo di tastiera nella pagina delle tastiere (ucTipoTastiera: 0 normale, 1 touchscreen) e i tipi
    /// dei due touchscreen che ne derivano.
    /// </summary>
    public enum TipoTastierePerMappe
    {
        VIKINGCOM = 0,
        ALIENCS = 1,
        ALIEN_S = 3,
        ALIEN_G = 4
    }

    /// <summary>
    /// Stato di un terminale nella stringa dei terminali di un componente (la pagina dei terminali): 2 zona,
    /// 5 zona doppia; gli unici che vanno sui morsetti delle schede senza uscite.
    /// </summary>
    public enum TipoTerminale : byte
    {
        Campo = 2,
        SoloAllarme = 5
    }

    /// <summary>
    /// Tipo di un dispositivo via radio (nibble 0 di wls_pgm_data[].type_amp): 0 nessuna zona.
    /// </summary>
    public enum TYPE_AMP
    {
        NO_ZONA = 0
    }

    /// <summary>
    /// Tipo di stampa di Living_Stampe per le tastiere (il caso 100 delle stampe).
    /// </summary>
    public enum DispositiviLiving : byte
    {
        Tastiere = 100
    }

    /// <summary>
    /// Tipo di stampa di Living_Stampe per la SmartLAN (il caso 22 delle stampe).
    /// </summary>
    public enum FormStampa_Type_Report : byte
    {
        SmartLan = 22
    }

    /// <summary>
    /// Indice in DatiGlobali.CommSettings delle impostazioni di collegamento di questa centrale (Comm usa CommSettings[7]).
    /// </summary>
    public enum MyEnumIFace
    {
        INTERFACE_TCP = 7
    }

    /// <summary>
    /// Conversione tra stringhe e byte della memoria della centrale, con la stessa codifica di MemoryCopy.
    /// </summary>
    public class Char_set
    {
        private static System.Text.Encoding Codifica()
        {
            return System.Text.Encoding.GetEncoding("iso-8859-7");
        }

        public string MyGetString(byte[] buffer)
        {
            return Codifica().GetString(buffer);
        }

        public string MyGetString(byte[] buffer, int index, int count)
        {
            return Codifica().GetString(buffer, index, count);
        }

        public byte[] MyGetBytes(string desc)
        {
            return Codifica().GetBytes(desc);
        }

        /// <summary>
        /// La stringa in MAX_CARATTERI byte, riempiti di spazi dopo il testo.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            byte[] bys = new byte[MAX_CARATTERI];
            for (int i = 0; i < MAX_CARATTERI; i++) bys[i] = Convert.ToByte(' ');
            byte[] bys1 = Codifica().GetBytes(desc);
            for (int i = 0; i < bys1.Length && i < MAX_CARATTERI; i++) bys[i] = bys1[i];
            return bys;
        }
    }

    public partial class general
    {
        /// <summary>
        /// Tipi degli oggetti delle mappe della tastiera touch che hanno un parametro immediato
        /// (frmPropertyObject_ALIEN: 2 e 4 in par_1, 3 in par_2, 10 in par_0).
        /// </summary>
        public enum TIPI_AGENT : byte
        {
            AGENT_DATA_ORA = 2,
            AGENT_CON_LUCE_SE_ATTIVO = 3,
            AGENT_FILTRO_IMMAGINE = 4,
            AGENT_FILTRO_STATO = 10
        }
    }

    public partial class general
    {
        /// <summary>
        /// Funzioni dei tasti delle tastiere e dei lettori (tasti_funzione[].tipo, mod_ins_*.tipo) che comandano
        /// un'uscita, la cui posizione sta in parametro.
        /// </summary>
        public enum t_funz : byte
        {
            TF_MACR_SV = 5,
            TF_MACR_SR = 6
        }

        /// <summary>
        /// Regolazione del termostato di una tastiera (tipo_regolazione), come la pagina di monitoraggio la scrive.
        /// </summary>
        public enum Term_Types : byte
        {
            TerSpento = 0,
            TerManuale = 1,
            TerGiorn = 2,
            TerSettim = 3,
            TerAntigelo = 4
        }

        /// <summary>
        /// Stagione del termostato (estate_inverno): 0 inverno, ogni altro valore estate.
        /// </summary>
        public enum Term_Modes : byte
        {
            TerInverno = 0,
            TerEstate = 1
        }
    }

    internal partial class Comm
    {
        /// <summary>Esito riuscito delle letture/scritture GPRS (Comm_GprsDati).</summary>
        private const byte OK = (byte)ERRORE.COMM_ERR_OK;
    }
}
