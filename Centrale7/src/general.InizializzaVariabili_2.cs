/*
 * Loads the static limits and event numbering of the general class for one of four models, chosen
 * by the byte TipoCentrale. One switch assigns, per model, the maximum counts of zones,
 * partitions, codes, keys, keypads, readers, terminals, events and message slots. From those
 * counts it lays out event numbers as adjacent blocks, each as wide as the count it covers,
 * followed by single-number events. It then assigns a model-independent list of block indices. All
 * targets are static fields, so every reader of general sees the model from the latest call until
 * the next call overwrites it. After the switch, the code option numbers and
 * MAX_NUM_TEMPORIZZATORI are set the same way for every model.
 */
using System;
using System.Windows.Forms;
using myLib;



namespace Centrale7
{
    public partial class general
    {

        #region centrale6
        #endregion

        #region centrale7







        /// <summary>
        /// Sets every model-dependent static field for the model code TipoCentrale. Codes 0, 1, 2
        /// and 3 each have a case. Any other value matches no case and there is no default, so the
        /// fields set inside the switch keep whatever an earlier call or initializer left, and only
        /// the assignments after the switch run. Nothing clears fields between models, so the
        /// method must run again whenever the selected model changes, before any limit or event
        /// number is read.
        /// </summary>
        public static void InizializzaVariabili_2(Byte TipoCentrale, string Firmware)
        {




            // The four cases assign the same set of fields in the same layout and differ mainly in
            // the numeric limits. A field added to one case has to be added to all four; otherwise
            // it keeps the previous model's value after a switch to another model.
            switch (TipoCentrale)
            {
                // Model code 3 has the smallest literal limits of the four: 20 terminals, 40
                // physical terminals, 5 real zones, 4 expanders and 274 events. Its zone and
                // doubling-zone counts come from SIZE_DATAMESS.
                case 3:

                    // MAX_NUM_MESSAGGI (500) and SIZE_DATA_FLASH (4325376) are identical in every
                    // case; the per-model differences start further down.
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 8;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // MAX_NUM_MASK_USCITE grows with the model: 3 here, 4 for code 0, 8 for code 1
                    // and 14 for code 2.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Five partitions for this model. This count is also the width of every
                    // per-partition event block computed further down, so changing it moves every
                    // event number after the first partition block.
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 6;
                    // Several limits reuse SIZE_DATAMESS instead of a literal, so they change
                    // together whenever that member changes. This method reads SIZE_DATAMESS but
                    // never assigns it, so its value has to be in place before the call.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 68;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 8;
                    MAX_NUM_TELEFONO = SIZE_DATAMESS;
                    MAX_NUM_DATI_TELEFONO = 29;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 5;
                    MAX_NUM_DAYSOFWEEK = 7;
                    // Thirty modes with 5 data items each for this model; the data count is 8 in
                    // case 1 and comes from SIZE_DATAMESS in case 2.
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 36;
                    // 50 keys and 30 codes here. The code count becomes the width of the
                    // code-recognition event block, and the key count becomes the width of the
                    // key-recognition event block.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 30;
                    // MAX_NUM_DATI_CODICI differs in every model: 53 here, 54 in case 0, 58 in
                    // case 1 and 64 in case 2.
                    MAX_NUM_DATI_CODICI = 53;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Terminal limits for this model are 20 terminals and 40 physical terminals.
                    // The logical-terminal count comes from SIZE_DATAMESS.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;
                    MAX_NUM_USCITE = 48;
                    // Both MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING take SIZE_DATAMESS here. Their
                    // sum is the width of the first event block and of the zone-exclusion block
                    // below.
                    MAX_NUM_ZONE = SIZE_DATAMESS;
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is a per-model literal: 274, 324, 639 and 1084 for codes 3,
                    // 0, 1 and 2. It is not computed from the event offsets below, so changing a
                    // zone, partition, code or key count does not update it.
                    MAX_NUM_EVENTI = 274;
                    MAX_NUM_EVENTI_LIBERI = 26;
                    MAX_NUM_DATI_EVENTI = 12;
                    // Five keypads here. This count is also the width of the keypad
                    // code-recognition event block.
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The reader count from SIZE_DATAMESS sets the width of the reader
                    // key-recognition event block below.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 4;
                    // Sirens and video sensors are zero in all four cases.
                    MAX_NUM_SIRENE = 0;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 52;
                    // The logger size, 250 entries of 9 data items each, is the same for every
                    // model.
                    MAX_NUM_LOGGER = 250;
                    MAX_NUM_DATI_LOGGER = 9;
                    // Every MESS_ count from here to MESS_LIBERI2 has the same value in all four
                    // cases; only MAX_NUM_ limits vary between models.
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 36;
                    MESS_FREE1 = 9;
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
                    MESS_EVENTO = 52;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // PROGRAM_MODE is 1 for every model.
                    PROGRAM_MODE = 1;
                    PROGRAM_MODE = 1;
                    // PART_AUTORESET, PART_SELF_ARM and PART_RESET_TEL take the consecutive values
                    // 5, 6 and 7 in every case.
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    // The receiver sensor limit of 50 is the same in all cases.
                    MAX_NUM_SENSORI_RICEVITORE = 50;

                    // Event numbering starts at 0. Each block starts where the previous one ends
                    // and is as wide as the count it covers, so blocks never overlap while every
                    // count is non-negative. These lines must stay below the limits, because each
                    // sum reads the values this case has just assigned.
                    ALLARME_ZONA = 0;
                    // The zone alarm block covers MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING numbers.
                    // The terminal tamper block that starts here covers only MAX_NUM_ZONE numbers.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // From here each block covers MAX_NUM_PARTIZIONI numbers, so with 5 partitions
                    // every partition block is 5 wide.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Zone exclusion again spans zones plus doubling zones before the next
                    // partition block begins.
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
                    // Block widths switch from partitions to other counts here. Code recognition
                    // covers MAX_NUM_CODICI, valid keys MAX_NUM_CHIAVI, keypad codes
                    // MAX_NUM_TASTIERE and reader keys MAX_NUM_PROXI. After that, two more
                    // partition-wide blocks follow.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // The failed-call block is MAX_NUM_TELEFONO wide, so TIMER starts right after
                    // it. The timer block is MAX_NUM_TIMERS wide.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                    // SUPERTASTO reserves a fixed 3 numbers instead of using a limit field. From
                    // here on, each event takes exactly one number.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    // The single-number events follow in a fixed order. Inserting or removing one
                    // shifts every later number, up to MALFUNZIONAMENTO_USCITA.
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

                    // Recognition, false code and false key are three consecutive numbers:
                    // SUPERTASTO + 18, + 19 and + 20.
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;

                    CODICE_FALSO = RICONOSCIMENTO + 1;

                    CHIAVE_FALSA = CODICE_FALSO + 1;

                    GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;

                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;

                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;

                    // LOGGER_70 lands at SUPERTASTO + 24, whatever the widths of the earlier
                    // blocks.
                    LOGGER_70 = PERDITA_DATARIO + 1;

                    TELEFONATA_OK = LOGGER_70 + 1;

                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;

                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;

                    // MALFUNZIONAMENTO_USCITA is the last event number. Counting the 3 SUPERTASTO
                    // slots and the 25 single steps after them, it equals SUPERTASTO + 28.
                    MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;


                    //* INDICI (iniziano da 0)


                    IDX_ALLARME_ZONA = 0;
                    // The indices number the blocks themselves, one per block, whatever the
                    // block's width. Their values do not depend on the model:
                    // IDX_SABOTAGGIO_TERMINALE is 1 even though the event block it refers to
                    // starts at the zones-plus-doubling count.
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

                    // IDX_TIMER is 24 and IDX_SUPERTASTO is 25. The multi-number blocks for failed
                    // calls, timers and super keys still get a single index each.
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                    IDX_SUPERTASTO = IDX_TIMER + 1;
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;

                    // IDX_BATTERIA_INEFF is 30 and IDX_MANCANZA_RETE is 31. Every index after
                    // IDX_SUPERTASTO matches one single-number event in the same order as the
                    // event list above.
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

                    // The last index is 51, so there are 52 block indices. That is the same count
                    // as MAX_NUM_INT_EVENTI assigned above.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;





                    // The event attribute values are the same in all four cases: 2, 3 and 15 for
                    // the combinator entries, 0 and 1 for local activation and restore, and 11 to
                    // 14 for the options from LOGGABLE_OFF to RESET_CODA_TELEFONICA.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                    // EVENTO_OPT_LOGGABLE_ON is the only option taken from SIZE_DATAMESS rather
                    // than a literal.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;


                    // The start and end commands for reader programming are the consecutive codes
                    // 0x4009 and 0x400A in every model.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;


                    // C# does not let a case fall through into the next one, so each case ends
                    // with break and carries its own full list of assignments.
                    break;


                // Model code 0 has 40 terminals, 70 physical and 20 logical terminals, 15 real
                // zones, 20 zones plus 20 doubling zones, 5 partitions and 324 events. Its
                // expander count comes from SIZE_DATAMESS.
                case 0:


                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 8;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Four output masks for this model, one more than case 3.
                    MAX_NUM_MASK_USCITE = 4;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    MAX_NUM_PARTIZIONI = 5;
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
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 36;
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 30;
                    // Fifty-four code data items here, one more than case 3.
                    MAX_NUM_DATI_CODICI = 54;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Terminal counts are twice those of case 3 (40 and 70 against 20 and 40), and
                    // the logical-terminal count is a literal 20 instead of SIZE_DATAMESS.
                    MAX_NUM_TERMINALI = 40;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 20;
                    MAX_NUM_ZONE_REALI = 15;
                    MAX_NUM_TERMINALI_FISICI = 70;
                    MAX_NUM_USCITE = 48;
                    // With 20 zones and 20 doubling zones, the zone alarm block below covers event
                    // numbers 0 to 39.
                    MAX_NUM_ZONE = 20;
                    MAX_NUM_ZONE_DOUBLING = 20;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // 324 events here, against 274 in case 3.
                    MAX_NUM_EVENTI = 324;
                    MAX_NUM_EVENTI_LIBERI = 26;
                    MAX_NUM_DATI_EVENTI = 12;
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // The expander count comes from SIZE_DATAMESS here, while case 3 uses a
                    // literal 4.
                    MAX_NUM_EXPANDER = SIZE_DATAMESS;
                    MAX_NUM_SIRENE = 0;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 52;
                    MAX_NUM_LOGGER = 250;
                    MAX_NUM_DATI_LOGGER = 9;
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 36;
                    MESS_FREE1 = 9;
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
                    MESS_EVENTO = 52;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    PROGRAM_MODE = 1;
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    MAX_NUM_SENSORI_RICEVITORE = 50;

                    // Worked offsets for this case: SABOTAGGIO_TERMINALE = 0 + 20 + 20 = 40 and
                    // ALLARME_PARTIZIONE_INS_TOTALE = 40 + 20 = 60. The 5-wide partition blocks
                    // give 65 and 70. ESCLUSIONE_ZONA is 75 and PARTIZIONE_NON_PRONTA_INS is 75 +
                    // 40 = 115.
                    ALLARME_ZONA = 0;
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Ten 5-wide partition blocks follow, from 115 up to CAMPANELLO_PARTIZIONE at
                    // 165.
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
                    // Continuing this case: RICONOSCIMENTO_CODICE_UTENTE = 165 + 5 = 170,
                    // RICONOSCIMENTO_CHIAVE_VALIDA = 170 + 30 codes = 200,
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA = 200 + 50 keys = 250 and
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE = 250 + 5 keypads = 255.
                    RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // From here the sums include MAX_NUM_PROXI, which this case takes from
                    // SIZE_DATAMESS, so the later numbers depend on that member.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // The failed-call and timer blocks are both sized by fields set from
                    // SIZE_DATAMESS in this case.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                    // As in every case, the super-key block reserves 3 numbers before the
                    // single-number events begin.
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

                    // RICONOSCIMENTO sits at SUPERTASTO + 18, the same relative position as in the
                    // other cases.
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

                    // The last event number is SUPERTASTO + 28 here too.
                    MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;


                    //* INDICI (iniziano da 0)


                    IDX_ALLARME_ZONA = 0;
                    // The block indices repeat the case 3 list unchanged. They are reassigned in
                    // each case because the switch chooses exactly one case.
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
                    // IDX_SUPERTASTO is 25 here, matching every other model.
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

                    // IDX_MALFUNZIONAMENTO_USCITA ends the index list at 51.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;





                    // The attribute values repeat case 3 exactly. Edits to one case need the same
                    // edit here, or the models will disagree.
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


                    // The reader programming commands are unchanged for this model.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;


                    // Ends case 0.
                    break;




                // Model code 1 has 100 terminals, 130 physical and 50 logical terminals, 50 real
                // zones, 50 zones plus 50 doubling zones, 50 codes, 100 keys, 20 readers, 20
                // expanders and 639 events. Its partition and keypad counts come from
                // SIZE_DATAMESS.
                case 1:


                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 8;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Eight output masks for this model.
                    MAX_NUM_MASK_USCITE = 8;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // The partition count comes from SIZE_DATAMESS in this model, so every
                    // per-partition event block below has that width.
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
                    // Eight data items per mode here, against 5 in cases 3 and 0.
                    MAX_NUM_DATI_MODI_INS = 8;
                    MAX_NUM_MACRO = 36;
                    // 100 keys and 50 codes. Both are larger than in cases 3 and 0, so both
                    // recognition blocks widen by the same amounts.
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 50;
                    // 58 code data items for this model.
                    MAX_NUM_DATI_CODICI = 58;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Terminal counts grow to 100, with 50 logical and 130 physical terminals.
                    MAX_NUM_TERMINALI = 100;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 50;
                    MAX_NUM_TERMINALI_FISICI = 130;
                    MAX_NUM_ZONE_REALI = 50;
                    MAX_NUM_USCITE = 48;
                    // Fifty zones plus fifty doubling zones, so the zone alarm and zone exclusion
                    // blocks are each 100 wide.
                    MAX_NUM_ZONE = 50;
                    MAX_NUM_ZONE_DOUBLING = 50;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // 639 events, the per-model literal for code 1.
                    MAX_NUM_EVENTI = 639;
                    MAX_NUM_EVENTI_LIBERI = 26;
                    MAX_NUM_DATI_EVENTI = 12;
                    // The keypad count comes from SIZE_DATAMESS, while readers (20) and expanders
                    // (20) are literals here.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 20;
                    MAX_NUM_SIRENE = 0;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 52;
                    MAX_NUM_LOGGER = 250;
                    MAX_NUM_DATI_LOGGER = 9;
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 36;
                    MESS_FREE1 = 9;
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
                    MESS_EVENTO = 52;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // Program mode is set once in this case, with the same value 1 as in the other
                    // models.
                    PROGRAM_MODE = 1;

                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    MAX_NUM_SENSORI_RICEVITORE = 50;

                    ALLARME_ZONA = 0;
                    // Here SABOTAGGIO_TERMINALE = 0 + 50 + 50 = 100 and
                    // ALLARME_PARTIZIONE_INS_TOTALE = 100 + 50 = 150. Later offsets add the
                    // partition count, which this case takes from SIZE_DATAMESS.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Zone exclusion adds 100 numbers (50 zones plus 50 doubling zones) before the
                    // next partition block.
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
                    // Code recognition is 50 wide here and valid-key recognition is 100 wide, the
                    // widest of any block in this case apart from the zone blocks.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // The reader key block is 20 wide, from the literal MAX_NUM_PROXI of this
                    // model.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // The timer block starts after the failed-call block, whose width comes from
                    // SIZE_DATAMESS.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                    // The 3-number super-key reservation is the same as in the other models.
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

                    // Recognition events keep their fixed positions after SUPERTASTO.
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

                    // The last event number is again SUPERTASTO + 28.
                    MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;


                    //* INDICI (iniziano da 0)


                    IDX_ALLARME_ZONA = 0;
                    // The same 52 block indices as in the other models, from 0 to 51.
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
                    // IDX_SUPERTASTO is 25, independent of this model's block widths.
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

                    // The index list ends at 51, as in every case.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;





                    // The attribute values do not change with the model.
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


                    // The reader programming commands are shared by all models.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;


                    // Ends case 1.
                    break;



                // Model code 2 has the largest literal limits: 200 terminals, 240 physical and 100
                // logical terminals, 100 real zones, 100 zones plus 100 doubling zones, 15
                // partitions, 100 codes, 150 keys, 15 keypads, 30 readers, 40 expanders and 1084
                // events.
                case 2:


                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 8;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Fourteen output masks, the most of any model.
                    MAX_NUM_MASK_USCITE = 14;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Fifteen partitions, so each per-partition event block below is 15 wide.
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
                    // The mode data count comes from SIZE_DATAMESS in this model.
                    MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                    MAX_NUM_MACRO = 36;
                    // 150 keys and 100 codes, setting the widths of the two recognition blocks.
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 100;
                    // 64 code data items, the largest of the four.
                    MAX_NUM_DATI_CODICI = 64;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 200;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 100;
                    // 240 physical terminals, the most of any model.
                    MAX_NUM_TERMINALI_FISICI = 240;
                    MAX_NUM_ZONE_REALI = 100;
                    MAX_NUM_USCITE = 48;
                    // One hundred zones plus one hundred doubling zones, so the first event block
                    // covers numbers 0 to 199.
                    MAX_NUM_ZONE = 100;
                    MAX_NUM_ZONE_DOUBLING = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // 1084 events for this model.
                    MAX_NUM_EVENTI = 1084;
                    MAX_NUM_EVENTI_LIBERI = 26;
                    MAX_NUM_DATI_EVENTI = 12;
                    // Keypads (15) and readers (30) are literals here, unlike case 3 where readers
                    // come from SIZE_DATAMESS.
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 40;
                    MAX_NUM_SIRENE = 0;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 52;
                    MAX_NUM_LOGGER = 250;
                    MAX_NUM_DATI_LOGGER = 9;
                    MESS_LIBERI = 165;
                    MESS_MODIINS = 30;
                    MESS_MACRO = 36;
                    MESS_FREE1 = 9;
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
                    MESS_EVENTO = 52;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    MAX_NUM_SENSORI_RICEVITORE = 50;

                    // Worked offsets for this case: SABOTAGGIO_TERMINALE = 200 and
                    // ALLARME_PARTIZIONE_INS_TOTALE = 300. The 15-wide partition blocks give 315
                    // and 330. ESCLUSIONE_ZONA is 345 and PARTIZIONE_NON_PRONTA_INS is 345 + 200 =
                    // 545.
                    ALLARME_ZONA = 0;
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Ten 15-wide partition blocks run from 545 up to CAMPANELLO_PARTIZIONE at
                    // 695.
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
                    // RICONOSCIMENTO_CODICE_UTENTE = 695 + 15 = 710. Adding 100 codes gives 810,
                    // 150 keys gives 960, 15 keypads gives 975 and 30 readers gives 1005. Two more
                    // 15-wide partition blocks put TELEFONATA_FALLITA at 1035.
                    RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;

                    // TIMER is 1035 plus the failed-call block width MAX_NUM_TELEFONO.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                    // The super-key block keeps its fixed 3 numbers here as well.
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

                    // RICONOSCIMENTO is SUPERTASTO + 18 in this model too.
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

                    // MALFUNZIONAMENTO_USCITA closes the numbering at SUPERTASTO + 28.
                    MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;


                    //* INDICI (iniziano da 0)


                    IDX_ALLARME_ZONA = 0;
                    // The block indices do not scale with this model's larger limits; they stay 0
                    // to 51.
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
                    // IDX_SUPERTASTO is 25, as in every case.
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

                    // The index list ends at 51.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;





                    // The attribute values are identical to those of the other three cases.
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


                    // The reader programming commands are the same as in the other cases.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;


                    // Ends case 2, the last case. No default follows, so any other TipoCentrale
                    // skips the switch entirely.
                    break;



            }


            // These lines run after the switch for every TipoCentrale, including codes that match
            // no case. The eight code option numbers 0 to 7 are therefore set on every call.
            CODICI_OPZ_UTENTE_PRIMARIO = 0;
            CODICI_OPZ_FILTRO_CON_AREE = 1;
            CODICI_OPZ_MENU_TESTO = 2;
            CODICI_OPZ_MENU_UTENTE = 3;
            CODICI_OPZ_VOICE_ON = 4;
            CODICI_OPZ_REMOTO = 5;
            CODICI_OPZ_RONDA = 6;
            // CODICI_OPZ_FISSO is 7, the last of the eight consecutive option numbers.
            CODICI_OPZ_FISSO = 7;


            // MAX_NUM_TEMPORIZZATORI is 20 for every model and does not depend on the switch. It
            // is a separate field from MAX_NUM_TIMERS, which each case sets.
            MAX_NUM_TEMPORIZZATORI = 20;



        }
        #endregion











    }
}
