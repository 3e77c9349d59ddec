/*
 * Compresses the whole data folder into one zip archive on a background thread, passing the form
 * to MyZip so it can update the public progress labels and bars. The Backup button starts the
 * thread, Cancel either stops the running MyZip or closes the form when no backup is running, and
 * the result code is shown back on the UI thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using myLib;

namespace DbManager
{
    /// <summary>
    /// Copia di sicurezza della cartella dati (INIMDATA.FDB e gli altri database) in un archivio
    /// zip. MyZip.CreateFromDirectory_Label riporta l'avanzamento su lblProgressUpload e pb2;
    /// pb1 e lblProgressDownload ricevono quello degli scaricamenti da cloud (myCloud_Cfg).
    /// </summary>
    public class frmBackUpDB : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// A new instance is made for each backup and kept so btnAnnulla can cancel the one that is
        /// running.
        /// </summary>
        private MyZip ZipClass = null;
        private Thread thBackup = null;

        private Label lblDestinazione;
        private TextBox txtDestinazione;
        private Button btnSfoglia;
        private Button btnBackup;
        private Button btnAnnulla;
        public ProgressBar pb1;
        public ProgressBar pb2;
        public Label lblProgressDownload;
        public Label lblProgressUpload;

        public frmBackUpDB(ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // L'archivio va accanto alla cartella dati, non dentro: lo zip non deve contenere se stesso.
            txtDestinazione.Text = CartellaDati() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip";
        }

        private string CartellaDati()
        {
            // Removing the trailing separator makes the default archive a sibling of the folder,
            // for example C:\Dati\ gives C:\Dati_<timestamp>.zip.
            return _DatiGlobali.path_data.TrimEnd('\\', '/');
        }

        /// <summary>
        /// Comprime la cartella dati in FileZip. Restituisce il codice di MyZip: 0 riuscito,
        /// 1 errore, 100 interrotto con Annulla.
        /// </summary>
        public byte Backup(string FileZip)
        {
            ZipClass = new MyZip();
            return ZipClass.CreateFromDirectory_Label(CartellaDati(), FileZip, this, "Backup");
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The path is read here on the UI thread, and the worker uses only this local copy.
            string FileZip = txtDestinazione.Text;
            btnBackup.Enabled = false;
            pb2.Value = 0;
            thBackup = new Thread(delegate ()
            {
                byte ret = Backup(FileZip);
                // The result is handled through BeginInvoke because the button and the message
                // boxes belong to the UI thread; code 100 (cancelled) shows nothing.
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    btnBackup.Enabled = true;
                    if (ret == 0)
                        MessageBox.Show(FileZip, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else if (ret == 1)
                        MessageBox.Show(FileZip, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            });
            // As a background thread, it does not keep the process alive if the application exits
            // during a backup.
            thBackup.IsBackground = true;
            thBackup.Start();
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "zip (*.zip)|*.zip";
                dlg.FileName = txtDestinazione.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtDestinazione.Text = dlg.FileName;
            }
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // While the thread is running, Cancel stops the zip instead of closing; the form
            // closes only when no backup is running.
            if (thBackup != null && thBackup.IsAlive)
                ZipClass.CancelZip();
            else
                this.Close();
        }

        /// <summary>
        /// Both progress pairs are public so MyZip can update them through the form reference.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDestinazione = new Label();
            this.txtDestinazione = new TextBox();
            this.btnSfoglia = new Button();
            this.btnBackup = new Button();
            this.btnAnnulla = new Button();
            this.pb1 = new ProgressBar();
            this.pb2 = new ProgressBar();
            this.lblProgressDownload = new Label();
            this.lblProgressUpload = new Label();
            this.SuspendLayout();
            this.lblDestinazione.Location = new Point(12, 15);
            this.lblDestinazione.Size = new Size(80, 20);
            this.lblDestinazione.Text = "File zip";
            this.txtDestinazione.Location = new Point(95, 12);
            this.txtDestinazione.Size = new Size(330, 20);
            this.txtDestinazione.Name = "txtDestinazione";
            this.btnSfoglia.Location = new Point(431, 10);
            this.btnSfoglia.Size = new Size(30, 23);
            this.btnSfoglia.Text = "...";
            this.btnSfoglia.Click += new EventHandler(this.btnSfoglia_Click);
            this.lblProgressUpload.Location = new Point(12, 45);
            this.lblProgressUpload.Size = new Size(449, 18);
            this.lblProgressUpload.Name = "lblProgressUpload";
            this.pb2.Location = new Point(12, 66);
            this.pb2.Size = new Size(449, 12);
            this.pb2.Name = "pb2";
            this.lblProgressDownload.Location = new Point(12, 85);
            this.lblProgressDownload.Size = new Size(449, 18);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.pb1.Location = new Point(12, 106);
            this.pb1.Size = new Size(449, 12);
            this.pb1.Name = "pb1";
            this.btnBackup.Location = new Point(305, 130);
            this.btnBackup.Size = new Size(75, 23);
            this.btnBackup.Text = "Backup";
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            this.btnAnnulla.Location = new Point(386, 130);
            this.btnAnnulla.Size = new Size(75, 23);
            this.btnAnnulla.Text = "Cancel";
            this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
            this.ClientSize = new Size(473, 165);
            this.Controls.Add(this.lblDestinazione);
            this.Controls.Add(this.txtDestinazione);
            this.Controls.Add(this.btnSfoglia);
            this.Controls.Add(this.lblProgressUpload);
            this.Controls.Add(this.pb2);
            this.Controls.Add(this.lblProgressDownload);
            this.Controls.Add(this.pb1);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmBackUpDB";
            this.Text = "Backup database";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
