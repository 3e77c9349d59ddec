/*
 * Dialog where the user ticks any of a fixed list of causes and gets the ticked labels back in
 * Cause. Ok is enabled only while at least one item is checked. Ok copies the labels in list order
 * and hides the form so the caller can still read Cause, while Annulla disposes it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormCauseEffetti : Form
    {
        public System.Collections.Generic.List<string> Cause = new List<string>();

        public FormCauseEffetti()
        {
            InitializeComponent();
        }

        private void btAnnulla_Click(object sender, System.EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Cause is never cleared, so pressing Ok again on a reused form appends to the earlier
        /// labels.
        /// </summary>
        private void btOk_Click(object sender, System.EventArgs e)
        {
            if (checkedListBox1.CheckedIndices.Count > 0)
            {
                for (int a = 0; a < checkedListBox1.CheckedIndices.Count; a++)
                {
                    Cause.Add(checkedListBox1.Items[checkedListBox1.CheckedIndices[a]].ToString());
                }
            }
            this.Hide();
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (checkedListBox1.CheckedIndices.Count > 0)
            {
                btOk.Enabled = true;
            }
            else
            {
                btOk.Enabled = false;
            }
        }
    }
}
