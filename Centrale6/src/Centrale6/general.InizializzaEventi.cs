/*
 * Builds the default setup table for every event slot. It replaces the caller's Eventi array with
 * a new array of MAX_NUM_EVENTI elements. It then visits each index once and runs it through a
 * series of independent range and equality tests against the EV_ constants, filling the element's
 * fields with fixed values for zone, area and system events. In the zone ranges mess_b is derived
 * from the slot's offset inside its range, while single events take constants. Of the inputs, only
 * modello changes a value, for two GSM events. After the loop OutAddrOn and OutAddrOff are
 * replaced with new five-byte arrays, so all three ref arguments come back as new objects and
 * nothing the caller held in them before survives.
 */
using System;
using globaldef;
using static globaldef.globaldatatype;

namespace Centrale6
{
	public partial class general
	{
      // routine per coinvogliare tutti gli eventi possibili
        public static void InizializzaEventi(
            ref t_struct_evento[] Eventi,
            ref byte[] OutAddrOn,
            ref byte[] OutAddrOff,
            StringheGlobaliType Stringhe,
            Int16 tipo,
            Int16 modello,
            String Firmware)
        {
            // inizializzazione della struttura degli eventi
            Eventi = new t_struct_evento[MAX_NUM_EVENTI];

            // The loop bound is Eventi.Length, which equals MAX_NUM_EVENTI right after the
            // allocation. The if blocks are not chained with else, so every index is checked
            // against every block. An index that fits two tests ends with the values of the later
            // block. An index that fits none keeps the default value its element got from the
            // allocation.
            for (int e = 0; e < Eventi.Length; e++)
            {
                #region Zone eventi

                // The half-open range runs from EV_ALLARME_Z_1 up to but not including
                // EV_SAB_TERM_1, one slot per zone. The four zone ranges are laid end to end: each
                // range's end constant is the next range's start, and the last one ends at
                // EV_AREA_1_NOT_READY.
                if ((e >= EV_ALLARME_Z_1) && (e < EV_SAB_TERM_1)) // alarme
                {
                    // In this block numtel_on (0xff) and numtel_off (0xc0) differ. The same pair
                    // appears in the sabotage and release ranges, case opening, and the battery,
                    // mains and date/time blocks. The armed-area blocks use 0xc0 for both, and all
                    // other blocks use 0 for both.
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    // The expression packs two bytes into opzioni. 9 << 8 is 2304, and adding 35
                    // gives 2339 (0x0923), so the high byte is 9 and the low byte 35. Every block
                    // in the method stores this same value except the real-time zone range.
                    Eventi[e].ev_opt.opzioni = (35 + (9 << 8));
                    // ev_data.data takes only four values in this method. It is 1 for the zone
                    // alarm, sabotage and release ranges, the area alarm, case opening and
                    // jamming. It is 4 for recognized codes, both armed states and wrong code. It
                    // is 3 for the battery, mains, line, GSM, queue, SMS, call and credit blocks,
                    // and 6 for everything else.
                    Eventi[e].ev_data.data = 1;
                    // Inside a zone range every slot gets the same mess_tipo; only mess_b varies
                    // with the index.
                    Eventi[e].mess_tipo = IDX_SCOMPARSA_NEXUS;
                    Eventi[e].mess_a = 0;
                    // mess_b is IDX_TERMOSTATO_TASTIERA plus the slot's distance from the range
                    // start. For example, e = EV_ALLARME_Z_1 gives IDX_TERMOSTATO_TASTIERA, and e
                    // = EV_ALLARME_Z_1 + 4 gives IDX_TERMOSTATO_TASTIERA + 4. Convert.ToByte on an
                    // int throws OverflowException when the sum falls outside 0..255, which would
                    // end the whole initialization at that slot and leave the ref arrays only
                    // partly filled.
                    Eventi[e].mess_b = Convert.ToByte(IDX_TERMOSTATO_TASTIERA + (e - EV_ALLARME_Z_1));
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // In every block of this method event_code_att and event_code_rip get the same
                    // value; here both are IDX_SCOMPARSA_LETTORE.
                    Eventi[e].event_code_att = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].event_code_rip = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    // scelta_sia is usually an IDX_ constant. It is a literal 0 in the zone alarm,
                    // area alarm and release blocks, and a literal 5 for the arming request and
                    // the armed state of area 1.
                    Eventi[e].scelta_sia = 0;
                    Eventi[e].ev_sms.index = 0;
                }
                // The sabotage range starts right where the alarm range ends. Compared with the
                // zone alarms, it changes only mess_tipo, the two event codes and scelta_sia,
                // which becomes IDX_LOW_BATTERY instead of 0.
                if (e >= EV_SAB_TERM_1 && e < EV_ESC_ZONA_1) // sabotage
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].mess_a = 0;
                    // The offset is measured from EV_SAB_TERM_1, so the first sabotage slot again
                    // gets IDX_TERMOSTATO_TASTIERA. The n-th slot of the alarm, sabotage, release
                    // and real-time ranges therefore gets the same mess_b.
                    Eventi[e].mess_b = Convert.ToByte(IDX_TERMOSTATO_TASTIERA + (e - EV_SAB_TERM_1));
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_MALFUNZIONAMENTO_USCITA;
                    Eventi[e].event_code_rip = IDX_MALFUNZIONAMENTO_USCITA;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_LOW_BATTERY;
                    Eventi[e].ev_sms.index = 0;
                }

