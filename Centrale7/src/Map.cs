/*
 * Turns a panel model number into a set of memory addresses and block sizes, held as public fields
 * on one Map instance. InizializzaRam_3_00 does the work in stages. A switch on the model number
 * writes the addresses that differ per model, and a fixed block after it writes command and
 * receiver addresses that are the same for any input. The sizes are then computed from counts in
 * general, and last of all descrizioni_zone copies k_sw_str_zone. Nothing is cleared first, so
 * each field keeps whatever the latest call wrote, and a model number outside 0 to 3 leaves every
 * switch-written field as it was.
 */
namespace Centrale7
{
    /// <summary>
    /// Holds, for one panel model, where each setting, status block and description lives in the
    /// panel's address space, plus the byte size of each block. Every field starts at zero until
    /// InizializzaRam_3_00 fills it, so calling that method is a precondition for any read or write
    /// that uses these values.
    /// </summary>
    partial class Map
    {
        /// <summary>
        /// Per-model start addresses of configuration data. Each one is set separately in every
        /// model case of InizializzaRam_3_00, so adding a field here means giving it a value in
        /// every case, or it silently stays zero.
        /// </summary>
        public int eep_peppe_data;
        /// <summary>
        /// Set to 0x0E in each of the four model cases, so unlike most configuration addresses it
        /// does not move with the model.
        /// </summary>
        public int eep_options;
        /// <summary>
        /// In models 3, 0 and 2, eep_prg_tastiere sits exactly one above this address, for example
        /// 12217 and 12218 in model 0. Model 1 puts them apart, at 22291 and 20944.
        /// </summary>
        public int eep_bus_baudrate;
        /// <summary>
        /// In each model this is two above eep_guasti_non_pronto and one below eep_n_squilli, for
        /// example 10640, 10642 and 10643 in model 3.
        /// </summary>
        public int eep_delay_fault_ac;
        /// <summary>
        /// eep_time_cnt moves with the model, while time_cnt below is 3368 in all four cases.
        /// </summary>
        public int eep_time_cnt;
        public int time_cnt;
        /// <summary>
        /// In each model eep_periodicita is four above eep_evt_periodico, and eep_out_add_on is
        /// four above that, for example 12142, 12146 and 12150 in model 0.
        /// </summary>
        public int eep_evt_periodico;
        public int eep_periodicita;
        /// <summary>
        /// Two below eep_voice_vol in each model, for example 10892 against 10894 in model 3.
        /// </summary>
        public int eep_time_mess_on_kbd;
        public int eep_pin_codici;
        public int eep_icon_16x20;
        public int eep_prg_aree;
        public int eep_prg_mod_ins;
        /// <summary>
        /// eep_voice_vol, eep_supervisione_wls, eep_sensib_squillo and eep_prg_macro are
        /// consecutive in every model and always in that order, for example 22307 to 22310 in model
        /// 1.
        /// </summary>
        public int eep_prg_macro;
        public int eep_prg_codici;
        public int eep_prg_chiavi;
        /// <summary>
        /// eep_prg_term_onboard is six below this in every model, for example 7430 and 7436 in
        /// model 0.
        /// </summary>
        public int eep_prg_timers;
        public int eep_prg_term_cent;
        public int eep_prg_terminals;
        public int eep_prg_term_onboard;
        public int eep_eventi;
        public int eep_phone_number;
        public int eep_n_squilli;
        /// <summary>
        /// eep_logger_ev is four above this in each model, for example 53248 and 53252 in model 1.
        /// </summary>
        public int eep_count_log_head;
        public int eep_logger_ev;
        /// <summary>
        /// The eep_tast_*, eep_lett_*, eep_exp_* and eep_sirene_* addresses and eep_tastiere_vocali
        /// take the same values in all four cases, except eep_exp_clonati and eep_lett_clonati in
        /// model 2. The four lowest are 0, 4, 10 and 12, and the rest fall between 3324 and 3366.
        /// </summary>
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
        public int eep_exp_presenti;
        public int eep_exp_scomparsi;
        public int eep_exp_sabotati;
        public int eep_exp_clonati;
        public int eep_sirene_presenti;
        public int eep_sirene_scomparsi;
        public int eep_sirene_sabotati;
        public int eep_lingua_utente;
        /// <summary>
        /// In every model the eep_prg_zones, eep_prg_terminals, eep_prg_term_onboard and
        /// eep_prg_timers addresses run upward in that order. The gap from zones to terminals is
        /// 1.5 times the gap from terminals to onboard, for example 180 and 120 in model 3, or 1800
        /// and 1200 in model 2.
        /// </summary>
        public int eep_prg_zones;
        public int eep_chiavi_abilitate;
        public int eep_user_code_enable;
        public int eep_voice_vol;
        public int eep_user_timer_enable;
        public int eep_guadagno_telefonico;
        public int eep_supervisione_wls;
        public int eep_ritardo_batt_bassa;
        public int eep_guasti_non_pronto;
        /// <summary>
        /// eep_out_add_off is 16 above eep_out_add_on in each model, and eep_guasti_non_pronto is 8
        /// above that, for example 10616, 10632 and 10640 in model 3.
        /// </summary>
        public int eep_out_add_on;
        public int eep_out_add_off;
        public int eep_pattern_sirena;
        /// <summary>
        /// eep_prg_termostato is 12800 for both models 3 and 0, even though most other
        /// configuration addresses of those two models differ.
        /// </summary>
        public int eep_prg_termostato;

