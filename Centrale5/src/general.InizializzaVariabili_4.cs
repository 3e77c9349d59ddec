/*
 * Sets, for one of four panel types chosen by a byte, the sizing limits and the event-code
 * numbering that other code in general reads from shared static fields. Each case first writes the
 * capacity counts. It then builds the event bases in one chain, where each base is the previous
 * base plus the width of its block. Next come the 64 group indices and the fixed attribute, option
 * and command codes. After the switch, the user-code option positions and two fixed counts are
 * written for every type. SIZE_DATAMESS, SP2CENT_SEND_SERIAL_PORT and the two SKYTUNNEL values are
 * read but never written here, so they must already hold their values when this runs.
 */
using Centrale5;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.IO.Ports;
using System.Net.Mail;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Xsl;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Sets the model-dependent limits and the event-number layout for one panel type. All
        /// results go into shared static fields of general, so this must run before any code sizes
        /// tables, grids or trees from them, and again whenever the connected panel type changes.
        /// TipoCentrale picks the case. Firmware is not read anywhere in this method. There is no
        /// default branch, so a type other than 0, 1, 2 or 3 leaves every field set inside the
        /// switch at whatever value it already held. Only the code options and the two constants
        /// after the switch are set in every case.
        /// </summary>
        public static void InizializzaVariabili_4(byte TipoCentrale, string Firmware)
        {
            // Each case is a full, self-contained copy of the same assignment list, with only the
            // capacity numbers differing. If a field is added to one case, add it to the other
            // three too. Otherwise it keeps the previous panel's value after a type change,
            // because none of these fields is reset before the switch.
            switch (TipoCentrale)
            {
                // Type 3 has the same partition, code and key counts as type 0, but different
                // zone, terminal, expander and output-mask sizes. Its event layout is therefore
                // much larger, because the zone count enters it several times.
                case 3:
                    // The values from here to the first separator are capacities, and the event
                    // layout below depends on them. Every MAX_NUM_* value used in the event block
                    // must be assigned before that block, because each base is computed from the
                    // ones already set.
                    MAX_NUM_MESSAGGI = 500;
                    // Case labels match by value, so listing type 3 first has no effect on which
                    // branch runs. This flash-size literal, like MAX_NUM_MESSAGGI just above, is
                    // the same in all four cases.
                    SIZE_DATA_FLASH = 0x420000;
                    // MAX_NUM_TIPI_TELEFONICI, MAX_NUM_TIPI_INSERIMENTO and the run from
                    // MAX_NUM_TIPI_ZONE to MAX_NUM_ICONE carry the same literals on every type.
                    // Within that stretch only MAX_NUM_MASK_USCITE changes between cases.
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Type 3 has the smallest output-mask count of the four. No output-related
                    // count takes part in the event layout below.
                    MAX_NUM_MASK_USCITE = 3;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    // Rows 16 and columns 20 are the same on every type, and nothing else in this
                    // method reads them.
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Every partition-sized block in the layout is this wide, eighteen blocks in
                    // all: three before ESCLUSIONE_ZONA, thirteen from PARTIZIONE_NON_PRONTA_INS,
                    // and the two partition recognition blocks. Raising this count by one moves
                    // MALFUNZIONAMENTO_USCITA up by 18.
                    MAX_NUM_PARTIZIONI = 5;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // The timer count is read from SIZE_DATAMESS on this type. It is the width of
                    // the block at TIMER, so TERMOSTATO_TASTIERA and every base after it shift
                    // whenever that field's value differs.
                    MAX_NUM_TIMERS = SIZE_DATAMESS;
                    // The per-timer data size is 148 on every type. Unlike the timer count, it
                    // does not enter the layout.
                    MAX_NUM_DATI_TIMERS = 148;
                    // None of the MAX_NUM_DATI_* sizes set in this method is used to build an
                    // event base. Only item counts such as zones, partitions, codes, keys,
                    // keypads, readers, phones, timers, arming modes and programmable items are.
                    MAX_NUM_DATI_TERMINALI = 12;
                    MAX_NUM_DATI_ZONE = 9;
                    // The phone count is 15 on every type, so the block at TELEFONATA_FALLITA is
                    // always 15 wide and TIMER always sits 15 above it.
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 31;
                    // Twenty digits per phone number on every type. The digit count has no part in
                    // the event numbering.
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    // Thirty arming modes on every type, so the SCENARIO block is always 30 wide
                    // and PROGRAMMABILE is always SCENARIO + 30.
                    MAX_NUM_MODI_INS = 30;
                    // Data per arming mode is 5 on types 3 and 0, 8 on type 1 and SIZE_DATAMESS on
                    // type 2.
                    MAX_NUM_DATI_MODI_INS = 5;
                    // The macro count is 37 on every type, the same literal as MESS_MACRO, but the
                    // two are separate fields.
                    MAX_NUM_MACRO = 37;
                    // A key count of 50 is shared with type 0. It is the width of the block that
                    // starts at RICONOSCIMENTO_CHIAVE_VALIDA. Types 1 and 2 use 100 and 150.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 12;
                    // MAX_NUM_CODICI is the width of the block that starts at
                    // RICONOSCIMENTO_CODICE_UTENTE, so RICONOSCIMENTO_CHIAVE_VALIDA sits 30 above
                    // it here. Types 1 and 2 use 50 and 100.
                    MAX_NUM_CODICI = 30;
                    // Data per code grows with the type: 53 here, 54 on type 0, 58 on type 1 and
                    // 64 on type 2.
                    MAX_NUM_DATI_CODICI = 53;
                    MAX_TASTI_FUNZIONE = 12;
                    // Function keys are 12 and generic keys are SIZE_DATAMESS on every type.
                    // Neither enters the layout.
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // The block at SABOTAGGIO_TERMINALE carries the terminal name, but its width
                    // comes from MAX_NUM_ZONE. Terminal counts such as this 20 change no event
                    // number.
                    MAX_NUM_TERMINALI = 20;
                    MAX_NUM_USCITE_FISSE = 3;
                    // Only type 3 takes the logical-terminal count from SIZE_DATAMESS. Types 0, 1
                    // and 2 use the literals 20, 50 and 100.
                    MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                    // Real zones number 5 here, 15 on type 0, and 50 and 100 on types 1 and 2,
                    // where they equal MAX_NUM_ZONE.
                    MAX_NUM_ZONE_REALI = 5;
                    MAX_NUM_TERMINALI_FISICI = 40;
                    // There are 48 outputs and 3 fixed outputs on every type. Neither count enters
                    // the layout.
                    MAX_NUM_USCITE = 48;
                    // Zone and doubling counts are both SIZE_DATAMESS on this type. Each of the three
                    // zone blocks in the event layout takes both: zone alarm, exclusion and the one
                    // based on TEMPOREALE_ZONA.
                    MAX_NUM_ZONE = SIZE_DATAMESS;
                    // Both counts read SIZE_DATAMESS, so the four zone-sized blocks together take
                    // 7 × SIZE_DATAMESS codes: two widths for alarms, one for terminal sabotage,
                    // two for exclusion and two for TEMPOREALE_ZONA.
                    MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;
                    // Twelve message headers on every type.
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // This is an upper bound on event entries for this type. The layout below is
                    // computed on its own and is not checked against this figure here.
                    MAX_NUM_EVENTI = 360;
                    // Free events 32 and data per event 19 are the same on every type.
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    // The keypad count is used twice in the layout, as the width of the
                    // keypad-code block and of the keypad-thermostat block. One extra keypad
                    // therefore moves every later base by up to two.
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // The reader count is SIZE_DATAMESS here and on type 0, 20 on type 1 and 30 on
                    // type 2. It is the width of the block at RICONOSCIMENTO_CHIAVE_SU_LETTORE.
                    // MAX_NUM_DATI_PROXI reads SIZE_DATAMESS on every type.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // Type 3 fixes the expander count at 4. Type 0 takes it from SIZE_DATAMESS,
                    // and types 1 and 2 use 20 and 40. No expander count enters the layout, since
                    // expander sabotage and disappearance are single codes.
                    MAX_NUM_EXPANDER = 4;
                    // The siren count reads SIZE_DATAMESS on every type.
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    // Video sensors are set to zero on every type.
                    MAX_NUM_SENSORIVIDEO = 0;
                    // Sixty-four, the same as the number of group indices assigned below, which
                    // run from IDX_ALLARME_ZONA = 0 to IDX_MALFUNZIONAMENTO_USCITA = 63.
                    MAX_NUM_INT_EVENTI = 64;
                    // The logger holds 500 entries on every type except type 2.
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    // Logger data 9, pattern data 7 and thermostat data 195 are the same on every
                    // type.
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Programmable items read SIZE_DATAMESS here. This is the width of the block
                    // at PROGRAMMABILE, so SUPERTASTO and every base after it move with that
                    // field.
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    // *****************************************
                    // SERVIZIO MEZZA DIMENSIONE
                    MESS_LIBERI = 165;
                    // The MESS_* counts from MESS_LIBERI to MESS_LIBERI2 are identical in all four
                    // cases. They therefore do not follow the panel's own zone, partition, code or
                    // key counts.
                    MESS_MODIINS = 30;
                    // MESS_MODIINS 30 and MESS_MACRO 37 equal MAX_NUM_MODI_INS and MAX_NUM_MACRO
                    // on every type. They are independent fields, so changing one does not change
                    // the other.
                    MESS_MACRO = 37;
                    MESS_FREE1 = 8;
                    MESS_BASE = 25;
                    MESS_FREE2 = 5;
                    MESS_CASELLAVOCALE = 0;
                    // MESS_ZONE is 100 on every type. It matches MAX_NUM_ZONE only on type 2.
                    MESS_ZONE = 100;
                    // MESS_PARTIZIONI is 15 on every type. It matches MAX_NUM_PARTIZIONI only on
                    // type 2.
                    MESS_PARTIZIONI = 15;
                    // The message counts for codes and keys read SIZE_DATAMESS on every type,
                    // while MAX_NUM_CODICI and MAX_NUM_CHIAVI are literals that vary by type.
                    MESS_CODICI = SIZE_DATAMESS;
                    MESS_CHIAVI = SIZE_DATAMESS;
                    // Keypad and reader message counts are a fixed 5 on every type, whatever
                    // MAX_NUM_TASTIERE and MAX_NUM_PROXI hold.
                    MESS_TASTIERE = 5;
                    MESS_PROXI = 5;
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    // MESS_BASE2, MESS_UTENTE and MESS_CASELLAVOCALE are zero on every type.
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    // Sixty-four on every type, the same figure as the group count and
                    // MAX_NUM_INT_EVENTI.
                    MESS_EVENTO = 64;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // *****************************************
                    PROGRAM_MODE = 1;
                    // The smartlink count is 1 on every type. It is assigned here before the
                    // PART_* values and in the other cases after them. The assignments are
                    // independent, so the order has no effect.
                    MAX_NUM_SMARTLINK = 1;
                    // The three partition option numbers are 5, 6 and 7 on every type,
                    // consecutive.
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    //----------------------------------
                    // Numero chiavi ricevitore
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    //----------------------------------
                    ALLARME_ZONA = 0;
                    // Zone alarms take zones plus doubled zones.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // The terminal-sabotage block is sized by MAX_NUM_ZONE alone, without
                    // doubling. On this type it covers 500..749, so partition alarms start at 750.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // Partition blocks are MAX_NUM_PARTIZIONI wide, here 5: perimeter alarm 755,
                    // partition sabotage 760, zone exclusion 765.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    // On this type partition sabotage starts 10 above
                    // ALLARME_PARTIZIONE_INS_TOTALE, two partition widths of 5.
                    // ALLARME_PARTIZIONE_INS_TOTALE itself is 3 × SIZE_DATAMESS.
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    // ESCLUSIONE_ZONA works out to 3 × SIZE_DATAMESS + 15 on this type, and
                    // TEMPOREALE_ZONA to 5 × SIZE_DATAMESS + 15.
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Exclusion again spans zones plus doubled zones: 765 + 500 = 1265.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 1265 + 500 = 1765. The thirteen partition-sized blocks from here to
                    // MANCATO_INS_AREA then follow one after another.
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // PARTIZIONE_NON_PRONTA_INS, set just above, is 7 × SIZE_DATAMESS + 15 on this
                    // type: seven zone-sized widths plus three partition blocks of 5.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The request blocks and the effective-arming blocks come in the same order,
                    // normal then stay. So for partition p, effective arming is
                    // RICHIESTA_INS_PARTIZIONE + 2 × MAX_NUM_PARTIZIONI + p.
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
                    RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                    // Exit time, entry time and pre-warning are three consecutive partition
                    // blocks, so each is MAX_NUM_PARTIZIONI above the previous one.
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // MANCATO_INS_AREA is PARTIZIONE_NON_PRONTA_INS + 60 here, twelve steps of 5.
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The first block sized by codes rather than partitions. Recognition of user
                    // code n is this base + n.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // The key-recognition block is MAX_NUM_CODICI wide, here 30.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // Sized by MAX_NUM_CHIAVI, the key count, here 50.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // One event per keypad, MAX_NUM_TASTIERE wide.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // One event per reader, sized by MAX_NUM_PROXI.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // The code-on-partition and key-on-partition blocks are both
                    // MAX_NUM_PARTIZIONI wide, 5 here. TELEFONATA_FALLITA therefore sits 10 above
                    // RICONOSCIMENTO_CODICE_SU_PARTIZIONE.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // Failed-call events take one number per telephone entry, MAX_NUM_TELEFONO =
                    // 15.
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // The timer block is MAX_NUM_TIMERS wide.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // One keypad-thermostat event per keypad.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // One scenario event per arming mode, MAX_NUM_MODI_INS = 30.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // The programmable block is MAX_NUM_PROGRAMMABILE wide.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // The super-key block is a fixed 3 numbers on every type and is not taken from
                    // a field. The same count appears as MESS_SUPERTASTI. Keep both in step if it
                    // changes.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // From here on, each event is a single number, so a panel-wide event has one
                    // code regardless of how many devices it concerns.
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
                    // Each of the 31 lines from here to MALFUNZIONAMENTO_USCITA adds exactly 1. So
                    // MALFUNZIONAMENTO_USCITA is always SABOTAGGIO_CENTRALE_ANTIAPERTURA + 31 and
                    // SUPERTASTO + 34. On type 3 the whole chain gives MALFUNZIONAMENTO_USCITA =
                    // 10 × SIZE_DATAMESS + 259.
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                    GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                    GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                    BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                    MANCANZA_RETE = BATTERIA_INEFF + 1;
                    // The five sabotage codes and the five disappearance codes list their devices
                    // in the same order: expander, keypad, reader, siren, bus. So each SCOMPARSA_x
                    // equals SABOTAGGIO_x + 5.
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
                    // Low battery and disappearance of wireless zones are one code each, unlike
                    // the per-zone blocks at the start of the layout.
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                    // The false-code and false-key events sit directly after RICONOSCIMENTO, at +1
                    // and +2.
                    CODICE_FALSO = RICONOSCIMENTO + 1;
                    CHIAVE_FALSA = CODICE_FALSO + 1;
                    // The GSM fault and the phone-line fault are adjacent single codes.
                    GUASTO_GSM = CHIAVE_FALSA + 1;
                    GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
                    EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
                    PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                    // LOGGER_70 is a single slot in the sequence like its neighbours. Its name
                    // does not fix its number, which still depends on everything above.
                    LOGGER_70 = PERDITA_DATARIO + 1;
                    // A successful call and a call in progress have one code each, while failed
                    // calls have a block of MAX_NUM_TELEFONO codes starting at TELEFONATA_FALLITA.
                    TELEFONATA_OK = LOGGER_70 + 1;
                    INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                    TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
                    // The failed-SMS event is a single code, with no per-phone block.
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    // This is the last event base. Its value is the total size of the layout minus
                    // one.
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The IDX_* values number the event groups themselves, 0..63, one per base
                    // above and in the same order. A group table indexed by these lines up with
                    // the bases only while both lists keep that order. IDX_TEMPOREALE_ZONE pairs
                    // with TEMPOREALE_ZONA and IDX_FORZINS_PARTIZIONE with FORZATURA_PARTIZIONE,
                    // despite the different spelling.
                    IDX_ALLARME_ZONA = 0;
                    // Each index is the previous one plus 1. Inserting or moving a line renumbers
                    // every later group, and the matching base must move in the same way to keep
                    // the two lists aligned.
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
                    // The first recognition group has index 20, after the 20 zone- and
                    // partition-related groups.
                    IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                    IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                    // The timer group is index 27.
                    IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                    IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
                    IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
                    IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
                    // The super-key group, index 31, is the last group whose base opens a block of
                    // more than one code.
                    IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
                    // Indices 32 to 63 name single-code events. For each of them the event code is
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA + (index − 32), because both lists step by
                    // 1 in the same order.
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
                    // The failed-SMS group is index 62, the last but one.
                    IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
                    // The last group index is 63, so a table covering every group needs 64
                    // entries.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;

                    // These event attribute codes, and the option codes that follow, are identical
                    // in all four cases.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    // The combiner address, local-activation and local-restore message codes are
                    // 0x0F, 0 and 1.
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x000f;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x0000;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x0001;
                    // The option codes run 10..14.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    // The off, periodic, silent and phone-queue-reset options are literals 11 to
                    // 14. Only the loggable-on option takes its value from SIZE_DATAMESS, so it
                    // follows that field rather than a fixed number.
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    // The reader-programming start and end commands are built by adding a tunnel
                    // sub-command to the serial-port send command. Both operands are fields of
                    // general that this method does not set, so they must already hold their
                    // values when it runs.
                    CMD_INIZIO_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_INIZIO_PROG;
                    // The end command is built the same way as the start command. The two differ
                    // only in the tunnel sub-command added to SP2CENT_SEND_SERIAL_PORT.
                    CMD_FINE_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_FINE_PROG;
                    // C# does not let a non-empty case fall into the next one, so each type's
                    // assignments stay within its own case.
                    break;

                // Type 0 has 20 zones plus 20 doubled zones. Its layout starts: terminal sabotage
                // 40, partition alarm 60, exclusion 75, TEMPOREALE_ZONA 115, not-ready 155.
                case 0:
                    // Type 0 repeats type 3's list. It differs in the output masks,
                    // MAX_NUM_DATI_CODICI, the terminal and zone counts, the event bound and the
                    // expander count. Partitions, codes, keys, keypads, readers, timers and
                    // programmable items are the same as type 3.
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 0x420000;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // The output-mask count varies by type: 3, 4, 8 and 14 across the four cases.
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
                    // Timers read SIZE_DATAMESS here as well. On type 0, TERMOSTATO_TASTIERA and
                    // every later base still depend on that field.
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
                    // Data per code is 54 here, one more than on type 3.
                    MAX_NUM_DATI_CODICI = 54;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // Unlike type 3, physical terminals (70) outnumber logical ones (20) here. The
                    // zone blocks in the layout use MAX_NUM_ZONE, not either terminal count.
                    MAX_NUM_TERMINALI = 40;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 20;
                    // Fifteen real zones on this type.
                    MAX_NUM_ZONE_REALI = 15;
                    MAX_NUM_TERMINALI_FISICI = 70;
                    MAX_NUM_USCITE = 48;
                    // MAX_NUM_TERMINALI (40) equals MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING here, 20
                    // + 20. The same equality holds on types 1 and 2, with 100 and 200.
                    MAX_NUM_ZONE = 20;
                    // The four zone-sized blocks take 40 + 20 + 40 + 40 = 140 codes, and the three
                    // partition blocks take 15. This gives PARTIZIONE_NON_PRONTA_INS = 155.
                    MAX_NUM_ZONE_DOUBLING = 20;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // An upper bound on event entries for this type. The layout in this case is
                    // computed independently of it.
                    MAX_NUM_EVENTI = 430;
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    MAX_NUM_TASTIERE = 5;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // With readers read from SIZE_DATAMESS, RICONOSCIMENTO_CODICE_SU_PARTIZIONE is
                    // the first base on type 0 that has no fixed number: 305 + SIZE_DATAMESS.
                    MAX_NUM_PROXI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // The expander count reads SIZE_DATAMESS here, against 4 on type 3.
                    MAX_NUM_EXPANDER = SIZE_DATAMESS;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 64;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Programmable items read SIZE_DATAMESS here, as on type 3.
                    MAX_NUM_PROGRAMMABILE = SIZE_DATAMESS;
                    // *****************************************
                    // SERVIZIO MEZZA DIMENSIONE
                    MESS_LIBERI = 165;
                    // The MESS_* list is a copy of type 3's. All four copies must stay equal, or
                    // these counts will start to differ between panel types.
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
                    MESS_EVENTO = 64;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // *****************************************
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    //----------------------------------
                    // Numero chiavi ricevitore
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    // On this type the smartlink count comes after the receiver-key count. The
                    // values are independent, so the position has no effect.
                    MAX_NUM_SMARTLINK = 1;
                    //----------------------------------
                    ALLARME_ZONA = 0;
                    // Same formula as the other types. With 20 + 20 zones, terminal sabotage
                    // starts at 40.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 40 + 20 = 60.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // 60 + 5 = 65.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    // 65 + 5 = 70.
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 155 + 5 = 160. The next eleven lines keep stepping by 5.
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
                    // 155 + 12 × 5 = 215.
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // 215 + 5 = 220.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // 220 + 30 codes = 250.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // 250 + 50 keys = 300.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // 300 + 5 keypads = 305.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // The reader block is MAX_NUM_PROXI wide.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // 310 + SIZE_DATAMESS on this type.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TELEFONATA_FALLITA is 315 + SIZE_DATAMESS, so TIMER is 330 + SIZE_DATAMESS.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // The timer block is SIZE_DATAMESS wide, which gives 330 + 2 × SIZE_DATAMESS.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // SCENARIO is 335 + 2 × SIZE_DATAMESS and PROGRAMMABILE 365 + 2 ×
                    // SIZE_DATAMESS. So SUPERTASTO is 365 + 3 × SIZE_DATAMESS, and
                    // MALFUNZIONAMENTO_USCITA ends at 399 + 3 × SIZE_DATAMESS.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // With SUPERTASTO at 1115, the fixed three super-key numbers are 1115..1117
                    // and box-open sabotage is 1118.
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
                    // The last base on type 0 is 1149.
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The group indices are the same 0..63 on every type. Only the event bases
                    // depend on the panel.
                    IDX_ALLARME_ZONA = 0;
                    // The index list is copied unchanged from type 3 and must stay the same copy
                    // in all four cases.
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

                    // The attribute codes are the same literals as in type 3.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x000f;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x0000;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x0001;
                    // Loggable-on reads SIZE_DATAMESS here too.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    // Depends on SP2CENT_SEND_SERIAL_PORT and the SKYTUNNEL values already being
                    // set, as in every case.
                    CMD_INIZIO_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_INIZIO_PROG;
                    CMD_FINE_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_FINE_PROG;
                    // Ends type 0. Nothing here carries over into the case below.
                    break;

                // Type 1 has SIZE_DATAMESS partitions, so every partition-sized block is that wide.
                case 1:
                    // On type 1, partitions and keypads come from SIZE_DATAMESS, while zones,
                    // codes, keys, readers and programmable items are literals.
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 0x420000;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Eight output masks on this type.
                    MAX_NUM_MASK_USCITE = 8;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // With partitions read from SIZE_DATAMESS, all eighteen partition-sized blocks
                    // move with that field, so most bases on type 1 carry a multiple of it.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // The timer count here is taken from SIZE_DATAMESS, not from a literal. It
                    // must already hold its value before this line, and every base from
                    // TERMOSTATO_TASTIERA onward moves with it.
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
                    // The per-arming-mode data size differs by type.
                    MAX_NUM_DATI_MODI_INS = 8;
                    // Thirty-seven macros, as on every type.
                    MAX_NUM_MACRO = 37;
                    // Keys 100 and codes 50 size the two recognition blocks: valid key starts 50
                    // after user code, and keypad code starts 100 after valid key.
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 12;
                    MAX_NUM_CODICI = 50;
                    // Data per code is 58 on this type.
                    MAX_NUM_DATI_CODICI = 58;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // 100 terminals = 50 zones + 50 doubled zones.
                    MAX_NUM_TERMINALI = 100;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 50;
                    // There are 130 physical terminals, the largest count except type 2.
                    MAX_NUM_TERMINALI_FISICI = 130;
                    // Real zones equal MAX_NUM_ZONE here, 50.
                    MAX_NUM_ZONE_REALI = 50;
                    MAX_NUM_USCITE = 48;
                    // The four zone-sized blocks take 100 + 50 + 100 + 100 = 350 codes.
                    MAX_NUM_ZONE = 50;
                    MAX_NUM_ZONE_DOUBLING = 50;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // An upper bound on event entries for this type. The layout is computed
                    // without reference to it.
                    MAX_NUM_EVENTI = 840;
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    // The keypad count sizes the keypad-code, thermostat and keypad-related blocks.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Twenty readers, so the reader block is 20 wide.
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // Twenty expanders. Not used in the layout.
                    MAX_NUM_EXPANDER = 20;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 64;
                    MAX_NUM_LOGGER = 500;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Programmable items are 30 here, against SIZE_DATAMESS on types 0 and 3.
                    MAX_NUM_PROGRAMMABILE = 30;
                    // *****************************************
                    // SERVIZIO MEZZA DIMENSIONE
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
                    MESS_EVENTO = 64;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // *****************************************
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    //----------------------------------
                    // Numero chiavi ricevitore
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    // Smartlink 1, placed after the receiver keys as on type 0.
                    MAX_NUM_SMARTLINK = 1;
                    //----------------------------------
                    ALLARME_ZONA = 0;
                    // With 50 + 50 zones, terminal sabotage starts at 100 and partition alarms at
                    // 150.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // 150 + SIZE_DATAMESS. From here on, each base on this type is a fixed number
                    // plus a multiple of SIZE_DATAMESS.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    // 150 + 2 × SIZE_DATAMESS.
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    // Exclusion follows partition sabotage, and TEMPOREALE_ZONA the zone blocks.
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // ESCLUSIONE_ZONA is 150 + 3 × SIZE_DATAMESS, so this is 250 + 3 ×
                    // SIZE_DATAMESS.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 350 + 3 × SIZE_DATAMESS.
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
                    // Thirteen more partition blocks give 350 + 16 × SIZE_DATAMESS.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // The keypad block is SIZE_DATAMESS wide here, so the reader-key base is 500 +
                    // 17 × SIZE_DATAMESS.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // Twenty readers give 520 + 17 × SIZE_DATAMESS.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    // TELEFONATA_FALLITA is 520 + 19 × SIZE_DATAMESS, so TIMER is 535 + 19 ×
                    // SIZE_DATAMESS.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // The thermostat base depends on the timer count taken from SIZE_DATAMESS
                    // above, so no fixed number can be given for it or any later base on this
                    // type.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // SCENARIO is 535 + 21 × SIZE_DATAMESS, after the timer and keypad widths, so
                    // this is 565 + 21 × SIZE_DATAMESS.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // Thirty programmable items give 595 + 21 × SIZE_DATAMESS.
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
                    // Ends at 629 + 21 × SIZE_DATAMESS on this type: 18 partition widths, 2 keypad
                    // widths and 1 timer width.
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The same index copy as the other cases.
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

                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x000f;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x0000;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x0001;
                    // Loggable-on reads SIZE_DATAMESS.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    // Built the same way in every case.
                    CMD_INIZIO_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_INIZIO_PROG;
                    CMD_FINE_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_FINE_PROG;
                    // Ends type 1.
                    break;

                // Type 2 has 100 zones plus 100 doubled zones and 15 partitions. Its layout:
                // terminal sabotage 200, partition alarm 300, exclusion 345, TEMPOREALE_ZONA 545,
                // not-ready 745, user code 940, valid key 1040, keypad code 1190, reader key 1205,
                // partition code 1235, failed call 1265, timer 1280, thermostat 1300, scenario
                // 1315, programmable 1345, super key 1395, box-open sabotage 1398, and output
                // malfunction 1429.
                case 2:
                    // Every count that enters the event layout is a literal on this type. The
                    // numbers in the note above therefore hold whatever SIZE_DATAMESS contains.
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 0x420000;
                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;
                    // Fourteen output masks, the largest of the four types.
                    MAX_NUM_MASK_USCITE = 14;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 50;
                    // Eighteen partition blocks of 15 take 270 codes of the layout on this type.
                    MAX_NUM_PARTIZIONI = 15;
                    MAX_NUM_DATI_PARTIZIONI = 7;
                    // 20 timers on this type, against SIZE_DATAMESS on types 0 and 3.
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
                    // Data per arming mode is SIZE_DATAMESS here.
                    MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                    MAX_NUM_MACRO = 37;
                    // A hundred and fifty keys, the largest key block of the four types.
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 12;
                    // A hundred codes.
                    MAX_NUM_CODICI = 100;
                    // Data per code is 64, the largest of the four.
                    MAX_NUM_DATI_CODICI = 64;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // 200 terminals = 100 + 100 zones.
                    MAX_NUM_TERMINALI = 200;
                    MAX_NUM_USCITE_FISSE = 3;
                    MAX_NUM_TERMINALI_LOGICI = 100;
                    // 240 physical terminals.
                    MAX_NUM_TERMINALI_FISICI = 240;
                    MAX_NUM_ZONE_REALI = 100;
                    MAX_NUM_USCITE = 48;
                    MAX_NUM_ZONE = 100;
                    MAX_NUM_ZONE_DOUBLING = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // An upper bound on event entries for this type. The layout is computed
                    // without reference to it.
                    MAX_NUM_EVENTI = 1430;
                    // On this type the bound of 1430 above is exactly one more than
                    // MALFUNZIONAMENTO_USCITA, 1429, so it equals the count of codes 0 to 1429
                    // that the layout produces.
                    MAX_NUM_EVENTI_LIBERI = 32;
                    MAX_NUM_DATI_EVENTI = 19;
                    // Fifteen keypads. Both keypad-sized blocks, from 1190 and from 1300, are 15
                    // wide.
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 39;
                    // Thirty readers, so the reader block runs from 1205 to 1234.
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_DATI_PROXI = SIZE_DATAMESS;
                    // Forty expanders. Not used in the layout.
                    MAX_NUM_EXPANDER = 40;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_SENSORIVIDEO = 0;
                    MAX_NUM_INT_EVENTI = 64;
                    // The logger holds 1000 entries here, against 500 elsewhere.
                    MAX_NUM_LOGGER = 1000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // Fifty programmable items, from 1345 to 1394.
                    MAX_NUM_PROGRAMMABILE = 50;
                    // *****************************************
                    // SERVIZIO MEZZA DIMENSIONE
                    MESS_LIBERI = 165;
                    // The same MESS_* copy as the other cases.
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
                    MESS_EVENTO = 64;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // *****************************************
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    //----------------------------------
                    // Numero chiavi ricevitore
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    // Smartlink 1, as everywhere.
                    MAX_NUM_SMARTLINK = 1;
                    //----------------------------------
                    ALLARME_ZONA = 0;
                    // 0 + 100 + 100 = 200.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 200 + 100 = 300.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // 300 + 15 = 315.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                    // 315 + 15 = 330.
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // 745 + 15 = 760. The next eleven lines step by 15 to FORZATURA_PARTIZIONE at
                    // 910.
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
                    // 910 + 15 = 925.
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
                    // Code block 940..1039 (100 codes), then keys 1040..1189 (150 keys).
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // 1235 + 15 = 1250.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // SUPERTASTO is 1395, so box-open sabotage is 1398 and the 31 single events
                    // after it end at 1429.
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
                    // FALLITO_SMS is 1428, one below the last base.
                    FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
                    MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;

                    // The same index copy as the other cases.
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
                    // The last group index, 63, on this type as on all others.
                    IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;

                    // The attribute codes are the same literals as in the other three cases.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 0x000f;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0x0000;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 0x0001;
                    // Loggable-on reads SIZE_DATAMESS.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    // Built the same way in every case.
                    CMD_INIZIO_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_INIZIO_PROG;
                    CMD_FINE_PRG_IND_PROXI = SP2CENT_SEND_SERIAL_PORT + SKYTUNNEL_IND_PROXI_FINE_PROG;
                    // Ends type 2. Control then reaches the code below, which runs for every type.
                    break;
            }

            // Bit or position numbers 0..7 for user-code options, the same for every panel type.
            // They are set after the switch, so they are assigned even when TipoCentrale matches
            // no case.
            CODICI_OPZ_UTENTE_PRIMARIO = 0;
            // Each option is one more than the previous, eight in all. They are literals and do
            // not depend on SIZE_DATAMESS or any count set in the switch.
            CODICI_OPZ_FILTRO_CON_AREE = 1;
            CODICI_OPZ_MENU_TESTO = 2;
            CODICI_OPZ_MENU_UTENTE = 3;
            CODICI_OPZ_VOICE_ON = 4;
            CODICI_OPZ_REMOTO = 5;
            CODICI_OPZ_RONDA = 6;
            // The last option position, 7.
            CODICI_OPZ_FISSO = 7;
            // The temporizer count (20) is separate from MAX_NUM_TIMERS and does not enter the
            // event layout. It is also fixed for all types.
            MAX_NUM_TEMPORIZZATORI = 20;
            // The key count for BS100/BS200 is a fixed 100 for every type, independent of
            // MAX_NUM_CHIAVI and of MAX_NUM_SENSORI_RICEVITORE.
            MAX_NUM_CHIAVI_BS100_BS200 = 100;
        }

    }
}
