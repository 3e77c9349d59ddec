/*
 * Dialog that asks for a count of points and, in its tall layout, a list of addresses typed into a
 * one-column grid. The height passed in picks the mode: it is kept in Tag as text, and btOk_Click
 * fills the public Fisici and nPunti from either the grid (height 360) or the count box (height
 * 120) before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using globaldef;

namespace Centrale2
{
    public partial class FormAggiungiPunti : Form
    {
        private SP_Main2 _myMain = null;

        public List<string> Fisici = new List<string>();
        public int nPunti = 0;

        public FormAggiungiPunti(SP_Main2 myMain, string testo, byte maxcomp, globaldef.globaldatatype datiglobali, int height)
        {
            InitializeComponent();
            _myMain = myMain;

            this.Height = height;
            // Tag keeps the height as a string so btOk_Click can choose its branch by comparing it
            // with "360" or "120".
            this.Tag = height.ToString();
            if (height == 120) dgAdress.Visible = false;

            groupBox1.Text = testo;
            // Upper limit for the count, checked both when the text changes and when Ok is
            // pressed.
            txtNumPunti.Tag = maxcomp;
            btOk.Text = myLib.StringheFunct.CercaStringa(4003, datiglobali.StringheGlobali, 0, true);
            dgAdress.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15004, datiglobali.StringheGlobali, 114, true);
        }

        private void txtNumPunti_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void txtNumPunti_TextChanged(object sender, EventArgs e)
        {
            int nPunti = 0;
            if (int.TryParse(txtNumPunti.Text.ToString(), out nPunti))
            {
                // A value from 1 up to the limit rebuilds the grid with that many empty rows and
                // drops anything already typed; zero or an out-of-range value leaves the grid as
                // it was. Typing "12" first gives 1 row, then 12.
                if (nPunti > 0 && nPunti <= Convert.ToInt32(txtNumPunti.Tag))
                {
                    dgAdress.Rows.Clear();
                    dgAdress.Rows.Add(nPunti);
                }
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (this.Tag.ToString() == "360")
            {
                for (int i = 0; i < dgAdress.Rows.Count; i++)
                {
                    if (dgAdress[0, i].Value != null)
                    {
                        if (dgAdress[0, i].Value.ToString() != "")
                        {
                            uint punto = 0;
                            // A cell is kept only when general.ConvertAny2Any(text, 16, 10) parses
                            // as an unsigned int; the stored value is the cell text itself.
                            if (uint.TryParse(general.ConvertAny2Any(dgAdress[0, i].Value.ToString(), 16, 10), out punto))
                            {
                                Fisici.Add(dgAdress[0, i].Value.ToString());
                            }
                        }
                    }
                }
                nPunti = Fisici.Count;
            }
            else if (this.Tag.ToString() == "120")
            {
                int quanti = 0;
                if (int.TryParse(txtNumPunti.Text.ToString(), out quanti))
                {
                    // Zero is accepted here, unlike the grid rebuild in txtNumPunti_TextChanged.
                    if (quanti >= 0 && quanti <= Convert.ToInt32(txtNumPunti.Tag))
                    {
                        nPunti = quanti;
                    }
                }
            }
            // The dialog result ends the dialog without disposing it, so the caller can still read
            // Fisici and nPunti (Hide alone leaves the other windows disabled under Mono).
            this.DialogResult = DialogResult.OK;
        }

        private void FormAggiungiPunti_Load(object sender, EventArgs e)
        {

        }
    }
}
