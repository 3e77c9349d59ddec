/*
 * Sets the static capacity, message-buffer and event-numbering fields of the partial class general
 * for the control panel type given by a one-byte code. A switch picks one of four blocks. Each
 * block sets the counts of zones, partitions, codes, keys, keypads, timers and the like, then the
 * message-buffer fields, then a chain of event base numbers built from those counts. It then sets
 * a run of consecutive event indexes and a few fixed event and command constants. After the
 * switch, a short block sets option numbers that do not depend on the type. Nothing is returned:
 * every result is a shared static field, so code that reads these fields sees the values of the
 * most recent call.
 */
namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// TipoCentrale selects the block. Values 0, 1, 2 and 3 each have a case. Any other value
        /// matches nothing, so every per-type field keeps whatever an earlier call or its
        /// initializer left, and only the shared block after the switch runs. Order matters inside
        /// a case because later lines read fields assigned earlier in the same case. The fields are
        /// static, so moving such a read above its source does not fail. It silently picks up the
        /// value left by the previous panel type.
        /// </summary>
        public static void InizializzaVariabili_51(byte TipoCentrale, string Firmware)
        {
             // Case 3 is listed before case 0, but C# matches case labels by value, not by
             // position. Each case ends in break, so exactly one block runs per call and no block
             // falls through into the next.
             switch (TipoCentrale)
            {
                // This block uses the same message and event layout as case 0 but smaller hardware
                // counts. It has 3 output masks instead of 4, 20 terminals instead of 40, 40
                // physical terminals instead of 70, 5 real zones instead of 15 and 4 expanders.
                // MAX_NUM_DATI_CODICI is 54 instead of 55, and MAX_NUM_EVENTI is 424 instead of
                // 494. Logical terminals, zones and zone doubling all come from SIZE_DATAMESS
                // rather than literals.
                case 3:

                    // DATI MEMORIA FLASH ESTERNA
                    MAX_NUM_MESSAGGI = 500;
                    // 0x420000 is 4,325,376 in decimal. This value and MAX_NUM_MESSAGGI of 500 are
                    // identical in all four cases.
                    SIZE_DATA_FLASH = (0x420000);	// dimensione chip flash.

                    // Dati strutture principali
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    // The capacity fields come first because the message-buffer fields and the
                    // event chain further down read several of them. Many of these counts, such as
                    // this one, are the same in every case. The counts of zones, partitions,
                    // codes, keys, keypads, terminals and expanders change with the panel type.
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // The number of output masks is the clearest per-type step: 3 here, 4 in case
                    // 0, 8 in case 1 and 14 in case 2.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // MAX_NUM_PARTIZIONI is added eighteen times on the way from
                    // ALLARME_PARTIZIONE_INS_PERIMETRALE to TELEFONATA_FALLITA. Raising it by one
                    // therefore moves TELEFONATA_FALLITA and every later event base up by 18.
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // MAX_NUM_TIMERS sets the width of the TIMER run in the event chain, because
                    // TERMOSTATO_TASTIERA starts that many numbers after TIMER.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    MAX_NUM_DATI_TIMERS = 176;
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 32;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    // MAX_NUM_MODI_INS is 30 in all four cases. It is read twice more in this
                    // block: MESS_MODIINS copies it, and it is the width of the SCENARIO run,
                    // since PROGRAMMABILE starts that far after SCENARIO. In case 1 it also
                    // derives MAX_NUM_PROXI.
                    MAX_NUM_MODI_INS = 30;		// Con modifica per BT 

                    MAX_NUM_DATI_MODI_INS = 5;	// Con modifica per BT 

                    // MAX_NUM_MACRO is 38 in every case, so MESS_MACRO, computed from it below, is
                    // always 37.
                    MAX_NUM_MACRO = 38; // Tolto valore da 0x1000 
                    // MAX_NUM_CHIAVI is the width of the RICONOSCIMENTO_CHIAVE_VALIDA run, because
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA is placed that many numbers after it. It
                    // is 50 here and in case 0, 100 in case 1 and 150 in case 2.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12; // Aggiunta campo chiave abilitata per operazioni su terminali elettronici;
                    // MAX_NUM_CODICI is the width of the RICONOSCIMENTO_CODICE_UTENTE run:
                    // RICONOSCIMENTO_CHIAVE_VALIDA is placed that many numbers after it. It is 30
                    // here and in case 0, 50 in case 1 and 100 in case 2.
                    MAX_NUM_CODICI = 30;
                    // The per-code data count differs in every case: 54 here, 55 in case 0, 59 in
                    // case 1 and 65 in case 2.
                    MAX_NUM_DATI_CODICI = 54;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // MAX_NUM_TERMINALI is a literal. Nothing here computes it from the zone
                    // counts, so changing MAX_NUM_ZONE or MAX_NUM_ZONE_DOUBLING leaves it
                    // unchanged.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;
                    MAX_NUM_USCITE = 48;						// USCITE PRESENTI SIA SU TASTIERE SIA SU RELE'
                    // Zone count and zone doubling both feed the start of the event chain.
                    // MAX_NUM_ZONE enters the chain four times and MAX_NUM_ZONE_DOUBLING three
                    // times, so raising both by one moves RICHIESTA_INS_PARTIZIONE and every later
                    // base up by seven.
                    MAX_NUM_ZONE = SIZE_DATAMESS;                   // same as MAX_NUM_TERMINALI_LOGICI
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is a literal and is not derived from the chain below, so
                    // resizing any block in the chain does not change it. The per-type values are
                    // 424, 494, 904 and 1494.
                    MAX_NUM_EVENTI = 424;
                    MAX_NUM_EVENTI_LIBERI = 77;
                    MAX_NUM_DATI_EVENTI = 19;
                    // MAX_NUM_TASTIERE is read by MESS_TASTIERE in this case and in case 0. It is
                    // also the width of two runs in the chain: RICONOSCIMENTO_CODICE_SU_TASTIERA
                    // and TERMOSTATO_TASTIERA.
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // MAX_NUM_PROXI is the width of the RICONOSCIMENTO_CHIAVE_SU_LETTORE run in
                    // the event chain.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // Only this case gives the expander count as the literal 4. Case 0 uses
                    // SIZE_DATAMESS, case 1 uses 20 and case 2 uses 40.
                    MAX_NUM_EXPANDER = 4;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 111;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;

                    //Inizializzazione e dimensionamento buff messaggi 
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    // The message-buffer fields follow the capacities because MESS_MODIINS,
                    // MESS_MACRO and, here, MESS_TASTIERE copy or derive from capacity fields set
                    // above. MESS_LIBERI has the same value in all four cases.
                    MESS_LIBERI = 0xA5;
                    // This copies the field assigned a few dozen lines earlier in this case.
                    // Placing it above that assignment would copy the count left by the previous
                    // call.
                    MESS_MODIINS = MAX_NUM_MODI_INS;
                    // Subtracting from MAX_NUM_MACRO is done in int arithmetic in C#, so the
                    // explicit cast narrows the result back to byte. With 38 the result is 37.
                    MESS_MACRO = (byte)(MAX_NUM_MACRO - 1);
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    MESS_CASELLAVOCALE = 0; ;
                    // MESS_ZONE, MESS_PARTIZIONI, MESS_PROXI, MESS_SUPERTASTI, MESS_EVENTO and the
                    // free and base slots have the same literal values in all four cases. Only
                    // MESS_TASTIERE is written differently between cases.
                    MESS_ZONE = 100;
                    MESS_PARTIZIONI = 15;
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    // In this case and in case 0, MESS_TASTIERE follows MAX_NUM_TASTIERE, which is
                    // 5 in both. Cases 1 and 2 assign the literal 5 even though their keypad
                    // counts differ.
                    MESS_TASTIERE = MAX_NUM_TASTIERE;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // PROGRAM_MODE is 1 in every case.
                    PROGRAM_MODE = 1;
                    MAX_NUM_SMARTLINK = 1;
                    // MAX_NUM_SMARTLINK (1), MAX_NUM_DATI_CHIAVI_CRIPT (32) and
                    // MAX_NUM_SENSORI_RICEVITORE (50) are the same in all four cases. None of them
                    // feed the event chain, so their position inside the case does not matter.
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    MAX_NUM_SENSORI_RICEVITORE = 50;
        

                    // used in near_rw.c
                    PART_AUTORESET = 5;
                    // The three partition option numbers 5, 6 and 7 are identical in all four
                    // cases.
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    // QUESTA E' LA DEFINIZIONE CORRETTA DEGLI EVENTI:
                    // Evento Combinatore Valore assoluto dell'evento
                    // Atmega Microprocessor IPR-S
                    // codice evento (51):				widget sinottica
                    ALLARME_ZONA = 0;							// ALLARME ZONA terminale				41
                    // Each event family gets a contiguous run of numbers starting at its base.
                    // Every base is the previous base plus the size of the previous family, so the
                    // chain must be evaluated top to bottom after the capacities are set. The zone
                    // alarm run covers 0 up to MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING minus one.
                    SABOTAGGIO_TERMINALE = (ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); // SABOTAGGIO TERMINALE logico	42
                    // The terminal tamper run is only MAX_NUM_ZONE wide. The next base adds the
                    // zone count without the doubling, unlike the runs just before and after.
                    ALLARME_PARTIZIONE_INS_TOTALE = (SABOTAGGIO_TERMINALE + MAX_NUM_ZONE);		// ALLARME PARTIZIONE INS TOTALE	43
                    // From here to MANCATO_INS_AREA each partition family is one
                    // MAX_NUM_PARTIZIONI-wide run. In case 0, with 5 partitions, these bases step
                    // 60, 65, 70, 75.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = (ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI);	// ALLARME PARTIZIONE INS PERIM.		44
                    SABOTAGGIO_PARTIZIONE = (ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI);		// SABOTAGGIO PARTIZIONE		45
                    ESCLUSIONE_ZONA = (SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI);		// ESCLUSIONE ZONA			46
                    // The exclusion and real-time zone runs are each zone plus doubling wide, like
                    // the first run. These two, together with SABOTAGGIO_TERMINALE and
                    // ALLARME_PARTIZIONE_INS_TOTALE, are the only places the zone counts enter the
                    // chain.
                    TEMPOREALE_ZONA = (ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);		// TEMPO REALE ZONA			47
                    PARTIZIONE_NON_PRONTA_INS = (TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);  	// PARTIZ. NON PRONTA A INS.		48
                    RICHIESTA_INS_PARTIZIONE = (PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI);		// RICHIESTA INS. PARTIZIONE		49
                    RICHIESTA_INS_PARTIZIONE_STAY = (RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI);	// RICHIESTA INS. PARTIZIONE STAY 	50
                    INSERIMENTO_EFF_PART = (RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI);	// INSERIMENTO EFFETTUATO		51
                    INSERIMENTO_EFF_PART_STAY = (INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI);		// INS. EFF. CON INGR. ESCLUSO		52
                    RESET_PARTIZIONE = (INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI);		// RESET PARTIZIONE			53
                    // The families marked as not in use still occupy MAX_NUM_PARTIZIONI numbers
                    // each. Removing one of these lines would shift every later base down by that
                    // width.
                    TEMPO_DI_USCITA_PARTIZIONE = (RESET_PARTIZIONE + MAX_NUM_PARTIZIONI);		// TEMPO DI USCITA PARTIZIONE		54	non in uso
                    TEMPO_DI_INGRESSO_PARTIZIONE = (TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI);	// TEMPO INGRESSO PARTIZIONE		55	non in uso
                    TEMPO_DI_PREAVVISO_PARTIZIONE = (TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI);	// PREAVVISO PARTIZIONE			56	non in uso
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = (TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI);// RICH.STRAORDINARIO PARTIZIONE	57	non in uso
                    CAMPANELLO_PARTIZIONE = (RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI);	// CAMPANELLO PARTIZIONE		58
                    FORZATURA_PARTIZIONE = (CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI);		// FORZ.INS.PARTIZIONE  		59
                    MANCATO_INS_AREA = (FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI);		// MANCATO INS. AREA			60
                    RICONOSCIMENTO_CODICE_UTENTE = (MANCATO_INS_AREA + MAX_NUM_PARTIZIONI);		// RICONOSCIMENTO CODICE UTENTE		61
                    // The key recognition run starts MAX_NUM_CODICI after the user-code run, so
                    // the user-code run is as wide as the number of codes. In case 2 this base is
                    // 940 plus 100, which is 1040.
                    RICONOSCIMENTO_CHIAVE_VALIDA = (RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI);	// RICONOSCIMENTO CHIAVE VALIDA		62
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = (RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI); // RICONOSCIMENTO CODICE SU TASTIERA	63
                    // The code-on-keypad run is MAX_NUM_TASTIERE wide, and the key-on-reader run
                    // it leads to is MAX_NUM_PROXI wide.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = (RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE); // RICONOSCIMENTO CHIAVE SU LETTORE	64
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI);	// RICONOSCIMENTO CODICE SU PARTIZIONE	65
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI); // RICONOSCIMENTO CH. SU PARTIZIONE	66
                    // The partition key run is followed by a MAX_NUM_PARTIZIONI-wide failed-call
                    // run. This line is the eighteenth and last addition of the partition count in
                    // the chain.
                    TELEFONATA_FALLITA = (RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI);	// TELEFONATA FALLITA			67
                    // The failed-call run is MAX_NUM_TELEFONO wide, which is 15 in every case.
                    TIMER = (TELEFONATA_FALLITA + MAX_NUM_TELEFONO);        	// TIMER				68
                    // The timer run is MAX_NUM_TIMERS wide, and the keypad thermostat run after it
                    // is MAX_NUM_TASTIERE wide.
                    TERMOSTATO_TASTIERA = (TIMER + MAX_NUM_TIMERS);		// TERMOSTATO TASTIERA			73
                    SCENARIO = (TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE);	// SCENARIO				74
                    // The scenario run is MAX_NUM_MODI_INS wide, which is 30 in every case.
                    PROGRAMMABILE = (SCENARIO + MAX_NUM_MODI_INS);		// PROGRAMMABILE			76
                    // The programmable run is MAX_NUM_PROGRAMMABILE wide. That is SIZE_DATAMESS in
                    // this case and in case 0, 30 in case 1 and 50 in case 2.
                    SUPERTASTO = (PROGRAMMABILE + MAX_NUM_PROGRAMMABILE);	// SUPERTASTO				80
                    // From here the run widths are fixed literals, not capacity fields: 3 for
                    // SUPERTASTO, 15 for PANICO and 4 for TEST_PERIODICI. Changing a capacity
                    // field never alters the spacing of these three runs.
                    PANICO = (SUPERTASTO + 3);		// 3+NUM PANICO			83	+ 15
                    TEST_PERIODICI = (PANICO + 15);		// TEST PERIODICI USED IN BBMX

                    // From this base on, every event takes exactly one number. The 35 families
                    // from SABOTAGGIO_CENTRALE_ANTIAPERTURA to CREDITO_SCARSO therefore span that
                    // base through that base plus 34.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = (TEST_PERIODICI + 4);	// SABOTAGGIO CENTRALE ANTIAPERTURA	102
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = (SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);	// SABOTAGGIO CENTRALE ANTISTRAPPO	103
                    GUASTO_FUSIBILE_ZONE = (SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);		// GUASTO FUSIBILE ZONE			104
                    GUASTO_FUSIBILE_IBUS = (GUASTO_FUSIBILE_ZONE + 1);		// GUASTO FUSIBILE IBUS			105
                    BATTERIA_INEFF = (GUASTO_FUSIBILE_IBUS + 1);		// BATTERIA INEFF			106
                    MANCANZA_RETE = (BATTERIA_INEFF + 1);			// MANCANZA RETE			107
                    SABOTAGGIO_EXPANDER = (MANCANZA_RETE + 1);		// SABOTAGGIO EXPANDER			108
                    SABOTAGGIO_TASTIERA = (SABOTAGGIO_EXPANDER + 1);		// SABOTAGGIO TASTIERA			109
                    SABOTAGGIO_LETTORE = (SABOTAGGIO_TASTIERA + 1);	// SABOTAGGIO LETTORE			110
                    SABOTAGGIO_SIRENA = (SABOTAGGIO_LETTORE + 1);		// SABOTAGGIO SIRENA			111
                    SAB_SL_BUS = (SABOTAGGIO_SIRENA + 1);			// SAB. SIRENA LOCALE BUS		112
                    SABOTAGGIO_V_MONITOR = (SAB_SL_BUS + 1);		// SABOTAGGIO VIDEO MONITOR		113
                    SCOMPARSA_EXPANDER = (SABOTAGGIO_V_MONITOR + 1);		// SCOMPARSA EXPANDER			114
                    SCOMPARSA_TASTIERA = (SCOMPARSA_EXPANDER + 1);		// SCOMPARSA TASTIERA			115
                    SCOMPARSA_LETTORE = (SCOMPARSA_TASTIERA + 1);		// SCOMPARSA LETTORE			116
                    SCOMPARSA_SIRENA = (SCOMPARSA_LETTORE + 1);		// SCOMPARSA SIRENA			117
                    SCO_SL_BUS = (SCOMPARSA_SIRENA + 1);			// SCO. SIRENA LOCALE BUS		118
                    SCOMPARSA_V_MONITOR = (SCO_SL_BUS + 1);			// SCOMPARSA VIDEO MONITOR		119
                    // Although marked as unused, this event still reserves one number. Removing
                    // the line would move every later base, through CREDITO_SCARSO, down by one.
                    OSCURAMENTO_RADIO = (SCOMPARSA_V_MONITOR + 1);			// OSCURAMENTO RADIO			120 - NON USATO
                    BATTERIA_BASSA_ZONA_WIRELESS = (OSCURAMENTO_RADIO + 1);	// BATTERIA BASSA ZONA WIRELESS		121 - NON USATO
                    SCOMPARSA_ZONA_WIRELESS = (BATTERIA_BASSA_ZONA_WIRELESS + 1);	// SCOMPARSA ZONA WIRELESS		122
                    RICONOSCIMENTO = (SCOMPARSA_ZONA_WIRELESS + 1);		// RICONOSCIMENTO			123
                    CODICE_FALSO = (RICONOSCIMENTO + 1);			// CODICE FALSO				124
                    CHIAVE_FALSA = (CODICE_FALSO + 1);			// CHIAVE FALSA				125
                    GUASTO_GSM = (CHIAVE_FALSA + 1);			// GUASTO GSM				126
                    GUASTO_LINEA_TELEFONICA = (GUASTO_GSM + 1);		// GUASTO LINEA TELEFONICA		127
                    EVENTO_TEST_PERIODICO = (GUASTO_LINEA_TELEFONICA + 1);	// TEST PERIODICO			128
                    PERDITA_DATARIO = (EVENTO_TEST_PERIODICO + 1);		// PERDITA DATARIO			129
                    LOGGER_70 = (PERDITA_DATARIO + 1);			// LOGGER 70				130
                    TELEFONATA_OK = (LOGGER_70 + 1);			// TELEFONATA_OK			131
                    INGRESSO_IN_PROGRAMMAZIONE = (TELEFONATA_OK + 1);		// INGRESSO IN PROGRAMMAZIONE		132
                    TELEFONATA_IN_CORSO = (INGRESSO_IN_PROGRAMMAZIONE + 1);	// TELEFONATA IN CORSO			133
                    FALLITO_SMS = (TELEFONATA_IN_CORSO + 1);			// FALLITO SMS				134
                    MALFUNZIONAMENTO_USCITA = (FALLITO_SMS + 1);		// MALFUNZIONAMENTO USCITA		135
                    // CREDITO_SCARSO is the last and highest base in the chain. In case 2, where
                    // every width is a literal, it comes to 1451.
                    CREDITO_SCARSO = (MALFUNZIONAMENTO_USCITA + 1);	// CREDITO SCARSO			136


                    //definizione indici
                    IDX_ALLARME_ZONA = 0;
                    // The index chain is a plain zero-based sequence that does not depend on any
                    // capacity field, so it is identical in all four cases. It counts through the
                    // event families in chain order, ending with IDX_CREDITO_SCARSO at 66.
                    IDX_SABOTAGGIO_TERMINALE = (IDX_ALLARME_ZONA + 1);
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = (IDX_SABOTAGGIO_TERMINALE + 1);
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = (IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1);
                    IDX_SABOTAGGIO_PARTIZIONE = (IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1);
                    IDX_ESCLUSIONE_ZONA = (IDX_SABOTAGGIO_PARTIZIONE + 1);
                    IDX_TEMPOREALE_ZONE = (IDX_ESCLUSIONE_ZONA + 1);
                    IDX_PARTIZIONE_NON_PRONTA_INS = (IDX_TEMPOREALE_ZONE + 1);
                    IDX_RICHIESTA_INS_PARTIZIONE = (IDX_PARTIZIONE_NON_PRONTA_INS + 1);
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = (IDX_RICHIESTA_INS_PARTIZIONE + 1);
                    IDX_INSERIMENTO_EFF_PART = (IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1);
                    IDX_INSERIMENTO_EFF_PART_STAY = (IDX_INSERIMENTO_EFF_PART + 1);
                    IDX_RESET_PARTIZIONE = (IDX_INSERIMENTO_EFF_PART_STAY + 1);
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = (IDX_RESET_PARTIZIONE + 1);
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = (IDX_TEMPO_DI_USCITA_PARTIZIONE + 1);
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = (IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1);
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1);
                    IDX_CAMPANELLO_PARTIZIONE = (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1);
                    IDX_FORZINS_PARTIZIONE = (IDX_CAMPANELLO_PARTIZIONE + 1);
                    IDX_MANCATO_INS_AREA = (IDX_FORZINS_PARTIZIONE + 1);
                    IDX_RICONOSCIMENTO_CODICE_UTENTE = (IDX_MANCATO_INS_AREA + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = (IDX_RICONOSCIMENTO_CODICE_UTENTE + 1);
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = (IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = (IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1);
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1);
                    IDX_TELEFONATA_FALLITA = (IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1);
                    // IDX_TIMER is 27. An index is a position in this list, not an event number:
                    // the corresponding TIMER base is 1280 in case 2.
                    IDX_TIMER = (IDX_TELEFONATA_FALLITA + 1);
                    IDX_TERMOSTATO_TASTIERA = (IDX_TIMER + 1);
                    IDX_SCENARIO = (IDX_TERMOSTATO_TASTIERA + 1);
                    IDX_PROGRAMMABILE = (IDX_SCENARIO + 1);
                    IDX_SUPERTASTO = (IDX_PROGRAMMABILE + 1);
                    IDX_PANICO = (IDX_SUPERTASTO + 1);
                    IDX_TEST_PERIODICI = (IDX_PANICO + 1);
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = (IDX_TEST_PERIODICI + 1);
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);
                    IDX_GUASTO_FUSIBILE_ZONE = (IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);
                    IDX_GUASTO_FUSIBILE_IBUS = (IDX_GUASTO_FUSIBILE_ZONE + 1);
                    IDX_BATTERIA_INEFF = (IDX_GUASTO_FUSIBILE_IBUS + 1);
                    IDX_MANCANZA_RETE = (IDX_BATTERIA_INEFF + 1);
                    IDX_SABOTAGGIO_EXPANDER = (IDX_MANCANZA_RETE + 1);
                    IDX_SABOTAGGIO_TASTIERA = (IDX_SABOTAGGIO_EXPANDER + 1);
                    IDX_SABOTAGGIO_LETTORE = (IDX_SABOTAGGIO_TASTIERA + 1);
                    IDX_SABOTAGGIO_SIRENA = (IDX_SABOTAGGIO_LETTORE + 1);
                    IDX_SAB_SL_BUS = (IDX_SABOTAGGIO_SIRENA + 1);
                    // The index list has no entry for SABOTAGGIO_V_MONITOR, so
                    // IDX_SCOMPARSA_EXPANDER (45) directly follows IDX_SAB_SL_BUS (44). The list
                    // also has no entry for SCOMPARSA_V_MONITOR, so it is two positions shorter
                    // than the family list.
                    IDX_SCOMPARSA_EXPANDER = (IDX_SAB_SL_BUS + 1);
                    IDX_SCOMPARSA_TASTIERA = (IDX_SCOMPARSA_EXPANDER + 1);
                    IDX_SCOMPARSA_LETTORE = (IDX_SCOMPARSA_TASTIERA + 1);
                    IDX_SCOMPARSA_SIRENA = (IDX_SCOMPARSA_LETTORE + 1);
                    IDX_SCO_SL_BUS = (IDX_SCOMPARSA_SIRENA + 1);
                    // IDX_OSCURAMENTO_RADIO is 50 and IDX_BATTERIA_BASSA_ZONA_WIRELESS is 51. Both
                    // are kept, so the later indexes stay where they are.
                    IDX_OSCURAMENTO_RADIO = (IDX_SCO_SL_BUS + 1);
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = (IDX_OSCURAMENTO_RADIO + 1);
                    IDX_SCOMPARSA_ZONA_WIRELESS = (IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1);
                    IDX_RICONOSCIMENTO = (IDX_SCOMPARSA_ZONA_WIRELESS + 1);
                    IDX_CODICE_FALSO = (IDX_RICONOSCIMENTO + 1);
                    IDX_CHIAVE_FALSA = (IDX_CODICE_FALSO + 1);
                    IDX_GUASTO_GSM = (IDX_CHIAVE_FALSA + 1);
                    IDX_GUASTO_LINEA_TELEFONICA = (IDX_GUASTO_GSM + 1);
                    IDX_EVENTO_TEST_PERIODICO = (IDX_GUASTO_LINEA_TELEFONICA + 1);
                    IDX_PERDITA_DATARIO = (IDX_EVENTO_TEST_PERIODICO + 1);
                    IDX_LOGGER_70 = (IDX_PERDITA_DATARIO + 1);
                    IDX_TELEFONATA_OK = (IDX_LOGGER_70 + 1);
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = (IDX_TELEFONATA_OK + 1);
                    IDX_TELEFONATA_IN_CORSO = (IDX_INGRESSO_IN_PROGRAMMAZIONE + 1);
                    IDX_FALLITO_SMS = (IDX_TELEFONATA_IN_CORSO + 1);
                    IDX_MALFUNZIONAMENTO_USCITA = (IDX_FALLITO_SMS + 1);
                    // IDX_CREDITO_SCARSO ends the chain at 66. IDX_CONN_GPRS_PERSA, set just
                    // below, is the literal 96 and does not follow this sequence.
                    IDX_CREDITO_SCARSO = (IDX_MALFUNZIONAMENTO_USCITA + 1);

                    // definizione indici incompleta
                    IDX_CONN_GPRS_PERSA = 96;

                    // These event combiner constants are the same literals in all four cases and
                    // do not depend on any capacity.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    // The local activation message and local restore message numbers form the pair
                    // 0 and 1.
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                    // variabili codifica eventi
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    // After the logged-on option, which takes SIZE_DATAMESS, the remaining event
                    // option numbers run consecutively from 11 to 14.
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    // The start and end commands are adjacent values, 0x4009 and 0x400A, and are
                    // identical in every case.
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // Without this break, C# would reject the case, because a non-empty case
                    // section may not fall through into the next label.
                    break;


                // The capacity counts here are between those of case 3 and case 1. There are 4
                // output masks, 40 terminals, 20 logical terminals, 15 real zones, 70 physical
                // terminals, 20 zones with 20 doubling and 494 events. The expander count comes
                // from SIZE_DATAMESS.
                case 0: // Standard
                    
                
                     MAX_NUM_MESSAGGI = 500;
                     // Flash size and message count match the other three cases.
                     SIZE_DATA_FLASH = (0x420000);	// dimensione chip flash.

                            // Dati strutture principali 
                     MAX_NUM_TIPI_TELEFONICI= 12;
                     MAX_NUM_TIPI_INSERIMENTO= 5;
                     // 4 output masks here, against 3 in case 3.
                     MAX_NUM_MASK_USCITE= 4;
                     MAX_NUM_TIPI_ZONE= 12;
                     MAX_NUM_BILANCIAMENTO= 7;
                     MAX_NUM_STATI_BILANCIAMENTO= 5;
                     MAX_NUM_RIGHE= 16;
                     MAX_NUM_COLONNE= 20;
                     MAX_NUM_DATI_ICONA= 42;
                     MAX_NUM_ICONE= 50;
                     MAX_NUM_PARTIZIONI= 5;
                     MAX_NUM_DATI_PARTIZIONI= 7; 
                     MAX_NUM_TIMERS= SIZE_DATAMESS;
                     MAX_NUM_DATI_TIMERS = 176;
                     MAX_NUM_DATI_TERMINALI= 12;
                     MAX_NUM_DATI_ZONE= 9;
                     MAX_NUM_TELEFONO= 15;
                     MAX_NUM_DATI_TELEFONO= 32;
                     MAX_NUM_CIFRE_TELEFONO= 20;
                     MAX_NUM_EXCEPTIONS= 15;
                     MAX_NUM_DAYSOFWEEK= 7;
                     MAX_NUM_MODI_INS= 30;          // Con modifica per BT 

                     MAX_NUM_DATI_MODI_INS= 5;	// Con modifica per BT 

                     MAX_NUM_MACRO= 38; // Tolto valore da 0x1000 
                     MAX_NUM_CHIAVI= 50;
                     MAX_NUM_DATI_CHIAVI= 12; // Aggiunta campo chiave abilitata per operazioni su terminali elettronici
                     MAX_NUM_CODICI= 30;
                     // 55 data items per code here, one more than case 3.
                     MAX_NUM_DATI_CODICI= 55;
                     MAX_TASTI_FUNZIONE= 12;
                     MAX_TASTI_GENERICI= SIZE_DATAMESS;
                     MAX_NUM_SOGLIE= 5;
                     // 40 terminals, 20 logical terminals, 15 real zones and 70 physical terminals
                     // are all literals here, where case 3 takes the logical count from
                     // SIZE_DATAMESS.
                     MAX_NUM_TERMINALI= 40;
                     MAX_NUM_USCITE_FISSE= 3;
                     MAX_NUM_TERMINALI_LOGICI= 20;
                     MAX_NUM_ZONE_REALI= 15;
                     MAX_NUM_TERMINALI_FISICI= 70;
                     MAX_NUM_USCITE= 48;						// USCITE PRESENTI SIA SU TASTIERE SIA SU RELE'
                     // Unlike case 3, zones and zone doubling are literals. This lets the first
                     // part of the event chain be traced: SABOTAGGIO_TERMINALE becomes 40 and
                     // ALLARME_PARTIZIONE_INS_TOTALE 60.
                     MAX_NUM_ZONE = 20;				// same as MAX_NUM_TERMINALI_LOGICI
                     MAX_NUM_ZONE_DOUBLING = 20;
                     MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                     // 494 events here, against 424 in case 3.
                     MAX_NUM_EVENTI = 494;
                     MAX_NUM_EVENTI_LIBERI = 77;
                     MAX_NUM_DATI_EVENTI = 19;
                     MAX_NUM_TASTIERE = 5;
                     MAX_NUM_F_TASTIERE = 12;
                     MAX_NUM_DATI_TASTIERE = 39;
                     MAX_NUM_PROXI = SIZE_DATAMESS;
                     MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                     // The expander count takes SIZE_DATAMESS in this case only. The other cases
                     // use a literal.
                     MAX_NUM_EXPANDER = SIZE_DATAMESS;
                     MAX_NUM_SIRENE = SIZE_DATAMESS;
                     MAX_NUM_SENSORIVIDEO = 0;
                     MAX_NUM_INT_EVENTI = 111;
                     MAX_NUM_LOGGER = 500;
                     MAX_NUM_DATI_LOGGER = 9;
                     MAX_NUM_DATI_PATTERN = 7;
                     MAX_NUM_DATI_TERMOSTATO = 195;

                    //Inizializzazione e dimensionamento buff messaggi 
                     MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                     MESS_LIBERI = 0xA5;
                     MESS_MODIINS = MAX_NUM_MODI_INS;
                     // MAX_NUM_MACRO was set to 38 above, so this gives 37.
                     MESS_MACRO = (byte)(MAX_NUM_MACRO-1);
                     MESS_FREE1 = 8;
                     MESS_BASE = 25;
                     MESS_FREE2 = 5;
                     MESS_CASELLAVOCALE = 0;
                     MESS_ZONE = 100;
                     MESS_PARTIZIONI = 15;
                     MESS_CODICI = SIZE_DATAMESS;
                     MESS_CHIAVI = SIZE_DATAMESS;
                     // This reads MAX_NUM_TASTIERE, set to 5 above, so MESS_TASTIERE is 5.
                     MESS_TASTIERE = MAX_NUM_TASTIERE;
                     MESS_PROXI = 5;
                     MESS_SUPERTASTI = 3;
                     MESS_FREE3 = 7;
                     MESS_BASE2 = 0;
                     MESS_UTENTE = 0;
                     MESS_EVENTO = 65;
                     MESS_FREE4 = 8;
                     MESS_LIBERI2 = 15;
                     PROGRAM_MODE = 1;


                    // used in near_rw.c
                    PART_AUTORESET = 5;
                    // These partition option numbers match case 3.
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;

                    // QUESTA E' LA DEFINIZIONE CORRETTA DEGLI EVENTI:
                    // Evento Combinatore Valore assoluto dell'evento
                     MAX_NUM_SENSORI_RICEVITORE = 50;
                     // These three fields are set after the partition options here and earlier in
                     // case 3. The event chain does not read them, so the difference in position
                     // has no effect.
                     MAX_NUM_SMARTLINK = 1;
                     MAX_NUM_DATI_CHIAVI_CRIPT = 32;
                    // Atmega Microprocessor IPR - BBM80 BBMX
                    // codice evento (51):				widget sinottica
                     ALLARME_ZONA =	0;							// ALLARME ZONA terminale				41
                     SABOTAGGIO_TERMINALE =	(ALLARME_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);	// SABOTAGGIO TERMINALE logico		42
	                 // The terminal tamper run is 40 through 59, only MAX_NUM_ZONE wide, so this
	                 // base is 60.
	                 ALLARME_PARTIZIONE_INS_TOTALE =	(SABOTAGGIO_TERMINALE+MAX_NUM_ZONE);		// ALLARME PARTIZIONE INS TOTALE		43
	                 ALLARME_PARTIZIONE_INS_PERIMETRALE =	(ALLARME_PARTIZIONE_INS_TOTALE+MAX_NUM_PARTIZIONI);	// ALLARME PARTIZIONE INS PERIM.		44
	                 SABOTAGGIO_PARTIZIONE =	(ALLARME_PARTIZIONE_INS_PERIMETRALE+MAX_NUM_PARTIZIONI);		// SABOTAGGIO PARTIZIONE		45
	                 ESCLUSIONE_ZONA =	(SABOTAGGIO_PARTIZIONE+MAX_NUM_PARTIZIONI);		// ESCLUSIONE ZONA				46
	                 // ESCLUSIONE_ZONA is 75 after three 5-wide partition runs. Adding 40 gives
	                 // 115 here, and the next line adds another 40 for 155.
	                 TEMPOREALE_ZONA =	(ESCLUSIONE_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);			// TEMPO REALE ZONA			47
	                 PARTIZIONE_NON_PRONTA_INS =	(TEMPOREALE_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);  	// PARTIZ. NON PRONTA A INS.	48
	                 RICHIESTA_INS_PARTIZIONE =	(PARTIZIONE_NON_PRONTA_INS+MAX_NUM_PARTIZIONI);		// RICHIESTA INS. PARTIZIONE		49
	                 RICHIESTA_INS_PARTIZIONE_STAY =	(RICHIESTA_INS_PARTIZIONE+MAX_NUM_PARTIZIONI);	// RICHIESTA INS. PARTIZIONE STAY 50
	                 INSERIMENTO_EFF_PART =	(RICHIESTA_INS_PARTIZIONE_STAY+MAX_NUM_PARTIZIONI);	// INSERIMENTO EFFETTUATO			51
	                 INSERIMENTO_EFF_PART_STAY =	(INSERIMENTO_EFF_PART+MAX_NUM_PARTIZIONI);			// INS. EFF. CON INGR. ESCLUSO		52
	                 RESET_PARTIZIONE =	(INSERIMENTO_EFF_PART_STAY+MAX_NUM_PARTIZIONI);					// RESET PARTIZIONE					53
	                 TEMPO_DI_USCITA_PARTIZIONE =	(RESET_PARTIZIONE+MAX_NUM_PARTIZIONI);				// TEMPO DI USCITA PARTIZIONE		54	non in uso
	                 TEMPO_DI_INGRESSO_PARTIZIONE =	(TEMPO_DI_USCITA_PARTIZIONE+MAX_NUM_PARTIZIONI);	// TEMPO INGRESSO PARTIZIONE		55	non in uso
	                 TEMPO_DI_PREAVVISO_PARTIZIONE =	(TEMPO_DI_INGRESSO_PARTIZIONE+MAX_NUM_PARTIZIONI);	// PREAVVISO PARTIZIONE				56	non in uso
	                 RICHIESTA_STRAORDINARIO_PARTIZIONE =	( TEMPO_DI_PREAVVISO_PARTIZIONE+MAX_NUM_PARTIZIONI);// RICH.STRAORDINARIO PARTIZIONE	57	non in uso
	                 CAMPANELLO_PARTIZIONE =	(RICHIESTA_STRAORDINARIO_PARTIZIONE+MAX_NUM_PARTIZIONI);	// CAMPANELLO PARTIZIONE		58
	                 FORZATURA_PARTIZIONE =	(CAMPANELLO_PARTIZIONE+MAX_NUM_PARTIZIONI);			// FORZ.INS.PARTIZIONE  		59
	                 MANCATO_INS_AREA =	(FORZATURA_PARTIZIONE+MAX_NUM_PARTIZIONI);						// MANCATO INS. AREA				60
	                 // After fifteen 5-wide partition runs from 155, this base is 220.
	                 RICONOSCIMENTO_CODICE_UTENTE =	(MANCATO_INS_AREA+MAX_NUM_PARTIZIONI);			// RICONOSCIMENTO CODICE UTENTE		61
	                 // 220 plus 30 codes gives 250.
	                 RICONOSCIMENTO_CHIAVE_VALIDA =	( RICONOSCIMENTO_CODICE_UTENTE+MAX_NUM_CODICI);		// RICONOSCIMENTO CHIAVE VALIDA		62
	                 // 250 plus 50 keys gives 300, and the next line adds 5 keypads for 305.
	                 RICONOSCIMENTO_CODICE_SU_TASTIERA =	( RICONOSCIMENTO_CHIAVE_VALIDA+MAX_NUM_CHIAVI);// RICONOSCIMENTO CODICE SU TASTIERA	63
	                 RICONOSCIMENTO_CHIAVE_SU_LETTORE =	(RICONOSCIMENTO_CODICE_SU_TASTIERA+MAX_NUM_TASTIERE);	// RICONOSCIMENTO CHIAVE SU LETTORE	64
	                 // MAX_NUM_PROXI is SIZE_DATAMESS in this case, so this base and every later
	                 // one depend on that field's value.
	                 RICONOSCIMENTO_CODICE_SU_PARTIZIONE =	(RICONOSCIMENTO_CHIAVE_SU_LETTORE+MAX_NUM_PROXI);	// RICONOSCIMENTO CODICE SU PARTIZIONE	65
	                 RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE =	(RICONOSCIMENTO_CODICE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI); // RICONOSCIMENTO CH. SU PARTIZIONE	66
	                 TELEFONATA_FALLITA=	(RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI);			// TELEFONATA FALLITA				67
	                 TIMER=	(TELEFONATA_FALLITA+MAX_NUM_TELEFONO);        	// TIMER							68
	                 TERMOSTATO_TASTIERA =	(TIMER+MAX_NUM_TIMERS);		// TERMOSTATO TASTIERA				73
	                 SCENARIO =	(TERMOSTATO_TASTIERA+MAX_NUM_TASTIERE);	// SCENARIO							74
	                 // The scenario run is 30 wide here, as in every case.
	                 PROGRAMMABILE =	(SCENARIO+MAX_NUM_MODI_INS);		// PROGRAMMABILE					76
	                 SUPERTASTO =	(PROGRAMMABILE+MAX_NUM_PROGRAMMABILE);	// SUPERTASTO						80
	                 PANICO =	(SUPERTASTO+3);		// 3+NUM PANICO			83	+15
	                 TEST_PERIODICI =	(PANICO+15);		// TEST PERIODICI USED IN BBMX

	                 SABOTAGGIO_CENTRALE_ANTIAPERTURA =	(TEST_PERIODICI+4);	// SABOTAGGIO CENTRALE ANTIAPERTURA		102
	                 SABOTAGGIO_CENTRALE_ANTISTRAPPO =	(SABOTAGGIO_CENTRALE_ANTIAPERTURA+1);	// SABOTAGGIO CENTRALE ANTISTRAPPO		103
	                 GUASTO_FUSIBILE_ZONE =	(SABOTAGGIO_CENTRALE_ANTISTRAPPO+1);		// GUASTO FUSIBILE ZONE						104
	                 GUASTO_FUSIBILE_IBUS =	(GUASTO_FUSIBILE_ZONE+1);		// GUASTO FUSIBILE IBUS							105
	                 BATTERIA_INEFF =	(GUASTO_FUSIBILE_IBUS+1);		// BATTERIA INEFF								106
	                 MANCANZA_RETE =	(BATTERIA_INEFF+1);			// MANCANZA RETE								107
	                 SABOTAGGIO_EXPANDER =	(MANCANZA_RETE+1);		// SABOTAGGIO EXPANDER							108
	                 SABOTAGGIO_TASTIERA =	(SABOTAGGIO_EXPANDER+1);		// SABOTAGGIO TASTIERA							109
	                 SABOTAGGIO_LETTORE =	(SABOTAGGIO_TASTIERA+1);	// SABOTAGGIO LETTORE							110
	                 SABOTAGGIO_SIRENA =	(SABOTAGGIO_LETTORE+1);		// SABOTAGGIO SIRENA							111
	                 SAB_SL_BUS =	(SABOTAGGIO_SIRENA+1);			// SAB. SIRENA LOCALE BUS						112
	                 SABOTAGGIO_V_MONITOR =	(SAB_SL_BUS+1);		// SABOTAGGIO VIDEO MONITOR						113
	                 SCOMPARSA_EXPANDER =	(SABOTAGGIO_V_MONITOR+1);		// SCOMPARSA EXPANDER							114
	                 SCOMPARSA_TASTIERA =	(SCOMPARSA_EXPANDER+1);		// SCOMPARSA TASTIERA							115
	                 SCOMPARSA_LETTORE =	(SCOMPARSA_TASTIERA+1);		// SCOMPARSA LETTORE							116
	                 SCOMPARSA_SIRENA =	(SCOMPARSA_LETTORE+1);		// SCOMPARSA SIRENA								117
	                 SCO_SL_BUS =	(SCOMPARSA_SIRENA+1);			// SCO. SIRENA LOCALE BUS						118
	                 SCOMPARSA_V_MONITOR =	(SCO_SL_BUS+1);			// SCOMPARSA VIDEO MONITOR						119
                     OSCURAMENTO_RADIO	=	(SCOMPARSA_V_MONITOR+1);			// OSCURAMENTO RADIO							120 - NON USATO
                     BATTERIA_BASSA_ZONA_WIRELESS	=	(OSCURAMENTO_RADIO+1);	// BATTERIA BASSA ZONA WIRELESS			121 - NON USATO
                     SCOMPARSA_ZONA_WIRELESS =	(BATTERIA_BASSA_ZONA_WIRELESS+1);	// SCOMPARSA ZONA WIRELESS				122
                     RICONOSCIMENTO =	(SCOMPARSA_ZONA_WIRELESS+1);		// RICONOSCIMENTO								123
                     CODICE_FALSO =	(RICONOSCIMENTO+1);			// CODICE FALSO									124
                     CHIAVE_FALSA =	(CODICE_FALSO+1);			// CHIAVE FALSA									125
                     GUASTO_GSM =	(CHIAVE_FALSA+1);			// GUASTO GSM									126
                     GUASTO_LINEA_TELEFONICA =	(GUASTO_GSM+1);		// GUASTO LINEA TELEFONICA						127
                     EVENTO_TEST_PERIODICO =	(GUASTO_LINEA_TELEFONICA+1);	// TEST PERIODICO								128
                     PERDITA_DATARIO =	(EVENTO_TEST_PERIODICO+1);		// PERDITA DATARIO								129
                     LOGGER_70 =	(PERDITA_DATARIO+1);			// LOGGER 70									130
                     TELEFONATA_OK =	(LOGGER_70+1);			// TELEFONATA_OK								131
                     INGRESSO_IN_PROGRAMMAZIONE =	(TELEFONATA_OK+1);		// INGRESSO IN PROGRAMMAZIONE					132
                     TELEFONATA_IN_CORSO =	(INGRESSO_IN_PROGRAMMAZIONE+1);	// TELEFONATA IN CORSO					133
                     FALLITO_SMS =	(TELEFONATA_IN_CORSO+1);			// FALLITO SMS									134
                     MALFUNZIONAMENTO_USCITA	=	(FALLITO_SMS+1);		// MALFUNZIONAMENTO USCITA						135
                     CREDITO_SCARSO =	(MALFUNZIONAMENTO_USCITA+1);	// CREDITO SCARSO								136

                    //definizione indici
                     IDX_ALLARME_ZONA = 0;
                     // The same index sequence as in case 3: zero-based and independent of this
                     // case's capacities.
                     IDX_SABOTAGGIO_TERMINALE = (IDX_ALLARME_ZONA+1);
                     IDX_ALLARME_PARTIZIONE_INS_TOTALE = (IDX_SABOTAGGIO_TERMINALE+1);
                     IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = (IDX_ALLARME_PARTIZIONE_INS_TOTALE+1);
                     IDX_SABOTAGGIO_PARTIZIONE = (IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE+1);
                     IDX_ESCLUSIONE_ZONA	=	 (IDX_SABOTAGGIO_PARTIZIONE+1);
                     IDX_TEMPOREALE_ZONE = (IDX_ESCLUSIONE_ZONA+1);
                     IDX_PARTIZIONE_NON_PRONTA_INS    =	 (IDX_TEMPOREALE_ZONE+1);
                     IDX_RICHIESTA_INS_PARTIZIONE		=	 (IDX_PARTIZIONE_NON_PRONTA_INS+1);
                     IDX_RICHIESTA_INS_PARTIZIONE_STAY   =	 (IDX_RICHIESTA_INS_PARTIZIONE+1);
                     IDX_INSERIMENTO_EFF_PART	=	 (IDX_RICHIESTA_INS_PARTIZIONE_STAY+1);
                     IDX_INSERIMENTO_EFF_PART_STAY	=	 (IDX_INSERIMENTO_EFF_PART+1);
                     IDX_RESET_PARTIZIONE	=	 (IDX_INSERIMENTO_EFF_PART_STAY+1);
                     IDX_TEMPO_DI_USCITA_PARTIZIONE =	 (IDX_RESET_PARTIZIONE+1);
                     IDX_TEMPO_DI_INGRESSO_PARTIZIONE	=	 (IDX_TEMPO_DI_USCITA_PARTIZIONE+1);
                     IDX_TEMPO_DI_PREAVVISO_PARTIZIONE	=	 (IDX_TEMPO_DI_INGRESSO_PARTIZIONE+1);
                     IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE =	 (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE+1);
                     IDX_CAMPANELLO_PARTIZIONE   =	 (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE+1);
                     IDX_FORZINS_PARTIZIONE	=	 (IDX_CAMPANELLO_PARTIZIONE+1);
                     IDX_MANCATO_INS_AREA		=	 (IDX_FORZINS_PARTIZIONE+1);
                     IDX_RICONOSCIMENTO_CODICE_UTENTE	=	 (IDX_MANCATO_INS_AREA+1);
                     IDX_RICONOSCIMENTO_CHIAVE_VALIDA	=	 (IDX_RICONOSCIMENTO_CODICE_UTENTE+1);
                     IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA	=	 (IDX_RICONOSCIMENTO_CHIAVE_VALIDA+1);
                     IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE	=	 (IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA+1);
                     IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE	=	 (IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE+1);
                     IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE	=	 (IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE+1);
                     IDX_TELEFONATA_FALLITA	=	 (IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+1);
                     IDX_TIMER	=	 (IDX_TELEFONATA_FALLITA+1);			// TIMER		68
                     IDX_TERMOSTATO_TASTIERA	=	 (IDX_TIMER+1);						// TERMOSTATO TASTIERA	73
                     IDX_SCENARIO	=	 (IDX_TERMOSTATO_TASTIERA+1);			// SCENARIO				74
                     IDX_PROGRAMMABILE	=	 (IDX_SCENARIO+1);			// PROGRAMMABILE		76
                     IDX_SUPERTASTO	=	 (IDX_PROGRAMMABILE+1);			// SUPERTASTO			80
                     // IDX_PANICO is position 32, even though the PANICO run itself is 15 numbers
                     // wide.
                     IDX_PANICO	=	 (IDX_SUPERTASTO+1);			// 3+NUM PANICO			83	+15
                     IDX_TEST_PERIODICI	=	 (IDX_PANICO+1);			// TEST PERIODICI
                     IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA	=	 (IDX_TEST_PERIODICI+1);	// SABOTAGGIO CENTRALE ANTIAPERTURA
                     IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO	=	 (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA+1);// SABOTAGGIO CENTRALE ANTISTRAPPO
                     IDX_GUASTO_FUSIBILE_ZONE	=	 (IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO+1);	// GUASTO FUSIBILE ZONE
                     IDX_GUASTO_FUSIBILE_IBUS	=	 (IDX_GUASTO_FUSIBILE_ZONE+1);	// GUASTO FUSIBILE IBUS
                     IDX_BATTERIA_INEFF	=	 (IDX_GUASTO_FUSIBILE_IBUS+1);	// BATTERIA INEFF
                     IDX_MANCANZA_RETE	=	 (IDX_BATTERIA_INEFF+1);		// MANCANZA RETE
                     IDX_SABOTAGGIO_EXPANDER	=	 (IDX_MANCANZA_RETE+1);		// SABOTAGGIO EXPANDER
                     IDX_SABOTAGGIO_TASTIERA	=	 (IDX_SABOTAGGIO_EXPANDER+1);		// SABOTAGGIO TASTIERA
                     IDX_SABOTAGGIO_LETTORE	=	 (IDX_SABOTAGGIO_TASTIERA+1);	// SABOTAGGIO LETTORE
                     IDX_SABOTAGGIO_SIRENA	=	 (IDX_SABOTAGGIO_LETTORE + 1);		// SABOTAGGIO SIRENA
                     IDX_SAB_SL_BUS = (IDX_SABOTAGGIO_SIRENA + 1);			// SAB. SIRENA LOCALE BUS
                     IDX_SCOMPARSA_EXPANDER = (IDX_SAB_SL_BUS + 1);		// SCOMPARSA EXPANDER
                     IDX_SCOMPARSA_TASTIERA = (IDX_SCOMPARSA_EXPANDER + 1);		// SCOMPARSA TASTIERA
                     IDX_SCOMPARSA_LETTORE = (IDX_SCOMPARSA_TASTIERA + 1);		// SCOMPARSA LETTORE
                     IDX_SCOMPARSA_SIRENA = (IDX_SCOMPARSA_LETTORE + 1);		// SCOMPARSA SIRENA
                     IDX_SCO_SL_BUS = (IDX_SCOMPARSA_SIRENA + 1);			// SCO. SIRENA LOCALE BUS
                     IDX_OSCURAMENTO_RADIO = (IDX_SCO_SL_BUS + 1);			// OSCURAMENTO RADIO - NON USATO
                     IDX_BATTERIA_BASSA_ZONA_WIRELESS = (IDX_OSCURAMENTO_RADIO + 1);	// BATTERIA BASSA ZONA WIRELESS - NON USATO
                     IDX_SCOMPARSA_ZONA_WIRELESS = (IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1);	// SCOMPARSA ZONA WIRELESS
                     IDX_RICONOSCIMENTO = (IDX_SCOMPARSA_ZONA_WIRELESS + 1);	// RICONOSCIMENTO
                     IDX_CODICE_FALSO = (IDX_RICONOSCIMENTO + 1);			// CODICE FALSO
                     IDX_CHIAVE_FALSA = (IDX_CODICE_FALSO + 1);			// CHIAVE FALSA
                     IDX_GUASTO_GSM = (IDX_CHIAVE_FALSA + 1);			// GUASTO GSM
                     IDX_GUASTO_LINEA_TELEFONICA = (IDX_GUASTO_GSM + 1);		// GUASTO LINEA TELEFONICA
                     IDX_EVENTO_TEST_PERIODICO = (IDX_GUASTO_LINEA_TELEFONICA + 1);	// TEST PERIODICO
                     IDX_PERDITA_DATARIO = (IDX_EVENTO_TEST_PERIODICO + 1);		// PERDITA DATARIO
                     IDX_LOGGER_70 = (IDX_PERDITA_DATARIO + 1);		// LOGGER 70
                     IDX_TELEFONATA_OK = (IDX_LOGGER_70 + 1);		// TELEFONATA_OK
                     IDX_INGRESSO_IN_PROGRAMMAZIONE = (IDX_TELEFONATA_OK + 1);	// INGRESSO IN PROGRAMMAZIONE
                     IDX_TELEFONATA_IN_CORSO = (IDX_INGRESSO_IN_PROGRAMMAZIONE + 1);// TELEFONATA IN CORSO
                     IDX_FALLITO_SMS = (IDX_TELEFONATA_IN_CORSO + 1);		// FALLITO SMS
                     IDX_MALFUNZIONAMENTO_USCITA = (IDX_FALLITO_SMS + 1);	// MALFUNZIONAMENTO USCITA
                     IDX_CREDITO_SCARSO = (IDX_MALFUNZIONAMENTO_USCITA + 1);// CREDITO SCARSO


                    // definizione indici incompleta
                     IDX_CONN_GPRS_PERSA = (96);
                     // Same combiner constants as case 3.
                     EVENTO_COMBINATORE_AUTOMATICO = 2;
                     EVENTO_PRIORITARIO = 3;
                     EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
		             EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE  =	0;
		            EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE  =	1;


		    // variabili codifica eventi
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    // Same event option numbers as in case 3.
                    EVENTO_OPT_LOGGABLE_OFF =  11;
                    EVENTO_OPT_EVENTO_PERIODICO =12;
                    EVENTO_OPT_SILENZIOSO  =13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA=	14;

        
                    // Same command pair as in every case.
                    CMD_INIZIO_PRG_IND_PROXI =	0x4009;
                    CMD_FINE_PRG_IND_PROXI	=		0x400A;
                


                    // This break is needed for the same reason as the one ending case 3.
                    break;

                    // A larger panel. There are 8 output masks, 100 keys, 50 codes with 59 data
                    // items each, and 100 terminals. There are 50 logical terminals, 130 physical
                    // terminals, 50 real zones and 50 zones with 50 doubling. There are 904 events
                    // and 20 expanders. Partitions and keypads take SIZE_DATAMESS,
                    // MAX_NUM_DATI_MODI_INS is 8, and MAX_NUM_PROGRAMMABILE is 30.
                    case 1:

                        MAX_NUM_MESSAGGI=	500;
                        SIZE_DATA_FLASH =	(0x420000);	// dimensione chip flash.


                        // Dati strutture principali
                        MAX_NUM_TIPI_TELEFONICI= 12;
                        MAX_NUM_TIPI_INSERIMENTO= 5;
                        MAX_NUM_MASK_USCITE= 8;
                        MAX_NUM_TIPI_ZONE= 12;
                        MAX_NUM_BILANCIAMENTO= 7;
                        MAX_NUM_STATI_BILANCIAMENTO= 5;
                        MAX_NUM_RIGHE= 16;
                        MAX_NUM_COLONNE= 20;
                        MAX_NUM_DATI_ICONA= 42;
                        MAX_NUM_ICONE= 50;
                        // The partition count comes from SIZE_DATAMESS here. Every partition-wide
                        // run in this case's chain, and every base from
                        // ALLARME_PARTIZIONE_INS_PERIMETRALE on, depends on that field.
                        MAX_NUM_PARTIZIONI= SIZE_DATAMESS;
                        MAX_NUM_DATI_PARTIZIONI= 7; 
                        MAX_NUM_TIMERS= SIZE_DATAMESS;
                        MAX_NUM_DATI_TIMERS = 176;
                        MAX_NUM_DATI_TERMINALI= 12;
                        MAX_NUM_DATI_ZONE= 9;
                        MAX_NUM_TELEFONO= 15;
                        MAX_NUM_DATI_TELEFONO= 32;
                        MAX_NUM_CIFRE_TELEFONO= 20;
                        MAX_NUM_EXCEPTIONS= 15;
                        MAX_NUM_DAYSOFWEEK= 7;
                        MAX_NUM_MODI_INS = 30;
                        MAX_NUM_DATI_MODI_INS = 8;
                        MAX_NUM_MACRO = 38;
                        // 100 keys and 50 codes here; they set the widths of the key recognition
                        // and user-code runs.
                        MAX_NUM_CHIAVI = 100;
                        MAX_NUM_DATI_CHIAVI = 12;
                        MAX_NUM_CODICI = 50;
                        MAX_NUM_DATI_CODICI = 59;
                        MAX_TASTI_FUNZIONE= 12;
                        MAX_TASTI_GENERICI= SIZE_DATAMESS;
                        MAX_NUM_SOGLIE= 5;
                        // This case lists physical terminals before real zones, while the other
                        // cases list them the other way round. The assignments are independent, so
                        // the order has no effect.
                        MAX_NUM_TERMINALI = 100;
                        MAX_NUM_USCITE_FISSE= 3;
                        MAX_NUM_TERMINALI_LOGICI= 50;
                        MAX_NUM_TERMINALI_FISICI= 130;
                        MAX_NUM_ZONE_REALI= 50;
                        MAX_NUM_USCITE= 48;						// USCITE PRESENTI SIA SU TASTIERE SIA SU RELE'
                        MAX_NUM_ZONE = 50;
                        MAX_NUM_ZONE_DOUBLING = 50;
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                        // 904 events here.
                        MAX_NUM_EVENTI = 904;
                        MAX_NUM_EVENTI_LIBERI = 77;
                        MAX_NUM_DATI_EVENTI = 19;
                        // The keypad count takes SIZE_DATAMESS, but MESS_TASTIERE further down is
                        // the literal 5. It does not follow this field.
                        MAX_NUM_TASTIERE = SIZE_DATAMESS;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;
                        // 30 minus 10 is 20 proximity readers. Since this reads MAX_NUM_MODI_INS
                        // from a few lines above, any change to that count also changes this one.
                        // The cast narrows the int result to byte.
                        MAX_NUM_PROXI	 = (byte)(MAX_NUM_MODI_INS-10);
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                        // 20 expanders here.
                        MAX_NUM_EXPANDER = 20;
                        MAX_NUM_SIRENE = SIZE_DATAMESS;
                        MAX_NUM_SENSORIVIDEO = 0;
                        MAX_NUM_INT_EVENTI = 111;
                        MAX_NUM_LOGGER = 500;
                        MAX_NUM_DATI_LOGGER = 9;
                        MAX_NUM_DATI_PATTERN = 7;
                        MAX_NUM_DATI_TERMOSTATO = 195;


                        // Inizializzazione e dimensionamento buff messaggi 
                        MAX_NUM_PROGRAMMABILE = 30;
                        // MAX_NUM_PROGRAMMABILE was just set to 30. That value sets the width of
                        // the PROGRAMMABILE run in this case's chain.
                        MESS_LIBERI = 0xA5;
                        MESS_MODIINS = MAX_NUM_MODI_INS;
                        MESS_MACRO =(byte)(MAX_NUM_MACRO-1);
                        MESS_FREE1 = 8;
                        MESS_BASE = 25;
                        MESS_FREE2 = 5;
                        MESS_CASELLAVOCALE = 0;
                        MESS_ZONE = 100;
                        MESS_PARTIZIONI = 15;
                        MESS_CODICI = SIZE_DATAMESS;
                        MESS_CHIAVI = SIZE_DATAMESS;
                        // This is a literal here, unlike cases 3 and 0, where it copies
                        // MAX_NUM_TASTIERE.
                        MESS_TASTIERE = 5;
                        MESS_PROXI = 5;
                        MESS_SUPERTASTI = 3;
                        MESS_FREE3 = 7;
                        MESS_BASE2 = 0;
                        MESS_UTENTE = 0;
                        MESS_EVENTO =	65;
                        MESS_FREE4 = 8;
                        MESS_LIBERI2 = 15;
                        PROGRAM_MODE = 1;

                    // used in near_rw.c
                    PART_AUTORESET = 5;
                    // Same partition option numbers as the other cases.
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
		
                        // Same values as in cases 3 and 0.
                        MAX_NUM_SENSORI_RICEVITORE = 50;
                        MAX_NUM_SMARTLINK = 1;
                        MAX_NUM_DATI_CHIAVI_CRIPT = 32;




                        // QUESTA E' LA DEFINIZIONE CORRETTA DEGLI EVENTI:
                        // Evento Combinatore Valore assoluto dell'evento
                        // Atmega Microprocessor BBM80 BBMX
                        // codice evento (51):				widget sinottica
                         ALLARME_ZONA =	0;							// ALLARME ZONA terminale				41
                         // With 50 zones and 50 doubling, the zone alarm run covers 0 through 99.
                         SABOTAGGIO_TERMINALE =	(ALLARME_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);	// SABOTAGGIO TERMINALE logico		42
                         // The terminal tamper run covers 100 through 149, so this base is 150.
                         // The next base adds the SIZE_DATAMESS partition count.
                         ALLARME_PARTIZIONE_INS_TOTALE =	(SABOTAGGIO_TERMINALE+MAX_NUM_ZONE);		// ALLARME PARTIZIONE INS TOTALE		43
                         ALLARME_PARTIZIONE_INS_PERIMETRALE =	(ALLARME_PARTIZIONE_INS_TOTALE+MAX_NUM_PARTIZIONI);	// ALLARME PARTIZIONE INS PERIM.		44
                         SABOTAGGIO_PARTIZIONE =	(ALLARME_PARTIZIONE_INS_PERIMETRALE+MAX_NUM_PARTIZIONI);		// SABOTAGGIO PARTIZIONE		45
                         ESCLUSIONE_ZONA =	(SABOTAGGIO_PARTIZIONE+MAX_NUM_PARTIZIONI);		// ESCLUSIONE ZONA				46
                         TEMPOREALE_ZONA =	(ESCLUSIONE_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);			// TEMPO REALE ZONA			47
                         PARTIZIONE_NON_PRONTA_INS =	(TEMPOREALE_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);  	// PARTIZ. NON PRONTA A INS.	48
                         RICHIESTA_INS_PARTIZIONE =	(PARTIZIONE_NON_PRONTA_INS+MAX_NUM_PARTIZIONI);		// RICHIESTA INS. PARTIZIONE		49
                         RICHIESTA_INS_PARTIZIONE_STAY =	(RICHIESTA_INS_PARTIZIONE+MAX_NUM_PARTIZIONI);	// RICHIESTA INS. PARTIZIONE STAY 50
                         INSERIMENTO_EFF_PART =	(RICHIESTA_INS_PARTIZIONE_STAY+MAX_NUM_PARTIZIONI);	// INSERIMENTO EFFETTUATO			51
                         INSERIMENTO_EFF_PART_STAY =	(INSERIMENTO_EFF_PART+MAX_NUM_PARTIZIONI);			// INS. EFF. CON INGR. ESCLUSO		52
                         RESET_PARTIZIONE =	(INSERIMENTO_EFF_PART_STAY+MAX_NUM_PARTIZIONI);					// RESET PARTIZIONE					53
                         TEMPO_DI_USCITA_PARTIZIONE =	(RESET_PARTIZIONE+MAX_NUM_PARTIZIONI);				// TEMPO DI USCITA PARTIZIONE		54	non in uso
                         TEMPO_DI_INGRESSO_PARTIZIONE =	(TEMPO_DI_USCITA_PARTIZIONE+MAX_NUM_PARTIZIONI);	// TEMPO INGRESSO PARTIZIONE		55	non in uso
                         TEMPO_DI_PREAVVISO_PARTIZIONE =	(TEMPO_DI_INGRESSO_PARTIZIONE+MAX_NUM_PARTIZIONI);	// PREAVVISO PARTIZIONE				56	non in uso
                         RICHIESTA_STRAORDINARIO_PARTIZIONE =	( TEMPO_DI_PREAVVISO_PARTIZIONE+MAX_NUM_PARTIZIONI);// RICH.STRAORDINARIO PARTIZIONE	57	non in uso
                         CAMPANELLO_PARTIZIONE =	(RICHIESTA_STRAORDINARIO_PARTIZIONE+MAX_NUM_PARTIZIONI);	// CAMPANELLO PARTIZIONE		58
                         FORZATURA_PARTIZIONE =	(CAMPANELLO_PARTIZIONE+MAX_NUM_PARTIZIONI);			// FORZ.INS.PARTIZIONE  		59
                         MANCATO_INS_AREA =	(FORZATURA_PARTIZIONE+MAX_NUM_PARTIZIONI);						// MANCATO INS. AREA			60
                         RICONOSCIMENTO_CODICE_UTENTE =	(MANCATO_INS_AREA+MAX_NUM_PARTIZIONI);			// RICONOSCIMENTO CODICE UTENTE		61
                         RICONOSCIMENTO_CHIAVE_VALIDA =	( RICONOSCIMENTO_CODICE_UTENTE+MAX_NUM_CODICI);		// RICONOSCIMENTO CHIAVE VALIDA		62
                         RICONOSCIMENTO_CODICE_SU_TASTIERA =	( RICONOSCIMENTO_CHIAVE_VALIDA+MAX_NUM_CHIAVI);// RICONOSCIMENTO CODICE SU TASTIERA	63
                         RICONOSCIMENTO_CHIAVE_SU_LETTORE =	(RICONOSCIMENTO_CODICE_SU_TASTIERA+MAX_NUM_TASTIERE);	// RICONOSCIMENTO CHIAVE SU LETTORE	64
                         // The key-on-reader run is 20 wide here, from MAX_NUM_PROXI computed
                         // above.
                         RICONOSCIMENTO_CODICE_SU_PARTIZIONE =	(RICONOSCIMENTO_CHIAVE_SU_LETTORE+MAX_NUM_PROXI);	// RICONOSCIMENTO CODICE SU PARTIZIONE	65
                         RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE =	(RICONOSCIMENTO_CODICE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI); // RICONOSCIMENTO CH. SU PARTIZIONE	66
                         TELEFONATA_FALLITA=	(RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI);			// TELEFONATA FALLITA				67
                         TIMER=	(TELEFONATA_FALLITA+MAX_NUM_TELEFONO);        	// TIMER							68
                         TERMOSTATO_TASTIERA =	(TIMER+MAX_NUM_TIMERS);		// TERMOSTATO TASTIERA				73
                         SCENARIO =	(TERMOSTATO_TASTIERA+MAX_NUM_TASTIERE);	// SCENARIO							74
                         PROGRAMMABILE =	(SCENARIO+MAX_NUM_MODI_INS);		// PROGRAMMABILE					76
                         // The programmable run is 30 wide here.
                         SUPERTASTO =	(PROGRAMMABILE+MAX_NUM_PROGRAMMABILE);	// SUPERTASTO						80
                         PANICO =	(SUPERTASTO+3);		// 3+NUM PANICO			83	+15
                         TEST_PERIODICI =	(PANICO+15);		// TEST PERIODICI USED IN BBMX

                         SABOTAGGIO_CENTRALE_ANTIAPERTURA =	(TEST_PERIODICI+4);	// SABOTAGGIO CENTRALE ANTIAPERTURA	102
                         SABOTAGGIO_CENTRALE_ANTISTRAPPO =	(SABOTAGGIO_CENTRALE_ANTIAPERTURA+1);	// SABOTAGGIO CENTRALE ANTISTRAPPO	103
                         GUASTO_FUSIBILE_ZONE =	(SABOTAGGIO_CENTRALE_ANTISTRAPPO+1);		// GUASTO FUSIBILE ZONE			104
                         GUASTO_FUSIBILE_IBUS =	(GUASTO_FUSIBILE_ZONE+1);		// GUASTO FUSIBILE IBUS			105
                         BATTERIA_INEFF =	(GUASTO_FUSIBILE_IBUS+1);		// BATTERIA INEFF			106
                         MANCANZA_RETE =	(BATTERIA_INEFF+1);			// MANCANZA RETE			107
                         SABOTAGGIO_EXPANDER =	(MANCANZA_RETE+1);		// SABOTAGGIO EXPANDER			108
                         SABOTAGGIO_TASTIERA =	(SABOTAGGIO_EXPANDER+1);		// SABOTAGGIO TASTIERA			109
                         SABOTAGGIO_LETTORE =	(SABOTAGGIO_TASTIERA+1);	// SABOTAGGIO LETTORE			110
                         SABOTAGGIO_SIRENA =	(SABOTAGGIO_LETTORE+1);		// SABOTAGGIO SIRENA			111
                         SAB_SL_BUS =	(SABOTAGGIO_SIRENA+1);			// SAB. SIRENA LOCALE BUS		112
                         SABOTAGGIO_V_MONITOR =	(SAB_SL_BUS+1);		// SABOTAGGIO VIDEO MONITOR		113
                         SCOMPARSA_EXPANDER =	(SABOTAGGIO_V_MONITOR+1);		// SCOMPARSA EXPANDER			114
                         SCOMPARSA_TASTIERA =	(SCOMPARSA_EXPANDER+1);		// SCOMPARSA TASTIERA			115
                         SCOMPARSA_LETTORE =	(SCOMPARSA_TASTIERA+1);		// SCOMPARSA LETTORE			116
                         SCOMPARSA_SIRENA =	(SCOMPARSA_LETTORE+1);		// SCOMPARSA SIRENA			117
                         SCO_SL_BUS =	(SCOMPARSA_SIRENA+1);			// SCO. SIRENA LOCALE BUS		118
                         SCOMPARSA_V_MONITOR =	(SCO_SL_BUS+1);			// SCOMPARSA VIDEO MONITOR		119
                        OSCURAMENTO_RADIO	=	(SCOMPARSA_V_MONITOR+1);			// OSCURAMENTO RADIO			120 - NON USATO
                        BATTERIA_BASSA_ZONA_WIRELESS	=	(OSCURAMENTO_RADIO+1);	// BATTERIA BASSA ZONA WIRELESS		121 - NON USATO
                        SCOMPARSA_ZONA_WIRELESS =	(BATTERIA_BASSA_ZONA_WIRELESS+1);	// SCOMPARSA ZONA WIRELESS		122
                        RICONOSCIMENTO =	(SCOMPARSA_ZONA_WIRELESS+1);		// RICONOSCIMENTO			123
                        CODICE_FALSO =	(RICONOSCIMENTO+1);			// CODICE FALSO				124
                        CHIAVE_FALSA =	(CODICE_FALSO+1);			// CHIAVE FALSA				125
                        GUASTO_GSM =	(CHIAVE_FALSA+1);			// GUASTO GSM				126
                        GUASTO_LINEA_TELEFONICA =	(GUASTO_GSM+1);		// GUASTO LINEA TELEFONICA		127
                        EVENTO_TEST_PERIODICO =	(GUASTO_LINEA_TELEFONICA+1);	// TEST PERIODICO			128
                        PERDITA_DATARIO =	(EVENTO_TEST_PERIODICO+1);		// PERDITA DATARIO			129
                        LOGGER_70 =	(PERDITA_DATARIO+1);			// LOGGER 70				130
                        TELEFONATA_OK =	(LOGGER_70+1);			// TELEFONATA_OK			131
                        INGRESSO_IN_PROGRAMMAZIONE =	(TELEFONATA_OK+1);		// INGRESSO IN PROGRAMMAZIONE		132
                        TELEFONATA_IN_CORSO =	(INGRESSO_IN_PROGRAMMAZIONE+1);	// TELEFONATA IN CORSO		133
                        FALLITO_SMS =	(TELEFONATA_IN_CORSO+1);			// FALLITO SMS				134
                        MALFUNZIONAMENTO_USCITA =	(FALLITO_SMS+1);		// MALFUNZIONAMENTO USCITA		135
                        CREDITO_SCARSO =	(MALFUNZIONAMENTO_USCITA+1);	// CREDITO SCARSO				136

                        //definizione indici
                         IDX_ALLARME_ZONA = 0;
                         // The same index sequence as the other cases.
                         IDX_SABOTAGGIO_TERMINALE = (IDX_ALLARME_ZONA+1);
                         IDX_ALLARME_PARTIZIONE_INS_TOTALE = (IDX_SABOTAGGIO_TERMINALE+1);
                         IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = (IDX_ALLARME_PARTIZIONE_INS_TOTALE+1);
                         IDX_SABOTAGGIO_PARTIZIONE = (IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE+1);
                         IDX_ESCLUSIONE_ZONA	=	 (IDX_SABOTAGGIO_PARTIZIONE+1);
                         IDX_TEMPOREALE_ZONE = (IDX_ESCLUSIONE_ZONA+1);
                         IDX_PARTIZIONE_NON_PRONTA_INS    =	 (IDX_TEMPOREALE_ZONE+1);
                         IDX_RICHIESTA_INS_PARTIZIONE		=	 (IDX_PARTIZIONE_NON_PRONTA_INS+1);
                         IDX_RICHIESTA_INS_PARTIZIONE_STAY   =	 (IDX_RICHIESTA_INS_PARTIZIONE+1);
                         IDX_INSERIMENTO_EFF_PART	=	 (IDX_RICHIESTA_INS_PARTIZIONE_STAY+1);
                         IDX_INSERIMENTO_EFF_PART_STAY	=	 (IDX_INSERIMENTO_EFF_PART+1);
                         IDX_RESET_PARTIZIONE	=	 (IDX_INSERIMENTO_EFF_PART_STAY+1);
                         IDX_TEMPO_DI_USCITA_PARTIZIONE =	 (IDX_RESET_PARTIZIONE+1);
                         IDX_TEMPO_DI_INGRESSO_PARTIZIONE	=	 (IDX_TEMPO_DI_USCITA_PARTIZIONE+1);
                         IDX_TEMPO_DI_PREAVVISO_PARTIZIONE	=	 (IDX_TEMPO_DI_INGRESSO_PARTIZIONE+1);
                         IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE =	 (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE+1);
                         IDX_CAMPANELLO_PARTIZIONE   =	 (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE+1);
                         IDX_FORZINS_PARTIZIONE	=	 (IDX_CAMPANELLO_PARTIZIONE+1);
                         IDX_MANCATO_INS_AREA		=	 (IDX_FORZINS_PARTIZIONE+1);
                         IDX_RICONOSCIMENTO_CODICE_UTENTE	=	 (IDX_MANCATO_INS_AREA+1);
                         IDX_RICONOSCIMENTO_CHIAVE_VALIDA	=	 (IDX_RICONOSCIMENTO_CODICE_UTENTE+1);
                         IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA	=	 (IDX_RICONOSCIMENTO_CHIAVE_VALIDA+1);
                         IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE	=	 (IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA+1);
                         IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE	=	 (IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE+1);
                         IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE	=	 (IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE+1);
                         IDX_TELEFONATA_FALLITA	=	 (IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+1);
                         IDX_TIMER	=	 (IDX_TELEFONATA_FALLITA+1);			// TIMER		68
                         IDX_TERMOSTATO_TASTIERA	=	 (IDX_TIMER+1);						// TERMOSTATO TASTIERA	73
                         IDX_SCENARIO	=	 (IDX_TERMOSTATO_TASTIERA+1);			// SCENARIO				74
                         IDX_PROGRAMMABILE	=	 (IDX_SCENARIO+1);			// PROGRAMMABILE		76
                         IDX_SUPERTASTO	=	 (IDX_PROGRAMMABILE+1);			// SUPERTASTO			80
                         IDX_PANICO	=	 (IDX_SUPERTASTO+1);			// 3+NUM PANICO			83	+15
                         IDX_TEST_PERIODICI	=	 (IDX_PANICO+1);			// TEST PERIODICI
                         IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA	=	 (IDX_TEST_PERIODICI+1);	// SABOTAGGIO CENTRALE ANTIAPERTURA
                         IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO	=	 (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA+1);// SABOTAGGIO CENTRALE ANTISTRAPPO
                         IDX_GUASTO_FUSIBILE_ZONE	=	 (IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO+1);	// GUASTO FUSIBILE ZONE
                         IDX_GUASTO_FUSIBILE_IBUS	=	 (IDX_GUASTO_FUSIBILE_ZONE+1);	// GUASTO FUSIBILE IBUS
                         IDX_BATTERIA_INEFF	=	 (IDX_GUASTO_FUSIBILE_IBUS+1);	// BATTERIA INEFF
                         IDX_MANCANZA_RETE	=	 (IDX_BATTERIA_INEFF+1);		// MANCANZA RETE
                         IDX_SABOTAGGIO_EXPANDER	=	 (IDX_MANCANZA_RETE+1);		// SABOTAGGIO EXPANDER
                         IDX_SABOTAGGIO_TASTIERA	=	 (IDX_SABOTAGGIO_EXPANDER+1);		// SABOTAGGIO TASTIERA
                         IDX_SABOTAGGIO_LETTORE	=	 (IDX_SABOTAGGIO_TASTIERA+1);	// SABOTAGGIO LETTORE
                         IDX_SABOTAGGIO_SIRENA	=	 (IDX_SABOTAGGIO_LETTORE + 1);		// SABOTAGGIO SIRENA
                         IDX_SAB_SL_BUS = (IDX_SABOTAGGIO_SIRENA + 1);			// SAB. SIRENA LOCALE BUS
                         IDX_SCOMPARSA_EXPANDER = (IDX_SAB_SL_BUS + 1);		// SCOMPARSA EXPANDER
                         IDX_SCOMPARSA_TASTIERA = (IDX_SCOMPARSA_EXPANDER + 1);		// SCOMPARSA TASTIERA
                         IDX_SCOMPARSA_LETTORE = (IDX_SCOMPARSA_TASTIERA + 1);		// SCOMPARSA LETTORE
                         IDX_SCOMPARSA_SIRENA = (IDX_SCOMPARSA_LETTORE + 1);		// SCOMPARSA SIRENA
                         IDX_SCO_SL_BUS = (IDX_SCOMPARSA_SIRENA + 1);			// SCO. SIRENA LOCALE BUS
                         IDX_OSCURAMENTO_RADIO = (IDX_SCO_SL_BUS + 1);			// OSCURAMENTO RADIO - NON USATO
                         IDX_BATTERIA_BASSA_ZONA_WIRELESS = (IDX_OSCURAMENTO_RADIO + 1);	// BATTERIA BASSA ZONA WIRELESS - NON USATO
                         IDX_SCOMPARSA_ZONA_WIRELESS = (IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1);	// SCOMPARSA ZONA WIRELESS
                         IDX_RICONOSCIMENTO = (IDX_SCOMPARSA_ZONA_WIRELESS + 1);	// RICONOSCIMENTO
                         IDX_CODICE_FALSO = (IDX_RICONOSCIMENTO + 1);			// CODICE FALSO
                         IDX_CHIAVE_FALSA = (IDX_CODICE_FALSO + 1);			// CHIAVE FALSA
                         IDX_GUASTO_GSM = (IDX_CHIAVE_FALSA + 1);			// GUASTO GSM
                         IDX_GUASTO_LINEA_TELEFONICA = (IDX_GUASTO_GSM + 1);		// GUASTO LINEA TELEFONICA
                         IDX_EVENTO_TEST_PERIODICO = (IDX_GUASTO_LINEA_TELEFONICA + 1);	// TEST PERIODICO
                         IDX_PERDITA_DATARIO = (IDX_EVENTO_TEST_PERIODICO + 1);		// PERDITA DATARIO
                         IDX_LOGGER_70 = (IDX_PERDITA_DATARIO + 1);		// LOGGER 70
                         IDX_TELEFONATA_OK = (IDX_LOGGER_70 + 1);		// TELEFONATA_OK
                         IDX_INGRESSO_IN_PROGRAMMAZIONE = (IDX_TELEFONATA_OK + 1);	// INGRESSO IN PROGRAMMAZIONE
                         IDX_TELEFONATA_IN_CORSO = (IDX_INGRESSO_IN_PROGRAMMAZIONE + 1);// TELEFONATA IN CORSO
                         IDX_FALLITO_SMS = (IDX_TELEFONATA_IN_CORSO + 1);		// FALLITO SMS
                         IDX_MALFUNZIONAMENTO_USCITA = (IDX_FALLITO_SMS + 1);	// MALFUNZIONAMENTO USCITA
                         IDX_CREDITO_SCARSO = (IDX_MALFUNZIONAMENTO_USCITA + 1);// CREDITO SCARSO


                        // definizione indici incompleta
                         IDX_CONN_GPRS_PERSA = (96);
                         // Same combiner constants as the other cases.
                         EVENTO_COMBINATORE_AUTOMATICO = 2;
                         EVENTO_PRIORITARIO = 3;
                         EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                         EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                         EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE =	1;


                        // variabili codifica eventi
                        EVENTO_OPT_LOGGABLE_ON =  SIZE_DATAMESS;
                        // Same event option numbers as the other cases.
                        EVENTO_OPT_LOGGABLE_OFF =	11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO  = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA =	14;


                        // Same command pair as the other cases.
                        CMD_INIZIO_PRG_IND_PROXI =	0x4009;
                        CMD_FINE_PRG_IND_PROXI =		0x400A;
                        


                        // Ends case 1, so control goes on to the shared assignments after the
                        // switch.
                        break;

                    // The largest panel. Every capacity the event chain reads is a literal here,
                    // so the whole chain can be traced. There are 100 zones with 100 doubling, 15
                    // partitions, 100 codes, 150 keys, 15 keypads, 30 proximity readers, 20 timers
                    // and 50 programmables. This block ends with CREDITO_SCARSO at 1451.
                    case 2:

                        MAX_NUM_MESSAGGI = 500;

                        SIZE_DATA_FLASH = (0x420000);	// dimensione chip flash.

                        // Dati strutture principali
                        MAX_NUM_TIPI_TELEFONICI= 12;
                        MAX_NUM_TIPI_INSERIMENTO= 5;
                        // 14 output masks, the most of any case.
                        MAX_NUM_MASK_USCITE= 14;
                        MAX_NUM_TIPI_ZONE= 12;
                        MAX_NUM_BILANCIAMENTO= 7;
                        MAX_NUM_STATI_BILANCIAMENTO= 5;
                        MAX_NUM_RIGHE= 16;
                        MAX_NUM_COLONNE= 20;
                        MAX_NUM_DATI_ICONA= 42;
                        MAX_NUM_ICONE= 50;
                        // 15 partitions. Each of the eighteen partition steps in the chain adds
                        // 15.
                        MAX_NUM_PARTIZIONI= 15;
                        MAX_NUM_DATI_PARTIZIONI= 7; 
                        // Only this case gives the timer count as a literal. The other three use
                        // SIZE_DATAMESS.
                        MAX_NUM_TIMERS= 20;
                        MAX_NUM_DATI_TIMERS = 176;
                        MAX_NUM_DATI_TERMINALI= 12;
                        MAX_NUM_DATI_ZONE= 9;
                        MAX_NUM_TELEFONO= 15;
                        MAX_NUM_DATI_TELEFONO= 32;
                        MAX_NUM_CIFRE_TELEFONO= 20;
                        MAX_NUM_EXCEPTIONS= 15;
                        MAX_NUM_DAYSOFWEEK= 7;
                        MAX_NUM_MODI_INS = 30;
                        // The per-mode data count takes SIZE_DATAMESS here, against 5 in cases 3
                        // and 0 and 8 in case 1.
                        MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                        MAX_NUM_MACRO = 38;
                        // 150 keys and 100 codes, the largest of any case.
                        MAX_NUM_CHIAVI = 150;
                        MAX_NUM_DATI_CHIAVI = 12;
                        MAX_NUM_CODICI = 100;
                        MAX_NUM_DATI_CODICI = 65;
                        MAX_TASTI_FUNZIONE= 12;
                        MAX_TASTI_GENERICI= SIZE_DATAMESS;
                        MAX_NUM_SOGLIE= 5;
                        // 200 terminals, 100 logical terminals, 240 physical terminals and 100
                        // real zones.
                        MAX_NUM_TERMINALI= 200;
                        MAX_NUM_USCITE_FISSE= 3;
                        MAX_NUM_TERMINALI_LOGICI= 100;
                        MAX_NUM_TERMINALI_FISICI= 240;
                        MAX_NUM_ZONE_REALI= 100;
                        MAX_NUM_USCITE= 48;						// USCITE PRESENTI SIA SU TASTIERE SIA SU RELE'
                        MAX_NUM_ZONE = 100;
                        MAX_NUM_ZONE_DOUBLING = 100;
                        MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                        // 1494 events here.
                        MAX_NUM_EVENTI = 1494;
                        MAX_NUM_EVENTI_LIBERI = 77;
                        MAX_NUM_DATI_EVENTI =	19;
                        // 15 keypads, but MESS_TASTIERE below is still the literal 5.
                        MAX_NUM_TASTIERE = 15;
                        MAX_NUM_F_TASTIERE = 12;
                        MAX_NUM_DATI_TASTIERE = 39;
                        // 30 proximity readers, set directly rather than derived as in case 1.
                        MAX_NUM_PROXI = 30;
                        MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                        // 40 expanders.
                        MAX_NUM_EXPANDER = 40;
                        MAX_NUM_SIRENE = SIZE_DATAMESS;
                        MAX_NUM_SENSORIVIDEO = 0;
                        MAX_NUM_INT_EVENTI = 111;
                        // The logger holds 1000 entries here, against 500 in the other three
                        // cases.
                        MAX_NUM_LOGGER = 1000;
                        MAX_NUM_DATI_LOGGER = 9;
                        MAX_NUM_DATI_PATTERN = 7;
                        MAX_NUM_DATI_TERMOSTATO = 195;


                        // Inizializzazione e dimensionamento buff messaggi 
                        MAX_NUM_PROGRAMMABILE = 50;
                        // The message-buffer values repeat those of the other cases, except for
                        // the source of MESS_TASTIERE.
                        MESS_LIBERI = 0xA5;
                        MESS_MODIINS = MAX_NUM_MODI_INS;
                        MESS_MACRO = (byte)(MAX_NUM_MACRO-1);
                        MESS_FREE1 = 8;
                        MESS_BASE = 25;
                        MESS_FREE2 = 5;
                        MESS_CASELLAVOCALE = 0;
                        MESS_ZONE = 100;
                        MESS_PARTIZIONI = 15;
                        MESS_CODICI = SIZE_DATAMESS;
                        MESS_CHIAVI = SIZE_DATAMESS;
                        // A literal 5 here, while MAX_NUM_TASTIERE in this case is 15.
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

                    // used in near_rw.c
                    PART_AUTORESET = 5;
                    // Same partition option numbers as the other cases.
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
					
                        // Same values as the other cases.
                        MAX_NUM_SENSORI_RICEVITORE = 50;
                        MAX_NUM_SMARTLINK = 1;
                        MAX_NUM_DATI_CHIAVI_CRIPT = 32;




                        // QUESTA E' LA DEFINIZIONE CORRETTA DEGLI EVENTI:
                        // Evento Combinatore Valore assoluto dell'evento
                        // Atmega Microprocessor BBM80 BBMX
                        // codice evento (51):				widget sinottica
                         ALLARME_ZONA =	0;							// ALLARME ZONA terminale				41
                         // 0 plus 100 zones plus 100 doubling gives 200.
                         SABOTAGGIO_TERMINALE =	(ALLARME_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);	// SABOTAGGIO TERMINALE logico		42
                         // 200 plus 100 zones gives 300.
                         ALLARME_PARTIZIONE_INS_TOTALE =	(SABOTAGGIO_TERMINALE+MAX_NUM_ZONE);		// ALLARME PARTIZIONE INS TOTALE		43
                         // Partition runs of 15 give 315, then 330 and 345 on the next two lines.
                         ALLARME_PARTIZIONE_INS_PERIMETRALE =	(ALLARME_PARTIZIONE_INS_TOTALE+MAX_NUM_PARTIZIONI);	// ALLARME PARTIZIONE INS PERIM.		44
                         SABOTAGGIO_PARTIZIONE =	(ALLARME_PARTIZIONE_INS_PERIMETRALE+MAX_NUM_PARTIZIONI);		// SABOTAGGIO PARTIZIONE		45
                         ESCLUSIONE_ZONA =	(SABOTAGGIO_PARTIZIONE+MAX_NUM_PARTIZIONI);		// ESCLUSIONE ZONA				46
                         // 345 plus 200 gives 545, and the next line adds another 200 for 745.
                         TEMPOREALE_ZONA =	(ESCLUSIONE_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);			// TEMPO REALE ZONA			47
                         PARTIZIONE_NON_PRONTA_INS =	(TEMPOREALE_ZONA+MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING);  	// PARTIZ. NON PRONTA A INS.	48
                         RICHIESTA_INS_PARTIZIONE =	(PARTIZIONE_NON_PRONTA_INS+MAX_NUM_PARTIZIONI);		// RICHIESTA INS. PARTIZIONE		49
                         RICHIESTA_INS_PARTIZIONE_STAY =	(RICHIESTA_INS_PARTIZIONE+MAX_NUM_PARTIZIONI);	// RICHIESTA INS. PARTIZIONE STAY 50
                         INSERIMENTO_EFF_PART =	(RICHIESTA_INS_PARTIZIONE_STAY+MAX_NUM_PARTIZIONI);	// INSERIMENTO EFFETTUATO			51
                         INSERIMENTO_EFF_PART_STAY =	(INSERIMENTO_EFF_PART+MAX_NUM_PARTIZIONI);			// INS. EFF. CON INGR. ESCLUSO		52
                         RESET_PARTIZIONE =	(INSERIMENTO_EFF_PART_STAY+MAX_NUM_PARTIZIONI);					// RESET PARTIZIONE					53
                         TEMPO_DI_USCITA_PARTIZIONE =	(RESET_PARTIZIONE+MAX_NUM_PARTIZIONI);				// TEMPO DI USCITA PARTIZIONE		54	non in uso
                         TEMPO_DI_INGRESSO_PARTIZIONE =	(TEMPO_DI_USCITA_PARTIZIONE+MAX_NUM_PARTIZIONI);	// TEMPO INGRESSO PARTIZIONE		55	non in uso
                         TEMPO_DI_PREAVVISO_PARTIZIONE =	(TEMPO_DI_INGRESSO_PARTIZIONE+MAX_NUM_PARTIZIONI);	// PREAVVISO PARTIZIONE				56	non in uso
                         RICHIESTA_STRAORDINARIO_PARTIZIONE =	( TEMPO_DI_PREAVVISO_PARTIZIONE+MAX_NUM_PARTIZIONI);// RICH.STRAORDINARIO PARTIZIONE	57	non in uso
                         CAMPANELLO_PARTIZIONE =	(RICHIESTA_STRAORDINARIO_PARTIZIONE+MAX_NUM_PARTIZIONI);	// CAMPANELLO PARTIZIONE		58
                         FORZATURA_PARTIZIONE =	(CAMPANELLO_PARTIZIONE+MAX_NUM_PARTIZIONI);			// FORZ.INS.PARTIZIONE  		59
                         MANCATO_INS_AREA =	(FORZATURA_PARTIZIONE+MAX_NUM_PARTIZIONI);						// MANCATO INS. AREA			60
                         // After fifteen 15-wide partition runs from 745, this base is 940.
                         RICONOSCIMENTO_CODICE_UTENTE =	(MANCATO_INS_AREA+MAX_NUM_PARTIZIONI);			// RICONOSCIMENTO CODICE UTENTE		61
                         RICONOSCIMENTO_CHIAVE_VALIDA =	( RICONOSCIMENTO_CODICE_UTENTE+MAX_NUM_CODICI);		// RICONOSCIMENTO CHIAVE VALIDA		62
                         // 1040 plus 150 keys gives 1190. The next lines add 15 keypads (1205), 30
                         // readers (1235) and 15 partitions (1250).
                         RICONOSCIMENTO_CODICE_SU_TASTIERA =	( RICONOSCIMENTO_CHIAVE_VALIDA+MAX_NUM_CHIAVI);// RICONOSCIMENTO CODICE SU TASTIERA	63
                         RICONOSCIMENTO_CHIAVE_SU_LETTORE =	(RICONOSCIMENTO_CODICE_SU_TASTIERA+MAX_NUM_TASTIERE);	// RICONOSCIMENTO CHIAVE SU LETTORE	64
                         RICONOSCIMENTO_CODICE_SU_PARTIZIONE =	(RICONOSCIMENTO_CHIAVE_SU_LETTORE+MAX_NUM_PROXI);	// RICONOSCIMENTO CODICE SU PARTIZIONE	65
                         RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE =	(RICONOSCIMENTO_CODICE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI); // RICONOSCIMENTO CH. SU PARTIZIONE	66
                         // 1250 plus 15 partitions gives 1265, and the next line adds 15 telephone
                         // entries for 1280.
                         TELEFONATA_FALLITA=	(RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI);			// TELEFONATA FALLITA				67
                         TIMER=	(TELEFONATA_FALLITA+MAX_NUM_TELEFONO);        	// TIMER							68
                         // 1280 plus 20 timers gives 1300. Scenario follows at 1315 after 15
                         // keypads.
                         TERMOSTATO_TASTIERA =	(TIMER+MAX_NUM_TIMERS);		// TERMOSTATO TASTIERA				73
                         SCENARIO =	(TERMOSTATO_TASTIERA+MAX_NUM_TASTIERE);	// SCENARIO							74
                         // 1315 plus 30 gives 1345.
                         PROGRAMMABILE =	(SCENARIO+MAX_NUM_MODI_INS);		// PROGRAMMABILE					76
                         // 1345 plus 50 programmables gives 1395.
                         SUPERTASTO =	(PROGRAMMABILE+MAX_NUM_PROGRAMMABILE);	// SUPERTASTO						80
                         // 1395 plus 3 gives 1398, and the next line adds 15 for 1413.
                         PANICO =	(SUPERTASTO+3);		// 3+NUM PANICO			83	+15
                         TEST_PERIODICI =	(PANICO+15);		// TEST PERIODICI USED IN BBMX

                         // 1413 plus 4 gives 1417. Each later line adds one.
                         SABOTAGGIO_CENTRALE_ANTIAPERTURA =	(TEST_PERIODICI+4);	// SABOTAGGIO CENTRALE ANTIAPERTURA	102
                         SABOTAGGIO_CENTRALE_ANTISTRAPPO =	(SABOTAGGIO_CENTRALE_ANTIAPERTURA+1);	// SABOTAGGIO CENTRALE ANTISTRAPPO	103
                         GUASTO_FUSIBILE_ZONE =	(SABOTAGGIO_CENTRALE_ANTISTRAPPO+1);		// GUASTO FUSIBILE ZONE			104
                         GUASTO_FUSIBILE_IBUS =	(GUASTO_FUSIBILE_ZONE+1);		// GUASTO FUSIBILE IBUS			105
                         BATTERIA_INEFF =	(GUASTO_FUSIBILE_IBUS+1);		// BATTERIA INEFF			106
                         MANCANZA_RETE =	(BATTERIA_INEFF+1);			// MANCANZA RETE			107
                         SABOTAGGIO_EXPANDER =	(MANCANZA_RETE+1);		// SABOTAGGIO EXPANDER			108
                         SABOTAGGIO_TASTIERA =	(SABOTAGGIO_EXPANDER+1);		// SABOTAGGIO TASTIERA			109
                         SABOTAGGIO_LETTORE =	(SABOTAGGIO_TASTIERA+1);	// SABOTAGGIO LETTORE			110
                         SABOTAGGIO_SIRENA =	(SABOTAGGIO_LETTORE+1);		// SABOTAGGIO SIRENA			111
                         SAB_SL_BUS =	(SABOTAGGIO_SIRENA+1);			// SAB. SIRENA LOCALE BUS		112
                         SABOTAGGIO_V_MONITOR =	(SAB_SL_BUS+1);		// SABOTAGGIO VIDEO MONITOR		113
                         SCOMPARSA_EXPANDER =	(SABOTAGGIO_V_MONITOR+1);		// SCOMPARSA EXPANDER			114
                         SCOMPARSA_TASTIERA =	(SCOMPARSA_EXPANDER+1);		// SCOMPARSA TASTIERA			115
                         SCOMPARSA_LETTORE =	(SCOMPARSA_TASTIERA+1);		// SCOMPARSA LETTORE			116
                         SCOMPARSA_SIRENA =	(SCOMPARSA_LETTORE+1);		// SCOMPARSA SIRENA			117
                         SCO_SL_BUS =	(SCOMPARSA_SIRENA+1);			// SCO. SIRENA LOCALE BUS		118
                         SCOMPARSA_V_MONITOR =	(SCO_SL_BUS+1);			// SCOMPARSA VIDEO MONITOR		119
                        OSCURAMENTO_RADIO	=	(SCOMPARSA_V_MONITOR+1);			// OSCURAMENTO RADIO			120 - NON USATO
                        BATTERIA_BASSA_ZONA_WIRELESS	=	(OSCURAMENTO_RADIO+1);	// BATTERIA BASSA ZONA WIRELESS		121 - NON USATO
                        SCOMPARSA_ZONA_WIRELESS =	(BATTERIA_BASSA_ZONA_WIRELESS+1);	// SCOMPARSA ZONA WIRELESS		122
                        RICONOSCIMENTO =	(SCOMPARSA_ZONA_WIRELESS+1);		// RICONOSCIMENTO			123
                        CODICE_FALSO =	(RICONOSCIMENTO+1);			// CODICE FALSO				124
                        CHIAVE_FALSA =	(CODICE_FALSO+1);			// CHIAVE FALSA				125
                        GUASTO_GSM =	(CHIAVE_FALSA+1);			// GUASTO GSM				126
                        GUASTO_LINEA_TELEFONICA =	(GUASTO_GSM+1);		// GUASTO LINEA TELEFONICA		127
                        EVENTO_TEST_PERIODICO =	(GUASTO_LINEA_TELEFONICA+1);	// TEST PERIODICO			128
                        PERDITA_DATARIO =	(EVENTO_TEST_PERIODICO+1);		// PERDITA DATARIO			129
                        LOGGER_70 =	(PERDITA_DATARIO+1);			// LOGGER 70				130
                        TELEFONATA_OK =	(LOGGER_70+1);			// TELEFONATA_OK			131
                        INGRESSO_IN_PROGRAMMAZIONE =	(TELEFONATA_OK+1);		// INGRESSO IN PROGRAMMAZIONE		132
                        TELEFONATA_IN_CORSO =	(INGRESSO_IN_PROGRAMMAZIONE+1);	// TELEFONATA IN CORSO		133
                        FALLITO_SMS =	(TELEFONATA_IN_CORSO+1);			// FALLITO SMS				134
                        MALFUNZIONAMENTO_USCITA =	(FALLITO_SMS+1);		// MALFUNZIONAMENTO USCITA		135
                        // 1417 plus 34 gives 1451.
                        CREDITO_SCARSO =	(MALFUNZIONAMENTO_USCITA+1);	// CREDITO SCARSO				136

                        //definizione indici
                         IDX_ALLARME_ZONA = 0;
                         // The same index sequence as the other cases.
                         IDX_SABOTAGGIO_TERMINALE = (IDX_ALLARME_ZONA+1);
                         IDX_ALLARME_PARTIZIONE_INS_TOTALE = (IDX_SABOTAGGIO_TERMINALE+1);
                         IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = (IDX_ALLARME_PARTIZIONE_INS_TOTALE+1);
                         IDX_SABOTAGGIO_PARTIZIONE = (IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE+1);
                         IDX_ESCLUSIONE_ZONA	=	 (IDX_SABOTAGGIO_PARTIZIONE+1);
                         IDX_TEMPOREALE_ZONE = (IDX_ESCLUSIONE_ZONA+1);
                         IDX_PARTIZIONE_NON_PRONTA_INS    =	 (IDX_TEMPOREALE_ZONE+1);
                         IDX_RICHIESTA_INS_PARTIZIONE		=	 (IDX_PARTIZIONE_NON_PRONTA_INS+1);
                         IDX_RICHIESTA_INS_PARTIZIONE_STAY   =	 (IDX_RICHIESTA_INS_PARTIZIONE+1);
                         IDX_INSERIMENTO_EFF_PART	=	 (IDX_RICHIESTA_INS_PARTIZIONE_STAY+1);
                         IDX_INSERIMENTO_EFF_PART_STAY	=	 (IDX_INSERIMENTO_EFF_PART+1);
                         IDX_RESET_PARTIZIONE	=	 (IDX_INSERIMENTO_EFF_PART_STAY+1);
                         IDX_TEMPO_DI_USCITA_PARTIZIONE =	 (IDX_RESET_PARTIZIONE+1);
                         IDX_TEMPO_DI_INGRESSO_PARTIZIONE	=	 (IDX_TEMPO_DI_USCITA_PARTIZIONE+1);
                         IDX_TEMPO_DI_PREAVVISO_PARTIZIONE	=	 (IDX_TEMPO_DI_INGRESSO_PARTIZIONE+1);
                         IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE =	 (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE+1);
                         IDX_CAMPANELLO_PARTIZIONE   =	 (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE+1);
                         IDX_FORZINS_PARTIZIONE	=	 (IDX_CAMPANELLO_PARTIZIONE+1);
                         IDX_MANCATO_INS_AREA		=	 (IDX_FORZINS_PARTIZIONE+1);
                         IDX_RICONOSCIMENTO_CODICE_UTENTE	=	 (IDX_MANCATO_INS_AREA+1);
                         IDX_RICONOSCIMENTO_CHIAVE_VALIDA	=	 (IDX_RICONOSCIMENTO_CODICE_UTENTE+1);
                         IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA	=	 (IDX_RICONOSCIMENTO_CHIAVE_VALIDA+1);
                         IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE	=	 (IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA+1);
                         IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE	=	 (IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE+1);
                         IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE	=	 (IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE+1);
                         IDX_TELEFONATA_FALLITA	=	 (IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+1);
                         IDX_TIMER	=	 (IDX_TELEFONATA_FALLITA+1);			// TIMER		68
                         IDX_TERMOSTATO_TASTIERA	=	 (IDX_TIMER+1);						// TERMOSTATO TASTIERA	73
                         IDX_SCENARIO	=	 (IDX_TERMOSTATO_TASTIERA+1);			// SCENARIO				74
                         IDX_PROGRAMMABILE	=	 (IDX_SCENARIO+1);			// PROGRAMMABILE		76
                         IDX_SUPERTASTO	=	 (IDX_PROGRAMMABILE+1);			// SUPERTASTO			80
                         IDX_PANICO	=	 (IDX_SUPERTASTO+1);			// 3+NUM PANICO			83	+15
                         IDX_TEST_PERIODICI	=	 (IDX_PANICO+1);			// TEST PERIODICI
                         IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA	=	 (IDX_TEST_PERIODICI+1);	// SABOTAGGIO CENTRALE ANTIAPERTURA
                         IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO	=	 (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA+1);// SABOTAGGIO CENTRALE ANTISTRAPPO
                         IDX_GUASTO_FUSIBILE_ZONE	=	 (IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO+1);	// GUASTO FUSIBILE ZONE
                         IDX_GUASTO_FUSIBILE_IBUS	=	 (IDX_GUASTO_FUSIBILE_ZONE+1);	// GUASTO FUSIBILE IBUS
                         IDX_BATTERIA_INEFF	=	 (IDX_GUASTO_FUSIBILE_IBUS+1);	// BATTERIA INEFF
                         IDX_MANCANZA_RETE	=	 (IDX_BATTERIA_INEFF+1);		// MANCANZA RETE
                         IDX_SABOTAGGIO_EXPANDER	=	 (IDX_MANCANZA_RETE+1);		// SABOTAGGIO EXPANDER
                         IDX_SABOTAGGIO_TASTIERA	=	 (IDX_SABOTAGGIO_EXPANDER+1);		// SABOTAGGIO TASTIERA
                         IDX_SABOTAGGIO_LETTORE	=	 (IDX_SABOTAGGIO_TASTIERA+1);	// SABOTAGGIO LETTORE
                         IDX_SABOTAGGIO_SIRENA	=	 (IDX_SABOTAGGIO_LETTORE + 1);		// SABOTAGGIO SIRENA
                         IDX_SAB_SL_BUS = (IDX_SABOTAGGIO_SIRENA + 1);			// SAB. SIRENA LOCALE BUS
                         IDX_SCOMPARSA_EXPANDER = (IDX_SAB_SL_BUS + 1);		// SCOMPARSA EXPANDER
                         IDX_SCOMPARSA_TASTIERA = (IDX_SCOMPARSA_EXPANDER + 1);		// SCOMPARSA TASTIERA
                         IDX_SCOMPARSA_LETTORE = (IDX_SCOMPARSA_TASTIERA + 1);		// SCOMPARSA LETTORE
                         IDX_SCOMPARSA_SIRENA = (IDX_SCOMPARSA_LETTORE + 1);		// SCOMPARSA SIRENA
                         IDX_SCO_SL_BUS = (IDX_SCOMPARSA_SIRENA + 1);			// SCO. SIRENA LOCALE BUS
                         IDX_OSCURAMENTO_RADIO = (IDX_SCO_SL_BUS + 1);			// OSCURAMENTO RADIO - NON USATO
                         IDX_BATTERIA_BASSA_ZONA_WIRELESS = (IDX_OSCURAMENTO_RADIO + 1);	// BATTERIA BASSA ZONA WIRELESS - NON USATO
                         IDX_SCOMPARSA_ZONA_WIRELESS = (IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1);	// SCOMPARSA ZONA WIRELESS
                         IDX_RICONOSCIMENTO = (IDX_SCOMPARSA_ZONA_WIRELESS + 1);	// RICONOSCIMENTO
                         IDX_CODICE_FALSO = (IDX_RICONOSCIMENTO + 1);			// CODICE FALSO
                         IDX_CHIAVE_FALSA = (IDX_CODICE_FALSO + 1);			// CHIAVE FALSA
                         IDX_GUASTO_GSM = (IDX_CHIAVE_FALSA + 1);			// GUASTO GSM
                         IDX_GUASTO_LINEA_TELEFONICA = (IDX_GUASTO_GSM + 1);		// GUASTO LINEA TELEFONICA
                         IDX_EVENTO_TEST_PERIODICO = (IDX_GUASTO_LINEA_TELEFONICA + 1);	// TEST PERIODICO
                         IDX_PERDITA_DATARIO = (IDX_EVENTO_TEST_PERIODICO + 1);		// PERDITA DATARIO
                         IDX_LOGGER_70 = (IDX_PERDITA_DATARIO + 1);		// LOGGER 70
                         IDX_TELEFONATA_OK = (IDX_LOGGER_70 + 1);		// TELEFONATA_OK
                         IDX_INGRESSO_IN_PROGRAMMAZIONE = (IDX_TELEFONATA_OK + 1);	// INGRESSO IN PROGRAMMAZIONE
                         IDX_TELEFONATA_IN_CORSO = (IDX_INGRESSO_IN_PROGRAMMAZIONE + 1);// TELEFONATA IN CORSO
                         IDX_FALLITO_SMS = (IDX_TELEFONATA_IN_CORSO + 1);		// FALLITO SMS
                         IDX_MALFUNZIONAMENTO_USCITA = (IDX_FALLITO_SMS + 1);	// MALFUNZIONAMENTO USCITA
                         IDX_CREDITO_SCARSO = (IDX_MALFUNZIONAMENTO_USCITA + 1);// CREDITO SCARSO


                        // definizione indici incompleta
                         IDX_CONN_GPRS_PERSA = (96);
                         // Same combiner constants as the other cases.
                         EVENTO_COMBINATORE_AUTOMATICO = 2;
                         EVENTO_PRIORITARIO = 3;
                         EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                         EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                         EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE =	1;



                        // variabili codifica eventi
                        EVENTO_OPT_LOGGABLE_ON =  SIZE_DATAMESS;
                        // Same event option numbers as the other cases.
                        EVENTO_OPT_LOGGABLE_OFF =	11;
                        EVENTO_OPT_EVENTO_PERIODICO = 12;
                        EVENTO_OPT_SILENZIOSO  = 13;
                        EVENTO_OPT_RESET_CODA_TELEFONICA =	14;


                        // Same command pair as the other cases.
                        CMD_INIZIO_PRG_IND_PROXI =	0x4009;

                // Though indented differently, this assignment is still inside case 2 before its
                // break. Indentation has no meaning in C#.
                CMD_FINE_PRG_IND_PROXI =		0x400A;







                        // Ends case 2, so control goes on to the shared assignments after the
                        // switch.
                        break;
            }

            	// Questi valori non cambiano a seconda della centrale
            CODICI_OPZ_UTENTE_PRIMARIO = 7;
            // These run after the switch on every call, including a TipoCentrale with no case.
            // Together with the primary-user option set to 7 just above, the eight code options
            // take the distinct values 0 through 7.
            CODICI_OPZ_FILTRO_CON_AREE =0;
            CODICI_OPZ_MENU_TESTO = 1;
            CODICI_OPZ_MENU_UTENTE = 2;
            CODICI_OPZ_VOICE_ON = 3;
            CODICI_OPZ_REMOTO = 4;
            CODICI_OPZ_RONDA = 5;
            CODICI_OPZ_FISSO = 6;
            // This is set outside the switch, so it stays 20 for every type. It is independent of
            // MAX_NUM_TIMERS, which is SIZE_DATAMESS in cases 3, 0 and 1 and 20 in case 2.
            MAX_NUM_TEMPORIZZATORI = 20;      // number of timer in main structure note -> (is more that number of timer reaported in timer_st;
            // Also fixed for every type: 100, whatever MAX_NUM_CHIAVI the selected case set (50,
            // 100 or 150).
            MAX_NUM_CHIAVI_BS100_BS200 = 100;

        }
    }
}
