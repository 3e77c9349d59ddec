/*
 * Browses a folder tree on the panel's cloud storage in a grid and lets the user move between
 * folders, create, rename and delete entries, upload local files, and pick a file or folder path
 * that the caller reads from RetPath after the dialog closes. All remote work goes through one
 * MyCloud_FTP instance, and every call passes the same cloud URL, panel ID, client ID and the
 * token stored under the cloud user name. BrowseDir is the single place that refills the grid's
 * data source and resets the toolbar. A hidden text box holds the folder on screen. Handlers call
 * BrowseDir first and then update that text box. AfterSelectChange then enables the row actions
 * that fit the selected entry. Load, Home and Refresh all start from the attach root and try to
 * create it on the server when listing it fails.
 */
#region

using System;
using myLib;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Centrale5
{
    /// <summary>
    /// Dialog that browses the panel's cloud storage, rooted at sPathDirAttach. On close, RetPath
    /// holds the chosen remote path, or stays empty if nothing was chosen.
    /// </summary>
    public class frmBrowseFTP2_Cloud : Form
    {
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Supplies the string table for messages and captions, the local data path for the upload
        /// archive, and the client ID and token table passed to each cloud call.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Cloud link settings. TipoComm decides whether Load goes on at all, and IDCentraleCloud
        /// and UserNameCloud go into every remote call, the latter as the key into TokenCloud.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// One client instance, created in the constructor, serves each list, make-folder, rename,
        /// delete and upload call in this form.
        /// </summary>
        private MyCloud_FTP myCloud;

        private Button btnGO;
        private Label lblIndirizzo;
        /// <summary>
        /// Configured for single-row selection. Handlers read Selected.Rows[0] and address cells by
        /// index: 0 is the row type and 2 is the entry name.
        /// </summary>
        private UltraGrid ugBrowse;
        private ImageList imageList1;
        /// <summary>
        /// Multi-select picker with an all-files filter, used only by the upload handler.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Row store the grid is bound to. BrowseDir clears and refills it on each listing.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
        private Button btnAdd;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbLocalBrowse;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbUp;
        private ToolStripButton tsbRemoveRemoteFile;
        /// <summary>
        /// Set just before Close by a double-click on a file row or by btnAdd. Every other way of
        /// closing leaves it as it was.
        /// </summary>
        public string RetPath = "";
        private ToolStripButton tsbNewFolder;
        /// <summary>
        /// Root folder listed on open, by Home and by Refresh. It is created on the server when a
        /// listing of it fails.
        /// </summary>
        public string sPathDirAttach = "/mnt/card";
        private ToolStripButton tsbHome;
        /// <summary>
        /// Same root with a trailing slash. It is only compared in BrowseDir, so Up is disabled for
        /// either spelling.
        /// </summary>
        public string sPathDirAttach1 = "/mnt/card/";
        /// <summary>
        /// Public, so a caller can turn off the upload size check before showing the dialog.
        /// </summary>
        public bool bLimiteDim = true;
        /// <summary>
        /// Public switch that stops file rows from being returned. Folders, and the current folder
        /// when nothing is selected, can still be returned.
        /// </summary>
        public bool IsOnlyDir = false;
        private ToolStripButton tsbFolderRename;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRenameFile;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Read-only and never shown, yet its Text is the form's record of the current remote
        /// folder. Paths for new folders, renames, deletes, uploads and RetPath are all built from
        /// it.
        /// </summary>
        private TextBox txtAddress;
        private Label label1;
        /// <summary>
        /// Supplies the cloud data URL that is the first argument of each remote call.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings();
        /// <summary>
        /// Designer container that owns imageList1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tests whether a remote path is a folder by trying to list it. Any non-ok result or any
        /// exception counts as "not a folder", so a network error and a missing path look the same
        /// to callers.
        /// </summary>
        private bool isDir(string DirName)
        {
            // Filled through ref by FtpListDir. Here only the return code is used, and the entries
            // are dropped.
            MyCloud_FTP.File_Directory[] ArrFile = null;

            try
            {
                byte retVal = myCloud.FtpListDir(MyPers.centrale5_Url_Data_Cloud,_DatiSeriale.IDCentraleCloud,_DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], DirName, ref ArrFile);
                if (retVal == (byte)MyCloud_FTP.retValue.ok)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lists DirName into the grid and sets Up and upload for that folder. It never touches
        /// txtAddress. Callers set txtAddress after it returns, even when the listing failed, so
        /// during the call txtAddress still names the previous folder. On failure the grid stays
        /// empty, upload and delete are disabled and a string-table message is shown.
        /// </summary>
        private void BrowseDir(string DirName)
        {
            // Return code of the listing that supplies the rows, compared with retValue.ok.
            byte threadret = 0;
            // Bytes and Tipo are declared outside the loop, but both the folder and the file
            // branch assign them, so no value leaks from one row to the next.
            string Bytes = "";
            string Tipo = "";
            string Data;
            MyCloud_FTP.File_Directory[] ArrFile = null;

            
            // The path is listed twice, once here as a probe and once below for the rows. If the
            // probe fails, the grid is still cleared and an error is shown.
            bool Dir = isDir(DirName);

            // Clear first so a failed listing leaves an empty grid rather than the previous
            // folder's rows.
            udBrowse.Rows.Clear();
            if (Dir)
            {
                // List files and directories
                threadret = myCloud.FtpListDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], DirName, ref ArrFile);

                // The second listing can fail even after the probe succeeded. That case shows the
                // same message as a failed probe.
                if (threadret == (byte)MyCloud_FTP.retValue.ok)
                {
                    // Rows are added in the order the server returns the entries.
                    for (int i = 0; i < ArrFile.Length; i++)
                    {
                        // Skip the "." and ".." entries. Going up is done only through the Up
                        // button, which keeps txtAddress in step with the listing.
                        if (ArrFile[i].Name != "." & ArrFile[i].Name != "..")
                        {
                            // Only entries typed "D" or "F" become rows. Any other type is left
                            // out of the grid.
                            if (ArrFile[i].Type == "D" || ArrFile[i].Type == "F")
                            {
                                // Six cells in the udBrowse column order: TipoRiga, FileDir, Nome,
                                // Dimensione, Tipo, Data.
                                object[] rowArr = new object[6];
                                if (ArrFile[i].Type == "D")
                                {
                                    // Column 0 (TipoRiga, typed byte) holds 0 for a folder and 1
                                    // for a file. Every handler switches on Convert.ToByte of this
                                    // cell, so these two values must stay in step with them.
                                    rowArr[0] = "0";
                                    // Image index 0 is "Folder.bmp" and index 1 is "File.bmp",
                                    // matching the key order set in InitializeComponent.
                                    rowArr[1] = imageList1.Images[0];
                                    Bytes = "";
                                    Tipo = "Folder";
                                }
                                else if (ArrFile[i].Type == "F")
                                {
                                    rowArr[0] = "1";
                                    rowArr[1] = imageList1.Images[1];
                                    // Size is shown as a raw byte count. For example, 2048 becomes
                                    // "2048 B". Folder rows get an empty size.
                                    Bytes = ArrFile[i].Size.ToString() + " B";
                                    Tipo = "File";
                                }

                                // The date string is shown exactly as the server sends it, with no
                                // parsing.
                                Data = ArrFile[i].Date;
                                // Handlers build remote paths from this trimmed name in cell 2.
                                rowArr[2] = ArrFile[i].Name.Trim();
                                rowArr[3] = Bytes;
                                rowArr[4] = Tipo;
                                rowArr[5] = Data;
                                // Add fills the cells by position, so the array order must follow
                                // the data source's column order.
                                udBrowse.Rows.Add(rowArr);
                            }
                        }
                    }

                    // Both spellings of the root are compared, so "/mnt/card" and "/mnt/card/"
                    // each disable Up. This keeps navigation from leaving the attach root.
                    if (DirName.Trim() == sPathDirAttach.Trim() || DirName.Trim() == sPathDirAttach1.Trim())
                    {
                        // Upload is enabled in both branches because a failed listing earlier may
                        // have turned it off.
                        tsbLocalBrowse.Enabled = true;
                        tsbUp.Enabled = false;
                    }
                    else
                    {
                        tsbLocalBrowse.Enabled = true;
                        tsbUp.Enabled = true;
                    }
                    // The new listing has no selection, so the buttons that act on a selected row
                    // are turned off until AfterSelectChange turns them back on.
                    tsbRemoveRemoteFile.Enabled = false;
                    tsbFolderRename.Enabled = false;
                }
                else
                {
                    // A failed listing turns off upload and delete. Up and the two rename buttons
                    // keep whatever state they had.
                    tsbLocalBrowse.Enabled = false;
                    tsbRemoveRemoteFile.Enabled = false;
                    MessageBox.Show(StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));
                }
            }
            else
            {
                tsbLocalBrowse.Enabled = false;
                tsbRemoveRemoteFile.Enabled = false;
                MessageBox.Show(StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));
            }
        }

        /// <summary>
        /// _DatiSeriale is the settings slot at the Cloud index of CommSettings. ImpostaLingua must
        /// run after InitializeComponent because it writes to the controls and grid columns created
        /// there.
        /// </summary>
        public frmBrowseFTP2_Cloud(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali)
        {
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _DatiSeriale = DatiGlobali.CommSettings[4];  // the cloud link's settings (slot 4, as formSmartLink reads them)
            // Created before InitializeComponent. No remote call happens until Load.
            myCloud = new MyCloud_FTP();

            InitializeComponent();

            ImpostaLingua();
        }

        private void frmBrowseFTP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape's hash code is its numeric value, 27, which is the Esc character.
            // KeyPreview is on, so Esc closes the dialog whichever control has focus.
            if (e.KeyChar == Keys.Escape.GetHashCode()) Close();
        }

        /// <summary>
        /// Runs when the dialog first appears. It opens at the attach root, so txtAddress starts as
        /// sPathDirAttach whenever the listing step is reached.
        /// </summary>
        private void frmBrowseFTP2_Load(object sender, System.EventArgs e)
        {
            // With cloud communication disabled, the dialog shows a message and closes straight
            // away without any remote calls.
            if (_DatiSeriale.TipoComm == 0)  // 0: communication disabled
            {
                MessageBox.Show(StringheFunct.CercaStringa(181, _DatiGlobali.StringheGlobali, 0, true));
                // Closing from inside Load ends the dialog, and the else branch with its remote
                // calls does not run.
                Close();
            }
            else
            {
                // The attach root is created on first use. If creating it fails, only a message is
                // shown, and the grid and txtAddress stay empty.
                if (!isDir(sPathDirAttach))
                {
                    // isDir returns false both for a missing folder and for a listing that failed
                    // for another reason. In either case creation is attempted.
                    byte threadret = myCloud.FtpMakeDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach);
                    
                    if (threadret != (byte)MyCloud_FTP.retValue.ok)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                    }
                    else
                    {
                        BrowseDir(sPathDirAttach);
                        txtAddress.Text = sPathDirAttach;
                    }
                }
                else
                {
                    // The root already lists, so BrowseDir lists it a second time for the rows,
                    // and txtAddress is then set to match.
                    BrowseDir(sPathDirAttach);
                    txtAddress.Text = sPathDirAttach;
                }
                // Selecting the first row raises AfterSelectChange, which enables the row buttons
                // for that entry.
                if (ugBrowse.Rows.Count > 0)
                    ugBrowse.Rows[0].Selected = true;

                // After each use of the upload picker, the process's working directory goes back
                // to what it was before.
                openFileDialog1.RestoreDirectory = true;
           }
        }

        /// <summary>
        /// Replaces the designer captions with text from the shared string table, looked up by
        /// index through CercaStringa. Columns are found by their data-source keys, so a key
        /// renamed in InitializeComponent must also be renamed here.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 104, true);
            lblIndirizzo.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 105, true);
            // The type and icon columns get empty captions. The other captions come from the
            // string table by index.
            ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 106, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 107, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 108, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 109, true);
            btnAdd.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 110, true);
            tsbHome.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 111, true);
            // The toolbar buttons show only images, so the localized text is copied into the
            // tooltip, where the user sees it on hover.
            tsbHome.ToolTipText = tsbHome.Text;
            tsbLocalBrowse.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 112, true);
            tsbLocalBrowse.ToolTipText = tsbLocalBrowse.Text;
            tsbRenameFile.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 113, true);
            tsbRenameFile.ToolTipText = tsbRenameFile.Text;
            tsbNewFolder.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 114, true);
            tsbNewFolder.ToolTipText = tsbNewFolder.Text;
            tsbFolderRename.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 115, true);
            tsbFolderRename.ToolTipText = tsbFolderRename.Text;
            tsbUp.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 116, true);
            tsbUp.ToolTipText = tsbUp.Text;
            tsbRemoveRemoteFile.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 117, true);
            tsbRemoveRemoteFile.ToolTipText = tsbRemoveRemoteFile.Text;
            tsbRefresh.Text = StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 118, true);
            tsbRefresh.ToolTipText = tsbRefresh.Text;
        }

        /// <summary>
        /// Opens a folder row or returns a file row. The path rule is the same one btnAdd and the
        /// Enter handler use.
        /// </summary>
        private void ugBrowse_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Row types: 0 enters the folder, 1 returns that file's path and closes unless
                // IsOnlyDir is set, in which case a file row does nothing. When the
                // current path is "/", no second slash is added. For example, "/mnt/card" plus
                // "log.txt" gives "/mnt/card/log.txt".
                switch (System.Convert.ToByte(e.Row.Cells[0].Value))
                {
                    case 0:
                        string PercorsoDir = "";
                        // The "/" check only matters when the current folder is the bare root.
                        // From "/mnt/card" the else branch adds one slash, giving "/mnt/card/sub"
                        // for a folder named "sub".
                        if (txtAddress.Text == "/")
                            PercorsoDir = "/" + e.Row.Cells[2].Value;
                        else
                            PercorsoDir = txtAddress.Text + "/" + e.Row.Cells[2].Value;

                        // The folder is listed before txtAddress is updated. Other actions build
                        // paths from txtAddress, so it has to match the folder on screen.
                        BrowseDir(PercorsoDir);
                        txtAddress.Text = PercorsoDir;
                        break;
                    case 1:
                        if (IsOnlyDir)
                            break;
                        if (txtAddress.Text == "/")
                            RetPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value;
                        else
                            RetPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value;
                        // The caller gets a non-empty RetPath only through this branch or through
                        // btnAdd.
                        Close();
                        break;
                }
                // The cursor is reset in both branches because an exception here is swallowed.
                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles Enter inside the grid. Keys.Enter has the value 13, the carriage-return
        /// character that KeyPress reports.
        /// </summary>
        private void ugBrowse_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on a folder row behaves like a double-click. Enter on a file row does nothing.
            if (e.KeyChar == Keys.Enter.GetHashCode())
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Row selection is Single in the grid layout, so the count is 0 or 1. With no
                    // selection, Enter does nothing.
                    if (ugBrowse.Selected.Rows.Count == 1)
                    {
                        switch (System.Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                        {
                            case 0:
                                string PercorsoDir = "";
                                if (txtAddress.Text == "/")
                                    PercorsoDir = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value;
                                else
                                    PercorsoDir = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value;

                                BrowseDir(PercorsoDir);
                                txtAddress.Text = PercorsoDir;
                                break;
                            case 1:
                                break;
                        }
                    }
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs after each selection change, including the first-row selection that Load makes.
        /// When the selection becomes empty, no button changes, so they keep the state left by the
        /// last selection or by BrowseDir.
        /// </summary>
        private void ugBrowse_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                // Tag tells the delete handler whether to delete a file ("F") or a folder ("D").
                // When IsOnlyDir is set, a selected file cannot be returned through btnAdd, while
                // a folder always can.
                if (System.Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1)
                {
                    tsbRemoveRemoteFile.Enabled = true;
                    tsbRemoveRemoteFile.Tag = "F";
                    tsbRenameFile.Enabled = true;
                    tsbFolderRename.Enabled = false;
                    btnAdd.Enabled = !IsOnlyDir;
                }
                else
                {
                    tsbRemoveRemoteFile.Enabled = true;
                    tsbRemoveRemoteFile.Tag = "D";
                    tsbRenameFile.Enabled = false;
                    tsbFolderRename.Enabled = true;
                    btnAdd.Enabled = true;
                }
            }
        }

        private void txtAddress_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnGO_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Goes to the parent of txtAddress. For "/mnt/card/sub", Split gives "", "mnt", "card",
        /// "sub". The last part is dropped and empty parts are skipped, giving "/mnt/card/", then
        /// the trailing slash is cut to give "/mnt/card". For "/" the result stays "/". Up is
        /// disabled at the attach root, so this is not normally reached from there.
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            // Works only on the text of txtAddress, with no remote call until BrowseDir.
            try
            {
                string Parent = "/";
                string SubDir = txtAddress.Text;
                string[] ArrDir = SubDir.Split(new[] { '/' });
                for (int i = 0; i < ArrDir.Length - 1; i++)
                {
                    if (ArrDir[i].Trim() != "")
                        Parent = Parent + ArrDir[i] + "/";

                }
                // Parent starts as "/", so its length is 1 only when no folder part was kept. In
                // that case no slash is cut.
                if (Parent.Length > 1)
                    Parent = Parent.Substring(0, Parent.Length - 1);

                Cursor = Cursors.WaitCursor;
                // BrowseDir runs before txtAddress changes, the same order used when entering a
                // folder.
                BrowseDir(Parent);
                Cursor = Cursors.Default;

                txtAddress.Text = Parent;
            }
            catch { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Uploads the files the user picks, as one zip, into the current remote folder.
        /// </summary>
        private void btnLocalBrowse_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Two passes over the chosen files: the first counts the accepted files to size
                // the array, and the second fills it. Both passes must use the same size test, or
                // j will not match the array length.
                int NumFilestoArchivio = 0;
                // Index of the next free slot in FileToArc during the second pass.
                int j = 0;
                string FileToArchivio = "";
                System.String[] SplitArr;
                bool Valido = true;

                // Cancel leaves everything as it was. The wait cursor is set only after OK.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    foreach (String file in openFileDialog1.FileNames)
                    {
                        FileToArchivio = file;
                        // When bLimiteDim is set, files over 1,500,000 bytes are silently skipped.
                        // Valido is reassigned on every iteration, so an earlier rejection does
                        // not carry over.
                        if (bLimiteDim)
                        {
                            FileInfo fInfo = new FileInfo(FileToArchivio);
                            if (fInfo.Length > 1500000)
                                Valido = false;
                            else
                               Valido = true;
                        }
                        else
                            Valido = true;

                        if (Valido)
                            NumFilestoArchivio++;
                    }

                    // Sized from the first pass. If no file passes the size test, the array has
                    // length 0 and the compress and upload steps still run with it.
                    general.File2Zip[] FileToArc = new general.File2Zip[NumFilestoArchivio];
                    foreach (String file in openFileDialog1.FileNames)
                    {
                        FileToArchivio = file;
                        if (bLimiteDim)
                        {
                            FileInfo fInfo = new FileInfo(FileToArchivio);
                            if (fInfo.Length > 1500000)
                                Valido = false;
                            else
                                Valido = true;
                        }
                        else
                            Valido = true;

                        if (Valido)
                        {
                            SplitArr = FileToArchivio.Split(new[] { '\\' });
                            // NomeFile keeps the full local path that the picker returned.
                            FileToArc[j].NomeFile = FileToArchivio;
                            // RelPath is the current remote folder with '/' turned into '\'. For
                            // example, "/mnt/card/sub" becomes "\mnt\card\sub", which sets where
                            // each file goes inside the archive.
                            FileToArc[j].RelPath = txtAddress.Text.Trim().Replace('/','\\');
                            j++;
                        }
                    }
                    //Creo file in locale
                    general.ComprimiFileSuArchivio(FileToArc, _DatiGlobali.path_data + @"\MyArchive", _DatiGlobali.path_data + @"\MyArchive.zip");

                    //Carico il file contenente gli altri file su Cloud
                    myCloud.FtpUploadFile(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud,_DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data + @"\MyArchive.zip", FileToArc.Length);

                    // Relists the current folder so newly uploaded files appear.
                    BrowseDir(txtAddress.Text.Trim());

                    Cursor = Cursors.Default;
                }
            }
            catch { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Deletes the selected entry from the current folder. The path is txtAddress plus "/" plus
        /// the trimmed name, with no special case for "/". For example, "/mnt/card" and "log.txt"
        /// give "/mnt/card/log.txt".
        /// </summary>
        private void btnRemoveRemoteFile_Click(object sender, System.EventArgs e)
        {
            // Stays 0 unless a delete call runs.
            byte retVal = 0;
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    string Tag = "";
                    // Reads the "F"/"D" tag that AfterSelectChange placed on the button. Both
                    // Button and ToolStripButton senders are handled. With no tag, nothing is
                    // deleted.
                    if (sender is Button)
                    {
                        Button s = (Button)sender;
                        if (s.Tag != null)
                            Tag = s.Tag.ToString();
                    }
                    else if (sender is ToolStripButton)
                    {
                        ToolStripButton s = (ToolStripButton)sender;
                        if (s.Tag != null)
                            Tag = s.Tag.ToString();
                    }

                    // The tag, not the row's type cell, decides whether a file or a folder delete
                    // is sent.
                    if (Tag == "F")
                    {
                        Cursor = Cursors.WaitCursor;

                        string Attach = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                        retVal = myCloud.FtpDeleteFiles(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,_DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], Attach);

                        // Only delete_error gets a message. Any other non-ok result leaves the
                        // listing unchanged and shows nothing.
                        if (retVal == (byte)MyCloud_FTP.retValue.ok)
                            BrowseDir(txtAddress.Text.Trim());
                        else if (retVal == (byte)MyCloud_FTP.retValue.delete_error)
                            MessageBox.Show("_Impossibile eliminare il file. Riprovare in un secondo momento.");

                        Cursor = Cursors.Default;
                    }
                    else if (Tag == "D")
                    {
                        Cursor = Cursors.WaitCursor;

                        string Path = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                        // Folder deletion. A delete_error result shows a message telling the user
                        // to empty the folder first.
                        retVal = myCloud.FtpDeleteDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], Path);

                        if (retVal == (byte)MyCloud_FTP.retValue.ok)
                            BrowseDir(txtAddress.Text.Trim());
                        else if (retVal == (byte)MyCloud_FTP.retValue.delete_error)
                            MessageBox.Show("_Impossibile eliminare directory non vuote. Eliminare prima il contenuto della directory.");

                        Cursor = Cursors.Default;
                    }
                }
                catch { Cursor = Cursors.Default; }
            }
        }

        /// <summary>
        /// Refresh always goes back to the attach root, recreating it if needed, rather than
        /// relisting the current folder.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // The cursor is reset in catch and again after the try, so it is restored on both
            // paths.
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!isDir(sPathDirAttach))
                {
                    byte threadret = myCloud.FtpMakeDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach);

                    if (threadret != (byte)MyCloud_FTP.retValue.ok)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                    }
                    else
                    {
                        // This handler is the only place in the form that sets ugBrowse.Enabled.
                        ugBrowse.Enabled = true;
                        BrowseDir(sPathDirAttach);
                        txtAddress.Text = sPathDirAttach;
                    }
                }
                else
                {
                    ugBrowse.Enabled = true;
                    BrowseDir(sPathDirAttach);
                    txtAddress.Text = sPathDirAttach;
                }
            }
            catch 
            {
                Cursor = Cursors.Default;
            }

            Cursor = Cursors.Default;
        }


        /// <summary>
        /// With no row selected, the current folder itself becomes RetPath. Otherwise the selected
        /// entry's path is returned, whether it is a file or a folder.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, the folder on screen is returned as is.
                if (ugBrowse.Selected.Rows.Count == 0)
                {
                    RetPath = txtAddress.Text;
                }
                else
                {
                    // For example, "/" and "sub" give "/sub", and "/mnt/card" and "sub" give
                    // "/mnt/card/sub".
                    if (txtAddress.Text == "/")
                        RetPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value;
                    else
                        RetPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value;
                }
                // Close is reached only if building RetPath did not throw. After an exception the
                // dialog stays open.
                Close();
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An empty or all-blank name, such as when the prompt is dismissed, creates nothing. The
        /// listing is refreshed only when the creation returns ok.
        /// </summary>
        private void tsbNewFolder_Click(object sender, System.EventArgs e)
        {
            FrmNewFolder fNew = new FrmNewFolder(_DatiGlobali);
            // ShowDialog blocks until the prompt closes. Its text box is read afterwards,
            // whichever way it was closed.
            fNew.ShowDialog();
            if (fNew.txtFolderName.Text.Trim() != "")
            {
                // The new path is txtAddress plus "/" plus the trimmed name. For example,
                // "/mnt/card" and "logs" give "/mnt/card/logs". A failed creation shows no
                // message.
                if (myCloud.FtpMakeDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], txtAddress.Text + "/" + fNew.txtFolderName.Text.Trim()) == (byte)MyCloud_FTP.retValue.ok)
                    BrowseDir(txtAddress.Text);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fNew.Dispose();
        }

        /// <summary>
        /// Handler for the Home button: returns to the attach root, creating it first if it does
        /// not exist.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            if (!isDir(sPathDirAttach))
            {
                byte threadret = myCloud.FtpMakeDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach);

                if (threadret != (byte)MyCloud_FTP.retValue.ok)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                }
                else
                {
                    BrowseDir(sPathDirAttach);
                    txtAddress.Text = sPathDirAttach;
                }
            }
            else
            {
                BrowseDir(sPathDirAttach);
                txtAddress.Text = sPathDirAttach;
            }
        }

        /// <summary>
        /// Reuses the new-folder prompt, pre-filled with the old name through RenameFile. Both
        /// paths are built from txtAddress, so the rename stays in the current folder.
        /// </summary>
        private void tsbRenameFile_Click(object sender, System.EventArgs e)
        {
            string OldFileName;
            string NewFileName;
            byte retVal;
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // The trimmed name from cell 2 both pre-fills the prompt and forms the old
                    // path.
                    string OldName = ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    FrmNewFolder fNew = new FrmNewFolder(_DatiGlobali);
                    fNew.RenameFile = OldName;
                    fNew.ShowDialog();
                    if (fNew.txtFolderName.Text.Trim() != "")
                    {
                        // For example, in "/mnt/card", renaming "a.txt" to "b.txt" sends
                        // "/mnt/card/a.txt" and "/mnt/card/b.txt". No "/" special case is applied.
                        OldFileName = txtAddress.Text.Trim() + "/" + OldName;
                        NewFileName = txtAddress.Text.Trim() + "/" + fNew.txtFolderName.Text.Trim();

                        // Failure shows no message. The return code only decides the relist inside
                        // the if.
                        retVal = myCloud.FtpRename(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], OldFileName, NewFileName);
                        if (retVal == (byte)MyCloud_FTP.retValue.ok)
                            BrowseDir(txtAddress.Text.Trim());
                    }
                    // The folder is relisted whether or not the rename happened, which also clears
                    // the selection.
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same flow as tsbRenameFile, but the folder is relisted only when the rename returns ok.
        /// </summary>
        private void tsbFolderRename_Click(object sender, System.EventArgs e)
        {
            string OldFileName;
            string NewFileName;
            byte retVal;
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // The prompt gets the current folder name through RenameFile, and both paths
                    // are built in the current folder as in the file rename.
                    string OldName = ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    FrmNewFolder fNew = new FrmNewFolder(_DatiGlobali);
                    fNew.RenameFile = OldName;
                    fNew.ShowDialog();
                    if (fNew.txtFolderName.Text.Trim() != "")
                    {
                        OldFileName = txtAddress.Text.Trim() + "/" + OldName;
                        NewFileName = txtAddress.Text.Trim() + "/" + fNew.txtFolderName.Text.Trim();

                        retVal = myCloud.FtpRename(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], OldFileName, NewFileName);

                        // Without an ok result the grid keeps its rows and the selection, so the
                        // rename button stays enabled.
                        if (retVal == (byte)MyCloud_FTP.retValue.ok)
                            BrowseDir(txtAddress.Text.Trim());
                    }
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Releases the designer container, and with it imageList1, only on explicit disposal.
        /// base.Dispose then disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is bound to udBrowse with six columns: TipoRiga is typed
        /// byte and hidden, and FileDir holds a Bitmap. The toolbar wires Home to
        /// toolStripButton2_Click and Up to btnUp_Click. txtAddress, lblIndirizzo and btnGO start
        /// hidden, both rename buttons start disabled, and KeyPreview is on so the form's Esc
        /// handler sees keys first. Column keys here must match ImpostaLingua, and their order must
        /// match the cell indexes used elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowseFTP2_Cloud));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoRiga");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileDir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimensione");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoRiga");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileDir");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Dimensione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
            this.btnGO = new System.Windows.Forms.Button();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.ugBrowse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udBrowse = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLocalBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsbRenameFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNewFolder = new System.Windows.Forms.ToolStripButton();
            this.tsbFolderRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUp = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveRemoteFile = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGO
            // 
            this.btnGO.FlatAppearance.BorderSize = 0;
            this.btnGO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGO.Image = ((System.Drawing.Image)(resources.GetObject("btnGO.Image")));
            this.btnGO.Location = new System.Drawing.Point(381, 37);
            this.btnGO.Name = "btnGO";
            this.btnGO.Size = new System.Drawing.Size(34, 29);
            this.btnGO.TabIndex = 12;
            this.btnGO.UseVisualStyleBackColor = true;
            this.btnGO.Visible = false;
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(6, 45);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(51, 13);
            this.lblIndirizzo.TabIndex = 13;
            this.lblIndirizzo.Text = "_Indirizzo";
            this.lblIndirizzo.Visible = false;
            // 
            // ugBrowse
            // 
            this.ugBrowse.DataSource = this.udBrowse;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 20;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 82;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 92;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 120;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugBrowse.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugBrowse.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBrowse.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugBrowse.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugBrowse.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Override.CellAppearance = appearance2;
            this.ugBrowse.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugBrowse.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ugBrowse.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.ugBrowse.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.ugBrowse.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ugBrowse.DisplayLayout.Override.RowAppearance = appearance3;
            this.ugBrowse.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugBrowse.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugBrowse.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBrowse.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugBrowse.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugBrowse.Location = new System.Drawing.Point(6, 37);
            this.ugBrowse.Name = "ugBrowse";
            this.ugBrowse.Size = new System.Drawing.Size(409, 368);
            this.ugBrowse.TabIndex = 14;
            this.ugBrowse.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugBrowse_AfterSelectChange);
            this.ugBrowse.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugBrowse_DoubleClickRow);
            this.ugBrowse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugBrowse_KeyPress);
            // 
            // udBrowse
            // 
            ultraDataColumn1.DataType = typeof(byte);
            ultraDataColumn2.DataType = typeof(System.Drawing.Bitmap);
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udBrowse.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder.bmp");
            this.imageList1.Images.SetKeyName(1, "File.bmp");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(421, 37);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHome,
            this.toolStripSeparator1,
            this.tsbLocalBrowse,
            this.tsbRenameFile,
            this.toolStripSeparator2,
            this.tsbNewFolder,
            this.tsbFolderRename,
            this.toolStripSeparator3,
            this.tsbUp,
            this.tsbRemoveRemoteFile,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(580, 25);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbHome
            // 
            this.tsbHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbHome.Image")));
            this.tsbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Size = new System.Drawing.Size(23, 22);
            this.tsbHome.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbLocalBrowse
            // 
            this.tsbLocalBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLocalBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsbLocalBrowse.Image")));
            this.tsbLocalBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLocalBrowse.Name = "tsbLocalBrowse";
            this.tsbLocalBrowse.Size = new System.Drawing.Size(23, 22);
            this.tsbLocalBrowse.Click += new System.EventHandler(this.btnLocalBrowse_Click);
            // 
            // tsbRenameFile
            // 
            this.tsbRenameFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRenameFile.Enabled = false;
            this.tsbRenameFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbRenameFile.Image")));
            this.tsbRenameFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRenameFile.Name = "tsbRenameFile";
            this.tsbRenameFile.Size = new System.Drawing.Size(23, 22);
            this.tsbRenameFile.Click += new System.EventHandler(this.tsbRenameFile_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbNewFolder
            // 
            this.tsbNewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewFolder.Image")));
            this.tsbNewFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewFolder.Name = "tsbNewFolder";
            this.tsbNewFolder.Size = new System.Drawing.Size(23, 22);
            this.tsbNewFolder.Click += new System.EventHandler(this.tsbNewFolder_Click);
            // 
            // tsbFolderRename
            // 
            this.tsbFolderRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFolderRename.Enabled = false;
            this.tsbFolderRename.Image = ((System.Drawing.Image)(resources.GetObject("tsbFolderRename.Image")));
            this.tsbFolderRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFolderRename.Name = "tsbFolderRename";
            this.tsbFolderRename.Size = new System.Drawing.Size(23, 22);
            this.tsbFolderRename.Click += new System.EventHandler(this.tsbFolderRename_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUp
            // 
            this.tsbUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUp.Image = ((System.Drawing.Image)(resources.GetObject("tsbUp.Image")));
            this.tsbUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUp.Name = "tsbUp";
            this.tsbUp.Size = new System.Drawing.Size(23, 22);
            this.tsbUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // tsbRemoveRemoteFile
            // 
            this.tsbRemoveRemoteFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveRemoteFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveRemoteFile.Image")));
            this.tsbRemoveRemoteFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveRemoteFile.Name = "tsbRemoveRemoteFile";
            this.tsbRemoveRemoteFile.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveRemoteFile.Click += new System.EventHandler(this.btnRemoveRemoteFile_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(63, 42);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(311, 20);
            this.txtAddress.TabIndex = 24;
            this.txtAddress.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(533, 387);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Cloud";
            // 
            // frmBrowseFTP2_Cloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 409);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ugBrowse);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnGO);
            this.Controls.Add(this.lblIndirizzo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrowseFTP_Cloud";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse";
            this.Load += new System.EventHandler(this.frmBrowseFTP2_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBrowseFTP2_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
