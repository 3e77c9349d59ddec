/*
 * Writes configuration from the in-memory _ram.Centrale structure to panel addresses named in
 * mappaRam through write_d_d, and reads user code records back from the panel into _ram.Codici
 * through read_d_d. Each group of settings has a dispatcher that takes the first three characters
 * of _Firmware and picks a firmware-specific variant, because the variants differ in which
 * addresses they write and how many option bytes they cover. Every low-level call returns a byte
 * where 0 means success, and each method reports true only when every result it tracks is 0.
 * Option bytes at eep_options are always read before they are written. The keyboard and reader
 * methods change single bits in the bytes they read and write them back. The panel methods use the
 * read only to decide whether to write, and they replace those bytes with the bytes of Opzioni.
 */
using System;
using System.Text;
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        #region ParametriTelefono
        /// <summary>
        /// Writes the ring sensitivity and the line-loss delay as two separate one-byte writes. The
        /// second write is attempted even when the first fails, and the method returns true only
        /// when both return 0.
        /// </summary>
        public bool ScriviParametriTelefono40(ref general.Tag_RAM_Globale _ram)
        {
            
            byte ret = 0xff;
            byte ret2 = 0xff;
            byte[] temp1 = new byte[1];
            byte[] temp2 = new byte[1];

            temp1[0] = _ram.Centrale.SensSquilli;
            ret = write_d_d(temp1, 1, mappaRam.eep_sensib_squillo, 1);
            

            temp2[0] = _ram.Centrale.ritardo_tel_OFF;
            ret2 = write_d_d(temp2, 1, mappaRam.eep_ritardo_mancanza_linea, 1);
            
            
            if (ret == 0 & ret2 == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Performs the same two writes to the same addresses as ScriviParametriTelefono40. The
        /// dispatcher selects it for firmware 5.1, 6.0 and any prefix it does not recognise.
        /// </summary>
        public bool ScriviParametriTelefono51(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xff;
            byte ret2 = 0xff;
            byte[] temp1 = new byte[1];
            byte[] temp2 = new byte[1];
            
            temp1[0] = _ram.Centrale.SensSquilli;
            ret = write_d_d(temp1, 1, mappaRam.eep_sensib_squillo, 1);

            temp2[0] = _ram.Centrale.ritardo_tel_OFF;
            ret2 = write_d_d(temp2, 1, mappaRam.eep_ritardo_mancanza_linea, 1);
            
            if (ret == 0 & ret2 == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Substring(0, 3) needs _Firmware to have at least three characters, otherwise it throws
        /// ArgumentOutOfRangeException. For example, "5.1.4" yields "5.1" and selects
        /// ScriviParametriTelefono51. An unrecognised prefix such as "7.0" also falls through to
        /// the 5.1 variant.
        /// </summary>
        public bool ScriviParametriTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool ret;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = ScriviParametriTelefono10_20(ref _ram);
                    break;
                case "3.0":
                    ret = ScriviParametriTelefono30(ref _ram);
                    break;
                case "4.0":
                case "5.0":
                    ret = ScriviParametriTelefono40(ref _ram);
                    break;
                case "5.1":
                case "6.0":
                    ret = ScriviParametriTelefono51(ref _ram);
                    break;
                default:
                    ret = ScriviParametriTelefono51(ref _ram);
                    break;
            }

            return ret;
        }
        #endregion
        #region ParametriTastiera

        /// <summary>
        /// This is a read-modify-write of the first three option bytes. Only bits 3 and 4 of byte 1
        /// change, and every other bit keeps the value just read from the panel. If the read fails,
        /// nothing is written and false is returned.
        /// </summary>
        public bool ScriviParametriTastiera10_40(ref general.Tag_RAM_Globale _ram)
        {
            

            byte ret = 0xff;
            byte[] temp = new byte[3];

            ret = read_d_d(ref temp, 3, mappaRam.eep_options, 3);
            if (ret == 0)
            {
                // The mask 0x0800 is bit 11 of Opzioni, which is bit 3 of byte 1 when Opzioni is
                // laid out low byte first. So the panel byte and bit position mirror the bit's
                // place in Opzioni. In the same way, 0x1000 (bit 12) maps to byte 1, bit 4.
                temp[1] = myLib.general.SetBit(temp[1], 0x03, (_ram.Centrale.Opzioni & 0x0800)!=0x0000);
                temp[1] = myLib.general.SetBit(temp[1], 0x04, (_ram.Centrale.Opzioni & 0x1000)!=0x0000);
                // All three bytes are written back, including bytes 0 and 2 unchanged. This is why
                // the write happens only after a successful read; otherwise the other option bits
                // would be overwritten with zeros.
                ret = write_d_d(temp, 3, mappaRam.eep_options, 3);
            }
            if (ret == 0)
                return true;
            else
            return false;
        }

        /// <summary>
        /// Uses the same read-modify-write pattern as ScriviParametriTastiera10_40 over five option
        /// bytes, and also updates one flag in byte 4.
        /// </summary>
        public bool ScriviParametriTastiera50(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xff;
            byte[] temp = new byte[5];

            ret = read_d_d(ref temp, 5, mappaRam.eep_options, 5);
            if (ret == 0)
            {
                temp[1] = myLib.general.SetBit(temp[1], 0x03, (_ram.Centrale.Opzioni & 0x0800) != 0x0000);
                temp[1] = myLib.general.SetBit(temp[1], 0x04, (_ram.Centrale.Opzioni & 0x1000) != 0x0000);
                // 0x400000000 is bit 34, which falls in byte 4 (bits 32–39) at bit 2, the position
                // passed to SetBit. The literal does not fit in 32 bits, so the mask is computed
                // with 64-bit arithmetic.
                temp[4] = myLib.general.SetBit(temp[4], 0x02, (_ram.Centrale.Opzioni & 0x400000000) != 0x0000);
                ret = write_d_d(temp, 5, mappaRam.eep_options, 5);
            }
            if (ret == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Firmware 1.0 through 4.0 has three option bytes and uses the 3-byte variant. Firmware
        /// 5.0, 5.1, 6.0 and unrecognised prefixes use the 5-byte variant. The same three-character
        /// requirement on _Firmware applies here.
        /// </summary>
        public bool ScriviParametriTastiera(ref general.Tag_RAM_Globale _ram)
        {
            bool ret = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    ret = ScriviParametriTastiera10_40(ref _ram);
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    ret = ScriviParametriTastiera50(ref _ram);
                    break;
                default:
                    ret = ScriviParametriTastiera50(ref _ram);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Reads three option bytes and changes only bit 2 of byte 1, driven by Opzioni mask 0x0400
        /// (bit 10, which is byte 1, bit 2). It does not check the firmware, so on firmware with
        /// more option bytes only the first three are read and written.
        /// </summary>
        public bool ScriviParametriLettore(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xff;
            byte[] temp = new byte[3];

            ret = read_d_d(ref temp, 3, mappaRam.eep_options, 3);
            if (ret == 0)
            {
                temp[1] = myLib.general.SetBit(temp[1], 0x02, (_ram.Centrale.Opzioni & 0x0400) != 0x0000);
                ret = write_d_d(temp, 3, mappaRam.eep_options, 3);
            }
            if (ret == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the time a message stays on the keyboard as a single byte. The result is true
        /// only when that one write returns 0.
        /// </summary>
        public bool ScriviMessTast(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xff;
            byte[] temp = new byte[1];

            temp[0] = _ram.Centrale.t_mess_locale;
            ret = write_d_d(temp, 1, mappaRam.eep_time_mess_on_kbd, 1);
            if (ret == 0)
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        #region ParametriCentrale
        /// <summary>
        /// Writes panel parameters for firmware 1.0, 2.0 and 2.1. It first writes the option bytes
        /// after a gating read, then the bus baud rate, AC fault delay, periodic event time,
        /// periodicity and voice volume. On 2.x firmware it also writes the telephone gain and
        /// wireless supervision. Every write after the options is attempted even if an earlier one
        /// failed.
        /// </summary>
        public bool ScriviParametriCentrale10_20(ref general.Tag_RAM_Globale _ram)
        {
            TimeSpan time;

            //10 e 20
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte ret5 = 0xFF;
            byte ret6 = 0xFF;
            byte ret7 = 0xFF;
            byte ret12 = 0xFF;
            byte ret13 = 0xFF;
            byte ret14 = 0xFF;
            byte ret15 = 0xFF;

            byte[] temp2 = new byte[3];
            byte[] temp3 = new byte[1];
            byte[] temp8 = new byte[1];
            byte[] temp9 = new byte[4];
            byte[] temp10 = new byte[4];
            byte[] temp11 = new byte[2];
            byte[] temp16 = new byte[1];
            byte[] temp17 = new byte[1];
            byte[] temp19 = new byte[1];
            byte[] temp20 = new byte[1];

            // The three bytes read here are not used, because the next line replaces temp2 with
            // the bytes of Opzioni. The read only decides whether the option write happens.
            ret = read_d_d(ref temp2, 3, mappaRam.eep_options, 3);     //leggi byte "opzioni flag"
            if (ret == 0)
            {
                // BitConverter.GetBytes orders the bytes by the machine's byte order (low byte
                // first when BitConverter.IsLittleEndian), and the array length follows the type
                // of Opzioni. Only the first three bytes are sent.
                temp2 = BitConverter.GetBytes(_ram.Centrale.Opzioni);
                ret = write_d_d(temp2, 3, mappaRam.eep_options, 3);
            }

            temp3[0] = _ram.Centrale.ibus_baudrate;

            temp8[0] = _ram.Centrale.ritardo_rete_OFF;

            // Elapsed seconds since 2000-01-01 00:00:00 are truncated to UInt32 and split into
            // four bytes, low byte first.
            time = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp9[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp9[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp9[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp9[0] = (byte)((UInt32)time.TotalSeconds);

            // For example, a DataOraEP of 2000-01-02 00:00 gives 86400 s = 0x00015180, so temp10 =
            // {0x80, 0x51, 0x01, 0x00}. This buffer is the one written to eep_evt_periodico.
            time = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp10[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp10[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp10[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp10[0] = (byte)((UInt32)time.TotalSeconds);

            // Only the first two bytes of the BitConverter result are written, so the periodicity
            // is stored as a 16-bit value, low byte first.
            temp11 = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            // When the first write succeeded, the options are written a second time with only the
            // first 2 bytes of the same buffer, and this result replaces the earlier one in ret.
            if (ret == 0)
                ret = write_d_d(temp2, 2, mappaRam.eep_options, 2);

            // These writes run whether or not the option writes succeeded, and each result is kept
            // in its own variable for the final check.
            ret2 = write_d_d(temp3, 1, mappaRam.eep_bus_baudrate, 1);

            ret5 = write_d_d(temp8, 1, mappaRam.eep_delay_fault_ac, 1);

            ret6 = write_d_d(temp10, 4, mappaRam.eep_evt_periodico, 4);

            ret7 = write_d_d(temp11, 2, mappaRam.eep_periodicita, 2);

            temp16[0] = _ram.Centrale.VolumeTelefono;
            ret12 = write_d_d(temp16, 1, mappaRam.eep_voice_vol, 1);

            // ret14 is preset to 0 so that firmware without a telephone gain setting still passes
            // the final check. ret15 is set only inside the switch. A firmware prefix other than
            // 1.0, 2.0 or 2.1 leaves ret15 at 0xFF, which makes the method return false.
            ret14 = 0;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    //supervisione e guadagno telefono non presenti
                    ret14 = 0;
                    // Firmware 1.0 has neither setting, so both results are forced to success.
                    ret15 = 0;
                    break;
                case "2.0":
                case "2.1":
                    // On 2.x firmware the incoming telephone gain and the wireless supervision
                    // time are each written as one byte.
                    temp19[0] = _ram.Centrale.VolumeINTelefono;
                    ret14 = write_d_d(temp19, 1, mappaRam.eep_guadagno_telefonico, 1);

                    temp20[0] = _ram.Centrale.t_superv_viaradio;
                    ret15 = write_d_d(temp20, 1, mappaRam.eep_supervisione_wls, 1);
                    break;
            }

            // The non-short-circuit & evaluates all eight codes. A single nonzero code gives
            // false, without indicating which write failed.
            if (ret == 0 & ret2 == 0 & ret5 == 0 & ret6 == 0 & ret7 == 0 & ret12 == 0 & ret14 == 0 & ret15 == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes panel parameters for firmware 3.0 and 4.0. It follows the 1.0–2.1 sequence over
        /// four option bytes and always writes the telephone gain and wireless supervision. It also
        /// writes the low-battery delay and a 2-byte value taken from guasti_non_pronto.
        /// </summary>
        public bool ScriviParametriCentrale30(ref general.Tag_RAM_Globale _ram)
        {
            TimeSpan time;
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte ret5 = 0xFF;
            byte ret6 = 0xFF;
            byte ret7 = 0xFF;
            byte ret12 = 0xFF;
            byte ret13 = 0xFF;
            byte ret14 = 0xFF;
            byte ret15 = 0xFF;
            byte ret16 = 0xFF;
            byte ret17 = 0xFF;

            byte[] temp2 = new byte[4];
            byte[] temp3 = new byte[1];
            byte[] temp8 = new byte[1];
            byte[] temp9 = new byte[4];
            byte[] temp10 = new byte[4];
            byte[] temp11 = new byte[2];
            byte[] temp16 = new byte[1];
            byte[] temp17 = new byte[1];
            byte[] temp18 = new byte[1];
            byte[] temp19 = new byte[1];
            byte[] temp20 = new byte[1];
            byte[] temp21 = new byte[2];

            // As in the 1.0–2.1 variant, the four bytes read only gate the option write, because
            // temp2 is replaced before being sent.
            ret = read_d_d(ref temp2, 4, mappaRam.eep_options, 4);     //leggi byte "opzioni flag"
            if (ret == 0)
            {
                temp2 = BitConverter.GetBytes(_ram.Centrale.Opzioni);
                ret = write_d_d(temp2, 4, mappaRam.eep_options, 4);
            }

            temp3[0] = _ram.Centrale.ibus_baudrate;

            temp8[0] = _ram.Centrale.ritardo_rete_OFF;

            time = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp9[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp9[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp9[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp9[0] = (byte)((UInt32)time.TotalSeconds);

            time = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp10[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp10[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp10[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp10[0] = (byte)((UInt32)time.TotalSeconds);

            temp11 = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            temp16[0] = _ram.Centrale.VolumeTelefono;

            temp17[0] = _ram.Centrale.VolumeINTelefono;

            temp18[0] = _ram.Centrale.t_superv_viaradio;

            temp19[0] = _ram.Centrale.ritardo_batt_bassa;

            // After a successful 4-byte option write, the first two bytes of the same buffer are
            // written again, and this result replaces the earlier one in ret.
            if (ret == 0)
                ret = write_d_d(temp2, 2, mappaRam.eep_options, 2);
            // The remaining writes are independent: each is attempted regardless of earlier
            // results.
            ret2 = write_d_d(temp3, 1, mappaRam.eep_bus_baudrate, 1);
            ret5 = write_d_d(temp8, 1, mappaRam.eep_delay_fault_ac, 1);
            ret6 = write_d_d(temp10, 4, mappaRam.eep_evt_periodico, 4);
            ret7 = write_d_d(temp11, 2, mappaRam.eep_periodicita, 2);
            ret12 = write_d_d(temp16, 1, mappaRam.eep_voice_vol, 1);
            ret14 = write_d_d(temp17, 1, mappaRam.eep_guadagno_telefonico, 1);
            ret15 = write_d_d(temp18, 1, mappaRam.eep_supervisione_wls, 1);

            ret16 = write_d_d(temp19, 1, mappaRam.eep_ritardo_batt_bassa, 1);

            // BitConverter produces the value in machine byte order, and only its first two bytes
            // are written to eep_guasti_non_pronto.
            temp21 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            ret17 = write_d_d(temp21, 2, mappaRam.eep_guasti_non_pronto, 2);

            // All ten tracked codes must be 0 for the method to return true.
            if (ret == 0 & ret2 == 0 & ret5 == 0 & ret6 == 0 & ret7 == 0 & ret12 == 0 & ret14 == 0 & ret15 == 0 & ret16 == 0 & ret17 == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes panel parameters for firmware 5.0, which is also the dispatcher's fallback. It
        /// writes five option bytes in a single write, without the 2-byte rewrite used by other
        /// variants. It adds a 50-byte description at eep_peppe_data to the 3.0 set of writes.
        /// </summary>
        public bool ScriviParametriCentrale50(ref general.Tag_RAM_Globale _ram)
        {
            
            TimeSpan time;

            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte ret5 = 0xFF;
            byte ret6 = 0xFF;
            byte ret7 = 0xFF;
            byte ret12 = 0xFF;
            byte ret13 = 0xFF;
            byte ret14 = 0xFF;
            byte ret15 = 0xFF;
            byte ret16 = 0xFF;
            byte ret17 = 0xFF;
            byte ret18 = 0xFF;

            byte[] temp2 = new byte[5];
            byte[] temp3 = new byte[1];
            byte[] temp8 = new byte[1];
            byte[] temp9 = new byte[4];
            byte[] temp10 = new byte[4];
            byte[] temp11 = new byte[2];
            byte[] temp12 = new byte[1];
            byte[] temp13 = new byte[1];
            byte[] temp16 = new byte[1];
            byte[] temp17 = new byte[1];
            byte[] temp18 = new byte[2];
            byte[] temp19 = new byte[50];

            // The five bytes read only gate the option write, because temp2 is replaced by the
            // bytes of Opzioni before the write.
            ret = read_d_d(ref temp2, 5, mappaRam.eep_options, 5);     //leggi byte "opzioni flag"

            if (ret == 0)
            {
                temp2 = BitConverter.GetBytes(_ram.Centrale.Opzioni);
                ret = write_d_d(temp2, 5, mappaRam.eep_options, 5);
            }

            temp3[0] = _ram.Centrale.ibus_baudrate;

            temp8[0] = _ram.Centrale.ritardo_rete_OFF;

            time = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp9[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp9[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp9[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp9[0] = (byte)((UInt32)time.TotalSeconds);

            time = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp10[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp10[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp10[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp10[0] = (byte)((UInt32)time.TotalSeconds);

            temp11 = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            temp16[0] = _ram.Centrale.VolumeTelefono;

            temp17[0] = _ram.Centrale.VolumeINTelefono;

            // temp18 holds two bytes, but only byte 0 is filled and a 1-byte length is passed to
            // write_d_d.
            temp18[0] = _ram.Centrale.t_superv_viaradio;

            // Only the first byte of this 50-byte buffer is set and written, for the low-battery
            // delay.
            temp19[0] = _ram.Centrale.ritardo_batt_bassa;


            // There is no second option write here, so ret holds the result of the single 5-byte
            // write.
            ret2 = write_d_d(temp3, 1, mappaRam.eep_bus_baudrate, 1);
            ret5 = write_d_d(temp8, 1, mappaRam.eep_delay_fault_ac, 1);
            ret6 = write_d_d(temp10, 4, mappaRam.eep_evt_periodico, 4);
            ret7 = write_d_d(temp11, 2, mappaRam.eep_periodicita, 2);
            ret12 = write_d_d(temp16, 1, mappaRam.eep_voice_vol, 1);
            ret14 = write_d_d(temp17, 1, mappaRam.eep_guadagno_telefonico, 1);
            ret15 = write_d_d(temp18, 1, mappaRam.eep_supervisione_wls, 1);
            ret16 = write_d_d(temp19, 1, mappaRam.eep_ritardo_batt_bassa, 1);

            temp13 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            ret17 = write_d_d(temp13, 2, mappaRam.eep_guasti_non_pronto, 2);

            // PadRight ensures the string has at least 50 characters; for example, "Casa" becomes
            // "Casa" followed by 46 spaces. Longer text is not shortened by PadRight, and only 50
            // bytes are requested from the converted buffer.
            temp12 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            ret18 = write_d_d(temp12, 50, mappaRam.eep_peppe_data, 50);

            


            // All eleven tracked codes must be 0 for the method to return true.
            if (ret == 0 & ret2 == 0 & ret5 == 0 & ret6 == 0 & ret7 == 0 & ret12 == 0 & ret14 == 0 & ret15 == 0 & ret16 == 0 & ret17 == 0 & ret18 == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes panel parameters for firmware 5.1 and 6.0. It writes six option bytes, replaces
        /// the single periodicity with four 16-bit values, and adds per-event flags at
        /// eep_opt_per_ev. It also writes a 106-byte connection-test block at eep_internet_verify.
        /// </summary>
        public bool ScriviParametriCentrale51(ref general.Tag_RAM_Globale _ram)
        {
            TimeSpan time;

            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte ret5 = 0xFF;
            byte ret6 = 0xFF;
            byte ret7 = 0xFF;
            byte ret12 = 0xFF;
            byte ret13 = 0xFF;
            byte ret14 = 0xFF;
            byte ret15 = 0xFF;
            byte ret16 = 0xFF;
            byte ret17 = 0xFF;
            byte ret18 = 0xFF;
            byte ret19 = 0xFF;
            byte ret20 = 0xFF;

            byte[] temp2 = new byte[6];
            byte[] temp3 = new byte[1];
            byte[] temp8 = new byte[1];
            byte[] temp9 = new byte[4];
            byte[] temp10 = new byte[4];
            byte[] temp11 = new byte[8];
            byte[] temp12 = new byte[1];
            byte[] temp13 = new byte[1];
            byte[] temp16 = new byte[1];
            byte[] temp17 = new byte[1];
            byte[] temp18 = new byte[2];
            byte[] temp19 = new byte[50];
            byte[] temp30 = new byte[4];
            byte[] temp31 = new byte[106];


            // The six bytes read only decide whether the option bytes are written, because temp2
            // is replaced on success.
            ret = read_d_d(ref temp2, 6, mappaRam.eep_options, 6);     //leggi byte "opzioni flag"

            if (ret == 0)
            {
                temp2 = BitConverter.GetBytes(_ram.Centrale.Opzioni);
                ret = write_d_d(temp2, 6, mappaRam.eep_options, 6);
            }

            temp3[0] = _ram.Centrale.ibus_baudrate;

            temp8[0] = _ram.Centrale.ritardo_rete_OFF;

            time = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp9[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp9[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp9[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp9[0] = (byte)((UInt32)time.TotalSeconds);

            time = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 01, 01, 0, 0, 0));
            temp10[3] = (byte)(((UInt32)time.TotalSeconds) >> 24);
            temp10[2] = (byte)(((UInt32)time.TotalSeconds) >> 16);
            temp10[1] = (byte)(((UInt32)time.TotalSeconds) >> 8);
            temp10[0] = (byte)((UInt32)time.TotalSeconds);

            
            // Each of the four periodicities is split into a low byte and a high byte. Masking
            // with 0xff or 0xff00 and shifting keeps every value within 0–255, so Convert.ToByte
            // cannot overflow. For example, 300 = 0x012C becomes 0x2C, 0x01.
            temp11[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0xff);
            temp11[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xff00) >> 8);
            temp11[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0xff);
            temp11[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xff00) >> 8);
            temp11[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0xff);
            temp11[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xff00) >> 8);
            temp11[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0xff);
            temp11[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xff00) >> 8);

            temp12[0] = _ram.Centrale.VolumeTelefono;

            temp13[0] = _ram.Centrale.VolumeINTelefono;

            temp16[0] = _ram.Centrale.t_superv_viaradio;

            temp17[0] = _ram.Centrale.ritardo_batt_bassa;


            // As in the 3.0 variant, a successful option write is followed by a 2-byte rewrite
            // from the same buffer, and its result replaces ret.
            if (ret == 0)
                ret = write_d_d(temp2, 2, mappaRam.eep_options, 2);
            ret2 = write_d_d(temp3, 1, mappaRam.eep_bus_baudrate, 1);
            ret5 = write_d_d(temp8, 1, mappaRam.eep_delay_fault_ac, 1);
            // The eight bytes hold the four periodicities back to back, each low byte first.
            ret7 = write_d_d(temp11, 8, mappaRam.eep_periodicita, 8);
            ret12 = write_d_d(temp12, 1, mappaRam.eep_voice_vol, 1);
            ret14 = write_d_d(temp13, 1, mappaRam.eep_guadagno_telefonico, 1);
            ret15 = write_d_d(temp16, 1, mappaRam.eep_supervisione_wls, 1);
            ret16 = write_d_d(temp17, 1, mappaRam.eep_ritardo_batt_bassa, 1);

            temp18 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            ret17 = write_d_d(temp18, 2, mappaRam.eep_guasti_non_pronto, 2);

            // Uses the same 50-character space padding as the 5.0 variant, written to
            // eep_peppe_data.
            temp19 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            ret18 = write_d_d(temp19, 50, mappaRam.eep_peppe_data, 50);

            // temp30 starts at all zeros, so each byte carries only two flags: position 1 from
            // ev_per_in_min == 1 and position 0 from ev_per_continuo == 1. Any value other than 1,
            // for example 2, counts as off. DataOraEP_4 must have at least four entries.
            temp30[0] = myLib.general.SetBit(temp30[0], 0x01, _ram.Centrale.DataOraEP_4[0].ev_per_in_min==1);
            temp30[0] = myLib.general.SetBit(temp30[0], 0x00, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);

            temp30[1] = myLib.general.SetBit(temp30[1], 0x01, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
            temp30[1] = myLib.general.SetBit(temp30[1], 0x00, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);

            temp30[2] = myLib.general.SetBit(temp30[2], 0x01, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
            temp30[2] = myLib.general.SetBit(temp30[2], 0x00, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);

            temp30[3] = myLib.general.SetBit(temp30[3], 0x01, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
            temp30[3] = myLib.general.SetBit(temp30[3], 0x00, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);

            // One flag byte is written for each of the four periodic events.
            ret19 = write_d_d(temp30, 4, mappaRam.eep_opt_per_ev, 4);
            
            // The layout is port, interval and attempt count as 16-bit values, low byte first, in
            // bytes 0–5, followed by 100 bytes for the address text. For example, Porta 8080 =
            // 0x1F90 gives 0x90, 0x1F.
            temp31[0] = (byte)(_ram.Centrale.TestConnessioneIP.Porta & 0x00ff);
            temp31[1] = (byte)((_ram.Centrale.TestConnessioneIP.Porta & 0xff00) >> 8);
            temp31[2] = (byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 0x00ff);
            temp31[3] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 0xff00) >> 8);
            temp31[4] = (byte)(_ram.Centrale.TestConnessioneIP.Tentativi & 0x00ff);
            temp31[5] = (byte)((_ram.Centrale.TestConnessioneIP.Tentativi & 0xff00) >> 8);
            // The text area is zero-filled, so any text shorter than 100 bytes is followed by
            // zeros.
            for (int i = 0; i < 100; i++)
                temp31[6 + i] = 0x00;
            // An empty address leaves all 100 text bytes at zero.
            if (_ram.Centrale.TestConnessioneIP.IPAddress != "")
            {
                // The 15-byte array is replaced by the result of MyGetBytes. The copy length is
                // that result's length capped at 100, so the text never goes past byte 105.
                byte[] _temp32 = new byte[15];
                _temp32 = MyGetBytes(_ram.Centrale.TestConnessioneIP.IPAddress);
                for (int i = 0; i < Math.Min(100, _temp32.Length); i++)
                    temp31[6 + i] = _temp32[i];
            }
            ret20 = write_d_d(temp31, 106, mappaRam.eep_internet_verify, 106);
            

            // All twelve tracked codes must be 0 for the method to return true.
            if (ret == 0 & ret2 == 0 & ret5 == 0 & ret7 == 0 & ret12 == 0 & ret14 == 0 & ret15 == 0 & ret16 == 0 & ret17 == 0 & ret18 == 0 & ret19 == 0 &ret20 == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Firmware 1.0–2.1 uses the 10_20 variant, 3.0 and 4.0 use the 30 variant, 5.0 uses the 50
        /// variant, and 5.1 and 6.0 use the 51 variant. Unrecognised prefixes go to the 5.0
        /// variant, while the telephone and code dispatchers fall back to 5.1.
        /// </summary>
        public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram)
        {
            bool ret = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = ScriviParametriCentrale10_20(ref _ram);
                    break;
                case "3.0":
                case "4.0":
                    ret = ScriviParametriCentrale30(ref _ram);
                    break;
                case "5.0":
                    ret = ScriviParametriCentrale50(ref _ram);
                    break;
                case "5.1":
                case "6.0":
                    ret = ScriviParametriCentrale51(ref _ram);
                    break;
                default:
                    ret = ScriviParametriCentrale50(ref _ram);
                    break;
            }

            return ret;
        }
        #endregion


        //leggi codici
        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // quale is passed through unchanged. Firmware up to 5.0 uses LeggiCodici10_50, while
            // 5.1, 6.0 and unrecognised prefixes use LeggiCodici51.
            bool ret = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    ret = LeggiCodici10_50(ref _ram, quale);
                    break;
                case "5.1":
                case "6.0":
                    ret = LeggiCodici51(ref _ram, quale);
                    break;
                default:
                    ret = LeggiCodici51(ref _ram, quale);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// When quale is 0xffff, the whole code table is read in one call; any other value reads
        /// only record quale. A record for which IsDefault returns true leaves the matching
        /// _ram.Codici entry unchanged. The method returns false only when the read fails.
        /// </summary>
        public bool LeggiCodici51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xff;
            int i = 0;

            if (quale == 0xffff)
            {
                //leggi tutti codici
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                // Record j starts at byte j * MAX_NUM_DATI_CODICI of this buffer. So
                // MAX_NUM_STRUCT_CODICI must cover MAX_NUM_CODICI records of that size, or the
                // indexing below runs past the array.
                ret = read_d_d(ref temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI);

                if (ret == 0)
                {
                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // se non default
                        if (!IsDefault(temp, j, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
                        {
                            // Each record starts with the areas in bytes 0–1 and the enabled menus
                            // in bytes 2–3, both stored low byte first. For example, bytes 0x05,
                            // 0x01 give aree 0x0105.
                            _ram.Codici[j].aree = (ushort)(temp[j * general.MAX_NUM_DATI_CODICI] + (temp[j * general.MAX_NUM_DATI_CODICI + 1] << 8));
                            _ram.Codici[j].menu_abilitati = (ushort)(temp[j * general.MAX_NUM_DATI_CODICI + 2] + (temp[j * general.MAX_NUM_DATI_CODICI + 3] << 8));
                            // i starts at 4, just after the two 16-bit fields, and advances by one
                            // for each byte read. For example, with 2 function keys and 2 generic
                            // keys, the function keys occupy offsets 4–7, the generic keys 8–11,
                            // the options byte 12, the timer 13, and the output masks start at 14.
                            i = 0x04;
                            for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                            {
                                // Each function key takes two consecutive bytes, type then
                                // parameter.
                                _ram.Codici[j].tasti_funzione[k].tipo = temp[j * general.MAX_NUM_DATI_CODICI + i];
                                i++;
                                _ram.Codici[j].tasti_funzione[k].parametro = temp[j * general.MAX_NUM_DATI_CODICI + i];
                                i++;
                            }
                            for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                            {
                                _ram.Codici[j].tasti_generici[k].tipo = temp[j * general.MAX_NUM_DATI_CODICI + i];
                                i++;
                                _ram.Codici[j].tasti_generici[k].parametro = temp[j * general.MAX_NUM_DATI_CODICI + i];
                                i++;
                            }
                            // The options byte and the timer follow the generic keys, one byte
                            // each.
                            _ram.Codici[j].opzioni.byte_opzioni = temp[j * general.MAX_NUM_DATI_CODICI + i];
                            i++;
                            _ram.Codici[j].timer = temp[j * general.MAX_NUM_DATI_CODICI + i];
                            i++;
                            // There is one enable byte per output mask, read in order.
                            for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                            {
                                _ram.Codici[j].out_enable[k] = temp[j * general.MAX_NUM_DATI_CODICI + i];
                                i++;
                            }
                            // The user code type is the last field, at offset 6 + 2*(function keys
                            // + generic keys) + masks. i is not advanced after it, so each record
                            // must be at least one byte longer than that offset.
                            _ram.Codici[j].tipo_cod_utente = temp[j * general.MAX_NUM_DATI_CODICI + i];
                        }
                    }
                }
                else
                    return false;
            }
            else
            {
                //leggi singolo codice
                byte[] temp = new byte[general.MAX_NUM_DATI_CODICI];

                // The record address is eep_prg_codici + MAX_NUM_DATI_CODICI * quale; for example,
                // quale 3 with 40-byte records reads from eep_prg_codici + 120. quale is not
                // range-checked, so it must be a valid index into both the table and _ram.Codici.
                ret = read_d_d(ref temp, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI);

                if (ret == 0)
                {
                    // The buffer holds only this one record, so the default check starts at offset
                    // 0.
                    if (!IsDefault(temp, 0, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
                    {
                        i = 0;
                        // This uses the same field layout as the full-table path, but with offsets
                        // counted from the start of the one-record buffer.
                        _ram.Codici[quale].aree = (ushort)(temp[0] + (temp[1] << 8));
                        _ram.Codici[quale].menu_abilitati = (ushort)(temp[2] + (temp[3] << 8));
                        i = 0x04;
                        for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                        {
                            _ram.Codici[quale].tasti_funzione[j].tipo = temp[i];
                            i++;
                            _ram.Codici[quale].tasti_funzione[j].parametro = temp[i];
                            i++;
                        }
                        for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                        {
                            _ram.Codici[quale].tasti_generici[j].tipo = temp[i];
                            i++;
                            _ram.Codici[quale].tasti_generici[j].parametro = temp[i];
                            i++;
                        }
                        _ram.Codici[quale].opzioni.byte_opzioni = temp[i];
                        i++;
                        _ram.Codici[quale].timer = temp[i];
                        i++;
                        for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            _ram.Codici[quale].out_enable[j] = temp[i];
                            i++;
                        }
                        _ram.Codici[quale].tipo_cod_utente = temp[i];
                    }
                }
                else
                    return false;
            }
            // True is also returned when every record was default and nothing was copied into
            // _ram.
            return true;
        }
    }
}
