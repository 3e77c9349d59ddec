/*
 * Moves the event configuration table between panel memory and the in-memory image _ram, choosing
 * a decoder from the first three characters of _Firmware. The table is a run of fixed-size records
 * of general.MAX_NUM_DATI_EVENTI bytes starting at mappaRam.eep_eventi. Each method handles either
 * the whole block (quale == 0xffff) or the single record at eep_eventi + quale *
 * MAX_NUM_DATI_EVENTI. LeggiEventi sends 1.0–3.0 to decoders that fill _ram.eventi, and later
 * versions to decoders that fill _ram.evento4; from 3.0 on, the two output-address tables are also
 * read into OutAddrOn and OutAddrOff. Every 16-bit field is stored low byte first, and a reader
 * writes nothing into _ram unless all its reads returned 0.
 */
using System;
using System.Windows.Forms;


namespace Centrale7
{
    public partial class MemoryCopy
    {
        #region funzioni

        /// <summary>
        /// Fills LBound and UBound for the given dettaglio by passing both refs to a
        /// version-specific routine chosen from the first three characters of _Firmware. The values
        /// that come back depend only on that routine. _Firmware must be non-null and at least
        /// three characters long, otherwise Substring throws before any routine runs.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
                 // in base al firmware determino il range di bit da modificare
                 switch (_Firmware.Substring(0,3))
                 {
                     // 1.0, 2.0 and 2.1 share one bit layout, so all three fall through to the
                     // same routine.
                     case "1.0":
                     case "2.0":
                     case "2.1":
                         DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                         break;
                     // 3.0 has a routine of its own.
                     case "3.0":
                         DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                         break;
                     // 4.0 has a routine of its own.
                     case "4.0":
                         DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                         break;
                     // This switch groups 5.0 with 5.1, while LeggiEventi sends 5.0 to the 4.0
                     // event decoder.
                     case "5.0":
                     case "5.1":
                         DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                         break;
                     // 6.0 and the default call the same routine, so this explicit case only names
                     // the version.
                     case "6.0":
                         DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                         break;
                     // Any unrecognised prefix, including later versions, gets the 6.0 bit ranges
                     // until it is given its own case.
                     default:
                        DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                        break;
                 }
        }
        //---------------------------------------------------------------
        // eventi
        //---------------------------------------------------------------
        public bool LeggiEventi_10_20(ref general.Tag_RAM_Globale _ram,int quale)
        {
            // Reads events in the 1.0–2.1 layout into _ram.eventi. quale == 0xffff loads every
            // record from one block read, and any other value loads only record quale. Returns
            // false as soon as read_d_d reports a non-zero code, leaving _ram as it was. err
            // starts at 0xFF so it never counts as success before a read has run.
            byte err = 0xFF;
            int x = 0;
            #region variabili

            byte[] b;
            #endregion

            // tutti
            if (quale == 0xffff)
            {
                // The loop below reads up to offset (MAX_NUM_EVENTI - 1) * MAX_NUM_DATI_EVENTI +
                // 11. MAX_NUM_STRUCT_EVENTI must therefore be larger than that offset, or the loop
                // throws IndexOutOfRangeException.
                b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                // A single read of the whole block starting at eep_eventi; 0 is the only return
                // value treated as success.
                err = read_d_d(b, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                if (err == 0)
                {
                    // Record x starts at byte x * MAX_NUM_DATI_EVENTI of the buffer. If
                    // MAX_NUM_DATI_EVENTI were 19, record 3 would start at byte 57 and its offset
                    // 10 would be byte 67.
                    for (x = 0; x < general.MAX_NUM_EVENTI; x++)
                    {
                        // Offsets 0 and 1 form a little-endian 16-bit value, so bytes 0x34 and
                        // 0x12 give 0x1234. The shift is done in int and the outer cast brings the
                        // sum back to 16 bits; two bytes can never exceed 0xFFFF, so nothing is
                        // lost.
                        _ram.eventi[x].numtelOn_classCode = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI  ])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI  ) + 1] << 8));
                        // Offsets 2 and 3 are decoded the same way; the +2 inside each index moves
                        // both bytes of the pair.
                        _ram.eventi[x].numtelOff_loggable      = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI +2])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI +2) + 1] << 8));
                        // Offsets 4 to 9 are single bytes copied as they are.
                        _ram.eventi[x].mess_att_rip_auto = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 4];
                        _ram.eventi[x].messaggio_tipo = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 5];
                        _ram.eventi[x].messaggio_a    = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 6];
                        _ram.eventi[x].messaggio_b    = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 7];
                        _ram.eventi[x].uscita_on   = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 8];
                        _ram.eventi[x].uscita_off  = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 9];

                        // Offsets 10 and 11 close the 1.0–2.1 record; any record bytes past offset
                        // 11 are ignored by this layout.
                        _ram.eventi[x].event_code_att = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 10];
                        _ram.eventi[x].event_code_rip = b[ (x * general.MAX_NUM_DATI_EVENTI ) + 11];                   
                    }
                }
                else
                    return false;
            }
            else // uno solo
            {
                // Single-record path: the buffer holds exactly one record, so the offsets below
                // are relative to its start.
                b = new byte[general.MAX_NUM_DATI_EVENTI];

                // quale is used unchecked as the record index. It sets both the read address
                // eep_eventi + quale * MAX_NUM_DATI_EVENTI and the _ram.eventi slot, so it must
                // lie within the event array.
                err = read_d_d(b, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xFF);

                if (err == 0)
                {

                    // Same decoding as the loop above, with the record base fixed at 0.
                    _ram.eventi[quale].numtelOn_classCode = (UInt16)((UInt16)(b[0])
                                                                + (UInt16)((UInt16)b[1] << 8));
                    _ram.eventi[quale].numtelOff_loggable = (UInt16)((UInt16)(b[2])
                                                                + (UInt16)((UInt16)b[3] << 8));
                    _ram.eventi[quale].mess_att_rip_auto = b[4];
                    _ram.eventi[quale].messaggio_tipo = b[5];
                    _ram.eventi[quale].messaggio_a = b[6];
                    _ram.eventi[quale].messaggio_b = b[7];
                    _ram.eventi[quale].uscita_on = b[8];
                    _ram.eventi[quale].uscita_off = b[9];

                    _ram.eventi[quale].event_code_att = b[10];
                    _ram.eventi[quale].event_code_rip = b[11];                   
                }
                else
                    return false;
            }

            // Reached only when the read on the chosen path returned 0.
            return true;
        }

        /// <summary>
        /// Reads events in the 3.0 layout into _ram.eventi. It adds output_added_on,
        /// output_added_off and scelta_sia, plus a pattern_sirena value built from three flag bits.
        /// It also reloads the OutAddrOn and OutAddrOff tables on both paths. All three reads must
        /// return 0 before anything is copied into _ram; otherwise the method returns false with
        /// _ram unchanged.
        /// </summary>
        public bool LeggiEventi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err_ev = 0xFF;
            byte err_o_on = 0xFF;
            byte err_o_off = 0xFF;
            #region variabili
            int x;

            byte[] b;
            // Fixed buffers for the two output-address tables, 16 and 8 bytes, matching the
            // lengths passed to read_d_d and the copy loops below.
            byte[] o_on = new byte[16];
            byte[] o_off = new byte[8];
            byte app = 0;
            #endregion

            // tutti
            if (quale == 0xffff)
            {
                b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];


                // All three reads are issued before any result is checked, so a failing event read
                // still lets the table reads run. Only the combined check below decides whether
                // _ram is touched.
                err_ev = read_d_d(b, (ushort)mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                // The output-address tables are read from their own addresses, eep_out_add_on and
                // eep_out_add_off, not from the event block.
                err_o_on = read_d_d(o_on, (ushort)16, mappaRam.eep_out_add_on, 16, 0xFF);
                err_o_off = read_d_d(o_off, (ushort)8, mappaRam.eep_out_add_off, 8, 0xFF);


                // The three codes are checked together, so the caller gets false without knowing
                // which read failed.
                if (err_ev == 0 && err_o_on == 0 && err_o_off == 0)
                {

                    // The tables are copied byte for byte into the global image; OutAddrOn must
                    // hold at least 16 entries and OutAddrOff at least 8.
                    for (x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = o_on[x];

                    for (x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = o_off[x];

                    // Each record is processed in place in b: flags are extracted, the source bits
                    // are cleared, then the fields are decoded.
                    for (x = 0; x < general.MAX_NUM_EVENTI; x++)
                    {
                        // app is reset for every record so flags from the previous record cannot
                        // leak into pattern_sirena.
                        app = 0x00;
                           
                        // pattern_sirena is packed from bits spread over the record: bit 2 of byte
                        // 1 becomes bit 0, bit 3 of byte 1 becomes bit 1, and bit 4 of byte 4
                        // becomes bit 2. For example, byte 1 = 0x0C and byte 4 = 0x10 give app =
                        // 0x07.
                        app = myLib.general.SetBit(app, 0, myLib.general.IsBitSet(b[(x * general.MAX_NUM_DATI_EVENTI) + 1], 2));
                        app = myLib.general.SetBit(app, 1, myLib.general.IsBitSet(b[(x * general.MAX_NUM_DATI_EVENTI) + 1], 3));
                        // All three flags must be copied into app before the clearing below,
                        // because the clearing overwrites the same bytes of b and reversing the
                        // order would always give 0.
                        app = myLib.general.SetBit(app, 2, myLib.general.IsBitSet(b[(x * general.MAX_NUM_DATI_EVENTI) + 4], 4));

                        // pulisco i vecchi dai loro bit
                        b[(x * general.MAX_NUM_DATI_EVENTI) + 1] = myLib.general.SetBit(b[(x * general.MAX_NUM_DATI_EVENTI) + 1], 2, false);
                        b[(x * general.MAX_NUM_DATI_EVENTI) + 1] = myLib.general.SetBit(b[(x * general.MAX_NUM_DATI_EVENTI) + 1], 3, false);
                        b[(x * general.MAX_NUM_DATI_EVENTI) + 4] = myLib.general.SetBit(b[(x * general.MAX_NUM_DATI_EVENTI) + 4], 4, false);

                        // Bits 2 and 3 of byte 1 were cleared above, so the high byte of
                        // numtelOn_classCode no longer carries the siren flags. Byte 0 = 0x05 and
                        // byte 1 = 0x0D give 0x0105 rather than 0x0D05.
                        _ram.eventi[x].numtelOn_classCode = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                        _ram.eventi[x].numtelOff_loggable = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI + 2])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI + 2) + 1] << 8));
                        // Byte 4 reaches mess_att_rip_auto with bit 4 already cleared, so a stored
                        // 0x13 arrives as 0x03.
                        _ram.eventi[x].mess_att_rip_auto = b[(x * general.MAX_NUM_DATI_EVENTI) + 4];
                        _ram.eventi[x].messaggio_tipo = b[(x * general.MAX_NUM_DATI_EVENTI) + 5];
                        _ram.eventi[x].messaggio_a = b[(x * general.MAX_NUM_DATI_EVENTI) + 6];
                        _ram.eventi[x].messaggio_b = b[(x * general.MAX_NUM_DATI_EVENTI) + 7];
                        _ram.eventi[x].uscita_on = b[(x * general.MAX_NUM_DATI_EVENTI) + 8];
                        _ram.eventi[x].uscita_off = b[(x * general.MAX_NUM_DATI_EVENTI) + 9];

                        _ram.eventi[x].event_code_att = b[(x * general.MAX_NUM_DATI_EVENTI) + 10];
                        _ram.eventi[x].event_code_rip = b[(x * general.MAX_NUM_DATI_EVENTI) + 11];

                        // Offsets 12 and 13 form another little-endian 16-bit value, and offsets
                        // 14 and 15 are single bytes. The 3.0 record therefore uses 16 bytes, and
                        // MAX_NUM_DATI_EVENTI must be at least 16 here.
                        _ram.eventi[x].output_added_on = (UInt16)((UInt16)(b[(x * general.MAX_NUM_DATI_EVENTI) + 12])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 13] << 8));
                        _ram.eventi[x].output_added_off = b[(x * general.MAX_NUM_DATI_EVENTI) + 14];

                        _ram.eventi[x].scelta_sia = b[(x * general.MAX_NUM_DATI_EVENTI) + 15];

                        // app, assembled before the clearing, is stored last; only its low three
                        // bits can ever be set.
                        _ram.eventi[x].pattern_sirena = app;
                    }
                }
                else
                    return false;
            }
            else // uno solo
            {
                // Single-record path with the same layout and the same flag handling, on a record
                // that starts at offset 0.
                b = new byte[general.MAX_NUM_DATI_EVENTI];

                err_ev = read_d_d(b, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xFF);

                // The tables are re-read even when only one event is requested, so a failure on
                // either table makes the single-event read fail too.
                err_o_on = read_d_d(o_on, (ushort)16, mappaRam.eep_out_add_on, 16, 0xFF);
                err_o_off = read_d_d(o_off, (ushort)8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err_ev == 0 && err_o_on == 0 && err_o_off == 0)
                {
                    for (x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = o_on[x];

                    for (x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = o_off[x];

                    // Same extraction as in the loop: app must be filled before b[1] and b[4] are
                    // cleared below.
                    app = 0x00;
                    app = myLib.general.SetBit(app, 0, myLib.general.IsBitSet(b[1], 2));
                    app = myLib.general.SetBit(app, 1, myLib.general.IsBitSet(b[1], 3));
                    app = myLib.general.SetBit(app, 2, myLib.general.IsBitSet(b[4], 4));

                    // pulisco i vecchi dai loro bit
                    b[1] = myLib.general.SetBit(b[1], 2, false);
                    b[1] = myLib.general.SetBit(b[1], 3, false);
                    b[4] = myLib.general.SetBit(b[4], 4, false);


                    // Decoded after the clearing, so the flags do not appear in numtelOn_classCode
                    // or mess_att_rip_auto.
                    _ram.eventi[quale].numtelOn_classCode = (UInt16)((UInt16)(b[0])
                                                                    + (UInt16)((UInt16)b[1] << 8));
                    _ram.eventi[quale].numtelOff_loggable = (UInt16)((UInt16)(b[2])
                                                                + (UInt16)((UInt16)b[3] << 8));
                    _ram.eventi[quale].mess_att_rip_auto = b[4];
                    _ram.eventi[quale].messaggio_tipo = b[5];
                    _ram.eventi[quale].messaggio_a = b[6];
                    _ram.eventi[quale].messaggio_b = b[7];
                    _ram.eventi[quale].uscita_on = b[8];
                    _ram.eventi[quale].uscita_off = b[9];

                    _ram.eventi[quale].event_code_att = b[10];
                    _ram.eventi[quale].event_code_rip = b[11];

                    _ram.eventi[quale].output_added_on = (UInt16)((UInt16)(b[12])
                                                                        + (UInt16)((UInt16)b[13] << 8));
                    _ram.eventi[quale].output_added_off = b[14];

                    _ram.eventi[quale].scelta_sia = b[15];
                    _ram.eventi[quale].pattern_sirena = app;
                }
                else
                    return false;
            }

            // Returns true only after all three reads succeeded.
            return true;
        }

        /// <summary>
        /// Reads events in the layout used for firmware 4.0 and 5.0 into _ram.evento4, with 19
        /// bytes per record. Three 16-bit values (numtel_on.num, numtel_off.num, ev_opt.opzioni)
        /// come first, then single bytes, another 16-bit pair and a closing byte. Unlike the 3.0
        /// decoder, no bits are moved between fields. The read, check and copy pattern matches
        /// LeggiEventi_30, including the reload of both output-address tables.
        /// </summary>
        public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err_ev = 0xFF;
            byte err_o_on = 0xFF;
            byte err_o_off = 0xFF;
            #region variabili
            int x;

            byte[] b;
            byte[] o_on = new byte[16];
            byte[] o_off = new byte[8];
            byte app = 0;
            #endregion

            // tutti
            if (quale == 0xffff)
            {
                // The last offset read per record is 18, so MAX_NUM_DATI_EVENTI must be at least
                // 19 for this layout, and MAX_NUM_STRUCT_EVENTI at least MAX_NUM_EVENTI times
                // that.
                b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];


                err_ev = read_d_d(b, (ushort)mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                err_o_on = read_d_d(o_on, (ushort)16, mappaRam.eep_out_add_on, 16, 0xFF);
                err_o_off = read_d_d(o_off, (ushort)8, mappaRam.eep_out_add_off, 8, 0xFF);


                // Nothing is written to _ram unless every one of the three reads returned 0.
                if (err_ev == 0 && err_o_on == 0 && err_o_off == 0)
                {

                    for (x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = o_on[x];

                    for (x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = o_off[x];

                    for (x = 0; x < general.MAX_NUM_EVENTI; x++)
                    {
                     
                        // Each 16-bit target is a nested member and is assembled low byte first,
                        // so bytes 0x02 and 0x01 give 0x0102.
                        _ram.evento4[x].numtel_on.num = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                        _ram.evento4[x].numtel_off.num = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI + 2])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI + 2) + 1] << 8));
                        // The second index here is written as base + 5 rather than (base + 4) + 1;
                        // both forms address the same consecutive pair.
                        _ram.evento4[x].ev_opt.opzioni = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI + 4])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                        // From offset 6 the record is mostly one byte per field. The 4.0 offsets
                        // are the 3.0 ones shifted by two because of the options word at 4–5, so
                        // uscita_on moves from 8 to 10 and scelta_sia from 15 to 17.
                        _ram.evento4[x].ev_data.data = b[(x * general.MAX_NUM_DATI_EVENTI) + 6];

                        _ram.evento4[x].mess_tipo = b[(x * general.MAX_NUM_DATI_EVENTI) + 7];
                        _ram.evento4[x].mess_a = b[(x * general.MAX_NUM_DATI_EVENTI) + 8];
                        _ram.evento4[x].mess_b = b[(x * general.MAX_NUM_DATI_EVENTI) + 9];

                        _ram.evento4[x].uscita_on = b[(x * general.MAX_NUM_DATI_EVENTI) + 10];
                        _ram.evento4[x].uscita_off = b[(x * general.MAX_NUM_DATI_EVENTI) + 11];

                        _ram.evento4[x].event_code_att = b[(x * general.MAX_NUM_DATI_EVENTI) + 12];
                        _ram.evento4[x].event_code_rip = b[(x * general.MAX_NUM_DATI_EVENTI) + 13];

                        // Offsets 14 and 15 form the only 16-bit value after the options word.
                        _ram.evento4[x].output_added_on = (UInt16)((UInt16)(b[(x * general.MAX_NUM_DATI_EVENTI) + 14])
                                                                    + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 15] << 8));
                        _ram.evento4[x].output_added_off = b[(x * general.MAX_NUM_DATI_EVENTI) + 16];

                        _ram.evento4[x].scelta_sia = b[(x * general.MAX_NUM_DATI_EVENTI) + 17];
                        // Offset 18 is the last byte this layout uses.
                        _ram.evento4[x].ev_sms.index = b[(x * general.MAX_NUM_DATI_EVENTI) + 18];
                    }
                }
                else
                    return false;
            }
            else // uno solo
            {
                // Single-record path: one record at eep_eventi + quale * MAX_NUM_DATI_EVENTI plus
                // both output-address tables, all of which must read successfully.
                b = new byte[general.MAX_NUM_DATI_EVENTI];

                err_ev = read_d_d(b, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xFF);

                err_o_on = read_d_d(o_on, (ushort)16, mappaRam.eep_out_add_on, 16, 0xFF);
                err_o_off = read_d_d(o_off, (ushort)8, mappaRam.eep_out_add_off, 8, 0xFF);
               
                if (err_ev == 0 && err_o_on == 0 && err_o_off == 0)
                {
                    for (x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = o_on[x];

                    for (x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = o_off[x];

                    // Same offsets as the loop, with the base fixed at 0.
                    _ram.evento4[quale].numtel_on.num = (UInt16)((UInt16)(b[0])
                                                                    + (UInt16)((UInt16)b[1] << 8));
                    _ram.evento4[quale].numtel_off.num = (UInt16)((UInt16)(b[2])
                                                                    + (UInt16)((UInt16)b[3] << 8));
                    _ram.evento4[quale].ev_opt.opzioni = (UInt16)((UInt16)(b[4])
                                                                    + (UInt16)((UInt16)b[5] << 8));

                    _ram.evento4[quale].ev_data.data = b[6];

                    _ram.evento4[quale].mess_tipo = b[7];
                    _ram.evento4[quale].mess_a = b[8];
                    _ram.evento4[quale].mess_b = b[9];

                    _ram.evento4[quale].uscita_on = b[10];
                    _ram.evento4[quale].uscita_off = b[11];

                    _ram.evento4[quale].event_code_att = b[12];
                    _ram.evento4[quale].event_code_rip = b[13];

                    _ram.evento4[quale].output_added_on = (UInt16)((UInt16)(b[14])
                                                                      + (UInt16)((UInt16)b[15] << 8));
                    _ram.evento4[quale].output_added_off = b[16];

                    _ram.evento4[quale].scelta_sia = b[17];
                    _ram.evento4[quale].ev_sms.index = b[18];
                }
                else
                    return false;
            }

            // Returns true only when all three reads on the chosen path returned 0.
            return true;
        }

        /// <summary>
        /// Reads events for 5.1 and later, with the same record format as LeggiEventi_40. On the
        /// whole-table path it leaves some event slots untouched. Entries in a computed index
        /// window, the two V_MONITOR entries, and every entry from SCOMPARSA_V_MONITOR + 17 upward
        /// keep whatever _ram.evento4 already held. The single-record path applies no such filter
        /// and decodes whichever index quale names.
        /// </summary>
        public bool LeggiEventi_51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err_ev = 0xFF;
            byte err_o_on = 0xFF;
            byte err_o_off = 0xFF;
            #region variabili
            int x;

            byte[] b;
            byte[] o_on = new byte[16];
            byte[] o_off = new byte[8];
            byte app = 0;

            // Bounds of the windows skipped on the whole-table path; these are event indexes, not
            // byte offsets.
            Int16 appZ = 0;
            Int16 appZ1 = 0;

            Int16 appP = 0;
            Int16 appP1 = 0;
            Int16 appPskip1 = 0;
            
            #endregion

            // tutti
            if (quale == 0xffff)
            {
                // Same block read and three-way success check as LeggiEventi_40.
                b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];


                err_ev = read_d_d(b, (ushort)mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                err_o_on = read_d_d(o_on, (ushort)16, mappaRam.eep_out_add_on, 16, 0xFF);
                err_o_off = read_d_d(o_off, (ushort)8, mappaRam.eep_out_add_off, 8, 0xFF);


                if (err_ev == 0 && err_o_on == 0 && err_o_off == 0)
                {

                    for (x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = o_on[x];

                    for (x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = o_off[x];

                    // appZ is the sum of the sizes of every event group that precedes it, plus 3.
                    // Convert.ToInt16 throws OverflowException if the total exceeds 32767 instead
                    // of wrapping.
                    appZ = System.Convert.ToInt16(general.MAX_NUM_ZONE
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
                                          + 3); // EV_ALLARME_CENTRALE
                    // appZ1 is the same sum plus 15, so the first skipped window covers indexes
                    // appZ to appZ + 14, which is 15 entries.
                    appZ1 = System.Convert.ToInt16(general.MAX_NUM_ZONE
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
                                          + 3 + 15); // EV_ALLARME_CENTRALE_BATTERIA_ESCLUSA_BASSA
                    // appP repeats appZ1's sum exactly, so the second window starts where the
                    // first one ends.
                    appP = System.Convert.ToInt16(general.MAX_NUM_ZONE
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
                                          + 3 + 15);
                    // appP1 adds 4 more, so the second window covers appZ + 15 to appZ + 18.
                    // Together the two windows skip 19 consecutive indexes: with appZ = A, entries
                    // A to A + 18 keep their previous values.
                    appP1 = System.Convert.ToInt16(general.MAX_NUM_ZONE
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
                                          + 3 + 15 + 4); // EV_ALLARME_CENTRALE_PERDITA_BATTERIA
                    // Upper limit of the decoded range: every index from SCOMPARSA_V_MONITOR + 17
                    // up to MAX_NUM_EVENTI - 1 is skipped.
                    appPskip1 = System.Convert.ToInt16(general.SCOMPARSA_V_MONITOR + 17);
                    // The loop still walks every event so that x matches the record position in b,
                    // including records that end up skipped.
                    for (x = 0; x < general.MAX_NUM_EVENTI; x++)
                    {
                        // An entry is decoded only if it lies outside both windows, is neither
                        // SABOTAGGIO_V_MONITOR nor SCOMPARSA_V_MONITOR, and is below appPskip1;
                        // failing any one condition skips it. The bytes of skipped records are
                        // read from memory but then discarded.
                        if ( // mi salvo i valori letti ma salto gli indirizzi di alcuni eventi che conterranno l'indirizzo delle uscite su bus
                             //se il numero che sta dentro l'evento è > di 
                             //MAX_NUM_EVENTI_ALLARME_PRIORITARI = 203
                             //MAX_STD_EVENTI = 162
                             //indirizzi:
                             //press aux part 360, press aux per 365
                             //alm ing attivato 368, ing rientrato 369
                             //alm inc att 384, rip 385
                             //disins con allarme 392, forz inserimento 393
                             //setcool on 382, off 383
                             //massivi ins disins rip 480,481,482
                             //guasto v monitor 506, 
                             (x < appZ || x >= appZ1 )
                            && (x < appP || x >= appP1)
                            && x != general.SABOTAGGIO_V_MONITOR 
                            && x != general.SCOMPARSA_V_MONITOR
                            && x < appPskip1
                            )
                        {
                            // Decoding an accepted entry is identical to LeggiEventi_40: 16-bit
                            // pairs at 0–1, 2–3, 4–5 and 14–15, and single bytes elsewhere up to
                            // offset 18.
                            _ram.evento4[x].numtel_on.num = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI])
                                                                        + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                            _ram.evento4[x].numtel_off.num = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI + 2])
                                                                        + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI + 2) + 1] << 8));
                            _ram.evento4[x].ev_opt.opzioni = (UInt16)((UInt16)(b[x * general.MAX_NUM_DATI_EVENTI + 4])
                                                                        + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                            _ram.evento4[x].ev_data.data = b[(x * general.MAX_NUM_DATI_EVENTI) + 6];

                            _ram.evento4[x].mess_tipo = b[(x * general.MAX_NUM_DATI_EVENTI) + 7];
                            _ram.evento4[x].mess_a = b[(x * general.MAX_NUM_DATI_EVENTI) + 8];
                            _ram.evento4[x].mess_b = b[(x * general.MAX_NUM_DATI_EVENTI) + 9];

                            _ram.evento4[x].uscita_on = b[(x * general.MAX_NUM_DATI_EVENTI) + 10];
                            _ram.evento4[x].uscita_off = b[(x * general.MAX_NUM_DATI_EVENTI) + 11];

                            _ram.evento4[x].event_code_att = b[(x * general.MAX_NUM_DATI_EVENTI) + 12];
                            _ram.evento4[x].event_code_rip = b[(x * general.MAX_NUM_DATI_EVENTI) + 13];

                            _ram.evento4[x].output_added_on = (UInt16)((UInt16)(b[(x * general.MAX_NUM_DATI_EVENTI) + 14])
                                                                        + (UInt16)((UInt16)b[(x * general.MAX_NUM_DATI_EVENTI) + 15] << 8));
                            _ram.evento4[x].output_added_off = b[(x * general.MAX_NUM_DATI_EVENTI) + 16];

                            _ram.evento4[x].scelta_sia = b[(x * general.MAX_NUM_DATI_EVENTI) + 17];
                            _ram.evento4[x].ev_sms.index = b[(x * general.MAX_NUM_DATI_EVENTI) + 18];
                        }
                    }
                }
                else
                    return false;
            }
            else // uno solo
            {
                // Single-record path with no index filter, so quale can address any record in the
                // block, including those the loop above skips.
                b = new byte[general.MAX_NUM_DATI_EVENTI];

                err_ev = read_d_d(b, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xFF);

                err_o_on = read_d_d(o_on, (ushort)16, mappaRam.eep_out_add_on, 16, 0xFF);
                err_o_off = read_d_d(o_off, (ushort)8, mappaRam.eep_out_add_off, 8, 0xFF);

                // As on the other path, nothing is copied unless the event read and both table
                // reads returned 0.
                if (err_ev == 0 && err_o_on == 0 && err_o_off == 0)
                {
                    for (x = 0; x < 16; x++)
                        _ram.OutAddrOn[x] = o_on[x];

                    for (x = 0; x < 8; x++)
                        _ram.OutAddrOff[x] = o_off[x];

                    // Offsets as in the loop, relative to the start of the one-record buffer.
                    _ram.evento4[quale].numtel_on.num = (UInt16)((UInt16)(b[0])
                                                                    + (UInt16)((UInt16)b[1] << 8));
                    _ram.evento4[quale].numtel_off.num = (UInt16)((UInt16)(b[2])
                                                                    + (UInt16)((UInt16)b[3] << 8));
                    _ram.evento4[quale].ev_opt.opzioni = (UInt16)((UInt16)(b[4])
                                                                    + (UInt16)((UInt16)b[5] << 8));

                    _ram.evento4[quale].ev_data.data = b[6];

                    _ram.evento4[quale].mess_tipo = b[7];
                    _ram.evento4[quale].mess_a = b[8];
                    _ram.evento4[quale].mess_b = b[9];

                    _ram.evento4[quale].uscita_on = b[10];
                    _ram.evento4[quale].uscita_off = b[11];

                    _ram.evento4[quale].event_code_att = b[12];
                    _ram.evento4[quale].event_code_rip = b[13];

                    _ram.evento4[quale].output_added_on = (UInt16)((UInt16)(b[14])
                                                                      + (UInt16)((UInt16)b[15] << 8));
                    _ram.evento4[quale].output_added_off = b[16];

                    _ram.evento4[quale].scelta_sia = b[17];
                    _ram.evento4[quale].ev_sms.index = b[18];
                }
                else
                    return false;
            }

            // Returns true only after all reads on the chosen path succeeded.
            return true;
        }
        /// <summary>
        /// Entry point for reading events. It chooses the decoder from the first three characters
        /// of _Firmware and returns that decoder's result unchanged. As in DeterminaLUBound,
        /// _Firmware must be at least three characters long or Substring throws.
        /// </summary>
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // err receives the decoder's return value, where true means the read succeeded.
            bool err;
            switch (_Firmware.Substring(0, 3))
            {
                // 1.0 to 2.1 share the first layout and fill _ram.eventi.
                case "1.0":
                case "2.0":
                case "2.1":
                    err = LeggiEventi_10_20(ref _ram,quale);
                    break;
                // 3.0 also fills _ram.eventi, with the siren flag extraction.
                case "3.0":
                    err = LeggiEventi_30(ref _ram,quale);
                    break;
                case "4.0":
                    err = LeggiEventi_40(ref _ram,quale);
                    break;
                // 5.0 uses the 4.0 decoder, not the 5.1 one, so its whole-table read fills every
                // evento4 slot without the index filter.
                case "5.0":
                    err = LeggiEventi_40(ref _ram,quale);
                    break;
                // 5.1 is the first version routed to the filtered whole-table read.
                case "5.1":
                    err = LeggiEventi_51(ref _ram, quale);
                    break;
                // Any other prefix, including later versions, uses the 5.1 decoder.
                default:
                    err = LeggiEventi_51(ref _ram,quale);
                    break;
            }

            // A false from any decoder means at least one read failed and _ram was not updated by
            // it.
            return err;
        }

        /// <summary>
        /// Packs _ram.eventi into the 1.0–2.1 record layout and writes it back: the whole block
        /// when quale == 0xffff, or a single record otherwise. It is the inverse of
        /// LeggiEventi_10_20, putting each field at the offset it is read from, with 16-bit values
        /// split low byte first. Returns true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviEventi_10_20(ref general.Tag_RAM_Globale _ram,int quale)
        {
            byte err = 0xFF;
            int x;
            #region variabili

            byte[] b;
            #endregion

            // tutti
            if (quale == 0xffff)
            {
                // The buffer starts zeroed, so bytes past the last record and record bytes after
                // offset 11 are written to memory as 0 instead of keeping their previous contents.
                b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                // Same record stride as the reader: record x occupies bytes from x *
                // MAX_NUM_DATI_EVENTI onward.
                for (x = 0; x < general.MAX_NUM_EVENTI; x++)
                {

                    // Low byte goes at offset 0 and high byte at offset 1, so numtelOn_classCode =
                    // 0x1234 gives 0x34 then 0x12.
                    b[x * general.MAX_NUM_DATI_EVENTI        ] = (byte)(_ram.eventi[x].numtelOn_classCode & 0xFF);
                    // The 0xFF00 mask followed by >> 8 yields the high byte, so the cast to byte
                    // loses nothing.
                    b[x * general.MAX_NUM_DATI_EVENTI     + 1] = (byte)((_ram.eventi[x].numtelOn_classCode & 0xFF00)     >> 8);
                    b[x * general.MAX_NUM_DATI_EVENTI     + 2] = (byte)(_ram.eventi[x].numtelOff_loggable & 0xFF);
                    b[x * general.MAX_NUM_DATI_EVENTI     + 3] = (byte)((_ram.eventi[x].numtelOff_loggable & 0xFF00)     >> 8);
                    // Offsets 4 to 11 are single-byte fields copied unchanged.
                    b[x * general.MAX_NUM_DATI_EVENTI     + 4] = _ram.eventi[x].mess_att_rip_auto;
                    b[x * general.MAX_NUM_DATI_EVENTI     + 5] = _ram.eventi[x].messaggio_tipo;
                    b[x * general.MAX_NUM_DATI_EVENTI     + 6] = _ram.eventi[x].messaggio_a;
                    b[x * general.MAX_NUM_DATI_EVENTI     + 7] = _ram.eventi[x].messaggio_b;
                    b[x * general.MAX_NUM_DATI_EVENTI     + 8] = _ram.eventi[x].uscita_on;
                    b[x * general.MAX_NUM_DATI_EVENTI     + 9] = _ram.eventi[x].uscita_off;

                    b[x * general.MAX_NUM_DATI_EVENTI + 10] = _ram.eventi[x].event_code_att;
                    b[x * general.MAX_NUM_DATI_EVENTI + 11] = _ram.eventi[x].event_code_rip;
                }



                // One write covers the whole block starting at eep_eventi; only a 0 result counts
                // as success.
                err = write_d_d(b, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                if (err == 0)
                    return true;
                else
                    return false;
            }
            else // uno solo
            {
                // Single-record path: the buffer holds one record, written at the same address the
                // reader uses for that index.
                b = new byte[general.MAX_NUM_DATI_EVENTI];

                // Same split as in the loop; record bytes after offset 11 are written as 0.
                b[0] = (byte)(_ram.eventi[quale].numtelOn_classCode & 0xFF);
                b[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xFF00) >> 8);
                b[2] = (byte)(_ram.eventi[quale].numtelOff_loggable & 0xFF);
                b[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xFF00) >> 8);
                b[4] = _ram.eventi[quale].mess_att_rip_auto;
                b[5] = _ram.eventi[quale].messaggio_tipo;
                b[6] = _ram.eventi[quale].messaggio_a;
                b[7] = _ram.eventi[quale].messaggio_b;
                b[8] = _ram.eventi[quale].uscita_on;
                b[9] = _ram.eventi[quale].uscita_off;

                b[10] = _ram.eventi[quale].event_code_att;
                b[11] = _ram.eventi[quale].event_code_rip;



                // quale is used unchecked both to address the record and to index _ram.eventi, so
                // it must lie within the event array.
                err = write_d_d(b, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (int)general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 0xFF);

                // A non-zero write result becomes false; nothing is retried.
                if (err == 0)
                    return true;
                else
                    return false;
            }


        }
        #endregion
    }
}
