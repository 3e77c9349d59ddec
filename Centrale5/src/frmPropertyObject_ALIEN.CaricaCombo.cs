/*
 * Fills the Infragistics combo boxes of a map-object property dialog from the global runtime
 * tables, checks the command and status options before saving, and loads state images into the
 * current object. The shared state is the object at
 * _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index]. Its Type drives
 * GestisciCaricamentoCombo, which calls CaricaCombo with a mode string to refill cmbAgent whenever
 * the panel combo changes. On OK, VerificaCoerenzaParametri runs first. Only if it passes does
 * FormToStructMapObject write the form back before the dialog closes. DownLoadIconMapsObject
 * separately stores an image file's name, converted bytes, raw bytes and format flag into one of
 * the object's stati slots.
 */
#define _FUNZIONI_TARGETA_
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using myLib;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using DbManager;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        /// <summary>
        /// Chooses the list to build from mode. Par1 is parsed with Convert.ToByte in the
        /// CMBCOMTOGGLE and CMBSUBITO branches, so a non-numeric value, or one above 255, throws
        /// there. In the SCEN and PAGE branches Par1 only acts as a gate on being non-empty.
        /// Selection follows one rule in every branch: a sel above zero selects the item whose
        /// value equals sel; otherwise the first item is selected. A stored value of 0 therefore
        /// cannot be chosen through sel.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, string Par1, string Par2, int sel)
        {
            // Used only by the CMBSUBITO branch with Par1 10, to build one checkbox entry per
            // enabled area.
            NewCheckboxListItem lst;
            // Holds a logical terminal index read from VettoreTerminaliFisici. It serves as both
            // the combo key and the index into Terminali and the description tables.
            byte tt;

            switch (mode)
            {
                // This branch does not clear cmb.Items first, so the caller must hand in an empty
                // combo or the entries accumulate.
                case "CMBCOMTOGGLE":
                    // Only Par1 equal to 2 adds entries, keyed 1 to 3. Any other byte value leaves
                    // the list as it was.
                    switch (Convert.ToByte(Par1))
                    {
                        case 2:  //CENTRALE
                            cmb.Items.Add(1, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 177, true));
                            cmb.Items.Add(2, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 178, true));
                            cmb.Items.Add(3, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 179, true));

                            break;
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;

                // Unlike CMBCOMTOGGLE, this branch clears the list before refilling it. Keys
                // differ per Par1: 1 to 4 for 2, 0 to 1 for 3 and 4, and nothing in cmb for 10.
                case "CMBSUBITO":
                    cmb.Items.Clear();
                    switch (Convert.ToByte(Par1))
                    {
                            #region CENTRALE
                        case 2:
                            cmb.Items.Add(1, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 177, true));
                            cmb.Items.Add(2, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 178, true));
                            cmb.Items.Add(3, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 179, true));
                            cmb.Items.Add(4, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 180, true));
                            break;
                            #endregion

                            #region AREA
                        case 3:
                            cmb.Items.Add(0, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 189, true));
                            cmb.Items.Add(1, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 190, true));

                            break;
                            #endregion

                            #region SCENARIO
                        case 4:
                            cmb.Items.Add(0, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 603, true));
                            cmb.Items.Add(1, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 604, true));
                            break;
                            #endregion

                            #region AREE E ZONE 
                        // Fills chkListaAree instead of cmb. An area is listed only when its bit
                        // is set in the keypad's aree mask, and its check state comes from the
                        // same bit of the object's par_0. For example, aree 0x0005 lists areas 0
                        // and 2; with par_0 0x0004 only area 2 is checked.
                        case 10:
                            chkListaAree.Items.Clear();
                            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                            {
                                if (myLib.general.IsBitSet16(_RamGlobale.tastiere[_Tastiera].aree, i))
                                {
                                    lst = new NewCheckboxListItem();
                                    // The area index is kept as a string in Tag so that the
                                    // checked items can be mapped back to bit positions.
                                    lst.Tag = i.ToString();
                                    lst.Text = _RamGlobale.Descrizioni.aree[i].descrizione;

                                    chkListaAree.Items.Add(lst, myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0, i));
                                }
                            }
                            break;
                            #endregion
                    }
                    // The Items.Count guard is needed here because the Par1 10 branch and
                    // unmatched Par1 values leave cmb empty.
                    if (sel > 0)
                        cmb.Value = sel;
                    else if (cmb.Items.Count > 0)
                        cmb.SelectedIndex = 0;
                    break;

                

                #region AREE
                // The first entry uses UInt32.MaxValue as its key, so it cannot collide with a
                // real area index. Every partition from 0 to MAX_NUM_PARTIZIONI-1 follows, keyed
                // by its index, whether or not it is configured.
                case "AREE":
                    cmb.Items.Clear();
                    cmb.Items.Add(UInt32.MaxValue, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);
                    }
                    // GestisciCaricamentoCombo passes sel -1, which always lands on index 0, the
                    // UInt32.MaxValue entry.
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                #endregion

                #region ZONE
                // Walks the physical-to-logical terminal map, where 255 marks an empty slot. It
                // keeps only logical terminals whose tipo_term is 0, 2 or 3, keyed by their
                // logical index.
                case "ZONE":
                    cmb.Items.Clear();
                    cmb.Items.Add(UInt32.MaxValue, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));

                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Skipping 255 matters because that value is used as an index into
                        // Terminali on the next lines.
                        if (_RamGlobale.VettoreTerminaliFisici[i] != 255)
                        {
                            tt = _RamGlobale.VettoreTerminaliFisici[i];
                            if (_RamGlobale.Terminali[tt].tipo_term == 0 ||
                                _RamGlobale.Terminali[tt].tipo_term == 2 ||
                                _RamGlobale.Terminali[tt].tipo_term == 3)
                            {
                                cmb.Items.Add(tt, _RamGlobale.Descrizioni.logici[tt].descrizione);

                                // A type 3 terminal contributes a second entry, keyed
                                // MAX_NUM_TERMINALI_LOGICI above its own index and described from
                                // that shifted slot. For example, terminal 5 yields keys 5 and 5 +
                                // MAX_NUM_TERMINALI_LOGICI.
                                if (_RamGlobale.Terminali[tt].tipo_term == 3)
                                {
                                    cmb.Items.Add(tt + general.MAX_NUM_TERMINALI_LOGICI,
                                        _RamGlobale.Descrizioni.logici[tt + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                }
                            }
                        }
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                #endregion

                #region USCITE1
                // Builds output choices. After the UInt32.MaxValue entry come the three fixed
                // outputs, keyed MAX_NUM_TERMINALI_LOGICI to MAX_NUM_TERMINALI_LOGICI+2, then
                // terminals of tipo_term 1 or 2. Type 2 terminals therefore appear both here and
                // in the ZONE list.
                case "USCI1":
                    cmb.Items.Clear();

                    cmb.Items.Add(UInt32.MaxValue, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));
                    cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                    cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI + 1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                    cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI + 2, _RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                    // Starting at 3 skips physical slots 0 to 2 of the terminal map, so only slots
                    // from index 3 upward can add terminal entries.
                    for (int i = 3; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.VettoreTerminaliFisici[i] != 255)
                        {
                            tt = _RamGlobale.VettoreTerminaliFisici[i];
                            if (_RamGlobale.Terminali[tt].tipo_term == 1 ||
                                _RamGlobale.Terminali[tt].tipo_term == 2)
                                cmb.Items.Add(tt, _RamGlobale.Descrizioni.logici[tt].descrizione);
                        }
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                #endregion

                #region SCENARI
                // When Par1 is empty, only the UInt32.MaxValue entry is added and no selection is
                // made. Otherwise every entry from 0 to MAX_NUM_MODI_INS-1 follows, keyed by
                // index.
                case "SCEN":
                    cmb.Items.Clear();
                    cmb.Items.Add(UInt32.MaxValue, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));

                    if (Par1 != "")
                    {
                        for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                        }
                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;
                #endregion

                #region PAGINE
                // Same empty-Par1 gate as SCEN. The entries after the UInt32.MaxValue one carry
                // the fixed keys 4, 6, 7 and 8, so sel must be one of these values to select by
                // value.
                case "PAGE":
                    cmb.Items.Clear();
                    cmb.Items.Add(UInt32.MaxValue, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));

                    if (Par1 != "")
                    {
                        cmb.Items.Add(4, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 606, true));
                        cmb.Items.Add(6, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 607, true));
                        cmb.Items.Add(7, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 608, true));
                        cmb.Items.Add(8, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 609, true));

                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;
                #endregion

                #region CLIMA
                // Lists only keypads whose bit is set in DevPresenti.Tastiere, keyed by keypad
                // index. For example, a mask of 0x0003 yields keypads 0 and 1 after the
                // UInt32.MaxValue entry.
                case "CLIMA":
                    cmb.Items.Clear();
                    cmb.Items.Add(UInt32.MaxValue, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605, true));

                    for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (myLib.general.IsBitSet16(_RamGlobale.DevPresenti.Tastiere, i))
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.tastiere[i].descrizione);
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                #endregion

                
                #region default
                // An unrecognised mode returns without touching cmb or its selection.
                default:
                    return;
                #endregion
            }
        }

        private bool isAreaCfg(int IDArea, int IDCentrale)
        {
            uint aree = 0;
            
            return myLib.general.IsBitSet32(aree, Convert.ToByte(IDArea));
        }

        

        /// <summary>
        /// Returns false only when the user declines the prompt. Object types 1, 14 and 15 skip the
        /// check entirely. For any other type, the prompt appears only when all five command and
        /// status checkboxes are unchecked. For example, Type 2 with nothing checked and the answer
        /// No gives false, and btnOk_Click then leaves the dialog open.
        /// </summary>
        bool VerificaCoerenzaParametri()
        {
            bool retVal = true;

            // Convert.ToByte throws if Type holds a value outside 0 to 255, so the check cannot
            // silently pass such a value.
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 1 &&
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 14 &&
                    Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 15)
            {
                if (!chkCom.Checked &&
                    !chkComToggle.Checked &&
                    !chkComReqCode.Checked &&
                    !chkComSubito.Checked &&
                    !chkStato.Checked)
                {
                    if (MessageBox.Show(this, StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 610, true), "",
                        MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        retVal = true;
                    else
                        retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// The order matters. Validation runs first, so a refused prompt writes nothing back.
        /// FormToStructMapObject must run before Close so that the caller sees the edited structure
        /// when it reads DialogResult.OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (VerificaCoerenzaParametri() == true)
            {
                FormToStructMapObject();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closes without calling FormToStructMapObject, so the form's edits are not copied into
        /// the map-object structure.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Maps the object Type to a CaricaCombo mode, always targeting cmbAgent with sel -1, so
        /// the first entry ends up selected. Types other than 2, 3, 4, 7 and 9 leave cmbAgent
        /// exactly as it was.
        /// </summary>
        private void GestisciCaricamentoCombo()
        {
            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                case 2: //Menu Aree
                    CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;

                
                case 3: //Menu Zone
                    CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 4: //Menu Uscite
                    CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 7: //Menu Scenari
                    CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 9:
                    CaricaCombo("CLIMA", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
            }
        }


        /// <summary>
        /// Each mode reached from here clears cmbAgent before adding, so repeated value changes
        /// rebuild the list rather than appending to it.
        /// </summary>
        private void cmbPanel_ValueChanged(object sender, EventArgs e)
        {
            GestisciCaricamentoCombo();
        }
        /// <summary>
        /// The format flag is taken from the text after the last dot, in upper case: GIF gives 1,
        /// and JPG, JPEG or anything else gives 0. For example, "logo.gif" splits into "logo" and
        /// "gif", so the suffix is "GIF" and img_type is 1. From "2" to "10", IndiceImmagine n
        /// writes slot stati[n-1].
        /// </summary>
        public void DownLoadIconMapsObject(int indice, string image, string IndiceImmagine)
        {
            // String.Split always returns at least one element, so a name without a dot yields the
            // whole name as the suffix and falls to the default case.
            string[] face = image.Split('.');

            string suffix = "";
            if (face.Length > 0)
            {
                suffix = face[face.Length - 1].ToUpper();
            }

            UInt32 img_type = 0;
            switch (suffix)
            {
                case "GIF":
                    img_type = 1;
                    break;

                case "JPG":
                case "JPEG":
                    img_type = 0;

                    break;

                default:
                    img_type = 0;

                    break;
            }

            // If the file does not exist, nothing is stored and no error is raised. The slot keeps
            // its previous image.
            if (File.Exists(image))
            {
                // The stream is opened read-only and disposed after the switch. Image.FromStream
                // decodes from it for the converted File bytes, while File.ReadAllBytes reads the
                // raw file again for FileToExp.
                using (FileStream fs = new FileStream(image, FileMode.Open, FileAccess.Read))
                {

                // Each case sets the same four fields of one slot: FileName, the converted File
                // bytes, the raw FileToExp bytes and img_type. An IndiceImmagine outside "0" to
                // "10" stores nothing.
                switch (IndiceImmagine)
                {
                    case "0":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = general.imageToByteArray_Ext(Image.FromStream(fs),image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = img_type;
                        break;

                    case "1":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = img_type;
                        break;

                    case "2":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].img_type = img_type;
                        break;

                    case "3":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].img_type = img_type;
                        break;

                    case "4":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].img_type = img_type;
                        break;

                    case "5":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].img_type = img_type;
                        break;

                    case "6":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].img_type = img_type;
                        break;

                    case "7":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].img_type = img_type;
                        break;

                    case "8":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].img_type = img_type;
                        break;

                    case "9":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].img_type = img_type;
                        break;

                    case "10":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = general.imageToByteArray_Ext(Image.FromStream(fs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].img_type = img_type;
                        break;
                }
                }
            }
        }
    }
}
