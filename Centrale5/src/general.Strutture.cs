/*
 * Declares plain data records nested in the partial class general, covering configuration,
 * real-time status, power-supply readings, event programming, map objects and keypad graphics;
 * none of them has methods or behaviour of its own. Larger records are built by composition:
 * T_Centrale embeds T_eep_option, T_EventiPeriodici and T_TestConnessioneIP values, and
 * T_PwrStatusComplete gathers fault flags, controlled outputs, a supplier answer and value
 * strings. Every type is a struct, so assignment copies the fields. Array and string fields are
 * references, though, so a copy shares its arrays with the original. In a default instance numbers
 * are zero, booleans false, DateTime fields DateTime.MinValue and every array and string null, so
 * arrays must be allocated before their elements are written.
 */
using System;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using DbManager;
using System.Xml.Serialization;

namespace Centrale5
{
    public partial class general
    {

        /* structs definitions */
        #region struct

        public struct File2Zip
        {
            /// <summary>
            /// Pairs a file name with a relative path as two independent strings. Nothing here
            /// joins or checks them, so a default instance has both null and any path building must
            /// handle that.
            /// </summary>
            public string NomeFile;

            public string RelPath;
        }

        /// <summary>
        /// Element type of T_SmartLan.AddressBook. ID is a plain int and the struct enforces no
        /// uniqueness, so duplicate IDs can only be prevented by whatever code fills the array.
        /// </summary>
        public struct T_AddressBook
        {
            public int ID;

            public string EMail;

            public string Nome;
        }

        /// <summary>
        /// The six byte fields sit beside arrays of t_prg_timers and t_prg_terminals, which contain
        /// arrays in turn. Copying this struct copies only the bytes and the array references, so
        /// writing Timers[i].week_days[j] through a copy changes the original as well.
        /// </summary>
        public struct T_Aree_RealTime
        {
            public byte Inserimento;

            public byte Allarme;

            public byte MemAllarme;

            public byte MemSabotaaggio;

            public byte Sabotaggio;

            public byte AbilitaAutoins;

            public general.t_prg_timers[] Timers;

            public general.t_prg_terminals[] Zone;
        }

        public struct T_Centrale
        {

            /// <summary>
            /// The attribute affects only interop marshaling, where the array is laid out inline as
            /// ten one-byte T_eep_option elements, ten bytes in all. It does not allocate the
            /// managed array, which stays null in a default T_Centrale until one is assigned.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public general.T_eep_option[] options;

            /// <summary>
            /// A 64-bit option word, wider than the uint Opzioni of T_Modem. Moving a value between
            /// the two needs an explicit cast that drops the upper 32 bits, e.g. 0x100000001
            /// becomes 1.
            /// </summary>
            public ulong Opzioni;

            public uint time_cnt;

            public byte ibus_baudrate;

            public byte ritardo_rete_OFF;

            public byte ritardo_batt_bassa;

            public byte ritardo_tel_OFF;

            public ushort guasti_non_pronto;

            /// <summary>
            /// Both DateTime fields default to DateTime.MinValue rather than null, so that value is
            /// what an unset time looks like in a default T_Centrale.
            /// </summary>
            public DateTime DataOra;

            public DateTime DataOraEP;

            /// <summary>
            /// An array counterpart of DataOraEP, just as t_ev_periodico_4 is a ushort array beside
            /// the single t_ev_periodico. The struct does not tie the lengths of the two arrays
            /// together, so code that indexes both with one index must allocate them with matching
            /// lengths.
            /// </summary>
            public general.T_EventiPeriodici[] DataOraEP_4;

            public ushort t_ev_periodico;

            public ushort[] t_ev_periodico_4;

            public byte t_superv_viaradio;

            public byte t_mess_locale;

            public byte TelSquilli;

            public byte TelTentativi;

            public byte TelRipetizione;

            public string CodiceInstallatore;

            public byte VolumeTelefono;

            public byte VolumeINTelefono;

            public byte SensSquilli;

            public bool Viaradioallineato;

            public bool Wirelessmsg;

            public string Descrizione;

            /// <summary>
            /// Embedded by value, so changing a field of TestConnessioneIP on a local copy of
            /// T_Centrale does not reach the original instance.
            /// </summary>
            public general.T_TestConnessioneIP TestConnessioneIP;

            public string SerialNumber;

            public byte fusoOrario;

            public byte ModalitaCloud;

            public string UrlCloud;

            /// <summary>
            /// These periods are uint, while T_TestConnessioneIP.Intervallo is a ushort capped at
            /// 65535. A period such as 70000 fits here but would not survive a cast into that
            /// field.
            /// </summary>
            public uint PeriodoTestSiaIP_1;

            public uint PeriodoTestSiaIP_2;
        }

        /// <summary>
        /// Under the default sequential layout, VoltageValue takes offsets 0 to 1 and CurrentValue
        /// 2 to 3, and the seven byte fields fill 4 to 10. That gives 11 bytes, padded to 12 for
        /// ushort alignment. T_PwrStatusComplete.ControlledOut holds an array of these.
        /// </summary>
        public struct T_ControlledOut
        {

            public ushort VoltageValue;

            public ushort CurrentValue;

            public byte overcurrent;

