/*
 * Moves weekly timer programmes between the in-memory _ram.Timers array and the device's timer
 * table at mappaRam.eep_prg_timers over the serial link, using the byte layouts of different
 * firmware generations. The LeggiTimer_ methods fetch bytes with read_d_d and unpack them field by
 * field into _ram. The ScriviTimer_ methods pack _ram into a byte array and send it with
 * write_d_d, and ScriviTimer picks the write layout from the client's firmware string. Each method
 * takes quale as one timer index or as 65535 for the whole table, where timer k owns a fixed slot
 * of MAX_NUM_DATI_TIMERS bytes starting at k times that stride. A shared progress bar is shown,
 * advanced and hidden by each call, and failures end in MessaggioErrore and a false return.
 */
using System;
using System.Windows.Forms;
using Talmenex.LinearLR;
using globaldef;


namespace Centrale5
{
    partial class Comm
    {

        /// <summary>
        /// Fills _ram.Timers from the device using the layout where each weekday takes eight bytes,
        /// all hours before all minutes (h_on, h_on2, h_off, h_off2, min_on, min_on2, min_off,
        /// min_off2), followed by eight bytes per exception. Unpacking only starts after a
        /// successful read, so a failed read leaves _ram as it was, shows an error and returns
        /// false.
        /// </summary>
        public bool LeggiTimer_500(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            Byte e = 0XFF; int i = 0;
            // A port value of 0xFF returns false at once, without touching _ram, the progress bar
            // or the user.
            if (PortaSeriale == 0XFF) return false;
            // 65535 selects the whole table in one transfer; any other value is used directly as a
            // timer index, both for the device address and for _ram.Timers.
            if (quale == 65535)
            {
                // The buffer covers the whole table, so all timers arrive in a single read of
                // MAX_NUM_STRUCT_TIMERS bytes.
                Byte[] x = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Here the bar counts timers, one step per unpacked timer, so it only moves after
                // the whole transfer has finished.
                pb1.Maximum = general.MAX_NUM_TIMERS;
                pb1.Value = 0;

                e = read_d_d(ref x, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0XFF, 0, PortaSeriale, 0);
                // read_d_d reports success as 0; any other value is the code handed to
                // MessaggioErrore.
                if (e == 0)
                {
                    for (Byte k = 0; k < general.MAX_NUM_TIMERS; k++)
                    {
                        // i restarts for every timer, so fields are read relative to the slot
                        // start k × MAX_NUM_DATI_TIMERS; with a 64-byte stride, for example, the
                        // third field of timer 2 is x[2 × 64 + 2] = x[130].
                        i = 0;
                        for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                        {
                            _ram.Timers[k].week_days[j].h_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].h_on2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].h_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].h_off2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_on2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_off2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                        }
                        // Exceptions follow the weekdays inside the same slot: start month and
                        // day, stop month and day, then one on/off pair in hour, minute order.
                        for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                        {
                            _ram.Timers[k].exceptions[j].mese_start = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno_start = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].mese_stop = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno_stop = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.h_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.min_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.h_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.min_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    // The bar is hidden on this path too, so a failed read never leaves it on
                    // screen.
                    MessaggioErrore("Error reading Timers", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single timer: only that timer's slot is read, so x starts at the slot's first
                // byte and i indexes it directly.
                Byte[] x = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps here: one when the transfer ends and one when unpacking ends.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The device address is offset by quale whole slots; with a 64-byte stride, timer
                // 3 starts 192 bytes after eep_prg_timers.
                e = read_d_d(ref x, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0XFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (e == 0)
                {
                    i = 0;
                    for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        _ram.Timers[quale].week_days[j].h_on = x[i];i++;
                        _ram.Timers[quale].week_days[j].h_on2 = x[i]; i++;
                        _ram.Timers[quale].week_days[j].h_off = x[i]; i++;
                        _ram.Timers[quale].week_days[j].h_off2 = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_on = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_on2 = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_off = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_off2 = x[i]; i++;
                    }
                    for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        _ram.Timers[quale].exceptions[j].mese_start = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno_start = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].mese_stop = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno_stop = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.h_on = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.min_on = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.h_off = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.min_off = x[i]; i++;
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("Error reading Timers", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Same transfer and unpacking as LeggiTimer_500, with a 16-bit Aree value added after each
        /// timer's exceptions. Weekday and exception bytes therefore sit at the same offsets in
        /// both layouts, and only the tail of each slot differs.
        /// </summary>
        public bool LeggiTimer_600(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            Byte e = 0XFF; int i = 0;
            if (PortaSeriale == 0XFF) return false;
            if (quale == 65535)
            {
                Byte[] x = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_TIMERS;
                pb1.Value = 0;

                e = read_d_d(ref x, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0XFF, 0, PortaSeriale, 0);
                if (e == 0)
                {
                    // As in LeggiTimer_500, each timer is decoded from its own fixed slot, and the
                    // bar moves one step per timer.
                    for (Byte k = 0; k < general.MAX_NUM_TIMERS; k++)
                    {
                        i = 0;
                        for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                        {
                            _ram.Timers[k].week_days[j].h_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].h_on2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].h_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].h_off2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_on2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].week_days[j].min_off2 = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                        }
                        for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                        {
                            _ram.Timers[k].exceptions[j].mese_start = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno_start = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].mese_stop = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno_stop = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.h_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.min_on = x[(k * general.MAX_NUM_DATI_TIMERS) + i];i++;
                            _ram.Timers[k].exceptions[j].giorno.h_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                            _ram.Timers[k].exceptions[j].giorno.min_off = x[(k * general.MAX_NUM_DATI_TIMERS) + i]; i++;
                        }                       
                        // Nuovo 6.0
                        _ram.Timers[k].Aree = Convert.ToUInt16(x[(k * general.MAX_NUM_DATI_TIMERS) + i] + (x[(k * general.MAX_NUM_DATI_TIMERS) + i+1] << 8));
                        // The two bytes just combined into Aree are stored low byte first: bytes
                        // 0x34 then 0x12 give 0x1234, and the largest possible sum, 255 + (255 <<
                        // 8), is 0xFFFF, so Convert.ToUInt16 stays in range.
                        i+=2;
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore("Error reading Timers", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-timer read: one slot at eep_prg_timers plus quale strides, decoded from
                // index 0.
                Byte[] x = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                e = read_d_d(ref x, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0XFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (e == 0)
                {
                    i = 0;
                    for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        _ram.Timers[quale].week_days[j].h_on = x[i]; i++;
                        _ram.Timers[quale].week_days[j].h_on2 = x[i]; i++;
                        _ram.Timers[quale].week_days[j].h_off = x[i]; i++;
                        _ram.Timers[quale].week_days[j].h_off2 = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_on = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_on2 = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_off = x[i]; i++;
                        _ram.Timers[quale].week_days[j].min_off2 = x[i]; i++;
                    }
                    for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        _ram.Timers[quale].exceptions[j].mese_start = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno_start = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].mese_stop = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno_stop = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.h_on = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.min_on = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.h_off = x[i]; i++;
                        _ram.Timers[quale].exceptions[j].giorno.min_off = x[i]; i++;
                    }
                    // Aree is rebuilt the same way as in the whole-table branch, from the two
                    // bytes that follow the last exception.
                    _ram.Timers[quale].Aree = Convert.ToUInt16(x[i] + (x[i+1] << 8));
                    i+=2;
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("Error reading Timers", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Chooses the write layout from the first three characters of _cliente.Firmware, so "5.12"
        /// becomes "5.1" and goes to ScriviTimer_500. Versions 1.0 to 4.0 use the
        /// four-bytes-per-weekday layout, 5.0 and 5.1 the eight-byte layout, and 6.0 or any
        /// unlisted prefix uses ScriviTimer_600. Firmware needs at least three characters, because
        /// Substring(0, 3) throws otherwise.
        /// </summary>
        public bool ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool e = false;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    e = this.ScriviTimer_100_400(ref _ram, quale, ref pb1);
                    break;
                case "5.0":
                case "5.1":
                    e = this.ScriviTimer_500(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    e = this.ScriviTimer_600(ref _ram, quale, ref pb1);
                    break;
                // Any unrecognised prefix, including later versions such as "7.0", gets the same
                // layout as 6.0.
                default:
                    e = this.ScriviTimer_600(ref _ram, quale, ref pb1);
                    break;
            }
            return e;
        }

        /// <summary>
        /// Packs each weekday as four bytes in h_on, min_on, h_off, min_off order, so the second
        /// on/off pair in _ram is not sent, then eight bytes per exception, and writes them with
        /// write_d_d. In both modes the bar has two steps: packing done, then transfer done.
        /// </summary>
        public bool ScriviTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {

            Byte e = 0XFF; int i = 0;
            if (PortaSeriale == 0XFF) return false;
            if (quale == 65535)
            {
                // Freshly allocated, so any byte of a slot that the packing does not reach goes to
                // the device as zero.
                Byte[] x = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Each timer is packed at k × MAX_NUM_DATI_TIMERS with i restarting at 0, which
                // keeps the fixed slot positions the read methods use.
                for (Byte k = 0; k < general.MAX_NUM_TIMERS; k++)
                {
                    i = 0;
                    for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].h_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].min_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].h_off; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].min_off; i++;
                    }
                    for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].mese_start; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno_start; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].mese_stop; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno_stop; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.h_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.min_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.h_off; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.min_off; i++;
                    }
                }
                pb1.Value = 1;
                // The whole table goes out in one write starting at eep_prg_timers.
                e = write_d_d(x, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0XFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                // The bar is hidden before the result is checked, so it disappears whether the
                // write succeeds or fails.
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Write errors pass 1 as the last argument to MessaggioErrore, where the read
                    // methods pass 0.
                    MessaggioErrore("Timer write error", e, 1);
                    return false;
                }
            }
            else
            {
                // Single timer: only one slot's worth of bytes is built, starting at index 0.
                Byte[] x = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                i = 0;
                for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    x[i] = _ram.Timers[quale].week_days[j].h_on; i++;
                    x[i] = _ram.Timers[quale].week_days[j].min_on; i++;
                    x[i] = _ram.Timers[quale].week_days[j].h_off; i++;
                    x[i] = _ram.Timers[quale].week_days[j].min_off; i++;
                }
                for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                {
                    x[i] = _ram.Timers[quale].exceptions[j].mese_start; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno_start; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].mese_stop; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno_stop; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.h_on; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.min_on; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.h_off; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.min_off; i++;
                }
                pb1.Value = 1;
                // The target address is the start of timer quale's slot, so only that slot on the
                // device is overwritten and the other timers keep their contents.
                e = write_d_d(x, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0XFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("Timer write error", e, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Packs the eight-byte weekday layout (hours first, then minutes) and the exceptions at
        /// exactly the offsets LeggiTimer_500 reads from, then writes them with write_d_d. No Aree
        /// bytes are produced, so the slot tail used by LeggiTimer_600 is not written by this
        /// method.
        /// </summary>
        public bool ScriviTimer_500(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            Byte e = 0XFF; int i = 0;
            if (PortaSeriale == 0XFF) return false;
            if (quale == 65535)
            {
                Byte[] x = new Byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (Byte k = 0; k < general.MAX_NUM_TIMERS; k++)
                {
                    i = 0;
                    for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        // This order must match the unpacking in LeggiTimer_500 byte for byte;
                        // swapping two lines would send, for example, a minute where the device
                        // expects an hour.
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].h_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].h_on2; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].h_off; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].h_off2; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].min_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].min_on2; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].min_off; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].week_days[j].min_off2; i++;
                    }
                    for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].mese_start; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno_start; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].mese_stop; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno_stop; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.h_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.min_on; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.h_off; i++;
                        x[k * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[k].exceptions[j].giorno.min_off; i++;
                    }
                }
                pb1.Value = 1;
                // One transfer covers every timer slot from eep_prg_timers onward.
                e = write_d_d(x, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0XFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // On failure nothing is retried; the caller only sees false after the message.
                    MessaggioErrore("Timer write error", e, 1);
                    return false;
                }
            }
            else
            {
                // Single-timer write: the slot is built from index 0 and sent to the address of
                // timer quale.
                Byte[] x = new Byte[general.MAX_NUM_DATI_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                i = 0;
                for (Byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    x[i] = _ram.Timers[quale].week_days[j].h_on; i++;
                    x[i] = _ram.Timers[quale].week_days[j].h_on2; i++;
                    x[i] = _ram.Timers[quale].week_days[j].h_off; i++;
                    x[i] = _ram.Timers[quale].week_days[j].h_off2; i++;
                    x[i] = _ram.Timers[quale].week_days[j].min_on; i++;
                    x[i] = _ram.Timers[quale].week_days[j].min_on2; i++;
                    x[i] = _ram.Timers[quale].week_days[j].min_off; i++;
                    x[i] = _ram.Timers[quale].week_days[j].min_off2; i++;
                }
                for (Byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                {
                    x[i] = _ram.Timers[quale].exceptions[j].mese_start; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno_start; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].mese_stop; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno_stop; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.h_on; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.min_on; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.h_off; i++;
                    x[i] = _ram.Timers[quale].exceptions[j].giorno.min_off; i++;
                }
                pb1.Value = 1;
                // Only MAX_NUM_DATI_TIMERS bytes are written, so neighbouring timer slots on the
                // device are untouched.
                e = write_d_d(x, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 0XFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("Timer write error", e, 1);
                    return false;
                }
            }
        }
    }
}
