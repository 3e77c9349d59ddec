/*
 * Edits the two address blocks of a panel in a dialog whose only state is its own controls. Each
 * public property reads or writes a text box directly, so values set before ShowDialog appear in
 * the fields and the edited text is read back afterwards. Both blocks are built by the helper
 * Gruppo, which lays out the labelled fields and places the matching radio button below the box.
 * OK and Cancel close the dialog through their DialogResult alone, with no handler.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// The two further addresses of a panel (LAN and WAN: address, user, password, note) edited by the
    /// settings dialog. The caller sets the properties, shows the dialog and reads them back after OK;
    /// IP_Selezionato tells which of the two (1, 2, 0 none) the user chose to use now.
    /// </summary>
    public class frmLANWAN : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private GroupBox grp1, grp2;
        private TextBox txtIP1, txtUser1, txtPass1, txtNota1, txtIP2, txtUser2, txtPass2, txtNota2;
        private Button btnOK, btnAnnulla;
        private RadioButton rbUsa1, rbUsa2;

        public frmLANWAN(globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            btnOK.Text = StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
        }

        public string IPAddress1 { get { return txtIP1.Text; } set { txtIP1.Text = value; } }
        public string UserNameTCP1 { get { return txtUser1.Text; } set { txtUser1.Text = value; } }
        public string PasswordTCP1 { get { return txtPass1.Text; } set { txtPass1.Text = value; } }
        public string NotaIP1 { get { return txtNota1.Text; } set { txtNota1.Text = value; } }
        public string IPAddress2 { get { return txtIP2.Text; } set { txtIP2.Text = value; } }
        public string UserNameTCP2 { get { return txtUser2.Text; } set { txtUser2.Text = value; } }
        public string PasswordTCP2 { get { return txtPass2.Text; } set { txtPass2.Text = value; } }
        public string NotaIP2 { get { return txtNota2.Text; } set { txtNota2.Text = value; } }
        /// <summary>
        /// No code checks either button, so this is 0 until the user picks one. Both buttons sit
        /// directly on the form, so checking one unchecks the other.
        /// </summary>
        public int IP_Selezionato { get { return rbUsa1.Checked ? 1 : rbUsa2.Checked ? 2 : 0; } }

        /// <summary>A group box with the four fields of one address, labelled.</summary>
        private GroupBox Gruppo(string titolo, int y, TextBox ip, TextBox user, TextBox pass, TextBox nota, RadioButton usa)
        {
            GroupBox g = new GroupBox();
            g.Text = titolo;
            g.Location = new System.Drawing.Point(12, y);
            g.Size = new System.Drawing.Size(330, 128);
            string[] etichette = { "IP", "User", "Password", "Nota" };
            TextBox[] campi = { ip, user, pass, nota };
            // Rows are 26 units apart, and each box sits 3 units above its label; for example, row
            // 2 has its label at y 74 and its box at 71.
            for (int i = 0; i < 4; i++)
            {
                Label l = new Label();
                l.Text = etichette[i];
                l.Location = new System.Drawing.Point(10, 22 + i * 26);
                l.Size = new System.Drawing.Size(80, 20);
                campi[i].Location = new System.Drawing.Point(95, 19 + i * 26);
                campi[i].Size = new System.Drawing.Size(225, 20);
                g.Controls.Add(l);
                g.Controls.Add(campi[i]);
            }
            // Only the password field is masked.
            pass.PasswordChar = '*';
            // The radio button takes the block's title and is placed 132 below the box's top, just
            // under its 128-unit height. It is not added to the group, so the caller must add it
            // to the form.
            usa.Text = titolo;
            usa.Location = new System.Drawing.Point(12, y + 132);
            usa.Size = new System.Drawing.Size(100, 20);
            return g;
        }

        /// <summary>
        /// The text boxes and radio buttons must exist before Gruppo is called, because it
        /// positions and parents them.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtUser1 = new System.Windows.Forms.TextBox();
            this.txtPass1 = new System.Windows.Forms.TextBox();
            this.txtNota1 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtUser2 = new System.Windows.Forms.TextBox();
            this.txtPass2 = new System.Windows.Forms.TextBox();
            this.txtNota2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.rbUsa1 = new System.Windows.Forms.RadioButton();
            this.rbUsa2 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            this.grp1 = Gruppo("LAN", 12, this.txtIP1, this.txtUser1, this.txtPass1, this.txtNota1, this.rbUsa1);
            this.grp2 = Gruppo("WAN", 170, this.txtIP2, this.txtUser2, this.txtPass2, this.txtNota2, this.rbUsa2);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(186, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(267, 330);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            // 
            // frmLANWAN
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(354, 364);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.rbUsa1);
            this.Controls.Add(this.rbUsa2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLANWAN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LAN / WAN";
            this.ResumeLayout(false);
        }
    }
}
