// Copied from Centrale5's Map.Ram5_10.cs (the twin part's address table of firmware 5.10, read by name from this part's maps_510),
// which this part's Map constructor lacked: model cases as CTIPO numbers them.
namespace Centrale7
{
    partial class Map
    {
        /// <summary>
        /// Loads the panel memory addresses for the chosen Modello, then sets the command codes and
        /// size limits shared by all models. Modello selects the key prefix: 3 uses "cinque_", 0
        /// "quindici_", 1 "cinquanta_" and 2 "cento_". Any other value matches no case, so every
        /// field set inside the switch keeps its previous value. The shared part after the switch
        /// still runs in that case.
        /// </summary>
        public void InizializzaRam_5_10(short Modello)
        {
            // A new lookup object is built on every call. Every address below comes from it,
            // except the literal command codes.
            maps_510 my_maps_510 = new maps_510();
            // Each case must assign the same set of fields. A field left out of one case would
            // keep the value from whichever model was loaded before.
            switch (Modello)
            {
                // Modello 3 reads its keys with the "cinque_" prefix. It differs from the other
                // cases only in its keys and in lettore_wls_sw.
                case 3:
                    {
                        // da s_ram_struct

                        lingua = my_maps_510.getValue("cinque_lingua");
                        // The field starts with ram_, but its key does not: after the model prefix
                        // the key goes straight to serial_number_prod. When adding or renaming an
                        // entry, match the key string in maps_510 rather than the field name. The
                        // compiler checks field names but never the text of a key, so a mismatch
                        // only shows when the program runs.
                        ram_serial_number_prod = my_maps_510.getValue("cinque_serial_number_prod");
                        // This eep_sl_ key carries the cinque_ model prefix. The large eep_sl_
                        // block further down does not. So bus_presenti is looked up per model,
                        // while the later eep_sl_ addresses are the same for every Modello. Keep
                        // the prefix here if this line is moved into that block.
                        eep_sl_bus_presenti = my_maps_510.getValue("cinque_eep_sl_bus_presenti");
                        // Each of the four cases reads this same stem under its own prefix. A
                        // change to any stem in this block has to be repeated in all four cases,
                        // or one model keeps the address from the last model that was loaded.
                        eep_internet_verify = my_maps_510.getValue("cinque_eep_internet_verify");

                        // eep_opt_per_ev and eep_options, two lines down, are separate keys that
                        // fill separate fields. Neither is derived from the other.
                        eep_opt_per_ev = my_maps_510.getValue("cinque_eep_opt_per_ev");
                        // The stem peppe_data is used as it stands. Like most lines here, the key
                        // is the model prefix followed by the whole field name, eep_ included.
                        eep_peppe_data = my_maps_510.getValue("cinque_eep_peppe_data");
                        eep_options = my_maps_510.getValue("cinque_eep_options");

                        // A single per-model lookup. Its value is not used anywhere else in this
                        // method.
                        eep_bus_baudrate = my_maps_510.getValue("cinque_eep_bus_baudrate");

                        eep_delay_fault_ac = my_maps_510.getValue("cinque_eep_delay_fault_ac");

                        // eep_time_cnt here and time_cnt further down are two different keys that
                        // fill two different fields. When editing one, leave the other alone.
                        eep_time_cnt = my_maps_510.getValue("cinque_eep_time_cnt");

                        // eep_evt_periodico and eep_periodicita come from adjacent keys, but each
                        // reads only its own key. Their values are not linked in this method.
                        eep_evt_periodico = my_maps_510.getValue("cinque_eep_evt_periodico");
                        eep_periodicita = my_maps_510.getValue("cinque_eep_periodicita");

                        eep_time_mess_on_kbd = my_maps_510.getValue("cinque_eep_time_mess_on_kbd");
                        // eep_pin_codici and eep_prg_codici, a few lines below, are distinct keys
                        // under the same model prefix. Their similar names do not mean they share
                        // a value.
                        eep_pin_codici = my_maps_510.getValue("cinque_eep_pin_codici");
                        eep_cid_numbers = my_maps_510.getValue("cinque_eep_cid_numbers");

                        eep_icon_16x20 = my_maps_510.getValue("cinque_eep_icon_16x20");
                        // k_sw_str_aree further down has a similar stem but is an independent
                        // lookup with its own key. Changing one does not move the other.
                        eep_prg_aree = my_maps_510.getValue("cinque_eep_prg_aree");
                        // The field is named mod_ins, but the key it reads ends in "_scenari". A
                        // search by field name will not find the key.
                        eep_prg_mod_ins = my_maps_510.getValue("cinque_eep_prg_scenari");

                        // The next three keys follow the plain pattern of prefix plus full field
                        // name, so a search by field name finds them.
                        eep_prg_macro = my_maps_510.getValue("cinque_eep_prg_macro");
                        eep_prg_codici = my_maps_510.getValue("cinque_eep_prg_codici");
                        eep_prg_chiavi = my_maps_510.getValue("cinque_eep_prg_chiavi");

                        eep_prg_timers = my_maps_510.getValue("cinque_eep_prg_timers");

                        // Four separate terminal and zone lookups follow. Each has its own key,
                        // and none is computed from another.
                        eep_prg_term_cent = my_maps_510.getValue("cinque_eep_prg_term_cent");
                        eep_prg_terminals = my_maps_510.getValue("cinque_eep_prg_terminals");
                        eep_prg_term_onboard = my_maps_510.getValue("cinque_eep_prg_term_onboard");
                        eep_prg_zones = my_maps_510.getValue("cinque_eep_prg_zones");

                        // eep_chiavi_abilitate and eep_chiavi_programmate are read from separate
                        // keys. eep_chiavi_serial, loaded further down, is a third independent key
                        // in the same family.
                        eep_chiavi_abilitate = my_maps_510.getValue("cinque_eep_chiavi_abilitate");
                        eep_chiavi_programmate = my_maps_510.getValue("cinque_eep_chiavi_programmate");

                        // The user_*_enable keys are spread over this block and the presenti block
                        // below: user_code_enable here, user_timer_enable two lines down, and
                        // user_tast_enable and user_proxi_enable later. Each is a plain
                        // prefix-plus-field lookup.
                        eep_user_code_enable = my_maps_510.getValue("cinque_eep_user_code_enable");
                        eep_voice_vol = my_maps_510.getValue("cinque_eep_voice_vol");
                        eep_user_timer_enable = my_maps_510.getValue("cinque_eep_user_timer_enable");
                        eep_guadagno_telefonico = my_maps_510.getValue("cinque_eep_guadagno_telefonico");
                        eep_supervisione_wls = my_maps_510.getValue("cinque_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = my_maps_510.getValue("cinque_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = my_maps_510.getValue("cinque_eep_guasti_non_pronto");

                        // out_add_on and out_add_off are a matched pair of keys. Keep both present
                        // in every case so that neither field is left with another model's value.
                        eep_out_add_on = my_maps_510.getValue("cinque_eep_out_add_on");
                        eep_out_add_off = my_maps_510.getValue("cinque_eep_out_add_off");
                        eep_pattern_sirena = my_maps_510.getValue("cinque_eep_pattern_sirena");

                        // eep_n_attempts and eep_n_messages below are per-model keys.
                        // eep_sl_n_attempts and eep_sl_n_messages, further down, use unprefixed
                        // keys, so the two pairs are separate fields loaded from separate entries.
                        eep_prg_termostato = my_maps_510.getValue("cinque_eep_prg_termostato");
                        eep_eventi = my_maps_510.getValue("cinque_eep_eventi");
                        eep_phone_number = my_maps_510.getValue("cinque_eep_phone_number");
                        eep_n_squilli = my_maps_510.getValue("cinque_eep_n_squilli");
                        eep_n_attempts = my_maps_510.getValue("cinque_eep_n_attempts");
                        eep_n_messages = my_maps_510.getValue("cinque_eep_n_messages");

                        eep_equation_prg = my_maps_510.getValue("cinque_eep_equation_prg");

                        // eep_count_log_head and eep_logger_ev are loaded one after the other from
                        // their own keys. This method does not relate the two values.
                        eep_count_log_head = my_maps_510.getValue("cinque_eep_count_log_head");
                        eep_logger_ev = my_maps_510.getValue("cinque_eep_logger_ev");

                        // The presenti keys here, for keypads, sirens, readers and expanders, have
                        // their scomparsi and sabotati counterparts further down. Those
                        // counterparts use differently spelled keys.
                        eep_tast_presenti = my_maps_510.getValue("cinque_eep_tast_presenti");
                        eep_chiavi_serial = my_maps_510.getValue("cinque_eep_chiavi_serial");
                        eep_user_tast_enable = my_maps_510.getValue("cinque_eep_user_tast_enable");
                        eep_sirene_presenti = my_maps_510.getValue("cinque_eep_sirene_presenti");
                        eep_user_proxi_enable = my_maps_510.getValue("cinque_eep_user_proxi_enable");
                        eep_prg_tastiere = my_maps_510.getValue("cinque_eep_prg_tastiere");
                        eep_prg_proxi = my_maps_510.getValue("cinque_eep_prg_proxi");
                        eep_lett_presenti = my_maps_510.getValue("cinque_eep_lett_presenti");
                        eep_exp_presenti = my_maps_510.getValue("cinque_eep_exp_presenti");
                        eep_lingua_utente = my_maps_510.getValue("cinque_eep_lingua_utente");
                        eep_wls_pgm_data = my_maps_510.getValue("cinque_eep_wls_pgm_data");

                        // eep_contatori and eep_temporizzatori are addresses. Their size limits,
                        // MAX_NUM_STRUCT_CONTATORI and MAX_NUM_STRUCT_TEMPORIZZATORI, are set
                        // after the switch and are the same for every model.
                        eep_contatori = my_maps_510.getValue("cinque_eep_contatori");
                        eep_temporizzatori = my_maps_510.getValue("cinque_eep_temporizzatori");
                        eep_prg_sirena = my_maps_510.getValue("cinque_eep_prg_sirena");
                        eep_advanced_par = my_maps_510.getValue("cinque_eep_advanced_par");

                        // Four plain lookups. eep_encrypted_key only receives an address from the
                        // lookup here. Nothing in this method reads from it.
                        eep_sensib_squillo = my_maps_510.getValue("cinque_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = my_maps_510.getValue("cinque_eep_ritardo_mancanza_linea");
                        eep_exp_wireless = my_maps_510.getValue("cinque_eep_exp_wireless");
                        eep_encrypted_key = my_maps_510.getValue("cinque_eep_encrypted_key");

                        // These keys have no "eep_" part, unlike the fields they fill. The field
                        // name cannot be turned into its key by adding the prefix.
                        eep_tast_scomparse = my_maps_510.getValue("cinque_tastiere_scomparse");
                        // Besides dropping eep_, the key spells tast out as tastiere and uses the
                        // field's sabotate ending. Searching for eep_tast_sabotate will not find
                        // it.
                        eep_tast_sabotate = my_maps_510.getValue("cinque_tastiere_sabotate");
                        // Here the field already uses the full word tastiere, so it differs from
                        // its key only by the missing eep_.
                        eep_tastiere_vocali = my_maps_510.getValue("cinque_tastiere_vocali");

                        // The exp fields read keys spelled expander_. The stem is written out in
                        // full in the key but shortened in the field.
                        eep_exp_scomparsi = my_maps_510.getValue("cinque_expander_scomparsi");
                        eep_exp_sabotati = my_maps_510.getValue("cinque_expander_sabotati");

                        // The lett fields read keys with a proxi_ stem, so the stem changes
                        // entirely between field and key. The presence field eep_lett_presenti, by
                        // contrast, keeps lett in its key.
                        eep_lett_scomparsi = my_maps_510.getValue("cinque_proxi_scomparsi");
                        eep_lett_sabotati = my_maps_510.getValue("cinque_proxi_sabotati");

                        // The fields end in scomparsi and sabotati, but their keys end in
                        // scomparse and sabotate. Copying the field ending into the key gives a
                        // different key string.
                        eep_sirene_scomparsi = my_maps_510.getValue("cinque_sirene_scomparse");
                        eep_sirene_sabotati = my_maps_510.getValue("cinque_sirene_sabotate");

                        // time_cnt and stato_timers_rt have no eep_ in either field or key. They
                        // are still per-model keys under the cinque_ prefix.
                        time_cnt = my_maps_510.getValue("cinque_time_cnt");
                        stato_timers_rt = my_maps_510.getValue("cinque_stato_timers_rt");

                        // Every k_sw_str_ key is the prefix plus the field name, except mod_ins,
                        // which reads scenari. k_sw_str_zone is also copied into descrizioni_zone
                        // after the switch.
                        k_sw_str_aree = my_maps_510.getValue("cinque_k_sw_str_aree");
                        k_sw_str_chiavi = my_maps_510.getValue("cinque_k_sw_str_chiavi");
                        k_sw_str_codici = my_maps_510.getValue("cinque_k_sw_str_codici");
                        k_sw_str_expander = my_maps_510.getValue("cinque_k_sw_str_expander");
                        k_sw_str_sirene = my_maps_510.getValue("cinque_k_sw_str_sirene");
                        k_sw_str_macro = my_maps_510.getValue("cinque_k_sw_str_macro");
                        // As with eep_prg_mod_ins, this field reads the "_scenari" key.
                        k_sw_str_mod_ins = my_maps_510.getValue("cinque_k_sw_str_scenari");
                        k_sw_str_numtel = my_maps_510.getValue("cinque_k_sw_str_numtel");
                        k_sw_str_proxi = my_maps_510.getValue("cinque_k_sw_str_proxi");
                        k_sw_str_rele = my_maps_510.getValue("cinque_k_sw_str_rele");
                        k_sw_str_tastiere = my_maps_510.getValue("cinque_k_sw_str_tastiere");
                        k_sw_str_timers = my_maps_510.getValue("cinque_k_sw_str_timers");
                        k_sw_str_zone = my_maps_510.getValue("cinque_k_sw_str_zone");
                        // zone_analogiche sits among the k_sw_str_ lookups but has its own stem,
                        // with no k_sw_str_ part in field or key.
                        zone_analogiche = my_maps_510.getValue("cinque_zone_analogiche");

                        // A plain per-model lookup with no eep_ part.
                        stato_centrale = my_maps_510.getValue("cinque_stato_centrale");

                        // var_prg_1 and walk_test_zones are plain per-model lookups, named the
                        // same in field and key.
                        var_prg_1 = my_maps_510.getValue("cinque_var_prg_1");
                        walk_test_zones = my_maps_510.getValue("cinque_walk_test_zones");
                        // The key adds sw_ before user_options, which the field name lacks.
                        user_options = my_maps_510.getValue("cinque_sw_user_options");

                        // dalla ex 5thread_com
                        lettori_via_radio = my_maps_510.getValue("cinque_lettori_via_radio");

                        // dalla s_ram_sl
                        eep_sl_LIMITE_CREDITO = my_maps_510.getValue("eep_sl_LIMITE_CREDITO");
                        // The eep_sl_ keys carry no model prefix, so every case loads the same
                        // values for them.
                        eep_sl_SIM900_volume_BALANCE = my_maps_510.getValue("eep_sl_SIM900_volume_BALANCE");
                        // The shared eep_sl_ lookups run through to eep_sl_imei_code. Because
                        // their keys have no prefix, the four cases repeat identical lines here,
                        // and a change to one of them has to be repeated in all four cases.
                        eep_sl_SIM900_volume_IN = my_maps_510.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = my_maps_510.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = my_maps_510.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = my_maps_510.getValue("eep_sl_TEMP_REQ_CREDIT");

                        // eep_sl_eventi is separate from the per-model eep_eventi loaded above.
                        // The first always reads the same key; the second depends on Modello.
                        eep_sl_eventi = my_maps_510.getValue("eep_sl_eventi");
                        eep_sl_factory_data = my_maps_510.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = my_maps_510.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = my_maps_510.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = my_maps_510.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = my_maps_510.getValue("eep_sl_messaggi");
                        // eep_sl_n_attempts and eep_sl_n_messages share their stems with
                        // eep_n_attempts and eep_n_messages. They read unprefixed keys, so they do
                        // not change with Modello.
                        eep_sl_n_attempts = my_maps_510.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = my_maps_510.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = my_maps_510.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = my_maps_510.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = my_maps_510.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = my_maps_510.getValue("eep_sl_param_req_credit");
                        // eep_sl_phone_number and eep_sl_numero_telefonico, a few lines up, are
                        // two distinct keys loaded into two distinct fields.
                        eep_sl_phone_number = my_maps_510.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = my_maps_510.getValue("eep_sl_ricevi_deviati");
                        // The stem rubo_spazio is read as it stands, following the plain eep_sl_
                        // pattern.
                        eep_sl_rubo_spazio = my_maps_510.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = my_maps_510.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = my_maps_510.getValue("eep_sl_TEMP_RIT_EMERGENCY");

                        // The string settings from here to eep_sl_user_name have length limits,
                        // MAX_EEP_SL_APN_NAME through MAX_EEP_SL_USER_NAME. Those limits are set
                        // at the end of the method for every Modello, including values that match
                        // no case.
                        eep_sl_apn_name = my_maps_510.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = my_maps_510.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = my_maps_510.getValue("eep_sl_pass_apn");
                        eep_sl_port = my_maps_510.getValue("eep_sl_port");
                        eep_sl_domain_name = my_maps_510.getValue("eep_sl_domain_name");
                        eep_sl_user_name = my_maps_510.getValue("eep_sl_user_name");
                        // eep_sl_apn_db has no MAX_EEP_SL_ limit with a matching name among those
                        // set at the end of the method.
                        eep_sl_apn_db = my_maps_510.getValue("eep_sl_apn_db");

                        // eep_sl_GSM_module_revision and eep_sl_imei_code close the shared eep_sl_
                        // block. Both use unprefixed keys.
                        eep_sl_GSM_module_revision = my_maps_510.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = my_maps_510.getValue("eep_sl_imei_code");

                        // da  s_ram_exp_mapping
                        d_valori_letti = my_maps_510.getValue("d_valori_letti");
                        // The d_ and e_ keys also carry no model prefix, so they are the same for
                        // every model.
                        d_frame_disp_addr = my_maps_510.getValue("d_frame_disp_addr");
                        // d_temperatura follows the same unprefixed pattern as d_valori_letti and
                        // d_frame_disp_addr.
                        d_temperatura = my_maps_510.getValue("d_temperatura");
                        // e_valori_letti is looked up, while e_valori_letti_WR_EX is set a few
                        // lines later as a literal. The two names are close but come from
                        // different sources.
                        e_valori_letti = my_maps_510.getValue("e_valori_letti");

                        // From here on the values are literal numbers, not lookups. They match
                        // case 0 and case 1. Case 2 differs in k_lingua_nexus, and every case has
                        // its own lettore_wls_sw.
                        k_lingua_nexus = 20284;
                        // kResetBus is 16389 in all four cases. It does not vary with Modello even
                        // though it is assigned inside the switch.
                        kResetBus = 16389;
                        // Unlike e_valori_letti, this companion value is a fixed literal in every
                        // case, not a lookup.
                        e_valori_letti_WR_EX = 1037;
                        // The com_read_ values run in sequence, 8192 to 8195. stato_guasti_rt
                        // follows at 8197, so 8196 is skipped.
                        com_read_stato_area = 8192;
                        com_read_tr_zone = 8193;
                        com_read_stato_zone1 = 8194;
                        com_read_stato_zone2 = 8195;
                        stato_guasti_rt = 8197;
                        // tastiera_tipo is 1113 in every case.
                        tastiera_tipo = 1113;
                        // This is the only literal that differs between Modello 3, 0 and 1.
                        lettore_wls_sw = 3386;
                        // 17/11/2019 arruolamento
                        arruolasensori = 1024;
                        // The same value is set in every case.
                        verificasensarruolati = 1287;
                    }
                    // C# does not let control fall from one non-empty case into the next, so every
                    // case must end in break. Without it this would not compile.
                    break;

                // Modello 0 reads its keys with the "quindici_" prefix. Its literal block matches
                // Modello 3 except for lettore_wls_sw.
                case 0:
                    {
                        // da s_ram_struct

                        lingua = my_maps_510.getValue("quindici_lingua");
                        // Every key in this case must start with quindici_. A key left with
                        // another model's prefix would load that model's address for Modello 0,
                        // and the compiler would not catch it.
                        ram_serial_number_prod = my_maps_510.getValue("quindici_serial_number_prod");
                        // As in the other cases, this eep_sl_ key is per model. The later eep_sl_
                        // keys are shared by all models.
                        eep_sl_bus_presenti = my_maps_510.getValue("quindici_eep_sl_bus_presenti");
                        eep_internet_verify = my_maps_510.getValue("quindici_eep_internet_verify");

                        eep_opt_per_ev = my_maps_510.getValue("quindici_eep_opt_per_ev");
                        eep_peppe_data = my_maps_510.getValue("quindici_eep_peppe_data");
                        eep_options = my_maps_510.getValue("quindici_eep_options");

                        eep_bus_baudrate = my_maps_510.getValue("quindici_eep_bus_baudrate");

                        eep_delay_fault_ac = my_maps_510.getValue("quindici_eep_delay_fault_ac");

                        eep_time_cnt = my_maps_510.getValue("quindici_eep_time_cnt");

                        eep_evt_periodico = my_maps_510.getValue("quindici_eep_evt_periodico");
                        eep_periodicita = my_maps_510.getValue("quindici_eep_periodicita");

                        eep_time_mess_on_kbd = my_maps_510.getValue("quindici_eep_time_mess_on_kbd");
                        eep_pin_codici = my_maps_510.getValue("quindici_eep_pin_codici");
                        eep_cid_numbers = my_maps_510.getValue("quindici_eep_cid_numbers");

                        eep_icon_16x20 = my_maps_510.getValue("quindici_eep_icon_16x20");
                        eep_prg_aree = my_maps_510.getValue("quindici_eep_prg_aree");
                        // A rename of the scenari keys has to be made in all four cases, for both
                        // eep_prg_mod_ins and k_sw_str_mod_ins.
                        eep_prg_mod_ins = my_maps_510.getValue("quindici_eep_prg_scenari");

                        eep_prg_macro = my_maps_510.getValue("quindici_eep_prg_macro");
                        eep_prg_codici = my_maps_510.getValue("quindici_eep_prg_codici");
                        eep_prg_chiavi = my_maps_510.getValue("quindici_eep_prg_chiavi");

                        eep_prg_timers = my_maps_510.getValue("quindici_eep_prg_timers");

                        eep_prg_term_cent = my_maps_510.getValue("quindici_eep_prg_term_cent");
                        eep_prg_terminals = my_maps_510.getValue("quindici_eep_prg_terminals");
                        eep_prg_term_onboard = my_maps_510.getValue("quindici_eep_prg_term_onboard");
                        eep_prg_zones = my_maps_510.getValue("quindici_eep_prg_zones");

                        eep_chiavi_abilitate = my_maps_510.getValue("quindici_eep_chiavi_abilitate");
                        eep_chiavi_programmate = my_maps_510.getValue("quindici_eep_chiavi_programmate");

                        eep_user_code_enable = my_maps_510.getValue("quindici_eep_user_code_enable");
                        eep_voice_vol = my_maps_510.getValue("quindici_eep_voice_vol");
                        eep_user_timer_enable = my_maps_510.getValue("quindici_eep_user_timer_enable");
                        eep_guadagno_telefonico = my_maps_510.getValue("quindici_eep_guadagno_telefonico");
                        eep_supervisione_wls = my_maps_510.getValue("quindici_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = my_maps_510.getValue("quindici_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = my_maps_510.getValue("quindici_eep_guasti_non_pronto");

                        eep_out_add_on = my_maps_510.getValue("quindici_eep_out_add_on");
                        eep_out_add_off = my_maps_510.getValue("quindici_eep_out_add_off");
                        eep_pattern_sirena = my_maps_510.getValue("quindici_eep_pattern_sirena");

                        eep_prg_termostato = my_maps_510.getValue("quindici_eep_prg_termostato");
                        eep_eventi = my_maps_510.getValue("quindici_eep_eventi");
                        eep_phone_number = my_maps_510.getValue("quindici_eep_phone_number");
                        eep_n_squilli = my_maps_510.getValue("quindici_eep_n_squilli");
                        eep_n_attempts = my_maps_510.getValue("quindici_eep_n_attempts");
                        eep_n_messages = my_maps_510.getValue("quindici_eep_n_messages");

                        eep_equation_prg = my_maps_510.getValue("quindici_eep_equation_prg");

                        eep_count_log_head = my_maps_510.getValue("quindici_eep_count_log_head");
                        eep_logger_ev = my_maps_510.getValue("quindici_eep_logger_ev");

                        eep_tast_presenti = my_maps_510.getValue("quindici_eep_tast_presenti");
                        eep_chiavi_serial = my_maps_510.getValue("quindici_eep_chiavi_serial");
                        eep_user_tast_enable = my_maps_510.getValue("quindici_eep_user_tast_enable");
                        eep_sirene_presenti = my_maps_510.getValue("quindici_eep_sirene_presenti");
                        eep_user_proxi_enable = my_maps_510.getValue("quindici_eep_user_proxi_enable");
                        eep_prg_tastiere = my_maps_510.getValue("quindici_eep_prg_tastiere");
                        eep_prg_proxi = my_maps_510.getValue("quindici_eep_prg_proxi");
                        eep_lett_presenti = my_maps_510.getValue("quindici_eep_lett_presenti");
                        eep_exp_presenti = my_maps_510.getValue("quindici_eep_exp_presenti");
                        eep_lingua_utente = my_maps_510.getValue("quindici_eep_lingua_utente");
                        eep_wls_pgm_data = my_maps_510.getValue("quindici_eep_wls_pgm_data");

                        eep_contatori = my_maps_510.getValue("quindici_eep_contatori");
                        eep_temporizzatori = my_maps_510.getValue("quindici_eep_temporizzatori");
                        eep_prg_sirena = my_maps_510.getValue("quindici_eep_prg_sirena");
                        eep_advanced_par = my_maps_510.getValue("quindici_eep_advanced_par");

                        eep_sensib_squillo = my_maps_510.getValue("quindici_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = my_maps_510.getValue("quindici_eep_ritardo_mancanza_linea");
                        eep_exp_wireless = my_maps_510.getValue("quindici_eep_exp_wireless");
                        eep_encrypted_key = my_maps_510.getValue("quindici_eep_encrypted_key");

                        // The quindici_ keys here follow the same field-to-key spelling changes as
                        // the other cases: tastiere for tast, expander for exp, proxi for lett,
                        // and scomparse and sabotate endings for the sirens.
                        eep_tast_scomparse = my_maps_510.getValue("quindici_tastiere_scomparse");
                        eep_tast_sabotate = my_maps_510.getValue("quindici_tastiere_sabotate");
                        eep_tastiere_vocali = my_maps_510.getValue("quindici_tastiere_vocali");

                        eep_exp_scomparsi = my_maps_510.getValue("quindici_expander_scomparsi");
                        eep_exp_sabotati = my_maps_510.getValue("quindici_expander_sabotati");

                        eep_lett_scomparsi = my_maps_510.getValue("quindici_proxi_scomparsi");
                        eep_lett_sabotati = my_maps_510.getValue("quindici_proxi_sabotati");

                        eep_sirene_scomparsi = my_maps_510.getValue("quindici_sirene_scomparse");
                        eep_sirene_sabotati = my_maps_510.getValue("quindici_sirene_sabotate");

                        time_cnt = my_maps_510.getValue("quindici_time_cnt");
                        stato_timers_rt = my_maps_510.getValue("quindici_stato_timers_rt");

                        k_sw_str_aree = my_maps_510.getValue("quindici_k_sw_str_aree");
                        k_sw_str_chiavi = my_maps_510.getValue("quindici_k_sw_str_chiavi");
                        k_sw_str_codici = my_maps_510.getValue("quindici_k_sw_str_codici");
                        k_sw_str_expander = my_maps_510.getValue("quindici_k_sw_str_expander");
                        k_sw_str_sirene = my_maps_510.getValue("quindici_k_sw_str_sirene");
                        k_sw_str_macro = my_maps_510.getValue("quindici_k_sw_str_macro");
                        k_sw_str_mod_ins = my_maps_510.getValue("quindici_k_sw_str_scenari");
                        k_sw_str_numtel = my_maps_510.getValue("quindici_k_sw_str_numtel");
                        k_sw_str_proxi = my_maps_510.getValue("quindici_k_sw_str_proxi");
                        k_sw_str_rele = my_maps_510.getValue("quindici_k_sw_str_rele");
                        k_sw_str_tastiere = my_maps_510.getValue("quindici_k_sw_str_tastiere");
                        k_sw_str_timers = my_maps_510.getValue("quindici_k_sw_str_timers");
                        k_sw_str_zone = my_maps_510.getValue("quindici_k_sw_str_zone");
                        zone_analogiche = my_maps_510.getValue("quindici_zone_analogiche");

                        stato_centrale = my_maps_510.getValue("quindici_stato_centrale");

                        var_prg_1 = my_maps_510.getValue("quindici_var_prg_1");
                        walk_test_zones = my_maps_510.getValue("quindici_walk_test_zones");
                        // The key again adds sw_ before user_options.
                        user_options = my_maps_510.getValue("quindici_sw_user_options");

                        // dalla ex 5thread_com
                        lettori_via_radio = my_maps_510.getValue("quindici_lettori_via_radio");

                        // dalla s_ram_sl
                        eep_sl_LIMITE_CREDITO = my_maps_510.getValue("eep_sl_LIMITE_CREDITO");
                        // This line and the rest of the shared eep_sl_ block are identical to the
                        // matching lines in the other cases.
                        eep_sl_SIM900_volume_BALANCE = my_maps_510.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = my_maps_510.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = my_maps_510.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = my_maps_510.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = my_maps_510.getValue("eep_sl_TEMP_REQ_CREDIT");

                        eep_sl_eventi = my_maps_510.getValue("eep_sl_eventi");
                        eep_sl_factory_data = my_maps_510.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = my_maps_510.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = my_maps_510.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = my_maps_510.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = my_maps_510.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = my_maps_510.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = my_maps_510.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = my_maps_510.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = my_maps_510.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = my_maps_510.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = my_maps_510.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = my_maps_510.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = my_maps_510.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = my_maps_510.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = my_maps_510.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = my_maps_510.getValue("eep_sl_TEMP_RIT_EMERGENCY");

                        eep_sl_apn_name = my_maps_510.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = my_maps_510.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = my_maps_510.getValue("eep_sl_pass_apn");
                        eep_sl_port = my_maps_510.getValue("eep_sl_port");
                        eep_sl_domain_name = my_maps_510.getValue("eep_sl_domain_name");
                        eep_sl_user_name = my_maps_510.getValue("eep_sl_user_name");
                        eep_sl_apn_db = my_maps_510.getValue("eep_sl_apn_db");

                        eep_sl_GSM_module_revision = my_maps_510.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = my_maps_510.getValue("eep_sl_imei_code");

                        // da  s_ram_exp_mapping
                        d_valori_letti = my_maps_510.getValue("d_valori_letti");
                        // The d_ and e_ lookups match the other cases line for line, since their
                        // keys have no quindici_ prefix.
                        d_frame_disp_addr = my_maps_510.getValue("d_frame_disp_addr");
                        d_temperatura = my_maps_510.getValue("d_temperatura");
                        e_valori_letti = my_maps_510.getValue("e_valori_letti");

                        // Modello 0 shares the value 20284 with Modello 3 and Modello 1. Only
                        // Modello 2 uses a different value.
                        k_lingua_nexus = 20284;
                        // kResetBus through tastiera_tipo carry the same literals as in the other
                        // three cases.
                        kResetBus = 16389;
                        e_valori_letti_WR_EX = 1037;
                        com_read_stato_area = 8192;
                        com_read_tr_zone = 8193;
                        com_read_stato_zone1 = 8194;
                        com_read_stato_zone2 = 8195;
                        stato_guasti_rt = 8197;
                        tastiera_tipo = 1113;
                        // This is the Modello 0 value. It differs from the values in the other
                        // cases.
                        lettore_wls_sw = 3409;
                        // 17/11/2019 arruolamento
                        arruolasensori = 1024;
                        // verificasensarruolati is 1287 here as well. Unlike the case 3 block, the
                        // case 0 block gives it no comment of its own.
                        verificasensarruolati = 1287;
                    }
                    // Ends case 0. Control then goes to the shared assignments after the switch.
                    break;

                // Modello 1 reads its keys with the "cinquanta_" prefix. Its literal block matches
                // Modello 3 except for lettore_wls_sw.
                case 1:
                    {
                        // da s_ram_struct

                        lingua = my_maps_510.getValue("cinquanta_lingua");
                        // Every key in this case must start with cinquanta_. The shared eep_sl_,
                        // d_ and e_ keys further down are the only ones without it.
                        ram_serial_number_prod = my_maps_510.getValue("cinquanta_serial_number_prod");
                        // A per-model eep_sl_ key, as in the other cases.
                        eep_sl_bus_presenti = my_maps_510.getValue("cinquanta_eep_sl_bus_presenti");
                        eep_internet_verify = my_maps_510.getValue("cinquanta_eep_internet_verify");

                        eep_opt_per_ev = my_maps_510.getValue("cinquanta_eep_opt_per_ev");
                        eep_peppe_data = my_maps_510.getValue("cinquanta_eep_peppe_data");
                        eep_options = my_maps_510.getValue("cinquanta_eep_options");

                        eep_bus_baudrate = my_maps_510.getValue("cinquanta_eep_bus_baudrate");

                        eep_delay_fault_ac = my_maps_510.getValue("cinquanta_eep_delay_fault_ac");

                        eep_time_cnt = my_maps_510.getValue("cinquanta_eep_time_cnt");

                        eep_evt_periodico = my_maps_510.getValue("cinquanta_eep_evt_periodico");
                        eep_periodicita = my_maps_510.getValue("cinquanta_eep_periodicita");

                        eep_time_mess_on_kbd = my_maps_510.getValue("cinquanta_eep_time_mess_on_kbd");
                        eep_pin_codici = my_maps_510.getValue("cinquanta_eep_pin_codici");
                        eep_cid_numbers = my_maps_510.getValue("cinquanta_eep_cid_numbers");

                        eep_icon_16x20 = my_maps_510.getValue("cinquanta_eep_icon_16x20");
                        eep_prg_aree = my_maps_510.getValue("cinquanta_eep_prg_aree");
                        // The cinquanta_ key ends in scenari while the field ends in mod_ins.
                        eep_prg_mod_ins = my_maps_510.getValue("cinquanta_eep_prg_scenari");

                        eep_prg_macro = my_maps_510.getValue("cinquanta_eep_prg_macro");
                        eep_prg_codici = my_maps_510.getValue("cinquanta_eep_prg_codici");
                        eep_prg_chiavi = my_maps_510.getValue("cinquanta_eep_prg_chiavi");

                        eep_prg_timers = my_maps_510.getValue("cinquanta_eep_prg_timers");

                        eep_prg_term_cent = my_maps_510.getValue("cinquanta_eep_prg_term_cent");
                        eep_prg_terminals = my_maps_510.getValue("cinquanta_eep_prg_terminals");
                        eep_prg_term_onboard = my_maps_510.getValue("cinquanta_eep_prg_term_onboard");
                        eep_prg_zones = my_maps_510.getValue("cinquanta_eep_prg_zones");

                        eep_chiavi_abilitate = my_maps_510.getValue("cinquanta_eep_chiavi_abilitate");
                        eep_chiavi_programmate = my_maps_510.getValue("cinquanta_eep_chiavi_programmate");

                        eep_user_code_enable = my_maps_510.getValue("cinquanta_eep_user_code_enable");
                        eep_voice_vol = my_maps_510.getValue("cinquanta_eep_voice_vol");
                        eep_user_timer_enable = my_maps_510.getValue("cinquanta_eep_user_timer_enable");
                        eep_guadagno_telefonico = my_maps_510.getValue("cinquanta_eep_guadagno_telefonico");
                        eep_supervisione_wls = my_maps_510.getValue("cinquanta_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = my_maps_510.getValue("cinquanta_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = my_maps_510.getValue("cinquanta_eep_guasti_non_pronto");

                        eep_out_add_on = my_maps_510.getValue("cinquanta_eep_out_add_on");
                        eep_out_add_off = my_maps_510.getValue("cinquanta_eep_out_add_off");
                        eep_pattern_sirena = my_maps_510.getValue("cinquanta_eep_pattern_sirena");

                        eep_prg_termostato = my_maps_510.getValue("cinquanta_eep_prg_termostato");
                        eep_eventi = my_maps_510.getValue("cinquanta_eep_eventi");
                        eep_phone_number = my_maps_510.getValue("cinquanta_eep_phone_number");
                        eep_n_squilli = my_maps_510.getValue("cinquanta_eep_n_squilli");
                        eep_n_attempts = my_maps_510.getValue("cinquanta_eep_n_attempts");
                        eep_n_messages = my_maps_510.getValue("cinquanta_eep_n_messages");

                        eep_equation_prg = my_maps_510.getValue("cinquanta_eep_equation_prg");

                        eep_count_log_head = my_maps_510.getValue("cinquanta_eep_count_log_head");
                        eep_logger_ev = my_maps_510.getValue("cinquanta_eep_logger_ev");

                        eep_tast_presenti = my_maps_510.getValue("cinquanta_eep_tast_presenti");
                        eep_chiavi_serial = my_maps_510.getValue("cinquanta_eep_chiavi_serial");
                        eep_user_tast_enable = my_maps_510.getValue("cinquanta_eep_user_tast_enable");
                        eep_sirene_presenti = my_maps_510.getValue("cinquanta_eep_sirene_presenti");
                        eep_user_proxi_enable = my_maps_510.getValue("cinquanta_eep_user_proxi_enable");
                        eep_prg_tastiere = my_maps_510.getValue("cinquanta_eep_prg_tastiere");
                        eep_prg_proxi = my_maps_510.getValue("cinquanta_eep_prg_proxi");
                        eep_lett_presenti = my_maps_510.getValue("cinquanta_eep_lett_presenti");
                        eep_exp_presenti = my_maps_510.getValue("cinquanta_eep_exp_presenti");
                        eep_lingua_utente = my_maps_510.getValue("cinquanta_eep_lingua_utente");
                        eep_wls_pgm_data = my_maps_510.getValue("cinquanta_eep_wls_pgm_data");

                        eep_contatori = my_maps_510.getValue("cinquanta_eep_contatori");
                        eep_temporizzatori = my_maps_510.getValue("cinquanta_eep_temporizzatori");
                        eep_prg_sirena = my_maps_510.getValue("cinquanta_eep_prg_sirena");
                        eep_advanced_par = my_maps_510.getValue("cinquanta_eep_advanced_par");

                        eep_sensib_squillo = my_maps_510.getValue("cinquanta_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = my_maps_510.getValue("cinquanta_eep_ritardo_mancanza_linea");
                        eep_exp_wireless = my_maps_510.getValue("cinquanta_eep_exp_wireless");
                        eep_encrypted_key = my_maps_510.getValue("cinquanta_eep_encrypted_key");

                        // The keypad, expander, reader and siren status keys spell their stems
                        // differently from their fields, the same way as in the other cases.
                        eep_tast_scomparse = my_maps_510.getValue("cinquanta_tastiere_scomparse");
                        eep_tast_sabotate = my_maps_510.getValue("cinquanta_tastiere_sabotate");
                        eep_tastiere_vocali = my_maps_510.getValue("cinquanta_tastiere_vocali");

                        eep_exp_scomparsi = my_maps_510.getValue("cinquanta_expander_scomparsi");
                        eep_exp_sabotati = my_maps_510.getValue("cinquanta_expander_sabotati");

                        eep_lett_scomparsi = my_maps_510.getValue("cinquanta_proxi_scomparsi");
                        eep_lett_sabotati = my_maps_510.getValue("cinquanta_proxi_sabotati");

                        eep_sirene_scomparsi = my_maps_510.getValue("cinquanta_sirene_scomparse");
                        eep_sirene_sabotati = my_maps_510.getValue("cinquanta_sirene_sabotate");

                        time_cnt = my_maps_510.getValue("cinquanta_time_cnt");
                        stato_timers_rt = my_maps_510.getValue("cinquanta_stato_timers_rt");

                        k_sw_str_aree = my_maps_510.getValue("cinquanta_k_sw_str_aree");
                        k_sw_str_chiavi = my_maps_510.getValue("cinquanta_k_sw_str_chiavi");
                        k_sw_str_codici = my_maps_510.getValue("cinquanta_k_sw_str_codici");
                        k_sw_str_expander = my_maps_510.getValue("cinquanta_k_sw_str_expander");
                        k_sw_str_sirene = my_maps_510.getValue("cinquanta_k_sw_str_sirene");
                        k_sw_str_macro = my_maps_510.getValue("cinquanta_k_sw_str_macro");
                        k_sw_str_mod_ins = my_maps_510.getValue("cinquanta_k_sw_str_scenari");
                        k_sw_str_numtel = my_maps_510.getValue("cinquanta_k_sw_str_numtel");
                        k_sw_str_proxi = my_maps_510.getValue("cinquanta_k_sw_str_proxi");
                        k_sw_str_rele = my_maps_510.getValue("cinquanta_k_sw_str_rele");
                        k_sw_str_tastiere = my_maps_510.getValue("cinquanta_k_sw_str_tastiere");
                        k_sw_str_timers = my_maps_510.getValue("cinquanta_k_sw_str_timers");
                        k_sw_str_zone = my_maps_510.getValue("cinquanta_k_sw_str_zone");
                        // zone_analogiche is loaded from its own cinquanta_ key among the
                        // k_sw_str_ lookups.
                        zone_analogiche = my_maps_510.getValue("cinquanta_zone_analogiche");

                        stato_centrale = my_maps_510.getValue("cinquanta_stato_centrale");

                        var_prg_1 = my_maps_510.getValue("cinquanta_var_prg_1");
                        walk_test_zones = my_maps_510.getValue("cinquanta_walk_test_zones");
                        // The key adds sw_ before user_options, as in every case.
                        user_options = my_maps_510.getValue("cinquanta_sw_user_options");

                        // dalla ex 5thread_com
                        lettori_via_radio = my_maps_510.getValue("cinquanta_lettori_via_radio");

                        // dalla s_ram_sl
                        eep_sl_LIMITE_CREDITO = my_maps_510.getValue("eep_sl_LIMITE_CREDITO");
                        // This line and the rest of the shared eep_sl_ block repeat the other
                        // cases exactly.
                        eep_sl_SIM900_volume_BALANCE = my_maps_510.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = my_maps_510.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = my_maps_510.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = my_maps_510.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = my_maps_510.getValue("eep_sl_TEMP_REQ_CREDIT");

                        eep_sl_eventi = my_maps_510.getValue("eep_sl_eventi");
                        eep_sl_factory_data = my_maps_510.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = my_maps_510.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = my_maps_510.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = my_maps_510.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = my_maps_510.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = my_maps_510.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = my_maps_510.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = my_maps_510.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = my_maps_510.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = my_maps_510.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = my_maps_510.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = my_maps_510.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = my_maps_510.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = my_maps_510.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = my_maps_510.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = my_maps_510.getValue("eep_sl_TEMP_RIT_EMERGENCY");

                        eep_sl_apn_name = my_maps_510.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = my_maps_510.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = my_maps_510.getValue("eep_sl_pass_apn");
                        eep_sl_port = my_maps_510.getValue("eep_sl_port");
                        eep_sl_domain_name = my_maps_510.getValue("eep_sl_domain_name");
                        eep_sl_user_name = my_maps_510.getValue("eep_sl_user_name");
                        eep_sl_apn_db = my_maps_510.getValue("eep_sl_apn_db");

                        eep_sl_GSM_module_revision = my_maps_510.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = my_maps_510.getValue("eep_sl_imei_code");

                        // da  s_ram_exp_mapping
                        d_valori_letti = my_maps_510.getValue("d_valori_letti");
                        // The d_ and e_ lookups are unprefixed and give the same addresses as in
                        // the other cases.
                        d_frame_disp_addr = my_maps_510.getValue("d_frame_disp_addr");
                        d_temperatura = my_maps_510.getValue("d_temperatura");
                        e_valori_letti = my_maps_510.getValue("e_valori_letti");

                        // Modello 1 uses the same k_lingua_nexus value as Modello 3 and Modello 0.
                        k_lingua_nexus = 20284;
                        // These literals match the other cases. Only lettore_wls_sw below differs.
                        kResetBus = 16389;
                        e_valori_letti_WR_EX = 1037;
                        com_read_stato_area = 8192;
                        com_read_tr_zone = 8193;
                        com_read_stato_zone1 = 8194;
                        com_read_stato_zone2 = 8195;
                        stato_guasti_rt = 8197;
                        tastiera_tipo = 1113;
                        // This is the Modello 1 value. It differs from the values in the other
                        // cases.
                        lettore_wls_sw = 3476;
                        // arruolasensori is 1024 in every case. It is assigned inside each case
                        // even though it never varies.
                        arruolasensori = 1024;
                        verificasensarruolati = 1287;
                    }
                    // Ends case 1.
                    break;

                // Modello 2 reads its keys with the "cento_" prefix. It is the only case with a
                // different k_lingua_nexus.
                case 2:
                    {
                        // da s_ram_struct

                        lingua = my_maps_510.getValue("cento_lingua");
                        // Every key in this case must start with cento_. The key follows the
                        // prefix with serial_number_prod and no ram_ part.
                        ram_serial_number_prod = my_maps_510.getValue("cento_serial_number_prod");
                        // Per-model eep_sl_ key under the cento_ prefix.
                        eep_sl_bus_presenti = my_maps_510.getValue("cento_eep_sl_bus_presenti");
                        eep_internet_verify = my_maps_510.getValue("cento_eep_internet_verify");

                        eep_opt_per_ev = my_maps_510.getValue("cento_eep_opt_per_ev");
                        eep_peppe_data = my_maps_510.getValue("cento_eep_peppe_data");
                        eep_options = my_maps_510.getValue("cento_eep_options");

                        eep_bus_baudrate = my_maps_510.getValue("cento_eep_bus_baudrate");

                        eep_delay_fault_ac = my_maps_510.getValue("cento_eep_delay_fault_ac");

                        eep_time_cnt = my_maps_510.getValue("cento_eep_time_cnt");

                        eep_evt_periodico = my_maps_510.getValue("cento_eep_evt_periodico");
                        eep_periodicita = my_maps_510.getValue("cento_eep_periodicita");

                        eep_time_mess_on_kbd = my_maps_510.getValue("cento_eep_time_mess_on_kbd");
                        eep_pin_codici = my_maps_510.getValue("cento_eep_pin_codici");
                        eep_cid_numbers = my_maps_510.getValue("cento_eep_cid_numbers");

                        eep_icon_16x20 = my_maps_510.getValue("cento_eep_icon_16x20");
                        eep_prg_aree = my_maps_510.getValue("cento_eep_prg_aree");
                        // The cento_ key ends in scenari for this mod_ins field.
                        eep_prg_mod_ins = my_maps_510.getValue("cento_eep_prg_scenari");

                        eep_prg_macro = my_maps_510.getValue("cento_eep_prg_macro");
                        eep_prg_codici = my_maps_510.getValue("cento_eep_prg_codici");
                        eep_prg_chiavi = my_maps_510.getValue("cento_eep_prg_chiavi");

                        eep_prg_timers = my_maps_510.getValue("cento_eep_prg_timers");

                        eep_prg_term_cent = my_maps_510.getValue("cento_eep_prg_term_cent");
                        eep_prg_terminals = my_maps_510.getValue("cento_eep_prg_terminals");
                        eep_prg_term_onboard = my_maps_510.getValue("cento_eep_prg_term_onboard");
                        eep_prg_zones = my_maps_510.getValue("cento_eep_prg_zones");

                        eep_chiavi_abilitate = my_maps_510.getValue("cento_eep_chiavi_abilitate");
                        eep_chiavi_programmate = my_maps_510.getValue("cento_eep_chiavi_programmate");

                        eep_user_code_enable = my_maps_510.getValue("cento_eep_user_code_enable");
                        eep_voice_vol = my_maps_510.getValue("cento_eep_voice_vol");
                        eep_user_timer_enable = my_maps_510.getValue("cento_eep_user_timer_enable");
                        eep_guadagno_telefonico = my_maps_510.getValue("cento_eep_guadagno_telefonico");
                        eep_supervisione_wls = my_maps_510.getValue("cento_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = my_maps_510.getValue("cento_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = my_maps_510.getValue("cento_eep_guasti_non_pronto");

                        eep_out_add_on = my_maps_510.getValue("cento_eep_out_add_on");
                        eep_out_add_off = my_maps_510.getValue("cento_eep_out_add_off");
                        eep_pattern_sirena = my_maps_510.getValue("cento_eep_pattern_sirena");

                        eep_prg_termostato = my_maps_510.getValue("cento_eep_prg_termostato");
                        eep_eventi = my_maps_510.getValue("cento_eep_eventi");
                        eep_phone_number = my_maps_510.getValue("cento_eep_phone_number");
                        eep_n_squilli = my_maps_510.getValue("cento_eep_n_squilli");
                        eep_n_attempts = my_maps_510.getValue("cento_eep_n_attempts");
                        eep_n_messages = my_maps_510.getValue("cento_eep_n_messages");

                        eep_equation_prg = my_maps_510.getValue("cento_eep_equation_prg");

                        eep_count_log_head = my_maps_510.getValue("cento_eep_count_log_head");
                        eep_logger_ev = my_maps_510.getValue("cento_eep_logger_ev");

                        eep_tast_presenti = my_maps_510.getValue("cento_eep_tast_presenti");
                        eep_chiavi_serial = my_maps_510.getValue("cento_eep_chiavi_serial");
                        eep_user_tast_enable = my_maps_510.getValue("cento_eep_user_tast_enable");
                        eep_sirene_presenti = my_maps_510.getValue("cento_eep_sirene_presenti");
                        eep_user_proxi_enable = my_maps_510.getValue("cento_eep_user_proxi_enable");
                        eep_prg_tastiere = my_maps_510.getValue("cento_eep_prg_tastiere");
                        eep_prg_proxi = my_maps_510.getValue("cento_eep_prg_proxi");
                        eep_lett_presenti = my_maps_510.getValue("cento_eep_lett_presenti");
                        eep_exp_presenti = my_maps_510.getValue("cento_eep_exp_presenti");
                        eep_lingua_utente = my_maps_510.getValue("cento_eep_lingua_utente");
                        eep_wls_pgm_data = my_maps_510.getValue("cento_eep_wls_pgm_data");

                        eep_contatori = my_maps_510.getValue("cento_eep_contatori");
                        eep_temporizzatori = my_maps_510.getValue("cento_eep_temporizzatori");
                        eep_prg_sirena = my_maps_510.getValue("cento_eep_prg_sirena");
                        eep_advanced_par = my_maps_510.getValue("cento_eep_advanced_par");

                        eep_sensib_squillo = my_maps_510.getValue("cento_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = my_maps_510.getValue("cento_eep_ritardo_mancanza_linea");
                        eep_exp_wireless = my_maps_510.getValue("cento_eep_exp_wireless");
                        eep_encrypted_key = my_maps_510.getValue("cento_eep_encrypted_key");

                        // The keypad, expander, reader and siren status stems are spelled the same
                        // way as in the other cases, only with the cento_ prefix.
                        eep_tast_scomparse = my_maps_510.getValue("cento_tastiere_scomparse");
                        eep_tast_sabotate = my_maps_510.getValue("cento_tastiere_sabotate");
                        eep_tastiere_vocali = my_maps_510.getValue("cento_tastiere_vocali");

                        eep_exp_scomparsi = my_maps_510.getValue("cento_expander_scomparsi");
                        eep_exp_sabotati = my_maps_510.getValue("cento_expander_sabotati");

                        eep_lett_scomparsi = my_maps_510.getValue("cento_proxi_scomparsi");
                        eep_lett_sabotati = my_maps_510.getValue("cento_proxi_sabotati");

                        eep_sirene_scomparsi = my_maps_510.getValue("cento_sirene_scomparse");
                        eep_sirene_sabotati = my_maps_510.getValue("cento_sirene_sabotate");

                        time_cnt = my_maps_510.getValue("cento_time_cnt");
                        stato_timers_rt = my_maps_510.getValue("cento_stato_timers_rt");

                        k_sw_str_aree = my_maps_510.getValue("cento_k_sw_str_aree");
                        k_sw_str_chiavi = my_maps_510.getValue("cento_k_sw_str_chiavi");
                        k_sw_str_codici = my_maps_510.getValue("cento_k_sw_str_codici");
                        k_sw_str_expander = my_maps_510.getValue("cento_k_sw_str_expander");
                        k_sw_str_sirene = my_maps_510.getValue("cento_k_sw_str_sirene");
                        k_sw_str_macro = my_maps_510.getValue("cento_k_sw_str_macro");
                        k_sw_str_mod_ins = my_maps_510.getValue("cento_k_sw_str_scenari");
                        k_sw_str_numtel = my_maps_510.getValue("cento_k_sw_str_numtel");
                        k_sw_str_proxi = my_maps_510.getValue("cento_k_sw_str_proxi");
                        k_sw_str_rele = my_maps_510.getValue("cento_k_sw_str_rele");
                        k_sw_str_tastiere = my_maps_510.getValue("cento_k_sw_str_tastiere");
                        k_sw_str_timers = my_maps_510.getValue("cento_k_sw_str_timers");
                        k_sw_str_zone = my_maps_510.getValue("cento_k_sw_str_zone");
                        // zone_analogiche, read from its own cento_ key.
                        zone_analogiche = my_maps_510.getValue("cento_zone_analogiche");

                        stato_centrale = my_maps_510.getValue("cento_stato_centrale");

                        var_prg_1 = my_maps_510.getValue("cento_var_prg_1");
                        walk_test_zones = my_maps_510.getValue("cento_walk_test_zones");
                        // sw_user_options again supplies user_options.
                        user_options = my_maps_510.getValue("cento_sw_user_options");

                        // dalla ex 5thread_com
                        lettori_via_radio = my_maps_510.getValue("cento_lettori_via_radio");

                        // dalla s_ram_sl
                        eep_sl_LIMITE_CREDITO = my_maps_510.getValue("eep_sl_LIMITE_CREDITO");
                        // The shared eep_sl_ block is identical here to the other cases.
                        eep_sl_SIM900_volume_BALANCE = my_maps_510.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = my_maps_510.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = my_maps_510.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = my_maps_510.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = my_maps_510.getValue("eep_sl_TEMP_REQ_CREDIT");

                        eep_sl_eventi = my_maps_510.getValue("eep_sl_eventi");
                        eep_sl_factory_data = my_maps_510.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = my_maps_510.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = my_maps_510.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = my_maps_510.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = my_maps_510.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = my_maps_510.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = my_maps_510.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = my_maps_510.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = my_maps_510.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = my_maps_510.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = my_maps_510.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = my_maps_510.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = my_maps_510.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = my_maps_510.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = my_maps_510.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = my_maps_510.getValue("eep_sl_TEMP_RIT_EMERGENCY");

                        eep_sl_apn_name = my_maps_510.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = my_maps_510.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = my_maps_510.getValue("eep_sl_pass_apn");
                        eep_sl_port = my_maps_510.getValue("eep_sl_port");
                        eep_sl_domain_name = my_maps_510.getValue("eep_sl_domain_name");
                        eep_sl_user_name = my_maps_510.getValue("eep_sl_user_name");
                        eep_sl_apn_db = my_maps_510.getValue("eep_sl_apn_db");

                        eep_sl_GSM_module_revision = my_maps_510.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = my_maps_510.getValue("eep_sl_imei_code");

                        // da  s_ram_exp_mapping
                        d_valori_letti = my_maps_510.getValue("d_valori_letti");
                        // The d_ and e_ lookups match the other cases.
                        d_frame_disp_addr = my_maps_510.getValue("d_frame_disp_addr");
                        d_temperatura = my_maps_510.getValue("d_temperatura");
                        e_valori_letti = my_maps_510.getValue("e_valori_letti");

                        // k_lingua_nexus is 23290 here but 20284 in every other case.
                        k_lingua_nexus = 23290;
                        // kResetBus and the literals that follow match the other cases. Only
                        // k_lingua_nexus and lettore_wls_sw differ in case 2.
                        kResetBus = 16389;
                        e_valori_letti_WR_EX = 1037;
                        com_read_stato_area = 8192;
                        com_read_tr_zone = 8193;
                        com_read_stato_zone1 = 8194;
                        com_read_stato_zone2 = 8195;
                        stato_guasti_rt = 8197;
                        // tastiera_tipo is 1113 here too.
                        tastiera_tipo = 1113;
                        // This is the Modello 2 value. It differs from the values in the other
                        // cases.
                        lettore_wls_sw = 3605;
                        arruolasensori = 1024;
                        // verificasensarruolati is 1287 in every case.
                        verificasensarruolati = 1287;
                    }
                    // Ends case 2. A Modello other than 0 to 3 skips all four cases and arrives at
                    // the next statement with the previous addresses still in place.
                    break;
            }

            // Everything from here on runs for every Modello, including values that match no case.
            mod_tel_buffer = 2568;
            // Written in hex. 0x900 is 2304, which is below mod_tel_buffer at 2568. The other mod_
            // values nearby are written in decimal.
            mod_dato_a = 0x900;
            // mod_status_frame is 2650. mod_num_opzioni, mod_num_squilli and mod_sens_squillo are
            // further up the same range, at 2654, 2658 and 2659.
            mod_status_frame = 2650;
            // mod_cent_disconnect is 16388 and mod_cent_codice is 16386. Both are close to
            // kResetBus, 16389, set inside the switch, so keep the three distinct when editing any
            // of them.
            mod_cent_disconnect = 16388;
            mod_cent_codice = 16386;
            // mod_num_squilli (2658) and mod_sens_squillo (2659) are consecutive values.
            mod_num_squilli = 2658;
            mod_sens_squillo = 2659;
            // mod_num_opzioni is 2654, between mod_status_frame and mod_num_squilli.
            mod_num_opzioni = 2654;
            // Like the other mod_ values, this is fixed and does not depend on Modello.
            mod_revision = 65232; // 0xFEF0

            // This literal is set the same way for every model.
            prova_pattern_sirena = 278; // dalla centrale!!!

            // modifiche RR
            prg_chiavi_ricevitore_BS100 = 40412;
            // The BS100 addresses are written in decimal and the BS200 ones in hex. Compare them
            // by their numeric value, not by how they are written.
            prg_chiavi_ricevitore_BS200 = 0x8C80;
            // 38912 equals 0x9800, as the comment on this line notes.
            prg_sensori_ricevitore_BS100 = 38912;//0x9800
            // 0x8000 is 32768, the lowest of the BS200 receiver addresses set here.
            prg_sensori_ricevitore_BS200 = 0x8000;
            // There is one associazioni address, with no BS100/BS200 split. 0x9000 is 36864.
            prg_associazioni_terminali_ricevitore = 0x9000;
            // 40812 is written in decimal, while its BS200 partner on the next line is 0x9900, or
            // 39168.
            prg_extra_ricevitore_BS100 = 40812;
            // The BS200 extra address is 0x9900. Its size limit,
            // MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, is 64.
            prg_extra_ricevitore_BS200 = 0x9900;

            // This key has no model prefix, so it loads the same value for every Modello.
            pw_PwrStatusComplete = my_maps_510.getValue("pw_PwrStatusComplete");

            // These limits are products of per-item sizes and item counts from general, so they
            // follow whatever those constants hold. Each one is recomputed on every call.
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            // Each product multiplies two int constants from general. For example, 8 partitions of
            // 10 data each would give 80.
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // Unlike its neighbours, the macro limit is the plain count from general, with no
            // per-item data size.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            // Codes times per-code data. With 50 codes of 8 data each this would give 400.
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            // The telephone limit follows the same count-times-data pattern.
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            // The keypad structure limit does follow general.MAX_NUM_TASTIERE, unlike the fixed
            // presence and status limits set just below.
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The counts for present, missing, tampered, cloned and activated keypads are fixed
            // literals, not derived from general.MAX_NUM_TASTIERE. Changing the keypad count does
            // not resize them.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;
            // The reader structure limit is derived from general. The reader status limits below
            // are fixed at 6.
            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            // The reader and expander status sizes are fixed at 6, and the siren ones just below
            // at 2. They too ignore the counts in general.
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
            // This uses 19 per timer as a literal, not a general constant.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            // The counter limit is a fixed 210, not a product of constants from general.
            MAX_NUM_STRUCT_CONTATORI = 210;
            // This uses 40 per siren as a literal.
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            // The pattern size comes from the siren count times the per-siren pattern data in
            // general. For example, 4 sirens of 10 pattern data each would give 40.
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;
            // Every description limit below is the item count from general times 16. For example,
            // 8 areas would give 128.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            // Zone descriptions are sized by MAX_NUM_TERMINALI_LOGICI, not by a separate zone
            // count.
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            // Codes times 16. For example, 50 codes give 800.
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            // Expanders times 16.
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            // Keys times 16, like the other description limits.
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            // The phone number descriptions are sized by MAX_NUM_TELEFONO times 16.
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            // This limit is sized by MAX_NUM_TELEFONO, not by a key count.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            // Insertion modes times 16.
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            // Timers times 16.
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            // This limit is a fixed 48, not a count times 16 like the descriptions above it.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;


            // dalla ex 5thread_com
            MAX_NUM_LETTORI_VIA_RADIO = (general.MAX_NUM_PROXI / 8) + 1;

            // da s_ram_struct inizializza
            MAX_NUM_EXP_WIRELESS = (general.MAX_NUM_EXPANDER / 8) + 1;

            // Two entries per logical terminal. For example, 100 terminals give 200.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;

            // modifiche RR
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 = 400;
            // 32 per key, times the BS100/BS200 key count from general.
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 32 * 100; // MAX_NUM_CHIAVI_BS100_BS200: 100 per ogni modello in Centrale5; general di questa parte non ha il limite
            // A fixed 1500. The associazioni limit below is derived from it, so changing this
            // value changes that one too.
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 = 1500;
            // 64 per sensor, times the receiver sensor count from general.
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 64 * general.MAX_NUM_SENSORI_RICEVITORE;
            // This is derived from the BS100 sensor limit, so it must stay after that assignment.
            // Integer division gives 1500 / 10 = 150.
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 / 10; // 150
            // The BS100 extra limit is 7 and the BS200 one on the next line is 64. Both are
            // literals.
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS100 = 7;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 64;

            // This copies the zone string address that the switch has just loaded, so it must stay
            // after the switch. For a Modello that matches no case, it copies the address left by
            // the previous model.
            descrizioni_zone = k_sw_str_zone;

            // lineari spediti alla sl 
            MAX_STRUCT_REVISION = 12;

            // This and the next line are fixed at 1 for every model.
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            // 52 strings times 7 SIMs gives 364.
            MAX_NUM_PAR_REQ_CREDITO = 364; // 52 stringhe x 7 sim 

            // The option request limit is 1, like the limit and request counts above.
            MAX_NUM_OPT_REQ_CREDITO = 1;

            // Fixed sizes for the SMS, phone number and macro structures. None of them depends on
            // general or on Modello.
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912;

            // MAX_NUM_VOLUME is 3. Three volume addresses are loaded from the shared eep_sl_ keys:
            // BALANCE, IN and OUT.
            MAX_NUM_VOLUME = 3;

            // Four entries per key. For example, 50 keys give 200.
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;

            // 48 per programmable item. For example, 10 items give 480.
            MAX_NUM_EVENTI_PROGRAMMABILI = 48 * general.MAX_NUM_PROGRAMMABILE;

            // Fixed field lengths for the eep_sl_ string settings. They are the same for every
            // Modello.
            MAX_EEP_SL_APN_NAME = 30;
            // A fixed 30, the same as the APN name and password limits.
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            // The port length is 6, the shortest of these limits.
            MAX_EEP_SL_PORT = 6;
            // The domain name allows 100, the longest of these limits.
            MAX_EEP_SL_DOMAIN_NAME = 100;
            // The user name limit is 16.
            MAX_EEP_SL_USER_NAME = 16;
            // No field loaded in this method has a name matching this APN default limit.
            MAX_EEP_SL_APN_DEFAULT = 50;
        }
    }
}
