// Copied from Centrale5's Map.Ram6_00.cs (the twin part's address table of firmware 6.00, read by name from this part's maps_600),
// which this part's Map constructor lacked: model cases as CTIPO numbers them.
using System;

namespace Centrale7
{
    partial class Map
    {
        #region METODI PUBBLICI
        /// <summary>
        /// Fills every address, command code and size field of this map for the panel model in
        /// Modello. Per-model addresses come from the cinque_, quindici_, cinquanta_ or cento_ keys
        /// of maps_600. Command codes and structure sizes are the same for all models. There is no
        /// default branch, so an unrecognised Modello leaves every per-model field at whatever it
        /// held before. Everything after the switch still runs in that case.
        /// </summary>
        public void InizializzaRam_6_00(Int16 Modello)
        {
            #region CARICO IL FILE
            // A new maps_600 is built on each call. Every getValue lookup in this method reads
            // from this one instance.
            maps_600 MapCent = new maps_600();
            #endregion CARICO IL FILE

            // Each case assigns the same set of fields and differs only in the key prefix and in
            // the value of lettore_wls_sw. When a field is added, it has to be added to all four
            // cases, or the models not updated keep a stale address from an earlier call.
            switch (Modello)
            {
                // Chosen when Modello equals CTIPO_SP48 cast to Int16. The switch compares the raw
                // Int16, so a value that matches none of the four labels skips every block and
                // leaves all per-model fields as they were. Keys in this block carry the cinque_
                // prefix. Near the end, lettore_wls_sw is given the value that belongs to this
                // model only.
                case (Int16)CTIPO.CTIPO_SP48:
                    {
                        #region TABELLA_ALARM_RAM

                        // Each per-model key in this block is the prefix cinque_ joined to a stem.
                        // Whatever getValue returns is stored straight into the field, with no
                        // check or conversion in this method, so a mistyped key goes unnoticed
                        // here. When adding a field, copy the exact stem used in the other three
                        // cases so the four blocks stay line-for-line comparable.
                        exf_event_lim = MapCent.getValue("cinque_exf_event_lim");
                        eep_porta_nexus_sia_ip = MapCent.getValue("cinque_eep_porta_nexus_sia_ip");
                        eep_periodo_test_sia_ip = MapCent.getValue("cinque_eep_periodo_test_sia_ip");
                        // The key stem does not always equal the field name. lingua keeps its own
                        // name, but ram_serial_number_prod is read from serial_number_prod, which
                        // drops the ram_ part. Keys therefore cannot be rebuilt from field names
                        // by a fixed rule, and each string has to be checked against the entries
                        // of maps_600.
                        lingua = MapCent.getValue("cinque_lingua");
                        ram_serial_number_prod = MapCent.getValue("cinque_serial_number_prod");
                        eep_fuso_orario = MapCent.getValue("cinque_eep_fuso_orario");
                        // This field starts with eep_sl_ like the NRS EEPROM fields further down,
                        // but its key has the cinque_ prefix and so resolves per model. The later
                        // eep_sl_ keys have no prefix and resolve the same way for every model.
                        eep_sl_bus_presenti = MapCent.getValue("cinque_eep_sl_bus_presenti");
                        eep_prg_sirena_wls = MapCent.getValue("cinque_eep_prg_sirena_wls");
                        eep_wls_sirens = MapCent.getValue("cinque_eep_wls_sirens");
                        eep_wls_tastiere = MapCent.getValue("cinque_eep_wls_tastiere");
                        eep_out_dimm_evt = MapCent.getValue("cinque_eep_out_dimm_evt");
                        eep_icon_out = MapCent.getValue("cinque_eep_icon_out");
                        eep_add_opt_out = MapCent.getValue("cinque_eep_add_opt_out");

                        // The blank lines only group lookups. No assignment in a case reads a
                        // field set earlier in that case, so lines can be reordered within a block
                        // without changing the result. The IPZERO640 and IPZERO1280 blocks do this
                        // with eep_video_presenti and eep_user_timer_enable.
                        eep_opt_exp = MapCent.getValue("cinque_eep_opt_exp");
                        eep_isteresi_temp = MapCent.getValue("cinque_eep_isteresi_temp");
                        eep_internet_verify = MapCent.getValue("cinque_eep_internet_verify");
                        eep_opt_per_ev = MapCent.getValue("cinque_eep_opt_per_ev");

                        // These two fields follow the plain pattern: the key is the model prefix
                        // followed by the full field name, with nothing dropped or renamed.
                        eep_talveza_data = MapCent.getValue("cinque_eep_talveza_data");
                        eep_pelvilin_data = MapCent.getValue("cinque_eep_pelvilin_data");

                        // eep_cloud_url and eep_sia_ip_url, read at the end of this region, come
                        // from separate keys. Neither is derived from the other, so changing one
                        // key string leaves the other field alone. The only URL-related size set
                        // in this method is MAX_NUM_STRUCT_SIAIP_URL, a fixed 400 assigned after
                        // the switch.
                        eep_cloud_url = MapCent.getValue("cinque_eep_cloud_url");

                        eep_options = MapCent.getValue("cinque_eep_options");
                        eep_bus_baudrate = MapCent.getValue("cinque_eep_bus_baudrate");
                        eep_delay_fault_ac = MapCent.getValue("cinque_eep_delay_fault_ac");
                        // eep_time_cnt is a different field from time_cnt in the database region.
                        // Their keys, cinque_eep_time_cnt and cinque_time_cnt, differ, so the two
                        // can hold different values even though they share a stem.
                        eep_time_cnt = MapCent.getValue("cinque_eep_time_cnt");
                        eep_evt_periodico = MapCent.getValue("cinque_eep_evt_periodico");
                        eep_periodicita = MapCent.getValue("cinque_eep_periodicita");
                        eep_time_mess_on_kbd = MapCent.getValue("cinque_eep_time_mess_on_kbd");

                        // eep_pin_codici and eep_prg_codici further down are read from separate
                        // keys. The code structure size computed after the switch is
                        // MAX_NUM_CODICI times MAX_NUM_DATI_CODICI. That size does not vary with
                        // Modello, even though these start values do.
                        eep_pin_codici = MapCent.getValue("cinque_eep_pin_codici");
                        eep_cid_numbers = MapCent.getValue("cinque_eep_cid_numbers");

                        // Only this start value changes per model. The icon area size computed
                        // after the switch is MAX_NUM_DATI_ICONA times MAX_NUM_ICONE and is the
                        // same for all four models.
                        eep_icon_16x20 = MapCent.getValue("cinque_eep_icon_16x20");
                        eep_prg_aree = MapCent.getValue("cinque_eep_prg_aree");
                        // The field is named mod_ins but is read from the scenari key. Both names
                        // refer to the same table, so rename the key and the field together.
                        eep_prg_mod_ins = MapCent.getValue("cinque_eep_prg_scenari");
                        eep_prg_macro = MapCent.getValue("cinque_eep_prg_macro");
                        eep_prg_codici = MapCent.getValue("cinque_eep_prg_codici");
                        // eep_prg_chiavi, eep_chiavi_abilitate, eep_chiavi_programmate and
                        // eep_chiavi_serial are four separate entries read from four keys. This
                        // method never relates one of them to another, so keeping them consistent
                        // is a matter for the map data alone.
                        eep_prg_chiavi = MapCent.getValue("cinque_eep_prg_chiavi");
                        eep_prg_timers = MapCent.getValue("cinque_eep_prg_timers");
                        eep_prg_video = MapCent.getValue("cinque_eep_prg_video");
                        // The three terminal tables (term_cent, terminals and term_onboard) and
                        // eep_prg_zones each have their own key. The logical-terminal count in
                        // general sizes the zone descriptions and MAX_NUM_WLS_PGM_DATA after the
                        // switch, but it plays no part in these lookups.
                        eep_prg_term_cent = MapCent.getValue("cinque_eep_prg_term_cent");
                        eep_prg_terminals = MapCent.getValue("cinque_eep_prg_terminals");
                        eep_prg_term_onboard = MapCent.getValue("cinque_eep_prg_term_onboard");
                        eep_prg_zones = MapCent.getValue("cinque_eep_prg_zones");

                        eep_chiavi_abilitate = MapCent.getValue("cinque_eep_chiavi_abilitate");
                        eep_chiavi_programmate = MapCent.getValue("cinque_eep_chiavi_programmate");
                        eep_user_code_enable = MapCent.getValue("cinque_eep_user_code_enable");
                        eep_voice_vol = MapCent.getValue("cinque_eep_voice_vol");
                        eep_user_timer_enable = MapCent.getValue("cinque_eep_user_timer_enable");
                        eep_video_presenti = MapCent.getValue("cinque_eep_video_presenti");

                        eep_guadagno_telefonico = MapCent.getValue("cinque_eep_guadagno_telefonico");
                        eep_supervisione_wls = MapCent.getValue("cinque_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = MapCent.getValue("cinque_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = MapCent.getValue("cinque_eep_guasti_non_pronto");

                        eep_out_add_on = MapCent.getValue("cinque_eep_out_add_on");
                        eep_out_add_off = MapCent.getValue("cinque_eep_out_add_off");
                        // After the switch, MAX_NUM_STRUCT_PATTERN is computed per siren as
                        // MAX_NUM_SIRENE times MAX_NUM_DATI_PATTERN. The bus value
                        // prova_pattern_sirena is a fixed 0x0116 for all models, so only this
                        // start value is model dependent.
                        eep_pattern_sirena = MapCent.getValue("cinque_eep_pattern_sirena");
                        eep_prg_termostato = MapCent.getValue("cinque_eep_prg_termostato");
                        // eep_eventi and eep_logger_ev below are separate areas. Their sizes after
                        // the switch come from MAX_NUM_EVENTI and MAX_NUM_LOGGER, each multiplied
                        // by its per-item byte count from general.
                        eep_eventi = MapCent.getValue("cinque_eep_eventi");

                        // These phone fields carry the cinque_ prefix. eep_sl_phone_number,
                        // eep_sl_n_attempts and eep_sl_n_messages further down share the stems but
                        // use unprefixed keys, so they resolve to different entries from these.
                        eep_phone_number = MapCent.getValue("cinque_eep_phone_number");
                        eep_n_squilli = MapCent.getValue("cinque_eep_n_squilli");
                        eep_n_attempts = MapCent.getValue("cinque_eep_n_attempts");
                        eep_n_messages = MapCent.getValue("cinque_eep_n_messages");

                        eep_equation_prg = MapCent.getValue("cinque_eep_equation_prg");
                        eep_count_log_head = MapCent.getValue("cinque_eep_count_log_head");
                        eep_logger_ev = MapCent.getValue("cinque_eep_logger_ev");

                        // After the switch, the presence, missing and tamper tables get a fixed
                        // size of 2 for keypads and sirens and 6 for readers and expanders. Those
                        // sizes apply whichever of the four models supplied the start values read
                        // here.
                        eep_tast_presenti = MapCent.getValue("cinque_eep_tast_presenti");
                        // After the switch, the serial table is sized as 4 × MAX_NUM_CHIAVI. With
                        // 100 keys, for example, it spans 400 bytes starting from the value read
                        // here.
                        eep_chiavi_serial = MapCent.getValue("cinque_eep_chiavi_serial");
                        eep_user_tast_enable = MapCent.getValue("cinque_eep_user_tast_enable");
                        eep_sirene_presenti = MapCent.getValue("cinque_eep_sirene_presenti");

                        // eep_user_proxi_enable and eep_prg_proxi use proxi in both the key and
                        // the field name. The reader presence field below uses lett in the field
                        // name, and the database region later reads the lett fields from proxi
                        // keys.
                        eep_user_proxi_enable = MapCent.getValue("cinque_eep_user_proxi_enable");
                        eep_prg_tastiere = MapCent.getValue("cinque_eep_prg_tastiere");
                        eep_prg_proxi = MapCent.getValue("cinque_eep_prg_proxi");

                        eep_lett_presenti = MapCent.getValue("cinque_eep_lett_presenti");
                        eep_exp_presenti = MapCent.getValue("cinque_eep_exp_presenti");
                        eep_lingua_utente = MapCent.getValue("cinque_eep_lingua_utente");

                        // The matching length, MAX_NUM_WLS_PGM_DATA, is computed after the switch
                        // from the logical-terminal count in general, not from anything read here.
                        eep_wls_pgm_data = MapCent.getValue("cinque_eep_wls_pgm_data");

                        // Sizes computed after the switch go with these two areas: a fixed 210
                        // bytes for the counters, and 19 bytes per entry times
                        // MAX_NUM_TEMPORIZZATORI for the temporizzatori.
                        eep_contatori = MapCent.getValue("cinque_eep_contatori");
                        eep_temporizzatori = MapCent.getValue("cinque_eep_temporizzatori");

                        // eep_prg_sirena and eep_prg_sirena_wls near the top of the region are
                        // separate entries with separate keys. Neither is computed from the other.
                        eep_prg_sirena = MapCent.getValue("cinque_eep_prg_sirena");

                        //00 //07 Advanced Par
                        eep_advanced_par = MapCent.getValue("cinque_eep_advanced_par");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        XXXXXXXX    XXXXXXXX    XXXXXXXX    XXXXXXXX    RIVIP AMPLI? TIMEZONE? HARDWIRED
                        *///According to AMPLI bit, invert MIC and LINE channels 
                        //TIMEZONE: The value of the timezone. 0 = UTC, 1 = CET, 2 = EST. ??????????
                        //HARDWIRED: Abilita hardwiring del device.
                        //0 = The destination of the audio signal follows whatever is connected to the connector.
                        //1 = The signal is directed to the mic out terminal (GSM module mic in) or the line out (GSM module line in) regardless of the mono - stereo connector and then to the GSM module(if the mono connector is plugged in).

                        //08 //10 Sensibilità al rilevamento squillo
                        eep_sensib_squillo = MapCent.getValue("cinque_eep_sensib_squillo");
                        // The comment above this line is for the field read just before it,
                        // eep_sensib_squillo. The comments below are for this field.
                        eep_ritardo_mancanza_linea = MapCent.getValue("cinque_eep_ritardo_mancanza_linea");
                        //1 byte
                        //1 Delay in secondi dopo il quale viene segnalata mancanza linea esterna.

                        //09 //11 Expander Wireless
                        eep_exp_wireless = MapCent.getValue("cinque_eep_exp_wireless");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        expander 1    expander 2    expander 3    expander 4    expander 5    expander 6    10kok10ok    not used
                        *///10kok10ok: Se settato a 1, expander wireless inviano informazione 10k out of OK.

                        //reserved 64 bytes
                        eep_encrypted_key = MapCent.getValue("cinque_eep_encrypted_key");
                        // The reserved-64-bytes comment and the serial-key comment below both
                        // describe eep_encrypted_key, not the SIA IP URL read on this line.
                        eep_sia_ip_url = MapCent.getValue("cinque_eep_sia_ip_url");
                        /*
                           Serial key for cellular communications. ASCII + stop byte.
                           Usage is location specific: Cipher key | Imei code | Set to zero (not used)
                        */
                        //Indirizzo URL for cloud communication SIA IP

                        #endregion TABELLA_ALARM_RAM

                        #region TABELLA_ALARM_DATABASE
                        eep_tast_scomparse = MapCent.getValue("cinque_tastiere_scomparse");
                        // The database keys drop eep_ and spell device names out in full:
                        // tastiere_ for fields named eep_tast_, and expander_ for fields named
                        // eep_exp_. The siren keys end in scomparse and sabotate, while their
                        // fields eep_sirene_scomparsi and eep_sirene_sabotati end in i. Search
                        // maps_600 by the exact key string, not by the field name.
                        eep_tast_sabotate = MapCent.getValue("cinque_tastiere_sabotate");
                        eep_tastiere_vocali = MapCent.getValue("cinque_tastiere_vocali");
                        eep_exp_scomparsi = MapCent.getValue("cinque_expander_scomparsi");
                        eep_exp_sabotati = MapCent.getValue("cinque_expander_sabotati");
                        // Reader ("lett") fields are read from the proxi keys, so lettori and
                        // proxi name the same devices.
                        eep_lett_scomparsi = MapCent.getValue("cinque_proxi_scomparsi");
                        eep_lett_sabotati = MapCent.getValue("cinque_proxi_sabotati");
                        eep_sirene_scomparsi = MapCent.getValue("cinque_sirene_scomparse");
                        eep_sirene_sabotati = MapCent.getValue("cinque_sirene_sabotate");
                        // time_cnt and stato_timers_rt carry the model prefix like every key in
                        // this region. time_cnt is read from a different key from the one behind
                        // eep_time_cnt earlier.
                        time_cnt = MapCent.getValue("cinque_time_cnt");
                        stato_timers_rt = MapCent.getValue("cinque_stato_timers_rt");
                        // The k_sw_str_ keys keep the field name after the prefix, with two
                        // exceptions: mod_ins is read from scenari, and sensorivideo is read from
                        // sens_video.
                        k_sw_str_aree = MapCent.getValue("cinque_k_sw_str_aree");
                        k_sw_str_chiavi = MapCent.getValue("cinque_k_sw_str_chiavi");
                        k_sw_str_codici = MapCent.getValue("cinque_k_sw_str_codici");
                        k_sw_str_expander = MapCent.getValue("cinque_k_sw_str_expander");
                        k_sw_str_sirene = MapCent.getValue("cinque_k_sw_str_sirene");
                        k_sw_str_macro = MapCent.getValue("cinque_k_sw_str_macro");
                        // As with eep_prg_mod_ins, the mod_ins string table is read from the
                        // scenari key.
                        k_sw_str_mod_ins = MapCent.getValue("cinque_k_sw_str_scenari");
                        k_sw_str_numtel = MapCent.getValue("cinque_k_sw_str_numtel");
                        k_sw_str_proxi = MapCent.getValue("cinque_k_sw_str_proxi");
                        k_sw_str_rele = MapCent.getValue("cinque_k_sw_str_rele");
                        k_sw_str_tastiere = MapCent.getValue("cinque_k_sw_str_tastiere");
                        k_sw_str_timers = MapCent.getValue("cinque_k_sw_str_timers");
                        // Of all the values read in the switch, k_sw_str_zone is the only one the
                        // method uses again. descrizioni_zone is copied from it once the switch
                        // has finished.
                        k_sw_str_zone = MapCent.getValue("cinque_k_sw_str_zone");
                        k_sw_str_ev_prog = MapCent.getValue("cinque_k_sw_str_ev_prog");
                        // The key stem is sens_video, not sensorivideo as in the field name, and
                        // the same mismatch appears in every case.
                        k_sw_str_sensorivideo = MapCent.getValue("cinque_k_sw_str_sens_video");
                        zone_analogiche = MapCent.getValue("cinque_zone_analogiche");
                        #endregion TABELLA_ALARM_DATABASE 

                        #region TABELLA_ALARM_EE
                        // The EE region keys carry the model prefix too. user_options is read from
                        // sw_user_options, a key with an sw_ part that the field name lacks.
                        stato_centrale = MapCent.getValue("cinque_stato_centrale");
                        var_prg_1 = MapCent.getValue("cinque_var_prg_1");
                        walk_test_zones = MapCent.getValue("cinque_walk_test_zones");
                        user_options = MapCent.getValue("cinque_sw_user_options");
                        // The size that goes with this field, MAX_NUM_LETTORI_VIA_RADIO, is
                        // computed after the switch as MAX_NUM_PROXI / 8 + 1, with one field for
                        // every eight readers.
                        lettori_via_radio = MapCent.getValue("cinque_lettori_via_radio");
                        #endregion TABELLA_ALARM_EE

                        #region TABELLA_NRS_EEPROM
                        // Keys in the NRS EEPROM block have no model prefix, so the GSM module
                        // layout resolves to the same addresses on every model.
                        eep_sl_LIMITE_CREDITO = MapCent.getValue("eep_sl_LIMITE_CREDITO");
                        // The three SIM900 volume entries (BALANCE, IN and OUT) use unprefixed
                        // keys, like every key in this region. MAX_NUM_VOLUME, set after the
                        // switch, is 3, the same as the number of these volume fields.
                        eep_sl_SIM900_volume_BALANCE = MapCent.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = MapCent.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = MapCent.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = MapCent.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = MapCent.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = MapCent.getValue("eep_sl_eventi");
                        /*payload*/
                        /*
                           B1 = Numero di canali coinvolti nell’evento (valori compresi tra 1 e 8). Ad esempio: se l’evento colpisce sia il canale 1 che il canale 4, il valore di B1 sarà pari a 2.
                           B2 = canale 1, valori compreso tra 1 e 8 ( 1 = canale 1, 2 = canale 2 etc.) oppure il valore “FF” se il numero di canali coinvolti è eguale ad 1. B3 = canale 2 etc.
                           Evento Codice ASCII Payload Esempio
                           'e' 0x65 Relay B1, B2, B3, etc...
                        */
                        eep_sl_factory_data = MapCent.getValue("eep_sl_factory_data");
                        // eep_sl_fat_messaggi, eep_sl_indice_sms, eep_sl_macro_sms and
                        // eep_sl_messaggi are four separate entries. The fixed sizes set after the
                        // switch include MAX_NUM_STRUCT_SMS = 7000 and MAX_NUM_MACRO_SL = 912.
                        // This method does not compare those sizes with the distance between these
                        // start values.
                        eep_sl_fat_messaggi = MapCent.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = MapCent.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = MapCent.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = MapCent.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = MapCent.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = MapCent.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = MapCent.getValue("eep_sl_numero_telefonico");
                        // Credit requests involve LIMITE_CREDITO above together with the option
                        // and parameter entries here. Their counts set after the switch are
                        // MAX_NUM_LIMITE_CREDITO = 1, MAX_NUM_OPT_REQ_CREDITO = 1 and
                        // MAX_NUM_PAR_REQ_CREDITO.
                        eep_sl_option_req_credit = MapCent.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = MapCent.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = MapCent.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = MapCent.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = MapCent.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = MapCent.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = MapCent.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = MapCent.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        // The APN name, user and password are limited to 30 bytes each by
                        // MAX_EEP_SL_APN_NAME, MAX_EEP_SL_USER_APN and MAX_EEP_SL_PASS_APN after
                        // the switch. The start values themselves come from the map, so changing
                        // those limits does not move them.
                        eep_sl_apn_name = MapCent.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = MapCent.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = MapCent.getValue("eep_sl_pass_apn");
                        eep_sl_port = MapCent.getValue("eep_sl_port");
                        // The comment below gives the size of the port field read on the previous
                        // line, eep_sl_port, not the domain name read here. It matches
                        // MAX_EEP_SL_PORT = 6.
                        eep_sl_domain_name = MapCent.getValue("eep_sl_domain_name");
                        /* 6 Byte (27_sim_ADDRESS_eep_sim_port)
                           cifre: Porta scelta da installatore per IP connection.
                        */
                        eep_sl_user_name = MapCent.getValue("eep_sl_user_name");
                        /*
                           16 Byte (27_sim_ADDRESS_eep_sim_user)
                           nome: Username8 cifre: Username scelto da installatore per IP connection. Messo a 0xFF per cancellarlo
                        */
                        eep_sl_apn_db = MapCent.getValue("eep_sl_apn_db");
                        // These two lookups close the NRS region. Their keys are shared by every
                        // model, so they read the same entries in all four cases.
                        eep_sl_GSM_module_revision = MapCent.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = MapCent.getValue("eep_sl_imei_code"); /* Serial number modulo GSM_module*/
                        #endregion TABELLA_NRS_EEPROM

                        #region TABELLA_ALARM_D

                        // The D-table keys also have no model prefix and are shared by all models.
                        d_valori_letti = MapCent.getValue("d_valori_letti");
                        // d_valori_letti here and e_valori_letti in the E region come from
                        // different unprefixed keys, so the D and E tables each keep their own
                        // read-values entry.
                        d_frame_disp_addr = MapCent.getValue("d_frame_disp_addr");
                        d_temperatura = MapCent.getValue("d_temperatura");

                        #endregion TABELLA_ALARM_D

                        #region TABELLA_ALARM_E

                        // e_valori_letti is the only value in the E region read from maps_600; the
                        // rest are literal codes. It changes only when the map data changes, while
                        // the codes change only when this method is edited.
                        e_valori_letti = MapCent.getValue("e_valori_letti");
                        // These bus command codes are hard-coded rather than read from maps_600.
                        // The same values appear in all four cases, except lettore_wls_sw.
                        k_lingua_nexus = 0xfed4;
                        // kResetBus (0x4005), mod_cent_disconnect (0x4004) and mod_cent_codice
                        // (0x4002), the last two set after the switch, share the high byte 0x40
                        // and differ only in the low byte.
                        kResetBus = 0x4005;
                        /* Comando di reset dei dispositivi del BUS */
                        e_valori_letti_WR_EX = 0x040D; /* abilitazione lettura stato e sensibilità Quadconn  */
                        // The four read codes are consecutive, from 0x2000 to 0x2003, and
                        // stato_guasti_rt uses 0x2005. No field in this method takes 0x2004.
                        com_read_stato_area = 0x2000;
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;
                        // The only command code that depends on the model: 0x0D3A here, 0x0D51 for
                        // QUDQUEX, 0x0D94 for CINQUANTA and 0x0E15 for CENTO. Take care when
                        // copying a case block.
                        lettore_wls_sw = 0x0D3A;
                        // After the switch, ArruolaSirena and VerificaSirenaArruolata receive
                        // these same two values, 0x0400 and 0x0507.
                        arruolasensori = 0x0400;
                        verificasensarruolati = 0x0507;

                        #endregion TABELLA_ALARM_E
                    }
                    // C# does not allow control to fall from one non-empty case into the next, so
                    // each block needs its break. Deleting one is a compile error, not a silent
                    // merge of two models.
                    break;

                // Uses the quindici_ key prefix even though the enum member has a different name.
                case (Int16)CTIPO.CTIPO_IPZERO320:
                    {
                        #region TABELLA_ALARM_RAM
                        // This block reads the same stems as the SP48 block, with quindici_ in
                        // place of cinque_. Strip the prefix and the keys should match line for
                        // line. A difference in a stem means a different map entry, not a
                        // different layout for this model.
                        exf_event_lim = MapCent.getValue("quindici_exf_event_lim");
                        eep_porta_nexus_sia_ip = MapCent.getValue("quindici_eep_porta_nexus_sia_ip");
                        eep_periodo_test_sia_ip = MapCent.getValue("quindici_eep_periodo_test_sia_ip");
                        // As in the SP48 block, lingua and ram_serial_number_prod do not follow
                        // the key-equals-field rule; here they are read as quindici_lingua and
                        // quindici_serial_number_prod.
                        lingua = MapCent.getValue("quindici_lingua");
                        ram_serial_number_prod = MapCent.getValue("quindici_serial_number_prod");
                        eep_fuso_orario = MapCent.getValue("quindici_eep_fuso_orario");
                        // quindici_eep_sl_bus_presenti is resolved per model, even though its
                        // field shares the eep_sl_ start with the unprefixed NRS keys below.
                        eep_sl_bus_presenti = MapCent.getValue("quindici_eep_sl_bus_presenti");
                        eep_prg_sirena_wls = MapCent.getValue("quindici_eep_prg_sirena_wls");
                        eep_wls_sirens = MapCent.getValue("quindici_eep_wls_sirens");
                        eep_wls_tastiere = MapCent.getValue("quindici_eep_wls_tastiere");
                        eep_out_dimm_evt = MapCent.getValue("quindici_eep_out_dimm_evt");
                        eep_icon_out = MapCent.getValue("quindici_eep_icon_out");
                        eep_add_opt_out = MapCent.getValue("quindici_eep_add_opt_out");

                        eep_opt_exp = MapCent.getValue("quindici_eep_opt_exp");
                        eep_isteresi_temp = MapCent.getValue("quindici_eep_isteresi_temp");
                        eep_internet_verify = MapCent.getValue("quindici_eep_internet_verify");
                        eep_opt_per_ev = MapCent.getValue("quindici_eep_opt_per_ev");

                        eep_talveza_data = MapCent.getValue("quindici_eep_talveza_data");
                        eep_pelvilin_data = MapCent.getValue("quindici_eep_pelvilin_data");

                        eep_cloud_url = MapCent.getValue("quindici_eep_cloud_url");

                        eep_options = MapCent.getValue("quindici_eep_options");
                        eep_bus_baudrate = MapCent.getValue("quindici_eep_bus_baudrate");
                        eep_delay_fault_ac = MapCent.getValue("quindici_eep_delay_fault_ac");
                        eep_time_cnt = MapCent.getValue("quindici_eep_time_cnt");
                        eep_evt_periodico = MapCent.getValue("quindici_eep_evt_periodico");
                        eep_periodicita = MapCent.getValue("quindici_eep_periodicita");
                        eep_time_mess_on_kbd = MapCent.getValue("quindici_eep_time_mess_on_kbd");

                        eep_pin_codici = MapCent.getValue("quindici_eep_pin_codici");
                        eep_cid_numbers = MapCent.getValue("quindici_eep_cid_numbers");

                        eep_icon_16x20 = MapCent.getValue("quindici_eep_icon_16x20");
                        eep_prg_aree = MapCent.getValue("quindici_eep_prg_aree");
                        // The same scenari-for-mod_ins pairing as in the SP48 block. A rename has
                        // to cover all four cases, and the k_sw_str_mod_ins lookup as well.
                        eep_prg_mod_ins = MapCent.getValue("quindici_eep_prg_scenari");
                        eep_prg_macro = MapCent.getValue("quindici_eep_prg_macro");
                        eep_prg_codici = MapCent.getValue("quindici_eep_prg_codici");
                        eep_prg_chiavi = MapCent.getValue("quindici_eep_prg_chiavi");
                        eep_prg_timers = MapCent.getValue("quindici_eep_prg_timers");
                        eep_prg_video = MapCent.getValue("quindici_eep_prg_video");
                        eep_prg_term_cent = MapCent.getValue("quindici_eep_prg_term_cent");
                        eep_prg_terminals = MapCent.getValue("quindici_eep_prg_terminals");
                        eep_prg_term_onboard = MapCent.getValue("quindici_eep_prg_term_onboard");
                        eep_prg_zones = MapCent.getValue("quindici_eep_prg_zones");

                        eep_chiavi_abilitate = MapCent.getValue("quindici_eep_chiavi_abilitate");
                        eep_chiavi_programmate = MapCent.getValue("quindici_eep_chiavi_programmate");
                        eep_user_code_enable = MapCent.getValue("quindici_eep_user_code_enable");
                        eep_voice_vol = MapCent.getValue("quindici_eep_voice_vol");
                        eep_user_timer_enable = MapCent.getValue("quindici_eep_user_timer_enable");
                        eep_video_presenti = MapCent.getValue("quindici_eep_video_presenti");

                        eep_guadagno_telefonico = MapCent.getValue("quindici_eep_guadagno_telefonico");
                        eep_supervisione_wls = MapCent.getValue("quindici_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = MapCent.getValue("quindici_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = MapCent.getValue("quindici_eep_guasti_non_pronto");

                        eep_out_add_on = MapCent.getValue("quindici_eep_out_add_on");
                        eep_out_add_off = MapCent.getValue("quindici_eep_out_add_off");
                        eep_pattern_sirena = MapCent.getValue("quindici_eep_pattern_sirena");
                        eep_prg_termostato = MapCent.getValue("quindici_eep_prg_termostato");
                        eep_eventi = MapCent.getValue("quindici_eep_eventi");

                        // The quindici_ phone fields here and the unprefixed eep_sl_ phone fields
                        // in the NRS region are different map entries with the same stems. Editing
                        // one key string does not affect the other.
                        eep_phone_number = MapCent.getValue("quindici_eep_phone_number");
                        eep_n_squilli = MapCent.getValue("quindici_eep_n_squilli");
                        eep_n_attempts = MapCent.getValue("quindici_eep_n_attempts");
                        eep_n_messages = MapCent.getValue("quindici_eep_n_messages");

                        eep_equation_prg = MapCent.getValue("quindici_eep_equation_prg");
                        eep_count_log_head = MapCent.getValue("quindici_eep_count_log_head");
                        eep_logger_ev = MapCent.getValue("quindici_eep_logger_ev");

                        eep_tast_presenti = MapCent.getValue("quindici_eep_tast_presenti");
                        eep_chiavi_serial = MapCent.getValue("quindici_eep_chiavi_serial");
                        eep_user_tast_enable = MapCent.getValue("quindici_eep_user_tast_enable");
                        eep_sirene_presenti = MapCent.getValue("quindici_eep_sirene_presenti");

                        eep_user_proxi_enable = MapCent.getValue("quindici_eep_user_proxi_enable");
                        eep_prg_tastiere = MapCent.getValue("quindici_eep_prg_tastiere");
                        eep_prg_proxi = MapCent.getValue("quindici_eep_prg_proxi");

                        eep_lett_presenti = MapCent.getValue("quindici_eep_lett_presenti");
                        eep_exp_presenti = MapCent.getValue("quindici_eep_exp_presenti");
                        eep_lingua_utente = MapCent.getValue("quindici_eep_lingua_utente");

                        eep_wls_pgm_data = MapCent.getValue("quindici_eep_wls_pgm_data");

                        eep_contatori = MapCent.getValue("quindici_eep_contatori");
                        eep_temporizzatori = MapCent.getValue("quindici_eep_temporizzatori");

                        eep_prg_sirena = MapCent.getValue("quindici_eep_prg_sirena");

                        //00 //07 Advanced Par
                        eep_advanced_par = MapCent.getValue("quindici_eep_advanced_par");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        XXXXXXXX    XXXXXXXX    XXXXXXXX    XXXXXXXX    RIVIP AMPLI? TIMEZONE? HARDWIRED
                        *///According to AMPLI bit, invert MIC and LINE channels 
                        //TIMEZONE: The value of the timezone. 0 = UTC, 1 = CET, 2 = EST. ??????????
                        //HARDWIRED: Abilita hardwiring del device.
                        //0 = The destination of the audio signal follows whatever is connected to the connector.
                        //1 = The signal is directed to the mic out terminal (GSM module mic in) or the line out (GSM module line in) regardless of the mono - stereo connector and then to the GSM module(if the mono connector is plugged in).

                        //08 //10 Sensibilità al rilevamento squillo
                        eep_sensib_squillo = MapCent.getValue("quindici_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = MapCent.getValue("quindici_eep_ritardo_mancanza_linea");
                        //1 byte
                        //1 Delay in secondi dopo il quale viene segnalata mancanza linea esterna.

                        //09 //11 Expander Wireless
                        eep_exp_wireless = MapCent.getValue("quindici_eep_exp_wireless");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        expander 1    expander 2    expander 3    expander 4    expander 5    expander 6    10kok10ok    not used
                        *///10kok10ok: Se settato a 1, expander wireless inviano informazione 10k out of OK.

                        //reserved 64 bytes
                        eep_encrypted_key = MapCent.getValue("quindici_eep_encrypted_key");
                        eep_sia_ip_url = MapCent.getValue("quindici_eep_sia_ip_url");
                        /*
                           Serial key for cellular communications. ASCII + stop byte.
                           Usage is location specific: Cipher key | Imei code | Set to zero (not used)
                        */
                        //Indirizzo URL for cloud communication SIA IP

                        #endregion TABELLA_ALARM_RAM

                        #region TABELLA_ALARM_DATABASE
                        eep_tast_scomparse = MapCent.getValue("quindici_tastiere_scomparse");
                        // The database keys here are the quindici_ versions of the SP48 keys, with
                        // the same tastiere_, expander_, proxi_ and sirene_ spellings that differ
                        // from the field names.
                        eep_tast_sabotate = MapCent.getValue("quindici_tastiere_sabotate");
                        eep_tastiere_vocali = MapCent.getValue("quindici_tastiere_vocali");
                        eep_exp_scomparsi = MapCent.getValue("quindici_expander_scomparsi");
                        eep_exp_sabotati = MapCent.getValue("quindici_expander_sabotati");
                        // Here too the eep_lett_ fields are read from the proxi keys, so readers
                        // and proxi refer to the same devices in this model as well.
                        eep_lett_scomparsi = MapCent.getValue("quindici_proxi_scomparsi");
                        eep_lett_sabotati = MapCent.getValue("quindici_proxi_sabotati");
                        eep_sirene_scomparsi = MapCent.getValue("quindici_sirene_scomparse");
                        eep_sirene_sabotati = MapCent.getValue("quindici_sirene_sabotate");
                        time_cnt = MapCent.getValue("quindici_time_cnt");
                        stato_timers_rt = MapCent.getValue("quindici_stato_timers_rt");
                        k_sw_str_aree = MapCent.getValue("quindici_k_sw_str_aree");
                        k_sw_str_chiavi = MapCent.getValue("quindici_k_sw_str_chiavi");
                        k_sw_str_codici = MapCent.getValue("quindici_k_sw_str_codici");
                        k_sw_str_expander = MapCent.getValue("quindici_k_sw_str_expander");
                        k_sw_str_sirene = MapCent.getValue("quindici_k_sw_str_sirene");
                        k_sw_str_macro = MapCent.getValue("quindici_k_sw_str_macro");
                        // k_sw_str_mod_ins is again read from the scenari key, matching
                        // eep_prg_mod_ins earlier in this block.
                        k_sw_str_mod_ins = MapCent.getValue("quindici_k_sw_str_scenari");
                        k_sw_str_numtel = MapCent.getValue("quindici_k_sw_str_numtel");
                        k_sw_str_proxi = MapCent.getValue("quindici_k_sw_str_proxi");
                        k_sw_str_rele = MapCent.getValue("quindici_k_sw_str_rele");
                        k_sw_str_tastiere = MapCent.getValue("quindici_k_sw_str_tastiere");
                        k_sw_str_timers = MapCent.getValue("quindici_k_sw_str_timers");
                        k_sw_str_zone = MapCent.getValue("quindici_k_sw_str_zone");
                        k_sw_str_ev_prog = MapCent.getValue("quindici_k_sw_str_ev_prog");
                        k_sw_str_sensorivideo = MapCent.getValue("quindici_k_sw_str_sens_video");
                        zone_analogiche = MapCent.getValue("quindici_zone_analogiche");
                        #endregion TABELLA_ALARM_DATABASE 

                        #region TABELLA_ALARM_EE
                        stato_centrale = MapCent.getValue("quindici_stato_centrale");
                        var_prg_1 = MapCent.getValue("quindici_var_prg_1");
                        walk_test_zones = MapCent.getValue("quindici_walk_test_zones");
                        user_options = MapCent.getValue("quindici_sw_user_options");
                        lettori_via_radio = MapCent.getValue("quindici_lettori_via_radio");
                        #endregion TABELLA_ALARM_EE

                        #region TABELLA_NRS_EEPROM
                        // The NRS lines are identical in all four cases because their keys have no
                        // prefix. They still sit inside the switch, so for a Modello that matches
                        // no case they keep their earlier values, even though their keys do not
                        // depend on the model.
                        eep_sl_LIMITE_CREDITO = MapCent.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = MapCent.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = MapCent.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = MapCent.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = MapCent.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = MapCent.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = MapCent.getValue("eep_sl_eventi");
                        /*payload*/
                        /*
                           B1 = Numero di canali coinvolti nell’evento (valori compresi tra 1 e 8). Ad esempio: se l’evento colpisce sia il canale 1 che il canale 4, il valore di B1 sarà pari a 2.
                           B2 = canale 1, valori compreso tra 1 e 8 ( 1 = canale 1, 2 = canale 2 etc.) oppure il valore “FF” se il numero di canali coinvolti è eguale ad 1. B3 = canale 2 etc.
                           Evento Codice ASCII Payload Esempio
                           'e' 0x65 Relay B1, B2, B3, etc...
                        */
                        eep_sl_factory_data = MapCent.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = MapCent.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = MapCent.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = MapCent.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = MapCent.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = MapCent.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = MapCent.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = MapCent.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = MapCent.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = MapCent.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = MapCent.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = MapCent.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = MapCent.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = MapCent.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = MapCent.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = MapCent.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = MapCent.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = MapCent.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = MapCent.getValue("eep_sl_pass_apn");
                        eep_sl_port = MapCent.getValue("eep_sl_port");
                        eep_sl_domain_name = MapCent.getValue("eep_sl_domain_name");
                        /* 6 Byte (27_sim_ADDRESS_eep_sim_port)
                           cifre: Porta scelta da installatore per IP connection.
                        */
                        eep_sl_user_name = MapCent.getValue("eep_sl_user_name");
                        /*
                           16 Byte (27_sim_ADDRESS_eep_sim_user)
                           nome: Username8 cifre: Username scelto da installatore per IP connection. Messo a 0xFF per cancellarlo
                        */
                        eep_sl_apn_db = MapCent.getValue("eep_sl_apn_db");
                        eep_sl_GSM_module_revision = MapCent.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = MapCent.getValue("eep_sl_imei_code"); /* Serial number modulo GSM_module*/
                        #endregion TABELLA_NRS_EEPROM

                        #region TABELLA_ALARM_D

                        // The D-table lines match the other cases exactly, so for every model all
                        // three fields come from the same entries.
                        d_valori_letti = MapCent.getValue("d_valori_letti");
                        d_frame_disp_addr = MapCent.getValue("d_frame_disp_addr");
                        d_temperatura = MapCent.getValue("d_temperatura");

                        #endregion TABELLA_ALARM_D

                        #region TABELLA_ALARM_E

                        // Apart from lettore_wls_sw, every literal in this region equals its
                        // counterpart in the SP48 block.
                        e_valori_letti = MapCent.getValue("e_valori_letti");
                        k_lingua_nexus = 0xfed4;
                        kResetBus = 0x4005;
                        /* Comando di reset dei dispositivi del BUS */
                        e_valori_letti_WR_EX = 0x040D; /* abilitazione lettura stato e sensibilità Quadconn  */
                        com_read_stato_area = 0x2000;
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;
                        // Differs from the other models; see the CINQUE case.
                        lettore_wls_sw = 0x0D51;
                        arruolasensori = 0x0400;
                        verificasensarruolati = 0x0507;

                        #endregion TABELLA_ALARM_E
                    }
                    // Leaves the switch after the IPZERO320 values, so none of the IPZERO640 or
                    // IPZERO1280 lookups run for this model.
                    break;

                // Uses the same field assignments as the other cases. The advanced-parameter bit
                // comment in this case places RIVIP one bit lower than in the CINQUE and QUDQUEX
                // blocks.
                case (Int16)CTIPO.CTIPO_IPZERO640:
                    {
                        #region TABELLA_ALARM_RAM
                        // Chosen for CTIPO_IPZERO640. Every per-model key in this block uses the
                        // cinquanta_ prefix, while the NRS and D keys stay unprefixed, as in the
                        // other cases.
                        exf_event_lim = MapCent.getValue("cinquanta_exf_event_lim");
                        eep_porta_nexus_sia_ip = MapCent.getValue("cinquanta_eep_porta_nexus_sia_ip");
                        eep_periodo_test_sia_ip = MapCent.getValue("cinquanta_eep_periodo_test_sia_ip");
                        lingua = MapCent.getValue("cinquanta_lingua");
                        ram_serial_number_prod = MapCent.getValue("cinquanta_serial_number_prod");
                        eep_fuso_orario = MapCent.getValue("cinquanta_eep_fuso_orario");
                        eep_sl_bus_presenti = MapCent.getValue("cinquanta_eep_sl_bus_presenti");
                        eep_prg_sirena_wls = MapCent.getValue("cinquanta_eep_prg_sirena_wls");
                        eep_wls_sirens = MapCent.getValue("cinquanta_eep_wls_sirens");
                        eep_wls_tastiere = MapCent.getValue("cinquanta_eep_wls_tastiere");
                        eep_out_dimm_evt = MapCent.getValue("cinquanta_eep_out_dimm_evt");
                        eep_icon_out = MapCent.getValue("cinquanta_eep_icon_out");
                        eep_add_opt_out = MapCent.getValue("cinquanta_eep_add_opt_out");

                        eep_opt_exp = MapCent.getValue("cinquanta_eep_opt_exp");
                        eep_isteresi_temp = MapCent.getValue("cinquanta_eep_isteresi_temp");
                        eep_internet_verify = MapCent.getValue("cinquanta_eep_internet_verify");
                        eep_opt_per_ev = MapCent.getValue("cinquanta_eep_opt_per_ev");

                        eep_talveza_data = MapCent.getValue("cinquanta_eep_talveza_data");
                        eep_pelvilin_data = MapCent.getValue("cinquanta_eep_pelvilin_data");

                        eep_cloud_url = MapCent.getValue("cinquanta_eep_cloud_url");
                        eep_options = MapCent.getValue("cinquanta_eep_options");
                        eep_bus_baudrate = MapCent.getValue("cinquanta_eep_bus_baudrate");
                        eep_delay_fault_ac = MapCent.getValue("cinquanta_eep_delay_fault_ac");
                        eep_time_cnt = MapCent.getValue("cinquanta_eep_time_cnt");
                        eep_evt_periodico = MapCent.getValue("cinquanta_eep_evt_periodico");
                        eep_periodicita = MapCent.getValue("cinquanta_eep_periodicita");
                        eep_time_mess_on_kbd = MapCent.getValue("cinquanta_eep_time_mess_on_kbd");

                        eep_pin_codici = MapCent.getValue("cinquanta_eep_pin_codici");
                        eep_cid_numbers = MapCent.getValue("cinquanta_eep_cid_numbers");

                        eep_icon_16x20 = MapCent.getValue("cinquanta_eep_icon_16x20");
                        eep_prg_aree = MapCent.getValue("cinquanta_eep_prg_aree");
                        // The mod_ins field is read from the scenari key here too. Keep this line
                        // in step with the other three cases and with k_sw_str_mod_ins below.
                        eep_prg_mod_ins = MapCent.getValue("cinquanta_eep_prg_scenari");
                        eep_prg_macro = MapCent.getValue("cinquanta_eep_prg_macro");
                        eep_prg_codici = MapCent.getValue("cinquanta_eep_prg_codici");
                        eep_prg_chiavi = MapCent.getValue("cinquanta_eep_prg_chiavi");
                        eep_prg_timers = MapCent.getValue("cinquanta_eep_prg_timers");
                        eep_prg_video = MapCent.getValue("cinquanta_eep_prg_video");
                        eep_prg_term_cent = MapCent.getValue("cinquanta_eep_prg_term_cent");
                        eep_prg_terminals = MapCent.getValue("cinquanta_eep_prg_terminals");
                        eep_prg_term_onboard = MapCent.getValue("cinquanta_eep_prg_term_onboard");
                        eep_prg_zones = MapCent.getValue("cinquanta_eep_prg_zones");

                        eep_chiavi_abilitate = MapCent.getValue("cinquanta_eep_chiavi_abilitate");
                        eep_chiavi_programmate = MapCent.getValue("cinquanta_eep_chiavi_programmate");
                        eep_user_code_enable = MapCent.getValue("cinquanta_eep_user_code_enable");
                        eep_voice_vol = MapCent.getValue("cinquanta_eep_voice_vol");
                        // In this block eep_video_presenti is read before eep_user_timer_enable,
                        // the reverse of the first two cases. The assignments are independent, so
                        // the order has no effect.
                        eep_video_presenti = MapCent.getValue("cinquanta_eep_video_presenti");
                        eep_user_timer_enable = MapCent.getValue("cinquanta_eep_user_timer_enable");

                        eep_guadagno_telefonico = MapCent.getValue("cinquanta_eep_guadagno_telefonico");
                        eep_supervisione_wls = MapCent.getValue("cinquanta_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = MapCent.getValue("cinquanta_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = MapCent.getValue("cinquanta_eep_guasti_non_pronto");

                        eep_out_add_on = MapCent.getValue("cinquanta_eep_out_add_on");
                        eep_out_add_off = MapCent.getValue("cinquanta_eep_out_add_off");
                        eep_pattern_sirena = MapCent.getValue("cinquanta_eep_pattern_sirena");
                        eep_prg_termostato = MapCent.getValue("cinquanta_eep_prg_termostato");
                        eep_eventi = MapCent.getValue("cinquanta_eep_eventi");

                        eep_phone_number = MapCent.getValue("cinquanta_eep_phone_number");
                        eep_n_squilli = MapCent.getValue("cinquanta_eep_n_squilli");
                        eep_n_attempts = MapCent.getValue("cinquanta_eep_n_attempts");
                        eep_n_messages = MapCent.getValue("cinquanta_eep_n_messages");

                        eep_equation_prg = MapCent.getValue("cinquanta_eep_equation_prg");
                        eep_count_log_head = MapCent.getValue("cinquanta_eep_count_log_head");
                        eep_logger_ev = MapCent.getValue("cinquanta_eep_logger_ev");

                        eep_tast_presenti = MapCent.getValue("cinquanta_eep_tast_presenti");
                        eep_chiavi_serial = MapCent.getValue("cinquanta_eep_chiavi_serial");
                        eep_user_tast_enable = MapCent.getValue("cinquanta_eep_user_tast_enable");
                        eep_sirene_presenti = MapCent.getValue("cinquanta_eep_sirene_presenti");

                        eep_user_proxi_enable = MapCent.getValue("cinquanta_eep_user_proxi_enable");
                        eep_prg_tastiere = MapCent.getValue("cinquanta_eep_prg_tastiere");
                        eep_prg_proxi = MapCent.getValue("cinquanta_eep_prg_proxi");

                        eep_lett_presenti = MapCent.getValue("cinquanta_eep_lett_presenti");
                        eep_exp_presenti = MapCent.getValue("cinquanta_eep_exp_presenti");
                        eep_lingua_utente = MapCent.getValue("cinquanta_eep_lingua_utente");

                        eep_wls_pgm_data = MapCent.getValue("cinquanta_eep_wls_pgm_data");

                        eep_contatori = MapCent.getValue("cinquanta_eep_contatori");
                        eep_temporizzatori = MapCent.getValue("cinquanta_eep_temporizzatori");

                        // The last of the plain cinquanta_ lookups in this region. The fields that
                        // follow have bit-layout notes, but they are read the same way.
                        eep_prg_sirena = MapCent.getValue("cinquanta_eep_prg_sirena");

                        //00 //07 Advanced Par
                        eep_advanced_par = MapCent.getValue("cinquanta_eep_advanced_par");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        XXXXXXXX    XXXXXXXX    XXXXXXXX    XXXXXXXX    XXXXXXXX    RIVIP    AMPLI    HARDWIRED
                        *///According to AMPLI bit, invert MIC and LINE channels 
                        //TIMEZONE: The value of the timezone. 0 = UTC, 1 = CET, 2 = EST. ??????????
                        //HARDWIRED: Abilita hardwiring del device.
                        //0 = The destination of the audio signal follows whatever is connected to the connector.
                        //1 = The signal is directed to the mic out terminal (GSM module mic in) or the line out (GSM module line in) regardless of the mono - stereo connector and then to the GSM module(if the mono connector is plugged in).

                        //08 //10 Sensibilità al rilevamento squillo
                        eep_sensib_squillo = MapCent.getValue("cinquanta_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = MapCent.getValue("cinquanta_eep_ritardo_mancanza_linea");
                        //1 byte
                        //1 Delay in secondi dopo il quale viene segnalata mancanza linea esterna.

                        //09 //11 Expander Wireless
                        eep_exp_wireless = MapCent.getValue("cinquanta_eep_exp_wireless");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        expander 1    expander 2    expander 3    expander 4    expander 5    expander 6    10kok10ok    not used
                        *///10kok10ok: Se settato a 1, expander wireless inviano informazione 10k out of OK.

                        //reserved 64 bytes
                        eep_encrypted_key = MapCent.getValue("cinquanta_eep_encrypted_key");
                        eep_sia_ip_url = MapCent.getValue("cinquanta_eep_sia_ip_url");
                        /*
                           Serial key for cellular communications. ASCII + stop byte.
                           Usage is location specific: Cipher key | Imei code | Set to zero (not used)
                        */
                        //Indirizzo URL for cloud communication SIA IP

                        #endregion TABELLA_ALARM_RAM

                        #region TABELLA_ALARM_DATABASE
                        eep_tast_scomparse = MapCent.getValue("cinquanta_tastiere_scomparse");
                        // The database region of this model, with the same key spellings as the
                        // SP48 and IPZERO320 blocks under the cinquanta_ prefix.
                        eep_tast_sabotate = MapCent.getValue("cinquanta_tastiere_sabotate");
                        eep_tastiere_vocali = MapCent.getValue("cinquanta_tastiere_vocali");
                        eep_exp_scomparsi = MapCent.getValue("cinquanta_expander_scomparsi");
                        eep_exp_sabotati = MapCent.getValue("cinquanta_expander_sabotati");
                        // The eep_lett_ fields take the proxi keys, as in the other cases.
                        eep_lett_scomparsi = MapCent.getValue("cinquanta_proxi_scomparsi");
                        eep_lett_sabotati = MapCent.getValue("cinquanta_proxi_sabotati");
                        eep_sirene_scomparsi = MapCent.getValue("cinquanta_sirene_scomparse");
                        eep_sirene_sabotati = MapCent.getValue("cinquanta_sirene_sabotate");
                        time_cnt = MapCent.getValue("cinquanta_time_cnt");
                        stato_timers_rt = MapCent.getValue("cinquanta_stato_timers_rt");
                        k_sw_str_aree = MapCent.getValue("cinquanta_k_sw_str_aree");
                        k_sw_str_chiavi = MapCent.getValue("cinquanta_k_sw_str_chiavi");
                        k_sw_str_codici = MapCent.getValue("cinquanta_k_sw_str_codici");
                        k_sw_str_expander = MapCent.getValue("cinquanta_k_sw_str_expander");
                        k_sw_str_sirene = MapCent.getValue("cinquanta_k_sw_str_sirene");
                        k_sw_str_macro = MapCent.getValue("cinquanta_k_sw_str_macro");
                        // The scenari key feeds k_sw_str_mod_ins, matching eep_prg_mod_ins above.
                        k_sw_str_mod_ins = MapCent.getValue("cinquanta_k_sw_str_scenari");
                        k_sw_str_numtel = MapCent.getValue("cinquanta_k_sw_str_numtel");
                        k_sw_str_proxi = MapCent.getValue("cinquanta_k_sw_str_proxi");
                        k_sw_str_rele = MapCent.getValue("cinquanta_k_sw_str_rele");
                        k_sw_str_tastiere = MapCent.getValue("cinquanta_k_sw_str_tastiere");
                        k_sw_str_timers = MapCent.getValue("cinquanta_k_sw_str_timers");
                        k_sw_str_zone = MapCent.getValue("cinquanta_k_sw_str_zone");
                        k_sw_str_ev_prog = MapCent.getValue("cinquanta_k_sw_str_ev_prog");
                        // The key stem is sens_video, as in every case.
                        k_sw_str_sensorivideo = MapCent.getValue("cinquanta_k_sw_str_sens_video");
                        zone_analogiche = MapCent.getValue("cinquanta_zone_analogiche");
                        #endregion TABELLA_ALARM_DATABASE 

                        #region TABELLA_ALARM_EE
                        stato_centrale = MapCent.getValue("cinquanta_stato_centrale");
                        var_prg_1 = MapCent.getValue("cinquanta_var_prg_1");
                        walk_test_zones = MapCent.getValue("cinquanta_walk_test_zones");
                        // user_options comes from the sw_user_options key in this model too.
                        user_options = MapCent.getValue("cinquanta_sw_user_options");
                        lettori_via_radio = MapCent.getValue("cinquanta_lettori_via_radio");
                        #endregion TABELLA_ALARM_EE

                        #region TABELLA_NRS_EEPROM
                        // The unprefixed NRS keys give this model the same values as the others,
                        // provided the same maps_600 data is loaded.
                        eep_sl_LIMITE_CREDITO = MapCent.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = MapCent.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = MapCent.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = MapCent.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = MapCent.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = MapCent.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = MapCent.getValue("eep_sl_eventi");
                        /*payload*/
                        /*
                           B1 = Numero di canali coinvolti nell’evento (valori compresi tra 1 e 8). Ad esempio: se l’evento colpisce sia il canale 1 che il canale 4, il valore di B1 sarà pari a 2.
                           B2 = canale 1, valori compreso tra 1 e 8 ( 1 = canale 1, 2 = canale 2 etc.) oppure il valore “FF” se il numero di canali coinvolti è eguale ad 1. B3 = canale 2 etc.
                           Evento Codice ASCII Payload Esempio
                           'e' 0x65 Relay B1, B2, B3, etc...
                        */
                        eep_sl_factory_data = MapCent.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = MapCent.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = MapCent.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = MapCent.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = MapCent.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = MapCent.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = MapCent.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = MapCent.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = MapCent.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = MapCent.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = MapCent.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = MapCent.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = MapCent.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = MapCent.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = MapCent.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = MapCent.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = MapCent.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = MapCent.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = MapCent.getValue("eep_sl_pass_apn");
                        eep_sl_port = MapCent.getValue("eep_sl_port");
                        eep_sl_domain_name = MapCent.getValue("eep_sl_domain_name");
                        /* 6 Byte (27_sim_ADDRESS_eep_sim_port)
                           cifre: Porta scelta da installatore per IP connection.
                        */
                        eep_sl_user_name = MapCent.getValue("eep_sl_user_name");
                        /*
                           16 Byte (27_sim_ADDRESS_eep_sim_user)
                           nome: Username8 cifre: Username scelto da installatore per IP connection. Messo a 0xFF per cancellarlo
                        */
                        eep_sl_apn_db = MapCent.getValue("eep_sl_apn_db");
                        eep_sl_GSM_module_revision = MapCent.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = MapCent.getValue("eep_sl_imei_code"); /* Serial number modulo GSM_module*/
                        #endregion TABELLA_NRS_EEPROM

                        #region TABELLA_ALARM_D

                        // The D-table keys are shared by all models, so these three fields get the
                        // same values as in the other cases.
                        d_valori_letti = MapCent.getValue("d_valori_letti");
                        d_frame_disp_addr = MapCent.getValue("d_frame_disp_addr");
                        d_temperatura = MapCent.getValue("d_temperatura");

                        #endregion TABELLA_ALARM_D

                        #region TABELLA_ALARM_E

                        // In the E region of this block, only lettore_wls_sw differs from the
                        // other models.
                        e_valori_letti = MapCent.getValue("e_valori_letti");
                        k_lingua_nexus = 0xfed4;
                        kResetBus = 0x4005;
                        /* Comando di reset dei dispositivi del BUS */
                        e_valori_letti_WR_EX = 0x040D; /* abilitazione lettura stato e sensibilità Quadconn  */
                        com_read_stato_area = 0x2000;
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;
                        // Differs from the other models; see the CINQUE case.
                        lettore_wls_sw = 0x0D94;
                        arruolasensori = 0x0400;
                        verificasensarruolati = 0x0507;

                        #endregion TABELLA_ALARM_E
                    }
                    // Ends the IPZERO640 block. The code after the switch then runs the same way
                    // for every model.
                    break;

                // Matches the CINQUANTA block apart from its key prefix and lettore_wls_sw.
                case (Int16)CTIPO.CTIPO_IPZERO1280:
                    {
                        #region TABELLA_ALARM_RAM
                        // Chosen for CTIPO_IPZERO1280, using the cento_ prefix. Only the prefix
                        // and lettore_wls_sw set this block apart from the IPZERO640 one. A lookup
                        // that kept cinquanta_ by mistake would still return a value, just one
                        // meant for the other model, and nothing in this method would flag it.
                        exf_event_lim = MapCent.getValue("cento_exf_event_lim");
                        eep_porta_nexus_sia_ip = MapCent.getValue("cento_eep_porta_nexus_sia_ip");
                        eep_periodo_test_sia_ip = MapCent.getValue("cento_eep_periodo_test_sia_ip");
                        lingua = MapCent.getValue("cento_lingua");
                        ram_serial_number_prod = MapCent.getValue("cento_serial_number_prod");
                        eep_fuso_orario = MapCent.getValue("cento_eep_fuso_orario");
                        eep_sl_bus_presenti = MapCent.getValue("cento_eep_sl_bus_presenti");
                        eep_prg_sirena_wls = MapCent.getValue("cento_eep_prg_sirena_wls");
                        eep_wls_sirens = MapCent.getValue("cento_eep_wls_sirens");
                        eep_wls_tastiere = MapCent.getValue("cento_eep_wls_tastiere");
                        eep_out_dimm_evt = MapCent.getValue("cento_eep_out_dimm_evt");
                        eep_icon_out = MapCent.getValue("cento_eep_icon_out");
                        eep_add_opt_out = MapCent.getValue("cento_eep_add_opt_out");

                        eep_opt_exp = MapCent.getValue("cento_eep_opt_exp");
                        eep_isteresi_temp = MapCent.getValue("cento_eep_isteresi_temp");
                        eep_internet_verify = MapCent.getValue("cento_eep_internet_verify");
                        eep_opt_per_ev = MapCent.getValue("cento_eep_opt_per_ev");
                        
                        eep_talveza_data = MapCent.getValue("cento_eep_talveza_data");
                        eep_pelvilin_data = MapCent.getValue("cento_eep_pelvilin_data");

                        eep_cloud_url = MapCent.getValue("cento_eep_cloud_url");
                        eep_options = MapCent.getValue("cento_eep_options");
                        eep_bus_baudrate = MapCent.getValue("cento_eep_bus_baudrate");
                        eep_delay_fault_ac = MapCent.getValue("cento_eep_delay_fault_ac");
                        eep_time_cnt = MapCent.getValue("cento_eep_time_cnt");
                        eep_evt_periodico = MapCent.getValue("cento_eep_evt_periodico");
                        eep_periodicita = MapCent.getValue("cento_eep_periodicita");
                        eep_time_mess_on_kbd = MapCent.getValue("cento_eep_time_mess_on_kbd");

                        eep_pin_codici = MapCent.getValue("cento_eep_pin_codici");
                        eep_cid_numbers = MapCent.getValue("cento_eep_cid_numbers");

                        eep_icon_16x20 = MapCent.getValue("cento_eep_icon_16x20");
                        eep_prg_aree = MapCent.getValue("cento_eep_prg_aree");
                        // The scenari key feeds the mod_ins field here as well.
                        eep_prg_mod_ins = MapCent.getValue("cento_eep_prg_scenari");
                        eep_prg_macro = MapCent.getValue("cento_eep_prg_macro");
                        eep_prg_codici = MapCent.getValue("cento_eep_prg_codici");
                        eep_prg_chiavi = MapCent.getValue("cento_eep_prg_chiavi");
                        eep_prg_timers = MapCent.getValue("cento_eep_prg_timers");
                        eep_prg_video = MapCent.getValue("cento_eep_prg_video");
                        eep_prg_term_cent = MapCent.getValue("cento_eep_prg_term_cent");
                        eep_prg_terminals = MapCent.getValue("cento_eep_prg_terminals");
                        eep_prg_term_onboard = MapCent.getValue("cento_eep_prg_term_onboard");
                        eep_prg_zones = MapCent.getValue("cento_eep_prg_zones");

                        eep_chiavi_abilitate = MapCent.getValue("cento_eep_chiavi_abilitate");
                        eep_chiavi_programmate = MapCent.getValue("cento_eep_chiavi_programmate");
                        eep_user_code_enable = MapCent.getValue("cento_eep_user_code_enable");
                        eep_voice_vol = MapCent.getValue("cento_eep_voice_vol");
                        // The same swapped order as in the IPZERO640 block; the order of these two
                        // independent assignments makes no difference.
                        eep_video_presenti = MapCent.getValue("cento_eep_video_presenti");
                        eep_user_timer_enable = MapCent.getValue("cento_eep_user_timer_enable");

                        eep_guadagno_telefonico = MapCent.getValue("cento_eep_guadagno_telefonico");
                        eep_supervisione_wls = MapCent.getValue("cento_eep_supervisione_wls");
                        eep_ritardo_batt_bassa = MapCent.getValue("cento_eep_ritardo_batt_bassa");
                        eep_guasti_non_pronto = MapCent.getValue("cento_eep_guasti_non_pronto");

                        eep_out_add_on = MapCent.getValue("cento_eep_out_add_on");
                        eep_out_add_off = MapCent.getValue("cento_eep_out_add_off");
                        eep_pattern_sirena = MapCent.getValue("cento_eep_pattern_sirena");
                        eep_prg_termostato = MapCent.getValue("cento_eep_prg_termostato");
                        eep_eventi = MapCent.getValue("cento_eep_eventi");

                        eep_phone_number = MapCent.getValue("cento_eep_phone_number");
                        eep_n_squilli = MapCent.getValue("cento_eep_n_squilli");
                        eep_n_attempts = MapCent.getValue("cento_eep_n_attempts");
                        eep_n_messages = MapCent.getValue("cento_eep_n_messages");

                        eep_equation_prg = MapCent.getValue("cento_eep_equation_prg");
                        eep_count_log_head = MapCent.getValue("cento_eep_count_log_head");
                        eep_logger_ev = MapCent.getValue("cento_eep_logger_ev");

                        eep_tast_presenti = MapCent.getValue("cento_eep_tast_presenti");
                        eep_chiavi_serial = MapCent.getValue("cento_eep_chiavi_serial");
                        eep_user_tast_enable = MapCent.getValue("cento_eep_user_tast_enable");
                        eep_sirene_presenti = MapCent.getValue("cento_eep_sirene_presenti");

                        eep_user_proxi_enable = MapCent.getValue("cento_eep_user_proxi_enable");
                        eep_prg_tastiere = MapCent.getValue("cento_eep_prg_tastiere");
                        eep_prg_proxi = MapCent.getValue("cento_eep_prg_proxi");

                        eep_lett_presenti = MapCent.getValue("cento_eep_lett_presenti");
                        eep_exp_presenti = MapCent.getValue("cento_eep_exp_presenti");
                        eep_lingua_utente = MapCent.getValue("cento_eep_lingua_utente");

                        eep_wls_pgm_data = MapCent.getValue("cento_eep_wls_pgm_data");

                        eep_contatori = MapCent.getValue("cento_eep_contatori");
                        eep_temporizzatori = MapCent.getValue("cento_eep_temporizzatori");

                        eep_prg_sirena = MapCent.getValue("cento_eep_prg_sirena");

                        //00 //07 Advanced Par
                        eep_advanced_par = MapCent.getValue("cento_eep_advanced_par");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        XXXXXXXX    XXXXXXXX    XXXXXXXX    XXXXXXXX    XXXXXXXX    RIVIP    AMPLI    HARDWIRED
                        *///According to AMPLI bit, invert MIC and LINE channels 
                        //TIMEZONE: The value of the timezone. 0 = UTC, 1 = CET, 2 = EST. ??????????
                        //HARDWIRED: Abilita hardwiring del device.
                        //0 = The destination of the audio signal follows whatever is connected to the connector.
                        //1 = The signal is directed to the mic out terminal (GSM module mic in) or the line out (GSM module line in) regardless of the mono - stereo connector and then to the GSM module(if the mono connector is plugged in).

                        //08 //10 Sensibilità al rilevamento squillo
                        eep_sensib_squillo = MapCent.getValue("cento_eep_sensib_squillo");
                        eep_ritardo_mancanza_linea = MapCent.getValue("cento_eep_ritardo_mancanza_linea");
                        //1 byte
                        //1 Delay in secondi dopo il quale viene segnalata mancanza linea esterna.

                        //09 //11 Expander Wireless
                        eep_exp_wireless = MapCent.getValue("cento_eep_exp_wireless");
                        /*bit7    bit6    bit5    bit4    bit3    bit2    bit1    bit0 
                        --------------------------------------------------------------------------------
                        expander 1    expander 2    expander 3    expander 4    expander 5    expander 6    10kok10ok    not used
                        *///10kok10ok: Se settato a 1, expander wireless inviano informazione 10k out of OK.

                        //reserved 64 bytes
                        eep_encrypted_key = MapCent.getValue("cento_eep_encrypted_key");
                        eep_sia_ip_url = MapCent.getValue("cento_eep_sia_ip_url");
                        /*
                           Serial key for cellular communications. ASCII + stop byte.
                           Usage is location specific: Cipher key | Imei code | Set to zero (not used)
                        */
                        //Indirizzo URL for cloud communication SIA IP

                        #endregion TABELLA_ALARM_RAM

                        #region TABELLA_ALARM_DATABASE
                        eep_tast_scomparse = MapCent.getValue("cento_tastiere_scomparse");
                        // The database keys follow the same spellings as in the other cases, under
                        // the cento_ prefix.
                        eep_tast_sabotate = MapCent.getValue("cento_tastiere_sabotate");
                        eep_tastiere_vocali = MapCent.getValue("cento_tastiere_vocali");
                        eep_exp_scomparsi = MapCent.getValue("cento_expander_scomparsi");
                        eep_exp_sabotati = MapCent.getValue("cento_expander_sabotati");
                        // The eep_lett_ fields are read from the proxi keys in this model too.
                        eep_lett_scomparsi = MapCent.getValue("cento_proxi_scomparsi");
                        eep_lett_sabotati = MapCent.getValue("cento_proxi_sabotati");
                        eep_sirene_scomparsi = MapCent.getValue("cento_sirene_scomparse");
                        eep_sirene_sabotati = MapCent.getValue("cento_sirene_sabotate");
                        time_cnt = MapCent.getValue("cento_time_cnt");
                        stato_timers_rt = MapCent.getValue("cento_stato_timers_rt");
                        k_sw_str_aree = MapCent.getValue("cento_k_sw_str_aree");
                        k_sw_str_chiavi = MapCent.getValue("cento_k_sw_str_chiavi");
                        k_sw_str_codici = MapCent.getValue("cento_k_sw_str_codici");
                        k_sw_str_expander = MapCent.getValue("cento_k_sw_str_expander");
                        k_sw_str_sirene = MapCent.getValue("cento_k_sw_str_sirene");
                        k_sw_str_macro = MapCent.getValue("cento_k_sw_str_macro");
                        // k_sw_str_mod_ins comes from the cento_ scenari key.
                        k_sw_str_mod_ins = MapCent.getValue("cento_k_sw_str_scenari");
                        k_sw_str_numtel = MapCent.getValue("cento_k_sw_str_numtel");
                        k_sw_str_proxi = MapCent.getValue("cento_k_sw_str_proxi");
                        k_sw_str_rele = MapCent.getValue("cento_k_sw_str_rele");
                        k_sw_str_tastiere = MapCent.getValue("cento_k_sw_str_tastiere");
                        k_sw_str_timers = MapCent.getValue("cento_k_sw_str_timers");
                        k_sw_str_zone = MapCent.getValue("cento_k_sw_str_zone");
                        k_sw_str_ev_prog = MapCent.getValue("cento_k_sw_str_ev_prog");
                        // The sens_video stem again feeds k_sw_str_sensorivideo.
                        k_sw_str_sensorivideo = MapCent.getValue("cento_k_sw_str_sens_video");
                        zone_analogiche = MapCent.getValue("cento_zone_analogiche");
                        #endregion TABELLA_ALARM_DATABASE 

                        #region TABELLA_ALARM_EE
                        stato_centrale = MapCent.getValue("cento_stato_centrale");
                        var_prg_1 = MapCent.getValue("cento_var_prg_1");
                        walk_test_zones = MapCent.getValue("cento_walk_test_zones");
                        // user_options is read from the sw_user_options key for this model as
                        // well.
                        user_options = MapCent.getValue("cento_sw_user_options");
                        lettori_via_radio = MapCent.getValue("cento_lettori_via_radio");
                        #endregion TABELLA_ALARM_EE

                        #region TABELLA_NRS_EEPROM
                        // The NRS lookups are the same as in every other case, because these keys
                        // carry no prefix.
                        eep_sl_LIMITE_CREDITO = MapCent.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = MapCent.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = MapCent.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = MapCent.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = MapCent.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = MapCent.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = MapCent.getValue("eep_sl_eventi");
                        /*payload*/
                        /*
                           B1 = Numero di canali coinvolti nell’evento (valori compresi tra 1 e 8). Ad esempio: se l’evento colpisce sia il canale 1 che il canale 4, il valore di B1 sarà pari a 2.
                           B2 = canale 1, valori compreso tra 1 e 8 ( 1 = canale 1, 2 = canale 2 etc.) oppure il valore “FF” se il numero di canali coinvolti è eguale ad 1. B3 = canale 2 etc.
                           Evento Codice ASCII Payload Esempio
                           'e' 0x65 Relay B1, B2, B3, etc...
                        */
                        eep_sl_factory_data = MapCent.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = MapCent.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = MapCent.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = MapCent.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = MapCent.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = MapCent.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = MapCent.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = MapCent.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = MapCent.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = MapCent.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = MapCent.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = MapCent.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = MapCent.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = MapCent.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = MapCent.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = MapCent.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = MapCent.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = MapCent.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = MapCent.getValue("eep_sl_pass_apn");
                        eep_sl_port = MapCent.getValue("eep_sl_port");
                        eep_sl_domain_name = MapCent.getValue("eep_sl_domain_name");
                        /* 6 Byte (27_sim_ADDRESS_eep_sim_port)
                           cifre: Porta scelta da installatore per IP connection.
                        */
                        eep_sl_user_name = MapCent.getValue("eep_sl_user_name");
                        /*
                           16 Byte (27_sim_ADDRESS_eep_sim_user)
                           nome: Username8 cifre: Username scelto da installatore per IP connection. Messo a 0xFF per cancellarlo
                        */
                        eep_sl_apn_db = MapCent.getValue("eep_sl_apn_db");
                        eep_sl_GSM_module_revision = MapCent.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = MapCent.getValue("eep_sl_imei_code"); /* Serial number modulo GSM_module*/
                        #endregion TABELLA_NRS_EEPROM

                        #region TABELLA_ALARM_D

                        // The D-table lookups are shared by all models, as in the other cases.
                        d_valori_letti = MapCent.getValue("d_valori_letti");
                        d_frame_disp_addr = MapCent.getValue("d_frame_disp_addr");
                        d_temperatura = MapCent.getValue("d_temperatura");

                        #endregion TABELLA_ALARM_D

                        #region TABELLA_ALARM_E

                        // The E-region literals match the other cases, except for lettore_wls_sw
                        // two lines further on.
                        e_valori_letti = MapCent.getValue("e_valori_letti");
                        k_lingua_nexus = 0xfed4;
                        kResetBus = 0x4005;
                        /* Comando di reset dei dispositivi del BUS */
                        e_valori_letti_WR_EX = 0x040D; /* abilitazione lettura stato e sensibilità Quadconn  */
                        com_read_stato_area = 0x2000;
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;
                        // Differs from the other models; see the CINQUE case.
                        lettore_wls_sw = 0x0E15;
                        arruolasensori = 0x0400;
                        verificasensarruolati = 0x0507;

                        #endregion TABELLA_ALARM_E
                    }
                    // Ends the last case. No default follows, so any other Modello reaches the
                    // code below with the per-model fields left as they were.
                    break;

            }

            // These use the same codes as verificasensarruolati (0x0507) and arruolasensori
            // (0x0400). Sirens and sensors are enrolled with the same commands.
            VerificaSirenaArruolata = 0x0507;
            // Both are set outside the switch, so they receive these codes even when Modello
            // matches no case. arruolasensori and verificasensarruolati, by contrast, are set only
            // inside a case.
            ArruolaSirena = 0x0400;
            #region TABELLA_ALARM_E
            // These modem-table codes are the same for every model, so they are set once after the
            // switch.
            mod_tel_buffer = 0xa08;
            // The modem values mod_tel_buffer, mod_dato_a, mod_status_frame, mod_num_opzioni,
            // mod_num_squilli and mod_sens_squillo all lie between 0x900 and 0xa63.
            // mod_num_squilli and mod_sens_squillo are consecutive, at 0xa62 and 0xa63.
            mod_dato_a = 0x900;
            mod_status_frame = 0xa5a;
            // mod_cent_disconnect and mod_cent_codice share the high byte 0x40 with kResetBus
            // (0x4005), which is set in each case.
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0xa62;
            mod_sens_squillo = 0xa63;
            mod_num_opzioni = 0xa5e;
            // mod_revision, at 0xfed0, is four below k_lingua_nexus (0xfed4), which is set inside
            // each case.
            mod_revision = 0xfed0;
            #endregion TABELLA_ALARM_E

            #region TABELLA_ALARM_B
            // The BS200 receiver areas start below the matching BS100 areas (0x8C80 against 0x9DDC
            // for keys, 0x8000 against 0x9800 for sensors). Do not assume the addresses rise with
            // the model.
            prova_pattern_sirena = 0x0116;
            // The BS100 areas sit end to start. The sensors at 0x9800 plus 1500 bytes reach
            // 0x9DDC, where the keys begin, and 0x9DDC plus 400 reaches 0x9F6C, where the extra
            // area begins. Enlarging either size below would run into the next area unless its
            // start moved too.
            prg_chiavi_ricevitore_BS100 = 0x9DDC;
            // The BS200 keys start at 0x8C80 and take 3200 bytes (0xC80), ending at 0x9900, where
            // the BS200 extra area begins. The sensors from 0x8000 have 0xC80 bytes before the
            // keys, which is enough for 64 × MAX_NUM_SENSORI_RICEVITORE as long as that constant
            // is at most 50.
            prg_chiavi_ricevitore_BS200 = 0x8C80;
            prg_sensori_ricevitore_BS100 = 0x9800;
            prg_sensori_ricevitore_BS200 = 0x8000;
            // The associations start at 0x9000 and, with 150 bytes, end at 0x9096. That is before
            // both the BS100 sensors at 0x9800 and the BS200 extra area at 0x9900.
            prg_associazioni_terminali_ricevitore = 0x9000;
            prg_extra_ricevitore_BS100 = 0x9F6C;
            // The BS200 extra area, 64 bytes from 0x9900, lies inside the BS100 sensor range from
            // 0x9800 to 0x9DDC. The BS100 and BS200 layouts therefore describe some of the same
            // memory in two different ways.
            prg_extra_ricevitore_BS200 = 0x9900;
            // Read after the switch with no model prefix, so every model gets the same value.
            pw_PwrStatusComplete = MapCent.getValue("pw_PwrStatusComplete");

            #endregion TABELLA_ALARM_B

            #region STRUTTURE DATI
            // Structure sizes are item count times bytes per item, taken from general. They depend
            // only on the constants in general, not on Modello.
            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            // For example, 8 partitions with 10 bytes each would give 80. The same
            // count-times-bytes rule sizes the mode table on the next line.
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // Unlike the other tables, there is no per-item multiplier here; the size is the macro
            // count itself.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            // The code, key, timer, event, telephone, logger and keypad sizes all follow the
            // count-times-bytes rule. If either factor in general is zero, the size is zero.
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // The presence, missing, tamper, clone and activation tables have fixed sizes: 2 for
            // keypads, video sensors and sirens, and 6 for readers and expanders.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 2;
            // MAX_NUM_STRUCT_PROXI is the only reader size tied to general. The five state tables
            // next to it stay at 6 whatever the value of MAX_NUM_PROXI.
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
            // Each timer takes 19 bytes. For example, 10 timers give 190.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            // A fixed 210, not scaled by any count in general, unlike the timer size just above
            // it.
            MAX_NUM_STRUCT_CONTATORI = 210;
            // Each siren takes 40 bytes, and each video sensor takes 120 bytes on the next line.
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            // For example, 4 sirens give 160 bytes of siren LEDs, and 2 video sensors give 240
            // bytes.
            MAX_NUM_STRUCT_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 120;
            // A fixed 400-byte area for the SIA IP URL. It does not depend on general or on
            // Modello.
            MAX_NUM_STRUCT_SIAIP_URL = 400;
            // The pattern table is sized per siren, so it grows with MAX_NUM_SIRENE just as the
            // siren LED size does.
            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_SIRENE * general.MAX_NUM_DATI_PATTERN;

            // Each description is 16 bytes. For example, 8 partitions give 128 bytes.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            // Zone descriptions scale with MAX_NUM_TERMINALI_LOGICI rather than a zone count, so
            // every logical terminal gets a 16-byte name.
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            // This is a structure size placed among the description sizes. It is MAX_NUM_TELEFONO
            // times MAX_NUM_DATI_CHIAVI_CRIPT, so it scales with the number of phone entries, not
            // with MAX_NUM_CHIAVI.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            // A fixed byte count, not derived from an item count in general.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 48;
            // Uses MAX_NUM_PROGRAMMABILE, the same count that MAX_NUM_EVENTI_PROGRAMMABILI
            // multiplies by 48 further down.
            MAX_NUM_DESCRIZIONI_EVPROG = general.MAX_NUM_PROGRAMMABILE * 16;

            // Integer division plus one always gives at least one field. For example, 20 readers
            // give 20/8+1 = 3, and exactly 16 still give 3, one more than 16 bits need.
            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI / 8 + 1;    //ogni 8 lettori c'è un campo
            // For example, 6 expanders give 6/8+1 = 1 byte. That matches the single byte laid out
            // bit by bit in the eep_exp_wireless comment, with expanders 1 to 6 in bits 7 to 2.
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;    //ogni 8 expander c'è un campo

            // Two bytes per logical terminal.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 2;

            // Fixed value; the trailing note gives it as 200 entries of 2 bytes. The BS200 size on
            // the next line is computed instead.
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 = 400; //200 * 2;
            // 32 × 100 = 3200, which equals the gap of 0xC80 between prg_chiavi_ricevitore_BS200
            // and prg_extra_ricevitore_BS200.
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 32 * 100;        /* 32 file contenenti ognuno MAX_NUM_CHIAVI_BS100_BS200 chiavi (100 per ogni modello in Centrale5; general di questa parte non ha il limite) */
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 = 1500; //750 * 2;
            // For example, a MAX_NUM_SENSORI_RICEVITORE of 40 would give 2560 bytes. Any value
            // above 50 would reach past the BS200 key start at 0x8C80.
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 64 * general.MAX_NUM_SENSORI_RICEVITORE;       /* 64 file contenenti ognuno MAX_NUM_SENSORI_RICEVITORE sensori */
            // 50 entries of 2 bytes, per the trailing note.
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150; //50 * 2;
            // Equals 7.
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS100 = 6 + 1;
            // A fixed 64 bytes starting at prg_extra_ricevitore_BS200 (0x9900), so this area ends
            // at 0x9940.
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 64;
            #endregion STRUTTURE DATI

            // Must stay after the switch, because it copies k_sw_str_zone, which only the switch
            // sets. With an unknown model, it copies the previous model's value.
            descrizioni_zone = k_sw_str_zone;

            #region PARAMETRI NRS MODEM
            // Every limit in this region is a literal except the two counted from general, so they
            // are the same for every model.
            MAX_STRUCT_REVISION = 12;
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            // One entry per day of the week across 52 weeks, 7 × 52 = 364.
            MAX_NUM_PAR_REQ_CREDITO = 364;   //7*52
            MAX_NUM_OPT_REQ_CREDITO = 1;
            // Fixed byte counts for the SMS, telephone-number and macro areas of the NRS table.
            // None of them depends on general or on Modello.
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912;
            // 3, the same as the number of eep_sl_SIM900_volume_ fields read in each case.
            MAX_NUM_VOLUME = 3;
            // Four bytes of serial per key. For example, 100 keys give 400.
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            // 48 bytes per programmable event.
            MAX_NUM_EVENTI_PROGRAMMABILI = 48 * general.MAX_NUM_PROGRAMMABILE;
            /*6 cifre: Porta scelta da installatore per IP connection.*/
            MAX_EEP_SL_APN_NAME = 30;
            // The APN name, APN user and APN password limits are all 30 bytes.
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            // The domain name can take up to 100 bytes, much more than the 6 bytes allowed for the
            // port on the line above.
            MAX_EEP_SL_DOMAIN_NAME = 100;
            // 16 bytes, matching the size in the comment beside eep_sl_user_name.
            MAX_EEP_SL_USER_NAME = 16;
            /*8 cifre*/
            MAX_EEP_SL_APN_DEFAULT = 50;
            #endregion PARAMETRI NRS MODEM
        }
        #endregion
    }
}
