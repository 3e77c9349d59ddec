/*
 * Fills in the captions of the input/output settings controls of the terminal configuration form
 * and decides which of them are shown or enabled for the current device. Captions come from
 * StringheFunct.CercaStringa over _DatiGlobali.StringheGlobali, except the area check boxes, which
 * take _ram.Descrizioni.aree entries. Visibility follows several inputs read in turn:
 * _cliente.Modello for the number of areas, then the first three characters of _cliente.Firmware
 * for the option and output controls, and on the newest firmware also mypers.isLorvivo and
 * general.isUscitaDimmerValida. _cliente, _ram and the child controls are dereferenced without
 * checks, so they must be set before the call.
 */
using System;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using System.Windows.Forms;
using globaldef;
using Personal;

namespace Centrale5
{
    public partial class frmConfiguraTerminali : System.Windows.Forms.Form
    {

        /// <summary>
        /// Only Text, Visible and Enabled are assigned; nothing is saved, and any control a branch
        /// does not name keeps whatever state the designer or an earlier call gave it.
        /// </summary>
        public void ImpostaLinguaIO()
        {

            // Both tab captions use the same first key with second keys 100 and 101; only the
            // input tab call passes the extra true argument.
            tabInput.Text = StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 100, true);
            tabOutput.Text = StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 101);

