/*
 * Builds the address map for one panel model. A switch on the model number stores a fixed set of
 * memory addresses in fields of Map, and the code after it stores the block lengths and counts
 * that go with them. The addresses are literals chosen per case, while many lengths are products
 * of limits in general. The two halves only line up while those limits fit the space between the
 * literal addresses. Several blocks are laid out back to back, so an address plus its length gives
 * the next address, and the comments below trace those sums. Nothing is checked or returned, and
 * every result lives in the fields.
 */
using System;

namespace Centrale5
{
    partial class Map
    {
        #region Inizializza Memoria RAM

        /// <summary>
        /// Sets the panel addresses and block sizes used by this map for the given model. Modello
        /// picks the address set: 0, 1, 2 and 3 each have their own case. Any other value matches
        /// no case, so every address keeps the value it had before the call, while the block sizes
        /// after the switch are still set. Call this before anything reads or writes panel memory
        /// through Map, or the old addresses are used.
        /// </summary>
        public void InizializzaRam_4_00(Int16 Modello)
        {
            // The cases are listed as 3, 0, 1, 2, and each ends in break. A new model needs a full
            // case of its own. Any field left out of a case keeps the value from the model that
            // was loaded last.
            switch (Modello)
            { 
                // lingua, stato_timers_rt, walk_test_zones, lettore_wls_sw and lettori_via_radio
                // all fall between 3386 and 3614 and move with the model. Their neighbours
                // eep_tast_scomparse, eep_exp_sabotati and stato_centrale keep the same values in
                // all four cases. Here lingua is 3406, and the other cases use 3432, 3484 and
                // 3612.
                case 3:
                    // time_cnt is 3374 in every case. eep_time_cnt moves with the model, from
                    // 57848 here to 51968 for model 2.
                    this.lingua = 3406;
                    this.time_cnt = 3374;
                    // The low addresses eep_exp_presenti 4, eep_tast_presenti 10,
                    // eep_sirene_presenti 12, eep_sl_bus_presenti 14, eep_delay_fault_ac 16 and
                    // eep_options 17 are identical in all four cases.
                    this.eep_sl_bus_presenti = 14;
                    this.eep_talveza_data = 0;
                    this.eep_options = 17;
                    // In every model eep_pin_codici is one past eep_bus_baudrate: 9199/9200 here,
                    // 10860/10861, 19646/19647 and 33984/33985. Moving one of them means moving
                    // the other.
                    this.eep_bus_baudrate = 9199;
                    this.eep_delay_fault_ac = 16;
                    this.eep_time_cnt = 57848;
                    // eep_evt_periodico, eep_periodicita and eep_time_mess_on_kbd are always 4
                    // apart: 12479, 12483, 12487 here and 14222, 14226, 14230 for model 0. They
                    // are one contiguous run.
                    this.eep_evt_periodico = 12479;
                    this.eep_periodicita = 12483;
                    this.eep_time_mess_on_kbd = 12487;
                    this.eep_pin_codici = 9200;
                    // eep_cid_numbers, eep_talveza_data, eep_lett_presenti and eep_sl_rubo_spazio
                    // are 0 in all four cases.
                    this.eep_cid_numbers = 0;
                    // 58896 is shared by models 3, 0 and 1. Only model 2 moves the icon table, to
                    // 52992.
                    this.eep_icon_16x20 = 58896;
                    // eep_prg_aree starts 1480 past eep_prg_timers (7641 + 1480 = 9121). Models 0
                    // and 1 have the same gap, and model 2 doubles it to 2960.
                    this.eep_prg_aree = 9121;
                    // eep_prg_mod_ins is 600 past eep_prg_chiavi here and in model 0, 1200 in
                    // model 1 and 1800 in model 2. The space before mod_ins grows with the model.
                    this.eep_prg_mod_ins = 11688;
                    // eep_prg_macro is always eep_time_mess_on_kbd + 5: 12487 + 5 = 12492 here,
                    // and 14235, 25745 and 45271 in the other cases. The addresses between them
                    // hold eep_voice_vol (+2), eep_supervisione_wls (+3) and eep_sensib_squillo
                    // (+4), in every model.
                    this.eep_prg_macro = 12492;
                    this.eep_prg_codici = 9392;
                    this.eep_prg_chiavi = 11088;
                    // eep_prg_timers is always eep_prg_term_onboard + 6 (7635 + 6 = 7641).
                    // eep_prg_term_onboard is eep_prg_terminals + 120 here, + 240 in model 0, +
                    // 600 in model 1 and + 1200 in model 2.
                    this.eep_prg_timers = 7641;
                    // eep_prg_term_cent is always eep_pattern_sirena + 70: 12349 + 70 = 12419
                    // here, and the same 70 follows 14042, 25432 and 44748 in the other cases.
                    this.eep_prg_term_cent = 12419;
                    // eep_prg_terminals minus eep_prg_zones is 180 here, 360 for model 0, 900 for
                    // model 1 and 1800 for model 2.
                    this.eep_prg_terminals = 7515;
                    this.eep_prg_term_onboard = 7635;
                    // Model 2 sets eep_prg_zones further down its case, after stato_guasti_rt.
                    // Every statement in a case is a plain field store, so the order inside a case
                    // has no effect on the result.
                    this.eep_prg_zones = 7335;
                    // eep_chiavi_abilitate and the eep_user_*_enable flags sit close together, but
                    // their gaps change by model. eep_user_code_enable is 30 past
                    // eep_chiavi_abilitate for models 3 and 0, 58 for model 1 and 85 for model 2.
                    this.eep_chiavi_abilitate = 57767;
                    this.eep_user_code_enable = 57797;
                    this.eep_voice_vol = 12489;
                    // eep_user_timer_enable is 4 past eep_user_code_enable for models 3 and 0, 7
                    // for model 1 and 13 for model 2.
                    this.eep_user_timer_enable = 57801;
                    // 12529 starts a run of addresses one apart: eep_ritardo_mancanza_linea 12530,
                    // eep_ritardo_batt_bassa 12531 and eep_out_add_on 12532. The same +1, +2, +3
                    // pattern holds in every case, for example 45308 to 45311 in model 2.
                    this.eep_guadagno_telefonico = 12529;
                    this.eep_supervisione_wls = 12490;
                    this.eep_ritardo_batt_bassa = 12531;
                    // eep_guasti_non_pronto is always eep_out_add_off + 8 (12548 + 8 = 12556).
                    // eep_equation_prg is always 3 past it, 12559 here.
                    this.eep_guasti_non_pronto = 12556;
                    // eep_out_add_off is always eep_out_add_on + 16: 12532 to 12548 here, 14275 to
                    // 14291, 25785 to 25801 and 45311 to 45327.
                    this.eep_out_add_on = 12532;
                    this.eep_out_add_off = 12548;
                    // eep_pattern_sirena is 211 past eep_chiavi_serial here and in model 0, 417
                    // for model 1 and 623 for model 2.
                    this.eep_pattern_sirena = 12349;
                    this.eep_prg_termostato = 28736;
                    this.stato_timers_rt = 3398;
                    // stato_guasti_rt is 8197 in every case, two above com_read_stato_zone2
                    // (8195). The com_read_* values 8192 to 8195 are also the same for all models.
                    this.stato_guasti_rt = 8197;
                    // eep_n_squilli 27, eep_phone_number 28, eep_n_attempts 493, eep_n_messages
                    // 494 and eep_eventi 495 are the same in every model. The last three are
                    // consecutive, so nothing fits between them.
                    this.eep_eventi = 495;
                    this.eep_phone_number = 28;
                    this.eep_n_squilli = 27;
                    this.eep_n_attempts = 493;
                    this.eep_n_messages = 494;
                    this.eep_count_log_head = 61016;
                    this.eep_logger_ev = 61020;
                    this.eep_tast_presenti = 10;
                    // eep_chiavi_serial is 105 past eep_prg_proxi here and in model 0 (12033 + 105
                    // = 12138), 210 in model 1 and 315 in model 2.
                    this.eep_chiavi_serial = 12138;
                    // The *_scomparsi/_scomparse and *_sabotati/_sabotate addresses from 3326 to
                    // 3368 take the same values in all four cases. The sizes stored next to them
                    // after the switch are the fixed MAX_NUM_STRUCT_* counts.
                    this.eep_tast_scomparse = 3336;
                    this.eep_tast_sabotate = 3362;
                    this.eep_tastiere_vocali = 3364;
                    this.eep_user_tast_enable = 57794;
                    this.eep_exp_scomparsi = 3330;
                    this.eep_exp_sabotati = 3342;
                    this.eep_lett_scomparsi = 3326;
                    this.eep_lett_sabotati = 3348;
                    this.eep_sirene_presenti = 12;
                    this.eep_sirene_scomparsi = 3338;
                    this.eep_sirene_sabotati = 3368;
                    this.eep_user_proxi_enable = 57795;
                    // eep_prg_tastiere is 150 past eep_prg_mod_ins here and in model 0 (11688 +
                    // 150 = 11838), 240 in model 1 and 300 in model 2. eep_prg_proxi then comes
                    // 195 later here (12033).
                    this.eep_prg_tastiere = 11838;
                    this.eep_prg_proxi = 12033;
                    this.eep_lett_presenti = 0;
                    this.eep_exp_presenti = 4;
                    this.eep_lingua_utente = 31008;
                    // eep_evt_periodico lies 20 past eep_wls_pgm_data here (12459 + 20 = 12479),
                    // 40 in model 0, 100 in model 1 and 200 in model 2.
                    this.eep_wls_pgm_data = 12459;
                    // eep_contatori is always 380 past eep_temporizzatori, for example 13039 + 380
                    // = 13419 here and 47738 + 380 = 48118 in model 2.
                    this.eep_contatori = 13419;
                    // eep_temporizzatori is 480 past eep_equation_prg here and in model 0, 1440 in
                    // model 1 and 2400 in model 2.
                    this.eep_temporizzatori = 13039;
                    this.eep_prg_sirena = 13629;
                    // The eep_sl_* addresses from 4096 to 5155, and the GSM block from 61470 up,
                    // are set to the same values in every case.
                    this.eep_sl_LIMITE_CREDITO = 4465;
                    // 4096 to 4101 are six consecutive settings: the three SIM900 volumes,
                    // eep_sl_TEMP_REQ_CREDIT, eep_sl_option_req_credit and
                    // eep_sl_param_req_credit.
                    this.eep_sl_SIM900_volume_BALANCE = 4096;
                    this.eep_sl_SIM900_volume_IN = 4097;
                    this.eep_sl_SIM900_volume_OUT = 4098;
                    this.eep_sl_SOS_auto_SMS = 5015;
                    this.eep_sl_TEMP_REQ_CREDIT = 4099;
                    this.eep_sl_eventi = 4939;
                    this.eep_sl_factory_data = 10;
                    // eep_sl_fat_messaggi (65536) and eep_sl_messaggi (65736) are above 65535 in
                    // every model. The fields that hold them, and any code that sends them, must
                    // carry more than 16 bits.
                    this.eep_sl_fat_messaggi = 65536;
                    this.eep_sl_indice_sms = 40960;
                    // eep_sl_macro_sms 32768 plus MAX_NUM_MACRO_SL (912), set after the switch,
                    // ends at 33680. That is below eep_sl_indice_sms at 40960.
                    this.eep_sl_macro_sms = 32768;
                    // eep_sl_messaggi is eep_sl_fat_messaggi + 200 in every model.
                    this.eep_sl_messaggi = 65736;
                    this.eep_sl_n_attempts = 4468;
                    this.eep_sl_n_messages = 4469;
                    this.eep_sl_numero_telefonico = 12288;
                    this.eep_sl_option_req_credit = 4100;
                    this.eep_sl_opzioni_generiche = 4467;
                    // eep_sl_param_req_credit at 4101 plus MAX_NUM_PAR_REQ_CREDITO (364) is 4465.
                    // That is exactly where eep_sl_LIMITE_CREDITO starts, so the two must change
                    // together.
                    this.eep_sl_param_req_credit = 4101;
                    // eep_sl_ricevi_deviati to eep_sl_tel_options (4466 to 4470) are consecutive,
                    // and eep_sl_phone_number follows four later at 4474.
                    this.eep_sl_phone_number = 4474;
                    this.eep_sl_ricevi_deviati = 4466;
                    this.eep_sl_rubo_spazio = 0;
                    this.eep_sl_tel_options = 4470;
                    this.eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    this.eep_equation_prg = 12559;
                    this.eep_sl_apn_name = 61470;
                    this.eep_sl_user_apn = 61500;
                    this.eep_sl_pass_apn = 61530;
                    this.eep_sl_port = 61560;
                    this.eep_sl_domain_name = 61566;
                    this.eep_sl_user_name = 61666;
                    this.eep_sl_apn_db = 61902;
                    this.eep_sl_GSM_module_revision = 12;
                    this.eep_sl_imei_code = 42;
                    // The k_sw_str_* values are two apart from 16404 (aree) up to 16430 (sirene).
                    // zone comes at 16406, between aree and codici, and it is copied into
                    // descrizioni_zone after the switch.
                    this.k_sw_str_aree = 16404;
                    this.k_sw_str_chiavi = 16416;
                    this.k_sw_str_codici = 16408;
                    this.k_sw_str_expander = 16414;
                    this.k_sw_str_sirene = 16430;
                    this.k_sw_str_macro = 16426;
                    this.k_sw_str_mod_ins = 16420;
                    this.k_sw_str_numtel = 16418;
                    this.k_sw_str_proxi = 16410;
                    this.k_sw_str_rele = 16424;
                    this.k_sw_str_tastiere = 16412;
                    this.k_sw_str_timers = 16422;
                    this.k_sw_str_zone = 16406;
                    // From here to the end of the case, most values are shared by all models: d_*,
                    // e_*, com_read_*, zone_analogiche, k_lingua_nexus, kResetBus, var_prg_1,
                    // arruolasensori, tastiera_tipo and user_options. The ones that move are
                    // eep_sensib_squillo, eep_ritardo_mancanza_linea, eep_exp_wireless,
                    // walk_test_zones, lettore_wls_sw, lettori_via_radio, and in model 2
                    // eep_advanced_par.
                    this.d_valori_letti = 1220;
                    // d_frame_disp_addr 65200 and mod_revision 65232, set after the switch, are 32
                    // apart.
                    this.d_frame_disp_addr = 65200;
                    this.d_temperatura = 1882;
                    this.e_valori_letti = 1046;
                    // var_prg_1 at 1036 and e_valori_letti_WR_EX at 1037 are adjacent in every
                    // model.
                    this.e_valori_letti_WR_EX = 1037;
                    this.com_read_stato_area = 8192;
                    this.com_read_tr_zone = 8193;
                    this.com_read_stato_zone1 = 8194;
                    this.com_read_stato_zone2 = 8195;
                    this.zone_analogiche = 3284;
                    // eep_advanced_par is 80 below eep_lingua_utente in models 3, 0 and 1 (30928 +
                    // 80 = 31008). Model 2 moves both, to 49024 and 65536.
                    this.eep_advanced_par = 30928;
                    this.eep_sensib_squillo = 12491;
                    this.eep_ritardo_mancanza_linea = 12530;
                    this.k_lingua_nexus = 22580;
                    // kResetBus 16389, and mod_cent_disconnect 16388 and mod_cent_codice 16386
                    // after the switch, sit just below the k_sw_str_* run that starts at 16404.
                    // None of them depends on the model.
                    this.kResetBus = 16389;
                    this.stato_centrale = 3360;
                    this.var_prg_1 = 1036;
                    // eep_exp_wireless is 2 below eep_bus_baudrate here (9197, 9199). The gap is 3
                    // in model 0, 4 in model 1 and 7 in model 2.
                    this.eep_exp_wireless = 9197;
                    this.arruolasensori = 1024;
                    this.verificasensarruolati = 1287;
                    this.walk_test_zones = 3408;
                    this.tastiera_tipo = 1113;
                    this.lettore_wls_sw = 3386;
                    this.user_options = 1064;
                    this.lettori_via_radio = 3404;
                    break;

                // Model 0 keeps the status, GSM and k_sw_str_* values of model 3 and moves the
                // programming blocks upward. For example, eep_prg_zones goes from 7335 to 8665 and
                // eep_prg_aree from 9121 to 10751.
                case 0:
                    // lingua is 26 above model 3's 3406, and stato_timers_rt moves by the same 26
                    // (3398 to 3424).
                    this.lingua = 3432;
                    this.time_cnt = 3374;
                    this.eep_sl_bus_presenti = 14;
                    this.eep_talveza_data = 0;
                    this.eep_options = 17;
                    this.eep_bus_baudrate = 10860;
                    this.eep_delay_fault_ac = 16;
                    // eep_time_cnt is 18 above model 3's 57848. The enable flags move by only 7:
                    // eep_chiavi_abilitate 57767 to 57774, eep_user_code_enable 57797 to 57804.
                    this.eep_time_cnt = 57866;
                    this.eep_evt_periodico = 14222;
                    this.eep_periodicita = 14226;
                    this.eep_time_mess_on_kbd = 14230;
                    this.eep_pin_codici = 10861;
                    this.eep_cid_numbers = 0;
                    this.eep_icon_16x20 = 58896;
                    this.eep_prg_aree = 10751;
                    this.eep_prg_mod_ins = 13381;
                    this.eep_prg_macro = 14235;
                    // eep_prg_codici is 192 past eep_pin_codici here (10861 + 192 = 11053) and in
                    // model 3. Models 1 and 2 use 312 and 612.
                    this.eep_prg_codici = 11053;
                    // eep_prg_chiavi minus eep_prg_codici is 1728 here but 1696 in model 3. This
                    // gap does not scale in step with the others.
                    this.eep_prg_chiavi = 12781;
                    this.eep_prg_timers = 9271;
                    this.eep_prg_term_cent = 14112;
                    this.eep_prg_terminals = 9025;
                    this.eep_prg_term_onboard = 9265;
                    this.eep_prg_zones = 8665;
                    this.eep_chiavi_abilitate = 57774;
                    this.eep_user_code_enable = 57804;
                    this.eep_voice_vol = 14232;
                    this.eep_user_timer_enable = 57808;
                    this.eep_guadagno_telefonico = 14272;
                    this.eep_supervisione_wls = 14233;
                    this.eep_ritardo_batt_bassa = 14274;
                    this.eep_guasti_non_pronto = 14299;
                    this.eep_out_add_on = 14275;
                    this.eep_out_add_off = 14291;
                    this.eep_pattern_sirena = 14042;
                    this.eep_prg_termostato = 28736;
                    this.stato_timers_rt = 3424;
                    this.stato_guasti_rt = 8197;
                    this.eep_eventi = 495;
                    this.eep_phone_number = 28;
                    this.eep_n_squilli = 27;
                    this.eep_n_attempts = 493;
                    this.eep_n_messages = 494;
                    // eep_equation_prg, eep_contatori, eep_temporizzatori and eep_chiavi_serial
                    // come earlier in this case than in model 3. Only the stored values matter,
                    // not where in the case they are written.
                    this.eep_equation_prg = 14302;
                    this.eep_contatori = 15162;
                    this.eep_temporizzatori = 14782;
                    this.eep_chiavi_serial = 13831;
                    this.eep_count_log_head = 61016;
                    this.eep_logger_ev = 61020;
                    this.eep_tast_presenti = 10;
                    this.eep_tast_scomparse = 3336;
                    this.eep_tast_sabotate = 3362;
                    this.eep_tastiere_vocali = 3364;
                    this.eep_exp_presenti = 4;
                    this.eep_exp_scomparsi = 3330;
                    this.eep_exp_sabotati = 3342;
                    this.eep_lett_presenti = 0;
                    this.eep_lett_scomparsi = 3326;
                    this.eep_lett_sabotati = 3348;
                    this.eep_sirene_presenti = 12;
                    this.eep_sirene_scomparsi = 3338;
                    this.eep_sirene_sabotati = 3368;
                    // 57801 is eep_user_timer_enable in model 3 but eep_user_tast_enable here. An
                    // address from one model cannot be reused for another.
                    this.eep_user_tast_enable = 57801;
                    this.eep_user_proxi_enable = 57802;
                    this.eep_prg_tastiere = 13531;
                    this.eep_prg_proxi = 13726;
                    this.eep_lingua_utente = 31008;
                    this.eep_wls_pgm_data = 14182;
                    this.eep_prg_sirena = 15372;
                    this.eep_sl_LIMITE_CREDITO = 4465;
                    this.eep_sl_SIM900_volume_BALANCE = 4096;
                    this.eep_sl_SIM900_volume_IN = 4097;
                    this.eep_sl_SIM900_volume_OUT = 4098;
                    this.eep_sl_SOS_auto_SMS = 5015;
                    this.eep_sl_TEMP_REQ_CREDIT = 4099;
                    this.eep_sl_eventi = 4939;
                    this.eep_sl_factory_data = 10;
                    this.eep_sl_fat_messaggi = 65536;
                    this.eep_sl_indice_sms = 40960;
                    this.eep_sl_macro_sms = 32768;
                    this.eep_sl_messaggi = 65736;
                    this.eep_sl_n_attempts = 4468;
                    this.eep_sl_n_messages = 4469;
                    this.eep_sl_numero_telefonico = 12288;
                    this.eep_sl_option_req_credit = 4100;
                    this.eep_sl_opzioni_generiche = 4467;
                    this.eep_sl_param_req_credit = 4101;
                    this.eep_sl_phone_number = 4474;
                    this.eep_sl_ricevi_deviati = 4466;
                    this.eep_sl_rubo_spazio = 0;
                    this.eep_sl_tel_options = 4470;
                    this.eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    this.eep_sl_apn_name = 61470;
                    this.eep_sl_user_apn = 61500;
                    this.eep_sl_pass_apn = 61530;
                    this.eep_sl_port = 61560;
                    this.eep_sl_domain_name = 61566;
                    this.eep_sl_user_name = 61666;
                    this.eep_sl_apn_db = 61902;
                    this.eep_sl_GSM_module_revision = 12;
                    this.eep_sl_imei_code = 42;
                    this.k_sw_str_aree = 16404;
                    this.k_sw_str_chiavi = 16416;
                    this.k_sw_str_codici = 16408;
                    this.k_sw_str_expander = 16414;
                    this.k_sw_str_sirene = 16430;
                    this.k_sw_str_macro = 16426;
                    this.k_sw_str_mod_ins = 16420;
                    this.k_sw_str_numtel = 16418;
                    this.k_sw_str_proxi = 16410;
                    this.k_sw_str_rele = 16424;
                    this.k_sw_str_tastiere = 16412;
                    this.k_sw_str_timers = 16422;
                    this.k_sw_str_zone = 16406;
                    this.k_sw_str_rele = 16424;
                    this.d_valori_letti = 1220;
                    this.d_frame_disp_addr = 65200;
                    this.d_temperatura = 1882;
                    this.e_valori_letti = 1046;
                    this.e_valori_letti_WR_EX = 1037;
                    this.com_read_stato_area = 8192;
                    this.com_read_tr_zone = 8193;
                    this.com_read_stato_zone1 = 8194;
                    this.com_read_stato_zone2 = 8195;
                    this.zone_analogiche = 3284;
                    this.eep_advanced_par = 30928;
                    this.eep_sensib_squillo = 14234;
                    this.eep_ritardo_mancanza_linea = 14273;
                    this.k_lingua_nexus = 22580;
                    this.kResetBus = 16389;
                    this.stato_centrale = 3360;
                    this.eep_exp_wireless = 10857;
                    this.arruolasensori = 1024;
                    this.verificasensarruolati = 1287;
                    this.var_prg_1 = 1036;
                    this.walk_test_zones = 3418;
                    this.tastiera_tipo = 1113;
                    this.lettore_wls_sw = 3409;
                    this.user_options = 1064;
                    this.lettori_via_radio = 3430;
                    break;

                // Only this case sets descrizioni_aree. For models 0, 2 and 3 it keeps whatever
                // value it already had.
                case 1:
                    // stato_timers_rt is 6 below lingua in this model (3478, 3484). It is 8 below
                    // in models 3 and 0, and 2 above in model 2 (3614 over 3612).
                    this.lingua = 3484;
                    this.time_cnt = 3374;
                    this.eep_sl_bus_presenti = 14;
                    this.eep_talveza_data = 0;
                    this.eep_options = 17;
                    this.eep_bus_baudrate = 19646;
                    this.eep_delay_fault_ac = 16;
                    this.eep_time_cnt = 58364;
                    this.eep_evt_periodico = 25732;
                    this.eep_periodicita = 25736;
                    this.eep_time_mess_on_kbd = 25740;
                    this.eep_pin_codici = 19647;
                    this.eep_cid_numbers = 0;
                    this.eep_icon_16x20 = 58896;
                    this.eep_prg_aree = 19441;
                    this.eep_prg_mod_ins = 24175;
                    this.eep_prg_macro = 25745;
                    this.eep_prg_codici = 19959;
                    this.eep_prg_chiavi = 22975;
                    this.eep_prg_timers = 17961;
                    this.eep_prg_term_cent = 25502;
                    this.eep_prg_terminals = 17355;
                    this.eep_prg_term_onboard = 17955;
                    this.eep_prg_zones = 16455;
                    // The enable flags spread out further in this model: eep_user_tast_enable
                    // 58234, eep_user_proxi_enable 58236, eep_user_code_enable 58239 and
                    // eep_user_timer_enable 58246. In model 3 the same flags span 57794 to 57801.
                    this.eep_chiavi_abilitate = 58181;
                    this.eep_user_code_enable = 58239;
                    this.eep_voice_vol = 25742;
                    this.eep_user_timer_enable = 58246;
                    this.eep_guadagno_telefonico = 25782;
                    this.eep_supervisione_wls = 25743;
                    this.eep_ritardo_batt_bassa = 25784;
                    this.eep_guasti_non_pronto = 25809;
                    this.eep_out_add_on = 25785;
                    this.eep_out_add_off = 25801;
                    this.eep_pattern_sirena = 25432;
                    this.eep_prg_termostato = 28736;
                    this.stato_timers_rt = 3478;
                    this.stato_guasti_rt = 8197;
                    this.eep_eventi = 495;
                    this.eep_phone_number = 28;
                    this.eep_n_squilli = 27;
                    this.eep_n_attempts = 493;
                    this.eep_n_messages = 494;
                    this.eep_equation_prg = 25812;
                    this.eep_contatori = 27632;
                    this.eep_temporizzatori = 27252;
                    this.eep_chiavi_serial = 25015;
                    this.eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    this.eep_count_log_head = 61016;
                    this.eep_logger_ev = 61020;
                    this.eep_tast_presenti = 10;
                    this.eep_tast_scomparse = 3336;
                    this.eep_tast_sabotate = 3362;
                    this.eep_tastiere_vocali = 3364;
                    this.eep_user_tast_enable = 58234;
                    this.eep_exp_scomparsi = 3330;
                    this.eep_exp_sabotati = 3342;
                    this.eep_lett_scomparsi = 3326;
                    this.eep_lett_sabotati = 3348;
                    this.eep_user_proxi_enable = 58236;
                    this.eep_sirene_presenti = 12;
                    this.eep_sirene_scomparsi = 3338;
                    this.eep_sirene_sabotati = 3368;
                    this.eep_prg_tastiere = 24415;
                    this.eep_prg_proxi = 24805;
                    this.eep_lett_presenti = 0;
                    this.eep_exp_presenti = 4;
                    this.eep_lingua_utente = 31008;
                    // Assigned for model 1 only.
                    this.descrizioni_aree = 25984;
                    this.eep_sl_LIMITE_CREDITO = 4465;
                    this.eep_sl_SIM900_volume_BALANCE = 4096;
                    this.eep_sl_SIM900_volume_IN = 4097;
                    this.eep_sl_SIM900_volume_OUT = 4098;
                    this.eep_sl_SOS_auto_SMS = 5015;
                    this.eep_sl_TEMP_REQ_CREDIT = 4099;
                    this.eep_sl_eventi = 4939;
                    this.eep_sl_factory_data = 10;
                    this.eep_sl_fat_messaggi = 65536;
                    this.eep_sl_indice_sms = 40960;
                    this.eep_sl_macro_sms = 32768;
                    this.eep_sl_messaggi = 65736;
                    this.eep_sl_n_attempts = 4468;
                    this.eep_sl_n_messages = 4469;
                    this.eep_sl_numero_telefonico = 12288;
                    this.eep_sl_option_req_credit = 4100;
                    this.eep_sl_opzioni_generiche = 4467;
                    this.eep_sl_param_req_credit = 4101;
                    this.eep_sl_phone_number = 4474;
                    this.eep_sl_ricevi_deviati = 4466;
                    this.eep_sl_rubo_spazio = 0;
                    this.eep_sl_tel_options = 4470;
                    this.eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    this.eep_prg_sirena = 27842;
                    this.eep_sl_apn_name = 61470;
                    this.eep_sl_user_apn = 61500;
                    this.eep_sl_pass_apn = 61530;
                    this.eep_sl_port = 61560;
                    this.eep_sl_domain_name = 61566;
                    this.eep_sl_user_name = 61666;
                    this.eep_sl_apn_db = 61902;
                    this.eep_sl_GSM_module_revision = 12;
                    this.eep_sl_imei_code = 42;
                    this.k_sw_str_aree = 16404;
                    this.k_sw_str_chiavi = 16416;
                    this.k_sw_str_codici = 16408;
                    this.k_sw_str_expander = 16414;
                    this.k_sw_str_sirene = 16430;
                    this.k_sw_str_macro = 16426;
                    this.k_sw_str_mod_ins = 16420;
                    this.k_sw_str_numtel = 16418;
                    this.k_sw_str_proxi = 16410;
                    this.k_sw_str_rele = 16424;
                    this.k_sw_str_tastiere = 16412;
                    this.k_sw_str_timers = 16422;
                    this.k_sw_str_zone = 16406;
                    this.k_sw_str_rele = 16424;
                    this.d_valori_letti = 1220;
                    this.d_frame_disp_addr = 65200;
                    this.d_temperatura = 1882;
                    this.e_valori_letti = 1046;
                    this.e_valori_letti_WR_EX = 1037;
                    this.com_read_stato_area = 8192;
                    this.com_read_tr_zone = 8193;
                    this.com_read_stato_zone1 = 8194;
                    this.com_read_stato_zone2 = 8195;
                    this.zone_analogiche = 3284;
                    this.k_lingua_nexus = 22580;
                    this.kResetBus = 16389;
                    this.eep_advanced_par = 30928;
                    this.eep_sensib_squillo = 25744;
                    this.eep_ritardo_mancanza_linea = 25783;
                    this.stato_centrale = 3360;
                    this.var_prg_1 = 1036;
                    this.eep_exp_wireless = 19642;
                    this.eep_wls_pgm_data = 25632;
                    this.arruolasensori = 1024;
                    this.verificasensarruolati = 1287;
                    this.walk_test_zones = 3486;
                    this.tastiera_tipo = 1113;
                    this.lettore_wls_sw = 3476;
                    this.user_options = 1064;
                    this.lettori_via_radio = 3499;
                    break;

                case 2:
                    this.lingua = 3612;
                    this.time_cnt = 3374;
                    this.eep_sl_bus_presenti = 14;
                    this.eep_talveza_data = 0;
                    this.eep_options = 17;
                    this.eep_bus_baudrate = 33984;
                    this.eep_delay_fault_ac = 16;
                    // In model 2, eep_time_cnt, eep_icon_16x20, eep_count_log_head, eep_logger_ev
                    // and eep_advanced_par are lower than in the other models. Meanwhile
                    // eep_bus_baudrate and the eep_prg_* blocks are higher. Don't assume the same
                    // order of blocks across models.
                    this.eep_time_cnt = 51968;
                    this.eep_evt_periodico = 45258;
                    this.eep_periodicita = 45262;
                    this.eep_time_mess_on_kbd = 45266;
                    this.eep_pin_codici = 33985;
                    this.eep_cid_numbers = 0;
                    // 52992 is 1024 above eep_time_cnt in this model (51968). The gap is 1048 in
                    // model 3 (58896 − 57848), so the icon table's offset from eep_time_cnt is not
                    // fixed.
                    this.eep_icon_16x20 = 52992;
                    this.eep_prg_aree = 33631;
                    this.eep_prg_mod_ins = 42925;
                    this.eep_prg_macro = 45271;
                    this.eep_prg_codici = 34597;
                    this.eep_prg_chiavi = 41125;
                    this.eep_prg_timers = 30671;
                    this.eep_prg_term_cent = 44818;
                    this.eep_prg_terminals = 29465;
                    this.eep_prg_term_onboard = 30665;
                    this.eep_chiavi_abilitate = 51671;
                    this.eep_user_code_enable = 51756;
                    this.eep_voice_vol = 45268;
                    this.eep_user_timer_enable = 51769;
                    this.eep_guadagno_telefonico = 45308;
                    this.eep_supervisione_wls = 45269;
                    this.eep_ritardo_batt_bassa = 45310;
                    this.eep_guasti_non_pronto = 45335;
                    this.eep_out_add_on = 45311;
                    this.eep_out_add_off = 45327;
                    this.eep_pattern_sirena = 44748;
                    // 98304 is above 65535. As with eep_lingua_utente (65536) in this case, the
                    // address needs more than 16 bits.
                    this.eep_prg_termostato = 98304;
                    this.stato_timers_rt = 3614;
                    this.stato_guasti_rt = 8197;
                    this.eep_prg_zones = 27665;
                    this.eep_eventi = 495;
                    this.eep_phone_number = 28;
                    this.eep_n_squilli = 27;
                    this.eep_n_attempts = 493;
                    this.eep_n_messages = 494;
                    this.eep_equation_prg = 45338;
                    this.eep_contatori = 48118;
                    this.eep_temporizzatori = 47738;
                    this.eep_chiavi_serial = 44125;
                    this.eep_sl_TEMP_RIT_EMERGENCY = 5155;
                    // Log head and log events are 4 apart in every model: 55552/55556 here and
                    // 61016/61020 elsewhere.
                    this.eep_count_log_head = 55552;
                    this.eep_logger_ev = 55556;
                    this.eep_tast_presenti = 10;
                    this.eep_tast_scomparse = 3336;
                    this.eep_tast_sabotate = 3362;
                    this.eep_tastiere_vocali = 3364;
                    this.eep_user_tast_enable = 51750;
                    this.eep_exp_scomparsi = 3330;
                    this.eep_exp_sabotati = 3342;
                    this.eep_lett_scomparsi = 3326;
                    this.eep_lett_sabotati = 3348;
                    this.eep_sirene_presenti = 12;
                    this.eep_sirene_scomparsi = 3338;
                    this.eep_sirene_sabotati = 3368;
                    this.eep_user_proxi_enable = 51752;
                    this.eep_prg_tastiere = 43225;
                    this.eep_prg_proxi = 43810;
                    this.eep_lett_presenti = 0;
                    this.eep_exp_presenti = 4;
                    // Model 2 puts eep_lingua_utente at 65536. The other models use 31008.
                    this.eep_lingua_utente = 65536;
                    this.eep_prg_sirena = 48328;
                    this.eep_sl_LIMITE_CREDITO = 4465;
                    this.eep_sl_SIM900_volume_BALANCE = 4096;
                    this.eep_sl_SIM900_volume_IN = 4097;
                    this.eep_sl_SIM900_volume_OUT = 4098;
                    this.eep_sl_SOS_auto_SMS = 5015;
                    this.eep_sl_TEMP_REQ_CREDIT = 4099;
                    this.eep_sl_eventi = 4939;
                    this.eep_sl_factory_data = 10;
                    this.eep_sl_fat_messaggi = 65536;
                    this.eep_sl_indice_sms = 40960;
                    this.eep_sl_macro_sms = 32768;
                    this.eep_sl_messaggi = 65736;
                    this.eep_sl_n_attempts = 4468;
                    this.eep_sl_n_messages = 4469;
                    this.eep_sl_numero_telefonico = 12288;
                    this.eep_sl_option_req_credit = 4100;
                    this.eep_sl_opzioni_generiche = 4467;
                    this.eep_sl_param_req_credit = 4101;
                    this.eep_sl_phone_number = 4474;
                    this.eep_sl_ricevi_deviati = 4466;
                    this.eep_sl_rubo_spazio = 0;
                    this.eep_sl_tel_options = 4470;
                    this.eep_sl_apn_name = 61470;
                    this.eep_sl_user_apn = 61500;
                    this.eep_sl_pass_apn = 61530;
                    this.eep_sl_port = 61560;
                    this.eep_sl_domain_name = 61566;
                    this.eep_sl_user_name = 61666;
                    this.eep_sl_apn_db = 61902;
                    this.eep_sl_GSM_module_revision = 12;
                    this.eep_sl_imei_code = 42;
                    this.k_sw_str_aree = 16404;
                    this.k_sw_str_chiavi = 16416;
                    this.k_sw_str_codici = 16408;
                    this.k_sw_str_expander = 16414;
                    this.k_sw_str_sirene = 16430;
                    this.k_sw_str_macro = 16426;
                    this.k_sw_str_mod_ins = 16420;
                    this.k_sw_str_numtel = 16418;
                    this.k_sw_str_proxi = 16410;
                    this.k_sw_str_rele = 16424;
                    this.k_sw_str_tastiere = 16412;
                    this.k_sw_str_timers = 16422;
                    this.k_sw_str_zone = 16406;
                    this.d_valori_letti = 1220;
                    this.d_frame_disp_addr = 65200;
                    this.d_temperatura = 1882;
                    this.e_valori_letti = 1046;
                    this.e_valori_letti_WR_EX = 1037;
                    this.com_read_stato_area = 8192;
                    this.com_read_tr_zone = 8193;
                    this.com_read_stato_zone1 = 8194;
                    this.com_read_stato_zone2 = 8195;
                    this.zone_analogiche = 3284;
                    this.k_lingua_nexus = 22580;
                    this.kResetBus = 16389;
                    // In model 2 eep_advanced_par lies 696 past eep_prg_sirena (48328 + 696 =
                    // 49024). In the other models it stays at 30928, with eep_prg_termostato at
                    // 28736 below it.
                    this.eep_advanced_par = 49024;
                    this.eep_sensib_squillo = 45270;
                    this.eep_ritardo_mancanza_linea = 45309;
                    this.stato_centrale = 3360;
                    this.var_prg_1 = 1036;
                    this.eep_exp_wireless = 33977;
                    this.eep_wls_pgm_data = 45058;
                    this.arruolasensori = 1024;
                    this.verificasensarruolati = 1287;
                    // The order of walk_test_zones, lettore_wls_sw and lettori_via_radio differs
                    // by model. Here walk_test_zones is lowest (3578), in model 3 it is highest
                    // (3408), and in models 0 and 1 it lies between the other two.
                    this.walk_test_zones = 3578;
                    this.tastiera_tipo = 1113;
                    this.lettore_wls_sw = 3605;
                    this.user_options = 1064;
                    this.lettori_via_radio = 3608;
                    break;
            }

            //il lunghezza dei buffer può cambiare in base al modello di centrale
            this.mod_tel_buffer = 2568;
            // From here on the values do not depend on Modello. They are set for every call, even
            // when no case matched. The general.* limits they use must already be set.
            this.mod_dato_a = 2304;
            this.mod_status_frame = 2650;
            this.mod_cent_disconnect = 16388;
            this.mod_cent_codice = 16386;
            // mod_num_opzioni 2654, mod_num_squilli 2658 and mod_sens_squillo 2659 follow
            // mod_status_frame at 2650. mod_tel_buffer (2568) is 82 below mod_status_frame.
            this.mod_num_squilli = 2658;
            this.mod_sens_squillo = 2659;
            this.mod_num_opzioni = 2654;
            this.mod_revision = 65232;
            this.prova_pattern_sirena = 278;
            // prg_sensori_ricevitore_BS100 at 38912 plus MAX_NUM_PRG_SENSORI_RICEVITORE_BS100
            // (1500) is 40412, where this block starts. Its own 400 ends at 40812, the start of
            // prg_extra_ricevitore_BS100. The three BS100 addresses and their sizes must change
            // together.
            this.prg_chiavi_ricevitore_BS100 = 40412;
            // prg_sensori_ricevitore_BS200 (32768) and this address are 3200 apart, and from here
            // to prg_associazioni_terminali_ricevitore (36864) is 896. The BS200 sizes set below
            // come from general, so if either product grows past its gap, the block reaches the
            // next address.
            this.prg_chiavi_ricevitore_BS200 = 35968;
            this.prg_sensori_ricevitore_BS100 = 38912;
            this.prg_sensori_ricevitore_BS200 = 32768;
            // Plus MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE (150), this block ends at 37014,
            // below prg_sensori_ricevitore_BS100 at 38912.
            this.prg_associazioni_terminali_ricevitore = 36864;
            this.prg_extra_ricevitore_BS100 = 40812;
            this.prg_extra_ricevitore_BS200 = 39168;
            // Each MAX_NUM_STRUCT_* size is records × bytes per record, taken from general.
            // Changing either constant changes how much is read and written per block.
            this.MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            this.MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            this.MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // Unlike its neighbours, the macro size is one general constant with no per-record
            // multiplier.
            this.MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            this.MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            this.MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            this.MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            this.MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            this.MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            this.MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            this.MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The *_PRESENTI, *_SCOMPARSE, *_SABOTATE, *_CLONATE and *_ATTIVATI sizes are fixed
            // counts and are not derived from general. Keypads and sirens use 2, proxi readers and
            // expanders use 6.
            this.MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            this.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            this.MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            this.MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            this.MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;
            // Between the fixed keypad and proxi counts, the proxi table itself is still records ×
            // bytes from general.
            this.MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            this.MAX_NUM_STRUCT_PROXI_PRESENTI = 6;
            this.MAX_NUM_STRUCT_PROXI_SCOMPARSI = 6;
            this.MAX_NUM_STRUCT_PROXI_SABOTATI = 6;
            this.MAX_NUM_STRUCT_PROXI_CLONATI = 6;
            this.MAX_NUM_STRUCT_PROXI_ATTIVATI = 6;
            this.MAX_NUM_STRUCT_EXPANDER_PRESENTI = 6;
            this.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 6;
            this.MAX_NUM_STRUCT_EXPANDER_SABOTATI = 6;
            this.MAX_NUM_STRUCT_EXPANDER_CLONATI = 6;
            this.MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            this.MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            this.MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            this.MAX_NUM_STRUCT_SIRENE_CLONATI = 2;
            // 19 per temporizzatore. With 10 temporizzatori this is 190.
            this.MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            // Fixed at 210, unlike the derived sizes around it. That is exactly the gap from
            // eep_contatori to eep_prg_sirena in every case (13419 + 210 = 13629 for model 3).
            this.MAX_NUM_STRUCT_CONTATORI = 210;
            // 40 per siren. With 4 sirens this is 160.
            this.MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            // The per-siren pattern size comes from general.MAX_NUM_DATI_PATTERN, while the LED
            // size above uses the literal 40.
            this.MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;
            // 16 characters per description. With 8 partizioni this is 128.
            this.MAX_NUM_DESCRIZIONI_AREE = (general.MAX_NUM_PARTIZIONI * 16);      //partizioni * caratteri_per-descrizione
            // Zone descriptions are counted per logical terminal, 16 characters each.
            this.MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            // Codici, tastiere and chiavi follow the same 16-characters-per-item rule. Only the
            // count constant from general changes.
            this.MAX_NUM_DESCRIZIONI_CODICI = (general.MAX_NUM_CODICI * 16);        //codici * caratteri_per-descrizione
            this.MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            this.MAX_NUM_DESCRIZIONI_TASTIERE = (general.MAX_NUM_TASTIERE * 16);       //terminali * caratteri_per-descrizione
            this.MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            this.MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            this.MAX_NUM_DESCRIZIONI_CHIAVI = (general.MAX_NUM_CHIAVI * 16);        //chiavi * caratteri_per-descrizione
            this.MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            this.MAX_NUM_DESCRIZIONI_MOD_INS = (general.MAX_NUM_MODI_INS * 16);
            this.MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            // Fixed at 48 and not derived from general.
            this.MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;
            // Integer division plus one. 16 proxi gives 16/8+1 = 3, and 15 gives 15/8+1 = 2. An
            // exact multiple of 8 still gets the extra one.
            this.MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI / 8 + 1;
            // Same rule as above: 8 expanders gives 2, and 7 gives 1.
            this.MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // Two per logical terminal. With 64 terminals this is 128.
            this.MAX_NUM_WLS_PGM_DATA = (general.MAX_NUM_TERMINALI_LOGICI * 2);
            this.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 = 400;
            // 32 per key, unlike BS100, which is the fixed 400 above.
            this.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 32 * general.MAX_NUM_CHIAVI_BS100_BS200;
            this.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 = 1500;
            // 64 per sensor, while BS100 uses the fixed 1500 above.
            this.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 64 * general.MAX_NUM_SENSORI_RICEVITORE;
            this.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            this.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100 = 7;
            this.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 64;
            // Must run after the switch so that it takes the k_sw_str_zone of the selected model.
            // If no case matched, it copies the value left from before.
            this.descrizioni_zone = this.k_sw_str_zone;
            this.MAX_STRUCT_REVISION = 12;
            // 1 each for LIMITE_CREDITO, REQ_CREDITO and OPT_REQ_CREDITO. eep_sl_LIMITE_CREDITO at
            // 4465 is followed at once by eep_sl_ricevi_deviati at 4466, so it has room for
            // exactly one.
            this.MAX_NUM_LIMITE_CREDITO = 1;
            this.MAX_NUM_REQ_CREDITO = 1;
            // 26 × 14 = 364.
            this.MAX_NUM_PAR_REQ_CREDITO = 26 * 14;
            this.MAX_NUM_OPT_REQ_CREDITO = 1;
            // 7000 is a fixed count, like MAX_NUM_NUMTEL_SL (4600) and MAX_NUM_MACRO_SL (912) that
            // follow. None of the three comes from general.
            this.MAX_NUM_STRUCT_SMS = 7000;
            this.MAX_NUM_NUMTEL_SL = 4600;
            this.MAX_NUM_MACRO_SL = 912;
            this.MAX_NUM_VOLUME = 3;                             //0 inutile ,1 volume in,2 volume out,3 volume lineout
            // 4 per key. With 100 keys this is 400.
            this.MAX_NUM_CHIAVI_SERIAL = (4 * general.MAX_NUM_CHIAVI);
            // 48 per programmable item.
            this.MAX_NUM_EVENTI_PROGRAMMABILI = 48 * general.MAX_NUM_PROGRAMMABILE;
            // These lengths are the byte spans between the GSM addresses set above: apn_name
            // 61470, user_apn 61500 and pass_apn 61530 are 30 apart, and port 61560 to domain_name
            // 61566 is 6. Change them together with those addresses.
            this.MAX_EEP_SL_APN_NAME = 30;    // nome del provider
            this.MAX_EEP_SL_USER_APN = 30;    // username provider
            this.MAX_EEP_SL_PASS_APN = 30;    // pass provider
            this.MAX_EEP_SL_PORT = 6;         // porta configurata per la connessione
            // domain_name 61566 + 100 = 61666, which is where eep_sl_user_name starts.
            this.MAX_EEP_SL_DOMAIN_NAME = 100; // indirizzo del server
            this.MAX_EEP_SL_USER_NAME = 16;   // nome utente configurato per la connessione
            // Fixed at 50 and set last. No other value in this method depends on it.
            this.MAX_EEP_SL_APN_DEFAULT = 50;
        }
        #endregion

    }
}
