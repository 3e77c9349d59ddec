/*
 * Moves zone group programming for index nCent and group nGroup back and forth between the zone
 * grid and the global RAM image _SP_RAMGlobale, and drives those moves from the tab-change and OK
 * handlers. In cause (Ingresso) mode, a zone can belong to up to three groups, each held in a
 * Group/OutGroupMask slot pair. In output (Uscita) mode, a zone has one GroupCondition slot with
 * separate activate and inhibit masks, chosen by an activInibi index of 0 or 1. Every grid routine
 * first tags the state columns with their mask bit, then uses the row's N° minus one as the zone
 * index and column 0 as the row's selection checkbox. The handlers follow a fixed order: write the
 * grid to the masks, refill the grid, then read the masks back, so edits reach RAM before a refill
 * replaces them. A few standalone string and bit helpers sit alongside and touch no form state.
 */
using System;
using System.Windows.Forms;
using myLib;
using CrystalDecisions.Shared;
using System.Drawing.Drawing2D;
using System.Data.Sql;

namespace Centrale2
{
    public partial class FormElenco : Form
    {
        /// <summary>
        /// Writes the zone grid into the cause slots. For each checked row it finds or claims a
        /// slot for nGroup and updates that slot's OutGroupMask from the row's cells. An unchecked
        /// row releases the slot, and a row whose checkbox value is null is skipped. Every row
        /// needs a numeric N° of at least 1 that falls inside the Zona array, and column 0 must be
        /// a checkbox cell; otherwise the conversion, the index or the checkbox read throws.
        /// </summary>
        private void setMaskGroupToGridZone(ref DataGridView dg)
        {
            // An empty grid leaves RAM unchanged.
            if (dg.Rows.Count > 0)
            {
                int j;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    for (j = 0; j < r.Cells.Count; j++)
                    {
                        // Cell j lies in column j, so the column name tells which zone state the
                        // cell stands for; columns with other names are not tagged here.
                        switch (dg.Columns[j].Name)
                        {
                            case "Allarme":
                                // Bit 15 is 0x8000 = 32768. The readers compare a mask against
                                // that value to decide whether only Allarme is set.
                                r.Cells[j].Tag = "15";
                                break;
                            case "Doppio Allarme":
                                r.Cells[j].Tag = "14";
                                break;
                            case "Pre Allarme":
                                r.Cells[j].Tag = "9";
                                break;
                            case "Guasto":
                                r.Cells[j].Tag = "6";
                                break;
                            case "Supervisione":
                                r.Cells[j].Tag = "5";
                                break;
                            case "Monitor":
                                r.Cells[j].Tag = "4";
                                break;
                            case "Esclusione":
                                r.Cells[j].Tag = "1";
                                break;
                        }
                    }
                }
                int i;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    // Grid numbering starts at 1 and the Zona array at 0, so N° 1 addresses
                    // Zona[0]. Because rows are matched to zones by N°, their order in the grid
                    // does not matter.
                    i = Convert.ToInt32(r.Cells["N°"].Value.ToString());
                    i--;
                    // Column 0 is read as the row's selection checkbox, and its value decides
                    // between writing a slot and releasing it.
                    DataGridViewCheckBoxCell chk1 = r.Cells[0] as DataGridViewCheckBoxCell;
                    if (chk1.Value != null)
                    {
                        // The test compares lowercased text, so both a bool true (text "True") and
                        // the string "true" count as checked. Any other non-null value takes the
                        // release branch.
                        if (chk1.Value.ToString().ToLower() == "true")
                        {
                            // Every cell of a checked row is visited, including column 0 and
                            // untagged columns; the null-value and Tag tests below filter them
                            // out.
                            for (j = 0; j < r.Cells.Count; j++)
                            {
                                if (r.Cells[j].Value != null)
                                {
                                    // This repeats the row test above and always holds inside this
                                    // branch.
                                    if (r.Cells[0].Value.ToString().ToLower() == "true")
                                    {
                                        // Advanced mode writes one bit per tagged state column;
                                        // the plain mode further down writes only bit 15.
                                        if (ckbAdvanced.Checked)
                                        {
                                            if (r.Cells[j].Tag != null)
                                            {
                                                // Tag holds the bit number as text. For example, "9"
                                                // on the Pre Allarme column becomes bit 9 (0x0200).
                                                byte bit = Convert.ToByte(r.Cells[j].Tag.ToString());
                                                // A slot that already holds nGroup is used; otherwise
                                                // the first free slot (255). If all three slots belong
                                                // to other groups, the zone's state for this group
                                                // is silently not written.
                                                if (((_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == nGroup) ||
                                                    (_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == 255 && _SP_RAMGlobale.Zone[nCent].Zona[i].Group2 != nGroup && _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 != nGroup)))
                                                {
                                                    // The slot is claimed again for each tagged cell;
                                                    // after the first cell, Group1 already equals
                                                    // nGroup, so every later cell picks the same slot.
                                                    _SP_RAMGlobale.Zone[nCent].Zona[i].Group1 = nGroup;
                                                    // A checked state cell sets its bit and an unchecked
                                                    // one clears it. Cells with a null value were
                                                    // skipped above, so their bits keep the stored
                                                    // value.
                                                    if (r.Cells[j].Value.ToString().ToLower() == "true")
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1, bit, true);
                                                    else
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1, bit, false);
                                                }
                                                else if ((_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == nGroup) ||
                                                    (_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == 255 && _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 != nGroup))
                                                {
                                                    // Group2 is taken only when Group1 did not match and
                                                    // Group3 does not already hold nGroup. With
                                                    // Group1=3, Group2=255 and Group3=nGroup, this test
                                                    // fails and the Group3 branch reuses the existing
                                                    // slot instead of claiming a second one.
                                                    _SP_RAMGlobale.Zone[nCent].Zona[i].Group2 = nGroup;
                                                    if (r.Cells[j].Value.ToString().ToLower() == "true")
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2, bit, true);
                                                    else
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2, bit, false);
                                                }
                                                else if ((_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == nGroup) ||
                                                    (_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == 255))
                                                {
                                                    // Group3 takes nGroup when it already holds it or is
                                                    // free (255); neither Group1 nor Group2 qualified if
                                                    // control reaches here.
                                                    _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 = nGroup;
                                                    if (r.Cells[j].Value.ToString().ToLower() == "true")
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3, bit, true);
                                                    else
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3, bit, false);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            byte bit = 15; //solo effetti
                                            // Slots are chosen by the same rules as in advanced
                                            // mode.
                                            if (((_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == nGroup) ||
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == 255 && _SP_RAMGlobale.Zone[nCent].Zona[i].Group2 != nGroup && _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 != nGroup)))
                                            {
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].Group1 = nGroup;
                                                // Zeroing before setting bit 15 drops any bits an
                                                // advanced edit had stored, so the mask ends up as
                                                // exactly 32768.
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1 = 0;
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1, bit, true);
                                                // The break ends the cell loop at the first non-null
                                                // cell, which is column 0 itself, so the slot is
                                                // written once per row. If no slot is eligible there
                                                // is no break, and each later cell repeats the same
                                                // failed test.
                                                break;
                                            }
                                            else if ((_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == nGroup) ||
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == 255 && _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 != nGroup))
                                            {
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].Group2 = nGroup;
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 = 0;
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2, bit, true);
                                                break;
                                            }
                                            else if ((_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == nGroup) ||
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == 255))
                                            {
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 = nGroup;
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 = 0;
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3, bit, true);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unchecking releases only the first slot found holding nGroup,
                            // resetting it to free (255) with an empty mask; slots belonging to
                            // other groups are left alone.
                            if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == nGroup)
                            {
                                _SP_RAMGlobale.Zone[nCent].Zona[i].Group1 = 255;
                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1=0;
                            }
                            else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == nGroup)
                            {
                                _SP_RAMGlobale.Zone[nCent].Zona[i].Group2 = 255;
                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 = 0;
                            }
                            else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == nGroup)
                            {
                                _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 = 255;
                                _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the zone grid into each zone's output condition. GroupCondition is claimed for
        /// nGroup when it is free (255) or already equal, and activInibi picks the mask: 0 for
        /// GroupCondMaskActivate, 1 for GroupCondMaskInhibit. Any other activInibi value still
        /// claims GroupCondition for checked rows but writes no mask bit. A zone whose
        /// GroupCondition belongs to another group is left untouched, because there is only one
        /// condition slot.
        /// </summary>
        private void setMaskGroupEffettiToGridZone(ref DataGridView dg, int activInibi)
        {
            if (dg.Rows.Count > 0)
            {
                int j;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    for (j = 0; j < r.Cells.Count; j++)
                    {
                        // The columns get the same bit tags as in the cause writer, so both kinds
                        // of mask share one bit layout.
                        switch (dg.Columns[j].Name)
                        {
                            case "Allarme":
                                r.Cells[j].Tag = "15";
                                break;
                            case "Doppio Allarme":
                                r.Cells[j].Tag = "14";
                                break;
                            case "Pre Allarme":
                                r.Cells[j].Tag = "9";
                                break;
                            case "Guasto":
                                r.Cells[j].Tag = "6";
                                break;
                            case "Supervisione":
                                r.Cells[j].Tag = "5";
                                break;
                            case "Monitor":
                                r.Cells[j].Tag = "4";
                                break;
                            case "Esclusione":
                                r.Cells[j].Tag = "1";
                                break;
                        }
                    }
                }
                int i ;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    i = Convert.ToInt32(r.Cells["N°"].Value.ToString());
                    i--;
                    // A row whose checkbox value is null is neither written nor released.
                    DataGridViewCheckBoxCell chk1 = r.Cells[0] as DataGridViewCheckBoxCell;
                    if (chk1.Value != null)
                    {
                        if (chk1.Value.ToString().ToLower() == "true")
                        {
                            for (j = 0; j < r.Cells.Count; j++)
                            {
                                if (r.Cells[j].Value != null)
                                {
                                    if (r.Cells[0].Value.ToString().ToLower() == "true")
                                    {
                                        // Advanced mode maps each tagged column to its own bit in
                                        // the mask chosen by activInibi.
                                        if (ckbAdvanced.Checked)
                                        {
                                            if (r.Cells[j].Tag != null)
                                            {
                                                byte bit = Convert.ToByte(r.Cells[j].Tag.ToString());
                                                // There is only one condition slot, so unlike the
                                                // cause slots there is no fallback: if another group
                                                // holds it, the row's bits are not written.
                                                if (((_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == nGroup) ||
                                                    (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == 255)))
                                                {
                                                    _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition = nGroup;
                                                    if (r.Cells[j].Value.ToString().ToLower() == "true")
                                                    {
                                                        // The activate and inhibit masks are independent. A
                                                        // cell's bit changes only in the mask selected by
                                                        // activInibi, so editing one mask leaves the other
                                                        // as stored.
                                                        if (activInibi == 0)
                                                        {
                                                            _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, bit, true);
                                                        }
                                                        else if (activInibi == 1)
                                                        {
                                                            _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, bit, true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (activInibi == 0)
                                                        {
                                                            _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, bit, false);
                                                        }
                                                        else if (activInibi == 1)
                                                        {
                                                            _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, bit, false);
                                                        }
                                                    }

                                                }
                                            }
                                        }

                                        else
                                        {
                                            byte bit = 15; //solo effetti
                                            // Unlike the cause writer, plain mode here does not
                                            // zero the mask first, so bits set earlier in advanced
                                            // mode stay alongside bit 15.
                                            if (((_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == nGroup) ||
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == 255)))
                                            {
                                                _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition = nGroup;
                                                // The first non-null cell is column 0, the checked
                                                // row box, so this branch sets bit 15, and the break
                                                // then ends the cell loop.
                                                if (r.Cells[j].Value.ToString().ToLower() == "true")
                                                {
                                                    if (activInibi == 0)
                                                    {
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, bit, true);
                                                        break;
                                                    }
                                                    else if (activInibi == 1)
                                                    {
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, bit, true);
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    if (activInibi == 0)
                                                    {
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, bit, false);
                                                        break;
                                                    }
                                                    else if (activInibi == 1)
                                                    {
                                                        _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit = general.SetBit16(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, bit, false);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Releasing clears only the selected mask, and GroupCondition returns
                            // to 255 only when the other mask is also empty. Example: clearing
                            // Activate while Inhibit is 32768 keeps GroupCondition = nGroup, so
                            // the inhibit bits survive.
                            if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == nGroup)
                            {
                                if (activInibi == 0)
                                {
                                    _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate = 0;
                                    if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit == 0)
                                        _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition = 255;
                                }
                                else if (activInibi == 1)
                                {
                                    _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit = 0;
                                    if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate == 0)
                                        _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition = 255;
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the condition masks back into the zone grid, but only for rows whose
        /// GroupCondition equals nGroup; other rows keep the values they already have, so callers
        /// refill the grid first. The row checkbox shows whether the selected mask (activate for 0,
        /// inhibit for 1) is nonzero, and the state cells show its bits. In plain mode this routine
        /// can clear IsOnlyAlarm but never sets it back to true.
        /// </summary>
        private void setGridToMaskGroupEffettiZone(ref DataGridView dg, int activInibi)
        {
            if (dg.Rows.Count > 0)
            {
                int j;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    for (j = 0; j < r.Cells.Count; j++)
                    {
                        switch (dg.Columns[j].Name)
                        {
                            case "Allarme":
                                r.Cells[j].Tag = "15";
                                break;
                            case "Doppio Allarme":
                                r.Cells[j].Tag = "14";
                                break;
                            case "Pre Allarme":
                                r.Cells[j].Tag = "9";
                                break;
                            case "Guasto":
                                r.Cells[j].Tag = "6";
                                break;
                            case "Supervisione":
                                r.Cells[j].Tag = "5";
                                break;
                            case "Monitor":
                                r.Cells[j].Tag = "4";
                                break;
                            case "Esclusione":
                                r.Cells[j].Tag = "1";
                                break;
                        }
                    }
                }
                int i;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    i = Convert.ToInt32(r.Cells["N°"].Value.ToString());
                    i--;
                    DataGridViewCheckBoxCell chk1 = r.Cells[0] as DataGridViewCheckBoxCell;

                    // Zones whose condition slot belongs to another group are not shown as members
                    // of this group.
                    if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == nGroup) 
                    {
                        if (activInibi == 0) 
                        {
                            // Any nonzero mask counts as membership; for example, 0x0010 (Monitor
                            // only) still checks the row.
                            if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate != 0) 
                            {
                                chk1.Value = chk1.TrueValue;
                            }
                            else
                            {
                                chk1.Value = chk1.FalseValue;
                            }
                        }
                        else if (activInibi == 1) 
                        {
                            if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit != 0)
                            {
                                chk1.Value = chk1.TrueValue;
                            }
                            else
                            {
                                chk1.Value = chk1.FalseValue;
                            }
                        }
                        for (j = 0; j < r.Cells.Count; j++)
                        {
                            // Untagged columns are skipped, which includes column 0 unless its
                            // name matches a state.
                            if (r.Cells[j].Tag != null)
                            {
                                byte bit = Convert.ToByte(r.Cells[j].Tag.ToString());

                                if (activInibi == 0)
                                {
                                    if (ckbAdvanced.Checked)
                                    {
                                        if (general.IsBitSet16
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, bit))
                                        {
                                            // State cells reuse the row checkbox's TrueValue and
                                            // FalseValue objects, so they take the same
                                            // representation as column 0.
                                            r.Cells[j].Value = chk1.TrueValue;
                                        }
                                        else
                                        {
                                            r.Cells[j].Value = chk1.FalseValue;
                                        }
                                    }
                                    else
                                    {
                                        // IsOnlyAlarm drops to false when the activate mask is
                                        // anything other than 32768 while the inhibit mask is
                                        // empty. For example, 0x8010 clears it and 0x8000 keeps
                                        // it, and any nonzero inhibit mask skips the test.
                                        if ((_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate != 32768) && (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit == 0)) 
                                            IsOnlyAlarm = false;

                                        bit = 15; //solo effetti
                                        if (general.IsBitSet16
                                                    (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, bit))
                                        {
                                            r.Cells[j].Value = chk1.TrueValue;
                                        }
                                        else
                                        {
                                            r.Cells[j].Value = chk1.FalseValue;
                                        }
                                        // Plain mode writes only the first tagged column, taking
                                        // its value from bit 15, and stops; the other state
                                        // columns keep their filled values.
                                        break;
                                    }
                                }

                                else if (activInibi == 1)
                                {
                                    if (ckbAdvanced.Checked)
                                    {
                                        if (general.IsBitSet16
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, bit))
                                        {
                                            r.Cells[j].Value = chk1.TrueValue;
                                        }
                                        else
                                        {
                                            r.Cells[j].Value = chk1.FalseValue;
                                        }
                                    }
                                    else
                                    {
                                        // This mirrors the activate test: the inhibit mask is
                                        // compared with 32768 only when the activate mask is
                                        // empty.
                                        if ((_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit != 32768) && (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate == 0)) 
                                            IsOnlyAlarm = false;

                                        bit = 15; //solo effetti
                                        if (general.IsBitSet16
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, bit))
                                        {
                                            r.Cells[j].Value = chk1.TrueValue;
                                        }
                                        else
                                        {
                                            r.Cells[j].Value = chk1.FalseValue;
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Refresh repaints the grid after its cell values were changed in code.
                dg.Refresh();
            }
        }

        /// <summary>
        /// Reads the cause slots back into the zone grid. The first of Group1, Group2, Group3 that
        /// holds nGroup checks the row and marks its bits. Cells are only ever set to true, never
        /// to false, so any cell not set here keeps what the grid already held; the callers refill
        /// the grid with riempiGridZoneCause right before this runs.
        /// </summary>
        private void setGridToMaskGroupZone(ref DataGridView dg)
        {
            if (dg.Rows.Count > 0)
            {
                // storeZona and the per-state zone collections are emptied whenever the grid has
                // rows.
                storeZona.Clear();
                zoneAllarme.Clear();
                zoneDoppioAllarme.Clear();
                zonePreAllarme.Clear();
                zoneGuasto.Clear();
                zoneSupervisione.Clear();
                zoneMonitor.Clear();
                zoneEsclusione.Clear();
                int j;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    for (j = 0; j < r.Cells.Count; j++)
                    {
                        switch (dg.Columns[j].Name)
                        {
                            case "Allarme":
                                r.Cells[j].Tag = "15";
                                break;
                            case "Doppio Allarme":
                                r.Cells[j].Tag = "14";
                                break;
                            case "Pre Allarme":
                                r.Cells[j].Tag = "9";
                                break;
                            case "Guasto":
                                r.Cells[j].Tag = "6";
                                break;
                            case "Supervisione":
                                r.Cells[j].Tag = "5";
                                break;
                            case "Monitor":
                                r.Cells[j].Tag = "4";
                                break;
                            case "Esclusione":
                                r.Cells[j].Tag = "1";
                                break;
                        }
                    }
                }
                int i;
                foreach (DataGridViewRow r in dg.Rows)
                {
                    i = Convert.ToInt32(r.Cells["N°"].Value.ToString());
                    i--;
                    DataGridViewCheckBoxCell chk1 = r.Cells[0] as DataGridViewCheckBoxCell;

                    // Slots are checked in the order 1, 2, 3, and only the first one holding
                    // nGroup is shown.
                    if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == nGroup)
                    {
                        chk1.Value = chk1.TrueValue;
                        for (j = 0; j < r.Cells.Count; j++)
                        {
                            // Advanced mode marks every tagged state cell whose bit is set in
                            // OutGroupMask1; untagged cells are skipped.
                            if (ckbAdvanced.Checked)
                            {
                                if (r.Cells[j].Tag != null)
                                {
                                    byte bit = Convert.ToByte(r.Cells[j].Tag.ToString());
                                    if (general.IsBitSet16
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1, bit))
                                    {
                                        r.Cells[j].Value = chk1.TrueValue;
                                    }
                                }
                            }
                            else
                            {
                                // Any mask other than exactly 32768 uses more than the alarm bit,
                                // which clears IsOnlyAlarm. This test runs for each cell visited
                                // until the break.
                                if (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1 != 32768) 
                                    IsOnlyAlarm = false;

                                byte bit = 15; //solo effetti
                                // This loop starts at column 0 with no Tag test. When bit 15 is
                                // set, the value goes to column 0, which is already checked, and
                                // the loop ends; when bit 15 is clear, no cell changes.
                                if (general.IsBitSet16
                                            (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1, bit))
                                {
                                    r.Cells[j].Value = chk1.TrueValue;
                                    break;
                                }
                            }
                        }
                    }
                    else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == nGroup)
                    {
                        // Group2 is read only when Group1 does not hold nGroup; the steps match
                        // the Group1 branch but use OutGroupMask2.
                        chk1.Value = chk1.TrueValue;
                        for (j = 0; j < r.Cells.Count; j++)
                        {
                            if (ckbAdvanced.Checked)
                            {
                                if (r.Cells[j].Tag != null)
                                {
                                    byte bit = Convert.ToByte(r.Cells[j].Tag.ToString());
                                    if (general.IsBitSet16
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2, bit))
                                    {
                                        r.Cells[j].Value = chk1.TrueValue;
                                    }
                                }
                            }
                            else
                            {
                                if (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 != 32768)
                                    IsOnlyAlarm = false; 

                                byte bit = 15; //solo effetti
                                if (general.IsBitSet16
                                            (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2, bit))
                                {
                                    r.Cells[j].Value = chk1.TrueValue;
                                    break;
                                }
                            }
                        }
                    }
                    else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == nGroup)
                    {
                        // This is the last slot; a zone holding nGroup in none of the three keeps
                        // the values the grid already had.
                        chk1.Value = chk1.TrueValue;                        
                        for (j = 0; j < r.Cells.Count; j++)
                        {
                            if (ckbAdvanced.Checked)
                            {
                                if (r.Cells[j].Tag != null)
                                {
                                    byte bit = Convert.ToByte(r.Cells[j].Tag.ToString());
                                    if (general.IsBitSet16
                                                (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3, bit))
                                    {
                                        r.Cells[j].Value = chk1.TrueValue;
                                    }
                                }
                            }
                            else
                            {
                                if (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 != 32768) 
                                    IsOnlyAlarm = false;

                                byte bit = 15; //solo effetti
                                if (general.IsBitSet16
                                            (_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3, bit))
                                {
                                    r.Cells[j].Value = chk1.TrueValue;
                                    break;
                                }
                            }
                        }
                    }
                }
                dg.Refresh();
            }
        }

        /// <summary>
        /// Returns the characters of str in reverse order by copying from the end, so "AB12" gives
        /// "21BA". It works on UTF-16 code units, and a null str throws on the Length read.
        /// </summary>
        public string Reverse(string str)
        {
            int j = str.Length;
            char[] schar = new char[j];

            for (int i = 0; i < j; i++)
            {
                schar[i] = str[j - 1 - i];
            }
            return new string(schar);
        }

        /// <summary>
        /// Sets bit indice of maskT in place when indice is 0 to 7; indices 8 to 15 and any other
        /// value leave the value unchanged. The mask is narrowed to a byte first, so maskT must be
        /// at most 255 or Convert.ToByte throws OverflowException, and the value written back
        /// always has a zero upper byte. Example: maskT = 5 with indice 3 gives 5 | 8 = 13.
        /// </summary>
        public void posMask(int indice, ref UInt16 maskT)
        {
            byte t = Convert.ToByte(maskT);
            switch (indice)
            {
                #region ShortCase
                
                case 0:
                    t = Convert.ToByte(t | (1 << 0));
                    break;
                case 1:
                    t = Convert.ToByte(t | (1 << 1));
                    break;
                case 2:
                    t = Convert.ToByte(t | (1 << 2));
                    break;
                case 3:
                    t = Convert.ToByte(t | (1 << 3));
                    break;
                case 4:
                    t = Convert.ToByte(t | (1 << 4));
                    break;
                case 5:
                    t = Convert.ToByte(t | (1 << 5));
                    break;
                case 6:
                    t = Convert.ToByte(t | (1 << 6));
                    break;
                case 7:
                    t = Convert.ToByte(t | (1 << 7));
                    break;

                // Upper-byte indices fall through without touching t, since t holds only a byte.
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                #endregion
            }
            maskT = Convert.ToUInt16(t);
        }

        /// <summary>
        /// Converts a number written in one base (2 to 36) into another by way of a double, using
        /// the digits 0-9 then A-Z. It returns "-" for an out-of-range base, blank input, or a
        /// digit not valid in baseIn. When both bases are equal it returns the uppercased input
        /// unchanged, and if parsing or conversion throws it returns the exception's message text.
        /// </summary>
        public static string ConvertAny2Any(string valueIn, int baseIn, int baseOut)
        {
            string result = "-";
            // Uppercasing lets lowercase letter digits such as "ff" match the digit table.
            valueIn = valueIn.ToUpper();

            // Bases outside 2 to 36 have no digit set in the 36-character table.
            if ((baseIn < 2) || (baseIn > 36) || (baseOut < 2) || (baseOut > 36)) return result;   //Errore nella base !!!
            if (valueIn.Trim().Length == 0) return result;                                      // Valore d'input nullo !!!
            // Equal bases skip digit validation entirely, so "XYZ" converted from base 10 to base
            // 10 comes back as "XYZ".
            if (baseIn == baseOut) return valueIn;                                              // Non necessita conversione

            double d1 = 0;
            try
            {
                // Base-10 input goes through double.Parse, which uses the current culture and can
                // throw FormatException; the catch below then returns its message.
                if (baseIn == 10) d1 = double.Parse(valueIn);                                               // Input D.10 
                else
                {
                    char[] c1 = valueIn.ToCharArray();
                    int esp = c1.Length;
                    // Each digit is weighted by baseIn raised to its position counted from the
                    // right, so "1F" in base 16 is 1*16^1 + 15*16^0 = 31.
                    for (int i = 0; i < c1.Length; i++)
                    {
                        // Characters outside the table give -1 and the "-" result. This includes
                        // spaces inside the value, because only the emptiness test trimmed the
                        // input.
                        int j = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(c1[i]);
                        if ((j < 0) || (j > (baseIn - 1))) return result;
                        esp--;
                        d1 += (j * Math.Pow(baseIn, esp));
                    }
                }

                // Base-10 output is the double's own text form.
                if (baseOut == 10) result = d1.ToString();                                                  // output D.10
                else
                {
                    result = "";
                    // Repeated division yields remainders as digits from least significant upward.
                    // For example, 31 in base 2 gives the remainders 1, 1, 1, 1, 1, which build
                    // "11111".
                    while (d1 > 0)
                    {
                        int j = (int)(d1 % baseOut);
                        d1 = (d1 - j) / baseOut;
                        result = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(j, 1) + result;
                    }
                }
                // A zero or negative value never enters the loop, so it is reported as "0".
                if (result == "") result = "0";
            }
            catch (Exception ex) { result = ex.Message; }
            return result;
        }

        /// <summary>
        /// Keeps RAM and the grids in step when the tab changes. In Ingresso mode, one grid is
        /// saved before the other is refilled and read back. In Uscita mode, both the zone grid and
        /// the loop grid are saved, refilled and reread whatever tab is chosen. The second block
        /// then sets up the zone-state selector for the new tab and reloads the visible grid again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CausaEffetto == "Ingresso")
            {
                // On tab 0 the loop grid is saved, then the zone grid is refilled and read back;
                // saving before refilling keeps edits from being replaced.
                if (tabControl1.SelectedIndex == 0)
                {
                    setMaskGroupToGridLoop(ref dgDevice2, PreLoop2);
                    riempiGridZoneCause(ref dgZone, nCent);
                    setGridToMaskGroupZone(ref dgZone);
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    // On tab 1 the zone grid is saved first, and the loop grid follows the same
                    // save-then-refill order.
                    setMaskGroupToGridZone(ref dgZone);
                    RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, 0);
                    setGridToMaskGroupLoop(ref dgDevice2, PreLoop2);
                }
            }
            else if (CausaEffetto == "Uscita")
            {
                // cmbStatiZona selects which condition mask is edited (0 activate, 1 inhibit);
                // with any other index the zone grid is neither saved nor reloaded here.
                if (cmbStatiZona.SelectedIndex == 0)
                {
                    setMaskGroupEffettiToGridZone(ref dgZone, cmbStatiZona.SelectedIndex);
                    riempiGridZoneEffetti(ref dgZone, nCent);
                    setGridToMaskGroupEffettiZone(ref dgZone, cmbStatiZona.SelectedIndex);
                }
                else if (cmbStatiZona.SelectedIndex == 1)
                {
                    setMaskGroupEffettiToGridZone(ref dgZone, cmbStatiZona.SelectedIndex);
                    riempiGridZoneEffetti(ref dgZone, nCent);
                    setGridToMaskGroupEffettiZone(ref dgZone, cmbStatiZona.SelectedIndex);
                }
                // In this mode the loop grid is saved, refilled and read back with cmbAbilita's
                // index on every tab change.
                setMaskGroupEffettiToGridLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);
                RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, cmbAbilita.SelectedIndex);
                setGridToMaskGroupEffettiLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);
            }

            // After the saves, tab 0 re-enables the zone-state selector and shows it only in
            // Uscita mode.
            if (tabControl1.SelectedIndex == 0)
            {
                lblStatiZona.Enabled = true;
                cmbStatiZona.Enabled = true;
                if (CausaEffetto == "Ingresso")
                {
                    // This repeats the refill and read-back already done above for tab 0 in
                    // Ingresso mode; no save runs in between, so the grid ends in the same state.
                    riempiGridZoneCause(ref dgZone, nCent);
                    setGridToMaskGroupZone(ref dgZone);
                    lblStatiZona.Visible = false;
                    cmbStatiZona.Visible = false;
                }
                else if (CausaEffetto == "Uscita")
                {
                    lblStatiZona.Visible = true;
                    cmbStatiZona.Visible = true;
                    // Forcing index 0 shows the activate mask after every switch to tab 0. Setting
                    // SelectedIndex raises the combo's SelectedIndexChanged event when the value
                    // actually changes.
                    cmbStatiZona.SelectedIndex = 0;
                    riempiGridZoneEffetti(ref dgZone, nCent);
                    setGridToMaskGroupEffettiZone(ref dgZone, cmbStatiZona.SelectedIndex);
                }
            }
            else
            {
                if (CausaEffetto == "Ingresso")
                {
                    RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, 0);
                    setGridToMaskGroupLoop(ref dgDevice2, PreLoop2);
                    // On any tab other than 0 the zone-state selector is disabled; tab 0
                    // re-enables it above.
                    lblStatiZona.Enabled = false;
                    cmbStatiZona.Enabled = false;
                }
                else if (CausaEffetto == "Uscita")
                {
                    RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, cmbAbilita.SelectedIndex);
                    setGridToMaskGroupEffettiLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);
                    lblStatiZona.Enabled = false;
                    cmbStatiZona.Enabled = false;
                }
            }
        } 

        /// <summary>
        /// Commits the dialog by saving the grids to RAM in the same order as the tab handler, then
        /// setting DialogResult to OK, which closes the form when it is shown modally. In Uscita
        /// mode it also saves the NAC grid, the Expansion IO outputs when that board is enrolled,
        /// and the action grid when SchedaTelefonica[nCent].isPresente is 1.
        /// </summary>
        private void btOkCause_Click(object sender, EventArgs e)
        {
            if (CausaEffetto == "Ingresso")
            {
                // Both cause grids are saved before either is refilled, so edits on the tab not
                // shown also reach RAM.
                setMaskGroupToGridZone(ref dgZone);
                setMaskGroupToGridLoop(ref dgDevice2, PreLoop2);

                riempiGridZoneCause(ref dgZone, nCent);
                RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, 0);

                // Reading back after the refill makes both grids match what was just stored.
                setGridToMaskGroupLoop(ref dgDevice2, PreLoop2);
                setGridToMaskGroupZone(ref dgZone);
                this.DialogResult = DialogResult.OK;
            }
            else if (CausaEffetto == "Uscita")
            {
                // Same zone save, refill and reread as in the tab handler, with the combo index
                // choosing the activate or inhibit mask.
                if (cmbStatiZona.SelectedIndex == 0)
                {
                    setMaskGroupEffettiToGridZone(ref dgZone, cmbStatiZona.SelectedIndex);
                    riempiGridZoneEffetti(ref dgZone, nCent);
                    setGridToMaskGroupEffettiZone(ref dgZone, cmbStatiZona.SelectedIndex);
                }
                else if (cmbStatiZona.SelectedIndex == 1)
                {
                    setMaskGroupEffettiToGridZone(ref dgZone, cmbStatiZona.SelectedIndex);
                    riempiGridZoneEffetti(ref dgZone, nCent);
                    setGridToMaskGroupEffettiZone(ref dgZone, cmbStatiZona.SelectedIndex);
                }
                // The loop grid is saved with cmbAbilita's index before RiempiDgLoop2 refills it.
                setMaskGroupEffettiToGridLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);
                RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, cmbAbilita.SelectedIndex);
                // In output mode the loop grid is reloaded with the Effetti reader.
                setGridToMaskGroupEffettiLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);

                // The NAC grid is written straight into the Nacs entry for nCent, passed by
                // reference.
                setMaskGroupToGridNac(ref _SP_RAMGlobale.Nacs[nCent].Nac, ref dgNac);
                
                //Nuova gestione Expansion IO
                if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
                {
                    // Only lines whose tipology is 0 are copied into this six-entry buffer. The
                    // other entries stay at their default value and are not copied back, so
                    // setMaskGroupToGridExIO cannot change those lines in RAM.
                    general.T_NacPrg_EIO[] t = new general.T_NacPrg_EIO[6];
                    for (int i = 0; i < 6; i++)
                    {
                        if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology == 0)
                        {
                            t[i] = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac;
                        }
                    }
                    // The buffer is passed by reference, so the edited entries come back in t
                    // before the loop below copies them into LinePrg.
                    setMaskGroupToGridExIO(ref t, ref dgExpansionOut);
                    for (int i = 0; i < 6; i++)
                    {
                        if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology == 0)
                        {
                            _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac = t[i];
                        }
                    }
                }

                // SetStrucuAction runs only when isPresente is exactly 1.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
                {
                    SetStrucuAction(ref dgAction, nCent);
                }
                // DialogResult is set last, so every save above has finished first. When
                // CausaEffetto matches neither mode, no save runs and DialogResult is not set.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
