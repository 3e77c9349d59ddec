/*
 * Defines the value-type records that carry this program's programming, status and description
 * data, nested into one another; there are no methods, so all behaviour lies in whatever code
 * fills and reads these fields. For example, t_prg_tastiere embeds image and map records,
 * T_PwrStatusComplete wraps the power registers, and t_struct_evento_4 gathers the per-event
 * phone, message, output and macro bytes. Every type is marked with sequential layout, so wherever
 * one is marshaled its fields follow declaration order with natural alignment. Only
 * T_Centrale.options declares a fixed marshaled length. Array and string fields are null in a
 * default instance and must be allocated before indexing; copying a record copies array
 * references, not array contents.
 */
using System;
using System.Runtime.InteropServices;


namespace Centrale7
{
    public partial class general
    {
        #region struct
        /// <summary>
        /// Settings for one terminal. Being a struct, assigning it to a local makes a copy, so
        /// scalar edits on that copy do not reach the array element until written back, while the
        /// soglie array is shared by both copies.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_terminals
        {
            /// <summary>
            /// No length is declared, so the code that allocates this array decides how many
            /// entries there are; it is null in a default instance.
            /// </summary>
            public byte[] soglie;
            public byte bilanciamento;
            public byte livelli_1;
            public byte livelli_2;
            public byte livelli_3;
            public byte tempo_mono;
            public t_opt_out opt_out;
            public byte tipo_term;
            /// <summary>
            /// Under default interop marshaling a bool field in a sequential struct takes four
            /// bytes rather than one.
            /// </summary>
            public bool presente;
        };

        /// <summary>
        /// Counter settings with the same shape as t_prg_temporizz: a numeric setting, a
        /// start-event list, a reset-event list and a one-byte option wrapper, with UInt16 in place
        /// of that struct's single tempo field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_contatore
        {
            /// <summary>
            /// As UInt16, both num_impulsi and tempo_autoreset span 0..65535; nothing here narrows
            /// that range.
            /// </summary>
            public UInt16 num_impulsi;
            public UInt16 tempo_autoreset;
            /// <summary>
            /// Both event lists are arrays of t_evento_cont and are null until allocated; their
            /// lengths are independent of each other.
            /// </summary>
            public t_evento_cont[] evento_di_start;
            public t_evento_cont[] evento_reset;

            public t_opt_tempo opzioni;
        };

        /// <summary>
        /// Its layout matches t_evento_temp field for field, but as separate types one cannot be
        /// assigned to the other without copying evento_fronte across.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_evento_cont
        {
            public UInt16 evento_fronte;
        };

        /// <summary>
        /// A one-byte wrapper; the compiler rejects a plain byte or another wrapper in its place,
        /// while the marshaled size stays one byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_opt_tempo
        {
            public byte free;
        };

        /// <summary>
        /// The single-string element used by every array in t_descr_software and t_descr_user;
        /// descrizione is null until assigned, even in a newly allocated array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_descr
        {
            public string descrizione;
        };

        /// <summary>
        /// The three SN bytes are kept as separate fields; this struct does not combine them into
        /// one number.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_chiavi_ricevitore
        {
            public byte SN1;
            public byte SN2;
            public byte SN3;
            public byte Mode;   //0 singola pressione; 1 pressione prolungata
        };
        /// <summary>
        /// Thirty byte fields, data1 to data30, laid out back to back; with only bytes there is no
        /// padding, so the record is exactly 30 bytes. The declaration gives no byte its own
        /// meaning.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_sensori_ricevitore
        {
            public byte data1;
            public byte data2;
            public byte data3;
            public byte data4;
            public byte data5;
            public byte data6;
            public byte data7;
            public byte data8;
            public byte data9;
            public byte data10;
            public byte data11;
            public byte data12;
            public byte data13;
            public byte data14;
            public byte data15;
            public byte data16;
            public byte data17;
            public byte data18;
            public byte data19;
            public byte data20;
            public byte data21;
            public byte data22;
            public byte data23;
            public byte data24;
            public byte data25;
            public byte data26;
            public byte data27;
            public byte data28;
            public byte data29;
            public byte data30;            
            
        };

        /// <summary>
        /// Three independent byte fields, three bytes in all under sequential layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_associazioni_terminali
        {
            public byte Terminale1;
            public byte Terminale2;
            public byte Terminale3;

        };
        /// <summary>
        /// Seven byte fields, seven bytes in all with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_ric_dati_extra
        {
            public byte data1;
            public byte data2;
            public byte data3;
            public byte data4;
            public byte data5;
            public byte data6;
            public byte data7;

        };
        /// <summary>
        /// Combines three per-item arrays with one fixed extra block. The three arrays have no
        /// declared or shared length and are null until allocated.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_ricevitore
        {
            public t_prg_chiavi_ricevitore[] prg_chiavi_ricevitore;
            public t_prg_sensori_ricevitore[] prg_sensori_ricevitore;
            public t_associazioni_terminali[] associazioni_terminali;

            /// <summary>
            /// A nested value rather than an array, so it exists with all seven bytes zero even in
            /// a default instance.
            /// </summary>
            public t_ric_dati_extra ric_dati_extra;
            
            public bool dati;
            /// <summary>Tipo del ricevitore: sceglie le tabelle dei sensori di frmAnalisiCampo.</summary>
            public byte TipoRicevitore;
        }

