/*
 * Converts the configuration held in a general.Tag_RAM_Globale into flat byte buffers and writes
 * them to the control unit with write_d_d, or reads buffers with read_d_d and decodes them back
 * into the structure. Events, programmable equations, timers, counters and telephone settings each
 * have their own fixed byte layout and their own mappaRam base address. Every transfer call
 * returns a status byte, and the methods treat only zero as success, returning false otherwise.
 * For events and equations, a quale of 0xffff handles the whole array and any other value handles
 * one record. ScriviEventi, LeggiInfoTelefono and ScriviInfoTelefono choose the layout from the
 * first three characters of _Firmware.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale7
{
	/// <summary>
	/// Classe di appoggio che serve per effettuare le operazioni di copia memoria
	/// </summary>
	public partial class MemoryCopy
	{
		/// <summary>
		/// Scrive nella centrale i dati sugli eventi 3.0
		/// </summary>
		/// <param name="_ram">
		/// puntatore alla struttura dati
		/// </param>
        /// <param name="quale">
		/// quale evento devo inviare
		/// </param>
		/// <returns>
		/// ritorna true se la scrittura/codifica avviene correttamente
		/// </returns>
        public bool ScriviEventi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Status bytes of the three writes below, one per memory area; each is overwritten by
            // its write_d_d result before it is tested.
            byte e = 0xFF;
            byte i = 0xFF;
            byte p = 0xFF;

            // Scratch copies of the first 16 bytes of OutAddrOn and the first 8 of OutAddrOff;
            // both branches send these tables, even when only one event is being written.
            byte[] x = new byte[16];
            byte[] y = new byte[8];

            // 0xffff is the sentinel for "all events"; any other value is used directly as an
            // index into _ram.eventi and into the memory offset, with no range check in this
            // method.
            if (quale == 0xffff)
            {
                // sto scrivendo tutto l'array eventi ...
                byte[] vettore = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                // Record z starts at z * general.MAX_NUM_DATI_EVENTI, and this layout fills bytes
                // 0..15 of each record, so the record size must be at least 16.
                int c = general.MAX_NUM_EVENTI;
                for (int z = 0; z < c; z++)
                {
                    // The 16-bit value is stored low byte first; for example 0x0A05 gives byte 0 =
                    // 0x05 and byte 1 = 0x0A.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 0] = (byte)(((_ram.eventi[z].numtelOn_classCode) & 0xFF));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)(((_ram.eventi[z].numtelOn_classCode) & 0xFF00) >> 8);

                    // Must come after the high byte is stored, because SetBit edits that byte in
                    // place. Bits 0 and 1 of pattern_sirena replace bits 2 and 3 of byte 1; for
                    // example a high byte of 0x00 and pattern_sirena 0b011 give byte 1 = 0x0C.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 1] = myLib.general.SetBit(vettore[(z * general.MAX_NUM_DATI_EVENTI) + 1], 2, myLib.general.IsBitSet(_ram.eventi[z].pattern_sirena,0));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 1] = myLib.general.SetBit(vettore[(z * general.MAX_NUM_DATI_EVENTI) + 1], 3, myLib.general.IsBitSet(_ram.eventi[z].pattern_sirena,1));

                    // Second 16-bit field, also low byte first, in bytes 2 and 3.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(((_ram.eventi[z].numtelOff_loggable) & 0xFF));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)(((_ram.eventi[z].numtelOff_loggable) & 0xFF00) >> 8);

                    // Byte 4 is first taken whole from mess_att_rip_auto, then bit 4 is replaced
                    // by bit 2 of pattern_sirena; reversing these two lines would lose the siren
                    // bit.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 4] = _ram.eventi[z].mess_att_rip_auto;

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 4] = myLib.general.SetBit(vettore[(z * general.MAX_NUM_DATI_EVENTI) + 4],4, myLib.general.IsBitSet(_ram.eventi[z].pattern_sirena,2));

                    // Bytes 5 to 11 are single-byte fields copied unchanged.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 5] = _ram.eventi[z].messaggio_tipo;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.eventi[z].messaggio_a;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.eventi[z].messaggio_b;

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.eventi[z].uscita_on;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.eventi[z].uscita_off;

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 10] = _ram.eventi[z].event_code_att;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 11] = _ram.eventi[z].event_code_rip;

                    // output_added_on is split low byte first into bytes 12 and 13;
                    // output_added_off and scelta_sia fill the last two bytes of the record.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 12] = (byte)((_ram.eventi[z].output_added_on)       & (0xff));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 13] = (byte)(((_ram.eventi[z].output_added_on) >> 8) & (0xff));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 14] = _ram.eventi[z].output_added_off;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 15] = _ram.eventi[z].scelta_sia;
                }

                // The same loop variable c is reused as the bound for each copy.
                c = 16;
                for (int z = 0; z < c; z++)
                    x[z] = _ram.OutAddrOn[z];

                c = 8;
                for (int z = 0; z < c; z++)
                   
                    y[z] = _ram.OutAddrOff[z];

                // All three writes are always attempted, even when an earlier one has failed, and
                // a failed write does not undo the ones already done. The method reports success
                // only when every status is zero.
                e = write_d_d(vettore,  mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi,        mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                i = write_d_d(x,        16, mappaRam.eep_out_add_on,                           16,                 0xFF);
                p = write_d_d(y,        8,  mappaRam.eep_out_add_off,                          8,                  0xFF);

                if (e != 0 || i != 0 || p != 0)
                    return false;
                else
                    return true;
            }
            else
            {
                // Single-event branch: one record is built with the same byte layout as the loop
                // above, starting at offset 0.
                byte[] vettore = new byte[general.MAX_NUM_DATI_EVENTI];

                vettore[0] = (byte)(((_ram.eventi[quale].numtelOn_classCode) & 0xFF));
                vettore[1] = (byte)(((_ram.eventi[quale].numtelOn_classCode) & 0xFF00) >> 8);

                vettore[1] = myLib.general.SetBit(vettore[1],2, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena,0));
                vettore[1] = myLib.general.SetBit(vettore[1],3, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena,1));

                vettore[2] = (byte)(((_ram.eventi[quale].numtelOff_loggable) & 0xFF));
                vettore[3] = (byte)(((_ram.eventi[quale].numtelOff_loggable) & 0xFF00) >> 8);

                vettore[4] = _ram.eventi[quale].mess_att_rip_auto;
                vettore[4] = myLib.general.SetBit(vettore[4],4, myLib.general.IsBitSet(_ram.eventi[quale].pattern_sirena,2));

                vettore[5] = _ram.eventi[quale].messaggio_tipo;
                vettore[6] = _ram.eventi[quale].messaggio_a;
                vettore[7] = _ram.eventi[quale].messaggio_b;

                vettore[8] = _ram.eventi[quale].uscita_on;
                vettore[9] = _ram.eventi[quale].uscita_off;

                vettore[10] = _ram.eventi[quale].event_code_att;
                vettore[11] = _ram.eventi[quale].event_code_rip;

                vettore[12] = (byte)((_ram.eventi[quale].output_added_on)       & (0xff));
                vettore[13] = (byte)(((_ram.eventi[quale].output_added_on) >> 8) & (0xff));
                vettore[14] = _ram.eventi[quale].output_added_off;
                vettore[15] = _ram.eventi[quale].scelta_sia;

                int c = 16;
                for (int z = 0; z < c; z++)
                    x[z] = _ram.OutAddrOn[z];
               

                c = 8;
                for (int z = 0; z < c; z++)
                    y[z] = _ram.OutAddrOff[z];
                

                // The record goes to eep_eventi + quale * MAX_NUM_DATI_EVENTI, the same slot it
                // occupies in the whole-array write, so only that event's bytes change there. Both
                // output tables are still rewritten in full.
                e = write_d_d(vettore, general.MAX_NUM_DATI_EVENTI,   mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI),  general.MAX_NUM_DATI_EVENTI,   0xFF);
                i = write_d_d(x,       16,                                mappaRam.eep_out_add_on,                                16,                         0xFF);
                p = write_d_d(y,       8,                                 mappaRam.eep_out_add_off,                               8,                          0xFF);
                if (e != 0 || i != 0 || p != 0)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// Converte il vettore di byte passato come primo parametro in stringa
        /// </summary>
        /// <param name="data">
        /// Vettore di byte da convertire
        /// </param>
        /// <param name="length">
        /// Lunghezza del vettore da convertire
        /// </param>
        /// <param name="stringa">
        /// Stringa risultante
        /// </param>
        public void byteToStrSlink(byte[] data, int length, ref string stringa)
        {
            // MyGetString turns the bytes into text. NUL characters then become spaces and the
            // ends are trimmed, so zero padding at the end of a fixed-size buffer vanishes, while
            // NULs inside the text are left as single spaces.
            stringa = MyGetString(data);
            stringa = stringa.Replace('\0', ' ').Trim();

        }

        /// <summary>
        /// Scrive le equazioni nella centrale
        /// </summary>
        /// <param name="_ram">
        /// Puntatore alla struttura dati
        /// </param>
        /// <param name="quale">
        /// quale equazione devo scrivere
        /// </param>
        /// <returns>
        /// ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviEventiProgrammabili(ref general.Tag_RAM_Globale _ram,int quale)
        {
            // Holds the result of each encoding step and then of the write; only zero counts as
            // success.
            byte e;

            if (quale == 0xffff)
            {
                e = 0xFF;
                // The whole block is built in memory first, with 48 bytes per equation, so
                // equation c occupies bytes c*48 .. c*48+47. mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI
                // must be at least 48 times general.MAX_NUM_PROGRAMMABILE.
                byte[] vettore = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                byte[] vettore1 = new byte[48];
                for (int c = 0; c < general.MAX_NUM_PROGRAMMABILE; c++)
                {

                    // As in the single-equation path, an encoding failure returns false before
                    // anything is written.
                    e = equazione_to_eeprom(_ram.eventoprogr[c].evprog, vettore1);
                    if (e != 0)
                        return false;
                    // vettore1 is reused for every equation, so its 48 bytes are copied into the
                    // block before the next encoding overwrites them.
                    for (int t = 0; t < 48; t++)
                        vettore[(c * 48) + t] = vettore1[t];
                }
                // One write covers every equation, and it happens only after all of them have
                // encoded successfully.
                e = write_d_d(vettore, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);
                if (e != 0)
                    return false;
                else
                    return true;
            }
            else
            {
                e = 0xFF;
                byte[] vettore = new byte[48];
                // Single-equation branch: the text is encoded into 48 bytes, and nothing is
                // written if encoding returns a non-zero status.
                e = equazione_to_eeprom(_ram.eventoprogr[quale].evprog, vettore);
                
                if (e == 0)
                {
                    // The equation's slot is 48 bytes from eep_equation_prg; for example quale = 3
                    // writes bytes 144..191 of that area.
                    e = write_d_d(vettore, 48, mappaRam.eep_equation_prg + quale * 48, 48, 0xFF);
                    if (e != 0)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Legge gli eventi programmabili dalla centrale
        /// </summary>
        /// <param name="_ram">
        /// Puntatore alla struttura dati
        /// </param>
        /// <param name="quale">
        /// quale equazione devo leggere
        /// </param>
        /// <returns>
        /// Ritorna true se la lettura/codifica avviene correttamente
        /// </returns>
        public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte e;




            // 0xffff reads every equation with a single read; any other value reads one 48-byte
            // slot.
            if (quale == 0xffff)
            {
                e = 0xFF;
                byte[] vettore = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                // If this read fails, the method returns false and _ram is left unchanged.
                e = read_d_d(vettore, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);

                string str = "";
                byte[] vettore1 = new byte[500];
                byte[] vettore2 = new byte[48];


                if (e == 0)
                {
                    
                    for (int z = 0; z < general.MAX_NUM_PROGRAMMABILE; z++)
                    {
                        // New buffers on each pass, so each decoding starts from zeros and no
                        // bytes from the previous equation remain in the 500-byte text buffer.
                        vettore1 = new byte[500];
                        vettore2 = new byte[48];
                     
                        // Takes equation z's slice of the block; for example z = 2 copies bytes
                        // 96..143.
                        for (byte t = 0; t < 48; t++)
                        {
                            vettore2[t] = vettore[t + z * 48];
                        }
                        
                        // The decoded text is written into vettore1 and then trimmed into a string
                        // by byteToStrSlink, which replaces the stored evprog.
                        eeprom_to_equazione(vettore2, vettore1);
                        this.byteToStrSlink(vettore1, vettore1.Length, ref str);
                        _ram.eventoprogr[z].evprog = str;
                    }
                }
                else
                {
                    return false;
                }

            }
            else
            {
                e = 0xFF;
                byte[] vettore = new byte[48];
                // Reads the 48-byte slot at eep_equation_prg + quale * 48, the same offset that
                // ScriviEventiProgrammabili writes to.
                e = read_d_d(vettore, 48, mappaRam.eep_equation_prg + quale * 48, 48, 0xFF);
                string str = "";
                byte[] vettore1 = new byte[500];

                if (e == 0)
                {
                    // Decoding happens only after a successful read; a failed read returns false
                    // without touching evprog.
                    eeprom_to_equazione(vettore, vettore1);
                    this.byteToStrSlink(vettore1, vettore1.Length, ref str);
                    _ram.eventoprogr[quale].evprog = str;
                }
                else
                {
                    return false;
                }
            }

            return true;

        }
        /// <summary>
        /// Scrive nella centrale tutti i temporizzatori computati.
        /// </summary>
        /// <param name="_ram">
        /// Puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviTemporizzatori (ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;
            // Each timer takes 19 bytes, so the buffer must hold at least
            // general.MAX_NUM_TIMERS_TEMPORIZZATORI records of 19 bytes; the byte loop counter
            // also limits that count to 255.
            byte[] vettore = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];


            for (byte c = 0; c < general.MAX_NUM_TEMPORIZZATORI; c++)
            {
                // Timer c starts at c * 19. Every 16-bit field is stored low byte first; for
                // example timer 2 with tempo 0x1234 gives byte 38 = 0x34 and byte 39 = 0x12.
                vettore[(0 + (c * 19))] = (byte)((_ram.temporizzatori[c].tempo) & (0xFF));
                vettore[(1 + (c * 19))] = (byte)(((_ram.temporizzatori[c].tempo) & (0xFF00)) >> 8);

                // Bytes 2 to 9 hold the four start events in index order, and bytes 10 to 17 hold
                // the four reset events.
                vettore[(2 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_di_start[0].evento_fronte) & (0xFF));
                vettore[(3 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_di_start[0].evento_fronte) & (0xFF00)) >> 8);
                vettore[(4 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_di_start[1].evento_fronte) & (0xFF));
                vettore[(5 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_di_start[1].evento_fronte) & (0xFF00)) >> 8);
                vettore[(6 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_di_start[2].evento_fronte) & (0xFF));
                vettore[(7 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_di_start[2].evento_fronte) & (0xFF00)) >> 8);
                vettore[(8 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_di_start[3].evento_fronte) & (0xFF));
                vettore[(9 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_di_start[3].evento_fronte) & (0xFF00)) >> 8);

                vettore[(10 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_reset[0].evento_fronte) & (0xFF));
                vettore[(11 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_reset[0].evento_fronte) & (0xFF00)) >> 8);
                vettore[(12 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_reset[1].evento_fronte) & (0xFF));
                vettore[(13 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_reset[1].evento_fronte) & (0xFF00)) >> 8);
                vettore[(14 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_reset[2].evento_fronte) & (0xFF));
                vettore[(15 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_reset[2].evento_fronte) & (0xFF00)) >> 8);
                vettore[(16 + (c * 19))] = (byte)((_ram.temporizzatori[c].evento_reset[3].evento_fronte) & (0xFF));
                vettore[(17 + (c * 19))] = (byte)(((_ram.temporizzatori[c].evento_reset[3].evento_fronte) & (0xFF00)) >> 8);

                // Only the low 8 bits of on_su_conteggio are stored, in the last byte of the
                // record.
                vettore[(18 + (c * 19))] = (byte)((_ram.temporizzatori[c].opzioni.on_su_conteggio) & (0xFF));
            }

            // The whole timer table is sent in one write, and the returned flag reflects only that
            // write.
            e = write_d_d(vettore, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.eep_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xFF);
            if (e != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Scrive nella centrale tutti i contatori computati.
        /// </summary>
        /// <param name="_ram">
        /// Puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviContatori(ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;

            // Each counter takes 21 bytes, and the loop handles exactly 10 counters, so
            // MAX_NUM_STRUCT_CONTATORI must be at least 210.
            byte[] vettore = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];


            // Counter c starts at c * 21; for example counter 1 uses bytes 21..41. Unlike the
            // timer layout, the reset events (bytes 4 to 11) come before the start events (bytes
            // 12 to 19).
            for (byte c = 0; c < 10; c++)
            {
                // Pulse count and auto-reset time are each 16-bit values stored low byte first in
                // bytes 0 to 3.
                vettore[(0 + (c * 21))] = (byte)((_ram.contatori[c].num_impulsi) & (0xFF));
                vettore[(1 + (c * 21))] = (byte)(((_ram.contatori[c].num_impulsi) & (0xFF00)) >> 8);

                vettore[2 + (c * 21)] = (byte)((_ram.contatori[c].tempo_autoreset) & (0xFF));
                vettore[3 + (c * 21)] = (byte)(((_ram.contatori[c].tempo_autoreset) & (0xFF00)) >> 8);

                vettore[4 + (c * 21)] = (byte)((_ram.contatori[c].evento_reset[0].evento_fronte) & (0xFF));
                vettore[5 + (c * 21)] = (byte)(((_ram.contatori[c].evento_reset[0].evento_fronte) & (0xFF00)) >> 8);
                vettore[6 + (c * 21)] = (byte)((_ram.contatori[c].evento_reset[1].evento_fronte) & (0xFF));
                vettore[7 + (c * 21)] = (byte)(((_ram.contatori[c].evento_reset[1].evento_fronte) & (0xFF00)) >> 8);
                vettore[8 + (c * 21)] = (byte)((_ram.contatori[c].evento_reset[2].evento_fronte) & (0xFF));
                vettore[9 + (c * 21)] = (byte)(((_ram.contatori[c].evento_reset[2].evento_fronte) & (0xFF00)) >> 8);
                vettore[10 + (c * 21)] = (byte)((_ram.contatori[c].evento_reset[3].evento_fronte) & (0xFF));
                vettore[11 + (c * 21)] = (byte)(((_ram.contatori[c].evento_reset[3].evento_fronte) & (0xFF00)) >> 8);

                vettore[12 + (c * 21)] = (byte)((_ram.contatori[c].evento_di_start[0].evento_fronte) & (0xFF));
                vettore[13 + (c * 21)] = (byte)(((_ram.contatori[c].evento_di_start[0].evento_fronte) & (0xFF00)) >> 8);
                vettore[14 + (c * 21)] = (byte)((_ram.contatori[c].evento_di_start[1].evento_fronte) & (0xFF));
                vettore[15 + (c * 21)] = (byte)(((_ram.contatori[c].evento_di_start[1].evento_fronte) & (0xFF00)) >> 8);
                vettore[16 + (c * 21)] = (byte)((_ram.contatori[c].evento_di_start[2].evento_fronte) & (0xFF));
                vettore[17 + (c * 21)] = (byte)(((_ram.contatori[c].evento_di_start[2].evento_fronte) & (0xFF00)) >> 8);
                vettore[18 + (c * 21)] = (byte)((_ram.contatori[c].evento_di_start[3].evento_fronte) & (0xFF));
                vettore[19 + (c * 21)] = (byte)(((_ram.contatori[c].evento_di_start[3].evento_fronte) & (0xFF00)) >> 8);
                // Only the low byte of opzioni.free is kept, as byte 20.
                vettore[20 + (c * 21)] = (byte)((_ram.contatori[c].opzioni.free) & (0xFF));
            }



            // A single write for the whole counter table; a non-zero status returns false.
            e = write_d_d(vettore, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.eep_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xFF);

            if (e != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Carica dalla centrale tutti i temporizzatori computati.
        /// </summary>
        /// <param name="_ram">
        /// Puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la lettura/codifica avviene correttamente
        /// </returns>
        public bool LeggiTemporizzatori (ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;
            int c = 0;
            byte[] vettore = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
            // Reads the whole timer table in one call; if the status is non-zero, nothing in _ram
            // is changed.
            e  = read_d_d(vettore, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.eep_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xFF);

            if (e == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
                {
                    // Rebuilds each 16-bit field as low + (high << 8), the reverse of
                    // ScriviTemporizzatori; for example bytes 0x34 and 0x12 give 0x1234.
                    _ram.temporizzatori[i].tempo = (ushort)((vettore[0 + (i * 19)]) + ((vettore[1 + (i * 19)]) << 8));

                    _ram.temporizzatori[i].evento_di_start[0].evento_fronte = (ushort)((vettore[2 + (i * 19)]) + ((vettore[3 + (i * 19)]) << 8));
                    _ram.temporizzatori[i].evento_di_start[1].evento_fronte = (ushort)((vettore[4 + (i * 19)]) + ((vettore[5 + (i * 19)]) << 8));
                    _ram.temporizzatori[i].evento_di_start[2].evento_fronte = (ushort)((vettore[6 + (i * 19)]) + ((vettore[7 + (i * 19)]) << 8));
                    _ram.temporizzatori[i].evento_di_start[3].evento_fronte = (ushort)((vettore[8 + (i * 19)]) + ((vettore[9 + (i * 19)]) << 8));

                    _ram.temporizzatori[i].evento_reset[0].evento_fronte = (ushort)((vettore[10 + (i * 19)]) + ((vettore[11 + (i * 19)]) << 8));
                    _ram.temporizzatori[i].evento_reset[1].evento_fronte = (ushort)((vettore[12 + (i * 19)]) + ((vettore[13 + (i * 19)]) << 8));
                    _ram.temporizzatori[i].evento_reset[2].evento_fronte = (ushort)((vettore[14 + (i * 19)]) + ((vettore[15 + (i * 19)]) << 8));
                    _ram.temporizzatori[i].evento_reset[3].evento_fronte = (ushort)((vettore[16 + (i * 19)]) + ((vettore[17 + (i * 19)]) << 8));

                    // Option byte 18 is copied back as is.
                    _ram.temporizzatori[i].opzioni.on_su_conteggio = vettore[18 + (i * 19)];
                }
            }
            else
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Carica dalla centrale tutti i contatori computati.
        /// </summary>
        /// <param name="_ram">
        /// Puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la lettura/codifica avviene correttamente
        /// </returns>
        public bool LeggiContatori(ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;
            int c = 0;
            byte[] vettore = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
            // Reads the 10 counter records in one call; decoding runs only when the status is
            // zero.
            e = read_d_d(vettore, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.eep_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xFF);

            if (e == 0)
            {
                for (byte i = 0; i < 10; i++)
                {
                    // Same offsets as ScriviContatori, including the reset events before the start
                    // events; changing one method's layout without the other breaks the round
                    // trip.
                    _ram.contatori[i].num_impulsi = (ushort)((vettore[0 + (i * 21)]) + ((vettore[1 + (i * 21)]) << 8));

                    _ram.contatori[i].tempo_autoreset = (ushort)((vettore[2 + (i * 21)]) + ((vettore[3 + (i * 21)]) << 8));

                    _ram.contatori[i].evento_reset[0].evento_fronte = (ushort)((vettore[4 + (i * 21)]) + ((vettore[5 + (i * 21)]) << 8));
                    _ram.contatori[i].evento_reset[1].evento_fronte = (ushort)((vettore[6 + (i * 21)]) + ((vettore[7 + (i * 21)]) << 8));
                    _ram.contatori[i].evento_reset[2].evento_fronte = (ushort)((vettore[8 + (i * 21)]) + ((vettore[9 + (i * 21)]) << 8));
                    _ram.contatori[i].evento_reset[3].evento_fronte = (ushort)((vettore[10 + (i * 21)]) + ((vettore[11 + (i * 21)]) << 8));

                    _ram.contatori[i].evento_di_start[0].evento_fronte = (ushort)((vettore[12 + (i * 21)]) + ((vettore[13 + (i * 21)]) << 8));
                    _ram.contatori[i].evento_di_start[1].evento_fronte = (ushort)((vettore[14 + (i * 21)]) + ((vettore[15 + (i * 21)]) << 8));
                    _ram.contatori[i].evento_di_start[2].evento_fronte = (ushort)((vettore[16 + (i * 21)]) + ((vettore[17 + (i * 21)]) << 8));
                    _ram.contatori[i].evento_di_start[3].evento_fronte = (ushort)((vettore[18 + (i * 21)]) + ((vettore[19 + (i * 21)]) << 8));

                    _ram.contatori[i].opzioni.free = vettore[20 + (i * 21)];
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Legge dalla centrale le informazioni sul telefono 3.0
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la lettura/codifica avviene correttamente
        /// </returns>
        public bool LeggiInfoTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;
            int c = 0;
            byte[] vettore = new byte[3];
            // The three telephone values are read as three consecutive bytes starting at
            // eep_n_squilli, in the order rings, attempts, repetitions.
            e = read_d_d(vettore, 3, mappaRam.eep_n_squilli, 3, 0xFF);
            if (e == 0)
            {
                _ram.Centrale.TelSquilli = vettore[0];
                _ram.Centrale.TelTentativi = vettore[1];
                _ram.Centrale.TelRipetizione = vettore[2];
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Legge dalla centrale le informazioni relative al telefono 4.0
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la lettura/codifica avviene correttamente
        /// </returns>
        public bool LeggiInfoTelefono40(ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;
            int c = 0;
            byte[] vettore;
            vettore = new byte[1];
            // Each value has its own address and its own one-byte read. The reads run in order and
            // stop at the first failure, so values read before it stay stored in _ram.Centrale.
            e = read_d_d(vettore, 1, mappaRam.eep_n_squilli, 1, 0xFF);
            if (e == 0)
            {
                _ram.Centrale.TelSquilli = vettore[0];
                // A new buffer for each read, so a value left from the previous read is never
                // mistaken for the new one.
                vettore = new byte[1];
                e = read_d_d(vettore, 1, mappaRam.eep_n_attempts, 1, 0xFF);
                if (e == 0)
                {
                    _ram.Centrale.TelTentativi = vettore[0];
                    vettore = new byte[1];
                    e = read_d_d(vettore, 1, mappaRam.eep_n_messages, 1, 0xFF);
                    if (e == 0)
                    {
                        _ram.Centrale.TelRipetizione = vettore[0];
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
              
            }
            else
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Scrive sulla centrale le informazioni sul telefono.
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviInfoTelefono30(general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;

            // The three bytes go back to the same consecutive addresses that LeggiInfoTelefono30
            // reads from, in the same order.
            byte[] vettore = new byte[3];
            e = read_d_d(vettore, 3, mappaRam.eep_n_squilli, 3, 0xFF);
            vettore[0] = _ram.Centrale.TelSquilli;
            vettore[1] = _ram.Centrale.TelTentativi;
            vettore[2] = _ram.Centrale.TelRipetizione;

            // The returned flag is based only on this write's status.
            e = write_d_d(vettore, 3, mappaRam.eep_n_squilli, 3, 0xFF);

            if (e == 0)
                return true;
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Scrive sulla centrale le informazioni sul telefono per le 4.0
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>    
        public bool ScriviInfoTelefono40(general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;
            byte[] vettore;
            // One one-byte buffer is refilled for each value. The writes stop at the first
            // failure, and values already written are not restored.
            vettore = new byte[1];
            vettore[0] = _ram.Centrale.TelSquilli;
            e = write_d_d(vettore, 1, mappaRam.eep_n_squilli, 1, 0xFF);
            if (e == 0)
            {
                vettore[0] = _ram.Centrale.TelTentativi;
                e = write_d_d(vettore, 1, mappaRam.eep_n_attempts, 1, 0xFF);
                if (e == 0)
                {
                    vettore[0] = _ram.Centrale.TelRipetizione;
                    e = write_d_d(vettore, 1, mappaRam.eep_n_messages, 1, 0xFF);
                    if (e == 0)
                        return true;
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Scrive nella centrale i dati sugli eventi 4.0
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <param name="quale">
        /// quale evento devo inviare
        /// </param>
        /// <returns>
        /// ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte e = 0xFF;
            byte i = 0xFF;
            byte p = 0xFF;

            byte[] x = new byte[16];
            byte[] y = new byte[8];

            byte[] vettore;

            // Same sentinel as in ScriviEventi_30; only the record layout differs.
            if (quale == 0xffff)
            {


                // sto scrivendo tutto l'array eventi ...
                vettore = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                int c = general.MAX_NUM_EVENTI;
                // This layout fills bytes 0..18 of each record, so general.MAX_NUM_DATI_EVENTI
                // must be at least 19 here. There is no siren-bit packing; the options are a full
                // 16-bit field.
                for (int z = 0; z < c; z++)
                {
                    // The telephone fields numtel_on.num and numtel_off.num and the options
                    // ev_opt.opzioni are each stored low byte first in bytes 0 to 5.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 0] = (byte)(((_ram.evento4[z].numtel_on.num) & 0xFF));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)(((_ram.evento4[z].numtel_on.num) & 0xFF00) >> 8);

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(((_ram.evento4[z].numtel_off.num) & 0xFF));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)(((_ram.evento4[z].numtel_off.num) & 0xFF00) >> 8);

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 4] = (byte)(((_ram.evento4[z].ev_opt.opzioni) & 0xFF));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 5] = (byte)(((_ram.evento4[z].ev_opt.opzioni) & 0xFF00) >> 8);

                    // Byte 6 is the data byte, and bytes 7 to 13 hold the message and output
                    // fields in order.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.evento4[z].ev_data.data;

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.evento4[z].mess_tipo;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.evento4[z].mess_a;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.evento4[z].mess_b;

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 10] = _ram.evento4[z].uscita_on;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 11] = _ram.evento4[z].uscita_off;

                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 12] = _ram.evento4[z].event_code_att;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 13] = _ram.evento4[z].event_code_rip;

                    // output_added_on is split into bytes 14 and 15. The record ends with
                    // output_added_off, scelta_sia and the SMS index in bytes 16 to 18.
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 14] = (byte)((_ram.evento4[z].output_added_on) & (0xff));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 15] = (byte)(((_ram.evento4[z].output_added_on) >> 8) & (0xff));
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 16] = _ram.evento4[z].output_added_off;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 17] = _ram.evento4[z].scelta_sia;
                    vettore[(z * general.MAX_NUM_DATI_EVENTI) + 18] = _ram.evento4[z].ev_sms.index;
                }

                c = 16;
                for (int z = 0; z < c; z++)
                    x[z] = _ram.OutAddrOn[z];

                c = 8;
                for (int z = 0; z < c; z++)

                    y[z] = _ram.OutAddrOff[z];

                // As in the 3.0 version, all three writes run regardless of earlier failures, and
                // the result is true only if all of them return zero.
                e = write_d_d(vettore, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                i = write_d_d(x, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                p = write_d_d(y, 8, mappaRam.eep_out_add_off, 8, 0xFF);

                if (e != 0 || i != 0 || p != 0)
                    return false;
                else
                    return true;
            }
            else
            {
                // Single-event branch with the same 19-byte layout, built at offset 0.
                vettore = new byte[general.MAX_NUM_DATI_EVENTI];

                vettore[0] = (byte)(((_ram.evento4[quale].numtel_on.num) & 0xFF));
                vettore[1] = (byte)(((_ram.evento4[quale].numtel_on.num) & 0xFF00) >> 8);

                vettore[2] = (byte)(((_ram.evento4[quale].numtel_off.num) & 0xFF));
                vettore[3] = (byte)(((_ram.evento4[quale].numtel_off.num) & 0xFF00) >> 8);

                vettore[4] = (byte)(((_ram.evento4[quale].ev_opt.opzioni) & 0xFF));
                vettore[5] = (byte)(((_ram.evento4[quale].ev_opt.opzioni) & 0xFF00) >> 8);

                vettore[6] = _ram.evento4[quale].ev_data.data;

                vettore[7] = _ram.evento4[quale].mess_tipo;
                vettore[8] = _ram.evento4[quale].mess_a;
                vettore[9] = _ram.evento4[quale].mess_b;

                vettore[10] = _ram.evento4[quale].uscita_on;
                vettore[11] = _ram.evento4[quale].uscita_off;

                vettore[12] = _ram.evento4[quale].event_code_att;
                vettore[13] = _ram.evento4[quale].event_code_rip;

                vettore[14] = (byte)((_ram.evento4[quale].output_added_on) & (0xff));
                vettore[15] = (byte)(((_ram.evento4[quale].output_added_on) >> 8) & (0xff));
                vettore[16] = _ram.evento4[quale].output_added_off;
                vettore[17] = _ram.evento4[quale].scelta_sia;
                vettore[18] = _ram.evento4[quale].ev_sms.index;

                int c = 16;
                for (int z = 0; z < c; z++)
                    x[z] = _ram.OutAddrOn[z];


                c = 8;
                for (int z = 0; z < c; z++)
                    y[z] = _ram.OutAddrOff[z];


                // The record lands at eep_eventi + quale * MAX_NUM_DATI_EVENTI, matching its slot
                // in the whole-array write; the output tables are rewritten in full alongside it.
                e = write_d_d(vettore, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF);
                i = write_d_d(x, 16, mappaRam.eep_out_add_on, 16, 0xFF);
                p = write_d_d(y, 8, mappaRam.eep_out_add_off, 8, 0xFF);
                if (e != 0 || i != 0 || p != 0)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// Scrive nella centrale i dati sugli eventi in base al firmware
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <param name="quale">
        /// quale evento devo scrivere
        /// </param>
        /// <returns>
        /// Ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret;
            // Only the first three characters of _Firmware are compared, so "5.1x" is treated as
            // "5.1". A string shorter than three characters makes Substring throw. Unrecognised
            // prefixes fall back to the 3.0 layout.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = ScriviEventi_10_20(ref _ram, quale);
                    break;
                case "3.0":
                    ret = ScriviEventi_30(ref _ram, quale);
                    break;
                case "4.0":
                    ret = ScriviEventi_40(ref _ram, quale);
                    break;
                case "5.0":
                    ret = ScriviEventi_40(ref _ram, quale);
                    break;
                case "5.1":
                    ret = ScriviEventi_40(ref _ram, quale);
                    break;
                default:
                    ret = ScriviEventi_30(ref _ram, quale);
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Legge dalla centrale le informazioni sul telefono in base al firmware.
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la lettura/codifica avviene correttamente
        /// </returns>
        public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool ret;
            // Firmware up to 3.0 reads the three telephone bytes as one block, 4.0 and later read
            // them one at a time, and unknown prefixes use the 3.0 reader.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    ret = LeggiInfoTelefono30(ref _ram);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    ret = LeggiInfoTelefono40(ref _ram);
                    break;
                default:
                    ret = LeggiInfoTelefono30(ref _ram);
                    break;

            }
            return ret;
        }
        /// <summary>
        /// Scrive nella centrale le informazioni sul telefono in base al firmware.
        /// </summary>
        /// <param name="_ram">
        /// puntatore alla struttura dati
        /// </param>
        /// <returns>
        /// Ritorna true se la scrittura/codifica avviene correttamente
        /// </returns>
        public bool ScriviInfoTelefono(general.Tag_RAM_Globale _ram)
        {
            bool ret;
            // Unknown prefixes here go to the 4.0 writer, while LeggiInfoTelefono sends unknown
            // prefixes to the 3.0 reader. Keep this in mind when adding new firmware cases.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    ret = ScriviInfoTelefono30(_ram);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                    ret = ScriviInfoTelefono40(_ram);
                    break;
                default:
                    ret = ScriviInfoTelefono40(_ram);
                    break;

            }
            return ret;
        }

    }
}
