/*
 * Copies one terminal's settings from the in-memory `_ram` structure into the configuration form,
 * and fills the form's combo boxes with strings looked up through `CercaStringa` in
 * `_DatiGlobali.StringheGlobali`. `StructToForm` is the entry point: it runs the radio loader when
 * `_viaradio` is set, then picks one loader per terminal type, and `StructToFormDOUBLE` fills two
 * zones on two tabs. The `Inizializza*` methods fill the combos and reset the threshold sliders,
 * while the loaders set `SelectedIndex` or `Value`, which only selects something if the combo
 * already holds that index or value. Several branches depend on the first three characters of
 * `_cliente.Firmware`, so `Firmware` must be at least three characters long or `Substring` throws.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using TALMENEX;
using TALMENEX.Multislider;
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class frmConfiguraTerminali : Form
	{
		public void StructToFormDOUBLE()
		{
			this.tabDOUBLE.SelectedTab = this.tabZona1;
			this.txtDescrizioneD1.Text = this._ram.Descrizioni.logici[(int)this._IndiceLogico].descrizione.Trim();
			this.txtContactIDD1.Text = this._ram.VettoreContactIDTerminaliFisici[(int)this._IndiceVettFisici].ToString();
			byte b3 = 0;
			// Each visible check box's `Tag` is a bit number in the 16-bit `Aree` mask. The
			// counter is a byte, so this loop relies on the group holding fewer than 256 controls.
			while ((int)b3 < this.GrpAreeD1.Controls.Count)
			{
				if (this.GrpAreeD1.Controls[(int)b3] is UltraCheckEditor & this.GrpAreeD1.Controls[(int)b3].Visible)
				{
					((UltraCheckEditor)this.GrpAreeD1.Controls[(int)b3]).Checked = general.IsBitSet16(this._ram.Zone[(int)this._IndiceLogico].Aree, Convert.ToByte(this.GrpAreeD1.Controls[(int)b3].Tag));
				}
				b3 += 1;
			}
			// Firmware other than 1.0, 2.0 and 2.1 spreads the options over two bytes, and hidden
			// check boxes are loaded too. Older firmware reads only visible boxes, all from
			// `opzioni`.
			if (this._cliente.Firmware.Substring(0, 3) != "1.0" && this._cliente.Firmware.Substring(0, 3) != "2.0" && this._cliente.Firmware.Substring(0, 3) != "2.1")
			{
				byte b4 = 0;
				while ((int)b4 < this.GrpOpzioniD1.Controls.Count)
				{
					if (this.GrpOpzioniD1.Controls[(int)b4] is UltraCheckEditor)
					{
						// Tags 0–4 map to the same bits of `opzioni`; tags 5 and up map to
						// `opzioni1` shifted down by 5, so Tag 7 reads bit 2 of `opzioni1`.
						if (Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b4].Tag) < 5)
						{
							((UltraCheckEditor)this.GrpOpzioniD1.Controls[(int)b4]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b4].Tag));
						}
						else
						{
							((UltraCheckEditor)this.GrpOpzioniD1.Controls[(int)b4]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].opzioni1, (byte)(Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b4].Tag) - 5));
						}
					}
					b4 += 1;
				}
			}
			else
			{
				byte b5 = 0;
				while ((int)b5 < this.GrpOpzioniD1.Controls.Count)
				{
					if (this.GrpOpzioniD1.Controls[(int)b5] is UltraCheckEditor & this.GrpOpzioniD1.Controls[(int)b5].Visible)
					{
						((UltraCheckEditor)this.GrpOpzioniD1.Controls[(int)b5]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b5].Tag));
					}
					b5 += 1;
				}
			}
			// `tipo_zona` is used directly as a list position, so it must be below the item count
			// of `cmbTipoD1`.
			this.cmbTipoD1.SelectedIndex = (int)this._ram.Zone[(int)this._IndiceLogico].tipo_zona;
			this.cmbBilanciamentoD1.Value = this._ram.Terminali[(int)this._IndiceLogico].bilanciamento;
			// When no item carries the stored balancing value, the null check falls back to the
			// first item.
			if (this.cmbBilanciamentoD1.Value == null)
			{
				this.cmbBilanciamentoD1.SelectedIndex = 0;
			}
			try
			{
				// A stored cycle count of 15 is shown as the "unlimited" check box, with the
				// numeric field parked at 1.
				if (this._ram.Zone[(int)this._IndiceLogico].cicli == 15)
				{
					this.uceCicliIllimitatiDOUBLE.Checked = true;
					this.nudCicliD1.Value = 1m;
				}
				else
				{
					this.uceCicliIllimitatiDOUBLE.Checked = false;
					this.nudCicliD1.Value = (decimal)this._ram.Zone[(int)this._IndiceLogico].cicli;
				}
			}
			catch
			{
				// Setting an out-of-range value on the numeric field throws; the catch clamps it
				// to the field's maximum. The other catches here do the same.
				this.nudCicliD1.Value = this.nudCicliD1.Maximum;
			}
			// Bit 7 of `livelli_1` selects position 1 and takes priority over bit 6, which selects
			// position 2. With neither bit set, position 0 stays.
			this.cmbTappD1.SelectedIndex = 0;
			if (general.IsBitSet(this._ram.Terminali[(int)this._IndiceLogico].livelli_1, 7))
			{
				this.cmbTappD1.SelectedIndex = 1;
			}
			else
			{
				if (general.IsBitSet(this._ram.Terminali[(int)this._IndiceLogico].livelli_1, 6))
				{
					this.cmbTappD1.SelectedIndex = 2;
				}
			}
			// Called after `cmbTappD1` has its final index and before the time, pulse and duration
			// fields are loaded.
			this.ConfiguraTempoImpulsiDurataD1();
			this.cmbUdmTempoD1.SelectedIndex = 0;
			// `sensibilita` packs the unit in bit 7 and the amount in bits 0–6. For example, 0x85
			// (133) gives unit index 1 and time 5.
			if (general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].sensibilita, 7))
			{
				this.cmbUdmTempoD1.SelectedIndex = 1;
			}
			try
			{
				this.nudTempoD1.Value = (decimal)(this._ram.Zone[(int)this._IndiceLogico].sensibilita & 127);
			}
			catch
			{
				this.nudTempoD1.Value = this.nudTempoD1.Maximum;
			}
			try
			{
				this.nudImpulsiD1.Value = (decimal)this._ram.Zone[(int)this._IndiceLogico].impulsi;
			}
			catch
			{
				this.nudImpulsiD1.Value = this.nudImpulsiD1.Maximum;
			}
			// The time field and its unit are enabled only when more than one pulse is configured.
			this.nudTempoD1.Enabled = (this.nudImpulsiD1.Value > 1m);
			((Control)this.cmbUdmTempoD1).Enabled = (this.nudImpulsiD1.Value > 1m);
			this.cmbUdmDurataD1.SelectedIndex = 0;
			// Bit 7 of `durata` always picks the unit. The value is masked to 7 bits only when
			// `cmbTappD1` is at position 0, so 0x83 shows as 3 there and as 131 otherwise.
			if (general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].durata, 7))
			{
				this.cmbUdmDurataD1.SelectedIndex = 1;
			}
			try
			{
				if (this.cmbTappD1.SelectedIndex == 0)
				{
					this.nudDurataD1.Value = (decimal)(this._ram.Zone[(int)this._IndiceLogico].durata & 127);
				}
				else
				{
					this.nudDurataD1.Value = (decimal)this._ram.Zone[(int)this._IndiceLogico].durata;
				}
			}
			catch
			{
				this.nudDurataD1.Value = this.nudDurataD1.Maximum;
			}
			// For the second zone only the description, Contact ID, areas, options, type and
			// cycles are loaded, all from `_IndiceLogicoDouble`.
			this.tabDOUBLE.SelectedTab = this.tabZona2;
			this.txtDescrizioneD2.Text = this._ram.Descrizioni.logici[(int)this._IndiceLogicoDouble].descrizione.Trim();
			this.txtContactIDD2.Text = this._ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + this._IndiceVettFisici].ToString();
			byte b6 = 0;
			while ((int)b6 < this.GrpAreeD2.Controls.Count)
			{
				if (this.GrpAreeD2.Controls[(int)b6] is UltraCheckEditor & this.GrpAreeD2.Controls[(int)b6].Visible)
				{
					((UltraCheckEditor)this.GrpAreeD2.Controls[(int)b6]).Checked = general.IsBitSet16(this._ram.Zone[(int)this._IndiceLogicoDouble].Aree, Convert.ToByte(this.GrpAreeD2.Controls[(int)b6].Tag));
				}
				b6 += 1;
			}
			if (this._cliente.Firmware.Substring(0, 3) != "1.0" && this._cliente.Firmware.Substring(0, 3) != "2.0" && this._cliente.Firmware.Substring(0, 3) != "2.1")
			{
				byte b7 = 0;
				while ((int)b7 < this.GrpOpzioniD2.Controls.Count)
				{
					if (this.GrpOpzioniD2.Controls[(int)b7] is UltraCheckEditor)
					{
						if (Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b7].Tag) < 5)
						{
							((UltraCheckEditor)this.GrpOpzioniD2.Controls[(int)b7]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogicoDouble].opzioni, Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b7].Tag));
						}
						else
						{
							((UltraCheckEditor)this.GrpOpzioniD2.Controls[(int)b7]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogicoDouble].opzioni1, (byte)(Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b7].Tag) - 5));
						}
					}
					b7 += 1;
				}
			}
			else
			{
				byte b8 = 0;
				while ((int)b8 < this.GrpOpzioniD2.Controls.Count)
				{
					if (this.GrpOpzioniD2.Controls[(int)b8] is UltraCheckEditor & this.GrpOpzioniD2.Controls[(int)b8].Visible)
					{
						((UltraCheckEditor)this.GrpOpzioniD2.Controls[(int)b8]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogicoDouble].opzioni, Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b8].Tag));
					}
					b8 += 1;
				}
			}
			this.cmbTipoD2.SelectedIndex = (int)this._ram.Zone[(int)this._IndiceLogicoDouble].tipo_zona;
			try
			{
				// The value 15 means unlimited here too, using the second zone's own check box and
				// numeric field.
				if (this._ram.Zone[(int)this._IndiceLogicoDouble].cicli == 15)
				{
					this.uceCicliIllimitatiDOUBLE1.Checked = true;
					this.nudCicliD2.Value = 1m;
				}
				else
				{
					this.uceCicliIllimitatiDOUBLE1.Checked = false;
					this.nudCicliD2.Value = (decimal)this._ram.Zone[(int)this._IndiceLogicoDouble].cicli;
				}
			}
			catch
			{
				this.nudCicliD2.Value = this.nudCicliD2.Maximum;
			}
			this.tabDOUBLE.SelectedTab = this.tabZona1;
			// The five thresholds come from the first zone's terminal in reverse order,
			// `soglie[0]` to `DefaultValue5`, each divided by 10; a stored 35 becomes 3.5.
			// `Reload` then redraws the slider from these defaults.
			this.multisliderDOUBLE.M_DefaultValue5 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[0]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue4 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[1]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue3 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[2]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue2 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[3]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue1 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[4]) / 10.0;
			this.multisliderDOUBLE.Reload();
		}

		public void StructToForm()
		{
			// The radio loader does not replace the type-specific loader; both run when
			// `_viaradio` is set.
			if (this._viaradio)
			{
				this.StructToFormViaradio();
			}
			// Type 0 loads a zone, 1 an output, 2 an input/output and 3 a double zone; any other
			// value loads nothing beyond the radio data.
			int tipoTerminale = this._TipoTerminale;
			if (tipoTerminale != 0)
			{
				if (tipoTerminale != 1)
				{
					if (tipoTerminale != 2)
					{
						if (tipoTerminale == 3)
						{
							this.StructToFormDOUBLE();
						}
					}
					else
					{
						this.StructToFormIO();
					}
				}
				else
				{
					this.StructToFormOut();
				}
			}
			else
			{
				this.StructToFormZona();
			}
		}

		/// <summary>
		/// Builds 11 entries where positions 0–1 are strings 100–101 of table 9064, position 2
		/// comes from table 9488, and positions 3–10 are strings 102–109. Every string after
		/// position 2 shifts down one slot compared with the plain "TIPO" list.
		/// </summary>
		private void CaricaComboTipo210(string mode, ref UltraComboEditor cmb, int sel)
		{
			cmb.Items.Clear();
			for (int i = 0; i < 11; i++)
			{
				if (i == 2)
				{
					cmb.Items.Add(myLib.StringheFunct.CercaStringa(9488, this._DatiGlobali.StringheGlobali, 0, true));
				}
				else
				{
					if (i > 2)
					{
						cmb.Items.Add(myLib.StringheFunct.CercaStringa(9064, this._DatiGlobali.StringheGlobali, 100 + i - 1, true));
					}
					else
					{
						cmb.Items.Add(myLib.StringheFunct.CercaStringa(9064, this._DatiGlobali.StringheGlobali, 100 + i, true));
					}
				}
			}
			// Only firmware 6.0 with mypers.isValrotra gets entries 11 and 12. sel must fall
			// inside the list that results.
			if (this._cliente.Firmware.Substring(0, 3) == "6.0")
			{
				if (mypers.isValrotra)
				{
					cmb.Items.Add(myLib.StringheFunct.CercaStringa(9064, this._DatiGlobali.StringheGlobali, 110, true));
					cmb.Items.Add(myLib.StringheFunct.CercaStringa(9064, this._DatiGlobali.StringheGlobali, 111, true));
				}
			}
			cmb.SelectedIndex = sel;
		}

		/// <summary>
		/// An unknown or null `mode` leaves the combo untouched. Lists built with `Add(num, text)`
		/// carry a data value and are selected through `Value`, so `sel` names an item's value, not
		/// its position. Positional lists use `SelectedIndex`.
		/// </summary>
		private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
		{
			if (mode != null)
			{
				int num = 0;
				if (!(mode == "TIPO"))
				{
					if (!(mode == "BILAZONA"))
					{
						if (!(mode == "BILAZONATAPPIN"))
						{
							if (!(mode == "BILAIO"))
							{
								if (!(mode == "BILADOUBLE"))
								{
									if (!(mode == "TAPP"))
									{
										if (!(mode == "TAPPDOUBLE"))
										{
											if (!(mode == "TAPPIO"))
											{
												if (!(mode == "SEMI"))
												{
													if (!(mode == "SEMI1"))
													{
														if (!(mode == "100MSSE"))
														{
															if (!(mode == "ICON"))
															{
																return;
															}
															// The first entry carries value 255 and sits at
															// position 0, so `sel` 0 selects it. The icon
															// descriptions follow with values 0 to
															// `MAX_NUM_ICONE - 1`.
															cmb.Items.Clear();
															cmb.Items.Add(255, myLib.StringheFunct.CercaStringa(9872, this._DatiGlobali.StringheGlobali, 101, true));
															byte b = 0;
															while ((int)b < general.MAX_NUM_ICONE)
															{
																cmb.Items.Add(b, this._ram.Icona[(int)b].descrizione);
																b += 1;
															}
															cmb.SelectedIndex = sel;
															return;
														}
														else
														{
															// Two fixed entries from table 9825, selected by
															// position.
															cmb.Items.Clear();
															cmb.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 102, true));
															cmb.Items.Add(myLib.StringheFunct.CercaStringa(9825, this._DatiGlobali.StringheGlobali, 103, true));
															cmb.SelectedIndex = sel;
														}
													}
													else
													{
														// Firmware 1.0–5.1 takes the two duration-unit
														// strings from table 9308; any other firmware takes
														// them from table 9873.
														cmb.Items.Clear();
														num = 0;
														while (num < 2)
														{
															if (this._cliente.Firmware.Substring(0, 3) == "1.0" || this._cliente.Firmware.Substring(0, 3) == "2.0" || this._cliente.Firmware.Substring(0, 3) == "2.1" || this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1")
															{
																cmb.Items.Add(myLib.StringheFunct.CercaStringa(9308, this._DatiGlobali.StringheGlobali, 100 + num, true));
															}
															else
															{
																cmb.Items.Add(myLib.StringheFunct.CercaStringa(9873, this._DatiGlobali.StringheGlobali, 100 + num, true));
															}
															num++;
														}
														cmb.SelectedIndex = sel;
														return;
													}
												}
												else
												{
													// The time-unit list always has two entries from
													// table 9307, so `sel` must be 0 or 1.
													cmb.Items.Clear();
													num = 0;
													while (num < 2)
													{
														cmb.Items.Add(myLib.StringheFunct.CercaStringa(9307, this._DatiGlobali.StringheGlobali, 100 + num, true));
														num++;
													}
													cmb.SelectedIndex = sel;
													return;
												}
											}
											else
											{
												// The input/output variant offers a single entry, so
												// only `sel` 0 selects anything.
												cmb.Items.Clear();
												cmb.Items.Add(myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100, true));
												cmb.SelectedIndex = sel;
											}
										}
										else
										{
											// The double-zone variant also offers one entry,
											// identical to the input/output one.
											cmb.Items.Clear();
											cmb.Items.Add(myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100, true));
											cmb.SelectedIndex = sel;
										}
									}
									else
									{
										// Three entries with values 0–2. If `sel` matches none of
										// them, the check below falls back to value 0.
										cmb.Items.Clear();
										num = 0;
										while (num < 3)
										{
											cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100 + num, true));
											num++;
										}
										cmb.Value = sel;
										if (cmb.Value == null)
										{
											cmb.Value = 0;
										}
									}
								}
								else
								{
									// Only balancing values 4 and 5 are offered. A `sel` of 0, as
									// callers pass here, matches nothing, so the fallback picks 4.
									cmb.Items.Clear();
									num = 0;
									while (num < 6)
									{
										if (num == 4 || num == 5)
										{
											cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
										}
										num++;
									}
									cmb.Value = sel;
									if (cmb.Value == null)
									{
										cmb.Value = 4;
									}
								}
							}
							else
							{
								// Only values 0 and 1 are offered. No fallback follows, so any
								// other `sel` leaves the combo without a selection.
								cmb.Items.Clear();
								num = 0;
								while (num < 6)
								{
									if ((num == 0 || num == 1))
									{
										cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
									}
									num++;
								}
								cmb.Value = sel;
							}
						}
						else
						{
							// Only values 1 and 2 survive the filter, so a `sel` of 0 selects
							// nothing.
							cmb.Items.Clear();
							num = 0;
							while (num < 6)
							{
								if (!(num == 0 | num == 3 | num == 4 | num == 5))
								{
									cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
								}
								num++;
							}
							cmb.Value = sel;
						}
					}
					else
					{
						// Values 0–3 are offered; 4 and 5 belong to the double-zone list.
						cmb.Items.Clear();
						num = 0;
						while (num < 6)
						{
							if (!(num == 4 | num == 5))
							{
								cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
							}
							num++;
						}
						cmb.Value = sel;
					}
				}
				else
				{
					// Ten positional entries, strings 100–109 of table 9064; `sel` must be below
					// 10.
					cmb.Items.Clear();
					num = 0;
					while (num < 10)
					{
						cmb.Items.Add(myLib.StringheFunct.CercaStringa(9064, this._DatiGlobali.StringheGlobali, 100 + num, true));
						num++;
					}
					cmb.SelectedIndex = sel;
				}
			}
		}

		/// <summary>
		/// Same lists as the three-argument overload, except "TAPP", which filters by `Device` and
		/// `Terminale`, and "BILAZONATAPPIN", which ignores `sel`. "100MSSE" and "ICON" are not
		/// handled here.
		/// </summary>
		private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel, int Device, int Terminale)
		{
			if (mode != null)
			{
				int num = 0;
				if (!(mode == "TIPO"))
				{
					if (!(mode == "BILAZONA"))
					{
						if (!(mode == "BILAZONATAPPIN"))
						{
							if (!(mode == "BILAIO"))
							{
								if (!(mode == "BILADOUBLE"))
								{
									if (!(mode == "TAPP"))
									{
										if (!(mode == "TAPPDOUBLE"))
										{
											if (!(mode == "TAPPIO"))
											{
												if (!(mode == "SEMI"))
												{
													if (!(mode == "SEMI1"))
													{
														return;
													}
													cmb.Items.Clear();
													num = 0;
													while (num < 2)
													{
														if (this._cliente.Firmware.Substring(0, 3) == "1.0" || this._cliente.Firmware.Substring(0, 3) == "2.0" || this._cliente.Firmware.Substring(0, 3) == "2.1" || this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1")
														{
															cmb.Items.Add(myLib.StringheFunct.CercaStringa(9308, this._DatiGlobali.StringheGlobali, 100 + num, true));
														}
														else
														{
															cmb.Items.Add(myLib.StringheFunct.CercaStringa(9873, this._DatiGlobali.StringheGlobali, 100 + num, true));
														}
														num++;
													}
													cmb.SelectedIndex = sel;
												}
												else
												{
													cmb.Items.Clear();
													num = 0;
													while (num < 2)
													{
														cmb.Items.Add(myLib.StringheFunct.CercaStringa(9307, this._DatiGlobali.StringheGlobali, 100 + num, true));
														num++;
													}
													cmb.SelectedIndex = sel;
												}
											}
											else
											{
												cmb.Items.Clear();
												cmb.Items.Add(myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100, true));
												cmb.SelectedIndex = sel;
											}
										}
										else
										{
											cmb.Items.Clear();
											cmb.Items.Add(myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100, true));
											cmb.SelectedIndex = sel;
										}
									}
									else
									{
										cmb.Items.Clear();
										num = 0;
										while (num < 3)
										{
											// Entry 0 is always added. Entries 1 and 2 are added
											// for `Device` 1, for `Device` 0 or 3 with `Terminale`
											// 0–1, and for `Device` 2 with `Terminale` 0–4 by
											// radio or 0–3 otherwise.
											if (this._viaradio)
											{
												if (num == 1 | num == 2)
												{
													if ((Device == 1 | ((Device == 0 | Device == 3) && (Terminale == 0 | Terminale == 1)) | (Device == 2 && (Terminale == 0 | Terminale == 1 | Terminale == 2 | Terminale == 3 | Terminale == 4))))
													{
														cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100 + num, true));
													}
												}
												else
												{
													cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100 + num, true));
												}
											}
											else
											{
												if (num == 1 | num == 2)
												{
													if ((Device == 1 | ((Device == 0 | Device == 3) && (Terminale == 0 | Terminale == 1)) | (Device == 2 && (Terminale == 0 | Terminale == 1 | Terminale == 2 | Terminale == 3))))
													{
														cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100 + num, true));
													}
												}
												else
												{
													cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9306, this._DatiGlobali.StringheGlobali, 100 + num, true));
												}
											}
											num++;
										}
										cmb.Value = sel;
										// When the filter dropped the requested entry, `Value`
										// reads null and falls back to entry 0, which is always
										// present.
										if (cmb.Value == null)
										{
											cmb.Value = 0;
										}
									}
								}
								else
								{
									cmb.Items.Clear();
									num = 0;
									while (num < 6)
									{
										if (num == 4 | num == 5)
										{
											cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
										}
										num++;
									}
									cmb.Value = sel;
									if (cmb.Value == null)
									{
										cmb.Value = 4;
									}
								}
							}
							else
							{
								cmb.Items.Clear();
								num = 0;
								while (num < 6)
								{
									if ((num == 0 || num == 1))
									{
										cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
									}
									num++;
								}
								cmb.Value = sel;
							}
						}
						else
						{
							cmb.Items.Clear();
							num = 0;
							while (num < 6)
							{
								if (num != 0 & num != 3 & num != 4 & num != 5)
								{
									cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
								}
								num++;
							}
							// Always selects the first of the two remaining entries (value 1),
							// whatever `sel` is.
							cmb.SelectedIndex = 0;
						}
					}
					else
					{
						cmb.Items.Clear();
						num = 0;
						while (num < 6)
						{
							if (!(num == 4 | num == 5))
							{
								cmb.Items.Add(num, myLib.StringheFunct.CercaStringa(9073, this._DatiGlobali.StringheGlobali, 100 + num, true));
							}
							num++;
						}
						cmb.Value = sel;
					}
				}
				else
				{
					cmb.Items.Clear();
					num = 0;
					while (num < 10)
					{
						cmb.Items.Add(myLib.StringheFunct.CercaStringa(9064, this._DatiGlobali.StringheGlobali, 100 + num, true));
						num++;
					}
					cmb.SelectedIndex = sel;
				}
			}
		}

		private void InizializzaInput()
		{
			// Firmware 2.1, 3.0, 4.0, 5.0, 5.1 and 6.0 get the 11-entry type list; any other
			// firmware, such as 1.0 or 2.0, gets the 10-entry list.
			if (!(this._cliente.Firmware.Substring(0, 3) != "2.1" && this._cliente.Firmware.Substring(0, 3) != "3.0" && this._cliente.Firmware.Substring(0, 3) != "4.0" && this._cliente.Firmware.Substring(0, 3) != "5.0" && this._cliente.Firmware.Substring(0, 3) != "5.1") || this._cliente.Firmware.Substring(0, 3) == "6.0")
			{
				this.CaricaComboTipo210("TIPO", ref this.cmbTipoZona, 0);
			}
			else
			{
				this.CaricaCombo("TIPO", ref this.cmbTipoZona, 0);
			}
			this.CaricaCombo("BILAZONA", ref this.cmbBilanciamentoZona, 0);
			// Uses the overload that filters entries 1 and 2 by the current `_Device` and
			// `_Terminale`.
			this.CaricaCombo("TAPP", ref this.cmbTappZona, 0, this._Device, this._Terminale);
			this.CaricaCombo("SEMI", ref this.cmbUdmTempoZona, 0);
			this.CaricaCombo("SEMI1", ref this.cmbUdmDurataZona, 0);
			// Sets a five-marker slider spanning 0–20 k ohm with all thresholds at zero; the zone
			// loader later replaces these defaults.
			this.multisliderZona.M_Offset = 20;
			this.multisliderZona.M_NumeroIndici = 5;
			this.multisliderZona.M_UDM = "k ohm";
			this.multisliderZona.M_MAX = 20;
			this.multisliderZona.M_MIN = 0;
			this.multisliderZona.M_BarColor6 = Color.Yellow;
			this.multisliderZona.M_BarColor5 = Color.Gray;
			this.multisliderZona.M_BarColor4 = Color.Green;
			this.multisliderZona.M_BarColor3 = Color.Red;
			this.multisliderZona.M_BarColor2 = Color.OrangeRed;
			this.multisliderZona.M_BarColor1 = Color.Yellow;
			this.multisliderZona.M_DefaultValue5 = 0.0;
			this.multisliderZona.M_DefaultValue4 = 0.0;
			this.multisliderZona.M_DefaultValue3 = 0.0;
			this.multisliderZona.M_DefaultValue2 = 0.0;
			this.multisliderZona.M_DefaultValue1 = 0.0;
		}

		private void InizializzaOutput()
		{
			// Output terminals only need the time-unit list prepared here.
			this.CaricaCombo("SEMI", ref this.cmbUdmTempoMonoOUT, 0);
		}

		private void InizializzaIO()
		{
			if (!(this._cliente.Firmware.Substring(0, 3) != "2.1" && this._cliente.Firmware.Substring(0, 3) != "3.0" && this._cliente.Firmware.Substring(0, 3) != "4.0" && this._cliente.Firmware.Substring(0, 3) != "5.0" && this._cliente.Firmware.Substring(0, 3) != "5.1") || this._cliente.Firmware.Substring(0, 3) == "6.0")
			{
				this.CaricaComboTipo210("TIPO", ref this.cmbTipoIO, 0);
			}
			else
			{
				this.CaricaCombo("TIPO", ref this.cmbTipoIO, 0);
			}
			this.CaricaCombo("BILAIO", ref this.cmbBilanciamentoIO, 0);
			// "TAPPIO" yields a single entry, so the input/output combo has only position 0.
			this.CaricaCombo("TAPPIO", ref this.cmbTappIO, 0);
			this.CaricaCombo("SEMI", ref this.cmbUdmTempoIO, 0);
			this.CaricaCombo("SEMI1", ref this.cmbUdmDurataIO, 0);
			// Same slider range and zero defaults as the zone slider, but no bar colors are set
			// here.
			this.multisliderIO.M_Offset = 20;
			this.multisliderIO.M_NumeroIndici = 5;
			this.multisliderIO.M_UDM = "k ohm";
			this.multisliderIO.M_MAX = 20;
			this.multisliderIO.M_MIN = 0;
			this.multisliderIO.M_DefaultValue5 = 0.0;
			this.multisliderIO.M_DefaultValue4 = 0.0;
			this.multisliderIO.M_DefaultValue3 = 0.0;
			this.multisliderIO.M_DefaultValue2 = 0.0;
			this.multisliderIO.M_DefaultValue1 = 0.0;
			this.CaricaCombo("SEMI", ref this.cmbUdmTempoMonoIO, 0);
		}
	}
}
