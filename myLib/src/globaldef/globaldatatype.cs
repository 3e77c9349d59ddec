/*
 * Holds one program-wide settings object and the constant codes used across the program: panel
 * family, model and authorisation codes, per-panel-type communication defaults, panel type and
 * model names, printer header lines, folder paths, language, the current user and group, and cloud
 * tokens and quotas. The constructor allocates the arrays and nested settings, and
 * Inizializza_Global_Data then fills them from a Personal.personalSettings instance, the current
 * directory and the registry. That method indexes the arrays the constructor created, so it must
 * run on an already constructed instance. InizializzaCliente resets a DatiAnagrafici record in
 * place for a new panel of a given type and model.
 */
using System;
using System.Collections.Generic;

namespace globaldef
{
    // partial: a panel part may keep its own nested types beside its pages.
    public partial class globaldatatype
    {
        public PrintSettings PrinterSettings;
        /// <summary>
        /// One entry per panel type index; the constructor sizes it with MAX_NUM_TIPI_CENTRALE, and
        /// only entries 0 to 4 get values in Inizializza_Global_Data.
        /// </summary>
        public SerialTCPSettings[] CommSettings;

        public string ClientIDCloud;
        public Internet inetSettings;
        public t_gruppo Gruppo;
        public t_utente Utente;
        /// <summary>
        /// These three dictionaries are created with the object, so they start empty rather than
        /// null; the other reference fields stay null until something assigns them.
        /// </summary>
        public Dictionary<string,string> TokenCloud= new Dictionary<string, string>();
        public Dictionary<string,int> QuotaAssigned= new Dictionary<string, int>();
        public Dictionary<string,int> QuotaUsed = new Dictionary<string, int>();

        // *********** AUTORIZZAZIONI GLOBALI ***********
        public const byte AUT_SISTEMA = 0;
        /// <summary>
        /// AUT_* values are byte positions counted from 0; CAMPI_AUTORIZZAZIONI below takes its
        /// values from the *_VIS entries.
        /// </summary>
        public const byte AUT_SMARTLINK_VIS = 1;
        public const byte AUT_SMARTLIVING_VIS = 2;
        public const byte AUT_SMARTLOOP_VIS = 3;
        public const byte AUT_SMARTLIGHT_VIS = 4;
        public const byte AUT_SMARTLINE_VIS = 5;
        public const byte AUT_SAVE_INST_CODE = 6;

        /// <summary>
        /// The AUT_SMARTLIVING_* entries continue the same numbering without gaps from 7 to 27.
        /// </summary>
        public const byte AUT_SMARTLIVING_TASTIERE = 7;
        public const byte AUT_SMARTLIVING_PROXI = 8;
        public const byte AUT_SMARTLIVING_ESPANSIONI = 9;
        public const byte AUT_SMARTLIVING_SIRENE = 10;
        public const byte AUT_SMARTLIVING_NEXUS = 11;
        public const byte AUT_SMARTLIVING_IMPIANTO = 12;
        public const byte AUT_SMARTLIVING_AREE = 13;
        public const byte AUT_SMARTLIVING_TERMINALI = 14;
        public const byte AUT_SMARTLIVING_SCENARI = 15;
        public const byte AUT_SMARTLIVING_TIMERS = 16;
        public const byte AUT_SMARTLIVING_UTENTI = 17;
        public const byte AUT_SMARTLIVING_TELEFONI = 18;
        public const byte AUT_SMARTLIVING_EVENTI = 19;
        public const byte AUT_SMARTLIVING_MESSAGGI = 20;
        public const byte AUT_SMARTLIVING_ICONE = 21;
        public const byte AUT_SMARTLIVING_MACROICONE = 22;
        public const byte AUT_SMARTLIVING_SMARTLAN = 23;
        public const byte AUT_SMARTLIVING_RICVIARADIO = 24;
        public const byte AUT_SMARTLIVING_LOGGER = 25;
        public const byte AUT_SMARTLIVING_PINKEY = 26;
        public const byte AUT_SMARTLIVING_MONITORAGGIO = 27;

