/*
 * Moves the weekly timer programs between the in-memory image general.Tag_RAM_Globale and the
 * device's timer area, which starts at mappaRam.eep_prg_timers, over the link in PortaSeriale.
 * ScriviTimer picks an encoder from the first three characters of the client's firmware string.
 * Each encoder packs either every timer (quale == 0xffff) into one buffer of
 * mappaRam.MAX_NUM_STRUCT_TIMERS bytes, or one timer into a block of general.MAX_NUM_DATI_TIMERS
 * bytes, and sends it with write_d_d. LeggiTimer_600 does the reverse with read_d_d and unpacks
 * the same byte layout that ScriviTimer_600 builds. Timer t always sits at byte offset t *
 * MAX_NUM_DATI_TIMERS, both in the buffer and on the device, so a single-timer transfer touches
 * the same bytes as that timer's slice of a bulk transfer. Every method returns false without
 * using the link when PortaSeriale is 255, and reports a failed transfer through MessaggioErrore
 * before returning false.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;
using Talmenex.Display;

namespace Centrale7
{
    partial class Comm

    {        
        /// <summary>
        /// Reads timer programs from the device into _ram.Timers, in the layout ScriviTimer_600
        /// writes. Each day is eight bytes: h_on, h_on2, h_off, h_off2, min_on, min_on2, min_off,
        /// min_off2. Each exception is eight bytes, and Aree follows as two bytes, low byte first.
        /// quale is 0xffff for all timers, otherwise a timer index used unchecked as both array
        /// index and address offset. Returns true only when the read succeeds.
        /// </summary>
        public bool LeggiTimer_600(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Holds the status returned by read_d_d; 0 means success, and any other value is
            // handed to MessaggioErrore.
            Byte e = 0xff;
            // Byte offset inside the current timer's block; it is reset for each timer, so its
            // fields always start at t * MAX_NUM_DATI_TIMERS.
            int i = 0;

            // verifico se connesso
            if (PortaSeriale == 255) return false;

            // 0xffff is the sentinel for all timers; any other value selects one timer by index.
            if (quale == 0xffff)

            {
                // leggo tutti i timer
                Byte[] dati = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                // In bulk mode the bar counts timers, but it moves only while the buffer is
                // unpacked after the single read, so it sits at 0 for the whole transfer.
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Matches the one-step-per-timer increment inside the unpacking loop, so the bar
                // ends exactly full.
                pb1.Maximum = general.MAX_NUM_TIMERS;
                pb1.Value = 0;

                // One call fetches the whole timer area, MAX_NUM_STRUCT_TIMERS bytes starting at
                // eep_prg_timers.
                e = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xff, 0, PortaSeriale, 0);

                // Unpacking happens only on success, so a failed read leaves every timer in _ram
                // as it was.
                if (e == 0)
                {

                    // Each timer is unpacked from its own MAX_NUM_DATI_TIMERS slice; for timer 2
                    // the first byte read is dati[2 * MAX_NUM_DATI_TIMERS].
                    for (Byte t = 0; t < general.MAX_NUM_TIMERS; t++)
                    {
                        i = 0;
                        // Day g takes eight consecutive bytes, from offset 8 * g to 8 * g + 7. The
                        // four hour fields come first, then the four minute fields in the same
                        // order, so a day's h_on and min_on are four bytes apart.
                        for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                        {
                            _ram.Timers[t].week_days[g].h_on = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].week_days[g].h_on2 = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].week_days[g].h_off = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].week_days[g].h_off2 = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;

                            _ram.Timers[t].week_days[g].min_on = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].week_days[g].min_on2 = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].week_days[g].min_off = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].week_days[g].min_off2 = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                        }
                        // Exceptions start right after the last day, at offset 8 *
                        // MAX_NUM_DAYSOFWEEK. Each is eight bytes: start month and day, stop month
                        // and day, then the on hour and minute, then the off hour and minute.
                        for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                        {
                            _ram.Timers[t].exceptions[e1].mese_start = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].exceptions[e1].giorno_start = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;

                            _ram.Timers[t].exceptions[e1].mese_stop = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].exceptions[e1].giorno_stop = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;

                            _ram.Timers[t].exceptions[e1].giorno.h_on = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].exceptions[e1].giorno.min_on = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].exceptions[e1].giorno.h_off = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                            _ram.Timers[t].exceptions[e1].giorno.min_off = dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)];
                            i++;
                        }

                        // Aree is rebuilt from the two bytes after the last exception, low byte
                        // first; 0x34 and 0x12 give 0x34 + 0x1200 = 0x1234. The sum peaks at 255 +
                        // 65280 = 65535, so Convert.ToUInt16 cannot overflow.
                        _ram.Timers[t].Aree = Convert.ToUInt16((dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)]) + (dati[(t * general.MAX_NUM_DATI_TIMERS) + (i) + 1] << 8));

                        // Steps past the two Aree bytes, so i equals the number of bytes this
                        // timer consumed before it is reset for the next one.
                        i += 2;
                        // One step per unpacked timer, matching Maximum = MAX_NUM_TIMERS.
                        pb1.Value += 1;

                    }

                    

                }
                else
                {
                    // Shows the read status under this bulk-read message id, and hides the bar so
                    // it does not stay on screen after the early return.
                    MessaggioErrore("{0x0176}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                // On success the bar is hidden only after every timer has been unpacked.
                pb1.Visible = false;
  
            }
            else
            {
                // leggo 1 timer
                Byte[] dati = new Byte[general.MAX_NUM_DATI_TIMERS];

                // Single-timer mode uses a fixed three-step bar: 0 before the read, 1 once
                // read_d_d returns, 2 after the timer is unpacked.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                // Reads only timer quale's block at eep_prg_timers + quale * MAX_NUM_DATI_TIMERS,
                // the same bytes that slice quale of a bulk read would hold.
                e = read_d_d(dati, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 1;
                // As in bulk mode, _ram.Timers[quale] is written only after a successful read.
                if (e == 0)
                {
                    // dati holds just this timer, so offsets start at 0 with no per-timer base;
                    // the field order is the same as in the bulk loop.
                    i = 0;
                    for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                    {
                        _ram.Timers[quale].week_days[g].h_on = dati[i];
                        i++;
                        _ram.Timers[quale].week_days[g].h_on2 = dati[i];
                        i++;
                        _ram.Timers[quale].week_days[g].h_off = dati[i];
                        i++;
                        _ram.Timers[quale].week_days[g].h_off2 = dati[i];
                        i++;

                        _ram.Timers[quale].week_days[g].min_on = dati[i];
                        i++;
                        _ram.Timers[quale].week_days[g].min_on2 = dati[i];
                        i++;
                        _ram.Timers[quale].week_days[g].min_off = dati[i];
                        i++;
                        _ram.Timers[quale].week_days[g].min_off2 = dati[i];
                        i++;
                    }
                    for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                    {
                        _ram.Timers[quale].exceptions[e1].mese_start = dati[i];
                        i++;
                        _ram.Timers[quale].exceptions[e1].giorno_start = dati[i];
                        i++;

                        _ram.Timers[quale].exceptions[e1].mese_stop = dati[i];
                        i++;
                        _ram.Timers[quale].exceptions[e1].giorno_stop = dati[i];
                        i++;

                        _ram.Timers[quale].exceptions[e1].giorno.h_on = dati[i];
                        i++;
                        _ram.Timers[quale].exceptions[e1].giorno.min_on = dati[i];
                        i++;
                        _ram.Timers[quale].exceptions[e1].giorno.h_off = dati[i];
                        i++;
                        _ram.Timers[quale].exceptions[e1].giorno.min_off = dati[i];
                        i++;

                    }

                    // Aree comes from the two bytes after the exceptions, low byte first, exactly
                    // as in the bulk branch.
                    _ram.Timers[quale].Aree = Convert.ToUInt16((dati[i]) + (dati[(i) + 1] << 8));

                    i += 2;

                    pb1.Value = 2;

                }
                else
                {
                    // A separate message id from the bulk case marks a failed single-timer read.
                    MessaggioErrore("{0x0177}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                // Hidden only after the timer has been unpacked and the bar has reached 2.
                pb1.Visible = false;
                   
            }


            return true;
        }

        /// <summary>
        /// Chooses the encoder from the first three characters of _cliente.Firmware; the three
        /// encoders build records of different shapes. "1.0" through "4.0" get four bytes per day,
        /// "5.0" and "5.1" get eight, and "6.0" gets eight plus Aree. Any other prefix falls back
        /// to ScriviTimer_100_400. Firmware must have at least three characters, or Substring
        /// throws. The chosen encoder's result is returned unchanged.
        /// </summary>
        public Boolean ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Boolean e = false;

            // Only the prefix counts: "5.10" and "5.1b" both yield "5.1" and select
            // ScriviTimer_500.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    e = ScriviTimer_100_400(ref _ram, quale, ref pb1);
                    break;
                case "5.0":
                case "5.1":
                    e = ScriviTimer_500(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    e = ScriviTimer_600(ref _ram, quale, ref pb1);
                    break;
                // Unlisted prefixes, such as "6.1" or "7.0", get the four-bytes-per-day layout.
                default:
                    e = ScriviTimer_100_400(ref _ram, quale, ref pb1);  
                    break;
            }

            return e;
        }
        /// <summary>
        /// Packs timers with four bytes per day (h_on, min_on, h_off, min_off) followed by
        /// eight-byte exceptions, then writes them. The second on/off fields and Aree are not
        /// packed. Bytes of a MAX_NUM_DATI_TIMERS block left unfilled stay 0 from the array
        /// allocation and are sent as zeros. _ram is only read, never changed.
        /// </summary>
        public Boolean ScriviTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Status of write_d_d; 0 means success.
            Byte e = 0xff;
            int i = 0;

            // verifico se connesso
            if (PortaSeriale == 255) return false;

            // Same sentinel as in LeggiTimer_600: 0xffff writes every timer, any other value
            // writes one.
            if (quale == 0xffff)
            {
                // scrivo tutti i timer
                Byte[] dati = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                // The bar has three states: 0 while packing, 1 just before write_d_d, 2 once it
                // returns.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Each timer still starts at t * MAX_NUM_DATI_TIMERS although this layout fills
                // fewer bytes, so timer slots keep the same offsets as in the other encoders.
                for (Byte t = 0; t < general.MAX_NUM_TIMERS; t++)
                {
                    i = 0;
                    // Day g occupies offsets 4 * g to 4 * g + 3: the on time as hour then minute,
                    // then the off time as hour then minute.
                    for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                    {
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_off;
                        i++;
                    }
                    // Exceptions start right after the last day, at offset 4 * MAX_NUM_DAYSOFWEEK.
                    // Each is eight bytes: start month, start day, stop month, stop day, then the
                    // on and off hour/minute pairs.
                    for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                    {
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].mese_start;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno_start;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].mese_stop;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno_stop;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.h_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.min_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.h_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.min_off;
                        i++;
                    }
                    

                }
                // The whole buffer is built before the single transfer starts.
                pb1.Value = 1;
                // Writes every timer in one call, MAX_NUM_STRUCT_TIMERS bytes starting at
                // eep_prg_timers.
                e = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                // The bar is hidden before the status is checked, so it disappears on both success
                // and failure.
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Bulk-write failures use the same message id in all three encoders.
                    MessaggioErrore("{0x0178}", e, 1);
                    return false;
                }
            }
            else
            {
                // scrivo 1 timer
                Byte[] dati = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packing starts at offset 0 of a buffer that holds only this timer.
                i = 0;
                for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                {
                    dati[i] = _ram.Timers[quale].week_days[g].h_on;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_on;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_off;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_off;
                    i++;
                }
                // Exceptions follow the four-byte days, so the first one starts at 4 *
                // MAX_NUM_DAYSOFWEEK.
                for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                {
                    dati[i] = _ram.Timers[quale].exceptions[e1].mese_start;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno_start;
                    i++;

                    dati[i] = _ram.Timers[quale].exceptions[e1].mese_stop;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno_stop;
                    i++;

                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.h_on;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.min_on;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.h_off;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.min_off;
                    i++;
                    
                }

                pb1.Value = 1;
                // Writes only this timer's block at eep_prg_timers + quale * MAX_NUM_DATI_TIMERS,
                // the slice a bulk write would use for it.
                e = write_d_d(dati, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0179}", e, 1);
                    return false;
                }
                
            }
        }

        /// <summary>
        /// Same flow as ScriviTimer_100_400, but each day takes eight bytes in the order
        /// LeggiTimer_600 reads: the four hours (h_on, h_on2, h_off, h_off2), then the four minutes
        /// in the same order. Aree is not packed, so block bytes past the last exception stay 0
        /// from allocation and go out as zeros.
        /// </summary>
        public Boolean ScriviTimer_500(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte e = 0xff;
            int i = 0;

            // verifico se connesso
            if (PortaSeriale == 255) return false;

            if (quale == 0xffff)
            {
                // scrivo tutti i timer
                Byte[] dati = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (Byte t = 0; t < general.MAX_NUM_TIMERS; t++)
                {
                    i = 0;
                    // Day g occupies offsets 8 * g to 8 * g + 7; hours come before minutes.
                    for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                    {
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_on2;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_off2;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_on2;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_off2;
                        i++;
                    }
                    // With eight-byte days, exceptions begin at offset 8 * MAX_NUM_DAYSOFWEEK
                    // inside each timer's slice.
                    for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                    {
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].mese_start;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno_start;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].mese_stop;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno_stop;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.h_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.min_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.h_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.min_off;
                        i++;
                    }


                }
                pb1.Value = 1;
                // One bulk write of MAX_NUM_STRUCT_TIMERS bytes starting at eep_prg_timers.
                e = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0178}", e, 1);
                    return false;
                }
            }
            else
            {
                // scrivo 1 timer
                Byte[] dati = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                i = 0;
                // Same eight-byte day order as the bulk branch, counted from offset 0 of this
                // timer's own buffer.
                for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                {
                    dati[i] = _ram.Timers[quale].week_days[g].h_on;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_on2;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_off;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_off2;
                    i++;

                    dati[i] = _ram.Timers[quale].week_days[g].min_on;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_on2;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_off;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_off2;
                    i++;
                }
                for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                {
                    dati[i] = _ram.Timers[quale].exceptions[e1].mese_start;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno_start;
                    i++;

                    dati[i] = _ram.Timers[quale].exceptions[e1].mese_stop;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno_stop;
                    i++;

                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.h_on;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.min_on;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.h_off;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.min_off;
                    i++;

                }

                pb1.Value = 1;
                // Single-timer write at eep_prg_timers + quale * MAX_NUM_DATI_TIMERS; quale is not
                // range-checked.
                e = write_d_d(dati, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0179}", e, 1);
                    return false;
                }

            }
        }

        /// <summary>
        /// Packs the complete record LeggiTimer_600 unpacks: eight bytes per day, eight per
        /// exception, then Aree in two bytes, low first. It then writes either all timers or timer
        /// quale. Its byte order must stay identical to LeggiTimer_600's, so a change to either one
        /// needs the same change in the other.
        /// </summary>
        public Boolean ScriviTimer_600(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte e = 0xff;
            int i = 0;

            // verifico se connesso
            if (PortaSeriale == 255) return false;

            if (quale == 0xffff)
            {
                // scrivo tutti i timer
                Byte[] dati = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Timer t's slice begins at t * MAX_NUM_DATI_TIMERS; i restarts at 0 for each
                // timer.
                for (Byte t = 0; t < general.MAX_NUM_TIMERS; t++)
                {
                    i = 0;
                    for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                    {
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_on2;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].h_off2;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_on2;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].week_days[g].min_off2;
                        i++;
                    }
                    for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                    {
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].mese_start;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno_start;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].mese_stop;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno_stop;
                        i++;

                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.h_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.min_on;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.h_off;
                        i++;
                        dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = _ram.Timers[t].exceptions[e1].giorno.min_off;
                        i++;
                    }

                    // The cast keeps the low eight bits and the shift below supplies the high
                    // ones: Aree 0x1234 is stored as 0x34, then 0x12.
                    dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = (byte)_ram.Timers[t].Aree;
                    i++;
                    dati[(t * general.MAX_NUM_DATI_TIMERS) + (i)] = (byte)(_ram.Timers[t].Aree >> 8);
                    i++;


                }
                pb1.Value = 1;
                // One bulk write covering the whole timer area, including every timer's Aree
                // bytes.
                e = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0178}", e, 1);
                    return false;
                }
            }
            else
            {
                // scrivo 1 timer
                Byte[] dati = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                i = 0;
                // Day and exception packing match the bulk branch, counted from offset 0 of this
                // timer's buffer.
                for (Byte g = 0; g < general.MAX_NUM_DAYSOFWEEK; g++)
                {
                    dati[i] = _ram.Timers[quale].week_days[g].h_on;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_on2;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_off;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].h_off2;
                    i++;

                    dati[i] = _ram.Timers[quale].week_days[g].min_on;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_on2;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_off;
                    i++;
                    dati[i] = _ram.Timers[quale].week_days[g].min_off2;
                    i++;
                }
                for (Byte e1 = 0; e1 < general.MAX_NUM_EXCEPTIONS; e1++)
                {
                    dati[i] = _ram.Timers[quale].exceptions[e1].mese_start;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno_start;
                    i++;

                    dati[i] = _ram.Timers[quale].exceptions[e1].mese_stop;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno_stop;
                    i++;

                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.h_on;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.min_on;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.h_off;
                    i++;
                    dati[i] = _ram.Timers[quale].exceptions[e1].giorno.min_off;
                    i++;

                }

                // Aree goes after the last exception, low byte then high byte, the order
                // LeggiTimer_600 reassembles.
                dati[i] = (byte)_ram.Timers[quale].Aree;
                i++;
                dati[i] = (byte)(_ram.Timers[quale].Aree>>8);
                i++;

                pb1.Value = 1;
                // Writes this timer's block, Aree included, at eep_prg_timers + quale *
                // MAX_NUM_DATI_TIMERS.
                e = write_d_d(dati, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Single-timer write failures use the same message id in all three encoders.
                    MessaggioErrore("{0x0179}", e, 1);
                    return false;
                }

            }
        }
    }
}
