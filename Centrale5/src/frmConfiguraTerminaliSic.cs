/*
 * Fills the zone and output configuration panels with translated captions and adapts what they
 * show to the connected panel. ImpostaLinguaZona fetches label texts through
 * StringheFunct.CercaStringa from _DatiGlobali.StringheGlobali, names the area checkboxes from
 * _ram.Descrizioni.aree according to _cliente.Modello, and shows zone options and the Contact ID
 * field according to the first three characters of _cliente.Firmware. ImpostaLinguaOut does the
 * same for the output options. Both methods need _DatiGlobali, _cliente and _ram loaded before
 * they run, and _cliente.Firmware must be at least three characters long, otherwise Substring
 * throws ArgumentOutOfRangeException.
 */
#region

using System;
using System.Windows.Forms;
using myLib;

#endregion

namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic : Form
    {
        /// <summary>
        /// Captions come first, then the area checkboxes by model, then the option checkboxes by
        /// firmware; each step is independent of the others, so their order can change without
        /// effect.
        /// </summary>
        public void ImpostaLinguaZona()
        {
            lblDescrizioneZona.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            lblTipoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblBilanciamentoZona.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblTappZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            // The same key pair (9303, 104) feeds lblUdmImpulsiZona, lblUdmDurataZona and
            // lblUdmCicliZona, so all three unit labels always show the same text.
            lblUdmImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblUdmDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblCicliZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            uceCicliIllimitatiZONE.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            lblUdmCicliZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            chkRTZona.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            GrpAreeZona.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            // Model 0 and model 3 use five areas, model 1 uses ten and model 2 uses fifteen; any
            // other model value leaves the area checkbox texts and visibility as they were.
            switch (_cliente.Modello)
            {
                case 3:
                    // ultraCheckEditor4 to ultraCheckEditor8 map to areas 0 to 4, so aree must
                    // hold at least five entries or indexing throws.
                    ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    ultraCheckEditor9.Visible = false;
                    ultraCheckEditor10.Visible = false;
                    ultraCheckEditor11.Visible = false;
                    ultraCheckEditor12.Visible = false;
                    ultraCheckEditor13.Visible = false;
                    ultraCheckEditor35.Visible = false;
                    ultraCheckEditor34.Visible = false;
                    ultraCheckEditor33.Visible = false;
                    ultraCheckEditor32.Visible = false;
                    ultraCheckEditor29.Visible = false;
                    break;
                case 0:
                    ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    ultraCheckEditor9.Visible = false;
                    ultraCheckEditor10.Visible = false;
                    ultraCheckEditor11.Visible = false;
                    ultraCheckEditor12.Visible = false;
                    ultraCheckEditor13.Visible = false;
                    ultraCheckEditor35.Visible = false;
                    ultraCheckEditor34.Visible = false;
                    ultraCheckEditor33.Visible = false;
                    ultraCheckEditor32.Visible = false;
                    ultraCheckEditor29.Visible = false;
                    break;
                case 1:
                    ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    // Ten-area case: ultraCheckEditor9 to ultraCheckEditor13 take areas 5 to 9,
                    // and only the five extra editors are hidden.
                    ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                    ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                    ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                    ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                    ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                    ultraCheckEditor35.Visible = false;
                    ultraCheckEditor34.Visible = false;
                    ultraCheckEditor33.Visible = false;
                    ultraCheckEditor32.Visible = false;
                    ultraCheckEditor29.Visible = false;
                    break;
                case 2:
                    ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                    ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                    ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                    ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                    ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                    // The mapping runs backwards here: ultraCheckEditor35 takes area 10 and
                    // ultraCheckEditor29 takes area 14, so aree needs fifteen entries.
                    ultraCheckEditor35.Text = _ram.Descrizioni.aree[10].descrizione;
                    ultraCheckEditor34.Text = _ram.Descrizioni.aree[11].descrizione;
                    ultraCheckEditor33.Text = _ram.Descrizioni.aree[12].descrizione;
                    ultraCheckEditor32.Text = _ram.Descrizioni.aree[13].descrizione;
                    ultraCheckEditor29.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }

            // When mypers.isBrirolix is set, ultraGroupBox4 is hidden whatever the model.
            if (mypers.isBrirolix) ultraGroupBox4.Visible = false;
            lblContactIDZona.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);
            GrpOpzioniZona.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            // Firmware 5.0, 5.1 and 6.0 show all twelve zone options and the Contact ID field.
            if (_cliente.Firmware.Substring(0, 3) == "5.0" | _cliente.Firmware.Substring(0, 3) == "5.1" ||
                _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    // The caption index is 100 plus the control's Tag, not its position i, so Tag
                    // "3" yields index 103; a null Tag converts to 0, and a Tag that is not a
                    // number from 0 to 255 makes Convert.ToByte throw.
                    GrpOpzioniZona.Controls[i].Text =
                        StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali,
                            100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                    GrpOpzioniZona.Controls[i].Visible = true;
                }

                lblContactIDZona.Visible = true;
                txtContactIDZona.Visible = true;
            }
            else
            {
                // Firmware 4.0 shows all twelve options like the newer versions but hides the
                // Contact ID label and text box.
                if (_cliente.Firmware.Substring(0, 3) == "4.0")
                {
                    for (byte i = 0; i < 12; i++)
                    {
                        GrpOpzioniZona.Controls[i].Text =
                            StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali,
                                100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                        GrpOpzioniZona.Controls[i].Visible = true;
                    }

                    lblContactIDZona.Visible = false;
                    txtContactIDZona.Visible = false;
                }
                else
                {
                    if (_cliente.Firmware.Substring(0, 3) == "3.0")
                    {
                        //le opzioni vanno da 1 a 10
                        for (byte i = 0; i < 12; i++)
                        {
                            GrpOpzioniZona.Controls[i].Text =
                                StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali,
                                    100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                            // Tags 0 to 9 are the ten visible options, so controls tagged 10 or 11
                            // are hidden.
                            if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) > 9)
                                GrpOpzioniZona.Controls[i].Visible = false;
                            else GrpOpzioniZona.Controls[i].Visible = true;
                        }

                        lblContactIDZona.Visible = false;
                        txtContactIDZona.Visible = false;
                    }
                    else
                    {
                        // A firmware prefix that matches none of the listed versions falls through
                        // every branch, so option captions, option visibility and the Contact ID
                        // field keep their previous state.
                        if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" ||
                            _cliente.Firmware.Substring(0, 3) == "2.1")
                        {
                            //FW 2.0 le opzioni sono da 1 a 5
                            for (byte i = 0; i < 12; i++)
                            {
                                GrpOpzioniZona.Controls[i].Text =
                                    StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali,
                                        100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                                // Only tags 0 to 4 stay visible, e.g. a control tagged 5 is
                                // hidden, giving the five options noted above.
                                if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) < 5) GrpOpzioniZona.Controls[i].Visible = true;
                                else GrpOpzioniZona.Controls[i].Visible = false;
                            }

                            lblContactIDZona.Visible = false;
                            txtContactIDZona.Visible = false;
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Sets the output panel captions and shows or hides ultraCheckEditor18 depending on the
        /// firmware version.
        /// </summary>
        public void ImpostaLinguaOut()
        {
            lblDescrizioneOut.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            GrpOpzioniOut.Text = StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0, true);
            // Unlike the zone options, captions here are chosen by position rather than Tag: the
            // control at index 0 gets index 100 and the one at index 5 gets 105, so reordering
            // GrpOpzioniOut.Controls changes which text each checkbox shows, and the group needs
            // at least six children.
            for (byte i = 0; i < 6; i++)
                GrpOpzioniOut.Controls[i].Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali,
                    100 + i, true);
            // ultraCheckEditor18 is hidden for firmware 1.0, 2.0, 2.1 and 3.0 and made visible for
            // every other prefix, including unknown ones, whereas the zone method leaves state
            // untouched for unknown versions.
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" ||
                _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0")
                ultraCheckEditor18.Visible = false;
            else
                ultraCheckEditor18.Visible = true;


            // This caption does not depend on the firmware, so it is set after the version check
            // without effect on it.
            lblMonostabileOut.Text = StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true);
        }
    }
}
