/*
 * Moves the summary form's data between the panel and the in-memory image `_ram`, and between
 * `_ram` and the grid, choosing behaviour by `_pagina`. `FromCom` opens a `Comm` connection,
 * checks the firmware revision, runs that page's read chain and closes the connection. The read
 * button then calls `StructToForm` to refill the grid and the main form's shared lists. The other
 * path runs when the form closes, when a print is asked for, and in the `FormToStruct*` and
 * `formToStruct*` routines: grid values are written back into `_ram`. Cell events keep dependent
 * cells consistent while the user edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {

        #region FromCom

        /// <summary>
        /// Reads the current page's section from the panel into `_ram`. Cases 1 to 13 each create a
        /// `Comm` with a fourth argument of 0, and every `_pagina` not listed (4, 10, 11, 14 and
        /// up) falls into the voice branch, which passes 1. The early returns leave the cursor as
        /// it is; the toolbar handler that calls this method restores it.
        /// </summary>
        private void FromCom()
        {
            // Set before any connection opens so the wait cursor covers the whole transfer,
            // including the firmware check.
            this.Cursor = Cursors.WaitCursor;

            // Every branch has the same shape: check the revision, run a read chain inside try,
            // then call `ChiudiConnessione` whether the chain succeeded or threw.
            switch (_pagina)
            {
                case 1: //Aree
                    // A new connection object per read; it gets `_Cliente` by ref, so the calls
                    // below can update the client record.
                    Comm ComPartizioni = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    // The firmware revision must be read and accepted before any data request. If
                    // it fails, the connection is closed and nothing in `_ram` is touched for this
                    // page.
                    if (!ComPartizioni.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComPartizioni.ChiudiConnessione();
                        return;
                    }
                    // Descriptions are read only when the area data read returns true, so a failed
                    // first read leaves the description text unchanged.
                    try
                    {
                        // Progress goes to `toolStripProgressBar1`, passed by ref; 65535 is passed
                        // through to `Comm` unchanged.
                        if (ComPartizioni.LeggiPartizioni(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            ComPartizioni.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1);
                        }
                    }
                    catch (Exception)
                    {
                        // An exception only resets the cursor and is otherwise dropped. Execution
                        // then continues, so the connection below is still closed.
                        this.Cursor = Cursors.Default;
                    }
                    // Runs after both success and a caught exception, so the connection never
                    // stays open past this case.
                    ComPartizioni.ChiudiConnessione();
                    break;

                // Insertion modes follow the same two-step chain as areas: mode data first, then
                // descriptions only if that read succeeded.
                case 2: //Modi Inserimento
                    Comm ComModiIns = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComModiIns.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComModiIns.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        if (ComModiIns.LeggiModiInserimento(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            ComModiIns.LeggiDescrizioniModins(ref _ram, 65535, ref toolStripProgressBar1);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComModiIns.ChiudiConnessione();
                    break;

                // Macros have a single read and no descriptions step, so only `LeggiMacro`'s own
                // outcome matters here.
                case 3: //Macro
                    Comm ComMacro = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComMacro.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComMacro.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        ComMacro.LeggiMacro(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComMacro.ChiudiConnessione();
                    break;

                // User codes: data, then descriptions if the data read succeeded. The enabled
                // flags are read separately and don't depend on the first two reads.
                case 5: //Codici
                    Comm ComCodici = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComCodici.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComCodici.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        if (ComCodici.LeggiCodici(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            ComCodici.LeggiDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1);
                        }
                        // The enabled-flag read runs whether or not the code reads above
                        // succeeded; it is gated only by this global flag.
                        if (general.AUTH_GALVARIO)
                        {
                            ComCodici.LeggiUserCodeEnabled(ref _ram);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComCodici.ChiudiConnessione();
                    break;

                // Keys follow the codes pattern, with two more reads that are each gated on their
                // own condition rather than on the earlier results.
                case 6: //Chiavi
                    Comm ComChiavi = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComChiavi.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComChiavi.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        if (ComChiavi.LeggiChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            ComChiavi.LeggiDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1);
                        }
                        // For keys the enabled flags depend on a setting, not on
                        // general.AUTH_GALVARIO as for codes.
                        if (_datiglob.inetSettings.galvario1)
                        {
                            ComChiavi.LeggiUserKeyEnabled(ref _ram);
                        }
                        // `Substring(0, 3)` throws when `Firmware` has fewer than three
                        // characters. Here that lands in the catch below and ends the remaining
                        // key reads silently. Only the 5.1 and 6.0 prefixes get the acquired-key
                        // read.
                        if (_Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            ComChiavi.LeggiUserKeyAcquisite(ref _ram);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComChiavi.ChiudiConnessione();
                    break;

                case 7: //TIMER
                    Comm ComTimers = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComTimers.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComTimers.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        if (ComTimers.LeggiTimer(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            ComTimers.LeggiDescrizioniTimers(ref _ram, 65535, ref toolStripProgressBar1);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComTimers.ChiudiConnessione();
                    break;

                // The event read uses `_dettaglio`, converted to Int16, as its argument in place
                // of the 65535 used elsewhere, so it reads only the group this form shows.
                case 8: //EVENTI
                    Comm ComEventi = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComEventi.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComEventi.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        if (ComEventi.LeggiGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1)) //Dati
                        {
                            // Programmable events, timers, their descriptions and counters exist
                            // only for the 4.0, 5.0, 5.1 and 6.0 prefixes. On other revisions only
                            // the group read above happens.
                            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                // Each step runs only if the step before it returned true. For
                                // example, a failed `LeggiTemporizzatori` also skips the
                                // descriptions and counters.
                                if (ComEventi.LeggiEventiProgrammabili(ref _ram, 65535, ref toolStripProgressBar1)) //Dati
                                {
                                    if (ComEventi.LeggiTemporizzatori(ref _ram, ref toolStripProgressBar1)) //Dati
                                    {
                                        if (ComEventi.LeggiDescrizioniEvProg(ref _ram, 65535, ref toolStripProgressBar1))
                                        {
                                            ComEventi.LeggiContatori(ref _ram, ref toolStripProgressBar1); //Dati
                                        }
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComEventi.ChiudiConnessione();
                    break;

                case 9: //TELEFONO
                    Comm ComTelefono = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComTelefono.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComTelefono.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // Phone numbers, then their descriptions, then phone info, then phone
                        // parameters: a strict chain where any false stops the rest.
                        if (ComTelefono.LeggiTelefono(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            if (ComTelefono.LeggiDescrizioniNumtel(ref _ram, 65535, ref toolStripProgressBar1))
                            {
                                if (ComTelefono.LeggiInfoTelefono(ref _ram))
                                {
                                    ComTelefono.LeggiParametriTelefono(ref _ram, ref toolStripProgressBar1);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComTelefono.ChiudiConnessione();
                    break;

                // Zones and outputs (case 13) use identical code: hardware configuration,
                // terminals, then events when the terminal read succeeded.
                case 12: //ZONE Living 485
                    Comm ComZonei485 = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComZonei485.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComZonei485.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // The hardware configuration is read first and its result is not checked,
                        // so the terminal read runs whatever it returns.
                        LeggiConfigurazioneHW(ComZonei485);
                        if (ComZonei485.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                        {
                            ComZonei485.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                            // After events arrive, the main form's event list is rebuilt for all
                            // `MAX_NUM_EVENTI` entries so it matches the new `_ram` contents.
                            _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComZonei485.ChiudiConnessione();
                    break;

                // Same sequence as case 12; only the grid later filled by `StructToForm` differs.
                case 13: //USCITE Living 485
                    Comm ComUsciteInterne485 = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                    if (!ComUsciteInterne485.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComUsciteInterne485.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        LeggiConfigurazioneHW(ComUsciteInterne485);
                        if (ComUsciteInterne485.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                        {
                            ComUsciteInterne485.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                            _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    ComUsciteInterne485.ChiudiConnessione();
                    break;

                // Voice messages: unlike the other pages, this reads only the rows the user
                // ticked, one message per request.
                default: //VOCE
                    // Built with 1 as the fourth argument instead of the 0 used by every other
                    // case.
                    Comm ComVoxVocali = new Comm(_ram, _datiglob, ref _Cliente, 1, true);
                    if (!ComVoxVocali.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        ComVoxVocali.ChiudiConnessione();
                        return;
                    }
                    else
                    {
                        // If no voice unit answers, the connection closes and the form's controls
                        // are re-enabled here directly, before the caller would do it.
                        if (!ComVoxVocali.VerificaPresenzaVox())
                        {
                            ComVoxVocali.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            // The caller will also call this with 0 after `FromCom` returns, so
                            // the controls end up enabled either way.
                            AbilitaDisabilitaOperazioniCom(0);
                            return;
                        }
                        else
                        {
                            // Snapshot of the message buffer. `CopyTo` needs `app1` to be at least
                            // as long as `buffmsg`, or it throws before any read starts.
                            byte[] app1 = new byte[general.SIZE_DATA_FLASH];
                            _ram.MessaggiVocali.buffmsg.CopyTo(app1, 0);
                            toolStripProgressBar1.Visible = true;
                            toolStripProgressBar1.Minimum = 0;
                            // The bar counts grid rows, not ticked rows, because it is advanced
                            // once per row below whether or not that row is read.
                            toolStripProgressBar1.Maximum = ultraGrid1.Rows.Count;
                            toolStripProgressBar1.Value = 0;
                            foreach (UltraGridRow dr in ultraGrid1.Rows)
                            {
                                // Column 1 holds the tick box; column 2 holds a 1-based message
                                // number, hence the `- 1`. For example, number 3 requests index 2.
                                if (Convert.ToBoolean(dr.Cells[1].Value))
                                {
                                    // A failed read of any one message copies the snapshot back,
                                    // so `buffmsg` never mixes new messages with a half-finished
                                    // transfer. The method then stops without decoding anything.
                                    if (!ComVoxVocali.LeggiMessaggi(ref _ram, Convert.ToInt32(dr.Cells[2].Value) - 1, ref toolStripProgressBar1))
                                    {
                                        // Restores every byte captured at the start, including
                                        // messages already read successfully before the failing
                                        // one.
                                        app1.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                                        ComVoxVocali.ChiudiConnessione();
                                        this.Cursor = Cursors.Default;
                                        toolStripProgressBar1.Visible = false;
                                        return;
                                    }
                                }
                                // Advances the bar once per row, so the value reaches `Maximum`
                                // after the last row.
                                toolStripProgressBar1.Value += 1;
                                // Pumps the message queue so the bar repaints during a long
                                // transfer. It also lets other UI events run while this loop is
                                // active.
                                Application.DoEvents();
                            }
                            toolStripProgressBar1.Visible = false;
                            // Each message owns a 10-byte record in `buffmsg`; bytes 8 and 9 form
                            // a 16-bit value with the low byte first.
                            for (int k = 0; k < general.MAX_NUM_MESSAGGI; k++)
                            {
                                try
                                {
                                    // For k = 2 it reads bytes 28 and 29. With 2 and 0 the type is
                                    // 2; with 0 and 1 the sum is 256, `Convert.ToByte` overflows
                                    // and the catch below stores 0.
                                    _ram.MessaggiVocali.messaggi[k].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[k * 10 + 8] + (_ram.MessaggiVocali.buffmsg[k * 10 + 9] * 0x100));
                                }
                                catch
                                {
                                    // Any conversion or index failure for one message sets only
                                    // that message's type to 0; the loop goes on with the next.
                                    _ram.MessaggiVocali.messaggi[k].TipoCodifica = 0;
                                }
                            }
                            // Closed only on the success path. The failure paths above close the
                            // connection themselves before returning.
                            ComVoxVocali.ChiudiConnessione();
                        }
                    }
                    break;
            }


            // Reached by every case that finishes normally, including ones whose exceptions were
            // caught.
            this.Cursor = Cursors.Default;

        }


        #endregion

        #region ToCom

        /// <summary>
        /// Read button: data comes from the panel, then the grid is refilled. Nothing happens
        /// unless a grid row is active.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // A null `ActiveRow` means nothing runs: no connection and no change to the controls.
            if (ultraGrid1.ActiveRow != null)
            {
                // Passing 1 disables the communication controls for the whole transfer; 0 below
                // turns them back on.
                AbilitaDisabilitaOperazioniCom(1);
                FromCom();
                // Runs even when `FromCom` returned early, so the grid then shows the `_ram`
                // contents as they were.
                StructToForm();
                // Insertion modes draw their icons in `panel4`, so it is repainted after the grid
                // changes.
                if (_pagina == 2) panel4.Refresh();
                this.Cursor = Cursors.Default;
                // Restores the controls even after a failed read, since `FromCom` reports nothing
                // back.
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Write button: same guard and control toggling as the read button, but it sends `_ram` to
        /// the panel through `ToCom` and doesn't refresh the grid.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (ultraGrid1.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Returns `uscita` unchanged when it names a recognised output, otherwise 0. Three values
        /// above `MAX_NUM_ZONE` and a block of ten starting at `MAX_NUM_TERMINALI_FISICI` are
        /// accepted directly. Any other value must match a physical terminal of type 1 or 2.
        /// </summary>
        private byte VerificaUscita(byte uscita)
        {
            bool trovato = false;

            // The non-short-circuit `|` evaluates all three comparisons; the result is the same as
            // with `||`.
            if (uscita == general.MAX_NUM_ZONE + 1 | uscita == general.MAX_NUM_ZONE + 2 | uscita == general.MAX_NUM_ZONE + 3)
            {
                trovato = true;
            }
            else if (uscita >= general.MAX_NUM_TERMINALI_FISICI && uscita < general.MAX_NUM_TERMINALI_FISICI + 10)
            {
                trovato = true;
            }
            else
            {
                // Scans every physical slot for a terminal whose 1-based index equals `uscita`.
                for (byte k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
                {
                    // For models 0 and 3, slots 5 to 9 are skipped entirely, so terminals mapped
                    // there never validate an output.
                    if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3)
                        & (k > 4 & k < 10)))
                        if (_ram.VettoreTerminaliFisici[k] != 255)
                        {
                            // A slot holding 255 is passed over. Otherwise the slot's value
                            // indexes `_ram.Terminali`, and only `tipo_term` 1 or 2 counts.
                            if (_ram.Terminali[_ram.VettoreTerminaliFisici[k]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[k]].tipo_term == 2)
                            {
                                // The terminal index is 0-based and `uscita` is 1-based. For
                                // example, slot 2 holding terminal 7 of type 1 accepts `uscita` 8.
                                if (_ram.VettoreTerminaliFisici[k]+1 == uscita) trovato = true;
                            }
                        }
                }
            }
            // The loop doesn't stop at the first match, but the result is the same because
            // `trovato` only ever turns true.
            if (trovato) return uscita;
            else return 0;
        }


        #endregion

        #region FormToStruct

        /// <summary>
        /// Copies the area grid back into `_ram.Descrizioni.aree` and `_ram.Aree`. It indexes rows
        /// 0 to `MAX_NUM_PARTIZIONI - 1`, so the grid must hold at least that many rows.
        /// </summary>
        private void FormToStructPartizioni()
        {
            // Text and numeric cells come from `ultraGrid1`, while the checkbox columns (6, 7, 9,
            // 10) are read from `ultraDataSource1` at the same row index. The two must stay in the
            // same row order.
            for (byte k = 0; k < general.MAX_NUM_PARTIZIONI; k++)
            {
                //Descrizione
                _ram.Descrizioni.aree[k].descrizione = Convert.ToString(ultraGrid1.Rows[k].Cells[0].Value);

                //Tempo di uscita
                _ram.Aree[k].tempo_uscita = Convert.ToByte(ultraGrid1.Rows[k].Cells[1].Value);
                // Column 1 gives the byte value. Then `SetBit` is called on bit 7 of that byte
                // with true when column 2 is nonzero and false when it is zero, so the flag and
                // the time share one byte. The entry time below works the same way.
                if (Convert.ToByte(ultraGrid1.Rows[k].Cells[2].Value) == 0)
                    _ram.Aree[k].tempo_uscita = myLib.general.SetBit(_ram.Aree[k].tempo_uscita, 7, false);
                else
                    _ram.Aree[k].tempo_uscita = myLib.general.SetBit(_ram.Aree[k].tempo_uscita, 7, true);

                //Tempo di ingresso
                _ram.Aree[k].tempo_ingresso = Convert.ToByte(ultraGrid1.Rows[k].Cells[3].Value);
                if (Convert.ToByte(ultraGrid1.Rows[k].Cells[4].Value) == 0)
                    _ram.Aree[k].tempo_ingresso = myLib.general.SetBit(_ram.Aree[k].tempo_ingresso, 7, false);
                else
                    _ram.Aree[k].tempo_ingresso = myLib.general.SetBit(_ram.Aree[k].tempo_ingresso, 7, true);

                //Tempo di ronda
                _ram.Aree[k].tempo_ronda = Convert.ToByte(ultraGrid1.Rows[k].Cells[5].Value);
                // Autoreset is stored as 1 or 0 from the checkbox in column 6 of the data source.
                if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(6)))
                    _ram.Aree[k].opzioni.autoreset = 1;
                else
                    _ram.Aree[k].opzioni.autoreset = 0;



                // The column layout after column 6 depends on the first three characters of the
                // firmware. A revision matching no case leaves pre-alarm, timer, self-arm and
                // remote-reset at their previous values in `_ram`.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        //Pre-allarme
                        _ram.Aree[k].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[k].Cells[7].Value);
                        //Time-out
                        _ram.Aree[k].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[k].Cells[8].Value);
                        //Autoarmo
                        if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(9)))
                        {
                            _ram.Aree[k].opzioni.self_arm = 1;
                        }
                        else
                        {
                            _ram.Aree[k].opzioni.self_arm = 0;
                        }
                        break;

                    // For 2.0 and 2.1, column 7 selects remote reset. Both branches then read
                    // columns 8, 9 and 10 identically, so only `reset_tel` depends on that
                    // checkbox.
                    case "2.0":
                    case "2.1":
                        //Remota (specifica delle Aree)
                        if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(7)))
                        {
                            // Pre-alarm moves to column 8 and the timer to column 9, one place
                            // right of the 1.0 layout, because column 7 is now the remote flag.
                            _ram.Aree[k].opzioni.reset_tel = 1;
                            _ram.Aree[k].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[k].Cells[8].Value);
                            _ram.Aree[k].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[k].Cells[9].Value);
                            if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(10)))
                                _ram.Aree[k].opzioni.self_arm = 1;
                            else
                                _ram.Aree[k].opzioni.self_arm = 0;
                        }
                        else
                        {
                            _ram.Aree[k].opzioni.reset_tel = 0;
                            _ram.Aree[k].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[k].Cells[8].Value);
                            _ram.Aree[k].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[k].Cells[9].Value);
                            if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(10)))
                                _ram.Aree[k].opzioni.self_arm = 1;
                            else
                                _ram.Aree[k].opzioni.self_arm = 0;
                        }
                        break;

                    // Revisions 3.0 to 6.0 share the 2.x column layout and the same assignments.
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        //Remota (specifica delle Aree)
                        if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(7)))
                        {
                            _ram.Aree[k].opzioni.reset_tel = 1;
                            _ram.Aree[k].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[k].Cells[8].Value);
                            _ram.Aree[k].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[k].Cells[9].Value);
                            if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(10)))
                                _ram.Aree[k].opzioni.self_arm = 1;
                            else
                                _ram.Aree[k].opzioni.self_arm = 0;
                        }
                        else
                        {
                            _ram.Aree[k].opzioni.reset_tel = 0;
                            _ram.Aree[k].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[k].Cells[8].Value);
                            _ram.Aree[k].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[k].Cells[9].Value);
                            if (Convert.ToBoolean(ultraDataSource1.Rows[k].GetCellValue(10)))
                                _ram.Aree[k].opzioni.self_arm = 1;
                            else
                                _ram.Aree[k].opzioni.self_arm = 0;
                        }
                        break;
                }
            }
        }

        #endregion

        #region StructToForm

        /// <summary>
        /// Fills the grid from `_ram` for the current page, then asks the main form to rebuild the
        /// lists other pages depend on, such as event and message headers. Pages 8, 12 and 13 only
        /// fill the grid.
        /// </summary>
        private void StructToForm()
        {
            // Uses the same page numbers as `FromCom`, so a read on any page is followed by the
            // matching display routine.
            switch (_pagina)
            {
                case 1: //Aree
                    StructToFormPartizioni();
                    _myMainForm.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
                    _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                    break;

                case 2: //Modi Inserimento
                    StructToFormModiInserimento();
                    _myMainForm.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
                    _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                    break;

                case 3: //Macro
                    StructToFormMacro();
                    _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                    break;

                case 5: //Codici Utente
                    StructToFormCodici();
                    _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
                    _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                    break;

                case 6: //Chiavi RFI
                    StructToFormChiavi();
                    _myMainForm.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
                    _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                    break;


                case 7: //Timers
                    StructToFormTimers();
                    _myMainForm.aggiungiTimers(general.MAX_NUM_TIMERS, true);
                    break;

                case 8: //EVENTI
                    StructToFormEventi();
                    break;

                case 9: //TELEFONO
                    StructToFormTelefono();
                    _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
                    break;

                case 12: //Living485 Terminali ZONE
                    StructToFormZone();
                    break;

                case 13: //Living485 Terminali USCITE
                    StructToFormUscite();
                    break;

                default: //VOCE
                    // Every unlisted page is treated as a voice page and loads its message rows by
                    // page number.
                    CaricaRigheMessaggi(_pagina);
                    break;
            }
        }

        #endregion

        #region FormClosing

        /// <summary>
        /// Commits the grid's edits into `_ram` when the form closes, so leaving the form keeps
        /// changes without a write to the panel.
        /// </summary>
        private void riepilogo_generico_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Only areas also refresh the main form's event list on close. Pages 12 and 13 have no
            // case here and go through `FormToStruct`, like the voice pages.
            switch (_pagina)
            {
                case 1: //Aree
                    formToStructAree();
                    _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    break;

                case 7: //Timers
                    formToStructTimers();
                    break;

                case 5: //Codici Utente
                    formToStructCodici();
                    break;

                case 6: //Chiavi RFI
                    formToStructChiavi();
                    break;

                case 9: //Telefono
                    formToStructTelefono();
                    break;

                case 3: //Macro
                    formToStructMacro();
                    break;

                case 2: //Modi Inserimento
                    formToStructModiInserimento();
                    break;

                case 8: //Eventi
                    // Events are written back for the group in `_dettaglio`, the same group
                    // `FromCom` read.
                    formToStructEventi(_dettaglio);
                    break;

                default: //VOCE
                    FormToStruct();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Keeps dependent cells up to date as the user edits, branching on page and column key.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            if (_pagina == 2) // Modi insrimento
            {
                // On insertion modes only a change to the icon column repaints the preview panel;
                // on macros any cell change does.
                if (e.Cell.Column.Key == "_ICONA")
                    panel4.Refresh();
            }
            if (_pagina == 3) //Macro
            {
                panel4.Refresh();
            }
            

            // The page-12 branch below is an `else` of this page-8 test, so page-12 logic never
            // runs on page 8.
            if (_pagina == 8) // Eventi
            {
                // Class codes accept only an empty cell or 0 to 6.
                if (this.ultraGrid1.ActiveCell.Column.Key == "_CODICE_CLASSE")
                {
                    try
                    {
                        // `Convert.ToByte` throws for non-numeric text or values above 255; the
                        // catch clears the cell in those cases too. For example, "7" clears it and
                        // "300" clears it through the catch.
                        if (this.ultraGrid1.ActiveCell.Text != "")
                            if ((Convert.ToByte(this.ultraGrid1.ActiveCell.Text) >= 0 & Convert.ToByte(this.ultraGrid1.ActiveCell.Text) <= 6) == false)
                                this.ultraGrid1.ActiveCell.Value = "";
                    }
                    catch (Exception)
                    {
                        // Clearing through `Value` rather than leaving the text keeps a bad code
                        // out of the row.
                        this.ultraGrid1.ActiveCell.Value = "";
                }
                }
                else if (this.ultraGrid1.ActiveCell.Column.Key == "_COMBIN_AUTO")
                {
                    int Messaggio = 0;
                    byte MessaggioPartenza = 0;
                    byte TrovatoHC = 0;
                    short Low_Bound = 0;
                    short Up_Bound = 0;
                    // The type and message lists are rebuilt from the checkbox text before the
                    // check below, so they switch between their automatic and manual forms in both
                    // directions.
                    e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(e.Cell.Row.Index, Convert.ToBoolean(this.ultraGrid1.ActiveCell.Text));
                    e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(e.Cell.Row.Index, Convert.ToBoolean(this.ultraGrid1.ActiveCell.Text));

                    // Only when automatic is ticked is a message number computed and written.
                    // Unticking keeps the number already in `_MESSAGGIO_1`.
                    if (Convert.ToBoolean(this.ultraGrid1.ActiveCell.Text))
                    {
                        try
                        {
                            // Loads the lower and upper event numbers of the current group; only
                            // the lower one is used below.
                            DeterminaLUBound(_dettaglio, ref Low_Bound, ref Up_Bound);

                            // For models 0 and 3, rows more than four places past the group start
                            // are shifted by 5 more message numbers.
                            if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) &
                                Convert.ToInt16(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) - Low_Bound > 4) MessaggioPartenza = 5;
                            else MessaggioPartenza = 0;

                            // `p1` is the type's starting message from
                            // `general.MessaggioPartenza`, minus one.
                            int p1 = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref TrovatoHC, _Cliente.Firmware) - 1);
                            // The number is p1 plus the row offset plus the shift plus one. For
                            // example, start 20, progressive 12, lower bound 10 and model 1 give
                            // 19 + 2 + 0 + 1 = 22. The same row with offset 6 on model 0 gives 19
                            // + 6 + 5 + 1 = 31.
                            Messaggio = Convert.ToInt32(p1 + (Convert.ToInt16(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) - Low_Bound) + MessaggioPartenza + 1);
                        }
                        catch
                        {
                            // Any conversion or lookup failure writes 0 into the message cell
                            // instead of leaving a stale number.
                            Messaggio = 0;
                        }
                        ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = Messaggio;
                    }
                }
                

            }

            else if (_pagina == 12)//Terminali ZONE Living 485
            {
                // Changing the zone type refills duration, time, pulses and unit from `_ram.Zone`
                // at the row's `_ID`, and resets the unit list to the one for that type.
                if ((this.ultraGrid1.ActiveCell.Column.Key == "_TAPP_IN"))
                {
                    // Type 0 (generic) masks bit 7 off both stored values. For example, a stored
                    // duration of 0x85 shows as 5.
                    if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 0)
                    {
                        // Duration fills `_DURATA_SENS` and sensitivity fills `_TEMPO`, here and
                        // in the two cases below.
                        e.Cell.Row.Cells["_DURATA_SENS"].Value = (_ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata & 0x7F);
                        e.Cell.Row.Cells["_TEMPO"].Value = (_ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F);
                        e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                        // The unit is reset to the first entry because the list just changed and
                        // the old index may point to a different unit.
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                    }
                    if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 1) //Tapparella
                    {
                        // Rolling shutters show "-" for duration, so only time and pulses are
                        // editable values.
                        e.Cell.Row.Cells["_DURATA_SENS"].Value = "-";
                        e.Cell.Row.Cells["_TEMPO"].Value = (_ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F);
                        e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataTapparella();
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                    }
                    if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 2) //Inerziale
                    {
                        // Inertial zones show the raw duration byte without masking bit 7, unlike
                        // the generic case.
                        e.Cell.Row.Cells["_DURATA_SENS"].Value = (_ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata);
                        e.Cell.Row.Cells["_TEMPO"].Value = (_ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7F);
                        e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = GetUDMDurataInerziale();
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Print button: commits the grid into `_ram` first so the print shows current edits, then
        /// opens the print dialog modally.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                // Any exception here or in the dialog is caught and ignored, so the user sees
                // nothing and the form stays open.
                FormToStruct();
                Living_Stampe FormStampe = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                FormStampe.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reacts to a choice from a cell's drop-down list, complementing `CellChange`, which
        /// reacts to typed edits.
        /// </summary>
        private void ultraGrid1_CellListSelect(object sender, CellEventArgs e)
        {
            if (_pagina == 2) // Modi insrimento
            {
                if (e.Cell.Column.Key == "_ICONA")
                    panel4.Refresh();
            }
            if (_pagina == 3) //Macro
            {
                panel4.Refresh();
            }
            // On the phone page, list index 11 clears column 1 and turns ambient listening off and
            // disables it. Any other choice re-enables it but leaves its value as it was.
            if (_pagina == 9) //Telefono
            {
                if (e.Cell.ValueListResolved.SelectedItemIndex == 11) //Ascoltoambiente
                {
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells[1].Value = "";
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Value = false;
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Activation = Activation.Disabled;
                }
                else
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Activation = Activation.AllowEdit;
         
            }
            // Choosing a message type rebuilds the message list for that type and resets the
            // message to 0. An old number would belong to the previous type's range.
            if (_pagina == 8) // Eventi
            {
                if (this.ultraGrid1.ActiveCell.Column.Key == "_MESSAGGI_TIPO")
                {
                    // The value is read from the list at the selected index, not from the cell,
                    // because the cell may not hold the new choice yet when this event fires.
                    int tipoMessaggio = Convert.ToInt32(e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList.GetValue(e.Cell.ValueList.SelectedItemIndex));
                    e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(e.Cell.Row.Index, tipoMessaggio);
                    e.Cell.Row.Cells["_MESSAGGIO_1"].Value = 0;
                }
            }
            else if (_pagina == 14 || _pagina == 28 || _pagina == 37 || _pagina == 29 ||
                     _pagina == 33 || _pagina == 32 || _pagina == 39 || _pagina == 25 ||
                     _pagina == 40 || _pagina == 27 || _pagina == 26 || _pagina == 31 ||
                     _pagina == 35 || _pagina == 36 || _pagina == 34 || _pagina == 38 ||
                     _pagina == 30)//Voce Generica
            {
                // Voice pages are 14 and 25 to 40. Changing the coding type sets the quality label
                // shown next to it.
                if (this.ultraGrid1.ActiveCell.Column.Key == "_Tipo Codifica")
                {
                    int tipoCodifica = Convert.ToInt32(e.Cell.Row.Cells["_Tipo Codifica"].ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
                    // Type 1 shows "Buona", type 2 shows "Media", and any other type, including 0,
                    // clears the label.
                    if (tipoCodifica == 1)
                        e.Cell.Row.Cells["_Qualità"].Value = "Buona";
                    else if (tipoCodifica == 2)
                        e.Cell.Row.Cells["_Qualità"].Value = "Media";
                    else
                        e.Cell.Row.Cells["_Qualità"].Value = "";
                }
            }
        }
    }
}
