/*
 * Copies the settings of one map object between the shared keyboard table entry
 * `_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index]` and the controls of this property
 * dialog. `StructMapObjectToForm` fills the ten state rows (image name, decoded image, caption,
 * caption colour), size, position, target combos, object caption and command flags.
 * `FormToStructMapObject` writes the same controls back, applying type-dependent parameter rules
 * on the way. Colours travel as byte codes through the paired `CodificaColore`/`DecodificaColore`
 * tables, and the dropdown fillers build the lists those transfers read from. `_Tastiera` and
 * `_index` must point at an existing entry before either transfer runs, since every access indexes
 * through them.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        /// <summary>
        /// Detects the "|mjpeg" marker in the URL, removes it through the ref parameter and selects
        /// the matching radio button; for example "cam1|mjpeg" becomes "cam1" with `rdbMjpeg`
        /// checked. `Replace` strips every occurrence, not just a trailing one, and `Contains` is
        /// case-sensitive, so "|MJPEG" is left in place and selects `rdbJpeg`. A null url throws on
        /// `Contains`.
        /// </summary>
        public void SetMjpeg(ref string url)
        {
            if (url.Contains("|mjpeg"))
            {
                url = url.Replace("|mjpeg", "");
                rdbMjpeg.Checked = true;
            }
            else
                rdbJpeg.Checked = true;
        }
        /// <summary>
        /// Turns one of eleven palette colours into codes 0 to 10, in the same order
        /// `DecodificaColore` reads them back, so the two tables must be edited together. Any other
        /// colour falls to code 1, the same code as Black, so an unlisted label colour is saved as
        /// black. `Color` equality also compares the colour's name and kind, so a colour built with
        /// `FromArgb` and the same value as White does not match `Color.White` and is encoded as 1.
        /// </summary>
        private byte CodificaColore(Color cColore)
        {
            byte tb = 0;

            if (cColore == System.Drawing.Color.White) tb = 0;
            else if (cColore == System.Drawing.Color.Black) tb = 1;
            else if (cColore == System.Drawing.Color.Blue) tb = 2;
            else if (cColore == System.Drawing.Color.Green) tb = 3;
            else if (cColore == System.Drawing.Color.Red) tb = 4;
            else if (cColore == System.Drawing.Color.Cyan) tb = 5;
            else if (cColore == System.Drawing.Color.Magenta) tb = 6;
            else if (cColore == System.Drawing.Color.Yellow) tb = 7;
            else if (cColore == System.Drawing.Color.LightBlue) tb = 8;
            else if (cColore == System.Drawing.Color.LightGreen) tb = 9;
            else if (cColore == System.Drawing.Color.Orange) tb = 10;
            else tb = 1;

            return tb;
        }
        /// <summary>
        /// Reverses `CodificaColore`: codes 0 to 10 give the palette colour and anything larger
        /// gives Black. Combined with the encoder's fallback, every colour outside the palette
        /// comes back as Black after a save and reload. The parameter is a `uint`, so the byte
        /// codes stored in the state fields widen to it without loss.
        /// </summary>
        private Color DecodificaColore(uint bColore)
        {
            Color tb;
            switch (bColore)
            {
                case 0: tb = System.Drawing.Color.White; break;
                case 1: tb = System.Drawing.Color.Black; break;
                case 2: tb = System.Drawing.Color.Blue; break;
                case 3: tb = System.Drawing.Color.Green; break;
                case 4: tb = System.Drawing.Color.Red; break;
                case 5: tb = System.Drawing.Color.Cyan; break;
                case 6: tb = System.Drawing.Color.Magenta; break;
                case 7: tb = System.Drawing.Color.Yellow; break;
                case 8: tb = System.Drawing.Color.LightBlue; break;
                case 9: tb = System.Drawing.Color.LightGreen; break;
                case 10: tb = System.Drawing.Color.Orange; break;
                default : tb = System.Drawing.Color.Black; break;
            }
            return tb;
        }
        /// <summary>
        /// Loads the selected object into the controls. Everything sits in one try with an empty
        /// catch, so a failing access (for example an object with fewer than ten `stati`, or a bad
        /// `_index`) stops the load at that point, leaves the remaining controls with their earlier
        /// contents and reports nothing. The type decides which combo gets `Par.par_0`: type 1 puts
        /// -1 into `cmbMappa`, type 5 puts `par_0` into `cmbMappa`, and every other type puts it
        /// into `cmbAgent`.
        /// </summary>
        private void StructMapObjectToForm()
        {
            try
            {
                // `o` is reused for all ten pictures and reset to null after each one, so a state
                // whose `File` is null clears its picture box instead of showing the image decoded
                // for the previous state.
                Image o = null;
                // State slot i is shown in the controls numbered i+1, so `stati[0]` feeds
                // `txtImgStato1`, `txtString1`, `pbStato1` and `lblStringColor1`; this pairing is
                // repeated in the same order by `FormToStructMapObject`.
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
                // The byte array is decoded only when present; with no bytes the picture box gets
                // null even if a file name is shown in the text box above.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File);
                pbStato1.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File);
                pbStato2.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File);
                pbStato3.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File);
                pbStato4.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File);
                pbStato5.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File);
                pbStato6.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File);
                pbStato7.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File);
                pbStato8.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File);
                pbStato9.Image = o;
                o = null;
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File != null)
                    o = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File);
                pbStato10.Image = o;
                o = null;
                // Caption colours are shown as label background colours, which
                // `FormToStructMapObject` later reads back with `CodificaColore`, so the label
                // colour is the stored value.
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

                /*Campi fissi */
                //Tipo Home Button
                if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == 1)
                    cmbMappa.Value = -1;
                //Tipo mappa
                else if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == 5)
                    cmbMappa.Value = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0;
                // Altri
                else
                    cmbAgent.Value = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0;

                // The four numeric fields each get their own try so one out-of-range value does
                // not stop the rest of the load. If the stored size cannot be converted or the
                // control refuses the value, the control falls back to its Minimum; for example a
                // height above the control's Maximum is shown as Minimum.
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
                // A negative X is corrected to 0 in the stored object itself, not only in the
                // control, so the correction stays in shared memory even if the dialog's values
                // are never written back.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX < 0) _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX = 0;
                try
                {
                    nudX.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX);
                }
                catch
                {
                    nudX.Value = nudX.Minimum;
                }
                // Same correction as for X: a negative Y is set to 0 in the stored object before
                // it is shown.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY < 0) _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY = 0;
                try
                {
                    nudY.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY);
                }
                catch
                {
                    nudY.Value = nudY.Minimum;
                }
                // The object-level caption and its colour follow the same text and colour-code
                // path as the per-state captions.
                txtTypeString.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].type_string;
                lblObjStringColor1.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].color_type_string);
                // Runs last, so the command checkboxes are set only when every earlier step
                // succeeded; an exception above skips them.
                StructAltriParametriToForm();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads five flags from the `Par.com` bit field into checkboxes, using the bit positions
        /// defined by `TIPO_COMANDI`. `chkComSubito` is tied to the `SERVIZI` bit, not to a bit
        /// with a matching name. `FormToStructMapObject` writes the same five bits back from the
        /// same checkboxes.
        /// </summary>
        private void StructAltriParametriToForm()
        {
            chkCom.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.COM);
            chkComToggle.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.TOGGLE);
            chkComReqCode.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.REQ_CODE);
            chkComSubito.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.SERVIZI);
            chkStato.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.STATO);
        }
        /// <summary>
        /// Builds the stored URL from a plain one, adding "|mjpeg" when the MJPEG radio button is
        /// selected. The input should already be stripped by `SetMjpeg`; a URL still carrying the
        /// marker would get it twice.
        /// </summary>
        public string SetMpegToStruct(string url)
        {
            string tb = "";

            if (rdbMjpeg.Checked)
                tb = url + "|mjpeg";
            else
                tb = url;

            return tb;
        }
        /// <summary>
        /// Writes the dialog back into the selected object in a fixed order: size and position,
        /// object caption, command bits, type-dependent parameters, map or agent target, then the
        /// ten states. There is no try here, so a conversion failure propagates to the caller, and
        /// fields already assigned before it stay changed.
        /// </summary>
        private void FormToStructMapObject()
        {
            // `Convert.ToUInt32` rounds a fractional decimal to the nearest integer (2.5 gives 2,
            // 3.5 gives 4) and throws `OverflowException` for a negative value.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeH = Convert.ToUInt32(nudH.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeW = Convert.ToUInt32(nudW.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX = Convert.ToUInt32(nudX.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY = Convert.ToUInt32(nudY.Value);

            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].type_string = txtTypeString.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].color_type_string = CodificaColore(lblObjStringColor1.BackColor);
            // Each `SetBit32` call receives the `com` value produced by the previous one, so the
            // five flag updates build on each other instead of each starting from the old value.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.COM, chkCom.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.TOGGLE, chkComToggle.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.REQ_CODE, chkComReqCode.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.SERVIZI, chkComSubito.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)OggettiGrafici.TIPO_COMANDI.STATO, chkStato.Checked);

            // `chkComSubito` wins over `chkComToggle`: when both are checked only this branch
            // runs, and it also stores the toggle combo into `par_2` for the total-insertion type.
            // Types not listed in a branch keep their parameters unchanged.
            if (chkComSubito.Checked)
            {
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_INSERIMENTO_TOTALE:
                        // `Convert.ToUInt32` on a null combo value gives 0, so an empty selection
                        // stores 0 here rather than failing.
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = Convert.ToUInt32(cmbParSubito.Value);      //Parizone
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParComToggle.Value);    //ParIndex
                        break;
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_MACRO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParSubito.Value);      //ParMacro
                        break;
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_MACRO_SCENARIO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = Convert.ToUInt32(cmbParSubito.Value);  //ParScenMacro
                        break;
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_SELEZIONE_AREE:
                        // The area mask is rebuilt from scratch: `par_0` is zeroed, then one bit
                        // is set for each checked item, using the item's `Tag` as the bit number.
                        // With items tagged 0 and 3 checked, bits 0 and 3 end up set. The target
                        // step further down writes `par_0` again from `cmbAgent` for non-map
                        // types, replacing this mask unless `cmbAgent` is null or "-1".
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = 0;
                        for (byte n = 0; n < chkListaAree.CheckedItems.Count; n++)
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0, Convert.ToByte(((NewCheckboxListItem)chkListaAree.CheckedItems[n]).Tag), true);
                        }
                        break;
                }
            }
            else if (chkComToggle.Checked)
            {
                // With only the toggle flag set, just the index parameter of the total-insertion
                // type is stored; the zone parameter keeps its previous value.
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_INSERIMENTO_TOTALE:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParComToggle.Value);    //ParIndex
                        break;
                }
            }
            else
            {
                // With neither flag set, the parameter tied to each listed type is zeroed, `par_1`
                // or `par_2` depending on the type; for area selection `par_1` is zeroed and the
                // mask in `par_0` is left as it is.
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_INSERIMENTO_TOTALE:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;      //Parizone
                        break;
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_MACRO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = 0;      //ParMacro
                        break;
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_MACRO_SCENARIO:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;  //ParScenMacro
                        break;
                    case (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_SELEZIONE_AREE:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                        break;
                }
            }
            //Mappa
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_MAPPA_GRAFICA ||
               Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)OGGETTI_COMANDI_EVENTI.CONNETTORE_HOME)
            {
                // "-1" is the value of the single entry added by `RiempiComboHome`, so choosing
                // it, or leaving the combo empty, keeps the previous `par_0`. A map chosen from
                // `RiempiComboMap` has its index as a decimal, for example 2 gives "2" and then
                // `par_0` = 2.
                if (cmbMappa.Value != null)
                    if (cmbMappa.Value.ToString() != "-1")
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = Convert.ToUInt32(cmbMappa.Value.ToString());
            }
            else  //Altri
            {
                // Same rule for other object types: the agent's value becomes `par_0` unless it is
                // null or "-1"; a value that is not an unsigned integer string makes
                // `Convert.ToUInt32` throw.
                if (cmbAgent.Value != null)
                    if (cmbAgent.Value.ToString() != "-1")
                    {
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = Convert.ToUInt32(cmbAgent.Value.ToString());
                    }
            }
            /*Stati*/
            //Colo delle stringhe
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].color_string = CodificaColore(lblStringColor1.BackColor);
            // Together with the `stati[0]` line, every state caption colour is re-encoded from its
            // label, so any label colour outside the palette is stored as code 1.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].color_string = CodificaColore(lblStringColor2.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].color_string = CodificaColore(lblStringColor3.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].color_string = CodificaColore(lblStringColor4.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].color_string = CodificaColore(lblStringColor5.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].color_string = CodificaColore(lblStringColor6.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].color_string = CodificaColore(lblStringColor7.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].color_string = CodificaColore(lblStringColor8.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].color_string = CodificaColore(lblStringColor9.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].color_string = CodificaColore(lblStringColor10.BackColor);
            // Captions are copied unchanged; an empty text box stores an empty string, not null.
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

            //Byte array immagine non fare
            if (txtImgStato1.Text == "")
            {
                // An empty path clears both the name and the image bytes. A non-empty path only
                // replaces the name, so `File` keeps whatever bytes it already held, even if the
                // path text was edited.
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
        /// Adds one entry whose value is "goto_menu.gif" and whose label comes from the global
        /// string table. `Items` is not cleared first, so each call adds another copy of the same
        /// entry.
        /// </summary>
        private void RiempiComboImg(ref UltraComboEditor cmb)
        {
            ValueListItem hItemNew = null;

            cmb.AutoSize = true;
            cmb.DropDownStyle = DropDownStyle.DropDown;

            hItemNew = new ValueListItem();
            hItemNew.DataValue = "goto_menu.gif";
            // The same string-table lookup is used for the home entry in `RiempiComboHome`, so
            // both combos show the same label.
            hItemNew.DisplayText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 602, true);
            cmb.Items.Add(hItemNew);
            hItemNew = null;
        }
        /// <summary>
        /// Replaces the combo's contents with a single entry valued decimal -1.
        /// `StructMapObjectToForm` selects -1 for type 1 objects, and `FormToStructMapObject`
        /// treats "-1" as "leave `par_0` alone".
        /// </summary>
        private void RiempiComboHome(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;

            cmb.Items.Clear();
            cmb.DropDownStyle = DropDownStyle.DropDown;

            ValueListItem hItemNew = new ValueListItem();
            // The value is stored as a decimal so it has the same type as the map indexes added by
            // `RiempiComboMap`.
            hItemNew.DataValue = (decimal)-1;
            hItemNew.DisplayText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 602, true);
            cmb.Items.Add(hItemNew);
            hItemNew = null;
        }
        /// <summary>
        /// Lists one entry per map marked `Presente`, with the array index as a decimal value and
        /// the label suffix shown as index plus one. With only maps 0 and 2 present, the entries
        /// read "...1" (value 0) and "...3" (value 2), so the visible numbers can have gaps.
        /// `Items` is cleared first, as in `RiempiComboHome`, so whichever of the two runs last
        /// decides the list.
        /// </summary>
        private void RiempiComboMap(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;

            cmb.Items.Clear();
            cmb.DropDownStyle = DropDownStyle.DropDown;

            for (int k = 0; k < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; k++)
            {
                // Absent maps are skipped, so a `par_0` that points at one of them matches no
                // entry when it is loaded into `cmbMappa`.
                if (_RamGlobale.tastiere[_Tastiera].MapAlien[k].Presente)
                {
                    ValueListItem hItemNew = new ValueListItem();
                    hItemNew.DataValue = (decimal)k;
                    hItemNew.DisplayText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + " " + Convert.ToString(k + 1);
                    cmb.Items.Add(hItemNew);
                }
            }
        }
    }
}
