/*
 * Builds a table of memory addresses and block sizes for one firmware version and hardware model,
 * so the rest of the program can reach each memory region through a named field instead of a
 * literal number. The constructor looks at the first three characters of the firmware string and
 * calls the matching InizializzaRam_* method. That method fills the address fields for the given
 * model, then sets the addresses and sizes that are the same for every model. Most sizes are a
 * record count from general times a record width. All fields are plain public int or byte with no
 * checks, so any field the chosen path leaves alone reads as 0.
 */
using System;

namespace Centrale5
{
    internal partial class Map
    {
        /// <summary>
        /// This is the only field with an initializer, and InizializzaRam_1_00 never reassigns it,
        /// so it stays 16384 (0x4000) for every firmware and model. Every other field starts at 0.
        /// </summary>
        public int k_revision = 16384;
        /// <summary>
        /// The fields from here on hold addresses. Zero is a real value among them:
        /// eep_lett_presenti and eep_cid_numbers are explicitly assigned 0x0000. So a 0 in a field
        /// can't tell an unassigned field from a real address at the bottom of memory.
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
        public int eep_peppe_data;
        public int eep_cloud_url;
        public int eep_options;
        public int eep_bus_baudrate;
        public int eep_delay_fault_ac;
        public int eep_time_cnt;
        /// <summary>
        /// InizializzaRam_1_00 gives time_cnt the same 0x0d1a in all three models, unlike
        /// eep_time_cnt (0xd9fc, 0xdbf0, 0xddfe). That puts it just past the keypad blocks at
        /// 0x0d12 and 0x0d14.
        /// </summary>
        public int time_cnt;
        public int eep_evt_periodico;
        public int eep_periodicita;
        public int eep_time_mess_on_kbd;
        public int eep_pin_codici;
        public int eep_icon_16x20;
        public int eep_prg_aree;
        public int eep_prg_mod_ins;
        public int eep_prg_macro;
        public int eep_prg_codici;
        public int eep_prg_chiavi;
        public int eep_prg_timers;
        public int eep_prg_video;
        public int eep_prg_term_cent;
        public int eep_prg_terminals;
        public int eep_prg_term_onboard;
        public int eep_eventi;
        public int eep_phone_number;
        public int eep_n_squilli;
        public int eep_n_attempts;
        public int eep_n_messages;
        public int eep_equation_prg;
        public int eep_out_dimm_evt;
        public int eep_count_log_head;
        public int eep_logger_ev;
        public int eep_tast_presenti;
        public int eep_tast_scomparse;
        public int eep_tast_sabotate;
        public int eep_tastiere_vocali;
        public int eep_user_tast_enable;
        public int eep_prg_tastiere;
        public int eep_prg_proxi;
        public int eep_lett_presenti;
        public int eep_lett_scomparsi;
        public int eep_lett_sabotati;
        public int eep_lett_clonati;
        public int eep_user_proxi_enable;
        /// <summary>
        /// For firmware 1.0 these presence blocks are packed into the lowest addresses, each
        /// starting where the previous one's size ends. The sizes are set after the model switch,
        /// so they must be kept in step with the addresses.
        /// </summary>
        public int eep_exp_presenti;
        public int eep_exp_scomparsi;
        public int eep_exp_sabotati;
        public int eep_exp_clonati;
        public int eep_sirene_presenti;
        public int eep_sirene_scomparsi;
        public int eep_sirene_sabotati;
        public int eep_lingua_utente;
        public int eep_prg_zones;
        public int eep_chiavi_abilitate;
        public int eep_chiavi_programmate;
        public int eep_user_code_enable;
        public int eep_voice_vol;
        public int eep_user_timer_enable;
        public int eep_video_presenti;
        public int eep_guadagno_telefonico;
        public int eep_supervisione_wls;
        public int eep_ritardo_batt_bassa;
        public int eep_guasti_non_pronto;
        public int eep_out_add_on;
        public int eep_out_add_off;
        public int eep_pattern_sirena;
        public int eep_prg_termostato;
        /// <summary>
        /// stato_guasti_rt is 0x2005 for every model, two bytes past the com_read_* run.
        /// stato_timers_rt moves with the model (0x06be, 0x07d2, 0x078e).
        /// </summary>
        public int stato_timers_rt;
        public int stato_guasti_rt;
        /// <summary>
        /// These are start addresses of the description tables, each entry 16 bytes wide per the
        /// MAX_NUM_DESCRIZIONI_* sizes. Under firmware 1.0 only descrizioni_aree (0x6580) and
        /// descrizioni_zone get a value; the rest stay 0.
        /// </summary>
        public int descrizioni_aree;
        public int descrizioni_zone;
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
        /// Under firmware 1.0, twelve of these sixteen fields form an evenly spaced row, 2 bytes
        /// apart, from 0x4014 (aree) to 0x402a (macro). k_sw_str_ev_prog, k_sw_str_sirene,
        /// k_sw_str_evprog and k_sw_str_sensorivideo are not assigned there and stay 0.
        /// </summary>
        public int k_sw_str_zone;
        public int k_sw_str_ev_prog;
        public int k_sw_str_aree;
        public int k_sw_str_chiavi;
        public int k_sw_str_codici;
        public int k_sw_str_expander;
        public int k_sw_str_sirene;
        public int k_sw_str_macro;
        public int k_sw_str_mod_ins;
        public int k_sw_str_numtel;
        public int k_sw_str_proxi;
        public int k_sw_str_rele;
        public int k_sw_str_tastiere;
        public int k_sw_str_timers;
        public int k_sw_str_evprog;
        public int k_sw_str_sensorivideo;
        public int zone_analogiche;
        public int d_valori_letti;
        public int d_frame_disp_addr;
        public int d_temperatura;
        public int e_valori_letti;
        public int e_valori_letti_WR_EX;
        /// <summary>
        /// These hold 0x2000 to 0x2003 in declaration order, identical for models 0, 1 and 2, so
        /// one area byte and three zone bytes are read from consecutive addresses.
        /// </summary>
        public int com_read_stato_area;
        public int com_read_tr_zone;
        public int com_read_stato_zone1;
        public int com_read_stato_zone2;
        /// <summary>
        /// kResetBus is 0x4005 for every model. Along with mod_cent_codice (0x4002) and
        /// mod_cent_disconnect (0x4004), it sits just above k_revision's 0x4000 and below the
        /// k_sw_str_* row starting at 0x4014.
        /// </summary>
        public int kResetBus;
        /// <summary>
        /// The mod_* addresses are assigned after the model switch. They are therefore identical
        /// for every Modello, including values the switch doesn't handle.
        /// </summary>
        public int mod_tel_buffer;
        public int mod_dato_a;
        public int mod_status_frame;
        public int mod_cent_disconnect;
        public int mod_cent_codice;
        public int mod_num_squilli;
        public int mod_sens_squillo;
        public int mod_num_opzioni;
        public int mod_revision;
        /// <summary>
        /// eep_advanced_par is 0x6a60 for all three 1.0 models, 0x20 bytes below eep_lingua_utente
        /// at 0x6a80.
        /// </summary>
        public int eep_advanced_par;
        public int eep_sensib_squillo;
        public int eep_ritardo_mancanza_linea;
        public int stato_centrale;
        public int var_prg_1;
        public int eep_exp_wireless;
        public int eep_encrypted_key;
        public int eep_sia_ip_url;
        public int eep_wls_pgm_data;
        public int arruolasensori;
        public int ArruolaSirena;
        public int verificasensarruolati;
        public int VerificaSirenaArruolata;
        public int walk_test_zones;
        public int tastiera_tipo;
        public int lettore_wls_sw;
        public int user_options;
        public int prova_pattern_sirena;

