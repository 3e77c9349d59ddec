/*
 * Fills the Map fields with the memory addresses and size limits of one control panel model,
 * chosen by the Modello code passed to InizializzaRam_5_00. The switch writes the addresses that
 * depend on the model. The code after it writes addresses and sizes that are the same for every
 * model, most of the sizes derived from constants in general, and copies one address set inside
 * the switch. The method only assigns fields and returns nothing, so any code reading these fields
 * sees the layout of the last model passed, and a second call with another code overwrites the
 * model-dependent values.
 */
using System;

namespace Centrale5
{
    /// <summary>
    /// Classe che contiene tutti i riferimenti di memoria di varie entità 
    /// </summary>
    internal partial class Map
    {
        /// <summary>
        /// Assegnamento degli indirizzi in RAM da lato centrale in base alle componenti hardware presenti.
        /// </summary>
        public void InizializzaRam_5_00(Int16 Modello)
        {
            // Codes 0 to 3 each have a case, and each case assigns the same list of fields with
            // its own values. Any other code matches no case and there is no default, so every
            // model-dependent field keeps whatever it held before, while the assignments after the
            // switch still run. A new model needs a case that assigns every field the existing
            // cases assign, otherwise that field silently keeps a previous model's address.
            switch (Modello)
            {
                case 3: // 4GSM_ExBUS

                    lingua = 3410;
                    eep_sl_bus_presenti = 14;
                    eep_peppe_data = 28832;

                    eep_options = 19;
                    // eep_pin_codici is one above eep_bus_baudrate in all four cases: 9500 and
                    // 9501 here, 11161 and 11162 for case 0, 34565 and 34566 for case 2. Moving
                    // one of them without the other breaks that adjacency.
                    eep_bus_baudrate = 9500;
                    eep_delay_fault_ac = 18;
                    eep_time_cnt = 58131;
                    time_cnt = 3378;
                    // eep_evt_periodico, eep_periodicita and eep_time_mess_on_kbd are 4 apart in
                    // every case, here 12775, 12779 and 12783, and for case 2 45824, 45828 and
                    // 45832. The spacing is kept even though the base address changes with the
                    // model.
                    eep_evt_periodico = 12775;
                    eep_periodicita = 12779;
                    eep_time_mess_on_kbd = 12783;
                    eep_pin_codici = 9501;
                    eep_cid_numbers = 28672;
                    eep_icon_16x20 = 58896;
                    eep_prg_aree = 9422;
                    eep_prg_mod_ins = 11989;
                    eep_prg_macro = 12788;
                    eep_prg_codici = 9693;
                    eep_prg_chiavi = 11389;
                    // eep_prg_term_onboard is 6 below eep_prg_timers in all four cases (7656 and
                    // 7662 here, 30686 and 30692 for case 2), so that block is 6 wide whatever the
                    // model.
                    eep_prg_timers = 7662;
                    eep_prg_term_cent = 12715;
                    // The gap from eep_prg_zones up to eep_prg_terminals grows with the model: 180
                    // here (7536 - 7356), 360 for case 0, 900 for case 1 and 1800 for case 2. In
                    // the same order, the gap from eep_prg_terminals to eep_prg_term_onboard is
                    // 120, 240, 600 and 1200.
                    eep_prg_terminals = 7536;
                    eep_prg_term_onboard = 7656;
                    eep_prg_zones = 7356;
                    eep_chiavi_abilitate = 58051;
                    eep_user_code_enable = 58081;
                    // eep_voice_vol, eep_supervisione_wls and eep_sensib_squillo, which is
                    // assigned much further down the case, are three consecutive addresses in
                    // every model. Here they are 12785, 12786 and 12787.
                    eep_voice_vol = 12785;
                    eep_user_timer_enable = 58085;
                    // eep_guadagno_telefonico, eep_ritardo_mancanza_linea (set near the end of the
                    // case) and eep_ritardo_batt_bassa are consecutive in every case. Here they
                    // are 12825, 12826 and 12827, and for case 2 45874, 45875 and 45876.
                    eep_guadagno_telefonico = 12825;
                    eep_supervisione_wls = 12786;
                    eep_ritardo_batt_bassa = 12827;
                    eep_guasti_non_pronto = 12852;
                    // eep_out_add_off is 16 above eep_out_add_on in all four cases (12828 and
                    // 12844 here, 45877 and 45893 for case 2). The "on" block therefore spans 16
                    // addresses before the "off" block starts.
                    eep_out_add_on = 12828;
                    eep_out_add_off = 12844;
                    eep_pattern_sirena = 12645;
                    eep_prg_termostato = 29760;
                    // stato_timers_rt changes with the model (3402, 3428, 3482, 3618), while
                    // stato_guasti_rt keeps 8197 in all four cases.
                    stato_timers_rt = 3402;
                    stato_guasti_rt = 8197;
                    eep_eventi = 497;
                    eep_phone_number = 30;
                    eep_n_squilli = 29;
                    eep_n_attempts = 495;
                    eep_n_messages = 496;
                    // eep_equation_prg follows eep_guasti_non_pronto by 3 in every case, for
                    // example 12852 and 12855 here.
                    eep_equation_prg = 12855;
                    // eep_logger_ev is eep_count_log_head plus 4 in every case: 61016 and 61020
                    // for cases 3, 0 and 1, and 102400 and 102404 for case 2.
                    eep_count_log_head = 61016;
                    eep_logger_ev = 61020;
                    eep_tast_presenti = 10;
                    eep_chiavi_serial = 12434;
                    eep_tast_scomparse = 3338;
                    eep_tast_sabotate = 3366;
                    eep_tastiere_vocali = 3368;
                    eep_user_tast_enable = 58078;
                    // The missing and tampered device lists follow each other using the list sizes
                    // set after the switch. eep_exp_scomparsi at 3332 plus
                    // MAX_NUM_STRUCT_EXPANDER_SCOMPARSI (6) gives 3338, which is
                    // eep_tast_scomparse, and 3338 plus MAX_NUM_STRUCT_TASTIERE_SCOMPARSE (2)
                    // gives 3340, which is eep_sirene_scomparsi. Likewise eep_exp_sabotati at 3346
                    // plus 6 gives eep_lett_sabotati at 3352. These addresses are identical in all
                    // four cases.
                    eep_exp_scomparsi = 3332;
                    eep_exp_sabotati = 3346;
                    eep_lett_scomparsi = 3328;
                    eep_lett_sabotati = 3352;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3340;
                    eep_sirene_sabotati = 3372;
                    eep_user_proxi_enable = 58079;
                    eep_prg_tastiere = 12139;
                    eep_prg_proxi = 12334;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 32000;
                    eep_wls_pgm_data = 12755;
                    // eep_temporizzatori, eep_contatori and eep_prg_sirena are 380 and 210 apart
                    // in every case, here 13335, 13715 and 13925. The 210 equals
                    // MAX_NUM_STRUCT_CONTATORI set after the switch, so enlarging the counters
                    // area means moving eep_prg_sirena in each case.
                    eep_contatori = 13715;
                    eep_temporizzatori = 13335;
                    eep_prg_sirena = 13925;
                    // From eep_sl_LIMITE_CREDITO down to eep_sl_imei_code, and in the k_sw_str_,
                    // d_, e_ and com_read_ groups that follow, every value is the same in all four
                    // cases. A change to any of them has to be repeated in each case to keep the
                    // models in step.
                    eep_sl_LIMITE_CREDITO = 4465;
                    // The three SIM900 volume fields take 4096 to 4098, matching MAX_NUM_VOLUME =
                    // 3. eep_sl_TEMP_REQ_CREDIT, eep_sl_option_req_credit and
                    // eep_sl_param_req_credit follow at 4099 to 4101. Then 4101 plus
                    // MAX_NUM_PAR_REQ_CREDITO (364) gives 4465, the address of
                    // eep_sl_LIMITE_CREDITO.
                    eep_sl_SIM900_volume_BALANCE = 4096;
                    eep_sl_SIM900_volume_IN = 4097;
                    eep_sl_SIM900_volume_OUT = 4098;
                    eep_sl_SOS_auto_SMS = 5015;
                    eep_sl_TEMP_REQ_CREDIT = 4099;
                    eep_sl_eventi = 4939;
                    eep_sl_factory_data = 10;
                    eep_sl_fat_messaggi = 65536;
                    eep_sl_indice_sms = 40960;
                    eep_sl_macro_sms = 32768;
                    // eep_sl_messaggi starts 200 above eep_sl_fat_messaggi (65536 and 65736). Both
                    // values are beyond 16 bits, so the fields receiving them must be wider than
                    // the Int16 used for Modello.
                    eep_sl_messaggi = 65736;
                    eep_sl_n_attempts = 4468;
                    eep_sl_n_messages = 4469;
                    eep_sl_numero_telefonico = 12288;
                    eep_sl_option_req_credit = 4100;
                    eep_sl_opzioni_generiche = 4467;
                    eep_sl_param_req_credit = 4101;
                    eep_sl_phone_number = 4474;
                    eep_sl_ricevi_deviati = 4466;
                    eep_sl_rubo_spazio = 0;
                    eep_sl_tel_options = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    // The APN and connection fields are packed end to end using the MAX_EEP_SL_
                    // lengths set at the end of the method. 61470 + 30 gives 61500
                    // (eep_sl_user_apn), + 30 gives 61530, + 30 gives 61560 (eep_sl_port), + 6
                    // gives 61566 (eep_sl_domain_name), and + 100 gives 61666 (eep_sl_user_name).
                    // eep_sl_apn_db at 61902 is not the next step of that chain.
                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
                    eep_sl_apn_db = 61902;
                    eep_sl_GSM_module_revision = 12;
                    eep_sl_imei_code = 42;
                    // The k_sw_str_ addresses are even values from 16404 to 16430, two apart, and
                    // 16428 is not assigned to any of them. descrizioni_zone is copied from
                    // k_sw_str_zone after the switch.
                    k_sw_str_aree = 16404;
                    k_sw_str_chiavi = 16416;
                    k_sw_str_codici = 16408;
                    k_sw_str_expander = 16414;
                    k_sw_str_sirene = 16430;
                    k_sw_str_macro = 16426;
                    k_sw_str_mod_ins = 16420;
                    k_sw_str_numtel = 16418;
                    k_sw_str_proxi = 16410;
                    k_sw_str_rele = 16424;
                    k_sw_str_tastiere = 16412;
                    k_sw_str_timers = 16422;
                    k_sw_str_zone = 16406;
                    d_valori_letti = 1220;
                    d_frame_disp_addr = 65200;
                    d_temperatura = 1882;
                    e_valori_letti = 1046;
                    e_valori_letti_WR_EX = 1037;
                    // The four com_read_ addresses are consecutive, from 8192 to 8195, and
                    // stato_guasti_rt sits just above them at 8197.
                    com_read_stato_area = 8192;
                    com_read_tr_zone = 8193;
                    com_read_stato_zone1 = 8194;
                    com_read_stato_zone2 = 8195;
                    zone_analogiche = 3284;
                    eep_advanced_par = 31952;
                    eep_sensib_squillo = 12787;
                    eep_ritardo_mancanza_linea = 12826;
                    k_lingua_nexus = 19726;
                    kResetBus = 16389;
                    stato_centrale = 3364;
                    var_prg_1 = 1038;
                    eep_exp_wireless = 9498;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3412;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3386;
                    user_options = 1076;
                    lettori_via_radio = 3408;

                    break;

                // NEXUS: most eep_ addresses are higher than in case 3, but by amounts that differ
                // from field to field. For example, eep_bus_baudrate rises by 1661 (9500 to 11161)
                // and eep_evt_periodico by 1743 (12775 to 14518). Each value has to be set on its
                // own rather than derived from case 3 with one offset.
                case 0: // NEXUS 

                    lingua = 3436;
                    eep_sl_bus_presenti = 14;
                    eep_peppe_data = 28952;

                    eep_options = 19;
                    eep_bus_baudrate = 11161;
                    eep_delay_fault_ac = 18;
                    eep_time_cnt = 58149;
                    time_cnt = 3378;
                    eep_evt_periodico = 14518;
                    eep_periodicita = 14522;
                    eep_time_mess_on_kbd = 14526;
                    eep_pin_codici = 11162;
                    eep_cid_numbers = 28672;
                    eep_icon_16x20 = 58896;
                    eep_prg_aree = 11052;
                    eep_prg_mod_ins = 13682;
                    eep_prg_macro = 14531;
                    eep_prg_codici = 11354;
                    eep_prg_chiavi = 13082;
                    eep_prg_timers = 9292;
                    eep_prg_term_cent = 14408;
                    eep_prg_terminals = 9046;
                    eep_prg_term_onboard = 9286;
                    eep_prg_zones = 8686;
                    eep_chiavi_abilitate = 58058;
                    eep_user_code_enable = 58088;
                    eep_voice_vol = 14528;
                    eep_user_timer_enable = 58092;
                    eep_guadagno_telefonico = 14568;
                    eep_supervisione_wls = 14529;
                    eep_ritardo_batt_bassa = 14570;
                    eep_guasti_non_pronto = 14595;
                    eep_out_add_on = 14571;
                    eep_out_add_off = 14587;
                    eep_pattern_sirena = 14338;
                    eep_prg_termostato = 29760;
                    stato_timers_rt = 3428;
                    stato_guasti_rt = 8197;
                    eep_eventi = 497;
                    eep_phone_number = 30;
                    eep_n_squilli = 29;
                    eep_n_attempts = 495;
                    eep_n_messages = 496;
                    eep_equation_prg = 14598;
                    eep_count_log_head = 61016;
                    eep_logger_ev = 61020;
                    eep_tast_presenti = 10;
                    eep_chiavi_serial = 14127;
                    eep_tast_scomparse = 3338;
                    eep_tast_sabotate = 3366;
                    eep_tastiere_vocali = 3368;
                    eep_user_tast_enable = 58085;
                    eep_exp_scomparsi = 3332;
                    eep_exp_sabotati = 3346;
                    eep_lett_scomparsi = 3328;
                    eep_lett_sabotati = 3352;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3340;
                    eep_sirene_sabotati = 3372;
                    eep_user_proxi_enable = 58086;
                    eep_prg_tastiere = 13832;
                    eep_prg_proxi = 14027;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 32000;
                    eep_wls_pgm_data = 14478;
                    eep_contatori = 15458;
                    eep_temporizzatori = 15078;
                    eep_prg_sirena = 15668;
                    eep_sl_LIMITE_CREDITO = 4465;
                    eep_sl_SIM900_volume_BALANCE = 4096;
                    eep_sl_SIM900_volume_IN = 4097;
                    eep_sl_SIM900_volume_OUT = 4098;
                    eep_sl_SOS_auto_SMS = 5015;
                    eep_sl_TEMP_REQ_CREDIT = 4099;
                    eep_sl_eventi = 4939;
                    eep_sl_factory_data = 10;
                    eep_sl_fat_messaggi = 65536;
                    eep_sl_indice_sms = 40960;
                    eep_sl_macro_sms = 32768;
                    eep_sl_messaggi = 65736;
                    eep_sl_n_attempts = 4468;
                    eep_sl_n_messages = 4469;
                    eep_sl_numero_telefonico = 12288;
                    eep_sl_option_req_credit = 4100;
                    eep_sl_opzioni_generiche = 4467;
                    eep_sl_param_req_credit = 4101;
                    eep_sl_phone_number = 4474;
                    eep_sl_ricevi_deviati = 4466;
                    eep_sl_rubo_spazio = 0;
                    eep_sl_tel_options = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
                    eep_sl_apn_db = 61902;
                    eep_sl_GSM_module_revision = 12;
                    eep_sl_imei_code = 42;
                    k_sw_str_aree = 16404;
                    k_sw_str_chiavi = 16416;
                    k_sw_str_codici = 16408;
                    k_sw_str_expander = 16414;
                    k_sw_str_sirene = 16430;
                    k_sw_str_macro = 16426;
                    k_sw_str_mod_ins = 16420;
                    k_sw_str_numtel = 16418;
                    k_sw_str_proxi = 16410;
                    k_sw_str_rele = 16424;
                    k_sw_str_tastiere = 16412;
                    k_sw_str_timers = 16422;
                    k_sw_str_zone = 16406;
                    d_valori_letti = 1220;
                    d_frame_disp_addr = 65200;
                    d_temperatura = 1882;
                    e_valori_letti = 1046;
                    e_valori_letti_WR_EX = 1037;
                    com_read_stato_area = 8192;
                    com_read_tr_zone = 8193;
                    com_read_stato_zone1 = 8194;
                    com_read_stato_zone2 = 8195;
                    zone_analogiche = 3284;
                    eep_advanced_par = 31952;
                    eep_sensib_squillo = 14530;
                    eep_ritardo_mancanza_linea = 14569;
                    k_lingua_nexus = 19726;
                    kResetBus = 16389;
                    stato_centrale = 3364;
                    var_prg_1 = 1038;
                    eep_exp_wireless = 11158;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3422;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3409;
                    user_options = 1076;
                    lettori_via_radio = 3434;

                    break;

                // NEXUS_EXBUS_MULTIPLO moves eep_cid_numbers to 49152, up from the 28672 used by
                // cases 3 and 0. The logger pair, eep_prg_termostato, eep_lingua_utente,
                // eep_advanced_par and eep_icon_16x20 stay at the same addresses as in those two
                // cases.
                case 1: // NEXUS_EXBUS_MULTIPLO 

                    lingua = 3488;
                    eep_sl_bus_presenti = 14;
                    eep_peppe_data = 49672;
                    /* set up degli indirizzi della EEPROM */

                    eep_options = 19;
                    eep_bus_baudrate = 19947;
                    eep_delay_fault_ac = 18;
                    eep_time_cnt = 58142;
                    time_cnt = 3378;
                    eep_evt_periodico = 26023;
                    eep_periodicita = 26027;
                    eep_time_mess_on_kbd = 26031;
                    eep_pin_codici = 19948;
                    eep_cid_numbers = 49152;
                    eep_icon_16x20 = 58896;
                    eep_prg_aree = 19742;
                    eep_prg_mod_ins = 24476;
                    eep_prg_macro = 26036;
                    eep_prg_codici = 20260;
                    eep_prg_chiavi = 23276;
                    eep_prg_timers = 17982;
                    eep_prg_term_cent = 25793;
                    eep_prg_terminals = 17376;
                    eep_prg_term_onboard = 17976;
                    eep_prg_zones = 16476;
                    eep_chiavi_abilitate = 57963;
                    eep_user_code_enable = 58021;
                    eep_voice_vol = 26033;
                    eep_user_timer_enable = 58028;
                    eep_guadagno_telefonico = 26073;
                    eep_supervisione_wls = 26034;
                    eep_ritardo_batt_bassa = 26075;
                    eep_guasti_non_pronto = 26100;
                    eep_out_add_on = 26076;
                    eep_out_add_off = 26092;
                    eep_pattern_sirena = 25723;
                    eep_prg_termostato = 29760;
                    stato_timers_rt = 3482;
                    stato_guasti_rt = 8197;
                    eep_eventi = 497;
                    eep_phone_number = 30;
                    eep_n_squilli = 29;
                    eep_n_attempts = 495;
                    eep_n_messages = 496;
                    eep_equation_prg = 26103;
                    eep_count_log_head = 61016;
                    eep_logger_ev = 61020;
                    eep_tast_presenti = 10;
                    eep_chiavi_serial = 25306;
                    eep_tast_scomparse = 3338;
                    eep_tast_sabotate = 3366;
                    eep_tastiere_vocali = 3368;
                    eep_user_tast_enable = 58016;
                    eep_exp_scomparsi = 3332;
                    eep_exp_sabotati = 3346;
                    eep_lett_scomparsi = 3328;
                    eep_lett_sabotati = 3352;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3340;
                    eep_sirene_sabotati = 3372;
                    eep_user_proxi_enable = 58018;
                    eep_prg_tastiere = 24716;
                    eep_prg_proxi = 25106;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 32000;
                    eep_wls_pgm_data = 25923;
                    eep_contatori = 27923;
                    eep_temporizzatori = 27543;
                    eep_prg_sirena = 28133;
                    eep_sl_LIMITE_CREDITO = 4465;
                    eep_sl_SIM900_volume_BALANCE = 4096;
                    eep_sl_SIM900_volume_IN = 4097;
                    eep_sl_SIM900_volume_OUT = 4098;
                    eep_sl_SOS_auto_SMS = 5015;
                    eep_sl_TEMP_REQ_CREDIT = 4099;
                    eep_sl_eventi = 4939;
                    eep_sl_factory_data = 10;
                    eep_sl_fat_messaggi = 65536;
                    eep_sl_indice_sms = 40960;
                    eep_sl_macro_sms = 32768;
                    eep_sl_messaggi = 65736;
                    eep_sl_n_attempts = 4468;
                    eep_sl_n_messages = 4469;
                    eep_sl_numero_telefonico = 12288;
                    eep_sl_option_req_credit = 4100;
                    eep_sl_opzioni_generiche = 4467;
                    eep_sl_param_req_credit = 4101;
                    eep_sl_phone_number = 4474;
                    eep_sl_ricevi_deviati = 4466;
                    eep_sl_rubo_spazio = 0;
                    eep_sl_tel_options = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
                    eep_sl_apn_db = 61902;
                    eep_sl_GSM_module_revision = 12;
                    eep_sl_imei_code = 42;
                    k_sw_str_aree = 16404;
                    k_sw_str_chiavi = 16416;
                    k_sw_str_codici = 16408;
                    k_sw_str_expander = 16414;
                    k_sw_str_sirene = 16430;
                    k_sw_str_macro = 16426;
                    k_sw_str_mod_ins = 16420;
                    k_sw_str_numtel = 16418;
                    k_sw_str_proxi = 16410;
                    k_sw_str_rele = 16424;
                    k_sw_str_tastiere = 16412;
                    k_sw_str_timers = 16422;
                    k_sw_str_zone = 16406;
                    d_valori_letti = 1220;
                    d_frame_disp_addr = 65200;
                    d_temperatura = 1882;
                    e_valori_letti = 1046;
                    e_valori_letti_WR_EX = 1037;
                    com_read_stato_area = 8192;
                    com_read_tr_zone = 8193;
                    com_read_stato_zone1 = 8194;
                    com_read_stato_zone2 = 8195;
                    zone_analogiche = 3284;
                    eep_advanced_par = 31952;
                    eep_sensib_squillo = 26035;
                    eep_ritardo_mancanza_linea = 26074;
                    k_lingua_nexus = 19726;
                    kResetBus = 16389;
                    stato_centrale = 3364;
                    var_prg_1 = 1038;
                    eep_exp_wireless = 19943;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3490;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3476;
                    user_options = 1076;
                    lettori_via_radio = 3503;

                    break;

                // NEXUS_LARGE is the one case that also moves eep_icon_16x20 (to 57088),
                // eep_prg_termostato (to 98304), the logger pair (to 102400 and 102404),
                // eep_lingua_utente (to 65536) and eep_advanced_par (to 50432). Several of these
                // addresses are above 65535.
                case 2: // NEXUS_LARGE 

                    lingua = 3616;
                    eep_sl_bus_presenti = 14;
                    eep_peppe_data = 56896;
                    /* set up degli indirizzi della EEPROM */

                    eep_options = 19;
                    eep_bus_baudrate = 34565;
                    eep_delay_fault_ac = 18;
                    eep_time_cnt = 54378;
                    time_cnt = 3378;
                    eep_evt_periodico = 45824;
                    eep_periodicita = 45828;
                    eep_time_mess_on_kbd = 45832;
                    eep_pin_codici = 34566;
                    eep_cid_numbers = 55936;
                    eep_icon_16x20 = 57088;
                    eep_prg_aree = 34212;
                    eep_prg_mod_ins = 43506;
                    eep_prg_macro = 45837;
                    eep_prg_codici = 35178;
                    eep_prg_chiavi = 41706;
                    eep_prg_timers = 30692;
                    eep_prg_term_cent = 45384;
                    eep_prg_terminals = 29486;
                    eep_prg_term_onboard = 30686;
                    eep_prg_zones = 27686;
                    eep_chiavi_abilitate = 54087;
                    eep_user_code_enable = 54172;
                    eep_voice_vol = 45834;
                    eep_user_timer_enable = 54185;
                    eep_guadagno_telefonico = 45874;
                    eep_supervisione_wls = 45835;
                    eep_ritardo_batt_bassa = 45876;
                    eep_guasti_non_pronto = 45901;
                    eep_out_add_on = 45877;
                    eep_out_add_off = 45893;
                    eep_pattern_sirena = 45314;
                    eep_prg_termostato = 98304;
                    stato_timers_rt = 3618;
                    stato_guasti_rt = 8197;
                    eep_eventi = 497;
                    eep_phone_number = 30;
                    eep_n_squilli = 29;
                    eep_n_attempts = 495;
                    eep_n_messages = 496;
                    eep_equation_prg = 45904;
                    eep_count_log_head = 102400;
                    eep_logger_ev = 102404;
                    eep_tast_presenti = 10;
                    eep_chiavi_serial = 44691;
                    eep_tast_scomparse = 3338;
                    eep_tast_sabotate = 3366;
                    eep_tastiere_vocali = 3368;
                    eep_user_tast_enable = 54166;
                    eep_exp_scomparsi = 3332;
                    eep_exp_sabotati = 3346;
                    eep_lett_scomparsi = 3328;
                    eep_lett_sabotati = 3352;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3340;
                    eep_sirene_sabotati = 3372;
                    eep_user_proxi_enable = 54168;
                    eep_prg_tastiere = 43806;
                    eep_prg_proxi = 44391;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 65536;
                    eep_wls_pgm_data = 45624;
                    eep_contatori = 48684;
                    eep_temporizzatori = 48304;
                    eep_prg_sirena = 48894;
                    eep_sl_LIMITE_CREDITO = 4465;
                    eep_sl_SIM900_volume_BALANCE = 4096;
                    eep_sl_SIM900_volume_IN = 4097;
                    eep_sl_SIM900_volume_OUT = 4098;
                    eep_sl_SOS_auto_SMS = 5015;
                    eep_sl_TEMP_REQ_CREDIT = 4099;
                    eep_sl_eventi = 4939;
                    eep_sl_factory_data = 10;
                    eep_sl_fat_messaggi = 65536;
                    eep_sl_indice_sms = 40960;
                    eep_sl_macro_sms = 32768;
                    eep_sl_messaggi = 65736;
                    eep_sl_n_attempts = 4468;
                    eep_sl_n_messages = 4469;
                    eep_sl_numero_telefonico = 12288;
                    eep_sl_option_req_credit = 4100;
                    eep_sl_opzioni_generiche = 4467;
                    eep_sl_param_req_credit = 4101;
                    eep_sl_phone_number = 4474;
                    eep_sl_ricevi_deviati = 4466;
                    eep_sl_rubo_spazio = 0;
                    eep_sl_tel_options = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
                    eep_sl_apn_db = 61902;
                    eep_sl_GSM_module_revision = 12;
                    eep_sl_imei_code = 42;
                    k_sw_str_aree = 16404;
                    k_sw_str_chiavi = 16416;
                    k_sw_str_codici = 16408;
                    k_sw_str_expander = 16414;
                    k_sw_str_sirene = 16430;
                    k_sw_str_macro = 16426;
                    k_sw_str_mod_ins = 16420;
                    k_sw_str_numtel = 16418;
                    k_sw_str_proxi = 16410;
                    k_sw_str_rele = 16424;
                    k_sw_str_tastiere = 16412;
                    k_sw_str_timers = 16422;
                    k_sw_str_zone = 16406;
                    d_valori_letti = 1220;
                    d_frame_disp_addr = 65200;
                    d_temperatura = 1882;
                    e_valori_letti = 1046;
                    e_valori_letti_WR_EX = 1037;
                    com_read_stato_area = 8192;
                    com_read_tr_zone = 8193;
                    com_read_stato_zone1 = 8194;
                    com_read_stato_zone2 = 8195;
                    zone_analogiche = 3284;
                    eep_advanced_par = 50432;
                    eep_sensib_squillo = 45836;
                    eep_ritardo_mancanza_linea = 45875;
                    k_lingua_nexus = 19726;
                    kResetBus = 16389;
                    stato_centrale = 3364;
                    var_prg_1 = 1038;
                    eep_exp_wireless = 34558;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3582;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3605;
                    user_options = 1076;
                    lettori_via_radio = 3612;

                    break;
            }

            /*
             * le sequenze degli indirizzi seguenti sono uguali per ogni modello di centrale 
             */
            mod_tel_buffer = 2568;

            // From here on, the addresses are assigned whatever Modello was, including a code that
            // matched no case. mod_cent_codice (16386), mod_cent_disconnect (16388) and kResetBus
            // (16389) lie just below the k_sw_str_ range that starts at 16404.
            mod_dato_a = 2304;
            mod_status_frame = 2650;
            mod_cent_disconnect = 16388;                  /* Area memoria di appoggio comunicazione */
            mod_cent_codice = 16386;                  /* Area memoria di appoggio comunicazione */
            // mod_num_squilli and mod_sens_squillo are adjacent (2658 and 2659), four above
            // mod_num_opzioni and eight above mod_status_frame.
            mod_num_squilli = 2658;
            mod_sens_squillo = 2659;
            mod_num_opzioni = 2654;
            mod_revision = 65232;

            prova_pattern_sirena = 278;

            // The BS100 receiver tables follow each other using the MAX_NUM_PRG_ sizes set further
            // down. prg_sensori_ricevitore_BS100 at 38912 plus 1500 gives 40412, which is
            // prg_chiavi_ricevitore_BS100, and 40412 plus 400 gives 40812, which is
            // prg_extra_ricevitore_BS100. Changing one of those sizes means moving the next
            // address.
            prg_chiavi_ricevitore_BS100 = 40412;
            prg_chiavi_ricevitore_BS200 = 35968;
            prg_sensori_ricevitore_BS100 = 38912;
            prg_sensori_ricevitore_BS200 = 32768;
            prg_associazioni_terminali_ricevitore = 36864;
            prg_extra_ricevitore_BS100 = 40812;
            prg_extra_ricevitore_BS200 = 39168;

            /*
             * le sequenze degli elementi in RAM 
             */
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            // Most of these sizes are a count from general multiplied by a per-item data length,
            // also from general. A change to either constant in general changes the size here on
            // the next call.
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // MAX_NUM_STRUCT_MACRO is the macro count alone, with no per-item length factor,
            // unlike the sizes around it.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The keyboard and siren status lists get 2 each, and the proxi and expander lists 6
            // each. These are the same gaps the switch leaves between eep_exp_scomparsi,
            // eep_tast_scomparse and eep_sirene_scomparsi.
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
            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;
            // Each temporizzatore gets 19 units. The switch leaves 380 between eep_temporizzatori
            // and eep_contatori in every case, which this product equals only when
            // general.MAX_NUM_TEMPORIZZATORI is 20.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            // A plain 210, the same distance the switch leaves between eep_contatori and
            // eep_prg_sirena in every case.
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;
            // Each description area reserves 16 units per item, so the total scales with the item
            // count in general. MAX_NUM_DESCRIZIONI_SUPERKEYS is the one description size given as
            // a fixed 48.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;
            // The count is divided by 8 and then 1 is added, so an exact multiple still gets an
            // extra unit. With integer counts, 20 gives 20/8 = 2 plus 1 = 3, and 16 also gives 3.
            // MAX_NUM_EXP_WIRELESS below follows the same rule with the expander count.
            MAX_NUM_LETTORI_VIA_RADIO = (general.MAX_NUM_PROXI / 8) + 1;
            MAX_NUM_EXP_WIRELESS = (general.MAX_NUM_EXPANDER / 8) + 1;
            // Two units per logical terminal.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;

            // The BS100 receiver sizes are literals (400, 1500, 150, 7), matching the address
            // steps used for prg_sensori, prg_chiavi and prg_extra of BS100. The BS200 key and
            // sensor sizes are instead computed from general constants.
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 = 400;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 32 * general.MAX_NUM_CHIAVI_BS100_BS200;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 = 1500;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 64 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS100 = 7;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 64;

            // This copy must come after the switch, because it reads k_sw_str_zone as the switch
            // just set it. For a code that matched no case, it copies whatever k_sw_str_zone held
            // before.
            descrizioni_zone = k_sw_str_zone;
            // numero massimo di caratteri per revisione
            MAX_STRUCT_REVISION = 12;

            // The credit sizes match the addresses set in the switch. MAX_NUM_PAR_REQ_CREDITO
            // (364) is the distance from eep_sl_param_req_credit (4101) to eep_sl_LIMITE_CREDITO
            // (4465), and MAX_NUM_LIMITE_CREDITO (1) is the distance from 4465 to
            // eep_sl_ricevi_deviati (4466).
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            // The SMS, phone number and macro sizes are literals that do not depend on the model
            // or on general.
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912;
            // The three volume fields eep_sl_SIM900_volume_BALANCE, _IN and _OUT occupy 4096 to
            // 4098.
            MAX_NUM_VOLUME = 3;
            // Four units per key.
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;

            // Forty-eight units per programmable item counted by general.MAX_NUM_PROGRAMMABILE.
            MAX_NUM_EVENTI_PROGRAMMABILI = 48 * general.MAX_NUM_PROGRAMMABILE;

            // These lengths are the steps between the APN and connection addresses set in the
            // switch. For example, eep_sl_apn_name at 61470 plus 30 gives eep_sl_user_apn at
            // 61500, and eep_sl_domain_name at 61566 plus 100 gives eep_sl_user_name at 61666.
            // Changing a length without moving the next address makes the two fields overlap.
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            MAX_EEP_SL_APN_DEFAULT = 50;
        }

    }
}
