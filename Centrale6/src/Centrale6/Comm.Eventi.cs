/*
 * Moves the event table and two five-entry output address lists between the in-memory image `_ram`
 * and the device over the serial port. `ScriviEventi` packs events into fixed-size byte records
 * and sends them with `write_d_d`. `LeggiEventi` and `LeggiGruppoEventi` fetch the same records
 * with `read_d_d` and unpack them into `_ram.Eventi`, and `DeterminaLUBound` supplies the event
 * index range of a group. Record i is `MAX_NUM_DATI_EVENTI` bytes long, stores 16-bit fields low
 * byte first, and lives at `MappaRam("df_eventi")` + i × `MAX_NUM_DATI_EVENTI` on the device.
 * Every transfer also moves `OutAddrOn` and `OutAddrOff` as separate blocks, and shows a progress
 * bar that is hidden before returning.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;


namespace Centrale6
{
    partial class Comm
    {
        #region Scrittura da Ram a Topolino

        /// <summary>
        /// Writes events from `_ram` to the device. `quale` == 0xFFFF sends the whole table in one
        /// block; any other value sends only record `quale`. Both paths then send the full
        /// `OutAddrOn` and `OutAddrOff` lists. Returns true only when all three `write_d_d` calls
        /// return 0. Exceptions, for example an index error from a `quale` outside the table, are
        /// not caught in this method.
        /// </summary>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Status codes of the three transfers; the checks below treat 0 as success.
            byte Errore_Com_Eventi = 255, Errore_Com_OUT_ON = 255, Errore_Com_OUT_OFF = 255;

            // Copies of the two five-byte output lists, each sent as its own block after the
            // events.
            byte[] auxOutOn = new byte[5];
            byte[] auxOutOff = new byte[5];


            //Comunicazione con porta seriale
            if (PortaSeriale == 255) return false;

            // A `PortaSeriale` of 255 has already returned false before the bar is shown or any
            // transfer starts. 0xFFFF (65535) selects the whole table; any other value is used
            // directly as an event index and must lie in 0..`MAX_NUM_EVENTI`-1.
            if (quale == 0xFFFF)
            {
                // Whole-table buffer. `MAX_NUM_STRUCT_EVENTI` must be at least `MAX_NUM_EVENTI` ×
                // `MAX_NUM_DATI_EVENTI`, and `MAX_NUM_DATI_EVENTI` at least 19, because the loop
                // writes offsets 0..18 of every record.
                byte[] datieventi = new byte[general.MAX_NUM_STRUCT_EVENTI];
                // Three-step bar: 0 before packing, 1 after packing, 2 after the three writes.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packs event i into the record starting at i × `MAX_NUM_DATI_EVENTI`. Each 16-bit
                // value goes low byte first: `numtel_on.num` 0x0102 becomes 0x02 at offset 0 and
                // 0x01 at offset 1.
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    datieventi[i * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.Eventi[i].numtel_on.num & 0xff);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)((_ram.Eventi[i].numtel_on.num & 0xff00) >> 8);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(_ram.Eventi[i].numtel_off.num & 0xff);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)((_ram.Eventi[i].numtel_off.num & 0xff00) >> 8);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 4] = (byte)(_ram.Eventi[i].ev_opt.opzioni & 0xff);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 5] = (byte)((_ram.Eventi[i].ev_opt.opzioni & 0xff00) >> 8);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.Eventi[i].ev_data.data;
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.Eventi[i].mess_tipo;
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.Eventi[i].mess_a;
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.Eventi[i].mess_b;

                        // Offsets 10 and 11 are always sent as zero, so `uscita_on` and
                        // `uscita_off` from `_ram` are not written, although the read methods load
                        // those two fields from these offsets.
                        datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 10] = 0;
                        datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 11] = 0;

                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 12] = _ram.Eventi[i].event_code_att;
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 13] = _ram.Eventi[i].event_code_rip;
                    // `output_added_on` occupies two bytes (14 and 15), while `output_added_off`
                    // occupies one (16).
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 14] = (byte)(_ram.Eventi[i].output_added_on & 0xff);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 15] = (byte)((_ram.Eventi[i].output_added_on & 0xff00) >> 8);
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 16] = _ram.Eventi[i].output_added_off;
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 17] = _ram.Eventi[i].scelta_sia;
                    datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 18] = _ram.Eventi[i].ev_sms.index;
                }

                // The output lists are sent exactly as held in `_ram`, zeros included; the read
                // methods rebuild them by value on the way back.
                for (int i = 0; i < 5; i++)
                    auxOutOn[i] = _ram.OutAddrOn[i];

                for (int i = 0; i < 5; i++)
                    auxOutOff[i] = _ram.OutAddrOff[i];

                //Fine ciclo lista delle uscite.
                pb1.Value = 1;

                // Three separate writes, each to its own address from `MappaRam`, always in this
                // order: events first, then the on list, then the off list. All three run even if
                // an earlier one fails; results are only inspected afterwards.
                Errore_Com_Eventi = write_d_d(datieventi, general.MAX_NUM_STRUCT_EVENTI, MappaRam("df_eventi"), 254, PortaSeriale);
                Errore_Com_OUT_ON = write_d_d(auxOutOn, 5, MappaRam("df_out_add_on"), 254, PortaSeriale);
                Errore_Com_OUT_OFF = write_d_d(auxOutOff, 5, MappaRam("df_out_add_off"), 254, PortaSeriale);


                // The bar is hidden before the status check, so it disappears whether or not the
                // write succeeded. Success needs all three codes to be 0. On failure, only the
                // event block's code is passed to `MessaggioErrore`, with 1 as the second
                // argument.
                pb1.Value = 2;
                pb1.Visible = false;

                //Verifica errori di comunicazione
                if (Errore_Com_Eventi == 0 && Errore_Com_OUT_ON == 0 & Errore_Com_OUT_OFF == 0)
                {
                    return true;
                }
                else
                {
                    //Comunico l'errore avvenuto durante la scrittura.
                    MessaggioErrore(Errore_Com_Eventi, 1);
                    return false;
                }
            }
            else
            {
                // Single-record path. The record uses exactly the same layout as the full-table
                // loop, so the device receives identical bytes for that slot whichever path is
                // taken.
                byte[] datiTemp = new byte[general.MAX_NUM_DATI_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                // `quale` indexes `_ram.Eventi` directly; an out-of-range value throws here,
                // before any serial traffic.
                datiTemp[0] = (byte)(_ram.Eventi[quale].numtel_on.num & 0xff);
                datiTemp[1] = (byte)((_ram.Eventi[quale].numtel_on.num & 0xff00) >> 8);
                datiTemp[2] = (byte)(_ram.Eventi[quale].numtel_off.num & 0xff);
                datiTemp[3] = (byte)((_ram.Eventi[quale].numtel_off.num & 0xff00) >> 8);
                datiTemp[4] = (byte)(_ram.Eventi[quale].ev_opt.opzioni & 0xff);
                datiTemp[5] = (byte)((_ram.Eventi[quale].ev_opt.opzioni & 0xff00) >> 8);
                datiTemp[6] = _ram.Eventi[quale].ev_data.data;
                datiTemp[7] = _ram.Eventi[quale].mess_tipo;
                datiTemp[8] = _ram.Eventi[quale].mess_a;
                datiTemp[9] = _ram.Eventi[quale].mess_b;
                datiTemp[10] = 0;
                datiTemp[11] = 0;
                datiTemp[12] = _ram.Eventi[quale].event_code_att;
                datiTemp[13] = _ram.Eventi[quale].event_code_rip;
                datiTemp[14] = (byte)(_ram.Eventi[quale].output_added_on & 0xff);
                datiTemp[15] = (byte)((_ram.Eventi[quale].output_added_on & 0xff00) >> 8);
                datiTemp[16] = _ram.Eventi[quale].output_added_off;
                datiTemp[17] = _ram.Eventi[quale].scelta_sia;
                datiTemp[18] = _ram.Eventi[quale].ev_sms.index;

                // Both output lists are still sent in full even though only one event record is
                // written.
                for (int i = 0; i < 5; i++)
                    auxOutOn[i] = _ram.OutAddrOn[i];

                for (int i = 0; i < 5; i++)
                    auxOutOff[i] = _ram.OutAddrOff[i];


                // The record is written to its own slot: the base address plus `quale` ×
                // `MAX_NUM_DATI_EVENTI`. For example, `quale` 3 lands right after records 0, 1 and
                // 2, and every other record on the device is left untouched.
                pb1.Value = 1;

                //per ottimizzare la frequenza della comunicazione invio in
                //memoria SOLO l'elemento che mi interessa
                Errore_Com_Eventi = write_d_d(datiTemp, general.MAX_NUM_DATI_EVENTI, Convert.ToUInt32(MappaRam("df_eventi") + (quale * general.MAX_NUM_DATI_EVENTI)), 254, PortaSeriale);
                Errore_Com_OUT_ON = write_d_d(auxOutOn, 5, MappaRam("df_out_add_on"), 254, PortaSeriale);
                Errore_Com_OUT_OFF = write_d_d(auxOutOff, 5, MappaRam("df_out_add_off"), 254, PortaSeriale);

                // Same ending as the full-table path: the bar reaches 2 and is hidden, then all
                // three codes must be 0 for true.
                pb1.Value = 2;
                pb1.Visible = false;

                //Verifica errori di comunicazione
                if (Errore_Com_Eventi == 0 && Errore_Com_OUT_ON == 0 & Errore_Com_OUT_OFF == 0)
                {
                    return true;
                }
                else
                {
                    //Comunico l'errore avvenuto durante la scrittura.
                    MessaggioErrore(Errore_Com_Eventi, 1);
                    return false;
                }
            }
        }


        #endregion

        #region Lettura da topolino a Ram

        //**************************************************************************
        // * @brief  Lettura Eventi
        //**************************************************************************
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads events from the device into `_ram`: all of them when `quale` == 0xFFFF,
            // otherwise only record `quale`. Both output lists are always reloaded. `_ram` is
            // changed only after all three `read_d_d` calls return 0, so a failed transfer leaves
            // it as it was. Any exception in the body is caught, reported with `MessaggioErrore(1,
            // 0)`, the bar is hidden and false is returned.
            byte Errore_Com_Eventi = 255, Errore_Com_OUT_ON = 255, Errore_Com_OUT_OFF = 255;
            byte[] auxOutOn = new byte[5];
            byte[] auxOutOff = new byte[5];

            try
            {
                // A `PortaSeriale` of 255 returns false with no message and without showing the
                // bar.
                if (PortaSeriale == 255) return false;

                //Leggo TUTTI gli eventi
                if (quale == 0xFFFF)
                {
                    // Full-table read. The bar counts one step per decoded event, from 0 up to
                    // `MAX_NUM_EVENTI`.
                    byte[] datieventi = new byte[general.MAX_NUM_STRUCT_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = general.MAX_NUM_EVENTI;
                    pb1.Value = 0;

                    // The three blocks are read one after another even if an earlier read fails;
                    // `_ram` is not touched until all three codes have been checked.
                    Errore_Com_Eventi = read_d_d(datieventi, general.MAX_NUM_STRUCT_EVENTI, MappaRam("df_eventi"), 254, PortaSeriale);
                    Errore_Com_OUT_ON = read_d_d(auxOutOn, 5, MappaRam("df_out_add_on"), 254, PortaSeriale);
                    Errore_Com_OUT_OFF = read_d_d(auxOutOff, 5, MappaRam("df_out_add_off"), 254, PortaSeriale);

                    //Verifica errori di comunicazione
                    if (Errore_Com_Eventi == 0 && Errore_Com_OUT_ON == 0 && Errore_Com_OUT_OFF == 0)
                    {
                        //Inizializzo la struttura con gli aux letti
                        for (int i = 0; i < 5; i++)
                        {
                            // Both lists are cleared first, so any slot not named by a value from
                            // the device ends up 0.
                            _ram.OutAddrOn[i] = 0;
                            _ram.OutAddrOff[i] = 0;
                        }

                        // Each value v from 1 to 5 is stored at slot v-1, so the list is
                        // re-indexed by value instead of kept in device order: {3, 1, 0, 0, 0}
                        // becomes {1, 0, 3, 0, 0}. Zeros and values above 5 are dropped, and a
                        // repeated value fills only one slot.
                        for (int i = 0; i < 5; i++)
                        {
                            if (auxOutOn[i] != 0 && auxOutOn[i] <= 5) _ram.OutAddrOn[auxOutOn[i] - 1] = auxOutOn[i];
                            if (auxOutOff[i] != 0 && auxOutOff[i] <= 5) _ram.OutAddrOff[auxOutOff[i] - 1] = auxOutOff[i];
                        }
                        // Inverse of the packing in `ScriviEventi`: low byte plus high byte
                        // shifted left by 8, so bytes 0x02, 0x01 give 0x0102. Unlike the write,
                        // offsets 10 and 11 are loaded into `uscita_on` and `uscita_off`.
                        for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                        {
                            _ram.Eventi[i].numtel_on.num = (UInt16)(datieventi[i * general.MAX_NUM_DATI_EVENTI] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                            _ram.Eventi[i].numtel_off.num = (UInt16)(datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 2] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 3] << 8)); ;
                            _ram.Eventi[i].ev_opt.opzioni = (UInt16)(datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 4] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                            _ram.Eventi[i].ev_data.data = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 6];
                            _ram.Eventi[i].mess_tipo = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 7];
                            _ram.Eventi[i].mess_a = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 8];
                            _ram.Eventi[i].mess_b = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 9];
                            _ram.Eventi[i].uscita_on = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 10];
                            _ram.Eventi[i].uscita_off = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 11];
                            _ram.Eventi[i].event_code_att = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 12];
                            _ram.Eventi[i].event_code_rip = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 13];
                            _ram.Eventi[i].output_added_on = (byte)(datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 14] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 15] << 8));
                            _ram.Eventi[i].output_added_off = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 16];
                            _ram.Eventi[i].scelta_sia = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 17];
                            _ram.Eventi[i].ev_sms.index = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 18];
                            // One step per event; with `Maximum` = `MAX_NUM_EVENTI` the bar is
                            // full when the loop ends.
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        // A fixed code 1 is reported here, not any of the three returned status
                        // codes; the bar is hidden and `_ram` is unchanged.
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                //Leggo un singolo evento.
                else
                {
                    // Single-record read of slot `quale` only; every other event in `_ram` keeps
                    // its current values.
                    byte[] datiTemp = new byte[general.MAX_NUM_DATI_EVENTI];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    //per ottimizzare la frequenza della comunicazione leggo
                    //SOLO l'elemento che mi interessa
                    Errore_Com_Eventi = read_d_d(datiTemp, general.MAX_NUM_DATI_EVENTI, Convert.ToUInt32(MappaRam("df_eventi") + (quale * general.MAX_NUM_DATI_EVENTI)), 254, PortaSeriale);
                    // Both output lists are read in full even when only one event is requested.
                    Errore_Com_OUT_ON = read_d_d(auxOutOn, 5, MappaRam("df_out_add_on"), 254, PortaSeriale);
                    Errore_Com_OUT_OFF = read_d_d(auxOutOff, 5, MappaRam("df_out_add_off"), 254, PortaSeriale);
                    

                    pb1.Value = 1;

                    //Verifica errori di comunicazione
                    if (Errore_Com_Eventi == 0 && Errore_Com_OUT_ON==0 && Errore_Com_OUT_OFF==0)
                    {
                        // Same clearing and by-value re-indexing of the output lists as the
                        // full-table path.
                        for (int i = 0; i < 5; i++)
                        {
                            _ram.OutAddrOn[i] = 0;
                            _ram.OutAddrOff[i] = 0;
                        }

                        for (int i = 0; i < 5; i++)
                        {
                            if (auxOutOn[i] != 0 && auxOutOn[i] <= 5) _ram.OutAddrOn[auxOutOn[i] - 1] = auxOutOn[i];
                            if (auxOutOff[i] != 0 && auxOutOff[i] <= 5) _ram.OutAddrOff[auxOutOff[i] - 1] = auxOutOff[i];
                        }
                        // Same decoding as the full-table loop, with the record starting at offset
                        // 0 of `datiTemp`.
                        _ram.Eventi[quale].numtel_on.num = (UInt16)(datiTemp[0] + (datiTemp[1] << 8));
                        _ram.Eventi[quale].numtel_off.num = (UInt16)(datiTemp[2] + (datiTemp[3] << 8)); ;
                        _ram.Eventi[quale].ev_opt.opzioni = (UInt16)(datiTemp[4] + (datiTemp[5] << 8));
                        _ram.Eventi[quale].ev_data.data = datiTemp[6];
                        _ram.Eventi[quale].mess_tipo = datiTemp[7];
                        _ram.Eventi[quale].mess_a = datiTemp[8];
                        _ram.Eventi[quale].mess_b = datiTemp[9];
                        _ram.Eventi[quale].uscita_on = datiTemp[10];
                        _ram.Eventi[quale].uscita_off = datiTemp[11];
                        _ram.Eventi[quale].event_code_att = datiTemp[12];
                        _ram.Eventi[quale].event_code_rip = datiTemp[13];
                        _ram.Eventi[quale].output_added_on = (byte)(datiTemp[14] + (datiTemp[15] << 8));
                        _ram.Eventi[quale].output_added_off = datiTemp[16];
                        _ram.Eventi[quale].scelta_sia = datiTemp[17];
                        _ram.Eventi[quale].ev_sms.index = datiTemp[18];
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                return true;
            }
            catch
            {
                // Reached for any exception thrown in the try block, such as `quale` outside
                // `_ram.Eventi` or one raised by a called helper. The message and result match the
                // status-code failure paths.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }
        }




        #endregion



        /// <summary>
        /// Maps a group code to a half-open range [`LBound`, `UBound`) of event indexes. Each bound
        /// is a running sum of `MAX_NUM_*` sizes. Only codes 0, 1, 5, 6, 20, 26, 27 and 31 are
        /// recognised; any other code leaves both bounds as the caller set them. Later bounds
        /// repeat the earlier sums, so changing one size shifts every later group.
        /// `Convert.ToInt16` throws `OverflowException` if a sum exceeds 32767.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            //Gruppo 0: Zone
            if (dettaglio == 0)
            {
                // Group 0 starts at event 0 and holds `MAX_NUM_ZONE` + `MAX_NUM_ZONE_DOUBLING`
                // events.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //Gruppo 1: Aree → Partizioni Modelli
            if (dettaglio == 1)
            {
                // Group 1 follows directly and holds `MAX_NUM_ZONE` events: with `MAX_NUM_ZONE` =
                // Z and `MAX_NUM_ZONE_DOUBLING` = D it spans [Z + D, 2Z + D).
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE +general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }
            //Gruppo 5: Aree → Aree dominio
            if (dettaglio == 5)
            {
                // Group 5 starts 3 × `MAX_NUM_PARTIZIONI` after group 1 ends, and holds
                // `MAX_NUM_ZONE` + `MAX_NUM_ZONE_DOUBLING` events.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE +general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE +general.MAX_NUM_ZONE_DOUBLING+ general.MAX_NUM_ZONE +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_ZONE+general.MAX_NUM_ZONE_DOUBLING);
            }
            //Gruppo 6: Aree → Figlio Aree
            if (dettaglio == 6)
            {
                // Group 6 begins exactly where group 5 ends and has the same length.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +general.MAX_NUM_ZONE +general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE +general.MAX_NUM_ZONE_DOUBLING+ general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE+general.MAX_NUM_ZONE_DOUBLING);
            }
            //Gruppo 9: Modeli→Modelli /Codici
            if (dettaglio == 20)
            {
                // Group 20 starts 13 × `MAX_NUM_PARTIZIONI` after group 6 ends, and holds
                // `MAX_NUM_CODICI` events.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +general.MAX_NUM_ZONE +general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI+general.MAX_NUM_CODICI);
            }
            //Gruppo 15: Teleazioni → Teleazioni&Ingressi
            if (dettaglio == 26)
            {
                // Group 26 starts after group 20's end plus `MAX_NUM_CHIAVI`, `MAX_NUM_TASTIERE`,
                // `MAX_NUM_PROXI` and 2 × `MAX_NUM_PARTIZIONI`, and holds `MAX_NUM_TELEFONO`
                // events.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +general.MAX_NUM_PARTIZIONI+general.MAX_NUM_CODICI+general.MAX_NUM_CHIAVI+general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI+general.MAX_NUM_CHIAVI+general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_TELEFONO);
            }
            //Gruppo 16: Teleazioni→Obiettivi
            if (dettaglio == 27)
            {
                // Group 27 begins exactly where group 26 ends and holds `MAX_NUM_TIMERS` events.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI+general.MAX_NUM_CHIAVI+general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI+general.MAX_NUM_CHIAVI+general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_TELEFONO +general.MAX_NUM_TIMERS);
            }
            //Gruppo 20: DTMF→Eventi
            if (dettaglio == 31)
            {
                // Group 31 starts after group 27's end plus `MAX_NUM_TASTIERE`, `MAX_NUM_MODI_INS`
                // and `MAX_NUM_PROGRAMMABILE`, and holds exactly 3 events.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_TELEFONO +general.MAX_NUM_TIMERS+general.MAX_NUM_TASTIERE+general.MAX_NUM_MODI_INS+general.MAX_NUM_PROGRAMMABILE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_PARTIZIONI+general.MAX_NUM_TELEFONO +general.MAX_NUM_TIMERS+general.MAX_NUM_TASTIERE+general.MAX_NUM_MODI_INS+general.MAX_NUM_PROGRAMMABILE+3);
            }
        }

        /// <summary>
        /// Refreshes only one group's events. Like the full read in `LeggiEventi`, it reads the
        /// entire table and both output lists, but decodes only indexes `LBound`..`UBound`-1 into
        /// `_ram.Eventi`; all other events keep their values. Both output lists are always
        /// reloaded. For an unrecognised group both bounds stay 0: no event is decoded, yet the
        /// lists are updated and true is returned. Exceptions are not caught, and `UBound` must not
        /// exceed `MAX_NUM_EVENTI`.
        /// </summary>
        public bool LeggiGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            short LBound = 0;
            short UBound = 0;
            byte Errore_Com_Eventi = 255, Errore_Com_OUT_ON = 255, Errore_Com_OUT_OFF = 255;

            byte[] datieventi = new byte[general.MAX_NUM_STRUCT_EVENTI];
            byte[] auxOutOn = new byte[5];
            byte[] auxOutOff = new byte[5];

            if (PortaSeriale == 255) return false;
           
            // `Gruppo` is widened implicitly from `Int16` to the `int` parameter; the bounds come
            // back through the `ref` arguments initialised to 0 above.
            DeterminaLUBound(Gruppo, ref LBound, ref UBound);


            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar runs from 1 to `UBound` - `LBound` + 1, one step per decoded event. For
            // example, range [10, 14) gives `Maximum` 5, with `Value` going from 1 to 5.
            pb1.Maximum = (UBound - LBound) + 1;
            pb1.Value = 1;

            // The whole block is read whatever the group, because range selection happens only
            // while decoding. On failure the event block's own status code is passed to
            // `MessaggioErrore`, with 0 as the second argument.
            Errore_Com_Eventi = read_d_d(datieventi, general.MAX_NUM_STRUCT_EVENTI, MappaRam("df_eventi"), 254, PortaSeriale);
            Errore_Com_OUT_ON = read_d_d(auxOutOn, 5, MappaRam("df_out_add_on"), 254, PortaSeriale);
            Errore_Com_OUT_OFF = read_d_d(auxOutOff, 5, MappaRam("df_out_add_off"), 254, PortaSeriale);

            //Verifica errori di comunicazione
            if (Errore_Com_Eventi == 0 && Errore_Com_OUT_ON == 0 && Errore_Com_OUT_OFF == 0)
            {
                //Inizializzo la struttura con gli aux letti
                for (int i = 0; i < 5; i++)
                {
                    _ram.OutAddrOn[i] = 0;
                    _ram.OutAddrOff[i] = 0;
                }

                for (int i = 0; i < 5; i++)
                {
                    // Same by-value re-indexing as in `LeggiEventi`: value v from 1 to 5 goes to
                    // slot v-1; zeros and values above 5 are dropped.
                    if (auxOutOn[i] != 0 && auxOutOn[i] <= 5) _ram.OutAddrOn[auxOutOn[i] - 1] = auxOutOn[i];
                    if (auxOutOff[i] != 0 && auxOutOff[i] <= 5) _ram.OutAddrOff[auxOutOff[i] - 1] = auxOutOff[i];
                }

                // Half-open loop, so event `UBound` itself is not decoded. The record layout and
                // decoding are the same as in `LeggiEventi`.
                for (int i = LBound; i < UBound; i++)
                {
                    _ram.Eventi[i].numtel_on.num = (UInt16)(datieventi[i * general.MAX_NUM_DATI_EVENTI] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                    _ram.Eventi[i].numtel_off.num = (UInt16)(datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 2] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 3] << 8)); ;
                    _ram.Eventi[i].ev_opt.opzioni = (UInt16)(datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 4] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                    _ram.Eventi[i].ev_data.data = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 6];
                    _ram.Eventi[i].mess_tipo = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 7];
                    _ram.Eventi[i].mess_a = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 8];
                    _ram.Eventi[i].mess_b = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 9];

                    _ram.Eventi[i].uscita_on = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 10];
                    _ram.Eventi[i].uscita_off = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 11];

                    _ram.Eventi[i].event_code_att = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 12];
                    _ram.Eventi[i].event_code_rip = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 13];
                    _ram.Eventi[i].output_added_on = (byte)(datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 14] + (datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 15] << 8));
                    _ram.Eventi[i].output_added_off = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 16];
                    _ram.Eventi[i].scelta_sia = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 17];
                    _ram.Eventi[i].ev_sms.index  = datieventi[(i * general.MAX_NUM_DATI_EVENTI) + 18];
                    pb1.Value += 1;
                }
            }
            else
            {
                //Comunico l'errore avvenuto durante la lettura.
                MessaggioErrore(Errore_Com_Eventi, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
    }
}