        /// <summary>
        /// 108 image buffers named by skin 1..3, index 0..8, S or G, and JPG or GIF, giving 3 × 9 ×
        /// 2 × 2 = 108 fields. They are grouped in the order S_JPG, G_JPG, S_GIF, G_GIF, each block
        /// ordered by skin and then index, so a new field must follow the same naming scheme to
        /// keep the blocks aligned.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_grafica_alien
        {
            /// <summary>
            /// Each buffer is null until filled; the declaration places no limit on its length.
            /// </summary>
            public byte[] Skin1_0_S_JPG;
            public byte[] Skin1_1_S_JPG;
            public byte[] Skin1_2_S_JPG;
            public byte[] Skin1_3_S_JPG;
            public byte[] Skin1_4_S_JPG;
            public byte[] Skin1_5_S_JPG;
            public byte[] Skin1_6_S_JPG;
            public byte[] Skin1_7_S_JPG;
            public byte[] Skin1_8_S_JPG;
            public byte[] Skin2_0_S_JPG;
            public byte[] Skin2_1_S_JPG;
            public byte[] Skin2_2_S_JPG;
            public byte[] Skin2_3_S_JPG;
            public byte[] Skin2_4_S_JPG;
            public byte[] Skin2_5_S_JPG;
            public byte[] Skin2_6_S_JPG;
            public byte[] Skin2_7_S_JPG;
            public byte[] Skin2_8_S_JPG;
            public byte[] Skin3_0_S_JPG;
            public byte[] Skin3_1_S_JPG;
            public byte[] Skin3_2_S_JPG;
            public byte[] Skin3_3_S_JPG;
            public byte[] Skin3_4_S_JPG;
            public byte[] Skin3_5_S_JPG;
            public byte[] Skin3_6_S_JPG;
            public byte[] Skin3_7_S_JPG;
            public byte[] Skin3_8_S_JPG;
            public byte[] Skin1_0_G_JPG;
            public byte[] Skin1_1_G_JPG;
            public byte[] Skin1_2_G_JPG;
            public byte[] Skin1_3_G_JPG;
            public byte[] Skin1_4_G_JPG;
            public byte[] Skin1_5_G_JPG;
            public byte[] Skin1_6_G_JPG;
            public byte[] Skin1_7_G_JPG;
            public byte[] Skin1_8_G_JPG;
            public byte[] Skin2_0_G_JPG;
            public byte[] Skin2_1_G_JPG;
            public byte[] Skin2_2_G_JPG;
            public byte[] Skin2_3_G_JPG;
            public byte[] Skin2_4_G_JPG;
            public byte[] Skin2_5_G_JPG;
            public byte[] Skin2_6_G_JPG;
            public byte[] Skin2_7_G_JPG;
            public byte[] Skin2_8_G_JPG;
            public byte[] Skin3_0_G_JPG;
            public byte[] Skin3_1_G_JPG;
            public byte[] Skin3_2_G_JPG;
            public byte[] Skin3_3_G_JPG;
            public byte[] Skin3_4_G_JPG;
            public byte[] Skin3_5_G_JPG;
            public byte[] Skin3_6_G_JPG;
            public byte[] Skin3_7_G_JPG;
            public byte[] Skin3_8_G_JPG;
            /// <summary>
            /// The GIF half starts here and mirrors the 54 JPG fields above with the same skin and
            /// index order.
            /// </summary>
            public byte[] Skin1_0_S_GIF;
            public byte[] Skin1_1_S_GIF;
            public byte[] Skin1_2_S_GIF;
            public byte[] Skin1_3_S_GIF;
            public byte[] Skin1_4_S_GIF;
            public byte[] Skin1_5_S_GIF;
            public byte[] Skin1_6_S_GIF;
            public byte[] Skin1_7_S_GIF;
            public byte[] Skin1_8_S_GIF;
            public byte[] Skin2_0_S_GIF;
            public byte[] Skin2_1_S_GIF;
            public byte[] Skin2_2_S_GIF;
            public byte[] Skin2_3_S_GIF;
            public byte[] Skin2_4_S_GIF;
            public byte[] Skin2_5_S_GIF;
            public byte[] Skin2_6_S_GIF;
            public byte[] Skin2_7_S_GIF;
            public byte[] Skin2_8_S_GIF;
            public byte[] Skin3_0_S_GIF;
            public byte[] Skin3_1_S_GIF;
            public byte[] Skin3_2_S_GIF;
            public byte[] Skin3_3_S_GIF;
            public byte[] Skin3_4_S_GIF;
            public byte[] Skin3_5_S_GIF;
            public byte[] Skin3_6_S_GIF;
            public byte[] Skin3_7_S_GIF;
            public byte[] Skin3_8_S_GIF;
            public byte[] Skin1_0_G_GIF;
            public byte[] Skin1_1_G_GIF;
            public byte[] Skin1_2_G_GIF;
            public byte[] Skin1_3_G_GIF;
            public byte[] Skin1_4_G_GIF;
            public byte[] Skin1_5_G_GIF;
            public byte[] Skin1_6_G_GIF;
            public byte[] Skin1_7_G_GIF;
            public byte[] Skin1_8_G_GIF;
            public byte[] Skin2_0_G_GIF;
            public byte[] Skin2_1_G_GIF;
            public byte[] Skin2_2_G_GIF;
            public byte[] Skin2_3_G_GIF;
            public byte[] Skin2_4_G_GIF;
            public byte[] Skin2_5_G_GIF;
            public byte[] Skin2_6_G_GIF;
            public byte[] Skin2_7_G_GIF;
            public byte[] Skin2_8_G_GIF;
            public byte[] Skin3_0_G_GIF;
            public byte[] Skin3_1_G_GIF;
            public byte[] Skin3_2_G_GIF;
            public byte[] Skin3_3_G_GIF;
            public byte[] Skin3_4_G_GIF;
            public byte[] Skin3_5_G_GIF;
            public byte[] Skin3_6_G_GIF;
            public byte[] Skin3_7_G_GIF;
            public byte[] Skin3_8_G_GIF;

            
        };
        /// <summary>
        /// Holds one image as a byte array; null until assigned.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_image_alien
        {
            public byte[] img;
        };
        /// <summary>
        /// Holds one icon's raw bytes; the field declares no length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_icon_16x20
        {
            public byte[] dati;
        };