            // The description label shares no key with the type label below; each label picks its
            // own pair of numbers.
            lblDescrizioneIO.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            //radio button e check box sottostanti
            lblTipoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111);
            // The balance label uses second key 0, as do the options group, unlimited-cycles and
            // output-options captions further down.
            lblBilanciamentoIO.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0);
            lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
            lblTappIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101);
            lblDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
            lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
            // This label and the duration and cycles unit labels below request the same pair
            // (9303, 104), so all three unit labels always show the same text.
            lblUdmImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            lblUdmDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            lblCicliIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105);
            // The unlimited-cycles check box sits among the cycle labels but takes its caption
            // from a different first key.
            uceCicliIllimitatiIO.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0);
            lblUdmCicliIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);

            // The area group caption is set before the switch, so it is filled even for a model
            // that no case handles.
            GrpAreeIO.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            chkRTIO.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0);

            // Each model reads aree by fixed index: 5 entries for models 3 and 0, 10 for model 1
            // and 15 for model 2. A shorter array throws. Any other model leaves all 15 area
            // captions and their visibility unchanged.
            switch (_cliente.Modello)
            {
                // Areas are read by position, so check box uceION shows aree[N-1]; check boxes
                // past the model's area count are hidden rather than captioned.
                case (Int16)VERS.Modello505:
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
                    break;
                //********************************************************************************
                case (Int16)VERS.Modello515:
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
                    break;
                //********************************************************************************
                case (Int16)VERS.Modello1050:
                    // This model fills ten areas, aree[0] to aree[9], and hides uceIO11 to
                    // uceIO15.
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
                    uceIO11.Visible = false;
                    uceIO12.Visible = false;
                    uceIO13.Visible = false;
                    uceIO14.Visible = false;
                    uceIO15.Visible = false;
                    break;
                //********************************************************************************
                case (Int16)VERS.Modello10100:
                    // All fifteen captions are set and no Visible property is touched in this
                    // case.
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
                    break;
            }

            // The options group caption is set before the firmware chain, so it appears even when
            // no firmware branch matches.
            GrpOpzioniIO.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
            lblContactIDIO.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107);

            // Each test compares only the first three characters of Firmware, so "5.1x" matches
            // "5.1"; a null Firmware or one shorter than three characters makes Substring throw,
            // and a prefix no branch names leaves the twelve options and the Contact ID controls
            // as they were.
            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // The loop addresses the first twelve children of GrpOpzioniIO by position, so the
                // group must hold at least twelve controls; the caption comes from each child's
                // Tag, not from i, so a Tag of 7 gives second key 107 wherever that child sits. A
                // null Tag converts to 0, and a non-numeric Tag or one above 255 throws.
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniIO.Controls[i].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag)), true);
                    GrpOpzioniIO.Controls[i].Visible = true;
                }
                lblContactIDIO.Visible = true;
                txtContactIDIO.Visible = true;
            }
            else
                if (_cliente.Firmware.Substring(0, 3) == "4.0")
                {
                    // Same captions and full visibility as firmware 5.0, 5.1 and 6.0; the only
                    // difference is that the Contact ID label and text box are hidden.
                    for (byte i = 0; i < 12; i++)
                    {
                        GrpOpzioniIO.Controls[i].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag)), true);
                        GrpOpzioniIO.Controls[i].Visible = true;
                    }
                    lblContactIDIO.Visible = false;
                    txtContactIDIO.Visible = false;
                }
                else
                    if (_cliente.Firmware.Substring(0, 3) == "3.0")
                    {
                        for (byte i = 0; i < 12; i++)
                        {
                            GrpOpzioniIO.Controls[i].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag)), true);
                            // On firmware 3.0, options tagged 0 to 9 stay visible and those tagged
                            // 10 or more are hidden; for example Tag 10 is hidden and Tag 9 is
                            // shown.
                            if (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) > 9)
                                GrpOpzioniIO.Controls[i].Visible = false;
                            else
                                GrpOpzioniIO.Controls[i].Visible = true;
                        }
                        lblContactIDIO.Visible = false;
                        txtContactIDIO.Visible = false;
                    }
                    else
                        if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
                        {
                            for (byte i = 0; i < 12; i++)
                            {
                                GrpOpzioniIO.Controls[i].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag)), true);
                                // For firmware 1.0, 2.0 and 2.1 only Tags 0 to 4 stay visible, so
                                // Tag 5 and above are hidden.
                                if (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) >= 5)
                                    GrpOpzioniIO.Controls[i].Visible = false;
                                else
                                    GrpOpzioniIO.Controls[i].Visible = true;
                            }
                            lblContactIDIO.Visible = false;
                            txtContactIDIO.Visible = false;
                        }

            // The output-options caption and the output captions below are set for every firmware;
            // only their visibility depends on the version.
            GrpOpzioniOutIO.Text = StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0);


            // The output captions skip second keys 106 and 107: uceOUT_IO6 uses 105 and uceOUT_IO7
            // jumps to 108.
            uceOUT_IO1.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100);
            uceOUT_IO2.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101);
            uceOUT_IO3.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102);
            uceOUT_IO4.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103);
            uceOUT_IO5.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104);
            uceOUT_IO6.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105);
            uceOUT_IO7.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108);
            uceOUT_IO8.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109);
            uceOUT_IO9.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110);
            chkInterbloccoIO.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111);
            lblMonostabileIO.Text = StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0);

            // uceOUT_IO6 is hidden only for firmware 1.0, 2.0, 2.1 and 3.0; every other prefix
            // shows it, including one that matched no branch of the options chain above.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0")
                uceOUT_IO6.Visible = true;
            else
                uceOUT_IO6.Visible = false;

            //caricamento combo icone
            CaricaCombo("ICON", ref cmbIconaIO, 0);
            // The icon group caption is set even when the group ends up hidden below.
            grpIconaIO.Text = StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100);

            // Any prefix not named here, such as "6.0", takes the else branch and shows the extra
            // outputs, the interlock and possibly the icon group; the named versions hide all of
            // them.
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1")
            {
                uceOUT_IO7.Visible = false;
                uceOUT_IO8.Visible = false;
                uceOUT_IO9.Visible = false;
                chkInterbloccoIO.Visible = false;
                grpIconaIO.Visible = false;
            }
            else
            {
                // uceOUT_IO9 is shown here, but unlike uceOUT_IO7 and uceOUT_IO8 its Enabled state
                // is never changed by the dimmer check below.
                uceOUT_IO7.Visible = true;
                uceOUT_IO8.Visible = true;
                uceOUT_IO9.Visible = true;
                chkInterbloccoIO.Visible = true;
                // mypers.isLorvivo hides the icon choice even on firmware that supports it, and
                // the combo has already been loaded either way.
                if (mypers.isLorvivo)
                    grpIconaIO.Visible = false;
                else
                    grpIconaIO.Visible = true;

                //definisco disponibilità controlli dimmer
                if (!general.isUscitaDimmerValida(_ram, _IndiceLogico, _cliente.Modello))
                {
                    // When general.isUscitaDimmerValida rejects the output for _ram, _IndiceLogico
                    // and this model, both dimmer values and the interlock are disabled whatever
                    // the terminal type.
                    uceOUT_IO7.Enabled = false;
                    uceOUT_IO8.Enabled = false;
                    chkInterbloccoIO.Enabled = false;
                }
                else
                {
                    //valori attivi su dimmer
                    uceOUT_IO7.Enabled = true;
                    // With a valid dimmer the interlock also depends on _Terminale: it is enabled
                    // only for values 1 and 2, so for example 0 or 3 leaves it disabled.
                    uceOUT_IO8.Enabled = true;

                    //gestione interblocco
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
