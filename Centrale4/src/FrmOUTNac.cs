/*
 * Edits one output record of the shared RAM image, the entry Nacs[_IDNac], through a Windows Forms
 * screen. On load, labels and lists are filled first, and then StructToForm copies the record into
 * the controls. FormToStruct writes the controls back on close, before a send and before printing.
 * Both directions pick a record layout from the first three characters of the firmware string. The
 * mode combo selects which of six mode panels is shown and which mask is written. Zone checklist
 * positions go through TrovaIndirizziZone, whose map depends on the board-presence bits in
 * BusConfig, and the toolbar reads or writes the panel through Comm after a lock check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale4
{
	public class FrmOUTNac : Form
	{
		/// <summary>
		/// RAM image whose Nacs[_IDNac] entry this form edits. Its Centrale, zone labels and
		/// equation descriptions feed the lists and the board map, and it is handed to Comm for
		/// every exchange.
		/// </summary>
		protected general.Tag_RAM_Globale _Tag_Ram;

		/// <summary>
		/// Supplies the string tables used for every label and item, and CommSettings[3], which
		/// every panel exchange opens.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Modello decides whether the zone list starts with 2 or 4 base zones. Firmware must hold
		/// at least three characters, since Substring(0, 3) is taken from it in several places.
		/// </summary>
		protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Zero-based position of the edited record in Nacs.
		/// </summary>
		protected byte _IDNac;

		/// <summary>
		/// Its six items are in Mode order, so the selected index is stored directly as Mode (0–5)
		/// and also picks the panel and the mask writer.
		/// </summary>
		private ComboBox cmbMode;

		private Label lblMode;

		private GroupBox grpOUT;

		private Panel pnlAsZoneMask;

		private GroupBox grpAZMZone;

		/// <summary>
		/// Item i corresponds to the zone address held at position i of the TrovaIndirizziZone map.
		/// </summary>
		public CheckedListBox clbAZMZone;

		private GroupBox grpAZMSegnali;

		/// <summary>
		/// Eight items, bit i of AZMMask[5] each.
		/// </summary>
		public CheckedListBox clbAZMSegnali;

		/// <summary>
		/// The three quantity radios map to AZMMask[4] bits 6–7, and only one of them can be
		/// checked at a time.
		/// </summary>
		private RadioButton rbAZMTutte;

		private RadioButton rbAZMAlmeno2;

		private RadioButton rbAZMAlmeno1;

		private Panel pnlAsTimerMask;

		private GroupBox grpATMTimers;

		/// <summary>
		/// Eight items, one per bit of ATMMask.
		/// </summary>
		public CheckedListBox clbATMTimers;

		private Panel pnlAsSignalFollowed;

		private GroupBox grpASFSegnali;

		/// <summary>
		/// Three or four items depending on firmware, one per bit of ASFollowed.
		/// </summary>
		public CheckedListBox clbASFSegnali;

		private Panel pnlAsExtinctionOutput;

		private GroupBox grpAEOSegnali;

		/// <summary>
		/// Six items, one per low bit of AEOSignals.
		/// </summary>
		public CheckedListBox clbAEOSegnali;

		private Panel pnlAsEquationMask;

		private GroupBox grpAEMEquations;

		/// <summary>
		/// Seven items taken from the Equazioni descriptions, one per bit of AEMMask.
		/// </summary>
		public CheckedListBox clbAEMEquations;

		/// <summary>
		/// Stored as Flags bit 1.
		/// </summary>
		private CheckBox chkInvertita;

		/// <summary>
		/// Stored as Flags bit 0.
		/// </summary>
		private CheckBox chkTacitabile;

		private Label lblUDM1;

		private Label lblTipoOUT;

		/// <summary>
		/// Seconds from 0 to 600 in steps of 5. It is ReadOnly, so the value only changes by the
		/// arrows and always stays a multiple of 5.
		/// </summary>
		private NumericUpDown nudDurata;

		private Label lblDurata;

		/// <summary>
		/// Two items. Index 0 is stored as Endurance 255, and index 1 as a timed duration.
		/// </summary>
		private ComboBox cmbTipoOUT;

		protected ToolStrip toolStrip1;

		/// <summary>
		/// Reads the record from the panel.
		/// </summary>
		private ToolStripButton toolStripButton1;

		/// <summary>
		/// Sends the record to the panel.
		/// </summary>
		private ToolStripButton toolStripButton2;

		private ToolStripSeparator toolStripSeparator3;

		/// <summary>
		/// Opens the print dialog.
		/// </summary>
		private ToolStripButton toolStripButton6;

		private ToolStripSeparator toolStripSeparator4;

		/// <summary>
		/// Passed by ref to LeggiOUT and ScriviOUT. It starts hidden.
		/// </summary>
		private ToolStripProgressBar toolStripProgressBar1;

		/// <summary>
		/// Stored as AZMMask[4] bit 5. It sits in the same group as the three quantity radios.
		/// </summary>
		private RadioButton chkAZMCentrale;

		/// <summary>
		/// Stored as Flags bit 2 in the newer layout only.
		/// </summary>
		private CheckBox chkPatternSuUscita;

		/// <summary>
		/// Builds the map from position in the zone checklist to zone address (0–35), so zone bits
		/// land at fixed addresses even when some expansion boards are absent. Unused slots stay
		/// 255.
		/// </summary>
		private byte[] TrovaIndirizziZone()
		{
			byte[] array = new byte[36];
			byte b = 0;
			// 36 slots cover the 4 base zones plus 4 boards of 8 zones each.
			for (byte b2 = 0; (int)b2 < array.Length; b2 = (byte)(b2 + 1))
			{
				array[b2] = 255;
			}
			// The base zones always take addresses 0–3.
			array[0] = 0;
			array[1] = 1;
			array[2] = 2;
			array[3] = 3;
			// b is the next free checklist position. Each present board appends its 8 zones right
			// after the previous ones, so positions are packed while addresses are not.
			b = (byte)((_Cliente.Modello == 0) ? 2 : 4);
			// BusConfig bits 4–7 tell whether expansion boards 1–4 are present. Board k always
			// owns addresses 4 + 8·(k−1) to 11 + 8·(k−1). Example: with only bit 5 set, positions
			// 4–11 map to addresses 12–19.
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
			{
				byte b2 = 0;
				while (b2 < 8)
				{
					array[b] = Convert.ToByte(4 + b2);
					b = (byte)(b + 1);
					b2 = (byte)(b2 + 1);
				}
			}
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
			{
				byte b2 = 0;
				while (b2 < 8)
				{
					array[b] = Convert.ToByte(12 + b2);
					b = (byte)(b + 1);
					b2 = (byte)(b2 + 1);
				}
			}
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
			{
				byte b2 = 0;
				while (b2 < 8)
				{
					array[b] = Convert.ToByte(20 + b2);
					b = (byte)(b + 1);
					b2 = (byte)(b2 + 1);
				}
			}
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
			{
				byte b2 = 0;
				while (b2 < 8)
				{
					array[b] = Convert.ToByte(28 + b2);
					b = (byte)(b + 1);
					b2 = (byte)(b2 + 1);
				}
			}
			// With Modello 0, b starts at 2, so the first present board overwrites positions 2 and
			// 3. Example: Modello 0 with only board 1 gives positions 0–1 mapped to addresses 0–1,
			// positions 2–9 to addresses 4–11, and positions 10–35 to 255. The highest b reached
			// is 36, equal to the array length.
			return array;
		}

		/// <summary>
		/// Copies each checked state into the zone mask, at byte address / 8 and bit address % 8.
		/// Example: address 13 goes to Mask[1], bit 5. A slot left at 255 falls in no range and
		/// writes nothing. Bits with no checklist item keep their previous value.
		/// </summary>
		public void FormToStructZone(CheckedListBox clb, ref byte[] Mask)
		{
			byte[] array = TrovaIndirizziZone();
			for (int i = 0; i < clb.Items.Count; i++)
			{
				// i must stay below 36, the map length. The zone list never holds more items than
				// the map fills, so every listed position has a real address. Mask must have at
				// least five bytes.
				int index = array[i];
				if (index >= 0 && index < 8)
				{
					Mask[0] = general.SetBit(Mask[0], Convert.ToByte(index), clb.GetItemChecked(i));
				}
				if (index >= 8 && index < 16)
				{
					Mask[1] = general.SetBit(Mask[1], Convert.ToByte(index - 8), clb.GetItemChecked(i));
				}
				if (index >= 16 && index < 24)
				{
					Mask[2] = general.SetBit(Mask[2], Convert.ToByte(index - 16), clb.GetItemChecked(i));
				}
				if (index >= 24 && index < 32)
				{
					Mask[3] = general.SetBit(Mask[3], Convert.ToByte(index - 24), clb.GetItemChecked(i));
				}
				if (index >= 32 && index < 40)
				{
					Mask[4] = general.SetBit(Mask[4], Convert.ToByte(index - 32), clb.GetItemChecked(i));
				}
			}
		}

		/// <summary>
		/// AZMMask[4] bits 6–7 encode how many zones are needed: 00 means at least one, bit 6 alone
		/// means at least two, bit 7 alone means all. Bit 5 marks the central option. Zone
		/// addresses stop at 35, so the zone loop only reaches bits 0–3 of byte 4 and never touches
		/// these flags.
		/// </summary>
		private void FormToStructOUT_SZON(ref general.T_OUT Nac)
		{
			Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 5, chkAZMCentrale.Checked);
			// When the central radio holds the group's selection, none of these three branches
			// runs, and bits 6–7 keep whatever value they already had.
			if (rbAZMAlmeno1.Checked)
			{
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 6, false);
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 7, false);
			}
			if (rbAZMAlmeno2.Checked)
			{
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 6, true);
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 7, false);
			}
			if (rbAZMTutte.Checked)
			{
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 6, false);
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 7, true);
			}
			// This runs after the flag bits are set, and writes only zone bits, so the two never
			// overwrite each other.
			FormToStructZone(clbAZMZone, ref Nac.AZMMask);
			// AZMMask[5] holds one bit per signal, in checklist order, and only this mode uses it.
			for (int i = 0; i < clbAZMSegnali.Items.Count; i++)
			{
				Nac.AZMMask[5] = general.SetBit(Nac.AZMMask[5], Convert.ToByte(i), clbAZMSegnali.GetItemChecked(i));
			}
		}

		/// <summary>
		/// Same as the zone-and-signal mode, without the signals byte. This matches MostraPannelli,
		/// which hides the signal group for mode 1.
		/// </summary>
		private void FormToStructOUT_ESCL(ref general.T_OUT Nac)
		{
			Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 5, chkAZMCentrale.Checked);
			if (rbAZMAlmeno1.Checked)
			{
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 6, false);
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 7, false);
			}
			if (rbAZMAlmeno2.Checked)
			{
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 6, true);
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 7, false);
			}
			if (rbAZMTutte.Checked)
			{
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 6, false);
				Nac.AZMMask[4] = general.SetBit(Nac.AZMMask[4], 7, true);
			}
			// AZMMask[5] is not touched here, so the signal bits keep the value the record had
			// after PulisciOUT.
			FormToStructZone(clbAZMZone, ref Nac.AZMMask);
		}

		/// <summary>
		/// Bit i of AEOSignals follows item i of the six-item list. Bits past the list keep their
		/// value.
		/// </summary>
		private void FormToStructOUT_SEST(ref general.T_OUT Nac)
		{
			for (int i = 0; i < clbAEOSegnali.Items.Count; i++)
			{
				Nac.AEOSignals = general.SetBit(Nac.AEOSignals, Convert.ToByte(i), clbAEOSegnali.GetItemChecked(i));
			}
		}

		/// <summary>
		/// ASFollowed gets bits 0–2 for firmware "1.0" and bits 0–3 otherwise, matching the list
		/// that CaricaCheckList built.
		/// </summary>
		private void FormToStructOUT_STCE(ref general.T_OUT Nac)
		{
			for (int i = 0; i < clbASFSegnali.Items.Count; i++)
			{
				Nac.ASFollowed = general.SetBit(Nac.ASFollowed, Convert.ToByte(i), clbASFSegnali.GetItemChecked(i));
			}
		}

		/// <summary>
		/// The eight timer items cover bits 0–7 of ATMMask.
		/// </summary>
		private void FormToStructOUT_TIME(ref general.T_OUT Nac)
		{
			for (int i = 0; i < clbATMTimers.Items.Count; i++)
			{
				Nac.ATMMask = general.SetBit(Nac.ATMMask, Convert.ToByte(i), clbATMTimers.GetItemChecked(i));
			}
		}

		/// <summary>
		/// The seven equation items cover bits 0–6 of AEMMask. Bit 7 is never written here.
		/// </summary>
		private void FormToStructOUT_EQUA(ref general.T_OUT Nac)
		{
			for (int i = 0; i < clbAEMEquations.Items.Count; i++)
			{
				Nac.AEMMask = general.SetBit(Nac.AEMMask, Convert.ToByte(i), clbAEMEquations.GetItemChecked(i));
			}
		}

		/// <summary>
		/// Record layout for firmware starting with "1.0". It has no bit 2 in Flags.
		/// </summary>
		public void FormToStruct_100()
		{
			// Runs before any field is set, so whatever it resets cannot overwrite the values
			// written below.
			new general().PulisciOUT(ref _Tag_Ram.Nacs[_IDNac]);
			// With no mode selected, Mode is left as PulisciOUT set it, and no mode-specific mask
			// is written.
			if (cmbMode.SelectedIndex != -1)
			{
				_Tag_Ram.Nacs[_IDNac].Mode = Convert.ToByte(cmbMode.SelectedIndex);
			}
			// These are the same two bits that StructToForm reads back into the checkboxes.
			_Tag_Ram.Nacs[_IDNac].Flags = general.SetBit(_Tag_Ram.Nacs[_IDNac].Flags, Convert.ToByte(0), chkTacitabile.Checked);
			_Tag_Ram.Nacs[_IDNac].Flags = general.SetBit(_Tag_Ram.Nacs[_IDNac].Flags, Convert.ToByte(1), chkInvertita.Checked);
			if (cmbTipoOUT.SelectedIndex != -1)
			{
				// Endurance 255 is kept for the first output type. Otherwise it stores the
				// duration in 5-second steps. Example: 35 s gives 7. nudDurata stops at 600 with
				// step 5, so the value is at most 120 and never reaches 255.
				if (cmbTipoOUT.SelectedIndex == 0)
				{
					_Tag_Ram.Nacs[_IDNac].Endurance = 255;
				}
				else
				{
					_Tag_Ram.Nacs[_IDNac].Endurance = Convert.ToByte(nudDurata.Value / new decimal(5));
				}
			}
			// Only the mask for the selected mode is written. Masks of the other modes keep
			// whatever PulisciOUT left.
			switch (cmbMode.SelectedIndex)
			{
			case 0:
				FormToStructOUT_SZON(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 1:
				FormToStructOUT_ESCL(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 2:
				FormToStructOUT_SEST(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 3:
				FormToStructOUT_STCE(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 4:
				FormToStructOUT_TIME(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 5:
				FormToStructOUT_EQUA(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			}
		}

		/// <summary>
		/// Layout for every firmware that does not start with "1.0". It adds Flags bit 2 for the
		/// pattern option.
		/// </summary>
		public void FormToStruct_200()
		{
			new general().PulisciOUT(ref _Tag_Ram.Nacs[_IDNac]);
			if (cmbMode.SelectedIndex != -1)
			{
				_Tag_Ram.Nacs[_IDNac].Mode = Convert.ToByte(cmbMode.SelectedIndex);
			}
			_Tag_Ram.Nacs[_IDNac].Flags = general.SetBit(_Tag_Ram.Nacs[_IDNac].Flags, Convert.ToByte(0), chkTacitabile.Checked);
			_Tag_Ram.Nacs[_IDNac].Flags = general.SetBit(_Tag_Ram.Nacs[_IDNac].Flags, Convert.ToByte(1), chkInvertita.Checked);
			// Written for all non-1.0 firmware, even though Inizializza shows the checkbox only
			// for "2.0".
			_Tag_Ram.Nacs[_IDNac].Flags = general.SetBit(_Tag_Ram.Nacs[_IDNac].Flags, Convert.ToByte(2), chkPatternSuUscita.Checked);
			// Same Endurance encoding as the "1.0" layout. The Mode dispatch below is identical
			// too, so only Flags bit 2 tells the layouts apart.
			if (cmbTipoOUT.SelectedIndex != -1)
			{
				if (cmbTipoOUT.SelectedIndex == 0)
				{
					_Tag_Ram.Nacs[_IDNac].Endurance = 255;
				}
				else
				{
					_Tag_Ram.Nacs[_IDNac].Endurance = Convert.ToByte(nudDurata.Value / new decimal(5));
				}
			}
			switch (cmbMode.SelectedIndex)
			{
			case 0:
				FormToStructOUT_SZON(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 1:
				FormToStructOUT_ESCL(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 2:
				FormToStructOUT_SEST(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 3:
				FormToStructOUT_STCE(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 4:
				FormToStructOUT_TIME(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			case 5:
				FormToStructOUT_EQUA(ref _Tag_Ram.Nacs[_IDNac]);
				break;
			}
		}

		/// <summary>
		/// The first three characters of the firmware string pick the record layout. Only "1.0"
		/// uses the older one.
		/// </summary>
		private void FormToStruct()
		{
			// Example: firmware "2.05" gives "2.0" and the newer layout, and "1.03" gives "1.0"
			// and the older one.
			string text = _Cliente.Firmware.Substring(0, 3);
			if (text != null)
			{
				if (!(text == "1.0"))
				{
					FormToStruct_200();
				}
				else
				{
					FormToStruct_100();
				}
			}
			else
			{
				FormToStruct_200();
			}
		}

		/// <summary>
		/// Reads one zone's bit from the stored AZMMask, using the same address map as
		/// FormToStructZone: byte address / 8, bit address % 8.
		/// </summary>
		private bool IsBitMaskSet(int index)
		{
			int num = 0;
			byte[] array = TrovaIndirizziZone();
			int num2 = array[index];
			num = 0;
			// Addresses 0–7 leave num at 0. Example: address 20 gives num 2 and bit 20 % 8 = 4.
			if (num2 > 7 && num2 <= 15)
			{
				num = 1;
			}
			if (num2 > 15 && num2 <= 23)
			{
				num = 2;
			}
			if (num2 > 23 && num2 <= 31)
			{
				num = 3;
			}
			if (num2 > 31 && num2 <= 39)
			{
				num = 4;
			}
			// Callers pass only positions below the zone list count, and those always hold a real
			// address, never 255.
			int index2 = num2 % 8;
			byte data = _Tag_Ram.Nacs[_IDNac].AZMMask[num];
			return general.IsBitSet(data, Convert.ToByte(index2));
		}

		/// <summary>
		/// The quantity radios are restored only when the central option is off. chkAZMCentrale is
		/// a RadioButton in the same group, so checking it has already cleared the others.
		/// </summary>
		private void StructToFormOUT_SZON(general.T_OUT Nac)
		{
			// This clears the quantity radios when set, because they share its group.
			chkAZMCentrale.Checked = general.IsBitSet(Nac.AZMMask[4], 5);
			if (!chkAZMCentrale.Checked)
			{
				rbAZMAlmeno1.Checked = (!general.IsBitSet(Nac.AZMMask[4], 6) && !general.IsBitSet(Nac.AZMMask[4], 7));
				rbAZMAlmeno2.Checked = (general.IsBitSet(Nac.AZMMask[4], 6) && !general.IsBitSet(Nac.AZMMask[4], 7));
				rbAZMTutte.Checked = (general.IsBitSet(Nac.AZMMask[4], 7) && !general.IsBitSet(Nac.AZMMask[4], 6));
			}
			// Zone checks are rebuilt after the radios. If the central option is set, its handler
			// has already disabled and cleared the list, and these calls then copy the stored zone
			// bits into it.
			for (int i = 0; i < clbAZMZone.Items.Count; i++)
			{
				clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
			}
			for (int i = 0; i < clbAZMSegnali.Items.Count; i++)
			{
				clbAZMSegnali.SetItemChecked(i, general.IsBitSet(Nac.AZMMask[5], Convert.ToByte(i)));
			}
		}

		private void StructToFormOUT_ESCL(general.T_OUT Nac)
		{
			chkAZMCentrale.Checked = general.IsBitSet(Nac.AZMMask[4], 5);
			if (!chkAZMCentrale.Checked)
			{
				rbAZMAlmeno1.Checked = (!general.IsBitSet(Nac.AZMMask[4], 6) && !general.IsBitSet(Nac.AZMMask[4], 7));
				rbAZMAlmeno2.Checked = (general.IsBitSet(Nac.AZMMask[4], 6) && !general.IsBitSet(Nac.AZMMask[4], 7));
				rbAZMTutte.Checked = (general.IsBitSet(Nac.AZMMask[4], 7) && !general.IsBitSet(Nac.AZMMask[4], 6));
			}
			for (int i = 0; i < clbAZMZone.Items.Count; i++)
			{
				clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
			}
		}

		private void StructToFormOUT_SEST(general.T_OUT Nac)
		{
			for (int i = 0; i < clbAEOSegnali.Items.Count; i++)
			{
				clbAEOSegnali.SetItemChecked(i, general.IsBitSet(Nac.AEOSignals, Convert.ToByte(i)));
			}
		}

		private void StructToFormOUT_STCE(general.T_OUT Nac)
		{
			for (int i = 0; i < clbASFSegnali.Items.Count; i++)
			{
				clbASFSegnali.SetItemChecked(i, general.IsBitSet(Nac.ASFollowed, Convert.ToByte(i)));
			}
		}

		private void StructToFormOUT_TIME(general.T_OUT Nac)
		{
			for (int i = 0; i < clbATMTimers.Items.Count; i++)
			{
				clbATMTimers.SetItemChecked(i, general.IsBitSet(Nac.ATMMask, Convert.ToByte(i)));
			}
		}

		private void StructToFormOUT_EQUA(general.T_OUT Nac)
		{
			for (int i = 0; i < clbAEMEquations.Items.Count; i++)
			{
				clbAEMEquations.SetItemChecked(i, general.IsBitSet(Nac.AEMMask, Convert.ToByte(i)));
			}
		}

		/// <summary>
		/// Assumes the checklists are already filled by Inizializza, since items are addressed by
		/// index.
		/// </summary>
		public void StructToForm_100()
		{
			// Setting SelectedIndex raises cmbMode_SelectedIndexChanged, which shows the matching
			// panel. Mode must be 0–5, since the combo holds six items and a larger index is
			// rejected.
			cmbMode.SelectedIndex = _Tag_Ram.Nacs[_IDNac].Mode;
			chkTacitabile.Checked = general.IsBitSet(_Tag_Ram.Nacs[_IDNac].Flags, 0);
			chkInvertita.Checked = general.IsBitSet(_Tag_Ram.Nacs[_IDNac].Flags, 1);
			// 255 restores the first output type. Any other value is turned back into seconds.
			// Example: 7 gives 35.
			if (_Tag_Ram.Nacs[_IDNac].Endurance == byte.MaxValue)
			{
				cmbTipoOUT.SelectedIndex = 0;
				nudDurata.Value = new decimal(0);
			}
			else
			{
				// Setting index 1 raises the type handler, which enables nudDurata. Endurance
				// values 0–120 fit the 0–600 range of nudDurata.
				cmbTipoOUT.SelectedIndex = 1;
				nudDurata.Value = _Tag_Ram.Nacs[_IDNac].Endurance * 5;
			}
			// Only the active mode's controls are refreshed. Lists of the other modes keep their
			// current checks.
			switch (cmbMode.SelectedIndex)
			{
			case 0:
				StructToFormOUT_SZON(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 1:
				StructToFormOUT_ESCL(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 2:
				StructToFormOUT_SEST(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 3:
				StructToFormOUT_STCE(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 4:
				StructToFormOUT_TIME(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 5:
				StructToFormOUT_EQUA(_Tag_Ram.Nacs[_IDNac]);
				break;
			}
		}

		/// <summary>
		/// Same steps as StructToForm_100, plus Flags bit 2 into chkPatternSuUscita, which is set
		/// whether or not Inizializza made it visible.
		/// </summary>
		public void StructToForm_200()
		{
			cmbMode.SelectedIndex = _Tag_Ram.Nacs[_IDNac].Mode;
			chkTacitabile.Checked = general.IsBitSet(_Tag_Ram.Nacs[_IDNac].Flags, 0);
			chkInvertita.Checked = general.IsBitSet(_Tag_Ram.Nacs[_IDNac].Flags, 1);
			chkPatternSuUscita.Checked = general.IsBitSet(_Tag_Ram.Nacs[_IDNac].Flags, 2);
			if (_Tag_Ram.Nacs[_IDNac].Endurance == byte.MaxValue)
			{
				cmbTipoOUT.SelectedIndex = 0;
				nudDurata.Value = new decimal(0);
			}
			else
			{
				cmbTipoOUT.SelectedIndex = 1;
				nudDurata.Value = _Tag_Ram.Nacs[_IDNac].Endurance * 5;
			}
			switch (cmbMode.SelectedIndex)
			{
			case 0:
				StructToFormOUT_SZON(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 1:
				StructToFormOUT_ESCL(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 2:
				StructToFormOUT_SEST(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 3:
				StructToFormOUT_STCE(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 4:
				StructToFormOUT_TIME(_Tag_Ram.Nacs[_IDNac]);
				break;
			case 5:
				StructToFormOUT_EQUA(_Tag_Ram.Nacs[_IDNac]);
				break;
			}
		}

		/// <summary>
		/// Picks the same layout as FormToStruct, so a read and a later write stay consistent.
		/// </summary>
		private void StructToForm()
		{
			// Example: "1.0x" selects StructToForm_100, and "2.0x" or any other prefix selects
			// StructToForm_200.
			string text = _Cliente.Firmware.Substring(0, 3);
			if (text != null)
			{
				if (!(text == "1.0"))
				{
					StructToForm_200();
				}
				else
				{
					StructToForm_100();
				}
			}
			else
			{
				StructToForm_200();
			}
		}

		/// <summary>
		/// Ricava le schede da cui leggere le informazioni della centrale decentrata
		/// </summary>
		public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4, ref string NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
		{
			// BusConfig bits 4–7 are the same board-presence bits used by TrovaIndirizziZone.
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
			{
				// The outputs are only ever set to true here. Callers must pass false, or an
				// absent board would still look present.
				EsisteScheda1 = true;
				// Each name is one looked-up text followed by the board number 1–4.
				NomeScheda1 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "1";
			}
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
			{
				EsisteScheda2 = true;
				NomeScheda2 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "2";
			}
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
			{
				EsisteScheda3 = true;
				NomeScheda3 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "3";
			}
			if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
			{
				EsisteScheda4 = true;
				NomeScheda4 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "4";
			}
		}

		/// <summary>
		/// Aggiorna il pannello delle aree in base alla modalità di funzionamento scelta
		/// </summary>
		/// <param name="indice">indice corrispondente alla modalità di funzionamento</param>
		private void MostraPannelli(int indice)
		{
			// All five panels share one location and size, so hiding them all first leaves at most
			// one visible. Index -1 matches no case and leaves every panel hidden.
			pnlAsZoneMask.Visible = false;
			pnlAsExtinctionOutput.Visible = false;
			pnlAsSignalFollowed.Visible = false;
			pnlAsTimerMask.Visible = false;
			pnlAsEquationMask.Visible = false;
			// Mode index selects the panel. Modes 0 and 1 share the zone panel, and only mode 0
			// shows signals.
			switch (indice)
			{
			case 0:
				pnlAsZoneMask.Visible = true;
				grpAZMSegnali.Visible = true;
				break;
			case 1:
				pnlAsZoneMask.Visible = true;
				grpAZMSegnali.Visible = false;
				break;
			case 2:
				pnlAsExtinctionOutput.Visible = true;
				break;
			case 3:
				pnlAsSignalFollowed.Visible = true;
				break;
			case 4:
				pnlAsTimerMask.Visible = true;
				break;
			case 5:
				pnlAsEquationMask.Visible = true;
				break;
			}
		}

		/// <summary>
		/// Associa i check delle diverse modalità di funzionamento
		/// </summary>
		private void ConfiguraPannelli()
		{
			// Each list is cleared before it is filled, so calling this again replaces items
			// rather than duplicating them.
			CaricaCheckList("AZMSEGNALI", ref clbAZMSegnali, 0);
			CaricaCheckList("AZMZONE", ref clbAZMZone, 0);
			CaricaCheckList("AEOSEGNALI", ref clbAEOSegnali, 0);
			CaricaCheckList("ASFSEGNALI", ref clbASFSegnali, 0);
			CaricaCheckList("ATMTIMERS", ref clbATMTimers, 0);
			CaricaCheckList("AEMEQUATIONS", ref clbAEMEquations, 0);
		}

		/// <summary>
		/// par0 is read only by the AISEGNALI branch, and every call in this form passes 0.
		/// </summary>
		private void CaricaCheckList(string mode, ref CheckedListBox clb, int par0)
		{
			// The four flags and names receive VerificaSchedeEspanzione's results for the zone
			// list. Starting the flags false means absent boards add no items.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = true;
			string s = "";
			string s2 = "";
			string s3 = "";
			string s4 = "";
			int num;
			switch (mode)
			{
			case "AISEGNALI":
				clb.Items.Clear();
				num = 0;
				while (num < 4)
				{
					// par0 removes some of signals 0–3 from the list. Example: par0 1 skips 1 and
					// 2, leaving items 00 and 03, and par0 0 skips only 0.
					switch (par0)
					{
					case 0:
						if (num == 0)
						{
							flag5 = false;
						}
						break;
					case 1:
						if (num == 1 || num == 2)
						{
							flag5 = false;
						}
						break;
					case 2:
						if (num == 0 || num == 1 || num == 2)
						{
							flag5 = false;
						}
						break;
					case 3:
						if (num == 0 || num == 1 || num == 2)
						{
							flag5 = false;
						}
						break;
					case 4:
						if (num == 0)
						{
							flag5 = false;
						}
						break;
					case 5:
						if (num == 0 || num == 1 || num == 2)
						{
							flag5 = false;
						}
						break;
					case 6:
						if (num == 0 || num == 1 || num == 2)
						{
							flag5 = false;
						}
						break;
					}
					if (flag5)
					{
						// Item text is the two-digit signal number, a dash and a looked-up label,
						// for example "03-" followed by the text found for index 103.
						clb.Items.Add(num.ToString("00") + "-" + StringheFunct.CercaStringa(7100, _DatiGlobali.StringheGlobali, 100 + num));
					}
					// Reset for every signal, so a skip applies to that one item only.
					flag5 = true;
					num++;
				}
				break;
			case "AINAC":
				clb.Items.Clear();
				clb.Items.Add(StringheFunct.CercaStringa(7102, _DatiGlobali.StringheGlobali));
				break;
			case "AIACTION":
				clb.Items.Clear();
				num = 0;
				while (num < 6)
				{
					clb.Items.Add(StringheFunct.CercaStringa(7104, _DatiGlobali.StringheGlobali, 100 + num));
					num++;
				}
				break;
			case "AZMSEGNALI":
				clb.Items.Clear();
				num = 0;
				while (num < 8)
				{
					clb.Items.Add(StringheFunct.CercaStringa(7091, _DatiGlobali.StringheGlobali, 100 + num));
					num++;
				}
				break;
			// Items must follow the same order as TrovaIndirizziZone: base zones first, then the
			// zones of each present board, in board order.
			case "AZMZONE":
				clb.Items.Clear();
				// Modello 0 lists 2 base zones; other models list 4.
				if (_Cliente.Modello == 0)
				{
					num = 2;
				}
				else
				{
					num = 4;
				}
				for (int i = 0; i < num; i++)
				{
					clb.Items.Add(_Tag_Ram.ZoneBase[i].Label);
				}
				// Boards are added in order 1 to 4, the same order TrovaIndirizziZone follows, so
				// list position and map position line up.
				VerificaSchedeEspanzione(ref flag, ref flag2, ref flag3, ref flag4, ref s, ref s2, ref s3, ref s4);
				if (flag)
				{
					for (int i = 0; i < 8; i++)
					{
						clb.Items.Add(_Tag_Ram.ZoneEsp1[i].Label);
					}
				}
				if (flag2)
				{
					for (int i = 0; i < 8; i++)
					{
						clb.Items.Add(_Tag_Ram.ZoneEsp2[i].Label);
					}
				}
				if (flag3)
				{
					for (int i = 0; i < 8; i++)
					{
						clb.Items.Add(_Tag_Ram.ZoneEsp3[i].Label);
					}
				}
				if (flag4)
				{
					for (int i = 0; i < 8; i++)
					{
						clb.Items.Add(_Tag_Ram.ZoneEsp4[i].Label);
					}
				}
				break;
			case "AEOSEGNALI":
				clb.Items.Clear();
				num = 0;
				while (num < 6)
				{
					clb.Items.Add(StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 100 + num));
					num++;
				}
				break;
			case "ASFSEGNALI":
				clb.Items.Clear();
				// Firmware "1.0" exposes 3 followed signals, all others 4. Their bits are written
				// in the same order.
				byte numSegnali;
				if (_Cliente.Firmware.Substring(0, 3) == "1.0")
				{
					numSegnali = 3;
				}
				else
				{
					numSegnali = 4;
				}
				num = 0;
				while (num < numSegnali)
				{
					clb.Items.Add(StringheFunct.CercaStringa(7098, _DatiGlobali.StringheGlobali, 100 + num));
					num++;
				}
				break;
			case "ATMTIMERS":
				clb.Items.Clear();
				num = 0;
				while (num < 8)
				{
					clb.Items.Add(StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali) + " " + (num + 1).ToString());
					num++;
				}
				break;
			case "AEMEQUATIONS":
				clb.Items.Clear();
				num = 0;
				while (num < 7)
				{
					// Equazioni must hold at least seven entries.
					clb.Items.Add(_Tag_Ram.Equazioni[num].Descrizione);
					num++;
				}
				break;
			}
		}

		/// <summary>
		/// The MODE items are added in Mode order 0–5, and the TIPOOUT items in output-type order.
		/// Any unknown mode string leaves the items untouched but still applies sel.
		/// </summary>
		private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
		{
			string text = mode;
			if (text != null)
			{
				if (!(text == "MODE"))
				{
					if (!(text == "TIPOOUT"))
					{
						if (text == "AIESTINZIONE")
						{
							cmb.Items.Clear();
							int num = 0;
							while (num < 6)
							{
								cmb.Items.Add(StringheFunct.CercaStringa(7105, _DatiGlobali.StringheGlobali, 100 + num));
								num++;
							}
						}
					}
					else
					{
						cmb.Items.Clear();
						cmb.Items.Add(StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali));
						cmb.Items.Add(StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali));
					}
				}
				else
				{
					cmb.Items.Clear();
					int num = 0;
					while (num < 6)
					{
						cmb.Items.Add(StringheFunct.CercaStringa(7110, _DatiGlobali.StringheGlobali, 100 + num));
						num++;
					}
				}
			}
			// Inizializza passes -1, so both combos start with no selection until StructToForm
			// sets them.
			cmb.SelectedIndex = sel;
		}

		/// <summary>
		/// Sets captions and tooltips only. The list items are loaded separately by
		/// CaricaCheckList. Three signal groups reuse the same lookup, and chkPatternSuUscita's
		/// text replaces the designer text.
		/// </summary>
		public void CaricaLingua()
		{
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali);
			toolStripButton6.ToolTipText = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali);
			lblMode.Text = StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali);
			grpOUT.Text = StringheFunct.CercaStringa(7082, _DatiGlobali.StringheGlobali);
			lblTipoOUT.Text = StringheFunct.CercaStringa(7087, _DatiGlobali.StringheGlobali);
			lblDurata.Text = StringheFunct.CercaStringa(7023, _DatiGlobali.StringheGlobali);
			lblUDM1.Text = StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali);
			chkTacitabile.Text = StringheFunct.CercaStringa(7088, _DatiGlobali.StringheGlobali);
			chkInvertita.Text = StringheFunct.CercaStringa(7089, _DatiGlobali.StringheGlobali);
			rbAZMAlmeno1.Text = StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali);
            rbAZMAlmeno2.Text = StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali);
            rbAZMTutte.Text = StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali);
            chkAZMCentrale.Text = StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101);
            grpAZMSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali);
            grpAZMZone.Text = StringheFunct.CercaStringa(7038, _DatiGlobali.StringheGlobali);
            grpAEOSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali);
            grpASFSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali);
            grpATMTimers.Text = StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali);
            grpAEMEquations.Text = StringheFunct.CercaStringa(7057, _DatiGlobali.StringheGlobali);
            chkPatternSuUscita.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 104);
		}

		public void Inizializza()
		{
			// With both combos unselected, the duration line below disables nudDurata until a type
			// is chosen.
			CaricaCombo("MODE", ref cmbMode, -1);
			CaricaCombo("TIPOOUT", ref cmbTipoOUT, -1);
			// Duration is editable only for the second output type, the one stored in 5-second
			// steps.
			nudDurata.Enabled = (cmbTipoOUT.SelectedIndex == 1);
			ConfiguraPannelli();
			// The pattern option is shown only for firmware starting with "2.0".
			string text = _Cliente.Firmware.Substring(0, 3);
			if (text != null)
			{
				if (!(text == "1.0"))
				{
					if (text == "2.0")
					{
						chkPatternSuUscita.Visible = true;
					}
					else
					{
						chkPatternSuUscita.Visible = false;
					}
				}
				else
				{
					chkPatternSuUscita.Visible = false;
				}
			}
			else
			{
				chkPatternSuUscita.Visible = false;
			}
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Stores the shared data and the record index, then builds the controls. Nothing is read
		/// into the screen until FrmOUTNac_Load runs.
		/// </summary>
		public FrmOUTNac(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, byte IDNac)
		{
			_Tag_Ram = RamGlobale;
			_DatiGlobali = DatiGlob;
			_Cliente = Cliente;
			_IDNac = IDNac;
			InitializeComponent();
		}

		/// <summary>
		/// Labels and lists must be loaded before StructToForm, because it checks items by index.
		/// </summary>
		private void FrmOUTNac_Load(object sender, EventArgs e)
		{
            CaricaLingua();
            Inizializza();
            StructToForm();
		}

		/// <summary>
		/// Closing the window always writes the screen back into the shared RAM record, even if
		/// nothing is sent to the panel.
		/// </summary>
		private void FrmOUTNac_FormClosed(object sender, FormClosedEventArgs e)
		{
            FormToStruct();
		}

		/// <summary>
		/// Fires both when the user picks a mode and when StructToForm sets Mode, so the panel
		/// always follows the combo.
		/// </summary>
		private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
		{
            MostraPannelli(cmbMode.SelectedIndex);
		}

		/// <summary>
		/// Fires also from StructToForm and from CaricaCombo's initial -1 selection.
		/// </summary>
		private void cmbTipoOUT_SelectedIndexChanged(object sender, EventArgs e)
		{
            nudDurata.Enabled = (cmbTipoOUT.SelectedIndex == 1);
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// The button stays disabled during the blocking exchange, so it cannot be started
			// twice.
			toolStripButton1.Enabled = false;
			// The panel is read only when the lock check passes err_manager. The read result is
			// then shown.
			if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
			{
                FromCom();
                StructToForm();
			}
			toolStripButton1.Enabled = true;
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			// Disabled while the write runs, like the read button.
			toolStripButton2.Enabled = false;
			if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
			{
                // The struct is refreshed from the screen before sending, so the panel gets what
                // is displayed.
                FormToStruct();
                ToCom();
			}
			toolStripButton2.Enabled = true;
		}

		/// <summary>
		/// Returns 0 when the panel's lock is "0000" or equals the stored Blocco, and -6 on a
		/// mismatch. It returns -1 if the port does not open, or the init error code.
		/// </summary>
		public int VerificaBloccoRW()
		{
			int result = -1;
			// Opens its own connection and closes it again in every branch where the port opened.
			// FromCom or ToCom then opens a fresh one.
			Comm comm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
			if (comm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
			{
				int num = comm.init_com_rw(1, true, _Cliente.Modello);
				if (!general.err_manager(num, _DatiGlobali))
				{
					Cursor = Cursors.Default;
					comm.close();
					result = num;
				}
				else
				{
					// The lock is read only after init_com_rw succeeded.
					string text = comm.LeggiBlocco();
					comm.close();
					if (text == "0000")
					{
						result = 0;
					}
					else if (text == _Tag_Ram.Centrale.Blocco)
					{
						result = 0;
					}
					else
					{
						result = -6;
					}
				}
			}
			return result;
		}

		private void FromCom()
		{
			// Writes the panel's data straight into Nacs[_IDNac]. The caller then runs
			// StructToForm to show it.
			Comm comm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
			Cursor = Cursors.WaitCursor;
			if (comm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
			{
				int num = comm.init_com_rw(1, true, _Cliente.Modello);
				bool flag = false;
				if (!general.err_manager(num, _DatiGlobali))
				{
					Cursor = Cursors.Default;
					comm.close();
					return;
				}
                // The panel call takes the output number one higher than the array index _IDNac.
                flag = comm.LeggiOUT(0, ref _Tag_Ram.Nacs[_IDNac], _IDNac + 1, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
				comm.close();
				if (!flag)
				{
					// After a failed read, a looked-up message is shown, yet
					// toolStripButton1_Click still refreshes the screen from the record.
					MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
				}
			}
			Cursor = Cursors.Default;
		}

		private void ToCom()
		{
			bool flag = false;
			// The caller has already copied the screen into Nacs[_IDNac], so this sends exactly
			// what is displayed.
			Comm comm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
			Cursor = Cursors.WaitCursor;
			if (comm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
			{
				int num = comm.init_com_rw(1, true, _Cliente.Modello);
				bool flag2 = false;
				if (!general.err_manager(num, _DatiGlobali))
				{
					Cursor = Cursors.Default;
					comm.close();
					return;
				}
				// With TipoComm 2, the write is wrapped between commands 6 and 7. Command 7 is
				// sent even if the write fails.
				if (_DatiGlobali.CommSettings[3].TipoComm == 2)
				{
					flag = comm.InviaComando(6, 0, 0);
				}
                flag2 = comm.ScriviOUT(0, _Tag_Ram.Nacs[_IDNac], _IDNac + 1, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
				if (_DatiGlobali.CommSettings[3].TipoComm == 2)
				{
					flag = comm.InviaComando(7, 0, 0);
				}
				comm.close();
				// Only the write result is reported. The results of commands 6 and 7 are not
				// checked.
				if (!flag2)
				{
					MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
				}
			}
			Cursor = Cursors.Default;
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
            // Saves the screen first so the printout shows current, unsent edits.
            FormToStruct();
            // The print dialog receives the same shared data, the client record, an empty string
            // and "uscite". It is modal, so this handler waits until it closes.
            FrmStampe frmStampe = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "uscite");
			frmStampe.ShowDialog();
		}

		private void chkAZMCentrale_CheckedChanged(object sender, EventArgs e)
		{
			// Choosing the central option clears and locks every zone, so no zone bit is stored
			// alongside it.
			if (chkAZMCentrale.Checked)
			{
				int num = 0;
				while (num < clbAZMZone.Items.Count)
				{
					clbAZMZone.SetItemChecked(num, value: false);
					num++;
				}
				clbAZMZone.Enabled = false;
			}
			else
			{
				// Also runs when another radio in the group is chosen, since that unchecks this
				// one, and the zone list then becomes editable again.
				clbAZMZone.Enabled = true;
			}
		}

		/// <summary>
		/// Disposes the designer container when present, then lets Form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree and wires the handlers for both combos, the central radio, the
		/// three buttons, Load and FormClosed. Layout is suspended until every control is
		/// configured.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(Centrale4.FrmOUTNac));
			cmbMode = new global::System.Windows.Forms.ComboBox();
			lblMode = new global::System.Windows.Forms.Label();
			grpOUT = new global::System.Windows.Forms.GroupBox();
			pnlAsSignalFollowed = new global::System.Windows.Forms.Panel();
			grpASFSegnali = new global::System.Windows.Forms.GroupBox();
			clbASFSegnali = new global::System.Windows.Forms.CheckedListBox();
			pnlAsZoneMask = new global::System.Windows.Forms.Panel();
			grpAZMZone = new global::System.Windows.Forms.GroupBox();
			chkAZMCentrale = new global::System.Windows.Forms.RadioButton();
			clbAZMZone = new global::System.Windows.Forms.CheckedListBox();
			rbAZMTutte = new global::System.Windows.Forms.RadioButton();
			rbAZMAlmeno1 = new global::System.Windows.Forms.RadioButton();
			rbAZMAlmeno2 = new global::System.Windows.Forms.RadioButton();
			grpAZMSegnali = new global::System.Windows.Forms.GroupBox();
			clbAZMSegnali = new global::System.Windows.Forms.CheckedListBox();
			pnlAsTimerMask = new global::System.Windows.Forms.Panel();
			grpATMTimers = new global::System.Windows.Forms.GroupBox();
			clbATMTimers = new global::System.Windows.Forms.CheckedListBox();
			pnlAsExtinctionOutput = new global::System.Windows.Forms.Panel();
			grpAEOSegnali = new global::System.Windows.Forms.GroupBox();
			clbAEOSegnali = new global::System.Windows.Forms.CheckedListBox();
			pnlAsEquationMask = new global::System.Windows.Forms.Panel();
			grpAEMEquations = new global::System.Windows.Forms.GroupBox();
			clbAEMEquations = new global::System.Windows.Forms.CheckedListBox();
			chkInvertita = new global::System.Windows.Forms.CheckBox();
			chkTacitabile = new global::System.Windows.Forms.CheckBox();
			lblUDM1 = new global::System.Windows.Forms.Label();
			lblTipoOUT = new global::System.Windows.Forms.Label();
			nudDurata = new global::System.Windows.Forms.NumericUpDown();
			lblDurata = new global::System.Windows.Forms.Label();
			cmbTipoOUT = new global::System.Windows.Forms.ComboBox();
			toolStrip1 = new global::System.Windows.Forms.ToolStrip();
			toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
			toolStripButton2 = new global::System.Windows.Forms.ToolStripButton();
			toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
			toolStripButton6 = new global::System.Windows.Forms.ToolStripButton();
			toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
			toolStripProgressBar1 = new global::System.Windows.Forms.ToolStripProgressBar();
			chkPatternSuUscita = new global::System.Windows.Forms.CheckBox();
			grpOUT.SuspendLayout();
			pnlAsSignalFollowed.SuspendLayout();
			grpASFSegnali.SuspendLayout();
			pnlAsZoneMask.SuspendLayout();
			grpAZMZone.SuspendLayout();
			grpAZMSegnali.SuspendLayout();
			pnlAsTimerMask.SuspendLayout();
			grpATMTimers.SuspendLayout();
			pnlAsExtinctionOutput.SuspendLayout();
			grpAEOSegnali.SuspendLayout();
			pnlAsEquationMask.SuspendLayout();
			grpAEMEquations.SuspendLayout();
			nudDurata.BeginInit();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			cmbMode.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
			cmbMode.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			cmbMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbMode.FormattingEnabled = true;
			cmbMode.Location = new global::System.Drawing.Point(149, 33);
			cmbMode.Name = "cmbMode";
			cmbMode.Size = new global::System.Drawing.Size(179, 21);
			cmbMode.TabIndex = 12;
			cmbMode.SelectedIndexChanged += new global::System.EventHandler(cmbMode_SelectedIndexChanged);
			lblMode.Location = new global::System.Drawing.Point(10, 33);
			lblMode.Name = "lblMode";
			lblMode.Size = new global::System.Drawing.Size(133, 51);
			lblMode.TabIndex = 13;
			lblMode.Text = "_modalita funzionamento";
			grpOUT.Controls.Add(pnlAsSignalFollowed);
			grpOUT.Controls.Add(pnlAsZoneMask);
			grpOUT.Controls.Add(pnlAsTimerMask);
			grpOUT.Controls.Add(pnlAsExtinctionOutput);
			grpOUT.Controls.Add(pnlAsEquationMask);
			grpOUT.Controls.Add(chkInvertita);
			grpOUT.Controls.Add(chkTacitabile);
			grpOUT.Controls.Add(lblUDM1);
			grpOUT.Controls.Add(lblTipoOUT);
			grpOUT.Controls.Add(nudDurata);
			grpOUT.Controls.Add(lblDurata);
			grpOUT.Controls.Add(cmbTipoOUT);
			grpOUT.Location = new global::System.Drawing.Point(12, 87);
			grpOUT.Name = "grpOUT";
			grpOUT.Size = new global::System.Drawing.Size(650, 566);
			grpOUT.TabIndex = 22;
			grpOUT.TabStop = false;
			grpOUT.Text = "_Modalità Uscita";
			pnlAsSignalFollowed.Controls.Add(grpASFSegnali);
			pnlAsSignalFollowed.Location = new global::System.Drawing.Point(18, 67);
			pnlAsSignalFollowed.Name = "pnlAsSignalFollowed";
			pnlAsSignalFollowed.Size = new global::System.Drawing.Size(611, 481);
			pnlAsSignalFollowed.TabIndex = 23;
			grpASFSegnali.Controls.Add(clbASFSegnali);
			grpASFSegnali.Location = new global::System.Drawing.Point(16, 47);
			grpASFSegnali.Name = "grpASFSegnali";
			grpASFSegnali.Size = new global::System.Drawing.Size(273, 314);
			grpASFSegnali.TabIndex = 18;
			grpASFSegnali.TabStop = false;
			grpASFSegnali.Text = "_Segnali";
			clbASFSegnali.CheckOnClick = true;
			clbASFSegnali.FormattingEnabled = true;
			clbASFSegnali.Location = new global::System.Drawing.Point(13, 38);
			clbASFSegnali.Name = "clbASFSegnali";
			clbASFSegnali.Size = new global::System.Drawing.Size(247, 259);
			clbASFSegnali.TabIndex = 10;
			pnlAsZoneMask.Controls.Add(grpAZMZone);
			pnlAsZoneMask.Controls.Add(grpAZMSegnali);
			pnlAsZoneMask.Location = new global::System.Drawing.Point(18, 67);
			pnlAsZoneMask.Name = "pnlAsZoneMask";
			pnlAsZoneMask.Size = new global::System.Drawing.Size(611, 481);
			pnlAsZoneMask.TabIndex = 21;
			grpAZMZone.Controls.Add(chkAZMCentrale);
			grpAZMZone.Controls.Add(clbAZMZone);
			grpAZMZone.Controls.Add(rbAZMTutte);
			grpAZMZone.Controls.Add(rbAZMAlmeno1);
			grpAZMZone.Controls.Add(rbAZMAlmeno2);
			grpAZMZone.Location = new global::System.Drawing.Point(318, 23);
			grpAZMZone.Name = "grpAZMZone";
			grpAZMZone.Size = new global::System.Drawing.Size(273, 336);
			grpAZMZone.TabIndex = 19;
			grpAZMZone.TabStop = false;
			grpAZMZone.Text = "_Zone";
			chkAZMCentrale.AutoSize = true;
			chkAZMCentrale.Location = new global::System.Drawing.Point(13, 20);
			chkAZMCentrale.Name = "chkAZMCentrale";
			chkAZMCentrale.Size = new global::System.Drawing.Size(70, 17);
			chkAZMCentrale.TabIndex = 6;
			chkAZMCentrale.TabStop = true;
			chkAZMCentrale.Text = "_Centrale";
			chkAZMCentrale.UseVisualStyleBackColor = true;
			chkAZMCentrale.CheckedChanged += new global::System.EventHandler(chkAZMCentrale_CheckedChanged);
			clbAZMZone.CheckOnClick = true;
			clbAZMZone.FormattingEnabled = true;
			clbAZMZone.Location = new global::System.Drawing.Point(13, 72);
			clbAZMZone.Name = "clbAZMZone";
			clbAZMZone.Size = new global::System.Drawing.Size(247, 259);
			clbAZMZone.TabIndex = 11;
			rbAZMTutte.AutoSize = true;
			rbAZMTutte.Location = new global::System.Drawing.Point(204, 43);
			rbAZMTutte.Name = "rbAZMTutte";
			rbAZMTutte.Size = new global::System.Drawing.Size(56, 17);
			rbAZMTutte.TabIndex = 8;
			rbAZMTutte.TabStop = true;
			rbAZMTutte.Text = "_Tutte";
			rbAZMTutte.UseVisualStyleBackColor = true;
			rbAZMAlmeno1.AutoSize = true;
			rbAZMAlmeno1.Location = new global::System.Drawing.Point(13, 43);
			rbAZMAlmeno1.Name = "rbAZMAlmeno1";
			rbAZMAlmeno1.Size = new global::System.Drawing.Size(75, 17);
			rbAZMAlmeno1.TabIndex = 6;
			rbAZMAlmeno1.TabStop = true;
			rbAZMAlmeno1.Text = "_Almeno 1";
			rbAZMAlmeno1.UseVisualStyleBackColor = true;
			rbAZMAlmeno2.AutoSize = true;
			rbAZMAlmeno2.Location = new global::System.Drawing.Point(113, 43);
			rbAZMAlmeno2.Name = "rbAZMAlmeno2";
			rbAZMAlmeno2.Size = new global::System.Drawing.Size(75, 17);
			rbAZMAlmeno2.TabIndex = 7;
			rbAZMAlmeno2.TabStop = true;
			rbAZMAlmeno2.Text = "_Almeno 2";
			rbAZMAlmeno2.UseVisualStyleBackColor = true;
			grpAZMSegnali.Controls.Add(clbAZMSegnali);
			grpAZMSegnali.Location = new global::System.Drawing.Point(16, 23);
			grpAZMSegnali.Name = "grpAZMSegnali";
			grpAZMSegnali.Size = new global::System.Drawing.Size(273, 336);
			grpAZMSegnali.TabIndex = 18;
			grpAZMSegnali.TabStop = false;
			grpAZMSegnali.Text = "_Segnali";
			clbAZMSegnali.CheckOnClick = true;
			clbAZMSegnali.FormattingEnabled = true;
			clbAZMSegnali.Location = new global::System.Drawing.Point(13, 72);
			clbAZMSegnali.Name = "clbAZMSegnali";
			clbAZMSegnali.Size = new global::System.Drawing.Size(247, 259);
			clbAZMSegnali.TabIndex = 10;
			pnlAsTimerMask.Controls.Add(grpATMTimers);
			pnlAsTimerMask.Location = new global::System.Drawing.Point(18, 67);
			pnlAsTimerMask.Name = "pnlAsTimerMask";
			pnlAsTimerMask.Size = new global::System.Drawing.Size(611, 481);
			pnlAsTimerMask.TabIndex = 24;
			grpATMTimers.Controls.Add(clbATMTimers);
			grpATMTimers.Location = new global::System.Drawing.Point(16, 47);
			grpATMTimers.Name = "grpATMTimers";
			grpATMTimers.Size = new global::System.Drawing.Size(273, 314);
			grpATMTimers.TabIndex = 18;
			grpATMTimers.TabStop = false;
			grpATMTimers.Text = "_Timers";
			clbATMTimers.CheckOnClick = true;
			clbATMTimers.FormattingEnabled = true;
			clbATMTimers.Location = new global::System.Drawing.Point(13, 38);
			clbATMTimers.Name = "clbATMTimers";
			clbATMTimers.Size = new global::System.Drawing.Size(247, 259);
			clbATMTimers.TabIndex = 10;
			pnlAsExtinctionOutput.Controls.Add(grpAEOSegnali);
			pnlAsExtinctionOutput.Location = new global::System.Drawing.Point(18, 67);
			pnlAsExtinctionOutput.Name = "pnlAsExtinctionOutput";
			pnlAsExtinctionOutput.Size = new global::System.Drawing.Size(611, 481);
			pnlAsExtinctionOutput.TabIndex = 22;
			grpAEOSegnali.Controls.Add(clbAEOSegnali);
			grpAEOSegnali.Location = new global::System.Drawing.Point(16, 47);
			grpAEOSegnali.Name = "grpAEOSegnali";
			grpAEOSegnali.Size = new global::System.Drawing.Size(273, 314);
			grpAEOSegnali.TabIndex = 18;
			grpAEOSegnali.TabStop = false;
			grpAEOSegnali.Text = "_Segnali";
			clbAEOSegnali.CheckOnClick = true;
			clbAEOSegnali.FormattingEnabled = true;
			clbAEOSegnali.Location = new global::System.Drawing.Point(13, 38);
			clbAEOSegnali.Name = "clbAEOSegnali";
			clbAEOSegnali.Size = new global::System.Drawing.Size(247, 259);
			clbAEOSegnali.TabIndex = 10;
			pnlAsEquationMask.Controls.Add(grpAEMEquations);
			pnlAsEquationMask.Location = new global::System.Drawing.Point(18, 67);
			pnlAsEquationMask.Name = "pnlAsEquationMask";
			pnlAsEquationMask.Size = new global::System.Drawing.Size(611, 481);
			pnlAsEquationMask.TabIndex = 26;
			grpAEMEquations.Controls.Add(clbAEMEquations);
			grpAEMEquations.Location = new global::System.Drawing.Point(16, 47);
			grpAEMEquations.Name = "grpAEMEquations";
			grpAEMEquations.Size = new global::System.Drawing.Size(273, 314);
			grpAEMEquations.TabIndex = 18;
			grpAEMEquations.TabStop = false;
			grpAEMEquations.Text = "_Equazioni";
			clbAEMEquations.CheckOnClick = true;
			clbAEMEquations.FormattingEnabled = true;
			clbAEMEquations.Location = new global::System.Drawing.Point(13, 38);
			clbAEMEquations.Name = "clbAEMEquations";
			clbAEMEquations.Size = new global::System.Drawing.Size(247, 259);
			clbAEMEquations.TabIndex = 10;
			chkInvertita.AutoSize = true;
			chkInvertita.Location = new global::System.Drawing.Point(505, 29);
			chkInvertita.Name = "chkInvertita";
			chkInvertita.Size = new global::System.Drawing.Size(72, 17);
			chkInvertita.TabIndex = 5;
			chkInvertita.Text = "_Inveritita";
			chkInvertita.UseVisualStyleBackColor = true;
			chkTacitabile.AutoSize = true;
			chkTacitabile.Location = new global::System.Drawing.Point(351, 29);
			chkTacitabile.Name = "chkTacitabile";
			chkTacitabile.Size = new global::System.Drawing.Size(78, 17);
			chkTacitabile.TabIndex = 4;
			chkTacitabile.Text = "_Tacitabile";
			chkTacitabile.UseVisualStyleBackColor = true;
			lblUDM1.AutoSize = true;
			lblUDM1.Location = new global::System.Drawing.Point(302, 29);
			lblUDM1.Name = "lblUDM1";
			lblUDM1.Size = new global::System.Drawing.Size(30, 13);
			lblUDM1.TabIndex = 20;
			lblUDM1.Text = "_sec";
			lblTipoOUT.Location = new global::System.Drawing.Point(6, 29);
			lblTipoOUT.Name = "lblTipoOUT";
			lblTipoOUT.Size = new global::System.Drawing.Size(77, 35);
			lblTipoOUT.TabIndex = 15;
			lblTipoOUT.Text = "_Tipo";
			nudDurata.BackColor = global::System.Drawing.Color.White;
			nudDurata.Increment = new decimal(new int[4] { 5, 0, 0, 0 });
			nudDurata.Location = new global::System.Drawing.Point(253, 25);
			nudDurata.Maximum = new decimal(new int[4] { 600, 0, 0, 0 });
			nudDurata.Name = "nudDurata";
			nudDurata.ReadOnly = true;
			nudDurata.Size = new global::System.Drawing.Size(43, 20);
			nudDurata.TabIndex = 3;
			lblDurata.AutoSize = true;
			lblDurata.Location = new global::System.Drawing.Point(202, 29);
			lblDurata.Name = "lblDurata";
			lblDurata.Size = new global::System.Drawing.Size(45, 13);
			lblDurata.TabIndex = 18;
			lblDurata.Text = "_Durata";
			cmbTipoOUT.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
			cmbTipoOUT.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			cmbTipoOUT.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbTipoOUT.FormattingEnabled = true;
			cmbTipoOUT.Location = new global::System.Drawing.Point(89, 26);
			cmbTipoOUT.Name = "cmbTipoOUT";
			cmbTipoOUT.Size = new global::System.Drawing.Size(107, 21);
			cmbTipoOUT.TabIndex = 2;
			cmbTipoOUT.SelectedIndexChanged += new global::System.EventHandler(cmbTipoOUT_SelectedIndexChanged);
			toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[6] { toolStripButton1, toolStripButton2, toolStripSeparator3, toolStripButton6, toolStripSeparator4, toolStripProgressBar1 });
			toolStrip1.Location = new global::System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new global::System.Drawing.Size(674, 25);
			toolStrip1.TabIndex = 47;
			toolStrip1.Text = "toolStrip2";
			toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton1.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new global::System.Drawing.Size(23, 22);
			toolStripButton1.Text = "toolStripButton1";
			toolStripButton1.Click += new global::System.EventHandler(toolStripButton1_Click);
			toolStripButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton2.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
			toolStripButton2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new global::System.Drawing.Size(23, 22);
			toolStripButton2.Text = "toolStripButton2";
			toolStripButton2.Click += new global::System.EventHandler(toolStripButton2_Click);
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new global::System.Drawing.Size(6, 25);
			toolStripButton6.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton6.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("toolStripButton6.Image");
			toolStripButton6.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			toolStripButton6.Name = "toolStripButton6";
			toolStripButton6.Size = new global::System.Drawing.Size(23, 22);
			toolStripButton6.Text = "toolStripButton3";
			toolStripButton6.Click += new global::System.EventHandler(toolStripButton6_Click);
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new global::System.Drawing.Size(6, 25);
			toolStripProgressBar1.Name = "toolStripProgressBar1";
			toolStripProgressBar1.Size = new global::System.Drawing.Size(200, 22);
			toolStripProgressBar1.Visible = false;
			chkPatternSuUscita.AutoSize = true;
			chkPatternSuUscita.Location = new global::System.Drawing.Point(363, 35);
			chkPatternSuUscita.Name = "chkPatternSuUscita";
			chkPatternSuUscita.Size = new global::System.Drawing.Size(256, 17);
			chkPatternSuUscita.TabIndex = 48;
			chkPatternSuUscita.Text = "_Pattern su uscita (solo per FW 2.02 o superiore)";
			chkPatternSuUscita.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.AutoScroll = true;
			BackColor = global::System.Drawing.SystemColors.Control;
			base.ClientSize = new global::System.Drawing.Size(674, 668);
			base.Controls.Add(chkPatternSuUscita);
			base.Controls.Add(toolStrip1);
			base.Controls.Add(grpOUT);
			base.Controls.Add(cmbMode);
			base.Controls.Add(lblMode);
			base.Name = "FrmOUTNac";
			Text = "FrmOUTNac";
			base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(FrmOUTNac_FormClosed);
			base.Load += new global::System.EventHandler(FrmOUTNac_Load);
			grpOUT.ResumeLayout(false);
			grpOUT.PerformLayout();
			pnlAsSignalFollowed.ResumeLayout(false);
			grpASFSegnali.ResumeLayout(false);
			pnlAsZoneMask.ResumeLayout(false);
			grpAZMZone.ResumeLayout(false);
			grpAZMZone.PerformLayout();
			grpAZMSegnali.ResumeLayout(false);
			pnlAsTimerMask.ResumeLayout(false);
			grpATMTimers.ResumeLayout(false);
			pnlAsExtinctionOutput.ResumeLayout(false);
			grpAEOSegnali.ResumeLayout(false);
			pnlAsEquationMask.ResumeLayout(false);
			grpAEMEquations.ResumeLayout(false);
			nudDurata.EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
