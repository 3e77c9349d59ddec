/*
 * Reads configuration from an alarm panel over a serial link and copies it into the caller's
 * _ram.Centrale structure, driving a ToolStripProgressBar as it goes. Dispatcher methods choose a
 * reader by the first three characters of _cliente.Firmware, because the firmware versions lay out
 * and extend their EEPROM data differently. Each reader returns false at once when PortaSeriale is
 * 255. Otherwise it moves the bar through 0, 1 and 2, reads blocks with read_d_d (0 means
 * success), decodes them into _ram, and hides the bar on both success and failure. On a failed
 * read it calls MessaggioErrore with a code and a result byte.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;

namespace Centrale7
{
    internal partial class Comm
    {
        //--------------------------------


        #region LEGGI TELEFONO
        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool ok = false;

            // Picks the reader from the first three characters of the firmware string, so "5.1.2"
            // becomes "5.1" and goes to LeggiParametriTelefono51. Firmware must have at least
            // three characters, or Substring throws ArgumentOutOfRangeException before any reader
            // runs.
            switch (_cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":

                    ok = LeggiParametriTelefono10_20(ref _ram, ref pb1);
                    break;

                case "3.0":

                    ok = LeggiParametriTelefono30(ref _ram, ref pb1);
                    break;

                case "4.0":
                case "5.0":

                    ok = LeggiParametriTelefono40(ref _ram, ref pb1);
                    break;

                case "5.1":
                case "6.0":

                    ok = LeggiParametriTelefono51(ref _ram, ref pb1);
                    break;

                // A firmware code not listed above is read with the 3.0 layout rather than
                // rejected.
                default:

                    ok = LeggiParametriTelefono30(ref _ram, ref pb1);
                    break;

            }

            // The result comes straight from the chosen reader, with no extra check here.
            return ok;
        }

        #endregion

        #region LEGGI TASTIERE

        /// <summary>
        /// Reads the keypad option flags for firmware 1.0 to 4.0, whose options block is read as
        /// three bytes. Only byte 1 is decoded.
        /// </summary>
        public bool LeggiParametriTastiere10_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte result = 255;
            byte[] buffer = new byte[3];

            // A port value of 255 makes the method return false before the bar is shown and before
            // any message is raised.
            if (PortaSeriale == 255)
            {
                return false;
            }

            // The bar has three positions: 0 before the transfer, 1 after the read, 2 after
            // decoding.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            // Reads three bytes from eep_options into buffer, which read_d_d fills only on
            // success.
            result = read_d_d(buffer, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

            pb1.Value = (1);

            // Any non-zero status counts as a failure and is passed to MessaggioErrore as the
            // error detail.
            if (result == 0)
            {
                // Bits 3 and 4 of options byte 1 become Opzioni bits 11 and 12. For example,
                // buffer[1] = 0x08 gives true for bit 11 and false for bit 12. All other Opzioni
                // bits keep the values the caller passed in.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 11, myLib.general.IsBitSet(buffer[1], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 12, myLib.general.IsBitSet(buffer[1], 4));
                
                pb1.Value = (2);

            }
            else
            {
                MessaggioErrore("{0x0138}", result, 0);    //Errore durante la lettura delle impostazioni delle tastiere!
                pb1.Visible = false;
                return false;
            }


            // The bar is hidden on this path and on the failure path alike, so it never stays on
            // screen after the method returns.
            pb1.Visible = false;
            return true;

        }

        /// <summary>
        /// Same steps as LeggiParametriTastiere10_40, but it reads five option bytes so that byte 4
        /// is available for the extra flag used from firmware 5.0 on.
        /// </summary>
        public bool LeggiParametriTastiere50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte result = 255;
            byte[] buffer = new byte[5];

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            // Five bytes are needed here: with only three, buffer[4] would be out of range.
            result = read_d_d(buffer, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);

            pb1.Value = (1);

            if (result == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 11, myLib.general.IsBitSet(buffer[1], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 12, myLib.general.IsBitSet(buffer[1], 4));
                
                // Bit 2 of options byte 4 becomes Opzioni bit 34. For example, buffer[4] = 0x04
                // gives true.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 34, myLib.general.IsBitSet(buffer[4], 2));

                pb1.Value = (2);

            }
            else
            {
                MessaggioErrore("{0x0138}", result, 0);    //Errore durante la lettura delle impostazioni delle tastiere!
                pb1.Visible = false;
                return false;
            }


            pb1.Visible = false;
            return true;

        }



        /// <summary>
        /// Chooses the keypad reader by firmware code: 1.0 to 4.0 use the three-byte options read,
        /// and 5.0 and later use the five-byte read.
        /// </summary>
        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool ok = false;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":

                    ok = LeggiParametriTastiere10_40(ref _ram, ref pb1);
                    break;

                case "5.0":
                case "5.1":
                case "6.0":

                    ok = LeggiParametriTastiere50(ref _ram, ref pb1);
                    break;

                // Unlisted firmware codes take the five-byte 5.0 path, unlike the telephone
                // dispatcher, which falls back to 3.0.
                default:

                    ok = LeggiParametriTastiere50(ref _ram, ref pb1);
                    break;

            }

            return ok;
        }

        #endregion

        #region LEGGI LETTORI
        /// <summary>
        /// Reads the proximity-reader option from the same three-byte options block the keypad
        /// reader uses, and decodes only a single flag.
        /// </summary>
        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte result = 255;
            byte[] buffer = new byte[3];

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            result = read_d_d(buffer, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

            pb1.Value = (1);

            if (result == 0)
            {
                // Bit 2 of options byte 1 becomes Opzioni bit 10. The keypad flags in bits 3 and 4
                // of that byte are left to the keypad reader.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 10, myLib.general.IsBitSet(buffer[1], 2));
                pb1.Value = (2);

            }
            else
            {
                // This uses a different message code from the keypad readers, so the two failures
                // can be told apart.
                MessaggioErrore("{0x0139}", result, 0);    //Errore durante la lettura delle impostazioni dei lettori di prossimità!
                pb1.Visible = false;
                return false;
            }


            pb1.Visible = false;
            return true;

        }
        #endregion

        #region LEGGI MESSAGGIO TASTIERE
        /// <summary>
        /// Reads how long the keypad message stays displayed, a single EEPROM byte, into
        /// t_mess_locale.
        /// </summary>
        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte result = 255;
            byte[] buffer = new byte[1];

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            // One byte is read from eep_time_mess_on_kbd, so the stored value lies between 0 and
            // 255.
            result = read_d_d(buffer, 1, mappaRam.eep_time_mess_on_kbd, 1, 255, 0, PortaSeriale, 0);

            pb1.Value = (1);

            if (result == 0)
            {
                // The raw byte is stored without scaling or range check.
                _ram.Centrale.t_mess_locale = buffer[0];

                pb1.Value = (2);
            }
            else
            {
                MessaggioErrore("{0x0140}", result, 0);    //Errore durante la lettura del tempo di visualizzazione del messaggio!
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }
        #endregion

        #region LEGGI CENTRALE

        /// <summary>
        /// Reads the general panel settings for firmware 1.0, 2.0 and 2.1. Seven blocks are
        /// mandatory, and for 2.0 and 2.1 two more are optional, read after the mandatory ones
        /// succeed.
        /// </summary>
        public bool LeggiParametriCentrale10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            UInt32 tempo = 0;

            byte result1 = 255;
            byte result2 = 255;
            byte result3 = 255;
            byte result4 = 255;
            byte result5 = 255;
            byte result6 = 255;
            byte result7 = 255;
            byte result8 = 255;
            byte result9 = 255;
            byte result10 = 255;

            
            byte[] buffer0 = new byte[3];
            byte[] buffer1 = new byte[1];
            byte[] buffer2 = new byte[1];
            byte[] buffer3 = new byte[4];
            byte[] buffer4 = new byte[4];
            byte[] buffer5 = new byte[2];
            byte[] buffer6 = new byte[1];
            byte[] buffer7 = new byte[1];
            byte[] buffer8 = new byte[1];
            byte[] buffer9 = new byte[1];

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            // All seven reads are issued even if an earlier one fails. Success is judged only
            // afterwards, on all their statuses together.
            result1 = read_d_d(buffer0, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            result2 = read_d_d(buffer1, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
            result3 = read_d_d(buffer2, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
            // The clock counter is four bytes read from time_cnt. It is the only call here that
            // passes 0 rather than 255 as the fifth argument.
            result4 = read_d_d(buffer3, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, 0);
            result5 = read_d_d(buffer4, 4, mappaRam.eep_evt_periodico, 4, 255, 0, PortaSeriale, 0);
            result6 = read_d_d(buffer5, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
            result7 = read_d_d(buffer8, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
         
            pb1.Value = (1);

            // Decoding happens only if every one of the seven statuses is 0. One failed read
            // discards every value, and _ram is left as it was.
            if (result1 == 0 && result2 == 0 && result3 == 0 && result4 == 0 && result5 == 0 && result6 == 0 && result7 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(buffer0[0], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(buffer0[1], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(buffer0[1], 7));

                // The non-short-circuit | evaluates both comparisons but gives the same result as
                // ||. Bit 18 is copied only for 2.0 and 2.1, so on 1.0 it keeps its previous
                // value.
                if (_cliente.Firmware.Substring(0, 3) == "2.0"  |  _cliente.Firmware.Substring(0, 3) == "2.1")
                { _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(buffer0[2], 2)); }

                 // For 2.1 only, bits 4, 5 and 6 of options byte 2 become Opzioni bits 20, 21 and
                 // 22.
                 if (_cliente.Firmware.Substring(0, 3) == "2.1")
                {
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(buffer0[2], 4));
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(buffer0[2], 5));
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(buffer0[2], 6));
                }


                _ram.Centrale.ibus_baudrate = buffer1[0];

                _ram.Centrale.ritardo_rete_OFF = buffer2[0];

                // The four bytes are put together little-endian as seconds counted from 1 January
                // 2000. For example, bytes 80 51 01 00 (hex) give 86400, which is 2 January 2000
                // at 00:00. The largest value, 4294967295, still fits within the range of
                // DateTime.
                tempo = (UInt32)(buffer3[3] << 24 | buffer3[2] << 16 | buffer3[1] << 8 | buffer3[0]);
                _ram.Centrale.DataOra = new DateTime(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(tempo);


                // The periodic-event time uses the same seconds-from-2000 encoding as the panel
                // clock.
                tempo = (UInt32)(buffer4[3] << 24 | buffer4[2] << 16 | buffer4[1] << 8 | buffer4[0]);
                _ram.Centrale.DataOraEP = new DateTime(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(tempo);

                // BitConverter uses the machine's byte order. On little-endian Windows, bytes 2C
                // 01 (hex) give 300, which matches the manual shifts used above.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(buffer5, 0);

                _ram.Centrale.VolumeTelefono = buffer8[0];

                pb1.Value = (2);

            }
            else
            {
                // Only result1 goes into the message, even when another of the seven reads failed.
                MessaggioErrore("{0x0141}", result1, 0);    //Errore durante la lettura delle impostazioni della centrale!
                pb1.Visible = false;
                return false;
            }

            // These reads run after the bar has reached 2. A failure in either is ignored, leaves
            // its field unchanged and still lets the method return true.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "2.0":
                case "2.1":
                    // Reads the telephone microphone input gain, one byte.
                    result8 = read_d_d(buffer6, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);

                    if (result8 == 0)
                    {
                        _ram.Centrale.VolumeINTelefono = buffer6[0];    //Volume ingresso microfono telefono 
                    }

                    // Reads the wireless supervision time, one byte, into t_superv_viaradio.
                    result9 = read_d_d(buffer7, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);

                    if (result9 == 0)
                    {
                        _ram.Centrale.t_superv_viaradio = buffer7[0];
                    }
                    break;
            }

            // Reached on success for every firmware handled here, whatever the optional reads
            // returned.
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reads the general panel settings for firmware 3.0. The options block grows to five
        /// bytes, and gain, wireless supervision, low-battery delay and the fault mask become
        /// mandatory reads.
        /// </summary>
        public bool LeggiParametriCentrale30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            UInt32 tempo = 0;

            byte result1 = 255;
            byte result2 = 255;
            byte result3 = 255;
            byte result4 = 255;
            byte result5 = 255;
            byte result6 = 255;
            byte result7 = 255;
            byte result8 = 255;
            byte result9 = 255;
            byte result10 = 255;
            byte result11 = 255;
            byte result12 = 255;

            byte[] buffer0 = new byte[5];
            byte[] buffer1 = new byte[1];
            byte[] buffer2 = new byte[1];
            byte[] buffer3 = new byte[4];
            byte[] buffer4 = new byte[4];
            byte[] buffer5 = new byte[2];
            byte[] buffer6 = new byte[1];
            byte[] buffer7 = new byte[1];
            byte[] buffer8 = new byte[1];
            byte[] buffer9 = new byte[1];
            byte[] buffer10 = new byte[1];
            byte[] buffer11 = new byte[2];
            byte[] buffer12 = new byte[1];


            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            // Buffer names do not follow field order: buffer8 is voice volume, buffer9 gain,
            // buffer10 supervision, buffer12 low-battery delay and buffer11 the two-byte fault
            // mask.
            result1 = read_d_d(buffer0, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
            result2 = read_d_d(buffer1, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
            result3 = read_d_d(buffer2, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
            result4 = read_d_d(buffer3, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, 0);
            result5 = read_d_d(buffer4, 4, mappaRam.eep_evt_periodico, 4, 255, 0, PortaSeriale, 0);
            result6 = read_d_d(buffer5, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
            result7 = read_d_d(buffer8, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
            result8 = read_d_d(buffer9, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);
            result9 = read_d_d(buffer10, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
            // The same block is read a second time, and result9 and buffer10 keep only the outcome
            // of this second read.
            result9 = read_d_d(buffer10, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
            result10 = read_d_d(buffer12, 1, mappaRam.eep_ritardo_batt_bassa, 1, 255, 0, PortaSeriale, 0);
            result11 = read_d_d(buffer11, 2, mappaRam.eep_guasti_non_pronto, 2, 255, 0, PortaSeriale, 0);

            pb1.Value = (1);

            // Eleven statuses must all be 0 before any field is written. A single failure leaves
            // _ram unchanged.
            if (result1 == 0 && result2 == 0 && result3 == 0 && result4 == 0 && result5 == 0 && result6 == 0 && result7 == 0 && result8 == 0 && result9 == 0 && result10 == 0 && result11 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(buffer0[0], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(buffer0[1], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(buffer0[1], 7));
                // Bit 18 and bits 20 to 22 are copied on every firmware that uses this reader,
                // with no version check.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(buffer0[2], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(buffer0[2], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(buffer0[2], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(buffer0[2], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(buffer0[2], 7));
                // Options byte 3 bits 0 to 4 become Opzioni bits 24 to 28. For example, buffer0[3]
                // = 0x05 gives true for bits 24 and 26 and false for 25, 27 and 28.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(buffer0[3], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(buffer0[3], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(buffer0[3], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(buffer0[3], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(buffer0[3], 4));
                // Options byte 4 bits 0 and 1 become Opzioni bits 32 and 33. The index passes 31,
                // which is why SetBit64 works on a 64-bit value.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(buffer0[4], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(buffer0[4], 1));

                _ram.Centrale.ibus_baudrate = buffer1[0];

                _ram.Centrale.ritardo_rete_OFF = buffer2[0];

                tempo = (UInt32)(buffer3[3] << 24 | buffer3[2] << 16 | buffer3[1] << 8 | buffer3[0]);
                _ram.Centrale.DataOra = new DateTime(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(tempo);


                tempo = (UInt32)(buffer4[3] << 24 | buffer4[2] << 16 | buffer4[1] << 8 | buffer4[0]);
                _ram.Centrale.DataOraEP = new DateTime(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(tempo);

                // Same little-endian decoding as the 1.0 to 2.1 reader.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(buffer5, 0);

                _ram.Centrale.VolumeTelefono = buffer8[0];

                _ram.Centrale.VolumeINTelefono = buffer9[0];

                _ram.Centrale.t_superv_viaradio = buffer10[0];

               // One byte, stored without scaling, in 0 to 255.
               _ram.Centrale.ritardo_batt_bassa = buffer12[0];

                // Two bytes, decoded with the machine's byte order into a 16-bit mask.
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(buffer11, 0);

                pb1.Value = (2);

            }
            else
            {
                // This code is shared with LeggiParametriCentrale50, and, as in the older reader,
                // only result1 is reported.
                MessaggioErrore("{0x0142}", result1, 0);    //Errore durante la lettura delle impostazioni della centrale!
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reads the general panel settings for firmware 5.0 and later. It extends the 3.0 reader
        /// with two more option flags and a 50-byte description block, and every read is mandatory.
        /// </summary>
        public bool LeggiParametriCentrale50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            UInt32 tempo = 0;

            byte result1 = 255;
            byte result2 = 255;
            byte result3 = 255;
            byte result4 = 255;
            byte result5 = 255;
            byte result6 = 255;
            byte result7 = 255;
            byte result8 = 255;
            byte result9 = 255;
            byte result10 = 255;
            byte result11 = 255;
            byte result12 = 255;
            byte result13 = 255;

            // Compared with LeggiParametriCentrale30, buffer11 and buffer12 swap roles: here
            // buffer11 is the one-byte low-battery delay and buffer12 the two-byte fault mask.
            byte[] buffer0 = new byte[5];
            byte[] buffer1 = new byte[1];
            byte[] buffer2 = new byte[1];
            byte[] buffer3 = new byte[4];
            byte[] buffer4 = new byte[4];
            byte[] buffer5 = new byte[2];
            byte[] buffer6 = new byte[1];
            byte[] buffer7 = new byte[1];
            byte[] buffer8 = new byte[1];
            byte[] buffer9 = new byte[1];
            byte[] buffer10 = new byte[1];
            byte[] buffer11 = new byte[1];
            byte[] buffer12 = new byte[2];
            byte[] buffer13 = new byte[50];


            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (2);
            pb1.Value = 0;

            result1 = read_d_d(buffer0, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
            result2 = read_d_d(buffer1, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
            result3 = read_d_d(buffer2, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
            result4 = read_d_d(buffer3, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, 0);
            result5 = read_d_d(buffer4, 4, mappaRam.eep_evt_periodico, 4, 255, 0, PortaSeriale, 0);
            result6 = read_d_d(buffer5, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
            result7 = read_d_d(buffer8, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
            result8 = read_d_d(buffer9, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);
            result9 = read_d_d(buffer10, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
            // As in the 3.0 reader, the supervision block is read twice, and only the second
            // status is kept.
            result9 = read_d_d(buffer10, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
            result10 = read_d_d(buffer11, 1, mappaRam.eep_ritardo_batt_bassa, 1, 255, 0, PortaSeriale, 0);
            result11 = read_d_d(buffer12, 2, mappaRam.eep_guasti_non_pronto, 2, 255, 0, PortaSeriale, 0);
            // Fifty bytes are read in one block from eep_peppe_data. The buffer size, both length
            // arguments and the later MyGetString count must stay equal.
            result12 = read_d_d(buffer13, 50, mappaRam.eep_peppe_data, 50, 255, 0, PortaSeriale, 0);

            pb1.Value = (1);

            // Twelve statuses must all be 0, so a failed description read also discards every
            // other setting.
            if (result1 == 0 && result2 == 0 && result3 == 0 && result4 == 0 && result5 == 0 && result6 == 0 && result7 == 0 && result8 == 0 && result9 == 0 && result10 == 0 && result11 == 0 && result12 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(buffer0[0], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(buffer0[1], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(buffer0[1], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(buffer0[2], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(buffer0[2], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(buffer0[2], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(buffer0[2], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(buffer0[2], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(buffer0[3], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(buffer0[3], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(buffer0[3], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(buffer0[3], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(buffer0[3], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(buffer0[4], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(buffer0[4], 1));
                // Bits 3 and 4 of options byte 4 become Opzioni bits 35 and 36. Bit 2 of that
                // byte, Opzioni 34, is left to LeggiParametriTastiere50.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, myLib.general.IsBitSet(buffer0[4], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, myLib.general.IsBitSet(buffer0[4], 4));

                _ram.Centrale.ibus_baudrate = buffer1[0];

                _ram.Centrale.ritardo_rete_OFF = buffer2[0];

                tempo = (UInt32)(buffer3[3] << 24 | buffer3[2] << 16 | buffer3[1] << 8 | buffer3[0]);
                _ram.Centrale.DataOra = new DateTime(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(tempo);


                tempo = (UInt32)(buffer4[3] << 24 | buffer4[2] << 16 | buffer4[1] << 8 | buffer4[0]);
                _ram.Centrale.DataOraEP = new DateTime(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(tempo);

                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(buffer5, 0);

                _ram.Centrale.VolumeTelefono = buffer8[0];

                _ram.Centrale.VolumeINTelefono = buffer9[0];

                _ram.Centrale.t_superv_viaradio = buffer10[0];

                // One byte from eep_ritardo_batt_bassa, read through buffer11 in this method.
                _ram.Centrale.ritardo_batt_bassa = buffer11[0];

                // The fault mask comes from buffer12 here, two bytes in the machine's byte order.
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(buffer12, 0);

                // The whole 50-byte block, from offset 0, is turned into text by MyGetString and
                // stored as the panel description.
                _ram.Centrale.Descrizione = (MyGetString(buffer13, 0, 50));

                pb1.Value = (2);

            }
            else
            {
                // Same message code as the 3.0 reader, again reporting result1 whichever read
                // failed.
                MessaggioErrore("{0x0142}", result1, 0);    //Errore durante la lettura delle impostazioni della centrale!
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }


        #endregion


    }

}