        /// <summary>
        /// Live status and description addresses. Several of these hold the same value in every
        /// model case.
        /// </summary>
        public int stato_timers_rt;
        public int stato_guasti_rt;
        /// <summary>
        /// descrizioni_aree is 25984 in every case and is not taken from k_sw_str_aree (16404).
        /// descrizioni_zone, by contrast, is copied from k_sw_str_zone at the end of
        /// InizializzaRam_3_00.
        /// </summary>
        public int descrizioni_aree;
        public int descrizioni_zone;
        /// <summary>
        /// The k_sw_str_* values are identical in all models and run two apart from 16404 to 16430,
        /// in the order aree, zone, codici, proxi, tastiere, expander, chiavi, numtel, mod_ins,
        /// timers, rele, macro, then sirene. No field here takes 16428.
        /// </summary>
        public int k_sw_str_zone;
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

        /// <summary>
        /// Runtime and command addresses shared by all models, together with the mod_* values. The
        /// mod_* values are set after the switch, so they hold for any model number.
        /// </summary>
        public int zone_analogiche;
        /// <summary>
        /// d_valori_letti, d_frame_disp_addr and d_temperatura are written with the same three
        /// values, 1220, 65200 and 1882, in every case.
        /// </summary>
        public int d_valori_letti;
        public int d_frame_disp_addr;
        public int d_temperatura;
        /// <summary>
        /// In every model, e_valori_letti_WR_EX (1037) sits one above var_prg_1 (1036) and nine
        /// below e_valori_letti (1046).
        /// </summary>
        public int e_valori_letti;
        public int e_valori_letti_WR_EX;
        public int com_read_stato_area;
        public int com_read_tr_zone;
        public int com_read_stato_zone1;
        public int com_read_stato_zone2;
        /// <summary>
        /// kResetBus is 16389 in every case. That is one above mod_cent_disconnect (16388) and
        /// three above mod_cent_codice (16386), both of which are written after the switch.
        /// </summary>
        public int kResetBus;
        public int mod_tel_buffer;
        public int mod_dato_a;
        public int mod_status_frame;
        public int mod_cent_disconnect;
        public int mod_cent_codice;
        public int mod_num_squilli;
        public int mod_sens_squillo;
        public int mod_num_opzioni;
        /// <summary>
        /// mod_revision is 65232, which is 32 above d_frame_disp_addr (65200) and still inside the
        /// 16-bit range.
        /// </summary>
        public int mod_revision;
        /// <summary>
        /// eep_advanced_par moves with the model: 14080 for models 3 and 0, 24704 for model 1 and
        /// 43520 for model 2.
        /// </summary>
        public int eep_advanced_par;
        public int eep_sensib_squillo;
        public int eep_ritardo_mancanza_linea;

