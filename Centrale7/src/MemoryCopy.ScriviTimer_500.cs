/*
 * Packs the weekly timer programs held in _ram.Timers into a flat byte image and hands it to
 * write_d_d, which writes it starting at mappaRam.eep_prg_timers. With quale set to 65535, every
 * timer is packed into one buffer and written at once. Otherwise only timer quale is packed and
 * written at its own slot. Success is reported only when write_d_d returns 0.
 */
namespace Centrale7
{
    public partial class MemoryCopy
    {
        public bool ScriviTimer_500(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Starts non-zero, and both branches overwrite it with the result of write_d_d before
            // it is tested.
            byte e = 255;
            int cnt, i = 0;
            byte[] temp;

            // 65535 selects the bulk write. Any other value is used directly as an index into
            // _ram.Timers and as the slot number in the target address.
            if (quale == 65535)
            {
                // Each timer occupies a record of MAX_NUM_DATI_TIMERS bytes at offset cnt *
                // MAX_NUM_DATI_TIMERS. For example, the fourth byte of timer 2 lands at 2 *
                // MAX_NUM_DATI_TIMERS + 3.
                temp = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                for (cnt = 0; cnt < general.MAX_NUM_TIMERS; cnt++)
                {
                    // i is the position inside the current record, so it restarts at zero for
                    // every timer.
                    i = 0;
                    for (int j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        // Each day takes eight bytes in the order h_on, h_on2, h_off, h_off2,
                        // min_on, min_on2, min_off, min_off2. Whatever reads these bytes back must
                        // use the same order.
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].h_on; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].h_on2; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].h_off; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].h_off2; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].min_on; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].min_on2; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].min_off; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].week_days[j].min_off2; i++;
                    }

                    // Exception entries follow all the day entries in the same record. Their eight
                    // bytes use a different order: start and stop dates first, then h_on, min_on,
                    // h_off, min_off, with hours and minutes interleaved.
                    for (int j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].mese_start; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].giorno_start; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].mese_stop; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].giorno_stop; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].giorno.h_on; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].giorno.min_on; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].giorno.h_off; i++;
                        temp[cnt * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[cnt].exceptions[j].giorno.min_off; i++;
                    }
                }
                e = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);

                // A return code of 0 from write_d_d counts as success. Any other code yields
                // false.
                if (e == 0) return true;
                else return false;


            }
            else
            {
                // Builds a single record with the same byte layout as one slot of the bulk buffer.
                temp = new byte[general.MAX_NUM_DATI_TIMERS];
                i = 0;

                for (int j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    temp[i] = _ram.Timers[quale].week_days[j].h_on; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].h_on2; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].h_off; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].h_off2; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].min_on; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].min_on2; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].min_off; i++;
                    temp[i] = _ram.Timers[quale].week_days[j].min_off2; i++;
                }
                for (int j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                {
                    temp[i] = _ram.Timers[quale].exceptions[j].mese_start; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].giorno_start; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].mese_stop; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].giorno_stop; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].giorno.h_on; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].giorno.min_on; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].giorno.h_off; i++;
                    temp[i] = _ram.Timers[quale].exceptions[j].giorno.min_off; i++;

                }



                // The address offset quale * MAX_NUM_DATI_TIMERS matches the slot layout of the
                // bulk write, so only this timer's record is overwritten.
                e = write_d_d(temp, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (e == 0) return true;
                else return false;
            }
        }
    }
}
