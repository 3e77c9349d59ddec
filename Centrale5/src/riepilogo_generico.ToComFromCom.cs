/*
 * Sends one page of the programming data to the panel and reads it back, choosing the data set by
 * the page number in _pagina. ToCom copies the form into _ram, opens a Comm, checks the firmware
 * revision and calls that page's Scrivi methods. FromCom calls the matching Leggi methods, which
 * fill _ram. The two toolbar handlers wrap these calls with AbilitaDisabilitaOperazioniCom(1) and
 * (0), and the read handler then runs StructToForm so the form shows what was read.
 * LeggiConfigurazioneHW rebuilds the first four device nodes of _tree from the hardware reads, and
 * VerificaUscita tells whether an output number may take an event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO.Ports;
using System.Xml.Serialization;


using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

using myLib;

namespace Centrale5
{
public partial class riepilogo_generico
{
    // ToCom
    private void ToCom()
    {
        // FormToStruct runs before any connection is opened, so the writes below send whatever it
        // has left in _ram. The wait cursor set here is reset on the exit paths below, and both
        // toolbar handlers also reset it after ToCom returns.
        this.Cursor = Cursors.WaitCursor;
        FormToStruct();

        bool esito;
        Comm myComm;

        // Only pages 1, 2, 3, 5, 6, 7, 8, 9, 12 and 13 have their own case. Any other value of
        // _pagina, including 4, 10 and 11, takes the default voice-message branch, which builds
        // Comm with 1 instead of 0 as its fourth argument.
        switch (_pagina)
        {
            case 1:
                // Partizioni
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                // Every branch starts with this firmware check. If it returns false, the
                // connection is closed and ToCom returns before anything is written, so the
                // ResetBus call at the end is skipped.
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    // The descriptions are written only when the data write returns true. A failed
                    // partition write therefore leaves the panel's area descriptions untouched.
                    if (myComm.ScriviPartizioni(ref _ram, 65535, ref toolStripProgressBar1)) myComm.ScriviDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    // An exception from any write only restores the cursor. Execution then goes on
                    // to break, so ResetBus and ChiudiConnessione below still run.
                    this.Cursor = Cursors.Default;
                }
                break;

            case 2:
                // Modi di inserimento
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    if (myComm.ScriviModiInserimento(ref _ram, 65535, ref toolStripProgressBar1)) myComm.ScriviDescrizioniModins(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 3:
                // Macro
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    // Macros have no description step, so this single call is the whole page.
                    myComm.ScriviMacro(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 5:
                // Codici
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    if (myComm.ScriviCodici(ref _ram, 65535, ref toolStripProgressBar1)) myComm.ScriviDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1);
                    // User-code enable flags are sent only when general.AUTH_GALVARIO is set.
                    // Otherwise the panel keeps its current flags.
                    if (general.AUTH_GALVARIO)
                    {
                        myComm.ScriviUserCodeEnabled(ref _ram);
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 6:
                // Chiavi
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    if (myComm.ScriviChiavi(ref _ram, 65535, ref toolStripProgressBar1)) myComm.ScriviDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1);
                    // This gate uses _datiglob.inetSettings.galvario1, not general.AUTH_GALVARIO
                    // as on the Codes page.
                    if (_datiglob.inetSettings.galvario1)
                    {
                        myComm.ScriviUserKeyEnabled(ref _ram);
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 7:
                // Timers
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    if (myComm.ScriviTimer(ref _ram, 65535, ref toolStripProgressBar1)) myComm.ScriviDescrizioniTimers(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 8:
                // Eventi
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    // The event group chosen by _dettaglio is always written first, converted to
                    // Int16. A value outside the Int16 range throws inside the try, so the catch
                    // handles it.
                    myComm.ScriviGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1);
                    // The programmable-event chain runs only for the programmable group and only
                    // for the listed firmware prefixes. A firmware string shorter than three
                    // characters makes Substring throw, which also lands in the catch.
                    if (_dettaglio == general.IDX_PROGRAMMABILE)
                    {
                        if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            // The order of writes is events, counters, timers, then descriptions,
                            // and each step runs only if the one before it returned true. A
                            // failure part way through leaves the later blocks unwritten.
                            if (myComm.ScriviEventiProgrammabili(ref _ram, 65535, ref toolStripProgressBar1))
                            {
                                if (myComm.ScriviContatori(ref _ram, ref toolStripProgressBar1))
                                {
                                    if (myComm.ScriviTemporizzatori(ref _ram, ref toolStripProgressBar1))
                                    {
                                        myComm.ScriviDescrizioniEvProg(ref _ram, 65535, ref toolStripProgressBar1);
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
                break;

            case 9:
                // Telefono
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    // Phone numbers, their descriptions, the phone info and the phone parameters
                    // are written in that order. Each step runs only after the previous one
                    // returned true.
                    if (myComm.ScriviTelefono(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        if (myComm.ScriviDescrizioniNumtel(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            // ScriviInfoTelefono takes _ram by value, while every other writer in
                            // this branch takes it by ref.
                            if (myComm.ScriviInfoTelefono(_ram))
                            {
                                myComm.ScriviParametriTelefono(ref _ram, ref toolStripProgressBar1);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 12:
                // Configurazione periferiche
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    // Terminals are written for every firmware. The expander, wireless and radio
                    // blocks are added only after the terminal write succeeds and the firmware
                    // prefix is in the list below.
                    if (myComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1))
                    {
                        if (_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                        _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                        _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                        _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            // ScriviRadioExpander runs only if both the expander configuration
                            // write and ScriviWlsPgmData returned true.
                            if (myComm.ScriviConfigurazioneExpander(ref _ram, 65535, ref toolStripProgressBar1))
                                if (myComm.ScriviWlsPgmData(ref _ram, 65535, ref toolStripProgressBar1)) myComm.ScriviRadioExpander(ref _ram, 65535);
                        }
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            case 13:
                // Uscite
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    // The outputs page writes only the terminal table; its result is not checked
                    // because nothing follows it.
                    myComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                break;

            default:
                // Messaggi vocali
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 1, true);
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                // VerificaPresenzaVox must pass before any message is sent. On failure this path
                // calls AbilitaDisabilitaOperazioni(0) itself before returning.
                if (!myComm.VerificaPresenzaVox())
                {
                    myComm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Minimum = 0;
                // The bar counts grid rows, not selected messages, so it advances once per row
                // even when a row is skipped. For example, with 8 rows of which 3 are ticked, it
                // still goes from 0 to 8.
                toolStripProgressBar1.Maximum = ultraGrid1.Rows.Count;
                toolStripProgressBar1.Value = 0;

                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // Cells[1] holds the selection flag and Cells[2] the message number shown to
                    // the user.
                    if (Convert.ToBoolean(row.Cells[1].Value))
                    {
                        // The grid number is 1-based and ScriviMessaggi takes a 0-based index. For
                        // example, a row showing 3 writes message index 2.
                        esito = myComm.ScriviMessaggi(ref _ram, Convert.ToInt32(row.Cells[2].Value) - 1, ref toolStripProgressBar1);
                        if (!esito)
                        {
                            // The first failed message stops the loop: the connection is closed
                            // and the bar hidden. ResetBus is skipped, and messages later in the
                            // grid are not attempted.
                            myComm.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            toolStripProgressBar1.Visible = false;
                            return;
                        }
                    }
                    toolStripProgressBar1.Value += 1;
                    // DoEvents lets the form repaint the progress bar between messages, since the
                    // loop runs on the UI thread.
                    Application.DoEvents();
                }
                toolStripProgressBar1.Visible = false;
                break;
        }

        // This is reached only through break. ResetBus runs before the connection is closed, and
        // only on this write path; FromCom closes without it.
        if (myComm != null)
        {
            myComm.ResetBus();
            myComm.ChiudiConnessione();
        }

        this.Cursor = Cursors.Default;
    }

    // LeggiConfigurazioneHW
    private void LeggiConfigurazioneHW(Comm myComm)
    {
        // Leggo personal
        Personal.personalSettings myPersonal = new Personal.personalSettings();

        // Tastiere
        _tree.Nodes[0].Nodes.Clear();
        // LeggiConfigurazioneHW reads keypads, proxi, expanders and, when allowed, sirens, in that
        // order. Each group's tree node is cleared before its read, and the method returns at the
        // first failed read, so that node and all later ones stay as they were. The method returns
        // nothing, so callers cannot tell a stop from a full run.
        if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
        {
            // The node is cleared again after a successful read, so repeated reads never duplicate
            // entries.
            _tree.Nodes[0].Nodes.Clear();
            // The main form's keypad data set is rebuilt before the tree, from the same _ram that
            // the read has just filled.
            _myMainForm.CompilaDataSetTastiere();
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // A device appears only if its bit is set in the presence mask. For example, a
                // mask of 0x0005 adds keypads 0 and 2.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, i))
                {
                    // Each node key is the group key from _chiavi, then "$", then the device
                    // index, so keypad 2 gets _chiavi[16] + "$2". The node text is the description
                    // from _ram.
                    _tree.Nodes[0].Nodes.Add(_chiavi[16] + "$" + i.ToString(), _ram.Descrizioni.tastiere[i].descrizione);
                    // The group caption is set again after every add, so after the loop it ends
                    // with the final count in brackets.
                    _tree.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true) + " (" + _tree.Nodes[0].Nodes.Count.ToString() + ")";
                }
            }
        }
        else return;

        // Proxi
        _tree.Nodes[1].Nodes.Clear();
        if (myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
        {
            _tree.Nodes[1].Nodes.Clear();
            _myMainForm.CompilaDataSetProxi();
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Proxi and expanders use a 64-bit presence mask, while keypads and sirens use a
                // 16-bit one.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    _tree.Nodes[1].Nodes.Add(_chiavi[17] + "$" + i.ToString(), _ram.Descrizioni.proxi[i].descrizione);
                    _tree.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true) + " (" + _tree.Nodes[1].Nodes.Count.ToString() + ")";
                }
            }
        }
        else return;

        // Espansioni
        _tree.Nodes[2].Nodes.Clear();
        // The expander read takes no progress bar, and no descriptions are read here for
        // expanders.
        if (myComm.LeggiExpanderConfigurati(ref _ram))
        {
            _tree.Nodes[2].Nodes.Clear();
            _myMainForm.CompilaDataSetExpander();
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, i))
                {
                    _tree.Nodes[2].Nodes.Add(_chiavi[18] + "$" + i.ToString(), _ram.Descrizioni.expander[i].descrizione);
                    _tree.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true) + " (" + _tree.Nodes[2].Nodes.Count.ToString() + ")";
                }
            }
        }
        else return;

        // Sirene
        if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
        {
            // Sirens are read only for firmware outside 1.0, 2.0 and 2.1, and only when the ivybus
            // flag of a freshly built personalSettings is true. Otherwise node 3 is neither
            // cleared nor refreshed.
            if (myPersonal.ivybus == true)
            {
                _tree.Nodes[3].Nodes.Clear();
                if (myComm.LeggiSireneConfigurate(ref _ram))
                {
                    // The siren nodes are rebuilt only when both the configuration read and the
                    // description read succeed.
                    if (myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        _tree.Nodes[3].Nodes.Clear();
                        _myMainForm.CompilaDataSetSirene();
                        for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                        {
                            if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i))
                            {
                                // Unlike the other groups, a siren label also shows its 1-based
                                // number, so siren index 0 shows its description followed by "
                                // (1)".
                                _tree.Nodes[3].Nodes.Add(_chiavi[19] + "$" + i.ToString(), _ram.Descrizioni.sirene[i].descrizione + " (" + (i + 1).ToString() + ")");
                                _tree.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true) + " (" + _tree.Nodes[3].Nodes.Count.ToString() + ")";
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
        }
    }

    // FromCom
    private void FromCom()
    {
        // FromCom reads the page chosen by _pagina into _ram. Each case closes its own connection
        // before break, and no case calls ResetBus.
        Comm myComm;
        bool oldflag = false;

        this.Cursor = Cursors.WaitCursor;

        switch (_pagina)
        {
            case 1:
                // Partizioni
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                // bVerificaAreeInserite is switched off only around the firmware check and
                // restored on both outcomes, so the reads that follow use the instance's original
                // setting.
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;

                try
                {
                    if (myComm.LeggiPartizioni(ref _ram, 65535, ref toolStripProgressBar1)) myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                // The connection is closed after the try, whether the reads succeeded, failed or
                // threw.
                myComm.ChiudiConnessione();
                break;

            case 2:
                // Modi di inserimento
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    if (myComm.LeggiModiInserimento(ref _ram, 65535, ref toolStripProgressBar1)) myComm.LeggiDescrizioniModins(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 3:
                // Macro
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    myComm.LeggiMacro(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 5:
                // Codici
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    if (myComm.LeggiCodici(ref _ram, 65535, ref toolStripProgressBar1)) myComm.LeggiDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1);
                    if (general.AUTH_GALVARIO)
                    {
                        // This call runs on the same flag as the write path, whether or not the
                        // code and description reads succeeded.
                        myComm.LeggiUserCodeEnabled(ref _ram);
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 6:
                // Chiavi
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    if (myComm.LeggiChiavi(ref _ram, 65535, ref toolStripProgressBar1)) myComm.LeggiDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1);
                    if (_datiglob.inetSettings.galvario1)
                    {
                        myComm.LeggiUserKeyEnabled(ref _ram);
                    }
                    // Only the read path fetches acquired user keys, and only for firmware 5.1 and
                    // 6.0. ToCom's keys case has no matching write.
                    if (_Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                    {
                        myComm.LeggiUserKeyAcquisite(ref _ram);
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 7:
                // Timers
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                // The timers case is the only read case that does not switch bVerificaAreeInserite
                // off around the firmware check.
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    return;
                }
                try
                {
                    if (myComm.LeggiTimer(ref _ram, 65535, ref toolStripProgressBar1)) myComm.LeggiDescrizioniTimers(ref _ram, 65535, ref toolStripProgressBar1);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 8:
                // Eventi
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    // Unlike the write path, there is no check for the programmable group here.
                    // The programmable chain runs for any _dettaglio whenever the group read
                    // succeeds and the firmware prefix matches.
                    if (myComm.LeggiGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1))
                    {
                        if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            if (myComm.LeggiEventiProgrammabili(ref _ram, 65535, ref toolStripProgressBar1))
                            {
                                if (myComm.LeggiTemporizzatori(ref _ram, ref toolStripProgressBar1))
                                {
                                    // The read order is events, timers, descriptions, then
                                    // counters, while the write path sends counters before timers.
                                    // Counters are read only if the descriptions read succeeds.
                                    if (myComm.LeggiDescrizioniEvProg(ref _ram, 65535, ref toolStripProgressBar1)) myComm.LeggiContatori(ref _ram, ref toolStripProgressBar1);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 9:
                // Telefono
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    if (myComm.LeggiTelefono(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        if (myComm.LeggiDescrizioniNumtel(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            if (myComm.LeggiInfoTelefono(ref _ram))
                            {
                                myComm.LeggiParametriTelefono(ref _ram, ref toolStripProgressBar1);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 12:
                // Configurazione periferiche
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    // Any failure inside LeggiConfigurazioneHW only cuts that method short. The
                    // terminal read below still runs afterwards.
                    LeggiConfigurazioneHW(myComm);
                    if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                    {
                        myComm.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                        // After the events are read, the main form is asked to add MAX_NUM_EVENTI
                        // events. Pages 12 and 13 run the same sequence.
                        _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            case 13:
                // Uscite
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                try
                {
                    LeggiConfigurazioneHW(myComm);
                    if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                    {
                        myComm.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                        _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
                myComm.ChiudiConnessione();
                break;

            default:
                // Messaggi vocali
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 1, true);
                oldflag = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = oldflag;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = oldflag;
                // Like the write path, this failure closes the connection itself; unlike it, it
                // re-enables through AbilitaDisabilitaOperazioniCom.
                if (!myComm.VerificaPresenzaVox())
                {
                    myComm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioniCom(0);
                    return;
                }
                // Copio in buffer
                byte[] Savebuff = new byte[general.SIZE_DATA_FLASH];
                // The whole message buffer is saved before any message is read. The later copy
                // back needs buffmsg to hold at least SIZE_DATA_FLASH bytes.
                _ram.MessaggiVocali.buffmsg.CopyTo(Savebuff, 0);
                //Conservo il buffer così com'è
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Maximum = ultraGrid1.Rows.Count;
                toolStripProgressBar1.Value = 0;

                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[1].Value))
                    {
                        // The message index is 1-based in the grid and 0-based here, as in the
                        // write path.
                        if (myComm.LeggiMessaggi(ref _ram, Convert.ToInt32(row.Cells[2].Value) - 1, ref toolStripProgressBar1) == false)
                        {
                            // Uscita per errore di comunicazione: ripristino
                            Savebuff.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                            // The saved copy has just been restored, so a failure part way through
                            // leaves buffmsg exactly as it was before the read began. TipoCodifica
                            // is then not recomputed.
                            myComm.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            toolStripProgressBar1.Visible = false;
                            return;
                        }
                    }
                    toolStripProgressBar1.Value += 1;
                    Application.DoEvents();
                }
                toolStripProgressBar1.Visible = false;

                // E' andato a buon fine e faccio l'interpretazione dei tipi di codifica

                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    try
                    {
                        // Each message has a 10-byte record at offset i*10 in buffmsg, and bytes 8
                        // and 9 form a little-endian 16-bit value. For example, message 2 uses
                        // bytes 28 and 29: 0x05, 0x00 gives 5, while 0x00, 0x01 gives 256.
                        // Convert.ToByte throws on 256, and the catch then stores 0.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = System.Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10) + 8] + _ram.MessaggiVocali.buffmsg[(i * 10) + 9] * 256);
                    }
                    catch (Exception)
                    {
                        // Any value above 255, or a record past the end of buffmsg, gives a
                        // TipoCodifica of 0.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                    }
                }

                myComm.ChiudiConnessione();
                break;
        }

        this.Cursor = Cursors.Default;
    }

    // Da toolbutton read
    // --------------------------------------------------------------------
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        // Focus moves to the tool strip before anything else. The read runs only when the grid has
        // an active row.
        toolStrip1.Focus();
        if (ultraGrid1.ActiveRow != null)
        {
            // Operations are disabled for the whole exchange and enabled again at the end. This
            // happens even when FromCom returned early on a failure.
            AbilitaDisabilitaOperazioniCom(1);
            FromCom();
            // StructToForm always runs after FromCom, so the form shows _ram as it stands: fully
            // read, partly read, or restored.
            StructToForm();
            // Only the insertion-modes page repaints panel4 after a read.
            if (_pagina == 2) panel4.Refresh();
            this.Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioniCom(0);
        }
    }

    // --------------------------------------------------------------------
    // Da toolbutton write
    // --------------------------------------------------------------------
    private void toolStripButton2_Click(object sender, EventArgs e)
    {
        toolStrip1.Focus();
        if (ultraGrid1.ActiveRow != null)
        {
            // No StructToForm follows the write, because ToCom only sends data that came from the
            // form through FormToStruct.
            AbilitaDisabilitaOperazioniCom(1);
            ToCom();
            this.Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioniCom(0);
        }
    }

    // --------------------------------------------------------------------
    // Verifica se la centrale ha la telezione collegata all'uscita passata come parametro
    // Serve in programmazione per evitare di assegnare un evento a uscite che non esistono
    // --------------------------------------------------------------------
    private byte VerificaUscita(byte uscita)
    {
        // VerificaUscita returns the output number itself when an event may be assigned to it, and
        // 0 when it may not. A caller therefore cannot tell a rejected output from output 0.
        bool televisto = false;

        // Verifico se è un'uscita speciale
        if (uscita == (general.MAX_NUM_ZONE + 1) | uscita == (general.MAX_NUM_ZONE + 2) | uscita == (general.MAX_NUM_ZONE + 3))
        {
            // The three numbers just above MAX_NUM_ZONE are always accepted, without looking at
            // the terminal table.
            televisto = true;
        }
        else if (uscita >= general.MAX_NUM_TERMINALI_FISICI & uscita < (general.MAX_NUM_TERMINALI_FISICI + 10))
        {
            // E' un'uscita relè espansioni -> non sono previste dallle spec
            televisto = true;
        }
        else
        {
            // Verifico se è una teleazione
            for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // With Modello 0 or 3, physical positions 5 to 9 are skipped. The
                // non-short-circuit & and | evaluate every operand, which changes nothing here
                // because none of them has side effects.
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (i > 4 & i < 10))
                    continue; // Per EVOH H1600 e H1600L sono i relays interni -> si saltano

                // An entry of 0xff in VettoreTerminaliFisici is skipped, so Terminali is never
                // indexed with it.
                if (_ram.VettoreTerminaliFisici[i] != 0xff)
                {
                    // Only terminal types 1 and 2 count. Other types at a mapped position never
                    // make the output valid.
                    if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 | _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2)
                    {
                        // The output number is the 1-based terminal index. For example, if
                        // VettoreTerminaliFisici[2] is 7 and Terminali[7] has type 1, output 8 is
                        // accepted. The loop keeps going after a match, but the result does not
                        // change.
                        if (_ram.VettoreTerminaliFisici[i] + 1 == uscita)
                            televisto = true;
                    }
                }
            }
        } // Controllo tele_azione

        // Determinazione   
        if (televisto)
        {
            // The output is returned unchanged, so a nonzero result can be used directly as the
            // output number.
            return uscita;
        }
        else
        {
            return 0;
        }
    }
}
}