        /// <summary>
        /// stato_centrale (3356) and var_prg_1 (1036) get the same values in every model case.
        /// </summary>
        public int stato_centrale;
        public int var_prg_1;

        /// <summary>
        /// eep_exp_wireless and eep_wls_pgm_data both move with the model and keep no fixed
        /// distance between them, for example 10682 and 10588 in model 3 against 8986 and 12102 in
        /// model 0.
        /// </summary>
        public int eep_exp_wireless;
        public int eep_wls_pgm_data;
        /// <summary>
        /// arruolasensori (1024) and verificasensarruolati (1287) take the same values in every
        /// model.
        /// </summary>
        public int arruolasensori;
        public int verificasensarruolati;
        /// <summary>
        /// walk_test_zones varies per model: 3402, 3412, 3480 and 3572 for models 3, 0, 1 and 2.
        /// </summary>
        public int walk_test_zones;

        /// <summary>
        /// tastiera_tipo is 1113 and user_options is 1064 in every model case.
        /// </summary>
        public int tastiera_tipo;
        /// <summary>
        /// lettore_wls_sw and lettori_via_radio both differ per model, for example 3386 and 3398 in
        /// model 3 but 3605 and 3602 in model 2.
        /// </summary>
        public int lettore_wls_sw;

        public int user_options;
        /// <summary>
        /// prova_pattern_sirena is set to 278 after the switch, so it does not depend on the model.
        /// </summary>
        public int prova_pattern_sirena;

        public int lettori_via_radio;

        /// <summary>
        /// The four *_ricevitore addresses are written after the switch with the same values for
        /// any model number. Their block sizes are held in the matching MAX_NUM_PRG_*_RICEVITORE
        /// fields.
        /// </summary>
        public int prg_chiavi_ricevitore;
        public int prg_sensori_ricevitore;
        public int prg_associazioni_terminali_ricevitore;
        public int prg_extra_ricevitore;

        /// <summary>
        /// Written as zero in each of the four model cases.
        /// </summary>
        public int eep_cid_numbers;

        // dimensioni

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
        public int MAX_NUM_DESCRIZIONI_AREE;
        public int MAX_NUM_DESCRIZIONI_ZONE;
        public int MAX_NUM_DESCRIZIONI_CODICI;
        public int MAX_NUM_DESCRIZIONI_PROXI;
        public int MAX_NUM_DESCRIZIONI_TASTIERE;
        public int MAX_NUM_DESCRIZIONI_EXPANDER;
        public int MAX_NUM_DESCRIZIONI_SIRENE;
        public int MAX_NUM_DESCRIZIONI_CHIAVI;
        public int MAX_NUM_DESCRIZIONI_NUMTEL;
        public int MAX_NUM_DESCRIZIONI_MOD_INS;
        public int MAX_NUM_DESCRIZIONI_TIMERS;
        public int MAX_NUM_DESCRIZIONI_SUPERKEYS;

        /// <summary>
        /// Fixed at 12 regardless of the model or of any general.* count.
        /// </summary>
        public int MAX_STRUCT_REVISION;

        /// <summary>
        /// MAX_NUM_EXP_WIRELESS follows general.MAX_NUM_EXPANDER, and MAX_NUM_WLS_PGM_DATA follows
        /// general.MAX_NUM_TERMINALI_LOGICI.
        /// </summary>
        public int MAX_NUM_EXP_WIRELESS;
        public int MAX_NUM_WLS_PGM_DATA;

        public int MAX_NUM_LETTORI_VIA_RADIO;

        /// <summary>
        /// Only MAX_NUM_PRG_CHIAVI_RICEVITORE depends on general. The other three are fixed at
        /// 1500, 150 and 7.
        /// </summary>
        public int MAX_NUM_PRG_CHIAVI_RICEVITORE;
        public int MAX_NUM_PRG_SENSORI_RICEVITORE;
        public int MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE;
        public int MAX_NUM_PRG_EXTRA_RICEVITORE;

        // MAPPA RAM 3.00

