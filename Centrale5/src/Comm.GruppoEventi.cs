/*
 * Moves groups of event records between the in-memory image `_ram` and the board's event area at
 * `mappaRam.eep_eventi` over the serial port, picking the byte layout from the first three
 * characters of the firmware version. `LeggiGruppoEventi` and `ScriviGruppoEventi` choose a
 * per-firmware reader or writer. Each of those asks `DeterminaLUBound` for the group's record
 * range, from LI inclusive to UI exclusive. Readers fetch the whole event area in one `read_d_d`
 * call and decode only the group's records. Writers pack only the group's records and write them
 * at the group's own offset. Each reader and writer returns false at once when no serial port is
 * set, and reports a failed transfer through `MessaggioErrore`.
 */
namespace Centrale5
{
    internal partial class Comm
    {
        /// <summary>
        /// Turns a group number (`dettaglio`) into the first record index and the exclusive end
        /// index used by every group reader and writer, choosing the bounds table by firmware
        /// version.
        /// </summary>
        void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // `Firmware` must be non-null and at least three characters long, otherwise
            // `Substring` throws before any table is chosen.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;

                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;

                case "4.0":
                case "5.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;

                // 5.1 has its own bounds table, even though `LeggiGruppoEventi` and
                // `ScriviGruppoEventi` treat 5.1 records with the 4.0 layout.
                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Any version string not listed above, including later ones, uses the 6.0 bounds
                // table.
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }


        // Legge dalla centrale.
        public bool LeggiGruppoEventi10_20(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Decodes records LI to UI-1 into `_ram.eventi` using the 12-byte layout of firmware
            // 1.0 to 2.1; records outside the group keep their previous values. Returns true on
            // success, false if no port is set or the read fails.
            short LI = 0;
            short UI = 0;
            byte Errore = 255;
            // Sized for the full event area, so the absolute record index n is also the record's
            // position in this buffer, unlike the writers, which pack from index 0.
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

            // With no serial port, the method returns before touching the progress bar or `_ram`.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            DeterminaLUBound(Gruppo, ref LI, ref UI);

            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar starts at 1 and gains one step per decoded record, so after UI - LI records
            // it reaches UI - LI + 1, the maximum. Example: LI = 8, UI = 16 gives Maximum 9 and
            // values 1 to 9.
            pb1.Maximum = UI - LI + 1;
            pb1.Value = 1;

            // One call fetches `MAX_NUM_STRUCT_EVENTI` bytes from the start of the event area; a
            // return of 0 means success, and any other value is passed to `MessaggioErrore` as the
            // error code.
            Errore = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);

