/*
 * A modal FTP file picker for the board. Load opens a passive connection and lists the starting
 * folder; any failure shows its message and closes the form. BrowseDir changes the server's
 * current folder, writes it to txtAddress and refills lstFile. From then on txtAddress is the
 * folder every handler builds paths from. Double-click descends into folders, btnUp climbs one
 * level, and OK accepts only a file. FormClosed closes the connection only if Open succeeded.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Picks a file on the LAN board over FTP (the board's address, user and password from the
    /// RAM image), starting from sPathDirAttach; the chosen path is left in RetPath. Twin of
    /// frmBrowseFTP2_Cloud, which browses the same folders through the cloud.
    /// </summary>
    public class frmBrowseFTP2 : Form
    {
        public string RetPath = "";
        /// <summary>
        /// Root of browsing: btnUp stops here, comparing both paths without a trailing slash.
        /// </summary>
        public string sPathDirAttach = "/mnt/card";
        public string sPathDirAttach1 = "/mnt/card/";
        private general.Tag_RAM_Globale _RamGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private FTPClient.FTPConnection client = new FTPClient.FTPConnection();
        /// <summary>
        /// Set only after Open returns, so FormClosed never calls Close on a connection that did
        /// not open.
        /// </summary>
        private bool connesso = false;
        private TextBox txtAddress;
        private Button btnUp;
        private ListView lstFile;
        private ColumnHeader colNome;
        private Button btOk;
        private Button btAnnulla;

        public frmBrowseFTP2(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali)
        {
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            InitializeComponent();
            // Button captions are looked up by id in the global string table.
            btOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);
            btAnnulla.Text = myLib.StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true);
        }

        private void frmBrowseFTP2_Load(object sender, EventArgs e)
        {
            try
            {
                client.Open(_RamGlobale.SmartLan.IP, _RamGlobale.SmartLan.NomeUtente, _RamGlobale.SmartLan.Password, FTPClient.FTPMode.Passive);
                connesso = true;
                BrowseDir(sPathDirAttach);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // If Open threw, connesso is still false; if BrowseDir threw, it is true and
                // FormClosed closes the open connection.
                Close();
            }
        }

        /// <summary>Lists a folder of the board: folders first (Tag "0"), then files (Tag "1").</summary>
        private void BrowseDir(string DirName)
        {
            client.SetCurrentDirectory(DirName);
            txtAddress.Text = DirName;
            lstFile.Items.Clear();
            ArrayList cartelle = new ArrayList();
            ArrayList file = new ArrayList();
            // Each XDir entry is an ArrayList; entries with fewer than 9 fields are skipped, field
            // 8 is the name, and a field 0 starting with "d" marks a folder.
            foreach (ArrayList fileinfo in client.XDir())
            {
                if (fileinfo.Count < 9) continue;
                string nome = fileinfo[8].ToString();
                // The dot entries are dropped; going up is done only through btnUp.
                if (nome == "." || nome == "..") continue;
                ListViewItem it = new ListViewItem(nome);
                it.Tag = fileinfo[0].ToString().StartsWith("d") ? "0" : "1";
                if ((string)it.Tag == "0") cartelle.Add(it); else file.Add(it);
            }
            // Folders are listed before files, each group keeping the server's order.
            foreach (ListViewItem it in cartelle) lstFile.Items.Add(it);
            foreach (ListViewItem it in file) lstFile.Items.Add(it);
        }

        private void lstFile_DoubleClick(object sender, EventArgs e)
        {
            if (lstFile.SelectedItems.Count == 0) return;
            ListViewItem it = lstFile.SelectedItems[0];
            // Example: at "/mnt/card/" with folder "foto", TrimEnd gives "/mnt/card" and BrowseDir
            // gets "/mnt/card/foto". Double-clicking a file acts as OK.
            if ((string)it.Tag == "0") BrowseDir(txtAddress.Text.TrimEnd('/') + "/" + it.Text);
            else btOk_Click(sender, e);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // The dialog does not go above the folder it was opened on.
            string dir = txtAddress.Text.TrimEnd('/');
            // Example: at "/mnt/card/foto", LastIndexOf('/') is 9, so BrowseDir gets "/mnt/card";
            // at the root itself the click does nothing.
            if (dir == sPathDirAttach.TrimEnd('/')) return;
            BrowseDir(dir.Substring(0, dir.LastIndexOf('/')));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a file is selected; a folder (Tag "0") is rejected.
            if (lstFile.SelectedItems.Count == 0 || (string)lstFile.SelectedItems[0].Tag != "1") return;
            RetPath = txtAddress.Text.TrimEnd('/') + "/" + lstFile.SelectedItems[0].Text;
            // On a form shown with ShowDialog, setting DialogResult closes it, which in turn runs
            // FormClosed.
            this.DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmBrowseFTP2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes only a connection that Open completed; connesso is cleared afterwards.
            if (connesso) client.Close();
            connesso = false;
        }

        private void InitializeComponent()
        {
            this.txtAddress = new TextBox();
            this.btnUp = new Button();
            this.lstFile = new ListView();
            this.colNome = new ColumnHeader();
            this.btOk = new Button();
            this.btAnnulla = new Button();
            this.SuspendLayout();
            this.txtAddress.Location = new System.Drawing.Point(12, 12);
            this.txtAddress.Size = new System.Drawing.Size(330, 20);
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Name = "txtAddress";
            this.btnUp.Location = new System.Drawing.Point(348, 10);
            this.btnUp.Size = new System.Drawing.Size(30, 23);
            this.btnUp.Text = "..";
            this.btnUp.Name = "btnUp";
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            this.colNome.Width = 340;
            this.lstFile.Columns.Add(this.colNome);
            this.lstFile.FullRowSelect = true;
            this.lstFile.HeaderStyle = ColumnHeaderStyle.None;
            this.lstFile.Location = new System.Drawing.Point(12, 40);
            this.lstFile.MultiSelect = false;
            this.lstFile.Name = "lstFile";
            this.lstFile.Size = new System.Drawing.Size(366, 260);
            this.lstFile.View = View.Details;
            this.lstFile.DoubleClick += new EventHandler(this.lstFile_DoubleClick);
            this.btOk.Location = new System.Drawing.Point(200, 310);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Name = "btOk";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btAnnulla.Location = new System.Drawing.Point(293, 310);
            this.btAnnulla.Size = new System.Drawing.Size(85, 25);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Click += new EventHandler(this.btAnnulla_Click);
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(390, 346);
            this.Controls.AddRange(new Control[] { this.txtAddress, this.btnUp, this.lstFile, this.btOk, this.btAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrowseFTP2";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FTP";
            this.Load += new EventHandler(this.frmBrowseFTP2_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmBrowseFTP2_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
