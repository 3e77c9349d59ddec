/*
 * A user editor that keeps the Gruppi and Utenti tables in memory and fills the group combo and
 * the user list from them. Seriale holds the key of the user being edited, and every handler reads
 * it. Each handler opens its own connection, runs its statement and closes the connection in a
 * finally block. Save and Delete then call Carica, which reloads both tables, rebuilds the
 * controls and resets the editor to a blank new user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Users of the program (table UTENTE of INIMDATA.FDB): list, new, save, delete. The password is
    /// written encrypted (general.EncryptString); left empty on a saved user it stays as it was.
    /// </summary>
    public class frmUser_settings : Form
    {
        /// <summary>
        /// Supplies path_data, which the Database property uses to build the database path.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// The rows stay in the same order as lstUtenti's items, so a list index can be used
        /// directly as a row index.
        /// </summary>
        private DataTable Utenti = new DataTable("UTENTE");
        private DataTable Gruppi = new DataTable("GRUPPO");
        /// <summary>
        /// This is the NUMEROSERIE of the selected user, or -1 while the form is editing a new one.
        /// With -1, Save inserts and Delete does nothing.
        /// </summary>
        private int Seriale = -1;
        private ListBox lstUtenti;
        private Label lblUtente, lblNome, lblCognome, lblPassword, lblGruppo;
        private TextBox txtUtente, txtNome, txtCognome, txtPassword;
        private ComboBox cmbGruppo;
        private CheckBox chkAbilitato;
        private Button btnNuovo, btnSalva, btnElimina, btnChiudi;

        /// <summary>
        /// InitializeComponent has to run before Carica, which fills the controls. _DatiGlobali has
        /// to be set before Carica, because Database reads it.
        /// </summary>
        public frmUser_settings(globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            Carica();
        }

        /// <summary>
        /// No separator is added, so path_data must already end with one. For example, "C:\Dati\"
        /// gives "C:\Dati\INIMDATA.FDB".
        /// </summary>
        private string Database { get { return _DatiGlobali.path_data + "INIMDATA.FDB"; } }

        private void Carica()
        {
            FbConnection conn = new FbConnection();
            // If the connection doesn't open, the method returns before clearing anything, so the
            // tables and controls keep their earlier content.
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, true)) return;
            try
            {
                // Fill adds rows to what the table already holds, so without clearing first every
                // reload would duplicate the lists.
                Gruppi.Clear();
                Utenti.Clear();
                new FbDataAdapter("SELECT NUMEROSERIE, NOME FROM GRUPPO ORDER BY NOME", conn).Fill(Gruppi);
                new FbDataAdapter("SELECT * FROM UTENTE ORDER BY UTENTE", conn).Fill(Utenti);
            }
            finally
            {
                // The connection is closed even when a query throws, and the exception still
                // propagates, so the controls below are not refreshed.
                general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, false);
            }
            // The combo is unbound first, the display and value columns are set, and only then is
            // Gruppi bound again.
            cmbGruppo.DataSource = null;
            cmbGruppo.DisplayMember = "NOME";
            cmbGruppo.ValueMember = "NUMEROSERIE";
            cmbGruppo.DataSource = Gruppi;
            lstUtenti.Items.Clear();
            // Items are added in the row order of Utenti, which is the index mapping that
            // lstUtenti_SelectedIndexChanged relies on.
            foreach (DataRow r in Utenti.Rows) lstUtenti.Items.Add(r["UTENTE"].ToString());
            // Items.Clear has already removed the selection, so Nuovo puts the editor in step with
            // it as a new user.
            Nuovo();
        }

        /// <summary>
        /// cmbGruppo is not reset here, so a new user starts with whatever group was last shown.
        /// </summary>
        private void Nuovo()
        {
            Seriale = -1;
            txtUtente.Text = ""; txtNome.Text = ""; txtCognome.Text = ""; txtPassword.Text = "";
            chkAbilitato.Checked = true;
        }

        private void lstUtenti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 after ClearSelected or Items.Clear, and then the fields are left as
            // they are.
            if (lstUtenti.SelectedIndex < 0) return;
            DataRow r = Utenti.Rows[lstUtenti.SelectedIndex];
            Seriale = Convert.ToInt32(r["NUMEROSERIE"]);
            txtUtente.Text = r["UTENTE"].ToString();
            txtNome.Text = r["NOME"].ToString();
            txtCognome.Text = r["COGNOME"].ToString();
            // The stored password is never shown, and leaving this field empty makes Save keep it.
            txtPassword.Text = "";
            // When GRUPPO is null, the combo keeps the group of the previously shown user.
            if (r["GRUPPO"] != DBNull.Value) cmbGruppo.SelectedValue = Convert.ToInt32(r["GRUPPO"]);
            // Only the value 1 counts as enabled; null or any other number leaves the box
            // unchecked.
            chkAbilitato.Checked = r["ABILITATO"] != DBNull.Value && Convert.ToInt32(r["ABILITATO"]) == 1;
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            // ClearSelected raises SelectedIndexChanged with -1, which returns at once, and then
            // Nuovo clears the fields.
            lstUtenti.ClearSelected();
            Nuovo();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // A user name and a group are required. If GRUPPO has no rows, SelectedValue is null
            // and Save silently does nothing.
            if (txtUtente.Text == "" || cmbGruppo.SelectedValue == null) return;
            FbConnection conn = new FbConnection();
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, true)) return;
            try
            {
                FbCommand cmd = new FbCommand("", conn);
                if (Seriale == -1)
                {
                    // The new key is the highest key plus one. For example, keys 0, 1 and 4 give
                    // 5, and an empty table gives COALESCE(-1) + 1 = 0.
                    Seriale = Convert.ToInt32(new FbCommand("SELECT COALESCE(MAX(NUMEROSERIE), -1) + 1 FROM UTENTE", conn).ExecuteScalar());
                    cmd.CommandText = "INSERT INTO UTENTE (NUMEROSERIE, UTENTE, NOME, COGNOME, PASSW, GRUPPO, ABILITATO) VALUES (@seriale, @utente, @nome, @cognome, @passw, @gruppo, @abilitato)";
                    // A new user always gets an encrypted password, even when the field is empty.
                    cmd.Parameters.AddWithValue("@passw", general.EncryptString(txtPassword.Text));
                }
                else if (txtPassword.Text != "")
                {
                    cmd.CommandText = "UPDATE UTENTE SET UTENTE = @utente, NOME = @nome, COGNOME = @cognome, PASSW = @passw, GRUPPO = @gruppo, ABILITATO = @abilitato WHERE NUMEROSERIE = @seriale";
                    cmd.Parameters.AddWithValue("@passw", general.EncryptString(txtPassword.Text));
                }
                else
                    cmd.CommandText = "UPDATE UTENTE SET UTENTE = @utente, NOME = @nome, COGNOME = @cognome, GRUPPO = @gruppo, ABILITATO = @abilitato WHERE NUMEROSERIE = @seriale";
                // The statement text is chosen first. The parameters below are shared by all three
                // statements, while @passw was added only in the branches whose statement uses it.
                cmd.Parameters.AddWithValue("@seriale", Seriale);
                cmd.Parameters.AddWithValue("@utente", txtUtente.Text);
                cmd.Parameters.AddWithValue("@nome", txtNome.Text);
                cmd.Parameters.AddWithValue("@cognome", txtCognome.Text);
                // The group key is sent as a 16-bit value, and Convert.ToInt16 throws for keys
                // outside -32768..32767.
                cmd.Parameters.AddWithValue("@gruppo", Convert.ToInt16(cmbGruppo.SelectedValue));
                // Stored as 1 or 0, matching the test in lstUtenti_SelectedIndexChanged.
                cmd.Parameters.AddWithValue("@abilitato", chkAbilitato.Checked ? 1 : 0);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, false);
            }
            // The reload clears the selection and returns the editor to a new user, so a saved
            // user has to be selected again to go on editing it.
            Carica();
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            // With no user selected there is nothing to delete.
            if (Seriale == -1) return;
            FbConnection conn = new FbConnection();
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, true)) return;
            try
            {
                FbCommand cmd = new FbCommand("DELETE FROM UTENTE WHERE NUMEROSERIE = @seriale", conn);
                cmd.Parameters.AddWithValue("@seriale", Seriale);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, false);
            }
            Carica();
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Creates the controls that Carica fills and wires the list's selection handler and the
        /// four button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstUtenti = new System.Windows.Forms.ListBox();
            this.lblUtente = new System.Windows.Forms.Label();
            this.lblNome = new System.Windows.Forms.Label();
            this.lblCognome = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblGruppo = new System.Windows.Forms.Label();
            this.txtUtente = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cmbGruppo = new System.Windows.Forms.ComboBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.btnNuovo = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstUtenti
            // 
            this.lstUtenti.Location = new System.Drawing.Point(12, 12);
            this.lstUtenti.Name = "lstUtenti";
            this.lstUtenti.Size = new System.Drawing.Size(160, 186);
            this.lstUtenti.TabIndex = 0;
            this.lstUtenti.SelectedIndexChanged += new System.EventHandler(this.lstUtenti_SelectedIndexChanged);
            // 
            // labels and fields
            // 
            this.lblUtente.Location = new System.Drawing.Point(185, 15);
            this.lblUtente.Size = new System.Drawing.Size(80, 20);
            this.lblUtente.Text = "Utente";
            this.txtUtente.Location = new System.Drawing.Point(270, 12);
            this.txtUtente.Name = "txtUtente";
            this.txtUtente.Size = new System.Drawing.Size(170, 20);
            this.txtUtente.TabIndex = 1;
            this.lblNome.Location = new System.Drawing.Point(185, 43);
            this.lblNome.Size = new System.Drawing.Size(80, 20);
            this.lblNome.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(270, 40);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(170, 20);
            this.txtNome.TabIndex = 2;
            this.lblCognome.Location = new System.Drawing.Point(185, 71);
            this.lblCognome.Size = new System.Drawing.Size(80, 20);
            this.lblCognome.Text = "Cognome";
            this.txtCognome.Location = new System.Drawing.Point(270, 68);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(170, 20);
            this.txtCognome.TabIndex = 3;
            this.lblPassword.Location = new System.Drawing.Point(185, 99);
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "Password";
            this.txtPassword.Location = new System.Drawing.Point(270, 96);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(170, 20);
            this.txtPassword.TabIndex = 4;
            this.lblGruppo.Location = new System.Drawing.Point(185, 127);
            this.lblGruppo.Size = new System.Drawing.Size(80, 20);
            this.lblGruppo.Text = "Gruppo";
            this.cmbGruppo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGruppo.Location = new System.Drawing.Point(270, 124);
            this.cmbGruppo.Name = "cmbGruppo";
            this.cmbGruppo.Size = new System.Drawing.Size(170, 21);
            this.cmbGruppo.TabIndex = 5;
            this.chkAbilitato.Location = new System.Drawing.Point(270, 152);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(170, 20);
            this.chkAbilitato.TabIndex = 6;
            this.chkAbilitato.Text = "Abilitato";
            // 
            // buttons
            // 
            this.btnNuovo.Location = new System.Drawing.Point(12, 210);
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(75, 23);
            this.btnNuovo.TabIndex = 7;
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            this.btnSalva.Location = new System.Drawing.Point(93, 210);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(75, 23);
            this.btnSalva.TabIndex = 8;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            this.btnElimina.Location = new System.Drawing.Point(174, 210);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(75, 23);
            this.btnElimina.TabIndex = 9;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            this.btnChiudi.Location = new System.Drawing.Point(365, 210);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 10;
            this.btnChiudi.Text = "Chiudi";
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // frmUser_settings
            // 
            this.ClientSize = new System.Drawing.Size(452, 245);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstUtenti, this.lblUtente, this.txtUtente, this.lblNome, this.txtNome,
                this.lblCognome, this.txtCognome, this.lblPassword, this.txtPassword, this.lblGruppo, this.cmbGruppo, this.chkAbilitato,
                this.btnNuovo, this.btnSalva, this.btnElimina, this.btnChiudi });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUser_settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Utenti";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
