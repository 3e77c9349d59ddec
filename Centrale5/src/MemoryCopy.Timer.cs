/*
 * Moves key data and weekly timer programs between the in-memory general.Tag_RAM_Globale image and
 * device memory. Each method packs or unpacks fixed-size byte records and hands them to read_d_d
 * or write_d_d, and only a zero return from either is treated as success. The first three
 * characters of _Firmware select the record layout through the dispatchers ScriviChiavi and
 * LeggiTimer: older firmware stores four bytes per weekday, "5.x" and "6.0" store eight, and only
 * the "6.0" reader also decodes a two-byte Aree field. In the timer methods, a quale of 0xffff
 * moves the whole table in one transfer at eep_prg_timers, and any other value moves the single
 * record at eep_prg_timers + quale * MAX_NUM_DATI_TIMERS. Readers change _ram only after a
 * successful read, so a failed transfer leaves the image as it was.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Picks the key writer by firmware prefix. "1.0" goes to ScriviChiavi10, and every other
        /// prefix, listed or not, goes to ScriviChiavi20, so adding or removing listed versions
        /// from 2.0 upward does not change the result.
        /// </summary>
        public bool ScriviChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool R;
            // Substring(0, 3) throws ArgumentOutOfRangeException if _Firmware has fewer than three
            // characters, and NullReferenceException if it is null, so _Firmware must be set
            // before any call.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    R = ScriviChiavi10(ref _ram, quale);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    R = ScriviChiavi20(ref _ram, quale);
                    break;
                default:
                    R = ScriviChiavi20(ref _ram, quale);
                    break;
            }

            return R;
        }

        /// <summary>
        /// Only a quale of 0xffff does anything. It flattens every key serial into four consecutive
        /// bytes and writes the whole table at eep_chiavi_serial. Any other quale returns true
        /// without sending anything, so a true result for a single index does not mean data reached
        /// the device.
        /// </summary>
        public bool ScriviKeyserial(int quale, general.Tag_RAM_Globale _ram)
        {
            byte nDev;


            nDev = 0xff;

            // The buffer length comes from mappaRam.MAX_NUM_CHIAVI_SERIAL, while the loop below
            // fills 4 * general.MAX_NUM_CHIAVI bytes. The first must be at least the second, or
            // the packing throws IndexOutOfRangeException, and any surplus bytes are sent as zero.
            byte[] db = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

            if (quale == 0xffff)
            {
                // Key j takes bytes 4j to 4j+3 in data0, data1, data2, data3 order. For example, j
                // = 2 fills db[8] through db[11].
                for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                {
                    db[(j * 4)] = _ram.keyserial[j].data0;
                    db[(j * 4) + 1] = _ram.keyserial[j].data1;
                    db[(j * 4) + 2] = _ram.keyserial[j].data2;
                    db[(j * 4) + 3] = _ram.keyserial[j].data3;
                }

                // As in every transfer in this file, the byte count is passed twice, followed by
                // 0xFF. The returned status byte is success only when it is 0.
                nDev = write_d_d(db, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.eep_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 0xFF);
                if (nDev == 0) return true; else return false;
            }
            else return true;
        }

        /// <summary>
        /// Copies User_Key_Acquisite byte for byte into a new array of the same length and writes
        /// it unchanged at eep_chiavi_programmate. The number of device bytes written follows the
        /// array length, so resizing that array changes how much memory is overwritten.
        /// </summary>
        public bool ScriviUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding encoder = new ASCIIEncoding();
            byte nDev;

            nDev = 0xff;

            byte[] db = new byte[_ram.User_Key_Acquisite.Length];

            for (int j = 0; j < _ram.User_Key_Acquisite.Length; j++)
                db[j] = _ram.User_Key_Acquisite[j];

            nDev = write_d_d(db, _ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, _ram.User_Key_Acquisite.Length, 0xFF);
            if (nDev == 0) return true; else return false;
        }

        /// <summary>
        /// Works like ScriviUserKeyAcquisite, but writes User_Key_Enable at eep_chiavi_abilitate.
        /// It returns true only when write_d_d reports 0.
        /// </summary>
        public bool ScriviUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding encoder = new ASCIIEncoding();
            byte nDev;

            nDev = 0xff;

            byte[] db = new byte[_ram.User_Key_Enable.Length];

            for (int j = 0; j < _ram.User_Key_Enable.Length; j++)
                db[j] = _ram.User_Key_Enable[j];

            nDev = write_d_d(db, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 0xFF);
            if (nDev == 0) return true; else return false;
        }

        /// <summary>
        /// Picks the timer reader by firmware prefix: "1.0" to "4.0" use the four-byte weekday
        /// layout, "5.0" and "5.1" use the eight-byte layout, and "6.0" uses the eight-byte layout
        /// plus Aree. Unknown prefixes fall back to the four-byte reader, unlike ScriviChiavi,
        /// whose fallback is the newer writer.
        /// </summary>
        public bool LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool R = false;

            // The same Substring(0, 3) rule as in ScriviChiavi applies: _Firmware needs at least
            // three characters.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    R = LeggiTimer_100_400(ref _ram, quale);
                    break;
                case "5.0":
                case "5.1":
                    R = LeggiTimer_500(ref _ram, quale);
                    break;
                case "6.0":
                    R = LeggiTimer_600(ref _ram, quale);
                    break;
                default:
                    R = LeggiTimer_100_400(ref _ram, quale);
                    break;
            }
            return R;
        }

        /// <summary>
        /// Treats temp as consecutive records of NumByte bytes and returns true when record i is
        /// all zeros, stopping at the first non-zero byte. For example, i = 3 with NumByte = 10
        /// checks temp[30] to temp[39]. A NumByte of 0 returns true. A record reaching past the end
        /// of temp throws IndexOutOfRangeException, unless an earlier non-zero byte ends the scan
        /// first.
        /// </summary>
        public bool IsDefault(byte[] temp, int i, int NumByte)
        {
            bool R = true;
            for (int k = 0; k < NumByte; k++)
                if (temp[(i * NumByte) + k] != 0)
                {
                    R = false;
                    break;
                }
            return R;
        }
        /// <summary>
        /// Decodes the "6.0" timer layout. Each weekday takes eight bytes (h_on, h_on2, h_off,
        /// h_off2, min_on, min_on2, min_off, min_off2), each exception takes eight more, and Aree
        /// closes the record as a low-byte-first 16-bit value. Unlike the older readers, it decodes
        /// every record, including all-zero ones, so zeros read from the device overwrite the
        /// matching timers in _ram.
        /// </summary>
        public bool LeggiTimer_600(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte nDev;
            int indice = 0;

            nDev = 0xff;

            // 0xffff reads the whole timer table in one transfer. Record j starts at j *
            // MAX_NUM_DATI_TIMERS, so MAX_NUM_STRUCT_TIMERS must cover MAX_NUM_TIMERS such records
            // for the indexing below to stay in range.
            if (quale == 0xffff)
            {
                byte[] db = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                nDev = read_d_d(ref db, (int)(mappaRam.MAX_NUM_STRUCT_TIMERS), (int)mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                    {
                        // indice restarts at 0 for every timer and is added to the record base.
                        // For example, j = 1, weekday 2, field min_on reads db[MAX_NUM_DATI_TIMERS
                        // + 2 * 8 + 4], since min_on is the fifth byte of its weekday group.
                        indice = 0;

                        //giorni
                        for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                        {
                            // Hours come before minutes, each followed by its second slot. This
                            // byte order must match the writer exactly, and ScriviTimer_500 packs
                            // the same order.
                            _ram.Timers[j].week_days[w_d].h_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].week_days[w_d].h_on2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                            _ram.Timers[j].week_days[w_d].h_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].week_days[w_d].h_off2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                            _ram.Timers[j].week_days[w_d].min_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].week_days[w_d].min_on2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                            _ram.Timers[j].week_days[w_d].min_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].week_days[w_d].min_off2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                        }

                        // eccezioni
                        for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                        {
                            // Exceptions begin right after the 8 * MAX_NUM_DAYSOFWEEK weekday
                            // bytes. Each takes eight bytes: mese_start, giorno_start, mese_stop
                            // and giorno_stop, then a single giorno slot with h_on, min_on, h_off
                            // and min_off interleaved.
                            _ram.Timers[j].exceptions[letto].mese_start = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].exceptions[letto].giorno_start = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].exceptions[letto].mese_stop = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].exceptions[letto].giorno_stop = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                            _ram.Timers[j].exceptions[letto].giorno.h_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].exceptions[letto].giorno.min_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].exceptions[letto].giorno.h_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            _ram.Timers[j].exceptions[letto].giorno.min_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                        }

                        //areetogli
                        _ram.Timers[j].Aree = Convert.ToUInt16(db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] + (db[j * (int)general.MAX_NUM_DATI_TIMERS + indice + 1] << 8));
                        // The Aree value just read puts its low byte first: stored bytes 0x34 then
                        // 0x12 give 0x1234. The sum is at most 255 + (255 << 8) = 0xFFFF, so
                        // Convert.ToUInt16 cannot overflow.
                        indice += 2;
                        //fine aree
                    }
                }
                else
                {
                    // The read failed before any decoding, so no timer in _ram has been changed.
                    return false;
                }
            }
            else
            {
                // The single-record branch uses quale both to build the device address and to
                // index _ram.Timers, so quale must be a valid timer index. The record is decoded
                // from offset 0 of its own buffer, with no base to add.
                byte[] db = new byte[general.MAX_NUM_DATI_TIMERS];

                // For example, quale = 3 reads MAX_NUM_DATI_TIMERS bytes starting at
                // eep_prg_timers + 3 * MAX_NUM_DATI_TIMERS. These are the same bytes the
                // whole-table branch would place at db[3 * MAX_NUM_DATI_TIMERS].
                nDev = read_d_d(ref db, (int)(general.MAX_NUM_DATI_TIMERS), (int)(mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    indice = 0;

                    //giorni
                    for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                    {
                        _ram.Timers[quale].week_days[w_d].h_on = db[indice]; indice++;
                        _ram.Timers[quale].week_days[w_d].h_on2 = db[indice]; indice++;

                        _ram.Timers[quale].week_days[w_d].h_off = db[indice]; indice++;
                        _ram.Timers[quale].week_days[w_d].h_off2 = db[indice]; indice++;

                        _ram.Timers[quale].week_days[w_d].min_on = db[indice]; indice++;
                        _ram.Timers[quale].week_days[w_d].min_on2 = db[indice]; indice++;

                        _ram.Timers[quale].week_days[w_d].min_off = db[indice]; indice++;
                        _ram.Timers[quale].week_days[w_d].min_off2 = db[indice]; indice++;
                    }

                    // eccezioni
                    for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                    {
                        _ram.Timers[quale].exceptions[letto].mese_start = db[indice]; indice++;
                        _ram.Timers[quale].exceptions[letto].giorno_start = db[indice]; indice++;
                        _ram.Timers[quale].exceptions[letto].mese_stop = db[indice]; indice++;
                        _ram.Timers[quale].exceptions[letto].giorno_stop = db[indice]; indice++;

                        _ram.Timers[quale].exceptions[letto].giorno.h_on = db[indice]; indice++;
                        _ram.Timers[quale].exceptions[letto].giorno.min_on = db[indice]; indice++;
                        _ram.Timers[quale].exceptions[letto].giorno.h_off = db[indice]; indice++;
                        _ram.Timers[quale].exceptions[letto].giorno.min_off = db[indice]; indice++;
                    }

                    //areetogli
                    _ram.Timers[quale].Aree = Convert.ToUInt16(db[indice] + (db[indice + 1] << 8));
                    // The little-endian rule is the same as in the whole-table branch: db[indice]
                    // is the low byte and db[indice + 1] the high byte.
                    indice += 2;
                    //fine aree
                }
                else
                {
                    // On a failed read this timer in _ram keeps its previous values.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same eight-byte weekday and exception layout as LeggiTimer_600, but reads no
        /// Aree. Any record whose MAX_NUM_DATI_TIMERS bytes are all zero is skipped, so that timer
        /// keeps whatever _ram already held instead of being cleared, and the method still returns
        /// true.
        /// </summary>
        public bool LeggiTimer_500(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte nDev;
            int indice = 0;

            nDev = 0xff;

            if (quale == 0xffff)
            {
                byte[] db = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                nDev = read_d_d(ref db, (int)(mappaRam.MAX_NUM_STRUCT_TIMERS), (int)mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    // Timers per i Centr_UNO_500_200  Centr_UNO_500_400 mapparam
                    for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                    {
                        // IsDefault checks the full record width, including any bytes after the
                        // exceptions, so a record is decoded as soon as any one of its bytes is
                        // non-zero.
                        if (!IsDefault(db, j, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                        {
                            // Only decoded records reset indice. Skipped records need no reset
                            // because their offset comes from j, not from a running position.
                            indice = 0;

                            //giorni
                            for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                            {
                                _ram.Timers[j].week_days[w_d].h_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].h_on2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                                _ram.Timers[j].week_days[w_d].h_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].h_off2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                                _ram.Timers[j].week_days[w_d].min_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].min_on2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                                _ram.Timers[j].week_days[w_d].min_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].min_off2 = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            }

                            // eccezioni
                            for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                            {
                                _ram.Timers[j].exceptions[letto].mese_start = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno_start = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].mese_stop = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno_stop = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                                _ram.Timers[j].exceptions[letto].giorno.h_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno.min_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno.h_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno.min_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            }
                        }
                    }


                }
                else
                {
                    // Nothing was decoded, so _ram is unchanged.
                    return false;
                }
            }
            else
            {
                byte[] db = new byte[general.MAX_NUM_DATI_TIMERS];

                nDev = read_d_d(ref db, (int)(general.MAX_NUM_DATI_TIMERS), (int)(mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    // The single-record buffer holds exactly one record at index 0, so IsDefault
                    // is called with i = 0 over the whole buffer.
                    if (!IsDefault(db, 0, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                    {
                        indice = 0;

                        //giorni
                        for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                        {
                            _ram.Timers[quale].week_days[w_d].h_on = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].h_on2 = db[indice]; indice++;

                            _ram.Timers[quale].week_days[w_d].h_off = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].h_off2 = db[indice]; indice++;

                            _ram.Timers[quale].week_days[w_d].min_on = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].min_on2 = db[indice]; indice++;

                            _ram.Timers[quale].week_days[w_d].min_off = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].min_off2 = db[indice]; indice++;
                        }

                        // eccezioni
                        for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                        {
                            _ram.Timers[quale].exceptions[letto].mese_start = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno_start = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].mese_stop = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno_stop = db[indice]; indice++;

                            _ram.Timers[quale].exceptions[letto].giorno.h_on = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno.min_on = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno.h_off = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno.min_off = db[indice]; indice++;
                        }

                    }

                }
                else
                {
                    // The read failed, so this timer in _ram keeps its old values.
                    return false;
                }


            }

            return true;
        }

        /// <summary>
        /// Decodes the oldest layout: four bytes per weekday in h_on, min_on, h_off, min_off order,
        /// with hour and minute interleaved rather than grouped as in the "5.x" and "6.0" layout.
        /// The same eight-byte exceptions follow. The second slots (h_on2 and the like) and Aree
        /// are not read, and all-zero records are skipped as in LeggiTimer_500.
        /// </summary>
        public bool LeggiTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte nDev;
            int indice = 0;

            nDev = 0xff;

            if (quale == 0xffff)
            {
                byte[] db = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                nDev = read_d_d(ref db, (int)(mappaRam.MAX_NUM_STRUCT_TIMERS), (int)mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    // Timers per gli Centr_UNO_100_100   Centr_UNO_100_200   Centr_UNO_400_400
                    for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                    {
                        if (!IsDefault(db, j, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                        {
                            indice = 0;

                            // Weekday groups here are four bytes, so exceptions start at 4 *
                            // MAX_NUM_DAYSOFWEEK within the record. For example, j = 0, weekday 1,
                            // h_off sits at db[4 + 2] = db[6].
                            for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                            {
                                _ram.Timers[j].week_days[w_d].h_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].min_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].h_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].week_days[w_d].min_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            }

                            for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                            {
                                _ram.Timers[j].exceptions[letto].mese_start = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno_start = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].mese_stop = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno_stop = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;

                                _ram.Timers[j].exceptions[letto].giorno.h_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno.min_on = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno.h_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                                _ram.Timers[j].exceptions[letto].giorno.min_off = db[j * (int)general.MAX_NUM_DATI_TIMERS + indice]; indice++;
                            }
                        }

                    }


                }
                else
                {
                    // No timer was updated, because the read failed before decoding.
                    return false;
                }
            }
            else
            {
                byte[] db = new byte[general.MAX_NUM_DATI_TIMERS];

                nDev = read_d_d(ref db, (int)(general.MAX_NUM_DATI_TIMERS), (int)(mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    // An all-zero record leaves _ram.Timers[quale] untouched, and the call still
                    // returns true.
                    if (!IsDefault(db, 0, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                    {
                        indice = 0;
                        for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                        {
                            _ram.Timers[quale].week_days[w_d].h_on = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].min_on = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].h_off = db[indice]; indice++;
                            _ram.Timers[quale].week_days[w_d].min_off = db[indice]; indice++;
                        }
                        for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                        {
                            _ram.Timers[quale].exceptions[letto].mese_start = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno_start = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].mese_stop = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno_stop = db[indice]; indice++;

                            _ram.Timers[quale].exceptions[letto].giorno.h_on = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno.min_on = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno.h_off = db[indice]; indice++;
                            _ram.Timers[quale].exceptions[letto].giorno.min_off = db[indice]; indice++;
                        }
                    }


                }
                else
                {
                    // A failed read leaves this timer unchanged and returns false.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Packs timers into the same four-byte weekday layout plus exceptions that
        /// LeggiTimer_100_400 decodes, then writes them. The second slots and Aree in _ram are
        /// never sent. It returns true only when write_d_d reports 0.
        /// </summary>
        public bool ScriviTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte nDev;
            int indice = 0;

            nDev = 0xff;

            // 0xffff rebuilds and writes every timer in one transfer, including all-zero ones. A
            // later LeggiTimer_100_400 or LeggiTimer_500 skips those zero records when reading
            // them back.
            if (quale == 0xffff)
            {
                // The array is newly allocated, so any record bytes after the exceptions are sent
                // as zero.
                byte[] db = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                // Timers per gli Centr_UNO_100_100   Centr_UNO_100_200   Centr_UNO_400_400
                for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    // Every timer restarts indice at 0 and is written at base j *
                    // MAX_NUM_DATI_TIMERS, mirroring the reader's offsets exactly.
                    indice = 0;

                    for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                    {
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].h_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].min_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].h_off; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].min_off; indice++;
                    }


                    for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                    {
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].mese_start; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno_start; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].mese_stop; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno_stop; indice++;

                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.h_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.min_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.h_off; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.min_off; indice++;
                    }
                }

                // The whole table goes to eep_prg_timers, replacing every record on the device.
                nDev = write_d_d(db, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Only the record for quale is built and sent, so other timers on the device are
                // left alone. quale must also be a valid index into _ram.Timers.
                byte[] db = new byte[general.MAX_NUM_DATI_TIMERS];

                indice = 0;
                for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                {
                    db[indice] = _ram.Timers[quale].week_days[w_d].h_on; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].min_on; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].h_off; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].min_off; indice++;
                }

                for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                {
                    db[indice] = _ram.Timers[quale].exceptions[letto].mese_start; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno_start; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].mese_stop; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno_stop; indice++;

                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.h_on; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.min_on; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.h_off; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.min_off; indice++;
                }

                // This is the same address formula as the single-record reader: quale = 2 writes
                // at eep_prg_timers + 2 * MAX_NUM_DATI_TIMERS.
                nDev = write_d_d(db, (int)(general.MAX_NUM_DATI_TIMERS), (int)(mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Packs timers into the eight-byte weekday layout plus eight-byte exceptions that
        /// LeggiTimer_500 decodes, and writes them. Aree is not packed, so whatever lies after the
        /// exceptions in each record is sent as zero. It returns true only when write_d_d reports
        /// 0.
        /// </summary>
        public bool ScriviTimer_500(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte nDev;
            int indice = 0;

            nDev = 0xff;

            // 0xffff writes every timer in one block, including all-zero ones, which
            // LeggiTimer_500 later skips on read.
            if (quale == 0xffff)
            {
                byte[] db = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                // Timers per i Centr_UNO_500_200  Centr_UNO_500_400
                for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    indice = 0;

                    for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                    {
                        // The byte order here must stay identical to LeggiTimer_500 and
                        // LeggiTimer_600: on hours, off hours, on minutes, off minutes, each
                        // followed by its second slot.
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].h_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].h_on2; indice++;

                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].h_off; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].h_off2; indice++;

                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].min_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].min_on2; indice++;

                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].min_off; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].week_days[w_d].min_off2; indice++;
                    }


                    for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                    {
                        // Exceptions start at 8 * MAX_NUM_DAYSOFWEEK within each record, the same
                        // offset both eight-byte readers expect.
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].mese_start; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno_start; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].mese_stop; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno_stop; indice++;

                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.h_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.min_on; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.h_off; indice++;
                        db[j * (int)general.MAX_NUM_DATI_TIMERS + indice] = _ram.Timers[j].exceptions[letto].giorno.min_off; indice++;
                    }
                }

                // The full table replaces every timer record at eep_prg_timers in a single
                // transfer.
                nDev = write_d_d(db, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // The single-record buffer is newly allocated, so bytes after the exceptions are
                // sent as zero, and only the record for quale is overwritten.
                byte[] db = new byte[general.MAX_NUM_DATI_TIMERS];

                indice = 0;
                for (byte w_d = 0; w_d < general.MAX_NUM_DAYSOFWEEK; w_d++)
                {
                    db[indice] = _ram.Timers[quale].week_days[w_d].h_on; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].h_on2; indice++;

                    db[indice] = _ram.Timers[quale].week_days[w_d].h_off; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].h_off2; indice++;

                    db[indice] = _ram.Timers[quale].week_days[w_d].min_on; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].min_on2; indice++;

                    db[indice] = _ram.Timers[quale].week_days[w_d].min_off; indice++;
                    db[indice] = _ram.Timers[quale].week_days[w_d].min_off2; indice++;
                }

                for (byte letto = 0; letto < general.MAX_NUM_EXCEPTIONS; letto++)
                {
                    db[indice] = _ram.Timers[quale].exceptions[letto].mese_start; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno_start; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].mese_stop; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno_stop; indice++;

                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.h_on; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.min_on; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.h_off; indice++;
                    db[indice] = _ram.Timers[quale].exceptions[letto].giorno.min_off; indice++;
                }

                // The record is written at eep_prg_timers + quale * MAX_NUM_DATI_TIMERS, the
                // offset the single-record readers use. For example, quale = 1 lands one record
                // length past the table start.
                nDev = write_d_d(db, (int)(general.MAX_NUM_DATI_TIMERS), (int)(mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (nDev == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