                // This is an equality test, so only the single index EV_ALL_AREA_1 is set here.
                // Unlike the zone ranges, both phone bytes are 0 and mess_b is a fixed 0 instead
                // of an index offset.
                if (e == EV_ALL_AREA_1) // alarm area
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 1;
                    // This mess_tipo is also used by the release range that follows, so the area
                    // alarm and the zone release slots share a message type.
                    Eventi[e].mess_tipo = IDX_BATTERIA_BASSA_ZONA_WIRELESS;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].event_code_rip = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 0;
                    Eventi[e].ev_sms.index = 0;
                }

                // Release slots begin where sabotage ends and stop at EV_RT_ZONA_1. Their values
                // match the zone alarm block except for mess_tipo.
                if (e >= EV_ESC_ZONA_1 && e < EV_RT_ZONA_1) // release
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = IDX_BATTERIA_BASSA_ZONA_WIRELESS;
                    Eventi[e].mess_a = 0;
                    // The offset is measured from EV_ESC_ZONA_1. For example, e = EV_ESC_ZONA_1 +
                    // 2 gives IDX_TERMOSTATO_TASTIERA + 2, with the same byte-range limit as the
                    // other ranges.
                    Eventi[e].mess_b = Convert.ToByte(IDX_TERMOSTATO_TASTIERA + (e - EV_ESC_ZONA_1));
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].event_code_rip = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 0;
                    Eventi[e].ev_sms.index = 0;
                }
                // The real-time range is the last zone group; its end, EV_AREA_1_NOT_READY, is the
                // first area event configured below.
                if (e >= EV_RT_ZONA_1 && e < EV_AREA_1_NOT_READY) // real time
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    // 32 + (9 << 8) is 2336 (0x0920). The high byte is the same 9 used everywhere
                    // else, but the low byte is 32, so the two lowest bits that 35 (32 + 2 + 1)
                    // sets are clear for these slots only.
                    Eventi[e].ev_opt.opzioni = 32 + (9 << 8);
                    // data is 6 here, and the event codes below are 0. Among the zone ranges, only
                    // the real-time range sets no phone bytes and no event codes.
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_SCOMPARSA_ZONA_WIRELESS;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = Convert.ToByte(IDX_TERMOSTATO_TASTIERA + (e - EV_RT_ZONA_1));
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // These event codes are 0, while every other zone range sets a nonzero IDX_
                    // constant.
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    // scelta_sia is IDX_SABOTAGGIO_NEXUS, the value most data-6 blocks in this
                    // method also use.
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                #endregion

                #region Aree eventi
                // The area region sets only the area-1 slots, each picked by exact equality; no
                // offset arithmetic is used, so each block fills exactly one element.
                if (e == EV_AREA_1_NOT_READY) // area not ready
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    // Area not ready, both arming requests, reset, exit time and entry time all
                    // use 0 phone bytes, data 6 and event codes 0; they differ in mess_tipo and
                    // scelta_sia.
                    Eventi[e].mess_tipo = IDX_RICONOSCIMENTO_CODICE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // The arming request gets scelta_sia 5, the same literal as the armed state. The
                // stay variants use IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE instead.
                if (e == EV_ARM_REQ_AREA_1) // arming request area 1
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_CODICE_FALSO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 5;
                    Eventi[e].ev_sms.index = 0;
                }
                if (e == EV_ARM_REQ_AREA_1_STAY) // stay request area 1
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_CHIAVE_FALSA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                    Eventi[e].ev_sms.index = 0;
                }
                // The two armed-area blocks are the only ones with 0xc0 on both phone bytes, and
                // they pair data 4 with event code 162.
                if (e == EV_ARM_AREA_1) // armed area 1
                {
                    Eventi[e].numtel_on.num = 0xc0;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_GUASTO_GSM;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // The literal 162 is also the event code for low battery and for the three
                    // periodic tests.
                    Eventi[e].event_code_att = 162;
                    Eventi[e].event_code_rip = 162;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 5;
                    Eventi[e].ev_sms.index = 0;
                }
                // Stay arming copies the full arming block field for field, except for mess_tipo
                // and scelta_sia.
                if (e == EV_ARM_AREA_1_STAY) // stay arm area 1
                {
                    Eventi[e].numtel_on.num = 0xc0;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_GUASTO_LINEA_TELEFONICA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 162;
                    Eventi[e].event_code_rip = 162;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                    Eventi[e].ev_sms.index = 0;
                }
                // Reset is the only area block whose scelta_sia is IDX_SCOMPARSA_LETTORE.
                if (e == EV_RESET_AREA_1) // reset area 1
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_EVENTO_TEST_PERIODICO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].ev_sms.index = 0;
                }
                // Exit time and entry time are set identically except for mess_tipo, which is
                // IDX_EVENTO_TEST_PERIODICO1 here and IDX_EVENTO_TEST_PERIODICO2 for entry.
                if (e == EV_EXIT_TIME_AREA_1) // exit time area 1
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // Same values as the exit-time block apart from mess_tipo.
                if (e == EV_ENTRY_TIME_AREA_1) // entry time area 1
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_EVENTO_TEST_PERIODICO2;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                #endregion

                #region Sistema eventi
                // This half-open range stops before EV_RECOGNIZED_KEY_1. Every slot in it gets
                // identical values: no index offset is added to mess_b, so all recognized-code
                // slots share one message.
                if (e >= EV_RECOGNIZED_CODE_1 && e < EV_RECOGNIZED_KEY_1)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_RESET_CENTRALE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // Both event codes come from IDX_GUASTO_FUSIBILE_ZONE, and scelta_sia is
                    // IDX_SCOMPARSA_NEXUS.
                    Eventi[e].event_code_att = IDX_GUASTO_FUSIBILE_ZONE;
                    Eventi[e].event_code_rip = IDX_GUASTO_FUSIBILE_ZONE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SCOMPARSA_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // Case opening keeps the 0xff/0xc0 phone pair and data 1 of the zone alarms. Its
                // event codes are IDX_CODICE_FALSO and its scelta_sia is IDX_LOW_BATTERY, as for
                // sabotage.
                if (e == EV_APERTURA_CENTRALE) // apertura centrale
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = IDX_CODA_TEL_PIENA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_CODICE_FALSO;
                    Eventi[e].event_code_rip = IDX_CODICE_FALSO;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_LOW_BATTERY;
                    Eventi[e].ev_sms.index = 0;
                }
                // output_added_on is 8 only for low battery, bad battery, no battery, mains
                // failure and date/time change. Elsewhere it is 0 or
                // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE.
                if (e == EV_LOW_BATTERY) // batt bassa
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_TELEFONATA_OK;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 162;
                    Eventi[e].event_code_rip = 162;
                    // This 8 is the only nonzero output value in this block; output_added_off
                    // stays 0 here, as in every block of the method.
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_CODICE_FALSO;
                    Eventi[e].ev_sms.index = 0;
                }
                // Bad battery matches low battery except for mess_tipo and the event code, which
                // is 169 instead of 162.
                if (e == EV_BAD_BATTERY) // batteria guasta
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_INGRESSO_IN_PROGRAMMAZIONE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 169;
                    Eventi[e].event_code_rip = 169;
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_CODICE_FALSO;
                    Eventi[e].ev_sms.index = 0;
                }
                // The event codes come from IDX_CAMPANELLO_PARTIZIONE instead of a literal, while
                // the other fields follow the low-battery pattern.
                if (e == EV_NO_BATTERY) // no batt
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_TELEFONATA_IN_CORSO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_CAMPANELLO_PARTIZIONE;
                    Eventi[e].event_code_rip = IDX_CAMPANELLO_PARTIZIONE;
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_CODICE_FALSO;
                    Eventi[e].ev_sms.index = 0;
                }
                // Deep discharge uses event code 168, leaves output_added_on at 0 unlike the other
                // battery events, and takes scelta_sia IDX_RESET_CENTRALE.
                if (e == EV_DEEP_DISCHARGE) // scarica profonda
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_FALLITO_INVIO_SMS;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 168;
                    Eventi[e].event_code_rip = 168;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RESET_CENTRALE;
                    Eventi[e].ev_sms.index = 0;
                }
                // Mains failure and the date/time change below are set to exactly the same values
                // in every field, including event code 161 and output_added_on 8.
                if (e == EV_GUASTO_RETE) // no 220v
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_MALFUNZIONAMENTO_USCITA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 161;
                    Eventi[e].event_code_rip = 161;
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RESET_CENTRALE;
                    Eventi[e].ev_sms.index = 0;
                }
                // Every assignment here repeats the mains-failure block, so changing one event's
                // setup does not affect the other.
                if (e == EV_CAMBIO_DATA_ORA) // cambio data/ora
                {
                    Eventi[e].numtel_on.num = 0xff;
                    Eventi[e].numtel_off.num = 0xc0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_MALFUNZIONAMENTO_USCITA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 161;
                    Eventi[e].event_code_rip = 161;
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RESET_CENTRALE;
                    Eventi[e].ev_sms.index = 0;
                }
                // Wrong code uses 0 phone bytes with data 4, the
                // IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO event codes, and scelta_sia
                // IDX_EVENTO_TEST_PERIODICO.
                if (e == EV_BAD_CODE) // wrong code
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_CREDITO_SCARSO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
                    Eventi[e].event_code_rip = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO;
                    Eventi[e].ev_sms.index = 0;
                }
                // GSM fault, no phone line and GSM network absent all share data 3, event code 81
                // and scelta_sia IDX_RICONOSCIMENTO_CHIAVE_VALIDA.
                if (e == EV_GUASTO_GSM) // guasto gsm
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_RETE_GSM_ASSENTE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 81;
                    Eventi[e].event_code_rip = 81;
                    // modello is only read here and in the GSM-network-absent block. When modello
                    // is 5, output_added_on stays 0; any other modello, including negative values,
                    // gets IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE.
                    if (modello == 5) Eventi[e].output_added_on = 0;
                    else Eventi[e].output_added_on = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                    Eventi[e].ev_sms.index = 0;
                }
                // Unlike the two GSM blocks, the phone-line event sets output_added_on to
                // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE whatever the modello.
                if (e == EV_NO_LINETEL) // assenza linea telefonica
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_RIC_CHIAM_LISTA_N;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 81;
                    Eventi[e].event_code_rip = 81;
                    Eventi[e].output_added_on = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                    Eventi[e].ev_sms.index = 0;
                }
                // The three periodic tests differ only in mess_tipo (IDX_FALL_CHIAM_PSTN,
                // IDX_FALL_CHIAM_GSM, IDX_INIZIO_SQUILLO). All of them use data 6, event code 162
                // and scelta_sia IDX_EVENTO_TEST_PERIODICO1.
                if (e == EV_PERIODIC_TEST) // periodic test
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_FALL_CHIAM_PSTN;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 162;
                    Eventi[e].event_code_rip = 162;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].ev_sms.index = 0;
                }
                // The hex literals 0x00 are plain zeros, the same values the neighbouring blocks
                // write as 0.
                if (e == EV_PERIODIC_TEST_1) // periodic test 1
                {
                    Eventi[e].numtel_on.num = 0x00;
                    Eventi[e].numtel_off.num = 0x00;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_FALL_CHIAM_GSM;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0x00;
                    Eventi[e].uscita_off = 0x00;
                    Eventi[e].event_code_att = 162;
                    Eventi[e].event_code_rip = 162;
                    Eventi[e].output_added_on = 0x00;
                    Eventi[e].output_added_off = 0x00;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].ev_sms.index = 0;
                }
                // Same as the other two periodic tests except mess_tipo.
                if (e == EV_PERIODIC_TEST_2) // periodic test 2
                {
                    Eventi[e].numtel_on.num = 0x00;
                    Eventi[e].numtel_off.num = 0x00;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_INIZIO_SQUILLO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 162;
                    Eventi[e].event_code_rip = 162;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].ev_sms.index = 0;
                }
                // System start takes its event codes from IDX_NO_BATTERY and its scelta_sia from
                // IDX_SABOTAGGIO_NEXUS.
                if (e == EV_RESTART) // avvio di sistema
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_ROAMING;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_NO_BATTERY;
                    Eventi[e].event_code_rip = IDX_NO_BATTERY;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // Queue full uses the literal event code 90 and scelta_sia
                // IDX_EVENTO_TEST_PERIODICO2.
                if (e == EV_CODA_PIENA) // coda piena
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_JAMMING;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 90;
                    Eventi[e].event_code_rip = 90;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO2;
                    Eventi[e].ev_sms.index = 0;
                }
                // This block sets no phone bytes and no event codes; its scelta_sia is
                // IDX_TELEFONATA_IN_CORSO.
                if (e == EV_TEL_OK) // telefonata ok
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_SUPERVISIONE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_TELEFONATA_IN_CORSO;
                    Eventi[e].ev_sms.index = 0;
                }
                // From this block on, mess_tipo is a literal that rises by one per block, from 78
                // here to 89 for supervision. For example, call in progress gets 79, bad output 81
                // and roaming 87.
                if (e == EV_PROGRAMMING) // programming
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = 78;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_GUASTO_LINEA_TELEFONICA;
                    Eventi[e].ev_sms.index = 0;
                }
                // Call in progress matches programming except that mess_tipo is 79 and scelta_sia
                // is IDX_SABOTAGGIO_NEXUS.
                if (e == EV_TEL_ON) // telefonata in corso
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = 79;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // SMS failure and the PSTN and GSM call failures share event code 84 and
                // scelta_sia IDX_OSCURAMENTO_RADIO; only mess_tipo (80, 84, 85) sets them apart.
                if (e == EV_FALLITO_SMS) // fallito invio sms
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = 80;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 84;
                    Eventi[e].event_code_rip = 84;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].ev_sms.index = 0;
                }
                // Here the event codes are IDX_OSCURAMENTO_RADIO and scelta_sia is
                // IDX_FALLITO_INVIO_SMS.
                if (e == EV_BAD_OUT) // uscita in corto
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = 81;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].event_code_rip = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_FALLITO_INVIO_SMS;
                    Eventi[e].ev_sms.index = 0;
                }
                // Low credit uses 82 both as mess_tipo and as the event code.
                if (e == EV_CREDITO_SCARSO) // credito scarso
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = 82;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 82;
                    Eventi[e].event_code_rip = 82;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // Matches the GSM fault block field for field except that mess_tipo is the literal
                // 83, and it carries the same modello test.
                if (e == EV_RETE_GSM_ASSENTE)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = 83;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 81;
                    Eventi[e].event_code_rip = 81;
                    // Same rule as for the GSM fault: modello 5 gives 0, any other value gives
                    // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE.
                    if (modello == 5) Eventi[e].output_added_on = 0;
                    else Eventi[e].output_added_on = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                    Eventi[e].ev_sms.index = 0;
                }
                // The PSTN call failure repeats the SMS-failure values with mess_tipo 84.
                if (e == EV_FALL_CHIAM_PSTN)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = 84;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 84;
                    Eventi[e].event_code_rip = 84;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].ev_sms.index = 0;
                }
                // The GSM call failure repeats them again with mess_tipo 85.
                if (e == EV_FALL_CHIAM_GSM)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = 85;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 84;
                    Eventi[e].event_code_rip = 84;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].ev_sms.index = 0;
                }
                // Ring start and roaming differ only in mess_tipo (86 and 87); both leave the
                // event codes at 0 and use scelta_sia IDX_SABOTAGGIO_NEXUS.
                if (e == EV_INIZIO_SQUILLO)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = 86;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                if (e == EV_ROAMING)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = 87;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                }
                // Jamming is the only block in the literal-mess_tipo run with data 1. Its event
                // codes are IDX_CREDITO_SCARSO and its scelta_sia is IDX_LOW_BATTERY.
                if (e == EV_JAMMING)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = 88;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_CREDITO_SCARSO;
                    Eventi[e].event_code_rip = IDX_CREDITO_SCARSO;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_LOW_BATTERY;
                    Eventi[e].ev_sms.index = 0;
                }
                // Supervision uses the literal 8 as event code and, like jamming, IDX_LOW_BATTERY
                // for scelta_sia.
                if (e == EV_SUPERVISIONE)
                {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 35 + (9 << 8);
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = 89;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 8;
                    Eventi[e].event_code_rip = 8;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_LOW_BATTERY;
                    Eventi[e].ev_sms.index = 0;
                }
                #endregion
            }
            // Both output-address arrays are allocated after the loop and hold five bytes, all
            // starting at 0. They do not depend on the event table, and any arrays the caller
            // passed in are discarded.
            OutAddrOn = new byte[5];
            OutAddrOff = new byte[5];
        }
    }
}
