/*
 * Copies a panel's programming between an in-memory RAM image and a programming buffer, in both
 * directions. The two Copia methods write _RamGlobaleSOURCE into BuffPrgSOURCE through a
 * MemoryCopy built from the source firmware and panel type. The two Leggi methods rebuild
 * _RamGlobaleDEST from BuffPrgDEST through a MemoryCopy built from the destination side. Each
 * method runs a fixed sequence of try blocks; inside a block, a later MemoryCopy step runs only if
 * the step before it returned true, and most false results end the method at once. Only the first
 * block of each method rethrows an exception; the form's cursor and progressBar2 are UI state that
 * all four methods set when they start.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Net.Sockets;
using FirebirdSql.Data.FirebirdClient;
using System.ServiceModel;
using onvif.services;
using Centrale5;

using System.Data.SqlClient;
using System.Data.OleDb;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the source panel's programming into BuffPrgSOURCE, one block at a time, for the
        /// firmware family handled here. A block whose call returns false ends the whole copy at
        /// that point, and the later blocks are not written. A block that throws resets the
        /// cursor; the first block then passes the exception to the caller, and any other block
        /// lets the copy go on with the next block.
        /// </summary>
        void CopiaProgrammazioneSuBuffer40()
        {
            // The wait cursor is set before the MemoryCopy is built, so it already shows while the
            // constructor runs. After this point, only the catch blocks and the last line of the
            // method set the cursor back to Default.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Builds the writer from the source RAM image, the global data, the source firmware
            // and the panel type. Convert.ToInt16 throws if the type value can't become a 16-bit
            // signed integer; for a number, that means a value outside -32768..32767. This line is
            // outside every try, so that exception goes straight to the caller. BuffPrgSOURCE is
            // passed by ref, so the constructor may replace the form's buffer reference as well as
            // fill it.
            MemoryCopy mc = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);

            // Resets the bar for a new run. Maximum is set first, then Value is set to 0.
            // ProgressBar rejects a Value outside Minimum..Maximum, so Value 0 is only accepted if
            // Minimum is not above zero at that moment; Minimum is fixed to 0 only afterwards.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            // Refresh repaints the bar right away. After this, the form only handles pending
            // messages at the DoEvents calls between blocks.
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            //1
            try
            {
                //1)parametri centrale
                if (mc.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    //2)Scrivi config telefono
                    if (!mc.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;

                    //3)scrivi parametri telefono
                    if (!mc.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return;

                    //4 scrivi parametri tastiera
                    if (!mc.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return;

                    //5 indirizzi messaggi tastiere
                    if (!mc.ScriviMessTast(ref _RamGlobaleSOURCE)) return;

                    //6 PARAMETRI LETTORI
                    if (!mc.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;
                }
                else
                    return;
                // Reached only when all six header steps returned true. ScriviParametriCentrale
                // gates the other five: phone info, phone parameters, keypad parameters, keypad
                // message addresses and reader parameters. ScriviInfoTelefono is the one step here
                // that gets the RAM image by value, not by ref. DoEvents then handles the queued
                // window messages before the next block.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Restores the default cursor before the exception leaves the method. This is the
                // only catch in the method that rethrows, so a failure in the header steps stops
                // the whole copy.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // A bare throw keeps the original stack trace of the exception thrown by
                // MemoryCopy.
                throw;
            }
            //1
            try
            {
                //1) SCRIVI PARTIZIONI
                if (mc.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni aree
                    if (!mc.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // ScriviPartizioni gates ScriviDescrizioniAree_1. If the partition step returns
                // false, the area descriptions are never written and the method returns without
                // reaching this line.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // This catch has no throw. The exception is dropped and control falls through to
                // the insertion-mode block, so a throwing partition step does not stop the later
                // sections, while a false result does.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //2
            try
            {
                //1) ScriviModiinserimentoA
                if (mc.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni modi di inserimento
                    if (!mc.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // Insertion modes, then their descriptions, with the same two-step gate as the
                // partitions.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // If ScriviModiInserimento throws, ScriviDescrizioniModins_1 is skipped as well,
                // because both share this try. The copy then goes on with the macro block.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //3
            try
            {
                //1) ScriviMacro
                if (!mc.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) return;
                // Macros are a single step with no description pass, so only the result of
                // ScriviMacro decides whether the copy continues.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // DoEvents above is skipped when ScriviMacro throws, because control jumps
                // straight here.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //4
            try
            {
                //1) ScriviCodici
                if (mc.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei codici
                    if (!mc.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // Codes are done only when both ScriviCodici and ScriviDescrizioniCodici_1
                // returned true. A false from either returns from the method.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the code steps is dropped, and the key block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //5
            try
            {
                // Keys follow the same pattern as codes: ScriviChiavi gates
                // ScriviDescrizioniChiavi_1, and a false from either ends the copy.
                if (mc.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei chiavi
                    if (!mc.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                // If ScriviChiavi throws, the key descriptions are skipped because they share this
                // try. The timer block runs next.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //6
            try
            {
                // This path writes timers through ScriviTimer_100_400, and then the timer
                // descriptions.
                if (mc.ScriviTimer_100_400(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei TIMER
                    if (!mc.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in either timer step is dropped, and the event block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //7
            try
            {
                //1) scrivi eventi, eventi programmabili, contatori e temporizzatori
                if (!mc.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) return;
                // Events are written first, and a false result there ends the copy. Programmable
                // events, counters and temporizzatori then follow as a chain, each one called only
                // if the one before it returned true.
                if (mc.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535))
                {
                    // ScriviContatori and ScriviTemporizzatori take only the RAM image, with no
                    // second argument.
                    if (mc.ScriviContatori(ref _RamGlobaleSOURCE))
                    {
                        // Temporizzatori close the chain; a false result here returns before
                        // DoEvents.
                        if (!mc.ScriviTemporizzatori(ref _RamGlobaleSOURCE)) { return; }
                    }
                    else { return; }
                }
                else { return; }
                // Reached only when all four event steps returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in any of the four event steps skips the steps after it in this
                // block, but not the phone block that follows.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //8
            try
            {
                // Phone entries, then their reusable descriptions, with the usual two-step gate.
                if (mc.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei modem/numeri telefonici
                    if (!mc.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // Reached only when both phone steps returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the phone steps is dropped, and the terminal block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //9
            try
            {
                //2) scrivi terminali
                if (!mc.ScriviTerminali(ref _RamGlobaleSOURCE)) return;
                // Terminals are written from the RAM image alone, with no second argument.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in ScriviTerminali is dropped, and the copy goes on with the icons.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //10
            try
            {
                //2) scrivi icone
                if (!mc.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) return;
                // A false result from ScriviIcone ends the copy before the keypad, Proxi,
                // expander, Wls, radio expander and siren sections.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in the icon step does not stop the keypad section below.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //11
            try
            {
                //1) ScriviTastiere
                if (mc.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi ScriviConfigurazioneTastiere
                    if (mc.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        //3)ScriviDescrizioniTastiere
                        if (!mc.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535)) return;
                    }
                    else
                        return;
                }
                else
                    return;
                // Reached only after three steps, each gated on the one before: ScriviTastiere,
                // ScriviConfigurazioneTastiere and ScriviDescrizioniTastiere_1.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // If one of the three keypad steps throws, the steps after it in this try are
                // skipped and the Proxi block runs next.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //12
            try
            {
                // The Proxi section is a three-step chain like the keypad one: ScriviProxi, then
                // ScriviConfigurazioneProxi, then ScriviDescrizioniProxi_1, each gated on a true
                // result from the step before.
                if (mc.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi ScriviConfigurazioneProxi
                    if (mc.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                    {
                        //3)ScriviDescrizioniProxi
                        if (!mc.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))
                        { return; }
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the Proxi chain is dropped, and the expander block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //13
            try
            {
                //1) ScriviConfigurazioneExpander
                if (mc.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    // Expander descriptions are written only after ScriviConfigurazioneExpander
                    // returns true.
                    if (!mc.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))
                    {
                        return;
                    }
                }
                else
                    return;
                // Reached only when both expander steps returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the expander steps is dropped, and the Wls block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //14
            try
            {
                //3) scrivi wls Programming Data
                if (!mc.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535)) return;

                // Wls programming data is a single step, written after the expander section.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in ScriviWlsPgmData is dropped, and the radio expander step still
                // runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //15
            try
            {
                //4) scrivi Radio Expander
                if (!mc.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) return;
                // ScriviRadioExpander runs after the Wls data here. Both read methods below do the
                // opposite: they call FindRadioExpander before ReadWlsPgmData.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception here is dropped, and the siren blocks still run.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //16
            try
            {
                // Siren configuration gates the siren descriptions. This block and the two after
                // it appear only in this write method, not in CopiaProgrammazioneSuBuffer10_30.
                if (mc.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!mc.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))
                    {
                        return;
                    }
                }
                else
                    return;
                // Reached only when both siren configuration steps returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the siren configuration is dropped, and the LED and pattern blocks
                // still run.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //17
            try
            {
                // Siren LED settings are a single step. A false result here skips the pattern
                // block.
                if (!mc.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in ScriviLedSirena is dropped, and the pattern block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //18
            try
            {
                // ScriviPatternSirene gets the RAM image by value. Unlike the ref calls, it can't
                // replace the form's _RamGlobaleSOURCE reference.
                if (!mc.ScriviPatternSirene(_RamGlobaleSOURCE))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
                // This is the last catch; after it, control reaches the final cursor reset.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // mc is a local variable, so clearing it only drops this method's own reference to the
            // writer.
            mc = null;
            // Reached only when no step returned false. A block that was left through a caught
            // exception still falls through to here.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Writes the source programming into BuffPrgSOURCE with the same block order, gating and
        /// exception handling as CopiaProgrammazioneSuBuffer40, except in three places. The result
        /// of the reader-parameter step is ignored. The event block writes only ScriviEventi. The
        /// copy stops after the radio expander, with no siren blocks.
        /// </summary>
        void CopiaProgrammazioneSuBuffer10_30()
        {
            // The wait cursor goes on before the writer is built, as in the other write method.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Same writer setup as in CopiaProgrammazioneSuBuffer40. The type conversion can throw
            // here, before any try is entered.
            MemoryCopy mc = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);

            // The bar is reset in the same order as before: Maximum, then Value 0, then Minimum.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            //1
            try
            {
                //1)parametri centrale
                if (mc.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    //2)Scrivi config telefono
                    if (!mc.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;

                    //3)scrivi parametri telefono
                    if (!mc.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return;

                    //4 scrivi parametri tastiera
                    if (!mc.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return;

                    //5 indirizzi messaggi tastiere
                    if (!mc.ScriviMessTast(ref _RamGlobaleSOURCE)) return;

                    //6 PARAMETRI LETTORI
                    if (!mc.ScriviParametriLettore(ref _RamGlobaleSOURCE)) { }
                }
                else
                    return;
                // The empty block after ScriviParametriLettore ignores its result. So this line is
                // reached whenever ScriviParametriCentrale and the four steps after it returned
                // true, whatever the reader step returned.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Restores the cursor before rethrowing. As in the other methods, only this first
                // catch passes the exception on.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // The bare throw keeps the stack trace of the exception from the header steps.
                throw;
            }
            //1
            try
            {
                //1) SCRIVI PARTIZIONI
                if (mc.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni aree
                    if (!mc.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // Partition and area-description steps, gated as in the other write path.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the partition steps is dropped, and the insertion-mode block still
                // runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //2
            try
            {
                //1) ScriviModiinserimentoA
                if (mc.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni modi di inserimento
                    if (!mc.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // Reached only when both insertion-mode steps returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //3
            try
            {
                //1) ScriviMacro
                if (!mc.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) return;
                // The macro step stands alone; a false result from it ends the copy.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //4
            try
            {
                //1) ScriviCodici
                if (mc.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei codici
                    if (!mc.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // Codes and their descriptions are both required before the key block runs.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //5
            try
            {
                // ScriviChiavi gates ScriviDescrizioniChiavi_1, as in the other write path.
                if (mc.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei chiavi
                    if (!mc.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //6
            try
            {
                // Uses the same ScriviTimer_100_400 and timer-description pair as the other write
                // path.
                if (mc.ScriviTimer_100_400(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei TIMER
                    if (!mc.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //7
            try
            {
                //1) scrivi eventi
                if (!mc.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) return;
                // Only ScriviEventi is written in this block. The programmable events, counters
                // and temporizzatori chain of CopiaProgrammazioneSuBuffer40 is not part of this
                // sequence.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in ScriviEventi is dropped, and the phone block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //8
            try
            {
                // Phone entries gate their descriptions.
                if (mc.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi descrizioni riusabili dei modem/numeri telefonici
                    if (!mc.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //9
            try
            {
                //2) scrivi terminali
                if (!mc.ScriviTerminali(ref _RamGlobaleSOURCE)) return;
                // Terminals are written from the RAM image alone.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //10
            try
            {
                //2) scrivi icone
                if (!mc.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) return;
                // A false result from the icon step ends the copy before the keypad, Proxi,
                // expander, Wls and radio expander sections.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //11
            try
            {
                //1) ScriviTastiere
                if (mc.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi ScriviConfigurazioneTastiere
                    if (mc.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        //3)ScriviDescrizioniTastiere
                        if (!mc.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535)) return;
                    }
                    else
                        return;
                }
                else
                    return;
                // Reached only after the three keypad steps all returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //12
            try
            {
                // Three-step Proxi chain, the same as in the other write path.
                if (mc.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                {
                    //2) scrivi ScriviConfigurazioneProxi
                    if (mc.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                    {
                        //3)ScriviDescrizioniProxi
                        if (!mc.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))
                        { return; }
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //13
            try
            {
                //1) ScriviConfigurazioneExpander
                if (mc.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    // Expander descriptions follow only a true result from the expander
                    // configuration step.
                    if (!mc.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))
                    {
                        return;
                    }
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //14
            try
            {
                //3) scrivi wls Programming Data
                if (!mc.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535)) return;

                // Wls data is written after the expander section, as in the other write path.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            //15
            try
            {
                //4) scrivi Radio Expander
                if (!mc.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) return;
                // The radio expander is the last section here; no siren configuration, LED or
                // pattern step follows.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // This is the last catch; control then reaches the final cursor reset.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            mc = null;
            // Reached only when no step returned false.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Reads BuffPrgDEST back into the destination panel's RAM image. The order of blocks
        /// matches the write paths, with a log block added and the sirens left out. A false result
        /// returns at once. An exception resets the cursor; from the first block it is passed to
        /// the caller, otherwise the read goes on with the next block.
        /// </summary>
        void LeggiProgrammazioneDaBuffer_20()
        {
            // Same UI setup as the write paths, but for the load direction.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The reader is built from the destination side: _RamGlobaleDEST, _FirmwareDEST,
            // _TipoCentraleDEST and BuffPrgDEST. Every step below gets _RamGlobaleDEST by ref, so
            // any read may replace the form's destination RAM reference.
            MemoryCopy mc = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST);

            // Progress bar reset in the same order as in the write methods.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            /*********************************
                     Parametri centrale
            *********************************/
            try
            {
                //1)parametri centrale
                if (mc.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    //2) Leggi info telefono
                    if (!mc.LeggiInfoTelefono(ref _RamGlobaleDEST)) return;
                    //3) LEGGI PARAMETRI TELEFONO
                    if (!mc.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;
                    //4) LEGGI PARAMETRI TASTIERE
                    if (!mc.LeggiParametriTastiere(ref _RamGlobaleDEST))
                        return;
                    //5) LEGGI INDIRIZZI MESSAGGi
                    if (!mc.LeggiMessTast(ref _RamGlobaleDEST)) return;
                    //6) LEGGI PARAMETRI LETTORI
                    if (!mc.LeggiParametriLettori(ref _RamGlobaleDEST))
                        return;
                }
                else
                    return;
                // Reached only after the six header reads, each gated on the one before. Unlike
                // ScriviInfoTelefono on the write side, LeggiInfoTelefono takes the RAM image by
                // ref.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Restores the cursor before the exception leaves the method.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // A failure in the header reads stops the whole load. The later catches only reset
                // the cursor and carry on.
                throw;
            }
            /*********************************
                     PARTIZIONE
            *********************************/
            try
            {
                //1) LEGGI PARTIZIONI PARTIZIONE 1
                if (mc.LeggiPartizioni(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI AREE
                    if (!mc.LeggiDescrizioniAree_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // LeggiPartizioni gates LeggiDescrizioniAree_1; a false from either returns.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the partition reads is dropped, and the insertion-mode reads still
                // run.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
             *           
             *           
                Modi di inserimento
                  
             * *********************************/
            try
            {
                //1) LEGGI modini
                if (mc.LeggiModiInserimento(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI modini
                    if (!mc.LeggiDescrizioniModins_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Insertion modes, then their descriptions, with the same two-step gate.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     MACRO
            *********************************/
            try
            {
                //1) LEGGI MACRO DEL SISTEMA
                if (!mc.LeggiMacro(ref _RamGlobaleDEST, 65535)) return;
                // A false result from LeggiMacro ends the load.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     CODICI
            *********************************/
            try
            {
                //1) LEGGI CODICI
                if (mc.LeggiCodici(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI CODICI
                    if (!mc.LeggiDescrizioniCodici_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Reached only when both code reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      CHIAVI
            *********************************/
            try
            {
                // Keys, then the key descriptions, gated as on the write side.
                if (mc.LeggiChiavi(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI CHIAVI
                    if (!mc.LeggiDescrizioniChiavi_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      TIMER
            *********************************/
            try
            {
                // Here LeggiTimer is paired with LeggiDescrizioniTimers_1.
                // LeggiProgrammazioneDaBuffer_30_CONV pairs it with LeggiDescrizioniTimers1_1
                // instead.
                if (mc.LeggiTimer(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI TIMERS 
                    if (!mc.LeggiDescrizioniTimers_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                   Eventi
            *********************************/
            try
            {

                //1) LEGGI EVENTI
                if (!mc.LeggiEventi(ref _RamGlobaleDEST, 65535)) return;
                // Only the events are read. This method has no programmable-event, counter or
                // temporizzatori step, although CopiaProgrammazioneSuBuffer40 writes them.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     Telefono
            *********************************/
            try
            {
                // Phone entries gate their descriptions.
                if (mc.LeggiTelefono(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI MODEM/NUMERI TELEFONICI
                    if (!mc.LeggiDescrizioniNumtel_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
          Log
            *********************************/
            try
            {
                //2) LEGGI LOGS
                if (!mc.LeggiLogger(ref _RamGlobaleDEST)) return;
                // LeggiLogger takes only the RAM image. Neither write method calls a matching
                // step, and a false result here ends the load before the terminals.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      TERMINALI
            *********************************/
            try
            {
                //2) LEGGI terminali
                if (!mc.LeggiTerminali(ref _RamGlobaleDEST)) return;
                // Terminals are read from the RAM image alone.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     ICONE
            *********************************/
            try
            {
                // A false result from LeggiIcone ends the load before the keypad, Proxi, expander,
                // radio expander and Wls reads.
                if (!mc.LeggiIcone(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     Tastiere
            *********************************/
            try
            {
                // The keypad read starts with LeggiTastiereConfigurate, which takes no second
                // argument and has no write-side twin. LeggiTastiere then reads the keypads, and
                // the descriptions follow only if both returned true.
                if (mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    if (mc.LeggiTastiere(ref _RamGlobaleDEST, 65535))
                    {
                        if (!mc.LeggiDescrizioniTastiere_1(ref _RamGlobaleDEST, 65535))
                        {
                            return;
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
                // Reached only after all three keypad reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in any keypad read is dropped, and the Proxi block still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     proxi
            *********************************/
            try
            {
                // The if/else here has no braces. The first else binds to the inner if on
                // LeggiProxi, and the second binds to the outer if on LeggiProxiConfigurati. So a
                // false from either call returns, and the descriptions are read only when both are
                // true.
                if (mc.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                    if (mc.LeggiProxi(ref _RamGlobaleDEST, 65535))
                    {
                        if (!mc.LeggiDescrizioniProxi_1(ref _RamGlobaleDEST, 65535)) return;
                    }
                    else return;
                else return;
                // Reached only when all three Proxi reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      expander
            *********************************/
            try
            {
                // Expander descriptions are read only when LeggiExpanderConfigurati returns true;
                // a false from either step returns.
                if (mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    if (!mc.LeggiDescrizioniExpander_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                // Reached only when both expander reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     Find Radio Expander
            *********************************/
            try
            {
                // FindRadioExpander runs before the Wls read. On the write side the order is
                // reversed: ScriviWlsPgmData comes before ScriviRadioExpander.
                if (!mc.FindRadioExpander(ref _RamGlobaleDEST)) return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in the radio expander lookup is dropped, and the Wls read still
                // runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
               Read Wls programming data
            *********************************/
            try
            {
                // ReadWlsPgmData is the last step. This method has no siren read.
                if (!mc.ReadWlsPgmData(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Reached only when no read returned false.
            mc = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Loads BuffPrgDEST into _RamGlobaleDEST in the same way as
        /// LeggiProgrammazioneDaBuffer_20, with three changes. Timer descriptions are read through
        /// LeggiDescrizioniTimers1_1. A siren block runs only when bLeggiSirene is true. The radio
        /// expander lookup uses FindRadioExpander30.
        /// </summary>
        void LeggiProgrammazioneDaBuffer_30_CONV(bool bLeggiSirene)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Built from the destination side, exactly as in LeggiProgrammazioneDaBuffer_20, and
            // also outside any try.
            MemoryCopy mc = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST);

            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            /*********************************
                     Parametri centrale
            *********************************/
            try
            {
                //1)parametri centrale
                if (mc.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    //2) Leggi info telefono
                    if (!mc.LeggiInfoTelefono(ref _RamGlobaleDEST)) return;
                    //3) LEGGI PARAMETRI TELEFONO
                    if (!mc.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;
                    //4) LEGGI PARAMETRI TASTIERE
                    if (!mc.LeggiParametriTastiere(ref _RamGlobaleDEST))
                        return;
                    //5) LEGGI INDIRIZZI MESSAGGi
                    if (!mc.LeggiMessTast(ref _RamGlobaleDEST)) return;
                    //6) LEGGI PARAMETRI LETTORI
                    if (!mc.LeggiParametriLettori(ref _RamGlobaleDEST))
                        return;
                }
                else
                    return;
                // Reached only after the six header reads, each gated on the one before.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Restores the cursor before the exception leaves the method.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Only this first catch rethrows. Every later block in this method, the siren
                // block included, drops its exception.
                throw;
            }
            /*********************************
                     PARTIZIONE
            *********************************/
            try
            {
                //1) LEGGI PARTIZIONI PARTIZIONE 1
                if (mc.LeggiPartizioni(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI AREE
                    if (!mc.LeggiDescrizioniAree_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Partition reads gate the area descriptions.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
             *           
             *           
                Modi di inserimento
                  
             * *********************************/
            try
            {
                //1) LEGGI modini
                if (mc.LeggiModiInserimento(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI modini
                    if (!mc.LeggiDescrizioniModins_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Reached only when both insertion-mode reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     MACRO
            *********************************/
            try
            {
                //1) LEGGI MACRO DEL SISTEMA
                if (!mc.LeggiMacro(ref _RamGlobaleDEST, 65535)) return;
                // A false result from LeggiMacro ends the load.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     CODICI
            *********************************/
            try
            {
                //1) LEGGI CODICI
                if (mc.LeggiCodici(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI CODICI
                    if (!mc.LeggiDescrizioniCodici_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Codes and their descriptions are both required before the key reads run.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      CHIAVI
            *********************************/
            try
            {
                if (mc.LeggiChiavi(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI CHIAVI
                    if (!mc.LeggiDescrizioniChiavi_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Reached only when both key reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      TIMER
            *********************************/
            try
            {
                // In this method the timer descriptions come through LeggiDescrizioniTimers1_1,
                // not LeggiDescrizioniTimers_1.
                if (mc.LeggiTimer(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI TIMERS1
                    if (!mc.LeggiDescrizioniTimers1_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                   Eventi
            *********************************/
            try
            {

                //1) LEGGI EVENTI
                if (!mc.LeggiEventi(ref _RamGlobaleDEST, 65535)) return;
                // Only the events are read, as in LeggiProgrammazioneDaBuffer_20.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     Telefono
            *********************************/
            try
            {
                if (mc.LeggiTelefono(ref _RamGlobaleDEST, 65535))
                {
                    //2) LEGGI DESCRIZIONI MODEM/NUMERI TELEFONICI
                    if (!mc.LeggiDescrizioniNumtel_1(ref _RamGlobaleDEST, 65535)) return;
                }
                else
                    return;
                // Reached only when both phone reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
          Log
            *********************************/
            try
            {
                //2) LEGGI LOGS
                if (!mc.LeggiLogger(ref _RamGlobaleDEST)) return;
                // Log read with only the RAM image, as in LeggiProgrammazioneDaBuffer_20.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      TERMINALI
            *********************************/
            try
            {
                //2) LEGGI terminali
                if (!mc.LeggiTerminali(ref _RamGlobaleDEST)) return;
                // Terminals are read from the RAM image alone.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     ICONE
            *********************************/
            try
            {
                // A false result from the icon read ends the load before the keypad, Proxi,
                // expander, siren, radio expander and Wls reads.
                if (!mc.LeggiIcone(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     Tastiere
            *********************************/
            try
            {
                // Keypads use the same three-step chain as in LeggiProgrammazioneDaBuffer_20:
                // configured keypads, keypads, then descriptions.
                if (mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    if (mc.LeggiTastiere(ref _RamGlobaleDEST, 65535))
                    {
                        if (!mc.LeggiDescrizioniTastiere_1(ref _RamGlobaleDEST, 65535))
                        {
                            return;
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
                // Reached only after all three keypad reads returned true.
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                     proxi
            *********************************/
            try
            {
                // Same unbraced if/else pairing as in the other read method: a false from
                // LeggiProxiConfigurati or from LeggiProxi returns.
                if (mc.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                    if (mc.LeggiProxi(ref _RamGlobaleDEST, 65535))
                    {
                        if (!mc.LeggiDescrizioniProxi_1(ref _RamGlobaleDEST, 65535)) return;
                    }
                    else return;
                else return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      expander
            *********************************/
            try
            {
                // Expander descriptions are read only after LeggiExpanderConfigurati returns true.
                if (mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    if (!mc.LeggiDescrizioniExpander_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
                // A throw in the expander reads is dropped. The siren block, when enabled, still
                // runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
                      SIRENE
            *********************************/
            if (bLeggiSirene == true)
            {
                // Runs only when bLeggiSirene is true. With false, the method goes straight from
                // the expander block to the radio expander lookup.
                try
                {
                    // The siren steps run as a chain: configured sirens, descriptions, pattern,
                    // then LED. A false from LeggiSireneConfigurate, LeggiDescrizioniSirene_1 or
                    // LeggiLedSirena returns. A false from LeggiPatternSirene has no else, so the
                    // LED read is skipped and the load continues.
                    if (mc.LeggiSireneConfigurate(ref _RamGlobaleDEST))
                    {
                        if (mc.LeggiDescrizioniSirene_1(ref _RamGlobaleDEST, 65535))
                        {
                            // Example: configured and descriptions return true, and the pattern
                            // returns false. Then LeggiLedSirena is never called, DoEvents runs,
                            // and the radio expander and Wls reads still follow.
                            if (mc.LeggiPatternSirene(ref _RamGlobaleDEST))
                            {
                                // The LED read runs only after a true pattern read, and it is the
                                // last siren step.
                                if (!mc.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                                {
                                    return;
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
                    // Reached when the configured and description reads returned true, and the
                    // pattern read either returned false or was followed by a true LED read.
                    Application.DoEvents();
                }
                catch (Exception)
                {
                    // This catch drops the exception like the other later blocks, so the load goes
                    // on with the radio expander lookup.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }


            }
            /*********************************
                     Find Radio Expander
            *********************************/
            try
            {
                // This method uses FindRadioExpander30 instead of FindRadioExpander.
                if (!mc.FindRadioExpander30(ref _RamGlobaleDEST)) return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                // An exception in the lookup is dropped, and the Wls read still runs.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            /*********************************
               Read Wls programming data
            *********************************/
            try
            {
                // Wls programming data is the last read, as in LeggiProgrammazioneDaBuffer_20.
                if (!mc.ReadWlsPgmData(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            mc = null;
            // Reached only when no step returned false; the cursor then goes back to Default.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


    }
}