        /// <summary>
        /// Firmware 1.0 assigns none of the radio receiver fields from here to
        /// pw_PwrStatusComplete, so under that version they all read 0.
        /// </summary>
        public int lettori_via_radio;
        public int prg_chiavi_ricevitore_BS100;
        public int prg_chiavi_ricevitore_BS200;
        public int prg_sensori_ricevitore_BS100;
        public int prg_sensori_ricevitore_BS200;
        public int prg_associazioni_terminali_ricevitore;
        public int prg_extra_ricevitore_BS100;
        public int prg_extra_ricevitore_BS200;
        public int pw_PwrStatusComplete;

        /// <summary>
        /// Firmware 1.0 assigns none of the eep_sl_* fields, nor eep_contatori through
        /// eep_sl_imei_code, apart from eep_cid_numbers.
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
        public int eep_cid_numbers;
        public int eep_sl_GSM_module_revision;
        public int eep_sl_imei_code;
        /// <summary>
        /// From here on the fields hold sizes, not addresses. A derived size is a record count
        /// times a per-record width from general, so a block spans count × width bytes from its
        /// start address. The presence-style sizes are literal byte widths.
        /// </summary>
        public int MAX_NUM_STRUCT_ICONA;
        public int MAX_NUM_STRUCT_PARTIZIONI;
        public int MAX_NUM_STRUCT_MODI_INS;
        public int MAX_NUM_STRUCT_MACRO;
        public int MAX_NUM_STRUCT_CODICI;
        public int MAX_NUM_STRUCT_CHIAVI;
        public int MAX_NUM_STRUCT_TIMERS;
        public int MAX_NUM_STRUCT_EVENTI;
        public int MAX_NUM_STRUCT_TELEFONO;
        public int MAX_NUM_STRUCT_LOGGER;
        public int MAX_NUM_STRUCT_TASTIERE;
        public int MAX_NUM_STRUCT_TASTIERE_PRESENTI;
        public int MAX_NUM_STRUCT_TASTIERE_SCOMPARSE;
        public int MAX_NUM_STRUCT_TASTIERE_SABOTATE;
        public int MAX_NUM_STRUCT_TASTIERE_CLONATE;
        public int MAX_NUM_STRUCT_TASTIERE_ATTIVATI;
        public int MAX_NUM_STRUCT_PROXI;
        public int MAX_NUM_STRUCT_PROXI_PRESENTI;
        public int MAX_NUM_STRUCT_PROXI_SCOMPARSI;
        public int MAX_NUM_STRUCT_PROXI_SABOTATI;
        public int MAX_NUM_STRUCT_PROXI_CLONATI;
        public int MAX_NUM_STRUCT_PROXI_ATTIVATI;
        public int MAX_NUM_STRUCT_EXPANDER_PRESENTI;
        public int MAX_NUM_STRUCT_EXPANDER_SCOMPARSI;
        public int MAX_NUM_STRUCT_EXPANDER_SABOTATI;
        public int MAX_NUM_STRUCT_EXPANDER_CLONATI;
        public int MAX_NUM_STRUCT_SIRENE_PRESENTI;
        public int MAX_NUM_STRUCT_SIRENE_SCOMPARSI;
        public int MAX_NUM_STRUCT_SIRENE_SABOTATI;
        public int MAX_NUM_STRUCT_SIRENE_CLONATI;
        public int MAX_NUM_STRUCT_PATTERN;
        /// <summary>
        /// Each description is 16 bytes, so these are entry counts times 16. For example, the three
        /// superkey entries give 3 × 16 = 48.
        /// </summary>
        public int MAX_NUM_DESCRIZIONI_AREE;
        public int MAX_NUM_DESCRIZIONI_ZONE;
        public int MAX_NUM_DESCRIZIONI_CODICI;
        public int MAX_NUM_DESCRIZIONI_PROXI;
        public int MAX_NUM_DESCRIZIONI_TASTIERE;
        public int MAX_NUM_DESCRIZIONI_EXPANDER;
        public int MAX_NUM_DESCRIZIONI_SIRENE;
        public int MAX_NUM_DESCRIZIONI_SENSORIVIDEO;
        public int MAX_NUM_DESCRIZIONI_CHIAVI;
        public int MAX_NUM_DESCRIZIONI_NUMTEL;
        public int  MAX_NUM_DESCRIZIONI_MOD_INS;
        public int MAX_NUM_DESCRIZIONI_TIMERS;
        public int  MAX_NUM_DESCRIZIONI_SUPERKEYS;
        public int  MAX_NUM_DESCRIZIONI_EVPROG;
        public int MAX_STRUCT_REVISION;
        public int MAX_NUM_EXP_WIRELESS;
        public int MAX_NUM_WLS_PGM_DATA;


