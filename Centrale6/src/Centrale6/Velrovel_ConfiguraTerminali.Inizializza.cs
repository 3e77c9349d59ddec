/*
 * Builds and fills the terminal configuration form for four terminal kinds, chosen by
 * _TipoTerminale: 0 is a zone input, 1 an output, 2 an input/output and 3 a double terminal.
 * Inizializza shows the matching panel and runs a setup method for that kind, which fills its
 * combo boxes through CaricaCombo and sets up its multislider. StructToForm then calls the loader
 * for the same kind, which copies values from the shared _ram image into the controls, using
 * _IndiceLogico, _IndiceLogicoDouble and _IndiceVettFisici to choose entries. The loaders select
 * combo entries by value or by index, so the combos need their items before the load runs.
 */
using Infragistics.Win.UltraWinEditors;
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Velrovel_ConfiguraTerminali : Form
	{
		/// <summary>
		/// Fills both tabs of a double terminal: two logical zones, _IndiceLogico and
		/// _IndiceLogicoDouble, that share one physical terminal. The first zone gets every field;
		/// the second gets only description, contact ID, options, type and cycles. Balancing,
		/// times, pulses, duration and thresholds come only from the first zone.
		/// </summary>
		public void StructToFormDOUBLE()
		{
			tabDOUBLE.SelectedTab = tabZona1;
			txtDescrizioneD1.Text = _ram.Descrizioni.terminali[_IndiceLogico].descrizione.Trim();
			txtContactIDD1.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();
			// Option bits map to checkboxes as follows: opzioni bits 0, 1, 2 and 4 go to options
			// 1, 2, 3 and 5. Bit 3 has no checkbox. opzioni1 bits 0 to 5 go to options 6 to 11,
			// and opzioni2 bit 0 goes to option 13.
			uceOPTD1_1.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 0);
			uceOPTD1_2.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 1);
			uceOPTD1_3.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 2);
			uceOPTD1_5.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 4);
			uceOPTD1_6.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 0);
			uceOPTD1_7.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 1);
			uceOPTD1_8.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 2);
			uceOPTD1_9.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 3);
			uceOPTD1_10.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 4);
			uceOPTD1_11.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 5);
			uceOPTD1_13.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni2, 0);
			cmbTipoD1.Value = _ram.Zone[_IndiceLogico].tipo_zona;
			cmbBilanciamentoD1.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
			// The BILADOUBLE combo holds only the keys 4 and 5, so any other stored value leaves
			// Value null and the first entry is chosen.
			if (cmbBilanciamentoD1.Value == null)
			{
				cmbBilanciamentoD1.SelectedIndex = 0;
			}
			try
			{
				// A cycle count of 15 sets the unlimited checkbox and parks the numeric field at
				// 1. Any other count goes into the field as it is. A count outside the control's
				// Minimum–Maximum range makes the numeric control throw, and the catch then sets
				// Maximum.
				if (_ram.Zone[_IndiceLogico].cicli == 15)
				{
					uceCicliIllimitatiDOUBLE.Checked = true;
					nudCicliD1.Value = 1m;
				}
				else
				{
					uceCicliIllimitatiDOUBLE.Checked = false;
					nudCicliD1.Value = _ram.Zone[_IndiceLogico].cicli;
				}
			}
			catch
			{
				nudCicliD1.Value = nudCicliD1.Maximum;
			}
			ConfiguraTempoImpulsiDurataD1();
			cmbUdmTempoD1.SelectedIndex = 0;
			// sensibilita packs two values: bit 7 picks the unit (index 1 of the SEMI combo) and
			// the low 7 bits hold the amount. For example, 133 (0x85) gives unit index 1 and
			// amount 5.
			if (general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
			{
				cmbUdmTempoD1.SelectedIndex = 1;
			}
			try
			{
				nudTempoD1.Value = (_ram.Zone[_IndiceLogico].sensibilita & 127);
			}
			catch
			{
				nudTempoD1.Value = nudTempoD1.Maximum;
			}
			try
			{
				nudImpulsiD1.Value = _ram.Zone[_IndiceLogico].impulsi;
			}
			catch
			{
				nudImpulsiD1.Value = nudImpulsiD1.Maximum;
			}
			// The time field and its unit are enabled only when more than one pulse is configured.
			nudTempoD1.Enabled = (nudImpulsiD1.Value > 1m);
			cmbUdmTempoD1.Enabled = (nudImpulsiD1.Value > 1m);
			cmbUdmDurataD1.SelectedIndex = 0;
			// durata uses the same packing as sensibilita, with its unit taken from the SEMI1
			// combo.
			if (general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
			{
				cmbUdmDurataD1.SelectedIndex = 1;
			}
			try
			{
				nudDurataD1.Value = (_ram.Zone[_IndiceLogico].durata & 127);
			}
			catch
			{
				nudDurataD1.Value = nudDurataD1.Maximum;
			}
			tabDOUBLE.SelectedTab = tabZona2;
			// The second zone's contact ID is 40 places after the first zone's entry in the
			// physical contact-ID vector.
			txtDescrizioneD2.Text = _ram.Descrizioni.terminali[_IndiceLogicoDouble].descrizione.Trim();
			txtContactIDD2.Text = _ram.VettoreContactIDTerminaliFisici[40 + _IndiceVettFisici].ToString();
			uceOPTD2_1.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni, 0);
			uceOPTD2_2.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni, 1);
			uceOPTD2_3.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni, 2);
			uceOPTD2_5.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni, 4);
			uceOPTD2_6.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, 0);
			uceOPTD2_7.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, 1);
			uceOPTD2_8.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, 2);
			uceOPTD2_9.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, 3);
			uceOPTD2_10.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, 4);
			uceOPTD2_11.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, 5);
			uceOPTD2_13.Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni2, 0);
			cmbTipoD2.Value = _ram.Zone[_IndiceLogicoDouble].tipo_zona;
			try
			{
				if (_ram.Zone[_IndiceLogicoDouble].cicli == 15)
				{
					uceCicliIllimitatiDOUBLE1.Checked = true;
					nudCicliD2.Value = 1m;
				}
				else
				{
					uceCicliIllimitatiDOUBLE1.Checked = false;
					nudCicliD2.Value = _ram.Zone[_IndiceLogicoDouble].cicli;
				}
			}
			catch
			{
				nudCicliD2.Value = nudCicliD2.Maximum;
			}
			// Leaves the first zone's tab showing once both tabs are filled.
			tabDOUBLE.SelectedTab = tabZona1;
			// Thresholds are stored in tenths and shown in slider units, so a stored 45 shows as
			// 4.5. The order is reversed: soglie[0] feeds DefaultValue5 and soglie[4] feeds
			// DefaultValue1. Reload is called after all five values are set.
			multisliderDOUBLE.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10.0;
			multisliderDOUBLE.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10.0;
			multisliderDOUBLE.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10.0;
			multisliderDOUBLE.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10.0;
			multisliderDOUBLE.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10.0;
			multisliderDOUBLE.Reload();
		}

		/// <summary>
		/// Sends the load to the loader that matches the terminal kind. Any other kind loads
		/// nothing.
		/// </summary>
		public void StructToForm()
		{
			switch (_TipoTerminale)
			{
			case 0:
				StructToFormZona();
				return;
			case 1:
				StructToFormOut();
				return;
			case 2:
				StructToFormIO();
				return;
			case 3:
				StructToFormDOUBLE();
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Clears the combo and fills it with localized strings for the given mode, looking each
		/// one up by string id together with the fixed idLingua. Some modes add items with explicit
		/// data keys and select by Value. Others add plain items and select by position through
		/// SelectedIndex. A mode that matches none of the names leaves the combo untouched.
		/// </summary>
		private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
		{
			int idLingua = 21014;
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
								if (!(mode == "TAPPDOUBLE"))
								{
									if (!(mode == "TAPPIO"))
									{
										if (!(mode == "SEMI"))
										{
											if (mode == "SEMI1")
											{
												cmb.Items.Clear();
												// SEMI1 and SEMI each offer two units, and sel is a
												// position.
												cmb.Items.Add(StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 683, true));
												cmb.Items.Add(StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 684, true));
												cmb.SelectedIndex = sel;
												return;
											}
											return;
										}
										else
										{
											cmb.Items.Clear();
											cmb.Items.Add(StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 681, true));
											cmb.Items.Add(StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 682, true));
											cmb.SelectedIndex = sel;
											return;
										}
									}
									else
									{
										// TAPPIO and TAPPDOUBLE each offer a single entry, so only
										// a sel of 0 is a valid position.
										cmb.Items.Clear();
										cmb.Items.Add(StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 680, true));
										cmb.SelectedIndex = sel;
										return;
									}
								}
								else
								{
									cmb.Items.Clear();
									cmb.Items.Add(StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 680, true));
									cmb.SelectedIndex = sel;
									return;
								}
							}
							else
							{
								cmb.Items.Clear();
								// When sel is not one of the keys 4 or 5, the null Value is
								// replaced by key 4.
								cmb.Items.Add(4, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 675, true));
								cmb.Items.Add(5, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 676, true));
								cmb.Value = sel;
								if (cmb.Value == null)
								{
									cmb.Value = 4;
									return;
								}
							}
						}
						else
						{
							cmb.Items.Clear();
							// BILAIO and BILAZONATAPPIN select by key, so sel must be 0 or 1 for
							// BILAIO and 1 or 2 for BILAZONATAPPIN to pick anything.
							cmb.Items.Add(0, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 673, true));
							cmb.Items.Add(1, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 674, true));
							cmb.Value = sel;
							return;
						}
					}
					else
					{
						cmb.Items.Clear();
						cmb.Items.Add(1, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 671, true));
						cmb.Items.Add(2, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 672, true));
						cmb.Value = sel;
						return;
					}
				}
				else
				{
					cmb.Items.Clear();
					// When the logical index is 1 and bit 40 of the central unit's 64-bit options
					// is set, only balancing keys 0 and 1 are offered. In every other case keys 0
					// to 3 are offered.
					bool flag = _IndiceLogico != 1 || !general.IsBitSet64(_ram.Centrale.Opzioni, 40);
					if (!flag)
					{
						cmb.Items.Add(0, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 667, true));
						cmb.Items.Add(1, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 668, true));
					}
					else
					{
						cmb.Items.Add(0, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 667, true));
						cmb.Items.Add(1, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 668, true));
						cmb.Items.Add(2, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 669, true));
						cmb.Items.Add(3, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 670, true));
					}
					cmb.Value = sel;
					return;
				}
			}
			else
			{
				cmb.Items.Clear();
				// Type items carry keys 0, 1, 4 and 5, with 6 to 9 added only for models "P+" and
				// "GP+". Here sel is a position, not a key, so type key 4 is at index 2. The
				// loaders set these combos by key through Value.
				cmb.Items.Add(0, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 656, true));
				cmb.Items.Add(1, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 657, true));
				cmb.Items.Add(4, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 660, true));
				cmb.Items.Add(5, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 661, true));
				if (_myForm.gModello == "P+" || _myForm.gModello == "GP+")
				{
					cmb.Items.Add(6, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 662, true));
					cmb.Items.Add(7, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 663, true));
					cmb.Items.Add(8, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 664, true));
					cmb.Items.Add(9, StringheFunct.CercaStringa(idLingua, _DatiGlobali.StringheGlobali, 665, true));
				}
				cmb.SelectedIndex = sel;
			}
		}

		/// <summary>
		/// Sets up the zone-input panel: its four combos, then a 5-index slider over 0–20 k ohm
		/// with offset 20, six bar colours and all defaults at 0.
		/// </summary>
		private void InizializzaInput()
		{
			CaricaCombo("TIPO", ref cmbTipoZona, 0);
			CaricaCombo("BILAZONA", ref cmbBilanciamentoZona, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoZona, 0);
			CaricaCombo("SEMI1", ref cmbUdmDurataZona, 0);
			multisliderZona.M_Offset = 20;
			multisliderZona.M_NumeroIndici = 5;
			multisliderZona.M_UDM = "k ohm";
			multisliderZona.M_MAX = 20;
			multisliderZona.M_MIN = 0;
			multisliderZona.M_BarColor6 = Color.Yellow;
			multisliderZona.M_BarColor5 = Color.Gray;
			multisliderZona.M_BarColor4 = Color.Green;
			multisliderZona.M_BarColor3 = Color.Red;
			multisliderZona.M_BarColor2 = Color.OrangeRed;
			multisliderZona.M_BarColor1 = Color.Yellow;
			multisliderZona.M_DefaultValue5 = 0.0;
			multisliderZona.M_DefaultValue4 = 0.0;
			multisliderZona.M_DefaultValue3 = 0.0;
			multisliderZona.M_DefaultValue2 = 0.0;
			multisliderZona.M_DefaultValue1 = 0.0;
			// Models "G", "GP" and "P" hide nine option checkboxes: 1, 2, 3, 5, 6, 7, 8, 9 and 10.
			if (_myForm.gModello == "G" || _myForm.gModello == "GP" || _myForm.gModello == "P")
			{
				uceOPT_I1.Visible = false;
				uceOPT_I5.Visible = false;
				uceOPT_I8.Visible = false;
				uceOPT_I9.Visible = false;
				uceOPT_I2.Visible = false;
				uceOPT_I3.Visible = false;
				uceOPT_I6.Visible = false;
				uceOPT_I10.Visible = false;
				uceOPT_I7.Visible = false;
			}
		}

		/// <summary>
		/// The output panel needs only the SEMI unit combo filled.
		/// </summary>
		private void InizializzaOutput()
		{
			CaricaCombo("SEMI", ref cmbUdmTempoMonoOUT, 0);
		}

		/// <summary>
		/// Sets up the input/output panel the same way as the zone panel, without bar colours, and
		/// adds a second SEMI combo for its mono time.
		/// </summary>
		private void InizializzaIO()
		{
			CaricaCombo("TIPO", ref cmbTipoIO, 0);
			CaricaCombo("BILAIO", ref cmbBilanciamentoIO, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoIO, 0);
			CaricaCombo("SEMI1", ref cmbUdmDurataIO, 0);
			multisliderIO.M_Offset = 20;
			multisliderIO.M_NumeroIndici = 5;
			multisliderIO.M_UDM = "k ohm";
			multisliderIO.M_MAX = 20;
			multisliderIO.M_MIN = 0;
			multisliderIO.M_DefaultValue5 = 0.0;
			multisliderIO.M_DefaultValue4 = 0.0;
			multisliderIO.M_DefaultValue3 = 0.0;
			multisliderIO.M_DefaultValue2 = 0.0;
			multisliderIO.M_DefaultValue1 = 0.0;
			CaricaCombo("SEMI", ref cmbUdmTempoMonoIO, 0);
			if (_myForm.gModello == "G" || _myForm.gModello == "GP" || _myForm.gModello == "P")
			{
				uceOPT_IO1.Visible = false;
				uceOPT_IO5.Visible = false;
				uceOPT_IO8.Visible = false;
				uceOPT_IO9.Visible = false;
				uceOPT_IO2.Visible = false;
				uceOPT_IO3.Visible = false;
				uceOPT_IO6.Visible = false;
				uceOPT_IO10.Visible = false;
				uceOPT_IO7.Visible = false;
			}
		}

		/// <summary>
		/// Sets up the double panel. The second zone gets only its type combo, because the loader
		/// fills balancing, units and thresholds from the first zone alone. Models "G", "GP" and
		/// "P" hide the same nine options on both tabs, leaving options 11 and 13 visible.
		/// </summary>
		private void InizializzaDOUBLE()
		{
			CaricaCombo("TIPO", ref cmbTipoD1, 0);
			CaricaCombo("BILADOUBLE", ref cmbBilanciamentoD1, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoD1, 0);
			CaricaCombo("SEMI1", ref cmbUdmDurataD1, 0);
			CaricaCombo("TIPO", ref cmbTipoD2, 0);
			multisliderDOUBLE.M_Offset = 20;
			multisliderDOUBLE.M_NumeroIndici = 5;
			multisliderDOUBLE.M_UDM = "k ohm";
			multisliderDOUBLE.M_MAX = 20;
			multisliderDOUBLE.M_MIN = 0;
			multisliderDOUBLE.M_DefaultValue5 = 0.0;
			multisliderDOUBLE.M_DefaultValue4 = 0.0;
			multisliderDOUBLE.M_DefaultValue3 = 0.0;
			multisliderDOUBLE.M_DefaultValue2 = 0.0;
			multisliderDOUBLE.M_DefaultValue1 = 0.0;
			if (_myForm.gModello == "G" || _myForm.gModello == "GP" || _myForm.gModello == "P")
			{
				uceOPTD1_1.Visible = false;
				uceOPTD1_5.Visible = false;
				uceOPTD1_8.Visible = false;
				uceOPTD1_9.Visible = false;
				uceOPTD1_2.Visible = false;
				uceOPTD1_3.Visible = false;
				uceOPTD1_6.Visible = false;
				uceOPTD1_10.Visible = false;
				uceOPTD1_7.Visible = false;
				uceOPTD2_1.Visible = false;
				uceOPTD2_5.Visible = false;
				uceOPTD2_8.Visible = false;
				uceOPTD2_9.Visible = false;
				uceOPTD2_2.Visible = false;
				uceOPTD2_3.Visible = false;
				uceOPTD2_6.Visible = false;
				uceOPTD2_10.Visible = false;
				uceOPTD2_7.Visible = false;
			}
		}

		/// <summary>
		/// Shows only the panel for the current terminal kind and runs its setup. It should run
		/// before StructToForm so the combos already hold their items. Any other kind changes
		/// neither visibility nor controls.
		/// </summary>
		private void Inizializza()
		{
			switch (_TipoTerminale)
			{
			case 0:
				pnlZona.Visible = true;
				pnlOut.Visible = false;
				pnlIO.Visible = false;
				pnlDOUBLE.Visible = false;
				InizializzaInput();
				return;
			case 1:
				pnlOut.Visible = true;
				pnlZona.Visible = false;
				pnlIO.Visible = false;
				pnlDOUBLE.Visible = false;
				InizializzaOutput();
				return;
			case 2:
				pnlIO.Visible = true;
				pnlZona.Visible = false;
				pnlOut.Visible = false;
				pnlDOUBLE.Visible = false;
				InizializzaIO();
				return;
			case 3:
				pnlZona.Visible = false;
				pnlOut.Visible = false;
				pnlIO.Visible = false;
				pnlDOUBLE.Visible = true;
				InizializzaDOUBLE();
				return;
			default:
				return;
			}
		}
	}
}
