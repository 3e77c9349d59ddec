/*
 * Sets the shared static limits and event numbering of general for one of four panel models,
 * picked by a byte model code. Each case writes the same fields in the same order. First come the
 * item counts, then the message counts and a few mode constants. Then a chain of event base
 * numbers is built by adding each block's width to the previous base, and finally a dense 0-to-63
 * index is given to every block. After the switch, code option numbers and a timer count are set
 * the same way for every model.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

using System.Net.Sockets;
using System.ServiceModel.Discovery;

namespace Centrale7
{
    /// <summary>
    /// Classe contenente funzioni generiche di utilità
    /// </summary>
    public partial class general
    {

        /// <summary>
        /// Loads the capacity limits, message counts and event numbering for panel model
        /// TipoCentrale into the static fields of general. All callers share these fields, so they
        /// always reflect the model of the most recent call. Call this again whenever the model
        /// changes, before reading any of these fields for the new model.
        /// </summary>
        public static void InizializzaVariabili_4(byte TipoCentrale, string Firmware)
        {
            // TipoCentrale is matched against the CTIPO values cast to byte. There is no
            // default branch. For any other value no per-model field is assigned, and each keeps
            // whatever an earlier call or its default left there. The assignments after the switch
            // run for every value.
            switch (TipoCentrale)
            {
                // In this model several limits are SIZE_DATAMESS rather than a literal, including
                // MAX_NUM_ZONE, MAX_NUM_ZONE_DOUBLING, MAX_NUM_PROXI, MAX_NUM_TIMERS and
                // MAX_NUM_PROGRAMMABILE. The event numbers derived below therefore scale with that
                // constant. SIZE_DATAMESS is only read in this method, so its value must already
                // be in place before the call.
                case (byte)CTIPO.CTIPO_SP48:
                    // The message count is 500 in every case. The logger count set further down is
                    // also 500 here, and it rises to 1000 only in the last case.
                    MAX_NUM_MESSAGGI = 500;
                    // 16896 pages × 256 bytes = 4,325,376 bytes. This is the same size in all four
                    // models.
                    SIZE_DATA_FLASH = 16896 * 256; //size esatta della flash in byte (16896 pagine da 256)
                    // The telephone types (12), arming types (5), zone types (12), balancing modes
                    // (7) and balancing states (5) are the same literals in all four cases. Among
                    // these opening lines only MAX_NUM_MASK_USCITE changes from model to model.
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // The output mask count grows with the model: 3 here, then 4, 8 and 14 in the
                    // later cases. It is not used by the event chain, so changing it moves no
                    // event number.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    // The 16 rows and 20 columns are the same in every case, as are the 50 icons
                    // described by 42 data values each.
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Five partitions. This count is the width of eighteen blocks in the chain
                    // below: three right after the tamper block, thirteen from
                    // PARTIZIONE_NON_PRONTA_INS on, and the two partition recognition blocks.
                    // Partitions therefore take 18 × 5 = 90 event numbers in this model.
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // The timer count is the width of the TIMER block, because TERMOSTATO_TASTIERA
                    // is TIMER plus this value. It is SIZE_DATAMESS in the first three cases and
                    // 20 in the last. MAX_NUM_TEMPORIZZATORI, set after the switch, is a separate
                    // count.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    // The data values per timer (148), per terminal (12) and per zone (9) do not
                    // vary between models.
                    MAX_NUM_DATI_TIMERS = 148;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    // Fifteen telephone entries in every case, so the TELEFONATA_FALLITA block is
                    // always 15 numbers wide. The 20 digits and 31 data values per entry are fixed
                    // in all models too.
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    // Fifteen exceptions and seven days of the week, identical in all four cases.
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    // The 30 arming modes set the width of the SCENARIO block, since PROGRAMMABILE
                    // is SCENARIO plus this count. The value is 30 in every case and equals
                    // MESS_MODIINS.
                    MAX_NUM_MODI_INS = 30;
                    // The data values per arming mode are 5 here and in the next case, 8 in the
                    // third and SIZE_DATAMESS in the last.
                    MAX_NUM_DATI_MODI_INS = 5;
                    // The macro count of 37 equals MESS_MACRO, and both are the same in all four
                    // cases.
                    MAX_NUM_MACRO = 37;
                    // The key count is the width of the RICONOSCIMENTO_CHIAVE_VALIDA block. It is
                    // 50 here and in the next case, 100 in the third and 150 in the last.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    // The code count is the width of the RICONOSCIMENTO_CODICE_UTENTE block,
                    // because the key block starts this many numbers later. MAX_NUM_DATI_CODICI
                    // grows across the cases as 53, 54, 58 and 64.
                    MAX_NUM_CODICI = 30;
                    MAX_NUM_DATI_CODICI = 53;
                    // There are 12 function keys in every case, and the generic key count is
                    // SIZE_DATAMESS in every case.
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Twenty terminals and forty physical terminals. In every case the physical
                    // count is larger than MAX_NUM_TERMINALI. None of these terminal counts enters
                    // the event chain.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    // The real-zone count (5) is separate from MAX_NUM_ZONE, and the chain reads
                    // only MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING.
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;
                    // 4 + 16 + 20 + 8 = 48 outputs, the same total in all four models.
                    MAX_NUM_USCITE = 4 + 16 + 20 + 8;
                    // With both zone counts equal to SIZE_DATAMESS, the zone-alarm, exclusion and
                    // real-time blocks are each 2 × SIZE_DATAMESS wide. The terminal tamper block
                    // is SIZE_DATAMESS wide.
                    MAX_NUM_ZONE = SIZE_DATAMESS;
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is written as a literal and does not follow from the chain
                    // below. In this model the chain ends at 10 × SIZE_DATAMESS + 259.
                    MAX_NUM_EVENTI = 360;
                    // Thirty-two free events and 19 data values per event are fixed in all models.
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    // The keypad count sizes two blocks, the keypad code recognition block and the
                    // keypad thermostat block. A change to it therefore moves later bases twice
                    // over.
                    MAX_NUM_TASTIERE = 5;
                    // Twelve function keys per keypad and 39 data values per keypad, the same in
                    // every case.
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The reader count is the width of the RICONOSCIMENTO_CHIAVE_SU_LETTORE block.
                    // The reader data count below also takes SIZE_DATAMESS.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // The expander count is 4 here, SIZE_DATAMESS in the next case, then 20 and
                    // 40. Because no base reads it, it changes no event number.
                    MAX_NUM_EXPANDER = 4;
                    // The siren count is SIZE_DATAMESS and the video sensor count is 0 in all four
                    // cases.
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    // Equals the number of IDX_ values assigned below, which run from 0 to 63.
                    MAX_NUM_INT_EVENTI = 64;
                    // Five hundred logger entries of 9 data values each. The pattern (7) and
                    // thermostat (195) data counts are fixed across models.
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // The programmable count is the width of the PROGRAMMABILE block, since
                    // SUPERTASTO is PROGRAMMABILE plus this value.
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;

                    // The MESS_ values are identical in all four cases. Only MESS_CODICI and
                    // MESS_CHIAVI follow SIZE_DATAMESS, and every other one is a literal, so a
                    // change to a message count has to be repeated in each case.
                    MESS_LIBERI = 165;		// i messaggi liberi 	(1064=)165
                    MESS_MODIINS = 30;		// mod.insieme 			(165=)30
                    MESS_MACRO = 37;		// macro                (30=)37
                    MESS_FREE1 = 8;			// free                 (37=)8
                    MESS_BASE = 25;		//						(8=)25
                    MESS_FREE2 = 5;		// free 				(25=)5
                    // The voice mailbox, second base and user message counts are 0 in every model.
                    MESS_CASELLAVOCALE = 0;	// caselle vocali 		(5=)0
                    MESS_ZONE = 100;		// zone 1000            (0=)100
                    MESS_PARTIZIONI = 15;	// partizioni           (,100=)15
                    MESS_CODICI = SIZE_DATAMESS;	// codici           (,115=)128
                    MESS_CHIAVI = SIZE_DATAMESS;	// chiavi           (,243)128
                    // The keypad and tag message counts are literal 5s. They do not follow
                    // MAX_NUM_TASTIERE or MAX_NUM_PROXI.
                    MESS_TASTIERE = 5;	// tastiere                 (,371)64+32+16=112
                    MESS_PROXI = 5;		// tag                      (,483)64+32+16+8+6=126
                    MESS_SUPERTASTI = 3;	// supertask 8              	(,609)encoder=8
                    MESS_FREE3 = 7;		// free                         (,617)8
                    MESS_BASE2 = 0;	// programmabili                    (,625)5+3=8
                    MESS_UTENTE = 0;	// messaggi utente                  (,633)255
                    // The 64 event messages match MAX_NUM_INT_EVENTI and the 64 IDX_ indices
                    // assigned below.
                    MESS_EVENTO = 64;	// messaggi eventi                  (888,)64
                    MESS_FREE4 = 8;	// free                                 (952,)8
                    MESS_LIBERI2 = 15;	// messaggi extra liberi            (960,)15

                    // The program mode value 1 is the same in all four cases.
                    PROGRAM_MODE = 1;		// modalita Programma

                    // The three partition options take the consecutive numbers 5, 6 and 7 in every
                    // model.
                    PART_AUTORESET = 5;     //Autoreset 
                    PART_SELF_ARM = 6;       //Autoinserimento
                    PART_RESET_TEL = 7;      //Autoreset con reset coda telefonica    

                    // Fifty receiver sensors and one smartlink in every case. These are not part
                    // of the event chain.
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    // Event numbering starts here. Each base is the previous base plus the size of
                    // the previous block, so the blocks are contiguous and never overlap. Raising
                    // any limit used in this chain shifts every later base by the same amount.
                    // Every limit read here must be assigned earlier in the same case. Because the
                    // fields are static, a limit assigned later would be read with the value left
                    // by an earlier call.
                    ALLARME_ZONA = 0;

                    // The zone-alarm block reserves MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING numbers,
                    // but the tamper block after it reserves only MAX_NUM_ZONE. With both limits
                    // equal to SIZE_DATAMESS, SABOTAGGIO_TERMINALE = 2 × SIZE_DATAMESS and
                    // ALLARME_PARTIZIONE_INS_TOTALE = 3 × SIZE_DATAMESS.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // The total-arm, perimeter-arm and partition tamper blocks are each 5 wide
                    // here. ESCLUSIONE_ZONA therefore comes out at 3 × SIZE_DATAMESS + 15.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The exclusion block and the real-time block each reserve zones plus doubled
                    // zones again, not just MAX_NUM_ZONE.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    // TEMPOREALE_ZONA = 5 × SIZE_DATAMESS + 15 and PARTIZIONE_NON_PRONTA_INS = 7 ×
                    // SIZE_DATAMESS + 15, each zone-wide block adding 2 × SIZE_DATAMESS.
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    // From here thirteen 5-wide partition blocks follow one another.
                    // RESET_PARTIZIONE is at 7 × SIZE_DATAMESS + 40, and MANCATO_INS_AREA is at 7
                    // × SIZE_DATAMESS + 75.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    // TEMPO_DI_USCITA_PARTIZIONE = 7 × SIZE_DATAMESS + 45. The entry-time and
                    // pre-warning blocks start 5 and 10 numbers later.
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The recognition blocks are sized in turn by codes, keys, keypads, readers
                    // (MAX_NUM_PROXI), and then partitions twice. Changing the count of any of
                    // these moves every base after it.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // RICONOSCIMENTO_CODICE_UTENTE = 7 × SIZE_DATAMESS + 80. After 30 codes the
                    // key block starts at 7 × SIZE_DATAMESS + 110, and after 50 keys the keypad
                    // block starts at 7 × SIZE_DATAMESS + 160.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // The reader block is SIZE_DATAMESS wide, so the partition code block starts
                    // at 8 × SIZE_DATAMESS + 165. TELEFONATA_FALLITA follows two 5-wide blocks
                    // later, at 8 × SIZE_DATAMESS + 175.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // On each line the added term is the size of the preceding block, not of the
                    // one being defined. For example, TIMER = TELEFONATA_FALLITA +
                    // MAX_NUM_TELEFONO reserves one failed-call number per telephone entry, and
                    // SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE reserves one thermostat
                    // number per keypad.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // TIMER = 8 × SIZE_DATAMESS + 190. The SIZE_DATAMESS-wide timer block puts
                    // TERMOSTATO_TASTIERA at 9 × SIZE_DATAMESS + 190, and SCENARIO is 5 keypads
                    // later.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 9 × SIZE_DATAMESS + 225 after the 30 scenario numbers.
                    // SUPERTASTO is SIZE_DATAMESS further on, at 10 × SIZE_DATAMESS + 225.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // The SUPERTASTO block has a fixed width of 3, the same figure as
                    // MESS_SUPERTASTI. From this base on, each event takes a single number, so
                    // every later value is the previous one plus 1.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    // The panel-level faults occupy the first six single numbers, from the opening
                    // tamper through the mains failure at MANCANZA_RETE.
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    // The device tamper events run in the order expander, keypad, reader, siren,
                    // SL bus. The disappearance events starting at SCOMPARSA_EXPANDER repeat that
                    // order, so each disappearance number equals its tamper number plus 5.
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SCOMPARSA_EXPANDER = SAB_SL_BUS + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    OSCURAMENTO_RADIO = SCO_SL_BUS + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    // The recognition, false code and false key events take three consecutive
                    // numbers straight after the wireless zone events.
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
                    // This is the last base, 10 × SIZE_DATAMESS + 259 here. In every case the
                    // reserved count, this value plus one, equals 4 × MAX_NUM_ZONE + 3 ×
                    // MAX_NUM_ZONE_DOUBLING + 18 × MAX_NUM_PARTIZIONI + codes + keys + 2 × keypads
                    // + readers + telephones + timers + arming modes + programmables + 35.
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The IDX_ values give the blocks above a dense index, one per block in the
                    // same order, from 0 to 63. Adding, removing or reordering a block needs the
                    // same change here. Otherwise every later index points at the wrong block. The
                    // chain and this list are repeated in each case, so a change must be made in
                    // all four.
                    IDX_ALLARME_ZONA = 0;
                    // Each index is one more than the one before, so an index is the position of
                    // its block in the chain above. For example, IDX_TIMER = 27, IDX_SUPERTASTO =
                    // 31, and the 32 single events take 32 to 63. The indices depend on no limit,
                    // only on block order.
                    IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                    IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                    IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                    // Index names do not always repeat the base names. IDX_TEMPOREALE_ZONE pairs
                    // with TEMPOREALE_ZONA and IDX_FORZINS_PARTIZIONE pairs with
                    // FORZATURA_PARTIZIONE, so search for both names when tracing a block.
                    IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;
                    IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;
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
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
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

                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;

                    // These five header values are the same in all four cases, and their comments
                    // place them in the high byte of an event. The largest, 0x0F, still fits in
                    // four bits.
                    EVENTO_COMBINATORE_AUTOMATICO = 2; //(nel byte HI dell'evento)
                    EVENTO_PRIORITARIO = 3; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x0F; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x00; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x01; //(nel byte HI dell'evento)
                    // LOGGABLE_ON takes SIZE_DATAMESS, while the other four options are the
                    // consecutive literals 11 to 14 in every model.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // The start and end commands are consecutive codes and are identical in all
                    // four models.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // C# allows no fall-through out of a non-empty case, so each case must end in
                    // break. One model's values never run on into the next model's assignments.
                    break;

                // Compared with the CENTRALE_INTEGRA24_ case, this model differs only in these
                // values: MAX_NUM_MASK_USCITE 4, MAX_NUM_DATI_CODICI 54, terminals 40 (20 logical,
                // 70 physical), MAX_NUM_ZONE_REALI 15, zones and doubled zones 20 each as
                // literals, MAX_NUM_EVENTI 430, and MAX_NUM_EXPANDER set to SIZE_DATAMESS. Every
                // other value matches.
                case (byte)CTIPO.CTIPO_IPZERO320:
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 16896 * 256; //size esatta della flash in byte (16896 pagine da 256)
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Four output masks in this model. Like the rest of the opening lines, this
                    // count is outside the event chain.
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
                    MAX_NUM_DATI_TIMERS = 148;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 37;
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 30;
                    MAX_NUM_DATI_CODICI = 54;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 40;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 20;
                    // Fifteen real zones against 20 zones. Only the 20, through MAX_NUM_ZONE and
                    // MAX_NUM_ZONE_DOUBLING, shapes the event numbers.
                    MAX_NUM_ZONE_REALI = 15;
                    MAX_NUM_TERMINALI_FISICI = 70;
                    MAX_NUM_USCITE = 4 + 16 + 20 + 8;
                    // Zones are literals here, so the start of the event chain does not depend on
                    // SIZE_DATAMESS.
                    MAX_NUM_ZONE = 20;
                    MAX_NUM_ZONE_DOUBLING = 20;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is 430 here. The chain below ends at MALFUNZIONAMENTO_USCITA
                    // = 3 × SIZE_DATAMESS + 399.
                    MAX_NUM_EVENTI = 430;
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Readers, expanders, sirens and programmables follow SIZE_DATAMESS. Of these,
                    // only the reader and programmable counts widen event blocks.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = SIZE_DATAMESS;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 64;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;

                    // The message counts repeat the first case value for value.
                    MESS_LIBERI = 165;		// i messaggi liberi 	(1064=)165
                    MESS_MODIINS = 30;		// mod.insieme 			(165=)30
                    MESS_MACRO = 37;		// macro                (30=)37
                    MESS_FREE1 = 8;			// free                 (37=)8
                    MESS_BASE = 25;		//						(8=)25
                    MESS_FREE2 = 5;		// free 				(25=)5
                    MESS_CASELLAVOCALE = 0;	// caselle vocali 		(5=)0
                    MESS_ZONE = 100;		// zone 1000            (0=)100
                    MESS_PARTIZIONI = 15;	// partizioni           (,100=)15
                    MESS_CODICI = SIZE_DATAMESS;	// codici           (,115=)128
                    MESS_CHIAVI = SIZE_DATAMESS;	// chiavi           (,243)128
                    MESS_TASTIERE = 5;	// tastiere                 (,371)64+32+16=112
                    MESS_PROXI = 5;		// tag                      (,483)64+32+16+8+6=126
                    MESS_SUPERTASTI = 3;	// supertask 8              	(,609)encoder=8
                    MESS_FREE3 = 7;		// free                         (,617)8
                    MESS_BASE2 = 0;	// programmabili                    (,625)5+3=8
                    MESS_UTENTE = 0;	// messaggi utente                  (,633)255
                    MESS_EVENTO = 64;	// messaggi eventi                  (888,)64
                    MESS_FREE4 = 8;	// free                                 (952,)8
                    MESS_LIBERI2 = 15;	// messaggi extra liberi            (960,)15

                    PROGRAM_MODE = 1;		// modalita Programma

                    PART_AUTORESET = 5;     //Autoreset 
                    PART_SELF_ARM = 6;       //Autoinserimento
                    PART_RESET_TEL = 7;      //Autoreset con reset coda telefonica    

                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    ALLARME_ZONA = 0;

                    // With 20 zones, 20 doubled zones and 5 partitions the bases are as follows.
                    // SABOTAGGIO_TERMINALE = 40, ALLARME_PARTIZIONE_INS_TOTALE = 60,
                    // SABOTAGGIO_PARTIZIONE = 70, ESCLUSIONE_ZONA = 75, TEMPOREALE_ZONA = 115, and
                    // PARTIZIONE_NON_PRONTA_INS = 155.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // ALLARME_PARTIZIONE_INS_PERIMETRALE = 65 with 5 partitions.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    // The partition blocks step by 5 from 160. RESET_PARTIZIONE = 180,
                    // TEMPO_DI_USCITA_PARTIZIONE = 185, TEMPO_DI_INGRESSO_PARTIZIONE = 190, and
                    // FORZATURA_PARTIZIONE = 210.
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
                    // MANCATO_INS_AREA is 215, so this base is 220. The 30 codes then give 250,
                    // the 50 keys give 300, and the 5 keypads give 305 for
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // From here on the bases depend on SIZE_DATAMESS, through MAX_NUM_PROXI here
                    // and later through MAX_NUM_TIMERS and MAX_NUM_PROGRAMMABILE.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // RICONOSCIMENTO_CODICE_SU_PARTIZIONE = 305 + SIZE_DATAMESS. Two 5-wide
                    // partition blocks later, TELEFONATA_FALLITA = 315 + SIZE_DATAMESS.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TIMER = 330 + SIZE_DATAMESS and TERMOSTATO_TASTIERA = 330 + 2 ×
                    // SIZE_DATAMESS. SCENARIO adds the 5 keypads, giving 335 + 2 × SIZE_DATAMESS.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 365 + 2 × SIZE_DATAMESS and SUPERTASTO = 365 + 3 ×
                    // SIZE_DATAMESS. The first single event comes 3 numbers after SUPERTASTO.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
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
                    SCOMPARSA_EXPANDER = SAB_SL_BUS + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    OSCURAMENTO_RADIO = SCO_SL_BUS + 1;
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
                    // Last base, 399 + 3 × SIZE_DATAMESS, so this model reserves 400 + 3 ×
                    // SIZE_DATAMESS event numbers.
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The same index list as in every case, since the indices follow block order
                    // and not block widths.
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
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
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
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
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

                    // The event header values, option numbers and commands below repeat the first
                    // case unchanged.
                    EVENTO_COMBINATORE_AUTOMATICO = 2; //(nel byte HI dell'evento)
                    EVENTO_PRIORITARIO = 3; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x0F; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x00; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x01; //(nel byte HI dell'evento)
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // Ends this model's assignments. The code options after the switch still run.
                    break;

                // Compared with the CENTRALE_INTEGRA_48_1_05 case, this model raises several
                // counts. Codes go to 50, keys to 100, zones and doubled zones to 50 each,
                // terminals to 100 (50 logical, 130 physical) and MAX_NUM_EVENTI to 840.
                // MAX_NUM_MASK_USCITE and MAX_NUM_DATI_MODI_INS become 8, and MAX_NUM_DATI_CODICI
                // becomes 58. MAX_NUM_PARTIZIONI and MAX_NUM_TASTIERE become SIZE_DATAMESS, while
                // MAX_NUM_PROXI (20), MAX_NUM_EXPANDER (20) and MAX_NUM_PROGRAMMABILE (30) become
                // literals.
                case (byte)CTIPO.CTIPO_IPZERO640:
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 16896 * 256; //size esatta della flash in byte (16896 pagine da 256)
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Eight output masks. No base in the chain reads this value.
                    MAX_NUM_MASK_USCITE = 8;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // The partition count sets the width of every per-partition event block below,
                    // so all of those blocks have width SIZE_DATAMESS in this model.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 148;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    // Eight data values per arming mode here, against 5 in the two earlier cases.
                    MAX_NUM_DATI_MODI_INS = 8;
                    MAX_NUM_MACRO = 37;
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 50;
                    MAX_NUM_DATI_CODICI = 58;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 100;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 50;
                    MAX_NUM_TERMINALI_FISICI = 130;
                    // The real-zone count equals MAX_NUM_ZONE (50) in this model. Only
                    // MAX_NUM_ZONE and its doubled count drive the chain.
                    MAX_NUM_ZONE_REALI = 50;
                    MAX_NUM_USCITE = 4 + 16 + 20 + 8;
                    MAX_NUM_ZONE = 50;
                    MAX_NUM_ZONE_DOUBLING = 50;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is 840 here. The chain below ends at 629 + 21 ×
                    // SIZE_DATAMESS.
                    MAX_NUM_EVENTI = 840;
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    // With keypads at SIZE_DATAMESS, both keypad-wide blocks, code on keypad and
                    // keypad thermostat, become SIZE_DATAMESS wide.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Twenty readers give the reader recognition block a fixed width of 20. The
                    // expander count, also 20, changes no event number.
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 20;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 64;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Thirty programmables, so SUPERTASTO is PROGRAMMABILE + 30 here.
                    MAX_NUM_PROGRAMMABILE = 30;

                    // The message counts repeat the other cases.
                    MESS_LIBERI = 165;		// i messaggi liberi 	(1064=)165
                    MESS_MODIINS = 30;		// mod.insieme 			(165=)30
                    MESS_MACRO = 37;		// macro                (30=)37
                    MESS_FREE1 = 8;			// free                 (37=)8
                    MESS_BASE = 25;		//						(8=)25
                    MESS_FREE2 = 5;		// free 				(25=)5
                    MESS_CASELLAVOCALE = 0;	// caselle vocali 		(5=)0
                    MESS_ZONE = 100;		// zone 1000            (0=)100
                    MESS_PARTIZIONI = 15;	// partizioni           (,100=)15
                    MESS_CODICI = SIZE_DATAMESS;	// codici           (,115=)128
                    MESS_CHIAVI = SIZE_DATAMESS;	// chiavi           (,243)128
                    MESS_TASTIERE = 5;	// tastiere                 (,371)64+32+16=112
                    MESS_PROXI = 5;		// tag                      (,483)64+32+16+8+6=126
                    MESS_SUPERTASTI = 3;	// supertask 8              	(,609)encoder=8
                    MESS_FREE3 = 7;		// free                         (,617)8
                    MESS_BASE2 = 0;	// programmabili                    (,625)5+3=8
                    MESS_UTENTE = 0;	// messaggi utente                  (,633)255
                    MESS_EVENTO = 64;	// messaggi eventi                  (888,)64
                    MESS_FREE4 = 8;	// free                                 (952,)8
                    MESS_LIBERI2 = 15;	// messaggi extra liberi            (960,)15

                    PROGRAM_MODE = 1;		// modalita Programma

                    PART_AUTORESET = 5;     //Autoreset 
                    PART_SELF_ARM = 6;       //Autoinserimento
                    PART_RESET_TEL = 7;      //Autoreset con reset coda telefonica    

                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    ALLARME_ZONA = 0;

                    // With 50 zones and 50 doubled zones, SABOTAGGIO_TERMINALE = 100 and
                    // ALLARME_PARTIZIONE_INS_TOTALE = 150. The next bases already depend on
                    // SIZE_DATAMESS through MAX_NUM_PARTIZIONI.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // ALLARME_PARTIZIONE_INS_PERIMETRALE = 150 + SIZE_DATAMESS. After two more
                    // SIZE_DATAMESS-wide blocks, ESCLUSIONE_ZONA = 150 + 3 × SIZE_DATAMESS.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Each zone-wide block adds 100. TEMPOREALE_ZONA = 250 + 3 × SIZE_DATAMESS and
                    // PARTIZIONE_NON_PRONTA_INS = 350 + 3 × SIZE_DATAMESS.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    // Twelve more SIZE_DATAMESS-wide partition blocks bring MANCATO_INS_AREA to
                    // 350 + 15 × SIZE_DATAMESS and RICONOSCIMENTO_CODICE_UTENTE to 350 + 16 ×
                    // SIZE_DATAMESS.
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
                    // Reserves 50 numbers for user codes ahead of the key block. The next base
                    // then reserves 100 numbers for keys.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA = 500 + 16 × SIZE_DATAMESS after 50 codes
                    // and 100 keys. The keypad block then adds one more SIZE_DATAMESS.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // Reserves 20 numbers, one per reader, ahead of the partition recognition
                    // blocks.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TELEFONATA_FALLITA = 520 + 19 × SIZE_DATAMESS. TIMER adds the 15 telephone
                    // entries, giving 535 + 19 × SIZE_DATAMESS.
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // The timer and keypad blocks are both SIZE_DATAMESS wide here.
                    // TERMOSTATO_TASTIERA = 535 + 20 × SIZE_DATAMESS and SCENARIO = 535 + 21 ×
                    // SIZE_DATAMESS.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 565 + 21 × SIZE_DATAMESS. The 30 programmables put
                    // SUPERTASTO at 595 + 21 × SIZE_DATAMESS.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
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
                    SCOMPARSA_EXPANDER = SAB_SL_BUS + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    OSCURAMENTO_RADIO = SCO_SL_BUS + 1;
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
                    // Last base, 629 + 21 × SIZE_DATAMESS. The eighteen partition-wide blocks
                    // account for 18 × SIZE_DATAMESS of it.
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The index list is unchanged from the other cases.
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
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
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
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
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

                    // The header values, options and commands match the other three cases.
                    EVENTO_COMBINATORE_AUTOMATICO = 2; //(nel byte HI dell'evento)
                    EVENTO_PRIORITARIO = 3; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x0F; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x00; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x01; //(nel byte HI dell'evento)
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    break;

                // Every limit used by the event chain is a literal in this model, so the numbering
                // does not depend on SIZE_DATAMESS. It differs from the CENTRALE_INTEGRA_48_1_10
                // case in these values: MAX_NUM_MASK_USCITE 14, partitions 15, timers 20, codes
                // 100, keys 150, MAX_NUM_DATI_CODICI 64, terminals 200 (100 logical, 240
                // physical), zones and doubled zones 100 each, keypads 15, readers 30, expanders
                // 40, logger 1000, programmables 50, and MAX_NUM_EVENTI 1430.
                // MAX_NUM_DATI_MODI_INS is set to SIZE_DATAMESS.
                case (byte)CTIPO.CTIPO_IPZERO1280:
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 16896 * 256; //size esatta della flash in byte (16896 pagine da 256)
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Fourteen output masks, the largest of the four models. The chain does not
                    // read this count.
                    MAX_NUM_MASK_USCITE = 14;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Fifteen partitions. The eighteen partition-wide blocks take 18 × 15 = 270
                    // event numbers.
                    MAX_NUM_PARTIZIONI = 15;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // Twenty timers, so the TIMER block is 20 wide. This is the only case where it
                    // is a literal.
                    MAX_NUM_TIMERS = 20;
                    MAX_NUM_DATI_TIMERS = 148;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    // The data values per arming mode follow SIZE_DATAMESS only in this model.
                    MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                    MAX_NUM_MACRO = 37;
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 100;
                    MAX_NUM_DATI_CODICI = 64;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 200;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 100;
                    MAX_NUM_TERMINALI_FISICI = 240;
                    // One hundred real zones, equal to MAX_NUM_ZONE. The chain still reads only
                    // MAX_NUM_ZONE and its doubled count.
                    MAX_NUM_ZONE_REALI = 100;
                    MAX_NUM_USCITE = 4 + 16 + 20 + 8;
                    MAX_NUM_ZONE = 100;
                    MAX_NUM_ZONE_DOUBLING = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // Equals MALFUNZIONAMENTO_USCITA + 1 as derived below (1429 + 1). The event
                    // numbers 0 to 1429 therefore fill this range exactly.
                    MAX_NUM_EVENTI = 1430;
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    // Fifteen keypads and 30 readers. The keypads widen two blocks, the readers
                    // one, while the 40 expanders move nothing.
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 40;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 64;
                    // One thousand logger entries, twice the 500 of the other models, still with 9
                    // data values each.
                    MAX_NUM_LOGGER = 1000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Fifty programmables make PROGRAMMABILE a 50-wide block, as the SUPERTASTO
                    // base of 1395 below shows.
                    MAX_NUM_PROGRAMMABILE = 50;

                    // The message counts are the same as in the other three models.
                    MESS_LIBERI = 165;		// i messaggi liberi 	(1064=)165
                    MESS_MODIINS = 30;		// mod.insieme 			(165=)30
                    MESS_MACRO = 37;		// macro                (30=)37
                    MESS_FREE1 = 8;			// free                 (37=)8
                    MESS_BASE = 25;		//						(8=)25
                    MESS_FREE2 = 5;		// free 				(25=)5
                    MESS_CASELLAVOCALE = 0;	// caselle vocali 		(5=)0
                    MESS_ZONE = 100;		// zone 1000            (0=)100
                    MESS_PARTIZIONI = 15;	// partizioni           (,100=)15
                    MESS_CODICI = SIZE_DATAMESS;	// codici           (,115=)128
                    MESS_CHIAVI = SIZE_DATAMESS;	// chiavi           (,243)128
                    MESS_TASTIERE = 5;	// tastiere                 (,371)64+32+16=112
                    MESS_PROXI = 5;		// tag                      (,483)64+32+16+8+6=126
                    MESS_SUPERTASTI = 3;	// supertask 8              	(,609)encoder=8
                    MESS_FREE3 = 7;		// free                         (,617)8
                    MESS_BASE2 = 0;	// programmabili                    (,625)5+3=8
                    MESS_UTENTE = 0;	// messaggi utente                  (,633)255
                    MESS_EVENTO = 64;	// messaggi eventi                  (888,)64
                    MESS_FREE4 = 8;	// free                                 (952,)8
                    MESS_LIBERI2 = 15;	// messaggi extra liberi            (960,)15

                    PROGRAM_MODE = 1;		// modalita Programma

                    PART_AUTORESET = 5;     //Autoreset 
                    PART_SELF_ARM = 6;       //Autoinserimento
                    PART_RESET_TEL = 7;      //Autoreset con reset coda telefonica    

                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    ALLARME_ZONA = 0;

                    // SABOTAGGIO_TERMINALE = 0 + 100 + 100 = 200. Then
                    // ALLARME_PARTIZIONE_INS_TOTALE = 300, ALLARME_PARTIZIONE_INS_PERIMETRALE =
                    // 315, SABOTAGGIO_PARTIZIONE = 330 and ESCLUSIONE_ZONA = 345.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TEMPOREALE_ZONA = 345 + 200 = 545, and PARTIZIONE_NON_PRONTA_INS = 745. The
                    // fifteen 15-wide partition blocks that follow end with MANCATO_INS_AREA =
                    // 925.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    // Partition blocks step by 15 from 760. RESET_PARTIZIONE = 820,
                    // TEMPO_DI_USCITA_PARTIZIONE = 835, TEMPO_DI_INGRESSO_PARTIZIONE = 850, and
                    // TEMPO_DI_PREAVVISO_PARTIZIONE = 865.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // RICHIESTA_STRAORDINARIO_PARTIZIONE = 880, CAMPANELLO_PARTIZIONE = 895, and
                    // FORZATURA_PARTIZIONE = 910.
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // 925 + 15 = 940.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // The 100 codes give 1040. The 150 keys then give 1190 for
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA, the 15 keypads give 1205, and the 30
                    // readers give 1235.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = 1235 + 15 = 1250.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TELEFONATA_FALLITA is 1265, so TIMER = 1265 + 15 = 1280. Then
                    // TERMOSTATO_TASTIERA = 1300, SCENARIO = 1315, PROGRAMMABILE = 1345 and
                    // SUPERTASTO = 1395.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // 1395 + 3 = 1398. The 32 single events from here run up to
                    // MALFUNZIONAMENTO_USCITA = 1429.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    // MANCANZA_RETE = 1403. The tamper group then runs from SABOTAGGIO_EXPANDER =
                    // 1404 to SAB_SL_BUS = 1408, and SCOMPARSA_EXPANDER = 1409.
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                    SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                    SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                    SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
                    SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
                    SCOMPARSA_EXPANDER = SAB_SL_BUS + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    OSCURAMENTO_RADIO = SCO_SL_BUS + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    // RICONOSCIMENTO = 1417, CODICE_FALSO = 1418, and CHIAVE_FALSA = 1419.
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    // LOGGER_70 = 1424. The remaining five single events take 1425 to 1429.
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The same 0-to-63 index list as every other case.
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
                    IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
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
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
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
                    // IDX_MALFUNZIONAMENTO_USCITA = 63, the last of 64 indices, which matches
                    // MAX_NUM_INT_EVENTI = 64.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;

                    // The header values, options and commands are identical across models.
                    EVENTO_COMBINATORE_AUTOMATICO = 2; //(nel byte HI dell'evento)
                    EVENTO_PRIORITARIO = 3; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x0F; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x00; //(nel byte HI dell'evento)
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x01; //(nel byte HI dell'evento)
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // After this break, control goes to the code options, which are set for every
                    // model code, including values that match no case.
                    break;
            }

            // CODICI Opzioni
            CODICI_OPZ_UTENTE_PRIMARIO = 0;
            // The code options take the consecutive numbers 0 to 7, with no gap or duplicate.
            // After them, MAX_NUM_TEMPORIZZATORI is set to 20 for every model, separately from
            // MAX_NUM_TIMERS.
            CODICI_OPZ_FILTRO_CON_AREE = 1;
            CODICI_OPZ_MENU_TESTO = 2;
            CODICI_OPZ_MENU_UTENTE = 3;
            CODICI_OPZ_VOICE_ON = 4;
            CODICI_OPZ_REMOTO = 5;
            CODICI_OPZ_RONDA = 6;
            CODICI_OPZ_FISSO = 7;

            //TEMPORIZZATORI
            MAX_NUM_TEMPORIZZATORI = 20;
        }
    }
}
