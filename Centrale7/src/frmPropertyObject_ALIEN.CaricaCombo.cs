/*
 * Fills the pickers of the property dialog for one map object, checks the dialog's settings on OK,
 * and loads image files into that object's state slots. Every method reads or writes the object at
 * _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index], so _Tastiera and _index must point at
 * that object before any of them runs. GestisciCaricamentoCombo picks a CaricaCombo mode from the
 * object's Type and fills cmbAgent, and cmbPanel_ValueChanged repeats this on every panel change.
 * On OK, VerificaCoerenzaParametri may ask the user to confirm before FormToStructMapObject stores
 * the form, while DownLoadIconMapsObject writes into the object at once, outside that OK path.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Drawing;
using System.IO;



namespace Centrale7
{
	/// <summary>
	/// Descrizione di riepilogo per frmPropertyObject_ALIEN.
	/// </summary>
	public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clears cmb and refills it according to mode, then selects an entry. When sel is above
        /// zero it is matched against item values; otherwise index 0 is chosen. Every mode except
        /// CMBSUBITO starts with an entry of value UInt32.MaxValue captioned with text 605, so
        /// index 0 lands on that entry. Par2 is not read, and a mode matching no case leaves cmb
        /// untouched because each Clear sits inside its own case.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, string Par1, string Par2, int sel)
        {
            // DevFisico is a byte that serves both as a loop counter and as a terminal index read
            // from VettoreTerminaliFisici.
            byte DevFisico = 0;
            NewCheckboxListItem Item = null;
            switch (mode)
            {
                case ("CMBSUBITO"):
                    cmb.Items.Clear();
                    // Par1 must parse as a byte; a non-numeric or out-of-range string throws.
                    // Values other than 2, 3 and 4 leave the picker empty (10 fills the area
                    // list instead), and then no item is selected.
                    switch (Convert.ToByte(Par1))
                    {
                        // The button choices take values 1 to 4, while the touch and output cases
                        // below use 0 and 1.
                        case (2):
                            //Pulsante
                            cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 177, true));
                            cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 178, true));
                            cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 179, true));
                            cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 180, true));
                            break;
                        case (3):
                            //Touch
                            cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 189, true));
                            cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 190, true));
                            break;
                        case (4):
                            //Uscita
                            cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 603, true));
                            cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 604, true));
                            break;
                        case (10):
                            //AREA SERVIZIO
                            chkListaAree.Items.Clear();
                            for (DevFisico = 0; DevFisico < general.MAX_NUM_PARTIZIONI; DevFisico++)
                            {
                                // Only areas whose bit is set in this keypad's 16-bit aree mask
                                // are listed. Each item's Tag holds the area index as text, and
                                // its tick comes from bit DevFisico of the object's 32-bit par_0.
                                // For example, aree with bits 0 and 2 set lists areas 0 and 2,
                                // each ticked only if par_0 has the same bit set.
                                if (myLib.general.IsBitSet16(_RamGlobale.tastiere[_Tastiera].aree, DevFisico))
                                {
                                    Item = new NewCheckboxListItem();
                                    Item.Tag = DevFisico.ToString();
                                    Item.Text = _RamGlobale.Descrizioni.aree[DevFisico].descrizione;
                                    chkListaAree.Items.Add(Item, myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0, DevFisico));
                                }
                            }
                            break;
                    }
                    // A sel of 0 is treated like -1: it does not select the item with value 0 but
                    // falls back to the first item, and only when the list is not empty.
                    if (sel > 0) cmb.Value = sel;
                    else if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                    break;
                case ("AREE"):
                    //INIZIALIZZO COMBO CON LE AREE
                    cmb.Items.Clear();
                    cmb.Items.Add(System.UInt32.MaxValue, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    // Every partition from 0 to MAX_NUM_PARTIZIONI - 1 is listed, whether or not
                    // it is enabled on this keypad, unlike case 10 of CMBSUBITO.
                    for (int ii = 0; ii < general.MAX_NUM_PARTIZIONI; ii++)
                    {
                        cmb.Items.Add(ii, _RamGlobale.Descrizioni.aree[ii].descrizione);
                    }
                    if (sel > 0) cmb.Value = sel;
                    else cmb.SelectedIndex = 0;
                    break;
                case ("ZONE"):
                    //INIZIALIZZO COMBO CON TUTTI GLI ACCESSORI FISICI CONFIGURATI
                    cmb.Items.Clear();
                    cmb.Items.Add(System.UInt32.MaxValue, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    for (int ii = 0; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
                    {
                        // Slots holding 255 are skipped; any other value is used as an index into
                        // Terminali and Descrizioni.logici.
                        if (_RamGlobale.VettoreTerminaliFisici[ii] != 255)
                        {
                            DevFisico = _RamGlobale.VettoreTerminaliFisici[ii];
                            // Only terminals of type 0, 2 or 3 are offered in this list.
                            if ((_RamGlobale.Terminali[DevFisico].tipo_term == 0) || (_RamGlobale.Terminali[DevFisico].tipo_term == 2) || (_RamGlobale.Terminali[DevFisico].tipo_term == 3))
                            {
                                cmb.Items.Add(DevFisico, _RamGlobale.Descrizioni.logici[DevFisico].descrizione);
                                // A type 3 terminal gets a second entry whose value and
                                // description index sit MAX_NUM_TERMINALI_LOGICI further on;
                                // terminal 5 of type 3, for example, adds values 5 and 5 +
                                // MAX_NUM_TERMINALI_LOGICI.
                                if (_RamGlobale.Terminali[DevFisico].tipo_term == 3)
                                    cmb.Items.Add(DevFisico + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[DevFisico + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                            }
                        }
                    }
                    if (sel > 0) cmb.Value = sel;
                    else cmb.SelectedIndex = 0;
                    break;
                case ("USCI1"):
                    //INIZIALIZZO COMBO CON TUTTI GLI ACCESSORI FISICI CONFIGURATI
                    cmb.Items.Clear();
                    cmb.Items.Add(System.UInt32.MaxValue, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    // The three fixed outputs are added first, with values
                    // MAX_NUM_TERMINALI_LOGICI, MAX_NUM_TERMINALI_LOGICI + 1 and
                    // MAX_NUM_TERMINALI_LOGICI + 2 and names from uscitefisse[0] to
                    // uscitefisse[2].
                    cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                    cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI + 1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                    cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI + 2, _RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                    // The scan starts at slot 3, so slots 0 to 2 of VettoreTerminaliFisici are
                    // never offered here; among the remaining slots, only terminals of type 1 or 2
                    // are listed.
                    for (int ii = 3; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
                    {
                        if (_RamGlobale.VettoreTerminaliFisici[ii] != 255)
                        {
                            DevFisico = _RamGlobale.VettoreTerminaliFisici[ii];
                            if ((_RamGlobale.Terminali[DevFisico].tipo_term == 1) || (_RamGlobale.Terminali[DevFisico].tipo_term == 2))
                                cmb.Items.Add(DevFisico, _RamGlobale.Descrizioni.logici[DevFisico].descrizione);
                        }
                    }
                    if (sel > 0) cmb.Value = sel;
                    else cmb.SelectedIndex = 0;
                    break;
                case ("SCEN"):
                    cmb.Items.Clear();
                    cmb.Items.Add(System.UInt32.MaxValue, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    // With an empty Par1 the list holds only the UInt32.MaxValue entry and no
                    // selection is made; the same holds for PAGE below.
                    if (Par1 != "")
                    {
                        // Adds one entry per modins description, with values 0 to MAX_NUM_MODI_INS
                        // - 1.
                        for (int ii = 0; ii < general.MAX_NUM_MODI_INS; ii++)
                            cmb.Items.Add(ii, _RamGlobale.Descrizioni.modins[ii].descrizione);
                        if (sel > 0) cmb.Value = sel;
                        else cmb.SelectedIndex = 0;
                    }
                    break;
                case ("PAGE"):
                    cmb.Items.Clear();
                    cmb.Items.Add(System.UInt32.MaxValue, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    if (Par1 != "")
                    {
                        // The page values are the fixed codes 4, 6, 7 and 8 rather than
                        // consecutive indexes, so a sel of 5 matches no entry.
                        cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 606, true));
                        cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 607, true));
                        cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 608, true));
                        cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 609, true));
                        if (sel > 0) cmb.Value = sel;
                        else cmb.SelectedIndex = 0;
                    }
                    break;
                case ("CLIMA"):
                    cmb.Items.Clear();
                    cmb.Items.Add(System.UInt32.MaxValue, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    for (DevFisico = 0; DevFisico < general.MAX_NUM_TASTIERE; DevFisico++)
                    {
                        // Only keypads whose bit is set in the 16-bit DevPresenti.Tastiere mask
                        // are listed, each with its keypad index as the value.
                        if (myLib.general.IsBitSet16(_RamGlobale.DevPresenti.Tastiere, DevFisico))
                            cmb.Items.Add(DevFisico, _RamGlobale.Descrizioni.tastiere[DevFisico].descrizione);
                    }
                    if (sel > 0) cmb.Value = sel;
                    else cmb.SelectedIndex = 0;
                    break;
            }
        }
        private bool isAreaCfg(int IDArea, int IDCentrale)
        {
            uint AreaConfig = 0;
            return myLib.general.IsBitSet32(AreaConfig, Convert.ToByte(IDArea));
        }
        /// <summary>
        /// Returns false only when the object's Type is not 1, none of the six command and state
        /// checkboxes is ticked, and the user answers No to message 610; every other path returns
        /// true. Convert.ToByte throws if Type lies outside 0 to 255.
        /// </summary>
        private bool VerificaCoerenzaParametri()
        {
            bool rit = true;
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 1)
            {
                if ((chkCom.Checked == false) && (chkComToggle.Checked == false) && (chkComReqCode.Checked == false) && (chkComSubito.Checked == false) && (chkStato.Checked == false) && (chkStatoReqCode.Checked == false))
                {
                    if (MessageBox.Show(this, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 610, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        rit = true;
                    else
                        rit = false;
                }
            }
            return rit;
        }


        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Validation runs first, so a No answer keeps the dialog open with nothing stored.
            // Only after it passes does FormToStructMapObject write the form into the object,
            // before the dialog reports OK and closes.
            if (VerificaCoerenzaParametri())
            {
                FormToStructMapObject();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written back here, but images loaded through DownLoadIconMapsObject are
            // already stored in _RamGlobale and stay there.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void GestisciCaricamentoCombo()
        {
            // Chooses the cmbAgent list from the object's Type: 2 gives AREE, 3 ZONE, 4 USCI1, 7
            // SCEN and 9 CLIMA, and any other Type leaves cmbAgent as it was. Because sel is -1,
            // the first entry, UInt32.MaxValue, ends up selected.
            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                case 2:
                    CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 3:
                    CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 4:
                    CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 7:
                    CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 9:
                    CaricaCombo("CLIMA", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
            }

        }
        private void cmbPanel_ValueChanged(object sender, System.EventArgs e)
        {
            // Each panel change clears and refills cmbAgent, so any earlier choice in it is
            // replaced by the first entry.
            GestisciCaricamentoCombo();
        }
        /// <summary>
        /// Stores the file at path image into one state slot of the current object: its path, a
        /// converted copy from imageToByteArray_Ext, the raw file bytes and an image type code.
        /// IndiceImmagine "0" and "1" both target stati[0], and "2" to "10" target stati[1] to
        /// stati[9]. Any other text opens the file but stores nothing, and a missing file is passed
        /// over without error.
        /// </summary>
        public void DownLoadIconMapsObject(int indice, string image, string IndiceImmagine)
        {
            string Estensione = image;
            // The type comes from the text after the last dot, upper-cased. "logo.gif" gives GIF
            // and code 1, while "a.Jpeg", "b.png" or a name with no dot, where the whole name is
            // the only piece, all give 0.
            string[] VettoreNomeFile = Estensione.Split(new char[] { '.' });
            string NomeFile = "";
            uint ImgType = 0;
            if (VettoreNomeFile.Length > 0)
                NomeFile = VettoreNomeFile[VettoreNomeFile.Length - 1].ToUpper();

            switch (NomeFile)
            {
                case "GIF":
                    ImgType = 1;
                    break;
                case "JPG":
                case "JPEG":
                    ImgType = 0;
                    break;
                default:
                    ImgType = 0;
                    break;
            }
            if (File.Exists(image))
            {
                // The image is decoded and converted inside this using block, while the stream is
                // still open, as Image.FromStream needs. ReadAllBytes then reads the file again on
                // its own for FileToExp.
                using (FileStream SourceFile = new FileStream(image, FileMode.Open, FileAccess.Read))
                {
                switch (IndiceImmagine)
                {
                    case ("0"):
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = ImgType;
                        break;
                    case ("1"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = ImgType;
                        }
                        break;
                    case ("2"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].img_type = ImgType;
                        }
                        break;
                    case ("3"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].img_type = ImgType;
                        }
                        break;
                    case ("4"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].img_type = ImgType;
                        }
                        break;
                    case ("5"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].img_type = ImgType;
                        }
                        break;
                    case ("6"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].img_type = ImgType;
                        }
                        break;
                    case ("7"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].img_type = ImgType;
                        }
                        break;
                    case ("8"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].img_type = ImgType;
                        }
                        break;
                    case ("9"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].img_type = ImgType;
                        }
                        break;
                    case ("10"):
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = image;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(SourceFile), image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(image);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].img_type = ImgType;
                        }
                        break;
                }
                }
            }
        }
    }
}
