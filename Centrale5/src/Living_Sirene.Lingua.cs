/*
 * Sets the startup texts and look of the siren configuration form, with different results for
 * different firmware. Every caption comes from StringheFunct.CercaStringa, which takes a numeric
 * id, the global string table and sometimes an extra number. Combo boxes are filled through
 * CaricaCombo, and the linear bars and numeric displays get their ranges, colours and placeholder
 * values. The first three characters of _Cliente.Firmware then decide which tabs are removed,
 * which controls are shown and which captions are replaced. Order matters, because several
 * controls get a general text first and a firmware-specific text later that overwrites it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using myLib;
using DbManager;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
    /// <summary>
    /// Class Living_Sirene.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class Living_Sirene : Form
    {
        #region "Impostazioni Interfaccia"

        /// <summary>
        /// Metodo per l'impostazione della lingua.
        /// </summary>
        private void impostalingua()
        {
            // Builds a new settings object only to read isLorvivo further down; it is set back to
            // null when the method ends.
            Personal.personalSettings impostazioni = new Personal.personalSettings();

            // Two-argument lookups take only an id. Three-argument lookups add a number that lets
            // the same id give different captions to different controls, as with 9583 and 9593
            // below.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);

            // impostazioni da db
            // stringhe
            CaricaCombo("SUONO", ref this.cmbSelezioneSonora);
            // Each combo is filled under its own key string, so keys and controls must stay paired
            // as shown. The controls are passed by ref, so CaricaCombo receives the field itself
            // rather than a copy of the reference. The VR combos have separate keys, "SUONOVR" and
            // "LAMPEVR", from their wired counterparts.
            CaricaCombo("DUSIR", ref this.cmbDurataSirena);
            CaricaCombo("LAMPE", ref this.cmbLampeggiMinuto);
            CaricaCombo("OFAUL", ref this.cmbUscitaFault);
            CaricaCombo("OTAMP", ref this.cmbUscitaTamper);
            CaricaCombo("SUONOVR", ref this.cmbSelezioneSonoraVR);
            CaricaCombo("LAMPEVR", ref this.cmbLampeggiMinutoVR);
            CaricaCombo("MODE", ref this.cmbMode);

            // linear
            LinearFoamDX.pUDM = StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 100);
            // Sets the right-hand foam bar to a 0 to 30 scale with pSOGLIE set to 7. Colours are
            // written as semicolon-separated triplets. The first start/end pair is solid red, and
            // the second pair runs from light green to green.
            LinearFoamDX.pMIN = 0;
            LinearFoamDX.pMAX = 30;
            LinearFoamDX.pSOGLIE = 7;
            LinearFoamDX.pColor_I_1 = "255; 0; 0";
            LinearFoamDX.pColor_F_1 = "255; 0; 0";
            LinearFoamDX.pColor_I_2 = "192; 255; 192";
            LinearFoamDX.pColor_F_2 = "0; 192; 0";
            // RefreshLinear is called only after every property is assigned, so the control
            // redraws once with the complete configuration.
            LinearFoamDX.RefreshLinear();

            // The left-hand bar is configured exactly like the right-hand one. Only its unit
            // caption differs, using extra number 101 instead of 100 under id 9646.
            LinearFoamSX.pUDM = StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 101);
            LinearFoamSX.pMIN = 0;
            LinearFoamSX.pMAX = 30;
            LinearFoamSX.pSOGLIE = 7;
            LinearFoamSX.pColor_I_1 = "255; 0; 0";
            LinearFoamSX.pColor_F_1 = "255; 0; 0";
            LinearFoamSX.pColor_I_2 = "192; 255; 192";
            LinearFoamSX.pColor_F_2 = "0; 192; 0";
            LinearFoamSX.RefreshLinear();

            // The tamper bar uses a wider 0 to 50 scale with pSOGLIE 15. Its colour pairs are
            // reversed compared with the foam bars: the first pair is green and the second runs
            // from light red to red.
            LinearTamper.pUDM = StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 102);
            LinearTamper.pMIN = 0;
            LinearTamper.pMAX = 50;
            LinearTamper.pSOGLIE = 15;
            LinearTamper.pColor_I_1 = "0; 192; 0";
            LinearTamper.pColor_F_1 = "0; 192; 0";
            LinearTamper.pColor_I_2 = "255; 192; 192";
            LinearTamper.pColor_F_2 = "255; 0; 0";
            LinearTamper.RefreshLinear();

            // Only firmware whose first three characters are exactly "6.0" configures the two
            // threshold bars here. Any other prefix leaves them with whatever settings they
            // already had. Substring(0, 3) requires Firmware to be non-null and at least three
            // characters long. That requirement holds for every firmware check in this method.
            if (_Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // The threshold bars get an empty unit caption, a 0 to 100 scale and pSOGLIE 0.
                // Their colours use the tamper bar's green-then-red scheme.
                Linear_SogliaFoam.pUDM = "";
                Linear_SogliaFoam.pMIN = 0;
                Linear_SogliaFoam.pMAX = 100;
                Linear_SogliaFoam.pSOGLIE = 0;
                Linear_SogliaFoam.pColor_I_1 = "0; 192; 0";
                Linear_SogliaFoam.pColor_F_1 = "0; 192; 0";
                Linear_SogliaFoam.pColor_I_2 = "255; 192; 192";
                Linear_SogliaFoam.pColor_F_2 = "255; 0; 0";
                Linear_SogliaFoam.RefreshLinear();

                Linear_SogliaTamper.pUDM = "";
                Linear_SogliaTamper.pMIN = 0;
                Linear_SogliaTamper.pMAX = 100;
                Linear_SogliaTamper.pSOGLIE = 0;
                Linear_SogliaTamper.pColor_I_1 = "0; 192; 0";
                Linear_SogliaTamper.pColor_F_1 = "0; 192; 0";
                Linear_SogliaTamper.pColor_I_2 = "255; 192; 192";
                Linear_SogliaTamper.pColor_F_2 = "255; 0; 0";
                Linear_SogliaTamper.RefreshLinear();
            }

            // display
            display1.Numero = "----.--";
            // All three displays start by showing the dash placeholder "----.--". The first two
            // get UDM 2 and the third gets UDM 1, and each is redrawn right after its own
            // settings.
            display1.UDM = 2;
            display1.RefreshDisplay();
            display2.Numero = "----.--";
            display2.UDM = 2;
            display2.RefreshDisplay();
            display3.Numero = "----.--";
            display3.UDM = 1;
            display3.RefreshDisplay();

            // tempo reale
            lblTR_VBatteria.Text = StringheFunct.CercaStringa(9567, _DatiGlobali.StringheGlobali);
            // The battery, line and temperature captions use consecutive ids 9567 to 9569.
            lblTR_VLinea.Text = StringheFunct.CercaStringa(9568, _DatiGlobali.StringheGlobali);
            lblTR_Temp.Text = StringheFunct.CercaStringa(9569, _DatiGlobali.StringheGlobali);
            tpTempoReale.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali);
            // Id 9331 is shared by both real-time tab pages and the real-time checkbox, so
            // changing that entry changes all three captions.
            tpTempoRealeVR.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali);
            chkRTSirena.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);
            // parametri sirena
            tpParametriSirena.Text = StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali);
            tpParametriSirenaVR.Text = StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali);
            lblTMancanzaIbus.Text = StringheFunct.CercaStringa(9577, _DatiGlobali.StringheGlobali);
            lblSelezioneSonora.Text = StringheFunct.CercaStringa(9578, _DatiGlobali.StringheGlobali);
            lblMancanzaIbus.Text = StringheFunct.CercaStringa(9579, _DatiGlobali.StringheGlobali);
            lblDurataSirena.Text = StringheFunct.CercaStringa(9580, _DatiGlobali.StringheGlobali);
            lblLampeggiMinuto.Text = StringheFunct.CercaStringa(9581, _DatiGlobali.StringheGlobali);
            lblUscitaFaultTamper.Text = StringheFunct.CercaStringa(9582, _DatiGlobali.StringheGlobali);
            // The chk_N_M grid gets its captions from id 9583. The column number M mostly picks
            // the extra number: column 1 uses 100, 2 uses 101, 3 uses 102 and 4 uses 104. The
            // exceptions are chk_7_2, chk_12_4 and chk_13_4, which use 103, and chk_12_3, chk_13_3
            // and chk_7_1, which use 105. For example, chk_9_3 gets (9583, 102), while chk_12_3 in
            // the same column gets (9583, 105).
            chk_2_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_8_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_9_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_10_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_11_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_12_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_13_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100);
            chk_2_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_8_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_9_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_10_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_11_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_12_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_13_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101);
            chk_2_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102);
            chk_7_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102);
            chk_8_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102);
            chk_9_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102);
            chk_10_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102);
            chk_11_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102);
            chk_2_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104);
            chk_7_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104);
            chk_8_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104);
            chk_9_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104);
            chk_10_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104);
            chk_11_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104);
            chk_7_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
            chk_12_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
            chk_13_4.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
            chk_12_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105);
            chk_13_3.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105);
            chk_7_1.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105);
            // chk_5_1 is the only grid checkbox whose caption has a plain id of its own instead of
            // an id 9583 variant.
            chk_5_1.Text = StringheFunct.CercaStringa(9584, _DatiGlobali.StringheGlobali);
            lblInLNLed.Text = StringheFunct.CercaStringa(9585, _DatiGlobali.StringheGlobali);
            lblCutWire.Text = StringheFunct.CercaStringa(9586, _DatiGlobali.StringheGlobali);
            lblSabotaggio.Text = StringheFunct.CercaStringa(9587, _DatiGlobali.StringheGlobali);
            lblFoam.Text = StringheFunct.CercaStringa(9588, _DatiGlobali.StringheGlobali);
            lblTemperatura.Text = StringheFunct.CercaStringa(9589, _DatiGlobali.StringheGlobali);
            lblSpeaker.Text = StringheFunct.CercaStringa(9590, _DatiGlobali.StringheGlobali);
            lblBatteryLow.Text = StringheFunct.CercaStringa(9591, _DatiGlobali.StringheGlobali);
            lblIndirizzoSirena.Text = StringheFunct.CercaStringa(9592, _DatiGlobali.StringheGlobali);
            // The read, write and default buttons use id 9593 with extra numbers 100, 101 and 102.
            // All three default buttons, wired and VR, share the 102 caption.
            btnLeggiSirena.Text = StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 100);

            btnScriviSirena.Text = StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 101);
            btnDefaultSirena.Text = StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102);
            btnDefaultSirena1VR.Text = StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102);

            btnDefaultSirenaVR.Text = StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102);

            chk_led_status.Text = StringheFunct.CercaStringa(9594, _DatiGlobali.StringheGlobali);

            tpCompTemperatura.Text = StringheFunct.CercaStringa(9613, _DatiGlobali.StringheGlobali);
            lblCompensazioneTemperatura.Text = StringheFunct.CercaStringa(9614, _DatiGlobali.StringheGlobali);
            btnCompensazioneTemperatura.Text = StringheFunct.CercaStringa(9615, _DatiGlobali.StringheGlobali);

            lblInfo.Text = StringheFunct.CercaStringa(9704, _DatiGlobali.StringheGlobali);

            // The write button starts disabled. Nothing in this method enables it again.
            btnScriviSirena.Enabled = false;
            label1.Text = StringheFunct.CercaStringa(9440, _DatiGlobali.StringheGlobali); //centrale5

            // rimozione tab stato led e spegnimento per i firmware che non li gestiscono
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // The four listed prefixes keep the LED-activation and shutdown tabs and fill them
                // through Riempidaseteventi. Any other prefix removes both pages from tcParametri.
                // The captions assigned to those pages further down still run in that case,
                // because the page objects still exist after removal.
                Riempidaseteventi();
            }
            else
            {
                tcParametri.TabPages.Remove(tpAttLed);
                tcParametri.TabPages.Remove(tpSpegnimento);
            }

            // Each LED caption is set twice, once for the wired control and once for its VR twin,
            // and both use the same id.
            tpAttLed.Text = StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali);
            tpAttLedVR.Text = StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali);
            gbLedRosso.Text = StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali);
            gbLedRossoVR.Text = StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali);
            gbLedVerde.Text = StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali);
            gbLedVerdeVR.Text = StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali);
            // The cause labels combine the text for id 9746 with a space and the cause number 1 to
            // 5. The red and green groups get identical captions.
            lbRossoCausa1.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 1";
            lbRossoCausa1VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 1";
            lbRossoCausa2.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 2";
            lbRossoCausa2VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 2";
            lbRossoCausa3.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 3";
            lbRossoCausa3VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 3";
            lbRossoCausa4.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 4";
            lbRossoCausa4VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 4";
            lbRossoCausa5.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 5";
            lbRossoCausa5VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 5";
            lbVerdeCausa1.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 1";
            lbVerdeCausa1VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 1";
            lbVerdeCausa2.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 2";
            lbVerdeCausa2VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 2";
            lbVerdeCausa3.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 3";
            lbVerdeCausa3VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 3";
            lbVerdeCausa4.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 4";
            lbVerdeCausa4VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 4";
            lbVerdeCausa5.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 5";
            lbVerdeCausa5VR.Text = StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali) + " 5";
            // All red and green enable checkboxes share id 9747. The shutdown checkboxes further
            // down reuse the same id.
            ckRosso1.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso1VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso2.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso2VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso3.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso3VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso4.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso4VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso5.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckRosso5VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde1.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde1VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde2.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde2VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde3.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde3VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde4.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde4VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde5.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            ckVerde5VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            tpSpegnimento.Text = StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali);
            tpSpegnimentoVR.Text = StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali);
            // The shutdown cause labels follow the LED pattern but use id 9749 with numbers 1 to
            // 5.
            lbCausasp1.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 1";
            lbCausasp1_VR.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 1";
            lbCausasp2.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 2";
            lbCausasp2_VR.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 2";
            lbCausasp3.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 3";
            lbCausasp3_VR.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 3";
            lbCausasp4.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 4";
            lbCausasp4_VR.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 4";
            lbCausasp5.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 5";
            lbCausasp5_VR.Text = StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali) + " 5";
            cksp1.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp1VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp2.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp2VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp3.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp3VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp4.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp4VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp5.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            cksp5VR.Text = StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali);
            chk_MonitorIBUS.Text = StringheFunct.CercaStringa(9751, _DatiGlobali.StringheGlobali);

            // button1 starts hidden. It becomes visible, with its caption, only for prefixes
            // "4.0", "5.0", "5.1" and "6.0".
            button1.Visible = false;
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // se LorvivoBUS

                if (impostazioni.isLorvivo)
                {
                    // These relabellings must come after the general chk_*_2 assignments higher
                    // up, because they overwrite the text that was set there. If the order is
                    // swapped, the Lorvivo and battery texts are lost.
                    chk_8_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
                    chk_9_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
                    chk_10_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
                    chk_11_2.Text = StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103);
                }
                else
                {
                    // Without the Lorvivo setting, the same four checkboxes all show the single
                    // text for id 9752. This replaces the column-2 caption they received earlier.
                    chk_8_2.Text = StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali);    // alimentazione batteria
                    chk_9_2.Text = StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali);   // alimentazione batteria
                    chk_10_2.Text = StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali);   // alimentazione batteria
                    chk_11_2.Text = StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali);   // alimentazione batteria
                }
                chk_12_3.Visible = false;//non usato ... lo lascio li per non svuotare il db
                // These three captions overwrite the id 9583 texts set earlier for chk_12_4,
                // chk_13_3 and chk_13_4. chk_13_3 and chk_13_4 use extra numbers 100 and 101 under
                // id 9764.
                chk_12_4.Text = StringheFunct.CercaStringa(9753, _DatiGlobali.StringheGlobali);
                chk_13_3.Text = StringheFunct.CercaStringa(9764, _DatiGlobali.StringheGlobali, 100);
                chk_13_4.Text = StringheFunct.CercaStringa(9764, _DatiGlobali.StringheGlobali, 101);


                // This replaces the id 9591 caption given to lblBatteryLow earlier, but only for
                // the four firmware prefixes above.
                lblBatteryLow.Text = StringheFunct.CercaStringa(9759, _DatiGlobali.StringheGlobali);  // livello batteria

                // The caption comes from id 9001 with extra number 108.
                button1.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 108);  // monitor
                button1.Visible = true;
            }

            // Check FIREMWARE VIA RADIO
            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1")
            {
                // NON v5.2 ascendenti oppure HESABUS
                chkViaRadio.Visible = false;
                // Prefixes "1.0" through "5.1" hide all three via-radio controls. "4.0", "5.0" and
                // "5.1" fall into both this branch and the earlier one. For example, "5.1" fills
                // the LED tabs and shows button1 but hides the via-radio controls, while "3.0"
                // removes the tabs, keeps button1 hidden and also hides the via-radio controls.
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;
            }
            else
            {
                // v5.2
                chkViaRadio.Visible = true;
                // The else branch runs for every other prefix, including "6.0" and any prefix not
                // listed, and makes the via-radio checkbox and the bars, address and grid controls
                // visible. btnArruolaViaRadio and btnRimuoviViaRadio are not set in this branch,
                // so they keep whatever visibility they already had.
                LinearTamper.Visible = true;
                LinearFoamDX.Visible = true;
                LinearFoamSX.Visible = true;
                lblIndirizzoSirena.Visible = true;
                nudIndirizzoSirena.Visible = true;
                chk_2_1.Visible = true;
                chk_2_2.Visible = true;
                lblUscitaFaultTamper.Visible = true;
                cmbUscitaFault.Visible = true;
                cmbUscitaTamper.Visible = true;
                chk_8_1.Visible = true;
                chk_9_1.Visible = true;
                lblFoam.Visible = true;
                chk_10_1.Visible = true;
                chk_10_2.Visible = true;
                chk_10_3.Visible = true;
                chk_10_4.Visible = true;
                chk_11_1.Visible = true;
                chk_12_1.Visible = true;
                chk_12_2.Visible = true;
                chk_13_1.Visible = true;
                chk_13_2.Visible = true;
                chk_5_1.Visible = true;
                lblInLNLed.Visible = true;
                chk_7_1.Visible = true;
                chk_7_2.Visible = true;
                chk_7_3.Visible = true;
                chk_7_4.Visible = true;
            }

            // The captions from here to the end are set for every firmware, whether or not their
            // controls are visible.
            lblTermineTest.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 107);

            // Most via-radio captions use id 9882 with extra numbers 100 to 124, then 126 and 138
            // to 140. The two enrolment buttons take 100 and 101, and the checkbox takes 102.
            chkViaRadio.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 102);
            btnArruolaViaRadio.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 100);
            btnRimuoviViaRadio.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 101);
            lblSogliaFoam.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 103);
            lblSogliaTamper.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 104);
            grpMonitorParametri.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 105);
            lblStatoTamperVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 106);
            lblStatoFoamVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 107);
            lblStatoBatteriaVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 108);
            lblStatoSirenaVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 109);
            lblStatoFlashVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 110);
            lblStatoLedRossoVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 111);
            lblStatoLedVerdeVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 112);
            lblLivelloSegnale.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 113);
            lblLivelloBatteria.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 114);
            lblMissingAckTIme.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 115);
            // Here 138 is the id itself, with no extra number. It is a different lookup from the
            // (9882, 138) pair used for grpAttivazioneLED.
            lblUDMMissingAckTIme.Text = StringheFunct.CercaStringa(138, _DatiGlobali.StringheGlobali);
            lblSelezioneSonoraVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 116);
            lblDurataSirenaVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 117);
            // The unit caption for the VR siren duration uses the plain id 52.
            lblUDMDurataSirenaVR.Text = StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali);
            lblLampeggiMinutoVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 119);
            chk_led_statusVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 120);
            chk_led_prgVR.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 121);
            chkEnableFoam.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 122);
            chkEnableTamper.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 123);
            chkEnableBattery.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 124);
            grpAttivazioneLED.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 138);
            rbEventiCentrale.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 139);
            rbGuastiSabotaggiSirena.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 140);
            lblMode.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 126);
            // The wireless monitoring tab and its start button, signal and noise captions use id
            // 9877 with extra numbers 103, 104, 107 and 108.
            btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104);
            TabMonitoraggioWireless.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 103);
            lblSignal.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 107);
            lblNoise.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 108);

            impostazioni = null;
        }
        #endregion
    }
}
