/*
 * Keeps the terminal data in the in-memory RAM image (_ram) consistent with the form and with the
 * unit reached through a Comm connection. A reordering routine sorts the physical-terminal vector
 * and moves every record tied to a terminal along with its slot. The send handler reads the
 * firmware revision and then writes terminals, expanders and wireless data, choosing steps by the
 * first three characters of the firmware string. Double-clicks on the drawing are resolved to a
 * device, its ordinal and a terminal or output, and the matching configuration dialog opens.
 * Another handler numbers contact IDs, and both load and closing call StructToForm.
 */
using System;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using System.Net.NetworkInformation;

namespace Centrale7
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bubble-sorts _ram.VettoreTerminaliFisici ascending, skipping empty slots (values of
        /// MAX_NUM_TERMINALI_FISICI or more) and comparing each filled slot with the next filled
        /// one. Each swap also exchanges the descriptions, terminal settings, zones, wireless data
        /// and event records of the two terminals, at both the terminal number and its second index
        /// (number + MAX_NUM_TERMINALI_LOGICI). Example: slots 0 and 2 hold 3 and 1 and slot 1 is
        /// empty. With j=0, k becomes 2, and since 3 &gt; 1 the slots become 1 and 3 and the data
        /// under terminals 3 and 1 trade places.
        /// </summary>
        private void OLDSort_Zones()
        {
            byte terminalefisico1, terminalefisico2, secondo1, secondo2;
            string descrizione1, descrizione2;
            general.t_prg_terminals terminale1, terminale2;
            general.t_prg_zones zona1, zona2;
            general.t_evento evento1, evento2;
            general.t_struct_evento_4 evento4_1, evento4_2;
            // Holding buffer for the three-way copy of wireless data. CopiaStrutturaWLS fills it
            // by ref, and it is reused on every swap.
            general.t_wls_pgm_data TMP_wls_pgm_data = default(general.t_wls_pgm_data);

            // Each outer pass narrows the range j scans by one, as in a bubble sort where the
            // largest value settles at the end.
            for (byte i = general.MAX_NUM_TERMINALI_FISICI; i > 0; i--)
            {
                for (byte j = 0; j < i - 1; j++)
                {
                    if (_ram.VettoreTerminaliFisici[j] >= general.MAX_NUM_TERMINALI_FISICI) continue;

                    // k steps over empty slots so that filled terminals separated by gaps are
                    // still compared. When no filled slot follows, this j has nothing to swap
                    // with.
                    byte k = (byte)(j + 1);
                    while (k < general.MAX_NUM_TERMINALI_FISICI && _ram.VettoreTerminaliFisici[k] >= general.MAX_NUM_TERMINALI_FISICI)
                        k++;
                    if (k >= general.MAX_NUM_TERMINALI_FISICI) continue;

                    // Pairs that are equal or already in order are left alone, so duplicate
                    // terminal numbers never cause a swap.
                    if (_ram.VettoreTerminaliFisici[j] <= _ram.VettoreTerminaliFisici[k]) continue;

                    // Terminal 1's values are saved before anything is overwritten. The block
                    // below copies terminal 2's data into terminal 1's slots and then writes the
                    // saved values into terminal 2's. Without the saves, both terminals would end
                    // up with terminal 2's data.
                    terminalefisico1 = _ram.VettoreTerminaliFisici[j];
                    terminalefisico2 = _ram.VettoreTerminaliFisici[k];
                    // Each terminal's second set of records sits at its number offset by
                    // MAX_NUM_TERMINALI_LOGICI. The sum is cast to byte.
                    secondo1 = (byte)(terminalefisico1 + general.MAX_NUM_TERMINALI_LOGICI);
                    secondo2 = (byte)(terminalefisico2 + general.MAX_NUM_TERMINALI_LOGICI);

                    descrizione1 = _ram.Descrizioni.logici[secondo1 - general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                    descrizione2 = _ram.Descrizioni.logici[secondo1].descrizione;
                    terminale1 = _ram.Terminali[terminalefisico1];
                    terminale2 = _ram.Terminali[secondo1];
                    zona1 = _ram.Zone[terminalefisico1];
                    zona2 = _ram.Zone[secondo1];
                    CopiaStrutturaWLS(_ram.wls_pgm_data[terminalefisico1], ref TMP_wls_pgm_data);

                    _ram.VettoreTerminaliFisici[j] = terminalefisico2;
                    _ram.VettoreTerminaliFisici[k] = terminalefisico1;

                    _ram.Descrizioni.logici[terminalefisico1].descrizione = _ram.Descrizioni.logici[terminalefisico2].descrizione;
                    _ram.Descrizioni.logici[secondo1].descrizione = _ram.Descrizioni.logici[secondo2].descrizione;
                    _ram.Terminali[terminalefisico1] = _ram.Terminali[terminalefisico2];
                    _ram.Terminali[secondo1] = _ram.Terminali[secondo2];
                    _ram.Zone[terminalefisico1] = _ram.Zone[terminalefisico2];
                    _ram.Zone[secondo1] = _ram.Zone[secondo2];
                    CopiaStrutturaWLS(_ram.wls_pgm_data[terminalefisico2], ref _ram.wls_pgm_data[terminalefisico1]);

                    _ram.Descrizioni.logici[terminalefisico2].descrizione = descrizione1;
                    _ram.Descrizioni.logici[secondo2].descrizione = descrizione2;
                    _ram.Terminali[terminalefisico2] = terminale1;
                    _ram.Terminali[secondo2] = terminale2;
                    _ram.Zone[terminalefisico2] = zona1;
                    _ram.Zone[secondo2] = zona2;
                    CopiaStrutturaWLS(TMP_wls_pgm_data, ref _ram.wls_pgm_data[terminalefisico2]);

                    // Each event group starts at the base returned by DeterminaLBoundEventi, and a
                    // terminal's event lies at that base plus its index.
                    var baseAllarme = DeterminaLBoundEventi(general.IDX_ALLARME_ZONA);
                    var baseSabotaggio = DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE);
                    var baseEsclusione = DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA);

                    // Substring(0, 3) throws ArgumentOutOfRangeException for a firmware string
                    // shorter than three characters. Firmware 4.0, 5.0, 5.1 and 6.0 keep events in
                    // evento4, and every other revision uses eventi. Both branches perform the
                    // same swaps.
                    string firmware = _cliente.Firmware.Substring(0, 3);
                    if (firmware == "4.0" || firmware == "5.0" || firmware == "5.1" || firmware == "6.0")
                    {
                        evento4_1 = _ram.evento4[baseAllarme + terminalefisico1];
                        evento4_2 = _ram.evento4[baseAllarme + secondo1];
                        _ram.evento4[baseAllarme + terminalefisico1] = _ram.evento4[baseAllarme + terminalefisico2];
                        _ram.evento4[baseAllarme + secondo1] = _ram.evento4[baseAllarme + secondo2];
                        _ram.evento4[baseAllarme + terminalefisico2] = evento4_1;
                        _ram.evento4[baseAllarme + secondo2] = evento4_2;

                        // Sabotage events are swapped only at the terminal's own index, not at its
                        // second index.
                        evento4_1 = _ram.evento4[baseSabotaggio + terminalefisico1];
                        _ram.evento4[baseSabotaggio + terminalefisico1] = _ram.evento4[baseSabotaggio + terminalefisico2];
                        _ram.evento4[baseSabotaggio + terminalefisico2] = evento4_1;

                        evento4_1 = _ram.evento4[baseEsclusione + terminalefisico1];
                        evento4_2 = _ram.evento4[baseEsclusione + secondo1];
                        _ram.evento4[baseEsclusione + terminalefisico1] = _ram.evento4[baseEsclusione + terminalefisico2];
                        _ram.evento4[baseEsclusione + secondo1] = _ram.evento4[baseEsclusione + secondo2];
                        _ram.evento4[baseEsclusione + terminalefisico2] = evento4_1;
                        _ram.evento4[baseEsclusione + secondo2] = evento4_2;
                    }
                    else
                    {
                        evento1 = _ram.eventi[baseAllarme + terminalefisico1];
                        evento2 = _ram.eventi[baseAllarme + secondo1];
                        _ram.eventi[baseAllarme + terminalefisico1] = _ram.eventi[baseAllarme + terminalefisico2];
                        _ram.eventi[baseAllarme + secondo1] = _ram.eventi[baseAllarme + secondo2];
                        _ram.eventi[baseAllarme + terminalefisico2] = evento1;
                        _ram.eventi[baseAllarme + secondo2] = evento2;

                        evento1 = _ram.eventi[baseSabotaggio + terminalefisico1];
                        _ram.eventi[baseSabotaggio + terminalefisico1] = _ram.eventi[baseSabotaggio + terminalefisico2];
                        _ram.eventi[baseSabotaggio + terminalefisico2] = evento1;

                        evento1 = _ram.eventi[baseEsclusione + terminalefisico1];
                        evento2 = _ram.eventi[baseEsclusione + secondo1];
                        _ram.eventi[baseEsclusione + terminalefisico1] = _ram.eventi[baseEsclusione + terminalefisico2];
                        _ram.eventi[baseEsclusione + secondo1] = _ram.eventi[baseEsclusione + secondo2];
                        _ram.eventi[baseEsclusione + terminalefisico2] = evento1;
                        _ram.eventi[baseEsclusione + secondo2] = evento2;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the terminal configuration to the unit, with operations disabled and a wait cursor
        /// shown. The steps run in order: firmware revision, terminals, expander configuration,
        /// then expansion options and wireless data depending on firmware.
        /// </summary>
        private void toolStripButton2_Click(Object sender, System.EventArgs e)
        {
            Comm _Comm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Each early return closes the connection itself, because returning skips the
                // ChiudiConnessione call after the try block.
                if (!_Comm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    _Comm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // If writing terminals fails, the expander writes are skipped, but the wireless
                // step below still runs.
                if (_Comm.ScriviTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    if (!_Comm.ScriviConfigurazioneExpander(ref _ram, 0xffff, ref toolStripProgressBar1))
                    {
                        _Comm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Expansion options are written only when the firmware prefix is none of 1.0
                    // through 5.1, for example 6.0.
                    if (!(_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1"))
                        _Comm.ScriviVettoreOpzioniEspansioni(ref _ram, 0xffff, ref toolStripProgressBar1);
                }
                // Wireless program data and the radio expander are written only for firmware 2.0
                // through 6.0. A failed ScriviWlsPgmData skips the radio write, and a failed radio
                // write only restores the UI before the flow continues below.
                if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    if (_Comm.ScriviWlsPgmData(ref _ram, 0xffff, ref toolStripProgressBar1))
                    {
                        if (!_Comm.ScriviRadioExpander(ref _ram, 0xffff))
                        {
                            AbilitaDisabilitaOperazioni(0);
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                // Reached whether or not the writes succeeded: the form is reloaded from the RAM
                // image and the bus is reset. An exception skips this and only restores the UI.
                // The connection is closed after the try on both paths.
                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                _Comm.ResetBus();
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            _Comm.ChiudiConnessione();
        }

        /// <summary>
        /// Closing the form repopulates it from the RAM image through StructToForm.
        /// </summary>
        void Living_Terminali_FormClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            StructToForm();
        }

        /// <summary>The drawing's model of boards and terminals is built from the RAM image as the page opens.</summary>
        void Living_Terminali_Load(Object sender, System.EventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Returns true as soon as any component whose ord equals ordDevice has ViaRadio set. It
        /// returns false when no component matches, or when the matches are not radio.
        /// </summary>
        bool IsViaRadio(int ordDevice)
        {
            for (int c = 0; c < MAX_NUM_DEVICES; c++)
            {
                if (currimpianto.componenti[c].ord == ordDevice)
                {
                    if (currimpianto.componenti[c].ViaRadio) return true;
                }
            }
            return false;
        }

        void pnlDrawing_DoubleClick(Object sender, System.EventArgs e)
        {
            toolTip1.Hide(pnlDrawing);
            int X = -1;
            int Y = -1;
            int TerminaleSelezionato = -1;
            byte tipoUscita = 0;
            bool modificaTerminali = false;

            // The explicit cast throws InvalidCastException if the event arguments are not
            // MouseEventArgs.
            MouseEventArgs y = (MouseEventArgs) e;
            // ElaboraSelezione turns the click position into device, ordinal and terminal by ref,
            // and each stays -1 when nothing is hit. The result is stored in the Sel fields, which
            // the dialogs below read.
            ElaboraSelezione(y.X, y.Y, ref X, ref Y, ref TerminaleSelezionato);
            SelDevice = X;
            SelOrdDevice = Y;
            SelTerminale = TerminaleSelezionato;
            // Values 0 to 10 select a terminal, and 11 to 13 select an output. The
            // non-short-circuit & and | evaluate both sides but give the same result here.
            if (TerminaleSelezionato != -1 & TerminaleSelezionato < 11)
            {
                int statoTerminale = VerificaStatoterminale(X, Y, TerminaleSelezionato);
                // Terminals in state 0 or 1 open no dialog.
                if (!(statoTerminale == 0) & !(statoTerminale == 1))
                {
                    // Only device type 2 checks whether the device is radio. Other devices pass
                    // false to the dialog.
                    if (X == 2)
                        modificaTerminali = IsViaRadio(SelOrdDevice);
                    short z = TrovaIndiceCorrispondente((System.Int16) (SelDevice), (System.Int16) (SelOrdDevice), (System.Int16) (SelTerminale));
                    frmConfiguraTerminali frm = new frmConfiguraTerminali(ref _ram, z, _DatiGlobali, _cliente, SelDevice, SelOrdDevice, SelTerminale, ref _myForm, modificaTerminali);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    // After the terminal dialog, zone events are updated and the drawing is
                    // repainted so the changes show. The output branch below does neither.
                    _myForm.ModificaEventiZone();
                    pnlDrawing.Refresh();
                }
            }
            else if (TerminaleSelezionato == 11 | TerminaleSelezionato == 12 | TerminaleSelezionato == 13)
            {
                // Maps the selection to an output type, for example 12 becomes 2.
                switch (SelTerminale)
                {
                    case 11:
                        tipoUscita = 1;
                        break;
                    case 12:
                        tipoUscita = 2;
                        break;
                    case 13:
                        tipoUscita = 3;
                        break;
                }
                frmConfiguraUscite frmU = new frmConfiguraUscite(ref _ram, tipoUscita, _DatiGlobali, _cliente);
                frmU.ShowDialog();
                frmU.Close();
                frmU.Dispose();
                frmU = null;
            }
            return;
        }

        /// <summary>
        /// Numbers contact IDs from 1 upward in the order of _ram.Terminali. Type 4 and types other
        /// than 0, 2 and 3 are skipped. Type 3 takes two IDs, the second stored
        /// MAX_NUM_TERMINALI_FISICI slots after the first. Example: types [0, 3, 2] on physical
        /// slots 0, 1, 2 give slot 0 = 1, slot 1 = 2, its second = 3, slot 2 = 4.
        /// </summary>
        private void toolStripButton4_Click(Object sender, System.EventArgs e)
        {
            int k = 0;
            ushort maxcid = 1;
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < _ram.Terminali.Length; i++)
            {
                if (_ram.Terminali[i].tipo_term == 4)
                    continue;
                if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3) //TERMINALE FISICO
                {
                    k = (int) general.getFisico(_ram, i);
                    // A physical index of 255 from getFisico gets no ID and does not advance the
                    // counter.
                    if (k != 255)
                    {
                        _ram.VettoreContactIDTerminaliFisici[k] = maxcid;
                        maxcid++;
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            _ram.VettoreContactIDTerminaliFisici[k + general.MAX_NUM_TERMINALI_FISICI] = maxcid;
                            maxcid++;
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;
            // Shows a message looked up in the global string table, only after every ID has been
            // assigned.
            MessageBox.Show(myLib.StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 101, true));
        }

        /// <summary>
        /// Disposes the designer's component container, when present, before the base form disposes
        /// itself.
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
