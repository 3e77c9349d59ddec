/*
 * Builds thermostat program images and writes them into device memory, and reads status blocks
 * from isolator, DAC and power units, decoding the raw bytes into the caller's structs. Each
 * method sends or fetches one fixed block through the class's read_d_d/write_d_d helpers or their
 * Fast variants, using PortaSeriale as the port. Every method except ResetIsolatore does nothing
 * and returns false when PortaSeriale is 255. A helper return of 0 is the only success case. For
 * the read methods, any other code or an exception puts placeholder values or zeros into the
 * target struct and returns false. The decoders rely on fixed byte offsets, so moving one field
 * shifts the offsets of every field after it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.Text;

namespace Centrale7
{
	internal partial class Comm
	{
		/// <summary>
		/// Lays out one thermostat program as a flat byte image and writes it to the slot for
		/// thermostat TTY. Returns true only when the write helper reports 0. It returns false
		/// without sending anything when PortaSeriale is 255.
		/// </summary>
		public bool ScriviPRGTermostato(Living_Monitoring_Lorvivo.termostato TastTerm, byte TTY)
		{
			byte[] bufDati = null;
			byte Ritorno = 0;
			bool okRet = false;
			// The packing below writes indices 0 to 194, so MAX_NUM_DATI_TERMOSTATO must be at
			// least 195. A smaller value makes the weekly loop throw, and nothing here catches it.
			bufDati = new byte[general.MAX_NUM_DATI_TERMOSTATO];
			if (PortaSeriale != 255) // Connesso via Seriale/USB
			{
				bufDati[0] = TastTerm.tipo_regolazione;
				bufDati[1] = TastTerm.estate_inverno;
				bufDati[2] = TastTerm.temp_manuale;

				// Bytes 3 to 26 hold the 24 hourly values of the daily program, in hour order.
				for (byte Contatore = 0; Contatore < 24; Contatore++)
					bufDati[3 + Contatore] = TastTerm.temp_giornaliera[Contatore];

				// The weekly table is stored hour by hour, with the seven days of each hour next
				// to each other, while the source array is indexed [day, hour]. For hour 2 and day
				// 3 the byte lands at 27 + 2*7 + 3 = 44. The last one is at 27 + 23*7 + 6 = 194.
				for (byte Contatore = 0; Contatore < 24; Contatore++)
					for (byte ContaGiorni = 0; ContaGiorni < 7; ContaGiorni++)
						bufDati[27 + Contatore * 7 + ContaGiorni] = TastTerm.temp_settimanale[ContaGiorni, Contatore];
				byte tipoDisp = 0;
				// The helper gets 1 only for model 2 on link type 1 whose firmware does not start
				// with "3.0", and 0 in every other case. Firmware must be at least three
				// characters long, since Substring(0, 3) throws otherwise.
				if (_cliente.Modello == 2 && _DatiSeriale.TipoComm == 1 && _cliente.Firmware.Substring(0, 3) != "3.0")
					tipoDisp = 1;
				else
					tipoDisp = 0;
				// Each thermostat owns a block of MAX_NUM_DATI_TERMOSTATO bytes after
				// eep_prg_termostato. With a block size of 195, TTY 2 is written at
				// eep_prg_termostato + 390.
				Ritorno = write_d_d(bufDati, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (int)general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 253, tipoDisp, PortaSeriale, 0);
				if (Ritorno == 0) { okRet = true; } else { okRet = false; }
			}
			return okRet;

		}

		/// <summary>
		/// Same packing, address and write as the overload above, for the Living_Monitoring
		/// thermostat type. The two bodies produce identical bytes and have to be changed together.
		/// </summary>
		public bool ScriviPRGTermostato(Living_Monitoring.termostato TastTerm, byte TTY)
		{
			byte[] bufDati = null;
			byte Ritorno = 0;
			bool okRet = false;
			bufDati = new byte[general.MAX_NUM_DATI_TERMOSTATO];
			if (PortaSeriale != 255) // Connesso via Seriale/USB
			{
				bufDati[0] = TastTerm.tipo_regolazione;
				bufDati[1] = TastTerm.estate_inverno;
				bufDati[2] = TastTerm.temp_manuale;

				for (byte Contatore = 0; Contatore < 24; Contatore++)
					bufDati[3 + Contatore] = TastTerm.temp_giornaliera[Contatore];

				for (byte Contatore = 0; Contatore < 24; Contatore++)
					for (byte ContaGiorni = 0; ContaGiorni < 7; ContaGiorni++)
						bufDati[27 + Contatore * 7 + ContaGiorni] = TastTerm.temp_settimanale[ContaGiorni, Contatore];
				byte tipoDisp = 0;
				if (_cliente.Modello == 2 && _DatiSeriale.TipoComm == 1 && _cliente.Firmware.Substring(0, 3) != "3.0")
					tipoDisp = 1;
				else
					tipoDisp = 0;
				Ritorno = write_d_d(bufDati, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (int)general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 253, tipoDisp, PortaSeriale, 0);
				if (Ritorno == 0) { okRet = true; } else { okRet = false; }
			}
			return okRet;

		}

		/// <summary>
		/// Reads the 20-byte status block of one isolator and fills StatoIsolatore with a formatted
		/// line value and eight 16-bit counters. Returns true only on a successful read. On a
		/// failed read it shows an error message, then fills in placeholders. An exception fills in
		/// the same placeholders but shows no message.
		/// </summary>
		public bool LeggiTRIsolatore(byte IndIsolatore, ref general.T_StatoIsolatore StatoIsolatore)
		{
			byte correctRead = 255;
			byte[] buf_TR_stato_isolatore = null;
			double f = 0;
			bool retVal = false;



			if (PortaSeriale != 255) // Connesso via Seriale/USB
			{
				try
				{
					buf_TR_stato_isolatore = new byte[20];
					// IndIsolatore is 1-based, and the helper gets it as a 0-based byte. An index
					// of 0 makes Convert.ToByte(-1) throw OverflowException, which lands in the
					// catch block below.
					correctRead = read_d_d_Fast(buf_TR_stato_isolatore, 20, 262 ,20, 6, Convert.ToByte(IndIsolatore-1), PortaSeriale, 0);
					if (correctRead == 0)
					{
						// Combines two bytes as (b0 << 2) + b1, scales by 156.25 / 10000 and
						// formats with two decimals. For b0 = 100 and b1 = 2 this gives 402 *
						// 156.25 / 10000 = 6.28125, shown as "6.28". Values below 1 print with no
						// leading zero, because of the "#" in the format.
						StatoIsolatore.TensioneLinea = (((buf_TR_stato_isolatore[0] << 2) + buf_TR_stato_isolatore[1]) * 156.25 / 10000).ToString("#.00");

						// These counters are big-endian: the high byte comes first. Bytes 18 and
						// 19 of the block are never read.
						StatoIsolatore.QoS_BA_P1 = buf_TR_stato_isolatore[2] * 256 + buf_TR_stato_isolatore[3];
						StatoIsolatore.QoS_BA_P2 = buf_TR_stato_isolatore[4] * 256 + buf_TR_stato_isolatore[5];
						StatoIsolatore.QoS_BA_P3 = buf_TR_stato_isolatore[6] * 256 + buf_TR_stato_isolatore[7];
						StatoIsolatore.QoS_BA_P4 = buf_TR_stato_isolatore[8] * 256 + buf_TR_stato_isolatore[9];
						StatoIsolatore.QoS_BA_P5 = buf_TR_stato_isolatore[10] * 256 + buf_TR_stato_isolatore[11];
						StatoIsolatore.QoS_BB_P1 = buf_TR_stato_isolatore[12] * 256 + buf_TR_stato_isolatore[13];
						StatoIsolatore.QoS_BB_P2 = buf_TR_stato_isolatore[14] * 256 + buf_TR_stato_isolatore[15];
						StatoIsolatore.QoS_BB_P3 = buf_TR_stato_isolatore[16] * 256 + buf_TR_stato_isolatore[17];

						// Periodo is not written on success, so it keeps whatever the caller
						// passed in. Only the failure paths set it to 0.
						retVal = true;
					}
					else
					{
						// Reports the helper's status code under this message id before
						// overwriting the struct with placeholders.
						MessaggioErrore("{0x0418}", correctRead, 1);
						StatoIsolatore.TensioneLinea = "----.--";

						StatoIsolatore.QoS_BA_P1 = 0;
						StatoIsolatore.QoS_BA_P2 = 0;
						StatoIsolatore.QoS_BA_P3 = 0;
						StatoIsolatore.QoS_BA_P4 = 0;
						StatoIsolatore.QoS_BA_P5 = 0;
						StatoIsolatore.QoS_BB_P1 = 0;
						StatoIsolatore.QoS_BB_P2 = 0;
						StatoIsolatore.QoS_BB_P3 = 0;
						StatoIsolatore.Periodo = 0;
						retVal = false;
					}


				}				
				catch
				{
					// Same placeholders as a failed read, but no error message is shown for an
					// exception.
					StatoIsolatore.TensioneLinea = "----.--";
					StatoIsolatore.QoS_BA_P1 = 0;
					StatoIsolatore.QoS_BA_P2 = 0;
					StatoIsolatore.QoS_BA_P3 = 0;
					StatoIsolatore.QoS_BA_P4 = 0;
					StatoIsolatore.QoS_BA_P5 = 0;
					StatoIsolatore.QoS_BB_P1 = 0;
					StatoIsolatore.QoS_BB_P2 = 0;
					StatoIsolatore.QoS_BB_P3 = 0;
					StatoIsolatore.Periodo = 0;					
					retVal = false;
				}
			}
			return retVal;
		}

        /// <summary>
        /// Writes a single byte to the isolator at Address to reset it. Address is 1-based, like
        /// IndIsolatore. Unlike the other methods it does not test PortaSeriale first.
        /// </summary>
        public bool ResetIsolatore(byte Address)
        {
            byte[] buf_reset = new byte[1];
            byte correctReset = 255;
            try
            {
                buf_reset = new byte[1];
                // The reset command is the value 255 written to address 282 of the device with
                // index Address - 1.
                buf_reset[0] = 255;
                correctReset = write_d_d_Fast(buf_reset, 1, 282, 1, 6, Convert.ToByte(Address - 1), PortaSeriale, 0);
                if (correctReset == 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any exception returns false, including the OverflowException that Convert.ToByte
                // throws for Address 0.
                return false;
            }
            

        }

		/// <summary>
		/// Reads the 144-byte status block of DAC unit number quale, decodes it into StatoDAC, and
		/// returns the raw bytes as text through sRes. Returns true only when the read helper
		/// reports 0. On failure or an exception every decoded field is set to 0 and false is
		/// returned.
		/// </summary>
		public bool LeggiTRDAC(ref general.T_StatoDAC StatoDAC, byte quale, ref string sRes)
		{
			byte isOk = 255;
			byte[] buffer = null;
			bool tRit = false;
			int seek = 0;

			if (PortaSeriale != 255) // Connesso via Seriale/USB
			{
				try
				{
					buffer = new byte[144];
                    // sRes is cleared before the read, so after any failure the caller gets an
                    // empty string.
                    sRes = "";
					isOk = read_d_d_Fast(buffer, 144, 8193, 144, 3, quale, PortaSeriale, 0);
					if (isOk == 0)
					{
						StatoDAC.f_line = buffer[0];
						StatoDAC.zcs_status = buffer[1];
						// Multi-byte fields in this block are little-endian, the opposite of the
						// isolator block. For bytes 0x10 and 0x01 at offsets 2 and 3, v_line is
						// 0x10 + 0x0100 = 272.
						StatoDAC.v_line = (ushort)(buffer[2] + (buffer[3] << 8));
						StatoDAC.v_supply = (ushort)(buffer[4] + (buffer[5] << 8));
						StatoDAC.temperature = (ushort)(buffer[6] + (buffer[7] << 8));
						StatoDAC.hw_rev = buffer[8];
						StatoDAC.bus_status = buffer[9];
						// Each 32-bit counter takes four bytes, lowest first, at offsets 10, 14
						// and 18. The ac_mask field then takes offsets 22 and 23.
						StatoDAC.kwh_tot_sys = (uint)(buffer[10] + (buffer[11] << 8) + (buffer[12] << 16) + (buffer[13] << 24));
						StatoDAC.kwh_trip1_sys = (uint)(buffer[14] + (buffer[15] << 8) + (buffer[16] << 16) + (buffer[17] << 24));
						StatoDAC.kwh_trip2_sys = (uint)(buffer[18] + (buffer[19] << 8) + (buffer[20] << 16) + (buffer[21] << 24));
						StatoDAC.ac_mask = (ushort)(buffer[22] + (buffer[23] << 8));

						// A new array is allocated on every successful read. The failure paths
						// below write 0 into the entries already in place instead of allocating.
						StatoDAC.hl_terminal = new general.hl_termianl_desc_t[5];
						for (int i = 0; i < 5; i++)
						{
							// Each of the five outputs takes 24 bytes after the 24-byte header.
							// Output 4 starts at 24 + 4*24 = 120 and ends at 143, exactly at the
							// end of the 144-byte buffer.
							seek = 24 + (i * 24); // Sposta il pointer per ogni Output Controllata.
							StatoDAC.hl_terminal[i].power_factor = (ushort)(buffer[seek] + (buffer[seek + 1] << 8));
							StatoDAC.hl_terminal[i].kwh_tot = (uint)(buffer[seek + 2] + (buffer[seek + 3] << 8) + (buffer[seek + 4] << 16) + (buffer[seek + 5] << 24));
							StatoDAC.hl_terminal[i].kwh_trip1 = (uint)(buffer[seek + 6] + (buffer[seek + 7] << 8) + (buffer[seek + 8] << 16) + (buffer[seek + 9] << 24));
							StatoDAC.hl_terminal[i].kwh_trip2 = (uint)(buffer[seek + 10] + (buffer[seek + 11] << 8) + (buffer[seek + 12] << 16) + (buffer[seek + 13] << 24));
							StatoDAC.hl_terminal[i].current_trms = (ushort)(buffer[seek + 14] + (buffer[seek + 15] << 8));
							StatoDAC.hl_terminal[i].power_trms = (ushort)(buffer[seek + 16] + (buffer[seek + 17] << 8));
							StatoDAC.hl_terminal[i].current_rms = (ushort)(buffer[seek + 18] + (buffer[seek + 19] << 8));
							StatoDAC.hl_terminal[i].power_rms = (ushort)(buffer[seek + 20] + (buffer[seek + 21] << 8));
							StatoDAC.hl_terminal[i].triac_dimm_prc = (ushort)(buffer[seek + 22] + (buffer[seek + 23] << 8));
						}
                        // Writes every byte as a decimal number followed by a space, so the text
                        // for a block starting 50, 0 begins "50 0 " and always ends with a
                        // trailing space.
                        for (int i = 0; i < buffer.Length; i++)
                        {
                            sRes = sRes + buffer[i].ToString() + " ";
                        }
                        tRit = true;
					}
					else
					{
                        // A failed read sets all header fields and all five output entries to 0,
                        // and returns false.
                        StatoDAC.f_line = 0;
						StatoDAC.zcs_status = 0;
						StatoDAC.v_line = 0;
						StatoDAC.v_supply = 0;
						StatoDAC.temperature = 0;
						StatoDAC.hw_rev = 0;
						StatoDAC.bus_status = 0;
						StatoDAC.kwh_tot_sys = 0;
						StatoDAC.kwh_trip1_sys = 0;
						StatoDAC.kwh_trip2_sys = 0;
						StatoDAC.ac_mask = 0;
						for (int i = 0; i < 5; i++)
						{
							StatoDAC.hl_terminal[i].power_factor = 0;
							StatoDAC.hl_terminal[i].kwh_tot = 0;
							StatoDAC.hl_terminal[i].kwh_trip1 = 0;
							StatoDAC.hl_terminal[i].kwh_trip2 = 0;
							StatoDAC.hl_terminal[i].current_trms = 0;
							StatoDAC.hl_terminal[i].power_trms = 0;
							StatoDAC.hl_terminal[i].current_rms = 0;
							StatoDAC.hl_terminal[i].power_rms = 0;
							StatoDAC.hl_terminal[i].triac_dimm_prc = 0;
						}
                        tRit = false;
					}
				}
				catch
				{
                    // An exception sets the same fields to 0 as a failed read.
                    StatoDAC.f_line = 0;
					StatoDAC.zcs_status = 0;
					StatoDAC.v_line = 0;
					StatoDAC.v_supply = 0;
					StatoDAC.temperature = 0;
					StatoDAC.hw_rev = 0;
					StatoDAC.bus_status = 0;
					StatoDAC.kwh_tot_sys = 0;
					StatoDAC.kwh_trip1_sys = 0;
					StatoDAC.kwh_trip2_sys = 0;
					StatoDAC.ac_mask = 0;

					for (int i = 0; i < 5; i++)
					{
						StatoDAC.hl_terminal[i].power_factor = 0;
						StatoDAC.hl_terminal[i].kwh_tot = 0;
						StatoDAC.hl_terminal[i].kwh_trip1 = 0;
						StatoDAC.hl_terminal[i].kwh_trip2 = 0;
						StatoDAC.hl_terminal[i].current_trms = 0;
						StatoDAC.hl_terminal[i].power_trms = 0;
						StatoDAC.hl_terminal[i].current_rms = 0;
						StatoDAC.hl_terminal[i].power_rms = 0;
						StatoDAC.hl_terminal[i].triac_dimm_prc = 0;
					}
                    tRit = false;
				}
			}
			return tRit;
		}


		// Leggi power
		public bool LeggiTRPower(ref general.T_PwrStatusComplete StatoPower)
		{
			// Reads the 124-byte status block of the power unit (index 0) and decodes fault flags,
			// four controlled outputs, the supplier measurements, the supplier status register and
			// six text value pairs. Each decoded flag is 2 when its bit is set, 1 when it is
			// clear, and 0 when the read failed. A 0 therefore means "unknown" rather than "no
			// fault".
			byte correctRead = 255;
			byte[] buf_TR_stato_power = null;
			double f = 0;
			bool retVal = false;
			UInt32 fault_mask = 0;
			UInt16 stat_reg = 0;

			if (PortaSeriale != 255) // Connesso via Seriale/USB
			{
				try
				{
					buf_TR_stato_power = new byte[124];
					// The block is read from the address in mappaRam.pw_PwrStatusComplete, in one
					// 124-byte transfer.
					correctRead = read_d_d_Fast(buf_TR_stato_power, 124, mappaRam.pw_PwrStatusComplete, 124, 11, 0, PortaSeriale, 0);
					if (correctRead == 0)
					{
						// BitConverter reads in the machine's byte order, which is little-endian
						// on usual Windows hardware. Bits 0 to 22 are mapped to flags one by one
						// below.
						fault_mask = BitConverter.ToUInt32(buf_TR_stato_power, 0);
						if (myLib.general.IsBitSet32(fault_mask, 0)) StatoPower.GeneralFaultFlags.res_interna_batt = 2; else StatoPower.GeneralFaultFlags.res_interna_batt = 1;
						if (myLib.general.IsBitSet32(fault_mask, 1)) StatoPower.GeneralFaultFlags.short_circuit_batt = 2; else StatoPower.GeneralFaultFlags.short_circuit_batt = 1;
						if (myLib.general.IsBitSet32(fault_mask, 2)) StatoPower.GeneralFaultFlags.disconnected_batt = 2; else StatoPower.GeneralFaultFlags.disconnected_batt = 1;
						if (myLib.general.IsBitSet32(fault_mask, 3)) StatoPower.GeneralFaultFlags.power_overload = 2; else StatoPower.GeneralFaultFlags.power_overload = 1;
						if (myLib.general.IsBitSet32(fault_mask, 4)) StatoPower.GeneralFaultFlags.power_over_heated = 2; else StatoPower.GeneralFaultFlags.power_over_heated = 1;
						if (myLib.general.IsBitSet32(fault_mask, 5)) StatoPower.GeneralFaultFlags.gnd_fault = 2; else StatoPower.GeneralFaultFlags.gnd_fault = 1;
						if (myLib.general.IsBitSet32(fault_mask, 6)) StatoPower.GeneralFaultFlags.overvoltage_1 = 2; else StatoPower.GeneralFaultFlags.overvoltage_1 =1;
						if (myLib.general.IsBitSet32(fault_mask, 7)) StatoPower.GeneralFaultFlags.overvoltage_2 = 2; else StatoPower.GeneralFaultFlags.overvoltage_2 =1;
						if (myLib.general.IsBitSet32(fault_mask, 8)) StatoPower.GeneralFaultFlags.overvoltage_3 = 2; else StatoPower.GeneralFaultFlags.overvoltage_3 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 9)) StatoPower.GeneralFaultFlags.overvoltage_bus = 2; else StatoPower.GeneralFaultFlags.overvoltage_bus = 1;
						if (myLib.general.IsBitSet32(fault_mask, 10)) StatoPower.GeneralFaultFlags.undervoltage_1 = 2; else StatoPower.GeneralFaultFlags.undervoltage_1 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 11)) StatoPower.GeneralFaultFlags.undervoltage_2 = 2; else StatoPower.GeneralFaultFlags.undervoltage_2 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 12)) StatoPower.GeneralFaultFlags.undervoltage_3 = 2; else StatoPower.GeneralFaultFlags.undervoltage_3 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 13)) StatoPower.GeneralFaultFlags.undervoltage_bus = 2; else StatoPower.GeneralFaultFlags.undervoltage_bus = 1;
						if (myLib.general.IsBitSet32(fault_mask, 14)) StatoPower.GeneralFaultFlags.short_circuit_1 = 2; else StatoPower.GeneralFaultFlags.short_circuit_1 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 15)) StatoPower.GeneralFaultFlags.short_circuit_2 = 2; else StatoPower.GeneralFaultFlags.short_circuit_2 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 16)) StatoPower.GeneralFaultFlags.short_circuit_3 = 2; else StatoPower.GeneralFaultFlags.short_circuit_3 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 17)) StatoPower.GeneralFaultFlags.short_circuit_bus = 2; else StatoPower.GeneralFaultFlags.short_circuit_bus = 1;
						if (myLib.general.IsBitSet32(fault_mask, 18)) StatoPower.GeneralFaultFlags.overload_1 = 2; else StatoPower.GeneralFaultFlags.overload_1 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 19)) StatoPower.GeneralFaultFlags.overload_2 = 2; else StatoPower.GeneralFaultFlags.overload_2 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 20)) StatoPower.GeneralFaultFlags.overload_3 = 2; else StatoPower.GeneralFaultFlags.overload_3 = 1;
						if (myLib.general.IsBitSet32(fault_mask, 21)) StatoPower.GeneralFaultFlags.overload_bus = 2; else StatoPower.GeneralFaultFlags.overload_bus = 1;
						if (myLib.general.IsBitSet32(fault_mask, 22)) StatoPower.GeneralFaultFlags.not_answer_supplier = 2; else StatoPower.GeneralFaultFlags.not_answer_supplier = 1;
						// Bits 23 to 29 of the fault mask are not read. Only bits 30 and 31 are
						// mapped after bit 22.
						if (myLib.general.IsBitSet32(fault_mask, 30)) StatoPower.GeneralFaultFlags.mains_fault = 2; else StatoPower.GeneralFaultFlags.mains_fault = 1;
						if (myLib.general.IsBitSet32(fault_mask, 31)) StatoPower.GeneralFaultFlags.batt_low_voltage = 2; else StatoPower.GeneralFaultFlags.batt_low_voltage=1;
						// The four output records start at byte 4 and take 8 bytes each. Each
						// record holds voltage at +0, current at +2, a flag byte at +4 (bits 0 to
						// 3), two sample counts at +5 and +6, and EnableRT at +7.
						StatoPower.ControlledOut = new general.T_ControlledOut[4];

						// Estrae informazioni sulle uscite controllate, ogni Output occupa 8 byte
						for (byte i = 0; i < 4; i++)
						{
							// For output 3 the record starts at 4 + 24 = 28 and ends at 35. Bytes
							// 36 and 37 are not read.
							StatoPower.ControlledOut[i].VoltageValue = BitConverter.ToUInt16(buf_TR_stato_power, 4 + (8 * i));
							StatoPower.ControlledOut[i].CurrentValue = BitConverter.ToUInt16(buf_TR_stato_power, 4 + (8 * i) + 2);
							if (myLib.general.IsBitSet(buf_TR_stato_power[4 + (8 * i) + 4], 0)) StatoPower.ControlledOut[i].overcurrent = 2; else StatoPower.ControlledOut[i].overcurrent = 1;
							if (myLib.general.IsBitSet(buf_TR_stato_power[4 + (8 * i) + 4], 1)) StatoPower.ControlledOut[i].overvoltage = 2; else StatoPower.ControlledOut[i].overvoltage = 1;
							if (myLib.general.IsBitSet(buf_TR_stato_power[4 + (8 * i) + 4], 2)) StatoPower.ControlledOut[i].undervoltage = 2; else StatoPower.ControlledOut[i].undervoltage = 1;
							if (myLib.general.IsBitSet(buf_TR_stato_power[4 + (8 * i) + 4], 3)) StatoPower.ControlledOut[i].shortcirc = 2; else StatoPower.ControlledOut[i].shortcirc = 1;
							StatoPower.ControlledOut[i].count_voltage_sample = buf_TR_stato_power[4 + (8 * i) + 5];
							StatoPower.ControlledOut[i].count_current_sample = buf_TR_stato_power[4 + (8 * i) + 6];
							StatoPower.ControlledOut[i].EnableRT = buf_TR_stato_power[4 + (8 * i) + 7];
						}

						// The supplier measurements are ten consecutive 16-bit values, from byte
						// 38 to byte 57. Bytes 58 and 59 are not read.
						StatoPower.SupplierAnswer.batt_charger_temperature = BitConverter.ToUInt16(buf_TR_stato_power, 38);
                        StatoPower.SupplierAnswer.diodes_temperature = BitConverter.ToUInt16(buf_TR_stato_power, 40);
                        StatoPower.SupplierAnswer.battery_temperature = BitConverter.ToUInt16(buf_TR_stato_power, 42);
                        StatoPower.SupplierAnswer.R_BATT = BitConverter.ToUInt16(buf_TR_stato_power, 44);
                        StatoPower.SupplierAnswer.V_BATT = BitConverter.ToUInt16(buf_TR_stato_power, 46);
                        StatoPower.SupplierAnswer.I_SOURCE_BATT = BitConverter.ToUInt16(buf_TR_stato_power, 48);
                        StatoPower.SupplierAnswer.I_CHARGE_BATT = BitConverter.ToUInt16(buf_TR_stato_power, 50);
                        StatoPower.SupplierAnswer.I_OUT = BitConverter.ToUInt16(buf_TR_stato_power, 52);
                        StatoPower.SupplierAnswer.V_OUT = BitConverter.ToUInt16(buf_TR_stato_power, 54);
                        StatoPower.SupplierAnswer.V_SW = BitConverter.ToUInt16(buf_TR_stato_power, 56);
						
						// Only bits 8 to 14 of the 16-bit status register at byte 60 are read. The
						// low byte is ignored.
						stat_reg = BitConverter.ToUInt16(buf_TR_stato_power, 60);
                        if (myLib.general.IsBitSet16(stat_reg, 8)) StatoPower.SupplierAnswer.StatusRegister.Main_RT = 2; else StatoPower.SupplierAnswer.StatusRegister.Main_RT = 1;
                        if (myLib.general.IsBitSet16(stat_reg, 9)) StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 1;
                        if (myLib.general.IsBitSet16(stat_reg, 10)) StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 1;
                        if (myLib.general.IsBitSet16(stat_reg, 11)) StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 1;
                        if (myLib.general.IsBitSet16(stat_reg, 12)) StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 1;
                        if (myLib.general.IsBitSet16(stat_reg, 13)) StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 1;
                        if (myLib.general.IsBitSet16(stat_reg, 14)) StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 2; else StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 1;

						// The six text pairs start at byte 64 and take 10 bytes each: 5 ASCII
						// characters for volt, then 5 for current. Pair 5 covers bytes 114 to 123,
						// exactly the end of the buffer. The text is kept as read, without
						// trimming or checks.
						StatoPower.ValueString = new general.T_ValueString[6];
						ASCIIEncoding enc = new ASCIIEncoding();
						for (byte i = 0; i < 6; i++)
						{
							StatoPower.ValueString[i].Volt = enc.GetString(buf_TR_stato_power, 64 + (i * 10), 5);
							StatoPower.ValueString[i].Curr = enc.GetString(buf_TR_stato_power, 64 + (i * 10) + 5, 5);
						}
                        retVal = true;
					}
					else
					{
                        // A failed read sets every flag to 0, the "unknown" state, which is
                        // distinct from 1 ("clear").
                        StatoPower.GeneralFaultFlags.res_interna_batt = 0;
						StatoPower.GeneralFaultFlags.short_circuit_batt = 0;
						StatoPower.GeneralFaultFlags.disconnected_batt = 0;
						StatoPower.GeneralFaultFlags.power_overload = 0;
						StatoPower.GeneralFaultFlags.power_over_heated = 0;
						StatoPower.GeneralFaultFlags.gnd_fault  = 0;
						StatoPower.GeneralFaultFlags.overvoltage_1 = 0;
						StatoPower.GeneralFaultFlags.overvoltage_2 = 0;
						StatoPower.GeneralFaultFlags.overvoltage_3 = 0;
						StatoPower.GeneralFaultFlags.overvoltage_bus = 0;
						StatoPower.GeneralFaultFlags.undervoltage_1 = 0;
						StatoPower.GeneralFaultFlags.undervoltage_2 = 0;
						StatoPower.GeneralFaultFlags.undervoltage_3 = 0;
						StatoPower.GeneralFaultFlags.undervoltage_bus = 0;
						StatoPower.GeneralFaultFlags.short_circuit_1 = 0;
						StatoPower.GeneralFaultFlags.short_circuit_2 = 0;
						StatoPower.GeneralFaultFlags.short_circuit_3 = 0;
						StatoPower.GeneralFaultFlags.short_circuit_bus = 0;
						StatoPower.GeneralFaultFlags.overload_1 = 0;
						StatoPower.GeneralFaultFlags.overload_2 = 0;
						StatoPower.GeneralFaultFlags.overload_3 = 0;
						StatoPower.GeneralFaultFlags.overload_bus = 0;
						StatoPower.GeneralFaultFlags.not_answer_supplier = 0;
						StatoPower.GeneralFaultFlags.mains_fault = 0;
						StatoPower.GeneralFaultFlags.batt_low_voltage = 0;

                        // These loops write into the ControlledOut and ValueString arrays already
                        // in place. New arrays are allocated only on a successful read.
                        for (byte i = 0; i < 4; i++)
                        {
                            StatoPower.ControlledOut[i].VoltageValue = 0;
							StatoPower.ControlledOut[i].CurrentValue = 0;
							StatoPower.ControlledOut[i].overcurrent = 0;
							StatoPower.ControlledOut[i].overvoltage = 0;
							StatoPower.ControlledOut[i].undervoltage = 0;
							StatoPower.ControlledOut[i].shortcirc = 0;
							StatoPower.ControlledOut[i].count_voltage_sample = 0;
							StatoPower.ControlledOut[i].count_current_sample = 0;
							StatoPower.ControlledOut[i].EnableRT = 0;
						}
						StatoPower.SupplierAnswer.batt_charger_temperature = 0;
                        StatoPower.SupplierAnswer.diodes_temperature = 0;
                        StatoPower.SupplierAnswer.diodes_temperature = 0;
                        StatoPower.SupplierAnswer.R_BATT = 0;
                        StatoPower.SupplierAnswer.V_BATT = 0;
                        StatoPower.SupplierAnswer.I_SOURCE_BATT = 0;
                        StatoPower.SupplierAnswer.I_CHARGE_BATT = 0;
                        StatoPower.SupplierAnswer.I_OUT = 0;
                        StatoPower.SupplierAnswer.V_OUT = 0;
                        StatoPower.SupplierAnswer.V_SW = 0;
						StatoPower.SupplierAnswer.StatusRegister.Main_RT = 0;
						StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 0;
						StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 0;
						StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 0;
						StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 0;
						StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 0;
						StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 0;

						for (byte i = 0; i < 6; i++)
						{
							StatoPower.ValueString[i].Volt = "";
							StatoPower.ValueString[i].Curr = "";
						}

                        retVal = false;
                    }

				}				
				catch
				{
					// An exception sets the general fault flags to 0, the "unknown" state, and
					// empties the six value strings before returning false.
					StatoPower.GeneralFaultFlags.res_interna_batt = 0;
					StatoPower.GeneralFaultFlags.short_circuit_batt = 0;
					StatoPower.GeneralFaultFlags.disconnected_batt = 0;
					StatoPower.GeneralFaultFlags.power_overload = 0;
					StatoPower.GeneralFaultFlags.power_over_heated = 0;
					StatoPower.GeneralFaultFlags.gnd_fault = 0;
					StatoPower.GeneralFaultFlags.overvoltage_1 = 0;
					StatoPower.GeneralFaultFlags.overvoltage_2 = 0;
					StatoPower.GeneralFaultFlags.overvoltage_3 = 0;
					StatoPower.GeneralFaultFlags.overvoltage_bus = 0;
					StatoPower.GeneralFaultFlags.undervoltage_1 = 0;
					StatoPower.GeneralFaultFlags.undervoltage_2 = 0;
					StatoPower.GeneralFaultFlags.undervoltage_3 = 0;
					StatoPower.GeneralFaultFlags.undervoltage_bus = 0;
					StatoPower.GeneralFaultFlags.short_circuit_1 = 0;
					StatoPower.GeneralFaultFlags.short_circuit_2 = 0;
					StatoPower.GeneralFaultFlags.short_circuit_3 = 0;
					StatoPower.GeneralFaultFlags.short_circuit_bus = 0;
					StatoPower.GeneralFaultFlags.overload_1 = 0;
					StatoPower.GeneralFaultFlags.overload_2 = 0;
					StatoPower.GeneralFaultFlags.overload_3 = 0;
					StatoPower.GeneralFaultFlags.overload_bus = 0;
					StatoPower.GeneralFaultFlags.not_answer_supplier = 0;
					StatoPower.GeneralFaultFlags.mains_fault = 0;
					StatoPower.GeneralFaultFlags.batt_low_voltage = 0;

						for (byte i = 0; i < 6; i++)
						{
							StatoPower.ValueString[i].Volt = "";
							StatoPower.ValueString[i].Curr = "";
						}

					retVal = false;
				}
			}
			return retVal;
		}

	}
}
