/*
 * Moves alarm-panel configuration between the in-memory `general.Tag_RAM_Globale` image and the
 * device over the serial port in `PortaSeriale`. Each operation packs or unpacks fixed-offset byte
 * buffers and transfers them through `read_d_d`, `write_d_d` or `write_d_d_rec`, where a result of
 * 0 counts as success. The receiver write sends four blocks in a fixed chain, and each block goes
 * out only after the previous one succeeds. Partition reads and writes pick one of two record
 * layouts from the first three characters of `_cliente.Firmware`. A `quale` of 0xFFFF means every
 * partition in one transfer; any other value means one record. Every path drives the caller's
 * `ToolStripProgressBar`, reports failures through `MessaggioErrore` with a distinct code, and
 * returns a bool.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Centrale7 {
    internal partial class Comm {

        #region METODI
        /// <summary>
        /// Writes the programming of radio receiver number `quale` to the device as four blocks:
        /// keys, terminal associations, sensors and extra data. Each block is packed from
        /// `_ram.Ricevitore_viaradio[quale]` and sent with `write_d_d_rec` to its own `mappaRam`
        /// address, with 0x01 and `quale` as routing arguments. The method stops at the first
        /// failing block and returns false after reporting it. It returns true only when all four
        /// writes return 0. `quale` must be a valid index into `Ricevitore_viaradio`.
        /// </summary>
        public bool ScriviRicevitore(
         ref general.Tag_RAM_Globale _ram,
         byte quale,
         ref ToolStripProgressBar pb1)
        {
            // Starts as a nonzero value, so nothing counts as success until a write has actually
            // returned 0; every block overwrites it.
            byte res = 0xFF;

            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar's range is the total size of the four buffers, and every byte copied below
            // advances it by one, so the bar tracks packing progress rather than transfer
            // progress.
            pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE + mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE;
            pb1.Value = 0;

            // Each buffer is sized by its `mappaRam` count, and the loops below index it directly.
            // If a loop bound times the bytes per record ever exceeded this size, the copy would
            // throw IndexOutOfRangeException before anything is sent.
            byte[] chiavi_ricevitore = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE];
            byte[] sensori_ricevitore = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE];
            byte[] associazioni_terminali_ricevitore = new byte[mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE];
            byte[] extra_ricevitore = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE];

            // Chiavi
            for (int a = 0; a < general.MAX_NUM_CHIAVI; ++a)
            {
                // In this loop the bar is advanced before each byte is stored; the later loops
                // advance it after.
                pb1.Value = pb1.Value + 1;
                // Each key takes four consecutive bytes: SN1, SN2, SN3, then Mode. For example,
                // key 3 fills indices 12, 13, 14 and 15.
                chiavi_ricevitore[a * 4] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[a].SN1;  //SN1
                pb1.Value = pb1.Value + 1;
                chiavi_ricevitore[a * 4 + 1] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[a].SN2;  //SN2
                pb1.Value = pb1.Value + 1;
                chiavi_ricevitore[a * 4 + 2] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[a].SN3;  //SN3
                pb1.Value = pb1.Value + 1;
                chiavi_ricevitore[a * 4 + 3] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[a].Mode;            // Mode
            }

            // Blocks the calling thread for one second before each block is sent. A fully
            // successful write therefore spends at least four seconds sleeping.
            Thread.Sleep(1000);



            // scritture chiavi
            res = write_d_d_rec(
                chiavi_ricevitore,
                mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE,
                mappaRam.prg_chiavi_ricevitore,
                mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE,
                0x01,                // Viaradio
                quale,                  // CentraleN
                PortaSeriale,
                0);
            // The next block is packed and sent only after the keys were accepted. A failure here
            // means the association, sensor and extra blocks are never touched.
            if (res == 0)
            {
                // associazioni terminali
                for (int a = 0; a < general.MAX_NUM_SENSORI_RICEVITORE; ++a)
                {
                    // Three terminal bytes per receiver sensor, stored in order Terminale1..3. For
                    // example, sensor 4 fills indices 12, 13 and 14. The loop runs
                    // `general.MAX_NUM_SENSORI_RICEVITORE` times.
                    associazioni_terminali_ricevitore[a * 3] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[a].Terminale1;
                    pb1.Value = pb1.Value + 1;
                    associazioni_terminali_ricevitore[a * 3 + 1] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[a].Terminale2;
                    pb1.Value = pb1.Value + 1;
                    associazioni_terminali_ricevitore[a * 3 + 2] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[a].Terminale3;
                    pb1.Value = pb1.Value + 1;
                }
                // Same one-second pause before the association block goes out.
                Thread.Sleep(1000);
                //Associazioni Terminali
                res = write_d_d_rec(
                    associazioni_terminali_ricevitore,
                    mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE,
                    mappaRam.prg_associazioni_terminali_ricevitore,
                    mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE,
                    0x01,                // Viaradio
                    quale,                  // CentraleN
                    PortaSeriale,
                    0);

                // Sensors are written only if the association block returned 0.
                if (res == 0)
                {
                    // sensori
                    for (int a = 0; a < general.MAX_NUM_SENSORI_RICEVITORE; ++a)
                    {
                        // Each sensor record is 30 bytes, with `dataN` at offset N-1. For example,
                        // sensor 2's `data5` lands at index 2*30+4 = 64. The bar advances once per
                        // byte, 30 times per sensor.
                        sensori_ricevitore[a * 30] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data1;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 1] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data2;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 2] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data3;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 3] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data4;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 4] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data5;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 5] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data6;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 6] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data7;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 7] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data8;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 8] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data9;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 9] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data10;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data11;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data12;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data13;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data14;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data15;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data16;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data17;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data18;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data19;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data20;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data21;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data22;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data23;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data24;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data25;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data26;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data27;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data28;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data29;
                        pb1.Value = pb1.Value + 1;
                        sensori_ricevitore[a * 30 + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[a].data30;
                        pb1.Value = pb1.Value + 1;

                    }
                    // One-second pause before the sensor block is written.
                    Thread.Sleep(1000);
                    // scritture sensori
                    res = write_d_d_rec(
                        sensori_ricevitore,
                        mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE,
                        mappaRam.prg_sensori_ricevitore,
                        mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE,
                        0x01,                // Viaradio
                        quale,                  // CentraleN
                        PortaSeriale,
                        0);
                    // The extra block is the last step and is sent only after the sensors were
                    // accepted.
                    if (res == 0)
                    {
                        // The extra data is a single record of seven bytes, `data1`..`data7` at
                        // indices 0..6. Any further bytes in the
                        // `MAX_NUM_PRG_EXTRA_RICEVITORE`-sized buffer keep their zero initial
                        // value.
                        extra_ricevitore[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data1;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;
                        extra_ricevitore[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data2;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;
                        extra_ricevitore[2] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data3;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;
                        extra_ricevitore[3] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data4;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;
                        extra_ricevitore[4] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data5;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;
                        extra_ricevitore[5] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;
                        extra_ricevitore[6] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;    // campo extra_ricevitore
                        pb1.Value = pb1.Value + 1;

                        // Final one-second pause before the last block.
                        Thread.Sleep(1000);
                        // scritture extra_ricevitore
                        res = write_d_d_rec(
                            extra_ricevitore,
                            mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE,
                            mappaRam.prg_extra_ricevitore,
                            mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE,
                            0x01,                // Viaradio
                            quale,                  // CentraleN
                            PortaSeriale,
                            0);
                        // Reaching 0 here means all four blocks were written in order. This is the
                        // only path that returns true.
                        if (res == 0)
                        {
                            // finito
                            pb1.Visible = false;
                            return true;
                        }
                        else
                        {
                            // Scrittura extra_ricevitore ricevitore 
                            MessaggioErrore("{0x0111}", res, 0);
                            // Reached when the extra block fails. The keys, associations and
                            // sensors were already written and remain on the device.
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        // Scrittura sensori ricevitore 
                        MessaggioErrore("{0x0112}", res, 0);
                        // The sensor block failed; keys and associations are already on the
                        // device, and the extra block was not sent.
                        pb1.Visible = false;
                        return false;
                    }

                }
                else
                {
                    // Scrittura terminali associati al sensore ricevitore 
                    MessaggioErrore("{0x0113}", res, 0);
                    // The association block failed after the keys were written; the sensors and
                    // extra data were not sent.
                    pb1.Visible = false;
                    return false;
                }


            }
            else
            {
                // Scrittura chiavi ricevitore 
                MessaggioErrore("{0x0114}", res, 0);
                // The first block failed, so nothing from this receiver was written.
                pb1.Visible = false;
                return false;
            }
        }


        /// <summary>
        /// Chooses the partition read routine from the firmware prefix and returns its result
        /// unchanged. Prefixes "1.0", "2.0" and "2.1" use the older record layout; every other
        /// prefix uses the newer one, whether it is listed or not.
        /// </summary>
        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) {
            bool e = false;

            // `Substring(0, 3)` needs `Firmware` to be non-null and at least three characters
            // long; otherwise it throws. For example, "2.15" yields "2.1" and takes the older
            // layout, while "7.0" falls to the default case.
            switch (_cliente.Firmware.Substring(0, 3)) {
                case "1.0":
                case "2.0":
                case "2.1":
                    e = LeggiPartizioni_1_2(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    e = LeggiPartizioni_3(ref _ram, quale, ref pb1);
                    break;
                // Unknown versions take the newest layout, so any future firmware is read as the
                // 3.x format.
                default:
                    e = LeggiPartizioni_3(ref _ram, quale, ref pb1);
                    break;
            }
            return e;
        }


        /// <summary>
        /// Reads partition settings in the older layout, where bytes 0..5 of each record hold exit
        /// time, entry time, warning time, an unused byte, patrol time and the options byte. With
        /// `quale` equal to 0xFFFF it reads every partition in one transfer; otherwise it reads
        /// only record `quale`. `_ram` is updated only after a successful read.
        /// </summary>
        public bool LeggiPartizioni_1_2(
            ref general.Tag_RAM_Globale _ram,
            int quale,
            ref ToolStripProgressBar pb1)
        {
            byte res = 0xFF;


            // With no port selected the method returns false at once, without a message and
            // without touching the progress bar.
            if (PortaSeriale == 0xFF) return false;


            // Read ALL
            if (quale == 0xFFFF)
            {
                byte[] buffer_comm;
                // One buffer holds the whole partition block, which is read and then split into
                // records of `general.MAX_NUM_DATI_PARTIZIONI` bytes.
                buffer_comm = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar starts at 1 and gains one per partition unpacked, so it ends exactly at
                // its maximum of partitions + 1.
                pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1;
                pb1.Value = 1;

                // The whole block is fetched from `eep_prg_aree` in a single call. Unlike the
                // receiver write, this call passes 0xFF and 0 as its routing arguments.
                res = read_d_d(
                         buffer_comm,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         mappaRam.eep_prg_aree,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                if (res == 0)
                {
                    // Record i starts at i * `MAX_NUM_DATI_PARTIZIONI`. For example, with a 7-byte
                    // record, partition 2's exit time is at index 14 and its options byte at index
                    // 19.
                    for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        _ram.Aree[i].tempo_uscita = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI];   //hhmmss in secondi BCD
                        _ram.Aree[i].tempo_ingresso = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 1]; //hhmmss in secondi BCD
                        _ram.Aree[i].tempo_preavviso = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 2]; //hhmmss in secondi BCD

                        // Byte 3 of the record is not read; `tempo_and` is always forced to 0.
                        _ram.Aree[i].tempo_and = 0;		// fisso

                        _ram.Aree[i].tempo_ronda = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 4];   // hhmmss in secondi BCD

                        // The timer is the low four bits of the options byte. For example, 0x2B
                        // gives a timer of 0x0B, which is 11.
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] & 0x0F); 	// opzioni bit4-7 vuoti
                        // Each flag becomes 1 or 0 according to the bit position named by its
                        // `PART_*` constant in the same options byte.
                        _ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_RESET_TEL));

                        pb1.Value = pb1.Value + 1;
                    }
                }
                else
                {
                    // On failure the unpack loop never runs, so `_ram.Aree` keeps its previous
                    // contents.
                    MessaggioErrore("{0x0115}", res, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            // read ONE
            else
            {
                byte[] buffer_comm;
                // The single-record path reads only one record's worth of bytes.
                buffer_comm = new byte[general.MAX_NUM_DATI_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // Repeats the port check made at entry, after the bar has already been shown.
                if (PortaSeriale == 0xFF) return false;

                // The record address is the block start plus `quale` records. For example, with a
                // 7-byte record and `quale` = 3, the read starts 21 bytes past `eep_prg_aree`.
                // `quale` must also be a valid index into `_ram.Aree`.
                res = read_d_d(
                         buffer_comm,
                         (int)general.MAX_NUM_DATI_PARTIZIONI,
                         mappaRam.eep_prg_aree + ((byte)general.MAX_NUM_DATI_PARTIZIONI * quale),
                         general.MAX_NUM_DATI_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                if (res == 0)
                {
                    // Same field offsets as the read-all loop, taken from offset 0 of this single
                    // record.
                    _ram.Aree[quale].tempo_uscita = buffer_comm[0];									// hhmmss in secondi BCD
                    _ram.Aree[quale].tempo_ingresso = buffer_comm[1];								// hhmmss in secondi BCD
                    _ram.Aree[quale].tempo_preavviso = buffer_comm[2];								// hhmmss in secondi BCD

                    _ram.Aree[quale].tempo_and = 0;		// fisso

                    _ram.Aree[quale].tempo_ronda = buffer_comm[4];									// hhmmss in secondi BCD

                    _ram.Aree[quale].opzioni.timer = Convert.ToByte(buffer_comm[5] & 0x0F);			// opzioni bit4-7 vuoti
                    _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[5], general.PART_AUTORESET));
                    _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[5], general.PART_SELF_ARM));
                    _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[5], general.PART_RESET_TEL));

                    // The bar jumps straight to its maximum of 2 once the record is stored.
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0116}", res, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Returns true after either a full or a single read succeeds.
            return true;
        }


        /// <summary>
        /// Reads partition settings in the newer layout, which adds a second entry time at byte 2
        /// and shifts the later fields by one. The resulting order is exit, entry, entry2, warning,
        /// an unused byte, patrol and options at byte 6. The all/one split, progress handling and
        /// error handling mirror `LeggiPartizioni_1_2`.
        /// </summary>
        public bool LeggiPartizioni_3(
           ref general.Tag_RAM_Globale _ram,
           int quale,
           ref ToolStripProgressBar pb1) {
            byte res = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            // Read ALL
            if (quale == 0xFFFF) {
                byte[] buffer_comm;
                buffer_comm = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1;
                pb1.Value = 1;

                res = read_d_d(
                         buffer_comm,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         mappaRam.eep_prg_aree,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                if (res == 0) {
                    for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++) {
                        _ram.Aree[i].tempo_uscita = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI];   //hhmmss in secondi BCD
                        _ram.Aree[i].tempo_ingresso = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 1]; //hhmmss in secondi BCD
                        // The newer layout's extra field; every later offset is one higher than in
                        // the older layout.
                        _ram.Aree[i].tempo_ingresso2 = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 2]; //hhmmss in secondi BCD
                        _ram.Aree[i].tempo_preavviso = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 3]; //hhmmss in secondi BCD

                        // Byte 4 is not read; `tempo_and` is always forced to 0 in this layout as
                        // well.
                        _ram.Aree[i].tempo_and = 0;		// fisso

                        _ram.Aree[i].tempo_ronda = buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5];   // hhmmss in secondi BCD

                        // The options byte is at offset 6 here. The timer again takes its low four
                        // bits, and the flags are decoded from the same byte.
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] & 0x0F); 	// opzioni bit4-7 vuoti
                        _ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_RESET_TEL));

                        pb1.Value = pb1.Value + 1;
                    }
                } else {
                    // A failed read leaves `_ram.Aree` unchanged and hides the bar before
                    // returning false.
                    MessaggioErrore("{0x0117}", res, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            // read ONE
            else {
                byte[] buffer_comm;
                buffer_comm = new byte[(byte)general.MAX_NUM_DATI_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                if (PortaSeriale == 0xFF) return false;

                // Uses the same record-address arithmetic as the older layout. Both layouts rely
                // on the one `general.MAX_NUM_DATI_PARTIZIONI` constant for the record size.
                res = read_d_d(
                         buffer_comm,
                         (int)general.MAX_NUM_DATI_PARTIZIONI,
                         mappaRam.eep_prg_aree + ((byte)general.MAX_NUM_DATI_PARTIZIONI * quale),
                         general.MAX_NUM_DATI_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                if (res == 0) {
                    // The single record is decoded with the newer offsets, ending with options at
                    // index 6.
                    _ram.Aree[quale].tempo_uscita = buffer_comm[0];									// hhmmss in secondi BCD
                    _ram.Aree[quale].tempo_ingresso = buffer_comm[1];								// hhmmss in secondi BCD
                    _ram.Aree[quale].tempo_ingresso2 = buffer_comm[2];	  							// hhmmss in secondi BCD
                    _ram.Aree[quale].tempo_preavviso = buffer_comm[3];								// hhmmss in secondi BCD

                    _ram.Aree[quale].tempo_and = 0;		// fisso

                    _ram.Aree[quale].tempo_ronda = buffer_comm[5];									// hhmmss in secondi BCD

                    _ram.Aree[quale].opzioni.timer = Convert.ToByte(buffer_comm[6] & 0x0F);			// opzioni bit4-7 vuoti
                    _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[6], general.PART_AUTORESET));
                    _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[6], general.PART_SELF_ARM));
                    _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(buffer_comm[6], general.PART_RESET_TEL));

                    pb1.Value = 2;
                } else {
                    MessaggioErrore("{0x0118}", res, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }


        /// <summary>
        /// Chooses the partition write routine from the same firmware prefix test as
        /// `LeggiPartizioni`, with the same requirement that `Firmware` has at least three
        /// characters. Unlisted prefixes go to the newer layout.
        /// </summary>
        public bool ScriviPartizioni(
            ref general.Tag_RAM_Globale _ram,
            int quale,
            ref ToolStripProgressBar pb1) {
            bool e = false;

            switch (_cliente.Firmware.Substring(0, 3)) {
                case "1.0":
                case "2.0":
                case "2.1":
                    e = ScriviPartizioni_1_2(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    e = ScriviPartizioni_3(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = ScriviPartizioni_3(ref _ram, quale, ref pb1);
                    break;
            }
            return e;
        }




        /// <summary>
        /// Packs partition settings into the older record layout and writes them with `write_d_d`.
        /// Either the whole block (`quale` = 0xFFFF) or one record is sent in a single call, so a
        /// failure produces one error covering everything that was being written.
        /// </summary>
        public bool ScriviPartizioni_1_2(
           ref general.Tag_RAM_Globale _ram,
           int quale,
           ref ToolStripProgressBar pb1)
        {
            byte res = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            // Any value other than 0xFFFF is treated as the index of one partition.
            if (quale == 0xFFFF)          // write ALL
            {
                byte[] buffer_comm;
                buffer_comm = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The write progress has only three states: 0 before packing, 1 when the buffer is
                // ready, and 2 after the transfer.
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // A stored time of exactly 128 is sent as 0; any other value, such as 127, is
                    // sent unchanged. This mapping applies only to the exit and entry times, not
                    // to the warning or patrol times.
                    if (_ram.Aree[i].tempo_uscita == 128) buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI] = 0;
                    else buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI] = _ram.Aree[i].tempo_uscita;   //hhmmss in secondi BCD
                    if (_ram.Aree[i].tempo_ingresso == 128) buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;   //hhmmss in secondi BCD
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_preavviso;   //hhmmss in secondi BCD
                    // Byte 3 is written as 0 for every partition, matching the read side, which
                    // ignores this byte.
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = 0;   //hhmmss in secondi BCD   //00mmss Iingresso2
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 4] = _ram.Aree[i].tempo_ronda;   //hhmmss in secondi BCD
                    // The options byte is built from the whole stored timer value. `SetBit` then
                    // forces each flag bit to the stored on/off state, so the flags override
                    // whatever the timer put in those bit positions.
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = 0;	// opzioni bit4-7 vuoti
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].opzioni.timer;
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = myLib.general.SetBit(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset));
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = myLib.general.SetBit(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                    // For firmware "1.0" the reset-tel bit is not set explicitly and keeps
                    // whatever the timer value left there. All other versions routed here write
                    // the stored flag.
                    if (_cliente.Firmware.Substring(0, 3) != "1.0") {
                        buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = myLib.general.SetBit(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));
                    }
                }
                pb1.Value = 1;
                // The packed block goes to `eep_prg_aree` with the same 0xFF, 0 routing arguments
                // that the read uses.
                res = write_d_d(
                         buffer_comm,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         mappaRam.eep_prg_aree,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                pb1.Value = 2;
                // The bar is finished and hidden before the result is checked, so the success and
                // failure paths both leave it hidden.
                pb1.Visible = false;
                if (res == 0)
                {
                    return true;
                }
                else
                {
                    // Partition write errors pass 1 as the last argument, whereas the reads and
                    // the receiver write pass 0.
                    MessaggioErrore("{0x0119}", res, 1);
                    return false;
                }

            }
            else  // write ONE
            {
                byte[] buffer_comm;
                // The fresh array is all zeros, so offset 3, which is never assigned below, is
                // sent as 0.
                buffer_comm = new byte[(byte)general.MAX_NUM_DATI_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Uses the same 128-to-0 mapping as the write-all loop, applied to this one
                // record.
                if (_ram.Aree[quale].tempo_uscita == 128) buffer_comm[0] = 0;
                else buffer_comm[0] = _ram.Aree[quale].tempo_uscita;																		// hhmmss in secondi BCD
                if (_ram.Aree[quale].tempo_ingresso == 128) buffer_comm[1] = 0;
                else buffer_comm[1] = _ram.Aree[quale].tempo_ingresso;																		// hhmmss in secondi BCD
                buffer_comm[2] = _ram.Aree[quale].tempo_preavviso;																			// hhmmss in secondi BCD
                // The patrol time goes to offset 4, skipping offset 3.
                buffer_comm[4] = _ram.Aree[quale].tempo_ronda;																				// hhmmss in secondi BCD
                buffer_comm[5] = 0;			// opzioni bit4-7 vuoti
                buffer_comm[5] = _ram.Aree[quale].opzioni.timer;
                buffer_comm[5] = myLib.general.SetBit(buffer_comm[5], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                buffer_comm[5] = myLib.general.SetBit(buffer_comm[5], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                // The same firmware "1.0" exception for the reset-tel bit as in the write-all
                // path.
                if (_cliente.Firmware.Substring(0, 3) != "1.0") {
                    buffer_comm[5] = myLib.general.SetBit(buffer_comm[5], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
                }
                pb1.Value = 1;
                // Only this record's bytes are written, at the same address arithmetic the single
                // read uses.
                res = write_d_d(
                         buffer_comm,
                         (int)general.MAX_NUM_DATI_PARTIZIONI,
                         mappaRam.eep_prg_aree + ((byte)general.MAX_NUM_DATI_PARTIZIONI * quale),
                         general.MAX_NUM_DATI_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (res == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0120}", res, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Packs partitions into the newer record layout: exit, entry, entry2, warning, a zero
        /// byte, patrol and options at offset 6. It then writes them with `write_d_d`, either as
        /// one full block or as one record. Unlike the older layout, the reset-tel bit is written
        /// for every firmware version routed here.
        /// </summary>
        public bool ScriviPartizioni_3(
           ref general.Tag_RAM_Globale _ram,
           int quale,
           ref ToolStripProgressBar pb1) {
            byte res = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            if (quale == 0xFFFF) {        // write ALL
                byte[] buffer_comm;
                buffer_comm = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++) {
                    if (_ram.Aree[i].tempo_uscita == 128) buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI] = 0;
                    else buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI] = _ram.Aree[i].tempo_uscita;   //hhmmss in secondi BCD
                    if (_ram.Aree[i].tempo_ingresso == 128) buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;   //hhmmss in secondi BCD
                    // The second entry time follows the same rule, with 128 sent as 0.
                    if (_ram.Aree[i].tempo_ingresso2 == 128) buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0;
                    else buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_ingresso2;   //hhmmss in secondi BCD
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[i].tempo_preavviso;   //hhmmss in secondi BCD
                    // Offset 4 is always written as 0; the read side forces `tempo_and` to 0 and
                    // never reads this byte.
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 4] = 0;
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].tempo_ronda;   //hhmmss in secondi BCD
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = 0;	// opzioni bit4-7 vuoti
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[i].opzioni.timer;
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset));
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                    // No firmware test is made here, so the stored reset-tel flag always decides
                    // this bit.
                    buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buffer_comm[i * general.MAX_NUM_DATI_PARTIZIONI + 6] , general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));
                }

                pb1.Value = 1;

                // Checks the port again after packing and before sending; if it fails, the method
                // returns without sending or hiding the bar.
                if (PortaSeriale == 0xFF) return false;

                res = write_d_d(
                         buffer_comm,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         mappaRam.eep_prg_aree,
                         mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (res == 0) {
                    return true;
                } else {
                    MessaggioErrore("{0x0121}", res, 1);
                    return false;
                }
            } else          // write ONE
              {
                // A zero-filled single record, so offset 4, which is never assigned below, goes
                // out as 0.
                byte[] buffer_comm;
                buffer_comm = new byte[(byte)general.MAX_NUM_DATI_PARTIZIONI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                if (_ram.Aree[quale].tempo_uscita == 128) buffer_comm[0] = 0;
                else buffer_comm[0] = _ram.Aree[quale].tempo_uscita;																		// hhmmss in secondi BCD
                if (_ram.Aree[quale].tempo_ingresso == 128) buffer_comm[1] = 0;
                else buffer_comm[1] = _ram.Aree[quale].tempo_ingresso;																		// hhmmss in secondi BCD
                // The entry2 time uses the same 128-to-0 mapping as the other entry and exit
                // times.
                if (_ram.Aree[quale].tempo_ingresso2 == 128) buffer_comm[2] = 0;
                else buffer_comm[2] = _ram.Aree[quale].tempo_ingresso2;																		// hhmmss in secondi BCD
                buffer_comm[3] = _ram.Aree[quale].tempo_preavviso;																			// hhmmss in secondi BCD
                // The patrol time sits at offset 5 and the options byte at offset 6 in this
                // layout.
                buffer_comm[5] = _ram.Aree[quale].tempo_ronda;																				// hhmmss in secondi BCD
                buffer_comm[6] = 0;			// opzioni bit4-7 vuoti
                buffer_comm[6] = _ram.Aree[quale].opzioni.timer;
                buffer_comm[6] = myLib.general.SetBit(buffer_comm[6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                buffer_comm[6] = myLib.general.SetBit(buffer_comm[6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                buffer_comm[6] = myLib.general.SetBit(buffer_comm[6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
                
                pb1.Value = 1;

                // The same repeated port check as in the write-all branch, made just before the
                // transfer.
                if (PortaSeriale == 0xFF) return false;

                // Writes only record `quale`, at `eep_prg_aree` plus `quale` times the record
                // size.
                res = write_d_d(
                         buffer_comm,
                         (int)general.MAX_NUM_DATI_PARTIZIONI,
                         mappaRam.eep_prg_aree + ((byte)general.MAX_NUM_DATI_PARTIZIONI * quale),
                         general.MAX_NUM_DATI_PARTIZIONI,
                         0xFF,
                         0,
                         PortaSeriale,
                         0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (res == 0) {
                    return true;
                } else {
                    MessaggioErrore("{0x0122}", res, 1);
                    return false;
                }
            }
        }




        #endregion
    }
}
