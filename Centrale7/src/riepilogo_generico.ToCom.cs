/*
 * Copies edited grid rows into the in-memory configuration `_ram`, sends one section of that
 * configuration to the panel over a `Comm` connection, and reads the configured keypads, proxi,
 * expanders and sirens back into the tree view. `ToCom` first calls `FormToStruct` so the write
 * sends the current grid values. It then opens a `Comm`, checks the firmware revision and picks
 * the writes to run from `_pagina`. `_ram`, `_Cliente`, the status-bar progress bar and the form
 * cursor are shared by these methods and by the `Comm` calls they make.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Fixed-output rows are addressed by their grid position, while terminal-output rows are
        /// addressed by the hidden `_ID` cell, so sorting the grid doesn't move terminal data. For
        /// example, row 0 always writes `_ram.Uscite[0]`.
        /// </summary>
        private void formToStructUscite()
        {
            // A failed conversion stops the copy at that row and its message is shown. Rows
            // already copied stay in _ram.
            try
            {
                for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
                {
                    UltraGridRow row = ultraGrid1.Rows[i];
                    // The monostable flag is read from column 3 of the data source rather than the
                    // grid row, so this relies on data-source row i matching grid row i. Any
                    // nonzero value counts as monostable.
                    bool monostabile = Convert.ToByte(ultraDataSource1.Rows[i].GetCellValue(3)) != 0;

                    if (i < general.MAX_NUM_USCITE_FISSE)
                    {
                        //uscite fisse
                        _ram.Descrizioni.uscitefisse[i].descrizione = Convert.ToString(row.Cells[0].Value);
                        _ram.Uscite[i].tempo_mono = Convert.ToByte(row.Cells[2].Value);
                        // Bit 7 of `tempo_mono` carries the monostable flag on top of the time
                        // just stored from cell 2, so the time has to be written first.
                        _ram.Uscite[i].tempo_mono = myLib.general.SetBit(_ram.Uscite[i].tempo_mono, 7, monostabile);

                        // Cells 4 to 9 map in order to option bits 0 to 5; for example cell 6
                        // drives bit 2.
                        for (byte bit = 0; bit < 6; bit++)
                            _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, bit, Convert.ToBoolean(row.Cells[4 + bit].Value));
                    }
                    else
                    {
                        //uscite dei terminali
                        byte indice = Convert.ToByte(row.Cells["_ID"].Value);

                        // Terminal descriptions go into `Descrizioni.logici`, keyed by the same
                        // `_ID` as `Terminali`.
                        _ram.Descrizioni.logici[indice].descrizione = Convert.ToString(row.Cells[0].Value);
                        _ram.Terminali[indice].tempo_mono = Convert.ToByte(row.Cells[2].Value);
                        _ram.Terminali[indice].tempo_mono = myLib.general.SetBit(_ram.Terminali[indice].tempo_mono, 7, monostabile);

                        for (byte bit = 0; bit < 6; bit++)
                            _ram.Terminali[indice].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice].opt_out.opzioni, bit, Convert.ToBoolean(row.Cells[4 + bit].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // Shown with this form as owner; the rows after the failing one are not copied.
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Draws `_testo` inside `Rect` in 8-point Microsoft Sans Serif with an opaque black brush,
        /// laid out with `StringFormatFlags.DirectionVertical` so lines run top to bottom.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            Font carattere = new Font(new FontFamily("Microsoft Sans Serif"), 8f, FontStyle.Regular, GraphicsUnit.Point);
            SolidBrush pennello = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            StringFormat formato = new StringFormat();
            formato.FormatFlags = StringFormatFlags.DirectionVertical;

            graf.DrawString(_testo, carattere, pennello, (RectangleF)Rect, formato);
        }

        private void ToCom()
        {
            this.Cursor = Cursors.WaitCursor;
            // Grid edits must reach `_ram` before the `Comm` is built from it, or stale values
            // would be sent.
            FormToStruct();

            // True for pages 1, 2, 3, 5–9, 12 and 13, the pages with their own case below; any
            // other page, such as 10, passes 1 to `Comm` and takes the voice-message branch.
            bool paginaConfigurazione = _pagina == 1 || _pagina == 2 || _pagina == 3 || (_pagina >= 5 && _pagina <= 9) || _pagina == 12 || _pagina == 13;

            Comm comm = new Comm(_ram, _datiglob, ref _Cliente, paginaConfigurazione ? (byte)0 : (byte)1, true);
            // If the revision can't be read, the connection is closed and nothing is written.
            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                comm.ChiudiConnessione();
                return;
            }

            switch (_pagina)
            {
                // In each configuration case the description write runs only when the main write
                // returned true. A caught exception just restores the cursor, and control still
                // reaches `ResetBus` and `ChiudiConnessione` at the end.
                case 1:
                    try
                    {
                        if (comm.ScriviPartizioni(ref _ram, 65535, ref toolStripProgressBar1))
                            comm.ScriviDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 2:
                    try
                    {
                        if (comm.ScriviModiInserimento(ref _ram, 65535, ref toolStripProgressBar1))
                            comm.ScriviDescrizioniModins(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 3:
                    try
                    {
                        comm.ScriviMacro(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 5:
                    try
                    {
                        if (comm.ScriviCodici(ref _ram, 65535, ref toolStripProgressBar1))
                            comm.ScriviDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1);
                        // Runs whenever `AUTH_GALVARIO` is set, even if the code writes above
                        // returned false.
                        if (general.AUTH_GALVARIO)
                            comm.ScriviUserCodeEnabled(ref _ram);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 6:
                    try
                    {
                        if (comm.ScriviChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                            comm.ScriviDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1);
                        // Here the condition is the `galvario1` internet setting, again
                        // independent of the key write result.
                        if (_datiglob.inetSettings.galvario1)
                            comm.ScriviUserKeyEnabled(ref _ram);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 7:
                    try
                    {
                        if (comm.ScriviTimer(ref _ram, 65535, ref toolStripProgressBar1))
                            comm.ScriviDescrizioniTimers(ref _ram, 65535, ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 8:
                    try
                    {
                        // Only the single event group chosen by `_dettaglio` is written.
                        comm.ScriviGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 9:
                    try
                    {
                        // `&&` short-circuits, so each step runs only after the previous one
                        // succeeded, and the phone parameters only after all three.
                        if (comm.ScriviTelefono(ref _ram, 65535, ref toolStripProgressBar1)
                            && comm.ScriviDescrizioniNumtel(ref _ram, 65535, ref toolStripProgressBar1)
                            && comm.ScriviInfoTelefono(_ram))
                        {
                            comm.ScriviParametriTelefono(ref _ram, ref toolStripProgressBar1);
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 12:
                    try
                    {
                        if (comm.ScriviTerminali(ref _ram, ref toolStripProgressBar1))
                        {
                            // Takes the first three characters of the firmware string, e.g. "5.1"
                            // from "5.1x". A string shorter than three characters throws and lands
                            // in the catch below.
                            string versione = _Cliente.Firmware.Substring(0, 3);
                            // Only these versions also get expander configuration, wireless
                            // programming data and radio expanders; for example "1.0" gets
                            // terminals only.
                            if (versione == "2.0" || versione == "2.1" || versione == "3.0" || versione == "4.0" || versione == "5.0" || versione == "5.1" || versione == "6.0")
                            {
                                if (comm.ScriviConfigurazioneExpander(ref _ram, 65535, ref toolStripProgressBar1)
                                    && comm.ScriviWlsPgmData(ref _ram, 65535, ref toolStripProgressBar1))
                                {
                                    comm.ScriviRadioExpander(ref _ram, 65535);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                case 13:
                    try
                    {
                        // Page 13 writes terminals only, with no version check.
                        comm.ScriviTerminali(ref _ram, ref toolStripProgressBar1);
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    break;

                default:
                    //messaggi vocali
                    if (!comm.VerificaPresenzaVox())
                    {
                        comm.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        AbilitaDisabilitaOperazioni(0);
                        return;
                    }

                    toolStripProgressBar1.Visible = true;
                    toolStripProgressBar1.Minimum = 0;
                    // One step per grid row, so the bar advances for unticked rows too.
                    toolStripProgressBar1.Maximum = ultraGrid1.Rows.Count;
                    toolStripProgressBar1.Value = 0;

                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // Cell 1 is the send tick box; cell 2 holds a 1-based message number, so
                        // message 3 is sent as index 2.
                        if (Convert.ToBoolean(row.Cells[1].Value))
                        {
                            bool scritto = comm.ScriviMessaggi(ref _ram, Convert.ToInt32(row.Cells[2].Value) - 1, ref toolStripProgressBar1);
                            // The first failed message ends the write, skipping the remaining rows
                            // and `ResetBus`.
                            if (!scritto)
                            {
                                comm.ChiudiConnessione();
                                this.Cursor = Cursors.Default;
                                toolStripProgressBar1.Visible = false;
                                return;
                            }
                        }
                        toolStripProgressBar1.Value++;
                        // Lets the form repaint the progress bar and handle input during the loop.
                        Application.DoEvents();
                    }

                    toolStripProgressBar1.Visible = false;
                    break;
            }

            // Reached after every numbered case, including caught exceptions, and after a complete
            // voice-message run.
            comm.ResetBus();
            comm.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads keypads, proxi, expanders and sirens in that order, and the first failed read
        /// returns, leaving later groups as they were. For each group the child nodes are rebuilt
        /// from the presence bitmask in `_ram.DevPresenti`, with one node per set bit, keyed as the
        /// `_chiavi` entry plus "$" plus the index, and the matching main-form dataset is refilled.
        /// </summary>
        private void LeggiConfigurazioneHW(Comm myComm)
        {
            Personal.personalSettings impostazioni = new Personal.personalSettings();
            byte i;

            //tastiere
            _tree.Nodes[0].Nodes.Clear();
            // The node list is cleared before the read, so a failed read leaves this group empty.
            if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                return;

            _tree.Nodes[0].Nodes.Clear();
            _myMainForm.CompilaDataSetTastiere();
            for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Keypad presence is a 16-bit mask where bit i means keypad i is configured.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, i))
                {
                    _tree.Nodes[0].Nodes.Add(_chiavi[16] + "$" + i.ToString(), _ram.Descrizioni.tastiere[i].descrizione);
                    // The group label is rebuilt after each addition from global string 116 plus
                    // the count, e.g. "(3)" after three keypads; with none present the label isn't
                    // touched.
                    _tree.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true) + " (" + _tree.Nodes[0].Nodes.Count.ToString() + ")";
                }
            }

            //proxi
            _tree.Nodes[1].Nodes.Clear();
            if (!myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                return;

            _tree.Nodes[1].Nodes.Clear();
            _myMainForm.CompilaDataSetProxi();
            for (i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Proxi presence uses a 64-bit mask, indexed like the keypad mask.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    _tree.Nodes[1].Nodes.Add(_chiavi[17] + "$" + i.ToString(), _ram.Descrizioni.proxi[i].descrizione);
                    _tree.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true) + " (" + _tree.Nodes[1].Nodes.Count.ToString() + ")";
                }
            }

            //expander
            _tree.Nodes[2].Nodes.Clear();
            if (!myComm.LeggiExpanderConfigurati(ref _ram))
                return;

            _tree.Nodes[2].Nodes.Clear();
            _myMainForm.CompilaDataSetExpander();
            for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Expanders also use a 64-bit presence mask.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, i))
                {
                    _tree.Nodes[2].Nodes.Add(_chiavi[18] + "$" + i.ToString(), _ram.Descrizioni.expander[i].descrizione);
                    _tree.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true) + " (" + _tree.Nodes[2].Nodes.Count.ToString() + ")";
                }
            }

            //sirene
            string versione = _Cliente.Firmware.Substring(0, 3);
            // Sirens are skipped for firmware 1.0, 2.0 and 2.1, or when the personal `ivybus`
            // setting is off; this return comes before the clear, so the sirens node keeps its old
            // children.
            if (versione == "1.0" || versione == "2.0" || versione == "2.1" || !impostazioni.ivybus)
                return;

            _tree.Nodes[3].Nodes.Clear();
            if (!myComm.LeggiSireneConfigurate(ref _ram))
                return;
            // Descriptions are read only after presence succeeds, since the nodes below show them.
            if (!myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1))
                return;

            _tree.Nodes[3].Nodes.Clear();
            _myMainForm.CompilaDataSetSirene();
            for (i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i))
                {
                    // Siren nodes also show their 1-based number, so index 0 appears as "(1)".
                    _tree.Nodes[3].Nodes.Add(_chiavi[19] + "$" + i.ToString(), _ram.Descrizioni.sirene[i].descrizione + " (" + (i + 1).ToString() + ")");
                    _tree.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true) + " (" + _tree.Nodes[3].Nodes.Count.ToString() + ")";
                }
            }
        }
    }
}
