/*
 * Loads the terminal configuration form's captions from the global string table, adapts the pulse,
 * time and duration fields to the selected mode, and packs the form's values back into the shared
 * _ram structures. ImpostaLingua uses _TipoTerminale to pick the type-specific language routine
 * and to decide whether three extra buttons are shown. The three ConfiguraTempoImpulsiDurata
 * methods apply the same mode-dependent captions, visibility and spin ranges to the zone, IO and
 * D1 control sets. Those ranges bound what the FormToStruct methods later store. The FormToStruct
 * methods write into _ram.Zone, _ram.Terminali and related vectors, mostly as bit fields through
 * myLib.general.SetBit.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using myLib;

namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic : Form
    {
        /// <summary>
        /// Sets the captions shared by every terminal type first, then dispatches on _TipoTerminale
        /// to one of four type-specific routines. Any other value leaves the type-specific captions
        /// unchanged.
        /// </summary>
        public void ImpostaLingua()
        {
            ImpostaLinguaViaRadio();
            btnOk.Text = StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0);
            btnChiudi.Text = StringheFunct.CercaStringa(9305, _DatiGlobali.StringheGlobali, 0);
            btnAnalisiRF.Text = StringheFunct.CercaStringa(9484, _DatiGlobali.StringheGlobali, 0);
            switch (_TipoTerminale)
            {
                case 0:
                    ImpostaLinguaZona();
                    break;
                case 1:
                    ImpostaLinguaOut();
                    break;
                case 2:
                    ImpostaLinguaIO();
                    break;
                case 3:
                    ImpostaLinguaDouble();
                    break;
                default:
                    break;
            }
            // Types 0, 2 and 3 show the three extra buttons, all with the same tooltip and text.
            // Type 1 and any unlisted type hide them. The non-short-circuit | is harmless here
            // because each operand is a plain comparison.
            if ((_TipoTerminale == 0) | (_TipoTerminale == 2) | _TipoTerminale == 3)
            {
                ultraButton1.Visible = true;
                ultraToolTipManager1.SetUltraToolTip(ultraButton1, new UltraToolTipInfo { ToolTipText = StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0) });
                ultraButton1.Text = StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0);
                ultraButton2.Visible = true;
                ultraToolTipManager1.SetUltraToolTip(ultraButton2, new UltraToolTipInfo { ToolTipText = StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0) });
                ultraButton2.Text = StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0);
                ultraButton3.Visible = true;
                ultraToolTipManager1.SetUltraToolTip(ultraButton3, new UltraToolTipInfo { ToolTipText = StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0) });
                ultraButton3.Text = StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0);
            }
            else
            {
                ultraButton1.Visible = false;
                ultraButton2.Visible = false;
                ultraButton3.Visible = false;
            }

        }

        /// <summary>
        /// Adapts the zone's duration, time and pulse controls to the mode chosen in cmbTappZona.
        /// It is called with the current mode and sets the ranges that FormToStructZona later packs
        /// into bytes.
        /// </summary>
        public void ConfiguraTempoImpulsiDurata()
        {
            // The duration controls are made visible up front, so only mode 1 has to hide them. An
            // unlisted mode leaves them visible with their previous captions and ranges.
            lblDurataZona.Visible = true;
            nudDurataZona.Visible = true;
            cmbUdmDurataZona.Visible = true;
            // The switch reads the combo's Value, not its index. Convert.ToUInt32 of a null Value
            // returns 0, so an empty selection is handled as mode 0.
            switch (Convert.ToUInt32(cmbTappZona.Value))
            {
                // Mode 0 lets the user choose the duration unit in cmbUdmDurataZona.
                // FormToStructZona stores that choice in bit 7 of durata, and only for this mode.
                case 0:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100);
                    lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
                    lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
                    nudImpulsiZona.Maximum = 4;
                    nudDurataZona.Minimum = 0;
                    cmbUdmDurataZona.Visible = true;
                    lblUdmDurataZona.Visible = false;
                    nudDurataZona.Maximum = 125;
                    break;
                case 1:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101);
                    // Mode 1 hides all duration controls. nudDurataZona keeps its last range and
                    // value, and FormToStructZona still writes that hidden value to durata,
                    // without a unit bit.
                    lblDurataZona.Visible = false;
                    nudDurataZona.Visible = false;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = false;
                    lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107);
                    nudImpulsiZona.Maximum = 20;
                    break;
                // Mode 2 swaps the unit combo for a fixed unit label. Because the second
                // Minimum/Maximum pair is applied last, the duration range ends up as 0 to 40.
                case 2:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102);
                    lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108);
                    lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110);
                    nudImpulsiZona.Maximum = 100;
                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 125;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = true;
                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 40;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Does the same work as ConfiguraTempoImpulsiDurata for the IO control set. The mode is
        /// taken from cmbTappIO.SelectedIndex, so an index of -1 matches no case and leaves the
        /// controls as they were.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataIO()
        {
            lblDurataIO.Visible = true;
            nudDurataIO.Visible = true;
            cmbUdmDurataIO.Visible = true;
            switch (cmbTappIO.SelectedIndex)
            {
                case 0:
                    ugbParametriDispIO.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100);
                    lblDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
                    lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
                    lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
                    nudImpulsiIO.Maximum = 4;
                    nudDurataIO.Minimum = 0;
                    cmbUdmDurataIO.Visible = true;
                    lblUdmDurataIO.Visible = false;
                    nudDurataIO.Maximum = 125;
                    break;
                case 1:
                    ugbParametriDispIO.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101);
                    lblDurataIO.Visible = false;
                    nudDurataIO.Visible = false;
                    cmbUdmDurataIO.Visible = false;
                    lblUdmDurataIO.Visible = false;
                    lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106);
                    lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107);
                    nudImpulsiIO.Maximum = 20;
                    break;
                case 2:
                    ugbParametriDispIO.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102);
                    lblDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108);
                    lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109);
                    lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110);
                    // In mode 2 the IO set allows up to 10 pulses and a duration of 0 to 250. Bit
                    // 7 of durata is set only in mode 0, so a duration such as 200 is stored
                    // whole.
                    nudImpulsiIO.Maximum = 10;
                    nudDurataIO.Minimum = 0;
                    cmbUdmDurataIO.Visible = false;
                    lblUdmDurataIO.Visible = true;
                    nudDurataIO.Maximum = 250;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Does the same work as ConfiguraTempoImpulsiDurataIO for the D1 controls inside
        /// ugbParametriDispDOUBLE. It uses the same ranges per mode, selected by
        /// cmbTappD1.SelectedIndex.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataD1()
        {
            lblDurataD1.Visible = true;
            nudDurataD1.Visible = true;
            cmbUdmDurataD1.Visible = true;
            switch (cmbTappD1.SelectedIndex)
            {
                case 0:
                    ugbParametriDispDOUBLE.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100);
                    lblDurataD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
                    lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
                    lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
                    nudImpulsiD1.Maximum = 4;
                    nudDurataD1.Minimum = 0;
                    cmbUdmDurataD1.Visible = true;
                    lblUdmDurataD1.Visible = false;
                    nudDurataD1.Maximum = 125;
                    break;
                case 1:
                    ugbParametriDispDOUBLE.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101);
                    lblDurataD1.Visible = false;
                    nudDurataD1.Visible = false;
                    cmbUdmDurataD1.Visible = false;
                    lblUdmDurataD1.Visible = false;
                    lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106);
                    lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107);
                    nudImpulsiD1.Maximum = 20;
                    break;
                case 2:
                    ugbParametriDispDOUBLE.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102);
                    lblDurataD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108);
                    lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109);
                    lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110);
                    nudImpulsiD1.Maximum = 10;
                    nudDurataD1.Minimum = 0;
                    cmbUdmDurataD1.Visible = false;
                    lblUdmDurataD1.Visible = true;
                    nudDurataD1.Maximum = 250;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies the zone page into _ram for this terminal. The description goes to the entry
        /// chosen by VettoreTerminaliFisici[_IndiceVettFisici], the contact ID goes to slot
        /// _IndiceVettFisici, and the other fields go to _IndiceLogico.
        /// </summary>
        public void FormToStructZona()
        {
            _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione = txtDescrizioneZona.Text.Trim();
            // An empty contact ID is replaced by "0" in the text box itself, so the user sees it
            // too. Text that is not numeric, or is above 65535, makes Convert.ToUInt16 throw.
            if (txtContactIDZona.Text == "")
                txtContactIDZona.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(txtContactIDZona.Text);

            // Each visible checkbox sets or clears the Aree bit numbered by its Tag. For example,
            // Tag "3" controls bit 3. Aree is not cleared first, so bits whose checkboxes are
            // hidden keep their previous state. A null Tag converts to 0.
            for (byte i = 0; i < GrpAreeZona.Controls.Count; i++)
            {
                if ((GrpAreeZona.Controls[i] is UltraCheckEditor) & GrpAreeZona.Controls[i].Visible == true)
                {
                    _ram.Zone[_IndiceLogico].Aree = myLib.general.SetBit16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(GrpAreeZona.Controls[i].Tag), ((UltraCheckEditor)GrpAreeZona.Controls[i]).Checked);
                }
            }

            //Opzioni
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // This loop runs when the first three firmware characters are not "1.0", "2.0" or
                // "2.1". Firmware must have at least three characters, or Substring throws. On
                // this path every checkbox is written, hidden or not.
                for (byte i = 0; i < GrpOpzioniZona.Controls.Count; i++)
                {
                    if (GrpOpzioniZona.Controls[i] is UltraCheckEditor)
                    {
                        // Tags 0 to 4 map directly to bits of opzioni. Tags 5 and above are moved
                        // into opzioni1. For example, Tag 7 sets bit 2 of opzioni1.
                        if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) >= 5)
                        {
                            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) - 5), ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked);
                        }
                    }
                }
            }
            else
            {
                // The three listed firmware prefixes use only opzioni and only visible checkboxes,
                // with the Tag taken directly as the bit number.
                for (byte i = 0; i < GrpOpzioniZona.Controls.Count; i++)
                {
                    if ((GrpOpzioniZona.Controls[i] is UltraCheckEditor) & GrpOpzioniZona.Controls[i].Visible == true)
                    {
                        _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked);
                    }
                }
            }
            //Altro
            _ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(cmbTipoZona.SelectedIndex);
            // tipo_zona takes the combo's index as a byte, so an index of -1 (no selection) throws
            // OverflowException. The balancing mode is taken from the combo's Value.
            _ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoZona.Value);
            // When the checkbox is checked, the value 15 is stored in place of the spin value.
            if (uceCicliIllimitatiZONE.Checked)
                _ram.Zone[_IndiceLogico].cicli = 15;
            else
                _ram.Zone[_IndiceLogico].cicli = Convert.ToByte(nudCicliZona.Value);
            // Bits 6 and 7 of livelli_1 encode the mode, so both are cleared before one is set.
            // Mode 1 sets bit 7, mode 2 sets bit 6, and mode 0 leaves both clear. Without the
            // clearing, a mode saved earlier would remain.
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, false);
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, false);
            if (Convert.ToUInt32(cmbTappZona.Value) == 1)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, true);
            else if (Convert.ToUInt32(cmbTappZona.Value) == 2)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, true);

            // The spin value fills the byte and bit 7 is then forced by the unit combo, so only
            // bits 0 to 6 of the value survive. For example, 30 with unit index 1 becomes 158, and
            // 130 with index 0 becomes 2.
            _ram.Zone[_IndiceLogico].sensibilita = 0;
            _ram.Zone[_IndiceLogico].sensibilita = Convert.ToByte(nudTempoZona.Value);
            if (cmbUdmTempoZona.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);

            // The pulse count is stored as-is; its ceiling comes from the range set for the
            // current mode.
            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(nudImpulsiZona.Value);

            _ram.Zone[_IndiceLogico].durata = 0;
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(nudDurataZona.Value);
            // The unit bit is applied only in mode 0, matching the only mode where the unit combo
            // is shown. In the other modes the full byte holds the duration.
            if (Convert.ToUInt32(cmbTappZona.Value) == 0)
                if (cmbUdmDurataZona.SelectedIndex == 0)
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
                else
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);

            // Each of the five thresholds is the slider value times ten, rounded to a byte. For
            // example, 2.5 is stored as 25. A product above 255 makes Convert.ToByte throw
            // OverflowException.
            _ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(multisliderZona.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(multisliderZona.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(multisliderZona.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(multisliderZona.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(multisliderZona.M_DefaultValue5 * 10);
        }

        /// <summary>
        /// Copies the output page into _ram for the terminal at _IndiceLogico. Unlike the zone
        /// page, it uses _IndiceLogico directly for the description.
        /// </summary>
        public void FormToStructOut()
        {
            _ram.Descrizioni.logici[_IndiceLogico].descrizione = txtDescrizioneOut.Text.Trim();

            // The option byte is zeroed before the loop, so bits whose checkboxes are hidden end
            // up cleared rather than kept. Each visible checkbox writes the bit named by its Tag.
            _ram.Terminali[_IndiceLogico].opt_out.opzioni = 0;
            for (byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
            {
                if ((GrpOpzioniOut.Controls[i] is UltraCheckEditor) & GrpOpzioniOut.Controls[i].Visible == true)
                {
                    _ram.Terminali[_IndiceLogico].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(GrpOpzioniOut.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked);
                }
            }
            // tempo_mono follows the same scheme as the zone time. Bits 0 to 6 come from the spin
            // value and bit 7 comes from the unit combo, so 10 with index 1 is stored as 138.
            _ram.Terminali[_IndiceLogico].tempo_mono = Convert.ToByte(nudMonostabileOut.Value);
            if (cmbUdmTempoMonoOUT.SelectedIndex == 0)
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, false);
            else
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, true);
        }

        /// <summary>
        /// Copies both tabs of the IO page into _ram. The input part repeats FormToStructZona's
        /// logic on the IO controls, with the mode taken from cmbTappIO.SelectedIndex. The output
        /// part repeats FormToStructOut's logic and then adds the output extras and the thresholds.
        /// </summary>
        public void FormToStructIO()
        {
            // The input tab is selected while the input fields are read, and the output tab before
            // the output fields. The method therefore returns with tabOutput selected.
            tabIO.SelectedTab = tabInput;
            _ram.Descrizioni.logici[_IndiceLogico].descrizione = txtDescrizioneIO.Text.Trim();

            // Contact ID handling is the same as on the zone page. Empty text becomes "0" in the
            // box, and non-numeric text or text above 65535 throws.
            if (txtContactIDIO.Text == "")
                txtContactIDIO.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(txtContactIDIO.Text);

            // Visible area checkboxes set or clear their Tag-numbered bits in Aree, and hidden
            // ones leave their bits unchanged.
            for (byte i = 0; i < GrpAreeIO.Controls.Count; i++)
            {
                if ((GrpAreeIO.Controls[i] is UltraCheckEditor) & GrpAreeIO.Controls[i].Visible == true)
                {
                    _ram.Zone[_IndiceLogico].Aree = myLib.general.SetBit16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(GrpAreeIO.Controls[i].Tag), ((UltraCheckEditor)GrpAreeIO.Controls[i]).Checked);
                }
            }

            //Opzioni
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // This is the newer-firmware path. Every checkbox is written, and Tags of 5 or
                // more go to opzioni1 at bit Tag minus 5.
                for (byte i = 0; i < GrpOpzioniIO.Controls.Count; i++)
                {
                    if (GrpOpzioniIO.Controls[i] is UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) >= 5)
                        {
                            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) - 5), ((UltraCheckEditor)GrpOpzioniIO.Controls[i]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniIO.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniIO.Controls[i]).Checked);
                        }
                    }
                }
            }
            else
            {
                // For firmware starting with "1.0", "2.0" or "2.1", only visible checkboxes are
                // written, and all of them go to opzioni.
                for (byte i = 0; i < GrpOpzioniIO.Controls.Count; i++)
                {
                    if ((GrpOpzioniIO.Controls[i] is UltraCheckEditor) & GrpOpzioniIO.Controls[i].Visible == true)
                    {
                        _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniIO.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniIO.Controls[i]).Checked);
                    }
                }
            }
            //Altro
            _ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(cmbTipoIO.SelectedIndex);
            // If the unlimited-cycles checkbox is checked, 15 is stored in place of the spin
            // value.
            _ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoIO.Value);
            if (uceCicliIllimitatiIO.Checked)
                _ram.Zone[_IndiceLogico].cicli = 15;
            else
                _ram.Zone[_IndiceLogico].cicli = Convert.ToByte(nudCicliIO.Value);
            // As on the zone page, both mode bits are cleared before one is set. Index 1 sets bit
            // 7, index 2 sets bit 6, and index 0 leaves both clear.
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, false);
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, false);
            if (cmbTappIO.SelectedIndex == 1)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, true);
            else if (cmbTappIO.SelectedIndex == 2)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, true);

            // Bit 7 holds the unit choice and bits 0 to 6 hold the spin value.
            _ram.Zone[_IndiceLogico].sensibilita = 0;
            _ram.Zone[_IndiceLogico].sensibilita = Convert.ToByte(nudTempoIO.Value);
            if (cmbUdmTempoIO.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);

            // The pulse count is stored unchanged.
            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(nudImpulsiIO.Value);

            // Only mode 0 sets a unit bit. In mode 2 the duration can reach 250 and is stored as
            // the full byte.
            _ram.Zone[_IndiceLogico].durata = 0;
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(nudDurataIO.Value);
            if (cmbTappIO.SelectedIndex == 0)
                if (cmbUdmDurataIO.SelectedIndex == 0)
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
                else
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);

            tabIO.SelectedTab = this.tabOutput;
            // The output option byte is zeroed first, so bits whose checkboxes are hidden or
            // untagged end up cleared.
            _ram.Terminali[_IndiceLogico].opt_out.opzioni = 0;
            for (byte i = 0; i < GrpOpzioniOutIO.Controls.Count; i++)
            {
                if ((GrpOpzioniOutIO.Controls[i] is UltraCheckEditor) & GrpOpzioniOutIO.Controls[i].Visible == true)
                {
                    // This inner test also skips checkboxes whose Tag is the empty string, which
                    // Convert.ToByte would reject. A null Tag would instead throw at ToString.
                    if (((GrpOpzioniOutIO.Controls[i] as UltraCheckEditor != null)) & GrpOpzioniOutIO.Controls[i].Visible == true & (GrpOpzioniOutIO.Controls[i].Tag.ToString() != ""))
                    {
                        _ram.Terminali[_IndiceLogico].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(GrpOpzioniOutIO.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniOutIO.Controls[i]).Checked);
                    }
                }
            }
            // Monostable time packing is the same as in FormToStructOut: bit 7 comes from
            // cmbUdmTempoMonoIO.
            _ram.Terminali[_IndiceLogico].tempo_mono = Convert.ToByte(nudMonostabileIO.Value);
            if (cmbUdmTempoMonoIO.SelectedIndex == 0)
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, false);
            else
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, true);

            // The slot is rebuilt from zero on each save. Bit 0 comes from uceOUT_IO9 and bit 1
            // from chkInterbloccoIO, and the other bits stay clear.
            _ram.VettoreAltreOpzioniUscite[_IndiceLogico] = 0;
            _ram.VettoreAltreOpzioniUscite[_IndiceLogico] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0, uceOUT_IO9.Checked);
            _ram.VettoreAltreOpzioniUscite[_IndiceLogico] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1, chkInterbloccoIO.Checked);
            // The icon index is the combo's Value converted to a byte. A null Value converts to 0.
            _ram.VettoreIconeUscite[_IndiceLogico] = Convert.ToByte(cmbIconaIO.Value);

            // The thresholds come from multisliderIO, each value times ten as a byte. For example,
            // 3.2 becomes 32, and a product above 255 throws OverflowException.
            _ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(multisliderIO.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(multisliderIO.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(multisliderIO.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(multisliderIO.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(multisliderIO.M_DefaultValue5 * 10);
        }
    }
}
