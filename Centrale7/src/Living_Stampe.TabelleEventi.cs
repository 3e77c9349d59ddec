// The event-log tables of the print form (and, in Centrale7, of the event log page), one row per event code of a
// firmware, indexed [event code, column]: column 0 (AGENTE) the kind of object the agent byte indexes, column 1
// (LOCAZIONE) the kind the location byte indexes, column 2 (MASCHERA) 1 when the record's mask holds areas; and
// TabellaCategorie the event's category (CAT_*, string 9374 entry 100 + category). Kinds are the LOG_ZONA ..
// LOG_SENSO_VIDEO numbers that TrovaAgente_*/TrovaLocazione_* switch on (0: none).
// Derived from the event names: each table lists the events in the order InizializzaEventi_* numbers them for that
// firmware; an event gives as agent the object its name names (a zone event the zone, an area event the area, a
// device's tamper or disappearance that device, a call the phone number, a code or key recognition the code or
// key), as location the keypad or reader its name names (code and arming requests at a keypad, key recognition at a
// reader, wrong code at a keypad, wrong key at a reader, a zone's exclusion by a code), the mask where its name
// names areas; events of the panel itself (fuses, battery, mains, power supply, lines, test, reset) name no object.
// Category by name: alarms (zone, panic, super key), arming (arming, times, requests, scenarios), exclusions and
// resets, faults and tampers (tampers, disappearances, faults, failed calls or messages, lost links), recognitions
// (codes, keys, wrong code or key, programming), the rest miscellaneous.
// Firmware 6.0 reads its log with the 5.1 codes (the constructor initialises 6.0 with InizializzaEventi_51), so
// its tables are the 5.1 rows.
using static Centrale7.general;

namespace Centrale7
{
    public partial class Living_Stampe
    {
        /// <summary>Firmware 1.0, 2.0 and 2.1 (InizializzaEventi_10_20): 52 events, 0 to 51.</summary>
        internal static readonly byte[,] TabellaLogger =
        {
            { LOG_ZONA, 0, 0 },              //   0 LOG_ALLARME_ZONA
            { LOG_TERMINALE, 0, 0 },         //   1 LOG_SABOTAGGIO_TERMINALE
            { LOG_AREA, 0, 1 },              //   2 LOG_AREA_INSERITA_AWAY
            { LOG_AREA, 0, 1 },              //   3 LOG_AREA_INSERITA_STAY
            { LOG_AREA, 0, 1 },              //   4 LOG_SABOTAGGIO_AREA
            { LOG_ZONA, LOG_CODICE, 0 },     //   5 LOG_ESCLUSIONE_ZONA
            { LOG_AREA, 0, 1 },              //   6 LOG_AREA_NON_PRONTA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   7 LOG_RICH_INS_AREA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   8 LOG_RICH_INS_AREA_STAY
            { LOG_AREA, 0, 1 },              //   9 LOG_INS_EFFET_PART
            { LOG_AREA, 0, 1 },              //  10 LOG_INS_EFFET_PART_STAY
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  11 LOG_RESET_ALL_PART
            { LOG_AREA, 0, 1 },              //  12 LOG_TEMPO_USC_PART
            { LOG_AREA, 0, 1 },              //  13 LOG_TEMPO_ING_PART
            { LOG_AREA, 0, 1 },              //  14 LOG_TEMPO_PER_PART
            { LOG_AREA, 0, 1 },              //  15 LOG_STRAORD_SU_PART
            { LOG_AREA, 0, 1 },              //  16 LOG_CAMPANELLO_SU_PART
            { LOG_CODICE, 0, 0 },            //  17 LOG_CODICE_RICO
            { LOG_CHIAVE, 0, 0 },            //  18 LOG_CHIAVE_RICO
            { LOG_CODICE, LOG_TASTIERA, 0 }, //  19 LOG_RIC_COD_SU_TAST
            { LOG_CHIAVE, LOG_PROXI, 0 },    //  20 LOG_RIC_CHI_SU_INS
            { LOG_CODICE, 0, 1 },            //  21 LOG_RIC_COD_SU_PART
            { LOG_CHIAVE, 0, 1 },            //  22 LOG_RIC_CHI_SU_PART
            { LOG_TELEFONO, 0, 0 },          //  23 LOG_TEL_FALLITA
            { LOG_TIMER, 0, 0 },             //  24 LOG_INTERV_TIMER
            { LOG_SUPERTASTO, 0, 0 },        //  25 LOG_SUPERT
            { 0, 0, 0 },                     //  26 LOG_SAB_ANTIAPERTURA
            { 0, 0, 0 },                     //  27 LOG_SAB_ANTISTRAPPO
            { 0, 0, 0 },                     //  28 LOG_FUS_ZONE_INTERROTTO
            { 0, 0, 0 },                     //  29 LOG_FUS_IBUS_INTERROTTO
            { 0, 0, 0 },                     //  30 LOG_BATTERIA_BASSA
            { 0, 0, 0 },                     //  31 LOG_RETE_MANCANTE
            { LOG_EXPANDER, 0, 0 },          //  32 LOG_SAB_EXP
            { LOG_TASTIERA, 0, 0 },          //  33 LOG_SAB_TAST
            { LOG_PROXI, 0, 0 },             //  34 LOG_SAB_LETTORE
            { LOG_EXPANDER, 0, 0 },          //  35 LOG_SCOMP_EXP
            { LOG_TASTIERA, 0, 0 },          //  36 LOG_SCOMP_TAST
            { LOG_PROXI, 0, 0 },             //  37 LOG_SCOMP_LETT
            { 0, 0, 0 },                     //  38 LOG_OSCURAMENTO_RADIO
            { LOG_ZONA, 0, 0 },              //  39 LOG_BATT_BASSA_ZONA_RADIO
            { LOG_ZONA, 0, 0 },              //  40 LOG_SCOMP_ZONA_RADIO
            { 0, 0, 0 },                     //  41 LOG_RIC_COD_INST
            { 0, LOG_TASTIERA, 0 },          //  42 LOG_COD_ERRATO
            { 0, LOG_PROXI, 0 },             //  43 LOG_CHIAVE_FALSA
            { 0, 0, 0 },                     //  44 LOG_SCOMP_LINEA_TEL
            { 0, 0, 0 },                     //  45 LOG_TEST_PERIODICO
            { 0, 0, 0 },                     //  46 LOG_RESET_DELLA_CENTRALE
            { 0, 0, 0 },                     //  47 LOG_LOG_70_PERCENTO
            { LOG_TELEFONO, 0, 0 },          //  48 LOG_TELEFONATA_OK
            { 0, 0, 0 },                     //  49 LOG_ING_IN_PROG
            { LOG_TELEFONO, 0, 0 },          //  50 LOG_TEL_IN_CORSO
            { LOG_TERMINALE, 0, 0 },         //  51 LOG_MALF_USCITA
        };
        internal static readonly byte[] TabellaCategorie =
        {
            CAT_ALLARMI,     //   0 LOG_ALLARME_ZONA
            CAT_GUASTI,      //   1 LOG_SABOTAGGIO_TERMINALE
            CAT_INSERIMENTI, //   2 LOG_AREA_INSERITA_AWAY
            CAT_INSERIMENTI, //   3 LOG_AREA_INSERITA_STAY
            CAT_GUASTI,      //   4 LOG_SABOTAGGIO_AREA
            CAT_ESC_CANC,    //   5 LOG_ESCLUSIONE_ZONA
            CAT_INSERIMENTI, //   6 LOG_AREA_NON_PRONTA
            CAT_INSERIMENTI, //   7 LOG_RICH_INS_AREA
            CAT_INSERIMENTI, //   8 LOG_RICH_INS_AREA_STAY
            CAT_INSERIMENTI, //   9 LOG_INS_EFFET_PART
            CAT_INSERIMENTI, //  10 LOG_INS_EFFET_PART_STAY
            CAT_ESC_CANC,    //  11 LOG_RESET_ALL_PART
            CAT_INSERIMENTI, //  12 LOG_TEMPO_USC_PART
            CAT_INSERIMENTI, //  13 LOG_TEMPO_ING_PART
            CAT_INSERIMENTI, //  14 LOG_TEMPO_PER_PART
            CAT_INSERIMENTI, //  15 LOG_STRAORD_SU_PART
            CAT_MISC,        //  16 LOG_CAMPANELLO_SU_PART
            CAT_AUT,         //  17 LOG_CODICE_RICO
            CAT_AUT,         //  18 LOG_CHIAVE_RICO
            CAT_AUT,         //  19 LOG_RIC_COD_SU_TAST
            CAT_AUT,         //  20 LOG_RIC_CHI_SU_INS
            CAT_AUT,         //  21 LOG_RIC_COD_SU_PART
            CAT_AUT,         //  22 LOG_RIC_CHI_SU_PART
            CAT_GUASTI,      //  23 LOG_TEL_FALLITA
            CAT_MISC,        //  24 LOG_INTERV_TIMER
            CAT_ALLARMI,     //  25 LOG_SUPERT
            CAT_GUASTI,      //  26 LOG_SAB_ANTIAPERTURA
            CAT_GUASTI,      //  27 LOG_SAB_ANTISTRAPPO
            CAT_GUASTI,      //  28 LOG_FUS_ZONE_INTERROTTO
            CAT_GUASTI,      //  29 LOG_FUS_IBUS_INTERROTTO
            CAT_GUASTI,      //  30 LOG_BATTERIA_BASSA
            CAT_GUASTI,      //  31 LOG_RETE_MANCANTE
            CAT_GUASTI,      //  32 LOG_SAB_EXP
            CAT_GUASTI,      //  33 LOG_SAB_TAST
            CAT_GUASTI,      //  34 LOG_SAB_LETTORE
            CAT_GUASTI,      //  35 LOG_SCOMP_EXP
            CAT_GUASTI,      //  36 LOG_SCOMP_TAST
            CAT_GUASTI,      //  37 LOG_SCOMP_LETT
            CAT_GUASTI,      //  38 LOG_OSCURAMENTO_RADIO
            CAT_GUASTI,      //  39 LOG_BATT_BASSA_ZONA_RADIO
            CAT_GUASTI,      //  40 LOG_SCOMP_ZONA_RADIO
            CAT_AUT,         //  41 LOG_RIC_COD_INST
            CAT_AUT,         //  42 LOG_COD_ERRATO
            CAT_AUT,         //  43 LOG_CHIAVE_FALSA
            CAT_GUASTI,      //  44 LOG_SCOMP_LINEA_TEL
            CAT_MISC,        //  45 LOG_TEST_PERIODICO
            CAT_MISC,        //  46 LOG_RESET_DELLA_CENTRALE
            CAT_MISC,        //  47 LOG_LOG_70_PERCENTO
            CAT_MISC,        //  48 LOG_TELEFONATA_OK
            CAT_AUT,         //  49 LOG_ING_IN_PROG
            CAT_MISC,        //  50 LOG_TEL_IN_CORSO
            CAT_GUASTI,      //  51 LOG_MALF_USCITA
        };

