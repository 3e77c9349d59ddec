/*
 * Edits how the inputs of the components drawn on pnlDrawing are mapped to logical terminals, and
 * resets terminal, zone and event records in _ram to fixed defaults. Each entry of
 * currimpianto.componenti keeps a string terminali with one state character per input. The
 * handlers rewrite those characters and call EliminaTerminaleLogico or InserisciTerminaleLogico to
 * release or claim the matching logical terminal, calling Sort_Zones after each change. Most
 * handlers then enable or disable components by comparing NumeroComponenti() with
 * MAX_NUM_TERMINALI_LOGICI and repaint the panel. The mouse-down and drag-enter handlers share
 * bDoDragDrop so that only a drag started here is accepted. Several steps branch on the first
 * three characters of _cliente.Firmware, which must be at least three characters long or Substring
 * throws.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Re-assigns every input of the component picked by SelDevice and SelOrdDevice: all its
        /// inputs are released first, then as many as fit in the free logical slots are claimed
        /// again and marked "5".
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            int indice = 0;
            for (int i = 0; i <= currimpianto.componenti.Length - 1; i++)
            {
                // Matches on both device and ord, so only the selected component is changed; every
                // other entry is skipped.
                if (Conversions.ToInteger(currimpianto.componenti[i].device) == SelDevice & Conversions.ToInteger(currimpianto.componenti[i].ord) == SelOrdDevice)
                {
                    // CompareString returns 0 on an exact binary match, and the non-short-circuit
                    // | evaluates all five comparisons. For prefixes 1.0, 2.0, 2.1, 3.0 and 4.0 a
                    // radio component stops the handler at once, which also skips the keypad step
                    // and the repaint below.
                    if (Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "1.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "2.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "2.1", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "3.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "4.0", false)) == 0.0)
                    {
                        if (currimpianto.componenti[i].ViaRadio) { return; }
                    }
                    // Number of logical slots still free before this component's inputs are
                    // released.
                    indice = general.MAX_NUM_TERMINALI_LOGICI - NumeroComponenti();
                    // If there are at least as many free slots as the component has inputs, every
                    // input can be released and then claimed again without counting.
                    if (!(indice < currimpianto.componenti[i].terminali.Length))
                    {
                        // Substring(0, ter) + "1" + Substring(ter + 1) replaces only the character
                        // at position ter; each input is set to "1" and its logical terminal
                        // deleted.
                        for (byte ter = 0; ter <= currimpianto.componenti[i].terminali.Length - 1; ter++)
                        {
                            {
                                ref var withBlock = ref currimpianto.componenti[i];
                                withBlock.terminali = withBlock.terminali.Substring(0, ter) + "1" + withBlock.terminali.Substring(ter + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, ter));
                                Sort_Zones();
                            }
                        }
                        for (short ter = 0; ter <= currimpianto.componenti[i].terminali.Length - 1; ter++)
                        {
                            {
                                ref var withBlock1 = ref currimpianto.componenti[i];
                                // InserisciTerminaleLogico is called with 3; only when it returns
                                // true is the input marked "5", so a failed insert leaves that
                                // input at "1".
                                if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, ter), 3))
                                {
                                    withBlock1.terminali = withBlock1.terminali.Substring(0, ter) + "5" + withBlock1.terminali.Substring(ter + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Too few free slots: while releasing each input, any input not in state
                        // "0" or "1" held a slot, so it adds one to the free count.
                        for (short ter = 0; ter <= currimpianto.componenti[i].terminali.Length - 1; ter++)
                        {
                            {
                                ref var withBlock2 = ref currimpianto.componenti[i];
                                if (!(withBlock2.terminali.Substring(ter, 1) == "0") && !(withBlock2.terminali.Substring(ter, 1) == "1")) indice++;
                                withBlock2.terminali = withBlock2.terminali.Substring(0, ter) + "1" + withBlock2.terminali.Substring(ter + 1);
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, ter));
                                Sort_Zones();
                            }
                        }
                        // Example: 3 free slots, 5 inputs, 2 of them in a state other than "0" or
                        // "1". indice grows from 3 to 5, which is not below 5, so it is set to 5
                        // and all five inputs are re-inserted. The value is capped at the number
                        // of inputs.
                        if (!(indice < currimpianto.componenti[i].terminali.Length)) indice = currimpianto.componenti[i].terminali.Length;
                        // Only the first indice inputs are claimed again; inputs from indice
                        // onward stay "1".
                        for (short ter = 0; ter <= indice - 1; ter++)
                        {
                            if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, ter), 3))
                            {
                                {
                                    ref var withBlock3 = ref currimpianto.componenti[i];
                                    withBlock3.terminali = withBlock3.terminali.Substring(0, ter) + "5" + withBlock3.terminali.Substring(ter + 1);
                                    Sort_Zones();
                                }
                            }
                        }
                    }
                }
            }
            // Devices from 41 up map to _ram.tastiere[i - 41]; the length check keeps that index
            // in range. Keypads of type 5 or 3 get "00", which overrides anything written to them
            // above.
            for (int i = 41; i <= MAX_NUM_DEVICES - 1; i++)
            {
                if (Conversions.ToDouble(i) - 41.0d < _ram.tastiere.Length)
                {
                    if (Conversions.ToDouble(_ram.tastiere[i - 41].TipoTastiera) == 5.0d | Conversions.ToDouble(_ram.tastiere[i - 41].TipoTastiera) == 3.0d)
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
            // Runs after all string changes so the count is current. At or above the limit, active
            // components are disabled; below it, inactive ones are enabled.
            if (!(NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)) DisabilitaComponentiAttivi(); else AbilitaComponentiNonAttivi();
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Resets the input assignment of every component after confirmation. A radio input can
        /// block the whole reset.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            bool blank;
            blank = true;
            // On Cancel nothing is changed, but the panel is still repainted at the end.
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true), myLib.StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true) + " 0x0653", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int i = 0;
                // This first pass only checks. The reset loop below runs only if no radio input
                // passes the type_amp test, so the reset is all or nothing.
                for (int i1 = 0; i1 <= currimpianto.componenti.Length - 1; i1++)
                {
                    if (currimpianto.componenti[i1].ViaRadio)
                    {
                        for (byte k = 0; k <= currimpianto.componenti[i1].terminali.Length - 1; k++)
                        {
                            // Maps the component's input k to a physical index. Entries equal to
                            // 255 are skipped, and any other value indexes wls_pgm_data.
                            i = _ram.VettoreTerminaliFisici[myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)currimpianto.componenti[i1].device, (short)currimpianto.componenti[i1].ord, k)];
                            if (!(i == 255))
                            {
                                // A radio input whose low nibble of type_amp is nonzero stops the
                                // whole reset with a message. No component has been reset yet
                                // when this returns.
                                if (general.RestituisciNibble(0, _ram.wls_pgm_data[i].type_amp) != 0)
                                {
                                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "0x0654");
                                    return;
                                }
                            }
                        }
                    }
                }
                // Every component is processed, radio or not.
                for (int i1 = 0; i1 <= currimpianto.componenti.Length - 1; i1++)
                {
                    {
                        ref var withBlock = ref currimpianto.componenti[i1];
                        // Characters 2 through 7 all become "1"; "0" and "1" stay as they are.
                        // Example: "0523" becomes "0111".
                        withBlock.terminali = withBlock.terminali.Replace('2', '1');
                        withBlock.terminali = withBlock.terminali.Replace('3', '1');
                        withBlock.terminali = withBlock.terminali.Replace('4', '1');
                        withBlock.terminali = withBlock.terminali.Replace('5', '1');
                        withBlock.terminali = withBlock.terminali.Replace('6', '1');
                        withBlock.terminali = withBlock.terminali.Replace('7', '1');
                        // Deletes the logical terminal for every input position, including those
                        // already in "0" or "1", then re-sorts zones once per component.
                        for (short j = 0; j <= currimpianto.componenti[i1].terminali.Length - 1; j++) EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)currimpianto.componenti[i1].device, (short)currimpianto.componenti[i1].ord, j));
                        Sort_Zones();
                        blank = true;
                    }
                }
                // Same keypad override as in the re-assign handler: keypads of type 5 or 3 end
                // with "00".
                for (int i2 = 41; i2 <= MAX_NUM_DEVICES - 1; i2++)
                {
                    if (Conversions.ToDouble(i2) - 41.0d < _ram.tastiere.Length)
                    {
                        if (Conversions.ToDouble(_ram.tastiere[i2 - 41].TipoTastiera) == 5.0d | Conversions.ToDouble(_ram.tastiere[i2 - 41].TipoTastiera) == 3.0d)
                        {
                            currimpianto.componenti[i2].terminali = "00";
                        }
                    }
                }
                // Component enabling is recomputed only when the reset was confirmed.
                if (!(NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)) DisabilitaComponentiAttivi(); else AbilitaComponentiNonAttivi();
            }
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Turns the selected component into a radio component and releases all five of its logical
        /// terminals.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Only firmware prefixes 2.0 through 6.0 are accepted, and 1.0 is not among them. For
            // any other prefix the handler does nothing, not even a repaint.
            if (Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "2.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "2.1", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "3.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "4.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "5.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "5.1", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "6.0", false)) == 0.0)
            {
                byte i = 0;
                for (int j = 0; j <= currimpianto.componenti.Length - 1; j++) if (Conversions.ToInteger(currimpianto.componenti[j].device) == SelDevice & Conversions.ToInteger(currimpianto.componenti[j].ord) == SelOrdDevice)
                    {
                        // A component that is already radio is left untouched, so a repeated click
                        // changes nothing.
                        if (!currimpianto.componenti[j].ViaRadio)
                        {
                            ref var withBlock = ref currimpianto.componenti[j];
                            withBlock.ViaRadio = true;
                            // The bit at position SelOrdDevice is set in exp_wireless.abilitati
                            // and cleared in expander.presenti. The byte conversion requires
                            // SelOrdDevice to be between 0 and 255.
                            _ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati, Conversions.ToByte(SelOrdDevice), true);
                            _ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti, Conversions.ToByte(SelOrdDevice), false);
                            // withBlock refers to this same array element, so this assignment and
                            // the flag writes around it all land on one component. The string is
                            // replaced by five "1" whatever its previous length was.
                            currimpianto.componenti[j].terminali = "11111";
                            withBlock.Abilitato = false;
                            // Deletes logical terminals 0 to 4, matching the five characters just
                            // written, and re-sorts after each one.
                            for (int k = 0; k <= 5 - 1; k++)
                            {
                                EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, Conversions.ToShort(k)));
                                Sort_Zones();
                            }
                        }
                    }
                pnlDrawing.Refresh();
            }
        }
        /// <summary>
        /// Turns the selected radio component back into a non-radio one and clears its bits in
        /// three presence masks.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            int indice = 0;
            if (Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "2.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "2.1", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "3.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "4.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "5.0", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "5.1", false)) == 0.0 | Conversions.ToDouble(Operators.CompareString(_cliente.Firmware.Substring(0, 3), "6.0", false)) == 0.0)
            {
                // indice here holds a physical index, not a count of free slots as in the
                // re-assign handler.
                for (int i = 0; i <= currimpianto.componenti.Length - 1; i++) if (Conversions.ToInteger(currimpianto.componenti[i].device) == SelDevice & Conversions.ToInteger(currimpianto.componenti[i].ord) == SelOrdDevice)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                        {
                            // Same blocking test as in the reset handler. When it triggers,
                            // message 25011 is shown and the component keeps its radio state.
                            for (byte k = 0; k <= currimpianto.componenti[i].terminali.Length - 1; k++)
                            {
                                indice = _ram.VettoreTerminaliFisici[myLib.general.TrovaIndiceCorrispondente(Conversions.ToByte(_cliente.Modello), (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, k)];
                                if (!(indice == 255))
                                {
                                    if (general.RestituisciNibble(0, _ram.wls_pgm_data[indice].type_amp) != 0)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(25011, _DatiGlobali.StringheGlobali, 0, true), "");
                                        return;
                                    }
                                }
                            }
                            {
                                // Clears ViaRadio and Abilitato, and clears bit SelOrdDevice in
                                // expander.presenti, DevPresenti.Expander and
                                // exp_wireless.abilitati. The terminali string and the logical
                                // terminals are not changed here.
                                ref var withBlock = ref currimpianto.componenti[i];
                                withBlock.ViaRadio = false;
                                withBlock.Abilitato = false;
                                _ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti, Conversions.ToByte(SelOrdDevice), false);
                                _ram.DevPresenti.Expander = myLib.general.SetBit64(_ram.DevPresenti.Expander, Conversions.ToByte(SelOrdDevice), false);
                                _ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati, Conversions.ToByte(SelOrdDevice), false);
                                Sort_Zones();
                            }
                        }
                    }
                pnlDrawing.Refresh();
            }
        }

        /// <summary>
        /// Starts dragging a single input of a component when the left button is clicked once on
        /// it. The drag is started only for inputs whose state allows a move.
        /// </summary>
        private void pnlDrawing_MouseDown(object sender, MouseEventArgs e)
        {
            int posX;
            int posY;
            int device = -1;
            int ord = -1;
            int terminale = -1;
            var trascinabile = true;
            if (e.Button == MouseButtons.Left & e.Clicks == 1)
            {
                // The position comes from the screen Cursor.Position minus the panel's offsets and
                // fixed margins of 5 and 30, not from e.X and e.Y. ElaboraSelezione fills device,
                // ord and terminale by reference, and each starts at -1.
                posX = Cursor.Position.X - TrovaOffsetX(pnlDrawing) - 5;
                posY = Cursor.Position.Y - TrovaOffsetY(pnlDrawing) - 30;
                ElaboraSelezione(posX, posY, ref device, ref ord, ref terminale);
                // Only input numbers 0 to 10 can be dragged.
                if (terminale > -1 & terminale < 11)
                {
                    int status = VerificaStatoterminale(device, ord, terminale);
                    // Inputs of a device 2 for which IsViaRadio(ord) is true cannot be moved.
                    if (device == 2) if (IsViaRadio(ord)) trascinabile = false;
                    if (trascinabile)
                    {
                        // Inputs in state 0 or 1 are not draggable and clear bDoDragDrop.
                        if (status != 0 & !(status == 1))
                        {
                            bDoDragDrop = true;
                            // The source input is marked "1" before the drag starts. DoDragDrop
                            // blocks until the drop, so the drop handler sees the input as already
                            // free. A cancelled drag restores its previous state.
                            string prevTerminali = null;
                            int prevIndice = -1;
                            // Every component matching device and ord has its input set to "1".
                            // prevIndice and prevTerminali keep the last match, and only that
                            // match is restored on cancel.
                            for (int i = 0; i <= currimpianto.componenti.Length - 1; i++) if (Conversions.ToInteger(currimpianto.componenti[i].device) == device & Conversions.ToInteger(currimpianto.componenti[i].ord) == ord & !(Conversions.ToDouble(terminale) == -1.0d)) { prevIndice = i; prevTerminali = currimpianto.componenti[i].terminali; currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, terminale) + "1" + currimpianto.componenti[i].terminali.Substring(terminale + 1); }
                            // The payload has the form device#ord#terminale#status; for example
                            // device 2, ord 3, input 4 and status 5 give "2#3#4#5". A result of
                            // None means nothing accepted the drop.
                            if (pnlDrawing.DoDragDrop(device + "#" + ord + "#" + terminale + "#" + status, DragDropEffects.Move) == DragDropEffects.None && prevIndice > -1)
                            {
                                currimpianto.componenti[prevIndice].terminali = prevTerminali;
                                pnlDrawing.Refresh();
                            }
                        }
                        else
                        {
                            bDoDragDrop = false;
                        }
                    }
                    else
                    {
                        bDoDragDrop = false;
                    }
                }
                else
                {
                    // A click outside any input resets the cursor and leaves bDoDragDrop as it
                    // was.
                    this.Cursor = Cursors.Default;
                }
            }
            else
                bDoDragDrop = false;
        }
        /// <summary>
        /// Accepts a drag over the panel only when pnlDrawing_MouseDown started it. In that case
        /// the tooltip is hidden, Move is offered and the panel is redrawn; otherwise Effect is not
        /// set here.
        /// </summary>
        private void pnlDrawing_DragEnter(object sender, DragEventArgs e)
        {
            if (bDoDragDrop)
            {
                toolTip1.Hide(pnlDrawing);
                bDoDragDrop = true;
                e.Effect = DragDropEffects.Move;
                pnlDrawing.Refresh();
            }
        }
        /// <summary>
        /// Writes fixed defaults into _ram.Terminali[indice]; indice must be a valid index of that
        /// array.
        /// </summary>
        private void PulisciTerminale(int indice)
        {
            // Five ascending threshold values, followed by balance 1 and all levels, the timer and
            // the output options cleared.
            _ram.Terminali[indice].soglie[0] = 16;
            _ram.Terminali[indice].soglie[1] = 56;
            _ram.Terminali[indice].soglie[2] = 91;
            _ram.Terminali[indice].soglie[3] = 125;
            _ram.Terminali[indice].soglie[4] = 180;
            _ram.Terminali[indice].bilanciamento = 1;
            _ram.Terminali[indice].livelli_1 = 0;
            _ram.Terminali[indice].livelli_2 = 0;
            _ram.Terminali[indice].livelli_3 = 0;
            _ram.Terminali[indice].tempo_mono = 0;
            _ram.Terminali[indice].opt_out.opzioni = 0;
        }

        /// <summary>
        /// Resets two zone records at once, indice and indice + MAX_NUM_TERMINALI_LOGICI, so the
        /// array must hold both. Example: with indice 3 the records touched are 3 and 3 +
        /// MAX_NUM_TERMINALI_LOGICI.
        /// </summary>
        private void PulisciZona(int indice)
        {
            _ram.Zone[indice].Aree = 1;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree = 1;
            _ram.Zone[indice].cicli = 15;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli = 15;
            // Only the first record's durata depends on firmware: 10 for prefix "1.0", and 20 for
            // every other prefix, whether listed or not.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    {
                        _ram.Zone[indice].durata = 10;
                        break;
                    }

                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        _ram.Zone[indice].durata = 20;
                        break;
                    }

                default:
                    {
                        _ram.Zone[indice].durata = 20;
                        break;
                    }
            }

            // The paired record always gets durata 1, whatever the firmware.
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].durata = 1;
            _ram.Zone[indice].impulsi = 1;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].impulsi = 1;
            _ram.Zone[indice].tipo_zona = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona = 0;
            _ram.Zone[indice].opzioni = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni = 0;
            _ram.Zone[indice].opzioni1 = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1 = 0;
            _ram.Zone[indice].sensibilita = 30;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].sensibilita = 30;
        }

        /// <summary>
        /// Resets event IDEvento to defaults, then overwrites some fields according to which ID
        /// range it falls in. TermFisico selects the message number; i stays 0, so it adds nothing.
        /// </summary>
        private void _PulisciEvento_1(int IDEvento, int TermFisico)
        {
            byte i = 0;
            // These defaults stay for IDs outside the three ranges. uscita_on is not written in
            // that case and keeps its old value.
            _ram.eventi[IDEvento].descrizione = "";
            _ram.eventi[IDEvento].numtelOff_loggable = 36096;
            _ram.eventi[IDEvento].numtelOn_classCode = 511;
            _ram.eventi[IDEvento].event_code_att = 0;
            _ram.eventi[IDEvento].event_code_rip = 0;
            _ram.eventi[IDEvento].messaggio_tipo = 0;
            _ram.eventi[IDEvento].messaggio_a = 0;
            _ram.eventi[IDEvento].messaggio_b = 0;
            // Each range block is tested on its own, so an ID that lies in several ranges ends
            // with the values of the last matching block.
            if (IDEvento >= general.ALLARME_ZONA & IDEvento < general.SABOTAGGIO_TERMINALE)
            {
                // MAX_NUM_TERMINALI_LOGICI + 1 must fit in a byte, or ToByte throws outside any
                // try.
                _ram.eventi[IDEvento].uscita_on = Conversions.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                _ram.eventi[IDEvento].numtelOn_classCode = 4351;
                _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                _ram.eventi[IDEvento].event_code_att = 48;
                _ram.eventi[IDEvento].event_code_rip = 48;
                _ram.eventi[IDEvento].messaggio_tipo = 1;
                try
                {
                    // messaggio_b is MessaggioPartenza('Z') plus TermFisico when TermFisico is
                    // below MESS_ZONE, and 0 otherwise. Example: a start of 200 and TermFisico 10
                    // give 210, but 250 + 10 = 260 overflows the byte conversion.
                    if (TermFisico < general.MESS_ZONE)
                        _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(general.MessaggioPartenza('Z', _cliente.Firmware) + (TermFisico + i));
                    else
                        _ram.eventi[IDEvento].messaggio_b = 0;
                }

                catch (Exception ex)
                {
                    // Any exception from MessaggioPartenza or from the byte conversion, including
                    // that overflow, ends with messaggio_b = 0.
                    _ram.eventi[IDEvento].messaggio_b = 0;
                }
            }

            // Tamper range: same output and phone fields as the alarm range, with event code 68
            // and message type 2.
            if (IDEvento >= general.SABOTAGGIO_TERMINALE & IDEvento < general.ALLARME_PARTIZIONE_INS_TOTALE)
            {
                _ram.eventi[IDEvento].uscita_on = Conversions.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                _ram.eventi[IDEvento].numtelOn_classCode = 4351;
                _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                _ram.eventi[IDEvento].event_code_att = 68;
                _ram.eventi[IDEvento].event_code_rip = 68;
                _ram.eventi[IDEvento].messaggio_tipo = 2;
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                        _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(general.MessaggioPartenza('Z', _cliente.Firmware) + (TermFisico + i));
                    else
                        _ram.eventi[IDEvento].messaggio_b = 0;
                }

                catch (Exception ex)
                {
                    _ram.eventi[IDEvento].messaggio_b = 0;
                }
            }

            // Exclusion range: uscita_on 0, class code 20672, event code 112 and message type 6.
            if (IDEvento >= general.ESCLUSIONE_ZONA & IDEvento < general.PARTIZIONE_NON_PRONTA_INS)
            {
                _ram.eventi[IDEvento].uscita_on = 0;
                _ram.eventi[IDEvento].numtelOn_classCode = 20672;
                _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                _ram.eventi[IDEvento].event_code_att = 112;
                _ram.eventi[IDEvento].event_code_rip = 112;
                _ram.eventi[IDEvento].messaggio_tipo = 6;
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                        _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(general.MessaggioPartenza('Z', _cliente.Firmware) + (TermFisico + i));
                    else
                        _ram.eventi[IDEvento].messaggio_b = 0;
                }

                catch (Exception ex)
                {
                    _ram.eventi[IDEvento].messaggio_b = 0;
                }
            }

            // Written for every ID, after the range blocks.
            _ram.eventi[IDEvento].mess_att_rip_auto = 4;
            _ram.eventi[IDEvento].uscita_off = 0;
        }

        /// <summary>
        /// Like _PulisciEvento_1, but message numbers may need more than one byte. The low byte
        /// goes into messaggio_tipo or messaggio_b, and bit 8 of the full value, as IsBitSet32
        /// reads it, is copied into a flag bit of mess_att_rip_auto.
        /// </summary>
        private void _PulisciEvento_2(int IDEvento, int TermFisico)
        {
            uint OutMessage = 0U;
            uint m = 0U;
            bool bOutMessageCifreDx = false;
            bool bOutMessageCifreSx = false;
            bool bOutMessageTipo = false;
            {
                // numtelOff_loggable is not reset here, so IDs outside every range keep their old
                // value; uscita_on is also left unchanged for them.
                _ram.eventi[IDEvento].numtelOn_classCode = 511;
                _ram.eventi[IDEvento].event_code_att = 0;
                _ram.eventi[IDEvento].event_code_rip = 0;
                _ram.eventi[IDEvento].messaggio_tipo = 0;
                _ram.eventi[IDEvento].messaggio_a = 0;
                _ram.eventi[IDEvento].messaggio_b = 0;
                _ram.eventi[IDEvento].mess_att_rip_auto = 4;
                _ram.eventi[IDEvento].descrizione = "";
                // Alarm range: event code 58 and the 'E' message base with offset 0.
                if (IDEvento >= general.ALLARME_ZONA & IDEvento < general.SABOTAGGIO_TERMINALE)
                {
                    _ram.eventi[IDEvento].uscita_on = Conversions.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                    _ram.eventi[IDEvento].numtelOn_classCode = 4351;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 58;
                    _ram.eventi[IDEvento].event_code_rip = 58;
                    // The 'E' lookup is outside the try, so an exception here leaves the method.
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware));
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    // Bit 8 of m sets bit 5 of mess_att_rip_auto, which starts from 4, and the low
                    // byte goes to messaggio_tipo. Example: m = 261 gives messaggio_tipo 261 &
                    // 0xFF = 5.
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        // When TermFisico is not below MESS_ZONE, messaggio_b stays 0 from the
                        // reset above and bit 7 is not changed.
                        if (TermFisico < general.MESS_ZONE)
                        {
                            // Same split for the zone message: bit 8 of OutMessage goes to bit 7
                            // of mess_att_rip_auto and the low byte goes to messaggio_b. If this
                            // line throws, bit 7 is untouched and messaggio_b is set to 0.
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }

                // Tamper range: event code 68 and the 'E' base plus 1.
                if (IDEvento >= general.SABOTAGGIO_TERMINALE & IDEvento < general.ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    _ram.eventi[IDEvento].uscita_on = Conversions.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                    _ram.eventi[IDEvento].numtelOn_classCode = 4351;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 68;
                    _ram.eventi[IDEvento].event_code_rip = 68;
                    // The offset is added before the bit test, so a base near a byte boundary can
                    // carry into bit 8.
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware) + 1);
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        if (TermFisico < general.MESS_ZONE)
                        {
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }

                // Exclusion range: uscita_on 0, class code 20672, event code 122 and the 'E' base
                // plus 5.
                if (IDEvento >= general.ESCLUSIONE_ZONA & IDEvento < general.PARTIZIONE_NON_PRONTA_INS)
                {
                    _ram.eventi[IDEvento].uscita_on = 0;
                    _ram.eventi[IDEvento].numtelOn_classCode = 20672;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 122;
                    _ram.eventi[IDEvento].event_code_rip = 122;
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware) + 5);
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        if (TermFisico < general.MESS_ZONE)
                        {
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }
            }

            // Written for every ID, whichever range matched.
            _ram.eventi[IDEvento].uscita_off = 0;
        }

        /// <summary>
        /// Same as _PulisciEvento_2, except that the exclusion range is checked as two sub-ranges
        /// split at TEMPOREALE_ZONA.
        /// </summary>
        private void _PulisciEvento_3(int IDEvento, int TermFisico)
        {
            uint OutMessage = 0U;
            uint m = 0U;
            bool bOutMessageCifreDx = false;
            bool bOutMessageCifreSx = false;
            bool bOutMessageTipo = false;
            {
                // As in _PulisciEvento_2, numtelOff_loggable and uscita_on are written only inside
                // a matching range.
                _ram.eventi[IDEvento].numtelOn_classCode = 511;
                _ram.eventi[IDEvento].event_code_att = 0;
                _ram.eventi[IDEvento].event_code_rip = 0;
                _ram.eventi[IDEvento].messaggio_tipo = 0;
                _ram.eventi[IDEvento].messaggio_a = 0;
                _ram.eventi[IDEvento].messaggio_b = 0;
                _ram.eventi[IDEvento].mess_att_rip_auto = 4;
                _ram.eventi[IDEvento].descrizione = "";
                if (IDEvento >= general.ALLARME_ZONA & IDEvento < general.SABOTAGGIO_TERMINALE)
                {
                    _ram.eventi[IDEvento].uscita_on = Conversions.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                    _ram.eventi[IDEvento].numtelOn_classCode = 4351;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 58;
                    _ram.eventi[IDEvento].event_code_rip = 58;
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware));
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        if (TermFisico < general.MESS_ZONE)
                        {
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }

                if (IDEvento >= general.SABOTAGGIO_TERMINALE & IDEvento < general.ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    _ram.eventi[IDEvento].uscita_on = Conversions.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                    _ram.eventi[IDEvento].numtelOn_classCode = 4351;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 68;
                    _ram.eventi[IDEvento].event_code_rip = 68;
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware) + 1);
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        if (TermFisico < general.MESS_ZONE)
                        {
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }

                // From ESCLUSIONE_ZONA up to TEMPOREALE_ZONA: event code 122 and the 'E' base plus
                // 5.
                if (IDEvento >= general.ESCLUSIONE_ZONA & IDEvento < general.TEMPOREALE_ZONA)
                {
                    _ram.eventi[IDEvento].uscita_on = 0;
                    _ram.eventi[IDEvento].numtelOn_classCode = 20672;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 122;
                    _ram.eventi[IDEvento].event_code_rip = 122;
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware) + 5);
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        if (TermFisico < general.MESS_ZONE)
                        {
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }

                // From TEMPOREALE_ZONA up to PARTIZIONE_NON_PRONTA_INS the values written are
                // identical to the sub-range above, so both halves end in the same state.
                if (IDEvento >= general.TEMPOREALE_ZONA & IDEvento < general.PARTIZIONE_NON_PRONTA_INS)
                {
                    _ram.eventi[IDEvento].uscita_on = 0;
                    _ram.eventi[IDEvento].numtelOn_classCode = 20672;
                    _ram.eventi[IDEvento].numtelOff_loggable = 36032;
                    _ram.eventi[IDEvento].event_code_att = 122;
                    _ram.eventi[IDEvento].event_code_rip = 122;
                    m = Conversions.ToUInteger(general.MessaggioPartenza('E', _cliente.Firmware) + 5);
                    bOutMessageCifreDx = myLib.general.IsBitSet32(m, 8);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 5, bOutMessageCifreDx);
                    _ram.eventi[IDEvento].messaggio_tipo = Conversions.ToByte(m & 0xFF);
                    try
                    {
                        if (TermFisico < general.MESS_ZONE)
                        {
                            OutMessage = Conversions.ToUInteger(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                            bOutMessageCifreSx = myLib.general.IsBitSet32(OutMessage, 8);
                            _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[IDEvento].mess_att_rip_auto, 7, bOutMessageCifreSx);
                            _ram.eventi[IDEvento].messaggio_b = Conversions.ToByte(OutMessage & 0xFF);
                        }
                    }

                    catch (Exception ex)
                    {
                        _ram.eventi[IDEvento].messaggio_b = 0;
                    }
                }
            }

            _ram.eventi[IDEvento].uscita_off = 0;
        }
    }
}