        /// <summary>
        /// Family codes run 0 to 4, and model codes are numbered again from 0 inside each family,
        /// so values repeat across groups: TALMENEX_GSM_GP and TALMENEX_SMARTLOOP are both 1.
        /// </summary>
        public const byte TALMENEX_GSM = 0;
        public const byte TALMENEX_GSM_GP = 1;
        public const byte TALMENEX_GSM_G = 0;
        public const byte TALMENEX_GSM_P = 2;
        public const byte TALMENEX_GSM_Plus_G = 3;
        public const byte TALMENEX_GSM_Plus_GP = 4;
        public const byte TALMENEX_GSM_Plus_P = 5;

        public const byte TALMENEX_SMARTLOOP = 1;

        public const byte TALMENEX_SMALLLOOP = 2;
        public const byte TALMENEX_SMALLLOOP_G = 0;
        public const byte TALMENEX_SMALLLOOP_S = 1;

        public const byte TALMENEX_SMARTLINE = 3;
        public const byte TALMENEX_SMARTLINE_2 = 0;
        public const byte TALMENEX_SMARTLINE_4 = 1;

        public const byte TALMENEX_SMARTLIVING = 4;
        public const byte TALMENEX_SMARTLIVING_515 = 0;
        public const byte TALMENEX_SMARTLIVING_1050 = 1;
        public const byte TALMENEX_SMARTLIVING_10100 = 2;
        public const byte TALMENEX_SMARTLIVING_505 = 3;
        /// <summary>
        /// 7 is also the TipiCentrale slot used by TipoCentrale.SmartLiving1000, and
        /// TIPO_CENTRALE.SMARTLIVING1000 is defined from this constant.
        /// </summary>
        public const byte TALMENEX_SMARTLIVING_1000 = 7;

        /// <summary>
        /// This is an instance field rather than a constant, and the constructor sizes TipiCentrale
        /// with a literal 8; both must agree for indices 0 to 7 to be valid in both arrays.
        /// </summary>
        public byte MAX_NUM_TIPI_CENTRALE = 8;
        public TipoCentrale[] TipiCentrale;

        public string path_lang;
        public string path_data;
        public string path_layout;
        public string path_help;
        public string path_xml;
        public string path_rpt;
        public string path_msg;
        public string path_img;
        public string selected_voice_tts;
        /// <summary>
        /// Zero is treated as unset when the value is read from the registry and becomes 1.
        /// </summary>
        public int selected_voice_sapi;

        public string LinguaCorrente;

        public string CnfPorteCloud;
        public DateTime RegTalmenex;
        public bool islogged;
        public bool controllo_utente;
        public bool isPingEnabled;

        public string DefaultTemplate;

        /// <summary>
        /// Record for one panel: contact data, panel type and model, firmware, up to three network
        /// endpoints (IPAddress, IPAddress1, IPAddress2) with their credentials, an image, and
        /// cloud identifiers. It is a struct, so copies are independent, and InizializzaCliente
        /// takes it by ref to reset the caller's own copy.
        /// </summary>
        public struct DatiAnagrafici
        {
            public long Seriale;
            public string Codice;
            public string Nome;
            public string Vett_Descrizione;
            public string Indirizzo;
            public string Citta;
            public string Nazione;
            public string Tel1;
            public string Tel2;
            public string Tel3;
            public DateTime Datacreazione;
            public DateTime Datamodifica;
            public string Note;
            public string Vett_Descrizione_Note;
            public string Firmware;
            /// <summary>
            /// Holds one of the TipoCentrale codes, which also index TipiCentrale.
            /// </summary>
            public short TipoCentrale;
            public short Modello;
            public short ModelloDaCentrale;
            /// <summary>
            /// InizializzaCliente sets this and IndiceInTabControl to -1. That value lies outside
            /// any zero-based index, so it cannot be mistaken for a real position.
            /// </summary>
            public int IndiceInStruttura;
            public int IndiceInTabControl;
            public int TipoComm;
            public byte SecureSI;
            public string HandleCloud;
            public string IPAddress;
            public string UserNameTCP;
            public string PasswordTCP;
            public string IPAddress1;
            public string UserNameTCP1;
            public string PasswordTCP1;
            public string NotaIP1;
            public string IPAddress2;
            public string UserNameTCP2;
            public string PasswordTCP2;
            public string NotaIP2;
            public Byte[] img;
            public string CLIENTI_FLD;
            public string AltreInfo;
            public string IDCentraleCloud;
            public myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud;
            public string UserNameCloud;
            public string PasswordCloud;
            public int LinguaCentrale;
        };