        /// <summary>Firmware 3.0 (InizializzaEventi_30): 58 events, 0 to 57.</summary>
        internal static readonly byte[,] TabellaLogger30 =
        {
            { LOG_ZONA, 0, 0 },              //   0 LOG_ALLARME_ZONA
            { LOG_TERMINALE, 0, 0 },         //   1 LOG_SABOTAGGIO_TERMINALE
            { LOG_AREA, 0, 1 },              //   2 LOG_AREA_INSERITA_AWAY
            { LOG_AREA, 0, 1 },              //   3 LOG_AREA_INSERITA_STAY
            { LOG_AREA, 0, 1 },              //   4 LOG_SABOTAGGIO_AREA
            { LOG_ZONA, LOG_CODICE, 0 },     //   5 LOG_ESCLUSIONE_ZONA
            { LOG_ZONA, 0, 0 },              //   6 LOG_TEMPO_REALE_ZONA
            { LOG_AREA, 0, 1 },              //   7 LOG_AREA_NON_PRONTA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   8 LOG_RICH_INS_AREA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   9 LOG_RICH_INS_AREA_STAY
            { LOG_AREA, 0, 1 },              //  10 LOG_INS_EFFET_PART
            { LOG_AREA, 0, 1 },              //  11 LOG_INS_EFFET_PART_STAY
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  12 LOG_RESET_ALL_PART
            { LOG_AREA, 0, 1 },              //  13 LOG_TEMPO_USC_PART
            { LOG_AREA, 0, 1 },              //  14 LOG_TEMPO_ING_PART
            { LOG_AREA, 0, 1 },              //  15 LOG_TEMPO_PER_PART
            { LOG_AREA, 0, 1 },              //  16 LOG_STRAORD_SU_PART
            { LOG_AREA, 0, 1 },              //  17 LOG_CAMPANELLO_SU_PART
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  18 LOG_INS_FORZ_PART
            { LOG_CODICE, 0, 0 },            //  19 LOG_CODICE_RICO
            { LOG_CHIAVE, 0, 0 },            //  20 LOG_CHIAVE_RICO
            { LOG_CODICE, LOG_TASTIERA, 0 }, //  21 LOG_RIC_COD_SU_TAST
            { LOG_CHIAVE, LOG_PROXI, 0 },    //  22 LOG_RIC_CHI_SU_INS
            { LOG_CODICE, 0, 1 },            //  23 LOG_RIC_COD_SU_PART
            { LOG_CHIAVE, 0, 1 },            //  24 LOG_RIC_CHI_SU_PART
            { LOG_TELEFONO, 0, 0 },          //  25 LOG_TEL_FALLITA
            { LOG_TIMER, 0, 0 },             //  26 LOG_INTERV_TIMER
            { LOG_TASTIERA, 0, 0 },          //  27 LOG_TERM_SU_TAST
            { LOG_SCENARIO, 0, 0 },          //  28 LOG_SCEN_ATTIVATO
            { LOG_SUPERTASTO, 0, 0 },        //  29 LOG_SUPERT
            { 0, 0, 0 },                     //  30 LOG_SAB_ANTIAPERTURA
            { 0, 0, 0 },                     //  31 LOG_SAB_ANTISTRAPPO
            { 0, 0, 0 },                     //  32 LOG_FUS_ZONE_INTERROTTO
            { 0, 0, 0 },                     //  33 LOG_FUS_IBUS_INTERROTTO
            { 0, 0, 0 },                     //  34 LOG_BATTERIA_BASSA
            { 0, 0, 0 },                     //  35 LOG_RETE_MANCANTE
            { LOG_EXPANDER, 0, 0 },          //  36 LOG_SAB_EXP
            { LOG_TASTIERA, 0, 0 },          //  37 LOG_SAB_TAST
            { LOG_PROXI, 0, 0 },             //  38 LOG_SAB_LETTORE
            { LOG_SIRENA, 0, 0 },            //  39 LOG_SAB_SIRENA
            { LOG_EXPANDER, 0, 0 },          //  40 LOG_SCOMP_EXP
            { LOG_TASTIERA, 0, 0 },          //  41 LOG_SCOMP_TAST
            { LOG_PROXI, 0, 0 },             //  42 LOG_SCOMP_LETT
            { LOG_SIRENA, 0, 0 },            //  43 LOG_SCOMP_SIRENA
            { 0, 0, 0 },                     //  44 LOG_OSCURAMENTO_RADIO
            { LOG_ZONA, 0, 0 },              //  45 LOG_BATT_BASSA_ZONA_RADIO
            { LOG_ZONA, 0, 0 },              //  46 LOG_SCOMP_ZONA_RADIO
            { 0, 0, 0 },                     //  47 LOG_RIC_COD_INST
            { 0, LOG_TASTIERA, 0 },          //  48 LOG_COD_ERRATO
            { 0, LOG_PROXI, 0 },             //  49 LOG_CHIAVE_FALSA
            { 0, 0, 0 },                     //  50 LOG_SCOMP_LINEA_TEL
            { 0, 0, 0 },                     //  51 LOG_TEST_PERIODICO
            { 0, 0, 0 },                     //  52 LOG_RESET_DELLA_CENTRALE
            { 0, 0, 0 },                     //  53 LOG_LOG_70_PERCENTO
            { LOG_TELEFONO, 0, 0 },          //  54 LOG_TELEFONATA_OK
            { 0, 0, 0 },                     //  55 LOG_ING_IN_PROG
            { LOG_TELEFONO, 0, 0 },          //  56 LOG_TEL_IN_CORSO
            { LOG_TERMINALE, 0, 0 },         //  57 LOG_MALF_USCITA
        };
        internal static readonly byte[] TabellaCategorie30 =
        {
            CAT_ALLARMI,     //   0 LOG_ALLARME_ZONA
            CAT_GUASTI,      //   1 LOG_SABOTAGGIO_TERMINALE
            CAT_INSERIMENTI, //   2 LOG_AREA_INSERITA_AWAY
            CAT_INSERIMENTI, //   3 LOG_AREA_INSERITA_STAY
            CAT_GUASTI,      //   4 LOG_SABOTAGGIO_AREA
            CAT_ESC_CANC,    //   5 LOG_ESCLUSIONE_ZONA
            CAT_MISC,        //   6 LOG_TEMPO_REALE_ZONA
            CAT_INSERIMENTI, //   7 LOG_AREA_NON_PRONTA
            CAT_INSERIMENTI, //   8 LOG_RICH_INS_AREA
            CAT_INSERIMENTI, //   9 LOG_RICH_INS_AREA_STAY
            CAT_INSERIMENTI, //  10 LOG_INS_EFFET_PART
            CAT_INSERIMENTI, //  11 LOG_INS_EFFET_PART_STAY
            CAT_ESC_CANC,    //  12 LOG_RESET_ALL_PART
            CAT_INSERIMENTI, //  13 LOG_TEMPO_USC_PART
            CAT_INSERIMENTI, //  14 LOG_TEMPO_ING_PART
            CAT_INSERIMENTI, //  15 LOG_TEMPO_PER_PART
            CAT_INSERIMENTI, //  16 LOG_STRAORD_SU_PART
            CAT_MISC,        //  17 LOG_CAMPANELLO_SU_PART
            CAT_INSERIMENTI, //  18 LOG_INS_FORZ_PART
            CAT_AUT,         //  19 LOG_CODICE_RICO
            CAT_AUT,         //  20 LOG_CHIAVE_RICO
            CAT_AUT,         //  21 LOG_RIC_COD_SU_TAST
            CAT_AUT,         //  22 LOG_RIC_CHI_SU_INS
            CAT_AUT,         //  23 LOG_RIC_COD_SU_PART
            CAT_AUT,         //  24 LOG_RIC_CHI_SU_PART
            CAT_GUASTI,      //  25 LOG_TEL_FALLITA
            CAT_MISC,        //  26 LOG_INTERV_TIMER
            CAT_MISC,        //  27 LOG_TERM_SU_TAST
            CAT_INSERIMENTI, //  28 LOG_SCEN_ATTIVATO
            CAT_ALLARMI,     //  29 LOG_SUPERT
            CAT_GUASTI,      //  30 LOG_SAB_ANTIAPERTURA
            CAT_GUASTI,      //  31 LOG_SAB_ANTISTRAPPO
            CAT_GUASTI,      //  32 LOG_FUS_ZONE_INTERROTTO
            CAT_GUASTI,      //  33 LOG_FUS_IBUS_INTERROTTO
            CAT_GUASTI,      //  34 LOG_BATTERIA_BASSA
            CAT_GUASTI,      //  35 LOG_RETE_MANCANTE
            CAT_GUASTI,      //  36 LOG_SAB_EXP
            CAT_GUASTI,      //  37 LOG_SAB_TAST
            CAT_GUASTI,      //  38 LOG_SAB_LETTORE
            CAT_GUASTI,      //  39 LOG_SAB_SIRENA
            CAT_GUASTI,      //  40 LOG_SCOMP_EXP
            CAT_GUASTI,      //  41 LOG_SCOMP_TAST
            CAT_GUASTI,      //  42 LOG_SCOMP_LETT
            CAT_GUASTI,      //  43 LOG_SCOMP_SIRENA
            CAT_GUASTI,      //  44 LOG_OSCURAMENTO_RADIO
            CAT_GUASTI,      //  45 LOG_BATT_BASSA_ZONA_RADIO
            CAT_GUASTI,      //  46 LOG_SCOMP_ZONA_RADIO
            CAT_AUT,         //  47 LOG_RIC_COD_INST
            CAT_AUT,         //  48 LOG_COD_ERRATO
            CAT_AUT,         //  49 LOG_CHIAVE_FALSA
            CAT_GUASTI,      //  50 LOG_SCOMP_LINEA_TEL
            CAT_MISC,        //  51 LOG_TEST_PERIODICO
            CAT_MISC,        //  52 LOG_RESET_DELLA_CENTRALE
            CAT_MISC,        //  53 LOG_LOG_70_PERCENTO
            CAT_MISC,        //  54 LOG_TELEFONATA_OK
            CAT_AUT,         //  55 LOG_ING_IN_PROG
            CAT_MISC,        //  56 LOG_TEL_IN_CORSO
            CAT_GUASTI,      //  57 LOG_MALF_USCITA
        };

