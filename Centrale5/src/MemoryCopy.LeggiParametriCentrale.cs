/*
 * Reads the controller's configuration values from memory addresses in mappaRam through read_d_d
 * into the shared _ram.Centrale structure, and writes the periodic-event schedule and phone values
 * back through write_d_d. The memory layout differs by firmware, so LeggiParametriCentrale and
 * ScriviEP choose a version-specific method from the first three characters of _Firmware, and
 * several of those methods branch on _Firmware again. Each reader issues its reads first, then
 * returns false before touching _ram if any checked read did not return 0, so a failed read leaves
 * the structure as it was. Dates are held as a count of seconds after 1 January 2000 in four
 * little-endian bytes, decoded with shifts when read and encoded with shifts when written.
 */
using System;
using System.Text;


namespace Centrale5
{
    public partial class MemoryCopy
    {
        #region LEGGI PARAMETRI CENTRALE FUNZIONE
        /// <summary>
        /// LeggiMessTast
        /// Legge il tempo di visualizzazione del messaggio sul display
        /// </summary>
        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram)
        {
            // Reads one byte at eep_time_mess_on_kbd into t_mess_locale; on a nonzero return code
            // _ram is not modified and false is returned.
            uint IndicIntSt, IndicIntEv;
            byte myRetCode;
            byte[] eep_rd_data = new byte[1];

            myRetCode = 255;
            myRetCode = read_d_d(ref eep_rd_data, 1, mappaRam.eep_time_mess_on_kbd, 1);

            // Only a return code of 0 is taken as success; every read_d_d call in this class is
            // checked the same way.
            if (myRetCode == 0)
                _ram.Centrale.t_mess_locale = eep_rd_data[0];
            else
                return false;

            return true;
        }


        /// <summary>
        /// LeggiParametriCentrale10_20
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiParametriCentrale10_20(ref general.Tag_RAM_Globale _ram)
        {
            // Reader for firmware 1.0, 2.0 and 2.1. Options come from a three-byte block and are
            // copied into Opzioni bit by bit. The 2.x-only values are read after the main copy and
            // applied one at a time.
            uint IndicIntSt, IndicIntEv;
            byte myRetCode, myRetCode1, myRetCode2, myRetCode3, myRetCode4, myRetCode5, myRetCode6, myRetCode7, myRetCode8, myRetCode9;
            byte[] eep_rd_data = new byte[3];
            byte[] eep_rd_data1 = new byte[1];
            byte[] eep_rd_data2 = new byte[1];
            byte[] eep_rd_data4 = new byte[4];
            byte[] eep_rd_data5 = new byte[4];
            byte[] eep_rd_data6 = new byte[2];
            byte[] eep_rd_data7 = new byte[1];
            byte[] eep_rd_data8 = new byte[1];

            myRetCode = 255; myRetCode1 = 255; myRetCode2 = 255; myRetCode4 = 255; myRetCode5 = 255; myRetCode6 = 255;
            myRetCode7 = 255; myRetCode8 = 255; myRetCode9 = 255;
            // Only three option bytes exist in this layout. Opzioni is therefore filled bit by bit
            // below instead of from a 4-byte conversion.
            myRetCode = read_d_d(ref eep_rd_data, 3, mappaRam.eep_options, 3);
            myRetCode1 = read_d_d(ref eep_rd_data1, 1, mappaRam.eep_bus_baudrate, 1);
            myRetCode2 = read_d_d(ref eep_rd_data2, 1, mappaRam.eep_delay_fault_ac, 1);
            myRetCode5 = read_d_d(ref eep_rd_data5, 4, mappaRam.eep_evt_periodico, 4);
            myRetCode6 = read_d_d(ref eep_rd_data6, 2, mappaRam.eep_periodicita, 2);
            myRetCode8 = read_d_d(ref eep_rd_data8, 1, mappaRam.eep_voice_vol, 1);

            // All six listed codes must be 0. Because every read has already run above, using &
            // instead of && changes no behaviour here.
            if (myRetCode == 0 & myRetCode1 == 0 & myRetCode2 == 0 & myRetCode5 == 0 & myRetCode6 == 0 & myRetCode8 == 0)
            {
                // Each option bit lands at the position it holds in the raw little-endian value:
                // Opzioni bit n comes from byte n/8, bit n%8. For example, bit 7 is byte 0 bit 7
                // and bit 13 is byte 1 bit 5.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, (myLib.general.IsBitSet(eep_rd_data[0], 7)));

                //POLLING WLS COMUNITARIA
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, (myLib.general.IsBitSet(eep_rd_data[1], 5)));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, (myLib.general.IsBitSet(eep_rd_data[1], 7)));

