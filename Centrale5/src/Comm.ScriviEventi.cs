/*
 * Copies event configuration held in a Tag_RAM_Globale into fixed byte layouts and writes them to
 * device memory over the serial port. It also reads and writes the per-event-type rate-limit bytes
 * and reads the phone dialing settings. Each public entry point checks that a port is set, then
 * builds or fills a byte buffer and moves it with write_d_d or read_d_d at an address taken from
 * mappaRam; a return code of 0 from those calls means success. A quale of 65535 selects a
 * whole-table transfer, and any other value addresses a single record. ScriviEventi and
 * LeggiInfoTelefono choose the layout from the first three characters of the firmware string; for
 * version 6.0 and any unlisted version, an event write is followed by a write of the matching
 * rate-limit bytes where one applies.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using globaldef;

using TALMENEX.Multislider;
using System.Security.Cryptography;
using System.Resources;
using myLib;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;

using System.Net.Mail;
using System.IO.Ports;
using System.Linq.Expressions;
using TALMENEX.Multislider;
using System.ServiceModel.Channels;
using System.Net.Sockets;

namespace Centrale5
{
    internal partial class Comm
    {
        /// <summary>
        /// Writes event settings in the version 3.0 record layout. With quale 65535 it packs every
        /// event from _ram.eventi into one buffer and writes it at eep_eventi; otherwise it packs
        /// only event quale and writes it at that record's offset. Both branches then rewrite the
        /// 16-byte OutAddrOn and 8-byte OutAddrOff tables, so a single-event write also refreshes
        /// those tables. It returns true only when all three writes return 0; otherwise it shows
        /// message key 0x0195 (full) or 0x0196 (single) and returns false.
        /// </summary>
        public bool ScriviEventi_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // These start at 255, so a result counts as success only after write_d_d has returned
            // 0 into it.
            byte e = byte.MaxValue;
            byte f = byte.MaxValue;
            byte h = byte.MaxValue;
            byte[] out_on = new byte[16];
            byte[] out_off = new byte[8];
            int i = 0;
            
            // Without an open port nothing is written, no message is shown and the progress bar is
            // left untouched.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            //scrittura completa
            else if (quale == 65535)
            {
                // The loop writes MAX_NUM_EVENTI records of MAX_NUM_DATI_EVENTI bytes each into
                // this buffer, so MAX_NUM_STRUCT_EVENTI must be at least their product or the
                // indexing throws IndexOutOfRangeException.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                // The bar has three steps: 0 before packing, 1 before the writes and 2 after them,
                // after which it is hidden.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Record i2 starts at byte i2 * MAX_NUM_DATI_EVENTI; for example, if that size
                // were 16, event 2 would fill bytes 32 to 47.
                for (int i2 = 0; i2 < general.MAX_NUM_EVENTI; i2++)
                {
                    // 16-bit fields are stored low byte first: a numtelOn_classCode of 0x0312
                    // gives 0x12 here and 0x03 in the next byte.
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.eventi[i2].numtelOn_classCode & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[i2].numtelOn_classCode & 0xFF00) >> 8);

                    // Bits 2 and 3 of byte 1 are then set from bits 0 and 1 of pattern_sirena,
                    // replacing those bits of the high byte of numtelOn_classCode. These two lines
                    // must stay after the line that writes byte 1.
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1], 2, myLib.general.IsBitSet(_ram.eventi[i2].pattern_sirena, 0));
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1], 3, myLib.general.IsBitSet(_ram.eventi[i2].pattern_sirena, 1));
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[i2].numtelOff_loggable & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[i2].numtelOff_loggable & 0xFF00) >> 8);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.eventi[i2].mess_att_rip_auto);

                    // Bit 4 of byte 4 carries bit 2 of pattern_sirena and replaces that bit of
                    // mess_att_rip_auto, so the three siren pattern bits are spread over bytes 1
                    // and 4.
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(buffer[i2 * general.MAX_NUM_DATI_EVENTI + 4], 4, myLib.general.IsBitSet(_ram.eventi[i2].pattern_sirena, 2));

                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 5] = (byte)(_ram.eventi[i2].messaggio_tipo);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 6] = (byte)(_ram.eventi[i2].messaggio_a);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 7] = (byte)(_ram.eventi[i2].messaggio_b);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 8] = (byte)(_ram.eventi[i2].uscita_on);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 9] = (byte)(_ram.eventi[i2].uscita_off);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.eventi[i2].event_code_att);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 11] = (byte)(_ram.eventi[i2].event_code_rip);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.eventi[i2].output_added_on & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.eventi[i2].output_added_on & 0xFF00) >> 8); ;
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.eventi[i2].output_added_off);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 15] = (byte)(_ram.eventi[i2].scelta_sia);
                }
                // The output address tables are copied element by element, so OutAddrOn must have
                // at least 16 entries and OutAddrOff at least 8.
                for (int j = 0; j < 16; j++) out_on[j] = _ram.OutAddrOn[j];
                for (int j = 0; j < 8; j++) out_off[j] = _ram.OutAddrOff[j];


                pb1.Value = 1;
                // All three writes run in sequence even if an earlier one fails, because each
                // result is kept in its own variable and checked only afterwards.
                e = write_d_d(buffer, (UInt16)mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, byte.MaxValue, (byte)0, this.PortaSeriale, (byte)0);
                f = write_d_d(out_on, 16, mappaRam.eep_out_add_on, 16, byte.MaxValue, 0, PortaSeriale, (byte)0);
                h = write_d_d(out_off, 8, mappaRam.eep_out_add_off, 8, byte.MaxValue, 0, PortaSeriale, (byte)0);
                pb1.Value = 2;
                pb1.Visible = false;

                // Success needs all three writes to return 0; the error message is given only the
                // event write code e.
                if (e == 0 && f == 0 & h == 0)
                {                                        
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0195}", e, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
            //scrittura singola
            else
            {
                // On the single-event path, one record of MAX_NUM_DATI_EVENTI bytes is filled with
                // the same byte positions as each record of the full write.
                byte[] buffer = new byte[(UInt32)general.MAX_NUM_DATI_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // quale indexes _ram.eventi directly, so an out-of-range value throws here, before
                // anything is written.
                buffer[0] = (byte)(_ram.eventi[quale].numtelOn_classCode & 0xFF);
                buffer[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xFF00) >> 8);

                buffer[1] = myLib.general.SetBit(buffer[1], 2, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena, 0));
                buffer[1] = myLib.general.SetBit(buffer[1], 3, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena, 1));
                buffer[2] = (byte)(_ram.eventi[quale].numtelOff_loggable & 0xFF);
                buffer[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xFF00) >> 8);
                buffer[4] = (byte)(_ram.eventi[quale].mess_att_rip_auto);

                buffer[4] = myLib.general.SetBit(buffer[4], 4, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena, 2));

                buffer[5] = (byte)(_ram.eventi[quale].messaggio_tipo);
                buffer[6] = (byte)(_ram.eventi[quale].messaggio_a);
                buffer[7] = (byte)(_ram.eventi[quale].messaggio_b);
                buffer[8] = (byte)(_ram.eventi[quale].uscita_on);
                buffer[9] = (byte)(_ram.eventi[quale].uscita_off);
                buffer[10] = (byte)(_ram.eventi[quale].event_code_att);
                buffer[11] = (byte)(_ram.eventi[quale].event_code_rip);
                buffer[12] = (byte)(_ram.eventi[quale].output_added_on & 0xFF);
                buffer[13] = (byte)((_ram.eventi[quale].output_added_on & 0xFF00) >> 8); ;
                buffer[14] = (byte)(_ram.eventi[quale].output_added_off);
                buffer[15] = (byte)(_ram.eventi[quale].scelta_sia);

                for (int j = 0; j < 16; j++) out_on[j] = _ram.OutAddrOn[j];
                for (int j = 0; j < 8; j++) out_off[j] = _ram.OutAddrOff[j];




                pb1.Value = 1;
                // The target address is eep_eventi plus quale record sizes, cast to UInt16, so the
                // single record lands where the full write would have placed it.
                e = write_d_d(buffer, (UInt16)general.MAX_NUM_DATI_EVENTI, (UInt16)(mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI)), general.MAX_NUM_DATI_EVENTI, byte.MaxValue, (byte)0, this.PortaSeriale, (byte)0);
                f = write_d_d(out_on, 16, mappaRam.eep_out_add_on, 16, byte.MaxValue, 0, PortaSeriale, (byte)0);
                h = write_d_d(out_off, 8, mappaRam.eep_out_add_off, 8, byte.MaxValue, 0, PortaSeriale, (byte)0);
                pb1.Value = 2;
                pb1.Visible = false;

                if ((int)e == 0 && f == 0 & h == 0)
                {                    
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0196}", e, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
        }

        /// <summary>
        /// Follows the same flow as ScriviEventi_30 but packs _ram.evento4 in the version 4.0
        /// layout. Bytes 0 to 18 hold the two telephone numbers, the 16-bit option word, the data
        /// byte, the message fields, the outputs, the event codes, the added outputs, scelta_sia
        /// and the SMS index. No siren bits are merged into other fields.
        /// </summary>
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = byte.MaxValue;
            byte f = byte.MaxValue;
            byte h = byte.MaxValue;
            byte[] out_on = new byte[16];
            byte[] out_off = new byte[8];
            int i = 0;
            
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            //scrittura completa
            else if (quale == 65535)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (int i2 = 0; i2 < general.MAX_NUM_EVENTI; i2++)
                {
                    // numtel_on.num and numtel_off.num take bytes 0 to 3, each low byte first;
                    // unlike the 3.0 layout, no bits are overwritten afterwards.
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[i2].numtel_on.num & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i2].numtel_on.num & 0xFF00) >> 8);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i2].numtel_off.num & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i2].numtel_off.num & 0xFF00) >> 8);
                    // ev_opt.opzioni is stored low byte first in bytes 4 and 5.
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i2].ev_opt.opzioni & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i2].ev_opt.opzioni & 0xFF00) >> 8);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 6] = (byte)(_ram.evento4[i2].ev_data.data);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 7] = (byte)(_ram.evento4[i2].mess_tipo);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 8] = (byte)(_ram.evento4[i2].mess_a);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 9] = (byte)(_ram.evento4[i2].mess_b);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[i2].uscita_on);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 11] = (byte)(_ram.evento4[i2].uscita_off);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[i2].event_code_att);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 13] = (byte)(_ram.evento4[i2].event_code_rip);

                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[i2].output_added_on & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[i2].output_added_on & 0xFF00) >> 8); ;
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[i2].output_added_off);

                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 17] = (byte)(_ram.evento4[i2].scelta_sia);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 18] = (byte)(_ram.evento4[i2].ev_sms.index);
                }
                for (int j = 0; j < 16; j++) out_on[j] = _ram.OutAddrOn[j];
                for (int j = 0; j < 8; j++) out_off[j] = _ram.OutAddrOff[j];


                pb1.Value = 1;
                e = write_d_d(buffer, (UInt16)mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, byte.MaxValue, (byte)0, this.PortaSeriale, (byte)0);
                f = write_d_d(out_on, 16, mappaRam.eep_out_add_on, 16, byte.MaxValue, 0, PortaSeriale, (byte)0);
                h = write_d_d(out_off, 8, mappaRam.eep_out_add_off, 8, byte.MaxValue, 0, PortaSeriale, (byte)0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0 && f == 0 & h == 0)
                {
                    return true;
                }
                else
                {
                    // Message keys 0x0197 and 0x0198 tell the full and single writes of this
                    // layout apart.
                    MessaggioErrore("{0x0197}", e, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
            //scrittura singola
            else
            {
                byte[] buffer = new byte[(UInt32)general.MAX_NUM_DATI_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                buffer[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0xFF);
                buffer[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);
                buffer[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0xFF);
                buffer[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);
                buffer[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0xFF);
                buffer[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8);
                buffer[6] = (byte)(_ram.evento4[quale].ev_data.data);
                buffer[7] = (byte)(_ram.evento4[quale].mess_tipo);
                buffer[8] = (byte)(_ram.evento4[quale].mess_a);
                buffer[9] = (byte)(_ram.evento4[quale].mess_b);
                buffer[10] = (byte)(_ram.evento4[quale].uscita_on);
                buffer[11] = (byte)(_ram.evento4[quale].uscita_off);
                buffer[12] = (byte)(_ram.evento4[quale].event_code_att);
                buffer[13] = (byte)(_ram.evento4[quale].event_code_rip);
                
                buffer[14] = (byte)(_ram.evento4[quale].output_added_on & 0xFF);
                buffer[15] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8); ;
                buffer[16] = (byte)(_ram.evento4[quale].output_added_off);

                buffer[17] = (byte)(_ram.evento4[quale].scelta_sia);
                buffer[18] = (byte)(_ram.evento4[quale].ev_sms.index);

                for (int j = 0; j < 16; j++) out_on[j] = _ram.OutAddrOn[j];
                for (int j = 0; j < 8; j++) out_off[j] = _ram.OutAddrOff[j];




                pb1.Value = 1;
                // The single record address is computed as in the 3.0 path, with quale counted in
                // MAX_NUM_DATI_EVENTI-byte records.
                e = write_d_d(buffer, (UInt16)general.MAX_NUM_DATI_EVENTI, (UInt16)(mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI)), general.MAX_NUM_DATI_EVENTI, byte.MaxValue, (byte)0, this.PortaSeriale, (byte)0);
                f = write_d_d(out_on, 16, mappaRam.eep_out_add_on, 16, byte.MaxValue, 0, PortaSeriale, (byte)0);
                h = write_d_d(out_off, 8, mappaRam.eep_out_add_off, 8, byte.MaxValue, 0, PortaSeriale, (byte)0);
                pb1.Value = 2;
                pb1.Visible = false;

                if ((int)e == 0 && f == 0 & h == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0198}", e, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
        }

        /// <summary>
        /// Version 6.0 layout: bytes 0 to 18 match ScriviEventi_40, and bytes 19 to 22 add the
        /// dimmer outputs and macro fields, so MAX_NUM_DATI_EVENTI must be at least 23 here. It
        /// uses the same 0x0197 and 0x0198 message keys as the 4.0 writer.
        /// </summary>
        public bool ScriviEventi_60(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = byte.MaxValue;
            byte f = byte.MaxValue;
            byte h = byte.MaxValue;
            byte[] out_on = new byte[16];
            byte[] out_off = new byte[8];
            int i = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            //scrittura completa
            else if (quale == 65535)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (int i2 = 0; i2 < general.MAX_NUM_EVENTI; i2++)
                {
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[i2].numtel_on.num & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i2].numtel_on.num & 0xFF00) >> 8);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i2].numtel_off.num & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i2].numtel_off.num & 0xFF00) >> 8);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i2].ev_opt.opzioni & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i2].ev_opt.opzioni & 0xFF00) >> 8);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 6] = (byte)(_ram.evento4[i2].ev_data.data);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 7] = (byte)(_ram.evento4[i2].mess_tipo);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 8] = (byte)(_ram.evento4[i2].mess_a);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 9] = (byte)(_ram.evento4[i2].mess_b);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[i2].uscita_on);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 11] = (byte)(_ram.evento4[i2].uscita_off);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[i2].event_code_att);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 13] = (byte)(_ram.evento4[i2].event_code_rip);

                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[i2].output_added_on & 0xFF);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[i2].output_added_on & 0xFF00) >> 8); ;
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[i2].output_added_off);

                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 17] = (byte)(_ram.evento4[i2].scelta_sia);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 18] = (byte)(_ram.evento4[i2].ev_sms.index);

                    // Bytes 19 and 20 hold the on and off dimmer outputs, and bytes 21 and 22 hold
                    // the macro type and its parameter.
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 19] = (byte)(_ram.evento4[i2].uscita_on_dimmer);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 20] = (byte)(_ram.evento4[i2].uscita_off_dimmer);

                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 21] = (byte)(_ram.evento4[i2].macro_type);
                    buffer[i2 * general.MAX_NUM_DATI_EVENTI + 22] = (byte)(_ram.evento4[i2].macro_param);
                }
                for (int j = 0; j < 16; j++) out_on[j] = _ram.OutAddrOn[j];
                for (int j = 0; j < 8; j++) out_off[j] = _ram.OutAddrOff[j];


                pb1.Value = 1;
                e = write_d_d(buffer, (UInt16)mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, byte.MaxValue, (byte)0, this.PortaSeriale, (byte)0);
                f = write_d_d(out_on, 16, mappaRam.eep_out_add_on, 16, byte.MaxValue, 0, PortaSeriale, (byte)0);
                h = write_d_d(out_off, 8, mappaRam.eep_out_add_off, 8, byte.MaxValue, 0, PortaSeriale, (byte)0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0 && f == 0 & h == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0197}", e, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
            //scrittura singola
            else
            {
                byte[] buffer = new byte[(UInt32)general.MAX_NUM_DATI_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                buffer[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0xFF);
                buffer[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);
                buffer[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0xFF);
                buffer[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);
                buffer[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0xFF);
                buffer[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8);
                buffer[6] = (byte)(_ram.evento4[quale].ev_data.data);
                buffer[7] = (byte)(_ram.evento4[quale].mess_tipo);
                buffer[8] = (byte)(_ram.evento4[quale].mess_a);
                buffer[9] = (byte)(_ram.evento4[quale].mess_b);
                buffer[10] = (byte)(_ram.evento4[quale].uscita_on);
                buffer[11] = (byte)(_ram.evento4[quale].uscita_off);
                buffer[12] = (byte)(_ram.evento4[quale].event_code_att);
                buffer[13] = (byte)(_ram.evento4[quale].event_code_rip);

                buffer[14] = (byte)(_ram.evento4[quale].output_added_on & 0xFF);
                buffer[15] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8); ;
                buffer[16] = (byte)(_ram.evento4[quale].output_added_off);

                buffer[17] = (byte)(_ram.evento4[quale].scelta_sia);
                buffer[18] = (byte)(_ram.evento4[quale].ev_sms.index);

                buffer[19] = (byte)(_ram.evento4[quale].uscita_on_dimmer);
                buffer[20] = (byte)(_ram.evento4[quale].uscita_off_dimmer);
                buffer[21] = (byte)(_ram.evento4[quale].macro_type);
                buffer[22] = (byte)(_ram.evento4[quale].macro_param);

                for (int j = 0; j < 16; j++) out_on[j] = _ram.OutAddrOn[j];
                for (int j = 0; j < 8; j++) out_off[j] = _ram.OutAddrOff[j];




                pb1.Value = 1;
                // As in the other layouts, the single record is followed by a full rewrite of both
                // output address tables.
                e = write_d_d(buffer, (UInt16)general.MAX_NUM_DATI_EVENTI, (UInt16)(mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI)), general.MAX_NUM_DATI_EVENTI, byte.MaxValue, (byte)0, this.PortaSeriale, (byte)0);
                f = write_d_d(out_on, 16, mappaRam.eep_out_add_on, 16, byte.MaxValue, 0, PortaSeriale, (byte)0);
                h = write_d_d(out_off, 8, mappaRam.eep_out_add_off, 8, byte.MaxValue, 0, PortaSeriale, (byte)0);
                pb1.Value = 2;
                pb1.Visible = false;

                if ((int)e == 0 && f == 0 & h == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0198}", e, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
        }

        /// <summary>
        /// Chooses the event writer from the first three characters of the firmware string. 1.0 to
        /// 2.1 use ScriviEventi_10_20, 3.0 uses ScriviEventi_30, and 4.0 to 5.1 use
        /// ScriviEventi_40. 6.0 and every other string use ScriviEventi_60, followed by a
        /// rate-limit write where one applies. The result is true only if every write performed
        /// returns true.
        /// </summary>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            
            bool r;
            short limb = 0;
            // Substring throws ArgumentOutOfRangeException if the firmware string is shorter than
            // three characters; a longer string such as 5.12 is matched by its prefix 5.1.
            string v_firm_ = _cliente.Firmware.Substring(0, 3);

            switch (v_firm_)
            {
                case "1.0":
                case "2.0":
                case "2.1":
                r = ScriviEventi_10_20(ref _ram, quale, ref pb1);
                break;
                case "3.0":
                r = ScriviEventi_30(ref _ram, quale, ref pb1);
                break;
                case "4.0":
                case "5.0":
                case "5.1":
                    r = ScriviEventi_40(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    r = ScriviEventi_60(ref _ram, quale, ref pb1);
                    // From firmware 6.0 on, writing all events also writes the whole rate-limit
                    // table. The returned value then reflects both the event and rate-limit writes.
                    if (quale == 65535)
                        r &= ScriviEventLim(_ram, 65535, ref pb1);
                    else
                    {
                        // Only events whose group, as returned by DeterminaGruppoEvento_6, lies
                        // above IDX_TEST_PERIODICI have their own rate-limit byte updated on a
                        // single write.
                        if (general.DeterminaGruppoEvento_6(quale) > general.IDX_TEST_PERIODICI)
                        {
                            general.DeterminaLBound_Miscelannea(_cliente.Firmware, ref limb);
                            // The rate-limit index is the event's offset from the lower bound
                            // limb, placed just after IDX_TEST_PERIODICI: with limb 100 and
                            // IDX_TEST_PERIODICI 10, event 103 maps to 10 + 3 + 1 = 14. Because &=
                            // on bool evaluates both sides, ScriviEventLim is still called when
                            // the event write has already failed.
                            r &= ScriviEventLim(_ram, general.IDX_TEST_PERIODICI + (quale - limb) + 1, ref pb1);
                        }
                    }
               break;
            default:
                    // Any firmware prefix not listed above takes the same path as 6.0.
                    r = ScriviEventi_60(ref _ram, quale, ref pb1);
                    if (quale == 65535)
                        r &= ScriviEventLim(_ram, 65535, ref pb1);
                    else
                    {
                        if (general.DeterminaGruppoEvento_6(quale) > general.IDX_TEST_PERIODICI)
                        {
                            general.DeterminaLBound_Miscelannea(_cliente.Firmware, ref limb);
                            r &= ScriviEventLim(_ram, general.IDX_TEST_PERIODICI + (quale - limb) + 1, ref pb1);
                        }
                    }
                    break;
            }
            return r;
        }

        /// <summary>
        /// Reads rate-limit bytes from exf_event_lim into _ram.event_lim, one byte per event type.
        /// With quale 65535 it reads the whole table; otherwise it reads the single byte at
        /// exf_event_lim + quale. Each byte is split into count, window and do_not_disturb. Any
        /// exception inside, including a bad index, is caught and reported as a read error, and the
        /// bar is hidden on every return after the port check.
        /// </summary>
        public bool LeggiEventLim(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {

            byte ris = byte.MaxValue;

            try
            {
                if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

                byte[] buffer;

                //lettura completa
                if (quale == 65535)
                {
                    // The full table holds one byte per event type, so its size is
                    // MAX_NUM_TIPI_EVENTO.
                    buffer = new byte[general.MAX_NUM_TIPI_EVENTO];


                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = (int)general.MAX_NUM_EVENTI;
                    pb1.Value = 0;
                    ris = read_d_d(ref buffer, general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, (UInt16)general.MAX_NUM_TIPI_EVENTO, byte.MaxValue, 0, this.PortaSeriale, 0);
                    if (ris == 0)
                    {
                        for (int i = 0; i < general.MAX_NUM_TIPI_EVENTO; i++)
                        {
                            // The low four bits give count, bits 4 to 6 give window and bit 7
                            // gives do_not_disturb; for example, 0xA3 gives count 3, window (0x20
                            // >> 4) = 2 and do_not_disturb 1.
                            _ram.event_lim[i].count = Convert.ToByte((buffer[i]) & (0x0F));
                            _ram.event_lim[i].window = Convert.ToByte(((buffer[i]) & (0x70)) >> 4);
                            _ram.event_lim[i].do_not_disturb = Convert.ToByte((myLib.general.IsBitSet(buffer[i], 7) ? 0x01 : 0x00));
                            pb1.Value++;
                        }

                    }
                    else
                    {
                        // On a failed read, no entry of _ram.event_lim is changed.
                        MessaggioErrore("", 1, (byte)ERRTYPE.READ_ERROR);
                        pb1.Visible = false;
                        return false;
                    }
                }

                //lettura singola
                else
                {
                    buffer = new byte[1];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 1;
                    pb1.Value = 0;
                    // The single byte at exf_event_lim + quale is stored into event_lim[quale], so
                    // quale must be a valid event-type index.
                    ris = read_d_d(ref buffer, 1, (UInt16)(mappaRam.exf_event_lim + quale), (UInt16)1, byte.MaxValue, 0, this.PortaSeriale, 0);
                    if (ris == 0)
                    {
                        _ram.event_lim[quale].count = Convert.ToByte(buffer[0] & (0x0F));
                        _ram.event_lim[quale].window = Convert.ToByte((buffer[0] & 0x70) >> 4);
                        _ram.event_lim[quale].do_not_disturb = Convert.ToByte(myLib.general.IsBitSet(buffer[0], 7) ? 0x01 : 0x00);
                        pb1.Value++;
                    }
                    else
                    {
                        MessaggioErrore("", 1, (byte)ERRTYPE.READ_ERROR);
                        pb1.Visible = false;
                        return false;
                    }
                }
                pb1.Visible = false;
                return true;
            }
            catch
            {
                // Exceptions from the transfer, the decoding or the progress bar all end here with
                // a read error and false.
                MessaggioErrore("", 1, (byte)ERRTYPE.READ_ERROR);
                pb1.Visible = false;
                return false;
            }

        }

        /// <summary>
        /// Packs rate-limit settings from _ram.event_lim into one byte per event type and writes
        /// them at exf_event_lim. With quale 65535 it writes all MAX_NUM_TIPI_EVENTO bytes;
        /// otherwise it writes the one byte at exf_event_lim + quale. _ram is only read here and is
        /// taken without ref. The packing is the inverse of the decoding in LeggiEventLim.
        /// </summary>
        public bool ScriviEventLim(general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ris = byte.MaxValue;
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            byte[] buffer;
            //scrittura completa
            if (quale == 65535)
            {
                buffer = new byte[(UInt32)general.MAX_NUM_TIPI_EVENTO];


                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (int i = 0; i < general.MAX_NUM_TIPI_EVENTO; i++)
                {
                    // Count goes in the low four bits, window is shifted into bits 4 to 6, and bit
                    // 7 comes from do_not_disturb. Count 3, window 2 and do_not_disturb 1 give
                    // 0x03 | 0x20 | 0x80 = 0xA3, which LeggiEventLim decodes back to the same
                    // values. A window of 16 or more makes Convert.ToByte throw OverflowException;
                    // a count above 15 or a window above 7 spills into the neighbouring fields.
                    buffer[i] = (byte)_ram.event_lim[i].count;
                    buffer[i] = Convert.ToByte(buffer[i] | (Convert.ToByte(_ram.event_lim[i].window) << 4));
                    buffer[i] = Convert.ToByte(buffer[i] | myLib.general.SetBit(buffer[i], 7, (_ram.event_lim[i].do_not_disturb == 0x01)));

                }
                pb1.Value = 1;
                ris = write_d_d(buffer, general.MAX_NUM_TIPI_EVENTO, (UInt16)mappaRam.exf_event_lim, (UInt16)general.MAX_NUM_TIPI_EVENTO, byte.MaxValue, 0, PortaSeriale, 0);
                if (ris == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("", ris, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }

            //scrittura singola
            else
            {
                // The single entry uses the same packing for event_lim[quale] and is written at
                // exf_event_lim + quale; ScriviEventi passes an index already mapped to just past
                // IDX_TEST_PERIODICI.
                buffer = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                buffer[0] = (byte)_ram.event_lim[quale].count;
                buffer[0] = Convert.ToByte(buffer[0] | (Convert.ToByte(_ram.event_lim[quale].window) << 4));
                buffer[0] = Convert.ToByte(buffer[0] | myLib.general.SetBit(buffer[0], 7, (_ram.event_lim[quale].do_not_disturb == 0x01)));
                pb1.Value = 1;
                ris = write_d_d(buffer, 1, (UInt16)(mappaRam.exf_event_lim + quale), 1, byte.MaxValue, 0, PortaSeriale, 0);
                if (ris == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("", ris, (byte)ERRTYPE.WRITE_ERROR);
                    return false;
                }
            }
        
        }

        /// <summary>
        /// Chooses the phone-settings reader by firmware prefix. 1.0 to 3.0 read the three settings
        /// as one block, 4.0 to 5.1 use LeggiInfoTelefono40, and 6.0 and any other prefix use
        /// LeggiInfoTelefono60. Substring needs at least three characters in the firmware string.
        /// </summary>
        public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool r;
            string v_firm_ = _cliente.Firmware.Substring(0, 3);

            switch (v_firm_)
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    r = LeggiInfoTelefono30(ref _ram);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    r = LeggiInfoTelefono40(ref _ram);
                    break;
                case "6.0":
                    r = LeggiInfoTelefono60(ref _ram);
                    break;
                default:
                    r = LeggiInfoTelefono60(ref _ram);
                    break;
        }
            return r;
        }

        /// <summary>
        /// Reads three consecutive bytes starting at eep_n_squilli: rings, attempts and
        /// repetitions, in that order. On failure _ram is unchanged and the message uses key
        /// 0x0199.
        /// </summary>
        public bool LeggiInfoTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = byte.MaxValue;
            int i = 0;
            byte[] tmp = new byte[3];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            ris = read_d_d(ref tmp, 3, mappaRam.eep_n_squilli, 3, byte.MaxValue, 0, PortaSeriale, 0);
            if (ris == 0)
            {
                _ram.Centrale.TelSquilli = tmp[0];
                _ram.Centrale.TelTentativi = tmp[1];
                _ram.Centrale.TelRipetizione = tmp[2];
            }
            else
            {
                MessaggioErrore("{0x0199}", ris, (byte)ERRTYPE.READ_ERROR);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the ring count at eep_n_squilli and the two 32-bit test periods at
        /// eep_periodo_test_sia_ip, then attempts at eep_n_attempts and repetitions at
        /// eep_n_messages, each as a separate one-byte transfer. Each later read runs only if the
        /// earlier ones succeeded, and a failure at each stage has its own message key.
        /// </summary>
        public bool LeggiInfoTelefono60(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = byte.MaxValue;

            byte ris2 = byte.MaxValue;
            int i = 0;
            byte[] tmp = new byte[1];
            byte[] periodi = new byte[8];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            ris = read_d_d(ref tmp, 1, mappaRam.eep_n_squilli, 1, byte.MaxValue, 0, PortaSeriale, 0);
            // Both initial reads run before either result is checked, so the period read happens
            // even when the ring read fails.
            ris2 = read_d_d(ref periodi, 8, mappaRam.eep_periodo_test_sia_ip, 8, byte.MaxValue, 0, PortaSeriale, 0);

            if (ris == 0 && ris2 == 0)
            {
                // TelSquilli is stored before the later reads, so a failure further on leaves it
                // updated while attempts, repetitions and periods keep their old values.
                _ram.Centrale.TelSquilli = tmp[0];

                tmp = new byte[1];
                ris = read_d_d(ref tmp, 1, mappaRam.eep_n_attempts, 1, byte.MaxValue, 0, PortaSeriale, 0);
                if (ris == 0)
                {
                    _ram.Centrale.TelTentativi = tmp[0];

                    tmp = new byte[1];
                    ris = read_d_d(ref tmp, 1, mappaRam.eep_n_messages, 1, byte.MaxValue, 0, PortaSeriale, 0);
                    if (ris == 0)
                    {
                        _ram.Centrale.TelRipetizione = tmp[0];
                        // Each period's four bytes are little-endian: 0x10, 0x0E, 0x00, 0x00 give
                        // 0x00000E10, which is 3600.
                        _ram.Centrale.PeriodoTestSiaIP_1 = ((UInt32)periodi[0] + (((UInt32)periodi[1]) << 8) + (((UInt32)periodi[2]) << 16) + (((UInt32)periodi[3]) << 24));
                        // A period whose four bytes are all 0xFF reads as UInt32.MaxValue and is
                        // stored as 0.
                        if (_ram.Centrale.PeriodoTestSiaIP_1 == UInt32.MaxValue) _ram.Centrale.PeriodoTestSiaIP_1 = 0;
                        _ram.Centrale.PeriodoTestSiaIP_2 = ((UInt32)periodi[4] + (((UInt32)periodi[5]) << 8) + (((UInt32)periodi[6]) << 16) + (((UInt32)periodi[7]) << 24));
                        if (_ram.Centrale.PeriodoTestSiaIP_2 == UInt32.MaxValue) _ram.Centrale.PeriodoTestSiaIP_2 = 0;
                    }
                    else
                    {
                        MessaggioErrore("{0x0200}", ris, (byte)ERRTYPE.READ_ERROR);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0201}", ris, (byte)ERRTYPE.READ_ERROR);
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0202}", ris, (byte)ERRTYPE.READ_ERROR);
                return false;
            }
            return true;
        }
    }
}
