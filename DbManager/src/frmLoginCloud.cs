/*
 * Logs in to the cloud API with the entered user and password and a machine ID built from the CPU
 * ID and MAC address. On success it stores the token per user, the machine ID and the credentials
 * in the global data, refreshes the installer quota and closes with OK; on failure it shows a
 * localized message and stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using myLib;

namespace DbManager
{
    /// <summary>
    /// Accesso al cloud per esportare/importare soluzioni: come FormAppSettings.btnConnettiCloud,
    /// con l'ID macchina come client ID; se l'accesso riesce registra in DatiGlobali il token
    /// dell'utente e le credenziali in CommSettings[4] (quelle che frmEsportaSoluzioni e
    /// frmImportaSoluzioni controllano) e ne legge la quota.
    /// </summary>
    public class frmLoginCloud : Form
    {
        private globaldef.globaldatatype _DatiGlobali;

        private Label lblUtente;
        private Label lblPassword;
        private TextBox txtUtente;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnAnnulla;

        public frmLoginCloud(ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // Prefills the last saved user; the password must always be typed again.
            txtUtente.Text = _DatiGlobali.CommSettings[4].UserNameCloud;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The same ID is saved as ClientIDCloud on success, so later cloud calls send the ID
            // used at login.
            string IDMacchina = myLib.MachineInfo.GetCPUId() + "-" + myLib.MachineInfo.GetMACAddress();
            string token = "";
            Personal.personalSettings MyPers = new Personal.personalSettings();
            MyCloud Cloud = new MyCloud();
            Cursor = Cursors.WaitCursor;
            // The call runs synchronously, so the form does not respond until Login returns.
            byte ret = Cloud.Login(MyPers.centrale5_Url_Api_Cloud, txtUtente.Text, txtPassword.Text, IDMacchina, ref token);
            Cursor = Cursors.Default;
            if (ret == 0)
            {
                _DatiGlobali.ClientIDCloud = IDMacchina;
                // The token map is keyed by user name, so logging in again replaces the token
                // instead of adding a duplicate key.
                if (_DatiGlobali.TokenCloud.ContainsKey(txtUtente.Text)) _DatiGlobali.TokenCloud[txtUtente.Text] = token; else _DatiGlobali.TokenCloud.Add(txtUtente.Text, token);
                _DatiGlobali.CommSettings[4].UserNameCloud = txtUtente.Text;
                _DatiGlobali.CommSettings[4].PasswordCloud = txtPassword.Text;
                // The quota is read only after the new credentials have been stored.
                General.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 107, true));
            }
        }

        /// <summary>
        /// Enter triggers OK and Esc triggers Cancel; Cancel closes the form through its
        /// DialogResult, without a handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUtente = new Label();
            this.lblPassword = new Label();
            this.txtUtente = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();
            this.lblUtente.Location = new Point(12, 15);
            this.lblUtente.Size = new Size(80, 20);
            this.lblUtente.Text = "User";
            this.txtUtente.Location = new Point(95, 12);
            this.txtUtente.Size = new Size(180, 20);
            this.txtUtente.Name = "txtUtente";
            this.lblPassword.Location = new Point(12, 41);
            this.lblPassword.Size = new Size(80, 20);
            this.lblPassword.Text = "Password";
            this.txtPassword.Location = new Point(95, 38);
            this.txtPassword.Size = new Size(180, 20);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnOK.Location = new Point(119, 70);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Location = new Point(200, 70);
            this.btnAnnulla.Size = new Size(75, 23);
            this.btnAnnulla.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new Size(287, 105);
            this.Controls.Add(this.lblUtente);
            this.Controls.Add(this.txtUtente);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmLoginCloud";
            this.Text = "Cloud";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
