/*
 * Reads the programmed event records of the control unit over the serial link into the shared RAM
 * image `_ram`, and writes them back in the twelve-field layout. `LeggiEventi` picks a reader from
 * the first three characters of the client firmware string. Each reader fetches either the whole
 * event table in one bulk transfer or a single record, plus the 16-byte and 8-byte output address
 * tables, and then decodes fixed byte offsets into fields of `_ram`. The readers and the writer
 * share `PortaSeriale`, the `mappaRam` address map and the caller's progress bar, which each shows
 * during the work and hides before returning. A `quale` of 0xffff selects the whole table, and any
 * other value selects one event by index.
 */
using System.Windows.Forms;

namespace Centrale7
{
    partial class Comm
    {
        #region EVENTI
        #region inizializzazione veloce
        /// <summary>
        /// Decodes records into `_ram.eventi`, where three siren-pattern flags are packed inside
        /// other bytes. `_ram` is changed only when all three reads report success, so a failed
        /// read leaves the RAM image as it was.
        /// </summary>
        public bool LeggiEventi_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Each status starts at 255 so that it counts as failure until its `read_d_d` call has
            // run and returned zero.
            byte e = 255;
            byte a2 = 255;
            byte a3 = 255;

            int indOut = 0;
            // Scratch buffers for the two output address tables; they are copied into
            // `_ram.OutAddrOn` and `_ram.OutAddrOff` only after every read succeeded.
            byte[] valoreOnOut = new byte[16];
            byte[] valoreOffOut = new byte[8];

            // Builds a three-bit value from flags spread over bytes 1 and 4 of a record; because
            // it is filled with OR, it must start at zero for each record.
            byte ap_pattern_sirena = 0;

            // A port value of 255 makes the method return false at once, with no error message and
            // no change to the progress bar.
            if (PortaSeriale == 255) return false;

            // 0xffff asks for the whole table; any other value is used directly both as an index
            // into `_ram.eventi` and as a record offset in device memory.
            if (quale == 0xffff) //lo scarico tutto
            {
                // Holds the whole table; event i starts at offset i * `MAX_NUM_DATI_EVENTI`, so
                // the buffer must be at least `MAX_NUM_EVENTI` record lengths long.
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts decoded events, not transferred bytes, so it stays at zero during
                // the bulk read and advances only in the decoding loop.
                pb1.Maximum = (int)general.MAX_NUM_EVENTI;
                pb1.Value = 0;

                // The whole table comes over in one transfer starting at `eep_eventi`; like the
                // other reads here, a return of zero is treated as success.
                e = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xff, 0, PortaSeriale, 0);

