/*
 * Converts event settings between a general.Tag_RAM_Globale image and flat byte records at
 * mappaRam addresses, with one slot of MAX_NUM_DATI_EVENTI bytes per event. LeggiEventi and
 * ScriviEventi choose a per-firmware layout from the first three characters of _Firmware. Each
 * layout method handles either the whole table (quale == 65535) or the single slot at eep_eventi +
 * quale * MAX_NUM_DATI_EVENTI. Transfers go through read_d_d and write_d_d, where a zero return
 * counts as success. LeggiEventi_60 and the 3.0-and-later writers also move the OutAddrOn (16
 * bytes) and OutAddrOff (8 bytes) blocks, and programmable equations are stored in 48-byte slots.
 */
using System;

using System.Windows.Forms;


using Centrale5;

using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using myLib;
using DbManager;
using Personal;
using System.Resources;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Fills _ram.evento4 and both output-address tables using the 6.0 record layout. It
        /// returns true only when all three read_d_d calls return 0. It returns false on any
        /// nonzero status, and also on any exception, which the catch swallows. A nonzero read
        /// status returns before any copy, so _ram keeps its previous values in that case.
        /// </summary>
        public bool LeggiEventi_60(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte a = 0xFF;
            byte b = 0xFF;
            byte c = 0xFF;
            // Staging buffers for the 16-byte OutAddrOn and 8-byte OutAddrOff blocks. They reach
            // _ram only after every read has reported 0.
            byte[] y = new byte[16];
            byte[] x = new byte[8];
            try
            {
                // 65535 (0xFFFF) is the whole-table sentinel. Any other value is taken as an event
                // index and must be within evento4's bounds; otherwise the indexing throws and the
                // catch turns that into false.
                if (quale == 65535)
                {
                    // MAX_NUM_STRUCT_EVENTI must be at least MAX_NUM_EVENTI * MAX_NUM_DATI_EVENTI.
                    // If it is smaller, the decode loop indexes past the end, which here ends in
                    // the catch and a false result.
                    byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                    // All three reads are issued before any status is checked, so a failure in the
                    // event read does not stop the two address-table transfers.
                    a = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                    b = read_d_d(ref y, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                    c = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                    if (a == 0 && b == 0 && c == 0)
                    {
                        for (int k = 0; k < 16; k++)
                            _ram.OutAddrOn[k] = y[k];
                        for (int k = 0; k < 8; k++)
                            _ram.OutAddrOff[k] = x[k];

                        for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                        {
                            // Record i starts at i * MAX_NUM_DATI_EVENTI. 16-bit fields are stored
                            // low byte first: bytes 0x34 then 0x12 rebuild 0x34 + (0x12 << 8) =
                            // 0x1234.
                            _ram.evento4[i].numtel_on.num = (UInt16)(buffer[i * general.MAX_NUM_DATI_EVENTI + 0] + (buffer[i * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                            _ram.evento4[i].numtel_off.num = (UInt16)(buffer[i * general.MAX_NUM_DATI_EVENTI + 2] + (buffer[i * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                            _ram.evento4[i].ev_opt.opzioni = (UInt16)(buffer[i * general.MAX_NUM_DATI_EVENTI + 4] + (buffer[i * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                            _ram.evento4[i].ev_data.data = buffer[i * general.MAX_NUM_DATI_EVENTI + 6];
                            _ram.evento4[i].mess_tipo = buffer[i * general.MAX_NUM_DATI_EVENTI + 7];
                            _ram.evento4[i].mess_a = buffer[i * general.MAX_NUM_DATI_EVENTI + 8];
                            _ram.evento4[i].mess_b = buffer[i * general.MAX_NUM_DATI_EVENTI + 9];
                            _ram.evento4[i].uscita_on = buffer[i * general.MAX_NUM_DATI_EVENTI + 10];
                            _ram.evento4[i].uscita_off = buffer[i * general.MAX_NUM_DATI_EVENTI + 11];
                            _ram.evento4[i].event_code_att = buffer[i * general.MAX_NUM_DATI_EVENTI + 12];
                            _ram.evento4[i].event_code_rip = buffer[i * general.MAX_NUM_DATI_EVENTI + 13];
                            // output_added_on is 16 bits wide (offsets 14-15), while
                            // output_added_off is a single byte at 16, so the two are not
                            // symmetric in the record.
                            _ram.evento4[i].output_added_on = (UInt16)(buffer[i * general.MAX_NUM_DATI_EVENTI + 14] + (buffer[i * general.MAX_NUM_DATI_EVENTI + 15] << 8));
                            _ram.evento4[i].output_added_off = buffer[i * general.MAX_NUM_DATI_EVENTI + 16];
                            _ram.evento4[i].scelta_sia = buffer[i * general.MAX_NUM_DATI_EVENTI + 17];
                            _ram.evento4[i].ev_sms.index = buffer[i * general.MAX_NUM_DATI_EVENTI + 18];
                            // Offsets 19-22 (dimmer outputs and macro fields) are what this layout
                            // adds beyond the 19-byte record written by ScriviEventi_40.
                            _ram.evento4[i].uscita_on_dimmer = buffer[i * general.MAX_NUM_DATI_EVENTI + 19];
                            _ram.evento4[i].uscita_off_dimmer = buffer[i * general.MAX_NUM_DATI_EVENTI + 20];
                            _ram.evento4[i].macro_type = buffer[i * general.MAX_NUM_DATI_EVENTI + 21];
                            _ram.evento4[i].macro_param = buffer[i * general.MAX_NUM_DATI_EVENTI + 22];
                        }
                    }
                    else
                    {
                        return (false);
                    }
                }
                else
                {
                    // Single-record path. This buffer must hold offsets 0-22, so
                    // MAX_NUM_DATI_EVENTI has to be at least 23. For quale = 2 the read starts at
                    // eep_eventi + 2 * MAX_NUM_DATI_EVENTI, and neighbouring events are not read.
                    byte[] buffer = new byte[(UInt16)general.MAX_NUM_DATI_EVENTI];
                    a = read_d_d(ref buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xFF);
                    // The output-address blocks are not per event, so they are reread in full even
                    // when only one event is requested.
                    b = read_d_d(ref y, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                    c = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                    if (a == 0 && b == 0 && c == 0)
                    {
                        for (int k = 0; k < 16; k++)
                            _ram.OutAddrOn[k] = y[k];
                        for (int k = 0; k < 8; k++)
                            _ram.OutAddrOff[k] = x[k];

                        // Same offsets as the whole-table decode, counted from the start of the
                        // one-record buffer instead of from quale * MAX_NUM_DATI_EVENTI.
                        _ram.evento4[quale].numtel_on.num = (UInt16)(buffer[0] + (buffer[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (UInt16)(buffer[2] + (buffer[3] << 8));
                        _ram.evento4[quale].ev_opt.opzioni = (UInt16)(buffer[4] + (buffer[5] << 8));
                        _ram.evento4[quale].ev_data.data = buffer[6];
                        _ram.evento4[quale].mess_tipo = buffer[7];
                        _ram.evento4[quale].mess_a = buffer[8];
                        _ram.evento4[quale].mess_b = buffer[9];
                        _ram.evento4[quale].uscita_on = buffer[10];
                        _ram.evento4[quale].uscita_off = buffer[11];
                        _ram.evento4[quale].event_code_att = buffer[12];
                        _ram.evento4[quale].event_code_rip = buffer[13];
                        _ram.evento4[quale].output_added_on = (UInt16)(buffer[14] + (buffer[15] << 8));
                        _ram.evento4[quale].output_added_off = buffer[16];
                        _ram.evento4[quale].scelta_sia = buffer[17];
                        _ram.evento4[quale].ev_sms.index = buffer[18];
                        _ram.evento4[quale].uscita_on_dimmer = buffer[19];
                        _ram.evento4[quale].uscita_off_dimmer = buffer[20];
                        _ram.evento4[quale].macro_type = buffer[21];
                        _ram.evento4[quale].macro_param = buffer[22];
                    }
                    else
                    {
                        return (false);
                    }
                }

                return (true);
            }
            catch
            {
                // Any exception, including one from an out-of-range quale, is reported as false
                // instead of propagating to the caller.
                return (false);
            }
        }
        /// <summary>
        /// LETTURA DEGLI EVENTI
        /// </summary>
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool risultato;
         
            // The first three characters of _Firmware select the layout, so "6.0.3" and "6.0b"
            // both choose the 6.0 reader. If _Firmware is shorter than three characters, Substring
            // throws ArgumentOutOfRangeException, which this method does not catch.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    risultato = LeggiEventi_10_20(ref _ram, quale);
                    break;
                case "3.0":
                    risultato = LeggiEventi_30(ref _ram, quale);
                    break;
                case "4.0":
                case "5.0":
                    risultato = LeggiEventi_40(ref _ram, quale);
                    break;
                case "5.1":
                    risultato = LeggiEventi_51(ref _ram, quale);
                    break;
                case "6.0":
                    risultato = LeggiEventi_60(ref _ram, quale);
                    break;
                // Any unrecognised prefix, including a later firmware number, falls back to the
                // 6.0 layout.
                default:
                    risultato = LeggiEventi_60(ref _ram, quale);
                    break;
            }
            return risultato;
            
        }

        /// <summary>
        /// Encodes _ram.eventi (the eventi array, not evento4) into 12-byte records and writes
        /// them. This writer leaves OutAddrOn and OutAddrOff unwritten. It returns true only when
        /// write_d_d returns 0. Exceptions, such as from an out-of-range quale, are not caught and
        /// reach the caller.
        /// </summary>
        public bool ScriviEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 0xff;
            Int32 i = 0;

            if (quale == 65535)
            {
                // The runtime zero-fills new arrays. So in each MAX_NUM_DATI_EVENTI-sized slot,
                // every byte past offset 11 is written as 0.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                for (int k = 0; k < general.MAX_NUM_EVENTI; k++)
                {
                    // 16-bit values are split low byte first: numtelOn_classCode = 0x0A05 puts
                    // 0x05 at offset 0 and 0x0A at offset 1.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.eventi[k].numtelOn_classCode & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[k].numtelOn_classCode & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[k].numtelOff_loggable & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[k].numtelOff_loggable & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 4] = _ram.eventi[k].mess_att_rip_auto;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 5] = _ram.eventi[k].messaggio_tipo;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 6] = _ram.eventi[k].messaggio_a;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 7] = _ram.eventi[k].messaggio_b;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 8] = _ram.eventi[k].uscita_on;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 9] = _ram.eventi[k].uscita_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 10] = _ram.eventi[k].event_code_att;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 11] = _ram.eventi[k].event_code_rip;
                }

                // The whole table goes out in one write_d_d call starting at eep_eventi. A nonzero
                // status becomes false, with no retry.
                err = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                if (err == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // Only offsets 0-11 are filled. The write targets eep_eventi + quale *
                // MAX_NUM_DATI_EVENTI, so other events' slots are not rewritten.
                byte[] buffer = new byte[(UInt16)general.MAX_NUM_DATI_EVENTI];

                buffer[0] = (byte)(_ram.eventi[quale].numtelOn_classCode & 0x00FF);
                buffer[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xFF00) >> 8);
                buffer[2] = (byte)(_ram.eventi[quale].numtelOff_loggable & 0x00FF);
                buffer[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xFF00) >> 8);
                buffer[4] = _ram.eventi[quale].mess_att_rip_auto;
                buffer[5] = _ram.eventi[quale].messaggio_tipo;
                buffer[6] = _ram.eventi[quale].messaggio_a;
                buffer[7] = _ram.eventi[quale].messaggio_b;
                buffer[8] = _ram.eventi[quale].uscita_on;
                buffer[9] = _ram.eventi[quale].uscita_off;
                buffer[10] = _ram.eventi[quale].event_code_att;
                buffer[11] = _ram.eventi[quale].event_code_rip;

                err = write_d_d(buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xFF);

                if (err == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }
        /// <summary>
        /// Scrittura degli eventi per la scheda 3.0
        /// </summary>
        public bool ScriviEventi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // The 3.0 layout is the 12-byte record of ScriviEventi_10_20 plus two changes. The
            // three pattern_sirena bits are folded into bits of bytes 1 and 4, and four extra
            // bytes sit at offsets 12-15. This writer also rewrites the OutAddrOn and OutAddrOff
            // blocks.
            byte err = 0xff;
            byte err1 = 0xff;
            byte err2 = 0xff;
            byte[] tmp = new byte[16];
            byte[] tmp1 = new byte[8];
            Int32 i = 0;

            if (quale == 65535)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                for (int k = 0; k < general.MAX_NUM_EVENTI; k++)
                {
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.eventi[k].numtelOn_classCode & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[k].numtelOn_classCode & 0xFF00) >> 8);
                    // pattern_sirena bits 0 and 1 go into bits 2 and 3 of the high byte of
                    // numtelOn_classCode. They replace what the shift put there, so these calls
                    // must follow the plain assignment on the previous line. For pattern_sirena =
                    // 0b011, true is passed for both positions.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(buffer[k * general.MAX_NUM_DATI_EVENTI + 1], 2, myLib.general.IsBitSet(_ram.eventi[k].pattern_sirena, 0));
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(buffer[k * general.MAX_NUM_DATI_EVENTI + 1], 3, myLib.general.IsBitSet(_ram.eventi[k].pattern_sirena, 1));
                    
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[k].numtelOff_loggable & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[k].numtelOff_loggable & 0xFF00) >> 8);
                    
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 4] = _ram.eventi[k].mess_att_rip_auto;
                    // pattern_sirena bit 2 is written into bit 4 of offset 4, over the
                    // mess_att_rip_auto value. A pattern of 0b100 asks SetBit for bit 4 with true.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(buffer[k * general.MAX_NUM_DATI_EVENTI + 4], 4, myLib.general.IsBitSet(_ram.eventi[k].pattern_sirena, 2)); 
                    
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 5] = _ram.eventi[k].messaggio_tipo;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 6] = _ram.eventi[k].messaggio_a;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 7] = _ram.eventi[k].messaggio_b;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 8] = _ram.eventi[k].uscita_on;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 9] = _ram.eventi[k].uscita_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 10] = _ram.eventi[k].event_code_att;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 11] = _ram.eventi[k].event_code_rip;
                    // output_added_on is stored low byte first at offsets 12-13, and
                    // output_added_off and scelta_sia take one byte each at 14 and 15.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.eventi[k].output_added_on & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.eventi[k].output_added_on & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 14] = _ram.eventi[k].output_added_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 15] = _ram.eventi[k].scelta_sia;    
                }

                // The two address tables are copied out of _ram so each can be written to its own
                // fixed mappaRam address.
                for (int k = 0; k < 16; k++)
                    tmp[k] = _ram.OutAddrOn[k];
                for (int k = 0; k < 8; k++)
                    tmp1[k] = _ram.OutAddrOff[k];

                // All three writes run before any status is checked, so the address tables are
                // written even if the event write failed. The result is true only when every
                // status is 0.
                err = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                err1 = write_d_d(tmp, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                err2 = write_d_d(tmp1, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err == 0 && err1 == 0 & err2 == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // Single-event version of the encoding above, written only to that event's slot.
                // The address blocks are still rewritten in full.
                byte[] buffer = new byte[(UInt16)general.MAX_NUM_DATI_EVENTI];

                buffer[0] = (byte)(_ram.eventi[quale].numtelOn_classCode & 0x00FF);
                buffer[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xFF00) >> 8);
                buffer[1] = myLib.general.SetBit(buffer[1], 2, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena, 0));
                buffer[1] = myLib.general.SetBit(buffer[1], 3, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena, 1));
                
                buffer[2] = (byte)(_ram.eventi[quale].numtelOff_loggable & 0x00FF);
                buffer[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xFF00) >> 8);
                
                buffer[4] = _ram.eventi[quale].mess_att_rip_auto;
                buffer[4] = myLib.general.SetBit(buffer[4], 4, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena, 2));
                
                buffer[5] = _ram.eventi[quale].messaggio_tipo;
                buffer[6] = _ram.eventi[quale].messaggio_a;
                buffer[7] = _ram.eventi[quale].messaggio_b;
                buffer[8] = _ram.eventi[quale].uscita_on;
                buffer[9] = _ram.eventi[quale].uscita_off;
                buffer[10] = _ram.eventi[quale].event_code_att;
                buffer[11] = _ram.eventi[quale].event_code_rip;
                buffer[12] = (byte)(_ram.eventi[quale].output_added_on & 0x00FF);
                buffer[13] = (byte)((_ram.eventi[quale].output_added_on & 0xFF00) >> 8);
                buffer[14] = _ram.eventi[quale].output_added_off;
                buffer[15] = _ram.eventi[quale].scelta_sia;

                for (int k = 0; k < 16; k++)
                    tmp[k] = _ram.OutAddrOn[k];
                for (int k = 0; k < 8; k++)
                    tmp1[k] = _ram.OutAddrOff[k];

                err = write_d_d(buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xFF);
                err1 = write_d_d(tmp, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                err2 = write_d_d(tmp1, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err == 0 && err1 == 0 & err2 == 0)
                {				
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }
        /// <summary>
        /// Writes _ram.evento4 in the 19-byte layout (offsets 0-18), plus the output-address
        /// blocks. Those offsets match the first 19 bytes that LeggiEventi_60 decodes. ScriviEventi
        /// also uses this method for 5.0 and 5.1. There is no catch, so exceptions reach the
        /// caller.
        /// </summary>
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 0xff;
            byte err1 = 0xff;
            byte err2 = 0xff;
            byte[] tmp = new byte[16];
            byte[] tmp1 = new byte[8];

            if (quale == 65535)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                                
                for (int k = 0; k < general.MAX_NUM_EVENTI; k++)
                {
                    // Each 16-bit field (numtel_on, numtel_off, opzioni, output_added_on) is split
                    // low byte first. For example, opzioni = 0x0102 puts 0x02 at offset 4 and 0x01
                    // at offset 5.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[k].numtel_on.num & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[k].numtel_on.num & 0xFF00) >> 8);
                    
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[k].numtel_off.num & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[k].numtel_off.num & 0xFF00) >> 8);
                    
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[k].ev_opt.opzioni & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[k].ev_opt.opzioni & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[k].ev_data.data;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[k].mess_tipo;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[k].mess_a;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[k].mess_b;

                    buffer[k * general.MAX_NUM_DATI_EVENTI + 10] = _ram.evento4[k].uscita_on;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 11] = _ram.evento4[k].uscita_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[k].event_code_att;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[k].event_code_rip;

                    buffer[k * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[k].output_added_on & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[k].output_added_on & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[k].output_added_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[k].scelta_sia;

                    // ev_sms.index at offset 18 is the last byte of this layout. Offsets 19 and up
                    // in each slot are written as 0 from the zero-filled array.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[k].ev_sms.index;
                }

                for (int k = 0; k < 16; k++)
                    tmp[k] = _ram.OutAddrOn[k];
                for (int k = 0; k < 8; k++)
                    tmp1[k] = _ram.OutAddrOff[k];

                // True requires a zero status from each of the three writes. All three are
                // attempted regardless of earlier failures.
                err = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                err1 = write_d_d(tmp, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                err2 = write_d_d(tmp1, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err == 0 && err1 == 0 & err2 == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // Only this event's slot is written. For quale = 5 the write starts at eep_eventi
                // + 5 * MAX_NUM_DATI_EVENTI.
                byte[] buffer = new byte[(UInt16)general.MAX_NUM_DATI_EVENTI];
                        
                buffer[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00FF);
                buffer[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);
                
                buffer[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00FF);
                buffer[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);
                
                buffer[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00FF);
                buffer[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8);
                buffer[6] = _ram.evento4[quale].ev_data.data;
                buffer[7] = _ram.evento4[quale].mess_tipo;
                buffer[8] = _ram.evento4[quale].mess_a;
                buffer[9] = _ram.evento4[quale].mess_b;
                
                buffer[10] = _ram.evento4[quale].uscita_on;
                buffer[11] = _ram.evento4[quale].uscita_off;
                buffer[12] = _ram.evento4[quale].event_code_att;
                buffer[13] = _ram.evento4[quale].event_code_rip;
                
                buffer[14] = (byte)(_ram.evento4[quale].output_added_on & 0x00FF);
                buffer[15] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8);
                buffer[16] = _ram.evento4[quale].output_added_off;
                buffer[17] = _ram.evento4[quale].scelta_sia;
                
                buffer[18] = _ram.evento4[quale].ev_sms.index;

                for (int k = 0; k < 16; k++)
                    tmp[k] = _ram.OutAddrOn[k];
                for (int k = 0; k < 8; k++)
                    tmp1[k] = _ram.OutAddrOff[k];

                err = write_d_d(buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xFF);
                err1 = write_d_d(tmp, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                err2 = write_d_d(tmp1, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err == 0 && err1 == 0 & err2 == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }
        /// <summary>
        /// Encodes _ram.evento4 into the 23-byte 6.0 record (offsets 0-22) using exactly the
        /// offsets LeggiEventi_60 decodes, and writes it together with the output-address blocks.
        /// It returns true only if all three writes report 0. Exceptions are not caught.
        /// </summary>
        public bool ScriviEventi_60(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 0xff;
            byte err1 = 0xff;
            byte err2 = 0xff;
            byte[] tmp = new byte[16];
            byte[] tmp1 = new byte[8];
            Int32 i = 0;

            if (quale == 65535)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                for (int k = 0; k < general.MAX_NUM_EVENTI; k++)
                {
                    // Byte order matches the decoder, low byte first: numtel_on = 0x0201 becomes
                    // 0x01 at offset 0 and 0x02 at offset 1.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[k].numtel_on.num & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[k].numtel_on.num & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[k].numtel_off.num & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[k].numtel_off.num & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[k].ev_opt.opzioni & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[k].ev_opt.opzioni & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[k].ev_data.data;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[k].mess_tipo;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[k].mess_a;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[k].mess_b;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 10] = _ram.evento4[k].uscita_on;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 11] = _ram.evento4[k].uscita_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[k].event_code_att;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[k].event_code_rip;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[k].output_added_on & 0x00FF);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[k].output_added_on & 0xFF00) >> 8);
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[k].output_added_off;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[k].scelta_sia;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[k].ev_sms.index;
                    // Offsets 19-22 are the fields this layout adds over the 19-byte record of
                    // ScriviEventi_40.
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[k].uscita_on_dimmer;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[k].uscita_off_dimmer;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[k].macro_type;
                    buffer[k * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[k].macro_param;

                }

                // In this layout the address tables are written with the events in both
                // whole-table and single-record mode.
                for (int k = 0; k < 16; k++)
                    tmp[k] = _ram.OutAddrOn[k];
                for (int k = 0; k < 8; k++)
                    tmp1[k] = _ram.OutAddrOff[k];

                err = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                err1 = write_d_d(tmp, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                err2 = write_d_d(tmp1, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err == 0 && err1 == 0 & err2 == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // The single-record encoding uses the same offsets, counted from the start of a
                // one-slot buffer.
                byte[] buffer = new byte[(UInt16)general.MAX_NUM_DATI_EVENTI];

                buffer[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00FF);
                buffer[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);
                buffer[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00FF);
                buffer[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);
                buffer[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00FF);
                buffer[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8);
                buffer[6] = _ram.evento4[quale].ev_data.data;
                buffer[7] = _ram.evento4[quale].mess_tipo;
                buffer[8] = _ram.evento4[quale].mess_a;
                buffer[9] = _ram.evento4[quale].mess_b;
                buffer[10] = _ram.evento4[quale].uscita_on;
                buffer[11] = _ram.evento4[quale].uscita_off;
                buffer[12] = _ram.evento4[quale].event_code_att;
                buffer[13] = _ram.evento4[quale].event_code_rip;
                buffer[14] = (byte)(_ram.evento4[quale].output_added_on & 0x00FF);
                buffer[15] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8);
                buffer[16] = _ram.evento4[quale].output_added_off;
                buffer[17] = _ram.evento4[quale].scelta_sia;
                buffer[18] = _ram.evento4[quale].ev_sms.index;
                buffer[19] = _ram.evento4[quale].uscita_on_dimmer;
                buffer[20] = _ram.evento4[quale].uscita_off_dimmer;
                buffer[21] = _ram.evento4[quale].macro_type;
                buffer[22] = _ram.evento4[quale].macro_param;

                for (int k = 0; k < 16; k++)
                    tmp[k] = _ram.OutAddrOn[k];
                for (int k = 0; k < 8; k++)
                    tmp1[k] = _ram.OutAddrOff[k];

                // Only this event's slot is rewritten, but both address tables go out in full.
                err = write_d_d(buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xFF);
                err1 = write_d_d(tmp, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                err2 = write_d_d(tmp1, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (err == 0 && err1 == 0 & err2 == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }
        /// <summary>
        /// Chooses the writer from the first three characters of _Firmware, as LeggiEventi does.
        /// Here "5.1" shares ScriviEventi_40 with 4.0 and 5.0, whereas LeggiEventi routes it to
        /// LeggiEventi_51. Unknown prefixes use the 6.0 writer, and a _Firmware shorter than three
        /// characters makes Substring throw.
        /// </summary>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool risultato;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    risultato = ScriviEventi_10_20(ref _ram, quale);
                    break;
                case "3.0":
                    risultato = ScriviEventi_30(ref _ram, quale);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    risultato = ScriviEventi_40(ref _ram, quale);
                    break;
                case "6.0":
                    risultato = ScriviEventi_60(ref _ram, quale);
                    break;
                default:
                    risultato = ScriviEventi_60(ref _ram, quale);
                    break;
            }
            return risultato;
        }

        /// <summary>
        /// Turns a byte buffer into text through MyGetString, then replaces every NUL with a space
        /// and trims. If MyGetString yields "AB\0\0", the result is "AB"; "A\0B" becomes "A B". The
        /// result comes back through the ref parameter.
        /// </summary>
        public void byteToStrSlink(byte[] data, int length, ref string stringa)
        {
            stringa = MyGetString(data);
            stringa = stringa.Replace('\0', ' ').Trim();
        }
        /// <summary>
        /// scrive sulla eeprom degli eventi programmabili da combinatorio. Convertiamo la stringa in numeri da poter passare al dispositivo eeprom
        /// </summary>
        public bool ScriviEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // 65535 selects all MAX_NUM_PROGRAMMABILE equations. Any other value is used directly
            // as an index into eventoprogr.
            if (quale == 65535)
            {
                byte stato = 255;
                // Equation i is placed at offset i * 48, so MAX_NUM_EVENTI_PROGRAMMABILI must be
                // at least MAX_NUM_PROGRAMMABILE * 48 or the copy runs past the end.
                byte[] valori = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                // One 48-byte slot is reused for every equation. Each conversion fills it, and it
                // is then copied into the combined buffer before the next iteration.
                byte[] valore = new byte[48];

                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; ++i)
                {
                    // The first equation whose conversion returns nonzero ends the method with
                    // false. write_d_d is then never called, so no partial table is written.
                    stato = equazione_to_eeprom(_ram.eventoprogr[i].evprog, valore);
                    if (stato != 0)
                        return false;

                    // Equation i occupies valori[i * 48] through valori[i * 48 + 47]; for i = 2
                    // that is indices 96-143.
                    for (byte j = 0; j < 48; ++j)
                        valori[i * 48 + j] = valore[j]; //xk salvarlo in un array unico
                }


                // In whole-table mode, once every conversion succeeds, the return value comes from this write.
                stato = write_d_d(valori, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);
                if (stato == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                byte stato = 255;
                byte[] valori = new byte[48];

                // Only eventoprogr[quale] is converted, and its 48 bytes go to their own slot: for
                // quale = 3 the write starts at eep_equation_prg + 144.
                stato = equazione_to_eeprom(_ram.eventoprogr[quale].evprog, valori);

                // A failed conversion returns false without writing. Otherwise the outcome depends
                // only on the write status.
                if (stato == 0)
                {
                    stato = write_d_d(valori, 48, mappaRam.eep_equation_prg + quale * 48, 48, 0xFF); //dove 48 e' il numero di caratteri massimo
                    if (stato != 0)
                        return false;
                }
                else
                    return false;

                return true;
            }
        }
    }
}
