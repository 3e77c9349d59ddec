/*
 * Handles the property dialog for one map object, the entry at
 * `_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index]`, which most handlers read or write
 * directly. Picking a state image sets that state's file name in its text box, passes the chosen
 * path to `DownLoadIconMapsObject`, refreshes the matching preview and records whether the image
 * is a GIF. Paired up/down buttons step a label's background through a fixed ring of eleven
 * colours. The four command check boxes keep one another consistent through their change handlers,
 * which also fill or hide the parameter combos and decide whether `chkStato` may be edited.
 * `ResetAltriParametri` writes a per-type default into `Par.com`, and the form is then refreshed
 * from the struct.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Personal;
using static Centrale5.general;
using DbManager;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        #region PICSELECT
        /// <summary>
        /// Shared click handler for the state-image buttons. The state number is whatever follows
        /// "btnSetStataB" in the button's name, so "btnSetStataB3" splits into "" and "3" and gives
        /// "3". That suffix picks the text box `txtImgStato3`, the preview `pbStato3` and the slot
        /// `stati[2]`. A name without that prefix makes index [1] throw. If no matching text box
        /// exists, `Find(..., true)[0]` throws, because `Find` returns an empty array. Both happen
        /// before the dialog opens.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string Stato = "";
            byte Stato_Img_Type = 0;
            string FilePath = "";
            TextBox oTxt = (TextBox)this.Controls.Find("txtImgStato" + b.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1], true)[0];
            // Only the three listed extensions can be picked through the filter, which is why the
            // GIF test below needs only two outcomes.
            openFileDialog.Filter = "GIF|*.gif|JPEG|*.jpg|BMP|*.bmp";
            // The starting folder depends on the `MyPers` flags, checked in this order; the first
            // true flag wins, and the Alien folder is the fallback when none is set.
            if (MyPers.isLorvivo)
                FilePath = Application.StartupPath + "\\Q_TOUCH\\MapsObjects";
            else
                if (MyPers.isBrirolix)
                FilePath = Application.StartupPath + "\\Progress\\MapsObjects";
            else
                    if (MyPers.isBrirolix2)
                FilePath = Application.StartupPath + "\\Progress2\\MapsObjects";
            else
                FilePath = Application.StartupPath + "\\Alien\\MapsObjects";

            openFileDialog.InitialDirectory = FilePath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // `SafeFileName` is the bare file name without its folder, so the tag and the text
                // box keep only the name. The full path goes to the download call below.
                oTxt.Tag = openFileDialog.SafeFileName;
                oTxt.Text = openFileDialog.SafeFileName;
                // Turns the extension into a bare upper-case word: ".gif" becomes " gif", then
                // "gif", then "GIF". The upper-casing means "photo.GIF" and "photo.gif" both count
                // as GIF (type 1), while ".jpg" and ".bmp" give type 0.
                Stato = Path.GetExtension(oTxt.Text).Replace(".", " ").Trim().ToUpper();
                if (Stato == "GIF")
                    Stato_Img_Type = 1;
                else
                    Stato_Img_Type = 0;

                // Runs before the switch, which then reads `stati[n].File`. The preview therefore
                // shows whatever bytes this call leaves in that slot.
                DownLoadIconMapsObject(_index, openFileDialog.FileName, b.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1]);
                // Any exception from the conversion or the indexing is swallowed. The preview and
                // `img_type` for that state then keep their old values, although the text box
                // already shows the new name.
                try
                {
                    System.Drawing.Image Img = null;
                    // Only the suffixes "1" to "10" match a case, mapping to `stati[0]` to
                    // `stati[9]`. Any other suffix updates neither a preview nor `img_type`.
                    switch (b.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File);
                            // A null image leaves the old preview in place, but `img_type` below
                            // is still overwritten with the new file's type.
                            if (Img != null)
                                pbStato1.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = Stato_Img_Type;
                            break;
                        case "2":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File);
                            if (Img != null)
                                pbStato2.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].img_type = Stato_Img_Type;
                            break;
                        case "3":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File);
                            if (Img != null)
                                pbStato3.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].img_type = Stato_Img_Type;
                            break;
                        case "4":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File);
                            if (Img != null)
                                pbStato4.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].img_type = Stato_Img_Type;
                            break;
                        case "5":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File);
                            if (Img != null)
                                pbStato5.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].img_type = Stato_Img_Type;
                            break;
                        case "6":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File);
                            if (Img != null)
                                pbStato6.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].img_type = Stato_Img_Type;
                            break;
                        case "7":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File);
                            if (Img != null)
                                pbStato7.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].img_type = Stato_Img_Type;
                            break;
                        case "8":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File);
                            if (Img != null)
                                pbStato8.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].img_type = Stato_Img_Type;
                            break;
                        case "9":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File);
                            if (Img != null)
                                pbStato9.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].img_type = Stato_Img_Type;
                            break;
                        case "10":
                            Img = byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File);
                            if (Img != null)
                                pbStato10.Image = Img;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].img_type = Stato_Img_Type;
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Pressing Escape closes the form. Nothing else is done on this path, so whatever the
        /// handlers have already written into the shared struct stays there.
        /// </summary>
        private void frmPropertyObject_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Escape))
                this.Close();
        }
        #region colori_stati

        /// <summary>
        /// Steps one state-colour label forward in the ring. The button's `Tag` text "1" to "10"
        /// selects `lblStringColor1` to `lblStringColor10`. A null `Tag` throws at `ToString`, and
        /// any other text leaves `LblString` null, so the first `BackColor` read below throws.
        /// </summary>
        private void btnStringColor_U_Click(object sender, EventArgs e)
        {
            Label LblString = null;
            Button b = (Button)sender;
            switch (b.Tag.ToString())
            {
                case "1":
                    LblString = lblStringColor1;
                    break;
                case "2":
                    LblString = lblStringColor2;
                    break;
                case "3":
                    LblString = lblStringColor3;
                    break;
                case "4":
                    LblString = lblStringColor4;
                    break;
                case "5":
                    LblString = lblStringColor5;
                    break;
                case "6":
                    LblString = lblStringColor6;
                    break;
                case "7":
                    LblString = lblStringColor7;
                    break;
                case "8":
                    LblString = lblStringColor8;
                    break;
                case "9":
                    LblString = lblStringColor9;
                    break;
                case "10":
                    LblString = lblStringColor10;
                    break;
            }
            // Forward ring of eleven colours: Black, Blue, Green, Red, Cyan, Magenta, Yellow,
            // LightBlue, LightGreen, Orange, White, then back to Black. `Color` equality compares
            // the named-colour identity as well as the ARGB value. A colour outside this list, or
            // one with the same ARGB that was not created as the named colour, matches no branch
            // and is left unchanged.
            if (LblString.BackColor == System.Drawing.Color.Black)
                LblString.BackColor = System.Drawing.Color.Blue;
            else
                if (LblString.BackColor == System.Drawing.Color.Blue)
                LblString.BackColor = System.Drawing.Color.Green;
            else
                    if (LblString.BackColor == System.Drawing.Color.Green)
                LblString.BackColor = System.Drawing.Color.Red;
            else
                        if (LblString.BackColor == System.Drawing.Color.Red)
                LblString.BackColor = System.Drawing.Color.Cyan;
            else
                            if (LblString.BackColor == System.Drawing.Color.Cyan)
                LblString.BackColor = System.Drawing.Color.Magenta;
            else
                                if (LblString.BackColor == System.Drawing.Color.Magenta)
                LblString.BackColor = System.Drawing.Color.Yellow;
            else
                                    if (LblString.BackColor == System.Drawing.Color.Yellow)
                LblString.BackColor = System.Drawing.Color.LightBlue;
            else
                                        if (LblString.BackColor == System.Drawing.Color.LightBlue)
                LblString.BackColor = System.Drawing.Color.LightGreen;
            else
                                            if (LblString.BackColor == System.Drawing.Color.LightGreen)
                LblString.BackColor = System.Drawing.Color.Orange;
            else
                                                if (LblString.BackColor == System.Drawing.Color.Orange)
                LblString.BackColor = System.Drawing.Color.White;
            else
                                                    if (LblString.BackColor == System.Drawing.Color.White)
                LblString.BackColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Same label choice as the forward handler, but it walks the ring backwards, so one click
        /// here undoes one click there. For example, Green goes to Blue here but to Red in the
        /// forward handler.
        /// </summary>
        private void btnStringColor_D_Click(object sender, EventArgs e)
        {
            Label LblString = null;
            Button b = (Button)sender;
            switch (b.Tag.ToString())
            {
                case "1":
                    LblString = lblStringColor1;
                    break;
                case "2":
                    LblString = lblStringColor2;
                    break;
                case "3":
                    LblString = lblStringColor3;
                    break;
                case "4":
                    LblString = lblStringColor4;
                    break;
                case "5":
                    LblString = lblStringColor5;
                    break;
                case "6":
                    LblString = lblStringColor6;
                    break;
                case "7":
                    LblString = lblStringColor7;
                    break;
                case "8":
                    LblString = lblStringColor8;
                    break;
                case "9":
                    LblString = lblStringColor9;
                    break;
                case "10":
                    LblString = lblStringColor10;
                    break;
            }
            // Exact reverse of the forward ring: Black goes to White, White to Orange, and so on
            // down to Blue, which goes to Black. Colours outside the ring are left untouched.
            if (LblString.BackColor == System.Drawing.Color.Black)
                LblString.BackColor = System.Drawing.Color.White;
            else
                if (LblString.BackColor == System.Drawing.Color.White)
                LblString.BackColor = System.Drawing.Color.Orange;
            else
                    if (LblString.BackColor == System.Drawing.Color.Orange)
                LblString.BackColor = System.Drawing.Color.LightGreen;
            else
                        if (LblString.BackColor == System.Drawing.Color.LightGreen)
                LblString.BackColor = System.Drawing.Color.LightBlue;
            else
                            if (LblString.BackColor == System.Drawing.Color.LightBlue)
                LblString.BackColor = System.Drawing.Color.Yellow;
            else
                                if (LblString.BackColor == System.Drawing.Color.Yellow)
                LblString.BackColor = System.Drawing.Color.Magenta;
            else
                                    if (LblString.BackColor == System.Drawing.Color.Magenta)
                LblString.BackColor = System.Drawing.Color.Cyan;
            else
                                        if (LblString.BackColor == System.Drawing.Color.Cyan)
                LblString.BackColor = System.Drawing.Color.Red;
            else
                                            if (LblString.BackColor == System.Drawing.Color.Red)
                LblString.BackColor = System.Drawing.Color.Green;
            else
                                                if (LblString.BackColor == System.Drawing.Color.Green)
                LblString.BackColor = System.Drawing.Color.Blue;
            else
                                                    if (LblString.BackColor == System.Drawing.Color.Blue)
                LblString.BackColor = System.Drawing.Color.Black;

        }
        #endregion

        #region colori_stati_obj

        /// <summary>
        /// Forward step of the same eleven-colour ring for the single object label
        /// `lblObjStringColor1`. There is no `Tag` lookup, so any button wired here affects that
        /// label.
        /// </summary>
        private void btnStringColorOBJ_U_Click(object sender, EventArgs e)
        {
            Label LblString = lblObjStringColor1;

            if (LblString.BackColor == System.Drawing.Color.Black)
                LblString.BackColor = System.Drawing.Color.Blue;
            else
                if (LblString.BackColor == System.Drawing.Color.Blue)
                LblString.BackColor = System.Drawing.Color.Green;
            else
                    if (LblString.BackColor == System.Drawing.Color.Green)
                LblString.BackColor = System.Drawing.Color.Red;
            else
                        if (LblString.BackColor == System.Drawing.Color.Red)
                LblString.BackColor = System.Drawing.Color.Cyan;
            else
                            if (LblString.BackColor == System.Drawing.Color.Cyan)
                LblString.BackColor = System.Drawing.Color.Magenta;
            else
                                if (LblString.BackColor == System.Drawing.Color.Magenta)
                LblString.BackColor = System.Drawing.Color.Yellow;
            else
                                    if (LblString.BackColor == System.Drawing.Color.Yellow)
                LblString.BackColor = System.Drawing.Color.LightBlue;
            else
                                        if (LblString.BackColor == System.Drawing.Color.LightBlue)
                LblString.BackColor = System.Drawing.Color.LightGreen;
            else
                                            if (LblString.BackColor == System.Drawing.Color.LightGreen)
                LblString.BackColor = System.Drawing.Color.Orange;
            else
                                                if (LblString.BackColor == System.Drawing.Color.Orange)
                LblString.BackColor = System.Drawing.Color.White;
            else
                                                    if (LblString.BackColor == System.Drawing.Color.White)
                LblString.BackColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Backward step of the ring for `lblObjStringColor1`, mirroring the forward handler one
        /// colour at a time.
        /// </summary>
        private void btnStringColorOBJ_D_Click(object sender, EventArgs e)
        {
            Label LblString = lblObjStringColor1;

            if (LblString.BackColor == System.Drawing.Color.Black)
                LblString.BackColor = System.Drawing.Color.White;
            else
                if (LblString.BackColor == System.Drawing.Color.White)
                LblString.BackColor = System.Drawing.Color.Orange;
            else
                    if (LblString.BackColor == System.Drawing.Color.Orange)
                LblString.BackColor = System.Drawing.Color.LightGreen;
            else
                        if (LblString.BackColor == System.Drawing.Color.LightGreen)
                LblString.BackColor = System.Drawing.Color.LightBlue;
            else
                            if (LblString.BackColor == System.Drawing.Color.LightBlue)
                LblString.BackColor = System.Drawing.Color.Yellow;
            else
                                if (LblString.BackColor == System.Drawing.Color.Yellow)
                LblString.BackColor = System.Drawing.Color.Magenta;
            else
                                    if (LblString.BackColor == System.Drawing.Color.Magenta)
                LblString.BackColor = System.Drawing.Color.Cyan;
            else
                                        if (LblString.BackColor == System.Drawing.Color.Cyan)
                LblString.BackColor = System.Drawing.Color.Red;
            else
                                            if (LblString.BackColor == System.Drawing.Color.Red)
                LblString.BackColor = System.Drawing.Color.Green;
            else
                                                if (LblString.BackColor == System.Drawing.Color.Green)
                LblString.BackColor = System.Drawing.Color.Blue;
            else
                                                    if (LblString.BackColor == System.Drawing.Color.Blue)
                LblString.BackColor = System.Drawing.Color.Black;

        }
        #endregion

        /// <summary>
        /// Only types ZONE_A, ZONE_D, ZONE_VDS and AREA get a parameter combo for this option. Any
        /// other type, or unchecking the box, empties and hides `cmbParSubito`.
        /// </summary>
        private void chkComSubito_CheckedChanged(object sender, EventArgs e)
        {
            int Par = -1;
            bool isAttivo = (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_A ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_D ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_VDS ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.AREA);
            if (chkComSubito.Checked && isAttivo)
            {
                // The preselected parameter comes from a different `Par` field per type: par_1 for
                // ZONE_A and ZONE_VDS, par_2 for ZONE_D, par_0 for AREA. All four allowed types
                // set it, so the -1 default never reaches `CaricaCombo` from here.
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)TyoeObject.ZONE_A:
                        Par = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1);
                        break;
                    case (byte)TyoeObject.ZONE_D:
                        Par = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2);
                        break;
                    case (byte)TyoeObject.ZONE_VDS:
                        Par = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1);
                        break;
                    case (byte)TyoeObject.AREA:
                        Par = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0);
                        break;
                }

                CaricaCombo("CMBSUBITO", ref this.cmbParSubito, _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type, "", Par);

                // For AREA the combo is filled but its visibility is not touched. It stays hidden
                // if an earlier pass through the else branch hid it.
                if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != (byte)TyoeObject.AREA)
                    cmbParSubito.Visible = true;
            }
            else
            {
                cmbParSubito.Items.Clear();
                cmbParSubito.Visible = false;
            }
            // This box and `chkComToggle` exclude each other. Unchecking the other box raises its
            // own handler, which hides its combo and recomputes the dependent boxes before this
            // handler does the same again. Setting `Checked` to its current value raises no event.
            if (chkComSubito.Checked)
                chkComToggle.Checked = false;

            Gestisci_Toggle_Subito();
        }

        /// <summary>
        /// Mirrors the handler above but applies only to ZONE_A, whose toggle parameter is read
        /// from par_2. Every other type clears and hides `cmbParComToggle`.
        /// </summary>
        private void chkComToggle_CheckedChanged(object sender, EventArgs e)
        {
            int Par = -1;
            bool isAttivo = (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_A);
            if (chkComToggle.Checked && isAttivo)
            {
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)TyoeObject.ZONE_A:
                        Par = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2);
                        break;
                }

                CaricaCombo("CMBCOMTOGGLE", ref this.cmbParComToggle, _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type, "", Par);
                cmbParComToggle.Visible = true;
            }
            else
            {
                cmbParComToggle.Items.Clear();
                cmbParComToggle.Visible = false;
            }
            // Keeps the two options exclusive. Unchecking `chkComSubito` runs its handler, which
            // empties and hides `cmbParSubito`.
            if (chkComToggle.Checked)
                chkComSubito.Checked = false;

            Gestisci_Toggle_Subito();
        }

        #region abilitazione campo Stato
        /// <summary>
        /// Decides from the four command boxes (T toggle, S immediate, C com, R request code)
        /// whether `chkStato` is forced on. The listed cases reduce to three: all four off; exactly
        /// one of T and S on, with any C and R; or T and S both on with C and R off. In those cases
        /// the box is disabled and checked. Otherwise it is only re-enabled and keeps its last
        /// checked value. For example, only C checked leaves it editable, while nothing checked
        /// forces it on.
        /// </summary>
        private void Gestisci_Attivazione_Stato()
        {
            if ((!chkComToggle.Checked && !chkComSubito.Checked && !chkCom.Checked && !chkComReqCode.Checked) ||
                (!chkComToggle.Checked && chkComSubito.Checked && !chkCom.Checked && !chkComReqCode.Checked) ||
                (!chkComToggle.Checked && chkComSubito.Checked && !chkCom.Checked && chkComReqCode.Checked) ||
                (!chkComToggle.Checked && chkComSubito.Checked && chkCom.Checked && !chkComReqCode.Checked) ||
                (!chkComToggle.Checked && chkComSubito.Checked && chkCom.Checked && chkComReqCode.Checked) ||
                (chkComToggle.Checked && !chkComSubito.Checked && !chkCom.Checked && !chkComReqCode.Checked) ||
                (chkComToggle.Checked && !chkComSubito.Checked && !chkCom.Checked && chkComReqCode.Checked) ||
                (chkComToggle.Checked && !chkComSubito.Checked && chkCom.Checked && !chkComReqCode.Checked) ||
                (chkComToggle.Checked && !chkComSubito.Checked && chkCom.Checked && chkComReqCode.Checked) ||
                (chkComToggle.Checked && chkComSubito.Checked && !chkCom.Checked && !chkComReqCode.Checked))
            {
                chkStato.Enabled = false;
                chkStato.Checked = true;
            }
            else
            {
                chkStato.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes `chkStato` first, then locks `chkCom` while either T or S is on. Unchecking
        /// `chkCom` raises `chkCom_CheckedChanged`, which for zone and PLURWIEG types recomputes
        /// `chkStato` again with the new value. `chkComReqCode` is enabled in both branches;
        /// `chkCom` is re-enabled only when neither T nor S is checked.
        /// </summary>
        private void Gestisci_Toggle_Subito()
        {
            Gestisci_Attivazione_Stato();
            if (chkComToggle.Checked || chkComSubito.Checked)
            {
                chkCom.Checked = false;
                chkCom.Enabled = false;
                chkComReqCode.Enabled = true;
            }
            else
            {
                chkComReqCode.Enabled = true;
                chkCom.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// `chkCom` and `chkComReqCode` exclude each other. Unchecking the other box raises its
        /// handler, which may run the same recompute.
        /// </summary>
        private void chkCom_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCom.Checked)
                chkComReqCode.Checked = false;

            // The state check is recomputed only for ZONE_A, ZONE_D, ZONE_VDS and PLURWIEG. For
            // other types, changing this box leaves `chkStato` as it was.
            if ((Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_A ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_D ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_VDS)
                    || Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.PLURWIEG)
            {
                Gestisci_Attivazione_Stato();
            }
        }

        /// <summary>
        /// Counterpart of `chkCom_CheckedChanged`: checking this box clears `chkCom`, and the state
        /// check is recomputed for the same four types.
        /// </summary>
        private void chkComReqCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkComReqCode.Checked)
                chkCom.Checked = false;

            if ((Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_A ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_D ||
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.ZONE_VDS)
                    || Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)TyoeObject.PLURWIEG)
            {
                Gestisci_Attivazione_Stato();
            }
        }

        private void chkStato_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkStatoReqCode_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes a default `Par.com` chosen by the numeric object type. For example, type 4 gives
        /// 18, types 8 and 9 give 24, and types 10 to 13 give 12. Type 6 and any value outside 1 to
        /// 13 match no case, so `Par.com` keeps its value. Only `Par.com` is touched; the other
        /// `Par` fields stay as they are.
        /// </summary>
        private void ResetAltriParametri()
        {

            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                case 1://Entrata
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)0;
                    break;
                case 2://Zone_A
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)20;
                    break;
                case 3://Zone_D
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)20;
                    break;
                case 4://Zone_V_DS
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)18;
                    break;
                case 5://Zone_T
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)8;
                    break;
                case 7://PluWieg
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)28;
                    break;
                case 8://ReqStato
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)24;
                    break;
                case 9://SetStato
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)24;
                    break;
                case 10://Area
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)12;
                    break;
                case 11://Link
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)12;
                    break;
                case 12://Scenario
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)12;
                    break;
                case 13://CMD
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = (uint)12;
                    break;
            }


        }

        /// <summary>
        /// The reset must come first, because `StructAltriParametriToForm` copies the struct into
        /// the controls. In the other order the form would show the old values.
        /// </summary>
        private void btnResetParametri_Click(object sender, EventArgs e)
        {
            ResetAltriParametri();
            StructAltriParametriToForm();
        }

        /// <summary>
        /// Sizes the area list at 20 pixels per item before toggling it, so 5 items give 100 pixels
        /// and an empty list still gets 20. The height is recomputed on every click, including the
        /// one that hides the list.
        /// </summary>
        private void btnListaAree_Click(object sender, EventArgs e)
        {
            if (chkListaAree.Items.Count > 0)
                chkListaAree.Height = chkListaAree.Items.Count * 20;
            else
                chkListaAree.Height = 20;

            chkListaAree.Visible = !chkListaAree.Visible;
        }

        /// <summary>
        /// Disposes the `components` container only on an explicit dispose, when `disposing` is
        /// true, and then lets `Form` release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