        /// <summary>Firmware 4.0 (InizializzaEventi_40): 64 events, 0 to 63.</summary>
        internal static readonly byte[,] TabellaLogger40 =
        {
            { LOG_ZONA, 0, 0 },              //   0 LOG_ALLARME_ZONA
            { LOG_TERMINALE, 0, 0 },         //   1 LOG_SABOTAGGIO_TERMINALE
            { LOG_AREA, 0, 1 },              //   2 LOG_AREA_INSERITA_AWAY
            { LOG_AREA, 0, 1 },              //   3 LOG_AREA_INSERITA_STAY
            { LOG_AREA, 0, 1 },              //   4 LOG_SABOTAGGIO_AREA
            { LOG_ZONA, LOG_CODICE, 0 },     //   5 LOG_ESCLUSIONE_ZONA
            { LOG_ZONA, 0, 0 },              //   6 LOG_TEMPO_REALE_ZONA
            { LOG_AREA, 0, 1 },              //   7 LOG_AREA_NON_PRONTA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   8 LOG_RICH_INS_AREA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   9 LOG_RICH_INS_AREA_STAY
            { LOG_AREA, 0, 1 },              //  10 LOG_INS_EFFET_PART
            { LOG_AREA, 0, 1 },              //  11 LOG_INS_EFFET_PART_STAY
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  12 LOG_RESET_ALL_PART
            { LOG_AREA, 0, 1 },              //  13 LOG_TEMPO_USC_PART
            { LOG_AREA, 0, 1 },              //  14 LOG_TEMPO_ING_PART
            { LOG_AREA, 0, 1 },              //  15 LOG_TEMPO_PER_PART
            { LOG_AREA, 0, 1 },              //  16 LOG_STRAORD_SU_PART
            { LOG_AREA, 0, 1 },              //  17 LOG_CAMPANELLO_SU_PART
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  18 LOG_INS_FORZ_PART
            { LOG_AREA, 0, 1 },              //  19 LOG_MANCATO_INS_AREA
            { LOG_CODICE, 0, 0 },            //  20 LOG_CODICE_RICO
            { LOG_CHIAVE, 0, 0 },            //  21 LOG_CHIAVE_RICO
            { LOG_CODICE, LOG_TASTIERA, 0 }, //  22 LOG_RIC_COD_SU_TAST
            { LOG_CHIAVE, LOG_PROXI, 0 },    //  23 LOG_RIC_CHI_SU_INS
            { LOG_CODICE, 0, 1 },            //  24 LOG_RIC_COD_SU_PART
            { LOG_CHIAVE, 0, 1 },            //  25 LOG_RIC_CHI_SU_PART
            { LOG_TELEFONO, 0, 0 },          //  26 LOG_TEL_FALLITA
            { LOG_TIMER, 0, 0 },             //  27 LOG_INTERV_TIMER
            { LOG_TASTIERA, 0, 0 },          //  28 LOG_TERM_SU_TAST
            { LOG_SCENARIO, 0, 0 },          //  29 LOG_SCEN_ATTIVATO
            { LOG_PROGRAMMABILE, 0, 0 },     //  30 LOG_EVENTO_PROG
            { LOG_SUPERTASTO, 0, 0 },        //  31 LOG_SUPERT
            { 0, 0, 0 },                     //  32 LOG_SAB_ANTIAPERTURA
            { 0, 0, 0 },                     //  33 LOG_SAB_ANTISTRAPPO
            { 0, 0, 0 },                     //  34 LOG_FUS_ZONE_INTERROTTO
            { 0, 0, 0 },                     //  35 LOG_FUS_IBUS_INTERROTTO
            { 0, 0, 0 },                     //  36 LOG_BATTERIA_BASSA
            { 0, 0, 0 },                     //  37 LOG_RETE_MANCANTE
            { LOG_EXPANDER, 0, 0 },          //  38 LOG_SAB_EXP
            { LOG_TASTIERA, 0, 0 },          //  39 LOG_SAB_TAST
            { LOG_PROXI, 0, 0 },             //  40 LOG_SAB_LETTORE
            { LOG_SIRENA, 0, 0 },            //  41 LOG_SAB_SIRENA
            { 0, 0, 0 },                     //  42 LOG_SAB_SL_BUS
            { LOG_EXPANDER, 0, 0 },          //  43 LOG_SCOMP_EXP
            { LOG_TASTIERA, 0, 0 },          //  44 LOG_SCOMP_TAST
            { LOG_PROXI, 0, 0 },             //  45 LOG_SCOMP_LETT
            { LOG_SIRENA, 0, 0 },            //  46 LOG_SCOMP_SIRENA
            { 0, 0, 0 },                     //  47 LOG_SCOMP_SL_BUS
            { 0, 0, 0 },                     //  48 LOG_OSCURAMENTO_RADIO
            { LOG_ZONA, 0, 0 },              //  49 LOG_BATT_BASSA_ZONA_RADIO
            { LOG_ZONA, 0, 0 },              //  50 LOG_SCOMP_ZONA_RADIO
            { 0, 0, 0 },                     //  51 LOG_RIC_COD_INST
            { 0, LOG_TASTIERA, 0 },          //  52 LOG_COD_ERRATO
            { 0, LOG_PROXI, 0 },             //  53 LOG_CHIAVE_FALSA
            { 0, 0, 0 },                     //  54 LOG_GUASTO_GSM
            { 0, 0, 0 },                     //  55 LOG_SCOMP_LINEA_TEL
            { 0, 0, 0 },                     //  56 LOG_TEST_PERIODICO
            { 0, 0, 0 },                     //  57 LOG_RESET_DELLA_CENTRALE
            { 0, 0, 0 },                     //  58 LOG_LOG_70_PERCENTO
            { LOG_TELEFONO, 0, 0 },          //  59 LOG_TELEFONATA_OK
            { 0, 0, 0 },                     //  60 LOG_ING_IN_PROG
            { LOG_TELEFONO, 0, 0 },          //  61 LOG_TEL_IN_CORSO
            { LOG_TELEFONO, 0, 0 },          //  62 LOG_FALLITO_SMS
            { LOG_TERMINALE, 0, 0 },         //  63 LOG_MALF_USCITA
        };
        internal static readonly byte[] TabellaCategorie40 =
        {
            CAT_ALLARMI,     //   0 LOG_ALLARME_ZONA
            CAT_GUASTI,      //   1 LOG_SABOTAGGIO_TERMINALE
            CAT_INSERIMENTI, //   2 LOG_AREA_INSERITA_AWAY
            CAT_INSERIMENTI, //   3 LOG_AREA_INSERITA_STAY
            CAT_GUASTI,      //   4 LOG_SABOTAGGIO_AREA
            CAT_ESC_CANC,    //   5 LOG_ESCLUSIONE_ZONA
            CAT_MISC,        //   6 LOG_TEMPO_REALE_ZONA
            CAT_INSERIMENTI, //   7 LOG_AREA_NON_PRONTA
            CAT_INSERIMENTI, //   8 LOG_RICH_INS_AREA
            CAT_INSERIMENTI, //   9 LOG_RICH_INS_AREA_STAY
            CAT_INSERIMENTI, //  10 LOG_INS_EFFET_PART
            CAT_INSERIMENTI, //  11 LOG_INS_EFFET_PART_STAY
            CAT_ESC_CANC,    //  12 LOG_RESET_ALL_PART
            CAT_INSERIMENTI, //  13 LOG_TEMPO_USC_PART
            CAT_INSERIMENTI, //  14 LOG_TEMPO_ING_PART
            CAT_INSERIMENTI, //  15 LOG_TEMPO_PER_PART
            CAT_INSERIMENTI, //  16 LOG_STRAORD_SU_PART
            CAT_MISC,        //  17 LOG_CAMPANELLO_SU_PART
            CAT_INSERIMENTI, //  18 LOG_INS_FORZ_PART
            CAT_INSERIMENTI, //  19 LOG_MANCATO_INS_AREA
            CAT_AUT,         //  20 LOG_CODICE_RICO
            CAT_AUT,         //  21 LOG_CHIAVE_RICO
            CAT_AUT,         //  22 LOG_RIC_COD_SU_TAST
            CAT_AUT,         //  23 LOG_RIC_CHI_SU_INS
            CAT_AUT,         //  24 LOG_RIC_COD_SU_PART
            CAT_AUT,         //  25 LOG_RIC_CHI_SU_PART
            CAT_GUASTI,      //  26 LOG_TEL_FALLITA
            CAT_MISC,        //  27 LOG_INTERV_TIMER
            CAT_MISC,        //  28 LOG_TERM_SU_TAST
            CAT_INSERIMENTI, //  29 LOG_SCEN_ATTIVATO
            CAT_MISC,        //  30 LOG_EVENTO_PROG
            CAT_ALLARMI,     //  31 LOG_SUPERT
            CAT_GUASTI,      //  32 LOG_SAB_ANTIAPERTURA
            CAT_GUASTI,      //  33 LOG_SAB_ANTISTRAPPO
            CAT_GUASTI,      //  34 LOG_FUS_ZONE_INTERROTTO
            CAT_GUASTI,      //  35 LOG_FUS_IBUS_INTERROTTO
            CAT_GUASTI,      //  36 LOG_BATTERIA_BASSA
            CAT_GUASTI,      //  37 LOG_RETE_MANCANTE
            CAT_GUASTI,      //  38 LOG_SAB_EXP
            CAT_GUASTI,      //  39 LOG_SAB_TAST
            CAT_GUASTI,      //  40 LOG_SAB_LETTORE
            CAT_GUASTI,      //  41 LOG_SAB_SIRENA
            CAT_GUASTI,      //  42 LOG_SAB_SL_BUS
            CAT_GUASTI,      //  43 LOG_SCOMP_EXP
            CAT_GUASTI,      //  44 LOG_SCOMP_TAST
            CAT_GUASTI,      //  45 LOG_SCOMP_LETT
            CAT_GUASTI,      //  46 LOG_SCOMP_SIRENA
            CAT_GUASTI,      //  47 LOG_SCOMP_SL_BUS
            CAT_GUASTI,      //  48 LOG_OSCURAMENTO_RADIO
            CAT_GUASTI,      //  49 LOG_BATT_BASSA_ZONA_RADIO
            CAT_GUASTI,      //  50 LOG_SCOMP_ZONA_RADIO
            CAT_AUT,         //  51 LOG_RIC_COD_INST
            CAT_AUT,         //  52 LOG_COD_ERRATO
            CAT_AUT,         //  53 LOG_CHIAVE_FALSA
            CAT_GUASTI,      //  54 LOG_GUASTO_GSM
            CAT_GUASTI,      //  55 LOG_SCOMP_LINEA_TEL
            CAT_MISC,        //  56 LOG_TEST_PERIODICO
            CAT_MISC,        //  57 LOG_RESET_DELLA_CENTRALE
            CAT_MISC,        //  58 LOG_LOG_70_PERCENTO
            CAT_MISC,        //  59 LOG_TELEFONATA_OK
            CAT_AUT,         //  60 LOG_ING_IN_PROG
            CAT_MISC,        //  61 LOG_TEL_IN_CORSO
            CAT_GUASTI,      //  62 LOG_FALLITO_SMS
            CAT_GUASTI,      //  63 LOG_MALF_USCITA
        };