        public void InizializzaRam_3_00(short Modello)
        {
            // The switch has four cases, 0 to 3, listed in the order 3, 0, 1, 2, and it has no
            // default. A Modello outside that range skips every per-model assignment. On a new Map
            // those fields then stay zero, and after an earlier call they keep the addresses of
            // that earlier model. Each case ends in break, so no case falls into the next.
            switch (Modello)
            {
                // Model 3 shares most status and description addresses with model 0. Its EEPROM
                // addresses sit about 1500 lower, for example eep_prg_aree is 10646 against 12180.
                case 3:
                    // eep_peppe_data is 0 and eep_options is 0x0E in all four cases. The cases
                    // start to differ at eep_bus_baudrate.
                    eep_peppe_data = 0;
                    eep_options = 0x0E;
                    eep_bus_baudrate = 10684;
                    eep_delay_fault_ac = 10642;
                    eep_time_cnt = 36862;
                    time_cnt = 3368;
                    eep_evt_periodico = 10608;
                    eep_periodicita = 10612;
                    eep_time_mess_on_kbd = 10892;
                    eep_pin_codici = 7536;
                    // Zero here is the same value a field has when it is never assigned, so a zero
                    // cannot be told apart from an unset field by value alone.
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 37120;
                    // Three above eep_n_squilli here (10643), the same distance as in models 0 and
                    // 2. Model 1 places eep_prg_aree elsewhere.
                    eep_prg_aree = 10646;
                    eep_prg_mod_ins = 10024;
                    eep_prg_macro = 10897;
                    eep_prg_codici = 7728;
                    eep_prg_chiavi = 9424;
                    eep_prg_timers = 6016;
                    eep_prg_term_cent = 10548;
                    eep_prg_terminals = 5890;
                    eep_prg_term_onboard = 6010;
                    eep_prg_zones = 5710;
                    eep_chiavi_abilitate = 36911;
                    eep_user_code_enable = 36824;
                    eep_voice_vol = 10894;
                    eep_user_timer_enable = 36828;
                    eep_guadagno_telefonico = 10934;
                    eep_supervisione_wls = 10895;
                    eep_ritardo_batt_bassa = 10936;
                    eep_guasti_non_pronto = 10640;
                    eep_out_add_on = 10616;
                    eep_out_add_off = 10632;
                    eep_pattern_sirena = 10478;
                    eep_prg_termostato = 12800;
                    stato_timers_rt = 3392;
                    stato_guasti_rt = 8197;
                    // eep_eventi (334) and eep_phone_number (24) have the same values in every
                    // case.
                    eep_eventi = 334;
                    eep_phone_number = 24;
                    eep_n_squilli = 10643;
                    // Both logger addresses are the same in models 3 and 0, at 40192 and 40196.
                    eep_count_log_head = 40192;
                    eep_logger_ev = 40196;
                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;
                    eep_tastiere_vocali = 3360;
                    // Here eep_user_tast_enable and eep_user_proxi_enable are 96 apart (36918 and
                    // 36822). The gap is not kept in other models: model 0 uses 36947 and 36832.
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
                    // A base of zero, the same in every model. Reads that use it start at the very
                    // beginning of that address space.
                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;
                    eep_lingua_utente = 14144;
                    eep_wls_pgm_data = 10588;

                    // The description blocks in this group hold the same values in all four
                    // models.
                    descrizioni_aree = 25984;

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

                    // In models 3 and 0, eep_advanced_par (14080) is 64 below eep_lingua_utente
                    // (14144).
                    eep_advanced_par = 14080;
                    eep_sensib_squillo = 10896;
                    eep_ritardo_mancanza_linea = 10935;

                    kResetBus = 16389;
                    stato_centrale = 3356;

                    var_prg_1 = 1036;

                    // Unlike in the other model cases, this case never assigns eep_prg_tastiere's
                    // neighbour eep_exp_wireless before eep_wls_pgm_data. Both are still set, so
                    // the order of assignments within a case does not matter.
                    eep_exp_wireless = 10682;

                    arruolasensori = 1024;
                    verificasensarruolati = 1287;

                    walk_test_zones = 3402;

                    tastiera_tipo = 1113;

                    lettore_wls_sw = 3386;
                    user_options = 1064;

                    lettori_via_radio = 3398;
                    break;


                // Model 0 covers the panel family named in the comment on this line. Its addresses
                // differ from model 3 mainly in the configuration EEPROM area.
                case 0: // i-on10/i-on20/i-on30/ion40EVO/ion63+
                    eep_peppe_data = 0;
                    eep_options = 0x0E;
                    eep_bus_baudrate = 12217;
                    eep_delay_fault_ac = 12176;
                    eep_time_cnt = 36888;
                    time_cnt = 3368;
                    eep_evt_periodico = 12142;
                    eep_periodicita = 12146;
                    eep_time_mess_on_kbd = 12425;
                    eep_pin_codici = 8988;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 37120;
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
                    eep_prg_termostato = 12800;
                    // stato_timers_rt is 3418 here, 26 above the model 3 value, while time_cnt
                    // stays at 3368.
                    stato_timers_rt = 3418;
                    stato_guasti_rt = 8197;

                    eep_eventi = 334;
                    eep_phone_number = 24;

                    eep_n_squilli = 12177;

                    eep_count_log_head = 40192;
                    eep_logger_ev = 40196;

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

                    // 12218 is one above eep_bus_baudrate (12217), the same adjacency as in models
                    // 3 and 2.
                    eep_prg_tastiere = 12218;
                    eep_prg_proxi = 11658;

                    eep_lett_presenti = 0;
                    eep_exp_presenti = 4;

                    eep_lingua_utente = 14144;

                    eep_wls_pgm_data = 12102;

                    descrizioni_aree = 25984;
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
                    // This is a second assignment of the same value to k_sw_str_rele. It has no
                    // effect.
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

                    eep_advanced_par = 14080;
                    eep_sensib_squillo = 12429;
                    eep_ritardo_mancanza_linea = 12468;

                    kResetBus = 16389;
                    stato_centrale = 3356;

                    // Here eep_exp_wireless (8986) is two below eep_pin_codici (8988), whereas in
                    // model 3 it is two below eep_bus_baudrate.
                    eep_exp_wireless = 8986;

                    arruolasensori = 1024;
                    verificasensarruolati = 1287;

                    var_prg_1 = 1036;

                    // walk_test_zones (3412), lettore_wls_sw (3409) and lettori_via_radio (3424)
                    // all differ from model 3, so status reads through these fields depend on the
                    // model chosen.
                    walk_test_zones = 3412;

                    tastiera_tipo = 1113;

                    lettore_wls_sw = 3409;
                    user_options = 1064;

                    lettori_via_radio = 3424;
                    break;


                // Model 1 uses a larger address layout. Its icon, log and option areas start above
                // 50000, so these addresses need more than 16 bits to reach.
                case 1: // Easy24/Easy124+/Easy200+                    
                    eep_peppe_data = 0;
                    eep_options = 0x0E;
                    // eep_bus_baudrate (22291) and eep_prg_tastiere (20944) are not adjacent in
                    // this model, unlike in models 3, 0 and 2.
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
                    // eep_prg_aree is 15976 here, just below eep_pin_codici (16176), rather than
                    // three above eep_n_squilli (22283) as in the other models.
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
                    // eep_prg_termostato moves to 22624 here, while models 3 and 0 share 12800.
                    eep_prg_termostato = 22624;
                    stato_timers_rt = 3472;
                    stato_guasti_rt = 8197;

                    eep_eventi = 334;
                    eep_phone_number = 24;

                    eep_n_squilli = 22283;

                    // The log addresses move to 53248 and 53252 here, but the four-address gap
                    // between them is kept.
                    eep_count_log_head = 53248;
                    eep_logger_ev = 53252;

                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;

                    eep_tastiere_vocali = 3360;

                    // Here eep_user_tast_enable (50580) sits two below eep_user_timer_enable
                    // (50582).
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

                    // 24832 is 128 above eep_advanced_par (24704). In models 3 and 0 that gap is
                    // 64.
                    eep_lingua_utente = 24832;

                    descrizioni_aree = 25984;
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

                    eep_advanced_par = 24704;
                    eep_sensib_squillo = 22309;
                    eep_ritardo_mancanza_linea = 22348;

                    stato_centrale = 3356;

                    var_prg_1 = 1036;

                    // eep_exp_wireless (22287) lies between eep_n_squilli (22283) and
                    // eep_bus_baudrate (22291) in this model.
                    eep_exp_wireless = 22287;
                    eep_wls_pgm_data = 22148;

                    arruolasensori = 1024;
                    verificasensarruolati = 1287;

                    // In this model stato_timers_rt is 3472, lettore_wls_sw 3476, walk_test_zones
                    // 3480 and lettori_via_radio 3493, all above the model 0 values.
                    walk_test_zones = 3480;

                    tastiera_tipo = 1113;

                    lettore_wls_sw = 3476;
                    user_options = 1064;

                    lettori_via_radio = 3493;
                    break;


                // Model 2 keeps eep_exp_clonati and eep_lett_clonati at 3340 and 3350. Every other
                // model uses 3324 and 3334 for them.
                case 2: // Evolution
                    eep_peppe_data = 0;
                    eep_options = 0x0E;
                    // As in models 3 and 0, eep_prg_tastiere (39042) is one above this address.
                    eep_bus_baudrate = 39041;
                    eep_delay_fault_ac = 38930;
                    eep_time_cnt = 47856;
                    time_cnt = 3368;
                    eep_evt_periodico = 38896;
                    eep_periodicita = 38900;
                    eep_time_mess_on_kbd = 39661;
                    // eep_pin_codici (28242) and eep_exp_wireless (28236) are six apart here,
                    // against two in model 0.
                    eep_pin_codici = 28242;
                    eep_cid_numbers = 0;
                    eep_icon_16x20 = 48128;
                    eep_prg_aree = 38934;
                    eep_prg_mod_ins = 37182;
                    eep_prg_macro = 39666;
                    eep_prg_codici = 28854;
                    eep_prg_chiavi = 35382;
                    eep_prg_timers = 25036;
                    eep_prg_term_cent = 38456;
                    eep_prg_terminals = 23830;
                    eep_prg_term_onboard = 25030;
                    // Here eep_chiavi_abilitate (47959), eep_user_code_enable (47978) and
                    // eep_user_timer_enable (47991) lie above eep_user_tast_enable (47666) and
                    // eep_user_proxi_enable (47668).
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

                    // 22030 here. The gaps up to eep_prg_terminals and eep_prg_term_onboard are
                    // 1800 and 1200, the largest of the four models.
                    eep_prg_zones = 22030;

                    eep_eventi = 334;
                    eep_phone_number = 24;

                    eep_n_squilli = 38931;

                    // The log addresses are 50688 and 50692 in this model, below those of model 1
                    // but with the same four-address gap.
                    eep_count_log_head = 50688;
                    eep_logger_ev = 50692;

                    eep_tast_presenti = 10;
                    eep_tast_scomparse = 3336;
                    eep_tast_sabotate = 3358;

                    eep_tastiere_vocali = 3360;

                    eep_user_tast_enable = 47666;

                    eep_exp_scomparsi = 3330;
                    eep_exp_sabotati = 3338;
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

                    // 65536 is one past the 16-bit range. Any path that narrows this address to
                    // ushort will wrap it to 0.
                    eep_lingua_utente = 65536;

                    descrizioni_aree = 25984;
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

                    // 43520 is the highest eep_advanced_par of the four models.
                    eep_advanced_par = 43520;
                    eep_sensib_squillo = 39665;
                    eep_ritardo_mancanza_linea = 39704;

                    stato_centrale = 3356;

                    var_prg_1 = 1036;

                    eep_exp_wireless = 28236;
                    eep_wls_pgm_data = 38696;

                    arruolasensori = 1024;
                    verificasensarruolati = 1287;

                    // Here walk_test_zones (3572) is below lettori_via_radio (3602),
                    // lettore_wls_sw (3605) and stato_timers_rt (3608).
                    walk_test_zones = 3572;

                    tastiera_tipo = 1113;

                    lettore_wls_sw = 3605;
                    user_options = 1064;

                    lettori_via_radio = 3602;
                    break;
            }

           

            // These values are set for every model, including unknown ones. They have to come
            // after the switch only because the switch never touches them.
            mod_tel_buffer = 2568;
            // mod_status_frame (2650), mod_num_opzioni (2654), mod_num_squilli (2658) and
            // mod_sens_squillo (2659) lie within ten addresses of each other, above mod_dato_a
            // (2304) and mod_tel_buffer (2568).
            mod_dato_a = 2304;
            mod_status_frame = 2650;
            // These two sit just below kResetBus (16389), which in turn sits below the k_sw_str_*
            // block starting at 16404.
            mod_cent_disconnect = 16388;
            mod_cent_codice = 16386;
            mod_num_squilli = 2658;
            mod_sens_squillo = 2659;
            mod_num_opzioni = 2654;
            mod_revision = 65232;
            prova_pattern_sirena = 278;
            // From lowest to highest the receiver addresses are
            // prg_associazioni_terminali_ricevitore (36864), prg_sensori_ricevitore (38912),
            // prg_chiavi_ricevitore (40412) and prg_extra_ricevitore (40812).
            prg_chiavi_ricevitore = 40412;
            prg_sensori_ricevitore = 38912;
            prg_associazioni_terminali_ricevitore = 36864;
            prg_extra_ricevitore = 40812;

            // Each STRUCT size is the count multiplied by the bytes per entry. The general.*
            // constants must be set before this runs.
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // general.MAX_NUM_MACRO is used alone with no per-entry factor, so that count is
            // already the block size.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // Fixed bitmap sizes that do not follow general.*. Two bytes hold 16 keyboards, and
            // six bytes hold 48 readers or expanders.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;
            // The PROXI block size follows the count-times-entry pattern, while its five status
            // sizes below are fixed at 6.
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
            // The four siren status sizes are fixed at 2 whatever general.MAX_NUM_SIRENE is.
            // MAX_NUM_STRUCT_PATTERN and MAX_NUM_DESCRIZIONI_SIRENE, by contrast, do follow that
            // count.
            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;
            // Each description takes 16 bytes. For example, 8 areas would give 8 * 16 = 128 bytes.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            // Zone descriptions are sized by general.MAX_NUM_TERMINALI_LOGICI, the same count
            // MAX_NUM_WLS_PGM_DATA uses, not by a separate zone count.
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
            // Fixed at 48 and not tied to any general.* count.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;
            // One bit per reader, using integer division plus one. For example, 32 readers give
            // 32/8 + 1 = 5 bytes, so an exact multiple of 8 still gets an extra byte.
            MAX_NUM_LETTORI_VIA_RADIO = (general.MAX_NUM_PROXI / 8) + 1;
            // This uses the same formula as the line above, with general.MAX_NUM_EXPANDER. For
            // example, 16 expanders give 16/8 + 1 = 3 and 12 give 12/8 + 1 = 2.
            MAX_NUM_EXP_WIRELESS = (general.MAX_NUM_EXPANDER / 8) + 1;
            // Two bytes per logical terminal.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;
            // Four per key; for example, 64 keys would give 4 * 64 = 256.
            MAX_NUM_PRG_CHIAVI_RICEVITORE = 4 * general.MAX_NUM_CHIAVI;
            // Fixed at 1500. Starting at prg_sensori_ricevitore (38912), a block of this size ends
            // at 40411, so prg_chiavi_ricevitore (40412) begins right after it.
            MAX_NUM_PRG_SENSORI_RICEVITORE = 1500;
            // Fixed at 150. A block of this size starting at prg_associazioni_terminali_ricevitore
            // (36864) ends at 37013, well below prg_sensori_ricevitore (38912).
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            MAX_NUM_PRG_EXTRA_RICEVITORE = 7;
            // Zone descriptions are read from the k_sw_str_zone address. This line must therefore
            // stay after the switch, which is what sets that address. For an unknown model it
            // copies whatever value was already there.
            descrizioni_zone = k_sw_str_zone;
            // Written as the last step of InizializzaRam_3_00, so a reader that finds it set to 12
            // knows the whole method has run.
            MAX_STRUCT_REVISION = 12;
        }
    }

   
}