            public byte overvoltage;

            public byte undervoltage;

            public byte shortcirc;

            public byte count_voltage_sample;

            public byte count_current_sample;

            public byte EnableRT;
        }

        /// <summary>
        /// Element type of T_Centrale.DataOraEP_4, pairing a DateTime with two byte settings. A
        /// default element carries DateTime.MinValue and zeros.
        /// </summary>
        public struct T_EventiPeriodici
        {
            public DateTime DataOraEP_4;

            public byte ev_per_continuo;

            public byte ev_per_in_min;
        }

        /// <summary>
        /// Eight byte fields and nothing else, so it is blittable and occupies exactly eight bytes
        /// when marshaled. T_SupplierAnswer embeds it directly before T_StatusRegister, which has
        /// the same eight-byte shape.
        /// </summary>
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

        /// <summary>
        /// Twenty-five separate byte fields rather than packed bits, so each can hold any value
        /// from 0 to 255. Code treating them as flags must decide how to read values other than 0
        /// and 1. The suffixes _1, _2, _3 and _bus repeat across overvoltage, undervoltage,
        /// short_circuit and overload, giving four groups of four, plus nine other fields.
        /// </summary>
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

        /// <summary>
        /// Holds a single byte array that is null in a default instance, so it must be allocated
        /// before it is indexed.
        /// </summary>
        public struct T_Guasti_RealTime
        {

            public byte[] TRGuasti;
        }

        /// <summary>
        /// Mixes string fields (NTel, SerialPort, Revision) with byte counters and a 32-bit
        /// Opzioni. In a default instance the strings are null and every counter is zero.
        /// </summary>
        public struct T_Modem
        {
            public byte n_squilli;

            public uint Opzioni;

            public string NTel;

            public byte Richiamata;

            public string SerialPort;

            public byte PktLen;

            public string Revision;

            public byte SensSquillo;

            public byte Tentativi;

            public byte TipoModem;
        }

        /// <summary>
        /// Seven byte fields, so it is blittable and takes seven bytes when marshaled, with no
        /// padding.
        /// </summary>
        public struct T_PatternSirena
        {

            public byte att_sel_suono_sirena;

            public byte att_durata_sirena;

            public byte att_livello_sirena;

            public byte att_sel_lamp_flash;

            public byte att_durata_flash;

            public byte Opzioni1;

            public byte Opzioni2;
        }

        /// <summary>
        /// Gathers one snapshot. GeneralFaultFlags and SupplierAnswer are embedded by value, while
        /// ControlledOut and ValueString are arrays whose lengths the struct neither fixes nor
        /// relates to each other.
        /// </summary>
        public struct T_PwrStatusComplete
        {

            public general.T_GeneralFaultFlags GeneralFaultFlags;

            public general.T_ControlledOut[] ControlledOut;

            public general.T_SupplierAnswer SupplierAnswer;

            public general.T_ValueString[] ValueString;
        }

        /// <summary>
        /// Port and PortModbus are ints, while MailServerPort, WebServerPort, SSLPort, MailTimeout
        /// and Timeout are strings, so any arithmetic or range check on the string ones needs
        /// parsing first, and a null or empty string yields no number. MailChkAuth, MailTLSSSL and
        /// MailSTARTTLS are strings as well, unlike the bool fields SyncNTP, AbilitazioneUPNP and
        /// EnabledModbus.
        /// </summary>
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
            /// Three independent arrays, each null in a default instance. EMailA and EMailR share
            /// the T_SmartLan_Email element type, so the same handling code can serve both.
            /// </summary>
            public general.T_AddressBook[] AddressBook;

            public general.T_SmartLan_Email[] EMailA;

            public general.T_SmartLan_Email[] EMailR;

            public byte DynDNSType;

            public string DynDNSDomainName;

            public string DynDNSUsername;

            public string DynDNSPassword;

            public string DynDNSRefresh;

            public string WebServerPort;

            public string SSLPort;

            public bool bSchedaLetta;

            public string VersioneHW;

            public string Timeout;

            public string MailSTARTTLS;

            public bool SyncNTP;

            public string ServerNTP;

            public string TimeNTP;

            public bool AbilitazioneUPNP;

            public bool EnabledModbus;

            public int PortModbus;

            public int CodeModbus;
        }

        /// <summary>
        /// Sel and InsLog are bools and Mode is a byte. Every text field defaults to null, so code
        /// building output from Body, Attachment, Store or the preset strings must handle null as
        /// well as empty.
        /// </summary>
        public struct T_SmartLan_Email
        {
            public int ID;

            public bool Sel;

            public byte Mode;

            public int Address;

            public string Body;

            public bool InsLog;

            public string Attachment;

            public string IDWebCam;

            public string Preset1;

            public string Preset2;

            public string Store;
        }

        /// <summary>
        /// The kwh_*_sys counters are uint, so in unchecked arithmetic adding 1 to 4294967295 wraps
        /// to 0. hl_terminal holds readings with their own three kwh counters, and nothing in the
        /// struct keeps the _sys values equal to any sum of them.
        /// </summary>
        public struct T_StatoDAC
        {

            public byte f_line;

            public byte zcs_status;

            public ushort v_line;

            public ushort v_supply;

            public ushort temperature;

