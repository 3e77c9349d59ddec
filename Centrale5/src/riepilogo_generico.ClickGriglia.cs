/*
 * Handles clicks on two Infragistics grids of the riepilogo_generico form. A cell-button click in
 * GridListaOggetti changes one telephone or output setting of an event in _ram, either by zeroing
 * a field or by passing false to a bit helper. The first three characters of _Cliente.Firmware
 * decide whether the evento4 or the eventi table is used. It then rebuilds the matching panel and
 * reselects a row near the clicked one. A mouse click in ultraGrid1 is routed by _pagina: clicks
 * on an editable checkbox column header open menuselezione, and right-clicks on a row record
 * sKeyPaste and open contextMenuStrip2 with page-specific items; the header tests read the grid's
 * last entered UI element and leave the chosen column in indicecolonna.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using globaldef;
using TALMENEX.Multislider;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        #region general method and subroutine

        /// <summary>
        /// Grid columns are read by position: column 3 is the index into evento4 or eventi, column
        /// 4 the telephone bit or output value, and column 5 the kind of link ("on", "off",
        /// "on_altra" and so on). The _TIPO cell picks telephone or output handling; any other
        /// _TIPO value changes nothing in _ram but still runs the row restore at the end.
        /// </summary>
        void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // i is the row above the clicked one, clamped at 0: clicking row 3 gives i = 2 and
            // clicking row 0 gives i = 0. It chooses the active row after the panel rebuild.
            int i = 0;
            if (e.Cell.Row.Index > 0)
                i = e.Cell.Row.Index - 1;
            if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "telefono")
            {
                // Firmware strings starting with 4.0, 5.0, 5.1 or 6.0 use the evento4 layout, and
                // every other prefix falls back to eventi. Substring(0, 3) throws if Firmware has
                // fewer than three characters.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // The "on" and "off" tests are independent ifs, so one applies for either
                    // value and neither for any other value. The bit position passed to SetBit16
                    // is column 4 converted to a byte.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num = general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num = general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                    // Runs whatever column 5 held, rebuilding the telephone panel for the column 4
                    // value.
                    ImpostaPannelloListaEventiTelefono(Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value));
                }
                else
                {
                    // In the older layout the on and off bit sets live in numtelOn_classCode and
                    // numtelOff_loggable of the eventi entry, updated through the same SetBit16
                    // call with false.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOn_classCode = general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOn_classCode, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                    }
                    else if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOff_loggable = general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOff_loggable, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                    }

                    ImpostaPannelloListaEventiTelefono(Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value));
                }
            }
            else if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "uscita")
            {
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // bitmap holds the column 4 value. The "_altra" cases compare it as a byte
                    // against the address tables, so a value outside 0..255 makes Convert.ToByte
                    // throw there.
                    int bitmap = Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value);
                    byte idscheda = 0;
                    byte addidscheda = 0;
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_on = 0x00;
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_altra")
                    {
                        // Finds the first slot of OutAddrOn whose address equals bitmap, and its
                        // position becomes the bit passed to SetBit16. With OutAddrOn {10, 20, 30}
                        // and bitmap 20, idscheda would be 1. When no slot matches, idscheda stays
                        // 0 and bit 0 is passed.
                        for (byte indice = 0; indice < _ram.OutAddrOn.Length; indice++)
                        {
                            if (_ram.OutAddrOn[indice] == Convert.ToByte(bitmap))
                            {
                                idscheda = indice;
                                break;
                            }
                        }
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on = general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on, idscheda, false);
                    }
                    // Dimmer and macro links are separate fields: on_dimmer zeroes
                    // uscita_on_dimmer, and on_macro zeroes macro_type and macro_param together.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_dimmer")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_on_dimmer = 0x00;
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_macro")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].macro_type = 0x00;
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].macro_param = 0x00;
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_off = 0x00;
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off_altra")
                    {
                        // Same first-match lookup against OutAddrOff for the off side, with
                        // addidscheda staying 0 when nothing matches. Unlike the on side,
                        // output_added_off is updated through general.SetBit rather than SetBit16.
                        for (byte indice = 0; indice < _ram.OutAddrOff.Length; indice++)
                        {
                            if (_ram.OutAddrOff[indice] == Convert.ToByte(bitmap))
                            {
                                addidscheda = indice;
                                break;
                            }
                        }
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off = general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off, addidscheda, false);
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off_dimmer")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_off_dimmer = 0x00;
                    }
                }
                else
                {
                    // The older layout has no dimmer or macro fields, so only plain and "_altra"
                    // links are handled. Each is zeroed whole rather than having one bit changed,
                    // and on_dimmer, on_macro or off_dimmer change nothing here.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_on = 0x00;
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_altra")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on = 0x00;
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_off = 0x00;
                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off_altra")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off = 0x00;
                    }

                }
                // Runs for both firmware layouts and rebuilds the event list panel from the row's
                // _or_index and _or_iduscita cells, not from columns 3 and 4.
                ImpostaPannelloListaEventi(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value), Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value));
            }
            // Restores a nearby row after the rebuild when the grid still has at least i + 1
            // rows.
            if (GridListaOggetti.Rows.Count > i)
                GridListaOggetti.ActiveRow = GridListaOggetti.Rows[i];
        }

        /// <summary>
        /// Returns true only when the last UI element the mouse entered lies in a column header
        /// whose column shows a CheckEditor in the first row of ultraGrid1 and is not read-only in
        /// ultraDataSource1. In that case the column index is stored in indicecolonna, and every
        /// false result sets it to -1.
        /// </summary>
        bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                UltraGrid grid = (UltraGrid)sender;
                // The header comes from the sender grid, but the editor and read-only checks use
                // ultraGrid1 and ultraDataSource1. Column indexes must therefore line up between
                // the grid and the data source band.
                Infragistics.Win.UIElement uiLast = grid.DisplayLayout.UIElement.LastElementEntered as Infragistics.Win.UIElement;
                ColumnHeader ch = uiLast.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                if (ch != null)
                {
                    // Rows[0] is sampled to learn the column's editor; with no rows this throws
                    // and the catch turns it into false.
                    if ((ultraGrid1.Rows[0].Cells[ch.Column.Index].EditorResolved as Infragistics.Win.CheckEditor) != null)
                    {
                        if (ultraDataSource1.Band.Columns[ch.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                        {
                            indicecolonna = -1;
                            return false;
                        }
                        indicecolonna = ch.Column.Index;
                        return true;
                    }
                    else
                    {
                        indicecolonna = -1;
                        return false;
                    }
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                // Any exception, such as a null uiLast or an empty grid, ends as a non-checkbox
                // click.
                indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Same header hit test without the checkbox or read-only checks and without a try, so a
        /// null LastElementEntered throws to the caller. indicecolonna is left as it was.
        /// </summary>
        bool isColumnHeaderClick(object sender)
        {
            UltraGrid grid = (UltraGrid)sender;
            Infragistics.Win.UIElement uiLast = grid.DisplayLayout.UIElement.LastElementEntered as Infragistics.Win.UIElement;
            ColumnHeader ch = uiLast.GetContext(typeof(ColumnHeader)) as ColumnHeader;
            if (ch != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// _pagina selects the page shown in ultraGrid1 and with it which context menu appears.
        /// Menus open at the click's X and Y on ultraGrid1.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            // On page 1 the header test comes first and has no button check, so any click on an
            // editable checkbox header opens menuselezione. Other clicks need the right button and
            // an active row.
            if (_pagina == 1)
            {
                if (isColumnCheckHeaderClick(sender))
                {
                    Point menu;
                    menu = new Point();
                    menu.X = e.X;
                    menu.Y = e.Y;
                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(ultraGrid1, menu);
                }
                else
                {
                    Point menu;
                    menu = new Point();
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        if (ultraGrid1.ActiveRow != null)
                        {
                            menu.X = e.X;
                            menu.Y = e.Y;
                            // Pages 1, 8 and 9 store the active row's position in sKeyPaste, while
                            // pages 12 and 13 store its _ID cell value.
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Index);
                            ConfiguraContextMenuAree(ref contextMenuStrip2);
                            contextMenuStrip2.Show(ultraGrid1, menu);
                        }
                    }
                }
            }

            // This if starts a new chain separate from page 1. Pages 12, 13 and 9 test the plain
            // header first. Off a header, a right-click with an active row opens the page's menu.
            // On a header, only an editable checkbox header opens menuselezione, for any mouse
            // button.
            if (_pagina == 12)
            {
                //evento_zone
                if (!isColumnHeaderClick(sender))
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        if (ultraGrid1.ActiveRow != null)
                        {
                            Point menu;
                            menu = new Point();
                            menu.X = e.X;
                            menu.Y = e.Y;
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
                            ConfiguraContextMenuZone(ref contextMenuStrip2);
                            contextMenuStrip2.Show(ultraGrid1, menu);
                        }
                    }
                }
                else
                {
                    if (isColumnCheckHeaderClick(sender))
                    {
                        Point menu;
                        menu = new Point();
                        menu.X = e.X;
                        menu.Y = e.Y;
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, menu);
                    }
                }
            }
            else if (_pagina == 13)
            {
                //evento_uscite
                if (!isColumnHeaderClick(sender))
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        if (ultraGrid1.ActiveRow != null)
                        {
                            Point menu;
                            menu = new Point();
                            menu.X = e.X;
                            menu.Y = e.Y;
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
                            ConfiguraContextMenuUscite(ref contextMenuStrip2);
                            contextMenuStrip2.Show(ultraGrid1, menu);
                        }
                    }
                }
                else
                {
                    if (isColumnCheckHeaderClick(sender))
                    {
                        Point menu;
                        menu = new Point();
                        menu.X = e.X;
                        menu.Y = e.Y;
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, menu);
                    }
                }
            }
            else if (_pagina == 9)
            {
                //evento_Telefoni
                if (!isColumnHeaderClick(sender))
                {
                    Point menu;
                    menu = new Point();
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        if (ultraGrid1.ActiveRow != null)
                        {
                            menu.X = e.X;
                            menu.Y = e.Y;
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Index);
                            ConfiguraContextMenuTelefoni(ref contextMenuStrip2);
                            contextMenuStrip2.Show(ultraGrid1, menu);
                        }
                    }
                }
                else
                {
                    if (isColumnCheckHeaderClick(sender))
                    {
                        Point menu;
                        menu = new Point();
                        menu.X = e.X;
                        menu.Y = e.Y;
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, menu);
                    }
                }
            }
            else if (_pagina == 8)
            {
                // Page 8 runs the checkbox header test before checking the button, so even a left
                // click updates indicecolonna; only a right click goes on to show the menu.
                if (isColumnCheckHeaderClick(sender))
                {
                    Point menu;
                    menu = new Point();
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        // Hit-tests the click point for a cell. If one is found, indicecolonna
                        // takes its column, and a non-checkbox cell stops here without a menu.
                        Point pt = new Point(e.X, e.Y);
                        Infragistics.Win.UIElement element = ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(pt);
                        UltraGridCell cell = null;

                        cell = GetCell(element);
                        if (cell != null)
                        {
                            indicecolonna = cell.Column.Index;
                            if (!(cell.EditorResolved is Infragistics.Win.CheckEditor))
                                return;
                        }

                        // The header found through LastElementEntered then overrides
                        // indicecolonna, and again a column whose first-row editor is not a
                        // CheckEditor ends the handler.
                        UltraGrid grid = (UltraGrid)sender;
                        Infragistics.Win.UIElement uiLast = grid.DisplayLayout.UIElement.LastElementEntered as Infragistics.Win.UIElement;
                        ColumnHeader ch = uiLast.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                        if (ch != null)
                        {
                            indicecolonna = ch.Column.Index;
                            if (!(ultraGrid1.Rows[0].Cells[ch.Column.Index].EditorResolved is Infragistics.Win.CheckEditor))
                                return;
                        }
                        menu.X = e.X;
                        menu.Y = e.Y;
                        // The paste key is only taken when a row is active.
                        if (ultraGrid1.ActiveRow != null)
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Index);
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, menu);
                    }
                }
                else
                {
                    // Not an editable checkbox header: a right-click with an active row opens the
                    // events menu keyed by row position.
                    Point menu;
                    menu = new Point();
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        if (ultraGrid1.ActiveRow != null)
                        {
                            menu.X = e.X;
                            menu.Y = e.Y;
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Index);
                            ConfiguraContextMenuEventi(ref contextMenuStrip2);
                            contextMenuStrip2.Show(ultraGrid1, menu);
                        }
                    }
                }
            }
            else if (_pagina == 5)
            {
                // Pages 5 and 6 react only to a right click on an editable checkbox header, which
                // opens menuselezione; other clicks do nothing.
                Point menu;
                menu = new Point();
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    menu.X = e.X;
                    menu.Y = e.Y;
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, menu);
                    }
                }
            }
            else if (_pagina == 6)
            {
                Point menu;
                menu = new Point();
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    menu.X = e.X;
                    menu.Y = e.Y;
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, menu);
                    }
                }
            }
        }

        #endregion

    }
}
