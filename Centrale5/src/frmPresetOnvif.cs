/*
 * Shows a fixed-size dialog whose list box holds the preset rows. The constructor fills it from a
 * copy of the caller's array, the + and - buttons add a trimmed "token###name" row or drop the
 * selected one, and OK turns the rows back into a new array. Until OK runs, _ListaPreset keeps the
 * copy made at construction and only the list box changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Edits the preset list of a PTZ camera ("token###name" items, as the camera page lists
    /// them): presets are added or removed; on OK the caller takes _ListaPreset.
    /// </summary>
    public class frmPresetOnvif : Form
    {
        private general.Tag_RAM_Globale _RamGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        public string[] _ListaPreset;
        private ListBox lbPreset;
        private TextBox txtToken;
        private TextBox txtNome;
        private Button btAggiungi;
        private Button btElimina;
        private Button btOk;
        private Button btAnnulla;

        public frmPresetOnvif(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, string[] ListaPreset)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // The clone keeps the caller's array apart from this field, and a null list starts the
            // dialog empty.
            _ListaPreset = ListaPreset == null ? new string[0] : (string[])ListaPreset.Clone();
            // The designer code gives OK and Cancel no text, so their captions come only from
            // these two lookups in the shared string table.
            btOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);
            btAnnulla.Text = myLib.StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true);
            foreach (string p in _ListaPreset) lbPreset.Items.Add(p);
        }

        private void btAggiungi_Click(object sender, EventArgs e)
        {
            // Both parts must be non-blank after trimming, or the press does nothing and the typed
            // text stays. Nothing rejects a pair already in the list.
            if (txtToken.Text.Trim() == "" || txtNome.Text.Trim() == "") return;
            // Example: token " 3 " and name "Door" give the row "3###Door".
            lbPreset.Items.Add(txtToken.Text.Trim() + "###" + txtNome.Text.Trim());
            txtToken.Text = "";
            txtNome.Text = "";
        }

        private void btElimina_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the press then removes nothing.
            if (lbPreset.SelectedIndex >= 0) lbPreset.Items.RemoveAt(lbPreset.SelectedIndex);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            foreach (object p in lbPreset.Items) lista.Add(Convert.ToString(p));
            _ListaPreset = lista.ToArray();
            this.DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            // Cancel leaves _ListaPreset as the constructor's copy, so rows added or removed in
            // the dialog are dropped.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With AcceptButton set, Enter in a text box runs the OK handler, not +, so a token and
        /// name typed but not yet added are not kept.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPreset = new ListBox();
            this.txtToken = new TextBox();
            this.txtNome = new TextBox();
            this.btAggiungi = new Button();
            this.btElimina = new Button();
            this.btOk = new Button();
            this.btAnnulla = new Button();
            this.SuspendLayout();
            this.lbPreset.Location = new System.Drawing.Point(12, 12);
            this.lbPreset.Size = new System.Drawing.Size(300, 130);
            this.lbPreset.Name = "lbPreset";
            this.txtToken.Location = new System.Drawing.Point(12, 150);
            this.txtToken.Size = new System.Drawing.Size(110, 20);
            this.txtToken.Name = "txtToken";
            this.txtNome.Location = new System.Drawing.Point(128, 150);
            this.txtNome.Size = new System.Drawing.Size(130, 20);
            this.txtNome.Name = "txtNome";
            this.btAggiungi.Location = new System.Drawing.Point(264, 148);
            this.btAggiungi.Size = new System.Drawing.Size(24, 23);
            this.btAggiungi.Text = "+";
            this.btAggiungi.Name = "btAggiungi";
            this.btAggiungi.Click += new EventHandler(this.btAggiungi_Click);
            this.btElimina.Location = new System.Drawing.Point(290, 148);
            this.btElimina.Size = new System.Drawing.Size(24, 23);
            this.btElimina.Text = "-";
            this.btElimina.Name = "btElimina";
            this.btElimina.Click += new EventHandler(this.btElimina_Click);
            this.btOk.Location = new System.Drawing.Point(134, 185);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Name = "btOk";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btAnnulla.Location = new System.Drawing.Point(227, 185);
            this.btAnnulla.Size = new System.Drawing.Size(85, 25);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Click += new EventHandler(this.btAnnulla_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(325, 222);
            this.Controls.AddRange(new Control[] { this.lbPreset, this.txtToken, this.txtNome, this.btAggiungi, this.btElimina, this.btOk, this.btAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPresetOnvif";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PTZ";
            this.ResumeLayout(false);
        }
    }
}
