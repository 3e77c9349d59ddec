/*
 * Loads the EEPROM and RAM addresses for one control-panel model into fields of this Map instance,
 * then sets the addresses every model shares and the buffer sizes derived from the counts in
 * general. InizializzaRam_3_00 picks one of four fixed address sets by Modello (0 to 3) and writes
 * it field by field. The shared addresses, sizes and descrizioni_zone are written after the switch
 * on every call. Calling it again with another model overwrites the whole per-model set, because
 * each case assigns the same fields.
 */
namespace Centrale5
{
    partial class Map
    {
        // Imposta gli indirizzi di eeprom e ram in base al modello di centrale
        public void InizializzaRam_3_00(short Modello)
        {
            // There is no default branch. A Modello outside 0 to 3 leaves every per-model field
            // with the value it held before, while the shared addresses and sizes below are still
            // set. Every case assigns the same set of fields, so a new model needs a case that
            // sets all of them too, or it inherits stale values from the previous call.
            switch (Modello)
            {
                // Model 3. Several addresses keep the same gaps in every model. Here
                // eep_evt_periodico is 10608, eep_periodicita +4 = 10612, eep_out_add_on +8 =
                // 10616, eep_out_add_off +24 = 10632, eep_guasti_non_pronto +32 = 10640,
                // eep_delay_fault_ac +34 = 10642 and eep_n_squilli +35 = 10643. Models 0, 1 and 2
                // repeat these gaps from 12142, 22248 and 38896.
                case 3:
                    eep_peppe_data = 0;
                    eep_options = 14;
                    eep_bus_baudrate = 10684;
                    eep_delay_fault_ac = 10642;
                    eep_time_cnt = 36862;
                    // time_cnt is 3368 for every model, while eep_time_cnt changes per model.
                    time_cnt = 3368;
                    eep_evt_periodico = 10608;
                    eep_periodicita = 10612;
                    // This address anchors another fixed run repeated in every model.
                    // eep_voice_vol is 2 above it, eep_supervisione_wls 3, eep_sensib_squillo 4
                    // and eep_prg_macro 5, giving 10892, 10894, 10895, 10896, 10897 here.
                    eep_time_mess_on_kbd = 10892;
                    eep_pin_codici = 7536;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 37120;

                    // programmazione
                    eep_prg_aree = 10646;
                    eep_prg_mod_ins = 10024;
                    eep_prg_macro = 10897;
                    eep_prg_codici = 7728;
                    eep_prg_chiavi = 9424;
                    // eep_prg_term_onboard sits 6 below eep_prg_timers in every model: 6010 and
                    // 6016 here, 7430 and 7436 for model 0.
                    eep_prg_timers = 6016;
                    eep_prg_term_cent = 10548;
                    eep_prg_terminals = 5890;
                    eep_prg_term_onboard = 6010;
                    eep_prg_zones = 5710;
                    eep_chiavi_abilitate = 36911;
                    eep_user_code_enable = 36824;
                    eep_voice_vol = 10894;
                    eep_user_timer_enable = 36828;
                    // eep_guadagno_telefonico, eep_ritardo_mancanza_linea and
                    // eep_ritardo_batt_bassa take three consecutive addresses in every model
                    // (10934, 10935, 10936 here), even though the middle one is assigned in the
                    // RAM block.
                    eep_guadagno_telefonico = 10934;
                    eep_supervisione_wls = 10895;
                    eep_ritardo_batt_bassa = 10936;
                    eep_guasti_non_pronto = 10640;
                    eep_out_add_on = 10616;
                    eep_out_add_off = 10632;
                    eep_pattern_sirena = 10478;
                    eep_prg_termostato = 12800;
                    // stato_timers_rt differs per model (3392, 3418, 3472, 3608), whereas
                    // stato_guasti_rt stays 8197 for all four.
                    stato_timers_rt = 3392;
                    stato_guasti_rt = 8197;
                    eep_eventi = 334;
                    eep_phone_number = 24;
                    eep_n_squilli = 10643;
                    // The logger area starts 4 above its head counter in every model: 40192 and
                    // 40196 here and for model 0, 53248 and 53252 for model 1, 50688 and 50692 for
                    // model 2.
                    eep_count_log_head = 40192;
                    eep_logger_ev = 40196;

                    // dispositivi
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;
                    eep_tastiere_vocali = 3360;
                    eep_user_tast_enable = 36918;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3338;
                    eep_exp_clonati = 3324;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3344;
                    eep_lett_clonati = 3334;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3364;
                    eep_sirene_sabotati = 3366;
                    eep_user_proxi_enable = 36822;
                    eep_prg_tastiere = 10685;
                    eep_prg_proxi = 10174;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 14144;
                    // Models 3 and 0 set eep_wls_pgm_data here, while models 1 and 2 set it in
                    // their RAM block. Every case sets it once.
                    eep_wls_pgm_data = 10588;
                    // descrizioni_aree is 25984 in all four models.
                    descrizioni_aree = 25984;

                    // controllo software balance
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

                    // variabili ram
                    d_valori_letti = 1220;
                    d_frame_disp_addr = 65200;
                    d_temperatura = 1882;
                    e_valori_letti = 1046;
                    e_valori_letti_WR_EX = 1037;
                    // The four com_read_ addresses are consecutive, from 8192 to 8195, in every
                    // model.
                    com_read_stato_area = 8192;
                    com_read_tr_zone = 8193;
                    com_read_stato_zone1 = 8194;
                    com_read_stato_zone2 = 8195;
                    zone_analogiche = 3284;
                    eep_advanced_par = 14080;
                    eep_sensib_squillo = 10896;
                    eep_ritardo_mancanza_linea = 10935;
                    // kResetBus is 16389 for every model, one above mod_cent_disconnect (16388),
                    // which is set after the switch.
                    kResetBus = 16389;
                    stato_centrale = 3356;
                    var_prg_1 = 1036;
                    eep_exp_wireless = 10682;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3402;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3386;
                    user_options = 1064;
                    lettori_via_radio = 3398;
                    break;

                // Model 0 shares its RAM addresses with model 3 except stato_timers_rt,
                // walk_test_zones, lettore_wls_sw and lettori_via_radio. Its EEPROM programming
                // area sits higher, for example eep_prg_zones 6830 against 5710.
                case 0:
                    eep_peppe_data = 0;
                    eep_options = 14;
                    // eep_bus_baudrate is one below eep_prg_tastiere (12217 and 12218), the same
                    // pairing as models 3 and 2. Model 1 does not keep it.
                    eep_bus_baudrate = 12217;
                    eep_delay_fault_ac = 12176;
                    eep_time_cnt = 36888;
                    time_cnt = 3368;
                    eep_evt_periodico = 12142;
                    eep_periodicita = 12146;
                    eep_time_mess_on_kbd = 12425;
                    eep_pin_codici = 8988;
                    eep_cid_numbers = 0;
                    // eep_icon_16x20 is 37120, the same as model 3. Models 1 and 2 use 50944 and
                    // 48128.
                    eep_icon_16x20 = 37120;

                    // programmazione
                    eep_prg_aree = 12180;
                    eep_prg_mod_ins = 11508;
                    eep_prg_macro = 12430;
                    eep_prg_codici = 9180;
                    eep_prg_chiavi = 10908;
                    eep_prg_timers = 7436;
                    eep_prg_term_cent = 12032;
                    eep_prg_terminals = 7190;
                    eep_prg_term_onboard = 7430;
                    eep_prg_zones = 6830;
                    eep_chiavi_abilitate = 36940;
                    eep_user_code_enable = 36834;
                    eep_voice_vol = 12427;
                    eep_user_timer_enable = 36838;
                    eep_guadagno_telefonico = 12467;
                    eep_supervisione_wls = 12428;
                    eep_ritardo_batt_bassa = 12469;
                    eep_guasti_non_pronto = 12174;
                    eep_out_add_on = 12150;
                    eep_out_add_off = 12166;
                    eep_pattern_sirena = 11962;
                    // eep_prg_termostato is 12800, the same as model 3.
                    eep_prg_termostato = 12800;
                    stato_timers_rt = 3418;
                    stato_guasti_rt = 8197;
                    eep_eventi = 334;
                    eep_phone_number = 24;
                    eep_n_squilli = 12177;
                    eep_count_log_head = 40192;
                    eep_logger_ev = 40196;

                    // dispositivi
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;
                    eep_tastiere_vocali = 3360;
                    eep_user_tast_enable = 36947;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3338;
                    eep_exp_clonati = 3324;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3344;
                    eep_lett_clonati = 3334;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3364;
                    eep_sirene_sabotati = 3366;
                    eep_user_proxi_enable = 36832;
                    eep_prg_tastiere = 12218;
                    eep_prg_proxi = 11658;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 14144;
                    eep_wls_pgm_data = 12102;
                    descrizioni_aree = 25984;

                    // controllo software balance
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

                    // variabili ram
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
                    eep_advanced_par = 14080;
                    eep_sensib_squillo = 12429;
                    eep_ritardo_mancanza_linea = 12468;
                    kResetBus = 16389;
                    stato_centrale = 3356;
                    // eep_exp_wireless 8986 is 2 below eep_pin_codici 8988 in this model.
                    eep_exp_wireless = 8986;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    var_prg_1 = 1036;
                    walk_test_zones = 3412;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3409;
                    user_options = 1064;
                    lettori_via_radio = 3424;
                    break;

                // Model 1 keeps the fixed gaps noted for model 3, for instance eep_delay_fault_ac
                // 22282 and eep_n_squilli 22283. However, eep_bus_baudrate (22291) and
                // eep_prg_tastiere (20944) are not adjacent here.
                case 1:
                    eep_peppe_data = 0;
                    eep_options = 14;
                    eep_bus_baudrate = 22291;
                    eep_delay_fault_ac = 22282;
                    eep_time_cnt = 50690;
                    time_cnt = 3368;
                    eep_evt_periodico = 22248;
                    eep_periodicita = 22252;
                    eep_time_mess_on_kbd = 22305;
                    eep_pin_codici = 16176;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 50944;

                    // programmazione
                    eep_prg_aree = 15976;
                    eep_prg_mod_ins = 20704;
                    eep_prg_macro = 22310;
                    eep_prg_codici = 16488;
                    eep_prg_chiavi = 19504;
                    eep_prg_timers = 14496;
                    eep_prg_term_cent = 22018;
                    eep_prg_terminals = 13890;
                    eep_prg_term_onboard = 14490;
                    eep_prg_zones = 12990;
                    eep_chiavi_abilitate = 50727;
                    eep_user_code_enable = 50743;
                    eep_voice_vol = 22307;
                    eep_user_timer_enable = 50582;
                    eep_guadagno_telefonico = 22347;
                    eep_supervisione_wls = 22308;
                    eep_ritardo_batt_bassa = 22349;
                    eep_guasti_non_pronto = 22280;
                    eep_out_add_on = 22256;
                    eep_out_add_off = 22272;
                    eep_pattern_sirena = 21948;
                    eep_prg_termostato = 22624;
                    stato_timers_rt = 3472;
                    stato_guasti_rt = 8197;
                    eep_eventi = 334;
                    eep_phone_number = 24;
                    eep_n_squilli = 22283;
                    // The log head moves to 53248 for this model, with the logger 4 above it at
                    // 53252.
                    eep_count_log_head = 53248;
                    eep_logger_ev = 53252;

                    // dispositivi
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;
                    eep_tastiere_vocali = 3360;
                    eep_user_tast_enable = 50580;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3338;
                    eep_exp_clonati = 3324;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3344;
                    eep_lett_clonati = 3334;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3364;
                    eep_sirene_sabotati = 3366;
                    eep_user_proxi_enable = 50740;
                    eep_prg_tastiere = 20944;
                    eep_prg_proxi = 21334;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    // eep_lingua_utente is 24832 here, against 14144 for models 3 and 0.
                    eep_lingua_utente = 24832;
                    descrizioni_aree = 25984;

                    // controllo software balance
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

                    // variabili ram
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
                    eep_advanced_par = 24704;
                    eep_sensib_squillo = 22309;
                    eep_ritardo_mancanza_linea = 22348;
                    stato_centrale = 3356;
                    var_prg_1 = 1036;
                    eep_exp_wireless = 22287;
                    eep_wls_pgm_data = 22148;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3480;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3476;
                    user_options = 1064;
                    lettori_via_radio = 3493;
                    break;

                // Model 2 assigns eep_prg_zones further down, after the status fields. Each line
                // is an independent field store, so the order inside a case does not change the
                // result.
                case 2:
                    eep_peppe_data = 0;
                    eep_options = 14;
                    eep_bus_baudrate = 39041;
                    eep_delay_fault_ac = 38930;
                    eep_time_cnt = 47856;
                    time_cnt = 3368;
                    eep_evt_periodico = 38896;
                    eep_periodicita = 38900;
                    eep_time_mess_on_kbd = 39661;
                    eep_pin_codici = 28242;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 48128;

                    // programmazione
                    eep_prg_aree = 38934;
                    eep_prg_mod_ins = 37182;
                    eep_prg_macro = 39666;
                    eep_prg_codici = 28854;
                    eep_prg_chiavi = 35382;
                    eep_prg_timers = 25036;
                    eep_prg_term_cent = 38456;
                    eep_prg_terminals = 23830;
                    eep_prg_term_onboard = 25030;
                    eep_chiavi_abilitate = 47959;
                    eep_user_code_enable = 47978;
                    eep_voice_vol = 39663;
                    eep_user_timer_enable = 47991;
                    eep_guadagno_telefonico = 39703;
                    eep_supervisione_wls = 39664;
                    eep_ritardo_batt_bassa = 39705;
                    eep_guasti_non_pronto = 38928;
                    eep_out_add_on = 38904;
                    eep_out_add_off = 38920;
                    eep_pattern_sirena = 38386;
                    eep_prg_termostato = 40448;
                    stato_timers_rt = 3608;
                    stato_guasti_rt = 8197;
                    eep_prg_zones = 22030;
                    eep_eventi = 334;
                    eep_phone_number = 24;
                    eep_n_squilli = 38931;
                    eep_count_log_head = 50688;
                    eep_logger_ev = 50692;

                    // dispositivi
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;
                    eep_tastiere_vocali = 3360;
                    eep_user_tast_enable = 47666;
                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3338;
                    // Model 2 is the only one with eep_exp_clonati 3340 and eep_lett_clonati 3350.
                    // The others use 3324 and 3334.
                    eep_exp_clonati = 3340;
                    eep_lett_scomparsi = 3326;
                    eep_lett_sabotati = 3344;
                    eep_lett_clonati = 3350;
                    eep_sirene_presenti = 12;
                    eep_sirene_scomparsi = 3364;
                    eep_sirene_sabotati = 3366;
                    eep_user_proxi_enable = 47668;
                    eep_prg_tastiere = 39042;
                    eep_prg_proxi = 37482;
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 65536;
                    descrizioni_aree = 25984;

                    // controllo software balance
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

                    // variabili ram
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
                    // eep_advanced_par differs by model: 14080 for models 3 and 0, 24704 for model
                    // 1, 43520 here.
                    eep_advanced_par = 43520;
                    eep_sensib_squillo = 39665;
                    eep_ritardo_mancanza_linea = 39704;
                    stato_centrale = 3356;
                    var_prg_1 = 1036;
                    eep_exp_wireless = 28236;
                    eep_wls_pgm_data = 38696;
                    arruolasensori = 1024;
                    verificasensarruolati = 1287;
                    walk_test_zones = 3572;
                    tastiera_tipo = 1113;
                    lettore_wls_sw = 3605;
                    user_options = 1064;
                    lettori_via_radio = 3602;
                    break;
            }

            // comuni a tutti i modelli
            mod_tel_buffer = 2568;
            mod_dato_a = 2304;
            mod_status_frame = 2650;
            mod_cent_disconnect = 16388;
            mod_cent_codice = 16386;
            mod_num_squilli = 2658;
            mod_sens_squillo = 2659;
            mod_num_opzioni = 2654;
            mod_revision = 65232;
            // prova_pattern_sirena is a fixed 278 regardless of model.
            prova_pattern_sirena = 278;

            // ricevitori via radio
            prg_chiavi_ricevitore_BS100 = 40412;
            prg_chiavi_ricevitore_BS200 = 35968;
            prg_sensori_ricevitore_BS100 = 38912;
            prg_sensori_ricevitore_BS200 = 32768;
            prg_associazioni_terminali_ricevitore = 36864;
            prg_extra_ricevitore_BS100 = 40812;
            prg_extra_ricevitore_BS200 = 39168;

            // dimensioni strutture
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // Macros have no per-item factor, so the size is just general.MAX_NUM_MACRO.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // These sizes for keyboards (2), readers (6), expanders (6) and sirens (2) are fixed
            // numbers. They do not follow changes to the counts in general.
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
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;

            // stringhe descrizioni (16 caratteri ciascuna)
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
            // The superkey description space is a fixed 48, not derived from a count.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;

            // dati via radio
            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // Two entries are reserved per logical terminal.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;
            // The BS100 lengths are fixed (100 keys, 1500 sensors, 7 extra). The BS200 key and
            // sensor lengths scale with general's counts by 32 and 64.
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 = 100;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 32 * general.MAX_NUM_CHIAVI_BS100_BS200;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 = 1500;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 64 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS100 = 7;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 64;

            // This copies the k_sw_str_zone value set in the switch, so it has to run after it.
            // For a Modello outside 0 to 3 it copies whatever k_sw_str_zone held before.
            descrizioni_zone = k_sw_str_zone;
            // The structure revision is a fixed 12 for every model.
            MAX_STRUCT_REVISION = 12;
        }
    }
}
