/*
 * Builds the complete in-memory programming of one panel with factory defaults, sized for a given
 * panel type and firmware. The constructor first calls general.InizializzaVariabili so that every
 * MAX_NUM_* and SIZE_* bound it uses afterwards matches that panel, then allocates each table and
 * sets the fields that need a non-zero starting value. For firmware starting with 5.0, 5.1 or 6.0
 * it loads skin images from disk into GraficaAlien and gives every keypad its own copy of the JPG
 * images. Last, it loads a voice-message file chosen by language and firmware into MessaggiVocali
 * and derives each message's TipoCodifica from those bytes. File errors are shown in a message box
 * or swallowed, so a finished object can still hold missing images or an all-zero voice buffer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using Talmenex.Linear;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Sequential layout keeps the marshaled field order the same as the declaration order
        /// below, so adding, removing or reordering fields changes that layout. Every field is
        /// public and has no validation, and the only shown way to get sized arrays is the
        /// constructor, which reads general's static bounds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Tag_RAM_Globale
        {
            /// <summary>
            /// Panel-wide settings. The constructor fills its options array, timing values, phone
            /// parameters, installer code and a 16-character description.
            /// </summary>
            public general.T_Centrale Centrale;
            public general.T_Modem Modem;
            /// <summary>
            /// One entry per area, MAX_NUM_PARTIZIONI long. The same bound sizes Descrizioni.aree
            /// and, halved plus one, each ModoIns mode array.
            /// </summary>
            public general.T_prg_aree[] Aree;
            public general.t_prg_timers[] Timers;
            /// <summary>
            /// NumeriTel and portaNexus both get MAX_NUM_TELEFONO entries, as does
            /// Descrizioni.telefono, so one index refers to the same phone slot in all three.
            /// </summary>
            public general.t_numtel[] NumeriTel;
            public general.t_p2sianumtel[] portaNexus;


            /// <summary>
            /// Always four strings after construction, each set to empty.
            /// </summary>
            public String[] sia_ip_url;
            public general.t_icona[] Icona;
            public general.t_prg_mod_ins[] ModoIns;
            public general.t_descr_user Descrizioni;
            public general.t_macro[] Macro;
            public general.t_prg_chiavi[] Chiavi;
            public general.t_prg_codici[] Codici;
            public general.t_prg_terminals[] Terminali;
            public general.t_prg_uscite[] Uscite;
            /// <summary>
            /// VettoreAltreOpzioniUscite and VettoreIconeUscite share one length,
            /// MAX_NUM_TERMINALI_LOGICI + 3. Outside the constructor, code that indexes one by the
            /// other's index depends on that.
            /// </summary>
            public byte[] VettoreAltreOpzioniUscite;
            public byte[] VettoreOpzioniEspansioni;
            /// <summary>
            /// VettoreTerminaliFisici, vettfisici_par, vettdescrizioni_par and Descrizioni.fisici
            /// all hold MAX_NUM_TERMINALI_FISICI entries. VettoreContactIDTerminaliFisici holds
            /// twice as many.
            /// </summary>
            public byte[] VettoreTerminaliFisici;
            public byte[] VettoreIconeUscite;
            /// <summary>
            /// Sized by the keypad count, MAX_NUM_TASTIERE, not by terminals.
            /// </summary>
            public byte[] VettoreIsteresi;
            public ushort[] VettoreContactIDTerminaliFisici;
            /// <summary>
            /// Normal zones come first, doubling zones after them. Descrizioni.zone is sized by
            /// MAX_NUM_TERMINALI instead.
            /// </summary>
            public general.t_prg_zones[] Zone;
            public general.t_descr_software descSoft;
            public general.t_evento[] eventi;
            public general.t_prg_tastiere[] tastiere;
            public general.t_prg_proxi[] proxi;
            public general.t_ep_expander_presenti expander;
            public general.t_logger[] logger;
            /// <summary>
            /// DevPresenti, DevScomparsi, DevSabotati, DevClonati and DevAttivati have the same
            /// type, and each is a separate instance created in the constructor, so a change to one
            /// set never shows up in another.
            /// </summary>
            public general.t_dev_presenti DevPresenti;
            public general.t_dev_presenti DevScomparsi;
            public general.t_dev_presenti DevSabotati;
            public general.t_dev_presenti DevClonati;
            public general.t_dev_presenti DevAttivati;
            /// <summary>
            /// The constructor sets only the image fields inside this value and never assigns it as
            /// a whole. They are filled only for firmware 5.0, 5.1 and 6.0.
            /// </summary>
            public general.t_grafica_alien GraficaAlien;
            public general.t_maps[] Map;
            public general.t_mapobject[] MapObject;
            public general.t_telecamere_onvif[] TelecamereOnvif;
            public general.t_prg_video[] SensoriVideo;
            /// <summary>
            /// User_Code_Enable, User_Key_Enable and User_Key_Acquisite are bit masks with one bit
            /// per code or key. Each is sized by count / 8 + 1.
            /// </summary>
            public byte[] User_Code_Enable;
            public byte[] User_Key_Enable;
            public byte[] User_Key_Acquisite;
            /// <summary>
            /// Both buffmsg and messaggi are assigned directly on this field without creating it
            /// first.
            /// </summary>
            public general.t_messaggi_vocali MessaggiVocali;
            public general.T_SmartLan SmartLan;
            public general.eep_exp_wireless exp_wireless;
            public general.t_wls_pgm_data[] wls_pgm_data;

            /// <summary>
            /// The constructor never writes this field, even though it receives a Firmware
            /// argument.
            /// </summary>
            public String firmware;
            /// <summary>
            /// Cleared at the start of construction. Nothing else in the constructor changes it.
            /// </summary>
            public Boolean WriteOnPanel;
            public byte Radiointerface;
            public byte[] Radiointerfaces;
            /// <summary>
            /// RadioTypes and RadioReleases get MAX_NUM_PROXI entries, all left null. RadioType and
            /// RadioRelease are not set by the constructor.
            /// </summary>
            public String[] RadioTypes;
            public String[] RadioReleases;
            public String RadioType;
            public String RadioRelease;
            /// <summary>
            /// These initializers run before the constructor body. The body always replaces all
            /// three with sized arrays, so none of them is null once construction finishes.
            /// </summary>
            public byte[] vettfisici_par = null;
            public byte[] vettdescrizioni_par = null;
            public String[] descrizioni_par = null;
            /// <summary>
            /// OutAddrOn gets 16 bytes and OutAddrOff gets 8. The two sizes differ, so neither can
            /// be indexed with the other's range.
            /// </summary>
            public byte[] OutAddrOn;
            public byte[] OutAddrOff;
            /// <summary>
            /// PrgSirena and PrgSirenaBKP hold the wired siren programming. PrgSirena_VR and
            /// PrgSirenaBKP_VR hold one 16-byte record per siren, up to MAX_NUM_SIRENE.
            /// </summary>
            public byte[] PrgSirena;
            public byte[] PrgSirenaBKP;
            public general.t_prgsirena_vr[] PrgSirena_VR;
            public general.t_prgsirena_vr[] PrgSirenaBKP_VR;
            /// <summary>
            /// Not set by the constructor, so it stays 0.
            /// </summary>
            public byte PrgMonitorSirena;
            public general.t_wls_device[] SireneViaRadio;
            public general.t_wls_device[] TastiereViaRadio;
            public general.t_sensvideo_arruolati[] SensoriVideoArruolati;
            public general.t_ricevitore[] Ricevitore_viaradio;
            /// <summary>
            /// PatternSirene and its backup each have SIZE_DATAMESS entries, the same bound used
            /// for Centrale.options and for contatori.
            /// </summary>
            public general.T_PatternSirena[] PatternSirene;
            public general.T_PatternSirena[] PatternSireneBKP;
            /// <summary>
            /// NumTelSmartlink, MacroSmartLink, smsSmartLink, messaggiSmartLink and
            /// controllocredito use the fixed counts 200, 30, 50, 100 and 4, which do not follow
            /// InizializzaVariabili.
            /// </summary>
            public general.t_numtel_smartlink[] NumTelSmartlink;
            public general.t_macro_smartlink[] MacroSmartLink;
            public general.t_sms_smartlink[] smsSmartLink;
            public general.t_messaggi_smartlink[] messaggiSmartLink;
            public general.t_credit_check[] controllocredito;
            public general.t_altri_par_nexus altripar;
            /// <summary>
            /// The constructor creates altripar and smartlinkvolume but not smartlinkopzioni.
            /// </summary>
            public general.t_smartlink_volume smartlinkvolume;
            public general.t_smartlink_opzioni smartlinkopzioni;
            /// <summary>
            /// evento4 and eventi both have MAX_NUM_EVENTI entries, the same length as
            /// SmartLan.EMailA and EMailR.
            /// </summary>
            public general.t_struct_evento_4[] evento4;
            public general.t_evento_programmabile[] eventoprogr;
            public general.t_prg_temporizz[] temporizzatori;
            public general.t_prg_contatore[] contatori;
            public general.t_prg_sirena_led[] sirenaled;
            public general.t_chiavi_serial[] keyserial;
            public general.t_gprs gprs;
            /// <summary>
            /// The constructor never assigns uscite_dimmer_eventi, so it keeps the default value of
            /// a reference field.
            /// </summary>
            public general.t_prg_out_dimmer[] uscite_dimmer_eventi;
            /// <summary>
            /// One limit record per event type, MAX_NUM_TIPI_EVENTO entries. Every counter starts
            /// at zero.
            /// </summary>
            public general.event_gen_t[] event_lim;

            /// <summary>
            /// Builds a panel settings model with factory defaults for the given panel type and
            /// firmware. Firmware must be at least three characters long, because its first three
            /// characters choose the skin loading and the voice-message file, and Substring(0, 3)
            /// throws on a shorter string. That first check is not inside any try block.
            /// </summary>
            public Tag_RAM_Globale(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, String Firmware)

            {
                // The settings object is created before anything else, because it is read three
                // times later: for the installer code, for the model name in the description, and
                // for the skin folder.
                Personal.personalSettings s = new Personal.personalSettings();
				// Nothing written to this object while it is being built is marked for sending to
				// the panel.
				this.WriteOnPanel = false;

                // This runs before any array is sized, so every MAX_NUM_* and SIZE_* bound used
                // below comes from this panel type and firmware.
                general.InizializzaVariabili(TipoCentrale, Firmware);

                // The LAN board's maps, which every save writes and every load fills: none present.
                general.InizializzaMaps(ref this.Map);
                // Passed by ref, like Map just above, so the helper can put a new array into the
                // field itself.
                general.InizializzaMapsObect(ref this.MapObject);
                this.Centrale = new general.T_Centrale();
                // The options array is sized by SIZE_DATAMESS. That bound is valid here only
                // because InizializzaVariabili has already run.
                Centrale.options            = new general.T_eep_option[SIZE_DATAMESS];
                Centrale.Opzioni            = 0;
                Centrale.ritardo_rete_OFF   = 0;
                Centrale.ritardo_batt_bassa = 0;
                Centrale.ritardo_tel_OFF    = 0;
                Centrale.PeriodoTestSiaIP_1 = 0;
                Centrale.PeriodoTestSiaIP_2 = 0;
                // Unlike the other numeric settings in this block, which start at zero, the bus
                // baud-rate setting starts at 1.
                Centrale.ibus_baudrate      = 1;
                // DataOra and DataOraEP get the local machine time at the moment of construction,
                // not a fixed default.
                Centrale.DataOra            = System.DateTime.Now;

                Centrale.DataOraEP             = System.DateTime.Now;

                // The four periodic-event records are written in place without a new, so
                // T_EventiPeriodici has to be a value type. Each one starts at the current time
                // with both period settings at zero.
                Centrale.DataOraEP_4 = new general.T_EventiPeriodici[4];

                Centrale.DataOraEP_4[0].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[0].ev_per_continuo = 0;               
                Centrale.DataOraEP_4[0].ev_per_in_min    = 0;

                Centrale.DataOraEP_4[1].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[1].ev_per_continuo = 0;
                Centrale.DataOraEP_4[1].ev_per_in_min = 0;

                Centrale.DataOraEP_4[2].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[2].ev_per_continuo = 0;
                Centrale.DataOraEP_4[2].ev_per_in_min = 0;

                Centrale.DataOraEP_4[3].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[3].ev_per_continuo = 0;
                Centrale.DataOraEP_4[3].ev_per_in_min = 0;

                // The IP connection-test settings get a new, default instance.
                Centrale.TestConnessioneIP = new general.T_TestConnessioneIP();
                Centrale.t_ev_periodico    = 0;
                // Four periodic-event timers, the same count as DataOraEP_4. All start at zero.
                Centrale.t_ev_periodico_4 = new UInt16[4];
                Centrale.t_ev_periodico_4[0] = 0;
                Centrale.t_ev_periodico_4[1] = 0;
                Centrale.t_ev_periodico_4[2] = 0;
                Centrale.t_ev_periodico_4[3] = 0;

                Centrale.t_superv_viaradio = 12;
                Centrale.t_mess_locale     = 1;
                Centrale.TelSquilli        = 1;
                Centrale.TelRipetizione    = 1;
                Centrale.TelTentativi      = 1;
                // The default phone volume is the SIZE_DATAMESS bound itself, so it depends on
                // what InizializzaVariabili set for this panel type and firmware.
                Centrale.VolumeTelefono    = SIZE_DATAMESS;
                Centrale.VolumeINTelefono  = 25;
                Centrale.SensSquilli       = 50;
                // The default installer code depends on the personal settings. It is stored as a
                // string, so leading zeros would be kept.
                if (s.isLorvivo)
                    Centrale.CodiceInstallatore = "4040";
                else
                    Centrale.CodiceInstallatore = "9999";
                Centrale.Wirelessmsg = false;

                // The description is the firmware, a space, then the model name with dashes
                // removed and left-padded with '0' to five characters. The result is right-padded
                // with spaces to 16. For example, firmware "5.0" and model "10-50" give "5.0
                // 01050" followed by seven spaces. A type outside 0..3 leaves only the firmware
                // and the space. PadRight never shortens a longer text.
                Centrale.Descrizione = Firmware + " ";
                // TipoCentrale picks which of the four model names in the personal settings goes
                // after the firmware text.
                switch (TipoCentrale)
                {
                    case 0:
                        Centrale.Descrizione += s.nomecentrale5_mod1.Replace("-", "").PadLeft(5, '0');
                        break;
                    case 1:
                        Centrale.Descrizione += s.nomecentrale5_mod2.Replace("-", "").PadLeft(5, '0');
                        break;
                    case 2:
                        Centrale.Descrizione += s.nomecentrale5_mod3.Replace("-", "").PadLeft(5, '0');
                        break;
                    case 3:
                        Centrale.Descrizione += s.nomecentrale5_mod4.Replace("-", "").PadLeft(5, '0');
                        break;
                }
                Centrale.Descrizione = Centrale.Descrizione.PadRight(16, ' ');

                // Set to empty rather than left null, so later string code needs no null check.
                Centrale.UrlCloud = "";


                // Modem settings start with empty strings for number, serial port and revision,
                // and fixed numbers for rings, packet length, ring sensitivity and retries.
                this.Modem = new general.T_Modem();
                Modem.NTel         = "";
                Modem.n_squilli    = 2;
                Modem.Opzioni      = 5122;
                Modem.Richiamata   = 0;
                Modem.SerialPort   = "";
                // Packet length defaults to 64, and the retry count to 5.
                Modem.PktLen       = 64;
                Modem.SensSquillo  = 50;
                Modem.Revision     = "";
                Modem.Tentativi    = 5;
                Modem.TipoModem    = 0;
                // The LAN board's settings start with every text field empty, every switch off and
                // fixed default ports.
                SmartLan = new T_SmartLan();
                SmartLan.AddressBook = new T_AddressBook[20];
                // One automatic e-mail slot per event in each of EMailA and EMailR. The slots are
                // filled in the event loop further down.
                SmartLan.EMailA = new T_SmartLan_Email[MAX_NUM_EVENTI];
                SmartLan.EMailR = new T_SmartLan_Email[MAX_NUM_EVENTI];

                SmartLan.Mac      = "";
                SmartLan.BootProto = "";
                SmartLan.Protocollo = 0;
                SmartLan.Media = "";
                SmartLan.IP = "";
                SmartLan.Netmask = "";
                SmartLan.Broadcast = "";
                SmartLan.Gateway = "";
                SmartLan.DNS = "";
                SmartLan.Server = "";
                SmartLan.From = "";
                // The board's own port and the Modbus port are numbers, while the web, SSL,
                // timeout and mail-server ports are kept as strings, so code that reads them must
                // parse them.
                SmartLan.Port = 5004;
                SmartLan.NomeUtente = "";
                SmartLan.Password = "";
                SmartLan.ObjectEmailMessage = "";
                SmartLan.DynDNSType = 0;
                SmartLan.DynDNSDomainName = "";
                SmartLan.DynDNSUsername = "";
                SmartLan.DynDNSPassword = "";
                SmartLan.DynDNSRefresh = "";
                SmartLan.WebServerPort = "80";
                SmartLan.SSLPort = "443";
                SmartLan.Timeout = "10";
                // Mail options are stored as the strings "off" and "on" rather than as booleans,
                // and every one starts as "off".
                SmartLan.MailSTARTTLS = "off";
                // The board's settings have not been read from hardware yet.
                SmartLan.bSchedaLetta = false;
                // 0xFF is kept here as the "no radio interface chosen" value. Radiointerfaces, set
                // further down, starts from zero instead.
                Radiointerface = 0xFF;

                SmartLan.MailServerAddress	= "";
                SmartLan.MailServerNomeUtente = "";
                SmartLan.MailServerPassword = "";
                SmartLan.MailServerPort = "25";
                SmartLan.MailSender = "";
                SmartLan.MailChkAuth = "off";
                SmartLan.MailTLSSSL	= "off";
                SmartLan.MailTimeout = "60";
                
                // Address book entries get IDs 1..20, one-based, while the array index is
                // zero-based.
                for (Int16 i3 = 0; i3 < 20; i3 = (Int16)((i3) + 1))
                {
                    // Elements are written in place without a new, so T_AddressBook has to be a
                    // value type. IDs run from 1 for index 0 to 20 for index 19.
                    SmartLan.AddressBook[i3].ID = i3 + 1;
                    SmartLan.AddressBook[i3].EMail = "";
                    SmartLan.AddressBook[i3].Nome = "";
                }
                SmartLan.ServerNTP = "";
                SmartLan.TimeNTP   = "";
                SmartLan.AbilitazioneUPNP = false;
                // Modbus starts disabled on port 502 with code 0.
                SmartLan.EnabledModbus = false;
                SmartLan.PortModbus = 502;
                SmartLan.CodeModbus = 0;

                
                // All five device sets start as new, separate instances.
                DevPresenti  = new general.t_dev_presenti();
                DevScomparsi = new general.t_dev_presenti();
                DevSabotati  = new general.t_dev_presenti(); 
                DevClonati   = new general.t_dev_presenti();
                DevAttivati  = new general.t_dev_presenti();

                // The area array must exist before the Byte loop below fills it.
                this.Aree = new general.T_prg_aree[MAX_NUM_PARTIZIONI];

                // Loop counters of type Byte only work while each bound stays at 255 or less. With
                // a larger bound the counter wraps back to 0 and the loop never ends. The same
                // holds for every Byte loop below.
                for (Byte ii = 0; ii < MAX_NUM_PARTIZIONI; ii = (byte)(ii + 1))
                {
                    this.Aree[ii] = new general.T_prg_aree();
                }
                // Each timer gets its own exception list and weekday ranges.
                this.Timers = new general.t_prg_timers[MAX_NUM_TIMERS];
                for (Byte jj = 0; jj < MAX_NUM_TIMERS; jj = (byte)(jj + 1))
                {
                    Timers[jj] = new general.t_prg_timers();

                    // Exceptions and weekday ranges are allocated per timer. No timer shares its
                    // arrays with another.
                    Timers[jj].exceptions = new general.t_exception[MAX_NUM_EXCEPTIONS];

                    Timers[jj].week_days = new general.t_timerange[MAX_NUM_DAYSOFWEEK];

                    for (Byte jj2 = 0; jj2 < MAX_NUM_EXCEPTIONS; jj2 = (byte)(jj2 + 1))
                    {
                        Timers[jj].exceptions[jj2] = new general.t_exception();
                    }

                    for (Byte jj2 = 0; jj2 < MAX_NUM_DAYSOFWEEK; jj2 = (byte)(jj2 + 1))
                    {
                        Timers[jj].week_days[jj2] = new general.t_timerange();
                    }
                    // Each timer starts linked to no area.
                    Timers[jj].Aree=0;
                }

                // The phone array's elements are created in the loop below. portaNexus gets only
                // its array here, and its elements are not constructed.
                NumeriTel = new general.t_numtel[MAX_NUM_TELEFONO];
                portaNexus= new general.t_p2sianumtel[MAX_NUM_TELEFONO];
                // Four SIA-IP URL slots, all set to empty rather than null so string code can use
                // them without checks.
                sia_ip_url = new String[4];
                // The loop runs over Length, the fixed value 4, so a Byte counter is enough.
                for (Byte x = 0; x < sia_ip_url.Length; x++)
                    sia_ip_url[x] = "";

                for (Byte kk = 0; kk < MAX_NUM_TELEFONO; kk = (byte)(kk + 1))
                {
                    NumeriTel[kk] = new general.t_numtel();
                }

                // Each icon gets its own data buffer of MAX_NUM_DATI_ICONA bytes.
                this.Icona = new general.t_icona[MAX_NUM_ICONE];
                for (Byte k1 = 0; k1 < MAX_NUM_ICONE; k1 = (byte)(k1 + 1))
                {
                    this.Icona[k1] = new general.t_icona();
                    // The icon data buffer is sized per icon here. Code that fills it must respect
                    // MAX_NUM_DATI_ICONA.
                    Icona[k1].DatiIco.dati = new byte[MAX_NUM_DATI_ICONA];
                }


                // One entry per arming mode, each with its own mode byte array.
                ModoIns = new general.t_prg_mod_ins[MAX_NUM_MODI_INS];
                
                for (Byte k2 = 0; k2 < MAX_NUM_MODI_INS; k2 = (byte)(k2 + 1))
                {
                    ModoIns[k2] = new general.t_prg_mod_ins();
                    // The mode array is half the area count plus one. For example, 10 areas give
                    // 10 / 2 + 1 = 6 bytes.
                    ModoIns[k2].modo = new byte[MAX_NUM_PARTIZIONI / 2 + 1];
                }


                // Macro entries are created one by one, with no inner arrays.
                Macro = new general.t_macro[MAX_NUM_MACRO];
                for (Byte k3 = 0; k3 < MAX_NUM_MACRO; k3 = (byte)(k3 + 1))
                {
                    Macro[k3] = new general.t_macro();
                }

                // Each key gets its own options object and four separate macro-code objects, so
                // changing one key's macro never changes another key's.
                Chiavi = new general.t_prg_chiavi[MAX_NUM_CHIAVI];
                for (Byte k4 = 0; k4 < MAX_NUM_CHIAVI; k4 = (byte)(k4 + 1))
                {
                    Chiavi[k4] = new general.t_prg_chiavi();
                    Chiavi[k4].opzioni     = new general.t_opzioni_chiavi();
                    Chiavi[k4].macro_chiave  = new general.t_macro_code();
                    Chiavi[k4].macro_chiave1 = new general.t_macro_code();
                    Chiavi[k4].macro_chiave2 = new general.t_macro_code();
                    Chiavi[k4].macro_chiave3 = new general.t_macro_code();
                }

                // Each code gets its own function-key and generic-key arrays, sized by
                // MAX_TASTI_FUNZIONE and MAX_TASTI_GENERICI. The elements inside those arrays are
                // not set here.
                Codici = new general.t_prg_codici[MAX_NUM_CODICI];
                for (Byte k5 = 0; k5 < MAX_NUM_CODICI; k5 = (byte)(k5 + 1))
                {
                    Codici[k5] = new general.t_prg_codici();
                    Codici[k5].tasti_funzione = new general.t_macro_code[MAX_TASTI_FUNZIONE];
                    Codici[k5].tasti_generici = new general.t_macro_code[MAX_TASTI_GENERICI];
                    // Each code gets its own output-enable mask of MAX_NUM_MASK_USCITE bytes.
                    Codici[k5].out_enable = new byte[MAX_NUM_MASK_USCITE];
                }
                // wls_pgm_data covers the logical terminals, not the MAX_NUM_TERMINALI entries
                // used for Terminali below.
                this.wls_pgm_data = new general.t_wls_pgm_data[MAX_NUM_TERMINALI_LOGICI];
                // An Int32 counter is used here, so this loop has no 255 limit.
                for (Int32 tr = 0; tr < MAX_NUM_TERMINALI_LOGICI; tr++)
                    wls_pgm_data[tr] = new general.t_wls_pgm_data();

                // Each terminal gets its own threshold array of MAX_NUM_SOGLIE bytes.
                Terminali = new general.t_prg_terminals[MAX_NUM_TERMINALI];
                for (Byte k6 = 0; k6 < MAX_NUM_TERMINALI; k6 = (byte)(k6 + 1))
                {
                    Terminali[k6] = new general.t_prg_terminals();
                    Terminali[k6].soglie = new byte[MAX_NUM_SOGLIE];
                }
                // The fixed-output array is only allocated. Its elements are not constructed here.
                this.Uscite = new general.t_prg_uscite[MAX_NUM_USCITE_FISSE];
                // Physical terminal bytes start at zero.
                VettoreTerminaliFisici = new byte[MAX_NUM_TERMINALI_FISICI];
                VettoreOpzioniEspansioni = new byte[MAX_NUM_EXPANDER];
                // Every expander option byte starts at 2, not 0.
                for (Int32 index = 0; index < MAX_NUM_EXPANDER; index++)
                    VettoreOpzioniEspansioni[index] = 2;

                VettoreIsteresi = new byte[MAX_NUM_TASTIERE];
                // This array has two halves. The first MAX_NUM_TERMINALI_FISICI entries get
                // Contact ID numbers 1..N. The second half starts at 501. For example, with N =
                // 40, index 0 gives 1, index 39 gives 40, index 40 gives 501 and index 79 gives
                // 540.
                VettoreContactIDTerminaliFisici = new ushort[2 * MAX_NUM_TERMINALI_FISICI];
                // The output option and icon arrays hold three more entries than there are logical
                // terminals.
                VettoreAltreOpzioniUscite       = new byte[MAX_NUM_TERMINALI_LOGICI + 3];
                // Convert.ToUInt16 throws OverflowException rather than wrapping if an ID goes
                // past 65535, so the second half must stay below 65035 entries.
                for (Int32 m = 0; m < VettoreContactIDTerminaliFisici.Length; m++)
                {
                    if (m < MAX_NUM_TERMINALI_FISICI)
                        VettoreContactIDTerminaliFisici[m] = Convert.ToUInt16(m + 1);
                    else
                        VettoreContactIDTerminaliFisici[m] = Convert.ToUInt16(500 + (m - MAX_NUM_TERMINALI_FISICI) + 1);
                }
                VettoreIconeUscite = new byte[MAX_NUM_TERMINALI_LOGICI + 3];
                for (Int32 m = 0; m < MAX_NUM_TERMINALI_LOGICI + 3; m++)
                {
                    // Every output icon starts at 4.
                    VettoreIconeUscite[m] = 4;
                }
                // One bit per code, rounded up, plus one byte. For example, 100 codes give 100 / 8
                // + 1 = 13 bytes. Filling with 0xFF enables every code by default, including the
                // spare bits in the last byte.
                User_Code_Enable = new byte[MAX_NUM_CODICI / 8 + 1];
                for (Int32 k7 = 0; k7 < User_Code_Enable.Length; k7++)
                {
                    User_Code_Enable[k7] = 0xFF;
                }
                // Keys use the same count / 8 + 1 sizing as codes. For example, 50 keys give 50 /
                // 8 + 1 = 7 bytes.
                User_Key_Enable = new byte[MAX_NUM_CHIAVI / 8 + 1];
                // Same bit layout as the code enable mask. All keys start enabled.
                for (Int32 ki = 0; ki < User_Key_Enable.Length; ki++)
                {
                    User_Key_Enable[ki] = 0xFF;
                }
                User_Key_Acquisite = new byte[MAX_NUM_CHIAVI / 8 + 1];
                // No key starts as acquired, so this mask starts at all zeros.
                for (Int32 ki = 0; ki < User_Key_Acquisite.Length; ki++)
                {
                    User_Key_Acquisite[ki] = 0;
                }

                // Zones hold the normal zones followed by the doubling zones in one array.
                this.Zone = new general.t_prg_zones[MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING];
                for (Byte k8 = 0; k8 < (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); k8 = (byte)(k8 + 1))
                {
                    Zone[k8] = new general.t_prg_zones();
                }

                // Only the array is allocated here. Its entries are created inside the e-mail loop
                // below.
                this.eventi = new general.t_evento[MAX_NUM_EVENTI];

                // Each extended event record is created separately.
                this.evento4 = new general.t_struct_evento_4[MAX_NUM_EVENTI];

                for (Int32 m = 0; m < MAX_NUM_EVENTI; m++)
                {
                    this.evento4[m] = new general.t_struct_evento_4();
                }

                // EMailA and EMailR share one loop with the events, so all three arrays must keep
                // the same MAX_NUM_EVENTI length. IDs are one-based. EMailA starts with Mode 0 and
                // EMailR starts with Mode 1.
                for (Int32 m = 0; m < MAX_NUM_EVENTI; m++)
                {
                    SmartLan.EMailA[m].ID = m + 1;
                    SmartLan.EMailA[m].Sel = false;
                    SmartLan.EMailA[m].Mode = 0;
                    SmartLan.EMailA[m].Address = 0;
                    SmartLan.EMailA[m].Body = "";
                    SmartLan.EMailA[m].InsLog = false;
                    SmartLan.EMailA[m].Attachment = "";
                    SmartLan.EMailA[m].IDWebCam = "";
                    SmartLan.EMailA[m].Preset1 = "";
                    SmartLan.EMailA[m].Preset2 = "";
                    SmartLan.EMailR[m].ID = m + 1;
                    SmartLan.EMailR[m].Sel = false;
                    SmartLan.EMailR[m].Mode = 1;
                    SmartLan.EMailR[m].Address = 0;
                    SmartLan.EMailR[m].Body = "";
                    SmartLan.EMailR[m].InsLog = false;
                    SmartLan.EMailR[m].Attachment = "";
                    SmartLan.EMailR[m].IDWebCam = "";
                    SmartLan.EMailR[m].Preset1 = "";
                    SmartLan.EMailR[m].Preset2 = "";
                    // The event objects are created in the same pass as the e-mail slots, so one m
                    // gives event m and e-mail slot ID m + 1.
                    eventi[m] = new general.t_evento();
                }
                // msg_path and module_name are set only inside the skin block.
                String msg_path = "";
                String module_name = "";
                // skinCaricate starts true and can only be cleared inside the skin block. For
                // other firmware the copy step is still skipped, because it tests the firmware
                // again.
                Boolean skinCaricate = true;

                // Skin images are loaded only for firmware starting with "5.0", "5.1" or "6.0".
                // The folder depends on the personal settings, and both Brirolix flags share
                // "\Progress".
                if (Firmware.Substring(0, 3) == "5.0" || Firmware.Substring(0, 3) == "5.1" || Firmware.Substring(0, 3) == "6.0")
                {
                    // One try covers all 72 loads. The first exception skips every load after it,
                    // leaving those fields unset, shows the message, and lets construction go on.
                    try
                    {
                        // The first matching flag decides, so a later flag has no effect once an
                        // earlier one is true. With no flag set the last folder is used.
                        if (s.isLorvivo)
                            module_name = "\\Q_TOUCH";
                        else if (s.isBrirolix)
                            module_name = "\\Progress";
                        else if (s.isBrirolix2)
                            module_name = "\\Progress";
                        else
                            module_name = "\\Alien";
                        // Each skin folder holds nine image pairs. Slots 0..7 read b0..b7. Slot 8
                        // reads "dk" for the JPG and "in" for the GIF. The _G folders use the same
                        // file names as the plain folders.
                        msg_path = Application.StartupPath + module_name + "\\Skins\\Skin1";
                        // Paths are built by plain concatenation from Application.StartupPath, the
                        // folder of the running executable, so the skin folders must sit under
                        // that folder.
                        GraficaAlien.Skin1_0_S_JPG = general.ConvertiInByte(msg_path + "\\1_b0.jpg");
                        GraficaAlien.Skin1_0_S_GIF = general.ConvertiInByte(msg_path + "\\1_b0.gif");

                        GraficaAlien.Skin1_1_S_JPG = general.ConvertiInByte(msg_path + "\\1_b1.jpg");
                        GraficaAlien.Skin1_1_S_GIF = general.ConvertiInByte(msg_path + "\\1_b1.gif");

                        GraficaAlien.Skin1_2_S_JPG = general.ConvertiInByte(msg_path + "\\1_b2.jpg");
                        GraficaAlien.Skin1_2_S_GIF = general.ConvertiInByte(msg_path + "\\1_b2.gif");

                        GraficaAlien.Skin1_3_S_JPG = general.ConvertiInByte(msg_path + "\\1_b3.jpg");
                        GraficaAlien.Skin1_3_S_GIF = general.ConvertiInByte(msg_path + "\\1_b3.gif");

                        GraficaAlien.Skin1_4_S_JPG = general.ConvertiInByte(msg_path + "\\1_b4.jpg");
                        GraficaAlien.Skin1_4_S_GIF = general.ConvertiInByte(msg_path + "\\1_b4.gif");

                        GraficaAlien.Skin1_5_S_JPG = general.ConvertiInByte(msg_path + "\\1_b5.jpg");
                        GraficaAlien.Skin1_5_S_GIF = general.ConvertiInByte(msg_path + "\\1_b5.gif");

                        GraficaAlien.Skin1_6_S_JPG = general.ConvertiInByte(msg_path + "\\1_b6.jpg");
                        GraficaAlien.Skin1_6_S_GIF = general.ConvertiInByte(msg_path + "\\1_b6.gif");

                        GraficaAlien.Skin1_7_S_JPG = general.ConvertiInByte(msg_path + "\\1_b7.jpg");
                        GraficaAlien.Skin1_7_S_GIF = general.ConvertiInByte(msg_path + "\\1_b7.gif");

                        GraficaAlien.Skin1_8_S_JPG = general.ConvertiInByte(msg_path + "\\1_dk.jpg");
                        GraficaAlien.Skin1_8_S_GIF = general.ConvertiInByte(msg_path + "\\1_in.gif");

                        // Skin2 repeats the Skin1 pattern with file names starting with 2_.
                        msg_path = Application.StartupPath + module_name + "\\Skins\\Skin2";
                        GraficaAlien.Skin2_0_S_JPG = general.ConvertiInByte(msg_path + "\\2_b0.jpg");
                        GraficaAlien.Skin2_0_S_GIF = general.ConvertiInByte(msg_path + "\\2_b0.gif");

                        GraficaAlien.Skin2_1_S_JPG = general.ConvertiInByte(msg_path + "\\2_b1.jpg");
                        GraficaAlien.Skin2_1_S_GIF = general.ConvertiInByte(msg_path + "\\2_b1.gif");

                        GraficaAlien.Skin2_2_S_JPG = general.ConvertiInByte(msg_path + "\\2_b2.jpg");
                        GraficaAlien.Skin2_2_S_GIF = general.ConvertiInByte(msg_path + "\\2_b2.gif");

                        GraficaAlien.Skin2_3_S_JPG = general.ConvertiInByte(msg_path + "\\2_b3.jpg");
                        GraficaAlien.Skin2_3_S_GIF = general.ConvertiInByte(msg_path + "\\2_b3.gif");

                        GraficaAlien.Skin2_4_S_JPG = general.ConvertiInByte(msg_path + "\\2_b4.jpg");
                        GraficaAlien.Skin2_4_S_GIF = general.ConvertiInByte(msg_path + "\\2_b4.gif");

                        GraficaAlien.Skin2_5_S_JPG = general.ConvertiInByte(msg_path + "\\2_b5.jpg");
                        GraficaAlien.Skin2_5_S_GIF = general.ConvertiInByte(msg_path + "\\2_b5.gif");

                        GraficaAlien.Skin2_6_S_JPG = general.ConvertiInByte(msg_path + "\\2_b6.jpg");
                        GraficaAlien.Skin2_6_S_GIF = general.ConvertiInByte(msg_path + "\\2_b6.gif");

                        GraficaAlien.Skin2_7_S_JPG = general.ConvertiInByte(msg_path + "\\2_b7.jpg");
                        GraficaAlien.Skin2_7_S_GIF = general.ConvertiInByte(msg_path + "\\2_b7.gif");

                        GraficaAlien.Skin2_8_S_JPG = general.ConvertiInByte(msg_path + "\\2_dk.jpg");
                        GraficaAlien.Skin2_8_S_GIF = general.ConvertiInByte(msg_path + "\\2_in.gif");

                        // Skin3 repeats the pattern with file names starting with 3_.
                        msg_path = Application.StartupPath + module_name + "\\Skins\\Skin3";
                        GraficaAlien.Skin3_0_S_JPG = general.ConvertiInByte(msg_path + "\\3_b0.jpg");
                        GraficaAlien.Skin3_0_S_GIF = general.ConvertiInByte(msg_path + "\\3_b0.gif");

                        GraficaAlien.Skin3_1_S_JPG = general.ConvertiInByte(msg_path + "\\3_b1.jpg");
                        GraficaAlien.Skin3_1_S_GIF = general.ConvertiInByte(msg_path + "\\3_b1.gif");

                        GraficaAlien.Skin3_2_S_JPG = general.ConvertiInByte(msg_path + "\\3_b2.jpg");
                        GraficaAlien.Skin3_2_S_GIF = general.ConvertiInByte(msg_path + "\\3_b2.gif");

                        GraficaAlien.Skin3_3_S_JPG = general.ConvertiInByte(msg_path + "\\3_b3.jpg");
                        GraficaAlien.Skin3_3_S_GIF = general.ConvertiInByte(msg_path + "\\3_b3.gif");

                        GraficaAlien.Skin3_4_S_JPG = general.ConvertiInByte(msg_path + "\\3_b4.jpg");
                        GraficaAlien.Skin3_4_S_GIF = general.ConvertiInByte(msg_path + "\\3_b4.gif");

                        GraficaAlien.Skin3_5_S_JPG = general.ConvertiInByte(msg_path + "\\3_b5.jpg");
                        GraficaAlien.Skin3_5_S_GIF = general.ConvertiInByte(msg_path + "\\3_b5.gif");

                        GraficaAlien.Skin3_6_S_JPG = general.ConvertiInByte(msg_path + "\\3_b6.jpg");
                        GraficaAlien.Skin3_6_S_GIF = general.ConvertiInByte(msg_path + "\\3_b6.gif");

                        GraficaAlien.Skin3_7_S_JPG = general.ConvertiInByte(msg_path + "\\3_b7.jpg");
                        GraficaAlien.Skin3_7_S_GIF = general.ConvertiInByte(msg_path + "\\3_b7.gif");

                        GraficaAlien.Skin3_8_S_JPG = general.ConvertiInByte(msg_path + "\\3_dk.jpg");
                        GraficaAlien.Skin3_8_S_GIF = general.ConvertiInByte(msg_path + "\\3_in.gif");




                        // The G folders load into the matching _G_ fields, in the same slot order
                        // as the S folders.
                        msg_path = Application.StartupPath + module_name + "\\Skins\\Skin1_G";
                        GraficaAlien.Skin1_0_G_JPG = general.ConvertiInByte(msg_path + "\\1_b0.jpg");
                        GraficaAlien.Skin1_0_G_GIF = general.ConvertiInByte(msg_path + "\\1_b0.gif");

                        GraficaAlien.Skin1_1_G_JPG = general.ConvertiInByte(msg_path + "\\1_b1.jpg");
                        GraficaAlien.Skin1_1_G_GIF = general.ConvertiInByte(msg_path + "\\1_b1.gif");

                        GraficaAlien.Skin1_2_G_JPG = general.ConvertiInByte(msg_path + "\\1_b2.jpg");
                        GraficaAlien.Skin1_2_G_GIF = general.ConvertiInByte(msg_path + "\\1_b2.gif");

                        GraficaAlien.Skin1_3_G_JPG = general.ConvertiInByte(msg_path + "\\1_b3.jpg");
                        GraficaAlien.Skin1_3_G_GIF = general.ConvertiInByte(msg_path + "\\1_b3.gif");

                        GraficaAlien.Skin1_4_G_JPG = general.ConvertiInByte(msg_path + "\\1_b4.jpg");
                        GraficaAlien.Skin1_4_G_GIF = general.ConvertiInByte(msg_path + "\\1_b4.gif");

                        GraficaAlien.Skin1_5_G_JPG = general.ConvertiInByte(msg_path + "\\1_b5.jpg");
                        GraficaAlien.Skin1_5_G_GIF = general.ConvertiInByte(msg_path + "\\1_b5.gif");

                        GraficaAlien.Skin1_6_G_JPG = general.ConvertiInByte(msg_path + "\\1_b6.jpg");
                        GraficaAlien.Skin1_6_G_GIF = general.ConvertiInByte(msg_path + "\\1_b6.gif");

                        GraficaAlien.Skin1_7_G_JPG = general.ConvertiInByte(msg_path + "\\1_b7.jpg");
                        GraficaAlien.Skin1_7_G_GIF = general.ConvertiInByte(msg_path + "\\1_b7.gif");

                        GraficaAlien.Skin1_8_G_JPG = general.ConvertiInByte(msg_path + "\\1_dk.jpg");
                        GraficaAlien.Skin1_8_G_GIF = general.ConvertiInByte(msg_path + "\\1_in.gif");

                        // Skin2_G uses the same file names as Skin2, read from its own folder.
                        msg_path = Application.StartupPath + module_name + "\\Skins\\Skin2_G";
                        GraficaAlien.Skin2_0_G_JPG = general.ConvertiInByte(msg_path + "\\2_b0.jpg");
                        GraficaAlien.Skin2_0_G_GIF = general.ConvertiInByte(msg_path + "\\2_b0.gif");

                        GraficaAlien.Skin2_1_G_JPG = general.ConvertiInByte(msg_path + "\\2_b1.jpg");
                        GraficaAlien.Skin2_1_G_GIF = general.ConvertiInByte(msg_path + "\\2_b1.gif");

                        GraficaAlien.Skin2_2_G_JPG = general.ConvertiInByte(msg_path + "\\2_b2.jpg");
                        GraficaAlien.Skin2_2_G_GIF = general.ConvertiInByte(msg_path + "\\2_b2.gif");

                        GraficaAlien.Skin2_3_G_JPG = general.ConvertiInByte(msg_path + "\\2_b3.jpg");
                        GraficaAlien.Skin2_3_G_GIF = general.ConvertiInByte(msg_path + "\\2_b3.gif");

                        GraficaAlien.Skin2_4_G_JPG = general.ConvertiInByte(msg_path + "\\2_b4.jpg");
                        GraficaAlien.Skin2_4_G_GIF = general.ConvertiInByte(msg_path + "\\2_b4.gif");

                        GraficaAlien.Skin2_5_G_JPG = general.ConvertiInByte(msg_path + "\\2_b5.jpg");
                        GraficaAlien.Skin2_5_G_GIF = general.ConvertiInByte(msg_path + "\\2_b5.gif");

                        GraficaAlien.Skin2_6_G_JPG = general.ConvertiInByte(msg_path + "\\2_b6.jpg");
                        GraficaAlien.Skin2_6_G_GIF = general.ConvertiInByte(msg_path + "\\2_b6.gif");

                        GraficaAlien.Skin2_7_G_JPG = general.ConvertiInByte(msg_path + "\\2_b7.jpg");
                        GraficaAlien.Skin2_7_G_GIF = general.ConvertiInByte(msg_path + "\\2_b7.gif");

                        GraficaAlien.Skin2_8_G_JPG = general.ConvertiInByte(msg_path + "\\2_dk.jpg");
                        GraficaAlien.Skin2_8_G_GIF = general.ConvertiInByte(msg_path + "\\2_in.gif");

                        // Skin3_G uses the same file names as Skin3, read from its own folder.
                        msg_path = Application.StartupPath + module_name + "\\Skins\\Skin3_G";
                        GraficaAlien.Skin3_0_G_JPG = general.ConvertiInByte(msg_path + "\\3_b0.jpg");
                        GraficaAlien.Skin3_0_G_GIF = general.ConvertiInByte(msg_path + "\\3_b0.gif");

                        GraficaAlien.Skin3_1_G_JPG = general.ConvertiInByte(msg_path + "\\3_b1.jpg");
                        GraficaAlien.Skin3_1_G_GIF = general.ConvertiInByte(msg_path + "\\3_b1.gif");

                        GraficaAlien.Skin3_2_G_JPG = general.ConvertiInByte(msg_path + "\\3_b2.jpg");
                        GraficaAlien.Skin3_2_G_GIF = general.ConvertiInByte(msg_path + "\\3_b2.gif");

                        GraficaAlien.Skin3_3_G_JPG = general.ConvertiInByte(msg_path + "\\3_b3.jpg");
                        GraficaAlien.Skin3_3_G_GIF = general.ConvertiInByte(msg_path + "\\3_b3.gif");

                        GraficaAlien.Skin3_4_G_JPG = general.ConvertiInByte(msg_path + "\\3_b4.jpg");
                        GraficaAlien.Skin3_4_G_GIF = general.ConvertiInByte(msg_path + "\\3_b4.gif");

                        GraficaAlien.Skin3_5_G_JPG = general.ConvertiInByte(msg_path + "\\3_b5.jpg");
                        GraficaAlien.Skin3_5_G_GIF = general.ConvertiInByte(msg_path + "\\3_b5.gif");

                        GraficaAlien.Skin3_6_G_JPG = general.ConvertiInByte(msg_path + "\\3_b6.jpg");
                        GraficaAlien.Skin3_6_G_GIF = general.ConvertiInByte(msg_path + "\\3_b6.gif");

                        GraficaAlien.Skin3_7_G_JPG = general.ConvertiInByte(msg_path + "\\3_b7.jpg");
                        GraficaAlien.Skin3_7_G_GIF = general.ConvertiInByte(msg_path + "\\3_b7.gif");

                        GraficaAlien.Skin3_8_G_JPG = general.ConvertiInByte(msg_path + "\\3_dk.jpg");
                        GraficaAlien.Skin3_8_G_GIF = general.ConvertiInByte(msg_path + "\\3_in.gif");
                    }
                    catch (Exception e)
                    {
                        // MessageBox.Show blocks until the user closes it, then construction goes
                        // on with whatever images were loaded.
                        MessageBox.Show(e.Message);
                    }
                    // An image that could not be read stays null, and the keypads' copies below
                    // need every JPG image.
                    foreach (System.Reflection.FieldInfo campo in typeof(general.t_grafica_alien).GetFields())
                        if (campo.Name.EndsWith("_JPG") && campo.GetValue(GraficaAlien) == null)
                            skinCaricate = false;
                }
                // Each keypad gets its function keys and six image arrays whatever the firmware.
                // Only the image bytes depend on it.
                this.tastiere = new general.t_prg_tastiere[MAX_NUM_TASTIERE];
                for (Byte k9 = 0; k9 < MAX_NUM_TASTIERE; k9 = (byte)(k9 + 1))
                {
                    tastiere[k9] = new general.t_prg_tastiere();
                    // Each keypad has MAX_NUM_F_TASTIERE function keys, and each key is created
                    // separately.
                    tastiere[k9].tasti_funzione = new general.t_macro_tast[MAX_NUM_F_TASTIERE];
                    for (Int32 k10 = 0; k10 < MAX_NUM_F_TASTIERE; k10 = (Int32)(((Int32)(k10)) + 1))
                    {
                        tastiere[k9].tasti_funzione[k10] = new general.t_macro_tast();
                    }
                    // Each keypad gets nine image slots for each of the three S skins and each of
                    // the three G skins, matching slots 0..8 above.
                    tastiere[k9].img_alien_S_1 = new general.t_image_alien[9];
                    tastiere[k9].img_alien_S_2 = new general.t_image_alien[9];
                    tastiere[k9].img_alien_S_3 = new general.t_image_alien[9];

                    tastiere[k9].img_alien_G_1 = new general.t_image_alien[9];
                    tastiere[k9].img_alien_G_2 = new general.t_image_alien[9];
                    tastiere[k9].img_alien_G_3 = new general.t_image_alien[9];


                    // This must stay the same firmware test as the loading block, since the copies
                    // read the arrays loaded there. Each keypad gets its own copy of the bytes, so
                    // changing one keypad's image does not touch GraficaAlien or the other
                    // keypads.
                    if (skinCaricate && (Firmware.Substring(0, 3) == "5.0" || Firmware.Substring(0, 3) == "5.1" || Firmware.Substring(0, 3) == "6.0"))
                    {
                        // Only the JPG images are copied into the keypads. The GIF arrays stay in
                        // GraficaAlien only.
                        tastiere[k9].img_alien_S_1[0].img = new byte[GraficaAlien.Skin1_0_S_JPG.Length];
                        // Allocating Length bytes first means CopyTo at offset 0 fills the new
                        // array exactly. The images are copied again for every keypad, so memory
                        // use grows with MAX_NUM_TASTIERE.
                        GraficaAlien.Skin1_0_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[0].img, 0);

                        tastiere[k9].img_alien_S_1[1].img = new byte[GraficaAlien.Skin1_1_S_JPG.Length];
                        GraficaAlien.Skin1_1_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[1].img, 0);

                        tastiere[k9].img_alien_S_1[2].img = new byte[GraficaAlien.Skin1_2_S_JPG.Length];
                        GraficaAlien.Skin1_2_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[2].img, 0);

                        tastiere[k9].img_alien_S_1[3].img = new byte[GraficaAlien.Skin1_3_S_JPG.Length];
                        GraficaAlien.Skin1_3_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[3].img, 0);

                        tastiere[k9].img_alien_S_1[4].img = new byte[GraficaAlien.Skin1_4_S_JPG.Length];
                        GraficaAlien.Skin1_4_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[4].img, 0);

                        tastiere[k9].img_alien_S_1[5].img = new byte[GraficaAlien.Skin1_5_S_JPG.Length];
                        GraficaAlien.Skin1_5_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[5].img, 0);

                        tastiere[k9].img_alien_S_1[6].img = new byte[GraficaAlien.Skin1_6_S_JPG.Length];
                        GraficaAlien.Skin1_6_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[6].img, 0);

                        tastiere[k9].img_alien_S_1[7].img = new byte[GraficaAlien.Skin1_7_S_JPG.Length];
                        GraficaAlien.Skin1_7_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[7].img, 0);

                        tastiere[k9].img_alien_S_1[8].img = new byte[GraficaAlien.Skin1_8_S_JPG.Length];
                        GraficaAlien.Skin1_8_S_JPG.CopyTo(tastiere[k9].img_alien_S_1[8].img, 0);


                        // The second S skin follows the same order: slots 0..7 hold b0..b7 and
                        // slot 8 holds the dk image.
                        tastiere[k9].img_alien_S_2[0].img = new byte[GraficaAlien.Skin2_0_S_JPG.Length];
                        GraficaAlien.Skin2_0_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[0].img, 0);

                        tastiere[k9].img_alien_S_2[1].img = new byte[GraficaAlien.Skin2_1_S_JPG.Length];
                        GraficaAlien.Skin2_1_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[1].img, 0);

                        tastiere[k9].img_alien_S_2[2].img = new byte[GraficaAlien.Skin2_2_S_JPG.Length];
                        GraficaAlien.Skin2_2_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[2].img, 0);

                        tastiere[k9].img_alien_S_2[3].img = new byte[GraficaAlien.Skin2_3_S_JPG.Length];
                        GraficaAlien.Skin2_3_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[3].img, 0);

                        tastiere[k9].img_alien_S_2[4].img = new byte[GraficaAlien.Skin2_4_S_JPG.Length];
                        GraficaAlien.Skin2_4_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[4].img, 0);

                        tastiere[k9].img_alien_S_2[5].img = new byte[GraficaAlien.Skin2_5_S_JPG.Length];
                        GraficaAlien.Skin2_5_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[5].img, 0);

                        tastiere[k9].img_alien_S_2[6].img = new byte[GraficaAlien.Skin2_6_S_JPG.Length];
                        GraficaAlien.Skin2_6_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[6].img, 0);

                        tastiere[k9].img_alien_S_2[7].img = new byte[GraficaAlien.Skin2_7_S_JPG.Length];
                        GraficaAlien.Skin2_7_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[7].img, 0);

                        tastiere[k9].img_alien_S_2[8].img = new byte[GraficaAlien.Skin2_8_S_JPG.Length];
                        GraficaAlien.Skin2_8_S_JPG.CopyTo(tastiere[k9].img_alien_S_2[8].img, 0);

                        // The third S skin is copied the same way.
                        tastiere[k9].img_alien_S_3[0].img = new byte[GraficaAlien.Skin3_0_S_JPG.Length];
                        GraficaAlien.Skin3_0_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[0].img, 0);

                        tastiere[k9].img_alien_S_3[1].img = new byte[GraficaAlien.Skin3_1_S_JPG.Length];
                        GraficaAlien.Skin3_1_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[1].img, 0);

                        tastiere[k9].img_alien_S_3[2].img = new byte[GraficaAlien.Skin3_2_S_JPG.Length];
                        GraficaAlien.Skin3_2_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[2].img, 0);

                        tastiere[k9].img_alien_S_3[3].img = new byte[GraficaAlien.Skin3_3_S_JPG.Length];
                        GraficaAlien.Skin3_3_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[3].img, 0);

                        tastiere[k9].img_alien_S_3[4].img = new byte[GraficaAlien.Skin3_4_S_JPG.Length];
                        GraficaAlien.Skin3_4_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[4].img, 0);

                        tastiere[k9].img_alien_S_3[5].img = new byte[GraficaAlien.Skin3_5_S_JPG.Length];
                        GraficaAlien.Skin3_5_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[5].img, 0);

                        tastiere[k9].img_alien_S_3[6].img = new byte[GraficaAlien.Skin3_6_S_JPG.Length];
                        GraficaAlien.Skin3_6_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[6].img, 0);

                        tastiere[k9].img_alien_S_3[7].img = new byte[GraficaAlien.Skin3_7_S_JPG.Length];
                        GraficaAlien.Skin3_7_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[7].img, 0);

                        tastiere[k9].img_alien_S_3[8].img = new byte[GraficaAlien.Skin3_8_S_JPG.Length];
                        GraficaAlien.Skin3_8_S_JPG.CopyTo(tastiere[k9].img_alien_S_3[8].img, 0);




                        // The G skins fill img_alien_G_1..3 from the _G_JPG fields in the same
                        // slot order as the S skins.
                        tastiere[k9].img_alien_G_1[0].img = new byte[GraficaAlien.Skin1_0_G_JPG.Length];
                        GraficaAlien.Skin1_0_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[0].img, 0);

                        tastiere[k9].img_alien_G_1[1].img = new byte[GraficaAlien.Skin1_1_G_JPG.Length];
                        GraficaAlien.Skin1_1_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[1].img, 0);

                        tastiere[k9].img_alien_G_1[2].img = new byte[GraficaAlien.Skin1_2_G_JPG.Length];
                        GraficaAlien.Skin1_2_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[2].img, 0);

                        tastiere[k9].img_alien_G_1[3].img = new byte[GraficaAlien.Skin1_3_G_JPG.Length];
                        GraficaAlien.Skin1_3_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[3].img, 0);

                        tastiere[k9].img_alien_G_1[4].img = new byte[GraficaAlien.Skin1_4_G_JPG.Length];
                        GraficaAlien.Skin1_4_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[4].img, 0);

                        tastiere[k9].img_alien_G_1[5].img = new byte[GraficaAlien.Skin1_5_G_JPG.Length];
                        GraficaAlien.Skin1_5_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[5].img, 0);

                        tastiere[k9].img_alien_G_1[6].img = new byte[GraficaAlien.Skin1_6_G_JPG.Length];
                        GraficaAlien.Skin1_6_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[6].img, 0);

                        tastiere[k9].img_alien_G_1[7].img = new byte[GraficaAlien.Skin1_7_G_JPG.Length];
                        GraficaAlien.Skin1_7_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[7].img, 0);

                        tastiere[k9].img_alien_G_1[8].img = new byte[GraficaAlien.Skin1_8_G_JPG.Length];
                        GraficaAlien.Skin1_8_G_JPG.CopyTo(tastiere[k9].img_alien_G_1[8].img, 0);


                        // Second G skin, slots 0..8.
                        tastiere[k9].img_alien_G_2[0].img = new byte[GraficaAlien.Skin2_0_G_JPG.Length];
                        GraficaAlien.Skin2_0_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[0].img, 0);

                        tastiere[k9].img_alien_G_2[1].img = new byte[GraficaAlien.Skin2_1_G_JPG.Length];
                        GraficaAlien.Skin2_1_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[1].img, 0);

                        tastiere[k9].img_alien_G_2[2].img = new byte[GraficaAlien.Skin2_2_G_JPG.Length];
                        GraficaAlien.Skin2_2_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[2].img, 0);

                        tastiere[k9].img_alien_G_2[3].img = new byte[GraficaAlien.Skin2_3_G_JPG.Length];
                        GraficaAlien.Skin2_3_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[3].img, 0);

                        tastiere[k9].img_alien_G_2[4].img = new byte[GraficaAlien.Skin2_4_G_JPG.Length];
                        GraficaAlien.Skin2_4_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[4].img, 0);

                        tastiere[k9].img_alien_G_2[5].img = new byte[GraficaAlien.Skin2_5_G_JPG.Length];
                        GraficaAlien.Skin2_5_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[5].img, 0);

                        tastiere[k9].img_alien_G_2[6].img = new byte[GraficaAlien.Skin2_6_G_JPG.Length];
                        GraficaAlien.Skin2_6_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[6].img, 0);

                        tastiere[k9].img_alien_G_2[7].img = new byte[GraficaAlien.Skin2_7_G_JPG.Length];
                        GraficaAlien.Skin2_7_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[7].img, 0);

                        tastiere[k9].img_alien_G_2[8].img = new byte[GraficaAlien.Skin2_8_G_JPG.Length];
                        GraficaAlien.Skin2_8_G_JPG.CopyTo(tastiere[k9].img_alien_G_2[8].img, 0);

                        // Third G skin, slots 0..8.
                        tastiere[k9].img_alien_G_3[0].img = new byte[GraficaAlien.Skin3_0_G_JPG.Length];
                        GraficaAlien.Skin3_0_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[0].img, 0);

                        tastiere[k9].img_alien_G_3[1].img = new byte[GraficaAlien.Skin3_1_G_JPG.Length];
                        GraficaAlien.Skin3_1_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[1].img, 0);

                        tastiere[k9].img_alien_G_3[2].img = new byte[GraficaAlien.Skin3_2_G_JPG.Length];
                        GraficaAlien.Skin3_2_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[2].img, 0);

                        tastiere[k9].img_alien_G_3[3].img = new byte[GraficaAlien.Skin3_3_G_JPG.Length];
                        GraficaAlien.Skin3_3_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[3].img, 0);

                        tastiere[k9].img_alien_G_3[4].img = new byte[GraficaAlien.Skin3_4_G_JPG.Length];
                        GraficaAlien.Skin3_4_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[4].img, 0);

                        tastiere[k9].img_alien_G_3[5].img = new byte[GraficaAlien.Skin3_5_G_JPG.Length];
                        GraficaAlien.Skin3_5_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[5].img, 0);

                        tastiere[k9].img_alien_G_3[6].img = new byte[GraficaAlien.Skin3_6_G_JPG.Length];
                        GraficaAlien.Skin3_6_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[6].img, 0);

                        tastiere[k9].img_alien_G_3[7].img = new byte[GraficaAlien.Skin3_7_G_JPG.Length];
                        GraficaAlien.Skin3_7_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[7].img, 0);

                        tastiere[k9].img_alien_G_3[8].img = new byte[GraficaAlien.Skin3_8_G_JPG.Length];
                        GraficaAlien.Skin3_8_G_JPG.CopyTo(tastiere[k9].img_alien_G_3[8].img, 0);
                    }
                }

                // Proximity reader entries. MAX_NUM_PROXI also sizes the receivers, RadioTypes,
                // RadioReleases and Descrizioni.proxi.
                this.proxi = new general.t_prg_proxi[MAX_NUM_PROXI];
                for (Byte k17 = 0; k17 < MAX_NUM_PROXI; k17 = (byte)(k17 + 1))
                {
                    proxi[k17] = new general.t_prg_proxi();
                }

                // An int counter is used here, so MAX_NUM_LOGGER is not held to the Byte limit.
                logger = new general.t_logger[MAX_NUM_LOGGER];
                for (int k18 = 0; k18 < MAX_NUM_LOGGER; k18++)
                {
                    logger[k18] = new general.t_logger();
                }

                // One receiver is created per proximity reader slot, sized by MAX_NUM_PROXI.
                this.Ricevitore_viaradio = new general.t_ricevitore[MAX_NUM_PROXI];

                for (Int32 k18 = 0; k18 < MAX_NUM_PROXI; k18 = (Int32)(((Int32)(k18)) + 1))
                {
                    // Only the receiver's arrays are created below. Their elements and the release
                    // strings are not set here.
                    Ricevitore_viaradio[k18] = new general.t_ricevitore();

                    // Sensor, association and firmware-release arrays share
                    // MAX_NUM_SENSORI_RICEVITORE, so one index points to the same sensor in all
                    // three.
                    Ricevitore_viaradio[k18].prg_chiavi_ricevitore = new general.t_prg_chiavi_ricevitore[MAX_NUM_CHIAVI_BS100_BS200];
                    Ricevitore_viaradio[k18].prg_sensori_ricevitore = new general.t_prg_sensori_ricevitore[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[k18].associazioni_terminali = new general.t_associazioni_terminali[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[k18].release_firmware = new String[MAX_NUM_SENSORI_RICEVITORE];
                }

                // The SmartLink tables use fixed counts: 200 numbers of 20 bytes each, 30 macros
                // with two 4-byte parameters, 50 SMS entries, 100 messages, and 4 credit checks.
                // The 200 loop stays within the Byte counter limit.
                NumTelSmartlink = new general.t_numtel_smartlink[200];
                for (Byte k19 = 0; k19 < 200; k19 = (byte)(k19 + 1))
                {
                    // Each SmartLink number gets its own 20-byte buffer and its own options
                    // object.
                    NumTelSmartlink[k19] = new general.t_numtel_smartlink();
                    NumTelSmartlink[k19].numero = new byte[20];
                    NumTelSmartlink[k19].opzioni = new general.t_numtel_smartlink_opz();
                }
                MacroSmartLink = new general.t_macro_smartlink[30];
                for (Byte k20 = 0; k20 < 30; k20 = (byte)(k20 + 1))
                {
                    MacroSmartLink[k20] = new general.t_macro_smartlink();
                    MacroSmartLink[k20].parametro = new byte[4];
                    MacroSmartLink[k20].paramtro2 = new byte[4];
                }
                smsSmartLink = new general.t_sms_smartlink[50];
                for (Byte k21 = 0; k21 < 50; k21 = (byte)(k21 + 1))
                    smsSmartLink[k21] = new general.t_sms_smartlink();

                messaggiSmartLink = new general.t_messaggi_smartlink[100];
                for (Byte k22 = 0; k22 < 100; k22 = (byte)(k22 + 1))
                    messaggiSmartLink[k22] = new general.t_messaggi_smartlink();

                controllocredito = new general.t_credit_check[4];
                for (Byte k23 = 0; k23 < 4; k23 = (byte)(k23 + 1))
                {
                    controllocredito[k23] = new general.t_credit_check();
                    // Credit-check buffers have fixed sizes: 40 bytes for the request, 20 for the
                    // reply number, and 30 for the reply text.
                    controllocredito[k23].num_e_mess_richiesta = new byte[40];
                    controllocredito[k23].numero_risposta = new byte[20];
                    controllocredito[k23].messaggio_risposta = new byte[30];
                }
                // altripar and smartlinkvolume get default instances.
                altripar = new general.t_altri_par_nexus();
                smartlinkvolume = new general.t_smartlink_volume();

                // Both text fields of each programmable event start empty, so string code can use
                // them without checks.
                eventoprogr = new general.t_evento_programmabile[MAX_NUM_PROGRAMMABILE];
                for (Byte k36 = 0; k36 < MAX_NUM_PROGRAMMABILE; k36 = (byte)(k36 + 1))
                {
                    eventoprogr[k36] = new general.t_evento_programmabile();
                    eventoprogr[k36].evprog = "";
                    eventoprogr[k36].Nota = "";
                }

                temporizzatori = new general.t_prg_temporizz[MAX_NUM_TEMPORIZZATORI];
                for (Byte k37 = 0; k37 < MAX_NUM_TEMPORIZZATORI; k37 = (byte)(k37 + 1))
                {
                    // Each timer is created before its event arrays are added.
                    temporizzatori[k37] = new general.t_prg_temporizz();

                    // Each timer and each counter has four start events and four reset events.
                    temporizzatori[k37].evento_di_start = new general.t_evento_temp[4];
                    temporizzatori[k37].evento_reset = new general.t_evento_temp[4];
                }

                // The counter array is sized by SIZE_DATAMESS, like the options and siren
                // patterns.
                contatori = new general.t_prg_contatore[SIZE_DATAMESS];
                // Because the counter array uses SIZE_DATAMESS with a Byte loop, that bound must
                // stay at 255 or less as well.
                for (Byte k49 = 0; k49 < SIZE_DATAMESS; k49 = (byte)(k49 + 1))
                {
                    contatori[k49] = new general.t_prg_contatore();

                    contatori[k49].evento_di_start = new general.t_evento_cont[4];
                    contatori[k49].evento_reset = new general.t_evento_cont[4];
                }

                sirenaled = new general.t_prg_sirena_led[MAX_NUM_SIRENE];
                for (Byte k55 = 0; k55 < MAX_NUM_SIRENE; k55 = (byte)(k55 + 1))
                {
                    // Each siren gets its own LED and siren-off arrays of five entries.
                    sirenaled[k55] = new general.t_prg_sirena_led();
                    sirenaled[k55].led_rosso = new general.t_att_led[5];
                    sirenaled[k55].led_verde = new general.t_att_led[5];
                    sirenaled[k55].sirena_off = new general.t_att_led[5];
                    sirenaled[k55].sirena_off = new general.t_att_led[5];
                }
                // Wired siren programming uses 16 bytes, and the same 16-byte size is used per
                // wireless siren and for the backups.
                this.PrgSirena = new byte[16];
                this.PrgSirenaBKP = new byte[16];
                // The wireless siren records, backups and device flags all use MAX_NUM_SIRENE, so
                // one index refers to the same siren in each.
                this.PrgSirena_VR = new general.t_prgsirena_vr[MAX_NUM_SIRENE];
                this.PrgSirenaBKP_VR = new general.t_prgsirena_vr[MAX_NUM_SIRENE];
                this.SireneViaRadio = new general.t_wls_device[MAX_NUM_SIRENE];
                for (Byte ii = 0; ii < MAX_NUM_SIRENE; ii = (byte)(ii + 1))
                {
                    // These elements are written in place without a new, so this relies on
                    // t_wls_device, t_prgsirena_vr and t_sensvideo_arruolati being value types.
                    SireneViaRadio[ii].is_wireless = false;
                    SireneViaRadio[ii].lettore = 0;
                    PrgSirena_VR[ii].prgsirena = new byte[16];
                    PrgSirenaBKP_VR[ii].prgsirena = new byte[16];
                }
                // Each keypad starts as wired, with reader 0.
                this.TastiereViaRadio = new general.t_wls_device[MAX_NUM_TASTIERE];
                for (Byte ii = 0; ii < MAX_NUM_TASTIERE; ii = (byte)(ii + 1))
                {
                    TastiereViaRadio[ii].is_wireless = false;
                    TastiereViaRadio[ii].lettore = 0;
                }

                // Each video sensor starts not enrolled, at address 0.
                this.SensoriVideoArruolati = new general.t_sensvideo_arruolati[MAX_NUM_SENSORIVIDEO];
                for (Byte ii = 0; ii < MAX_NUM_SENSORIVIDEO; ii = (byte)(ii + 1))
                {
                    SensoriVideoArruolati[ii].is_arruolato = false;
                    SensoriVideoArruolati[ii].indirizzo = 0;
                }
                // The video sensors' programming, which their pages and the panel's reads and writes index: none set.
                general.InizializzaSensoriVideo(ref this.SensoriVideo);
                // Radiointerfaces holds one bit per proximity slot, rounded up plus one byte. It
                // is cleared further down, after the descriptions are sized.
                this.Radiointerfaces = new byte[MAX_NUM_PROXI / 8 + 1];
                // Sized one per proximity slot, the same as the receivers.
                this.RadioTypes = new String[MAX_NUM_PROXI];
                this.RadioReleases = new String[MAX_NUM_PROXI];

                // One serial record per key, MAX_NUM_CHIAVI entries.
                keyserial = new general.t_chiavi_serial[MAX_NUM_CHIAVI];
                for (Byte ii = 0; ii < MAX_NUM_CHIAVI; ii = (byte)(ii + 1))
                    keyserial[ii] = new general.t_chiavi_serial();

                // The GPRS settings get a default instance.
                gprs = new general.t_gprs();

                this.event_lim = new event_gen_t[MAX_NUM_TIPI_EVENTO];

                // Event limits start with zero count, zero window and zero do-not-disturb for
                // every event type.
                for (int i = 0; i < MAX_NUM_TIPI_EVENTO; i++)
                {
                    this.event_lim[i].count = 0;
                    this.event_lim[i].window = 0;
                    this.event_lim[i].do_not_disturb = 0;
                }

                // The software description tables are sized by the MESS_* constants, not by the
                // MAX_NUM_* bounds.
                descSoft = new t_descr_software();

                descSoft.mess_liberi = new general.t_descr[MESS_LIBERI];
                descSoft.mess_modiins = new general.t_descr[MESS_MODIINS];
                descSoft.mess_macro = new general.t_descr[MESS_MACRO];
                descSoft.mess_base = new general.t_descr[MESS_BASE];
                descSoft.mess_casellavocale = new general.t_descr[MESS_CASELLAVOCALE];
                descSoft.mess_zone = new general.t_descr[MESS_ZONE];
                descSoft.mess_partizioni = new general.t_descr[MESS_PARTIZIONI];
                descSoft.mess_codici = new general.t_descr[MESS_CODICI];
                descSoft.mess_chiavi = new general.t_descr[MESS_CHIAVI];
                descSoft.mess_tastiere = new general.t_descr[MESS_TASTIERE];
                descSoft.mess_proxi = new general.t_descr[MESS_PROXI];
                descSoft.mess_supertasti = new general.t_descr[MESS_SUPERTASTI];
                descSoft.mess_base2 = new general.t_descr[MESS_BASE2];
                descSoft.mess_utente = new general.t_descr[MESS_UTENTE];
                descSoft.mess_evento = new general.t_descr[MESS_EVENTO];
                descSoft.mess_liberi2 = new general.t_descr[MESS_LIBERI2];
                // Each user description array is sized by the bound of the table it describes, so
                // index i describes entry i of that table.
                this.Descrizioni = new general.t_descr_user();
                this.Descrizioni.aree = new general.t_descr[MAX_NUM_PARTIZIONI];
                this.Descrizioni.timers = new general.t_descr[MAX_NUM_TIMERS];
                this.Descrizioni.telefono = new general.t_descr[MAX_NUM_TELEFONO];
                this.Descrizioni.modins = new general.t_descr[MAX_NUM_MODI_INS];
                this.Descrizioni.macro = new general.t_descr[MAX_NUM_MACRO];
                this.Descrizioni.chiavi = new general.t_descr[MAX_NUM_CHIAVI];
                this.Descrizioni.codici = new general.t_descr[MAX_NUM_CODICI];
                // Zone descriptions follow MAX_NUM_TERMINALI, not the length of the Zone array.
                this.Descrizioni.zone = new general.t_descr[MAX_NUM_TERMINALI];
                this.Descrizioni.fisici = new general.t_descr[MAX_NUM_TERMINALI_FISICI];
                // Logical descriptions take two entries per logical terminal, the same as
                // descrizioni_par below.
                this.Descrizioni.logici = new general.t_descr[MAX_NUM_TERMINALI_LOGICI * 2];
                this.Descrizioni.tastiere = new general.t_descr[MAX_NUM_TASTIERE];
                this.Descrizioni.proxi = new general.t_descr[MAX_NUM_PROXI];
                this.Descrizioni.expander = new general.t_descr[MAX_NUM_EXPANDER];
                this.Descrizioni.sirene = new general.t_descr[MAX_NUM_SIRENE];
                this.Descrizioni.sensorivideo = new general.t_descr[MAX_NUM_SENSORIVIDEO];
                // Three super key descriptions, a fixed count.
                this.Descrizioni.superkeys = new general.t_descr[3];
                this.Descrizioni.uscitefisse = new general.t_descr[MAX_NUM_USCITE_FISSE];
                // SmartLink descriptions use MAX_NUM_SMARTLINK, not the fixed count of 200 used
                // for NumTelSmartlink.
                this.Descrizioni.smartlink = new general.t_descr[MAX_NUM_SMARTLINK];
                this.Descrizioni.eventiprogrammabili = new general.t_descr[MAX_NUM_PROGRAMMABILE];

                // The voice buffer is SIZE_DATA_FLASH bytes. It is split into MAX_NUM_MESSAGGI
                // records of SIZE_DATAMESS bytes each, which the last loop reads.
                this.MessaggiVocali.buffmsg = new byte[SIZE_DATA_FLASH];
                // The final loop reads byte (i * SIZE_DATAMESS + 9), so the bounds must keep
                // (MAX_NUM_MESSAGGI - 1) * SIZE_DATAMESS + 9 below SIZE_DATA_FLASH. For example, 4
                // records of 16 bytes need at least 58 bytes. The sum is passed to Convert.ToByte,
                // which throws OverflowException above 255, so each record's byte 9 must be zero
                // for construction to finish.
                this.MessaggiVocali.messaggi = new general.t_messaggi[MAX_NUM_MESSAGGI];

                // Output address tables: 16 bytes for switching on and 8 for switching off.
                OutAddrOn = new byte[16];
                OutAddrOff = new byte[8];

                // Pattern arrays are only allocated here. Their elements are not constructed.
                PatternSirene = new general.T_PatternSirena[SIZE_DATAMESS];
                PatternSireneBKP = new general.T_PatternSirena[SIZE_DATAMESS];
                
                
				
			
				
                // Two description strings per logical terminal, the same count as
                // Descrizioni.logici. All start null.
                this.descrizioni_par = new String[MAX_NUM_TERMINALI_LOGICI * 2];
                this.vettfisici_par = new byte[MAX_NUM_TERMINALI_FISICI];
                this.vettdescrizioni_par = new byte[MAX_NUM_TERMINALI_FISICI];
				
                // Sets every byte of Radiointerfaces to zero, so no proximity slot is marked.
                // Length is MAX_NUM_PROXI / 8 + 1.
                for (Byte k50 = 0; k50 < (Radiointerfaces.Length); k50 = (byte)(k50 + 1))
                {
                    Radiointerfaces[k50] = 0;
                }

                // Staging buffer for the file read. It starts at all zeros, so any byte not read
                // stays zero.
                Byte[] messaggi2 = new Byte[SIZE_DATA_FLASH];

                // The outer catch is empty. If LinguaCorrente is null, ToUpper throws, the catch
                // swallows it without a message, and the voice buffer stays all zeros.
                try
                {
                    // Lingua holds a file name starting with a backslash. It is appended to
                    // path_msg further down.
                    String Lingua = "";

                    // The language match ignores case. Each _LORVIVO name uses the same file as
                    // its plain language.
                    switch (DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                        case "ITALIANO_LORVIVO":
                            // 5.0 and 5.1 share the _5 file, and 2.0 and 2.1 share the _2 file. If
                            // no firmware case matches, Lingua stays empty, the path becomes
                            // path_msg alone, the Exists check on it fails, and the buffer stays
                            // all zeros.
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    Lingua = @"\messaggiIT.dat";
                                    break;
                                case "2.0":
                                    Lingua = @"\messaggiIT_2.dat";
                                    break;
								case "2.1":
                                    Lingua = @"\messaggiIT_2.dat";
                                    break;
                                case "3.0":
                                    Lingua = @"\messaggiIT_3.dat";
                                    break;
                                case "4.0":
                                    Lingua = @"\messaggiIT_4.dat";
                                    break;
                                case "5.0":
                                    Lingua = @"\messaggiIT_5.dat";
                                    break;
                                case "5.1":
                                    Lingua = @"\messaggiIT_5.dat";
                                    break;
                                case "6.0":
                                    Lingua = @"\messaggiIT_6.dat";
                                    break;
                            }

                            break;

                        case "ENGLISH":
                        case "ENGLISH_LORVIVO":
                            // English has its own file for every firmware listed. 2.0 and 2.1
                            // share one file, and so do 5.0 and 5.1.
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    Lingua = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    Lingua = @"\messaggiEN_2.dat";
                                    break;
                                case "2.1":
                                    Lingua = @"\messaggiEN_2.dat";
                                    break;
                                case "3.0":
                                    Lingua = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    Lingua = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    Lingua = @"\messaggiEN_6.dat";
                                    break;
                            }

                            break;

                        case "ESPANOL":
                        case "ESPANOL_LORVIVO":
                            // Spanish has its own file only for 2.x firmware. Every other firmware
                            // falls back to the English file.
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    Lingua = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    Lingua = @"\messaggiES_2.dat";
                                    break;
                                case "2.1":
                                    Lingua = @"\messaggiES_2.dat";
                                    break;
                                case "3.0":
                                    Lingua = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    Lingua = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    Lingua = @"\messaggiEN_6.dat";
                                    break;
                            }

                            break;

                        case "PORTUGUES":
                        case "PORTUGUES_LORVIVO":
                            // Portuguese has its own file only for 2.x firmware. Every other
                            // firmware falls back to the English file.
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    Lingua = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    Lingua = @"\messaggipor_2.dat";
                                    break;
                                case "2.1":
                                    Lingua = @"\messaggipor_2.dat";
                                    break;
                                case "3.0":
                                    Lingua = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    Lingua = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    Lingua = @"\messaggiEN_6.dat";
                                    break;
                            }

                            break;

                        default:
                            // Any other language uses the English files.
                            switch (Firmware.Substring(0, 3))
                            {
                                case "1.0":
                                    Lingua = @"\messaggiEN.dat";
                                    break;
                                case "2.0":
                                    Lingua = @"\messaggiEN_2.dat";
                                    break;
                                case "2.1":
                                    Lingua = @"\messaggiEN_2.dat";
                                    break;
                                case "3.0":
                                    Lingua = @"\messaggiEN_3.dat";
                                    break;
                                case "4.0":
                                    Lingua = @"\messaggiEN_4.dat";
                                    break;
                                case "5.0":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "5.1":
                                    Lingua = @"\messaggiEN_5.dat";
                                    break;
                                case "6.0":
                                    Lingua = @"\messaggiEN_6.dat";
                                    break;
                            }

                            break;
                    }

                    try
                    {
                        // The file name already starts with a backslash, so path_msg must not end
                        // with one. For example, "msg" plus "\messaggiEN_5.dat" gives
                        // "msg\messaggiEN_5.dat". File.Exists returns false instead of throwing
                        // when the path cannot be checked.
                        if (System.IO.File.Exists(DatiGlobali.path_msg + @Lingua))
                        {
                            // The file is opened read-only. If it disappears between the Exists
                            // check and this call, the FileStream constructor throws and the inner
                            // catch shows the message.
                            System.IO.FileStream fs = new System.IO.FileStream(DatiGlobali.path_msg + @Lingua, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            if (fs != null)
                            {
                                // loop3 is both the file offset and the buffer index, since the
                                // file is read from its first byte.
                                Int32 loop3 = 0;

                                // The loop always runs SIZE_DATA_FLASH times, whatever the file
                                // length. At end of file ReadByte returns -1, Convert.ToByte
                                // throws, and the empty catch leaves that byte at zero. A shorter
                                // file therefore fills the rest of the buffer with zeros, and
                                // extra bytes in a longer file are ignored.
                                while (loop3 < SIZE_DATA_FLASH)
                                {
                                    try
                                    {
                                        // ReadByte returns an int, so a successful read always
                                        // fits in a byte. Only the end-of-file value -1 fails the
                                        // conversion.
                                        messaggi2[loop3] = System.Convert.ToByte(fs.ReadByte());
                                    }
                                    catch
                                    {
                                    }
                                    // Each byte is copied to the voice buffer even when the read
                                    // failed, so buffmsg always holds exactly SIZE_DATA_FLASH
                                    // bytes.
                                    MessaggiVocali.buffmsg[loop3] = messaggi2[loop3];

                                    loop3 = loop3 + 1;
                                }
                                // The per-byte catch stops read errors from leaving the loop, so
                                // the stream is closed whenever it was opened.
                                fs.Close();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An error while opening the file is shown to the user, and the voice
                        // buffer keeps whatever bytes were copied before the error.
                        MessageBox.Show(e.Message);
                    }
                }
                catch
                {
                }

                // Runs even when no file was read, in which case every record gives 0. Record i
                // starts at i * SIZE_DATAMESS. Its bytes 8 and 9 form a little-endian value: low
                // byte 8 plus byte 9 times 256. For example, bytes 3 and 0 give 3.
                for (Int32 i = 0; i < MAX_NUM_MESSAGGI; i++)
                    MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(MessaggiVocali.buffmsg[i * SIZE_DATAMESS + 8] + (MessaggiVocali.buffmsg[i * SIZE_DATAMESS + 9] * 256));
            }
        }

    }
}
