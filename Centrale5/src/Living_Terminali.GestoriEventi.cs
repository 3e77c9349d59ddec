/*
 * Handles the terminals form's events and a helper that renumbers physical terminals. All of it
 * works on the shared in-memory image in _ram and the client data in _cliente. The write button
 * sends terminals, expander settings and, depending on the firmware prefix, expansion options,
 * wireless data and radio expander data through one Comm connection, then refreshes the form.
 * Double-clicking the drawing panel turns the clicked point into a device, ordinal and terminal
 * and opens the matching configuration dialog. Another button numbers contact IDs in memory, and
 * OLDSort_Zones reorders physical terminal indices while carrying their data along.
 */
using System;
using System.Windows.Forms;
using DbManager;
using myLib;
using static Centrale5.Living_Terminali;


namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        #region "Da Elimiare:Eliminare ANCHE i riferimenti nelle sui scritti"
        /// <summary>
        /// Sorts VettoreTerminaliFisici into ascending order with a bubble sort that skips entries
        /// outside 0..MAX_NUM_TERMINALI_FISICI-1, comparing each valid entry with the next valid
        /// one. On every swap of two vector entries, the data stored at the two physical indices is
        /// swapped too, so each vector slot keeps its own data under a new physical number.
        /// Example: slot 0 holds 3 and slot 1 holds 1; after the swap slot 0 holds 1, and the data
        /// that sat at index 3 now sits at index 1.
        /// </summary>
        private void OLDSort_Zones()
        {
            byte x, y, z, p, s, i, j;
            string temp;
            string tempLog;
            general.t_prg_terminals tempTerminal, tempTerminal1;
            general.t_prg_zones tempZone, tempZone1;
            general.t_evento tempEvento, tempEvento1;
            general.t_struct_evento_4 tempEvento4, tempEvento14;
            general.t_wls_pgm_data tempWLS;

            tempWLS = new general.t_wls_pgm_data();

            // Each outer pass scans x only up to z-2, so the scanned range shrinks by one per
            // pass, as in a plain bubble sort.
            for (z = general.MAX_NUM_TERMINALI_FISICI; z > 0; z--)
            {
                for (x = 0; x < (z - 1); x++)
                {
                    if (0 <= _ram.VettoreTerminaliFisici[x] && _ram.VettoreTerminaliFisici[x] < general.MAX_NUM_TERMINALI_FISICI) 
                    {
                        // Finds the next valid entry after x. If none is left, j ends at
                        // MAX_NUM_TERMINALI_FISICI and the pair is skipped.
                        for (j = (byte)(x + 1); j < general.MAX_NUM_TERMINALI_FISICI; j++)
                        {
                            if (0 <= _ram.VettoreTerminaliFisici[j] && _ram.VettoreTerminaliFisici[j] < general.MAX_NUM_TERMINALI_FISICI)
                                break;
                        }

                        if (j >= general.MAX_NUM_TERMINALI_FISICI)
                            continue;

                        if (_ram.VettoreTerminaliFisici[x] > _ram.VettoreTerminaliFisici[j])
                        {
                            //Caso trovato:swap
                            s = _ram.VettoreTerminaliFisici[x];
                            p = _ram.VettoreTerminaliFisici[j];
                            // y and i are the second slots paired with s and p, found
                            // MAX_NUM_TERMINALI_LOGICI places further on. Descriptions, terminals,
                            // zones, alarm events and exclusion events are swapped for both pairs.
                            // WLS data and tamper events are swapped only for s and p.
                            y = (byte)(_ram.VettoreTerminaliFisici[x] + general.MAX_NUM_TERMINALI_LOGICI);
                            i = (byte)(_ram.VettoreTerminaliFisici[j] + general.MAX_NUM_TERMINALI_LOGICI);
                            
                            // Saves the values at s and y before they are overwritten, since the
                            // swap below copies p into s first.
                            temp = _ram.Descrizioni.logici[s].descrizione;
                            tempLog = _ram.Descrizioni.logici[y].descrizione;

                            // termninali e zone
                            tempTerminal = _ram.Terminali[s];
                            tempTerminal1 = _ram.Terminali[y];
                            tempZone = _ram.Zone[s];
                            tempZone1 = _ram.Zone[y];
                            // WLS data is copied through CopiaStrutturaWLS into tempWLS, which is
                            // created once before the loops and reused for every swap.
                            CopiaStrutturaWLS(_ram.wls_pgm_data[s], ref tempWLS);

                            // modificare indice vettore terminali fisici
                            _ram.VettoreTerminaliFisici[x] = p;
                            _ram.VettoreTerminaliFisici[j] = s;

                            _ram.Descrizioni.logici[s].descrizione = _ram.Descrizioni.logici[p].descrizione;
                            _ram.Descrizioni.logici[y].descrizione = _ram.Descrizioni.logici[i].descrizione;
                            _ram.Terminali[s] = _ram.Terminali[p];
                            _ram.Terminali[y] = _ram.Terminali[i];
                            _ram.Descrizioni.logici[p].descrizione = temp;
                            _ram.Descrizioni.logici[i].descrizione = tempLog;
                            _ram.Terminali[p] = tempTerminal;
                            _ram.Terminali[i] = tempTerminal1;
                            _ram.Zone[s] = _ram.Zone[p];
                            _ram.Zone[y] = _ram.Zone[i];
                            _ram.Zone[p] = tempZone;
                            _ram.Zone[i] = tempZone1;
                            //WLS
                            CopiaStrutturaWLS(_ram.wls_pgm_data[p], ref _ram.wls_pgm_data[s]);
                            CopiaStrutturaWLS(tempWLS, ref _ram.wls_pgm_data[p]);
                            // Firmware prefixes 4.0, 5.0, 5.1 and 6.0 keep events in evento4, and
                            // any other prefix uses eventi. In either table an event block starts
                            // at DeterminaLBoundEventi of its index, and the terminal number is
                            // the offset into that block.
                            if (_cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" ||
                                _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                //ric1
                                tempEvento4 = _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + s];
                                tempEvento14 = _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + y];

                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + s] = _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + p];
                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + y] = _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + i];

                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + p] = tempEvento4;
                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + i] = tempEvento14;

                                //ric2
                                tempEvento4 = _ram.evento4[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + s];
                                _ram.evento4[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + s] = _ram.evento4[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + p];
                                _ram.evento4[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + p] = tempEvento4;

                                //ric3
                                tempEvento4 = _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + s];
                                tempEvento14 = _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + y];

                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + s] = _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + p];
                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + y] = _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + i];

                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + p] = tempEvento4;
                                _ram.evento4[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + i] = tempEvento14;
                                
                            }
                            else
                            {
                                //ric1
                                tempEvento = _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + s];
                                tempEvento1 = _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + y];

                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + s] = _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + p];
                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + y] = _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + i];

                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + p] = tempEvento;
                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + i] = tempEvento1;

                                //ric2
                                tempEvento = _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + s];
                                _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + s] = _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + p];
                                _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + p] = tempEvento;

                                //ric3
                                tempEvento = _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + s];
                                tempEvento1 = _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + y];

                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + s] = _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + p];
                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + y] = _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + i];

                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + p] = tempEvento;
                                _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + i] = tempEvento1;

                            }


                        }// fine:if(_ram.VettoreTerminaliFisici[x] > _ram.VettoreTerminaliFisici[y])
                      
                    }
                }
            }

        }

      


        #endregion

        /// <summary>
        /// Writes the terminal setup to the device in a fixed order over one connection. The
        /// firmware revision is read first, then terminals, expander configuration, expansion
        /// options, wireless data and radio expander are written, each gated on an earlier step or
        /// on the firmware prefix.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // AbilitaDisabilitaOperazioni(1) is matched by a call with 0 on each exit path,
                // including the early returns and the catch.
                AbilitaDisabilitaOperazioni(1);
                // If the firmware revision cannot be read, nothing is written. The connection is
                // closed here because the return skips the closing call at the end.
                if (!comm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    comm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // When writing terminals fails, the expander steps are skipped, but the wireless
                // block below still runs for matching firmware.
                if (comm.ScriviTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    if (!comm.ScriviConfigurazioneExpander(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Expansion options are written for any firmware prefix not in this 1.0 to 5.1
                    // list, 6.0 included. A firmware string shorter than three characters makes
                    // Substring throw, and the catch below absorbs that.
                    if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" &&
                        _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0" &&
                        _cliente.Firmware.Substring(0, 3) != "4.0" && _cliente.Firmware.Substring(0, 3) != "5.0" &&
                        _cliente.Firmware.Substring(0, 3) != "5.1")
                    {
                        comm.ScriviVettoreOpzioniEspansioni(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                }

                // Wireless and radio expander data are written only for prefixes 2.0 through 6.0
                // in this list. The radio expander is attempted only after the wireless data write
                // succeeds.
                if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" ||
                    _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" ||
                    _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" ||
                    _cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    if (comm.ScriviWlsPgmData(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        // A failed radio expander write restores the controls and cursor here, but
                        // execution still continues to StructToForm and ResetBus below.
                        if (!comm.ScriviRadioExpander(ref _ram, 65535))
                        {
                            AbilitaDisabilitaOperazioni(0);
                            this.Cursor = Cursors.Default;
                        }
                    }
                }

                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                // ResetBus runs only when no exception was thrown; the catch path goes straight to
                // closing the connection.
                comm.ResetBus();
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            // Reached after both the normal path and the catch, but not after the early returns,
            // which close the connection themselves.
            comm.ChiudiConnessione();
        }

        /// <summary>
        /// Runs StructToForm on every close of the form, the same call made after a write.
        /// </summary>
        private void Living_Terminali_FormClosing(object sender, FormClosingEventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Scans the first MAX_NUM_DEVICES components of currimpianto. Returns true as soon as a
        /// component has both the matching ord and ViaRadio set, and false when no component does.
        /// </summary>
        private bool IsViaRadio(int ordDevice)
        {
            for (int k = 0; k < MAX_NUM_DEVICES; k++)
            {
                if (currimpianto.componenti[k].ord == ordDevice && currimpianto.componenti[k].ViaRadio)
                    return true;
            }
            return false;
        }

        private void pnlDrawing_DoubleClick(object sender, EventArgs e)
        {
            toolTip1.Hide(pnlDrawing);
            frmConfiguraTerminali frmTerminali;
            frmConfiguraTerminaliSic frmTerminaliSic;
            frmConfiguraUscite frmUscite;
            int device = -1;
            int ordDevice = -1;
            int terminale = -1;
            byte uscita = 0;
            bool viaRadio = false;
            short indice;

            // The event arguments are cast to MouseEventArgs to get the click position; an
            // argument of another type makes this cast throw InvalidCastException.
            MouseEventArgs mouse = (MouseEventArgs)e;
            // ElaboraSelezione fills the three values by reference. They start at -1, so if it
            // leaves terminale unchanged neither branch below runs.
            ElaboraSelezione(mouse.X, mouse.Y, ref device, ref ordDevice, ref terminale);
            SelDevice = device;
            SelOrdDevice = ordDevice;
            SelTerminale = terminale;

            // Terminal numbers below 11 open a terminal dialog; 11, 12 and 13 open the output
            // dialog in the branch further down.
            if (terminale != -1 && terminale < 11)
            {
                int stato = VerificaStatoterminale(device, ordDevice, terminale);
                // Terminals whose state is 0 or 1 open no dialog.
                if (stato != 0 && stato != 1)
                {
                    // Only device 2 is checked for a radio link; for any other device viaRadio
                    // stays false.
                    if (device == 2)
                        viaRadio = IsViaRadio(SelOrdDevice);

                    // Maps model, device, ordinal and terminal to the index that is passed to the
                    // dialogs and used below as a position in VettoreTerminaliFisici.
                    indice = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale);

                    // Without isBrirolix every terminal opens frmConfiguraTerminali. With it, the
                    // dialog depends on the terminal type stored at the physical index.
                    if (!_myForm.mypersonal.isBrirolix)
                    {
                        frmTerminali = new frmConfiguraTerminali(ref _ram, indice, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, viaRadio);
                        frmTerminali.ShowDialog();
                        frmTerminali.Close();
                        frmTerminali.Dispose();
                    }
                    else
                    {
                        short fisico = _ram.VettoreTerminaliFisici[indice];
                        byte tipoTerminale = _ram.Terminali[fisico].tipo_term;
                        // Type 1 terminals keep frmConfiguraTerminali; any other type opens
                        // frmConfiguraTerminaliSic.
                        if (tipoTerminale != 1)
                        {
                            frmTerminaliSic = new frmConfiguraTerminaliSic(ref _ram, indice, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, viaRadio);
                            frmTerminaliSic.ShowDialog();
                            frmTerminaliSic.Close();
                            frmTerminaliSic.Dispose();
                        }
                        else
                        {
                            frmTerminali = new frmConfiguraTerminali(ref _ram, indice, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, viaRadio);
                            frmTerminali.ShowDialog();
                            frmTerminali.Close();
                            frmTerminali.Dispose();
                        }
                    }

                    // After any terminal dialog, the zone events are updated through the main form
                    // and the panel is repainted; the output branch below does neither.
                    _myForm.ModificaEventiZone();
                    pnlDrawing.Refresh();
                }
            }
            else if (terminale == 11 || terminale == 12 || terminale == 13)
            {
                // Terminals 11, 12 and 13 map to outputs 1, 2 and 3.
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

                frmUscite = new frmConfiguraUscite(ref _ram, uscita, _DatiGlobali, _cliente);
                frmUscite.ShowDialog();
                frmUscite.Close();
                frmUscite.Dispose();
            }
        }

        /// <summary>
        /// Assigns contact IDs in memory, counting from 1, to terminals of type 0, 2 and 3 in order
        /// of their index in Terminali, storing each ID at the terminal's physical index. A type 3
        /// terminal takes a second, consecutive ID stored MAX_NUM_TERMINALI_FISICI places further
        /// on. Example: types 0, 3, 2 at indices 0, 1, 2, all with valid physical indices, get ID
        /// 1, then IDs 2 and 3, then ID 4. Nothing is sent to the device here.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int fisico = 0;
            ushort contactId = 1;
            this.Cursor = Cursors.WaitCursor;
            for (int t = 0; t < _ram.Terminali.Length; t++)
            {
                byte tipoTerminale = _ram.Terminali[t].tipo_term;
                if (tipoTerminale == 0 || tipoTerminale == 2 || tipoTerminale == 3)
                {
                    fisico = Convert.ToInt32(general.getFisico(_ram, t));
                    // A physical index of 255 from getFisico skips the terminal without using up
                    // an ID.
                    if (fisico != 255)
                    {
                        _ram.VettoreContactIDTerminaliFisici[fisico] = contactId;
                        contactId++;
                        if (tipoTerminale == 3)
                        {
                            _ram.VettoreContactIDTerminaliFisici[fisico + general.MAX_NUM_TERMINALI_FISICI] = contactId;
                            contactId++;
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;
            // The confirmation text is looked up by number in the global string table.
            MessageBox.Show(myLib.StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 101, true));
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
