/*
 * Copies timer programs and dimmer output scenes between the RAM image passed by reference and
 * device memory, over the serial port. Each method first returns false when no serial port is set.
 * It then packs or unpacks a flat byte buffer whose layout must match the device memory map, and
 * calls write_d_d or read_d_d with a start address taken from mappaRam. A ToolStripProgressBar is
 * shown during the transfer and hidden again before returning. A zero status from the transfer
 * routines means success; anything else is reported through MessaggioErrore and the method returns
 * false.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DbManager;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlTypes;

namespace Centrale5
{
    partial class Comm
    {

        /// <summary>
        /// Writes one timer, or all of them when quale is 0xffff, and returns true only if the
        /// transfer status is zero. Each timer is serialized into general.MAX_NUM_DATI_TIMERS
        /// bytes: eight per weekday, eight per exception, then two for Aree. Both branches produce
        /// the same per-timer block.
        /// </summary>
        public bool ScriviTimer_600(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
            byte e = 255;

            int i = 0;

            // Without a configured port nothing is sent and the progress bar is left untouched.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			if (quale == 0xffff)
			{
                // Buffer for the whole timer area. Timer h starts at h * MAX_NUM_DATI_TIMERS, so
                // timer 2 starts at twice the block size, and i is the offset inside that block.
                byte[] k = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
				// scrittura di tutti i timers
				pb1.Visible = true;
				pb1.Minimum = 0;
				// Two steps: 1 after packing, 2 after the transfer.
				pb1.Maximum = 2;
				pb1.Value = 0;
				for (byte h = 0; h < general.MAX_NUM_TIMERS; h++)
				{
					// Reset for each timer so each block is filled from its own start.
					i = 0; 
					// Weekday bytes are ordered h_on, h_on2, h_off, h_off2, followed by the four
					// minute fields in the same order. The device reads them by position, so
					// reordering these assignments changes the schedule.
					for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
					{
						k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].h_on;
						i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].h_on2;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].h_off;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].h_off2;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].min_on;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].min_on2;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].min_off;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].week_days[j].min_off2;
                        i++;
						
					}

					// Exception bytes use a different order from weekdays: start month and day,
					// stop month and day, then on hour, on minute, off hour, off minute.
					for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
					{
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].mese_start;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].giorno_start;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].mese_stop;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].giorno_stop;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].giorno.h_on;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].giorno.min_on;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].giorno.h_off;
                        i++;
                        k[h * general.MAX_NUM_DATI_TIMERS + i] = _ram.Timers[h].exceptions[j].giorno.min_off;
                        i++;
					}
                    // Abilitazioni Aree
                    k[h * general.MAX_NUM_DATI_TIMERS + i] = (byte)(_ram.Timers[h].Aree);
                    i++;
                    // Aree is stored low byte first, and any bits above the sixteenth are dropped.
                    k[h * general.MAX_NUM_DATI_TIMERS + i] = (byte)(_ram.Timers[h].Aree >> 8);
                    i++;
				}
				pb1.Value = 1;
				// Buffer length and transfer count are both MAX_NUM_STRUCT_TIMERS, the size of k,
				// written in one call starting at eep_prg_timers.
				e = write_d_d(k, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers , mappaRam.MAX_NUM_STRUCT_TIMERS , 255, 0, PortaSeriale, 0);
				pb1.Value = 2;
				// The bar is hidden before the status is checked, so it also disappears on
				// failure.
				pb1.Visible = false;
				if (e == 0)
				{
					return true;
				}
				else 
				{
                    // The error code differs between the two branches, so the message shows
                    // whether the bulk write or the single write failed.
                    MessaggioErrore("{0x0178}", e, 1);
					return false;
				}
			}
			else
			{
                // Only one block is sent. quale is used directly as an index into _ram.Timers and
                // to compute the address, so it must be a valid timer number.
                byte[] k = new byte[general.MAX_NUM_DATI_TIMERS];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				i = 0; 
				for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
				{
					k[i] = _ram.Timers[quale].week_days[j].h_on;
					i++;
                    k[i] = _ram.Timers[quale].week_days[j].h_on2;
                    i++;
                    k[i] = _ram.Timers[quale].week_days[j].h_off;
                    i++;
                    k[i] = _ram.Timers[quale].week_days[j].h_off2;
                    i++;
                    k[i] = _ram.Timers[quale].week_days[j].min_on;
                    i++;
                    k[i] = _ram.Timers[quale].week_days[j].min_on2;
                    i++;
                    k[i] = _ram.Timers[quale].week_days[j].min_off;
                    i++;
                    k[i] = _ram.Timers[quale].week_days[j].min_off2;
                    i++;
					
				}

				for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
				{
                    k[i] = _ram.Timers[quale].exceptions[j].mese_start;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].giorno_start;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].mese_stop;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].giorno_stop;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].giorno.h_on;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].giorno.min_on;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].giorno.h_off;
                    i++;
                    k[i] = _ram.Timers[quale].exceptions[j].giorno.min_off;
                    i++;
				}
                // Abilitazioni Aree
                k[i] = (byte)(_ram.Timers[quale].Aree);
                i++;
                k[i] = (byte)(_ram.Timers[quale].Aree >> 8);
                i++;
				pb1.Value = 1;
				// Address example: quale 3 writes at eep_prg_timers + 3 * MAX_NUM_DATI_TIMERS, the
				// same place the bulk write puts timer 3.
				e = write_d_d(k, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 255, 0, PortaSeriale, 0);
				pb1.Value = 2;
				pb1.Visible = false;
				if (e == 0)
				{
					return true;
				}
				else
				{
                    MessaggioErrore("{0x0179}", e, 1);
					return false;
				}
			
			}

		}

        /// <summary>
        /// Reads all dimmer scenes in a single transfer and unpacks them into
        /// _ram.uscite_dimmer_eventi. The unpacking only runs when the read status is zero.
        /// </summary>
        public bool LeggiScenariUsciteDimming(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            byte[] temp = new byte[2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];

            // Any exception during the read or the unpacking is caught, reported and turned into
            // false, with the bar hidden.
            try
            {
            // This check sits inside the try, so it returns before the bar is shown.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = general.N_DIMMER_STRUCTS;
            pb1.Value = 0;
            e = read_d_d(ref temp, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.eep_out_dimm_evt, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255, 0, PortaSeriale, 0);
            if (e == 0)
            {
                    for (int i = 0; i < general.N_DIMMER_STRUCTS; i++)
                    {
                    	for (int j = 0; j < general.N_OUT_DIMMER; j++)
                        {
                                // Each output takes two bytes, uscita then valore, and each
                                // structure takes 2 * N_OUT_DIMMER bytes. With N_OUT_DIMMER of 4,
                                // structure 1, output 2 reads bytes 12 and 13.
                                _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = temp[(general.N_OUT_DIMMER * 2 * i) + 2 * j];
                                _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = temp[(general.N_OUT_DIMMER * 2 * i) + 2 * j + 1];
                        }
                    }
                    // Advanced once, after all structures are unpacked.
                    pb1.Value++;
                }
                else
                {
                    // The status e is not passed here; a fixed 1 and 0 are used instead.
                    MessaggioErrore("", 1, 0);
                    pb1.Visible = false;
                    return false;
                }
                
                pb1.Visible = false;
                return true;

            }
            catch
            {
                MessaggioErrore("", 1, 0);
                pb1.Visible = false;
                return false;
            }
        }

        // Scrive Scenari 
        public bool ScriviScenariUsciteDimming(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            byte[] temp = new byte[2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Packs with the same index formula that LeggiScenariUsciteDimming uses to unpack, so
            // a read followed by a write puts the scenes back at the same positions.
            for (int x = 0; x < general.N_DIMMER_STRUCTS; x++)
            {
                for (int s = 0; s < general.N_OUT_DIMMER; s++)
                {
                    temp[(general.N_OUT_DIMMER * 2 * x) + 2 * s] = _ram.uscite_dimmer_eventi[x].out_dimm_evt[s].uscita;
                    temp[(general.N_OUT_DIMMER * 2 * x) + 2 * s + 1] = _ram.uscite_dimmer_eventi[x].out_dimm_evt[s].valore;
                }
            }
            pb1.Value = 1;
            // The whole scene area is written at once from eep_out_dimm_evt, using the same length
            // as the read.
            e = write_d_d(temp, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.eep_out_dimm_evt, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            pb1.Visible = false;
            if (e == 0)
            {
                return true;
            }
            else
            {
                // Unlike the read path, the actual status e is passed to the error message.
                MessaggioErrore("", e, 1);
                return false;
            }

        }        
    }
}
