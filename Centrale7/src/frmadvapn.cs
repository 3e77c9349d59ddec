/*
 * Shows a small fixed-size dialog for the two GPRS APN credential strings held in _ram.gprs. The
 * constructor loads them into the text boxes. OK (or Enter) stores the trimmed text into _ram.gprs
 * and sets DialogResult.OK. Cancel (or Esc) sets DialogResult.Cancel and stores nothing.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    /// <summary>
    /// Advanced GPRS settings of the GSM communicator page: the user name and password of the
    /// APN (LIVING_GPRS USER_APN, PASS_APN), which the page itself does not show.
    /// </summary>
    public class frmadvapn : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Label lblUserApn;
        private Label lblPassApn;
        private TextBox txtUserApn;
        private TextBox txtPassApn;
        private Button btOk;
        private Button btAnnulla;

        public frmadvapn(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // Both button captions come from the shared string table by numeric id. The two field
            // labels keep the fixed text set in InitializeComponent.
            btOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);
            btAnnulla.Text = myLib.StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true);
            txtUserApn.Text = _ram.gprs.USER_APN;
            txtPassApn.Text = _ram.gprs.PASS_APN;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Trim removes leading and trailing spaces, so input made only of blanks is stored as
            // an empty string. MaxLength in the layout code limits what can be typed to 32
            // characters per field.
            _ram.gprs.USER_APN = txtUserApn.Text.Trim();
            _ram.gprs.PASS_APN = txtPassApn.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblUserApn = new Label();
            this.lblPassApn = new Label();
            this.txtUserApn = new TextBox();
            this.txtPassApn = new TextBox();
            this.btOk = new Button();
            this.btAnnulla = new Button();
            this.SuspendLayout();
            this.lblUserApn.Location = new System.Drawing.Point(12, 15);
            this.lblUserApn.Size = new System.Drawing.Size(110, 20);
            this.lblUserApn.Text = "_user apn";
            this.txtUserApn.Location = new System.Drawing.Point(130, 12);
            this.txtUserApn.Size = new System.Drawing.Size(180, 20);
            this.txtUserApn.MaxLength = 32;
            this.txtUserApn.Name = "txtUserApn";
            this.lblPassApn.Location = new System.Drawing.Point(12, 45);
            this.lblPassApn.Size = new System.Drawing.Size(110, 20);
            this.lblPassApn.Text = "_password apn";
            this.txtPassApn.Location = new System.Drawing.Point(130, 42);
            this.txtPassApn.Size = new System.Drawing.Size(180, 20);
            this.txtPassApn.MaxLength = 32;
            this.txtPassApn.Name = "txtPassApn";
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
            this.Controls.AddRange(new Control[] { this.lblUserApn, this.txtUserApn, this.lblPassApn, this.txtPassApn, this.btOk, this.btAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmadvapn";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "APN";
            this.ResumeLayout(false);
        }
    }
}
