/*
 * Shows the e-mail recipients of one action in a fixed-size grid and writes them back on OK. Load
 * copies MAX_RUBRICA_EMAIL addresses from SchedeEthernet[nCent].AzioniPrg[index] into rows, and
 * the OK handler copies the edited cells back into the same slots. Callers must set nCent and
 * index before showing the form, since Load reads them; Cancel writes nothing back.
 */
using System;
using System.Windows.Forms;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Destinatari e-mail dell'azione index della scheda LAN della centrale nCent
    /// (SchedeEthernet[nCent].AzioniPrg[index].emails, MAX_RUBRICA_EMAIL indirizzi): con OK tornano nella RAM.
    /// </summary>
    public class FormEmail : Form
    {
        private Tag_RAM_Globale _SP_RAMGlobale;
        private globaldatatype _DatiGlobali;
        public byte nCent = 0;
        public byte index = 0;
        public DataGridView dgEmail;
        public Button btOk;
        private Button btCancel;

        public FormEmail(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali)
        {
            _SP_RAMGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;

            dgEmail = new DataGridView();
            dgEmail.Dock = DockStyle.Fill;
            // With adding and deleting disabled, the grid always has exactly MAX_RUBRICA_EMAIL
            // rows, which the OK handler relies on when it reads rows 0 to MAX_RUBRICA_EMAIL-1.
            dgEmail.AllowUserToAddRows = false;
            dgEmail.AllowUserToDeleteRows = false;
            dgEmail.RowHeadersVisible = false;
            dgEmail.Columns.Add("N°", "N°");
            dgEmail.Columns["N°"].ReadOnly = true;
            dgEmail.Columns["N°"].Width = 40;
            dgEmail.Columns.Add("Email", "E-mail");
            dgEmail.Columns["Email"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            btOk = new Button();
            btOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            // The form closes with OK only after btOk_Click has run, so the write-back is done
            // before the caller sees the result.
            btOk.DialogResult = DialogResult.OK;
            btOk.Click += new EventHandler(btOk_Click);
            btCancel = new Button();
            btCancel.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
            btCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel pulsanti = new FlowLayoutPanel();
            pulsanti.Dock = DockStyle.Bottom;
            pulsanti.FlowDirection = FlowDirection.RightToLeft;
            pulsanti.Height = 34;
            pulsanti.Controls.Add(btCancel);
            pulsanti.Controls.Add(btOk);

            Controls.Add(dgEmail);
            Controls.Add(pulsanti);
            AcceptButton = btOk;
            CancelButton = btCancel;
            Width = 480;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(FormEmail_Load);
        }

        private void FormEmail_Load(object sender, EventArgs e)
        {
            dgEmail.Rows.Clear();
            for (int i = 0; i < MAX_RUBRICA_EMAIL; i++)
                dgEmail.Rows.Add(i + 1, _SP_RAMGlobale.SchedeEthernet[nCent].AzioniPrg[index].emails[i]);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited; without it the last typed address would not yet
            // be in Value.
            dgEmail.EndEdit();
            for (int i = 0; i < MAX_RUBRICA_EMAIL; i++)
            {
                object v = dgEmail["Email", i].Value;
                _SP_RAMGlobale.SchedeEthernet[nCent].AzioniPrg[index].emails[i] = v == null ? "" : v.ToString().Trim();
            }
        }
    }
}
