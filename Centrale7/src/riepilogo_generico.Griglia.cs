/*
 * Handles the summary form's grid interaction; the _pagina field picks which behaviour applies to
 * ultraGrid1. Mouse clicks on ultraGrid1 open either a check-column menu or a per-page copy/paste
 * menu, keystrokes are filtered per page and column, and committed description edits are written
 * into _ram.Descrizioni before the main form is notified. isColumnCheckHeaderClick and the page 8
 * click branch set the shared field indicecolonna, which SelectAll, DeSelectAll and InvertiAll
 * read afterwards, so a header click must come before those menu commands. Clicking the button
 * cell in GridListaOggetti unlinks a phone or output from an event and refreshes that list. The
 * firmware prefix in _Cliente decides whether the evento4 or eventi records are used.
 */
#define PULSPERCOD

using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win;
using globaldef;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        #region "inizializzazioni e caricamento form"

        /// <summary>
        /// Rebuilds the menu from scratch with three pairs of commands split by two separators,
        /// each wired to one of the handlers toolStripMenuItem3 to toolStripMenuItem8. In each pair
        /// the first item uses the pbCopy image and the second the pbPaste image. Clearing first
        /// matters because the same contextMenuStrip2 is reused by the zone, output and phone
        /// pages, and without it items would pile up on every right-click. Labels are fetched from
        /// the global string table through StringheFunct.CercaStringa.
        /// </summary>
        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new System.EventHandler(this.toolStripMenuItem3_Click));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), this.pbPaste.Image, new System.EventHandler(this.toolStripMenuItem4_Click));
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 100, true), this.pbCopy.Image, new System.EventHandler(this.toolStripMenuItem5_Click));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 101, true), this.pbPaste.Image, new System.EventHandler(this.toolStripMenuItem6_Click));
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new System.EventHandler(this.toolStripMenuItem7_Click));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 103, true), this.pbPaste.Image, new System.EventHandler(this.toolStripMenuItem8_Click));
        }

        /// <summary>
        /// Same pattern as the outputs menu but with two copy/paste pairs (four items) wired to
        /// handlers 9 to 12. The items are cleared first, so whatever another page put into the
        /// shared menu is replaced.
        /// </summary>
        private void ConfiguraContextMenuTelefoni(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 100, true), this.pbCopy.Image, new System.EventHandler(this.toolStripMenuItem9_Click));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 101, true), this.pbPaste.Image, new System.EventHandler(this.toolStripMenuItem10_Click));
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new System.EventHandler(this.toolStripMenuItem11_Click));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 103, true), this.pbPaste.Image, new System.EventHandler(this.toolStripMenuItem12_Click));
        }

        /// <summary>
        /// Ticks the cell in column indicecolonna on every row of ultraGrid1. It has no column of
        /// its own to work on and relies on indicecolonna having been set by the header-click
        /// detection before the selection menu was shown.
        /// </summary>
        private void SelectAll(Object sender, EventArgs e)
        {
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                ultraGrid1.Rows[i].Cells[indicecolonna].Value = true;
            }
        }

        /// <summary>
        /// Mirror of SelectAll: unticks the cell in column indicecolonna on every row, with the
        /// same reliance on indicecolonna being set by the preceding header click.
        /// </summary>
        private void DeSelectAll(Object sender, EventArgs e)
        {
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                ultraGrid1.Rows[i].Cells[indicecolonna].Value = false;
            }
        }

        /// <summary>
        /// Flips each row's check cell in column indicecolonna. Convert.ToBoolean turns a null
        /// value into false, so an empty cell becomes ticked. For example, the values true, false
        /// and null become false, true and true.
        /// </summary>
        private void InvertiAll(Object sender, EventArgs e)
        {
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                ultraGrid1.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(ultraGrid1.Rows[i].Cells[indicecolonna].Value);
            }
        }


        /// <summary>
        /// Fills the selection menu with three commands: select all, deselect all and invert. They
        /// use images 1, 3 and 5 of imageList2 and act on the column stored in indicecolonna.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new System.EventHandler(this.SelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new System.EventHandler(this.DeSelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new System.EventHandler(this.InvertiAll));
        }

        /// <summary>
        /// Filters typed characters on only two pages. Every other page, and every column not named
        /// below, leaves e.Handled untouched, so the grid accepts the key as usual. numero allows
        /// digits, comma, '#' and '*', and cifreEsadecimali allows hexadecimal digits in either
        /// case. The actual accept/reject decision is taken by general.ControlloKeyPress, whose
        /// result becomes e.Handled.
        /// </summary>
        private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] numero = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            char[] cifreEsadecimali = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };

            if (ultraGrid1.ActiveCell != null)
            {
                if (_pagina == 9)
                {
                    if (ultraGrid1.ActiveCell.Column.Key == "_NUMERO")
                    {
                        // When the row's third cell holds the text "11", every key is swallowed
                        // and the number cell cannot be typed into. Any other value goes through
                        // the numeric filter.
                        if (ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index].Cells[2].Value.ToString() == "11")
                        {
                            e.Handled = true;
                            return;
                        }
                        e.Handled = general.ControlloKeyPress(20, e, numero);
                    }

                    if (ultraGrid1.ActiveCell.Column.Key == "_CODICE_CLIENTE")
                    {
                        // The customer code filter gets a different first argument depending on
                        // firmware. When the first three characters are "1.0", "2.0" or "2.1" it
                        // gets 4, and any other prefix gets 6. For example, firmware "2.1.5" gives
                        // prefix "2.1" and therefore 4, while "3.0" gives 6.
                        if(_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" 
                                && _Cliente.Firmware.Substring(0, 3) != "2.1")
                            e.Handled = general.ControlloKeyPress(6, e, cifreEsadecimali);
                        else
                            e.Handled = general.ControlloKeyPress(4, e, cifreEsadecimali);
                    }
                }

                if (_pagina == 8)        // Questa parte gestisce la GUI per modifica eventi
                {
                    if (ultraGrid1.ActiveCell.Column.Key == "_COD_EV_ON" || ultraGrid1.ActiveCell.Column.Key == "_COD_EV_OFF")
                    {
                        // On the events page only the two event code columns are restricted, to
                        // hexadecimal digits, with 2 as the filter's first argument.
                        e.Handled = general.ControlloKeyPress(2, e, cifreEsadecimali);
                    }
                    else
                    {
                        // caso DEFAULT GESTITO DEL KEYBOARD CONTROLLER
                    }
                }
                else { }
            }


        }


        /// <summary>
        /// Propagates a committed description edit to the in-memory configuration and then to the
        /// main form. Nothing happens when the grid has no active cell, or when the edited column
        /// is not _DESCRIZIONE. On each handled page the text is stored in _ram first, so the
        /// main-form update methods run after the new description is already in place.
        /// Convert.ToByte throws OverflowException for indexes above 255.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (ultraGrid1.ActiveCell != null)
            {


                if (_pagina == 12)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        // Zones are located by the row's _ID value rather than its position, so
                        // the correct zone is written even when the grid's row order differs from
                        // the zone numbering.
                        byte iZona = Convert.ToByte(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ID"].Value);

                        _ram.Descrizioni.logici[iZona].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiZone();
                    }
                }

                if (_pagina == 1)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        // Areas use the row position as the area index: row 0 is area 0. The first
                        // argument passed to ModificaDescrizioniRamo is 0 here, 2 for modins, 4
                        // for codes and keys, and 5 for phones.
                        byte iArea = Convert.ToByte(e.Cell.Row.Index);

                        _ram.Descrizioni.aree[iArea].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiAree(iArea);
                        _myMainForm.ModificaDescrizioniRamo(0, iArea, Convert.ToString(e.Cell.Value));
                    }
                }

                if (_pagina == 2)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte iModIns = Convert.ToByte(e.Cell.Row.Index);

                        _ram.Descrizioni.modins[iModIns].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiModIns(iModIns);
                        _myMainForm.ModificaDescrizioniRamo(2, iModIns, Convert.ToString(e.Cell.Value));
                    }
                }

                if (_pagina == 5)
                {
                    // Unlike the other pages, this page tests the active cell's column and takes
                    // its index from the active cell's row, while the text still comes from
                    // e.Cell.
                    if (ultraGrid1.ActiveCell.Column.Key == "_DESCRIZIONE")
                    {
                        byte iCodice = Convert.ToByte(ultraGrid1.ActiveCell.Row.Index);

                        _ram.Descrizioni.codici[iCodice].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiCodici(iCodice);
                        // Codes and keys share branch value 4 and are told apart by the second
                        // argument: 0 for codes and 1 for keys.
                        _myMainForm.ModificaDescrizioniRamo(4, 0, iCodice, Convert.ToString(e.Cell.Value));
                    }
                }

                if (_pagina == 6)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte iChiave = Convert.ToByte(e.Cell.Row.Index);

                        _ram.Descrizioni.chiavi[iChiave].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiChiavi(iChiave);
                        _myMainForm.ModificaDescrizioniRamo(4, 1, iChiave, Convert.ToString(e.Cell.Value));
                    }
                }

                if (_pagina == 9)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte iTelefono = Convert.ToByte(e.Cell.Row.Index);

                        _ram.Descrizioni.telefono[iTelefono].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiTelefoni(iTelefono);
                        _myMainForm.ModificaDescrizioniRamo(5, iTelefono, Convert.ToString(e.Cell.Value));
                    }
                }
            }


        }
        #endregion


        /// <summary>
        /// Starts standard_mod_prog.exe, giving it one command-line argument: the value returned by
        /// Comm.ImpostaSeriale for the local serial port number in CommSettings[4]. The Comm
        /// instance is built only to compute that argument, and the reference is dropped
        /// afterwards. The launched process is not waited on.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            //Percorso del programma in formato stringa.  
            proc.StartInfo.FileName = "standard_mod_prog.exe";
            proc.StartInfo.Arguments = myComm.ImpostaSeriale(_datiglob.CommSettings[4].SerialeLocale.NumPorta).ToString();
            proc.Start();
            myComm = null;
        }

        /// <summary>
        /// Se clicco sul pulsante per eliminare la relazione
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // Remembers the row above the clicked one, or row 0 when the first row was clicked, so
            // that it can be re-selected afterwards. For example, clicking row 3 re-selects row 2.
            int iSelezioneIndex = 0;
            if (e.Cell.Row.Index > 0)
                iSelezioneIndex = e.Cell.Row.Index - 1;

            if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "telefono")
            {
                // Firmware prefixes "4.0", "5.0", "5.1" and "6.0" keep event data in _ram.evento4,
                // and every other prefix uses _ram.eventi. In both layouts, cell 3 holds the event
                // index, cell 4 the phone number or output address, and cell 5 the link kind.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                   _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // The phone link is removed by clearing, with SetBit16 and false, the bit at
                    // position cell 4 in the ON or OFF phone mask of event cell 3. The other bits
                    // stay as they are.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);

                    // Rebuilds the phone's event list for the same phone number, so that the
                    // removed link disappears from GridListaOggetti.
                    ImpostaPannelloListaEventiTelefono(Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value));
                }
                else 
                {
                    // In the eventi layout the phone masks are kept in the fields
                    // numtelOn_classCode and numtelOff_loggable, and are cleared bit by bit in the
                    // same way as in evento4.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOn_classCode, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtelOff_loggable, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);

                    ImpostaPannelloListaEventiTelefono(Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value));
                }
                    
            }
            else if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "uscita")
            {
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                   _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    int out_addr = Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value);
                    byte out_listaON = 0;
                    byte out_listaOFF = 0;

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                    {
                        // A direct ON output is unlinked by setting the event's uscita_on to 0.
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_on = 0;
                    }

                    // Additional ON outputs are stored as a bitmask over the positions of
                    // _ram.OutAddrOn, so the output address is first turned into its position. For
                    // example, with OutAddrOn = {5, 9, 12} and address 9, j becomes 1 and bit 1 of
                    // output_added_on is cleared. If no entry matches, out_listaON stays 0 and bit
                    // 0 is cleared.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_altra")
                    {
                        for (byte j = 0; j < _ram.OutAddrOn.Length; j++)
                        {
                            if (_ram.OutAddrOn[j] == Convert.ToByte(out_addr))
                            {
                                out_listaON = j;
                                break;
                            }
                        }

                        // Convert.ToByte on out_addr throws OverflowException when the address is
                        // above 255, both in the search loop above and in the OFF search below.
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on, out_listaON , false);
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_off = 0;
                    }

                    // Same lookup as the ON case, but over _ram.OutAddrOff, clearing the found
                    // position in output_added_off. A missing address again leaves the position at
                    // 0.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off_altra")
                    {
                        for (byte j = 0; j < _ram.OutAddrOff.Length; j++)
                        {
                            if (_ram.OutAddrOff[j] == Convert.ToByte(out_addr))
                            {
                                out_listaOFF = j;
                                break;
                            }
                        }

                       _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off, out_listaOFF, false);
                    }
                }
                else
                {
                    // The eventi layout has no address-to-position lookup: a direct link is
                    // removed by zeroing uscita_on or uscita_off, and an additional link by
                    // zeroing the whole output_added_on or output_added_off field.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_on = 0;
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_altra")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on = 0;
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].uscita_off = 0;
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off_altra")
                    {
                        _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off = 0;
                    }
                }
                // Only output rows refresh the event list here, using the row's _or_index and
                // _or_iduscita values. Rows of any other _TIPO besides telefono and uscita change
                // nothing and only get the re-selection below.
                ImpostaPannelloListaEventi(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value), Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value));
            }

            // The grid may have been repopulated by the refresh above, so the row is looked up
            // again by index, when the grid still has it.
            if (GridListaOggetti.Rows.Count > iSelezioneIndex)
                GridListaOggetti.ActiveRow = GridListaOggetti.Rows[iSelezioneIndex];

        }

        /// <summary>
        /// Reports whether the element the mouse last entered belongs to a column header whose
        /// column is edited as a checkbox. The editor is judged from the cell of the first row in
        /// ultraGrid1. As a side effect it sets indicecolonna to that column index, or to -1
        /// otherwise. Any exception, for instance an empty grid with no row 0, is caught and gives
        /// false with -1.
        /// </summary>
        private bool isColumnCheckHeaderClick(System.Object sender)
        {
            try
            {
                UltraGrid grd = (UltraGrid)sender;
                UIElement lastElement = grd.DisplayLayout.UIElement.LastElementEntered;
                //avertisco UIElement alla colonna di aver cliccato
                Infragistics.Win.UltraWinGrid.ColumnHeader obj = lastElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                
                if (obj != null && ultraGrid1.Rows[0].Cells[obj.Column.Index].EditorResolved is CheckEditor)
                {
                    indicecolonna = obj.Column.Index;
                    
                    return true;
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Same header lookup as isColumnCheckHeaderClick, but with no editor test, no try/catch
        /// and no change to indicecolonna. Any column header counts.
        /// </summary>
        private bool isColumnHeaderClick(System.Object sender)
        {
            UltraGrid grd = (UltraGrid)sender;
            UIElement lastElement = grd.DisplayLayout.UIElement.LastElementEntered;
            //avertisco UIElement alla colonna di aver cliccato
            Infragistics.Win.UltraWinGrid.ColumnHeader obj = lastElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

            if (obj != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Decides which menu to open based on _pagina and on where the click landed. Page 1 checks
        /// only for a checkbox header and ignores which button was pressed. Pages 12, 13 and 9 open
        /// the copy/paste menu on a right-click outside the headers, and the selection menu for a
        /// click, with any button, on a checkbox header. Pages 5 and 6 need a right-click on a
        /// checkbox header. Page 1 is tested in its own if, separate from the chain that follows
        /// it.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            Point point;
            if (_pagina == 1)  // selezione aree totali
            {
                if (isColumnCheckHeaderClick(sender))
                {
                    point = new Point();
                    point.X = e.X;
                    point.Y = e.Y;

                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(ultraGrid1, point);

                }
            }

            if (_pagina == 12)  // selezione zone totali
            {
                if (!isColumnHeaderClick(sender))
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        point = new Point();
                        point.X = e.X;
                        point.Y = e.Y;

                        // Records the active row's _ID before the menu opens. The phone page
                        // stores the row index instead.
                        sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);

                        ConfiguraContextMenuZone(ref contextMenuStrip2);
                        contextMenuStrip2.Show(ultraGrid1, point);
                    }
                }
                else
                {
                    if (isColumnCheckHeaderClick(sender))
                    {
                        point = new Point();
                        point.X = e.X;
                        point.Y = e.Y;

                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, point);
                    }
                }
            }
            else if (_pagina == 13)  // selezione uscite totali
            {
                if (!isColumnHeaderClick(sender))
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        point = new Point();
                        point.X = e.X;
                        point.Y = e.Y;

                        sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);

                        ConfiguraContextMenuUscite(ref contextMenuStrip2);
                        contextMenuStrip2.Show(ultraGrid1, point);
                    }
                }
                else
                {
                    if (isColumnCheckHeaderClick(sender))
                    {
                        point = new Point();
                        point.X = e.X;
                        point.Y = e.Y;

                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, point);
                    }
                }
            }
            else if (_pagina == 9)
            {
                if (!isColumnHeaderClick(sender))
                {
                    point = new Point();
                    if (e.Button == MouseButtons.Right)
                    {
                        point.X = e.X;
                        point.Y = e.Y;

                        sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Index);

                        ConfiguraContextMenuTelefoni(ref contextMenuStrip2);
                        contextMenuStrip2.Show(ultraGrid1, point);
                    }
                }
                else
                {
                    if (isColumnCheckHeaderClick(sender))
                    {
                        point = new Point();
                        point.X = e.X;
                        point.Y = e.Y;

                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, point);
                    }
                }
            }
            else if (_pagina == 8)  // selezione eventi
            {
                // The events page requires both a checkbox header (which already sets
                // indicecolonna) and a right-click. It then hit-tests the exact click point: if a
                // cell is found there, indicecolonna takes that cell's column and the menu is
                // abandoned unless it is a checkbox cell. A header found through
                // LastElementEntered overrides indicecolonna again, with the same checkbox test on
                // row 0.
                if (isColumnCheckHeaderClick(sender))
                {
                    point = new Point();

                    //Per gestire multiselezione per cambiare eventi modo

                    if (e.Button == MouseButtons.Right)   // Questa parte gestisce la GUI per modifica eventi
                    {
                        //Chiamiamo due variabili per definire l'indice dellle righe evidenziate
                        System.Drawing.Point point2 = new System.Drawing.Point(e.X, e.Y);
                        UIElement element = ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(point2);
                        UltraGridCell cell = null;

                        cell = GetCell(element);

                        if (cell != null)
                        {
                            indicecolonna = cell.Column.Index;

                            if (!(cell.EditorResolved is CheckEditor))
                                return;
                        }

                        UltraGrid grd = (UltraGrid)sender;
                        UIElement lastElement = grd.DisplayLayout.UIElement.LastElementEntered;

                        //avertisco UIElement alla colonna di aver cliccato
                        Infragistics.Win.UltraWinGrid.ColumnHeader obj = lastElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                        if (obj != null)
                        {
                            indicecolonna = obj.Column.Index;

                            if (!(ultraGrid1.Rows[0].Cells[obj.Column.Index].EditorResolved is CheckEditor))
                                return;
                        }

                        point.X = e.X;
                        point.Y = e.Y;

                        // sKeyPaste is updated only when a row is active, so otherwise it keeps
                        // its previous value.
                        if (ultraGrid1.ActiveRow != null)
                            sKeyPaste = Convert.ToString(ultraGrid1.ActiveRow.Index);

                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, point);
                    }
                }
            }
            else if (_pagina == 5)  // selezione codici totali
            {
                point = new Point();

                if (e.Button == MouseButtons.Right)
                {
                    point.X = e.X;
                    point.Y = e.Y;

                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, point);
                    }
                }
            }
            else if (_pagina == 6) 
            {
                point = new Point();

                if (e.Button == MouseButtons.Right)
                {
                    point.X = e.X;
                    point.Y = e.Y;

                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(ultraGrid1, point);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer's components container only on an explicit dispose, when disposing
        /// is true. base.Dispose always runs last so the form's own cleanup still happens.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
