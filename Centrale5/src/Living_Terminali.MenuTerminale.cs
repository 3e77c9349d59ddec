/*
 * Handles the right-click menu on a terminal or device in the installation drawing. The menu can
 * delete one terminal, cut and paste a terminal's state to another slot, open a configuration
 * dialog, clear all programming on a board, or program every free terminal of a board in Normal,
 * AlmInt or TechInt mode. Each handler edits the state string
 * currimpianto.componenti[i].terminali, which holds one character per terminal. It then keeps the
 * _ram tables in step through EliminaTerminaleLogico, InserisciTerminaleLogico or
 * ScambiaTerminaliLogici. The selection fields SelDevice, SelOrdDevice, SelTerminale and
 * SelStatoTerminale are read as already set, and TrovaIndiceCorrispondente turns them into a
 * physical index. Cut and paste share bDoTaglia and sCut, so a cut must come before its paste.
 * Most handlers end by enabling or disabling the component palette against
 * MAX_NUM_TERMINALI_LOGICI and redrawing pnlDrawing.
 */
using System;


using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

using Microsoft.VisualBasic;

using System.Net.NetworkInformation;
using System.Net.Sockets;

using System.Security.Cryptography;

using myLib;

using Infragistics.Win.UltraWinGrid;
using Talmenex.Display;
using SpeechLib;


