/*
 * Handles terminal drag and drop on the drawing panel, reads the panel configuration over one Comm
 * connection, and copies configuration records. A drop parses the dragged text and finds the slot
 * under the mouse. It then applies rules that depend on firmware and model, and rewrites the
 * per-component terminali strings in currimpianto: it either swaps the source and target values or
 * writes the dragged value back into its source slot. The read button runs a fixed sequence that
 * ends in StructToForm, with the toolbar, tree and tab control disabled while it runs. The
 * remaining helpers return start offsets of event-table sections or copy chosen fields between
 * records passed by ref.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using CrystalDecisions.Windows.Forms;

using myLib;

using TalmenexOnvifCTRL_2010;
using Infragistics.Win.UltraWinTree;


namespace Centrale7
{
	public partial class Living_Terminali : Form
	{
        #region SwapDescrizioni
        /// <summary>
        /// Swaps one semicolon-separated label between two components' zone strings. It finds each
        /// component by its device and ord pair, takes the label at its terminal index, and
        /// rebuilds both strings with the other label in that position.
        /// </summary>
        private void ScambiaDescrizioni(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2)
        {
            string Des1 = "";
            string Des2 = "";

            // Both indexes default to 0, so if no component matches a pair, component 0 is the one
            // that gets rewritten.
            int index1 = 0;
            int index2 = 0;

            string[] Zone_lbl1 = new string[N_TTX];
            string[] Zone_lbl2 = new string[N_TTX];

            // Both tests run for every component, so a single component can match both pairs. When
            // several components match a pair, the last one wins.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == Device1 & currimpianto.componenti[i].ord == ordDevice1)
                {
                    index1 = i;
                    Zone_lbl1 = currimpianto.componenti[i].zone.Split(';');
                    // Terminale1 must be less than the number of labels, or indexing throws
                    // IndexOutOfRangeException. The same holds for Terminale2 below.
                    Des1 = Zone_lbl1[Terminale1];
                }

                if (currimpianto.componenti[i].device == Device2 & currimpianto.componenti[i].ord == ordDevice2)
                {
                    index2 = i;
                    Zone_lbl2 = currimpianto.componenti[i].zone.Split(';');
                    Des2 = Zone_lbl2[Terminale2];
                }
            }

            //Scambio Descrizioni
            Zone_lbl1 = currimpianto.componenti[index1].zone.Split(';');
            // The zone string is cleared and rebuilt from the labels split just above, with Des2
            // placed at Terminale1 and every other label copied as is.
            currimpianto.componenti[index1].zone = "";
            for (int i = 0; i < Zone_lbl1.Length; i++)
            {
                if (i == Terminale1)
                    currimpianto.componenti[index1].zone += Des2 + ";";
                else
                    currimpianto.componenti[index1].zone += Zone_lbl1[i] + ";";
            }
            // Drops the trailing ';' left by the loop. An empty zone splits into one empty label,
            // so it becomes ";" and is trimmed back to "".
            currimpianto.componenti[index1].zone = currimpianto.componenti[index1].zone.Substring(0, currimpianto.componenti[index1].zone.Length - 1);

            // This split reads the string already rewritten above. If both terminals are on one
            // component with zone "A;B;C" and terminals 0 and 2, the first pass gives "C;B;C" and
            // this pass gives "C;B;A".
            Zone_lbl2 = currimpianto.componenti[index2].zone.Split(';');
            currimpianto.componenti[index2].zone = "";
            for (int i = 0; i < Zone_lbl2.Length; i++)
            {
                if (i == Terminale2)
                    currimpianto.componenti[index2].zone += Des1 + ";";
                else
                    currimpianto.componenti[index2].zone += Zone_lbl2[i] + ";";
            }
            currimpianto.componenti[index2].zone = currimpianto.componenti[index2].zone.Substring(0, currimpianto.componenti[index2].zone.Length - 1);
        }
		#endregion

        #region Drag and Drop
        /// <summary>
        /// Completes a drag on the drawing panel. It decides whether the dragged terminal value may
        /// land on the slot under the mouse, and then updates the terminali strings of the target
        /// and source components.
        /// </summary>
        private void pnlDrawing_DragDrop(object sender, DragEventArgs e)
        {
            int posX = 0;
            int posY = 0;
            int Device = -1;
            int ordDevice = -1;

            int Device2 = -1;
            int ordDevice2 = -1;

            int Term2 = -1;

            string remote;
            string[] ralign;

            bool legalMove = true;

            // Runs only while bDoDragDrop is set; the flag is cleared at the end, so each drag is
            // processed once.
            if (bDoDragDrop == true)
            {
                // Converts the screen mouse position into panel coordinates by subtracting the
                // panel's offsets plus fixed corrections of 5 and 30 pixels.
                posX = MousePosition.X - TrovaOffsetX(pnlDrawing) - 5;
                posY = MousePosition.Y - TrovaOffsetY(pnlDrawing) - 30;

                // The dragged data is text in the form device#ord#terminal#value. For example,
                // "3#1#4#2" means device 3, ord 1, terminal 4, dragged value 2.
                string dati = (string)e.Data.GetData(DataFormats.StringFormat);

                //spezzo la stringa dati secondo il carattere #
                remote = dati;

                ralign = remote.Split('#');
                Device2 = Convert.ToInt32(ralign[0]);
                ordDevice2 = Convert.ToInt32(ralign[1]);
                Term2 = Convert.ToInt32(ralign[2]);
                int valoreTrascinato = Convert.ToInt32(ralign[3]);

                // ElaboraSelezione fills Device, ordDevice and newTerm for the drop point. If no
                // slot is hit, newTerm stays -1, which fails the range test below and sends the
                // value back to its source.
                int newTerm = -1;

                //Determino su quale device stò facendo il drop
                ElaboraSelezione(posX, posY, ref Device, ref ordDevice, ref newTerm);

                // Only applies to firmware versions starting 1.0, 2.0, 2.1, 3.0 or 4.0.
                // Substring(0,3) throws if the firmware string is shorter than three characters.
                if( _cliente.Firmware.Substring(0,3) == "1.0"  ||  _cliente.Firmware.Substring(0,3) == "2.0"  ||  _cliente.Firmware.Substring(0,3) == "2.1"
                   ||  _cliente.Firmware.Substring(0, 3) == "3.0"  ||  _cliente.Firmware.Substring(0, 3) == "4.0")
                {
                    if (Device == 2)
                    {
                        if (IsViaRadio(ordDevice) == true)
                        {
                            // On device type 2 served by radio, a SoloAllarme value may not be
                            // dropped; any other value is allowed.
                            if (valoreTrascinato == (byte)TipoTerminale.SoloAllarme)
                                legalMove = false;
                            else
                                 legalMove = true;
                        }
                    }
                }

                // & binds tighter than &&, so the test reads legalMove && (0 <= newTerm <= 10):
                // only slots 0 to 10 are accepted.
                if (legalMove && newTerm > -1 & newTerm < 11)
                {
                    // Gets the value currently in the target slot. The drop only proceeds when
                    // that value is 0 or 1; every other value is treated as occupied.
                    int valoreTrascinante = VerificaStatoterminale(Device, ordDevice, newTerm);
                    if(valoreTrascinante == 0 | valoreTrascinante == 1)
                    {
                        // Rejects two cases. The first is a drop on the Centrale device when
                        // Modello is 0 or 3. The second is a drop on device 3 in slots 0 to 4 when
                        // Modello is 1 or 2. Both apply only when the value is neither Campo nor
                        // SoloAllarme.
                        if (!(Device == Centrale && (_cliente.Modello == 0 || _cliente.Modello == 3) && valoreTrascinato != (byte)TipoTerminale.Campo && valoreTrascinato != (byte)TipoTerminale.SoloAllarme)
                            && !(Device == 3 && (_cliente.Modello == 1 | _cliente.Modello == 2) && valoreTrascinato != (byte)TipoTerminale.Campo && valoreTrascinato != (byte)TipoTerminale.SoloAllarme && newTerm < 5))
                        {
                            // A drop onto a different slot swaps the two values; a drop onto the
                            // source slot itself takes the else branch.
                            if (Device != Device2 | ordDevice != ordDevice2 | newTerm != Term2)
                            {
                                //SCAMBIO TERMINALI
                                for (int i = 0; i < currimpianto.componenti.Length; i++)
                                {
                                    if (currimpianto.componenti[i].device == Device &&
                                        currimpianto.componenti[i].ord == ordDevice && newTerm != -1)
                                    {
                                        // Each terminal is one character of terminali; the value's
                                        // decimal text replaces the character at newTerm. For
                                        // example, "0100" with newTerm 2 and value 3 becomes
                                        // "0130".
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, newTerm) + valoreTrascinato.ToString() + currimpianto.componenti[i].terminali.Substring(newTerm + 1);

                                        // Swaps the logical terminal data to match the new
                                        // placement, then re-sorts the zones.
                                        ScambiaTerminaliLogici(Device, ordDevice, newTerm, Device2, ordDevice2, Term2, Convert.ToByte(valoreTrascinato));
                                        Sort_Zones();
                                    }

                                    if (currimpianto.componenti[i].device == Device2 &&
                                         currimpianto.componenti[i].ord == ordDevice2 && Term2 != -1)
                                    {
                                        // The source slot takes the value the target held before
                                        // the drop, so both terminals change places.
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Term2) + valoreTrascinante.ToString() + currimpianto.componenti[i].terminali.Substring(Term2 + 1);
                                    }
                                }
                            }
                            else
                            {
                                // Dropped onto its own slot: the dragged value is simply written
                                // back into it.
                                for (int i = 0; i < currimpianto.componenti.Length; i++)
                                    if (currimpianto.componenti[i].device == Device2 &&
                                        currimpianto.componenti[i].ord == ordDevice2 && Term2 != -1)
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Term2) + valoreTrascinato.ToString() + currimpianto.componenti[i].terminali.Substring(Term2 + 1);
                            }
                        }
                        else
                        {
                            // The model rule refused the move, so the dragged value goes back to
                            // its source slot.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                                if (currimpianto.componenti[i].device == Device2 &&
                                    currimpianto.componenti[i].ord == ordDevice2 && Term2 != -1)
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Term2) + valoreTrascinato.ToString() + currimpianto.componenti[i].terminali.Substring(Term2 + 1);
                        }
                    }
                    else
                    {
                        // The target slot is occupied, so the dragged value goes back to its
                        // source slot.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                            if (currimpianto.componenti[i].device == Device2 &&
                                currimpianto.componenti[i].ord == ordDevice2 && Term2 != -1)
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Term2) + valoreTrascinato.ToString() + currimpianto.componenti[i].terminali.Substring(Term2 + 1);
                    }
                }
                else
                {
                    // Illegal move or no valid target slot: the dragged value goes back to its
                    // source slot.
                    for (int i = 0; i < currimpianto.componenti.Length; i++)
                        if (currimpianto.componenti[i].device == Device2 &&
                            currimpianto.componenti[i].ord == ordDevice2 && Term2 != -1)
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Term2) + valoreTrascinato.ToString() + currimpianto.componenti[i].terminali.Substring(Term2 + 1);

                    // Of the rejection paths, only this one resets the cursor.
                    this.Cursor = Cursors.Default;
                }

                bDoDragDrop = false;
                pnlDrawing.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Reads the hardware configuration from the panel in four groups: keypads, proxi,
        /// expanders and sirens. Each successful read fills the tree node for its group. A failed
        /// read returns at once, which skips every later group; by then the failed group's node has
        /// already been cleared.
        /// </summary>
        private void LeggiConfigurazioneHW(Comm myComm)
        {
            // Used only for its ivybus setting, which decides whether sirens are read.
            Personal.personalSettings myPers = new Personal.personalSettings();

            //************CARICA TASTIERE******************
                _tree.Nodes[0].Nodes.Clear();
                // On success _ram holds the keypad data; the node is then cleared and the form's
                // keypad data set is refilled before the children are added.
                if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1) == true)
                {
                    _tree.Nodes[0].Nodes.Clear();
                    _myForm.CompilaDataSetTastiere();
                    // One child node is added for each set bit in the 16-bit presence mask. With
                    // bits 0 and 2 set, the nodes end in " (1)" and " (3)" and the caption ends in
                    // " (2)".
                    for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, i) == true)
                        {
                            // Node keys have the form group key + "$" + zero-based index. The text
                            // shows the description and the one-based number.
                            _tree.Nodes[0].Nodes.Add(_chiavi[16] + "$" + i.ToString(), _ram.Descrizioni.tastiere[i].descrizione + " (" + (i + 1) + ")");
                            // The caption with its count is only refreshed inside the loop, so if
                            // no device is present it keeps its previous text.
                            _tree.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + _tree.Nodes[0].Nodes.Count + ")";
                        }
                    }
                }
                else
                    return;
            //*************CARICA PROXI*********************
                _tree.Nodes[1].Nodes.Clear();
                // Proxi presence is a 64-bit mask; otherwise this follows the same steps as the
                // keypads.
                if (myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1) == true)
                {
                    _tree.Nodes[1].Nodes.Clear();
                    _myForm.CompilaDataSetProxi();
                    for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i) == true)
                        {
                            _tree.Nodes[1].Nodes.Add(_chiavi[17] + "$" + i.ToString(), _ram.Descrizioni.proxi[i].descrizione + " (" + (i + 1) + ")");
                            _tree.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (" + _tree.Nodes[1].Nodes.Count + ")";
                        }
                    }
                }
                else
                    return;
            //***************CARICA EXPANDER***********************
                _tree.Nodes[2].Nodes.Clear();
                // Expanders are read without a progress bar and also use a 64-bit presence mask.
                if (myComm.LeggiExpanderConfigurati(ref _ram) == true)
                {
                    _tree.Nodes[2].Nodes.Clear();
                    _myForm.CompilaDataSetExpander();
                    for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
                    {
                        if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, i) == true)
                        {
                            _tree.Nodes[2].Nodes.Add(_chiavi[18] + "$" + i.ToString(), _ram.Descrizioni.expander[i].descrizione + " (" + (i + 1) + ")");
                            _tree.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true) + " (" + _tree.Nodes[2].Nodes.Count + ")";
                        }
                    }
                }
                else
                    return;

            //***************CARICA SIRENE***********************
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // Sirens are loaded only when the firmware is not 1.0, 2.0 or 2.1 and the ivybus
                // setting is on. Both the siren configuration and the siren descriptions must be
                // read before the node is filled.
                if  (myPers.ivybus == true)
                {
                    _tree.Nodes[3].Nodes.Clear();

                    if (myComm.LeggiSireneConfigurate(ref _ram) == true)
                    {
                        if (myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1) == true)
                        {
                            _tree.Nodes[3].Nodes.Clear();
                            _myForm.CompilaDataSetSirene();
                            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                            {
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i) == true)
                                {
                                    _tree.Nodes[3].Nodes.Add(_chiavi[19] + "$" + i.ToString(), _ram.Descrizioni.sirene[i].descrizione + " (" + (i + 1) + ")");
                                    _tree.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + _tree.Nodes[3].Nodes.Count + ")";
                                }
                            }
                        }
                        else
                            return;
                    }
                    else
                        return;
                }
            }
        }

        /// <summary>
        /// Op 0 enables the toolbar, tree and tab control, and Op 1 disables them; any other value
        /// changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0: //Abilita Operazioni
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1: //Disabilita operazioni
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the whole configuration from the panel into _ram and then loads it into the form.
        /// The UI stays disabled until the read finishes or fails.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // One Comm connection serves every read below and is closed at the end of the method.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, Centrale, true);

            Cursor = Cursors.WaitCursor;

            try
            {
                AbilitaDisabilitaOperazioni(1);

                // If the firmware revision cannot be read, the method closes the connection,
                // re-enables the UI and stops before any other read.
                if (myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    //SBLOCCO I PULSANTI
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // An early return inside the hardware read does not stop this method; the terminal
                // and event reads still run.
                LeggiConfigurazioneHW(myComm);          //Esegue la lettura della configurazione HW

                //LEGGI TERMINALI
                if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == true)
                    //LEGGI EVENTI
                    if (myComm.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1) == true)
                        _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);

                
                //QUI LEGGO PARAMETRI WIRELESS
                if (_cliente.Firmware.Substring(0, 3) == "2.0"|| _cliente.Firmware.Substring(0, 3) == "2.1")
                {
                    // Firmware 2.0 and 2.1 use the original radio lookup calls. The wireless
                    // programming data is read only after both the radio interface and the radio
                    // expander are found.
                    if (myComm.FindRadioInterface(ref _ram, ref toolStripProgressBar1) == true)
                    {
                        if (myComm.FindRadioExpander(ref _ram, ref toolStripProgressBar1) == true)
                        {
                            if (myComm.ReadWlsPgmData(ref _ram, 65535, ref toolStripProgressBar1) == false)
                            {
                                AbilitaDisabilitaOperazioni(0);
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                }
                else if(_cliente.Firmware.Substring(0, 3) == "3.0"  || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // Firmware 3.0, 4.0, 5.0, 5.1 and 6.0 use the 30 variants of the radio lookup;
                    // any other firmware skips the wireless read.
                    if (myComm.FindRadioInterface30(ref _ram, ref toolStripProgressBar1) == true)
                    {
                        if (myComm.FindRadioExpander30(ref _ram, ref toolStripProgressBar1) == true)
                        {
                            if (myComm.ReadWlsPgmData(ref _ram, 65535, ref toolStripProgressBar1) == false)
                            {
                                AbilitaDisabilitaOperazioni(0);
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                }

                // Runs even if the terminal, event or wireless reads failed, and loads whatever
                // _ram holds at this point.
                StructToForm();      //Esegue il caricamento dei dati nella form

                //SBLOCCO I PULSANTI
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception)
            {
                // On any exception the UI is re-enabled and the cursor reset; the connection is
                // still closed below.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }

            // Reached after both the normal path and the exception path; the firmware-failure path
            // has already closed the connection.
            myComm.ChiudiConnessione();
        }

		#region Gestione Eventi
		//RITORNA DA DOVE PARTIRE PER TROVARE GLI EVENTI
		//NB. Dettaglio identifica la sezione degli eventi
        private short DeterminaLBoundEventi(int dettaglio)
        {
            // Sections are laid out one after another. Zone alarms start at 0 and terminal tamper
            // starts after MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING entries. Zone exclusion starts
            // after a further zone-sized section and three partition-sized sections. Any other
            // dettaglio returns 0, the same as zone alarms. Convert.ToInt16 throws
            // OverflowException if a sum exceeds 32767.
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;
            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return (Convert.ToInt16(general.MAX_NUM_ZONE +
                           general.MAX_NUM_ZONE_DOUBLING +
                           general.MAX_NUM_ZONE +
                           general.MAX_NUM_PARTIZIONI +
                           general.MAX_NUM_PARTIZIONI +
                           general.MAX_NUM_PARTIZIONI));
            else
                return 0;
        }

        /// <summary>
        /// Uses the same offsets as DeterminaLBoundEventi and adds IDX_TEMPOREALE_ZONE. That
        /// section starts MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING entries after the zone exclusion
        /// start.
        /// </summary>
        private short DeterminaLBoundEventi2(int dettaglio)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;
            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return (Convert.ToInt16(general.MAX_NUM_ZONE +
                            general.MAX_NUM_ZONE_DOUBLING +
                            general.MAX_NUM_ZONE +
                            general.MAX_NUM_PARTIZIONI +
                            general.MAX_NUM_PARTIZIONI +
                            general.MAX_NUM_PARTIZIONI));
            else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                return (Convert.ToInt16(general.MAX_NUM_ZONE +
                                general.MAX_NUM_ZONE_DOUBLING +
                                general.MAX_NUM_ZONE +
                                general.MAX_NUM_PARTIZIONI +
                                general.MAX_NUM_PARTIZIONI +
                                general.MAX_NUM_PARTIZIONI +
                                general.MAX_NUM_ZONE +
                                general.MAX_NUM_ZONE_DOUBLING));
            else
                return 0;
        }

		#endregion

        /// <summary>
        /// Copies only the fields inviato, sensitivity and type_amp into the destination passed by
        /// ref; the destination's other fields keep their values.
        /// </summary>
        private void CopiaStrutturaWLS(general.t_wls_pgm_data sorgente, ref general.t_wls_pgm_data destinazione)
        {
            destinazione.inviato = sorgente.inviato;
            destinazione.sensitivity = sorgente.sensitivity;
            destinazione.type_amp = sorgente.type_amp;
        }

        /// <summary>
        /// Copies the zone programming fields one by one into the destination passed by ref; a
        /// field not named here is left as it was.
        /// </summary>
        private void CopiaStrutturaZona(general.t_prg_zones sorgente, ref general.t_prg_zones destinazione)
		{
			destinazione.Aree = sorgente.Aree;
			destinazione.cicli = sorgente.cicli;
			destinazione.durata = sorgente.durata;
			destinazione.impulsi = sorgente.impulsi;
			destinazione.opzioni = sorgente.opzioni;
			destinazione.opzioni1 = sorgente.opzioni1;
			destinazione.sensibilita = sorgente.sensibilita;
			destinazione.tipo_zona = sorgente.tipo_zona;
		}

		/// <summary>
		/// Copies the terminal programming fields one by one into the destination passed by ref; a
		/// field not named here is left as it was.
		/// </summary>
		private void CopiaStrutturaTerminale(general.t_prg_terminals sorgente, ref general.t_prg_terminals destinazione)
		{
			destinazione.bilanciamento = sorgente.bilanciamento;
			destinazione.livelli_1 = sorgente.livelli_1;
			destinazione.livelli_2 = sorgente.livelli_2;
			destinazione.livelli_3 = sorgente.livelli_3;
			destinazione.opt_out = sorgente.opt_out;
			destinazione.presente = sorgente.presente;
			destinazione.soglie = sorgente.soglie;
			destinazione.tempo_mono = sorgente.tempo_mono;
			destinazione.tipo_term = sorgente.tipo_term;
		}

		/// <summary>
		/// Copies single members of the nested parts (ev_data.data, ev_opt.opzioni, ev_sms.index,
		/// and the num fields of numtel_on and numtel_off) rather than whole sub-structures, so
		/// other members of those parts keep the destination's values.
		/// </summary>
		private void CopiaStrutturaEvento40(general.t_struct_evento_4 sorgente, ref general.t_struct_evento_4 destinazione)
		{
            destinazione.ev_data.data = sorgente.ev_data.data;
            destinazione.ev_opt.opzioni = sorgente.ev_opt.opzioni;
            destinazione.ev_sms.index = sorgente.ev_sms.index;

            destinazione.event_code_att = sorgente.event_code_att;
            destinazione.event_code_rip = sorgente.event_code_rip;

            destinazione.mess_a = sorgente.mess_a;
            destinazione.mess_b = sorgente.mess_b;
            destinazione.mess_tipo = sorgente.mess_tipo;

            destinazione.numtel_off.num = sorgente.numtel_off.num;
            destinazione.numtel_on.num = sorgente.numtel_on.num;

            destinazione.output_added_off = sorgente.output_added_off;
            destinazione.output_added_on = sorgente.output_added_on;

            destinazione.scelta_sia = sorgente.scelta_sia;

            destinazione.uscita_off = sorgente.uscita_off;
            destinazione.uscita_on = sorgente.uscita_on;
		}

		/// <summary>
		/// Copies the listed event fields, description included, into the destination passed by
		/// ref; any field not named keeps its value.
		/// </summary>
		private void CopiaStrutturaEvento(general.t_evento sorgente, ref general.t_evento destinazione)
		{
			destinazione.descrizione = sorgente.descrizione;
			destinazione.event_code_att = sorgente.event_code_att;
			destinazione.event_code_rip = sorgente.event_code_rip;
			destinazione.mess_att_rip_auto = sorgente.mess_att_rip_auto;
            destinazione.messaggio_a = sorgente.messaggio_a;
            destinazione.messaggio_b = sorgente.messaggio_b;
			destinazione.messaggio_tipo = sorgente.messaggio_tipo;
			destinazione.numtelOff_loggable = sorgente.numtelOff_loggable;
			destinazione.numtelOn_classCode = sorgente.numtelOn_classCode;
			destinazione.uscita_off = sorgente.uscita_off;
			destinazione.uscita_on = sorgente.uscita_on;
		}

		/// <summary>
		/// Copies the e-mail settings field by field into the destination passed by ref, covering
		/// selection, mode, address, body, log flag, attachment, webcam id, both presets and Store.
		/// </summary>
		private void CopiaStrutturaEmail_SmartLan(general.T_SmartLan_Email sorgente, ref general.T_SmartLan_Email destinazione)
		{
			destinazione.Sel = sorgente.Sel;
			destinazione.Mode = sorgente.Mode;
			destinazione.Address = sorgente.Address;
			destinazione.Body = sorgente.Body;
			destinazione.InsLog = sorgente.InsLog;
			destinazione.Attachment = sorgente.Attachment;
			destinazione.IDWebCam = sorgente.IDWebCam;
			destinazione.Preset1 = sorgente.Preset1;
			destinazione.Preset2 = sorgente.Preset2;
			destinazione.Store = sorgente.Store;
		}
	}
}
