/*
 * Copies a control panel's programming into the byte buffers used for conversion to version 6.0,
 * then packages the result into a file. Loading picks a loader from the source firmware prefix and
 * fills _RamGlobaleSOURCE. Conversion dispatches on the same prefix, and the 1.0 path shows the
 * whole pattern: serialize the source into BuffPrgSOURCE, transform it into BuffPrgDEST, then push
 * the voice messages through a chain of format steps into BuffMsgDEST.
 * CopiaAltreInformazioniSuBuffer then writes descriptions into BuffPrgDEST. ScriviFile wraps a
 * programming buffer, a voice buffer and the message texts behind a 32-byte header and writes them
 * to disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidata2Prime : Form
    {
        #region COPIA DELLA PROGRAMMAZIONE
        /// <summary>
        /// Serializes _RamGlobaleSOURCE into BuffPrgSOURCE one section at a time through a single
        /// MemoryCopy. Each section is in its own try: an exception restores the default cursor and
        /// is rethrown to the caller. A write that returns false ends the method at once, so the
        /// sections after it are never written. Within a section, the element data is written
        /// before its descriptions, and the descriptions are only written if the data write
        /// succeeded.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer60()
        {
            MemoryCopy MyMem;

            this.Cursor = Cursors.WaitCursor;
            // MemoryCopy is built over the source RAM image, source firmware and panel type, and
            // is given BuffPrgSOURCE by reference. Every Scrivi call below writes through this
            // object, so the sections all land in the same buffer. Convert.ToInt16 throws if the
            // panel type does not fit in 16 bits; that happens before any try block.
            MyMem = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
            // Resets progressBar2 to an empty bar with a range of 24 steps and refreshes it so it
            // shows before the long copy starts.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            // Parametri da 2054 a 5630
            try
            {
                // Panel parameters come first. The EP51, phone, keypad, keypad message and reader
                // parameters are only attempted after ScriviParametriCentrale succeeds, and each
                // one stops the method on failure.
                if (MyMem.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    // Passes the ev_per_in_min values of DataOraEP_4 entries 0 to 3. The array
                    // therefore needs at least four entries; otherwise the indexing throws, and
                    // the catch restores the cursor and rethrows.
                    if (!MyMem.ScriviEP51(ref _RamGlobaleSOURCE, _RamGlobaleSOURCE.Centrale.DataOraEP_4[0].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[1].ev_per_in_min,
                        _RamGlobaleSOURCE.Centrale.DataOraEP_4[2].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[3].ev_per_in_min)) return;
                    if (!MyMem.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;
                    if (!MyMem.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return;
                    if (!MyMem.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return;
                    if (!MyMem.ScriviMessTast(ref _RamGlobaleSOURCE)) return;
                    if (!MyMem.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;
                }
                else
                    return;
                // Pumps pending window messages between sections so the form can repaint during
                // the copy. Other UI events queued in the meantime can also run at this point.
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Aree
            try
            {
                // Partitions are written before their area descriptions. The same 0xffff argument
                // is passed to every indexed writer in this method.
                if (MyMem.ScriviPartizioni(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Modi di inserimento
            try
            {
                if (MyMem.ScriviModiInserimento(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Macro
            try
            {
                // Macros have no description step, so a single result decides whether the method
                // continues.
                if (!MyMem.ScriviMacro(ref _RamGlobaleSOURCE, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Codici
            try
            {
                if (MyMem.ScriviCodici(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                // The PIN and user-code-enabled writes run only after codes and code descriptions
                // have both succeeded. Their results do not affect the flow.
                MyMem.ScriviPinCodici(0xffff, _RamGlobaleSOURCE);
                MyMem.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Chiavi
            try
            {
                if (MyMem.ScriviChiavi(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                // As with codes, the key serials and the acquired and enabled key flags follow the
                // guarded key writes, and their return values are not tested.
                MyMem.ScriviKeyserial(0xffff, _RamGlobaleSOURCE);
                MyMem.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
                MyMem.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Timers
            try
            {
                // Timers use the ScriviTimer_600 writer followed by the timer descriptions.
                if (MyMem.ScriviTimer_600(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Eventi
            try
            {
                // Events are written in a fixed chain: events, then dimming output scenarios,
                // programmable events, counters, timers and finally programmable event
                // descriptions. Any false result ends the method.
                if (!MyMem.ScriviEventi(ref _RamGlobaleSOURCE, 0xffff)) return;
                if (!MyMem.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE)) return;
                if (MyMem.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (MyMem.ScriviContatori(ref _RamGlobaleSOURCE))
                    {
                        if (MyMem.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                        {
                            if (!MyMem.ScriviDescrizioniEvProg_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                        }
                        else
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Telefoni
            try
            {
                if (MyMem.ScriviTelefono(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Terminali
            try
            {
                if (!MyMem.ScriviTerminali(ref _RamGlobaleSOURCE)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Icone
            try
            {
                if (!MyMem.ScriviIcone(ref _RamGlobaleSOURCE, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Tastiere
            try
            {
                // Keypads need three successful steps in order: the keypad data, then its
                // configuration, then the descriptions.
                if (MyMem.ScriviTastiere(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (MyMem.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 0xffff))
                    {
                        if (!MyMem.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Proximita`
            try
            {
                // Proximity readers follow the same three-step order as keypads: data,
                // configuration, descriptions.
                if (MyMem.ScriviProxi(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (MyMem.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 0xffff))
                    {
                        if (!MyMem.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Espansioni via radio
            try
            {
                // Radio expansion configuration must succeed before its descriptions are written.
                if (MyMem.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // WLS
            try
            {
                if (!MyMem.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Radio Expander
            try
            {
                if (!MyMem.ScriviRadioExpander(ref _RamGlobaleSOURCE, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            //Sirene
            try
            {
                // Siren configuration comes before siren descriptions, then the siren LED settings
                // and siren patterns are written in the two blocks that follow.
                if (MyMem.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 0xffff)) return;              
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Siren LED data is written in its own try, after the siren configuration and
            // descriptions have succeeded.
            try
            {
                if (!MyMem.ScriviLedSirena(ref _RamGlobaleSOURCE, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // LED su sirene
            try
            {
                // ScriviPatternSirene takes the RAM image by value rather than by ref, unlike most
                // writers here. It is the last section before cleanup.
                if (!MyMem.ScriviPatternSirene(_RamGlobaleSOURCE)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }
            // The cursor is reset here only when every section has run. A false return
            // skips this line.
            MyMem = null;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the same section sequence as the parameterless overload, but reads from the
        /// supplied RamGlobale and writes into the caller's BuffPrg instead of _RamGlobaleSOURCE
        /// and BuffPrgSOURCE. The firmware string and panel type still come from the source fields,
        /// so the RAM image passed in must match that firmware layout.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer60(general.Tag_RAM_Globale RamGlobale, ref byte[] BuffPrg)
        {
            MemoryCopy MyMem;
            this.Cursor = Cursors.WaitCursor;
            // BuffPrg is handed on by reference, so the caller's buffer variable is the one
            // MemoryCopy works with.
            MyMem = new MemoryCopy(RamGlobale, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrg);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            // Parametri da 2054 a 5630
            try
            {
                // Every ref argument in this overload refers to the RamGlobale parameter, not to
                // _RamGlobaleSOURCE.
                if (MyMem.ScriviParametriCentrale(ref RamGlobale))
                {
                    if (!MyMem.ScriviEP51(ref RamGlobale, RamGlobale.Centrale.DataOraEP_4[0].ev_per_in_min, RamGlobale.Centrale.DataOraEP_4[1].ev_per_in_min,
                        RamGlobale.Centrale.DataOraEP_4[2].ev_per_in_min, RamGlobale.Centrale.DataOraEP_4[3].ev_per_in_min)) return;
                    if (!MyMem.ScriviInfoTelefono(RamGlobale)) return;
                    if (!MyMem.ScriviParametriTelefono(ref RamGlobale)) return;
                    if (!MyMem.ScriviParametriTastiera(ref RamGlobale)) return;
                    if (!MyMem.ScriviMessTast(ref RamGlobale)) return;
                    if (!MyMem.ScriviParametriLettore(ref RamGlobale)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Aree
            try
            {
                if (MyMem.ScriviPartizioni(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniAree_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Modi di inserimento
            try
            {
                if (MyMem.ScriviModiInserimento(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniModins_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Macro
            try
            {
                if (!MyMem.ScriviMacro(ref RamGlobale, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Codici
            try
            {
                if (MyMem.ScriviCodici(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniCodici_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                // The PIN and user-code-enabled writes follow the guarded code writes, and their
                // results are not checked.
                MyMem.ScriviPinCodici(0xffff, RamGlobale);
                MyMem.ScriviUserCodeEnabled(ref RamGlobale);
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Chiavi
            try
            {
                if (MyMem.ScriviChiavi(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniChiavi_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                MyMem.ScriviKeyserial(0xffff, RamGlobale);
                MyMem.ScriviUserKeyAcquisite(ref RamGlobale);
                MyMem.ScriviUserKeyEnabled(ref RamGlobale);
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Timers
            try
            {
                if (MyMem.ScriviTimer_600(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniTimers_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Eventi
            try
            {
                // Same event chain as the other overload: events, dimming scenarios, programmable
                // events, counters, timers, then descriptions, stopping on the first false.
                if (!MyMem.ScriviEventi(ref RamGlobale, 0xffff)) return;
                if (!MyMem.ScriviScenariUsciteDimming(ref RamGlobale)) return;
                if (MyMem.ScriviEventiProgrammabili(ref RamGlobale, 0xffff))
                {
                    if (MyMem.ScriviContatori(ref RamGlobale))
                    {
                        if (MyMem.ScriviTemporizzatori(ref RamGlobale))
                        {
                            if (!MyMem.ScriviDescrizioniEvProg_1(ref RamGlobale, 0xffff)) return;
                        }
                        else
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Telefoni
            try
            {
                if (MyMem.ScriviTelefono(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniNumtel_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Terminali
            try
            {
                if (!MyMem.ScriviTerminali(ref RamGlobale)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Icone
            try
            {
                if (!MyMem.ScriviIcone(ref RamGlobale, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Tastiere
            try
            {
                if (MyMem.ScriviTastiere(ref RamGlobale, 0xffff))
                {
                    if (MyMem.ScriviConfigurazioneTastiere(ref RamGlobale, 0xffff))
                    {
                        if (!MyMem.ScriviDescrizioniTastiere_1(ref RamGlobale, 0xffff)) return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Proximita`
            try
            {
                if (MyMem.ScriviProxi(ref RamGlobale, 0xffff))
                {
                    if (MyMem.ScriviConfigurazioneProxi(ref RamGlobale, 0xffff))
                    {
                        if (!MyMem.ScriviDescrizioniProxi_1(ref RamGlobale, 0xffff)) return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // Espansioni via radio
            try
            {
                if (MyMem.ScriviConfigurazioneExpander(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniExpander_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // WLS
            try
            {
                if (!MyMem.ScriviWlsPgmData(ref RamGlobale, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            //Radio Expander
            try
            {
                if (!MyMem.ScriviRadioExpander(ref RamGlobale, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            //Sirene
            try
            {
                if (MyMem.ScriviConfigurazioneSirene(ref RamGlobale, 0xffff))
                {
                    if (!MyMem.ScriviDescrizioniSirene_1(ref RamGlobale, 0xffff)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            //LED su sirene
            try
            {
                if (!MyMem.ScriviLedSirena(ref RamGlobale, 0xffff)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // LED su sirene
            try
            {
                if (!MyMem.ScriviPatternSirene(RamGlobale)) return;
                Application.DoEvents();
            }
            catch (Exception)
            { this.Cursor = Cursors.Default; throw; }

            // As in the other overload, only a run in which every section succeeds gets here and
            // resets the cursor. An early false return leaves the wait cursor in place.
            MyMem = null;

            this.Cursor = Cursors.Default;
        }
        #endregion
        #region ESEGUI CARICAMENTO

        /// <summary>
        /// Builds _RamGlobaleSOURCE for the source firmware and fills it with the loader for that
        /// version. Always returns 0.
        /// </summary>
        private byte EseguiCaricamentoSoluzione()
        {
            // Dispatches on the first three characters of the firmware string. For example,
            // "5.1.2" becomes "5.1", which selects LoadProgrammazioneTiny_51. A string shorter
            // than three characters makes Substring throw. An unlisted prefix matches no case, so
            // nothing is loaded and _RamGlobaleSOURCE keeps its previous value.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                case "1.0":
                    // Each case creates a fresh RAM image and runs general.Inizializza on it
                    // before the loader. This order means the loader fills an initialized
                    // structure rather than one left over from an earlier load.
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_10();
                    break;
                case "2.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_20();
                    break;
                // Firmware 2.1 reuses the 2.0 loader.
                case "2.1":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_20();
                    break;
                case "3.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_30();
                    break;
                case "4.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_40();
                    break;
                case "5.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_50();
                    break;
                case "5.1":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_51();
                    break;
                case "6.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _ClienteSRC);
                    LoadProgrammazioneTiny_60();
                    break;
            }
            return 0;
        }
        #endregion ESEGUI CARICAMENTO

        #region SCRIVI FILE
        /// <summary>
        /// Writes the output file as a 32-byte header followed by four fixed regions and the
        /// message text. Returns true on success. Any exception, for example from allocation,
        /// copying or file access, is caught and turns into false.
        /// </summary>
        private bool ScriviFile(byte[] MyBuff_sl, byte[] MyBuffVoice, string nomefile)
        {
            bool myreturn = true;
            try
            {
                byte[] MyBuf_int = new byte[32];        // Intestazione del file
                uint chunk_data = 0x20000;
                uint chunk_imagemsg = 0x420000;
                uint chunk_txt = 0x2000;
                uint chunk_num = 30;
                UInt16 TipoCentrale;
                string testomsg = "";

                // Joins every TTS text, with "@#@" after each one including the last. For example,
                // the texts "A" and "B" give "A@#@B@#@".
                for (int i = 0; i < _RamGlobaleSOURCE.MessaggiVocali.messaggi.Length; i++)
                    testomsg = testomsg + _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS + "@#@";

                System.Text.Encoding nomefisso = new System.Text.ASCIIEncoding();
                // ASCIIEncoding turns any character outside 7-bit ASCII into '?', so accented TTS
                // text is stored as '?'.
                byte[] MyBuf_txt = nomefisso.GetBytes(testomsg);
                // The total size is 32 + 0x20000 + 0x420000 + 0x2000*30 + the text length. That is
                // 4,702,240 bytes plus the text.
                byte[] MyBuf_1 = new byte[32 + chunk_data + chunk_imagemsg + chunk_txt * chunk_num + MyBuf_txt.Length];

                // Preparo il file di destinazione
                MyBuf_int[0] = 0x00;
                // Bytes 0 to 3 stay zero. The four sizes follow as little-endian 32-bit words at
                // bytes 4, 8, 12 and 16.
                MyBuf_int[1] = 0x00;
                MyBuf_int[2] = 0x00;
                MyBuf_int[3] = 0x00;
                // Little-endian split: chunk_data 0x20000 gives bytes 4 to 7 = 00 00 02 00.
                MyBuf_int[7] = (byte)(chunk_data >> 24);
                MyBuf_int[6] = (byte)(chunk_data >> 16);
                MyBuf_int[5] = (byte)(chunk_data >> 8);
                MyBuf_int[4] = (byte)(chunk_data);
                MyBuf_int[11] = (byte)(chunk_imagemsg >> 24);
                MyBuf_int[10] = (byte)(chunk_imagemsg >> 16);
                MyBuf_int[9] = (byte)(chunk_imagemsg >> 8);
                MyBuf_int[8] = (byte)(chunk_imagemsg);
                MyBuf_int[15] = (byte)(chunk_txt >> 24);
                MyBuf_int[14] = (byte)(chunk_txt >> 16);
                MyBuf_int[13] = (byte)(chunk_txt >> 8);
                MyBuf_int[12] = (byte)(chunk_txt);
                MyBuf_int[19] = (byte)(chunk_num >> 24);
                MyBuf_int[18] = (byte)(chunk_num >> 16);
                MyBuf_int[17] = (byte)(chunk_num >> 8);
                MyBuf_int[16] = (byte)(chunk_num);
                TipoCentrale = Convert.ToUInt16(_TipoCentraleSOURCE);
                // The panel type goes into bytes 20 and 21, low byte first. It must fit in a
                // UInt16, or Convert throws and the method returns false. Bytes 22 to 31 stay
                // zero.
                MyBuf_int[21] = (byte)(TipoCentrale >> 8);
                MyBuf_int[20] = (byte)(TipoCentrale);
                // This region, 0x2000 * 30 = 245,760 bytes, is all zeros.
                byte[] MyBuf_voice = new byte[chunk_txt * chunk_num];
                MyBuf_int.CopyTo(MyBuf_1, 0);
                // The programming buffer starts at offset 32. MyBuff_sl is expected to fit in
                // chunk_data bytes, and MyBuffVoice in chunk_imagemsg bytes. A source too large
                // for the space left in MyBuf_1 makes CopyTo throw, which returns false.
                MyBuff_sl.CopyTo(MyBuf_1, 32);
                MyBuffVoice.CopyTo(MyBuf_1, 32 + chunk_data);
                // The zero region starts at 32 + 0x20000 + 0x420000 = 4,456,480.
                MyBuf_voice.CopyTo(MyBuf_1, 32 + chunk_data + chunk_imagemsg);
                // The text starts at 4,456,480 + 245,760 = 4,702,240 and runs to the end of
                // MyBuf_1.
                MyBuf_txt.CopyTo(MyBuf_1, 32 + chunk_data + chunk_imagemsg + chunk_txt * chunk_num);
                // The buffer written to disk is 1000 bytes longer than the content. The extra
                // bytes start as zeros.
                byte[] MyBuf_2 = new byte[MyBuf_1.Length + 1000];
                MyBuf_1.CopyTo(MyBuf_2, 0);
                // The whole padded buffer and its length go to dll_encrypt_sl_file. Whatever that
                // call leaves in MyBuf_2 is what gets written.
                dll_encrypt_sl_file(MyBuf_2, Convert.ToUInt32(MyBuf_2.Length));
                // FileMode.Create replaces any existing file with the same name.
                System.IO.FileStream outfile = new System.IO.FileStream(nomefile, System.IO.FileMode.Create);
                outfile.Write(MyBuf_2, 0, MyBuf_2.Length);
                outfile.Close();
            }
            catch (Exception)
            {
                myreturn = false;
            }
            return myreturn;
        }
        #endregion SCRIVI FILE
        #region TRASFORMA BUFFER
        /// <summary>
        /// Fills BuffPrgDEST from BuffPrgSOURCE using ASCII version strings such as "1.0" and
        /// "6.0". When source and destination panel types differ, it adds a model conversion step.
        /// Always returns 0.
        /// </summary>
        private byte TrasformaBuffer(string Inizio, string Fine)
        {
            System.Text.Encoding Stringaversioni = new System.Text.ASCIIEncoding();
            // Same panel type: a single transfer from the source version Inizio to Fine is enough.
            if (_TipoCentraleSOURCE == _TipoCentraleDEST)
                transfer(BuffPrgSOURCE, BuffPrgDEST, _TipoCentraleSOURCE, Stringaversioni.GetBytes(Inizio), Stringaversioni.GetBytes(Fine));
            else
            {
                transfer(BuffPrgSOURCE, BuffPrgDEST, _TipoCentraleSOURCE, Stringaversioni.GetBytes(Inizio), Stringaversioni.GetBytes(Fine));
                // Different panel type: the transferred buffer is then converted from the source
                // model to the destination model into BuffPrgDEST1, using the target version
                // string.
                transfer_model(BuffPrgDEST,
                               BuffPrgDEST1,
                               Stringaversioni.GetBytes(Fine),
                               _TipoCentraleSOURCE,
                               _TipoCentraleDEST);
                // Copies the model-converted result back over the start of BuffPrgDEST so later
                // steps find it there. BuffPrgDEST1 must not be longer than BuffPrgDEST, or CopyTo
                // throws.
                BuffPrgDEST1.CopyTo(BuffPrgDEST, 0);
            }
            return 0;
        }
        #endregion TRASFORMA BUFFER
        #region ESEGUI CONVERSIONE
        /// <summary>
        /// Runs the version-specific conversion to 6.0 chosen by the source firmware prefix, then
        /// always writes the extra descriptions. Returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione()
        {
            // Uses the same three-character prefix as loading. An unmatched prefix skips
            // conversion, but CopiaAltreInformazioniSuBuffer still runs.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                case "1.0":
                    EseguiConversioneSoluzione_10to60();
                    break;
                case "2.0":
                    EseguiConversioneSoluzione_20to60();
                    break;
                case "2.1":
                    EseguiConversioneSoluzione_21to60();
                    break;
                case "3.0":
                    EseguiConversioneSoluzione_30to60();
                    break;
                case "4.0":
                    EseguiConversioneSoluzione_40to60();
                    break;
                case "5.0":
                    EseguiConversioneSoluzione_50to60();
                    break;
                case "5.1":
                    EseguiConversioneSoluzione_51to60();
                    break;
                case "6.0":
                    EseguiConversioneSoluzione_60to60();
                    break;
            }
            // Runs after the version-specific conversion. Its writes therefore land on the
            // converted BuffPrgDEST and win over the conversion's output wherever both write.
            CopiaAltreInformazioniSuBuffer();
            return 0;
        }
        /// <summary>
        /// Writes descriptions from the source RAM image, plus the cloud mode, into BuffPrgDEST.
        /// The layout used is that of the destination firmware and destination client model. None
        /// of the return values are checked, so every write is attempted.
        /// </summary>
        private void CopiaAltreInformazioniSuBuffer()
        {
            // Unlike the copy methods above, this MemoryCopy targets BuffPrgDEST with
            // _FirmwareDEST and _ClienteDST.Modello, while it still reads from _RamGlobaleSOURCE.
            MemoryCopy MyMem = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareDEST, _ClienteDST.Modello, ref BuffPrgDEST);

            // These are the description writers without the _1 suffix, used for the destination
            // layout. The "_1" variants are used when serializing the source.
            MyMem.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniLogici(_RamGlobaleSOURCE);
            MyMem.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, 0xffff);
            MyMem.ScriviDescrizioniUsciteFisse(_RamGlobaleSOURCE);
            MyMem.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, 0xffff);
            // Cloud mode is passed as a value taken directly from the source panel settings.
            MyMem.ScriviModalitaCloud(_RamGlobaleSOURCE.Centrale.ModalitaCloud);
            MyMem = null;
        }
        /// <summary>
        /// Converts a 1.0 solution. It serializes the source programming, transforms that buffer to
        /// 6.0, then converts the voice messages step by step into BuffMsgDEST. Returns 0 whatever
        /// the transfer calls return.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to60()
        {
            System.Text.Encoding MyEnc;
            byte result = 0;

            CopiaProgrammazioneSuBuffer10_30();            // se non riesce a fare qualcosa esce per l'errore precedente
            // Needs BuffPrgSOURCE to have been filled by the call just above, since
            // TrasformaBuffer reads it.
            TrasformaBuffer("1.0", "6.0");

            string dirmess1 = "";
            string dirmess2 = "";
            string dirmess3 = "";
            string dirmess4 = "";
            string dirmess5 = "";
            // The language match ignores case because of ToUpper. ESPANOL and PORTUGUES use their
            // own files for steps 2 to 5. Any other language, including an unlisted one, falls
            // back to the EN files.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    dirmess5 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    dirmess4 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    dirmess1 = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    dirmess2 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    dirmess3 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;
                case "ENGLISH":
                    dirmess5 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    dirmess4 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    dirmess1 = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    dirmess2 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    dirmess3 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
                case "ESPANOL":
                    dirmess5 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    dirmess4 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    dirmess1 = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    dirmess2 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    dirmess3 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;
                case "PORTUGUES":
                    dirmess5 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    dirmess4 = _DatiGlobali.path_msg + "messaggiPOR_5.dat";
                    dirmess1 = _DatiGlobali.path_msg + "messaggiPOR_2.dat";
                    dirmess2 = _DatiGlobali.path_msg + "messaggiPOR_3.dat";
                    dirmess3 = _DatiGlobali.path_msg + "messaggiPOR_4.dat";
                    break;
                default:
                    dirmess5 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    dirmess4 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    dirmess1 = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    dirmess2 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    dirmess3 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }
            // Each intermediate message buffer is sized to general.SIZE_DATA_FLASH.
            byte[] buff1 = new byte[general.SIZE_DATA_FLASH];
            byte[] buff2 = new byte[general.SIZE_DATA_FLASH];
            byte[] buff3 = new byte[general.SIZE_DATA_FLASH];
            byte[] buff4 = new byte[general.SIZE_DATA_FLASH];
            MyEnc = new System.Text.ASCIIEncoding();
            // Each path is padded with NUL characters to 250 characters, then doubled backslashes
            // are collapsed to single ones before ASCII encoding for the transfer calls.
            dirmess1 = dirmess1.PadRight(250, '\0').Replace("\\\\", "\\");
            dirmess2 = dirmess2.PadRight(250, '\0').Replace("\\\\", "\\");
            dirmess3 = dirmess3.PadRight(250, '\0').Replace("\\\\", "\\");
            dirmess4 = dirmess4.PadRight(250, '\0').Replace("\\\\", "\\");
            // The message format steps run in a chain: source to buff1 with the _2 file, buff1 to
            // buff2 with _3, and buff2 to buff3 with _4. Each step reads the previous step's
            // output, so they must run in this order.
            result = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buff1, MyEnc.GetBytes(dirmess1));
            result = transfer_message_fm_2_to_3(buff1, buff2, MyEnc.GetBytes(dirmess2));
            result = transfer_message_fm_3_to_4(buff2, buff3, MyEnc.GetBytes(dirmess3));
            // The last step writes the result into BuffMsgDEST using the _5 message file.
            result = transfer_message_fm_4_to_5(buff3, BuffMsgDEST, MyEnc.GetBytes(dirmess4));

            // Always returns 0. The result values from the transfer calls do not change the return
            // value.
            return 0;
        }
        #endregion ESEGUI CONVERSIONE
    }
}
