/*
 * Moves key and timer settings between device memory, reached through read_d_d and write_d_d, and
 * the Chiavi and Timers arrays of the general.Tag_RAM_Globale passed by ref. The public
 * LeggiChiavi, ScriviChiavi and LeggiTimer methods pick a byte layout from the first three
 * characters of _Firmware and forward to a variant that packs or unpacks fixed-size records. In
 * each variant, quale equal to 0xFFFF moves the whole block in one transfer. Any other value moves
 * only record quale, at the base address plus quale times the record size. Read variants skip
 * records whose bytes are all zero, as judged by IsDefault. A method reports success only when the
 * status bytes it checks are zero.
 */
using System;
using Centrale7;
using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Decodes the 12-byte key layout. Both transfers run before either status is checked, and
        /// if either is nonzero the method returns false before touching _ram. On success, all-zero
        /// records are skipped, so those entries of _ram.Chiavi keep whatever they held before the
        /// call.
        /// </summary>
        public bool LeggiChiavi20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            if (quale == 0xFFFF)
            {
                // The bulk buffer must hold MAX_NUM_CHIAVI records of MAX_NUM_DATI_CHIAVI bytes
                // each, since the loop below indexes up to that span.
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // One enable bit per key, eight per byte, plus one byte to cover a partial last
                // byte. For example, 20 keys use bytes 0 to 2, and 20 / 8 + 1 gives 3.
                byte[] temp1 = new byte[(general.MAX_NUM_CHIAVI / 8) + 1];
                ret1 = read_d_d(temp1, (general.MAX_NUM_CHIAVI / 8) + 1, mappaRam.eep_chiavi_abilitate, (general.MAX_NUM_CHIAVI / 8) + 1, 0xFF);
                ret = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                if (ret == 0 && ret1 == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Record i starts at i * MAX_NUM_DATI_CHIAVI in temp. An all-zero record
                        // is treated as unprogrammed and left out entirely, so not even abilitato
                        // is updated for that key.
                        if (!IsDefault(temp, i, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
                        {
                            // abilitato comes from VerificaAbilitazioneChiave, given the whole
                            // enable bitmask and the index i, while the single-key path below
                            // tests the bit directly.
                            _ram.Chiavi[i].abilitato = VerificaAbilitazioneChiave(temp1, i);
                            
                            // aree is stored low byte first, so bytes 0x34 then 0x12 give 0x1234.
                            // Bytes 2 to 9 are four tipo/parametro pairs, byte 10 is the options
                            // byte and byte 11 the timer, the same order ScriviChiavi20 writes.
                            _ram.Chiavi[i].aree = (UInt16)(temp[i * general.MAX_NUM_DATI_CHIAVI] + (temp[(i * general.MAX_NUM_DATI_CHIAVI) + 1] << 8));
                            _ram.Chiavi[i].macro_chiave.tipo = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 2];
                            _ram.Chiavi[i].macro_chiave.parametro = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 3];
                            _ram.Chiavi[i].macro_chiave1.tipo = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 4];
                            _ram.Chiavi[i].macro_chiave1.parametro = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 5];
                            _ram.Chiavi[i].macro_chiave2.tipo = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 6];
                            _ram.Chiavi[i].macro_chiave2.parametro = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 7];
                            _ram.Chiavi[i].macro_chiave3.tipo = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 8];
                            _ram.Chiavi[i].macro_chiave3.parametro = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 9];
                            _ram.Chiavi[i].opzioni.byte_opzioni = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 10];
                            _ram.Chiavi[i].timer = temp[(i * general.MAX_NUM_DATI_CHIAVI) + 11];
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Sized for one record. The fields below use bytes 0 to 11, so MAX_NUM_DATI_CHIAVI
                // must be at least 12.
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp1 = new byte[1];
                // Only the enable byte holding key quale is read, at eep_chiavi_abilitate + quale
                // / 8. For quale 13 that is the byte at offset 1.
                ret1 = read_d_d(temp1, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 0xFF);
                // Only this key's record is read, from eep_prg_chiavi + quale *
                // MAX_NUM_DATI_CHIAVI, so quale must be a valid index into _ram.Chiavi.
                ret = read_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 0xFF);
                if (ret == 0 && ret1 == 0)
                {
                    // The index is 0 because temp holds just this record. The skip rule is the
                    // same as in the bulk path.
                    if (!IsDefault(temp, 0, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
                    {
                        // Tests bit quale % 8 of the single byte read above; for quale 13 that is
                        // bit 5.
                        _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(temp1[0], Convert.ToByte(quale % 8));
                        _ram.Chiavi[quale].aree = (UInt16)(temp[0] + (temp[1] << 8));
                        _ram.Chiavi[quale].macro_chiave.tipo = temp[2];
                        _ram.Chiavi[quale].macro_chiave.parametro = temp[3];
                        _ram.Chiavi[quale].macro_chiave1.tipo = temp[4];
                        _ram.Chiavi[quale].macro_chiave1.parametro = temp[5];
                        _ram.Chiavi[quale].macro_chiave2.tipo = temp[6];
                        _ram.Chiavi[quale].macro_chiave2.parametro = temp[7];
                        _ram.Chiavi[quale].macro_chiave3.tipo = temp[8];
                        _ram.Chiavi[quale].macro_chiave3.parametro = temp[9];
                        _ram.Chiavi[quale].opzioni.byte_opzioni = temp[10];
                        _ram.Chiavi[quale].timer = temp[11];
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Routes on the first three characters of _Firmware, so _Firmware needs at least three
        /// characters or Substring throws. Only "1.0" uses LeggiChiavi10. Every other prefix,
        /// listed or not, falls to LeggiChiavi20.
        /// </summary>
        public bool LeggiChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0": // MP500 10K
                    ret = LeggiChiavi10(ref _ram, quale);
                    break;
                case "2.0": // MP500 20K
                    ret = LeggiChiavi20(ref _ram, quale);
                    break;
                case "2.1": // MP100 E MP400
                    ret = LeggiChiavi20(ref _ram, quale);
                    break;
                case "3.0": //MP100PLUS E MP400 EVO
                    ret = LeggiChiavi20(ref _ram, quale);
                    break;
                default:
                    ret = LeggiChiavi20(ref _ram, quale);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Packs keys in a 6-byte layout: aree low and high byte, the first macro's tipo and
        /// parametro, the options byte and the timer. The remaining bytes of each
        /// MAX_NUM_DATI_CHIAVI-sized record stay zero, because new arrays start zeroed. The result
        /// depends only on the record write status.
        /// </summary>
        public bool ScriviChiavi10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            if (quale == 0xFFFF)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] temp1 = new byte[(general.MAX_NUM_CHIAVI / 8) + 1];
                for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    // Records lie back to back at a stride of MAX_NUM_DATI_CHIAVI, so key i
                    // occupies bytes from i * stride onward. An aree of 0x1234 is stored as 0x34
                    // then 0x12.
                    temp[i * general.MAX_NUM_DATI_CHIAVI] = (byte)(_ram.Chiavi[i].aree & 0x00FF);
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 1] = (byte)((_ram.Chiavi[i].aree & 0xFF00) >> 8);
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 2] = _ram.Chiavi[i].macro_chiave.tipo;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 3] = _ram.Chiavi[i].macro_chiave.parametro;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 4] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 5] = _ram.Chiavi[i].timer;
                    // Sets or clears bit i % 8 of byte i / 8 from abilitato, the bit layout the
                    // read path decodes.
                    temp1[i / 8] = myLib.general.SetBit(temp1[i / 8], Convert.ToByte(i % 8), _ram.Chiavi[i].abilitato);
                }
                // A single transfer carries every key record, and its status alone decides the
                // result.
                ret = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                ret1 = 0; // scrittura abilitazionealarme non viene fatta a questo livello
                if (ret == 0 && ret1 == 0)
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
                // For a single key, the six packed bytes go at positions 0 to 5 of a zeroed,
                // record-sized buffer.
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp_bit = new byte[1];
                temp[0] = (byte)(_ram.Chiavi[quale].aree & 0x00FF);
                temp[1] = (byte)((_ram.Chiavi[quale].aree & 0xFF00) >> 8);
                temp[2] = _ram.Chiavi[quale].macro_chiave.tipo;
                temp[3] = _ram.Chiavi[quale].macro_chiave.parametro;
                temp[4] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                temp[5] = _ram.Chiavi[quale].timer;
                // Reads the current enable byte first, so that SetBit changes only bit quale % 8
                // and the bits of the other keys sharing that byte are carried over.
                ret2 = read_d_d(temp_bit, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 0xFF);
                if (ret2 == 0)
                {
                    temp_bit[0] = myLib.general.SetBit(temp_bit[0], Convert.ToByte(quale % 8), _ram.Chiavi[quale].abilitato);
                }
                // Writes all MAX_NUM_DATI_CHIAVI bytes of the record, so any bytes past the six
                // packed here are written as zero.
                ret = write_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 0xFF);
                ret1 = 0; // scrittura abilitazionealarme non viene fatta a questo livello
                if (ret == 0 && ret1 == 0)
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
        /// Inverse of LeggiChiavi20: it packs the same 12-byte order, so a record written here
        /// decodes back to the same fields. Unlike the read, all-zero keys are written too. Reading
        /// such a key later skips it and leaves the existing _ram entry as it was.
        /// </summary>
        public bool ScriviChiavi20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte ret3 = 0xFF;
            if (quale == 0xFFFF)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] temp_b = new byte[(general.MAX_NUM_CHIAVI / 8) + 1];
                byte[] temp_vel = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                
                for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    temp[i * general.MAX_NUM_DATI_CHIAVI] = (byte)(_ram.Chiavi[i].aree & 0x00FF);
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 1] = (byte)((_ram.Chiavi[i].aree & 0xFF00) >> 8);
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 2] = _ram.Chiavi[i].macro_chiave.tipo;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 3] = _ram.Chiavi[i].macro_chiave.parametro;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 4] = _ram.Chiavi[i].macro_chiave1.tipo;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 5] = _ram.Chiavi[i].macro_chiave1.parametro;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 6] = _ram.Chiavi[i].macro_chiave2.tipo;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 7] = _ram.Chiavi[i].macro_chiave2.parametro;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 8] = _ram.Chiavi[i].macro_chiave3.tipo;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 9] = _ram.Chiavi[i].macro_chiave3.parametro;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 10] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    temp[(i * general.MAX_NUM_DATI_CHIAVI) + 11] = _ram.Chiavi[i].timer;
                    // Same bit mapping as the read path: key i goes to bit i % 8 of byte i / 8, so
                    // key 9 sets bit 1 of byte 1.
                    temp_b[i / 8] = myLib.general.SetBit(temp_b[i / 8], Convert.ToByte(i % 8), _ram.Chiavi[i].abilitato);
                }
                // The whole block goes out in one transfer, and only its status decides the return
                // value.
                ret = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                ret1 = 0; // scrittura abilitazionealarme non viene fatta a questo livello
                if (ret == 0 && ret1 == 0)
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
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp_b = new byte[1];
                byte[] temp_vel = new byte[general.MAX_NUM_DATI_CHIAVI];
                // This key's record uses the bulk layout at index 0. It is written to
                // eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI, the same address LeggiChiavi20
                // reads for this quale.
                temp[0] = (byte)(_ram.Chiavi[quale].aree & 0x00FF);
                temp[1] = (byte)((_ram.Chiavi[quale].aree & 0xFF00) >> 8);
                temp[2] = _ram.Chiavi[quale].macro_chiave.tipo;
                temp[3] = _ram.Chiavi[quale].macro_chiave.parametro;
                temp[4] = _ram.Chiavi[quale].macro_chiave1.tipo;
                temp[5] = _ram.Chiavi[quale].macro_chiave1.parametro;
                temp[6] = _ram.Chiavi[quale].macro_chiave2.tipo;
                temp[7] = _ram.Chiavi[quale].macro_chiave2.parametro;
                temp[8] = _ram.Chiavi[quale].macro_chiave3.tipo;
                temp[9] = _ram.Chiavi[quale].macro_chiave3.parametro;
                temp[10] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                temp[11] = _ram.Chiavi[quale].timer;
                // scrivo direttamente in memoria la chiave
                ret = write_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 0xFF);
                ret1 = 0; // scrittura abilitazionealarme non viene fatta a questo livello
                
                if (ret == 0 && ret1 == 0)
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
        /// Same routing as LeggiChiavi: "1.0" writes the 6-byte layout and every other prefix the
        /// 12-byte one. Reads and writes therefore use matching layouts as long as _Firmware does
        /// not change between calls.
        /// </summary>
        public bool ScriviChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0": // MP500 10K
                    ret = ScriviChiavi10(ref _ram, quale);
                    break;
                case "2.0": // MP500 20K
                    ret = ScriviChiavi20(ref _ram, quale);
                    break;
                case "2.1": // MP100 E MP400
                    ret = ScriviChiavi20(ref _ram, quale);
                    break;
                case "3.0": //MP100PLUS E MP400 EVO
                    ret = ScriviChiavi20(ref _ram, quale);
                    break;
                default:
                    ret = ScriviChiavi20(ref _ram, quale);
                    break;
            }
            return ret;
        }



        /// <summary>
        /// Only the prefixes "5.0" and "5.1" use the two-pairs-per-day layout of LeggiTimer_500.
        /// Every other prefix, unknown ones included, uses LeggiTimer_100_400. As in the key
        /// methods, _Firmware needs at least three characters.
        /// </summary>
        public bool LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0": 
                    ret = LeggiTimer_100_400(ref _ram, quale);
                    break;
                case "2.0": 
                    ret = LeggiTimer_100_400(ref _ram, quale);
                    break;
                case "2.1": 
                    ret = LeggiTimer_100_400(ref _ram, quale);
                    break;
                case "3.0":
                    ret = LeggiTimer_100_400(ref _ram, quale);
                    break;
                case "4.0":
                    ret = LeggiTimer_100_400(ref _ram, quale);
                    break;
                case "5.0":
                case "5.1": //MP500 EVO
                    ret = LeggiTimer_500(ref _ram, quale);
                    break;
                default:
                    ret = LeggiTimer_100_400(ref _ram, quale);
                    break;
            }
            return ret;
        }


        /// <summary>
        /// Returns true when the NumByte bytes of record i, starting at i * NumByte, are all zero,
        /// and stops at the first nonzero byte. temp must hold at least (i + 1) * NumByte bytes.
        /// With NumByte 0 the loop never runs and the record counts as default.
        /// </summary>
        public bool IsDefault(byte[] temp, int i, int NumByte)
        {
            bool ret = true;
            for (int j = 0; j < NumByte; j++)
                if (temp[(i * NumByte) + j] != 0)
                {
                    ret = false;
                    break;
                }
            return ret;

        }
        /// <summary>
        /// Decodes timers with two on/off pairs per day. Each day takes 8 bytes, all hours first
        /// and then all minutes: h_on, h_on2, h_off, h_off2, min_on, min_on2, min_off, min_off2.
        /// Each exception then takes 8 bytes. Day k starts at byte 8k of the record and exception k
        /// at 8 * MAX_NUM_DAYSOFWEEK + 8k. MAX_NUM_DATI_TIMERS must therefore be at least 8 *
        /// (MAX_NUM_DAYSOFWEEK + MAX_NUM_EXCEPTIONS).
        /// </summary>
        public bool LeggiTimer_500(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            int j = 0;
            byte[] temp;

            if (quale == 0xFFFF)
            {
                temp = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                // A nonzero status returns false before any timer in _ram is changed.
                ret = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (ret == 0)
                {
                    // Walks MAX_NUM_TIMERS records of the bulk buffer, so MAX_NUM_STRUCT_TIMERS
                    // must cover MAX_NUM_TIMERS * MAX_NUM_DATI_TIMERS bytes.
                    for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                    {
                        // tolgo la lettura del timer solo se sono tutti a 0
                        if (!IsDefault(temp, i, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                        {
                            #region 500 con 7(27)+11
                            // j is the offset inside the current timer's record and must restart
                            // at 0 for each timer. Otherwise timer 1 would begin where timer 0's
                            // bytes ended, past its own record base.
                            j = 0;
                            for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                            {
                                _ram.Timers[i].week_days[k].h_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].h_on2 = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].h_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].h_off2 = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].min_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].min_on2 = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].min_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].min_off2 = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                            }
                            // Exceptions follow straight after the day entries, because j is not
                            // reset between the two loops. With 7 days, the first exception starts
                            // at byte 56 of the record.
                            for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                            {
                                _ram.Timers[i].exceptions[k].mese_start = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno_start = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].mese_stop = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno_stop = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                // Each exception carries a single on/off pair for its date range,
                                // unlike the two pairs of a week day.
                                _ram.Timers[i].exceptions[k].giorno.h_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.min_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.h_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.min_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                            }
                            #endregion
                        }
                     }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Lettura di un singolo timer
                temp = new byte[general.MAX_NUM_DATI_TIMERS];
                // Reads just timer quale from eep_prg_timers + quale * MAX_NUM_DATI_TIMERS, so
                // quale must be a valid index into _ram.Timers.
                ret = read_d_d(temp, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 0xFF);

                if (ret == 0)
                {
                    // tolgo la lettura del timer solo se sono tutti a 0
                    if (!IsDefault(temp, 0, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                    {

                        #region 500 con 7(27)+11
                        // Same field offsets as the bulk path, without the record base, since temp
                        // holds only this timer.
                        j = 0;
                        for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                        {
                            _ram.Timers[quale].week_days[k].h_on = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].h_on2 = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].h_off = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].h_off2 = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].min_on = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].min_on2 = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].min_off = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].min_off2 = temp[j]; j++;
                        }
                        for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                        {
                            _ram.Timers[quale].exceptions[k].mese_start = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno_start = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].mese_stop = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno_stop = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.h_on = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.min_on = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.h_off = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.min_off = temp[j]; j++;
                        }
                        #endregion
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Decodes timers with one on/off pair per day. Each day takes 4 bytes interleaved as h_on,
        /// min_on, h_off, min_off, then each exception takes 8 bytes. Day k starts at byte 4k and
        /// exception k at 4 * MAX_NUM_DAYSOFWEEK + 8k. h_on2 and the other second-pair fields are
        /// not touched, so they keep their previous values.
        /// </summary>
        public bool LeggiTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            int j = 0;
            byte[] temp;

            if (quale == 0xFFFF)
            {
                temp = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                ret = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (ret == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                    {
                        // tolgo la lettura del timer solo se sono tutti a 0
                        if (!IsDefault(temp, i, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                        {

                            #region 100 e 400 con 7(9)+4
                            // Reset for each timer, so offsets stay relative to timer i's record
                            // base at i * MAX_NUM_DATI_TIMERS.
                            j = 0;
                            for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                            {
                                _ram.Timers[i].week_days[k].h_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].min_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].h_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].week_days[k].min_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                            }
                            // Continues from j = 4 * MAX_NUM_DAYSOFWEEK. With 7 days, exception 0
                            // starts at byte 28 and exception 1 at byte 36.
                            for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                            {
                                _ram.Timers[i].exceptions[k].mese_start = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno_start = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].mese_stop = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno_stop = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.h_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.min_on = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.h_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                                _ram.Timers[i].exceptions[k].giorno.min_off = temp[(i * general.MAX_NUM_DATI_TIMERS) + j]; j++;
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Lettura di un singolo timer
                temp = new byte[general.MAX_NUM_DATI_TIMERS];
                // Reads only timer quale's record, so quale must be a valid index into
                // _ram.Timers.
                ret = read_d_d(temp, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 0xFF);

                if (ret == 0)
                {
                    // tolgo la lettura del timer solo se sono tutti a 0
                    if (!IsDefault(temp, 0, Convert.ToInt32(general.MAX_NUM_DATI_TIMERS)))
                    {

                        #region 100 e 400 con 7(9)+4
                        // The offsets match the bulk path minus the record base.
                        j = 0;
                        for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                        {
                            _ram.Timers[quale].week_days[k].h_on = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].min_on = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].h_off = temp[j]; j++;
                            _ram.Timers[quale].week_days[k].min_off = temp[j]; j++;
                        }
                        for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                        {
                            _ram.Timers[quale].exceptions[k].mese_start = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno_start = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].mese_stop = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno_stop = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.h_on = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.min_on = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.h_off = temp[j]; j++;
                            _ram.Timers[quale].exceptions[k].giorno.min_off = temp[j]; j++;
                        }
                        #endregion
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Inverse of LeggiTimer_100_400 with the same byte order, so a written timer reads back to
        /// the same fields. Every timer is packed and written, including all-zero ones. On a later
        /// read those are skipped, and the _ram entry keeps its old value. Any record bytes past
        /// the last exception are written as zero, because the array starts zeroed.
        /// </summary>
        public bool ScriviTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            int j = 0;
            byte[] temp;

            if (quale == 0xFFFF)
            {
                temp = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                #region 100 e 400 con 7(9)+4
                // Timer i's record begins at i * MAX_NUM_DATI_TIMERS in the one buffer sent by a
                // single write.
                for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    j = 0;
                    // j advances by four per day, matching the offsets LeggiTimer_100_400 reads.
                    for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                    {
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].week_days[k].h_on; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].week_days[k].min_on; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].week_days[k].h_off; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].week_days[k].min_off; j++;
                    }
                    for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                    {
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].mese_start; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].giorno_start; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].mese_stop; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].giorno_stop; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].giorno.h_on; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].giorno.min_on; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].giorno.h_off; j++;
                        temp[(i * general.MAX_NUM_DATI_TIMERS) + j] = _ram.Timers[i].exceptions[k].giorno.min_off; j++;
                    }
                }
                // The whole block goes out in one transfer, and only a zero status returns true.
                ret = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }
            else
            {
                // Only timer quale's record is packed, with offsets starting at 0. It is written
                // to eep_prg_timers + quale * MAX_NUM_DATI_TIMERS, the address LeggiTimer_100_400
                // reads for the same quale.
                temp = new byte[general.MAX_NUM_DATI_TIMERS];
                #region 100 e 400 con 7(9)+4
                j = 0;
                for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                {
                    temp[j] = _ram.Timers[quale].week_days[k].h_on; j++;
                    temp[j] = _ram.Timers[quale].week_days[k].min_on; j++;
                    temp[j] = _ram.Timers[quale].week_days[k].h_off; j++;
                    temp[j] = _ram.Timers[quale].week_days[k].min_off; j++;
                }
                // Exceptions follow the days without resetting j, keeping the 8-byte exception
                // order of the read path.
                for (int k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                {
                    temp[j] = _ram.Timers[quale].exceptions[k].mese_start; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].giorno_start; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].mese_stop; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].giorno_stop; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].giorno.h_on; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].giorno.min_on; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].giorno.h_off; j++;
                    temp[j] = _ram.Timers[quale].exceptions[k].giorno.min_off; j++;
                }
                ret = write_d_d(temp, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }

        }
    }
}
