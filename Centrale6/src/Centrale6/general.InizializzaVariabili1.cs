/*
 * Fills the static configuration fields of the partial class general: capacity limits for zones,
 * partitions, codes, timers, telephone numbers, SMS, logger and credit records, the sizes of the
 * blocks built from them, and several event numberings. Each value is a literal, an IDX_ constant
 * of the class, or a sum or product of fields already assigned earlier in this method, so the
 * order of the assignments matters. A chain of event base offsets places each event group right
 * after the previous one, sized by the counts set above it. Separate EV_ numbers and TYPE_EV_
 * codes are then set, mostly from literals and IDX_ constants rather than from that chain.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Printing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO.Ports;

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is writing static fields of
        /// general, so calling it again writes the same values again.
        /// </summary>
        public static void InizializzaVariabili_1()                    
        {
            // Many limits here are taken from IDX_ index constants rather than literals, so
            // changing one of those constants also changes every limit assigned from it.
            MAX_NUM_INT_EVENTI = IDX_SUPERVISIONE;
       
            MAX_NUM_AREE = 1;
           
           
            MAX_TASTI_FUNZIONE = IDX_RESET_PARTIZIONE;
          
            MAX_TASTI_GENERICI = IDX_INSERIMENTO_EFF_PART;
            
            MAX_NUM_MASK_USCITE = 1;
          
            MAX_NUM_MACRO = 7;
        
            MAX_NUM_MACRO_AZIONIGSM = IDX_TEMPO_DI_USCITA_PARTIZIONE;
      
            MAX_NUM_EXCEPTIONS = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
         
            MAX_NUM_DAYSOFWEEK = 7;
         
            // Zones and doubled zones are both 5; the event chain below reserves MAX_NUM_ZONE +
            // MAX_NUM_ZONE_DOUBLING = 10 slots for each per-zone group.
            MAX_NUM_ZONE = 5;
           
            MAX_NUM_ZONE_DOUBLING = 5;
         
            MAX_NUM_TERMINALI = IDX_INSERIMENTO_EFF_PART;
          
            MAX_NUM_TERMINALI_FISICI = 5;
          
            MAX_NUM_CAR_SERIAL_NUMBER = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
          
            MAX_NUM_SOGLIE = 5;
          
            MAX_CARATTERI = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            
            MAX_NUM_CIFRE_TELEFONO = IDX_RICONOSCIMENTO_CODICE_UTENTE;

            MAX_NUM_TIPI_TELEFONICI = 8;
           
            MAX_STRUCT_CREDITO_NEXUS = 4;
   
            MAX_SMS_CHAR_SLINK = 80;     // lunghezza max 
            
            MAX_NUM_STRUCT_REVISIONE = IDX_CAMPANELLO_PARTIZIONE;   
          
           

            MAX_NUM_PROGRAMMABILE = IDX_INSERIMENTO_EFF_PART;
           
            // With zero keys, the key-recognition group in the event chain takes no slots, and
            // MAX_NUM_DESCRIZIONI_CHIAVI works out to 0 × MAX_CARATTERI = 0.
            MAX_NUM_CHIAVI = 0;
            // Proximity readers and keypads are 5 each; these counts size the reader, keypad and
            // keypad-thermostat groups in the event chain.
            MAX_NUM_PROXI = 5;
            MAX_NUM_TASTIERE = 5;
            MAX_NUM_MODI_INS = 5;
            MAX_MACRO_SLINK = IDX_SCOMPARSA_NEXUS;                  
            MAX_MACRO_SLINK_PROGRAMMABILI = IDX_SCOMPARSA_NEXUS;       
            MAX_STRUCT_MACRO_SL = IDX_NO_BATTERY;
            
            MAX_NUM_MACRO_SL = 1900;                                   
            
            MAX_N_TEL_SLINK = 200;                                     
            MAX_DATI_N_TEL_SLINK = IDX_RICONOSCIMENTO_CODICE_UTENTE; 
            N_CIFRE_TEL = IDX_RICONOSCIMENTO_CODICE_UTENTE;            
            MAX_SMS_SLINK = 100;                                   

            // MAX_NUM_STRUCT_SMS (14000) equals MAX_SMS_SLINK (100) times MAX_STRUCT_SMS (140),
            // but it is written as a literal, so changing either factor does not update it.
            MAX_STRUCT_SMS = 140;                                    
            MAX_NUM_STRUCT_SMS = 14000;                                

            MAX_STRUCT_NUM_TEL_SL = IDX_DEEP_DISCHARGE;                

            MAX_NUM_NUMTEL_SL = 7800;                                 
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_LIMITE_CREDITO = 1;
    
            // MAX_NUM_PAR_REQ_CREDITO (404) equals MAX_STRUCT_CREDITO_NEXUS (4) times
            // MAX_STRUCT_REQ_CREDIT (101), again as a literal that does not follow those fields.
            MAX_STRUCT_REQ_CREDIT = 101;
            MAX_NUM_PAR_REQ_CREDITO = 404;
 
            MAX_NUM_INTESTAZIONI_MESSAGGI = 5;

            // The MESS_ fields are set from IDX_ constants and literals, not from the counts
            // above.
            MESS_BASE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;  
            MESS_MODIINS = 5;  
            MESS_ZONE = IDX_INSERIMENTO_EFF_PART;  
            MESS_MACRO = IDX_RESET_PARTIZIONE;
            MESS_TIPO_EVENTO = IDX_MANCANZA_RETE;
            MESS_LIBERI_PRE = IDX_INSERIMENTO_EFF_PART_STAY;  
            MESS_LIBERI = IDX_INSERIMENTO_EFF_PART;  

            // Each logger block size is the entry count times the data per entry: 500 × 9 = 4500
            // for MAX_NUM_STRUCT_LOGGER.
            MAX_NUM_LOGGER = 500;
            MAX_NUM_DATI_LOGGER = 9;
            MAX_NUM_STRUCT_LOGGER = (MAX_NUM_LOGGER * MAX_NUM_DATI_LOGGER);
            // Timer, code and telephone block sizes are products of fields assigned just before
            // them, so each count must be set before its product line.
            MAX_NUM_TIMERS = IDX_INSERIMENTO_EFF_PART;
            MAX_NUM_DATI_TIMERS = 176;
            MAX_NUM_STRUCT_TIMERS = (MAX_NUM_TIMERS * MAX_NUM_DATI_TIMERS);
            MAX_NUM_CODICI = IDX_INSERIMENTO_EFF_PART;
            MAX_NUM_DATI_CODICI = IDX_BATTERIA_BASSA_ZONA_WIRELESS;
            MAX_NUM_STRUCT_CODICI = (MAX_NUM_CODICI * MAX_NUM_DATI_CODICI);
            MAX_NUM_TELEFONO = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
            MAX_NUM_DATI_TELEFONO = IDX_SUPERTASTO;
            MAX_NUM_STRUCT_TELEFONO = (MAX_NUM_TELEFONO * MAX_NUM_DATI_TELEFONO);
            MAX_NUM_DATI_CHIAVI_CRIPT = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
            // The encryption-key block is sized per telephone entry, reusing MAX_NUM_TELEFONO from
            // above.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = (MAX_NUM_TELEFONO * MAX_NUM_DATI_CHIAVI_CRIPT);
            // Set to 5 again, the same value as before, so MAX_NUM_STRUCT_MODI_INS below is 5 × 3
            // = 15.
            MAX_NUM_MODI_INS = 5;
            MAX_NUM_DATI_MODI_INS = 3;
            // The product is cast to byte; 15 fits, but larger counts would wrap past 255.
            MAX_NUM_STRUCT_MODI_INS = (byte)(MAX_NUM_MODI_INS * MAX_NUM_DATI_MODI_INS);
            MAX_NUM_PARTIZIONI = 1;
            MAX_NUM_DATI_PARTIZIONI = 7;
            // One partition with 7 data items gives a block of 1 × 7 = 7, also cast to byte.
            MAX_NUM_STRUCT_PARTIZIONI = (byte)(MAX_NUM_PARTIZIONI * MAX_NUM_DATI_PARTIZIONI);
            MAX_NUM_GRP_EVENTI = 78;

            // The highest EV_ number set below is 166 (EV_SUPERVISIONE), so 167 slots cover event
            // numbers 0 through 166.
            MAX_NUM_EVENTI = 167;

            MAX_NUM_DATI_EVENTI = IDX_MANCATO_INS_AREA;

            // The event table size is the data per event times the 167 events.
            MAX_NUM_STRUCT_EVENTI = (MAX_NUM_DATI_EVENTI * MAX_NUM_EVENTI);

            MAX_NUM_DATI_ZONE = IDX_INSERIMENTO_EFF_PART;
            MAX_NUM_DATI_TERMINALI = IDX_RESET_PARTIZIONE;

            MAX_NUM_MESSAGGI = 110;  
            SIZE_DATA_FLASH = 1105918;   
            SIZE_DATAMESS = IDX_INSERIMENTO_EFF_PART;         
            NAME_MAX_CHAR = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            APN_MAX_CHAR = IDX_EV_PROGRAMMABILE;

            PORT_MAX_CHAR = 6;
            URL_MAX_CHAR = 100;
            GREETING_MAX_CHAR = IDX_EV_PROGRAMMABILE;
            USER_MAX_CHAR = IDX_EV_PROGRAMMABILE;
            PWD_MAX_CHAR = IDX_EV_PROGRAMMABILE;           

            // Start of the event chain: each group's base is the previous base plus the count of
            // instances of the previous group, so groups sit back to back with no overlap and no
            // gaps.
            ALLARME_ZONA = 0;  
            // With 5 zones and 5 doubled zones, terminal tamper starts at 0 + 5 + 5 = 10.
            SABOTAGGIO_TERMINALE = (ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);  
            // 10 + 5 = 15, then with one partition the next three groups start at 16, 17 and 18.
            ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;  
            ALLARME_PARTIZIONE_INS_PERIMETRALE = (ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI);  
            SABOTAGGIO_PARTIZIONE = (ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI);  
            ESCLUSIONE_ZONA = (SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            // Zone exclusion spans 10 slots from 18, so the real-time zone group starts at 28 and
            // the not-ready group at 38.
            TEMPOREALE_ZONA = (ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);  
            PARTIZIONE_NON_PRONTA_INS = (TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);  
            RICHIESTA_INS_PARTIZIONE = (PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI);  
            RICHIESTA_INS_PARTIZIONE_STAY = (RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            // Each partition group takes one slot with a single partition, giving 41, 42, 43 and
            // onward up to MANCATO_INS_AREA at 50.
            INSERIMENTO_EFF_PART = (RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI);  
            INSERIMENTO_EFF_PART_STAY = (INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI);  
            RESET_PARTIZIONE = (INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI);  
            TEMPO_DI_USCITA_PARTIZIONE = (RESET_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            TEMPO_DI_INGRESSO_PARTIZIONE = (TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            TEMPO_DI_PREAVVISO_PARTIZIONE = (TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            RICHIESTA_STRAORDINARIO_PARTIZIONE = (TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            CAMPANELLO_PARTIZIONE = (RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            FORZATURA_PARTIZIONE = (CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            MANCATO_INS_AREA = (FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            // User-code recognition starts at 50 + 1 = 51; from here the offsets depend on
            // MAX_NUM_CODICI, which comes from an IDX_ constant.
            RICONOSCIMENTO_CODICE_UTENTE = (MANCATO_INS_AREA + MAX_NUM_PARTIZIONI);  
            RICONOSCIMENTO_CHIAVE_VALIDA = (RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI);  
            // Adding MAX_NUM_CHIAVI (0) makes this base equal to RICONOSCIMENTO_CHIAVE_VALIDA, so
            // the key group has no slots of its own.
            RICONOSCIMENTO_CODICE_SU_TASTIERA = (RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI);  
            RICONOSCIMENTO_CHIAVE_SU_LETTORE = (RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE);  
            RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI);  
            RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            TELEFONATA_FALLITA = (RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI);  
            // The failed-call group is sized by MAX_NUM_TELEFONO, and the timer group by
            // MAX_NUM_TIMERS, before the keypad thermostat group.
            TIMER = (TELEFONATA_FALLITA + MAX_NUM_TELEFONO);  
            TERMOSTATO_TASTIERA = (TIMER + MAX_NUM_TIMERS);  
            SCENARIO = (TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE);  
            PROGRAMMABILE = (SCENARIO + MAX_NUM_MODI_INS);  
            //AGGIUNTA LA SUPERTASTO NELL' ENUMERAZIONE degli EVENTI 
            SUPERTASTO = (PROGRAMMABILE + MAX_NUM_PROGRAMMABILE);  
            // Three slots follow SUPERTASTO, one per super key, matching the 3 used for
            // MAX_NUM_DESCRIZIONI_SUPERKEYS below.
            SABOTAGGIO_CENTRALE_ANTIAPERTURA = (SUPERTASTO + 3);  
            SABOTAGGIO_CENTRALE_ANTISTRAPPO = (SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);  

            // From the fuses onward each event is a single slot, one above the previous.
            GUASTO_FUSIBILE_ZONE = (SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);  
            GUASTO_FUSIBILE_IBUS = (GUASTO_FUSIBILE_ZONE + 1);  
            BATTERIA_INEFF = (GUASTO_FUSIBILE_IBUS + 1);  
            MANCANZA_RETE = (BATTERIA_INEFF + 1);  
            SABOTAGGIO_EXPANDER = (MANCANZA_RETE + 1);  
            SABOTAGGIO_TASTIERA = (SABOTAGGIO_EXPANDER + 1);  
            SABOTAGGIO_LETTORE = (SABOTAGGIO_TASTIERA + 1);  
            SABOTAGGIO_SIRENA = (SABOTAGGIO_LETTORE + 1);  
            SAB_SL_BUS = (SABOTAGGIO_SIRENA + 1);  
            SCOMPARSA_EXPANDER = (SAB_SL_BUS + 1);  
            SCOMPARSA_TASTIERA = (SCOMPARSA_EXPANDER + 1);  
            SCOMPARSA_LETTORE = (SCOMPARSA_TASTIERA + 1);  
            SCOMPARSA_SIRENA = (SCOMPARSA_LETTORE + 1);  
            SCO_SL_BUS = (SCOMPARSA_SIRENA + 1);  
            OSCURAMENTO_RADIO = (SCO_SL_BUS + 1);  
            BATTERIA_BASSA_ZONA_WIRELESS = (OSCURAMENTO_RADIO + 1);  
            SCOMPARSA_ZONA_WIRELESS = (BATTERIA_BASSA_ZONA_WIRELESS + 1);     
            RICONOSCIMENTO = (SCOMPARSA_ZONA_WIRELESS + 1);  
            CODICE_FALSO = (RICONOSCIMENTO + 1);  
            CHIAVE_FALSA = (CODICE_FALSO + 1);  
            GUASTO_GSM = (CHIAVE_FALSA + 1);  
            GUASTO_LINEA_TELEFONICA = (GUASTO_GSM + 1);  
            EVENTO_TEST_PERIODICO = (GUASTO_LINEA_TELEFONICA + 1);  
            PERDITA_DATARIO = (EVENTO_TEST_PERIODICO + 1);  
            LOGGER_70 = (PERDITA_DATARIO + 1);  
            TELEFONATA_OK = (LOGGER_70 + 1);  
            INGRESSO_IN_PROGRAMMAZIONE = (TELEFONATA_OK + 1);
            TELEFONATA_IN_CORSO = (INGRESSO_IN_PROGRAMMAZIONE + 1);
            FALLITO_SMS = (TELEFONATA_IN_CORSO + 1); 
            MALFUNZIONAMENTO_USCITA = (FALLITO_SMS + 1);

            CREDITO_SCARSO = (MALFUNZIONAMENTO_USCITA + 1);
            // The EV_ numbers form a separate numbering that is not computed from the chain above;
            // the first ones come from IDX_ constants and the rest from literals, so changing a
            // MAX_ count does not move them.
            EV_ALLARME_Z_1 = (0); 
            EV_SAB_TERM_1 = (IDX_INSERIMENTO_EFF_PART); 
            EV_ALL_AREA_1 = (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE); 
            EV_ALL_AREA_1_STAY = (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE); 
            EV_SAB_AREA_1 = (IDX_CAMPANELLO_PARTIZIONE); 
            EV_ESC_ZONA_1 = (IDX_FORZINS_PARTIZIONE); 
            EV_RT_ZONA_1 = (IDX_TERMOSTATO_TASTIERA); 
            EV_AREA_1_NOT_READY = (IDX_NO_BATTERY); 
            EV_ARM_REQ_AREA_1 = (IDX_DEEP_DISCHARGE); 
            EV_ARM_REQ_AREA_1_STAY = (IDX_MANCANZA_RETE); 
            EV_ARM_AREA_1 = (IDX_SABOTAGGIO_EXPANDER); 
            EV_ARM_AREA_1_STAY = (IDX_SABOTAGGIO_TASTIERA); 
            EV_RESET_AREA_1 = (IDX_SABOTAGGIO_LETTORE); 
            EV_EXIT_TIME_AREA_1 = (IDX_SABOTAGGIO_SIRENA); 
            EV_ENTRY_TIME_AREA_1 = (IDX_SABOTAGGIO_NEXUS); 
            EV_PREAVV_TIME_AREA_1 = (IDX_SCOMPARSA_EXPANDER); 
            EV_STRAORDINARIO_AREA_1 = (IDX_SCOMPARSA_TASTIERA); 
            EV_CAMPANELLO_AREA_1 = (IDX_SCOMPARSA_LETTORE); 
            EV_FORZATURA_INS_AREA_1 = (IDX_SCOMPARSA_SIRENA); 
            EV_MANCATO_INS_AREA_1 = (IDX_SCOMPARSA_NEXUS); 
            EV_RECOGNIZED_CODE_1 = (IDX_OSCURAMENTO_RADIO);
            EV_RECOGNIZED_KEY_1 = (IDX_EVENTO_TEST_PERIODICO2); 
            EV_REC_CODE_ON_KEYPAD_1 = (IDX_EVENTO_TEST_PERIODICO2); 
            EV_REC_KEY_ON_INS_1 = (IDX_TELEFONATA_IN_CORSO); 
            EV_CODE_ON_PART_1 = (IDX_RIC_CHIAM_LISTA_N);  
            EV_KEY_ON_PART_1 = (IDX_FALL_CHIAM_PSTN); 
            EV_BAD_TEL_1 = (IDX_FALL_CHIAM_GSM); 
            // The literal numbers leave gaps that match the group sizes: thermostat 98 to scenario
            // 103 to programmable 108 are 5 apart (keypads and insertion modes), and super key 118
            // to 121 leaves the three super-key slots.
            EV_TIMER_1 = 88;  
            EV_TERMOSTATO_1 = 98;  
            EV_SCENARIO_1 = 103;  
            EV_PROGRAMMABILE_1 = 108; 
            EV_SUPERKEY_1 = 118; 
            // From 121 up to 166 each EV_ number is one more than the previous, one per single
            // event.
            EV_APERTURA_CENTRALE = 121; 
            EV_STRAPPO_CENTRALE = 122; 
            EV_GUASTO_F_ZONE = 123; 
            EV_GUASTO_F_IBUS = 124; 
            EV_LOW_BATTERY = 125; 
            EV_BAD_BATTERY = 126; 
            EV_NO_BATTERY = 127; 
            EV_DEEP_DISCHARGE = 128; 
            EV_GUASTO_RETE = 129; 
            EV_SAB_ESPANSIONE = 130; 
            EV_SAB_TASTIERA = 131; 
            EV_SAB_LETTORE = 132; 
            EV_SAB_SIRENA = 133; 
            EV_SAB_SL_BUS = 134; 
            EV_SCOMPARSA_ESPANSIONE = 135; 
            EV_SCOMPARSA_TASTIERA = 136; 
            EV_SCOMPARSA_LETTORE = 137; 
            EV_SCOMPARSA_SIRENA = 138; 
            EV_CAMBIO_DATA_ORA = 139; 
            EV_JAM_RADIO = 140; 
            EV_LOW_BAT_WLS = 141; 
            EV_SCOMPARSA_WLS = 142; 
            EV_INSTALLER_CODE = 143; 
            EV_BAD_CODE = 144; 
            EV_BAD_KEY = 145; 
            EV_GUASTO_GSM = 146; 
            EV_NO_LINETEL = 147; 
            EV_PERIODIC_TEST = 148; 
            EV_PERIODIC_TEST_1 = 149; 
            EV_PERIODIC_TEST_2 = 150; 
            EV_RESTART = 151; 
            EV_CODA_PIENA = 152;  
            EV_TEL_OK = 153; 
            EV_PROGRAMMING = 154; 
            EV_TEL_ON = 155; 
            EV_FALLITO_SMS = 156;
            EV_BAD_OUT = 157;  
            EV_CREDITO_SCARSO = 158; 
            EV_RETE_GSM_ASSENTE = 159; 
            EV_RIC_CHIAM_LISTA_N = 160; 
            EV_FALL_CHIAM_PSTN = 161; 
            EV_FALL_CHIAM_GSM = 162;  
            EV_INIZIO_SQUILLO = 163;
            EV_ROAMING = 164; 
            EV_JAMMING = 165;

            // 166 is the last event number, one below MAX_NUM_EVENTI.
            EV_SUPERVISIONE = 166;
         

            // Each description area is its item count times MAX_CARATTERI characters, so all these
            // must come after the counts and MAX_CARATTERI are set.
            MAX_NUM_DESCRIZIONI_AREE = (MAX_NUM_PARTIZIONI * MAX_CARATTERI);   
            MAX_NUM_DESCRIZIONI_ZONE = (MAX_NUM_TERMINALI * MAX_CARATTERI);    
            MAX_NUM_DESCRIZIONI_CODICI = (MAX_NUM_CODICI * MAX_CARATTERI);     
            MAX_NUM_DESCRIZIONI_PROXI = (MAX_NUM_PROXI * MAX_CARATTERI);      
            MAX_NUM_DESCRIZIONI_TASTIERE = (MAX_NUM_TASTIERE * MAX_CARATTERI);    
            MAX_NUM_DESCRIZIONI_EXPANDER = (MAX_NUM_PROXI * MAX_CARATTERI);      
            MAX_NUM_DESCRIZIONI_CHIAVI = (MAX_NUM_CHIAVI * MAX_CARATTERI);     
            MAX_NUM_DESCRIZIONI_NUMTEL = (MAX_NUM_TELEFONO * MAX_CARATTERI);    
            MAX_NUM_DESCRIZIONI_MOD_INS = (MAX_NUM_MODI_INS * MAX_CARATTERI);    
            MAX_NUM_DESCRIZIONI_TIMERS = (MAX_NUM_TIMERS * MAX_CARATTERI);  
            // Super-key descriptions use a fixed count of 3, the same three slots reserved after
            // SUPERTASTO.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = (3 * MAX_CARATTERI);

            // TYPE_EV_ codes are a third numbering: the first ten are the literals 0 to 9 and the
            // rest come from IDX_ constants, independent of both the chain and the EV_ numbers.
            TYPE_EV_ALLARME_Z_1 = 0;
            TYPE_EV_SAB_TERM_1 = 1;
            TYPE_EV_ALL_AREA_1 = 2;
            TYPE_EV_ALL_AREA_1_STAY = 3;
            TYPE_EV_SAB_AREA_1 = 4;
            TYPE_EV_ESC_ZONA_1 = 5;
            TYPE_EV_RT_ZONA_1 = 6;
            TYPE_EV_AREA_1_NOT_READY = 7;
            TYPE_EV_ARM_REQ_AREA_1 = 8;
            TYPE_EV_ARM_REQ_AREA_1_STAY = 9;
            TYPE_EV_ARM_AREA_1 = IDX_INSERIMENTO_EFF_PART;
            TYPE_EV_ARM_AREA_1_STAY = IDX_INSERIMENTO_EFF_PART_STAY;
            TYPE_EV_RESET_AREA_1 = IDX_RESET_PARTIZIONE;
            TYPE_EV_EXIT_TIME_AREA_1 = IDX_TEMPO_DI_USCITA_PARTIZIONE;
            TYPE_EV_ENTRY_TIME_AREA_1 = IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
            TYPE_EV_PREAVV_TIME_AREA_1 = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
            TYPE_EV_STRAORD_AREA_1 = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            TYPE_EV_CAMPANELLO_AREA_1 = IDX_CAMPANELLO_PARTIZIONE;
            TYPE_EV_FORZATURA_INS_AREA_1 = IDX_FORZINS_PARTIZIONE;
            TYPE_EV_MANCATO_INS_AREA_1 = IDX_MANCATO_INS_AREA;
            TYPE_EV_RECOGNIZED_CODE_1 = IDX_RICONOSCIMENTO_CODICE_UTENTE;
            TYPE_EV_RECOGNIZED_KEY_1 = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
            TYPE_EV_REC_CODE_ON_KEYPAD_1 = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
            TYPE_EV_REC_KEY_ON_INS_1 = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
            TYPE_EV_CODE_ON_PART_1 = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
            TYPE_EV_KEY_ON_PART_1 = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
            TYPE_EV_BAD_TEL_1 = IDX_TELEFONATA_FALLITA;
            TYPE_EV_TIMER_1 = IDX_TIMER;
            TYPE_EV_TERMOSTATO_1 = IDX_TERMOSTATO_TASTIERA;
            TYPE_EV_SCENARIO_1 = IDX_APPL_SCENARIO;
            TYPE_EV_PROGRAMMABILE_1 = IDX_EV_PROGRAMMABILE;
            TYPE_EV_SUPERKEY_1 = IDX_SUPERTASTO;
            TYPE_EV_APERTURA_CENTRALE = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
            TYPE_EV_STRAPPO_CENTRALE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
            TYPE_EV_GUASTO_F_ZONE = IDX_GUASTO_FUSIBILE_ZONE;
            TYPE_EV_GUASTO_F_IBUS = IDX_GUASTO_FUSIBILE_IBUS;
            TYPE_EV_LOW_BATTERY = IDX_LOW_BATTERY;
            TYPE_EV_BAD_BATTERY = IDX_BAD_BATTERY;
            TYPE_EV_NO_BATTERY = IDX_NO_BATTERY;
            TYPE_EV_DEEP_DISCHARGE = IDX_DEEP_DISCHARGE;
            TYPE_EV_GUASTO_RETE = IDX_MANCANZA_RETE;
            TYPE_EV_SAB_ESPANSIONE = IDX_SABOTAGGIO_EXPANDER;
            TYPE_EV_SAB_TASTIERA = IDX_SABOTAGGIO_TASTIERA;
            TYPE_EV_SAB_LETTORE = IDX_SABOTAGGIO_LETTORE;
            TYPE_EV_SAB_SIRENA = IDX_SABOTAGGIO_SIRENA;
            TYPE_EV_SAB_SL_BUS = IDX_SABOTAGGIO_NEXUS;
            TYPE_EV_SCOMPARSA_ESPANSIONE = IDX_SCOMPARSA_EXPANDER;
            TYPE_EV_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_TASTIERA;
            TYPE_EV_SCOMPARSA_LETTORE = IDX_SCOMPARSA_LETTORE;
            TYPE_EV_SCOMPARSA_SIRENA = IDX_SCOMPARSA_SIRENA;
            TYPE_EV_CAMBIO_DATA_ORA = IDX_SCOMPARSA_NEXUS;
            TYPE_EV_JAM_RADIO = IDX_OSCURAMENTO_RADIO;
            TYPE_EV_LOW_BAT_WLS = IDX_BATTERIA_BASSA_ZONA_WIRELESS;
            TYPE_EV_SCOMPARSA_WLS = IDX_SCOMPARSA_ZONA_WIRELESS;
            TYPE_EV_INSTALLER_CODE = IDX_RICONOSCIMENTO_CODICE;
            TYPE_EV_BAD_CODE = IDX_CODICE_FALSO;
            TYPE_EV_BAD_KEY = IDX_CHIAVE_FALSA;
            TYPE_EV_GUASTO_GSM = IDX_GUASTO_GSM;
            TYPE_EV_NO_LINETEL = IDX_GUASTO_LINEA_TELEFONICA;
            TYPE_EV_PERIODIC_TEST = IDX_EVENTO_TEST_PERIODICO;
            TYPE_EV_PERIODIC_TEST_1 = IDX_EVENTO_TEST_PERIODICO1;
            TYPE_EV_PERIODIC_TEST_2 = IDX_EVENTO_TEST_PERIODICO2;
            TYPE_EV_RESTART = IDX_RESET_CENTRALE;
            TYPE_EV_CODA_PIENA = IDX_CODA_TEL_PIENA;
            TYPE_EV_TEL_OK = IDX_TELEFONATA_OK;
            TYPE_EV_PROGRAMMING = IDX_INGRESSO_IN_PROGRAMMAZIONE;
            TYPE_EV_TEL_ON = IDX_TELEFONATA_IN_CORSO;
            TYPE_EV_FALLITO_SMS = IDX_FALLITO_INVIO_SMS;
            TYPE_EV_BAD_OUT = IDX_MALFUNZIONAMENTO_USCITA;
            TYPE_EV_CREDITO_SCARSO = IDX_CREDITO_SCARSO;
            TYPE_EV_RETE_GSM_ASSENTE = IDX_RETE_GSM_ASSENTE;
            TYPE_EV_RIC_CHIAM_LISTA_N = IDX_RIC_CHIAM_LISTA_N;
            TYPE_EV_FALL_CHIAM_PSTN = IDX_FALL_CHIAM_PSTN;
            TYPE_EV_FALL_CHIAM_GSM = IDX_FALL_CHIAM_GSM;
            TYPE_EV_INIZIO_SQUILLO = IDX_INIZIO_SQUILLO;
            TYPE_EV_ROAMING = IDX_ROAMING;
            TYPE_EV_JAMMING = IDX_JAMMING;          
            // Last assignment; the method sets no other state.
            TYPE_EV_SUPERVISIONE = IDX_SUPERVISIONE;
        }
    }
}
