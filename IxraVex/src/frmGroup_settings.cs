/*
 * Lists the user groups read from GRUPPO and edits the name and authorisation flags of one of
 * them. The constructor fills the check list from the public constant fields whose names start
 * with AUT_, sorted by their byte value. The field Seriale holds the key of the group being
 * edited, or -1 for a new one. Selecting a group sets it, Nuovo clears it, and the save and delete
 * handlers use it. Every database change ends with Carica, which reloads the table and the list
 * and clears the editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Groups of users (table GRUPPO of INIMDATA.FDB) and their authorisations: one '0'/'1' per position
    /// of the authorisation string (the AUT_* positions of globaldatatype), written encrypted
    /// (general.EncryptString) in AUTOR.
    /// </summary>
    public class frmGroup_settings : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Rows are kept in the same order as the list box, so a list index picks the matching row.
        /// </summary>
        private DataTable Gruppi = new DataTable("GRUPPO");
        /// <summary>
        /// NUMEROSERIE of the group being edited; -1 means a save will insert a new group.
        /// </summary>
        private int Seriale = -1;
        private ListBox lstGruppi;
        private Label lblNome;
        private TextBox txtNome;
        private CheckedListBox chkAutorizzazioni;
        private Button btnNuovo, btnSalva, btnElimina, btnChiudi;

        public frmGroup_settings(globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // One entry per authorisation position, in the order of the positions.
            SortedList<byte, string> posizioni = new SortedList<byte, string>();
            // Only constants (IsLiteral) count. The cast needs each AUT_ constant to be a byte,
            // and SortedList.Add throws if two constants share a value. The item text is the name
            // without its prefix.
            foreach (FieldInfo f in typeof(globaldef.globaldatatype).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.IsLiteral && f.Name.StartsWith("AUT_")) posizioni.Add((byte)f.GetValue(null), f.Name.Substring(4));
            // Items are added in ascending value order. The item index is used below as the
            // authorisation position, which matches the constant values only when they run from 0
            // without gaps.
            foreach (string nome in posizioni.Values) chkAutorizzazioni.Items.Add(nome);
            Carica();
        }

        private string Database { get { return _DatiGlobali.path_data + "INIMDATA.FDB"; } }

        private void Carica()
        {
            FbConnection conn = new FbConnection();
            // If the connection cannot be opened, nothing is reloaded and the list keeps its old
            // entries.
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, true)) return;
            try
            {
                Gruppi.Clear();
                new FbDataAdapter("SELECT * FROM GRUPPO ORDER BY NOME", conn).Fill(Gruppi);
            }
            finally
            {
                general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, false);
            }
            lstGruppi.Items.Clear();
            foreach (DataRow r in Gruppi.Rows) lstGruppi.Items.Add(r["NOME"].ToString());
            // A reload drops any selection, so the editor is reset to a new, empty group.
            Nuovo();
        }

        private void Nuovo()
        {
            Seriale = -1;
            txtNome.Text = "";
            for (int i = 0; i < chkAutorizzazioni.Items.Count; i++) chkAutorizzazioni.SetItemChecked(i, false);
        }

        private void lstGruppi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstGruppi.SelectedIndex < 0) return;
            // Relies on the rows of Gruppi and the list items being in the same order.
            DataRow r = Gruppi.Rows[lstGruppi.SelectedIndex];
            Seriale = Convert.ToInt32(r["NUMEROSERIE"]);
            txtNome.Text = r["NOME"].ToString();
            string aut = general.DecryptString(r["AUTOR"].ToString());
            // Item i is checked from position i of the decrypted authorisation string.
            for (int i = 0; i < chkAutorizzazioni.Items.Count; i++) chkAutorizzazioni.SetItemChecked(i, general.IsAuth(aut, i));
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            lstGruppi.ClearSelected();
            Nuovo();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // An empty name saves nothing.
            if (txtNome.Text == "") return;
            string aut = "";
            // One character per item; for example, three items with the first and third checked
            // give "101".
            for (int i = 0; i < chkAutorizzazioni.Items.Count; i++) aut += chkAutorizzazioni.GetItemChecked(i) ? "1" : "0";
            FbConnection conn = new FbConnection();
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, true)) return;
            try
            {
                FbCommand cmd = new FbCommand("UPDATE GRUPPO SET NOME = @nome, AUTOR = @autor WHERE NUMEROSERIE = @seriale", conn);
                // For a new group the key is the highest NUMEROSERIE plus 1, or 0 when the table
                // is empty (COALESCE turns no rows into -1).
                if (Seriale == -1)
                {
                    Seriale = Convert.ToInt32(new FbCommand("SELECT COALESCE(MAX(NUMEROSERIE), -1) + 1 FROM GRUPPO", conn).ExecuteScalar());
                    cmd.CommandText = "INSERT INTO GRUPPO (NUMEROSERIE, NOME, AUTOR) VALUES (@seriale, @nome, @autor)";
                }
                // Parameters are added after the command text is chosen; both statements use the
                // same three names.
                cmd.Parameters.AddWithValue("@seriale", Seriale);
                cmd.Parameters.AddWithValue("@nome", txtNome.Text);
                cmd.Parameters.AddWithValue("@autor", general.EncryptString(aut));
                cmd.ExecuteNonQuery();
            }
            finally
            {
                general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, false);
            }
            Carica();
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            // With no group selected or loaded there is nothing to delete.
            if (Seriale == -1) return;
            FbConnection conn = new FbConnection();
            if (!general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", Database, true)) return;
            try
            {
                FbCommand cmd = new FbCommand("DELETE FROM GRUPPO WHERE NUMEROSERIE = @seriale", conn);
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

        private void InitializeComponent()
        {
            this.lstGruppi = new System.Windows.Forms.ListBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.chkAutorizzazioni = new System.Windows.Forms.CheckedListBox();
            this.btnNuovo = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstGruppi
            // 
            this.lstGruppi.Location = new System.Drawing.Point(12, 12);
            this.lstGruppi.Name = "lstGruppi";
            this.lstGruppi.Size = new System.Drawing.Size(160, 290);
            this.lstGruppi.TabIndex = 0;
            this.lstGruppi.SelectedIndexChanged += new System.EventHandler(this.lstGruppi_SelectedIndexChanged);
            // 
            // lblNome, txtNome
            // 
            this.lblNome.Location = new System.Drawing.Point(185, 15);
            this.lblNome.Size = new System.Drawing.Size(60, 20);
            this.lblNome.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(250, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(230, 20);
            this.txtNome.TabIndex = 1;
            // 
            // chkAutorizzazioni
            // 
            this.chkAutorizzazioni.CheckOnClick = true;
            this.chkAutorizzazioni.Location = new System.Drawing.Point(185, 42);
            this.chkAutorizzazioni.Name = "chkAutorizzazioni";
            this.chkAutorizzazioni.Size = new System.Drawing.Size(295, 260);
            this.chkAutorizzazioni.TabIndex = 2;
            // 
            // buttons
            // 
            this.btnNuovo.Location = new System.Drawing.Point(12, 314);
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(75, 23);
            this.btnNuovo.TabIndex = 3;
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            this.btnSalva.Location = new System.Drawing.Point(93, 314);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(75, 23);
            this.btnSalva.TabIndex = 4;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            this.btnElimina.Location = new System.Drawing.Point(174, 314);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(75, 23);
            this.btnElimina.TabIndex = 5;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            this.btnChiudi.Location = new System.Drawing.Point(405, 314);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 6;
            this.btnChiudi.Text = "Chiudi";
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // frmGroup_settings
            // 
            this.ClientSize = new System.Drawing.Size(492, 349);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstGruppi, this.lblNome, this.txtNome, this.chkAutorizzazioni,
                this.btnNuovo, this.btnSalva, this.btnElimina, this.btnChiudi });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroup_settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gruppi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
