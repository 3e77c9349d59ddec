/*
 * Moves one map-object record, the entry `_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index]`,
 * between shared in-memory data and the controls of this property form. `StructMapObjectToForm`
 * fills the ten per-state rows (image name, preview, text, text color), the map or agent combo
 * chosen by `Type`, the size and position spinners, and then the command check boxes through
 * `StructAltriParametriToForm`. `FormToStructMapObject` writes the same fields back in the
 * opposite direction. Colors travel as small codes through `CodificaColore` and
 * `DecodificaColore`, and flags as bits of `Par.com`. `_Tastiera` and `_index` must point at an
 * existing entry before either transfer runs, and the `RiempiCombo` methods supply the combo items
 * whose values those transfers read and write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using globaldef;
using myLib;
using Talmenex;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale7
{
    public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks for the "|mjpeg" marker anywhere in the string, not only at the end, and `Replace`
        /// removes every occurrence. Because `url` is passed by ref, the caller's variable is
        /// changed too. Example: "cam1|mjpeg" becomes "cam1" and checks `rdbMjpeg`, while "cam1"
        /// stays as it is and checks `rdbJpeg`. A null `url` throws on `Contains`.
        /// </summary>
        public void SetMjpeg(ref String url)
        {
            if (url.Contains("|mjpeg"))
            {
                url = url.Replace("|mjpeg","");
                rdbMjpeg.Checked = true;
            }
            else
                rdbJpeg.Checked = true;
        }

        /// <summary>
        /// Encodes the eleven palette colors as 0 to 10, with White 0, Black 1 and so on up to
        /// Orange 10. Any other color falls back to 1, so it is stored as Black. `Color` equality
        /// also compares the known-color identity and name, not just ARGB, so a color built with
        /// `FromArgb(255,255,255,255)` does not equal `Color.White` and encodes as 1.
        /// </summary>
        private Byte CodificaColore(Color cColore)
        {
            Byte bValore = 0;

            if (cColore == Color.White)
                bValore = 0;
            else if (cColore == Color.Black)
                bValore = 1;
            else if (cColore == Color.Blue)
                bValore = 2;
            else if (cColore == Color.Green)
                bValore = 3;
            else if (cColore == Color.Red)
                bValore = 4;
            else if (cColore == Color.Cyan)
                bValore = 5;
            else if (cColore == Color.Magenta)
                bValore = 6;
            else if (cColore == Color.Yellow)
                bValore = 7;
            else if (cColore == Color.LightBlue)
                bValore = 8;
            else if (cColore == Color.LightGreen)
                bValore = 9;
            else if (cColore == Color.Orange)
                bValore = 10;
            else
                bValore = 1;

            return bValore;
        }

        /// <summary>
        /// Reverses `CodificaColore`, so for the eleven palette colors a decode after an encode
        /// returns the same color. It takes a `UInt32`, so it accepts any stored code. Example: 4
        /// gives Red and 10 gives Orange.
        /// </summary>
        private Color DecodificaColore(UInt32 bColore)
        {
            Color cColore;

            switch (bColore)
            {
                case 0:
                    cColore = Color.White;
                    break;
                case 1:
                    cColore = Color.Black;
                    break;
                case 2:
                    cColore = Color.Blue;
                    break;
                case 3:
                    cColore = Color.Green;
                    break;
                case 4:
                    cColore = Color.Red;
                    break;
                case 5:
                    cColore = Color.Cyan;
                    break;
                case 6:
                    cColore = Color.Magenta;
                    break;
                case 7:
                    cColore = Color.Yellow;
                    break;
                case 8:
                    cColore = Color.LightBlue;
                    break;
                case 9:
                    cColore = Color.LightGreen;
                    break;
                case 10:
                    cColore = Color.Orange;
                    break;
                // Codes above 10 show as Black, the same color that `CodificaColore` uses for
                // unrecognised colors. Example: a stored 42 displays as Black and is saved back as
                // 1.
                default:
                    cColore = Color.Black;
                    break;
            }

            return cColore;
        }

        /// <summary>
        /// The whole fill runs inside a try with an empty catch. Any exception, such as an index
        /// out of range, a `stati` array with fewer than ten entries or a failed image decode,
        /// stops the fill at that point. The controls not yet reached keep their previous values
        /// and no error is shown.
        /// </summary>
        private void StructMapObjectToForm()
        {
            try
            {
                // One local is reused for all ten previews and reset to null after each
                // assignment. That way a state with no image bytes clears its picture box instead
                // of showing the previous state's image.
                System.Drawing.Image oImage = null;

                txtImgStato1.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName;
                txtImgStato2.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName;
                txtImgStato3.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName;
                txtImgStato4.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName;
                txtImgStato5.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName;
                txtImgStato6.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName;
                txtImgStato7.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName;
                txtImgStato8.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName;
                txtImgStato9.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName;
                txtImgStato10.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName;
                txtString1.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].Stringa;
                txtString2.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].Stringa;
                txtString3.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].Stringa;
                txtString4.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].Stringa;
                txtString5.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].Stringa;
                txtString6.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].Stringa;
                txtString7.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].Stringa;
                txtString8.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].Stringa;
                txtString9.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].Stringa;
                txtString10.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].Stringa;
                // The image bytes are decoded only when present, so a null `File` leaves `oImage`
                // null and empties `pbStato1`.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File);
                pbStato1.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File);
                pbStato2.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File);
                pbStato3.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File);
                pbStato4.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File);
                pbStato5.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File);
                pbStato6.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File);
                pbStato7.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File);
                pbStato8.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File);
                pbStato9.Image = oImage;
                oImage = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File != null)
                    oImage = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File);
                pbStato10.Image = oImage;
                oImage = null;

                // Each state's stored color code becomes the back color of its sample label, and
                // unknown codes display as Black.
                lblStringColor1.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].color_string);
                lblStringColor2.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].color_string);
                lblStringColor3.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].color_string);
                lblStringColor4.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].color_string);
                lblStringColor5.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].color_string);
                lblStringColor6.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].color_string);
                lblStringColor7.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].color_string);
                lblStringColor8.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].color_string);
                lblStringColor9.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].color_string);
                lblStringColor10.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].color_string);

                // The object `Type` decides which combo shows `par_0`. Type 1 selects the -1 entry
                // in `cmbMappa`, which is the item `RiempiComboHome` adds. Type 5 shows `par_0` in
                // `cmbMappa`, and every other type shows it in `cmbAgent`. The combo not chosen is
                // left untouched. If `Type` is outside 0 to 255, `Convert.ToByte` throws and the
                // outer catch ends the fill here.
                if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == 1)
                    cmbMappa.Value = -1;
                else if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == 5)
                    cmbMappa.Value = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0;
                else
                    cmbAgent.Value = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0;

                // Setting `NumericUpDown.Value` outside `Minimum` to `Maximum` throws
                // `ArgumentOutOfRangeException`, so an out-of-range stored size falls back to
                // `Minimum`. It is not clamped to the nearest bound, so a height above `Maximum`
                // also shows as `Minimum`.
                try
                {
                    nudH.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeH);
                }
                catch
                {
                    nudH.Value = nudH.Minimum;
                }

                try
                {
                    nudW.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeW);
                }
                catch
                {
                    nudW.Value = nudW.Minimum;
                }

                // A negative position is reset to 0 in the shared record itself, not only in the
                // control. The record is therefore changed just by opening the form, even if
                // nothing is saved afterwards.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX < 0)
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX = 0;
                try
                {
                    nudX.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX);
                }
                catch
                {
                    nudX.Value = nudX.Minimum;
                }

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY < 0)
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY = 0;
                try
                {
                    nudY.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY);
                }
                catch
                {
                    nudY.Value = nudY.Minimum;
                }

                // Next come the object's own label text and its color, followed by the flag check
                // boxes, which are filled last and are skipped if anything above has thrown.
                txtTypeString.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].type_string;
                lblObjStringColor1.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].color_type_string);
                StructAltriParametriToForm();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads bits 0 to 5 of `Par.com` into six check boxes, the same bit positions
        /// `FormToStructMapObject` writes. Example: if `com` has only bits 0 and 3 set, `chkCom`
        /// and `chkComSubito` are checked and the other four are cleared. This method reads no
        /// other bits.
        /// </summary>
        private void StructAltriParametriToForm()
        {
            chkCom.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)0);
            chkComToggle.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)1);
            chkComReqCode.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)2);
            chkComSubito.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)3);
            chkStato.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)4);
            chkStatoReqCode.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)5);
        }

        /// <summary>
        /// Adds the marker that `SetMjpeg` strips, so "cam1" becomes "cam1|mjpeg" when `rdbMjpeg`
        /// is checked. It does not check whether the marker is already there, so a URL that still
        /// has it gets it twice. `SetMjpeg` would later remove both copies.
        /// </summary>
        public String SetMpegToStruct(String url)
        {
            String sRitorno = "";

            if (rdbMjpeg.Checked)
                sRitorno = url + "|mjpeg";
            else
                sRitorno = url;

            return sRitorno;
        }

        /// <summary>
        /// Writes the form back into the same shared record. Unlike the load, this has no try, so a
        /// failed conversion propagates to the caller with the fields before it already updated.
        /// `Convert.ToUInt32` on a decimal rounds fractions to the nearest integer with ties to
        /// even, so 2.5 becomes 2, and it throws `OverflowException` for negative values.
        /// </summary>
        private void FormToStructMapObject()
        {
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeH = Convert.ToUInt32(nudH.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeW = Convert.ToUInt32(nudW.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX = Convert.ToUInt32(nudX.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY = Convert.ToUInt32(nudY.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].type_string = txtTypeString.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].color_type_string = CodificaColore(lblObjStringColor1.BackColor);

            // Bits 0 to 5 are written one call at a time. Each call takes the word returned by the
            // previous call and is assigned back, so earlier bits survive the later calls. The bit
            // order matches `StructAltriParametriToForm`.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)0, chkCom.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)1, chkComToggle.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)2, chkComReqCode.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)3, chkComSubito.Checked);

            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)4, chkStato.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)5, chkStatoReqCode.Checked);


            // When the immediate-command flag is set, the agent type chooses where the extra
            // setting goes. Date-time and image-filter agents store `cmbParSubito` in `par_1`, and
            // the light agent stores it in `par_2`. The state filter rebuilds `par_0` as a bit
            // mask of checked areas. Types not listed are left unchanged.
            if (chkComSubito.Checked)
            {
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)general.TIPI_AGENT.AGENT_DATA_ORA:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = Convert.ToUInt32(cmbParSubito.Value);
                        break;
                    case (byte)general.TIPI_AGENT.AGENT_CON_LUCE_SE_ATTIVO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParSubito.Value);
                        break;
                    case (byte)general.TIPI_AGENT.AGENT_FILTRO_IMMAGINE:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = Convert.ToUInt32(cmbParSubito.Value);
                        break;
                    case (byte)general.TIPI_AGENT.AGENT_FILTRO_STATO:
                        // `par_0` is cleared first so that unchecked areas lose their bit. Then
                        // each checked item's `Tag`, converted to a byte, sets that bit number.
                        // Example: checked tags 0 and 3 leave only bits 0 and 3 set. A `Tag` above
                        // 255 makes `Convert.ToByte` throw.
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = 0;
                        for (byte i = 0; i < chkListaAree.CheckedItems.Count; i++)
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0, Convert.ToByte(((NewCheckboxListItem)chkListaAree.CheckedItems[i]).Tag), true);
                        }
                        break;
                }
            }
            else
            {
                // With the flag cleared, the slot each agent type would use is zeroed. For the
                // state filter it is `par_1` that is zeroed, while the area mask in `par_0` keeps
                // its value.
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)general.TIPI_AGENT.AGENT_DATA_ORA:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                        break;
                    case (byte)general.TIPI_AGENT.AGENT_CON_LUCE_SE_ATTIVO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = 0;
                        break;
                    case (byte)general.TIPI_AGENT.AGENT_FILTRO_IMMAGINE:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                        break;
                    case (byte)general.TIPI_AGENT.AGENT_FILTRO_STATO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                        break;
                }
            }

            // This runs after the switch above, so a combo selection other than -1 replaces any
            // `par_0` the switch just wrote, including an area mask. Types 1 and 5 read `cmbMappa`
            // and all others read `cmbAgent`. A null value, or one whose text is "-1", leaves
            // `par_0` unchanged. Both the decimal -1m and the integer -1 print as "-1", so a Type
            // 1 object shown with the -1 entry keeps its stored `par_0` unless the user picks a
            // map.
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == 5
                || Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == 1)
            {
                if (cmbMappa.Value != null)
                    if (cmbMappa.Value.ToString() != "-1")
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = Convert.ToUInt32(cmbMappa.Value.ToString());
            }
            else
            {
                if (cmbAgent.Value != null)
                    if (cmbAgent.Value.ToString() != "-1")
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = Convert.ToUInt32(cmbAgent.Value.ToString());
            }

            // The state text colors are saved as codes, and any color outside the palette is
            // stored as 1.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].color_string = CodificaColore(lblStringColor1.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].color_string = CodificaColore(lblStringColor2.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].color_string = CodificaColore(lblStringColor3.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].color_string = CodificaColore(lblStringColor4.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].color_string = CodificaColore(lblStringColor5.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].color_string = CodificaColore(lblStringColor6.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].color_string = CodificaColore(lblStringColor7.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].color_string = CodificaColore(lblStringColor8.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].color_string = CodificaColore(lblStringColor9.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].color_string = CodificaColore(lblStringColor10.BackColor);

            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].Stringa = txtString1.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].Stringa = txtString2.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].Stringa = txtString3.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].Stringa = txtString4.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].Stringa = txtString5.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].Stringa = txtString6.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].Stringa = txtString7.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].Stringa = txtString8.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].Stringa = txtString9.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].Stringa = txtString10.Text;

            // An empty name clears both the name and the stored image bytes. A non-empty name only
            // updates `FileName` and leaves `File` as it is, because this method never loads image
            // data from the name. The same rule repeats for all ten states.
            if (txtImgStato1.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = txtImgStato1.Text;

            if (txtImgStato2.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = txtImgStato2.Text;


            if (txtImgStato3.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = txtImgStato3.Text;



            if (txtImgStato4.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = txtImgStato4.Text;


            if (txtImgStato5.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = txtImgStato5.Text;


            if (txtImgStato6.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = txtImgStato6.Text;


            if (txtImgStato7.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = txtImgStato7.Text;


            if (txtImgStato8.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = txtImgStato8.Text;


            if (txtImgStato9.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = txtImgStato9.Text;


            if (txtImgStato10.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = null;
            }
            else
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = txtImgStato10.Text;
        }

        /// <summary>
        /// Adds one item whose value is the file name "goto_menu.gif" and whose label is a text
        /// looked up through `CercaStringa`. `Items` is not cleared first, so each further call on
        /// the same combo adds another identical entry.
        /// </summary>
        private void RiempiComboImg(ref UltraComboEditor cmb)
        {
            Infragistics.Win.ValueListItem oItem = null;

            cmb.AutoSize = true;
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            oItem = new ValueListItem();
            oItem.DataValue = "goto_menu.gif";
            oItem.DisplayText = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 602, true);
            cmb.Items.Add(oItem);
            oItem = null;
        }

        /// <summary>
        /// Replaces the combo's items with a single entry whose value is the decimal -1.
        /// `FormToStructMapObject` treats that value as "keep `par_0`", and `StructMapObjectToForm`
        /// selects it for type 1 objects.
        /// </summary>
        private void RiempiComboHome(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            cmb.Items.Clear();
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            Infragistics.Win.ValueListItem oItem = new ValueListItem();
            oItem.DataValue = -1m;
            oItem.DisplayText = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 602, true);
            cmb.Items.Add(oItem);
            oItem = null;
        }

        /// <summary>
        /// Lists every map slot whose `Presente` is true. Each item's value is the zero-based slot
        /// index as a decimal, and its label is the looked-up text followed by the one-based
        /// number. Example: if only slots 0 and 2 are present, the items are 0 labelled "… 1" and 2
        /// labelled "… 3". Item positions therefore need not match slot indices, and only the value
        /// reaches `par_0`. Because `Items.Clear` runs first, calling this after `RiempiComboHome`
        /// on the same combo removes the -1 entry.
        /// </summary>
        private void RiempiComboMap(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            cmb.Items.Clear();
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; i++)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente)
                {
                    Infragistics.Win.ValueListItem oItem = new ValueListItem();
                    oItem.DataValue = Convert.ToDecimal(i);
                    oItem.DisplayText = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + " " + Convert.ToString(i + 1);
                    cmb.Items.Add(oItem);
                }
            }
        }
    }
}