        /// <summary>
        /// Inizializza_Global_Data fills only the string links from the personal settings; the bool
        /// flags and tempo keep their zero defaults unless set elsewhere.
        /// </summary>
        public struct Internet
        {
            public string url;
            public string XML_DEFAULT;
            public string suggestion_link;
            public string info_link;
            public string faq_link;
            public string menu_registrazione;
            public bool aggiorna;
            public byte tempo;
            public bool galvario;
            public bool galvario1;
            public bool fenlalin;
            public bool norbain;
            public bool norbain1;
            public bool riarex;
        };

        public struct PrintSettings
        {
            public string printimage;
            public string rigaint1;
            public string rigaint2;
            public string rigaint3;
            public string rigaint4;
        };

        /// <summary>
        /// Communication parameters for one panel type; TipoComm takes the tipoconnessioneEnum
        /// values, so the 0 set for every entry in Inizializza_Global_Data selects the serial
        /// connection.
        /// </summary>
        public struct SerialTCPSettings
        {
            public int TipoComm;
            public byte SecureSI;
            public int LenFrame;
            public int MaxTent;
            public int TimeOut;
            public string IPAddress;
            public string UserNameTCP;
            public string PasswordTCP;
            public Locale SerialeLocale;
            public string HandleCloud;
            public string IDCentraleCloud;
            public string UserNameCloud;
            public string PasswordCloud;
            public myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud;
            public bool Convertitore;
            public Int16 Livello;
            public bool RetryEnable;
            public byte MaxRetry;
            /// <summary>
            /// Serial port setup built from the System.IO.Ports enums; NumPorta holds a port name
            /// such as "COM1".
            /// </summary>
            public struct Locale
            {
                public string NumPorta;
                public System.IO.Ports.StopBits StopBit;
                public System.IO.Ports.Handshake HandShake;
                public System.IO.Ports.Parity Parity;
                public int DataBits;
                public int BaudRate;
            };

        };

        /// <summary>
        /// Int constants rather than an enum, so they compare directly with the int TipoComm
        /// fields.
        /// </summary>
        public static class tipoconnessioneEnum
        {
            public const int Seriale = 0;
            public const int Ethernet = 1;
        }

        public static class ConfigurazioneProtocolloEnum
        {
            public const int PROTOCOL_NR = 0;
            public const int PROTOCOL_NW = 1;
            public const int PROTOCOL_DX = 2;
        }

        /// <summary>
        /// Name of one panel type plus its model names; the constants below are the slots of
        /// TipiCentrale used for each type. The constructor sizes modello per slot, and slots 1, 5
        /// and 6 get no modello array, so it stays null there.
        /// </summary>
        public struct TipoCentrale
        {
            public string nome;
            public string[] modello;

            public const short CmsGsm = 0;
            public const short Smartloop = 1;
            public const short SmallLoop = 2;
            public const short SmartLiveNG = 3;
            public const short SmartLiveNGPlus = 4;
            public const short SmartLiving1000 = 7;
        };

        /// <summary>Models of panel type 0: 0..2 Centrale1, 3..5 Centrale6.</summary>
        public struct TipiCms
        {
            public const short Cms0 = 0;
            public const short Cms1 = 1;
            public const short Cms2 = 2;
            public const short Cms3 = 3;
            public const short Cmsdin = 4;
            public const short CmsPlus = 5;
        }