        /// <summary>
        /// Sixteen description arrays of t_descr, one per message category. Each array and each
        /// element's string must be allocated separately.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_descr_software
        {
            public t_descr[] mess_liberi;                           //Descrizioni relative a "messaggi di testo" su tastiere/display   
            public t_descr[] mess_modiins;
            public t_descr[] mess_macro;                           //Descrizioni delle macro   
            public t_descr[] mess_base;
            public t_descr[] mess_casellavocale;
            public t_descr[] mess_zone;                            //Descrizioni relative a zone      
            public t_descr[] mess_partizioni;                       //Descrizioni relative a partizioni
            public t_descr[] mess_codici;                           //Descrizioni relative a codici      
            public t_descr[] mess_chiavi;                           //Descrizioni relative a chiavi      
            public t_descr[] mess_tastiere;                         //Descrizioni relative a tastiere      
            public t_descr[] mess_proxi;                            //Descrizioni relative a proxi  
            public t_descr[] mess_supertasti;                       //Descrizioni relative a supertasti  
            public t_descr[] mess_base2;
            public t_descr[] mess_utente;
            public t_descr[] mess_evento;
            public t_descr[] mess_liberi2;                           //Descrizioni relative a "messaggi di testo" su tastiere/displa
        };

        /// <summary>
        /// Nineteen description arrays of t_descr. Their lengths are independent and are set by
        /// whatever code allocates them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct t_descr_user
        {
            public t_descr[] aree;
            public t_descr[] timers;
            public t_descr[] telefono;
            public t_descr[] modins;
            public t_descr[] macro;
            public t_descr[] chiavi;
            public t_descr[] codici;
            public t_descr[] zone;
            public t_descr[] fisici;
            public t_descr[] logici;
            public t_descr[] tastiere;
            public t_descr[] proxi;
            public t_descr[] expander;
            public t_descr[] sirene;
            public t_descr[] superkeys;
            public t_descr[] uscitefisse;
            public t_descr[] smartlink;
            public t_descr[] sensorivideo;
            public t_descr[] eventiprogrammabili;
        }

        //NEXUS: SMARTLAN
        [StructLayout(LayoutKind.Sequential)]
        public struct T_SmartLan_Email
        {
            public int ID;
            public bool Sel;
            public byte Mode;
            /// <summary>
            /// An int, unlike the string addresses held in T_AddressBook.EMail.
            /// </summary>
            public int Address;
            public string Body;
            public bool InsLog; //Abilita/Disabilita inserimento messaggio nel LOG
            public string Attachment;
            public string IDWebCam;
            public string Preset1;
            public string Preset2;
            public string Store;
        }

        //NEXUS: SMARTLAN
        [StructLayout(LayoutKind.Sequential)]
        public struct T_SmartLan
        {
            public string Mac;
            public string BootProto;
            public int Protocollo;
            public string Media;
            public string IP;
            public string Netmask;
            public string Broadcast;
            public string Gateway;
            public string DNS;            
            public string Server;
            public string From;
            /// <summary>
            /// Port is the one port kept as an int; MailServerPort, WebServerPort and SSLPort below
            /// are strings.
            /// </summary>
            public int Port;
            public string NomeUtente;
            public string Password;
            public string ObjectEmailMessage;
            public string MailServerAddress;
            public string MailServerNomeUtente;
            public string MailServerPassword;
            public string MailServerPort;
            public string MailSender;
            public string MailChkAuth;
            public string MailTLSSSL;
            public string MailTimeout;

            /// <summary>
            /// The address book and the two e-mail lists are separate arrays with no shared length.
            /// </summary>
            public T_AddressBook[] AddressBook;
            /// <summary>
            /// EMailA and EMailR have the same element type but are separate arrays, so changing an
            /// entry in one leaves the other untouched.
            /// </summary>
            public T_SmartLan_Email[] EMailA;
            public T_SmartLan_Email[] EMailR;
            public byte DynDNSType;
            public string DynDNSDomainName;
            public string DynDNSUsername;
            public string DynDNSPassword;
            public string DynDNSRefresh;
            public string WebServerPort;
            public string SSLPort;
            /// <summary>
            /// A bool; its default in a new instance is false.
            /// </summary>
            public bool bSchedaLetta;
            public string VersioneHW;
            public string Timeout;
            public string MailSTARTTLS;
            public string ServerNTP;
            public string TimeNTP;
            public string TimeZoneNTP;
            public string TimeZoneDescNTP;
            public bool AbilitazioneUPNP;
        };

