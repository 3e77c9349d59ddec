/*
 * Fills the integer location fields of Map for one of four panel models, chosen by Modello. The
 * switch assigns the fields whose values depend on the model, one case per model. The code after
 * the switch runs on every call. It sets the mod_* values that are the same for all models. It
 * derives the MAX_NUM_* sizes from the counts in general. Nothing here clears a field first, so a
 * field keeps its earlier value unless the selected case or the common tail assigns it.
 */
using Centrale5;

namespace Centrale5
{
    partial class Map
    {
      /// <summary>
      /// Modello picks one of the layouts 0, 1, 2 or 3. Any other value matches no case, so every
      /// model-specific field keeps its previous value and only the assignments after the switch
      /// take effect.
      /// </summary>
      public void InizializzaRam_2_10(short Modello)
      {
        switch (Modello)
        {
          // Model 3 shares several values with model 0 (eep_icon_16x20 33280, eep_logger_ev 30464,
          // eep_lingua_utente 9472, eep_advanced_par 9248) but places its programming block lower,
          // e.g. eep_prg_aree 4566 here against 5446 for model 0.
          case 3:
            {    
              // eep_peppe_data, eep_options, eep_cid_numbers, eep_eventi, eep_phone_number and the
              // three *_presenti values get the same numbers in all four cases, so a change to any
              // of them has to be repeated in every case.
              eep_peppe_data    =       0; // 8 byte
              eep_options =     12; // 8 byte
              eep_bus_baudrate  =  7687;
              eep_delay_fault_ac=  7680;
              eep_time_cnt      = 32816;
              time_cnt          =  3354;
              // In every model eep_periodicita is 4 above eep_evt_periodico and eep_prg_macro is 2
              // above eep_periodicita (7638, 7642, 7644 here; 27726, 27730, 27732 for model 2), so
              // these three shift together when a layout is edited.
              eep_evt_periodico =  7638;
              eep_periodicita   =  7642;
              eep_time_mess_on_kbd=  7895;
              eep_pin_codici    =  4636;
              eep_cid_numbers   = 0;
              eep_icon_16x20    = 33280; // 16 icone

              eep_prg_aree      =  4566;
              eep_prg_mod_ins   =  7124;
              eep_prg_macro     =  7644;
              eep_prg_codici    =  4828;
              eep_prg_chiavi    =  6524;
              eep_prg_timers    =  3886;
              eep_prg_term_cent =  7578;
              eep_prg_terminals =  3760;
              eep_prg_term_onboard =  3880;
              eep_prg_zones     =  3600;

              eep_chiavi_abilitate=  32867;
              eep_user_code_enable=  32778;
              // eep_voice_vol, eep_supervisione_wls, eep_sensib_squillo and
              // eep_guadagno_telefonico take four consecutive values in that order in every model
              // (7897 to 7900 here, 28396 to 28399 for model 2); eep_sensib_squillo is assigned
              // further down, beside eep_advanced_par.
              eep_voice_vol       =  7897;
              eep_user_timer_enable=  32782;
              eep_guadagno_telefonico= 7900;
              eep_supervisione_wls= 7898;

              // stato_timers_rt depends on the model (3378, 3404, 3458, 3600), while
              // stato_guasti_rt just below is 8197 in all four cases.
              stato_timers_rt     =  3378;     
              // redirect
              stato_guasti_rt     =  8197; // su scheda 3355           
              // fine redirect

              eep_eventi        =   312;
              eep_phone_number  =    22;
              eep_n_squilli     =  7681;
              eep_count_log_head= 32825;
              eep_logger_ev     = 30464;

              eep_tast_presenti     =    10; 
              // The scomparse, sabotate and clonati locations for tastiere, expander and lettori
              // are identical for models 3, 0 and 1; model 2 uses each of them plus 16, for
              // example 3316 becomes 3332.
              eep_tast_scomparse    =  3316;
              eep_tast_sabotate     =  3348;
              eep_user_tast_enable  = 32874;

              eep_exp_scomparsi  =  3310;
              eep_exp_sabotati   =  3318;
              eep_exp_clonati    =  3324;

              eep_lett_scomparsi =  3306;
              eep_lett_sabotati  =  3330;
              eep_lett_clonati   =  3334;
              eep_user_proxi_enable= 32776;
              eep_prg_tastiere    =  7688;
              eep_prg_proxi       =  7274;
              eep_lett_presenti   =     0;
              eep_exp_presenti    =     4;
              
              eep_lingua_utente   =  9472;

              eep_wls_pgm_data    =  7618;

              // descrizioni_aree, every k_sw_str_* value and the d_, e_, com_read_ and kResetBus
              // values below are the same in all four cases, so only eep_ and runtime status
              // fields actually vary by model in this block.
              descrizioni_aree    =  25984;

              k_sw_str_aree       =  16404; // 25200 NUM_MODI_INS + NUM_AREE + CRC = 183+ 4+ 2 = 189
              k_sw_str_chiavi     =  16416;
              k_sw_str_codici     =  16408; // + 8192 (su scheda 0)
              k_sw_str_expander   =  16414;
              k_sw_str_macro      =  16426;
              k_sw_str_mod_ins    =  16420;  // modi_instabilimento_rt
              k_sw_str_numtel     =  16418;
              k_sw_str_proxi      =  16410; // 2*256 = 512 prox + CRC
              k_sw_str_rele       =  16424; // rele_out_rt
              k_sw_str_tastiere   =  16412; // 128 tast
              k_sw_str_timers     =  16422;
              k_sw_str_zone       =  16406;
              k_sw_str_rele       =  16424;

              d_valori_letti      =  1220; // su scheda 0
              d_frame_disp_addr   = 65200;
              d_temperatura       =  1882;
              e_valori_letti      =  1046;
              e_valori_letti_WR_EX=  1037;

              // The four com_read_ values are consecutive, 8192 to 8195, in every model.
              com_read_stato_area =  8192;
              com_read_tr_zone    =  8193;
              com_read_stato_zone1=  8194;
              com_read_stato_zone2=  8195;
              zone_analogiche     =  3264;
              eep_advanced_par    =  9248;
              eep_sensib_squillo  =  7899;

              kResetBus           =  16389; //8192+8197

              // stato_centrale is 3346 for models 3, 0 and 1 and 3362 for model 2, the same +16
              // shift as the other status locations of that model.
              stato_centrale      =  3346;
              var_prg_1           =  1032;
              eep_exp_wireless    =  7685;
              arruolasensori      =  1024;
              verificasensarruolati=  1287;
              var_prg_1           =  1032;
              walk_test_zones     =  3383;
              tastiera_tipo       =  1113;
              lettore_wls_sw      =  3386;
              user_options        =  1054;
            }
            break;
          // Model 0 assigns the same set of fields as model 3, in a slightly different order;
          // order inside a case has no effect because each line only stores a constant and none
          // reads another field.
          case 0:
            {            
              eep_peppe_data    =    0; // 8 byte
              eep_options =    12; // 8 byte
              eep_bus_baudrate  = 8680;
              eep_delay_fault_ac= 8674;
              eep_time_cnt      =32840;
              time_cnt          = 3354;
              eep_evt_periodico = 8632;
              eep_periodicita   = 8636;    
              eep_time_mess_on_kbd= 8888;
              eep_pin_codici    = 5548;
              eep_cid_numbers   = 0;
              eep_icon_16x20    =33280; // 16 icone

              eep_prg_aree      = 5446;
              eep_prg_mod_ins   = 8068;
              eep_prg_macro     = 8638;
              eep_prg_codici    = 5740;
              eep_prg_chiavi    = 7468;
              eep_prg_timers    = 4766;
              eep_prg_term_cent = 8522;
              eep_prg_terminals = 4520;
              eep_prg_term_onboard = 4760;
              eep_prg_zones     = 4200;

              eep_chiavi_abilitate=32894;
              eep_user_code_enable=32788;
              eep_voice_vol       = 8890;
              eep_user_timer_enable=32792;
              eep_guadagno_telefonico= 8893;
              eep_supervisione_wls= 8891;

              stato_timers_rt     = 3404;
              // redirect
              stato_guasti_rt     = 8197;
              // fine redirect

              eep_eventi        =  312;
              eep_phone_number  =   22;
              eep_n_squilli     =8675;

              eep_count_log_head=32855;
              eep_logger_ev     =30464;
              eep_tast_presenti = 10;

              eep_tast_scomparse=  3316;
              eep_tast_sabotate =  3348;
              eep_user_tast_enable     =32901;

              eep_exp_scomparsi  =  3310;
              eep_exp_sabotati   =  3318;
              eep_exp_clonati    =  3324;
              eep_lett_scomparsi =  3306;
              eep_lett_sabotati  =  3330;
              eep_lett_clonati   =  3334;
              eep_user_proxi_enable  =32786;
              eep_prg_tastiere  = 8681;
              eep_prg_proxi     = 8218;
              eep_lett_presenti = 0;
              eep_exp_presenti  = 4;
            
              eep_lingua_utente = 9472;

              eep_wls_pgm_data  = 8592;

              descrizioni_aree   =  25984;

              k_sw_str_aree      =  16404; // 25200 NUM_MODI_INS + NUM_AREE + CRC = 183+ 4+ 2 = 189
              k_sw_str_chiavi    =  16416;
              k_sw_str_codici    =  16408;
              k_sw_str_expander  =  16414;
              k_sw_str_macro     =  16426;
              k_sw_str_mod_ins   =  16420;
              k_sw_str_numtel    =  16418;
              k_sw_str_proxi     =  16410; // 2*256 = 512 prox + CRC
              k_sw_str_rele      =  16424; // 128 uscite
              k_sw_str_tastiere  =  16412; // 128 tast
              k_sw_str_timers    =  16422;
              k_sw_str_zone      =  16406;
              k_sw_str_rele      =  16424;

              d_valori_letti     =  1220;
              d_frame_disp_addr  = 65200;
              d_temperatura      =  1882;
              e_valori_letti     =  1046;
              e_valori_letti_WR_EX=  1037;

              com_read_stato_area=  8192;
              com_read_tr_zone   =  8193;
              com_read_stato_zone1=  8194;
              com_read_stato_zone2=  8195;
              zone_analogiche    =  3264;

              kResetBus          =  16389;

              eep_advanced_par   =  9248;
              eep_sensib_squillo=  8892;

              stato_centrale     =  3346;

              var_prg_1          =  1032;
              eep_exp_wireless   =  5546;
              arruolasensori     =  1024;
              verificasensarruolati= 1287;

              var_prg_1          =  1032;
              // walk_test_zones and lettore_wls_sw vary with the model (3383/3386, 3398/3409,
              // 3463/3476, 3574/3605), unlike tastiera_tipo, which is 1113 in every case.
              walk_test_zones    =  3398;
              tastiera_tipo      =  1113;
              lettore_wls_sw     =  3409;
              user_options = 1054;
            }
            
            break;

          // Model 1 moves the configuration block higher (eep_bus_baudrate 16309 against 7687 for
          // model 3) and has its own eep_lingua_utente, eep_advanced_par, eep_logger_ev and
          // eep_icon_16x20. Its runtime status values match models 3 and 0, apart from
          // stato_timers_rt, walk_test_zones and lettore_wls_sw.
          case 1:
            { 
              eep_peppe_data    =    0; // 8 byte
              eep_options =    12; // 8 byte
              eep_bus_baudrate  =16309;
              eep_delay_fault_ac=16300;
              eep_time_cnt      =43826;
              time_cnt          = 3354;
              eep_evt_periodico =16258;
              eep_periodicita   =16262;
              eep_time_mess_on_kbd=16323;
              eep_pin_codici    =10256;
              eep_cid_numbers = 0;
              eep_icon_16x20    =44544; // 16 icone

              eep_prg_aree      =10066;
              eep_prg_mod_ins   =14784;
              eep_prg_macro     =16264;
              eep_prg_codici    =10568;
              eep_prg_chiavi    =13584;
              eep_prg_timers    = 9386;
              eep_prg_term_cent =16028;
              eep_prg_terminals = 8780;
              eep_prg_term_onboard = 9380;
              eep_prg_zones     = 7980;

              eep_chiavi_abilitate=43865;
              eep_user_code_enable=43881;
              eep_voice_vol       =16325;
              eep_user_timer_enable=43720;
              eep_guadagno_telefonico= 16328;
              eep_supervisione_wls=16326;

              stato_timers_rt     = 3458;
              // redirect
              stato_guasti_rt     = 8197;
              // fine redirect

              eep_eventi        =  312;
              eep_phone_number  =   22;
              eep_n_squilli     =16301;

              eep_count_log_head=43830;
              eep_logger_ev     =41250;
              eep_tast_presenti = 10;

              eep_tast_scomparse=  3316;
              eep_tast_sabotate =  3348;
              eep_user_tast_enable     =43718;

                eep_exp_scomparsi  =  3310;
                eep_exp_sabotati   =  3318;
                eep_exp_clonati    =  3324;

              eep_lett_scomparsi =  3306;
              eep_lett_sabotati  =  3330;
              eep_lett_clonati   =  3334;
              eep_user_proxi_enable = 43878;
              eep_prg_tastiere  = 15024;
              eep_prg_proxi     = 15414;
              eep_lett_presenti = 0;
               eep_exp_presenti =     4;
            
              // Here eep_wls_pgm_data is set near the end of the case, after eep_exp_wireless; its
              // position does not matter since every assignment is an independent constant.
              eep_lingua_utente =17152;
              descrizioni_aree   =  25984;

              k_sw_str_aree      =  16404; // 25200 NUM_MODI_INS + NUM_AREE + CRC = 183+ 4+ 2 = 189
              k_sw_str_chiavi    =  16416;
              k_sw_str_codici    =  16408;
              k_sw_str_expander  =  16414;
              k_sw_str_macro     =  16426;
              k_sw_str_mod_ins   =  16420;
              k_sw_str_numtel    =  16418;
              k_sw_str_proxi     =  16410; // 2*256 = 512 prox + CRC
              k_sw_str_rele      =  16424; // 128 uscite
              k_sw_str_tastiere  =  16412; // 128 tast
              k_sw_str_timers    =  16422;
              k_sw_str_zone      =  16406;
              k_sw_str_rele      =  16424;

              d_valori_letti     =  1220;
              d_frame_disp_addr  = 65200;
              d_temperatura      =  1882;
              e_valori_letti     =  1046;
              e_valori_letti_WR_EX     = 1037;

              com_read_stato_area=  8192;
              com_read_tr_zone   =  8193;
              com_read_stato_zone1=  8194;
              com_read_stato_zone2=  8195;
              zone_analogiche    =  3264;
              kResetBus          =  16389;
              eep_advanced_par   = 16640;
              eep_sensib_squillo =16327;

             
              stato_centrale     =  3346;

              var_prg_1          =  1032;
              eep_exp_wireless   = 16305;
              eep_wls_pgm_data   = 16158;
              arruolasensori     =  1024;
              verificasensarruolati=  1287;

              walk_test_zones    =  3463;
              tastiera_tipo      =  1113;
              lettore_wls_sw     =  3476;
              user_options = 1054;
             }
            break;

          // Model 2 has the highest configuration values, e.g. eep_time_cnt 59426 and
          // eep_icon_16x20 60160. Its runtime status block is shifted: time_cnt, zone_analogiche,
          // stato_centrale and the tastiere, expander and lettori status locations are each 16
          // above the other models, so time_cnt 3354 becomes 3370.
          case 2:
            {   
 
              eep_peppe_data    =    0; // 8 byte
              eep_options =    12; // 8 byte
              eep_bus_baudrate  =27774;
              eep_delay_fault_ac=27768;
              eep_time_cnt      =59426;
              time_cnt          = 3370;
              eep_evt_periodico =27726;
              eep_periodicita   =27730;
              eep_time_mess_on_kbd=28394;
              eep_pin_codici    =17142;
              eep_cid_numbers   = 0;
              eep_icon_16x20    =60160; // 16 icone

              eep_prg_aree      =16806;
              eep_prg_mod_ins   =26082;
              eep_prg_macro     =27732;
              eep_prg_codici    =17754;
              eep_prg_chiavi    =24282;
              eep_prg_timers    =16126;
              eep_prg_term_cent =27286;
              eep_prg_terminals =14920;
              eep_prg_term_onboard = 16120;
              // In this case eep_prg_zones is assigned further down, after stato_guasti_rt, rather
              // than with the other eep_prg_* fields; the final field values are the same either
              // way.
              eep_chiavi_abilitate=59531;
              eep_user_code_enable=59550;
              eep_voice_vol       =28396;
              eep_user_timer_enable=59242;
              eep_guadagno_telefonico= 28399;
              eep_supervisione_wls=28397;

              stato_timers_rt     =  3600;
              // redirect
              stato_guasti_rt     = 8197;
              // fine redirect

              eep_prg_zones     =13320;
              eep_eventi        =  312;
              eep_phone_number  =   22;
              eep_n_squilli     =27769;
              eep_count_log_head=59471;
              eep_logger_ev     =56624;
              eep_tast_presenti = 10;

              eep_tast_scomparse=  3332;
              eep_tast_sabotate =  3364;
              eep_user_tast_enable     =59236;

              eep_exp_scomparsi  =  3326;
              eep_exp_sabotati   =  3334;
              eep_exp_clonati    =  3340;

              eep_lett_scomparsi =  3322;
              eep_lett_sabotati  =  3346;
              eep_lett_clonati   =  3350;
              eep_user_proxi_enable     =59238;

              eep_prg_tastiere  = 27775;
              eep_prg_proxi     = 26382;
              eep_lett_presenti = 0;
               eep_exp_presenti =     4;
            
              eep_lingua_utente =28672;
              descrizioni_aree   =  25984;
              k_sw_str_aree      =  16404; // 25200 NUM_MODI_INS + NUM_AREE + CRC = 183+ 4+ 2 = 189
              k_sw_str_chiavi    =  16416;
              k_sw_str_codici    =  16408;
              k_sw_str_expander  =  16414;
              k_sw_str_macro     =  16426;
              k_sw_str_mod_ins   =  16420;
              k_sw_str_numtel    =  16418;
              k_sw_str_proxi     =  16410; // 2*256 = 512 prox + CRC
              k_sw_str_rele      =  16424; // 128 uscite
              k_sw_str_tastiere  =  16412; // 128 tast
              k_sw_str_timers    =  16422;
              k_sw_str_zone      =  16406;
              k_sw_str_rele      =  16424;

              d_valori_letti     =  1220;
              d_frame_disp_addr  = 65200;
              d_temperatura      =  1882;
              e_valori_letti     =  1046;
              e_valori_letti_WR_EX     =  1037;

              com_read_stato_area=  8192;
              com_read_tr_zone   =  8193;
              com_read_stato_zone1=  8194;
              com_read_stato_zone2=  8195;
              // zone_analogiche is 3264 in the other three models; this 3280 is the model 2 +16
              // shift.
              zone_analogiche    =  3280;
              kResetBus          =  16389;

              eep_advanced_par   = 28416;
              eep_sensib_squillo =28398;
              stato_centrale     =  3362;
              var_prg_1          =  1032;
              eep_exp_wireless   = 17136;
              eep_wls_pgm_data   = 27526;
              arruolasensori     =  1024;
              verificasensarruolati=  1287;
              walk_test_zones    =  3574;
              tastiera_tipo      =  1113;
              lettore_wls_sw     =  3605;
              user_options = 1054;
            }
            break;
        }
        
        // These mod_* values sit after the switch, so they are assigned on every call, including
        // calls whose Modello matches no case.
        mod_tel_buffer      =  2568;
        mod_dato_a          =  2304;
        mod_status_frame    =  2650;
        mod_cent_disconnect =16388;
        mod_cent_codice     =16386;
        mod_num_squilli     =  2658;
        mod_sens_squillo    =  2659;
        mod_num_opzioni     =  2654;
        mod_revision        = 65232;

        // Each MAX_NUM_STRUCT_* size is an item count from general times that item's data count.
        // For example, 16 icons of 10 data each would give MAX_NUM_STRUCT_ICONA = 160. These are
        // recomputed on every call but do not depend on Modello.
        MAX_NUM_STRUCT_ICONA  = (general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE);
        MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
        MAX_NUM_STRUCT_MODI_INS   = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
        // Unlike the sizes around it, the macro size is the macro count alone, with no per-item
        // data factor.
        MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
        MAX_NUM_STRUCT_CODICI    = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
        MAX_NUM_STRUCT_CHIAVI    = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
        MAX_NUM_STRUCT_TIMERS    = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
        MAX_NUM_STRUCT_EVENTI    = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
        MAX_NUM_STRUCT_TELEFONO  = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
        MAX_NUM_STRUCT_LOGGER    = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;

        MAX_NUM_STRUCT_TASTIERE  = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
        // The TASTIERE_* status sizes are fixed at 2, and the PROXI_* and EXPANDER_* status sizes
        // below at 6. They do not come from general, so changing the device counts there does not
        // resize them.
        MAX_NUM_STRUCT_TASTIERE_PRESENTI  =   2;
        MAX_NUM_STRUCT_TASTIERE_SCOMPARSE =   2;
        MAX_NUM_STRUCT_TASTIERE_SABOTATE  =   2;
        MAX_NUM_STRUCT_TASTIERE_CLONATE   =   2;
        MAX_NUM_STRUCT_TASTIERE_ATTIVATI  =   2;

        MAX_NUM_STRUCT_PROXI    =   general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;

        MAX_NUM_STRUCT_PROXI_PRESENTI   =   6;
        MAX_NUM_STRUCT_PROXI_SCOMPARSI  =   6;
        MAX_NUM_STRUCT_PROXI_SABOTATI   =   6;
        MAX_NUM_STRUCT_PROXI_CLONATI    =   6;
        MAX_NUM_STRUCT_PROXI_ATTIVATI   =   6;

        // The expander status sizes stop at CLONATI; there is no ATTIVATI entry as there is for
        // tastiere and proxi.
        MAX_NUM_STRUCT_EXPANDER_PRESENTI    =   6;
        MAX_NUM_STRUCT_EXPANDER_SCOMPARSI   =   6;
        MAX_NUM_STRUCT_EXPANDER_SABOTATI    =   6;
        MAX_NUM_STRUCT_EXPANDER_CLONATI     =   6;



        // Each description table reserves 16 per item, so its size is the item count times 16; for
        // example 8 partitions would give 128.
        MAX_NUM_DESCRIZIONI_AREE =  general.MAX_NUM_PARTIZIONI * 16;

        // Zone descriptions are sized by the logical terminal count, not by a separate zone count.
        MAX_NUM_DESCRIZIONI_ZONE =  general.MAX_NUM_TERMINALI_LOGICI * 16;

        MAX_NUM_DESCRIZIONI_CODICI =  general.MAX_NUM_CODICI * 16;
        MAX_NUM_DESCRIZIONI_PROXI =  general.MAX_NUM_PROXI * 16;
        MAX_NUM_DESCRIZIONI_TASTIERE =  general.MAX_NUM_TASTIERE * 16;
        MAX_NUM_DESCRIZIONI_EXPANDER =  general.MAX_NUM_EXPANDER * 16;
        MAX_NUM_DESCRIZIONI_CHIAVI =  general.MAX_NUM_CHIAVI * 16;
        MAX_NUM_DESCRIZIONI_NUMTEL  =  general.MAX_NUM_TELEFONO * 16;
        MAX_NUM_DESCRIZIONI_MOD_INS =  general.MAX_NUM_MODI_INS * 16;
        MAX_NUM_DESCRIZIONI_TIMERS =  general.MAX_NUM_TIMERS * 16;
        // MAX_NUM_DESCRIZIONI_SUPERKEYS is a fixed 48, not derived from general.
        MAX_NUM_DESCRIZIONI_SUPERKEYS =  48;
        // The count is integer-divided by 8, then 1 is added. So 16 expanders give 16/8 + 1 = 3,
        // 15 give 1 + 1 = 2, and 0 still gives 1.
        MAX_NUM_EXP_WIRELESS = (general.MAX_NUM_EXPANDER / 8) + 1;
        // Two entries per logical terminal, so 64 terminals would give 128.
        MAX_NUM_WLS_PGM_DATA = (general.MAX_NUM_TERMINALI_LOGICI) * 2;

        // Zone descriptions share the location held in k_sw_str_zone. The copy has to stay after
        // the switch, where k_sw_str_zone is assigned (16406 in every case). For a Modello that
        // matches no case, it copies whatever k_sw_str_zone already held.
        descrizioni_zone = k_sw_str_zone;
        // MAX_STRUCT_REVISION is 12 for every model, since it is set outside the switch.
        MAX_STRUCT_REVISION = 12;
      }
    }
}
