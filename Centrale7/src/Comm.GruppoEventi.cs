/*
 * Moves event configuration records between the device's memory and the _ram structure over the
 * serial port, choosing a byte layout from the first three characters of _cliente.Firmware.
 * LeggiGruppoEventi and ScriviGruppoEventi route each call to the 1.0–2.1, 3.0 or 4.0 routine.
 * Each group routine asks DeterminaLUBound for the group's record range and handles records of
 * MAX_NUM_DATI_EVENTI bytes each, with 16-bit fields stored low byte first. Group reads fetch the
 * whole event area and decode only the slice, while group writes pack the slice from buffer offset
 * zero and send it to the area base plus Lbound records. The 3.0 and 4.0 routines also move the
 * 16-byte and 8-byte output address tables, and LeggiEventi_10_20 reads one record or the whole
 * table in the oldest layout.
 */
using System;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Fills LBound and UBound for group dettaglio. Every caller here treats LBound as the
        /// first record index and UBound as one past the last. The routine is picked from the first
        /// three characters of _cliente.Firmware. A firmware string shorter than three characters
        /// makes Substring throw ArgumentOutOfRangeException before any bound is set.
        /// </summary>
        void DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // determino inidici di inizio e fine
            switch (_cliente.Firmware.Substring(0, 3))
            {
                // Only three characters are compared, so "2.15" falls into the "2.1" case and
                // "4.0.7" into "4.0".
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                // 5.1 gets bounds of its own, although both dispatchers send 5.1 to the 4.0 read
                // and write routines. It keeps the 4.0 record layout but may slice groups
                // differently from 5.0.
                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;

                // in questo modo aggiungo come default il caso x.0, lasciando identico il codice
                default:
                    // Unknown versions get the 3.0 slice layout, as the read and write
                    // dispatchers send them to the 3.0 routines, so adding a version means
                    // updating all three switches together.
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }

        /// <summary>
        /// Reads one group in the layout used for firmware 1.0 through 2.1 and decodes it into
        /// _ram.eventi, leaving records outside the group untouched. Returns false after an error
        /// message when the read fails.
        /// </summary>
        public bool LeggiGruppoEventi10_20(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Set by DeterminaLUBound. The decode loop runs from Lbound up to but not including
            // UBound, so equal bounds decode nothing.
            Int16 Lbound = 0, UBound = 0;
            byte i;
            byte result = 0xFF;

            // Sized for the whole event area, since the read below fetches all of it and records
            // are then addressed by their absolute index.
            byte[] ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

            i = 255;
            // A PortaSeriale of 255 ends the call with false before the progress bar is shown or
            // any transfer starts.
            if (PortaSeriale == 255)
                return false;

            DeterminaLUBound(Gruppo, ref Lbound, ref UBound);

            //  inizializzo la barra di stato
            pb1.Visible = true;
            pb1.Minimum = 0;
            // One step per decoded record on top of the initial 1. For Lbound 8 and UBound 16,
            // Maximum is 9, Value starts at 1, and the eight records bring it to exactly 9. A
            // Value past Maximum would make the control throw.
            pb1.Maximum = UBound - Lbound + 1;
            pb1.Value = 1;

            // The full event area is read from eep_eventi whatever the group. Record n of the
            // device therefore sits at ary[n * MAX_NUM_DATI_EVENTI], and no offset by Lbound is
            // needed.
            result = read_d_d(ary, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, i, 0, PortaSeriale, 0);

            // A result of 0 means the read succeeded; any other value is passed on to
            // MessaggioErrore.
            if (result == 0)
            {
                for (int n = Lbound; n < UBound; n++)
                {
                    // 16-bit fields are stored low byte first: bytes 0x34 then 0x12 give 0x1234.
                    // ScriviGruppoEventi10_20 splits them back the same way.
                    _ram.eventi[n].numtelOn_classCode = (UInt16)((ary[n * general.MAX_NUM_DATI_EVENTI + 0]) + (ary[n * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                    _ram.eventi[n].numtelOff_loggable = (UInt16)((ary[n * general.MAX_NUM_DATI_EVENTI + 2]) + (ary[n * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                    // Bytes 4 to 11 map one to one onto byte fields, so a record in this layout
                    // uses 12 bytes.
                    _ram.eventi[n].mess_att_rip_auto = (ary[n * general.MAX_NUM_DATI_EVENTI + 4]);
                    _ram.eventi[n].messaggio_tipo = (ary[n * general.MAX_NUM_DATI_EVENTI + 5]);
                    _ram.eventi[n].messaggio_a = (ary[n * general.MAX_NUM_DATI_EVENTI + 6]);
                    _ram.eventi[n].messaggio_b = (ary[n * general.MAX_NUM_DATI_EVENTI + 7]);
                    _ram.eventi[n].uscita_on = (ary[n * general.MAX_NUM_DATI_EVENTI + 8]);
                    _ram.eventi[n].uscita_off = (ary[n * general.MAX_NUM_DATI_EVENTI + 9]);
                    _ram.eventi[n].event_code_att = (ary[n * general.MAX_NUM_DATI_EVENTI + 10]);
                    _ram.eventi[n].event_code_rip = (ary[n * general.MAX_NUM_DATI_EVENTI + 11]);

                    pb1.Value += 1;
                }
            }
            else
            {
                // Read routines pass 0 as the last argument of MessaggioErrore and write routines
                // pass 1. Each routine here uses its own code string, from {0x0180} to {0x0187}.
                MessaggioErrore("{0x0180}", result, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }


        /// <summary>
        /// Legge tutti i dati nella struttura evento
        /// </summary>
        /// <param name="_ram">variabile globale(byref)</param>
        /// <returns>true o false</returns>
        public bool LeggiGruppoEventi30(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reads one group in the 3.0 layout together with the two output address tables, which
            // are copied to _ram whole regardless of the group. Bounds, progress bar and return
            // values follow LeggiGruppoEventi10_20.
            Int16 Lbound = 0, UBound = 0;
            byte i;
            byte result = 0xFF;
            byte result1 = 0xFF;
            byte result2 = 0xFF;

            byte[] ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            // ary1 and ary2 receive the 16-byte OutAddrOn and 8-byte OutAddrOff tables.
            byte[] ary1 = new byte[16];
            byte[] ary2 = new byte[8];

            // Collects the three siren pattern bits that the 3.0 record packs into bytes 1 and 4.
            byte tmp = 0;

            i = 255;
            if (PortaSeriale == 255)
                return false;

            DeterminaLUBound(Gruppo, ref Lbound, ref UBound);


            //  inizializzo la barra di stato
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = UBound - Lbound + 1;
            pb1.Value = 1;

            result = read_d_d(ary, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, i, 0, PortaSeriale, 0);
            // All three reads run one after another even when an earlier one has failed, because
            // the results are only checked together below.
            result1 = read_d_d(ary1, 16, mappaRam.eep_out_add_on, 16, i, 0, PortaSeriale, 0);
            result2 = read_d_d(ary2, 8, mappaRam.eep_out_add_off, 8, i, 0, PortaSeriale, 0);

            // _ram is changed only when all three reads return 0, so a failure of any of them
            // leaves the previous values in place.
            if (result == 0 && result1 == 0 && result2 == 0)
            {
                for (int m = 0; m < 16; m++)
                    _ram.OutAddrOn[m] = ary1[m];

                for (int m = 0; m < 8; m++)
                    _ram.OutAddrOff[m] = ary2[m];

                for (int n = Lbound; n < UBound; n++)
                {
                    // Cleared per record so pattern bits from the previous record don't carry
                    // over.
                    tmp = 0;
                    // Byte 1 bits 2 and 3 become pattern bits 0 and 1, and byte 4 bit 4 becomes
                    // pattern bit 2. With byte 1 = 0x0C and byte 4 = 0x10, tmp ends at 7.
                    tmp = myLib.general.SetBit(tmp, 0, myLib.general.IsBitSet(ary[n * general.MAX_NUM_DATI_EVENTI + 1], 2));
                    tmp = myLib.general.SetBit(tmp, 1, myLib.general.IsBitSet(ary[n * general.MAX_NUM_DATI_EVENTI + 1], 3));
                    tmp = myLib.general.SetBit(tmp, 2, myLib.general.IsBitSet(ary[n * general.MAX_NUM_DATI_EVENTI + 4], 4));
                    // The pattern bits are cleared in the buffer before decoding, so
                    // numtelOn_classCode and mess_att_rip_auto hold only their own bits. In the
                    // example above, byte 1 and byte 4 both become 0x00.
                    ary[n * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(ary[n * general.MAX_NUM_DATI_EVENTI + 1], 2, false); //bit 2
                    ary[n * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(ary[n * general.MAX_NUM_DATI_EVENTI + 1], 3, false); //bit 3
                    ary[n * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(ary[n * general.MAX_NUM_DATI_EVENTI + 4], 4, false); //bit 4

                    _ram.eventi[n].numtelOn_classCode = (UInt16)(ary[n * general.MAX_NUM_DATI_EVENTI + 0] + (ary[n * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                    _ram.eventi[n].numtelOff_loggable = (UInt16)(ary[n * general.MAX_NUM_DATI_EVENTI + 2] + (ary[n * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                    _ram.eventi[n].mess_att_rip_auto = (ary[n * general.MAX_NUM_DATI_EVENTI + 4]);
                    _ram.eventi[n].messaggio_tipo = (ary[n * general.MAX_NUM_DATI_EVENTI + 5]);
                    _ram.eventi[n].messaggio_a = (ary[n * general.MAX_NUM_DATI_EVENTI + 6]);
                    _ram.eventi[n].messaggio_b = (ary[n * general.MAX_NUM_DATI_EVENTI + 7]);
                    _ram.eventi[n].uscita_on = (ary[n * general.MAX_NUM_DATI_EVENTI + 8]);
                    _ram.eventi[n].uscita_off = (ary[n * general.MAX_NUM_DATI_EVENTI + 9]);
                    _ram.eventi[n].event_code_att = (ary[n * general.MAX_NUM_DATI_EVENTI + 10]);
                    _ram.eventi[n].event_code_rip = (ary[n * general.MAX_NUM_DATI_EVENTI + 11]);


                    // Bytes 12 to 15 extend the 1.0–2.1 record, so the 3.0 layout uses 16 bytes
                    // per record.
                    _ram.eventi[n].output_added_on = (UInt16)((ary[n * general.MAX_NUM_DATI_EVENTI + 12]) + (ary[n * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                    _ram.eventi[n].output_added_off = (ary[n * general.MAX_NUM_DATI_EVENTI + 14]);

                    _ram.eventi[n].scelta_sia = (ary[n * general.MAX_NUM_DATI_EVENTI + 15]);
                    // Receives the value built in tmp; ScriviGruppoEventi30 spreads it back into
                    // bytes 1 and 4.
                    _ram.eventi[n].pattern_sirena = tmp;

                    pb1.Value += 1;
                }
            }
            else
            {
                MessaggioErrore("{0x0181}", result, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }



        /// <summary>
        /// Legge tutti i dati nella struttura evento
        /// </summary>
        /// <param name="_ram">variabile globale(byref)</param>
        /// <returns>true o false</returns>
        public bool LeggiGruppoEventi40(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reads one group in the layout used for firmware 4.0 to 6.0 into _ram.evento4, plus
            // the output address tables. The event area here is exf_eventi, read with 254 as the
            // fifth argument, instead of the eep_eventi area of the older layouts.
            Int16 Lbound = 0, UBound = 0;
            byte i;
            byte result = 0xFF;
            byte result1 = 0xFF;
            byte result2 = 0xFF;

            byte[] ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] ary1 = new byte[16];
            byte[] ary2 = new byte[8];

            byte tmp = 0;

            i = 255;
            if (PortaSeriale == 255)
                return false;

            DeterminaLUBound(Gruppo, ref Lbound, ref UBound);


            //  inizializzo la barra di stato
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = UBound - Lbound + 1;
            pb1.Value = 1;

            // leggo la struttura evento
            result = read_d_d(ary, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.exf_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 254, 0, PortaSeriale, 0);
            // The output address tables still come from eep_out_add_on and eep_out_add_off with
            // 255, exactly as in the 3.0 routine.
            result1 = read_d_d(ary1, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
            result2 = read_d_d(ary2, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);

            // As in the 3.0 routine, nothing is copied to _ram unless all three reads return 0.
            if (result == 0 && result1 == 0 && result2 == 0)
            {
                for (int m = 0; m < 16; m++)
                    _ram.OutAddrOn[m] = ary1[m];

                for (int m = 0; m < 8; m++)
                    _ram.OutAddrOff[m] = ary2[m];

                for (int n = Lbound; n < UBound; n++)
                {
                    // The 4.0 record uses bytes 0 to 18, 19 in all, so MAX_NUM_DATI_EVENTI must be
                    // at least 19 or neighbouring records would overlap in ary.
                    _ram.evento4[n].numtel_on.num = (UInt16)(ary[n * general.MAX_NUM_DATI_EVENTI + 0] + (ary[n * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                    _ram.evento4[n].numtel_off.num = (UInt16)(ary[n * general.MAX_NUM_DATI_EVENTI + 2] + (ary[n * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                    // Bytes 4 and 5 form the 16-bit ev_opt.opzioni. This layout folds no siren
                    // pattern bits into other fields, so no masking is done.
                    _ram.evento4[n].ev_opt.opzioni = (UInt16)(ary[n * general.MAX_NUM_DATI_EVENTI + 4] + (ary[n * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                    _ram.evento4[n].ev_data.data = ary[n * general.MAX_NUM_DATI_EVENTI + 6];
                    _ram.evento4[n].mess_tipo = ary[n * general.MAX_NUM_DATI_EVENTI + 7];
                    _ram.evento4[n].mess_a = ary[n * general.MAX_NUM_DATI_EVENTI + 8];
                    _ram.evento4[n].mess_b = ary[n * general.MAX_NUM_DATI_EVENTI + 9];
                    _ram.evento4[n].uscita_on = ary[n * general.MAX_NUM_DATI_EVENTI + 10];
                    _ram.evento4[n].uscita_off = ary[n * general.MAX_NUM_DATI_EVENTI + 11];
                    _ram.evento4[n].event_code_att = ary[n * general.MAX_NUM_DATI_EVENTI + 12];
                    _ram.evento4[n].event_code_rip = ary[n * general.MAX_NUM_DATI_EVENTI + 13];
                    _ram.evento4[n].output_added_on = (UInt16)((ary[n * general.MAX_NUM_DATI_EVENTI + 14]) + (ary[n * general.MAX_NUM_DATI_EVENTI + 15] << 8));
                    _ram.evento4[n].output_added_off = ary[n * general.MAX_NUM_DATI_EVENTI + 16];
                    _ram.evento4[n].scelta_sia = ary[n * general.MAX_NUM_DATI_EVENTI + 17];
                    // Byte 18 is the last field; ScriviGruppoEventi40 writes the same offsets.
                    _ram.evento4[n].ev_sms.index = ary[n * general.MAX_NUM_DATI_EVENTI + 18];


                    pb1.Value += 1;
                }
            }
            else
            {
                MessaggioErrore("{0x0182}", result, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Legge i dati degli eventi indicati nello stesso gruppo
        /// </summary>
        /// <param name="_ram">variabile globale</param>
        /// <param name="Gruppo">gruppo da leggere</param>
        /// <returns>true se comunicazione avvenuta con successo</returns>
        public bool LeggiGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool result;
            // Chooses the read routine from the first three characters of the firmware string; a
            // string shorter than three characters throws here.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    result = LeggiGruppoEventi10_20(ref _ram, Gruppo, ref pb1);
                    break;
                case "3.0":
                    result = LeggiGruppoEventi30(ref _ram, Gruppo, ref pb1);
                    break;
                // Firmware 4.0 to 6.0 all share the evento4 layout, even though DeterminaLUBound
                // gives 5.1 and 6.0 bounds routines of their own.
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    result = LeggiGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    break;

                // in questo modo aggiungo come default il caso x.0, lasciando identico il codice
                default:
                    result = LeggiGruppoEventi30(ref _ram, Gruppo, ref pb1);
                    break;
            }

            return result;
        }

        public bool ScriviGruppoEventi10_20(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Writes one group in the 1.0–2.1 layout, packing records Lbound to UBound - 1 of
            // _ram.eventi and sending them in a single write_d_d call. The progress bar has two
            // steps, one after packing and one after the write.
            byte result = 0xFF;
            byte i;
            Int16 Lbound = 0, UBound = 0;
            Int32 _len = 0;

            byte[] ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

            i = 255;
            if (PortaSeriale == 255)
                return false;

            //  inizializzo la barra di stato
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            DeterminaLUBound(Gruppo, ref Lbound, ref UBound);

            // preparo l'array da scrivere

            for (int n = 0; n < (UBound - Lbound); n++)
            {
                // Packing starts at ary offset 0 with record Lbound, unlike the reads, which index
                // the buffer by absolute record number. A value of 0x1234 is stored as 0x34 then
                // 0x12.
                ary[n * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.eventi[n + Lbound].numtelOn_classCode & 0x00FF);        //num tel
                ary[n * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[n + Lbound].numtelOn_classCode & 0xFF00) >> 8); //num tel
                ary[n * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[n + Lbound].numtelOff_loggable & 0x00FF);
                ary[n * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[n + Lbound].numtelOff_loggable & 0xFF00) >> 8);
                ary[n * general.MAX_NUM_DATI_EVENTI + 4] = (_ram.eventi[n + Lbound].mess_att_rip_auto);
                ary[n * general.MAX_NUM_DATI_EVENTI + 5] = (_ram.eventi[n + Lbound].messaggio_tipo);
                ary[n * general.MAX_NUM_DATI_EVENTI + 6] = (_ram.eventi[n + Lbound].messaggio_a);
                ary[n * general.MAX_NUM_DATI_EVENTI + 7] = (_ram.eventi[n + Lbound].messaggio_b);
                ary[n * general.MAX_NUM_DATI_EVENTI + 8] = (_ram.eventi[n + Lbound].uscita_on);
                ary[n * general.MAX_NUM_DATI_EVENTI + 9] = (_ram.eventi[n + Lbound].uscita_off);
                ary[n * general.MAX_NUM_DATI_EVENTI + 10] = (_ram.eventi[n + Lbound].event_code_att);
                ary[n * general.MAX_NUM_DATI_EVENTI + 11] = (_ram.eventi[n + Lbound].event_code_rip);
            }

            //  indico che ho finito di predisporre
            pb1.Value += 1;


            // The slice goes to the group's place in eep_eventi. For Lbound 8 and UBound 16, it
            // sends 8 * MAX_NUM_DATI_EVENTI bytes from ary[0] to eep_eventi + 8 *
            // MAX_NUM_DATI_EVENTI.
            result = write_d_d(ary, (UBound - Lbound) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + Lbound * general.MAX_NUM_DATI_EVENTI, (UBound - Lbound) * general.MAX_NUM_DATI_EVENTI, i, 0, PortaSeriale, 0);

            //  indico che ho finito il lavoro
            pb1.Value += 1;
            // The bar is hidden before the result is checked, so it disappears whether the write
            // succeeded or not.
            pb1.Visible = false;

            if (result == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0183}", result, 1);
                return false;
            }
        }

        /// <summary>
        /// Scrive i dati nella struttura evento
        /// </summary>
        /// <returns>true se Ok, false se NoOk</returns>
        public bool ScriviGruppoEventi30(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Writes one group in the 3.0 layout to eep_eventi and then rewrites both output
            // address tables in full from _ram.
            byte result = 0xFF;
            byte result1 = 0xFF;
            byte result2 = 0xFF;
            byte i;
            Int16 Lbound = 0, UBound = 0;
            Int32 _len = 0;

            byte[] ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] ary1 = new byte[16];
            byte[] ary2 = new byte[8];

            i = 255;
            if (PortaSeriale == 255)
                return false;

            //  inizializzo la barra di stato
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;


            DeterminaLUBound(Gruppo, ref Lbound, ref UBound);


            // The 3.0 record carries the siren pattern bits in bits 2 and 3 of byte 1 and bit 4 of
            // byte 4, on top of numtelOn_classCode and mess_att_rip_auto.
            for (int m = 0; m < (UBound - Lbound); m++)
            {
                // Bytes 0 to 15 are filled as plain fields first; the pattern bits are merged in
                // afterwards.
                ary[m * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.eventi[m + Lbound].numtelOn_classCode & 0x00FF);        //num tel
                ary[m * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[m + Lbound].numtelOn_classCode & 0xFF00) >> 8); //num tel
                ary[m * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[m + Lbound].numtelOff_loggable & 0x00FF);
                ary[m * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[m + Lbound].numtelOff_loggable & 0xFF00) >> 8);
                ary[m * general.MAX_NUM_DATI_EVENTI + 4] = (_ram.eventi[m + Lbound].mess_att_rip_auto);
                ary[m * general.MAX_NUM_DATI_EVENTI + 5] = (_ram.eventi[m + Lbound].messaggio_tipo);
                ary[m * general.MAX_NUM_DATI_EVENTI + 6] = (_ram.eventi[m + Lbound].messaggio_a);
                ary[m * general.MAX_NUM_DATI_EVENTI + 7] = (_ram.eventi[m + Lbound].messaggio_b);
                ary[m * general.MAX_NUM_DATI_EVENTI + 8] = (_ram.eventi[m + Lbound].uscita_on);
                ary[m * general.MAX_NUM_DATI_EVENTI + 9] = (_ram.eventi[m + Lbound].uscita_off);
                ary[m * general.MAX_NUM_DATI_EVENTI + 10] = (_ram.eventi[m + Lbound].event_code_att);
                ary[m * general.MAX_NUM_DATI_EVENTI + 11] = (_ram.eventi[m + Lbound].event_code_rip);
                ary[m * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.eventi[m + Lbound].output_added_on & 0x00FF);
                ary[m * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.eventi[m + Lbound].output_added_on & 0xFF00) >> 8);
                ary[m * general.MAX_NUM_DATI_EVENTI + 14] = (_ram.eventi[m + Lbound].output_added_off);
                ary[m * general.MAX_NUM_DATI_EVENTI + 15] = (_ram.eventi[m + Lbound].scelta_sia);
                // These three lines must follow the stores to bytes 1 and 4, or those stores would
                // wipe the pattern bits. With pattern_sirena 5 (binary 101), byte 1 gets bit 2 set
                // and bit 3 cleared, and byte 4 gets bit 4 set, whatever numtelOn_classCode and
                // mess_att_rip_auto held there.
                ary[m * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(ary[m * general.MAX_NUM_DATI_EVENTI + 1], 2, myLib.general.IsBitSet(_ram.eventi[m + Lbound].pattern_sirena, 0));
                ary[m * general.MAX_NUM_DATI_EVENTI + 1] = myLib.general.SetBit(ary[m * general.MAX_NUM_DATI_EVENTI + 1], 3, myLib.general.IsBitSet(_ram.eventi[m + Lbound].pattern_sirena, 1));
                ary[m * general.MAX_NUM_DATI_EVENTI + 4] = myLib.general.SetBit(ary[m * general.MAX_NUM_DATI_EVENTI + 4], 4, myLib.general.IsBitSet(_ram.eventi[m + Lbound].pattern_sirena, 2));
            }

            // The tables are taken whole from _ram, just as LeggiGruppoEventi30 copies them in
            // whole.
            for (int m = 0; m < 16; m++)
                 ary1[m]=_ram.OutAddrOn[m] ;

            for (int m = 0; m < 8; m++)
                 ary2[m]=_ram.OutAddrOff[m] ;

            //  indico che ho finito di predisporre
            pb1.Value += 1;

            // The three writes run in sequence with no check in between, so a failed event write
            // does not stop the two table writes.
            result = write_d_d(ary, (UBound - Lbound) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + Lbound * general.MAX_NUM_DATI_EVENTI, (UBound - Lbound) * general.MAX_NUM_DATI_EVENTI, i, 0, PortaSeriale, 0);
            result1 = write_d_d(ary1, 16, mappaRam.eep_out_add_on, 16, i, 0, PortaSeriale, 0);
            result2 = write_d_d(ary2, 8, mappaRam.eep_out_add_off, 8, i, 0, PortaSeriale, 0);



            //  indico che ho finito il lavoro
            pb1.Value += 1;
            pb1.Visible = false;

            // Success needs all three writes to return 0.
            if (result == 0 && result1==0 && result2==0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0184}", result, 1);
                return false;
            }
        }

        /// <summary>
        /// Scrive i dati nella struttura evento
        /// </summary>
        /// <returns>true se Ok, false se NoOk</returns>
        public bool ScriviGruppoEventi40(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Writes one group in the 4.0 layout to exf_eventi, again with 254 as the fifth
            // argument of write_d_d. Both output address tables are then rewritten through the
            // eep_ areas with i.
            byte result = 0xFF;
            byte result1 = 0xFF;
            byte result2 = 0xFF;
            byte i;
            Int16 Lbound = 0, UBound = 0;
            Int32 _len = 0;

            byte[] ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] ary1 = new byte[16];
            byte[] ary2 = new byte[8];

            i = 255;
            if (PortaSeriale == 255)
                return false;

            //  inizializzo la barra di stato
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            DeterminaLUBound(Gruppo, ref Lbound, ref UBound);

            for (int m = 0; m < (UBound - Lbound); m++)
            {
                // Offsets match LeggiGruppoEventi40 byte for byte. 16-bit fields go low byte first
                // at 0–1, 2–3, 4–5 and 14–15, with single bytes elsewhere up to offset 18.
                ary[m * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[m + Lbound].numtel_on.num & 0x00FF); //num tel
                ary[m * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[m + Lbound].numtel_on.num & 0xFF00) >> 8); //num tel
                ary[m * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[m + Lbound].numtel_off.num & 0x00FF);
                ary[m * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[m + Lbound].numtel_off.num & 0xFF00) >> 8);
                ary[m * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[m + Lbound].ev_opt.opzioni & 0x00FF);
                ary[m * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[m + Lbound].ev_opt.opzioni & 0xFF00) >> 8);
                ary[m * general.MAX_NUM_DATI_EVENTI + 6] = (_ram.evento4[m + Lbound].ev_data.data);
                ary[m * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[m + Lbound].mess_tipo;
                ary[m * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[m + Lbound].mess_a;
                ary[m * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[m + Lbound].mess_b;
                ary[m * general.MAX_NUM_DATI_EVENTI + 10] = _ram.evento4[m + Lbound].uscita_on;
                ary[m * general.MAX_NUM_DATI_EVENTI + 11] = _ram.evento4[m + Lbound].uscita_off;
                ary[m * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[m + Lbound].event_code_att;
                ary[m * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[m + Lbound].event_code_rip;
                ary[m * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[m + Lbound].output_added_on & 0x00FF);
                ary[m * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[m + Lbound].output_added_on & 0xFF00) >> 8);
                ary[m * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[m + Lbound].output_added_off;
                ary[m * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[m + Lbound].scelta_sia;
                ary[m * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[m + Lbound].ev_sms.index;
            }

            // The tables are copied whole, as in ScriviGruppoEventi30.
            for (int m = 0; m < 16; m++)
                ary1[m] = _ram.OutAddrOn[m];

            for (int m = 0; m < 8; m++)
                ary2[m] = _ram.OutAddrOff[m];

            //  indico che ho finito di predisporre
            pb1.Value += 1;

            // Uses the same addressing as the older writes but is based on exf_eventi, so the
            // slice lands at exf_eventi + Lbound * MAX_NUM_DATI_EVENTI.
            result = write_d_d(ary, (UBound - Lbound) * general.MAX_NUM_DATI_EVENTI, mappaRam.exf_eventi + Lbound * general.MAX_NUM_DATI_EVENTI, (UBound - Lbound) * general.MAX_NUM_DATI_EVENTI, 254, 0, PortaSeriale, 0);
            result1 = write_d_d(ary1, 16, mappaRam.eep_out_add_on, 16, i, 0, PortaSeriale, 0);
            result2 = write_d_d(ary2, 8, mappaRam.eep_out_add_off, 8, i, 0, PortaSeriale, 0);

            //  indico che ho finito il lavoro
            pb1.Value += 1;
            pb1.Visible = false;

            if (result == 0 && result1 == 0 && result2 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0185}", result, 1);
                return false;
            }
        }

        /// <summary>
        /// Scrive i dati degli eventi indicati nello stesso gruppo
        /// </summary>
        /// <param name="_ram">struttura variabili</param>
        /// <param name="Gruppo">gruppo da scrivere</param>
        /// <param name="pb1">Barra di Stato</param>
        /// <returns>true se comunicazione avvenuta con successo</returns>
        public bool ScriviGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool result;
            // Mirrors LeggiGruppoEventi case for case, so a group is written back in the layout it
            // was read in, including the 3.0 layout for unknown versions.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    result = ScriviGruppoEventi10_20(ref _ram, Gruppo, ref pb1);
                    break;
                case "3.0":
                    result = ScriviGruppoEventi30(ref _ram, Gruppo, ref pb1);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    result = ScriviGruppoEventi40(ref _ram, Gruppo, ref pb1);
                    break;
                // in questo modo aggiungo come default il caso x.0, lasciando identico il codice
                default:
                    result = ScriviGruppoEventi30(ref _ram, Gruppo, ref pb1);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Reads events in the 1.0–2.1 layout without consulting the firmware version or
        /// DeterminaLUBound. quale 65535 reads and decodes every event, while any other value reads
        /// just record quale. Returns false with no transfer when PortaSeriale is 255.
        /// </summary>
        public bool LeggiEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte result = 0xFF;
            int i =0;
            byte[] ary;
            
            if (PortaSeriale == 255) 
                return false;

            // 65535 selects the whole table; every other quale is taken as a record index.
            if (quale == 65535)
            {
                ary = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                //  inizializzo la barra di stato
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per event starting from 0, so after the loop Value equals Maximum
                // exactly.
                pb1.Maximum = (int)general.MAX_NUM_EVENTI;
                pb1.Value = 0;

                // Reads the whole event area in one call, like the group reads.
                result = read_d_d(ary, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
                // trasferimento dati da array di bytes ad array di eventi

                if (result == 0)
                {
                    // Decodes MAX_NUM_EVENTI records by absolute index. This assumes
                    // MAX_NUM_STRUCT_EVENTI covers MAX_NUM_EVENTI * MAX_NUM_DATI_EVENTI bytes.
                    for (int b = 0; b < general.MAX_NUM_EVENTI; b++)
                    {
                        _ram.eventi[b].numtelOn_classCode = (UInt16)((ary[b * general.MAX_NUM_DATI_EVENTI + 0]) + (ary[b * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                        _ram.eventi[b].numtelOff_loggable = (UInt16)((ary[b * general.MAX_NUM_DATI_EVENTI + 2]) + (ary[b * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                        _ram.eventi[b].mess_att_rip_auto = (ary[b * general.MAX_NUM_DATI_EVENTI + 4]);
                        _ram.eventi[b].messaggio_tipo = (ary[b * general.MAX_NUM_DATI_EVENTI + 5]);
                        _ram.eventi[b].messaggio_a = (ary[b * general.MAX_NUM_DATI_EVENTI + 6]);
                        _ram.eventi[b].messaggio_b = (ary[b * general.MAX_NUM_DATI_EVENTI + 7]);
                        _ram.eventi[b].uscita_on = (ary[b * general.MAX_NUM_DATI_EVENTI + 8]);
                        _ram.eventi[b].uscita_off = (ary[b * general.MAX_NUM_DATI_EVENTI + 9]);
                        _ram.eventi[b].event_code_att = (ary[b * general.MAX_NUM_DATI_EVENTI + 10]);
                        _ram.eventi[b].event_code_rip = (ary[b * general.MAX_NUM_DATI_EVENTI + 11]);
                        pb1.Value += 1;
                    }

                }
                else
                {
                    this.MessaggioErrore("{0x0186}", result, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // On the single-record path the buffer holds exactly one record.
                ary = new byte[general.MAX_NUM_DATI_EVENTI];
                //  inizializzo la barra di stato
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Only record quale is fetched. For quale 3, the read starts at eep_eventi + 3 *
                // MAX_NUM_DATI_EVENTI and covers MAX_NUM_DATI_EVENTI bytes.
                result = read_d_d(ary, (int)general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, (int)general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
                // trasferimento dati da array di bytes ad array di eventi
                pb1.Value += 1;
                if (result == 0)
                {
                    // The record starts at ary[0], so the offsets are the bare field offsets 0 to
                    // 11 of the 1.0–2.1 layout.
                    _ram.eventi[quale].numtelOn_classCode = (UInt16)(ary[0] + (ary[1] << 8));
                    _ram.eventi[quale].numtelOff_loggable = (UInt16)(ary[2] + (ary[3] << 8));
                    _ram.eventi[quale].mess_att_rip_auto = (ary[4]);
                    _ram.eventi[quale].messaggio_tipo = (ary[5]);
                    _ram.eventi[quale].messaggio_a = (ary[6]);
                    _ram.eventi[quale].messaggio_b = (ary[7]);
                    _ram.eventi[quale].uscita_on = (ary[8]);
                    _ram.eventi[quale].uscita_off = (ary[9]);
                    _ram.eventi[quale].event_code_att = (ary[10]);
                    _ram.eventi[quale].event_code_rip = (ary[11]);
                    // Value goes from 1 to the Maximum of 2 once the record is decoded. On failure
                    // it stays at 1 and the bar is hidden.
                    pb1.Value = 2;
                }
                else
                {
                    // Whole-table and single-record failures use different codes, {0x0186} and
                    // {0x0187}.
                    this.MessaggioErrore("{0x0187}", result, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }




    }
}