        public int MAX_NUM_LETTORI_VIA_RADIO;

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

        public int MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE;
        public int MAX_NUM_PRG_EXTRA_RICEVITORE_BS100;
        public int MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
        public int MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200;
        /// <summary>
        /// These are declared as byte, so any value is limited to 0–255, unlike their int
        /// neighbours. Firmware 1.0 leaves them at 0.
        /// </summary>
        public byte MAX_NUM_VOLUME;
        public byte MAX_NUM_LIMITE_CREDITO;
        public byte MAX_NUM_REQ_CREDITO;
        public int MAX_NUM_PAR_REQ_CREDITO;
        public byte MAX_NUM_OPT_REQ_CREDITO;
        public int MAX_NUM_STRUCT_SMS;
        public int MAX_NUM_NUMTEL_SL;
        public int MAX_NUM_MACRO_SL;
        public int MAX_NUM_EVENTI_PROGRAMMABILI;
        public int MAX_NUM_CHIAVI_SERIAL;
        public int MAX_EEP_SL_APN_NAME;
        public int MAX_EEP_SL_USER_APN;
        public int MAX_EEP_SL_PASS_APN;
        public int MAX_EEP_SL_PORT;
        public int MAX_EEP_SL_DOMAIN_NAME;
        public int MAX_EEP_SL_USER_NAME;
        public int MAX_EEP_SL_APN_DEFAULT;