        //ATOMOS: E02 EMAIL
        [StructLayout(LayoutKind.Sequential)]
        public struct T_AddressBook
        {
            public int ID;
            public string EMail;
            public string Nome;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_pre_post_trigger
        {
            public byte n_frames;
            public byte frames_rate;
            public byte risoluzione;
            public byte qualita;
            public byte zoom;
            public byte audio;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_video_event
        {
            public UInt16 num_evento;
            public t_pre_post_trigger post_trigger;
            public t_video_event_options event_options;
            public byte intensita_illuminatore;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_video_gen_options
        {
            public byte day_night_auto;
            public byte ligth_frequency;
            public byte flip;
            public byte mirror;
            public byte free;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_video_event_options
        {
            public byte bianco_nero;
            public byte illuminatore;
            public byte pre_trigger;
            public byte post_trigger;
            public byte free;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_video_gen
        {
            public byte exposure;
            public byte ligth_frequency;
            public byte saturation;
            public byte brightness;
            public byte contrast;
            public byte term_fisico;
            public t_pre_post_trigger pre_trigger;
            public t_video_gen_options video_gen_options;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_video
        {
            public UInt16 aree;
            public t_prg_video_gen video_gen;
            public t_prg_video_event[] video_events;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_wls_pgm_data
        {
            public byte sensitivity;
            public byte type_amp;
            public bool inviato;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct T_FaultRegister
        {
            public byte BATT_internal_R;
            public byte BATT_low_voltage;
            public byte BATT_short_circuit;
            public byte BATT_disconnected;
            public byte Mains_Fault;
            public byte OVER_current;
            public byte OVER_heated;
            public byte GND_Fault;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_StatusRegister
        {
            public byte Main_RT;
            public byte BATT_in_charge;
            public byte BATT_charger_limited;
            public byte BATT_oversink;
            public byte BATT_low_voltage_rt;
            public byte BATT_disconnect_rt;
            public byte VOUT_Reduced_by_THT;
            public byte empty_1;
        };
        [StructLayout(LayoutKind.Sequential)]
        public struct T_SupplierAnswer
        {
            public byte command;
            public byte command_n;
            public UInt16 batt_charger_temperature;
            public UInt16 diodes_temperature;
            public UInt16 battery_temperature;
            public UInt16 R_BATT;
            public UInt16 V_BATT;
            public UInt16 I_SOURCE_BATT;
            public UInt16 I_CHARGE_BATT;
            public UInt16 I_OUT;
            public UInt16 V_OUT;
            public UInt16 V_SW;
            public T_FaultRegister FaultRegister;
            public T_StatusRegister StatusRegister;
            /// <summary>
            /// The last field, at offset 38, so it follows every other value in the layout.
            /// </summary>
            public UInt16 Cksum;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_ControlledOut
        {
            public UInt16 VoltageValue;
            public UInt16 CurrentValue;
            public byte overcurrent;
            public byte overvoltage;
            public byte undervoltage;
            public byte shortcirc;
            public byte count_voltage_sample;//new 1.21
            public byte count_current_sample;//new 1.21
            public byte EnableRT; //new 1.21
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct T_ValueString
        {
            public string Volt;
            public string Curr;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_GeneralFaultFlags
        {
		    public byte res_interna_batt;
		    public byte short_circuit_batt;
		    public byte disconnected_batt;
		    public byte power_overload;
		    public byte power_over_heated;
		    public byte gnd_fault;
		    public byte overvoltage_1;
		    public byte overvoltage_2;
		    public byte overvoltage_3;
		    public byte overvoltage_bus;
		    public byte undervoltage_1;
		    public byte undervoltage_2;
		    public byte undervoltage_3;
		    public byte undervoltage_bus;
		    public byte short_circuit_1;
		    public byte short_circuit_2;
		    public byte short_circuit_3;
		    public byte short_circuit_bus;
		    public byte overload_1;
		    public byte overload_2;
		    public byte overload_3;
		    public byte overload_bus;
		    public byte not_answer_supplier;
		    public byte mains_fault;
		    public byte batt_low_voltage;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_PwrStatusComplete
        {
            public T_GeneralFaultFlags GeneralFaultFlags;
            public T_ControlledOut[] ControlledOut;
            public T_SupplierAnswer SupplierAnswer;//new 1.21
            public T_ValueString[] ValueString;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_timers
        {
            public t_timerange[] week_days;
            public t_exception[] exceptions;
            public UInt16 Aree;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_telecamere_onvif
        {
            public int id;
            public string descrizione;
            public string ip;
            public int porta;
            public string username;
            public string password;
            public string profile_token;
            public string profile_name;
            public int idprofilo;
            public int freq;
            public int pre;
            public int post;
            public string snapshot_uri;
            public string stream_uri;
            public bool isSSL;
            public string ptz;
            public string sProfiliLetti;
            public string[] ListaPreset;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_exception
        {
            public byte mese_start;
            public byte giorno_start;
            public byte mese_stop;
            public byte giorno_stop;
            public t_timerange giorno;
        };


        [StructLayout(LayoutKind.Sequential)]
        public struct t_icona
        {
            public string descrizione;
            public t_icon_16x20 DatiIco;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct T_eep_option
        {
            public byte option;
        };


        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_zones
        {
            public UInt16 Aree;
	        public byte tipo_zona;
	        public byte opzioni;
	        public byte opzioni1;
	        public byte cicli;
	        public byte durata;
	        public byte sensibilita;
            public byte impulsi;
        };
        

        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_tastiere
        {
            public UInt16 aree;
            public t_macro_tast[] tasti_funzione;
            public byte flags;
            public byte TipoTastiera;
            public t_image_alien[] img_alien_S_1;
            public t_image_alien[] img_alien_S_2;
            public t_image_alien[] img_alien_S_3;
            public t_image_alien[] img_alien_G_1;
            public t_image_alien[] img_alien_G_2;
            public t_image_alien[] img_alien_G_3;               
            /// <summary>
            /// An int rather than a byte, unlike the other settings in this record.
            /// </summary>
            public int skin;
            public t_maps_ALIEN[] MapAlien;
            public t_mapobject_ALIEN[] MapObjectAlien;
        };

        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_proxi
        {
            public UInt16 aree;
            public t_macro_code mod_ins_rosso;
            public t_macro_code mod_ins_giallo;
            public t_macro_code mod_ins_verde;
            public t_macro_code mod_ins_blu;
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct T_prg_aree
        {
            public byte tempo_uscita;
            public byte tempo_ingresso;
            public byte tempo_ingresso2;
            public byte tempo_preavviso;
            public byte tempo_and;
            public byte tempo_ronda;
            public t_opt_area opzioni;
            
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct t_opt_area
        {
            public byte timer;
            public byte non_usato;   
            public byte autoreset;
            public byte self_arm;       //auto-inserimento
            public byte reset_tel;      //reset da telefono
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct opzioni_tel
        {
            public byte ascolto;
            public byte listening;
            public byte free1;
            public byte free2;
            public byte free3;
            public byte free4;
            public byte free5;
            public byte free6;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_numtel_data
        {
            public byte tipo;
            public byte listen_time;
            public string codice_cliente;
            public opzioni_tel opzioni;
            public byte criptazione;
            public string chiave;
            public bool Esa;	//ESA 001 o ESA 007
        }

        //Nexus//SMARTLINK
        [StructLayout(LayoutKind.Sequential)]
        public struct t_numtel_smartlink_opz
        {
            public byte deviazione; //[0]/[1] Dev disattivata/attivata da questo numero
            public byte lista_nera_in; //[0]/[1] Lista nera in entrata disattivata/attivata da questo numero
            public byte lista_nera_out; //[0]/[1] Lista nera in uscita disattivata/attivata da questo numero
            public byte rifiuta; //[0]/[1] rifiuta la chiamata se il chiamante è in lista nera in  disattivata/attivata da questo numero
        }

        //Nexus//SMARTLINK
        [StructLayout(LayoutKind.Sequential)]
        public struct t_numtel_smartlink
        {
            public string nome;
            public byte[] numero; //numero completo
            /// <summary>
            /// macro_index fits a byte, since 16 ≤ 255, but code_index needs UInt16 because 2000
            /// exceeds 255.
            /// </summary>
            public byte macro_index; //(/0 = none, 1..16 = macro index)
            public UInt16 code_index; //0 = none, 1..2000 = code index
            public t_numtel_smartlink_opz opzioni;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_numtel
        {
            public string numero;	
            public t_numtel_data data;
            public UInt16 aree;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_opt_out
        {
            public byte opzioni;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_evento
        {
            public string descrizione;
            /// <summary>
            /// Each of these two UInt16 fields carries a compound name, so a single field holds the
            /// value both halves of its name describe.
            /// </summary>
            public UInt16 numtelOn_classCode;
            public UInt16 numtelOff_loggable;
            
            
            /// <summary>
            /// Worked value: 0x60 sets only bits 5 and 6, so the call is interrupted after a
            /// restart and at the first confirmation, and the low attempt bits read 0.
            /// </summary>
            public byte mess_att_rip_auto;
		                        //Bit [0..4] Nr. di tentativi per i tel. On da 0 a 30...
		                        //Bit [0..3] Nr. di tentativi per i tel. Off da 0 a 15...
		                        //Bit [4] - 1 -> Abilita ripetizione automatica dopo la richiamata,
		                        //0 -> Disabilita ripetizione automatica dopo la richiamata
		                        //Bit [5] Interrompi al riavvio 1  -> Interrompe la richiamata dopo il riavvio, 0 -> Non interrompe la richiamata
		                        //Bit [6] Solo fallimenti 1  -> Interrompe la richiamata alla prima conferma, 0 -> Non interrompe la richiamata
		                        //Bit [7] Verifica Solo Tastiera 1 -> Richiamata (se aree partizionate) solo sulle tastiere assegnate all'area
                                     //0 -> Richiamata (se aree partizionate) sul sistema intero

            public byte messaggio_tipo;
	                        //Bit [0..3] Messaggio in chiamata di allarme  //0 NO messag.; 1 messaggio tono;    //2-4 Messaggio vocale     //8 SMS?     //15 nessuno messaggio
	                        //Bit [4..7] Messaggio in chiamata di ripristino  //0 NO messag.; 1 messaggio tono;    //2-4 Messaggio vocale     //8 SMS?     //15 nessuno messaggio

            public byte messaggio_a;
	                        //Bit [0..4]	Secondo numero del Messaggio vocale in chiamata ALLARME /   0 Nessun messagg.; 1 Messaggio tono;   2-4...
            
            public byte messaggio_b;
	                        //Bit [0..4]	Secondo numero del Messaggio vocale in chiamata RIPRISTINO / 0 Nessun messagg.; 1 Messaggio tono;   2-4...
            
            public byte uscita_on;
                        //Macro Classe ON Evento (scegli macro;   0 per macro classe nessuna)
                        
            public byte uscita_off;
                        //Macro Classe OFF Evento (scegli macro;   0 per macro classe nessuna)
            
            public byte event_code_att;
	                       //Ack (Acknowledged) - (Attivazione) Event Code
            
            public byte event_code_rip;


            /// <summary>
            /// output_added_on is UInt16 (0..65535) while output_added_off is a byte (0..255);
            /// t_struct_evento_4 keeps the same pair of types.
            /// </summary>
            public UInt16 output_added_on;
                        //Output Added ON
                        
            public byte output_added_off;
                        //Output Added OFF
            
            public byte scelta_sia;	//s.i.a. id
            
            /// <summary>
            /// Worked value: 0x35 is binary 0011 0101, giving bits 0..1 = 1 (flashing sound), bits
            /// 2..3 = 1 (4 minutes) and bits 4..7 = 3 for the pattern.
            /// </summary>
            public byte pattern_sirena;
                        //Bit [0..1] lampeggio  (0 - suono costante; 1 - suono lampeggiante 2 - lampeggio alternato)
		                //Bit [2..3] durata  (0 - sempre; 1 - 4 minuti; 2 - 12 minuti)
		                //Bit [4..7] pattern
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_macro_tast_opt
        {
            public byte opzioni;
        };
        [StructLayout(LayoutKind.Sequential)]
        public struct t_macro_tast
        {
            public byte tipo;
            public byte parametro;
            public t_macro_tast_opt opzioni;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_macro
        {
            public byte icona; //NEXUS EVENTI
        };


        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_mod_ins
        {
            public byte[] modo;
            public byte icona;
            public byte uscita;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_ep_expander_presenti
        {
            public ulong presenti;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct eep_exp_wireless
        {
            public ulong abilitati;
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_uscite
        {
            public byte tempo_mono;
            public t_opt_out opt_out;
        }
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_sirena_led
        {
            public t_att_led[] led_verde;
            public t_att_led[] led_rosso;
            public t_att_led[] sirena_off;
            public t_att_led[] unused;
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_logger_type
        {
            public byte data;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_logger
        {
            /// <summary>
            /// A 32-bit unsigned counter, so its range is 0..4294967295.
            /// </summary>
            public uint event_time;

            /// <summary>
            /// The number sits in bits 0..10, read as mask &amp; 0x07FF with a maximum of 2047.
            /// Example: 0x8005 gives number 5 with only bit 15 set among the upper flags.
            /// </summary>
            public UInt16 mask; // bit field
            /* [bit 0-10] number*/
            /* [bit 11 3 anni 0][bit 12  2 anni 1][bit 13  1 anno 2][bit 14 30giorni 3][bit 15  7 giorni 4] */
            public byte agente;
            /// <summary>
            /// A UInt16 beside the byte agente, so it can hold values above 255.
            /// </summary>
            public UInt16 agente1000;
            public byte locazione;//espander o tastiera
            public t_logger_type logger_type;
            public byte categoria;//locazione tastiera            
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_codici
        {
            public UInt16 aree;
            public UInt16 menu_abilitati;
            public t_macro_code[] tasti_funzione;
            public t_macro_code[] tasti_generici;
            public t_code_option opzioni;
            public byte timer;
            /// <summary>
            /// No length is declared; the allocating code sets how many enable bytes there are.
            /// </summary>
            public byte[] out_enable;
            public string pin;
            public byte out_loc_enable;
            public byte tipo_cod_utente;        //1=sblocco_codice, 0=blocco_codice, 2=reserved
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_code_option
        {
            public byte byte_opzioni;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_macro_code
        {
            public byte tipo;
            public byte parametro;

        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_gprs
        {
            public string APN_NAME;
            public string USER_APN;
            public string PASS_APN;
            public string PORT;
            public string DOMAIN_NAME;
            public string USER_NAME;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_chiavi
        {
            public UInt16 aree;
            public t_macro_code macro_chiave;
            public t_opzioni_chiavi opzioni;
            public byte timer;
            /// <summary>
            /// A bool, false in a default instance.
            /// </summary>
            public bool abilitato;
            public t_macro_code macro_chiave1;
            public t_macro_code macro_chiave2;
            public t_macro_code macro_chiave3;
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_opzioni_chiavi
        {
            public byte byte_opzioni;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_chiavi_serial
        {
            public byte data0;
            public byte data1;
            public byte data2;
            public byte data3;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_dev_presenti
        {
            public UInt16 Tastiere;  //default A0 00
            public ulong Expander;   //default 00 00 00 00 01 01 00 00
            public ulong Proxi;      //default 00 00 00 00 00 01 00 00
            public UInt16 Sirene;  //default FF 03
            public UInt16 SensoriVideo;  //default 00 00
            public byte SmartLink;      //default 00
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_mapobject
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            public string Img;
            public int PosX;
            public int PosY;
            public int SizeH;
            public int SizeW;
            public int Link;
            public int Panel;
            public int Agent;
            /// <summary>
            /// The byte content and its FileName are separate fields; nothing keeps them in step.
            /// </summary>
            public byte[] File;
            public string FileName;
        }
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_stati
        {
            public byte[] File;
            public byte[] FileToExp;
            public string FileName;
            public string Stringa;
            
            public UInt32 img_type;     //0
            public UInt32 numeratore;   //1
            public UInt32 denominatore; //2
            public UInt32 st_x;         //3
            public UInt32 st_y;         //4
            public UInt32 color_string;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_mapobject_ALIEN
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            public string type_string;
            public UInt32 color_type_string;
            public UInt32 PosX;
            public UInt32 PosY;
            public UInt32 SizeH;
            public UInt32 SizeW;
            public int Link;
            public int Panel;
            /// <summary>
            /// Par is held by value with five UInt32 values; stati is an array that is null until
            /// allocated.
            /// </summary>
            public t_parametri Par;
            public t_stati[] stati;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_parametri
        {
            public UInt32 par_0;
            public UInt32 par_1;
            public UInt32 par_2;
            public UInt32 par_3;
            public UInt32 com;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_maps_ALIEN
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;
            public string FileName;
        } 
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_maps
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;
            public string FileName;
        }           
       
        //NEXUS EVENTI
        [StructLayout(LayoutKind.Sequential)]
        public struct t_evento_temp
        {
            public UInt16 evento_fronte;
        };

        //NEXUS EVENTI
        [StructLayout(LayoutKind.Sequential)]
        public struct t_prg_temporizz
        {
            public UInt16 tempo;

            public t_evento_temp[] evento_di_start;
            public t_evento_temp[] evento_reset;

            public t_opt_tmp opzioni;
        };

        //NEXUS EVENTI
        [StructLayout(LayoutKind.Sequential)]
        public struct t_opt_tmp
        {
            public byte on_su_conteggio;//se 0 mando ON al primo ciclo, se 1 lo mando solo a fine conteggio
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_att_num
        {
            public UInt16 num;
            public UInt16 free;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct t_att_rip
        {
            public UInt16 num;
            public UInt16 free;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct t_ev_opt
        {
            public UInt16 opzioni;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct t_ev_data
        {
            public byte data;
        }

        //NEXUS EVENTI
        [StructLayout(LayoutKind.Sequential)]
        public struct t_att_led
        {
            public UInt16 evento_polarita;

        };

        [StructLayout(LayoutKind.Sequential)]
        public struct t_struct_evento_4
        {
            public t_att_num numtel_on;
            public t_att_rip numtel_off;
            public t_ev_opt ev_opt;
            public t_ev_data ev_data;
            public byte mess_tipo;
            public byte mess_a;
            public byte mess_b;
            public byte uscita_on;
            public byte uscita_off;
            public byte event_code_att;
            public byte event_code_rip;
            public UInt16 output_added_on;
            public byte output_added_off;
            public byte scelta_sia;
            public t_ev_sms ev_sms;
            /****** ESTENSIONE DIMMER ON OFF *******/
            public byte uscita_on_dimmer;
            public byte uscita_off_dimmer;
            /****** ESTENSIONE MACRO *******/
            public byte macro_type;
            public byte macro_param;
        };
        
        [StructLayout(LayoutKind.Sequential)]
        public struct t_ev_sms
        {
            public byte index;
        }
        
        //NEXUS EVENTI
        [StructLayout(LayoutKind.Sequential)]
        public struct t_evento_programmabile
        {
            public string evprog;

            public string Nota;

        };

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Centrale
        {
            /// <summary>
            /// Marshaled inline as ten one-byte T_eep_option elements, so this field takes the
            /// first ten bytes of the marshaled layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public T_eep_option[] options;
            /// <summary>
            /// A 64-bit option field separate from the options array above; nothing here keeps the
            /// two consistent.
            /// </summary>
            public UInt64 Opzioni;
            public UInt32 time_cnt;
            public byte ibus_baudrate;
            public byte ritardo_rete_OFF;
            public byte ritardo_batt_bassa;
            public byte ritardo_tel_OFF;
            public UInt16 guasti_non_pronto;
            public DateTime DataOra;
            public DateTime DataOraEP;
            /// <summary>
            /// DataOraEP_4 and t_ev_periodico_4 are parallel in name to DataOraEP and
            /// t_ev_periodico, but their lengths are not tied to each other.
            /// </summary>
            public T_EventiPeriodici[] DataOraEP_4;
            public UInt16 t_ev_periodico;
            public UInt16[] t_ev_periodico_4;
            public byte t_superv_viaradio;
            public byte t_mess_locale;
            public byte TelSquilli;
            public byte TelTentativi;
            public byte TelRipetizione;
            /// <summary>
            /// A string that is null until assigned.
            /// </summary>
            public string CodiceInstallatore;
            public byte VolumeTelefono;
            public byte VolumeINTelefono;
            public byte SensSquilli;
            public bool Viaradioallineato; //i viaradio sono allineati con l'ultimo codice
            public bool Wirelessmsg; //enable/disable wireless message from tastiere
            public string Descrizione;
            /// <summary>
            /// Held by value, so each T_Centrale copy carries its own test settings.
            /// </summary>
            public T_TestConnessioneIP TestConnessioneIP;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_EventiPeriodici
        {
            public DateTime DataOraEP_4;
            public byte ev_per_continuo;
            public byte ev_per_in_min;
        }

        //NEXUS TEST CONNESSIONE IP
        [StructLayout(LayoutKind.Sequential)]
        public struct T_TestConnessioneIP
        {
            public string IPAddress;
            public UInt16 Porta;
            public UInt16 Intervallo; //Dall'orario del supervisore in poi
            public UInt16 Tentativi;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Guasti_RealTime
        {
        	public byte[] TRGuasti;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Timer_RealTime
        {
            public byte[] TRTimer;
            public byte[] ENTimer;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_WalkTEst_RealTime
        {
            public byte[] TRWTZone;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Zone_RealTime
        {
            public byte[] TRZone;
            public byte[] Zone1;
            public byte[] Zone2;//default 0
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Aree_RealTime
        {
            public byte Inserimento;
            public byte Allarme;
            public byte MemAllarme;
            public byte MemSabotaaggio;
            public byte Sabotaggio;
            public byte AbilitaAutoins;
            public t_prg_timers[] Timers;
            public t_prg_terminals[] Zone;
        }

        //Nexus//Orologi
        [StructLayout(LayoutKind.Sequential)]
        public struct t_timerange
        {
            public byte h_on;
            public byte min_on;
            public byte h_off;
            public byte min_off;
            //ora 2 ON/OFF
            public byte h_on2;
            public byte min_on2;
            public byte h_off2;
            public byte min_off2;
        };

        [StructLayout(LayoutKind.Sequential)]
        public struct T_StatoSirena
        {
            public byte Byte1;
            public byte Byte2;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_StatoIsolatore
        {
            public string TensioneLinea;
            public int QoS_BA_P1;
            public int QoS_BA_P2;
            public int QoS_BA_P3;
            public int QoS_BA_P4;
            public int QoS_BA_P5;
            public int QoS_BB_P1;
            public int QoS_BB_P2;
            public int QoS_BB_P3;
            public int Periodo;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct hl_termianl_desc_t {
		    public UInt16 power_factor;
		    public UInt32 kwh_tot;
		    public UInt32 kwh_trip1;
		    public UInt32 kwh_trip2;
		    public UInt16 current_trms;
		    public UInt16 power_trms;
		    public UInt16 current_rms;
		    public UInt16 power_rms;
		    public UInt16 triac_dimm_prc;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_StatoDAC
        {
          public byte f_line;                 /* hz                                */
		  public byte	zcs_status;             /* zero current switch override code */
		  public UInt16 v_line;                 /* vrms                              */
		  public UInt16 v_supply;               /* vrms                              */
		  public UInt16 temperature;            /* c°                                */	
		  public byte 	hw_rev;
		  public byte	bus_status;
		  public UInt32 kwh_tot_sys;
		  public UInt32 kwh_trip1_sys;
		  public UInt32 kwh_trip2_sys;
          /// <summary>
          /// A UInt16 giving 16 bits, followed by the per-terminal array, which is null until
          /// allocated.
          /// </summary>
          public UInt16 ac_mask;
          public hl_termianl_desc_t[] hl_terminal;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_messaggi
        {
            public byte NMsg;
            public string Descrizione;
            public byte TipoCodifica;
            public string Note;
            public string TTS;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_messaggi_vocali
        {
            public t_messaggi[] messaggi;
            public byte[] buffmsg;
        }

        #region NEXUS: SMART LINK
        //Nexus//SMARTLINK
        [StructLayout(LayoutKind.Sequential)]
        public struct t_smartlink_volume
        {
            public byte bilanciamento;
            public byte ingresso;
            public byte uscita;
        }
        //Nexus//SMARTLINK
        [StructLayout(LayoutKind.Sequential)]
        public struct t_messaggi_smartlink
        {
            public string messaggio;
        }
        //Nexus//SMARTLINK
        [StructLayout(LayoutKind.Sequential)]
        public struct t_sms_smartlink
        {
            public string sms;
        }
        //Nexus//SMARTLINK
        [StructLayout(LayoutKind.Sequential)]
        public struct t_macro_smartlink
        {
            public string descrizione;
            public byte tipo_macro;
            public byte[] parametro;//2x byte
            public byte tipo_macro2;
            public byte[] paramtro2;//2x byte
            public uint evento;//1xuint32
            public byte conferma;
            public string DescrizioneEvento; //“1-Event18 “ or “1-Event10001”.
        }

        #endregion

        [StructLayout(LayoutKind.Sequential)]
        public struct T_PatternSirena
        {
            public byte att_sel_suono_sirena;		//0 totale silenzio 1..7 suoni diversi
            public byte att_durata_sirena;			//0 infinita 1..255
            public byte att_livello_sirena;			//0 a 7 livello volume
            public byte att_sel_lamp_flash;			//su | alterno
            public byte att_durata_flash;			//4 minuti | 12 minuti | sempre
            public byte Opzioni1;
            public byte Opzioni2;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_credit_check
        {
            public byte credit_byte;
            public byte[] num_e_mess_richiesta;//18
            public byte[] numero_risposta;//16
            public byte[] messaggio_risposta;//16
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct t_smartlink_opzioni
        {
            public byte option_req_credit;
        }

        #region NEXUS: MODEM E ALTRO
        [StructLayout(LayoutKind.Sequential)]
        public struct t_altri_par_nexus
        {
            public byte LimiteCredito; //default FF
            public byte intervallorichcre; //default 3C
            public byte tempritemergency; //default 06
            public byte opzioni_generiche; //default 01
            public byte ricevi_deviati;

        }
        #endregion
            
        //nexus
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Modem
        {
            public byte n_squilli;
            public UInt32 Opzioni;
            public string NTel;
            public byte Richiamata;
            public string SerialPort;
            public byte PktLen;
            public string Revision;
            public byte SensSquillo;
            public byte Tentativi;
            public byte TipoModem;
	    }
        
        #endregion
    };
}
