/*
 * Fills the input/output terminal page of this form with localized text and shows, hides or
 * enables its controls according to the panel model and firmware. Captions come from the global
 * string table, looked up by a pair of numeric keys, while the area checkboxes take their text
 * from the area descriptions held in _ram. The first three characters of the firmware string
 * decide which option checkboxes, the Contact ID field, extra output modes, the interlock box and
 * the icon group appear. On firmware outside the older list, a dimmer-output check on _ram at
 * _IndiceLogico then enables or disables the dimmer modes and the interlock.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic : Form
    {
        /// <summary>
        /// Needs _DatiGlobali, _cliente and _ram set before the call, since all three are read
        /// without checks. Every firmware test takes Firmware.Substring(0, 3), so a firmware string
        /// shorter than three characters throws ArgumentOutOfRangeException at the first such test,
        /// after the captions and area names above it are already written.
        /// </summary>
        public void ImpostaLinguaIO()
        {
            tabInput.Text = myLib.StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 100, true);
            tabOutput.Text = myLib.StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 101, true);
            lblDescrizioneIO.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            lblTipoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblBilanciamentoIO.Text = myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblTappIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblDurataIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            // The three unit labels for pulses, duration and cycles all read entry 104 of the same
            // group, so they always show identical text.
            lblUdmImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblUdmDurataIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblCicliIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            uceCicliIllimitatiIO.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            lblUdmCicliIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);

            GrpAreeIO.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            chkRTIO.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);

            // The model decides how many area checkboxes are named: five for 505 and 515, ten for
            // 1050 and fifteen for 10100. A model outside these four cases leaves the area
            // checkboxes untouched. This method never sets an area checkbox visible again, so one
            // hidden by an earlier call stays hidden here.
            switch (_cliente.Modello)
            {
                case (byte)VERS.Modello505:
                    {
                        // Checkbox uceIO(k+1) shows aree[k]. If the description collection holds
                        // fewer entries than the model needs, the index past its end throws.
                        uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;

                        uceIO6.Visible = false;
                        uceIO7.Visible = false;
                        uceIO8.Visible = false;
                        uceIO9.Visible = false;
                        uceIO10.Visible = false;
                        uceIO11.Visible = false;
                        uceIO12.Visible = false;
                        uceIO13.Visible = false;
                        uceIO14.Visible = false;
                        uceIO15.Visible = false;
                    }
                    break;
                case (byte)VERS.Modello515:
                    {
                        uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;

                        uceIO6.Visible = false;
                        uceIO7.Visible = false;
                        uceIO8.Visible = false;
                        uceIO9.Visible = false;
                        uceIO10.Visible = false;
                        uceIO11.Visible = false;
                        uceIO12.Visible = false;
                        uceIO13.Visible = false;
                        uceIO14.Visible = false;
                        uceIO15.Visible = false;
                    }
                    break;
                case (byte)VERS.Modello1050:
                    {
                        uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;

                        // Only areas 11 to 15 are hidden for this model, because checkboxes 6 to
                        // 10 carry real area names.
                        uceIO11.Visible = false;
                        uceIO12.Visible = false;
                        uceIO13.Visible = false;
                        uceIO14.Visible = false;
                        uceIO15.Visible = false;
                    }
                    break;
                case (byte)VERS.Modello10100:
                    {
                        uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                        uceIO11.Text = _ram.Descrizioni.aree[10].descrizione;
                        uceIO12.Text = _ram.Descrizioni.aree[11].descrizione;
                        uceIO13.Text = _ram.Descrizioni.aree[12].descrizione;
                        uceIO14.Text = _ram.Descrizioni.aree[13].descrizione;
                        uceIO15.Text = _ram.Descrizioni.aree[14].descrizione;
                    }
                    break;
            }

            GrpOpzioniIO.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            lblContactIDIO.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);
            // These firmware branches are mutually exclusive. A firmware prefix matching none of
            // them leaves the option checkboxes and the Contact ID field exactly as they were.
            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Walks the first twelve children of GrpOpzioniIO by their position in Controls,
                // so the group must hold at least twelve controls. The caption entry comes from
                // each child's Tag, not its position: a Tag of "7" gives entry 100 + 7 = 107. A
                // null Tag converts to 0 (entry 100), and a non-numeric Tag throws
                // FormatException.
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniIO.Controls[(int)i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (short)((short)100 + Convert.ToByte(GrpOpzioniIO.Controls[(int)i].Tag)), true);
                    GrpOpzioniIO.Controls[(int)i].Visible = true;
                }
                // The Contact ID label and text box are shown only on firmware 5.0, 5.1 and 6.0.
                // Every other recognised prefix hides them.
                lblContactIDIO.Visible = true;
                txtContactIDIO.Visible = true;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniIO.Controls[(int)i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (short)((short)100 + Convert.ToByte(GrpOpzioniIO.Controls[(int)i].Tag)), true);
                    GrpOpzioniIO.Controls[(int)i].Visible = true;
                }
                lblContactIDIO.Visible = false;
                txtContactIDIO.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniIO.Controls[(int)i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (short)((short)100 + Convert.ToByte(GrpOpzioniIO.Controls[(int)i].Tag)), true);
                    // Firmware 3.0 keeps options with Tag 0 to 9. Tags 10 and up are hidden,
                    // whatever position the control has in the group.
                    if (Convert.ToByte(GrpOpzioniIO.Controls[(int)i].Tag) > 9)
                        GrpOpzioniIO.Controls[(int)i].Visible = false;
                    else
                        GrpOpzioniIO.Controls[(int)i].Visible = true;

                }
                lblContactIDIO.Visible = false;
                txtContactIDIO.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniIO.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (short)((short)100 + Convert.ToByte(GrpOpzioniIO.Controls[i].Tag)), true);
                    // The oldest firmware keeps only options with Tag 0 to 4. For example, Tag 5
                    // is hidden even though its caption is still set.
                    if (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) >= 5)
                        GrpOpzioniIO.Controls[(int)i].Visible = false;
                    else
                        GrpOpzioniIO.Controls[(int)i].Visible = true;
                }
                lblContactIDIO.Visible = false;
                txtContactIDIO.Visible = false;
            }

            GrpOpzioniOutIO.Text = myLib.StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0, true);
            // Unlike the input options, the output option captions are chosen by position rather
            // than Tag. Child i gets entry 100 + i, so the third child (i = 2) shows entry 102.
            // The group must contain at least six controls.
            for (byte i = 0; i < 6; i++)
                GrpOpzioniOutIO.Controls[(int)i].Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, (short)((short)100 + i), true);
            lblMonostabileIO.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true);

            // All nine output checkboxes are made visible first. The firmware tests further down
            // then hide output 6 and outputs 7 to 9 where they do not apply, so those later tests
            // decide the final state.
            uceOUT_IO1.Visible = true;
            uceOUT_IO2.Visible = true;
            uceOUT_IO3.Visible = true;
            uceOUT_IO4.Visible = true;
            uceOUT_IO5.Visible = true;
            uceOUT_IO6.Visible = true;
            uceOUT_IO7.Visible = true;
            uceOUT_IO8.Visible = true;
            uceOUT_IO9.Visible = true;

            uceOUT_IO1.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100, true);
            uceOUT_IO2.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101, true);
            uceOUT_IO3.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102, true);
            uceOUT_IO4.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103, true);
            uceOUT_IO5.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104, true);
            uceOUT_IO6.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true);
            // Outputs 7 to 9 read entries 108 to 110. The entries jump past 106 and 107 rather
            // than following on from output 6.
            uceOUT_IO7.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108, true);
            uceOUT_IO8.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109, true);
            uceOUT_IO9.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110, true);
            chkInterbloccoIO.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111, true);

            lblMonostabileIO.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true);

            uceOUT_IO6.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true);
            uceOUT_IO7.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108, true);
            uceOUT_IO8.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109, true);
            uceOUT_IO9.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110, true);
            chkInterbloccoIO.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111, true);
            lblMonostabileIO.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true);
            // Output 6 is hidden only for prefixes 1.0, 2.0, 2.1 and 3.0. Any other prefix shows
            // it, including one that matched no option branch above.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0")
                uceOUT_IO6.Visible = true;
            else
                uceOUT_IO6.Visible = false;

            // The icon combo is loaded on every call, even when the firmware test below ends up
            // hiding grpIconaIO.
            CaricaCombo("ICON", ref cmbIconaIO, 0);
            grpIconaIO.Text = myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100, true);

            // Unlike the option branches, this test treats any prefix outside the listed ones as
            // new firmware. So 6.0, or an unrecognised string, shows outputs 7 to 9, the interlock
            // and the icon group.
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" ||
                _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1")
            {
                uceOUT_IO7.Visible = false;
                uceOUT_IO8.Visible = false;
                uceOUT_IO9.Visible = false;
                chkInterbloccoIO.Visible = false;
                grpIconaIO.Visible = false;
            }
            else
            {
                uceOUT_IO7.Visible = true;
                uceOUT_IO8.Visible = true;
                uceOUT_IO9.Visible = true;
                chkInterbloccoIO.Visible = true;
                grpIconaIO.Visible = true;

                // The dimmer check only changes Enabled, so the dimmer modes and the interlock
                // stay visible but greyed out when it fails. Output 9's Enabled state is not
                // touched in either branch.
                if (!general.isUscitaDimmerValida(_ram, _IndiceLogico, _cliente.Modello))
                {
                    // Enabled is set explicitly in both branches so that a state left by an
                    // earlier call, for example on another terminal, does not carry over.
                    uceOUT_IO7.Enabled = false;
                    uceOUT_IO8.Enabled = false;
                    chkInterbloccoIO.Enabled = false;
                }
                else
                {
                    uceOUT_IO7.Enabled = true;
                    uceOUT_IO8.Enabled = true;
                    // Even on a valid dimmer output, the interlock can be enabled only on
                    // OUT and IO terminals.
                    // OUT = 1, IO = 2 in the terminal-type coding (0 zone, 1 output, 2 input/output, 3 double)
                    if (_Terminale == 1 || _Terminale == 2)
                        chkInterbloccoIO.Enabled = true;
                    else
                        chkInterbloccoIO.Enabled = false;
                }
            }
        }
    }
}