        /// <summary>
        /// Only the first three characters of Firmware choose the layout, so "2.15" and "2.1" both
        /// run InizializzaRam_2_10, and "1.00" runs InizializzaRam_1_00. A string shorter than
        /// three characters makes Substring throw ArgumentOutOfRangeException, and a null string
        /// throws NullReferenceException before any field is set.
        /// </summary>
        public Map(string Firmware, Int16 Modello)
        {
            // The switch has no default. A prefix with no case, such as "10.2" becoming "10.",
            // calls no initializer and raises no error, leaving every field except k_revision at
            // 0.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                    this.InizializzaRam_1_00(Modello);
                    break;
                case "2.0":
                    this.InizializzaRam_2_00(Modello);
                    break;
                case "2.1":
                    this.InizializzaRam_2_10(Modello);
                    break;
                case "3.0":
                    this.InizializzaRam_3_00(Modello);
                    break;
                case "4.0":
                    this.InizializzaRam_4_00(Modello);
                    break;
                case "5.0":
                    this.InizializzaRam_5_00(Modello);
                    break;
                case "5.1":
                    this.InizializzaRam_5_10(Modello);
                    break;
                case "6.0":
                    this.InizializzaRam_6_00(Modello);
                    break;
            }
        }

        /// <summary>
        /// Sets addresses for Modello 0, 1 or 2 inside the switch, then runs a common tail for
        /// every model: the mod_* addresses, the sizes, descrizioni_zone and MAX_STRUCT_REVISION.
        /// Any other Modello matches no case, so only the tail runs and the model-specific fields
        /// keep their current values. On a new Map those values are 0. The method only assigns, so
        /// calling it again on the same Map overwrites the fields it touches and leaves all the
        /// others alone.
        /// </summary>
        public void InizializzaRam_1_00(Int16 Modello)
        {
            switch (Modello)
            {
                // Within each model the general settings sit at fixed offsets from
                // eep_delay_fault_ac. eep_n_squilli is at +1, eep_bus_baudrate at +6,
                // eep_evt_periodico at −6, and eep_periodicita 4 above eep_evt_periodico. Here
                // that gives 0x204c, 0x204d, 0x2052, 0x2046 and 0x204a, and the same offsets hold
                // for models 1 and 2.
                case 0:
                    eep_talveza_data = 0;
                    eep_options = 0x000e;
                    eep_bus_baudrate = 0x2052;
                    eep_delay_fault_ac = 0x204c;
                    eep_time_cnt = 0xd9fc;
                    time_cnt = 0x0d1a;
                    eep_evt_periodico = 0x2046;
                    eep_periodicita = 0x204a;
                    // eep_voice_vol is always 2 bytes above this address: 0x2122 and 0x2124 here,
                    // 0x3cc4 and 0x3cc6 in model 1, 0x6a58 and 0x6a5a in model 2.
                    eep_time_mess_on_kbd = 0x2122;
                    eep_pin_codici = 0x15ac;
                    eep_cid_numbers = 0x0000;
                    eep_icon_16x20 = 0xdf00;
                    eep_prg_aree = 0x1548;
                    eep_prg_mod_ins = 0x1e58;
                    eep_prg_macro = 0xe734;
                    eep_prg_codici = 0x166c;
                    eep_prg_chiavi = 0x1d2c;
                    eep_prg_timers = 0x12a0;
                    eep_prg_term_cent = 0x2000;
                    // eep_prg_terminals sits 0x140 (320) bytes above eep_prg_zones here (0x106a +
                    // 0x140 = 0x11aa). The gap is 0x320 (800) in model 1 and 0x640 (1600) in model
                    // 2, so the zone block widens with the model. In all three models
                    // eep_prg_timers is 6 bytes past eep_prg_term_onboard (0x129a + 6 = 0x12a0).
                    eep_prg_terminals = 0x11aa;
                    eep_prg_term_onboard = 0x129a;
                    eep_chiavi_abilitate = 0xda2d;
                    eep_user_code_enable = 0xd9c8;
                    eep_voice_vol = 0x2124;
                    eep_user_timer_enable = 0xd9cc;
                    stato_timers_rt = 0x06be;
                    stato_guasti_rt = 0x2005;

                    // eep_eventi, eep_phone_number, the presence and scomparsi/sabotati/clonati
                    // blocks, the k_sw_str_* row, and the d_/e_/com_read_* addresses are identical
                    // in all three cases. Only the programming blocks and general settings move
                    // between models.
                    eep_eventi = 0x013a;

                    eep_phone_number = 0x0018;

                    eep_n_squilli = 0x204d;

                    eep_count_log_head = 0xda0b;
                    eep_logger_ev = 0xd050;

                    // This follows the packed low blocks: eep_lett_presenti at 0x0000 (6 bytes),
                    // eep_exp_presenti at 0x0006 (6 bytes), then this block at 0x000c (2 bytes).
                    // eep_options begins right after it at 0x000e.
                    eep_tast_presenti = 0x000c;

                    // These are 2 bytes apart (0x0d12, 0x0d14), matching the
                    // MAX_NUM_STRUCT_TASTIERE_* sizes of 2 set after the switch.
                    eep_tast_scomparse = 0x0d12;
                    eep_tast_sabotate = 0x0d14;

                    eep_user_tast_enable = 0xda34;
                    // The expander blocks step by 6 bytes (0x0ce4, 0x0cea, 0x0cf0), matching
                    // MAX_NUM_STRUCT_EXPANDER_* = 6. The last one ends at 0x0cf5, before
                    // eep_lett_scomparsi at 0x0cfa.
                    eep_exp_scomparsi = 0x0ce4;

                    eep_exp_sabotati = 0x0cea;

                    eep_exp_clonati = 0x0cf0;

                    // The reader blocks step by only 4 bytes: 0x0cfa, 0x0cfe, 0x0d02. The matching
                    // MAX_NUM_STRUCT_PROXI_* sizes below are 4, so a full-size read stays within
                    // its block.
                    eep_lett_scomparsi = 0x0cfa;
                    eep_lett_sabotati = 0x0cfe;
                    eep_lett_clonati = 0x0d02;

                    eep_user_proxi_enable = 0xd9c6;
                    eep_prg_tastiere = 0x2053;

                    eep_prg_proxi = 0x1ed0;
                    // These values must stay 2 bytes apart and in this order, because
                    // descrizioni_zone is copied from k_sw_str_zone (0x4016) after the switch.
                    k_sw_str_aree = 0x4014;

                    k_sw_str_chiavi = 0x4020;

                    k_sw_str_codici = 0x4018;

                    k_sw_str_expander = 0x401e;

                    k_sw_str_macro = 0x402a;

                    k_sw_str_mod_ins = 0x4024;

                    k_sw_str_numtel = 0x4022;

                    k_sw_str_proxi = 0x401a;

                    k_sw_str_rele = 0x4028;

                    k_sw_str_tastiere = 0x401c;

                    k_sw_str_timers = 0x4026;
                    k_sw_str_zone = 0x4016;

                    k_sw_str_rele = 0x4028;

                    eep_advanced_par = 0x6a60;

                    eep_prg_zones = 0x106a;

                    stato_centrale = 0x0d0e;
                    eep_lett_presenti = 0x0000;
                    eep_exp_presenti = 0x0006;
                    descrizioni_aree = 0x6580;
                    eep_lingua_utente = 0x6a80;
                    // The display and read-value addresses from here to user_options repeat
                    // unchanged in cases 1 and 2.
                    d_valori_letti = 0x04c4;
                    d_frame_disp_addr = 0xfeb0;
                    d_temperatura = 0x075a;
                    e_valori_letti = 0x0416;
                    e_valori_letti_WR_EX = 0x040d;
                    com_read_stato_area = 0x2000;
                    com_read_tr_zone = 0x2001;
                    com_read_stato_zone1 = 0x2002;
                    com_read_stato_zone2 = 0x2003;
                    zone_analogiche = 0x0cc0;
                    kResetBus = 0x4005;
                    tastiera_tipo = 0x0459;
                    user_options = 0x041c;
                    break;

                // Assigns the same fields as model 0 in a slightly different order, which has no
                // effect because each line is an independent assignment. For example,
                // eep_delay_fault_ac 0x3cb0 gives eep_n_squilli 0x3cb1 and eep_bus_baudrate
                // 0x3cb6.
                case 1:
                    eep_talveza_data = 0;
                    eep_options = 0x000e;
                    eep_bus_baudrate = 0x3cb6;
                    eep_delay_fault_ac = 0x3cb0;
                    eep_time_cnt = 0xdbf0;
                    time_cnt = 0x0d1a;
                    eep_evt_periodico = 0x3caa;
                    eep_periodicita = 0x3cae;
                    eep_time_mess_on_kbd = 0x3cc4;
                    eep_pin_codici = 0x2812;
                    eep_cid_numbers = 0x0000;
                    eep_icon_16x20 = 0xdf00;
                    eep_prg_aree = 0x2754;
                    eep_prg_mod_ins = 0x376a;
                    eep_prg_macro = 0xe734;
                    eep_prg_codici = 0x294a;
                    eep_prg_chiavi = 0x3512;
                    eep_prg_timers = 0x24ac;
                    eep_prg_term_cent = 0x3c28;
                    eep_prg_terminals = 0x224e;
                    eep_prg_term_onboard = 0x24a6;
                    eep_prg_zones = 0x1f2e;
                    eep_chiavi_abilitate = 0xdc17;
                    eep_user_code_enable = 0xdc27;
                    eep_voice_vol = 0x3cc6;
                    eep_user_timer_enable = 0xdb86;
                    stato_timers_rt = 0x07d2;
                    stato_guasti_rt = 0x2005;

                    eep_eventi = 0x013a;

                    eep_phone_number = 0x0018;

                    eep_n_squilli = 0x3cb1;

                    eep_count_log_head = 0xdbf4;
                    eep_logger_ev = 0xd172;

                    eep_tast_presenti = 0x000c;

                    eep_tast_scomparse = 0x0d12;
                    eep_tast_sabotate = 0x0d14;

                    eep_user_tast_enable = 0xdb84;
                    eep_exp_scomparsi = 0x0ce4;

                    eep_exp_sabotati = 0x0cea;

                    eep_exp_clonati = 0x0cf0;

                    eep_lett_scomparsi = 0x0cfa;
                    eep_lett_sabotati = 0x0cfe;
                    eep_lett_clonati = 0x0d02;

                    eep_user_proxi_enable = 0xdc24;
                    eep_prg_tastiere = 0x383c;

                    eep_prg_proxi = 0x39c2;
                    k_sw_str_aree = 0x4014;

                    k_sw_str_chiavi = 0x4020;

                    k_sw_str_codici = 0x4018;

                    k_sw_str_expander = 0x401e;

                    k_sw_str_macro = 0x402a;

                    k_sw_str_mod_ins = 0x4024;

                    k_sw_str_numtel = 0x4022;

                    k_sw_str_proxi = 0x401a;

                    k_sw_str_rele = 0x4028;

                    k_sw_str_tastiere = 0x401c;

                    k_sw_str_timers = 0x4026;
                    k_sw_str_zone = 0x4016;

                    k_sw_str_rele = 0x4028;

                    eep_advanced_par = 0x6a60;

                    stato_centrale = 0x0d0e;
                    eep_lett_presenti = 0x0000;
                    eep_exp_presenti = 0x0006;
                    descrizioni_aree = 0x6580;
                    eep_lingua_utente = 0x6a80;
                    d_valori_letti = 0x04c4;
                    d_frame_disp_addr = 0xfeb0;
                    d_temperatura = 0x075a;
                    e_valori_letti = 0x0416;
                    e_valori_letti_WR_EX = 0x040d;
                    com_read_stato_area = 0x2000;
                    com_read_tr_zone = 0x2001;
                    com_read_stato_zone1 = 0x2002;
                    com_read_stato_zone2 = 0x2003;
                    zone_analogiche = 0x0cc0;
                    kResetBus = 0x4005;
                    tastiera_tipo = 0x0459;
                    user_options = 0x041c;
                    break;

                // This is the widest zone layout, with 1600 bytes from eep_prg_zones 0x340a to
                // eep_prg_terminals 0x3a4a. It pushes eep_time_mess_on_kbd and eep_voice_vol up to
                // 0x6a58 and 0x6a5a, just under eep_advanced_par at 0x6a60.
                case 2:
                    eep_talveza_data = 0;
                    eep_options = 0x000e;
                    eep_bus_baudrate = 0x67ec;
                    eep_delay_fault_ac = 0x67e6;
                    eep_time_cnt = 0xddfe;
                    time_cnt = 0x0d1a;
                    eep_evt_periodico = 0x67e0;
                    eep_periodicita = 0x67e4;
                    eep_time_mess_on_kbd = 0x6a58;
                    eep_pin_codici = 0x42f2;
                    eep_cid_numbers = 0x0000;
                    eep_icon_16x20 = 0xdf00;
                    eep_prg_aree = 0x41a8;
                    eep_prg_mod_ins = 0x625a;
                    eep_prg_macro = 0xe734;
                    eep_prg_codici = 0x4556;
                    eep_prg_chiavi = 0x5ed6;
                    eep_prg_timers = 0x3f00;
                    eep_prg_term_cent = 0x66f0;
                    eep_prg_terminals = 0x3a4a;
                    eep_prg_term_onboard = 0x3efa;
                    eep_prg_zones = 0x340a;
                    eep_chiavi_abilitate = 0xde58;
                    eep_user_code_enable = 0xde6b;
                    eep_voice_vol = 0x6a5a;
                    eep_user_timer_enable = 0xdd46;
                    stato_timers_rt = 0x078e;
                    stato_guasti_rt = 0x2005;

                    eep_eventi = 0x013a;

                    eep_phone_number = 0x0018;

                    eep_n_squilli = 0x67e7;

                    eep_count_log_head = 0xde2b;
                    eep_logger_ev = 0xd280;

                    eep_tast_presenti = 0x000c;

                    eep_tast_scomparse = 0x0d12;
                    eep_tast_sabotate = 0x0d14;

                    eep_user_tast_enable = 0xdd40;
                    eep_exp_scomparsi = 0x0ce4;

                    eep_exp_sabotati = 0x0cea;

                    eep_exp_clonati = 0x0cf0;

                    eep_lett_scomparsi = 0x0cfa;
                    eep_lett_sabotati = 0x0cfe;
                    eep_lett_clonati = 0x0d02;

                    eep_user_proxi_enable = 0xdd42;
                    eep_prg_tastiere = 0x67ed;

                    eep_prg_proxi = 0x6368;
                    k_sw_str_aree = 0x4014;

                    k_sw_str_chiavi = 0x4020;

                    k_sw_str_codici = 0x4018;

                    k_sw_str_expander = 0x401e;

                    k_sw_str_macro = 0x402a;

                    k_sw_str_mod_ins = 0x4024;

                    k_sw_str_numtel = 0x4022;

                    k_sw_str_proxi = 0x401a;

                    k_sw_str_rele = 0x4028;

                    k_sw_str_tastiere = 0x401c;

                    k_sw_str_timers = 0x4026;
                    k_sw_str_zone = 0x4016;

                    k_sw_str_rele = 0x4028;

                    eep_advanced_par = 0x6a60;

                    stato_centrale = 0x0d0e;
                    eep_lett_presenti = 0x0000;
                    eep_exp_presenti = 0x0006;
                    descrizioni_aree = 0x6580;
                    eep_lingua_utente = 0x6a80;
                    d_valori_letti = 0x04c4;
                    d_frame_disp_addr = 0xfeb0;
                    d_temperatura = 0x075a;
                    e_valori_letti = 0x0416;
                    e_valori_letti_WR_EX = 0x040d;
                    com_read_stato_area = 0x2000;
                    com_read_tr_zone = 0x2001;
                    com_read_stato_zone1 = 0x2002;
                    com_read_stato_zone2 = 0x2003;
                    zone_analogiche = 0x0cc0;
                    kResetBus = 0x4005;
                    tastiera_tipo = 0x0459;
                    user_options = 0x041c;
                    break;
            }
            // Runs after the switch whatever Modello was, so these addresses are identical across
            // models and set even when no case matched.
            mod_tel_buffer = 0x0a08;
            mod_dato_a = 0x0900;
            mod_status_frame = 0x0a5a;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0a62;
            mod_sens_squillo = 0x0a63;
            mod_num_opzioni = 0x0a5e;
            mod_revision = 0xfed0;
            // Each size is a record count times a record width taken from general. A change to
            // either constant there changes the span read at the matching address.
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = (general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI);
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            MAX_NUM_STRUCT_MACRO = (general.MAX_NUM_MACRO);
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = (general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI);
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // These are literal byte widths. The keypad blocks are 2 bytes, matching the 0x0d12
            // and 0x0d14 spacing. The expander blocks are 6, matching their 6-byte steps from
            // 0x0ce4.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;
            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            // PRESENTI and ATTIVATI are 6 bytes. A 6-byte read at eep_lett_presenti (0x0000) ends
            // exactly where eep_exp_presenti (0x0006) begins.
            MAX_NUM_STRUCT_PROXI_PRESENTI = 6;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 4;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 4;
            MAX_NUM_STRUCT_PROXI_CLONATI = 4;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 6;
            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 6;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 6;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 6;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 6;
            // The zone description count uses general.MAX_NUM_TERMINALI_LOGICI rather than a zone
            // count. MAX_NUM_DESCRIZIONI_SIRENE, _SENSORIVIDEO and _EVPROG are not set here and
            // stay 0.
            MAX_NUM_DESCRIZIONI_AREE = (general.MAX_NUM_PARTIZIONI * 16);
            MAX_NUM_DESCRIZIONI_ZONE = (general.MAX_NUM_TERMINALI_LOGICI * 16);
            MAX_NUM_DESCRIZIONI_CODICI = (general.MAX_NUM_CODICI * 16);
            MAX_NUM_DESCRIZIONI_PROXI = (general.MAX_NUM_PROXI * 16);
            MAX_NUM_DESCRIZIONI_TASTIERE = (general.MAX_NUM_TASTIERE * 16);
            MAX_NUM_DESCRIZIONI_EXPANDER = (general.MAX_NUM_EXPANDER * 16);
            MAX_NUM_DESCRIZIONI_CHIAVI = (general.MAX_NUM_CHIAVI * 16);
            MAX_NUM_DESCRIZIONI_NUMTEL = (general.MAX_NUM_TELEFONO * 16);
            MAX_NUM_DESCRIZIONI_MOD_INS = (general.MAX_NUM_MODI_INS * 16);
            MAX_NUM_DESCRIZIONI_TIMERS = (general.MAX_NUM_TIMERS * 16);
            MAX_NUM_DESCRIZIONI_SUPERKEYS = (3 * 16);
            // This must come after the switch, because k_sw_str_zone is only assigned inside it.
            // For models 0–2 both fields hold 0x4016. For any other Modello, k_sw_str_zone is
            // still 0 on a new Map, so descrizioni_zone becomes 0 as well.
            descrizioni_zone = k_sw_str_zone;
            // This is a literal 12, the same for every 1.0 model.
            MAX_STRUCT_REVISION = 12;
        }
    }
}
