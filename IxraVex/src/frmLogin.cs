/*
 * Checks a user name and password against the enabled rows of UTENTE. On a match it copies the
 * user and the group's decrypted authorisations into the shared global data. The typed password is
 * encrypted with general.EncryptString and compared with the stored PASSW text, so both must come
 * from the same function. The constructor clears islogged first, so only a successful OK sets it
 * again. A failed attempt shows the error label, empties the password and keeps the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Login when user control is on (VARIE.CUTE = 1): the user (UTENTE, enabled) and password are checked
    /// against INIMDATA.FDB; on success DatiGlobali gets islogged, the user and the group with its
    /// authorisations. Passwords and authorisations are stored encrypted (general.EncryptString).
    /// Closing the dialog without a valid login leaves islogged false.
    /// </summary>
    public class frmLogin : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private Label lblUtente;
        private Label lblPassword;
        private TextBox txtUtente;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnAnnulla;
        private Label lblErrore;

        public frmLogin(ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // Cleared before the dialog is shown, so Cancel or closing the window leaves the user
            // logged out.
            _DatiGlobali.islogged = false;
            btnOK.Text = StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FbConnection conn = new FbConnection();
            string db = _DatiGlobali.path_data + "INIMDATA.FDB";
            // If the database cannot be opened, the click does nothing and the dialog stays open.
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", db, true)) return;
            try
            {
                DataTable utente = new DataTable();
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM UTENTE WHERE UTENTE = @utente AND ABILITATO = 1", conn);
                da.SelectCommand.Parameters.AddWithValue("@utente", txtUtente.Text);
                da.Fill(utente);
                // An unknown or disabled user and a wrong password give the same message.
                if (utente.Rows.Count == 0 || utente.Rows[0]["PASSW"].ToString() != general.EncryptString(txtPassword.Text))
                {
                    lblErrore.Visible = true;
                    txtPassword.Text = "";
                    return;
                }
                DataRow u = utente.Rows[0];
                _DatiGlobali.Utente.NomeUtente = u["UTENTE"].ToString();
                _DatiGlobali.Utente.Nome = u["NOME"].ToString();
                _DatiGlobali.Utente.Cognome = u["COGNOME"].ToString();
                // The typed plain-text password is kept, not the stored encrypted one.
                _DatiGlobali.Utente.Password = txtPassword.Text;
                _DatiGlobali.Utente.Gruppo = Convert.ToInt32(u["GRUPPO"]);

                DataTable gruppo = new DataTable();
                da = new FbDataAdapter("SELECT * FROM GRUPPO WHERE NUMEROSERIE = @gruppo", conn);
                da.SelectCommand.Parameters.AddWithValue("@gruppo", _DatiGlobali.Utente.Gruppo);
                da.Fill(gruppo);
                // Without a matching group row, NomeGruppo and Autorizzazioni keep whatever they
                // held before.
                if (gruppo.Rows.Count > 0)
                {
                    _DatiGlobali.Gruppo.NomeGruppo = gruppo.Rows[0]["NOME"].ToString();
                    _DatiGlobali.Gruppo.Autorizzazioni = general.DecryptString(gruppo.Rows[0]["AUTOR"].ToString());
                }
                _DatiGlobali.islogged = true;
                // The result tells the caller of ShowDialog the login succeeded; the finally block
                // still closes the connection after Close.
                DialogResult = DialogResult.OK;
                Close();
            }
            finally
            {
                general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", db, false);
            }
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // The buttons have no DialogResult of their own, so both handlers set it before
            // closing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblUtente = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUtente = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.lblErrore = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUtente
            // 
            this.lblUtente.Location = new System.Drawing.Point(12, 15);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.Size = new System.Drawing.Size(80, 20);
            this.lblUtente.Text = "Utente";
            // 
            // txtUtente
            // 
            this.txtUtente.Location = new System.Drawing.Point(98, 12);
            this.txtUtente.Name = "txtUtente";
            this.txtUtente.Size = new System.Drawing.Size(170, 20);
            this.txtUtente.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 43);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(98, 40);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(170, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // lblErrore
            // 
            this.lblErrore.ForeColor = System.Drawing.Color.Red;
            this.lblErrore.Location = new System.Drawing.Point(12, 68);
            this.lblErrore.Name = "lblErrore";
            this.lblErrore.Size = new System.Drawing.Size(256, 18);
            this.lblErrore.Text = "Utente o password errati";
            this.lblErrore.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(112, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(193, 92);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(280, 125);
            this.Controls.Add(this.lblUtente);
            this.Controls.Add(this.txtUtente);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblErrore);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