            public byte hw_rev;

            public byte bus_status;

            public uint kwh_tot_sys;

            public uint kwh_trip1_sys;

            public uint kwh_trip2_sys;

            public ushort ac_mask;

            public general.hl_termianl_desc_t[] hl_terminal;
        }

        /// <summary>
        /// TensioneLinea is stored as text, while the QoS counters and Periodo are ints. There are
        /// five QoS_BA_ fields and three QoS_BB_ fields, with no array tying them together.
        /// </summary>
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

        /// <summary>
        /// In a default instance isPresente is false and FW, Tensione_IN, Corrente_IN and
        /// Corrente_OUT are null. Conta_Reset is a ushort, so incrementing it past 65535 wraps to 0
        /// in unchecked code.
        /// </summary>
        public struct T_StatoIsolatore_IB200
        {

            public bool isPresente;

            public byte Modello;

            public byte Short;

            public string FW;

            public string Tensione_IN;

            public ushort Conta_Reset;

            public string Corrente_IN;

            public string Corrente_OUT;
        }

        /// <summary>
        /// Two raw bytes with no named bits, so it is blittable and two bytes long when marshaled.
        /// </summary>
        public struct T_StatoSirena
        {

            public byte Byte1;

            public byte Byte2;
        }

        /// <summary>
        /// The same shape as T_FaultRegister: eight byte fields and eight bytes when marshaled. The
        /// two sit next to each other inside T_SupplierAnswer.
        /// </summary>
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
        }

        /// <summary>
        /// Every field is a byte, a ushort or an all-byte struct, so it is blittable. Under
        /// sequential layout, command and command_n take offsets 0 and 1, the ten ushorts fill 2 to
        /// 21, FaultRegister takes 22 to 29, StatusRegister 30 to 37 and Cksum 38 to 39, for 40
        /// bytes in total. Reordering fields moves Cksum and every other offset.
        /// </summary>
        public struct T_SupplierAnswer
        {

            public byte command;

            public byte command_n;

            public ushort batt_charger_temperature;

            public ushort diodes_temperature;

            public ushort battery_temperature;

            public ushort R_BATT;

            public ushort V_BATT;

            public ushort I_SOURCE_BATT;

            public ushort I_CHARGE_BATT;

            public ushort I_OUT;

            public ushort V_OUT;

            public ushort V_SW;

            public general.T_FaultRegister FaultRegister;

            public general.T_StatusRegister StatusRegister;

            public ushort Cksum;
        }

        /// <summary>
        /// Porta, Intervallo and Tentativi are ushort, so each ranges from 0 to 65535. IPAddress is
        /// a string the struct never checks, so a null or malformed address passes through
        /// unchanged.
        /// </summary>
        public struct T_TestConnessioneIP
        {

            public string IPAddress;

            public ushort Porta;

            public ushort Intervallo;

            public ushort Tentativi;
        }

        /// <summary>
        /// Two byte arrays that are allocated and sized independently. The struct does not
        /// guarantee that TRTimer and ENTimer have the same length.
        /// </summary>
        public struct T_Timer_RealTime
        {

            public byte[] TRTimer;

            public byte[] ENTimer;
        }

        /// <summary>
        /// Element type of T_PwrStatusComplete.ValueString, keeping voltage and current as
        /// preformatted text rather than numbers.
        /// </summary>
        public struct T_ValueString
        {

            public string Volt;

            public string Curr;
        }

        public struct T_WalkTEst_RealTime
        {

            public byte[] TRWTZone;
        }

        /// <summary>
        /// Three independent byte arrays, each null until allocated, with no length relation
        /// enforced between them.
        /// </summary>
        public struct T_Zone_RealTime
        {

            public byte[] TRZone;

            public byte[] Zone1;

            public byte[] Zone2;
        }

        /// <summary>
        /// One byte wrapped in its own type so that arrays such as T_Centrale.options are typed.
        /// Its marshaled size is one byte, which is why the ten-element options array occupies ten
        /// bytes inline.
        /// </summary>
        public struct T_eep_option
        {
            public byte option;
        }

        /// <summary>
        /// Six byte times plus an embedded t_opt_area, which is copied along with the struct, not
        /// shared.
        /// </summary>
        public struct T_prg_aree
        {
            public byte tempo_uscita;

            public byte tempo_ingresso;

            public byte tempo_ingresso2;

            public byte tempo_preavviso;

            public byte tempo_and;

            public byte tempo_ronda;

            public general.t_opt_area opzioni;
        }

        /// <summary>
        /// A single 64-bit field, like t_ep_expander_presenti.presenti. The two are distinct types,
        /// so a value of one cannot be assigned to the other without copying the field.
        /// </summary>
        public struct eep_exp_wireless
        {
            public ulong abilitati;
        }

        public struct event_gen_t
        {
            public byte count;

            public byte window;

            public byte do_not_disturb;
        }

        /// <summary>
        /// Under the default sequential layout, power_factor takes offsets 0 to 1 and two padding
        /// bytes align kwh_tot at 4. The three uints end at 16 and the five ushorts fill 16 to 25,
        /// so the size is 26 rounded up to 28 for uint alignment.
        /// </summary>
        public struct hl_termianl_desc_t
        {
            public ushort power_factor;

            public uint kwh_tot;

            public uint kwh_trip1;

            public uint kwh_trip2;

            public ushort current_trms;

            public ushort power_trms;

            public ushort current_rms;

            public ushort power_rms;

            public ushort triac_dimm_prc;
        }

        /// <summary>
        /// Eight byte fields, eight bytes when marshaled. It is embedded by value in t_numtel_data
        /// as opzioni.
        /// </summary>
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

        public struct t_altri_par_nexus
        {
            public byte LimiteCredito;

            public byte intervallorichcre;

            public byte tempritemergency;

            public byte opzioni_generiche;

            public byte ricevi_deviati;
        }

        public struct t_associazioni_terminali
        {
            public byte Terminale1;

            public byte Terminale2;

            public byte Terminale3;
        }

        public struct t_att_led
        {
            public ushort evento_polarita;
        }

        public struct t_att_num
        {
            public ushort num;

            public ushort free;
        }

        /// <summary>
        /// Has the same two ushort fields as t_att_num, but it is a distinct type, so the two
        /// cannot be assigned to each other. Move num and free field by field.
        /// </summary>
        public struct t_att_rip
        {
            public ushort num;

            public ushort free;
        }

        /// <summary>
        /// Four separate bytes rather than a uint, so the struct implies no byte order if they are
        /// combined into one number.
        /// </summary>
        public struct t_chiavi_serial
        {
            public byte data0;

            public byte data1;

            public byte data2;

            public byte data3;
        }

        public struct t_code_option
        {
            public byte byte_opzioni;
        }

        /// <summary>
        /// One byte plus three byte arrays, all null in a default instance and sized independently.
        /// </summary>
        public struct t_credit_check
        {
            public byte credit_byte;

            public byte[] num_e_mess_richiesta;

            public byte[] numero_risposta;

            public byte[] messaggio_risposta;
        }

        /// <summary>
        /// Wraps a single string so that the description tables in t_descr_software and
        /// t_descr_user are typed arrays. The string is null by default.
        /// </summary>
        public struct t_descr
        {
            public string descrizione;
        }
        /// <summary>
        /// Sixteen t_descr arrays. None is allocated by the struct, and their lengths are
        /// independent of each other.
        /// </summary>
        public struct t_descr_software
        {
            public general.t_descr[] mess_liberi;

            public general.t_descr[] mess_modiins;

            public general.t_descr[] mess_macro;

            public general.t_descr[] mess_base;

            public general.t_descr[] mess_casellavocale;

            public general.t_descr[] mess_zone;

            public general.t_descr[] mess_partizioni;

            public general.t_descr[] mess_codici;

            public general.t_descr[] mess_chiavi;

            public general.t_descr[] mess_tastiere;

            public general.t_descr[] mess_proxi;

            public general.t_descr[] mess_supertasti;

            public general.t_descr[] mess_base2;

            public general.t_descr[] mess_utente;

            public general.t_descr[] mess_evento;

            public general.t_descr[] mess_liberi2;
        }

        /// <summary>
        /// Nineteen t_descr arrays, each null in a default instance and sized by whatever code
        /// allocates it.
        /// </summary>
        public struct t_descr_user
        {
            public general.t_descr[] aree;

            public general.t_descr[] timers;

            public general.t_descr[] telefono;

            public general.t_descr[] modins;

            public general.t_descr[] macro;

            public general.t_descr[] chiavi;

            public general.t_descr[] codici;

            public general.t_descr[] zone;

            public general.t_descr[] fisici;

            public general.t_descr[] logici;

            public general.t_descr[] tastiere;

            public general.t_descr[] proxi;

            public general.t_descr[] expander;

            public general.t_descr[] sirene;

            public general.t_descr[] superkeys;

            public general.t_descr[] uscitefisse;

            public general.t_descr[] smartlink;

            public general.t_descr[] sensorivideo;

            public general.t_descr[] eventiprogrammabili;
        }

        /// <summary>
        /// Fields of different widths: Tastiere, Sirene and SensoriVideo are 16 bits, Expander and
        /// Proxi are 64 bits, and SmartLink and Nexus are 8 bits. Any per-bit use is capped at that
        /// width, e.g. a bit 16 cannot be stored in Tastiere.
        /// </summary>
        public struct t_dev_presenti
        {
            public ushort Tastiere;

            public ulong Expander;

            public ulong Proxi;

            public ushort Sirene;

            public ushort SensoriVideo;

            public byte SmartLink;         
            
            public byte Nexus;
        }

        public struct t_ep_expander_presenti
        {
            public ulong presenti;
        }

        public struct t_ev_data
        {
            public byte data;
        }

        public struct t_ev_opt
        {
            public ushort opzioni;
        }

        public struct t_ev_sms
        {
            public byte index;
        }

        /// <summary>
        /// Shares most byte fields with t_struct_evento_4, but here the numtel values are plain
        /// ushorts and descrizione is added. Converting between the two types means copying field
        /// by field, since no assignment or conversion between them is declared.
        /// </summary>
        public struct t_evento
        {

            public string descrizione;

            public ushort numtelOn_classCode;

            public ushort numtelOff_loggable;

            public byte mess_att_rip_auto;

            public byte messaggio_tipo;

            public byte messaggio_a;

            public byte messaggio_b;

            public byte uscita_on;

            public byte uscita_off;

            public byte event_code_att;

            public byte event_code_rip;

            public ushort output_added_on;

            public byte output_added_off;

            public byte scelta_sia;

            public byte pattern_sirena;
        }

        public struct t_evento_cont
        {
            public ushort evento_fronte;
        }

        /// <summary>
        /// Two strings, both null in a default instance.
        /// </summary>
        public struct t_evento_programmabile
        {
            public string evprog;

            public string Nota;
        }

        public struct t_evento_temp
        {
            public ushort evento_fronte;
        }

        /// <summary>
        /// The start and stop month and day are plain bytes, and an embedded t_timerange follows.
        /// Nothing validates them or orders start before stop, so a value such as mese_start 13 is
        /// storable.
        /// </summary>
        public struct t_exception
        {
            public byte mese_start;

            public byte giorno_start;

            public byte mese_stop;

            public byte giorno_stop;

            public general.t_timerange giorno;
        }

        /// <summary>
        /// Every field is a string, null by default. PORT is text too, so it needs parsing before
        /// any numeric use.
        /// </summary>
        public struct t_gprs
        {

            public string APN_NAME;

            public string USER_APN;

            public string PASS_APN;

            public string PORT;

            public string DOMAIN_NAME;

            public string USER_NAME;

            public string APN_DEFAULT;
        }

        /// <summary>
        /// Holds 108 byte arrays: skins 1 to 3, indices 0 to 8, S and G variants, and JPG and GIF
        /// forms, so 3 × 9 × 2 × 2 = 108. Each array is null until its image bytes are assigned.
        /// </summary>
        public struct t_grafica_alien
        {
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
        }

        /// <summary>
        /// The byte array length is not fixed by the struct, so the struct does not check that dati
        /// matches any icon size.
        /// </summary>
        public struct t_icon_16x20
        {
            public byte[] dati;
        }

        /// <summary>
        /// Embeds t_icon_16x20 by value, but that struct only holds an array reference, so copies
        /// of t_icona share the same icon bytes.
        /// </summary>
        public struct t_icona
        {

            public string descrizione;

            public general.t_icon_16x20 DatiIco;
        }

        public struct t_image_alien
        {
            public byte[] img;
        }

        /// <summary>
        /// Under sequential layout, event_time takes offsets 0 to 3 and mask 4 to 5, while agente,
        /// locazione, logger_type and categoria take 6 to 9. That gives 10 bytes, padded to 12 for
        /// uint alignment.
        /// </summary>
        public struct t_logger
        {
            public uint event_time;

            public ushort mask;

            public byte agente;

            public byte locazione;

            public general.t_logger_type logger_type;

            public byte categoria;
        }

        public struct t_logger_type
        {
            public byte data;
        }

        public struct t_macro
        {
            public byte icona;
        }

        public struct t_macro_code
        {
            public byte tipo;

            public byte parametro;
        }

        /// <summary>
        /// Two parameter arrays, parametro and paramtro2, each paired with its own type byte. Both
        /// arrays are null by default and their lengths are unrelated.
        /// </summary>
        public struct t_macro_smartlink
        {
            public string descrizione;

            public byte tipo_macro;

            public byte[] parametro;

            public byte tipo_macro2;

            public byte[] paramtro2;

            public uint evento;

            public byte conferma;

            public string DescrizioneEvento;
        }

        /// <summary>
        /// Has the same tipo and parametro fields as t_macro_code plus an opzioni byte wrapper, but
        /// it is a distinct type with no conversion declared.
        /// </summary>
        public struct t_macro_tast
        {
            public byte tipo;

            public byte parametro;

            public general.t_macro_tast_opt opzioni;
        }

        public struct t_macro_tast_opt
        {
            public byte opzioni;
        }

        public struct t_mapobject
        {
            /// <summary>
            /// Positions and sizes are int here but uint in t_mapobject_ALIEN. Casting a negative
            /// value wraps in unchecked code, e.g. -1 becomes 4294967295.
            /// </summary>
            public int IDSoluzione;
            //blocco parametro standard per la lettura/scrittura
            public bool Presente;
            public int IDMap;
            public string Type;
            public string Img;
            public int PosX;
            public int PosY;
            public int SizeH;
            public int SizeW;

            public int Link;

            //Parametri aggiuntivi
            public string sLink;                        //memorizzato in un campo a parte per agevolare la query
            public int Panel;                           //Utilizzo nelle pagine per identificare i sottopannelli
            public int Agent;                           //Identifica l'agente utilizzato per la gestione file
            public byte[] File;                         //File utilizzato per l'object immagine
            public byte[] File2;                        //File utilizzato per l'object immagine i file 2-10 sono aggiunti per le pulsantiere per avere accesso ad ognuno dei file degli stati 
            public byte[] File3;
            public byte[] File4;
            public byte[] File5;
            public byte[] File6;
            public byte[] File7;
            public byte[] File8;
            public byte[] File9;
            public byte[] File10;
            public string FileName;                     //Nome file utilizzato per l'object immagine

        }

        /// <summary>
        /// Par is embedded by value, while stati is an array of t_stati whose File arrays are
        /// shared on copy. A default instance has stati null.
        /// </summary>
        public struct t_mapobject_ALIEN
        {
            //blocco parametro standard per la lettura/scrittura
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            //Parametri specifici
            public string type_string;
            public uint color_type_string;
            public uint PosX;
            public uint PosY;
            public uint SizeH;
            public uint SizeW;

            public int Link;

            //Parametri aggiuntivi
            public int Panel;                           //Utilizzo nelle pagine per identificare i sottopannelli

            public general.t_parametri Par;
            public general.t_stati[] stati;

        }

        /// <summary>
        /// Has the same six fields as t_maps_ALIEN, but the two are distinct types, so moving data
        /// between them means copying field by field.
        /// </summary>
        public struct t_maps
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;
            public string FileName;

        }

        public struct t_maps_ALIEN
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;
            public string FileName;
        }

        /// <summary>
        /// Element type of t_messaggi_vocali.messaggi. NMsg and TipoCodifica are bytes and the
        /// three texts default to null.
        /// </summary>
        public struct t_messaggi
        {
            public byte NMsg;

            public string Descrizione;

            public byte TipoCodifica;

            public string Note;

            public string TTS;
        }

        public struct t_messaggi_smartlink
        {

            public string messaggio;
        }

        /// <summary>
        /// The message array and buffmsg are independent references, and the struct does not relate
        /// the length of buffmsg to the messages.
        /// </summary>
        public struct t_messaggi_vocali
        {

            public general.t_messaggi[] messaggi;

            public byte[] buffmsg;
        }

        /// <summary>
        /// Here numero is a string, while t_numtel_smartlink.numero is a byte array, so
        /// transferring a number between the two needs an explicit encoding step.
        /// </summary>
        public struct t_numtel
        {

            public string numero;

            public general.t_numtel_data data;

            public ushort aree;
        }

        /// <summary>
        /// Embeds opzioni_tel by value. codice_cliente and chiave are strings that default to null,
        /// and Esa defaults to false.
        /// </summary>
        public struct t_numtel_data
        {
            public byte tipo;

            public byte listen_time;

            public string codice_cliente;

            public general.opzioni_tel opzioni;

            public byte criptazione;

            public string chiave;
            public bool Esa;
        }

        /// <summary>
        /// nome is text and numero raw bytes. macro_index and code_index are bytes, so each ranges
        /// from 0 to 255.
        /// </summary>
        public struct t_numtel_smartlink
        {
            public string nome;

            public byte[] numero;
            public byte macro_index;

            public byte code_index;

            public general.t_numtel_smartlink_opz opzioni;
        }

        public struct t_numtel_smartlink_opz
        {
            public byte deviazione;

            public byte lista_nera_in;

            public byte lista_nera_out;

            public byte rifiuta;
        }

        /// <summary>
        /// Five separate bytes, five bytes when marshaled, embedded by value in T_prg_aree.
        /// </summary>
        public struct t_opt_area
        {
            public byte timer;

            public byte non_usato;

            public byte autoreset;

            public byte self_arm;

            public byte reset_tel;
        }

        public struct t_opt_out
        {
            public byte opzioni;
        }

        public struct t_opt_tempo
        {
            public byte free;
        }

        public struct t_opt_tmp
        {
            public byte on_su_conteggio;
        }

        public struct t_opzioni_chiavi
        {
            public byte byte_opzioni;
        }

        public struct t_p2sianumtel
        {
            public ushort portaNexus;
        }

        /// <summary>
        /// Five uints with no references, so it is blittable and takes 20 bytes when marshaled.
        /// </summary>
        public struct t_parametri
        {
            public uint par_0;

            public uint par_1;

            public uint par_2;

            public uint par_3;

            public uint com;
        }

        public struct t_pre_post_trigger
        {
            public byte n_frames;

            public byte frames_rate;

            public byte risoluzione;

            public byte qualita;

            public byte zoom;

            public byte audio;
        }

        /// <summary>
        /// Carries four t_macro_code values: macro_chiave plus macro_chiave1 to macro_chiave3, all
        /// embedded by value. abilitato is a bool that is false by default.
        /// </summary>
        public struct t_prg_chiavi
        {
            public ushort aree;

            public general.t_macro_code macro_chiave;

            public general.t_opzioni_chiavi opzioni;

            public byte timer;

            public bool abilitato;

            public general.t_macro_code macro_chiave1;

            public general.t_macro_code macro_chiave2;

            public general.t_macro_code macro_chiave3;
        }

        public struct t_prg_chiavi_ricevitore
        {
            public byte SN1;

            public byte SN2;

            public byte SN3;

            public byte Mode;
        }

        /// <summary>
        /// tasti_funzione, tasti_generici and out_enable are arrays that need allocating, and pin
        /// is a string that defaults to null.
        /// </summary>
        public struct t_prg_codici
        {
            public ushort aree;

            public ushort menu_abilitati;

            public general.t_macro_code[] tasti_funzione;

            public general.t_macro_code[] tasti_generici;

            public general.t_code_option opzioni;

            public byte timer;

            public byte[] out_enable;

            public string pin;

            public byte out_loc_enable;

            public byte tipo_cod_utente;
        }

        /// <summary>
        /// Has the same start and reset array pattern as t_prg_temporizz, but its elements are
        /// t_evento_cont, which is a distinct type from t_evento_temp even though both hold only
        /// evento_fronte.
        /// </summary>
        public struct t_prg_contatore
        {
            public ushort num_impulsi;

            public ushort tempo_autoreset;

            public general.t_evento_cont[] evento_di_start;

            public general.t_evento_cont[] evento_reset;

            public general.t_opt_tempo opzioni;
        }

        public struct t_prg_mod_ins
        {

            public byte[] modo;

            public byte icona;

            public byte uscita;
        }

        public struct t_prg_out_dimmer
        {

            public string Descrizione;

            public general.t_single_out_dimm[] out_dimm_evt;
        }

        public struct t_prg_proxi
        {
            public ushort aree;

            public general.t_macro_code mod_ins_rosso;

            public general.t_macro_code mod_ins_giallo;

            public general.t_macro_code mod_ins_verde;

            public general.t_macro_code mod_ins_blu;
        }

        /// <summary>
        /// Thirty named byte fields, data1 to data30, rather than an array, so code that walks them
        /// must name each one.
        /// </summary>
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
        }

        /// <summary>
        /// Four arrays of t_att_led, all null by default and sized independently.
        /// </summary>
        public struct t_prg_sirena_led
        {
            public general.t_att_led[] led_verde;

            public general.t_att_led[] led_rosso;

            public general.t_att_led[] sirena_off;

            public general.t_att_led[] unused;
        }

        /// <summary>
        /// The six image arrays mirror the S and G, skin 1 to 3 naming of t_grafica_alien. skin is
        /// an int with no range check, and MapAlien and MapObjectAlien are arrays that are null
        /// until allocated.
        /// </summary>
        public struct t_prg_tastiere
        {
            public ushort aree;

            public general.t_macro_tast[] tasti_funzione;

            public byte flags;

            public byte TipoTastiera;

            public general.t_image_alien[] img_alien_S_1;

            public general.t_image_alien[] img_alien_S_2;

            public general.t_image_alien[] img_alien_S_3;

            public general.t_image_alien[] img_alien_G_1;

            public general.t_image_alien[] img_alien_G_2;

            public general.t_image_alien[] img_alien_G_3;

            public int skin;

            public general.t_maps_ALIEN[] MapAlien;
            public general.t_mapobject_ALIEN[] MapObjectAlien;
        }

        public struct t_prg_temporizz
        {
            public ushort tempo;

            public general.t_evento_temp[] evento_di_start;

            public general.t_evento_temp[] evento_reset;

            public general.t_opt_tmp opzioni;
        }

        /// <summary>
        /// soglie is an array that is null by default, opt_out is embedded by value, and presente
        /// defaults to false.
        /// </summary>
        public struct t_prg_terminals
        {

            public byte[] soglie;

            public byte bilanciamento;

            public byte livelli_1;

            public byte livelli_2;

            public byte livelli_3;

            public byte tempo_mono;

            public general.t_opt_out opt_out;

            public byte tipo_term;

            public bool presente;
        }

        /// <summary>
        /// week_days and exceptions are separate arrays of t_timerange and t_exception with no
        /// fixed lengths.
        /// </summary>
        public struct t_prg_timers
        {

            public general.t_timerange[] week_days;

            public general.t_exception[] exceptions;

            public ushort Aree;
        }

        public struct t_prg_uscite
        {
            public byte tempo_mono;

            public general.t_opt_out opt_out;
        }

        /// <summary>
        /// Embeds t_prg_video_gen by value and holds an array of t_prg_video_event, which is null
        /// in a default instance.
        /// </summary>
        public struct t_prg_video
        {
            public ushort aree;

            public general.t_prg_video_gen video_gen;

            public general.t_prg_video_event[] video_events;
        }

        public struct t_prg_video_event
        {
            public ushort num_evento;

            public general.t_pre_post_trigger post_trigger;

            public general.t_video_event_options event_options;

            public byte intensita_illuminatore;
        }

        /// <summary>
        /// Embeds three option structs and a t_pre_post_trigger by value, so the whole block is
        /// copied with the struct.
        /// </summary>
        public struct t_prg_video_gen
        {
            public byte exposure;

            public byte ligth_frequency;

            public byte saturation;

            public byte brightness;

            public byte contrast;

            public byte term_fisico;

            public general.t_pre_post_trigger pre_trigger;

            public general.t_video_gen_options video_gen_options;

            public general.t_video_sensor_options video_sensor_options;
        }

        /// <summary>
        /// Worked examples of the bit layout described below: opzioni 0x41 sets bit0 and bit6, and
        /// cicli 0x35 yields cicli &amp; 0x0F = 5 cycles, with the upper nibble 3 falling in the
        /// reserve bits.
        /// </summary>
        public struct t_prg_zones
        {
            public ushort Aree;

            /*logica
                 bit0-> bilanciamento
                 bit1-> livelli
                 */
            public byte tipo_zona;

            /*opzioni
                 bit0-> Allarmi
                 bit1-> Manomissione
                 bit2-> Guasto
                 bit3-> Inhibit
                 bit4-> Spegni sirena
                 bit5-> Silenzio su allarmi
                 bit6-> 24h
                 bit7-> Abilita autoinserimento
                 */
            public byte opzioni;

            /* opzioni
                 bit0-> ritardo allarme su ingr 1
                 bit1-> ritardo allarme su ingr 2
                 bit2-> ritardo sab. su eser. on
                 bit3-> ritardo sab. su eser. tut
                 bit4-> Dissuasore
                 bit5-> Taglia Contatti
                 bit6-> Attesa rispristino
                 bit7-> Antirapina
                 */
            public byte opzioni1;

            /* Conteggio
                 bit0..3 -> Cicli
                 bit4..7 -> Reserve
                 */
            public byte cicli;

            /* Durata contatti */
            public byte durata;

            /* Sensibilta */
            public byte sensibilita;

            /* Conteggio impulsi */
            public byte impulsi;
        }

        public struct t_prgsirena_vr
        {

            public byte[] prgsirena;
        }

        public struct t_ric_dati_extra
        {
            public byte data1;

            public byte data2;

            public byte data3;

            public byte data4;

            public byte data5;

            public byte data6;

            public byte data7;
        }

        /// <summary>
        /// Holds three arrays of receiver records plus a string array and an embedded
        /// t_ric_dati_extra. NDispositivi is a string rather than a number.
        /// </summary>
        public struct t_ricevitore
        {
            public general.t_prg_chiavi_ricevitore[] prg_chiavi_ricevitore;

            public general.t_prg_sensori_ricevitore[] prg_sensori_ricevitore;

            public general.t_associazioni_terminali[] associazioni_terminali;

            public string[] release_firmware;

            public general.t_ric_dati_extra ric_dati_extra;

            public bool dati;

            public byte TipoRicevitore;

            public string NDispositivi;
        }

        public struct t_sensvideo_arruolati
        {
            public byte indirizzo;

            public bool is_arruolato;
        }

        public struct t_single_out_dimm
        {
            public byte uscita;

            public byte valore;
        }

        public struct t_smartlink_opzioni
        {
            public byte option_req_credit;
        }

        public struct t_smartlink_volume
        {
            public byte bilanciamento;

            public byte ingresso;

            public byte uscita;
        }

        public struct t_sms_smartlink
        {

            public string sms;
        }

        /// <summary>
        /// File and FileToExp are separate byte arrays. Any ratio built from numeratore and
        /// denominatore needs a nonzero denominatore, and a default instance sets it to 0.
        /// </summary>
        public struct t_stati
        {
            public byte[] File;
            public byte[] FileToExp;

            public string FileName;
            public string Stringa;
            public uint img_type;
            public uint numeratore;
            public uint denominatore;
            public uint st_x;
            public uint st_y;
            public uint color_string;

        }

        /// <summary>
        /// Wraps the numtel, option, data and SMS values in single-field structs, and adds dimmer
        /// and macro bytes that t_evento lacks.
        /// </summary>
        public struct t_struct_evento_4
        {
            public general.t_att_num numtel_on;

            public general.t_att_rip numtel_off;

            public general.t_ev_opt ev_opt;

            public general.t_ev_data ev_data;

            public byte mess_tipo;

            public byte mess_a;

            public byte mess_b;

            public byte uscita_on;

            public byte uscita_off;

            public byte event_code_att;

            public byte event_code_rip;

            public ushort output_added_on;

            public byte output_added_off;

            public byte scelta_sia;

            public general.t_ev_sms ev_sms;

            public byte uscita_on_dimmer;

            public byte uscita_off_dimmer;

            public byte macro_type;

            public byte macro_param;
        }

        public struct t_telecamere_onvif //Anagrafica telecamere Onvif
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
            public int ptz_d;
            public string snapshot_uri;
            public string stream_uri;
            public bool isSSL;
            public string ptz;
            public string sProfiliLetti;
            public string[] ListaPreset;
            public byte Tipo;
        }

        /// <summary>
        /// Two pairs of on and off times, each stored as an hour byte and a minute byte. Nothing
        /// bounds hours to 23 or minutes to 59.
        /// </summary>
        public struct t_timerange
        {
            public byte h_on;

            public byte min_on;

            public byte h_off;

            public byte min_off;

            public byte h_on2;

            public byte min_on2;

            public byte h_off2;

            public byte min_off2;
        }

        public struct t_video_event_options
        {
            public byte bianco_nero;

            public byte illuminatore;

            public byte pre_trigger;

            public byte post_trigger;

            public byte free;
        }

        public struct t_video_gen_options
        {
            public byte day_night_auto;

            public byte ligth_frequency;

            public byte flip;

            public byte mirror;

            public byte sync_rec;

            public byte free;
        }

        public struct t_video_sensor_options
        {
            public byte sensitivity;

            public byte pulses_time;

            public byte free_2;

            public byte free_3;

            public byte free_4;
        }

        public struct t_wls_device
        {
            public byte lettore;

            public bool is_wireless;
        }

        /// <summary>
        /// inviato is a bool, false in a default instance, stored beside two byte settings.
        /// </summary>
        public struct t_wls_pgm_data
        {
            public byte sensitivity;
            public byte type_amp;
            public bool inviato;
        }

        #endregion

    }
}
