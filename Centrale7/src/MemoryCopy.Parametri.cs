/*
 * Copies the Centrale part of a Tag_RAM_Globale, passed by reference, to and from the memory cells
 * named in mappaRam, using read_d_d and write_d_d. The read dispatcher and the
 * ScriviParametriTelefono dispatcher pick a variant from the first three characters of _Firmware,
 * because each firmware family has its own set of cells and its own width for the options field. A
 * read or write counts as successful only when it returns 0, so each method starts its results at
 * 0xFF and returns true only when every result it checks is 0. Multi-byte values are packed lowest
 * byte first, and dates are stored as whole seconds since 2000-01-01 00:00.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using System.Windows.Forms;


namespace Centrale7
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Reads the settings for firmware 1.0, 2.0 and 2.1, where the options field is three bytes
        /// wide. Six cells are read first, and all six must succeed before anything in _ram
        /// changes. If any of them fails, the method returns false and no field of _ram has been
        /// assigned. The cells that only 2.0 and 2.1 have are read afterwards, and a failure there
        /// only skips that one field, so the method still returns true.
        /// </summary>
        public bool LeggiParametriCentrale10_20(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 itmp1 = 0;
            // Each result starts at 0xFF because 0 is the only value the checks below accept as
            // success.
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            byte iRis9 = 0xFF;
            
            byte[] _opz = new byte[3];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];

            // Reads the three option bytes with _opz[0] as the lowest byte; the bit tests and the
            // 2.1 packing below rely on this order.
            iRis0 = read_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            iRis1 = read_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);
            iRis2 = read_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);
            iRis3 = read_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis4 = read_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);
            iRis5 = read_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF);

            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis3 == 0 && iRis4 == 0 && iRis5 == 0)
            {
                // For 1.0 and 2.0, only these selected bits of Opzioni are refreshed, and every
                // other bit keeps the value _ram already held. Each bit keeps its position in the
                // little-endian layout: bit 5 of _opz[1] is overall bit 8 + 5 = 13, and bit 2 of
                // _opz[2] is 16 + 2 = 18.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)7, ((_opz[0] >> 7) & 0x01) != 0);
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)13, ((_opz[1] >> 5) & 0x01) != 0);
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)15, ((_opz[1] >> 7) & 0x01) != 0);
                // Substring(0, 3) throws if _Firmware is shorter than three characters, so every
                // firmware test in this file needs a prefix such as "2.0".
                if ((_Firmware.Substring(0, 3) == "2.0") || (_Firmware.Substring(0, 3) == "2.1"))
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)18, ((_opz[2] >> 2) & 0x01) != 0);

                if (_Firmware.Substring(0, 3) == "2.1")
                {
                    // For 2.1, the whole options value is replaced by the three bytes read as a
                    // 24-bit little-endian number, which overwrites the bits set just above.
                    // Example: _opz = {0x81, 0x20, 0x04} gives 0x042081, with bits 0, 7, 13 and 18
                    // set.
                    itmp1 = (uint)(_opz[2] << 16) + (uint)(_opz[1] << 8) + _opz[0];
                    _ram.Centrale.Opzioni = Convert.ToUInt64(itmp1);

                    // Bits 20 to 22 are set from bits 4 to 6 of _opz[2], which are the same
                    // positions these bits already hold in the packed value.
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)20, ((_opz[2] >> 4) & 0x01) != 0);
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)21, ((_opz[2] >> 5) & 0x01) != 0);
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)22, ((_opz[2] >> 6) & 0x01) != 0);
                }
                _ram.Centrale.ibus_baudrate = _ibus_baud[0];
                _ram.Centrale.ritardo_rete_OFF = _rit[0];
                // Four little-endian bytes form a count of seconds from 2000-01-01 00:00. Example:
                // {0x80, 0x51, 0x01, 0x00} is 0x00015180 = 86400 seconds, which gives 2000-01-02
                // 00:00.
                itmp1 = (uint)(_data[3] << 24) + (uint)(_data[2] << 16) + (uint)(_data[1] << 8) + _data[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)itmp1);
                // The date read from eep_evt_periodico is decoded the same way into DataOraEP.
                itmp1 = (uint)(_dataEP[3] << 24) + (uint)(_dataEP[2] << 16) + (uint)(_dataEP[1] << 8) + _dataEP[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)itmp1);
                // BitConverter uses the host's byte order; on a little-endian host this matches
                // the manual packing used for the dates.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_tev, 0);
                _ram.Centrale.VolumeTelefono = _vol_tele[0];
            }
            else
            {
                // Returning here skips the firmware-specific reads below, so they run only after
                // all six base reads have succeeded.
                return false;
            }
            // These are separate buffers and results for the cells that only 2.0 and 2.1 hold;
            // they are not part of the all-or-nothing check above.
            byte iRis10 = 0xFF, iRis18 = 0xFF;
            byte[] vol_in_tel = new byte[1];
            byte[] supwls = new byte[1];

            switch (_Firmware.Substring(0, 3))
            {
                // 1.0 has no extra cells, so nothing more is read.
                case "1.0":
                    {
                        break;
                    }
                case "2.0":
                    {
                        // Each extra field is copied only when its own read succeeds. A failed
                        // read leaves the earlier value in _ram and still lets the method return
                        // true.
                        iRis10 = read_d_d(vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
                        iRis18 = read_d_d(supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);

                        if (iRis10 == 0)
                        {
                            _ram.Centrale.VolumeINTelefono = vol_in_tel[0];
                        }
                        if (iRis18 == 0)
                        {
                            _ram.Centrale.t_superv_viaradio = supwls[0];
                        }
                        break;
                    }
                // 2.1 reads exactly the same extra cells as 2.0.
                case "2.1":
                    {
                        iRis10 = read_d_d(vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
                        iRis18 = read_d_d(supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);

                        if (iRis10 == 0)
                        {
                            _ram.Centrale.VolumeINTelefono = vol_in_tel[0];
                        }
                        if (iRis18 == 0)
                        {
                            _ram.Centrale.t_superv_viaradio = supwls[0];
                        }
                        break;
                    }
                // LeggiParametriCentrale sends only 1.0, 2.0 and 2.1 here; any other prefix just
                // skips the extra reads.
                default:
                    { break; }
            }
            return true;
        }

        /// <summary>
        /// Reads the firmware 3.0 settings: ten cells, with a four-byte options field. All ten
        /// reads must succeed before any field of _ram is set; if one fails, the method returns
        /// false and no field has been assigned.
        /// </summary>
        public bool LeggiParametriCentrale30(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 itmp1 = 0;
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            byte iRis9 = 0xFF;
            
            byte[] _opz = new byte[4];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];
            byte[] _ritbatt = new byte[1];
            byte[] _err_nopronto = new byte[2];

            // The options field is four bytes here, against three in the 1.0 to 2.1 layout.
            iRis0 = read_d_d(_opz, 4, mappaRam.eep_options, 4, 0xFF);
            iRis1 = read_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);
            iRis2 = read_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);
            iRis3 = read_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis4 = read_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);
            iRis5 = read_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF);
            iRis6 = read_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis8 = read_d_d(_ritbatt, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF);
            iRis9 = read_d_d(_err_nopronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF);

            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis3 == 0 && iRis4 == 0 && iRis5 == 0 && iRis6 == 0 && iRis7 == 0 && iRis8 == 0 && iRis9 == 0)
            {
                // The four option bytes become the whole Opzioni value, so bits 32 and above are
                // cleared. Example on a little-endian host: {0x01, 0x00, 0x80, 0x00} gives
                // 0x00800001.
                itmp1 = BitConverter.ToUInt32(_opz, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(itmp1);

                _ram.Centrale.ibus_baudrate = _ibus_baud[0];
                _ram.Centrale.ritardo_rete_OFF = _rit[0];
                // This uses the same seconds-from-2000 decoding as LeggiParametriCentrale10_20.
                itmp1 = (uint)(_data[3] << 24) + (uint)(_data[2] << 16) + (uint)(_data[1] << 8) + _data[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)itmp1);
                itmp1 = (uint)(_dataEP[3] << 24) + (uint)(_dataEP[2] << 16) + (uint)(_dataEP[1] << 8) + _dataEP[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)itmp1);
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_tev, 0);
                _ram.Centrale.VolumeTelefono = _vol_tele[0];
                _ram.Centrale.VolumeINTelefono = _vol_in_tel[0];
                _ram.Centrale.t_superv_viaradio = _supwls[0];
                _ram.Centrale.ritardo_batt_bassa = _ritbatt[0];
                // The two bytes become a 16-bit value in host byte order; for example, {0x03,
                // 0x01} gives 0x0103 = 259 on a little-endian host.
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(_err_nopronto, 0);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the firmware 4.0 settings; the cells, the checks and the conversions are the same
        /// as in LeggiParametriCentrale30.
        /// </summary>
        public bool LeggiParametriCentrale40(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 itmp1 = 0;
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            byte iRis9 = 0xFF;
            
            byte[] _opz = new byte[4];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];
            byte[] _ritbatt = new byte[1];
            byte[] _err_nopronto = new byte[2];

            iRis0 = read_d_d(_opz, 4, mappaRam.eep_options, 4, 0xFF);
            iRis1 = read_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);
            iRis2 = read_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);
            iRis3 = read_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis4 = read_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);
            iRis5 = read_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF);
            iRis6 = read_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis8 = read_d_d(_ritbatt, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF);
            iRis9 = read_d_d(_err_nopronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF);

            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis3 == 0 && iRis4 == 0 && iRis5 == 0 && iRis6 == 0 && iRis7 == 0 && iRis8 == 0 && iRis9 == 0)
            {
                itmp1 = BitConverter.ToUInt32(_opz, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(itmp1);

                _ram.Centrale.ibus_baudrate = _ibus_baud[0];
                _ram.Centrale.ritardo_rete_OFF = _rit[0];
                itmp1 = (uint)(_data[3] << 24) + (uint)(_data[2] << 16) + (uint)(_data[1] << 8) + _data[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)itmp1);
                itmp1 = (uint)(_dataEP[3] << 24) + (uint)(_dataEP[2] << 16) + (uint)(_dataEP[1] << 8) + _dataEP[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)itmp1);
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_tev, 0);
                _ram.Centrale.VolumeTelefono = _vol_tele[0];
                _ram.Centrale.VolumeINTelefono = _vol_in_tel[0];
                _ram.Centrale.t_superv_viaradio = _supwls[0];
                _ram.Centrale.ritardo_batt_bassa = _ritbatt[0];
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(_err_nopronto, 0);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the firmware 5.0 settings: the ten cells of the 3.0 layout plus a 50-byte block
        /// from eep_peppe_data, which becomes Descrizione. The return value depends only on iRis0
        /// to iRis9, the results of the ten base reads.
        /// </summary>
        public bool LeggiParametriCentrale50(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 itmp1 = 0;
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            byte iRis9 = 0xFF;
            byte iRis10 = 0xFF;
            
            byte[] _opz = new byte[4];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];
            byte[] _ritbatt = new byte[1];
            byte[] _err_nopronto = new byte[2];
            byte[] _descrizione = new byte[50];

            iRis0 = read_d_d(_opz, 4, mappaRam.eep_options, 4, 0xFF);
            iRis1 = read_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);
            iRis2 = read_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);
            iRis3 = read_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis4 = read_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);
            iRis5 = read_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF);
            iRis6 = read_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis8 = read_d_d(_ritbatt, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF);
            iRis9 = read_d_d(_err_nopronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF);
            // The 50-byte block is read whole into _descrizione, which MyGetString turns into
            // Descrizione below.
            iRis10 = read_d_d(_descrizione, 50, mappaRam.eep_peppe_data, 50, 0xFF);

            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis3 == 0 && iRis4 == 0 && iRis5 == 0 && iRis6 == 0 && iRis7 == 0 && iRis8 == 0 && iRis9 == 0)
            {
                itmp1 = BitConverter.ToUInt32(_opz, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(itmp1);

                _ram.Centrale.ibus_baudrate = _ibus_baud[0];
                _ram.Centrale.ritardo_rete_OFF = _rit[0];
                itmp1 = (uint)(_data[3] << 24) + (uint)(_data[2] << 16) + (uint)(_data[1] << 8) + _data[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)itmp1);
                itmp1 = (uint)(_dataEP[3] << 24) + (uint)(_dataEP[2] << 16) + (uint)(_dataEP[1] << 8) + _dataEP[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)itmp1);
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_tev, 0);
                _ram.Centrale.VolumeTelefono = _vol_tele[0];
                _ram.Centrale.VolumeINTelefono = _vol_in_tel[0];
                _ram.Centrale.t_superv_viaradio = _supwls[0];
                _ram.Centrale.ritardo_batt_bassa = _ritbatt[0];
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(_err_nopronto, 0);
                // MyGetString receives the whole 50-byte buffer, starting at offset 0.
                _ram.Centrale.Descrizione = MyGetString(_descrizione, 0, 50);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the firmware 5.1 settings and is also used for any prefix the dispatcher does not
        /// list. It differs from the 5.0 reader in two ways: the options field is five bytes wide,
        /// and slot 0 of DataOraEP_4 and t_ev_periodico_4 is filled as well.
        /// </summary>
        public bool LeggiParametriCentrale51(ref general.Tag_RAM_Globale _ram)
        {
            // This is 64-bit because the options field can hold five bytes; the same variable is
            // then reused for the 32-bit date values.
            UInt64 itmp1 = 0;
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            byte iRis9 = 0xFF;
            byte iRis10 = 0xFF;
            
            // The buffer has eight bytes so that BitConverter.ToUInt64 has a full value to read.
            // Only the first five bytes are filled by the read, and the last three stay zero.
            byte[] _opz = new byte[8];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];
            byte[] _ritbatt = new byte[1];
            byte[] _err_nopronto = new byte[2];
            byte[] _descrizione = new byte[50];

            // Reads five option bytes into the eight-byte buffer.
            iRis0 = read_d_d(_opz, 5, mappaRam.eep_options, 5, 0xFF);
            iRis1 = read_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);
            iRis2 = read_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);
            iRis3 = read_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis4 = read_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);
            iRis5 = read_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF);
            iRis6 = read_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
            iRis8 = read_d_d(_ritbatt, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF);
            iRis9 = read_d_d(_err_nopronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF);
            iRis10 = read_d_d(_descrizione, 50, mappaRam.eep_peppe_data, 50, 0xFF);

            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis3 == 0 && iRis4 == 0 && iRis5 == 0 && iRis6 == 0 && iRis7 == 0 && iRis8 == 0 && iRis9 == 0)
            {
                // Example on a little-endian host: option bytes {0x01, 0x00, 0x00, 0x00, 0x02}
                // plus the three zero bytes give 0x0000000200000001, which sets bits 0 and 33.
                itmp1 = BitConverter.ToUInt64(_opz, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(itmp1);

                _ram.Centrale.ibus_baudrate = _ibus_baud[0];
                _ram.Centrale.ritardo_rete_OFF = _rit[0];
                itmp1 = (uint)(_data[3] << 24) + (uint)(_data[2] << 16) + (uint)(_data[1] << 8) + _data[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)itmp1);
                itmp1 = (uint)(_dataEP[3] << 24) + (uint)(_dataEP[2] << 16) + (uint)(_dataEP[1] << 8) + _dataEP[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)itmp1);

                // Slot 0 of DataOraEP_4 gets the same date as DataOraEP because itmp1 still holds
                // the seconds decoded from _dataEP. This line must therefore stay after that
                // decoding and before itmp1 is reused. No other slot is touched here.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds((double)itmp1);
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_tev, 0);
                // Slot 0 of t_ev_periodico_4 mirrors t_ev_periodico; no other slot is set.
                _ram.Centrale.t_ev_periodico_4[0] = BitConverter.ToUInt16(_tev, 0);
                _ram.Centrale.VolumeTelefono = _vol_tele[0];
                _ram.Centrale.VolumeINTelefono = _vol_in_tel[0];
                _ram.Centrale.t_superv_viaradio = _supwls[0];
                _ram.Centrale.ritardo_batt_bassa = _ritbatt[0];
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(_err_nopronto, 0);
                _ram.Centrale.Descrizione = MyGetString(_descrizione, 0, 50);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the reader that matches the first three characters of _Firmware and returns its
        /// result. 1.0, 2.0 and 2.1 share one reader, and any prefix not listed falls back to the
        /// 5.1 reader.
        /// </summary>
        public bool LeggiParametriCentrale(ref general.Tag_RAM_Globale _ram)
        {
            bool bRis = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    {
                        bRis = LeggiParametriCentrale10_20(ref _ram);
                        break;
                    }
                case "3.0":
                    {
                        bRis = LeggiParametriCentrale30(ref _ram);
                        break;
                    }
                case "4.0":
                    {
                        bRis = LeggiParametriCentrale40(ref _ram);
                        break;
                    }
                case "5.0":
                    {
                        bRis = LeggiParametriCentrale50(ref _ram);
                        break;
                    }
                case "5.1":
                    {
                        bRis = LeggiParametriCentrale51(ref _ram);
                        break;
                    }
                default:
                    {
                        bRis = LeggiParametriCentrale51(ref _ram);
                        break;
                    }
            }
            return bRis;
        }

        /// <summary>
        /// Writes only the date and period cells, eep_evt_periodico and eep_periodicita. Both
        /// writes are always attempted, but only the result of the date write decides the return
        /// value.
        /// </summary>
        public bool ScriviEP(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            TimeSpan ts;
            
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];

            // Encodes the date as whole seconds since 2000-01-01 00:00 in four little-endian
            // bytes, the reverse of the decoding in the readers. Example: 2000-01-02 00:00 gives
            // 86400 = 0x00015180, so _dataEP = {0x80, 0x51, 0x01, 0x00}.
            ts = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            _dataEP[3] = (Byte)((uint)ts.TotalSeconds >> 24);
            _dataEP[2] = (Byte)((uint)ts.TotalSeconds >> 16);
            _dataEP[1] = (Byte)((uint)ts.TotalSeconds >> 8);
            _dataEP[0] = (Byte)(uint)ts.TotalSeconds;
            // GetBytes returns a new two-byte array in host byte order, which replaces the one
            // allocated above.
            _tev = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            iRis0 = write_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis1 = write_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);

            if (iRis0 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes SensSquilli for firmware 1.0, 2.0 and 2.1, which keep it in different cells: 1.0
        /// uses eep_advanced_par, while 2.0 and 2.1 use eep_sensib_squillo. For any other prefix
        /// nothing is written and iRis0 stays 0xFF, so the method returns false.
        /// </summary>
        public bool ScriviParametriTelefono10_20(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            TimeSpan ts;
            
            byte[] _sensc = new byte[1];
            _sensc[0] = _ram.Centrale.SensSquilli;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    {
                        iRis0 = write_d_d(_sensc, 1, mappaRam.eep_advanced_par, 1, 0xFF);

                        break;
                    }
                case "2.0":
                    {
                        iRis0 = write_d_d(_sensc, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);

                        break;
                    }
                case "2.1":
                    {
                        iRis0 = write_d_d(_sensc, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);

                        break;
                    }
                default:
                    { break; }
            }

            if (iRis0 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes SensSquilli to eep_sensib_squillo and ritardo_tel_OFF to
        /// eep_ritardo_mancanza_linea, one byte each. Both writes are made even if the first one
        /// fails, and the method returns true only when both succeed.
        /// </summary>
        public bool ScriviParametriTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            
            byte[] _sensc = new byte[1];
            _sensc[0] = _ram.Centrale.SensSquilli;
            byte[] _rittel = new byte[1];

            iRis0 = write_d_d(_sensc, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);

            _rittel[0] = _ram.Centrale.ritardo_tel_OFF;

            iRis1 = write_d_d(_rittel, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);

            if (iRis0 == 0 && iRis1 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Used for firmware 4.0 and 5.0; it writes the same two cells in the same way as
        /// ScriviParametriTelefono30.
        /// </summary>
        public bool ScriviParametriTelefono40(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            
            byte[] _sensc = new byte[1];
            _sensc[0] = _ram.Centrale.SensSquilli;
            byte[] _rittel = new byte[1];

            iRis0 = write_d_d(_sensc, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);

            _rittel[0] = _ram.Centrale.ritardo_tel_OFF;

            iRis1 = write_d_d(_rittel, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);

            if (iRis0 == 0 && iRis1 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Used for 5.1 and for any prefix the dispatcher does not list; its writes match those of
        /// the 3.0 and 4.0 variants.
        /// </summary>
        public bool ScriviParametriTelefono51(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            
            byte[] _sensc = new byte[1];
            _sensc[0] = _ram.Centrale.SensSquilli;
            byte[] _rittel = new byte[1];

            iRis0 = write_d_d(_sensc, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);

            _rittel[0] = _ram.Centrale.ritardo_tel_OFF;

            iRis1 = write_d_d(_rittel, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);

            if (iRis0 == 0 && iRis1 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Routes the write by the first three characters of _Firmware. 4.0 and 5.0 share one
        /// writer, and any prefix not listed goes to the 5.1 writer.
        /// </summary>
        public bool ScriviParametriTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool bRis;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    {
                        bRis = ScriviParametriTelefono10_20(ref _ram);
                        break;
                    }
                case "3.0":
                    {
                        bRis = ScriviParametriTelefono30(ref _ram);
                        break;
                    }
                case "4.0":
                case "5.0":
                    {
                        bRis = ScriviParametriTelefono40(ref _ram);
                        break;
                    }
                case "5.1":
                    {
                        bRis = ScriviParametriTelefono51(ref _ram);
                        break;
                    }
                default:
                    {
                        bRis = ScriviParametriTelefono51(ref _ram);
                        break;
                    }
            }
            return bRis;
        }

        /// <summary>
        /// Updates two option bits in place. It reads the three option bytes, copies Opzioni bits
        /// 11 and 12 to bits 3 and 4 of _opz[1] (8 + 3 = 11, 8 + 4 = 12), and writes the three
        /// bytes back, so every other stored option bit keeps its value. If the read fails, nothing
        /// is written and the method returns false.
        /// </summary>
        public bool ScriviParametriTastiera(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            TimeSpan ts;
            
            byte[] _opz = new byte[3];
            // The read must come first so that the write-back carries the current stored values of
            // the bits this method does not change.
            iRis0 = read_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            if (iRis0 == 0)
            {
                _opz[1] = myLib.general.SetBit(_opz[1], (byte)3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)11));
                _opz[1] = myLib.general.SetBit(_opz[1], (byte)4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)12));
                // scrittura memoria
                iRis0 = write_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            }

            if (iRis0 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Does the same read-modify-write as ScriviParametriTastiera, but for one bit: Opzioni bit
        /// 10 goes to bit 2 of _opz[1], which is overall bit 8 + 2 = 10. A failed read skips the
        /// write and returns false.
        /// </summary>
        public bool ScriviParametriLettore(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            TimeSpan ts;
            byte[] _opz = new byte[3];
            iRis0 = read_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            if (iRis0 == 0)
            {
                _opz[1] = myLib.general.SetBit(_opz[1], (byte)2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)10));
                iRis0 = write_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            }
            
            if (iRis0 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the single byte t_mess_locale to eep_time_mess_on_kbd and returns whether that
        /// write succeeded.
        /// </summary>
        public bool ScriviMessTast(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis = 0xFF;

            byte[] _mess = new byte[1];
            _mess[0] = _ram.Centrale.t_mess_locale;

            iRis = write_d_d(_mess, 1, mappaRam.eep_time_mess_on_kbd, 1, 0xFF);

            if (iRis == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the 1.0, 2.0 and 2.1 settings from _ram back to memory. The options are written
        /// only after a successful read of the option cells, while the other base cells are written
        /// regardless. The extra cells of 2.0 and 2.1 are written according to the prefix, and the
        /// method returns true only when every checked result is 0.
        /// </summary>
        public bool ScriviParametriCentrale10_20(ref general.Tag_RAM_Globale _ram)
        {
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            TimeSpan ts;
            
            byte[] _opz = new byte[3];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];

            iRis0 = read_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            if (iRis0 == 0)
            {
                // GetBytes replaces _opz with the eight bytes of Opzioni, lowest byte first on a
                // little-endian host. Only the first three bytes are written, so bits 24 and above
                // are not stored. Example: Opzioni 0x042081 writes {0x81, 0x20, 0x04}.
                _opz = BitConverter.GetBytes(_ram.Centrale.Opzioni);
                iRis0 = write_d_d(_opz, 3, mappaRam.eep_options, 3, 0xFF);
            }
            _ibus_baud[0] = _ram.Centrale.ibus_baudrate;
            _rit[0] = _ram.Centrale.ritardo_rete_OFF;
            ts = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            _data[3] = (Byte)((uint)ts.TotalSeconds >> 24);
            _data[2] = (Byte)((uint)ts.TotalSeconds >> 16);
            _data[1] = (Byte)((uint)ts.TotalSeconds >> 8);
            _data[0] = (Byte)(uint)ts.TotalSeconds;
            // Uses the same encoding as ScriviEP: seconds since 2000-01-01, with the lowest byte
            // in _dataEP[0].
            ts = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            _dataEP[3] = (Byte)((uint)ts.TotalSeconds >> 24);
            _dataEP[2] = (Byte)((uint)ts.TotalSeconds >> 16);
            _dataEP[1] = (Byte)((uint)ts.TotalSeconds >> 8);
            _dataEP[0] = (Byte)(uint)ts.TotalSeconds;
            // Replaces _tev with the two bytes of the period in host byte order.
            _tev = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            // This second write covers only the first two option bytes. It runs only when the
            // earlier read and write of the option bytes succeeded.
            if (iRis0 == 0)
                iRis0 = write_d_d(_opz, 2, mappaRam.eep_options, 2, 0xFF);
            // These writes are attempted whatever happened to the option writes, so the other
            // cells can be updated even when the method ends up returning false.
            iRis1 = write_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);
            iRis2 = write_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);
            iRis4 = write_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF);
            iRis5 = write_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF);
            _vol_tele[0] = _ram.Centrale.VolumeTelefono;
            iRis6 = write_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF);
            // Starts at 0 so that 1.0, which has no extra cells, passes the final check.
            iRis7 = 0;

            switch (_Firmware.Substring(0, 3))
            {
                // 1.0 writes no extra cells; both results are set to 0 so they do not fail the
                // check.
                case "1.0":
                    {
                        iRis7 = 0;
                        iRis8 = 0;
                        break;
                    }
                // 2.0 writes VolumeINTelefono and t_superv_viaradio to their own cells, and each
                // write result joins the final check.
                case "2.0":
                    {
                        _vol_in_tel[0] = _ram.Centrale.VolumeINTelefono;
                        iRis7 = write_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
                        _supwls[0] = _ram.Centrale.t_superv_viaradio;
                        iRis8 = write_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
                        break;
                    }
                // 2.1 writes the same extra cells as 2.0.
                case "2.1":
                    {
                        _vol_in_tel[0] = _ram.Centrale.VolumeINTelefono;
                        iRis7 = write_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);
                        _supwls[0] = _ram.Centrale.t_superv_viaradio;
                        iRis8 = write_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);
                        break;
                    }
                // For any other prefix, iRis8 stays 0xFF, so the method returns false without
                // writing the extra cells.
                default:
                    { break; }
            }

            // All eight tested results must be 0 for the method to return true.
            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis4 == 0 && iRis5 == 0 && iRis6 == 0 && iRis7 == 0 && iRis8 == 0)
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
