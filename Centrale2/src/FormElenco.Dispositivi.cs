/*
 * Handles the events of the device and zone selection form: a virtual-mode device grid, the
 * context menu, and the combo boxes and checkbox that switch between cause and effect views. For
 * dgDevice, check-box values for columns 0 and 3 to 8 are kept in seven dictionaries keyed by the
 * row's Descrizione text. CellValuePushed writes into them and CellValueNeeded reads them back, so
 * a value follows the description rather than the row index. The combo-box handlers run a
 * three-step sequence on dgZone or dgDevice2: a setMask call for the state being left, a refill of
 * the grid, then a setGridTo call for the new state. The shared fields CausaEffetto, PreLoop2 and
 * nCent decide which fill and which mask calls run.
 */
namespace Centrale2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;


    using myLib;

    public partial class FormElenco : System.Windows.Forms.Form
    {

        #region Eventi

        /// <summary>
        /// Stores a value committed in a dgDevice check-box column into that column's dictionary: 0
        /// storePunto, 3 puntoAllarme, 4 puntoPreAllarme, 5 puntoGuasto, 6 puntoSupervisione, 7
        /// puntoMonitor, 8 puntoEsclusione; other columns are ignored. The key is the row's
        /// Descrizione text, so rows with the same description share one entry. Each value goes
        /// through bool.Parse of its text, so only "True" or "False" (any case) is accepted, and
        /// other text throws FormatException.
        /// </summary>
        private void dgDevice_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // Holds the existing entry's value, so that a null push can put it back.
            bool val;

            if (e.ColumnIndex == 0)
            {
                // First push for this description: add an entry, turning a null value into false.
                if (!this.storePunto.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.storePunto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        // A null push on a new key is stored as false, so CellValueNeeded later
                        // returns false for it too.
                        e.Value = false;
                        this.storePunto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    // Existing entry: removing and re-adding amounts to an overwrite. A null push
                    // re-stores the old value, so an entry that was true stays true.
                    val = this.storePunto[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.storePunto.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());
                    if (e.Value != null)
                        this.storePunto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.storePunto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }

            }

            // Columns 3 to 8 repeat the column 0 logic, each against its own dictionary. The tests
            // are separate ifs, but only one can match a given column index.
            if (e.ColumnIndex == 3)
            {
                if (!this.puntoAllarme.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.puntoAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = false;
                        this.puntoAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    val = this.puntoAllarme[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.puntoAllarme.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());
                    if (e.Value != null)
                        this.puntoAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.puntoAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
            }

            if (e.ColumnIndex == 4)
            {
                if (!this.puntoPreAllarme.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.puntoPreAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = false;
                        this.puntoPreAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    val = this.puntoPreAllarme[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.puntoPreAllarme.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());

                    if (e.Value != null)
                        this.puntoPreAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.puntoPreAllarme.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
            }

            if (e.ColumnIndex == 5)
            {
                if (!this.puntoGuasto.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.puntoGuasto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = false;
                        this.puntoGuasto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    val = this.puntoGuasto[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.puntoGuasto.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());

                    if (e.Value != null)
                        this.puntoGuasto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.puntoGuasto.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
            }


            if (e.ColumnIndex == 6)
            {
                if (!this.puntoSupervisione.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.puntoSupervisione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = false;
                        this.puntoSupervisione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    val = this.puntoSupervisione[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.puntoSupervisione.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());

                    if (e.Value != null)
                        this.puntoSupervisione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.puntoSupervisione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }

            }

            if (e.ColumnIndex == 7)
            {
                if (!this.puntoMonitor.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.puntoMonitor.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = false;
                        this.puntoMonitor.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    val = this.puntoMonitor[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.puntoMonitor.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());

                    if (e.Value != null)
                        this.puntoMonitor.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.puntoMonitor.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
            }

            if (e.ColumnIndex == 8)
            {
                if (!this.puntoEsclusione.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()))
                {
                    if (e.Value != null)
                        this.puntoEsclusione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = false;
                        this.puntoEsclusione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
                else
                {
                    val = this.puntoEsclusione[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
                    this.puntoEsclusione.Remove(dgDevice["Descrizione", e.RowIndex].Value.ToString());

                    if (e.Value != null)
                        this.puntoEsclusione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    else
                    {
                        e.Value = val;
                        this.puntoEsclusione.Add(dgDevice["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the shown value of a dgDevice cell from the dictionaries that CellValuePushed
        /// fills, keyed by the row's Descrizione. Each branch needs both the key and its own
        /// column. For example, a column 3 cell whose description has only a storePunto entry falls
        /// through to the later tests.
        /// </summary>
        private void dgDevice_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {

            if (this.storePunto.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 0)
            {
                e.Value = this.storePunto[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (this.puntoAllarme.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 3)
            {
                e.Value = this.puntoAllarme[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (this.puntoPreAllarme.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 4)
            {
                e.Value = this.puntoPreAllarme[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (this.puntoGuasto.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 5)
            {
                e.Value = this.puntoGuasto[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (this.puntoSupervisione.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 6)
            {
                e.Value = this.puntoSupervisione[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (this.puntoMonitor.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 7)
            {
                e.Value = this.puntoMonitor[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (this.puntoEsclusione.ContainsKey(dgDevice["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 8)
            {
                e.Value = this.puntoEsclusione[dgDevice["Descrizione", e.RowIndex].Value.ToString()];
            }
            else
            {
                // Any column outside 0 and 3 to 8, or any description not yet stored, shows as
                // false.
                e.Value = false;
            }
        }


        //decido cosa visualizzare in base al contesto dell'oggetto sul quale vado a cliccare col tasto destro
        private void contextMenuSeleziona_Opening(object sender, CancelEventArgs e)
        {
            // The first two menu items get a Tag of "punto" or "zona", recording whether the menu
            // opened from a device grid or from the zone grid. Items 0 and 1 must exist.
            ContextMenuStrip thisMenu = (ContextMenuStrip)sender;
            if (thisMenu.SourceControl.Name == "dgDevice")
            {
                thisMenu.Items[0].Tag = "punto";
                thisMenu.Items[1].Tag = "punto";
            }

            // This test is separate from the one above, not an else branch. Both device grids set
            // the same tags, and any other control leaves the tags as they were at the last
            // opening.
            if (thisMenu.SourceControl.Name == "dgDevice2")
            {
                thisMenu.Items[0].Tag = "punto";
                thisMenu.Items[1].Tag = "punto";
            }
            else if (thisMenu.SourceControl.Name == "dgZone")
            {
                thisMenu.Items[0].Tag = "zona";
                thisMenu.Items[1].Tag = "zona";
            }
        }


        //evento su cambio della scelta sul combobox sottostante che mi abilita queste cause o via dicendo (panel down)
        private void cmbStatiZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With two states, the first call gets the index just left (1 when 0 is picked, 0 when
            // 1 is), then the grid is refilled and the new index applied. Any other index,
            // including -1, does nothing.
            if (this.cmbStatiZona.SelectedIndex == 0)
            {
                this.setMaskGroupEffettiToGridZone(ref this.dgZone, 1);
                this.riempiGridZoneEffetti(ref this.dgZone, this.nCent);
                this.setGridToMaskGroupEffettiZone(ref this.dgZone, this.cmbStatiZona.SelectedIndex);
            }
            else if (this.cmbStatiZona.SelectedIndex == 1)
            {
                this.setMaskGroupEffettiToGridZone(ref this.dgZone, 0);
                this.riempiGridZoneEffetti(ref this.dgZone, this.nCent);
                this.setGridToMaskGroupEffettiZone(ref this.dgZone, this.cmbStatiZona.SelectedIndex);
            }
        }

        //sto agendo su maschera, riempo griglia, riposto la maschera da griglia
        private void cmbAbilita_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern on dgDevice2 for loop PreLoop2: the first call takes the opposite of
            // the selected index, RiempiDgLoop2 refills for the new index, and the last call
            // applies it. Indices other than 0 and 1 do nothing.
            if (this.cmbAbilita.SelectedIndex == 0)
            {
                this.setMaskGroupEffettiToGridLoop(ref this.dgDevice2, this.PreLoop2, 1);
                this.RiempiDgLoop2(ref this.dgDevice2, this.nCent, this.PreLoop2, this.CausaEffetto, this.cmbAbilita.SelectedIndex);
                this.setGridToMaskGroupEffettiLoop(ref this.dgDevice2, this.PreLoop2, this.cmbAbilita.SelectedIndex);
            }
            else if (this.cmbAbilita.SelectedIndex == 1)
            {
                this.setMaskGroupEffettiToGridLoop(ref this.dgDevice2, this.PreLoop2, 0);
                this.RiempiDgLoop2(ref this.dgDevice2, this.nCent, this.PreLoop2, this.CausaEffetto, this.cmbAbilita.SelectedIndex);
                this.setGridToMaskGroupEffettiLoop(ref this.dgDevice2, this.PreLoop2, this.cmbAbilita.SelectedIndex);
            }
        }


        /// <summary>
        /// Runs on both check and uncheck. It clears Zone and Cause, then rebuilds both grids for
        /// the current CausaEffetto. Any value other than "Ingresso" or "Uscita" leaves the grids
        /// untouched after the clear.
        /// </summary>
        private void ckbAdvanced_CheckedChanged(object sender, EventArgs e)
        {

            this.Zone.Clear();
            this.Cause.Clear();

            // Cause view: the zone-state and enable combos are hidden, and the loop grid is filled
            // with state index 0.
            if (this.CausaEffetto == "Ingresso")
            {
                this.riempiGridZoneCause(ref this.dgZone, this.nCent);
                this.setGridToMaskGroupZone(ref this.dgZone);

                this.lblStatiZona.Visible = false;
                this.cmbStatiZona.Visible = false;
                this.lblAbilita.Visible = false;
                this.cmbAbilita.Visible = false;

                this.RiempiDgLoop2(ref this.dgDevice2, this.nCent, this.PreLoop2, this.CausaEffetto, 0);
                this.setGridToMaskGroupLoop(ref this.dgDevice2, this.PreLoop2);
            }
            else if (this.CausaEffetto == "Uscita")
            {
                this.lblStatiZona.Visible = true;
                this.cmbStatiZona.Visible = true;
                // If the index was not already 0, this assignment raises SelectedIndexChanged.
                // cmbStatiZona_SelectedIndexChanged then runs its save, fill and apply before the
                // fill below repeats the last two steps.
                this.cmbStatiZona.SelectedIndex = 0;
                this.riempiGridZoneEffetti(ref this.dgZone, this.nCent);
                this.setGridToMaskGroupEffettiZone(ref this.dgZone, this.cmbStatiZona.SelectedIndex);

                this.lblAbilita.Visible = true;
                this.cmbAbilita.Visible = true;
                // As above, a change to index 0 first runs cmbAbilita_SelectedIndexChanged, then
                // the loop grid is filled and applied again here.
                this.cmbAbilita.SelectedIndex = 0;
                this.RiempiDgLoop2(ref this.dgDevice2, this.nCent, this.PreLoop2, this.CausaEffetto, this.cmbAbilita.SelectedIndex);
                this.setGridToMaskGroupEffettiLoop(ref this.dgDevice2, this.PreLoop2, this.cmbAbilita.SelectedIndex);
            }

        }

        private void FormElenco_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Fires only for a selection the user commits, not for a value set in code. The grid for
        /// the loop being left (PreLoop2) goes to the first call before PreLoop2 is updated;
        /// swapping those lines would tie that grid to the new loop number. Convert.ToByte throws
        /// OverflowException above 255 and gives 0 for a null SelectedValue.
        /// </summary>
        private void cmbLoopZone2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.CausaEffetto == "Ingresso")
            {
                // Cause view always uses state index 0 for the loop grid.
                this.setMaskGroupToGridLoop(ref this.dgDevice2, this.PreLoop2);
                this.PreLoop2 = Convert.ToByte(this.cmbLoopZone2.SelectedValue);
                this.RiempiDgLoop2(ref this.dgDevice2, this.nCent, Convert.ToByte(this.cmbLoopZone2.SelectedValue), this.CausaEffetto, 0);
                this.setGridToMaskGroupLoop(ref this.dgDevice2, Convert.ToByte(this.cmbLoopZone2.SelectedValue));
            }
            else if (this.CausaEffetto == "Uscita")
            {
                // Effect view keeps the cmbAbilita index across the loop change. For example,
                // switching loops while index 1 is selected saves and reloads with index 1.
                this.setMaskGroupEffettiToGridLoop(ref this.dgDevice2, this.PreLoop2, this.cmbAbilita.SelectedIndex);
                this.PreLoop2 = Convert.ToByte(this.cmbLoopZone2.SelectedValue);
                this.RiempiDgLoop2(ref this.dgDevice2, this.nCent, Convert.ToByte(this.cmbLoopZone2.SelectedValue), this.CausaEffetto, this.cmbAbilita.SelectedIndex);
                this.setGridToMaskGroupEffettiLoop(ref this.dgDevice2, Convert.ToByte(this.cmbLoopZone2.SelectedValue), this.cmbAbilita.SelectedIndex);
            }
        }


        #endregion
    }

}