namespace Centrale5
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        /// <summary>
        /// Detaches the logical terminal mapped to physical slot IndiceFisico and removes
        /// references to it. VettoreTerminaliFisici maps a physical index to a logical index, and
        /// 0xff means unmapped. An unmapped slot changes nothing, so a second call on the same slot
        /// does nothing after the first one has run.
        /// </summary>
        private void EliminaTerminaleLogico(short IndiceFisico)
        {
            // Every reset step below re-reads the logical index from
            // VettoreTerminaliFisici[IndiceFisico]. The write of 0xff into that entry must
            // therefore stay after them, or they would all index entry 255.
            if (_ram.VettoreTerminaliFisici[IndiceFisico] != 0xff)
            {
                // Resets the mapped logical terminal: empty description, tipo_term 4, output
                // options 0 and icon 4.
                _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione = "";
                _ram.Terminali[_ram.VettoreTerminaliFisici[IndiceFisico]].tipo_term = 4;
                _ram.VettoreAltreOpzioniUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = 0;
                _ram.VettoreIconeUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = 4;
                // Unmaps the slot and gives it a one-based ContactID. For example, physical slot 7
                // gets ContactID 8.
                _ram.VettoreTerminaliFisici[IndiceFisico] = 0xff;
                // IndiceFisico + 1 is an int here, and Convert.ToUInt16 throws OverflowException
                // if it is outside the UInt16 range.
                _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);
                // Scans every output of every dimmer event. This scan and the macro scan below
                // compare against the physical index IndiceFisico passed in, not the logical index
                // that was just unmapped.
                for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
                {
                    for (int p = 0; p < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; p++)
                    {
                        if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[p].uscita == IndiceFisico)
                        {
                            // A matching output is emptied with uscita 0xff and valore 0, so the
                            // event no longer drives this slot.
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[p].uscita = 0xff;
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[p].valore = 0;
                        }
                    }
                }
                //Elimino eventuali programmazioni voluttuarie sui tipi macroistruzione con parametro int e out
                for (int i = 0; i < _ram.evento4.Length; i++)
                {
                    // Only macros of these six types are checked for macro_param. Macros of any
                    // other type keep their parameter even when it equals IndiceFisico.
                    if (
                        _ram.evento4[i].macro_type == (Int16)globaldef.filtro_eventi.OUT ||
                        _ram.evento4[i].macro_type == (Int16)globaldef.filtro_eventi.OUT_NC ||
                        _ram.evento4[i].macro_type == (Int16)globaldef.filtro_eventi.INT ||
                        _ram.evento4[i].macro_type == (Int16)globaldef.filtro_eventi.INT_NS ||
                        _ram.evento4[i].macro_type == (Int16)globaldef.filtro_eventi.INT_EVE ||
                        _ram.evento4[i].macro_type == (Int16)globaldef.filtro_eventi.AOUT
                        )
                    {
                        if (_ram.evento4[i].macro_param == IndiceFisico)
                        {
                            // The macro becomes type NULL with parameter 0. macro_type is written
                            // through a byte cast but compared above through an Int16 cast.
                            _ram.evento4[i].macro_type = (byte)globaldef.filtro_eventi.NULL;
                            _ram.evento4[i].macro_param = 0;
                        }
                    }
                }
            }
        }
        
        //
        //Gestione Tasti RIGHT Click per il device SENSOR
        //
        private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            // Deletion applies only to a terminal in use. If the selected state is MemoryOut or
            // NonPresente, nothing happens, not even a redraw.
            if (SelStatoTerminale != (Int32)globaldef.tstatoterminale.MemoryOut && SelStatoTerminale != (Int32)globaldef.tstatoterminale.NonPresente)
            {
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    // SelTerminale -1 means the device itself was clicked rather than a terminal,
                    // so no component matches and only the palette update and redraw run.
                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                        {
                            // For a radio board, the physical index goes through
                            // VettoreTerminaliFisici to a logical index, which selects the
                            // wls_pgm_data entry. If nibble 0 of its type_amp is not zero,
                            // deletion is refused with string 9474 and caption "0x0650". The
                            // return also skips the palette update and the redraw.
                            if (general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)]].type_amp) != 0)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali), "0x0650");
                                return;
                            }
                        }
                        // Replaces the character at SelTerminale with the decimal text of
                        // MemoryOut's integer value. The string keeps its length only while that
                        // value is one digit. For example, "2213" with SelTerminale 1 becomes "2",
                        // the MemoryOut digit, then "13".
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + (Int32)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        // The string is marked free first, and then the logical terminal behind
                        // this physical slot is released. Sort_Zones runs after each deletion.
                        EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale));
                        Sort_Zones();
                    }
                        
                }
                //
                if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
                else DisabilitaComponentiAttivi();
                //
                pnlDrawing.Refresh();
            }
        }

        //Taglia il terminale= ISOLAMENTO
        private void toolStripMenuItem7_Click(object sender, System.EventArgs e)
        {
            // Cutting is refused for radio boards. bDoTaglia is cleared so a later paste does
            // nothing, and the handler returns before sCut or any string is touched.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                {
                    if (currimpianto.componenti[i].ViaRadio)
                    {
                        bDoTaglia = false;
                        return;
                    }
                }
            }
            // Only a terminal in use can be cut. For a free or absent slot, the else branch clears
            // the flag.
            if (SelStatoTerminale != (Int32) globaldef.tstatoterminale.MemoryOut && SelStatoTerminale != (Int32)globaldef.tstatoterminale.NonPresente)
            {
                // The cut marks the source slot as MemoryOut in the string at once, but leaves its
                // logical terminal in _ram untouched. The paste handler then either moves it or
                // writes the original state back.
                bDoTaglia = true;
                for(int i=0;i<currimpianto.componenti.Length;i++)
                {
                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + (Int32)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                }
                // Stores the clipboard as "device#ord#terminal#state". For example, "1#0#3#2"
                // means terminal 3 of device 1, ord 0, cut in state 2. The paste handler splits on
                // '#' in this same order.
                sCut = SelDevice.ToString() + "#" + SelOrdDevice.ToString() + "#" + SelTerminale.ToString() + "#" + SelStatoTerminale.ToString();
                pnlDrawing.Refresh();
            }
            else
            {
                // With the flag false, a later paste ignores sCut entirely.
                bDoTaglia = false;
            }
        }

        //Incolla il terminale
        private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
        {
            // These -1 values remain only when no cut is pending. In that case the handler does
            // nothing, not even a redraw.
            int iDevice = -1;
            int iOrd = -1;
            int iTerm = -1;
            int iStato = -1;

            if (bDoTaglia)
            {
                // sCut is emptied straight away, so the same cut cannot be pasted twice.
                // Convert.ToInt32 throws FormatException if a field is not numeric.
                string sTagliato = sCut;
                sCut = "";
                string[] Arrayelements = sTagliato.Split('#');
                iDevice = System.Convert.ToInt32(Arrayelements[0]);
                iOrd = System.Convert.ToInt32(Arrayelements[1]);
                iTerm = System.Convert.ToInt32(Arrayelements[2]);
                iStato = System.Convert.ToInt32(Arrayelements[3]);


                // PUNTO 1 - SE L'INVIO e' su un terminale
                if (SelTerminale > -1) //Ho selezionato col destro sul terminale
                {
                    // A paste can only land on a free or absent slot. Dropping onto a terminal in
                    // use falls to the else branch, which gives the source back its cut state.
                    if (SelStatoTerminale == (Int32)globaldef.tstatoterminale.MemoryOut || SelStatoTerminale == (Int32)globaldef.tstatoterminale.NonPresente)
                    {
                        // The paste is blocked for device 0 on FSi or Solo, and for terminals 0 to
                        // 4 of device 3 on ASi or CSi, unless the cut state is OutSirena_NC or
                        // OutRele_NC. On those slots only these two output states may be placed;
                        // any other state is undone below.
                        if (!((SelDevice == 0 && (_cliente.Modello == (int)globaldef.etipologiamodelli.FSi || _cliente.Modello == (int)globaldef.etipologiamodelli.Solo) && iStato != (int) globaldef.tstatoterminale.OutSirena_NC && iStato != (int)globaldef.tstatoterminale.OutRele_NC) || 
                              (SelDevice == 3 && (_cliente.Modello == (int)globaldef.etipologiamodelli.ASi || _cliente.Modello == (int)globaldef.etipologiamodelli.CSi) && iStato != (int)globaldef.tstatoterminale.OutSirena_NC && iStato != (int)globaldef.tstatoterminale.OutRele_NC && SelTerminale < 5)))
                        {
                            // Pasting onto a different slot moves the terminal, while pasting back
                            // onto the cut slot is treated as an undo.
                            if (SelDevice != iDevice || SelOrdDevice != iOrd || SelTerminale != iTerm)  
                            {
                                for (int i = 0; i < currimpianto.componenti.Length; i++)
                                {
                                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                                    {
                                        // The target receives the cut state.
                                        // ScambiaTerminaliLogici is then called with the target
                                        // coordinates first, the source coordinates second, and
                                        // the state as a byte. Sort_Zones follows.
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + iStato + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                                        ScambiaTerminaliLogici(SelDevice, SelOrdDevice, SelTerminale, iDevice, iOrd, iTerm, Convert.ToByte(iStato));
                                        Sort_Zones();
                                    }

                                    // The source slot takes the target's former state, MemoryOut
                                    // or NonPresente as checked above, so the two slots trade
                                    // states. When both slots are on one component, both writes
                                    // happen in the same iteration, target first.
                                    if (currimpianto.componenti[i].device == iDevice && currimpianto.componenti[i].ord == iOrd && iTerm != -1)
                                    {
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iTerm) + SelStatoTerminale + currimpianto.componenti[i].terminali.Substring(iTerm + 1);
                                    }
                                }
                            }
                            else
                            {
                                //SE devo fare cut e paste sullo stesso terminale, mantengo quello che ho selezionato del tipo che ho messo
                                for(int i=0;i<currimpianto.componenti.Length;i++)
                                    if (currimpianto.componenti[i].device == iDevice && currimpianto.componenti[i].ord == iOrd && iTerm != -1)
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iTerm) + iStato + currimpianto.componenti[i].terminali.Substring(iTerm + 1);
                            }
                        }
                        else
                        {
                            // The target does not accept this state, so the cut is undone by
                            // writing iStato back into the source slot. The target is left as it
                            // was.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                                if (currimpianto.componenti[i].device == iDevice && currimpianto.componenti[i].ord == iOrd && iTerm != -1)
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iTerm) + iStato + currimpianto.componenti[i].terminali.Substring(iTerm + 1);
                        }
                    }
                    else //E' un terminale da programmare
                    {
                        // The target terminal is already in use, so the source simply gets its
                        // original state back and no logical data moves.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                            if (currimpianto.componenti[i].device == iDevice && currimpianto.componenti[i].ord == iOrd && iTerm != -1)
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iTerm) + iStato + currimpianto.componenti[i].terminali.Substring(iTerm + 1);
                    }
                }
                else//E' sulla device
                {
                    // Dropping onto a device rather than a terminal also undoes the cut.
                    for (int i = 0; i < currimpianto.componenti.Length; i++)
                        if (currimpianto.componenti[i].device == iDevice && currimpianto.componenti[i].ord == iOrd && iTerm != -1)
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, iTerm) + iStato + currimpianto.componenti[i].terminali.Substring(iTerm + 1);
                    // Only this branch resets the cursor to the default arrow.
                    this.Cursor = Cursors.Default;
                }

                // The flag is cleared on every path through the paste, so each cut allows at most
                // one paste.
                bDoTaglia = false;
                //
                pnlDrawing.Refresh();
            }
        }

        //Omologa il terminale
        private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
        {
            //
            frmConfiguraTerminali frm;
            // Of the dialog variables, only one is created per call, chosen by the branches below.
            frmConfiguraTerminaliSic frmSic;
            frmConfiguraUscite frmUscite;
            short iIndiceTerminaleFisico;
            bool bViaRadio = false;
            // Stays 0 unless SelTerminale is 11, 12 or 13.
            byte uscita = 0;
            //
            toolTip1.Hide(pnlDrawing);
            //
            //
            if ((SelDevice == 0 || SelDevice == 3) && SelTerminale > N_TTX)
            {
                // On device 0 or 3, terminals above N_TTX are outputs numbered from 1: terminal 11
                // is output 1, 12 is 2 and 13 is 3. Any other value above N_TTX leaves uscita at
                // 0, which is still passed to the dialog.
                switch (SelTerminale)
                {
                    case 11:
                        uscita = 1;
                        break;
                    case 12:
                        uscita = 2;
                        break;
                    case 13: 
                        uscita = 3;
                        break;
                }
                // The output dialog is modal and receives _ram by reference. It is closed and
                // disposed once ShowDialog returns, and this branch does not redraw the panel.
                frmUscite = new frmConfiguraUscite(ref _ram, uscita, _DatiGlobali, _cliente);
                
                frmUscite.ShowDialog();
                frmUscite.Close();
                frmUscite.Dispose();
                frmUscite = null;
            }
            else //E' un terminale filare o radio
            { 
                // Only expander components are asked whether they are radio. All other device
                // types open the dialog with bViaRadio false.
                if (SelDevice == (Int32) globaldef.tipocomponente.expander)
                {
                    bViaRadio = IsViaRadio((Int32) SelOrdDevice);    
                }
                // The isBrirolix flag of the main form chooses between the standard dialog and the
                // Brirolix-specific choice below.
                if (!_myForm.mypersonal.isBrirolix)
                {   
                    // The dialog gets the physical index together with the raw selection, plus
                    // _ram and _myForm by reference.
                    iIndiceTerminaleFisico = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale);
                    frm = new frmConfiguraTerminali(ref _ram, iIndiceTerminaleFisico, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, bViaRadio);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                }
                else //Se questo è un impianto Brirolix
                {
                    iIndiceTerminaleFisico = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale);
                    Int16 iIndiceTerminaleFisicoOrig = iIndiceTerminaleFisico;
                    // Reads the logical index mapped to this physical slot so that its tipo_term
                    // can decide the dialog.
                    short iCorrTerminale = _ram.VettoreTerminaliFisici[iIndiceTerminaleFisico];
                    short iCorrTerminaleUscita = Convert.ToInt16(iCorrTerminale + general.MAX_NUM_TERMINALI_LOGICI); //L'indice dell'uscita di un terminale è spostato di MAX_NUM_TERMINALI_LOGICI  
                    byte Type = _ram.Terminali[iCorrTerminale].tipo_term;
                    // On Brirolix installations, non-output terminals use the Sic dialog and
                    // outputs use the standard one. This choice is made from tipo_term of the
                    // mapped logical terminal.
                    if (Type != (byte) globaldef.ETipoTerminale.USC)
                    {
                        frmSic = new frmConfiguraTerminaliSic(ref _ram , iIndiceTerminaleFisico, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, bViaRadio);
                        frmSic.ShowDialog();
                        frmSic.Close();
                        frmSic.Dispose();
                        frmSic = null;
                    }
                    else
                    {
                        frm = new frmConfiguraTerminali(ref _ram, iIndiceTerminaleFisico, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, bViaRadio);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                        frm = null;
                    }
                }
                // Redraws after either terminal dialog, so changes made in it appear on the
                // drawing.
                pnlDrawing.Refresh();
            }
        }

        //Elimina le programmazioni relative alla scheda
        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            
            // Asks for confirmation using strings 9472 and 9473, with "0x0651" added to the
            // caption. Cancel skips every change, but the redraw at the end still runs.
            if(System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9472,_DatiGlobali.StringheGlobali),myLib.StringheFunct.CercaStringa(9473,_DatiGlobali.StringheGlobali) + " 0x0651",MessageBoxButtons.OKCancel)== DialogResult.OK)
            {
                // Holds a logical index, not a physical one, despite the name.
                int iIndiceTerminaleFisico = 0xff;
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                        {
                            // On a radio board, every terminal is checked before anything on it
                            // changes. A single mapped terminal whose type_amp nibble 0 is not
                            // zero aborts the whole operation with "0x0652", and no redraw
                            // follows.
                            for (byte x = 0; x < currimpianto.componenti[i].terminali.Length; x++)
                            {
                                iIndiceTerminaleFisico = _ram.VettoreTerminaliFisici[myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)x)];
                                if (iIndiceTerminaleFisico != 0xff)
                                {
                                    if (general.RestituisciNibble(0, _ram.wls_pgm_data[iIndiceTerminaleFisico].type_amp) != 0)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali), "0x0652");
                                        return;
                                    }
                                }
                            }
                        }

                        // Collapses state digits: every '2' to '7' becomes '1', while '0' and any
                        // other character stays. For example, "0273" becomes "0111".
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');
                        //
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                        // By this point, every terminal position of the board has released its
                        // logical terminal. Sort_Zones runs once per matching board here, while
                        // the bulk-programming handlers call it after each terminal.
                        Sort_Zones();
                    }
                }
                //
                if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
                else DisabilitaComponentiAttivi();
                //
                //ELIMINO le espansioni collegate alle schede che vado a cancellare
                for (int i = 41; i < 56; i++) //n.b.: il massimo numero di espansioni è 16 
                {
                    // Components 41 to 55 are paired with keyboards by an offset of 41; for
                    // example, component 43 goes with tastiere[2]. The length check skips indices
                    // that have no keyboard.
                    if (i - 41 < _ram.tastiere.Length)
                    {
                        //Per le tastiere di tipo touch, le espansioni sono collegate alle schede
                        if (_ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TTouch ||
                            _ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TFlash)
                        {
                            // This reset is applied to the component of every touch or flash
                            // keyboard, whichever board was cleared.
                            currimpianto.componenti[i].terminali = "00";  //codice 'N' (fluffy non supportato)
                        }
                    }
                }
            }
            // Runs whether the dialog was confirmed or cancelled.
            pnlDrawing.Refresh();
        }

        //Programma tutti i terminali liberi PTA
        private void toolStripMenuItem10_Click(object sender, System.EventArgs e)
        {           
            // Becomes the number of logical terminals that can still be created. In the shortfall
            // branch it also grows by the slots this board gives back.
            int iTerminaliRimanenti = 0;

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Free capacity is read from NumeroComponenti at this moment, before the
                    // board's own terminals are released.
                    iTerminaliRimanenti = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                    // If there is room for the whole board, every terminal is freed and then
                    // re-created in Normal mode.
                    if (iTerminaliRimanenti >= currimpianto.componenti[i].terminali.Length)
                    {
                        // Freeing all slots first releases the board's existing logical terminals.
                        // Every slot can then be inserted again in the new mode without using
                        // extra capacity.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                            Sort_Zones();
                        }
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // The '2' is written only when InserisciTerminaleLogico returns true.
                            // If it returns false, the slot stays MemoryOut in the string.
                            if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.Normal))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                Sort_Zones();
                            }
                        }
                    }
                    else
                    {
                        //Elimino i precedenti terminali
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // There is not enough room, so each terminal in use is counted as it
                            // is freed, because freeing it gives its logical slot back. For
                            // example, with 3 free, a board of 8 terminals and 2 in use, the count
                            // reaches 5.
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.MemoryOut).ToString() && currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.NonPresente).ToString())
                                iTerminaliRimanenti++; //Conto il numero dei PTA impostati
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                            Sort_Zones();
                        }

                        /*
                        Rileggo i terminali del modulo e se hanno persino PTA
                        in n maniera da lasciare inalterato il numero dei vari
                        terminali che ho sulla device
                        */
                        if (iTerminaliRimanenti >= currimpianto.componenti[i].terminali.Length)
                            iTerminaliRimanenti = currimpianto.componenti[i].terminali.Length;
                        // The lowest-numbered terminals are reprogrammed first, and the cap above
                        // keeps j inside the string. In the example, terminals 0 to 4 get '2' and
                        // terminals 5 to 7 stay MemoryOut.
                        for (short j = 0; j < iTerminaliRimanenti; j++)
                        {
                            if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.Normal))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                Sort_Zones();
                            }
                        }
                    }
                }
            }
            //
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            //
            //ELIMINO le espansioni collegate alle schede che vado a cancellare
            for (int i = 41; i < 56; i++) //n.b.: il massimo numero di espansioni è 16 
            {
                // Same keyboard-expansion reset as after clearing a board: each touch or flash
                // keyboard's component becomes "00". Here it runs after the palette update.
                if (i - 41 < _ram.tastiere.Length)
                {
                    //Per le tastiere di tipo touch, le espansioni sono collegate alle schede
                    if (_ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TTouch ||
                        _ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TFlash)
                    {
                        currimpianto.componenti[i].terminali = "00";  //codice 'N' (fluffy non supportato)
                    }
                }
            }

            // Redraws so the new '2' states appear.
            pnlDrawing.Refresh();
        }

        //Programma tutti i terminali liberi ALLARME
        private void toolStripMenuItem11_Click(object sender, System.EventArgs e)
        {
            // Same capacity counter as in the Normal handler.
            int iTerminaliRimanenti = 0;

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Device 3 is handled separately, because only its terminals from 5 up to
                    // N_TTX - 1 are programmed and terminals 0 to 4 are never touched.
                    if (SelDevice != 3)
                    {
                        iTerminaliRimanenti = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        // The whole board fits, so all of it is freed and re-inserted in AlmInt
                        // mode, with '3' written for each insert that succeeds.
                        if (iTerminaliRimanenti >= currimpianto.componenti[i].terminali.Length)
                        {
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                // A failed insert leaves that slot as MemoryOut.
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.AlmInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else
                        {
                            //Elimino i precedenti terminali
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                // In the shortfall case, the terminals in use are counted while
                                // they are freed, as in the Normal handler, and the total is
                                // capped at the board length.
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.MemoryOut).ToString() && currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.NonPresente).ToString())
                                    iTerminaliRimanenti++; //Conto il numero dei PTA impostati
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            /*
                            Rileggo i terminali del modulo e se hanno persino PTA
                            in n maniera da lasciare inalterato il numero dei vari
                            terminali che ho sulla device
                            */
                            if (iTerminaliRimanenti >= currimpianto.componenti[i].terminali.Length)
                                iTerminaliRimanenti = currimpianto.componenti[i].terminali.Length;
                            // Reprograms the lowest-numbered terminals, one for each available
                            // logical slot.
                            for (short j = 0; j < iTerminaliRimanenti; j++)
                            {
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.AlmInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                    else
                    {
                        // For device 3, both the room check and the cap are fixed at 5, whatever
                        // N_TTX is, while the loops run from 5 to N_TTX - 1.
                        iTerminaliRimanenti = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        if (iTerminaliRimanenti >= 5)
                        {
                            for (short j = 5; j < N_TTX; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            for (short j = 5; j < N_TTX; j++)
                            {
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.AlmInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else
                        {
                            //Elimino i precedenti terminali
                            for (short j = 5; j < N_TTX; j++)
                            {
                                // Counts and frees only the terminals in the 5 to N_TTX - 1 range.
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.MemoryOut).ToString() && currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.NonPresente).ToString())
                                    iTerminaliRimanenti++; //Conto il numero dei PTA impostati
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            /*
                            Rileggo i terminali del modulo e se hanno persino PTA
                            in n maniera da lasciare inalterato il numero dei vari
                            terminali che ho sulla device
                            */
                            if (iTerminaliRimanenti >= 5)
                                iTerminaliRimanenti = 5;
                            // Starts at terminal 5. For example, with 1 free and 2 terminals in
                            // use in the range, the count becomes 3, so terminals 5, 6 and 7 get
                            // '3'.
                            for (short j = 5; j < 5 + iTerminaliRimanenti; j++)
                            {
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.AlmInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                }
            }
            //
            //ELIMINO le espansioni collegate alle schede che vado a cancellare
            for (int i = 41; i < 56; i++) //n.b.: il massimo numero di espansioni è 16 
            {
                if (i - 41 < _ram.tastiere.Length)
                {
                    //Per le tastiere di tipo touch, le espansioni sono collegate alle schede
                    if (_ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TTouch ||
                        _ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TFlash)
                    {
                        // Same reset of touch and flash keyboard expansions to "00".
                        currimpianto.componenti[i].terminali = "00";  //codice 'N' (fluffy non supportato)
                    }
                }
            }
            // Here the palette update runs after the keyboard reset.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }

        //Programma tutti i terminali liberi TECHNO
        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
            // Same flow as the AlmInt handler, but inserts use TechInt mode and write '4'.
            int iTerminaliRimanenti = 0;

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Device 3 again covers only terminals 5 to N_TTX - 1, and all other devices
                    // cover the full string.
                    if (SelDevice != 3)
                    {
                        iTerminaliRimanenti = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        // The whole board fits, so it is freed and then re-inserted in TechInt
                        // mode.
                        if (iTerminaliRimanenti >= currimpianto.componenti[i].terminali.Length)
                        {
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                // '4' is written only when the insert succeeds, and otherwise the
                                // slot stays MemoryOut.
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.TechInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else
                        {
                            //Elimino i precedenti terminali
                            for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                // Terminals in use are counted back into the available total while
                                // they are freed.
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.MemoryOut).ToString() && currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.NonPresente).ToString())
                                    iTerminaliRimanenti++; //Conto il numero dei PTA impostati
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            /*
                            Rileggo i terminali del modulo e se hanno persino PTA
                            in m aniera da lasciare inalterato il numero dei vari
                            terminali che ho sulla device
                            */
                            if (iTerminaliRimanenti >= currimpianto.componenti[i].terminali.Length)
                                iTerminaliRimanenti = currimpianto.componenti[i].terminali.Length;
                            // Reprograms from terminal 0 upward, up to the capped count.
                            for (short j = 0; j < iTerminaliRimanenti; j++)
                            {
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.TechInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The fixed threshold of 5 for device 3 mirrors the AlmInt handler.
                        iTerminaliRimanenti = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                        if (iTerminaliRimanenti >= 5)
                        {
                            for (short j = 5; j < N_TTX; j++)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            for (short j = 5; j < N_TTX; j++)
                            {
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.TechInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                        else
                        {
                            //Elimino i precedenti terminali
                            for (short j = 5; j < N_TTX; j++)
                            {
                                // Counts and frees only the 5 to N_TTX - 1 range of device 3.
                                if (currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.MemoryOut).ToString() && currimpianto.componenti[i].terminali.Substring(j, 1) != ((int)globaldef.tstatoterminale.NonPresente).ToString())
                                    iTerminaliRimanenti++; //Conto il numero dei PTA impostati
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + (int)globaldef.tstatoterminale.MemoryOut + currimpianto.componenti[i].terminali.Substring(j + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j));
                                Sort_Zones();
                            }
                            /*
                            Rileggo i terminali del modulo e se hanno persino PTA
                            in m aniera da lasciare inalterato il numero dei vari
                            terminali che ho sulla device
                            */
                            if (iTerminaliRimanenti >= 5)
                                iTerminaliRimanenti = 5;
                            // Re-inserts from terminal 5, one terminal for each available slot,
                            // capped at 5.
                            for (short j = 5; j < 5 + iTerminaliRimanenti; j++)
                            {
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, j), (byte)globaldef.iomode.TechInt))
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                }
            }
            //
            //ELIMINO le espansioni collegate alle schede che vado a cancellare
            for (int i = 41; i < 56; i++) //n.b.: il massimo numero di espansioni è 16 
            {
                if (i - 41 < _ram.tastiere.Length)
                {
                    //Per le tastiere di tipo touch, le espansioni sono collegate alle schede
                    if (_ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TTouch ||
                        _ram.tastiere[i - 41].TipoTastiera == (Int32)globaldef.ETipoTastiera.TFlash)
                    {
                        // Same reset of touch and flash keyboard expansions to "00".
                        currimpianto.componenti[i].terminali = "00";  //codice 'N' (fluffy non supportato)
                    }
                }
            }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            // Redraws so the new '4' states appear.
            pnlDrawing.Refresh();
        }
    }
}
