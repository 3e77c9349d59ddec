// The members of Map that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using Centrale7;
using Personal;
using System;
using System.IO.Ports;
using static Centrale7.general;

namespace Centrale7
{
    partial class Map
    {
        /// <summary>
        /// k_revision is the only field in this part of Map with an initializer, so a new Map
        /// starts with it at 16384. Every other field below has none and starts at the C# default
        /// of 0 until something assigns it.
        /// </summary>
        public int k_revision = 16384;
        /// <summary>
        /// Like all the fields here, these are public mutable int fields with no validation, so any
        /// code holding a Map can overwrite them. There is no range check and no protection against
        /// two callers changing the same field.
        /// </summary>
        public int exf_event_lim;
        public int k_lingua_nexus;
        public int lingua;
        public int ram_serial_number_prod;
        public int eep_porta_nexus_sia_ip;
        public int eep_periodo_test_sia_ip;
        public int eep_fuso_orario;
        public int eep_sl_bus_presenti;
        public int eep_prg_sirena_wls;
        public int eep_wls_sirens;
        public int eep_wls_tastiere;
        public int eep_icon_out;
        public int eep_add_opt_out;
        public int eep_opt_exp;
        public int eep_isteresi_temp;
        public int eep_internet_verify;
        public int eep_opt_per_ev;
        public int eep_talveza_data;
        public int eep_pelvilin_data;
        public int eep_cloud_url;
        public int eep_prg_video;
        public int eep_n_attempts;
        public int eep_n_messages;
        public int eep_equation_prg;
        public int eep_out_dimm_evt;
        public int eep_chiavi_programmate;
        public int eep_video_presenti;
        public int descrizioni_codici;
        public int descrizioni_proxi;
        public int descrizioni_tastiere;
        public int descrizioni_expander;
        public int descrizioni_sirene;
        public int descrizioni_sensorivideo;
        public int descrizioni_chiavi;
        public int descrizioni_numtel;
        public int descrizioni_mod_ins;
        public int descrizioni_timers;
        public int descrizioni_superkeys;
        public int descrizioni_evprogr;
        /// <summary>
        /// k_sw_str_ev_prog and k_sw_str_evprog are two separate fields. Writing one leaves the
        /// other unchanged.
        /// </summary>
        public int k_sw_str_ev_prog;
        public int k_sw_str_evprog;
        public int k_sw_str_sensorivideo;
        public int eep_encrypted_key;
        public int eep_sia_ip_url;
        public int ArruolaSirena;
        public int VerificaSirenaArruolata;
        public int prg_chiavi_ricevitore_BS100;
        public int prg_chiavi_ricevitore_BS200;
        public int prg_sensori_ricevitore_BS100;
        public int prg_sensori_ricevitore_BS200;
        public int prg_extra_ricevitore_BS100;
        public int prg_extra_ricevitore_BS200;
        public int pw_PwrStatusComplete;

        /// <summary>
        /// The eep_sl_ fields are plain int instance values rather than constants. Each Map object
        /// therefore carries its own copy, and each starts at 0.
        /// </summary>
        public int eep_sl_LIMITE_CREDITO;
        public int eep_sl_SIM900_volume_BALANCE;
        public int eep_sl_SIM900_volume_IN;
        public int eep_sl_SIM900_volume_OUT;
        public int eep_sl_SOS_auto_SMS;
        public int eep_sl_TEMP_REQ_CREDIT;
        public int eep_sl_eventi;
        public int eep_sl_factory_data;
        public int eep_sl_fat_messaggi;
        public int eep_sl_indice_sms;
        public int eep_sl_macro_sms;
        public int eep_sl_messaggi;
        public int eep_sl_n_attempts;
        public int eep_sl_n_messages;
        public int eep_sl_numero_telefonico;
        public int eep_sl_option_req_credit;
        public int eep_sl_opzioni_generiche;
        public int eep_sl_param_req_credit;
        public int eep_sl_phone_number;
        public int eep_sl_ricevi_deviati;
        public int eep_sl_rubo_spazio;
        public int eep_sl_tel_options;
        public int eep_sl_TEMP_RIT_EMERGENCY;
        public int eep_contatori;
        public int eep_temporizzatori;
        public int eep_prg_sirena;
        public int eep_chiavi_serial;
        public int eep_sl_apn_name;
        public int eep_sl_user_apn;
        public int eep_sl_pass_apn;
        public int eep_sl_port;
        public int eep_sl_domain_name;
        public int eep_sl_user_name;
        public int eep_sl_apn_db;
        public int eep_sl_GSM_module_revision;
        public int eep_sl_imei_code;
        /// <summary>
        /// The MAX_NUM_ limits are instance fields, not const. They can differ between Map objects
        /// and can change at run time. Until assigned, each one reads as 0.
        /// </summary>
        public int MAX_NUM_DESCRIZIONI_SENSORIVIDEO;
        public int  MAX_NUM_DESCRIZIONI_EVPROG;

        public int MAX_NUM_STRUCT_TEMPORIZZATORI;

        public int MAX_NUM_STRUCT_CONTATORI;

        public int MAX_NUM_STRUCT_LED_SIRENE;
        public int MAX_NUM_STRUCT_SENSORIVIDEO;
        public int MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
        public int MAX_NUM_STRUCT_CHIAVI_CRIPT;
        public int MAX_NUM_STRUCT_SIAIP_URL;

        public int MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100;
        public int MAX_NUM_PRG_SENSORI_RICEVITORE_BS100;
        public int MAX_NUM_PRG_SENSORI_RICEVITORE_BS200;
        public int MAX_NUM_PRG_EXTRA_RICEVITORE_BS100;
        public int MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
        public int MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200;
        /// <summary>
        /// MAX_NUM_VOLUME, MAX_NUM_LIMITE_CREDITO, MAX_NUM_REQ_CREDITO and MAX_NUM_OPT_REQ_CREDITO
        /// are byte, so they hold only 0 to 255. Storing an int in one of them needs an explicit
        /// cast. In an unchecked context a larger value wraps, so (byte)300 becomes 44.
        /// </summary>
        public byte MAX_NUM_VOLUME;
        public byte MAX_NUM_LIMITE_CREDITO;
        public byte MAX_NUM_REQ_CREDITO;
        /// <summary>
        /// MAX_NUM_PAR_REQ_CREDITO is int while the limits around it are byte, so it is not capped
        /// at 255. In C#, arithmetic on two byte fields yields an int, and the result must be cast
        /// back before it can be stored in a byte.
        /// </summary>
        public int MAX_NUM_PAR_REQ_CREDITO;
        public byte MAX_NUM_OPT_REQ_CREDITO;
        /// <summary>
        /// These int limits have the full signed 32-bit range. Nothing here stops them from being
        /// negative.
        /// </summary>
        public int MAX_NUM_STRUCT_SMS;
        public int MAX_NUM_NUMTEL_SL;
        public int MAX_NUM_MACRO_SL;
        public int MAX_NUM_EVENTI_PROGRAMMABILI;
        public int MAX_NUM_CHIAVI_SERIAL;
        /// <summary>
        /// The MAX_EEP_SL_ limits follow the same rules as the other MAX_ fields: public, per
        /// instance, writable, and 0 until set.
        /// </summary>
        public int MAX_EEP_SL_APN_NAME;
        public int MAX_EEP_SL_USER_APN;
        public int MAX_EEP_SL_PASS_APN;
        public int MAX_EEP_SL_PORT;
        public int MAX_EEP_SL_DOMAIN_NAME;
        public int MAX_EEP_SL_USER_NAME;
        public int MAX_EEP_SL_APN_DEFAULT;

    }
}
