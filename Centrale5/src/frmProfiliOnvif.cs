/*
 * Appends one hand-entered profile to the shared camera record and closes. OK trims the two text
 * boxes, builds token, Separatore1, name, and adds it to
 * _RamGlobale.TelecamereOnvif[_Telecamera].sProfiliLetti; Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Adds by hand a profile (token and name) to the profiles read from an ONVIF camera, kept in
    /// TelecamereOnvif[camera].sProfiliLetti as "token" Separatore1 "name" items joined by
    /// Separatore2, as the camera page lists them.
    /// </summary>
    public class frmProfiliOnvif : Form
    {
        private general.Tag_RAM_Globale _RamGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private int _Telecamera;
        private Label lblToken;
        private Label lblNome;
        private TextBox txtToken;
        private TextBox txtNome;
        private Button btOk;
        private Button btAnnulla;

        public frmProfiliOnvif(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, int Telecamera)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _Telecamera = Telecamera;
            // The designer code sets no text on OK and Cancel, so these lookups give their only
            // captions.
            btOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);
            btAnnulla.Text = myLib.StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // A blank token or name returns without setting DialogResult, so the dialog stays open
            // and the stored list does not change.
            if (txtToken.Text.Trim() == "" || txtNome.Text.Trim() == "") return;
            string profilo = txtToken.Text.Trim() + ucConfOnvif.Separatore1 + txtNome.Text.Trim();
            string letti = _RamGlobale.TelecamereOnvif[_Telecamera].sProfiliLetti;
            // An empty or null list takes the new item alone, and otherwise Separatore2 goes
            // before it. Example: a list X with token " P2 " and name "Rear" gives X, Separatore2,
            // "P2", Separatore1, "Rear". Nothing checks whether the token is already in the list.
            _RamGlobale.TelecamereOnvif[_Telecamera].sProfiliLetti = string.IsNullOrEmpty(letti) ? profilo : letti + ucConfOnvif.Separatore2 + profilo;
            this.DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblToken = new Label();
            this.lblNome = new Label();
            this.txtToken = new TextBox();
            this.txtNome = new TextBox();
            this.btOk = new Button();
            this.btAnnulla = new Button();
            this.SuspendLayout();
            this.lblToken.Location = new System.Drawing.Point(12, 15);
            this.lblToken.Size = new System.Drawing.Size(80, 20);
            this.lblToken.Text = "Token";
            this.txtToken.Location = new System.Drawing.Point(100, 12);
            this.txtToken.Size = new System.Drawing.Size(210, 20);
            this.txtToken.Name = "txtToken";
            this.lblNome.Location = new System.Drawing.Point(12, 45);
            this.lblNome.Size = new System.Drawing.Size(80, 20);
            this.lblNome.Text = "_nome";
            this.txtNome.Location = new System.Drawing.Point(100, 42);
            this.txtNome.Size = new System.Drawing.Size(210, 20);
            this.txtNome.Name = "txtNome";
            this.btOk.Location = new System.Drawing.Point(130, 80);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Name = "btOk";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btAnnulla.Location = new System.Drawing.Point(225, 80);
            this.btAnnulla.Size = new System.Drawing.Size(85, 25);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Click += new EventHandler(this.btAnnulla_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(325, 118);
            this.Controls.AddRange(new Control[] { this.lblToken, this.txtToken, this.lblNome, this.txtNome, this.btOk, this.btAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfiliOnvif";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ONVIF";
            this.ResumeLayout(false);
        }
    }
}
