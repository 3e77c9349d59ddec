/*
 * Refreshes the monitoring form's panels for a five-output DAC unit, for sirens and for isolators,
 * and turns a fault byte into readable text. InizializzaDAC draws only from the shared StatoDAC:
 * it shows a voltage, power, current and dimming view for each output, or dashes when the line
 * voltage is zero. AggiornaSirene reads the firmware revision, the siren masks and the siren
 * status through myComm into the shared _ram and StatoSirene, which InizializzaSirene then draws
 * from. For current data, AggiornaSirene should therefore run before InizializzaSirene.
 * InizializzaSireneInfo and InizializzaIsolatoriInfo query myComm per device and fill info labels,
 * and CodificaGuastiNexus builds a fault text from a byte.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using myLib;
using globaldef;

namespace Centrale7
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        #region DAC
        /// <summary>
        /// Draws the DAC panel from StatoDAC, which must already hold fresh data; SRes is copied
        /// into textBox2 only when the line is powered, so a disconnected refresh leaves the
        /// previous text in place.
        /// </summary>
        private void InizializzaDAC(ref string SRes)
        {
            byte i = 0;

            // Any nonzero v_line counts as connected; only exactly zero takes the disconnected
            // branch.
            if (StatoDAC.v_line != 0) //Acceso
            {
                textBox2.Text = "";
                textBox2.Text = SRes;
                // The UDM codes used in the powered branch are 2 for the voltage, 0 for power and
                // power factor, and 5 for current; the disconnected branch uses 0 for every
                // display.
                dspTensione_DAC.Numero = StatoDAC.v_line.ToString();
                dspTensione_DAC.UDM = (byte)2;
                dspTensione_DAC.RefreshDisplay();

                // Aggiornamento delle protezioni delle linee DAC
                dspPotenza_DAC_OUT1.Numero = StatoDAC.hl_terminal[0].power_trms.ToString();
                // Power is written for all five outputs whatever their mode, reading hl_terminal
                // entries 0 to 4, so hl_terminal must hold at least five entries.
                dspPotenza_DAC_OUT1.UDM = 0;
                dspPotenza_DAC_OUT1.RefreshDisplay();

                dspPotenza_DAC_OUT2.Numero = StatoDAC.hl_terminal[1].power_trms.ToString();
                dspPotenza_DAC_OUT2.UDM = 0;
                dspPotenza_DAC_OUT2.RefreshDisplay();

                dspPotenza_DAC_OUT3.Numero = StatoDAC.hl_terminal[2].power_trms.ToString();
                dspPotenza_DAC_OUT3.UDM = 0;
                dspPotenza_DAC_OUT3.RefreshDisplay();

                dspPotenza_DAC_OUT4.Numero = StatoDAC.hl_terminal[3].power_trms.ToString();
                dspPotenza_DAC_OUT4.UDM = 0;
                dspPotenza_DAC_OUT4.RefreshDisplay();

                dspPotenza_DAC_OUT5.Numero = StatoDAC.hl_terminal[4].power_trms.ToString();
                dspPotenza_DAC_OUT5.UDM = 0;
                dspPotenza_DAC_OUT5.RefreshDisplay();


                // Verifica se la linea in oggetto si tratta di R, C o L, allora attiva le
                // opportune linee di telecomando
                if (StatoDAC.hl_terminal[0].triac_dimm_prc == 0)
                {
                    // A zero dimming percentage shows output 1 as a switched line, with its code
                    // box, ON/OFF buttons and power factor, and hides its trackbar. Any nonzero
                    // value hides those and shows the trackbar instead.
                    txtCodiceUscite_DAC1.Visible = true;
                    btnON_DAC_Out1.Visible = true;
                    btnOFF_DAC_Out1.Visible = true;
                    lblPowerFactor_DAC_OUT1.Visible = true;
                    dspPowerFactor_DAC_OUT1.Visible = true;
                    dspPowerFactor_DAC_OUT1.Numero = StatoDAC.hl_terminal[0].power_factor.ToString();
                    dspPowerFactor_DAC_OUT1.UDM = 0;
                    dspPowerFactor_DAC_OUT1.RefreshDisplay();
                    trackBar1.Visible = false;
                }
                else
                {
                    // In dimmed mode the power factor display is hidden but not rewritten, so it
                    // keeps whatever value it last showed until the line is switched again.
                    txtCodiceUscite_DAC1.Visible = false;
                    btnON_DAC_Out1.Visible = false;
                    btnOFF_DAC_Out1.Visible = false;
                    lblPowerFactor_DAC_OUT1.Visible = false;
                    dspPowerFactor_DAC_OUT1.Visible = false;
                    trackBar1.Visible = true;
                }

                // Outputs 2 to 5 repeat the output 1 rule, each with its own controls and with
                // hl_terminal entries 1 to 4.
                if (StatoDAC.hl_terminal[1].triac_dimm_prc == 0)
                {
                    txtCodiceUscite_DAC2.Visible = true;
                    btnON_DAC_Out2.Visible = true;
                    btnOFF_DAC_Out2.Visible = true;
                    lblPowerFactor_DAC_OUT2.Visible = true;
                    dspPowerFactor_DAC_OUT2.Visible = true;
                    dspPowerFactor_DAC_OUT2.Numero = StatoDAC.hl_terminal[1].power_factor.ToString();
                    dspPowerFactor_DAC_OUT2.UDM = 0;
                    dspPowerFactor_DAC_OUT2.RefreshDisplay();
                    trackBar2.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC2.Visible = false;
                    btnON_DAC_Out2.Visible = false;
                    btnOFF_DAC_Out2.Visible = false;
                    lblPowerFactor_DAC_OUT2.Visible = false;
                    dspPowerFactor_DAC_OUT2.Visible = false;
                    trackBar2.Visible = true;
                }

                if (StatoDAC.hl_terminal[2].triac_dimm_prc == 0)
                {
                    txtCodiceUscite_DAC3.Visible = true;
                    btnON_DAC_Out3.Visible = true;
                    btnOFF_DAC_Out3.Visible = true;
                    lblPowerFactor_DAC_OUT3.Visible = true;
                    dspPowerFactor_DAC_OUT3.Visible = true;
                    dspPowerFactor_DAC_OUT3.Numero = StatoDAC.hl_terminal[2].power_factor.ToString();
                    dspPowerFactor_DAC_OUT3.UDM = 0;
                    dspPowerFactor_DAC_OUT3.RefreshDisplay();
                    trackBar3.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC3.Visible = false;
                    btnON_DAC_Out3.Visible = false;
                    btnOFF_DAC_Out3.Visible = false;
                    lblPowerFactor_DAC_OUT3.Visible = false;
                    dspPowerFactor_DAC_OUT3.Visible = false;
                    trackBar3.Visible = true;
                }

                if (StatoDAC.hl_terminal[3].triac_dimm_prc == 0)
                {
                    txtCodiceUscite_DAC4.Visible = true;
                    btnON_DAC_Out4.Visible = true;
                    btnOFF_DAC_Out4.Visible = true;
                    lblPowerFactor_DAC_OUT4.Visible = true;
                    dspPowerFactor_DAC_OUT4.Visible = true;
                    dspPowerFactor_DAC_OUT4.Numero = StatoDAC.hl_terminal[3].power_factor.ToString();
                    dspPowerFactor_DAC_OUT4.UDM = 0;
                    dspPowerFactor_DAC_OUT4.RefreshDisplay();
                    trackBar4.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC4.Visible = false;
                    btnON_DAC_Out4.Visible = false;
                    btnOFF_DAC_Out4.Visible = false;
                    lblPowerFactor_DAC_OUT4.Visible = false;
                    dspPowerFactor_DAC_OUT4.Visible = false;
                    trackBar4.Visible = true;
                }

                if (StatoDAC.hl_terminal[4].triac_dimm_prc == 0)
                {
                    txtCodiceUscite_DAC5.Visible = true;
                    btnON_DAC_Out5.Visible = true;
                    btnOFF_DAC_Out5.Visible = true;
                    lblPowerFactor_DAC_OUT5.Visible = true;
                    dspPowerFactor_DAC_OUT5.Visible = true;
                    dspPowerFactor_DAC_OUT5.Numero = StatoDAC.hl_terminal[4].power_factor.ToString();
                    dspPowerFactor_DAC_OUT5.UDM = 0;
                    dspPowerFactor_DAC_OUT5.RefreshDisplay();
                    trackBar5.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC5.Visible = false;
                    btnON_DAC_Out5.Visible = false;
                    btnOFF_DAC_Out5.Visible = false;
                    lblPowerFactor_DAC_OUT5.Visible = false;
                    dspPowerFactor_DAC_OUT5.Visible = false;
                    trackBar5.Visible = true;
                }

                // Aggiornamento delle linee DAC
                dspValore_DAC_OUT1.Numero = StatoDAC.hl_terminal[0].current_trms.ToString();
                // Current is shown with UDM 5 here, while the disconnected branch writes the same
                // displays with UDM 0, so a reconnect must set the code back again.
                dspValore_DAC_OUT1.UDM = 5;
                dspValore_DAC_OUT1.RefreshDisplay();
                dspValore_DAC_OUT2.Numero = StatoDAC.hl_terminal[1].current_trms.ToString();
                dspValore_DAC_OUT2.UDM = 5;
                dspValore_DAC_OUT2.RefreshDisplay();
                dspValore_DAC_OUT3.Numero = StatoDAC.hl_terminal[2].current_trms.ToString();
                dspValore_DAC_OUT3.UDM = 5;
                dspValore_DAC_OUT3.RefreshDisplay();
                dspValore_DAC_OUT4.Numero = StatoDAC.hl_terminal[3].current_trms.ToString();
                dspValore_DAC_OUT4.UDM = 5;
                dspValore_DAC_OUT4.RefreshDisplay();
                dspValore_DAC_OUT5.Numero = StatoDAC.hl_terminal[4].current_trms.ToString();
                dspValore_DAC_OUT5.UDM = 5;
                dspValore_DAC_OUT5.RefreshDisplay();

                // The TrackBar.Value setter throws when the value lies outside Minimum..Maximum,
                // so each assignment is wrapped. A percentage the trackbar cannot hold, for
                // example 0 on a trackbar whose Minimum is above zero, falls back to 1.
                try
                {
                    trackBar1.Value = (int)StatoDAC.hl_terminal[0].triac_dimm_prc;
                }
                catch
                {
                    // 1 is the same value the disconnected branch uses to reset the dimmers, so an
                    // unusable reading looks like a reset trackbar.
                    trackBar1.Value = 1;
                }
                try
                {
                    trackBar2.Value = (int)StatoDAC.hl_terminal[1].triac_dimm_prc;
                }
                catch
                {
                    trackBar2.Value = 1;
                }
                try
                {
                    trackBar3.Value = (int)StatoDAC.hl_terminal[2].triac_dimm_prc;
                }
                catch
                {
                    trackBar3.Value = 1;
                }
                try
                {
                    trackBar4.Value = (int)StatoDAC.hl_terminal[3].triac_dimm_prc;
                }
                catch
                {
                    trackBar4.Value = 1;
                }
                try
                {
                    trackBar5.Value = (int)StatoDAC.hl_terminal[4].triac_dimm_prc;
                }
                catch
                {
                    trackBar5.Value = 1;
                }
            }
            else//Disattaccato
            {
                // Aggiornamento delle protezioni delle linee DAC
                dspPotenza_DAC_OUT1.Numero = "----.--";
                // When the DAC is disconnected, every power, power factor and current display
                // shows dashes. Control visibility and the ON/OFF buttons keep the mode chosen on
                // the last powered refresh.
                dspPotenza_DAC_OUT1.UDM = 0;
                dspPotenza_DAC_OUT1.RefreshDisplay();
                dspPotenza_DAC_OUT2.Numero = "----.--";
                dspPotenza_DAC_OUT2.UDM = 0;
                dspPotenza_DAC_OUT2.RefreshDisplay();
                dspPotenza_DAC_OUT3.Numero = "----.--";
                dspPotenza_DAC_OUT3.UDM = 0;
                dspPotenza_DAC_OUT3.RefreshDisplay();
                dspPotenza_DAC_OUT4.Numero = "----.--";
                dspPotenza_DAC_OUT4.UDM = 0;
                dspPotenza_DAC_OUT4.RefreshDisplay();
                dspPotenza_DAC_OUT5.Numero = "----.--";
                dspPotenza_DAC_OUT5.UDM = 0;
                dspPotenza_DAC_OUT5.RefreshDisplay();

                // Power factor dashes are written even to displays that the last powered refresh
                // hid for dimmed outputs.
                dspPowerFactor_DAC_OUT1.Numero = "----.--";
                dspPowerFactor_DAC_OUT1.UDM = 0;
                dspPowerFactor_DAC_OUT1.RefreshDisplay();
                dspPowerFactor_DAC_OUT2.Numero = "----.--";
                dspPowerFactor_DAC_OUT2.UDM = 0;
                dspPowerFactor_DAC_OUT2.RefreshDisplay();
                dspPowerFactor_DAC_OUT3.Numero = "----.--";
                dspPowerFactor_DAC_OUT3.UDM = 0;
                dspPowerFactor_DAC_OUT3.RefreshDisplay();
                dspPowerFactor_DAC_OUT4.Numero = "----.--";
                dspPowerFactor_DAC_OUT4.UDM = 0;
                dspPowerFactor_DAC_OUT4.RefreshDisplay();
                dspPowerFactor_DAC_OUT5.Numero = "----.--";
                dspPowerFactor_DAC_OUT5.UDM = 0;
                dspPowerFactor_DAC_OUT5.RefreshDisplay();

                // The current displays drop to UDM 0 here, unlike the powered branch.
                dspValore_DAC_OUT1.Numero = "----.--";
                dspValore_DAC_OUT1.UDM = 0;
                dspValore_DAC_OUT1.RefreshDisplay();
                dspValore_DAC_OUT2.Numero = "----.--";
                dspValore_DAC_OUT2.UDM = 0;
                dspValore_DAC_OUT2.RefreshDisplay();
                dspValore_DAC_OUT3.Numero = "----.--";
                dspValore_DAC_OUT3.UDM = 0;
                dspValore_DAC_OUT3.RefreshDisplay();
                dspValore_DAC_OUT4.Numero = "----.--";
                dspValore_DAC_OUT4.UDM = 0;
                dspValore_DAC_OUT4.RefreshDisplay();
                dspValore_DAC_OUT5.Numero = "----.--";
                dspValore_DAC_OUT5.UDM = 0;
                dspValore_DAC_OUT5.RefreshDisplay();

                // Reset dimmer
                trackBar1.Value = 1;
                trackBar2.Value = 1;
                trackBar3.Value = 1;
                trackBar4.Value = 1;
                trackBar5.Value = 1;
            }
        }

        /// <summary>
        /// The method returns true on every call because res is overwritten before the return, so
        /// any caller that gates DAC refreshing on it always refreshes.
        /// </summary>
        private bool isAggiornabileDAC()
        {
            Boolean res = false;
            res = true;//SOLO PER AVERE LE LINEE DAC CON UN NUOVO AGGIORNAMENTO
            return res;
        }
        #endregion DAC

        #region SIRENE
        /// <summary>
        /// Runs four myComm reads in a fixed order and stops at the first one that fails, returning
        /// false. Reads that succeeded before the failure have already written into _ram or
        /// StatoSirene, so the shared state can be partly refreshed.
        /// </summary>
        private bool AggiornaSirene()
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // Only a failed firmware revision read halts timer1; a failure in any of the
                    // later reads returns false but leaves the timer running.
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }
                // These reads fill _ram and StatoSirene by ref with the data that
                // InizializzaSirene draws on.
                if (!myComm.LeggiSireneConfigurate(ref _ram)) { return false; }
                if (!myComm.LeggiSireneScomparse(ref _ram)) { return false; }
                if (!myComm.LeggiTRSirena1(ref StatoSirene)) { return false; }

                return true;
            }
            catch
            {
                // An exception from any read is reported as false, like an ordinary failure, and
                // timer1 is not touched.
                return false;
            }
        }

        /// <summary>
        /// Draws each siren slot in GrpSirene from _ram and StatoSirene. It returns without
        /// touching any control if the firmware revision read fails.
        /// </summary>
        private void InizializzaSirene()
        {
            string s = "";

            // This call also refreshes _Cliente through its ref parameter before any drawing
            // happens.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                return;
            }

            // Slots are 0-based in the loop but 1-based in control names. For example, i = 0 looks
            // up "pbSI1", "lblSI1" and "lbl1_Grp1".."lbl1_Grp3".
            for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                // Find searches only the direct children of GrpSirene, because searchAllChildren
                // is false. Indexing [0] throws if a control with that name is missing, so every
                // slot up to MAX_NUM_SIRENE needs its controls on the form.
                PictureBox pbSirena = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
                Label lblSirena = (Label)GrpSirene.Controls.Find("lblSI" + (i + 1).ToString(), false)[0];

                Label lbl_Iridio = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp1", false)[0];

                Label lbl_ReteG = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp2", false)[0];

                Label lbl_ReteV = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp3", false)[0];


                pbSirena.Visible = true;
                lblSirena.Visible = true;
                lblSirena.Text = _ram.Descrizioni.sirene[i].descrizione;

                // Bit i of the 16-bit presence mask decides whether the siren is present. For
                // example, i = 3 tests bit 3, and a present siren gets image 0, tooltip string 144
                // and visible group labels.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                {
                    pbSirena.Image = imageList5.Images[0];
                    s = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                    lbl_Iridio.Visible = true;
                    lbl_ReteG.Visible = true;
                    lbl_ReteV.Visible = true;

                    // Each status icon is added when its bit is set and removed when it is clear,
                    // so icons from an earlier refresh never linger. The missing flag comes from
                    // the separate DevScomparsi mask, not from the status bytes.
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i))) { AggiungiIMG_SIRENA("ALL_SCO", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_SCO", Convert.ToByte(i)); }
                    // Bits 0 to 7 of Byte1 map to the eight ALL_ keys in order, and bits 0 to 6 of
                    // Byte2 map to the GUA_ and STA_ keys. Bit 7 of Byte2 is not shown.
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 0)) { AggiungiIMG_SIRENA("ALL_SIR", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_SIR", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 1)) { AggiungiIMG_SIRENA("ALL_LAM", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_LAM", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 2)) { AggiungiIMG_SIRENA("ALL_LES", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_LES", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 3)) { AggiungiIMG_SIRENA("ALL_LEP", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_LEP", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 4)) { AggiungiIMG_SIRENA("ALL_TAM", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_TAM", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 5)) { AggiungiIMG_SIRENA("ALL_FOA", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_FOA", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 6)) { AggiungiIMG_SIRENA("ALL_CUT", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_CUT", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 7)) { AggiungiIMG_SIRENA("ALL_TER", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("ALL_TER", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 0)) { AggiungiIMG_SIRENA("GUA_SPK", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("GUA_SPK", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 1)) { AggiungiIMG_SIRENA("GUA_BAT", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("GUA_BAT", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 2)) { AggiungiIMG_SIRENA("GUA_RBA", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("GUA_RBA", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 3)) { AggiungiIMG_SIRENA("STA_INL", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("STA_INL", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 4)) { AggiungiIMG_SIRENA("STA_UFA", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("STA_UFA", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 5)) { AggiungiIMG_SIRENA("STA_URE", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("STA_URE", Convert.ToByte(i)); }
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 6)) { AggiungiIMG_SIRENA("STA_PRG", Convert.ToByte(i)); }
                    else { TogliIMG_SIRENA("STA_PRG", Convert.ToByte(i)); }
                }
                else
                {
                    // An absent siren gets image 1, tooltip string 145 and hidden group labels,
                    // and all sixteen icon keys are removed whatever its status bytes hold.
                    pbSirena.Image = imageList5.Images[1];
                    s = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    lbl_Iridio.Visible = false;
                    lbl_ReteG.Visible = false;
                    lbl_ReteV.Visible = false;
                    TogliIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LEP", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_TER", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_RBA", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                }
                // s is set in both branches, so every slot's picture receives a tooltip that
                // matches its presence.
                toolTip1.SetToolTip(pbSirena, s);
            }

        }

        /// <summary>
        /// Fills the per-siren info panel in GrpiSirenePER, following the same firmware check, loop
        /// and name pattern as InizializzaSirene. Here the name suffixes are "_1" to "_3".
        /// </summary>
        private void InizializzaSireneInfo()
        {
            string s = "";

            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                return;
            }

            for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                PictureBox pbSirena = (PictureBox)GrpiSirenePER.Controls.Find("pbiSI" + (i + 1).ToString(), false)[0];
                Label lblSirena = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_1", false)[0];
                Label lblSirena_2 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_2", false)[0];
                Label lblSirena_3 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_3", false)[0];

                pbSirena.Visible = true;
                lblSirena.Visible = true;
                lblSirena.Text = _ram.Descrizioni.sirene[i].descrizione;
                lblSirena.Refresh();
                // The second and third labels are cleared on every pass, so a siren that is absent
                // shows no leftover firmware or voltage text.
                lblSirena_2.Text = "";
                lblSirena_3.Text = "";


                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                {
                    s = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                    // A siren that is present but flagged in the missing mask shows image 28 and
                    // red text from string 147, and its third label is hidden. No device query is
                    // made for it.
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i)))
                    {
                        pbSirena.Image = imageList6.Images[28];
                        lblSirena_2.ForeColor = Color.Red;
                        lblSirena_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lblSirena_2.Visible = true;
                        lblSirena_2.Refresh();
                        lblSirena_3.Visible = false;
                    }
                    else
                    {
                        // A fresh InfoDevices is used for each siren, and the result of
                        // LeggiInfoSirene is not checked. If the read fails, the labels show
                        // whatever FW and Voltage the new object holds.
                        InfoDevices info = new InfoDevices();
                        myComm.LeggiInfoSirene(Convert.ToByte(i), ref info);
                        pbSirena.Image = imageList6.Images[18];
                        pbSirena.Refresh();
                        lblSirena_2.ForeColor = Color.Black;
                        lblSirena_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + info.FW;
                        lblSirena_2.Visible = true;
                        lblSirena_2.Refresh();
                        lblSirena_3.ForeColor = Color.Black;
                        lblSirena_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + info.Voltage + " V";
                        lblSirena_3.Visible = true;
                        lblSirena_3.Refresh();
                    }

                }
                else
                {
                    // An absent siren shows the same image 28 as a missing one and differs only in
                    // its tooltip. Its second and third labels stay blank from the clearing above,
                    // with their visibility unchanged.
                    pbSirena.Image = imageList6.Images[28];
                    s = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    pbSirena.Refresh();
                }

                toolTip1.SetToolTip(pbSirena, s);
            }
        }

        /// <summary>
        /// Fills the isolator info panel for MAX_NUM_TTX slots, querying only the slots whose
        /// "chkiIS" checkbox is ticked. Like the siren panels, it needs the firmware read to
        /// succeed and every named control to exist.
        /// </summary>
        private void InizializzaIsolatoriInfo()
        {
            string s = "";

            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                return;
            }

            for (short i = 0; i < MAX_NUM_TTX; i++)
            {
                PictureBox pbIsolatoriPER = (PictureBox)GrpiIsolatoriPER.Controls.Find("pbiIS" + (i + 1).ToString(), false)[0];
                Label lblIsolatoriPER = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_1", false)[0];
                Label lblIsolatoriPER_2 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_2", false)[0];
                Label lblIsolatoriPER_3 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_3", false)[0];

                pbIsolatoriPER.Visible = true;
                lblIsolatoriPER.Visible = true;
                // All three labels are cleared first, so unticked slots end up blank even if they
                // showed data before.
                lblIsolatoriPER.Text = "";
                lblIsolatoriPER.Refresh();
                lblIsolatoriPER_2.Text = "";
                lblIsolatoriPER_3.Text = "";

                CheckBox cb = (CheckBox)GrpiIsolatoriPER.Controls.Find("chkiIS" + (i + 1).ToString(), false)[0];
                if (cb.Checked)
                {
                    // The first label shows string 168 followed by the 1-based slot, so i = 0
                    // gives that text plus "1".
                    lblIsolatoriPER.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 168, true) + (i + 1).ToString();
                    lblIsolatoriPER.Refresh();

                    InfoDevices info = new InfoDevices();
                    myComm.LeggiInfoIsolatori(Convert.ToByte(i), ref info);

                    // Only when FW and Voltage are both empty is the isolator treated as not
                    // answering, shown in red with string 169. If just one of them is empty, the
                    // normal branch runs and shows an empty part.
                    if (info.FW == "" && info.Voltage == "")
                    {
                        lblIsolatoriPER_2.ForeColor = Color.Red;
                        lblIsolatoriPER_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169, true);
                        lblIsolatoriPER_2.Visible = true;
                        lblIsolatoriPER_2.Refresh();
                        lblIsolatoriPER_3.Text = "";
                        lblIsolatoriPER_3.Visible = true;
                        lblIsolatoriPER_3.Refresh();
                    }
                    else
                    {
                        // The third label's ForeColor is never set in this method, so it keeps its
                        // designer colour.
                        lblIsolatoriPER_2.ForeColor = Color.Black;
                        lblIsolatoriPER_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + info.FW;
                        lblIsolatoriPER_2.Visible = true;
                        lblIsolatoriPER_2.Refresh();
                        lblIsolatoriPER_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + info.Voltage + " V";
                        lblIsolatoriPER_3.Visible = true;
                        lblIsolatoriPER_3.Refresh();
                    }
                }
            }
        }
        #endregion SIRENE

        /// <summary>
        /// Builds one line per fault bit from string table 9802: bit 0 gives 181, and bits 2 to 7
        /// give 182 to 187. Bit 1 is ignored. For example, Fault 0x05 (bits 0 and 2) yields entries
        /// 181 and 182, each followed by a newline, with bEsito true.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            // bEsito starts true and is cleared only when no counted bit is set.
            bEsito = true;
            string s = "";

            if (myLib.general.IsBitSet(Fault, 0)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 2)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 3)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 4)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 5)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 6)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 7)) s += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187, true) + System.Environment.NewLine;

            // An empty result means that none of bits 0 or 2 to 7 is set. For example, Fault 0x02
            // sets only bit 1, so the method returns string 188 with no trailing newline and
            // bEsito false.
            if (s == "")
            {
                bEsito = false;
                s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188, true);
            }

            return s;
        }
    }
}