        /// <summary>Firmware 5.0 (InizializzaEventi_50): 65 events, 0 to 64.</summary>
        internal static readonly byte[,] TabellaLogger50 =
        {
            { LOG_ZONA, 0, 0 },              //   0 LOG_ALLARME_ZONA
            { LOG_TERMINALE, 0, 0 },         //   1 LOG_SABOTAGGIO_TERMINALE
            { LOG_AREA, 0, 1 },              //   2 LOG_AREA_INSERITA_AWAY
            { LOG_AREA, 0, 1 },              //   3 LOG_AREA_INSERITA_STAY
            { LOG_AREA, 0, 1 },              //   4 LOG_SABOTAGGIO_AREA
            { LOG_ZONA, LOG_CODICE, 0 },     //   5 LOG_ESCLUSIONE_ZONA
            { LOG_ZONA, 0, 0 },              //   6 LOG_TEMPO_REALE_ZONA
            { LOG_AREA, 0, 1 },              //   7 LOG_AREA_NON_PRONTA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   8 LOG_RICH_INS_AREA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   9 LOG_RICH_INS_AREA_STAY
            { LOG_AREA, 0, 1 },              //  10 LOG_INS_EFFET_PART
            { LOG_AREA, 0, 1 },              //  11 LOG_INS_EFFET_PART_STAY
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  12 LOG_RESET_ALL_PART
            { LOG_AREA, 0, 1 },              //  13 LOG_TEMPO_USC_PART
            { LOG_AREA, 0, 1 },              //  14 LOG_TEMPO_ING_PART
            { LOG_AREA, 0, 1 },              //  15 LOG_TEMPO_PER_PART
            { LOG_AREA, 0, 1 },              //  16 LOG_STRAORD_SU_PART
            { LOG_AREA, 0, 1 },              //  17 LOG_CAMPANELLO_SU_PART
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  18 LOG_INS_FORZ_PART
            { LOG_AREA, 0, 1 },              //  19 LOG_MANCATO_INS_AREA
            { LOG_CODICE, 0, 0 },            //  20 LOG_CODICE_RICO
            { LOG_CHIAVE, 0, 0 },            //  21 LOG_CHIAVE_RICO
            { LOG_CODICE, LOG_TASTIERA, 0 }, //  22 LOG_RIC_COD_SU_TAST
            { LOG_CHIAVE, LOG_PROXI, 0 },    //  23 LOG_RIC_CHI_SU_INS
            { LOG_CODICE, 0, 1 },            //  24 LOG_RIC_COD_SU_PART
            { LOG_CHIAVE, 0, 1 },            //  25 LOG_RIC_CHI_SU_PART
            { LOG_TELEFONO, 0, 0 },          //  26 LOG_TEL_FALLITA
            { LOG_TIMER, 0, 0 },             //  27 LOG_INTERV_TIMER
            { LOG_TASTIERA, 0, 0 },          //  28 LOG_TERM_SU_TAST
            { LOG_SCENARIO, 0, 0 },          //  29 LOG_SCEN_ATTIVATO
            { LOG_PROGRAMMABILE, 0, 0 },     //  30 LOG_EVENTO_PROG
            { LOG_SUPERTASTO, 0, 0 },        //  31 LOG_SUPERT
            { 0, 0, 0 },                     //  32 LOG_SAB_ANTIAPERTURA
            { 0, 0, 0 },                     //  33 LOG_SAB_ANTISTRAPPO
            { 0, 0, 0 },                     //  34 LOG_FUS_ZONE_INTERROTTO
            { 0, 0, 0 },                     //  35 LOG_FUS_IBUS_INTERROTTO
            { 0, 0, 0 },                     //  36 LOG_BATTERIA_BASSA
            { 0, 0, 0 },                     //  37 LOG_RETE_MANCANTE
            { LOG_EXPANDER, 0, 0 },          //  38 LOG_SAB_EXP
            { LOG_TASTIERA, 0, 0 },          //  39 LOG_SAB_TAST
            { LOG_PROXI, 0, 0 },             //  40 LOG_SAB_LETTORE
            { LOG_SIRENA, 0, 0 },            //  41 LOG_SAB_SIRENA
            { 0, 0, 0 },                     //  42 LOG_SAB_SL_BUS
            { LOG_EXPANDER, 0, 0 },          //  43 LOG_SCOMP_EXP
            { LOG_TASTIERA, 0, 0 },          //  44 LOG_SCOMP_TAST
            { LOG_PROXI, 0, 0 },             //  45 LOG_SCOMP_LETT
            { LOG_SIRENA, 0, 0 },            //  46 LOG_SCOMP_SIRENA
            { 0, 0, 0 },                     //  47 LOG_SCOMP_SL_BUS
            { 0, 0, 0 },                     //  48 LOG_OSCURAMENTO_RADIO
            { LOG_ZONA, 0, 0 },              //  49 LOG_BATT_BASSA_ZONA_RADIO
            { LOG_ZONA, 0, 0 },              //  50 LOG_SCOMP_ZONA_RADIO
            { 0, 0, 0 },                     //  51 LOG_RIC_COD_INST
            { 0, LOG_TASTIERA, 0 },          //  52 LOG_COD_ERRATO
            { 0, LOG_PROXI, 0 },             //  53 LOG_CHIAVE_FALSA
            { 0, 0, 0 },                     //  54 LOG_GUASTO_GSM
            { 0, 0, 0 },                     //  55 LOG_SCOMP_LINEA_TEL
            { 0, 0, 0 },                     //  56 LOG_TEST_PERIODICO
            { 0, 0, 0 },                     //  57 LOG_RESET_DELLA_CENTRALE
            { 0, 0, 0 },                     //  58 LOG_LOG_70_PERCENTO
            { LOG_TELEFONO, 0, 0 },          //  59 LOG_TELEFONATA_OK
            { 0, 0, 0 },                     //  60 LOG_ING_IN_PROG
            { LOG_TELEFONO, 0, 0 },          //  61 LOG_TEL_IN_CORSO
            { LOG_TELEFONO, 0, 0 },          //  62 LOG_FALLITO_SMS
            { LOG_TERMINALE, 0, 0 },         //  63 LOG_MALF_USCITA
            { 0, 0, 0 },                     //  64 LOG_CREDITO_SCARSO
        };
        internal static readonly byte[] TabellaCategorie50 =
        {
            CAT_ALLARMI,     //   0 LOG_ALLARME_ZONA
            CAT_GUASTI,      //   1 LOG_SABOTAGGIO_TERMINALE
            CAT_INSERIMENTI, //   2 LOG_AREA_INSERITA_AWAY
            CAT_INSERIMENTI, //   3 LOG_AREA_INSERITA_STAY
            CAT_GUASTI,      //   4 LOG_SABOTAGGIO_AREA
            CAT_ESC_CANC,    //   5 LOG_ESCLUSIONE_ZONA
            CAT_MISC,        //   6 LOG_TEMPO_REALE_ZONA
            CAT_INSERIMENTI, //   7 LOG_AREA_NON_PRONTA
            CAT_INSERIMENTI, //   8 LOG_RICH_INS_AREA
            CAT_INSERIMENTI, //   9 LOG_RICH_INS_AREA_STAY
            CAT_INSERIMENTI, //  10 LOG_INS_EFFET_PART
            CAT_INSERIMENTI, //  11 LOG_INS_EFFET_PART_STAY
            CAT_ESC_CANC,    //  12 LOG_RESET_ALL_PART
            CAT_INSERIMENTI, //  13 LOG_TEMPO_USC_PART
            CAT_INSERIMENTI, //  14 LOG_TEMPO_ING_PART
            CAT_INSERIMENTI, //  15 LOG_TEMPO_PER_PART
            CAT_INSERIMENTI, //  16 LOG_STRAORD_SU_PART
            CAT_MISC,        //  17 LOG_CAMPANELLO_SU_PART
            CAT_INSERIMENTI, //  18 LOG_INS_FORZ_PART
            CAT_INSERIMENTI, //  19 LOG_MANCATO_INS_AREA
            CAT_AUT,         //  20 LOG_CODICE_RICO
            CAT_AUT,         //  21 LOG_CHIAVE_RICO
            CAT_AUT,         //  22 LOG_RIC_COD_SU_TAST
            CAT_AUT,         //  23 LOG_RIC_CHI_SU_INS
            CAT_AUT,         //  24 LOG_RIC_COD_SU_PART
            CAT_AUT,         //  25 LOG_RIC_CHI_SU_PART
            CAT_GUASTI,      //  26 LOG_TEL_FALLITA
            CAT_MISC,        //  27 LOG_INTERV_TIMER
            CAT_MISC,        //  28 LOG_TERM_SU_TAST
            CAT_INSERIMENTI, //  29 LOG_SCEN_ATTIVATO
            CAT_MISC,        //  30 LOG_EVENTO_PROG
            CAT_ALLARMI,     //  31 LOG_SUPERT
            CAT_GUASTI,      //  32 LOG_SAB_ANTIAPERTURA
            CAT_GUASTI,      //  33 LOG_SAB_ANTISTRAPPO
            CAT_GUASTI,      //  34 LOG_FUS_ZONE_INTERROTTO
            CAT_GUASTI,      //  35 LOG_FUS_IBUS_INTERROTTO
            CAT_GUASTI,      //  36 LOG_BATTERIA_BASSA
            CAT_GUASTI,      //  37 LOG_RETE_MANCANTE
            CAT_GUASTI,      //  38 LOG_SAB_EXP
            CAT_GUASTI,      //  39 LOG_SAB_TAST
            CAT_GUASTI,      //  40 LOG_SAB_LETTORE
            CAT_GUASTI,      //  41 LOG_SAB_SIRENA
            CAT_GUASTI,      //  42 LOG_SAB_SL_BUS
            CAT_GUASTI,      //  43 LOG_SCOMP_EXP
            CAT_GUASTI,      //  44 LOG_SCOMP_TAST
            CAT_GUASTI,      //  45 LOG_SCOMP_LETT
            CAT_GUASTI,      //  46 LOG_SCOMP_SIRENA
            CAT_GUASTI,      //  47 LOG_SCOMP_SL_BUS
            CAT_GUASTI,      //  48 LOG_OSCURAMENTO_RADIO
            CAT_GUASTI,      //  49 LOG_BATT_BASSA_ZONA_RADIO
            CAT_GUASTI,      //  50 LOG_SCOMP_ZONA_RADIO
            CAT_AUT,         //  51 LOG_RIC_COD_INST
            CAT_AUT,         //  52 LOG_COD_ERRATO
            CAT_AUT,         //  53 LOG_CHIAVE_FALSA
            CAT_GUASTI,      //  54 LOG_GUASTO_GSM
            CAT_GUASTI,      //  55 LOG_SCOMP_LINEA_TEL
            CAT_MISC,        //  56 LOG_TEST_PERIODICO
            CAT_MISC,        //  57 LOG_RESET_DELLA_CENTRALE
            CAT_MISC,        //  58 LOG_LOG_70_PERCENTO
            CAT_MISC,        //  59 LOG_TELEFONATA_OK
            CAT_AUT,         //  60 LOG_ING_IN_PROG
            CAT_MISC,        //  61 LOG_TEL_IN_CORSO
            CAT_GUASTI,      //  62 LOG_FALLITO_SMS
            CAT_GUASTI,      //  63 LOG_MALF_USCITA
            CAT_GUASTI,      //  64 LOG_CREDITO_SCARSO
        };

