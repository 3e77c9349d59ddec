/*
 * Refreshes the peripheral monitoring screen from the `_ram` snapshot and from reads through
 * `myComm`. `InizializzaPeriferiche` and `InizializzaPerifericheInfo` each first check the
 * firmware revision, then loop over keypads, proxies and expanders. They find each slot's controls
 * by composed name and set icons, labels and tooltips from per-device bitmasks; the info variant
 * also reads firmware and voltage for present devices. `AggiornaIsolatore` reads the isolator
 * state into the shared `StatoIsolatore` field, and `InizializzaIsolatore` later pushes that field
 * into a numeric display and two charts built by `getTable`. `TogliIMG_SIRENA` removes one alarm
 * image from `GrpSirene` by its composed name.
 */
using System;
using Talmenex.Linear;
using Talmenex.LinearLR;
using myLib;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;


namespace Centrale7
{
    /// <summary>
    /// Classe di gestione della schermata di monitoraggio delle periferiche su bus
    /// </summary>
    public partial class Living_Monitoring_Lorvivo : System.Windows.Forms.Form
    {
        #region gestione del blink degli allarmi
        /// <summary>
        /// Maps the `Tipo` code to a child name of the form "_pd{i+1}_S{series}_V{n}", searches
        /// only the direct children of `GrpSirene` (`false` = no recursion), then detaches and
        /// disposes the match. `i` is zero-based, so `Tipo` "ALL_LAM" with `i` = 2 targets
        /// "_pd3_S1_V3". An unknown `Tipo` returns without touching the form.
        /// </summary>
        private void TogliIMG_SIRENA(string Tipo, byte i)
        {
            Control[] img_si = null;
            PictureBox img;
            switch (Tipo)
            {
                // The codes fall into three series: the `ALL_` codes take S1 with V1 to V9, the
                // `GUA_` codes take S2 with V1 to V3, and the `STA_` codes take S3 with V1 to V4.
                case "ALL_SCO":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V1", false);
                    break;
                case "ALL_SIR":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V2", false);
                    break;
                case "ALL_LAM":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V3", false);
                    break;
                case "ALL_LES":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V4", false);
                    break;
                case "ALL_LEP":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V5", false);
                    break;
                case "ALL_TAM":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V6", false);
                    break;
                case "ALL_FOA":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V7", false);
                    break;
                case "ALL_CUT":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V8", false);
                    break;
                case "ALL_TER":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V9", false);
                    break;
                case "GUA_SPK":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V1", false);
                    break;
                case "GUA_BAT":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V2", false);
                    break;
                case "GUA_RBA":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V3", false);
                    break;
                case "STA_INL":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V1", false);
                    break;
                case "STA_UFA":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V2", false);
                    break;
                case "STA_URE":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V3", false);
                    break;
                case "STA_PRG":
                    img_si = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V4", false);
                    break;
                // Returning here keeps an unmapped code from reaching the `Find` and removal steps
                // below.
                default:
                    return;
            }
            if (img_si != null)
            {
                // `Controls.Find` returns an empty array when no child has that name, so removing
                // an image that is already gone does nothing, and repeated calls are harmless.
                if (img_si.Length > 0)
                {
                    // The cast requires the matched child to be a `PictureBox`; a control of
                    // another type with the same name would throw `InvalidCastException` here.
                    // Only the first match is handled.
                    img = (PictureBox)img_si[0];
                    // The control is taken out of the group before `Dispose` releases its
                    // resources; it is not used again after this point.
                    GrpSirene.Controls.RemoveByKey(img.Name);
                    img.Dispose();
                }
            }
        }
        #endregion


        #region Gestione Grafica

        /// <summary>
        /// For every keypad, proxy and expander slot, makes the icon and label visible, shows the
        /// stored description, and picks icon, cursor and tooltip from the presence mask. It then
        /// adds or removes the overlay images that follow the vanished, tampered, cloned and
        /// activation masks.
        /// </summary>
        private void InizializzaPeriferiche()
        {
            // `msg` is shared by all iterations; every branch below assigns it before
            // `SetToolTip`, so no tooltip keeps the previous device's text.
            string msg = "";

            // If the firmware revision cannot be read, the method returns at once and every
            // control keeps its previous state.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return;

            // Tastiere
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Control names are 1-based while `i` is 0-based (`i` = 0 finds "pbTX1"); indexing
                // `[0]` throws if the form has no control with that name.
                PictureBox pbTX = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                Label lblTX = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false)[0];

