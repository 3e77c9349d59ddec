/*
 * Picks the address map for one of three panel models by filling the address fields of the partial
 * Map class, then sets the addresses and sizes that are the same for every model.
 * InizializzaRam_2_00 does all the work: its switch writes the per-model addresses, and the code
 * after the switch writes fixed module addresses and derives the MAX_NUM_* sizes from constants on
 * general. Every value lands in fields of this Map instance, so later readers of those fields see
 * the layout of the last model passed in. descrizioni_zone is copied from k_sw_str_zone at the
 * very end, so the switch has to run before that copy.
 */
using System;
using Personal;
using System.IO.Ports;

namespace Centrale5 {
    internal partial class Map {
        /// <summary>
        /// Rewrites the per-model memory map of this Map for the panel model given. Modello is
        /// compared against the VERS models cast to Int16. The switch has no default, so any other
        /// value leaves every per-model address as it was before the call. The shared addresses and
        /// sizes after the switch are still reassigned for every model.
        /// </summary>
        public void InizializzaRam_2_00(Int16 Modello) {
            // Definisco gli indirizzi sulla mappa della scheda elettronica
            switch (Modello) {
                // The three cases assign the same set of fields, though not always in the same
                // order; eep_wls_pgm_data, for example, comes earlier here than in the other two
                // cases. A field added to only one case keeps whatever value it already held when
                // a different model is initialised.
                case (Int16)VERS.Modello515:
                    // Ram MAP
                    eep_peppe_data = 0x0;
                    // The low addresses here are identical in all three models: eep_peppe_data,
                    // eep_options, eep_phone_number, eep_eventi, eep_tast_presenti,
                    // eep_lett_presenti and eep_exp_presenti.
                    eep_options = 0xC;
                    eep_bus_baudrate = 0x21e8;
                    // eep_delay_fault_ac sits one below eep_n_squilli in every model:
                    // 0x21e2/0x21e3 here, 0x3fac/0x3fad for 1050 and 0x6C78/0x6C79 for 10100.
                    eep_delay_fault_ac = 0x21e2;
                    eep_time_cnt = 0x8048;
                    time_cnt = 0xd1a;
                    // eep_evt_periodico is always four below eep_periodicita: 0x21b8 and 0x21bc
                    // here, 0x3f82 and 0x3f86 for 1050, and 0x6C4E and 0x6C52 for 10100.
                    eep_evt_periodico = 0x21b8;
                    eep_periodicita = 0x21bc;
                    // eep_time_mess_on_kbd sits two below eep_voice_vol in each model. Here that
                    // is 0x22b8 against 0x22ba.
                    eep_time_mess_on_kbd = 0x22b8;
                    eep_pin_codici = 0x15ac;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 0x8200;
                    eep_prg_aree = 0x1546;
                    eep_prg_mod_ins = 0x1f84;
                    eep_prg_macro = 0x21be;
                    eep_prg_codici = 0x166c;
                    eep_prg_chiavi = 0x1d2c;
                    // eep_prg_timers lies six above eep_prg_term_onboard in every model. Here that
                    // is 0x1298 + 6 = 0x129E; the other models give 0x24a4 → 0x24aa and 0x3EF8 →
                    // 0x3EFE.
                    eep_prg_timers = 0x129E;
                    eep_prg_term_cent = 0x214a;
                    eep_prg_terminals = 0x11a8;
                    eep_prg_term_onboard = 0x1298;
                    eep_prg_zones = 0x1068;
                    eep_chiavi_abilitate = 0x807e;
                    eep_user_code_enable = 0x8014;
                    // eep_voice_vol, eep_supervisione_wls, eep_sensib_squillo and
                    // eep_guadagno_telefonico take four consecutive addresses in every model. Here
                    // they are 0x22ba, 0x22bb, 0x22bc and 0x22bd.
                    eep_voice_vol = 0x22ba;
                    eep_user_timer_enable = 0x8018;
                    eep_guadagno_telefonico = 0x22bd;
                    eep_supervisione_wls = 0x22bb;
                    stato_timers_rt = 0xd4c;
                    // stato_guasti_rt is 0x2005 in every model, just past the com_read_* group at
                    // 0x2000 to 0x2003.
                    stato_guasti_rt = 0x2005;
                    eep_eventi = 0x138;
                    eep_phone_number = 0x16;
                    eep_n_squilli = 0x21e3;
                    eep_count_log_head = 0x8057;
                    eep_logger_ev = 0x7700;
                    eep_tast_presenti = 0xA;
                    eep_tast_scomparse = 0xcf4;
                    eep_tast_sabotate = 0xd14;
                    eep_user_tast_enable = 0x8085;
                    eep_exp_scomparsi = 0xcee;
                    eep_exp_sabotati = 0xcf6;
                    eep_exp_clonati = 0xcfc;
                    eep_lett_scomparsi = 0xcea;
                    eep_lett_sabotati = 0xd02;
                    eep_lett_clonati = 0xd06;
                    eep_user_proxi_enable = 0x8012;
                    eep_prg_tastiere = 0x21e9;
                    eep_prg_proxi = 0x201A;
                    eep_lett_presenti = 0x00;
                    eep_exp_presenti = 0x04;
                    eep_lingua_utente = 0x2500;
                    eep_wls_pgm_data = 0x2190;
                    descrizioni_aree = 0x6580;
                    // The k_sw_str_* addresses match across all models. They are the even
                    // addresses 0x4014 to 0x402a, two apart, in the order aree, zone, codici,
                    // proxi, tastiere, expander, chiavi, numtel, mod_ins, timers, rele, macro.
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
                    // Variabili della RAM del file .hex
                    d_valori_letti = 0x4C4;
                    d_frame_disp_addr = 0xFEB0;
                    d_temperatura = 0x75A;
                    e_valori_letti = 0x416;
                    e_valori_letti_WR_EX = 0x40d;
                    com_read_stato_area = 0x2000;
                    com_read_tr_zone = 0x2001;
                    com_read_stato_zone1 = 0x2002;
                    com_read_stato_zone2 = 0x2003;
                    zone_analogiche = 0xcc0;
                    eep_advanced_par = 0x2420;
                    eep_sensib_squillo = 0x22bc;
                    kResetBus = 0x4005;
                    stato_centrale = 0xd12;
                    var_prg_1 = 0x408;
                    eep_exp_wireless = 0x15aa;
                    arruolasensori = 0x400;
                    verificasensarruolati = 0x507;
                    var_prg_1 = 0x408;
                    walk_test_zones = 0xd46;
                    tastiera_tipo = 0x459;
                    lettore_wls_sw = 0xd51;
                    user_options = 0x41d;
                    break;
                // Same field set as the 515 case, with most of the configuration addresses moved
                // higher. The status block from eep_tast_scomparse to eep_lett_clonati and
                // time_cnt keep the values used for 515.
                case (Int16)VERS.Modello1050:
                    // Ram MAP
                    eep_peppe_data = 0x0;
                    eep_options = 0xC;
                    eep_bus_baudrate = 0x3fb5;
                    eep_delay_fault_ac = 0x3fac;
                    eep_time_cnt = 0xab32;
                    time_cnt = 0xd1a;
                    eep_evt_periodico = 0x3f82;
                    eep_periodicita = 0x3f86;
                    eep_time_mess_on_kbd = 0x3fc3;
                    eep_pin_codici = 0x2810;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 0xae00;
                    eep_prg_aree = 0x2752;
                    eep_prg_mod_ins = 0x39c0;
                    eep_prg_macro = 0x3f88;
                    eep_prg_codici = 0x2948;
                    eep_prg_chiavi = 0x3510;
                    eep_prg_timers = 0x24aa;
                    eep_prg_term_cent = 0x3e9c;
                    eep_prg_terminals = 0x224c;
                    eep_prg_term_onboard = 0x24a4;
                    eep_prg_zones = 0x1f2c;
                    eep_chiavi_abilitate = 0xab59;
                    eep_user_code_enable = 0xab69;
                    eep_voice_vol = 0x3fc5;
                    eep_user_timer_enable = 0xaac8;
                    eep_guadagno_telefonico = 0x3fc8;
                    eep_supervisione_wls = 0x3fc6;
                    stato_timers_rt = 0xd82;
                    stato_guasti_rt = 0x2005;
                    eep_eventi = 0x138;
                    eep_phone_number = 0x16;
                    eep_n_squilli = 0x3fad;
                    eep_count_log_head = 0xab36;
                    eep_logger_ev = 0xa122;
                    eep_tast_presenti = 0xA;
                    // Identical to the 515 values: for example eep_tast_scomparse 0xcf4 and
                    // eep_tast_sabotate 0xd14.
                    eep_tast_scomparse = 0xcf4;
                    eep_tast_sabotate = 0xd14;
                    eep_user_tast_enable = 0xaac6;
                    eep_exp_scomparsi = 0xcee;
                    eep_exp_sabotati = 0xcf6;
                    eep_exp_clonati = 0xcfc;
                    eep_lett_scomparsi = 0xcea;
                    eep_lett_sabotati = 0xd02;
                    eep_lett_clonati = 0xd06;
                    eep_user_proxi_enable = 0xab66;
                    eep_prg_tastiere = 0x3ab0;
                    eep_prg_proxi = 0x3c36;
                    eep_lett_presenti = 0x00;
                    eep_exp_presenti = 0x04;
                    eep_lingua_utente = 0x4300;
                    descrizioni_aree = 0x6580;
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
                    // Variabili della RAM del file .hex
                    d_valori_letti = 0x4C4;
                    d_frame_disp_addr = 0xFEB0;
                    d_temperatura = 0x75A;
                    e_valori_letti = 0x416;
                    e_valori_letti_WR_EX = 0x40d;
                    com_read_stato_area = 0x2000;
                    com_read_tr_zone = 0x2001;
                    com_read_stato_zone1 = 0x2002;
                    com_read_stato_zone2 = 0x2003;
                    zone_analogiche = 0xcc0;
                    kResetBus = 0x4005;
                    eep_advanced_par = 0x4100;
                    eep_sensib_squillo = 0x3fc7;
                    stato_centrale = 0xd12;
                    var_prg_1 = 0x408;
                    eep_exp_wireless = 0x3fb1;
                    eep_wls_pgm_data = 0x3f1e;
                    arruolasensori = 0x400;
                    verificasensarruolati = 0x507;
                    walk_test_zones = 0xd87;
                    tastiera_tipo = 0x459;
                    lettore_wls_sw = 0xd94;
                    user_options = 0x41d;
                    break;
                // For 10100 the run-time status addresses shared by 515 and 1050 move up by 0x10.
                // time_cnt goes from 0xd1a to 0xD2A, zone_analogiche from 0xcc0 to 0xcd0 and
                // stato_centrale from 0xd12 to 0xD22.
                case (Int16)VERS.Modello10100:
                    // Ram MAP
                    eep_peppe_data = 0x0;
                    eep_options = 0xC;
                    eep_bus_baudrate = 0x6C7E;
                    eep_delay_fault_ac = 0x6C78;
                    eep_time_cnt = 0xE822;
                    time_cnt = 0xD2A;
                    eep_evt_periodico = 0x6C4E;
                    eep_periodicita = 0x6C52;
                    eep_time_mess_on_kbd = 0x6EEA;
                    eep_pin_codici = 0x42F6;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 0xEB00;
                    eep_prg_aree = 0x41A6;
                    eep_prg_mod_ins = 0x65E2;
                    eep_prg_macro = 0x6C54;
                    eep_prg_codici = 0x455A;
                    eep_prg_chiavi = 0x5EDA;
                    eep_prg_timers = 0x3EFE;
                    eep_prg_term_cent = 0x6A96;
                    eep_prg_terminals = 0x3A48;
                    eep_prg_term_onboard = 0x3EF8;
                    eep_prg_zones = 0x3408;
                    eep_chiavi_abilitate = 0xE88B;
                    eep_user_code_enable = 0xE89E;
                    eep_voice_vol = 0x6EEC;
                    eep_user_timer_enable = 0xE76A;
                    eep_guadagno_telefonico = 0x6EEF;
                    eep_supervisione_wls = 0x6EED;
                    stato_timers_rt = 0xE10;
                    stato_guasti_rt = 0x2005;
                    eep_eventi = 0x138;
                    eep_phone_number = 0x16;
                    eep_n_squilli = 0x6C79;
                    eep_count_log_head = 0xE84F;
                    eep_logger_ev = 0xDD30;
                    eep_tast_presenti = 0xA;
                    // The shift of 0x10 holds across this whole block: 0xcf4 becomes 0xD04, 0xcee
                    // becomes 0xCFE and 0xd06 becomes 0xD16. The presenti addresses 0xA, 0x00 and
                    // 0x04 do not move.
                    eep_tast_scomparse = 0xD04;
                    eep_tast_sabotate = 0xD24;
                    eep_user_tast_enable = 0xE764;
                    eep_exp_scomparsi = 0xCFE;
                    eep_exp_sabotati = 0xD06;
                    eep_exp_clonati = 0xD0C;
                    eep_lett_scomparsi = 0xCFA;
                    eep_lett_sabotati = 0xD12;
                    eep_lett_clonati = 0xD16;
                    eep_user_proxi_enable = 0xE766;
                    eep_prg_tastiere = 0x6C7F;
                    eep_prg_proxi = 0x670E;
                    eep_lett_presenti = 0x00;
                    eep_exp_presenti = 0x04;
                    eep_lingua_utente = 0x7000;
                    // descrizioni_aree is 0x6580 for every model, even though the other
                    // configuration addresses of 10100 sit above it.
                    descrizioni_aree = 0x6580;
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
                    // Variabili della RAM del file .hex
                    d_valori_letti = 0x4C4;
                    d_frame_disp_addr = 0xFEB0;
                    d_temperatura = 0x75A;
                    e_valori_letti = 0x416;
                    e_valori_letti_WR_EX = 0x40d;
                    com_read_stato_area = 0x2000;
                    com_read_tr_zone = 0x2001;
                    com_read_stato_zone1 = 0x2002;
                    com_read_stato_zone2 = 0x2003;
                    zone_analogiche = 0xcd0;
                    kResetBus = 0x4005;
                    eep_advanced_par = 0x6F00;
                    eep_sensib_squillo = 0x6EEE;
                    stato_centrale = 0xD22;
                    var_prg_1 = 0x408;
                    eep_exp_wireless = 0x42F0;
                    eep_wls_pgm_data = 0x6B86;
                    arruolasensori = 0x400;
                    verificasensarruolati = 0x507;
                    walk_test_zones = 0xDF6;
                    tastiera_tipo = 0x459;
                    lettore_wls_sw = 0xE15;
                    user_options = 0x41d;
                    break;
            }

            // The code from here to the end runs even when Modello matched no case. Its values do
            // not depend on the model, so they are always refreshed.
            mod_tel_buffer = 0xa08;
            mod_dato_a = 0x900;
            mod_status_frame = 0xa5a;
            // mod_cent_codice (0x4002), mod_cent_disconnect (0x4004) and kResetBus (0x4005) share
            // the 0x4000 range with the k_sw_str_* addresses set in the switch.
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0xa62;
            mod_sens_squillo = 0xa63;
            mod_num_opzioni = 0xa5e;
            mod_revision = 0xfed0;

            /* A partire dalla rev 4.20 i dati dei template delle stutture hanno una diametro ridotto e allineato ad interi (es 11 --> 12) il che
             * rende non piu' attendibile il calcolo degli indirizzi all'interno delle strutture basato su nomi/numeri di variabili riferite alla
             * mappa di memoria della centrale 
             */
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            // Each structure size is the item count times the data count per item taken from
            // general. For example, 8 partitions with 4 data each would give 32.
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // Unlike its neighbours, the macro size is the macro count alone, with no per-item
            // data multiplier.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The present, missing, tampered, cloned and activated sizes are fixed numbers rather
            // than values derived from general: 2 for keyboards and 6 for proxi and expanders.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;
            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            MAX_NUM_STRUCT_PROXI_PRESENTI = 6;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 6;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 6;
            MAX_NUM_STRUCT_PROXI_CLONATI = 6;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 6;
            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 6;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 6;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 6;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 6;
            // Each description area reserves 16 units per item, so the size is the item count from
            // general times 16. For example, 4 codes would give 64.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            // The superkey description size is a fixed 48 and is not derived from any count on
            // general.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;
            // Integer division truncates, so the result is one entry per full group of eight
            // expanders plus one more. 6 expanders give 0 + 1 = 1, and 16 give 2 + 1 = 3, one more
            // than an exact split.
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // Two entries per logical terminal. For example, 32 terminals would give 64.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;
            // Copies the zone string address chosen in the switch, which is 0x4016 for all three
            // models. For an unmatched model it copies whatever k_sw_str_zone held before the
            // call.
            descrizioni_zone = k_sw_str_zone;
            // A fixed size of 12, the same for every model.
            MAX_STRUCT_REVISION = 12;
        }
    }
}