        /// <summary>Firmware 5.1 (InizializzaEventi_51): 110 events, 0 to 109.</summary>
        internal static readonly byte[,] TabellaLogger51 =
        {
            { LOG_ZONA, 0, 0 },              //   0 LOG_ALLARME_ZONA
            { LOG_TERMINALE, 0, 0 },         //   1 LOG_SABOTAGGIO_TERMINALE
            { LOG_AREA, 0, 1 },              //   2 LOG_AREA_INSERITA_AWAY
            { LOG_AREA, 0, 1 },              //   3 LOG_AREA_INSERITA_STAY
            { LOG_AREA, 0, 1 },              //   4 LOG_SABOTAGGIO_AREA
            { LOG_ZONA, LOG_CODICE, 0 },     //   5 LOG_ESCLUSIONE_ZONA
            { LOG_ZONA, 0, 0 },              //   6 LOG_TEMPO_REALE_ZONA
            { LOG_AREA, 0, 1 },              //   7 LOG_AREA_NON_PRONTA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   8 LOG_RICH_INS_AREA
            { LOG_CODICE, LOG_TASTIERA, 1 }, //   9 LOG_RICH_INS_AREA_STAY
            { LOG_AREA, 0, 1 },              //  10 LOG_INS_EFFET_PART
            { LOG_AREA, 0, 1 },              //  11 LOG_INS_EFFET_PART_STAY
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  12 LOG_RESET_ALL_PART
            { LOG_AREA, 0, 1 },              //  13 LOG_TEMPO_USC_PART
            { LOG_AREA, 0, 1 },              //  14 LOG_TEMPO_ING_PART
            { LOG_AREA, 0, 1 },              //  15 LOG_TEMPO_PER_PART
            { LOG_AREA, 0, 1 },              //  16 LOG_STRAORD_SU_PART
            { LOG_AREA, 0, 1 },              //  17 LOG_CAMPANELLO_SU_PART
            { LOG_CODICE, LOG_TASTIERA, 1 }, //  18 LOG_INS_FORZ_PART
            { LOG_AREA, 0, 1 },              //  19 LOG_MANCATO_INS_AREA
            { LOG_CODICE, 0, 0 },            //  20 LOG_CODICE_RICO
            { LOG_CHIAVE, 0, 0 },            //  21 LOG_CHIAVE_RICO
            { LOG_CODICE, LOG_TASTIERA, 0 }, //  22 LOG_RIC_COD_SU_TAST
            { LOG_CHIAVE, LOG_PROXI, 0 },    //  23 LOG_RIC_CHI_SU_INS
            { LOG_CODICE, 0, 1 },            //  24 LOG_RIC_COD_SU_PART
            { LOG_CHIAVE, 0, 1 },            //  25 LOG_RIC_CHI_SU_PART
            { LOG_TELEFONO, 0, 0 },          //  26 LOG_TEL_FALLITA
            { LOG_TIMER, 0, 0 },             //  27 LOG_INTERV_TIMER
            { LOG_TASTIERA, 0, 0 },          //  28 LOG_TERM_SU_TAST
            { LOG_SCENARIO, 0, 0 },          //  29 LOG_SCEN_ATTIVATO
            { LOG_PROGRAMMABILE, 0, 0 },     //  30 LOG_EVENTO_PROG
            { LOG_SUPERTASTO, 0, 0 },        //  31 LOG_SUPERT
            { 0, 0, 0 },                     //  32 LOG_PANICO_1
            { 0, 0, 0 },                     //  33 LOG_PERIODIC_TEST_1
            { 0, 0, 0 },                     //  34 LOG_SAB_ANTIAPERTURA
            { 0, 0, 0 },                     //  35 LOG_SAB_ANTISTRAPPO
            { 0, 0, 0 },                     //  36 LOG_FUS_ZONE_INTERROTTO
            { 0, 0, 0 },                     //  37 LOG_FUS_IBUS_INTERROTTO
            { 0, 0, 0 },                     //  38 LOG_BATTERIA_BASSA
            { 0, 0, 0 },                     //  39 LOG_RETE_MANCANTE
            { LOG_EXPANDER, 0, 0 },          //  40 LOG_SAB_EXP
            { LOG_TASTIERA, 0, 0 },          //  41 LOG_SAB_TAST
            { LOG_PROXI, 0, 0 },             //  42 LOG_SAB_LETTORE
            { LOG_SIRENA, 0, 0 },            //  43 LOG_SAB_SIRENA
            { 0, 0, 0 },                     //  44 LOG_SAB_SL_BUS
            { 0, 0, 0 },                     //  45 LOG_SAB_V_MONITOR
            { LOG_EXPANDER, 0, 0 },          //  46 LOG_SCOMP_EXP
            { LOG_TASTIERA, 0, 0 },          //  47 LOG_SCOMP_TAST
            { LOG_PROXI, 0, 0 },             //  48 LOG_SCOMP_LETT
            { LOG_SIRENA, 0, 0 },            //  49 LOG_SCOMP_SIRENA
            { 0, 0, 0 },                     //  50 LOG_SCOMP_SL_BUS
            { 0, 0, 0 },                     //  51 LOG_SCOMPARSA_V_MONITOR
            { 0, 0, 0 },                     //  52 LOG_OSCURAMENTO_RADIO
            { LOG_ZONA, 0, 0 },              //  53 LOG_BATT_BASSA_ZONA_RADIO
            { LOG_ZONA, 0, 0 },              //  54 LOG_SCOMP_ZONA_RADIO
            { 0, 0, 0 },                     //  55 LOG_RIC_COD_INST
            { 0, LOG_TASTIERA, 0 },          //  56 LOG_COD_ERRATO
            { 0, LOG_PROXI, 0 },             //  57 LOG_CHIAVE_FALSA
            { 0, 0, 0 },                     //  58 LOG_GUASTO_GSM
            { 0, 0, 0 },                     //  59 LOG_SCOMP_LINEA_TEL
            { 0, 0, 0 },                     //  60 LOG_RESET_DELLA_CENTRALE
            { 0, 0, 0 },                     //  61 LOG_LOG_70_PERCENTO
            { LOG_TELEFONO, 0, 0 },          //  62 LOG_TELEFONATA_OK
            { 0, 0, 0 },                     //  63 LOG_ING_IN_PROG
            { LOG_TELEFONO, 0, 0 },          //  64 LOG_TEL_IN_CORSO
            { LOG_TELEFONO, 0, 0 },          //  65 LOG_FALLITO_SMS
            { LOG_TERMINALE, 0, 0 },         //  66 LOG_MALF_USCITA
            { 0, 0, 0 },                     //  67 LOG_CREDITO_SCARSO
            { 0, 0, 0 },                     //  68 LOG_CAMBIO_DATA_ORA
            { 0, 0, 0 },                     //  69 LOG_RES_INTERNA_BATT
            { 0, 0, 0 },                     //  70 LOG_SHORT_CIRCUIT_BATT
            { 0, 0, 0 },                     //  71 LOG_DISCONNECTED_BATT
            { 0, 0, 0 },                     //  72 LOG_POWER_OVERLOAD
            { 0, 0, 0 },                     //  73 LOG_POWER_OVER_HEATED
            { 0, 0, 0 },                     //  74 LOG_GND_FAULT
            { 0, 0, 0 },                     //  75 LOG_OVERVOLTAGE_1
            { 0, 0, 0 },                     //  76 LOG_OVERVOLTAGE_2
            { 0, 0, 0 },                     //  77 LOG_OVERVOLTAGE_3
            { 0, 0, 0 },                     //  78 LOG_OVERVOLTAGE_BUS
            { 0, 0, 0 },                     //  79 LOG_UNDERVOLTAGE_1
            { 0, 0, 0 },                     //  80 LOG_UNDERVOLTAGE_2
            { 0, 0, 0 },                     //  81 LOG_UNDERVOLTAGE_3
            { 0, 0, 0 },                     //  82 LOG_UNDERVOLTAGE_BUS
            { 0, 0, 0 },                     //  83 LOG_SHORT_CIRCUIT_1
            { 0, 0, 0 },                     //  84 LOG_SHORT_CIRCUIT_2
            { 0, 0, 0 },                     //  85 LOG_SHORT_CIRCUIT_3
            { 0, 0, 0 },                     //  86 LOG_SHORT_CIRCUIT_BUS
            { 0, 0, 0 },                     //  87 LOG_OVERLOAD_1
            { 0, 0, 0 },                     //  88 LOG_OVERLOAD_2
            { 0, 0, 0 },                     //  89 LOG_OVERLOAD_3
            { 0, 0, 0 },                     //  90 LOG_OVERLOAD_BUS
            { 0, 0, 0 },                     //  91 LOG_NO_COM_ALIMENTATORE
            { LOG_TELEFONO, 0, 0 },          //  92 LOG_CHIAMATA_SU_NUM_1
            { LOG_TELEFONO, 0, 0 },          //  93 LOG_CHIAMATA_SU_NUM_15
            { 0, 0, 0 },                     //  94 LOG_SYNC_DATI
            { 0, 0, 0 },                     //  95 LOG_CONN_IP_PERSA
            { 0, 0, 0 },                     //  96 LOG_CONN_GPRS_PERSA
            { 0, 0, 0 },                     //  97 LOG_LIBERO_1
            { 0, 0, 0 },                     //  98 LOG_LIBERO_2
            { 0, 0, 0 },                     //  99 LOG_LIBERO_3
            { 0, 0, 0 },                     // 100 LOG_LIBERO_4
            { 0, 0, 0 },                     // 101 LOG_LIBERO_5
            { 0, 0, 0 },                     // 102 LOG_LIBERO_6
            { 0, 0, 0 },                     // 103 LOG_LIBERO_7
            { 0, 0, 0 },                     // 104 LOG_LIBERO_8
            { 0, 0, 0 },                     // 105 LOG_LIBERO_9
            { 0, 0, 0 },                     // 106 LOG_LIBERO_10
            { 0, 0, 0 },                     // 107 LOG_LIBERO_11
            { 0, 0, 0 },                     // 108 LOG_LIBERO_12
            { 0, 0, 0 },                     // 109 LOG_LIBERO_13
        };
        internal static readonly byte[] TabellaCategorie51 =
        {
            CAT_ALLARMI,     //   0 LOG_ALLARME_ZONA
            CAT_GUASTI,      //   1 LOG_SABOTAGGIO_TERMINALE
            CAT_INSERIMENTI, //   2 LOG_AREA_INSERITA_AWAY
            CAT_INSERIMENTI, //   3 LOG_AREA_INSERITA_STAY
            CAT_GUASTI,      //   4 LOG_SABOTAGGIO_AREA
            CAT_ESC_CANC,    //   5 LOG_ESCLUSIONE_ZONA
            CAT_MISC,        //   6 LOG_TEMPO_REALE_ZONA
            CAT_INSERIMENTI, //   7 LOG_AREA_NON_PRONTA
            CAT_INSERIMENTI, //   8 LOG_RICH_INS_AREA
            CAT_INSERIMENTI, //   9 LOG_RICH_INS_AREA_STAY
            CAT_INSERIMENTI, //  10 LOG_INS_EFFET_PART
            CAT_INSERIMENTI, //  11 LOG_INS_EFFET_PART_STAY
            CAT_ESC_CANC,    //  12 LOG_RESET_ALL_PART
            CAT_INSERIMENTI, //  13 LOG_TEMPO_USC_PART
            CAT_INSERIMENTI, //  14 LOG_TEMPO_ING_PART
            CAT_INSERIMENTI, //  15 LOG_TEMPO_PER_PART
            CAT_INSERIMENTI, //  16 LOG_STRAORD_SU_PART
            CAT_MISC,        //  17 LOG_CAMPANELLO_SU_PART
            CAT_INSERIMENTI, //  18 LOG_INS_FORZ_PART
            CAT_INSERIMENTI, //  19 LOG_MANCATO_INS_AREA
            CAT_AUT,         //  20 LOG_CODICE_RICO
            CAT_AUT,         //  21 LOG_CHIAVE_RICO
            CAT_AUT,         //  22 LOG_RIC_COD_SU_TAST
            CAT_AUT,         //  23 LOG_RIC_CHI_SU_INS
            CAT_AUT,         //  24 LOG_RIC_COD_SU_PART
            CAT_AUT,         //  25 LOG_RIC_CHI_SU_PART
            CAT_GUASTI,      //  26 LOG_TEL_FALLITA
            CAT_MISC,        //  27 LOG_INTERV_TIMER
            CAT_MISC,        //  28 LOG_TERM_SU_TAST
            CAT_INSERIMENTI, //  29 LOG_SCEN_ATTIVATO
            CAT_MISC,        //  30 LOG_EVENTO_PROG
            CAT_ALLARMI,     //  31 LOG_SUPERT
            CAT_ALLARMI,     //  32 LOG_PANICO_1
            CAT_MISC,        //  33 LOG_PERIODIC_TEST_1
            CAT_GUASTI,      //  34 LOG_SAB_ANTIAPERTURA
            CAT_GUASTI,      //  35 LOG_SAB_ANTISTRAPPO
            CAT_GUASTI,      //  36 LOG_FUS_ZONE_INTERROTTO
            CAT_GUASTI,      //  37 LOG_FUS_IBUS_INTERROTTO
            CAT_GUASTI,      //  38 LOG_BATTERIA_BASSA
            CAT_GUASTI,      //  39 LOG_RETE_MANCANTE
            CAT_GUASTI,      //  40 LOG_SAB_EXP
            CAT_GUASTI,      //  41 LOG_SAB_TAST
            CAT_GUASTI,      //  42 LOG_SAB_LETTORE
            CAT_GUASTI,      //  43 LOG_SAB_SIRENA
            CAT_GUASTI,      //  44 LOG_SAB_SL_BUS
            CAT_GUASTI,      //  45 LOG_SAB_V_MONITOR
            CAT_GUASTI,      //  46 LOG_SCOMP_EXP
            CAT_GUASTI,      //  47 LOG_SCOMP_TAST
            CAT_GUASTI,      //  48 LOG_SCOMP_LETT
            CAT_GUASTI,      //  49 LOG_SCOMP_SIRENA
            CAT_GUASTI,      //  50 LOG_SCOMP_SL_BUS
            CAT_GUASTI,      //  51 LOG_SCOMPARSA_V_MONITOR
            CAT_GUASTI,      //  52 LOG_OSCURAMENTO_RADIO
            CAT_GUASTI,      //  53 LOG_BATT_BASSA_ZONA_RADIO
            CAT_GUASTI,      //  54 LOG_SCOMP_ZONA_RADIO
            CAT_AUT,         //  55 LOG_RIC_COD_INST
            CAT_AUT,         //  56 LOG_COD_ERRATO
            CAT_AUT,         //  57 LOG_CHIAVE_FALSA
            CAT_GUASTI,      //  58 LOG_GUASTO_GSM
            CAT_GUASTI,      //  59 LOG_SCOMP_LINEA_TEL
            CAT_MISC,        //  60 LOG_RESET_DELLA_CENTRALE
            CAT_MISC,        //  61 LOG_LOG_70_PERCENTO
            CAT_MISC,        //  62 LOG_TELEFONATA_OK
            CAT_AUT,         //  63 LOG_ING_IN_PROG
            CAT_MISC,        //  64 LOG_TEL_IN_CORSO
            CAT_GUASTI,      //  65 LOG_FALLITO_SMS
            CAT_GUASTI,      //  66 LOG_MALF_USCITA
            CAT_GUASTI,      //  67 LOG_CREDITO_SCARSO
            CAT_MISC,        //  68 LOG_CAMBIO_DATA_ORA
            CAT_GUASTI,      //  69 LOG_RES_INTERNA_BATT
            CAT_GUASTI,      //  70 LOG_SHORT_CIRCUIT_BATT
            CAT_GUASTI,      //  71 LOG_DISCONNECTED_BATT
            CAT_GUASTI,      //  72 LOG_POWER_OVERLOAD
            CAT_GUASTI,      //  73 LOG_POWER_OVER_HEATED
            CAT_GUASTI,      //  74 LOG_GND_FAULT
            CAT_GUASTI,      //  75 LOG_OVERVOLTAGE_1
            CAT_GUASTI,      //  76 LOG_OVERVOLTAGE_2
            CAT_GUASTI,      //  77 LOG_OVERVOLTAGE_3
            CAT_GUASTI,      //  78 LOG_OVERVOLTAGE_BUS
            CAT_GUASTI,      //  79 LOG_UNDERVOLTAGE_1
            CAT_GUASTI,      //  80 LOG_UNDERVOLTAGE_2
            CAT_GUASTI,      //  81 LOG_UNDERVOLTAGE_3
            CAT_GUASTI,      //  82 LOG_UNDERVOLTAGE_BUS
            CAT_GUASTI,      //  83 LOG_SHORT_CIRCUIT_1
            CAT_GUASTI,      //  84 LOG_SHORT_CIRCUIT_2
            CAT_GUASTI,      //  85 LOG_SHORT_CIRCUIT_3
            CAT_GUASTI,      //  86 LOG_SHORT_CIRCUIT_BUS
            CAT_GUASTI,      //  87 LOG_OVERLOAD_1
            CAT_GUASTI,      //  88 LOG_OVERLOAD_2
            CAT_GUASTI,      //  89 LOG_OVERLOAD_3
            CAT_GUASTI,      //  90 LOG_OVERLOAD_BUS
            CAT_GUASTI,      //  91 LOG_NO_COM_ALIMENTATORE
            CAT_MISC,        //  92 LOG_CHIAMATA_SU_NUM_1
            CAT_MISC,        //  93 LOG_CHIAMATA_SU_NUM_15
            CAT_MISC,        //  94 LOG_SYNC_DATI
            CAT_GUASTI,      //  95 LOG_CONN_IP_PERSA
            CAT_GUASTI,      //  96 LOG_CONN_GPRS_PERSA
            CAT_MISC,        //  97 LOG_LIBERO_1
            CAT_MISC,        //  98 LOG_LIBERO_2
            CAT_MISC,        //  99 LOG_LIBERO_3
            CAT_MISC,        // 100 LOG_LIBERO_4
            CAT_MISC,        // 101 LOG_LIBERO_5
            CAT_MISC,        // 102 LOG_LIBERO_6
            CAT_MISC,        // 103 LOG_LIBERO_7
            CAT_MISC,        // 104 LOG_LIBERO_8
            CAT_MISC,        // 105 LOG_LIBERO_9
            CAT_MISC,        // 106 LOG_LIBERO_10
            CAT_MISC,        // 107 LOG_LIBERO_11
            CAT_MISC,        // 108 LOG_LIBERO_12
            CAT_MISC,        // 109 LOG_LIBERO_13
        };

        /// <summary>Firmware 6.0 and later: the 5.1 rows (same event codes).</summary>
        internal static readonly byte[,] TabellaLogger60 = TabellaLogger51;
        internal static readonly byte[] TabellaCategorie60 = TabellaCategorie51;
    }
}
