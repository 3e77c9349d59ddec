/*
 * Edits the e-mail event flags of two event grids through a right-click menu on their column
 * headers, and opens detail dialogs from grid cells. A right-click on a SEL, LOG or STORE header
 * (SEL or LOG only on the R grid) sets gsOperazione to the column key and gAttRip to "A" or "R",
 * then shows contextMenuStrip1. The menu handlers then read those two fields to choose which array
 * of _ram.SmartLan (EMailA or EMailR) and which flag (Sel, Store or InsLog) to clear or toggle.
 * Every path that changes _ram ends by rebuilding the matching grid with CaricaEventiA or
 * CaricaEventiR. Tab-change handlers copy address book and ONVIF data between controls and
 * structures, and two buttons show or hide password text.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using globaldef;

namespace Centrale5
{
    public partial class Living_SmartLAN : Form
    {
        /// <summary>
        /// Clears the chosen flag for every zone of the event type now selected in cmbTipoEventi.
        /// Sel and InsLog become false and Store becomes "0". The menu must have been opened from a
        /// header, so that gsOperazione and gAttRip are already set.
        /// </summary>
        private void toolStripMenuItemSelettori4_Click(object sender, EventArgs e)
        {
            // The same type value is read again at the end to reload the grid, so both reads see
            // the combo's current selection.
            int TipoEvt = Convert.ToInt32(cmbTipoEventi.Value);
            short pos_Zona_LB = 0,pos_Zona_UB = 0;
            short evt_Idx_LB = 0,evt_Idx_UB = 0;

            // Both helpers return through their ref arguments: the zone loop bounds come from the
            // first, and the offset of this event type's first entry in the e-mail array from the
            // second. Only the lower bound of the second pair is used to build indexes.
            DeterminaLUBound(TipoEvt, ref pos_Zona_LB, ref pos_Zona_UB);
            DeterminaLUBound1(TipoEvt, ref evt_Idx_LB, ref evt_Idx_UB);

            // The upper bound is exclusive. Each zone j that isZona accepts maps to entry j +
            // evt_Idx_LB. For example, with evt_Idx_LB of 10, zone 2 maps to entry 12.
            for (short j = pos_Zona_LB; j < pos_Zona_UB; j++)
            {
                if (isZona(TipoEvt, j))
                {
                    // gAttRip holds "A" or "R". Any value other than "A" falls to the EMailR
                    // branch.
                    if (gAttRip == "A")
                    {
                        // Any gsOperazione other than SEL or STORE, in practice the LOG header,
                        // acts on InsLog.
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + evt_Idx_LB].Sel = false;
                        else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + evt_Idx_LB].Store = "0";
                        else _ram.SmartLan.EMailA[j + evt_Idx_LB].InsLog = false;
                    }
                    else
                    {
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + evt_Idx_LB].Sel = false;
                        else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + evt_Idx_LB].Store = "0";
                        else _ram.SmartLan.EMailR[j + evt_Idx_LB].InsLog = false;
                    }
                }
            }

            // Only these three event types have a second block of entries. It starts MAX_NUM_ZONE
            // past the first, so zone 2 with evt_Idx_LB of 10 has its second entry at 12 +
            // MAX_NUM_ZONE.
            if (TipoEvt == general.IDX_ALLARME_ZONA | TipoEvt == general.IDX_ESCLUSIONE_ZONA | TipoEvt == general.IDX_TEMPOREALE_ZONE)
            {
                for (short j = pos_Zona_LB; j < pos_Zona_UB; j++)
                {
                    if (isDouble(j))
                        if (gAttRip == "A") 
                        {
                            // The second entry is cleared only when isDouble accepts the zone.
                            // This check does not involve isZona.
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel = false;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store = "0";
                            else _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog = false;
                        }
                        else 
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel = false;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store = "0";
                            else _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog = false;
                        }
                }
            }

            // The grid is rebuilt from _ram so that the changed flags show up.
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));

        }

        /// <summary>
        /// Toggles the chosen flag for every event type listed in cmbTipoEventi, not only the
        /// selected one. The bounds are computed again for each type.
        /// </summary>
        private void toolStripMenuItemSelettori5_Click(object sender, EventArgs e)
        {
            int TipoEvt = 0;
            short pos_Zona_LB = 0,pos_Zona_UB = 0;
            short evt_Idx_LB = 0,evt_Idx_UB = 0;
            // If the combo has no items, nothing is toggled, but the grid is still reloaded below.
            for (int i = 0; i < cmbTipoEventi.Items.Count; i++)
            {
                TipoEvt = Convert.ToInt32(cmbTipoEventi.Items[i].DataValue);
                DeterminaLUBound(TipoEvt, ref pos_Zona_LB, ref pos_Zona_UB);
                DeterminaLUBound1(TipoEvt, ref evt_Idx_LB, ref evt_Idx_UB);

                for (short j = pos_Zona_LB; j < pos_Zona_UB; j++)
                {
                    if (isZona(TipoEvt, j))
                    {
                        // The inner if/else chain is complete, so the trailing else belongs to the
                        // gAttRip test, just as in the braced form of the other handlers. Store
                        // flips "1" to "0", and any other value, including an empty one, becomes
                        // "1".
                        if (gAttRip == "A")
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + evt_Idx_LB].Sel = !_ram.SmartLan.EMailA[j + evt_Idx_LB].Sel;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + evt_Idx_LB].Store = _ram.SmartLan.EMailA[j + evt_Idx_LB].Store == "1" ? "0" : "1";
                            else _ram.SmartLan.EMailA[j + evt_Idx_LB].InsLog = !_ram.SmartLan.EMailA[j + evt_Idx_LB].InsLog;
                        else 
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + evt_Idx_LB].Sel = !_ram.SmartLan.EMailR[j + evt_Idx_LB].Sel;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + evt_Idx_LB].Store = _ram.SmartLan.EMailR[j + evt_Idx_LB].Store == "1" ? "0" : "1";
                            else _ram.SmartLan.EMailR[j + evt_Idx_LB].InsLog = !_ram.SmartLan.EMailR[j + evt_Idx_LB].InsLog;
                    }
                }

                // The same second-block rule as in the clear handler, applied once for each event
                // type in the combo.
                if (TipoEvt == general.IDX_ALLARME_ZONA | TipoEvt == general.IDX_ESCLUSIONE_ZONA | TipoEvt == general.IDX_TEMPOREALE_ZONE)
                {
                    for (short j = pos_Zona_LB; j < pos_Zona_UB; j++)
                    {
                        if (isDouble(j))
                            if (gAttRip == "A")
                            {
                                // Each second entry is inverted independently of its first entry,
                                // so a pair that started out of step stays out of step.
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel;
                                else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                                else _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog;
                            }
                            else
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel;
                                else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                                else _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog;
                            }
                    }
                }
            }

            // Only the grid for the type currently selected in the combo is reloaded, even though
            // every type was changed.
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
        }

        /// <summary>
        /// Toggles the chosen flag, like the handler above, but only for the event type selected in
        /// cmbTipoEventi.
        /// </summary>
        private void toolStripMenuItemSelettori6_Click(object sender, EventArgs e)
        {
            int TipoEvt = Convert.ToInt32(cmbTipoEventi.Value);
            short pos_Zona_LB = 0,pos_Zona_UB = 0;
            short evt_Idx_LB = 0,evt_Idx_UB = 0;

            DeterminaLUBound(TipoEvt, ref pos_Zona_LB, ref pos_Zona_UB);
            DeterminaLUBound1(TipoEvt, ref evt_Idx_LB, ref evt_Idx_UB);

            for (short j = pos_Zona_LB; j < pos_Zona_UB; j++)
            {
                if (isZona(TipoEvt, j))
                {
                    if (gAttRip == "A")
                    {
                        // Sel and InsLog are negated. Store flips between "1" and "0", and any
                        // value that is not "1" turns into "1".
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + evt_Idx_LB].Sel = !_ram.SmartLan.EMailA[j + evt_Idx_LB].Sel;
                        else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + evt_Idx_LB].Store = _ram.SmartLan.EMailA[j + evt_Idx_LB].Store == "1" ? "0" : "1";
                        else _ram.SmartLan.EMailA[j + evt_Idx_LB].InsLog = !_ram.SmartLan.EMailA[j + evt_Idx_LB].InsLog;
                    }
                    else
                    {
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + evt_Idx_LB].Sel = !_ram.SmartLan.EMailR[j + evt_Idx_LB].Sel;
                        else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + evt_Idx_LB].Store = _ram.SmartLan.EMailR[j + evt_Idx_LB].Store == "1" ? "0" : "1";
                        else _ram.SmartLan.EMailR[j + evt_Idx_LB].InsLog = !_ram.SmartLan.EMailR[j + evt_Idx_LB].InsLog;
                    }
                }
            }

            // Doubled entries at offset MAX_NUM_ZONE are toggled only for these three event types.
            if (TipoEvt == general.IDX_ALLARME_ZONA | TipoEvt == general.IDX_ESCLUSIONE_ZONA | TipoEvt == general.IDX_TEMPOREALE_ZONE)
            {
                for (short j = pos_Zona_LB; j < pos_Zona_UB; j++)
                {
                    if (isDouble(j))
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                            else _ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog;
                        }
                        else
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Sel;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                            else _ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[j + evt_Idx_LB + general.MAX_NUM_ZONE].InsLog;
                        }
                }
            }

            // The grid is reloaded so that the toggled values appear.
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
        }

        /// <summary>
        /// Adds six entries to the menu passed in. Each entry takes its text from the global string
        /// table, its image from imageList1 at the matching position, and one of the six selector
        /// handlers.
        /// </summary>
        private void ConfiguraContextMenuSelettori(ref ContextMenuStrip contextMenu)
        {
            // Entry order, image position and string key all advance together. Reordering one of
            // them means reordering all three.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa((uint)9420, _DatiGlobali.StringheGlobali, (uint)126, true), imageList1.Images[0], new EventHandler(toolStripMenuItemSelettori1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa((uint)9420, _DatiGlobali.StringheGlobali, (uint)127, true), imageList1.Images[1], new EventHandler(toolStripMenuItemSelettori2_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa((uint)9420, _DatiGlobali.StringheGlobali, (uint)128, true), imageList1.Images[2], new EventHandler(toolStripMenuItemSelettori3_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa((uint)9420, _DatiGlobali.StringheGlobali, (uint)129, true), imageList1.Images[3], new EventHandler(toolStripMenuItemSelettori4_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa((uint)9420, _DatiGlobali.StringheGlobali, (uint)130, true), imageList1.Images[4], new EventHandler(toolStripMenuItemSelettori5_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa((uint)9420, _DatiGlobali.StringheGlobali, (uint)131, true), imageList1.Images[5], new EventHandler(toolStripMenuItemSelettori6_Click));
        }

        /// <summary>
        /// Right-clicks on the A grid only do something when they land on a column header.
        /// </summary>
        private void UGEventiA_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                Infragistics.Win.UltraWinGrid.UltraGridRow row;
                Infragistics.Win.UltraWinGrid.UltraGridColumn column;
                // The sender is cast directly, so this handler works only when attached to an
                // UltraGrid.
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                // The element under the pointer is found, and GetAncestor then tells whether it
                // sits inside a header.
                Infragistics.Win.UIElement elementoCompresoIn = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                Infragistics.Win.UltraWinGrid.HeaderUIElement hue = elementoCompresoIn.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;
                if (hue != null)
                {

                    column = elementoCompresoIn.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;

                    // ToUpper makes the key match case-insensitive. The uppercase key is stored,
                    // which is why the menu handlers compare against uppercase literals.
                    if (column.Key.ToUpper() == "SEL" || column.Key.ToUpper() == "LOG" || column.Key.ToUpper()=="STORE")
                    {
                        gsOperazione = column.Key.ToUpper();
                        // The grid contents are written to the structure before the menu handlers
                        // change _ram and reload the grid from it.
                        FormToStructEMAIL();

                        // Tells the menu handlers to work on EMailA and to reload with
                        // CaricaEventiA.
                        gAttRip = "A";

                        // The menu is shown at the click point relative to UGEventiA, because
                        // e.Location is in that grid's coordinates.
                        contextMenuStrip1.Show(UGEventiA, e.Location);
                    }
                }

            }
        }

        /// <summary>
        /// Same header test as for the A grid, but it points the menu at EMailR.
        /// </summary>
        private void UGEventiR_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row;
                Infragistics.Win.UltraWinGrid.UltraGridColumn column;
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                Infragistics.Win.UIElement elementoCompresoIn = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                Infragistics.Win.UltraWinGrid.HeaderUIElement hue = elementoCompresoIn.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;
                if (hue != null)
                {

                    column = elementoCompresoIn.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;

                    // Only SEL and LOG open the menu here. A STORE header on this grid leaves
                    // gsOperazione and gAttRip unchanged and shows nothing.
                    if (column.Key.ToUpper() == "SEL" || column.Key.ToUpper() == "LOG")
                    {
                        gsOperazione = column.Key.ToUpper();
                        FormToStructEMAIL();

                        // Selects EMailR for the menu handlers, which then reload with
                        // CaricaEventiR.
                        gAttRip = "R";

                        contextMenuStrip1.Show(UGEventiR, e.Location);
                    }
                }

            }
        }

        /// <summary>
        /// Each handled column writes the grid to the structure, opens a modal dialog on _ram for
        /// the clicked row, then rebuilds the grid. Dialogs from this grid receive "0"; the R grid
        /// passes "1" in the same place.
        /// </summary>
        private void UGEventiA_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            byte ret;
            // Column 7 first checks access to the storage through either the cloud or the direct
            // connection, and opens the browse dialog only if that check succeeds.
            if (e.Cell.Column.Index == 7)
            {
                try
                {
                    // If an exception occurs at any step, the empty catch below ends the branch
                    // without a message and without reloading the grid.
                    FormToStructEMAIL();

                    if (_DatiGlobali.CommSettings[4].TipoComm == 4)		//CLOUD COMM
                    {
                        // The token is looked up in TokenCloud by the serial settings' user name.
                        ret = general.VerifyConnSDCard_Cloud(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);
                        // A result of 0 opens the dialog. A result of 1 gets one message, and any
                        // other value gets a second message, chosen from a different string than
                        // in the direct branch.
                        if (ret == 0)
                        {
                            // The row's Ide is taken as one-based and converted to a zero-based
                            // index, so Ide 1 opens entry 0. _ram and _DatiGlobali are passed by
                            // ref to the dialog.
                            var f = new frmBrowseFTP1_Cloud(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente,ref _DatiGlobali);
                            f.ShowDialog();
                            f.Close();
                            f.Dispose();
                            f = null;
                            CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                        }
                        else 
                        {
                            // The message key for 1 is the same in both connection branches. Only
                            // the key for other failures differs.
                            if (ret == 1)
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9855, _DatiGlobali.StringheGlobali, (uint)111, true));
                            else
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9899, _DatiGlobali.StringheGlobali, (uint)137, true));
                        }
                    }
                    else
                    {
                        // The direct branch checks the connection with the form's IP address, user
                        // name and password.
                        ret = general.VerifyConnSDCard(sIPAddress, sNomeUtente, sPassword, _DatiGlobali.path_data);
                        if (ret == 0)
                        {
                            // ShowDialog blocks until the user closes the dialog. The form is then
                            // closed and disposed, and the grid is reloaded so it shows _ram as
                            // the dialog left it.
                            var f = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente,ref _DatiGlobali);
                            f.ShowDialog();
                            f.Close();
                            f.Dispose();
                            f = null;
                            CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                        }
                        else 
                        {
                            // A result of 1 gets the shared message. Any other nonzero value gets
                            // the message specific to the direct branch.
                            if (ret == 1)
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9855, _DatiGlobali.StringheGlobali, (uint)111, true));
                            else
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9421, _DatiGlobali.StringheGlobali, (uint)105, true));
                        }
                    }
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 5) // Indirizzi
            {
                try
                {
                    FormToStructEMAIL();

                    Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                    // Apart from the grid, the address book dialog receives the same arguments as
                    // the browse dialog, with _DatiGlobali passed by value here.
                    var f = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();
                    f = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                    // After the address book dialog, its data is also reloaded into the address
                    // book controls, not only the event grid.
                    StructToFormAddressBook();
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 6)  // Body
            {
                try
                {
                    FormToStructEMAIL();

                    Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                    // The body dialog is keyed by the same zero-based row index and grid code.
                    var f = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();
                    f = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 11) // ONVIF ICON
            {
                try
                {
                    FormToStructEMAIL();

                    Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                    // The ONVIF dialog follows the same open, dispose and reload sequence as the
                    // other columns.
                    var f = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();
                    f = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Mirrors the A grid's double-click handler, but passes "1" as the grid code and rebuilds
        /// with CaricaEventiR.
        /// </summary>
        private void UGEventiR_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            byte ret;
            if (e.Cell.Column.Index == 7)
            {
                try
                {
                    FormToStructEMAIL();

                    if (_DatiGlobali.CommSettings[4].TipoComm == 4)		//CLOUD COMM
                    {
                        ret = general.VerifyConnSDCard_Cloud(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);
                        if (ret == 0)
                        {
                            // "1" marks the dialog as working on the R grid. Otherwise this is the
                            // same call as for the A grid.
                            var f = new frmBrowseFTP1_Cloud(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente,ref _DatiGlobali);
                            f.ShowDialog();
                            f.Close();
                            f.Dispose();
                            f = null;
                            CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                        }
                        else 
                        {
                            if (ret == 1)
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9855, _DatiGlobali.StringheGlobali, (uint)111, true));
                            else
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9899, _DatiGlobali.StringheGlobali, (uint)137, true));
                        }
                    }
                    else
                    {
                        ret = general.VerifyConnSDCard(sIPAddress, sNomeUtente, sPassword, _DatiGlobali.path_data);
                        if (ret == 0)
                        {
                            // Same zero-based Ide conversion as elsewhere. Ide 3 becomes entry 2.
                            var f = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente,ref _DatiGlobali);
                            f.ShowDialog();
                            f.Close();
                            f.Dispose();
                            f = null;
                            CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                        }
                        else 
                        {
                            if (ret == 1)
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9855, _DatiGlobali.StringheGlobali, (uint)111, true));
                            else
                                MessageBox.Show(myLib.StringheFunct.CercaStringa((uint)9421, _DatiGlobali.StringheGlobali, (uint)105, true));
                        }
                    }
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 5) // Indirizzi
            {
                try
                {
                    FormToStructEMAIL();

                    Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                    // The address book dialog for the R grid receives "1" so it works on the R
                    // grid's entry.
                    var f = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();
                    f = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                    // The address book controls are refreshed after the grid reload, as in the A
                    // grid handler.
                    StructToFormAddressBook();
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 6)  // Body
            {
                try
                {
                    FormToStructEMAIL();

                    Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                    var f = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();
                    f = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 11) // ONVIF ICON
            {
                try
                {
                    FormToStructEMAIL();

                    Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                    var f = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();
                    f = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Any change of page in tabControl2 writes the e-mail grid contents back into the
        /// structure.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormToStructEMAIL();
        }

        /// <summary>
        /// The direction of the address book copy depends on which page is now selected. Indices
        /// outside 0 to 2 do nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tc = (TabControl)sender;
            switch (tc.SelectedIndex)
            {
                // Pages 0 and 2 write the address book controls into the structure.
                case 0:
                    FormToStructAddressBook();
                    break;
                // Page 1 loads the address book controls from the structure, so edits made
                // elsewhere appear there.
                case 1:
                    StructToFormAddressBook();
                    break;
                case 2:
                    FormToStructAddressBook();
                    break;
            }

        }

        /// <summary>
        /// Uses the SelectedIndex the TabControl reports while this event runs, not the index in
        /// the event arguments.
        /// </summary>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            var tc = (TabControl)sender;
            int index = tc.SelectedIndex;

            // Only index 4 is handled. It is acted on only when the ONVIF page is marked visible.
            switch (index)
            {
                case 4:
                    if (isVisibleONVIF)
                    {
                        if (tabONVIF.Controls.Count > 0)
                        {
                            // The first control on tabONVIF is cast directly, so the cast throws
                            // if that control is of another type. FormToStructAll then writes its
                            // settings back.
                            ucConfOnvif ucc = (ucConfOnvif)tabONVIF.Controls[0];
                            ucc.FormToStructAll();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Switches the account password box between masked and plain text.
        /// </summary>
        private void btnMostraPwdAccount_Click(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows plain text. Any value other than '*' is treated as
            // unmasked and set back to '*'.
            if (txtPassword.PasswordChar == '*')
                txtPassword.PasswordChar = '\0';
            else
                txtPassword.PasswordChar = '*';

            // Refresh redraws the box at once with the new mask.
            txtPassword.Refresh();
        }

        /// <summary>
        /// Same mask toggle as the account password, applied to the dynamic DNS password box.
        /// </summary>
        private void btnMostraPwdDynDNS_Click(object sender, EventArgs e)
        {
            if (txtDNSPassword.PasswordChar == '*')
                txtDNSPassword.PasswordChar = '\0';
            else
                txtDNSPassword.PasswordChar = '*';

            txtDNSPassword.Refresh();
        }
    }
}
