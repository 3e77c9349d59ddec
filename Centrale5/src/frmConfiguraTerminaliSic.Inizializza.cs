/*
 * Sets up and runs the configuration dialog for one terminal. On load it fits the window to the
 * screen, shows one of four panels chosen by _TipoTerminale, fills that panel's combo boxes with
 * localized strings and sets up its threshold slider, then calls StructToForm. When the zone
 * tamper combo changes, the balancing choices are filtered again and the slider bands are
 * recolored through ModificaColorazioneFasceSoglie. While a real-time checkbox is checked, timer1
 * reads the live threshold over a Comm connection and moves the slider index. OK calls
 * FormToStruct before closing; ESC and Chiudi close without it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
	public partial class frmConfiguraTerminaliSic : System.Windows.Forms.Form
	{

		/// <summary>
		/// Clears cmb and refills it for the given mode, taking each entry's text from
		/// CercaStringa(table, globals, 100 + i, true). Lists whose codes are contiguous from 0
		/// (TIPO, TAPPDOUBLE, TAPPIO, SEMI, SEMI1) select by position through SelectedIndex = sel.
		/// Filtered lists store i as the item's value and select with Value = sel, because a
		/// position no longer matches a code. Only TAPP uses Device and Terminale. An unknown mode
		/// leaves the combo untouched.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel, int Device = - 1, int Terminale = 0)
		{
			// carica le combo
			int i;
			switch (mode)
			{
				// Tipo?
				case "TIPO":
					cmb.Items.Clear();
					// Ten entries, string ids 100..109, so sel is a position from 0 to 9.
					for (i = 0; i <= 9; i++)
						cmb.Items.Add((object) (StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + i, true)));
					cmb.SelectedIndex = sel;
					break;
				
				// Bilanciamento?
				case "BILAZONA":
					cmb.Items.Clear();
					// Offers balancing codes 0..3; codes 4 and 5 are kept for the double panel.
					for (i = 0; i <= 5; i++)
						if ((i != 4 & i != 5)) cmb.Items.Add((object) i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
					((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value = sel;
					break;
				
				// Bilanciamento?
				case "BILAZONATAPPIN":
					cmb.Items.Clear();
					// Offers only codes 1 and 2, and always selects the first one (code 1),
					// whatever sel is; the current value passed by cmbTappZona_ValueChanged is
					// ignored here.
					for (i = 0; i <= 5; i++)
						if (i != 0 & i != 3 & i != 4 & i != 5) cmb.Items.Add((object) i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
					cmb.SelectedIndex = 0;
					break;
				
				// Bilanciamento?
				case "BILAIO":
					cmb.Items.Clear();
					// Offers only codes 0 and 1.
					for (i = 0; i <= 5; i++)
						if (i == 0 | i == 1) cmb.Items.Add((object) i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
					((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value = sel;
					break;
				
				// Bilanciamento?
				case "BILADOUBLE":
					cmb.Items.Clear();
					// Offers only codes 4 and 5; the next check then falls back to 4 when sel
					// matches neither, as with the 0 passed by InizializzaDOUBLE.
					for (i = 0; i <= 5; i++)
						if (i == 4 | i == 5) cmb.Items.Add((object) i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
					((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value = sel;
					if ((((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value == null)) ((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value = (object) 4;
					break;
				// nuove opzioni
				case "TAPP":
					cmb.Items.Clear();
					// Code 0 is always added; codes 1 and 2 depend on the device/terminal test
					// below. The radio branch differs only in also accepting Terminale 4 for
					// Device 2.
					if (_viaradio)
					{
						for (i = 0; i <= 2; i++)
						{
							if (i == 1 || i == 2)
							{
								// Because & binds tighter than |, this reads: Device 1 with any
								// terminal, OR Device 0/3 with Terminale 0/1, OR Device 2 with
								// Terminale 0..4. Example: Device 0, Terminale 1 gives codes
								// 0,1,2; Device 0, Terminale 2 gives only code 0.
								if ((Device == 1) | (((Device == 0) | (Device == 3)) & ((Terminale == 0) | (Terminale == 1))) | (Device == 2) & ((Terminale == 0) | (Terminale == 1) | (Terminale == 2) | (Terminale == 3) |
									  (Terminale == 4)))
								{
									// se il terminale è una CP ingresso normale solo o sottoinsieme incendio oppure se il terminale è un lettore ingresso normale solo o sottoinsieme incendio oppure è un consolle
									cmb.Items.Add(i, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + i, true));
								}
							}
							else cmb.Items.Add(i, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + i, true));
						}
					}
					else
					{
						for (i = 0; i <= 2; i++)
						{
							if (i == 1 || i == 2)
							{
								if ((Device == 1) | (((Device == 0) | (Device == 3)) & ((Terminale == 0) | (Terminale == 1))) | (Device == 2) & ((Terminale == 0) | (Terminale == 1) | (Terminale == 2) | (Terminale == 3)))
								{
									// se il terminale è una CP ingresso normale solo o sottoinsieme incendio oppure se il terminale è un lettore ingresso normale solo o sottoinsieme incendio oppure è un consolle
									cmb.Items.Add(i, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + i, true));
								}
							}
							else cmb.Items.Add(i, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + i, true));
						}
					}
					((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value = sel;
					// Falls back to code 0, which both branches always add, when sel is not among
					// the offered codes.
					if ((((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value == null)) ((Infragistics.Win.UltraWinEditors.TextEditorControlBase) cmb).Value = (object) 0;
					break;
				case "TAPPDOUBLE":
					cmb.Items.Clear();
					// A single entry with no explicit value, so only sel = 0 is a valid position.
					cmb.Items.Add((StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true)));
					cmb.SelectedIndex = sel;
					break;
				case "TAPPIO":
					cmb.Items.Clear();
					cmb.Items.Add((StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true)));
					cmb.SelectedIndex = sel;
					break;
				// Udm Tempo
				case "SEMI":
					// Two time-unit entries from table 9307.
					cmb.Items.Clear();
					for (i = 0; i <= 1; i++)
						cmb.Items.Add((StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i, true)));
					cmb.SelectedIndex = sel;
					break;
				// Udm Durata
				case "SEMI1":
					// Two duration-unit entries from table 9308.
					cmb.Items.Clear();
					for (i = 0; i <= 1; i++)
						cmb.Items.Add((StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100 + i, true)));
					cmb.SelectedIndex = sel;
					break;
			}
		}

		/// <summary>
		/// Fills the input-zone panel. Every Firmware test reads Substring(0, 3), so Firmware must
		/// have at least three characters or an ArgumentOutOfRangeException is thrown.
		/// </summary>
		private void InizializzaInput()
		{
			// tipo
			if ((((((_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0")) || (_cliente.Firmware.Substring(0, 3) == "4.0")) || (_cliente.Firmware.Substring(0, 3) == "5.0")) || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0")))
				CaricaComboTipo210("TIPO", ref cmbTipoZona, 0); else CaricaCombo("TIPO", ref cmbTipoZona, 0);

			// Bilanciamento
			CaricaCombo("BILAZONA", ref cmbBilanciamentoZona, 0);

			// The tamper list is filtered by this terminal's _Device and _Terminale; see the TAPP
			// case.
			CaricaCombo("TAPP", ref cmbTappZona, 0, _Device, _Terminale);

			//udm tempo
			CaricaCombo("SEMI", ref cmbUdmTempoZona, 0);
			// udm durata
			CaricaCombo("SEMI1", ref cmbUdmDurataZona, 0);

			// The slider covers 0..20 "k ohm" with five indices, all starting at 0. These band
			// colors are only a starting state: ModificaColorazioneFasceSoglie replaces them
			// whenever the tamper value changes.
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

			multisliderZona.M_DefaultValue5 = 0;
			multisliderZona.M_DefaultValue4 = 0;
			multisliderZona.M_DefaultValue3 = 0;
			multisliderZona.M_DefaultValue2 = 0;
			multisliderZona.M_DefaultValue1 = 0;
		}
		/// <summary>
		/// The output panel needs only its time-unit combo.
		/// </summary>
		private void InizializzaOutput()
		{

			CaricaCombo("SEMI", ref cmbUdmTempoMonoOUT, 0);
		}
		/// <summary>
		/// Fills the I/O panel. Unlike the zone panel, its slider keeps the colors it already has,
		/// and it adds a second time-unit combo, cmbUdmTempoMonoIO.
		/// </summary>
		private void InizializzaIO()
		{
			//tipo
			if ((((((_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0")) || (_cliente.Firmware.Substring(0, 3) == "4.0")) || (_cliente.Firmware.Substring(0, 3) == "5.0")) || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0")))
				CaricaComboTipo210("TIPO", ref cmbTipoIO, 0); else CaricaCombo("TIPO", ref cmbTipoIO, 0);

			// Bilanciamento
			CaricaCombo("BILAIO", ref cmbBilanciamentoIO, 0);
			// TAPPIO has one entry, so the I/O tamper combo always sits at position 0.
			CaricaCombo("TAPPIO", ref cmbTappIO, 0);

			multisliderIO.M_Offset = 20;
			multisliderIO.M_NumeroIndici = 5;
			multisliderIO.M_UDM = "k ohm";
			multisliderIO.M_MAX = 20;
			multisliderIO.M_MIN = 0;
			multisliderIO.M_DefaultValue5 = 0;
			multisliderIO.M_DefaultValue4 = 0;
			multisliderIO.M_DefaultValue3 = 0;
			multisliderIO.M_DefaultValue2 = 0;
			multisliderIO.M_DefaultValue1 = 0;

			CaricaCombo("SEMI", ref cmbUdmTempoIO, 0);
			CaricaCombo("SEMI1", ref cmbUdmDurataIO, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoMonoIO, 0);
		}
		/// <summary>
		/// Fills the double panel. Both type combos, D1 and D2, are loaded, but balancing, tamper
		/// and the unit combos exist only for D1.
		/// </summary>
		private void InizializzaDOUBLE()
		{
			// tipo
			if ((((((_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0")) || (_cliente.Firmware.Substring(0, 3) == "4.0")) || (_cliente.Firmware.Substring(0, 3) == "5.0")) || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0")))
				CaricaComboTipo210("TIPO", ref cmbTipoD1, 0); else CaricaCombo("TIPO", ref cmbTipoD1, 0);
			// Bilanciamento
			CaricaCombo("BILADOUBLE", ref cmbBilanciamentoD1, 0);
			// TAPPDOUBLE has one entry, so the D1 tamper combo always sits at position 0.
			CaricaCombo("TAPPDOUBLE", ref cmbTappD1, 0);


			// udm tempo
			CaricaCombo("SEMI", ref cmbUdmTempoD1, 0);
			// udm durata
			CaricaCombo("SEMI1", ref cmbUdmDurataD1, 0);

			// tipo
			if ((((((_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0")) || (_cliente.Firmware.Substring(0, 3) == "4.0")) || (_cliente.Firmware.Substring(0, 3) == "5.0")) || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0")))
				CaricaComboTipo210("TIPO", ref cmbTipoD2, 0); else CaricaCombo("TIPO", ref cmbTipoD2, 0);


			multisliderDOUBLE.M_Offset = 20;
			multisliderDOUBLE.M_NumeroIndici = 5;
			multisliderDOUBLE.M_UDM = "k ohm";
			multisliderDOUBLE.M_MAX = 20;
			multisliderDOUBLE.M_MIN = 0;
			multisliderDOUBLE.M_DefaultValue5 = 0;
			multisliderDOUBLE.M_DefaultValue4 = 0;
			multisliderDOUBLE.M_DefaultValue3 = 0;
			multisliderDOUBLE.M_DefaultValue2 = 0;
			multisliderDOUBLE.M_DefaultValue1 = 0;
		}
		/// <summary>
		/// Maps _TipoTerminale to a panel: 0 zone, 1 output, 2 I/O, 3 double. It makes that panel
		/// the only visible one and fills it. Any other value leaves every panel as it was and
		/// fills no combos.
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

					break;
				case 1:
					pnlOut.Visible = true;
					pnlZona.Visible = false;
					pnlIO.Visible = false;
					pnlDOUBLE.Visible = false;
					InizializzaOutput();
					break;
				case 2:
					pnlIO.Visible = true;
					pnlZona.Visible = false;
					pnlOut.Visible = false;
					pnlDOUBLE.Visible = false;
					InizializzaIO();
					break;
				case 3:
					pnlZona.Visible = false;
					pnlOut.Visible = false;
					pnlIO.Visible = false;
					pnlDOUBLE.Visible = true;
					InizializzaDOUBLE();
					break;
			}
		}
		/// <summary>
		/// Sets the six band colors and tooltips from the balancing code and, for codes 1 and 2,
		/// from TipoRivelatore (0 versus any other value). Colors and tooltips go in crossed order:
		/// M_BarColor6 pairs with M_SToolTip2, M_BarColor5 with M_SToolTip3, down to M_BarColor1
		/// with M_SToolTip7. Tooltip texts come from table 9388 with ids 100..105. Any code outside
		/// 0..5, including the -1 sent when no balancing is selected, hides both the slider and the
		/// checkbox.
		/// </summary>
		private void ModificaColorazioneFasceSoglie(ref TALMENEX.Multislider.Multislider MyMultiSlider, ref System.Windows.Forms.CheckBox chk, int Bilanciamento, int TipoRivelatore)
		{
			// Made visible again first, so a slider hidden by an earlier invalid code reappears
			// when a valid code arrives.
			MyMultiSlider.Visible = true;
			chk.Visible = true;
			switch (Bilanciamento)
			{
				case 0:
					MyMultiSlider.M_BarColor6 = Color.Green;
					MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
					MyMultiSlider.M_BarColor5 = Color.Green;
					MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
					MyMultiSlider.M_BarColor4 = Color.Red;
					MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.M_BarColor3 = Color.Red;
					MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.M_BarColor2 = Color.Red;
					MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.M_BarColor1 = Color.Red;
					MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.Refresh();
					MyMultiSlider.Reload();
					break;
				case 1:
					// cmbTappZona_ValueChanged passes the tamper code here, so tamper 0 gives the
					// mixed red/green bands. Tamper 1 or 2 makes every band green.
					switch (TipoRivelatore)
					{
						case 0:
							MyMultiSlider.M_BarColor6 = Color.Red;
							MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor5 = Color.Red;
							MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor4 = Color.Red;
							MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor3 = Color.Red;
							MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor2 = Color.Green;
							MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor1 = Color.Green;
							MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							break;
						default:
							MyMultiSlider.M_BarColor6 = Color.Green;
							MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor5 = Color.Green;
							MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor4 = Color.Green;
							MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor3 = Color.Green;
							MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor2 = Color.Green;
							MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor1 = Color.Green;
							MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							break;
					}
					MyMultiSlider.Refresh();
					MyMultiSlider.Reload();
					break;
				case 2:
					// For balancing 2, tamper 0 gives red, green and yellow bands; any other
					// tamper gives mostly yellow with one green band.
					switch (TipoRivelatore)
					{
						case 0:
							MyMultiSlider.M_BarColor6 = Color.Red;
							MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor5 = Color.Red;
							MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor4 = Color.Red;
							MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
							MyMultiSlider.M_BarColor3 = Color.Green;
							MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor2 = Color.Yellow;
							MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 102, true);
							MyMultiSlider.M_BarColor1 = Color.Yellow;
							MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 102, true);
							break;
						default:
							MyMultiSlider.M_BarColor6 = Color.Yellow;
							MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
							MyMultiSlider.M_BarColor5 = Color.Yellow;
							MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
							MyMultiSlider.M_BarColor4 = Color.Yellow;
							MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
							MyMultiSlider.M_BarColor3 = Color.Yellow;
							MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
							MyMultiSlider.M_BarColor2 = Color.Green;
							MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
							MyMultiSlider.M_BarColor1 = Color.Yellow;
							MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 102, true);
							break;
					}
					MyMultiSlider.Refresh();
					MyMultiSlider.Reload();
					break;
				case 3:
					MyMultiSlider.M_BarColor6 = Color.Yellow;
					MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					MyMultiSlider.M_BarColor5 = Color.Yellow;
					MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					MyMultiSlider.M_BarColor4 = Color.Yellow;
					MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					MyMultiSlider.M_BarColor3 = Color.Red;
					MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.M_BarColor2 = Color.Green;
					MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
					MyMultiSlider.M_BarColor1 = Color.Yellow;
					MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					MyMultiSlider.Refresh();
					MyMultiSlider.Reload();
					break;
				case 4:
					MyMultiSlider.M_BarColor6 = Color.Yellow;
					MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					MyMultiSlider.M_BarColor5 = Color.Yellow;
					MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					// Three close red/orange shades are given as ARGB values, and they are told
					// apart by tooltips 101, 104 and 105.
					MyMultiSlider.M_BarColor4 = Color.FromArgb(255, 0, 0);
					MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.M_BarColor3 = Color.FromArgb(255, 102, 51);
					MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 104, true);
					MyMultiSlider.M_BarColor2 = Color.FromArgb(255, 50, 25);
					MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 105, true);
					MyMultiSlider.M_BarColor1 = Color.Green;
					MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
					MyMultiSlider.Refresh();
					MyMultiSlider.Reload();
					break;
				case 5:
					MyMultiSlider.M_BarColor6 = Color.Yellow;
					MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 103, true);
					MyMultiSlider.M_BarColor5 = Color.FromArgb(255, 0, 0);
					MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 101, true);
					MyMultiSlider.M_BarColor4 = Color.FromArgb(255, 102, 51);
					MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 104, true);
					MyMultiSlider.M_BarColor3 = Color.FromArgb(255, 50, 25);
					MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 105, true);
					MyMultiSlider.M_BarColor2 = Color.Green;
					MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 100, true);
					MyMultiSlider.M_BarColor1 = Color.Yellow;
					MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, _DatiGlobali.StringheGlobali, 102, true);
					// This case calls Reload before Refresh, the reverse of the other cases.
					MyMultiSlider.Reload();
					MyMultiSlider.Refresh();
					break;
				default:
					MyMultiSlider.Visible = false;
					chk.Visible = false;
					break;
			}
		}
		/// <summary>
		/// Shrinks the form only when the primary screen is smaller than 820 × 647, leaving a
		/// 20-pixel margin. Example: on an 800 × 600 screen the form becomes 780 × 580; on larger
		/// screens the designer size stays.
		/// </summary>
		private void RidimensionaFinestra()
		{
			int LerghezzaRis = 0;
			int AltezzaRis = 0;
			LerghezzaRis = Screen.PrimaryScreen.Bounds.Width;
			AltezzaRis = Screen.PrimaryScreen.Bounds.Height;
			if (LerghezzaRis < 820) this.Width = LerghezzaRis - 20;
			if (AltezzaRis < 647) this.Height = AltezzaRis - 20;
		}

		/// <summary>
		/// The order matters: resize, then language, then Inizializza fills the combos with default
		/// selections, and only then does StructToForm run.
		/// </summary>
		private void frmModificaDescrizioneTerminali_Load(object sender, EventArgs e)
		{
			RidimensionaFinestra();
			ImpostaLingua();
			Inizializza();
			StructToForm();

		}

		/// <summary>
		/// Only this path calls FormToStruct; ESC and btnChiudi close without it.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			FormToStruct();

			this.Close();
		}
		/// <summary>
		/// Keys.Escape is 27, the same code as the ESC character in KeyChar.
		/// </summary>
		private void frmModificaDescrizioneTerminali_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//Chiude il dialog con ESC
			if (e.KeyChar == Convert.ToInt32(System.Windows.Forms.Keys.Escape))
				this.Close();
		}
		private void btnChiudi_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Tamper code 0 restores the full balancing list; codes 1 and 2 narrow it to
		/// BILAZONATAPPIN, which forces balancing 1. A null combo Value converts to 0 and takes the
		/// first case. Example: tamper 2 leads to the list {1,2} with 1 selected, then
		/// ModificaColorazioneFasceSoglie(1, 2) takes its default branch, so all bands are green.
		/// </summary>
		private void cmbTappZona_ValueChanged(object sender, EventArgs e)
		{

			switch (Convert.ToUInt32(cmbTappZona.Value))
			{
				case 0:
					CaricaCombo("BILAZONA", ref cmbBilanciamentoZona, Convert.ToInt32(cmbBilanciamentoZona.Value));
					break;
				case 1:
				case 2:
					CaricaCombo("BILAZONATAPPIN", ref cmbBilanciamentoZona, Convert.ToInt32(cmbBilanciamentoZona.Value));
					break;
			}
			// When no balancing item is selected, -1 is passed, which hides the slider and the
			// real-time checkbox.
			if ((cmbBilanciamentoZona.Value == null))
				ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, -1, Convert.ToInt32(cmbTappZona.Value));
			else
				ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), Convert.ToInt32(cmbTappZona.Value));

			// Runs after the combos and colors are updated, so it sees the final tamper and
			// balancing values.
			ConfiguraTempoImpulsiDurata();
		}

		private void cmbTappIO_ValueChanged(object sender, EventArgs e)
		{
			ConfiguraTempoImpulsiDurataIO();
		}

		private void cmbTappD1_ValueChanged(object sender, EventArgs e)
		{
			ConfiguraTempoImpulsiDurataD1();
		}

		/// <summary>
		/// One polling step for the live threshold. It stops the timer, opens a Comm connection,
		/// checks the firmware revision and reads the threshold for this terminal. Polling goes on
		/// only where a branch restarts timer1. Any exception is swallowed and leaves polling
		/// stopped.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			double _valoreSoglia = 0;
			byte err = 0;
			bool bFermaLettura = false;
			timer1.Stop();
			Comm _comm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
			try
			{
				// If the revision check fails, the connection is closed here and the tick ends, so
				// polling stops.
				if (!_comm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
				{
					_comm.ChiudiConnessione();
					return;
				}
				byte datoAux1 = 0;
				byte datoAux2 = 0;
				err = _comm.LeggiValoreSoglia(_IndiceVettFisici, _Device, _OrdDevice, _Terminale, ref _valoreSoglia, ref datoAux1, ref datoAux2);
				// Errors 1..3 show a localized message and end polling. Error 100 retries on the
				// next tick. Any other nonzero code ends polling silently.
				if (err != 0)
				{
					switch (err)
					{
						case 1:
							MessageBox.Show(StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 100, true), "{0x0558}");
							break;
						case 2:
							MessageBox.Show(StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 101, true), "{0x0559}");
							break;
						case 3:
							MessageBox.Show(StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 102, true), "{0x0560}");
							break;
						case 100:
							timer1.Start();
							break;
						default:
							break;
					}

				}
				else
				{
					// Picks the slider and real-time checkbox of the visible panel. For
					// _TipoTerminale 1 no case matches, so bFermaLettura stays false and the timer
					// is restarted.
					switch (_TipoTerminale)
					{
						case 0:
							bFermaLettura = !chkRTZona.Checked;
							PosizioneIndice(multisliderZona, _valoreSoglia);
							break;
						case 2:
							bFermaLettura = !chkRTIO.Checked;
							PosizioneIndice(multisliderIO, _valoreSoglia);
							break;
						case 3:
							bFermaLettura = !chkRTDouble.Checked;
							PosizioneIndice(multisliderDOUBLE, _valoreSoglia);
							break;

					}
					if (!bFermaLettura)
						timer1.Start();
					else
					{
						// These are the zone panel's index picture and label, hidden whatever the
						// terminal type when polling ends.
						pbIndiceZone.Visible = false;
						lblIndiceZone.Visible = false;
					}
				}
			}
			catch
			{
			}
			// Reached after every path except the early return, which closes the connection
			// itself, so each tick closes the connection it opened.
			_comm.ChiudiConnessione();
		}

		/// <summary>
		/// Starts or stops threshold polling for the zone panel. The wireless timer, panel and
		/// buttons are switched as well, but only when ultraGroupBox3 is visible. Unchecking also
		/// hides the index picture and label at once, without waiting for the next tick.
		/// </summary>
		private void chkRTZona_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRTZona.Checked)
			{
				timer1.Start();
				if (ultraGroupBox3.Visible)
				{
					TimerTRWireless.Start();
					pnlRTWireless.Visible = true;
					pbTRBattery.Enabled = true;
					pbTRLevel.Enabled = true;
					btnAnalisiRF.Enabled = true;
				}
			}
			else
			{
				timer1.Stop();
				pbIndiceZone.Visible = false;
				lblIndiceZone.Visible = false;
				if (ultraGroupBox3.Visible)
				{
					TimerTRWireless.Stop();
					pnlRTWireless.Visible = false;
					pbTRBattery.Enabled = false;
					pbTRLevel.Enabled = false;
					btnAnalisiRF.Enabled = false;
				}
			}
		}
	}
}
