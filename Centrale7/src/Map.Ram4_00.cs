/*
 * Fills the fields of Map with fixed numbers for one hardware model, chosen by Modello, and then
 * sets the fields and size limits that do not depend on the model. The switch picks one of four
 * value sets, for cases 0 to 3. The sets name largely the same fields, but the numbers differ from
 * model to model, while many numbers repeat in every case. The code after the switch runs for any
 * Modello, and it derives the MAX_ limits from constants on general and from literals.
 * descrizioni_zone is copied from k_sw_str_zone, which is set inside the switch, so that copy has
 * to come after the switch.
 */
namespace Centrale7
{
    partial class Map
    {
        /// <summary>
        /// The method only assigns fields and returns nothing, so a second call with another model
        /// overwrites the model-specific fields with that model's values. A Modello outside 0 to 3
        /// matches no case, and there is no default. The fields set only inside the switch then
        /// keep whatever they held before, while the assignments after the switch still run.
        /// </summary>
        public void InizializzaRam_4_00(short Modello)
        {
            // The cases appear in the order 3, 0, 1, 2, which has no effect. Each case ends with
            // break, so exactly one value set applies for a given Modello.
            switch (Modello)
            {
                // These are the model 3 values. Several fields form groups whose spacing repeats
                // in every case. For example, eep_evt_periodico, eep_periodicita and
                // eep_time_mess_on_kbd are 4 apart here (12479, 12483, 12487), and in case 2 they
                // are 4 apart as well (45258, 45262, 45266).
                case 3:
                    // eep_peppe_data, eep_options, eep_delay_fault_ac and eep_cid_numbers get the
                    // same values (0, 17, 16, 0) in all four cases. The same holds for time_cnt
                    // (3374) and eep_icon_16x20, except that case 2 gives eep_icon_16x20 52992
                    // instead of 58896.
                    eep_peppe_data = 0;
                    eep_options = 17;
                    // eep_pin_codici is always eep_bus_baudrate plus 1: 9199/9200 here,
                    // 10860/10861 in case 0, 19646/19647 in case 1 and 33984/33985 in case 2.
                    eep_bus_baudrate = 9199;
                    eep_delay_fault_ac = 16;
                    eep_time_cnt = 57848;
                    time_cnt = 3374;
                    eep_evt_periodico = 12479;
                    eep_periodicita = 12483;
                    eep_time_mess_on_kbd = 12487;
                    eep_pin_codici = 9200;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 58896;
                    eep_prg_aree = 9121;
                    eep_prg_mod_ins = 11688;
                    // eep_prg_macro directly follows the run eep_voice_vol, eep_supervisione_wls,
                    // eep_sensib_squillo (set further down). Here that is 12489, 12490, 12491 and
                    // then 12492; case 1 repeats the pattern with 25742 to 25745.
                    eep_prg_macro = 12492;
                    eep_prg_codici = 9392;
                    eep_prg_chiavi = 11088;
                    eep_prg_timers = 7641;
                    eep_prg_term_cent = 12419;
                    eep_prg_terminals = 7515;
                    eep_prg_term_onboard = 7635;
                    // In every case eep_prg_zones is below eep_prg_terminals, which is below
                    // eep_prg_term_onboard, which is below eep_prg_timers. The gaps are 180, 120,
                    // 6 here, then 360, 240, 6 in case 0, 900, 600, 6 in case 1 and 1800, 1200, 6
                    // in case 2. Only the last gap stays fixed.
                    eep_prg_zones = 7335;
                    eep_chiavi_abilitate = 57767;
                    eep_user_code_enable = 57797;
                    eep_voice_vol = 12489;
                    eep_user_timer_enable = 57801;
                    // eep_guadagno_telefonico, eep_ritardo_mancanza_linea (set near the end of the
                    // case), eep_ritardo_batt_bassa and eep_out_add_on take consecutive values,
                    // 12529 to 12532 here. eep_out_add_off is eep_out_add_on plus 16 in every case
                    // (12548 here, 14291 in case 0).
                    eep_guadagno_telefonico = 12529;
                    eep_supervisione_wls = 12490;
                    eep_ritardo_batt_bassa = 12531;
                    eep_guasti_non_pronto = 12556;
                    eep_out_add_on = 12532;
                    eep_out_add_off = 12548;
                    eep_pattern_sirena = 12349;
                    eep_prg_termostato = 28736;
                    // stato_timers_rt changes with the model (3398, 3424, 3478, 3614 for cases 3,
                    // 0, 1, 2), while stato_guasti_rt is 8197 in all four.
                    stato_timers_rt = 3398;
                    stato_guasti_rt = 8197;
                    // This group is the same in every case. eep_n_squilli (27) sits right before
                    // eep_phone_number (28), and eep_n_attempts, eep_n_messages and eep_eventi are
                    // consecutive (493, 494, 495).
                    eep_eventi = 495;
                    eep_phone_number = 28;
                    eep_n_squilli = 27;
                    eep_n_attempts = 493;
                    eep_n_messages = 494;

                    // eep_logger_ev is always eep_count_log_head plus 4. Cases 3, 0 and 1 share
                    // 61016/61020; case 2 moves the pair down to 55552/55556.
                    eep_count_log_head = 61016;
                    eep_logger_ev = 61020;
                    eep_tast_presenti = 10;
                    eep_chiavi_serial = 12138;

                    // The presenti, scomparse/scomparsi and sabotate/sabotati fields, and
                    // eep_tastiere_vocali, are identical in all four cases. Within this group only
                    // eep_user_tast_enable and eep_user_proxi_enable change with the model:
                    // 57794/57795 here but 58234/58236 in case 1.
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3362;
                    eep_tastiere_vocali = 3364;
                    eep_user_tast_enable = 57794;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3342;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3348;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3338;
                    eep_sirene_sabotati = 3368;
                    eep_user_proxi_enable = 57795;
                    eep_prg_tastiere = 11838;
                    eep_prg_proxi = 12033;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 31008;
                    eep_wls_pgm_data = 12459;
                    // eep_contatori is always eep_temporizzatori plus 380 (13039 to 13419 here,
                    // 47738 to 48118 in case 2). eep_prg_sirena is always eep_contatori plus 210
                    // (13629 here), the same number as MAX_NUM_STRUCT_CONTATORI set after the
                    // switch.
                    eep_contatori = 13419;
                    eep_temporizzatori = 13039;
                    eep_prg_sirena = 13629;

                    // Every eep_sl_ value is identical in all four cases, so the model only
                    // affects the fields without that prefix. The credit-related entries line up
                    // with the limits set at the end of the method.
                    eep_sl_LIMITE_CREDITO = 4465;
                    eep_sl_SIM900_volume_BALANCE = 4096;
                    eep_sl_SIM900_volume_IN = 4097;
                    eep_sl_SIM900_volume_OUT = 4098;
                    eep_sl_SOS_auto_SMS = 5015;
                    eep_sl_TEMP_REQ_CREDIT = 4099;
                    eep_sl_eventi = 4939;
                    eep_sl_factory_data = 10;
                    // eep_sl_fat_messaggi (65536) and eep_sl_messaggi (65736, 200 further on) are
                    // above 65535. The same is true of eep_prg_termostato and eep_lingua_utente in
                    // case 2, so these fields must be wider than 16 bits.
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

                    // eep_equation_prg is always eep_guasti_non_pronto plus 3: 12556 to 12559
                    // here, 14299 to 14302 in case 0, 25809 to 25812 in case 1 and 45335 to 45338
                    // in case 2.
                    eep_equation_prg = 12559;

                    // Each start value here is the previous start plus the matching MAX_EEP_SL_
                    // length set at the end of the method. 61470 + 30 = 61500, + 30 = 61530, + 30
                    // = 61560, + 6 = 61566, + 100 = 61666. Changing one length without moving the
                    // starts after it would make neighbouring ranges overlap or leave a gap.
                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
                    eep_sl_GSM_module_revision = 12;
                    eep_sl_imei_code = 42;


        // All thirteen k_sw_str_ values are the same in all four cases. They are even numbers from
        // 16404 to 16430 in steps of 2, with 16428 not assigned. k_sw_str_zone is the value copied
        // into descrizioni_zone after the switch.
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
        k_sw_str_zone       = 16406;


                    // In all four cases d_valori_letti, d_frame_disp_addr, d_temperatura,
                    // e_valori_letti, e_valori_letti_WR_EX, the four com_read_ fields (consecutive
                    // 8192 to 8195) and zone_analogiche are the same. The same goes for kResetBus,
                    // stato_centrale, var_prg_1, arruolasensori, verificasensarruolati,
                    // tastiera_tipo and user_options.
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
                    // eep_advanced_par is 30928 in cases 3, 0 and 1 and 49024 in case 2.
                    // eep_sensib_squillo and eep_ritardo_mancanza_linea belong to the
                    // model-dependent runs described above.
                    eep_advanced_par = 30928;
                    eep_sensib_squillo = 12491;
                    eep_ritardo_mancanza_linea = 12530;
                    kResetBus = 16389;
                    stato_centrale = 3360;
                    var_prg_1 = 1036;
                    eep_exp_wireless = 9197;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    // walk_test_zones, lettore_wls_sw and lettori_via_radio vary with the model,
                    // and in cases 3, 0 and 1 their order also varies. Here lettore_wls_sw (3386)
                    // is below lettori_via_radio (3404), which is below walk_test_zones (3408). In
                    // case 0, walk_test_zones (3418) comes before lettore_wls_sw (3409) is
                    // exceeded only by lettori_via_radio (3430).
                    walk_test_zones = 3408;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3386;
                    user_options = 1064;
                    lettori_via_radio = 3404;


                    break;
                // Case 0 sets the same fields as case 3. eep_icon_16x20, eep_prg_termostato,
                // eep_lingua_utente, eep_advanced_par and the logger pair match case 3. The
                // eep_prg_ values, and the runs tied to them, are higher: eep_prg_aree is 10751
                // instead of 9121, and eep_prg_macro is 14235 instead of 12492.
                case 0:
                    eep_peppe_data = 0;
                    eep_options = 17;
                    eep_bus_baudrate = 10860;
                    eep_delay_fault_ac = 16;
                    eep_time_cnt = 57866;
                    time_cnt = 3374;
                    eep_evt_periodico = 14222;
                    eep_periodicita = 14226;
                    eep_time_mess_on_kbd = 14230;
                    eep_pin_codici = 10861;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 58896;
                    eep_prg_aree = 10751;
                    eep_prg_mod_ins = 13381;
                    eep_prg_macro = 14235;
                    eep_prg_codici = 11053;
                    eep_prg_chiavi = 12781;
                    eep_prg_timers = 9271;
                    eep_prg_term_cent = 14112;
                    eep_prg_terminals = 9025;
                    eep_prg_term_onboard = 9265;
                    eep_prg_zones = 8665;
                    eep_chiavi_abilitate = 57774;
                    eep_user_code_enable = 57804;
                    eep_voice_vol = 14232;
                    eep_user_timer_enable = 57808;
                    eep_guadagno_telefonico = 14272;
                    eep_supervisione_wls = 14233;
                    eep_ritardo_batt_bassa = 14274;
                    eep_guasti_non_pronto = 14299;
                    eep_out_add_on = 14275;
                    eep_out_add_off = 14291;
                    eep_pattern_sirena = 14042;
                    eep_prg_termostato = 28736;
                    stato_timers_rt = 3424;
                    stato_guasti_rt = 8197;
                    eep_eventi = 495;
                    eep_phone_number = 28;
                    eep_n_squilli = 27;
                    eep_n_attempts = 493;
                    eep_n_messages = 494;
                    eep_equation_prg = 14302;
                    eep_contatori = 15162;
                    eep_temporizzatori = 14782;
                    eep_chiavi_serial = 13831;

                    eep_count_log_head = 61016;
                    eep_logger_ev = 61020;
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3362;
                    eep_tastiere_vocali = 3364;
                    eep_exp_presenti = 4;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3342;
                    eep_lett_presenti = 0;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3348;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3338;
                    eep_sirene_sabotati = 3368;
                    eep_user_tast_enable = 57801;
                    eep_user_proxi_enable = 57802;
                    eep_prg_tastiere = 13531;
                    eep_prg_proxi = 13726;
                    eep_lingua_utente = 31008;
                    eep_wls_pgm_data = 14182;

                    eep_prg_sirena = 15372;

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
                    k_sw_str_rele = 16424;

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
                    eep_advanced_par = 30928;
                    eep_sensib_squillo = 14234;
                    eep_ritardo_mancanza_linea = 14273;
                    kResetBus = 16389;
                    stato_centrale = 3360;
                    eep_exp_wireless = 10857;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    var_prg_1 = 1036;
                    walk_test_zones = 3418;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3409;
                    user_options = 1064;
                    lettori_via_radio = 3430;
                    break;
                // Case 1 assigns time_cnt last (3374, as in the other cases), so where it appears
                // does not change the result. This case also assigns eep_sl_TEMP_RIT_EMERGENCY
                // twice with the same value 5155.
                case 1:
                    eep_peppe_data = 0;
                    eep_options = 17;
                    eep_bus_baudrate = 19646;
                    eep_delay_fault_ac = 16;
                    eep_time_cnt = 58364;
                    eep_evt_periodico = 25732;
                    eep_periodicita = 25736;
                    eep_time_mess_on_kbd = 25740;
                    eep_pin_codici = 19647;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 58896;
                    eep_prg_aree = 19441;
                    eep_prg_mod_ins = 24175;
                    eep_prg_macro = 25745;
                    eep_prg_codici = 19959;
                    eep_prg_chiavi = 22975;
                    eep_prg_timers = 17961;
                    eep_prg_term_cent = 25502;
                    eep_prg_terminals = 17355;
                    eep_prg_term_onboard = 17955;
                    eep_prg_zones = 16455;
                    eep_chiavi_abilitate = 58181;
                    eep_user_code_enable = 58239;
                    eep_voice_vol = 25742;
                    eep_user_timer_enable = 58246;
                    eep_guadagno_telefonico = 25782;
                    eep_supervisione_wls = 25743;
                    eep_ritardo_batt_bassa = 25784;
                    eep_guasti_non_pronto = 25809;
                    eep_out_add_on = 25785;
                    eep_out_add_off = 25801;
                    eep_pattern_sirena = 25432;
                    eep_prg_termostato = 28736;
                    stato_timers_rt = 3478;
                    stato_guasti_rt = 8197;
                    eep_eventi = 495;
                    eep_phone_number = 28;
                    eep_n_squilli = 27;
                    eep_n_attempts = 493;
                    eep_n_messages = 494;
                    eep_equation_prg = 25812;
                    eep_contatori = 27632;
                    eep_temporizzatori = 27252;
                    eep_chiavi_serial = 25015;

                    eep_sl_TEMP_RIT_EMERGENCY = 5155;

                    eep_count_log_head = 61016;
                    eep_logger_ev = 61020;
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3362;
                    eep_tastiere_vocali = 3364;
                    eep_user_tast_enable = 58234;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3342;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3348;
                    eep_user_proxi_enable = 58236;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3338;
                    eep_sirene_sabotati = 3368;
                    eep_prg_tastiere = 24415;
                    eep_prg_proxi = 24805;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 31008;
                    // Only case 1 assigns descrizioni_aree. For models 0, 2 and 3 the field keeps
                    // its earlier value, whereas descrizioni_zone is assigned after the switch for
                    // every model.
                    descrizioni_aree = 25984;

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

                    eep_prg_sirena = 27842;

                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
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
                    k_sw_str_rele = 16424;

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
                    kResetBus = 16389;
                    eep_advanced_par = 30928;
                    eep_sensib_squillo = 25744;
                    eep_ritardo_mancanza_linea = 25783;
                    stato_centrale = 3360;
                    var_prg_1 = 1036;
                    eep_exp_wireless = 19642;
                    eep_wls_pgm_data = 25632;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3486;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3476;
                    user_options = 1064;
                    lettori_via_radio = 3499;
                    time_cnt = 3374;
                    break;
                // Case 2 has the highest values for most of the model-dependent fields. It is also
                // the only case that changes eep_icon_16x20, eep_lingua_utente,
                // eep_prg_termostato, eep_advanced_par and the eep_count_log_head/eep_logger_ev
                // pair away from the values the other three models share.
                case 2:
                    eep_peppe_data = 0;
                    eep_options = 17;
                    eep_bus_baudrate = 33984;
                    eep_delay_fault_ac = 16;
                    eep_time_cnt = 51968;
                    time_cnt = 3374;
                    eep_evt_periodico = 45258;
                    eep_periodicita = 45262;
                    eep_time_mess_on_kbd = 45266;
                    eep_pin_codici = 33985;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 52992;
                    eep_prg_aree = 33631;
                    eep_prg_mod_ins = 42925;
                    eep_prg_macro = 45271;
                    eep_prg_codici = 34597;
                    eep_prg_chiavi = 41125;
                    eep_prg_timers = 30671;
                    eep_prg_term_cent = 44818;
                    eep_prg_terminals = 29465;
                    eep_prg_term_onboard = 30665;
                    eep_chiavi_abilitate = 51671;
                    eep_user_code_enable = 51756;
                    eep_voice_vol = 45268;
                    eep_user_timer_enable = 51769;
                    eep_guadagno_telefonico = 45308;
                    eep_supervisione_wls = 45269;
                    eep_ritardo_batt_bassa = 45310;
                    eep_guasti_non_pronto = 45335;
                    eep_out_add_on = 45311;
                    eep_out_add_off = 45327;
                    eep_pattern_sirena = 44748;
                    // 98304 here, and eep_lingua_utente's 65536 below, do not fit in 16 bits. The
                    // three other models use 28736 and 31008 for these fields.
                    eep_prg_termostato = 98304;
                    stato_timers_rt = 3614;
                    stato_guasti_rt = 8197;
                    eep_prg_zones = 27665;
                    eep_eventi = 495;
                    eep_phone_number = 28;
                    eep_n_squilli = 27;
                    eep_n_attempts = 493;
                    eep_n_messages = 494;
                    eep_equation_prg = 45338;
                    eep_contatori = 48118;
                    eep_temporizzatori = 47738;
                    eep_chiavi_serial = 44125;

                    eep_sl_TEMP_RIT_EMERGENCY = 5155;

                    eep_count_log_head = 55552;
                    eep_logger_ev = 55556;
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3362;
                    eep_tastiere_vocali = 3364;
                    eep_user_tast_enable = 51750;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3342;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3348;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3338;
                    eep_sirene_sabotati = 3368;
                    eep_user_proxi_enable = 51752;
                    eep_prg_tastiere = 43225;
                    eep_prg_proxi = 43810;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 65536;

                    eep_prg_sirena = 48328;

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

                    eep_sl_apn_name = 61470;
                    eep_sl_user_apn = 61500;
                    eep_sl_pass_apn = 61530;
                    eep_sl_port = 61560;
                    eep_sl_domain_name = 61566;
                    eep_sl_user_name = 61666;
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
                    kResetBus = 16389;
                    eep_advanced_par = 49024;
                    eep_sensib_squillo = 45270;
                    eep_ritardo_mancanza_linea = 45309;
                    stato_centrale = 3360;
                    var_prg_1 = 1036;
                    eep_exp_wireless = 33977;
                    eep_wls_pgm_data = 45058;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3578;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3605;
                    user_options = 1064;
                    lettori_via_radio = 3608;
                    break;
            }

            // Everything from here to the end runs for every Modello, including values that
            // matched no case.
            mod_tel_buffer = 2568;
            mod_dato_a = 2304;
            mod_status_frame = 2650;
            mod_cent_disconnect = 16388;
            mod_cent_codice = 16386;
            mod_num_squilli = 2658;
            mod_sens_squillo = 2659;
            mod_num_opzioni = 2654;
            mod_revision = 65232;
            prova_pattern_sirena = 278;
            // prg_sensori_ricevitore (38912) plus MAX_NUM_PRG_SENSORI_RICEVITORE (50 * 30 = 1500)
            // gives 40412, which is where prg_chiavi_ricevitore starts.
            prg_chiavi_ricevitore = 40412;
            prg_sensori_ricevitore = 38912;
            prg_associazioni_terminali_ricevitore = 36864;
            prg_extra_ricevitore = 40812;

            //------------endexpansion data------//
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            // Each of these MAX_NUM_STRUCT_ values is an item count times a per-item count, both
            // taken from general, so they do not depend on Modello. For example, if
            // MAX_NUM_PARTIZIONI were 8 and MAX_NUM_DATI_PARTIZIONI 10, the result would be 80.
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // MAX_NUM_STRUCT_MACRO takes MAX_NUM_MACRO unchanged, with no per-item factor, unlike
            // its neighbours.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The presenti/scomparse/sabotate/clonate/attivati sizes are fixed literals rather
            // than products: 2 for keypads and sirens, 6 for proxi and expanders.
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
            // The temporizzatori and LED sirene sizes use literal per-item factors (19 and 40).
            // MAX_NUM_STRUCT_CONTATORI is a plain 210, equal to the gap between eep_contatori and
            // eep_prg_sirena in every case.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;

            //-----------endexpansion struct--------//

            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            // Each description limit allows 16 per item. For example, 30 codes would give 480.
            // MAX_NUM_DESCRIZIONI_SUPERKEYS is a literal 48, that is 3 times 16.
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
            // The division is integer division, and one is then added. For example, 20 proxi give
            // 20 / 8 = 2, plus 1 = 3, which covers the remainder. 16 proxi also give 2 + 1 = 3,
            // one more than 16 / 8.
            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // WLS_PGM_DATA allows 2 per logical terminal. PRG_CHIAVI_RICEVITORE allows 4 per key,
            // the same formula as MAX_NUM_CHIAVI_SERIAL below.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;
            MAX_NUM_PRG_CHIAVI_RICEVITORE = 4 * general.MAX_NUM_CHIAVI;
            // These evaluate to 1500 and 150. The 1500 is the gap used between
            // prg_sensori_ricevitore and prg_chiavi_ricevitore.
            MAX_NUM_PRG_SENSORI_RICEVITORE = 50 * 30;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 10 * 15;
            MAX_NUM_PRG_EXTRA_RICEVITORE = 7;
            //--------------------endstruct--------------------------------------//

            descrizioni_zone = k_sw_str_zone;

            MAX_STRUCT_REVISION = 12;
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            // eep_sl_param_req_credit (4101) plus these 364 gives 4465, which is
            // eep_sl_LIMITE_CREDITO. That plus MAX_NUM_LIMITE_CREDITO (1) gives 4466, which is
            // eep_sl_ricevi_deviati.
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912;
            // Three entries match the three consecutive eep_sl_SIM900_volume_ fields (BALANCE, IN
            // and OUT at 4096 to 4098).
            MAX_NUM_VOLUME = 3;
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            // 48 entries for each of general.MAX_NUM_PROGRAMMABILE.
            MAX_NUM_EVENTI_PROGRAMMABILI = 48 * general.MAX_NUM_PROGRAMMABILE;



            // These lengths are the gaps between the eep_sl_ APN start values.
            // MAX_EEP_SL_USER_NAME (16) ends the chain, so eep_sl_user_name covers 61666 up to
            // 61682.
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;

        }

    }


}
