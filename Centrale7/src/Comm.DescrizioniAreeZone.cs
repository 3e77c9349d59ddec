/*
 * Moves panel configuration between the serial link and the shared image _ram: programmable
 * equations, timers, counters, and the texts for areas, zones and codes. Each method returns false
 * when PortaSeriale is 255, shows pb1, moves one block with read_d_d or write_d_d, then packs or
 * decodes fixed-size records and returns true, or reports a nonzero status through MessaggioErrore
 * and returns false. Timers and counters sit at fixed addresses. Description blocks are found by
 * first reading a two-byte pointer, whose result is also kept in mappaRam. A quale of 0xffff moves
 * every record, and any other value moves one.
 */
using System;
using System.Text;
using System.Windows.Forms;
using static Centrale7.general;


namespace Centrale7
{
    partial class Comm
    {
        #region Programmabili
        /// <summary>
        /// Fills _ram.eventoprogr[].evprog from the panel, either every equation when quale is
        /// 0xffff or only equation quale. Each stored equation is a 48-byte record that
        /// eeprom_to_equazione expands and byteToStrSlink turns into text. Returns false when
        /// PortaSeriale is 255 or when read_d_d gives a nonzero status. In the failure case the
        /// status goes to MessaggioErrore, the bar is hidden and _ram is left untouched. pb1 is the
        /// caller's bar and is driven directly.
        /// </summary>
        public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;
            byte[] b = null;
            string s;
            // tempstring receives the expanded equation text, and all 500 of its bytes are handed
            // to byteToStrSlink.
            byte[] tempstring;

