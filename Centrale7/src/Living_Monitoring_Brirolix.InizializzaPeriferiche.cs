/*
 * Fills the peripheral and status panels of a monitoring form from the shared `_ram` snapshot, and
 * reads isolator and siren state through `myComm`. Each entry point first calls
 * `LeggiRevisioneFirmwareNoMsg` and gives up if it fails; the isolator and siren readers also stop
 * `timer1` in that case. `InizializzaPeriferiche` draws keypads, proxi units and expanders from
 * the bitmasks in `_ram`, with overlay markers. `InizializzaPerifericheInfo` reads per-device
 * details for present devices and uses `CodificaTipoDispositvo` to name the type.
 * `AggiornaIsolatore` fills `StatoIsolatore`, `isAggiornabileIsolatore` compares it with
 * `PredStatoIsolatore` and then overwrites that copy, and `InizializzaIsolatore` draws whatever
 * `StatoIsolatore` holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;
namespace Centrale7
{	
	public partial class Living_Monitoring_Brirolix : System.Windows.Forms.Form
	{
        /// <summary>
        /// Redraws the three peripheral group boxes (keypads, proxi, expanders) from the presence,
        /// disappeared, tamper, clone and activation bitmasks in `_ram`. Each slot's icon comes
        /// from one of three cases: the presence bit is set; the bit is clear and the matching
        /// `...Presenti` string marks the slot "0"; or the bit is clear and the string marks it
        /// otherwise. Slot n (zero based) uses controls named with n+1, so slot 0 maps to `pbTX1`
        /// and `lblTX1`.
        /// </summary>
        private void InizializzaPeriferiche()
        {
            // Every branch below assigns this before it is used as a tooltip, so no text carries
            // over from the previous slot.
            string strDevice = "";

            // If the firmware check fails, the method returns before touching any control, and the
            // panels keep their last drawn state.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente,this._ram.Centrale.CodiceInstallatore))
            {
                return;
            }

            for (short num = 0; num < general.MAX_NUM_TASTIERE; num++)
            {
                // `Find` with `searchAllChildren` false looks only at direct children of the group
                // box. A missing control makes `[0]` throw, so every slot up to `MAX_NUM_TASTIERE`
                // needs a matching picture box and label placed directly in the box.
                PictureBox img = (PictureBox)this.GrpTastierePER.Controls.Find("pbTX" + (num + 1).ToString(), false)[0];
                Label lbl = (Label)this.GrpTastierePER.Controls.Find("lblTX" + (num + 1).ToString(), false)[0];

                img.Visible = true;
                lbl.Visible = true;
                lbl.Text = this._ram.Descrizioni.tastiere[num].descrizione;
                // Keypad presence is tested with the 16-bit helper, while the tamper, clone and
                // activation masks below use the 64-bit helper.
                if (general.IsBitSet16(this._ram.DevPresenti.Tastiere, Convert.ToByte(num)))
                {
                    // Only present slots show the hand cursor. Absent ones are reset to the
                    // default cursor, so a slot that disappears between redraws loses the hand.
                    img.Cursor = System.Windows.Forms.Cursors.Hand;

                    img.Image = (Image)this.imageList3.Images[0];
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 144, true);

                }
                else
                {
                    img.Cursor = System.Windows.Forms.Cursors.Default;
                    // `TTXPresenti` holds one character per keypad and is read only when its
                    // length exactly equals `MAX_NUM_TASTIERE`. Any other length, including empty,
                    // falls to the else branch and treats every absent slot as "0". Example: with
                    // four keypads and "0100", slot 1 is not "0" and gets image 5 with string 167,
                    // while slots 0, 2 and 3 get image 1 with string 145.
                    if (this.TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                    {
                        if (this.TTXPresenti.Substring(Convert.ToInt32(num), 1) == "0")
                        {
                            img.Image = (Image)this.imageList3.Images[1];
                            strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                        }
                        else
                        {
                            strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 167, true);
                            img.Image = (Image)this.imageList3.Images[5];
                        }

                    }
                    else
                    {
                        strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                        img.Image = (Image)this.imageList3.Images[1];
                    }

                }
                toolTip1.SetToolTip(img,strDevice);

                // Each of the four overlay markers below is explicitly added or removed on every
                // pass. A marker set by an earlier redraw is cleared once its bit drops.
                if (general.IsBitSet16(this._ram.DevScomparsi.Tastiere, Convert.ToByte(num)))
                {
                    AggiungiIMGTXScomparsa(Convert.ToByte(num));
                }
                else
                {
                    TogliIMGTXScomparsa(Convert.ToByte(num));
                }
                if (general.IsBitSet64(this._ram.DevSabotati.Tastiere, Convert.ToByte(num)))
                {
                    AggiungiIMGTXSabotaggio(Convert.ToByte(num));
                }
                else
                {
                    TogliIMGTXSabotaggio(Convert.ToByte(num));
                }
                if (general.IsBitSet64(this._ram.DevClonati.Tastiere, Convert.ToByte(num)))
                {
                    AggiungiIMGTXClonazione(Convert.ToByte(num));
                }
                else
                {
                    TogliIMGTXClonazione(Convert.ToByte(num));
                }
                // The test is inverted: the activation marker is added when the `DevAttivati` bit
                // is clear and removed when it is set.
                if (!general.IsBitSet64(this._ram.DevAttivati.Tastiere, Convert.ToByte(num)))
                {
                    AggiungiIMGTXAttivazione(Convert.ToByte(num));
                }
                else
                {
                    TogliIMGTXAttivazione(Convert.ToByte(num));
                }
            }

            // Runs the same scheme for proxi units, with icons from `imageList4` and `PROPresenti`
            // as the per-slot string. Here the three icon cases use indices 0, 1 and 2, and
            // presence is tested with the 64-bit helper.
            for (short num2 = 0; num2 < general.MAX_NUM_PROXI; num2++)
            {
                PictureBox img2 = (PictureBox)this.GrpProxyPER.Controls.Find("pbPR" + (num2 + 1).ToString(), false)[0];
                Label lbl2 = (Label)this.GrpProxyPER.Controls.Find("lblPR" + (num2 + 1).ToString(), false)[0];
                
                img2.Visible = true;
                lbl2.Visible = true;
                lbl2.Text = this._ram.Descrizioni.proxi[num2].descrizione;
                if (general.IsBitSet64(this._ram.DevPresenti.Proxi, Convert.ToByte(num2)))
                {

                    img2.Cursor = System.Windows.Forms.Cursors.Hand;

                    img2.Image = (Image)this.imageList4.Images[0];
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 144, true);
                }
                else
                {
                    img2.Cursor = System.Windows.Forms.Cursors.Default;
                    // As with keypads, the per-slot string is used only when its length equals
                    // `MAX_NUM_PROXI`; otherwise an absent slot gets image 1 and string 145.
                    if (this.PROPresenti.Length == general.MAX_NUM_PROXI)
                    {
                        if (this.PROPresenti.Substring(Convert.ToInt32(num2), 1) == "0")
                        {
                            img2.Image = (Image)this.imageList4.Images[1];
                            strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                        }
                        else
                        {
                            img2.Image = (Image)this.imageList4.Images[2];
                            strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 167, true);
                        }
                    }
                    else
                    {
                        img2.Image = (Image)this.imageList4.Images[1];

                        strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                    }
                  
                }
                toolTip1.SetToolTip(img2, strDevice);

                if (general.IsBitSet64(this._ram.DevScomparsi.Proxi, Convert.ToByte(num2)))
                {
                    AggiungiIMGPRScomparsa(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGPRScomparsa(Convert.ToByte(num2));
                }
                if (general.IsBitSet64(this._ram.DevSabotati.Proxi, Convert.ToByte(num2)))
                {
                    AggiungiIMGPRSabotaggio(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGPRSabotaggio(Convert.ToByte(num2));
                }
                if (general.IsBitSet64(this._ram.DevClonati.Proxi, Convert.ToByte(num2)))
                {
                    AggiungiIMGPRClonazione(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGPRClonazione(Convert.ToByte(num2));
                }
                // As for keypads, the activation marker is shown when the bit is clear.
                if (!general.IsBitSet64(this._ram.DevAttivati.Proxi, Convert.ToByte(num2)))
                {
                    AggiungiIMGPRAttivazione(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGPRAttivazione(Convert.ToByte(num2));
                }
            }

            // Runs the same scheme for expanders. They share `imageList3` with the keypads but use
            // indices 2, 3 and 4, and they get only the disappeared, tamper and clone markers.
            for (short num2 = 0; num2 < general.MAX_NUM_EXPANDER; num2++)
            {
                PictureBox img3 = (PictureBox)this.GrpExpanderPER.Controls.Find("pbEX" + (num2 + 1).ToString(), false)[0];
                Label lbl3 = (Label)this.GrpExpanderPER.Controls.Find("lblEX" + (num2 + 1).ToString(), false)[0];

                img3.Visible = true;
                lbl3.Visible = true;
                lbl3.Text = this._ram.Descrizioni.expander[num2].descrizione;
                if (general.IsBitSet64(this._ram.DevPresenti.Expander, Convert.ToByte(num2)))
                {

                    img3.Cursor = System.Windows.Forms.Cursors.Hand;

                    img3.Image = (Image)this.imageList3.Images[2];
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 144, true);
                }
                else
                {
                    img3.Cursor = System.Windows.Forms.Cursors.Default;
                    // When `EXPPresenti` has the wrong length, an absent expander falls back to
                    // image 3 and string 145, the same as an explicit "0".
                    if (this.EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                    {
                        if (this.EXPPresenti.Substring(Convert.ToInt32(num2), 1) == "0")
                        {
                            img3.Image = (Image)this.imageList3.Images[3];
                            strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                        }
                        else
                        {
                            img3.Image = (Image)this.imageList3.Images[4];
                            strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 167, true);
                        }
                    }
                    else
                    {
                        img3.Image = (Image)this.imageList3.Images[3];
                        strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                    }
                }
                toolTip1.SetToolTip(img3, strDevice);
                if (general.IsBitSet64(this._ram.DevScomparsi.Expander, Convert.ToByte(num2)))
                {
                    AggiungiIMGEXScomparsa(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGEXScomparsa(Convert.ToByte(num2));
                }
                if (general.IsBitSet64(this._ram.DevSabotati.Expander, Convert.ToByte(num2)))
                {
                    AggiungiIMGEXSabotaggio(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGEXSabotaggio(Convert.ToByte(num2));
                }
                if (general.IsBitSet64(this._ram.DevClonati.Expander, Convert.ToByte(num2)))
                {
                    AggiungiIMGEXClonazione(Convert.ToByte(num2));
                }
                else
                {
                    TogliIMGEXClonazione(Convert.ToByte(num2));
                }
            }
        }

        /// <summary>
        /// Maps a device type code to its display string, looked up in `StringheGlobali` under
        /// 9802. The ids are not in code order: 0–10 map to 151–161, 11 and 12 to 175 and 176, and
        /// 13–18 to 162–167. Example: `Tipo` 13 gives id 162. Any code above 18 returns an empty
        /// string, so callers get no type text instead of an exception.
        /// </summary>
        private string CodificaTipoDispositvo(byte Tipo)
        {
            string str = "";
            switch (Tipo)
            {
                case 0:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 151, true);
                    break;

                case 1:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 152, true);
                    break;

                case 2:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 153, true);
                    break;

                case 3:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 154, true);
                    break;

                case 4:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 155, true);
                    break;

                case 5:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 156, true);
                    break;

                case 6:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 157, true);
                    break;

                case 7:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 158, true);
                    break;
                case 8:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 159, true);
                    break;

                case 9:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 160, true);
                    break;

                case 10:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 161, true);
                    break;
                case 11:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 175, true);
                    break;
                case 12:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 176, true);
                    break;
                case 13:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 162, true);
                    break;
                case 14:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 163, true);
                    break;
                case 15:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 164, true);
                    break;
                case 16:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 165, true);
                    break;
                case 17:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 166, true);
                    break;
                case 18:
                    str = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 167, true);
                    break;
                default:
                    str = "";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Fills the detail panels (the `Grpi...` boxes), which give each slot an icon and three
        /// labels: description, then firmware, then voltage. Only slots whose presence bit is set
        /// and whose disappeared bit is clear are queried with `LeggiInfoDevices`. That means one
        /// device read per such slot, all done one after another on the calling thread.
        /// </summary>
        private void InizializzaPerifericheInfo()
        {
            string strDevice = "";
            if (!myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore))
            {
                return;
            }

            // A fresh `InfoDevices` is created before each read, so one device's values are never
            // reused for the next.
            Living_Monitoring.InfoDevices devIR;
            for (short num = 0; num < general.MAX_NUM_TASTIERE; num++)
            {
                PictureBox img = (PictureBox)this.GrpiTastierePER.Controls.Find("pbiTX" + (num + 1).ToString(), false)[0];
                // The three labels per slot follow the suffixes `_1`, `_2` and `_3`, e.g.
                // `lbliTX1_1`. As in the overview panel, any missing control makes `[0]` throw.
                Label lbl = (Label)this.GrpiTastierePER.Controls.Find("lbliTX" + (num + 1).ToString() + "_1", false)[0];
                Label lbl2 = (Label)this.GrpiTastierePER.Controls.Find("lbliTX" + (num + 1).ToString() + "_2", false)[0];
                Label lbl3 = (Label)this.GrpiTastierePER.Controls.Find("lbliTX" + (num + 1).ToString() + "_3", false)[0];

                img.Visible = true;
                // `Refresh` repaints at once instead of waiting for the message loop. Because the
                // device reads block between slots, each slot appears as it is handled rather than
                // all at the end.
                img.Refresh();
                lbl.Visible = true;
                lbl.Text = this._ram.Descrizioni.tastiere[num].descrizione;
                lbl.Refresh();
                // The firmware and voltage labels are blanked first, so an absent slot does not
                // keep text from an earlier call. Their visibility is left as it was in that
                // branch.
                lbl2.Text = "";
                lbl3.Text = "";
                if (general.IsBitSet16(this._ram.DevPresenti.Tastiere, Convert.ToByte(num)))
                {
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 144, true);
                    // A device that is present but marked disappeared is not queried. It gets the
                    // generic keypad icon 19 and a red status line from string 147, and the
                    // voltage line is hidden.
                    if (general.IsBitSet16(this._ram.DevScomparsi.Tastiere, Convert.ToByte(num)))
                    {
                        img.Image = (Image)this.imageList6.Images[19];
                        lbl2.ForeColor = Color.Red;
                        lbl2.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 147, true);
                        lbl2.Visible = true;
                        lbl2.Refresh();
                        lbl3.Visible = false;
                    }
                    else
                    {
                        devIR = new Living_Monitoring.InfoDevices();
                        this.myComm.LeggiInfoDevices("TX", Convert.ToByte(num), ref devIR);
                        // The device type code is used directly as an index into `imageList6`, so
                        // the list needs an image at every type code the device can report.
                        // Indices 19–21 are the generic icons used for absent or disappeared
                        // keypads, proxi units and expanders.
                        img.Image = (Image)this.imageList6.Images[devIR.TipoDispositivo];
                        img.Refresh();
                        lbl2.ForeColor = Color.Black;
                        // The label text is the looked-up prefix, a space, then `FW` as formatted
                        // by `ToString`. The voltage line below adds " V" after `Voltage`.
                        lbl2.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 148, true) + " " + devIR.FW.ToString();
                        lbl2.Visible = true;
                        lbl2.Refresh();
                        lbl3.ForeColor = Color.Black;
                        lbl3.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 149, true) + " " + devIR.Voltage.ToString()+" V";
                        lbl3.Visible = true;
                        lbl3.Refresh();
                        // The tooltip becomes the presence text followed by " (Tipo:" and the type
                        // name. For a code above 18, `CodificaTipoDispositvo` returns an empty
                        // string, so only the prefix is appended.
                        strDevice += " (Tipo:"+CodificaTipoDispositvo(devIR.TipoDispositivo);
                        
                    }
                   
                }
                else
                {
                    // An absent keypad gets the generic icon and the absent text, and no device
                    // read is made.
                    img.Image = (Image)this.imageList6.Images[19];
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                    img.Refresh();
                    
                }
                toolTip1.SetToolTip(img, strDevice);
            }
            // Runs the same detail logic for proxi units, with the "PR" prefix for
            // `LeggiInfoDevices` and generic icon 20.
            for (short num2 = 0; num2 < general.MAX_NUM_PROXI; num2++)
            {
                PictureBox img2 = (PictureBox)this.GrpiProxyPER.Controls.Find("pbiPR" + (num2 + 1).ToString(), false)[0];
                Label lbl4 = (Label)this.GrpiProxyPER.Controls.Find("lbliPR" + (num2 + 1).ToString() + "_1", false)[0];
                Label lbl5 = (Label)this.GrpiProxyPER.Controls.Find("lbliPR" + (num2 + 1).ToString() + "_2", false)[0];
                Label lbl6 = (Label)this.GrpiProxyPER.Controls.Find("lbliPR" + (num2 + 1).ToString() + "_3", false)[0];

                img2.Visible = true;
                img2.Refresh();
                lbl4.Visible = true;
                lbl4.Text = this._ram.Descrizioni.proxi[num2].descrizione;
                lbl4.Refresh();
                lbl5.Text = "";
                lbl6.Text = "";
                if (general.IsBitSet64(this._ram.DevPresenti.Proxi, Convert.ToByte(num2)))
                {
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 144, true);
                    if (general.IsBitSet64(this._ram.DevScomparsi.Proxi, Convert.ToByte(num2)))
                    {
                        img2.Image = (Image)this.imageList6.Images[20];
                        lbl5.ForeColor = Color.Red;
                        lbl5.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 147, true);
                        lbl5.Visible = true;
                        lbl5.Refresh();
                        lbl6.Visible = false;

                    }
                    else
                    {
                        devIR = new Living_Monitoring.InfoDevices();
                        this.myComm.LeggiInfoDevices("PR", Convert.ToByte(num2), ref devIR);
                        img2.Image = (Image)this.imageList6.Images[devIR.TipoDispositivo];
                        img2.Refresh();
                        lbl5.ForeColor = Color.Black;
                        lbl5.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 148, true) + " " + devIR.FW.ToString();
                        lbl5.Visible = true;
                        lbl5.Refresh();
                        lbl6.ForeColor = Color.Black;
                        lbl6.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 149, true) + " " + devIR.Voltage.ToString()+" V";
                        lbl6.Visible = true;
                        lbl6.Refresh();
                        // Unlike the keypad and expander loops, the tooltip prefix here comes from
                        // string 150, not the literal "Tipo:".
                        strDevice += " (" + StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 150, true) + CodificaTipoDispositvo(devIR.TipoDispositivo); 

                    }
                }
                else
                {

                    img2.Image = (Image)this.imageList6.Images[20];
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                    img2.Refresh();

                }
                toolTip1.SetToolTip(img2, strDevice);
            }
            // Runs the same detail logic for expanders, with the "EX" prefix and generic icon 21.
            for (short num2 = 0; num2 < general.MAX_NUM_EXPANDER; num2++)
            {
                PictureBox img3 = (PictureBox)this.GrpiExpanderPER.Controls.Find("pbiEX" + (num2 + 1).ToString(), false)[0];
                Label lbl7 = (Label)this.GrpiExpanderPER.Controls.Find("lbliEX" + (num2 + 1).ToString() + "_1", false)[0];
                Label lbl8 = (Label)this.GrpiExpanderPER.Controls.Find("lbliEX" + (num2 + 1).ToString() + "_2", false)[0];
                Label lbl9 = (Label)this.GrpiExpanderPER.Controls.Find("lbliEX" + (num2 + 1).ToString() + "_3", false)[0];

                img3.Visible = true;
                img3.Refresh();
                lbl7.Visible = true;
                lbl7.Text = this._ram.Descrizioni.expander[num2].descrizione;
                lbl7.Refresh();
                lbl8.Text = "";
                lbl9.Text = "";
                if (general.IsBitSet64(this._ram.DevPresenti.Expander, Convert.ToByte(num2)))
                {
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 144, true);
                    if (general.IsBitSet64(this._ram.DevScomparsi.Expander, Convert.ToByte(num2)))
                    {
                        img3.Image = (Image)this.imageList6.Images[21];
                        lbl8.ForeColor = Color.Red;
                        lbl8.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 147, true);
                        lbl8.Visible = true;
                        lbl8.Refresh();
                        lbl9.Visible = false;

                    }
                    else
                    {
                        devIR = new Living_Monitoring.InfoDevices();
                        this.myComm.LeggiInfoDevices("EX", Convert.ToByte(num2), ref devIR);
                        img3.Image = (Image)this.imageList6.Images[devIR.TipoDispositivo];
                        img3.Refresh();
                        lbl8.ForeColor = Color.Black;
                        lbl8.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 148, true) + " " + devIR.FW.ToString();
                        lbl8.Visible = true;
                        lbl8.Refresh();
                        lbl9.ForeColor = Color.Black;
                        lbl9.Text = StringheFunct.CercaStringa(Convert.ToInt64(9802), this._DatiGlobali.StringheGlobali, 149, true) + " " + devIR.Voltage.ToString()+" V";
                        lbl9.Visible = true;
                        lbl9.Refresh();
                        strDevice += " (Tipo:" + CodificaTipoDispositvo(devIR.TipoDispositivo);

                    }
                }
                else
                {

                    img3.Image = (Image)this.imageList6.Images[21];
                    strDevice = StringheFunct.CercaStringa(Convert.ToInt64(9373), this._DatiGlobali.StringheGlobali, 145, true);
                    img3.Refresh();

                }
                toolTip1.SetToolTip(img3, strDevice);
            }
        }
        /// <summary>
        /// Refreshes `StatoIsolatore` from the device at `gbIndirizzoIsolatore` and reports whether
        /// it succeeded. Any exception is swallowed and reported as false, so the caller cannot
        /// tell a thrown error from a refused read.
        /// </summary>
        private bool AggiornaIsolatore()
        {
            try
            {
                // A failed firmware check stops `timer1` and returns false, so polling ends until
                // something re-enables the timer.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente,this._ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    this.timer1.Enabled = false;
                    return false;
                }
                // A failed isolator read returns false but leaves `timer1` running, so the next
                // tick tries again. `StatoIsolatore` is passed by reference and may be partly
                // written on failure.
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
        /// Turns a value array into a one-row `DataTable` for a chart, with one `double` column per
        /// value named P0, P1, and so on. Example: three values give columns P0–P2 and a single
        /// row. The table is named "Bus_A" whichever bus it holds.
        /// </summary>
        private DataTable getTable(object [] Valori)
        {
            DataTable ret = null;

            ret = new DataTable("Bus_A");

            DataColumn dc = null;
            for (int i = 0; i < Valori.Length; i++)
            {
                dc = new DataColumn("P" + i.ToString(), typeof(double));
                ret.Columns.Add(dc);
            }

            DataRow dr = ret.NewRow();
            // Assigning `ItemArray` converts each value to the column type `double`. A value that
            // cannot be converted makes the `DataTable` throw, and an empty array gives a table
            // with no columns and one empty row.
            dr.ItemArray = Valori;
            ret.Rows.Add(dr);

            return ret;
        }

        /// <summary>
        /// Pushes the current `StatoIsolatore` into the line-voltage display and the two quality
        /// charts. It makes no device read, so it shows the values from the last
        /// `AggiornaIsolatore` call that filled the state.
        /// </summary>
        private void InizializzaIsolatore()
        {
            object[] TabBusA = new object[5];
            object[] TabBusB = new object[3];
            object tbTemp = new object();


            this.dspVLine_Isolatore.Numero = StatoIsolatore.TensioneLinea;
            this.dspVLine_Isolatore.UDM = 2;
            // The display does not change until `RefreshDisplay` runs, so `Numero` and `UDM` must
            // be set before it.
            this.dspVLine_Isolatore.RefreshDisplay();

            // Bus A has five quality values and Bus B has three. Each array becomes one chart row
            // with columns P0 onward, in this order.
            TabBusA[0] = StatoIsolatore.QoS_BA_P1;
            TabBusA[1] = StatoIsolatore.QoS_BA_P2;
            TabBusA[2] = StatoIsolatore.QoS_BA_P3;
            TabBusA[3] = StatoIsolatore.QoS_BA_P4;
            TabBusA[4] = StatoIsolatore.QoS_BA_P5;

            TabBusB[0] = StatoIsolatore.QoS_BB_P1;
            TabBusB[1] = StatoIsolatore.QoS_BB_P2;
            TabBusB[2] = StatoIsolatore.QoS_BB_P3;

            ultraChart1.Data.DataSource = getTable(TabBusA);
            ultraChart2.Data.DataSource = getTable(TabBusB);
        }

        /// <summary>
        /// Returns true if any of the ten tracked isolator values differs from the copy taken on
        /// the previous call, then overwrites that copy with the current values. Because of that
        /// side effect, a second call on unchanged state returns false, so it should run once per
        /// fresh read.
        /// </summary>
        private bool isAggiornabileIsolatore()
        {
            bool ret = false;

            if (this.StatoIsolatore.TensioneLinea != this.PredStatoIsolatore.TensioneLinea) ret = true;
            if (!(this.StatoIsolatore.QoS_BA_P1 == this.PredStatoIsolatore.QoS_BA_P1)) ret = true;
            if (!(this.StatoIsolatore.QoS_BA_P2 == this.PredStatoIsolatore.QoS_BA_P2)) ret = true;
            if (!(this.StatoIsolatore.QoS_BA_P3 == this.PredStatoIsolatore.QoS_BA_P3)) ret = true;
            if (!(this.StatoIsolatore.QoS_BA_P4 == this.PredStatoIsolatore.QoS_BA_P4)) ret = true;
            if (!(this.StatoIsolatore.QoS_BA_P5 == this.PredStatoIsolatore.QoS_BA_P5)) ret = true;
            if (!(this.StatoIsolatore.QoS_BB_P1 == this.PredStatoIsolatore.QoS_BB_P1)) ret = true;
            if (!(this.StatoIsolatore.QoS_BB_P2 == this.PredStatoIsolatore.QoS_BB_P2)) ret = true;
            if (!(this.StatoIsolatore.QoS_BB_P3 == this.PredStatoIsolatore.QoS_BB_P3)) ret = true;
            // `Periodo` counts as a change even though `InizializzaIsolatore` does not display it.
            if (!(this.StatoIsolatore.Periodo == this.PredStatoIsolatore.Periodo)) ret = true;

            // The copy is updated whatever the result, so the next comparison is always against
            // this call's values.
            this.PredStatoIsolatore.TensioneLinea = this.StatoIsolatore.TensioneLinea;
            this.PredStatoIsolatore.QoS_BA_P1 = this.StatoIsolatore.QoS_BA_P1;
            this.PredStatoIsolatore.QoS_BA_P2 = this.StatoIsolatore.QoS_BA_P2;
            this.PredStatoIsolatore.QoS_BA_P3 = this.StatoIsolatore.QoS_BA_P3;
            this.PredStatoIsolatore.QoS_BA_P4 = this.StatoIsolatore.QoS_BA_P4;
            this.PredStatoIsolatore.QoS_BA_P5 = this.StatoIsolatore.QoS_BA_P5;
            this.PredStatoIsolatore.QoS_BB_P1 = this.StatoIsolatore.QoS_BB_P1;
            this.PredStatoIsolatore.QoS_BB_P2 = this.StatoIsolatore.QoS_BB_P2;
            this.PredStatoIsolatore.QoS_BB_P3 = this.StatoIsolatore.QoS_BB_P3;
            this.PredStatoIsolatore.Periodo = this.StatoIsolatore.Periodo;

            return ret;
            
        }

        /// <summary>
        /// Refreshes the configured sirens, the disappeared sirens and the `StatoSirene` state, in
        /// that order, and returns true only when all three reads succeed.
        /// </summary>
        private bool AggiornaSirene()
        {
            try
            {
                // As in `AggiornaIsolatore`, a failed firmware check stops `timer1`, and nothing
                // else is read.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    this.timer1.Enabled = false;
                    return false;
                }

                // Reading stops at the first failure, so `_ram` may already hold new siren
                // configuration while the later reads were never made. Any exception is also
                // turned into false.
                if (!myComm.LeggiSireneConfigurate(ref this._ram)) return false;
                if (!myComm.LeggiSireneScomparse(ref this._ram)) return false;
                if (!myComm.LeggiTRSirena1(ref this.StatoSirene)) return false;
                return true;
            }
            catch
            {
                return false;
            }
           

        }

	}
}
