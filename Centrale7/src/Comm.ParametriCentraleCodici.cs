/*
 * Moves control-panel settings and user-code records between the in-memory _ram structure and the
 * device on the serial port, through read_d_d and write_d_d, which return 0 on success. Option
 * bytes are written by read-modify-write: the current bytes are read, only the bits mapped from
 * the 64-bit Opzioni value are changed, and the bytes are written back so that bits this code does
 * not manage keep their device values. ScriviParametriCentrale and LeggiCodici pick a variant from
 * the first three characters of _cliente.Firmware. Each worker method shown returns false at once
 * when PortaSeriale is 0xFF, drives the passed progress bar, and reports failures through
 * MessaggioErrore.
 */
using System;
using System.Text;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Writes the panel options and general parameters for the "5.0" layout, and for any
        /// firmware prefix ScriviParametriCentrale does not list. It returns true only when the
        /// option read-modify-write and every later parameter write returned 0.
        /// </summary>
        public bool ScriviParametriCentrale50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            TimeSpan ts;
            byte r1 = 0xFF;
            byte r2 = 0xFF;
            byte r3 = 0xFF;
            byte r4 = 0xFF;
            byte r5 = 0xFF;
            byte r6 = 0xFF;
            byte r7 = 0xFF;
            byte r8 = 0xFF;
            byte r9 = 0xFF;
            byte r10 = 0xFF;
            byte r11 = 0xFF;
            byte r12 = 0xFF;
            byte r13 = 0xFF;

            // Holds the five option bytes read from eep_options. Bit n of Opzioni lives in byte n
            // / 8, bit n % 8.
            byte[] buffer_opt = new byte[5];	//	options, options2, options3

            byte[] buffer1 = new byte[1];
            byte[] buffer2 = new byte[1];
            byte[] buffer3 = new byte[4];		//	data e ora centrale
            byte[] buffer4 = new byte[4];		//	data e ora esp plus
            byte[] buffer5 = new byte[2];		//	t_ev_periodico
            byte[] buffer6 = new byte[1];		//	vol telefono
            byte[] buffer7 = new byte[1];		//	vol interno telefono
            byte[] buffer8 = new byte[1];		//	t_superv_viaradio
            byte[] buffer9 = new byte[1];		//	ritardo batt bassa
            byte[] buffer_guasti_non_pronto = new byte[2];		//	guasti_non_pronto
            byte[] buffer_desc_centrale = new byte[50];			//	descrizione centrale

            // 0xFF in PortaSeriale means no port is selected. The method returns here before the
            // progress bar is touched or anything is sent.
            if (PortaSeriale == 0xFF)
                return false;

            // The bar runs from 0 to 2: it is set to 1 before the options read and to 2 halfway
            // through the parameter writes.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            pb1.Value = 1;
            // Reads the current option bytes first so the writes below change only the mapped
            // bits. If this read fails, r1 stays non-zero, the options are never written, and the
            // method ends up returning false.
            r1 = read_d_d(buffer_opt, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale, 0);

            if (r1 == 0)
            {
                // Copies Opzioni bits into their positions. For example, Opzioni bit 13 goes to
                // byte 1 bit 5 (13 = 8 + 5), and bit 35 goes to byte 4 bit 3. Bits that are not
                // listed keep the values just read from the device.
                buffer_opt[0] = general.SetBit(buffer_opt[0], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                buffer_opt[1] = general.SetBit(buffer_opt[1], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                buffer_opt[1] = general.SetBit(buffer_opt[1], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 15));

                buffer_opt[2] = general.SetBit(buffer_opt[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 23));

                buffer_opt[3] = general.SetBit(buffer_opt[3], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 28));

                buffer_opt[4] = general.SetBit(buffer_opt[4], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 36));

                // Writes all five bytes back to the address they were read from. Its result
                // replaces the read result in r1.
                r1 = write_d_d(buffer_opt, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale, 0);
            }

            // Single-byte parameters are copied straight from _ram into one-byte buffers, because
            // write_d_d takes a byte array.
            buffer1[0] = _ram.Centrale.ibus_baudrate;
            buffer2[0] = _ram.Centrale.ritardo_rete_OFF;
            ts = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            buffer3[0] = (byte)((uint)ts.TotalSeconds);
            buffer3[1] = (byte)((uint)ts.TotalSeconds >> 8);
            buffer3[2] = (byte)((uint)ts.TotalSeconds >> 16);
            buffer3[3] = (byte)((uint)ts.TotalSeconds >> 24);
            ts = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            buffer4[0] = (byte)((uint)ts.TotalSeconds);
            buffer4[1] = (byte)((uint)ts.TotalSeconds >> 8);
            buffer4[2] = (byte)((uint)ts.TotalSeconds >> 16);
            buffer4[3] = (byte)((uint)ts.TotalSeconds >> 24);

            // BitConverter.GetBytes gives the bytes in the machine's byte order, which is low byte
            // first on little-endian Windows. write_d_d is asked for 2 bytes.
            buffer5 = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);
            buffer6[0] = _ram.Centrale.VolumeTelefono;
            buffer7[0] = _ram.Centrale.VolumeINTelefono;
            buffer8[0] = _ram.Centrale.t_superv_viaradio;
            buffer9[0] = _ram.Centrale.ritardo_batt_bassa;

            // Runs only when both the read and the five-byte write returned 0. It sends the first
            // two option bytes to eep_options again.
            if (r1 == 0)
                r1 = write_d_d(buffer_opt, 2, mappaRam.eep_options, 2, 0xFF, 0, PortaSeriale, 0);
            // Each write is independent. A failing write does not stop the ones after it, and each
            // result is kept in its own variable for the final check.
            r2 = write_d_d(buffer1, 1, mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale, 0);
            r3 = write_d_d(buffer2, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale, 0);
            r4 = write_d_d(buffer5, 2, mappaRam.eep_periodicita, 2, 0xFF, 0, PortaSeriale, 0);
            r5 = write_d_d(buffer6, 1, mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 2;
            r6 = write_d_d(buffer7, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale, 0);
            r7 = write_d_d(buffer8, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale, 0);
            r8 = write_d_d(buffer9, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale, 0);

            // guasti_non_pronto is sent as 2 bytes in BitConverter's machine byte order.
            buffer_guasti_non_pronto = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            r9 = write_d_d(buffer_guasti_non_pronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF, 0, PortaSeriale, 0);

            // PadRight fills a shorter description with spaces up to 50 characters. For example,
            // "Casa" becomes "Casa" followed by 46 spaces, so the fixed 50-byte field has no
            // leftover bytes from an older, longer text.
            buffer_desc_centrale = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            r10 = write_d_d(buffer_desc_centrale, 50, mappaRam.eep_peppe_data, 50, 0xFF, 0, PortaSeriale, 0);

            // The bar is hidden before the result is evaluated, so it disappears on success and on
            // failure alike.
            pb1.Visible = false;

            // The non-short-circuit & evaluates every comparison. All ten results must be 0 for
            // success.
            if (r1 == 0 & r2 == 0 & r3 == 0 & r4 == 0 & r5 == 0 & r6 == 0 & r7 == 0 & r8 == 0 & r9 == 0 & r10 == 0)
            {
                return true;
            }
            else
            {
                // The error message is built from the code string and r1, whichever write failed.
                MessaggioErrore("{0x0155}", r1, 1);
                return false;
            }
        }

        /// <summary>
        /// Writes the panel parameters for the "5.1" and "6.0" layouts. Compared with the 5.0
        /// variant, it uses six option bytes and four periodic-event periods, and it adds
        /// periodic-event option bytes and the IP connection-test block.
        /// </summary>
        public bool ScriviParametriCentrale51(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            TimeSpan ts;
            byte r1 = 0xFF;
            byte r2 = 0xFF;
            byte r3 = 0xFF;
            byte r4 = 0xFF;
            byte r5 = 0xFF;
            byte r6 = 0xFF;
            byte r7 = 0xFF;
            byte r8 = 0xFF;
            byte r9 = 0xFF;
            byte r10 = 0xFF;
            byte r11 = 0xFF;
            byte r12 = 0xFF;
            byte r13 = 0xFF;

            // Six option bytes, so Opzioni bits 0 to 47 can be mapped.
            byte[] buffer_opt = new byte[6];	//	options, options2, options3, options4, #options5
            byte[] buffer1 = new byte[1];		//	ibus_baudrate
            byte[] buffer2 = new byte[1];		//	ritardo rete off
            byte[] buffer3 = new byte[4];		//	data e ora centrale
            byte[] buffer4 = new byte[4];		//	data e ora esp plus
            byte[] buffer5 = new byte[8];		//	t_ev_periodico_4
            byte[] buffer6 = new byte[1];		//	vol telefono
            byte[] buffer7 = new byte[1];		//	vol interno telefono
            byte[] buffer8 = new byte[1];		//	t_superv_viaradio
            byte[] buffer9 = new byte[1];		//	ritardo batt bassa
            byte[] buffer_guasti_non_pronto = new byte[2];		//	guasti_non_pronto
            byte[] buffer_desc_centrale = new byte[50];			//	descrizione centrale
            byte[] buffer_opt_per_ev = new byte[4];             //  opzioni evento periodico del codice contatto aggiuntivo
            byte[] buffer_test_conn_ip = new byte[106];       //  buffer dati test connessione IP

            if (PortaSeriale == 0xFF)
                return false;
            

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            pb1.Value = 1;
            // Read-modify-write again. A failed read leaves r1 non-zero, skips every option write,
            // and makes the method return false.
            r1 = read_d_d(buffer_opt, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale, 0);
            if (r1 == 0)
            {
                buffer_opt[0] = general.SetBit(buffer_opt[0], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                buffer_opt[1] = general.SetBit(buffer_opt[1], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                buffer_opt[1] = general.SetBit(buffer_opt[1], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 15));

                buffer_opt[2] = general.SetBit(buffer_opt[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                buffer_opt[2] = general.SetBit(buffer_opt[2], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 23));

                buffer_opt[3] = general.SetBit(buffer_opt[3], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                buffer_opt[3] = general.SetBit(buffer_opt[3], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 28));

                buffer_opt[4] = general.SetBit(buffer_opt[4], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                // Bits 38 and 39 map to byte 4 bits 6 and 7. Bit 44 maps to byte 5 bit 4 (44 = 5 *
                // 8 + 4).
                buffer_opt[4] = general.SetBit(buffer_opt[4], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                buffer_opt[4] = general.SetBit(buffer_opt[4], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 39));

                buffer_opt[5] = general.SetBit(buffer_opt[5], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 44));


                // Writes all six bytes back to eep_options, with the unmapped bits unchanged from
                // the read.
                r1 = write_d_d(buffer_opt, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale, 0);
            }

            buffer1[0] = _ram.Centrale.ibus_baudrate;
            buffer2[0] = _ram.Centrale.ritardo_rete_OFF;
            ts = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            buffer3[0] = (byte)((uint)ts.TotalSeconds);
            buffer3[1] = (byte)((uint)ts.TotalSeconds >> 8);
            buffer3[2] = (byte)((uint)ts.TotalSeconds >> 16);
            buffer3[3] = (byte)((uint)ts.TotalSeconds >> 24);
            ts = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
            buffer4[0] = (byte)((uint)ts.TotalSeconds);
            buffer4[1] = (byte)((uint)ts.TotalSeconds >> 8);
            buffer4[2] = (byte)((uint)ts.TotalSeconds >> 16);
            buffer4[3] = (byte)((uint)ts.TotalSeconds >> 24);

            // Packs the four 16-bit periods low byte first, two bytes each. For example, period
            // 300 (0x012C) becomes 0x2C and then 0x01. The masks keep each value in 0..255, so
            // Convert.ToByte cannot overflow.
            buffer5[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0xff);
            buffer5[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xff00) >> 8);
            buffer5[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0xff);
            buffer5[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xff00) >> 8);
            buffer5[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0xff);
            buffer5[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xff00) >> 8);
            buffer5[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0xff);
            buffer5[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xff00) >> 8);
            buffer6[0] = _ram.Centrale.VolumeTelefono;
            buffer7[0] = _ram.Centrale.VolumeINTelefono;
            buffer8[0] = _ram.Centrale.t_superv_viaradio;
            buffer9[0] = _ram.Centrale.ritardo_batt_bassa;
            if (r1 == 0)
                r1 = write_d_d(buffer_opt, 2, mappaRam.eep_options, 2, 0xFF, 0, PortaSeriale, 0);
            r2 = write_d_d(buffer1, 1, mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale, 0);
            r3 = write_d_d(buffer2, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale, 0);
            // All eight bytes go to eep_periodicita in a single write, four periods one after
            // another.
            r4 = write_d_d(buffer5, 8, mappaRam.eep_periodicita, 8, 0xFF, 0, PortaSeriale, 0);
            r5 = write_d_d(buffer6, 1, mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale, 0);
            // Marks the midpoint of the writes on the progress bar.
            pb1.Value = 2;
            r6 = write_d_d(buffer7, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale, 0);
            r7 = write_d_d(buffer8, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale, 0);
            r8 = write_d_d(buffer9, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale, 0);

            // Same 2-byte encoding of guasti_non_pronto as in the 5.0 variant.
            buffer_guasti_non_pronto = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            r9 = write_d_d(buffer_guasti_non_pronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF, 0, PortaSeriale, 0);

            // The description is padded to the 50-byte field in the same way as in the 5.0
            // variant.
            buffer_desc_centrale = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            r10 = write_d_d(buffer_desc_centrale, 50, mappaRam.eep_peppe_data, 50, 0xFF, 0, PortaSeriale, 0);

            // opzioni per evento periodico
            buffer_opt_per_ev[0] = general.SetBit(buffer_opt_per_ev[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
            buffer_opt_per_ev[0] = general.SetBit(buffer_opt_per_ev[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);

            // Entries 1 to 3 repeat the bit layout of entry 0: bit 1 is set for ev_per_in_min, bit
            // 0 for ev_per_continuo.
            buffer_opt_per_ev[1] = general.SetBit(buffer_opt_per_ev[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
            buffer_opt_per_ev[1] = general.SetBit(buffer_opt_per_ev[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);

            buffer_opt_per_ev[2] = general.SetBit(buffer_opt_per_ev[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
            buffer_opt_per_ev[2] = general.SetBit(buffer_opt_per_ev[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);

            buffer_opt_per_ev[3] = general.SetBit(buffer_opt_per_ev[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
            buffer_opt_per_ev[3] = general.SetBit(buffer_opt_per_ev[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);

            // Each of the four bytes has bit 1 set when ev_per_in_min is 1 and bit 0 set when
            // ev_per_continuo is 1. The array is freshly allocated and not read from the device
            // first, so all other bits are written as 0.
            r13 = write_d_d(buffer_opt_per_ev, 4, mappaRam.eep_opt_per_ev, 4, 0xFF, 0, PortaSeriale, 0);


            // buffer dati per il test della connessione IP
            buffer_test_conn_ip[0] = (byte)(_ram.Centrale.TestConnessioneIP.Porta & 0xff);
            buffer_test_conn_ip[1] = (byte)((_ram.Centrale.TestConnessioneIP.Porta & 0xff00) >> 8);
            buffer_test_conn_ip[2] = (byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 0xff);
            buffer_test_conn_ip[3] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 0xff00) >> 8);
            buffer_test_conn_ip[4] = (byte)(_ram.Centrale.TestConnessioneIP.Tentativi & 0xff);
            buffer_test_conn_ip[5] = (byte)((_ram.Centrale.TestConnessioneIP.Tentativi & 0xff00) >> 8);
            // Bytes 0 to 5 hold Porta, Intervallo and Tentativi as 16-bit values, low byte first.
            // Bytes 6 to 105 are cleared so that an empty or shorter IP address is followed only
            // by zeros.
            for (int k = 0; k < 100; k++)
                buffer_test_conn_ip[6 + k] = 0;
            if (_ram.Centrale.TestConnessioneIP.IPAddress != "")
            {
                byte[] ip = new byte[15];
                ip = MyGetBytes(_ram.Centrale.TestConnessioneIP.IPAddress);
                for (int k = 0; k < Math.Min(15, ip.Length); k++)
                    buffer_test_conn_ip[6 + k] = ip[k];
            }
            // Writes the whole 106-byte block in one call to eep_internet_verify.
            r12 = write_d_d(buffer_test_conn_ip, 106, mappaRam.eep_internet_verify, 106, 0xFF, 0, PortaSeriale, 0);

            pb1.Visible = false;

            // Success also requires r12 and r13, the IP test block and the periodic-event options,
            // to be 0.
            if (r1 == 0 & r2 == 0 & r3 == 0 & r4 == 0 & r5 == 0 & r6 == 0  & r7 == 0 & r8 == 0 & r9 == 0 & r10 == 0 & r12 == 0 & r13 == 0)
            {
                return true;
            }
            else
            {
                
                // Reports failure with the same error string and r1 as the 5.0 variant.
                MessaggioErrore("{0x0155}", r1, 1);
                return false;
            }
        }

        /// <summary>
        /// Chooses the parameter writer from the firmware prefix and returns its result unchanged.
        /// For example, "6.0.2" yields "6.0", which goes to the 5.1 writer.
        /// </summary>
        public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool e = false;
            // Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has fewer than
            // three characters.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    e = ScriviParametriCentrale10_20(ref _ram,ref  pb1);
                    break;
                case "3.0":
                case "4.0":
                    e = ScriviParametriCentrale30(ref _ram, ref  pb1);
                    break;
                case "5.0":
                    e = ScriviParametriCentrale50(ref _ram, ref pb1);
                    break;
                case "5.1":
                case "6.0":
                    e = ScriviParametriCentrale51(ref _ram, ref pb1);
                    break;
                // Any prefix not listed, such as "7.0", is handled with the 5.0 layout.
                default:
                    e = ScriviParametriCentrale50(ref _ram, ref pb1);
                    break;
            }
            return e;
        }

        /// <summary>
        /// Loads the one code-related panel option from the device into _ram. Every other Opzioni
        /// bit is left untouched.
        /// </summary>
        public bool LeggiParametriCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte r1 = 0xFF;
            byte[] buffer_opt = new byte[3];	//	options, options2, options3

            if (PortaSeriale == 0xFF)
                return false;


            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Reads only the first three option bytes, because the one bit needed lives in byte 2.
            r1 = read_d_d(buffer_opt, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);

            // The bar moves to 1 after the read, whatever the read returned.
            pb1.Value = 1;

            if (r1 == 0)
            {
                // Byte 2 bit 2 becomes Opzioni bit 18 (2 * 8 + 2), the inverse of the mapping the
                // writers use.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 18, general.IsBitSet(buffer_opt[2], 2));
                pb1.Value = 2;
            }
            else
            {
                // On a failed read, Opzioni is left unchanged, the bar is hidden, and false is
                // returned.
                MessaggioErrore("{0x0156}", r1, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Writes Opzioni bit 18 to the device by read-modify-write of the first three option
        /// bytes.
        /// </summary>
        public bool ScriviParametriCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte r1 = 0xFF;
            byte[] buffer_opt = new byte[3];	//	options, options2, options3

            if (PortaSeriale == 0xFF)
                return false;

            
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            pb1.Value = 1;
            
            // If this read fails, no write is attempted and r1 keeps the read's failure code for
            // the message below.
            r1 = read_d_d(buffer_opt, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            if (r1 == 0)
            {
                // Only byte 2 bit 2 is changed. Bytes 0 and 1 and the other bits of byte 2 go back
                // exactly as they were read.
                buffer_opt[2] = general.SetBit(buffer_opt[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));

                r1 = write_d_d(buffer_opt, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            }

            pb1.Value = 2;
            pb1.Visible = false;
            // r1 now holds either the read failure or the write result, so 0 means both steps
            // succeeded.
            if (r1 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0157}", r1, 1);
                return false;
            }
        }

        /// <summary>
        /// Reads user-code records for firmware "1.0" to "5.0" from eep_prg_codici into
        /// _ram.Codici. quale 0xFFFF reads every record in one transfer. Any other value reads only
        /// that record, with no range check on quale against _ram.Codici.
        /// </summary>
        public bool LeggiCodici10_50(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte r1 = 0xFF;
            int cc = 0;

            if (PortaSeriale == 0xFF)
                return false;

            // 0xFFFF is the "all codes" value, so it cannot be used as a record index here.
            if (quale == 0xFFFF)    //  tutti
            {
                // The buffer must hold at least MAX_NUM_CODICI records of MAX_NUM_DATI_CODICI
                // bytes each, or the indexing below goes past its end.
                byte[] buffer_t = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // In this branch the bar counts records and advances once per decoded code.
                pb1.Maximum = general.MAX_NUM_CODICI;
                pb1.Value = 0;
                // Fetches the whole code area in a single read. No record is decoded unless the
                // read returned 0.
                r1 = read_d_d(buffer_t, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF, 0, PortaSeriale, 0);

                if (r1 == 0)
                {
                    // Record i starts at byte i * MAX_NUM_DATI_CODICI. Its layout is: aree and
                    // menu_abilitati (2 bytes each, low byte first), then a type/parameter pair
                    // per function key, a pair per generic key, byte_opzioni, timer, and one byte
                    // per output mask.
                    for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        // For example, bytes 0x0F and 0x01 give aree = 0x010F = 271.
                        _ram.Codici[i].aree = (ushort)(buffer_t[i * general.MAX_NUM_DATI_CODICI] + (buffer_t[i * general.MAX_NUM_DATI_CODICI + 1] << 8));
                        _ram.Codici[i].menu_abilitati = (ushort)(buffer_t[i * general.MAX_NUM_DATI_CODICI + 2] + (buffer_t[i * general.MAX_NUM_DATI_CODICI + 3] << 8));
                        // cc is the offset inside the current record. It restarts at 4, just past
                        // the two 16-bit fields, for each record.
                        cc = 4;
                        for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                        {
                            _ram.Codici[i].tasti_funzione[k].tipo = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                            _ram.Codici[i].tasti_funzione[k].parametro = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                        }
                        for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                        {
                            _ram.Codici[i].tasti_generici[k].tipo = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                            _ram.Codici[i].tasti_generici[k].parametro = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                        }
                        _ram.Codici[i].opzioni.byte_opzioni = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                        cc++;
                        _ram.Codici[i].timer = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                        cc++;
                        // Any bytes of the record after the output masks are not read by this
                        // layout.
                        for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                        {
                            _ram.Codici[i].out_enable[k] = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                        }
                        pb1.Value += 1;
                    }

                }   //  if (r1 == 0)
                else
                {
                    // On a failed bulk read, _ram.Codici is left unchanged and false is returned.
                    MessaggioErrore("{0x0158}", r1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                // Single-record branch: the buffer holds exactly one record, so offsets start at
                // 0.
                byte[] buffer_t = new byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Here the bar has two steps: after the read and after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The record address is the base plus quale records. For example, quale 3 reads
                // MAX_NUM_DATI_CODICI bytes starting at eep_prg_codici + 3 * MAX_NUM_DATI_CODICI.
                r1 = read_d_d(buffer_t, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 0xFF, 0, PortaSeriale, 0);

                pb1.Value = 1;

                if (r1 == 0)
                {
                    cc = 0;
                    // Decoding matches the bulk branch with the record offset removed, so changes
                    // to the layout must be made in both places.
                    _ram.Codici[quale].aree = (ushort)(buffer_t[0] + (buffer_t[1] << 8));
                    _ram.Codici[quale].menu_abilitati = (ushort)(buffer_t[2] + (buffer_t[3] << 8));
                    cc = 4;
                    for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                    {
                        _ram.Codici[quale].tasti_funzione[k].tipo = buffer_t[cc];
                        cc++;
                        _ram.Codici[quale].tasti_funzione[k].parametro = buffer_t[cc];
                        cc++;
                    }
                    for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                    {
                        _ram.Codici[quale].tasti_generici[k].tipo = buffer_t[cc];
                        cc++;
                        _ram.Codici[quale].tasti_generici[k].parametro = buffer_t[cc];
                        cc++;
                    }
                    _ram.Codici[quale].opzioni.byte_opzioni = buffer_t[cc];
                    cc++;
                    _ram.Codici[quale].timer = buffer_t[cc];
                    cc++;
                    for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                    {
                        _ram.Codici[quale].out_enable[k] = buffer_t[cc];
                        cc++;
                    }
                    pb1.Value = 2;

                }   //  if (r1 == 0)
                else
                {
                    // A failed single read uses a different error code from the bulk read, and
                    // leaves the record in _ram unchanged.
                    MessaggioErrore("{0x0159}", r1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            return true;
        }

        /// <summary>
        /// Reads user-code records for firmware "5.1" and later. It differs from the 1.0-5.0 reader
        /// in three ways: it reads from exf_prg_codici, passes 0xFE instead of 0xFF as the fifth
        /// argument of read_d_d, and decodes one more byte, tipo_cod_utente, after the output
        /// masks.
        /// </summary>
        public bool LeggiCodici51(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte r1 = 0xFF;
            int cc = 0;

            if (PortaSeriale == 0xFF)
                return false;

            if (quale == 0xFFFF)    //  tutti
            {
                // The same size precondition applies: the buffer must cover MAX_NUM_CODICI full
                // records.
                byte[] buffer_t = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_CODICI;
                pb1.Value = 0;
                // The bulk read uses the exf_prg_codici base. The records are decoded only when
                // this returns 0.
                r1 = read_d_d(buffer_t, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFE, 0, PortaSeriale, 0);                

                if (r1 == 0)
                {
                    for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        // Each record uses the same offset arithmetic and field order as the older
                        // reader, up to the output masks.
                        _ram.Codici[i].aree = (ushort)(buffer_t[i * general.MAX_NUM_DATI_CODICI] + (buffer_t[i * general.MAX_NUM_DATI_CODICI + 1] << 8));
                        _ram.Codici[i].menu_abilitati = (ushort)(buffer_t[i * general.MAX_NUM_DATI_CODICI + 2] + (buffer_t[i * general.MAX_NUM_DATI_CODICI + 3] << 8));
                        cc = 4;
                        for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                        {
                            _ram.Codici[i].tasti_funzione[k].tipo = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                            _ram.Codici[i].tasti_funzione[k].parametro = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                        }
                        for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                        {
                            _ram.Codici[i].tasti_generici[k].tipo = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                            _ram.Codici[i].tasti_generici[k].parametro = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                        }
                        _ram.Codici[i].opzioni.byte_opzioni = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                        cc++;
                        _ram.Codici[i].timer = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                        cc++;
                        for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                        {
                            _ram.Codici[i].out_enable[k] = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                            cc++;
                        }
                        // The extra byte sits right after the output masks, at 4 + 2 *
                        // MAX_TASTI_FUNZIONE + 2 * MAX_TASTI_GENERICI + 2 + MAX_NUM_MASK_USCITE.
                        // MAX_NUM_DATI_CODICI must be large enough to include it.
                        _ram.Codici[i].tipo_cod_utente = buffer_t[i * general.MAX_NUM_DATI_CODICI + cc];
                        pb1.Value += 1;
                    }

                }   //  if (r1 == 0)
                else
                {
                    // The error codes match the older reader, so the message does not show which
                    // layout was in use.
                    MessaggioErrore("{0x0158}", r1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] buffer_t = new byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The single record is read from exf_prg_codici + quale * MAX_NUM_DATI_CODICI,
                // with the same 0xFE argument as the bulk read.
                r1 = read_d_d(buffer_t, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 0xFE, 0, PortaSeriale, 0);

                pb1.Value = 1;

                if (r1 == 0)
                {
                    cc = 0;
                    _ram.Codici[quale].aree = (ushort)(buffer_t[0] + (buffer_t[1] << 8));
                    _ram.Codici[quale].menu_abilitati = (ushort)(buffer_t[2] + (buffer_t[3] << 8));
                    cc = 4;
                    for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                    {
                        _ram.Codici[quale].tasti_funzione[k].tipo = buffer_t[cc];
                        cc++;
                        _ram.Codici[quale].tasti_funzione[k].parametro = buffer_t[cc];
                        cc++;
                    }
                    for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                    {
                        _ram.Codici[quale].tasti_generici[k].tipo = buffer_t[cc];
                        cc++;
                        _ram.Codici[quale].tasti_generici[k].parametro = buffer_t[cc];
                        cc++;
                    }
                    _ram.Codici[quale].opzioni.byte_opzioni = buffer_t[cc];
                    cc++;
                    _ram.Codici[quale].timer = buffer_t[cc];
                    cc++;
                    for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                    {
                        _ram.Codici[quale].out_enable[k] = buffer_t[cc];
                        cc++;
                    }
                    // The last decoded byte. cc is not advanced further because nothing follows
                    // it.
                    _ram.Codici[quale].tipo_cod_utente = buffer_t[cc];
                    pb1.Value = 2;

                }   //  if (r1 == 0)
                else
                {
                    // A failed read leaves the record unchanged, hides the bar and returns false.
                    MessaggioErrore("{0x0159}", r1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            return true;
        }

        /// <summary>
        /// Chooses the code reader from the firmware prefix. Prefixes "1.0" to "5.0" use the
        /// eep_prg_codici layout, and everything else uses the 5.1 layout. As in
        /// ScriviParametriCentrale, a Firmware shorter than three characters makes Substring throw.
        /// </summary>
        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e = false;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    e = LeggiCodici10_50(ref _ram, quale, ref  pb1);
                    break;
                case "5.1":
                case "6.0":
                    e = LeggiCodici51(ref _ram, quale, ref pb1);
                    break;
                // Unknown prefixes, such as newer firmware, are read with the 5.1 layout.
                default:
                    e = LeggiCodici51(ref _ram, quale, ref pb1);
                    break;
            }
            return e;
        }
    }
}
