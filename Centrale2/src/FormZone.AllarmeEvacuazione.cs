/*
 * Opens a modal bell-map dialog when an entry in the alarm or evacuation list is double-clicked,
 * setting it up from the entry's text, then rebuilds this form's bell map for the current zone.
 * Selections in the two additional-text combo boxes turn their info buttons on or off, and the
 * first info button opens the additional-texts dialog. The dialogs get the shared _SP_RAMGlobale
 * and _DatiGlobali by reference, together with nCent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace Centrale2
{
    public partial class FormZone : System.Windows.Forms.Form
	{
        public struct CtrSelezionati
        {
            public String Nome;
            public String Tipo;
        }

        /// <summary>
        /// Acts only on entries containing "A-" whose first three characters parse as a byte. For
        /// "004..." the zone passed on is 4 + 1 = 5.
        /// </summary>
        private void listBoxAllarme_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            byte nTemp;
            ListBox elb = (ListBox)sender;
            if (elb.SelectedValue != null)
            {
                if (elb.SelectedValue.ToString().Contains("A-"))
                {
                    if (Byte.TryParse(elb.SelectedValue.ToString().Substring(0, 3), out nTemp))
                    {
                        FormBellMap fubm = new FormBellMap(ref _SP_RAMGlobale, ref _DatiGlobali);
                        fubm.Icon = this.Icon;
                        fubm.nCent = nCent;
                        fubm.zonaInt = Convert.ToByte(nTemp + 1);
                        fubm.zonaComp = this.NumZona;
                        fubm.AlarmEvac = 1;
                        // The character at index 6 sets azione: A gives 2, P gives 1, E gives 3.
                        // Any other character leaves azione unset.
                        switch (elb.SelectedValue.ToString().Substring(6, 1))
                        {
                            case "A":
                                fubm.azione = 2;
                                break;
                            case "P":
                                fubm.azione = 1;
                                break;
                            case "E":
                                fubm.azione = 3;
                                break;
                        }
                        // ShowDialog blocks until the dialog closes. The map is redrawn only after
                        // that, so it reflects whatever the dialog changed.
                        fubm.ShowDialog();
                        fubm.Dispose();
                        creaBellMap(NumZona);
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as the alarm handler, but needs "E-" in the entry and sets AlarmEvac
        /// to 2 instead of 1.
        /// </summary>
        private void listBoxEvacuation_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            byte nTemp;
            ListBox elb = (ListBox)sender;
            if (elb.SelectedValue != null)
            {
                if (elb.SelectedValue.ToString().Contains("E-"))
                {
                    if (Byte.TryParse(elb.SelectedValue.ToString().Substring(0, 3), out nTemp))
                    {
                        FormBellMap fubm = new FormBellMap(ref _SP_RAMGlobale, ref _DatiGlobali);
                        fubm.Icon = this.Icon;
                        fubm.nCent = nCent;
                        fubm.zonaInt = Convert.ToByte(nTemp + 1);
                        fubm.zonaComp = this.NumZona;
                        fubm.AlarmEvac = 2;
                        switch (elb.SelectedValue.ToString().Substring(6, 1))
                        {
                            case "A":
                                fubm.azione = 2;
                                break;
                            case "P":
                                fubm.azione = 1;
                                break;
                            case "E":
                                fubm.azione = 3;
                                break;
                        }
                        fubm.ShowDialog();
                        fubm.Dispose();
                        // Rebuilds the bell map after the modal dialog closes, so changes made in
                        // it are shown.
                        creaBellMap(NumZona);
                    }
                }
            }
        }

        /// <summary>
        /// Holds one two-dimensional integer grid; GrigliaLoops below groups several of these in an
        /// array.
        /// </summary>
        public struct GrigliaLoop
        {
            public int[,] Griglia;
        }

        public struct GrigliaLoops
        {
            public GrigliaLoop[] GrigliaLoop;
        }

        private void cmbTestoAdd1_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
                // Index 0 (the first entry) and -1 (no selection) both keep the info button
                // disabled; any later entry enables it.
                if (cmbTestoAdd1.SelectedIndex > 0)
                    btInfo.Enabled = true;
                else
                    btInfo.Enabled = false;
        }

        private void cmbTestoAdd2_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
                if (cmbTestoAdd2.SelectedIndex > 0)
                    btInfo2.Enabled = true;
                else
                    btInfo2.Enabled = false;
        }
        private void btInfo_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the shared data by reference, plus the central number and _Cliente.
            // It is disposed once it closes.
            FormTestiAdd fta = new FormTestiAdd(ref _SP_RAMGlobale, ref _DatiGlobali, nCent,  _Cliente);
            fta.Icon = this.Icon;
            fta.ShowDialog();
            fta.Dispose();
        }

        
    }
}
