/*
 * Copies the values shown in the terminal configuration form back into the in-memory `_ram`
 * tables, for the logical terminal at `_IndiceLogico` and, for a second zone,
 * `_IndiceLogicoDouble`. FormToStruct is the entry point: it picks one per-type routine from
 * `_TipoTerminale`, then, when `_viaradio` is set, runs FormToStructViaRadio, which overwrites
 * some of the fields just written. Groups of check editors become bit masks, with each control's
 * Tag used as the bit index passed to general.SetBit or SetBit16. Several time values keep the
 * number in their low bits and use bit 7 as a unit flag chosen by a combo box.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using myLib;
using Infragistics.Win;
using Talmenex.LinearLR;

namespace Centrale5
{
	public partial class frmConfiguraTerminali : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the input/output terminal page into the zone, terminal, description and output
		/// vectors at `_IndiceLogico`, reading the Input tab first and then the Output tab.
		/// </summary>
		public void FormToStructIO()
		{
			// Holds the physical index read from the slot after this terminal in
			// VettoreTerminaliFisici; 255 there means no such terminal.
			int wTerminaleFisicoRidondante = 0;

			// WinForms reports Visible as false for controls whose parent is not shown, so the tab
			// is selected before the Visible filters below are applied to its controls.
			this.tabIO.SelectedTab = this.tabInput;

			// descrizione
			this._ram.Descrizioni.logici[this._IndiceLogico].descrizione = this.txtDescrizioneIO.Text.Trim();

			// contact ID
			if (this.txtContactIDIO.Text == "")
				this.txtContactIDIO.Text = "0";
			// Empty text is first replaced with "0", which also changes the text box. Any other
			// text must parse as a UInt16, or Convert throws FormatException or OverflowException.
			this._ram.VettoreContactIDTerminaliFisici[this._IndiceVettFisici] = Convert.ToUInt16(this.txtContactIDIO.Text);
			

			// Opzioni zone ====================================================================

			// aree
			for (byte i = 0; i < this.GrpAreeIO.Controls.Count; i++)
			{
				// Each visible check editor sets or clears the bit of the 16-bit Aree mask named
				// by its Tag. Bits with no visible check editor keep their earlier value, because
				// the mask is not reset first.
				if (this.GrpAreeIO.Controls[i] is UltraCheckEditor && this.GrpAreeIO.Controls[i].Visible)
					this._ram.Zone[this._IndiceLogico].Aree = general.SetBit16(this._ram.Zone[this._IndiceLogico].Aree, Convert.ToByte(this.GrpAreeIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpAreeIO.Controls[i]).Checked);
			}
			
			// opzioni 
			if (Convert.ToString(_cliente.Firmware).Substring(0, 3) != "1.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.1")
			{
				// This branch runs for firmware whose first three characters are not "1.0", "2.0"
				// or "2.1", so the firmware string needs at least three characters. Tags 0–4 map
				// to the same bit of opzioni, and Tag 5 and up map to bit Tag−5 of opzioni1; for
				// example, Tag 7 writes bit 2 of opzioni1. Visibility is not checked in this
				// branch, so hidden check editors are written too.
				for (byte i = 0; i < this.GrpOpzioniIO.Controls.Count; i++)
				{
					if (this.GrpOpzioniIO.Controls[i] is UltraCheckEditor)
					{
						if (Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag) < 5)
							this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniIO.Controls[i]).Checked);
						else
							this._ram.Zone[this._IndiceLogico].opzioni1 = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag) - 5), ((UltraCheckEditor)this.GrpOpzioniIO.Controls[i]).Checked);
					}
				}
			}
			else
			{
				// Older firmware uses only opzioni. Here only visible check editors are read, with
				// the Tag used directly as the bit index.
				for (byte i = 0; i < this.GrpOpzioniIO.Controls.Count; i++)
				{
					if (this.GrpOpzioniIO.Controls[i] is UltraCheckEditor && this.GrpOpzioniIO.Controls[i].Visible)
						this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniIO.Controls[i]).Checked);
				}
			}


			// tipo
			this._ram.Zone[this._IndiceLogico].tipo_zona = Convert.ToByte(this.cmbTipoIO.SelectedIndex);

			// bilanciamento
			this._ram.Terminali[this._IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoIO.Value);

			// cicli
			if (this.uceCicliIllimitatiIO.Checked)
				this._ram.Zone[this._IndiceLogico].cicli = 15;
			else
				this._ram.Zone[this._IndiceLogico].cicli = Convert.ToByte(this.nudCicliIO.Value);

			// Bits 6 and 7 of livelli_1 are cleared first, so the combo below leaves at most one
			// of them set. Index 1 sets bit 7, index 2 sets bit 6, and index 0 or any other index
			// leaves both clear.
			this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 6, false);
			this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 7, false);
			
			if (this.cmbTappIO.SelectedIndex == 1)
				this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 7, true);
			else if (this.cmbTappIO.SelectedIndex == 2)
				this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 6, true);

			// parametri
			this._ram.Zone[this._IndiceLogico].sensibilita = 0;

			// tempo
			this._ram.Zone[this._IndiceLogico].sensibilita = Convert.ToByte(this.nudTempoIO.Value);
			// sensibilita carries the time in its low bits and the unit in bit 7: combo index 0
			// clears the bit and any other index sets it. For example, 20 with the second unit
			// gives 20 + 128 = 148. The value must fit in a byte, or Convert.ToByte throws.
			if (this.cmbUdmTempoIO.SelectedIndex == 0)
				this._ram.Zone[this._IndiceLogico].sensibilita = general.SetBit(this._ram.Zone[this._IndiceLogico].sensibilita, 7, false);
			else
				this._ram.Zone[this._IndiceLogico].sensibilita = general.SetBit(this._ram.Zone[this._IndiceLogico].sensibilita, 7, true);

			// impulsi
			this._ram.Zone[this._IndiceLogico].impulsi = Convert.ToByte(this.nudImpulsiIO.Value);

			//durata
			this._ram.Zone[this._IndiceLogico].durata = 0;
			// Because durata is overwritten by the numeric value on this line, the zero assignment
			// just above has no lasting effect.
			this._ram.Zone[this._IndiceLogico].durata = Convert.ToByte(this.nudDurataIO.Value);
			// The unit bit is applied only when cmbTappIO is at index 0. With any other selection
			// the raw value is stored unchanged, including its own bit 7 if it is 128 or more.
			if (this.cmbTappIO.SelectedIndex == 0)
			{
				if (this.cmbUdmDurataIO.SelectedIndex == 0)
					this._ram.Zone[this._IndiceLogico].durata = general.SetBit(this._ram.Zone[this._IndiceLogico].durata, 7, false);
				else
					this._ram.Zone[this._IndiceLogico].durata = general.SetBit(this._ram.Zone[this._IndiceLogico].durata, 7, true);
			}

			// Opzioni USCITE ====================================================================
			this.tabIO.SelectedTab = this.tabOutput;

			// opzioni
			this._ram.Terminali[this._IndiceLogico].opt_out.opzioni = 0;
			// opt_out.opzioni was zeroed just above, so every bit without a visible, tagged check
			// editor ends up cleared. This differs from the zone masks, which keep their earlier
			// bits.
			for (byte i = 0; i < this.GrpOpzioniOutIO.Controls.Count; i++)
			{
				// Visible is tested before Tag, so hidden controls are never touched. Each visible
				// check editor here needs a non-null Tag for ToString(), and an empty Tag makes
				// the control be skipped.
				if (this.GrpOpzioniOutIO.Controls[i] is UltraCheckEditor && this.GrpOpzioniOutIO.Controls[i].Visible && this.GrpOpzioniOutIO.Controls[i].Tag.ToString() != "")
					this._ram.Terminali[this._IndiceLogico].opt_out.opzioni = general.SetBit(this._ram.Terminali[this._IndiceLogico].opt_out.opzioni, Convert.ToByte(this.GrpOpzioniOutIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniOutIO.Controls[i]).Checked);
			}

			// The monostable time uses the same scheme: the number in the low bits and bit 7 from
			// cmbUdmTempoMonoIO (index 0 clears it, any other index sets it).
			this._ram.Terminali[this._IndiceLogico].tempo_mono = Convert.ToByte(this.nudMonostabileIO.Value);
			if (this.cmbUdmTempoMonoIO.SelectedIndex == 0)
				this._ram.Terminali[this._IndiceLogico].tempo_mono = general.SetBit(this._ram.Terminali[this._IndiceLogico].tempo_mono, 7, false);
			else
				this._ram.Terminali[this._IndiceLogico].tempo_mono = general.SetBit(this._ram.Terminali[this._IndiceLogico].tempo_mono, 7, true);

			// The vector entry is rebuilt from zero, so only bit 0 (from uceOUT_IO9) and bit 1
			// (interlock) can end up set.
			this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico] = 0;
			this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico] = general.SetBit(this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico], 0, (this.uceOUT_IO9.Checked));

			// The interlock bit is written for this terminal first. The block below may copy it to
			// a paired physical terminal.
			this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico] = general.SetBit(this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico], 1, (this.chkInterbloccoIO.Checked));
			// For `_Terminale` 0 or 2, the interlock bit is mirrored to the physical terminal
			// stored in the next slot, so both share the setting. This requires `_IndiceVettFisici
			// + 1` to be inside VettoreTerminaliFisici.
			if (this._Terminale == 0 || this._Terminale == 2)
			{
				wTerminaleFisicoRidondante = this._ram.VettoreTerminaliFisici[this._IndiceVettFisici + 1];
				if (wTerminaleFisicoRidondante != 255)
				{
					// The copy is made only when that terminal's tipo_term is 1 or 2, and only bit
					// 1 of its entry is changed; its other bits keep their values.
					if (this._ram.Terminali[wTerminaleFisicoRidondante].tipo_term == 1 || this._ram.Terminali[wTerminaleFisicoRidondante].tipo_term == 2)
					{
						this._ram.VettoreAltreOpzioniUscite[wTerminaleFisicoRidondante] = general.SetBit(this._ram.VettoreAltreOpzioniUscite[wTerminaleFisicoRidondante], 1, (this.chkInterbloccoIO.Checked));
					}
				}
			}
			
			// Icona uscite
			this._ram.VettoreIconeUscite[this._IndiceLogico] = Convert.ToByte(cmbIconaIO.Value);

			// Soglie tensioni
			this._ram.Terminali[this._IndiceLogico].soglie[0] = Convert.ToByte(this.multisliderIO.M_DefaultValue1 * 10);
			// Each slider value is multiplied by ten and stored as a byte, so the result must be
			// 0–255; for example, a slider value of 12 is stored as 120.
			this._ram.Terminali[this._IndiceLogico].soglie[1] = Convert.ToByte(this.multisliderIO.M_DefaultValue2 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[2] = Convert.ToByte(this.multisliderIO.M_DefaultValue3 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[3] = Convert.ToByte(this.multisliderIO.M_DefaultValue4 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[4] = Convert.ToByte(this.multisliderIO.M_DefaultValue5 * 10);

		}

		/// <summary>
		/// Writes a double-zone terminal. Zone 1 goes to `_IndiceLogico`, like the IO page. Zone 2
		/// goes to `_IndiceLogicoDouble` and gets only a description, contact ID, areas, options,
		/// type and cycles. The voltage thresholds are stored on zone 1's terminal.
		/// </summary>
		public void FormToStructDouble()
		{
			// Zone 1's tab is selected before its Visible filters are read; zone 2's tab is
			// selected before its block below.
			this.tabDOUBLE.SelectedTab = this.tabZona1;

			// descrizione
			this._ram.Descrizioni.logici[this._IndiceLogico].descrizione = this.txtDescrizioneD1.Text.Trim();

			// contact ID
			if (this.txtContactIDD1.Text == "")
				this.txtContactIDD1.Text = "0";
			// The same empty-to-"0" rule applies here, and the text is trimmed before parsing.
			this._ram.VettoreContactIDTerminaliFisici[this._IndiceVettFisici] = Convert.ToUInt16(this.txtContactIDD1.Text.Trim());

			// Opzioni zone ====================================================================

			// aree
			for (byte i = 0; i < this.GrpAreeD1.Controls.Count; i++)
			{
				// Only visible check editors update the Aree mask; bits without a visible control
				// keep their earlier value.
				if (this.GrpAreeD1.Controls[i] is UltraCheckEditor && this.GrpAreeD1.Controls[i].Visible)
					this._ram.Zone[this._IndiceLogico].Aree = general.SetBit16(this._ram.Zone[this._IndiceLogico].Aree, Convert.ToByte(this.GrpAreeD1.Controls[i].Tag), ((UltraCheckEditor)this.GrpAreeD1.Controls[i]).Checked);
			}

			// opzioni 
			if (Convert.ToString(_cliente.Firmware).Substring(0, 3) != "1.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.1")
			{
				// This uses the same firmware split and Tag mapping as the IO page: Tags below 5
				// go to opzioni, and higher Tags go to opzioni1 at bit Tag−5.
				for (byte i = 0; i < this.GrpOpzioniD1.Controls.Count; i++)
				{
					if (this.GrpOpzioniD1.Controls[i] is UltraCheckEditor)	
					{
						if (Convert.ToByte(this.GrpOpzioniD1.Controls[i].Tag) < 5)
							this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniD1.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD1.Controls[i]).Checked);
						else
							this._ram.Zone[this._IndiceLogico].opzioni1 = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(this.GrpOpzioniD1.Controls[i].Tag) - 5), ((UltraCheckEditor)this.GrpOpzioniD1.Controls[i]).Checked);
					}
				}
			}
			else
			{
				// For firmware 1.0, 2.0 and 2.1, only visible check editors are written, and all
				// of them go to opzioni.
				for (byte i = 0; i < this.GrpOpzioniD1.Controls.Count; i++)
				{
					if (this.GrpOpzioniD1.Controls[i] is UltraCheckEditor && this.GrpOpzioniD1.Controls[i].Visible)
						this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniD1.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD1.Controls[i]).Checked);
				}
			}
			

			// tipo
			this._ram.Zone[this._IndiceLogico].tipo_zona = Convert.ToByte(this.cmbTipoD1.SelectedIndex);

			// bilanciamento
			this._ram.Terminali[this._IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoD1.Value);

			// cicli
			if (this.uceCicliIllimitatiDOUBLE.Checked)
				this._ram.Zone[this._IndiceLogico].cicli = 15;
			else
				this._ram.Zone[this._IndiceLogico].cicli = Convert.ToByte(this.nudCicliD1.Value);

			// Clearing both bits before the combo check leaves at most one of bits 6 and 7 set in
			// livelli_1.
			this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 6, false);
			this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 7, false);

			// Index 1 sets bit 7 and index 2 sets bit 6, the same mapping as cmbTappIO.
			if (this.cmbTappD1.SelectedIndex == 1)
				this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 7, true);
			else if (this.cmbTappD1.SelectedIndex == 2)
				this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 6, true);

			// parametri
			this._ram.Zone[this._IndiceLogico].sensibilita = 0;

			// tempo
			this._ram.Zone[this._IndiceLogico].sensibilita = Convert.ToByte(this.nudTempoD1.Value);
			// Bit 7 of sensibilita becomes the time unit taken from cmbUdmTempoD1, on top of the
			// numeric value.
			if (this.cmbUdmTempoD1.SelectedIndex == 0)
				this._ram.Zone[this._IndiceLogico].sensibilita = general.SetBit(this._ram.Zone[this._IndiceLogico].sensibilita, 7, false);
			else
				this._ram.Zone[this._IndiceLogico].sensibilita = general.SetBit(this._ram.Zone[this._IndiceLogico].sensibilita, 7, true);

			// impulsi
			this._ram.Zone[this._IndiceLogico].impulsi = Convert.ToByte(this.nudImpulsiD1.Value);

			//durata
			this._ram.Zone[this._IndiceLogico].durata = 0;
			this._ram.Zone[this._IndiceLogico].durata = Convert.ToByte(this.nudDurataD1.Value);
			// The duration unit bit is applied only when cmbTappD1 is at index 0; otherwise the
			// raw number is kept.
			if (this.cmbTappD1.SelectedIndex == 0)
			{
				if (this.cmbUdmDurataD1.SelectedIndex == 0)
					this._ram.Zone[this._IndiceLogico].durata = general.SetBit(this._ram.Zone[this._IndiceLogico].durata, 7, false);
				else
					this._ram.Zone[this._IndiceLogico].durata = general.SetBit(this._ram.Zone[this._IndiceLogico].durata, 7, true);
			}



			// Zona 2 ====================================================================

			this.tabDOUBLE.SelectedTab = this.tabZona2;

			// descrizione
			this._ram.Descrizioni.logici[this._IndiceLogicoDouble].descrizione = this.txtDescrizioneD2.Text.Trim();

			// contact ID
			if (this.txtContactIDD2.Text == "")
				this.txtContactIDD2.Text = "0";
			// Zone 2's contact ID sits in a second block of the vector, offset by
			// general.MAX_NUM_TERMINALI_FISICI from zone 1's slot for the same physical index.
			this._ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + this._IndiceVettFisici] = Convert.ToUInt16(this.txtContactIDD2.Text);

			// Opzioni zone ====================================================================

			// aree
			for (byte i = 0; i < this.GrpAreeD2.Controls.Count; i++)
			{
				// Zone 2's areas go to the Aree mask of `_IndiceLogicoDouble`, not of the first
				// zone.
				if (this.GrpAreeD2.Controls[i] is UltraCheckEditor && this.GrpAreeD2.Controls[i].Visible)
					this._ram.Zone[this._IndiceLogicoDouble].Aree = general.SetBit16(this._ram.Zone[this._IndiceLogicoDouble].Aree, Convert.ToByte(this.GrpAreeD2.Controls[i].Tag), ((UltraCheckEditor)this.GrpAreeD2.Controls[i]).Checked);
			}

			// opzioni 
			if (Convert.ToString(_cliente.Firmware).Substring(0, 3) != "1.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.1")
			{
				// The option mapping follows zone 1, but it writes opzioni and opzioni1 of
				// `_IndiceLogicoDouble`.
				for (byte i = 0; i < this.GrpOpzioniD2.Controls.Count; i++)
				{
					if (this.GrpOpzioniD2.Controls[i] is UltraCheckEditor)
					{
						if (Convert.ToByte(this.GrpOpzioniD2.Controls[i].Tag) < 5)
							this._ram.Zone[this._IndiceLogicoDouble].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogicoDouble].opzioni, Convert.ToByte(this.GrpOpzioniD2.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD2.Controls[i]).Checked);
						else
							this._ram.Zone[this._IndiceLogicoDouble].opzioni1 = general.SetBit(this._ram.Zone[this._IndiceLogicoDouble].opzioni1, Convert.ToByte(Convert.ToByte(this.GrpOpzioniD2.Controls[i].Tag) - 5), ((UltraCheckEditor)this.GrpOpzioniD2.Controls[i]).Checked);
					}
				}
			}
			else
			{
				for (byte i = 0; i < this.GrpOpzioniD2.Controls.Count; i++)
				{
					if (this.GrpOpzioniD2.Controls[i] is UltraCheckEditor && this.GrpOpzioniD2.Controls[i].Visible)
						this._ram.Zone[this._IndiceLogicoDouble].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogicoDouble].opzioni, Convert.ToByte(this.GrpOpzioniD2.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD2.Controls[i]).Checked);
				}
			}


			// tipo
			this._ram.Zone[this._IndiceLogicoDouble].tipo_zona = Convert.ToByte(this.cmbTipoD2.SelectedIndex);

			// cicli
			if (this.uceCicliIllimitatiDOUBLE1.Checked)
				this._ram.Zone[this._IndiceLogicoDouble].cicli = 15;
			else
				this._ram.Zone[this._IndiceLogicoDouble].cicli = Convert.ToByte(this.nudCicliD2.Value);


			// Soglie tensioni
			this._ram.Terminali[this._IndiceLogico].soglie[0] = Convert.ToByte(this.multisliderDOUBLE.M_DefaultValue1 * 10);
			// The thresholds are written to `Terminali[_IndiceLogico]`, the first zone's terminal,
			// using the same ×10 byte scaling as the IO page.
			this._ram.Terminali[this._IndiceLogico].soglie[1] = Convert.ToByte(this.multisliderDOUBLE.M_DefaultValue2 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[2] = Convert.ToByte(this.multisliderDOUBLE.M_DefaultValue3 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[3] = Convert.ToByte(this.multisliderDOUBLE.M_DefaultValue4 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[4] = Convert.ToByte(this.multisliderDOUBLE.M_DefaultValue5 * 10);
		}

		/// <summary>
		/// This is the entry point for saving the form into `_ram`. Values of `_TipoTerminale`
		/// other than 0–3 write no type-specific fields, but the radio step below still runs when
		/// `_viaradio` is set.
		/// </summary>
		public void FormToStruct()
		{
			switch (this._TipoTerminale)
			{
				case 0:
					FormToStructZona();
					break;

				case 1:
					FormToStructOut();
					break;

				case 2:
					FormToStructIO();
					break;

				case 3:
					FormToStructDouble();
					break;

			}

			// The radio step runs after the type routine. It therefore has the last word on bits
			// 5–7 of opzioni and bit 7 of opzioni1, and on the second zone's impulsi, durata and
			// sensibilita fields.
			if (this._viaradio)
				FormToStructViaRadio();
		}

		/// <summary>
		/// Writes radio-device parameters for the device type chosen in ultraComboEditor6. Besides
		/// wls_pgm_data, it stores the values in the impulsi, durata and sensibilita fields of the
		/// zone at `_IndiceLogicoDouble`. A disabled numeric control always contributes 0.
		/// </summary>
		public void FormToStructViaRadio()
		{
			byte wInclinazione = 0;
			byte wSensInclinazione = 0;
			byte wSensInfra = 0;
			byte wSensMicro = 0;
			byte wSensSab = 0;
			byte wSensAntimask = 0;

			// A null combo value converts to 0, which matches no case, so no device-specific
			// fields are written.
			switch (Convert.ToInt16(this.ultraComboEditor6.Value))
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					// For types 1–5, ultraComboEditor7's value is passed to general.ImpostaNibble
					// with index 1, which updates type_amp by reference; the numeric sensitivity
					// goes into wls_pgm_data.
					general.ImpostaNibble(1, ref this._ram.wls_pgm_data[this._IndiceLogico].type_amp, Convert.ToByte(this.ultraComboEditor7.Value));
					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = Convert.ToByte(this.numericUpDown5.Value);
					break;

				case 6:
					// A disabled tilt control stores 0 instead of whatever value the control still
					// shows.
					if (!this.nudInclinazione.Enabled)
						wInclinazione = 0;
					else
						wInclinazione = Convert.ToByte(this.nudInclinazione.Value);

					general.ImpostaNibble(1, ref this._ram.wls_pgm_data[this._IndiceLogico].type_amp, wInclinazione);

					if (!this.nudSensInclinazione.Enabled)
						wSensInclinazione = 0;
					else
						wSensInclinazione = Convert.ToByte(this.nudSensInclinazione.Value);

					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = wSensInclinazione;

					// For type 6, durata of the second zone holds the tilt time, using the same
					// bit-7 unit scheme as the zone durations, with the unit taken from
					// cmbUdmTempoIncl.
					this._ram.Zone[this._IndiceLogicoDouble].durata = 0;
					this._ram.Zone[this._IndiceLogicoDouble].durata = Convert.ToByte(this.nudTempoInclinazione.Value);
					if (this.cmbUdmTempoIncl.SelectedIndex == 0)
						this._ram.Zone[this._IndiceLogicoDouble].durata = general.SetBit(this._ram.Zone[this._IndiceLogicoDouble].durata, 7, false);
					else
						this._ram.Zone[this._IndiceLogicoDouble].durata = general.SetBit(this._ram.Zone[this._IndiceLogicoDouble].durata, 7, true);

					break;

				// Types 7 and 9 write the same four values. The infrared value goes to wls
				// sensitivity, the microwave value to impulsi, the tamper value to durata, and the
				// antimask value to sensibilita of the second zone.
				case 7:
					if (!this.nudSensInfra.Enabled)
						wSensInfra = 0;
					else
						wSensInfra = Convert.ToByte(this.nudSensInfra.Value);

					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = wSensInfra;

					if (!this.nudSensMicro.Enabled)
						wSensMicro = 0;
					else
						wSensMicro = Convert.ToByte(this.nudSensMicro.Value);

					this._ram.Zone[this._IndiceLogicoDouble].impulsi = wSensMicro;

					if (!this.nudSensSabotaggio.Enabled)
						wSensSab = 0;
					else
						wSensSab = Convert.ToByte(this.nudSensSabotaggio.Value);

					this._ram.Zone[this._IndiceLogicoDouble].durata = wSensSab;

					if (!this.nudSensAntimask.Enabled)
						wSensAntimask = 0;
					else
						wSensAntimask = Convert.ToByte(this.nudSensAntimask.Value);

					this._ram.Zone[this._IndiceLogicoDouble].sensibilita = wSensAntimask;

					break;

				// Type 8 zeroes all four sensitivity fields, whatever the controls show.
				case 8:
					
					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = 0;
					this._ram.Zone[this._IndiceLogicoDouble].impulsi = 0;
					this._ram.Zone[this._IndiceLogicoDouble].durata = 0;
					this._ram.Zone[this._IndiceLogicoDouble].sensibilita = 0;
					break;

				case 9:

					if (!this.nudSensInfra.Enabled)
						wSensInfra = 0;
					else
						wSensInfra = Convert.ToByte(this.nudSensInfra.Value);

					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = wSensInfra;

					if (!this.nudSensMicro.Enabled)
						wSensMicro = 0;
					else
						wSensMicro = Convert.ToByte(this.nudSensMicro.Value);

					this._ram.Zone[this._IndiceLogicoDouble].impulsi = wSensMicro;

					if (!this.nudSensSabotaggio.Enabled)
						wSensSab = 0;
					else
						wSensSab = Convert.ToByte(this.nudSensSabotaggio.Value);

					this._ram.Zone[this._IndiceLogicoDouble].durata = wSensSab;

					if (!this.nudSensAntimask.Enabled)
						wSensAntimask = 0;
					else
						wSensAntimask = Convert.ToByte(this.nudSensAntimask.Value);

					this._ram.Zone[this._IndiceLogicoDouble].sensibilita = wSensAntimask;

					break;

				// Type 10 writes only the infrared and tamper values; impulsi and sensibilita of
				// the second zone keep their earlier values.
				case 10:

					if (!this.nudSensInfra.Enabled)
						wSensInfra = 0;
					else
						wSensInfra = Convert.ToByte(this.nudSensInfra.Value);

					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = wSensInfra;

					if (!this.nudSensSabotaggio.Enabled)
						wSensSab = 0;
					else
						wSensSab = Convert.ToByte(this.nudSensSabotaggio.Value);

					this._ram.Zone[this._IndiceLogicoDouble].durata = wSensSab;

					break;

				// Type 11 writes only the tamper value into durata; the other fields are left as
				// they were.
				case 11:

					if (!this.nudSensSabotaggio.Enabled)
						wSensSab = 0;
					else
						wSensSab = Convert.ToByte(this.nudSensSabotaggio.Value);

					this._ram.Zone[this._IndiceLogicoDouble].durata = wSensSab;

					break;
			}

			// uceSabRele and uceDisSens both target bit 5 of opzioni. If both are enabled,
			// uceDisSens is applied second and decides the bit; if neither is enabled, the bit is
			// left unchanged.
			if (this.uceSabRele.Enabled)
				this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 5, this.uceSabRele.Checked);

			if (this.uceDisSens.Enabled)
				this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 5, this.uceDisSens.Checked);

			// These three bits are written whether or not their check editors are enabled.
			this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 6, this.uceBroadRF.Checked);
			this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 7, this.uceUsaLedS.Checked);
			this._ram.Zone[this._IndiceLogico].opzioni1 = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni1, 7, this.uceEsclSab.Checked);
		}

		/// <summary>
		/// Loads fixed default sensitivity values for a radio device type into wls_pgm_data and the
		/// second zone's fields. Every handled type also sets bit 7 of opzioni, the bit that
		/// FormToStructViaRadio later takes from uceUsaLedS. Types outside 1–11 change nothing.
		/// </summary>
		private void ImpostaDefaultParametriViaRadio(short TipoDispositivo)
		{
			// imposta a default i parametri della seconda zona
			switch (TipoDispositivo)
			{
				// Types 1–5 share one set of defaults: a base sensitivity of 4 and second-zone
				// values 1, 1 and 30.
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 7, true);
					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = 4;
					this._ram.Zone[this._IndiceLogicoDouble].impulsi = 1;
					this._ram.Zone[this._IndiceLogicoDouble].durata = 1;
					this._ram.Zone[this._IndiceLogicoDouble].sensibilita = 30;
					break;

				// Type 6 differs from types 1–5 only in its base sensitivity of 63.
				case 6:
					this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 7, true);
					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = 63;
					this._ram.Zone[this._IndiceLogicoDouble].impulsi = 1;
					this._ram.Zone[this._IndiceLogicoDouble].durata = 1;
					this._ram.Zone[this._IndiceLogicoDouble].sensibilita = 30;
					break;

				// Types 7–11 use 10 for the base sensitivity and impulsi, and 5 for durata and
				// sensibilita.
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
					this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, 7, true);
					this._ram.wls_pgm_data[this._IndiceLogico].sensitivity = 10;
					this._ram.Zone[this._IndiceLogicoDouble].impulsi = 10;
					this._ram.Zone[this._IndiceLogicoDouble].durata = 5;
					this._ram.Zone[this._IndiceLogicoDouble].sensibilita = 5;
					break;
			}
		}

    }
}
