/*
 * Fills the peripheral panels of a monitoring form from the shared _ram snapshot. It also draws
 * the isolator's readings. InizializzaPeriferiche and InizializzaPerifericheInfo each walk three
 * device families (TX, PR, EX). For every slot they find controls by composed names, set the
 * label, and choose an image and tooltip from presence bitmasks. The info variant also queries
 * each present device through myComm for its type, firmware and voltage. Both initializers and
 * AggiornaIsolatore first call LeggiRevisioneFirmwareNoMsg and stop when it returns false.
 * AggiornaIsolatore fills the StatoIsolatore field by ref, and InizializzaIsolatore later reads
 * that field into a numeric display and two charts built from one-row DataTables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Talmenex.LinearLR;

namespace Centrale7
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Builds the name "_pd{i+1}_S{group}_V{slot}" from the Tipo code, then removes and
        /// disposes the first matching direct child of GrpSirene. i is zero-based while the control
        /// names are one-based. For example, Tipo "GUA_BAT" with i = 0 targets "_pd1_S2_V2".
        /// </summary>
        private void TogliIMG_SIRENA(string Tipo, Byte i)
        {
            Control[] ctrl = null;
            PictureBox pictureBox;

            // The codes fall into three groups. ALL_ codes map to S1 with V1 to V9, GUA_ codes map
            // to S2 with V1 to V3, and STA_ codes map to S3 with V1 to V4. An unknown Tipo matches
            // no case and leaves ctrl null.
            switch (Tipo)
            {
                case "ALL_SCO": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false);
                    break;
                case "ALL_SIR": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false);
                    break;
                case "ALL_LAM": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false);
                    break;
                case "ALL_LES": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false);
                    break;
                case "ALL_LEP": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false);
                    break;
                case "ALL_TAM": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false);
                    break;
                case "ALL_FOA": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false);
                    break;
                case "ALL_CUT": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false);
                    break;
                case "ALL_TER": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false);
                    break;
                case "GUA_SPK": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false);
                    break;
                case "GUA_BAT": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false);
                    break;
                case "GUA_RBA": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false);
                    break;
                case "STA_INL": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false);
                    break;
                case "STA_UFA": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false);
                    break;
                case "STA_URE": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false);
                    break;
                case "STA_PRG": 
                    ctrl = this.GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false);
                    break;
            }

            // ctrl is null when Tipo matched no case, and empty when no such picture exists. In
            // both cases the method does nothing, so removing an overlay that is already gone is
            // harmless.
            if (ctrl != null)
            {
                if (ctrl.Length > 0)
                {
                    // The cast assumes the found control is a PictureBox; a control of any other
                    // type with that name would throw InvalidCastException.
                    pictureBox = (PictureBox)ctrl[0];
                    // The control is taken out of GrpSirene's collection by its Name first, then
                    // disposed, so the group no longer holds a reference to a disposed control.
                    this.GrpSirene.Controls.RemoveByKey(pictureBox.Name);
                    pictureBox.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs three parallel loops, one each for TX, PR and EX slots. Every slot gets a visible
        /// picture and label, an image and tooltip chosen by presence, and overlay pictures added
        /// or removed to match the current state bits.
        /// </summary>
        private void InizializzaPeriferiche()
        {
            String Descr = "";
            PictureBox pbTX;
            PictureBox pbPR;
            Label lbTX;
            Label lbPR;
            PictureBox pbEX;
            Label lbEX;

            // On a failed firmware read the method returns before touching any control, so the
            // panels keep whatever they showed before. _Cliente is passed by ref, so the call can
            // update it.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore)) return;

            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Find(...)[0] assumes that controls pbTX1 up to pbTX{MAX_NUM_TASTIERE} and the
                // matching labels exist as direct children. A missing one throws
                // IndexOutOfRangeException.
                pbTX = (PictureBox)this.GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                lbTX = (Label)this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false)[0];
                pbTX.Visible = true;
                lbTX.Visible = true;

                lbTX.Text = _ram.Descrizioni.tastiere[i].descrizione;

                // Bit i of the mask stands for slot i. TX presence is read as a 16-bit mask here
                // and in the disappearance check below, while the tamper, clone and activation
                // checks for TX use IsBitSet64.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                {
                    pbTX.Cursor = Cursors.Hand;
                    pbTX.Image = this.imageList3.Images[0];
                    // Descr is shared across iterations, but every branch assigns it before
                    // SetToolTip, so no slot inherits the previous slot's text.
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true); //IDS_CONTW_Active
                }
                else
                {
                    pbTX.Cursor = Cursors.Default;
                    // Used only when the slot is not present. TTXPresenti is read as one character
                    // per slot, and only when its length equals MAX_NUM_TASTIERE. A '0' gives
                    // image 1 with string 145. Any other character gives image 5 with string 167.
                    // For example, with a four-slot string "0100", slot 0 gets image 1 and slot 1
                    // gets image 5.
                    if (TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                    {
                        if ((TTXPresenti.Substring(Convert.ToInt32(i), 1) == "0"))
                        {
                            pbTX.Image = this.imageList3.Images[1];
                            Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                        }
                        else
                        {
                            Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true); //IDS_CONTW_Null
                            pbTX.Image = this.imageList3.Images[5];
                        }
                    }
                    else
                    {
                        Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                        pbTX.Image = this.imageList3.Images[1];
                    }
                }

                // SetToolTip replaces any earlier text for the control, so calling this method
                // again refreshes the tooltips instead of stacking them.
                toolTip1.SetToolTip(pbTX, Descr);

                // Each Aggiungi/Togli pair either adds or removes an overlay. Running the method
                // again therefore keeps the overlays in step with the current bits rather than
                // only adding them.
                if (myLib.general.IsBitSet16(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) AggiungiIMGTXScomparsa(Convert.ToByte(i)); else TogliIMGTXScomparsa(Convert.ToByte(i));

                if (myLib.general.IsBitSet64(_ram.DevSabotati.Tastiere, Convert.ToByte(i))) AggiungiIMGTXSabotaggio(Convert.ToByte(i)); else TogliIMGTXSabotaggio(Convert.ToByte(i));
                if (myLib.general.IsBitSet64(_ram.DevClonati.Tastiere, Convert.ToByte(i))) AggiungiIMGTXClonazione(Convert.ToByte(i)); else TogliIMGTXClonazione(Convert.ToByte(i));
                // This test is inverted compared with the lines above it: the activation overlay
                // is added when the bit is clear and removed when it is set.
                if (!myLib.general.IsBitSet64(_ram.DevAttivati.Tastiere, Convert.ToByte(i))) AggiungiIMGTXAttivazione(Convert.ToByte(i)); else TogliIMGTXAttivazione(Convert.ToByte(i));
            }

            // Mirrors the TX loop for PR slots. The differences are that it uses imageList4, reads
            // presence with the 64-bit mask test, and shows image 2 for the non-'0' fallback.
            for (short i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                pbPR = (PictureBox)this.GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                lbPR = (Label)this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false)[0];
                pbPR.Visible = true;
                lbPR.Visible = true;

                lbPR.Text = _ram.Descrizioni.proxi[i].descrizione;

                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                {
                    pbPR.Cursor = Cursors.Hand;
                    pbPR.Image = this.imageList4.Images[0];
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true); //IDS_CONTW_Active
                }
                else
                {
                    pbPR.Cursor = Cursors.Default;
                    // PROPresenti follows the same rule as TTXPresenti: it is used only when its
                    // length equals MAX_NUM_PROXI, and any character other than '0' selects the
                    // string-167 case.
                    if (PROPresenti.Length == general.MAX_NUM_PROXI)
                    {
                        if ((PROPresenti.Substring(Convert.ToInt32(i), 1) == "0"))
                        {
                            pbPR.Image = this.imageList4.Images[1];
                            Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                        }
                        else
                        {
                            pbPR.Image = this.imageList4.Images[2];
                            Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true); //IDS_CONTW_Null
                        }
                    }
                    else
                    {
                        pbPR.Image = this.imageList4.Images[1];
                        Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                    }
                }

                toolTip1.SetToolTip(pbPR, Descr);


                if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i))) AggiungiIMGPRScomparsa(Convert.ToByte(i)); else TogliIMGPRScomparsa(Convert.ToByte(i));

                if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(i))) AggiungiIMGPRSabotaggio(Convert.ToByte(i)); else TogliIMGPRSabotaggio(Convert.ToByte(i));
                if (myLib.general.IsBitSet64(_ram.DevClonati.Proxi, Convert.ToByte(i))) AggiungiIMGPRClonazione(Convert.ToByte(i)); else TogliIMGPRClonazione(Convert.ToByte(i));
                // Same inverted test as for TX: the activation overlay is shown while the
                // DevAttivati bit is clear.
                if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(i))) AggiungiIMGPRAttivazione(Convert.ToByte(i)); else TogliIMGPRAttivazione(Convert.ToByte(i));
            }
            // Mirrors the TX loop for EX slots. It uses imageList3 images 2, 3 and 4 and
            // EXPPresenti, and has no activation overlay step.
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                pbEX = (PictureBox)this.GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                lbEX = (Label)this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false)[0];
                pbEX.Visible = true;
                lbEX.Visible = true;

                lbEX.Text = _ram.Descrizioni.expander[i].descrizione;

                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    pbEX.Cursor = Cursors.Hand;
                    pbEX.Image = this.imageList3.Images[2];
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true); //IDS_CONTW_Active
                }
                else
                {
                    pbEX.Cursor = Cursors.Default;
                    // EXPPresenti is consulted only when its length equals MAX_NUM_EXPANDER. A
                    // wrong length shows absent slots with image 3.
                    if (EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                    {
                        if ((EXPPresenti.Substring(Convert.ToInt32(i), 1) == "0"))
                        {
                            pbEX.Image = this.imageList3.Images[3];
                            Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                        }
                        else
                        {
                            pbEX.Image = this.imageList3.Images[4];
                            Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true); //IDS_CONTW_Null
                        }
                    }
                    else
                    {
                        pbEX.Image = this.imageList3.Images[3];
                        Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                    }
                }

                toolTip1.SetToolTip(pbEX, Descr);


                if (myLib.general.IsBitSet64(_ram.DevScomparsi.Expander, Convert.ToByte(i))) AggiungiIMGEXScomparsa(Convert.ToByte(i)); else TogliIMGEXScomparsa(Convert.ToByte(i));

                if (myLib.general.IsBitSet64(_ram.DevSabotati.Expander, Convert.ToByte(i))) AggiungiIMGEXSabotaggio(Convert.ToByte(i)); else TogliIMGEXSabotaggio(Convert.ToByte(i));
                if (myLib.general.IsBitSet64(_ram.DevClonati.Expander, Convert.ToByte(i))) AggiungiIMGEXClonazione(Convert.ToByte(i)); else TogliIMGEXClonazione(Convert.ToByte(i));
            }
        }

        /// <summary>
        /// Turns a device type code from 0 to 22 into display text through CercaStringa with 9802.
        /// The string indexes are not in code order. Codes 0 to 10 use 151 to 161, codes 11 and 12
        /// use 175 and 176, codes 13 to 18 use 162 to 167, and codes 19 to 22 use 191 to 194. For
        /// example, Tipo 12 looks up 176. Any other code returns an empty string.
        /// </summary>
        private string CodificaTipoDispositvo(Byte Tipo)
        {
            String Desc = "";
            switch (Tipo)
            {
                case 0: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 151, true); break;//IDS_CONTLiv_RosaSelvatica
                case 1: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 152, true); break;//IDS_CONTLiv_Azalea
                case 2: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 153, true); break;//IDS_CONTLiv_Papavero
                case 3: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 154, true); break;//IDS_CONTLiv_Crisantemo
                case 4: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 155, true); break;//IDS_CONTLiv_Bougainville
                case 5: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 156, true); break;//IDS_CONTLiv_Dalia
                case 6: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 157, true); break;//IDS_CONTLiv_Petunia
                case 7: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 158, true); break;//IDS_CONTLiv_Zinnia
                case 8: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 159, true); break;//IDS_CONTLiv_Tarassaco
                case 9: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 160, true); break;//IDS_CONTLiv_Gelsomino
                case 10: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 161, true); break;//IDS_CONTLiv_Gardenia
                case 11: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 175, true); break;
                case 12: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 176, true); break;
                case 13: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 162, true); break;//IDS_CONTLiv_Geranio
                case 14: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 163, true); break;//IDS_CONTLiv_Ciclamino
                case 15: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 164, true); break;//IDS_CONTLiv_Mimosa
                case 16: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 165, true); break;//IDS_CONTLiv_Verbena
                case 17: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 166, true); break;//IDS_CONTLiv_Viola
                case 18: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 167, true); break;//IDS_CONTLiv_Itis
                case 19: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 191, true); break;//IDS_CONTLiv_ItirMisto
                case 20: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 192, true); break;//IDS_CONTLiv_ItirEthernet
                case 21: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 193, true); break;//IDS_CONTLiv_ItirWiFi
                case 22: Desc = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 194, true); break;//IDS_CONTLiv_HipTlc4g
                // An unknown type yields "", so the tooltip built from it ends in a space before
                // the closing parenthesis instead of throwing.
                default: Desc = ""; break;
            }
            return Desc;
        }

        /// <summary>
        /// Fills the info panels for TX, PR and EX slots. A present slot is first checked against
        /// its disappearance bit. A missing device is shown in red with image 25, 26 or 27. Any
        /// other present device is queried with LeggiInfoDevices for its type, firmware and
        /// voltage. The Refresh calls repaint each control right away, so rows update one by one
        /// while the loop is still running.
        /// </summary>
        private void InizializzaPerifericheInfo()
        {
            String Descr = "";

            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore)) return;

            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Control names follow the pattern pbiTX{n} and lbliTX{n}_1, _2, _3. As in
                // InizializzaPeriferiche, a missing control throws IndexOutOfRangeException on
                // [0].
                PictureBox pbiTX = (PictureBox)GrpiTastierePER.Controls.Find("pbiTX" + (i + 1).ToString(), false)[0];
                Label pblbiTX0 = (Label)GrpiTastierePER.Controls.Find("lbliTX" + (i + 1).ToString() + "_1", false)[0];
                Label pblbiTX1 = (Label)GrpiTastierePER.Controls.Find("lbliTX" + (i + 1).ToString() + "_2", false)[0];
                Label pblbiTX2 = (Label)GrpiTastierePER.Controls.Find("lbliTX" + (i + 1).ToString() + "_3", false)[0];

                pbiTX.Visible = true;
                pbiTX.Refresh();
                pblbiTX0.Visible = true;
                pblbiTX0.Text = _ram.Descrizioni.tastiere[i].descrizione;
                pblbiTX0.Refresh();
                pblbiTX1.Text = "";
                pblbiTX2.Text = "";
                 
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                {
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true); //IDS_CONTW_Active
                    // For a device that is present but flagged as disappeared, Descr keeps only
                    // the active text without a type suffix. The third line is hidden because
                    // there is no voltage to show.
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                    {
                        pbiTX.Image = imageList6.Images[25];
                        pblbiTX1.ForeColor = System.Drawing.Color.Red;
                        pblbiTX1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true); //IDS_CONTLiv_Mancante
                        pblbiTX1.Visible = true;
                        pblbiTX1.Refresh();
                        pblbiTX2.Visible = false;
                    }
                    else
                    {
                        // A fresh InfoDevices is filled by ref. The call's result is not checked,
                        // so the fields below are used as they stand after the call.
                        InfoDevices info = new InfoDevices();
                        myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref info);
                        // TipoDispositivo is used directly as an index into imageList6, so type
                        // codes and image positions share one numbering. Positions 25, 26 and 27
                        // serve as the missing and absent images for TX, PR and EX.
                        pbiTX.Image = imageList6.Images[info.TipoDispositivo];
                        pbiTX.Refresh();
                        pblbiTX1.ForeColor = System.Drawing.Color.Black;
                        pblbiTX1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + info.FW;
                        pblbiTX1.Visible = true;
                        pblbiTX1.Refresh();
                        pblbiTX2.ForeColor = System.Drawing.Color.Black;
                        pblbiTX2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + info.Voltage + " V";
                        pblbiTX2.Visible = true;
                        pblbiTX2.Refresh();
                        // The tooltip becomes the active text followed by " (", the string from
                        // index 150, a space, the decoded type and ")". For example, type 3 adds
                        // the text that CercaStringa returns for 154.
                        Descr += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(info.TipoDispositivo) + ")"; //IDS_CONTLiv_Tipo
                    }
                }
                else
                {
                    pbiTX.Image = imageList6.Images[25];
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                    pbiTX.Refresh();
                }
                toolTip1.SetToolTip(pbiTX, Descr);
            }

            // Same steps as the TX loop, using the "PR" device code, the 64-bit mask test and
            // image 26 for the missing and absent cases.
            for (short i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                PictureBox pbiPR = (PictureBox)GrpiProxyPER.Controls.Find("pbiPR" + (i + 1).ToString(), false)[0];
                Label pblbiPR0 = (Label)GrpiProxyPER.Controls.Find("lbliPR" + (i + 1).ToString() + "_1", false)[0];
                Label pblbiPR1 = (Label)GrpiProxyPER.Controls.Find("lbliPR" + (i + 1).ToString() + "_2", false)[0];
                Label pblbiPR2 = (Label)GrpiProxyPER.Controls.Find("lbliPR" + (i + 1).ToString() + "_3", false)[0];

                pbiPR.Visible = true;
                pbiPR.Refresh();
                pblbiPR0.Visible = true;
                pblbiPR0.Text = _ram.Descrizioni.proxi[i].descrizione;
                pblbiPR0.Refresh();
                pblbiPR1.Text = "";
                pblbiPR2.Text = "";
                
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                {
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true); //IDS_CONTW_Active
                    if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                    {
                        pbiPR.Image = imageList6.Images[26];
                        pblbiPR1.ForeColor = System.Drawing.Color.Red;
                        pblbiPR1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true); //IDS_CONTLiv_Mancante
                        pblbiPR1.Visible = true;
                        pblbiPR1.Refresh();
                        pblbiPR2.Visible = false;
                    }
                    else
                    {
                        InfoDevices info = new InfoDevices();
                        myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref info);
                        pbiPR.Image = imageList6.Images[info.TipoDispositivo];
                        pbiPR.Refresh();
                        pblbiPR1.ForeColor = System.Drawing.Color.Black;
                        pblbiPR1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + info.FW;
                        pblbiPR1.Visible = true;
                        pblbiPR1.Refresh();
                        pblbiPR2.ForeColor = System.Drawing.Color.Black;
                        pblbiPR2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + info.Voltage + " V";
                        pblbiPR2.Visible = true;
                        pblbiPR2.Refresh();
                        Descr += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(info.TipoDispositivo) + ")"; //IDS_CONTLiv_Tipo
                    }
                }
                else
                {
                    pbiPR.Image = imageList6.Images[26];
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                    pbiPR.Refresh();
                }
                toolTip1.SetToolTip(pbiPR, Descr);
            }

            // Same steps as the TX loop, using the "EX" device code, the 64-bit mask test and
            // image 27 for the missing and absent cases.
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                PictureBox pbiEX = (PictureBox)GrpiExpanderPER.Controls.Find("pbiEX" + (i + 1).ToString(), false)[0];
                Label pblbiEX0 = (Label)GrpiExpanderPER.Controls.Find("lbliEX" + (i + 1).ToString() + "_1", false)[0];
                Label pblbiEX1 = (Label)GrpiExpanderPER.Controls.Find("lbliEX" + (i + 1).ToString() + "_2", false)[0];
                Label pblbiEX2 = (Label)GrpiExpanderPER.Controls.Find("lbliEX" + (i + 1).ToString() + "_3", false)[0];

                pbiEX.Visible = true;
                pbiEX.Refresh();
                pblbiEX0.Visible = true;
                pblbiEX0.Text = _ram.Descrizioni.expander[i].descrizione;
                pblbiEX0.Refresh();
                pblbiEX1.Text = "";
                pblbiEX2.Text = "";
                
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true); //IDS_CONTW_Active
                    if (myLib.general.IsBitSet64(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                    {
                        pbiEX.Image = imageList6.Images[27];
                        pblbiEX1.ForeColor = System.Drawing.Color.Red;
                        pblbiEX1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true); //IDS_CONTLiv_Mancante
                        pblbiEX1.Visible = true;
                        pblbiEX1.Refresh();
                        pblbiEX2.Visible = false;
                    }
                    else
                    {
                        InfoDevices info = new InfoDevices();
                        myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref info);
                        pbiEX.Image = imageList6.Images[info.TipoDispositivo];
                        pbiEX.Refresh();
                        pblbiEX1.ForeColor = System.Drawing.Color.Black;
                        pblbiEX1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + info.FW;
                        pblbiEX1.Visible = true;
                        pblbiEX1.Refresh();
                        pblbiEX2.ForeColor = System.Drawing.Color.Black;
                        pblbiEX2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + info.Voltage + " V";
                        pblbiEX2.Visible = true;
                        pblbiEX2.Refresh();
                        Descr += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(info.TipoDispositivo) + ")"; //IDS_CONTLiv_Tipo
                    }
                }
                else
                {
                    pbiEX.Image = imageList6.Images[27];
                    Descr = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true); //IDS_CONTW_Inactive
                    pbiEX.Refresh();
                }   
                toolTip1.SetToolTip(pbiEX, Descr);
            }
        } 

        /// <summary>
        /// Returns true only when both the firmware read and the isolator read succeed. Any
        /// exception thrown inside is caught and reported as false, so callers see failure only as
        /// a false result.
        /// </summary>
        private bool AggiornaIsolatore()
        {
            try
            {
                // A failed firmware read stops timer1, so it raises no further Tick events until
                // something re-enables it. Setting Enabled to false repeats what Stop already
                // does.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }
                // StatoIsolatore is filled by ref from the isolator at gbIndirizzoIsolatore. A
                // failed read returns false but leaves timer1 running, unlike the firmware failure
                // above.
                if (!myComm.LeggiTRIsolatore(gbIndirizzoIsolatore, ref StatoIsolatore))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a one-row DataTable named "Bus_A" with one Double column per value, named P0, P1
        /// and so on. For example, three values give columns P0, P1 and P2 and a single row holding
        /// them. An empty array gives a table with no columns and one empty row.
        /// </summary>
        private DataTable getTable(Object[] Valori)
        {
            DataTable tabella = null;
            tabella = new DataTable("Bus_A");

            DataColumn dc1 = null;
            for (int i = 0; i < Valori.Length; i++)
            {
                dc1 = new DataColumn("P" + i.ToString(), typeof(Double)); 
                tabella.Columns.Add(dc1); 
            }

            DataRow ri1 = tabella.NewRow();
            // Setting ItemArray converts each object to the Double column type. A value that
            // cannot be converted throws, and the array length must not exceed the column count,
            // which holds here because both come from Valori.
            ri1.ItemArray = Valori;
            tabella.Rows.Add(ri1);
            return tabella;
        }

        /// <summary>
        /// Reads only the StatoIsolatore field and does no communication itself, so it shows
        /// whatever the last AggiornaIsolatore call stored.
        /// </summary>
        private void InizializzaIsolatore()
        {
            Object[] valoriA = new object[5];
            Object[] valoriB = new object[3];

            // Numero and UDM are set before RefreshDisplay, so the display redraws once with both
            // values in place.
            dspVLine_Isolatore.Numero = StatoIsolatore.TensioneLinea;
            dspVLine_Isolatore.UDM = (Byte)2;
            dspVLine_Isolatore.RefreshDisplay();

            // valoriA carries five values for the first chart and valoriB carries three for the
            // second. The array sizes fix the number of columns getTable creates for each chart.
            valoriA[0] = StatoIsolatore.QoS_BA_P1;
            valoriA[1] = StatoIsolatore.QoS_BA_P2;
            valoriA[2] = StatoIsolatore.QoS_BA_P3;
            valoriA[3] = StatoIsolatore.QoS_BA_P4;
            valoriA[4] = StatoIsolatore.QoS_BA_P5;
            valoriB[0] = StatoIsolatore.QoS_BB_P1;
            valoriB[1] = StatoIsolatore.QoS_BB_P2;
            valoriB[2] = StatoIsolatore.QoS_BB_P3;

            // Each call assigns a newly built table, replacing the chart's previous data source
            // rather than appending to it.
            ultraChart1.Data.DataSource = this.getTable(valoriA);
            ultraChart2.Data.DataSource = this.getTable(valoriB);
        }
    }
}
