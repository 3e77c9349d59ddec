/*
 * Context-menu handlers for the terminal drawing on pnlDrawing; each acts on the component picked
 * by SelDevice and SelOrdDevice in currimpianto.componenti, and some also use SelTerminale and
 * SelStatoTerminale. A component's terminali string holds one state digit per terminal, with 0 and
 * 1 counting as free slots, and the handlers rewrite single characters by Substring splicing. They
 * keep the logical-terminal table in step through EliminaTerminaleLogico, InserisciTerminaleLogico
 * or ScambiaTerminaliLogici, with Sort_Zones run after the changes. The cut and paste handlers
 * share bDoTaglia and sCut and must run in that order: cut frees the source slot and records it,
 * and paste moves the state or puts it back. The bulk handlers compare NumeroComponenti with
 * MAX_NUM_TERMINALI_LOGICI to size their work and then enable or disable components, while the
 * radio handlers flip bits in the _ram device masks.
 */
using System;
using myLib;

using globaldef;
using static Centrale7.general;

using System.Collections;using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;


using Infragistics.Win.UltraWinToolTip;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinListView;

namespace Centrale7
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Cut: takes the state of the selected terminal off its slot and holds it in sCut for the
        /// paste handler. Example: terminali "12311", SelTerminale 1 and SelStatoTerminale 2 leave
        /// "11311", sCut "dev#ord#1#2" and bDoTaglia true.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // A radio component with a terminal selected blocks the cut: bDoTaglia is cleared and
            // nothing else changes, so a following paste does nothing.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice) && (SelTerminale != -1))
                {
                    if (currimpianto.componenti[i].ViaRadio == true)
                    {
                        bDoTaglia = false;
                        return;
                    }
                }
            }

            // States 0 and 1 are free slots with nothing to move; any other state can be cut.
            if ((SelStatoTerminale != 0) && (SelStatoTerminale != 1))
            {
                bDoTaglia = true;

                // Marks the source slot free ('1') while its state is held, so the paste can land
                // on this same slot or undo the cut by writing the state back. SelTerminale must
                // be below the string length or Substring throws.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice) && (SelTerminale != -1))
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale)
                                    + "1" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);


                // Four fields joined by '#': device, ord, terminal and cut state, in the order the
                // paste handler splits them.
                sCut = SelDevice.ToString() + "#" + SelOrdDevice.ToString() + "#" + SelTerminale.ToString()
                        + "#" + SelStatoTerminale.ToString();
                
                // Repaint so the freed slot shows at once.
                pnlDrawing.Refresh();
            }
            else
            {
                // Clears any earlier pending cut, so a paste after cutting a free slot does
                // nothing.
                bDoTaglia = false;
            }
        }

        /// <summary>
        /// Paste: finishes the cut held in sCut. The state lands on the selected slot only when
        /// that slot is free and the model rule allows it; in every other case it is written back
        /// to its source slot, which the cut had set to '1'. Either way bDoTaglia ends false.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // -1 means no source yet; all four are overwritten from sCut before use.
            int iSelDevice_1 = -1;
            int iSelOrdDevice_1 = -1;
            int iSelTerminale_1 = -1;
            int iSelStatoTerminale_1 = -1;

            // Without a pending cut the menu does nothing, not even a repaint.
            if (bDoTaglia == true)
            {
                string[] stato;

                // sCut is emptied before parsing; from here the pending state lives only in the
                // four locals.
                string sDati = sCut;
                sCut = "";

                // The cut handler writes device#ord#terminal#state, so four numeric fields are
                // expected; fewer fields make the indexing throw and non-numeric ones make
                // Convert.ToInt32 throw.
                stato = sDati.Split('#');
                iSelDevice_1 = Convert.ToInt32(stato[0]);
                iSelOrdDevice_1 = Convert.ToInt32(stato[1]);
                iSelTerminale_1 = Convert.ToInt32(stato[2]);
                iSelStatoTerminale_1 = Convert.ToInt32(stato[3]);



                // A target terminal must be selected; otherwise the bottom else branch restores
                // the source.
                if (SelTerminale > -1)
                {
                    // Only a free target (state 0 or 1) takes the paste; an occupied one is left
                    // alone and the source gets its state back.
                    if ((SelStatoTerminale == 0) || (SelStatoTerminale == 1))
                    {
                        // Paste is refused when the target is on device 0 of an SP48 or IPZERO320,
                        // or on slots 0–4 of device 3 of an IPZERO640 or IPZERO1280, unless the
                        // cut state is 2 or 5. Example: a state-3 terminal dropped on device 0 of
                        // an SP48 goes back to its source.
                        if (!(((SelDevice == 0) && ((_cliente.Modello == (byte)CTIPO.CTIPO_SP48) || (_cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320)) && (iSelStatoTerminale_1 != 2) && (iSelStatoTerminale_1 != 5)) ||
                            ((SelDevice == 3) && ((_cliente.Modello == (byte)CTIPO.CTIPO_IPZERO640) || (_cliente.Modello == (byte)CTIPO.CTIPO_IPZERO1280)) && (iSelStatoTerminale_1 != 2) && (iSelStatoTerminale_1 != 5) && (SelTerminale < 5))))
                        {
                            // A different slot gets a real move; dropping onto the source slot
                            // itself only restores the state.
                            if ((SelDevice != iSelDevice_1) || (SelOrdDevice != iSelOrdDevice_1) || (SelTerminale != iSelTerminale_1))
                            {
                                // Both ifs are checked on every component, so when source and
                                // target share a component one string is edited at two positions.
                                for (int i = 0; i < currimpianto.componenti.Length; i++)
                                {
                                    if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice) && (SelTerminale != -1))
                                    {
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale)
                                                    + iSelStatoTerminale_1.ToString() + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);

                                        // Moves the logical terminal from the source address to
                                        // the target address with the cut state, then re-sorts
                                        // zones for the new position.
                                        ScambiaTerminaliLogici(SelDevice, SelOrdDevice, SelTerminale, iSelDevice_1, iSelOrdDevice_1, iSelTerminale_1, Convert.ToByte(iSelStatoTerminale_1));
                                        Sort_Zones();
                                    }
                                    // The source slot takes the target's old free state (0 or 1),
                                    // so the two slots swap. Example: after cutting state 2 from
                                    // slot 1 of "12311" the string is "11311"; pasting on slot 3
                                    // (state 1) gives "11321".
                                    if ((currimpianto.componenti[i].device == iSelDevice_1) && (currimpianto.componenti[i].ord == iSelOrdDevice_1) && (iSelTerminale_1 != -1))
                                    {
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iSelTerminale_1)
                                                    + SelStatoTerminale.ToString() + currimpianto.componenti[i].terminali.Substring(iSelTerminale_1 + 1);
                                    }
                                }
                            }
                            else
                            {
                                // Same slot as the source: write the held state back, undoing the
                                // cut.
                                for (int i = 0; i < currimpianto.componenti.Length; i++)
                                    if ((currimpianto.componenti[i].device == iSelDevice_1) && (currimpianto.componenti[i].ord == iSelOrdDevice_1) && (iSelTerminale_1 != -1))
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iSelTerminale_1)
                                                    + iSelStatoTerminale_1.ToString() + currimpianto.componenti[i].terminali.Substring(iSelTerminale_1 + 1);
                            }
                        }
                        else
                        {
                            // Refused by the model rule: restore the source slot.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                                if ((currimpianto.componenti[i].device == iSelDevice_1) && (currimpianto.componenti[i].ord == iSelOrdDevice_1) && (iSelTerminale_1 != -1))
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iSelTerminale_1)
                                                + iSelStatoTerminale_1.ToString() + currimpianto.componenti[i].terminali.Substring(iSelTerminale_1 + 1);
                        }
                    }
                    else
                    {
                        // Target occupied: restore the source slot.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                            if ((currimpianto.componenti[i].device == iSelDevice_1) && (currimpianto.componenti[i].ord == iSelOrdDevice_1) && (iSelTerminale_1 != -1))
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iSelTerminale_1)
                                            + iSelStatoTerminale_1.ToString() + currimpianto.componenti[i].terminali.Substring(iSelTerminale_1 + 1);
                    }
                }
                else
                {
                    // No target terminal: restore the source slot.
                    for (int i = 0; i < currimpianto.componenti.Length; i++)
                        if ((currimpianto.componenti[i].device == iSelDevice_1) && (currimpianto.componenti[i].ord == iSelOrdDevice_1) && (iSelTerminale_1 != -1))
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iSelTerminale_1)
                                        + iSelStatoTerminale_1.ToString() + currimpianto.componenti[i].terminali.Substring(iSelTerminale_1 + 1);

                    
                   // Only this branch resets the cursor.
                   Cursor = Cursors.Default;
                }
                // The pending cut ends here whichever branch ran.
                bDoTaglia = false;

                pnlDrawing.Refresh();
            }
        }

        /// <summary>
        /// Configure: opens a modal dialog for the selected terminal, either frmConfiguraUscite for
        /// slots past N_TTX on device 0 or 3, or frmConfiguraTerminali for everything else. Both
        /// dialogs receive _ram by reference.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frmConfiguraTerminali iFrmConfiguraTerminali;
            frmConfiguraUscite iFrmConfiguraUscite;
            short indice;

            byte sel_out = 0;
            bool isRADIO = false;

            // The tooltip is hidden before a modal dialog opens over the panel.
            toolTip1.Hide(pnlDrawing);

            if (((SelDevice == 0) || (SelDevice == 3)) && (SelTerminale > N_TTX))
            {
                // Maps N_TTX+1, N_TTX+2 and N_TTX+3 to 1, 2 and 3; any higher slot leaves sel_out
                // at 0 and the dialog still opens with 0.
                switch (SelTerminale)
                {
                    case N_TTX + 1:
                        sel_out = 1;
                        break;
                    case N_TTX + 2:
                        sel_out = 2;
                        break;
                    case N_TTX + 3:
                        sel_out = 3;
                        break;
                }

                // The outputs dialog gets the output number sel_out, not the terminal index.
                iFrmConfiguraUscite = new frmConfiguraUscite(ref _ram, sel_out, _DatiGlobali, _cliente);
                iFrmConfiguraUscite.ShowDialog();

                // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
                // disposed here.
                iFrmConfiguraUscite.Close();
                iFrmConfiguraUscite.Dispose();
                iFrmConfiguraUscite = null;
            }
            else
            {
                // Only device 2 is checked for radio; other devices pass false.
                if (SelDevice == 2)
                    isRADIO = IsViaRadio(SelOrdDevice);
                
                // indice comes from TrovaIndiceCorrispondente, the same index the other handlers
                // pass to EliminaTerminaleLogico and use in _ram.VettoreTerminaliFisici.
                indice = TrovaIndiceCorrispondente((short) SelDevice, (short)SelOrdDevice, (short)SelTerminale);

                // The raw selection and isRADIO go along with indice, and _myForm is passed by
                // reference as well.
                iFrmConfiguraTerminali = new frmConfiguraTerminali(ref _ram, indice, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, isRADIO);
                iFrmConfiguraTerminali.ShowDialog();

                iFrmConfiguraTerminali.Close();
                iFrmConfiguraTerminali.Dispose();
                iFrmConfiguraTerminali = null;

                // Only the terminal branch repaints; the outputs branch leaves the panel as it
                // was.
                pnlDrawing.Refresh();
            }
        }

        /// <summary>
        /// Clear component: after confirmation, sets every assigned terminal of the selected
        /// component back to free and deletes its logical terminals. A radio component with any
        /// terminal whose type_amp nibble 0 is nonzero is refused as a whole.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Text and caption come from string ids 9472 and 9473; Cancel skips all changes but
            // still repaints.
            if (MessageBox.Show(StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true),StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true) + " 0x0651", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int iTerm = 0xFF;
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                    {
                        if (currimpianto.componenti[i].ViaRadio == true)
                        {
                            for (byte j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                // Looks up the entry for each position j; 0xFF entries are
                                // skipped, others index _ram.wls_pgm_data.
                                iTerm = _ram.VettoreTerminaliFisici[TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j)];
                                if (iTerm != 0xFF)
                                {
                                    // A nonzero nibble 0 of type_amp stops the clear before
                                    // anything changes, and the method returns without repainting.
                                    if (general.RestituisciNibble(0, _ram.wls_pgm_data[iTerm].type_amp) != 0)
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "0x0652");
                                        return;
                                    }
                                }
                            }
                        }

                        // States 2 through 7 become 1; 0 and 1 stay, and any other character is
                        // left as it is. Example: "02531" becomes "01111".
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');

                        // Every position is deleted from the logical table, free or not, with j
                        // running over the string length.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));

                        // Zones are re-sorted once after all deletions.
                        Sort_Zones();
                    }

                // At or above MAX_NUM_TERMINALI_LOGICI components are disabled; below it they are
                // enabled again. Each bulk handler ends with this check.
                if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                    DisabilitaComponentiAttivi();
                else
                    AbilitaComponentiNonAttivi();
            }

            // Repaints after both OK and Cancel.
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Balanced (T_BILANCIATO, state 2): sets the selected component's terminals to 2, as many
        /// as free capacity allows. Free capacity is MAX_NUM_TERMINALI_LOGICI minus
        /// NumeroComponenti(), and this component's own assigned terminals count as free because
        /// they are cleared first.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            int iComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                {
                    // Measured before anything is cleared, so it does not yet include this
                    // component's own terminals.
                    iComp = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                    // Enough room for every position: clear them all, then insert each as
                    // balanced.
                    if (iComp >= currimpianto.componenti[i].terminali.Length)
                    {
                        // Clearing writes '1' in every slot, including ones that held 0, and
                        // deletes its logical terminal, re-sorting after each.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                            Sort_Zones();
                        }
                        // A failed insert leaves the slot at '1'; a successful one writes '2'.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_BILANCIATO)) //Bilanciato
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                Sort_Zones();
                            }
                        }
                    }
                    else //rimetto quelli di prima se hanno fattibilità altrimenti li metto 
                    {
                        // Not enough room: this component's assigned slots (neither 0 nor 1) add
                        // to iComp because the same loop frees them. Example: 2 free plus 2
                        // assigned on a 5-slot component give iComp 4, so slots 0–3 become
                        // balanced and slot 4 stays '1'.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                iComp++;
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                            Sort_Zones();
                        }

                        // Capped at the string length so the insert loop stays inside the string.
                        if (iComp >= currimpianto.componenti[i].terminali.Length)
                            iComp = currimpianto.componenti[i].terminali.Length;

                        // Only the first iComp positions are filled, counting from slot 0.
                        for (short j = 0; j < iComp; j++)
                        {
                            if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_BILANCIATO)) //Bilanciato
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                Sort_Zones();
                            }
                        }
                    }

                }
            }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();

        }

        /// <summary>
        /// Route (T_PERCORSO, state 3): the same steps as the balanced handler for most devices;
        /// device 3 works only on slots 5 up to N_TTX-1 and leaves slots 0–4 untouched.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            int iComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                {
                    if (SelDevice != 3)
                    {
                        iComp = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        if (iComp >= currimpianto.componenti[i].terminali.Length)
                        {
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO)) //perc
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else //rimetto quelli di prima se hanno fattibilità altrimenti li metto 
                        {
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                    iComp++;
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }

                            if (iComp >= currimpianto.componenti[i].terminali.Length)
                                iComp = currimpianto.componenti[i].terminali.Length;

                            for (short j = 0; j < iComp; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO)) //perc
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                    else
                    {
                        iComp = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        // Device 3: room is checked against 5 instead of the string length.
                        if (iComp >= 5)
                        {
                            // Clears slots 5 to N_TTX-1 and deletes their logical terminals before
                            // re-inserting.
                            for (short j = 5; j < N_TTX; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }

                            for (short j = 5; j < N_TTX; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO)) //perc
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else
                        {
                            // Not enough room: assigned slots among 5 to N_TTX-1 add to iComp
                            // because they are freed here.
                            for (short j = 5; j < N_TTX; j++)
                            {
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                    iComp++;

                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }

                            // Capped at 5, so at most slots 5–9 are filled. Example: 1 free plus 2
                            // assigned gives iComp 3, filling slots 5, 6 and 7.
                            if (iComp >= 5)
                                iComp = 5;

                            for (short j = 5; j < 5 + iComp; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO)) //perc
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                }
            }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Double route (T_PERCORSO_DOPPIO, state 4): the same steps and device-3 limits as the
        /// route handler.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            int iComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                {
                    if (SelDevice != 3)
                    {
                        iComp = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        if (iComp >= currimpianto.componenti[i].terminali.Length)
                        {
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO_DOPPIO)) //percD
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else //rimetto quelli di prima se hanno fattibilità altrimenti li metto 
                        {
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                    iComp++;
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }

                            if (iComp >= currimpianto.componenti[i].terminali.Length)
                                iComp = currimpianto.componenti[i].terminali.Length;

                            for (short j = 0; j < iComp; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO_DOPPIO)) //percD
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Device 3 again uses 5 as the room threshold and touches only slots 5 to
                        // N_TTX-1.
                        iComp = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        if (iComp >= 5)
                        {
                            for (short j = 5; j < N_TTX; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }

                            for (short j = 5; j < N_TTX; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO_DOPPIO)) //percD
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else
                        {
                            for (short j = 5; j < N_TTX; j++)
                            {
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                    iComp++;
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }

                            if (iComp >= 5)
                                iComp = 5;

                            for (short j = 5; j < 5 + iComp; j++)
                            {
                                if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_PERCORSO_DOPPIO)) //percD
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                }
            }
            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// T_AUTOPROTEZIONE, state 5: the same steps as the balanced handler over the whole string,
        /// with no device-3 case.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            int iComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                {
                    // On firmware whose first three characters are 1.0, 2.0, 2.1, 3.0 or 4.0, a
                    // radio component is left unchanged and the method returns without the limit
                    // check or repaint. Firmware needs at least three characters, or Substring
                    // throws.
                    if ((_cliente.Firmware.Substring(0, 3) == "1.0") || (_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1") 
                        || (_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0"))
                    {
                        if (currimpianto.componenti[i].ViaRadio == true)
                            return;
                    }

                    iComp = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                    if (iComp >= currimpianto.componenti[i].terminali.Length)
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                            Sort_Zones();
                        }
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_AUTOPROTEZIONE))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                Sort_Zones();
                            }
                        }
                    }
                    else //rimetto quelli di prima se hanno fattibilità altrimenti li metto 
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                iComp++;
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j));
                            Sort_Zones();
                        }

                        if (iComp >= currimpianto.componenti[i].terminali.Length)
                            iComp = currimpianto.componenti[i].terminali.Length;

                        for (short j = 0; j < iComp; j++)
                        {
                            if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, j), g7Tipi.enum_TipoTerminale.T_AUTOPROTEZIONE))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                Sort_Zones();
                            }
                        }
                    }

                }
            }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();

        }

        /// <summary>
        /// Clear all: the same as the single-component clear but over every component, with the
        /// refusal check covering every radio component.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true),
                    StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true) + " 0x0653", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int iTerm = 0;
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    // Radio components are all checked before any is cleared. A blocked
                    // terminal stops with message 0x0654 and nothing is cleared.
                    if (currimpianto.componenti[i].ViaRadio == true)
                    {
                        for (byte j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Each radio component is looked up by its own device and ord, not by
                            // the selection.
                            iTerm = _ram.VettoreTerminaliFisici[TrovaIndiceCorrispondente((short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, j)];
                            if (iTerm != 0xFF)
                            {
                                if (general.RestituisciNibble(0, _ram.wls_pgm_data[iTerm].type_amp) != 0)
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "0x0654");
                                    return;
                                }
                            }
                        }
                    }
                }
                // Every component is reset, whatever its device.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    // States 2–7 become 1, as in the single-component clear.
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');

                    // Logical terminals are deleted by each component's own device and ord.
                    for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, j));

                    Sort_Zones();
                }

                if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                    DisabilitaComponentiAttivi();
                else
                    AbilitaComponentiNonAttivi();
            }
            // Repaints also after Cancel.
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Make radio: turns the selected wired component into a radio one, only on firmware 2.0,
        /// 2.1, 3.0, 4.0, 5.0, 5.1 or 6.0; other firmware changes nothing and skips the repaint.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            if ((_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0") 
                    || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")
                    || (_cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                    {
                        // Components that are already radio are left unchanged.
                        if (currimpianto.componenti[i].ViaRadio == false)
                        {
                            currimpianto.componenti[i].ViaRadio = true;
                            // Bit SelOrdDevice is set in the wireless mask and cleared in the
                            // expander mask; Convert.ToByte throws OverflowException for an ord
                            // outside 0–255.
                            _ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati, Convert.ToByte(SelOrdDevice), true);
                            _ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti, Convert.ToByte(SelOrdDevice), false);
                            // The terminal string becomes five free slots, whatever its length
                            // was, and the component starts disabled.
                            currimpianto.componenti[i].terminali = "11111";
                            currimpianto.componenti[i].Abilitato = false;

                            // Logical terminals are deleted for positions 0 to N_TTX/2-1 (integer
                            // division), re-sorting after each.
                            for (int j = 0; j < N_TTX/2; j++)
                            {
                                EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, Convert.ToInt16(j)));
                                Sort_Zones();
                            }
                        }
                    }

                pnlDrawing.Refresh();
            }
        }

        /// <summary>
        /// Make wired: turns the selected radio component back, under the same firmware list as the
        /// make-radio handler.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if ((_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0") 
                    || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")
                    || (_cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if ((currimpianto.componenti[i].device == SelDevice) && (currimpianto.componenti[i].ord == SelOrdDevice))
                    {
                        if (currimpianto.componenti[i].ViaRadio == true)
                        {
                            currimpianto.componenti[i].ViaRadio = false;
                            currimpianto.componenti[i].Abilitato = false;
                            // Bit SelOrdDevice is cleared in expander.presenti,
                            // DevPresenti.Expander and exp_wireless.abilitati; the terminal string
                            // and logical terminals are not changed here.
                            _ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti, Convert.ToByte(SelOrdDevice), false);
                            _ram.DevPresenti.Expander = myLib.general.SetBit64(_ram.DevPresenti.Expander, Convert.ToByte(SelOrdDevice), false);
                            _ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati, Convert.ToByte(SelOrdDevice), false);

                            // Zones are re-sorted after the flag change.
                            Sort_Zones();
                        }
                    }
                }

                pnlDrawing.Refresh();
            }
        }
    }
}
