/*
 * Edits the blinking patterns of panel nCent in a grid. Load builds one row per pattern holding
 * its number, sixteen step checkboxes and Period. The OK handler packs the checkboxes back into
 * Activation and stores Period, while Cancel writes nothing. nCent must be set before the form is
 * shown.
 */
using System;
using System.Windows.Forms;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Intermittenze (pattern) della centrale nCent: per ognuno dei MAX_NUM_PATTERNS pattern i 16 passi
    /// di Activation (bit 15 = primo passo) e Period; con OK tornano nella RAM.
    /// </summary>
    public class FormIntermittenze : Form
    {
        private Tag_RAM_Globale _SP_RAMGlobale;
        private globaldatatype _DatiGlobali;
        public byte nCent = 0;
        public DataGridView dgPattern;
        public Button btOk;
        private Button btCancel;

        public FormIntermittenze(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali)
        {
            _SP_RAMGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;

            dgPattern = new DataGridView();
            dgPattern.Dock = DockStyle.Fill;
            dgPattern.AllowUserToAddRows = false;
            dgPattern.AllowUserToDeleteRows = false;
            dgPattern.RowHeadersVisible = false;
            // Period is read back by name in btOk_Click, but step cells are read by position b +
            // 1. The column order must therefore stay as number, steps 1 to 16, then Period.
            dgPattern.Columns.Add("N°", "N°");
            dgPattern.Columns["N°"].ReadOnly = true;
            dgPattern.Columns["N°"].Width = 40;
            for (int b = 0; b < 16; b++)
            {
                DataGridViewCheckBoxColumn passo = new DataGridViewCheckBoxColumn();
                passo.Name = "P" + (b + 1);
                passo.HeaderText = (b + 1).ToString();
                passo.Width = 26;
                dgPattern.Columns.Add(passo);
            }
            dgPattern.Columns.Add("Period", "Period");

            btOk = new Button();
            btOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            // Because DialogResult is set, a modal form closes only after btOk_Click has run, so
            // the values are stored before it closes.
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

            // The Bottom panel, added last, is docked first, so the Fill grid takes only the space
            // above the buttons.
            Controls.Add(dgPattern);
            Controls.Add(pulsanti);
            AcceptButton = btOk;
            CancelButton = btCancel;
            Width = 640;
            Height = 240;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(FormIntermittenze_Load);
        }

        private void FormIntermittenze_Load(object sender, EventArgs e)
        {
            dgPattern.Rows.Clear();
            for (int i = 0; i < MAX_NUM_PATTERNS; i++)
            {
                object[] riga = new object[18];
                riga[0] = i + 1;
                for (int b = 0; b < 16; b++)
                    riga[b + 1] = myLib.general.IsBitSet16(_SP_RAMGlobale.Patterns[nCent].pattern[i].Activation, 15 - b);
                riga[17] = _SP_RAMGlobale.Patterns[nCent].pattern[i].Period;
                dgPattern.Rows.Add(riga);
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit mode; without this its last click may not yet be in
            // the cell Value.
            dgPattern.EndEdit();
            // Row i is pattern i because Load adds rows in pattern order and users cannot add or
            // delete rows.
            for (int i = 0; i < MAX_NUM_PATTERNS; i++)
            {
                ushort attivazione = 0;
                for (int b = 0; b < 16; b++)
                    attivazione = myLib.general.SetBit16(attivazione, 15 - b, Convert.ToBoolean(dgPattern[b + 1, i].Value));
                _SP_RAMGlobale.Patterns[nCent].pattern[i].Activation = attivazione;
                _SP_RAMGlobale.Patterns[nCent].pattern[i].Period = myLib.general.ConvertiToByte(dgPattern["Period", i].Value);
            }
        }
    }
}
