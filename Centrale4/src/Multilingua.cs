namespace myLib
{
    /// <summary>
    /// Resto delle costanti delle pagine di Centrale4 (centrale tipo 3), usate da FrmZone.
    /// Valori ricavati dal codice della centrale: tipi di zona come _Tipo delle pagine (0 base,
    /// 1..4 espansioni), soglie di default come quelle di General.InizializzaZoneBase, indici di
    /// stringa e comandi come nelle altre pagine.
    /// </summary>
    public static partial class Multilingua
    {
        // Tipo di zona (_Tipo di FrmZone/FrmZoneIO/FrmSoglie)
        public const int ZonaBase = 0;
        public const int ZonaEsp1 = 1;
        public const int ZonaEsp2 = 2;
        public const int ZonaEsp3 = 3;
        public const int ZonaEsp4 = 4;

        /// <summary>Modello con 2 zone di base (Cliente.Modello 0).</summary>
        public const short modelloMAXIENERGIA = 0;

        // Indici delle soglie della linea di zona (ZoneLine.Theresholds)
        public const int stato1allarme = 0;
        public const int stato2allarme = 1;
        public const int stato3allarme = 2;
        public const int stato4allarme = 3;

        // Soglie di default della linea di zona (General.InizializzaZoneBase)
        public const byte SogliaDefault12V24V_Inc = 172;
        public const byte SogliaDefault12V24V_Sem = 144;
        public const byte SogliaDefault12V24V_ConGuasto_V10 = 74;
        public const byte SogliaDefault12V24V_ConGuasto_V20 = 64;
        public const byte SogliaDefault12V24V_Sleep = 16;

        // Liste da caricare (CaricaCombo / CaricaCheckList)
        public const string OPT = "OPT";
        public const string MODE = "MODE";
        public const string AIESTINZIONE = "AIESTINZIONE";

        // Bit del byte opzioni della linea di zona (ZoneLine.Option)
        public const int BitAlarmAv = 0;
        public const int BitPreAlarm = 1;
        public const int BitVerifica = 3;
        public const int BitINHIB = 5;

        // Modi della linea di zona (ZoneLine.Mode, combo cmbMode, stringhe 7067)
        public const byte RIV_temp = 1;
        public const byte RIV_temp_term_comune = 2;
        public const byte RIV_stato = 3;
        public const byte RIV_Estinzione = 4;
        public const byte RIV_Estinzione_AI = 5;

        /// <summary>Tipologia della scheda passata a FrmCablaggi_RIV.</summary>
        public const byte IO16_IRIO = 0;

        // Stringhe: lettura, scrittura, stampa; errore di comunicazione
        public const int IDMascheraI2 = 7178;
        public const int IDMascheraI3 = 7179;
        public const int IDMascheraI4 = 7180;
        public const int IDMessaggiBoxOut = 174;

        // Comandi inviati prima e dopo la scrittura su collegamento di tipo 2
        public const int IDX_3100 = 6;
        public const int IDX_3101 = 7;
    }
}