        /// <summary>
        /// Aliases for the family codes; SMARTLIVING1000 instead takes the value 7 from
        /// TALMENEX_SMARTLIVING_1000.
        /// </summary>
        public struct TIPO_CENTRALE
        {
            public const short INIMGSM = TALMENEX_GSM;
            public const short SMARTLIVING = TALMENEX_SMARTLIVING;
            public const short SMARTLIVING1000 = TALMENEX_SMARTLIVING_1000;
        }

        /// <summary>
        /// Positions in the authorisation string that FormMain.IsUtenteAbilitato checks per panel type
        /// (its only user): SMALL_LOOP for type 0, SMART_LOOP 1, SMART_LINE 2, SMART_LIVING 3, TALMENEX_GSM
        /// 4 and 7; each the right that frmNuovaSoluzione and frmApriSoluzione give that type (AUT_*_VIS).
        /// </summary>
        public enum CAMPI_AUTORIZZAZIONI : byte
        {
            TALMENEX_GSM = AUT_SMARTLIVING_VIS,
            SMART_LIVING = AUT_SMARTLINE_VIS,
            SMART_LOOP = AUT_SMARTLOOP_VIS,
            SMALL_LOOP = AUT_SMARTLINK_VIS,
            SMART_LINE = AUT_SMARTLIGHT_VIS
        }

        public struct t_gruppo
        {
            public string NomeGruppo;
            public string Autorizzazioni;
        }

        public struct t_utente
        {
            public string NomeUtente;
            public string Nome;
            public string Cognome;
            public string Password;
            public int Gruppo;
        }

        /// <summary>
        /// Both lists start empty, so they are non-null on a new instance until something reassigns
        /// these public fields.
        /// </summary>
        public class StringheGlobaliType
        {
            public System.Collections.ArrayList stringhelingua;
            public System.Collections.ArrayList stringhelinguaInd;
            public StringheGlobaliType()
            {
                this.stringhelingua = new System.Collections.ArrayList();
                this.stringhelinguaInd = new System.Collections.ArrayList();
            }
        }


        public StringheGlobaliType StringheGlobali;

        /// <summary>
        /// Allocates every array and nested struct that Inizializza_Global_Data writes into; it
        /// sets no names, paths or port values.
        /// </summary>
        public globaldatatype()
        {
            StringheGlobali = new StringheGlobaliType();

            PrinterSettings = new PrintSettings();
            CommSettings = new SerialTCPSettings[MAX_NUM_TIPI_CENTRALE];

            // The byte counter compares against a byte field of value 8, so the loop visits
            // indices 0 to 7 and cannot overflow.
            for (byte i = 0; i < MAX_NUM_TIPI_CENTRALE; i++)
                CommSettings[i].SerialeLocale = new SerialTCPSettings.Locale();
            // Each modello size below matches the number of model names Inizializza_Global_Data
            // writes for that slot: 6, 2, 2, 4 and 1.
            TipiCentrale = new TipoCentrale[8];
            TipiCentrale[0].modello = new string[6];
            TipiCentrale[2].modello = new string[2];
            TipiCentrale[3].modello = new string[2];
            TipiCentrale[4].modello = new string[4];
            TipiCentrale[7].modello = new string[1];
            inetSettings = new Internet();
        }