            if (Errore == 0)
            {
                // Nell'if leggo gli eventi a gruppi, non importa il dettaglio.
                for (int n = LI; n < UI; n++)
                {
                    // Two-byte fields are little endian, low byte first. Example: bytes 0x34 and
                    // 0x12 give 0x34 + (0x12 << 8) = 0x1234.
                    _ram.eventi[n].numtelOn_classCode = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                    _ram.eventi[n].numtelOff_loggable = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                    _ram.eventi[n].mess_att_rip_auto = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4];
                    _ram.eventi[n].messaggio_tipo = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5];
                    _ram.eventi[n].messaggio_a = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6];
                    _ram.eventi[n].messaggio_b = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7];
                    _ram.eventi[n].uscita_on = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8];
                    _ram.eventi[n].uscita_off = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9];
                    _ram.eventi[n].event_code_att = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10];
                    _ram.eventi[n].event_code_rip = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11];
                    pb1.Value++;
                }
            }
            else
            {
                // `_ram` is unchanged on this path, because decoding only happens after a
                // successful read.
                MessaggioErrore("{0x0180}", Errore, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        // Legge dalla centrale.
        public bool LeggiGruppoEventi30(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Firmware 3.0 reader. Besides the event area, it reads the 16-byte `OutAddrOn` and
            // 8-byte `OutAddrOff` tables, and copies nothing into `_ram` unless all three reads
            // return 0. Each record uses offsets 0 to 15, and three option bits are moved out of
            // the record bytes into `pattern_sirena`.
            short LI = 0;
            short UI = 0;
            byte Errore = 255;
            byte Errore2 = 255;
            byte Errore3 = 255;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] BufferAddr = new byte[16];
            byte[] BufferAddr2 = new byte[8];
            byte PatSir = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            DeterminaLUBound(Gruppo, ref LI, ref UI);


            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = UI - LI + 1;
            pb1.Value = 1;

            Errore = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
            // The three reads always run in sequence, whatever the earlier results; the combined
            // check below decides whether anything is copied.
            Errore2 = read_d_d(ref BufferAddr, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
            Errore3 = read_d_d(ref BufferAddr2, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);

            if (Errore == 0 && Errore2 == 0 && Errore3 == 0)
            {
                // The address tables are not per group, so every group read refreshes them in
                // full.
                for (int n1 = 0; n1 < 16; n1++)
                {
                    _ram.OutAddrOn[n1] = BufferAddr[n1];
                }

                for (int n2 = 0; n2 < 8; n2++)
                {
                    _ram.OutAddrOff[n2] = BufferAddr2[n2];
                }

                // Nell'if leggo gli eventi a gruppi, non importa il dettaglio.
                for (int n = LI; n < UI; n++)
                {
                    // `PatSir` gathers three flags: bit 0 from bit 2 of record byte 1, bit 1 from
                    // bit 3 of byte 1, and bit 2 from bit 4 of byte 4. Example: byte 1 = 0x0C and
                    // byte 4 = 0x10 give `PatSir` = 0x07.
                    PatSir = 0;
                    //Setto il bit della valutazione dello stato del guasto linea
                    PatSir = myLib.general.SetBit(PatSir, 0, myLib.general.IsBitSet(buffer[n * general.MAX_NUM_DATI_EVENTI + 1],2));
                    PatSir = myLib.general.SetBit(PatSir, 1, myLib.general.IsBitSet(buffer[n * general.MAX_NUM_DATI_EVENTI + 1],3));

                    //Setto il bit dei Tamper Aux
                    PatSir = myLib.general.SetBit(PatSir, 2, myLib.general.IsBitSet(buffer[n * general.MAX_NUM_DATI_EVENTI + 4],4));

                    //resetta i bit delle prime opzioni
                    buffer[n * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(buffer[n * general.MAX_NUM_DATI_EVENTI + 1],2, false);
                    buffer[n * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(buffer[n * general.MAX_NUM_DATI_EVENTI + 1],3, false);
                    buffer[n * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(buffer[n * general.MAX_NUM_DATI_EVENTI + 4],4, false);

                    // The three bits were cleared just above, so `numtelOn_classCode` and
                    // `mess_att_rip_auto` hold the record bytes without them. Continuing the
                    // example, byte 1 = 0x0C becomes 0x00, so the high byte of
                    // `numtelOn_classCode` is 0.
                    _ram.eventi[n].numtelOn_classCode = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                    _ram.eventi[n].numtelOff_loggable = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                    _ram.eventi[n].mess_att_rip_auto = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4];
                    _ram.eventi[n].messaggio_tipo = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5];
                    _ram.eventi[n].messaggio_a = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6];
                    _ram.eventi[n].messaggio_b = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7];
                    _ram.eventi[n].uscita_on = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8];
                    _ram.eventi[n].uscita_off = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9];
                    _ram.eventi[n].event_code_att = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10];
                    _ram.eventi[n].event_code_rip = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11];
                    // `output_added_on` is a 16-bit little-endian value at offsets 12 and 13;
                    // `output_added_off` and `scelta_sia` are single bytes at 14 and 15.
                    _ram.eventi[n].output_added_on = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 12] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 13] << 8));
                    _ram.eventi[n].output_added_off = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 14];
                    _ram.eventi[n].scelta_sia = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 15];

                    // `ScriviGruppoEventi30` puts these three bits back into bytes 1 and 4 when
                    // writing, so the round trip restores the original record bytes.
                    _ram.eventi[n].pattern_sirena = PatSir;

                    pb1.Value++;
                }
            }
            else
            {
                MessaggioErrore("{0x0181}", Errore, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        // Legge dalla centrale.
        public bool LeggiGruppoEventi40(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reader for firmware 4.0 and later. It makes the same three reads with the same
            // all-or-nothing copy as the 3.0 reader, but fills `_ram.evento4` using the 23-byte
            // layout (offsets 0 to 22) with no bit extraction.
            short LI = 0;
            short UI = 0;
            byte Errore = 255;
            byte Errore2 = 255;
            byte Errore3 = 255;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] BufferAddr = new byte[19];
            byte[] BufferAddr2 = new byte[8];
            byte PatSir = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            DeterminaLUBound(Gruppo, ref LI, ref UI);

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = UI - LI + 1;
            pb1.Value = 1;

            Errore = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
            Errore2 = read_d_d(ref BufferAddr, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
            Errore3 = read_d_d(ref BufferAddr2, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);

            if (Errore == 0 && Errore2 == 0 && Errore3 == 0)
            {
                for (int j = 0; j < 16; j++)
                {
                    _ram.OutAddrOn[j] = BufferAddr[j];
                }

                for (int p = 0; p < 8; p++)
                {
                    _ram.OutAddrOff[p] = BufferAddr2[p];
                }

                // Nell'if leggo gli eventi a gruppi, non importa il dettaglio.
                for (int n = LI; n < UI; n++)
                {
                    // The record opens with three 16-bit little-endian words: `numtel_on`,
                    // `numtel_off` and the option word `opzioni` at offsets 4 and 5, which is kept
                    // whole rather than split into separate bits.
                    _ram.evento4[n].numtel_on.num = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                    _ram.evento4[n].numtel_off.num = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                    _ram.evento4[n].ev_opt.opzioni = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                    _ram.evento4[n].ev_data.data = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6];
                    _ram.evento4[n].mess_tipo = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7];
                    _ram.evento4[n].mess_a = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8];
                    _ram.evento4[n].mess_b = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9];
                    _ram.evento4[n].uscita_on = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10];
                    _ram.evento4[n].uscita_off = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11];
                    _ram.evento4[n].event_code_att = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 12];
                    _ram.evento4[n].event_code_rip = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 13];
                    // `output_added_on` at offsets 14 and 15 is little endian; offsets 16 to 22
                    // are single bytes, ending with the two macro fields.
                    _ram.evento4[n].output_added_on = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 14] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 15] << 8));
                    _ram.evento4[n].output_added_off = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 16];
                    _ram.evento4[n].scelta_sia = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 17];
                    _ram.evento4[n].ev_sms.index = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 18];
                    _ram.evento4[n].uscita_on_dimmer = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 19];
                    _ram.evento4[n].uscita_off_dimmer = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 20];
                    _ram.evento4[n].macro_type = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 21];
                    _ram.evento4[n].macro_param = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 22];
                    pb1.Value++;
                }
            }
            else
            {
                // On any failure, the bar is hidden and `_ram`, including the address tables,
                // keeps its previous contents.
                MessaggioErrore("{0x0182}", Errore, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Legge l'evento indicato dalla RAM della scheda.
        /// </summary>
        public bool LeggiGruppoEventi(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // `ret` is assigned on every switch path, including default, so it is always set by
            // the return.
            bool ret; //Variabile di ritorno

            // Versions 1.0 to 2.1 use the 12-byte reader, 3.0 the 16-byte reader, and 4.0, 5.0,
            // 5.1, 6.0 and any other version the 4.0 reader.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = LeggiGruppoEventi10_20(ref _ram, Gruppo, ref pb1);
                    break;
                case "3.0":
                    ret = LeggiGruppoEventi30(ref _ram, Gruppo, ref pb1);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    ret = LeggiGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    break;
                case "6.0":
                    ret = LeggiGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    // From 6.0 onward the LIM data is read as well, but only for groups below
                    // MAX_NUM_TIPI_EVENTO. In that case the result reflects both the main read
                    // and the LIM read.
                    if (Gruppo < general.MAX_NUM_TIPI_EVENTO) 
                    {
                        // `LeggiEventLim` sits to the left of `&&`, so it runs even when the main
                        // read failed; `ret` stays true only if both reads succeed.
                        ret = LeggiEventLim(ref _ram, Gruppo, ref pb1) && ret;
                    }
                    break;
                // Unlisted versions behave like 6.0, including the LIM read for groups below
                // `MAX_NUM_TIPI_EVENTO`.
                default:
                    ret = LeggiGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    if (Gruppo < general.MAX_NUM_TIPI_EVENTO) 
                    {
                        ret = LeggiEventLim(ref _ram, Gruppo, ref pb1) && ret;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Scrive alla scheda il gruppo di eventi indicato.
        /// </summary>
        public bool ScriviGruppoEventi10_20(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Packs only the group's records from `_ram.eventi` into the start of `buffer`, then
            // writes them in one call at the group's own offset, in the 12-byte layout of firmware
            // 1.0 to 2.1. The bar shows three states: 0 while packing, 1 before the write, 2
            // after.
            byte Errore = 255;
            short LowerBound = 0;
            short UpBound = 0;
            int Lunghezza = 0;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // The packing loop below runs UpBound - LowerBound times, so a group with equal bounds
            // packs no records.
            DeterminaLUBound(Gruppo, ref LowerBound, ref UpBound);

            // n counts from the start of the group: record LowerBound + n goes to buffer offset n
            // * `MAX_NUM_DATI_EVENTI`. Example: LowerBound = 4 and UpBound = 8 pack records 4 to 7
            // into the first four strides of the buffer.
            for (int n = 0; n < (UpBound - LowerBound); n++)
            {
                // Each 16-bit field is split little endian: 0x1234 becomes 0x34, then 0x12.
                buffer[n * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.eventi[n + LowerBound].numtelOn_classCode & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)((_ram.eventi[n + LowerBound].numtelOn_classCode & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(_ram.eventi[n + LowerBound].numtelOff_loggable & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)((_ram.eventi[n + LowerBound].numtelOff_loggable & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4] = _ram.eventi[n + LowerBound].mess_att_rip_auto;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5] = _ram.eventi[n + LowerBound].messaggio_tipo;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.eventi[n + LowerBound].messaggio_a;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.eventi[n + LowerBound].messaggio_b;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.eventi[n + LowerBound].uscita_on;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.eventi[n + LowerBound].uscita_off;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10] = _ram.eventi[n + LowerBound].event_code_att;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11] = _ram.eventi[n + LowerBound].event_code_rip;
            }

            pb1.Value = 1;
            // The length is the group's record count times the stride, and the target is
            // `eep_eventi` plus LowerBound strides, the same position the readers decode from.
            // Continuing the example, four strides go to `eep_eventi + 4 * MAX_NUM_DATI_EVENTI`.
            Errore = write_d_d(buffer, (UpBound - LowerBound) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (LowerBound * general.MAX_NUM_DATI_EVENTI), (UpBound - LowerBound) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            // The bar is hidden before the result is checked, so it disappears on both success and
            // failure.
            pb1.Visible = false;

            if (Errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0183}", Errore, 1);
                return false;
            }
        }

        /// <summary>
        /// Firmware 3.0 writer. It packs the group's records in the 16-byte layout, rebuilds the
        /// bits that `LeggiGruppoEventi30` moved into `pattern_sirena`, and writes the event range
        /// plus the full `OutAddrOn` and `OutAddrOff` tables. Returns true only when all three
        /// writes return 0.
        /// </summary>
        public bool ScriviGruppoEventi30(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte Errore = 255;
            byte Errore2 = 255;
            byte Errore3 = 255;
            short LowerBound = 0;
            short UpBound = 0;
            int Lunghezza = 0;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] BufferAdd1 = new byte[16];
            byte[] BufferAdd2 = new byte[8];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            DeterminaLUBound(Gruppo, ref LowerBound, ref UpBound);

            for (int n = 0; n < (UpBound - LowerBound); n++)
            {
                buffer[n * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.eventi[n + LowerBound].numtelOn_classCode & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)((_ram.eventi[n + LowerBound].numtelOn_classCode & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(_ram.eventi[n + LowerBound].numtelOff_loggable & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)((_ram.eventi[n + LowerBound].numtelOff_loggable & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4] = _ram.eventi[n + LowerBound].mess_att_rip_auto;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5] = _ram.eventi[n + LowerBound].messaggio_tipo;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.eventi[n + LowerBound].messaggio_a;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.eventi[n + LowerBound].messaggio_b;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.eventi[n + LowerBound].uscita_on;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.eventi[n + LowerBound].uscita_off;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10] = _ram.eventi[n + LowerBound].event_code_att;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11] = _ram.eventi[n + LowerBound].event_code_rip;
                // The 3.0 write packs 16 bytes per record. pattern_sirena is added back into
                // bits 2 and 3 of byte 1 and bit 4 of byte 4 below.
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 12] = (byte)(_ram.eventi[n + LowerBound].output_added_on & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 13] = (byte)((_ram.eventi[n + LowerBound].output_added_on & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 14] = _ram.eventi[n + LowerBound].output_added_off;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 15] = _ram.eventi[n + LowerBound].scelta_sia;
                // `SetBit` overrides whatever these bits held from `numtelOn_classCode` and
                // `mess_att_rip_auto`, so `pattern_sirena` alone decides them. Example:
                // `pattern_sirena` = 0x05 sets bit 2 of byte 1, clears bit 3 of byte 1, and sets
                // bit 4 of byte 4.
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] = myLib.general.SetBit(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1], 2, myLib.general.IsBitSet((byte)_ram.eventi[n + LowerBound].pattern_sirena, 0));
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] = myLib.general.SetBit(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1], 3, myLib.general.IsBitSet((byte)_ram.eventi[n + LowerBound].pattern_sirena, 1));
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4] = myLib.general.SetBit(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4], 4, myLib.general.IsBitSet((byte)_ram.eventi[n + LowerBound].pattern_sirena, 2));
            }

            // The address tables are copied whole, so every group write also rewrites all 16 and 8
            // table bytes from `_ram`.
            for (int j = 0; j < 16; j++)
            {
                BufferAdd1[j] = _ram.OutAddrOn[j];
            }

            for (int p = 0; p < 8; p++)
            {
                BufferAdd2[p] = _ram.OutAddrOff[p];
            }

            //*********************** Scrivo i buffer sulla scheda.

            pb1.Value = 1;
            // The three writes run in order, each regardless of the previous result, so the tables
            // are written even if the event write fails.
            Errore = write_d_d(buffer, (UpBound - LowerBound) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (LowerBound * general.MAX_NUM_DATI_EVENTI), (UpBound - LowerBound) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
            Errore2 = write_d_d(BufferAdd1, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
            Errore3 = write_d_d(BufferAdd2, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            pb1.Visible = false;

            if (Errore == 0 && Errore2 == 0 && Errore3 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0184}", Errore, 1);
                return false;
            }
        }

        /// <summary>
        /// Writer for firmware 4.0 and later. It follows the same sequence as the 3.0 writer, but
        /// takes records from `_ram.evento4` in the 23-byte layout, with `opzioni` written whole
        /// and no bit merging. It mirrors `LeggiGruppoEventi40` offset by offset, so any layout
        /// change must be made in both.
        /// </summary>
        public bool ScriviGruppoEventi40(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte Errore = 255;
            byte Errore2 = 255;
            byte Errore3 = 255;
            short LowerBound = 0;
            short UpBound = 0;
            int Lunghezza = 0;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] BufferAdd1 = new byte[16];
            byte[] BufferAdd2 = new byte[8];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            DeterminaLUBound(Gruppo, ref LowerBound, ref UpBound);

            for (int n = 0; n < (UpBound - LowerBound); n++)
            {
                // `numtel_on`, `numtel_off`, `opzioni` and `output_added_on` are split little
                // endian into offsets 0–1, 2–3, 4–5 and 14–15.
                buffer[n * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[n + LowerBound].numtel_on.num & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)((_ram.evento4[n + LowerBound].numtel_on.num & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(_ram.evento4[n + LowerBound].numtel_off.num & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)((_ram.evento4[n + LowerBound].numtel_off.num & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4] = (byte)(_ram.evento4[n + LowerBound].ev_opt.opzioni & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5] = (byte)((_ram.evento4[n + LowerBound].ev_opt.opzioni & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.evento4[n + LowerBound].ev_data.data;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.evento4[n + LowerBound].mess_tipo;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.evento4[n + LowerBound].mess_a;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.evento4[n + LowerBound].mess_b;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10] = _ram.evento4[n + LowerBound].uscita_on;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11] = _ram.evento4[n + LowerBound].uscita_off;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 12] = _ram.evento4[n + LowerBound].event_code_att;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 13] = _ram.evento4[n + LowerBound].event_code_rip;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 14] = (byte)(_ram.evento4[n + LowerBound].output_added_on & 0xFF);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 15] = (byte)((_ram.evento4[n + LowerBound].output_added_on & 0xFF00) >> 8);
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 16] = _ram.evento4[n + LowerBound].output_added_off;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 17] = _ram.evento4[n + LowerBound].scelta_sia;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 18] = _ram.evento4[n + LowerBound].ev_sms.index;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 19] = _ram.evento4[n + LowerBound].uscita_on_dimmer;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 20] = _ram.evento4[n + LowerBound].uscita_off_dimmer;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 21] = _ram.evento4[n + LowerBound].macro_type;
                buffer[(n * general.MAX_NUM_DATI_EVENTI) + 22] = _ram.evento4[n + LowerBound].macro_param;
            }

            for (int j = 0; j < 16; j++)
            {
                BufferAdd1[j] = _ram.OutAddrOn[j];
            }

            for (int p = 0; p < 8; p++)
            {
                BufferAdd2[p] = _ram.OutAddrOff[p];
            }

            //*********************** Scrivo i buffer sulla scheda.

            pb1.Value = 1;
            // Uses the same packing and target address as the other writers: buffer index 0 holds
            // record LowerBound, written at `eep_eventi` plus LowerBound strides.
            Errore = write_d_d(buffer, (UpBound - LowerBound) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (LowerBound * general.MAX_NUM_DATI_EVENTI), (UpBound - LowerBound) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
            Errore2 = write_d_d(BufferAdd1, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
            Errore3 = write_d_d(BufferAdd2, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            pb1.Visible = false;

            if (Errore == 0 && Errore2 == 0 && Errore3 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0185}", Errore, 1);
                return false;
            }
        }

        /// <summary>
        /// Scrive alla scheda il gruppo di eventi indicato
        /// e, se è un evento LIM, il gruppo di eventi LIM indicato.
        /// </summary>
        public bool ScriviGruppoEventi(ref general.Tag_RAM_Globale _ram, short Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // `ret` is assigned on every path, so the return below always has a value.
            bool ret; //Variabile di ritorno

            // Uses the same version grouping as `LeggiGruppoEventi`, so a group read and written
            // back under one firmware keeps one layout.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = ScriviGruppoEventi10_20(ref _ram, Gruppo, ref pb1);
                    break;
                case "3.0":
                    ret = ScriviGruppoEventi30(ref _ram, Gruppo, ref pb1);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    ret = ScriviGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    break;
                case "6.0":
                    ret = ScriviGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    // From 6.0 onward the LIM data for the group is written too, and its result
                    // is combined with ret.
                    if (Gruppo < general.MAX_NUM_TIPI_EVENTO) 
                    {
                        // `ScriviEventLim` is evaluated first, so it runs even if the main write
                        // failed; note that `_ram` is passed to it without `ref`, unlike
                        // `LeggiEventLim`.
                        ret = ScriviEventLim(_ram, Gruppo, ref pb1) && ret;
                    }
                    break;
                // Unlisted versions get the 6.0 behaviour, including the LIM write for groups
                // below `MAX_NUM_TIPI_EVENTO`.
                default:
                    ret = ScriviGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    if (Gruppo < general.MAX_NUM_TIPI_EVENTO) 
                    {
                        ret = ScriviEventLim(_ram, Gruppo, ref pb1) && ret;
                    }
                    break;
            }
            return ret;
        }

        //*************************************** Legge un solo evento ******

        public bool LeggiEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reads events in the 1.0 to 2.1 layout. `quale` = 0xFFFF loads all `MAX_NUM_EVENTI`
            // records from one full-area read; any other value loads only record `quale` with a
            // read of one stride.
            byte Errore = 255;

            int punti = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            //---------- La prima condizione serve per leggere tutto l'evento ---------------

            if (quale == 0xFFFF)
            {

                // In the full read, the bar runs from 0 to `MAX_NUM_EVENTI`, one step per record.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_EVENTI;
                pb1.Value = 0;

                Errore = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
                if (Errore == 0)
                {
                    // Unlike the group readers, this decodes every record from 0 to
                    // `MAX_NUM_EVENTI` - 1, using the same offsets.
                    for (int n = 0; n < general.MAX_NUM_EVENTI; n++)
                    {
                        _ram.eventi[n].numtelOn_classCode = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                        _ram.eventi[n].numtelOff_loggable = (ushort)(buffer[(n * general.MAX_NUM_DATI_EVENTI) + 2] + (buffer[(n * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                        _ram.eventi[n].mess_att_rip_auto = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 4];
                        _ram.eventi[n].messaggio_tipo = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 5];
                        _ram.eventi[n].messaggio_a = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 6];
                        _ram.eventi[n].messaggio_b = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 7];
                        _ram.eventi[n].uscita_on = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 8];
                        _ram.eventi[n].uscita_off = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 9];
                        _ram.eventi[n].event_code_att = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 10];
                        _ram.eventi[n].event_code_rip = buffer[(n * general.MAX_NUM_DATI_EVENTI) + 11];
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0186}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            //---------- Questo serve per leggere solo un evento ---------------
            else
            {
                // In the single read, the buffer holds just one record, so fields come straight
                // from offsets 0 to 11.
                byte[] buffer = new byte[general.MAX_NUM_DATI_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The source address is `eep_eventi` plus `quale` strides. Example: `quale` = 5
                // reads `MAX_NUM_DATI_EVENTI` bytes starting five strides in. `quale` must be a
                // valid index into `_ram.eventi`.
                Errore = read_d_d(ref buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (Errore == 0)
                {
                    _ram.eventi[quale].numtelOn_classCode = (ushort)(buffer[0] + (buffer[1] << 8));
                    _ram.eventi[quale].numtelOff_loggable = (ushort)(buffer[2] + (buffer[3] << 8));
                    _ram.eventi[quale].mess_att_rip_auto = buffer[4];
                    _ram.eventi[quale].messaggio_tipo = buffer[5];
                    _ram.eventi[quale].messaggio_a = buffer[6];
                    _ram.eventi[quale].messaggio_b = buffer[7];
                    _ram.eventi[quale].uscita_on = buffer[8];
                    _ram.eventi[quale].uscita_off = buffer[9];
                    _ram.eventi[quale].event_code_att = buffer[10];
                    _ram.eventi[quale].event_code_rip = buffer[11];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0187}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Both branches reach this line only after a successful read; failures have already
            // returned false.
            return true;
        }
    }
}
