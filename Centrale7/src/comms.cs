/*
 * Moves configuration between the in-memory settings structure and the device over the serial
 * port. Event records and output address tables are packed into byte buffers and sent with
 * write_d_d, while phone settings and phone-number records are fetched with read_d_d and unpacked
 * into _ram. ScriviEventi and LeggiInfoTelefono pick a layout-specific method from the first three
 * characters of _cliente.Firmware. Across the transfer methods shown, quale 65535 means the whole
 * table and any other value selects one record at quale times the record size. Driver failures go
 * to MessaggioErrore with a code string and the driver result, while the progress bar passed by
 * ref is shown, advanced and hidden around each transfer.
 */
using System;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Packs the 3.0 event layout (16 bytes per event) into a buffer and writes it, then always
        /// rewrites both output address tables as well; returns true only when all three writes
        /// return 0.
        /// </summary>
        public bool ScriviEventi_30(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Ret, Ret2 and Ret3 hold the driver results of the event write, the on-address write
            // and the off-address write; 0 means success, and each is assigned before it is
            // tested.
            byte Ret = 255;
            byte Ret2 = 255;
            byte Ret3 = 255;

            // o1 and o2 receive the first 16 bytes of OutAddrOn and the first 8 of OutAddrOff;
            // their sizes must match the lengths passed to write_d_d below.
            byte[] o1 = new byte[16];
            byte[] o2 = new byte[8];
            int i = 0;

            // With no port open the method returns false at once, without a message and without
            // touching the progress bar.
            if (PortaSeriale == 255) return false;

            // 65535 is the sentinel for writing every event in one transfer; any other value is
            // used directly as an index into _ram.eventi and as a record number on the device,
            // with no range check here.
            if (quale == 65535)
            {
                // The buffer must hold MAX_NUM_EVENTI records of MAX_NUM_DATI_EVENTI bytes each,
                // otherwise the loop below throws IndexOutOfRangeException.
                byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
 
                
                // Record i starts at i * MAX_NUM_DATI_EVENTI and only bytes 0 to 15 of it are
                // filled; any further bytes in the stride keep their initial 0.
                for (; i < general.MAX_NUM_EVENTI; i++)
                {
                    // 16-bit fields are stored low byte first: numtelOn_classCode 0x1234 gives
                    // byte 0 = 0x34 and byte 1 = 0x12.
                    tmp[i * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.eventi[i].numtelOn_classCode & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[i].numtelOn_classCode & 0xff00) >> 8);
                    // These two SetBit calls must run after byte 1 is assigned, because they
                    // overlay its bits 2 and 3 with pattern_sirena bits 0 and 1; e.g. high byte
                    // 0x01 with pattern bits 0 and 1 set ends as 0x0D.
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(tmp[i * general.MAX_NUM_DATI_EVENTI + 1], 2, myLib.general.IsBitSet(_ram.eventi[i].pattern_sirena,(byte)0));
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(tmp[i * general.MAX_NUM_DATI_EVENTI + 1], 3, myLib.general.IsBitSet(_ram.eventi[i].pattern_sirena,(byte)1));

                    tmp[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[i].numtelOff_loggable & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[i].numtelOff_loggable & 0xff00) >> 8);
                    // Byte 4 is assigned first and then has its bit 4 overlaid with pattern_sirena
                    // bit 2, so pattern_sirena is spread over bytes 1 and 4 of the record.
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 4] = _ram.eventi[i].mess_att_rip_auto;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(tmp[i * general.MAX_NUM_DATI_EVENTI + 4], 4, myLib.general.IsBitSet(_ram.eventi[i].pattern_sirena,(byte)2));

                    tmp[i * general.MAX_NUM_DATI_EVENTI + 5] = _ram.eventi[i].messaggio_tipo;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.eventi[i].messaggio_a;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.eventi[i].messaggio_b;
                    
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.eventi[i].uscita_on;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.eventi[i].uscita_off;

                    tmp[i * general.MAX_NUM_DATI_EVENTI + 10] = _ram.eventi[i].event_code_att;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 11] = _ram.eventi[i].event_code_rip;

                    tmp[i * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.eventi[i].output_added_on & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.eventi[i].output_added_on & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 14] = _ram.eventi[i].output_added_off;

                    tmp[i * general.MAX_NUM_DATI_EVENTI + 15] = _ram.eventi[i].scelta_sia;
                }

                i = 0;
                for (; i < 16; i++) o1[i] = _ram.OutAddrOn[i];

                i = 0;
                for (; i < 8; i++) o2[i] = _ram.OutAddrOff[i];

                // The bar has only three positions: 0 while packing, 1 while the three writes run,
                // 2 when they finish, after which it is hidden.
                pb1.Value = 1;
                // The whole table goes out in a single call starting at eep_eventi, with the
                // buffer length given both as the data size and as the transfer length.
                Ret = write_d_d(tmp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xff, 0, PortaSeriale, 0);
                // The output address tables are rewritten on every call, whether or not their
                // contents changed.
                Ret2 = write_d_d(o1, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                Ret3 = write_d_d(o2, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                // All three writes are attempted before this test, so a failing event write does
                // not stop the address writes.
                if ((Ret == 0) && (Ret2 == 0) & (Ret3 == 0))
                {
                    return true;
                }
                else
                {
                    // Only Ret, the event write result, is passed to MessaggioErrore; a failure in
                    // Ret2 or Ret3 alone still yields false but reports Ret, which is then 0.
                    MessaggioErrore("{0x0195}", Ret, 1);
                    return false;
                }
            }
            else	// solo 1 indirizzo x evento
            {
                // Single-record buffer of one stride; MAX_NUM_DATI_EVENTI must be at least 16 for
                // the indexes below.
                byte[] tmp = new byte[general.MAX_NUM_DATI_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Same byte layout and bit overlays as the bulk loop, with the record starting at
                // offset 0.
                tmp[0] = (byte)(_ram.eventi[quale].numtelOn_classCode & 0x00ff);
                tmp[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xff00) >> 8);
                tmp[1] = myLib.general.SetBit(tmp[1], 2, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena,(byte)0));
                tmp[1] = myLib.general.SetBit(tmp[1], 3, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena,(byte)1));
                tmp[2] = (byte)(_ram.eventi[quale].numtelOff_loggable & 0x00ff);
                tmp[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xff00) >> 8);
                tmp[4] = _ram.eventi[quale].mess_att_rip_auto;
                tmp[4] = myLib.general.SetBit(tmp[4], 4, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena,(byte)2));
                tmp[5] = _ram.eventi[quale].messaggio_tipo;
                tmp[6] = _ram.eventi[quale].messaggio_a;
                tmp[7] = _ram.eventi[quale].messaggio_b;
                tmp[8] = _ram.eventi[quale].uscita_on;
                tmp[9] = _ram.eventi[quale].uscita_off;
                tmp[10] = _ram.eventi[quale].event_code_att;
                tmp[11] = _ram.eventi[quale].event_code_rip;
                tmp[12] = (byte)(_ram.eventi[quale].output_added_on & 0x00ff);
                tmp[13] = (byte)((_ram.eventi[quale].output_added_on & 0xff00) >> 8);
                tmp[14] = _ram.eventi[quale].output_added_off;
                tmp[15] = _ram.eventi[quale].scelta_sia;

                i = 0;
                for (; i < 16; i++) o1[i] = _ram.OutAddrOn[i];

                i = 0;
                for (; i < 8; i++) o2[i] = _ram.OutAddrOff[i];

                pb1.Value = 1;
                // The device address is the table base plus the record offset: quale 3 writes at
                // eep_eventi + 3 * MAX_NUM_DATI_EVENTI.
                Ret = write_d_d(tmp, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xff, 0, PortaSeriale, 0);
                Ret2 = write_d_d(o1, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                Ret3 = write_d_d(o2, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if ((Ret == 0) && (Ret2 == 0) & (Ret3 == 0))
                {
                    return true;
                }
                else
                {
                    // A distinct code from the bulk branch, so the message shows whether a
                    // single-record write failed.
                    MessaggioErrore("{0x0196}", Ret, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Same flow as ScriviEventi_30 but with the evento4 layout of 19 bytes per record and no
        /// bit overlays; the event block goes to exf_eventi with 0xfe as the fifth write_d_d
        /// argument, while the address tables still go to their eep addresses with 0xff.
        /// </summary>
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte Ret = 255;
            byte Ret2 = 255;
            byte Ret3 = 255;

            byte[] o1 = new byte[16];
            byte[] o2 = new byte[8];
            int i = 0;

            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {
                byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                // Bytes 0 to 18 of each record are filled, so MAX_NUM_DATI_EVENTI must be at least
                // 19 with this layout.
                for (; i < general.MAX_NUM_EVENTI; i++)
                {
                    // numtel_on.num, numtel_off.num and ev_opt.opzioni occupy bytes 0-1, 2-3 and
                    // 4-5 and output_added_on occupies 14-15, each low byte first.
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[i].numtel_on.num & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i].numtel_off.num & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i].ev_opt.opzioni & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 10] = _ram.evento4[i].uscita_on;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 11] = _ram.evento4[i].uscita_off;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[i].event_code_att;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[i].event_code_rip;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[i].output_added_on & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[i].output_added_on & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[i].output_added_off;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[i].scelta_sia;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].ev_sms.index;
                }
                i = 0;
                for (; i < 16; i++) o1[i] = _ram.OutAddrOn[i];

                i = 0;
                for (; i < 8; i++) o2[i] = _ram.OutAddrOff[i];

                pb1.Value = 1;
                // Unlike the 3.0 and 6.0 writers, the event table is written to exf_eventi using
                // 0xfe rather than eep_eventi with 0xff.
                Ret = write_d_d(tmp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.exf_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xfe, 0, PortaSeriale, 0);
                Ret2 = write_d_d(o1, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                Ret3 = write_d_d(o2, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if ((Ret == 0) && (Ret2 == 0) & (Ret3 == 0))
                {
                    return true;
                }
                else
                {
                    // Codes 0x0197 and 0x0198 are also used by ScriviEventi_60, so the code alone
                    // does not tell which layout was being written.
                    MessaggioErrore("{0x0197}", Ret, 1);
                    return false;
                }
            }
            else	// solo 1 indirizzo x evento
            {
                // One record of the 19-byte layout, packed exactly as in the bulk loop.
                byte[] tmp = new byte[general.MAX_NUM_DATI_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                tmp[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00ff);
                tmp[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xff00) >> 8);
                tmp[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00ff);
                tmp[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xff00) >> 8);
                tmp[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00ff);
                tmp[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xff00) >> 8);
                tmp[6] = _ram.evento4[quale].ev_data.data;
                tmp[7] = _ram.evento4[quale].mess_tipo;
                tmp[8] = _ram.evento4[quale].mess_a;
                tmp[9] = _ram.evento4[quale].mess_b;
                tmp[10] = _ram.evento4[quale].uscita_on;
                tmp[11] = _ram.evento4[quale].uscita_off;
                tmp[12] = _ram.evento4[quale].event_code_att;
                tmp[13] = _ram.evento4[quale].event_code_rip;
                tmp[14] = (byte)(_ram.evento4[quale].output_added_on & 0x00ff);
                tmp[15] = (byte)((_ram.evento4[quale].output_added_on & 0xff00) >> 8);
                tmp[16] = _ram.evento4[quale].output_added_off;
                tmp[17] = _ram.evento4[quale].scelta_sia;
                tmp[18] = _ram.evento4[quale].ev_sms.index;

                i = 0;
                for (; i < 16; i++) o1[i] = _ram.OutAddrOn[i];

                i = 0;
                for (; i < 8; i++) o2[i] = _ram.OutAddrOff[i];

                pb1.Value = 1;
                // Record offset within exf_eventi: quale 2 writes at exf_eventi + 2 *
                // MAX_NUM_DATI_EVENTI.
                Ret = write_d_d(tmp, general.MAX_NUM_DATI_EVENTI, mappaRam.exf_eventi + quale * (general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xfe, 0, PortaSeriale, 0);
                Ret2 = write_d_d(o1, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                Ret3 = write_d_d(o2, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if ((Ret == 0) && (Ret2 == 0) & (Ret3 == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0198}", Ret, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// scrive tutti gli eventi in caso di 65535 altrimenti scrive solo quello indicato
        /// </summary>
        public bool ScriviEventi_60(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Extends the 4.0 layout to 23 bytes per record, adding the two dimmer outputs and the
            // macro type and parameter at bytes 19 to 22, but writes to eep_eventi with 0xff like
            // ScriviEventi_30.
            byte Ret = 255;
            byte Ret2 = 255;
            byte Ret3 = 255;

            byte[] o1 = new byte[16];
            byte[] o2 = new byte[8];
            int i = 0;

            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {
                byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                
                // Bytes 0 to 22 are filled per record, so MAX_NUM_DATI_EVENTI must be at least 23
                // with this layout.
                for (; i < general.MAX_NUM_EVENTI; i++)
                {
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[i].numtel_on.num & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i].numtel_off.num & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i].ev_opt.opzioni & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 10] = _ram.evento4[i].uscita_on;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 11] = _ram.evento4[i].uscita_off;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[i].event_code_att;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[i].event_code_rip;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[i].output_added_on & 0x00ff);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[i].output_added_on & 0xff00) >> 8);
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[i].output_added_off;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[i].scelta_sia;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].ev_sms.index;
                    // The four bytes after ev_sms.index exist only in this layout; bytes 0 to 18
                    // match ScriviEventi_40.
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].uscita_on_dimmer;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].uscita_off_dimmer;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].macro_type;
                    tmp[i * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[i].macro_param;
                }
                i = 0;
                for (; i < 16; i++) o1[i] = _ram.OutAddrOn[i];

                i = 0;
                for (; i < 8; i++) o2[i] = _ram.OutAddrOff[i];

                pb1.Value = 1;
                // One call for the whole table starting at eep_eventi, the same base address
                // ScriviEventi_30 uses for its 16-byte records.
                Ret = write_d_d(tmp, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xff, 0, PortaSeriale, 0);
                Ret2 = write_d_d(o1, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                Ret3 = write_d_d(o2, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if ((Ret == 0) && (Ret2 == 0) & (Ret3 == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0197}", Ret, 1);
                    return false;
                }
            }
            else	// solo 1 indirizzo x evento
            {
                // Single-record path: packs one 23-byte record at offset 0 with the same field
                // order.
                byte[] tmp = new byte[general.MAX_NUM_DATI_EVENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                tmp[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00ff);
                tmp[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xff00) >> 8);
                tmp[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00ff);
                tmp[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xff00) >> 8);
                tmp[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00ff);
                tmp[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xff00) >> 8);
                tmp[6] = _ram.evento4[quale].ev_data.data;
                tmp[7] = _ram.evento4[quale].mess_tipo;
                tmp[8] = _ram.evento4[quale].mess_a;
                tmp[9] = _ram.evento4[quale].mess_b;
                tmp[10] = _ram.evento4[quale].uscita_on;
                tmp[11] = _ram.evento4[quale].uscita_off;
                tmp[12] = _ram.evento4[quale].event_code_att;
                tmp[13] = _ram.evento4[quale].event_code_rip;
                tmp[14] = (byte)(_ram.evento4[quale].output_added_on & 0x00ff);
                tmp[15] = (byte)((_ram.evento4[quale].output_added_on & 0xff00) >> 8);
                tmp[16] = _ram.evento4[quale].output_added_off;
                tmp[17] = _ram.evento4[quale].scelta_sia;
                tmp[18] = _ram.evento4[quale].ev_sms.index;
                tmp[19] = _ram.evento4[quale].uscita_on_dimmer;
                tmp[20] = _ram.evento4[quale].uscita_off_dimmer;
                tmp[21] = _ram.evento4[quale].macro_type;
                tmp[22] = _ram.evento4[quale].macro_param;

                i = 0;
                for (; i < 16; i++) o1[i] = _ram.OutAddrOn[i];

                i = 0;
                for (; i < 8; i++) o2[i] = _ram.OutAddrOff[i];

                pb1.Value = 1;
                // quale selects the record: the address is eep_eventi + quale *
                // MAX_NUM_DATI_EVENTI.
                Ret = write_d_d(tmp, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * (general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xff, 0, PortaSeriale, 0);
                Ret2 = write_d_d(o1, 16, mappaRam.eep_out_add_on, 16, 0xff, 0, PortaSeriale, 0);
                Ret3 = write_d_d(o2, 8, mappaRam.eep_out_add_off, 8, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if ((Ret == 0) && (Ret2 == 0) & (Ret3 == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0198}",Ret,1);
                    return false;
                }
            }
        }

        /// <summary>
        /// determina quale funzione richiamare per la scrittura degli eventi
        /// </summary>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Result of whichever layout-specific writer the firmware string selects.
            bool Ret;
            // Only the first three characters are compared, so "5.12" matches "5.1" and uses
            // ScriviEventi_40; Substring throws ArgumentOutOfRangeException if Firmware is shorter
            // than three characters.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    Ret = ScriviEventi_10_20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                    Ret = ScriviEventi_30(ref _ram, quale, ref pb1);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    Ret = ScriviEventi_40(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    Ret = ScriviEventi_60(ref _ram, quale, ref pb1);
                    break;
                // Any unlisted firmware string, e.g. "7.0", falls back to the 6.0 layout.
                default:
                    Ret = ScriviEventi_60(ref _ram, quale, ref pb1);
                    break;
            }
            return Ret;
        }

        public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool Ret;
            // Versions up to 3.0 read the three phone settings as one block; 4.0 to 6.0 read them
            // from three separate addresses.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    Ret = LeggiInfoTelefono30(ref _ram);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    Ret = LeggiInfoTelefono40(ref _ram);
                    break;
                // Here an unlisted firmware string falls back to the block read of
                // LeggiInfoTelefono30, unlike ScriviEventi, whose fallback is the newest layout.
                default:
                    Ret = LeggiInfoTelefono30(ref _ram);
                    break;
            }
            return Ret;
        }
        /// <summary>
        /// Reads three consecutive bytes at eep_n_squilli and stores them in order as ring count,
        /// attempts and repetition in _ram.Centrale.
        /// </summary>
        public bool LeggiInfoTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte Ret = 255;
            int i = 0;
            byte[] tmp = new byte[3];

            if (PortaSeriale == 255) return false;

            // Byte 0 is the ring count, byte 1 the attempts and byte 2 the repetition value.
            Ret = read_d_d(tmp, 3, mappaRam.eep_n_squilli, 3, 0xff, 0, PortaSeriale, 0);
            // _ram is changed only after a successful read; on failure it keeps its previous
            // values.
            if (Ret == 0)
            {
                _ram.Centrale.TelSquilli = tmp[0];
                _ram.Centrale.TelTentativi = tmp[1];
                _ram.Centrale.TelRipetizione = tmp[2];
            }
            else
            {
                MessaggioErrore("{0x0199}", Ret, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the same three settings with one 1-byte read each from eep_n_squilli,
        /// eep_n_attempts and eep_n_messages, stopping at the first failure.
        /// </summary>
        public bool LeggiInfoTelefono40(ref general.Tag_RAM_Globale _ram)
        {
            byte Ret = 255;
            int i = 0;
            byte[] tmp = new byte[1];

            if (PortaSeriale == 255) return false;

            // Each read is nested in the previous one's success, so a later failure leaves the
            // earlier fields already updated in _ram.
            Ret = read_d_d(tmp, 1, mappaRam.eep_n_squilli, 1, 0xff, 0, PortaSeriale, 0);
            if (Ret == 0)
            {
                _ram.Centrale.TelSquilli = tmp[0];
                // A fresh one-byte buffer is allocated for each read.
                tmp = new byte[1];
                Ret = read_d_d(tmp, 1, mappaRam.eep_n_attempts, 1, 0xff, 0, PortaSeriale, 0);
                if (Ret == 0)
                {
                    _ram.Centrale.TelTentativi = tmp[0];
                    tmp = new byte[1];
                    Ret = read_d_d(tmp, 1, mappaRam.eep_n_messages, 1, 0xff, 0, PortaSeriale, 0);
                    if (Ret == 0)
                    {
                        _ram.Centrale.TelRipetizione = tmp[0];
                    }
                    else
                    {
                        // Error codes count down by stage: 0x0202 for the ring count, 0x0201 for
                        // attempts, 0x0200 for messages.
                        MessaggioErrore("{0x0200}", Ret, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0201}", Ret, 0);
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0202}", Ret, 0);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Reads phone-number records from eep_phone_number and decodes each into NumeriTel: digit
        /// bytes, type, listen time, four code bytes and an option byte.
        /// </summary>
        public bool LeggiTelefono10_20(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte Ret = 255;
            // tmp and k are byte counters, so MAX_NUM_TELEFONO and MAX_NUM_CIFRE_TELEFONO must
            // stay at most 255 or the loops cannot end.
            byte tmp, k;


            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {
                // The whole table is read in one transfer and then decoded record by record from
                // the buffer.
                byte[] tmp_n = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // In bulk mode the bar counts records rather than the fixed three steps used
                // elsewhere.
                pb1.Maximum = general.MAX_NUM_TELEFONO;
                pb1.Value = 0;
                // The buffer must hold MAX_NUM_TELEFONO records of MAX_NUM_DATI_TELEFONO bytes,
                // otherwise the decode loop indexes past its end.
                Ret = read_d_d(tmp_n, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0, PortaSeriale, 0);
                if (Ret == 0)
                {
                    for (tmp = 0; tmp < general.MAX_NUM_TELEFONO; tmp++)
                    {
                        // The number is rebuilt from scratch, so a previous value never survives.
                        _ram.NumeriTel[tmp].numero = "";
                        for (k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++)
                        {
                            // A 0xFF byte ends the digits, while a 0 byte is skipped and scanning
                            // continues: bytes '3', '4', 0, '5', 0xFF give "345".
                            if (tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + k] == 0xFF)
                            {
                                break;
                            }
                            else if ((tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + k] != 0xff) && (tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + k] != 0))
                            {
                                // Convert.ToChar maps the byte to the character with that code, so
                                // 0x33 becomes '3'.
                                _ram.NumeriTel[tmp].numero += Convert.ToChar(tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + k]);
                            }
                        }
                        _ram.NumeriTel[tmp].numero = _ram.NumeriTel[tmp].numero.Trim();
                        // The field bytes follow the digit area: tipo at offset C and listen_time
                        // at C + 1, where C is MAX_NUM_CIFRE_TELEFONO.
                        _ram.NumeriTel[tmp].data.tipo = tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[tmp].data.listen_time = tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 1];

                        _ram.NumeriTel[tmp].data.codice_cliente = "";
                        for (k = 0; k < 4; k++)
                        {

                            // Each of the four bytes at C + 2 to C + 5 is turned into its decimal
                            // text and passed to ConvertAny2Any with 10 and 16, and the four
                            // results are concatenated into codice_cliente.
                            _ram.NumeriTel[tmp].data.codice_cliente += myLib.general.ConvertAny2Any(tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 2 + k].ToString(), 10, 16);
                        }
                        // The bulk path only trims the code, while the single-record path pads it
                        // to four characters instead.
                        _ram.NumeriTel[tmp].data.codice_cliente = _ram.NumeriTel[tmp].data.codice_cliente.Trim();

                        // Byte C + 8 is an option bitmask: bit 0 becomes ascolto and bit 1 becomes
                        // listening, each stored as 0 or 1.
                        _ram.NumeriTel[tmp].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[tmp].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(tmp_n[tmp * (general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

                        // One step per decoded record, reaching Maximum after the last one.
                        pb1.Value += 1;
                    }
                }
                else
                {
                    // On a failed read no record is changed, and the bar is hidden before
                    // returning false.
                    MessaggioErrore("{0x0203}", Ret, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-record path: reads one stride of MAX_NUM_DATI_TELEFONO bytes and decodes
                // it with offsets relative to 0.
                byte[] tmp_n = new byte[general.MAX_NUM_DATI_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // quale 2 reads at eep_phone_number + 2 * MAX_NUM_DATI_TELEFONO; quale is not
                // range-checked, so an index past NumeriTel throws after the read.
                Ret = read_d_d(tmp_n, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * (general.MAX_NUM_DATI_TELEFONO), general.MAX_NUM_DATI_TELEFONO, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (Ret == 0)
                {
                    _ram.NumeriTel[quale].numero = "";
                    // Same terminator rule as the bulk path: stop at 0xFF and skip 0 bytes.
                    for (k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++)
                    {
                        if (tmp_n[k] == 0xFF)
                        {
                            break;
                        }
                        else if ((tmp_n[k] != 0xff) && (tmp_n[k] != 0))
                        {
                            _ram.NumeriTel[quale].numero += Convert.ToChar(tmp_n[k]);
                        }
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = tmp_n[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = tmp_n[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (k = 0; k < 4; k++)
                    {
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(tmp_n[general.MAX_NUM_CIFRE_TELEFONO + 2 + k].ToString(), 10, 16);
                    }
                    // PadLeft adds leading zeros up to four characters, so "12" becomes "0012",
                    // and leaves longer strings unchanged.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(tmp_n[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(tmp_n[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0204}", Ret, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Reached after either branch succeeds; both branches hide the progress bar before
            // getting here.
            return true;
        }
    }
}
