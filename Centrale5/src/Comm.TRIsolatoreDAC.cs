/*
 * Polls field devices over the serial link and sends commands to them. Raw byte frames from the
 * read_d_d and read_d_d_Fast helpers are turned into status structures of the general class. The
 * three readers share one pattern: return false at once when PortaSeriale is the null port, read a
 * fixed-length buffer, and decode it at fixed offsets when the result code is zero. Otherwise they
 * overwrite the target fields with placeholder or zero values and return false. ResetIsolatore and
 * EseguiComando go the other way and write a short frame; EseguiComando then reads back a one-byte
 * outcome and returns 255 for any local failure.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using myLib;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
    partial class Comm
    {

		// READ PROTOCOL
		public bool LeggiTRIsolatore(byte IndIsolatore, ref general.T_StatoIsolatore StatoIsolatore)
		{
			byte result = 255;
			byte[] data = null;
			double valore = 0;
			bool res;

			// With no usable port the method returns at once and leaves StatoIsolatore untouched,
			// unlike the failure paths below, which reset its fields.
			if (PortaSeriale == PORTA_SERIALE_NULLA)
			{
				return false;
			}
			try
			{
				data = new byte[20];

				// The 1-based isolator index becomes the 0-based device address. An index of 0
				// makes Convert.ToByte(-1) throw an OverflowException, which lands in the catch
				// block and yields false.
				result = read_d_d_Fast(ref data, 20, (256 + 6), 20, 6, Convert.ToByte(IndIsolatore - 1), PortaSeriale, 0);
				if (result == 0)
				{
					// Line voltage comes from the first two bytes as data[0]*4 + data[1], scaled
					// by 156.25/10000 in floating point and shown with two decimals. For example,
					// bytes 100 and 0 give 400 * 156.25 / 10000 = 6.25, shown as "6.25". The
					// "#.00" format drops a leading zero, so values under 1 read like ".67".
					StatoIsolatore.TensioneLinea = (156.25 * (((data[0] << 2) + data[1])) / (10000)).ToString("#.00");
					// The counters are 16-bit big-endian pairs, high byte first: bytes 0x01, 0x2C
					// give 1*256 + 44 = 300. Eight counters fill bytes 2 through 17; bytes 18 and
					// 19 are read but not decoded.
					StatoIsolatore.QoS_BA_P1 = (int)(data[2] * 256 + data[3]);
					StatoIsolatore.QoS_BA_P2 = (int)(data[4] * 256 + data[5]);
					StatoIsolatore.QoS_BA_P3 = (int)(data[6] * 256 + data[7]);
					StatoIsolatore.QoS_BA_P4 = (int)(data[8] * 256 + data[9]);
					StatoIsolatore.QoS_BA_P5 = (int)(data[10] * 256 + data[11]);
					StatoIsolatore.QoS_BB_P1 = (int)(data[12] * 256 + data[13]);
					StatoIsolatore.QoS_BB_P2 = (int)(data[14] * 256 + data[15]);
					StatoIsolatore.QoS_BB_P3 = (int)(data[16] * 256 + data[17]);

					res = true;
				}
				else
				{
					// Reports the nonzero result code, then fills the fields with the "----.--"
					// placeholder and zeros so no reading from an earlier poll remains.
					MessaggioErrore("{0x0418}", result, 1);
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
					res = false;
				}
			}
			catch
			{
				// Any exception during the read or the decoding leads to the same placeholder
				// values as a failed read, but without an error message.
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
				res = false;
			}
			return res;
		}


		/// <summary>
		/// Writes a single 0xFF byte to the isolator at the 1-based Address, with the same 6
		/// argument and Address - 1 mapping as LeggiTRIsolatore but at offset 256 + 26. Returns
		/// true only on a zero result code. No null-port check is made here, and Address 0 throws
		/// inside the try and yields false.
		/// </summary>
		public bool ResetIsolatore(byte Address)
		{
			byte[] data = new byte[1];
			byte result = new byte();

			try
			{
				data = new byte[1];
				data[0] = (0xFF);
				result = write_d_d_Fast(data, 1, (256 + 26), 1, 6, Convert.ToByte(Address - 1), PortaSeriale, 0);
				if (result == 0)
				{
					return true;
				}
				return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Reads a 144-byte block from the DAC module selected by quale, which is passed straight
		/// through without the -1 used for isolators. The block is a 24-byte system header followed
		/// by five 24-byte terminal records, all multibyte values low byte first. sRes is cleared
		/// first, so after a failure it stays empty; on success it holds a decimal dump of every
		/// byte.
		/// </summary>
		public bool LeggiTRDAC(ref general.T_StatoDAC StatoDAC, byte quale, ref string sRes)
		{
			byte result = 255;
			byte[] Dati = null;
			bool res;
			int n = 0;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
			{ return false; }

			try
			{
				Dati = new byte[(24 * 6)];
				sRes = "";
				result = read_d_d_Fast(ref Dati, (24 * 6), (192), (24 * 6), 3, quale, PortaSeriale, 0);
				if (result == 0)
				{
					StatoDAC.f_line = Dati[0];
					StatoDAC.zcs_status = Dati[1];
					// Shift binds tighter than |, so this is Dati[2] | (Dati[3] << 8), low byte
					// first: bytes 0xE8, 0x03 give 232 + 768 = 1000.
					StatoDAC.v_line = (UInt16)(Dati[2] | Dati[3] << 8);
					StatoDAC.v_supply = (UInt16)(Dati[4] | Dati[5] << 8);
					StatoDAC.temperature = (UInt16)(Dati[6] | Dati[7] << 8);
					StatoDAC.hw_rev = Dati[8];
					StatoDAC.bus_status = Dati[9];
					// Energy counters take four bytes, lowest first. Bytes 10..13 hold kwh_tot_sys
					// and bytes 14..17 and 18..21 the two trip counters. Bytes 22..23 close the
					// header with ac_mask.
					StatoDAC.kwh_tot_sys = (UInt32)(Dati[10] | Dati[11] << 8 | Dati[12] << 16 | Dati[13] << 24);
					StatoDAC.kwh_trip1_sys = (UInt32)(Dati[14] | Dati[15] << 8 | Dati[16] << 16 | Dati[17] << 24);
					StatoDAC.kwh_trip2_sys = (UInt32)(Dati[18] | Dati[19] << 8 | Dati[20] << 16 | Dati[21] << 24);
					StatoDAC.ac_mask = (UInt16)(Dati[22] | Dati[23] << 8);

					// A fresh five-element array replaces any earlier one on each successful read.
					StatoDAC.hl_terminal = new general.hl_termianl_desc_t[5];

					for (int a = 0; a < 5; a++)
					{
						// Terminal a starts at byte 24 + 24a, so terminal 4 covers bytes 120..143
						// and ends exactly at the last byte of the buffer. Inside each record,
						// offset 0 holds power_factor, 2..13 the three energy counters, 14..21 the
						// current and power pairs, and 22 the dimming value.
						n = 24 + (a) * 24;
						StatoDAC.hl_terminal[a].power_factor = (UInt16)(Dati[n] | Dati[n + 1] << 8);
						StatoDAC.hl_terminal[a].kwh_tot = (UInt32)(Dati[n + 2] | Dati[n + 3] << 8 | Dati[n + 4] << 16 | Dati[n + 5] << 24);
						StatoDAC.hl_terminal[a].kwh_trip1 = (UInt32)(Dati[n + 6] | Dati[n + 7] << 8 | Dati[n + 8] << 16 | Dati[n + 9] << 24);
						StatoDAC.hl_terminal[a].kwh_trip2 = (UInt32)(Dati[n + 10] | Dati[n + 11] << 8 | Dati[n + 12] << 16 | Dati[n + 13] << 24);
						StatoDAC.hl_terminal[a].current_trms = (UInt16)(Dati[n + 14] | Dati[n + 15] << 8);  //current_trms
						StatoDAC.hl_terminal[a].power_trms = (UInt16)(Dati[n + 16] | Dati[n + 17] << 8);
						StatoDAC.hl_terminal[a].current_rms = (UInt16)(Dati[n + 18] | Dati[n + 19] << 8);
						StatoDAC.hl_terminal[a].power_rms = (UInt16)(Dati[n + 20] | Dati[n + 21] << 8);
						StatoDAC.hl_terminal[a].triac_dimm_prc = (UInt16)(Dati[n + 22] | Dati[n + 23] << 8);
					}
					sRes = "";
					// Each byte is written in decimal followed by a space, the last one included,
					// so bytes 12, 0, 232 become "12 0 232 ".
					for (int i = 0; i < Dati.Length; i++)
					{
						sRes += Dati[i].ToString() + " ";
					}

					res = true;
				}
				else
				{
					// Zeroes the header and the existing terminal entries; the array already held
					// is reused here, not reallocated.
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

					for (int j = 0; j < 5; j++)
					{
						StatoDAC.hl_terminal[j].power_factor = 0;
						StatoDAC.hl_terminal[j].kwh_tot = 0;
						StatoDAC.hl_terminal[j].kwh_trip1 = 0;
						StatoDAC.hl_terminal[j].kwh_trip2 = 0;
						StatoDAC.hl_terminal[j].current_trms = 0;  // current_trms
						StatoDAC.hl_terminal[j].power_trms = 0;
						StatoDAC.hl_terminal[j].current_rms = 0;
						StatoDAC.hl_terminal[j].power_rms = 0;
						StatoDAC.hl_terminal[j].triac_dimm_prc = 0;
					}

					res = false;
				}
			}
			catch
			{

				// An exception leads to the same zeroing as a failed read.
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
					StatoDAC.hl_terminal[i].current_trms = 0;  // current_trms
					StatoDAC.hl_terminal[i].power_trms = 0;
					StatoDAC.hl_terminal[i].current_rms = 0;
					StatoDAC.hl_terminal[i].power_rms = 0;
					StatoDAC.hl_terminal[i].triac_dimm_prc = 0;
				}

				res = false;
			}
			return res;
		}


		/// <summary>
		/// Reads the 124-byte power unit block (24*5 + 4) at mappaRam.pw_PwrStatusComplete and
		/// spreads it over four sections: general fault flags, four controlled outputs, the
		/// supplier readings with their status register, and six text value pairs. Each flag is
		/// stored as a tri-state: 2 when its bit is set, 1 when clear, and 0 after a failed read.
		/// </summary>
		public bool LeggiTRPower(ref general.T_PwrStatusComplete StatoPower)
		{
			byte result = 255;
			byte[] Dati = null;
			double valore = 0;
			bool res = false;
			uint FaultFlags;
			ushort status_reg;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
			{ return false; }

			try
			{
				Dati = new byte[(24 * 5 + 4)];

				result = read_d_d_Fast(ref Dati, (24 * 5 + 4), mappaRam.pw_PwrStatusComplete, (24 * 5 + 4), 11, 0, PortaSeriale, 0);

				if (result == 0)
				{
					// The first four bytes form the fault word, and BitConverter reads it in the
					// host byte order. Bits 0 to 22 and 30 to 31 are mapped below; bits 23 to 29
					// are not inspected.
					FaultFlags = System.BitConverter.ToUInt32(Dati, 0 + 0);

					if (general.IsBitSet32(FaultFlags, 0)) StatoPower.GeneralFaultFlags.res_interna_batt = 2; else StatoPower.GeneralFaultFlags.res_interna_batt = 1;
					if (general.IsBitSet32(FaultFlags, 1)) StatoPower.GeneralFaultFlags.short_circuit_batt = 2; else StatoPower.GeneralFaultFlags.short_circuit_batt = 1;
					if (general.IsBitSet32(FaultFlags, 2)) StatoPower.GeneralFaultFlags.disconnected_batt = 2; else StatoPower.GeneralFaultFlags.disconnected_batt = 1;
					if (general.IsBitSet32(FaultFlags, 3)) StatoPower.GeneralFaultFlags.power_overload = 2; else StatoPower.GeneralFaultFlags.power_overload = 1;
					if (general.IsBitSet32(FaultFlags, 4)) StatoPower.GeneralFaultFlags.power_over_heated = 2; else StatoPower.GeneralFaultFlags.power_over_heated = 1;
					if (general.IsBitSet32(FaultFlags, 5)) StatoPower.GeneralFaultFlags.gnd_fault = 2; else StatoPower.GeneralFaultFlags.gnd_fault = 1;

					if (general.IsBitSet32(FaultFlags, 6)) StatoPower.GeneralFaultFlags.overvoltage_1 = 2; else StatoPower.GeneralFaultFlags.overvoltage_1 = 1;
					if (general.IsBitSet32(FaultFlags, 7)) StatoPower.GeneralFaultFlags.overvoltage_2 = 2; else StatoPower.GeneralFaultFlags.overvoltage_2 = 1;
					if (general.IsBitSet32(FaultFlags, 8)) StatoPower.GeneralFaultFlags.overvoltage_3 = 2; else StatoPower.GeneralFaultFlags.overvoltage_3 = 1;
					if (general.IsBitSet32(FaultFlags, 9)) StatoPower.GeneralFaultFlags.overvoltage_bus = 2; else StatoPower.GeneralFaultFlags.overvoltage_bus = 1;

					if (general.IsBitSet32(FaultFlags, 10)) StatoPower.GeneralFaultFlags.undervoltage_1 = 2; else StatoPower.GeneralFaultFlags.undervoltage_1 = 1;
					if (general.IsBitSet32(FaultFlags, 11)) StatoPower.GeneralFaultFlags.undervoltage_2 = 2; else StatoPower.GeneralFaultFlags.undervoltage_2 = 1;
					if (general.IsBitSet32(FaultFlags, 12)) StatoPower.GeneralFaultFlags.undervoltage_3 = 2; else StatoPower.GeneralFaultFlags.undervoltage_3 = 1;
					if (general.IsBitSet32(FaultFlags, 13)) StatoPower.GeneralFaultFlags.undervoltage_bus = 2; else StatoPower.GeneralFaultFlags.undervoltage_bus = 1;

					if (general.IsBitSet32(FaultFlags, 14)) StatoPower.GeneralFaultFlags.short_circuit_1 = 2; else StatoPower.GeneralFaultFlags.short_circuit_1 = 1;
					if (general.IsBitSet32(FaultFlags, 15)) StatoPower.GeneralFaultFlags.short_circuit_2 = 2; else StatoPower.GeneralFaultFlags.short_circuit_2 = 1;
					if (general.IsBitSet32(FaultFlags, 16)) StatoPower.GeneralFaultFlags.short_circuit_3 = 2; else StatoPower.GeneralFaultFlags.short_circuit_3 = 1;
					if (general.IsBitSet32(FaultFlags, 17)) StatoPower.GeneralFaultFlags.short_circuit_bus = 2; else StatoPower.GeneralFaultFlags.short_circuit_bus = 1;

					if (general.IsBitSet32(FaultFlags, 18)) StatoPower.GeneralFaultFlags.overload_1 = 2; else StatoPower.GeneralFaultFlags.overload_1 = 1;
					if (general.IsBitSet32(FaultFlags, 19)) StatoPower.GeneralFaultFlags.overload_2 = 2; else StatoPower.GeneralFaultFlags.overload_2 = 1;
					if (general.IsBitSet32(FaultFlags, 20)) StatoPower.GeneralFaultFlags.overload_3 = 2; else StatoPower.GeneralFaultFlags.overload_3 = 1;
					if (general.IsBitSet32(FaultFlags, 21)) StatoPower.GeneralFaultFlags.overload_bus = 2; else StatoPower.GeneralFaultFlags.overload_bus = 1;

					if (general.IsBitSet32(FaultFlags, 22)) StatoPower.GeneralFaultFlags.not_answer_supplier = 2; else StatoPower.GeneralFaultFlags.not_answer_supplier = 1;

					if (general.IsBitSet32(FaultFlags, 30)) StatoPower.GeneralFaultFlags.mains_fault = 2; else StatoPower.GeneralFaultFlags.mains_fault = 1;
					if (general.IsBitSet32(FaultFlags, 31)) StatoPower.GeneralFaultFlags.batt_low_voltage = 2; else StatoPower.GeneralFaultFlags.batt_low_voltage = 1;

					StatoPower.ControlledOut = new general.T_ControlledOut[4];

					// Output i takes 8 bytes from offset 4 + 8i, so the four outputs cover bytes
					// 4..35 and output 3 starts at 28. Each holds voltage and current as 16-bit
					// values, a flag byte whose bits 0..3 give overcurrent, overvoltage,
					// undervoltage and short circuit, and then three single-byte fields.
					for (byte i = 0; i < 4; i++)
					{
						StatoPower.ControlledOut[i].VoltageValue = System.BitConverter.ToUInt16(Dati, 4 + 8 * i + 0);
						StatoPower.ControlledOut[i].CurrentValue = System.BitConverter.ToUInt16(Dati, 4 + 8 * i + 2);
						if (general.IsBitSet(Dati[4 + 8 * i + 4], 0)) StatoPower.ControlledOut[i].overcurrent = 2; else StatoPower.ControlledOut[i].overcurrent = 1;
						if (general.IsBitSet(Dati[4 + 8 * i + 4], 1)) StatoPower.ControlledOut[i].overvoltage = 2; else StatoPower.ControlledOut[i].overvoltage = 1;
						if (general.IsBitSet(Dati[4 + 8 * i + 4], 2)) StatoPower.ControlledOut[i].undervoltage = 2; else StatoPower.ControlledOut[i].undervoltage = 1;
						if (general.IsBitSet(Dati[4 + 8 * i + 4], 3)) StatoPower.ControlledOut[i].shortcirc = 2; else StatoPower.ControlledOut[i].shortcirc = 1;
						StatoPower.ControlledOut[i].count_voltage_sample = System.Convert.ToByte(Dati[4 + 8 * i + 5]);
						StatoPower.ControlledOut[i].count_current_sample = System.Convert.ToByte(Dati[4 + 8 * i + 6]);
						StatoPower.ControlledOut[i].EnableRT = System.Convert.ToByte(Dati[4 + 8 * i + 7]);
					}

					// The supplier readings are ten consecutive 16-bit values at bytes 38..57;
					// bytes 36..37 and 58..59 are not decoded.
					StatoPower.SupplierAnswer.batt_charger_temperature = System.BitConverter.ToUInt16(Dati, 38);
					StatoPower.SupplierAnswer.diodes_temperature = System.BitConverter.ToUInt16(Dati, 40);
					StatoPower.SupplierAnswer.battery_temperature = System.BitConverter.ToUInt16(Dati, 42);
					StatoPower.SupplierAnswer.R_BATT = System.BitConverter.ToUInt16(Dati, 44);
					StatoPower.SupplierAnswer.V_BATT = System.BitConverter.ToUInt16(Dati, 46);
					StatoPower.SupplierAnswer.I_SOURCE_BATT = System.BitConverter.ToUInt16(Dati, 48);
					StatoPower.SupplierAnswer.I_CHARGE_BATT = System.BitConverter.ToUInt16(Dati, 50);
					StatoPower.SupplierAnswer.I_OUT = System.BitConverter.ToUInt16(Dati, 52);
					StatoPower.SupplierAnswer.V_OUT = System.BitConverter.ToUInt16(Dati, 54);
					StatoPower.SupplierAnswer.V_SW = System.BitConverter.ToUInt16(Dati, 56);

					// The supplier status register sits at bytes 60..61, and only its bits 8 to 14
					// are mapped.
					status_reg = System.BitConverter.ToUInt16(Dati, 60);
					if (general.IsBitSet16(status_reg, 8)) StatoPower.SupplierAnswer.StatusRegister.Main_RT = 2; else StatoPower.SupplierAnswer.StatusRegister.Main_RT = 1;
					if (general.IsBitSet16(status_reg, 9)) StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 1;
					if (general.IsBitSet16(status_reg, 10)) StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 1;
					if (general.IsBitSet16(status_reg, 11)) StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 1;
					if (general.IsBitSet16(status_reg, 12)) StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 1;
					if (general.IsBitSet16(status_reg, 13)) StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 2; else StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 1;
					if (general.IsBitSet16(status_reg, 14)) StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 2; else StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 1;

					StatoPower.ValueString = new general.T_ValueString[6];

					// The last 60 bytes, 64..123, are six 10-byte text records, each a 5-character
					// voltage followed by a 5-character current; record 5 ends at byte 123, the
					// last in the buffer. ASCIIEncoding turns any byte above 0x7F into '?'.
					ASCIIEncoding asciiEncoding = new ASCIIEncoding();
					for( byte i = 0; i < 6; i ++ )
					{
						StatoPower.ValueString[i].Volt = asciiEncoding.GetString(Dati, 64 + 10 * i, 5);
						StatoPower.ValueString[i].Curr = asciiEncoding.GetString(Dati, 64 + 10 * i + 5, 5);
					}

					res = true;
				}
				else
				{
					// Marks every flag as 0, meaning no data. res keeps its initial false, so the
					// method reports failure without assigning it here.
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

					// Reuses the existing ControlledOut and ValueString arrays instead of
					// allocating new ones.
					for( byte i = 0; i < 4; i ++ )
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
					StatoPower.SupplierAnswer.battery_temperature = 0;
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

					for( byte i = 0; i < 6; i ++ )
					{
						StatoPower.ValueString[i].Volt = "";
						StatoPower.ValueString[i].Curr = "";
					}

				}
			}
			catch
			{
				// An exception resets the fault flags to 0 and empties the text values, then
				// reports false.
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

				for( byte i = 0; i < 6; i ++ )
				{
					StatoPower.ValueString[i].Volt = "";
					StatoPower.ValueString[i].Curr = "";
				}

				res = false;
			}
			return res;
		}



		/// <summary>
		/// Sends a command frame whose layout depends on CmdType, then reads a one-byte outcome
		/// from CMD_READ_ESITO_COM_PC and returns it. A failed write, a failed outcome read or an
		/// exception inside the try returns 255.
		/// </summary>
		public byte EseguiComando(string PIN, byte CmdType, byte CMD, byte Oggetto, byte Oggetto1)
		{
			byte Byte = 0;
			byte Bit = 0;
			byte result = 0;
			byte dato_letto = 0;
			byte[] data;
			byte[] data1 = new byte[1];
			// The PIN is padded with spaces to six characters, and only the first six are used.
			// Each digit becomes its numeric value and each blank becomes 0xFF, so "1234" gives 1,
			// 2, 3, 4, 0xFF, 0xFF. This runs before the try, so a non-digit character or a null
			// PIN raises an exception to the caller instead of giving 255.
			PIN = PIN.PadRight(6);
			byte[] pin = new byte[6];

			for( byte i = 0; i <6; i ++ )
			{
				if (PIN.Substring((int)i, 1).Trim() != "") pin[i] = System.Convert.ToByte(PIN.Substring(i, 1)); else pin[i] = 0xFF;
			}

			try
			{
				switch (CmdType)
				{
					case 1:
					{			// ABILITAZIONE GUASTI/DISABILITAZIONE GUASTI/INCLUSIONE ESCLUSIONE					
						data = new byte[14];
						data[0] = pin[0];
						data[1] = pin[1];
						data[2] = pin[2];
						data[3] = pin[3];
						data[4] = pin[4];
						data[5] = pin[5];
						data[6] = 0;
						data[7] = 0;
						data[8] = 0;
						data[9] = 0;
						data[10] = 0;
						data[11] = 0;
						data[12] = 0;
						data[13] = 0;

						// Objects are packed two per byte as 4-bit fields: odd Oggetto 2k+1 goes
						// in the low nibble and even Oggetto 2k+2 in the high nibble of byte 6 +
						// k. For example, Oggetto 3 lands in the low nibble of byte 7 and Oggetto
						// 4 in its high nibble. Only the low four bits of CMD are kept, so CMD 3
						// for Oggetto 4 writes 0x30. An index past byte 13 throws and gives 255.
						Bit = System.Convert.ToByte(Oggetto % 2);
						if (Bit == 0)
						{
							Byte = System.Convert.ToByte(5 + Oggetto / 2);
							data[Byte] = System.Convert.ToByte((CMD << 4) & 0xF0);
						}
						else
						{
							Byte = System.Convert.ToByte(6 + Oggetto / 2);
							data[Byte] = System.Convert.ToByte(CMD & 0x0F);
						}
						result = write_d_d(data, 14, CMD_AREA_INSERIMENTI_ADDRESS, 14, 0, 0, PortaSeriale, 0);
						break;
					}

					case 2:
					{			// area reset 64 reset 
						data = new byte[8];
						data[0] = pin[0];
						data[1] = pin[1];
						data[2] = pin[2];
						data[3] = pin[3];
						data[4] = pin[4];
						data[5] = pin[5];
						data[6] = 0;
						data[7] = 0;

						// Each area is one bit, counted from 1: Oggetto 10 gives byte 6 + 9/8 = 7
						// and bit 9 % 8 = 1. Oggetto 0 gives bit -1, which Convert.ToByte rejects
						// with an exception, and Oggetto above 16 indexes past byte 7; both end in
						// 255.
						Byte = System.Convert.ToByte(6 + (Oggetto - 1) / 8);
						Bit = System.Convert.ToByte((Oggetto - 1) % 8);
						data[Byte] = general.SetBit(data[Byte], Bit, true);

						result = write_d_d(data, 8, CMD_AREA_RESETAREA_ADDRESS, 8, 0, 0, PortaSeriale, 0);
						break;
					}

					case 3:
					{			// INCLUDI ESCLUDI ZONA 
						data = new byte[9];
						data[0] = pin[0];
						data[1] = pin[1];
						data[2] = pin[2];
						data[3] = pin[3];
						data[4] = pin[4];
						data[5] = pin[5];
						// After the PIN, the frame carries Oggetto, Oggetto1 and CMD as plain
						// bytes.
						data[6] = Oggetto;
						data[7] = Oggetto1;
						data[8] = CMD;

						result = write_d_d(data, 9, CMD_ZONA_INCESC_ADDRESS, 9, 0, 0, PortaSeriale, 0);
						break;
					}

					case 4:
					{	// INCLUDI ESCLUDI USCITE			
						data = new byte[8];
						data[0] = pin[0];
						data[1] = pin[1];
						data[2] = pin[2];
						data[3] = pin[3];
						data[4] = pin[4];
						data[5] = pin[5];
						// After the PIN, the frame carries Oggetto and then CMD.
						data[6] = Oggetto;
						data[7] = CMD;
						result = write_d_d(data, 8, CMD_USCITA_ATTDIS_ADDRESS, 8, 0, 0, PortaSeriale, 0);
						break;
					}

					case 127:
					{
						// This command carries no PIN: the frame is 0, 0, Oggetto1, Oggetto, 127,
						// 0, written to 1024. It passes 3 and CMD in the argument positions where
						// the other cases pass 0 and 0 and LeggiTRDAC passes 3 and quale.
						data = new byte[6];
						data[0] = (0);
						data[1] = (0);
						data[2] = Oggetto1;
						data[3] = Oggetto;
						data[4] = 127;
						data[5] = 0;
						result = write_d_d(data, 6, 1024, 6, 3, CMD, PortaSeriale, 0);
						break;
					}
				}
				// A CmdType with no matching case leaves result at 0, so the outcome byte is still
				// read even though nothing was written.
				if (result == 0)
				{
					// The outcome is read with the plain read_d_d into a one-byte buffer, and the
					// value read is returned unchanged.
					result = read_d_d(ref data1, 1, CMD_READ_ESITO_COM_PC, 1, 0, 0, PortaSeriale, 0);
					if (result == 0)
					{
						dato_letto = data1[0];
						return dato_letto;
					}
					return 255;
				}
				else
				{
					return 255;
				}
			}
			catch
			{
				return 255;
			}
		}


    }
}
