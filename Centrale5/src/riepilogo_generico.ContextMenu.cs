/*
 * Implements the copy-and-paste, select-all and grid-edit behaviour of the riepilogo_generico form
 * for whichever page _pagina selects. Each ConfiguraContextMenu* method rebuilds a
 * ContextMenuStrip whose localized items are wired to copy and paste handlers. A copy handler
 * stores the source row key in sKeyCopy and clears sKeyPaste. A paste handler acts only once
 * sKeyPaste holds a different non-empty key; it then copies fields inside _ram, and some paste
 * handlers also redraw the grid from _ram. The grid key and cell-update handlers filter typed
 * characters and push edited descriptions into _ram.Descrizioni and the main form, and a toolbar
 * button launches an external tool on a serial port.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;
using Talmenex.Display;
using Infragistics.Win.UltraWinToolbars;
using System.Diagnostics;
using CrystalDecisions.Shared;
using TALMENEX.Multislider;
using Infragistics.Shared;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        #region copia incolla
        private void DoCopyEventiUsciteRip(string Sorg, string Dest, int IndiceAtreUsciteRipD)
        {
            // Parses both keys and forwards them, with the OutAddrOff slot from
            // ControllaUscitaRipristinoDestinazione, to CopiaEventiUsciteRip; a non-numeric key
            // throws FormatException.
            CopiaEventiUsciteRip(Convert.ToInt32(Sorg), Convert.ToInt32(Dest), IndiceAtreUsciteRipD);
        }

        private void DoCopyEventiTelefonoAtt(string Sorg, string Dest)
        {
            // Telephone keys are grid row indices stored by toolStripMenuItem9_Click or
            // toolStripMenuItem11_Click, parsed and passed straight to CopiaEventiTelefonoAtt.
            CopiaEventiTelefonoAtt(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        private void DoCopyEventiTelefonoRip(string Sorg, string Dest)
        {
            // Same row-index keys as the activation copy, passed to CopiaEventiTelefonoRip.
            CopiaEventiTelefonoRip(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The three tests use non-short-circuit &, so all of them run; pasting with no copy
            // made, or onto the copied row itself, does nothing.
            if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
            {
                DoCopy(sKeyCopy, sKeyPaste);
                // Redraws the zone grid from _ram so the pasted values appear.
                StructToFormZone();
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
            {
                DoCopyUscite(sKeyCopy, sKeyPaste);
                // Refreshes the output grid from _ram after DoCopyUscite has changed it.
                StructToFormUscite();
            }

        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The key is the row's _ID value rather than its position; the paste side maps such a
            // value to an output number through ControllaUscitaAttivazioneDestinazione.
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
            // Clearing sKeyPaste means a paste needs a fresh destination key after every copy.
            sKeyPaste = "";
        }

        /// <summary>
        /// Maps an output key to an output number and searches _ram.OutAddrOn for it; on a hit the
        /// first matching slot goes to IndiceAtreUsciteAttD and true is returned, on a miss the ref
        /// argument is left unchanged and false is returned.
        /// </summary>
        private bool ControllaUscitaAttivazioneDestinazione(string UscitaD, ref int IndiceAtreUsciteAttD)
        {
            bool retval = false;
            int numU;
            numU = Convert.ToInt32(UscitaD);
            // Negative keys count past the zone range and non-negative keys are zero-based: key -3
            // gives MAX_NUM_ZONE + 3, key 4 gives 5.
            if (numU < 0)
                numU = general.MAX_NUM_ZONE + (numU * -1);
            else
                numU++;
            for (int k = 0; k < _ram.OutAddrOn.Length; k++)
            {
                // Convert.ToByte throws OverflowException when numU exceeds 255, so such a key
                // ends in an exception rather than a false result.
                if (_ram.OutAddrOn[k] == Convert.ToByte(numU))
                {
                    IndiceAtreUsciteAttD = k;
                    retval = true;
                    break;
                }
            }
            return retval;
        }
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Stays -1 when no destination is set; the inner guard then blocks the copy anyway.
            int IndiceAtreUsciteAttD = -1;

            // An empty sKeyPaste skips the destination check, because Convert.ToInt32 on an empty
            // string throws FormatException, not false.
            if (sKeyPaste == "" || ControllaUscitaAttivazioneDestinazione(sKeyPaste, ref IndiceAtreUsciteAttD))
            {
                if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
                {
                    // IndiceAtreUsciteAttD is the destination slot in OutAddrOn found by the check
                    // above.
                    DoCopyEventiUsciteAtt(sKeyCopy, sKeyPaste, IndiceAtreUsciteAttD);
                }
            }
            else
            {
                // The destination output has no entry in OutAddrOn, so a warning is shown and
                // nothing is copied.
                MessageBox.Show(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 105, true), "0x0730");
            }
        }

        /// <summary>
        /// Copies the listed evento4 members from Sorg to Dest one by one; any member not named
        /// here keeps the destination's value. Both indices must lie inside evento4 or
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        private void CopiaEventi(int Sorg, int Dest)
        {
            _ram.evento4[Dest].numtel_on.num = _ram.evento4[Sorg].numtel_on.num;
            _ram.evento4[Dest].numtel_off.num = _ram.evento4[Sorg].numtel_off.num;
            _ram.evento4[Dest].ev_opt.opzioni = _ram.evento4[Sorg].ev_opt.opzioni;
            _ram.evento4[Dest].ev_data.data = _ram.evento4[Sorg].ev_data.data;
            _ram.evento4[Dest].mess_tipo = _ram.evento4[Sorg].mess_tipo;
            _ram.evento4[Dest].mess_a = _ram.evento4[Sorg].mess_a;
            _ram.evento4[Dest].mess_b = _ram.evento4[Sorg].mess_b;
            _ram.evento4[Dest].uscita_on = _ram.evento4[Sorg].uscita_on;
            _ram.evento4[Dest].uscita_off = _ram.evento4[Sorg].uscita_off;
            _ram.evento4[Dest].event_code_att = _ram.evento4[Sorg].event_code_att;
            _ram.evento4[Dest].event_code_rip = _ram.evento4[Sorg].event_code_rip;
            _ram.evento4[Dest].output_added_on = _ram.evento4[Sorg].output_added_on;
            _ram.evento4[Dest].output_added_off = _ram.evento4[Sorg].output_added_off;
            _ram.evento4[Dest].scelta_sia = _ram.evento4[Sorg].scelta_sia;
            _ram.evento4[Dest].ev_sms.index = _ram.evento4[Sorg].ev_sms.index;
            _ram.evento4[Dest].uscita_on_dimmer = _ram.evento4[Sorg].uscita_on_dimmer;
            _ram.evento4[Dest].uscita_off_dimmer = _ram.evento4[Sorg].uscita_off_dimmer;
            _ram.evento4[Dest].macro_type = _ram.evento4[Sorg].macro_type;
            _ram.evento4[Dest].macro_param = _ram.evento4[Sorg].macro_param;
        }
        private void DoCopyEventi(string Sorg, string Dest)
        {
            // The keys are grid rows; a row's event sits at its group's first evento4 index plus
            // the row's _Progressivo, as formToStructEventi40 writes it.
            short lb = 0, ub = 0;
            // Only the lower bound is used and ub is ignored. With lb 16 and a source row whose
            // _Progressivo is 2, the source event is evento4[18].
            DeterminaLUBound1(_dettaglio, ref lb, ref ub);
            CopiaEventi(lb + Convert.ToInt32(ultraGrid1.Rows[Convert.ToInt32(Sorg)].Cells["_Progressivo"].Value), lb + Convert.ToInt32(ultraGrid1.Rows[Convert.ToInt32(Dest)].Cells["_Progressivo"].Value));
        }
        private void toolStripMenuItemEventi2_Click(object sender, EventArgs e)
        {
            if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
            {
                DoCopyEventi(sKeyCopy, sKeyPaste);
                // Redraws the event grid so the destination row shows the pasted event.
                StructToFormEventi();
            }
        }
        private void toolStripMenuItemEventi1_Click(object sender, EventArgs e)
        {
            // Saves pending grid edits into _ram first, so the later copy reads the values
            // currently on screen.
            formToStructEventi(_dettaglio);
            // Event rows use the grid row index as the key; DoCopyEventi finds the row's evento4
            // index.
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Index);
            sKeyPaste = "";
        }

        private void ConfiguraContextMenuEventi(ref ContextMenuStrip contextMenu)
        {
            // Clearing first lets one strip be reused across pages without older items piling up.
            contextMenu.Items.Clear();

            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItemEventi1_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItemEventi2_Click);
        }
        #endregion

        #region copia incolla aree
        /// <summary>
        /// Copies the area timers and option flags from Aree[Sorg] to Aree[Dest]; the area
        /// description in _ram.Descrizioni is not touched.
        /// </summary>
        private void CopiaAree(int Sorg, int Dest)
        {
            _ram.Aree[Dest].tempo_uscita = _ram.Aree[Sorg].tempo_uscita;
            _ram.Aree[Dest].tempo_ingresso = _ram.Aree[Sorg].tempo_ingresso;
            _ram.Aree[Dest].tempo_ingresso2 = _ram.Aree[Sorg].tempo_ingresso2;
            _ram.Aree[Dest].tempo_preavviso = _ram.Aree[Sorg].tempo_preavviso;
            _ram.Aree[Dest].tempo_and = _ram.Aree[Sorg].tempo_and;
            _ram.Aree[Dest].tempo_ronda = _ram.Aree[Sorg].tempo_ronda;

            _ram.Aree[Dest].opzioni.timer = _ram.Aree[Sorg].opzioni.timer;
            _ram.Aree[Dest].opzioni.non_usato = _ram.Aree[Sorg].opzioni.non_usato;
            _ram.Aree[Dest].opzioni.autoreset = _ram.Aree[Sorg].opzioni.autoreset;
            _ram.Aree[Dest].opzioni.self_arm = _ram.Aree[Sorg].opzioni.self_arm;
            _ram.Aree[Dest].opzioni.reset_tel = _ram.Aree[Sorg].opzioni.reset_tel;
        }
        private void DoCopyAree(string Sorg, string Dest)
        {
            // Area keys are grid row indices, used directly as Aree indices, so grid rows must
            // stay in Aree order.
            CopiaAree(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }
        private void toolStripMenuItemAree2_Click(object sender, EventArgs e)
        {
            if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
            {
                DoCopyAree(sKeyCopy, sKeyPaste);
                // StructToFormPartizioni redraws the area grid from the updated _ram.
                StructToFormPartizioni();
            }
        }
        private void toolStripMenuItemAree1_Click(object sender, EventArgs e)
        {
            // Commits grid edits to _ram before the row is remembered, so the pasted values match
            // the screen.
            FormToStructPartizioni();
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Index);
            sKeyPaste = "";
        }

        private void ConfiguraContextMenuAree(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            // Labels come from string table 9319 entries 102 and 100, the same pair the zone menu
            // and the first pair of the output menu use.
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItemAree1_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItemAree2_Click);
        }

        #endregion copia incolla aree

        #region copia incolla eventi uscite
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Restore events are keyed by _ID like activation events; the paste side looks the key
            // up in OutAddrOff instead of OutAddrOn.
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }
        /// <summary>
        /// Same key mapping as ControllaUscitaAttivazioneDestinazione, searched in _ram.OutAddrOff:
        /// key -1 gives MAX_NUM_ZONE + 1, key 0 gives 1. Returns the first matching slot, or false
        /// with the ref argument untouched.
        /// </summary>
        private bool ControllaUscitaRipristinoDestinazione(string UscitaD, ref int IndiceAtreUsciteRipD)
        {
            bool retval = false;
            int numU;
            numU = Convert.ToInt32(UscitaD);
            if (numU < 0)
                numU = general.MAX_NUM_ZONE + (numU * -1);
            else
                numU++;
            for (int k = 0; k < _ram.OutAddrOff.Length; k++)
            {
                if (_ram.OutAddrOff[k] == Convert.ToByte(numU))
                {
                    IndiceAtreUsciteRipD = k;
                    retval = true;
                    break;
                }
            }
            return retval;
        }
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            int IndiceAtreUsciteRipD = -1;

            // As with activation, an empty sKeyPaste skips the destination lookup.
            if (sKeyPaste == "" || ControllaUscitaRipristinoDestinazione(sKeyPaste, ref IndiceAtreUsciteRipD))
            {
                if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
                {
                    DoCopyEventiUsciteRip(sKeyCopy, sKeyPaste, IndiceAtreUsciteRipD);
                }
            }
            else
            {
                // Entry 104 and caption 0x0731 set this restore failure apart from the activation
                // failure, which uses entry 105 and 0x0730.
                MessageBox.Show(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 104, true), "0x0731");
            }
        }
        #endregion copia incolla eventi uscite

        #region copia incolla eventi telefoni
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Both telephone copy items store the same row index in sKeyCopy, so which kind of
            // event gets copied depends only on the paste item chosen.
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Index);
            sKeyPaste = "";
        }
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
            {
                DoCopyEventiTelefonoAtt(sKeyCopy, sKeyPaste);
            }
        }
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Index);
            sKeyPaste = "";
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            if ((sKeyCopy != "") & (sKeyPaste != "") & (sKeyCopy != sKeyPaste))
            {
                DoCopyEventiTelefonoRip(sKeyCopy, sKeyPaste);
            }
        }

        #endregion copia incolla eventi telefoni

        #region menu contestuali
        private void ConfiguraContextMenuZone(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            // The paste item runs toolStripMenuItem2_Click, which copies through DoCopy and
            // redraws with StructToFormZone.
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItem1_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItem2_Click);
        }
        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            // Three copy/paste pairs split by "-" items, which the strip shows as separators:
            // outputs through DoCopyUscite, then activation events checked against OutAddrOn, then
            // restore events checked against OutAddrOff.
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItem3_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItem4_Click);
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 100, true), pbCopy.Image, toolStripMenuItem5_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 101, true), pbPaste.Image, toolStripMenuItem6_Click);
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItem7_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 103, true), pbPaste.Image, toolStripMenuItem8_Click);
        }
        private void ConfiguraContextMenuTelefoni(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            // Activation pair then restore pair, reusing the 9801 labels of the output event
            // items.
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 100, true), pbCopy.Image, toolStripMenuItem9_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 101, true), pbPaste.Image, toolStripMenuItem10_Click);
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 102, true), pbCopy.Image, toolStripMenuItem11_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 103, true), pbPaste.Image, toolStripMenuItem12_Click);
        }

        #endregion menu contestuali

        #region selectAll-deselectAll-invertiAll parametri sintesi vocale
        /// <summary>
        /// Checks every enabled cell in column indicecolonna and skips disabled ones. On page 12
        /// the _RAPINA column also drives evento4: the event picked by the row's _ID gets
        /// scelta_sia 27 and both event codes converted from "2A" by general.ConvertAny2Any.
        /// </summary>
        private void SelectAll(System.Object sender, System.EventArgs e)
        {
            int row_index = 0;
            for (int row = 0; row < ultraGrid1.Rows.Count; row++)
            {
                if (ultraGrid1.Rows[row].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
                {
                    ultraGrid1.Rows[row].Cells[indicecolonna].Value = true;
                    // & evaluates both sides; Column.Key is the same for every row, since
                    // indicecolonna does not change inside the loop.
                    if ((_pagina == 12) & (ultraGrid1.Rows[row].Cells[indicecolonna].Column.Key == "_RAPINA"))
                    {
                        row_index = Convert.ToInt32(ultraGrid1.Rows[row].Cells["_ID"].Value);
                        _ram.evento4[row_index].scelta_sia = 27;
                        _ram.evento4[row_index].event_code_att = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[row_index].event_code_rip = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of SelectAll: clears enabled cells and, for page 12 _RAPINA rows, resets the
        /// event to scelta_sia 0 with both codes converted from "30".
        /// </summary>
        private void DeSelectAll(System.Object sender, System.EventArgs e)
        {
            int row_index = 0;
            for (int row = 0; row < ultraGrid1.Rows.Count; row++)
            {
                if (ultraGrid1.Rows[row].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
                {
                    ultraGrid1.Rows[row].Cells[indicecolonna].Value = false;
                    if ((_pagina == 12) & (ultraGrid1.Rows[row].Cells[indicecolonna].Column.Key == "_RAPINA"))
                    {
                        row_index = Convert.ToInt32(ultraGrid1.Rows[row].Cells["_ID"].Value);
                        _ram.evento4[row_index].scelta_sia = 0;
                        _ram.evento4[row_index].event_code_att = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[row_index].event_code_rip = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }
        /// <summary>
        /// Toggles each enabled cell and, for page 12 _RAPINA rows, applies the SelectAll or
        /// DeSelectAll event settings according to the new value.
        /// </summary>
        private void InvertiAll(System.Object sender, System.EventArgs e)
        {
            int row_index = 0;
            for (int row = 0; row < ultraGrid1.Rows.Count; row++)
            {
                if (ultraGrid1.Rows[row].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
                {
                    // The new value is read back below to choose the event settings, so the toggle
                    // has to happen first.
                    ultraGrid1.Rows[row].Cells[indicecolonna].Value = !Convert.ToBoolean(ultraGrid1.Rows[row].Cells[indicecolonna].Value);
                    if ((_pagina == 12) & (ultraGrid1.Rows[row].Cells[indicecolonna].Column.Key == "_RAPINA"))
                    {
                        row_index = Convert.ToInt32(ultraGrid1.Rows[row].Cells["_ID"].Value);
                        if (Convert.ToBoolean(ultraGrid1.Rows[row].Cells[indicecolonna].Value) == true)
                        {
                            _ram.evento4[row_index].scelta_sia = 27;
                            _ram.evento4[row_index].event_code_att = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[row_index].event_code_rip = Convert.ToByte(general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[row_index].scelta_sia = 0;
                            _ram.evento4[row_index].event_code_att = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[row_index].event_code_rip = Convert.ToByte(general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }

        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            // Images 1, 3 and 5 of imageList2 go with select, deselect and invert; their labels
            // come from entries 71, 9351 and 9096.
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], SelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], DeSelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], InvertiAll);
        }
        #endregion selectAll-deselectAll-invertiAll

        #region eventi delle griglie
        /// <summary>
        /// Filters typed characters by page and column. Where no branch matches, e.Handled is left
        /// as it is and the key reaches the cell.
        /// </summary>
        private void ultraGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            char[] caratteriTelefono = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            char[] cifreEsadecimali = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };
            if (ultraGrid1.ActiveCell != null)
            {
                if (_pagina == 9) // telefono
                {
                    if (ultraGrid1.ActiveCell.Column.Key == "_NUMERO")
                    {
                        // Rows whose third cell holds 11 or 12 reject every key, so their number
                        // cannot be typed. The cell is taken by position, and a null value there
                        // would make ToString throw.
                        if (ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index].Cells[2].Value.ToString() == "11" ||
                            ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index].Cells[2].Value.ToString() == "12")
                        {
                            e.Handled = true;
                            return;
                        }
                        // Other rows accept digits, comma, # and *, as judged by
                        // general.ControlloKeyPress with the argument 20.
                        e.Handled = general.ControlloKeyPress(20, e, caratteriTelefono);
                    }
                    else if (ultraGrid1.ActiveCell.Column.Key == "_CODICE_CLIENTE")
                    {
                        // Firmware beginning with 1.0, 2.0 or 2.1 passes 4 to
                        // general.ControlloKeyPress and any other firmware passes 6; both accept
                        // hex digits only. A Firmware string shorter than three characters makes
                        // Substring throw.
                        if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                            e.Handled = general.ControlloKeyPress(6, e, cifreEsadecimali);
                        else
                            e.Handled = general.ControlloKeyPress(4, e, cifreEsadecimali);
                    }
                }
                else if (_pagina == 8) // modem
                {
                    if (ultraGrid1.ActiveCell.Column.Key == "_COD_EV_ON" || ultraGrid1.ActiveCell.Column.Key == "_COD_EV_OFF")
                    {
                        // The two event-code columns on page 8 accept hex digits, with the
                        // argument 2.
                        e.Handled = general.ControlloKeyPress(2, e, cifreEsadecimali);
                    }
                }

            }
        }
        /// <summary>
        /// Copies an edited _DESCRIZIONE into the matching _ram.Descrizioni array for the current
        /// page, then passes the change to the main form's Modifica* methods. Only one branch can
        /// match, because _pagina holds a single value.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Updates raised while no cell is active are ignored.
            if (ultraGrid1.ActiveCell != null)
            {
                #region logici
                if (_pagina == 12)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        // On page 12 the row's _ID, not its position, indexes logici;
                        // Convert.ToByte throws OverflowException for values above 255.
                        byte index = Convert.ToByte(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                        _ram.Descrizioni.logici[index].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaDescrizioneEventiZone(index, Convert.ToString(e.Cell.Value));
                    }
                }

                #endregion logici
                #region aree
                if (_pagina == 1)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        // The other pages index their description array by grid row position, so
                        // the grid rows must stay in array order.
                        byte index = Convert.ToByte(e.Cell.Row.Index);
                        _ram.Descrizioni.aree[index].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiAree(index);
                        _myMainForm.ModificaDescrizioniRamo(0, index, Convert.ToString(e.Cell.Value));
                    }
                }
                #endregion aree
                #region moden/inseritori
                if (_pagina == 2)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte index = Convert.ToByte(e.Cell.Row.Index);
                        _ram.Descrizioni.modins[index].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiModIns(index);
                        _myMainForm.ModificaDescrizioniRamo(2, index, Convert.ToString(e.Cell.Value));
                    }
                }
                #endregion moden/inseritori
                #region codici 
                if (_pagina == 5)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte index = Convert.ToByte(e.Cell.Row.Index);
                        _ram.Descrizioni.codici[index].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiCodici(index);
                        // Codici and chiavi both pass 4 to ModificaDescrizioniRamo and differ in
                        // the next argument, 0 or 1.
                        _myMainForm.ModificaDescrizioniRamo(4, 0, index, Convert.ToString(e.Cell.Value));
                    }
                }
                #endregion codici
                #region chiavi 
                if (_pagina == 6)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte index = Convert.ToByte(e.Cell.Row.Index);
                        _ram.Descrizioni.chiavi[index].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiChiavi(index);
                        _myMainForm.ModificaDescrizioniRamo(4, 1, index, Convert.ToString(e.Cell.Value));
                    }
                }
                #endregion chiavi
                #region telefono
                if (_pagina == 9)
                {
                    if (e.Cell.Column.Key == "_DESCRIZIONE")
                    {
                        byte index = Convert.ToByte(e.Cell.Row.Index);
                        _ram.Descrizioni.telefono[index].descrizione = Convert.ToString(e.Cell.Value);
                        _myMainForm.ModificaEventiTelefoni(index);
                        _myMainForm.ModificaDescrizioniRamo(5, index, Convert.ToString(e.Cell.Value));
                    }
                }
                #endregion telefono
            }
        }
        #endregion eventi delle griglie

        #region avvio programma esterno
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // The Comm instance serves here only for ImpostaSeriale, which receives the local port
            // number of CommSettings[4]. Its result becomes the tool's command-line argument.
            Comm BancoUsb = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            Process process = new Process();
            string strPath;
            strPath = "standard_mod_prog.exe";
            process.StartInfo.FileName = strPath;
            process.StartInfo.Arguments = BancoUsb.ImpostaSeriale(_datiglob.CommSettings[4].SerialeLocale.NumPorta).ToString();
            // Start returns without waiting for the tool to exit, so the form stays usable while
            // the tool runs.
            process.Start();
            BancoUsb = null;
        }
        #endregion
    }
}
