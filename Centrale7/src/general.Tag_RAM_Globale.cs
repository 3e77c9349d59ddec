/*
 * Builds the default in-memory image of one panel's programming. The constructor first calls
 * InizializzaVariabili with the panel type and the firmware string. It then allocates each table
 * at a size taken from the MAX_NUM_*, MESS_* and SIZE_* constants and writes factory defaults for
 * the panel, the modem and the LAN board. For firmware strings starting "5.0", "5.1" or "6.0" it
 * loads keypad skin images from the program folder into GraficaAlien, then gives each keypad its
 * own copy, so the loading must come before the keypad loop. Last, it reads a voice-message file
 * chosen by language and firmware into MessaggiVocali.buffmsg and derives each message's
 * TipoCodifica from that buffer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.ServiceModel;
using System.Runtime.InteropServices;
using FirebirdSql.Data.FirebirdClient;
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;
using Infragistics.Win.UltraWinTabControl;
using System.ServiceModel.Description;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;

namespace Centrale7
{
    // Classe contenente le variabili globali necessarie alla programmazione
    // in questo caso sono globali solo dal punto di
    // vista della singola programmazione
    public partial class general
    {
        // Struttura che rispecchia perfettamente quella all'interno della centrale
        // in 'Programming_Tool_Installatore\general.cs'

        [StructLayout(LayoutKind.Sequential)]
        public class Tag_RAM_Globale
        {
            public T_Centrale Centrale;
            public T_Modem Modem;
            public T_prg_aree[] Aree;
            public t_prg_timers[] Timers;
            public t_numtel[] NumeriTel;
            /// <summary>
            /// Four strings that the constructor sets to empty rather than leaving null, so code
            /// that reads them can treat each slot as text without a null check.
            /// </summary>
            public string[] sia_ip_url;
            public t_icona[] Icona;
            public t_prg_mod_ins[] ModoIns;
            public t_descr_user Descrizioni;
            public t_macro[] Macro;
            public t_prg_chiavi[] Chiavi;
            public t_prg_codici[] Codici;
            public t_prg_terminals[] Terminali;
            public t_prg_uscite[] Uscite;
            public byte[] VettoreAltreOpzioniUscite;
            public byte[] VettoreOpzioniEspansioni;
            public byte[] VettoreTerminaliFisici;
            public byte[] VettoreIconeUscite;
            public byte[] VettoreIsteresi;
            /// <summary>
            /// Two contact IDs per physical terminal. The constructor fills the first half of the
            /// array with 1 to MAX_NUM_TERMINALI_FISICI, and the second half with values starting
            /// at 501.
            /// </summary>
            public UInt16[] VettoreContactIDTerminaliFisici;
            /// <summary>
            /// Holds MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING entries, so its length is larger than the
            /// zone count alone.
            /// </summary>
            public t_prg_zones[] Zone;
            public t_descr_software descSoft;
            /// <summary>
            /// One entry per event, at the same index as evento4 and as the SmartLan EMailA and
            /// EMailR tables, which are all sized MAX_NUM_EVENTI.
            /// </summary>
            public t_evento[] eventi;
            public t_prg_tastiere[] tastiere;
            public t_prg_proxi[] proxi;
            public t_ep_expander_presenti expander;
            public t_logger[] logger;
            public t_dev_presenti DevPresenti;
            public t_dev_presenti DevScomparsi;
            public t_dev_presenti DevSabotati;
            public t_dev_presenti DevClonati;
            public t_dev_presenti DevAttivati;
            /// <summary>
            /// Raw bytes of the keypad skin images read from disk, and the source each keypad
            /// copies its images from. The constructor fills these fields only for firmware strings
            /// starting 5.0, 5.1 or 6.0. Otherwise, or from the first file that fails to load, they
            /// remain null, and the reflection check in the constructor tests exactly that.
            /// </summary>
            public t_grafica_alien GraficaAlien;
            public t_maps[] Map;
            public t_mapobject[] MapObject;
            public t_telecamere_onvif[] TelecamereOnvif;
            public t_prg_video[] SensoriVideo;
            /// <summary>
            /// These three bit sets each have one byte per eight entries plus one. The constructor
            /// sets every byte to 0xff, so every bit, spare ones included, starts set, and each
            /// array is allocated on its own.
            /// </summary>
            public byte[] User_Code_Enable;
            public byte[] User_Key_Enable;
            public byte[] User_Key_Acquisite;
            /// <summary>
            /// buffmsg holds a SIZE_DATA_FLASH-byte image read from the message file. messaggi has
            /// one entry per message, and the constructor derives each entry's TipoCodifica from
            /// that image at its very end.
            /// </summary>
            public t_messaggi_vocali MessaggiVocali;
            public T_SmartLan SmartLan;
            public eep_exp_wireless exp_wireless;
            public t_wls_pgm_data[] wls_pgm_data;
            public String firmware;

            // Variabili di comodo
            public bool WriteOnPanel;

            /// <summary>
            /// Set to 0xff by the constructor, in the middle of the LAN defaults. Radiointerfaces,
            /// RadioTypes and RadioReleases below are instead sized per proxi slot.
            /// </summary>
            public byte Radiointerface;
            public byte[] Radiointerfaces;
            public string[] RadioTypes;
            public string[] RadioReleases;
            public string RadioType;
            public string RadioRelease;
            /// <summary>
            /// These three start null and the constructor replaces them. descrizioni_par gets two
            /// strings per logical terminal, and the two byte arrays get one byte per physical
            /// terminal.
            /// </summary>
            public byte[] vettfisici_par = null;
            public byte[] vettdescrizioni_par = null;
            public string[] descrizioni_par = null;

            /// <summary>
            /// Fixed-size buffers allocated by the constructor: 16 bytes for OutAddrOn, PrgSirena
            /// and PrgSirenaBKP, and 8 bytes for OutAddrOff. Each BKP field gets an array of its
            /// own, the same size as its partner, never a shared reference.
            /// </summary>
            public byte[] OutAddrOn;
            public byte[] OutAddrOff;
            public byte[] PrgSirena;
            public byte[] PrgSirenaBKP;
            public byte PrgMonitorSirena;
            public t_ricevitore[] Ricevitore_viaradio;
            public T_PatternSirena[] PatternSirene;
            public T_PatternSirena[] PatternSireneBKP;
            public t_numtel_smartlink[] NumTelSmartlink;
            public t_macro_smartlink[] MacroSmartLink;
            public t_sms_smartlink[] smsSmartLink;
            public t_messaggi_smartlink[] messaggiSmartLink;
            public t_credit_check[] controllocredito;
            public t_altri_par_nexus altripar;
            public t_smartlink_volume smartlinkvolume;
            public t_smartlink_opzioni smartlinkopzioni;
            public t_struct_evento_4[] evento4;
            public t_evento_programmabile[] eventoprogr;
            public t_prg_temporizz[] temporizzatori;
            public t_prg_contatore[] contatori;
            public t_prg_sirena_led[] sirenaled;
            public t_chiavi_serial[] keyserial;
            public t_gprs gprs;

            /// <summary>
            /// Fills the object in a fixed order: InizializzaVariabili, maps and video sensors, the
            /// panel, modem and LAN defaults, the programming tables, skins and keypads, the radio
            /// and SmartLink tables, the description tables and, last, the voice messages.
            /// TipoCentrale reaches only InizializzaVariabili. DatiGlobali supplies the current
            /// language and the message folder. Firmware selects both the skins and the message
            /// file, and it must have at least three characters, or Substring throws before any
            /// keypad exists.
            /// </summary>
            public Tag_RAM_Globale(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, String Firmware)
            {
                // Read only for isLorvivo, which picks both the factory installer code and the
                // skin root folder further down.
                Personal.personalSettings aa = new Personal.personalSettings();

                WriteOnPanel = false;
                // Runs ahead of every allocation below, all of which take their sizes from named
                // constants.
                InizializzaVariabili(TipoCentrale, Firmware);

                // Inizializzazione di tutti i vettori
                // The LAN board's maps, which every save writes and every load fills: none present.
                InizializzaMaps(ref this.Map);
                InizializzaMapsObect(ref this.MapObject);
                // The video sensors' programming, which their pages and the panel's reads and writes index: none set.
                InizializzaSensoriVideo(ref this.SensoriVideo);
                this.Centrale = new T_Centrale();
                // Centrale is created fresh with a SIZE_DATAMESS-entry options table and Opzioni
                // at zero. The three delays that follow also start at zero.
                this.Centrale.options = new T_eep_option[SIZE_DATAMESS];
                this.Centrale.Opzioni = 0;

                this.Centrale.ritardo_rete_OFF = 0;
                this.Centrale.ritardo_batt_bassa = 0;
                this.Centrale.ritardo_tel_OFF = 0;

                // baudrate is immediatly operative as we set byte just like in EEPROM
                this.Centrale.ibus_baudrate = 1;
                // DataOra, DataOraEP and each of the four DataOraEP_4 entries take the moment of
                // construction, so a new programming starts with the clock of the PC that created
                // it. Each of the four entries also starts with ev_per_continuo and ev_per_in_min
                // at zero.
                this.Centrale.DataOra = DateTime.Now;
                this.Centrale.DataOraEP = DateTime.Now;
                this.Centrale.DataOraEP_4 = new T_EventiPeriodici[4];
                this.Centrale.DataOraEP_4[0].DataOraEP_4 = DateTime.Now;
                this.Centrale.DataOraEP_4[0].ev_per_continuo = 0;
                this.Centrale.DataOraEP_4[0].ev_per_in_min = 0;
                this.Centrale.DataOraEP_4[1].DataOraEP_4 = DateTime.Now;
                this.Centrale.DataOraEP_4[1].ev_per_continuo = 0;
                this.Centrale.DataOraEP_4[1].ev_per_in_min = 0;
                this.Centrale.DataOraEP_4[2].DataOraEP_4 = DateTime.Now;
                this.Centrale.DataOraEP_4[2].ev_per_continuo = 0;
                this.Centrale.DataOraEP_4[2].ev_per_in_min = 0;
                this.Centrale.DataOraEP_4[3].DataOraEP_4 = DateTime.Now;
                this.Centrale.DataOraEP_4[3].ev_per_continuo = 0;
                this.Centrale.DataOraEP_4[3].ev_per_in_min = 0;

                this.Centrale.TestConnessioneIP = new T_TestConnessioneIP();
                this.Centrale.t_ev_periodico = 0;
                // Four periods, one per DataOraEP_4 entry, all starting at zero like the single
                // t_ev_periodico before them.
                this.Centrale.t_ev_periodico_4 = new UInt16[4];
                this.Centrale.t_ev_periodico_4[0] = 0;
                this.Centrale.t_ev_periodico_4[1] = 0;
                this.Centrale.t_ev_periodico_4[2] = 0;
                this.Centrale.t_ev_periodico_4[3] = 0;
                this.Centrale.t_superv_viaradio = 12;
                this.Centrale.t_mess_locale = 1;
                this.Centrale.TelSquilli = 1;
                this.Centrale.TelRipetizione = 1;
                this.Centrale.TelTentativi = 1;
                this.Centrale.VolumeTelefono = SIZE_DATAMESS;
                this.Centrale.VolumeINTelefono = 25;
                this.Centrale.SensSquilli = 50;
                // The factory installer code depends on the personal settings: "4040" when
                // isLorvivo is set, "9999" otherwise.
                if (aa.isLorvivo)
                {
                    this.Centrale.CodiceInstallatore = "4040";
                }
                else
                {
                    this.Centrale.CodiceInstallatore = "9999";
                }
                this.Centrale.Wirelessmsg = false;
                this.Centrale.Descrizione = "";

                // Modem defaults: NTel, SerialPort and Revision start empty rather than null, the
                // counts and Opzioni take fixed starting values, and TipoModem starts at zero.
                this.Modem = new T_Modem();
                this.Modem.NTel = "";
                this.Modem.n_squilli = 2;
                this.Modem.Opzioni = 0x1402;
                this.Modem.Richiamata = 0;
                this.Modem.SerialPort = "";
                this.Modem.PktLen = 64;
                this.Modem.SensSquillo = 50;
                this.Modem.Revision = "";
                this.Modem.Tentativi = 5;
                this.Modem.TipoModem = 0;

                this.SmartLan = new T_SmartLan();
                // SmartLan gets a 20-entry address book and two e-mail tables with one entry per
                // event (MAX_NUM_EVENTI). The address book is filled right after the LAN strings,
                // and the two e-mail tables are filled in the loop that also creates eventi.
                this.SmartLan.AddressBook = new T_AddressBook[20];

                this.SmartLan.EMailA = new T_SmartLan_Email[MAX_NUM_EVENTI];
                this.SmartLan.EMailR = new T_SmartLan_Email[MAX_NUM_EVENTI];

                this.SmartLan.Mac = "";
                this.SmartLan.BootProto = "";
                this.SmartLan.Protocollo = 0;
                this.SmartLan.Media = "";
                this.SmartLan.IP = "";
                this.SmartLan.Netmask = "";
                this.SmartLan.Broadcast = "";
                this.SmartLan.Gateway = "";
                this.SmartLan.DNS = "";
                this.SmartLan.Server = "";
                this.SmartLan.From = "";
                // Port is numeric, while WebServerPort, SSLPort, Timeout and the mail port and
                // timeout are strings. The mail flags MailSTARTTLS, MailChkAuth and MailTLSSSL are
                // also strings, starting as "off".
                this.SmartLan.Port = 5004;
                this.SmartLan.NomeUtente = "";
                this.SmartLan.Password = "";
                this.SmartLan.ObjectEmailMessage = "";
                this.SmartLan.DynDNSType = 0;
                this.SmartLan.DynDNSDomainName = "";
                this.SmartLan.DynDNSUsername = "";
                this.SmartLan.DynDNSPassword = "";
                this.SmartLan.DynDNSRefresh = "";
                this.SmartLan.WebServerPort = "80";
                this.SmartLan.SSLPort = "443";
                this.SmartLan.Timeout = "10";
                this.SmartLan.MailSTARTTLS = "off";
                this.SmartLan.bSchedaLetta = false;
                // Radiointerface belongs to this object, not to SmartLan, even though it is set
                // among the LAN defaults.
                this.Radiointerface = 0xff;
                this.SmartLan.MailServerAddress = "";
                this.SmartLan.MailServerNomeUtente = "";
                this.SmartLan.MailServerPassword = "";
                this.SmartLan.MailServerPort = "25";
                this.SmartLan.MailSender = "";
                this.SmartLan.MailChkAuth = "off";
                this.SmartLan.MailTLSSSL = "off";
                this.SmartLan.MailTimeout = "60";
                // Address-book IDs run from 1 to 20, one more than the index, with an empty e-mail
                // and name. The loop bound of 20 must stay in step with the array size allocated
                // above.
                for (short indi = 0; indi < 20; indi++)
                {
                    this.SmartLan.AddressBook[indi].ID = indi + 1;
                    this.SmartLan.AddressBook[indi].EMail = "";
                    this.SmartLan.AddressBook[indi].Nome = "";
                }
                this.SmartLan.ServerNTP = "";
                this.SmartLan.TimeNTP = "";
                this.SmartLan.TimeZoneNTP = "";
                this.SmartLan.TimeZoneDescNTP = "";
                this.SmartLan.AbilitazioneUPNP = false;

                // Five separate t_dev_presenti objects, one each for DevPresenti, DevScomparsi,
                // DevSabotati, DevClonati and DevAttivati, so no two of these fields share an
                // instance.
                this.DevPresenti = new t_dev_presenti();
                this.DevScomparsi = new t_dev_presenti();
                this.DevSabotati = new t_dev_presenti();
                this.DevClonati = new t_dev_presenti();
                this.DevAttivati = new t_dev_presenti();

                // azzerare tutta la ram
                Aree = new T_prg_aree[MAX_NUM_PARTIZIONI];
                // One area entry per partition, each newly created, so no two indexes share an
                // object.
                for (byte indi = 0; indi < MAX_NUM_PARTIZIONI; indi++)
                    Aree[indi] = new T_prg_aree();

                Timers = new t_prg_timers[MAX_NUM_TIMERS];
                // x and y are byte counters, like indi in many loops here. Each constant they
                // count up to must therefore stay below 256: at 256 a byte counter wraps to zero
                // and the loop never ends. The codes loop uses ushort, and several later loops use
                // short or int.
                byte x, y;
                for (byte indi = 0; indi < MAX_NUM_TIMERS; indi++)
                {
                    Timers[indi] = new t_prg_timers();
                    // Each timer gets its own exception list and its own week-day range table,
                    // with every element created, and its Aree value is then cleared to zero.
                    Timers[indi].exceptions = new t_exception[MAX_NUM_EXCEPTIONS];
                    Timers[indi].week_days = new t_timerange[MAX_NUM_DAYSOFWEEK];

                    for (x = 0; x < MAX_NUM_EXCEPTIONS; x++)
                        Timers[indi].exceptions[x] = new t_exception();
                    for (y = 0; y < MAX_NUM_DAYSOFWEEK; y++)
                        Timers[indi].week_days[y] = new t_timerange();

                    Timers[indi].Aree = 0;
                }

                NumeriTel = new t_numtel[MAX_NUM_TELEFONO];
                // sia_ip_url has four slots, each set to an empty string by the loop below, before
                // the phone-number entries are created.
                sia_ip_url = new string[4];

                for (byte indi = 0; indi < sia_ip_url.Length; indi++)
                    sia_ip_url[indi] = "";

                for (byte indi = 0; indi < MAX_NUM_TELEFONO; indi++)
                    NumeriTel[indi] = new t_numtel();

                Icona = new t_icona[MAX_NUM_ICONE];
                for (byte indi = 0; indi < MAX_NUM_ICONE; indi++)
                {
                    Icona[indi] = new t_icona();
                    // Each icon gets its own DatiIco data buffer of MAX_NUM_DATI_ICONA bytes, all
                    // zero at allocation.
                    Icona[indi].DatiIco.dati = new byte[MAX_NUM_DATI_ICONA];
                }

                ModoIns = new t_prg_mod_ins[MAX_NUM_MODI_INS];
                for (byte indi = 0; indi < MAX_NUM_MODI_INS; indi++)
                {
                    ModoIns[indi] = new t_prg_mod_ins();
                    // modo has MAX_NUM_PARTIZIONI / 2 + 1 bytes, using integer division: 8
                    // partitions give 4 + 1 = 5 bytes, and 9 partitions also give 4 + 1 = 5. The
                    // length is therefore at least half the partition count, rounded up.
                    ModoIns[indi].modo = new byte[MAX_NUM_PARTIZIONI / 2 + 1];
                }

                Macro = new t_macro[MAX_NUM_MACRO];
                for (byte indi = 0; indi < MAX_NUM_MACRO; indi++)
                    Macro[indi] = new t_macro();

                Chiavi = new t_prg_chiavi[MAX_NUM_CHIAVI];
                for (byte indi = 0; indi < MAX_NUM_CHIAVI; indi++)
                {
                    // Each key gets its own options object and four separate macro-code objects,
                    // macro_chiave through macro_chiave3.
                    Chiavi[indi] = new t_prg_chiavi();
                    Chiavi[indi].opzioni = new t_opzioni_chiavi();
                    Chiavi[indi].macro_chiave = new t_macro_code();
                    Chiavi[indi].macro_chiave1 = new t_macro_code();
                    Chiavi[indi].macro_chiave2 = new t_macro_code();
                    Chiavi[indi].macro_chiave3 = new t_macro_code();
                }

                Codici = new t_prg_codici[MAX_NUM_CODICI];
                // A ushort counter, so MAX_NUM_CODICI may exceed 255 here. Each code gets
                // function-key and generic-key tables, whose elements are left as allocated, and
                // an out_enable mask of MAX_NUM_MASK_USCITE bytes.
                for (ushort indi = 0; indi < MAX_NUM_CODICI; indi++)
                {
                    Codici[indi] = new t_prg_codici();
                    Codici[indi].tasti_funzione = new t_macro_code[MAX_TASTI_FUNZIONE];
                    Codici[indi].tasti_generici = new t_macro_code[MAX_TASTI_GENERICI];
                    Codici[indi].out_enable = new byte[MAX_NUM_MASK_USCITE];
                }

                // One wireless programming entry per logical terminal, counted with an int.
                wls_pgm_data = new t_wls_pgm_data[MAX_NUM_TERMINALI_LOGICI];
                for (int indi = 0; indi < MAX_NUM_TERMINALI_LOGICI; indi++)
                    wls_pgm_data[indi] = new t_wls_pgm_data();
                Terminali = new t_prg_terminals[MAX_NUM_TERMINALI];
                for (byte indi = 0; indi < MAX_NUM_TERMINALI; indi++)
                {
                    Terminali[indi] = new t_prg_terminals();
                    // Each terminal gets its own soglie array of MAX_NUM_SOGLIE bytes, zero at
                    // allocation.
                    Terminali[indi].soglie = new byte[MAX_NUM_SOGLIE];
                }

                Uscite = new t_prg_uscite[MAX_NUM_USCITE_FISSE];

                // Option vectors, zero at allocation: one byte per physical terminal, per expander
                // and per keypad (VettoreIsteresi). VettoreAltreOpzioniUscite has one byte per
                // logical terminal.
                VettoreTerminaliFisici = new byte[MAX_NUM_TERMINALI_FISICI];
                VettoreOpzioniEspansioni = new byte[MAX_NUM_EXPANDER];
                VettoreIsteresi = new byte[MAX_NUM_TASTIERE];
                VettoreContactIDTerminaliFisici = new UInt16[(MAX_NUM_TERMINALI_FISICI) * 2];
                VettoreAltreOpzioniUscite = new byte[MAX_NUM_TERMINALI_LOGICI];

                // Contact IDs come in two halves of MAX_NUM_TERMINALI_FISICI entries each. In the
                // first half, index i gets i + 1. In the second half, it gets 500 + (i -
                // MAX_NUM_TERMINALI_FISICI) + 1. For example, with 32 physical terminals, index 0
                // gets 1, index 31 gets 32, index 32 gets 501 and index 63 gets 532.
                for (int indi = 0; indi < VettoreContactIDTerminaliFisici.Length; indi++)
                {
                    if (indi < MAX_NUM_TERMINALI_FISICI)
                        VettoreContactIDTerminaliFisici[indi] = Convert.ToUInt16(indi + 1);
                    else
                        VettoreContactIDTerminaliFisici[indi] = Convert.ToUInt16(500 + (indi - MAX_NUM_TERMINALI_FISICI) + 1);
                }

                VettoreIconeUscite = new byte[MAX_NUM_TERMINALI_LOGICI];
                for (int indi = 0; indi < MAX_NUM_TERMINALI_LOGICI; indi++)
                    VettoreIconeUscite[indi] = 4; //Sirena

                // Sized as a bit set of MAX_NUM_CODICI / 8 + 1 bytes. For example, 64 codes give 9
                // bytes, one more than the 8 that 64 bits need. Filling every byte with 0xff sets
                // all the bits, spare ones included.
                User_Code_Enable = new byte[MAX_NUM_CODICI / 8 + 1];
                for (int indi = 0; indi < User_Code_Enable.Length; indi++)
                    User_Code_Enable[indi] = 0xff;

                // User_Key_Enable and User_Key_Acquisite share the size MAX_NUM_CHIAVI / 8 + 1 and
                // both start as all 0xff. They are separate arrays, so clearing a bit in one
                // leaves the other unchanged.
                User_Key_Enable = new byte[MAX_NUM_CHIAVI / 8 + 1];
                for (int indi = 0; indi < User_Key_Enable.Length; indi++)
                    User_Key_Enable[indi] = 0xff;

                User_Key_Acquisite = new byte[MAX_NUM_CHIAVI / 8 + 1];
                for (int indi = 0; indi < User_Key_Acquisite.Length; indi++)
                    User_Key_Acquisite[indi] = 0xff;

                // Every Zone entry is created, counting with a byte, so MAX_NUM_ZONE +
                // MAX_NUM_ZONE_DOUBLING must stay below 256.
                Zone = new t_prg_zones[MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING];
                for (byte indi = 0; indi < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; indi++)
                    Zone[indi] = new t_prg_zones();

                eventi = new t_evento[MAX_NUM_EVENTI];
                // eventi and evento4 both have one entry per event. evento4 is filled right here,
                // and eventi is filled inside the e-mail loop below.
                evento4 = new t_struct_evento_4[MAX_NUM_EVENTI];

                for (int indi = 0; indi < MAX_NUM_EVENTI; indi++)
                { evento4[indi] = new t_struct_evento_4(); }

                // For each event index, one loop builds its EMailA entry, its EMailR entry and its
                // eventi object. Both e-mail entries get ID index + 1 and the same empty defaults,
                // and they differ only in Mode: 0 for EMailA and 1 for EMailR.
                for (int indi = 0; indi < MAX_NUM_EVENTI; indi++)
                {
                    SmartLan.EMailA[indi].ID = indi + 1;
                    SmartLan.EMailA[indi].Sel = false;
                    SmartLan.EMailA[indi].Mode = 0;
                    SmartLan.EMailA[indi].Address = 0;
                    SmartLan.EMailA[indi].Body = "";
                    SmartLan.EMailA[indi].InsLog = false;
                    SmartLan.EMailA[indi].Attachment = "";
                    SmartLan.EMailA[indi].IDWebCam = "";
                    SmartLan.EMailA[indi].Preset1 = "";
                    SmartLan.EMailA[indi].Preset2 = "";

                    SmartLan.EMailR[indi].ID = indi + 1;
                    SmartLan.EMailR[indi].Sel = false;
                    SmartLan.EMailR[indi].Mode = 1;
                    SmartLan.EMailR[indi].Address = 0;
                    SmartLan.EMailR[indi].Body = "";
                    SmartLan.EMailR[indi].InsLog = false;
                    SmartLan.EMailR[indi].Attachment = "";
                    SmartLan.EMailR[indi].IDWebCam = "";
                    SmartLan.EMailR[indi].Preset1 = "";
                    SmartLan.EMailR[indi].Preset2 = "";

                    eventi[indi] = new t_evento();
                }

                // indstr is reused, first for the skin folders and then for the message file name.
                // skinCaricate starts true, and only the null check after loading can clear it.
                string indstr = "";
                string strpath = "";
                bool skinCaricate = true;

                // Only firmware strings whose first three characters are 5.0, 5.1 or 6.0 load
                // skins, and the keypad loop repeats the same test. If Firmware has fewer than
                // three characters, Substring throws here, outside any try.
                if (((Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0")))
                {
                    try
                    {
                        // The skin root folder under the program directory depends on isLorvivo:
                        // Q_TOUCH when set, Alien otherwise.
                        if (aa.isLorvivo)
                            strpath = "\\Q_TOUCH";
                        else
                            strpath = "\\Alien";
                        // Six folders are read: Skin1 to Skin3 for the _S fields and Skin1_G to
                        // Skin3_G for the _G fields. In each folder, slots 0 to 7 come from files
                        // b0 to b7, prefixed by the skin number, while slot 8 takes its JPG from
                        // dk and its GIF from in. For example, Skin2_5_G_JPG comes from
                        // Skins\Skin2_G\2_b5.jpg under the program folder plus strpath.
                        indstr = Application.StartupPath + strpath + "\\Skins\\Skin1";           // percorso delle skin per le tastiere alien
                        GraficaAlien.Skin1_0_S_JPG = ConvertiInByte(indstr + "\\1_b0.jpg");
                        GraficaAlien.Skin1_0_S_GIF = ConvertiInByte(indstr + "\\1_b0.gif");
                        GraficaAlien.Skin1_1_S_JPG = ConvertiInByte(indstr + "\\1_b1.jpg");
                        GraficaAlien.Skin1_1_S_GIF = ConvertiInByte(indstr + "\\1_b1.gif");
                        GraficaAlien.Skin1_2_S_JPG = ConvertiInByte(indstr + "\\1_b2.jpg");
                        GraficaAlien.Skin1_2_S_GIF = ConvertiInByte(indstr + "\\1_b2.gif");
                        GraficaAlien.Skin1_3_S_JPG = ConvertiInByte(indstr + "\\1_b3.jpg");
                        GraficaAlien.Skin1_3_S_GIF = ConvertiInByte(indstr + "\\1_b3.gif");
                        GraficaAlien.Skin1_4_S_JPG = ConvertiInByte(indstr + "\\1_b4.jpg");
                        GraficaAlien.Skin1_4_S_GIF = ConvertiInByte(indstr + "\\1_b4.gif");
                        GraficaAlien.Skin1_5_S_JPG = ConvertiInByte(indstr + "\\1_b5.jpg");
                        GraficaAlien.Skin1_5_S_GIF = ConvertiInByte(indstr + "\\1_b5.gif");
                        GraficaAlien.Skin1_6_S_JPG = ConvertiInByte(indstr + "\\1_b6.jpg");
                        GraficaAlien.Skin1_6_S_GIF = ConvertiInByte(indstr + "\\1_b6.gif");
                        GraficaAlien.Skin1_7_S_JPG = ConvertiInByte(indstr + "\\1_b7.jpg");
                        GraficaAlien.Skin1_7_S_GIF = ConvertiInByte(indstr + "\\1_b7.gif");
                        GraficaAlien.Skin1_8_S_JPG = ConvertiInByte(indstr + "\\1_dk.jpg");
                        GraficaAlien.Skin1_8_S_GIF = ConvertiInByte(indstr + "\\1_in.gif");

                        indstr = Application.StartupPath + strpath + "\\Skins\\Skin2";           // percorso delle skin per le tastiere alien
                        GraficaAlien.Skin2_0_S_JPG = ConvertiInByte(indstr + "\\2_b0.jpg");
                        GraficaAlien.Skin2_0_S_GIF = ConvertiInByte(indstr + "\\2_b0.gif");
                        GraficaAlien.Skin2_1_S_JPG = ConvertiInByte(indstr + "\\2_b1.jpg");
                        GraficaAlien.Skin2_1_S_GIF = ConvertiInByte(indstr + "\\2_b1.gif");
                        GraficaAlien.Skin2_2_S_JPG = ConvertiInByte(indstr + "\\2_b2.jpg");
                        GraficaAlien.Skin2_2_S_GIF = ConvertiInByte(indstr + "\\2_b2.gif");
                        GraficaAlien.Skin2_3_S_JPG = ConvertiInByte(indstr + "\\2_b3.jpg");
                        GraficaAlien.Skin2_3_S_GIF = ConvertiInByte(indstr + "\\2_b3.gif");
                        GraficaAlien.Skin2_4_S_JPG = ConvertiInByte(indstr + "\\2_b4.jpg");
                        GraficaAlien.Skin2_4_S_GIF = ConvertiInByte(indstr + "\\2_b4.gif");
                        GraficaAlien.Skin2_5_S_JPG = ConvertiInByte(indstr + "\\2_b5.jpg");
                        GraficaAlien.Skin2_5_S_GIF = ConvertiInByte(indstr + "\\2_b5.gif");
                        GraficaAlien.Skin2_6_S_JPG = ConvertiInByte(indstr + "\\2_b6.jpg");
                        GraficaAlien.Skin2_6_S_GIF = ConvertiInByte(indstr + "\\2_b6.gif");
                        GraficaAlien.Skin2_7_S_JPG = ConvertiInByte(indstr + "\\2_b7.jpg");
                        GraficaAlien.Skin2_7_S_GIF = ConvertiInByte(indstr + "\\2_b7.gif");
                        GraficaAlien.Skin2_8_S_JPG = ConvertiInByte(indstr + "\\2_dk.jpg");
                        GraficaAlien.Skin2_8_S_GIF = ConvertiInByte(indstr + "\\2_in.gif");

                        indstr = Application.StartupPath + strpath + "\\Skins\\Skin3";           // percorso delle skin per le tastiere alien
                        GraficaAlien.Skin3_0_S_JPG = ConvertiInByte(indstr + "\\3_b0.jpg");
                        GraficaAlien.Skin3_0_S_GIF = ConvertiInByte(indstr + "\\3_b0.gif");
                        GraficaAlien.Skin3_1_S_JPG = ConvertiInByte(indstr + "\\3_b1.jpg");
                        GraficaAlien.Skin3_1_S_GIF = ConvertiInByte(indstr + "\\3_b1.gif");
                        GraficaAlien.Skin3_2_S_JPG = ConvertiInByte(indstr + "\\3_b2.jpg");
                        GraficaAlien.Skin3_2_S_GIF = ConvertiInByte(indstr + "\\3_b2.gif");
                        GraficaAlien.Skin3_3_S_JPG = ConvertiInByte(indstr + "\\3_b3.jpg");
                        GraficaAlien.Skin3_3_S_GIF = ConvertiInByte(indstr + "\\3_b3.gif");
                        GraficaAlien.Skin3_4_S_JPG = ConvertiInByte(indstr + "\\3_b4.jpg");
                        GraficaAlien.Skin3_4_S_GIF = ConvertiInByte(indstr + "\\3_b4.gif");
                        GraficaAlien.Skin3_5_S_JPG = ConvertiInByte(indstr + "\\3_b5.jpg");
                        GraficaAlien.Skin3_5_S_GIF = ConvertiInByte(indstr + "\\3_b5.gif");
                        GraficaAlien.Skin3_6_S_JPG = ConvertiInByte(indstr + "\\3_b6.jpg");
                        GraficaAlien.Skin3_6_S_GIF = ConvertiInByte(indstr + "\\3_b6.gif");
                        GraficaAlien.Skin3_7_S_JPG = ConvertiInByte(indstr + "\\3_b7.jpg");
                        GraficaAlien.Skin3_7_S_GIF = ConvertiInByte(indstr + "\\3_b7.gif");
                        GraficaAlien.Skin3_8_S_JPG = ConvertiInByte(indstr + "\\3_dk.jpg");
                        GraficaAlien.Skin3_8_S_GIF = ConvertiInByte(indstr + "\\3_in.gif");

                        indstr = Application.StartupPath + strpath + "\\Skins\\Skin1_G";           // percorso delle skin per le tastiere alien
                        GraficaAlien.Skin1_0_G_JPG = ConvertiInByte(indstr + "\\1_b0.jpg");
                        GraficaAlien.Skin1_0_G_GIF = ConvertiInByte(indstr + "\\1_b0.gif");
                        GraficaAlien.Skin1_1_G_JPG = ConvertiInByte(indstr + "\\1_b1.jpg");
                        GraficaAlien.Skin1_1_G_GIF = ConvertiInByte(indstr + "\\1_b1.gif");
                        GraficaAlien.Skin1_2_G_JPG = ConvertiInByte(indstr + "\\1_b2.jpg");
                        GraficaAlien.Skin1_2_G_GIF = ConvertiInByte(indstr + "\\1_b2.gif");
                        GraficaAlien.Skin1_3_G_JPG = ConvertiInByte(indstr + "\\1_b3.jpg");
                        GraficaAlien.Skin1_3_G_GIF = ConvertiInByte(indstr + "\\1_b3.gif");
                        GraficaAlien.Skin1_4_G_JPG = ConvertiInByte(indstr + "\\1_b4.jpg");
                        GraficaAlien.Skin1_4_G_GIF = ConvertiInByte(indstr + "\\1_b4.gif");
                        GraficaAlien.Skin1_5_G_JPG = ConvertiInByte(indstr + "\\1_b5.jpg");
                        GraficaAlien.Skin1_5_G_GIF = ConvertiInByte(indstr + "\\1_b5.gif");
                        GraficaAlien.Skin1_6_G_JPG = ConvertiInByte(indstr + "\\1_b6.jpg");
                        GraficaAlien.Skin1_6_G_GIF = ConvertiInByte(indstr + "\\1_b6.gif");
                        GraficaAlien.Skin1_7_G_JPG = ConvertiInByte(indstr + "\\1_b7.jpg");
                        GraficaAlien.Skin1_7_G_GIF = ConvertiInByte(indstr + "\\1_b7.gif");
                        GraficaAlien.Skin1_8_G_JPG = ConvertiInByte(indstr + "\\1_dk.jpg");
                        GraficaAlien.Skin1_8_G_GIF = ConvertiInByte(indstr + "\\1_in.gif");

                        indstr = Application.StartupPath + strpath + "\\Skins\\Skin2_G";           // percorso delle skin per le tastiere alien
                        GraficaAlien.Skin2_0_G_JPG = ConvertiInByte(indstr + "\\2_b0.jpg");
                        GraficaAlien.Skin2_0_G_GIF = ConvertiInByte(indstr + "\\2_b0.gif");
                        GraficaAlien.Skin2_1_G_JPG = ConvertiInByte(indstr + "\\2_b1.jpg");
                        GraficaAlien.Skin2_1_G_GIF = ConvertiInByte(indstr + "\\2_b1.gif");
                        GraficaAlien.Skin2_2_G_JPG = ConvertiInByte(indstr + "\\2_b2.jpg");
                        GraficaAlien.Skin2_2_G_GIF = ConvertiInByte(indstr + "\\2_b2.gif");
                        GraficaAlien.Skin2_3_G_JPG = ConvertiInByte(indstr + "\\2_b3.jpg");
                        GraficaAlien.Skin2_3_G_GIF = ConvertiInByte(indstr + "\\2_b3.gif");
                        GraficaAlien.Skin2_4_G_JPG = ConvertiInByte(indstr + "\\2_b4.jpg");
                        GraficaAlien.Skin2_4_G_GIF = ConvertiInByte(indstr + "\\2_b4.gif");
                        GraficaAlien.Skin2_5_G_JPG = ConvertiInByte(indstr + "\\2_b5.jpg");
                        GraficaAlien.Skin2_5_G_GIF = ConvertiInByte(indstr + "\\2_b5.gif");
                        GraficaAlien.Skin2_6_G_JPG = ConvertiInByte(indstr + "\\2_b6.jpg");
                        GraficaAlien.Skin2_6_G_GIF = ConvertiInByte(indstr + "\\2_b6.gif");
                        GraficaAlien.Skin2_7_G_JPG = ConvertiInByte(indstr + "\\2_b7.jpg");
                        GraficaAlien.Skin2_7_G_GIF = ConvertiInByte(indstr + "\\2_b7.gif");
                        GraficaAlien.Skin2_8_G_JPG = ConvertiInByte(indstr + "\\2_dk.jpg");
                        GraficaAlien.Skin2_8_G_GIF = ConvertiInByte(indstr + "\\2_in.gif");

                        indstr = Application.StartupPath + strpath + "\\Skins\\Skin3_G";           // percorso delle skin per le tastiere alien
                        GraficaAlien.Skin3_0_G_JPG = ConvertiInByte(indstr + "\\3_b0.jpg");
                        GraficaAlien.Skin3_0_G_GIF = ConvertiInByte(indstr + "\\3_b0.gif");
                        GraficaAlien.Skin3_1_G_JPG = ConvertiInByte(indstr + "\\3_b1.jpg");
                        GraficaAlien.Skin3_1_G_GIF = ConvertiInByte(indstr + "\\3_b1.gif");
                        GraficaAlien.Skin3_2_G_JPG = ConvertiInByte(indstr + "\\3_b2.jpg");
                        GraficaAlien.Skin3_2_G_GIF = ConvertiInByte(indstr + "\\3_b2.gif");
                        GraficaAlien.Skin3_3_G_JPG = ConvertiInByte(indstr + "\\3_b3.jpg");
                        GraficaAlien.Skin3_3_G_GIF = ConvertiInByte(indstr + "\\3_b3.gif");
                        GraficaAlien.Skin3_4_G_JPG = ConvertiInByte(indstr + "\\3_b4.jpg");
                        GraficaAlien.Skin3_4_G_GIF = ConvertiInByte(indstr + "\\3_b4.gif");
                        GraficaAlien.Skin3_5_G_JPG = ConvertiInByte(indstr + "\\3_b5.jpg");
                        GraficaAlien.Skin3_5_G_GIF = ConvertiInByte(indstr + "\\3_b5.gif");
                        GraficaAlien.Skin3_6_G_JPG = ConvertiInByte(indstr + "\\3_b6.jpg");
                        GraficaAlien.Skin3_6_G_GIF = ConvertiInByte(indstr + "\\3_b6.gif");
                        GraficaAlien.Skin3_7_G_JPG = ConvertiInByte(indstr + "\\3_b7.jpg");
                        GraficaAlien.Skin3_7_G_GIF = ConvertiInByte(indstr + "\\3_b7.gif");
                        GraficaAlien.Skin3_8_G_JPG = ConvertiInByte(indstr + "\\3_dk.jpg");
                        GraficaAlien.Skin3_8_G_GIF = ConvertiInByte(indstr + "\\3_in.gif");
                    }
                    catch (System.Exception a)
                    {
                        // One try covers every file. The first failure therefore shows its message
                        // and leaves that image, and every later one in the block, unset. The null
                        // check that follows clears skinCaricate if any of the unset images is a
                        // JPG.
                        System.Windows.Forms.MessageBox.Show(a.Message);
                    }
                    // An image that could not be read stays null, and the keypads' copies below
                    // need every JPG image.
                    foreach (System.Reflection.FieldInfo campo in typeof(t_grafica_alien).GetFields())
                        if (campo.Name.EndsWith("_JPG") && campo.GetValue(GraficaAlien) == null)
                            skinCaricate = false;
                }

                // One programming entry per keypad, each with MAX_NUM_F_TASTIERE function-key
                // macros, all of them created.
                tastiere = new t_prg_tastiere[MAX_NUM_TASTIERE];
                for (byte indi = 0; indi < MAX_NUM_TASTIERE; indi++)
                {
                    tastiere[indi] = new t_prg_tastiere();
                    tastiere[indi].tasti_funzione = new t_macro_tast[MAX_NUM_F_TASTIERE];
                    for (byte macro = 0; macro < MAX_NUM_F_TASTIERE; macro++)
                        tastiere[indi].tasti_funzione[macro] = new t_macro_tast();

                    // Nine image slots for each of the six skins, matching slots 0 to 8 of
                    // GraficaAlien. The slots are created even when no images are copied, and in
                    // that case their img stays unset.
                    tastiere[indi].img_alien_S_1 = new t_image_alien[9];
                    tastiere[indi].img_alien_S_2 = new t_image_alien[9];
                    tastiere[indi].img_alien_S_3 = new t_image_alien[9];

                    tastiere[indi].img_alien_G_1 = new t_image_alien[9];
                    tastiere[indi].img_alien_G_2 = new t_image_alien[9];
                    tastiere[indi].img_alien_G_3 = new t_image_alien[9];

                    // Images are copied only when loading ran and found every JPG. The GIF images
                    // are loaded above, but none of them is copied into a keypad.
                    if (skinCaricate && ((Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0")))             //Solo per vers.05.00* e superiori
                    {
                        // Each slot gets a new array of the image's length plus a copy of its
                        // bytes, so each keypad owns its images. Changing one keypad's images
                        // therefore touches neither GraficaAlien nor any other keypad.
                        tastiere[indi].img_alien_S_1[0].img = new byte[GraficaAlien.Skin1_0_S_JPG.Length];
                        GraficaAlien.Skin1_0_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[0].img, 0);
                        tastiere[indi].img_alien_S_1[1].img = new byte[GraficaAlien.Skin1_1_S_JPG.Length];
                        GraficaAlien.Skin1_1_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[1].img, 0);
                        tastiere[indi].img_alien_S_1[2].img = new byte[GraficaAlien.Skin1_2_S_JPG.Length];
                        GraficaAlien.Skin1_2_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[2].img, 0);
                        tastiere[indi].img_alien_S_1[3].img = new byte[GraficaAlien.Skin1_3_S_JPG.Length];
                        GraficaAlien.Skin1_3_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[3].img, 0);
                        tastiere[indi].img_alien_S_1[4].img = new byte[GraficaAlien.Skin1_4_S_JPG.Length];
                        GraficaAlien.Skin1_4_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[4].img, 0);
                        tastiere[indi].img_alien_S_1[5].img = new byte[GraficaAlien.Skin1_5_S_JPG.Length];
                        GraficaAlien.Skin1_5_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[5].img, 0);
                        tastiere[indi].img_alien_S_1[6].img = new byte[GraficaAlien.Skin1_6_S_JPG.Length];
                        GraficaAlien.Skin1_6_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[6].img, 0);
                        tastiere[indi].img_alien_S_1[7].img = new byte[GraficaAlien.Skin1_7_S_JPG.Length];
                        GraficaAlien.Skin1_7_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[7].img, 0);
                        tastiere[indi].img_alien_S_1[8].img = new byte[GraficaAlien.Skin1_8_S_JPG.Length];
                        GraficaAlien.Skin1_8_S_JPG.CopyTo(tastiere[indi].img_alien_S_1[8].img, 0);

                        tastiere[indi].img_alien_S_2[0].img = new byte[GraficaAlien.Skin2_0_S_JPG.Length];
                        GraficaAlien.Skin2_0_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[0].img, 0);
                        tastiere[indi].img_alien_S_2[1].img = new byte[GraficaAlien.Skin2_1_S_JPG.Length];
                        GraficaAlien.Skin2_1_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[1].img, 0);
                        tastiere[indi].img_alien_S_2[2].img = new byte[GraficaAlien.Skin2_2_S_JPG.Length];
                        GraficaAlien.Skin2_2_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[2].img, 0);
                        tastiere[indi].img_alien_S_2[3].img = new byte[GraficaAlien.Skin2_3_S_JPG.Length];
                        GraficaAlien.Skin2_3_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[3].img, 0);
                        tastiere[indi].img_alien_S_2[4].img = new byte[GraficaAlien.Skin2_4_S_JPG.Length];
                        GraficaAlien.Skin2_4_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[4].img, 0);
                        tastiere[indi].img_alien_S_2[5].img = new byte[GraficaAlien.Skin2_5_S_JPG.Length];
                        GraficaAlien.Skin2_5_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[5].img, 0);
                        tastiere[indi].img_alien_S_2[6].img = new byte[GraficaAlien.Skin2_6_S_JPG.Length];
                        GraficaAlien.Skin2_6_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[6].img, 0);
                        tastiere[indi].img_alien_S_2[7].img = new byte[GraficaAlien.Skin2_7_S_JPG.Length];
                        GraficaAlien.Skin2_7_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[7].img, 0);
                        tastiere[indi].img_alien_S_2[8].img = new byte[GraficaAlien.Skin2_8_S_JPG.Length];
                        GraficaAlien.Skin2_8_S_JPG.CopyTo(tastiere[indi].img_alien_S_2[8].img, 0);

                        tastiere[indi].img_alien_S_3[0].img = new byte[GraficaAlien.Skin3_0_S_JPG.Length];
                        GraficaAlien.Skin3_0_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[0].img, 0);
                        tastiere[indi].img_alien_S_3[1].img = new byte[GraficaAlien.Skin3_1_S_JPG.Length];
                        GraficaAlien.Skin3_1_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[1].img, 0);
                        tastiere[indi].img_alien_S_3[2].img = new byte[GraficaAlien.Skin3_2_S_JPG.Length];
                        GraficaAlien.Skin3_2_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[2].img, 0);
                        tastiere[indi].img_alien_S_3[3].img = new byte[GraficaAlien.Skin3_3_S_JPG.Length];
                        GraficaAlien.Skin3_3_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[3].img, 0);
                        tastiere[indi].img_alien_S_3[4].img = new byte[GraficaAlien.Skin3_4_S_JPG.Length];
                        GraficaAlien.Skin3_4_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[4].img, 0);
                        tastiere[indi].img_alien_S_3[5].img = new byte[GraficaAlien.Skin3_5_S_JPG.Length];
                        GraficaAlien.Skin3_5_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[5].img, 0);
                        tastiere[indi].img_alien_S_3[6].img = new byte[GraficaAlien.Skin3_6_S_JPG.Length];
                        GraficaAlien.Skin3_6_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[6].img, 0);
                        tastiere[indi].img_alien_S_3[7].img = new byte[GraficaAlien.Skin3_7_S_JPG.Length];
                        GraficaAlien.Skin3_7_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[7].img, 0);
                        tastiere[indi].img_alien_S_3[8].img = new byte[GraficaAlien.Skin3_8_S_JPG.Length];
                        GraficaAlien.Skin3_8_S_JPG.CopyTo(tastiere[indi].img_alien_S_3[8].img, 0);

                        // The G sets repeat the same pattern from the _G fields, slot for slot:
                        // Skin1_n_G_JPG goes into img_alien_G_1[n], and so on up to Skin3_8_G_JPG
                        // into img_alien_G_3[8].
                        tastiere[indi].img_alien_G_1[0].img = new byte[GraficaAlien.Skin1_0_G_JPG.Length];
                        GraficaAlien.Skin1_0_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[0].img, 0);
                        tastiere[indi].img_alien_G_1[1].img = new byte[GraficaAlien.Skin1_1_G_JPG.Length];
                        GraficaAlien.Skin1_1_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[1].img, 0);
                        tastiere[indi].img_alien_G_1[2].img = new byte[GraficaAlien.Skin1_2_G_JPG.Length];
                        GraficaAlien.Skin1_2_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[2].img, 0);
                        tastiere[indi].img_alien_G_1[3].img = new byte[GraficaAlien.Skin1_3_G_JPG.Length];
                        GraficaAlien.Skin1_3_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[3].img, 0);
                        tastiere[indi].img_alien_G_1[4].img = new byte[GraficaAlien.Skin1_4_G_JPG.Length];
                        GraficaAlien.Skin1_4_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[4].img, 0);
                        tastiere[indi].img_alien_G_1[5].img = new byte[GraficaAlien.Skin1_5_G_JPG.Length];
                        GraficaAlien.Skin1_5_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[5].img, 0);
                        tastiere[indi].img_alien_G_1[6].img = new byte[GraficaAlien.Skin1_6_G_JPG.Length];
                        GraficaAlien.Skin1_6_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[6].img, 0);
                        tastiere[indi].img_alien_G_1[7].img = new byte[GraficaAlien.Skin1_7_G_JPG.Length];
                        GraficaAlien.Skin1_7_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[7].img, 0);
                        tastiere[indi].img_alien_G_1[8].img = new byte[GraficaAlien.Skin1_8_G_JPG.Length];
                        GraficaAlien.Skin1_8_G_JPG.CopyTo(tastiere[indi].img_alien_G_1[8].img, 0);
                        tastiere[indi].img_alien_G_2[0].img = new byte[GraficaAlien.Skin2_0_G_JPG.Length];
                        GraficaAlien.Skin2_0_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[0].img, 0);
                        tastiere[indi].img_alien_G_2[1].img = new byte[GraficaAlien.Skin2_1_G_JPG.Length];
                        GraficaAlien.Skin2_1_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[1].img, 0);
                        tastiere[indi].img_alien_G_2[2].img = new byte[GraficaAlien.Skin2_2_G_JPG.Length];
                        GraficaAlien.Skin2_2_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[2].img, 0);
                        tastiere[indi].img_alien_G_2[3].img = new byte[GraficaAlien.Skin2_3_G_JPG.Length];
                        GraficaAlien.Skin2_3_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[3].img, 0);
                        tastiere[indi].img_alien_G_2[4].img = new byte[GraficaAlien.Skin2_4_G_JPG.Length];
                        GraficaAlien.Skin2_4_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[4].img, 0);
                        tastiere[indi].img_alien_G_2[5].img = new byte[GraficaAlien.Skin2_5_G_JPG.Length];
                        GraficaAlien.Skin2_5_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[5].img, 0);
                        tastiere[indi].img_alien_G_2[6].img = new byte[GraficaAlien.Skin2_6_G_JPG.Length];
                        GraficaAlien.Skin2_6_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[6].img, 0);
                        tastiere[indi].img_alien_G_2[7].img = new byte[GraficaAlien.Skin2_7_G_JPG.Length];
                        GraficaAlien.Skin2_7_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[7].img, 0);
                        tastiere[indi].img_alien_G_2[8].img = new byte[GraficaAlien.Skin2_8_G_JPG.Length];
                        GraficaAlien.Skin2_8_G_JPG.CopyTo(tastiere[indi].img_alien_G_2[8].img, 0);
                        tastiere[indi].img_alien_G_3[0].img = new byte[GraficaAlien.Skin3_0_G_JPG.Length];
                        GraficaAlien.Skin3_0_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[0].img, 0);
                        tastiere[indi].img_alien_G_3[1].img = new byte[GraficaAlien.Skin3_1_G_JPG.Length];
                        GraficaAlien.Skin3_1_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[1].img, 0);
                        tastiere[indi].img_alien_G_3[2].img = new byte[GraficaAlien.Skin3_2_G_JPG.Length];
                        GraficaAlien.Skin3_2_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[2].img, 0);
                        tastiere[indi].img_alien_G_3[3].img = new byte[GraficaAlien.Skin3_3_G_JPG.Length];
                        GraficaAlien.Skin3_3_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[3].img, 0);
                        tastiere[indi].img_alien_G_3[4].img = new byte[GraficaAlien.Skin3_4_G_JPG.Length];
                        GraficaAlien.Skin3_4_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[4].img, 0);
                        tastiere[indi].img_alien_G_3[5].img = new byte[GraficaAlien.Skin3_5_G_JPG.Length];
                        GraficaAlien.Skin3_5_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[5].img, 0);
                        tastiere[indi].img_alien_G_3[6].img = new byte[GraficaAlien.Skin3_6_G_JPG.Length];
                        GraficaAlien.Skin3_6_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[6].img, 0);
                        tastiere[indi].img_alien_G_3[7].img = new byte[GraficaAlien.Skin3_7_G_JPG.Length];
                        GraficaAlien.Skin3_7_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[7].img, 0);
                        tastiere[indi].img_alien_G_3[8].img = new byte[GraficaAlien.Skin3_8_G_JPG.Length];
                        GraficaAlien.Skin3_8_G_JPG.CopyTo(tastiere[indi].img_alien_G_3[8].img, 0);
                    }
                }

                // proxi and logger entries are created one by one. The logger loop counts with a
                // short, so MAX_NUM_LOGGER may exceed 255, while the proxi loop's byte counter
                // keeps MAX_NUM_PROXI below 256.
                proxi = new t_prg_proxi[MAX_NUM_PROXI];
                for (byte indi = 0; indi < MAX_NUM_PROXI; indi++)
                    proxi[indi] = new t_prg_proxi();

                logger = new t_logger[MAX_NUM_LOGGER];

                for (short indi = 0; indi < MAX_NUM_LOGGER; indi++)
                    logger[indi] = new t_logger();

                // One receiver per proxi slot, sized MAX_NUM_PROXI like proxi. Each receiver gets
                // a key table of MAX_NUM_CHIAVI entries and two tables of
                // MAX_NUM_SENSORI_RICEVITORE entries, for sensors and for terminal associations,
                // whose elements are left as allocated.
                Ricevitore_viaradio = new t_ricevitore[MAX_NUM_PROXI];

                for (short indi = 0; indi < MAX_NUM_PROXI; indi++)
                {
                    Ricevitore_viaradio[indi] = new t_ricevitore();
                    Ricevitore_viaradio[indi].prg_chiavi_ricevitore = new t_prg_chiavi_ricevitore[MAX_NUM_CHIAVI];
                    Ricevitore_viaradio[indi].prg_sensori_ricevitore = new t_prg_sensori_ricevitore[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[indi].associazioni_terminali = new t_associazioni_terminali[MAX_NUM_SENSORI_RICEVITORE];
                }

                // 200 SmartLink phone entries, each with a 20-byte numero buffer, an options
                // object and an empty name. The value 200 is written both as the array size and as
                // the loop bound, and the byte counter allows it because it is below 256.
                NumTelSmartlink = new t_numtel_smartlink[200];
                for (byte indi = 0; indi < 200; indi++)
                {
                    NumTelSmartlink[indi] = new t_numtel_smartlink();
                    NumTelSmartlink[indi].numero = new byte[20];
                    NumTelSmartlink[indi].opzioni = new t_numtel_smartlink_opz();
                    NumTelSmartlink[indi].nome = "";
                }

                // 30 SmartLink macros, each with two 4-byte parameter buffers (parametro and
                // paramtro2) and an empty name (the GSM page reads every name back as text).
                MacroSmartLink = new t_macro_smartlink[30];
                for (byte indi = 0; indi < 30; indi++)
                {
                    MacroSmartLink[indi] = new t_macro_smartlink();
                    MacroSmartLink[indi].parametro = new byte[4];
                    MacroSmartLink[indi].paramtro2 = new byte[4];
                    MacroSmartLink[indi].descrizione = "";
                }

                // 50 SmartLink texts, empty (the GSM page reads every text back as text, as the names above).
                smsSmartLink = new t_sms_smartlink[50];
                for (byte indi = 0; indi < 50; indi++)
                {
                    smsSmartLink[indi] = new t_sms_smartlink();
                    smsSmartLink[indi].sms = "";
                }

                // 100 SmartLink message entries, each created with no further defaults.
                messaggiSmartLink = new t_messaggi_smartlink[100];
                for (byte indi = 0; indi < 100; indi++)
                    messaggiSmartLink[indi] = new t_messaggi_smartlink();

                // Four credit-check entries, each with its own buffers: 40 bytes for
                // num_e_mess_richiesta, 20 for numero_risposta and 30 for messaggio_risposta.
                controllocredito = new t_credit_check[4];
                for (byte indi = 0; indi < 4; indi++)
                {
                    controllocredito[indi] = new t_credit_check();
                    controllocredito[indi].num_e_mess_richiesta = new byte[40];
                    controllocredito[indi].numero_risposta = new byte[20];
                    controllocredito[indi].messaggio_risposta = new byte[30];
                }

                altripar = new t_altri_par_nexus();
                smartlinkvolume = new t_smartlink_volume();

                // One entry per MAX_NUM_PROGRAMMABILE, with evprog and Nota set to empty strings
                // rather than null.
                eventoprogr = new t_evento_programmabile[MAX_NUM_PROGRAMMABILE];
                for (byte indi = 0; indi < MAX_NUM_PROGRAMMABILE; indi++)
                {
                    eventoprogr[indi] = new t_evento_programmabile();
                    eventoprogr[indi].evprog = "";
                    eventoprogr[indi].Nota = "";
                }

                // Each temporizzatori entry gets four evento_di_start slots and four evento_reset
                // slots. contatori below follows the same shape, with t_evento_cont slots and
                // SIZE_DATAMESS entries.
                temporizzatori = new t_prg_temporizz[MAX_NUM_TEMPORIZZATORI];
                for (byte indi = 0; indi < MAX_NUM_TEMPORIZZATORI; indi++)
                {
                    temporizzatori[indi] = new t_prg_temporizz();
                    temporizzatori[indi].evento_di_start = new t_evento_temp[4];
                    temporizzatori[indi].evento_reset = new t_evento_temp[4];
                }

                contatori = new t_prg_contatore[SIZE_DATAMESS];
                for (byte indi = 0; indi < SIZE_DATAMESS; indi++)
                {
                    contatori[indi] = new t_prg_contatore();
                    contatori[indi].evento_di_start = new t_evento_cont[4];
                    contatori[indi].evento_reset = new t_evento_cont[4];
                }

                // Each siren gets five-entry t_att_led arrays for led_rosso, led_verde and
                // sirena_off.
                sirenaled = new t_prg_sirena_led[MAX_NUM_SIRENE];
                for (byte indi = 0; indi < MAX_NUM_SIRENE; indi++)
                {
                    sirenaled[indi] = new t_prg_sirena_led();
                    sirenaled[indi].led_rosso = new t_att_led[5];
                    sirenaled[indi].led_verde = new t_att_led[5];
                    sirenaled[indi].sirena_off = new t_att_led[5];
                    sirenaled[indi].sirena_off = new t_att_led[5];
                }

                // One keyserial entry per key, counted with an int, so its length matches Chiavi.
                keyserial = new t_chiavi_serial[MAX_NUM_CHIAVI];
                for (int indi = 0; indi < MAX_NUM_CHIAVI; indi++)
                    keyserial[indi] = new t_chiavi_serial();

                gprs = new t_gprs();

                // descSoft gets one t_descr array per message group, each sized by its own MESS_*
                // constant, with the entries left as allocated.
                descSoft = new t_descr_software();
                descSoft.mess_liberi = new t_descr[MESS_LIBERI];
                descSoft.mess_modiins = new t_descr[MESS_MODIINS];
                descSoft.mess_macro = new t_descr[MESS_MACRO];
                descSoft.mess_base = new t_descr[MESS_BASE];
                descSoft.mess_casellavocale = new t_descr[MESS_CASELLAVOCALE];
                descSoft.mess_zone = new t_descr[MESS_ZONE];
                descSoft.mess_partizioni = new t_descr[MESS_PARTIZIONI];
                descSoft.mess_codici = new t_descr[MESS_CODICI];
                descSoft.mess_chiavi = new t_descr[MESS_CHIAVI];
                descSoft.mess_tastiere = new t_descr[MESS_TASTIERE];
                descSoft.mess_proxi = new t_descr[MESS_PROXI];
                descSoft.mess_supertasti = new t_descr[MESS_SUPERTASTI];
                descSoft.mess_base2 = new t_descr[MESS_BASE2];
                descSoft.mess_utente = new t_descr[MESS_UTENTE];

                descSoft.mess_evento = new t_descr[MESS_EVENTO];
                descSoft.mess_liberi2 = new t_descr[MESS_LIBERI2];
                // User descriptions have one entry per item of each kind, sized by the same
                // constants as the tables they describe. The exceptions are zone, sized by
                // terminals, and superkeys, fixed at 3.
                Descrizioni = new t_descr_user();
                Descrizioni.aree = new t_descr[MAX_NUM_PARTIZIONI];
                Descrizioni.timers = new t_descr[MAX_NUM_TIMERS];
                Descrizioni.telefono = new t_descr[MAX_NUM_TELEFONO];
                Descrizioni.modins = new t_descr[MAX_NUM_MODI_INS];
                Descrizioni.macro = new t_descr[MAX_NUM_MACRO];
                Descrizioni.chiavi = new t_descr[MAX_NUM_CHIAVI];
                Descrizioni.codici = new t_descr[MAX_NUM_CODICI];
                Descrizioni.zone = new t_descr[MAX_NUM_TERMINALI]; // nuovo disegno zone 508/510 35++30
                Descrizioni.fisici = new t_descr[MAX_NUM_TERMINALI_FISICI];
                // Two descriptions per logical terminal, the same count as descrizioni_par below.
                Descrizioni.logici = new t_descr[MAX_NUM_TERMINALI_LOGICI * 2];
                Descrizioni.tastiere = new t_descr[MAX_NUM_TASTIERE];
                Descrizioni.proxi = new t_descr[MAX_NUM_PROXI];
                Descrizioni.expander = new t_descr[MAX_NUM_EXPANDER];
                Descrizioni.sirene = new t_descr[MAX_NUM_SIRENE];
                Descrizioni.sensorivideo = new t_descr[MAX_NUM_SENSORIVIDEO];
                Descrizioni.superkeys = new t_descr[3];
                Descrizioni.uscitefisse = new t_descr[MAX_NUM_USCITE_FISSE];
                Descrizioni.smartlink = new t_descr[MAX_NUM_SMARTLINK];
                Descrizioni.eventiprogrammabili = new t_descr[MAX_NUM_PROGRAMMABILE];

                // The message image has SIZE_DATA_FLASH bytes, zero at allocation, so any byte the
                // file does not supply stays zero.
                MessaggiVocali.buffmsg = new byte[SIZE_DATA_FLASH];
                MessaggiVocali.messaggi = new t_messaggi[MAX_NUM_MESSAGGI];

                OutAddrOn = new byte[16];
                OutAddrOff = new byte[8];
                // PatternSirene and PatternSireneBKP are separate arrays of SIZE_DATAMESS patterns
                // each.
                PatternSirene = new T_PatternSirena[SIZE_DATAMESS];
                PatternSireneBKP = new T_PatternSirena[SIZE_DATAMESS];
                PrgSirena = new byte[16];
                PrgSirenaBKP = new byte[16];

                // Radiointerfaces is sized like the bit sets above, MAX_NUM_PROXI / 8 + 1 bytes.
                // RadioTypes and RadioReleases have one string per proxi slot and are left null
                // here.
                Radiointerfaces = new byte[MAX_NUM_PROXI / 8 + 1];
                RadioTypes = new string[MAX_NUM_PROXI];
                RadioReleases = new string[MAX_NUM_PROXI];

                descrizioni_par = new String[MAX_NUM_TERMINALI_LOGICI * 2];
                vettfisici_par = new byte[MAX_NUM_TERMINALI_FISICI];
                vettdescrizioni_par = new byte[MAX_NUM_TERMINALI_FISICI];

                for (byte indi = 0; indi < Radiointerfaces.Length; indi++)
                    Radiointerfaces[indi] = 0;
                byte[] vettfontmsg = new byte[SIZE_DATA_FLASH];

                // The outer catch has an empty body. An error while choosing the file, such as a
                // null LinguaCorrente, therefore ends the message loading silently and leaves the
                // buffer at zero. Errors while opening or reading the file show a message through
                // the inner catch instead.
                try
                {
                    //Estrazione messaggi vocali
                    indstr = "";

                    // Matching is case-insensitive because of ToUpper. Each language and its
                    // _LORVIVO variant pick the same file.
                    string lingua = DatiGlobali.LinguaCorrente.ToUpper();

                    // The outer switch picks the language, and each inner switch maps the first
                    // three characters of Firmware to a file. Every inner switch lists 1.0, 2.0,
                    // 2.1, 3.0, 4.0, 5.0, 5.1 and 6.0. Within a language, 2.0 and 2.1 share a
                    // file, as do 5.0 and 5.1.
                    switch (lingua)
                    {
                        case "ITALIANO":
                        case "ITALIANO_LORVIVO":
                            // Italian is the only language with a file of its own at every listed
                            // firmware. A firmware prefix outside the list leaves indstr empty.
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    indstr = @"\messaggiIT.dat";
                                    break;
                                case "2.0":
                                    indstr = @"\messaggiIT_2.dat";
                                    break;
                                case "2.1":
                                    indstr = @"\messaggiIT_2.dat";
                                    break;
                                case "3.0":
                                    indstr = @"\messaggiIT_3.dat";
                                    break;
                                case "4.0":
                                    indstr = @"\messaggiIT_4.dat";
                                    break;
                                case "5.0":
                                    indstr = @"\messaggiIT_5.dat";
                                    break;
                                case "5.1":
                                    indstr = @"\messaggiIT_5.dat";
                                    break;
                                case "6.0":
                                    indstr = @"\messaggiIT_6.dat";
                                    break;
                            }
                            break;

                        case "ENGLISH":
                        case "ENGLISH_LORVIVO":
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    indstr = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    indstr = @"\messaggiEN_2.dat";
                                    break;
                                case "2.1":
                                    indstr = @"\messaggiEN_2.dat";
                                    break;
                                case "3.0":
                                    indstr = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    indstr = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    indstr = @"\messaggiEN_6.dat";
                                    break;
                            }
                            break;

                        // Spanish has its own file only for 2.0 and 2.1. Every other listed
                        // firmware uses the English file of that version, with 1.0 using
                        // messaggiEN.dat.
                        case "ESPANOL":
                        case "ESPANOL_LORVIVO":
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    indstr = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    indstr = @"\messaggiES_2.dat";
                                    break;
                                case "2.1":
                                    indstr = @"\messaggiES_2.dat";
                                    break;
                                case "3.0":
                                    indstr = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    indstr = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    indstr = @"\messaggiEN_6.dat";
                                    break;
                            }
                            break;

                        // Portuguese follows the Spanish pattern: messaggipor_2.dat for 2.0 and
                        // 2.1, and the English files otherwise.
                        case "PORTUGUES":
                        case "PORTUGUES_LORVIVO":
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    indstr = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    indstr = @"\messaggipor_2.dat";
                                    break;
                                case "2.1":
                                    indstr = @"\messaggipor_2.dat";
                                    break;
                                case "3.0":
                                    indstr = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    indstr = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    indstr = @"\messaggiEN_6.dat";
                                    break;
                            }
                            break;

                        // Any other language, an empty one included, uses the English file for its
                        // firmware.
                        default:
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    indstr = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    indstr = @"\messaggiEN_2.dat";
                                    break;
                                case "2.1":
                                    indstr = @"\messaggiEN_2.dat";
                                    break;
                                case "3.0":
                                    indstr = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    indstr = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    indstr = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    indstr = @"\messaggiEN_6.dat";
                                    break;
                            }
                            break;
                    }

                    try
                    {
                        // indstr begins with a backslash, so path_msg is expected to have no
                        // trailing separator. With an unlisted firmware, indstr is empty and the
                        // test is made on path_msg itself. A missing file is skipped without any
                        // message, and the buffer stays zero.
                        if (System.IO.File.Exists(DatiGlobali.path_msg + indstr) == true)
                        {
                            FileStream file = new FileStream(DatiGlobali.path_msg + indstr, FileMode.Open, FileAccess.Read);

                            if (file != null)
                            {
                                // Reads exactly SIZE_DATA_FLASH bytes. Past the end of a shorter
                                // file, ReadByte returns -1 and Convert.ToByte throws
                                // OverflowException; the empty catch skips that byte, so the rest
                                // of the buffer stays zero. In a longer file, bytes after
                                // SIZE_DATA_FLASH are not read.
                                for (int conta = 0; conta < SIZE_DATA_FLASH; conta++)
                                {
                                    try
                                    {
                                        MessaggiVocali.buffmsg[conta] = Convert.ToByte(file.ReadByte());
                                    }
                                    catch
                                    {
                                    }
                                }

                                file.Close();
                            }
                        }
                    }
                    catch (System.Exception a)
                    {
                        System.Windows.Forms.MessageBox.Show(a.Message);
                    }
                }
                catch
                {
                }

                // Each message record spans SIZE_DATAMESS bytes of the buffer, and TipoCodifica
                // comes from the record's bytes 8 and 9 as a low-then-high value: low 3 with high
                // 0 gives 3. Convert.ToByte throws OverflowException for any sum above 255, and
                // nothing here catches it, so byte 9 must be zero. (MAX_NUM_MESSAGGI - 1) *
                // SIZE_DATAMESS + 9 must stay below SIZE_DATA_FLASH. With no file loaded, every
                // TipoCodifica is 0.
                for (int ind = 0; ind < MAX_NUM_MESSAGGI; ind++)
                {
                    MessaggiVocali.messaggi[ind].TipoCodifica = Convert.ToByte((MessaggiVocali.buffmsg[(ind * SIZE_DATAMESS) + 8]) +
                                                                        (MessaggiVocali.buffmsg[(ind * SIZE_DATAMESS) + 9] * 256));
                }
            }
        }
    }
}
