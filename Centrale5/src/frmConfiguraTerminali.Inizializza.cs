/*
 * Sets up the terminal configuration form and keeps its controls consistent while the user edits.
 * On load it sizes the window to the primary screen, shows the one panel that matches
 * _TipoTerminale and fills its combos, then copies the stored data into the controls with
 * StructToForm. OK writes the controls back with FormToStruct before closing, while Chiudi and
 * Escape close without writing anything. Changes to the balance and tap combos recolour the
 * threshold bands of a multislider, and the real-time checkboxes start or stop the shared
 * TimerTRWireless. PosizioneIndice turns a 0–20 reading into the vertical position of an indicator
 * beside a slider.
 */
using Centrale5.Properties;
using DbManager;
using TalmenexOnvifCTRL_2010;
using TALMENEX.Multislider;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using myLib;
using onvif.services;
using System;
using System.Drawing;
using System.Net.Configuration;
using System.Security.Policy;
using System.ServiceModel;
using System.Windows.Forms;


namespace Centrale5
{
	public partial class frmConfiguraTerminali : Form
	{
        /// <summary>
        /// Fills the combos and the resistance slider of the double panel. _cliente.Firmware must
        /// hold at least three characters, because Substring(0, 3) throws on a shorter string.
        /// </summary>
        private void InizializzaDOUBLE()
        {
            // Only the first three characters are compared, so "5.12" gives "5.1" and takes the
            // CaricaComboTipo210 list. Any prefix not in the six listed, such as "1.9", falls back
            // to the generic "TIPO" list.
            if ((_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0,3) == "6.0"))
                CaricaComboTipo210("TIPO", ref this.cmbTipoD1, 0);
            else
                CaricaCombo("TIPO", ref this.cmbTipoD1, 0);
            // The last argument is 0 here. cmbTappZona_ValueChanged fills the same slot with the
            // control's current value when it reloads a list.
            this.CaricaCombo("BILADOUBLE", ref this.cmbBilanciamentoD1, 0);
            this.CaricaCombo("TAPPDOUBLE", ref this.cmbTappD1, 0);
            this.CaricaCombo("SEMI", ref this.cmbUdmTempoD1, 0);
            this.CaricaCombo("SEMI1", ref this.cmbUdmDurataD1, 0);
            // The second type combo follows the same firmware rule as cmbTipoD1.
            if ((_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                CaricaComboTipo210("TIPO", ref this.cmbTipoD2, 0);
            else
                CaricaCombo("TIPO", ref this.cmbTipoD2, 0);
            // The slider gets five indices over a 0–20 k ohm range, with every default at zero.
            // The 20 maximum matches the clamp and the divisor used by PosizioneIndice.
            this.multisliderDOUBLE.M_Offset = 20;
            this.multisliderDOUBLE.M_NumeroIndici = 5;
            this.multisliderDOUBLE.M_UDM = "k ohm";
            this.multisliderDOUBLE.M_MAX = 20;
            this.multisliderDOUBLE.M_MIN = 0;
            this.multisliderDOUBLE.M_DefaultValue5 = 0.0;
            this.multisliderDOUBLE.M_DefaultValue4 = 0.0;
            this.multisliderDOUBLE.M_DefaultValue3 = 0.0;
            this.multisliderDOUBLE.M_DefaultValue2 = 0.0;
            this.multisliderDOUBLE.M_DefaultValue1 = 0.0;
        }


        /// <summary>
        /// Shows exactly one of the four panels for terminal types 0 (zone), 1 (output), 2 (I/O)
        /// and 3 (double), hides the other three and initialises only the one shown. Any other type
        /// changes no visibility and initialises nothing.
        /// </summary>
        private void Inizializza()
		{
			switch (this._TipoTerminale)
			{
			case 0:
				this.pnlZona.Visible = true;
				this.pnlOut.Visible = false;
				this.pnlIO.Visible = false;
                this.pnlDOUBLE.Visible = false;
                this.InizializzaInput();
				break;
			case 1:
				this.pnlOut.Visible = true;
				this.pnlZona.Visible = false;
				this.pnlIO.Visible = false;
                this.pnlDOUBLE.Visible = false;
                this.InizializzaOutput();
				break;
			case 2:
				this.pnlIO.Visible = true;
				this.pnlZona.Visible = false;
				this.pnlOut.Visible = false;
                this.pnlDOUBLE.Visible = false;
                this.InizializzaIO();
				break;
            case 3:
                this.pnlZona.Visible = false;
                this.pnlOut.Visible = false;
                this.pnlIO.Visible = false;
                this.pnlDOUBLE.Visible = true;
                this.InizializzaDOUBLE();
                break;
			}
		}

		/// <summary>
		/// Colours the six bands of a threshold slider and sets their tooltips from the balance and
		/// detector type. Colour N pairs with tooltip 8−N, so M_BarColor6 goes with M_SToolTip2 and
		/// M_BarColor1 with M_SToolTip7. Tooltip texts come from CercaStringa with id 9388 and a
		/// sub-index from 100 to 105. The ref parameters are only read, never reassigned.
		/// </summary>
		private void ModificaColorazioneFasceSoglie(ref Multislider MyMultiSlider, ref CheckBox chk, int Bilanciamento, int TipoRivelatore)
		{
			// The condition is equivalent to _viaradio && ultraComboEditor6 == 0. Only in that
			// case are the slider and its real-time checkbox hidden, and nothing is recoloured.
			if ((!this._viaradio ? false : (Conversions.ToInteger(this.ultraComboEditor6.Value) == 0)))
			{
				MyMultiSlider.Visible = false;
				chk.Visible = false;
				return;
			}
			else
			{
				MyMultiSlider.Visible = true;
				chk.Visible = true;
				switch (Bilanciamento)
				{
					// Balance 0 ignores the detector type: the top two bands are green and the
					// lower four red.
					case 0:
                        MyMultiSlider.M_BarColor6 = Color.Green;
                        MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                        MyMultiSlider.M_BarColor5 = Color.Green;
                        MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                        MyMultiSlider.M_BarColor4 = Color.Red;
                        MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.M_BarColor3 = Color.Red;
                        MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.M_BarColor2 = Color.Red;
                        MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.M_BarColor1 = Color.Red;
                        MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.Refresh();
                        MyMultiSlider.Reload();
						break;
					// For balance 1 the detector type decides the pattern; callers pass the tap
					// combo's value or index here. Type 0 gives four red bands over two green, and
					// every other value, including −1 for no selection, turns all six green.
					case 1:
						switch (TipoRivelatore)
						{
							case 0:
                                MyMultiSlider.M_BarColor6 = Color.Red;
                                MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor5 = Color.Red;
                                MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor4 = Color.Red;
                                MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor3 = Color.Red;
                                MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor2 = Color.Green;
                                MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor1 = Color.Green;
                                MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                break;
							default:
                                MyMultiSlider.M_BarColor6 = Color.Green;
                                MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor5 = Color.Green;
                                MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor4 = Color.Green;
                                MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor3 = Color.Green;
                                MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor2 = Color.Green;
                                MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor1 = Color.Green;
                                MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                break;
						}
                        MyMultiSlider.Refresh();
                        MyMultiSlider.Reload();
						break;
					case 2:
						switch (TipoRivelatore)
						{
							// For balance 2 with type 0, the top three bands are red, then one
							// green and two yellow.
							case 0:
                                MyMultiSlider.M_BarColor6 = Color.Red;
                                MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor5 = Color.Red;
                                MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor4 = Color.Red;
                                MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                                MyMultiSlider.M_BarColor3 = Color.Green;
                                MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor2 = Color.Yellow;
                                MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 102, true);
                                MyMultiSlider.M_BarColor1 = Color.Yellow;
                                MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 102, true);
                                break;
							// Any other type under balance 2, including −1, gives yellow bands
							// with the second band from the bottom green.
							default:
                                MyMultiSlider.M_BarColor6 = Color.Yellow;
                                MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                                MyMultiSlider.M_BarColor5 = Color.Yellow;
                                MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                                MyMultiSlider.M_BarColor4 = Color.Yellow;
                                MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                                MyMultiSlider.M_BarColor3 = Color.Yellow;
                                MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                                MyMultiSlider.M_BarColor2 = Color.Green;
                                MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                                MyMultiSlider.M_BarColor1 = Color.Yellow;
                                MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 102, true);
                                break;
						}
                        MyMultiSlider.Refresh();
                        MyMultiSlider.Reload();
						break;
					// Balance 3, like 4 and 5, does not depend on the detector type.
					case 3:
                        MyMultiSlider.M_BarColor6 = Color.Yellow;
                        MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.M_BarColor5 = Color.Yellow;
                        MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.M_BarColor4 = Color.Yellow;
                        MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.M_BarColor3 = Color.Red;
                        MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.M_BarColor2 = Color.Green;
                        MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                        MyMultiSlider.M_BarColor1 = Color.Yellow;
                        MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.Refresh();
                        MyMultiSlider.Reload();
                        break;
                    // Uses explicit RGB shades. (255, 0, 0) has the same RGB as Color.Red, and the
                    // other two are shades close to it that carry their own tooltips (104 and
                    // 105).
                    case 4:
                        MyMultiSlider.M_BarColor6 = Color.Yellow;
                        MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.M_BarColor5 = Color.Yellow;
                        MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.M_BarColor4 = Color.FromArgb(255, 0, 0);
                        MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.M_BarColor3 = Color.FromArgb(255, 102, 51);
                        MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 104, true);
                        MyMultiSlider.M_BarColor2 = Color.FromArgb(255, 50, 25);
                        MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 105, true);
                        MyMultiSlider.M_BarColor1 = Color.Green;
                        MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                        MyMultiSlider.Refresh();
                        MyMultiSlider.Reload();
                        break;
                    // Same shades as case 4 but one band higher, with a yellow bottom band. This
                    // case calls Reload before Refresh, the reverse of the others.
                    case 5:
                        MyMultiSlider.M_BarColor6 = Color.Yellow;
                        MyMultiSlider.M_SToolTip2 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 103, true);
                        MyMultiSlider.M_BarColor5 = Color.FromArgb(255, 0, 0);
                        MyMultiSlider.M_SToolTip3 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 101, true);
                        MyMultiSlider.M_BarColor4 = Color.FromArgb(255, 102, 51);
                        MyMultiSlider.M_SToolTip4 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 104, true);
                        MyMultiSlider.M_BarColor3 = Color.FromArgb(255, 50, 25);
                        MyMultiSlider.M_SToolTip5 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 105, true);
                        MyMultiSlider.M_BarColor2 = Color.Green;
                        MyMultiSlider.M_SToolTip6 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 100, true);
                        MyMultiSlider.M_BarColor1 = Color.Yellow;
                        MyMultiSlider.M_SToolTip7 = StringheFunct.CercaStringa(9388, this._DatiGlobali.StringheGlobali, 102, true);
                        MyMultiSlider.Reload();
                        MyMultiSlider.Refresh();
                        break;
					// Balance −1, which callers pass when the balance combo is empty, and any
					// value above 5 hide the slider and its checkbox instead of colouring them.
					default:
                        MyMultiSlider.Visible = false;
                        chk.Visible = false;
						break;
				}
			}
        }

		/// <summary>
		/// Shrinks the form only when the primary screen is smaller than 820 × 647, leaving a
		/// 20-pixel margin. For example, a screen 800 wide sets Width to 780. Larger screens keep
		/// the designer size, and each dimension is checked separately.
		/// </summary>
		private void RidimensionaFinestra()
		{
			int MaxWidth = 0;
			int MaxHeight = 0;
			MaxWidth = Screen.PrimaryScreen.Bounds.Width;
			MaxHeight = Screen.PrimaryScreen.Bounds.Height;
			if (MaxWidth < 820)
			{
				this.Width = MaxWidth - 20;
			}
			if (MaxHeight < 647)
			{
				this.Height = MaxHeight - 20;
			}
		}

		/// <summary>
		/// The order matters. Panels and combo lists must exist before StructToForm selects values
		/// in them, and _SetDefault becomes true only after all controls have been filled.
		/// </summary>
		private void frmModificaDescrizioneTerminali_Load(object sender, EventArgs e)
		{
			this.RidimensionaFinestra();
			this.ImpostaLingua();
			this.Inizializza();
			this.StructToForm();
			this._SetDefault = true;
		}

		/// <summary>
		/// Only this path writes the edited values back before the form closes.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			this.FormToStruct();
			base.Close();
		}

		private void frmModificaDescrizioneTerminali_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys.Escape.GetHashCode() returns the enum's underlying value, 27, which is the
			// Escape character code, so this closes the form without saving.
			if ((int)e.KeyChar == Keys.Escape.GetHashCode())
			{
				base.Close();
			}
		}

		private void btnChiudi_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Reloads the balance list to match the chosen tap: 0 uses "BILAZONA", and 1 or 2 use
		/// "BILAZONATAPPIN". The current balance value is passed on, and any other tap leaves the
		/// list unchanged. The value must be a non-negative number for the ToUInteger conversion.
		/// </summary>
		private void cmbTappZona_ValueChanged(object sender, EventArgs e)
		{
			switch ((int)Conversions.ToUInteger(this.cmbTappZona.Value))
			{
				case 0:
					this.CaricaCombo("BILAZONA", ref this.cmbBilanciamentoZona, Conversions.ToInteger(this.cmbBilanciamentoZona.Value));
					break;
				case 1:
					this.CaricaCombo("BILAZONATAPPIN", ref this.cmbBilanciamentoZona, Conversions.ToInteger(this.cmbBilanciamentoZona.Value));
					break;
				case 2:
					this.CaricaCombo("BILAZONATAPPIN", ref this.cmbBilanciamentoZona, Conversions.ToInteger(this.cmbBilanciamentoZona.Value));
					break;
			}
			// The check runs after the reload, because the list just loaded may hold no selection.
			// In that case −1 is passed, which hides the slider.
			if (this.cmbBilanciamentoZona.Value == null)
			{
				this.ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, -1, Conversions.ToInteger(this.cmbTappZona.Value));
			}
			else
			{
				this.ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Conversions.ToInteger(this.cmbBilanciamentoZona.Value), Conversions.ToInteger(this.cmbTappZona.Value));
			}
			// The pulse time and duration controls are reconfigured on every tap change, after the
			// recolouring.
			this.ConfiguraTempoImpulsiDurata();
		}

		/// <summary>
		/// The I/O tap change only reconfigures timing and does not reload or recolour anything,
		/// unlike the zone handler.
		/// </summary>
		private void cmbTappIO_ValueChanged(object sender, EventArgs e)
		{
			this.ConfiguraTempoImpulsiDurataIO();
		}


        /// <summary>
        /// As for I/O, a tap change on the double panel only updates its timing controls.
        /// </summary>
        private void cmbTappD1_ValueChanged(object sender, EventArgs e)
        {
            this.ConfiguraTempoImpulsiDurataD1();
        }

        /// <summary>
        /// Checking starts the timer that is shared with the I/O and double checkboxes. The
        /// wireless panel, battery and level indicators and the RF analysis button are touched only
        /// while ultraGroupBox3 is shown.
        /// </summary>
        private void chkRTZona_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkRTZona.Checked)
			{
				this.TimerTRWireless.Enabled = true;
				this.TimerTRWireless.Start();
				if (this.ultraGroupBox3.Visible)
				{
					this.pnlRTWireless.Visible = true;
					this.pbTRBattery.Enabled = true;
					this.pbTRLevel.Enabled = true;
                    this.btnAnalisiRF.Enabled = true;
				}
			}
			else
			{
				// Unchecking stops the shared timer whichever panel started it, and hides this
				// panel's index marker that PosizioneIndice made visible.
				this.TimerTRWireless.Stop();
				this.TimerTRWireless.Enabled = false;
				this.pbIndiceZone.Visible = false;
				this.lblIndiceZone.Visible = false;
				if (this.ultraGroupBox3.Visible)
				{
					this.pnlRTWireless.Visible = false;
					this.pbTRBattery.Enabled = false;
					this.pbTRLevel.Enabled = false;
                    this.btnAnalisiRF.Enabled = false;
                    // The zone variant hides the cursor of LinearPIR_Singolo only.
                    this.LinearPIR_Singolo.NascondiCursore();
				}
			}
		}

		/// <summary>
		/// Same start and stop logic as the zone checkbox, but unchecking hides the I/O marker and
		/// hides no cursor.
		/// </summary>
		private void chkRTIO_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkRTIO.Checked)
			{
				this.TimerTRWireless.Enabled = true;
				this.TimerTRWireless.Start();
				if (this.ultraGroupBox3.Visible)
				{
					this.pnlRTWireless.Visible = true;
					this.pbTRBattery.Enabled = true;
					this.pbTRLevel.Enabled = true;
                    this.btnAnalisiRF.Enabled = true;
                }
			}
			else
			{
				this.TimerTRWireless.Stop();
				this.TimerTRWireless.Enabled = false;
				this.pbIndiceIO.Visible = false;
				this.lblIndiceIO.Visible = false;
				if (this.ultraGroupBox3.Visible)
				{
					this.pnlRTWireless.Visible = false;
					this.pbTRBattery.Enabled = false;
					this.pbTRLevel.Enabled = false;
                    this.btnAnalisiRF.Enabled = false;
                }
			}
		}

        /// <summary>
        /// Same logic again for the double panel. Unchecking it hides three cursors: LinearPIR,
        /// LinearMICRO and LinearDIREZIONALE.
        /// </summary>
        private void chkRTDouble_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRTDouble.Checked)
            {
                this.TimerTRWireless.Enabled = true;
                this.TimerTRWireless.Start();
                if (this.ultraGroupBox3.Visible)
                {
                    this.pnlRTWireless.Visible = true;
                    this.pbTRBattery.Enabled = true;
                    this.pbTRLevel.Enabled = true;
                    this.btnAnalisiRF.Enabled = true;
                }
            }
            else
            {
                this.TimerTRWireless.Stop();
                this.TimerTRWireless.Enabled = false;
                this.pbIndiceDouble.Visible = false;
                this.lblIndiceDouble.Visible = false;
                if (this.ultraGroupBox3.Visible)
                {
                    this.pnlRTWireless.Visible = false;
                    this.pbTRBattery.Enabled = false;
                    this.pbTRLevel.Enabled = false;
                    this.btnAnalisiRF.Enabled = false;
                    this.LinearPIR.NascondiCursore();
                    this.LinearMICRO.NascondiCursore();
                    this.LinearDIREZIONALE.NascondiCursore();
                }
            }
        }

        /// <summary>
        /// Places the index marker and its label next to the slider whose Name matches, compared
        /// case-sensitively. Each slider has its own pixel range from f1 (top) to l1 (bottom) and
        /// its own Left. A name matching none of the three does nothing.
        /// </summary>
        private void PosizioneIndice(Multislider MyMultislider, double value)
		{
			int f1 = 0;
			int l1 = 0;
			// Only the upper end is clamped. A reading of 25 becomes 20 and puts the marker at f1
			// with the label "20.00".
			if (value > 20.0)
			{
				value = 20.0;
			}
			string name = MyMultislider.Name;
			if (Operators.CompareString(name, "multisliderZona", false) == 0)
			{
				this.pbIndiceZone.Visible = true;
				this.lblIndiceZone.Visible = true;
				f1 = 214;
				l1 = 459;
				this.pbIndiceZone.Left = 451;
				// Maps 0 to l1 and 20 to f1. For example, 10 gives 459 − 245 × 10 / 20 = 336.5,
				// which the double-to-string-to-integer round trip rounds to about 336.
				this.pbIndiceZone.Top = Conversions.ToInteger(Conversions.ToString(l1 - ((l1 - f1) * value / 20.0)));
				// The label sits 5 pixels above the marker and shows two decimals.
				this.lblIndiceZone.Top = this.pbIndiceZone.Top - 5;
				this.lblIndiceZone.Text = value.ToString("#0.00");
			}
			else
            {
                if (Operators.CompareString(name, "multisliderIO", false) == 0)
                {
                    this.pbIndiceIO.Visible = true;
                    this.lblIndiceIO.Visible = true;
                    f1 = 85;
                    l1 = 328;
                    this.pbIndiceIO.Left = 497;
                    this.pbIndiceIO.Top = Conversions.ToInteger(Conversions.ToString(l1 - ((l1 - f1) * value / 20.0)));
                    this.lblIndiceIO.Top = this.pbIndiceIO.Top - 5;
                    this.lblIndiceIO.Text = value.ToString("#0.00");
                }
                else
                {
                    if (Operators.CompareString(name, "multisliderDOUBLE", false) == 0)
                    {
                        this.pbIndiceDouble.Visible = true;
                        this.lblIndiceDouble.Visible = true;
                        f1 = 60;
                        l1 = 303;
                        this.pbIndiceDouble.Left = 497;
                        this.pbIndiceDouble.Top = Conversions.ToInteger(Conversions.ToString(l1 - ((l1 - f1) * value / 20.0)));
                        this.lblIndiceDouble.Top = this.pbIndiceDouble.Top - 5;
                        this.lblIndiceDouble.Text = value.ToString("#0.00");
                    }
                }
			}
        }

		/// <summary>
		/// Opens the balance window for the zone panel (first argument 0) only when both the
		/// balance and tap combos have a selection. SelectedIndex is compared as text with "-1".
		/// The window is shown modelessly.
		/// </summary>
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			if ((Operators.CompareString(this.cmbBilanciamentoZona.SelectedIndex.ToString(), "-1", false) == 0 ? false : Operators.CompareString(this.cmbTappZona.SelectedIndex.ToString(), "-1", false) != 0))
			{
				(new frmBilanciamento(0, Conversions.ToByte(this.cmbBilanciamentoZona.SelectedIndex), Conversions.ToByte(this.cmbTappZona.SelectedIndex))).Show();
			}
		}

        /// <summary>
        /// Recolours whenever ultraGroupBox3 is hidden. While it is shown, recolouring happens only
        /// if the slider is visible, so a slider hidden for a radio terminal stays hidden.
        /// </summary>
        private void cmbBilanciamentoD1_ValueChanged(object sender, EventArgs e)
        {
            bool Passa = false;

            if (this.ultraGroupBox3.Visible)
            {
                if (this.multisliderDOUBLE.Visible)
                    Passa = true;
            }
            else
                Passa = true;

            if (Passa)
            {
                if (this.cmbBilanciamentoD1.Value == null)
                {
                    // The detector type here is the tap SelectedIndex, which is −1 with no
                    // selection and then takes the default pattern for balance 1 and 2.
                    this.ModificaColorazioneFasceSoglie(ref this.multisliderDOUBLE, ref this.chkRTDouble, -1, this.cmbTappD1.SelectedIndex);
                }
                else
                {
                    this.ModificaColorazioneFasceSoglie(ref this.multisliderDOUBLE, ref this.chkRTDouble, Conversions.ToInteger(this.cmbBilanciamentoD1.Value), this.cmbTappD1.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Same gate as the double handler. The zone handler passes the tap combo's Value rather
        /// than its SelectedIndex.
        /// </summary>
        private void cmbBilanciamentoZona_ValueChanged(object sender, EventArgs e)
		{
            bool Passa = false;

            if (this.ultraGroupBox3.Visible)
            {
                if (this.multisliderZona.Visible)
                    Passa = true;
            }
            else
                Passa = true;

            if (Passa)
            {
                if (this.cmbBilanciamentoZona.Value == null)
                {
                    this.ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, -1, Conversions.ToInteger(this.cmbTappZona.Value));
                }
                else
                {
                    this.ModificaColorazioneFasceSoglie(ref this.multisliderZona, ref this.chkRTZona, Conversions.ToInteger(this.cmbBilanciamentoZona.Value), Conversions.ToInteger(this.cmbTappZona.Value));
                }
            }
        }

		/// <summary>
		/// Same gate again; like the double handler, the I/O handler passes the tap SelectedIndex.
		/// </summary>
		private void cmbBilanciamentoIO_ValueChanged(object sender, EventArgs e)
		{
            bool Passa = false;

            if (this.ultraGroupBox3.Visible)
            {
                if (this.multisliderIO.Visible)
                    Passa = true;
            }
            else
                Passa = true;

            if (Passa)
            {
                if (this.cmbBilanciamentoIO.Value == null)
                {
                    this.ModificaColorazioneFasceSoglie(ref this.multisliderIO, ref this.chkRTIO, -1, this.cmbTappIO.SelectedIndex);
                }
                else
                {
                    this.ModificaColorazioneFasceSoglie(ref this.multisliderIO, ref this.chkRTIO, Conversions.ToInteger(this.cmbBilanciamentoIO.Value), this.cmbTappIO.SelectedIndex);
                }
            }
        }

		/// <summary>
		/// Unlimited cycles make the cycle count meaningless, so its field is disabled while the
		/// box is checked.
		/// </summary>
		private void uceCicliIllimitatiZONE_CheckedChanged(object sender, EventArgs e)
		{
			this.nudCicliZona.Enabled = (this.uceCicliIllimitatiZONE.Checked ? false : true);
		}

		/// <summary>
		/// Same rule for the I/O cycle count.
		/// </summary>
		private void uceCicliIllimitatiIO_CheckedChanged(object sender, EventArgs e)
		{
			this.nudCicliIO.Enabled = (this.uceCicliIllimitatiIO.Checked ? false : true);
		}
        /// <summary>
        /// The first unlimited box of the double panel controls only nudCicliD1.
        /// </summary>
        private void uceCicliIllimitatiDOUBLE_CheckedChanged(object sender, EventArgs e)
        {
            this.nudCicliD1.Enabled = (this.uceCicliIllimitatiDOUBLE.Checked ? false : true);
        }

        /// <summary>
        /// Same as ultraButton1 but for the double panel, passing 1 as the first argument with the
        /// D1 balance and tap indexes.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if ((Operators.CompareString(this.cmbBilanciamentoD1.SelectedIndex.ToString(), "-1", false) == 0 ? false : Operators.CompareString(this.cmbTappD1.SelectedIndex.ToString(), "-1", false) != 0))
            {
                (new frmBilanciamento(1, Conversions.ToByte(this.cmbBilanciamentoD1.SelectedIndex), Conversions.ToByte(this.cmbTappD1.SelectedIndex))).Show();
            }
        }

        /// <summary>
        /// The second unlimited box of the double panel controls nudCicliD2.
        /// </summary>
        private void uceCicliIllimitatiDOUBLE1_CheckedChanged(object sender, EventArgs e)
        {
            this.nudCicliD2.Enabled = (this.uceCicliIllimitatiDOUBLE1.Checked ? false : true);
        }

        /// <summary>
        /// Keeps the two output options mutually exclusive. Checking enables the monostable time
        /// and its unit and disables ultraCheckEditor17, and unchecking reverses all three.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ultraCheckEditor2.Checked)
			{
				this.nudMonostabileOut.Enabled = true;
				this.cmbUdmTempoMonoOUT.Enabled = true;
				this.ultraCheckEditor17.Enabled = false;
				return;
			}
			else
			{
				this.nudMonostabileOut.Enabled = false;
				this.cmbUdmTempoMonoOUT.Enabled = false;
				this.ultraCheckEditor17.Enabled = true;
				return;
			}
		}

		/// <summary>
		/// Same exclusive pairing on the I/O panel, with uceOUT_IO5 as the option that gets
		/// disabled.
		/// </summary>
		private void uceOUT_IO2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.uceOUT_IO2.Checked)
			{
				this.nudMonostabileIO.Enabled = true;
				this.cmbUdmTempoMonoIO.Enabled = true;
				this.uceOUT_IO5.Enabled = false;
				return;
			}
			else
			{
				this.nudMonostabileIO.Enabled = false;
				this.cmbUdmTempoMonoIO.Enabled = false;
				this.uceOUT_IO5.Enabled = true;
				return;
			}
		}

		/// <summary>
		/// The pause between pulses only applies when there is more than one pulse. For example, 1
		/// disables the time and unit and 2 enables them. The sender must be a NumericUpDown
		/// because of the cast.
		/// </summary>
		private void nudImpulsiZona_ValueChanged(object sender, EventArgs e)
		{
			NumericUpDown NumImp = (NumericUpDown)sender;
			this.nudTempoZona.Enabled = (NumImp.Value > decimal.One ? true : false);
			this.cmbUdmTempoZona.Enabled = (this.nudTempoZona.Enabled ? true : false);
		}

		/// <summary>
		/// Same rule for the I/O pulse count and its time and unit fields.
		/// </summary>
		private void nudImpulsiIO_ValueChanged(object sender, EventArgs e)
		{
			NumericUpDown NumImp = (NumericUpDown)sender;
			this.nudTempoIO.Enabled = (NumImp.Value > decimal.One ? true : false);
			this.cmbUdmTempoIO.Enabled = (this.nudTempoIO.Enabled ? true : false);
		}


        /// <summary>
        /// Same rule for the first double-panel pulse count.
        /// </summary>
        private void nudImpulsiD1_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown NumImp = (NumericUpDown)sender;
            this.nudTempoD1.Enabled = (NumImp.Value > decimal.One ? true : false);
            this.cmbUdmTempoD1.Enabled = (this.nudTempoD1.Enabled ? true : false);
        }
    }
}
