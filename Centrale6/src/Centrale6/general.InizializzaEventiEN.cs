/*
 * Builds the default table of event records and the two output address arrays, handing all three
 * back through ref parameters. A single loop walks every index of a freshly allocated array of
 * MAX_NUM_EVENTI records and tests it against a chain of independent if statements keyed on the
 * EV_ constants. Half-open range tests fill runs of consecutive events from a shared template, and
 * equality tests set one record each. Every branch writes the same fifteen fields, and mess_a,
 * uscita_on, uscita_off, output_added_off and ev_sms.index are zero in all of them. Of the inputs,
 * only modello changes the result, and only output_added_on for two events.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
    {
    public partial class general
        {
        #region "Inizializzazione Eventi"

        /// <summary>
        /// Replaces whatever arrays the caller passed in, so callers must pass assignable
        /// variables, and any earlier contents are dropped rather than merged. The result depends
        /// on the fixed EV_ and IDX_ constants plus modello, so calling it twice gives equal tables
        /// for the same modello.
        /// </summary>
        public static void InizializzaEventi_EN(ref general.t_struct_evento[] Eventi, ref byte[] OutAddrOn, ref byte[] OutAddrOff, globaldef.globaldatatype.StringheGlobaliType Stringhe, Int16 tipo, Int16 modello, String Firmware)
            {
            // The loop below runs to Eventi.Length, so an EV_ constant at or above MAX_NUM_EVENTI
            // never matches any index and its branch simply never runs, with no exception. Records
            // that no branch matches keep the values the allocation gave them.
            Eventi = new t_struct_evento[MAX_NUM_EVENTI];

            // EVENTI

            for (int e = 0; e < Eventi.Length; e++)
                {
                // The range is half-open: EV_ALLARME_Z_1 is included and EV_SAB_TERM_1 is not, so
                // the next block starts exactly where this one stops. Because all the tests are
                // separate if statements rather than else-if, overlapping ranges would let a later
                // block overwrite fields set here.
                if (e >= EV_ALLARME_Z_1 && e < EV_SAB_TERM_1)
                    {
                    // The pair 255 and 192 is repeated in several blocks below, while others set
                    // both numbers to zero or both to 192. Keep the existing pairs when adding a
                    // block so that events of one kind stay consistent.
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    // 0x923 is the options word used by almost every branch. Only the range
                    // starting at EV_RT_ZONA_1 uses a different value.
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 1;
                    // mess_tipo, like scelta_sia and the event codes in other branches, takes its
                    // number from an IDX_ constant, so the stored byte changes if that constant's
                    // value changes.
                    Eventi[e].mess_tipo = IDX_SCOMPARSA_NEXUS;
                    Eventi[e].mess_a = 0;
                    // Each record in the range gets a mess_b that steps by one from
                    // IDX_TERMOSTATO_TASTIERA. For example, the first record, e equal to
                    // EV_ALLARME_Z_1, gets IDX_TERMOSTATO_TASTIERA + 0, and the third gets
                    // IDX_TERMOSTATO_TASTIERA + 2. Convert.ToByte throws OverflowException if the
                    // sum passes 255, so the base plus the range length must stay within a byte.
                    Eventi[e].mess_b = Convert.ToByte(IDX_TERMOSTATO_TASTIERA + (e - EV_ALLARME_Z_1));
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // In every branch the activation code and the restore code receive the same
                    // value. Change both together to keep that pairing.
                    Eventi[e].event_code_att = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].event_code_rip = IDX_SCOMPARSA_LETTORE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 0;
                    Eventi[e].ev_sms.index = 0;
                    // These tests compare e with literal indices 5, 1 and 6, not with EV_
                    // constants. They run after the template is written, so they overwrite only
                    // the listed fields and inherit everything else from the template. Each takes
                    // effect only if that literal index falls inside the range from EV_ALLARME_Z_1
                    // to EV_SAB_TERM_1, because the whole test sits inside that range's block.
                    if (e == 5)
                        {
                        Eventi[e].ev_data.data = 1;
                        Eventi[e].event_code_att = IDX_CODICE_FALSO;
                        Eventi[e].event_code_rip = IDX_CODICE_FALSO;
                        // Index 5 keeps ev_data.data at 1 but swaps both event codes to
                        // IDX_CODICE_FALSO and scelta_sia to IDX_LOW_BATTERY.
                        Eventi[e].scelta_sia = IDX_LOW_BATTERY;
                        }
                    else if (e == 1)
                        {
                        // Index 1 keeps the template's data value and numbers, and changes only
                        // the event codes and scelta_sia.
                        Eventi[e].ev_data.data = 1;
                        Eventi[e].event_code_att = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
                        Eventi[e].event_code_rip = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
                        Eventi[e].scelta_sia = IDX_TIMER;
                        }
                    else if (e == 6)
                        {
                        // Index 6 departs furthest from the template: data becomes 3, both event
                        // codes are cleared to zero, and scelta_sia gets the literal 2 rather than
                        // an IDX_ constant.
                        Eventi[e].ev_data.data = 3;
                        Eventi[e].event_code_att = 0;
                        Eventi[e].event_code_rip = 0;
                        Eventi[e].scelta_sia = 2;
                        }
                    }

                // A second half-open range starts exactly where the first stopped, at
                // EV_SAB_TERM_1, and ends before EV_ESC_ZONA_1. Its template matches the first
                // block's numbers and options but differs in mess_tipo, both event codes and
                // scelta_sia.
                if (e >= EV_SAB_TERM_1 && e < EV_ESC_ZONA_1)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].mess_a = 0;
                    // The offset restarts from this range's own first index. For example, the
                    // first record here, at EV_SAB_TERM_1, gets the same mess_b,
                    // IDX_TERMOSTATO_TASTIERA + 0, as the first record of the previous range. The
                    // same byte-overflow limit applies.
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

                // This is a single event, not a range, so mess_b is fixed at zero instead of being
                // offset per index. Both numbers are zero, unlike the neighbouring ranges.
                if (e == EV_ALL_AREA_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 1;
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
                // The range ends before EV_RT_ZONA_1 and shares mess_tipo
                // IDX_BATTERIA_BASSA_ZONA_WIRELESS with the single event EV_ALL_AREA_1 above.
                // Unlike that event, it uses the 255/192 number pair.
                if (e >= EV_ESC_ZONA_1 && e < EV_RT_ZONA_1)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = IDX_BATTERIA_BASSA_ZONA_WIRELESS;
                    Eventi[e].mess_a = 0;
                    // Same stepping as the other ranges, counted from EV_ESC_ZONA_1. For example,
                    // the record at EV_ESC_ZONA_1 + 4 gets IDX_TERMOSTATO_TASTIERA + 4.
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

                // This range runs up to but not including EV_AREA_1_NOT_READY, which the next test
                // handles as a single event. That keeps this block and the next from writing the
                // same record.
                if (e >= EV_RT_ZONA_1 && e < EV_AREA_1_NOT_READY)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    // This is the only options value other than 0x923 in the table. It is three
                    // lower, so it differs from 0x923 only in the two lowest bits. Both event
                    // codes are zero here, and data is 6 rather than 1.
                    Eventi[e].ev_opt.opzioni = 0x920;
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_SCOMPARSA_ZONA_WIRELESS;
                    Eventi[e].mess_a = 0;
                    // The per-index offset is counted from EV_RT_ZONA_1, so this range's mess_b
                    // values start again at IDX_TERMOSTATO_TASTIERA.
                    Eventi[e].mess_b = Convert.ToByte(IDX_TERMOSTATO_TASTIERA + (e - EV_RT_ZONA_1));
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0;
                    Eventi[e].event_code_rip = 0;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SABOTAGGIO_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                    }

                // From here on, most tests match exactly one index, so each record is written by
                // one block, as long as the EV_ constants are distinct and lie outside the ranges
                // above.
                if (e == EV_AREA_1_NOT_READY)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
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

                // The arm-request pair EV_ARM_REQ_AREA_1 and EV_ARM_REQ_AREA_1_STAY differ only in
                // mess_tipo and scelta_sia. Here scelta_sia is the literal 5, and the stay variant
                // uses IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE.
                if (e == EV_ARM_REQ_AREA_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                // The stay variant mirrors the block above except for mess_tipo and scelta_sia.
                if (e == EV_ARM_REQ_AREA_1_STAY)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                // The arm events set both numbers to 192, data to 4, and both event codes to 0xA2,
                // which is 162 decimal. The same code is used by EV_LOW_BATTERY and the three
                // periodic tests.
                if (e == EV_ARM_AREA_1)
                    {
                    Eventi[e].numtel_on.num = 192;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_GUASTO_GSM;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0xA2;
                    Eventi[e].event_code_rip = 0xA2;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    // As in the arm-request pair, the plain arm event uses the literal 5 and its
                    // stay twin below uses IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE.
                    Eventi[e].scelta_sia = 5;
                    Eventi[e].ev_sms.index = 0;
                    }

                // This block matches EV_ARM_AREA_1 field for field except mess_tipo and
                // scelta_sia.
                if (e == EV_ARM_AREA_1_STAY)
                    {
                    Eventi[e].numtel_on.num = 192;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_GUASTO_LINEA_TELEFONICA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0xA2;
                    Eventi[e].event_code_rip = 0xA2;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                    Eventi[e].ev_sms.index = 0;
                    }

                // Reset, exit-time and entry-time events share numbers of zero, data 6 and event
                // codes of zero. They differ only in mess_tipo and, for reset, in scelta_sia.
                if (e == EV_RESET_AREA_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                if (e == EV_EXIT_TIME_AREA_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                if (e == EV_ENTRY_TIME_AREA_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                // This half-open range stops at EV_RECOGNIZED_KEY_1, which the table does not
                // otherwise match. Unlike the zone ranges, mess_b stays zero here, so all records
                // in the range come out identical.
                if (e >= EV_RECOGNIZED_CODE_1 && e < EV_RECOGNIZED_KEY_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = IDX_RESET_CENTRALE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_GUASTO_FUSIBILE_ZONE;
                    Eventi[e].event_code_rip = IDX_GUASTO_FUSIBILE_ZONE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_SCOMPARSA_NEXUS;
                    Eventi[e].ev_sms.index = 0;
                    }

                // This is the only event with output_added_on set to 4. Every other event uses 0,
                // 8 or an IDX_ constant.
                if (e == EV_APERTURA_CENTRALE)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 1;
                    Eventi[e].mess_tipo = IDX_CODA_TEL_PIENA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_CODICE_FALSO;
                    Eventi[e].event_code_rip = IDX_CODICE_FALSO;
                    Eventi[e].output_added_on = 4;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_LOW_BATTERY;
                    Eventi[e].ev_sms.index = 0;
                    }

                // The battery and mains events, from EV_LOW_BATTERY to EV_GUASTO_RETE, all use the
                // 255/192 number pair and data 3. They differ in mess_tipo, event codes and
                // scelta_sia.
                if (e == EV_LOW_BATTERY)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_TELEFONATA_OK;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // 0xA2 equals 162 decimal, so it differs from the decimal codes 169, 168 and
                    // 161 used by the next battery and mains events, even though they are written
                    // in different bases.
                    Eventi[e].event_code_att = 0xA2;
                    Eventi[e].event_code_rip = 0xA2;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_CODICE_FALSO;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_BAD_BATTERY)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_INGRESSO_IN_PROGRAMMAZIONE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // The event code is written in decimal, 169, while the neighbouring blocks use
                    // hex or IDX_ constants. Compare values by number, not by how they are
                    // written.
                    Eventi[e].event_code_att = 169;
                    Eventi[e].event_code_rip = 169;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_CODICE_FALSO;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_NO_BATTERY)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_TELEFONATA_IN_CORSO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // The codes here come from IDX_CAMPANELLO_PARTIZIONE, so they change if that
                    // constant changes.
                    Eventi[e].event_code_att = IDX_CAMPANELLO_PARTIZIONE;
                    Eventi[e].event_code_rip = IDX_CAMPANELLO_PARTIZIONE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_CODICE_FALSO;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_DEEP_DISCHARGE)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_FALLITO_INVIO_SMS;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // EV_DEEP_DISCHARGE and EV_GUASTO_RETE below both use scelta_sia
                    // IDX_RESET_CENTRALE. Their event codes are the adjacent-looking but distinct
                    // 168 and 161.
                    Eventi[e].event_code_att = 168;
                    Eventi[e].event_code_rip = 168;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RESET_CENTRALE;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_GUASTO_RETE)
                    {
                    Eventi[e].numtel_on.num = 255;
                    Eventi[e].numtel_off.num = 192;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_MALFUNZIONAMENTO_USCITA;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 161;
                    Eventi[e].event_code_rip = 161;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RESET_CENTRALE;
                    Eventi[e].ev_sms.index = 0;
                    }

                // mess_tipo is zero here and for EV_INSTALLER_CODE. These are the only single
                // events whose mess_tipo is zero.
                if (e == EV_CAMBIO_DATA_ORA)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = 0;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_BAD_BATTERY;
                    Eventi[e].event_code_rip = IDX_BAD_BATTERY;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 0;
                    Eventi[e].ev_sms.index = 0;
                    }

                // This shares its event codes, IDX_GUASTO_FUSIBILE_ZONE, with the recognised-code
                // range above, but uses scelta_sia 0 instead of IDX_SCOMPARSA_NEXUS.
                if (e == EV_INSTALLER_CODE)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 4;
                    Eventi[e].mess_tipo = 0;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = IDX_GUASTO_FUSIBILE_ZONE;
                    Eventi[e].event_code_rip = IDX_GUASTO_FUSIBILE_ZONE;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = 0;
                    Eventi[e].ev_sms.index = 0;
                    }

                // Data 4 matches the arm and recognised-code events. mess_tipo comes from
                // IDX_CREDITO_SCARSO and scelta_sia from IDX_EVENTO_TEST_PERIODICO.
                if (e == EV_BAD_CODE)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                // EV_GUASTO_GSM, EV_NO_LINETEL and EV_RETE_GSM_ASSENTE share event code 81 and
                // scelta_sia IDX_RICONOSCIMENTO_CHIAVE_VALIDA. They differ in mess_tipo and in how
                // output_added_on is chosen.
                if (e == EV_GUASTO_GSM)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_RETE_GSM_ASSENTE;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 81;
                    Eventi[e].event_code_rip = 81;
                    // modello 5 gets no added output. Any other modello value, including zero or
                    // negative, gets IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE. For example, modello
                    // 4 gives the IDX_ value and modello 5 gives 0.
                    if (modello == 5) Eventi[e].output_added_on = 0; else Eventi[e].output_added_on = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_NO_LINETEL)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_RIC_CHIAM_LISTA_N;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 81;
                    Eventi[e].event_code_rip = 81;
                    // Unlike the two GSM events, this assignment does not test modello, so every
                    // model gets the added output here.
                    Eventi[e].output_added_on = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                    Eventi[e].ev_sms.index = 0;
                    }

                // The three periodic-test events differ only in mess_tipo. They share data 6,
                // codes 0xA2 and scelta_sia IDX_EVENTO_TEST_PERIODICO1.
                if (e == EV_PERIODIC_TEST)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_FALL_CHIAM_PSTN;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0xA2;
                    Eventi[e].event_code_rip = 0xA2;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].ev_sms.index = 0;
                    }

                // This block is identical to EV_PERIODIC_TEST except mess_tipo, which is
                // IDX_FALL_CHIAM_GSM.
                if (e == EV_PERIODIC_TEST_1)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_FALL_CHIAM_GSM;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0xA2;
                    Eventi[e].event_code_rip = 0xA2;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].ev_sms.index = 0;
                    }

                // This block is identical to the two periodic tests above except mess_tipo, which
                // is IDX_INIZIO_SQUILLO.
                if (e == EV_PERIODIC_TEST_2)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    Eventi[e].mess_tipo = IDX_INIZIO_SQUILLO;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 0xA2;
                    Eventi[e].event_code_rip = 0xA2;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO1;
                    Eventi[e].ev_sms.index = 0;
                    }

                // The event codes come from IDX_NO_BATTERY, while mess_tipo comes from
                // IDX_ROAMING.
                if (e == EV_RESTART)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                if (e == EV_CODA_PIENA)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    Eventi[e].mess_tipo = IDX_JAMMING;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // 0x5A is 90 decimal. It is the only event in the table with this code.
                    Eventi[e].event_code_att = 0x5A;
                    Eventi[e].event_code_rip = 0x5A;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_EVENTO_TEST_PERIODICO2;
                    Eventi[e].ev_sms.index = 0;
                    }

                // The event codes are zero. scelta_sia takes IDX_TELEFONATA_IN_CORSO, the same
                // constant used as mess_tipo for EV_NO_BATTERY.
                if (e == EV_TEL_OK)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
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

                if (e == EV_PROGRAMMING)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    // From this event to EV_SUPERVISIONE, mess_tipo is a literal that climbs by
                    // one per block. It is 78 here, 79 for EV_TEL_ON, then 0x50 (80) through 0x59
                    // (89). Keep that sequence in mind when inserting or reordering events in this
                    // run.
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

                if (e == EV_TEL_ON)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    // This is 79, one above EV_PROGRAMMING's 78 and one below the 0x50 (80) that
                    // follows.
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

                if (e == EV_FALLITO_SMS)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    // 0x50 is 80 decimal, continuing the run from the literal 79 above.
                    Eventi[e].mess_tipo = 0x50;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    // 0x54 is 84 decimal, so this event shares its codes with EV_FALL_CHIAM_PSTN
                    // and EV_FALL_CHIAM_GSM, which write the same value in decimal.
                    Eventi[e].event_code_att = 0x54;
                    Eventi[e].event_code_rip = 0x54;
                    Eventi[e].output_added_on = 0;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_BAD_OUT)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    // 0x51 is 81. The event codes here reuse IDX_OSCURAMENTO_RADIO, the value used
                    // as scelta_sia by EV_FALLITO_SMS.
                    Eventi[e].mess_tipo = 0x51;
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

                if (e == EV_CREDITO_SCARSO)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    // 0x52 is 82, the same number used as this event's decimal codes just below.
                    Eventi[e].mess_tipo = 0x52;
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

                if (e == EV_RETE_GSM_ASSENTE)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    // 0x53 is 83. The rest of this block repeats EV_GUASTO_GSM, including the
                    // modello test, with only mess_tipo changed.
                    Eventi[e].mess_tipo = 0x53;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 81;
                    Eventi[e].event_code_rip = 81;
                    // This follows the same modello rule as EV_GUASTO_GSM: 5 means no added
                    // output, and any other value means IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE.
                    if (modello == 5) Eventi[e].output_added_on = 0; else Eventi[e].output_added_on = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_FALL_CHIAM_PSTN)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    // 0x54 is 84, which is also the decimal value written to both event codes
                    // below.
                    Eventi[e].mess_tipo = 0x54;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 84;
                    Eventi[e].event_code_rip = 84;
                    // This and EV_FALL_CHIAM_GSM are the only events with output_added_on 8.
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_FALL_CHIAM_GSM)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 3;
                    // 0x55 is 85. Apart from that, this block repeats EV_FALL_CHIAM_PSTN exactly.
                    Eventi[e].mess_tipo = 0x55;
                    Eventi[e].mess_a = 0;
                    Eventi[e].mess_b = 0;
                    Eventi[e].uscita_on = 0;
                    Eventi[e].uscita_off = 0;
                    Eventi[e].event_code_att = 84;
                    Eventi[e].event_code_rip = 84;
                    Eventi[e].output_added_on = 8;
                    Eventi[e].output_added_off = 0;
                    Eventi[e].scelta_sia = IDX_OSCURAMENTO_RADIO;
                    Eventi[e].ev_sms.index = 0;
                    }

                if (e == EV_INIZIO_SQUILLO)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    // 0x56 is 86. EV_INIZIO_SQUILLO and EV_ROAMING share every field except this
                    // mess_tipo.
                    Eventi[e].mess_tipo = 0x56;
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
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    // 0x57 is 87, one above EV_INIZIO_SQUILLO.
                    Eventi[e].mess_tipo = 0x57;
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

                if (e == EV_JAMMING)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 1;
                    // 0x58 is 88. Data is 1 here, the value the zone-alarm template uses, while
                    // the surrounding single events use 3 or 6.
                    Eventi[e].mess_tipo = 0x58;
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

                if (e == EV_SUPERVISIONE)
                    {
                    Eventi[e].numtel_on.num = 0;
                    Eventi[e].numtel_off.num = 0;
                    Eventi[e].ev_opt.opzioni = 0x923;
                    Eventi[e].ev_data.data = 6;
                    // 0x59 is 89, the last value in the climbing run. The event codes are the
                    // literal 8.
                    Eventi[e].mess_tipo = 0x59;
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
                }
            // Both arrays are allocated after the loop with five elements, and every element is
            // zero because new byte arrays are zero-filled. Their length does not depend on any
            // input, and they replace whatever arrays the caller passed.
            OutAddrOn = new byte[5];
            OutAddrOff = new byte[5];
            }
        #endregion
        }
    }
