/*
 * Sets the static sizing fields and numbering tables of general for one model of control unit,
 * chosen by TipoCentrale (0, 1, 2 or 3). Each case first assigns that model's MAX_NUM_ and MESS_
 * limits. It then lays out a contiguous chain of base values, where each base such as ALLARME_ZONA
 * or TIMER starts where the previous block ends, so block widths come from the limits just set. A
 * parallel IDX_ series numbers the same groups from 0 to 64 and has the same values for every
 * model. After the switch, MAX_NUM_TEMPORIZZATORI and the CODICI_OPZ_ values are set the same way
 * for every model, and readers of these shared static fields see whatever the most recent call
 * left.
 */
namespace Centrale7 {
    public partial class general {
        /// <summary>
        /// Writes only static fields and returns nothing, so its whole effect is the state it
        /// leaves on general. Inside each case the order of statements matters: every base value
        /// reads limits assigned earlier in the same case, so moving a limit below its first use
        /// would compute the layout from the value left by the previous call. Calling it again with
        /// a different TipoCentrale overwrites every field the chosen case assigns.
        /// </summary>
        public static void InizializzaVariabili_5(byte TipoCentrale, string Firmware) {
            // The cases are written in the order 3, 0, 1, 2, but a switch on a byte selects by
            // value, so their textual order has no effect. A TipoCentrale outside 0 to 3 matches
            // no case and there is no default, so every field assigned inside the switch keeps
            // what it held before the call. Only the assignments after the closing brace still run
            // in that situation.
            switch (TipoCentrale) {
                // Case 3 uses smaller fixed counts than case 0 for MAX_NUM_TERMINALI (20),
                // MAX_NUM_TERMINALI_FISICI (40) and MAX_NUM_ZONE_REALI (5), and is the only case
                // with a literal MAX_NUM_EXPANDER, 4. Many other limits here, including
                // MAX_NUM_ZONE, MAX_NUM_ZONE_DOUBLING, MAX_NUM_TIMERS and MAX_NUM_PROXI, take the
                // value of SIZE_DATAMESS. This method reads that field but never assigns it.
                case 3:
                    // MAX_NUM_MESSAGGI 500 and SIZE_DATA_FLASH 4325376 are the same in all four
                    // cases. A change to either has to be repeated in every case to keep the
                    // models equal.
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // MAX_NUM_MASK_USCITE rises with the model: 3 here, 4 in case 0, 8 in case 1
                    // and 14 in case 2. MAX_NUM_USCITE stays at 48 in every case.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    // MAX_NUM_RIGHE 16, MAX_NUM_COLONNE 20, MAX_NUM_DATI_ICONA 42 and
                    // MAX_NUM_ICONE 50 are identical in all four cases and do not feed the
                    // numbering chain below.
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // MAX_NUM_TIMERS copies whatever SIZE_DATAMESS holds when this line runs, so
                    // that field must already hold its value before the call. TIMER's block below
                    // is exactly this wide, so TERMOSTATO_TASTIERA and every base after it move
                    // with SIZE_DATAMESS in this case.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    // MAX_NUM_TELEFONO 15, MAX_NUM_DATI_TELEFONO 31 and MAX_NUM_CIFRE_TELEFONO 20
                    // are the same in every case. MAX_NUM_TELEFONO is the width of the
                    // TELEFONATA_FALLITA block, so TIMER always sits 15 above TELEFONATA_FALLITA.
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 5;
                    MAX_NUM_MACRO = 37;
                    // MAX_NUM_CHIAVI 50 and MAX_NUM_CODICI 30 are shared with case 0. Case 1 uses
                    // 100 and 50, and case 2 uses 150 and 100. They set the widths of
                    // RICONOSCIMENTO_CHIAVE_VALIDA and RICONOSCIMENTO_CODICE_UTENTE below.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 30;
                    // MAX_NUM_DATI_CODICI is 53 here, 54 in case 0, 58 in case 1 and 64 in case 2.
                    // It therefore differs even between case 3 and case 0, whose MAX_NUM_CODICI is
                    // 30 in both.
                    MAX_NUM_DATI_CODICI = 53;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Terminal and zone limits for this model. MAX_NUM_ZONE and
                    // MAX_NUM_ZONE_DOUBLING, both SIZE_DATAMESS here, together give the width of
                    // the ALLARME_ZONA, ESCLUSIONE_ZONA and TEMPOREALE_ZONA blocks. MAX_NUM_ZONE
                    // alone gives the width of SABOTAGGIO_TERMINALE.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;
                    MAX_NUM_USCITE = 48;
                    MAX_NUM_ZONE = SIZE_DATAMESS;
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is a literal, not derived from the chain below, so it does
                    // not follow any change in a limit. In case 2, where every width is a literal,
                    // the last base value CREDITO_SCARSO works out to 1430 and MAX_NUM_EVENTI is
                    // 1431. Here the chain depends on SIZE_DATAMESS, so the relation cannot be
                    // read off the shown numbers.
                    MAX_NUM_EVENTI = 361;
                    MAX_NUM_EVENTI_LIBERI = 33;
                    MAX_NUM_DATI_EVENTI = 19;
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 4;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    // MAX_NUM_INT_EVENTI is 65 in every case, the same as the count of IDX_ values
                    // assigned below, which run from IDX_ALLARME_ZONA = 0 to IDX_CREDITO_SCARSO =
                    // 64.
                    MAX_NUM_INT_EVENTI = 65;
                    // MAX_NUM_LOGGER is 500 here and in cases 0 and 1, and 1000 in case 2.
                    // MAX_NUM_DATI_LOGGER stays 9 throughout.
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    // Every MESS_ value in this group is identical across the four cases, with
                    // MESS_CODICI and MESS_CHIAVI copied from SIZE_DATAMESS each time. Of these,
                    // only MESS_SUPERTASTI feeds the chain below, as the width of the SUPERTASTO
                    // block.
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
                    MAX_NUM_SMARTLINK = 1;
                    // PART_AUTORESET, PART_SELF_ARM and PART_RESET_TEL get the consecutive values
                    // 5, 6 and 7, and MAX_NUM_SENSORI_RICEVITORE gets 50, in every case.
                    // PROGRAM_MODE and MAX_NUM_SMARTLINK are 1 in every case.
                    PART_AUTORESET = 5; PART_SELF_ARM = 6; PART_RESET_TEL = 7; MAX_NUM_SENSORI_RICEVITORE = 50;

                    // From here each base is the previous base plus the previous block's width, so
                    // a base names the first slot of its block and slot n of that block is base +
                    // n. Because the chain starts at 0 and every step adds the full width, blocks
                    // neither overlap nor leave gaps. Inserting or widening a block shifts every
                    // later base by the same amount.
                    ALLARME_ZONA = 0;
                    // ALLARME_ZONA's block is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide, while the
                    // SABOTAGGIO_TERMINALE block that follows is only MAX_NUM_ZONE wide, as the
                    // next line shows.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // From ALLARME_PARTIZIONE_INS_TOTALE through MANCATO_INS_AREA every block is
                    // MAX_NUM_PARTIZIONI wide, 5 in this case. The exceptions are ESCLUSIONE_ZONA
                    // and TEMPOREALE_ZONA, whose blocks are zone-sized.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // ESCLUSIONE_ZONA and TEMPOREALE_ZONA each reserve MAX_NUM_ZONE +
                    // MAX_NUM_ZONE_DOUBLING slots, the same as ALLARME_ZONA.
                    // PARTIZIONE_NON_PRONTA_INS therefore lands two such widths after
                    // ESCLUSIONE_ZONA.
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
                    // RICONOSCIMENTO_CODICE_UTENTE follows the last partition-sized block. Its own
                    // block is MAX_NUM_CODICI wide (30 here), and the next one is MAX_NUM_CHIAVI
                    // wide (50 here), so giving a model more codes or keys moves every base after
                    // these two.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA reserves MAX_NUM_TASTIERE slots, 5 here.
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE reserves MAX_NUM_PROXI slots, which here is
                    // SIZE_DATAMESS.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TELEFONATA_FALLITA reserves MAX_NUM_TELEFONO slots, TIMER reserves
                    // MAX_NUM_TIMERS, TERMOSTATO_TASTIERA reserves MAX_NUM_TASTIERE, SCENARIO
                    // reserves MAX_NUM_MODI_INS (30 in every case) and PROGRAMMABILE reserves
                    // MAX_NUM_PROGRAMMABILE.
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // SUPERTASTO is the last sized block. Its width is MESS_SUPERTASTI (3) rather
                    // than a MAX_NUM_ field, so SABOTAGGIO_CENTRALE_ANTIAPERTURA sits three above
                    // it.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                    // From here on each base is exactly one above the previous, so each name marks
                    // a single slot rather than a block. The 33 values from
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA to CREDITO_SCARSO keep the same spacing in
                    // every model; only their starting point moves with the limits above.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + MESS_SUPERTASTI;
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;

                    // The SABOTAGGIO_ group for EXPANDER, TASTIERA, LETTORE, SIRENA and SL_BUS is
                    // followed by a SCOMPARSA_ group in the same order, so each SCOMPARSA_ value
                    // is its SABOTAGGIO_ counterpart plus 5. For example, SCOMPARSA_TASTIERA =
                    // SABOTAGGIO_TASTIERA + 5.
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

                    // GUASTO_GSM through CREDITO_SCARSO finish the single-slot chain.
                    // CREDITO_SCARSO is the highest base assigned, 32 above
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA.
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
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // The IDX_ series numbers the same groups in the same order, one index per
                    // block or single slot, starting at 0 and counting by one. So IDX_TIMER is 27,
                    // IDX_SUPERTASTO is 31 and IDX_CREDITO_SCARSO is 64. None of these reads a
                    // model limit, so they are equal in every case. Keeping this series in the
                    // same order as the base chain keeps each index at its group's position.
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
                    // IDX_FORZINS_PARTIZIONE occupies FORZATURA_PARTIZIONE's position (18), and
                    // IDX_TEMPOREALE_ZONE above occupies TEMPOREALE_ZONA's (6). The pairing is by
                    // order, not by identical names.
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

                    // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA is 32. From here both the indexes and
                    // the single-slot bases rise by one per line, so within this tail a base minus
                    // its index is constant for a given model. In case 2, for example, 1398 - 32 =
                    // 1366.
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
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

                    // EVENTO_COMBINATORE_AUTOMATICO = 2 and EVENTO_PRIORITARIO = 3 are literals
                    // repeated unchanged in all four cases and are not part of the chain above.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;

                    // Messaggi singoli del combinatore.
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    // ATTIVAZIONE_LOCALE is 0, RIPRISTINO_LOCALE is 1, and MESSAGGIO_DI_INDIRIZZO
                    // on the line above is 15, the same in every case.
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // Opzioni raggruppamento eventi del combinatore
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    // LOGGABLE_OFF, EVENTO_PERIODICO, SILENZIOSO and RESET_CODA_TELEFONICA take
                    // the consecutive literals 11 to 14. LOGGABLE_ON, on the line above, copies
                    // SIZE_DATAMESS, so its value depends on that field at call time.
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // CMD_INIZIO_PRG_IND_PROXI and CMD_FINE_PRG_IND_PROXI are consecutive values,
                    // 0x4009 and 0x400A, identical in every case.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;


                    // No case falls through, so a call runs only its own case plus the shared
                    // assignments after the switch.
                    break;

                // Case 0 keeps MAX_NUM_PARTIZIONI 5, MAX_NUM_CODICI 30 and MAX_NUM_CHIAVI 50 from
                // case 3. It sets literal zone and terminal counts: MAX_NUM_ZONE and
                // MAX_NUM_ZONE_DOUBLING 20 each, MAX_NUM_TERMINALI 40, MAX_NUM_TERMINALI_LOGICI
                // 20, MAX_NUM_ZONE_REALI 15, MAX_NUM_TERMINALI_FISICI 70, and MAX_NUM_EVENTI 431.
                case 0:
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // MAX_NUM_MASK_USCITE is 4 here, one more than in case 3.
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
                    // MAX_NUM_DATI_CODICI is 54, one more than case 3's 53, while MAX_NUM_CODICI
                    // is 30 in both.
                    MAX_NUM_DATI_CODICI = 54;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 40;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 20;
                    MAX_NUM_ZONE_REALI = 15;
                    MAX_NUM_TERMINALI_FISICI = 70;
                    MAX_NUM_USCITE = 48;
                    // With MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING both 20, each zone-sized block
                    // below is 40 slots wide and the SABOTAGGIO_TERMINALE block is 20.
                    MAX_NUM_ZONE = 20;
                    MAX_NUM_ZONE_DOUBLING = 20;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    MAX_NUM_EVENTI = 431;
                    MAX_NUM_EVENTI_LIBERI = 33;
                    MAX_NUM_DATI_EVENTI = 19;
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // MAX_NUM_EXPANDER copies SIZE_DATAMESS here, where case 3 uses the literal 4.
                    // Like MAX_NUM_PROXI and MAX_NUM_TIMERS in this case, it depends on that field
                    // being set before the call.
                    MAX_NUM_EXPANDER = SIZE_DATAMESS;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 65;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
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
                    PART_AUTORESET = 5; PART_SELF_ARM = 6; PART_RESET_TEL = 7; MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    ALLARME_ZONA = 0;
                    // Traced with this case's limits (zones 20 + 20, MAX_NUM_PARTIZIONI 5):
                    // SABOTAGGIO_TERMINALE = 40, ALLARME_PARTIZIONE_INS_TOTALE = 60,
                    // ALLARME_PARTIZIONE_INS_PERIMETRALE = 65, SABOTAGGIO_PARTIZIONE = 70,
                    // ESCLUSIONE_ZONA = 75, TEMPOREALE_ZONA = 115 and PARTIZIONE_NON_PRONTA_INS =
                    // 155.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Each following base adds 5, so RICHIESTA_INS_PARTIZIONE = 160,
                    // RESET_PARTIZIONE = 180 and MANCATO_INS_AREA = 215, which puts
                    // RICONOSCIMENTO_CODICE_UTENTE at 220.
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
                    // Continuing: RICONOSCIMENTO_CHIAVE_VALIDA = 220 + 30 = 250,
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA = 250 + 50 = 300 and
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE = 300 + 5 = 305. The next step adds
                    // MAX_NUM_PROXI, which is SIZE_DATAMESS here, so every later base depends on
                    // that field.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TIMER adds MAX_NUM_TELEFONO 15 to TELEFONATA_FALLITA. TERMOSTATO_TASTIERA
                    // then adds MAX_NUM_TIMERS, and SUPERTASTO later adds MAX_NUM_PROGRAMMABILE;
                    // both are SIZE_DATAMESS in this case.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                    // The single-slot tail starts three above SUPERTASTO, exactly as in the other
                    // cases.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + MESS_SUPERTASTI;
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
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // These IDX_ values, 0 to 64, are identical to those of every other case,
                    // because none of them reads a model limit.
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
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

                    // The EVENTO_ literals and CMD_ values from here to the break repeat those of
                    // case 3 exactly.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;

                    // Messaggi singoli del combinatore.
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // Opzioni raggruppamento eventi del combinatore
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // Ends case 0. The assignments after the switch still follow.
                    break;

                // Case 1 raises most counts: MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING 50 each,
                // MAX_NUM_CODICI 50, MAX_NUM_CHIAVI 100, MAX_NUM_TERMINALI 100,
                // MAX_NUM_TERMINALI_FISICI 130, MAX_NUM_PROXI 20, MAX_NUM_EXPANDER 20 and
                // MAX_NUM_EVENTI 841. MAX_NUM_PARTIZIONI and MAX_NUM_TASTIERE copy SIZE_DATAMESS.
                case 1:
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // MAX_NUM_MASK_USCITE is 8 here, twice case 0's 4.
                    MAX_NUM_MASK_USCITE = 8;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Because MAX_NUM_PARTIZIONI copies SIZE_DATAMESS here, every partition-sized
                    // block below depends on that field's value at call time, and so does every
                    // base after ALLARME_PARTIZIONE_INS_TOTALE.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    // MAX_NUM_DATI_MODI_INS is 8 here, against 5 in cases 3 and 0 and
                    // SIZE_DATAMESS in case 2.
                    MAX_NUM_DATI_MODI_INS = 8;
                    MAX_NUM_MACRO = 37;
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 50;
                    // MAX_NUM_DATI_CODICI is 58 with MAX_NUM_CODICI at 50. The CODICI count sets
                    // the width of the RICONOSCIMENTO_CODICE_UTENTE block.
                    MAX_NUM_DATI_CODICI = 58;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 100;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 50;
                    MAX_NUM_TERMINALI_FISICI = 130;
                    MAX_NUM_ZONE_REALI = 50;
                    MAX_NUM_USCITE = 48;
                    MAX_NUM_ZONE = 50;
                    MAX_NUM_ZONE_DOUBLING = 50;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    MAX_NUM_EVENTI = 841;
                    MAX_NUM_EVENTI_LIBERI = 33;
                    MAX_NUM_DATI_EVENTI = 19;

                    // MAX_NUM_TASTIERE copies SIZE_DATAMESS here. It is the width of both
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA and TERMOSTATO_TASTIERA below.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;


                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // MAX_NUM_PROXI is the literal 20 here, so the
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE block is 20 wide.
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                    MAX_NUM_EXPANDER = 20;


                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 65;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // MAX_NUM_PROGRAMMABILE is the literal 30 here, where cases 3 and 0 use
                    // SIZE_DATAMESS and case 2 uses 50. As the PROGRAMMABILE block's width, it
                    // gives SUPERTASTO = PROGRAMMABILE + 30.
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
                    PART_AUTORESET = 5; PART_SELF_ARM = 6; PART_RESET_TEL = 7; MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    ALLARME_ZONA = 0;
                    // With 50 + 50 zones, SABOTAGGIO_TERMINALE = 100 and
                    // ALLARME_PARTIZIONE_INS_TOTALE = 150. From there each step adds
                    // MAX_NUM_PARTIZIONI, so the remaining bases depend on SIZE_DATAMESS.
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
                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // In this case RICONOSCIMENTO_CHIAVE_VALIDA is RICONOSCIMENTO_CODICE_UTENTE +
                    // 50, and RICONOSCIMENTO_CODICE_SU_TASTIERA is RICONOSCIMENTO_CHIAVE_VALIDA +
                    // 100.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;

                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + MESS_SUPERTASTI;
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
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    // Same IDX_ numbering as in every case: one index per group, 0 to 64.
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
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;

                    // Messaggi singoli del combinatore.
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // Opzioni raggruppamento eventi del combinatore
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;
                    // Ends case 1.
                    break;

                // Case 2 sets every width the chain uses to a literal, so its bases can be traced
                // in full. Those widths are MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING 100,
                // MAX_NUM_PARTIZIONI 15, MAX_NUM_CODICI 100, MAX_NUM_CHIAVI 150, MAX_NUM_TASTIERE
                // 15, MAX_NUM_PROXI 30, MAX_NUM_TIMERS 20 and MAX_NUM_PROGRAMMABILE 50. This case
                // also doubles MAX_NUM_LOGGER to 1000.
                case 2:
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // MAX_NUM_MASK_USCITE reaches 14, the largest of the four cases.
                    MAX_NUM_MASK_USCITE = 14;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    MAX_NUM_PARTIZIONI = 15;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    MAX_NUM_TIMERS = 20;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 30;
                    // MAX_NUM_DATI_MODI_INS copies SIZE_DATAMESS here, whereas the other cases use
                    // literals.
                    MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                    MAX_NUM_MACRO = 37;
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 100;
                    // MAX_NUM_DATI_CODICI is 64 with MAX_NUM_CODICI 100, the highest values of the
                    // four cases.
                    MAX_NUM_DATI_CODICI = 64;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 200;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 100;
                    MAX_NUM_TERMINALI_FISICI = 240;
                    MAX_NUM_ZONE_REALI = 100;
                    MAX_NUM_USCITE = 48;
                    MAX_NUM_ZONE = 100;
                    MAX_NUM_ZONE_DOUBLING = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI 1431 is one past CREDITO_SCARSO, which this case's chain
                    // places at 1430. This is the only case whose chain can be checked against it
                    // using literals alone.
                    MAX_NUM_EVENTI = 1431;
                    MAX_NUM_EVENTI_LIBERI = 33;
                    MAX_NUM_DATI_EVENTI = 19;
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    MAX_NUM_EXPANDER = 40;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 65;
                    MAX_NUM_LOGGER = 1000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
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
                    PART_AUTORESET = 5; PART_SELF_ARM = 6; PART_RESET_TEL = 7; MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;

                    ALLARME_ZONA = 0;
                    // Traced with this case's limits: SABOTAGGIO_TERMINALE = 0 + 100 + 100 = 200,
                    // ALLARME_PARTIZIONE_INS_TOTALE = 300, ALLARME_PARTIZIONE_INS_PERIMETRALE =
                    // 315, SABOTAGGIO_PARTIZIONE = 330, ESCLUSIONE_ZONA = 345, TEMPOREALE_ZONA =
                    // 545 and PARTIZIONE_NON_PRONTA_INS = 745.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Each following base adds 15: RICHIESTA_INS_PARTIZIONE = 760,
                    // RESET_PARTIZIONE = 820, MANCATO_INS_AREA = 925, and so
                    // RICONOSCIMENTO_CODICE_UTENTE = 940.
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
                    // RICONOSCIMENTO_CHIAVE_VALIDA = 940 + 100 = 1040, then
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA = 1040 + 150 = 1190,
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE = 1205, RICONOSCIMENTO_CODICE_SU_PARTIZIONE
                    // = 1235, RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = 1250 and TELEFONATA_FALLITA =
                    // 1265.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TIMER = 1265 + 15 = 1280, TERMOSTATO_TASTIERA = 1280 + 20 = 1300, SCENARIO =
                    // 1315, PROGRAMMABILE = 1345 and SUPERTASTO = 1395.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA = 1395 + 3 = 1398. The single slots then
                    // run one apart: MANCANZA_RETE 1403, SAB_SL_BUS 1408, SCO_SL_BUS 1413 and
                    // CHIAVE_FALSA 1419.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + MESS_SUPERTASTI;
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
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
                    // CREDITO_SCARSO works out to 1430, so in this case the values 0 to 1430 are
                    // all taken and MAX_NUM_EVENTI, 1431, equals their count. Widening any block
                    // here without raising MAX_NUM_EVENTI would push the last values past it.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;
                    // The IDX_ series restarts at 0 with the same values as the other cases. Only
                    // the bases above depend on this case's limits.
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
                    // IDX_CREDITO_SCARSO ends at 64 here as in every case, giving the 65 indexes
                    // that match MAX_NUM_INT_EVENTI and MESS_EVENTO.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;

                    // Messaggi singoli del combinatore.
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // Opzioni raggruppamento eventi del combinatore
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // Same two consecutive CMD_ values as in every case.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;
                    // Ends case 2, the last case. There is no default, so an unmatched
                    // TipoCentrale goes straight to the lines below.
                    break;
            }
            // Runs after whichever case matched, and also when none did, so MAX_NUM_TEMPORIZZATORI
            // is 20 for every TipoCentrale. It is a separate field from MAX_NUM_TIMERS, which case
            // 2 also sets to 20 and the other cases copy from SIZE_DATAMESS.
            MAX_NUM_TEMPORIZZATORI = 20;

            // The CODICI_OPZ_ values are the eight consecutive numbers 0x00 to 0x07. They are
            // assigned after the switch, so they are the same for every model and also for an
            // unmatched TipoCentrale.
            CODICI_OPZ_UTENTE_PRIMARIO = 0x00;
            CODICI_OPZ_FILTRO_CON_AREE = 0x01;
            CODICI_OPZ_MENU_TESTO = 0x02;
            CODICI_OPZ_MENU_UTENTE = 0x03;
            CODICI_OPZ_VOICE_ON = 0x04;
            CODICI_OPZ_REMOTO = 0x05;
            CODICI_OPZ_RONDA = 0x06;
            CODICI_OPZ_FISSO = 0x07;
        }
    }
}
