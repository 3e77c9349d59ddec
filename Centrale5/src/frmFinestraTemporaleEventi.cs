/*
 * Edits one slot of the event-limit table in the shared RAM structure: the maximum event count,
 * the time window and the night flag. The constructor maps its index argument to a slot, sets the
 * captions and the window list, then copies the slot into the controls. OK copies the controls
 * back before closing, while Annulla and Escape close without writing. The window and checkbox are
 * enabled only while the count is non-zero.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using globaldef;
using myLib;

namespace Centrale5
{
    public partial class frmFinestraTemporaleEventi : Form
    {
        public globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldatatype.DatiAnagrafici _Cliente;

        public int _quale;

        public frmFinestraTemporaleEventi(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente,
                                          int quale)
        {
            Int16 temp_quale = 0;

            InitializeComponent();

            _Cliente = cliente;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _quale = quale;

            ImpostaLingua();

            // A negative argument selects a periodic test. Its absolute value is offset from the
            // firmware lower bound and placed after IDX_TEST_PERIODICI, e.g. -5 with a bound of 3
            // gives IDX_TEST_PERIODICI + 3.
            if (quale < 0) //test periodici
            {
                quale *= -1;
                general.DeterminaLBound_Miscelannea(_Cliente.Firmware, ref temp_quale);
                _quale = general.IDX_TEST_PERIODICI + (quale - temp_quale) + 1;
            }
            else
            {
                _quale = quale;
            }

            // Must run after _quale is final, since it reads that slot.
            structToForm();
        }


        /// <summary>
        /// ImpostaLingua
        /// </summary>
        public void ImpostaLingua()
        {
            Text = StringheFunct.CercaStringa(25019, _DatiGlobali.StringheGlobali, 101, true);
            lblNumeroEventi.Text = StringheFunct.CercaStringa(25019, _DatiGlobali.StringheGlobali, 102, true);
            lblOgni.Text = StringheFunct.CercaStringa(25019, _DatiGlobali.StringheGlobali, 103, true);
            chkDoNotDisturd.Text = StringheFunct.CercaStringa(25019, _DatiGlobali.StringheGlobali, 104, true);
            bntAnnulla.Text = StringheFunct.CercaStringa(25019, _DatiGlobali.StringheGlobali, 105, true);
            btOk.Text = StringheFunct.CercaStringa(25019, _DatiGlobali.StringheGlobali, 106, true);

            // Preselects value 0; structToForm later replaces it with the stored window.
            CaricaCombo("FIN", ref cmbFinestra, 0, _DatiGlobali, _Cliente);
        }

        private void formToStruct()
        {
            _ram.event_lim[_quale].count = Convert.ToByte(nudNumeroEventi.Value);
            // Stores the item's data value, 0 to 4, not the hours shown.
            _ram.event_lim[_quale].window = Convert.ToByte(cmbFinestra.Value);
            _ram.event_lim[_quale].do_not_disturb = Convert.ToByte(chkDoNotDisturd.Checked ? 1 : 0);
        }

        private void structToForm()
        {
            try
            {
                // A count outside the spin box range 0..14 throws. The catch then shows the
                // minimum and also clears window and flag in the slot itself. A changed value
                // raises ValueChanged, which updates the dependent controls.
                nudNumeroEventi.Value = _ram.event_lim[_quale].count;
            }
            catch
            {
                nudNumeroEventi.Value = nudNumeroEventi.Minimum;
                _ram.event_lim[_quale].window = 0;
                _ram.event_lim[_quale].do_not_disturb = 0;
            }

            cmbFinestra.Value = _ram.event_lim[_quale].window;
            // Only a stored 1 shows as checked.
            chkDoNotDisturd.Checked = (_ram.event_lim[_quale].do_not_disturb == 1);
        }

        public static void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel, globaldatatype datiglob, globaldatatype.DatiAnagrafici _Cliente)
        {
            // Only mode FIN is handled; any other mode leaves the combo untouched.
            switch (mode)
            {
                case "FIN":
                    cmb.Items.Clear();
                    // Data values 0 to 4 stand for doubling windows, so value 3 shows 8 h.
                    cmb.Items.Add(0, "1 h");
                    cmb.Items.Add(1, "2 h");
                    cmb.Items.Add(2, "4 h");
                    cmb.Items.Add(3, "8 h");
                    cmb.Items.Add(4, "16 h");
                    cmb.Value = sel;
                    break;
            }
        }

        #region Metodi e funzioni della Form

        private void btOk_Click(object sender, EventArgs e)
        {
            formToStruct();
            Close();
        }

        private void bntAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMacroSlink_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Escape)
                Close();
        }

        #endregion

        private void nudNumeroEventi_ValueChanged(object sender, EventArgs e)
        {
            // Disabled values are still written by formToStruct on OK.
            cmbFinestra.Enabled = nudNumeroEventi.Value != 0;
            chkDoNotDisturd.Enabled = nudNumeroEventi.Value != 0;
        }
    }
}
