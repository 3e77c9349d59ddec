/*
 * Lets a user view and edit the ten access codes of one panel, chosen by nCent, held in the shared
 * RAM structure, and exchange them with the device through a Comm link. On load, ImpostaLingua
 * sets the localized texts and StructToFormCodici fills the grid and the access-code box from the
 * structure. The real PIN digits stay in the pin and pin2 arrays while the grid shows only
 * asterisks, and dgCode_CellEndEdit keeps the arrays and cells in step after each edit.
 * FormToStructCodici2 validates those arrays and writes them back; it runs when the form closes
 * and before the Scrivi button sends codes. The Leggi button reads codes from the device into the
 * structure and then reloads the grid.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.OleDb;
using System.Globalization;

using myLib;

namespace Centrale2
{
    public partial class FormCode : Form
    {
        /// <summary>
        /// Index of the panel whose entries in Codici, ConfigurazionePannelli and LoggerFilters
        /// every method of this form reads and writes.
        /// </summary>
        public byte nCent = 0;

        /// <summary>
        /// Plain digits behind the Pin column, one entry per grid row; the cell itself only shows
        /// one asterisk per digit, so this array is what gets validated and saved.
        /// </summary>
        public string[] pin = new string[10];
        /// <summary>
        /// Plain digits behind the Codice Cliente column, kept the same way as pin;
        /// FormToStructCodici2 compares it with pin but never writes it to the structure.
        /// </summary>
        public string[] pin2 = new string[10];

        /// <summary>
        /// Shared data the form reads from and writes back to, set once by the constructor.
        /// </summary>
        general.Tag_RAM_Globale _SP_RAMGlobale;
        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Only stores the caller's data and the panel index; nothing is read from them until the
        /// Load event.
        /// </summary>
        public FormCode(ref general.Tag_RAM_Globale RamGlobale, ref  globaldef.globaldatatype DatiGlobali,byte _nCent,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;

            nCent = _nCent;
        }

        /// <summary>
        /// Runs once when the form opens; the same StructToFormCodici call is reused after each
        /// device read.
        /// </summary>
        private void FormCode_Load(object sender, EventArgs e)
        {
            
            ImpostaLingua();
            StructToFormCodici();
        }
        /// <summary>
        /// Looks up each caption by index in string group 15012 of the global string table, so the
        /// texts follow the configured language.
        /// </summary>
        private void ImpostaLingua()
        {
            ckbLockCode.Text = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 102, true);
            lblAccessCode.Text = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 101, true);

            dgCode.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 103, true);
            dgCode.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 104, true);
            dgCode.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 105, true);
            dgCode.Columns[3].HeaderText = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 106, true);
            dgCode.Columns[4].HeaderText = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 107, true);

                // These settings override the designer, which marks the Codice Cliente column
                // read-only; after this call only the number column stays locked.
                dgCode.Columns[0].ReadOnly = true;
                dgCode.Columns[1].ReadOnly = false;
                dgCode.Columns[2].ReadOnly = false;
                dgCode.Columns[3].ReadOnly = false;
                dgCode.Columns[4].ReadOnly = false;
            btOk.Text = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 112, true);

            toolStripButtonScrivi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 146, true);
            toolStripButtonScrivi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 146, true);
        }

        /// <summary>
        /// Rebuilds the access-level combo with four localized names (strings 108 to 111). Their
        /// order matters: item k stands for stored level (k+1)*10, so the first item means 10 and
        /// the fourth 40.
        /// </summary>
        private void ListLVLuser(ref DataGridViewComboBoxColumn col)
        {           
            col.Items.Clear();
            
            for (int i = 0; i < 4; i++)
            {
                col.Items.Add(myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 108 + i, true));
            }
        }

        /// <summary>
        /// Rebuilds all ten rows from the structure, discarding any unsaved edits in the grid and
        /// in the pin arrays.
        /// </summary>
        private void StructToFormCodici()
        {
            // The lock flag is stored as 255 when locked; any other value leaves the box
            // unchecked.
            ckbLockCode.Checked = (_SP_RAMGlobale.Sistema.Codici[nCent].BloccoCodici == 255) ? true : false;

            dgCode.Rows.Clear();
            this.ListLVLuser(ref LVLUser);

            for (int i = 0; i < 10; i++)
            {
                dgCode.Rows.Add(1);
                // Row numbers are zero-padded to two digits, so row index 0 shows "01" and index 9
                // shows "10".
                dgCode.Rows[dgCode.Rows.Count - 1].Cells[0].Value = (i + 1).ToString().PadLeft(2, '0');
                dgCode.Rows[dgCode.Rows.Count - 1].Cells[1].Value = _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].Label;

                // Both arrays start from the same stored digits, so the per-row match check in
                // FormToStructCodici2 passes until the user edits one of the two columns.
                pin[i] = CodiceToString( _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].digit);
                pin2[i] = CodiceToString(_SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].digit);

                // The cell gets one asterisk per digit: a stored code 1,2,3,255,255 becomes "123"
                // in pin and "***" in the cell.
                if (pin[i].Length > 0)
                {
                    for (int j = 0; j < pin[i].Length; j++)
                        dgCode.Rows[dgCode.Rows.Count - 1].Cells[2].Value += "*";
                }
                else
                {
                    dgCode.Rows[dgCode.Rows.Count - 1].Cells[2].Value = "";
                }

                if (pin2[i].Length > 0)
                {
                    for (int j = 0; j < pin2[i].Length; j++)
                        dgCode.Rows[dgCode.Rows.Count - 1].Cells[3].Value += "*";
                }
                else
                {
                    dgCode.Rows[dgCode.Rows.Count - 1].Cells[3].Value = "";
                }

                // Level 255 means unset and falls back to the first combo item; otherwise level/10
                // - 1 picks the item, so level 30 selects item 2.
                if (_SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].level != 255)
                dgCode.Rows[dgCode.Rows.Count - 1].Cells[4].Value = LVLUser.Items[(int)((_SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].level / 10)-1)];
                else
                dgCode.Rows[dgCode.Rows.Count - 1].Cells[4].Value = LVLUser.Items[0];                    
            }

            
            // The access code is shown as digits inside a password-style masked box, which hides
            // them on screen.
            txtAccessCode.Text = CodiceToString(_SP_RAMGlobale.ConfigurazionePannelli[nCent].AccessCode);
            
        }
        /// <summary>
        /// Turns a stored byte code into its digit string, keeping only bytes 0 to 9 and skipping
        /// filler values such as 0xFF or 0xFE; {4,0,7,255,255} gives "407".
        /// </summary>
        private string CodiceToString(byte[] codice)
        {
            string NCodice="";
            for(int i=0;i<codice.Length;i++ )
            {
                if(codice[i] <= 9)
                    NCodice += codice[i].ToString();
            }
            return NCodice;
        }
        /// <summary>
        /// Inverse of CodiceToString for a five-byte code: unused positions stay 0xFF, while an
        /// empty string yields all 0xFE, so an empty code is stored differently from a short one.
        /// "12" gives {1,2,255,255,255}. Each character must be a decimal digit or int.Parse
        /// throws, and no more than five characters fit in the array.
        /// </summary>
        private byte[] StringaToCodice(string stringa)
        {
            byte[] codice = { 0xff, 0xff, 0xff, 0xff, 0xff };
            for (int i = 0; i < 5; i++)
                codice[i] = 255;

            if (stringa.Length == 0)
            {
                for (int i = 0; i < 5; i++)
                    codice[i] = 0xFE;
            }

            for (int i = 0; i < stringa.Length; i++)
                codice[i] = (byte)(int.Parse(stringa.Substring(i, 1), NumberStyles.Integer));

            return codice;
        }

        /// <summary>
        /// Runs the same checks and write-back as FormToStructCodici2, but it reads the Pin and
        /// Codice Cliente grid cells directly instead of the pin and pin2 arrays.
        /// </summary>
        private bool FormToStructCodici()
        {
                if (ckbLockCode.Checked)
                    _SP_RAMGlobale.Sistema.Codici[nCent].BloccoCodici = 255;
                else
                    _SP_RAMGlobale.Sistema.Codici[nCent].BloccoCodici = 0;

                bool ok = true;

                for (int i = 0; i < dgCode.Rows.Count; i++)
                {
                    if (dgCode.Rows[i].Cells[2].Value.ToString() != "" && dgCode.Rows[i].Cells[2].Value.ToString().Length < 3)
                    {
                        MessageBox.Show(dgCode.Rows[i].Cells[1].Value.ToString() + " : " + myLib.StringheFunct.CercaStringa(4222, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    for (int i = 0; i < dgCode.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgCode.Rows.Count; j++)
                        {
                            if (i != j)
                                if (dgCode.Rows[i].Cells[2].Value.ToString() != "" && dgCode.Rows[i].Cells[2].Value.ToString() == dgCode.Rows[j].Cells[3].Value.ToString())
                                {
                                    MessageBox.Show(dgCode.Rows[i].Cells[1].Value.ToString() + " - " + dgCode.Rows[j].Cells[1].Value.ToString() + myLib.StringheFunct.CercaStringa(4221, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ok = false;
                                    break;
                                }
                        }
                        if (!ok)
                        {
                            break;
                        }
                    }

                    if (ok)
                    {
                        for (int i = 0; i < dgCode.Rows.Count; i++)
                        {
                            if (dgCode.Rows[i].Cells[2].Value.ToString() != dgCode.Rows[i].Cells[3].Value.ToString())
                            {
                                MessageBox.Show(dgCode.Rows[i].Cells[1].Value.ToString() + " : " + myLib.StringheFunct.CercaStringa(4129, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ok = false;
                            }
                        }
                    }

                            if (ok)
                            {
                                for (int i = 0; i < dgCode.Rows.Count; i++)
                                {
                                    _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].Label = dgCode.Rows[i].Cells[1].Value.ToString();

                                    int index = -1;
                                    
                                    for (byte j = 0; j < LVLUser.Items.Count; j++)
                                    {
                                        if ( dgCode.Rows[i].Cells[4].Value.ToString() == LVLUser.Items[j].ToString() )
                                        {
                                            index = j;
                                            break;
                                        }
                                    }

                                    if (index < 0)
                                        _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].level = 255;
                                    else
                                        _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].level = Convert.ToByte(((index + 1) * 10));

                                    _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].digit = StringaToCodice(dgCode.Rows[i].Cells[2].Value.ToString());

                                    _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].AbilitazionisuCentrali = 0;

                                }

                                _SP_RAMGlobale.ConfigurazionePannelli[nCent].AccessCode = StringaToCodice(txtAccessCode.Text);
                                
                            }

                }

                return ok;
        }
        /// <summary>
        /// Validates the pin and pin2 arrays and, only if every check passes, copies labels,
        /// levels, PINs and the access code into the structure; returns whether that write-back
        /// happened.
        /// </summary>
        private bool FormToStructCodici2()
        {
                // The lock flag is written before any check runs, so it reaches the structure even
                // when validation later fails.
                if (ckbLockCode.Checked)
                    _SP_RAMGlobale.Sistema.Codici[nCent].BloccoCodici = 255;
                else
                    _SP_RAMGlobale.Sistema.Codici[nCent].BloccoCodici = 0;

                bool ok = true;

                // First check: a non-empty PIN needs at least three digits. The first short one
                // shows a warning naming its row label and ends the check.
                for (int i = 0; i < dgCode.Rows.Count; i++)
                {
                    if (pin[i] != "" && pin[i].Length < 3)
                    {
                        MessageBox.Show(dgCode.Rows[i].Cells[1].Value.ToString() + " : " + myLib.StringheFunct.CercaStringa(4222, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    // Second check: no row's PIN may equal another row's pin2 value. For example,
                    // pin[0]="123" with pin2[4]="123" warns about those two rows and stops at the
                    // first clash; empty PINs are ignored.
                    for (int i = 0; i < dgCode.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgCode.Rows.Count; j++)
                        {
                            if (i != j)
                                if (pin[i] != "" && pin[i] == pin2[j])
                                {
                                    MessageBox.Show(dgCode.Rows[i].Cells[1].Value.ToString() + " - " + dgCode.Rows[j].Cells[1].Value.ToString() + myLib.StringheFunct.CercaStringa(4221, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ok = false;
                                    break;
                                }
                        }
                        if (!ok)
                        {
                            break;
                        }
                    }

                    // Third check: both values of a row must match. Unlike the earlier checks this
                    // loop does not break, so every mismatched row shows its own warning.
                    if (ok)
                    {
                        for (int i = 0; i < dgCode.Rows.Count; i++)
                        {
                            if (pin[i] != pin2[i])
                            {
                                MessageBox.Show(dgCode.Rows[i].Cells[1].Value.ToString() + " : " + myLib.StringheFunct.CercaStringa(4129, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ok = false;
                            }
                        }
                    }

                    if (ok)
                    {
                        for (int i = 0; i < dgCode.Rows.Count; i++)
                        {
                            _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].Label = dgCode.Rows[i].Cells[1].Value.ToString();

                            // Finds the selected combo text among the items; position k is stored
                            // as (k+1)*10, and text not found in the list is stored as 255, the
                            // unset level.
                            int index = -1;

                            for (byte j = 0; j < LVLUser.Items.Count; j++)
                            {
                                if (dgCode.Rows[i].Cells[4].Value.ToString() == LVLUser.Items[j].ToString())
                                {
                                    index = j;
                                    break;
                                }
                            }

                            if (index < 0)
                                _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].level = 255;
                            else
                                _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].level = Convert.ToByte(((index + 1) * 10));

                            // Only pin is saved, converted to five bytes, and every row's
                            // AbilitazionisuCentrali is reset to 0.
                            _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].digit = StringaToCodice(pin[i]);

                            _SP_RAMGlobale.Sistema.Codici[nCent].Codice[i].AbilitazionisuCentrali = 0;

                        }

                        // The access code goes through the same conversion, so an empty box is
                        // stored as five 0xFE bytes.
                        _SP_RAMGlobale.ConfigurazionePannelli[nCent].AccessCode = StringaToCodice(txtAccessCode.Text);

                    }

                }

                return ok;
        }

        /// <summary>
        /// Closing the form raises FormClosed, which performs the save.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves on every close, including the title-bar close. The result is ignored, so a failed
        /// check shows its warnings and leaves the code entries unchanged, while the lock flag has
        /// already been written.
        /// </summary>
        private void FormCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStructCodici2();
        }

        /// <summary>
        /// Reads this panel's codes from the device into the structure, then refreshes the grid
        /// from it.
        /// </summary>
        private void toolStripButtonLeggi_Click(object sender, EventArgs e)
        {
            Comm Comunica = new Comm(_SP_RAMGlobale);
            bool ok = false;

            // The settings at index 1 of CommSettings and this panel's node address are used; if
            // open returns -1, the read is skipped but the grid is still reloaded below.
            if ((Comunica.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, toolStripProgressBar1, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente)) != -1)
            {
                // Mode 0, passed here and to finish_com_rw, marks a read session; the write
                // handler passes 1 in both places.
                int ret = Comunica.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 0, true);
                // When err_manager returns false, the port is closed and the method returns at
                // once, so the progress bar is not hidden and the grid is not reloaded.
                if (!general.err_manager(ret, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    Comunica.close();
                    return;
                }
                toolStripProgressBar1.Visible = true;
                ok = false;
                ok = Comunica.LeggiCodici(ref _SP_RAMGlobale, nCent, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address);

                // Success needs both a true result from LeggiCodici and 0 from finish_com_rw; the
                // port is closed either way before any failure message.
                ok = ok && ((Comunica.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0)) == 0);
                Comunica.close();

                if (!ok)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(75, _DatiGlobali.StringheGlobali, 0, true));
                }
            }
            toolStripProgressBar1.Visible = false;

            // The grid is reloaded whether or not the read succeeded, so it shows whatever the
            // structure holds at this point.
            StructToFormCodici();
        }

        /// <summary>
        /// Unlike Leggi, the form's data is first validated and copied into the structure; nothing
        /// is sent if FormToStructCodici2 returns false.
        /// </summary>
        private void toolStripButtonScrivi_Click(object sender, EventArgs e)
        {
            if (FormToStructCodici2())
            {
                Comm Comunica = new Comm(_SP_RAMGlobale);
                bool ok = false;
                if ((Comunica.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, toolStripProgressBar1, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente)) != -1)
                {
                    // Mode 1 opens a write session, matched by the 1 passed to finish_com_rw
                    // below.
                    int ret = Comunica.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 1, true);
                    if (!general.err_manager(ret, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                    {
                        Comunica.close();
                        return;
                    }
                    toolStripProgressBar1.Visible = true;
                    ok = false;
                    ok = Comunica.ScriviCodici(ref _SP_RAMGlobale, nCent, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address);

                    // Success needs both a true result from ScriviCodici and 0 from finish_com_rw;
                    // unlike Leggi, the grid is not reloaded afterwards.
                    ok = ok && ((Comunica.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 1)) == 0);
                    Comunica.close();

                    if (!ok)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(76, _DatiGlobali.StringheGlobali, 0, true));
                    }
                }
                toolStripProgressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Merges what was typed into a masked PIN cell with the digits stored in pin or pin2, then
        /// redraws the cell as asterisks so the digits never stay visible.
        /// </summary>
        private void dgCode_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Each '*' is replaced by the stored digit at the same position and typed
                // characters are kept; a '*' beyond the stored length is dropped. Stored "1234"
                // with the cell edited to "**5*" gives "1254".
                if (dgCode.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("*") && pin[e.RowIndex] != "")
                {
                    string p = "";
                    for (int i = 0; i < dgCode.Rows[e.RowIndex].Cells[2].Value.ToString().Length; i++)
                    {
                        if (dgCode.Rows[e.RowIndex].Cells[2].Value.ToString().Substring(i, 1) == "*")
                            p += i < pin[e.RowIndex].Length ? pin[e.RowIndex].Substring(i, 1) : "";
                        else
                            p += dgCode.Rows[e.RowIndex].Cells[2].Value.ToString().Substring(i, 1);

                    }
                    pin[e.RowIndex] = p;
                }
                else
                {
                    // With no asterisks, or nothing stored yet, the cell holds freshly typed text
                    // and it is taken whole.
                    pin[e.RowIndex] = dgCode.Rows[e.RowIndex].Cells[2].Value.ToString();
                }

                dgCode.Rows[e.RowIndex].Cells[2].Value = "";

                // Removes '_' characters, which the masked cell uses as prompts for unfilled
                // positions, before the cell is refilled with one asterisk per remaining digit.
                pin[e.RowIndex] = pin[e.RowIndex].Replace("_", "");
                for (int i = 0; i < pin[e.RowIndex].Length; i++)
                    dgCode.Rows[e.RowIndex].Cells[2].Value += "*";

            }
            else if (e.ColumnIndex == 3)
            {
                // Same merge as for the Pin column, applied to the Codice Cliente column and the
                // pin2 array.
                if (dgCode.Rows[e.RowIndex].Cells[3].Value.ToString().Contains("*") && pin2[e.RowIndex] != "")
                {
                    string p = "";
                    for (int i = 0; i < dgCode.Rows[e.RowIndex].Cells[3].Value.ToString().Length; i++)
                    {
                        if (dgCode.Rows[e.RowIndex].Cells[3].Value.ToString().Substring(i, 1) == "*")
                            p += i < pin2[e.RowIndex].Length ? pin2[e.RowIndex].Substring(i, 1) : "";
                        else
                            p += dgCode.Rows[e.RowIndex].Cells[3].Value.ToString().Substring(i, 1);

                    }
                    pin2[e.RowIndex] = p;
                }
                else
                {
                    pin2[e.RowIndex] = dgCode.Rows[e.RowIndex].Cells[3].Value.ToString();
                }

                dgCode.Rows[e.RowIndex].Cells[3].Value = "";

                pin2[e.RowIndex] = pin2[e.RowIndex].Replace("_", "");
                for (int i = 0; i < pin2[e.RowIndex].Length; i++)
                    dgCode.Rows[e.RowIndex].Cells[3].Value += "*";

            }
        }
    }
}
