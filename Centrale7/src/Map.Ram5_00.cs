/*
 * Fills a Map object's address fields for firmware 5.00. A switch on the panel model writes that
 * model's EEPROM and RAM addresses into Map's public fields. The code after the switch then sets
 * the addresses that are the same for all models, plus the table sizes. The Map constructor calls
 * this method when the firmware string starts with "5.0" and passes the model number through
 * unchanged. The sizes are computed from the general.* constants at call time, and
 * descrizioni_zone is copied from k_sw_str_zone. Both therefore depend on what the switch and
 * those constants hold at the moment of the call.
 */
namespace Centrale7
{
    partial class Map
    {
        /// <summary>
        /// Loads the panel map for the model given by Modello. Each case sets only that model's
        /// addresses, and the block after the switch runs for every model. There is no default
        /// case, so a value that matches no case leaves every model-specific field as it was before
        /// the call, while the shared fields are still overwritten.
        /// </summary>
        public void InizializzaRam_5_00(short Modello)
        {
            // The cases keep the same relative layout with different bases. For example,
            // eep_evt_periodico, eep_periodicita, eep_time_mess_on_kbd and eep_prg_macro sit at
            // +0, +4, +8 and +13 in every model (12775/12779/12783/12788 here,
            // 14518/14522/14526/14531 in SOLO_plus). When an address moves in one model, check
            // that its neighbours still keep these gaps.
            switch (Modello)
            {
                // Each case label is a CTIPO value cast to byte, and the short Modello is compared
                // against it after widening. A model number that is negative or above 255 can
                // never match, so it falls through to the shared block with no per-model addresses
                // set.
                case (byte)CTIPO.CTIPO_SP48:
                {
                    // eep_peppe_data, eep_cid_numbers and eep_icon_16x20 differ between models, so
                    // they cannot be moved into the shared block after the switch.
                    eep_peppe_data                      = 28832;
                    // eep_options (19) and eep_delay_fault_ac (18) have the same values in all
                    // four cases. They are still written inside each case, so moving one of them
                    // means editing four places.
                    eep_options                         = 19;
                    // eep_pin_codici is always eep_bus_baudrate + 1 in every case (9500/9501,
                    // 11161/11162, 19947/19948, 34565/34566), so the baud-rate setting takes one
                    // byte.
                    eep_bus_baudrate                    = 9500;
                    eep_delay_fault_ac                  = 18;
                    // eep_time_cnt changes per model (58131, 58149, 58142, 54378), while the RAM
                    // counter time_cnt is 3378 in all four cases.
                    eep_time_cnt                        = 58131;
                    time_cnt                            = 3378;
                    eep_evt_periodico                   = 12775;
                    eep_periodicita                     = 12779;
                    // eep_voice_vol is eep_time_mess_on_kbd + 2 in every case: 12783 + 2 = 12785 =
                    // 0x31F1 here, and 45832 + 2 = 45834 = 0xB30A in the 1024 layout. The hex
                    // triple therefore fills the bytes just below eep_prg_macro.
                    eep_time_mess_on_kbd                = 12783;
                    eep_pin_codici                      = 9501;
                    // The gap from eep_cid_numbers up to eep_peppe_data grows with the model: 160
                    // bytes here (28672 to 28832), 280 in the next case, 520 and 960 in the last
                    // two.
                    eep_cid_numbers                     = 28672;
                    // eep_icon_16x20 is 58896 in three cases and 57088 only in the 1024 layout.
                    eep_icon_16x20                      = 58896;
                    // eep_prg_aree sits below eep_bus_baudrate, and the gap grows per model: 78
                    // bytes here (9422 to 9500), then 109, 205 and 353.
                    eep_prg_aree                        = 9422;
                    eep_prg_mod_ins                     = 11989;
                    eep_prg_macro                       = 12788;
                    // eep_prg_codici is eep_pin_codici + 192 here and in the next case (9501 to
                    // 9693, 11162 to 11354). The gap is 312 and 612 in the two larger layouts.
                    eep_prg_codici                      = 9693;
                    eep_prg_chiavi                      = 11389;
                    // eep_prg_timers is eep_prg_term_onboard + 6 in every case (7656 to 7662 here,
                    // 30686 to 30692 in the 1024 layout). The on-board terminal table therefore
                    // has 6 bytes before the timers begin.
                    eep_prg_timers                      = 7662;
                    eep_prg_term_cent                   = 12715;
                    // From eep_prg_zones to eep_prg_terminals to eep_prg_term_onboard, the gaps
                    // are 180 and 120 bytes here. They are 360/240, 900/600 and 1800/1200 in the
                    // other cases, keeping a 3:2 ratio.
                    eep_prg_terminals                   = 7536;
                    eep_prg_term_onboard                = 7656;
                    eep_prg_zones                       = 7356;
                    eep_chiavi_abilitate                = 58051;
                    // The enable bytes keep a per-model pattern relative to eep_user_tast_enable.
                    // Here they are proxi at +1, code at +3 and timer at +7 (58078, 58079, 58081,
                    // 58085), and eep_chiavi_abilitate is 27 bytes below.
                    eep_user_code_enable                = 58081;
                    // eep_voice_vol, eep_supervisione_wls and eep_sensib_squillo are consecutive
                    // bytes in every model (0x31F1, 0x31F2, 0x31F3 here). They are written in hex,
                    // unlike most of the neighbouring settings.
                    eep_voice_vol                       = 0x31F1;
                    eep_user_timer_enable               = 58085;
                    // Telephone gain, line-loss delay, low-battery delay and the first add-on
                    // output are consecutive (12825 to 12828). eep_out_add_off is 16 bytes after
                    // eep_out_add_on, and eep_guasti_non_pronto follows 8 bytes later. The same
                    // spacing holds in every model.
                    eep_guadagno_telefonico             = 12825;
                    eep_supervisione_wls                = 0x31F2;
                    eep_ritardo_batt_bassa              = 12827;
                    eep_guasti_non_pronto               = 12852;
                    eep_out_add_on                      = 12828;
                    eep_out_add_off                     = 12844;
                    // eep_prg_term_cent is eep_pattern_sirena + 70 in every case (12645 to 12715
                    // here, 45314 to 45384 in the 1024 layout).
                    eep_pattern_sirena                  = 12645;
                    // eep_prg_termostato is 29760 in three cases and 98304 only in the 1024
                    // layout.
                    eep_prg_termostato                  = 29760;
                    // stato_timers_rt changes per model (3402, 3428, 3482, 3618). stato_guasti_rt
                    // is 8197 in all four cases.
                    stato_timers_rt                     = 3402;
                    stato_guasti_rt                     = 8197;
                    // eep_n_attempts, eep_n_messages and eep_eventi are consecutive (495, 496,
                    // 497), and eep_n_squilli (29) is one byte before eep_phone_number (30). All
                    // five values are the same in every case.
                    eep_eventi                          = 497;
                    eep_phone_number                    = 30;
                    eep_n_squilli                       = 29;
                    eep_n_attempts                      = 495;
                    eep_n_messages                      = 496;
                    // eep_equation_prg is eep_guasti_non_pronto + 3 in every case (12852 to 12855
                    // here, 45901 to 45904 in the 1024 layout).
                    eep_equation_prg                    = 12855;
                    // The log head is 4 bytes before the log events (61016 and 61020). The
                    // 1024_plus case keeps this gap at 102400 and 102404.
                    eep_count_log_head                  = 61016;
                    eep_logger_ev                       = 61020;
                    // The presence addresses are the same in all cases and sit back to back.
                    // Expanders start at 4 with 6 bytes (MAX_NUM_STRUCT_EXPANDER_PRESENTI),
                    // keypads start at 10 with 2 bytes, and sirens start at 12.
                    eep_tast_presenti                   = 10;
                    // From eep_prg_tastiere to eep_prg_proxi to eep_chiavi_serial, the gaps are
                    // 195 and 100 bytes here and in the next case. They are 390/200 and 585/300 in
                    // the two larger layouts.
                    eep_chiavi_serial                   = 12434;
                    // The missing-device addresses keep the same chain in every case: expanders at
                    // 3332 plus 6 bytes reach the keypads at 3338, and the keypads plus 2 bytes
                    // reach the sirens at 3340.
                    eep_tast_scomparse                  = 3338;
                    eep_tast_sabotate                   = 3366;
                    eep_tastiere_vocali                 = 3368;
                    eep_user_tast_enable                = 58078;
                    eep_exp_scomparsi                   = 3332;
                    eep_exp_sabotati                    = 3346;
                    eep_lett_scomparsi                  = 3328;
                    eep_lett_sabotati                   = 3352;
                    eep_sirene_presenti                 = 12;
                    eep_sirene_scomparsi                = 3340;
                    eep_sirene_sabotati                 = 3372;
                    eep_user_proxi_enable               = 58079;
                    eep_prg_tastiere                    = 12139;
                    eep_prg_proxi                       = 12334;
                    eep_lett_presenti                   = 0;
                    eep_exp_presenti                    = 4;
                    // eep_advanced_par (31952) is 48 bytes below eep_lingua_utente (32000) in
                    // three cases. In the 1024 layout they are 50432 and 65536.
                    eep_lingua_utente                   = 32000;
                    // The gap from eep_wls_pgm_data up to eep_evt_periodico is 20 bytes here
                    // (12755 to 12775). It is 40, 100 and 200 in the other cases.
                    eep_wls_pgm_data                    = 12755;
                    // The gap from eep_contatori up to eep_prg_sirena is 210 bytes in every case
                    // (13715 to 13925 here). That equals MAX_NUM_STRUCT_CONTATORI set after the
                    // switch.
                    eep_contatori                       = 13715;
                    // eep_temporizzatori is 380 bytes below eep_contatori in every case (13335 to
                    // 13715 here). That is room for 20 entries of 19 bytes, matching the 19-byte
                    // record used for MAX_NUM_STRUCT_TEMPORIZZATORI.
                    eep_temporizzatori                  = 13335;
                    eep_prg_sirena                      = 13925;

                    // The whole eep_sl block has the same values in every case.
                    // eep_sl_fat_messaggi (65536) and eep_sl_messaggi (65736) are above 0xFFFF, so
                    // they need storage wider than 16 bits.
                    eep_sl_LIMITE_CREDITO               = 4465;
                    // The three volume bytes at 4096, 4097 and 4098 match MAX_NUM_VOLUME = 3.
                    // Credit-request time, option and parameters follow at 4099, 4100 and 4101.
                    eep_sl_SIM900_volume_BALANCE        = 4096;
                    eep_sl_SIM900_volume_IN             = 4097;
                    eep_sl_SIM900_volume_OUT            = 4098;
                    eep_sl_SOS_auto_SMS                 = 5015;
                    eep_sl_TEMP_REQ_CREDIT              = 4099;
                    eep_sl_eventi                       = 4939;
                    eep_sl_factory_data                 = 10;
                    // eep_sl_messaggi is 200 bytes after eep_sl_fat_messaggi.
                    eep_sl_fat_messaggi                 = 65536;
                    eep_sl_indice_sms                   = 40960;
                    eep_sl_macro_sms                    = 32768;
                    eep_sl_messaggi                     = 65736;
                    eep_sl_n_attempts                   = 4468;
                    eep_sl_n_messages                   = 4469;
                    eep_sl_numero_telefonico            = 12288;
                    eep_sl_option_req_credit            = 4100;
                    eep_sl_opzioni_generiche            = 4467;
                    // eep_sl_param_req_credit at 4101 plus MAX_NUM_PAR_REQ_CREDITO (364) ends at
                    // 4465, exactly where eep_sl_LIMITE_CREDITO starts. Resizing one means moving
                    // the other.
                    eep_sl_param_req_credit             = 4101;
                    eep_sl_phone_number                 = 4474;
                    eep_sl_ricevi_deviati               = 4466;
                    eep_sl_rubo_spazio                  = 0;
                    eep_sl_tel_options                  = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY           = 5155;
                    eep_sl_apn_name                     = 61470;
                    eep_sl_user_apn                     = 61500;
                    eep_sl_pass_apn                     = 61530;
                    eep_sl_port                         = 61560;
                    eep_sl_domain_name                  = 61566;
                    eep_sl_user_name                    = 61666;
                    eep_sl_GSM_module_revision          = 12;
                    eep_sl_imei_code                    = 42;

                    // The k_sw_str_* values are the same for every model and go up in steps of 2,
                    // from 16404 to 16430. descrizioni_zone is copied from k_sw_str_zone after the
                    // switch.
                    k_sw_str_aree                       = 16404;
                    k_sw_str_chiavi                     = 16416;
                    k_sw_str_codici                     = 16408;
                    k_sw_str_expander                   = 16414;
                    k_sw_str_sirene                     = 16430;
                    k_sw_str_macro                      = 16426;
                    k_sw_str_mod_ins                    = 16420;
                    k_sw_str_numtel                     = 16418;
                    k_sw_str_proxi                      = 16410;
                    k_sw_str_rele                       = 16424;
                    k_sw_str_tastiere                   = 16412;
                    k_sw_str_timers                     = 16422;
                    k_sw_str_zone                       = 16406;

                    // The d_ and e_ addresses are identical in all four cases. d_frame_disp_addr
                    // (0xFEB0) is 0x20 bytes below mod_revision (0xFED0), which is set after the
                    // switch.
                    d_valori_letti                      = 0x04C4;
                    d_frame_disp_addr                   = 0xFEB0;
                    d_temperatura                       = 0x075A;

                    // e_valori_letti_WR_EX is 9 bytes below e_valori_letti (0x040D and 0x0416).
                    // var_prg_1 (1038 = 0x040E) falls between them.
                    e_valori_letti                      = 0x0416;
                    e_valori_letti_WR_EX                = 0x040D;

                    // These command codes (0x2000 to 0x2003) are the same in every case. They are
                    // sequential, one for each kind of status read.
                    com_read_stato_area                 = 0x2000;
                    com_read_tr_zone                    = 0x2001;
                    com_read_stato_zone1                = 0x2002;
                    com_read_stato_zone2                = 0x2003;
                    zone_analogiche                     = 0x0CD4;
                    eep_advanced_par                    = 31952;
                    eep_sensib_squillo                  = 0x31F3;
                    eep_ritardo_mancanza_linea          = 12826;
                    // kResetBus (0x4005) is next to mod_cent_disconnect (0x4004) and
                    // mod_cent_codice (0x4002) from the shared block. Only kResetBus is written
                    // inside the cases, with the same value in each.
                    kResetBus                           = 0x4005;
                    stato_centrale                      = 0x0D24;
                    var_prg_1                           = 1038;

                    // 0x251A is 9498, two bytes below eep_bus_baudrate (9500). In the other cases
                    // eep_exp_wireless sits 3, 4 and 7 bytes below the baud-rate byte.
                    eep_exp_wireless                    = 0x251A;
                    // arruolasensori, verificasensarruolati, tastiera_tipo and user_options have
                    // the same values in all four cases.
                    arruolasensori                      = 0x0400;
                    verificasensarruolati               = 0x0507;
                    // walk_test_zones, lettore_wls_sw and lettori_via_radio change per model, and
                    // so does their order. Here it is reader switch, radio readers, walk test; in
                    // the 1024 layout the walk test comes first. Code must not assume a fixed
                    // order among them.
                    walk_test_zones                     = 0x0D54;
                    tastiera_tipo                       = 0x0459;
                    lettore_wls_sw                      = 0x0D3A;
                    user_options                        = 0x0434;
                    lettori_via_radio                   = 0x0D50;

                    break;
                }

                // Everything this case does not assign keeps the value it had before the call,
                // exactly as in the other cases.
                case (byte)CTIPO.CTIPO_IPZERO320:
                {
                    // This is the SOLO_plus layout. It follows the same relative offsets as
                    // BAC_plus, but with a different base for each table.
                    eep_peppe_data          = 28952;
                    eep_options             = 19;
                    eep_bus_baudrate        = 11161;
                    eep_delay_fault_ac      = 18;
                    eep_time_cnt            = 58149;
                    time_cnt                = 3378;
                    eep_evt_periodico       = 14518;
                    eep_periodicita         = 14522;
                    eep_time_mess_on_kbd    = 14526;
                    eep_pin_codici          = 11162;
                    eep_cid_numbers         = 28672;
                    eep_icon_16x20          = 58896;
                    eep_prg_aree            = 11052;
                    eep_prg_mod_ins         = 13682;
                    eep_prg_macro           = 14531;
                    eep_prg_codici          = 11354;
                    eep_prg_chiavi          = 13082;
                    eep_prg_timers          = 9292;
                    eep_prg_term_cent       = 14408;
                    eep_prg_terminals       = 9046;
                    eep_prg_term_onboard    = 9286;
                    eep_prg_zones           = 8686;
                    eep_chiavi_abilitate    = 58058;
                    eep_user_code_enable    = 58088;
                    // 0x38C0 is 14528, which is eep_time_mess_on_kbd (14526) + 2, the same offset
                    // as in the first case.
                    eep_voice_vol               = 0x38C0;
                    eep_user_timer_enable       = 58092;
                    eep_guadagno_telefonico     = 14568;
                    eep_supervisione_wls        = 0x38C1;
                    eep_ritardo_batt_bassa      = 14570;
                    eep_guasti_non_pronto       = 14595;
                    eep_out_add_on              = 14571;
                    eep_out_add_off             = 14587;
                    eep_pattern_sirena          = 14338;
                    eep_prg_termostato          = 29760;
                    // stato_timers_rt is 3428 here against 3402 in the first case. The status
                    // addresses from 3328 to 3372 do not move.
                    stato_timers_rt             = 3428;
                    stato_guasti_rt             = 8197;
                    eep_eventi                  = 497;
                    eep_phone_number            = 30;
                    eep_n_squilli               = 29;
                    eep_n_attempts              = 495;
                    eep_n_messages              = 496;
                    eep_equation_prg            = 14598;
                    eep_count_log_head          = 61016;
                    eep_logger_ev               = 61020;
                    eep_tast_presenti           = 10;
                    eep_chiavi_serial           = 14127;
                    eep_tast_scomparse          = 3338;
                    eep_tast_sabotate           = 3366;
                    eep_tastiere_vocali         = 3368;
                    // The enable offsets match the first case: tast 58085, proxi +1, code +3,
                    // timer +7. eep_chiavi_abilitate is again 27 bytes below.
                    eep_user_tast_enable        = 58085;
                    eep_exp_scomparsi           = 3332;
                    eep_exp_sabotati            = 3346;
                    eep_lett_scomparsi          = 3328;
                    eep_lett_sabotati           = 3352;
                    eep_sirene_presenti         = 12;
                    eep_sirene_scomparsi        = 3340;
                    eep_sirene_sabotati         = 3372;
                    eep_user_proxi_enable       = 58086;
                    eep_prg_tastiere            = 13832;
                    eep_prg_proxi               = 14027;
                    eep_lett_presenti           = 0;
                    eep_exp_presenti            = 4;
                    eep_lingua_utente           = 32000;
                    eep_wls_pgm_data            = 14478;
                    eep_contatori               = 15458;
                    eep_temporizzatori          = 15078;
                    eep_prg_sirena              = 15668;

                    eep_sl_LIMITE_CREDITO               = 4465;
                    eep_sl_SIM900_volume_BALANCE        = 4096;
                    eep_sl_SIM900_volume_IN             = 4097;
                    eep_sl_SIM900_volume_OUT            = 4098;
                    eep_sl_SOS_auto_SMS                 = 5015;
                    eep_sl_TEMP_REQ_CREDIT              = 4099;
                    eep_sl_eventi                       = 4939;
                    eep_sl_factory_data                 = 10;
                    eep_sl_fat_messaggi                 = 65536;
                    eep_sl_indice_sms                   = 40960;
                    eep_sl_macro_sms                    = 32768;
                    eep_sl_messaggi                     = 65736;
                    eep_sl_n_attempts                   = 4468;
                    eep_sl_n_messages                   = 4469;
                    eep_sl_numero_telefonico            = 12288;
                    eep_sl_option_req_credit            = 4100;
                    eep_sl_opzioni_generiche            = 4467;
                    eep_sl_param_req_credit             = 4101;
                    eep_sl_phone_number                 = 4474;
                    eep_sl_ricevi_deviati               = 4466;
                    eep_sl_rubo_spazio                  = 0;
                    eep_sl_tel_options                  = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY           = 5155;
                    eep_sl_apn_name                     = 61470;
                    eep_sl_user_apn                     = 61500;
                    eep_sl_pass_apn                     = 61530;
                    eep_sl_port                         = 61560;
                    eep_sl_domain_name                  = 61566;
                    eep_sl_user_name                    = 61666;
                    eep_sl_GSM_module_revision          = 12;
                    eep_sl_imei_code                    = 42;

                    k_sw_str_aree                       = 16404;
                    k_sw_str_chiavi                     = 16416;
                    k_sw_str_codici                     = 16408;
                    k_sw_str_expander                   = 16414;
                    k_sw_str_sirene                     = 16430;
                    k_sw_str_macro                      = 16426;
                    k_sw_str_mod_ins                    = 16420;
                    k_sw_str_numtel                     = 16418;
                    k_sw_str_proxi                      = 16410;
                    k_sw_str_rele                       = 16424;
                    k_sw_str_tastiere                   = 16412;
                    k_sw_str_timers                     = 16422;
                    k_sw_str_zone                       = 16406;

                    d_valori_letti              = 0x04C4;
                    d_frame_disp_addr           = 0xFEB0;
                    d_temperatura               = 0x075A;

                    e_valori_letti              = 0x0416;
                    e_valori_letti_WR_EX        = 0x040D;

                    com_read_stato_area         = 0x2000;
                    com_read_tr_zone            = 0x2001;
                    com_read_stato_zone1        = 0x2002;
                    com_read_stato_zone2        = 0x2003;
                    // 0x0CD4 to 0x0CF7 inclusive is 0x23 + 1 = 36 bytes, which is one per analog
                    // value.
                    zone_analogiche             = 0x0CD4;   // 36 valori analogici [0x0CD4, 0x0CF7] con valore = bit "combinati"
                    eep_advanced_par            = 31952;
                    eep_sensib_squillo          = 0x38C2;
                    eep_ritardo_mancanza_linea  = 14569;
                    kResetBus                   = 0x4005;
                    stato_centrale              = 0x0D24;
                    var_prg_1                   = 1038;
                    // 0x2B96 is 11158, three bytes below eep_bus_baudrate (11161).
                    eep_exp_wireless            = 0x2B96;
                    arruolasensori              = 0x0400;
                    verificasensarruolati       = 0x0507;
                    // In this case the order is reader switch 0x0D51, walk test 0x0D5E, radio
                    // readers 0x0D6A.
                    walk_test_zones             = 0x0D5E;
                    tastiera_tipo               = 0x0459;
                    lettore_wls_sw              = 0x0D51;
                    user_options                = 0x0434;
                    lettori_via_radio           = 0x0D6A;

                    break;
                }

                case (byte)CTIPO.CTIPO_IPZERO640:
                {
                    // This is the _512_plus layout. Only the per-model addresses change; the
                    // eep_sl and k_sw_str blocks stay the same.
                    eep_peppe_data          = 49672;
                    eep_options             = 19;
                    eep_bus_baudrate        = 19947;
                    eep_delay_fault_ac      = 18;
                    eep_time_cnt            = 58142;
                    time_cnt                = 3378;
                    eep_evt_periodico       = 26023;
                    eep_periodicita         = 26027;
                    eep_time_mess_on_kbd    = 26031;
                    eep_pin_codici          = 19948;
                    eep_cid_numbers         = 49152;
                    eep_icon_16x20          = 58896;
                    eep_prg_aree            = 19742;
                    eep_prg_mod_ins         = 24476;
                    eep_prg_macro           = 26036;
                    eep_prg_codici          = 20260;
                    eep_prg_chiavi          = 23276;
                    eep_prg_timers          = 17982;
                    eep_prg_term_cent       = 25793;
                    eep_prg_terminals       = 17376;
                    eep_prg_term_onboard    = 17976;
                    eep_prg_zones           = 16476;
                    // eep_chiavi_abilitate (57963) is lower than in the two smaller layouts, even
                    // though most tables here sit at higher addresses.
                    eep_chiavi_abilitate    = 57963;
                    eep_user_code_enable    = 58021;
                    // 0x65B1 is 26033, which is eep_time_mess_on_kbd (26031) + 2.
                    eep_voice_vol               = 0x65B1;
                    eep_user_timer_enable       = 58028;
                    eep_guadagno_telefonico     = 26073;
                    eep_supervisione_wls        = 0x65B2;
                    eep_ritardo_batt_bassa      = 26075;
                    eep_guasti_non_pronto       = 26100;
                    eep_out_add_on              = 26076;
                    eep_out_add_off             = 26092;
                    eep_pattern_sirena          = 25723;
                    eep_prg_termostato          = 29760;
                    stato_timers_rt             = 3482;
                    stato_guasti_rt             = 8197;
                    eep_eventi                  = 497;
                    eep_phone_number            = 30;
                    eep_n_squilli               = 29;
                    eep_n_attempts              = 495;
                    eep_n_messages              = 496;
                    eep_equation_prg            = 26103;
                    eep_count_log_head          = 61016;
                    eep_logger_ev               = 61020;
                    eep_tast_presenti           = 10;
                    eep_chiavi_serial           = 25306;
                    eep_tast_scomparse          = 3338;
                    eep_tast_sabotate           = 3366;
                    eep_tastiere_vocali         = 3368;
                    // The enable offsets differ from the first two cases. Proxi is at +2, code at
                    // +5 and timer at +12 from 58016, and eep_chiavi_abilitate is 53 bytes below.
                    eep_user_tast_enable        = 58016;
                    eep_exp_scomparsi           = 3332;
                    eep_exp_sabotati            = 3346;
                    eep_lett_scomparsi          = 3328;
                    eep_lett_sabotati           = 3352;
                    eep_sirene_presenti         = 12;
                    eep_sirene_scomparsi        = 3340;
                    eep_sirene_sabotati         = 3372;
                    eep_user_proxi_enable       = 58018;
                    eep_prg_tastiere            = 24716;
                    eep_prg_proxi               = 25106;
                    eep_lett_presenti           = 0;
                    eep_exp_presenti            = 4;
                    eep_lingua_utente           = 32000;
                    eep_wls_pgm_data            = 25923;
                    eep_contatori               = 27923;
                    eep_temporizzatori          = 27543;
                    eep_prg_sirena              = 28133;

                    eep_sl_LIMITE_CREDITO               = 4465;
                    eep_sl_SIM900_volume_BALANCE        = 4096;
                    eep_sl_SIM900_volume_IN             = 4097;
                    eep_sl_SIM900_volume_OUT            = 4098;
                    eep_sl_SOS_auto_SMS                 = 5015;
                    eep_sl_TEMP_REQ_CREDIT              = 4099;
                    eep_sl_eventi                       = 4939;
                    eep_sl_factory_data                 = 10;
                    eep_sl_fat_messaggi                 = 65536;
                    eep_sl_indice_sms                   = 40960;
                    eep_sl_macro_sms                    = 32768;
                    eep_sl_messaggi                     = 65736;
                    eep_sl_n_attempts                   = 4468;
                    eep_sl_n_messages                   = 4469;
                    eep_sl_numero_telefonico            = 12288;
                    eep_sl_option_req_credit            = 4100;
                    eep_sl_opzioni_generiche            = 4467;
                    eep_sl_param_req_credit             = 4101;
                    eep_sl_phone_number                 = 4474;
                    eep_sl_ricevi_deviati               = 4466;
                    eep_sl_rubo_spazio                  = 0;
                    eep_sl_tel_options                  = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY           = 5155;
                    eep_sl_apn_name                     = 61470;
                    eep_sl_user_apn                     = 61500;
                    eep_sl_pass_apn                     = 61530;
                    eep_sl_port                         = 61560;
                    eep_sl_domain_name                  = 61566;
                    eep_sl_user_name                    = 61666;
                    eep_sl_GSM_module_revision          = 12;
                    eep_sl_imei_code                    = 42;

                    k_sw_str_aree               = 16404;
                    k_sw_str_chiavi             = 16416;
                    k_sw_str_codici             = 16408;
                    k_sw_str_expander           = 16414;
                    k_sw_str_sirene             = 16430;
                    k_sw_str_macro              = 16426;
                    k_sw_str_mod_ins            = 16420;
                    k_sw_str_numtel             = 16418;
                    k_sw_str_proxi              = 16410;
                    k_sw_str_rele               = 16424;
                    k_sw_str_tastiere           = 16412;
                    k_sw_str_timers             = 16422;
                    k_sw_str_zone               = 16406;

                    d_valori_letti              = 0x04C4;
                    d_frame_disp_addr           = 0xFEB0;
                    d_temperatura               = 0x075A;

                    e_valori_letti              = 0x0416;
                    e_valori_letti_WR_EX        = 0x040D;

                    com_read_stato_area         = 0x2000;
                    com_read_tr_zone            = 0x2001;
                    com_read_stato_zone1        = 0x2002;
                    com_read_stato_zone2        = 0x2003;
                    zone_analogiche             = 0x0CD4;   // 36 valori analogici [0x0CD4, 0x0CF7] con valore = bit "combinati"
                    eep_advanced_par            = 31952;
                    eep_sensib_squillo          = 0x65B3;
                    eep_ritardo_mancanza_linea  = 26074;
                    kResetBus                   = 0x4005;
                    stato_centrale              = 0x0D24;
                    var_prg_1                   = 1038;
                    // 0x4DE7 is 19943, four bytes below eep_bus_baudrate (19947).
                    eep_exp_wireless            = 0x4DE7;
                    arruolasensori              = 0x0400;
                    verificasensarruolati       = 0x0507;
                    walk_test_zones             = 0x0DA2;
                    tastiera_tipo               = 0x0459;
                    lettore_wls_sw              = 0x0D94;
                    user_options                = 0x0434;
                    lettori_via_radio           = 0x0DAF;

                    break;
                }

                case (byte)CTIPO.CTIPO_IPZERO1280:
                {
                    // This is the _1024_plus layout. Several addresses here go beyond 0xFFFF
                    // (eep_prg_termostato 98304, eep_count_log_head 102400, eep_lingua_utente
                    // 65536), so any field or protocol that carries them must handle more than 16
                    // bits.
                    eep_peppe_data          = 56896;
                    eep_options             = 19;
                    eep_bus_baudrate        = 34565;
                    eep_delay_fault_ac      = 18;
                    // eep_time_cnt (54378) and the enable bytes (54087 to 54185) sit lower here
                    // than in the other three cases.
                    eep_time_cnt            = 54378;
                    time_cnt                = 3378;
                    eep_evt_periodico       = 45824;
                    eep_periodicita         = 45828;
                    eep_time_mess_on_kbd    = 45832;
                    eep_pin_codici          = 34566;
                    eep_cid_numbers         = 55936;
                    eep_icon_16x20          = 57088;
                    eep_prg_aree            = 34212;
                    eep_prg_mod_ins         = 43506;
                    eep_prg_macro           = 45837;
                    eep_prg_codici          = 35178;
                    eep_prg_chiavi          = 41706;
                    eep_prg_timers          = 30692;
                    eep_prg_term_cent       = 45384;
                    eep_prg_terminals       = 29486;
                    eep_prg_term_onboard    = 30686;
                    eep_prg_zones           = 27686;
                    eep_chiavi_abilitate    = 54087;
                    eep_user_code_enable    = 54172;
                    // 0xB30A is 45834, which is eep_time_mess_on_kbd (45832) + 2.
                    eep_voice_vol               = 0xB30A;
                    eep_user_timer_enable       = 54185;
                    eep_guadagno_telefonico     = 45874;
                    eep_supervisione_wls        = 0xB30B;
                    eep_ritardo_batt_bassa      = 45876;
                    eep_guasti_non_pronto       = 45901;
                    eep_out_add_on              = 45877;
                    eep_out_add_off             = 45893;
                    eep_pattern_sirena          = 45314;
                    eep_prg_termostato          = 98304;
                    stato_timers_rt             = 3618;
                    stato_guasti_rt             = 8197;
                    eep_eventi                  = 497;
                    eep_phone_number            = 30;
                    eep_n_squilli               = 29;
                    eep_n_attempts              = 495;
                    eep_n_messages              = 496;
                    eep_equation_prg            = 45904;
                    eep_count_log_head          = 102400;
                    eep_logger_ev               = 102404;
                    eep_tast_presenti           = 10;
                    eep_chiavi_serial           = 44691;
                    eep_tast_scomparse          = 3338;
                    eep_tast_sabotate           = 3366;
                    eep_tastiere_vocali         = 3368;
                    // The enable offsets here are proxi +2, code +6 and timer +19 from 54166.
                    // eep_chiavi_abilitate is 79 bytes below.
                    eep_user_tast_enable        = 54166;
                    eep_exp_scomparsi           = 3332;
                    eep_exp_sabotati            = 3346;
                    eep_lett_scomparsi          = 3328;
                    eep_lett_sabotati           = 3352;
                    eep_sirene_presenti         = 12;
                    eep_sirene_scomparsi        = 3340;
                    eep_sirene_sabotati         = 3372;
                    eep_user_proxi_enable       = 54168;
                    eep_prg_tastiere            = 43806;
                    eep_prg_proxi               = 44391;
                    eep_lett_presenti           = 0;
                    eep_exp_presenti            = 4;
                    eep_lingua_utente           = 65536;
                    eep_wls_pgm_data            = 45624;
                    eep_contatori               = 48684;
                    eep_temporizzatori          = 48304;
                    eep_prg_sirena              = 48894;

                    eep_sl_LIMITE_CREDITO               = 4465;
                    eep_sl_SIM900_volume_BALANCE        = 4096;
                    eep_sl_SIM900_volume_IN             = 4097;
                    eep_sl_SIM900_volume_OUT            = 4098;
                    eep_sl_SOS_auto_SMS                 = 5015;
                    eep_sl_TEMP_REQ_CREDIT              = 4099;
                    eep_sl_eventi                       = 4939;
                    eep_sl_factory_data                 = 10;
                    eep_sl_fat_messaggi                 = 65536;
                    eep_sl_indice_sms                   = 40960;
                    eep_sl_macro_sms                    = 32768;
                    eep_sl_messaggi                     = 65736;
                    eep_sl_n_attempts                   = 4468;
                    eep_sl_n_messages                   = 4469;
                    eep_sl_numero_telefonico            = 12288;
                    eep_sl_option_req_credit            = 4100;
                    eep_sl_opzioni_generiche            = 4467;
                    eep_sl_param_req_credit             = 4101;
                    eep_sl_phone_number                 = 4474;
                    eep_sl_ricevi_deviati               = 4466;
                    eep_sl_rubo_spazio                  = 0;
                    eep_sl_tel_options                  = 4470;
                    eep_sl_TEMP_RIT_EMERGENCY           = 5155;
                    eep_sl_apn_name                     = 61470;
                    eep_sl_user_apn                     = 61500;
                    eep_sl_pass_apn                     = 61530;
                    eep_sl_port                         = 61560;
                    eep_sl_domain_name                  = 61566;
                    eep_sl_user_name                    = 61666;
                    eep_sl_GSM_module_revision          = 12;
                    eep_sl_imei_code                    = 42;

                    k_sw_str_aree               = 16404;
                    k_sw_str_chiavi             = 16416;
                    k_sw_str_codici             = 16408;
                    k_sw_str_expander           = 16414;
                    k_sw_str_sirene             = 16430;
                    k_sw_str_macro              = 16426;
                    k_sw_str_mod_ins            = 16420;
                    k_sw_str_numtel             = 16418;
                    k_sw_str_proxi              = 16410;
                    k_sw_str_rele               = 16424;
                    k_sw_str_tastiere           = 16412;
                    k_sw_str_timers             = 16422;
                    k_sw_str_zone               = 16406;

                    d_valori_letti              = 0x04C4;
                    d_frame_disp_addr           = 0xFEB0;
                    d_temperatura               = 0x075A;

                    e_valori_letti              = 0x0416;
                    e_valori_letti_WR_EX        = 0x040D;

                    com_read_stato_area         = 0x2000;
                    com_read_tr_zone            = 0x2001;
                    com_read_stato_zone1        = 0x2002;
                    com_read_stato_zone2        = 0x2003;
                    zone_analogiche             = 0x0CD4;   // 36 valori analogici [0x0CD4, 0x0CF7] con valore = bit "combinati"
                    // eep_advanced_par is 50432 only in this model; the other three cases use
                    // 31952.
                    eep_advanced_par            = 50432;
                    eep_sensib_squillo          = 0xB30C;
                    eep_ritardo_mancanza_linea  = 45875;
                    kResetBus                   = 0x4005;
                    stato_centrale              = 0x0D24;
                    var_prg_1                   = 1038;
                    // 0x86FE is 34558, seven bytes below eep_bus_baudrate (34565).
                    eep_exp_wireless            = 0x86FE;
                    arruolasensori              = 0x0400;
                    verificasensarruolati       = 0x0507; 
                    // Here the walk test (0x0DFE) comes before the reader switch (0x0E15) and the
                    // radio readers (0x0E1C).
                    walk_test_zones             = 0x0DFE;
                    tastiera_tipo               = 0x0459;
                    lettore_wls_sw              = 0x0E15;
                    user_options                = 0x0434;
                    lettori_via_radio           = 0x0E1C;

                    break;
                }
            }

            // IN QUESTI INDIRIZZI TUTTE LE CENTRALI SONO UGUALI, INDIPENDENTEMENTE DAL MODELLO
            mod_tel_buffer = 0x0A08;                    // bufferone dati verso modem telefonico (220 byte)
            // The addresses from here to the end of the method are set after the switch, so they
            // are applied the same way whichever case ran, including when no case matched.
            mod_dato_a = 0x900;                         // dato a dei telefoni (struct 6 x categorie collegatura tel.). 
            // mod_num_opzioni (0xA5E) is 4 bytes above mod_status_frame (0xA5A), and
            // mod_num_squilli and mod_sens_squillo follow at 0xA62 and 0xA63.
            mod_status_frame = 0xA5A;                   // struttura dei controlli inerenti all'invio dati al tel.

            mod_cent_disconnect = 0x4004;               // uno qualsiasi dei terminali remoti puo' combattere per la chiusura del tel. qui.
            mod_cent_codice = 0x4002;

            mod_num_squilli = 0xA62;                    // numero squilli per risposta automatica
            mod_sens_squillo = 0xA63;
            mod_num_opzioni = 0xA5E;

            // The 12-character length matches MAX_STRUCT_REVISION = 12 set further down.
            mod_revision = 0xFED0;                      // 12 char codice revisione con attributi protetto+nascosto+protetto_da_scrittura

            // The receiver tables sit in increasing order: associations at 36864, sensors at
            // 38912, keys at 40412 and extras at 40812. Their sizes are set further down by the
            // MAX_NUM_PRG_*_RICEVITORE values.
            prova_pattern_sirena = 0x116;
            prg_chiavi_ricevitore = 40412;
            // The sensor table at 38912 plus MAX_NUM_PRG_SENSORI_RICEVITORE (1500) ends at 40412,
            // exactly where the key table starts.
            prg_sensori_ricevitore = 38912;
            prg_associazioni_terminali_ricevitore = 36864;
            // The extras start 400 bytes after the keys (40412 to 40812). With 4 bytes per key,
            // the two tables stay apart only while general.MAX_NUM_CHIAVI is at most 100.
            prg_extra_ricevitore = 40812;
            // Each MAX_NUM_STRUCT_* value is a table length in bytes, worked out as the number of
            // records times the bytes per record. All of these depend on the general.* constants,
            // which are read when this method runs.
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // The macro size is taken directly from general.MAX_NUM_MACRO, with no per-record
            // multiplier, unlike the lines around it.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The presence, missing, tampered, cloned and activated sizes from here down are fixed
            // at 2 or 6 and do not depend on general.* or on the model.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;   // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;          // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;   // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;    // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;   // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            MAX_NUM_STRUCT_PROXI_PRESENTI = 6;  // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 6; // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_PROXI_SABOTATI = 6;// ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_PROXI_CLONATI = 6;   // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 6;  // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 6;   // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 6;  // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 6; // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 6;    // ON_BOARD_ALTE + ON_BOARD_BASSE + ON_BOARD_ESPUNTO + 3 expander
            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2; // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;    // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;     // ON_BOARD_ALTE + ON_BOARD_BASSE
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;  // ON_BOARD_ALTE + ON_BOARD_BASSE
            // The temporizzatori use 19 bytes per entry, and each siren uses 40 bytes for its LED
            // data. Both are fixed here, not taken from general.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            // 210 equals the gap from eep_contatori to eep_prg_sirena in all four cases.
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;
            // Each description is 16 bytes per item. For example, MAX_NUM_PARTIZIONI = 8 would
            // give 128 bytes of area descriptions.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            // Zone descriptions are sized by logical terminals, so a change in
            // general.MAX_NUM_TERMINALI_LOGICI also changes MAX_NUM_WLS_PGM_DATA below.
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
            // 48 bytes is three 16-byte descriptions, and this value does not follow any general.*
            // count.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;

            // One bit per device, rounded up with one spare byte. For example, 16 readers give 16
            // / 8 + 1 = 3 bytes, and 12 readers give 12 / 8 + 1 = 2 bytes. Integer division drops
            // the remainder, which is why the + 1 is needed.
            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // Two bytes of wireless programming data per logical terminal.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;

            // Each key takes 4 bytes both in the receiver key table and in the key serial table
            // (see MAX_NUM_CHIAVI_SERIAL below).
            MAX_NUM_PRG_CHIAVI_RICEVITORE = 4 * general.MAX_NUM_CHIAVI;
            // 1500 exactly fills the space from prg_sensori_ricevitore (38912) to
            // prg_chiavi_ricevitore (40412).
            MAX_NUM_PRG_SENSORI_RICEVITORE = 1500;
            // The association table at 36864 plus 150 ends at 37014, well below the sensor table
            // at 38912.
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            MAX_NUM_PRG_EXTRA_RICEVITORE = 7;
            // Questa v_descrizioni_zone l'ho messa perche' in diversi punti del programma chiamo questa variabile per 
            // accedere alla locazione speciale di k_sw_str_zone in txt_index.xml. Logicamente, se si modificasse quella 
            // locazione in txt_index.xml non andrebbe piu' bene e sarei costretto a cambiare tutti i modelli del programma chiamando comunque 
            // la nuova variabile "descrizioni zone", minimizzando quindi i punti da mettere a posto.
            // Non l'ho messa per i ricevitori n.f. perche' per essi uso una variabile locale (v_descrizioni_zone_ricevitore_nfc)
            descrizioni_zone = k_sw_str_zone;

            MAX_STRUCT_REVISION = 12;
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            // 364 is the span from eep_sl_param_req_credit (4101) up to eep_sl_LIMITE_CREDITO
            // (4465).
            MAX_NUM_PAR_REQ_CREDITO = 364;
            // Option and parameters for the credit request sit at 4100 and 4101, so this single
            // byte ends where the parameters begin.
            MAX_NUM_OPT_REQ_CREDITO = 1; 
            // These sizes are fixed for every model. The APN, user and password fields are 30
            // bytes each and match the spacing of their addresses (61470, 61500, 61530). The port
            // field is 6 bytes, the domain name 100 bytes and the user name 16 bytes, matching
            // 61560, 61566 and 61666.
            MAX_NUM_STRUCT_SMS = 7000;  //EEP_SL_size_MESSAGE_TABLE
            MAX_NUM_NUMTEL_SL = 4600;   //EEP_SL_size_NUMTEL_TABLE_GSM - EEP_SL_size_NUMTEL_TABLE_GSM_C
            // 912 bytes of SMS macros start at eep_sl_macro_sms (32768).
            MAX_NUM_MACRO_SL = 912;
            MAX_NUM_VOLUME = 3;         // numero di volumi differenti, VOL_LOW, VOL_MED, VOL_HIGH
            // This uses the same 4 bytes per key as MAX_NUM_PRG_CHIAVI_RICEVITORE, so the two
            // sizes change together with general.MAX_NUM_CHIAVI.
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            // 48 bytes for each programmable item.
            MAX_NUM_EVENTI_PROGRAMMABILI = 48 * general.MAX_NUM_PROGRAMMABILE;

            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            // The user name (16 bytes from 61666) ends at 61682, the top of the eep_sl connection
            // fields.
            MAX_EEP_SL_USER_NAME = 16;
        }
    }
}