            // 0xffff is the "all" selector: every equation is read in one transfer. Any other
            // value is taken as a single index with no range check, and an out-of-range index
            // fails on _ram.eventoprogr.
            if (quale == 0xffff)
            {
                e = 0xff;
                b = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                // One bar step per equation. The decode loop adds exactly MAX_NUM_PROGRAMMABILE
                // steps, so the bar ends full.
                pb1.Maximum = (int)general.MAX_NUM_PROGRAMMABILE;
                pb1.Value = 0;
                pb1.Visible = true;
                // The port check comes after the progress bar is shown, so on this early return
                // the bar stays visible.
                if (PortaSeriale == 255)
                    return false;

                // This is one bulk read of the whole equation area from eep_equation_prg, with 48
                // bytes per equation. A nonzero e is a communication error code, which is passed
                // on to MessaggioErrore.
                e = read_d_d(b, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xff, 0, PortaSeriale, 0);
                s = "";
                tempstring = new byte[500];
                byte[] temp = new byte[48];
                // A zero status means success. Only then are the equation slots in _ram
                // overwritten, from 0 to MAX_NUM_PROGRAMMABILE - 1.
                if (e == 0)
                {
                    // Equation i takes bytes i*48 to i*48+47 of the bulk buffer. For example, i =
                    // 2 copies b[96..143]. This assumes MAX_NUM_PROGRAMMABILE * 48 is no larger
                    // than MAX_NUM_EVENTI_PROGRAMMABILI.
                    for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                    {
                        // The buffers are allocated again on every pass, so no bytes from a longer
                        // previous equation carry over into the next decode.
                        tempstring = new byte[500];
                        temp = new byte[48];
                        // A byte counter is enough here, since it only walks the 48 bytes of one
                        // record.
                        for (byte j = 0; j < 48; j++)
                            temp[j] = b[j + i * 48];
                        // The 48 stored bytes are expanded into a 500-byte text buffer.
                        // byteToStrSlink then turns that buffer into the string kept in RAM.
                        eeprom_to_equazione(temp, tempstring);
                        // s receives the decoded text through ref and is stored as equation i.
                        byteToStrSlink(tempstring, tempstring.Length, ref s);
                        _ram.eventoprogr[i].evprog = s;
                        pb1.Value += 1;
                    }
                }
                else
                {
                    // Each failure site passes its own code string, so the message shows which
                    // transfer failed. e carries the status returned by read_d_d.
                    MessaggioErrore("{0x0300}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                e = 0xff;
                b = new byte[48];
                // Two bar steps: one once the port check has passed, and one after a successful
                // read.
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Visible = true;
                if (PortaSeriale == 255)
                    return false;
                // This step marks the port check as passed, before the read starts.
                pb1.Value += 1;

                // Only the 48 bytes of equation quale are read, starting at eep_equation_prg +
                // quale*48. For quale 3 the start is 144 bytes past the base.
                e = read_d_d(b,
                                     48,
                                     mappaRam.eep_equation_prg + (quale) * 48,
                                     48,
                                     0xff,
                                     0,
                                     PortaSeriale,
                                     0);
                s = "";
                tempstring = new byte[500];
                if (e == 0)
                {
                    // The second step comes before decoding, so the bar is already full while
                    // eeprom_to_equazione runs.
                    pb1.Value += 1;
                    // Here b is exactly one 48-byte record, so it goes to eeprom_to_equazione
                    // without the copy the bulk path needs.
                    eeprom_to_equazione(b, tempstring);
                    byteToStrSlink(tempstring, tempstring.Length, ref s);
                    _ram.eventoprogr[quale].evprog = s;
                }
                else
                {
                    MessaggioErrore("{0x0301}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Reached only when the chosen path's read returned 0 and its records were stored.
            return true;
        }

        /// <summary>
        /// This packs every timer into a 19-byte record and writes them all in one transfer. The
        /// packing order is the panel's layout and must match LeggiTemporizzatori exactly.
        /// </summary>
        public bool ScriviTemporizzatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            // The port check comes before pb1 is touched, so this early return leaves the bar as
            // it was. LeggiEventiProgrammabili differs on this point.
            if (PortaSeriale == 255)
                return false;
            // The buffer is sized by MAX_NUM_STRUCT_TEMPORIZZATORI, so it must hold at least
            // MAX_NUM_TEMPORIZZATORI * 19 bytes, or the packing loop runs past its end.
            byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
            pb1.Visible = true;
            pb1.Minimum = 0;
            // Only two bar steps here: the packing is done, and the write is done.
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Record i starts at byte i*19. For timer 3 that is byte 57, and its last byte,
            // on_su_conteggio, is byte 75.
            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
            {
                // Each 16-bit field is stored little-endian, low byte first. tempo 0x0102 becomes
                // 0x02, 0x01. Byte 18 holds on_su_conteggio as a single byte.
                temp[i * 19] = (byte)(_ram.temporizzatori[i].tempo & 0xff);
                // Masking with 0xff00 and shifting right by 8 keeps the high byte. For 0x1234 that
                // gives 0x12.
                temp[1 + i * 19] = (byte)((_ram.temporizzatori[i].tempo & 0xff00) >> 8);
                // The start events come first, at bytes 2 to 9. The reset events follow at bytes
                // 10 to 17. Counters use the reverse order, so the two layouts must not be
                // swapped.
                temp[2 + i * 19] = (byte)(_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff);
                temp[3 + i * 19] = (byte)((_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                temp[4 + i * 19] = (byte)(_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff);
                temp[5 + i * 19] = (byte)((_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                temp[6 + i * 19] = (byte)(_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff);
                temp[7 + i * 19] = (byte)((_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                temp[8 + i * 19] = (byte)(_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff);
                temp[9 + i * 19] = (byte)((_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                // Reset event k sits at bytes 10+2k and 11+2k of its record. Reset event 2 of
                // timer 1 lands at bytes 19+14 = 33 and 34.
                temp[10 + i * 19] = (byte)(_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff);
                temp[11 + i * 19] = (byte)((_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                temp[12 + i * 19] = (byte)(_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff);
                temp[13 + i * 19] = (byte)((_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                temp[14 + i * 19] = (byte)(_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff);
                temp[15 + i * 19] = (byte)((_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                temp[16 + i * 19] = (byte)(_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff);
                temp[17 + i * 19] = (byte)((_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                temp[18 + i * 19] = _ram.temporizzatori[i].opzioni.on_su_conteggio;
            }
            // Bytes of temp past the packed records stay zero from allocation and are sent along
            // with the rest.
            pb1.Value = 1;
            // Nothing is written unless the whole buffer is ready, so a failed write leaves the
            // panel memory unchanged only to the extent the transport guarantees.
            // MessaggioErrore's third argument is 1 on writes and 0 on reads.
            e = write_d_d(temp,
                                  mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI,
                                  mappaRam.eep_temporizzatori,
                                  mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI,
                                  255,
                                  0,
                                  PortaSeriale,
                                  0);
            // The bar is hidden before e is tested, so it disappears on both success and failure.
            pb1.Value = 2;
            pb1.Visible = false;
            // MessaggioErrore runs after the bar is already hidden, so any message appears without
            // the bar on screen.
            if (e == 0)
            {
                return true;
            }
            else
                MessaggioErrore("{0x0302}", e, 1);
            return false;
        }
        #endregion
        #region Contatori

        /// <summary>
        /// Counters are packed into 21-byte records. There are 10 counters, a number hard-coded
        /// here and in LeggiContatori rather than taken from a constant, so
        /// MAX_NUM_STRUCT_CONTATORI must hold at least 210 bytes.
        /// </summary>
        public bool ScriviContatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            // As with timers, the port check comes before pb1 is changed.
            if (PortaSeriale == 255)
                return false;
            byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Counter i starts at byte i*21. Counter 4 takes bytes 84 to 104.
            for (byte i = 0; i < 10; i++)
            {
                // Bytes 0 to 3 hold num_impulsi and tempo_autoreset. The reset events come before
                // the start events, at bytes 4 to 11 and 12 to 19. Byte 20 holds opzioni.free.
                temp[i * 21] = (byte)(_ram.contatori[i].num_impulsi & 0xff);
                temp[1 + i * 21] = (byte)((_ram.contatori[i].num_impulsi & 0xff00) >> 8);
                // As with timers, each 16-bit value goes low byte first. num_impulsi 300 (0x012C)
                // becomes 0x2C, 0x01.
                temp[2 + i * 21] = (byte)(_ram.contatori[i].tempo_autoreset & 0xff);
                temp[3 + i * 21] = (byte)((_ram.contatori[i].tempo_autoreset & 0xff00) >> 8);
                temp[4 + i * 21] = (byte)(_ram.contatori[i].evento_reset[0].evento_fronte & 0xff);
                temp[5 + i * 21] = (byte)((_ram.contatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                temp[6 + i * 21] = (byte)(_ram.contatori[i].evento_reset[1].evento_fronte & 0xff);
                temp[7 + i * 21] = (byte)((_ram.contatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                temp[8 + i * 21] = (byte)(_ram.contatori[i].evento_reset[2].evento_fronte & 0xff);
                temp[9 + i * 21] = (byte)((_ram.contatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                temp[10 + i * 21] = (byte)(_ram.contatori[i].evento_reset[3].evento_fronte & 0xff);
                temp[11 + i * 21] = (byte)((_ram.contatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                // Start event k of a counter sits at bytes 12+2k and 13+2k of its record. Start
                // event 1 of counter 0 is at bytes 14 and 15.
                temp[12 + i * 21] = (byte)(_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff);
                temp[13 + i * 21] = (byte)((_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                temp[14 + i * 21] = (byte)(_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff);
                temp[15 + i * 21] = (byte)((_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                temp[16 + i * 21] = (byte)(_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff);
                temp[17 + i * 21] = (byte)((_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                temp[18 + i * 21] = (byte)(_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff);
                temp[19 + i * 21] = (byte)((_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                temp[20 + i * 21] = _ram.contatori[i].opzioni.free;
            }
            pb1.Value = 1;
            // The whole MAX_NUM_STRUCT_CONTATORI buffer goes in one write to eep_contatori. Any
            // bytes past the 210 packed ones are still zero.
            e = write_d_d(temp,
                                  mappaRam.MAX_NUM_STRUCT_CONTATORI,
                                  mappaRam.eep_contatori,
                                  mappaRam.MAX_NUM_STRUCT_CONTATORI,
                                  255,
                                  0,
                                  PortaSeriale,
                                  0);
            pb1.Value = 2;
            pb1.Visible = false;
            if (e == 0)
            {
                return true;
            }
            else
                MessaggioErrore("{0x0303}", e, 1);
            return false;
        }


        /// <summary>
        /// This reads the timer block in one transfer and decodes it with the same 19-byte layout
        /// that ScriviTemporizzatori writes. _ram is changed only when the read succeeds.
        /// </summary>
        public bool LeggiTemporizzatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;
            if (PortaSeriale == 255)
                return false;
            // temp is zero-filled before the read. The loop decodes only the first
            // MAX_NUM_TEMPORIZZATORI * 19 bytes that read_d_d places there.
            byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
            pb1.Visible = true;
            pb1.Minimum = 0;
            // Maximum is the timer count and the decode loop adds one step per timer, so the bar
            // ends full. Nothing advances it during the read itself.
            pb1.Maximum = (int)general.MAX_NUM_TEMPORIZZATORI;
            pb1.Value = 0;

            e = read_d_d(temp,
                                mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI,
                                mappaRam.eep_temporizzatori,
                                mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI,
                                255,
                                0,
                                PortaSeriale,
                                0);
            if (e == 0)
            {
                for (byte j = 0; j < general.MAX_NUM_TEMPORIZZATORI; j++)
                {
                    // The value is rebuilt from little-endian bytes. For example, 0x02 and 0x01
                    // give 0x0102.
                    _ram.temporizzatori[j].tempo = (UInt16)(temp[j * 19] + (temp[1 + j * 19] << 8));
                    // Byte pairs 2-3 to 8-9 fill start events 0 to 3, and pairs 10-11 to 16-17
                    // fill reset events 0 to 3. This is the same order the write packs.
                    _ram.temporizzatori[j].evento_di_start[0].evento_fronte = (UInt16)(temp[2 + j * 19] + (temp[3 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_di_start[1].evento_fronte = (UInt16)(temp[4 + j * 19] + (temp[5 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_di_start[2].evento_fronte = (UInt16)(temp[6 + j * 19] + (temp[7 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_di_start[3].evento_fronte = (UInt16)(temp[8 + j * 19] + (temp[9 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_reset[0].evento_fronte = (UInt16)(temp[10 + j * 19] + (temp[11 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_reset[1].evento_fronte = (UInt16)(temp[12 + j * 19] + (temp[13 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_reset[2].evento_fronte = (UInt16)(temp[14 + j * 19] + (temp[15 + j * 19] << 8));
                    _ram.temporizzatori[j].evento_reset[3].evento_fronte = (UInt16)(temp[16 + j * 19] + (temp[17 + j * 19] << 8));
                    _ram.temporizzatori[j].opzioni.on_su_conteggio = temp[18 + j * 19];
                    pb1.Value += 1;
                }
            }
            else
            {
                MessaggioErrore("{0x0304}", e, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// This mirrors ScriviContatori: 10 records of 21 bytes each, with the reset events before
        /// the start events.
        /// </summary>
        public bool LeggiContatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;
            if (PortaSeriale == 255)
                return false;
            byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
            pb1.Visible = true;
            pb1.Minimum = 0;
            // The hard-coded 10 matches the decode loop, one step per counter.
            pb1.Maximum = 10;
            pb1.Value = 0;

            // One read covers all counters at the fixed address eep_contatori, the same range
            // ScriviContatori writes.
            e = read_d_d(temp,
                                mappaRam.MAX_NUM_STRUCT_CONTATORI,
                                mappaRam.eep_contatori,
                                mappaRam.MAX_NUM_STRUCT_CONTATORI,
                                255,
                                0,
                                PortaSeriale,
                                0);
            // Only a zero status decodes. On failure _ram.contatori keeps its old values.
            if (e == 0)
            {
                for (byte j = 0; j < 10; j++)
                {
                    // Record j starts at byte j*21. For j = 2, num_impulsi is temp[42] +
                    // temp[43]*256.
                    _ram.contatori[j].num_impulsi = (UInt16)(temp[j * 21] + (temp[1 + j * 21] << 8));
                    _ram.contatori[j].tempo_autoreset = (UInt16)(temp[2 + j * 21] + (temp[3 + j * 21] << 8));
                    // The reset events come from bytes 4 to 11 and the start events from bytes 12
                    // to 19 of each record.
                    _ram.contatori[j].evento_reset[0].evento_fronte = (UInt16)(temp[4 + j * 21] + (temp[5 + j * 21] << 8));
                    _ram.contatori[j].evento_reset[1].evento_fronte = (UInt16)(temp[6 + j * 21] + (temp[7 + j * 21] << 8));
                    _ram.contatori[j].evento_reset[2].evento_fronte = (UInt16)(temp[8 + j * 21] + (temp[9 + j * 21] << 8));
                    _ram.contatori[j].evento_reset[3].evento_fronte = (UInt16)(temp[10 + j * 21] + (temp[11 + j * 21] << 8));
                    _ram.contatori[j].evento_di_start[0].evento_fronte = (UInt16)(temp[12 + j * 21] + (temp[13 + j * 21] << 8));
                    _ram.contatori[j].evento_di_start[1].evento_fronte = (UInt16)(temp[14 + j * 21] + (temp[15 + j * 21] << 8));
                    _ram.contatori[j].evento_di_start[2].evento_fronte = (UInt16)(temp[16 + j * 21] + (temp[17 + j * 21] << 8));
                    _ram.contatori[j].evento_di_start[3].evento_fronte = (UInt16)(temp[18 + j * 21] + (temp[19 + j * 21] << 8));
                    _ram.contatori[j].opzioni.free = temp[20 + j * 21];
                    pb1.Value += 1;
                }
            }
            else
            {
                MessaggioErrore("{0x0305}", e, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        #endregion
        #region Descrizioni
        /// <summary>
        /// Area descriptions are 16 bytes each. Their base address is not fixed: it is read from
        /// the panel at k_sw_str_aree before every access.
        /// </summary>
        public bool LeggiDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;
            System.Text.ASCIIEncoding encodASCII = new System.Text.ASCIIEncoding();

            // This check comes before Firmware is examined, so when there is no port the Substring
            // calls below never run.
            if (PortaSeriale == 255)
                return false;

            // Only these firmware prefixes with Modello 2, or prefix "6.0" with Modello 1 or 2,
            // get 65536 added to the pointer read from the panel. The panel stores the pointer in
            // two bytes, so the offset puts the area text block above the 16-bit range.
            // Substring(0, 3) throws if Firmware is shorter than three characters.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.1") &&
                _cliente.Modello == 2) i = 65536;
            // This test runs after the first one and can only set i, never clear it. Any firmware
            // not listed keeps an offset of 0.
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2)) i = 65536;

            // 0xffff reads every area description. Any other quale reads only its own 16-byte
            // slot, with no range check.
            if (quale == 0xffff)
            {
                // MAX_NUM_DESCRIZIONI_AREE must cover MAX_NUM_PARTIZIONI * 16 bytes for the decode
                // loop below.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_AREE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum is MAX_NUM_PARTIZIONI + 1 and the bar starts at 1, so one step stands
                // for the pointer read.
                pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1;
                pb1.Value = 1;
                byte[] temp1 = new byte[2];
                // The 2-byte pointer read uses 0 where the data reads use 255. The meaning of that
                // argument is set inside read_d_d.
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_aree,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);

                // The steps depend on each other: without the pointer there is no address for the
                // text block.
                if (e == 0)
                {
                    // The pointer is little-endian, low byte first. For example, bytes 0x00, 0x12
                    // with the offset give 0x1200 + 65536 = 0x11200. The result is written to the
                    // shared mappaRam field, so later calls see this address until it is read
                    // again.
                    mappaRam.descrizioni_aree = (temp1[0] + (temp1[1] << 8) + i);
                    e = read_d_d(temp,
                                         mappaRam.MAX_NUM_DESCRIZIONI_AREE,
                                         mappaRam.descrizioni_aree,
                                         mappaRam.MAX_NUM_DESCRIZIONI_AREE,
                                         255,
                                         0,
                                         PortaSeriale,
                                         0);
                    if (e == 0)
                    {
                        for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                        {
                            // Area j is stored at offset j*16 in the block. For example, area 3 is
                            // at bytes 48 to 63.
                            _ram.Descrizioni.aree[j].descrizione = MyGetString(temp, j * 16, 16);
                            // Once every area is decoded, the bar reaches MAX_NUM_PARTIZIONI + 1,
                            // its Maximum.
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        // A failed text read still leaves the new base in
                        // mappaRam.descrizioni_aree, while _ram keeps its old descriptions.
                        MessaggioErrore("{0x0306}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0307}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum is 3. The bar is set to 1 before the pointer read, 2 after the text
                // read, and 3 after decoding.
                pb1.Maximum = 3;
                pb1.Value = 0;
                byte[] temp1 = new byte[2];
                pb1.Value = 1;
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_aree,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    // The pointer is read again even for a single area, and it goes through the
                    // same little-endian rule and offset as the bulk path.
                    mappaRam.descrizioni_aree = (temp1[0] + (temp1[1] << 8) + i);
                    // Slot quale lies 16*quale bytes past the base. With base 0x11200 and quale 5,
                    // the read starts at 0x11250.
                    e = read_d_d(temp,
                                         16,
                                         mappaRam.descrizioni_aree + 16 * quale,
                                         16,
                                         255,
                                         0,
                                         PortaSeriale,
                                         0);
                    // Value 2 is set whether or not the text read succeeded. On failure the bar is
                    // hidden just after.
                    pb1.Value = 2;
                    if (e == 0)
                    {
                        // Offset 0, because temp holds only this one slot.
                        _ram.Descrizioni.aree[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 3;
                    }
                    else
                    {
                        MessaggioErrore("{0x0308}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0309}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// The text is encoded into the buffer before the pointer is read, so a pointer failure
        /// discards the encoding work and nothing is written.
        /// </summary>
        public bool ScriviDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;

            if (PortaSeriale == 255)
                return false;

            // The same firmware and model rule as on the read side sets the offset, so reads and
            // writes land on the same block.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" ||
               _cliente.Firmware.Substring(0, 3) == "4.0" ||
               _cliente.Firmware.Substring(0, 3) == "5.0" ||
               _cliente.Firmware.Substring(0, 3) == "5.1") &&
               _cliente.Modello == 2) i = 65536;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2)) i = 65536;

            // 0xffff packs and writes every area. Any other value writes only slot quale.
            if (quale == 0xffff)
            {
                // temp starts zeroed. The loop fills the 16-byte slots up to MAX_NUM_PARTIZIONI,
                // and any bytes past them are sent as zero.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_AREE];
                // temp1 is replaced on every pass by the array MyGetBytes returns.
                byte[] temp1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1;
                // Bar steps are one per packed area plus one for the write, MAX_NUM_PARTIZIONI + 1
                // in all. The pointer read adds none.
                pb1.Value = 0;

                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                {
                    // MyGetBytes is asked for 0x10 bytes, so each text fills exactly one 16-byte
                    // slot.
                    temp1 = MyGetBytes(_ram.Descrizioni.aree[j].descrizione, general.MAX_CARATTERI);
                    // Area j fills bytes 16*j to 16*j+15, so area 2 takes bytes 32 to 47. Only the
                    // first 16 bytes of temp1 are copied, so MyGetBytes must return at least that
                    // many.
                    for (byte k = 0; k < 16; k++) temp[16 * j + k] = temp1[k];
                    pb1.Value += 1;
                }
                // temp2 receives the two pointer bytes read from k_sw_str_aree.
                byte[] temp2 = new byte[2];
                e = read_d_d(temp2,
                                     2,
                                     mappaRam.k_sw_str_aree,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    // The base is rebuilt from the pointer just read and stored in mappaRam before
                    // the write uses it.
                    mappaRam.descrizioni_aree = (temp2[0] + (temp2[1] << 8) + i);
                    // All MAX_NUM_DESCRIZIONI_AREE bytes go out in one write, starting at the base
                    // address.
                    e = write_d_d(temp,
                                          mappaRam.MAX_NUM_DESCRIZIONI_AREE,
                                          mappaRam.descrizioni_aree,
                                          mappaRam.MAX_NUM_DESCRIZIONI_AREE,
                                          255,
                                          0,
                                          PortaSeriale,
                                          0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // The bar was already hidden just above; hiding it again here has no
                        // further effect.
                        pb1.Visible = false;
                        MessaggioErrore("{0x0310}", e, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0311}", e, 1);
                    return false;
                }
            }
            else
            {
                // The array returned by MyGetBytes replaces temp, and the write sends its first 16
                // bytes to slot quale.
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                temp = MyGetBytes(_ram.Descrizioni.aree[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;
                byte[] temp1 = new byte[2];
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_aree,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    mappaRam.descrizioni_aree = (temp1[0] + (temp1[1] << 8) + i);
                    // The target is base + 16*quale, the same slot LeggiDescrizioniAree reads for
                    // this index.
                    e = write_d_d(temp,
                                          16,
                                          mappaRam.descrizioni_aree + 16 * quale,
                                          16,
                                          255,
                                          0,
                                          PortaSeriale,
                                          0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        pb1.Visible = false;
                        MessaggioErrore("{0x0312}", e, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0313}", e, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// This works the same way as the area version, using the pointer at k_sw_str_zone and
        /// MAX_NUM_TERMINALI slots of 16 bytes.
        /// </summary>
        public bool LeggiDescrizioniZone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;
            System.Text.ASCIIEncoding encodASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
                return false;
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.1") &&
                _cliente.Modello == 2) i = 65536;
            // The zone pointer gets the same 65536 offset as the area pointer, under the same
            // firmware and model rule.
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2)) i = 65536;

            // 0xffff reads all MAX_NUM_TERMINALI zone slots. Any other quale reads one slot at
            // descrizioni_zone + 16*quale.
            if (quale == 0xffff)
            {
                // MAX_NUM_DESCRIZIONI_ZONE must cover MAX_NUM_TERMINALI * 16 bytes for the decode
                // loop.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_ZONE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar starts at 1 and rises once per zone, so one step stands for the
                // pointer read.
                pb1.Maximum = (int)general.MAX_NUM_TERMINALI + 1;
                pb1.Value = 1;
                byte[] temp1 = new byte[2];
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_zone,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);

                if (e == 0)
                {
                    // The zone base is stored in mappaRam.descrizioni_zone and keeps that value
                    // even if the text read below fails.
                    mappaRam.descrizioni_zone = (temp1[0] + (temp1[1] << 8) + i);
                    e = read_d_d(temp,
                                         mappaRam.MAX_NUM_DESCRIZIONI_ZONE,
                                         mappaRam.descrizioni_zone,
                                         mappaRam.MAX_NUM_DESCRIZIONI_ZONE,
                                         255,
                                         0,
                                         PortaSeriale,
                                         0);
                    if (e == 0)
                    {
                        for (byte j = 0; j < general.MAX_NUM_TERMINALI; j++)
                        {
                            // The text for zone j comes from bytes j*16 to j*16+15. Zone 10 uses
                            // bytes 160 to 175.
                            _ram.Descrizioni.zone[j].descrizione = MyGetString(temp, j * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0314}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0315}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 3;
                pb1.Value = 0;
                byte[] temp1 = new byte[2];
                pb1.Value = 1;
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_zone,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    mappaRam.descrizioni_zone = (temp1[0] + (temp1[1] << 8) + i);
                    // For quale 7 the read starts 112 bytes past the zone base.
                    e = read_d_d(temp,
                                         16,
                                         mappaRam.descrizioni_zone + 16 * quale,
                                         16,
                                         255,
                                         0,
                                         PortaSeriale,
                                         0);
                    pb1.Value = 2;
                    if (e == 0)
                    {
                        _ram.Descrizioni.zone[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 3;
                    }
                    else
                    {
                        MessaggioErrore("{0x0316}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0317}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// The zone block is written in one transfer to the address found through k_sw_str_zone,
        /// plus the model/firmware offset.
        /// </summary>
        public bool ScriviDescrizioniZone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;
            System.Text.ASCIIEncoding encodASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.1") &&
                _cliente.Modello == 2) i = 65536;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2)) i = 65536;

            if (quale == 0xffff)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_ZONE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar starts at 1, gains one step per zone and one more after the write, so it
                // ends at MAX_NUM_TERMINALI + 2, its Maximum.
                pb1.Maximum = (int)general.MAX_NUM_TERMINALI + 2;
                pb1.Value = 1;

                // Packing comes before the pointer read, so the zone texts are encoded even when
                // that read later fails and nothing is written.
                for (byte j = 0; j < general.MAX_NUM_TERMINALI; j++)
                {
                    byte[] descr = MyGetBytes(_ram.Descrizioni.zone[j].descrizione, general.MAX_CARATTERI);
                    // Only 16 bytes per zone are copied from descr, so MyGetBytes must return at
                    // least 16. Zone j fills bytes 16*j to 16*j+15.
                    for (byte k = 0; k < 16; k++) temp[16 * j + k] = descr[k];
                    pb1.Value += 1;
                }
                byte[] temp1 = new byte[2];
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_zone,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    mappaRam.descrizioni_zone = (temp1[0] + (temp1[1] << 8) + i);
                    // Any bytes of temp beyond the MAX_NUM_TERMINALI slots are sent as zero.
                    e = write_d_d(temp,
                                          mappaRam.MAX_NUM_DESCRIZIONI_ZONE,
                                          mappaRam.descrizioni_zone,
                                          mappaRam.MAX_NUM_DESCRIZIONI_ZONE,
                                          255,
                                          0,
                                          PortaSeriale,
                                          0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        pb1.Visible = false;
                        MessaggioErrore("{0x0318}", e, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0319}", e, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Unlike the other paths, this call passes no length. The write below still sends
                // 16 bytes from temp, so temp must hold at least 16 bytes.
                temp = MyGetBytes(_ram.Descrizioni.zone[quale].descrizione);

                pb1.Value = 1;
                byte[] temp1 = new byte[2];
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_zone,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    mappaRam.descrizioni_zone = (temp1[0] + (temp1[1] << 8) + i);
                    // Slot quale is overwritten at descrizioni_zone + 16*quale. For quale 0 that
                    // is the base itself.
                    e = write_d_d(temp,
                                          16,
                                          mappaRam.descrizioni_zone + 16 * quale,
                                          16,
                                          255,
                                          0,
                                          PortaSeriale,
                                          0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        pb1.Visible = false;
                        MessaggioErrore("{0x0320}", e, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0321}", e, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Code descriptions follow the same pointer scheme, through k_sw_str_codici.
        /// </summary>
        public bool LeggiDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int i = 0;
            System.Text.ASCIIEncoding encodASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
                return false;
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" ||
            _cliente.Firmware.Substring(0, 3) == "4.0" ||
            _cliente.Firmware.Substring(0, 3) == "5.0" ||
            _cliente.Firmware.Substring(0, 3) == "5.1") &&
            _cliente.Modello == 2) i = 65536;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2)) i = 65536;

            // 0xffff reads every code description. Any other value reads one 16-byte slot at
            // descrizioni_codici + 16*quale.
            if (quale == 0xffff)
            {
                // MAX_NUM_DESCRIZIONI_CODICI must cover MAX_NUM_CODICI * 16 bytes for the decode
                // loop.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CODICI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Unlike areas and zones, no bar step is kept for the pointer read: the bar counts
                // decoded codes only.
                pb1.Maximum = (int)general.MAX_NUM_CODICI;
                pb1.Value = 0;
                byte[] temp1 = new byte[2];
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_codici,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);

                if (e == 0)
                {
                    // The same little-endian pointer and model/firmware offset as for areas and
                    // zones, stored in mappaRam.descrizioni_codici.
                    mappaRam.descrizioni_codici = (temp1[0] + (temp1[1] << 8) + i);
                    e = read_d_d(temp,
                                         mappaRam.MAX_NUM_DESCRIZIONI_CODICI,
                                         mappaRam.descrizioni_codici,
                                         mappaRam.MAX_NUM_DESCRIZIONI_CODICI,
                                         255,
                                         0,
                                         PortaSeriale,
                                         0);
                    if (e == 0)
                    {
                        // j is a ushort here while the other loops use byte. A byte counter would
                        // wrap at 256, so this loop stays correct if MAX_NUM_CODICI goes above
                        // 255.
                        for (ushort j = 0; j < general.MAX_NUM_CODICI; j++)
                        {
                            // j*16 is computed as an int, so offsets stay correct past 255 codes.
                            // Code 300 reads bytes 4800 to 4815.
                            _ram.Descrizioni.codici[j].descrizione = MyGetString(temp, j * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0322}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0323}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-code path: temp holds just one 16-byte slot, and the bar has two steps.
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte[] temp1 = new byte[2];
                e = read_d_d(temp1,
                                     2,
                                     mappaRam.k_sw_str_codici,
                                     2,
                                     0,
                                     0,
                                     PortaSeriale,
                                     0);
                if (e == 0)
                {
                    // The base address is derived again for every call, so a change in panel
                    // layout between calls is picked up.
                    mappaRam.descrizioni_codici = (temp1[0] + (temp1[1] << 8) + i);
                    // For quale 20 the read starts 320 bytes past the code base.
                    e = read_d_d(temp,
                                         16,
                                         mappaRam.descrizioni_codici + 16 * quale,
                                         16,
                                         255,
                                         0,
                                         PortaSeriale,
                                         0);
                    // Value 1 is set whether or not the read succeeded. On failure the bar is
                    // hidden right after.
                    pb1.Value = 1;
                    if (e == 0)
                    {
                        _ram.Descrizioni.codici[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0324}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0325}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        #endregion
    }
}
