/*
 * Fills the shared static limits, event numbering and option values of general for one of four
 * panel models, chosen by TipoCentrale. Each case first assigns the model's capacities, such as
 * zones, partitions, codes, keys, keypads, readers and timers. It then derives the event group
 * bases from those capacities as a running sum, and assigns the dense IDX_* ordinals and the fixed
 * combinator, option and command values. Many counts are read from SIZE_DATAMESS, so that field
 * must hold its intended value before this method runs. Every result lands in static fields, so
 * the values from the last call stay in effect until the method is called again.
 */
using System;

namespace Centrale7
{
    public partial class general
    {            public static void InizializzaVariabili_6(byte TipoCentrale, string Firmware)
        {

            // TipoCentrale picks the panel model. A value outside 0 to 3 matches no case, so every
            // field set inside the switch keeps whatever an earlier call left in it. Only the
            // assignments after the switch run in that case.
            switch (TipoCentrale)
            {
                // In case 3, the zone, doubled-zone, logical-terminal, timer, reader and
                // programmable counts all come from SIZE_DATAMESS. Most event bases in this case
                // are therefore known only once that value is known. Below, S stands for that
                // value as read when this method runs. This case has the lowest literal counts of
                // the four for terminals (20), physical terminals (40), real zones (5), output
                // masks (3) and total events (431).
                case 3:
                    {
                        // Message capacity, flash size and the number of telephone types are the
                        // same literals in all four cases. Only the per-model counts further down
                        // differ between them.
                        MAX_NUM_MESSAGGI = 500;

                        SIZE_DATA_FLASH = 4325376;

                        MAX_NUM_TIPI_TELEFONICI = 12;

                        // Insertion types, zone types and the two balancing counts keep these
                        // values in every case. Only the output mask count beside them changes
                        // from model to model.
                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        MAX_NUM_MASK_USCITE = 3;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;

                        // The 16-row by 20-column grid, the 42 data items per icon and the 80
                        // icons are identical in all four models.
                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 80;


                        // Five partitions. The event chain below contains 19 blocks that are each
                        // MAX_NUM_PARTIZIONI wide, so every extra partition moves CREDITO_SCARSO
                        // up by 19.
                        MAX_NUM_PARTIZIONI = 5;
                        MAX_NUM_DATI_PARTIZIONI = 7;

                        // The timer count is read from SIZE_DATAMESS when this line runs. It sets
                        // the width of the TIMER event block, so TERMOSTATO_TASTIERA sits exactly
                        // that many numbers after TIMER.
                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        // The 178 data items per timer are the same in every model. So are the
                        // terminal record size of 12 and the zone record size of 9 that follow.
                        MAX_NUM_DATI_TIMERS = 178;

                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 9;

                        // Every model has fifteen telephone numbers, each with 32 data items and
                        // up to 20 digits. The number count is also the width of the failed-call
                        // block, so TIMER always lies 15 above TELEFONATA_FALLITA.
                        MAX_NUM_TELEFONO = 15;
                        MAX_NUM_DATI_TELEFONO = 32;
                        MAX_NUM_CIFRE_TELEFONO = 20;

                        // Fifteen exceptions and seven days of the week in every model.
                        MAX_NUM_EXCEPTIONS = 15;
                        MAX_NUM_DAYSOFWEEK = 7;
                        // Every model has thirty insertion modes. This count is the width of the
                        // SCENARIO block, so PROGRAMMABILE is always SCENARIO + 30. The 5 data
                        // items per mode hold here and in case 0, while case 1 uses 8 and case 2
                        // takes SIZE_DATAMESS.
                        MAX_NUM_MODI_INS = 30;
                        MAX_NUM_DATI_MODI_INS = 5;
                        // MAX_NUM_MACRO is 38 while MESS_MACRO further down is 37. The two are
                        // assigned independently, and neither is derived from the other.
                        MAX_NUM_MACRO = 38;

                        // Fifty keys here, with 12 data items each. The key count is the width of
                        // the valid-key recognition block, so RICONOSCIMENTO_CODICE_SU_TASTIERA
                        // lands 50 above RICONOSCIMENTO_CHIAVE_VALIDA.
                        MAX_NUM_CHIAVI = 50;
                        MAX_NUM_DATI_CHIAVI = 12;

                        // Thirty user codes here, as in case 0. Case 1 has 50 and case 2 has 1000.
                        // This count is the width of the user-code recognition block.
                        MAX_NUM_CODICI = 30;
                        // Convert.ToByte with an int argument throws OverflowException for values
                        // below 0 or above 255, so any new per-code size must stay in that range.
                        // 54 converts unchanged.
                        MAX_NUM_DATI_CODICI = Convert.ToByte(54);

                        // Every model has twelve function keys, while the generic key count always
                        // follows SIZE_DATAMESS.
                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;

                        // Five thresholds in every model.
                        MAX_NUM_SOGLIE = 5;

                        // Terminal counts grow per model: 20 here, then 40, 100 and 200 in cases
                        // 0, 1 and 2. Fixed outputs stay at 3 throughout.
                        MAX_NUM_TERMINALI = 20;
                        MAX_NUM_USCITE_FISSE = 3;

                        // Logical terminals follow SIZE_DATAMESS only in this case; cases 0, 1 and
                        // 2 use 20, 50 and 100. Real zones are 5 here, against 15, 50 and 100
                        // elsewhere.
                        MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                        MAX_NUM_ZONE_REALI = 5;

                        // Physical terminals number 40 here, then 70, 130 and 240 in cases 0, 1
                        // and 2.
                        MAX_NUM_TERMINALI_FISICI = 40;

                        // Forty-eight outputs in every model.
                        MAX_NUM_USCITE = 48;

                        // Both zone counts are S here. Zone alarm takes 2S numbers and terminal
                        // tamper takes S, so ALLARME_PARTIZIONE_INS_TOTALE starts at 3S. Adding
                        // three five-wide partition blocks and two 2S zone blocks puts
                        // PARTIZIONE_NON_PRONTA_INS at 7S + 15.
                        MAX_NUM_ZONE = SIZE_DATAMESS;
                        MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;

                        // Twelve message headers in every model.
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                        // The event total here is 431. The free event count of 79 and the 23 data
                        // items per event are shared by all models.
                        MAX_NUM_EVENTI = 431;
                        MAX_NUM_EVENTI_LIBERI = 79;
                        MAX_NUM_DATI_EVENTI = 23;

                        // Five keypads with 12 function keys and 39 data items each. The keypad
                        // count sets the width of two event blocks: keypad code recognition and
                        // keypad thermostat.
                        MAX_NUM_TASTIERE = 5;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;

                        // Reader count and reader data size both follow SIZE_DATAMESS. The reader
                        // count is the width of the reader key recognition block, so every event
                        // from RICONOSCIMENTO_CODICE_SU_PARTIZIONE onward moves with it.
                        MAX_NUM_PROXI = SIZE_DATAMESS;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                        // Case 3 is the model with four expanders. Case 0 takes SIZE_DATAMESS, and
                        // cases 1 and 2 use 20 and 40. Sirens follow SIZE_DATAMESS in all four
                        // cases.
                        MAX_NUM_EXPANDER = 4;
                        MAX_NUM_SIRENE = SIZE_DATAMESS;

                        // Two video sensors here and in case 0, five in case 1, and SIZE_DATAMESS
                        // in case 2.
                        MAX_NUM_SENSORIVIDEO = 2;

                        // Every model has 114 internal events and 9 data items per log entry. The
                        // log holds 500 entries in every case except case 2, which has 1000.
                        MAX_NUM_INT_EVENTI = 114;
                        MAX_NUM_LOGGER = 500;
                        MAX_NUM_DATI_LOGGER = 9;

                        // The pattern (7) and thermostat (195) data sizes are the same in all
                        // models.
                        MAX_NUM_DATI_PATTERN = 7;
                        MAX_NUM_DATI_TERMOSTATO = 195;

                        // The programmable count is S here. It is the width of the PROGRAMMABILE
                        // block, so SUPERTASTO sits S numbers after PROGRAMMABILE.
                        MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;

                        // The MESS_* layout repeats literal for literal in all four cases, with
                        // MESS_CODICI and MESS_CHIAVI both read from SIZE_DATAMESS. Each case
                        // carries its own copy, so editing one case leaves the other three as they
                        // were.
                        MESS_LIBERI = 165;
                        MESS_MODIINS = 30;
                        MESS_MACRO = 37;
                        MESS_FREE1 = 8;
                        MESS_BASE = 25;
                        MESS_FREE2 = 5;
                        // Voice mailbox, second base and user message counts are zero here and in
                        // every other case.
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

                        // Program mode is 1 in every model.
                        PROGRAM_MODE = 1;

                        // Every model has one smartlink and 32 encrypted-key data items. None of
                        // these assignments reads another, so their order inside the case does not
                        // matter.
                        MAX_NUM_SMARTLINK = 1;

                        MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                        // The partition option positions 5, 6 and 7 are the same in every model.
                        PART_AUTORESET = 5;
                        PART_SELF_ARM = 6;
                        PART_RESET_TEL = 7;

                        // Fifty receiver sensors in every model.
                        MAX_NUM_SENSORI_RICEVITORE = 50;

                        #region eventi gruppi
                        // Event numbers are laid out as consecutive blocks. Each group's base is
                        // the previous base plus the number of items in the previous group.
                        // Changing any capacity above shifts every later event number, so the
                        // group bases must be computed after all the MAX_NUM_* values in this
                        // case.
                        ALLARME_ZONA = 0;
                        // The zone alarm block holds one event per zone plus one per doubled zone.
                        // With 20 + 20 zones (case 0) it covers 0..39, and this base is 40.
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // Terminal tamper reserves one slot per zone only, not per doubled zone.
                        // In case 0: 40 + 20 = 60.
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        // Total-armed alarm, perimeter alarm and partition tamper are three
                        // adjacent blocks, each MAX_NUM_PARTIZIONI wide. In case 3 they cover 15
                        // numbers, starting at three times the zone count.
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        // Case 0 walks through 60, 65 and 70 here, with one block of 5 per
                        // partition for total alarm, perimeter alarm and partition tamper. That
                        // gives 75.
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Exclusion and real-time blocks reserve zones plus doubled zones again.
                        // In case 0 this gives 75 + 40 = 115, then 155 for the next base.
                        TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // PARTIZIONE_NON_PRONTA_INS through MANCATO_INS_AREA are 14 consecutive
                        // partition-wide blocks. RICONOSCIMENTO_CODICE_UTENTE is therefore always
                        // this base plus 14 × MAX_NUM_PARTIZIONI, which is 70 more with 5
                        // partitions. Overall this base equals 4 × MAX_NUM_ZONE + 3 ×
                        // MAX_NUM_ZONE_DOUBLING + 3 × MAX_NUM_PARTIZIONI.
                        PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // Arm requests and effective arming each take one block for the plain
                        // variant and one for the stay variant, each block being partition-wide.
                        // In case 0 the four start at 160, 165, 170 and 175.
                        RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                        RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                        // This group advances by MAX_NUM_PARTIZIONI like its neighbours. In case 0
                        // it is 175 + 5 = 180, and RESET_PARTIZIONE then starts at 185.
                        DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                        RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                        // The three timing blocks follow RESET_PARTIZIONE back to back. In case 0
                        // they begin at 190, 195 and 200.
                        TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // The ordinal for FORZATURA_PARTIZIONE is named IDX_FORZINS_PARTIZIONE, so
                        // a search on the group name alone will not find its index.
                        FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // MANCATO_INS_AREA is the last of the 14 partition blocks. It starts at
                        // 220 in case 0 and at 940 in case 2.
                        MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // The recognition groups are sized by different counts: codes, keys,
                        // keypads, readers, then partitions twice. Changing MAX_NUM_CODICI alone
                        // moves every event from key recognition onward.
                        RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                        // In case 0 user-code recognition starts at 225 and spans 30 codes, so
                        // this base is 255. The keypad base that follows is 255 + 50 keys = 305.
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        // The keypad recognition block is MAX_NUM_TASTIERE wide and the reader key
                        // block after it is MAX_NUM_PROXI wide. These two are the only recognition
                        // blocks sized by device counts.
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // Code and key recognition on a partition are the last two partition-wide
                        // blocks, bringing the chain's total of such blocks to 19.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Failed calls reserve one slot per phone number (15 in every case).
                        // Timers follow directly after them.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        // The timer block is MAX_NUM_TIMERS wide, the thermostat block has one
                        // slot per keypad, and the scenario block has one per insertion mode. Case
                        // 3 thus gives TIMER = 8S + 195 and SUPERTASTO = 10S + 230.
                        TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                        SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                        PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                        // SUPERTASTO is followed by a block of exactly 3. PANICO then takes 15 and
                        // TEST_PERIODICI takes 4. These widths are fixed here and do not follow
                        // any MAX_NUM_* value.
                        SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                        // From here on, each fault or tamper event takes a single slot. Inserting
                        // one in the middle renumbers every event after it.
                        PANICO = SUPERTASTO + 3;
                        // With 3 numbers after SUPERTASTO, 15 for panic and 4 for periodic tests,
                        // SABOTAGGIO_CENTRALE_ANTIAPERTURA always lies 22 above SUPERTASTO,
                        // whatever the model.
                        TEST_PERIODICI = PANICO + 15;
                        // From here to CREDITO_SCARSO there are 35 single-slot events.
                        // CREDITO_SCARSO therefore always equals SUPERTASTO + 56.
                        SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                        SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                        BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                        MANCANZA_RETE = BATTERIA_INEFF + 1;
                        // Tamper for expander, keypad, reader, siren, SL bus and V monitor takes
                        // six adjacent numbers. The disappearance events for the same six devices
                        // follow in the same order.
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
                        // The radio obscuring, wireless low battery and wireless disappearance
                        // events come next. In case 2 they are 2350, 2351 and 2352.
                        OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                        SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        // RICONOSCIMENTO is a single number, unlike the RICONOSCIMENTO_* blocks
                        // that reserve one slot per code, key, keypad, reader or partition.
                        RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                        CODICE_FALSO = RICONOSCIMENTO + 1;
                        CHIAVE_FALSA = CODICE_FALSO + 1;
                        GUASTO_GSM = CHIAVE_FALSA + 1;
                        GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                        // In case 2 the periodic test event is 2358, and the eight events after it
                        // end at 2366.
                        EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                        PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                        LOGGER_70 = PERDITA_DATARIO + 1;
                        TELEFONATA_OK = LOGGER_70 + 1;
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                        MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                        // CREDITO_SCARSO closes the chain as its highest number, SUPERTASTO + 56.
                        // In case 3 that is 10S + 286.
                        CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;
                        #endregion eventi

                        #region eventi indici
                        // IDX_* values are dense ordinals, one per event group, from 0 upward.
                        // They do not depend on the panel's capacities, so they are the same in
                        // every case.
                        IDX_ALLARME_ZONA = 0;
                        // Each IDX_* value is the previous one plus one, so IDX_TIMER is 28,
                        // IDX_PANICO 33 and IDX_CREDITO_SCARSO 71 in every case.
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        // This index is spelt IDX_TEMPOREALE_ZONE, while its group field is
                        // TEMPOREALE_ZONA.
                        IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_DISARM_AREA = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_RESET_PARTIZIONE = IDX_DISARM_AREA + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
                        IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
                        IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
                        IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
                        IDX_PANICO = IDX_SUPERTASTO + 1;
                        IDX_TEST_PERIODICI = IDX_PANICO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                        // IDX_SABOTAGGIO_V_MONITOR is 46, which is also its group's position in
                        // the event chain counted from 0. Up to here, indices and chain positions
                        // agree.
                        IDX_SABOTAGGIO_V_MONITOR = IDX_SAB_SL_BUS + 1;
                        // The index list has a video tamper entry here, and a video disappearance
                        // entry below, that have no matching group number assigned in this method.
                        // From this point, an IDX value and the position of its group in the
                        // numbering chain differ by the entries inserted.
                        IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;
                        // IDX_SCOMPARSA_EXPANDER is 48, but SCOMPARSA_EXPANDER is at position 47
                        // of the chain, an offset of one.
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                        IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                        IDX_SCOMPARSA_VIDEO = IDX_SCOMPARSA_V_MONITOR + 1;
                        // After the second inserted entry the offset grows to two.
                        // IDX_OSCURAMENTO_RADIO is 55, while OSCURAMENTO_RADIO is at position 53.
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_VIDEO + 1;
                        IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                        IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                        IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                        IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                        IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
                        IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;

                        // The last nine indices run from 63 for IDX_EVENTO_TEST_PERIODICO to 71
                        // for IDX_CREDITO_SCARSO.
                        IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                        IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                        IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                        IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                        IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                        IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                        IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                        IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                        IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

                        // This index is set to a fixed number outside the consecutive chain.
                        // Extending the chain must keep its last index below 99, or two indices
                        // will coincide.
                        IDX_CONN_GPRS_PERSA = 99;
                        #endregion eventi
                        // The combinator, message and option values are small fixed numbers. They
                        // are identical in all four cases.
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        // Automatic combinator is 2 and priority is 3 in all four cases.
                        EVENTO_PRIORITARIO = 3;



                        // The address message is 15, local activation 0 and local restore 1. These
                        // values do not depend on any capacity.
                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                        // The loggable-on option takes SIZE_DATAMESS, while its neighbours are
                        // fixed literals 11 to 14.
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        // The logging-off, periodic, silent and telephone-queue-reset options take
                        // 11, 12, 13 and 14.
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // The two proxi programming command codes are adjacent (0x4009 and 0x400A)
                        // and identical in every case.
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                        // Each case ends in break, since C# does not allow falling into the next
                        // case. Control then reaches the code option assignments after the switch.
                        break;
                    }

                // Case 0 uses 20 zones, 20 doubled zones and 5 partitions. This makes the first
                // blocks 0..39 for zone alarm, 40..59 for terminal tamper and 60..64 for
                // total-armed alarm.
                case 0:
                    {
                        // Case 0 repeats case 3's general limits. It differs in output masks (4),
                        // code data size (55), terminals (40), logical terminals (20), real zones
                        // (15), physical terminals (70), literal zone counts, events (501) and
                        // expanders taken from SIZE_DATAMESS.
                        MAX_NUM_MESSAGGI = 500;

                        SIZE_DATA_FLASH = 4325376;

                        MAX_NUM_TIPI_TELEFONICI = 12;

                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        // The output mask count grows per model: 3 in case 3, 4 here, 8 in case 1,
                        // 14 in case 2.
                        MAX_NUM_MASK_USCITE = 4;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;

                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 80;


                        MAX_NUM_PARTIZIONI = 5;
                        MAX_NUM_DATI_PARTIZIONI = 7;

                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        MAX_NUM_DATI_TIMERS = 178;

                        MAX_NUM_DATI_TERMINALI = 12;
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

                        // Thirty codes, so in case 0 user-code recognition covers 225 to 254.
                        MAX_NUM_CODICI = 30;
                        // The per-code data size differs per model: 54, 55, 59, 65. Code records
                        // read or written for one model cannot be reused unchanged for another.
                        MAX_NUM_DATI_CODICI = Convert.ToByte(55);

                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;

                        MAX_NUM_SOGLIE = 5;

                        // Forty terminals, twice the 20 of case 3.
                        MAX_NUM_TERMINALI = 40;
                        MAX_NUM_USCITE_FISSE = 3;

                        // Twenty logical terminals and fifteen real zones.
                        MAX_NUM_TERMINALI_LOGICI = 20;
                        MAX_NUM_ZONE_REALI = 15;

                        // Seventy physical terminals.
                        MAX_NUM_TERMINALI_FISICI = 70;

                        MAX_NUM_USCITE = 48;

                        MAX_NUM_ZONE = 20;
                        MAX_NUM_ZONE_DOUBLING = 20;

                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                        // Event totals differ per model: 431, 501, 916, 1511. They are set
                        // independently of the group numbering computed below.
                        MAX_NUM_EVENTI = 501;
                        MAX_NUM_EVENTI_LIBERI = 79;
                        MAX_NUM_DATI_EVENTI = 23;

                        MAX_NUM_TASTIERE = 5;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;

                        // Readers follow SIZE_DATAMESS, written S here as well. Reader key
                        // recognition starts at 310 in case 0, so
                        // RICONOSCIMENTO_CODICE_SU_PARTIZIONE is 310 + S and every later base
                        // moves with S.
                        MAX_NUM_PROXI = SIZE_DATAMESS;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                        // Expanders follow SIZE_DATAMESS in this case, against 4 in case 3.
                        MAX_NUM_EXPANDER = SIZE_DATAMESS;
                        MAX_NUM_SIRENE = SIZE_DATAMESS;

                        MAX_NUM_SENSORIVIDEO = 2;

                        MAX_NUM_INT_EVENTI = 114;
                        MAX_NUM_LOGGER = 500;
                        MAX_NUM_DATI_LOGGER = 9;

                        MAX_NUM_DATI_PATTERN = 7;
                        MAX_NUM_DATI_TERMOSTATO = 195;

                        // Programmables follow SIZE_DATAMESS, as in case 3.
                        MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;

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

                        PROGRAM_MODE = 1;

                        // These partition option positions match the other cases.
                        PART_AUTORESET = 5;
                        PART_SELF_ARM = 6;
                        PART_RESET_TEL = 7;

                        MAX_NUM_SENSORI_RICEVITORE = 50;
                        MAX_NUM_SMARTLINK = 1;

                        MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                        #region eventi gruppi
                        // This chain matches case 3's statement for statement, and only the
                        // capacities above differ. With 20 + 20 zones and 5 partitions,
                        // PARTIZIONE_NON_PRONTA_INS comes out at 155.
                        ALLARME_ZONA = 0;
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                        RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                        DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                        RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        // In case 0 keypad code recognition covers 305 to 309.
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // With two five-wide partition blocks after 310 + S, TELEFONATA_FALLITA is
                        // 320 + S in case 0.
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Timers are S wide too, so TIMER is 335 + S and TERMOSTATO_TASTIERA is
                        // 335 + 2S.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                        SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                        // SCENARIO is 340 + 2S and PROGRAMMABILE 370 + 2S, so SUPERTASTO is 370 +
                        // 3S.
                        PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                        SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                        // PANICO is 373 + 3S in case 0, and SABOTAGGIO_CENTRALE_ANTIAPERTURA is
                        // 392 + 3S.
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
                        OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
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
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                        MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                        // In case 0 the chain ends at 426 + 3S.
                        CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;
                        #endregion eventi

                        #region eventi indici
                        // These ordinals are identical to case 3's, ending at 71.
                        IDX_ALLARME_ZONA = 0;
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_DISARM_AREA = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_RESET_PARTIZIONE = IDX_DISARM_AREA + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
                        IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
                        IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
                        IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
                        IDX_PANICO = IDX_SUPERTASTO + 1;
                        IDX_TEST_PERIODICI = IDX_PANICO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                        IDX_SABOTAGGIO_V_MONITOR = IDX_SAB_SL_BUS + 1;
                        // IDX_SABOTAGGIO_VIDEO is 47 and IDX_SCOMPARSA_VIDEO is 54 in every case.
                        IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                        IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                        IDX_SCOMPARSA_VIDEO = IDX_SCOMPARSA_V_MONITOR + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_VIDEO + 1;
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

                        // Set to 99 in every case, as in case 3.
                        IDX_CONN_GPRS_PERSA = 99;
                        #endregion eventi
                        // Same combinator values as the other cases.
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        EVENTO_PRIORITARIO = 3;



                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                        // SIZE_DATAMESS is read again here, so this option takes the same value in
                        // every case.
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // Same command codes as the other cases.
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                        // Leaves the switch for the shared assignments after it.
                        break;
                    }
                // Case 1 doubles the zones to 50 + 50 and sets the partition count to
                // SIZE_DATAMESS. Every partition-sized block below therefore has the width of that
                // field.
                case 1:
                    {
                        // Case 1 differs from case 0 in output masks (8), mode data (8), keys
                        // (100), codes (50), code data (59), terminals (100), logical terminals
                        // (50), real zones (50), physical terminals (130), events (916), keypads
                        // (S), readers (20), expanders (20), video sensors (5) and programmables
                        // (30).
                        MAX_NUM_MESSAGGI = 500;

                        SIZE_DATA_FLASH = 4325376;

                        MAX_NUM_TIPI_TELEFONICI = 12;

                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        MAX_NUM_MASK_USCITE = 8;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;

                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 80;

                        // With partitions equal to S, the 19 partition-wide blocks take 19S
                        // numbers of the chain between them.
                        MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                        MAX_NUM_DATI_PARTIZIONI = 7;

                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        MAX_NUM_DATI_TIMERS = 178;

                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 9;

                        MAX_NUM_TELEFONO = 15;
                        MAX_NUM_DATI_TELEFONO = 32;
                        MAX_NUM_CIFRE_TELEFONO = 20;

                        MAX_NUM_EXCEPTIONS = 15;
                        MAX_NUM_DAYSOFWEEK = 7;
                        MAX_NUM_MODI_INS = 30;
                        // Eight data items per insertion mode, against 5 in cases 3 and 0.
                        MAX_NUM_DATI_MODI_INS = 8;
                        MAX_NUM_MACRO = 38;

                        // A hundred keys, so valid-key recognition is 100 wide in this case.
                        MAX_NUM_CHIAVI = 100;
                        MAX_NUM_DATI_CHIAVI = 12;

                        // Fifty codes, so user-code recognition is 50 wide.
                        MAX_NUM_CODICI = 50;
                        // Fifty-nine fits a byte, so Convert.ToByte returns it unchanged.
                        MAX_NUM_DATI_CODICI = Convert.ToByte(59);

                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;

                        MAX_NUM_SOGLIE = 5;

                        // A hundred terminals with 3 fixed outputs.
                        MAX_NUM_TERMINALI = 100;
                        MAX_NUM_USCITE_FISSE = 3;

                        // Fifty logical terminals and fifty real zones.
                        MAX_NUM_TERMINALI_LOGICI = 50;
                        MAX_NUM_ZONE_REALI = 50;

                        // A hundred and thirty physical terminals.
                        MAX_NUM_TERMINALI_FISICI = 130;

                        MAX_NUM_USCITE = 48;

                        MAX_NUM_ZONE = 50;
                        MAX_NUM_ZONE_DOUBLING = 50;

                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                        // The event total here is 916.
                        MAX_NUM_EVENTI = 916;
                        MAX_NUM_EVENTI_LIBERI = 79;
                        MAX_NUM_DATI_EVENTI = 23;

                        // Keypads follow SIZE_DATAMESS, so both the keypad recognition and keypad
                        // thermostat blocks are S wide.
                        MAX_NUM_TASTIERE = SIZE_DATAMESS;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;

                        // Twenty readers, making reader key recognition 20 wide.
                        MAX_NUM_PROXI = 20;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                        // Twenty expanders.
                        MAX_NUM_EXPANDER = 20;
                        MAX_NUM_SIRENE = SIZE_DATAMESS;

                        // Five video sensors.
                        MAX_NUM_SENSORIVIDEO = 5;

                        MAX_NUM_INT_EVENTI = 114;
                        MAX_NUM_LOGGER = 500;
                        MAX_NUM_DATI_LOGGER = 9;

                        MAX_NUM_DATI_PATTERN = 7;
                        MAX_NUM_DATI_TERMOSTATO = 195;

                        // Thirty programmables, so SUPERTASTO is PROGRAMMABILE + 30.
                        MAX_NUM_PROGRAMMABILE = 30;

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

                        PROGRAM_MODE = 1;

                        PART_AUTORESET = 5;
                        PART_SELF_ARM = 6;
                        PART_RESET_TEL = 7;

                        MAX_NUM_SENSORI_RICEVITORE = 50;
                        MAX_NUM_SMARTLINK = 1;

                        MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                        #region eventi gruppi
                        ALLARME_ZONA = 0;
                        // With 50 + 50 zones, terminal tamper starts at 100 and total-armed alarm
                        // at 150.
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // PARTIZIONE_NON_PRONTA_INS is 350 + 3S in case 1: 150 plus three
                        // partition blocks plus two 100-wide zone blocks.
                        PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                        RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                        DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                        RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // User-code recognition starts at 350 + 17S. Valid-key recognition follows
                        // at 400 + 17S and keypad recognition at 500 + 17S.
                        RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // After S keypads and 20 readers, code recognition on a partition starts
                        // at 520 + 18S.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Failed calls start at 520 + 20S, so TIMER is 535 + 20S.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                        SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                        PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                        // TERMOSTATO_TASTIERA is 535 + 21S, SCENARIO 535 + 22S and PROGRAMMABILE
                        // 565 + 22S. With 30 programmables, SUPERTASTO is 595 + 22S.
                        SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                        // PANICO is 598 + 22S in case 1.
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
                        // Here the radio event follows SCOMPARSA_V_MONITOR, as in the other cases.
                        OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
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
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                        MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                        // The case 1 chain ends at 651 + 22S.
                        CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;
                        #endregion eventi

                        #region eventi indici
                        // These ordinals match the other cases.
                        IDX_ALLARME_ZONA = 0;
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_DISARM_AREA = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_RESET_PARTIZIONE = IDX_DISARM_AREA + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
                        IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
                        IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
                        IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
                        IDX_PANICO = IDX_SUPERTASTO + 1;
                        IDX_TEST_PERIODICI = IDX_PANICO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                        IDX_SABOTAGGIO_V_MONITOR = IDX_SAB_SL_BUS + 1;
                        IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                        IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                        IDX_SCOMPARSA_VIDEO = IDX_SCOMPARSA_V_MONITOR + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_VIDEO + 1;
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

                        // Fixed at 99, as in the other cases.
                        IDX_CONN_GPRS_PERSA = 99;
                        #endregion eventi
                        // Same combinator values as the other cases.
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        EVENTO_PRIORITARIO = 3;



                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                        // The logging-on option again takes SIZE_DATAMESS.
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // Same command codes as the other cases.
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                        // Leaves the switch.
                        break;
                    }
                // Case 2 is the largest configuration: 100 + 100 zones, 15 partitions, 1000 codes,
                // 150 keys, 15 keypads, 30 readers, 20 timers and 50 programmables.
                case 2:
                    {
                        // Besides the counts named above, case 2 differs in output masks (14),
                        // mode data (SIZE_DATAMESS), code data (65), terminals (200), logical
                        // terminals (100), real zones (100), physical terminals (240), events
                        // (1511), expanders (40), video sensors (SIZE_DATAMESS) and log entries
                        // (1000).
                        MAX_NUM_MESSAGGI = 500;

                        SIZE_DATA_FLASH = 4325376;

                        MAX_NUM_TIPI_TELEFONICI = 12;

                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        // Fourteen output masks, the most of the four models.
                        MAX_NUM_MASK_USCITE = 14;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;

                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 80;

                        MAX_NUM_PARTIZIONI = 15;
                        MAX_NUM_DATI_PARTIZIONI = 7;

                        MAX_NUM_TIMERS = 20;
                        MAX_NUM_DATI_TIMERS = 178;

                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 9;

                        MAX_NUM_TELEFONO = 15;
                        MAX_NUM_DATI_TELEFONO = 32;
                        MAX_NUM_CIFRE_TELEFONO = 20;

                        MAX_NUM_EXCEPTIONS = 15;
                        MAX_NUM_DAYSOFWEEK = 7;
                        MAX_NUM_MODI_INS = 30;
                        // Per-mode data follows SIZE_DATAMESS only in this case.
                        MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                        MAX_NUM_MACRO = 38;

                        MAX_NUM_CHIAVI = 150;
                        MAX_NUM_DATI_CHIAVI = 12;

                        MAX_NUM_CODICI = 1000;
                        // Sixty-five is within the byte range, so the conversion succeeds.
                        MAX_NUM_DATI_CODICI = Convert.ToByte(65);

                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;

                        MAX_NUM_SOGLIE = 5;

                        // Two hundred terminals, a hundred logical terminals and a hundred real
                        // zones.
                        MAX_NUM_TERMINALI = 200;
                        MAX_NUM_USCITE_FISSE = 3;

                        MAX_NUM_TERMINALI_LOGICI = 100;
                        MAX_NUM_ZONE_REALI = 100;

                        // Two hundred and forty physical terminals.
                        MAX_NUM_TERMINALI_FISICI = 240;

                        MAX_NUM_USCITE = 48;

                        MAX_NUM_ZONE = 100;
                        MAX_NUM_ZONE_DOUBLING = 100;

                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                        // The event total here is 1511.
                        MAX_NUM_EVENTI = 1511;
                        MAX_NUM_EVENTI_LIBERI = 79;
                        MAX_NUM_DATI_EVENTI = 23;

                        MAX_NUM_TASTIERE = 15;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;

                        MAX_NUM_PROXI = 30;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                        // Forty expanders.
                        MAX_NUM_EXPANDER = 40;
                        MAX_NUM_SIRENE = SIZE_DATAMESS;

                        // Video sensors follow SIZE_DATAMESS only in this case.
                        MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;

                        MAX_NUM_INT_EVENTI = 114;
                        // The log holds 1000 entries, twice the other models.
                        MAX_NUM_LOGGER = 1000;
                        MAX_NUM_DATI_LOGGER = 9;

                        MAX_NUM_DATI_PATTERN = 7;
                        MAX_NUM_DATI_TERMOSTATO = 195;

                        // Fifty programmables, so SUPERTASTO is PROGRAMMABILE + 50.
                        MAX_NUM_PROGRAMMABILE = 50;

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

                        PROGRAM_MODE = 1;

                        PART_AUTORESET = 5;
                        PART_SELF_ARM = 6;
                        PART_RESET_TEL = 7;

                        MAX_NUM_SENSORI_RICEVITORE = 50;
                        MAX_NUM_SMARTLINK = 1;

                        MAX_NUM_DATI_CHIAVI_CRIPT = 32;


                        #region eventi gruppi
                        // Worked through for this case, the bases are 200 for terminal tamper, 300
                        // for total-armed alarm, 345 for zone exclusion, 545 for real-time and 745
                        // for not-ready.
                        ALLARME_ZONA = 0;
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // Arm request starts at 760 in case 2, and the later partition blocks
                        // follow every 15.
                        RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                        RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                        DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                        RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                        // Exit time starts at 850, entry time at 865 and warning time at 880.
                        TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // In this case user-code recognition starts at 955. With 1000 codes, key
                        // recognition starts at 1955 and keypad recognition at 2105.
                        RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        // With 15 keypads, reader key recognition starts at 2120.
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // Thirty readers put code recognition on a partition at 2150 and key
                        // recognition on a partition at 2165.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // In this case failed calls start at 2180, timers at 2195, keypad
                        // thermostat at 2215, scenarios at 2230 and programmables at 2260.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                        SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                        PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                        SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                        // In this case SUPERTASTO is 2310, so PANICO is 2313, TEST_PERIODICI is
                        // 2328 and panel opening tamper is 2332.
                        PANICO = SUPERTASTO + 3;
                        TEST_PERIODICI = PANICO + 15;
                        SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                        // Opening tamper is 2332, so this pull-off tamper is 2333 and the zone
                        // fuse fault is 2334.
                        SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                        BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                        MANCANZA_RETE = BATTERIA_INEFF + 1;
                        // Device tamper events run from 2338 for expanders to 2343 for the V
                        // monitor.
                        SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                        SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                        SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                        SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                        SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                        SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;
                        // Disappearance events run from 2344 for expanders to 2349 for the V
                        // monitor.
                        SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                        SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                        SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                        SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                        SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                        SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;
                        OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                        SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                        CODICE_FALSO = RICONOSCIMENTO + 1;
                        CHIAVE_FALSA = CODICE_FALSO + 1;
                        GUASTO_GSM = CHIAVE_FALSA + 1;
                        GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                        // The periodic test event is 2358 in case 2.
                        EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                        PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                        LOGGER_70 = PERDITA_DATARIO + 1;
                        TELEFONATA_OK = LOGGER_70 + 1;
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                        MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                        // The case 2 chain ends at 2366, which is SUPERTASTO 2310 + 56.
                        CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;
                        #endregion eventi

                        #region eventi indici
                        // These ordinals match the other cases and end at 71.
                        IDX_ALLARME_ZONA = 0;
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_DISARM_AREA = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_RESET_PARTIZIONE = IDX_DISARM_AREA + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
                        IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
                        IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
                        IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
                        IDX_PANICO = IDX_SUPERTASTO + 1;
                        IDX_TEST_PERIODICI = IDX_PANICO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                        IDX_SABOTAGGIO_V_MONITOR = IDX_SAB_SL_BUS + 1;
                        // The same inserted video entry as in the other cases, at 47.
                        IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                        IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                        IDX_SCOMPARSA_VIDEO = IDX_SCOMPARSA_V_MONITOR + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_VIDEO + 1;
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

                        // Fixed at 99, above the chain's last index of 71.
                        IDX_CONN_GPRS_PERSA = 99;
                        #endregion eventi
                        // Same combinator values as the other cases.
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        EVENTO_PRIORITARIO = 3;



                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                        // The logging-on option again takes SIZE_DATAMESS.
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // Same command codes as the other cases.
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                        // Leaves the switch for the shared assignments.
                        break;
                    }
            }
            // These code option bit positions and the timer count are set after the switch. They
            // apply to every model, including a TipoCentrale that no case matched.
            CODICI_OPZ_UTENTE_PRIMARIO = 7;
            // The eight code options take 0 to 7, each exactly once, with UTENTE_PRIMARIO holding
            // 7. A new option would need a value outside 0 to 7 to avoid colliding with these.
            CODICI_OPZ_FILTRO_CON_AREE = 0;
            CODICI_OPZ_MENU_TESTO = 1;
            CODICI_OPZ_MENU_UTENTE = 2;
            CODICI_OPZ_VOICE_ON = 3;
            // Remote is 4, patrol 5 and fixed 6, continuing the sequence after VOICE_ON.
            CODICI_OPZ_REMOTO = 4;
            CODICI_OPZ_RONDA = 5;
            CODICI_OPZ_FISSO = 6;
            // This value is set after the switch, so no model can override it.
            MAX_NUM_TEMPORIZZATORI = 40;
        }
    }
}