                // Bit 18 is byte 2 bit 2. It is taken only for 2.0 and 2.1, so on 1.0 it keeps its
                // earlier value.
                if (_Firmware.Substring(0, 3) == "2.0" || _Firmware.Substring(0, 3) == "2.1")
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, (myLib.general.IsBitSet(eep_rd_data[2], 2))); //test linea esterna periodico

                // For 2.1 the whole 24-bit value replaces Opzioni, so bits above 23 become 0. For
                // example, bytes 80 20 74 give 0x742080. The three SetBit64 calls that follow copy
                // bits already in the same places, because byte 2 bits 4 to 6 are Opzioni bits 20
                // to 22.
                if (_Firmware.Substring(0, 3) == "2.1")
                {
                    IndicIntSt = (uint)eep_rd_data[2] << 16 | (uint)eep_rd_data[1] << 8 | eep_rd_data[0];
                    _ram.Centrale.Opzioni = Convert.ToUInt64(IndicIntSt);

                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, (myLib.general.IsBitSet(eep_rd_data[2], 4))); //scadenza contratto via gsm
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, (myLib.general.IsBitSet(eep_rd_data[2], 5))); //abilitazione allarme scadenza gsm
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, (myLib.general.IsBitSet(eep_rd_data[2], 6))); //rete su exp

                }

                // Single-byte values are copied unchanged; their range is 0 to 255.
                _ram.Centrale.ibus_baudrate = eep_rd_data1[0];
                _ram.Centrale.ritardo_rete_OFF = eep_rd_data2[0];

                IndicIntEv = (uint)eep_rd_data4[3] << 24 | (uint)eep_rd_data4[2] << 16 | (uint)eep_rd_data4[1] << 8 | eep_rd_data4[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(IndicIntEv);

                // Start of the periodic event: four bytes read little-endian as seconds after 1
                // January 2000 00:00. Bytes 10 0E 00 00 give 0x0E10 = 3600, so DataOraEP becomes
                // 01:00 on that day. A uint count reaches about the year 2136.
                IndicIntEv = (uint)eep_rd_data5[3] << 24 | (uint)eep_rd_data5[2] << 16 | (uint)eep_rd_data5[1] << 8 | eep_rd_data5[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(IndicIntEv);

                // The period is converted with BitConverter, which follows host byte order. That
                // order is little-endian on the usual .NET hosts, so bytes 3C 00 give 60.
                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(eep_rd_data6, 0);
                _ram.Centrale.VolumeTelefono = eep_rd_data8[0];
            }
            else
                return false;

            // These values are read only for 2.0 and 2.1. Each is applied only when its own read
            // returns 0, and a failure here does not change the true result. eep_rd_data8 is
            // reused, but its earlier volume byte was already copied to VolumeTelefono above.
            switch (_Firmware.Substring(0, 3))
            {
                case "2.0":
                case "2.1":
                    // On 1.0 neither VolumeINTelefono nor t_superv_viaradio is touched, so both
                    // keep whatever _ram held before the call.
                    myRetCode3 = read_d_d(ref eep_rd_data7, 1, mappaRam.eep_guadagno_telefonico, 1);
                    myRetCode4 = read_d_d(ref eep_rd_data8, 1, mappaRam.eep_supervisione_wls, 1);
                    if (myRetCode3 == 0)
                        _ram.Centrale.VolumeINTelefono = eep_rd_data7[0];

                    if (myRetCode4 == 0)
                        _ram.Centrale.t_superv_viaradio = eep_rd_data8[0];
                    break;

            }

            return true;

        }


        /// <summary>
        /// LeggiParametriCentrale30
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiParametriCentrale30(ref general.Tag_RAM_Globale _ram)
        {
            // Reader for firmware 3.0. Options are read as four bytes and taken whole.
            // VolumeINTelefono, t_superv_viaradio, ritardo_batt_bassa and guasti_non_pronto join
            // the single all-or-nothing check instead of being read separately.
            uint IndicIntSt, IndicIntEv;
            byte myRetCode, myRetCode1, myRetCode2, myRetCode4, myRetCode5, myRetCode6, myRetCode_Vol;
            byte myRetCodeGuadagnoInt, myRetCodeSupWLS, myRetCodeRitBattBassa, myRetCodeGuastiNonPronto;
            byte[] eep_rd_data = new byte[4];
            byte[] eep_rd_data1 = new byte[1];
            byte[] eep_rd_data2 = new byte[1];
            byte[] eep_rd_data4 = new byte[4];
            byte[] eep_rd_data5 = new byte[4];
            byte[] eep_rd_data6 = new byte[2];
            byte[] eep_rd_data_Vol = new byte[1];
            byte[] eep_rd_data_GuadInt = new byte[1];
            byte[] eep_rd_data_SupWLS = new byte[1];
            byte[] eep_rd_data_RitBattBassa = new byte[1];
            byte[] eep_rd_data_GuastNonPronto = new byte[2];

            myRetCode = 255; myRetCode1 = 255; myRetCode2 = 255; myRetCode4 = 255; myRetCode5 = 255; myRetCode6 = 255; myRetCode_Vol = 255;
            myRetCodeGuadagnoInt = 255; myRetCodeSupWLS = 255; myRetCodeRitBattBassa = 255; myRetCodeGuastiNonPronto = 255;


            // Four option bytes map to Opzioni bits 0 to 31 little-endian. These are the same
            // positions the bit-by-bit copy used for 1.0 to 2.1, so a bit keeps its number across
            // versions.
            myRetCode = read_d_d(ref eep_rd_data, 4, mappaRam.eep_options, 4);
            myRetCode1 = read_d_d(ref eep_rd_data1, 1, mappaRam.eep_bus_baudrate, 1);
            myRetCode2 = read_d_d(ref eep_rd_data2, 1, mappaRam.eep_delay_fault_ac, 1);
            myRetCode5 = read_d_d(ref eep_rd_data5, 4, mappaRam.eep_evt_periodico, 4);
            myRetCode6 = read_d_d(ref eep_rd_data6, 2, mappaRam.eep_periodicita, 2);
            myRetCode_Vol = read_d_d(ref eep_rd_data_Vol, 1, mappaRam.eep_voice_vol, 1);
            myRetCodeGuadagnoInt = read_d_d(ref eep_rd_data_GuadInt, 1, mappaRam.eep_guadagno_telefonico, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeRitBattBassa = read_d_d(ref eep_rd_data_RitBattBassa, 1, mappaRam.eep_ritardo_batt_bassa, 1);
            myRetCodeGuastiNonPronto = read_d_d(ref eep_rd_data_GuastNonPronto, 2, mappaRam.eep_guasti_non_pronto, 2);


            // All ten listed codes must be 0 before anything is copied; otherwise _ram is left
            // unchanged and false is returned.
            if (myRetCode == 0 & myRetCode1 == 0 & myRetCode2 == 0 & myRetCode5 == 0 & myRetCode6 == 0 & myRetCode_Vol == 0 & myRetCodeGuadagnoInt == 0 & myRetCodeSupWLS == 0 & myRetCodeRitBattBassa == 0 & myRetCodeGuastiNonPronto == 0)
            {
                // ToUInt32 joins bytes 0 to 3 in host order. Convert.ToUInt64 then widens the
                // value, so Opzioni bits 32 to 63 become 0.
                IndicIntSt = System.BitConverter.ToUInt32(eep_rd_data, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(IndicIntSt);
                _ram.Centrale.ibus_baudrate = eep_rd_data1[0];
                _ram.Centrale.ritardo_rete_OFF = eep_rd_data2[0];


                IndicIntEv = (uint)eep_rd_data4[3] << 24 | (uint)eep_rd_data4[2] << 16 | (uint)eep_rd_data4[1] << 8 | eep_rd_data4[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(IndicIntEv);

                IndicIntEv = (uint)eep_rd_data5[3] << 24 | (uint)eep_rd_data5[2] << 16 | (uint)eep_rd_data5[1] << 8 | eep_rd_data5[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(IndicIntEv);

                // Two-byte period in host byte order, e.g. 2C 01 gives 300.
                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(eep_rd_data6, 0);
                _ram.Centrale.VolumeTelefono = eep_rd_data_Vol[0];
                _ram.Centrale.VolumeINTelefono = eep_rd_data_GuadInt[0];
                _ram.Centrale.t_superv_viaradio = eep_rd_data_SupWLS[0];
                _ram.Centrale.ritardo_batt_bassa = eep_rd_data_RitBattBassa[0];
                // Two bytes become one 16-bit value. For example, 05 01 gives 0x0105 = 261.
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt16(eep_rd_data_GuastNonPronto, 0);
            }
            else
                return false;

            return true;
        }


        /// <summary>
        /// LeggiParametriCentrale40
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiParametriCentrale40(ref general.Tag_RAM_Globale _ram)
        {
            // Reader for firmware 4.0. Its reads, check and field mapping are the same as
            // LeggiParametriCentrale30. A change to the 4.0 layout belongs here only, since the
            // dispatcher routes each version to exactly one of these methods.
            uint IndicIntSt, IndicIntEv;
            byte myRetCode, myRetCode1, myRetCode2, myRetCode4, myRetCode5, myRetCode6, myRetCode_Vol;
            byte myRetCodeGuadagnoInt, myRetCodeSupWLS, myRetCodeRitBattBassa, myRetCodeGuastiNonPronto;
            byte[] eep_rd_data = new byte[4];
            byte[] eep_rd_data1 = new byte[1];
            byte[] eep_rd_data2 = new byte[1];
            byte[] eep_rd_data4 = new byte[4];
            byte[] eep_rd_data5 = new byte[4];
            byte[] eep_rd_data6 = new byte[2];
            byte[] eep_rd_data_Vol = new byte[1];
            byte[] eep_rd_data_GuadInt = new byte[1];
            byte[] eep_rd_data_SupWLS = new byte[1];
            byte[] eep_rd_data_RitBattBassa = new byte[1];
            byte[] eep_rd_data_GuastNonPronto = new byte[2];

            myRetCode = 255; myRetCode1 = 255; myRetCode2 = 255; myRetCode4 = 255; myRetCode5 = 255; myRetCode6 = 255; myRetCode_Vol = 255;
            myRetCodeGuadagnoInt = 255; myRetCodeSupWLS = 255; myRetCodeRitBattBassa = 255; myRetCodeGuastiNonPronto = 255;


            myRetCode = read_d_d(ref eep_rd_data, 4, mappaRam.eep_options, 4);
            myRetCode1 = read_d_d(ref eep_rd_data1, 1, mappaRam.eep_bus_baudrate, 1);
            myRetCode2 = read_d_d(ref eep_rd_data2, 1, mappaRam.eep_delay_fault_ac, 1);
            myRetCode5 = read_d_d(ref eep_rd_data5, 4, mappaRam.eep_evt_periodico, 4);
            myRetCode6 = read_d_d(ref eep_rd_data6, 2, mappaRam.eep_periodicita, 2);
            myRetCode_Vol = read_d_d(ref eep_rd_data_Vol, 1, mappaRam.eep_voice_vol, 1);
            myRetCodeGuadagnoInt = read_d_d(ref eep_rd_data_GuadInt, 1, mappaRam.eep_guadagno_telefonico, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeRitBattBassa = read_d_d(ref eep_rd_data_RitBattBassa, 1, mappaRam.eep_ritardo_batt_bassa, 1);
            myRetCodeGuastiNonPronto = read_d_d(ref eep_rd_data_GuastNonPronto, 2, mappaRam.eep_guasti_non_pronto, 2);


            if (myRetCode == 0 & myRetCode1 == 0 & myRetCode2 == 0 & myRetCode5 == 0 & myRetCode6 == 0 & myRetCode_Vol == 0 & myRetCodeGuadagnoInt == 0 & myRetCodeSupWLS == 0 & myRetCodeRitBattBassa == 0 & myRetCodeGuastiNonPronto == 0)
            {

                IndicIntSt = System.BitConverter.ToUInt32(eep_rd_data, 0);
                // Opzioni is replaced whole by the four-byte value, so no option bit from before
                // the call survives a successful read.
                _ram.Centrale.Opzioni = Convert.ToUInt64(IndicIntSt);
                _ram.Centrale.ibus_baudrate = eep_rd_data1[0];
                _ram.Centrale.ritardo_rete_OFF = eep_rd_data2[0];


                IndicIntEv = (uint)eep_rd_data4[3] << 24 | (uint)eep_rd_data4[2] << 16 | (uint)eep_rd_data4[1] << 8 | eep_rd_data4[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(IndicIntEv);

                IndicIntEv = (uint)eep_rd_data5[3] << 24 | (uint)eep_rd_data5[2] << 16 | (uint)eep_rd_data5[1] << 8 | eep_rd_data5[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(IndicIntEv);

                // Single period in host byte order; the 4.0 layout has one periodic event only.
                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(eep_rd_data6, 0);
                _ram.Centrale.VolumeTelefono = eep_rd_data_Vol[0];
                _ram.Centrale.VolumeINTelefono = eep_rd_data_GuadInt[0];
                _ram.Centrale.t_superv_viaradio = eep_rd_data_SupWLS[0];
                _ram.Centrale.ritardo_batt_bassa = eep_rd_data_RitBattBassa[0];
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt16(eep_rd_data_GuastNonPronto, 0);
            }
            else
                return false;

            return true;
        }


        /// <summary>
        /// LeggiParametriCentrale50 
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiParametriCentrale50(ref general.Tag_RAM_Globale _ram)
        {
            // Reader for firmware 5.0. It uses the 3.0/4.0 layout plus a 50-byte text block at
            // eep_talveza_data, which MyGetString turns into Descrizione.
            uint IndicIntSt, IndicIntEv;
            byte myRetCode, myRetCode1, myRetCode2, myRetCode4, myRetCode5, myRetCode6, myRetCode_Vol;
            byte myRetCodeGuadagnoInt, myRetCodeSupWLS, myRetCodeRitBattBassa, myRetCodeGuastiNonPronto, myRetCodeDescrizione;
            byte[] eep_rd_data = new byte[4];
            byte[] eep_rd_data1 = new byte[1];
            byte[] eep_rd_data2 = new byte[1];
            byte[] eep_rd_data4 = new byte[4];
            byte[] eep_rd_data5 = new byte[4];
            byte[] eep_rd_data6 = new byte[2];
            byte[] eep_rd_data_Vol = new byte[1];
            byte[] eep_rd_data_GuadInt = new byte[1];
            byte[] eep_rd_data_SupWLS = new byte[1];
            byte[] eep_rd_data_RitBattBassa = new byte[1];
            byte[] eep_rd_data_GuastNonPronto = new byte[2];
            byte[] eep_rd_data_Descrizione = new byte[50];

            myRetCode = 255; myRetCode1 = 255; myRetCode2 = 255; myRetCode4 = 255; myRetCode5 = 255; myRetCode6 = 255; myRetCode_Vol = 255;
            myRetCodeGuadagnoInt = 255; myRetCodeSupWLS = 255; myRetCodeRitBattBassa = 255; myRetCodeGuastiNonPronto = 255;
            myRetCodeDescrizione = 255;

            myRetCode = read_d_d(ref eep_rd_data, 4, mappaRam.eep_options, 4);
            myRetCode1 = read_d_d(ref eep_rd_data1, 1, mappaRam.eep_bus_baudrate, 1);
            myRetCode2 = read_d_d(ref eep_rd_data2, 1, mappaRam.eep_delay_fault_ac, 1);
            myRetCode5 = read_d_d(ref eep_rd_data5, 4, mappaRam.eep_evt_periodico, 4);
            myRetCode6 = read_d_d(ref eep_rd_data6, 2, mappaRam.eep_periodicita, 2);
            myRetCode_Vol = read_d_d(ref eep_rd_data_Vol, 1, mappaRam.eep_voice_vol, 1);
            myRetCodeGuadagnoInt = read_d_d(ref eep_rd_data_GuadInt, 1, mappaRam.eep_guadagno_telefonico, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeRitBattBassa = read_d_d(ref eep_rd_data_RitBattBassa, 1, mappaRam.eep_ritardo_batt_bassa, 1);
            myRetCodeGuastiNonPronto = read_d_d(ref eep_rd_data_GuastNonPronto, 2, mappaRam.eep_guasti_non_pronto, 2);
            // The text block is read into a 50-byte buffer, and the same length is passed to
            // MyGetString below.
            myRetCodeDescrizione = read_d_d(ref eep_rd_data_Descrizione, 50, mappaRam.eep_talveza_data, 50);

            if (myRetCode == 0 & myRetCode1 == 0 & myRetCode2 == 0 & myRetCode5 == 0 & myRetCode6 == 0 & myRetCode_Vol == 0 & myRetCodeGuadagnoInt == 0 & myRetCodeSupWLS == 0 & myRetCodeRitBattBassa == 0 & myRetCodeGuastiNonPronto == 0)
            {

                // As in the 3.0 and 4.0 readers, four option bytes give Opzioni bits 0 to 31, and
                // the upper half becomes 0.
                IndicIntSt = System.BitConverter.ToUInt32(eep_rd_data, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(IndicIntSt);
                _ram.Centrale.ibus_baudrate = eep_rd_data1[0];
                _ram.Centrale.ritardo_rete_OFF = eep_rd_data2[0];


                IndicIntEv = (uint)eep_rd_data4[3] << 24 | (uint)eep_rd_data4[2] << 16 | (uint)eep_rd_data4[1] << 8 | eep_rd_data4[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(IndicIntEv);

                IndicIntEv = (uint)eep_rd_data5[3] << 24 | (uint)eep_rd_data5[2] << 16 | (uint)eep_rd_data5[1] << 8 | eep_rd_data5[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(IndicIntEv);

                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(eep_rd_data6, 0);
                _ram.Centrale.VolumeTelefono = eep_rd_data_Vol[0];
                _ram.Centrale.VolumeINTelefono = eep_rd_data_GuadInt[0];
                _ram.Centrale.t_superv_viaradio = eep_rd_data_SupWLS[0];
                _ram.Centrale.ritardo_batt_bassa = eep_rd_data_RitBattBassa[0];
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt16(eep_rd_data_GuastNonPronto, 0);

                // MyGetString receives offset 0 and length 50, which covers the whole buffer
                // filled above.
                _ram.Centrale.Descrizione = MyGetString(eep_rd_data_Descrizione, 0, 50);
            }
            else
                return false;

            return true;
        }


        /// <summary>
        /// LeggiParametriCentrale51
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiParametriCentrale51(ref general.Tag_RAM_Globale _ram)
        {
            // Reader for 5.1, 6.0 and any version the dispatcher does not list. It reads four
            // independent periodic events, each with a start time, a period and an option byte. It
            // also reads a six-byte options block and an IP connection-test block. Slot 0 is
            // copied as well to DataOraEP and t_ev_periodico, the single-event fields used by the
            // older layouts.
            uint IndicIntEv;
            ulong IndicIntSt;
            byte myRetCode, myRetCode1, myRetCode2, myRetCode4, myRetCode9, myRetCode5, myRetCode6, myRetCode_Vol;
            byte myRetCodeGuadagnoInt, myRetCodeSupWLS, myRetCodeRitBattBassa, myRetCodeGuastiNonPronto, myRetCodeDescrizione, myRetCodeOpzioniGestDt;
            byte myRetCodeTestIP, myRetCodeOptEv;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // Eight bytes are allocated although six are read, so that ToUInt64 has a full buffer.
            // The two top bytes stay 0, so Opzioni holds a 48-bit value: bytes 01 00 00 00 00 80
            // give 0x800000000001.
            byte[] eep_rd_data = new byte[8];
            byte[] eep_rd_data1 = new byte[1];
            byte[] eep_rd_data2 = new byte[1];
            byte[] eep_rd_data4 = new byte[16];
            byte[] eep_rd_data5 = new byte[8];
            byte[] eep_rd_data_Vol = new byte[1];
            byte[] eep_rd_data_GuadInt = new byte[1];
            byte[] eep_rd_data_SupWLS = new byte[1];
            byte[] eep_rd_data_RitBattBassa = new byte[1];
            byte[] eep_rd_data_GuastNonPronto = new byte[2];
            byte[] eep_rd_data_Descrizione = new byte[50];
            byte[] eep_rd_data_OzioniGestDt = new byte[4];
            byte[] eep_rd_data_TestIP = new byte[106];

            myRetCode = 255; myRetCode1 = 255; myRetCode2 = 255; myRetCode5 = 255; myRetCode6 = 255; myRetCode9 = 255; myRetCode_Vol = 255;
            myRetCodeGuadagnoInt = 255; myRetCodeSupWLS = 255; myRetCodeRitBattBassa = 255; myRetCodeGuastiNonPronto = 255;
            myRetCodeDescrizione = 255; myRetCodeOpzioniGestDt = 255; myRetCodeTestIP = 255; myRetCodeOptEv = 255;

            myRetCode = read_d_d(ref eep_rd_data, 6, mappaRam.eep_options, 6);
            myRetCode1 = read_d_d(ref eep_rd_data1, 1, mappaRam.eep_bus_baudrate, 1);
            myRetCode2 = read_d_d(ref eep_rd_data2, 1, mappaRam.eep_delay_fault_ac, 1);
            // Sixteen bytes hold four 4-byte start times, with slot k at offset 4k.
            myRetCode4 = read_d_d(ref eep_rd_data4, 16, mappaRam.eep_evt_periodico, 16);
            // Eight bytes hold four 2-byte periods, with slot k at offset 2k. This is the same
            // packing ScriviEP51 writes.
            myRetCode5 = read_d_d(ref eep_rd_data5, 8, mappaRam.eep_periodicita, 8);
            myRetCode_Vol = read_d_d(ref eep_rd_data_Vol, 1, mappaRam.eep_voice_vol, 1);
            myRetCodeGuadagnoInt = read_d_d(ref eep_rd_data_GuadInt, 1, mappaRam.eep_guadagno_telefonico, 1);
            myRetCodeSupWLS = read_d_d(ref eep_rd_data_SupWLS, 1, mappaRam.eep_supervisione_wls, 1);
            myRetCodeRitBattBassa = read_d_d(ref eep_rd_data_RitBattBassa, 1, mappaRam.eep_ritardo_batt_bassa, 1);
            myRetCodeGuastiNonPronto = read_d_d(ref eep_rd_data_GuastNonPronto, 2, mappaRam.eep_guasti_non_pronto, 2);
            myRetCodeDescrizione = read_d_d(ref eep_rd_data_Descrizione, 50, mappaRam.eep_talveza_data, 50);
            // One option byte per slot: bit 1 becomes ev_per_in_min and bit 0 becomes
            // ev_per_continuo.
            myRetCodeOptEv = read_d_d(ref eep_rd_data_OzioniGestDt, 4, mappaRam.eep_opt_per_ev, 4);
            // A 106-byte block: port, interval and attempts as 16-bit values at offsets 0, 2 and
            // 4, followed by 100 bytes of address text from offset 6, since 6 + 100 = 106.
            myRetCodeTestIP = read_d_d(ref eep_rd_data_TestIP, 106, mappaRam.eep_internet_verify, 106);

            // Thirteen codes must all be 0 before any field is copied; one failed read leaves _ram
            // unchanged.
            if (myRetCode == 0 & myRetCode1 == 0 & myRetCode2 == 0 & myRetCode4 == 0 & myRetCode5 == 0 & myRetCode_Vol == 0 &
                myRetCodeGuadagnoInt == 0 & myRetCodeSupWLS == 0 & myRetCodeRitBattBassa == 0 & myRetCodeGuastiNonPronto == 0
                & myRetCodeDescrizione == 0 & myRetCodeOptEv == 0 & myRetCodeTestIP == 0)
            {

                IndicIntSt = System.BitConverter.ToUInt64(eep_rd_data, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(IndicIntSt);
                _ram.Centrale.ibus_baudrate = eep_rd_data1[0];
                _ram.Centrale.ritardo_rete_OFF = eep_rd_data2[0];

                // Slot 0's start time is stored both in DataOraEP and in DataOraEP_4[0], so code
                // reading the single-event field sees the first schedule.
                IndicIntEv = (uint)eep_rd_data4[3] << 24 | (uint)eep_rd_data4[2] << 16 | (uint)eep_rd_data4[1] << 8 | eep_rd_data4[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(IndicIntEv);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(IndicIntEv);
                // Convert.ToByte turns the bool into 0 or 1, matching the == 1 tests ScriviEP51
                // uses when writing ev_per_continuo back.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[0], 1));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[0], 0));

                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(eep_rd_data5, 0);
                // Slot 0's period also goes to both the single field and the array, mirroring the
                // start time above.
                _ram.Centrale.t_ev_periodico_4[0] = System.BitConverter.ToUInt16(eep_rd_data5, 0);

                // Slot 1 uses bytes 4 to 7. For example, 80 51 01 00 is 86400 seconds, which gives
                // 2 January 2000 00:00.
                IndicIntEv = (uint)eep_rd_data4[7] << 24 | (uint)eep_rd_data4[6] << 16 | (uint)eep_rd_data4[5] << 8 | eep_rd_data4[4];
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(IndicIntEv);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[1], 1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[1], 0));

                _ram.Centrale.t_ev_periodico_4[1] = System.BitConverter.ToUInt16(eep_rd_data5, 2);

                IndicIntEv = (uint)eep_rd_data4[11] << 24 | (uint)eep_rd_data4[10] << 16 | (uint)eep_rd_data4[9] << 8 | eep_rd_data4[8];
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(IndicIntEv);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[2], 1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[2], 0));

                _ram.Centrale.t_ev_periodico_4[2] = System.BitConverter.ToUInt16(eep_rd_data5, 4);

                // The last slot uses bytes 12 to 15, option byte 3 and period offset 6.
                // DataOraEP_4 and t_ev_periodico_4 need at least four entries, or indexing throws.
                IndicIntEv = (uint)eep_rd_data4[15] << 24 | (uint)eep_rd_data4[14] << 16 | (uint)eep_rd_data4[13] << 8 | eep_rd_data4[12];
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(IndicIntEv);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[3], 1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_rd_data_OzioniGestDt[3], 0));
                _ram.Centrale.t_ev_periodico_4[3] = System.BitConverter.ToUInt16(eep_rd_data5, 6);

                _ram.Centrale.VolumeTelefono = eep_rd_data_Vol[0];
                _ram.Centrale.VolumeINTelefono = eep_rd_data_GuadInt[0];
                _ram.Centrale.t_superv_viaradio = eep_rd_data_SupWLS[0];
                _ram.Centrale.ritardo_batt_bassa = eep_rd_data_RitBattBassa[0];
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt16(eep_rd_data_GuastNonPronto, 0);
                _ram.Centrale.Descrizione = MyGetString(eep_rd_data_Descrizione, 0, 50);

                // The address text starts after the three 16-bit values at offset 6 and spans the
                // remaining 100 bytes.
                _ram.Centrale.TestConnessioneIP.IPAddress = MyGetString(eep_rd_data_TestIP, 6, 100);
                // Port, interval and attempts are decoded in host byte order from offsets 0, 2 and
                // 4.
                _ram.Centrale.TestConnessioneIP.Porta = System.BitConverter.ToUInt16(eep_rd_data_TestIP, 0);
                _ram.Centrale.TestConnessioneIP.Intervallo = System.BitConverter.ToUInt16(eep_rd_data_TestIP, 2);
                _ram.Centrale.TestConnessioneIP.Tentativi = System.BitConverter.ToUInt16(eep_rd_data_TestIP, 4);
            }
            else
                return false;

            return true;

        }

        #endregion

        #region LeggiParametriCentrale - determina quale delle fuzioni LeggiParametriCentrale chiamare
        /// <summary>
        /// Chooses the reader from the first three characters of _Firmware. 1.0, 2.0 and 2.1 go to
        /// LeggiParametriCentrale10_20; 3.0, 4.0 and 5.0 each have their own reader; 5.1, 6.0 and
        /// anything else use LeggiParametriCentrale51. _Firmware needs at least three characters,
        /// or Substring throws ArgumentOutOfRangeException. For example, "6.0.3" gives "6.0".
        /// </summary>
        public bool LeggiParametriCentrale(ref general.Tag_RAM_Globale _ram)
        {
            bool myRetCode = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    myRetCode = LeggiParametriCentrale10_20(ref _ram);
                    break;

                case "3.0":
                    myRetCode = LeggiParametriCentrale30(ref _ram);
                    break;

                case "4.0":
                    myRetCode = LeggiParametriCentrale40(ref _ram);
                    break;

                case "5.0":
                    myRetCode = LeggiParametriCentrale50(ref _ram);
                    break;

                case "5.1":
                case "6.0":
                    myRetCode = LeggiParametriCentrale51(ref _ram);
                    break;

                // Any version string not listed above, such as "7.0", is read with the 5.1 layout.
                default:
                    myRetCode = LeggiParametriCentrale51(ref _ram);
                    break;
            }

            return myRetCode;
        }
        #endregion

        #region SCRIVI PARAMETRI CENTRALE - sceglie quelle da utilizzare anche per via seriale
        /// <summary>
        /// Chooses the periodic-event writer by firmware. HM to HM4 each give the bit-1 flag of one
        /// event slot, and versions up to 5.0 use HM only. An unlisted version writes nothing and
        /// returns false, whereas LeggiParametriCentrale falls back to the 5.1 layout.
        /// </summary>
        public bool ScriviEP(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4)
        {
            bool myRetCode = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    myRetCode = ScriviEP10_50(ref _ram, HM);
                    break;

                case "5.1":
                case "6.0":
                    myRetCode = ScriviEP51(ref _ram, HM, HM2, HM3, HM4);
                    break;
            }
            return myRetCode;
        }
        #endregion

        #region ScriviEP51
        /// <summary>
        /// ScriviEP51
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool ScriviEP51(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4)
        {
            // Inverse of LeggiParametriCentrale51 for the schedule. The four slots are packed at
            // the offsets that reader decodes and written as three blocks: start times, then
            // periods, then one option byte per slot.
            TimeSpan ts;
            byte myRetCode1, myRetCode2, myRetCode9;
            byte[] eep_Wr_data4 = new byte[16];
            byte[] eep_Wr_data5 = new byte[8];
            byte[] eep_Wr_data_Periodo = new byte[8];
            byte[] eep_Wr_data_OzioniGestDt = new byte[4];

            // Seconds after 1 January 2000 are truncated to uint, dropping fractions of a second,
            // and stored little-endian. For example, 2 January 2000 00:00 gives 86400 =
            // 0x00015180, stored as bytes 80 51 01 00 at offsets 0 to 3.
            ts = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            eep_Wr_data4[3] = (byte)((uint)ts.TotalSeconds >> 24);
            eep_Wr_data4[2] = (byte)((uint)ts.TotalSeconds >> 16);
            eep_Wr_data4[1] = (byte)((uint)ts.TotalSeconds >> 8);
            eep_Wr_data4[0] = (byte)((uint)ts.TotalSeconds);

            // Slot 1 goes to offsets 4 to 7, slot 2 to 8 to 11 and slot 3 to 12 to 15, four bytes
            // per slot.
            ts = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            eep_Wr_data4[7] = (byte)((uint)ts.TotalSeconds >> 24);
            eep_Wr_data4[6] = (byte)((uint)ts.TotalSeconds >> 16);
            eep_Wr_data4[5] = (byte)((uint)ts.TotalSeconds >> 8);
            eep_Wr_data4[4] = (byte)((uint)ts.TotalSeconds);

            ts = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            eep_Wr_data4[11] = (byte)((uint)ts.TotalSeconds >> 24);
            eep_Wr_data4[10] = (byte)((uint)ts.TotalSeconds >> 16);
            eep_Wr_data4[9] = (byte)((uint)ts.TotalSeconds >> 8);
            eep_Wr_data4[8] = (byte)((uint)ts.TotalSeconds);

            ts = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            eep_Wr_data4[15] = (byte)((uint)ts.TotalSeconds >> 24);
            eep_Wr_data4[14] = (byte)((uint)ts.TotalSeconds >> 16);
            eep_Wr_data4[13] = (byte)((uint)ts.TotalSeconds >> 8);
            eep_Wr_data4[12] = (byte)((uint)ts.TotalSeconds);

            //PER I PERIODICI
            eep_Wr_data_Periodo = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[0]);
            // Only the first two bytes of each conversion are copied into the two-byte slot at
            // offset 2k. The reader decodes that slot with ToUInt16 at the same offset.
            eep_Wr_data5[0] = eep_Wr_data_Periodo[0];
            eep_Wr_data5[1] = eep_Wr_data_Periodo[1];

            eep_Wr_data_Periodo = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[1]);
            eep_Wr_data5[2] = eep_Wr_data_Periodo[0];
            eep_Wr_data5[3] = eep_Wr_data_Periodo[1];

            eep_Wr_data_Periodo = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[2]);
            eep_Wr_data5[4] = eep_Wr_data_Periodo[0];
            eep_Wr_data5[5] = eep_Wr_data_Periodo[1];

            eep_Wr_data_Periodo = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[3]);
            eep_Wr_data5[6] = eep_Wr_data_Periodo[0];
            eep_Wr_data5[7] = eep_Wr_data_Periodo[1];

            // The blocks are written only after both buffers are complete. The start-time and
            // period blocks take 16 and 8 bytes, as the reader expects.
            myRetCode1 = write_d_d(eep_Wr_data4, 16, mappaRam.eep_evt_periodico, 16);
            myRetCode2 = write_d_d(eep_Wr_data5, 8, mappaRam.eep_periodicita, 8);

            // The option bytes start at 0 and are rebuilt rather than read back, so every other
            // bit of the four bytes is written as 0. Bit 1 comes from the HM argument for the
            // slot, not from ev_per_in_min in _ram. Bit 0 is set when ev_per_continuo equals 1.
            eep_Wr_data_OzioniGestDt[0] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[0], 1, (HM == 1));
            eep_Wr_data_OzioniGestDt[0] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[0], 0, (_ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1));
            eep_Wr_data_OzioniGestDt[1] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[1], 1, (HM2 == 1));
            eep_Wr_data_OzioniGestDt[1] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[1], 0, (_ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1));
            eep_Wr_data_OzioniGestDt[2] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[2], 1, (HM3 == 1));
            eep_Wr_data_OzioniGestDt[2] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[2], 0, (_ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1));
            eep_Wr_data_OzioniGestDt[3] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[3], 1, (HM4 == 1));
            eep_Wr_data_OzioniGestDt[3] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[3], 0, (_ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1));
            myRetCode9 = write_d_d(eep_Wr_data_OzioniGestDt, 4, mappaRam.eep_opt_per_ev, 4);

            // The result depends only on the code of the start-time write; the codes of the period
            // and option writes do not enter into it.
            if (myRetCode1 == 0)
                return true;
            else
                return false;
        }
        #endregion

        #region ScriviEP10_50
        /// <summary>
        /// ScriviEP10_50
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool ScriviEP10_50(ref general.Tag_RAM_Globale _ram, byte HM)
        {
            // Single-event writer for firmware 1.0 to 5.0. It writes the start time as four
            // little-endian seconds and the period via BitConverter. For firmware outside 1.0 to
            // 4.0 it also updates one flag in the options block from HM.
            TimeSpan ts;
            byte myRetCode, myRetCode1, myRetCode2;
            byte[] eep_Wr_data4 = new byte[4];
            byte[] eep_Wr_data5 = new byte[2];
            byte[] eep_Wr_data_OzioniGestDt = new byte[5];

            ts = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            // The same encoding as ScriviEP51: 3600 seconds after 1 January 2000 becomes bytes 10
            // 0E 00 00.
            eep_Wr_data4[3] = (byte)((uint)ts.TotalSeconds >> 24);
            eep_Wr_data4[2] = (byte)((uint)ts.TotalSeconds >> 16);
            eep_Wr_data4[1] = (byte)((uint)ts.TotalSeconds >> 8);
            eep_Wr_data4[0] = (byte)((uint)ts.TotalSeconds);

            // GetBytes returns a new array that replaces the preallocated buffer. The write below
            // sends two bytes of it, matching the reader's ToUInt16 at offset 0.
            eep_Wr_data5 = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            myRetCode1 = write_d_d(eep_Wr_data4, 4, mappaRam.eep_evt_periodico, 4);
            myRetCode2 = write_d_d(eep_Wr_data5, 2, mappaRam.eep_periodicita, 2);


            // True only for firmware other than 1.0, 2.0, 2.1, 3.0 and 4.0. Reached through
            // ScriviEP, that means 5.0.
            if (_Firmware.Substring(0, 3) != "1.0" & _Firmware.Substring(0, 3) != "2.0" & _Firmware.Substring(0, 3) != "2.1" & _Firmware.Substring(0, 3) != "3.0" & _Firmware.Substring(0, 3) != "4.0")
            {

                // The five option bytes are read first, so writing them back changes only bit 5 of
                // byte 4, which is Opzioni bit 37 (4 × 8 + 5). Writing a fresh zeroed buffer
                // instead would clear every other option bit.
                myRetCode = read_d_d(ref eep_Wr_data_OzioniGestDt, 5, mappaRam.eep_options, 5);

                //Bit invio piu giornaliero.
                eep_Wr_data_OzioniGestDt[4] = myLib.general.SetBit(eep_Wr_data_OzioniGestDt[4], 5, (HM == 1));
                myRetCode = write_d_d(eep_Wr_data_OzioniGestDt, 5, mappaRam.eep_options, 5);
            }

            // As in ScriviEP51, only the start-time write decides the result.
            if (myRetCode1 == 0)
                return true;
            else
                return false;
        }
        #endregion

        #region ScriviParametriTelefono
        /// <summary>
        /// Writes the single SensSquilli byte. Its address depends on firmware: eep_advanced_par on
        /// 1.0 and eep_sensib_squillo on 2.0 and 2.1.
        /// </summary>
        public bool ScriviParametriTelefono10_20(ref general.Tag_RAM_Globale _ram)
        {
            TimeSpan ts;
            // The initial 255 is the failure result. For any other firmware no case matches,
            // nothing is written and false is returned.
            byte myRetCode = 255;
            byte[] eep_Wr_data = new byte[1];

            eep_Wr_data[0] = _ram.Centrale.SensSquilli;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    myRetCode = write_d_d(eep_Wr_data, 1, mappaRam.eep_advanced_par, 1);
                    break;

                case "2.0":
                case "2.1":
                    myRetCode = write_d_d(eep_Wr_data, 1, mappaRam.eep_sensib_squillo, 1);
                    break;
            }
            if (myRetCode == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// For firmware 3.0 this writes SensSquilli to eep_sensib_squillo and ritardo_tel_OFF to
        /// eep_ritardo_mancanza_linea. Both writes are always attempted, and true requires both
        /// return codes to be 0.
        /// </summary>
        public bool ScriviParametriTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte myRetCode = 255;
            byte myRetCode1 = 255;
            byte[] eep_Wr_data = new byte[1];
            byte[] eep_Wr_data1 = new byte[1];

            eep_Wr_data[0] = _ram.Centrale.SensSquilli;
            myRetCode = write_d_d(eep_Wr_data, 1, mappaRam.eep_sensib_squillo, 1);

            eep_Wr_data1[0] = _ram.Centrale.ritardo_tel_OFF;
            myRetCode1 = write_d_d(eep_Wr_data1, 1, mappaRam.eep_ritardo_mancanza_linea, 1);

            // A failure of either write gives false, even though the other write may already have
            // taken effect.
            if (myRetCode == 0 & myRetCode1 == 0)
                return true;
            else
                return false;
        }
        #endregion


    } //chiusura class
} // chiusura namespace
