/*
 * Moves configuration between the device on PortaSeriale and the _ram.Centrale record, using
 * read_d_d and write_d_d on addresses from mappaRam. Reads decode raw blocks into fields:
 * little-endian 32-bit second counters counted from 2000-01-01, 16-bit periods, option bits and
 * ASCII text. Writes encode the same fields back into those blocks. LeggiParametriCentrale and
 * ScriviEP pick the version-specific method from the first three characters of _cliente.Firmware.
 * Each method that uses the port returns false at once when PortaSeriale equals
 * PORTA_SERIALE_NULLA, treats a status of 0 as success, drives the passed ToolStripProgressBar and
 * reports failures through MessaggioErrore.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

namespace Centrale5
{
	internal partial class Comm
	{
		/// <summary>
		/// Reads seventeen blocks from the device one after another. Only when every status is 0
		/// does it decode them into _ram.Centrale. Otherwise no field of _ram is assigned, an error
		/// is shown and false is returned. Every read runs even when an earlier one failed, because
		/// the status check comes only after the last read.
		/// </summary>
		public bool LeggiParametriCentrale60(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			uint timerDateOra = 0;
			byte result = 255;
			byte ritorno = 255;
			byte res1 = 255;
			byte res2 = 255;
			byte res3 = 255;
			byte res4 = 255;

			byte res5 = 255;
			byte res6 = 255;
			byte res7 = 255;
			byte res8 = 255;
			byte res10 = 255;
			byte res11 = 255;
			byte res12 = 255;
			byte res13 = 255;
			byte res14 = 255;
			byte res15 = 255;

			byte res16 = 255;
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

			// Each buffer length equals the count passed to its read_d_d call. eep_evt_periodico
			// holds four 4-byte counters, eep_periodicita holds four 16-bit periods and
			// eep_opt_per_ev holds one option byte per event slot.
			byte[] byReadOptions = new byte[6];
			byte[] byReadDatiBus = new byte[1];
			byte[] byReadDelFaultAc = new byte[1];
			byte[] byReadtime_cnt = new byte[4];
			byte[] byReadEEP_evt_periodico = new byte[16];
			byte[] byReadPeriodicita = new byte[8];
			byte[] eep_voice_vol = new byte[1];
			byte[] eep_guadagno_telefonico = new byte[1];
			byte[] eep_supervisione_wls = new byte[1];
			byte[] eep_ritardo_batt_bassa = new byte[1];
			byte[] eep_guasti_non_pronto = new byte[2];
			byte[] eep_talveza_data = new byte[50];
			byte[] eep_opt_per_ev = new byte[4];
			byte[] eep_internet_verify = new byte[106];
			byte[] ram_serial_number_prod = new byte[16];
			byte[] eep_pelvilin_data = new byte[1];
			byte[] eep_cloud_url = new byte[200];

			// The port is checked before the progress bar is touched, so a missing port shows no
			// bar.
			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;


			// The bar runs from 0 to 2. It reaches 1 after all reads and 2 after a full decode,
			// and it is hidden again on both exits.
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			// OPTIONS 
			result = read_d_d(ref byReadOptions, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, Convert.ToByte(0));

			// EEP_KPD_BUS_BADRATE
			ritorno = read_d_d(ref byReadDatiBus, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, Convert.ToByte(0));

			// EEP_DELAY_FAULT_AC - EEP Ritardo segnalazione mancanza rete
			res1 = read_d_d(ref byReadDelFaultAc, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, Convert.ToByte(0));

			// ram_time_cnt
			res2 = read_d_d(ref byReadtime_cnt, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, Convert.ToByte(0));


			// The 16 bytes are four little-endian counters, one per event slot, at offsets 0, 4, 8
			// and 12.
			res3 = read_d_d(ref byReadEEP_evt_periodico, 16, mappaRam.eep_evt_periodico, 16, 255, 0, PortaSeriale, Convert.ToByte(0));


			// The 8 bytes are four 16-bit periods, one per event slot, at offsets 0, 2, 4 and 6.
			res4 = read_d_d(ref byReadPeriodicita, 8, mappaRam.eep_periodicita, 8, 255, 0, PortaSeriale, Convert.ToByte(0));

			res5 = read_d_d(ref eep_voice_vol, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, Convert.ToByte(0));
			res6 = read_d_d(ref eep_guadagno_telefonico, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, Convert.ToByte(0));
			res7 = read_d_d(ref eep_supervisione_wls, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, Convert.ToByte(0));
			res8 = read_d_d(ref eep_ritardo_batt_bassa, 1, mappaRam.eep_ritardo_batt_bassa, 1, 255, 0, PortaSeriale, Convert.ToByte(0));
			res10 = read_d_d(ref eep_guasti_non_pronto, 2, mappaRam.eep_guasti_non_pronto, 2, 255, 0, PortaSeriale, Convert.ToByte(0));

			res11 = read_d_d(ref eep_talveza_data, 50, mappaRam.eep_talveza_data, 50, 255, 0, PortaSeriale, Convert.ToByte(0));
			res12 = read_d_d(ref eep_opt_per_ev, 4, mappaRam.eep_opt_per_ev, 4, 255, 0, PortaSeriale, Convert.ToByte(0));
			res13 = read_d_d(ref eep_internet_verify, 106, mappaRam.eep_internet_verify, 106, 255, 0, PortaSeriale, Convert.ToByte(0));


			res14 = read_d_d(ref ram_serial_number_prod, 16, mappaRam.ram_serial_number_prod, 16, 0, 0, PortaSeriale, 0);
			res15 = read_d_d(ref eep_pelvilin_data, 1, mappaRam.eep_pelvilin_data, 1, 255, 0, PortaSeriale, Convert.ToByte(0));
			res16 = read_d_d(ref eep_cloud_url, 200, mappaRam.eep_cloud_url, 200, 255, 0, PortaSeriale, Convert.ToByte(0));


			pb1.Value = 1;

			// All seventeen statuses must be 0. The non-short-circuit & makes no difference here,
			// since every read has already run. Inside, each Opzioni bit n is taken from options
			// byte n/8, bit n%8: byte 0 bit 7 feeds bit 7, byte 1 bit 5 feeds bit 13, and byte 5
			// bit 4 feeds bit 44. Opzioni bits not listed are not assigned by this method.
			if (result == 0 & ritorno == 0 & res1 == 0 & res2 == 0 & res3 == 0 & res4 == 0 & res5 == 0 & res6 == 0 & res7 == 0 & res8 == 0 & res10 == 0 & res11 == 0 & res12 == 0 & res13 == 0 & res14 == 0 & res15 == 0 & res16 == 0)
			{
				// OPZIONI
				// incolla
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 7, myLib.general.IsBitSet(byReadOptions[0], 7));
				// incolla ed esci
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 13, myLib.general.IsBitSet(byReadOptions[1], 5));
				// comp batteria su linea bus
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 15, myLib.general.IsBitSet(byReadOptions[1], 7));
				// verifica tempificazioni con rompi vetro
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 18, myLib.general.IsBitSet(byReadOptions[2], 2));
				// ritardo segnalazione mancanza rete
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 20, myLib.general.IsBitSet(byReadOptions[2], 4));
				// ritardo segnalazione allarme batteria bassa
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 21, myLib.general.IsBitSet(byReadOptions[2], 5));
				// ritardo segnalazione scaricata
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 22, myLib.general.IsBitSet(byReadOptions[2], 6));
				// blocco memoria allarmi con manomissione
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 23, myLib.general.IsBitSet(byReadOptions[2], 7));
				// T_ARIA blocco memoria allarmi con scadenza programmazione
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 24, myLib.general.IsBitSet(byReadOptions[3], 0));
				// T_ARIA memoria
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 25, myLib.general.IsBitSet(byReadOptions[3], 1));
				// Rel. Coda 1..8 Loc-Remoto
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 26, myLib.general.IsBitSet(byReadOptions[3], 2));
				// ingresso abilitato per blocco temporizzato bip uscita lampeggiante
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 27, myLib.general.IsBitSet(byReadOptions[3], 3));
				// fuoriservizio con segnalazione manomissione
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 28, myLib.general.IsBitSet(byReadOptions[3], 4));
				// verifica ingressi continua
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 32, myLib.general.IsBitSet(byReadOptions[4], 0));
				// verifica ingressi
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 33, myLib.general.IsBitSet(byReadOptions[4], 1));
				// manomissione da bus
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 35, myLib.general.IsBitSet(byReadOptions[4], 3));
				// guasti non pronto
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 36, myLib.general.IsBitSet(byReadOptions[4], 4));
				// segnala guasti filari
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 38, myLib.general.IsBitSet(byReadOptions[4], 6));
				// fuoriservizio automatico sirene
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 39, myLib.general.IsBitSet(byReadOptions[4], 7));
				// forzatura program gest
				_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte) 44, myLib.general.IsBitSet(byReadOptions[5], 4));

				// BAUDRATE BUS
				_ram.Centrale.ibus_baudrate = byReadDatiBus[0];
				// EEP_DELAY_FAULT_AC - EEP Ritardo segnalazione mancanza rete
				_ram.Centrale.ritardo_rete_OFF = byReadDelFaultAc[0];



				// Orologio Centrale - Orario
				long rm_cnt = (uint)byReadtime_cnt[3] << 24 | (uint)byReadtime_cnt[2] << 16 | (uint)byReadtime_cnt[1] << 8 | byReadtime_cnt[0];
				// EEP_DATA_ORA     

				timerDateOra = Convert.ToUInt32(rm_cnt);
				// time_cnt is seconds since 2000-01-01 00:00, stored low byte first. For example,
				// bytes 80 51 01 00 (hex) give 0x00015180 = 86400, so DataOra becomes 2000-01-02
				// 00:00. The largest counter reaches about 136 years past 2000.
				_ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
				_ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(timerDateOra);

				// EEP_EVT_PERIODICO
				timerDateOra = Convert.ToUInt32((uint)byReadEEP_evt_periodico[3] << 24 | (uint)byReadEEP_evt_periodico[2] << 16 | (uint)byReadEEP_evt_periodico[1] << 8 | byReadEEP_evt_periodico[0]);

				// The first 4-byte counter feeds both DataOraEP, which ScriviEP10_50 writes back,
				// and DataOraEP_4[0], which ScriviEP51 writes back.
				_ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
				_ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(timerDateOra);

				// EEP_EVT_PERIODICO
				_ram.Centrale.DataOraEP_4[0].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
				// In each eep_opt_per_ev byte, bit 1 becomes ev_per_in_min and bit 0 becomes
				// ev_per_continuo, each stored as 0 or 1.
				_ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(timerDateOra);
				// evento ogni mezza ora; derivato da EEP_OPT_PER_EV
				_ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[0], 1) ? 1 : 0);

				// marcatore
				_ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[0], 0) ? 1 : 0);



				// EEP_PERIODICITA
				_ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(byReadPeriodicita, 0);
				// t_ev_periodico and slot 0 both come from bytes 0-1 of eep_periodicita.
				// BitConverter uses the host byte order, so on a little-endian host bytes 3C 00
				// give 60.
				_ram.Centrale.t_ev_periodico_4[0] = BitConverter.ToUInt16(byReadPeriodicita, 0);


				// EEP_EVT_PER2 [128...131]
				timerDateOra = Convert.ToUInt32((uint)byReadEEP_evt_periodico[7] << 24 | (uint)byReadEEP_evt_periodico[6] << 16 | (uint)byReadEEP_evt_periodico[5] << 8 | byReadEEP_evt_periodico[4]);
				// Slot i uses counter bytes 4i to 4i+3, option byte i and period bytes 2i to 2i+1.
				// Slot 1 therefore reads counter bytes 4-7, eep_opt_per_ev[1] and period bytes
				// 2-3.
				_ram.Centrale.DataOraEP_4[1].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
				_ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(timerDateOra);
				// evento ogni mezza ora; derivato da EEP_OPT_PER_EV
				_ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[1], 1) ? 1 : 0);

				// marcatore
				_ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[1], 0) ? 1 : 0);

				// EEP_PERIODICITA2
				_ram.Centrale.t_ev_periodico_4[1] = BitConverter.ToUInt16(byReadPeriodicita, 2);


				// EEP_EVT_PER3 [132...135]
				timerDateOra = Convert.ToUInt32((uint)byReadEEP_evt_periodico[11] << 24 | (uint)byReadEEP_evt_periodico[10] << 16 | (uint)byReadEEP_evt_periodico[9] << 8 | byReadEEP_evt_periodico[8]);
				// Slot 2 uses counter bytes 8-11, option byte 2 and period bytes 4-5.
				_ram.Centrale.DataOraEP_4[2].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
				_ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(timerDateOra);
				// evento ogni mezza ora; derivato da EEP_OPT_PER_EV
				_ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[2], 1) ? 1 : 0);

				// marcatore
				_ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[2], 0) ? 1 : 0);

				// EEP_PERIODICITA3
				_ram.Centrale.t_ev_periodico_4[2] = BitConverter.ToUInt16(byReadPeriodicita, 4);


				// EEP_EVT_PER4 [136...139]
				timerDateOra = Convert.ToUInt32((uint)byReadEEP_evt_periodico[15] << 24 | (uint)byReadEEP_evt_periodico[14] << 16 | (uint)byReadEEP_evt_periodico[13] << 8 | byReadEEP_evt_periodico[12]);
				// Slot 3, the last, uses counter bytes 12-15, option byte 3 and period bytes 6-7.
				// These offsets must stay identical to the ones ScriviEP51 writes.
				_ram.Centrale.DataOraEP_4[3].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
				_ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(timerDateOra);
				// evento ogni mezza ora; derivato da EEP_OPT_PER_EV
				_ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[3], 1) ? 1 : 0);

				// marcatore
				_ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(eep_opt_per_ev[3], 0) ? 1 : 0);

				// EEP_PERIODICITA4
				_ram.Centrale.t_ev_periodico_4[3] = BitConverter.ToUInt16(byReadPeriodicita, 6);


				// G2
				_ram.Centrale.VolumeTelefono = eep_voice_vol[0];

				// G3
				_ram.Centrale.VolumeINTelefono = eep_guadagno_telefonico[0];

				// t_superv_viaradio
				_ram.Centrale.t_superv_viaradio = eep_supervisione_wls[0];

				// numero_batt_bassa_PRE
				_ram.Centrale.ritardo_batt_bassa = eep_ritardo_batt_bassa[0];

				// guasti_non_pronto
				_ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(eep_guasti_non_pronto, 0);


				// descrizione
				_ram.Centrale.Descrizione = MyGetString(eep_talveza_data, 0, 50);

				// Prefisso Internet
				_ram.Centrale.TestConnessioneIP.IPAddress = MyGetString(eep_internet_verify, 6, 100);
				// Numero Porta Centrale
				_ram.Centrale.TestConnessioneIP.Porta = BitConverter.ToUInt16(eep_internet_verify, 0);
				// Intervallo
				_ram.Centrale.TestConnessioneIP.Intervallo = BitConverter.ToUInt16(eep_internet_verify, 2);
				// Tentativi
				_ram.Centrale.TestConnessioneIP.Tentativi = BitConverter.ToUInt16(eep_internet_verify, 4);



				// eep_internet_verify is laid out as the port in bytes 0-1, the interval in 2-3,
				// the attempts in 4-5 and a 100-byte address text from offset 6, for 106 bytes in
				// all. The serial number is converted by ASCIIEncoding over all 16 bytes, and any
				// byte above 127 becomes '?'.
				_ram.Centrale.SerialNumber = enc.GetString(ram_serial_number_prod);

				// abilitazione modalità CLOUD
				_ram.Centrale.ModalitaCloud = eep_pelvilin_data[0];

				// URL cloud
				_ram.Centrale.UrlCloud = enc.GetString(eep_cloud_url);

				// The bar reaches 2 only after every field has been assigned.
				pb1.Value = 2;


			}
			else
			{
				// The status passed along is the one from the options read; the other sixteen
				// statuses are not included in the message.
				MessaggioErrore("{0x0142}", result, 0);
				pb1.Visible = false;
				return false;

			}

			pb1.Visible = false;
			return true;
		}

		/// <summary>
		/// Picks the reader from the first three characters of _cliente.Firmware. For example,
		/// "5.1.3" gives "5.1" and calls LeggiParametriCentrale51, while any unlisted prefix such
		/// as "7.0" falls to the 6.0 reader. A Firmware string shorter than three characters makes
		/// Substring throw ArgumentOutOfRangeException before any port access.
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

				case "5.1":
					LeggiParametriCentrale = LeggiParametriCentrale51(ref _ram, ref pb1);
					break;

				case "6.0":
					LeggiParametriCentrale = LeggiParametriCentrale60(ref _ram, ref pb1);
					break;

				default:
					// fw successivi
					LeggiParametriCentrale = LeggiParametriCentrale60(ref _ram, ref pb1);
					break;
			}
			return LeggiParametriCentrale;
		}
		/// <summary>
		/// Encodes DataOra as a 32-bit count of seconds since 2000-01-01. It writes the same 4
		/// bytes twice: first to time_cnt, the block LeggiParametriCentrale60 decodes into DataOra,
		/// then to eep_time_cnt.
		/// </summary>
		public bool ScriviDataOra(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			double intervallo = 0;
			byte result = 255;
			// The order is low byte first, the same order the reader reassembles with shifts.
			byte[] byWriteEEP_TIME_CNT = new byte[4];

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// aggiorno
			intervallo = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// For example, 2000-01-02 00:00 gives 86400 = 0x00015180, which is stored as 80 51 01
			// 00. The uint cast drops the fractional seconds of TotalSeconds.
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


			// result holds the status returned by the last write_d_d call above.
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
		/// Writes the single fusoOrario byte to eep_fuso_orario. The bar runs from 0 to 1 because
		/// there is only one write step.
		/// </summary>
		public bool ScriviFusoOrario(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte result = 255;
			// This one-byte buffer matches the count of 1 passed to write_d_d.
			byte[] byWriteEEP_FUSO_ORARIO = new byte[1];

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 1;
			pb1.Value = 0;

			// imposto byte
			byWriteEEP_FUSO_ORARIO[0] = _ram.Centrale.fusoOrario;

			// scrivo
			result = write_d_d(byWriteEEP_FUSO_ORARIO, 1, mappaRam.eep_fuso_orario, 1, 255, 0, PortaSeriale, 0);


			pb1.Value = 1;
			pb1.Visible = false;


			if (result == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("", result, 1);
				return false;

			}
		}

		/// <summary>
		/// Chooses the writer by firmware prefix. Prefixes 1.0 to 5.0 handle one event time and use
		/// only HM. Prefixes 5.1 and 6.0 handle four slots and use HM to HM4. Any other prefix
		/// matches no case, so nothing is written and false is returned.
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
					result = ScriviEP10_50(ref _ram, HM, ref pb1);
					break;

				case "5.1":
				case "6.0":
					result = ScriviEP51(ref _ram, HM, HM2, HM3, HM4, ref pb1);
					break;
			}
			return result;
		}

		/// <summary>
		/// Encodes the four event slots into three blocks and writes them in this order: the
		/// 16-byte counter block, the 8-byte period block and the 4-byte option block. Each slot
		/// uses the same offsets that LeggiParametriCentrale60 decodes. The returned value and the
		/// error message follow the counter block's status.
		/// </summary>
		public bool ScriviEP51(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			double elapsedSecs = 0;
			byte result = 255;
			byte result1 = 255;
			byte result2 = 255;
			byte[] byWriteEEP_EVT_PERIODICO = new byte[16];
			byte[] byWriteEEP_PERIODICITA = new byte[8];
			// temp is replaced by each GetBytes result, and only its first two bytes are copied.
			byte[] temp = new byte[8];
			// ATTENZIONE : ATTUALMENTE DEVE ESSERE 4!!!!!!!!!!!!!!!!
			byte[] byWriteEEP_OPT_PER_EV = new byte[4];

			if (PortaSeriale == PORTA_SERIALE_NULLA)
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
			// Slot 0 is stored in bytes 0-3, low byte first. For example, 2000-01-01 01:00 is 3600
			// s = 0x00000E10, stored as 10 0E 00 00.
			byWriteEEP_EVT_PERIODICO[2] = (byte)((uint)elapsedSecs >> 16);
			byWriteEEP_EVT_PERIODICO[1] = (byte)((uint)elapsedSecs >> 8);
			byWriteEEP_EVT_PERIODICO[0] = (byte)(uint)elapsedSecs;


			// calcolo la differenza tra la data di riferimento e quella impostata
			elapsedSecs = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1)).TotalSeconds;

			// imposto valori
			byWriteEEP_EVT_PERIODICO[7] = (byte)((uint)elapsedSecs >> 24);
			// Slot 1 fills bytes 4-7. Slots 2 and 3 below fill bytes 8-11 and 12-15, matching the
			// reader's offsets.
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
			// Period i goes to bytes 2i and 2i+1 in host byte order, the same order
			// BitConverter.ToUInt16 uses when reading them back.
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
			// The period block goes after the counter block and before the option block.
			result1 = write_d_d(byWriteEEP_PERIODICITA, 8, mappaRam.eep_periodicita, 8, 255, 0, PortaSeriale, 0);



			// marcatore
			byWriteEEP_OPT_PER_EV[0] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[0], 1, HM == 1);
			// byWriteEEP_OPT_PER_EV starts as all zeros. Each written byte therefore carries only
			// bit 1, set when the HM argument equals 1, and bit 0, taken from ev_per_continuo.
			// Every other bit of the four device bytes is written as 0.
			byWriteEEP_OPT_PER_EV[0] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);

			// evento ogni mezza ora
			byWriteEEP_OPT_PER_EV[1] = myLib.general.SetBit(byWriteEEP_OPT_PER_EV[1], 1, HM2 == 1);
			// HM2, HM3 and HM4 drive bit 1 of bytes 1, 2 and 3 in the same way. Only a value of
			// exactly 1 sets the bit; 0 or 2 leave it clear.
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
		/// Single-event writer. It writes a 4-byte counter from DataOraEP and a 2-byte period from
		/// t_ev_periodico at the start of the same blocks that the four-slot writer fills. The
		/// returned value follows the counter write.
		/// </summary>
		public bool ScriviEP10_50(ref general.Tag_RAM_Globale _ram, byte HM, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{

			double elapsedSecs = 0;
			byte result = 255;
			byte result1 = 255;
			byte result2 = 255;
			byte[] byWriteEEP_EVT_PERIODICO = new byte[4];
			byte[] byWriteEEP_PERIODICITA = new byte[2];
			byte[] eep_options = new byte[5];

			if (PortaSeriale == PORTA_SERIALE_NULLA)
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
			// The count of 2 matches the two bytes that BitConverter.ToUInt16 reads back at offset
			// 0.
			result1 = write_d_d(byWriteEEP_PERIODICITA, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);


			// evento ogni mezza ora
			if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1" & _cliente.Firmware.Substring(0, 3) != "3.0" & _cliente.Firmware.Substring(0, 3) != "4.0")
			{
				// leggo parametri
				result2 = read_d_d(ref eep_options, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, Convert.ToByte(0));

				// The firmware test above is true for every prefix except 1.0 to 4.0, so through
				// ScriviEP it runs only for 5.0. The options are read first so the five bytes
				// written back differ only in byte 4 bit 5, which is set when HM is 1. If the read
				// fails, nothing is written.
				if (result2 == 0)
				{
					// imposto
					eep_options[4] = myLib.general.SetBit(eep_options[4], 5, HM == 1);
					// scrivo
					result2 = write_d_d(eep_options, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
				}

			}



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
		/// Does a read-modify-write of the first three options bytes, then writes one
		/// ring-sensitivity byte whose address depends on firmware. Opzioni bit n maps to byte n/8,
		/// bit n%8, and bits 0-6, 8, 9, 14, 16 and 17 are copied. Because the bytes are read first,
		/// every other bit goes back as the device held it.
		/// </summary>
		public bool ScriviParametriTelefono10_20(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte result = 255;
			byte result1 = 255;
			byte[] eep_options = new byte[3];
			byte[] eep_sensib_squillo = new byte[1];

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// leggo
			result = read_d_d(ref eep_options, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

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
					// Firmware 1.0 stores the sensitivity at eep_advanced_par, while 2.0 and 2.1
					// store it at eep_sensib_squillo. Any other prefix writes nothing here, so
					// result1 stays 255 and the method reports failure.
					case "1.0":
						result1 = write_d_d(eep_sensib_squillo, 1, mappaRam.eep_advanced_par, 1, 255, 0, PortaSeriale, 0);

						break;

					case "2.0":
					case "2.1":
						result1 = write_d_d(eep_sensib_squillo, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
						break;
				}

				// Both writes must return 0. Error 0x0145 reports a write failure, and 0x0146
				// below reports a failed options read, after which nothing is written.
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
				pb1.Visible = false;
				MessaggioErrore("{0x0146}", result, 1);
			}
			// This line is reached only after the options read fails.
			return false;
		}

		/// <summary>
		/// Does the same read-modify-write as ScriviParametriTelefono10_20, but over four options
		/// bytes, adding one more bit in byte 3. It then writes the sensitivity to
		/// eep_sensib_squillo for every firmware and the delay ritardo_tel_OFF to
		/// eep_ritardo_mancanza_linea.
		/// </summary>
		public bool ScriviParametriTelefono30(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte result = 255;
			byte result1 = 255;
			byte result2 = 255;
			byte[] eep_options = new byte[4];
			byte[] eep_sensib_squillo = new byte[1];
			byte[] eep_ritardo_mancanza_linea = new byte[1];

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;


			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			pb1.Value = 1;

			// leggo
			result = read_d_d(ref eep_options, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);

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
				// Opzioni bit 29 is 3*8+5, so it maps to byte 3, bit 5. The other bits of byte 3
				// keep the values that were read.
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

				// All three writes must return 0. Error 0x0149 reports a write failure, and 0x0150
				// below reports a failed options read, after which no write happens.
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
			// This line is reached only after the options read fails.
			return false;
		}
	}
}