        /// <summary>
        /// Writes into the passed instance rather than into this one; since the class is a
        /// reference type, the changes reach the caller either way. Because it reads the current
        /// directory, the folder paths depend on the working directory when it runs.
        /// </summary>
        public void Inizializza_Global_Data(ref globaldatatype Data)
        {
            //hard coded
            Personal.personalSettings mypersonal = new Personal.personalSettings();


            // Defaults to Italian, and English is used when either isZenritro or isSIM is set. The
            // chosen name also picks the language file, e.g. "ENGLISH" probes y:\ENGLISH.str.
            Data.LinguaCorrente = "ITALIANO";
            if (mypersonal.isZenritro)
                Data.LinguaCorrente = "ENGLISH";
            else
                if (mypersonal.isSIM) //SIM
                Data.LinguaCorrente = "ENGLISH";

            // Stores the local time at the moment of initialisation.
            Data.RegTalmenex = System.DateTime.Now;

            Data.CnfPorteCloud = "0";
            Data.path_lang = System.IO.Directory.GetCurrentDirectory();
            Data.path_lang += "\\Language\\";
            // If that file exists, path_lang is replaced by the drive root, so the Language folder
            // under the current directory is not used.
            if (System.IO.File.Exists("y:\\" + Data.LinguaCorrente + ".str"))
            {
                Data.path_lang = "y:\\";
            }

            Data.path_data = System.IO.Directory.GetCurrentDirectory();
            Data.path_data += "\\Data\\";

            Data.path_layout = System.IO.Directory.GetCurrentDirectory();
            Data.path_layout += "\\LayOut\\";

            Data.path_help = System.IO.Directory.GetCurrentDirectory();
            // Unlike the other paths, this one has no trailing backslash.
            Data.path_help += "\\help";

            Data.path_xml = System.IO.Directory.GetCurrentDirectory();
            Data.path_xml += "\\xml\\";

            Data.path_rpt = System.IO.Directory.GetCurrentDirectory();
            Data.path_rpt += "\\rpt\\";

            Data.path_msg = System.IO.Directory.GetCurrentDirectory();
            Data.path_msg += "\\msg\\";
            Data.path_img = System.IO.Directory.GetCurrentDirectory();
            Data.path_img += "\\image\\";

            // SubKey must be chosen before the Read calls below, because they read from whatever
            // key is set at that moment.
            myLib.MyRegistry my_reg = new myLib.MyRegistry();
            // The first matching flag wins. isLorvivo is tested before the rest, and the last
            // branch is the fallback when no flag is set.
            if (mypersonal.isLorvivo)
                my_reg.SubKey = "SOFTWARE\\hesasoftware";
            else
            {
                if (mypersonal.isSIM)
                    my_reg.SubKey = "SOFTWARE\\simsoftware";
                else
                    if (mypersonal.isBriraRen)
                    my_reg.SubKey = "SOFTWARE\\allsystemsoftware";
                else
                    if (mypersonal.isZenritro)
                    my_reg.SubKey = "SOFTWARE\\nesssoftware";
                else
                        if (mypersonal.isBrirolix)
                    my_reg.SubKey = "SOFTWARE\\Ralvalix";
                else
                            if (mypersonal.isBrirolix2)
                    my_reg.SubKey = "SOFTWARE\\RalvalixRadio";
                else
                            if (mypersonal.isValrotra)
                    my_reg.SubKey = "SOFTWARE\\guardalsoftware";
                else
                    my_reg.SubKey = "SOFTWARE\\TalmenexSoftware";

            }

            // The field's current value is passed as the second argument; on a fresh instance that
            // is null.
            Data.selected_voice_tts = my_reg.Read("selected_voice_tts", Data.selected_voice_tts);
            // The value is passed as object, and the result goes through Convert.ToInt32, which
            // gives 0 for null, so a missing entry reaches the next check as 0.
            Data.selected_voice_sapi = Convert.ToInt32(my_reg.Read("selected_voice_sapi", (object)Data.selected_voice_sapi));
            if (Data.selected_voice_sapi == 0)
                Data.selected_voice_sapi = 1;

            Data.TipiCentrale[0].nome = mypersonal.nomecentrale1;
            // isZenritro swaps only the type name; the model names stay the same.
            if (mypersonal.isZenritro)
                Data.TipiCentrale[0].nome = mypersonal.nomecentrale1_1;

            // All six model names always come from the same personal settings, whichever flag
            // chose the name above.
            Data.TipiCentrale[0].modello[0] = mypersonal.nomecentrale1_mod1;
            Data.TipiCentrale[0].modello[1] = mypersonal.nomecentrale1_mod2;
            Data.TipiCentrale[0].modello[2] = mypersonal.nomecentrale1_mod3;
            Data.TipiCentrale[0].modello[3] = mypersonal.nomecentrale1_mod4;
            Data.TipiCentrale[0].modello[4] = mypersonal.nomecentrale1_mod5;
            Data.TipiCentrale[0].modello[5] = mypersonal.nomecentrale1_mod6;
            // Slot 1 has no modello array, so only its name is set.
            Data.TipiCentrale[1].nome = mypersonal.nomecentrale2;

            Data.TipiCentrale[2].nome = mypersonal.nomecentrale3;
            Data.TipiCentrale[2].modello[0] = mypersonal.nomecentrale3_mod1;
            Data.TipiCentrale[2].modello[1] = mypersonal.nomecentrale3_mod2;

            Data.TipiCentrale[3].nome = mypersonal.nomecentrale4;
            Data.TipiCentrale[3].modello[0] = mypersonal.nomecentrale4_mod1;
            Data.TipiCentrale[3].modello[1] = mypersonal.nomecentrale4_mod2;

            Data.TipiCentrale[4].nome = mypersonal.nomecentrale5;
            Data.TipiCentrale[4].modello[0] = mypersonal.nomecentrale5_mod1;
            Data.TipiCentrale[4].modello[1] = mypersonal.nomecentrale5_mod2;
            Data.TipiCentrale[4].modello[2] = mypersonal.nomecentrale5_mod3;
            Data.TipiCentrale[4].modello[3] = mypersonal.nomecentrale5_mod4;

            // Slot 7 takes the same name as slot 4; its one-element modello array is not filled
            // here, so modello[0] stays null.
            Data.TipiCentrale[7].nome = mypersonal.nomecentrale5;


            Data.PrinterSettings.printimage = mypersonal.Print_PrintImage;
            Data.PrinterSettings.rigaint1 = mypersonal.Print_rigaint1;
            Data.PrinterSettings.rigaint2 = mypersonal.Print_rigaint2;
            Data.PrinterSettings.rigaint3 = mypersonal.Print_rigaint3;
            Data.PrinterSettings.rigaint4 = mypersonal.Print_rigaint4;

            // Per-type serial defaults: entry 0 uses 19200 baud, 8 data bits, even parity, one
            // stop bit and no handshake, with 64 as LenFrame and 0 as TimeOut.
            Data.CommSettings[0].TipoComm = 0;
            Data.CommSettings[0].SecureSI = 0;
            Data.CommSettings[0].MaxTent = 3;
            Data.CommSettings[0].LenFrame = 64;
            Data.CommSettings[0].TimeOut = 0;
            Data.CommSettings[0].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[0].SerialeLocale.BaudRate = 19200;
            Data.CommSettings[0].SerialeLocale.DataBits = 8;
            Data.CommSettings[0].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[0].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[0].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            Data.CommSettings[0].TipoComm = 0;
            Data.CommSettings[0].SecureSI = 0;
            Data.CommSettings[0].MaxTent = 3;
            Data.CommSettings[0].LenFrame = 64;
            Data.CommSettings[0].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[0].SerialeLocale.BaudRate = 19200;
            Data.CommSettings[0].SerialeLocale.DataBits = 8;
            Data.CommSettings[0].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[0].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[0].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // Entry 1 holds an IP address but keeps TipoComm 0, and runs at 115200 baud with 200
            // as LenFrame and 10 as TimeOut.
            Data.CommSettings[1].TipoComm = 0;
            Data.CommSettings[1].SecureSI = 0;
            Data.CommSettings[1].IPAddress = "192.168.1.92";
            Data.CommSettings[1].MaxTent = 3;
            Data.CommSettings[1].LenFrame = 200;
            Data.CommSettings[1].TimeOut = 10;
            Data.CommSettings[1].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[1].SerialeLocale.BaudRate = 115200;
            Data.CommSettings[1].SerialeLocale.DataBits = 8;
            Data.CommSettings[1].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[1].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[1].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // Entry 2 runs at 38400 baud with 16 as LenFrame, and its IPAddress is the string "0"
            // rather than empty.
            Data.CommSettings[2].TipoComm = 0;
            Data.CommSettings[1].SecureSI = 0;
            Data.CommSettings[2].IPAddress = "0";
            Data.CommSettings[2].MaxTent = 3;
            Data.CommSettings[2].LenFrame = 16;
            Data.CommSettings[2].TimeOut = 10;
            Data.CommSettings[2].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[2].SerialeLocale.BaudRate = 38400;
            Data.CommSettings[2].SerialeLocale.DataBits = 8;
            Data.CommSettings[2].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[2].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[2].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // Entries 3 and 4 share identical values: 57600 baud, 20 as LenFrame and 1000 as
            // TimeOut. Entries 5 to 7 keep their zero defaults.
            Data.CommSettings[3].TipoComm = 0;
            Data.CommSettings[3].SecureSI = 0;
            Data.CommSettings[3].IPAddress = "0";
            Data.CommSettings[3].MaxTent = 3;
            Data.CommSettings[3].LenFrame = 20;
            Data.CommSettings[3].TimeOut = 1000;
            Data.CommSettings[3].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[3].SerialeLocale.BaudRate = 57600;
            Data.CommSettings[3].SerialeLocale.DataBits = 8;
            Data.CommSettings[3].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[3].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[3].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            Data.CommSettings[4].TipoComm = 0;
            Data.CommSettings[4].SecureSI = 0;
            Data.CommSettings[4].IPAddress = "0";
            Data.CommSettings[4].MaxTent = 3;
            Data.CommSettings[4].LenFrame = 20;
            Data.CommSettings[4].TimeOut = 1000;
            Data.CommSettings[4].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[4].SerialeLocale.BaudRate = 57600;
            Data.CommSettings[4].SerialeLocale.DataBits = 8;
            Data.CommSettings[4].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[4].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[4].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // Only the string links are copied here; none of the Internet flags is set.
            Data.inetSettings.url = mypersonal.URL;
            Data.inetSettings.XML_DEFAULT = mypersonal.XML_DEFAULT;
            Data.inetSettings.suggestion_link = mypersonal.suggestion_link;
            Data.inetSettings.info_link = mypersonal.info_link;
            Data.inetSettings.faq_link = mypersonal.faq_link;
            Data.inetSettings.menu_registrazione = mypersonal.menu_registrazione;
        }