                // The output address tables are read in full on every call, even when only one
                // event is requested, so `_ram.OutAddrOn` and `_ram.OutAddrOff` are refreshed
                // every time.
                a2 = read_d_d(valoreOnOut, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                a3 = read_d_d(valoreOffOut, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);

                // All three transfers must succeed before anything is copied. A single failure
                // reports one error and returns false without touching `_ram`.
                if (e == 0 && a2 == 0 && a3 == 0)
                {
                    for (indOut = 0; indOut < 16; indOut++)
                        _ram.OutAddrOn[indOut] = valoreOnOut[indOut];

                    for (indOut = 0; indOut < 8; indOut++)
                        _ram.OutAddrOff[indOut] = valoreOffOut[indOut];

                    // Decoding must extract the siren flags before it builds the other fields,
                    // because it clears those bits so they do not leak into `numtelOn_classCode`
                    // and `mess_att_rip_auto`.
                    for (indOut = 0; indOut < general.MAX_NUM_EVENTI; indOut++)
                    {
                        // Reset for each record; otherwise flags from the previous event would
                        // remain ORed into this one.
                        ap_pattern_sirena = 0;
                        // The flag at index 2 of byte 1 becomes bit 0, the one at index 3 becomes
                        // bit 1, and the one at index 4 of byte 4 becomes bit 2. With all three
                        // set, the pattern is 1 | 2 | 4 = 7.
                        ap_pattern_sirena |= (byte)((myLib.general.IsBitSet(temp[indOut * general.MAX_NUM_DATI_EVENTI + 1], 2) == true) ? 1 << 0 : 0);
                        ap_pattern_sirena |= (byte)((myLib.general.IsBitSet(temp[indOut * general.MAX_NUM_DATI_EVENTI + 1], 3) == true) ? 1 << 1 : 0);
                        ap_pattern_sirena |= (byte)((myLib.general.IsBitSet(temp[indOut * general.MAX_NUM_DATI_EVENTI + 4], 4) == true) ? 1 << 2 : 0);

                        // Clearing the three flag bits in the buffer means bytes 1 and 4 below
                        // carry only their own data.
                        temp[indOut * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(temp[indOut * general.MAX_NUM_DATI_EVENTI + 1], 2, false);
                        temp[indOut * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(temp[indOut * general.MAX_NUM_DATI_EVENTI + 1], 3, false);
                        temp[indOut * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(temp[indOut * general.MAX_NUM_DATI_EVENTI + 4], 4, false);

                        // Two bytes are combined low byte first. For example, bytes 0x34 and 0x12
                        // give 0x1234, and the masks keep each shifted byte in its own half.
                        _ram.eventi[indOut].numtelOn_classCode = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 0] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 1] << 8) & 0xff00));
                        _ram.eventi[indOut].numtelOff_loggable = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 2] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 3] << 8) & 0xff00));
                        // Byte 4 is stored after its siren flag was cleared, so
                        // `mess_att_rip_auto` never includes that bit.
                        _ram.eventi[indOut].mess_att_rip_auto = temp[indOut * general.MAX_NUM_DATI_EVENTI + 4];
                        _ram.eventi[indOut].messaggio_tipo = temp[indOut * general.MAX_NUM_DATI_EVENTI + 5];
                        _ram.eventi[indOut].messaggio_a = temp[indOut * general.MAX_NUM_DATI_EVENTI + 6];
                        _ram.eventi[indOut].messaggio_b = temp[indOut * general.MAX_NUM_DATI_EVENTI + 7];
                        _ram.eventi[indOut].uscita_on = temp[indOut * general.MAX_NUM_DATI_EVENTI + 8];
                        _ram.eventi[indOut].uscita_off = temp[indOut * general.MAX_NUM_DATI_EVENTI + 9];
                        _ram.eventi[indOut].event_code_att = temp[indOut * general.MAX_NUM_DATI_EVENTI + 10];
                        _ram.eventi[indOut].event_code_rip = temp[indOut * general.MAX_NUM_DATI_EVENTI + 11];

                        // Bytes 12 and 13 form a 16-bit value the same way as the phone number
                        // fields, while byte 14 stays a single byte.
                        _ram.eventi[indOut].output_added_on = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 12] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 13] << 8) & 0xff00));
                        _ram.eventi[indOut].output_added_off = temp[indOut * general.MAX_NUM_DATI_EVENTI + 14];

                        _ram.eventi[indOut].scelta_sia = temp[indOut * general.MAX_NUM_DATI_EVENTI + 15];

                        // The packed flags are stored separately, so the caller reads the siren
                        // pattern from this field rather than from the raw bytes.
                        _ram.eventi[indOut].pattern_sirena = ap_pattern_sirena;

                        // One step per decoded event, matching the maximum of `MAX_NUM_EVENTI` set
                        // above.
                        pb1.Value += 1;
                    }
                }
                else
                {
                    // The whole-table and single-event failures report different codes, so the
                    // message tells which path failed.
                    MessaggioErrore("{0x0188}",1,0);
                    pb1.Visible = false;
                    return false;
                }
                // The bar is hidden on success as well, so the caller always gets it back
                // invisible.
                pb1.Visible = false;
            }
            else //lo scarico dell'evento
            {
                // A single record is read here, so the buffer is one record long and the same
                // offsets as the bulk loop are used without the i * record-length term.
                byte[] temp = new byte[(int)general.MAX_NUM_DATI_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps: one after the transfers and one after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The record address is the table base plus `quale` record lengths, so event 3
                // starts three record lengths past `eep_eventi`.
                e = read_d_d(temp, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xff, 0, PortaSeriale, 0);

                a2 = read_d_d(valoreOnOut, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                a3 = read_d_d(valoreOffOut, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                // Step 1 is set whether or not the reads succeeded, and the bar is hidden on
                // either path afterwards.
                pb1.Value = 1;
                if (e == 0 && a2 == 0 && a3 == 0)
                {
                    for (indOut = 0; indOut < 16; indOut++)
                        _ram.OutAddrOn[indOut] = valoreOnOut[indOut];

                    for (indOut = 0; indOut < 8; indOut++)
                        _ram.OutAddrOff[indOut] = valoreOffOut[indOut];

                    // The accumulator is still zero from its declaration, because this path runs
                    // only once per call.
                    ap_pattern_sirena |= (byte)((myLib.general.IsBitSet(temp[1], 2) == true) ? 1 << 0 : 0);
                    ap_pattern_sirena |= (byte)((myLib.general.IsBitSet(temp[1], 3) == true) ? 1 << 1 : 0);
                    ap_pattern_sirena |= (byte)((myLib.general.IsBitSet(temp[4], 4) == true) ? 1 << 2 : 0);

                    // The flags are cleared for the same reason as in the bulk loop: bytes 1 and 4
                    // must not carry them into the combined fields.
                    temp[1] = myLib.general.SetBit(temp[1], 2, false);
                    temp[1] = myLib.general.SetBit(temp[1], 3, false);
                    temp[4] = myLib.general.SetBit(temp[4], 4, false);

                    // Only `_ram.eventi[quale]` is overwritten; the other events keep their
                    // current values.
                    _ram.eventi[quale].numtelOn_classCode = (ushort)(((temp[0] << 0) & 0x00ff) + ((temp[1] << 8) & 0xff00));
                    _ram.eventi[quale].numtelOff_loggable = (ushort)(((temp[2] << 0) & 0x00ff) + ((temp[3] << 8) & 0xff00));
                    _ram.eventi[quale].mess_att_rip_auto = temp[4];
                    _ram.eventi[quale].messaggio_tipo = temp[5];
                    _ram.eventi[quale].messaggio_a = temp[6];
                    _ram.eventi[quale].messaggio_b = temp[7];
                    _ram.eventi[quale].uscita_on = temp[8];
                    _ram.eventi[quale].uscita_off = temp[9];
                    _ram.eventi[quale].event_code_att = temp[10];
                    _ram.eventi[quale].event_code_rip = temp[11];

                    _ram.eventi[quale].output_added_on = (ushort)(((temp[12] << 0) & 0x00ff) + ((temp[13] << 8) & 0xff00));
                    _ram.eventi[quale].output_added_off = temp[14];

                    _ram.eventi[quale].scelta_sia = temp[15];

                    _ram.eventi[quale].pattern_sirena = ap_pattern_sirena;
                    pb1.Value = 2;
                }
                else
                {
                    // Reported when a single-event read fails; the bulk path uses 0x0188.
                    MessaggioErrore("{0x0189}",1,0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;
        }
        #endregion

        #region inizializzazione veloce
        /// <summary>
        /// Reads the longer record layout into `_ram.evento4`. Events come from `exf_eventi` with
        /// 0xfe as the fifth argument of `read_d_d`, while the output address tables still come
        /// from the same areas with 0xff. No siren flags are unpacked in this layout.
        /// </summary>
        public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte a2 = 255;
            byte a3 = 255;

            int indOut = 0;
            byte[] valoreOnOut = new byte[16];
            byte[] valoreOffOut = new byte[8];

            byte ap_pattern_sirena = 0;

            // Any exception raised by the transfers or the decoding is caught below, so the method
            // reports it and returns false instead of throwing.
            try
            {
                if (PortaSeriale == 255) return false;

                if (quale == 0xffff) //lo scarico tutto
                {
                    // The buffer has the same size as in the other readers; each record is decoded
                    // from offsets 0 to 18 of its slot.
                    byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = (int)general.MAX_NUM_EVENTI;
                    pb1.Value = 0;

                    // The event table is read from `exf_eventi` with 0xfe, which differs from the
                    // `eep_eventi` and 0xff used for the output tables just after.
                    e = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.exf_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xfe, 0, PortaSeriale, 0);
                    a2 = read_d_d(valoreOnOut, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                    a3 = read_d_d(valoreOffOut, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);

                    if (e == 0 && a2 == 0 && a3 == 0)
                    {
                        for (indOut = 0; indOut < 16; indOut++)
                            _ram.OutAddrOn[indOut] = valoreOnOut[indOut];

                        for (indOut = 0; indOut < 8; indOut++)
                            _ram.OutAddrOff[indOut] = valoreOffOut[indOut];

                        // Record layout: bytes 0–1 on number, 2–3 off number, 4–5 options, 6 data,
                        // 7–9 message fields, 10–11 outputs, 12–13 event codes, 14–15 added-on
                        // outputs, 16 added-off, 17 SIA choice, 18 SMS index.
                        for (indOut = 0; indOut < general.MAX_NUM_EVENTI; indOut++)
                        {
                            // Sixteen-bit fields are built low byte first; for example, 0x05 and
                            // 0x00 give 5.
                            _ram.evento4[indOut].numtel_on.num = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 0] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 1] << 8) & 0xff00));
                            _ram.evento4[indOut].numtel_off.num = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 2] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 3] << 8) & 0xff00));
                            // The option word is taken whole from two bytes; unlike in
                            // `LeggiEventi_30`, no bits are removed from it first.
                            _ram.evento4[indOut].ev_opt.opzioni = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 4] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 5] << 8) & 0xff00));
                            _ram.evento4[indOut].ev_data.data = temp[indOut * general.MAX_NUM_DATI_EVENTI + 6];
                            _ram.evento4[indOut].mess_tipo = temp[indOut * general.MAX_NUM_DATI_EVENTI + 7];
                            _ram.evento4[indOut].mess_a = temp[indOut * general.MAX_NUM_DATI_EVENTI + 8];
                            _ram.evento4[indOut].mess_b = temp[indOut * general.MAX_NUM_DATI_EVENTI + 9];
                            _ram.evento4[indOut].uscita_on = temp[indOut * general.MAX_NUM_DATI_EVENTI + 10];
                            _ram.evento4[indOut].uscita_off = temp[indOut * general.MAX_NUM_DATI_EVENTI + 11];
                            _ram.evento4[indOut].event_code_att = temp[indOut * general.MAX_NUM_DATI_EVENTI + 12];
                            _ram.evento4[indOut].event_code_rip = temp[indOut * general.MAX_NUM_DATI_EVENTI + 13];
                            // In this layout the added-on output value spans bytes 14 and 15, two
                            // bytes later than in the twelve-field layout.
                            _ram.evento4[indOut].output_added_on = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 14] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 15] << 8) & 0xff00));
                            _ram.evento4[indOut].output_added_off = temp[indOut * general.MAX_NUM_DATI_EVENTI + 16];
                            _ram.evento4[indOut].scelta_sia = temp[indOut * general.MAX_NUM_DATI_EVENTI + 17];
                            // Byte 18 is the last byte this layout decodes; `LeggiEventi_60`
                            // continues from byte 19.
                            _ram.evento4[indOut].ev_sms.index = temp[indOut * general.MAX_NUM_DATI_EVENTI + 18];

                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0190}", 1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else //lo scarico dell'evento
                {
                    // Single-record path; the record address is `exf_eventi` plus `quale` record
                    // lengths.
                    byte[] temp = new byte[(int)general.MAX_NUM_DATI_EVENTI];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // Same base and fifth argument as the bulk read, so a single event is read
                    // from the same area as the full table.
                    e = read_d_d(temp, general.MAX_NUM_DATI_EVENTI, mappaRam.exf_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xfe, 0, PortaSeriale, 0);

                    a2 = read_d_d(valoreOnOut, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                    a3 = read_d_d(valoreOffOut, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                    // Progress is set to 1 before the status check, whatever the result of the
                    // reads.
                    pb1.Value = 1;
                    if (e == 0 && a2 == 0 && a3 == 0)
                    {
                        for (indOut = 0; indOut < 16; indOut++)
                            _ram.OutAddrOn[indOut] = valoreOnOut[indOut];

                        for (indOut = 0; indOut < 8; indOut++)
                            _ram.OutAddrOff[indOut] = valoreOffOut[indOut];


                        // Only `_ram.evento4[quale]` is updated, using the same offsets as one
                        // iteration of the bulk loop.
                        _ram.evento4[quale].numtel_on.num = (ushort)(((temp[0] << 0) & 0x00ff) + ((temp[1] << 8) & 0xff00));
                        _ram.evento4[quale].numtel_off.num = (ushort)(((temp[2] << 0) & 0x00ff) + ((temp[3] << 8) & 0xff00));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(((temp[4] << 0) & 0x00ff) + ((temp[5] << 8) & 0xff00));
                        _ram.evento4[quale].ev_data.data = temp[6];
                        _ram.evento4[quale].mess_tipo = temp[7];
                        _ram.evento4[quale].mess_a = temp[8];
                        _ram.evento4[quale].mess_b = temp[9];
                        _ram.evento4[quale].uscita_on = temp[10];
                        _ram.evento4[quale].uscita_off = temp[11];
                        _ram.evento4[quale].event_code_att = temp[12];
                        _ram.evento4[quale].event_code_rip = temp[13];
                        _ram.evento4[quale].output_added_on = (ushort)(((temp[14] << 0) & 0x00ff) + ((temp[15] << 8) & 0xff00));
                        _ram.evento4[quale].output_added_off = temp[16];
                        _ram.evento4[quale].scelta_sia = temp[17];
                        _ram.evento4[quale].ev_sms.index = temp[18];

                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0191}", 1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }

                return true;
            }
            catch
            {
                // Reached when an exception is thrown anywhere inside the `try`; its code differs
                // from the two read-failure codes.
                MessaggioErrore("{0x0192}",1,0);
                pb1.Visible = false;
                return false;
            }
        }
        #endregion

        #region inizializzazione veloce
        /// <summary>
        /// Same flow as `LeggiEventi_40`, but the event table is read from `eep_eventi` with 0xff,
        /// and four more bytes per record (19 to 22) are decoded into the dimmer and macro fields.
        /// </summary>
        public bool LeggiEventi_60(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte a2 = 255;
            byte a3 = 255;

            int indOut = 0;
            byte[] valoreOnOut = new byte[16];
            byte[] valoreOffOut = new byte[8];

            byte ap_pattern_sirena = 0;

            try
            {
                if (PortaSeriale == 255) return false;

                if (quale == 0xffff) //lo scarico tutto
                {
                    // Each record slot is decoded from offsets 0 to 22, so `MAX_NUM_DATI_EVENTI`
                    // must be at least 23 for records not to overlap.
                    byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = (int)general.MAX_NUM_EVENTI;
                    pb1.Value = 0;

                    // Here the bulk read uses the `eep_eventi` base and 0xff, unlike
                    // `LeggiEventi_40`, which reads `exf_eventi` with 0xfe.
                    e = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xff, 0, PortaSeriale, 0);
                    a2 = read_d_d(valoreOnOut, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                    a3 = read_d_d(valoreOffOut, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);

                    if (e == 0 && a2 == 0 && a3 == 0)
                    {
                        for (indOut = 0; indOut < 16; indOut++)
                            _ram.OutAddrOn[indOut] = valoreOnOut[indOut];

                        for (indOut = 0; indOut < 8; indOut++)
                            _ram.OutAddrOff[indOut] = valoreOffOut[indOut];

                        for (indOut = 0; indOut < general.MAX_NUM_EVENTI; indOut++)
                        {                            
                            // Offsets 0 to 18 match `LeggiEventi_40` byte for byte, so the two
                            // layouts differ only in the tail decoded below.
                            _ram.evento4[indOut].numtel_on.num = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 0] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 1] << 8) & 0xff00));
                            _ram.evento4[indOut].numtel_off.num = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 2] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 3] << 8) & 0xff00));
                            _ram.evento4[indOut].ev_opt.opzioni = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 4] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 5] << 8) & 0xff00));
                            _ram.evento4[indOut].ev_data.data = temp[indOut * general.MAX_NUM_DATI_EVENTI + 6];
                            _ram.evento4[indOut].mess_tipo = temp[indOut * general.MAX_NUM_DATI_EVENTI + 7];
                            _ram.evento4[indOut].mess_a = temp[indOut * general.MAX_NUM_DATI_EVENTI + 8];
                            _ram.evento4[indOut].mess_b = temp[indOut * general.MAX_NUM_DATI_EVENTI + 9];
                            _ram.evento4[indOut].uscita_on = temp[indOut * general.MAX_NUM_DATI_EVENTI + 10];
                            _ram.evento4[indOut].uscita_off = temp[indOut * general.MAX_NUM_DATI_EVENTI + 11];
                            _ram.evento4[indOut].event_code_att = temp[indOut * general.MAX_NUM_DATI_EVENTI + 12];
                            _ram.evento4[indOut].event_code_rip = temp[indOut * general.MAX_NUM_DATI_EVENTI + 13];
                            _ram.evento4[indOut].output_added_on = (ushort)(((temp[indOut * general.MAX_NUM_DATI_EVENTI + 14] << 0) & 0x00ff) + ((temp[indOut * general.MAX_NUM_DATI_EVENTI + 15] << 8) & 0xff00));
                            _ram.evento4[indOut].output_added_off = temp[indOut * general.MAX_NUM_DATI_EVENTI + 16];
                            _ram.evento4[indOut].scelta_sia = temp[indOut * general.MAX_NUM_DATI_EVENTI + 17];
                            _ram.evento4[indOut].ev_sms.index = temp[indOut * general.MAX_NUM_DATI_EVENTI + 18];
                            // The four bytes after the SMS index: dimmer on, dimmer off, macro
                            // type and macro parameter, each one byte.
                            _ram.evento4[indOut].uscita_on_dimmer = temp[indOut * general.MAX_NUM_DATI_EVENTI + 19];
                            _ram.evento4[indOut].uscita_off_dimmer = temp[indOut * general.MAX_NUM_DATI_EVENTI + 20];
                            _ram.evento4[indOut].macro_type = temp[indOut * general.MAX_NUM_DATI_EVENTI + 21];
                            _ram.evento4[indOut].macro_param = temp[indOut * general.MAX_NUM_DATI_EVENTI + 22];

                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0190}", 1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else //lo scarico dell'evento
                {
                    // Single-record path of the extended layout, decoded at offsets 0 to 22.
                    byte[] temp = new byte[(int)general.MAX_NUM_DATI_EVENTI];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // The address is computed the same way as in `LeggiEventi_30`: the base plus
                    // `quale` times the record length.
                    e = read_d_d(temp, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xff, 0, PortaSeriale, 0);

                    a2 = read_d_d(valoreOnOut, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                    a3 = read_d_d(valoreOffOut, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (e == 0 && a2 == 0 && a3 == 0)
                    {
                        for (indOut = 0; indOut < 16; indOut++)
                            _ram.OutAddrOn[indOut] = valoreOnOut[indOut];

                        for (indOut = 0; indOut < 8; indOut++)
                            _ram.OutAddrOff[indOut] = valoreOffOut[indOut];


                        // The assignments mirror the bulk loop with the record base at zero.
                        _ram.evento4[quale].numtel_on.num = (ushort)(((temp[0] << 0) & 0x00ff) + ((temp[1] << 8) & 0xff00));
                        _ram.evento4[quale].numtel_off.num = (ushort)(((temp[2] << 0) & 0x00ff) + ((temp[3] << 8) & 0xff00));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(((temp[4] << 0) & 0x00ff) + ((temp[5] << 8) & 0xff00));
                        _ram.evento4[quale].ev_data.data = temp[6];
                        _ram.evento4[quale].mess_tipo = temp[7];
                        _ram.evento4[quale].mess_a = temp[8];
                        _ram.evento4[quale].mess_b = temp[9];
                        _ram.evento4[quale].uscita_on = temp[10];
                        _ram.evento4[quale].uscita_off = temp[11];
                        _ram.evento4[quale].event_code_att = temp[12];
                        _ram.evento4[quale].event_code_rip = temp[13];
                        _ram.evento4[quale].output_added_on = (ushort)(((temp[14] << 0) & 0x00ff) + ((temp[15] << 8) & 0xff00));
                        _ram.evento4[quale].output_added_off = temp[16];
                        _ram.evento4[quale].scelta_sia = temp[17];
                        _ram.evento4[quale].ev_sms.index = temp[18];
                        // Tail bytes 19 to 22 are the only difference from the single-record path
                        // of `LeggiEventi_40`.
                        _ram.evento4[quale].uscita_on_dimmer = temp[19];
                        _ram.evento4[quale].uscita_off_dimmer = temp[20];
                        _ram.evento4[quale].macro_type = temp[21];
                        _ram.evento4[quale].macro_param = temp[22];

                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0191}", 1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }

                return true;
            }
            catch
            {
                // Uses the same exception code as `LeggiEventi_40`, so the message alone does not
                // show which reader failed.
                MessaggioErrore("{0x0192}", 1, 0);
                pb1.Visible = false;
                return false;
            }
        }
        #endregion

        #region inizializzazione veloce
        /// <summary>
        /// Chooses a reader by firmware family and passes `_ram`, `quale` and the progress bar
        /// through unchanged, returning that reader's result.
        /// </summary>
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e;

            // Only the first three characters are compared, so "5.1" matches a "5.1" release
            // whatever follows. `Substring(0, 3)` throws if the string has fewer than three
            // characters.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                // Releases 1.0, 2.0 and 2.1 share one reader; 4.0, 5.0 and 5.1 share
                // `LeggiEventi_40`.
                case "1.0":
                case "2.0":
                case "2.1":
                    e = LeggiEventi_10_20(ref _ram, quale, ref pb1);
                    break;

                case "3.0":
                    e = LeggiEventi_30(ref _ram, quale, ref pb1);
                    break;

                case "4.0":
                case "5.0":
                case "5.1":
                    e = LeggiEventi_40(ref _ram, quale, ref pb1);
                    break;

                case "6.0":
                    e = LeggiEventi_60(ref _ram, quale, ref pb1);
                    break;

                // Any other prefix, including one this switch does not list, is read with the 6.0
                // layout.
                default:
                    e = LeggiEventi_60(ref _ram, quale, ref pb1);
                    break;
            }
            return e;
        }
        #endregion

        #region inizializzazione veloce
        /// <summary>
        /// Reverse of decoding the twelve-field layout: it encodes `_ram.eventi` into bytes and
        /// writes either the whole table or one record. It returns true only when `write_d_d`
        /// returns zero.
        /// </summary>
        public bool ScriviEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int indOut = 0;

            // With a port value of 255, nothing is encoded or written and no message is shown.
            if (PortaSeriale == 255) return false;

            // As with reading, 0xffff selects the whole table; other values are used as the event
            // index and address offset.
            if (quale == 0xffff)
            {
                // A new array starts at zero, so any byte of a record slot beyond offset 11 is
                // written as zero.
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Each event fills offsets 0 to 11 of its slot, the same positions the
                // twelve-field decoding reads.
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // Sixteen-bit values are split low byte first. For example, 0x1234 gives 0x34
                    // at offset 0 and 0x12 at offset 1, matching how the readers rebuild them.
                    temp[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)((_ram.eventi[i].numtelOn_classCode & 0x00ff) >> 0);
                    temp[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[i].numtelOn_classCode & 0xff00) >> 8);
                    temp[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)((_ram.eventi[i].numtelOff_loggable & 0x00ff) >> 0);
                    temp[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[i].numtelOff_loggable & 0xff00) >> 8);
                    temp[i * general.MAX_NUM_DATI_EVENTI + 4] = _ram.eventi[i].mess_att_rip_auto;
                    temp[i * general.MAX_NUM_DATI_EVENTI + 5] = _ram.eventi[i].messaggio_tipo;
                    temp[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.eventi[i].messaggio_a;
                    temp[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.eventi[i].messaggio_b;
                    temp[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.eventi[i].uscita_on;
                    temp[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.eventi[i].uscita_off;

                    temp[i * general.MAX_NUM_DATI_EVENTI + 10] = _ram.eventi[i].event_code_att;
                    temp[i * general.MAX_NUM_DATI_EVENTI + 11] = _ram.eventi[i].event_code_rip;
                }

                // The bar has two steps: one when encoding is done and one after the write, even
                // if the write failed.
                pb1.Value = 1;
                // The whole table is written in one transfer at `eep_eventi`; unlike the readers,
                // this method does not send the output address tables.
                e = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Unlike the readers, the write status `e` is passed to the message call, and
                    // its last argument is 1 instead of 0.
                    MessaggioErrore("{0x0193}", e, 1);
                    return false;
                }
            }
            else // devo scrivere solo un evento
            {
                // Single-record write; only this slot at `eep_eventi` plus `quale` record lengths
                // is sent.
                byte[] temp = new byte[(int)general.MAX_NUM_DATI_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Same encoding as the bulk loop for one event, placed at the start of the buffer.
                temp[0] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0x00ff) >> 0);
                temp[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xff00) >> 8);
                temp[2] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0x00ff) >> 0);
                temp[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xff00) >> 8);
                temp[4] = _ram.eventi[quale].mess_att_rip_auto;
                temp[5] = _ram.eventi[quale].messaggio_tipo;
                temp[6] = _ram.eventi[quale].messaggio_a;
                temp[7] = _ram.eventi[quale].messaggio_b;
                temp[8] = _ram.eventi[quale].uscita_on;
                temp[9] = _ram.eventi[quale].uscita_off;

                temp[10] = _ram.eventi[quale].event_code_att;
                temp[11] = _ram.eventi[quale].event_code_rip;

                pb1.Value = 1;
                // The length and the slot size are both one record, so neighbouring events in
                // device memory are not rewritten.
                e = write_d_d(temp, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // A single-event write failure uses its own code, 0x0194, and the bulk write
                    // uses 0x0193.
                    MessaggioErrore("{0x0194}", e, 1);
                    return false;
                }
            }
        }
        #endregion



        #endregion
    }
}
