/*
 * Moves control-panel parameters between the in-memory programming image (_ram) and the panel over
 * the serial link, driving a ToolStripProgressBar from 0 to 2 and hiding it when done or on error.
 * LeggiParametriCentrale and ScriviEP pick a per-firmware routine from the first three characters
 * of _cliente.Firmware. Each routine shown returns false at once when PortaSeriale is 255.
 * Date-times travel as 32-bit second counts from 1 January 2000, least significant byte first. The
 * telephone-option writes first read the device bytes and change only the mapped bits, so other
 * settings on the panel keep their values.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    // Letture/scritture dei parametri della centrale con la barra di avanzamento della pagina
    // (LeggiParametriCentrale e il suo smistamento per firmware, data e ora, evento periodico,
    // parametri dei telefoni 1.0-3.0), come in Comm della Centrale5.
	internal partial class Comm
	{
        /// <summary>
        /// Parametri della centrale con firmware 5.1 e successivi: la lettura di MemoryCopy.LeggiParametriCentrale51
        /// con la barra di avanzamento della pagina.
        /// </summary>
        public bool LeggiParametriCentrale51(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Holds the decoded 64-bit options value, then is reused for the second counts of the
            // date fields.
            UInt64 itmp1 = 0;
            byte iRis0 = 0xFF;
            byte iRis1 = 0xFF;
            byte iRis2 = 0xFF;
            byte iRis3 = 0xFF;
            byte iRis4 = 0xFF;
            byte iRis5 = 0xFF;
            byte iRis6 = 0xFF;
            byte iRis7 = 0xFF;
            byte iRis8 = 0xFF;
            byte iRis9 = 0xFF;
            byte iRis10 = 0xFF;
            
            // Eight bytes are needed for the 64-bit conversion, but only five are read from the
            // device; bytes 5-7 stay zero, so bits 40-63 of Opzioni come back clear.
            byte[] _opz = new byte[8];
            byte[] _ibus_baud = new byte[1];
            byte[] _rit = new byte[1];
            byte[] _data = new byte[4];
            byte[] _dataEP = new byte[4];
            byte[] _tev = new byte[2];
            byte[] _vol_tele = new byte[1];
            byte[] _vol_in_tel = new byte[1];
            byte[] _supwls = new byte[1];
            byte[] _ritbatt = new byte[1];
            byte[] _err_nopronto = new byte[2];
            byte[] _descrizione = new byte[50];

            // With PortaSeriale at 255 the method returns false before touching the progress bar
            // or the device.
            if (PortaSeriale == 255)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Each read fills its buffer from the named memory-map address with the given byte
            // count; all the reads run before any result is checked.
            iRis0 = read_d_d(_opz, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale, 0);
            iRis1 = read_d_d(_ibus_baud, 1, mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale, 0);
            iRis2 = read_d_d(_rit, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale, 0);
            iRis3 = read_d_d(_dataEP, 4, mappaRam.eep_evt_periodico, 4, 0xFF, 0, PortaSeriale, 0);
            iRis4 = read_d_d(_tev, 2, mappaRam.eep_periodicita, 2, 0xFF, 0, PortaSeriale, 0);
            iRis5 = read_d_d(_vol_tele, 1, mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale, 0);
            iRis6 = read_d_d(_vol_in_tel, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale, 0);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale, 0);
            iRis7 = read_d_d(_supwls, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale, 0);
            iRis8 = read_d_d(_ritbatt, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale, 0);
            iRis9 = read_d_d(_err_nopronto, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF, 0, PortaSeriale, 0);
            iRis10 = read_d_d(_descrizione, 50, mappaRam.eep_peppe_data, 50, 0xFF, 0, PortaSeriale, 0);

            // The progress bar reaches its midpoint once the reads are done, before any decoding.
            pb1.Value = 1;
            // The image is updated only when these reads all returned 0; otherwise no field of
            // _ram.Centrale is changed.
            if (iRis0 == 0 && iRis1 == 0 && iRis2 == 0 && iRis3 == 0 && iRis4 == 0 && iRis5 == 0 && iRis6 == 0 && iRis7 == 0 && iRis8 == 0 && iRis9 == 0)
            {
                // Byte 0 becomes the least significant byte on a little-endian host, so option bit
                // n sits in device byte n/8, bit n%8 (bit 14 is byte 1, bit 6), the same layout
                // the option writes below use.
                itmp1 = BitConverter.ToUInt64(_opz, 0);
                _ram.Centrale.Opzioni = Convert.ToUInt64(itmp1);

                _ram.Centrale.ibus_baudrate = _ibus_baud[0];
                _ram.Centrale.ritardo_rete_OFF = _rit[0];
                itmp1 = (uint)(_data[3] << 24) + (uint)(_data[2] << 16) + (uint)(_data[1] << 8) + _data[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)itmp1);
                // Four bytes form a little-endian seconds count that is added to 2000-01-01 00:00;
                // for example bytes 80 51 01 00 give 0x00015180 = 86400 seconds, which is
                // 2000-01-02 00:00.
                itmp1 = (uint)(_dataEP[3] << 24) + (uint)(_dataEP[2] << 16) + (uint)(_dataEP[1] << 8) + _dataEP[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)itmp1);

                // itmp1 still holds the periodic-event seconds decoded above, so slot 0 of the
                // four-slot event array gets the same date; these lines must stay after that
                // decoding.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds((double)itmp1);
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_tev, 0);
                // Only slot 0 of the four periodicities is filled here; slots 1-3 keep whatever
                // the image already held.
                _ram.Centrale.t_ev_periodico_4[0] = BitConverter.ToUInt16(_tev, 0);
                _ram.Centrale.VolumeTelefono = _vol_tele[0];
                _ram.Centrale.VolumeINTelefono = _vol_in_tel[0];
                _ram.Centrale.t_superv_viaradio = _supwls[0];
                _ram.Centrale.ritardo_batt_bassa = _ritbatt[0];
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(_err_nopronto, 0);
                // The fixed 50-byte description field is turned into the image string by
                // MyGetString.
                _ram.Centrale.Descrizione = MyGetString(_descrizione, 0, 50);
            }
            else
            {
                // The message carries the first read's result code, whichever read failed.
                MessaggioErrore("{0x0142}", iRis0, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Value = 2;
            pb1.Visible = false;
            return true;
        }
		/// <summary>
		/// Routes on the first three characters of the firmware string; a string shorter than three
		/// characters makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public bool LeggiParametriCentrale(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			bool LeggiParametriCentrale = false;
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					LeggiParametriCentrale = LeggiParametriCentrale10_20(ref _ram, ref pb1);
					break;

				case "3.0":
				case "4.0":
					LeggiParametriCentrale = LeggiParametriCentrale30(ref _ram, ref pb1);
					break;

				case "5.0":
					LeggiParametriCentrale = LeggiParametriCentrale50(ref _ram, ref pb1);
					break;

				// 5.1 and every later firmware are read with the 5.1 layout, as MemoryCopy does.
				case "5.1":
				// Any prefix not matched above, "6.0" included, lands here and is read with the
				// 5.1 layout.
				default:
					LeggiParametriCentrale = LeggiParametriCentrale51(ref _ram, ref pb1);
					break;
			}
			return LeggiParametriCentrale;
		}
		/// <summary>
		/// Writes the image's DataOra to the panel clock as seconds since 2000-01-01, first to the
		/// running counter and then to its EEPROM copy.
		/// </summary>
		public bool ScriviDataOra(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			double intervallo = 0;
			byte result = 255;
			byte[] byWriteEEP_TIME_CNT = new byte[4];

			if (PortaSeriale == 255)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// aggiorno
			intervallo = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// The seconds are split least significant byte first: 2000-01-02 00:00 gives 86400 =
			// 0x00015180, stored as 80 51 01 00.
			byWriteEEP_TIME_CNT[3] = (byte)((uint)intervallo >> 24);
			byWriteEEP_TIME_CNT[2] = (byte)((uint)intervallo >> 16);
			byWriteEEP_TIME_CNT[1] = (byte)((uint)intervallo >> 8);
			byWriteEEP_TIME_CNT[0] = (byte)(uint)intervallo;



			// scrivo RAM
			result = write_d_d(byWriteEEP_TIME_CNT, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, 0);
			// scrivo EEprom
			result = write_d_d(byWriteEEP_TIME_CNT, 4, mappaRam.eep_time_cnt, 4, 255, 0, PortaSeriale, 0);



			pb1.Value = 2;
			pb1.Visible = false;


			// result holds the EEPROM write's code, because the second write_d_d call overwrote
			// the first one's code.
			if (result == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0143}", result, 1);
				return false;

			}
		}
		/// <summary>
		/// HM to HM4 are per-slot flags; firmware up to 5.0 uses only HM and a single periodic
		/// event, while 5.1 and 6.0 use all four slots.
		/// </summary>
		public bool ScriviEP(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			bool result = false;

			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
				case "5.0":
					// Only HM is passed on, so HM2-HM4 have no effect for these firmware prefixes.
					result = ScriviEP10_50(ref _ram, HM, ref pb1);
					break;

				case "5.1":
				case "6.0":
					result = ScriviEP51(ref _ram, HM, HM2, HM3, HM4, ref pb1);
					break;
			}
			// A firmware prefix not listed in the switch leaves result false and writes nothing,
			// with no error message.
			return result;
		}

		/// <summary>
		/// Writes four periodic events as three blocks (start times, periodicities, option bytes),
		/// each sent in one write, with slot k at the same position in every block.
		/// </summary>
		public bool ScriviEP51(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			double elapsedSecs = 0;
			byte result = 255;
			byte result1 = 255;
			byte result2 = 255;
			// Slot k's seconds go at offsets 4k to 4k+3, least significant byte first.
			byte[] byWriteEEP_EVT_PERIODICO = new byte[16];
			// Slot k's periodicity goes at offsets 2k and 2k+1.
			byte[] byWriteEEP_PERIODICITA = new byte[8];
			byte[] temp = new byte[8];
			// ATTENZIONE : ATTUALMENTE DEVE ESSERE 4!!!!!!!!!!!!!!!!
			byte[] byWriteEEP_OPT_PER_EV = new byte[4];

			if (PortaSeriale == 255)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// calcolo la differenza tra la data di riferimento e quella impostata
			elapsedSecs = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// imposto valori
			byWriteEEP_EVT_PERIODICO[3] = (byte)((uint)elapsedSecs >> 24);
			byWriteEEP_EVT_PERIODICO[2] = (byte)((uint)elapsedSecs >> 16);
			byWriteEEP_EVT_PERIODICO[1] = (byte)((uint)elapsedSecs >> 8);
			byWriteEEP_EVT_PERIODICO[0] = (byte)(uint)elapsedSecs;


			// calcolo la differenza tra la data di riferimento e quella impostata
			elapsedSecs = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// imposto valori
			byWriteEEP_EVT_PERIODICO[7] = (byte)((uint)elapsedSecs >> 24);
			byWriteEEP_EVT_PERIODICO[6] = (byte)((uint)elapsedSecs >> 16);
			byWriteEEP_EVT_PERIODICO[5] = (byte)((uint)elapsedSecs >> 8);
			byWriteEEP_EVT_PERIODICO[4] = (byte)(uint)elapsedSecs;

			// calcolo la differenza tra la data di riferimento e quella impostata
			elapsedSecs = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// imposto valori
			byWriteEEP_EVT_PERIODICO[11] = (byte)((uint)elapsedSecs >> 24);
			byWriteEEP_EVT_PERIODICO[10] = (byte)((uint)elapsedSecs >> 16);
			byWriteEEP_EVT_PERIODICO[9] = (byte)((uint)elapsedSecs >> 8);
			byWriteEEP_EVT_PERIODICO[8] = (byte)(uint)elapsedSecs;

			// calcolo la differenza tra la data di riferimento e quella impostata
			elapsedSecs = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// imposto valori
			byWriteEEP_EVT_PERIODICO[15] = (byte)((uint)elapsedSecs >> 24);
			byWriteEEP_EVT_PERIODICO[14] = (byte)((uint)elapsedSecs >> 16);
			byWriteEEP_EVT_PERIODICO[13] = (byte)((uint)elapsedSecs >> 8);
			byWriteEEP_EVT_PERIODICO[12] = (byte)(uint)elapsedSecs;



			// imposto valori
			temp = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[0]);
			byWriteEEP_PERIODICITA[0] = temp[0];
			byWriteEEP_PERIODICITA[1] = temp[1];

			temp = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[1]);
			byWriteEEP_PERIODICITA[2] = temp[0];
			byWriteEEP_PERIODICITA[3] = temp[1];

			temp = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[2]);
			byWriteEEP_PERIODICITA[4] = temp[0];
			byWriteEEP_PERIODICITA[5] = temp[1];

			temp = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[3]);
			byWriteEEP_PERIODICITA[6] = temp[0];
			byWriteEEP_PERIODICITA[7] = temp[1];




			// scrivo
			result = write_d_d(byWriteEEP_EVT_PERIODICO, 16, mappaRam.eep_evt_periodico, 16, 255, 0, PortaSeriale, 0);
			result1 = write_d_d(byWriteEEP_PERIODICITA, 8, mappaRam.eep_periodicita, 8, 255, 0, PortaSeriale, 0);



			// marcatore
			byWriteEEP_OPT_PER_EV[0] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[0], 1, HM == 1);
			// Each option byte starts at zero, so apart from bit 1 (that slot's HM flag) and bit 0
			// (its continuous flag) every bit is written as zero.
			byWriteEEP_OPT_PER_EV[0] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);

			// evento ogni mezza ora
			byWriteEEP_OPT_PER_EV[1] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[1], 1, HM2 == 1);
			// Slot 1 follows the same pattern with HM2, as do slots 2 and 3 with HM3 and HM4.
			byWriteEEP_OPT_PER_EV[1] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);

			byWriteEEP_OPT_PER_EV[2] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[2], 1, HM3 == 1);
			byWriteEEP_OPT_PER_EV[2] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);

			byWriteEEP_OPT_PER_EV[3] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[3], 1, HM4 == 1);
			byWriteEEP_OPT_PER_EV[3] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);

			// scrivi
			result2 = write_d_d(byWriteEEP_OPT_PER_EV, 4, mappaRam.eep_opt_per_ev, 4, 255, 0, PortaSeriale, 0);



			pb1.Value = 2;
			pb1.Visible = false;


			if (result == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0144}", result, 1);
				return false;

			}
		}
		/// <summary>
		/// Layout with a single periodic event: one 4-byte start time and one 2-byte periodicity,
		/// while HM goes into the general option bytes instead of a separate option block.
		/// </summary>
		public bool ScriviEP10_50(ref general.Tag_RAM_Globale _ram, byte HM, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{

			double elapsedSecs = 0;
			byte result = 255;
			byte result1 = 255;
			byte result2 = 255;
			byte[] byWriteEEP_EVT_PERIODICO = new byte[4];
			byte[] byWriteEEP_PERIODICITA = new byte[2];
			// Five bytes, matching the read-modify-write of eep_options further down.
			byte[] eep_options = new byte[5];

			if (PortaSeriale == 255)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// calcolo la differenza tra la data di riferimento e quella impostata
			elapsedSecs = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// imposto valori
			byWriteEEP_EVT_PERIODICO[3] = (byte)((uint)elapsedSecs >> 24);
			byWriteEEP_EVT_PERIODICO[2] = (byte)((uint)elapsedSecs >> 16);
			byWriteEEP_EVT_PERIODICO[1] = (byte)((uint)elapsedSecs >> 8);
			byWriteEEP_EVT_PERIODICO[0] = (byte)(uint)elapsedSecs;

			// imposto valori
			byWriteEEP_PERIODICITA = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

			// scrivo
			result = write_d_d(byWriteEEP_EVT_PERIODICO, 4, mappaRam.eep_evt_periodico, 4, 255, 0, PortaSeriale, 0);
			// The periodicity's two bytes come from BitConverter, low byte first on a
			// little-endian host.
			result1 = write_d_d(byWriteEEP_PERIODICITA, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);


			// evento ogni mezza ora
			if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1" & _cliente.Firmware.Substring(0, 3) != "3.0" & _cliente.Firmware.Substring(0, 3) != "4.0")
			{
				// leggo parametri
				result2 = read_d_d(eep_options, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, Convert.ToByte(0));

				// Of the prefixes ScriviEP sends here, only 5.0 passes the check above; the five
				// option bytes are written back only if they were read, and only byte 4 bit 5 is
				// changed to follow HM.
				if (result2 == 0)
				{
					// imposto
					eep_options[4] = myLib.general.SetBit(eep_options[4], 5, HM == 1);
					// scrivo
					result2 = write_d_d(eep_options, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
				}

			}



			// The bar is completed and hidden on both the success and the error path.
			pb1.Value = 2;
			pb1.Visible = false;


			if (result == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0144}", result, 1);
				return false;

			}
		}
		/// <summary>
		/// Writes the telephone options and ring sensitivity by reading three option bytes, copying
		/// the mapped bits from _ram.Centrale.Opzioni and writing the bytes back.
		/// </summary>
		public bool ScriviParametriTelefono10_20(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte result = 255;
			byte result1 = 255;
			byte[] eep_options = new byte[3];
			byte[] eep_sensib_squillo = new byte[1];

			if (PortaSeriale == 255)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// leggo
			result = read_d_d(eep_options, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

			// Bit n of Opzioni goes to byte n/8, bit n%8: bits 0-6 fill byte 0, bits 8, 9 and 14
			// go to byte 1 bits 0, 1 and 6, bits 16 and 17 to byte 2 bits 0 and 1; every other bit
			// keeps the value just read.
			if (result == 0)
			{
				// Opzioni
				eep_options[0] = myLib.general.SetBit(eep_options[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(0)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(1)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(2)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(3)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(4)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(5)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(6)));

				eep_options[1] = myLib.general.SetBit(eep_options[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(8)));
				eep_options[1] = myLib.general.SetBit(eep_options[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(9)));
				eep_options[1] = myLib.general.SetBit(eep_options[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(14)));

				eep_options[2] = myLib.general.SetBit(eep_options[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(16)));
				eep_options[2] = myLib.general.SetBit(eep_options[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(17)));

				// scrivo
				result = write_d_d(eep_options, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
				// Sensibilità squillo telefonico
				eep_sensib_squillo[0] = _ram.Centrale.SensSquilli;
				// scrivi hardware
				switch (_cliente.Firmware.Substring(0, 3))
				{
					// Firmware 1.0 keeps the sensitivity at eep_advanced_par, 2.0 and 2.1 at
					// eep_sensib_squillo; for any other prefix result1 stays 255 and the method
					// reports failure.
					case "1.0":
						result1 = write_d_d(eep_sensib_squillo, 1, mappaRam.eep_advanced_par, 1, 255, 0, PortaSeriale, 0);

						break;

					case "2.0":
					case "2.1":
						result1 = write_d_d(eep_sensib_squillo, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
						break;
				}

				// The & operator evaluates both sides; both the options write and the sensitivity
				// write must return 0.
				if (result == 0 & result1 == 0)
				{
					pb1.Value = 2;
					pb1.Visible = false;
					return true;
				}
				else
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0145}", result, 1);
					return false;
				}
			}
			else
			{
				// A failed read leaves the device untouched and falls through to return false.
				pb1.Visible = false;
				MessaggioErrore("{0x0146}", result, 1);
			}
			return false;
		}

		/// <summary>
		/// Same read-modify-write as ScriviParametriTelefono10_20, but over four option bytes, with
		/// the sensitivity always at eep_sensib_squillo and an extra one-byte line-loss alarm
		/// delay.
		/// </summary>
		public bool ScriviParametriTelefono30(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte result = 255;
			byte result1 = 255;
			byte result2 = 255;
			byte[] eep_options = new byte[4];
			byte[] eep_sensib_squillo = new byte[1];
			byte[] eep_ritardo_mancanza_linea = new byte[1];

			if (PortaSeriale == 255)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// leggo
			result = read_d_d(eep_options, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);

			if (result == 0)
			{
				// Opzioni
				eep_options[0] = myLib.general.SetBit(eep_options[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(0)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(1)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(2)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(3)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(4)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(5)));
				eep_options[0] = myLib.general.SetBit(eep_options[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(6)));

				eep_options[1] = myLib.general.SetBit(eep_options[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(8)));
				eep_options[1] = myLib.general.SetBit(eep_options[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(9)));
				eep_options[1] = myLib.general.SetBit(eep_options[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(14)));

				eep_options[2] = myLib.general.SetBit(eep_options[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(16)));
				eep_options[2] = myLib.general.SetBit(eep_options[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(17)));
				// Opzioni bit 29 maps to byte 3, bit 5 (29 = 3*8 + 5); the other bits of byte 3
				// keep the value read from the device.
				eep_options[3] = myLib.general.SetBit(eep_options[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(29)));


				// scrivo
				result = write_d_d(eep_options, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);
				// Sensibilità squillo telefonico
				eep_sensib_squillo[0] = _ram.Centrale.SensSquilli;

				// scrivi hardware
				result1 = write_d_d(eep_sensib_squillo, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);


				// ritardo allarme in assenza di linea
				eep_ritardo_mancanza_linea[0] = _ram.Centrale.ritardo_tel_OFF;
				// scrivi hardware
				result2 = write_d_d(eep_ritardo_mancanza_linea, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);

				// Success needs the options, sensitivity and delay writes all to return 0.
				if (result == 0 & result1 == 0 & result2 == 0)
				{
					pb1.Value = 2;
					pb1.Visible = false;
					return true;
				}
				else
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0149}", result, 1);
					return false;
				}
			}
			else
			{
				pb1.Visible = false;
				MessaggioErrore("{0x0150}", result, 1);
			}
			return false;
		}
	}
}