        /// <summary>
        /// Cliente is a struct passed by ref, so the caller's variable is reset in place. Fields
        /// not assigned here keep whatever the caller's copy already held: TipoComm, SecureSI, the
        /// cloud fields, img, CLIENTI_FLD and LinguaCentrale.
        /// </summary>
        public void InizializzaCliente(ref DatiAnagrafici Cliente, short TipoCentrale, short Modello, string Firmware)
        {
            // The value Seriale keeps is the 0 assigned further down.
            Cliente.Seriale = -1;// chiave unica in tabella
            Cliente.Citta = "";// città
            Cliente.Codice = "000000";// FLD_COD della tabella
            Cliente.Datacreazione = System.DateTime.Now;
            Cliente.Datamodifica = System.DateTime.Now;
            Cliente.Indirizzo = "";// FLD_INDIRIZZO
            Cliente.Nome = "";
            Cliente.Vett_Descrizione = "";
            Cliente.Note = "";
            Cliente.Vett_Descrizione_Note = "";
            Cliente.Seriale = 0;
            Cliente.Tel1 = "";
            Cliente.Tel2 = "";
            Cliente.Tel3 = "";
            Cliente.TipoCentrale = TipoCentrale;
            Cliente.Modello = Modello;
            // Both model fields start equal to the Modello argument.
            Cliente.ModelloDaCentrale = Modello;
            Cliente.IndiceInStruttura = -1;
            Cliente.IndiceInTabControl = -1;
            // Firmware is stored exactly as passed, with no check for null.
            Cliente.Firmware = Firmware;
            Cliente.AltreInfo = "";

            Cliente.IPAddress = "";
            Cliente.UserNameTCP = "";
            Cliente.PasswordTCP = "";

            Cliente.IPAddress1 = "";
            Cliente.UserNameTCP1 = "";
            Cliente.PasswordTCP1 = "";
            Cliente.NotaIP1 = "";
            Cliente.IPAddress2 = "";

            Cliente.UserNameTCP2 = "";
            Cliente.PasswordTCP2 = "";
            Cliente.NotaIP2 = "";
        }
    }


}
