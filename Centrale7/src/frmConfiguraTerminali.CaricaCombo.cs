/*
 * Fills the drop-down lists and sliders of the terminal configuration dialog, then sends the
 * terminal's stored data to the panel that matches its type. On load, Inizializza picks one of
 * four panels from _TipoTerminale and fills that panel's lists through CaricaCombo and
 * CaricaComboTipo210. StructToForm then selects stored values in those lists, so it must run after
 * them. Which entries a list holds depends on the first three characters of the client firmware
 * string and, for the TAPP list, on _viaradio, Device and Terminale. OK runs FormToStruct before
 * closing; Chiudi only closes.
 */
namespace Centrale7
{
    using System.Drawing;
    using System.Windows.Forms;
    using myLib;

    public partial class frmConfiguraTerminali : Form
    {
        public void StructToForm()
        {
            // The radio-specific part is applied first and on top of, not instead of, the per-type
            // part below.
            if (this._viaradio)
            {
                this.StructToFormViaradio();
            }
            // _TipoTerminale uses the same 0 to 3 mapping as Inizializza. Any other value loads
            // nothing type-specific.
            switch (this._TipoTerminale)
            {
                case 0:
                    this.StructToFormZona();
                    break;

                case 1:
                    this.StructToFormOut();
                    break;

                case 2:
                    this.StructToFormIO();
                    break;

                case 3:
                    this.StructToFormDOUBLE();
                    break;
            }
        }

        /// <summary>
        /// Builds 11 entries: the ten entries of the plain TIPO list with one entry from table
        /// 0x2510 inserted at position 2. Positions 0 and 1 map to indices 100 and 101, position 2
        /// is the inserted entry, and positions 3 to 10 map to 101 + (i - 1) + 1. For example, i =
        /// 3 gives index 102 and i = 10 gives index 109. A caller's sel is therefore a position in
        /// this shifted list, not a TIPO index.
        /// </summary>
        private void CaricaComboTipo210(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            cmb.Items.Clear();
            for (int i = 0; i < 11; i++)
            {
                if (i == 2)
                {
                    cmb.Items.Add(StringheFunct.CercaStringa(0x2510, this._DatiGlobali.StringheGlobali, 0, true));
                }
                else if (i > 2)
                {
                    cmb.Items.Add(StringheFunct.CercaStringa(0x2368, this._DatiGlobali.StringheGlobali, 100 + (i - 1), true));
                }
                else
                {
                    cmb.Items.Add(StringheFunct.CercaStringa(0x2368, this._DatiGlobali.StringheGlobali, 100 + i, true));
                }
            }
            cmb.SelectedIndex = sel;
        }

        /// <summary>
        /// Compares only the first three characters of Firmware. For example, "5.1.2" is read as
        /// "5.1". The seven listed prefixes return true. Any other prefix returns false, including
        /// "6.0", which InizializzaInput treats as one of the 11-entry TIPO firmwares.
        /// </summary>
        private bool FirmwareConStringaSemi1()
        {
            string versione = this._cliente.Firmware.Substring(0, 3);
            return (versione == "1.0") || (versione == "2.0") || (versione == "2.1") || (versione == "3.0")
                || (versione == "4.0") || (versione == "5.0") || (versione == "5.1");
        }

        /// <summary>
        /// Clears cmb and refills it according to mode, then selects sel. Modes that add bare
        /// strings select by position through SelectedIndex. Modes that add (value, text) pairs
        /// select by data value through Value, so sel must be one of the values that mode adds. An
        /// unknown mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "TIPO":
                    cmb.Items.Clear();
                    for (int num = 0; num < 10; num++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(0x2368, this._DatiGlobali.StringheGlobali, 100 + num, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;

                // Adds data values 0 to 3 from table 0x2371 and skips 4 and 5, which belong to the
                // BILADOUBLE list.
                case "BILAZONA":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((num != 4) && (num != 5))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    break;

                // Only data values 1 and 2 are kept. Because selection is by Value, sel = 0 does
                // not pick the first entry here.
                case "BILAZONATAPPIN":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((((num != 0) && (num != 3)) && (num != 4)) && (num != 5))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    break;

                // Keeps data values 0 and 1 only.
                case "BILAIO":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((num == 0) || (num == 1))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    break;

                // Keeps data values 4 and 5 only. The usual sel of 0 matches neither, so if Value
                // reads back null after the assignment, data value 4 is selected instead.
                case "BILADOUBLE":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((num == 4) || (num == 5))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        cmb.Value = 4;
                    }
                    break;

                // This overload always offers all three values 0 to 2. The Device/Terminale
                // overload can drop 1 and 2. Data value 0 is the fallback when sel leaves Value
                // null.
                case "TAPP":
                    cmb.Items.Clear();
                    for (int num = 0; num < 3; num++)
                    {
                        cmb.Items.Add(num, StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100 + num, true));
                    }
                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        cmb.Value = 0;
                    }
                    break;

