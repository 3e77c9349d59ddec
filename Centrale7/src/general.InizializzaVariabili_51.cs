/*
 * Sets the shared sizing and event-address fields of general for one of four kinds of central
 * unit, chosen by the byte TipoCentrale. Each switch branch works in three steps. It first sets
 * capacity counts. It then builds a flat event address map, where each group starts at the
 * previous group's start plus that group's width, together with a parallel list of consecutive IDX
 * ordinals. Last, it sets fixed event-option and proxi command codes. After the switch, a few
 * option values shared by every kind are set. The address chain reads SIZE_DATAMESS and the counts
 * assigned earlier in the same branch, so their order matters.
 */
namespace Centrale7
{
    using System;
    using System.Windows.Forms;
    using FirebirdSql.Data;
    using FirebirdSql.Data.FirebirdClient;
    using System.Collections.Concurrent;

    public partial class general
    {
        /// <summary>
        /// The method assigns to fields without qualification, so they must be static members of
        /// general declared elsewhere. Each call therefore overwrites process-wide state, and any
        /// code that sizes buffers or looks up event addresses must run after it. If TipoCentrale
        /// is not 0, 1, 2 or 3, no branch runs because there is no default. The sizing and address
        /// fields then keep whatever values they had before, and only the common block after the
        /// switch is applied.
        /// </summary>
        public static void InizializzaVariabili_51(byte TipoCentrale, string Firmware)
        {
            // Only the values 3 (LARGE), 0 (COMPACT), 1 (Diamond) and 2 (Smart-Space) are handled.
            // The order of the case labels does not matter. Each branch assigns the same set of
            // fields, so adding a new kind means copying a whole branch rather than only changing
            // the values that differ.
            switch (TipoCentrale)
            {
                case 3:      // LARGE --------------------------------------------------------------          
                    #region  /* ------------------------------ parametri centrale LARGE ------------------------ */

                    // The message count is 500 in all four branches. It is repeated per branch
                    // rather than set once after the switch.
                    MAX_NUM_MESSAGGI = 500;

                    // The flash data size is identical in all four branches.
                    SIZE_DATA_FLASH = 0x420000; // 4325376;

                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // The output-mask count is the first value that differs between kinds: 3 here,
                    // 4 in COMPACT, 8 in Diamond and 14 in Smart-Space.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Five partitions give the width of each of the thirteen partition blocks in
                    // the address chain below. Changing this shifts every address from
                    // ALLARME_PARTIZIONE_INS_PERIMETRALE onward.
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // Here the timer count comes from SIZE_DATAMESS, so SIZE_DATAMESS must already
                    // hold its value when this method runs. It also becomes the width of the TIMER
                    // block in the address chain.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 176;
                    // The sum is 12 in every branch.
                    MAX_NUM_DATI_TERMINALI = 10 + 1 + 1;	// Aggiunto un Byte per gestire il C.C. 
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 32;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 38;
                    // Fifty keys set the width of the RICONOSCIMENTO_CHIAVE_VALIDA block, so
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA starts 50 addresses after it.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    // Thirty codes set the width of the RICONOSCIMENTO_CODICE_UTENTE block, so
                    // RICONOSCIMENTO_CHIAVE_VALIDA starts 30 addresses after it.
                    MAX_NUM_CODICI = 30;
                    // The per-code data length grows with the kind: 54 here, 55 in COMPACT, 59 in
                    // Diamond and 65 in Smart-Space.
                    MAX_NUM_DATI_CODICI = 54;              // byte in piu
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // LARGE sets 20 terminals, which is fewer than the 40 set in COMPACT.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;            // centrale + periferiche
                    MAX_NUM_USCITE = 48;
                    // Both the zone count and the doubled-zone count come from SIZE_DATAMESS.
                    // These two give the widths of the first and largest blocks of the chain, so
                    // in this branch no event address beyond ALLARME_ZONA can be worked out
                    // without knowing SIZE_DATAMESS.
                    MAX_NUM_ZONE = SIZE_DATAMESS;
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 11;
                    // The configured event count is 424 here. It is set as a plain literal and is
                    // not computed from the address chain below.
                    MAX_NUM_EVENTI = 424;
                    MAX_NUM_EVENTI_LIBERI = 77;
                    MAX_NUM_DATI_EVENTI = 19;
                    // Five keypads give the width of both the RICONOSCIMENTO_CODICE_SU_TASTIERA
                    // block and the TERMOSTATO_TASTIERA block.
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The proxi count from SIZE_DATAMESS gives the width of the
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE block.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // LARGE is the only kind with a literal expander count of 4. COMPACT uses
                    // SIZE_DATAMESS, and the other two kinds use 20 and 40.
                    MAX_NUM_EXPANDER = 4;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;                          // Nota: viene impostato a 0 se a bordo non c'è nessun VRTX
                    MAX_NUM_INT_EVENTI = 111;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // This count gives the width of the PROGRAMMABILE block, so SUPERTASTO starts
                    // this many addresses after PROGRAMMABILE.
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    #endregion

                    #region  /* ------- Messaggi Melody ---------*/
                    // The Melody message block holds the same values in all four branches,
                    // including MESS_CODICI and MESS_CHIAVI taken from SIZE_DATAMESS.
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    MESS_CASELLAVOCALE = 0;
                    MESS_ZONE = 100;
                    MESS_PARTIZIONI = 15;
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    MESS_TASTIERE = 5;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    #endregion

                    // PROGRAM_MODE, MAX_NUM_SMARTLINK, MAX_NUM_DATI_CHIAVI_CRIPT and
                    // MAX_NUM_SENSORI_RICEVITORE hold the same values in every branch. The address
                    // chain does not read any of them.
                    PROGRAM_MODE = 1;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    // The three PART_ values 5, 6 and 7 are the same in all four branches.
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;

                    MAX_NUM_SENSORI_RICEVITORE = 50;


                    #region /* ---------- Indirizzi di eventi e relativi ausiliari  ------------*/

                    // From here, each non-IDX name is the start address of a group of events. It
                    // equals the previous start plus the previous group's width, which is taken
                    // from the counts set above. The order of these lines is the layout itself.
                    // Inserting, removing or resizing a group moves every address after it.
                    ALLARME_ZONA = 0;
                    // The alarm group spans zones plus doubled zones, so the terminal tamper group
                    // starts at MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // The terminal tamper group is only MAX_NUM_ZONE wide, without the doubled
                    // zones. The width therefore differs from the alarm group before it.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    // The exclusion group, like the alarm group, is zones plus doubled zones wide,
                    // as the next assignment shows.
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // The real-time group is zones plus doubled zones wide as well. The three zone
                    // groups sized this way are alarm, exclusion and real-time.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;

                    // Thirteen blocks follow, each MAX_NUM_PARTIZIONI wide, running from
                    // PARTIZIONE_NON_PRONTA_INS through MANCATO_INS_AREA. With 5 partitions,
                    // RICONOSCIMENTO_CODICE_UTENTE lands 13 × 5 = 65 addresses after
                    // PARTIZIONE_NON_PRONTA_INS.
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // The recognition groups are sized in turn by codes, keys, keypads, proxi,
                    // partitions and partitions again. Each width comes from a different count, so
                    // changing any one of those counts shifts all later addresses.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;     // Spostato per rispettare l'ordine con il binario
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The failed-call group is MAX_NUM_TELEFONO (15) wide. That count is the same
                    // in every branch.
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The timer group width is MAX_NUM_TIMERS. That comes from SIZE_DATAMESS in
                    // every branch except Smart-Space, where it is 20.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // SCENARIO starts after one thermostat slot per keypad. The SCENARIO group
                    // itself is MAX_NUM_MODI_INS (30) wide, not MAX_NUM_MACRO wide.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;

                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // The supertasto group has a fixed width of 3 that is not taken from any
                    // field. MESS_SUPERTASTI also being 3 does not link the two, so changing one
                    // does not change the other.
                    PANICO = SUPERTASTO + 3;
                    // The panic group has a fixed width of 15, and the periodic-test group that
                    // follows has a fixed width of 4. These widths do not vary between kinds.
                    TEST_PERIODICI = PANICO + 15;


                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    // From the tamper events onward, every event takes exactly one address, so
                    // each start is the previous one plus 1.
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    // The disappearance events repeat the tamper device order (expander, keypad,
                    // reader, siren, SL bus, V monitor), each one slot wide.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // Radio jamming follows SCOMPARSA_V_MONITOR, as in Diamond.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    // Wireless low battery, wireless disappearance and the recognition, false-code
                    // and false-key events each occupy a single address.
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;                // non ci sono batterie centrale
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;
                    // The GSM, phone-line, periodic-test and clock-loss events continue the
                    // single-slot run.
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    // LOGGER_70 and the call-status events are likewise one address each.
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;                                                 // Non mandato
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    // CREDITO_SCARSO is the last address in the chain. In this branch its value
                    // depends on SIZE_DATAMESS, which sizes the zone, timer, proxi and
                    // programmable groups.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;





                    //IDX come indici
                    IDX_ALLARME_ZONA = 0;                 //0
                    // The IDX_ names number the groups themselves, one per group, in the same
                    // order as the address chain. They do not depend on any count. The trailing
                    // comments give the resulting values.
                    IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;      //1
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1; //2
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;  //3
                    IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;     //4
                    IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;            //5
                    // The index is named IDX_TEMPOREALE_ZONE while its address is TEMPOREALE_ZONA,
                    // so a text search across the two lists needs both spellings.
                    IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;            //6
                    IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;        //7
                    IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;    //8
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;  //9
                    IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;  //10
                    IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;    //11
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;        //12
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;          //13
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;     //14
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;    //15
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1; //16
                    IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;      //17
                    // The index is named IDX_FORZINS_PARTIZIONE while its address is
                    // FORZATURA_PARTIZIONE.
                    IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;             //18
                    IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;              //19

                    IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;    //20
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;    //21	// Spostato per rispettare l'ordine con il binario
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1; //22
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;//23
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;//24
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;  //25
                    IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;         //26
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;                     //27
                    IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;             //28
                    IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;               //29
                    IDX_PROGRAMMABILE = IDX_SCENARIO + 1;             //30
                    IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;           //31
                    IDX_PANICO = IDX_SUPERTASTO + 1;                //32
                    IDX_TEST_PERIODICI = IDX_PANICO + 1;                       //33
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;      //34
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1; //35
                    IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1; //36
                    IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;        //37
                    IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;      //38
                    IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;      //39
                    IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;   //40
                    IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;   //41
                    IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;   //42
                    IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;   //43
                    // IDX_SAB_SL_BUS is 44. No index exists for SABOTAGGIO_V_MONITOR, so
                    // IDX_SCOMPARSA_EXPANDER is 45 even though the address chain puts the V
                    // monitor event between them.
                    IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                    IDX_SCOMPARSA_EXPANDER = IDX_SAB_SL_BUS + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    // IDX_SCO_SL_BUS is 49. SCOMPARSA_V_MONITOR likewise has no index, so
                    // IDX_OSCURAMENTO_RADIO is 50. Index positions and address order differ by two
                    // from here on.
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_OSCURAMENTO_RADIO = IDX_SCO_SL_BUS + 1;
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                    IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                    IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                    IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                    IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
                    IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;
                    IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                    IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                    IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                    IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                    IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                    IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                    // Counting on from 50, IDX_CREDITO_SCARSO ends at 66.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;





                    // This index is set to 96 directly rather than chained. Ordinals 67 through 95
                    // are not assigned to any name in this method.
                    IDX_CONN_GPRS_PERSA = 96;           //l'ultimo evento logger riservato agli eventi delle schede

                    #endregion

                    // EVENTI
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    // The combinator and priority values, the option numbers and the proxi command
                    // codes below are the same in all four branches.
                    EVENTO_PRIORITARIO = 3;       // ==== CHIAMATE PRIORITARIE ================================
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;               // CHCAU1[1]
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;               // CHCAU1[0]

                    // Only the first option takes its value from SIZE_DATAMESS. The next four are
                    // the literals 11 to 14, as the E0_/E1_ tags beside them show.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;		//E0_0
                    EVENTO_OPT_LOGGABLE_OFF = 11;      //E0_1
                    EVENTO_OPT_EVENTO_PERIODICO = 12;      //E0_2
                    EVENTO_OPT_SILENZIOSO = 13;      //E0_3
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;      //E1_0

                    // PROXI
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    // The start and end proxi programming commands are adjacent codes, 0x4009 and
                    // 0x400A.
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // This ends the LARGE branch. The common block after the switch still runs.
                    break;



                //----------------------------------------------------------------
                
                case 0:      // COMPACT --------------------------------------------------------------          
                    #region  /* ------------------------------ parametri centrale COMPACT ------------------------ */

                    // COMPACT keeps most LARGE values and changes the capacities shown below.
                    // Several counts become literals here, which makes part of its address chain
                    // computable.
                    MAX_NUM_MESSAGGI = 500;

                    SIZE_DATA_FLASH = 0x420000; // 4325376;

                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // COMPACT uses 4 output masks, compared with 3 in LARGE.
                    MAX_NUM_MASK_USCITE = 4;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 10 + 1 + 1;  // Aggiunto un Byte per gestire il C.C. 
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 32;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 38;
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 30;
                    // One byte more per code than LARGE, giving 55.
                    MAX_NUM_DATI_CODICI = 55;              // byte in piu
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // COMPACT sets 40 terminals, twice the LARGE value, with 20 logical terminals,
                    // 15 real zones and 70 physical terminals.
                    MAX_NUM_TERMINALI = 40;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 20;
                    MAX_NUM_ZONE_REALI = 15;
                    MAX_NUM_TERMINALI_FISICI = 70;            // centrale + periferiche
                    MAX_NUM_USCITE = 48;
                    // Twenty zones and twenty doubled zones make the chain start concrete.
                    // SABOTAGGIO_TERMINALE becomes 40 and ALLARME_PARTIZIONE_INS_TOTALE becomes
                    // 60.
                    MAX_NUM_ZONE = 20;
                    MAX_NUM_ZONE_DOUBLING = 20;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 11;
                    // The configured event count is 494, compared with 424 in LARGE.
                    MAX_NUM_EVENTI = 494;		// numero massimo di eventi nel config
                    MAX_NUM_EVENTI_LIBERI = 77;																															// numero di eventi liberi
                    MAX_NUM_DATI_EVENTI = 19;
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Proxi, expander, timer and programmable counts still come from SIZE_DATAMESS
                    // in this branch.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = SIZE_DATAMESS;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;                          // Nota: viene impostato a 0 se a bordo non c'è nessun VRTX
                    MAX_NUM_INT_EVENTI = 111;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;

                    #endregion

                    #region  /* ------- Messaggi Melody ---------*/
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    MESS_CASELLAVOCALE = 0;
                    MESS_ZONE = 100;
                    MESS_PARTIZIONI = 15;
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    MESS_TASTIERE = 5;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    #endregion

                    // The mode, partition option and receiver values match LARGE. Here
                    // MAX_NUM_SMARTLINK is set after MAX_NUM_SENSORI_RICEVITORE. That order has no
                    // effect because nothing in between reads it.
                    PROGRAM_MODE = 1;

                    PART_AUTORESET=5;
                    PART_SELF_ARM=6;
                    PART_RESET_TEL=7;

                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    #region /* ---------- Indirizzi di eventi e relativi ausiliari  ------------*/

                    ALLARME_ZONA = 0;
                    // With 20 + 20 zones, SABOTAGGIO_TERMINALE is 40.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 40 + 20 zones gives 60. The next three partition blocks of 5 give 65, 70 and
                    // 75.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // ESCLUSIONE_ZONA is 75, and 75 + 20 + 20 gives TEMPOREALE_ZONA 115.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;

                    // 115 + 40 gives 155. The thirteen 5-wide blocks then run 155, 160, and so on
                    // up to MANCATO_INS_AREA at 215.
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // 215 + 5 gives 220 for RICONOSCIMENTO_CODICE_UTENTE.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // 220 + 30 codes gives 250. The next line adds 50 keys for 300, and then 5
                    // keypads for 305.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;     // Spostato per rispettare l'ordine con il binario
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // From here the width is MAX_NUM_PROXI, which comes from SIZE_DATAMESS, so the
                    // remaining COMPACT addresses cannot be given as plain numbers.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // The fixed widths of 3, 15 and 4 for supertasto, panic and periodic tests
                    // match the LARGE branch.
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;


                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    // The single-slot device events follow in the same order as LARGE.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // As in LARGE, radio jamming here is chained from SCOMPARSA_V_MONITOR.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;                // non ci sono batterie centrale
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;                                                 // Non mandato
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    // CREDITO_SCARSO closes the COMPACT chain.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;




                    //IDX come indici
                    IDX_ALLARME_ZONA = 0;                 //0
                    // The COMPACT indices are the same ordinals as in LARGE, with the same gaps
                    // for the two V monitor events.
                    IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;      //1
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1; //2
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;  //3
                    IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;     //4
                    IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;            //5
                    IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;            //6
                    IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;        //7
                    IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;    //8
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;  //9
                    IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;  //10
                    IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;    //11
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;        //12
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;          //13
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;     //14
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;    //15
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1; //16
                    IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;      //17
                    IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;             //18
                    IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;              //19

                    IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;    //20
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;    //21	// Spostato per rispettare l'ordine con il binario
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1; //22
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;//23
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;//24
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;  //25
                    IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;         //26
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;                     //27
                    IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;             //28
                    IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;               //29
                    IDX_PROGRAMMABILE = IDX_SCENARIO + 1;             //30
                    IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;           //31
                    IDX_PANICO = IDX_SUPERTASTO + 1;                //32
                    IDX_TEST_PERIODICI = IDX_PANICO + 1;                       //33
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;      //34
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1; //35
                    IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1; //36
                    IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;        //37
                    IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;      //38
                    IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;      //39
                    IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;   //40
                    IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;   //41
                    IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;   //42
                    IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;   //43
                    IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                    IDX_SCOMPARSA_EXPANDER = IDX_SAB_SL_BUS + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_OSCURAMENTO_RADIO = IDX_SCO_SL_BUS + 1;
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                    IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                    IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                    IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                    IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
                    IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;
                    IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                    IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                    IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                    IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                    IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                    IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;



                    // The value 96 is fixed here as in every branch.
                    IDX_CONN_GPRS_PERSA = 96;           //l'ultimo evento logger riservato agli eventi delle schede

                    #endregion

                    // EVENTI
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    // The event and proxi codes are unchanged from LARGE.
                    EVENTO_PRIORITARIO = 3;       // ==== CHIAMATE PRIORITARIE ================================
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;               // CHCAU1[1]
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;               // CHCAU1[0]

                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;		//E0_0
                    EVENTO_OPT_LOGGABLE_OFF = 11;      //E0_1
                    EVENTO_OPT_EVENTO_PERIODICO = 12;      //E0_2
                    EVENTO_OPT_SILENZIOSO = 13;      //E0_3
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;      //E1_0

                    // PROXI
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // This ends the COMPACT branch.
                    break;




                //---------------------------------------------------
                case 1:
                    #region  /* ------------------------------ parametri centrale Diamond ------------------------ */

                    // Diamond raises most capacities. Its partition and keypad counts come from
                    // SIZE_DATAMESS, which ties most of its chain to that value.
                    MAX_NUM_MESSAGGI = 500;

                    SIZE_DATA_FLASH = 0x420000;  // 4325376;

                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Diamond uses 8 output masks.
                    MAX_NUM_MASK_USCITE = 8;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // The partition count is taken from SIZE_DATAMESS. The thirteen partition
                    // blocks, the two recognition-by-partition blocks and the three partition
                    // alarm blocks all take that width in this branch.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 10 + 1 + 1;  // Aggiunto un Byte per gestire il C.C. 
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 32;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    // Diamond uses 8 data bytes per arming mode, against 5 in LARGE and COMPACT.
                    MAX_NUM_DATI_MODI_INS = 8;
                    MAX_NUM_MACRO = 38;
                    // Diamond sets 100 keys and 50 codes. These are the widths of the two
                    // recognition groups that start at RICONOSCIMENTO_CODICE_UTENTE.
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 50;
                    // The per-code data length is 59 in Diamond.
                    MAX_NUM_DATI_CODICI = 59;              // byte in piu
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Diamond sets 100 terminals, 50 logical terminals, 130 physical terminals and
                    // 50 real zones.
                    MAX_NUM_TERMINALI = 100;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 50;
                    MAX_NUM_TERMINALI_FISICI = 130;            // centrale + periferiche
                    MAX_NUM_ZONE_REALI = 50;
                    MAX_NUM_USCITE = 48;
                    // With 50 + 50 zones, SABOTAGGIO_TERMINALE is 100 and
                    // ALLARME_PARTIZIONE_INS_TOTALE is 150. After that the widths come from
                    // SIZE_DATAMESS.
                    MAX_NUM_ZONE = 50;
                    MAX_NUM_ZONE_DOUBLING = 50;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 11;
                    // The configured event count is 904 for Diamond.
                    MAX_NUM_EVENTI = 904;		// numero massimo di eventi nel config
                    MAX_NUM_EVENTI_LIBERI = 77;																															// numero di eventi liberi
                    MAX_NUM_DATI_EVENTI = 19;
                    // The keypad count comes from SIZE_DATAMESS here. It sizes the code-on-keypad
                    // and keypad-thermostat groups.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Diamond sets literal counts of 20 proxi and 20 expanders, unlike LARGE and
                    // COMPACT.
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 20;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;                          // Nota: viene impostato a 0 se a bordo non c'è nessun VRTX                  
                    MAX_NUM_INT_EVENTI = 111;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Thirty programmable entries make the PROGRAMMABILE group 30 wide in Diamond.
                    MAX_NUM_PROGRAMMABILE = 30;

                    #endregion

                    #region  /* ------- Messaggi Melody ---------*/
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    MESS_CASELLAVOCALE = 0;
                    MESS_ZONE = 100;
                    MESS_PARTIZIONI = 15;
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    MESS_TASTIERE = 5;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    #endregion

                    // The mode, partition option and receiver values are as in the other branches.
                    PROGRAM_MODE = 1;

                    PART_AUTORESET=5;
                    PART_SELF_ARM=6;
                    PART_RESET_TEL=7;

                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    #region /* ---------- Indirizzi di eventi e relativi ausiliari  ------------*/

                    ALLARME_ZONA = 0;
                    // With 50 + 50 zones, SABOTAGGIO_TERMINALE is 100.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // From here each partition group is SIZE_DATAMESS wide in Diamond, so the
                    // later starts shift whenever that value changes.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;

                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // RICONOSCIMENTO_CHIAVE_VALIDA sits 50 after RICONOSCIMENTO_CODICE_UTENTE
                    // here, because Diamond has 50 codes.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;     // Spostato per rispettare l'ordine con il binario
                    // 100 keys separate RICONOSCIMENTO_CHIAVE_VALIDA from
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // Diamond's 20 proxi make this gap 20.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // The programmable group is 30 wide, so SUPERTASTO is PROGRAMMABILE + 30.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;


                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // Radio jamming is chained from SCOMPARSA_V_MONITOR here as well.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;                // non ci sono batterie centrale
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;                                                 // Non mandato
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;





                    //IDX come indici
                    IDX_ALLARME_ZONA = 0;                 //0
                    // Diamond's indices match the other branches one for one.
                    IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;      //1
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1; //2
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;  //3
                    IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;     //4
                    IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;            //5
                    IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;            //6
                    IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;        //7
                    IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;    //8
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;  //9
                    IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;  //10
                    IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;    //11
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;        //12
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;          //13
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;     //14
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;    //15
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1; //16
                    IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;      //17
                    IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;             //18
                    IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;              //19

                    IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;    //20
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;    //21	// Spostato per rispettare l'ordine con il binario
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1; //22
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;//23
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;//24
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;  //25
                    IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;         //26
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;                     //27
                    IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;             //28
                    IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;               //29
                    IDX_PROGRAMMABILE = IDX_SCENARIO + 1;             //30
                    IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;           //31
                    IDX_PANICO = IDX_SUPERTASTO + 1;                //32
                    IDX_TEST_PERIODICI = IDX_PANICO + 1;                       //33
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;      //34
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1; //35
                    IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1; //36
                    IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;        //37
                    IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;      //38
                    IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;      //39
                    IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;   //40
                    IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;   //41
                    IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;   //42
                    IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;   //43
                    IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                    IDX_SCOMPARSA_EXPANDER = IDX_SAB_SL_BUS + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_OSCURAMENTO_RADIO = IDX_SCO_SL_BUS + 1;
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                    IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                    IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                    IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                    IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
                    IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;
                    IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                    IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                    IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                    IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                    IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                    IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;


                    // The value 96 is fixed here as in every branch.
                    IDX_CONN_GPRS_PERSA = 96;           //l'ultimo evento logger riservato agli eventi delle schede

                    #endregion

                    // EVENTI
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    // The event and proxi codes are unchanged.
                    EVENTO_PRIORITARIO = 3;       // ==== CHIAMATE PRIORITARIE ================================
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;               // CHCAU1[1]
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;               // CHCAU1[0]

                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;		//E0_0
                    EVENTO_OPT_LOGGABLE_OFF = 11;      //E0_1
                    EVENTO_OPT_EVENTO_PERIODICO = 12;      //E0_2
                    EVENTO_OPT_SILENZIOSO = 13;      //E0_3
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;      //E1_0

                    // PROXI
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;


                    // This ends the Diamond branch.
                    break;


                case 2:
                    #region  /* ------------------------------ parametri centrale Smart-Space ------------------------ */

                    // Smart-Space is the largest kind. Every count that the address chain reads is
                    // a literal here, so each address can be worked out as the traces below show.
                    MAX_NUM_MESSAGGI = 500;

                    SIZE_DATA_FLASH = 0x420000;  // 4325376;

                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Smart-Space uses 14 output masks.
                    MAX_NUM_MASK_USCITE = 14;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Fifteen partitions make each partition block 15 wide.
                    MAX_NUM_PARTIZIONI = 15;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // Smart-Space is the only branch where the timer count is a literal, 20. That
                    // makes the TIMER group 20 wide.
                    MAX_NUM_TIMERS = 20;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 10 + 1 + 1;  // Aggiunto un Byte per gestire il C.C. 
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 32;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    // Unlike the other kinds, the per-arming-mode data length here comes from
                    // SIZE_DATAMESS.
                    MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                    MAX_NUM_MACRO = 38;
                    // Smart-Space sets 150 keys and 1000 codes. The code count makes
                    // RICONOSCIMENTO_CODICE_UTENTE the widest group in this chain.
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 1000;
                    // The per-code data length is 65 in Smart-Space.
                    MAX_NUM_DATI_CODICI = 65;              // byte in piu
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Smart-Space sets 200 terminals, 100 logical terminals, 240 physical
                    // terminals and 100 real zones.
                    MAX_NUM_TERMINALI = 200;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 100;
                    MAX_NUM_TERMINALI_FISICI = 240;
                    MAX_NUM_ZONE_REALI = 100;
                    MAX_NUM_USCITE = 48;
                    // With 100 zones and 100 doubled zones, SABOTAGGIO_TERMINALE is 200 and
                    // ALLARME_PARTIZIONE_INS_TOTALE is 300.
                    MAX_NUM_ZONE = 100;
                    MAX_NUM_ZONE_DOUBLING = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 11;
                    // The configured event count is 2394, compared with the chain's final address
                    // of 2351 below.
                    MAX_NUM_EVENTI = 2394;		// numero massimo di eventi nel config
                    MAX_NUM_EVENTI_LIBERI = 77;																															// numero di eventi liberi
                    MAX_NUM_DATI_EVENTI = 19;
                    // Smart-Space sets 15 keypads, 30 proxi and 40 expanders.
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 40;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;                          // Nota: viene impostato a 0 se a bordo non c'è nessun VRTX                  
                    MAX_NUM_INT_EVENTI = 111;
                    // The logger holds 1000 entries here, the others 500, and its per-entry size
                    // comes from SIZE_DATAMESS.
                    MAX_NUM_LOGGER = 1000;
                    MAX_NUM_DATI_LOGGER = SIZE_DATAMESS;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Fifty programmable entries make SUPERTASTO = PROGRAMMABILE + 50.
                    MAX_NUM_PROGRAMMABILE = 50;

                    #endregion

                    #region  /* ------- Messaggi Melody ---------*/
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    MESS_CASELLAVOCALE = 0;
                    MESS_ZONE = 100;
                    MESS_PARTIZIONI = 15;
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    MESS_TASTIERE = 5;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    #endregion

                    // The mode, partition option and receiver values are as in the other branches.
                    PROGRAM_MODE = 1;

                    PART_AUTORESET=5;
                    PART_SELF_ARM=6;
                    PART_RESET_TEL=7;

                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    #region /* ---------- Indirizzi di eventi e relativi ausiliari  ------------*/

                    ALLARME_ZONA = 0;
                    // 100 + 100 zones gives 200.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 200 + 100 gives 300. The partition blocks of 15 then give 315, 330 and
                    // ESCLUSIONE_ZONA at 345.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // 345 + 200 gives 545 for TEMPOREALE_ZONA. Adding another 200 makes
                    // PARTIZIONE_NON_PRONTA_INS 745.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;

                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Thirteen blocks of 15 from 745 reach MANCATO_INS_AREA at 925, so
                    // RICONOSCIMENTO_CODICE_UTENTE is 940.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // 940 + 1000 codes gives 1940. Adding 150 keys gives 2090, then 15 keypads
                    // gives 2105 and 30 proxi gives 2135.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;     // Spostato per rispettare l'ordine con il binario
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // 2135 + 15 gives 2150, and another 15 gives TELEFONATA_FALLITA 2165.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // 2165 + 15 phone slots gives TIMER 2180. Adding 20 timers gives
                    // TERMOSTATO_TASTIERA 2200, and 15 keypads gives SCENARIO 2215.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // 2215 + 30 gives PROGRAMMABILE 2245. Adding 50 gives SUPERTASTO 2295, then 3
                    // gives PANICO 2298 and 15 gives TEST_PERIODICI 2313.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;


                    // 2313 + 4 gives 2317. The single-slot tamper events then run to
                    // SABOTAGGIO_V_MONITOR at 2328.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    // The disappearance events take 2329 through 2334.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // Chained from SCOMPARSA_V_MONITOR (2334), so radio jamming is 2335. The rest
                    // run 2336 up to CREDITO_SCARSO at 2351.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;                // non ci sono batterie centrale
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;                                                 // Non mandato
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    // After this line the highest Smart-Space address is 2351, which is below the
                    // 2394 set in MAX_NUM_EVENTI.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;


                    //IDX come indici
                    IDX_ALLARME_ZONA = 0;                 //0
                    // The Smart-Space indices are the same ordinals as in the other kinds, ending
                    // at 66 for IDX_CREDITO_SCARSO.
                    IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;      //1
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1; //2
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;  //3
                    IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;     //4
                    IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;            //5
                    IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;            //6
                    IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;        //7
                    IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;    //8
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;  //9
                    IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;  //10
                    IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;    //11
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;        //12
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;          //13
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;     //14
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;    //15
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1; //16
                    IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;      //17
                    IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;             //18
                    IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;              //19

                    IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;    //20
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;    //21	// Spostato per rispettare l'ordine con il binario
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1; //22
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;//23
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;//24
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;  //25
                    IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;         //26
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;                     //27
                    IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;             //28
                    IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;               //29
                    IDX_PROGRAMMABILE = IDX_SCENARIO + 1;             //30
                    IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;           //31
                    IDX_PANICO = IDX_SUPERTASTO + 1;                //32
                    IDX_TEST_PERIODICI = IDX_PANICO + 1;                       //33
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;      //34
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1; //35
                    IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1; //36
                    IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;        //37
                    IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;      //38
                    IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;      //39
                    IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;   //40
                    IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;   //41
                    IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;   //42
                    IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;   //43
                    IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                    IDX_SCOMPARSA_EXPANDER = IDX_SAB_SL_BUS + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_OSCURAMENTO_RADIO = IDX_SCO_SL_BUS + 1;
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                    IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                    IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                    IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                    IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
                    IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;
                    IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                    IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                    IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                    IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                    IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                    IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;


                    // The value 96 is fixed here as in every branch.
                    IDX_CONN_GPRS_PERSA = 96;           //l'ultimo evento logger riservato agli eventi delle schede

                    #endregion

                    // EVENTI
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    // The event and proxi codes are unchanged.
                    EVENTO_PRIORITARIO = 3;       // ==== CHIAMATE PRIORITARIE ================================
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;               // CHCAU1[1]
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;               // CHCAU1[0]

                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;		//E0_0
                    EVENTO_OPT_LOGGABLE_OFF = 11;      //E0_1
                    EVENTO_OPT_EVENTO_PERIODICO = 12;      //E0_2
                    EVENTO_OPT_SILENZIOSO = 13;      //E0_3
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;      //E1_0

                    // PROXI
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // This ends the Smart-Space branch. Control falls to the shared assignments
                    // below.
                    break;

            }


            // Questi valori sono comuni a tutte le centrali.
            CODICI_OPZ_UTENTE_PRIMARIO = 7;
            // These code option numbers cover each value from 0 to 7 exactly once, with the
            // primary user at 7. They are set even when TipoCentrale matched no branch.
            CODICI_OPZ_FILTRO_CON_AREE = 0;
            CODICI_OPZ_MENU_TESTO = 1;
            CODICI_OPZ_MENU_UTENTE = 2;
            CODICI_OPZ_VOICE_ON = 3;
            CODICI_OPZ_REMOTO = 4;
            CODICI_OPZ_RONDA = 5;
            CODICI_OPZ_FISSO = 6;

            // The count of 20 is set for every kind. It is a separate field from MAX_NUM_TIMERS,
            // which is also 20 only in Smart-Space.
            MAX_NUM_TEMPORIZZATORI = 20;
        }
    }
}
