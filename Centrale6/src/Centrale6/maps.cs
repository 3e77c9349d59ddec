/*
 * Holds a fixed table of named unsigned 32-bit numbers and one lookup that turns a constant's own
 * name, passed as text, back into its value. The constants form a df_ family and a ram_ family,
 * plus one k_ entry. The numeric ranges of the families overlap, so a bare number does not show
 * which family it came from. getValue is a single switch with one case per constant and a fallback
 * of 0. It reads only constants, so calls in any order and from any thread give the same answer.
 * Several names share one value, which matters wherever a number is turned back into a name.
 */
using System;

namespace Centrale6
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. Every const is
    /// implicitly static and can be read as maps.df_path without an object. getValue, however, is
    /// an instance method, so the string lookup needs a new maps() even though it touches no
    /// instance data. The class declares no fields or constructor of its own, so all instances
    /// behave the same. Because these are const, other assemblies copy the numbers in when they are
    /// compiled, and changing a value here only reaches them after they are rebuilt.
    /// </summary>
    class maps
    {
      /// <summary>
      /// The df_ group starts here at 256. Apart from df_numtel_sia_encryption on its last line, it
      /// is declared in strictly rising order up to 2088964, so the neighbours in the source are
      /// also the neighbours in value. df_tail_tel_point and df_head_tel_point are two apart at 256
      /// and 258, and df_tast_queue is two further on at 260. The same three numbers 256, 258 and
      /// 260 reappear as ram_count_log_tail, ram_count_log_head and ram_zone_analogiche in the ram_
      /// group.
      /// </summary>
      public  const UInt32 df_tail_tel_point = 256;
      public  const UInt32 df_head_tel_point = 258;
      public  const UInt32 df_tast_queue = 260;
      /// <summary>
      /// df_par_in_prg at 510 is 250 above df_tast_queue, the widest step among the first five
      /// values. df_opt_tast follows 10 higher at 520, and df_macro_tast is 160 higher again at
      /// 680. Nothing in this class ties a step between two values to how much room the lower name
      /// has, so any code that relies on such a size has to take it from somewhere other than these
      /// differences.
      /// </summary>
      public  const UInt32 df_par_in_prg = 510;
      public  const UInt32 df_opt_tast = 520;
      public  const UInt32 df_macro_tast = 680;
      /// <summary>
      /// df_last_result at 690 and df_coda_tel at 695 are 5 apart. The next value,
      /// df_aree_next_ins, is 649 higher at 1344, the largest step inside the low df_ block that
      /// ends at 1693.
      /// </summary>
      public  const UInt32 df_last_result = 690;
      public  const UInt32 df_coda_tel = 695;
      /// <summary>
      /// From 1344 the values climb in small steps: 1348, 1349, 1350, then 1355, 1357, 1359 and
      /// 1360. df_aree_count_straord, df_autoins_aree and df_last_modins_proxi are each one apart.
      /// Moving one of them by a single unit makes it equal to its neighbour's value. The compiler
      /// accepts two const fields with equal values without complaint, as several ram_ pairs below
      /// show.
      /// </summary>
      public  const UInt32 df_aree_next_ins = 1344;
      public  const UInt32 df_aree_count_straord = 1348;
      public  const UInt32 df_autoins_aree = 1349;
      public  const UInt32 df_last_modins_proxi = 1350;
      public  const UInt32 df_zone_incluse = 1355;
      public  const UInt32 df_mem_all_zone = 1357;
      public  const UInt32 df_mem_sab_term = 1359;
      public  const UInt32 df_stato_ins_aree = 1360;
      /// <summary>
      /// df_number_address at 1362 starts a stretch spaced mostly by tens. The values run 1372,
      /// then 1378 after a step of 6, then 1388, 1398 and 1408 in steps of 10. df_aree_proxi_chiave
      /// sits only two above df_chiavi_abilitate, at 1410.
      /// </summary>
      public  const UInt32 df_number_address = 1362;
      public  const UInt32 df_par_non_pronto = 1372;
      public  const UInt32 df_manual_path = 1378;
      public  const UInt32 df_path_fm_remote = 1388;
      public  const UInt32 df_path = 1398;
      public  const UInt32 df_chiavi_abilitate = 1408;
      public  const UInt32 df_aree_proxi_chiave = 1410;
      /// <summary>
      /// df_user_tast_enable, df_user_proxi_enable and df_user_code_enable take 1420, 1421 and
      /// 1422. df_user_timer_enable and df_user_out_enable then step by two to 1424 and 1426, and
      /// df_settings_tast sits directly after at 1427. The next name, df_cicli_zone_rt, is 20
      /// higher at 1447.
      /// </summary>
      public  const UInt32 df_user_tast_enable = 1420;
      public  const UInt32 df_user_proxi_enable = 1421;
      public  const UInt32 df_user_code_enable = 1422;
      public  const UInt32 df_user_timer_enable = 1424;
      public  const UInt32 df_user_out_enable = 1426;
      public  const UInt32 df_settings_tast = 1427;
      public  const UInt32 df_cicli_zone_rt = 1447;
      /// <summary>
      /// df_user_comm_enable through df_user_teleass_enable fill 1452 to 1457, one apart.
      /// df_stato_aree_ronda at 1458 and df_output_on at 1459 follow with no gap, so eight names
      /// cover the eight consecutive numbers 1452 to 1459.
      /// </summary>
      public  const UInt32 df_user_comm_enable = 1452;
      public  const UInt32 df_user_risp_enable = 1453;
      public  const UInt32 df_user_teleass_internet_enable = 1454;
      public  const UInt32 df_user_internet_enable = 1455;
      public  const UInt32 df_user_installer_enable = 1456;
      public  const UInt32 df_user_teleass_enable = 1457;
      public  const UInt32 df_stato_aree_ronda = 1458;
      public  const UInt32 df_output_on = 1459;
      /// <summary>
      /// After 1459 the steps widen again: 1464, 1468, 1470 and 1475. df_tast_badcode_counter is
      /// then 84 higher at 1559, df_wizard_history is at 1562, df_buff_codice is 100 higher at 1662
      /// and df_generic_bits is 30 higher at 1692.
      /// </summary>
      public  const UInt32 df_time_cnt = 1464;
      public  const UInt32 df_zone_escluse_da_code = 1468;
      public  const UInt32 df_stato_timers_rt = 1470;
      public  const UInt32 df_event_counters = 1475;
      public  const UInt32 df_tast_badcode_counter = 1559;
      public  const UInt32 df_wizard_history = 1562;
      public  const UInt32 df_buff_codice = 1662;
      public  const UInt32 df_generic_bits = 1692;
      /// <summary>
      /// df_dummy_runtime at 1693 is the last and highest value of the low df_ block. The next
      /// constant, df_dummy_prg_begin, is 63843 higher at 65536.
      /// </summary>
      public  const UInt32 df_dummy_runtime = 1693;
      /// <summary>
      /// df_dummy_prg_begin at 65536 and df_dummy_prg_end at 84186 enclose every df_ constant
      /// declared between them. That runs from df_phone_number at 65537 to df_out_add_off at 84178,
      /// a span of 18650. Every df_ constant declared after df_dummy_prg_end has a value above
      /// 84186 and so falls outside the span. That includes df_imei_code at 84187 and
      /// df_numtel_sia_encryption at 84364.
      /// </summary>
      public  const UInt32 df_dummy_prg_begin = 65536;
      /// <summary>
      /// df_phone_number is one above the start value. The next name, df_n_attempts, is 465 higher
      /// at 66002, with df_n_messages and df_eventi directly after it at 66003 and 66004.
      /// </summary>
      public  const UInt32 df_phone_number = 65537;
      public  const UInt32 df_n_attempts = 66002;
      public  const UInt32 df_n_messages = 66003;
      /// <summary>
      /// df_eventi at 66004 is followed by df_prg_terminals, 3173 higher at 69177. Inside the
      /// enclosed span, only the 7800 step after df_num_tel_for_macro is larger.
      /// </summary>
      public  const UInt32 df_eventi = 66004;
      public  const UInt32 df_prg_terminals = 69177;
      /// <summary>
      /// From 69177 the values run: 69237 (60 higher), 69238, 69618 (380), 69828 (210), 69900 (72),
      /// 70524 (624), 70539 (15), 70541 (2), 70581 (40), 70588 (7) and 70688 (100).
      /// </summary>
      public  const UInt32 df_time_mess_on_kbd = 69237;
      public  const UInt32 df_temporizzatori = 69238;
      public  const UInt32 df_contatori = 69618;
      public  const UInt32 df_pin_codici = 69828;
      public  const UInt32 df_prg_codici = 69900;
      public  const UInt32 df_prg_scenari = 70524;
      public  const UInt32 df_guasti_non_pronto = 70539;
      public  const UInt32 df_term_adj = 70541;
      public  const UInt32 df_prg_aree = 70581;
      public  const UInt32 df_prg_zones = 70588;
      public  const UInt32 df_prg_tastiere = 70688;
      /// <summary>
      /// df_prg_termostato at 70883 is followed by df_prg_term_onboard, 975 higher at 71858.
      /// df_prg_term_cent, df_prg_term_exp, df_prg_term_tast and df_wls_pgm_data then step by 4, 5,
      /// 25 and 10. The steps 5, 25 and 10 recur between ram_prg_term_cent, ram_prg_term_exp,
      /// ram_prg_term_tast and ram_zone_onboard. The table does not tie the two groups together, so
      /// changing one set leaves the other as it was.
      /// </summary>
      public  const UInt32 df_prg_termostato = 70883;
      public  const UInt32 df_prg_term_onboard = 71858;
      public  const UInt32 df_prg_term_cent = 71862;
      public  const UInt32 df_prg_term_exp = 71867;
      public  const UInt32 df_prg_term_tast = 71892;
      public  const UInt32 df_wls_pgm_data = 71902;
      /// <summary>
      /// df_data_on at 71912 and df_options at 71913 are consecutive. df_n_squilli is 10 above
      /// df_options at 71923 and df_prefix follows directly at 71924. df_remove_tone is 5 higher at
      /// 71929.
      /// </summary>
      public  const UInt32 df_data_on = 71912;
      public  const UInt32 df_options = 71913;
      public  const UInt32 df_n_squilli = 71923;
      public  const UInt32 df_prefix = 71924;
      public  const UInt32 df_remove_tone = 71929;
      /// <summary>
      /// df_set_lingua through df_ev_periodici fill 71930 to 71934, one apart. df_ricevi_deviati is
      /// 24 higher at 71958. The six names from df_SIM900_volume_BALANCE to df_param_req_credit
      /// then fill 71959 to 71964 with no gaps.
      /// </summary>
      public  const UInt32 df_set_lingua = 71930;
      public  const UInt32 df_voice_vol = 71931;
      public  const UInt32 df_dtmf_vol = 71932;
      public  const UInt32 df_volume_toni_in_pstn = 71933;
      public  const UInt32 df_ev_periodici = 71934;
      public  const UInt32 df_ricevi_deviati = 71958;
      public  const UInt32 df_SIM900_volume_BALANCE = 71959;
      public  const UInt32 df_SIM900_volume_IN = 71960;
      public  const UInt32 df_SIM900_volume_OUT = 71961;
      public  const UInt32 df_TEMP_REQ_CREDIT = 71962;
      public  const UInt32 df_option_req_credit = 71963;
      public  const UInt32 df_param_req_credit = 71964;
      /// <summary>
      /// df_LIMITE_CREDITO is 404 above df_param_req_credit at 72368, and df_survival follows
      /// directly at 72369. df_option_req_credit and df_param_req_credit are one apart, as are
      /// ram_loc_option_req_credit and ram_loc_param_req_credit at 14270 and 14271. The 86 step
      /// from df_survival to df_num_tel_for_macro also reappears as the step from
      /// ram_loc_param_survival to ram_manda_piu_sms.
      /// </summary>
      public  const UInt32 df_LIMITE_CREDITO = 72368;
      public  const UInt32 df_survival = 72369;
      /// <summary>
      /// df_num_tel_for_macro at 72455 is followed by df_macro_sms, 7800 higher at 80255. That is
      /// the largest step between df_dummy_prg_begin and df_dummy_prg_end. df_greeting is a further
      /// 1900 higher at 82155.
      /// </summary>
      public  const UInt32 df_num_tel_for_macro = 72455;
      public  const UInt32 df_macro_sms = 80255;
      public  const UInt32 df_greeting = 82155;
      /// <summary>
      /// df_greeting, df_apn_name, df_user_apn, df_pass_apn and df_port sit exactly 30 apart, at
      /// 82155, 82185, 82215, 82245 and 82275. df_domain_name is only 6 above df_port. df_user_name
      /// is 100 above df_domain_name, and df_prg_timers is 16 above df_user_name at 82397.
      /// </summary>
      public  const UInt32 df_apn_name = 82185;
      public  const UInt32 df_user_apn = 82215;
      public  const UInt32 df_pass_apn = 82245;
      public  const UInt32 df_port = 82275;
      public  const UInt32 df_domain_name = 82281;
      public  const UInt32 df_user_name = 82381;
      public  const UInt32 df_prg_timers = 82397;
      /// <summary>
      /// df_prg_timers is followed by df_ritardo_mancanza_linea, 1761 higher at 84158. The next
      /// names take 84160, 84161 and 84162. Here the order is linea, batt_bassa, rete, whereas the
      /// ram_ names with those suffixes run linea, rete, batt_bassa.
      /// </summary>
      public  const UInt32 df_ritardo_mancanza_linea = 84158;
      public  const UInt32 df_ritardo_batt_bassa = 84160;
      public  const UInt32 df_ritardo_mancanza_rete = 84161;
      /// <summary>
      /// df_out_add_on at 84162, df_out_add_off at 84178 and df_dummy_prg_end at 84186 step by 16
      /// and 8. Those are the same steps as ram_out_add_on at 16989, ram_out_add_off at 17005 and
      /// ram_aree_scenari at 17013.
      /// </summary>
      public  const UInt32 df_out_add_on = 84162;
      public  const UInt32 df_out_add_off = 84178;
      /// <summary>
      /// df_dummy_prg_end is the upper marker of the enclosed block. Every name declared between
      /// the two markers has a value from 65537 to 84185. A name added there keeps that property
      /// only if its value stays inside that range.
      /// </summary>
      public  const UInt32 df_dummy_prg_end = 84186;
      /// <summary>
      /// df_imei_code at 84187 is one above df_dummy_prg_end, so it lies outside the enclosed span
      /// even though it is adjacent to it. df_cid_numbers follows 17 higher at 84204.
      /// </summary>
      public  const UInt32 df_imei_code = 84187;
      public  const UInt32 df_cid_numbers = 84204;
      /// <summary>
      /// df_lingua_utente at 85504, df_lingua at 86960, df_desc_default at 108166 and df_indice_sms
      /// at 110592 follow one another in steps of 1456, 21206 and 2426. df_lingua_utente itself is
      /// 1300 above df_cid_numbers.
      /// </summary>
      public  const UInt32 df_lingua_utente = 85504;
      public  const UInt32 df_lingua = 86960;
      public  const UInt32 df_desc_default = 108166;
      public  const UInt32 df_indice_sms = 110592;
      /// <summary>
      /// df_VocalMessages at 983040 and the three log values that follow are the largest df_
      /// numbers. df_count_log_head, df_count_log_tail and df_logger_ev sit 2 apart at 2088960,
      /// 2088962 and 2088964, so head is below tail here. The ram_ pair runs the other way, with
      /// ram_count_log_tail at 256 below ram_count_log_head at 258.
      /// </summary>
      public  const UInt32 df_VocalMessages = 983040;
      public  const UInt32 df_count_log_head = 2088960;
      public  const UInt32 df_count_log_tail = 2088962;
      public  const UInt32 df_logger_ev = 2088964;
      /// <summary>
      /// df_numtel_sia_encryption is declared after the largest df_ value, but it holds 84364. That
      /// is 160 above df_cid_numbers, 1140 below df_lingua_utente and 178 above df_dummy_prg_end,
      /// so it lies outside the enclosed span. It is the one df_ name whose declared position does
      /// not match its value order.
      /// </summary>
      public  const UInt32 df_numtel_sia_encryption = 84364;

      /// <summary>
      /// k_versione_fw is the only k_ constant and holds 0, the same as ram_usb_dtcreg on the next
      /// line. 0 is also what getValue returns for a name it does not know, so a 0 result cannot
      /// tell these two names apart from a miss.
      /// </summary>
      public  const UInt32 k_versione_fw = 0;
      public  const UInt32 ram_usb_dtcreg = 0;
      /// <summary>
      /// The ram_ values start at 0 and 32 and then jump to 256. From ram_count_log_tail onward,
      /// most values lie between 256 and 18452. The exceptions are ram_int and the names that are
      /// declared away from their value order, each noted where it appears.
      /// </summary>
      public  const UInt32 ram_ad_dtcreg = 32;
      /// <summary>
      /// ram_count_log_tail, ram_count_log_head and ram_zone_analogiche take 256, 258 and 260, the
      /// same numbers as df_tail_tel_point, df_head_tel_point and df_tast_queue. A shared suffix
      /// across the two families does not mean a shared value: ram_count_log_tail is 256, while
      /// df_count_log_tail is 2088962.
      /// </summary>
      public  const UInt32 ram_count_log_tail = 256;
      public  const UInt32 ram_count_log_head = 258;
      public  const UInt32 ram_zone_analogiche = 260;
      /// <summary>
      /// ram_term_adj is 270 and ram_lingua is 275, against df_term_adj at 70541 and df_lingua at
      /// 86960. The differences are 70271 and 86685, so no single offset turns a ram_ value into
      /// the df_ value with the same suffix.
      /// </summary>
      public  const UInt32 ram_term_adj = 270;
      public  const UInt32 ram_lingua = 275;
      /// <summary>
      /// ram_sw_user_options holds 276, as do ram_user_options and ram_options declared further
      /// down. Three names therefore share one value. getValue returns 276 for any of the three,
      /// and turning 276 back into a name has three valid answers.
      /// </summary>
      public  const UInt32 ram_sw_user_options = 276;
      /// <summary>
      /// ram_proxi_presenti, ram_expander_presenti and ram_tastiere_presenti sit at 277, 281 and
      /// 287, steps of 4 and 6. ram_proxi_scomparsi, ram_expander_scomparsi and
      /// ram_tastiere_scomparse repeat the same steps at 291, 295 and 301. ram_proxi_sabotati,
      /// ram_proxi_su_tastiera, ram_proxi_su_frutto and ram_stato_centrale then run 315, 319, 323
      /// and 327, each 4 apart.
      /// </summary>
      public  const UInt32 ram_proxi_presenti = 277;
      public  const UInt32 ram_expander_presenti = 281;
      public  const UInt32 ram_tastiere_presenti = 287;
      public  const UInt32 ram_alien_presenti = 289;
      public  const UInt32 ram_proxi_scomparsi = 291;
      public  const UInt32 ram_expander_scomparsi = 295;
      public  const UInt32 ram_tastiere_scomparse = 301;
      public  const UInt32 ram_sirene_scomparse = 303;
      public  const UInt32 ram_sl_bus_scomparsi = 305;
      public  const UInt32 ram_alien_scomparse = 307;
      public  const UInt32 ram_expander_sabotati = 309;
      public  const UInt32 ram_proxi_sabotati = 315;
      public  const UInt32 ram_proxi_su_tastiera = 319;
      public  const UInt32 ram_proxi_su_frutto = 323;
      /// <summary>
      /// From ram_stato_centrale at 327 the values go 329, 332 (a step of 3), and then 334, 336,
      /// 338 and 340 in steps of 2, ending at ram_sl_bus_sabotati. In rising order, the next value
      /// is ram_zones_runtime at 342.
      /// </summary>
      public  const UInt32 ram_stato_centrale = 327;
      public  const UInt32 ram_tastiere_sabotate = 329;
      public  const UInt32 ram_tastiere_vocali = 332;
      public  const UInt32 ram_sirene_presenti = 334;
      public  const UInt32 ram_sirene_sabotate = 336;
      public  const UInt32 ram_sl_bus_presenti = 338;
      public  const UInt32 ram_sl_bus_sabotati = 340;
      /// <summary>
      /// ram_time_cnt is declared among values near 340 but holds 9592. In value order it sits 4
      /// below ram_sys_0 at 9596, and no ram_ name holds 9593 to 9595.
      /// </summary>
      public  const UInt32 ram_time_cnt = 9592;
      /// <summary>
      /// ram_zones_runtime at 342 is 10 below ram_walk_test_zones at 352. ram_walk_test_zones
      /// shares 352 with ram_zones, which is declared much further down, so getValue gives 352 for
      /// both names.
      /// </summary>
      public  const UInt32 ram_zones_runtime = 342;
      public  const UInt32 ram_walk_test_zones = 352;
      /// <summary>
      /// Values run 354, 356 and 358, then ram_lettori_via_radio through ram_gsm_operator take 360
      /// to 363, one apart. ram_credito_attuale is 12 higher at 375, followed by 376 and 377. Apart
      /// from ram_serial_number_prod_16 at 405, which is declared last, ram_sw_monitoring at 377 is
      /// the highest of the low ram_ values.
      /// </summary>
      public  const UInt32 ram_stato_timers_rt = 354;
      public  const UInt32 ram_aree_not_ready_away_ev = 356;
      public  const UInt32 ram_aree_not_ready_stay_ev = 358;
      public  const UInt32 ram_lettori_via_radio = 360;
      public  const UInt32 ram_quality_signal = 361;
      public  const UInt32 ram_BER_signal = 362;
      public  const UInt32 ram_gsm_operator = 363;
      public  const UInt32 ram_credito_attuale = 375;
      public  const UInt32 ram_sys_soft = 376;
      public  const UInt32 ram_sw_monitoring = 377;
      /// <summary>
      /// ram_sys_0 to ram_sys_25 form an unbroken run of 26 names, one apart, so ram_sys_n equals
      /// 9596 + n. For example, ram_sys_10 is 9606 and ram_sys_25 is 9621. Inserting a value into
      /// this run means renumbering every later ram_sys_ name. getValue needs no edit for such a
      /// renumbering, because each case reads the constant itself.
      /// </summary>
      public  const UInt32 ram_sys_0 = 9596;
      public  const UInt32 ram_sys_1 = 9597;
      public  const UInt32 ram_sys_2 = 9598;
      public  const UInt32 ram_sys_3 = 9599;
      public  const UInt32 ram_sys_4 = 9600;
      public  const UInt32 ram_sys_5 = 9601;
      public  const UInt32 ram_sys_6 = 9602;
      public  const UInt32 ram_sys_7 = 9603;
      public  const UInt32 ram_sys_8 = 9604;
      public  const UInt32 ram_sys_9 = 9605;
      public  const UInt32 ram_sys_10 = 9606;
      public  const UInt32 ram_sys_11 = 9607;
      public  const UInt32 ram_sys_12 = 9608;
      public  const UInt32 ram_sys_13 = 9609;
      public  const UInt32 ram_sys_14 = 9610;
      public  const UInt32 ram_sys_15 = 9611;
      public  const UInt32 ram_sys_16 = 9612;
      public  const UInt32 ram_sys_17 = 9613;
      public  const UInt32 ram_sys_18 = 9614;
      public  const UInt32 ram_sys_19 = 9615;
      public  const UInt32 ram_sys_20 = 9616;
      public  const UInt32 ram_sys_21 = 9617;
      public  const UInt32 ram_sys_22 = 9618;
      public  const UInt32 ram_sys_23 = 9619;
      public  const UInt32 ram_sys_24 = 9620;
      public  const UInt32 ram_sys_25 = 9621;
      /// <summary>
      /// ram_user_options repeats 276 here, among values in the 9600s, as the second of the three
      /// names for that number. In rising order, the value after ram_sys_25 at 9621 is ram_F_GSM at
      /// 9623, and no name holds 9622.
      /// </summary>
      public  const UInt32 ram_user_options = 276;
      /// <summary>
      /// ram_F_GSM through ram_F_GSM4 take 9623 to 9626. ram_guasti_SL_Plus and ram_guasti_sab_vari
      /// follow at 9627 and 9628, and ram_sin_sample is 3 higher at 9631.
      /// </summary>
      public  const UInt32 ram_F_GSM = 9623;
      public  const UInt32 ram_F_GSM2 = 9624;
      public  const UInt32 ram_F_GSM3 = 9625;
      public  const UInt32 ram_F_GSM4 = 9626;
      public  const UInt32 ram_guasti_SL_Plus = 9627;
      public  const UInt32 ram_guasti_sab_vari = 9628;
      public  const UInt32 ram_sin_sample = 9631;
      /// <summary>
      /// ram_PORT_EXT, ram_pattern_attuale, ram_stato_automa_gsm and ram_stato_automa_ID sit at
      /// 9632, 9634, 9636 and 9640. ram_on_module_flag is 4 higher at 9644, and from there seven
      /// names fill 9644 to 9650, one apart. ram_mem_sin_2 at 9648 lies below ram_mem_sin_1 at
      /// 9649, so the numeral in those names does not follow the value order.
      /// </summary>
      public  const UInt32 ram_PORT_EXT = 9632;
      public  const UInt32 ram_pattern_attuale = 9634;
      public  const UInt32 ram_stato_automa_gsm = 9636;
      public  const UInt32 ram_stato_automa_ID = 9640;
      public  const UInt32 ram_on_module_flag = 9644;
      public  const UInt32 ram_durata_toni = 9645;
      public  const UInt32 ram_pausa_toni = 9646;
      public  const UInt32 ram_count_toni = 9647;
      public  const UInt32 ram_mem_sin_2 = 9648;
      public  const UInt32 ram_mem_sin_1 = 9649;
      /// <summary>
      /// ram_phone_settings at 9650 is 6 below ram_time_measured at 9656. ram_old_edge,
      /// ram_time_measured_calc, ram_ms_time_measured and ram_n_attempts then each sit 2 above the
      /// previous, from 9658 to 9664. After that, four names fill 9665 to 9668, followed by 9670,
      /// 9672, 9676, 9680 and 9684.
      /// </summary>
      public  const UInt32 ram_phone_settings = 9650;
      public  const UInt32 ram_time_measured = 9656;
      public  const UInt32 ram_old_edge = 9658;
      public  const UInt32 ram_time_measured_calc = 9660;
      public  const UInt32 ram_ms_time_measured = 9662;
      /// <summary>
      /// ram_n_attempts at 9664 and ram_n_messages at 9665 are one apart, like df_n_attempts at
      /// 66002 and df_n_messages at 66003. Across the two families the matching names differ by
      /// 56338.
      /// </summary>
      public  const UInt32 ram_n_attempts = 9664;
      public  const UInt32 ram_n_messages = 9665;
      public  const UInt32 ram_count_messages = 9666;
      public  const UInt32 ram_squilli_ricevuti = 9667;
      public  const UInt32 ram_duty_set_v = 9668;
      public  const UInt32 ram_old_duty_set_v = 9670;
      public  const UInt32 ram_voltage_reg = 9672;
      public  const UInt32 ram_automa_tel = 9676;
      public  const UInt32 ram_old_aut_tel = 9680;
      /// <summary>
      /// ram_beep_number, ram_tone_count and ram_vect_toni take 9684, 9685 and 9686.
      /// ram_punt_vect_toni is 6 higher at 9692, followed by 9693, 9694 and 9695. ram_ring_count is
      /// at 9699, ram_ack_par_point at 9700 and ram_ingressi 4 higher at 9704.
      /// </summary>
      public  const UInt32 ram_beep_number = 9684;
      public  const UInt32 ram_tone_count = 9685;
      public  const UInt32 ram_vect_toni = 9686;
      public  const UInt32 ram_punt_vect_toni = 9692;
      public  const UInt32 ram_voice_count = 9693;
      public  const UInt32 ram_ack_pause = 9694;
      public  const UInt32 ram_ack_param = 9695;
      public  const UInt32 ram_ring_count = 9699;
      public  const UInt32 ram_ack_par_point = 9700;
      public  const UInt32 ram_ingressi = 9704;
      /// <summary>
      /// ram_tel_buffer at 9706 and ram_dtmf_buffer at 9806 are 100 apart. The next value,
      /// ram_test_pstn_presence_value, is 258 above ram_dtmf_buffer at 10064.
      /// </summary>
      public  const UInt32 ram_tel_buffer = 9706;
      public  const UInt32 ram_dtmf_buffer = 9806;
      /// <summary>
      /// From 10064 the values step by 2 to 10066, 10068, 10070 and 10072. ram_act_tel_index is 4
      /// higher at 10076, and from there seven names fill 10076 to 10082, one apart.
      /// </summary>
      public  const UInt32 ram_test_pstn_presence_value = 10064;
      public  const UInt32 ram_test_pstn_measure_value = 10066;
      public  const UInt32 ram_tast_index_0 = 10068;
      public  const UInt32 ram_quale_out_bis = 10070;
      public  const UInt32 ram_act_numtel = 10072;
      public  const UInt32 ram_act_tel_index = 10076;
      public  const UInt32 ram_act_tel_index_1 = 10077;
      /// <summary>
      /// ram_tail_tel_point at 10078 and ram_head_tel_point at 10079 are one apart, whereas
      /// df_tail_tel_point and df_head_tel_point are two apart at 256 and 258.
      /// ram_tail_tel_point_sl and ram_head_tel_point_sl are also one apart, at 10179 and 10180.
      /// </summary>
      public  const UInt32 ram_tail_tel_point = 10078;
      public  const UInt32 ram_head_tel_point = 10079;
      public  const UInt32 ram_tel_attempts = 10080;
      public  const UInt32 ram_num_index = 10081;
      public  const UInt32 ram_num_data = 10082;
      /// <summary>
      /// ram_samples_pointer is 10 above ram_num_data at 10092, and ram_dtmf_max is 4 higher at
      /// 10096. 10097, 10098 and 10099 follow, then ram_codatel_to_send_sms is 6 higher at 10105.
      /// 10106, 10107 and 10108 come after it, one apart.
      /// </summary>
      public  const UInt32 ram_samples_pointer = 10092;
      public  const UInt32 ram_dtmf_max = 10096;
      public  const UInt32 ram_chksum = 10097;
      public  const UInt32 ram_byte_attesi_macro = 10098;
      public  const UInt32 ram_code_buffer = 10099;
      public  const UInt32 ram_codatel_to_send_sms = 10105;
      public  const UInt32 ram_num_to_send_sms = 10106;
      public  const UInt32 ram_code_buffer_cnt_rem = 10107;
      /// <summary>
      /// ram_Num_ID at 10108 is followed by ram_num_da_comporre at 10128, ram_NumDaComporre at
      /// 10150 and ram_pos_in_rubrica at 10171, steps of 20, 22 and 21. ram_num_da_comporre and
      /// ram_NumDaComporre differ only in underscores and capital letters, yet they hold different
      /// values.
      /// </summary>
      public  const UInt32 ram_Num_ID = 10108;
      public  const UInt32 ram_num_da_comporre = 10128;
      public  const UInt32 ram_NumDaComporre = 10150;
      public  const UInt32 ram_pos_in_rubrica = 10171;
      /// <summary>
      /// ram_code_buf at 10172 and ram_code_buffer at 10099 are separate names, 73 apart.
      /// ram_abs_lingua is 6 above ram_code_buf at 10178, and the next three names fill 10179 to
      /// 10181.
      /// </summary>
      public  const UInt32 ram_code_buf = 10172;
      public  const UInt32 ram_abs_lingua = 10178;
      public  const UInt32 ram_tail_tel_point_sl = 10179;
      public  const UInt32 ram_head_tel_point_sl = 10180;
      /// <summary>
      /// ram_coda_macro at 10181 is followed by ram_stato_survival, 312 higher at 10493. From there
      /// the values step by 1, 1, 1, 2, 3, 3 and 3, through 10494, 10495, 10496, 10498, 10501 and
      /// 10504 to 10507.
      /// </summary>
      public  const UInt32 ram_coda_macro = 10181;
      public  const UInt32 ram_stato_survival = 10493;
      public  const UInt32 ram_aree_req_arming = 10494;
      public  const UInt32 ram_stato_aree_rt = 10495;
      public  const UInt32 ram_aree_disins = 10496;
      public  const UInt32 ram_out_rt_act = 10498;
      public  const UInt32 ram_out_tobe_on = 10501;
      public  const UInt32 ram_out_tobe_off = 10504;
      /// <summary>
      /// ram_zone_not_ready at 10507 is followed by 10509, 10512, 10514, 10516 and 10518, then
      /// ram_last_locazione at 10519 and ram_ram_zones at 10520.
      /// </summary>
      public  const UInt32 ram_zone_not_ready = 10507;
      public  const UInt32 ram_zone_incluse = 10509;
      public  const UInt32 ram_aree_ins_away = 10512;
      public  const UInt32 ram_aree_ins_stay = 10514;
      public  const UInt32 ram_aree_ins_instant = 10516;
      public  const UInt32 ram_last_agente = 10518;
      public  const UInt32 ram_last_locazione = 10519;
      /// <summary>
      /// ram_ram_zones at 10520 is followed by ram_term_runtime, 70 higher at 10590. ram_ram_zones,
      /// ram_zones and ram_zones_runtime hold three distinct numbers: 10520, 352 and 342.
      /// </summary>
      public  const UInt32 ram_ram_zones = 10520;
      public  const UInt32 ram_term_runtime = 10590;
      /// <summary>
      /// ram_v_win is 5 above ram_term_runtime at 10595. ram_req_stop_all_aree and
      /// ram_req_reset_aree then take 10598 and 10600.
      /// </summary>
      public  const UInt32 ram_v_win = 10595;
      public  const UInt32 ram_req_stop_all_aree = 10598;
      public  const UInt32 ram_req_reset_aree = 10600;
      /// <summary>
      /// ram_req_reset_memorie_aree and ram_reset_memorie_aree both hold 10602, so getValue returns
      /// 10602 for either name. The next value, ram_preavv_time_su_aree, is 4 higher at 10606.
      /// </summary>
      public  const UInt32 ram_req_reset_memorie_aree = 10602;
      public  const UInt32 ram_reset_memorie_aree = 10602;
      /// <summary>
      /// From ram_preavv_time_su_aree at 10606 to ram_proxi_wait_1 at 10634, fifteen names each sit
      /// 2 above the previous. That takes in the four time names and all ten ram_mask_aree_ names.
      /// The last value is 10606 + 14 × 2 = 10634, and ram_mask_aree_zone_escluse is 10606 + 13 × 2
      /// = 10632.
      /// </summary>
      public  const UInt32 ram_preavv_time_su_aree = 10606;
      public  const UInt32 ram_exit_time_su_aree = 10608;
      public  const UInt32 ram_entry_time_su_aree = 10610;
      public  const UInt32 ram_entry_time_scaduti = 10612;
      public  const UInt32 ram_mask_aree_autoins = 10614;
      public  const UInt32 ram_mask_aree_chime_trig = 10616;
      public  const UInt32 ram_mask_aree_chime = 10618;
      public  const UInt32 ram_mask_aree_all = 10620;
      public  const UInt32 ram_mask_aree_sab = 10622;
      public  const UInt32 ram_mask_aree_all_mem = 10624;
      public  const UInt32 ram_mask_aree_guasti = 10626;
      public  const UInt32 ram_mask_aree_sab_mem = 10628;
      public  const UInt32 ram_mask_aree_zone_prova = 10630;
      public  const UInt32 ram_mask_aree_zone_escluse = 10632;
      public  const UInt32 ram_proxi_wait_1 = 10634;
      /// <summary>
      /// ram_proxi_wait_2 breaks the step-2 run by sitting 4 above ram_proxi_wait_1, at 10638.
      /// ram_aree_not_ready_away_led is another 4 higher at 10642. After it, 10644, 10646, 10648
      /// and 10650 return to steps of 2.
      /// </summary>
      public  const UInt32 ram_proxi_wait_2 = 10638;
      /// <summary>
      /// ram_aree_not_ready_away_led and ram_aree_not_ready_stay_led, at 10642 and 10644, are 2
      /// apart. The same spacing holds for ram_aree_not_ready_away_ev and
      /// ram_aree_not_ready_stay_ev at 356 and 358.
      /// </summary>
      public  const UInt32 ram_aree_not_ready_away_led = 10642;
      public  const UInt32 ram_aree_not_ready_stay_led = 10644;
      public  const UInt32 ram_aree_in_stop_all = 10646;
      public  const UInt32 ram_aree_in_reset = 10648;
      /// <summary>
      /// ram_smart_timers at 10650 is followed by ram_attesa_ins_disins 5 higher at 10655, then
      /// 10657 and 10659. ram_evt_realtime is 5 higher at 10664, ram_evt_running is 22 higher at
      /// 10686, and ram_evt_limit and ram_out_rt_prec take 10688 and 10690.
      /// </summary>
      public  const UInt32 ram_smart_timers = 10650;
      public  const UInt32 ram_attesa_ins_disins = 10655;
      public  const UInt32 ram_mem_guasti_zone = 10657;
      public  const UInt32 ram_evt_allsab_rt = 10659;
      public  const UInt32 ram_evt_realtime = 10664;
      public  const UInt32 ram_evt_running = 10686;
      public  const UInt32 ram_evt_limit = 10688;
      public  const UInt32 ram_out_rt_prec = 10690;
      /// <summary>
      /// ram_mem_sab_term at 10693 lies below ram_mem_all_zone at 10694. In the df_ pair the order
      /// is reversed: df_mem_all_zone at 1357 lies below df_mem_sab_term at 1359.
      /// </summary>
      public  const UInt32 ram_mem_sab_term = 10693;
      public  const UInt32 ram_mem_all_zone = 10694;
      /// <summary>
      /// ram_timer_served at 10696 is followed by ram_controllo_cnt, ram_fast_z_counter,
      /// ram_tast_pointer and ram_tast_attiva, each 4 apart from 10700 to 10712. 10713 and 10714
      /// follow, then ram_ptr_proxi_rt is 18 higher at 10732.
      /// </summary>
      public  const UInt32 ram_timer_served = 10696;
      public  const UInt32 ram_controllo_cnt = 10700;
      public  const UInt32 ram_fast_z_counter = 10704;
      public  const UInt32 ram_tast_pointer = 10708;
      public  const UInt32 ram_tast_attiva = 10712;
      public  const UInt32 ram_proxi_attivo = 10713;
      public  const UInt32 ram_proxi_runtime = 10714;
      public  const UInt32 ram_ptr_proxi_rt = 10732;
      /// <summary>
      /// ram_evento_camera_sporca at 10736 and ram_guasti_sirene at 10737 are followed by five
      /// names spaced 2 apart, from 10739 to 10747. The values then run 10748, 10749, 10752 and
      /// 10754.
      /// </summary>
      public  const UInt32 ram_evento_camera_sporca = 10736;
      public  const UInt32 ram_guasti_sirene = 10737;
      public  const UInt32 ram_mem_sab_presenti = 10739;
      public  const UInt32 ram_mem_sab_presenti_prec = 10741;
      public  const UInt32 ram_guasti_presenti = 10743;
      public  const UInt32 ram_guasti_presenti_prec = 10745;
      public  const UInt32 ram_low_batt_wls = 10747;
      public  const UInt32 ram_zone_scomparse_wls = 10748;
      public  const UInt32 ram_stato_indicatori = 10749;
      public  const UInt32 ram_stato_aut_tast = 10752;
      public  const UInt32 ram_tast_rt = 10754;
      /// <summary>
      /// ram_termostato_cnt at 10839 is 85 above ram_tast_rt. It begins a run of five names, one
      /// apart, that fills 10839 to 10843. ram_time_fast_cnt follows at 10844.
      /// </summary>
      public  const UInt32 ram_termostato_cnt = 10839;
      public  const UInt32 ram_code_pc = 10840;
      public  const UInt32 ram_bus_checksum = 10841;
      /// <summary>
      /// ram_bus_dummy_byte at 10842 has the same value as ram_dummy_byte, declared near the end of
      /// the table, so both names give 10842.
      /// </summary>
      public  const UInt32 ram_bus_dummy_byte = 10842;
      public  const UInt32 ram_loop_counter = 10843;
      public  const UInt32 ram_time_fast_cnt = 10844;
      /// <summary>
      /// ram_telecom_ring_mirror at 10846 is followed by 10848, 10849, 10850 and 10852.
      /// ram_voice_pointer is then 514 higher at 11366.
      /// </summary>
      public  const UInt32 ram_telecom_ring_mirror = 10846;
      public  const UInt32 ram_count_rewrite = 10848;
      public  const UInt32 ram_count_passing_at_on = 10849;
      public  const UInt32 ram_act_mess = 10850;
      public  const UInt32 ram_voice_play_buffer = 10852;
      public  const UInt32 ram_voice_pointer = 11366;
      /// <summary>
      /// ram_handle_usb, ram_handle_main, ram_handle_ibus, ram_mod_pointer, ram_pulse_prot_gen and
      /// ram_sms_length sit 4 apart, from 11368 to 11388. ram_macro_result is 2 higher at 11390,
      /// and ram_out_on is 420 higher at 11810.
      /// </summary>
      public  const UInt32 ram_handle_usb = 11368;
      public  const UInt32 ram_handle_main = 11372;
      public  const UInt32 ram_handle_ibus = 11376;
      public  const UInt32 ram_mod_pointer = 11380;
      public  const UInt32 ram_pulse_prot_gen = 11384;
      public  const UInt32 ram_sms_length = 11388;
      public  const UInt32 ram_macro_result = 11390;
      /// <summary>
      /// ram_out_on through ram_dtmf_pointer fill 11810 to 11816, one apart, seven names in all.
      /// </summary>
      public  const UInt32 ram_out_on = 11810;
      public  const UInt32 ram_out_on_1 = 11811;
      public  const UInt32 ram_old_out_status = 11812;
      public  const UInt32 ram_out_beep = 11813;
      public  const UInt32 ram_count_squawk = 11814;
      public  const UInt32 ram_count_dtmf = 11815;
      public  const UInt32 ram_dtmf_pointer = 11816;
      /// <summary>
      /// ram_int holds 4294746523, the largest value in either family, far above its neighbours at
      /// 11816 and 11824. It fits in UInt32 but exceeds Int32's maximum of 2147483647. Converting
      /// it to int throws OverflowException in a checked context and gives a negative number in an
      /// unchecked one.
      /// </summary>
      public  const UInt32 ram_int = 4294746523;
      /// <summary>
      /// ram_count_gsm_tone_check_up, ram_count_pstn_tone_check_up and ram_ad_tone_gsm take 11824,
      /// 11825 and 11826. ram_ad_tone_pstn is 2 higher at 11828.
      /// </summary>
      public  const UInt32 ram_count_gsm_tone_check_up = 11824;
      public  const UInt32 ram_count_pstn_tone_check_up = 11825;
      public  const UInt32 ram_ad_tone_gsm = 11826;
      public  const UInt32 ram_ad_tone_pstn = 11828;
      /// <summary>
      /// ram_lunghezza_sia_ip at 11830 and ram_num_char at 11831 are the numbers later repeated by
      /// ram_ip and ram_char. getValue returns 11830 for both ram_lunghezza_sia_ip and ram_ip, and
      /// 11831 for both ram_num_char and ram_char.
      /// </summary>
      public  const UInt32 ram_lunghezza_sia_ip = 11830;
      public  const UInt32 ram_num_char = 11831;
      /// <summary>
      /// ram_baud_rate_index, ram_chksum_rem and ram_modem_bit take 11832 to 11834. ram_tone_max,
      /// ram_tone_measure and ram_tone_max_cnt follow 2 apart at 11836, 11838 and 11840. The run
      /// continues with 11841 and 11842, then ram_exec_mutex at 11844 and ram_spi_mutex at 11848.
      /// </summary>
      public  const UInt32 ram_baud_rate_index = 11832;
      public  const UInt32 ram_chksum_rem = 11833;
      public  const UInt32 ram_modem_bit = 11834;
      public  const UInt32 ram_tone_max = 11836;
      public  const UInt32 ram_tone_measure = 11838;
      public  const UInt32 ram_tone_max_cnt = 11840;
      public  const UInt32 ram_evt_realtime_gen = 11841;
      public  const UInt32 ram_evt_gen_memory = 11842;
      public  const UInt32 ram_exec_mutex = 11844;
      public  const UInt32 ram_spi_mutex = 11848;
      /// <summary>
      /// ram_val_analog, ram_val_analog_row and ram_couter_500usec are 40 apart, at 11852, 11892
      /// and 11932. The next four names fill 11933 to 11936, one apart.
      /// </summary>
      public  const UInt32 ram_val_analog = 11852;
      public  const UInt32 ram_val_analog_row = 11892;
      public  const UInt32 ram_couter_500usec = 11932;
      public  const UInt32 ram_couter_filtro_zone = 11933;
      public  const UInt32 ram_line_test_low_level_state = 11934;
      public  const UInt32 ram_count_pstn = 11935;
      public  const UInt32 ram_volume_TELECOM_ANA1_MEM = 11936;
      public  const UInt32 ram_ritardo_mancanza_linea = 11938;
      /// <summary>
      /// ram_battery_test_state at 11940 is followed by ram_Vbatt_0, ram_Vbatt_L, ram_Rbatt and
      /// ram_ritardo_mancanza_rete at 11944, 11948, 11952 and 11956, steps of 4.
      /// ram_ritardo_batt_bassa follows at 11957.
      /// </summary>
      public  const UInt32 ram_battery_test_state = 11940;
      public  const UInt32 ram_Vbatt_0 = 11944;
      public  const UInt32 ram_Vbatt_L = 11948;
      public  const UInt32 ram_Rbatt = 11952;
      /// <summary>
      /// Here ram_ritardo_mancanza_rete at 11956 lies below ram_ritardo_batt_bassa at 11957, with
      /// ram_ritardo_mancanza_linea further down at 11938. Among the df_ names with the same
      /// suffixes, batt_bassa at 84160 lies below rete at 84161.
      /// </summary>
      public  const UInt32 ram_ritardo_mancanza_rete = 11956;
      public  const UInt32 ram_ritardo_batt_bassa = 11957;
      /// <summary>
      /// ram_buzzer_point at 11960 is followed by 11964, 11965, 11968, 11972, 11974 and 11976.
      /// ram_tipo_num is 10 higher at 11986, and 11987, 11988 and 11990 follow.
      /// </summary>
      public  const UInt32 ram_buzzer_point = 11960;
      public  const UInt32 ram_time_buzzer = 11964;
      public  const UInt32 ram_num_buzzer = 11965;
      public  const UInt32 ram_automa_vocale = 11968;
      public  const UInt32 ram_cnt_menu_vocale = 11972;
      public  const UInt32 ram_message_count = 11974;
      public  const UInt32 ram_act_message = 11976;
      public  const UInt32 ram_tipo_num = 11986;
      public  const UInt32 ram_macro_count = 11987;
      public  const UInt32 ram_num_macro_mess = 11988;
      public  const UInt32 ram_prima_parola_w = 11990;
      /// <summary>
      /// ram_voice_index, ram_voice_last, ram_voice_next_addr, ram_voice_sample, ram_DAC_pointer
      /// and ram_vol_telefono sit 4 apart, from 11992 to 12012. ram_vol_dtmf and ram_adpcm_state
      /// then step by 2 to 12014 and 12016.
      /// </summary>
      public  const UInt32 ram_voice_index = 11992;
      public  const UInt32 ram_voice_last = 11996;
      public  const UInt32 ram_voice_next_addr = 12000;
      public  const UInt32 ram_voice_sample = 12004;
      public  const UInt32 ram_DAC_pointer = 12008;
      public  const UInt32 ram_vol_telefono = 12012;
      public  const UInt32 ram_vol_dtmf = 12014;
      public  const UInt32 ram_adpcm_state = 12016;
      /// <summary>
      /// ram_dtmf_sample_index is 8 above ram_adpcm_state at 12024. ram_f_low, ram_f_high and
      /// ram_tone_count_calc follow 4 apart at 12028, 12032 and 12036. ram_volume_toni_in_pstn
      /// comes next at 12037, while df_volume_toni_in_pstn holds 71933.
      /// </summary>
      public  const UInt32 ram_dtmf_sample_index = 12024;
      public  const UInt32 ram_f_low = 12028;
      public  const UInt32 ram_f_high = 12032;
      public  const UInt32 ram_tone_count_calc = 12036;
      public  const UInt32 ram_volume_toni_in_pstn = 12037;
      /// <summary>
      /// ram_dtmf_res_vect at 12040 is followed by ram_dtmf_tone_in, 64 higher at 12104.
      /// ram_time_tone_low comes next at 12106.
      /// </summary>
      public  const UInt32 ram_dtmf_res_vect = 12040;
      public  const UInt32 ram_dtmf_tone_in = 12104;
      public  const UInt32 ram_time_tone_low = 12106;
      /// <summary>
      /// ram_operatore_flags through ram_blocco_comandi fill 12108 to 12113, one apart, six names.
      /// ram_force_aut_gsm_fl, ram_automa_gsm_flags and ram_comando_gsm then step by 2 to 12115,
      /// 12117 and 12119.
      /// </summary>
      public  const UInt32 ram_operatore_flags = 12108;
      public  const UInt32 ram_call_state_flags = 12109;
      public  const UInt32 ram_UserFlag1 = 12110;
      public  const UInt32 ram_sms_flags = 12111;
      public  const UInt32 ram_macro_flags = 12112;
      public  const UInt32 ram_blocco_comandi = 12113;
      public  const UInt32 ram_force_aut_gsm_fl = 12115;
      public  const UInt32 ram_automa_gsm_flags = 12117;
      public  const UInt32 ram_comando_gsm = 12119;
      /// <summary>
      /// ram_comando_gsm and ram_old_comando_gsm are adjacent at 12119 and 12120. Other old_
      /// partners sit at other distances: ram_automa_tel and ram_old_aut_tel are 4 apart at 9676
      /// and 9680, and ram_duty_set_v and ram_old_duty_set_v are 2 apart at 9668 and 9670.
      /// </summary>
      public  const UInt32 ram_old_comando_gsm = 12120;
      public  const UInt32 ram_cont_com_for_cugn = 12121;
      /// <summary>
      /// ram_tempo_riavvio at 12122 is followed by 12124 and 12126. ram_giro_completo is 5 higher
      /// at 12131, then 12132, 12133, 12135, 12136 and 12137.
      /// </summary>
      public  const UInt32 ram_tempo_riavvio = 12122;
      public  const UInt32 ram_NumByteDaTrasm = 12124;
      public  const UInt32 ram_cont_errori_gsm = 12126;
      public  const UInt32 ram_giro_completo = 12131;
      public  const UInt32 ram_cmgr_num = 12132;
      public  const UInt32 ram_led_com = 12133;
      public  const UInt32 ram_timer_bit = 12135;
      public  const UInt32 ram_show_guasti_su_led = 12136;
      /// <summary>
      /// ram_BufferAT_Tx at 12137 and ram_BufferAT_Rx at 13187 are 1050 apart. ram_ptr_last_read is
      /// 1053 above ram_BufferAT_Rx at 14240.
      /// </summary>
      public  const UInt32 ram_BufferAT_Tx = 12137;
      public  const UInt32 ram_BufferAT_Rx = 13187;
      /// <summary>
      /// From ram_ptr_last_read at 14240 to ram_n_char_sms at 14268, eight names each sit 4 above
      /// the previous. The next three names fill 14269 to 14271, one apart.
      /// </summary>
      public  const UInt32 ram_ptr_last_read = 14240;
      public  const UInt32 ram_ptr_last_write = 14244;
      public  const UInt32 ram_sms_user_buffer = 14248;
      public  const UInt32 ram_ptr_start_string = 14252;
      public  const UInt32 ram_ptr_stop_string = 14256;
      public  const UInt32 ram_numXdevia = 14260;
      public  const UInt32 ram_numXstatus = 14264;
      public  const UInt32 ram_n_char_sms = 14268;
      public  const UInt32 ram_index_internal_sms = 14269;
      /// <summary>
      /// ram_loc_option_req_credit and ram_loc_param_req_credit are at 14270 and 14271, and
      /// ram_loc_param_survival is 101 higher at 14372. Between the matching df_ names,
      /// df_param_req_credit at 71964 and df_survival at 72369, the step is 405, so the two
      /// families do not keep the same spacing here.
      /// </summary>
      public  const UInt32 ram_loc_option_req_credit = 14270;
      public  const UInt32 ram_loc_param_req_credit = 14271;
      public  const UInt32 ram_loc_param_survival = 14372;
      /// <summary>
      /// ram_manda_piu_sms through ram_usb_manage_data fill 14458 to 14461, one apart.
      /// ram_fast_timers is then 2049 higher at 16510.
      /// </summary>
      public  const UInt32 ram_manda_piu_sms = 14458;
      public  const UInt32 ram_cnt_for_easyscan = 14459;
      public  const UInt32 ram_stato_macro_led = 14460;
      public  const UInt32 ram_usb_manage_data = 14461;
      /// <summary>
      /// ram_fast_timers, ram_sys_timers, ram_sec_timers, ram_min_timers, ram_ore_timers and
      /// ram_contatori take 16510, 16530, 16582, 16700, 16722 and 16728. Those are steps of 20, 52,
      /// 118, 22 and 6. ram_contatori is 90 below ram_term_onboard at 16818.
      /// </summary>
      public  const UInt32 ram_fast_timers = 16510;
      public  const UInt32 ram_sys_timers = 16530;
      public  const UInt32 ram_sec_timers = 16582;
      public  const UInt32 ram_min_timers = 16700;
      public  const UInt32 ram_ore_timers = 16722;
      public  const UInt32 ram_contatori = 16728;
      /// <summary>
      /// ram_zones is declared among values above 16700 but holds 352, the same as
      /// ram_walk_test_zones. In value order it belongs just above ram_zones_runtime at 342.
      /// </summary>
      public  const UInt32 ram_zones = 352;
      /// <summary>
      /// ram_term_onboard at 16818 is followed by ram_uscite_monostabili 55 higher at 16873, then
      /// 16876 and 16878. ram_aree_codici is 10 higher at 16888, ram_aree_proxi is 20 higher at
      /// 16908, and ram_chiavi_programmate is 10 higher at 16918.
      /// </summary>
      public  const UInt32 ram_term_onboard = 16818;
      public  const UInt32 ram_uscite_monostabili = 16873;
      public  const UInt32 ram_f_tipo_term = 16876;
      public  const UInt32 ram_aree_tastiere = 16878;
      public  const UInt32 ram_aree_codici = 16888;
      public  const UInt32 ram_aree_proxi = 16908;
      public  const UInt32 ram_chiavi_programmate = 16918;
      /// <summary>
      /// ram_prg_term_cent, ram_prg_term_exp, ram_prg_term_tast and ram_zone_onboard sit at 16919,
      /// 16924, 16949 and 16959. Those are steps of 5, 25 and 10, the pattern also seen after
      /// df_prg_term_cent. ram_out_add_on is then 30 above ram_zone_onboard.
      /// </summary>
      public  const UInt32 ram_prg_term_cent = 16919;
      public  const UInt32 ram_prg_term_exp = 16924;
      public  const UInt32 ram_prg_term_tast = 16949;
      public  const UInt32 ram_zone_onboard = 16959;
      public  const UInt32 ram_out_add_on = 16989;
      public  const UInt32 ram_out_add_off = 17005;
      /// <summary>
      /// ram_aree_scenari at 17013 ends the 16 and 8 steps that start at ram_out_add_on.
      /// ram_f_term_validi is 5 higher at 17018.
      /// </summary>
      public  const UInt32 ram_aree_scenari = 17013;
      public  const UInt32 ram_f_term_validi = 17018;
      /// <summary>
      /// ram_options is the third name holding 276, while df_options holds 71913.
      /// </summary>
      public  const UInt32 ram_options = 276;
      /// <summary>
      /// ram_n_squilli at 17029 is followed by ram_res_all_index, ram_rimuovi and ram_prefix, one
      /// apart, up to 17032. ram_gprs is 5 higher at 17037, the same step as from df_prefix to
      /// df_remove_tone.
      /// </summary>
      public  const UInt32 ram_n_squilli = 17029;
      public  const UInt32 ram_res_all_index = 17030;
      public  const UInt32 ram_rimuovi = 17031;
      public  const UInt32 ram_prefix = 17032;
      /// <summary>
      /// ram_gprs at 17037 is followed by ram_gprs_flags, 221 higher at 17258, and ram_gprs_buffer
      /// at 17259. ram_automa_gprs_state is then 1028 higher at 18287.
      /// </summary>
      public  const UInt32 ram_gprs = 17037;
      public  const UInt32 ram_gprs_flags = 17258;
      public  const UInt32 ram_gprs_buffer = 17259;
      /// <summary>
      /// ram_automa_gprs_state through ram_gprs_error_restore fill 18287 to 18297, one apart,
      /// eleven names. ram_gprs_state, declared below, repeats 18287, so getValue returns 18287 for
      /// both ram_automa_gprs_state and ram_gprs_state.
      /// </summary>
      public  const UInt32 ram_automa_gprs_state = 18287;
      public  const UInt32 ram_automa_gprs_state_ret = 18288;
      public  const UInt32 ram_automa_gprs_state_past = 18289;
      public  const UInt32 ram_server_fsm_state = 18290;
      public  const UInt32 ram_client_fsm_state = 18291;
      public  const UInt32 ram_client_fsm_routing = 18292;
      public  const UInt32 ram_client_error_cnt = 18293;
      public  const UInt32 ram_client_timeout = 18294;
      public  const UInt32 ram_gprs_error_state = 18295;
      public  const UInt32 ram_gprs_error_state_old = 18296;
      public  const UInt32 ram_gprs_error_restore = 18297;
      /// <summary>
      /// ram_ip is declared among values in the 18000s but holds 11830, the same as
      /// ram_lunghezza_sia_ip.
      /// </summary>
      public  const UInt32 ram_ip = 11830;
      public  const UInt32 ram_gprs_state = 18287;
      /// <summary>
      /// ram_gprs_packet is 82 above ram_gprs_error_restore at 18379, and
      /// ram_gprs_connection_timeout is 9 higher at 18388. ram_sia_pos_num_seq and
      /// ram_buffer_sia_num_seq follow at 18390 and 18392. ram_sia_cnt_buffer_ip is then 30 higher
      /// at 18422.
      /// </summary>
      public  const UInt32 ram_gprs_packet = 18379;
      public  const UInt32 ram_gprs_connection_timeout = 18388;
      public  const UInt32 ram_sia_pos_num_seq = 18390;
      public  const UInt32 ram_buffer_sia_num_seq = 18392;
      public  const UInt32 ram_sia_cnt_buffer_ip = 18422;
      /// <summary>
      /// ram_sia_cnt_buffer_ip_data_ora, ram_sia_num_car and ram_sia_crc continue the step of 2
      /// from 18422, through 18424 and 18426 to 18428.
      /// </summary>
      public  const UInt32 ram_sia_cnt_buffer_ip_data_ora = 18424;
      public  const UInt32 ram_sia_num_car = 18426;
      public  const UInt32 ram_sia_crc = 18428;
      /// <summary>
      /// ram_char repeats 11831 from ram_num_char. ram_secondi_cnt is 20 above ram_sia_crc at
      /// 18448. ram_wd_debug at 18452 is the largest ram_ value apart from ram_int.
      /// </summary>
      public  const UInt32 ram_char = 11831;
      public  const UInt32 ram_secondi_cnt = 18448;
      public  const UInt32 ram_wd_debug = 18452;
      /// <summary>
      /// ram_dummy_byte repeats 10842, the value of ram_bus_dummy_byte.
      /// </summary>
      public  const UInt32 ram_dummy_byte = 10842;
      /// <summary>
      /// ram_serial_number_prod_16 is declared last but holds 405. In value order it sits 28 above
      /// ram_sw_monitoring at 377, below every value from ram_time_cnt at 9592 upward.
      /// </summary>
      public  const UInt32 ram_serial_number_prod_16 = 405;

      /// <summary>
      /// Returns the value of the constant whose name matches sVar exactly, or 0 when no name
      /// matches. Each case copies the constant itself rather than a literal, so changing a number
      /// above changes the lookup with no edit here. The case strings are plain text, though, and
      /// nothing ties them to the identifiers. A renamed or newly added constant needs its string
      /// case changed or added too, or a lookup by the new name returns 0. Because some values are
      /// shared, different names can give the same result.
      /// </summary>
      public UInt32 getValue(String sVar)
        {
            // rVal starts at 0 and stays 0 when no case matches, which is what the caller gets for
            // an unknown name. A real result of 0 is also possible, from k_versione_fw and
            // ram_usb_dtcreg, so a caller cannot treat 0 as proof that the name was missing.
            UInt32 rVal = 0;
            // The switch compares strings exactly, with case and every character counting.
            // "DF_PATH" or "df_path " with a trailing space returns 0, not 1398. A null sVar
            // matches no case label, and since there is no default branch, control leaves the
            // switch with rVal still 0. Nothing in the method throws.
            switch (sVar)
            {
                // The cases appear in declaration order: df_, then k_, then ram_. Order has no
                // effect on the result, because the compiler rejects two case labels with the same
                // text. A new case can therefore go anywhere in the switch.
                case "df_tail_tel_point":
                    rVal = df_tail_tel_point;
                    break;
                case "df_head_tel_point":
                    rVal = df_head_tel_point;
                    break;
                case "df_tast_queue":
                    rVal = df_tast_queue;
                    break;
                case "df_par_in_prg":
                    rVal = df_par_in_prg;
                    break;
                case "df_opt_tast":
                    rVal = df_opt_tast;
                    break;
                case "df_macro_tast":
                    rVal = df_macro_tast;
                    break;
                case "df_last_result":
                    rVal = df_last_result;
                    break;
                case "df_coda_tel":
                    rVal = df_coda_tel;
                    break;
                case "df_aree_next_ins":
                    rVal = df_aree_next_ins;
                    break;
                case "df_aree_count_straord":
                    rVal = df_aree_count_straord;
                    break;
                case "df_autoins_aree":
                    rVal = df_autoins_aree;
                    break;
                case "df_last_modins_proxi":
                    rVal = df_last_modins_proxi;
                    break;
                case "df_zone_incluse":
                    rVal = df_zone_incluse;
                    break;
                case "df_mem_all_zone":
                    rVal = df_mem_all_zone;
                    break;
                case "df_mem_sab_term":
                    rVal = df_mem_sab_term;
                    break;
                case "df_stato_ins_aree":
                    rVal = df_stato_ins_aree;
                    break;
                case "df_number_address":
                    rVal = df_number_address;
                    break;
                case "df_par_non_pronto":
                    rVal = df_par_non_pronto;
                    break;
                case "df_manual_path":
                    rVal = df_manual_path;
                    break;
                case "df_path_fm_remote":
                    rVal = df_path_fm_remote;
                    break;
                case "df_path":
                    rVal = df_path;
                    break;
                case "df_chiavi_abilitate":
                    rVal = df_chiavi_abilitate;
                    break;
                case "df_aree_proxi_chiave":
                    rVal = df_aree_proxi_chiave;
                    break;
                case "df_user_tast_enable":
                    rVal = df_user_tast_enable;
                    break;
                case "df_user_proxi_enable":
                    rVal = df_user_proxi_enable;
                    break;
                case "df_user_code_enable":
                    rVal = df_user_code_enable;
                    break;
                case "df_user_timer_enable":
                    rVal = df_user_timer_enable;
                    break;
                case "df_user_out_enable":
                    rVal = df_user_out_enable;
                    break;
                case "df_settings_tast":
                    rVal = df_settings_tast;
                    break;
                case "df_cicli_zone_rt":
                    rVal = df_cicli_zone_rt;
                    break;
                case "df_user_comm_enable":
                    rVal = df_user_comm_enable;
                    break;
                case "df_user_risp_enable":
                    rVal = df_user_risp_enable;
                    break;
                case "df_user_teleass_internet_enable":
                    rVal = df_user_teleass_internet_enable;
                    break;
                case "df_user_internet_enable":
                    rVal = df_user_internet_enable;
                    break;
                case "df_user_installer_enable":
                    rVal = df_user_installer_enable;
                    break;
                case "df_user_teleass_enable":
                    rVal = df_user_teleass_enable;
                    break;
                case "df_stato_aree_ronda":
                    rVal = df_stato_aree_ronda;
                    break;
                case "df_output_on":
                    rVal = df_output_on;
                    break;
                case "df_time_cnt":
                    rVal = df_time_cnt;
                    break;
                case "df_zone_escluse_da_code":
                    rVal = df_zone_escluse_da_code;
                    break;
                case "df_stato_timers_rt":
                    rVal = df_stato_timers_rt;
                    break;
                case "df_event_counters":
                    rVal = df_event_counters;
                    break;
                case "df_tast_badcode_counter":
                    rVal = df_tast_badcode_counter;
                    break;
                case "df_wizard_history":
                    rVal = df_wizard_history;
                    break;
                case "df_buff_codice":
                    rVal = df_buff_codice;
                    break;
                case "df_generic_bits":
                    rVal = df_generic_bits;
                    break;
                case "df_dummy_runtime":
                    rVal = df_dummy_runtime;
                    break;
                case "df_dummy_prg_begin":
                    rVal = df_dummy_prg_begin;
                    break;
                case "df_phone_number":
                    rVal = df_phone_number;
                    break;
                case "df_n_attempts":
                    rVal = df_n_attempts;
                    break;
                case "df_n_messages":
                    rVal = df_n_messages;
                    break;
                case "df_eventi":
                    rVal = df_eventi;
                    break;
                case "df_prg_terminals":
                    rVal = df_prg_terminals;
                    break;
                case "df_time_mess_on_kbd":
                    rVal = df_time_mess_on_kbd;
                    break;
                case "df_temporizzatori":
                    rVal = df_temporizzatori;
                    break;
                case "df_contatori":
                    rVal = df_contatori;
                    break;
                case "df_pin_codici":
                    rVal = df_pin_codici;
                    break;
                case "df_prg_codici":
                    rVal = df_prg_codici;
                    break;
                case "df_prg_scenari":
                    rVal = df_prg_scenari;
                    break;
                case "df_guasti_non_pronto":
                    rVal = df_guasti_non_pronto;
                    break;
                case "df_term_adj":
                    rVal = df_term_adj;
                    break;
                case "df_prg_aree":
                    rVal = df_prg_aree;
                    break;
                case "df_prg_zones":
                    rVal = df_prg_zones;
                    break;
                case "df_prg_tastiere":
                    rVal = df_prg_tastiere;
                    break;
                case "df_prg_termostato":
                    rVal = df_prg_termostato;
                    break;
                case "df_prg_term_onboard":
                    rVal = df_prg_term_onboard;
                    break;
                case "df_prg_term_cent":
                    rVal = df_prg_term_cent;
                    break;
                case "df_prg_term_exp":
                    rVal = df_prg_term_exp;
                    break;
                case "df_prg_term_tast":
                    rVal = df_prg_term_tast;
                    break;
                case "df_wls_pgm_data":
                    rVal = df_wls_pgm_data;
                    break;
                case "df_data_on":
                    rVal = df_data_on;
                    break;
                case "df_options":
                    rVal = df_options;
                    break;
                case "df_n_squilli":
                    rVal = df_n_squilli;
                    break;
                case "df_prefix":
                    rVal = df_prefix;
                    break;
                case "df_remove_tone":
                    rVal = df_remove_tone;
                    break;
                case "df_set_lingua":
                    rVal = df_set_lingua;
                    break;
                case "df_voice_vol":
                    rVal = df_voice_vol;
                    break;
                case "df_dtmf_vol":
                    rVal = df_dtmf_vol;
                    break;
                case "df_volume_toni_in_pstn":
                    rVal = df_volume_toni_in_pstn;
                    break;
                case "df_ev_periodici":
                    rVal = df_ev_periodici;
                    break;
                case "df_ricevi_deviati":
                    rVal = df_ricevi_deviati;
                    break;
                case "df_SIM900_volume_BALANCE":
                    rVal = df_SIM900_volume_BALANCE;
                    break;
                case "df_SIM900_volume_IN":
                    rVal = df_SIM900_volume_IN;
                    break;
                case "df_SIM900_volume_OUT":
                    rVal = df_SIM900_volume_OUT;
                    break;
                case "df_TEMP_REQ_CREDIT":
                    rVal = df_TEMP_REQ_CREDIT;
                    break;
                case "df_option_req_credit":
                    rVal = df_option_req_credit;
                    break;
                case "df_param_req_credit":
                    rVal = df_param_req_credit;
                    break;
                case "df_LIMITE_CREDITO":
                    rVal = df_LIMITE_CREDITO;
                    break;
                case "df_survival":
                    rVal = df_survival;
                    break;
                case "df_num_tel_for_macro":
                    rVal = df_num_tel_for_macro;
                    break;
                case "df_macro_sms":
                    rVal = df_macro_sms;
                    break;
                case "df_greeting":
                    rVal = df_greeting;
                    break;
                case "df_apn_name":
                    rVal = df_apn_name;
                    break;
                case "df_user_apn":
                    rVal = df_user_apn;
                    break;
                case "df_pass_apn":
                    rVal = df_pass_apn;
                    break;
                case "df_port":
                    rVal = df_port;
                    break;
                case "df_domain_name":
                    rVal = df_domain_name;
                    break;
                case "df_user_name":
                    rVal = df_user_name;
                    break;
                case "df_prg_timers":
                    rVal = df_prg_timers;
                    break;
                case "df_ritardo_mancanza_linea":
                    rVal = df_ritardo_mancanza_linea;
                    break;
                case "df_ritardo_batt_bassa":
                    rVal = df_ritardo_batt_bassa;
                    break;
                case "df_ritardo_mancanza_rete":
                    rVal = df_ritardo_mancanza_rete;
                    break;
                case "df_out_add_on":
                    rVal = df_out_add_on;
                    break;
                case "df_out_add_off":
                    rVal = df_out_add_off;
                    break;
                case "df_dummy_prg_end":
                    rVal = df_dummy_prg_end;
                    break;
                case "df_imei_code":
                    rVal = df_imei_code;
                    break;
                case "df_cid_numbers":
                    rVal = df_cid_numbers;
                    break;
                case "df_lingua_utente":
                    rVal = df_lingua_utente;
                    break;
                case "df_lingua":
                    rVal = df_lingua;
                    break;
                case "df_desc_default":
                    rVal = df_desc_default;
                    break;
                case "df_indice_sms":
                    rVal = df_indice_sms;
                    break;
                case "df_VocalMessages":
                    rVal = df_VocalMessages;
                    break;
                case "df_count_log_head":
                    rVal = df_count_log_head;
                    break;
                case "df_count_log_tail":
                    rVal = df_count_log_tail;
                    break;
                case "df_logger_ev":
                    rVal = df_logger_ev;
                    break;
                // This case comes last among the df_ cases, as its constant does among the
                // declarations, and returns 84364.
                case "df_numtel_sia_encryption":
                    rVal = df_numtel_sia_encryption;
                    break;
                // Returns 0, which is the same as the no-match result from rVal's starting value.
                case "k_versione_fw":
                    rVal = k_versione_fw;
                    break;
                // Returns 0 as well, so this name, k_versione_fw and an unknown name all give the
                // same answer.
                case "ram_usb_dtcreg":
                    rVal = ram_usb_dtcreg;
                    break;
                case "ram_ad_dtcreg":
                    rVal = ram_ad_dtcreg;
                    break;
                // Returns 256, the same number the df_tail_tel_point case returns. A caller
                // holding only the number cannot tell which of the two names produced it.
                case "ram_count_log_tail":
                    rVal = ram_count_log_tail;
                    break;
                case "ram_count_log_head":
                    rVal = ram_count_log_head;
                    break;
                case "ram_zone_analogiche":
                    rVal = ram_zone_analogiche;
                    break;
                case "ram_term_adj":
                    rVal = ram_term_adj;
                    break;
                case "ram_lingua":
                    rVal = ram_lingua;
                    break;
                // Returns 276, as do the ram_user_options and ram_options cases.
                case "ram_sw_user_options":
                    rVal = ram_sw_user_options;
                    break;
                case "ram_proxi_presenti":
                    rVal = ram_proxi_presenti;
                    break;
                case "ram_expander_presenti":
                    rVal = ram_expander_presenti;
                    break;
                case "ram_tastiere_presenti":
                    rVal = ram_tastiere_presenti;
                    break;
                case "ram_alien_presenti":
                    rVal = ram_alien_presenti;
                    break;
                case "ram_proxi_scomparsi":
                    rVal = ram_proxi_scomparsi;
                    break;
                case "ram_expander_scomparsi":
                    rVal = ram_expander_scomparsi;
                    break;
                case "ram_tastiere_scomparse":
                    rVal = ram_tastiere_scomparse;
                    break;
                case "ram_sirene_scomparse":
                    rVal = ram_sirene_scomparse;
                    break;
                case "ram_sl_bus_scomparsi":
                    rVal = ram_sl_bus_scomparsi;
                    break;
                case "ram_alien_scomparse":
                    rVal = ram_alien_scomparse;
                    break;
                case "ram_expander_sabotati":
                    rVal = ram_expander_sabotati;
                    break;
                case "ram_proxi_sabotati":
                    rVal = ram_proxi_sabotati;
                    break;
                case "ram_proxi_su_tastiera":
                    rVal = ram_proxi_su_tastiera;
                    break;
                case "ram_proxi_su_frutto":
                    rVal = ram_proxi_su_frutto;
                    break;
                case "ram_stato_centrale":
                    rVal = ram_stato_centrale;
                    break;
                case "ram_tastiere_sabotate":
                    rVal = ram_tastiere_sabotate;
                    break;
                case "ram_tastiere_vocali":
                    rVal = ram_tastiere_vocali;
                    break;
                case "ram_sirene_presenti":
                    rVal = ram_sirene_presenti;
                    break;
                case "ram_sirene_sabotate":
                    rVal = ram_sirene_sabotate;
                    break;
                case "ram_sl_bus_presenti":
                    rVal = ram_sl_bus_presenti;
                    break;
                case "ram_sl_bus_sabotati":
                    rVal = ram_sl_bus_sabotati;
                    break;
                // Returns 9592 even though the constant is declared among values near 340.
                case "ram_time_cnt":
                    rVal = ram_time_cnt;
                    break;
                case "ram_zones_runtime":
                    rVal = ram_zones_runtime;
                    break;
                // Returns 352, the same as the ram_zones case.
                case "ram_walk_test_zones":
                    rVal = ram_walk_test_zones;
                    break;
                case "ram_stato_timers_rt":
                    rVal = ram_stato_timers_rt;
                    break;
                case "ram_aree_not_ready_away_ev":
                    rVal = ram_aree_not_ready_away_ev;
                    break;
                case "ram_aree_not_ready_stay_ev":
                    rVal = ram_aree_not_ready_stay_ev;
                    break;
                case "ram_lettori_via_radio":
                    rVal = ram_lettori_via_radio;
                    break;
                case "ram_quality_signal":
                    rVal = ram_quality_signal;
                    break;
                case "ram_BER_signal":
                    rVal = ram_BER_signal;
                    break;
                case "ram_gsm_operator":
                    rVal = ram_gsm_operator;
                    break;
                case "ram_credito_attuale":
                    rVal = ram_credito_attuale;
                    break;
                case "ram_sys_soft":
                    rVal = ram_sys_soft;
                    break;
                case "ram_sw_monitoring":
                    rVal = ram_sw_monitoring;
                    break;
                // Each ram_sys_ case returns 9596 plus the numeral in its name. For example,
                // "ram_sys_3" gives 9599 and "ram_sys_25" gives 9621.
                case "ram_sys_0":
                    rVal = ram_sys_0;
                    break;
                case "ram_sys_1":
                    rVal = ram_sys_1;
                    break;
                case "ram_sys_2":
                    rVal = ram_sys_2;
                    break;
                case "ram_sys_3":
                    rVal = ram_sys_3;
                    break;
                case "ram_sys_4":
                    rVal = ram_sys_4;
                    break;
                case "ram_sys_5":
                    rVal = ram_sys_5;
                    break;
                case "ram_sys_6":
                    rVal = ram_sys_6;
                    break;
                case "ram_sys_7":
                    rVal = ram_sys_7;
                    break;
                case "ram_sys_8":
                    rVal = ram_sys_8;
                    break;
                case "ram_sys_9":
                    rVal = ram_sys_9;
                    break;
                case "ram_sys_10":
                    rVal = ram_sys_10;
                    break;
                case "ram_sys_11":
                    rVal = ram_sys_11;
                    break;
                case "ram_sys_12":
                    rVal = ram_sys_12;
                    break;
                case "ram_sys_13":
                    rVal = ram_sys_13;
                    break;
                case "ram_sys_14":
                    rVal = ram_sys_14;
                    break;
                case "ram_sys_15":
                    rVal = ram_sys_15;
                    break;
                case "ram_sys_16":
                    rVal = ram_sys_16;
                    break;
                case "ram_sys_17":
                    rVal = ram_sys_17;
                    break;
                case "ram_sys_18":
                    rVal = ram_sys_18;
                    break;
                case "ram_sys_19":
                    rVal = ram_sys_19;
                    break;
                case "ram_sys_20":
                    rVal = ram_sys_20;
                    break;
                case "ram_sys_21":
                    rVal = ram_sys_21;
                    break;
                case "ram_sys_22":
                    rVal = ram_sys_22;
                    break;
                case "ram_sys_23":
                    rVal = ram_sys_23;
                    break;
                case "ram_sys_24":
                    rVal = ram_sys_24;
                    break;
                case "ram_sys_25":
                    rVal = ram_sys_25;
                    break;
                // The second of the three names that return 276.
                case "ram_user_options":
                    rVal = ram_user_options;
                    break;
                case "ram_F_GSM":
                    rVal = ram_F_GSM;
                    break;
                case "ram_F_GSM2":
                    rVal = ram_F_GSM2;
                    break;
                case "ram_F_GSM3":
                    rVal = ram_F_GSM3;
                    break;
                case "ram_F_GSM4":
                    rVal = ram_F_GSM4;
                    break;
                case "ram_guasti_SL_Plus":
                    rVal = ram_guasti_SL_Plus;
                    break;
                case "ram_guasti_sab_vari":
                    rVal = ram_guasti_sab_vari;
                    break;
                case "ram_sin_sample":
                    rVal = ram_sin_sample;
                    break;
                case "ram_PORT_EXT":
                    rVal = ram_PORT_EXT;
                    break;
                case "ram_pattern_attuale":
                    rVal = ram_pattern_attuale;
                    break;
                case "ram_stato_automa_gsm":
                    rVal = ram_stato_automa_gsm;
                    break;
                case "ram_stato_automa_ID":
                    rVal = ram_stato_automa_ID;
                    break;
                case "ram_on_module_flag":
                    rVal = ram_on_module_flag;
                    break;
                case "ram_durata_toni":
                    rVal = ram_durata_toni;
                    break;
                case "ram_pausa_toni":
                    rVal = ram_pausa_toni;
                    break;
                case "ram_count_toni":
                    rVal = ram_count_toni;
                    break;
                case "ram_mem_sin_2":
                    rVal = ram_mem_sin_2;
                    break;
                case "ram_mem_sin_1":
                    rVal = ram_mem_sin_1;
                    break;
                case "ram_phone_settings":
                    rVal = ram_phone_settings;
                    break;
                case "ram_time_measured":
                    rVal = ram_time_measured;
                    break;
                case "ram_old_edge":
                    rVal = ram_old_edge;
                    break;
                case "ram_time_measured_calc":
                    rVal = ram_time_measured_calc;
                    break;
                case "ram_ms_time_measured":
                    rVal = ram_ms_time_measured;
                    break;
                case "ram_n_attempts":
                    rVal = ram_n_attempts;
                    break;
                case "ram_n_messages":
                    rVal = ram_n_messages;
                    break;
                case "ram_count_messages":
                    rVal = ram_count_messages;
                    break;
                case "ram_squilli_ricevuti":
                    rVal = ram_squilli_ricevuti;
                    break;
                case "ram_duty_set_v":
                    rVal = ram_duty_set_v;
                    break;
                case "ram_old_duty_set_v":
                    rVal = ram_old_duty_set_v;
                    break;
                case "ram_voltage_reg":
                    rVal = ram_voltage_reg;
                    break;
                case "ram_automa_tel":
                    rVal = ram_automa_tel;
                    break;
                case "ram_old_aut_tel":
                    rVal = ram_old_aut_tel;
                    break;
                case "ram_beep_number":
                    rVal = ram_beep_number;
                    break;
                case "ram_tone_count":
                    rVal = ram_tone_count;
                    break;
                case "ram_vect_toni":
                    rVal = ram_vect_toni;
                    break;
                case "ram_punt_vect_toni":
                    rVal = ram_punt_vect_toni;
                    break;
                case "ram_voice_count":
                    rVal = ram_voice_count;
                    break;
                case "ram_ack_pause":
                    rVal = ram_ack_pause;
                    break;
                case "ram_ack_param":
                    rVal = ram_ack_param;
                    break;
                case "ram_ring_count":
                    rVal = ram_ring_count;
                    break;
                case "ram_ack_par_point":
                    rVal = ram_ack_par_point;
                    break;
                case "ram_ingressi":
                    rVal = ram_ingressi;
                    break;
                case "ram_tel_buffer":
                    rVal = ram_tel_buffer;
                    break;
                case "ram_dtmf_buffer":
                    rVal = ram_dtmf_buffer;
                    break;
                case "ram_test_pstn_presence_value":
                    rVal = ram_test_pstn_presence_value;
                    break;
                case "ram_test_pstn_measure_value":
                    rVal = ram_test_pstn_measure_value;
                    break;
                case "ram_tast_index_0":
                    rVal = ram_tast_index_0;
                    break;
                case "ram_quale_out_bis":
                    rVal = ram_quale_out_bis;
                    break;
                case "ram_act_numtel":
                    rVal = ram_act_numtel;
                    break;
                case "ram_act_tel_index":
                    rVal = ram_act_tel_index;
                    break;
                case "ram_act_tel_index_1":
                    rVal = ram_act_tel_index_1;
                    break;
                case "ram_tail_tel_point":
                    rVal = ram_tail_tel_point;
                    break;
                case "ram_head_tel_point":
                    rVal = ram_head_tel_point;
                    break;
                case "ram_tel_attempts":
                    rVal = ram_tel_attempts;
                    break;
                case "ram_num_index":
                    rVal = ram_num_index;
                    break;
                case "ram_num_data":
                    rVal = ram_num_data;
                    break;
                case "ram_samples_pointer":
                    rVal = ram_samples_pointer;
                    break;
                case "ram_dtmf_max":
                    rVal = ram_dtmf_max;
                    break;
                case "ram_chksum":
                    rVal = ram_chksum;
                    break;
                case "ram_byte_attesi_macro":
                    rVal = ram_byte_attesi_macro;
                    break;
                case "ram_code_buffer":
                    rVal = ram_code_buffer;
                    break;
                case "ram_codatel_to_send_sms":
                    rVal = ram_codatel_to_send_sms;
                    break;
                case "ram_num_to_send_sms":
                    rVal = ram_num_to_send_sms;
                    break;
                case "ram_code_buffer_cnt_rem":
                    rVal = ram_code_buffer_cnt_rem;
                    break;
                // Matching is case-sensitive, so "ram_num_id" returns 0 while "ram_Num_ID" returns
                // 10108.
                case "ram_Num_ID":
                    rVal = ram_Num_ID;
                    break;
                case "ram_num_da_comporre":
                    rVal = ram_num_da_comporre;
                    break;
                // "ram_NumDaComporre" returns 10150, and "ram_num_da_comporre" above returns
                // 10128. The two strings are distinct labels with distinct results.
                case "ram_NumDaComporre":
                    rVal = ram_NumDaComporre;
                    break;
                case "ram_pos_in_rubrica":
                    rVal = ram_pos_in_rubrica;
                    break;
                case "ram_code_buf":
                    rVal = ram_code_buf;
                    break;
                case "ram_abs_lingua":
                    rVal = ram_abs_lingua;
                    break;
                case "ram_tail_tel_point_sl":
                    rVal = ram_tail_tel_point_sl;
                    break;
                case "ram_head_tel_point_sl":
                    rVal = ram_head_tel_point_sl;
                    break;
                case "ram_coda_macro":
                    rVal = ram_coda_macro;
                    break;
                case "ram_stato_survival":
                    rVal = ram_stato_survival;
                    break;
                case "ram_aree_req_arming":
                    rVal = ram_aree_req_arming;
                    break;
                case "ram_stato_aree_rt":
                    rVal = ram_stato_aree_rt;
                    break;
                case "ram_aree_disins":
                    rVal = ram_aree_disins;
                    break;
                case "ram_out_rt_act":
                    rVal = ram_out_rt_act;
                    break;
                case "ram_out_tobe_on":
                    rVal = ram_out_tobe_on;
                    break;
                case "ram_out_tobe_off":
                    rVal = ram_out_tobe_off;
                    break;
                case "ram_zone_not_ready":
                    rVal = ram_zone_not_ready;
                    break;
                case "ram_zone_incluse":
                    rVal = ram_zone_incluse;
                    break;
                case "ram_aree_ins_away":
                    rVal = ram_aree_ins_away;
                    break;
                case "ram_aree_ins_stay":
                    rVal = ram_aree_ins_stay;
                    break;
                case "ram_aree_ins_instant":
                    rVal = ram_aree_ins_instant;
                    break;
                case "ram_last_agente":
                    rVal = ram_last_agente;
                    break;
                case "ram_last_locazione":
                    rVal = ram_last_locazione;
                    break;
                case "ram_ram_zones":
                    rVal = ram_ram_zones;
                    break;
                case "ram_term_runtime":
                    rVal = ram_term_runtime;
                    break;
                case "ram_v_win":
                    rVal = ram_v_win;
                    break;
                case "ram_req_stop_all_aree":
                    rVal = ram_req_stop_all_aree;
                    break;
                case "ram_req_reset_aree":
                    rVal = ram_req_reset_aree;
                    break;
                // This case and the next return the same 10602 under two different names.
                case "ram_req_reset_memorie_aree":
                    rVal = ram_req_reset_memorie_aree;
                    break;
                case "ram_reset_memorie_aree":
                    rVal = ram_reset_memorie_aree;
                    break;
                case "ram_preavv_time_su_aree":
                    rVal = ram_preavv_time_su_aree;
                    break;
                case "ram_exit_time_su_aree":
                    rVal = ram_exit_time_su_aree;
                    break;
                case "ram_entry_time_su_aree":
                    rVal = ram_entry_time_su_aree;
                    break;
                case "ram_entry_time_scaduti":
                    rVal = ram_entry_time_scaduti;
                    break;
                case "ram_mask_aree_autoins":
                    rVal = ram_mask_aree_autoins;
                    break;
                case "ram_mask_aree_chime_trig":
                    rVal = ram_mask_aree_chime_trig;
                    break;
                case "ram_mask_aree_chime":
                    rVal = ram_mask_aree_chime;
                    break;
                case "ram_mask_aree_all":
                    rVal = ram_mask_aree_all;
                    break;
                case "ram_mask_aree_sab":
                    rVal = ram_mask_aree_sab;
                    break;
                case "ram_mask_aree_all_mem":
                    rVal = ram_mask_aree_all_mem;
                    break;
                case "ram_mask_aree_guasti":
                    rVal = ram_mask_aree_guasti;
                    break;
                case "ram_mask_aree_sab_mem":
                    rVal = ram_mask_aree_sab_mem;
                    break;
                case "ram_mask_aree_zone_prova":
                    rVal = ram_mask_aree_zone_prova;
                    break;
                case "ram_mask_aree_zone_escluse":
                    rVal = ram_mask_aree_zone_escluse;
                    break;
                case "ram_proxi_wait_1":
                    rVal = ram_proxi_wait_1;
                    break;
                case "ram_proxi_wait_2":
                    rVal = ram_proxi_wait_2;
                    break;
                case "ram_aree_not_ready_away_led":
                    rVal = ram_aree_not_ready_away_led;
                    break;
                case "ram_aree_not_ready_stay_led":
                    rVal = ram_aree_not_ready_stay_led;
                    break;
                case "ram_aree_in_stop_all":
                    rVal = ram_aree_in_stop_all;
                    break;
                case "ram_aree_in_reset":
                    rVal = ram_aree_in_reset;
                    break;
                case "ram_smart_timers":
                    rVal = ram_smart_timers;
                    break;
                case "ram_attesa_ins_disins":
                    rVal = ram_attesa_ins_disins;
                    break;
                case "ram_mem_guasti_zone":
                    rVal = ram_mem_guasti_zone;
                    break;
                case "ram_evt_allsab_rt":
                    rVal = ram_evt_allsab_rt;
                    break;
                case "ram_evt_realtime":
                    rVal = ram_evt_realtime;
                    break;
                case "ram_evt_running":
                    rVal = ram_evt_running;
                    break;
                case "ram_evt_limit":
                    rVal = ram_evt_limit;
                    break;
                case "ram_out_rt_prec":
                    rVal = ram_out_rt_prec;
                    break;
                case "ram_mem_sab_term":
                    rVal = ram_mem_sab_term;
                    break;
                case "ram_mem_all_zone":
                    rVal = ram_mem_all_zone;
                    break;
                case "ram_timer_served":
                    rVal = ram_timer_served;
                    break;
                case "ram_controllo_cnt":
                    rVal = ram_controllo_cnt;
                    break;
                case "ram_fast_z_counter":
                    rVal = ram_fast_z_counter;
                    break;
                case "ram_tast_pointer":
                    rVal = ram_tast_pointer;
                    break;
                case "ram_tast_attiva":
                    rVal = ram_tast_attiva;
                    break;
                case "ram_proxi_attivo":
                    rVal = ram_proxi_attivo;
                    break;
                case "ram_proxi_runtime":
                    rVal = ram_proxi_runtime;
                    break;
                case "ram_ptr_proxi_rt":
                    rVal = ram_ptr_proxi_rt;
                    break;
                case "ram_evento_camera_sporca":
                    rVal = ram_evento_camera_sporca;
                    break;
                case "ram_guasti_sirene":
                    rVal = ram_guasti_sirene;
                    break;
                case "ram_mem_sab_presenti":
                    rVal = ram_mem_sab_presenti;
                    break;
                case "ram_mem_sab_presenti_prec":
                    rVal = ram_mem_sab_presenti_prec;
                    break;
                case "ram_guasti_presenti":
                    rVal = ram_guasti_presenti;
                    break;
                case "ram_guasti_presenti_prec":
                    rVal = ram_guasti_presenti_prec;
                    break;
                case "ram_low_batt_wls":
                    rVal = ram_low_batt_wls;
                    break;
                case "ram_zone_scomparse_wls":
                    rVal = ram_zone_scomparse_wls;
                    break;
                case "ram_stato_indicatori":
                    rVal = ram_stato_indicatori;
                    break;
                case "ram_stato_aut_tast":
                    rVal = ram_stato_aut_tast;
                    break;
                case "ram_tast_rt":
                    rVal = ram_tast_rt;
                    break;
                case "ram_termostato_cnt":
                    rVal = ram_termostato_cnt;
                    break;
                case "ram_code_pc":
                    rVal = ram_code_pc;
                    break;
                case "ram_bus_checksum":
                    rVal = ram_bus_checksum;
                    break;
                case "ram_bus_dummy_byte":
                    rVal = ram_bus_dummy_byte;
                    break;
                case "ram_loop_counter":
                    rVal = ram_loop_counter;
                    break;
                case "ram_time_fast_cnt":
                    rVal = ram_time_fast_cnt;
                    break;
                case "ram_telecom_ring_mirror":
                    rVal = ram_telecom_ring_mirror;
                    break;
                case "ram_count_rewrite":
                    rVal = ram_count_rewrite;
                    break;
                case "ram_count_passing_at_on":
                    rVal = ram_count_passing_at_on;
                    break;
                case "ram_act_mess":
                    rVal = ram_act_mess;
                    break;
                case "ram_voice_play_buffer":
                    rVal = ram_voice_play_buffer;
                    break;
                case "ram_voice_pointer":
                    rVal = ram_voice_pointer;
                    break;
                case "ram_handle_usb":
                    rVal = ram_handle_usb;
                    break;
                case "ram_handle_main":
                    rVal = ram_handle_main;
                    break;
                case "ram_handle_ibus":
                    rVal = ram_handle_ibus;
                    break;
                case "ram_mod_pointer":
                    rVal = ram_mod_pointer;
                    break;
                case "ram_pulse_prot_gen":
                    rVal = ram_pulse_prot_gen;
                    break;
                case "ram_sms_length":
                    rVal = ram_sms_length;
                    break;
                case "ram_macro_result":
                    rVal = ram_macro_result;
                    break;
                case "ram_out_on":
                    rVal = ram_out_on;
                    break;
                case "ram_out_on_1":
                    rVal = ram_out_on_1;
                    break;
                case "ram_old_out_status":
                    rVal = ram_old_out_status;
                    break;
                case "ram_out_beep":
                    rVal = ram_out_beep;
                    break;
                case "ram_count_squawk":
                    rVal = ram_count_squawk;
                    break;
                case "ram_count_dtmf":
                    rVal = ram_count_dtmf;
                    break;
                case "ram_dtmf_pointer":
                    rVal = ram_dtmf_pointer;
                    break;
                // Returns 4294746523 unchanged as UInt32; any narrowing conversion is left to the
                // caller.
                case "ram_int":
                    rVal = ram_int;
                    break;
                case "ram_count_gsm_tone_check_up":
                    rVal = ram_count_gsm_tone_check_up;
                    break;
                case "ram_count_pstn_tone_check_up":
                    rVal = ram_count_pstn_tone_check_up;
                    break;
                case "ram_ad_tone_gsm":
                    rVal = ram_ad_tone_gsm;
                    break;
                case "ram_ad_tone_pstn":
                    rVal = ram_ad_tone_pstn;
                    break;
                // Returns 11830, the same as the ram_ip case, and the next case returns 11831, the
                // same as ram_char.
                case "ram_lunghezza_sia_ip":
                    rVal = ram_lunghezza_sia_ip;
                    break;
                case "ram_num_char":
                    rVal = ram_num_char;
                    break;
                case "ram_baud_rate_index":
                    rVal = ram_baud_rate_index;
                    break;
                case "ram_chksum_rem":
                    rVal = ram_chksum_rem;
                    break;
                case "ram_modem_bit":
                    rVal = ram_modem_bit;
                    break;
                case "ram_tone_max":
                    rVal = ram_tone_max;
                    break;
                case "ram_tone_measure":
                    rVal = ram_tone_measure;
                    break;
                case "ram_tone_max_cnt":
                    rVal = ram_tone_max_cnt;
                    break;
                case "ram_evt_realtime_gen":
                    rVal = ram_evt_realtime_gen;
                    break;
                case "ram_evt_gen_memory":
                    rVal = ram_evt_gen_memory;
                    break;
                case "ram_exec_mutex":
                    rVal = ram_exec_mutex;
                    break;
                case "ram_spi_mutex":
                    rVal = ram_spi_mutex;
                    break;
                case "ram_val_analog":
                    rVal = ram_val_analog;
                    break;
                case "ram_val_analog_row":
                    rVal = ram_val_analog_row;
                    break;
                case "ram_couter_500usec":
                    rVal = ram_couter_500usec;
                    break;
                case "ram_couter_filtro_zone":
                    rVal = ram_couter_filtro_zone;
                    break;
                case "ram_line_test_low_level_state":
                    rVal = ram_line_test_low_level_state;
                    break;
                case "ram_count_pstn":
                    rVal = ram_count_pstn;
                    break;
                case "ram_volume_TELECOM_ANA1_MEM":
                    rVal = ram_volume_TELECOM_ANA1_MEM;
                    break;
                case "ram_ritardo_mancanza_linea":
                    rVal = ram_ritardo_mancanza_linea;
                    break;
                case "ram_battery_test_state":
                    rVal = ram_battery_test_state;
                    break;
                case "ram_Vbatt_0":
                    rVal = ram_Vbatt_0;
                    break;
                case "ram_Vbatt_L":
                    rVal = ram_Vbatt_L;
                    break;
                case "ram_Rbatt":
                    rVal = ram_Rbatt;
                    break;
                case "ram_ritardo_mancanza_rete":
                    rVal = ram_ritardo_mancanza_rete;
                    break;
                case "ram_ritardo_batt_bassa":
                    rVal = ram_ritardo_batt_bassa;
                    break;
                case "ram_buzzer_point":
                    rVal = ram_buzzer_point;
                    break;
                case "ram_time_buzzer":
                    rVal = ram_time_buzzer;
                    break;
                case "ram_num_buzzer":
                    rVal = ram_num_buzzer;
                    break;
                case "ram_automa_vocale":
                    rVal = ram_automa_vocale;
                    break;
                case "ram_cnt_menu_vocale":
                    rVal = ram_cnt_menu_vocale;
                    break;
                case "ram_message_count":
                    rVal = ram_message_count;
                    break;
                case "ram_act_message":
                    rVal = ram_act_message;
                    break;
                case "ram_tipo_num":
                    rVal = ram_tipo_num;
                    break;
                case "ram_macro_count":
                    rVal = ram_macro_count;
                    break;
                case "ram_num_macro_mess":
                    rVal = ram_num_macro_mess;
                    break;
                case "ram_prima_parola_w":
                    rVal = ram_prima_parola_w;
                    break;
                case "ram_voice_index":
                    rVal = ram_voice_index;
                    break;
                case "ram_voice_last":
                    rVal = ram_voice_last;
                    break;
                case "ram_voice_next_addr":
                    rVal = ram_voice_next_addr;
                    break;
                case "ram_voice_sample":
                    rVal = ram_voice_sample;
                    break;
                case "ram_DAC_pointer":
                    rVal = ram_DAC_pointer;
                    break;
                case "ram_vol_telefono":
                    rVal = ram_vol_telefono;
                    break;
                case "ram_vol_dtmf":
                    rVal = ram_vol_dtmf;
                    break;
                case "ram_adpcm_state":
                    rVal = ram_adpcm_state;
                    break;
                case "ram_dtmf_sample_index":
                    rVal = ram_dtmf_sample_index;
                    break;
                case "ram_f_low":
                    rVal = ram_f_low;
                    break;
                case "ram_f_high":
                    rVal = ram_f_high;
                    break;
                case "ram_tone_count_calc":
                    rVal = ram_tone_count_calc;
                    break;
                case "ram_volume_toni_in_pstn":
                    rVal = ram_volume_toni_in_pstn;
                    break;
                case "ram_dtmf_res_vect":
                    rVal = ram_dtmf_res_vect;
                    break;
                case "ram_dtmf_tone_in":
                    rVal = ram_dtmf_tone_in;
                    break;
                case "ram_time_tone_low":
                    rVal = ram_time_tone_low;
                    break;
                case "ram_operatore_flags":
                    rVal = ram_operatore_flags;
                    break;
                case "ram_call_state_flags":
                    rVal = ram_call_state_flags;
                    break;
                case "ram_UserFlag1":
                    rVal = ram_UserFlag1;
                    break;
                case "ram_sms_flags":
                    rVal = ram_sms_flags;
                    break;
                case "ram_macro_flags":
                    rVal = ram_macro_flags;
                    break;
                case "ram_blocco_comandi":
                    rVal = ram_blocco_comandi;
                    break;
                case "ram_force_aut_gsm_fl":
                    rVal = ram_force_aut_gsm_fl;
                    break;
                case "ram_automa_gsm_flags":
                    rVal = ram_automa_gsm_flags;
                    break;
                case "ram_comando_gsm":
                    rVal = ram_comando_gsm;
                    break;
                case "ram_old_comando_gsm":
                    rVal = ram_old_comando_gsm;
                    break;
                case "ram_cont_com_for_cugn":
                    rVal = ram_cont_com_for_cugn;
                    break;
                case "ram_tempo_riavvio":
                    rVal = ram_tempo_riavvio;
                    break;
                case "ram_NumByteDaTrasm":
                    rVal = ram_NumByteDaTrasm;
                    break;
                case "ram_cont_errori_gsm":
                    rVal = ram_cont_errori_gsm;
                    break;
                case "ram_giro_completo":
                    rVal = ram_giro_completo;
                    break;
                case "ram_cmgr_num":
                    rVal = ram_cmgr_num;
                    break;
                case "ram_led_com":
                    rVal = ram_led_com;
                    break;
                case "ram_timer_bit":
                    rVal = ram_timer_bit;
                    break;
                case "ram_show_guasti_su_led":
                    rVal = ram_show_guasti_su_led;
                    break;
                case "ram_BufferAT_Tx":
                    rVal = ram_BufferAT_Tx;
                    break;
                case "ram_BufferAT_Rx":
                    rVal = ram_BufferAT_Rx;
                    break;
                case "ram_ptr_last_read":
                    rVal = ram_ptr_last_read;
                    break;
                case "ram_ptr_last_write":
                    rVal = ram_ptr_last_write;
                    break;
                case "ram_sms_user_buffer":
                    rVal = ram_sms_user_buffer;
                    break;
                case "ram_ptr_start_string":
                    rVal = ram_ptr_start_string;
                    break;
                case "ram_ptr_stop_string":
                    rVal = ram_ptr_stop_string;
                    break;
                case "ram_numXdevia":
                    rVal = ram_numXdevia;
                    break;
                case "ram_numXstatus":
                    rVal = ram_numXstatus;
                    break;
                case "ram_n_char_sms":
                    rVal = ram_n_char_sms;
                    break;
                case "ram_index_internal_sms":
                    rVal = ram_index_internal_sms;
                    break;
                case "ram_loc_option_req_credit":
                    rVal = ram_loc_option_req_credit;
                    break;
                case "ram_loc_param_req_credit":
                    rVal = ram_loc_param_req_credit;
                    break;
                case "ram_loc_param_survival":
                    rVal = ram_loc_param_survival;
                    break;
                case "ram_manda_piu_sms":
                    rVal = ram_manda_piu_sms;
                    break;
                case "ram_cnt_for_easyscan":
                    rVal = ram_cnt_for_easyscan;
                    break;
                case "ram_stato_macro_led":
                    rVal = ram_stato_macro_led;
                    break;
                case "ram_usb_manage_data":
                    rVal = ram_usb_manage_data;
                    break;
                case "ram_fast_timers":
                    rVal = ram_fast_timers;
                    break;
                case "ram_sys_timers":
                    rVal = ram_sys_timers;
                    break;
                case "ram_sec_timers":
                    rVal = ram_sec_timers;
                    break;
                case "ram_min_timers":
                    rVal = ram_min_timers;
                    break;
                case "ram_ore_timers":
                    rVal = ram_ore_timers;
                    break;
                case "ram_contatori":
                    rVal = ram_contatori;
                    break;
                // Returns 352, the same as ram_walk_test_zones, although the constant is declared
                // far from it.
                case "ram_zones":
                    rVal = ram_zones;
                    break;
                case "ram_term_onboard":
                    rVal = ram_term_onboard;
                    break;
                case "ram_uscite_monostabili":
                    rVal = ram_uscite_monostabili;
                    break;
                case "ram_f_tipo_term":
                    rVal = ram_f_tipo_term;
                    break;
                case "ram_aree_tastiere":
                    rVal = ram_aree_tastiere;
                    break;
                case "ram_aree_codici":
                    rVal = ram_aree_codici;
                    break;
                case "ram_aree_proxi":
                    rVal = ram_aree_proxi;
                    break;
                case "ram_chiavi_programmate":
                    rVal = ram_chiavi_programmate;
                    break;
                case "ram_prg_term_cent":
                    rVal = ram_prg_term_cent;
                    break;
                case "ram_prg_term_exp":
                    rVal = ram_prg_term_exp;
                    break;
                case "ram_prg_term_tast":
                    rVal = ram_prg_term_tast;
                    break;
                case "ram_zone_onboard":
                    rVal = ram_zone_onboard;
                    break;
                case "ram_out_add_on":
                    rVal = ram_out_add_on;
                    break;
                case "ram_out_add_off":
                    rVal = ram_out_add_off;
                    break;
                case "ram_aree_scenari":
                    rVal = ram_aree_scenari;
                    break;
                case "ram_f_term_validi":
                    rVal = ram_f_term_validi;
                    break;
                // The third name that returns 276.
                case "ram_options":
                    rVal = ram_options;
                    break;
                case "ram_n_squilli":
                    rVal = ram_n_squilli;
                    break;
                case "ram_res_all_index":
                    rVal = ram_res_all_index;
                    break;
                case "ram_rimuovi":
                    rVal = ram_rimuovi;
                    break;
                case "ram_prefix":
                    rVal = ram_prefix;
                    break;
                case "ram_gprs":
                    rVal = ram_gprs;
                    break;
                case "ram_gprs_flags":
                    rVal = ram_gprs_flags;
                    break;
                case "ram_gprs_buffer":
                    rVal = ram_gprs_buffer;
                    break;
                // Returns 18287, the same as the ram_gprs_state case.
                case "ram_automa_gprs_state":
                    rVal = ram_automa_gprs_state;
                    break;
                case "ram_automa_gprs_state_ret":
                    rVal = ram_automa_gprs_state_ret;
                    break;
                case "ram_automa_gprs_state_past":
                    rVal = ram_automa_gprs_state_past;
                    break;
                case "ram_server_fsm_state":
                    rVal = ram_server_fsm_state;
                    break;
                case "ram_client_fsm_state":
                    rVal = ram_client_fsm_state;
                    break;
                case "ram_client_fsm_routing":
                    rVal = ram_client_fsm_routing;
                    break;
                case "ram_client_error_cnt":
                    rVal = ram_client_error_cnt;
                    break;
                case "ram_client_timeout":
                    rVal = ram_client_timeout;
                    break;
                case "ram_gprs_error_state":
                    rVal = ram_gprs_error_state;
                    break;
                case "ram_gprs_error_state_old":
                    rVal = ram_gprs_error_state_old;
                    break;
                case "ram_gprs_error_restore":
                    rVal = ram_gprs_error_restore;
                    break;
                // Returns 11830, the same as ram_lunghezza_sia_ip.
                case "ram_ip":
                    rVal = ram_ip;
                    break;
                // Returns 18287, the same as ram_automa_gprs_state.
                case "ram_gprs_state":
                    rVal = ram_gprs_state;
                    break;
                case "ram_gprs_packet":
                    rVal = ram_gprs_packet;
                    break;
                case "ram_gprs_connection_timeout":
                    rVal = ram_gprs_connection_timeout;
                    break;
                case "ram_sia_pos_num_seq":
                    rVal = ram_sia_pos_num_seq;
                    break;
                case "ram_buffer_sia_num_seq":
                    rVal = ram_buffer_sia_num_seq;
                    break;
                case "ram_sia_cnt_buffer_ip":
                    rVal = ram_sia_cnt_buffer_ip;
                    break;
                case "ram_sia_cnt_buffer_ip_data_ora":
                    rVal = ram_sia_cnt_buffer_ip_data_ora;
                    break;
                case "ram_sia_num_car":
                    rVal = ram_sia_num_car;
                    break;
                case "ram_sia_crc":
                    rVal = ram_sia_crc;
                    break;
                // Returns 11831, the same as ram_num_char.
                case "ram_char":
                    rVal = ram_char;
                    break;
                case "ram_secondi_cnt":
                    rVal = ram_secondi_cnt;
                    break;
                case "ram_wd_debug":
                    rVal = ram_wd_debug;
                    break;
                // Returns 10842, the same as ram_bus_dummy_byte.
                case "ram_dummy_byte":
                    rVal = ram_dummy_byte;
                    break;
                // The final case returns 405. A constant added after ram_serial_number_prod_16
                // needs its own case here or anywhere in the switch. Without one, its name falls
                // through to the 0 result.
                case "ram_serial_number_prod_16":
                    rVal = ram_serial_number_prod_16;
                    break;

            }
            // The result is either one of the constants above or the 0 that rVal started with; the
            // method has no other exit.
            return rVal;
        }
    }
}
