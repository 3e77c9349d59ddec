/*
 * Fills the panel-parameter form with text from the global string table and fits its options to
 * the panel firmware and the reseller edition. ImpostaLingua runs in one pass. First come labels
 * and combo lists. Then a switch on the first three characters of _Cliente.Firmware removes tab
 * pages, toggles visibility and sets the range of nudTEvPer. After that come a separate firmware
 * check for the fault checkboxes, edition overrides from Personal.personalSettings, the remaining
 * labels and the cloud-port selections. Later steps overwrite earlier ones, so their order decides
 * what the user sees. The method reads _Cliente, _DatiGlobali and the designer controls shared
 * with the rest of the partial class.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using FirebirdSql.Data.FirebirdClient;
using DbManager;
using Microsoft.Win32;
using TALMENEX.Multislider;
using myLib;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Centrale5
{
    public partial class Living_Centrale : Form
    {
        /// <summary>
        /// Labels the panel-settings screen from the global string table, then shows, hides or
        /// removes controls and tabs to match the panel firmware (first three characters of
        /// _Cliente.Firmware) and the reseller edition. Firmware must hold at least three
        /// characters, or every Substring(0, 3) call here throws.
        /// </summary>
        private void ImpostaLingua()
        {
            // Every lookup in this method passes _DatiGlobali.StringheGlobali and true and varies
            // only the first and third numbers. The same pair always gives the same text, which is
            // how several controls below end up showing one shared label.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            // The group box and the label inside it both take 9340 with 100, so they always show
            // identical text. Giving them different captions means changing one of the two pairs.
            GrpDataOra.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 100, true);
            lblDataOra.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 100, true);
            // The time-zone label gets its text on every firmware, although the switch below hides
            // it before 6.0. Text and visibility are set independently throughout this method.
            lblTimeZone.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 133, true);
            // The write buttons share string 9093 with the second toolbar tooltip, so changing
            // that entry relabels all of them.
            btnScriviOra.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            // The local-time button uses its own entry, 9355, unlike the write buttons, so it can
            // be reworded without touching them.
            btnImpostaOraLocale.Text = myLib.StringheFunct.CercaStringa(9355, _DatiGlobali.StringheGlobali, 0, true);
            // The group title uses 9340 with 101, the same pair the numbered event labels use as
            // their base below. Outside the template case, the group title and the four event
            // labels therefore start with the same words.
            GrpEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true);
             // Two sources for the periodic-event labels: with ISVALROTRASOFTWARE or
             // DefaultTemplate "1" each of the four gets its own string (9852, 100 to 103);
             // otherwise all share one string with a number appended, giving for example "<text>
             // 2".
             if(general.ISVALROTRASOFTWARE || _DatiGlobali.DefaultTemplate == "1")
            {
               
                // DefaultTemplate is compared as text, so only the exact string "1" picks this
                // branch; values such as "01" or "1 " fall through to the numbered labels.
                lblEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100, true);
                lblEventoPeriodico2.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 101, true);
                lblEventoPeriodico3.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 102, true);
                lblEventoPeriodico4.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 103, true);
            }
                else
            {
                // The base string is looked up again for each label rather than stored once. The
                // digit is a fixed suffix that no translation changes, so event 3 on this path
                // always reads as the base text, a space, then 3.
                lblEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true)+" 1";
                lblEventoPeriodico2.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 2";
                lblEventoPeriodico3.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 3";
                lblEventoPeriodico4.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 4";

            }
            // All four interval labels share 9340 with 102 whichever branch above was taken, so
            // they never carry an event number.
            lblTEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            lblTEventoPeriodico2.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            lblTEventoPeriodico3.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            lblTEventoPeriodico4.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);

            btnScriviEvento.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            // The four unit combos load the same "ORMI" list; the time-zone combo is loaded with
            // -1 in place of 0 as its third argument.
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico, 0, "");
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico2, 0, "");
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico3, 0, "");
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico4, 0, "");
            // The time-zone list is loaded even on firmware that never shows the combo, so the
            // load happens whichever branch the switch takes.
            CaricaCombo("TIME_ZONE", ref cmbTimeZone, -1, "");
            // The panel-parameters tab title is set here. Other tab pages get their titles later,
            // some after the switch may already have removed the page.
            tpParametriCentrale.Text = myLib.StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0, true);
            // These three captions come from 9337 with 107, 113 and 115. The switch never changes
            // their visibility, so they show on every firmware.
            uceD1_8.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 107, true);
            uceD1_14.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 113, true);
            uceD1_16.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 115, true);

            // The bus-rate label and its three radio buttons take 9347 with 100 to 103, and
            // tpParametriIBus continues the same group at 104.
            lblBusRate.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 100, true);
            rbBusRate1.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101, true);
            rbBusRate2.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102, true);
            rbBusRate3.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103, true);
            tpParametriIBus.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 104, true);

            // lblRitardoRete and its unit label are set unconditionally, and no branch below
            // touches their visibility, so they appear on every firmware.
            lblRitardoRete.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 103, true);
            lblUDMRitardoRete.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);

            // Unlike the incoming-volume controls set just after, the phone-options tab title and
            // lblVolumeTelefono are never hidden by the switch.
            tpOpzioniTelefoniche.Text = myLib.StringheFunct.CercaStringa(9341, _DatiGlobali.StringheGlobali, 0, true);
            lblVolumeTelefono.Text = myLib.StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali, 0, true);

            // The PIN group takes 9342 with 100, 101 and 103; 102 is not read in this method.
            GrpPin.Text = myLib.StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 100, true);
            label3.Text = myLib.StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 101, true);
            btnAcquisisciPIN.Text = myLib.StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 103, true);
            // lblVolumeINTelefono is labelled here for every firmware and hidden by the switch
            // only on 1.0.
            lblVolumeINTelefono.Text = myLib.StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali, 0, true);

            // Like the incoming-volume controls, the radio-supervision label and its unit are
            // hidden only on 1.0 and shown from 2.0 up.
            lblTSupervisioneViaRadio.Text = myLib.StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 100, true);
            lblUDMTSupervisioneViaRadio.Text = myLib.StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 101, true);


            // Makes the installer-lock checkbox visible for these versions before the switch runs;
            // the switch sets the same value again for each of them, so the switch decides the
            // final state.
            if ((_Cliente.Firmware.Substring(0, 3) == "3.0") ||
                (_Cliente.Firmware.Substring(0, 3) == "4.0") ||
                (_Cliente.Firmware.Substring(0, 3) == "5.0") ||
                (_Cliente.Firmware.Substring(0, 3) == "5.1") ||
                (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                cblockinstaller.Visible = true;

            // These three captions are set after the visibility check above and before the switch.
            // Text and visibility are independent properties, so setting the captions after the
            // switch instead would give the same screen.
            cbimmrestore.Text= myLib.StringheFunct.CercaStringa(9485, _DatiGlobali.StringheGlobali, 0, true);
            cbnoteleass.Text = myLib.StringheFunct.CercaStringa(9486, _DatiGlobali.StringheGlobali, 0, true);
            cblockinstaller.Text = myLib.StringheFunct.CercaStringa(9489, _DatiGlobali.StringheGlobali, 0, true);
            // The fixed unit text for the first event's interval is set for all firmware, but the
            // switch shows this label only up to 4.0.
            lblUDMTEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 105, true);

            // Each case sets visibility explicitly for every control it touches, so adding a
            // control to one case means adding it to every case, or it keeps whatever state the
            // designer or an earlier branch left.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Cases match the three-character prefix exactly. Firmware "5.10" is cut to "5.1"
                // and handled as 5.1, while "10.0" is cut to "10." and lands in the default branch
                // along with any unknown prefix.
                case "1.0":
                    // Firmware up to 2.1 drops the 50131, not-ready-faults and IP-test tabs.
                    // Remove deletes them from the tab control, so nothing in this method can show
                    // them again later.
                    tcParametri.TabPages.Remove(tpParametri50131);
                    tcParametri.TabPages.Remove(tpGuastiNonPronto);
                    tcParametri.TabPages.Remove(tpTestConnessioneIP);
                    // The low-battery delay label, numeric box and unit always change together:
                    // hidden up to 2.1, shown from 3.0 up.
                    lblRitBattBassa.Visible = false;
                    nudRitBatteriaBassa.Visible = false;
                    lblUDMRitBatteriaBassa.Visible = false;
                    // The check before the switch does not cover 1.0 to 2.1, so on these versions
                    // this line alone decides the installer-lock checkbox, whatever the designer
                    // left.
                    cblockinstaller.Visible = false;
                    // cbimmrestore and cbnoteleass are hidden on 1.0 and 2.0 and shown from 2.1
                    // up.
                    cbimmrestore.Visible = false;
                    cbnoteleass.Visible = false;
                    // uceOraLegaleAutomatica appears only from 3.0, the same version where the
                    // battery-delay controls appear.
                    uceOraLegaleAutomatica.Visible = false;
                    ultraCheckEditor1.Visible = false;
                    // The incoming-volume label, trackBar2 and lblVolumeIN are hidden only in this
                    // branch; every later version shows all three.
                    lblVolumeINTelefono.Visible = false;
                    trackBar2.Visible = false;
                    lblVolumeIN.Visible = false;
                    lblTSupervisioneViaRadio.Visible = false;
                    nudTSupervisioneViaRadio.Visible = false;
                    lblUDMTSupervisioneViaRadio.Visible = false;
                    // Description and serial-number fields start hidden here, and every listed
                    // branch through 4.0 hides them the same way.
                    lblDescrizione.Visible = false;
                    txtDescrizione.Visible = false;
                    lblSerialNumber.Visible = false;
                    txtSerialNumber.Visible = false;
                    // The cloud option is hidden in every listed branch through 5.1. Only 6.0 and
                    // the default branch may show it, and then only for editions outside their
                    // MyPers lists.
                    uceCompatibileCloud.Visible = false;
                    lblCompatibileCloud.Visible = false;
                    uceConoSirena.Visible = false;
                    uceSegnalazioneSirena.Visible = false;
                    // This label and cmbUdmTempoEvPeriodico are never both visible: the label
                    // shows the fixed unit up to 4.0, and the combo replaces it from 5.0 up.
                    lblUDMTEventoPeriodico.Visible = true;
                    cmbUdmTempoEvPeriodico.Visible = false;
                    // On old firmware the first periodic-event interval goes up to 1000 with a
                    // fixed unit label; from 5.0 up it goes to 65000 with a unit picked in
                    // cmbUdmTempoEvPeriodico.
                    nudTEvPer.Minimum = 0;
                    // Values loaded into nudTEvPer later have to fit 0 to 1000 on these versions.
                    // An interval of 5000 would fit the 65000 range of newer firmware but not this
                    // one.
                    nudTEvPer.Maximum = 1000;
                    uce50131Grado3.Visible = false;
                    uceSuonoAllarmeSuTastiera.Visible = false;
                    // Up to 5.0 only the first periodic event is offered, and its enable checkbox
                    // is hidden too; events 2 to 4 with their checkboxes appear from 5.1 up.
                    chkEvPeriodico.Visible = false;
                    // Each extra event is a set of six controls: its label, enable checkbox,
                    // evento control, time label, numeric box and unit combo. Every branch toggles
                    // all six together, so leaving one out in any branch would leave a stray
                    // control on screen.
                    lblEventoPeriodico2.Visible = false;
                    chkEvPeriodico2.Visible = false;
                    evento2.Visible = false;
                    lblTEventoPeriodico2.Visible = false;
                    nudTEvPer2.Visible = false;
                    cmbUdmTempoEvPeriodico2.Visible = false;
                    lblEventoPeriodico3.Visible = false;
                    chkEvPeriodico3.Visible = false;
                    evento3.Visible = false;
                    lblTEventoPeriodico3.Visible = false;
                    nudTEvPer3.Visible = false;
                    cmbUdmTempoEvPeriodico3.Visible = false;
                    lblEventoPeriodico4.Visible = false;
                    evento4.Visible = false;
                    lblTEventoPeriodico4.Visible = false;
                    chkEvPeriodico4.Visible = false;
                    nudTEvPer4.Visible = false;
                    cmbUdmTempoEvPeriodico4.Visible = false;
                    // uceVelocitaSeriale is hidden in every listed version through 5.1; 6.0 and
                    // the default branch leave it as it is.
                    uceVelocitaSeriale.Visible = false;
                    // The time-zone label and combo appear only on 6.0 and newer.
                    lblTimeZone.Visible = false;
                    cmbTimeZone.Visible = false;
                    break;
                // 2.0 differs from 1.0 only by showing ultraCheckEditor1, the incoming-volume
                // controls and the radio-supervision controls; every other line matches.
                case "2.0":
                    tcParametri.TabPages.Remove(tpParametri50131);
                    tcParametri.TabPages.Remove(tpGuastiNonPronto);
                    tcParametri.TabPages.Remove(tpTestConnessioneIP);
                    lblRitBattBassa.Visible = false;
                    nudRitBatteriaBassa.Visible = false;
                    lblUDMRitBatteriaBassa.Visible = false;
                    cblockinstaller.Visible = false;
                    cbimmrestore.Visible = false;
                    cbnoteleass.Visible = false;
                    uceOraLegaleAutomatica.Visible = false;
                    ultraCheckEditor1.Visible = true;
                    // ultraCheckEditor1 exists from 2.0 up, and its text is set only inside the
                    // branches that show it.
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;
                    lblDescrizione.Visible = false;
                    txtDescrizione.Visible = false;
                    lblSerialNumber.Visible = false;
                    txtSerialNumber.Visible = false;
                    uceCompatibileCloud.Visible = false;
                    lblCompatibileCloud.Visible = false;
                    uceConoSirena.Visible = false;
                    uceSegnalazioneSirena.Visible = false;
                    lblUDMTEventoPeriodico.Visible = true;
                    cmbUdmTempoEvPeriodico.Visible = false;
                    nudTEvPer.Minimum = 0;
                    nudTEvPer.Maximum = 1000;
                    uce50131Grado3.Visible = false;
                    uceSuonoAllarmeSuTastiera.Visible = false;
                    chkEvPeriodico.Visible = false;
                    lblEventoPeriodico2.Visible = false;
                    chkEvPeriodico2.Visible = false;
                    evento2.Visible = false;
                    lblTEventoPeriodico2.Visible = false;
                    nudTEvPer2.Visible = false;
                    cmbUdmTempoEvPeriodico2.Visible = false;
                    lblEventoPeriodico3.Visible = false;
                    chkEvPeriodico3.Visible = false;
                    evento3.Visible = false;
                    lblTEventoPeriodico3.Visible = false;
                    nudTEvPer3.Visible = false;
                    cmbUdmTempoEvPeriodico3.Visible = false;
                    lblEventoPeriodico4.Visible = false;
                    chkEvPeriodico4.Visible = false;
                    evento4.Visible = false;
                    lblTEventoPeriodico4.Visible = false;
                    nudTEvPer4.Visible = false;
                    cmbUdmTempoEvPeriodico4.Visible = false;
                    uceVelocitaSeriale.Visible = false;
                    lblTimeZone.Visible = false;
                    cmbTimeZone.Visible = false;
                    break;
                // 2.1 matches 2.0 line for line except that cbimmrestore and cbnoteleass are
                // shown.
                case "2.1":
                    tcParametri.TabPages.Remove(tpParametri50131);
                    tcParametri.TabPages.Remove(tpGuastiNonPronto);
                    tcParametri.TabPages.Remove(tpTestConnessioneIP);
                    lblRitBattBassa.Visible = false;
                    nudRitBatteriaBassa.Visible = false;
                    lblUDMRitBatteriaBassa.Visible = false;
                    cblockinstaller.Visible = false;
                    cbimmrestore.Visible = true;
                    cbnoteleass.Visible = true;
                    uceOraLegaleAutomatica.Visible = false;
                    ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;
                    lblDescrizione.Visible = false;
                    txtDescrizione.Visible = false;
                    lblSerialNumber.Visible = false;
                    txtSerialNumber.Visible = false;
                    uceCompatibileCloud.Visible = false;
                    lblCompatibileCloud.Visible = false;
                    uceConoSirena.Visible = false;
                    uceSegnalazioneSirena.Visible = false;
                    lblUDMTEventoPeriodico.Visible = true;
                    cmbUdmTempoEvPeriodico.Visible = false;
                    nudTEvPer.Minimum = 0;
                    nudTEvPer.Maximum = 1000;
                    uce50131Grado3.Visible = false;
                    uceSuonoAllarmeSuTastiera.Visible = false;
                    chkEvPeriodico.Visible = false;
                    lblEventoPeriodico2.Visible = false;
                    chkEvPeriodico2.Visible = false;
                    evento2.Visible = false;
                    lblTEventoPeriodico2.Visible = false;
                    nudTEvPer2.Visible = false;
                    cmbUdmTempoEvPeriodico2.Visible = false;
                    lblEventoPeriodico3.Visible = false;
                    chkEvPeriodico3.Visible = false;
                    evento3.Visible = false;
                    lblTEventoPeriodico3.Visible = false;
                    nudTEvPer3.Visible = false;
                    cmbUdmTempoEvPeriodico3.Visible = false;
                    lblEventoPeriodico4.Visible = false;
                    chkEvPeriodico4.Visible = false;
                    evento4.Visible = false;
                    lblTEventoPeriodico4.Visible = false;
                    nudTEvPer4.Visible = false;
                    cmbUdmTempoEvPeriodico4.Visible = false;
                    uceVelocitaSeriale.Visible = false;
                    lblTimeZone.Visible = false;
                    cmbTimeZone.Visible = false;
                    break;
                // 3.0 and 4.0 share one body. Compared with 2.1, they keep the 50131 and
                // not-ready-fault tabs and show the battery delay, installer lock and
                // uceOraLegaleAutomatica.
                case "3.0":
                case "4.0":
                    // From 3.0 to 5.0 only the IP-test tab is removed; 5.1, 6.0 and newer keep all
                    // three tabs.
                    tcParametri.TabPages.Remove(tpTestConnessioneIP);
                    lblRitBattBassa.Visible = true;
                    nudRitBatteriaBassa.Visible = true;
                    lblUDMRitBatteriaBassa.Visible = true;
                    cblockinstaller.Visible = true;
                    cbimmrestore.Visible = true;
                    cbnoteleass.Visible = true;
                    uceOraLegaleAutomatica.Visible = true;
                    ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;

                    // Description and siren controls stay hidden on 3.0 and 4.0; they are the
                    // first of this block that 5.0 turns on.
                    lblDescrizione.Visible = false;
                    txtDescrizione.Visible = false;
                    lblSerialNumber.Visible = false;
                    txtSerialNumber.Visible = false;
                    uceCompatibileCloud.Visible = false;
                    lblCompatibileCloud.Visible = false;
                    uceConoSirena.Visible = false;
                    uceSegnalazioneSirena.Visible = false;
                    // 3.0 and 4.0 are the last listed versions that show the fixed unit label for
                    // the first event.
                    lblUDMTEventoPeriodico.Visible = true;
                    cmbUdmTempoEvPeriodico.Visible = false;
                    nudTEvPer.Minimum = 0;
                    nudTEvPer.Maximum = 1000;
                    uce50131Grado3.Visible = false;
                    uceSuonoAllarmeSuTastiera.Visible = false;
                    chkEvPeriodico.Visible = false;
                    lblEventoPeriodico2.Visible = false;
                    chkEvPeriodico2.Visible = false;
                    evento2.Visible = false;
                    lblTEventoPeriodico2.Visible = false;
                    nudTEvPer2.Visible = false;
                    cmbUdmTempoEvPeriodico2.Visible = false;
                    lblEventoPeriodico3.Visible = false;
                    chkEvPeriodico3.Visible = false;
                    evento3.Visible = false;
                    lblTEventoPeriodico3.Visible = false;
                    nudTEvPer3.Visible = false;
                    cmbUdmTempoEvPeriodico3.Visible = false;
                    lblEventoPeriodico4.Visible = false;
                    chkEvPeriodico4.Visible = false;
                    evento4.Visible = false;
                    lblTEventoPeriodico4.Visible = false;
                    nudTEvPer4.Visible = false;
                    cmbUdmTempoEvPeriodico4.Visible = false;
                    uceVelocitaSeriale.Visible = false;
                    lblTimeZone.Visible = false;
                    cmbTimeZone.Visible = false;
                    break;
                // 5.0 matches 3.0 and 4.0 except for the description, the siren options, the
                // selectable unit for the first event and the wider interval range. The IP-test
                // tab is still removed.
                case "5.0":
                    tcParametri.TabPages.Remove(tpTestConnessioneIP);
                    lblRitBattBassa.Visible = true;
                    nudRitBatteriaBassa.Visible = true;
                    lblUDMRitBatteriaBassa.Visible = true;
                    cblockinstaller.Visible = true;
                    cbimmrestore.Visible = true;
                    cbnoteleass.Visible = true;
                    uceOraLegaleAutomatica.Visible = true;
                    ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;
                    // From 5.0 the description field, siren options and selectable event unit
                    // appear; the serial number follows from 5.1.
                    lblDescrizione.Visible = true;
                    txtDescrizione.Visible = true;
                    lblSerialNumber.Visible = false;
                    txtSerialNumber.Visible = false;
                    uceCompatibileCloud.Visible = false;
                    lblCompatibileCloud.Visible = false;
                    uceConoSirena.Visible = true;
                    uceSegnalazioneSirena.Visible = true;
                    lblUDMTEventoPeriodico.Visible = false;
                    cmbUdmTempoEvPeriodico.Visible = true;
                    nudTEvPer.Minimum = 0;
                    // From here on the range is 0 to 65000 in every branch that shows the unit
                    // combo, and 0 to 1000 wherever the fixed unit label is shown instead.
                    nudTEvPer.Maximum = 65000;
                    uce50131Grado3.Visible = false;
                    uceSuonoAllarmeSuTastiera.Visible = false;
                    chkEvPeriodico.Visible = false;
                    lblEventoPeriodico2.Visible = false;
                    chkEvPeriodico2.Visible = false;
                    evento2.Visible = false;
                    lblTEventoPeriodico2.Visible = false;
                    nudTEvPer2.Visible = false;
                    cmbUdmTempoEvPeriodico2.Visible = false;
                    lblEventoPeriodico3.Visible = false;
                    chkEvPeriodico3.Visible = false;
                    evento3.Visible = false;
                    lblTEventoPeriodico3.Visible = false;
                    nudTEvPer3.Visible = false;
                    cmbUdmTempoEvPeriodico3.Visible = false;
                    lblEventoPeriodico4.Visible = false;
                    chkEvPeriodico4.Visible = false;
                    evento4.Visible = false;
                    lblTEventoPeriodico4.Visible = false;
                    nudTEvPer4.Visible = false;
                    cmbUdmTempoEvPeriodico4.Visible = false;
                    uceVelocitaSeriale.Visible = false;
                    lblTimeZone.Visible = false;
                    cmbTimeZone.Visible = false;
                    break;
                // 5.1 removes no tab pages. Compared with 5.0, it adds the serial number, the
                // grade-3 and keypad-sound checkboxes, and events 2 to 4, plus the enable checkbox
                // of every event.
                case "5.1":
                    lblRitBattBassa.Visible = true;
                    nudRitBatteriaBassa.Visible = true;
                    lblUDMRitBatteriaBassa.Visible = true;
                    cblockinstaller.Visible = true;
                    cbimmrestore.Visible = true;
                    cbnoteleass.Visible = true;
                    uceOraLegaleAutomatica.Visible = true;
                    ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;
                    lblDescrizione.Visible = true;
                    txtDescrizione.Visible = true;
                    lblSerialNumber.Visible = true;
                    txtSerialNumber.Visible = true;
                    uceCompatibileCloud.Visible = false;
                    lblCompatibileCloud.Visible = false;
                    uceConoSirena.Visible = true;
                    uceSegnalazioneSirena.Visible = true;
                    lblUDMTEventoPeriodico.Visible = false;
                    cmbUdmTempoEvPeriodico.Visible = true;
                    nudTEvPer.Minimum = 0;
                    nudTEvPer.Maximum = 65000;
                    // 5.1 and 6.0 are the only versions that show the grade-3 and
                    // keypad-alarm-sound checkboxes.
                    uce50131Grado3.Visible = true;
                    uceSuonoAllarmeSuTastiera.Visible = true;
                    // chkEvPeriodico is shown only where events 2 to 4 are shown too, so the first
                    // event's enable checkbox and the extra events always appear together.
                    chkEvPeriodico.Visible = true;
                    lblEventoPeriodico2.Visible = true;
                    chkEvPeriodico2.Visible = true;
                    evento2.Visible = true;
                    lblTEventoPeriodico2.Visible = true;
                    nudTEvPer2.Visible = true;
                    cmbUdmTempoEvPeriodico2.Visible = true;
                    lblEventoPeriodico3.Visible = true;
                    chkEvPeriodico3.Visible = true;
                    evento3.Visible = true;
                    lblTEventoPeriodico3.Visible = true;
                    nudTEvPer3.Visible = true;
                    cmbUdmTempoEvPeriodico3.Visible = true;
                    lblEventoPeriodico4.Visible = true;
                    chkEvPeriodico4.Visible = true;
                    evento4.Visible = true;
                    lblTEventoPeriodico4.Visible = true;
                    nudTEvPer4.Visible = true;
                    cmbUdmTempoEvPeriodico4.Visible = true;
                    // 5.1 is the last listed version that hides uceVelocitaSeriale; its caption is
                    // still set after the switch.
                    uceVelocitaSeriale.Visible = false;
                    lblTimeZone.Visible = false;
                    cmbTimeZone.Visible = false;
                    break;
                // 6.0 matches 5.1 and adds the time-zone controls and an edition-dependent cloud
                // option. It does not touch uceVelocitaSeriale.
                case "6.0":
                    lblRitBattBassa.Visible = true;
                    nudRitBatteriaBassa.Visible = true;
                    lblUDMRitBatteriaBassa.Visible = true;
                    cblockinstaller.Visible = true;
                    cbimmrestore.Visible = true;
                    cbnoteleass.Visible = true;
                    uceOraLegaleAutomatica.Visible = true;
                    ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;
                    lblDescrizione.Visible = true;
                    txtDescrizione.Visible = true;
                    lblSerialNumber.Visible = true;
                    txtSerialNumber.Visible = true;
                    // Listed reseller editions never get the cloud-compatibility option; every
                    // other edition does on 6.0 firmware.
                    if (MyPers.isSIM || MyPers.isVellazo || MyPers.isLince || MyPers.isMivaRen || MyPers.isAllarmA || MyPers.isValrotra || MyPers.isTalmenexUK || MyPers.isSynonex || MyPers.isAllSystem)
                    {
                        // Edition flags are read from MyPers here, while the fault-group overrides
                        // further down read a new Personal.personalSettings instance. Within this
                        // method these are two separate sources of edition information.
                        uceCompatibileCloud.Visible = false;
                        lblCompatibileCloud.Visible = false;
                    }
                    else
                    {
                        // An edition whose listed MyPers flags are all false, including one that
                        // sets none of them, reaches this branch and sees the cloud option.
                        uceCompatibileCloud.Visible = true;
                        lblCompatibileCloud.Visible = true;
                    }

                    // From here the 6.0 body continues exactly like 5.1.
                    uceConoSirena.Visible = true;
                    uceSegnalazioneSirena.Visible = true;
                    lblUDMTEventoPeriodico.Visible = false;
                    cmbUdmTempoEvPeriodico.Visible = true;
                    nudTEvPer.Minimum = 0;
                    nudTEvPer.Maximum = 65000;
                    uce50131Grado3.Visible = true;
                    uceSuonoAllarmeSuTastiera.Visible = true;
                    chkEvPeriodico.Visible = true;
                    lblEventoPeriodico2.Visible = true;
                    chkEvPeriodico2.Visible = true;
                    evento2.Visible = true;
                    lblTEventoPeriodico2.Visible = true;
                    nudTEvPer2.Visible = true;
                    cmbUdmTempoEvPeriodico2.Visible = true;
                    lblEventoPeriodico3.Visible = true;
                    chkEvPeriodico3.Visible = true;
                    evento3.Visible = true;
                    lblTEventoPeriodico3.Visible = true;
                    nudTEvPer3.Visible = true;
                    cmbUdmTempoEvPeriodico3.Visible = true;
                    lblEventoPeriodico4.Visible = true;
                    chkEvPeriodico4.Visible = true;
                    evento4.Visible = true;
                    lblTEventoPeriodico4.Visible = true;
                    nudTEvPer4.Visible = true;
                    cmbUdmTempoEvPeriodico4.Visible = true;
                    // This branch and the default branch are the only places the time-zone
                    // controls are shown.
                    lblTimeZone.Visible = true;
                    cmbTimeZone.Visible = true;
                    break;
                // Any firmware prefix not listed, newer or unrecognised, lands here and gets the
                // full option set, time zone included, except the grade-3 and keypad-alarm-sound
                // checkboxes, which stay hidden unlike in 5.1 and 6.0.
                default:
                    // Apart from the two checkboxes named above and the longer edition list below,
                    // this body is a line-by-line copy of the 6.0 case, so a change to one usually
                    // needs the same change in the other.
                    lblRitBattBassa.Visible = true;
                    nudRitBatteriaBassa.Visible = true;
                    lblUDMRitBatteriaBassa.Visible = true;
                    cblockinstaller.Visible = true;
                    cbimmrestore.Visible = true;
                    cbnoteleass.Visible = true;
                    uceOraLegaleAutomatica.Visible = true;
                    ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    lblVolumeINTelefono.Visible = true;
                    trackBar2.Visible = true;
                    lblVolumeIN.Visible = true;
                    lblTSupervisioneViaRadio.Visible = true;
                    nudTSupervisioneViaRadio.Visible = true;
                    lblUDMTSupervisioneViaRadio.Visible = true;
                    lblDescrizione.Visible = true;
                    txtDescrizione.Visible = true;
                    lblSerialNumber.Visible = true;
                    txtSerialNumber.Visible = true;
                    // This edition list also includes isLorvivo, which the 6.0 list lacks, so a
                    // Lorvivo edition sees the cloud option on 6.0 firmware but not on later or
                    // unknown firmware.
                    if (MyPers.isSIM || MyPers.isLorvivo || MyPers.isVellazo || MyPers.isLince || MyPers.isMivaRen || MyPers.isAllarmA || MyPers.isValrotra || MyPers.isTalmenexUK || MyPers.isSynonex || MyPers.isAllSystem)
                    {
                        uceCompatibileCloud.Visible = false;
                        lblCompatibileCloud.Visible = false;
                    }
                    else
                    {
                        uceCompatibileCloud.Visible = true;
                        lblCompatibileCloud.Visible = true;
                    }

                    uceConoSirena.Visible = true;
                    uceSegnalazioneSirena.Visible = true;
                    lblUDMTEventoPeriodico.Visible = false;
                    cmbUdmTempoEvPeriodico.Visible = true;
                    nudTEvPer.Minimum = 0;
                    nudTEvPer.Maximum = 65000;
                    uce50131Grado3.Visible = false;
                    uceSuonoAllarmeSuTastiera.Visible = false;
                    chkEvPeriodico.Visible = true;
                    lblEventoPeriodico2.Visible = true;
                    chkEvPeriodico2.Visible = true;
                    evento2.Visible = true;
                    lblTEventoPeriodico2.Visible = true;
                    nudTEvPer2.Visible = true;
                    cmbUdmTempoEvPeriodico2.Visible = true;
                    lblEventoPeriodico3.Visible = true;
                    chkEvPeriodico3.Visible = true;
                    evento3.Visible = true;
                    lblTEventoPeriodico3.Visible = true;
                    nudTEvPer3.Visible = true;
                    cmbUdmTempoEvPeriodico3.Visible = true;
                    lblEventoPeriodico4.Visible = true;
                    chkEvPeriodico4.Visible = true;
                    evento4.Visible = true;
                    lblTEventoPeriodico4.Visible = true;
                    nudTEvPer4.Visible = true;
                    cmbUdmTempoEvPeriodico4.Visible = true;
                    lblTimeZone.Visible = true;
                    cmbTimeZone.Visible = true;
                    break;
            }

            // The 50131 tab and its five checkboxes are labelled after the switch. On firmware up
            // to 2.1 the page still gets its text, even though it is no longer in tcParametri.
            tpParametri50131.Text = myLib.StringheFunct.CercaStringa(9620, _DatiGlobali.StringheGlobali, 0, true);
            uce50131_1.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 100, true);
            uce50131_2.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 101, true);
            uce50131_3.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 102, true);
            uce50131_4.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 103, true);
            uce50131_5.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 104, true);

            // The not-ready-fault tab holds sixteen checkboxes labelled from 9623 with 100 to 115,
            // one third number per checkbox in order.
            tpGuastiNonPronto.Text = myLib.StringheFunct.CercaStringa(9622, _DatiGlobali.StringheGlobali, 0, true);
            uceGuastoFuseZone.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100, true);
            uceGuastoFuseIBUS.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101, true);
            uceBatteriaScarica.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102, true);
            uceMancanzaReteAC.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 103, true);
            uceMancanzaLineaTelefonica.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 104, true);
            uceOscuramentoRadio.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 105, true);
            uceBatteriaBassaWLS.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106, true);
            uceScomparsaWLS.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107, true);
            uceScomparsaSabotaggio.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108, true);
            // The last seven entries, 109 to 115, are exactly the checkboxes the firmware check
            // below hides or shows. The first nine, 100 to 108, are never hidden by this method.
            uceGuastoNexus.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109, true);
            uceGuastiZone.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 110, true);
            uceGuastiSirene.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 111, true);
            uceSensoerFumoSporco.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 112, true);
            uceGuastiAlimentazione.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 113, true);
            uceGuastiTastiera.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 114, true);
            uceConnIPPersa.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 115, true);
            // Firmware 3.0 falls in the reduced fault set here even though the switch above treats
            // 3.0 and 4.0 alike.
            if ((_Cliente.Firmware.Substring(0, 3) == "1.0") ||
                (_Cliente.Firmware.Substring(0, 3) == "2.0") ||
                (_Cliente.Firmware.Substring(0, 3) == "2.1") ||
                (_Cliente.Firmware.Substring(0, 3) == "3.0"))
            {
                // This check stands apart from the switch and has no list of its own beyond these
                // four prefixes and "4.0". Every other prefix, unknown ones included, falls into
                // the final else and gets all seven faults.
                uceGuastoNexus.Visible = false;
                uceGuastiZone.Visible = false;
                uceGuastiSirene.Visible = false;
                uceSensoerFumoSporco.Visible = false;
                uceGuastiAlimentazione.Visible = false;
                uceGuastiTastiera.Visible = false;
                uceConnIPPersa.Visible = false;
                // The Tag on this checkbox grows with the firmware: 8 up to 3.0, 11 on 4.0, 14 on
                // newer, matching how many further fault checkboxes each branch makes visible,
                // three more on 4.0 and seven more above it.
                uceScomparsaSabotaggio.Tag = 8;
                // uceutilmal and uceserv follow the same firmware tiers, hidden up to 3.0 and
                // shown from 4.0, before the edition check below may hide them again.
                uceutilmal.Visible = false;
                uceserv.Visible = false;
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // 4.0 is the only middle tier: three of the seven later faults appear and the
                // other four stay hidden.
                uceGuastoNexus.Visible = true;
                uceGuastiZone.Visible = true;
                uceGuastiSirene.Visible = true;
                uceSensoerFumoSporco.Visible = false;
                uceGuastiAlimentazione.Visible = false;
                uceGuastiTastiera.Visible = false;
                uceConnIPPersa.Visible = false;
                // Tag holds a boxed int, so code reading it back has to unbox it as int; casting
                // the object straight to another numeric type throws.
                uceScomparsaSabotaggio.Tag = 11;
                uceutilmal.Visible = true;
                uceserv.Visible = true;
            }
            else
            {
                // Everything not matched above, including 5.0, 5.1, 6.0 and unknown prefixes,
                // shows all seven later faults and the two extra options.
                uceGuastoNexus.Visible = true;
                uceGuastiZone.Visible = true;
                uceGuastiSirene.Visible = true;
                uceSensoerFumoSporco.Visible = true;
                uceGuastiAlimentazione.Visible = true;
                uceGuastiTastiera.Visible = true;
                uceConnIPPersa.Visible = true;
                uceScomparsaSabotaggio.Tag = 14;
                uceutilmal.Visible = true;
                uceserv.Visible = true;
            }

            // Runs after the firmware checks, so the edition settings override the firmware-based
            // visibility of uceutilmal, uceserv and uceGuastiSirene.
            Personal.personalSettings personalSettings = new Personal.personalSettings();
            // For this edition the siren-fault option is always shown, even on firmware up to 3.0
            // where it was hidden above, and the two options labelled with strings 9805 and 9806
            // are always hidden.
            if (personalSettings.isBrirolix)
            {
                // For example, firmware 2.1 with isBrirolix set ends with uceGuastiSirene visible
                // although the firmware check hid it, while uceutilmal and uceserv stay hidden as
                // they already were.
                uceutilmal.Visible = false;
                uceserv.Visible = false;
                uceGuastiSirene.Visible = true;
            }
            else
            {
                // Outside the isBrirolix edition, the siren-fault option stays visible only when
                // ivybus is set; otherwise it is hidden whatever the firmware allows.
                if (!personalSettings.ivybus)
                {
                    // For example, firmware 6.0 with ivybus false ends with uceGuastiSirene hidden
                    // although the firmware check showed it. With ivybus true on firmware 2.1 it
                    // stays hidden, because this path never sets it to true.
                    uceGuastiSirene.Visible = false;
                }
            }

            // uceOraLegaleAutomatica is labelled after its visibility was decided; on 1.0 to 2.1
            // the text goes onto a hidden control.
            uceOraLegaleAutomatica.Text = myLib.StringheFunct.CercaStringa(9624, _DatiGlobali.StringheGlobali, 0, true);
            lblRitBattBassa.Text = myLib.StringheFunct.CercaStringa(9641, _DatiGlobali.StringheGlobali, 0, true);
            // The battery delay and the mains delay (line 80) both use unit string 9340/106.
            lblUDMRitBatteriaBassa.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);

            // Each label is joined from two strings with a space between.
            uceutilmal.Text = myLib.StringheFunct.CercaStringa(9805, _DatiGlobali.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);
            // uceserv and uceutilmal end with the same 9808 text, so they differ only in the part
            // before the space.
            uceserv.Text = myLib.StringheFunct.CercaStringa(9806, _DatiGlobali.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);

            // The siren, description and serial labels take 9819 with 100, 101, 105 and, a few
            // lines down, 102; 103 and 104 are not read here.
            uceConoSirena.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 100, true);
            lblDescrizione.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 101, true);
            lblSerialNumber.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 105, true);
            // The cloud checkbox and its label use 9899 with 110 and 111. Both are labelled on
            // every firmware, even though most branches hide them.
            uceCompatibileCloud.Text = myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 110, true);
            lblCompatibileCloud.Text = myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 111, true);
            uceSegnalazioneSirena.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 102, true);

            // The grade-3 and keypad-sound captions come from 9841 with 100 and 101 and are set
            // even on firmware that hides both.
            uce50131Grado3.Text = myLib.StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 100, true);
            uceSuonoAllarmeSuTastiera.Text = myLib.StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 101, true);

            // uceVelocitaSeriale gets its caption from 9874 on every firmware. On 6.0 and unknown
            // prefixes, whatever visibility it already had decides whether this text is seen.
            uceVelocitaSeriale.Text = myLib.StringheFunct.CercaStringa(9874, _DatiGlobali.StringheGlobali, 0, true);
            // The four enable checkboxes share one caption, 9849 with 100, and the IP-test labels
            // that follow continue the same group from 101 to 106.
            chkEvPeriodico.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
            chkEvPeriodico2.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
            chkEvPeriodico3.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
            chkEvPeriodico4.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);

            // The IP-test tab is labelled even on firmware where it was removed above; the removed
            // page object keeps its text.
            tpTestConnessioneIP.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 101, true);
            // The address, port, interval, interval-note and attempts labels take 102 to 106 in
            // that order and are set on every firmware.
            lblTestConnessioneIP_IPAddress.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 102, true);
            lblTestConnessioneIP_Porta.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 103, true);
            lblTestConnessioneIP_Intervallo.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 104, true);
            lblTestConnessioneIP_IntervalloInfo.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 105, true);
            lblTestConnessioneIP_Tentativi.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 106, true);

            // Selects the first entry of each cloud-port combo, which needs both combos to hold at
            // least one item by this point, or setting index 0 throws.
            cmbEventsCloudPort.SelectedIndex = 0;
            // Both selections happen on every firmware and edition, before grpPorteCloud's
            // visibility is decided, so they are made even when that group ends up hidden.
            cmbManagementCloudPort.SelectedIndex = 0;

            // Nasconde il gruppo Porte Cloud
            grpPorteCloud.Visible = (_DatiGlobali.CnfPorteCloud == "1");

        }
    }
}
