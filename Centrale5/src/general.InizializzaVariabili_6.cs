/*
 * Fills the static fields of general with the limits and event numbering for the model passed in
 * TipoCentrale. Every reader of those fields sees the values from the most recent call. The switch
 * picks the model's capacities, lays event blocks end to end from them, and numbers event types
 * one by one in the IDX_ fields. Option numbers and two limits shared by all models follow. The
 * ID_EVENTO_ sequence is then rebuilt from the limits alone, so it relies on the switch having run
 * earlier in the same call. Nothing is cleared first and nothing is returned.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Sets every per-model capacity limit, then numbers the model's event table from those
        /// limits. Each event block starts where the previous one ends, so any change to a limit
        /// moves every event that follows it. After the switch, the values shared by all models and
        /// the ID_EVENTO_ numbering are set. Firmware is not read in the shown code.
        /// </summary>
        public static void InizializzaVariabili_6(byte TipoCentrale, string Firmware)
        {
            #region 1Â°

            // The model decides every limit below. If TipoCentrale matches no case, nothing in
            // this region is assigned, and the fields keep whatever the previous call or their
            // defaults left. The common region and the ID_EVENTO_ sums further down still run on
            // those leftover values.
            switch (TipoCentrale)
            {
                // In this model several limits, such as zones, timers and programmables, take
                // SIZE_DATAMESS instead of a literal. Every event offset built on them therefore
                // moves with that shared value.
                case (int)VERS.Modello505:
                    // Message slots are given as two summed parts, 200 + 300 = 500. The logger
                    // capacity later in this case uses the same split.
                    MAX_NUM_MESSAGGI = (200 + 300);
                    // Data flash size is 66 blocks of 64 KiB, that is 66 * 65536 = 4,325,376
                    // bytes. It is the same for all four models.
                    SIZE_DATA_FLASH = 66 * 65536;
                    // Telephone types are written as 5 + 8 = 13, kept as two added groups.
                    MAX_NUM_TIPI_TELEFONICI = (5 + 8);
                    // MAX_NUM_TIPI_INSERIMENTO is 5 in all four cases, and no offset in this
                    // method reads it. It is a plain capacity, unlike the limits that set block
                    // widths further down.
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // MAX_NUM_MASK_USCITE is one of the few limits that differs in every case: 3
                    // here, then 4, 8 and 14. Nothing in the event chain depends on it, so
                    // changing it moves no event number.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 80;
                    // The partition count is the width of nineteen blocks in the chain below. One
                    // partition more or less therefore shifts SABOTAGGIO_CENTRALE_ANTIAPERTURA and
                    // everything after it by 19 slots.
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // The timer count sets the width of the TIMER event block further down.
                    // Changing it moves the start of every event from TERMOSTATO_TASTIERA onward.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    // MAX_NUM_DATI_TIMERS stays 178 in every case and, unlike MAX_NUM_TIMERS, no
                    // offset in this method reads it.
                    MAX_NUM_DATI_TIMERS = 178;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    // The phone count is 15 in all four models, so the TELEFONATA_FALLITA block
                    // has the same width everywhere. Only where it starts moves with the other
                    // limits.
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 32;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    // MAX_NUM_MODI_INS is the width of the SCENARIO block, so PROGRAMMABILE =
                    // SCENARIO + 30 in every case. It is also one of the terms in the ID_EVENTO_
                    // sum at the end.
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 38;
                    // The key count is the width of the RICONOSCIMENTO_CHIAVE_VALIDA block. With
                    // 30 codes and 50 keys, the keypad-code block starts 80 slots after the
                    // user-code block.
                    MAX_NUM_CHIAVI = 50;
                    // Per-key data stays 12 in every case while the key count grows from 50 to
                    // 150. MAX_NUM_DATI_CHIAVI_CRIPT, set near the end of the case, is a separate
                    // value of 32.
                    MAX_NUM_DATI_CHIAVI = 12;
                    // The user-code count is the width of the RICONOSCIMENTO_CODICE_UTENTE block.
                    // It also appears directly in the ID_EVENTO_ sum at the end.
                    MAX_NUM_CODICI = 30;
                    // Per-code data grows with the model: 54 here, then 55, 59 and 65 in the
                    // following cases. It takes no part in the event chain, which reads only
                    // MAX_NUM_CODICI.
                    MAX_NUM_DATI_CODICI = 54;
                    MAX_TASTI_FUNZIONE = 12;
                    // MAX_TASTI_GENERICI takes SIZE_DATAMESS in all four cases, so it changes only
                    // if that shared value does. MAX_TASTI_FUNZIONE beside it is a fixed 12
                    // everywhere.
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // In the other three cases MAX_NUM_TERMINALI is twice MAX_NUM_TERMINALI_LOGICI
                    // (40 and 20, 100 and 50, 200 and 100). Here the logical count comes from
                    // SIZE_DATAMESS instead, so that ratio is not fixed by this code.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    // MAX_NUM_ZONE_REALI runs 5, 15, 50 and 100 across the cases. In the last two
                    // it equals MAX_NUM_ZONE. No offset uses it, so the zone blocks are sized only
                    // by MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING.
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;
                    // MAX_NUM_USCITE is 48 and MAX_NUM_USCITE_FISSE is 3 in every case, and
                    // neither widens an event block.
                    MAX_NUM_USCITE = 48;
                    // The zone count and the doubling count are added together for the alarm,
                    // exclusion and real-time zone blocks. Terminal tamper reserves only
                    // MAX_NUM_ZONE.
                    MAX_NUM_ZONE = SIZE_DATAMESS;
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // The total event count is set here as a literal. It is not computed from the
                    // offsets below, so it has to be updated by hand if the block widths change.
                    MAX_NUM_EVENTI = 431;
                    // MAX_NUM_TIPI_EVENTO 118, MAX_NUM_EVENTI_LIBERI 79, MAX_NUM_DATI_EVENTI 23
                    // and MAX_NUM_INT_EVENTI 114 are the same in every case. Among the event-table
                    // sizes, only MAX_NUM_EVENTI varies with the model.
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 23;
                    // The keypad count sizes two blocks in the chain, the code-on-keypad block and
                    // the TERMOSTATO_TASTIERA block. It also appears twice in the ID_EVENTO_ sum,
                    // so one keypad more moves the later events by two.
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The proximity count is the width of the RICONOSCIMENTO_CHIAVE_SU_LETTORE
                    // block. In this case and the next it follows SIZE_DATAMESS, while the two
                    // larger models use the literals 20 and 30.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // The expander count is 4 here, then SIZE_DATAMESS, 20 and 40. No offset
                    // depends on it, because the expander tamper and disappearance events take one
                    // slot each whatever the count.
                    MAX_NUM_EXPANDER = 4;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_INT_EVENTI = 114;
                    MAX_NUM_LOGGER = (200 + 300);
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // The programmable count is the width of the PROGRAMMABILE block and so
                    // decides where SUPERTASTO starts. It comes from SIZE_DATAMESS in the first
                    // two models and is 30 and 50 in the larger ones.
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    // The existing note reads this value as 200 - 30 - 5. That is the message area
                    // minus the arming-mode and base groups.
                    MESS_LIBERI = 165;          //165= 200 - 30 -5 
                    // MESS_MODIINS is 30 in every case, the same number as MAX_NUM_MODI_INS,
                    // though neither value is read from the other.
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;           //37= 38 - 1
                    // Every MESS_ value from MESS_LIBERI to MESS_LIBERI2 is identical across the
                    // four cases, and no shared code sets them. A change to one has to be repeated
                    // in each case to keep the models alike.
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    // MESS_CASELLAVOCALE, MESS_BASE2 and MESS_UTENTE are all 0 in every case.
                    MESS_CASELLAVOCALE = 0;
                    // MESS_ZONE stays 100 and MESS_PARTIZIONI stays 15 in every case, whatever
                    // MAX_NUM_ZONE and MAX_NUM_PARTIZIONI are set to. They do not follow the zone
                    // and partition limits.
                    MESS_ZONE = 100;
                    MESS_PARTIZIONI = 15;
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    // MESS_TASTIERE and MESS_PROXI stay 5 even in the cases that allow 15 keypads
                    // or 20 and 30 proximity devices, so these message counts do not track the
                    // device limits.
                    MESS_TASTIERE = 5;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    // The existing note splits 38 as 20 + 5 + 5 + 1 + 7. It ties this free gap to
                    // MAX_NUM_MACRO.
                    MESS_FREE3 = 7;     // 7= 38 - (20 + 5 + 5 + 1)
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // PROGRAM_MODE is 1 in all four cases.
                    PROGRAM_MODE = 1;
                    // The plain limit assignments in this case can be in any order, since none
                    // reads another. The next case sets MAX_NUM_SMARTLINK after the PART_ fields
                    // with the same result. Only the chain below depends on its order.
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;
                    // The partition option bit positions 5, 6 and 7 are the same in every model
                    // case.
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    // MAX_NUM_SENSORI_RICEVITORE is 50 in every case and does not enter the event
                    // chain.
                    MAX_NUM_SENSORI_RICEVITORE = 50;

                    // This starts the event numbering. Each name is the first index of a block
                    // whose width is the limit added on the next line, so the order of these
                    // assignments is the layout itself. Moving or removing a line shifts every
                    // later event.
                    ALLARME_ZONA = 0;
                    // The zone alarm block covers zones plus doubled zones. With 20 + 20, terminal
                    // tamper starts at 40.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Terminal tamper is one block of MAX_NUM_ZONE wide, with no doubled zones.
                    // For example, 40 + 20 gives 60.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // Each partition-wide block starts MAX_NUM_PARTIZIONI after the previous one.
                    // With 5 partitions, the perimeter alarm block starts 5 after the total alarm
                    // block, and partition tamper starts 10 after it.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    // Zone exclusion starts after three partition blocks of alarm total, alarm
                    // perimeter and partition tamper. With 5 partitions, that is 15 slots after
                    // 60, so 75.
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Real-time zones take a full zone-plus-doubling block, as zone alarm and zone
                    // exclusion do. Three blocks in the chain have that width, while terminal
                    // tamper has only the zone count.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // From PARTIZIONE_NON_PRONTA_INS to MANCATO_INS_AREA, fourteen partition-wide
                    // blocks follow one another with nothing else between them.
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Each STAY block sits right after its plain counterpart, both for the arming
                    // request and for the effective arming, so the two always differ by exactly
                    // MAX_NUM_PARTIZIONI.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    // One slot per partition is added here, as for the other partition blocks.
                    // Every event after DISARM_AREA depends on this step.
                    DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    // The reset, exit time, entry time, warning time, overtime, chime and forced
                    // blocks continue the same pattern, each one partition count after the last.
                    RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Counting back, RICONOSCIMENTO_CODICE_UTENTE = 4*MAX_NUM_ZONE +
                    // 3*MAX_NUM_ZONE_DOUBLING + 17*MAX_NUM_PARTIZIONI. With 20 zones, 20 doubled
                    // and 5 partitions, that gives 80 + 60 + 85 = 225.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // The key-recognition block opens one user-code count after the user-code
                    // block.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // Code on keypad gets one slot per keypad, so the reader block begins
                    // MAX_NUM_TASTIERE later. In the Modello10100 case that is 1205 + 15 = 1220.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // Key on reader takes one slot per MAX_NUM_PROXI. In this case and the next
                    // its width follows SIZE_DATAMESS, so every later offset also carries that
                    // value.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // Code on partition and key on partition are two more partition-wide blocks,
                    // the last ones before the phone block.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Failed calls take one slot per phone number, MAX_NUM_TELEFONO = 15, before
                    // the timer block.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // SCENARIO starts after one slot per keypad for TERMOSTATO_TASTIERA, the
                    // second block sized by MAX_NUM_TASTIERE.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE begins one arming-mode count after SCENARIO. Since
                    // MAX_NUM_MODI_INS is 30 in every case, the gap here is always 30.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // From SUPERTASTO on, the block widths are fixed literals: 3 super-keys, 15
                    // panic slots and 4 periodic tests. They do not change with the model.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // The 3 super-key slots match MESS_SUPERTASTI = 3 and the first literal in the
                    // closing 3 + 15 + 4 of the ID_EVENTO_ sum. A change here must be made in
                    // those places too.
                    PANICO = SUPERTASTO + 3;
                    // The panic block is 15 slots wide, the same 15 that closes the ID_EVENTO_ sum
                    // before the final 4.
                    TEST_PERIODICI = PANICO + 15;
                    // After the 4 periodic-test slots, the panel's own tamper, fault and supply
                    // events each take a single slot.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    // Each single-slot event takes the next number from here on. So ANTISTRAPPO is
                    // always ANTIAPERTURA + 1 and MANCANZA_RETE is ANTIAPERTURA + 5.
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;

                    // Tamper of each peripheral class is one shared slot per class, not one slot
                    // per device.
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    // There are six tamper classes, in the order EXPANDER, TASTIERA, LETTORE,
                    // SIRENA, SL_BUS, V_MONITOR. That gives SABOTAGGIO_V_MONITOR = MANCANZA_RETE +
                    // 6.
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    // Disappearance of each peripheral class also takes one slot per class, in the
                    // same order as the tamper group.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    // The disappearance group also has six entries, so SCOMPARSA_V_MONITOR =
                    // SABOTAGGIO_V_MONITOR + 6. Together the two groups take twelve slots after
                    // MANCANZA_RETE.
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // The radio-events group is chained from SCOMPARSA_V_MONITOR here, as in the
                    // other cases.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    // The three wireless entries occupy SCOMPARSA_V_MONITOR + 1 to + 3, with no
                    // video entry between them and the disappearance group in this chain.
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                    // Recognition and the false code and false key events follow the wireless
                    // group, one slot each.
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    // These recognition and false-code entries are single slots. The earlier
                    // RICONOSCIMENTO_ blocks instead take one slot per code, key, keypad or
                    // partition.
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;

                    // The communication and diagnostic events run on one slot each, up to
                    // CREDITO_SCARSO.
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    // The eleven entries from GUASTO_GSM to CREDITO_SCARSO follow each other, so
                    // CREDITO_SCARSO = CHIAVE_FALSA + 11.
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    // Here the periodic-test event has its own field between the phone line fault
                    // and PERDITA_DATARIO. In the ID_EVENTO_ sequence the same position is kept
                    // only by a + 2 step.
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // IDX_ values number event types one by one, independent of the model limits.
                    // Their order follows the block order above, with an extra VIDEO entry after
                    // the V_MONITOR entries in both the tamper and disappearance groups.
                    IDX_ALLARME_ZONA = 0;
                    // IDX_SABOTAGGIO_TERMINALE is 1 whatever MAX_NUM_ZONE is, while
                    // SABOTAGGIO_TERMINALE above jumps a whole zone block. The IDX_ list gives
                    // each block or single event one number, independent of the model.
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
                    // Counting from IDX_ALLARME_ZONA = 0, IDX_DISARM_AREA comes out as 12, after
                    // the five zone and partition alarm entries, the two zone entries and the five
                    // arming entries.
                    IDX_DISARM_AREA = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                    IDX_RESET_PARTIZIONE = IDX_DISARM_AREA + 1;
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                    IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                    // IDX_FORZINS_PARTIZIONE gets 19. That is the position FORZATURA_PARTIZIONE
                    // holds in the block chain, so the two lists stay in step here despite the
                    // different name.
                    IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;
                    IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;
                    // IDX_RICONOSCIMENTO_CODICE_UTENTE is 21, right after IDX_MANCATO_INS_AREA at
                    // 20.
                    IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                    IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                    // IDX_TIMER is 28 and IDX_PROGRAMMABILE is 31, so the type numbers keep
                    // advancing by one even where the block chain jumps by a whole timer or
                    // programmable count.
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                    IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
                    IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
                    IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
                    IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
                    IDX_PANICO = IDX_SUPERTASTO + 1;
                    IDX_TEST_PERIODICI = IDX_PANICO + 1;
                    // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA is 35, after the 3 super-key, panic and
                    // periodic-test entries have each taken a single index.
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                    IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                    // IDX_MANCANZA_RETE is 40, and the six tamper classes that follow take 41 to
                    // 46.
                    IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                    IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                    IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                    IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                    IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;
                    IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
                    // IDX_SABOTAGGIO_V_MONITOR is 46. Up to here the IDX_ order and the
                    // block-chain order match entry for entry.
                    IDX_SABOTAGGIO_V_MONITOR = IDX_SAB_SL_BUS + 1;
                    // This video tamper index has no matching block in the offset chain of this
                    // case, but it still takes one position.
                    IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;

                    // IDX_SCOMPARSA_EXPANDER is 48, because the video tamper entry took 47.
                    IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                    // This video disappearance index also takes one position, so every later IDX_
                    // value is one higher than a count of the chain above would suggest.
                    IDX_SCOMPARSA_VIDEO = IDX_SCOMPARSA_V_MONITOR + 1;

                    // IDX_OSCURAMENTO_RADIO is 55, after the six disappearance entries at 48 to 53
                    // and the video disappearance entry at 54.
                    IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_VIDEO + 1;
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                    IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;

                    // IDX_RICONOSCIMENTO is 58, and the false code and false key entries take 59
                    // and 60.
                    IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                    IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                    IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                    IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
                    IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;
                    // IDX_EVENTO_TEST_PERIODICO gets its own number, 63. The ID_EVENTO_ sequence
                    // keeps the matching position only through the + 2 step and has no field for
                    // it.
                    IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                    IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                    IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                    IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                    IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                    IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                    // The sequential run ends with IDX_CREDITO_SCARSO at 71, which leaves 72 to 98
                    // unassigned below the fixed IDX_CONN_GPRS_PERSA.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;


                    // The lost GPRS connection index is fixed at 99, outside the sequential IDX_
                    // run that ends at IDX_CREDITO_SCARSO.
                    IDX_CONN_GPRS_PERSA = 99;

                    // These are option positions for the event combiner and are not offsets. They
                    // are the same in all four models.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    // EVENTO_PRIORITARIO is 3, next to the automatic combiner position 2.
                    EVENTO_PRIORITARIO = 3;
                    // The five combiner positions 0, 1, 2, 3 and 15 are all distinct. The options
                    // below use 11 to 14 and SIZE_DATAMESS, so a new position needs a number none
                    // of these already takes.
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // The loggable option takes SIZE_DATAMESS, while the following options use the
                    // fixed positions 11 to 14.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    // The loggable-off, periodic, silent and phone-queue-reset options take the
                    // consecutive positions 11, 12, 13 and 14 in every case.
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // These are the start and end command codes for proximity-reader address
                    // programming. They are the same in every model.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // C# does not allow one non-empty case to fall into the next, so each case
                    // ends in break, and the method then continues with the common assignments
                    // after the switch.
                    break;
                // This model uses literal zone counts of 20 + 20. That puts SABOTAGGIO_TERMINALE
                // at 40 and ALLARME_PARTIZIONE_INS_TOTALE at 60.
                case (int)VERS.Modello515:
                    // Message count and flash size repeat the first case exactly. This model
                    // differs mainly in its literal zone, terminal and expander limits.
                    MAX_NUM_MESSAGGI = (200 + 300);
                    SIZE_DATA_FLASH = 66 * 65536;
                    MAX_NUM_TIPI_TELEFONICI = (5 + 8);
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Four output masks here, against 3 in the first case.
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
                    // The timer count still comes from SIZE_DATAMESS. Offsets from
                    // TERMOSTATO_TASTIERA on therefore cannot be written as fixed numbers for this
                    // model from this code alone.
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
                    MAX_NUM_CODICI = 30;
                    // This model stores one more data byte per user code, 55, than TALMENEX_SMART24
                    // does with 54.
                    MAX_NUM_DATI_CODICI = 55;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // This model has 40 terminals, 20 logical and 70 physical, against 20,
                    // SIZE_DATAMESS and 40 in TALMENEX_SMART24.
                    MAX_NUM_TERMINALI = 40;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 20;
                    MAX_NUM_ZONE_REALI = 15;
                    MAX_NUM_TERMINALI_FISICI = 70;
                    MAX_NUM_USCITE = 48;
                    // Both zone limits are literals here, so every offset up to
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE works out to a fixed number for this model.
                    MAX_NUM_ZONE = 20;
                    MAX_NUM_ZONE_DOUBLING = 20;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // The event total is a literal, 501, and has to be updated by hand alongside
                    // the block widths.
                    MAX_NUM_EVENTI = 501;
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 23;
                    // Five keypads here, as in the first case. Both keypad-sized blocks are 5
                    // slots wide.
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The proximity count follows SIZE_DATAMESS, so the chain stops being fully
                    // literal right after the key-on-reader block.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // The expander count comes from SIZE_DATAMESS here, not the literal 4 used by
                    // TALMENEX_SMART24.
                    MAX_NUM_EXPANDER = SIZE_DATAMESS;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_INT_EVENTI = 114;
                    MAX_NUM_LOGGER = (200 + 300);
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // The programmable block width also follows SIZE_DATAMESS, as in the first
                    // case.
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    MESS_LIBERI = 165;          //165= 200 - 30 -5 
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;           //37= 38 - 1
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
                    MESS_FREE3 = 7;     // 7= 38 - (20 + 5 + 5 + 1)
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    PROGRAM_MODE = 1;
                    // The partition option positions 5, 6 and 7 are the same as in the first case.
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    // These three limits are set after the PART_ fields here and before them in
                    // the first case. Since none reads another, the order changes nothing.
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    // This uses the same block layout as the first case. Only the limits assigned
                    // above change the offsets.
                    ALLARME_ZONA = 0;
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    // ESCLUSIONE_ZONA comes out as 70 + 5 = 75 with these limits.
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TEMPOREALE_ZONA = 75 + 20 + 20 = 115.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // PARTIZIONE_NON_PRONTA_INS = 115 + 40 = 155, the last zone-sized step in the
                    // chain.
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // RICHIESTA_INS_PARTIZIONE = 155 + 5 = 160, and each following partition block
                    // adds another 5.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    // DISARM_AREA = 180, after the four 5-slot arming blocks at 160, 165, 170 and
                    // 175.
                    DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // MANCATO_INS_AREA = 220, the last of the fourteen consecutive partition
                    // blocks.
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // RICONOSCIMENTO_CODICE_UTENTE = 225 for this model.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // With 30 codes, the key-recognition block starts at 225 + 30 = 255.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // With 50 keys, the keypad-code block starts at 255 + 50 = 305.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // Five keypads put the key-on-reader block at 310.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // From here the offsets add MAX_NUM_PROXI, so their values depend on
                    // SIZE_DATAMESS in this model.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TIMER is TELEFONATA_FALLITA + 15, the fixed phone count.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // SUPERTASTO adds the programmable count, which here is SIZE_DATAMESS.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4, with the same fixed
                    // widths as in the first case.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;

                    // The tamper classes again take one slot each after MANCANZA_RETE.
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    // The disappearance group again follows right after SABOTAGGIO_V_MONITOR, with
                    // no video slot between them.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // Here too the radio group is chained from SCOMPARSA_V_MONITOR.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                    // Recognition and the false code and key entries keep one slot each, as in the
                    // first case.
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;

                    // GSM fault opens the last run of single slots, which ends at CREDITO_SCARSO =
                    // CHIAVE_FALSA + 11.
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
                    // CREDITO_SCARSO closes this case's block chain.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // The IDX_ list is the same for every model, because it depends only on the
                    // order of these lines and not on any limit.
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
                    // IDX_SABOTAGGIO_VIDEO is 47 here as in every case.
                    IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;

                    IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                    // IDX_SCOMPARSA_VIDEO is 54, so the wireless entries again start at 55.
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
                    // IDX_CREDITO_SCARSO is again 71.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;


                    // The 99 is written as a literal in each case and is not derived from the run
                    // above.
                    IDX_CONN_GPRS_PERSA = 99;


                    // The combiner positions are the same literals as in the first case.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // The loggable option again takes SIZE_DATAMESS, with 11 to 14 for the other
                    // options.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // The proximity programming command pair is unchanged from the first case.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // The break ends this model's assignments, and control moves on to the common
                    // region.
                    break;
                // In this model the partition and keypad counts come from SIZE_DATAMESS. Every
                // partition-wide block therefore has that width.
                case (int)VERS.Modello1050:
                    // Message count and flash size stay as in the smaller models. The logger,
                    // keys, codes and zones below grow.
                    MAX_NUM_MESSAGGI = (200 + 300);
                    SIZE_DATA_FLASH = 66 * 65536;
                    MAX_NUM_TIPI_TELEFONICI = (5 + 8);
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Eight output masks in this model.
                    MAX_NUM_MASK_USCITE = 8;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 80;
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // The timer count follows SIZE_DATAMESS here, as in the first two models.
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
                    // Each arming mode has 8 data entries here, against 5 in the first two models.
                    MAX_NUM_DATI_MODI_INS = 8;
                    MAX_NUM_MACRO = 38;
                    // This model has 100 keys and 50 user codes. The key-recognition block starts
                    // 50 slots after the user-code block.
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 50;
                    // Per-code data is 59 here.
                    MAX_NUM_DATI_CODICI = 59;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // One hundred terminals, twice the 50 logical terminals set two lines below.
                    MAX_NUM_TERMINALI = 100;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 50;
                    MAX_NUM_TERMINALI_FISICI = 130;
                    MAX_NUM_ZONE_REALI = 50;
                    MAX_NUM_USCITE = 48;
                    // This model has 50 zones plus 50 doubled zones, so terminal tamper starts at
                    // 100 and partition alarm starts at 150.
                    MAX_NUM_ZONE = 50;
                    MAX_NUM_ZONE_DOUBLING = 50;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // The event total is a literal, 916, and is not computed from the chain below.
                    MAX_NUM_EVENTI = 916;
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 23;
                    // The keypad count follows SIZE_DATAMESS here. Both the keypad-code block and
                    // the TERMOSTATO_TASTIERA block take that width.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The proximity count is the literal 20 here, where the first two models use
                    // SIZE_DATAMESS.
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // Twenty expanders. As in every case, this does not widen any event block.
                    MAX_NUM_EXPANDER = 20;
                    // Sirens and video sensors take SIZE_DATAMESS in all four cases.
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_INT_EVENTI = 114;
                    // The logger here holds 1000 entries, unlike the 200 + 300 used by the first
                    // two models.
                    MAX_NUM_LOGGER = 1000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // This model has 30 programmables, so SUPERTASTO starts 30 slots after
                    // PROGRAMMABILE.
                    MAX_NUM_PROGRAMMABILE = 30;
                    MESS_LIBERI = 165;          //165= 200 - 30 -5 
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;           //37= 38 - 1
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
                    MESS_FREE3 = 7;     // 7= 38 - (20 + 5 + 5 + 1)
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

                    ALLARME_ZONA = 0;
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // With partitions from SIZE_DATAMESS, every offset from here on depends on
                    // that value. Only SABOTAGGIO_TERMINALE and ALLARME_PARTIZIONE_INS_TOTALE are
                    // fixed numbers for this model.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Each of the two zone blocks here spans 50 + 50 = 100 slots.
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
                    // The code-recognition block starts at 350 + 17 * MAX_NUM_PARTIZIONI, since
                    // the zone terms give 4*50 + 3*50 = 350.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // The keypad-code block starts 100 slots after the key-recognition block, one
                    // per key.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // The code-on-partition block starts 20 slots after the key-on-reader block,
                    // one per proximity device.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // TERMOSTATO_TASTIERA adds the timer count, which here is SIZE_DATAMESS.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // The super-key, panic and periodic-test widths stay 3, 15 and 4 in this model
                    // as well.
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    // The panel's own tamper, fault and supply events again take one slot each.
                    MANCANZA_RETE = BATTERIA_INEFF + 1;

                    // Tamper slots per class follow MANCANZA_RETE, six in all.
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    // Disappearance slots follow the tamper group, six in all.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // In this case the radio group follows SCOMPARSA_V_MONITOR. Its offsets
                    // therefore sit one step later than a chain based on SCO_SL_BUS.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                    // Recognition and false code and key, one slot each.
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;

                    // The final run of single slots ends at CREDITO_SCARSO.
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
                    // CREDITO_SCARSO closes this case's chain.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // The IDX_ numbering is repeated unchanged from the other cases.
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
                    // IDX_SABOTAGGIO_VIDEO is 47.
                    IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;

                    IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                    // IDX_SCOMPARSA_VIDEO is 54.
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
                    // IDX_CREDITO_SCARSO is 71 again.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;


                    // The same fixed 99 as in the other cases.
                    IDX_CONN_GPRS_PERSA = 99;


                    // The combiner positions do not change with this model.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // The option positions do not change with this model.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // The command pair does not change with this model.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // The break leads on to the common assignments after the switch.
                    break;
                // This is the largest model: 100 zones, 100 doubled zones, 15 partitions, 100
                // codes and 150 keys. The offsets grow accordingly. For example, ESCLUSIONE_ZONA =
                // 200 + 100 + 3*15 = 345.
                case (int)VERS.Modello10100:
                    // Every limit that sizes an event block is a literal in this model, so the
                    // whole chain below works out to fixed numbers.
                    MAX_NUM_MESSAGGI = (200 + 300);
                    SIZE_DATA_FLASH = 66 * 65536;
                    MAX_NUM_TIPI_TELEFONICI = (5 + 8);
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Fourteen output masks, the highest of the four cases.
                    MAX_NUM_MASK_USCITE = 14;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 80;
                    // Fifteen partitions as a literal, unlike Modello1050, so all nineteen
                    // partition blocks are 15 wide.
                    MAX_NUM_PARTIZIONI = 15;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // This is the only case with a literal timer count. The TERMOSTATO_TASTIERA
                    // block starts 20 after TIMER.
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
                    // The data count per arming mode comes from SIZE_DATAMESS here, against 5 or 8
                    // in the other models.
                    MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                    MAX_NUM_MACRO = 38;
                    // With 150 keys and 100 codes, the key and code recognition blocks are the
                    // widest in the chain.
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 100;
                    MAX_NUM_DATI_CODICI = 65;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Two hundred terminals, twice the 100 logical terminals.
                    MAX_NUM_TERMINALI = 200;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 100;
                    MAX_NUM_TERMINALI_FISICI = 240;
                    // The real-zone count equals MAX_NUM_ZONE in this model.
                    MAX_NUM_ZONE_REALI = 100;
                    MAX_NUM_USCITE = 48;
                    MAX_NUM_ZONE = 100;
                    MAX_NUM_ZONE_DOUBLING = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // The event total is a literal, 1511, and is not derived from the chain.
                    MAX_NUM_EVENTI = 1511;
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 23;
                    // Fifteen keypads, so both keypad-sized blocks are 15 wide.
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Thirty proximity devices make the key-on-reader block 30 wide.
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // Forty expanders, still with one tamper and one disappearance slot.
                    MAX_NUM_EXPANDER = 40;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_INT_EVENTI = 114;
                    // The logger holds 1000 entries, as in Modello1050.
                    MAX_NUM_LOGGER = 1000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Fifty programmables, so SUPERTASTO starts 50 after PROGRAMMABILE.
                    MAX_NUM_PROGRAMMABILE = 50;
                    MESS_LIBERI = 165;          //165= 200 - 30 -5 
                    MESS_MODIINS = 30;
                    MESS_MACRO = 37;           //37= 38 - 1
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
                    MESS_FREE3 = 7;     // 7= 38 - (20 + 5 + 5 + 1)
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

                    ALLARME_ZONA = 0;
                    // With 100 + 100 zones, terminal tamper starts at 200 and partition alarm
                    // starts at 300.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // ALLARME_PARTIZIONE_INS_PERIMETRALE = 300 + 15 = 315.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    // SABOTAGGIO_PARTIZIONE = 315 + 15 = 330.
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TEMPOREALE_ZONA = 345 + 200 = 545. PARTIZIONE_NON_PRONTA_INS then starts at
                    // 745.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // RICHIESTA_INS_PARTIZIONE = 745 + 15 = 760.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    // DISARM_AREA = 820, four 15-slot blocks after 760.
                    DISARM_AREA = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // MANCATO_INS_AREA = 940.
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // RICONOSCIMENTO_CODICE_UTENTE = 955, that is 4*100 + 3*100 + 17*15.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // RICONOSCIMENTO_CHIAVE_VALIDA = 955 + 100 = 1055.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA = 1055 + 150 = 1205.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // RICONOSCIMENTO_CODICE_SU_PARTIZIONE = 1220 + 30 = 1250.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = 1265.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TELEFONATA_FALLITA = 1280.
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TIMER = 1280 + 15 = 1295.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // TERMOSTATO_TASTIERA = 1295 + 20 = 1315.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // SCENARIO = 1315 + 15 = 1330.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 1330 + 30 = 1360.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // SUPERTASTO = 1360 + 50 = 1410.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // PANICO = 1413.
                    PANICO = SUPERTASTO + 3;
                    // TEST_PERIODICI = 1428.
                    TEST_PERIODICI = PANICO + 15;
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA = 1432, the same value the ID_EVENTO_ sum
                    // after the switch gives for these limits.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    // MANCANZA_RETE = 1437.
                    MANCANZA_RETE = BATTERIA_INEFF + 1;

                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    // SABOTAGGIO_V_MONITOR = 1443, and ID_EVENTO_SABOTAGGIO_V_MONITOR comes out at
                    // 1443 too.
                    SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;

                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    // SCOMPARSA_V_MONITOR = 1449.
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;

                    // Here the radio group is again chained from SCOMPARSA_V_MONITOR.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    // SCOMPARSA_ZONA_WIRELESS = 1452.
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    // CHIAVE_FALSA = 1455.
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
                    // CREDITO_SCARSO = 1466 in this model.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // The same model-independent IDX_ numbering again.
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
                    // IDX_SABOTAGGIO_VIDEO is 47.
                    IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;

                    IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
                    // IDX_SCOMPARSA_VIDEO is 54.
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
                    // IDX_CREDITO_SCARSO is 71.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;


                    // The fixed 99 once more.
                    IDX_CONN_GPRS_PERSA = 99;


                    // The same combiner positions.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // The same option positions.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // The same proximity command pair.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // The last case's break. With no default branch, any other TipoCentrale skips
                    // straight to the common region.
                    break;
            }
            #endregion 1Â°

            #region 2Â°
            //definizioni e macchine comuni a tutte le centrali
            CODICI_OPZ_UTENTE_PRIMARIO = 7;

            //chiamate zone attive parzializzate fatte da sirenette o da lettori prossimitÃ 
            CODICI_OPZ_FILTRO_CON_AREE = 0;

            //ABILITAZIONE MENU` DI TESTO SU TASTIERA LCD
            //SUL DISPLAY COMPARE UN TESTO CORRISPODENTE ALL'AZIONE FORZATA
            CODICI_OPZ_MENU_TESTO = 1;

            //accesso menu utente BS200
            CODICI_OPZ_MENU_UTENTE = 2;

            //guarda se bisogna dire il testo del tasto funzione o no
            //abilita voice lcd
            CODICI_OPZ_VOICE_ON = 3;

            //accesso controlli remoti da telefono
            CODICI_OPZ_REMOTO = 4;

            //chiama macchina programmazione di orologeria
            CODICI_OPZ_RONDA = 5;

            //cancella disinserimenti di default agli inserimenti
            CODICI_OPZ_FISSO = 6;

            // These two limits are set for every model after the switch, so no case can override
            // them.
            MAX_NUM_TEMPORIZZATORI = 40;
            // MAX_NUM_CHIAVI_BS100_BS200 is separate from MAX_NUM_CHIAVI. It stays 100 even when
            // the case has set 150 keys.
            MAX_NUM_CHIAVI_BS100_BS200 = 100;
            #endregion 2Â°
            #region 3Â°

            // This is computed again from the limits, with no reference to the
            // SABOTAGGIO_CENTRALE_ANTIAPERTURA chain of the case. Editing a block width in a case
            // does not update this sum, so both must be changed together. With TALMENEX_PREVEDO_XL:
            // zone terms 4*100 + 3*100 = 700, partition terms 19*15 = 285, and the others
            // 100+150+15+30+15+20+15+30+50+3+15+4 = 447, for a total of 1432.
            ID_EVENTO_SABOTAGGIO_CENTRALE_ANTIAPERTURA = MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING +
                                                         MAX_NUM_ZONE + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING +
                                                         MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                         MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                        MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE +
                                                        MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                                                        MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS +
                                                        MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE +
                                                        3 + 15 + 4;
            // From here each ID_EVENTO_ takes one slot after the previous one. Inserting a new
            // event shifts every later ID.
            ID_EVENTO_SABOTAGGIO_CENTRALE_ANTISTRAPPO = ID_EVENTO_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
            // With the Modello10100 limits the start is 1432, so ANTISTRAPPO is 1433, and the two
            // fuse faults are 1434 and 1435.
            ID_EVENTO_GUASTO_FUSIBILE_ZONE = ID_EVENTO_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
            ID_EVENTO_GUASTO_FUSIBILE_IBUS = ID_EVENTO_GUASTO_FUSIBILE_ZONE + 1;
            ID_EVENTO_BATTERIA_INEFF = ID_EVENTO_GUASTO_FUSIBILE_IBUS + 1;
            // ID_EVENTO_MANCANZA_RETE = 1437 with those limits, the same as MANCANZA_RETE in that
            // case.
            ID_EVENTO_MANCANZA_RETE = ID_EVENTO_BATTERIA_INEFF + 1;

            // The six tamper IDs run from 1438 to 1443 with the Modello10100 limits.
            ID_EVENTO_SABOTAGGIO_EXPANDER = ID_EVENTO_MANCANZA_RETE + 1;
            ID_EVENTO_SABOTAGGIO_TASTIERA = ID_EVENTO_SABOTAGGIO_EXPANDER + 1;
            ID_EVENTO_SABOTAGGIO_LETTORE = ID_EVENTO_SABOTAGGIO_TASTIERA + 1;
            ID_EVENTO_SABOTAGGIO_SIRENA = ID_EVENTO_SABOTAGGIO_LETTORE + 1;
            ID_EVENTO_SAB_SL_BUS = ID_EVENTO_SABOTAGGIO_SIRENA + 1;
            ID_EVENTO_SABOTAGGIO_V_MONITOR = ID_EVENTO_SAB_SL_BUS + 1;
            // Video tamper has its own ID here, as it does in the IDX_ list.
            ID_EVENTO_SABOTAGGIO_VIDEO = ID_EVENTO_SABOTAGGIO_V_MONITOR + 1;

            // After the video tamper ID, the disappearance IDs start at 1445 with the Modello10100
            // limits. SCOMPARSA_EXPANDER in that case's chain is 1444, so from here the two
            // numberings differ by one.
            ID_EVENTO_SCOMPARSA_EXPANDER = ID_EVENTO_SABOTAGGIO_VIDEO + 1;
            ID_EVENTO_SCOMPARSA_TASTIERA = ID_EVENTO_SCOMPARSA_EXPANDER + 1;
            ID_EVENTO_SCOMPARSA_LETTORE = ID_EVENTO_SCOMPARSA_TASTIERA + 1;
            ID_EVENTO_SCOMPARSA_SIRENA = ID_EVENTO_SCOMPARSA_LETTORE + 1;
            ID_EVENTO_SCO_SL_BUS = ID_EVENTO_SCOMPARSA_SIRENA + 1;
            // ID_EVENTO_SCOMPARSA_V_MONITOR is 1450 with those limits, and the video disappearance
            // ID takes 1451.
            ID_EVENTO_SCOMPARSA_V_MONITOR = ID_EVENTO_SCO_SL_BUS + 1;
            // Video disappearance also takes one slot, so the radio-event IDs begin after it.
            ID_EVENTO_SCOMPARSA_VIDEO = ID_EVENTO_SCOMPARSA_V_MONITOR + 1;

            // The radio IDs start at 1452, two above OSCURAMENTO_RADIO in the per-model chain,
            // because of the two video slots.
            ID_EVENTO_OSCURAMENTO_RADIO = ID_EVENTO_SCOMPARSA_VIDEO + 1;
            ID_EVENTO_BATTERIA_BASSA_ZONA_WIRELESS = ID_EVENTO_OSCURAMENTO_RADIO + 1;
            ID_EVENTO_SCOMPARSA_ZONA_WIRELESS = ID_EVENTO_BATTERIA_BASSA_ZONA_WIRELESS + 1;

            // Recognition, false code, false key and the GSM and line faults take 1455 to 1459
            // with the Modello10100 limits.
            ID_EVENTO_RICONOSCIMENTO = ID_EVENTO_SCOMPARSA_ZONA_WIRELESS + 1;
            ID_EVENTO_CODICE_FALSO = ID_EVENTO_RICONOSCIMENTO + 1;
            ID_EVENTO_CHIAVE_FALSA = ID_EVENTO_CODICE_FALSO + 1;
            ID_EVENTO_GUASTO_GSM = ID_EVENTO_CHIAVE_FALSA + 1;
            ID_EVENTO_GUASTO_LINEA_TELEFONICA = ID_EVENTO_GUASTO_GSM + 1;
            // The periodic test event keeps its slot between the telephone line fault and the
            // clock loss, so PERDITA_DATARIO sits two after GUASTO_LINEA_TELEFONICA.
            ID_EVENTO_PERDITA_DATARIO = ID_EVENTO_GUASTO_LINEA_TELEFONICA + 2;
            // PERDITA_DATARIO is 1461, so the logger ID is 1462 and the in-progress call ID 1465.
            ID_EVENTO_LOGGER_70 = ID_EVENTO_PERDITA_DATARIO + 1;
            ID_EVENTO_TELEFONATA_OK = ID_EVENTO_LOGGER_70 + 1;
            ID_EVENTO_INGRESSO_IN_PROGRAMMAZIONE = ID_EVENTO_TELEFONATA_OK + 1;
            ID_EVENTO_TELEFONATA_IN_CORSO = ID_EVENTO_INGRESSO_IN_PROGRAMMAZIONE + 1;
            ID_EVENTO_FALLITO_SMS = ID_EVENTO_TELEFONATA_IN_CORSO + 1;
            ID_EVENTO_MALFUNZIONAMENTO_USCITA = ID_EVENTO_FALLITO_SMS + 1;
            // ID_EVENTO_CREDITO_SCARSO is 1468 with those limits, two above CREDITO_SCARSO in the
            // case chain.
            ID_EVENTO_CREDITO_SCARSO = ID_EVENTO_MALFUNZIONAMENTO_USCITA + 1;
            // Date and time change and the supply-unit diagnostics extend the sequence past
            // CREDITO_SCARSO. They have no counterpart in the per-model chain.
            ID_EVENTO_CAMB_DATA_ORA = ID_EVENTO_CREDITO_SCARSO + 1;
            // The battery and supply diagnostics take single slots, 1470 to 1475 with the
            // Modello10100 limits.
            ID_EVENTO_RES_INT_BATTERIA = ID_EVENTO_CAMB_DATA_ORA + 1;
            ID_EVENTO_CORTO_CIRC_BATTERIA = ID_EVENTO_RES_INT_BATTERIA + 1;
            ID_EVENTO_DISCONNESSIONE_BATTERIA = ID_EVENTO_CORTO_CIRC_BATTERIA + 1;
            ID_EVENTO_SOVRACCARICO_ALIM = ID_EVENTO_DISCONNESSIONE_BATTERIA + 1;
            ID_EVENTO_SOVRATEMP_ALIM = ID_EVENTO_SOVRACCARICO_ALIM + 1;
            // ID_EVENTO_DIFETTO_TERRA is 1475 with those limits, the last single diagnostic before
            // the four-ID groups.
            ID_EVENTO_DIFETTO_TERRA = ID_EVENTO_SOVRATEMP_ALIM + 1;
            // Over-voltage, low voltage, short circuit and overload each cover three outputs and
            // the bus, in that order. Each kind takes four consecutive IDs.
            ID_EVENTO_SOVRATENSIONE_USCI1 = ID_EVENTO_DIFETTO_TERRA + 1;
            // The over-voltage IDs are 1476 to 1479, and low voltage follows at 1480.
            ID_EVENTO_SOVRATENSIONE_USCI2 = ID_EVENTO_SOVRATENSIONE_USCI1 + 1;
            ID_EVENTO_SOVRATENSIONE_USCI3 = ID_EVENTO_SOVRATENSIONE_USCI2 + 1;
            ID_EVENTO_SOVRATENSIONE_BUS = ID_EVENTO_SOVRATENSIONE_USCI3 + 1;
            ID_EVENTO_TENSIONEBASSA_USCI1 = ID_EVENTO_SOVRATENSIONE_BUS + 1;
            ID_EVENTO_TENSIONEBASSA_USCI2 = ID_EVENTO_TENSIONEBASSA_USCI1 + 1;
            ID_EVENTO_TENSIONEBASSA_USCI3 = ID_EVENTO_TENSIONEBASSA_USCI2 + 1;
            ID_EVENTO_TENSIONEBASSA_BUS = ID_EVENTO_TENSIONEBASSA_USCI3 + 1;
            // The short-circuit IDs start at 1484, four after the low-voltage group.
            ID_EVENTO_CORTOCIRCUITO_USCI1 = ID_EVENTO_TENSIONEBASSA_BUS + 1;
            ID_EVENTO_CORTOCIRCUITO_USCI2 = ID_EVENTO_CORTOCIRCUITO_USCI1 + 1;
            ID_EVENTO_CORTOCIRCUITO_USCI3 = ID_EVENTO_CORTOCIRCUITO_USCI2 + 1;
            ID_EVENTO_CORTOCIRCUITO_BUS = ID_EVENTO_CORTOCIRCUITO_USCI3 + 1;
            // The overload IDs are 1488 to 1491, so ID_EVENTO_MANCATA_COM_ALIMENTATORE is 1492.
            ID_EVENTO_SOVRACCARICO_USCI1 = ID_EVENTO_CORTOCIRCUITO_BUS + 1;
            ID_EVENTO_SOVRACCARICO_USCI2 = ID_EVENTO_SOVRACCARICO_USCI1 + 1;
            ID_EVENTO_SOVRACCARICO_USCI3 = ID_EVENTO_SOVRACCARICO_USCI2 + 1;
            ID_EVENTO_SOVRACCARICO_BUS = ID_EVENTO_SOVRACCARICO_USCI3 + 1;
            ID_EVENTO_MANCATA_COM_ALIMENTATORE = ID_EVENTO_SOVRACCARICO_BUS + 1;
            // Only calls 1 and 15 get an in-progress ID, one slot each.
            ID_EVENTO_TELEFONATA_1_INCORSO = ID_EVENTO_MANCATA_COM_ALIMENTATORE + 1;
            // ID_EVENTO_TELEFONATA_15_INCORSO is 1494 with those limits, right after call 1 at
            // 1493.
            ID_EVENTO_TELEFONATA_15_INCORSO = ID_EVENTO_TELEFONATA_1_INCORSO + 1;
            // The IP2RX sync ID is 1495.
            ID_EVENTO_SINCRONISMO_IP2RX = ID_EVENTO_TELEFONATA_15_INCORSO + 1;
            // The lost IP connection ID is 1496. The lost GPRS and SIA polling IDs then take 1497
            // and 1498, the last numbers this method assigns.
            ID_EVENTO_CONNESSIONE_IP_PERSA = ID_EVENTO_SINCRONISMO_IP2RX + 1;
            // The lost GPRS connection takes its place in the sequence here, while
            // IDX_CONN_GPRS_PERSA stays fixed at 99.
            ID_EVENTO_CONNESSIONE_GPRS_PERSA = ID_EVENTO_CONNESSIONE_IP_PERSA + 1;
            //Evento SIA
            ID_EVENTO_SIA_POLLING_FAIL = ID_EVENTO_CONNESSIONE_GPRS_PERSA + 1;
            #endregion 3Â°
        }
    }
}
