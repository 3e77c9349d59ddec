/*
 * Writes radio receiver programming (key serial numbers, sensor data, terminal associations and
 * extra bytes) from the PC-side RAM image to a receiver, and reads or writes partition settings of
 * the control panel, whose layout depends on the firmware version. Public dispatchers choose the
 * BS100 or BS200 routine: receivers by the result of VerificaTipoRicevitore, partitions by the
 * first three characters of the firmware string. Each transfer sequence stops at the first
 * read_d_d, read_d_d_rec or write_d_d_rec call that returns a nonzero status, reports it through
 * MessaggioErrore with a step-specific code string, and returns false. Blocks already written
 * before a failure stay written on the device. Where a BS200 extra block or a rolling-code flag is
 * changed, the block is read from the device first, so bytes not set here keep their current
 * values.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;

namespace Centrale5
{
	partial class Comm
	{
        /// <summary>
        /// Scrivi parametri aggiuntivi ricevitore RADIO
        /// </summary>
        /// <param name="1">RAM PC Globale</param>
        /// <param name="2">numero ricevitore (distanza fissa della centrale)</param>
        /// <returns>esito True/false</returns>
        public bool ScriviRicevitore_BS200(ref general.Tag_RAM_Globale _ram, Byte quale, ref ToolStripProgressBar pb1)
		{
			// Any exception in the sequence, such as an index past the end of a buffer or a RAM
			// array, lands in the catch below, which reports status 1 and returns false instead of
			// propagating.
			try
			{
				// e holds the status byte of the last transfer; 0 means success, and the starting
				// value 255 counts as failure until a transfer reports.
				Byte e=255;
				Byte i=0;
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The maximum is the sum of the four block sizes; Value is then advanced once per
				// field copied into a buffer, not once per byte transferred.
				pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 + mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
				pb1.Value = 0;
				// Each buffer is sized to the whole device block and filled with 255 below, so
				// every byte not copied from RAM, such as padding inside a record, is written to
				// the receiver as 255.
				Byte[] CH = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
				Byte[] SE = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
				Byte[] EX = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

				for (int x=0; x < CH.Length; x++)
					CH[x] = 255;
				for (int x=0; x < SE.Length; x++)
					SE[x] = 255;
				for (int x=0; x < EX.Length; x++)
					EX[x] = 255;
				
				// Each key takes a 32-byte slot: bytes 0 to 2 are SN1 to SN3, byte 3 is Mode, and
				// bytes 4 to 31 keep 255. For example key 2 starts at offset 64, so its Mode lands
				// at 67. CH must hold MAX_NUM_CHIAVI_BS100_BS200 times 32 bytes.
				for (int k=0; k < general.MAX_NUM_CHIAVI_BS100_BS200 ; k++)
				{
					pb1.Value = pb1.Value + 1;
					CH[(k*32)] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[k].SN1;
                    pb1.Value = pb1.Value + 1;
                    CH[(k*32)+1] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[k].SN2;
                    pb1.Value = pb1.Value + 1;
                    CH[(k*32)+2] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[k].SN3;
                    pb1.Value = pb1.Value + 1;
                    CH[(k*32)+3] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[k].Mode;
                }
                // Sleep blocks the calling thread for one second before each block transfer; the
                // same pause precedes every write in this code.
                System.Threading.Thread.Sleep(1000);
                // Writes the whole key block to receiver quale at the key area address; only a
                // status of 0 lets the sensor block be sent.
                e=write_d_d_rec(CH, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, mappaRam.prg_chiavi_ricevitore_BS200, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 1, quale, PortaSeriale, 0);				
				if(e==0)
				{
					// Each sensor takes a 64-byte slot: bytes 0 to 29 are data1 to data30, bytes
					// 30 to 55 keep 255, bytes 56 to 58 are the terminal associations and bytes 59
					// to 63 are set by the switch below. For example sensor 1 starts at 64, so its
					// data4 is at 67.
					for (int j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j++)
					{
						SE[(j * 64)] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data1;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 1] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data2;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 2] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data3;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 3] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data4;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 4] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data5;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 5] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data6;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 6] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data7;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 7] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data8;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 8] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data9;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 9] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data10;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data11;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data12;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data13;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data14;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data15;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data16;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data17;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data18;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data19;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data20;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data21;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data22;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data23;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data24;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data25;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data26;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data27;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data28;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data29;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data30;
                        pb1.Value = pb1.Value + 1;

                        // Terminal associations are indexed by the same j as the sensor, so
                        // associazioni_terminali needs at least MAX_NUM_SENSORI_RICEVITORE
                        // entries.
                        SE[(j * 64) + 56] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[j].Terminale1;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 57] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[j].Terminale2;
                        pb1.Value = pb1.Value + 1;
                        SE[(j * 64) + 58] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[j].Terminale3;
                        pb1.Value = pb1.Value + 1;

						// The five tail bytes 59 to 63 all get one value picked by data4: 6 gives
						// 253, 7 gives 254 and any other value gives 255. For example data4 = 7
						// fills bytes 59 to 63 of that slot with 254.
						switch(_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data4)
						{
							case 6: //1 canale
								SE[(j * 64)+59] = 253;
								SE[(j * 64)+60] = 253;
								SE[(j * 64)+61] = 253;
								SE[(j * 64)+62] = 253;
								SE[(j * 64)+63] = 253;
								break;
							case 7://2 canali
								SE[(j * 64)+59] = 254;
								SE[(j * 64)+60] = 254;
								SE[(j * 64)+61] = 254;
								SE[(j * 64)+62] = 254;
								SE[(j * 64)+63] = 254;
								break;
                            default:
								SE[(j*64)+59] = 255;
								SE[(j*64)+60] = 255;
								SE[(j*64)+61] = 255;
								SE[(j*64)+62] = 255;
								SE[(j*64)+63] = 255;
								break;
						}
					}
                    // The sensor block is written only after the key block was accepted, so a
                    // failure here leaves the new keys already on the receiver.
                    System.Threading.Thread.Sleep(1000);
                    e=write_d_d_rec(SE, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, mappaRam.prg_sensori_ricevitore_BS200, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 1, quale, PortaSeriale, 0);
					if(e==0)
					{
                        // The extra block is read from the receiver into EX, replacing the 255
                        // fill, so only the seven bytes set below are changed and all others are
                        // written back with the receiver's own values.
                        e = read_d_d(ref EX, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, quale, PortaSeriale, 0);
                        if (e == 0)
                        {
                            // The extra data sits in two groups of the 32-byte layout: data1 to
                            // data4 go to offsets 0 to 3 and data5 to data7 to offsets 32 to 34.
                            EX[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data1;
                            pb1.Value = pb1.Value + 1;
                            EX[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data2;
                            pb1.Value = pb1.Value + 1;
                            EX[2] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data3;
                            pb1.Value = pb1.Value + 1;
                            EX[3] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data4;
                            pb1.Value = pb1.Value + 1;
                            EX[32] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data5;
                            pb1.Value = pb1.Value + 1;
                            EX[33] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            pb1.Value = pb1.Value + 1;
                            EX[34] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;
                            pb1.Value = pb1.Value + 1;
                            System.Threading.Thread.Sleep(1000);
                            // Writes the merged extra block back; success of this last step is the
                            // only path that returns true.
                            e = write_d_d_rec(EX, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, quale, PortaSeriale, 0);
                            if (e == 0)
                            {
                                pb1.Visible = false;
                                return true;
                            }
                            else
                            {
                                // Each failure passes its own code string and the status byte to
                                // MessaggioErrore, hides the bar and returns false.
                                MessaggioErrore("{0x0111}", e, 0);
                                pb1.Visible = false;
                                return false;
                            }
                        }
						else
						{
							MessaggioErrore("{0x0113}", e, 0);
							pb1.Visible = false;
							return false;
						}
					}
					else
					{
						MessaggioErrore("{0x0113}", e, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0114}", e, 0);
					pb1.Visible = false;
					return false;
				}
			}
			catch
			{
				// The catch has no exception details, so it reports an empty code with status 1.
				MessaggioErrore("", 1, 0);
				pb1.Visible = false;
				return false;
			}
		}

        /// <summary>
        /// Scrivi chiavi servizio ricevitore RADIO
        /// </summary>
        /// <param name="RAM Globale">RAM PC Globale</param>
        /// <param name="origine">ricevitore caricato in RAM PC</param>
        /// <param name="distanza">distanza fissa centrale</param>
        /// <returns>esito True/false</returns>
        public bool ScriviRicevitore_Chiavi(general.Tag_RAM_Globale _ram, Byte Src, Byte Dest)
        {
            // Src selects the receiver record in the RAM image to copy from and Dest the physical
            // receiver written, so one receiver's keys can be programmed into another.
            bool esito = false;
            // VerificaTipoRicevitore returns 0 for BS100 and 1 for BS200, as the case comments
            // say; any other value writes nothing and returns false. The type is stored in the
            // Dest entry whether or not the write succeeded.
            switch (VerificaTipoRicevitore(Dest))
            {
                case 0://BS100
                    esito = ScriviRicevitore_Chiavi_BS100(_ram, Src, Dest);
                    _ram.Ricevitore_viaradio[Dest].TipoRicevitore = (Byte)globaldef.RicevitoreRadio.BS100;
                    break;
                case 1://BS200
                    esito = ScriviRicevitore_Chiavi_BS200(_ram, Src, Dest);
                    _ram.Ricevitore_viaradio[Dest].TipoRicevitore = (Byte)globaldef.RicevitoreRadio.BS200;
                    break;
            }
            return esito;
        }

        /// <summary>
        /// Has no try/catch, so an exception from a transfer or an index propagates to the caller.
        /// </summary>
        public bool ScriviRicevitore_Chiavi_BS100(general.Tag_RAM_Globale _ram, Byte Src, Byte Dest)
        {
            Byte e = 255;
            Byte[] bf = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100];
            Byte[] dati_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100];
            // BS100 keys are packed four bytes each with no padding, a fixed 100 keys: key k
            // starts at k*4, so key 10 occupies bytes 40 to 43. The buffer is not prefilled, so
            // any bytes past 400 are sent as 0.
            for (int k = 0; k < 100 ; k++)
            {
                bf[(k*4)] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].SN1;
                bf[(k*4)+1] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].SN2;
                bf[(k*4)+2] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].SN3;
                bf[(k*4)+3] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].Mode;
            }
            System.Threading.Thread.Sleep(1000);
            // Only a status of 0 from the key write lets the extra block be sent.
            e=write_d_d_rec(bf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100, mappaRam.prg_chiavi_ricevitore_BS100, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100, 1, Dest, PortaSeriale, 0);
			if(e==0)
			{
                // In the BS100 layout data1 to data7 are contiguous at offsets 0 to 6; the block
                // is not read first, so its other bytes are written as 0.
                dati_extra[0] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data1;
                dati_extra[1] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data2;
                dati_extra[2] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data3;
                dati_extra[3] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data4;
                dati_extra[4] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data5;
                dati_extra[5] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data6;
                dati_extra[6] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data7;
                System.Threading.Thread.Sleep(1000);
                e = write_d_d_rec(dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, mappaRam.prg_extra_ricevitore_BS100, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, 1, Dest, PortaSeriale, 0);
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Extra-block failure reports code 0x0111, while a key-block failure below
                    // reports 0x0112.
                    MessaggioErrore("{0x0111}", e, 0);
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0112}", e, 0);
                return false;
            }
        }

        /// <summary>
        /// Uses the same 32-byte key slots and split extra layout as ScriviRicevitore_BS200, but
        /// reads from the Src record, writes to Dest and drives no progress bar.
        /// </summary>
        public bool ScriviRicevitore_Chiavi_BS200(general.Tag_RAM_Globale _ram, Byte Src, Byte Dest)
        {
            Byte e = 255;
            // DoEvents lets the window message loop process pending messages before and after the
            // long blocking transfer.
            Application.DoEvents();
            Byte[] bf = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
            Byte[] dati_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];
            // Prefilling with 255 makes the unused 28 bytes of every key slot go out as 255.
            for (int x = 0; x < bf.Length; x++)
                bf[x] = 255;
            for (int x = 0; x < dati_extra.Length; x++)
                dati_extra[x] = 255;
            for (int k = 0; k < general.MAX_NUM_CHIAVI_BS100_BS200; k++)
            {
                bf[(k * 32)] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].SN1;
                bf[(k * 32) + 1] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].SN2;
                bf[(k * 32) + 2] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].SN3;
                bf[(k * 32) + 3] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[k].Mode;
            }
            System.Threading.Thread.Sleep(1000);
            e = write_d_d_rec(bf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, mappaRam.prg_chiavi_ricevitore_BS200, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 1, Dest, PortaSeriale, 0);
            Application.DoEvents();
            if (e == 0)
            {
                // The read overwrites the 255 fill with Dest's current extra block, so only
                // offsets 0 to 3 and 32 to 34 change.
                e = read_d_d(ref dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, Dest, PortaSeriale, 0);
                if (e == 0)
                {
                    dati_extra[0] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data1;
                    dati_extra[1] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data2;
                    dati_extra[2] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data3;
                    dati_extra[3] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data4;
                    dati_extra[32] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data5;
                    dati_extra[33] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data6;
                    dati_extra[34] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data7;
                    System.Threading.Thread.Sleep(1000);
                    e = write_d_d_rec(dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, Dest, PortaSeriale, 0);

                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0111}", e, 0);
                        return false;
                    }

                }
                else
                {
                    MessaggioErrore("{0x0113}", e, 0);
                    return false;
                }
                
            }
            else
            {
                MessaggioErrore("{0x0113}", e, 0);
                return false;
            }
        }

        /// <summary>
        /// The array reference is passed to read_d_d_rec, so the call fills e in place and the same
        /// buffer is then written back.
        /// </summary>
        public bool DisabilitaRollingCode_BS100(Byte quale)
        {
            Byte[] e = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100];

            Byte d2 = 255;
            bool ret_value = false;

            d2 = read_d_d_rec(e, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, mappaRam.prg_extra_ricevitore_BS100, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, 1, quale, PortaSeriale, 0);
            // A read failure returns false without a message; only a write failure is reported.
            if (d2 == 0)
            {
                // Read-modify-write: only the bit at index 1 of byte 6 is set, and every other
                // byte of the extra block keeps the value just read.
                e[6] = myLib.general.SetBit(e[6], 1, true);
                d2 = write_d_d_rec(e, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, mappaRam.prg_extra_ricevitore_BS100, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, 1, quale, PortaSeriale, 0);
                if (d2 == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0112}", d2, 0);
                    return false;
                }
            }
            else
                return ret_value;
        }

        /// <summary>
        /// BS200 counterpart of DisabilitaRollingCode_BS100: the flag byte is at offset 34, inside
        /// the second group of the extra block, instead of 6.
        /// </summary>
        public bool DisabilitaRollingCode_BS200(Byte quale)
        {
            Byte[] dati_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

            Byte e = 255;

            bool ret_value = false;
            // Reading first keeps all extra bytes except the one flag bit unchanged when the block
            // is written back.
            e = read_d_d(ref dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, quale, PortaSeriale, 0);
            if (e == 0)
            {
                dati_extra[34] = myLib.general.SetBit(dati_extra[34], 1, true);
                e = write_d_d_rec(dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, quale, PortaSeriale, 0);
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0112}", e, 0);
                    return false;
                }
            }
            else
                return ret_value;
        }

        /// <summary>
        /// Unlike ScriviRicevitore_Chiavi it takes no RAM parameter and records the receiver type
        /// in the class-level _ram.
        /// </summary>
        public bool DisabilitaRollingCode(Byte quale)
        {
            bool esito = false;
            // An unrecognised type does nothing and returns false.
            switch (VerificaTipoRicevitore(quale))
            {
                case 0://BS100
                    esito = DisabilitaRollingCode_BS100(quale);
                    _ram.Ricevitore_viaradio[quale].TipoRicevitore = (Byte)globaldef.RicevitoreRadio.BS100;
                    break;
                case 1://BS200
                    esito = DisabilitaRollingCode_BS200(quale);
                    _ram.Ricevitore_viaradio[quale].TipoRicevitore = (Byte)globaldef.RicevitoreRadio.BS200;
                    break;
            }
            return esito;
        }

        /// <summary>
        /// Leggi CENTRALE: LEGGO PARTIZIONI DA EEPROM
        /// </summary>
        /// <param name="1">RAM PC Globale</param>
        /// <param name="2">numero partiione selezionato</param>
        /// <returns>esito True/false</returns>
        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Only the version prefixes 1.0, 2.0 and 2.1 use the older layout; every other prefix,
            // including unknown ones, goes to LeggiPartizioni_3. For example "5.1.3" gives "5.1".
            bool esito = false;

            // Substring throws if the firmware string is shorter than three characters, and
            // nothing here catches it.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    esito = LeggiPartizioni_1_2(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    esito = LeggiPartizioni_3(ref _ram, quale, ref pb1);
                    break;
                default:
                    esito = LeggiPartizioni_3(ref _ram, quale, ref pb1);
                    break;
            }
            return esito;
        }

        /// <summary>
        /// Leggi CENTRALE: LEGGO PARTIZIONI DA EEPROM
        /// </summary>
        /// <param name="1">RAM PC Globale</param>
        /// <param name="2">numero partiione selezionato</param>
        /// <returns>esito True/false</returns>
        public bool LeggiPartizioni_1_2(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte e=255;
            // A port value of 255 means no port, so it returns false with no message and without
            // touching the progress bar.
            if(PortaSeriale == 255)
                return false;
            // quale 65535 reads every partition in one transfer; any other value reads just that
            // partition's record.
            if(quale == 65535)
            {
                Byte[] fmt90 = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar starts at 1 and gains one step per partition, so it ends at
				// MAX_NUM_PARTIZIONI + 1.
				pb1.Maximum = general.MAX_NUM_PARTIZIONI+1;
				pb1.Value = 1;
                // Reads the whole partition table starting at eep_prg_aree into fmt90.
                e=read_d_d(ref fmt90, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255, 0, PortaSeriale, 0);
                if(e==0)
                {
                    // Each partition record is MAX_NUM_DATI_PARTIZIONI bytes. In this layout
                    // offsets 0, 1, 2 and 4 hold exit, entry, warning and patrol times; offset 3
                    // is not read because tempo_and is forced to 0; offset 5 packs the options.
                    for(Byte i=0; i<general.MAX_NUM_PARTIZIONI; i++)
                    {
                        _ram.Aree[i].tempo_uscita = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)];
                        _ram.Aree[i].tempo_ingresso = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+1];
                        _ram.Aree[i].tempo_preavviso = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+2];
                        _ram.Aree[i].tempo_and = 0;
                        _ram.Aree[i].tempo_ronda = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+4];
                        // The low nibble of the options byte is the timer: byte 0x23 gives timer
                        // 3. The flags come from the bits named by the PART_ constants.
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+5] & 0x0F);
                        _ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+5],general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm  = Convert.ToByte(myLib.general.IsBitSet(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+5],general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel  = Convert.ToByte(myLib.general.IsBitSet(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+5],general.PART_RESET_TEL));
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0115}", e, 0);
					pb1.Visible = false;
                    return false;
                }
				pb1.Visible = false;
            }
            else
            {
                Byte[] fmt92 = new byte[general.MAX_NUM_DATI_PARTIZIONI];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 1;
                if(PortaSeriale == 255) return false;
                // The record address is the table base plus quale times the record size: quale 2
                // reads at eep_prg_aree + 2*MAX_NUM_DATI_PARTIZIONI. quale is not range-checked,
                // so a value past the Aree array throws after the read.
                e=read_d_d(ref fmt92, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree+(general.MAX_NUM_DATI_PARTIZIONI * quale), general.MAX_NUM_DATI_PARTIZIONI, 255, 0, PortaSeriale, 0);
                if(e==0)
                {
                    _ram.Aree[quale].tempo_uscita = fmt92[0];
                    _ram.Aree[quale].tempo_ingresso = fmt92[1];
                    _ram.Aree[quale].tempo_preavviso = fmt92[2];
                    _ram.Aree[quale].tempo_and = 0;
                    _ram.Aree[quale].tempo_ronda = fmt92[4];
                    _ram.Aree[quale].opzioni.timer = Convert.ToByte(fmt92[5] & 0x0F);
                    _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(fmt92[5],general.PART_AUTORESET));
                    _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(fmt92[5],general.PART_SELF_ARM));
                    _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(fmt92[5],general.PART_RESET_TEL));
					pb1.Value = 2;
                }
                else
                {
                    // Single-record failures report 0x0116, distinct from the 0x0115 used when
                    // reading the whole table.
                    MessaggioErrore("{0x0116}", e, 0);
					pb1.Visible = false;
                    return false;
                }
				pb1.Visible = false;
            }
            return true;
        }   

        /// <summary>
        /// Leggi CENTRALE: LEGGO PARTIZIONI DA EEPROM
        /// </summary>
        /// <param name="1">RAM PC Globale</param>
        /// <param name="2">numero partiione selezionato</param>
        /// <returns>esito True/false</returns>
        public bool LeggiPartizioni_3(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte e=255;
            if(PortaSeriale == 255)
                return false;
            if(quale == 65535)
            {
                Byte[] fmt90 = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = general.MAX_NUM_PARTIZIONI+1;
				pb1.Value = 1;
                e=read_d_d(ref fmt90, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255, 0, PortaSeriale, 0);
                if(e==0)
                {
                    for(Byte i=0; i<general.MAX_NUM_PARTIZIONI; i++)
                    {
                        // The version 3 layout adds a second entry time at offset 2, which moves
                        // warning time to 3, patrol time to 5 and the options byte to 6; offset 4
                        // is not read.
                        _ram.Aree[i].tempo_uscita = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)];
                        _ram.Aree[i].tempo_ingresso = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+1];
                        _ram.Aree[i].tempo_ingresso2 = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+2];
                        _ram.Aree[i].tempo_preavviso = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+3];
                        _ram.Aree[i].tempo_and = 0;
                        _ram.Aree[i].tempo_ronda = fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+5];
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+6] & 0x0F);
                        _ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+6], general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+6], general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(fmt90[(i*general.MAX_NUM_DATI_PARTIZIONI)+6], general.PART_RESET_TEL));
                        pb1.Value++;
                    }
                }
                else
                {
                    // Error codes 0x0117 and 0x0118 tell this layout's failures apart from the
                    // 0x0115 and 0x0116 of the older one.
                    MessaggioErrore("{0x0117}", e, 0);
					pb1.Visible = false;
                    return false;
                }
				pb1.Visible = false;
            }
            else
            {
                Byte[] fmt92 = new byte[general.MAX_NUM_DATI_PARTIZIONI];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 1;
                if(PortaSeriale == 255) return false;
                // Same address rule as the older layout, base plus quale times the record size,
                // only the byte positions within the record differ.
                e=read_d_d(ref fmt92, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree+(general.MAX_NUM_DATI_PARTIZIONI * quale), general.MAX_NUM_DATI_PARTIZIONI, 255, 0, PortaSeriale, 0);
                if(e==0)
                {
                    _ram.Aree[quale].tempo_uscita = fmt92[0];
                    _ram.Aree[quale].tempo_ingresso = fmt92[1];
                    _ram.Aree[quale].tempo_ingresso2 = fmt92[2];
                    _ram.Aree[quale].tempo_preavviso = fmt92[3];
                    _ram.Aree[quale].tempo_and = 0;
                    _ram.Aree[quale].tempo_ronda = fmt92[5];
                    _ram.Aree[quale].opzioni.timer = Convert.ToByte(fmt92[6] & 0x0F);
                    _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(fmt92[6], general.PART_AUTORESET));
                    _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(fmt92[6], general.PART_SELF_ARM));
                    _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(fmt92[6], general.PART_RESET_TEL));
					pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0118}", e, 0);
					pb1.Visible = false;
                    return false;
                }
				pb1.Visible = false;
            }
            return true;
        }  
        /// <summary>
        /// Scrivi CENTRALE: ESEGUO SCRITTURA IN EEPROM DELLA/E PARTIZIONE/I SELEZIONATEO
        /// </summary>
        /// <param name="1">RAM PC Globale</param>
        /// <param name="2">numero partiione selezionato</param>
        /// <returns>esito True/false</returns>
        public bool ScriviPartizioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Write counterpart of LeggiPartizioni, using the same firmware-prefix rule: 1.0, 2.0
            // and 2.1 use the older layout, and any other prefix uses the version 3 writer.
            bool esito = false;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    esito = ScriviPartizioni_1_2(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    esito = ScriviPartizioni_3(ref _ram, quale, ref pb1);
                    break;
                default:
                    esito = ScriviPartizioni_3(ref _ram, quale, ref pb1);
                    break;
            }
            return esito;
        }
    }
}
