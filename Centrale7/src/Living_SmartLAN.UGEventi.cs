/*
 * Manages per-event entries in _ram.SmartLan.EMailA and EMailR from two Infragistics grids: a
 * header context menu clears or inverts the Sel, Store or InsLog flag across rows, and cell clicks
 * open an editor dialog for one row. A right click on a grid header records the column in
 * gsOperazione and the grid in gAttRip. The menu handlers read those two fields later, so the
 * header click must come before them. Each shown handler that changes flags or opens a dialog then
 * reloads the grid with CaricaEventiA or CaricaEventiR for the type in cmbTipoEventi. Tab,
 * password-mask and SMTP-authentication handlers complete the form's wiring.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceModel; // add reference: System.ServiceModel.dll
using System.ServiceModel.Discovery;  // add reference: System.ServiceModel.Discovery.dll
using onvif.services; // add References: onvif.services.dll ove salvate da WCFServiceClient_ONVIF
namespace Centrale7
{
	public partial class Living_SmartLAN : Form
	{
		/// <summary>
		/// Clears the flag chosen by the last header click for the event type selected in
		/// cmbTipoEventi. SEL sets Sel to false and STORE sets Store to "0". Any other operation,
		/// including LOG, sets InsLog to false. Rows outside the computed range, or rejected by
		/// isZona or isDouble, keep their flags.
		/// </summary>
		private void toolStripMenuItemSelettori4_Click(object sender, EventArgs e)
		{
            // Convert.ToInt32 of a null Value returns 0, so an empty combo is handled as event
            // type 0.
            int TipoEvento = Convert.ToInt32(cmbTipoEventi.Value);
			short Loop_Base = 0;
			short indiceI = 0;
			short loop_Base1 = 0;
			short indiceI1 = 0;
			short i;
			// DeterminaLUBound fills the half-open row range [Loop_Base, indiceI) for this type.
			// DeterminaLUBound1 fills loop_Base1, the offset added to a row number to reach its
			// entry in EMailA or EMailR. Both must run before the loops, which depend on these
			// bounds.
			DeterminaLUBound(TipoEvento, ref Loop_Base, ref indiceI);
			DeterminaLUBound1(TipoEvento, ref loop_Base1, ref indiceI1);
			// For instance, if Loop_Base is 0, indiceI is 4 and loop_Base1 is 20, rows 0 to 3
			// write entries 20 to 23.
			for (i = Loop_Base; i < indiceI; i++)
			{
				// isZona decides per row whether that row takes part in this pass.
				if ((isZona(TipoEvento, i)))
				{
					// gAttRip is set by the header MouseDown handlers: "A" selects EMailA, and any
					// other value selects EMailR.
					if (gAttRip == "A")
					{
						// gsOperazione holds the upper-cased key of the header column that was
						// right-clicked.
						if (gsOperazione == "SEL")
						{
							_ram.SmartLan.EMailA[i + loop_Base1].Sel = false;
						}
						else if (gsOperazione == "STORE")
						{
							// Store is a string flag holding "0" or "1", while Sel and InsLog are
							// bools.
							_ram.SmartLan.EMailA[i + loop_Base1].Store = "0";
						}
						else
						{
							// Reached for LOG and for any operation other than SEL or STORE.
							_ram.SmartLan.EMailA[i + loop_Base1].InsLog = false;
						}
					}
					else
					{
						if (gsOperazione == "SEL")
						{
							_ram.SmartLan.EMailR[i + loop_Base1].Sel = false;
						}
						else if (gsOperazione == "STORE")
						{
							_ram.SmartLan.EMailR[i + loop_Base1].Store = "0";
						}
						else
						{
							_ram.SmartLan.EMailR[i + loop_Base1].InsLog = false;
						}
					}
				}
			}
			// The three zone event types have a second block of entries that starts MAX_NUM_ZONE
			// further on. The same row range is walked again, this time filtered by isDouble
			// instead of isZona. The single | evaluates all three comparisons but gives the same
			// result as ||.
			if ((TipoEvento == general.IDX_ALLARME_ZONA | TipoEvento == general.IDX_ESCLUSIONE_ZONA | TipoEvento == general.IDX_TEMPOREALE_ZONE))
			{
				for (i = Loop_Base; i < indiceI; i++)
				{
					// isDouble receives only the row number, not the event type.
					if ((isDouble(i)))
					{
						if (gAttRip == "A")
						{
							if (gsOperazione == "SEL")
							{
								// With the figures above, row 2 writes entry 22 in the first pass
								// and entry 22 + MAX_NUM_ZONE here.
								_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Sel = false;
							}
							else if (gsOperazione == "STORE")
							{
								_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Store = "0";
							}
							else
							{
								_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog = false;
							}
						}
						else
						{
							if (gsOperazione == "SEL")
							{
								_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Sel = false;
							}
							else if (gsOperazione == "STORE")
							{
								_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Store = "0";
							}
							else
							{
								_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog = false;
							}
						}
					}
				}
			}
			// Reloads the grid that matches gAttRip, so the cleared flags appear on screen.
			if (gAttRip == "A")
			{
				CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
			}
			else
			{
				CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
			}
		}
		/// <summary>
		/// Inverts the chosen flag for every event type listed in cmbTipoEventi, not only the
		/// selected one. It uses the same range, filters and index arithmetic as the clear handler.
		/// Sel and InsLog are negated. Store becomes "0" when it is "1" and becomes "1" for any
		/// other value.
		/// </summary>
		private void toolStripMenuItemSelettori5_Click(object sender, EventArgs e)
		{
            int TipoEvento = 0;
			short Loop_Base = 0;
			short indiceI = 0;
			short loop_Base1 = 0;
			short indiceI1 = 0;
			short i;
			// Each item's DataValue is taken as an event type. The bounds are recomputed for each
			// item, overwriting the previous type's values.
			for (int indice = 0; indice < this.cmbTipoEventi.Items.Count; indice++)
			{
                // DataValue is read here, while the single-type handlers read the combo's Value.
                TipoEvento = Convert.ToInt32(this.cmbTipoEventi.Items[indice].DataValue);
				DeterminaLUBound(TipoEvento, ref Loop_Base, ref indiceI);
				DeterminaLUBound1(TipoEvento, ref loop_Base1, ref indiceI1);
				for (i = Loop_Base; i < indiceI; i++)
				{
					if ((isZona(TipoEvento, i)))
					{
						if (gAttRip == "A")
						{
							if (gsOperazione == "SEL")
							{
								_ram.SmartLan.EMailA[i + loop_Base1].Sel = ! _ram.SmartLan.EMailA[i + loop_Base1].Sel;
							}
							else if (gsOperazione == "STORE")
							{
								// Toggle example: "1" becomes "0", while "0" or any other text
								// becomes "1".
								_ram.SmartLan.EMailA[i + loop_Base1].Store = _ram.SmartLan.EMailA[i + loop_Base1].Store == "1" ? "0" : "1";
							}
							else
							{
								_ram.SmartLan.EMailA[i + loop_Base1].InsLog = !_ram.SmartLan.EMailA[i + loop_Base1].InsLog;
							}
						}
						else
						{
							if (gsOperazione == "SEL")
							{
								_ram.SmartLan.EMailR[i + loop_Base1].Sel = !_ram.SmartLan.EMailR[i + loop_Base1].Sel;
							}
							else if (gsOperazione == "STORE")
							{
								_ram.SmartLan.EMailR[i + loop_Base1].Store = _ram.SmartLan.EMailR[i + loop_Base1].Store == "1" ? "0" : "1";
							}
							else
							{
								_ram.SmartLan.EMailR[i + loop_Base1].InsLog = !_ram.SmartLan.EMailR[i + loop_Base1].InsLog;
							}
						}
					}
				}
				// The zone check sits inside the per-type loop, so the second block is inverted
				// once for each of the three zone types found in the list.
				if ((TipoEvento == general.IDX_ALLARME_ZONA | TipoEvento == general.IDX_ESCLUSIONE_ZONA | TipoEvento == general.IDX_TEMPOREALE_ZONE))
				{
					for (i = Loop_Base; i < indiceI; i++)
					{
						if ((isDouble(i)))
						{
							if (gAttRip == "A")
							{
								if (gsOperazione == "SEL")
								{
									_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Sel;
								}
								else if (gsOperazione == "STORE")
								{
									_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Store = (_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1");
								}
								else
								{
									_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog;
								}
							}
							else
							{
								if (gsOperazione == "SEL")
								{
									_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Sel;
								}
								else if (gsOperazione == "STORE")
								{
									_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Store = (_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1");
								}
								else
								{
									_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog;
								}
							}
						}
					}
				}
			}
			// Only the grid for the type currently selected in cmbTipoEventi is reloaded, although
			// entries of every listed type were changed.
			if (gAttRip == "A")
			{
				CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
			}
			else
			{
				CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
			}
		}
		/// <summary>
		/// Performs the same inversion as the all-types handler, limited to the event type selected
		/// in cmbTipoEventi. Apart from inverting instead of clearing, it matches the clear handler
		/// step by step.
		/// </summary>
		private void toolStripMenuItemSelettori6_Click(object sender, EventArgs e)
		{
            int TipoEvento = Convert.ToInt32(cmbTipoEventi.Value);
			short Loop_Base = 0;
			short indiceI = 0;
			short loop_Base1 = 0;
			short indiceI1 = 0;
			short i;
			DeterminaLUBound(TipoEvento, ref Loop_Base, ref indiceI);
			DeterminaLUBound1(TipoEvento, ref loop_Base1, ref indiceI1);
			for (i = Loop_Base; i < indiceI; i++)
			{
				if ((isZona(TipoEvento, i)))
				{
					if (gAttRip == "A")
					{
						if (gsOperazione == "SEL")
						{
							_ram.SmartLan.EMailA[i + loop_Base1].Sel = ! _ram.SmartLan.EMailA[i + loop_Base1].Sel;
						}
						else if (gsOperazione == "STORE")
						{
							// Any Store value other than "1" turns into "1".
							_ram.SmartLan.EMailA[i + loop_Base1].Store = _ram.SmartLan.EMailA[i + loop_Base1].Store == "1" ? "0" : "1";
						}
						else
						{
							_ram.SmartLan.EMailA[i + loop_Base1].InsLog = !_ram.SmartLan.EMailA[i + loop_Base1].InsLog;
						}
					}
					else
					{
						if (gsOperazione == "SEL")
						{
							_ram.SmartLan.EMailR[i + loop_Base1].Sel = !_ram.SmartLan.EMailR[i + loop_Base1].Sel;
						}
						else if (gsOperazione == "STORE")
						{
							_ram.SmartLan.EMailR[i + loop_Base1].Store = _ram.SmartLan.EMailR[i + loop_Base1].Store == "1" ? "0" : "1";
						}
						else
						{
							_ram.SmartLan.EMailR[i + loop_Base1].InsLog = !_ram.SmartLan.EMailR[i + loop_Base1].InsLog;
						}
					}
				}
			}
			// Second block for the zone types, offset by MAX_NUM_ZONE and filtered by isDouble, as
			// in the clear handler.
			if ((TipoEvento == general.IDX_ALLARME_ZONA | TipoEvento == general.IDX_ESCLUSIONE_ZONA | TipoEvento == general.IDX_TEMPOREALE_ZONE))
			{
				for (i = Loop_Base; i < indiceI; i++)
				{
					if ((isDouble(i)))
					{
						if (gAttRip == "A")
						{
							if (gsOperazione == "SEL")
							{
								_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Sel;
							}
							else if (gsOperazione == "STORE")
							{
								_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Store = (_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1");
							}
							else
							{
								_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog;
							}
						}
						else
						{
							if (gsOperazione == "SEL")
							{
								_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Sel;
							}
							else if (gsOperazione == "STORE")
							{
								_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Store = (_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1");
							}
							else
							{
								_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[i + loop_Base1 + general.MAX_NUM_ZONE].InsLog;
							}
						}
					}
				}
			}
			// Reloading after the change keeps the grid in step with the flags just inverted.
			if (gAttRip == "A")
			{
				CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
			}
			else
			{
				CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
			}
		}
		/// <summary>
		/// Appends six entries to the given menu in a fixed order. Entry k, for k from 0 to 5,
		/// takes its text from CercaStringa(9420, StringheGlobali, 126 + k, true), image k of
		/// imageList1 and handler toolStripMenuItemSelettori(k+1)_Click. Each call appends, so
		/// calling it twice on one menu gives twelve entries. imageList1 needs at least six images,
		/// or the indexing throws.
		/// </summary>
		private void ConfiguraContextMenuSelettori(ref ContextMenuStrip contextMenu)
		{
			EventHandler myEventHandler = null;
			EventHandler eventHandler = null;
			EventHandler eventHandler1 = null;
			EventHandler eventHandler2 = null;
			EventHandler eventHandler3 = null;
			EventHandler eventHandler4 = null;
			if (myEventHandler == null)
			{
				myEventHandler = new EventHandler(toolStripMenuItemSelettori1_Click);
			}
			// Text 126 goes with image 0 and the first handler. Keep the text, image and handler
			// aligned when reordering.
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, this._DatiGlobali.StringheGlobali, 126, true), imageList1.Images[0], myEventHandler);
			if (eventHandler == null)
			{
				eventHandler = new EventHandler(toolStripMenuItemSelettori2_Click);
			}
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, this._DatiGlobali.StringheGlobali, 127, true), imageList1.Images[1], eventHandler);
			if (eventHandler1 == null)
			{
				eventHandler1 = new EventHandler(toolStripMenuItemSelettori3_Click);
			}
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, this._DatiGlobali.StringheGlobali, 128, true), imageList1.Images[2], eventHandler1);
			if (eventHandler2 == null)
			{
				eventHandler2 = new EventHandler(toolStripMenuItemSelettori4_Click);
			}
			// Fourth entry: clears the flag for the current event type.
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, this._DatiGlobali.StringheGlobali, 129, true), imageList1.Images[3], eventHandler2);
			if (eventHandler3 == null)
			{
				eventHandler3 = new EventHandler(toolStripMenuItemSelettori5_Click);
			}
			// Fifth entry: inverts the flag across all listed event types.
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, this._DatiGlobali.StringheGlobali, 130, true), imageList1.Images[4], eventHandler3);
			if (eventHandler4 == null)
			{
				eventHandler4 = new EventHandler(toolStripMenuItemSelettori6_Click);
			}
            // Sixth entry: inverts the flag for the current event type only.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, this._DatiGlobali.StringheGlobali, 131, true), imageList1.Images[5], eventHandler4);
        }
        /// <summary>
        /// Opens the selector menu only for a right click on the header of the SEL, LOG or STORE
        /// column of the A grid. It stores the key and "A" in form fields that the menu handlers
        /// read later. FormToStructEMAIL runs before the menu appears, and therefore before any
        /// handler changes _ram and reloads the grid.
        /// </summary>
        private void UGEventiA_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                // Hit-tests the click point. GetAncestor with the as cast yields null outside a
                // column header, for example on a data cell, so such clicks are ignored.
                Infragistics.Win.UIElement elem = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                Infragistics.Win.UltraWinGrid.HeaderUIElement h = elem.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;
                if (h != null)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column =
                    elem.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;

                    // The key is compared upper-cased, so a column keyed "Sel" also matches.
                    if (column.Key.ToUpper() == "SEL" || column.Key.ToUpper() == "LOG" || column.Key.ToUpper() == "STORE")
                    {
                        gsOperazione = column.Key.ToUpper();
                        FormToStructEMAIL();
                        gAttRip = "A";
                        // e.Location is relative to the grid that raised the event, so the menu
                        // opens where the click happened.
                        contextMenuStrip1.Show(UGEventiA, e.Location);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the A-grid handler for UGEventiR, except that only SEL and LOG headers open the
        /// menu. Right clicks on this grid therefore set gsOperazione only to SEL or LOG.
        /// </summary>
        private void UGEventiR_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                Infragistics.Win.UIElement elem = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                Infragistics.Win.UltraWinGrid.HeaderUIElement h = elem.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;
                if (h != null)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column =
                        elem.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;

                    if (column.Key.ToUpper() == "SEL" || column.Key.ToUpper() == "LOG")
                    {
                        gsOperazione = column.Key.ToUpper();
                        FormToStructEMAIL();
                        // "R" routes the menu handlers to EMailR.
                        gAttRip = "R";
                        contextMenuStrip1.Show(UGEventiR, e.Location);
                    }
                }
            }
        }

        /// <summary>
        /// Opens an editor dialog for the double-clicked row of the A grid, chosen by the cell's
        /// column position. Column 7 opens frmBrowseFTP1, 5 opens frmAddressBook, 6 opens
        /// frmBodyEmail and 11 opens frmConfOnvif. Other columns do nothing. Positions are tested,
        /// not keys, so moving a column in the layout changes which dialog opens.
        /// </summary>
        private void UGEventiA_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Index == 7)
            {
                try
                {
                    // forma l'EMaila
                    FormToStructEMAIL();
                    // The row's Ide value minus 1 is passed as the entry index, so Ide 3 gives 2.
                    // "0" marks the A table, where the R grid passes "1". A non-numeric Ide makes
                    // Convert.ToInt32 throw, and the block ends in the empty catch without opening
                    // anything.
                    var frm = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                    // ShowDialog blocks until the dialog closes, so the reload below runs only
                    // after the editing is finished.
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    // If any step above throws, the catch ends the block silently and this reload
                    // is skipped.
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }

            else if (e.Cell.Column.Index == 5)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMaila
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // The dialog receives _ram by reference together with the entry index, the
                    // table marker and the current event type.
                    var frm = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                    // Only the address-book branch also calls StructToFormAddressBook after the
                    // grid reload.
                    StructToFormAddressBook();
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 6)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMAIL
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Column 6 opens the body dialog for the same entry index.
                    var frm = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 11) // CONFIGURAZIONE ONVIF
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Column 11 opens the ONVIF configuration for this entry.
                    var frm = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;

                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Uses the same column-to-dialog mapping for the R grid, passing "1" instead of "0" and
        /// reloading with CaricaEventiR.
        /// </summary>
        private void UGEventiR_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Index == 7)
            {
                try
                {
                    // forma l'EMaila
                    FormToStructEMAIL();
                    // Ide minus 1 again gives the entry index, here within the R table.
                    var frm = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 5)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMaila
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Here _Cliente is cast to DatiAnagrafici before it is passed.
                    var frm = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), (globaldef.globaldatatype.DatiAnagrafici)_Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                    // After the address book closes, the grid is reloaded and
                    // StructToFormAddressBook runs, in that order.
                    StructToFormAddressBook();
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 6)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMAIL
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    var frm = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 11) // CONFIGURAZIONE ONVIF
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Opens the ONVIF dialog for the R entry with table marker "1".
                    var frm = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;

                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Runs FormToStructEMAIL on every tab change of tabControl2, whichever tab is entered.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormToStructEMAIL();
        }

        /// <summary>
        /// Switches on the newly selected tab. Tabs 0 and 2 call FormToStructAddressBook, tab 1
        /// calls StructToFormAddressBook, and any other index does nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl aTabControl;

            aTabControl = (TabControl)sender;
            switch (aTabControl.SelectedIndex)
            {
                case 0 :
                    {
                        FormToStructAddressBook();
                        break;
                    }
                case 1:
                    {
                        StructToFormAddressBook();
                        break;
                    }
                case 2:
                    {
                        FormToStructAddressBook();
                        break;
                    }
            }
        }
        /// <summary>
        /// Reads the control's SelectedIndex rather than e.TabPageIndex to decide whether the ONVIF
        /// tab, index 4, is involved.
        /// </summary>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            TabControl aTabControl;
            aTabControl = (TabControl)sender;
            int TabIndex = aTabControl.SelectedIndex;
            if (TabIndex == 4) // ONVIF
            {
                // Acts only when isVisibleONVIF is true and tabONVIF holds at least one control.
                if (isVisibleONVIF)
                {
                    if (tabONVIF.Controls.Count > 0)
                    {
                        // The first child must be a ucConfOnvif, or this cast throws an
                        // InvalidCastException.
                        var ucConfOnvif = (ucConfOnvif)tabONVIF.Controls[0];
                        ucConfOnvif.FormToStructAll();
                    }                    
                }
            }
        }
        /// <summary>
        /// Toggles the mask. '*' becomes the null char, which makes the TextBox show plain text.
        /// Any other mask value becomes '*'.
        /// </summary>
        private void btnMostraPwdAccount_Click(object sender, EventArgs e)
        {
            if (txtPassword.PasswordChar == '*') txtPassword.PasswordChar = new char();
            else txtPassword.PasswordChar = '*';
            // Refresh redraws the box so the new mask shows at once.
            txtPassword.Refresh();
        }

        /// <summary>
        /// Applies the same mask toggle to the DynDNS password box.
        /// </summary>
        private void btnMostraPwdDynDNS_Click(object sender, EventArgs e)
        {
            if (txtDNSPassword.PasswordChar == '*') txtDNSPassword.PasswordChar = new char();
            else txtDNSPassword.PasswordChar = '*';
            txtDNSPassword.Refresh();
        }

        /// <summary>
        /// Handles cell-button clicks on the A grid with the same column positions, dialogs,
        /// arguments and reloads as the A double-click handler.
        /// </summary>
        private void UGEventiA_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Index == 7)
            {
                try
                {
                    // forma l'EMaila
                    FormToStructEMAIL();
                    // Column 7: frmBrowseFTP1 for entry Ide minus 1 in the A table.
                    var frm = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 5)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMaila
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Column 5: the address book, followed by a reload and
                    // StructToFormAddressBook.
                    var frm = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), (globaldef.globaldatatype.DatiAnagrafici)_Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                    StructToFormAddressBook();
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 6)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMAIL
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    var frm = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 11) // CONFIGURAZIONE ONVIF
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Column 11: ONVIF configuration for the A entry, then the A grid reload.
                    var frm = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;

                    CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {

                }

            }
        }
        /// <summary>
        /// Handles cell-button clicks on the R grid and matches the R double-click handler: table
        /// marker "1" and reloads through CaricaEventiR.
        /// </summary>
        private void UGEventiR_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Index == 7)
            {
                try
                {
                    FormToStructEMAIL();
                    // Entry index is Ide minus 1, as in every dialog call in this class.
                    var frm = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 5)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // Address-book call for the R table, followed by the reload and
                    // StructToFormAddressBook.
                    var frm = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), (globaldef.globaldatatype.DatiAnagrafici)_Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                    StructToFormAddressBook();
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 6)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    // forma l'EMAIL
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    var frm = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Index == 11) // CONFIGURAZIONE ONVIF
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid;
                try
                {
                    FormToStructEMAIL();

                    grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                    // ONVIF configuration for the R entry, then the R grid reload.
                    var frm = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;

                    CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
                }
                catch
                {

                }

            }

        }
        /// <summary>
        /// Enables the SMTP user name, password and show-password button only when the
        /// authentication combo's value is above 0. A value of 0, a negative value or an empty
        /// selection (Convert.ToInt32 of null is 0) disables them.
        /// </summary>
        private void cmbAutentSMTP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbAutentSMTP.Value) > 0)
            {
                txtNomeUtenteSMTP.Enabled = true;
                txtPasswordSMTP.Enabled = true;
                btnMostraPwdSMTP.Enabled = true;
            }
            else
            {
                // The text is cleared before the fields are disabled, so turning authentication
                // off discards the user name and password typed in the form.
                txtNomeUtenteSMTP.Text = "";
                txtPasswordSMTP.Text = "";

                txtNomeUtenteSMTP.Enabled = false;
                txtPasswordSMTP.Enabled = false;
                btnMostraPwdSMTP.Enabled = false;
            }
        }

        private void cmbSSL_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
	}
}
