/*
 * Dialog that collects print options and returns them through Par1 and Par2. Captions are replaced
 * with table strings when the form loads. Each device-mode radio button enables only the text
 * boxes its mode needs, and the text handlers strip unwanted input as the user types. OK encodes
 * the choices and closes the form; Cancel, Escape and the close box leave Par1 and Par2 at their
 * empty defaults.
 */
using System;
using System.Windows.Forms;

namespace Centrale3
{
    public partial class FrmSelStampa : Form
    {


        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _SP_RAMGlobale;

        private globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Set only by btnOK_Click: "1" or "2" for the print type.
        /// </summary>
        public string Par1 = "";
        /// <summary>
        /// Device selection encoded by btnOK_Click as "A", "R-from,to" or "L-list".
        /// </summary>
        public string Par2 = "";

              

        public FrmSelStampa(general.Tag_RAM_Globale RamGlobale,globaldef.globaldatatype DatiGlobali,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Replaces every designer caption with the entry read from the global string table, each
        /// control at its own index.
        /// </summary>
        private void CaricaLingua()
        {
            
            this.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 100, true);
            grpTipoStampa.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 101, true);
            rdbRiepilogo.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 102, true);
            rdbDettaglio.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 103, true);
            grpDaStampare.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 104, true);
            rdbStampaTutti.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 105, true);
            rdbStampaRange.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 106, true);
            lblDa.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 107, true);
            lblA.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 108, true);
            rdbStampaLista.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 109, true);
            lblInfo.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 110, true);
            btnOK.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 111, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(5940, _DatiGlobali.StringheGlobali, 112, true);
        }

        /// <summary>
        /// Runs after InitializeComponent has built the controls, so the captions set here
        /// overwrite the designer placeholders.
        /// </summary>
        private void FrmSelStampa_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Riepilogo gives "1"; the only other state, Dettaglio, gives "2".
            if (rdbRiepilogo.Checked) Par1 = "1";
                else Par1 = "2";

           // Box texts are joined unchanged: a range from 3 to 9 gives "R-3,9", and a list "1,3,5"
           // gives "L-1,3,5".
           if (rdbStampaTutti.Checked) Par2 = "A";
           else if (rdbStampaRange.Checked) Par2 = "R-" + txtDa.Text + "," + txtA.Text;
           else if (rdbStampaLista.Checked) Par2 = "L-"+txtLista.Text;

           Close();

        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even while a text box has focus.
        /// </summary>
        private void FrmDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }

        /// <summary>
        /// CheckedChanged fires both on the button that gains the check and on the one that loses
        /// it, so each of these handlers acts only when its own button is checked.
        /// </summary>
        private void rdbStampaTutti_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbStampaTutti.Checked)
            {
                txtDa.Enabled = false;
                txtA.Enabled = false;
                txtLista.Enabled = false;
            }
        }

        private void rdbStampaRange_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbStampaRange.Checked)
            {
                txtDa.Enabled = true;
                txtA.Enabled = true;
                txtLista.Enabled = false;
            }
        }

        private void rdbStampaLista_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbStampaLista.Checked)
            {
                txtDa.Enabled = false;
                txtA.Enabled = false;
                txtLista.Enabled = true;
            }
        }

        /// <summary>
        /// Text that general.isNumeric rejects is wiped and focus stays in the box.
        /// </summary>
        private void txtDa_TextChanged(object sender, EventArgs e)
        {
            if (!general.isNumeric(txtDa.Text))
            {
                txtDa.Text = "";
                txtDa.Focus();
                return;
            }

        }

        private void txtA_TextChanged(object sender, EventArgs e)
        {
            if (!general.isNumeric(txtA.Text))
            {
                txtA.Text = "";
                txtA.Focus();
                return;
            }
        }

        private void txtLista_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Keeps only digits and commas and moves the caret back by the number of characters
        /// dropped before it. Example: "1,a3" with the caret at 4 gives "1,3", tolti 1, caret 3.
        /// </summary>
        private void txtLista_TextChanged(object sender, EventArgs e)
        {
            string stringa = "";
            char c;
            string t = txtLista.Text;
            int i = 0;
            int pos = txtLista.SelectionStart;
            int tolti = 0;

            while (i < t.Length)
            {
                c = t[i];
                if (general.isNumeric(c.ToString()) || (c==','))
                {
                    stringa += c.ToString();
                }
                else if (i < pos) tolti++;
                        
                i++;
            }
            // Assigning Text raises TextChanged again; on that pass the text is already filtered,
            // so this test ends the recursion.
            if (stringa != t)
            {
                txtLista.Text = stringa;
                txtLista.SelectionStart = pos - tolti;
            }
        }




    }
}