                // Both modes hold a single entry (index 100 of table 0x245A), so only sel = 0
                // names an existing position.
                case "TAPPDOUBLE":
                case "TAPPIO":
                    cmb.Items.Clear();
                    cmb.Items.Add(StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100, true));
                    cmb.SelectedIndex = sel;
                    break;

                case "SEMI":
                    cmb.Items.Clear();
                    for (int num = 0; num < 2; num++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(0x245B, this._DatiGlobali.StringheGlobali, 100 + num, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;

                // The table depends on the firmware: versions accepted by FirmwareConStringaSemi1
                // read 0x245C, and all others read 0x2691. Indices 100 and 101 are read in both
                // cases. The firmware check runs again on each of the two iterations.
                case "SEMI1":
                    cmb.Items.Clear();
                    for (int num = 0; num < 2; num++)
                    {
                        if (this.FirmwareConStringaSemi1())
                        {
                            cmb.Items.Add(StringheFunct.CercaStringa(0x245C, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                        else
                        {
                            cmb.Items.Add(StringheFunct.CercaStringa(0x2691, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.SelectedIndex = sel;
                    break;

                case "100MSSE":
                    cmb.Items.Clear();
                    cmb.Items.Add(StringheFunct.CercaStringa(0x2661, this._DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(StringheFunct.CercaStringa(0x2661, this._DatiGlobali.StringheGlobali, 103, true));
                    cmb.SelectedIndex = sel;
                    break;

                // The first entry carries data value 255 ahead of data values 0 to MAX_NUM_ICONE -
                // 1. Selection is positional, so sel = 0 picks the 255 entry and sel = 1 picks
                // icon 0. Entry text for icons comes from the descrizione of the matching
                // _ram.Icona slot.
                case "ICON":
                    cmb.Items.Clear();
                    cmb.Items.Add(255, StringheFunct.CercaStringa(0x2690, this._DatiGlobali.StringheGlobali, 101, true));
                    for (byte i = 0; i < general.MAX_NUM_ICONE; i = (byte) (i + 1))
                    {
                        cmb.Items.Add(i, this._ram.Icona[i].descrizione);
                    }
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Same modes and tables as the three-argument overload, except that ICON and 100MSSE are
        /// absent and TAPP filters by Device and Terminale. BILAZONATAPPIN here ignores sel and
        /// always selects the first entry, which is data value 1.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel, int Device, int Terminale)
        {
            switch (mode)
            {
                case "TIPO":
                    cmb.Items.Clear();
                    for (int num = 0; num < 10; num++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(0x2368, this._DatiGlobali.StringheGlobali, 100 + num, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;

                case "BILAZONA":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((num != 4) && (num != 5))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    break;

                case "BILAZONATAPPIN":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((((num != 0) && (num != 3)) && (num != 4)) && (num != 5))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.SelectedIndex = 0;
                    break;

                case "BILAIO":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((num == 0) || (num == 1))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    break;

                case "BILADOUBLE":
                    cmb.Items.Clear();
                    for (int num = 0; num < 6; num++)
                    {
                        if ((num == 4) || (num == 5))
                        {
                            cmb.Items.Add(num, StringheFunct.CercaStringa(0x2371, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        cmb.Value = 4;
                    }
                    break;

                // Data value 0 is always added. Values 1 and 2 are added only when the
                // Device/Terminale test passes. The test differs between the two branches only in
                // how far Terminale may go for Device 2: up to 4 with _viaradio, up to 3 without.
                case "TAPP":
                    cmb.Items.Clear();
                    for (int num = 0; num < 3; num++)
                    {
                        if (this._viaradio)
                        {
                            if ((num == 1) || (num == 2))
                            {
                                // Passes for Device 1 with any Terminale, for Device 0 or 3 with
                                // Terminale 0 or 1, and for Device 2 with Terminale 0 to 4. For
                                // example, Device 2 with Terminale 4 yields values 0, 1 and 2
                                // here, but only 0 in the non-radio branch.
                                if ((Device == 1) | (((Device == 0) | (Device == 3)) & ((Terminale == 0) | (Terminale == 1))) | ((Device == 2) & ((Terminale == 0) | (Terminale == 1) | (Terminale == 2) | (Terminale == 3) | (Terminale == 4))))
                                {
                                    cmb.Items.Add(num, StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100 + num, true));
                                }
                            }
                            else
                            {
                                cmb.Items.Add(num, StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100 + num, true));
                            }
                        }
                        else
                        {
                            if ((num == 1) || (num == 2))
                            {
                                // Same as the radio test but stops at Terminale 3 for Device 2.
                                // Device 0 with Terminale 2 fails both tests and offers only value
                                // 0.
                                if ((Device == 1) | (((Device == 0) | (Device == 3)) & ((Terminale == 0) | (Terminale == 1))) | ((Device == 2) & ((Terminale == 0) | (Terminale == 1) | (Terminale == 2) | (Terminale == 3))))
                                {
                                    cmb.Items.Add(num, StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100 + num, true));
                                }
                            }
                            else
                            {
                                cmb.Items.Add(num, StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100 + num, true));
                            }
                        }
                    }
                    // If sel was 1 or 2 but the filter removed it, the fallback to 0 applies as
                    // long as Value reads back null.
                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        cmb.Value = 0;
                    }
                    break;

                case "TAPPDOUBLE":
                case "TAPPIO":
                    cmb.Items.Clear();
                    cmb.Items.Add(StringheFunct.CercaStringa(0x245A, this._DatiGlobali.StringheGlobali, 100, true));
                    cmb.SelectedIndex = sel;
                    break;

                case "SEMI":
                    cmb.Items.Clear();
                    for (int num = 0; num < 2; num++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(0x245B, this._DatiGlobali.StringheGlobali, 100 + num, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;

                case "SEMI1":
                    cmb.Items.Clear();
                    for (int num = 0; num < 2; num++)
                    {
                        if (this.FirmwareConStringaSemi1())
                        {
                            cmb.Items.Add(StringheFunct.CercaStringa(0x245C, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                        else
                        {
                            cmb.Items.Add(StringheFunct.CercaStringa(0x2691, this._DatiGlobali.StringheGlobali, 100 + num, true));
                        }
                    }
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Fills the zone panel. Firmware prefixes 2.1, 3.0, 4.0, 5.0, 5.1 and 6.0 get the 11-entry
        /// type list. Any other prefix, such as 1.0 or 2.0, gets the 10-entry list, so the same
        /// stored type can land at different positions.
        /// </summary>
        private void InizializzaInput()
        {
            if ((((this._cliente.Firmware.Substring(0, 3) == "2.1") || (this._cliente.Firmware.Substring(0, 3) == "3.0")) || (this._cliente.Firmware.Substring(0, 3) == "4.0")) || (((this._cliente.Firmware.Substring(0, 3) == "5.0") || (this._cliente.Firmware.Substring(0, 3) == "5.1")) || (this._cliente.Firmware.Substring(0, 3) == "6.0")))
            {
                this.CaricaComboTipo210("TIPO", ref this.cmbTipoZona, 0);
            }
            else
            {
                this.CaricaCombo("TIPO", ref this.cmbTipoZona, 0);
            }
            this.CaricaCombo("BILAZONA", ref this.cmbBilanciamentoZona, 0);
            // Only the zone panel uses the filtering overload, so its TAPP list reflects the
            // current _Device and _Terminale.
            this.CaricaCombo("TAPP", ref this.cmbTappZona, 0, this._Device, this._Terminale);
            this.CaricaCombo("SEMI", ref this.cmbUdmTempoZona, 0);
            this.CaricaCombo("SEMI1", ref this.cmbUdmDurataZona, 0);
            // Configures the zone slider: five indices over 0 to 20 with unit "k ohm", offset 20,
            // six bar colours and all five default values at zero.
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

        /// <summary>
        /// The output panel has a single list to fill.
        /// </summary>
        private void InizializzaOutput()
        {
            this.CaricaCombo("SEMI", ref this.cmbUdmTempoMonoOUT, 0);
        }

        /// <summary>
        /// Same firmware split and slider range as the zone panel, but no bar colours are set here.
        /// Its TAPP list comes from TAPPIO and has only one entry. Two SEMI lists are filled:
        /// cmbUdmTempoIO and cmbUdmTempoMonoIO.
        /// </summary>
        private void InizializzaIO()
        {
            if ((((this._cliente.Firmware.Substring(0, 3) == "2.1") || (this._cliente.Firmware.Substring(0, 3) == "3.0")) || (this._cliente.Firmware.Substring(0, 3) == "4.0")) || (((this._cliente.Firmware.Substring(0, 3) == "5.0") || (this._cliente.Firmware.Substring(0, 3) == "5.1")) || (this._cliente.Firmware.Substring(0, 3) == "6.0")))
            {
                this.CaricaComboTipo210("TIPO", ref this.cmbTipoIO, 0);
            }
            else
            {
                this.CaricaCombo("TIPO", ref this.cmbTipoIO, 0);
            }
            this.CaricaCombo("BILAIO", ref this.cmbBilanciamentoIO, 0);
            this.CaricaCombo("TAPPIO", ref this.cmbTappIO, 0);
            this.CaricaCombo("SEMI", ref this.cmbUdmTempoIO, 0);
            this.CaricaCombo("SEMI1", ref this.cmbUdmDurataIO, 0);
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

        /// <summary>
        /// The first side (D1) gets type, BILADOUBLE, TAPPDOUBLE and both unit lists. The second
        /// side (D2) only gets its type list here, using the same firmware test.
        /// </summary>
        private void InizializzaDOUBLE()
        {
            if ((((this._cliente.Firmware.Substring(0, 3) == "2.1") || (this._cliente.Firmware.Substring(0, 3) == "3.0")) || (this._cliente.Firmware.Substring(0, 3) == "4.0")) || (((this._cliente.Firmware.Substring(0, 3) == "5.0") || (this._cliente.Firmware.Substring(0, 3) == "5.1")) || (this._cliente.Firmware.Substring(0, 3) == "6.0")))
            {
                this.CaricaComboTipo210("TIPO", ref this.cmbTipoD1, 0);
            }
            else
            {
                this.CaricaCombo("TIPO", ref this.cmbTipoD1, 0);
            }
            this.CaricaCombo("BILADOUBLE", ref this.cmbBilanciamentoD1, 0);
            this.CaricaCombo("TAPPDOUBLE", ref this.cmbTappD1, 0);
            this.CaricaCombo("SEMI", ref this.cmbUdmTempoD1, 0);
            this.CaricaCombo("SEMI1", ref this.cmbUdmDurataD1, 0);
            if ((((this._cliente.Firmware.Substring(0, 3) == "2.1") || (this._cliente.Firmware.Substring(0, 3) == "3.0")) || (this._cliente.Firmware.Substring(0, 3) == "4.0")) || (((this._cliente.Firmware.Substring(0, 3) == "5.0") || (this._cliente.Firmware.Substring(0, 3) == "5.1")) || (this._cliente.Firmware.Substring(0, 3) == "6.0")))
            {
                this.CaricaComboTipo210("TIPO", ref this.cmbTipoD2, 0);
            }
            else
            {
                this.CaricaCombo("TIPO", ref this.cmbTipoD2, 0);
            }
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
        /// Shows exactly one of the four panels for _TipoTerminale 0 to 3 and fills only that
        /// panel's controls. Any other value changes no panel and fills nothing.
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
        /// The lists are filled before StructToForm selects values in them; _SetDefault is set once every
        /// control holds the terminal's values.
        /// </summary>
        private void frmConfiguraTerminali_Load(object sender, System.EventArgs e)
        {
            // The two button captions come from entries 9304 and 9305 of the global string table,
            // index 0.
            this.btnOk.Text = StringheFunct.CercaStringa(9304, this._DatiGlobali.StringheGlobali, 0, true);
            this.btnChiudi.Text = StringheFunct.CercaStringa(9305, this._DatiGlobali.StringheGlobali, 0, true);
            this.Inizializza();
            this.StructToForm();
            this._SetDefault = true;
        }

        /// <summary>Only OK copies the dialog into the RAM image; Chiudi closes without saving.</summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // FormToStruct runs before Close, so the values are read while the controls still
            // exist.
            this.FormToStruct();
            base.Close();
        }

        private void btnChiudi_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
    }
}
