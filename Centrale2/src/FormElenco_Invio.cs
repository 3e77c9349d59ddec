/*
 * Turns checkbox choices in grids into group membership for telephone actions and NAC outputs, and
 * drives the zone grid and its context-menu tick and untick commands. Each action or NAC record
 * has three group slots, Group1 to Group3, where 255 marks a free slot. FollowSignal bits 2, 1 and
 * 0 go with slots 1, 2 and 3, and for NACs GroupPattern keeps a 2-bit code per slot in bits 0-1,
 * 2-3 and 4-5. The group being edited is always the shared field nGroup. The zone grid reads and
 * writes its checkbox columns through per-column dictionaries keyed by the zone description.
 * Unticking from the menu then calls the mask routine that matches CausaEffetto, while ticking
 * only changes the boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;

namespace Centrale2
{
    public partial class FormElenco : System.Windows.Forms.Form
    {
        /// <summary>
        /// Updates the group slots of the telephone actions on card nCent from the grid. Column 0
        /// holds the tick and column 1 the action index. A ticked row puts nGroup into the first
        /// slot that already holds it or is free. An unticked row frees the slot that holds nGroup.
        /// The matching FollowSignal bit is passed to SetBit with true or false.
        /// </summary>
        private void SetStrucuAction(ref DataGridView dg, byte nCent)
        {
            for (byte a = 0; a < dg.Rows.Count; a++)
            {
                // Rows whose tick cell is null are skipped, so an action never shown as ticked
                // keeps its slots as they are.
                if (dg.Rows[a].Cells[0].Value != null)
                {
                    // The text is lowercased first, so both a bool true and the string "True"
                    // count as ticked.
                    if (dg.Rows[a].Cells[0].Value.ToString().ToLower() == "true")
                    {
                        // The index comes from column 1, so the grid rows can be in any order
                        // against AzioneTelefonica.
                        int indice = Convert.ToInt32(dg.Rows[a].Cells[1].Value.ToString());
                        // Slots are tried in the order 1, 2, 3. A slot that already holds nGroup
                        // matches too, so ticking the same row again rewrites the same slot and
                        // does not take a second one.
                        if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group1 == nGroup || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group1 == 255)
                        {
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group1 = nGroup;
                            // Slot 1 goes with FollowSignal bit 2. Slot 2 goes with bit 1 and slot
                            // 3 with bit 0, the reverse of the slot order.
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal, 2, true);
                        }
                        else if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group2 == nGroup || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group2 == 255)
                        {
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group2 = nGroup;
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal, 1, true);
                        }
                        else if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group3 == nGroup || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group3 == 255)
                        {
                            // If all three slots hold other groups, none of the branches runs and
                            // the action is left unchanged, with no error raised.
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group3 = nGroup;
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal, 0, true);
                        }
                    }
                    else
                    {
                        // Unticked path: only the first slot found that holds nGroup is freed, and
                        // the other slots and their bits are left alone.
                        int indice = Convert.ToInt32(dg.Rows[a].Cells[1].Value.ToString());
                        if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group1 == nGroup)
                        {
                            // Writing 255 makes the slot free again, so a later tick can take it.
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group1 = 255;
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal, 2, false);
                        }
                        else if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group2 == nGroup)
                        {
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group2 = 255;
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal, 1, false);
                        }
                        else if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group3 == nGroup)
                        {
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.Group3 = 255;
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[indice].attivazione.Logica.FollowSignal, 0, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same slot rules as SetStrucuAction to the expansion I/O NAC array, with the
        /// index in column IndiceNacOut and the pattern text in PatternOut. It also keeps
        /// GroupPattern in step with the slots. A taken slot gets its 2-bit code, a freed slot has
        /// its two bits cleared, and the byte is zeroed once all slots are free.
        /// </summary>
        private void setMaskGroupToGridExIO(ref general.T_NacPrg_EIO[] Nacs, ref DataGridView dg)
        {
            for (int a = 0; a < dg.Rows.Count; a++)
            {
                // The index is read before the tick test, so every row, ticked or not, must carry
                // a valid IndiceNacOut value.
                int indice = Convert.ToInt32(dg.Rows[a].Cells["IndiceNacOut"].Value.ToString());
                // Convert.ToBoolean gives false for a null value, so a tick never touched goes
                // down the release path. That path changes nothing if the NAC does not hold
                // nGroup.
                if (Convert.ToBoolean(dg.Rows[a].Cells[0].Value))
                {
                    // Slot 1 is taken when it already holds nGroup or is free (255).
                    if (Nacs[indice].Group1 == nGroup || Nacs[indice].Group1 == 255)
                    {
                        Nacs[indice].Group1 = nGroup;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 2, true);
                        // Without a pattern value, the slot's two pattern bits keep whatever they
                        // held before.
                        if (dg.Rows[a].Cells["PatternOut"].Value != null)
                        {
                            // The first two characters of the pattern text are read as a number
                            // and reduced by one to give the 2-bit code. For example, "02 ..."
                            // gives 1. The two bits of this slot are cleared before the value is
                            // ORed in.
                            Nacs[indice].GroupPattern = (byte)((Nacs[indice].GroupPattern & 0xFC) | Convert.ToByte(dg.Rows[a].Cells["PatternOut"].Value.ToString().Substring(0, 2)) - 1);
                        }
                    }
                    else if (Nacs[indice].Group2 == nGroup || Nacs[indice].Group2 == 255)
                    {
                        Nacs[indice].Group2 = nGroup;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 1, true);
                        if (dg.Rows[a].Cells["PatternOut"].Value != null)
                        {
                            // Slot 2 code: 0xF3 clears bits 2-3. Subtraction binds tighter than
                            // the shift and the shift tighter than |, so the code is ((n-1) << 2).
                            // For example, "03" gives 2 and then 8, which sets bit 3.
                            Nacs[indice].GroupPattern = (byte)((Nacs[indice].GroupPattern & 0xF3) | Convert.ToByte(dg.Rows[a].Cells["PatternOut"].Value.ToString().Substring(0, 2)) - 1 << 2);
                        }
                    }
                    else if (Nacs[indice].Group3 == nGroup || Nacs[indice].Group3 == 255)
                    {
                        Nacs[indice].Group3 = nGroup;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 0, true);
                        if (dg.Rows[a].Cells["PatternOut"].Value != null)
                        {
                            // Slot 3 code: 0xCF clears bits 4-5, and "04" gives 3 << 4 = 0x30,
                            // which sets bits 4 and 5.
                            Nacs[indice].GroupPattern = (byte)((Nacs[indice].GroupPattern & 0xCF) | Convert.ToByte(dg.Rows[a].Cells["PatternOut"].Value.ToString().Substring(0, 2)) - 1 << 4);
                        }
                    }
                    // When nGroup sits in exactly one slot and the other two are free, the pattern
                    // bits of those free slots are cleared, so codes left by earlier groups do not
                    // stay behind. For example, Group1 = nGroup with Group2 and Group3 at 255
                    // clears bits 2 to 5 and keeps bits 0-1.
                    if (Nacs[indice].Group1 == nGroup && Nacs[indice].Group2 == 255 && Nacs[indice].Group3 == 255)
                    {
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 3, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 4, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 5, false);
                    }
                    else if (Nacs[indice].Group2 == nGroup && Nacs[indice].Group1 == 255 && Nacs[indice].Group3 == 255)
                    {
                        // nGroup only in slot 2: the bits of slot 1 (0-1) and slot 3 (4-5) are
                        // cleared.
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 1, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 4, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 5, false);
                    }
                    else if (Nacs[indice].Group3 == nGroup && Nacs[indice].Group2 == 255 && Nacs[indice].Group1 == 255)
                    {
                        // nGroup only in slot 3: bits 0 to 3, which belong to slots 1 and 2, are
                        // cleared.
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 1, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 3, false);
                    }
                }
                else
                {
                    // Release path: the slot that holds nGroup is freed, its FollowSignal bit is
                    // cleared, and so are its two pattern bits, here bits 0-1 for slot 1.
                    if (Nacs[indice].Group1 == nGroup)
                    {
                        Nacs[indice].Group1 = 255;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 1, false);
                    }
                    else if (Nacs[indice].Group2 == nGroup)
                    {
                        Nacs[indice].Group2 = 255;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 1, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 3, false);
                    }
                    else if (Nacs[indice].Group3 == nGroup)
                    {
                        Nacs[indice].Group3 = 255;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 4, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 5, false);
                    }
                    // Once no slot is in use, the whole GroupPattern byte is set to 0, which also
                    // clears bits 6-7 that no slot writes.
                    if (Nacs[indice].Group1 == 255 && Nacs[indice].Group2 == 255 && Nacs[indice].Group3 == 255)
                        Nacs[indice].GroupPattern = 0;
                }
            }
        }

        /// <summary>
        /// Same algorithm as setMaskGroupToGridExIO, but for the main NAC array of type T_NacPrg.
        /// It reads the index from column IndiceNac and the pattern text from column Pattern, with
        /// the same slot, FollowSignal and GroupPattern layout.
        /// </summary>
        private void setMaskGroupToGridNac(ref general.T_NacPrg[] Nacs, ref DataGridView dg)
        {
            for (int a = 0; a < dg.Rows.Count; a++)
            {
                // As with the I/O version, the IndiceNac cell must be filled on every row, because
                // it is read before the tick is checked.
                int indice = Convert.ToInt32(dg.Rows[a].Cells["IndiceNac"].Value.ToString());
                if (Convert.ToBoolean(dg.Rows[a].Cells[0].Value))
                {
                    if (Nacs[indice].Group1 == nGroup || Nacs[indice].Group1 == 255)
                    {
                        Nacs[indice].Group1 = nGroup;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 2, true);
                        if (dg.Rows[a].Cells["Pattern"].Value != null)
                        {
                            // Slot 1 code: the first two characters are read as a number minus one
                            // and ORed into bits 0-1 after 0xFC clears them. For example, "01"
                            // gives 0 and "04" gives 3.
                            Nacs[indice].GroupPattern = (byte)((Nacs[indice].GroupPattern & 0xFC) | Convert.ToByte(dg.Rows[a].Cells["Pattern"].Value.ToString().Substring(0, 2)) - 1);
                        }
                    }
                    else if (Nacs[indice].Group2 == nGroup || Nacs[indice].Group2 == 255)
                    {
                        Nacs[indice].Group2 = nGroup;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 1, true);
                        if (dg.Rows[a].Cells["Pattern"].Value != null)
                        {
                            // Slot 2 code: bits 2-3 are cleared with 0xF3, then (n-1) << 2 is set,
                            // so "02" gives 4.
                            Nacs[indice].GroupPattern = (byte)((Nacs[indice].GroupPattern & 0xF3) | Convert.ToByte(dg.Rows[a].Cells["Pattern"].Value.ToString().Substring(0, 2)) - 1 << 2);
                        }
                    }
                    else if (Nacs[indice].Group3 == nGroup || Nacs[indice].Group3 == 255)
                    {
                        Nacs[indice].Group3 = nGroup;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 0, true);
                        if (dg.Rows[a].Cells["Pattern"].Value != null)
                        {
                            // Slot 3 code: bits 4-5 are cleared with 0xCF, then (n-1) << 4 is set,
                            // so "02" gives 0x10.
                            Nacs[indice].GroupPattern = (byte)((Nacs[indice].GroupPattern & 0xCF) | Convert.ToByte(dg.Rows[a].Cells["Pattern"].Value.ToString().Substring(0, 2)) - 1 << 4);
                        }
                    }
                    // nGroup alone in slot 1: the pattern bits of the unused slots 2 and 3 (bits 2
                    // to 5) are cleared.
                    if (Nacs[indice].Group1 == nGroup && Nacs[indice].Group2 == 255 && Nacs[indice].Group3 == 255)
                    {
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 3, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 4, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 5, false);
                    }
                    else if (Nacs[indice].Group2 == nGroup && Nacs[indice].Group1 == 255 && Nacs[indice].Group3 == 255)
                    {
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 1, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 4, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 5, false);
                    }
                    else if (Nacs[indice].Group3 == nGroup && Nacs[indice].Group2 == 255 && Nacs[indice].Group1 == 255)
                    {
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 1, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 3, false);
                    }
                }
                else
                {
                    // Release path: it frees the first slot found that holds nGroup, clears that
                    // slot's FollowSignal bit (2, 1 or 0) and clears its pattern pair.
                    if (Nacs[indice].Group1 == nGroup)
                    {
                        Nacs[indice].Group1 = 255;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 1, false);
                    }
                    else if (Nacs[indice].Group2 == nGroup)
                    {
                        Nacs[indice].Group2 = 255;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 1, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 2, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 3, false);
                    }
                    else if (Nacs[indice].Group3 == nGroup)
                    {
                        Nacs[indice].Group3 = 255;
                        Nacs[indice].FollowSignal = myLib.general.SetBit(Nacs[indice].FollowSignal, 0, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 4, false);
                        Nacs[indice].GroupPattern = myLib.general.SetBit(Nacs[indice].GroupPattern, 5, false);
                    }
                    // With every slot free, no pattern code can be valid, so the byte is reset to
                    // 0.
                    if (Nacs[indice].Group1 == 255 && Nacs[indice].Group2 == 255 && Nacs[indice].Group3 == 255)
                        Nacs[indice].GroupPattern = 0;
                }
            }
        }

        /// <summary>
        /// Gives the zone grid the values of its checkbox columns, read from dictionaries keyed by
        /// the text of the row's Descrizione cell. Column 0 maps to storeZona, 3 to zoneAllarme, 4
        /// to zoneDoppioAllarme, 5 to zonePreAllarme, 6 to zoneGuasto, 7 to zoneSupervisione, 8 to
        /// zoneMonitor and 9 to zoneEsclusione.
        /// </summary>
        private void dgZone_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The key is the description text, so two rows with the same description share one
            // stored value per column.
            if (storeZona.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 0)
            {
                e.Value = storeZona[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zoneAllarme.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 3)
            {
                e.Value = zoneAllarme[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zoneDoppioAllarme.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 4)
            {
                e.Value = zoneDoppioAllarme[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zonePreAllarme.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 5)
            {
                e.Value = zonePreAllarme[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zoneGuasto.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 6)
            {
                e.Value = zoneGuasto[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zoneSupervisione.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 7)
            {
                e.Value = zoneSupervisione[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zoneMonitor.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 8)
            {
                e.Value = zoneMonitor[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else if (zoneEsclusione.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()) && e.ColumnIndex == 9)
            {
                e.Value = zoneEsclusione[dgZone["Descrizione", e.RowIndex].Value.ToString()];
            }
            else
            {
                // Any column without a dictionary, or a description not stored yet, shows as
                // false.
                e.Value = false;
            }
        }

        /// <summary>
        /// Saves an edited checkbox value into the dictionary for its column, keyed by the row's
        /// Descrizione text. CellValueNeeded later reads the value back from there. Columns other
        /// than 0 and 3 to 9 are ignored.
        /// </summary>
        private void dgZone_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // A missing key is added. An existing key is removed and added again, which
                // replaces its value. bool.Parse accepts "True" or "False" in any case and throws
                // on any other text.
                if (!storeZona.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    storeZona.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    storeZona.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    storeZona.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            // Column 3 is the alarm column, and columns 4 to 9 below follow the same pattern, each
            // with its own dictionary.
            if (e.ColumnIndex == 3)
            {
                if (!zoneAllarme.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zoneAllarme.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zoneAllarme.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zoneAllarme.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            if (e.ColumnIndex == 4)
            {
                if (!zoneDoppioAllarme.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zoneDoppioAllarme.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zoneDoppioAllarme.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zoneDoppioAllarme.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            if (e.ColumnIndex == 5)
            {
                if (!zonePreAllarme.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zonePreAllarme.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zonePreAllarme.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zonePreAllarme.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            if (e.ColumnIndex == 6)
            {
                if (!zoneGuasto.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zoneGuasto.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zoneGuasto.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zoneGuasto.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            if (e.ColumnIndex == 7)
            {
                if (!zoneSupervisione.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zoneSupervisione.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zoneSupervisione.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zoneSupervisione.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            if (e.ColumnIndex == 8)
            {
                if (!zoneMonitor.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zoneMonitor.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zoneMonitor.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zoneMonitor.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
            if (e.ColumnIndex == 9)
            {
                if (!zoneEsclusione.ContainsKey(dgZone["Descrizione", e.RowIndex].Value.ToString()))
                    zoneEsclusione.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                else
                {
                    zoneEsclusione.Remove(dgZone["Descrizione", e.RowIndex].Value.ToString());
                    zoneEsclusione.Add(dgZone["Descrizione", e.RowIndex].Value.ToString(), bool.Parse(e.Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Context-menu "select" handler. The menu item's Tag chooses the grid, "punto" for
        /// dgDevice2 and "zona" for dgZone, and any other tag does nothing. It only ticks the boxes
        /// and calls no mask routine.
        /// </summary>
        private void selezionaItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Tag.ToString() == "punto")
            {
                selectBoxGrid(ref dgDevice2);
            }
            else if (tsmi.Tag.ToString() == "zona")
            {
                selectBoxGrid(ref dgZone);
            }
        }

        /// <summary>
        /// Ticks the boxes of the selected rows and selected cells. It goes through whole selected
        /// rows first, then single selected cells, and a cell found by both passes is simply set to
        /// true twice.
        /// </summary>
        private void selectBoxGrid(ref DataGridView dg)
        {
            DataGridViewCheckBoxCell chk;
            // Row pass: cell 0 of each selected row is used as the row's checkbox and set to true
            // when it is null or "False".
            foreach (DataGridViewRow dgr in dg.SelectedRows)
            {
                chk = dgr.Cells[0] as DataGridViewCheckBoxCell;
                if (chk.Value == null)
                {
                    chk.Value = true;
                }
                else if (chk.Value.ToString() == "False")
                {
                    chk.Value = true;
                }
            }
            DataGridViewCell firstCell = null;
            // Cell pass: every selected checkbox cell in any column is ticked, and the first one
            // is kept for the writes below.
            foreach (DataGridViewCell cell in dg.SelectedCells)
            {
                if (cell is DataGridViewCheckBoxCell)
                {
                    if (firstCell == null)
                        firstCell = cell;
                    if (cell.Value == null)
                    {
                        cell.Value = true;
                    }
                    else if (cell.Value.ToString() == "False")
                    {
                        cell.Value = true;
                    }
                }
            }
            // The first ticked cell is written true, false and true again. It ends up checked,
            // after three separate writes to its Value.
            if (firstCell != null)
            {
                firstCell.Value = true;
                firstCell.Value = false;
                firstCell.Value = true;
            }
            // Refresh repaints the grid so the new tick states show at once.
            dg.Refresh();
        }

        /// <summary>
        /// Mirror of selectBoxGrid that clears ticks: selected rows through cell 0, then any
        /// selected checkbox cell. The text is lowercased before it is compared, and there is no
        /// repeated write to the first cell.
        /// </summary>
        private void deselectBoxGrid(ref DataGridView dg)
        {
            DataGridViewCheckBoxCell chk;
            foreach (DataGridViewRow dgr in dg.SelectedRows)
            {
                chk = dgr.Cells[0] as DataGridViewCheckBoxCell;
                if (chk.Value == null)
                {
                    chk.Value = false;
                }
                else if (chk.Value.ToString().ToLower() == "true")
                {
                    chk.Value = false;
                }
            }
            foreach (DataGridViewCell cell in dg.SelectedCells)
            {
                if (cell is DataGridViewCheckBoxCell)
                {
                    if (cell.Value == null)
                    {
                        cell.Value = false;
                    }
                    else if (cell.Value.ToString().ToLower() == "true")
                    {
                        cell.Value = false;
                    }
                }
            }
            dg.Refresh();
        }

        /// <summary>
        /// Context-menu "deselect" handler. After clearing the ticks on the chosen grid, it runs
        /// the routine that matches CausaEffetto. That is setMaskGroupToGridLoop or
        /// setMaskGroupToGridZone for "Ingresso", or the Effetti versions for "Uscita".
        /// </summary>
        private void deselezionaItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Tag.ToString() == "punto")
            {
                deselectBoxGrid(ref dgDevice2);
                // Any value of CausaEffetto other than "Ingresso" or "Uscita" only clears the
                // boxes and calls no other routine.
                if (CausaEffetto == "Ingresso")
                {
                    setMaskGroupToGridLoop(ref dgDevice2, PreLoop2);
                }
                else if (CausaEffetto == "Uscita")
                {
                    // For outputs, the index selected in cmbAbilita is passed along with the grid
                    // and PreLoop2.
                    setMaskGroupEffettiToGridLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);
                }
            }
            else if (tsmi.Tag.ToString() == "zona")
            {
                deselectBoxGrid(ref dgZone);
                if (CausaEffetto == "Ingresso")
                {
                    setMaskGroupToGridZone(ref dgZone);
                }
                else if (CausaEffetto == "Uscita")
                {
                    // For zone outputs, the index selected in cmbStatiZona is passed with the
                    // grid.
                    setMaskGroupEffettiToGridZone(ref dgZone, cmbStatiZona.SelectedIndex);
                }
            }
        }
    }
}
