/*
 * Decodes the event table and two output-address tables read through read_d_d into the shared
 * general.Tag_RAM_Globale passed by ref, with one reader per byte layout. LeggiEventi_10_20 and
 * LeggiEventi_30 fill _ram.eventi, while LeggiEventi_40 and LeggiEventi_51 fill _ram.evento4. Each
 * reader either loads every record when quale is 0xFFFF or loads one record at its own offset. A
 * reader changes _ram only after all of its reads report zero, so a failed call returns false and
 * leaves the structure untouched. DeterminaLUBound separately routes bound calculation to a
 * per-version helper chosen from the first three characters of _Firmware.
 */
using System;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        #region FIRMWARE

        /// <summary>
        /// Sends LBound and UBound to the helper for the firmware family, which fills them for the
        /// given dettaglio. The result depends on _Firmware being set before the call.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Only the first three characters are compared, so "5.12" matches "5.1" and "10.0"
            // becomes "10.", which falls to the default case. A null _Firmware, or one shorter
            // than three characters, makes Substring throw before any helper runs.
            switch (_Firmware.Substring(0, 3))
            {
                // These three versions share one bound layout, so they fall through to the same
                // helper.
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.0":
                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Any unrecognised prefix is handled exactly like "6.0".
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
        #region GEST_EVENTI

        /// <summary>
        /// Reads events in the twelve-byte layout into _ram.eventi. When quale is 0xFFFF every
        /// record is loaded; otherwise quale must be a valid index into _ram.eventi and only that
        /// record is loaded. The method returns false as soon as the read reports a nonzero result.
        /// </summary>
        public bool LeggiEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte e = 0xFF, i = 0;

            // 0xFFFF is the value that requests the whole table. Any other value is treated as the
            // index of a single event.
            if (quale == 0xFFFF)
            {
                // One bulk read fetches the whole area. The loop below reaches offset
                // (MAX_NUM_EVENTI - 1) * MAX_NUM_DATI_EVENTI + 11, so MAX_NUM_STRUCT_EVENTI must
                // cover that, or indexing s throws.
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                e = read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI);

                // A zero from read_d_d is treated as success. Any other value skips decoding
                // entirely, so _ram keeps its previous contents.
                if (e == 0)
                {
                    // Records are packed back to back with a stride of MAX_NUM_DATI_EVENTI. With a
                    // stride of 20, event 2 starts at s[40] and its last byte used here is s[51].
                    for (int y = 0; y < general.MAX_NUM_EVENTI; y++)
                    {
                        // Each 16-bit field is stored low byte first. Bytes 0x34 then 0x12 give
                        // 0x1234.
                        _ram.eventi[y].numtelOn_classCode = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI] + (s[y * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                        _ram.eventi[y].numtelOff_loggable = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 2] + (s[y * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                        _ram.eventi[y].mess_att_rip_auto = s[y * general.MAX_NUM_DATI_EVENTI + 4];
                        _ram.eventi[y].messaggio_tipo = s[y * general.MAX_NUM_DATI_EVENTI + 5];
                        _ram.eventi[y].messaggio_a = s[y * general.MAX_NUM_DATI_EVENTI + 6];
                        _ram.eventi[y].messaggio_b = s[y * general.MAX_NUM_DATI_EVENTI + 7];
                        _ram.eventi[y].uscita_on = s[y * general.MAX_NUM_DATI_EVENTI + 8];
                        _ram.eventi[y].uscita_off = s[y * general.MAX_NUM_DATI_EVENTI + 9];
                        _ram.eventi[y].event_code_att = s[y * general.MAX_NUM_DATI_EVENTI + 10];
                        _ram.eventi[y].event_code_rip = s[y * general.MAX_NUM_DATI_EVENTI + 11];
                    }
                }
                else { return false; }
            }
            else
            {
                // In single mode the buffer holds exactly one record, so the field offsets below
                // are the same as in the bulk loop without the y * stride term.
                byte[] s = new byte[general.MAX_NUM_DATI_EVENTI];
                // The device address is computed the same way as the bulk offset. With a stride of
                // 20, quale 3 reads from eep_eventi + 60.
                e = read_d_d(ref s, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI);

                if (e == 0)
                {
                    _ram.eventi[quale].numtelOn_classCode = (ushort)(s[0] + (s[1] << 8));
                    _ram.eventi[quale].numtelOff_loggable = (ushort)(s[2] + (s[3] << 8));
                    _ram.eventi[quale].mess_att_rip_auto = s[4];
                    _ram.eventi[quale].messaggio_tipo = s[5];
                    _ram.eventi[quale].messaggio_a = s[6];
                    _ram.eventi[quale].messaggio_b = s[7];
                    _ram.eventi[quale].uscita_on = s[8];
                    _ram.eventi[quale].uscita_off = s[9];
                    _ram.eventi[quale].event_code_att = s[10];
                    _ram.eventi[quale].event_code_rip = s[11];
                }
                else { return false; }
            }

            // This point is reached only when the read succeeded in whichever mode ran.
            return true;
        }

        /// <summary>
        /// Reads the sixteen-byte layout into _ram.eventi and also refreshes OutAddrOn and
        /// OutAddrOff. Three siren-pattern bits are stored inside bytes 1 and 4 of each record;
        /// they are moved into pattern_sirena and cleared from those bytes before the bytes are
        /// decoded.
        /// </summary>
        public bool LeggiEventi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte e = 0xFF, i = 0xFF, p = 0xFF;
            byte[] buffer1 = new byte[16];
            byte[] buffer2 = new byte[8];
            byte seq = 0;

            if (quale == 0xFFFF)
            {
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                e = read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI);
                // The two output-address tables sit at fixed addresses, independent of quale. They
                // are read on every call, including single-event calls.
                i = read_d_d(ref buffer1, 16, mappaRam.eep_out_add_on, 16);
                p = read_d_d(ref buffer2, 8, mappaRam.eep_out_add_off, 8);

                // All three reads run even if an earlier one failed. Decoding happens only if all
                // three returned zero, so a partial failure changes nothing in _ram.
                if (e == 0 && i == 0 && p == 0)
                {
                    // The tables are copied byte for byte. _ram.OutAddrOn must hold at least 16
                    // entries and _ram.OutAddrOff at least 8.
                    for (int x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = buffer1[x];
                    for (int x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = buffer2[x];
                    for (int y = 0; y < general.MAX_NUM_EVENTI; y++)
                    {
                        // seq is reset for each event so bits from the previous record cannot
                        // carry over.
                        seq = 0;
                        // Bits 2 and 3 of record byte 1 become bits 0 and 1 of seq, and bit 4 of
                        // byte 4 becomes bit 2. If byte 1 has bit 2 set and bit 3 clear, and byte
                        // 4 has bit 4 set, seq ends with bits 0 and 2 set.
                        seq = myLib.general.SetBit(seq, 0, myLib.general.IsBitSet(s[y * general.MAX_NUM_DATI_EVENTI + 1], 2));
                        seq = myLib.general.SetBit(seq, 1, myLib.general.IsBitSet(s[y * general.MAX_NUM_DATI_EVENTI + 1], 3));
                        seq = myLib.general.SetBit(seq, 2, myLib.general.IsBitSet(s[y * general.MAX_NUM_DATI_EVENTI + 4], 4));

                        // The pattern bits are cleared in s itself. This must happen after seq is
                        // built and before the fields are decoded, so they do not appear in
                        // numtelOn_classCode or mess_att_rip_auto.
                        s[y * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(s[y * general.MAX_NUM_DATI_EVENTI + 1], 2, false);
                        s[y * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(s[y * general.MAX_NUM_DATI_EVENTI + 1], 3, false);
                        s[y * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(s[y * general.MAX_NUM_DATI_EVENTI + 4], 4, false);

                        // Bytes 0 to 11 follow the same order as the twelve-byte layout, with the
                        // pattern bits already removed.
                        _ram.eventi[y].numtelOn_classCode = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI] + (s[y * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                        _ram.eventi[y].numtelOff_loggable = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 2] + (s[y * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                        _ram.eventi[y].mess_att_rip_auto = s[y * general.MAX_NUM_DATI_EVENTI + 4];
                        _ram.eventi[y].messaggio_tipo = s[y * general.MAX_NUM_DATI_EVENTI + 5];
                        _ram.eventi[y].messaggio_a = s[y * general.MAX_NUM_DATI_EVENTI + 6];
                        _ram.eventi[y].messaggio_b = s[y * general.MAX_NUM_DATI_EVENTI + 7];
                        _ram.eventi[y].uscita_on = s[y * general.MAX_NUM_DATI_EVENTI + 8];
                        _ram.eventi[y].uscita_off = s[y * general.MAX_NUM_DATI_EVENTI + 9];
                        _ram.eventi[y].event_code_att = s[y * general.MAX_NUM_DATI_EVENTI + 10];
                        _ram.eventi[y].event_code_rip = s[y * general.MAX_NUM_DATI_EVENTI + 11];
                        // Bytes 12 and 13 form a low-byte-first 16-bit value. Bytes 14 and 15 are
                        // single bytes.
                        _ram.eventi[y].output_added_on = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 12] + (s[y * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                        _ram.eventi[y].output_added_off = s[y * general.MAX_NUM_DATI_EVENTI + 14];
                        _ram.eventi[y].scelta_sia = s[y * general.MAX_NUM_DATI_EVENTI + 15];
                        // The three extracted bits are stored here, so pattern_sirena only ever
                        // uses its low three bits.
                        _ram.eventi[y].pattern_sirena = seq;
                    }
                }
                else { return false; }
            }
            else
            {
                byte[] s = new byte[general.MAX_NUM_DATI_EVENTI];
                e = read_d_d(ref s, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI);
                // Even for one event the full output-address tables are read again and copied over
                // the current ones.
                i = read_d_d(ref buffer1, 16, mappaRam.eep_out_add_on, 16);
                p = read_d_d(ref buffer2, 8, mappaRam.eep_out_add_off, 8);

                if (e == 0 && i == 0 && p == 0)
                {
                    for (int x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = buffer1[x];
                    for (int x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = buffer2[x];
                    // This is the same bit extraction as in the bulk loop, applied to offsets 1
                    // and 4 of the single record.
                    seq = 0;
                    seq = myLib.general.SetBit(seq, 0, myLib.general.IsBitSet(s[1], 2));
                    seq = myLib.general.SetBit(seq, 1, myLib.general.IsBitSet(s[1], 3));
                    seq = myLib.general.SetBit(seq, 2, myLib.general.IsBitSet(s[4], 4));

                    s[1] = myLib.general.SetBit(s[1], 2, false);
                    s[1] = myLib.general.SetBit(s[1], 3, false);
                    s[4] = myLib.general.SetBit(s[4], 4, false);

                    _ram.eventi[quale].numtelOn_classCode = (ushort)(s[0] + (s[1] << 8));
                    _ram.eventi[quale].numtelOff_loggable = (ushort)(s[2] + (s[3] << 8));
                    _ram.eventi[quale].mess_att_rip_auto = s[4];
                    _ram.eventi[quale].messaggio_tipo = s[5];
                    _ram.eventi[quale].messaggio_a = s[6];
                    _ram.eventi[quale].messaggio_b = s[7];
                    _ram.eventi[quale].uscita_on = s[8];
                    _ram.eventi[quale].uscita_off = s[9];
                    _ram.eventi[quale].event_code_att = s[10];
                    _ram.eventi[quale].event_code_rip = s[11];
                    _ram.eventi[quale].output_added_on = (ushort)(s[12] + (s[13] << 8));
                    _ram.eventi[quale].output_added_off = s[14];
                    _ram.eventi[quale].scelta_sia = s[15];
                    _ram.eventi[quale].pattern_sirena = seq;
                }
                else { return false; }
            }

            return true;
        }

        /// <summary>
        /// Reads the nineteen-byte layout into _ram.evento4 instead of _ram.eventi, and refreshes
        /// the output-address tables as LeggiEventi_30 does. No bits are extracted here; every byte
        /// maps directly to a field.
        /// </summary>
        public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte e = 0xFF, i = 0xFF, p = 0xFF;
            byte[] buffer1 = new byte[16];
            byte[] buffer2 = new byte[8];
            byte seq = 0;

            if (quale == 0xFFFF)
            {
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                e = read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI);
                i = read_d_d(ref buffer1, 16, mappaRam.eep_out_add_on, 16);
                p = read_d_d(ref buffer2, 8, mappaRam.eep_out_add_off, 8);

                if (e == 0 && i == 0 && p == 0)
                {
                    for (int x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = buffer1[x];
                    for (int x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = buffer2[x];
                    for (int y = 0; y < general.MAX_NUM_EVENTI; y++)
                    {
                        // In this layout the options take a 16-bit value at bytes 4 and 5. This
                        // shifts every following field by two bytes compared with the older
                        // layouts.
                        _ram.evento4[y].numtel_on.num = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI] + (s[y * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                        _ram.evento4[y].numtel_off.num = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 2] + (s[y * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                        // Low byte first, so bytes 0x01 then 0x80 give opzioni 0x8001.
                        _ram.evento4[y].ev_opt.opzioni = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 4] + (s[y * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                        _ram.evento4[y].ev_data.data = s[y * general.MAX_NUM_DATI_EVENTI + 6];
                        _ram.evento4[y].mess_tipo = s[y * general.MAX_NUM_DATI_EVENTI + 7];
                        _ram.evento4[y].mess_a = s[y * general.MAX_NUM_DATI_EVENTI + 8];
                        _ram.evento4[y].mess_b = s[y * general.MAX_NUM_DATI_EVENTI + 9];
                        _ram.evento4[y].uscita_on = s[y * general.MAX_NUM_DATI_EVENTI + 10];
                        _ram.evento4[y].uscita_off = s[y * general.MAX_NUM_DATI_EVENTI + 11];
                        _ram.evento4[y].event_code_att = s[y * general.MAX_NUM_DATI_EVENTI + 12];
                        _ram.evento4[y].event_code_rip = s[y * general.MAX_NUM_DATI_EVENTI + 13];
                        _ram.evento4[y].output_added_on = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 14] + (s[y * general.MAX_NUM_DATI_EVENTI + 15] << 8));
                        _ram.evento4[y].output_added_off = s[y * general.MAX_NUM_DATI_EVENTI + 16];
                        _ram.evento4[y].scelta_sia = s[y * general.MAX_NUM_DATI_EVENTI + 17];
                        // Byte 18 is the last one read, so this layout needs MAX_NUM_DATI_EVENTI
                        // of at least 19.
                        _ram.evento4[y].ev_sms.index = s[y * general.MAX_NUM_DATI_EVENTI + 18];
                    }
                }
                else { return false; }
            }
            else
            {
                byte[] s = new byte[general.MAX_NUM_DATI_EVENTI];
                e = read_d_d(ref s, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI);
                i = read_d_d(ref buffer1, 16, mappaRam.eep_out_add_on, 16);
                p = read_d_d(ref buffer2, 8, mappaRam.eep_out_add_off, 8);

                if (e == 0 && i == 0 && p == 0)
                {
                    for (int x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = buffer1[x];
                    for (int x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = buffer2[x];

                    // These are the single-record offsets of the same layout, starting from s[0].
                    _ram.evento4[quale].numtel_on.num = (ushort)(s[0] + (s[1] << 8));
                    _ram.evento4[quale].numtel_off.num = (ushort)(s[2] + (s[3] << 8));
                    _ram.evento4[quale].ev_opt.opzioni = (ushort)(s[4] + (s[5] << 8));
                    _ram.evento4[quale].ev_data.data = s[6];
                    _ram.evento4[quale].mess_tipo = s[7];
                    _ram.evento4[quale].mess_a = s[8];
                    _ram.evento4[quale].mess_b = s[9];
                    _ram.evento4[quale].uscita_on = s[10];
                    _ram.evento4[quale].uscita_off = s[11];
                    _ram.evento4[quale].event_code_att = s[12];
                    _ram.evento4[quale].event_code_rip = s[13];
                    _ram.evento4[quale].output_added_on = (ushort)(s[14] + (s[15] << 8));
                    _ram.evento4[quale].output_added_off = s[16];
                    _ram.evento4[quale].scelta_sia = s[17];
                    _ram.evento4[quale].ev_sms.index = s[18];
                }
                else { return false; }
            }

            return true;
        }

        /// <summary>
        /// Reads the same nineteen-byte layout as LeggiEventi_40. In bulk mode, however, it decodes
        /// only indices outside certain computed ranges, and events it skips keep whatever
        /// _ram.evento4 already held. Single-event mode applies no such filtering.
        /// </summary>
        public bool LeggiEventi_51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte e = 0xFF, i = 0xFF, p = 0xFF;
            byte[] buffer1 = new byte[16];
            byte[] buffer2 = new byte[8];
            byte seq = 0;
            // These five indices bound the skipped slices of the event table. Convert.ToInt16
            // throws an OverflowException if a sum exceeds 32767, and that would abort the call
            // before any decoding.
            short calc_point1 = 0;
            short calc_point2 = 0;
            short calc_point3 = 0;
            short calc_point4 = 0;
            short calc_point5 = 0;

            if (quale == 0xFFFF)
            {
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                e = read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI);
                i = read_d_d(ref buffer1, 16, mappaRam.eep_out_add_on, 16);
                p = read_d_d(ref buffer2, 8, mappaRam.eep_out_add_off, 8);

                if (e == 0 && i == 0 && p == 0)
                {
                    for (int x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = buffer1[x];
                    for (int x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = buffer2[x];

                    // determino gli indici di inizio e fine per i tagli del vettore
                    calc_point1 = Convert.ToInt16(general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_CODICI
                        + general.MAX_NUM_CHIAVI
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_PROXI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_TELEFONO
                        + general.MAX_NUM_TIMERS
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_MODI_INS
                        + general.MAX_NUM_PROGRAMMABILE
                        + 3);
                    // calc_point2 is calc_point1 plus 15, so the first skipped slice covers 15
                    // indices.
                    calc_point2 = Convert.ToInt16(general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_CODICI
                        + general.MAX_NUM_CHIAVI
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_PROXI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_TELEFONO
                        + general.MAX_NUM_TIMERS
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_MODI_INS
                        + general.MAX_NUM_PROGRAMMABILE
                        + 3
                        + 15);
                    // calc_point3 has the same terms as calc_point2, so it equals it. The second
                    // slice therefore starts exactly where the first ends.
                    calc_point3 = Convert.ToInt16(general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_CODICI
                        + general.MAX_NUM_CHIAVI
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_PROXI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_TELEFONO
                        + general.MAX_NUM_TIMERS
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_MODI_INS
                        + general.MAX_NUM_PROGRAMMABILE
                        + 3
                        + 15);
                    // calc_point4 is calc_point1 plus 19. Combined with the previous range, the
                    // excluded span runs from calc_point1 to calc_point1 + 18 inclusive.
                    calc_point4 = Convert.ToInt16(general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_ZONE
                        + general.MAX_NUM_ZONE_DOUBLING
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_CODICI
                        + general.MAX_NUM_CHIAVI
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_PROXI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_PARTIZIONI
                        + general.MAX_NUM_TELEFONO
                        + general.MAX_NUM_TIMERS
                        + general.MAX_NUM_TASTIERE
                        + general.MAX_NUM_MODI_INS
                        + general.MAX_NUM_PROGRAMMABILE
                        + 3
                        + 15
                        + 4);
                    // Indices from SCOMPARSA_V_MONITOR + 17 upward are never decoded in bulk mode.
                    calc_point5 = Convert.ToInt16(general.SCOMPARSA_V_MONITOR + 17);

                    for (int y = 0; y < general.MAX_NUM_EVENTI; y++)
                    {
                        // An event is decoded only if all four tests pass. For example, with
                        // calc_point1 at 300, indices 300 to 318 are skipped and 319 is kept
                        // unless it equals SABOTAGGIO_V_MONITOR or SCOMPARSA_V_MONITOR, or lies at
                        // or beyond calc_point5.
                        if ((y < calc_point1 || y >= calc_point2) &&
                            (y < calc_point3 || y >= calc_point4) &&
                            (y != general.SABOTAGGIO_V_MONITOR && y != general.SCOMPARSA_V_MONITOR) &&
                            (y < calc_point5))
                        {
                            // For kept indices the decoding is identical to LeggiEventi_40, byte
                            // for byte.
                            _ram.evento4[y].numtel_on.num = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI] + (s[y * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                            _ram.evento4[y].numtel_off.num = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 2] + (s[y * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                            _ram.evento4[y].ev_opt.opzioni = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 4] + (s[y * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                            _ram.evento4[y].ev_data.data = s[y * general.MAX_NUM_DATI_EVENTI + 6];
                            _ram.evento4[y].mess_tipo = s[y * general.MAX_NUM_DATI_EVENTI + 7];
                            _ram.evento4[y].mess_a = s[y * general.MAX_NUM_DATI_EVENTI + 8];
                            _ram.evento4[y].mess_b = s[y * general.MAX_NUM_DATI_EVENTI + 9];
                            _ram.evento4[y].uscita_on = s[y * general.MAX_NUM_DATI_EVENTI + 10];
                            _ram.evento4[y].uscita_off = s[y * general.MAX_NUM_DATI_EVENTI + 11];
                            _ram.evento4[y].event_code_att = s[y * general.MAX_NUM_DATI_EVENTI + 12];
                            _ram.evento4[y].event_code_rip = s[y * general.MAX_NUM_DATI_EVENTI + 13];
                            _ram.evento4[y].output_added_on = (ushort)(s[y * general.MAX_NUM_DATI_EVENTI + 14] + (s[y * general.MAX_NUM_DATI_EVENTI + 15] << 8));
                            _ram.evento4[y].output_added_off = s[y * general.MAX_NUM_DATI_EVENTI + 16];
                            _ram.evento4[y].scelta_sia = s[y * general.MAX_NUM_DATI_EVENTI + 17];
                            _ram.evento4[y].ev_sms.index = s[y * general.MAX_NUM_DATI_EVENTI + 18];
                        }
                    }
                }
                else { return false; }
            }
            else
            {
                // Single mode reads and decodes any quale, including indices the bulk filter above
                // would skip.
                byte[] s = new byte[general.MAX_NUM_DATI_EVENTI];
                e = read_d_d(ref s, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI);
                i = read_d_d(ref buffer1, 16, mappaRam.eep_out_add_on, 16);
                p = read_d_d(ref buffer2, 8, mappaRam.eep_out_add_off, 8);

                if (e == 0 && i == 0 && p == 0)
                {
                    for (int x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = buffer1[x];
                    for (int x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = buffer2[x];

                    _ram.evento4[quale].numtel_on.num = (ushort)(s[0] + (s[1] << 8));
                    _ram.evento4[quale].numtel_off.num = (ushort)(s[2] + (s[3] << 8));
                    _ram.evento4[quale].ev_opt.opzioni = (ushort)(s[4] + (s[5] << 8));
                    _ram.evento4[quale].ev_data.data = s[6];
                    _ram.evento4[quale].mess_tipo = s[7];
                    _ram.evento4[quale].mess_a = s[8];
                    _ram.evento4[quale].mess_b = s[9];
                    _ram.evento4[quale].uscita_on = s[10];
                    _ram.evento4[quale].uscita_off = s[11];
                    _ram.evento4[quale].event_code_att = s[12];
                    _ram.evento4[quale].event_code_rip = s[13];
                    _ram.evento4[quale].output_added_on = (ushort)(s[14] + (s[15] << 8));
                    _ram.evento4[quale].output_added_off = s[16];
                    _ram.evento4[quale].scelta_sia = s[17];
                    _ram.evento4[quale].ev_sms.index = s[18];
                }
                else { return false; }
            }

            // Here true means every read succeeded. In bulk mode it does not mean every entry of
            // _ram.evento4 was updated.
            return true;
        }
        
        #endregion
        #endregion
    }
}
