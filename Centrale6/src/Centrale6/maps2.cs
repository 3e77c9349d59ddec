/*
 * Gives symbolic names to fixed unsigned numbers and turns a name given as text into its number.
 * The class declares a long run of public uint constants, grouped by the prefixes df_ and ram_
 * plus one k_ entry, and one instance method, getValue. getValue maps a string to the constant
 * spelled the same way through a single string switch, and it returns 0 when no case matches. Code
 * that knows a name at compile time can use the constant directly, while getValue serves a name
 * known only as text. No instance state is kept, so calls need no set order and every instance
 * gives the same answers.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using myLib;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    /// <summary>
    /// The class has no access modifier, so it is internal, and it is not static, so getValue needs
    /// an instance such as new maps2(), while a constant is read through the type as maps2.df_port.
    /// The members are const, so the compiler copies each value into the code that names it, and
    /// changing a number here reaches such code only after that code is rebuilt. getValue reads the
    /// same constants at run time, so it always reflects the numbers compiled into this class.
    /// </summary>
    class maps2
   {
  /// <summary>
  /// The df_ values rise strictly in declaration order, from 256 here to 2084868 at df_logger_ev,
  /// so a new df_ entry keeps that order only if its number falls between its neighbours. The value
  /// 256 is also held by ram_count_log_tail, so code that starts from a number instead of a name
  /// cannot tell which of the two was meant.
  /// </summary>
  public const uint df_tail_tel_point = 256u;
  /// <summary>
  /// df_tail_tel_point 256 and df_head_tel_point 258 differ by 2, and then df_tast_queue follows at
  /// 260. The ram_ counterparts, ram_tail_tel_point 10078 and ram_head_tel_point 10079, differ by
  /// only 1, so the two groups do not share one spacing.
  /// </summary>
  public const uint df_head_tel_point = 258u;
  public const uint df_tast_queue = 260u;
  public const uint df_par_in_prg = 510u;
  public const uint df_opt_tast = 520u;
  public const uint df_macro_tast = 680u;
  public const uint df_last_result = 690u;
  public const uint df_coda_tel = 695u;
  /// <summary>
  /// The sequence jumps here from df_coda_tel 695 to 1344. From here up to df_dummy_runtime 1693
  /// the steps are small, often 1 or 2, so a value can be inserted between two neighbours only
  /// where the gap allows it, for example between 1349 and 1350 there is none.
  /// </summary>
  public const uint df_aree_next_ins = 1344u;
  public const uint df_aree_count_straord = 1348u;
  public const uint df_autoins_aree = 1349u;
  public const uint df_last_modins_proxi = 1350u;
  public const uint df_zone_incluse = 1355u;
  public const uint df_mem_all_zone = 1357u;
  public const uint df_mem_sab_term = 1359u;
  public const uint df_stato_ins_aree = 1360u;
  public const uint df_number_address = 1362u;
  public const uint df_par_non_pronto = 1372u;
  public const uint df_manual_path = 1378u;
  public const uint df_path_fm_remote = 1388u;
  public const uint df_path = 1398u;
  public const uint df_chiavi_abilitate = 1408u;
  public const uint df_aree_proxi_chiave = 1410u;
  public const uint df_user_tast_enable = 1420u;
  public const uint df_user_proxi_enable = 1421u;
  public const uint df_user_code_enable = 1422u;
  public const uint df_user_timer_enable = 1424u;
  public const uint df_user_out_enable = 1426u;
  /// <summary>
  /// df_settings_tast 1427 is followed 20 later by df_cicli_zone_rt 1447, one of the wider steps in
  /// this run. df_user_comm_enable follows 5 after that at 1452, and the six entries from 1452 to
  /// 1457 are consecutive.
  /// </summary>
  public const uint df_settings_tast = 1427u;
  public const uint df_cicli_zone_rt = 1447u;
  public const uint df_user_comm_enable = 1452u;
  public const uint df_user_risp_enable = 1453u;
  public const uint df_user_teleass_internet_enable = 1454u;
  public const uint df_user_internet_enable = 1455u;
  public const uint df_user_installer_enable = 1456u;
  public const uint df_user_teleass_enable = 1457u;
  public const uint df_stato_aree_ronda = 1458u;
  public const uint df_output_on = 1459u;
  public const uint df_time_cnt = 1464u;
  public const uint df_zone_escluse_da_code = 1468u;
  public const uint df_stato_timers_rt = 1470u;
  /// <summary>
  /// df_event_counters 1475 is followed by df_tast_badcode_counter at 1559, a step of 84. The next
  /// steps are 3 to df_wizard_history 1562 and then 100 to df_buff_codice 1662.
  /// </summary>
  public const uint df_event_counters = 1475u;
  public const uint df_tast_badcode_counter = 1559u;
  public const uint df_wizard_history = 1562u;
  public const uint df_buff_codice = 1662u;
  /// <summary>
  /// df_generic_bits 1692 and df_dummy_runtime 1693 are the last two df_ values before the jump to
  /// df_dummy_prg_begin 65536, so any df_ name placed after this point in the list must hold a
  /// number above 1693 to keep the ascending order.
  /// </summary>
  public const uint df_generic_bits = 1692u;
  public const uint df_dummy_runtime = 1693u;
  /// <summary>
  /// df_dummy_prg_begin 65536 and df_dummy_prg_end 84859 bracket a block. Every df_ constant
  /// declared between them lies strictly between these two numbers, from df_phone_number 65537 up
  /// to df_numtel_sia_encryption 84364, because the df_ list is ascending.
  /// </summary>
  public const uint df_dummy_prg_begin = 65536u;
  /// <summary>
  /// df_phone_number sits one above the block's opening value. The step to df_n_attempts at 66002
  /// is 465, and then df_n_attempts, df_n_messages and df_eventi follow as 66002, 66003 and 66004.
  /// </summary>
  public const uint df_phone_number = 65537u;
  public const uint df_n_attempts = 66002u;
  public const uint df_n_messages = 66003u;
  public const uint df_eventi = 66004u;
  /// <summary>
  /// df_prg_terminals 69177 is followed 60 later by df_time_mess_on_kbd 69237 and then 1 later by
  /// df_temporizzatori 69238. After that the steps are 380 to df_contatori and 210 to
  /// df_pin_codici.
  /// </summary>
  public const uint df_prg_terminals = 69177u;
  public const uint df_time_mess_on_kbd = 69237u;
  public const uint df_temporizzatori = 69238u;
  public const uint df_contatori = 69618u;
  public const uint df_pin_codici = 69828u;
  public const uint df_prg_codici = 69900u;
  public const uint df_prg_scenari = 70524u;
  public const uint df_guasti_non_pronto = 70539u;
  public const uint df_term_adj = 70541u;
  /// <summary>
  /// df_prg_aree 70581 is followed 7 later by df_prg_zones 70588 and then 100 later by
  /// df_prg_tastiere 70688, with 195 more to df_prg_termostato 70883.
  /// </summary>
  public const uint df_prg_aree = 70581u;
  public const uint df_prg_zones = 70588u;
  public const uint df_prg_tastiere = 70688u;
  public const uint df_prg_termostato = 70883u;
  /// <summary>
  /// From df_prg_term_onboard 71858 the steps are 4 to df_prg_term_cent 71862, 5 to df_prg_term_exp
  /// 71867, 25 to df_prg_term_tast 71892 and 10 to df_wls_pgm_data 71902. ram_prg_term_cent,
  /// ram_prg_term_exp, ram_prg_term_tast and ram_zone_onboard show the same 5, 25 and 10 steps at
  /// 16919, 16924, 16949 and 16959.
  /// </summary>
  public const uint df_prg_term_onboard = 71858u;
  public const uint df_prg_term_cent = 71862u;
  public const uint df_prg_term_exp = 71867u;
  public const uint df_prg_term_tast = 71892u;
  public const uint df_wls_pgm_data = 71902u;
  public const uint df_data_on = 71912u;
  /// <summary>
  /// df_options 71913 is followed 10 later by df_n_squilli 71923. df_prefix 71924 is 5 below
  /// df_remove_tone 71929, the same 5 that separates ram_prefix 17032 from ram_gprs 17037. From
  /// 71929 to 71934 the values are consecutive.
  /// </summary>
  public const uint df_options = 71913u;
  public const uint df_n_squilli = 71923u;
  public const uint df_prefix = 71924u;
  public const uint df_remove_tone = 71929u;
  public const uint df_set_lingua = 71930u;
  public const uint df_voice_vol = 71931u;
  public const uint df_dtmf_vol = 71932u;
  public const uint df_volume_toni_in_pstn = 71933u;
  /// <summary>
  /// df_ev_periodici 71934 is followed 24 later by df_ricevi_deviati 71958. The entries from 71958
  /// to 71964 are then consecutive, up to df_param_req_credit.
  /// </summary>
  public const uint df_ev_periodici = 71934u;
  public const uint df_ricevi_deviati = 71958u;
  /// <summary>
  /// The three df_SIM900_volume_ entries are consecutive at 71959, 71960 and 71961, declared in the
  /// order BALANCE, IN, OUT.
  /// </summary>
  public const uint df_SIM900_volume_BALANCE = 71959u;
  public const uint df_SIM900_volume_IN = 71960u;
  public const uint df_SIM900_volume_OUT = 71961u;
  public const uint df_TEMP_REQ_CREDIT = 71962u;
  public const uint df_option_req_credit = 71963u;
  public const uint df_param_req_credit = 71964u;
  /// <summary>
  /// df_param_req_credit 71964 is followed 404 later by df_LIMITE_CREDITO 72368, and df_survival
  /// comes 1 after that at 72369. df_survival to df_num_tel_for_macro is 86, the same 86 that
  /// separates ram_loc_param_survival 14372 from ram_manda_piu_sms 14458.
  /// </summary>
  public const uint df_LIMITE_CREDITO = 72368u;
  public const uint df_survival = 72369u;
  /// <summary>
  /// df_num_tel_for_macro 72455 to df_macro_sms 80255 is 7800, the widest step inside the
  /// df_dummy_prg_begin block. df_macro_sms to df_greeting 82155 is 1900.
  /// </summary>
  public const uint df_num_tel_for_macro = 72455u;
  public const uint df_macro_sms = 80255u;
  /// <summary>
  /// df_greeting, df_apn_name, df_user_apn, df_pass_apn and df_port are spaced exactly 30 apart:
  /// 82155, 82185, 82215, 82245 and 82275. A new value between any two of them must fall inside
  /// that 30.
  /// </summary>
  public const uint df_greeting = 82155u;
  public const uint df_apn_name = 82185u;
  public const uint df_user_apn = 82215u;
  public const uint df_pass_apn = 82245u;
  /// <summary>
  /// df_port 82275 is only 6 below df_domain_name 82281. df_domain_name is 100 below df_user_name
  /// 82381, and df_user_name is 16 below df_prg_timers 82397.
  /// </summary>
  public const uint df_port = 82275u;
  public const uint df_domain_name = 82281u;
  public const uint df_user_name = 82381u;
  /// <summary>
  /// df_prg_timers 82397 to df_ritardo_mancanza_linea 84158 is 1761, the last wide step before the
  /// closely packed values that end the block.
  /// </summary>
  public const uint df_prg_timers = 82397u;
  /// <summary>
  /// The df_ order is linea 84158, then batt_bassa 84160, then rete 84161. The ram_ list has the
  /// opposite order for the last two: ram_ritardo_mancanza_rete 11956 comes before
  /// ram_ritardo_batt_bassa 11957, and ram_ritardo_mancanza_linea sits lower at 11938.
  /// </summary>
  public const uint df_ritardo_mancanza_linea = 84158u;
  public const uint df_ritardo_batt_bassa = 84160u;
  public const uint df_ritardo_mancanza_rete = 84161u;
  /// <summary>
  /// df_out_add_on 84162 is 16 below df_out_add_off 84178, which is 8 below df_dummy_byte 84186.
  /// ram_out_add_on 16989, ram_out_add_off 17005 and ram_aree_scenari 17013 show the same 16 and 8
  /// steps.
  /// </summary>
  public const uint df_out_add_on = 84162u;
  public const uint df_out_add_off = 84178u;
  public const uint df_dummy_byte = 84186u;
  /// <summary>
  /// df_imei_code 84187 is followed by df_cid_numbers at 84204, a step of 17, then
  /// df_numtel_sia_encryption at 84364, a step of 160. The closing df_dummy_prg_end 84859 is 495
  /// further on.
  /// </summary>
  public const uint df_imei_code = 84187u;
  public const uint df_cid_numbers = 84204u;
  public const uint df_numtel_sia_encryption = 84364u;
  public const uint df_dummy_prg_end = 84859u;
  /// <summary>
  /// The df_ entries after df_dummy_prg_end keep rising: 85504 here, then 86960, 108166 and 110592,
  /// so a lookup of any of these names returns a number above the bracketed block.
  /// </summary>
  public const uint df_lingua_utente = 85504u;
  public const uint df_lingua = 86960u;
  public const uint df_desc_default = 108166u;
  public const uint df_indice_sms = 110592u;
  public const uint df_VocalMessages = 983040u;
  /// <summary>
  /// df_count_log_head 2084864, df_count_log_tail 2084866 and df_logger_ev 2084868 are 2 apart and
  /// are the largest df_ values. Here head is below tail, while ram_count_log_tail 256 is below
  /// ram_count_log_head 258, so the two pairs are ordered the other way round.
  /// </summary>
  public const uint df_count_log_head = 2084864u;
  public const uint df_count_log_tail = 2084866u;
  public const uint df_logger_ev = 2084868u;
  /// <summary>
  /// k_versione_fw and ram_usb_dtcreg both hold 0, which is also what getValue returns for a name
  /// it does not match. A result of 0 therefore cannot on its own show whether the lookup
  /// succeeded.
  /// </summary>
  public const uint k_versione_fw = 0u;
  public const uint ram_usb_dtcreg = 0u;
  /// <summary>
  /// ram_ad_dtcreg 32 is followed by ram_count_log_tail at 256, so the lowest ram_ values start at
  /// 0 and 32 before the run that begins at 256.
  /// </summary>
  public const uint ram_ad_dtcreg = 32u;
  public const uint ram_count_log_tail = 256u;
  public const uint ram_count_log_head = 258u;
  public const uint ram_zone_analogiche = 260u;
  public const uint ram_term_adj = 270u;
  public const uint ram_lingua = 275u;
  /// <summary>
  /// ram_sw_user_options, ram_user_options and ram_options all hold 276. getValue returns 276 for
  /// any of the three names, and changing one of these constants leaves the other two unchanged.
  /// </summary>
  public const uint ram_sw_user_options = 276u;
  /// <summary>
  /// The proxi_ entries in this run are each followed by a gap of 4: 277, 291, 315, 319 and 323
  /// lead to 281, 295, 319, 323 and 327. The expander_ entries at 281, 295 and 309 are each
  /// followed by a gap of 6.
  /// </summary>
  public const uint ram_proxi_presenti = 277u;
  public const uint ram_expander_presenti = 281u;
  public const uint ram_tastiere_presenti = 287u;
  public const uint ram_alien_presenti = 289u;
  public const uint ram_proxi_scomparsi = 291u;
  public const uint ram_expander_scomparsi = 295u;
  public const uint ram_tastiere_scomparse = 301u;
  public const uint ram_sirene_scomparse = 303u;
  public const uint ram_sl_bus_scomparsi = 305u;
  public const uint ram_alien_scomparse = 307u;
  public const uint ram_expander_sabotati = 309u;
  public const uint ram_proxi_sabotati = 315u;
  public const uint ram_proxi_su_tastiera = 319u;
  public const uint ram_proxi_su_frutto = 323u;
  /// <summary>
  /// ram_stato_centrale 327 starts a run that ends with ram_sl_bus_sabotati 340, mostly in steps of
  /// 2. The one step of 3 is from ram_tastiere_sabotate 329 to ram_tastiere_vocali 332.
  /// </summary>
  public const uint ram_stato_centrale = 327u;
  public const uint ram_tastiere_sabotate = 329u;
  public const uint ram_tastiere_vocali = 332u;
  public const uint ram_sirene_presenti = 334u;
  public const uint ram_sirene_sabotate = 336u;
  public const uint ram_sl_bus_presenti = 338u;
  public const uint ram_sl_bus_sabotati = 340u;
  /// <summary>
  /// ram_time_cnt holds 9592 although it is declared among values near 340, and the next line
  /// returns to 342. The ram_ list is therefore not sorted, and declaration order cannot be used to
  /// find a value's neighbours. 9592 sits four below ram_sys_0 9596.
  /// </summary>
  public const uint ram_time_cnt = 9592u;
  public const uint ram_zones_runtime = 342u;
  /// <summary>
  /// ram_walk_test_zones holds 352, the same number as ram_zones further down. ram_ram_zones holds
  /// 10520, so names that look alike do not share a value here.
  /// </summary>
  public const uint ram_walk_test_zones = 352u;
  public const uint ram_stato_timers_rt = 354u;
  public const uint ram_aree_not_ready_away_ev = 356u;
  public const uint ram_aree_not_ready_stay_ev = 358u;
  public const uint ram_lettori_via_radio = 360u;
  /// <summary>
  /// ram_quality_signal 361, ram_BER_signal 362 and ram_gsm_operator 363 are consecutive.
  /// ram_gsm_operator is followed 12 later by ram_credito_attuale 375.
  /// </summary>
  public const uint ram_quality_signal = 361u;
  public const uint ram_BER_signal = 362u;
  public const uint ram_gsm_operator = 363u;
  public const uint ram_credito_attuale = 375u;
  /// <summary>
  /// ram_sys_soft 376 and ram_sw_monitoring 377 are the last of the low run. The next line jumps to
  /// ram_sys_0 at 9596.
  /// </summary>
  public const uint ram_sys_soft = 376u;
  public const uint ram_sw_monitoring = 377u;
  /// <summary>
  /// The ram_sys_ entries follow the rule ram_sys_n = 9596 + n for n from 0 to 25, so ram_sys_10 is
  /// 9606 and ram_sys_25 is 9621. No name here holds 9622, and ram_F_GSM continues at 9623.
  /// </summary>
  public const uint ram_sys_0 = 9596u;
  public const uint ram_sys_1 = 9597u;
  public const uint ram_sys_2 = 9598u;
  public const uint ram_sys_3 = 9599u;
  public const uint ram_sys_4 = 9600u;
  public const uint ram_sys_5 = 9601u;
  public const uint ram_sys_6 = 9602u;
  public const uint ram_sys_7 = 9603u;
  public const uint ram_sys_8 = 9604u;
  public const uint ram_sys_9 = 9605u;
  public const uint ram_sys_10 = 9606u;
  public const uint ram_sys_11 = 9607u;
  public const uint ram_sys_12 = 9608u;
  public const uint ram_sys_13 = 9609u;
  public const uint ram_sys_14 = 9610u;
  public const uint ram_sys_15 = 9611u;
  public const uint ram_sys_16 = 9612u;
  public const uint ram_sys_17 = 9613u;
  public const uint ram_sys_18 = 9614u;
  public const uint ram_sys_19 = 9615u;
  public const uint ram_sys_20 = 9616u;
  public const uint ram_sys_21 = 9617u;
  public const uint ram_sys_22 = 9618u;
  public const uint ram_sys_23 = 9619u;
  public const uint ram_sys_24 = 9620u;
  public const uint ram_sys_25 = 9621u;
  /// <summary>
  /// This is the second of the three names holding 276. It is declared among the 9600 values, which
  /// is one more place where declaration order and numeric order differ.
  /// </summary>
  public const uint ram_user_options = 276u;
  /// <summary>
  /// ram_F_GSM to ram_F_GSM4 are consecutive from 9623 to 9626, followed by ram_guasti_SL_Plus 9627
  /// and ram_guasti_sab_vari 9628. The step to ram_sin_sample 9631 is 3.
  /// </summary>
  public const uint ram_F_GSM = 9623u;
  public const uint ram_F_GSM2 = 9624u;
  public const uint ram_F_GSM3 = 9625u;
  public const uint ram_F_GSM4 = 9626u;
  public const uint ram_guasti_SL_Plus = 9627u;
  public const uint ram_guasti_sab_vari = 9628u;
  public const uint ram_sin_sample = 9631u;
  public const uint ram_PORT_EXT = 9632u;
  public const uint ram_pattern_attuale = 9634u;
  /// <summary>
  /// ram_stato_automa_gsm 9636, ram_stato_automa_ID 9640 and ram_on_module_flag 9644 are spaced 4
  /// apart. ram_automa_tel 9676, ram_old_aut_tel 9680 and ram_beep_number 9684 further on use the
  /// same 4-step spacing.
  /// </summary>
  public const uint ram_stato_automa_gsm = 9636u;
  public const uint ram_stato_automa_ID = 9640u;
  public const uint ram_on_module_flag = 9644u;
  public const uint ram_durata_toni = 9645u;
  public const uint ram_pausa_toni = 9646u;
  public const uint ram_count_toni = 9647u;
  public const uint ram_mem_sin_2 = 9648u;
  public const uint ram_mem_sin_1 = 9649u;
  public const uint ram_phone_settings = 9650u;
  public const uint ram_time_measured = 9656u;
  public const uint ram_old_edge = 9658u;
  public const uint ram_time_measured_calc = 9660u;
  public const uint ram_ms_time_measured = 9662u;
  public const uint ram_n_attempts = 9664u;
  public const uint ram_n_messages = 9665u;
  public const uint ram_count_messages = 9666u;
  public const uint ram_squilli_ricevuti = 9667u;
  public const uint ram_duty_set_v = 9668u;
  public const uint ram_old_duty_set_v = 9670u;
  public const uint ram_voltage_reg = 9672u;
  public const uint ram_automa_tel = 9676u;
  public const uint ram_old_aut_tel = 9680u;
  public const uint ram_beep_number = 9684u;
  public const uint ram_tone_count = 9685u;
  public const uint ram_vect_toni = 9686u;
  public const uint ram_punt_vect_toni = 9692u;
  public const uint ram_voice_count = 9693u;
  public const uint ram_ack_pause = 9694u;
  public const uint ram_ack_param = 9695u;
  public const uint ram_ring_count = 9699u;
  public const uint ram_ack_par_point = 9700u;
  public const uint ram_ingressi = 9704u;
  /// <summary>
  /// ram_tel_buffer 9706 to ram_dtmf_buffer 9806 is 100, and ram_dtmf_buffer to
  /// ram_test_pstn_presence_value 10064 is 258.
  /// </summary>
  public const uint ram_tel_buffer = 9706u;
  public const uint ram_dtmf_buffer = 9806u;
  public const uint ram_test_pstn_presence_value = 10064u;
  public const uint ram_test_pstn_measure_value = 10066u;
  public const uint ram_tast_index_0 = 10068u;
  public const uint ram_quale_out_bis = 10070u;
  public const uint ram_act_numtel = 10072u;
  public const uint ram_act_tel_index = 10076u;
  public const uint ram_act_tel_index_1 = 10077u;
  /// <summary>
  /// ram_tail_tel_point 10078 and ram_head_tel_point 10079 differ by 1, and the _sl pair at 10179
  /// and 10180 also differs by 1. The df_ pair with the same base names is 2 apart.
  /// </summary>
  public const uint ram_tail_tel_point = 10078u;
  public const uint ram_head_tel_point = 10079u;
  public const uint ram_tel_attempts = 10080u;
  public const uint ram_num_index = 10081u;
  public const uint ram_num_data = 10082u;
  public const uint ram_samples_pointer = 10092u;
  public const uint ram_dtmf_max = 10096u;
  public const uint ram_chksum = 10097u;
  public const uint ram_byte_attesi_macro = 10098u;
  public const uint ram_code_buffer = 10099u;
  public const uint ram_codatel_to_send_sms = 10105u;
  public const uint ram_num_to_send_sms = 10106u;
  public const uint ram_code_buffer_cnt_rem = 10107u;
  public const uint ram_Num_ID = 10108u;
  /// <summary>
  /// ram_num_da_comporre 10128 and ram_NumDaComporre 10150 are separate values whose names differ
  /// only in case and underscores. getValue keeps them apart because its string match is exact and
  /// case-sensitive.
  /// </summary>
  public const uint ram_num_da_comporre = 10128u;
  public const uint ram_NumDaComporre = 10150u;
  public const uint ram_pos_in_rubrica = 10171u;
  public const uint ram_code_buf = 10172u;
  public const uint ram_abs_lingua = 10178u;
  public const uint ram_tail_tel_point_sl = 10179u;
  public const uint ram_head_tel_point_sl = 10180u;
  /// <summary>
  /// ram_coda_macro 10181 is followed 312 later by ram_stato_survival 10493. The entries from 10493
  /// to 10496 are consecutive.
  /// </summary>
  public const uint ram_coda_macro = 10181u;
  public const uint ram_stato_survival = 10493u;
  public const uint ram_aree_req_arming = 10494u;
  public const uint ram_stato_aree_rt = 10495u;
  public const uint ram_aree_disins = 10496u;
  public const uint ram_out_rt_act = 10498u;
  public const uint ram_out_tobe_on = 10501u;
  public const uint ram_out_tobe_off = 10504u;
  public const uint ram_zone_not_ready = 10507u;
  public const uint ram_zone_incluse = 10509u;
  public const uint ram_aree_ins_away = 10512u;
  public const uint ram_aree_ins_stay = 10514u;
  public const uint ram_aree_ins_instant = 10516u;
  public const uint ram_last_agente = 10518u;
  public const uint ram_last_locazione = 10519u;
  /// <summary>
  /// ram_ram_zones 10520 has no numeric link to ram_zones 352. The step from here to
  /// ram_term_runtime 10590 is 70.
  /// </summary>
  public const uint ram_ram_zones = 10520u;
  public const uint ram_term_runtime = 10590u;
  public const uint ram_v_win = 10595u;
  /// <summary>
  /// From ram_req_stop_all_aree 10598 up to ram_proxi_wait_1 10634 the values step by 2, except
  /// that two names share 10602 and nothing holds 10604. ram_proxi_wait_2 then comes 4 later at
  /// 10638, and the steps of 2 resume at 10642.
  /// </summary>
  public const uint ram_req_stop_all_aree = 10598u;
  public const uint ram_req_reset_aree = 10600u;
  public const uint ram_req_reset_memorie_aree = 10602u;
  /// <summary>
  /// ram_reset_memorie_aree holds 10602, the same as ram_req_reset_memorie_aree on the line above.
  /// getValue returns 10602 for either name.
  /// </summary>
  public const uint ram_reset_memorie_aree = 10602u;
  public const uint ram_preavv_time_su_aree = 10606u;
  public const uint ram_exit_time_su_aree = 10608u;
  public const uint ram_entry_time_su_aree = 10610u;
  public const uint ram_entry_time_scaduti = 10612u;
  public const uint ram_mask_aree_autoins = 10614u;
  public const uint ram_mask_aree_chime_trig = 10616u;
  public const uint ram_mask_aree_chime = 10618u;
  public const uint ram_mask_aree_all = 10620u;
  public const uint ram_mask_aree_sab = 10622u;
  public const uint ram_mask_aree_all_mem = 10624u;
  public const uint ram_mask_aree_guasti = 10626u;
  public const uint ram_mask_aree_sab_mem = 10628u;
  public const uint ram_mask_aree_zone_prova = 10630u;
  public const uint ram_mask_aree_zone_escluse = 10632u;
  public const uint ram_proxi_wait_1 = 10634u;
  public const uint ram_proxi_wait_2 = 10638u;
  public const uint ram_aree_not_ready_away_led = 10642u;
  public const uint ram_aree_not_ready_stay_led = 10644u;
  public const uint ram_aree_in_stop_all = 10646u;
  public const uint ram_aree_in_reset = 10648u;
  public const uint ram_smart_timers = 10650u;
  public const uint ram_attesa_ins_disins = 10655u;
  public const uint ram_mem_guasti_zone = 10657u;
  public const uint ram_evt_allsab_rt = 10659u;
  public const uint ram_evt_realtime = 10664u;
  public const uint ram_evt_running = 10686u;
  public const uint ram_evt_limit = 10688u;
  public const uint ram_out_rt_prec = 10690u;
  public const uint ram_mem_sab_term = 10693u;
  public const uint ram_mem_all_zone = 10694u;
  public const uint ram_timer_served = 10696u;
  public const uint ram_controllo_cnt = 10700u;
  public const uint ram_fast_z_counter = 10704u;
  public const uint ram_tast_pointer = 10708u;
  public const uint ram_tast_attiva = 10712u;
  public const uint ram_proxi_attivo = 10713u;
  /// <summary>
  /// ram_proxi_runtime 10714 is followed 18 later by ram_ptr_proxi_rt 10732.
  /// </summary>
  public const uint ram_proxi_runtime = 10714u;
  public const uint ram_ptr_proxi_rt = 10732u;
  public const uint ram_evento_camera_sporca = 10736u;
  public const uint ram_guasti_sirene = 10737u;
  public const uint ram_mem_sab_presenti = 10739u;
  public const uint ram_mem_sab_presenti_prec = 10741u;
  public const uint ram_guasti_presenti = 10743u;
  public const uint ram_guasti_presenti_prec = 10745u;
  public const uint ram_low_batt_wls = 10747u;
  public const uint ram_zone_scomparse_wls = 10748u;
  public const uint ram_stato_indicatori = 10749u;
  public const uint ram_stato_aut_tast = 10752u;
  /// <summary>
  /// ram_tast_rt 10754 is followed 85 later by ram_termostato_cnt 10839, which starts a run of
  /// single steps up to 10844.
  /// </summary>
  public const uint ram_tast_rt = 10754u;
  public const uint ram_termostato_cnt = 10839u;
  public const uint ram_code_pc = 10840u;
  public const uint ram_bus_checksum = 10841u;
  /// <summary>
  /// ram_bus_dummy_byte holds 10842, the same as ram_dummy_byte near the end of the list, while
  /// df_dummy_byte holds the unrelated 84186.
  /// </summary>
  public const uint ram_bus_dummy_byte = 10842u;
  public const uint ram_loop_counter = 10843u;
  public const uint ram_time_fast_cnt = 10844u;
  public const uint ram_telecom_ring_mirror = 10846u;
  public const uint ram_count_rewrite = 10848u;
  public const uint ram_count_passing_at_on = 10849u;
  public const uint ram_act_mess = 10850u;
  /// <summary>
  /// ram_voice_play_buffer 10852 to ram_voice_pointer 11366 is 514. The entries from
  /// ram_voice_pointer onward step by 2 or 4 up to ram_macro_result.
  /// </summary>
  public const uint ram_voice_play_buffer = 10852u;
  public const uint ram_voice_pointer = 11366u;
  public const uint ram_handle_usb = 11368u;
  public const uint ram_handle_main = 11372u;
  public const uint ram_handle_ibus = 11376u;
  public const uint ram_mod_pointer = 11380u;
  public const uint ram_pulse_prot_gen = 11384u;
  public const uint ram_sms_length = 11388u;
  /// <summary>
  /// ram_macro_result 11390 is followed 420 later by ram_out_on 11810, and then the values step by
  /// 1 up to ram_dtmf_pointer 11816.
  /// </summary>
  public const uint ram_macro_result = 11390u; 
  public const uint ram_out_on = 11810u;
  public const uint ram_out_on_1 = 11811u;
  public const uint ram_old_out_status = 11812u;
  public const uint ram_out_beep = 11813u;
  public const uint ram_count_squawk = 11814u;
  public const uint ram_count_dtmf = 11815u;
  public const uint ram_dtmf_pointer = 11816u;
  public const uint ram_int = 4294746523u;
  public const uint ram_count_gsm_tone_check_up = 11824u;
  public const uint ram_count_pstn_tone_check_up = 11825u;
  public const uint ram_ad_tone_gsm = 11826u;
  public const uint ram_ad_tone_pstn = 11828u;
  /// <summary>
  /// ram_lunghezza_sia_ip holds 11830, the same as ram_ip, and ram_num_char holds 11831, the same
  /// as ram_char. getValue returns the same number for each name in a pair.
  /// </summary>
  public const uint ram_lunghezza_sia_ip = 11830u;
  public const uint ram_num_char = 11831u;
  public const uint ram_baud_rate_index = 11832u;
  public const uint ram_chksum_rem = 11833u;
  public const uint ram_modem_bit = 11834u;
  public const uint ram_tone_max = 11836u;
  public const uint ram_tone_measure = 11838u;
  public const uint ram_tone_max_cnt = 11840u;
  public const uint ram_evt_realtime_gen = 11841u;
  public const uint ram_evt_gen_memory = 11842u;
  public const uint ram_exec_mutex = 11844u;
  public const uint ram_spi_mutex = 11848u;
  /// <summary>
  /// ram_val_analog 11852, ram_val_analog_row 11892 and ram_couter_500usec 11932 are spaced exactly
  /// 40 apart.
  /// </summary>
  public const uint ram_val_analog = 11852u;
  public const uint ram_val_analog_row = 11892u;

  public const uint ram_couter_500usec = 11932u;
  public const uint ram_couter_filtro_zone = 11933u;
  public const uint ram_line_test_low_level_state = 11934u;
  public const uint ram_count_pstn = 11935u;
  public const uint ram_volume_TELECOM_ANA1_MEM = 11936u;
  public const uint ram_ritardo_mancanza_linea = 11938u;
  public const uint ram_battery_test_state = 11940u;
  /// <summary>
  /// ram_Vbatt_0 11944, ram_Vbatt_L 11948 and ram_Rbatt 11952 are spaced 4 apart.
  /// ram_ritardo_mancanza_rete follows after another 4 at 11956.
  /// </summary>
  public const uint ram_Vbatt_0 = 11944u;
  public const uint ram_Vbatt_L = 11948u;
  public const uint ram_Rbatt = 11952u;
  public const uint ram_ritardo_mancanza_rete = 11956u;
  public const uint ram_ritardo_batt_bassa = 11957u;
  public const uint ram_buzzer_point = 11960u;
  public const uint ram_time_buzzer = 11964u;
  public const uint ram_num_buzzer = 11965u;
  public const uint ram_automa_vocale = 11968u;
  public const uint ram_cnt_menu_vocale = 11972u;
  public const uint ram_message_count = 11974u;
  public const uint ram_act_message = 11976u;
  public const uint ram_tipo_num = 11986u;
  public const uint ram_macro_count = 11987u;
  public const uint ram_num_macro_mess = 11988u;
  public const uint ram_prima_parola_w = 11990u;
  public const uint ram_voice_index = 11992u;
  public const uint ram_voice_last = 11996u;
  public const uint ram_voice_next_addr = 12000u;
  public const uint ram_voice_sample = 12004u;
  public const uint ram_DAC_pointer = 12008u;
  public const uint ram_vol_telefono = 12012u;
  public const uint ram_vol_dtmf = 12014u;
  public const uint ram_adpcm_state = 12016u;
  public const uint ram_dtmf_sample_index = 12024u;
  public const uint ram_f_low = 12028u;
  public const uint ram_f_high = 12032u;
  public const uint ram_tone_count_calc = 12036u;
  public const uint ram_volume_toni_in_pstn = 12037u;
  /// <summary>
  /// ram_dtmf_res_vect 12040 to ram_dtmf_tone_in 12104 is 64.
  /// </summary>
  public const uint ram_dtmf_res_vect = 12040u;
  public const uint ram_dtmf_tone_in = 12104u;
  public const uint ram_time_tone_low = 12106u;
  public const uint ram_operatore_flags = 12108u;
  public const uint ram_call_state_flags = 12109u;
  public const uint ram_UserFlag1 = 12110u;
  public const uint ram_sms_flags = 12111u;
  public const uint ram_macro_flags = 12112u;
  public const uint ram_blocco_comandi = 12113u;
  public const uint ram_force_aut_gsm_fl = 12115u;
  public const uint ram_automa_gsm_flags = 12117u;
  public const uint ram_comando_gsm = 12119u;
  public const uint ram_old_comando_gsm = 12120u;
  public const uint ram_cont_com_for_cugn = 12121u;
  public const uint ram_tempo_riavvio = 12122u;
  public const uint ram_NumByteDaTrasm = 12124u;
  public const uint ram_cont_errori_gsm = 12126u;
  public const uint ram_giro_completo = 12131u;
  public const uint ram_cmgr_num = 12132u;
  public const uint ram_led_com = 12133u;
  public const uint ram_timer_bit = 12135u;
  public const uint ram_show_guasti_su_led = 12136u;
  /// <summary>
  /// ram_BufferAT_Tx 12137 to ram_BufferAT_Rx 13187 is 1050. ram_BufferAT_Rx to ram_ptr_last_read
  /// 14240 is 1053.
  /// </summary>
  public const uint ram_BufferAT_Tx = 12137u;
  public const uint ram_BufferAT_Rx = 13187u;

  /// <summary>
  /// From ram_ptr_last_read 14240 to ram_n_char_sms 14268 the values step by 4: 14240, 14244,
  /// 14248, 14252, 14256, 14260, 14264 and 14268.
  /// </summary>
  public const uint ram_ptr_last_read = 14240u;
  public const uint ram_ptr_last_write = 14244u;
  public const uint ram_sms_user_buffer = 14248u;
  public const uint ram_ptr_start_string = 14252u;
  public const uint ram_ptr_stop_string = 14256u;
  public const uint ram_numXdevia = 14260u;
  public const uint ram_numXstatus = 14264u;
  public const uint ram_n_char_sms = 14268u;
  public const uint ram_index_internal_sms = 14269u;
  public const uint ram_loc_option_req_credit = 14270u;
  public const uint ram_loc_param_req_credit = 14271u;
  /// <summary>
  /// ram_loc_param_req_credit 14271 is followed 101 later by ram_loc_param_survival 14372, then 86
  /// later by ram_manda_piu_sms 14458, the same 86 found between df_survival and
  /// df_num_tel_for_macro.
  /// </summary>
  public const uint ram_loc_param_survival = 14372u;
  public const uint ram_manda_piu_sms = 14458u;
  public const uint ram_cnt_for_easyscan = 14459u;
  public const uint ram_stato_macro_led = 14460u;
  /// <summary>
  /// ram_usb_manage_data 14461 is followed 2049 later by ram_fast_timers 16510.
  /// </summary>
  public const uint ram_usb_manage_data = 14461u;
  /// <summary>
  /// The timer entries step by 20, 52, 118 and 22: fast 16510, sys 16530, sec 16582, min 16700 and
  /// ore 16722. ram_contatori follows 6 later at 16728.
  /// </summary>
  public const uint ram_fast_timers = 16510u;
  public const uint ram_sys_timers = 16530u;
  public const uint ram_sec_timers = 16582u;
  public const uint ram_min_timers = 16700u;
  public const uint ram_ore_timers = 16722u;
  public const uint ram_contatori = 16728u;
  /// <summary>
  /// ram_zones holds 352, the same as ram_walk_test_zones, although it is declared among values
  /// near 16800.
  /// </summary>
  public const uint ram_zones = 352u;
  public const uint ram_term_onboard = 16818u;
  public const uint ram_uscite_monostabili = 16873u;
  public const uint ram_f_tipo_term = 16876u;
  public const uint ram_aree_tastiere = 16878u;
  public const uint ram_aree_codici = 16888u;
  public const uint ram_aree_proxi = 16908u;
  public const uint ram_chiavi_programmate = 16918u;
  public const uint ram_prg_term_cent = 16919u;
  public const uint ram_prg_term_exp = 16924u;
  public const uint ram_prg_term_tast = 16949u;
  public const uint ram_zone_onboard = 16959u;
  public const uint ram_out_add_on = 16989u;
  public const uint ram_out_add_off = 17005u;
  public const uint ram_aree_scenari = 17013u;
  public const uint ram_f_term_validi = 17018u;
  /// <summary>
  /// ram_options is the third name holding 276, with ram_sw_user_options and ram_user_options.
  /// </summary>
  public const uint ram_options = 276u;
  public const uint ram_n_squilli = 17029u;
  public const uint ram_res_all_index = 17030u;
  public const uint ram_rimuovi = 17031u;
  public const uint ram_prefix = 17032u;
  /// <summary>
  /// ram_gprs 17037 to ram_gprs_flags 17258 is 221. ram_gprs_buffer is 1 above that, and
  /// ram_automa_gprs_state is 1028 further on at 18287.
  /// </summary>
  public const uint ram_gprs = 17037u;
  public const uint ram_gprs_flags = 17258u;
  public const uint ram_gprs_buffer = 17259u;
  /// <summary>
  /// ram_automa_gprs_state holds 18287, the same as ram_gprs_state. The entries from here to
  /// ram_gprs_error_restore 18297 are consecutive.
  /// </summary>
  public const uint ram_automa_gprs_state = 18287u;
  public const uint ram_automa_gprs_state_ret = 18288u;
  public const uint ram_automa_gprs_state_past = 18289u;
  public const uint ram_server_fsm_state = 18290u;
  public const uint ram_client_fsm_state = 18291u;
  public const uint ram_client_fsm_routing = 18292u;
  public const uint ram_client_error_cnt = 18293u;
  public const uint ram_client_timeout = 18294u;
  public const uint ram_gprs_error_state = 18295u;
  public const uint ram_gprs_error_state_old = 18296u;
  public const uint ram_gprs_error_restore = 18297u;
  /// <summary>
  /// ram_ip holds 11830 and so shares its value with ram_lunghezza_sia_ip, far below the gprs
  /// values around it.
  /// </summary>
  public const uint ram_ip = 11830u;
  /// <summary>
  /// ram_gprs_state holds 18287, the same as ram_automa_gprs_state. ram_gprs_packet then follows 82
  /// above ram_gprs_error_restore, at 18379.
  /// </summary>
  public const uint ram_gprs_state = 18287u;
  public const uint ram_gprs_packet = 18379u;
  public const uint ram_gprs_connection_timeout = 18388u;
  public const uint ram_sia_pos_num_seq = 18390u;
  public const uint ram_buffer_sia_num_seq = 18392u;
  public const uint ram_sia_cnt_buffer_ip = 18422u;
  public const uint ram_sia_cnt_buffer_ip_data_ora = 18424u;
  public const uint ram_sia_num_car = 18426u;
  public const uint ram_sia_crc = 18428u;
  /// <summary>
  /// ram_char holds 11831 and shares it with ram_num_char.
  /// </summary>
  public const uint ram_char = 11831u;
  public const uint ram_secondi_cnt = 18448u;
  public const uint ram_wd_debug = 18452u;
  /// <summary>
  /// ram_dummy_byte holds 10842 and shares it with ram_bus_dummy_byte.
  /// </summary>
  public const uint ram_dummy_byte = 10842u;
  /// <summary>
  /// ram_serial_number_prod_16 is declared last but holds 405, so it falls numerically between
  /// ram_sw_monitoring 377 and ram_time_cnt 9592.
  /// </summary>
  public const uint ram_serial_number_prod_16 = 405u;


        /// <summary>
        /// Looks up a constant by its name as text: the switch compares sVar with each case string
        /// and copies the matching constant into Valore, then one return hands it back. A match
        /// must be exact and case-sensitive, so getValue("df_port") gives 82275 while
        /// getValue("DF_PORT") or "df_port " with a trailing space gives 0. Null and unmatched
        /// names also give 0, and so do the real names k_versione_fw and ram_usb_dtcreg.
        /// </summary>
        public uint getValue(string sVar)
        {
            // Starting at 0 is what makes an unmatched or null name return 0 instead of failing.
            // Callers that must tell a miss from a real 0 cannot use the result alone, because
            // k_versione_fw and ram_usb_dtcreg are also 0.
            uint Valore = 0;
            // A C# switch on a null string matches no case and throws nothing, so a null sVar
            // leaves Valore at 0. C# rejects two case labels with the same string, so each name
            // can appear only once, but several cases may return the same number.
            switch (sVar )
            {
                    // The cases pair a string with the constant of the same spelling. A constant
                    // with no case here is reachable only by name in code, never through getValue.
                    // A case whose string is spelled differently from its constant returns that
                    // constant under the other spelling.
                    case "df_tail_tel_point" : Valore = df_tail_tel_point; break;
                    case "df_head_tel_point" : Valore = df_head_tel_point; break;
                    case "df_tast_queue" : Valore = df_tast_queue; break;
                    case "df_par_in_prg" : Valore = df_par_in_prg; break;
                    case "df_opt_tast" : Valore = df_opt_tast; break;
                    case "df_macro_tast" : Valore = df_macro_tast; break;
                    case "df_last_result" : Valore = df_last_result; break;
                    case "df_coda_tel" : Valore = df_coda_tel; break;
                    case "df_aree_next_ins" : Valore = df_aree_next_ins; break;
                    case "df_aree_count_straord" : Valore = df_aree_count_straord; break;
                    case "df_autoins_aree" : Valore = df_autoins_aree; break;
                    case "df_last_modins_proxi" : Valore = df_last_modins_proxi; break;
                    case "df_zone_incluse" : Valore = df_zone_incluse; break;
                    case "df_mem_all_zone" : Valore = df_mem_all_zone; break;
                    case "df_mem_sab_term" : Valore = df_mem_sab_term; break;
                    case "df_stato_ins_aree" : Valore = df_stato_ins_aree; break;
                    case "df_number_address" : Valore = df_number_address; break;
                    case "df_par_non_pronto" : Valore = df_par_non_pronto; break;
                    case "df_manual_path" : Valore = df_manual_path; break;
                    case "df_path_fm_remote" : Valore = df_path_fm_remote; break;
                    case "df_path" : Valore = df_path; break;
                    case "df_chiavi_abilitate" : Valore = df_chiavi_abilitate; break;
                    case "df_aree_proxi_chiave" : Valore = df_aree_proxi_chiave; break;
                    case "df_user_tast_enable" : Valore = df_user_tast_enable; break;
                    case "df_user_proxi_enable" : Valore = df_user_proxi_enable; break;
                    case "df_user_code_enable" : Valore = df_user_code_enable; break;
                    case "df_user_timer_enable" : Valore = df_user_timer_enable; break;
                    case "df_user_out_enable" : Valore = df_user_out_enable; break;
                    case "df_settings_tast" : Valore = df_settings_tast; break;
                    case "df_cicli_zone_rt" : Valore = df_cicli_zone_rt; break;
                    case "df_user_comm_enable" : Valore = df_user_comm_enable; break;
                    case "df_user_risp_enable" : Valore = df_user_risp_enable; break;
                    case "df_user_teleass_internet_enable" : Valore = df_user_teleass_internet_enable; break;
                    case "df_user_internet_enable" : Valore = df_user_internet_enable; break;
                    case "df_user_installer_enable" : Valore = df_user_installer_enable; break;
                    case "df_user_teleass_enable" : Valore = df_user_teleass_enable; break;
                    case "df_stato_aree_ronda" : Valore = df_stato_aree_ronda; break;
                    case "df_output_on" : Valore = df_output_on; break;
                    case "df_time_cnt" : Valore = df_time_cnt; break;
                    case "df_zone_escluse_da_code" : Valore = df_zone_escluse_da_code; break;
                    case "df_stato_timers_rt" : Valore = df_stato_timers_rt; break;
                    case "df_event_counters" : Valore = df_event_counters; break;
                    case "df_tast_badcode_counter" : Valore = df_tast_badcode_counter; break;
                    case "df_wizard_history" : Valore = df_wizard_history; break;
                    case "df_buff_codice" : Valore = df_buff_codice; break;
                    case "df_generic_bits" : Valore = df_generic_bits; break;
                    case "df_dummy_runtime" : Valore = df_dummy_runtime; break;
                    case "df_dummy_prg_begin" : Valore = df_dummy_prg_begin; break;
                    case "df_phone_number" : Valore = df_phone_number; break;
                    case "df_n_attempts" : Valore = df_n_attempts; break;
                    case "df_n_messages" : Valore = df_n_messages; break;
                    case "df_eventi" : Valore = df_eventi; break;
                    case "df_prg_terminals" : Valore = df_prg_terminals; break;
                    case "df_time_mess_on_kbd" : Valore = df_time_mess_on_kbd; break;
                    case "df_temporizzatori" : Valore = df_temporizzatori; break;
                    case "df_contatori" : Valore = df_contatori; break;
                    case "df_pin_codici" : Valore = df_pin_codici; break;
                    case "df_prg_codici" : Valore = df_prg_codici; break;
                    case "df_prg_scenari" : Valore = df_prg_scenari; break;
                    case "df_guasti_non_pronto" : Valore = df_guasti_non_pronto; break;
                    case "df_term_adj" : Valore = df_term_adj; break;
                    case "df_prg_aree" : Valore = df_prg_aree; break;
                    case "df_prg_zones" : Valore = df_prg_zones; break;
                    case "df_prg_tastiere" : Valore = df_prg_tastiere; break;
                    case "df_prg_termostato" : Valore = df_prg_termostato; break;
                    case "df_prg_term_onboard" : Valore = df_prg_term_onboard; break;
                    case "df_prg_term_cent" : Valore = df_prg_term_cent; break;
                    case "df_prg_term_exp" : Valore = df_prg_term_exp; break;
                    case "df_prg_term_tast" : Valore = df_prg_term_tast; break;
                    case "df_wls_pgm_data" : Valore = df_wls_pgm_data; break;
                    case "df_data_on" : Valore = df_data_on; break;
                    case "df_options" : Valore = df_options; break;
                    case "df_n_squilli" : Valore = df_n_squilli; break;
                    case "df_prefix" : Valore = df_prefix; break;
                    case "df_remove_tone" : Valore = df_remove_tone; break;
                    case "df_set_lingua" : Valore = df_set_lingua; break;
                    case "df_voice_vol" : Valore = df_voice_vol; break;
                    case "df_dtmf_vol" : Valore = df_dtmf_vol; break;
                    case "df_volume_toni_in_pstn" : Valore = df_volume_toni_in_pstn; break;
                    case "df_ev_periodici" : Valore = df_ev_periodici; break;
                    case "df_ricevi_deviati" : Valore = df_ricevi_deviati; break;
                    case "df_SIM900_volume_BALANCE" : Valore = df_SIM900_volume_BALANCE; break;
                    case "df_SIM900_volume_IN" : Valore = df_SIM900_volume_IN; break;
                    case "df_SIM900_volume_OUT" : Valore = df_SIM900_volume_OUT; break;
                    case "df_TEMP_REQ_CREDIT" : Valore = df_TEMP_REQ_CREDIT; break;
                    case "df_option_req_credit" : Valore = df_option_req_credit; break;
                    case "df_param_req_credit" : Valore = df_param_req_credit; break;
                    case "df_LIMITE_CREDITO" : Valore = df_LIMITE_CREDITO; break;
                    case "df_survival" : Valore = df_survival; break;
                    case "df_num_tel_for_macro" : Valore = df_num_tel_for_macro; break;
                    case "df_macro_sms" : Valore = df_macro_sms; break;
                    case "df_greeting" : Valore = df_greeting; break;
                    case "df_apn_name" : Valore = df_apn_name; break;
                    case "df_user_apn" : Valore = df_user_apn; break;
                    case "df_pass_apn" : Valore = df_pass_apn; break;
                    case "df_port" : Valore = df_port; break;
                    case "df_domain_name" : Valore = df_domain_name; break;
                    case "df_user_name" : Valore = df_user_name; break;
                    case "df_prg_timers" : Valore = df_prg_timers; break;
                    case "df_ritardo_mancanza_linea" : Valore = df_ritardo_mancanza_linea; break;
                    case "df_ritardo_batt_bassa" : Valore = df_ritardo_batt_bassa; break;
                    case "df_ritardo_mancanza_rete" : Valore = df_ritardo_mancanza_rete; break;
                    case "df_out_add_on" : Valore = df_out_add_on; break;
                    case "df_out_add_off" : Valore = df_out_add_off; break;
                    case "df_dummy_byte" : Valore = df_dummy_byte; break;
                    case "df_imei_code" : Valore = df_imei_code; break;
                    case "df_cid_numbers" : Valore = df_cid_numbers; break;
                    case "df_numtel_sia_encryption" : Valore = df_numtel_sia_encryption; break;
                    case "df_dummy_prg_end" : Valore = df_dummy_prg_end; break;
                    case "df_lingua_utente" : Valore = df_lingua_utente; break;
                    case "df_lingua" : Valore = df_lingua; break;
                    case "df_desc_default" : Valore = df_desc_default; break;
                    case "df_indice_sms" : Valore = df_indice_sms; break;
                    case "df_VocalMessages" : Valore = df_VocalMessages; break;
                    case "df_count_log_head" : Valore = df_count_log_head; break;
                    case "df_count_log_tail" : Valore = df_count_log_tail; break;
                    case "df_logger_ev" : Valore = df_logger_ev; break;
                    // This case returns 0, the same result as an unmatched name, so the result
                    // alone cannot show whether "k_versione_fw" was found. The next case,
                    // "ram_usb_dtcreg", also returns 0.
                    case "k_versione_fw" : Valore = k_versione_fw; break;
                    case "ram_usb_dtcreg" : Valore = ram_usb_dtcreg; break;
                    case "ram_ad_dtcreg" : Valore = ram_ad_dtcreg; break;
                    case "ram_count_log_tail" : Valore = ram_count_log_tail; break;
                    case "ram_count_log_head" : Valore = ram_count_log_head; break;
                    case "ram_zone_analogiche" : Valore = ram_zone_analogiche; break;
                    case "ram_term_adj" : Valore = ram_term_adj; break;
                    case "ram_lingua" : Valore = ram_lingua; break;
                    // "ram_sw_user_options", "ram_user_options" and "ram_options" each land on a
                    // case that returns 276, so three different names give one number.
                    case "ram_sw_user_options" : Valore = ram_sw_user_options; break;
                    case "ram_proxi_presenti" : Valore = ram_proxi_presenti; break;
                    case "ram_expander_presenti" : Valore = ram_expander_presenti; break;
                    case "ram_tastiere_presenti" : Valore = ram_tastiere_presenti; break;
                    case "ram_alien_presenti" : Valore = ram_alien_presenti; break;
                    case "ram_proxi_scomparsi" : Valore = ram_proxi_scomparsi; break;
                    case "ram_expander_scomparsi" : Valore = ram_expander_scomparsi; break;
                    case "ram_tastiere_scomparse" : Valore = ram_tastiere_scomparse; break;
                    case "ram_sirene_scomparse" : Valore = ram_sirene_scomparse; break;
                    case "ram_sl_bus_scomparsi" : Valore = ram_sl_bus_scomparsi; break;
                    case "ram_alien_scomparse" : Valore = ram_alien_scomparse; break;
                    case "ram_expander_sabotati" : Valore = ram_expander_sabotati; break;
                    case "ram_proxi_sabotati" : Valore = ram_proxi_sabotati; break;
                    case "ram_proxi_su_tastiera" : Valore = ram_proxi_su_tastiera; break;
                    case "ram_proxi_su_frutto" : Valore = ram_proxi_su_frutto; break;
                    case "ram_stato_centrale" : Valore = ram_stato_centrale; break;
                    case "ram_tastiere_sabotate" : Valore = ram_tastiere_sabotate; break;
                    case "ram_tastiere_vocali" : Valore = ram_tastiere_vocali; break;
                    case "ram_sirene_presenti" : Valore = ram_sirene_presenti; break;
                    case "ram_sirene_sabotate" : Valore = ram_sirene_sabotate; break;
                    case "ram_sl_bus_presenti" : Valore = ram_sl_bus_presenti; break;
                    case "ram_sl_bus_sabotati" : Valore = ram_sl_bus_sabotati; break;
                    // "ram_time_cnt" returns 9592 and "df_time_cnt" returns 1464. Names with the
                    // same ending but different prefixes are separate constants.
                    case "ram_time_cnt" : Valore = ram_time_cnt; break;
                    case "ram_zones_runtime" : Valore = ram_zones_runtime; break;
                    case "ram_walk_test_zones" : Valore = ram_walk_test_zones; break;
                    case "ram_stato_timers_rt" : Valore = ram_stato_timers_rt; break;
                    case "ram_aree_not_ready_away_ev" : Valore = ram_aree_not_ready_away_ev; break;
                    case "ram_aree_not_ready_stay_ev" : Valore = ram_aree_not_ready_stay_ev; break;
                    case "ram_lettori_via_radio" : Valore = ram_lettori_via_radio; break;
                    case "ram_quality_signal" : Valore = ram_quality_signal; break;
                    case "ram_BER_signal" : Valore = ram_BER_signal; break;
                    case "ram_gsm_operator" : Valore = ram_gsm_operator; break;
                    case "ram_credito_attuale" : Valore = ram_credito_attuale; break;
                    case "ram_sys_soft" : Valore = ram_sys_soft; break;
                    case "ram_sw_monitoring" : Valore = ram_sw_monitoring; break;
                    case "ram_sys_0" : Valore = ram_sys_0; break;
                    case "ram_sys_1" : Valore = ram_sys_1; break;
                    case "ram_sys_2" : Valore = ram_sys_2; break;
                    case "ram_sys_3" : Valore = ram_sys_3; break;
                    case "ram_sys_4" : Valore = ram_sys_4; break;
                    case "ram_sys_5" : Valore = ram_sys_5; break;
                    case "ram_sys_6" : Valore = ram_sys_6; break;
                    case "ram_sys_7" : Valore = ram_sys_7; break;
                    case "ram_sys_8" : Valore = ram_sys_8; break;
                    case "ram_sys_9" : Valore = ram_sys_9; break;
                    case "ram_sys_10" : Valore = ram_sys_10; break;
                    case "ram_sys_11" : Valore = ram_sys_11; break;
                    case "ram_sys_12" : Valore = ram_sys_12; break;
                    case "ram_sys_13" : Valore = ram_sys_13; break;
                    case "ram_sys_14" : Valore = ram_sys_14; break;
                    case "ram_sys_15" : Valore = ram_sys_15; break;
                    case "ram_sys_16" : Valore = ram_sys_16; break;
                    case "ram_sys_17" : Valore = ram_sys_17; break;
                    case "ram_sys_18" : Valore = ram_sys_18; break;
                    case "ram_sys_19" : Valore = ram_sys_19; break;
                    case "ram_sys_20" : Valore = ram_sys_20; break;
                    case "ram_sys_21" : Valore = ram_sys_21; break;
                    case "ram_sys_22" : Valore = ram_sys_22; break;
                    case "ram_sys_23" : Valore = ram_sys_23; break;
                    case "ram_sys_24" : Valore = ram_sys_24; break;
                    case "ram_sys_25" : Valore = ram_sys_25; break;
                    case "ram_user_options" : Valore = ram_user_options; break;
                    case "ram_F_GSM" : Valore = ram_F_GSM; break;
                    case "ram_F_GSM2" : Valore = ram_F_GSM2; break;
                    case "ram_F_GSM3" : Valore = ram_F_GSM3; break;
                    case "ram_F_GSM4" : Valore = ram_F_GSM4; break;
                    case "ram_guasti_SL_Plus" : Valore = ram_guasti_SL_Plus; break;
                    case "ram_guasti_sab_vari" : Valore = ram_guasti_sab_vari; break;
                    case "ram_sin_sample" : Valore = ram_sin_sample; break;
                    case "ram_PORT_EXT" : Valore = ram_PORT_EXT; break;
                    case "ram_pattern_attuale" : Valore = ram_pattern_attuale; break;
                    case "ram_stato_automa_gsm" : Valore = ram_stato_automa_gsm; break;
                    case "ram_stato_automa_ID" : Valore = ram_stato_automa_ID; break;
                    case "ram_on_module_flag" : Valore = ram_on_module_flag; break;
                    case "ram_durata_toni" : Valore = ram_durata_toni; break;
                    case "ram_pausa_toni" : Valore = ram_pausa_toni; break;
                    case "ram_count_toni" : Valore = ram_count_toni; break;
                    case "ram_mem_sin_2" : Valore = ram_mem_sin_2; break;
                    case "ram_mem_sin_1" : Valore = ram_mem_sin_1; break;
                    case "ram_phone_settings" : Valore = ram_phone_settings; break;
                    case "ram_time_measured" : Valore = ram_time_measured; break;
                    case "ram_old_edge" : Valore = ram_old_edge; break;
                    case "ram_time_measured_calc" : Valore = ram_time_measured_calc; break;
                    case "ram_ms_time_measured" : Valore = ram_ms_time_measured; break;
                    case "ram_n_attempts" : Valore = ram_n_attempts; break;
                    case "ram_n_messages" : Valore = ram_n_messages; break;
                    case "ram_count_messages" : Valore = ram_count_messages; break;
                    case "ram_squilli_ricevuti" : Valore = ram_squilli_ricevuti; break;
                    case "ram_duty_set_v" : Valore = ram_duty_set_v; break;
                    case "ram_old_duty_set_v" : Valore = ram_old_duty_set_v; break;
                    case "ram_voltage_reg" : Valore = ram_voltage_reg; break;
                    case "ram_automa_tel" : Valore = ram_automa_tel; break;
                    case "ram_old_aut_tel" : Valore = ram_old_aut_tel; break;
                    case "ram_beep_number" : Valore = ram_beep_number; break;
                    case "ram_tone_count" : Valore = ram_tone_count; break;
                    case "ram_vect_toni" : Valore = ram_vect_toni; break;
                    case "ram_punt_vect_toni" : Valore = ram_punt_vect_toni; break;
                    case "ram_voice_count" : Valore = ram_voice_count; break;
                    case "ram_ack_pause" : Valore = ram_ack_pause; break;
                    case "ram_ack_param" : Valore = ram_ack_param; break;
                    case "ram_ring_count" : Valore = ram_ring_count; break;
                    case "ram_ack_par_point" : Valore = ram_ack_par_point; break;
                    case "ram_ingressi" : Valore = ram_ingressi; break;
                    case "ram_tel_buffer" : Valore = ram_tel_buffer; break;
                    case "ram_dtmf_buffer" : Valore = ram_dtmf_buffer; break;
                    case "ram_test_pstn_presence_value" : Valore = ram_test_pstn_presence_value; break;
                    case "ram_test_pstn_measure_value" : Valore = ram_test_pstn_measure_value; break;
                    case "ram_tast_index_0" : Valore = ram_tast_index_0; break;
                    case "ram_quale_out_bis" : Valore = ram_quale_out_bis; break;
                    case "ram_act_numtel" : Valore = ram_act_numtel; break;
                    case "ram_act_tel_index" : Valore = ram_act_tel_index; break;
                    case "ram_act_tel_index_1" : Valore = ram_act_tel_index_1; break;
                    case "ram_tail_tel_point" : Valore = ram_tail_tel_point; break;
                    case "ram_head_tel_point" : Valore = ram_head_tel_point; break;
                    case "ram_tel_attempts" : Valore = ram_tel_attempts; break;
                    case "ram_num_index" : Valore = ram_num_index; break;
                    case "ram_num_data" : Valore = ram_num_data; break;
                    case "ram_samples_pointer" : Valore = ram_samples_pointer; break;
                    case "ram_dtmf_max" : Valore = ram_dtmf_max; break;
                    case "ram_chksum" : Valore = ram_chksum; break;
                    case "ram_byte_attesi_macro" : Valore = ram_byte_attesi_macro; break;
                    case "ram_code_buffer" : Valore = ram_code_buffer; break;
                    case "ram_codatel_to_send_sms" : Valore = ram_codatel_to_send_sms; break;
                    case "ram_num_to_send_sms" : Valore = ram_num_to_send_sms; break;
                    case "ram_code_buffer_cnt_rem" : Valore = ram_code_buffer_cnt_rem; break;
                    case "ram_Num_ID" : Valore = ram_Num_ID; break;
                    case "ram_num_da_comporre" : Valore = ram_num_da_comporre; break;
                    // This case and "ram_num_da_comporre" on the line above return 10150 and
                    // 10128. Because the match is exact, neither spelling falls through to the
                    // other.
                    case "ram_NumDaComporre" : Valore = ram_NumDaComporre; break;
                    case "ram_pos_in_rubrica" : Valore = ram_pos_in_rubrica; break;
                    case "ram_code_buf" : Valore = ram_code_buf; break;
                    case "ram_abs_lingua" : Valore = ram_abs_lingua; break;
                    case "ram_tail_tel_point_sl" : Valore = ram_tail_tel_point_sl; break;
                    case "ram_head_tel_point_sl" : Valore = ram_head_tel_point_sl; break;
                    case "ram_coda_macro" : Valore = ram_coda_macro; break;
                    case "ram_stato_survival" : Valore = ram_stato_survival; break;
                    case "ram_aree_req_arming" : Valore = ram_aree_req_arming; break;
                    case "ram_stato_aree_rt" : Valore = ram_stato_aree_rt; break;
                    case "ram_aree_disins" : Valore = ram_aree_disins; break;
                    case "ram_out_rt_act" : Valore = ram_out_rt_act; break;
                    case "ram_out_tobe_on" : Valore = ram_out_tobe_on; break;
                    case "ram_out_tobe_off" : Valore = ram_out_tobe_off; break;
                    case "ram_zone_not_ready" : Valore = ram_zone_not_ready; break;
                    case "ram_zone_incluse" : Valore = ram_zone_incluse; break;
                    case "ram_aree_ins_away" : Valore = ram_aree_ins_away; break;
                    case "ram_aree_ins_stay" : Valore = ram_aree_ins_stay; break;
                    case "ram_aree_ins_instant" : Valore = ram_aree_ins_instant; break;
                    case "ram_last_agente" : Valore = ram_last_agente; break;
                    case "ram_last_locazione" : Valore = ram_last_locazione; break;
                    case "ram_ram_zones" : Valore = ram_ram_zones; break;
                    case "ram_term_runtime" : Valore = ram_term_runtime; break;
                    case "ram_v_win" : Valore = ram_v_win; break;
                    case "ram_req_stop_all_aree" : Valore = ram_req_stop_all_aree; break;
                    case "ram_req_reset_aree" : Valore = ram_req_reset_aree; break;
                    // "ram_req_reset_memorie_aree" and "ram_reset_memorie_aree" are two distinct
                    // case strings, so the compiler accepts both, and each returns 10602.
                    case "ram_req_reset_memorie_aree" : Valore = ram_req_reset_memorie_aree; break;
                    case "ram_reset_memorie_aree" : Valore = ram_reset_memorie_aree; break;
                    case "ram_preavv_time_su_aree" : Valore = ram_preavv_time_su_aree; break;
                    case "ram_exit_time_su_aree" : Valore = ram_exit_time_su_aree; break;
                    case "ram_entry_time_su_aree" : Valore = ram_entry_time_su_aree; break;
                    case "ram_entry_time_scaduti" : Valore = ram_entry_time_scaduti; break;
                    case "ram_mask_aree_autoins" : Valore = ram_mask_aree_autoins; break;
                    case "ram_mask_aree_chime_trig" : Valore = ram_mask_aree_chime_trig; break;
                    case "ram_mask_aree_chime" : Valore = ram_mask_aree_chime; break;
                    case "ram_mask_aree_all" : Valore = ram_mask_aree_all; break;
                    case "ram_mask_aree_sab" : Valore = ram_mask_aree_sab; break;
                    case "ram_mask_aree_all_mem" : Valore = ram_mask_aree_all_mem; break;
                    case "ram_mask_aree_guasti" : Valore = ram_mask_aree_guasti; break;
                    case "ram_mask_aree_sab_mem" : Valore = ram_mask_aree_sab_mem; break;
                    case "ram_mask_aree_zone_prova" : Valore = ram_mask_aree_zone_prova; break;
                    case "ram_mask_aree_zone_escluse" : Valore = ram_mask_aree_zone_escluse; break;
                    case "ram_proxi_wait_1" : Valore = ram_proxi_wait_1; break;
                    case "ram_proxi_wait_2" : Valore = ram_proxi_wait_2; break;
                    case "ram_aree_not_ready_away_led" : Valore = ram_aree_not_ready_away_led; break;
                    case "ram_aree_not_ready_stay_led" : Valore = ram_aree_not_ready_stay_led; break;
                    case "ram_aree_in_stop_all" : Valore = ram_aree_in_stop_all; break;
                    case "ram_aree_in_reset" : Valore = ram_aree_in_reset; break;
                    case "ram_smart_timers" : Valore = ram_smart_timers; break;
                    case "ram_attesa_ins_disins" : Valore = ram_attesa_ins_disins; break;
                    case "ram_mem_guasti_zone" : Valore = ram_mem_guasti_zone; break;
                    case "ram_evt_allsab_rt" : Valore = ram_evt_allsab_rt; break;
                    case "ram_evt_realtime" : Valore = ram_evt_realtime; break;
                    case "ram_evt_running" : Valore = ram_evt_running; break;
                    case "ram_evt_limit" : Valore = ram_evt_limit; break;
                    case "ram_out_rt_prec" : Valore = ram_out_rt_prec; break;
                    case "ram_mem_sab_term" : Valore = ram_mem_sab_term; break;
                    case "ram_mem_all_zone" : Valore = ram_mem_all_zone; break;
                    case "ram_timer_served" : Valore = ram_timer_served; break;
                    case "ram_controllo_cnt" : Valore = ram_controllo_cnt; break;
                    case "ram_fast_z_counter" : Valore = ram_fast_z_counter; break;
                    case "ram_tast_pointer" : Valore = ram_tast_pointer; break;
                    case "ram_tast_attiva" : Valore = ram_tast_attiva; break;
                    case "ram_proxi_attivo" : Valore = ram_proxi_attivo; break;
                    case "ram_proxi_runtime" : Valore = ram_proxi_runtime; break;
                    case "ram_ptr_proxi_rt" : Valore = ram_ptr_proxi_rt; break;
                    case "ram_evento_camera_sporca" : Valore = ram_evento_camera_sporca; break;
                    case "ram_guasti_sirene" : Valore = ram_guasti_sirene; break;
                    case "ram_mem_sab_presenti" : Valore = ram_mem_sab_presenti; break;
                    case "ram_mem_sab_presenti_prec" : Valore = ram_mem_sab_presenti_prec; break;
                    case "ram_guasti_presenti" : Valore = ram_guasti_presenti; break;
                    case "ram_guasti_presenti_prec" : Valore = ram_guasti_presenti_prec; break;
                    case "ram_low_batt_wls" : Valore = ram_low_batt_wls; break;
                    case "ram_zone_scomparse_wls" : Valore = ram_zone_scomparse_wls; break;
                    case "ram_stato_indicatori" : Valore = ram_stato_indicatori; break;
                    case "ram_stato_aut_tast" : Valore = ram_stato_aut_tast; break;
                    case "ram_tast_rt" : Valore = ram_tast_rt; break;
                    case "ram_termostato_cnt" : Valore = ram_termostato_cnt; break;
                    case "ram_code_pc" : Valore = ram_code_pc; break;
                    case "ram_bus_checksum" : Valore = ram_bus_checksum; break;
                    case "ram_bus_dummy_byte" : Valore = ram_bus_dummy_byte; break;
                    case "ram_loop_counter" : Valore = ram_loop_counter; break;
                    case "ram_time_fast_cnt" : Valore = ram_time_fast_cnt; break;
                    case "ram_telecom_ring_mirror" : Valore = ram_telecom_ring_mirror; break;
                    case "ram_count_rewrite" : Valore = ram_count_rewrite; break;
                    case "ram_count_passing_at_on" : Valore = ram_count_passing_at_on; break;
                    case "ram_act_mess" : Valore = ram_act_mess; break;
                    case "ram_voice_play_buffer" : Valore = ram_voice_play_buffer; break;
                    case "ram_voice_pointer" : Valore = ram_voice_pointer; break;
                    case "ram_handle_usb" : Valore = ram_handle_usb; break;
                    case "ram_handle_main" : Valore = ram_handle_main; break;
                    case "ram_handle_ibus" : Valore = ram_handle_ibus; break;
                    case "ram_mod_pointer" : Valore = ram_mod_pointer; break;
                    case "ram_pulse_prot_gen" : Valore = ram_pulse_prot_gen; break;
                    case "ram_sms_length" : Valore = ram_sms_length; break;
                    case "ram_macro_result" : Valore = ram_macro_result; break;
                    case "ram_out_on" : Valore = ram_out_on; break;
                    case "ram_out_on_1" : Valore = ram_out_on_1; break;
                    case "ram_old_out_status" : Valore = ram_old_out_status; break;
                    case "ram_out_beep" : Valore = ram_out_beep; break;
                    case "ram_count_squawk" : Valore = ram_count_squawk; break;
                    case "ram_count_dtmf" : Valore = ram_count_dtmf; break;
                    case "ram_dtmf_pointer" : Valore = ram_dtmf_pointer; break;
                    case "ram_int" : Valore = ram_int; break;
                    case "ram_count_gsm_tone_check_up" : Valore = ram_count_gsm_tone_check_up; break;
                    case "ram_count_pstn_tone_check_up" : Valore = ram_count_pstn_tone_check_up; break;
                    case "ram_ad_tone_gsm" : Valore = ram_ad_tone_gsm; break;
                    case "ram_ad_tone_pstn" : Valore = ram_ad_tone_pstn; break;
                    case "ram_lunghezza_sia_ip" : Valore = ram_lunghezza_sia_ip; break;
                    case "ram_num_char" : Valore = ram_num_char; break;
                    case "ram_baud_rate_index" : Valore = ram_baud_rate_index; break;
                    case "ram_chksum_rem" : Valore = ram_chksum_rem; break;
                    case "ram_modem_bit" : Valore = ram_modem_bit; break;
                    case "ram_tone_max" : Valore = ram_tone_max; break;
                    case "ram_tone_measure" : Valore = ram_tone_measure; break;
                    case "ram_tone_max_cnt" : Valore = ram_tone_max_cnt; break;
                    case "ram_evt_realtime_gen" : Valore = ram_evt_realtime_gen; break;
                    case "ram_evt_gen_memory" : Valore = ram_evt_gen_memory; break;
                    case "ram_exec_mutex" : Valore = ram_exec_mutex; break;
                    case "ram_spi_mutex" : Valore = ram_spi_mutex; break;
                    case "ram_val_analog" : Valore = ram_val_analog; break;
                    case "ram_val_analog_row" : Valore = ram_val_analog_row; break;
                    case "ram_couter_500usec" : Valore = ram_couter_500usec; break;
                    case "ram_couter_filtro_zone" : Valore = ram_couter_filtro_zone; break;
                    case "ram_line_test_low_level_state" : Valore = ram_line_test_low_level_state; break;
                    case "ram_count_pstn" : Valore = ram_count_pstn; break;
                    case "ram_volume_TELECOM_ANA1_MEM" : Valore = ram_volume_TELECOM_ANA1_MEM; break;
                    case "ram_ritardo_mancanza_linea" : Valore = ram_ritardo_mancanza_linea; break;
                    case "ram_battery_test_state" : Valore = ram_battery_test_state; break;
                    case "ram_Vbatt_0" : Valore = ram_Vbatt_0; break;
                    case "ram_Vbatt_L" : Valore = ram_Vbatt_L; break;
                    case "ram_Rbatt" : Valore = ram_Rbatt; break;
                    case "ram_ritardo_mancanza_rete" : Valore = ram_ritardo_mancanza_rete; break;
                    case "ram_ritardo_batt_bassa" : Valore = ram_ritardo_batt_bassa; break;
                    case "ram_buzzer_point" : Valore = ram_buzzer_point; break;
                    case "ram_time_buzzer" : Valore = ram_time_buzzer; break;
                    case "ram_num_buzzer" : Valore = ram_num_buzzer; break;
                    case "ram_automa_vocale" : Valore = ram_automa_vocale; break;
                    case "ram_cnt_menu_vocale" : Valore = ram_cnt_menu_vocale; break;
                    case "ram_message_count" : Valore = ram_message_count; break;
                    case "ram_act_message" : Valore = ram_act_message; break;
                    case "ram_tipo_num" : Valore = ram_tipo_num; break;
                    case "ram_macro_count" : Valore = ram_macro_count; break;
                    case "ram_num_macro_mess" : Valore = ram_num_macro_mess; break;
                    case "ram_prima_parola_w" : Valore = ram_prima_parola_w; break;
                    case "ram_voice_index" : Valore = ram_voice_index; break;
                    case "ram_voice_last" : Valore = ram_voice_last; break;
                    case "ram_voice_next_addr" : Valore = ram_voice_next_addr; break;
                    case "ram_voice_sample" : Valore = ram_voice_sample; break;
                    case "ram_DAC_pointer" : Valore = ram_DAC_pointer; break;
                    case "ram_vol_telefono" : Valore = ram_vol_telefono; break;
                    case "ram_vol_dtmf" : Valore = ram_vol_dtmf; break;
                    case "ram_adpcm_state" : Valore = ram_adpcm_state; break;
                    case "ram_dtmf_sample_index" : Valore = ram_dtmf_sample_index; break;
                    case "ram_f_low" : Valore = ram_f_low; break;
                    case "ram_f_high" : Valore = ram_f_high; break;
                    case "ram_tone_count_calc" : Valore = ram_tone_count_calc; break;
                    case "ram_volume_toni_in_pstn" : Valore = ram_volume_toni_in_pstn; break;
                    case "ram_dtmf_res_vect" : Valore = ram_dtmf_res_vect; break;
                    case "ram_dtmf_tone_in" : Valore = ram_dtmf_tone_in; break;
                    case "ram_time_tone_low" : Valore = ram_time_tone_low; break;
                    case "ram_operatore_flags" : Valore = ram_operatore_flags; break;
                    case "ram_call_state_flags" : Valore = ram_call_state_flags; break;
                    case "ram_UserFlag1" : Valore = ram_UserFlag1; break;
                    case "ram_sms_flags" : Valore = ram_sms_flags; break;
                    case "ram_macro_flags" : Valore = ram_macro_flags; break;
                    case "ram_blocco_comandi" : Valore = ram_blocco_comandi; break;
                    case "ram_force_aut_gsm_fl" : Valore = ram_force_aut_gsm_fl; break;
                    case "ram_automa_gsm_flags" : Valore = ram_automa_gsm_flags; break;
                    case "ram_comando_gsm" : Valore = ram_comando_gsm; break;
                    case "ram_old_comando_gsm" : Valore = ram_old_comando_gsm; break;
                    case "ram_cont_com_for_cugn" : Valore = ram_cont_com_for_cugn; break;
                    case "ram_tempo_riavvio" : Valore = ram_tempo_riavvio; break;
                    case "ram_NumByteDaTrasm" : Valore = ram_NumByteDaTrasm; break;
                    case "ram_cont_errori_gsm" : Valore = ram_cont_errori_gsm; break;
                    case "ram_giro_completo" : Valore = ram_giro_completo; break;
                    case "ram_cmgr_num" : Valore = ram_cmgr_num; break;
                    case "ram_led_com" : Valore = ram_led_com; break;
                    case "ram_timer_bit" : Valore = ram_timer_bit; break;
                    case "ram_show_guasti_su_led" : Valore = ram_show_guasti_su_led; break;
                    case "ram_BufferAT_Tx" : Valore = ram_BufferAT_Tx; break;
                    case "ram_BufferAT_Rx" : Valore = ram_BufferAT_Rx; break;
                    case "ram_ptr_last_read" : Valore = ram_ptr_last_read; break;
                    case "ram_ptr_last_write" : Valore = ram_ptr_last_write; break;
                    case "ram_sms_user_buffer" : Valore = ram_sms_user_buffer; break;
                    case "ram_ptr_start_string" : Valore = ram_ptr_start_string; break;
                    case "ram_ptr_stop_string" : Valore = ram_ptr_stop_string; break;
                    case "ram_numXdevia" : Valore = ram_numXdevia; break;
                    case "ram_numXstatus" : Valore = ram_numXstatus; break;
                    case "ram_n_char_sms" : Valore = ram_n_char_sms; break;
                    case "ram_index_internal_sms" : Valore = ram_index_internal_sms; break;
                    case "ram_loc_option_req_credit" : Valore = ram_loc_option_req_credit; break;
                    case "ram_loc_param_req_credit" : Valore = ram_loc_param_req_credit; break;
                    case "ram_loc_param_survival" : Valore = ram_loc_param_survival; break;
                    case "ram_manda_piu_sms" : Valore = ram_manda_piu_sms; break;
                    case "ram_cnt_for_easyscan" : Valore = ram_cnt_for_easyscan; break;
                    case "ram_stato_macro_led" : Valore = ram_stato_macro_led; break;
                    case "ram_usb_manage_data" : Valore = ram_usb_manage_data; break;
                    case "ram_fast_timers" : Valore = ram_fast_timers; break;
                    case "ram_sys_timers" : Valore = ram_sys_timers; break;
                    case "ram_sec_timers" : Valore = ram_sec_timers; break;
                    case "ram_min_timers" : Valore = ram_min_timers; break;
                    case "ram_ore_timers" : Valore = ram_ore_timers; break;
                    case "ram_contatori" : Valore = ram_contatori; break;
                    // "ram_zones" returns 352, the same as "ram_walk_test_zones", not 10520, which
                    // is returned for "ram_ram_zones".
                    case "ram_zones" : Valore = ram_zones; break;
                    case "ram_term_onboard" : Valore = ram_term_onboard; break;
                    case "ram_uscite_monostabili" : Valore = ram_uscite_monostabili; break;
                    case "ram_f_tipo_term" : Valore = ram_f_tipo_term; break;
                    case "ram_aree_tastiere" : Valore = ram_aree_tastiere; break;
                    case "ram_aree_codici" : Valore = ram_aree_codici; break;
                    case "ram_aree_proxi" : Valore = ram_aree_proxi; break;
                    case "ram_chiavi_programmate" : Valore = ram_chiavi_programmate; break;
                    case "ram_prg_term_cent" : Valore = ram_prg_term_cent; break;
                    case "ram_prg_term_exp" : Valore = ram_prg_term_exp; break;
                    case "ram_prg_term_tast" : Valore = ram_prg_term_tast; break;
                    case "ram_zone_onboard" : Valore = ram_zone_onboard; break;
                    case "ram_out_add_on" : Valore = ram_out_add_on; break;
                    case "ram_out_add_off" : Valore = ram_out_add_off; break;
                    case "ram_aree_scenari" : Valore = ram_aree_scenari; break;
                    case "ram_f_term_validi" : Valore = ram_f_term_validi; break;
                    case "ram_options" : Valore = ram_options; break;
                    case "ram_n_squilli" : Valore = ram_n_squilli; break;
                    case "ram_res_all_index" : Valore = ram_res_all_index; break;
                    case "ram_rimuovi" : Valore = ram_rimuovi; break;
                    case "ram_prefix" : Valore = ram_prefix; break;
                    case "ram_gprs" : Valore = ram_gprs; break;
                    case "ram_gprs_flags" : Valore = ram_gprs_flags; break;
                    case "ram_gprs_buffer" : Valore = ram_gprs_buffer; break;
                    case "ram_automa_gprs_state" : Valore = ram_automa_gprs_state; break;
                    case "ram_automa_gprs_state_ret" : Valore = ram_automa_gprs_state_ret; break;
                    case "ram_automa_gprs_state_past" : Valore = ram_automa_gprs_state_past; break;
                    case "ram_server_fsm_state" : Valore = ram_server_fsm_state; break;
                    case "ram_client_fsm_state" : Valore = ram_client_fsm_state; break;
                    case "ram_client_fsm_routing" : Valore = ram_client_fsm_routing; break;
                    case "ram_client_error_cnt" : Valore = ram_client_error_cnt; break;
                    case "ram_client_timeout" : Valore = ram_client_timeout; break;
                    case "ram_gprs_error_state" : Valore = ram_gprs_error_state; break;
                    case "ram_gprs_error_state_old" : Valore = ram_gprs_error_state_old; break;
                    case "ram_gprs_error_restore" : Valore = ram_gprs_error_restore; break;
                    // "ram_ip" returns 11830, the same number as "ram_lunghezza_sia_ip".
                    case "ram_ip" : Valore = ram_ip; break;
                    // "ram_gprs_state" returns 18287, the same number as "ram_automa_gprs_state".
                    case "ram_gprs_state" : Valore = ram_gprs_state; break;
                    case "ram_gprs_packet" : Valore = ram_gprs_packet; break;
                    case "ram_gprs_connection_timeout" : Valore = ram_gprs_connection_timeout; break;
                    case "ram_sia_pos_num_seq" : Valore = ram_sia_pos_num_seq; break;
                    case "ram_buffer_sia_num_seq" : Valore = ram_buffer_sia_num_seq; break;
                    case "ram_sia_cnt_buffer_ip" : Valore = ram_sia_cnt_buffer_ip; break;
                    case "ram_sia_cnt_buffer_ip_data_ora" : Valore = ram_sia_cnt_buffer_ip_data_ora; break;
                    case "ram_sia_num_car" : Valore = ram_sia_num_car; break;
                    case "ram_sia_crc" : Valore = ram_sia_crc; break;
                    // "ram_char" returns 11831, the same number as "ram_num_char".
                    case "ram_char" : Valore = ram_char; break;
                    case "ram_secondi_cnt" : Valore = ram_secondi_cnt; break;
                    case "ram_wd_debug" : Valore = ram_wd_debug; break;
                    // "ram_dummy_byte" returns 10842, the same as "ram_bus_dummy_byte", while
                    // "df_dummy_byte" returns 84186.
                    case "ram_dummy_byte" : Valore = ram_dummy_byte; break;
                    // "ram_serial_number_prod_16" is the final case and returns 405. Any string
                    // not matched by this point leaves Valore at 0.
                    case "ram_serial_number_prod_16" : Valore = ram_serial_number_prod_16; break;
                    
}            
            // Valore is either the matched constant or the 0 it started with. No exception is
            // raised on any input, so getValue never signals a miss except by that 0.
            return Valore;
        }
    }
}
