/*
 * Copies one terminal's stored configuration from the `_ram` panel image into this form's
 * controls. `_IndiceLogico`, `_IndiceLogicoDouble` and `_IndiceVettFisici` select the terminal and
 * must be set before any of these methods runs. StructToFormViaradio decodes nibble 0 of
 * `type_amp` into `ultraComboEditor6` and the enable states, then calls
 * StructToFormParametriViaRadio, which switches on that combo's value to decide which sensitivity
 * controls to fill. StructToFormZona, StructToFormOut and StructToFormIO fill the zone, output and
 * combined input/output pages. The same decodings repeat throughout: bit 7 of a time byte picks
 * the unit combo index and bits 0–6 give the count, and a value a numeric control rejects is
 * replaced by that control's Maximum.
 */
using DbManager;
using Talmenex;
using myLib;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class frmConfiguraTerminali : System.Windows.Forms.Form
    {
		/// <summary>
		/// Reads `ultraComboEditor6`, so it expects StructToFormViaradio to have set that combo
		/// first. Values 1–5 share one layout, 6 is inclination, 7–9 fill the same four
		/// sensitivities, 10 fills two and 11 fills one. Value 0 or any other value fills nothing
		/// in the switch. The option check boxes after the switch are loaded in every case.
		/// </summary>
		private void StructToFormParametriViaRadio()
		{
			// Scratch holders for the byte read before it is shown. In cases 7–11 they also carry
			// the zone record's `impulsi`, `durata` and `sensibilita`, so their names do not
			// always match their source field.
			byte sens_inclinazione = 0;
			byte sensibilita_infrarosso = 0;
			byte sensibilita_microfonico = 0;
			byte altre_zone_sess = 0;
			byte out_def = 0;

			// Convert.ToInt16 turns a null combo Value into 0, which matches no case.
			switch (System.Convert.ToInt16(ultraComboEditor6.Value))
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					// A stored 0 is shown as 1 instead of being written into the control.
					if (_ram.wls_pgm_data[_IndiceLogico].sensitivity == 0)
						numericUpDown5.Value = 1;
					else
					{
						// NumericUpDown.Value throws when the value is outside Minimum..Maximum,
						// so the catch clamps. For example, a stored 200 with Maximum 10 shows 10.
						try
						{
							numericUpDown5.Value = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
						}
						catch
						{
							numericUpDown5.Value = numericUpDown5.Maximum;
						}
					}

					// Nibble 1 of `type_amp` holds this parameter, while nibble 0 holds the device
					// code decoded in StructToFormViaradio.
					ultraComboEditor7.Value = general.RestituisciNibble(1, _ram.wls_pgm_data[_IndiceLogico].type_amp);
					break;

				case 6:
					// Nibble 1 of `type_amp` is the inclination sensitivity, and 0 checks the
					// disable box.
					sens_inclinazione = general.RestituisciNibble(1, _ram.wls_pgm_data[_IndiceLogico].type_amp);
					uceDisInclinazione.Checked = sens_inclinazione == 0;

					// The number is written only while the control is enabled; otherwise it keeps
					// its previous value.
					if (nudInclinazione.Enabled)
						nudInclinazione.Value = sens_inclinazione;

					// In this case the radio `sensitivity` byte fills the second inclination
					// control, not an infrared one.
					sensibilita_infrarosso = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
					uceDisSensInclinazione.Checked = (sensibilita_infrarosso == 0);

					if (nudSensInclinazione.Enabled)
						nudSensInclinazione.Value = sensibilita_infrarosso;

					// Resets the unit to index 0 first, so an earlier selection does not survive
					// when bit 7 is clear.
					cmbUdmTempoIncl.SelectedIndex = 0;
						
					// Reads the zone record at `_IndiceLogicoDouble`, while `wls_pgm_data` above
					// is indexed by `_IndiceLogico`.
					if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].durata, 7))
						cmbUdmTempoIncl.SelectedIndex = 1;
					try
					{
						// Example: `durata` 0x85 (133) selects unit index 1 and shows 5.
						nudTempoInclinazione.Value = _ram.Zone[_IndiceLogicoDouble].durata & 0x7f; // 127;
					}
					catch
					{
						nudTempoInclinazione.Value = nudTempoInclinazione.Maximum;
					}

					break;
				// Cases 7, 8 and 9 run the same four blocks: infrared from `sensitivity`,
				// microphone from `impulsi`, tamper from `durata` and antimask from `sensibilita`.
				// A 0 checks the matching box and shows 1.
				case 7:
					try
					{
						sensibilita_infrarosso = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
						if (sensibilita_infrarosso == 0)
						{
							// A nonzero value leaves the check box in whatever state it already
							// had; only 0 changes it.
							uceSensInfra.Checked = true;
							nudSensInfra.Value = 1;
						}
						else
						{
							nudSensInfra.Value = sensibilita_infrarosso;
						}
					}
					catch
					{
						nudSensInfra.Value = nudSensInfra.Maximum;
					}

					try
					{
						// Here the zone's `impulsi` byte is read as the microphone sensitivity.
						sensibilita_microfonico = _ram.Zone[_IndiceLogicoDouble].impulsi;
						if (sensibilita_microfonico == 0)
						{
							uceSensMicro.Checked = true;
							nudSensMicro.Value = 1;
						}
						else
						{
							nudSensMicro.Value = sensibilita_microfonico;
						}
					}
					catch
					{
						nudSensMicro.Value = nudSensMicro.Maximum;
					}

					try
					{
						// The whole `durata` byte is shown here, with no 0x7f mask as in case 6,
						// so bit 7 counts toward the number.
						altre_zone_sess = _ram.Zone[_IndiceLogicoDouble].durata;
						if (altre_zone_sess == 0)
						{
							uceSensSabotaggio.Checked = true;
							nudSensSabotaggio.Value = 1;
						}
						else
						{
							nudSensSabotaggio.Value = altre_zone_sess;
						}
					}
					catch
					{
						nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
					}

					try
					{
						// The zone's `sensibilita` byte supplies the antimask value.
						out_def = _ram.Zone[_IndiceLogicoDouble].sensibilita;
						if (out_def == 0)
						{
							uceSensAntimask.Checked = true;
							nudSensAntimask.Value = 1;
						}
						else
						{
							nudSensAntimask.Value = out_def;
						}
					}
					catch
					{
						nudSensAntimask.Value = nudSensAntimask.Maximum;
					}

					break;
				// Same four reads as case 7.
				case 8:
					try
					{
						sensibilita_infrarosso = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
						if (sensibilita_infrarosso == 0)
						{
							uceSensInfra.Checked = true;
							nudSensInfra.Value = 1;
						}
						else
						{
							nudSensInfra.Value = sensibilita_infrarosso;
						}
					}
					catch
					{
						nudSensInfra.Value = nudSensInfra.Maximum;
					}

					try
					{
						sensibilita_microfonico = _ram.Zone[_IndiceLogicoDouble].impulsi;
						if (sensibilita_microfonico == 0)
						{
							uceSensMicro.Checked = true;
							nudSensMicro.Value = 1;
						}
						else
						{
							nudSensMicro.Value = sensibilita_microfonico;
						}
					}
					catch
					{
						nudSensMicro.Value = nudSensMicro.Maximum;
					}

					try
					{
						altre_zone_sess = _ram.Zone[_IndiceLogicoDouble].durata;
						if (altre_zone_sess == 0)
						{
							uceSensSabotaggio.Checked = true;
							nudSensSabotaggio.Value = 1;
						}
						else
						{
							nudSensSabotaggio.Value = altre_zone_sess;
						}
					}
					catch
					{
						nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
					}

					try
					{
						out_def = _ram.Zone[_IndiceLogicoDouble].sensibilita;
						if (out_def == 0)
						{
							uceSensAntimask.Checked = true;
							nudSensAntimask.Value = 1;
						}
						else
						{
							nudSensAntimask.Value = out_def;
						}
					}
					catch
					{
						nudSensAntimask.Value = nudSensAntimask.Maximum;
					}

					break;
				// Same four reads as case 7.
				case 9:

					try
					{
						sensibilita_infrarosso = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
						if (sensibilita_infrarosso == 0)
						{
							uceSensInfra.Checked = true;
							nudSensInfra.Value = 1;
						}
						else
						{
							nudSensInfra.Value = sensibilita_infrarosso;
						}
					}
					catch
					{
						nudSensInfra.Value = nudSensInfra.Maximum;
					}

					try
					{
						sensibilita_microfonico = _ram.Zone[_IndiceLogicoDouble].impulsi;
						if (sensibilita_microfonico == 0)
						{
							uceSensMicro.Checked = true;
							nudSensMicro.Value = 1;
						}
						else
						{
							nudSensMicro.Value = sensibilita_microfonico;
						}
					}
					catch
					{
						nudSensMicro.Value = nudSensMicro.Maximum;
					}

					try
					{
						altre_zone_sess = _ram.Zone[_IndiceLogicoDouble].durata;
						if (altre_zone_sess == 0)
						{
							uceSensSabotaggio.Checked = true;
							nudSensSabotaggio.Value = 1;
						}
						else
						{
							nudSensSabotaggio.Value = altre_zone_sess;
						}
					}
					catch
					{
						nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
					}

					try
					{
						out_def = _ram.Zone[_IndiceLogicoDouble].sensibilita;
						if (out_def == 0)
						{
							uceSensAntimask.Checked = true;
							nudSensAntimask.Value = 1;
						}
						else
						{
							nudSensAntimask.Value = out_def;
						}
					}
					catch
					{
						nudSensAntimask.Value = nudSensAntimask.Maximum;
					}
					break;
				// Only infrared and tamper are filled, so the microphone and antimask controls
				// keep their previous values.
				case 10:
					try
					{
						sensibilita_infrarosso = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
						if (sensibilita_infrarosso == 0)
						{
							uceSensInfra.Checked = true;
							nudSensInfra.Value = 1;
						}
						else
						{
							nudSensInfra.Value = sensibilita_infrarosso;
						}
					}
					catch
					{
						nudSensInfra.Value = nudSensInfra.Maximum;
					}

					try
					{
						altre_zone_sess = _ram.Zone[_IndiceLogicoDouble].durata;
						if (altre_zone_sess == 0)
						{
							uceSensSabotaggio.Checked = true;
							nudSensSabotaggio.Value = 1;
						}
						else
						{
							nudSensSabotaggio.Value = altre_zone_sess;
						}
					}
					catch
					{
						nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
					}

					break;

				// Only the tamper value is filled.
				case 11:
					try
					{
						altre_zone_sess = _ram.Zone[_IndiceLogicoDouble].durata;
						if (altre_zone_sess == 0)
						{
							uceSensSabotaggio.Checked = true;
							nudSensSabotaggio.Value = 1;
						}
						else
						{
							nudSensSabotaggio.Value = altre_zone_sess;
						}
					}
					catch
					{
						nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
					}

					break;
			}

			// `uceSabRele` and `uceDisSens` both mirror bit 5 of `opzioni`, and each is written
			// only while enabled. These reads use `_IndiceLogico`, not `_IndiceLogicoDouble`.
			if (uceSabRele.Enabled)
				uceSabRele.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 5);
			if (uceDisSens.Enabled)
				uceDisSens.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 5);

			// Bits 6 and 7 of `opzioni` and bit 7 of `opzioni1` are applied whatever the device
			// type.
			uceBroadRF.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 6);
			uceUsaLedS.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 7);
			uceEsclSab.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 7);
		}
		/// <summary>
		/// A nonzero nibble 0 of `type_amp` means a device code is stored. That disables the type
		/// combo and `ultraButton4`, and enables `ultraButton5` and the parameter panels; a zero
		/// does the reverse.
		/// </summary>
		public void StructToFormViaradio()
		{
			if (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp) != 0)
			{
				ultraButton4.Enabled = false;
				ultraButton5.Enabled = true;
				ultraComboEditor6.Enabled = false;
				pnlParametriStd.Enabled = true;
				pnlParametriTenda.Enabled = true;
                ultraGroupBox4.Enabled = true;
            }
			else
			{
				ultraButton4.Enabled = true;
				ultraButton5.Enabled = false;
				ultraComboEditor6.Enabled = true;
				pnlParametriStd.Enabled = false;
				pnlParametriTenda.Enabled = false;
                ultraGroupBox4.Enabled = false;
            }

			// Stored codes 2–12 map to combo value code−1 and code 0 maps to 0. For example, code
			// 7 becomes 6 and reaches case 6 of StructToFormParametriViaRadio. Code 1 or any code
			// above 12 leaves the combo unchanged.
			switch (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp))
			{
				case 0: // nessuno
					ultraComboEditor6.Value = 0;
					break;
				case 2: // r30
					ultraComboEditor6.Value = 1;
					break;
				case 3: // r50
					ultraComboEditor6.Value = 2;
					break;
				case 4: // r90
					ultraComboEditor6.Value = 3;
					break;
				case 5: // r3 
					ultraComboEditor6.Value = 4;
					break;
				case 6: // r2 
					ultraComboEditor6.Value = 5;
					break;
				case 7:
					ultraComboEditor6.Value = 6;
					break;
				case 8:
					ultraComboEditor6.Value = 7;
					break;
				case 9:
					ultraComboEditor6.Value = 8;
					break;
				case 10:
					ultraComboEditor6.Value = 9;
					break;
				case 11:
					ultraComboEditor6.Value = 10;
					break;
				case 12:
					// COMFORT
					ultraComboEditor6.Value = 11;
					break;
			}

			// Must run after the combo is set, because the parameter method switches on its value.
			StructToFormParametriViaRadio();
		}
        
        /// <summary>
        /// Loads the zone page. The description and Contact ID go through `_IndiceVettFisici`, and
        /// every other field uses `_IndiceLogico`.
        /// </summary>
        public void StructToFormZona()
        {
            byte count = 0;

            // `VettoreTerminaliFisici` maps the physical slot to the logical index used to find
            // the description.
            txtDescrizioneZona.Text = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione.Trim();

            txtContactIDZona.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();
            // Each visible check box's Tag is a bit number in the 16-bit `Aree` word.
            for (count = 0; count < GrpAreeZona.Controls.Count; count++)
            {
                if (GrpAreeZona.Controls[count] is UltraCheckEditor & GrpAreeZona.Controls[count].Visible)
                {
                    ((UltraCheckEditor)GrpAreeZona.Controls[count]).Checked = myLib.general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor)GrpAreeZona.Controls[count]).Tag));
                }
            }
            // `Firmware` needs at least three characters, or Substring throws. Any prefix other
            // than "1.0", "2.0" or "2.1" uses the split layout across `opzioni` and `opzioni1`.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (count = 0; count < GrpOpzioniZona.Controls.Count; count++)
                {
                    if (GrpOpzioniZona.Controls[count] is UltraCheckEditor)
                    {
                        // A Tag of 5 or more addresses bit Tag−5 of `opzioni1`, so Tag 7 reads
                        // `opzioni1` bit 2. A smaller Tag reads that bit of `opzioni`. Hidden
                        // check boxes are loaded too.
                        if (Convert.ToByte(GrpOpzioniZona.Controls[count].Tag) >= 5)
                        {
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Tag) - 5));
                        }
                        else
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Tag));
                    }
                }
            }
            else
            {
                // For the listed firmware prefixes, only visible check boxes are loaded and every
                // Tag reads `opzioni`.
                for (count = 0; count < GrpOpzioniZona.Controls.Count; count++)
                {
                    if (GrpOpzioniZona.Controls[count] is UltraCheckEditor & GrpOpzioniZona.Controls[count].Visible)
                    {
                        ((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Tag));
                    }
                }
            }

            // `tipo_zona` is used directly as the combo index.
            cmbTipoZona.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;
            // When no item makes the combo Value non-null, the first item is selected.
            cmbBilanciamentoZona.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
            if (cmbBilanciamentoZona.Value == null)
                cmbBilanciamentoZona.SelectedIndex = 0;
            try
            {
                // A `cicli` of 15 means unlimited: the box is checked and the count shows 1.
                if (_ram.Zone[_IndiceLogico].cicli == 15)
                {
                    uceCicliIllimitatiZONE.Checked = true;
                    nudCicliZona.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiZONE.Checked = false;
                    nudCicliZona.Value = _ram.Zone[_IndiceLogico].cicli;
                }
            }
            catch
            {
                nudCicliZona.Value = nudCicliZona.Maximum;
            }

            // Bit 7 of `livelli_1` selects value 1, otherwise bit 6 selects 2, otherwise index 0
            // stays. If both bits are set, bit 7 wins.
            cmbTappZona.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7))
                cmbTappZona.Value = 1;
            else if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6))
                cmbTappZona.Value = 2;

            // Called after the tamper combo is set and before the time, impulse and duration
            // values are loaded.
            ConfiguraTempoImpulsiDurata();

            cmbUdmTempoZona.SelectedIndex = 0;
            // Bit 7 of `sensibilita` picks the time unit, and bits 0–6 give the time.
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoZona.SelectedIndex = 1;
            try
            {
                nudTempoZona.Value = _ram.Zone[_IndiceLogico].sensibilita & 0x7f; // 127;
            }
            catch
            {
                nudTempoZona.Value = nudTempoZona.Maximum;
            }

            try
            {
                // The impulse count comes from `impulsi`, clamped to Maximum when out of range.
                nudImpulsiZona.Value = _ram.Zone[_IndiceLogico].impulsi;
            }
            catch
            {
                nudImpulsiZona.Value = nudImpulsiZona.Maximum;
            }
            // The time controls are enabled only for more than one impulse. For example, 1 impulse
            // disables them and 3 enables them.
            nudTempoZona.Enabled = !(nudImpulsiZona.Value <= 1);
            cmbUdmTempoZona.Enabled = !(nudImpulsiZona.Value <= 1);

            cmbUdmDurataZona.SelectedIndex = 0;
            // Bit 7 of `durata` picks the duration unit.
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataZona.SelectedIndex = 1;

            try
            {
                // With tamper value 0 the duration is masked to bits 0–6, otherwise the whole byte
                // is used. For example, 0x8A shows 10 in the first case and 138, or Maximum if
                // smaller, in the second.
                if (Convert.ToUInt32(cmbTappZona.Value) == 0)
                    nudDurataZona.Value = _ram.Zone[_IndiceLogico].durata & 0x7f; // 127;
                else
                    nudDurataZona.Value = _ram.Zone[_IndiceLogico].durata;
            }
            catch
            {
                nudDurataZona.Value = nudDurataZona.Maximum;
            }

            // Thresholds are stored in tenths and fill the slider in reverse order, `soglie[0]`
            // into DefaultValue5 and `soglie[4]` into DefaultValue1; 35 becomes 3.5. Reload runs
            // after all five are set.
            multisliderZona.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderZona.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderZona.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderZona.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderZona.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
            multisliderZona.Reload();
        }

        /// <summary>
        /// Loads the output page. Here the description is indexed by `_IndiceLogico` directly, not
        /// through `VettoreTerminaliFisici`.
        /// </summary>
        public void StructToFormOut()
        {
            txtDescrizioneOut.Text = _ram.Descrizioni.logici[_IndiceLogico].descrizione.Trim();

            byte count;
            for (count = 0; count < GrpOpzioniOut.Controls.Count; count++)
            {
                // `&` evaluates all three operands, so every control in the group needs a non-null
                // Tag. Only visible check boxes with a non-empty Tag are set from the
                // `opt_out.opzioni` bits.
                if (GrpOpzioniOut.Controls[count] is UltraCheckEditor & GrpOpzioniOut.Controls[count].Visible & GrpOpzioniOut.Controls[count].Tag.ToString() != "")
                {
                    ((UltraCheckEditor)GrpOpzioniOut.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniOut.Controls[count]).Tag));
                }
            }
            // Bits 0 and 1 of `VettoreAltreOpzioniUscite` drive these two boxes.
            ultraCheckEditor19.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0);
            chkInterblocco.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1);

            // The stored icon code is used directly as the combo Value.
            cmbIconaOUT.Value = _ram.VettoreIconeUscite[_IndiceLogico];

            cmbUdmTempoMonoOUT.SelectedIndex = 0;
            // Bit 7 of `tempo_mono` picks the unit, and bits 0–6 give the monostable time.
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoOUT.SelectedIndex = 1;
            try
            {
                nudMonostabileOut.Value = _ram.Terminali[_IndiceLogico].tempo_mono & 0x7f; // 127;
            }
            catch
            {
                nudMonostabileOut.Value = nudMonostabileOut.Maximum;
            }
        }
        /// <summary>
        /// Loads the combined input/output page, following StructToFormZona for the input fields
        /// and StructToFormOut for the output fields, with these differences. The balancing
        /// fallback sets Value 0 instead of index 0. Tamper levels use SelectedIndex. Output check
        /// boxes are loaded whether visible or not.
        /// </summary>
        public void StructToFormIO()
        {
            byte count;

            txtDescrizioneIO.Text = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione.Trim();

            txtContactIDIO.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();

            for (count = 0; count < GrpAreeIO.Controls.Count; count++)
            {
                if (GrpAreeIO.Controls[count] is UltraCheckEditor & GrpAreeIO.Controls[count].Visible)
                {
                    ((UltraCheckEditor)GrpAreeIO.Controls[count]).Checked = myLib.general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor)GrpAreeIO.Controls[count]).Tag));
                }
            }
            // Same firmware prefix split as in StructToFormZona.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (count = 0; count < GrpOpzioniIO.Controls.Count; count++)
                {
                    if (GrpOpzioniIO.Controls[count] is UltraCheckEditor)
                    {
                        // Tag ≥ 5 maps to `opzioni1` bit Tag−5, as on the zone page.
                        if (Convert.ToByte(GrpOpzioniIO.Controls[count].Tag) >= 5)
                        {
                            ((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Tag) - 5));
                        }
                        else
                            ((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Tag));
                    }
                }
            }
            else
            {
                for (count = 0; count < GrpOpzioniIO.Controls.Count; count++)
                {
                    if (GrpOpzioniIO.Controls[count] is UltraCheckEditor & GrpOpzioniIO.Controls[count].Visible)
                    {
                        ((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Tag));
                    }
                }
            }
            // `tipo_zona` is used directly as the combo index.
            cmbTipoIO.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;
            cmbBilanciamentoIO.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
            // A null Value falls back to item value 0 rather than to the first index.
            if (cmbBilanciamentoIO.Value == null)
                cmbBilanciamentoIO.Value = 0;
            try
            {
                // A `cicli` of 15 again means unlimited.
                if (_ram.Zone[_IndiceLogico].cicli == 15)
                {
                    uceCicliIllimitatiIO.Checked = true;
                    nudCicliIO.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiIO.Checked = false;
                    nudCicliIO.Value = _ram.Zone[_IndiceLogico].cicli;
                }
            }
            catch
            {
                nudCicliIO.Value = nudCicliIO.Maximum;
            }


            // livelli tamper
            cmbTappIO.SelectedIndex = 0;
            // Bit 7 of `livelli_1` takes precedence over bit 6.
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7))
                cmbTappIO.SelectedIndex = 1;
            else if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6))
                cmbTappIO.SelectedIndex = 2;
            // Called between loading the tamper combo and loading the time values.
            ConfiguraTempoImpulsiDurataIO();

            // Tempo apertura
            cmbUdmTempoIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoIO.SelectedIndex = 1;
            try
            {
                // Bits 0–6 of `sensibilita` give the opening time.
                nudTempoIO.Value = _ram.Zone[_IndiceLogico].sensibilita & 0x7f; // 127;
            }
            catch
            {
                nudTempoIO.Value = nudTempoIO.Maximum;
            }

            try
            {
                // Out-of-range impulse counts clamp to Maximum.
                nudImpulsiIO.Value = _ram.Zone[_IndiceLogico].impulsi;
            }
            catch
            {
                nudImpulsiIO.Value = nudImpulsiIO.Maximum;
            }
            // The time controls are enabled only when more than one impulse is set.
            nudTempoIO.Enabled = !(nudImpulsiIO.Value <= 1);
            cmbUdmTempoIO.Enabled = !(nudImpulsiIO.Value <= 1);

            //Durata apertura/tempo massimo siren
            cmbUdmDurataIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataIO.SelectedIndex = 1;
            try
            {
                // Tests SelectedIndex, where the zone page tests the combo Value. A nonzero index
                // keeps bit 7 in the duration.
                if (cmbTappIO.SelectedIndex == 0)
                    nudDurataIO.Value = _ram.Zone[_IndiceLogico].durata & 0x7f; // 127;
                else
                    nudDurataIO.Value = _ram.Zone[_IndiceLogico].durata;
            }
            catch
            {
                nudDurataIO.Value = nudDurataIO.Maximum;
            }

            // OPZIONI DI USCITA
            for (count = 0; count < GrpOpzioniOutIO.Controls.Count; count++)
            {
                // No Visible test, but every control in the group still needs a non-null Tag,
                // because `&` evaluates `Tag.ToString()` for each one.
                if (GrpOpzioniOutIO.Controls[count] is UltraCheckEditor & GrpOpzioniOutIO.Controls[count].Tag.ToString() != "")
                {
                    ((UltraCheckEditor)GrpOpzioniOutIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniOutIO.Controls[count]).Tag));
                }
            }
            // These two boxes are always left unchecked, whatever the stored bytes hold.
            uceOUT_IO3.Checked = false;
            uceOUT_IO4.Checked = false;

            cmbUdmTempoMonoIO.SelectedIndex = 0;
            // Bit 7 of `tempo_mono` picks the unit, and bits 0–6 give the monostable time.
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoIO.SelectedIndex = 1;
            try
            {
                nudMonostabileIO.Value = _ram.Terminali[_IndiceLogico].tempo_mono & 0x7f; //127;
            }
            catch
            {
                nudMonostabileIO.Value = nudMonostabileIO.Maximum;
            }
            // Bits 0 and 1 of `VettoreAltreOpzioniUscite`, as on the output page.
            uceOUT_IO9.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0);
            chkInterbloccoIO.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1);
            cmbIconaIO.Value = _ram.VettoreIconeUscite[_IndiceLogico];

            // Thresholds in tenths go into the slider in reverse order before Reload.
            multisliderIO.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderIO.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderIO.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderIO.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderIO.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
            multisliderIO.Reload();
        }

    }
}