                pbTX.Visible = true;
                lblTX.Visible = true;
                // `_ram.Descrizioni.tastiere` needs at least `MAX_NUM_TASTIERE` entries, or this
                // index throws.
                lblTX.Text = _ram.Descrizioni.tastiere[i].descrizione;

                // Bit `i` of each mask stands for device `i`. For keypads the presence and
                // vanished masks go through `IsBitSet16`, and the tampered, cloned and activation
                // masks go through `IsBitSet64`. A present device gets the hand cursor, image 0
                // and message 144.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                {
                    pbTX.Cursor = Cursors.Hand;
                    pbTX.Image = imageList3.Images[0];
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                }
                else
                {
                    pbTX.Cursor = Cursors.Default;
                    // For an absent keypad the icon depends on `TTXPresenti`, but only when its
                    // length equals `MAX_NUM_TASTIERE`. Character `i` equal to "0" gives image 1
                    // with message 145, and any other character gives image 5 with message 167.
                    // With `i` = 1 and a string starting "01", the result is image 5.
                    if (this.TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                    {
                        if (this.TTXPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                        {
                            pbTX.Image = imageList3.Images[1];
                            msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                        }
                        else
                        {
                            msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                            pbTX.Image = imageList3.Images[5];
                        }
                    }
                    else
                    {
                        // A `TTXPresenti` of any other length, including empty, falls back to the
                        // same icon and message as the "0" case.
                        msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                        pbTX.Image = imageList3.Images[1];
                    }                    
                }
                // tooltip
                toolTip1.SetToolTip(pbTX, msg);

                // Each overlay is added when its bit is set and removed otherwise, so calling this
                // method again keeps the overlays in step with the current masks instead of piling
                // them up.
                if (myLib.general.IsBitSet16(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                {
                    AggiungiIMGTXScomparsa(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGTXScomparsa(Convert.ToByte(i));
                }
                if (myLib.general.IsBitSet64(_ram.DevSabotati.Tastiere, Convert.ToByte(i)))
                {
                    AggiungiIMGTXSabotaggio(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGTXSabotaggio(Convert.ToByte(i));
                }
                if (myLib.general.IsBitSet64(_ram.DevClonati.Tastiere, Convert.ToByte(i)))
                {
                    AggiungiIMGTXClonazione(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGTXClonazione(Convert.ToByte(i));
                }

                // Activation is tested with the opposite sense: its overlay is added when the bit
                // is clear and removed when it is set.
                if (!myLib.general.IsBitSet64(_ram.DevAttivati.Tastiere, Convert.ToByte(i)))
                {
                    AggiungiIMGTXAttivazione(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGTXAttivazione(Convert.ToByte(i));
                }
            }
            // Proxi
            for (short i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Proxies follow the keypad pattern with `GrpProxyPER`, `imageList4`,
                // `PROPresenti` and `IsBitSet64` for every mask, including presence.
                PictureBox pbPR = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                Label lblPR = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false)[0];

                pbPR.Visible = true;
                lblPR.Visible = true;
                lblPR.Text = _ram.Descrizioni.proxi[i].descrizione;

                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                {
                    pbPR.Cursor = Cursors.Hand;
                    pbPR.Image = imageList4.Images[0];
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                }
                else
                {
                    pbPR.Cursor = Cursors.Default;
                    // Here an absent proxy whose character is not "0" gets image 2 of
                    // `imageList4`; the "0" case and the wrong-length fallback both use image 1
                    // with message 145.
                    if (this.PROPresenti.Length == general.MAX_NUM_PROXI)
                    {
                        if (this.PROPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                        {
                            pbPR.Image = imageList4.Images[1];
                            msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                        }
                        else
                        {
                            pbPR.Image = imageList4.Images[2];
                            msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                        }
                    }
                    else
                    {
                        pbPR.Image = imageList4.Images[1];
                        msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    }
                   
                }
                // tooltip
                toolTip1.SetToolTip(pbPR, msg);

                // The same four overlay pairs as for keypads, and activation again adds its
                // overlay when the bit is clear.
                if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                {
                    AggiungiIMGPRScomparsa(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGPRScomparsa(Convert.ToByte(i));
                }
                if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(i)))
                {
                    AggiungiIMGPRSabotaggio(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGPRSabotaggio(Convert.ToByte(i));
                }
                if (myLib.general.IsBitSet64(_ram.DevClonati.Proxi, Convert.ToByte(i)))
                {
                    AggiungiIMGPRClonazione(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGPRClonazione(Convert.ToByte(i));
                }
                if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(i)))
                {
                    AggiungiIMGPRAttivazione(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGPRAttivazione(Convert.ToByte(i));
                }
            }
            // Expander
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Expanders use `imageList3` together with keypads but at images 2, 3 and 4, so
                // the two sets don't collide. `lblPR` here holds the expander label. This loop
                // updates only the vanished, tampered and cloned overlays and has no activation
                // step.
                PictureBox pbEX = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                Label lblPR = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false)[0];

                pbEX.Visible = true;
                lblPR.Visible = true;
                lblPR.Text = _ram.Descrizioni.expander[i].descrizione;

                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    pbEX.Cursor = Cursors.Hand;
                    pbEX.Image = imageList3.Images[2];
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                }
                else
                {
                    pbEX.Cursor = Cursors.Default;
                    // As for the other kinds, `EXPPresenti` is read per character only when its
                    // length equals `MAX_NUM_EXPANDER`; otherwise image 3 and message 145 are
                    // used.
                    if (this.EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                    {
                        if (this.EXPPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                        {
                            pbEX.Image = imageList3.Images[3];
                            msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                        }
                        else
                        {
                            pbEX.Image = imageList3.Images[4];
                            msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                        }
                    }
                    else
                    {
                        pbEX.Image = imageList3.Images[3];
                        msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    }
                   
                }
                // tooltip
                toolTip1.SetToolTip(pbEX, msg);

                // Add-or-remove per mask bit, so repeated refreshes leave at most the overlays
                // that the current masks call for.
                if (myLib.general.IsBitSet64(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                {
                    AggiungiIMGEXScomparsa(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGEXScomparsa(Convert.ToByte(i));
                }
                if (myLib.general.IsBitSet64(_ram.DevSabotati.Expander, Convert.ToByte(i)))
                {
                    AggiungiIMGEXSabotaggio(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGEXSabotaggio(Convert.ToByte(i));
                }
                if (myLib.general.IsBitSet64(_ram.DevClonati.Expander, Convert.ToByte(i)))
                {
                    AggiungiIMGEXClonazione(Convert.ToByte(i));
                }
                else
                {
                    TogliIMGEXClonazione(Convert.ToByte(i));
                }
            }
        }

        /// <summary>
        /// Codifica il tipo di dispositivo secondo i dati di tabella TP_DISPOSITIVI
        /// </summary>
        /// <param name="Tipo">Codice tipo dispositivo</param>
        /// <returns>Descrizione tipo dispositivo decodificata in stringa</returns>
        private string CodificaTipoDispositvo(byte Tipo)
        {
            // Each device type code from 0 to 22 selects a string from table 9802. Codes 0–10 use
            // ids 151–161, codes 11 and 12 use 175 and 176, codes 13–18 use 162–167, and codes
            // 19–22 use 191–194. For example, code 13 gives id 162.
            string s = "";

            switch (Tipo)
            {
                case 0:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 151, true);
                    break;
                case 1:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 152, true);
                    break;
                case 2:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 153, true);
                    break;
                case 3:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 154, true);
                    break;
                case 4:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 155, true);
                    break;
                case 5:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 156, true);
                    break;
                case 6:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 157, true);
                    break;
                case 7:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 158, true);
                    break;
                case 8:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 159, true);
                    break;
                case 9:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 160, true);
                    break;
                case 10:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 161, true);
                    break;
                case 11:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 175, true);
                    break;
                case 12:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 176, true);
                    break;
                case 13:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 162, true);
                    break;
                case 14:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 163, true);
                    break;
                case 15:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 164, true);
                    break;
                case 16:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 165, true);
                    break;
                case 17:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 166, true);
                    break;
                case 18:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 167, true);
                    break;
                case 19:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 191, true);
                    break;
                case 20:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 192, true);
                    break;
                case 21:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 193, true);
                    break;
                case 22:
                    s = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 194, true);
                    break;
                default:
                    // Any other code gives an empty string, so the caller's tooltip still gets its
                    // parentheses, with the type left blank.
                    s = "";
                    break;
            }

            return s;
        }

        /// <summary>
        /// Fills the info panels for every keypad, proxy and expander. It reads firmware and
        /// voltage from the device only when the device is present and not marked as vanished, and
        /// uses the reported device type both as the image index and for the tooltip's type text.
        /// </summary>
        private void InizializzaPerifericheInfo()
        {
            string msg = "";

            // This uses the same firmware gate as `InizializzaPeriferiche`: on failure nothing on
            // the info panels changes.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return;

            // A new `InfoDevices` is created before each read below, so each device's read starts
            // from a freshly constructed value rather than the previous device's.
            InfoDevices DispInfo;
            // Tastiere
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Names follow "pbiTX{n}" and "lbliTX{n}_{1..3}" with 1-based `n`; a missing
                // control makes the `[0]` index throw.
                PictureBox pbiTX = (PictureBox)GrpiTastierePER.Controls.Find("pbiTX" + (i + 1).ToString(), false)[0];

                Label lbliTX1 = (Label)GrpiTastierePER.Controls.Find("lbliTX" + (i + 1).ToString() + "_1", false)[0];
                Label lbliTX2 = (Label)GrpiTastierePER.Controls.Find("lbliTX" + (i + 1).ToString() + "_2", false)[0];
                Label lbliTX3 = (Label)GrpiTastierePER.Controls.Find("lbliTX" + (i + 1).ToString() + "_3", false)[0];

                pbiTX.Visible = true;
                // `Refresh` repaints at once, so each device appears as soon as it is handled
                // while the loop, which performs device reads, is still running; without it the
                // panel would update only after the whole method returned.
                pbiTX.Refresh();
                lbliTX1.Visible = true;
                lbliTX1.Text = _ram.Descrizioni.tastiere[i].descrizione;
                lbliTX1.Refresh();
                // The second and third lines are cleared first, so an absent device does not keep
                // text from an earlier refresh.
                lbliTX2.Text = "";
                lbliTX3.Text = "";

                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                {
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                    // A device that is present but flagged in the vanished mask is not read. It
                    // shows placeholder image 23 and message 147 in red, and its third line is
                    // hidden.
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                    {
                        pbiTX.Image = imageList6.Images[23];
                        lbliTX2.ForeColor = System.Drawing.Color.Red;
                        lbliTX2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lbliTX2.Visible = true;
                        lbliTX2.Refresh();
                        lbliTX3.Visible = false;
                    }
                    else
                    {
                        DispInfo = new InfoDevices();
                        // "TX" selects keypads and `i` is the zero-based slot. `TipoDispositivo`
                        // then indexes `imageList6` directly, so the list must hold an image for
                        // every type code that can be returned. For example, type 4 shows image 4
                        // and adds the id-155 text to the tooltip.
                        myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref DispInfo);
                        pbiTX.Image = imageList6.Images[DispInfo.TipoDispositivo];
                        pbiTX.Refresh();
                        lbliTX2.ForeColor = System.Drawing.Color.Black;
                        lbliTX2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + DispInfo.FW;
                        lbliTX2.Visible = true;
                        lbliTX2.Refresh();
                        lbliTX3.ForeColor = System.Drawing.Color.Black;
                        lbliTX3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + DispInfo.Voltage + " V";
                        lbliTX3.Visible = true;
                        lbliTX3.Refresh();
                        // The tooltip becomes the present message followed by the message-150
                        // label and the decoded type in parentheses.
                        msg = msg + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " +
                              CodificaTipoDispositvo(DispInfo.TipoDispositivo) + ")";
                    }
                }
                else
                {
                    // An absent keypad gets placeholder 23 and message 145; its second and third
                    // lines stay empty.
                    pbiTX.Image = imageList6.Images[23];
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    pbiTX.Refresh();
                }
                // tooltip
                toolTip1.SetToolTip(pbiTX, msg);
            }
            // Proxi
            for (short i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Proxies repeat the keypad steps with "PR" for the read and placeholder image 24
                // of `imageList6`, with all masks tested through `IsBitSet64`.
                PictureBox pbiPR = (PictureBox)GrpiProxyPER.Controls.Find("pbiPR" + (i + 1).ToString(), false)[0];

                Label lbliPR1 = (Label)GrpiProxyPER.Controls.Find("lbliPR" + (i + 1).ToString() + "_1", false)[0];
                Label lbliPR2 = (Label)GrpiProxyPER.Controls.Find("lbliPR" + (i + 1).ToString() + "_2", false)[0];
                Label lbliPR3 = (Label)GrpiProxyPER.Controls.Find("lbliPR" + (i + 1).ToString() + "_3", false)[0];

                pbiPR.Visible = true;
                pbiPR.Refresh();
                lbliPR1.Visible = true;
                lbliPR1.Text = _ram.Descrizioni.proxi[i].descrizione;
                lbliPR1.Refresh();
                lbliPR2.Text = "";
                lbliPR3.Text = "";

                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                {
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                    if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                    {
                        pbiPR.Image = imageList6.Images[24];
                        lbliPR2.ForeColor = System.Drawing.Color.Red;
                        lbliPR2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lbliPR2.Visible = true;
                        lbliPR2.Refresh();
                        lbliPR3.Visible = false;
                    }
                    else
                    {
                        DispInfo = new InfoDevices();
                        // The device-type image comes from the same `imageList6` range as for
                        // keypads, so one type code gives the same image whatever the device kind.
                        myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref DispInfo);
                        pbiPR.Image = imageList6.Images[DispInfo.TipoDispositivo];
                        pbiPR.Refresh();
                        lbliPR2.ForeColor = System.Drawing.Color.Black;
                        lbliPR2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + DispInfo.FW;
                        lbliPR2.Visible = true;
                        lbliPR2.Refresh();
                        lbliPR3.ForeColor = System.Drawing.Color.Black;
                        lbliPR3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + DispInfo.Voltage + " V";
                        lbliPR3.Visible = true;
                        lbliPR3.Refresh();
                        msg = msg + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " +
                              CodificaTipoDispositvo(DispInfo.TipoDispositivo) + ")";
                    }
                }
                else
                {
                    pbiPR.Image = imageList6.Images[24];
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    pbiPR.Refresh();
                }
                // tooltip
                toolTip1.SetToolTip(pbiPR, msg);
            }
            // Expander
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Expanders repeat the same steps with "EX" for the read and placeholder image 25.
                PictureBox pbiEX = (PictureBox)GrpiExpanderPER.Controls.Find("pbiEX" + (i + 1).ToString(), false)[0];

                Label lbliEX1 = (Label)GrpiExpanderPER.Controls.Find("lbliEX" + (i + 1).ToString() + "_1", false)[0];
                Label lbliEX2 = (Label)GrpiExpanderPER.Controls.Find("lbliEX" + (i + 1).ToString() + "_2", false)[0];
                Label lbliEX3 = (Label)GrpiExpanderPER.Controls.Find("lbliEX" + (i + 1).ToString() + "_3", false)[0];

                pbiEX.Visible = true;
                pbiEX.Refresh();
                lbliEX1.Visible = true;
                lbliEX1.Text = _ram.Descrizioni.expander[i].descrizione;
                lbliEX1.Refresh();
                lbliEX2.Text = "";
                lbliEX3.Text = "";

                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                    if (myLib.general.IsBitSet64(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                    {
                        pbiEX.Image = imageList6.Images[25];
                        lbliEX2.ForeColor = System.Drawing.Color.Red;
                        lbliEX2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lbliEX2.Visible = true;
                        lbliEX2.Refresh();
                        lbliEX3.Visible = false;
                    }
                    else
                    {
                        DispInfo = new InfoDevices();
                        myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref DispInfo);
                        pbiEX.Image = imageList6.Images[DispInfo.TipoDispositivo];
                        pbiEX.Refresh();
                        lbliEX2.ForeColor = System.Drawing.Color.Black;
                        lbliEX2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + DispInfo.FW;
                        lbliEX2.Visible = true;
                        lbliEX2.Refresh();
                        lbliEX3.ForeColor = System.Drawing.Color.Black;
                        lbliEX3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + DispInfo.Voltage + " V";
                        lbliEX3.Visible = true;
                        lbliEX3.Refresh();
                        msg = msg + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + 
                              CodificaTipoDispositvo(DispInfo.TipoDispositivo) +  ")";
                    }
                }
                else
                {
                    pbiEX.Image = imageList6.Images[25];
                    msg = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    pbiEX.Refresh();
                }
                // tooltip
                toolTip1.SetToolTip(pbiEX, msg);
            }
        }
        #endregion

        #region Gestione Istolatore
        /// <summary>
        /// Returns true only when both the firmware check and the isolator read succeed. The read
        /// uses the address in `gbIndirizzoIsolatore` and fills the shared `StatoIsolatore` field
        /// by reference, which `InizializzaIsolatore` later displays.
        /// </summary>
        private bool AggiornaIsolatore()
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // giro a vuoto
                    timer1.Stop();
                    // Only a failed firmware check stops `timer1`; a failed isolator read returns
                    // false and leaves the timer running.
                    timer1.Enabled = false;
                    return (false);
                }
                if (!myComm.LeggiTRIsolatore(this.gbIndirizzoIsolatore, ref this.StatoIsolatore))
                {
                    return (false);
                }
                return (true);
            }
            catch
            {
                // Any exception, whether from the reads or from stopping the timer, is turned into
                // false without further handling.
                return (false);
            }
        }

        /// <summary>
        /// Builds a one-row `DataTable` with one `double` column per value, named P0, P1 and so on.
        /// Three values give columns P0, P1 and P2 with a single row. The table is named "Bus_A"
        /// whatever data it holds.
        /// </summary>
        private System.Data.DataTable getTable(object[] Valori)
        {
            System.Data.DataTable table = null;
            table = new System.Data.DataTable("Bus_A");

            System.Data.DataColumn column = null;
            // The column count follows the array length, so bus A's chart gets five columns and
            // bus B's three.
            for (int i = 0; i < Valori.Length; i++)
            {
                column = new System.Data.DataColumn("P" + i.ToString(), typeof(double));
                table.Columns.Add(column);
            }


            System.Data.DataRow newRow = table.NewRow();
            // Assigning `ItemArray` converts each value to its column's `double` type; a value
            // that cannot be converted throws here.
            newRow.ItemArray = Valori;
            table.Rows.Add(newRow);
            return table;
        }

        /// <summary>
        /// Shows whatever `StatoIsolatore` held after the last `LeggiTRIsolatore` call. Calling it
        /// before any successful read displays the field's initial contents.
        /// </summary>
        private void InizializzaIsolatore()
        {
            // Bus A carries five quality values and bus B three; the array sizes set the column
            // counts of the tables passed to the charts.
            object[] QualBus_A = new object[5];
            object[] QualBus_B = new object[3];
            object o = new object();

            dspVLine_Isolatore.Numero = this.StatoIsolatore.TensioneLinea;
            dspVLine_Isolatore.UDM = 2;
            // `RefreshDisplay` is called after setting `Numero` and `UDM` so the display shows
            // both new values together.
            dspVLine_Isolatore.RefreshDisplay();

            QualBus_A[0] = this.StatoIsolatore.QoS_BA_P1;
            QualBus_A[1] = this.StatoIsolatore.QoS_BA_P2;
            QualBus_A[2] = this.StatoIsolatore.QoS_BA_P3;
            QualBus_A[3] = this.StatoIsolatore.QoS_BA_P4;
            QualBus_A[4] = this.StatoIsolatore.QoS_BA_P5;

            QualBus_B[0] = this.StatoIsolatore.QoS_BB_P1;
            QualBus_B[1] = this.StatoIsolatore.QoS_BB_P2;
            QualBus_B[2] = this.StatoIsolatore.QoS_BB_P3;

            // Each call assigns a newly built table, replacing the chart's previous data instead
            // of adding to it.
            this.ultraChart1.Data.DataSource = getTable(QualBus_A);
            this.ultraChart2.Data.DataSource = getTable(QualBus_B);
        }
        #endregion
    }
}
