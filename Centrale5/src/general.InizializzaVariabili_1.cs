/*
 * Configures the static capacity table of general for one of four panel models, chosen by a byte
 * code. Each switch case writes the same long list of limits. It then uses those limits to lay out
 * a flat counter space as back-to-back blocks, numbers the 52 counter kinds, and fixes the event
 * option and serial command values. A few code options and two limits are written after the
 * switch, for every model. Several limits and one event option are copied from SIZE_DATAMESS,
 * which this method reads but never writes, so the value it holds on entry shapes the whole
 * layout.
 */
using System.Windows.Forms;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using System.Diagnostics.Eventing.Reader;
using Infragistics.Win.UltraWinDataSource;



namespace Centrale5
{
    public partial class general
    {

        /// <summary>
        /// Sets the static capacity limits for panel model TipoCentrale, then derives the counter
        /// offsets, counter indexes, event option values and serial command codes from those
        /// limits. All targets are static fields of general, so the latest call decides the values
        /// every later caller sees. A TipoCentrale outside 0 to 3 matches no case: the switch
        /// changes nothing and the fields keep whatever an earlier call left. Only the CODICI_OPZ_
        /// values and the two limits after the switch are then reset. Firmware is not read anywhere
        /// in the body shown.
        /// </summary>
        public static void InizializzaVariabili_1(byte TipoCentrale, string Firmware)
        {
            // Each case is a complete, self-contained block. Every case writes the same set of
            // fields in the same order. A field added to one model has to be added to all four, or
            // a model switch will leave a stale value from the previous model behind.
            switch (TipoCentrale)
            {
                // Model 3 has the fewest resources. Several of its limits, including MAX_NUM_ZONE,
                // MAX_NUM_ZONE_DOUBLING, MAX_NUM_TERMINALI_LOGICI and MAX_NUM_TIMERS, come from
                // SIZE_DATAMESS. Its counter offsets therefore move with that field and can't be
                // worked out from the literals here.
                case 3:
                    {
                        // The message and flash sizes are the same in all four models. Only the
                        // zone, area, code, key, keypad, reader, expander and event limits differ
                        // between cases.
                        MAX_NUM_MESSAGGI = 400;
                        // SIZE_DATA_FLASH gets the same literal in all four cases. No offset or
                        // index in this method is derived from it, so changing it here touches
                        // nothing else the method computes.
                        SIZE_DATA_FLASH = 4325360;

                        // The phone type, arming type, output mask, zone type and balancing counts
                        // have no part in the counter sums below. Changing one of them moves no
                        // offset, but it has to be changed in every case that should see it.
                        MAX_NUM_TIPI_TELEFONICI = 8;
                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        MAX_NUM_MASK_USCITE = 3;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;
                        // The row and column limits, 16 and 20, carry the same literals in every
                        // model, and nothing else in this method depends on them.
                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 50;
                        // MAX_NUM_PARTIZIONI is the width of sixteen counter blocks below, more
                        // than any other limit. On this model it is 5, so 80 area slots go into
                        // the counter space. Raising it by one would push the final counter offset
                        // up by 16.
                        MAX_NUM_PARTIZIONI = 5;
                        // The area record width stays at 6 in every model, while the area count
                        // itself varies. No offset here reads the record width.
                        MAX_NUM_DATI_PARTIZIONI = 6;
                        // SIZE_DATAMESS must already hold its final value before this switch runs.
                        // It is read here and later added into TIMER, SUPERTASTO and other
                        // offsets, so changing it shifts every counter offset that follows.
                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        // The timer record width, 68, is shared by all four models. Only the timer
                        // count feeds the layout, as the width of the block that starts at TIMER.
                        MAX_NUM_DATI_TIMERS = 68;
                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 8;
                        // MAX_NUM_TELEFONO is the width of the failed-call block, so TIMER always
                        // sits exactly that many slots after TELEFONATA_FALLITA. It is copied from
                        // SIZE_DATAMESS in every case, which gives that gap the same size on every
                        // model.
                        MAX_NUM_TELEFONO = SIZE_DATAMESS;
                        // The phone record width and digit count are fixed literals shared by
                        // every model.
                        MAX_NUM_DATI_TELEFONO = 29;
                        MAX_NUM_CIFRE_TELEFONO = 20;
                        // Exceptions and days of the week are 5 and 7 in every case, and neither
                        // enters the offset sums.
                        MAX_NUM_EXCEPTIONS = 5;
                        MAX_NUM_DAYSOFWEEK = 7;
                        // MAX_NUM_MODI_INS is 30 on every model and matches MESS_MODIINS. Only the
                        // record width MAX_NUM_DATI_MODI_INS changes between models.
                        MAX_NUM_MODI_INS = 30;
                        MAX_NUM_DATI_MODI_INS = 4;
                        // The macro count of 36 matches MESS_MACRO in every case. It takes no part
                        // in the counter layout.
                        MAX_NUM_MACRO = 36;
                        // MAX_NUM_CHIAVI is the width of the valid-key block, the span from
                        // RICONOSCIMENTO_CHIAVE_VALIDA to RICONOSCIMENTO_CODICE_SU_TASTIERA. Model
                        // 3 and model 0 both use 50 here.
                        MAX_NUM_CHIAVI = 50;
                        MAX_NUM_DATI_CHIAVI = 6;
                        // MAX_NUM_CODICI, 30 here, is the width of the user code block that opens
                        // at RICONOSCIMENTO_CODICE_UTENTE.
                        MAX_NUM_CODICI = 30;
                        MAX_NUM_DATI_CODICI = 53;
                        // The function key and generic key limits feed no offset. The generic key
                        // count is one more field copied from SIZE_DATAMESS.
                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;
                        MAX_NUM_SOGLIE = 5;
                        // On this model there are 20 terminals, 40 physical terminals and only 5
                        // real zones. None of these three values is used when the offsets are
                        // summed; the zone-based blocks read MAX_NUM_ZONE instead.
                        MAX_NUM_TERMINALI = 20;
                        // The fixed output count is 3 in every model.
                        MAX_NUM_USCITE_FISSE = 3;
                        MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                        MAX_NUM_ZONE_REALI = 5;
                        MAX_NUM_TERMINALI_FISICI = 40;
                        // The output count of 48 is the same in all four models.
                        MAX_NUM_USCITE = 48;
                        // On this model the zone count and the doubling count both come from
                        // SIZE_DATAMESS. Counter blocks sized by zones take twice that many slots.
                        MAX_NUM_ZONE = SIZE_DATAMESS;
                        // With both zone limits equal to SIZE_DATAMESS (call it S), the three
                        // zone-based counter blocks take 5S slots in all: 2S for zone alarms, S
                        // for terminal tamper and 2S for zone exclusion.
                        MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                        // The message header count of 12 is shared by every model.
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                        // This event capacity is shared with model 0. Model 1 raises it to 639 and
                        // model 2 raises it to 1084.
                        MAX_NUM_EVENTI = 324;
                        // The free event count and the event record width don't change between
                        // models, unlike MAX_NUM_EVENTI just above them.
                        MAX_NUM_EVENTI_LIBERI = 26;
                        MAX_NUM_DATI_EVENTI = 12;
                        // MAX_NUM_TASTIERE is the width of the keypad code block between
                        // RICONOSCIMENTO_CODICE_SU_TASTIERA and RICONOSCIMENTO_CHIAVE_SU_LETTORE.
                        // The per-keypad function key count and record width stay at 12 and 39 in
                        // every case.
                        MAX_NUM_TASTIERE = 5;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;
                        // MAX_NUM_PROXI is the width of the block that starts at
                        // RICONOSCIMENTO_CHIAVE_SU_LETTORE. On this model both the reader count
                        // and the reader record width are copied from SIZE_DATAMESS.
                        MAX_NUM_PROXI = SIZE_DATAMESS;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                        // Expanders have no per-device counter block. Expander tamper and expander
                        // loss each take a single slot further down, so MAX_NUM_EXPANDER never
                        // moves an offset.
                        MAX_NUM_EXPANDER = 4;
                        // The siren and video sensor counts are 0 on every model.
                        MAX_NUM_SIRENE = 0;
                        MAX_NUM_SENSORIVIDEO = 0;
                        // This is the number of distinct counter kinds. It equals the length of
                        // the IDX_ sequence below, which runs from 0 to 51. Adding a counter kind
                        // means raising this in every case.
                        MAX_NUM_INT_EVENTI = 52;

                        // Logger size and record width are the same in every model.
                        MAX_NUM_LOGGER = 250;
                        // The logger count of 250 and record width of 9 are written unchanged in
                        // all four cases.
                        MAX_NUM_DATI_LOGGER = 9;

                        // The MESS_ values are per-category message counts. In all four cases they
                        // are identical, including the ones that come from SIZE_DATAMESS. The FREE
                        // entries stay 0.
                        MESS_LIBERI = 30;
                        MESS_MODIINS = 30;
                        MESS_MACRO = 36;
                        MESS_FREE1 = 0;
                        MESS_BASE = 14;
                        MESS_FREE2 = 0;
                        MESS_CASELLAVOCALE = SIZE_DATAMESS;
                        // MESS_ZONE is the literal 50 in all four cases. It does not follow
                        // MAX_NUM_ZONE, which is 20, 50 or 100, or SIZE_DATAMESS on this model.
                        MESS_ZONE = 50;
                        MESS_PARTIZIONI = SIZE_DATAMESS;
                        MESS_CODICI = SIZE_DATAMESS;
                        MESS_CHIAVI = SIZE_DATAMESS;
                        // MESS_TASTIERE and MESS_PROXI stay at 5, even on models whose keypad and
                        // reader counts are larger or come from SIZE_DATAMESS.
                        MESS_TASTIERE = 5;
                        MESS_PROXI = 5;
                        // The three super-key messages line up with the three super-key counter
                        // slots reserved after SUPERTASTO.
                        MESS_SUPERTASTI = 3;
                        MESS_FREE3 = 0;
                        MESS_BASE2 = 6;
                        // MESS_EVENTO is 52, the same number as MAX_NUM_INT_EVENTI, the count of
                        // counter kinds. Both are literals, so neither follows the other if one is
                        // changed.
                        MESS_UTENTE = 41;
                        MESS_EVENTO = 52;
                        MESS_FREE4 = 0;
                        MESS_LIBERI2 = 88;

                        // Program mode, the area auto-reset and self-arm option values, and the
                        // receiver sensor count are the same in every model.
                        PROGRAM_MODE = 1;

                        // PART_AUTORESET and PART_SELF_ARM take the consecutive values 6 and 7 on
                        // every model.
                        PART_AUTORESET = 6;
                        PART_SELF_ARM = 7;

                        // The receiver sensor count of 50 is shared by every model and feeds no
                        // offset.
                        MAX_NUM_SENSORI_RICEVITORE = 50;

                        // CONSTANTS FOR COUNTERS
                        ALLARME_ZONA = 0;
                        // Counter offsets lay out one flat counter space as consecutive blocks.
                        // Each block starts where the previous one ends, and its length is the
                        // capacity of the object it counts. The zone alarm block reserves room for
                        // both real and doubled zones, so this block starts after MAX_NUM_ZONE +
                        // MAX_NUM_ZONE_DOUBLING slots. The order of these lines is the layout
                        // itself. Reordering them, or changing a capacity used in a sum, moves
                        // every later offset.
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // The terminal tamper block holds only MAX_NUM_ZONE slots, not zones plus
                        // doubling. With model 0's 20 zones, area alarms start at 40 + 20 = 60.
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        // Each area block holds one slot per area. On model 0, with 5 areas, the
                        // perimeter alarm block starts at 60 + 5 = 65.
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        // Traced on this model, with S for SIZE_DATAMESS: SABOTAGGIO_TERMINALE is
                        // 2S, the area alarms start at 3S, the perimeter alarms at 3S + 5, and
                        // this area tamper block at 3S + 10.
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        // On this model zone exclusion starts at 3S + 15 and spans 2S slots, so
                        // the area-not-ready block below begins at 5S + 15.
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Zone exclusion is the second block sized by zones plus doubling. On
                        // model 0: exclusion starts at 75 and spans 40 slots, so the
                        // area-not-ready block starts at 115.
                        PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // The ten consecutive area blocks from here to CAMPANELLO_PARTIZIONE each
                        // add MAX_NUM_PARTIZIONI. On model 0 they start at 120, 125, 130 and so
                        // on, up to 165.
                        RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                        // On this model the request block is at 5S + 20. Each further area block
                        // adds 5, so CAMPANELLO_PARTIZIONE lands at 5S + 65 and user code
                        // recognition at 5S + 70.
                        RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                        INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                        RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                        // Exit, entry and pre-warning time each get their own per-area block.
                        // Since every line is a plain sum, reordering these three would quietly
                        // swap their offsets, with no error to flag it.
                        TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // User code recognition starts after the last area block. On model 0 it
                        // starts at 165 + 5 = 170.
                        RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // The code block holds MAX_NUM_CODICI slots. On model 0, 170 + 30 = 200 is
                        // where key recognition starts.
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        // The key block holds MAX_NUM_CHIAVI slots. On model 0, 200 + 50 = 250 is
                        // where keypad code recognition starts.
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        // The keypad block holds MAX_NUM_TASTIERE slots. On model 0, 250 + 5 =
                        // 255.
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // The reader block holds MAX_NUM_PROXI slots. On models 0 and 3 that count
                        // comes from SIZE_DATAMESS.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        // On this model, with S for SIZE_DATAMESS, code recognition on an area
                        // starts at 6S + 155. Key recognition on an area starts five slots later,
                        // at 6S + 160.
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // The failed-call block starts at 6S + 165 on this model.
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // The failed-call block holds one slot per phone number. It is followed by
                        // one slot per timer.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        // SUPERTASTO is placed MAX_NUM_TIMERS slots after TIMER. On this model
                        // TIMER is 7S + 165 and SUPERTASTO is 8S + 165, so the three super-key
                        // slots run up to 8S + 167.
                        SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                        // SUPERTASTO reserves exactly three slots, which matches MESS_SUPERTASTI.
                        // Every counter after it takes a single slot.
                        SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                        // From here to MALFUNZIONAMENTO_USCITA each panel-wide condition has
                        // exactly one counter. Inserting a line in the middle shifts all the later
                        // ones by one.
                        SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        // The two panel tamper counters are followed by the two fuse faults, then
                        // battery and mains, each one slot wide.
                        GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                        BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                        MANCANZA_RETE = BATTERIA_INEFF + 1;
                        // Tamper for expanders, keypads and readers takes one slot per device
                        // type, not one per device, even though each of those device types has its
                        // own capacity limit above.
                        SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                        SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                        SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                        // The loss counters for expanders, keypads and readers follow in the same
                        // order as the tamper counters just above them.
                        SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                        SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                        SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                        // Radio jamming, wireless low battery and wireless loss each take one
                        // slot, on every model.
                        OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                        SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                        // False code and false key are separate single slots, right after the
                        // generic recognition counter.
                        CODICE_FALSO = RICONOSCIMENTO + 1;
                        CHIAVE_FALSA = CODICE_FALSO + 1;
                        GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                        EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                        PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                        // LOGGER_70 is a single slot like its neighbours. On this model it comes
                        // to 8S + 189, twenty-one slots after the panel tamper counter.
                        LOGGER_70 = PERDITA_DATARIO + 1;
                        TELEFONATA_OK = LOGGER_70 + 1;
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        // The last counters are single slots. On this model
                        // MALFUNZIONAMENTO_USCITA comes to 8S + 193, so the counter space needs 8S
                        // + 194 slots.
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        // This is the last counter offset. The total size of the counter space is
                        // MALFUNZIONAMENTO_USCITA + 1.
                        MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;

                        // GLOBAL VARIABLES
                        IDX_ALLARME_ZONA = 0;
                        // The IDX_ values number the counter kinds 0 to 51, in the same order as
                        // the offset blocks above. An IDX_ value names the kind, and the matching
                        // offset gives where that kind's block starts. Both lists have to keep the
                        // same order.
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        // Counting from 0, IDX_ALLARME_PARTIZIONE_INS_TOTALE is 2. Each line adds
                        // exactly one, whatever width the matching offset block has.
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        // IDX_ESCLUSIONE_ZONA is 5, even though its offset block is one of only
                        // two that span zones plus doubled zones. An index never reflects block
                        // width.
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        // IDX_RICONOSCIMENTO_CODICE_UTENTE is 17. It is the first index after the
                        // eleven area blocks that hold indexes 6 to 16.
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        // IDX_TIMER is 24 and IDX_SUPERTASTO is 25. The super-key block is three
                        // slots wide but still takes a single index, so the next index is 26 while
                        // the next offset is three slots on.
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_SUPERTASTO = IDX_TIMER + 1;
                        // From IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA at 26, each single-slot
                        // counter gets the next index. From here to the end, index and offset both
                        // step by one.
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                        IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                        IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                        IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                        IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                        IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                        IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                        // IDX_LOGGER_70 is 47, twenty-one steps after 26.
                        IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                        IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                        IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                        IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                        // With 52 kinds counted from 0, this final index is 51. That is one less
                        // than MAX_NUM_INT_EVENTI.
                        IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;

                        // COSTANTI PER GESTIONE EVENTI
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        // The event handling values are the same in every model.
                        EVENTO_PRIORITARIO = 3;
                        // The combiner and priority values 2 and 3 and the address message 15 are
                        // plain literals, written again in every case.
                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        // Local activation is 0 and local restore is 1. The address message is 15.
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                        // The "loggable on" option comes from SIZE_DATAMESS. The other event
                        // options are the fixed values 11 to 14.
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // COSTANTI SERIALE
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        // CMD_INIZIO_PRG_IND_PROXI and CMD_FINE_PRG_IND_PROXI get adjacent values,
                        // one apart, and are identical in every case.
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                    }
                    // The break leaves the switch, so the CODICI_OPZ_ values and the two limits at
                    // the end are still written after whichever case matched.
                    break;
                // Model 0 is the first model with literal zone counts. With 20 zones and 20
                // doubled zones, SABOTAGGIO_TERMINALE = 40, the area blocks start at 60, and
                // ESCLUSIONE_ZONA = 75.
                case 0:
                    {
                        // Model 0 repeats the message count and flash size used by model 3.
                        MAX_NUM_MESSAGGI = 400;
                        SIZE_DATA_FLASH = 4325360;

                        MAX_NUM_TIPI_TELEFONICI = 8;
                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        // The output mask count is what sets models apart here: 3 on model 3, 4 on
                        // model 0, 8 on model 1, 14 on model 2.
                        MAX_NUM_MASK_USCITE = 4;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;
                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 50;
                        MAX_NUM_PARTIZIONI = 5;
                        // This model has the same 5 areas as model 3, so its area blocks are also
                        // 5 slots wide. Its layout differs from model 3 because of its literal
                        // zone counts.
                        MAX_NUM_DATI_PARTIZIONI = 6;
                        // The timer count is still copied from SIZE_DATAMESS here, as in every
                        // model.
                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        MAX_NUM_DATI_TIMERS = 68;
                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 8;
                        MAX_NUM_TELEFONO = SIZE_DATAMESS;
                        MAX_NUM_DATI_TELEFONO = 29;
                        MAX_NUM_CIFRE_TELEFONO = 20;
                        MAX_NUM_EXCEPTIONS = 5;
                        MAX_NUM_DAYSOFWEEK = 7;
                        MAX_NUM_MODI_INS = 30;

                        MAX_NUM_DATI_MODI_INS = 4;

                        MAX_NUM_MACRO = 36;
                        // Key and code counts are 50 and 30, the same as on model 3, so the code
                        // and key recognition blocks have the same widths on both models.
                        MAX_NUM_CHIAVI = 50;

                        MAX_NUM_DATI_CHIAVI = 6;
                        MAX_NUM_CODICI = 30;

                        // The per-code record width grows with the model: 53 on model 3, 54 on
                        // model 0, 58 on model 1, 64 on model 2.
                        MAX_NUM_DATI_CODICI = 54;

                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;
                        MAX_NUM_SOGLIE = 5;
                        // MAX_NUM_TERMINALI_FISICI on this model is 70. That is higher than
                        // MAX_NUM_TERMINALI, which is 40.
                        MAX_NUM_TERMINALI = 40;
                        MAX_NUM_USCITE_FISSE = 3;
                        // Logical terminals are fixed at 20 here, rather than copied from
                        // SIZE_DATAMESS as on model 3, and real zones rise to 15.
                        MAX_NUM_TERMINALI_LOGICI = 20;
                        MAX_NUM_ZONE_REALI = 15;
                        MAX_NUM_TERMINALI_FISICI = 70;
                        MAX_NUM_USCITE = 48;
                        // MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING, both 20, make the zone alarm and
                        // zone exclusion blocks 40 slots each and the terminal tamper block 20.
                        MAX_NUM_ZONE = 20;
                        MAX_NUM_ZONE_DOUBLING = 20;
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                        // The event capacity stays at 324, as on model 3.
                        MAX_NUM_EVENTI = 324;
                        MAX_NUM_EVENTI_LIBERI = 26;
                        MAX_NUM_DATI_EVENTI = 12;
                        MAX_NUM_TASTIERE = 5;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;
                        // The reader count is copied from SIZE_DATAMESS, so on this model every
                        // offset from RICONOSCIMENTO_CODICE_SU_PARTIZIONE onward includes
                        // SIZE_DATAMESS.
                        MAX_NUM_PROXI = SIZE_DATAMESS;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                        // Here the expander count comes from SIZE_DATAMESS, whereas model 3 fixes
                        // it at 4.
                        MAX_NUM_EXPANDER = SIZE_DATAMESS;
                        MAX_NUM_SIRENE = 0;
                        MAX_NUM_SENSORIVIDEO = 0;
                        MAX_NUM_INT_EVENTI = 52;

                        MAX_NUM_LOGGER = 250;
                        MAX_NUM_DATI_LOGGER = 9;

                        MESS_LIBERI = 30;
                        MESS_MODIINS = 30;
                        MESS_MACRO = 36;
                        MESS_FREE1 = 0;
                        MESS_BASE = 14;
                        MESS_FREE2 = 0;
                        MESS_CASELLAVOCALE = SIZE_DATAMESS;
                        MESS_ZONE = 50;
                        MESS_PARTIZIONI = SIZE_DATAMESS;
                        MESS_CODICI = SIZE_DATAMESS;
                        MESS_CHIAVI = SIZE_DATAMESS;
                        MESS_TASTIERE = 5;
                        MESS_PROXI = 5;
                        MESS_SUPERTASTI = 3;
                        MESS_FREE3 = 0;
                        MESS_BASE2 = 6;
                        MESS_UTENTE = 41;
                        MESS_EVENTO = 52;
                        MESS_FREE4 = 0;
                        MESS_LIBERI2 = 88;

                        PROGRAM_MODE = 1;

                        PART_AUTORESET = 6;
                        PART_SELF_ARM = 7;

                        MAX_NUM_SENSORI_RICEVITORE = 50;

                        // CONSTANTS FOR COUNTERS
                        ALLARME_ZONA = 0;
                        // Same layout as model 3. With MAX_NUM_ZONE = 20 and MAX_NUM_ZONE_DOUBLING
                        // = 20, this comes to 40.
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // On this model, 75 + 20 + 20 = 115.
                        PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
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
                        RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // On this model, 170 + 30 = 200.
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // With S for SIZE_DATAMESS, area code recognition starts at 255 + S, area
                        // key recognition at 260 + S, and failed calls at 265 + S.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // TIMER comes to 265 + 2S, because the failed-call block is also S wide on
                        // this model.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                        // SUPERTASTO is 265 + 3S, so the panel tamper counter here lands at 268 +
                        // 3S.
                        SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                        SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                        BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                        MANCANZA_RETE = BATTERIA_INEFF + 1;
                        SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                        SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                        SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                        SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                        SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                        SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                        OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                        SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                        CODICE_FALSO = RICONOSCIMENTO + 1;
                        CHIAVE_FALSA = CODICE_FALSO + 1;
                        GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                        EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                        PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                        LOGGER_70 = PERDITA_DATARIO + 1;
                        TELEFONATA_OK = LOGGER_70 + 1;
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        // The last offset comes to 293 + 3S on this model, 25 single slots after
                        // the panel tamper counter.
                        MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;

                        // GLOBAL VARIABLES
                        IDX_ALLARME_ZONA = 0;
                        // The index sequence is identical in all models. Only the offsets depend
                        // on the capacities.
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        // IDX_TIMER is again 24 here, while the TIMER offset is 265 + 2S instead
                        // of model 3's 7S + 165. Code that reads an index never needs the model,
                        // but code that reads an offset does.
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_SUPERTASTO = IDX_TIMER + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                        IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                        IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                        IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                        IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                        IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                        IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                        IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                        IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                        IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                        IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                        IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;

                        // COSTANTI PER GESTIONE EVENTI
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        EVENTO_PRIORITARIO = 3;
                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // COSTANTI SERIALE
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                    }
                    // Leaving here skips the model 1 and model 2 blocks, so none of their larger
                    // capacities can overwrite the model 0 values in the same call.
                    break;
                // Model 1 takes its area count, keypad count and reader record width from
                // SIZE_DATAMESS. Past SABOTAGGIO_TERMINALE its area-based offsets therefore depend
                // on that field.
                case 1:
                    {
                        MAX_NUM_MESSAGGI = 400;
                        SIZE_DATA_FLASH = 4325360;

                        MAX_NUM_TIPI_TELEFONICI = 8;
                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        MAX_NUM_MASK_USCITE = 8;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;
                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 50;
                        // Here the area count comes from SIZE_DATAMESS. With S for SIZE_DATAMESS,
                        // the sixteen area-wide blocks alone take 16S slots, and the final offset
                        // carries 19S in all, more than on any other model.
                        MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                        MAX_NUM_DATI_PARTIZIONI = 6;
                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        MAX_NUM_DATI_TIMERS = 68;
                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 8;
                        MAX_NUM_TELEFONO = SIZE_DATAMESS;
                        MAX_NUM_DATI_TELEFONO = 29;
                        MAX_NUM_CIFRE_TELEFONO = 20;
                        MAX_NUM_EXCEPTIONS = 5;
                        MAX_NUM_DAYSOFWEEK = 7;
                        MAX_NUM_MODI_INS = 30;

                        // The arming-mode record width is 7 here. Model 3 and model 0 use 4, and
                        // model 2 uses 9.
                        MAX_NUM_DATI_MODI_INS = 7;

                        MAX_NUM_MACRO = 36;
                        // Keys and codes go up to 100 and 50. The key and code recognition blocks
                        // grow to match.
                        MAX_NUM_CHIAVI = 100;

                        MAX_NUM_DATI_CHIAVI = 6;
                        // With 50 codes and 100 keys, the code block is 50 slots wide and the key
                        // block 100.
                        MAX_NUM_CODICI = 50;

                        MAX_NUM_DATI_CODICI = 58;

                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;
                        MAX_NUM_SOGLIE = 5;
                        // Terminal limits rise to 100 total, 50 logical, 130 physical and 50 real
                        // zones. As on the other models, none of them enters the offset sums.
                        MAX_NUM_TERMINALI = 100;
                        MAX_NUM_USCITE_FISSE = 3;
                        MAX_NUM_TERMINALI_LOGICI = 50;
                        MAX_NUM_TERMINALI_FISICI = 130;
                        MAX_NUM_ZONE_REALI = 50;
                        MAX_NUM_USCITE = 48;
                        // Fifty zones and fifty doubled zones make the zone alarm and zone
                        // exclusion blocks 100 slots each and the terminal tamper block 50.
                        MAX_NUM_ZONE = 50;
                        MAX_NUM_ZONE_DOUBLING = 50;
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                        // The event capacity rises to 639 on this model.
                        MAX_NUM_EVENTI = 639;
                        MAX_NUM_EVENTI_LIBERI = 26;
                        MAX_NUM_DATI_EVENTI = 12;
                        // The keypad count comes from SIZE_DATAMESS, so on this model the keypad
                        // code block is S slots wide.
                        MAX_NUM_TASTIERE = SIZE_DATAMESS;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;
                        // Readers are fixed at 20 here, while their record width still comes from
                        // SIZE_DATAMESS.
                        MAX_NUM_PROXI = 20;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                        // MAX_NUM_EXPANDER is 20 here and feeds no offset.
                        MAX_NUM_EXPANDER = 20;
                        MAX_NUM_SIRENE = 0;
                        MAX_NUM_SENSORIVIDEO = 0;
                        MAX_NUM_INT_EVENTI = 52;

                        MAX_NUM_LOGGER = 250;
                        MAX_NUM_DATI_LOGGER = 9;

                        MESS_LIBERI = 30;
                        MESS_MODIINS = 30;
                        MESS_MACRO = 36;
                        MESS_FREE1 = 0;
                        MESS_BASE = 14;
                        MESS_FREE2 = 0;
                        MESS_CASELLAVOCALE = SIZE_DATAMESS;
                        MESS_ZONE = 50;
                        MESS_PARTIZIONI = SIZE_DATAMESS;
                        MESS_CODICI = SIZE_DATAMESS;
                        MESS_CHIAVI = SIZE_DATAMESS;
                        MESS_TASTIERE = 5;
                        MESS_PROXI = 5;
                        MESS_SUPERTASTI = 3;
                        MESS_FREE3 = 0;
                        MESS_BASE2 = 6;
                        MESS_UTENTE = 41;
                        MESS_EVENTO = 52;
                        MESS_FREE4 = 0;
                        MESS_LIBERI2 = 88;

                        PROGRAM_MODE = 1;

                        // PROGRAM_MODE is written again with the same value, so the result is
                        // unchanged.
                        PROGRAM_MODE = 1;
                        // PART_AUTORESET and PART_SELF_ARM are written once, with the same values
                        // as on every other model.
                        PART_AUTORESET = 6;
                        PART_SELF_ARM = 7;

                        MAX_NUM_SENSORI_RICEVITORE = 50;

                        // CONSTANTS FOR COUNTERS
                        ALLARME_ZONA = 0;
                        // With 50 zones and 50 doubled zones, SABOTAGGIO_TERMINALE = 100 and the
                        // area alarms start at 150.
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        // With S for SIZE_DATAMESS, the perimeter alarms start at 150 + S, area
                        // tamper at 150 + 2S, zone exclusion at 150 + 3S, and area-not-ready at
                        // 250 + 3S, after the 100 exclusion slots.
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // The request block starts at 250 + 4S. With every area block S wide,
                        // RICONOSCIMENTO_CODICE_UTENTE lands at 250 + 14S.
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
                        RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Key recognition starts 50 code slots later, at 300 + 14S. Keypad code
                        // recognition starts 100 key slots after that, at 400 + 14S.
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // The S keypad slots put reader key recognition at 400 + 15S, and the 20
                        // readers put area code recognition at 420 + 15S.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Failed calls start at 420 + 17S and TIMER at 420 + 18S, since the phone
                        // block is S wide.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                        // SUPERTASTO is 420 + 19S, so this counter is at 423 + 19S.
                        SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                        SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                        BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                        MANCANZA_RETE = BATTERIA_INEFF + 1;
                        SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                        SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                        SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                        SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                        SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                        SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                        OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                        SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                        CODICE_FALSO = RICONOSCIMENTO + 1;
                        CHIAVE_FALSA = CODICE_FALSO + 1;
                        GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                        EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                        PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                        LOGGER_70 = PERDITA_DATARIO + 1;
                        TELEFONATA_OK = LOGGER_70 + 1;
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        // The last offset on this model is 448 + 19S.
                        MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;

                        // GLOBAL VARIABLES
                        IDX_ALLARME_ZONA = 0;
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_SUPERTASTO = IDX_TIMER + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                        IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                        IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                        IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                        IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                        IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                        IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                        IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                        IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                        IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                        IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                        IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;

                        // COSTANTI PER GESTIONE EVENTI
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        EVENTO_PRIORITARIO = 3;
                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // COSTANTI SERIALE
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                    }
                    // As in the other cases, the break ends this model's block before the shared
                    // code options below are written.
                    break;
                // Model 2 is the largest: 15 areas, 100 zones, 150 keys, 100 codes, 15 keypads, 30
                // readers and 40 expanders.
                case 2:
                    {
                        // The shared message, flash and type limits repeat the same literals once
                        // more. Only the capacities further down differ.
                        MAX_NUM_MESSAGGI = 400;
                        SIZE_DATA_FLASH = 4325360;

                        MAX_NUM_TIPI_TELEFONICI = 8;
                        MAX_NUM_TIPI_INSERIMENTO = 5;
                        MAX_NUM_MASK_USCITE = 14;
                        MAX_NUM_TIPI_ZONE = 12;
                        MAX_NUM_BILANCIAMENTO = 7;
                        MAX_NUM_STATI_BILANCIAMENTO = 5;
                        MAX_NUM_RIGHE = 16;
                        MAX_NUM_COLONNE = 20;
                        MAX_NUM_DATI_ICONA = 42;
                        MAX_NUM_ICONE = 50;
                        // With 15 areas, each of the sixteen area-wide blocks is 15 slots wide,
                        // 240 slots in all.
                        MAX_NUM_PARTIZIONI = 15;
                        MAX_NUM_DATI_PARTIZIONI = 6;
                        MAX_NUM_TIMERS = SIZE_DATAMESS;
                        MAX_NUM_DATI_TIMERS = 68;
                        MAX_NUM_DATI_TERMINALI = 12;
                        MAX_NUM_DATI_ZONE = 8;
                        MAX_NUM_TELEFONO = SIZE_DATAMESS;
                        MAX_NUM_DATI_TELEFONO = 29;
                        MAX_NUM_CIFRE_TELEFONO = 20;
                        MAX_NUM_EXCEPTIONS = 5;
                        MAX_NUM_DAYSOFWEEK = 7;
                        MAX_NUM_MODI_INS = 30;

                        // The arming-mode record width is 9 on this model.
                        MAX_NUM_DATI_MODI_INS = 9;

                        MAX_NUM_MACRO = 36;
                        // A key count of 150 makes the valid-key block 150 slots wide, the widest
                        // key block of the four models.
                        MAX_NUM_CHIAVI = 150;

                        MAX_NUM_DATI_CHIAVI = 6;
                        MAX_NUM_CODICI = 100;

                        MAX_NUM_DATI_CODICI = 64;

                        MAX_TASTI_FUNZIONE = 12;
                        MAX_TASTI_GENERICI = SIZE_DATAMESS;
                        MAX_NUM_SOGLIE = 5;
                        // The terminal limits reach 200 total, 100 logical, 240 physical and 100
                        // real zones. None of them feeds the offsets.
                        MAX_NUM_TERMINALI = 200;
                        MAX_NUM_USCITE_FISSE = 3;
                        MAX_NUM_TERMINALI_LOGICI = 100;
                        MAX_NUM_TERMINALI_FISICI = 240;
                        MAX_NUM_ZONE_REALI = 100;
                        MAX_NUM_USCITE = 48;
                        // One hundred zones and one hundred doubled zones make the zone alarm and
                        // zone exclusion blocks 200 slots each and the terminal tamper block 100.
                        MAX_NUM_ZONE = 100;
                        MAX_NUM_ZONE_DOUBLING = 100;
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                        // The event capacity rises to 1084 on this model.
                        MAX_NUM_EVENTI = 1084;
                        MAX_NUM_EVENTI_LIBERI = 26;
                        MAX_NUM_DATI_EVENTI = 12;
                        // Keypads and readers are fixed literals here, 15 and 30. On this model
                        // only the phone and timer blocks depend on SIZE_DATAMESS.
                        MAX_NUM_TASTIERE = 15;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;
                        MAX_NUM_PROXI = 30;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                        // MAX_NUM_EXPANDER is 40 and does not enter the layout.
                        MAX_NUM_EXPANDER = 40;
                        MAX_NUM_SIRENE = 0;
                        MAX_NUM_SENSORIVIDEO = 0;
                        MAX_NUM_INT_EVENTI = 52;

                        MAX_NUM_LOGGER = 250;
                        MAX_NUM_DATI_LOGGER = 9;

                        MESS_LIBERI = 30;
                        MESS_MODIINS = 30;
                        MESS_MACRO = 36;
                        MESS_FREE1 = 0;
                        MESS_BASE = 14;
                        MESS_FREE2 = 0;
                        MESS_CASELLAVOCALE = SIZE_DATAMESS;
                        MESS_ZONE = 50;
                        MESS_PARTIZIONI = SIZE_DATAMESS;
                        MESS_CODICI = SIZE_DATAMESS;
                        MESS_CHIAVI = SIZE_DATAMESS;
                        MESS_TASTIERE = 5;
                        MESS_PROXI = 5;
                        MESS_SUPERTASTI = 3;
                        MESS_FREE3 = 0;
                        MESS_BASE2 = 6;
                        MESS_UTENTE = 41;
                        MESS_EVENTO = 52;
                        MESS_FREE4 = 0;
                        MESS_LIBERI2 = 88;

                        PROGRAM_MODE = 1;

                        PROGRAM_MODE = 1;
                        PART_AUTORESET = 6;
                        PART_SELF_ARM = 7;

                        MAX_NUM_SENSORI_RICEVITORE = 50;

                        // CONSTANTS FOR COUNTERS
                        ALLARME_ZONA = 0;
                        // With 100 zones and 100 doubled zones, SABOTAGGIO_TERMINALE = 200. The
                        // area alarms start at 300 and the perimeter alarms at 315.
                        SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                        ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                        // The area tamper block starts at 330, and zone exclusion 15 slots later,
                        // at 345.
                        SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                        ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // Zone exclusion starts at 345 and spans 200 slots, so this block starts
                        // at 545.
                        PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                        // From 545, the request block starts at 560. Each following area block
                        // adds 15, so the chime block starts at 695.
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
                        RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // After ten 15-slot area blocks, user codes start at 710. With 100 codes,
                        // key recognition starts at 810.
                        RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                        // Keypad code recognition starts 150 key slots after 810, at 960.
                        RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                        RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                        // 960 + 15 keypads = 975 for the reader block. Adding 30 readers gives
                        // 1005 for area code recognition.
                        RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                        RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // 1005 + 15 + 15 = 1035 is where the failed-call block starts on this
                        // model.
                        TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                        // With S for SIZE_DATAMESS, TIMER is 1035 + S and SUPERTASTO is 1035 + 2S.
                        TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                        SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                        // The panel tamper counter lands at 1038 + 2S on this model.
                        SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                        SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                        BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                        MANCANZA_RETE = BATTERIA_INEFF + 1;
                        SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                        SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                        SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                        SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                        SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                        SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                        OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;
                        BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                        SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                        CODICE_FALSO = RICONOSCIMENTO + 1;
                        CHIAVE_FALSA = CODICE_FALSO + 1;
                        GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                        EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                        PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                        LOGGER_70 = PERDITA_DATARIO + 1;
                        TELEFONATA_OK = LOGGER_70 + 1;
                        INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                        TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                        // The last offset on this model is 1063 + 2S, so the counter space holds
                        // 1064 + 2S slots.
                        MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;

                        // GLOBAL VARIABLES
                        IDX_ALLARME_ZONA = 0;
                        IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                        IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                        IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                        IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                        IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                        IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                        IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                        IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                        IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
                        IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                        IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                        IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                        IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                        IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                        IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                        IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                        IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                        IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                        IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                        IDX_SUPERTASTO = IDX_TIMER + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                        IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                        IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                        IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                        IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                        IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                        IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                        IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                        IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                        IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                        IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                        IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                        IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;
                        IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                        IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
                        IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                        IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                        IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
                        IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                        IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
                        IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
                        IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
                        IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
                        IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                        IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
                        IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;

                        // COSTANTI PER GESTIONE EVENTI
                        EVENTO_COMBINATORE_AUTOMATICO = 2;
                        EVENTO_PRIORITARIO = 3;
                        EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                        EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                        EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                        EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                        EVENTO_OPT_LOGGABLE_OFF = 11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                        // COSTANTI SERIALE
                        CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                        CMD_FINE_PRG_IND_PROXI = 0x400A;
                    }
                    break;
            }


            // These code option values are set after the switch, so they apply to every model.
            // They are also set when no case matched. They give fixed positions 0 to 7 for code
            // options.
            CODICI_OPZ_UTENTE_PRIMARIO = 0;
            // These option positions don't depend on the model, so they stay the same even though
            // the code record width MAX_NUM_DATI_CODICI varies from 53 to 64 across the cases.
            CODICI_OPZ_FILTRO_CON_AREE = 1;
            CODICI_OPZ_MENU_TESTO = 2;
            CODICI_OPZ_MENU_UTENTE = 3;
            CODICI_OPZ_VOICE_ON = 4;
            CODICI_OPZ_REMOTO = 5;
            CODICI_OPZ_RONDA = 6;
            CODICI_OPZ_FISSO = 7;


            // These two limits are the same for every model and are set regardless of
            // TipoCentrale.
            MAX_NUM_TEMPORIZZATORI = 20;

            // MAX_NUM_CHIAVI_BS100_BS200 is fixed at 100, apart from MAX_NUM_CHIAVI, which ranges
            // from 50 to 150 across the cases.
            MAX_NUM_CHIAVI_BS100_BS200 = 100;

        }


    }
}
