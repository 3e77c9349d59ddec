/*
 * Shows a dialog that loads the additional text lines of unit nCent from the RAM structure into an
 * editable grid, one row per slot up to MAX_TESTI_AGGIUNTIVI, and writes them back into
 * _SP_RAMGlobale when OK is pressed. The constructor builds the grid and buttons and fills the
 * rows, and btOk_Click copies the edited cells back into the same entries. Cancel closes the
 * dialog without writing anything.
 */
using System;
using System.Windows.Forms;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Testi aggiuntivi della centrale nCent (TestiAggiuntivi[nCent].Testo, MAX_TESTI_AGGIUNTIVI righe):
    /// con OK i testi della griglia tornano nella RAM.
    /// </summary>
    public class FormTestiAdd : Form
    {
        private Tag_RAM_Globale _SP_RAMGlobale;
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        public byte nCent;
        public DataGridView dgTesti;
        public Button btOk;
        private Button btCancel;

        /// <summary>
        /// The grid reads TestiAggiuntivi[nCent] directly, so numCentrale must be a valid index
        /// into that array.
        /// </summary>
        public FormTestiAdd(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, byte numCentrale, globaldatatype.DatiAnagrafici Cliente)
        {
            _SP_RAMGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            nCent = numCentrale;

            dgTesti = new DataGridView();
            dgTesti.Dock = DockStyle.Fill;
            dgTesti.AllowUserToAddRows = false;
            dgTesti.AllowUserToDeleteRows = false;
            dgTesti.RowHeadersVisible = false;
            dgTesti.Columns.Add("N°", "N°");
            dgTesti.Columns["N°"].ReadOnly = true;
            dgTesti.Columns["N°"].Width = 40;
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = "Testo";
            col.HeaderText = "Testo";
            // MaxInputLength caps typed text at TESTISTRUCT_SIZE characters, but it does not limit
            // values set from code, such as the texts loaded below.
            col.MaxInputLength = TESTISTRUCT_SIZE;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgTesti.Columns.Add(col);

            btOk = new Button();
            // Button captions come from the global string table through CercaStringa, with entries
            // 1 and 2.
            btOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            btOk.DialogResult = DialogResult.OK;
            btOk.Click += new EventHandler(btOk_Click);
            btCancel = new Button();
            btCancel.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
            btCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel pulsanti = new FlowLayoutPanel();
            pulsanti.Dock = DockStyle.Bottom;
            pulsanti.FlowDirection = FlowDirection.RightToLeft;
            pulsanti.Height = 34;
            // With right-to-left flow, the first control added sits at the far right, so Cancel is
            // rightmost and OK is to its left.
            pulsanti.Controls.Add(btCancel);
            pulsanti.Controls.Add(btOk);

            Controls.Add(dgTesti);
            Controls.Add(pulsanti);
            AcceptButton = btOk;
            CancelButton = btCancel;
            Width = 640;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;

            // Rows cannot be added or deleted, so row i always matches slot i when btOk_Click
            // copies the texts back.
            for (int i = 0; i < MAX_TESTI_AGGIUNTIVI; i++)
                dgTesti.Rows.Add(i + 1, _SP_RAMGlobale.TestiAggiuntivi[nCent].Testo[i].Testo);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited, so the last typed text is not
            // lost.
            dgTesti.EndEdit();
            for (int i = 0; i < MAX_TESTI_AGGIUNTIVI; i++)
            {
                object v = dgTesti["Testo", i].Value;
                // A cleared cell has a null value and is stored as an empty string.
                _SP_RAMGlobale.TestiAggiuntivi[nCent].Testo[i].Testo = v == null ? "" : v.ToString();
            }
        }
    }
}
