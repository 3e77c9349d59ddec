/*
 * Edits zone labels, shows one zone's settings and devices when the zone grid selection changes,
 * and assigns loop devices to a zone by drag and drop. A selection change first passes the zone
 * still shown to FormToUnaZona. It then picks the new zone from the pointer hit, the current row
 * or zoneAssign, loads it with UnaZonaToForm and refreshes the device buttons, loop lists and
 * group grid. A drop only sets a flag; the next mouse move over a row runs dragDropZone, which
 * writes Zona_A into _SP_RAMGlobale for the chosen devices according to the active tab and refills
 * the grids. The fields hit, nCent, LoopNum, NumZona and ScrollingRowIndex are shared by these
 * handlers, and a row index of 255 writes 255 into Zona_A in place of a zone number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;

using myLib;
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using Personal;
using Infragistics.Win;

namespace Centrale2
{
    using globaldef;
    using static Centrale2.general;

    using Infragistics.Win.UltraWinEditors;
    public partial class FormZone : Form
    {
        /// <summary>
        /// Sums the Top of the control and of every ancestor to get its vertical offset from the
        /// outermost container. For example, a control at Top 10 in a panel at Top 50 in a form at
        /// Top 100 gives 160, since the form's own Top is added too.
        /// </summary>
        private int TrovaOffsetY(Control Obj)
        {
            Control MyControl;
            int Y;

            Y = 0;
            MyControl = Obj;
            Y += Obj.Top;
            // The loop has no exit condition. Once Parent returns null, reading Top throws, and
            // the catch returns the total gathered up to that point.
            try
            {
                do
                {
                    MyControl = MyControl.Parent;
                    Y += MyControl.Top;
                } while (true);
            }
            catch
            {
                return Y;
            }
        }
        /// <summary>
        /// Only column 1, the label column, is copied into the zone table of the current central,
        /// at the index of the edited row.
        /// </summary>
        private void dgZone_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // Labels are capped at 20 characters. A 25-character entry is cut to its first 20
                // both in the cell and in _SP_RAMGlobale, so the grid and the stored label stay
                // equal.
                if (this.dgZone[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 20)
                {
                    this.dgZone[e.ColumnIndex, e.RowIndex].Value = this.dgZone[e.ColumnIndex, e.RowIndex].Value.ToString().Substring(0, 20);
                    _SP_RAMGlobale.Zone[nCent].Zona[(int)e.RowIndex].Label = dgZone[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else
                {
                    _SP_RAMGlobale.Zone[nCent].Zona[(int)e.RowIndex].Label = dgZone[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
            }
        }
        /// <summary>
        /// The drop does no work here. It only raises the flag, and dgZone_MouseMove performs the
        /// assignment on the next move over a row, using the hit saved by DragOver.
        /// </summary>
        private void dgZone_DragDrop(object sender, DragEventArgs e)
        {
            dragDropZonedgZone = true;
        }

        /// <summary>
        /// A copy effect is offered only for list view items, labels or list views. Any other
        /// payload keeps the default effect, and the grid refuses it.
        /// </summary>
        private void dgZone_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)) || (e.Data.GetDataPresent(typeof(Label)) || e.Data.GetDataPresent(typeof(ListView))))
                e.Effect = DragDropEffects.Copy;
            // Uses the hit left by the latest DragOver or MouseMove, because the enter event
            // itself runs no hit test.
            if (hit.RowIndex >= 0)
            {
                this.dgZone.Rows[hit.RowIndex].Selected = true;
            }
        }

        private void dgZone_DragOver(object sender, DragEventArgs e)
        {
            // Drag events report screen coordinates, so they are turned into grid client
            // coordinates before HitTest. The result is kept in hit for the drop that follows.
            Point clientPoint = dgZone.PointToClient(new Point(e.X, e.Y));
            hit = dgZone.HitTest(clientPoint.X, clientPoint.Y);
            if (hit.RowIndex >= 0)
            {
                dgZone.Rows[hit.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Refreshes hit on every move so that selection and drop handling see the row now under
        /// the pointer.
        /// </summary>
        private void dgZone_MouseMove(object sender, MouseEventArgs e)
        {
            hit = dgZone.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                // A pending drop is carried out only when the pointer is over a real row (RowIndex
                // >= 0). Over headers or empty space the flag stays set until the pointer reaches
                // a row.
                if (dragDropZonedgZone)
                {
                    dragDropZone();
                }
                dragDropZonedgZone = false;
            }
        }

        /// <summary>
        /// Core refresh for the zone view. Any exception is swallowed, so a failure part way
        /// through leaves the controls partly updated and shows no message.
        /// </summary>
        private void dgZone_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // When the combo's SelectedValue reads as a DataRowView, no value member is giving
                // a plain value, so the position in the list is used as the loop number.
                if (cbLoopZone.SelectedValue != null)
                    if (cbLoopZone.SelectedValue.ToString() != "System.Data.DataRowView") LoopNum = Convert.ToByte(cbLoopZone.SelectedValue);
                    else LoopNum = Convert.ToByte(cbLoopZone.SelectedIndex);

                // A central number of 255 means no central is chosen, and the whole refresh is
                // skipped.
                if (nCent != 255)
                {
                    // Runs while NumZona still holds the zone being left, before the lines below
                    // replace it.
                    FormToUnaZona(nCent, NumZona);
                    if (dgZone.CurrentRow != null)
                    {
                        // A selected row under the pointer takes precedence over the current row, and
                        // zoneAssign, when not 255, overrides both.
                        if (hit != null)
                        {
                            if (hit.RowIndex >= 0 && hit.RowIndex < dgZone.RowCount && dgZone.Rows[hit.RowIndex].Selected)
                                NumZona = Convert.ToByte(hit.RowIndex);
                            else NumZona = Convert.ToByte(dgZone.CurrentRow.Index);
                        }
                        else NumZona = Convert.ToByte(dgZone.CurrentRow.Index);
                    }
                    if (zoneAssign != 255)
                        NumZona = Convert.ToByte(zoneAssign);
                    // Loads the settings of the newly chosen zone into the editors and rebuilds
                    // the bell-map lists through creaBellMap.
                    UnaZonaToForm(nCent, NumZona);
                    int idispos;
                    // Walks device slots 0 to 240 of the current loop. Only enrolled devices are
                    // repainted, and each device's button is looked up by the name "btDeZone"
                    // followed by the slot index.
                    for (idispos = 0; idispos < 241; idispos++)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[idispos].Status.Enrolled)
                        {
                            if (dgZone.CurrentRow != null)
                            {
                                // NumZona is a row index, but the comparison uses the zone number
                                // in that row's "N°" cell, since the two need not match. Matching
                                // devices are painted DodgerBlue and the rest white.
                                if (NumZona < dgZone.RowCount)
                                {
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[idispos].Zona_A == Convert.ToByte(dgZone["N°", NumZona].Value.ToString()))
                                    {
                                        if (panelZoneLoop.Controls.Find("btDeZone" + idispos.ToString(), true).Length > 0)
                                        {
                                            panelZoneLoop.Controls.Find("btDeZone" + idispos.ToString(), true)[0].BackColor = Color.DodgerBlue;
                                        }
                                    }
                                    else
                                    {
                                        if (panelZoneLoop.Controls.Count > 0)
                                        {
                                            if (panelZoneLoop.Controls.Find("btDeZone" + idispos.ToString(), true).Length > 0)
                                            {
                                                panelZoneLoop.Controls.Find("btDeZone" + idispos.ToString(), true)[0].BackColor = Color.White;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // When NumZona lies past the last row, no zone is highlighted
                                    // and every enrolled device button is painted white.
                                    if (panelZoneLoop.Controls.Count > 0)
                                    {
                                        if (panelZoneLoop.Controls.Find("btDeZone" + idispos.ToString(), true).Length > 0)
                                        {
                                            panelZoneLoop.Controls.Find("btDeZone" + idispos.ToString(), true)[0].BackColor = Color.White;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // erow comes from the Tag of the first checked radio button among the four,
                    // tried in order 1 to 4. If none is checked it stays at -1, and that -1 is
                    // passed on to creaLoopCompatto and RiempiLoop.
                    int erow = -1;
                    if (rButtonSelZona1.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona1.Tag.ToString());
                    }
                    else if (rButtonSelZona2.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
                    }
                    else if (rButtonSelZona3.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona3.Tag.ToString());
                    }
                    else if (rButtonSelZona4.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
                    }
                    // If NumZona is beyond the grid rows, the zone number of row 0 is used so the
                    // compact loop view still has a zone to show.
                    if (dgZone.CurrentRow != null)
                    {
                        if (NumZona < dgZone.RowCount)
                        {
                            creaLoopCompatto(ref listVZoneLoop, erow, Convert.ToByte(dgZone["N°", NumZona].Value.ToString()), nCent, LoopNum);
                        }
                        else
                        {
                            creaLoopCompatto(ref listVZoneLoop, erow, Convert.ToByte(dgZone["N°", 0].Value.ToString()), nCent, LoopNum);
                        }
                        RiempiLoop(ref dgZoneLoop, nCent, LoopNum, erow);
                    }
                    // The group grid takes the row index, while the loop rows are matched on zone
                    // numbers. A dgZoneLoop row is selected only when its "Nzona" equals the "N°"
                    // of the chosen zone row, and every other row is deselected.
                    if (dgZone.CurrentRow != null)
                    {
                        if (NumZona < dgZone.RowCount)
                        {
                            RiempiGruppiZone(ref dgZoneGruppi, nCent, System.Convert.ToByte(NumZona));
                            foreach (DataGridViewRow dr in dgZoneLoop.Rows)
                                if (Convert.ToInt32(dr.Cells["Nzona"].Value.ToString()) == Convert.ToInt32(dgZone["N°", NumZona].Value.ToString())) dr.Selected = true; else dr.Selected = false;
                        }
                        else
                        {
                            // The fallback passes zone 0 to RiempiGruppiZone and matches the loop
                            // rows against the "N°" of row 0.
                            RiempiGruppiZone(ref dgZoneGruppi, nCent, 0);
                            foreach (DataGridViewRow dr in dgZoneLoop.Rows)
                                if (Convert.ToInt32(dr.Cells["Nzona"].Value.ToString()) == Convert.ToInt32(dgZone["N°", 0].Value.ToString())) dr.Selected = true; else dr.Selected = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Assigns devices to the zone in row MyrowIndex without relying on hit. With 255, the
        /// devices get Zona_A = 255 and row 0 is selected afterwards. Negative indexes do nothing.
        /// </summary>
        public void dragDropZone2(int MyrowIndex)
        {
            if (MyrowIndex >= 0)
            {
                // Tabs 0 and 2 pass the work to AssegnaZone. Tab 1 takes its devices from the slot
                // indexes in listItemZoneLoop.
                if (tabCZone.SelectedIndex == 0 || tabCZone.SelectedIndex == 2)
                {
                    AssegnaZone(MyrowIndex, LoopNum, nCent, tabCZone.SelectedIndex);
                }
                else if (tabCZone.SelectedIndex == 1)
                {
                    // nPaint counts the devices written. For a real row it becomes the
                    // "Dispositivi" count shown, so three listed slots show "3".
                    int nPaint = 0;
                    foreach (int UnoN in listItemZoneLoop)
                    {
                        // For a real row, the zone number stored is the row's "N°" cell. For 255,
                        // the value 255 itself is stored.
                        if (MyrowIndex != 255)
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[UnoN].Zona_A = (System.Convert.ToByte(Convert.ToInt32(dgZone["N°", MyrowIndex].Value.ToString())));
                        else
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[UnoN].Zona_A = Convert.ToByte(MyrowIndex);

                        nPaint++;
                    }
                    if (MyrowIndex != 255)
                    {
                        dgZone["Dispositivi", MyrowIndex].Value = nPaint.ToString();
                        IEnumerator myEnumeratorImage = imageForTree.Images.GetEnumerator();
                        ImageList mImageTree = new ImageList();
                        mImageTree.ImageSize = new Size(18, 18);
                        while (myEnumeratorImage.MoveNext())
                        {
                            Image Imagebit = (Bitmap)myEnumeratorImage.Current;
                            mImageTree.Images.Add(Imagebit);
                        }
                    }
                    else
                    {
                    }
                    // Same radio-button rule as in dgZone_SelectionChanged: the Tag of the first
                    // checked button, or -1.
                    int erow = -1;
                    if (rButtonSelZona1.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona1.Tag.ToString());
                    }
                    else if (rButtonSelZona2.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
                    }
                    else if (rButtonSelZona3.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona3.Tag.ToString());
                    }
                    else if (rButtonSelZona4.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
                    }
                    // The zone grid and the loop grid are refilled from the updated RAM before the
                    // row is selected again, so the selection is applied to the new rows.
                    RiempiGzone2(ref dgZone, nCent, LoopNum);
                    RiempiLoop(ref dgZoneLoop, nCent, LoopNum, erow);
                    // For 255, row 0 is selected and its zone number is used for the compact loop
                    // view.
                    if (MyrowIndex != 255)
                        dgZone.Rows[MyrowIndex].Selected = true; else dgZone.Rows[0].Selected = true;
                    if (MyrowIndex != 255)
                        creaLoopCompatto(ref listVZoneLoop, erow, System.Convert.ToByte(dgZone["N°", MyrowIndex].Value.ToString()), nCent, LoopNum);
                    else creaLoopCompatto(ref listVZoneLoop, erow, System.Convert.ToByte(dgZone["N°", 0].Value.ToString()), nCent, LoopNum);
                }
            }
        }
        /// <summary>
        /// Drop handler run from dgZone_MouseMove once the drop flag is set. The target row is
        /// hit.RowIndex, and nothing happens when that index is negative.
        /// </summary>
        public void dragDropZone()
        {
            if (hit.RowIndex >= 0)
            {
                // Saves the scroll position first, because refilling dgZone below resets it. It is
                // restored afterwards here and in AssegnaZone.
                ScrollingRowIndex = this.dgZone.FirstDisplayedScrollingRowIndex;

                // Only tabs 2 and 1 are handled here. Unlike dragDropZone2, a drop on tab 0 does
                // nothing.
                if (tabCZone.SelectedIndex == 2)
                {
                    AssegnaZone(hit.RowIndex, LoopNum, nCent, tabCZone.SelectedIndex);
                }
                else if (tabCZone.SelectedIndex == 1)
                {
                    // Each slot in listItemZoneLoop gets the "N°" of the target row as Zona_A. The
                    // count is then shown in that row's "Dispositivi" cell.
                    int nPaint = 0;
                    foreach (int UnoN in listItemZoneLoop)
                    {
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[UnoN].Zona_A = (System.Convert.ToByte(Convert.ToInt32(dgZone["N°", hit.RowIndex].Value.ToString())));
                        nPaint++;
                    }
                    dgZone["Dispositivi", hit.RowIndex].Value = nPaint.ToString();

                    int erow = -1;
                    if (rButtonSelZona1.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona1.Tag.ToString());
                    }
                    else if (rButtonSelZona2.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
                    }
                    else if (rButtonSelZona3.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona3.Tag.ToString());
                    }
                    else if (rButtonSelZona4.Checked)
                    {
                        erow = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
                    }
                    // The refill runs before the row is selected and before the scroll position is
                    // restored. Doing it the other way round would lose both once the grid is
                    // rebuilt.
                    RiempiGzone2(ref dgZone, nCent, LoopNum);
                    RiempiLoop(ref dgZoneLoop, nCent, LoopNum, erow);
                    dgZone.Rows[hit.RowIndex].Selected = true;
                    dgZone.FirstDisplayedScrollingRowIndex = ScrollingRowIndex;
                    creaLoopCompatto(ref listVZoneLoop, erow, System.Convert.ToByte(dgZone["N°", hit.RowIndex].Value.ToString()), nCent, LoopNum);
                }
            }
        }

        /// <summary>
        /// Writes the target zone into Zona_A for the devices picked on the given tab. Tab 0 reads
        /// them from the selected loop rows, tab 2 from the selected visual buttons, and any other
        /// tab writes nothing but still refreshes. Errors are shown in a message box with the
        /// method name as prefix.
        /// </summary>
        private void AssegnaZone(int rowindex, byte LoopNum, byte nCent, int tab)
        {
            try
            {
                if (tab == 0) //logico
                {
                    // Each selected dgZoneLoop row names its device slot in the "Logico" cell.
                    // With rowindex 255, Zona_A is set to 255 in place of a zone number.
                    if (rowindex != 255)
                        foreach (DataGridViewRow UnaRiga in dgZoneLoop.SelectedRows)
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[(int)System.Convert.ToByte(UnaRiga.Cells["Logico"].Value.ToString())].Zona_A = (System.Convert.ToByte(Convert.ToInt32(dgZone["N°", rowindex].Value.ToString())));
                        }
                    else
                        foreach (DataGridViewRow UnaRiga in dgZoneLoop.SelectedRows)
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[(int)System.Convert.ToByte(UnaRiga.Cells["Logico"].Value.ToString())].Zona_A = Convert.ToByte(rowindex);
                        }
                }
                else if (tab == 2) //2 visiv
                {
                    // Only entries whose Nome begins with "btDeZone" are treated as device
                    // buttons. The slot index is the rest of the name, so "btDeZone17" gives
                    // device 17.
                    if (ControlliSelezionati != null)
                        for (int i = 0; i < ControlliSelezionati.Length; i++)
                        {
                            if (ControlliSelezionati[i].Nome != null)
                                if (ControlliSelezionati[i].Nome.Substring(0, 8) == "btDeZone")
                                {
                                    int x = Convert.ToInt32(ControlliSelezionati[i].Nome.Substring(8, ControlliSelezionati[i].Nome.Length - 8));
                                    if (rowindex != 255)
                                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[x].Zona_A =
                                        (System.Convert.ToByte(Convert.ToInt32(dgZone["N°", rowindex].Value.ToString())));
                                    else
                                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[x].Zona_A = Convert.ToByte(rowindex);
                                    // Nome is cleared after use, so the same selection is not
                                    // assigned again on a later drop.
                                    ControlliSelezionati[i].Nome = null;
                                }
                        }
                }
                // Same radio-button rule as the other handlers. erow stays at -1 when no button is
                // checked.
                int erow = -1;
                if (rButtonSelZona1.Checked)
                {
                    erow = Convert.ToInt32(rButtonSelZona1.Tag.ToString());
                }
                else if (rButtonSelZona2.Checked)
                {
                    erow = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
                }
                else if (rButtonSelZona3.Checked)
                {
                    erow = Convert.ToInt32(rButtonSelZona3.Tag.ToString());
                }
                else if (rButtonSelZona4.Checked)
                {
                    erow = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
                }

                RiempiGzone2(ref dgZone, nCent, LoopNum);
                RiempiLoop(ref dgZoneLoop, nCent, LoopNum, erow);
                // No row is selected for 255. ScrollingRowIndex is whatever dragDropZone last
                // stored, so a call from dragDropZone2 restores an earlier position.
                if (rowindex != 255) dgZone.Rows[rowindex].Selected = true;
                dgZone.FirstDisplayedScrollingRowIndex = ScrollingRowIndex;
            }
            catch (Exception es)
            {
                MessageBox.Show("AssegnaZone:" + es.Message);
            }
        }

        /// <summary>
        /// Fills the zone editors from the stored zone record. The value 65535 in a delay field
        /// means the feature is off: its checkbox is cleared and its editor is disabled and emptied
        /// or zeroed. Any exception is shown in a message box.
        /// </summary>
        private void UnaZonaToForm(byte _NumCentrale, byte UnaZona)
        {
            try
            {
                general.T_zonaprg ieZone = _SP_RAMGlobale.Zone[_NumCentrale].Zona[UnaZona];

                // Each stored time word goes through ConvertiWordToTime before it becomes a
                // decimal for the up-down controls.
                this.UpDownPreal.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.PreAlarmTime));
                this.UpDownRico.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.RecognizeTime));
                this.UpDownVerAl.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.VerifyTime));
                this.UpdIgnoreTime.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.IgnoreTime));
                if (ieZone.DoubleAlarmWindow == 65535)
                {
                    this.ckbDopAl.Checked = false;
                    this.txtDopAl.Enabled = false;
                    this.txtDopAl.Text = "";
                }
                else
                {
                    this.ckbDopAl.Checked = true;
                    this.txtDopAl.Enabled = true;
                    // Unlike the other times, the double-alarm window is divided by 60 before
                    // conversion. This is integer division, so a remainder under 60 is dropped.
                    this.txtDopAl.Text = general.ConvertiWordToTime(ieZone.DoubleAlarmWindow / 60).ToString();
                }

                if (ieZone.DayEvacuateDelay == 65535)
                {
                    this.ckbRitDay.Checked = false;
                    this.UpDownRitDay.Enabled = false;
                    this.UpDownRitDay.Value = 0;
                }
                else
                {
                    this.ckbRitDay.Checked = true;
                    this.UpDownRitDay.Enabled = true;
                    this.UpDownRitDay.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.DayEvacuateDelay));
                }

                if (ieZone.NightEvacuateDelay == 65535)
                {
                    this.ckbRitNig.Checked = false;
                    this.UpDownRitNig.Enabled = false;
                    this.UpDownRitNig.Value = 0;
                }
                else
                {
                    this.ckbRitNig.Checked = true;
                    this.UpDownRitNig.Enabled = true;
                    this.UpDownRitNig.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.NightEvacuateDelay));
                }

                // A disabled extinguish delay selects entry 2 of cmbAttEst. Otherwise bit 2 of
                // ZonaRules chooses entry 0 (bit clear) or 1 (bit set), and the delay editor is
                // enabled.
                if (ieZone.ExtinguishDelay == 65535)
                {
                    this.UpDownRitAttEst.Value = 0;
                    this.UpDownRitAttEst.Enabled = false;
                    this.cmbAttEst.SelectedIndex = 2;

                }
                else
                {
                    if (myLib.general.IsBitSet(ieZone.ZonaRules, 2) == false)
                    {
                        if (cmbAttEst.Items.Count > 0) this.cmbAttEst.SelectedIndex = 0;
                    }
                    else
                    {
                        if (cmbAttEst.Items.Count > 0) this.cmbAttEst.SelectedIndex = 1;
                    }
                    this.UpDownRitAttEst.Value = Convert.ToDecimal(general.ConvertiWordToTime(ieZone.ExtinguishDelay));
                    this.UpDownRitAttEst.Enabled = true;
                }

                // Door mode is read from ZonaRules bits 7, 6 and 5 in that order, and the first
                // set bit wins. These give entries 0, 1 and 2, and entry 3 when none is set. With
                // bits 7 and 5 both set, entry 0 is chosen.
                if (myLib.general.IsBitSet(ieZone.ZonaRules, 7) == true)
                {
                    if (cmbCloDoor.Items.Count > 0)
                        this.cmbCloDoor.SelectedIndex = 0;
                }
                else if (myLib.general.IsBitSet(ieZone.ZonaRules, 6) == true)
                {
                    if (cmbCloDoor.Items.Count > 0)
                        this.cmbCloDoor.SelectedIndex = 1;
                }
                else if (myLib.general.IsBitSet(ieZone.ZonaRules, 5) == true)
                {
                    if (cmbCloDoor.Items.Count > 0)
                        this.cmbCloDoor.SelectedIndex = 2;
                }
                else
                {
                    if (cmbCloDoor.Items.Count > 0)
                        this.cmbCloDoor.SelectedIndex = 3;
                }
                // Voice mode uses bits 4 and 3 with the same first-wins rule, giving entries 0 and
                // 1, and entry 2 when neither is set.
                if (myLib.general.IsBitSet(ieZone.ZonaRules, 4) == true)
                {
                    if (cmbAttVoce.Items.Count > 0)
                        this.cmbAttVoce.SelectedIndex = 0;
                }
                else if (myLib.general.IsBitSet(ieZone.ZonaRules, 3) == true)
                {
                    if (cmbAttVoce.Items.Count > 0)
                        this.cmbAttVoce.SelectedIndex = 1;
                }
                else
                {
                    if (cmbAttVoce.Items.Count > 0)
                        this.cmbAttVoce.SelectedIndex = 2;
                }

                // Bit 1 of ZonaRules drives the checkbox directly.
                if (myLib.general.IsBitSet(ieZone.ZonaRules, 1))
                {
                    this.ckb2PrealarmForceAlarm.Checked = true;
                }
                else
                {
                    this.ckb2PrealarmForceAlarm.Checked = false;
                }
                try
                {
                    // The stored text byte is turned into a combo index. If the index is rejected,
                    // the catch falls back to entry 0. The info button is enabled only for entries
                    // above 0, so entry 0 means no text is attached.
                    cmbTestoAdd1.SelectedIndex = myLib.general.ConvertiByteToIndiceFrom0( ieZone.testo_su_allarme);
                    if(cmbTestoAdd1.SelectedIndex>0)
                      btInfo.Enabled = true;
                    else btInfo.Enabled = false;
                }
                catch { cmbTestoAdd1.SelectedIndex = 0; btInfo.Enabled = false;}
                // Same handling for the fault text and its info button.
                try
                {
                    cmbTestoAdd2.SelectedIndex = myLib.general.ConvertiByteToIndiceFrom0( ieZone.testo_su_guasto);
                    if (cmbTestoAdd2.SelectedIndex > 0)
                        btInfo2.Enabled = true;
                    else btInfo2.Enabled = false;
                }
                catch { cmbTestoAdd2.SelectedIndex = 0; btInfo2.Enabled = false; }

                
                // Rebuilds the alarm and evacuation lists for this zone after the editors are set.
                creaBellMap(UnaZona);
            }
            catch (Exception ex)
            {
                MessageBox.Show("UnaZonaToForm: " + ex.Message);
            }
        }
       
        /// <summary>
        /// Unpacks the bell map of zone UnaZona on the current central into two lists. The alarm
        /// list is fed from table 0 and the evacuation list from table 1. Each row holds a code
        /// "NNN_X-Y" as value and the target zone's label plus an action word as text.
        /// </summary>
        public void creaBellMap(byte UnaZona)
        {
            // Both group boxes get a localized prefix from table 15001 followed by the zone's
            // label.
            groupBoxAllarme.Text = StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 145, true) + _SP_RAMGlobale.Zone[nCent].Zona[UnaZona].Label.ToString();
            groupBoxEvacuation.Text = StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 146, true) + _SP_RAMGlobale.Zone[nCent].Zona[UnaZona].Label.ToString() ;
            // Two fresh tables with the same columns, one for alarm and one for evacuation. Each
            // call builds a new data set, so the lists never keep rows from a previously shown
            // zone.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add();
            dataSet.Tables.Add();
            DataColumn dcolumn1 = new DataColumn("ZonaAzione", System.Type.GetType("System.String"));
            DataColumn dcolumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            DataColumn dcolumn3 = new DataColumn("ZonaAzione", System.Type.GetType("System.String"));
            DataColumn dcolumn4 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
           
            dataSet.Tables[0].Columns.Add(dcolumn1);
            dataSet.Tables[0].Columns.Add(dcolumn2);
            dataSet.Tables[1].Columns.Add(dcolumn3);
            dataSet.Tables[1].Columns.Add(dcolumn4);
          
            // Each of the 120 ForcedZones bytes covers two zones, 240 zones in all. Bits 7-4
            // belong to zone ik*2 and bits 3-0 to zone ik*2+1.
            for (byte ik = 0; ik < 120; ik++)
            {
                object[] temp;
                int abc;
                // Within each half, the upper bit pair feeds the alarm table ("_A") and the lower
                // pair the evacuation table ("_E"). For a pair, both bits set gives "-E", only the
                // higher bit gives "-A", and only the lower bit gives "-P"; with neither set, no
                // row is added.
                if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 7) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 6))
                {
                    temp = new object[2];
                    // Zone number for the upper half of the byte: ik 5 gives zone 10, written as
                    // "010" by the "000" format.
                    abc = (int)ik * 2;
                    temp[0] = (abc).ToString("000") + "_A-E";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " +
                        myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 108, true);//evacuare
                   
                    dataSet.Tables[0].Rows.Add(temp);
                }//allarme zona attivata da evacuazione
                else if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 7) && !myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 6))
                {
                    temp = new object[2];
                    abc = (int)ik * 2;
                    temp[0] = (abc).ToString("000") + "_A-A";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " +myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 104, true);//allarme
                    
                    dataSet.Tables[0].Rows.Add(temp);

                }//allarme zona attivata da allarme
                else if (!myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 7) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 6))
                {
                    temp = new object[2];
                    abc = (int)ik * 2;
                    temp[0] = (abc).ToString("000") + "_A-P";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 106, true);//preallarme
                    
                    dataSet.Tables[0].Rows.Add(temp);
                }//allarme zona attivata da preallarme

                // Bits 5 and 4 are the evacuation pair for zone ik*2. They are checked separately
                // from the alarm pair, so one zone can appear in both lists.
                if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 5) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 4))
                {
                    temp = new object[2];
                    abc = (int)ik * 2;
                    temp[0] = (abc).ToString("000") + "_E-E";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 108, true);//evacuare
                   
                    dataSet.Tables[1].Rows.Add(temp);

                }//evacuazione zona attivata da evacuazione
                else if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 5) && !myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 4))
                {
                    temp = new object[2];
                    abc = (int)ik * 2;
                    temp[0] = (abc).ToString("000") + "_E-A";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 104, true);//allarme
                   
                    dataSet.Tables[1].Rows.Add(temp);

                }//evacuazione zona attivata da allarme
                else if (!myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 5) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 4))
                {
                    temp = new object[2];
                    abc = (int)ik * 2;
                    temp[0] = (abc).ToString("000") + "_E-P";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 106, true);//preallarme
                    
                    dataSet.Tables[1].Rows.Add(temp);
                }//evacuazione zona attivata da preallarme


                // Lower half of the byte, zone ik*2+1. For example, byte 0xC2 at ik 5 sets bits 7
                // and 6, which gives "010_A-E" in the alarm table. It also sets bit 1 without bit
                // 0, which gives "011_E-A" in the evacuation table.
                if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 3) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 2))
                {
                    temp = new object[2];
                    abc = (int)ik * 2 + 1;
                    temp[0] = (abc).ToString("000") + "_A-E";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 108, true);//evacuare
                 
                    dataSet.Tables[0].Rows.Add(temp);

                }//allarme zona attivata da evacuazione
                else if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 3) && !myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 2))
                {
                    temp = new object[2];
                    abc = (int)ik * 2 + 1;
                    temp[0] = (abc).ToString("000") + "_A-A";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 104, true);//allarme
                    
                    dataSet.Tables[0].Rows.Add(temp);

                }//allarme zona attivata da allarme
                else if (!myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 3) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 2))
                {
                    temp = new object[2];
                    abc = (int)ik * 2 + 1;
                    temp[0] = (abc).ToString("000") + "_A-P";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 106, true);//preallarme
                   
                    dataSet.Tables[0].Rows.Add(temp);
                }//allarme zona attivata da preallarme

                // Bits 1 and 0 are the evacuation pair for zone ik*2+1, with the same -E/-A/-P
                // rule.
                if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 1) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 0))
                {
                    temp = new object[2];
                    abc = (int)ik * 2 + 1;
                    temp[0] = (abc).ToString("000") + "_E-E";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 108, true);//evacuare
                 
                    dataSet.Tables[1].Rows.Add(temp);

                }//evacuazione zona attivata da evacuazione
                else if (myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 1) && !myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 0))
                {
                    temp = new object[2];
                    abc = (int)ik * 2 + 1;
                    temp[0] = (abc).ToString("000") + "_E-A";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 104, true);//allarme
                  
                    dataSet.Tables[1].Rows.Add(temp);

                }//evacuazione zona attivata da allarme
                else if (!myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 1) && myLib.general.IsBitSet(_SP_RAMGlobale.BellMap[nCent].BellMap[UnaZona].ForcedZones[ik], 0))
                {
                    temp = new object[2];
                    abc = (int)ik * 2 + 1;
                    temp[0] = (abc).ToString("000") + "_E-P";
                    temp[1] = _SP_RAMGlobale.Zone[nCent].Zona[abc].Label.ToString() + " - " + myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 106, true);//preallarme
                   
                    dataSet.Tables[1].Rows.Add(temp);
                }//evacuazione zona attivata da preallarme


            }

            // The list boxes bind straight to the tables, showing Descrizione and returning the
            // ZonaAzione code as the selected value.
            this.listBoxAllarme.DataSource = dataSet.Tables[0];
            this.listBoxAllarme.DisplayMember = "Descrizione";
            this.listBoxAllarme.ValueMember = "ZonaAzione";
            this.listBoxEvacuation.DataSource = dataSet.Tables[1];
            this.listBoxEvacuation.DisplayMember = "Descrizione";
            this.listBoxEvacuation.ValueMember = "ZonaAzione";
        }
    }
}
