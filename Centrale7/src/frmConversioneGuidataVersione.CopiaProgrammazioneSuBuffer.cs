/*
 * Copies panel programming between the form's in-memory model and a programming buffer through one
 * MemoryCopy object per run. The three write methods give MemoryCopy _RamGlobaleSOURCE,
 * _FirmwareSOURCE, _TipoCentraleSOURCE and BuffPrgSOURCE. They differ in the timer call and in how
 * many sections they write. The read method builds its MemoryCopy on the DEST fields and reads
 * sections into _RamGlobaleDEST. Each method sets a wait cursor, resets progressBar2, then calls
 * section methods in a fixed order, grouped in try blocks with an Application.DoEvents after each
 * completed group. Most calls take the model field by ref, so an object assigned inside a call is
 * what later calls receive. A false result returns at once. An exception resets the cursor and is
 * rethrown, except in the write methods' events group, where it is discarded and the next group
 * runs.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
		/// -----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// copio su buffer 50
        /// </summary>
        private void CopiaProgrammazioneSuBuffer50()
        {
            // Writes every section of the source programming through a MemoryCopy built on
            // BuffPrgSOURCE, using the source firmware and panel type. Each group of sections sits
            // in its own try. A call that returns false ends the whole method at once, and no
            // later section is written. An exception is passed on to the caller, except in the
            // events group, where it only ends that group (a model whose event table lies outside
            // the buffer, as in maps_510) and execution goes on with the next group.
            this.Cursor = Cursors.WaitCursor;
            // The panel type is converted outside every try block. A value that Convert.ToInt16
            // cannot turn into a short, for example one above 32767, throws to the caller before
            // any section is written.
            MemoryCopy prgCentrale = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali,_FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
            // The bar is reset to 0 of 24 and made visible before the first write. Refresh
            // repaints it at once, because the work below runs on the UI thread, and the window
            // does not redraw again until the first DoEvents.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            // Minimum is set after Value is already 0. A ProgressBar only moves Value when it
            // falls outside the new range, so setting Minimum to 0 here leaves the bar at its
            // start.
            progressBar2.Minimum = 0;

            try
            {
                // The central parameters gate the header group. When ScriviParametriCentrale
                // returns false, the else returns, and none of the five later header writes or any
                // later group runs.
                if (prgCentrale.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    // This call gets the field by value rather than by ref. It therefore cannot
                    // make _RamGlobaleSOURCE refer to a different object, while the ref calls
                    // around it can.
                    if (prgCentrale.ScriviInfoTelefono(_RamGlobaleSOURCE) == false)
                        return;
                    // Each header write is checked on its own. For example, if
                    // ScriviParametriTastiera returns false, the central and phone sections have
                    // already been written, while the keypad messages, the reader parameters and
                    // every later group are not.
                    if (prgCentrale.ScriviParametriTelefono(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriTastiera(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviMessTast(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriLettore(ref _RamGlobaleSOURCE) == false)
                        return;
                }
                else
                    return;

                // Lets pending paint and input messages run between groups. It is reached only
                // when every call in the group returned true. A false returns before this line,
                // and an exception jumps past it to the catch.
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                // The cursor goes back to default and the exception is passed on, as in every
                // catch of the methods here but the copies' events group's, which discards it.
                this.Cursor = Cursors.Default;
                // The bare throw rethrows the same exception object and keeps its original stack
                // trace, which throw Ex would reset to this line.
                throw;
            }



            // This group runs only after the header group completed. Its false paths leave the
            // method and its catch rethrows, so no failure there reaches this point.
            try
            {
                // Area descriptions are written only after the partitions themselves were written
                // successfully. Every section/description pair below follows the same nesting.
                if (prgCentrale.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    // Worked case: ScriviPartizioni returns true and ScriviDescrizioniAree returns
                    // false. The method ends with both calls made, but with no insertion modes,
                    // macros or later sections written.
                    if (prgCentrale.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Insertion modes and their descriptions use the same nesting. When
                // ScriviModiInserimento returns false, the descriptions call is skipped and the
                // method returns.
                if (prgCentrale.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Macros are a single write with no description step, so one false result ends the
                // method here, before codes and keys.
                if (prgCentrale.ScriviMacro(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // User codes come before keys and timers. A false from either call here stops the
                // sequence before ScriviChiavi runs.
                if (prgCentrale.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Keys follow codes with the same write-then-describe pair. Their descriptions are
                // written only when ScriviChiavi returns true.
                if (prgCentrale.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // ScriviTimer_500 is the only call that sets this method apart from
                // CopiaProgrammazioneSuBuffer40. The description write after it is the same in
                // both.
                if (prgCentrale.ScriviTimer_500(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // A return inside the try leaves the method directly. The catch below handles only
                // exceptions, so a false here ends the copy exactly as in the groups that rethrow.
                if (prgCentrale.ScriviEventi(ref _RamGlobaleSOURCE, 65535) == false)
                    return;

                // Programmable events, counters and temporizzatori form a chain in which each
                // write runs only if the one before returned true. If ScriviEventi returns false,
                // the method ends before any of them.
                if (prgCentrale.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviContatori(ref _RamGlobaleSOURCE))
                    {
                        if (prgCentrale.ScriviTemporizzatori(ref _RamGlobaleSOURCE) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                // With no throw, an exception from any call in this group also skips the rest of
                // the chain, and control goes on to the phone group. For example, an exception in
                // ScriviContatori leaves the temporizzatori unwritten, while telephone numbers and
                // all later sections are still written.
                this.Cursor = Cursors.Default;
            }

            try
            {
                // Phone numbers and their descriptions. From this group on, every catch rethrows
                // again, unlike the events group just before it.
                if (prgCentrale.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // ScriviTerminali takes no 65535 argument. Like ScriviContatori and
                // ScriviTemporizzatori, it receives only the model.
                if (prgCentrale.ScriviTerminali(ref _RamGlobaleSOURCE) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Icons are written as a single call between terminals and keypads. A false here
                // leaves the keypads, proxi, expanders and sirens unwritten.
                if (prgCentrale.ScriviIcone(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Keypads take three steps in a fixed order: data, configuration, descriptions. A
                // false at any step ends the method.
                if (prgCentrale.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (prgCentrale.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;

                // Reached only after all three keypad steps returned true.
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Proxi use the same three-step chain as the keypads.
                if (prgCentrale.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (prgCentrale.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Expander descriptions depend on the expander configuration having been written
                // first.
                if (prgCentrale.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // The wireless programming data are a single call with no description step. A
                // false ends the method before the radio expanders and the siren groups.
                if (prgCentrale.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                // Radio expanders are the last group that all three write methods share. The
                // buffer 10_30 copy stops right after it.
                if (prgCentrale.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Siren descriptions are written only after the siren configuration succeeded. The
                // siren groups are written only for buffer 50 and 40.
                if (prgCentrale.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // The siren LEDs come between the siren configuration and the patterns. A false
                // here leaves the patterns unwritten.
                if (prgCentrale.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Passed by value like ScriviInfoTelefono, so the call cannot replace the
                // reference held in _RamGlobaleSOURCE.
                if (prgCentrale.ScriviPatternSirene(_RamGlobaleSOURCE) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }



            // Reached only when no call returned false. Any early return skips these two lines.
            prgCentrale = null;
            // Restoring the default cursor is the last step. Clearing prgCentrale only drops the
            // local reference just before the method ends.
            this.Cursor = Cursors.Default;
        }

     






        /// -----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// copio su buffer 40
        /// </summary>
        private void CopiaProgrammazioneSuBuffer40()
        {
            // This is the same sequence as CopiaProgrammazioneSuBuffer50, with one difference:
            // timers are written through ScriviTimer_100_400 instead of ScriviTimer_500. Any
            // change to the order or to the groups has to be made in both methods to keep them
            // matched.
            this.Cursor = Cursors.WaitCursor;
            // The MemoryCopy gets the same source arguments as in the other two write methods.
            // Within this file, the three write methods differ only in the section calls each one
            // makes.
            MemoryCopy prgCentrale = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali,_FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
            // Same progress bar reset as in the buffer 50 copy: 0 of 24, shown and repainted
            // before the first write.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            try
            {
                // The header group is identical to buffer 50. It includes the by-value
                // ScriviInfoTelefono call and returns on every false result,
                // ScriviParametriLettore included.
                if (prgCentrale.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    if (prgCentrale.ScriviInfoTelefono(_RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriTelefono(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriTastiera(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviMessTast(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriLettore(ref _RamGlobaleSOURCE) == false)
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                // Rethrown after the cursor reset. Because the throw leaves the method, no later
                // group runs after an exception in the header group.
                throw;
            }



            try
            {
                // Partitions, then area descriptions. The descriptions are written only when
                // ScriviPartizioni returns true.
                if (prgCentrale.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Macros are again a single write. A false ends the copy before codes, keys and
                // timers.
                if (prgCentrale.ScriviMacro(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // This is the one call that differs from the buffer 50 copy. ScriviTimer_100_400
                // replaces ScriviTimer_500, and ScriviDescrizioniTimers still follows only on
                // true.
                if (prgCentrale.ScriviTimer_100_400(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Same events chain as the buffer 50 copy. Events come first, then programmable
                // events, counters and temporizzatori, each only after the one before returned
                // true.
                if (prgCentrale.ScriviEventi(ref _RamGlobaleSOURCE, 65535) == false)
                    return;

                if (prgCentrale.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviContatori(ref _RamGlobaleSOURCE))
                    {
                        if (prgCentrale.ScriviTemporizzatori(ref _RamGlobaleSOURCE) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                // The exception is discarded as in the buffer 50 copy. If any call in the events
                // chain throws, its remaining calls are skipped and the phone group below still
                // runs.
                this.Cursor = Cursors.Default;
            }

            try
            {
                // Phone numbers, then their descriptions. The catch of this group rethrows again.
                if (prgCentrale.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Terminals take only the model, with no 65535 argument, as in the other copies.
                if (prgCentrale.ScriviTerminali(ref _RamGlobaleSOURCE) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviIcone(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Keypad data, configuration and descriptions, each written only after the step
                // before returned true.
                if (prgCentrale.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (prgCentrale.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Proxi use the same three nested steps as the keypads.
                if (prgCentrale.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (prgCentrale.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Expander descriptions are written only when the expander configuration returned
                // true.
                if (prgCentrale.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Wireless programming data go before the radio expanders, as in the buffer 50
                // copy.
                if (prgCentrale.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                if (prgCentrale.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // The siren groups start here. They appear in this method and in the buffer 50
                // copy, but not in the buffer 10_30 copy.
                if (prgCentrale.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // This is the last write of the method. The patterns are passed by value, as in
                // the buffer 50 copy.
                if (prgCentrale.ScriviPatternSirene(_RamGlobaleSOURCE) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Reached only when every group ran without a call returning false.
            prgCentrale = null;
            // Restores the default cursor after the patterns group. An early return skips this
            // line, as in the other methods.
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Writes the source programming for buffer 10_30. It follows the buffer 40 order and also
        /// writes timers through ScriviTimer_100_400. The events group writes only ScriviEventi,
        /// with no programmable events, counters or temporizzatori. It ends after the radio
        /// expanders, so the siren configuration, descriptions, LEDs and patterns are never
        /// written. ScriviParametriLettore is the one write whose result is ignored.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer10_30()
        {
            // Same setup as the other two write methods: a wait cursor, a MemoryCopy on
            // BuffPrgSOURCE with the source model, firmware and panel type, and progressBar2 reset
            // to 0 of 24.
            this.Cursor = Cursors.WaitCursor;
            MemoryCopy prgCentrale = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali,_FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            try
            {
                // The header group still ends on a false from any of its first five calls. Only
                // the sixth call, for the reader parameters, goes unchecked.
                if (prgCentrale.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    if (prgCentrale.ScriviInfoTelefono(_RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriTelefono(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviParametriTastiera(ref _RamGlobaleSOURCE) == false)
                        return;
                    if (prgCentrale.ScriviMessTast(ref _RamGlobaleSOURCE) == false)
                        return;
                    // The result of this call is not checked, so a false here does not end the
                    // copy. In the buffer 50 and buffer 40 methods the same call returns on false.
                    prgCentrale.ScriviParametriLettore(ref _RamGlobaleSOURCE);
                }
                else
                    return;

                // This DoEvents runs even when ScriviParametriLettore returned false, because that
                // result is never tested.
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }



            try
            {
                // Partitions and area descriptions, nested as in the other copies.
                if (prgCentrale.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Macros are a single write. A false ends the copy before codes.
                if (prgCentrale.ScriviMacro(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Codes, then code descriptions.
                if (prgCentrale.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Keys, then key descriptions.
                if (prgCentrale.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Timers are written as in the buffer 40 copy, through ScriviTimer_100_400
                // followed by the timer descriptions.
                if (prgCentrale.ScriviTimer_100_400(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // In this version the events group ends after ScriviEventi, with no programmable
                // events, counters or temporizzatori.
                if (prgCentrale.ScriviEventi(ref _RamGlobaleSOURCE, 65535) == false)
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                // No throw, as in the other write methods. With only ScriviEventi in this try, an
                // exception from it simply lets the phone group run next.
                this.Cursor = Cursors.Default;
            }

            try
            {
                // Phone numbers and their descriptions. From here on, every catch rethrows.
                if (prgCentrale.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviTerminali(ref _RamGlobaleSOURCE) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (prgCentrale.ScriviIcone(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Keypads use the same three nested steps as in the other copies.
                if (prgCentrale.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (prgCentrale.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Proxi follow the keypad pattern.
                if (prgCentrale.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (prgCentrale.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Expander configuration, then expander descriptions.
                if (prgCentrale.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    if (prgCentrale.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Wireless programming data, written before the radio expanders.
                if (prgCentrale.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                // This is the last group for buffer 10_30, and no siren section follows.
                if (prgCentrale.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Reached only when every group ran without a call returning false.
            prgCentrale = null;
            // Reached after the radio expander group. No siren call is made in this method.
            this.Cursor = Cursors.Default;
        }



		/// -----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Lettura dei dat dal buffer 20
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_20()
        {
            // The reverse direction. The MemoryCopy is built on BuffPrgDEST with the destination
            // RAM, firmware and panel type. Each Leggi call fills _RamGlobaleDEST section by
            // section. A false ends the method, and an exception is passed on to the caller,
            // in every group.
            this.Cursor = Cursors.WaitCursor;
            // The same constructor is used with the destination model, firmware, panel type and
            // BuffPrgDEST. As on the write side, Convert.ToInt16 on _TipoCentraleDEST can throw
            // before any read.
            MemoryCopy prgCentrale = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            try
            {
                // The central parameters gate the header reads. A false returns before phone info,
                // phone parameters, keypad parameters, messages and reader parameters are read.
                if (prgCentrale.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    // Unlike ScriviInfoTelefono, the read counterpart takes the model by ref, so
                    // it can replace _RamGlobaleDEST like the other reads.
                    if (prgCentrale.LeggiInfoTelefono(ref _RamGlobaleDEST) == false)
                        return;
                    if (prgCentrale.LeggiParametriTelefono(ref _RamGlobaleDEST) == false)
                        return;
                    if (prgCentrale.LeggiParametriTastiere(ref _RamGlobaleDEST) == false)
                        return;
                    if (prgCentrale.LeggiMessTast(ref _RamGlobaleDEST) == false)
                        return;
                    // Here the reader parameters are checked like the other header reads, so a
                    // false ends the read.
                    if (prgCentrale.LeggiParametriLettori(ref _RamGlobaleDEST) == false)
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                // Rethrown after the cursor reset. Every catch in this method follows this
                // pattern, the events group included.
                throw;
            }



            try
            {
                // Partitions, then area descriptions. The descriptions are read only when
                // LeggiPartizioni returns true.
                if (prgCentrale.LeggiPartizioni(ref _RamGlobaleDEST, 65535))
                {
                    if (prgCentrale.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Insertion modes, then their descriptions, nested the same way.
                if (prgCentrale.LeggiModiInserimento(ref _RamGlobaleDEST, 65535))
                {
                    if (prgCentrale.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;

                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Macros are a single read. A false ends the method before codes are read.
                if (prgCentrale.LeggiMacro(ref _RamGlobaleDEST, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Codes, then code descriptions.
                if (prgCentrale.LeggiCodici(ref _RamGlobaleDEST, 65535))
                {
                    if (prgCentrale.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Keys, then key descriptions.
                if (prgCentrale.LeggiChiavi(ref _RamGlobaleDEST, 65535))
                {
                    if (prgCentrale.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // A single read covers the timers. On the writing side the timers go through
                // ScriviTimer_500 or ScriviTimer_100_400, depending on the target buffer.
                if (prgCentrale.LeggiTimer(ref _RamGlobaleDEST, 65535))
                {
                    if (prgCentrale.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Only the events are read in this group. Programmable events, counters and
                // temporizzatori, which the buffer 50 and 40 copies write, have no read here.
                if (prgCentrale.LeggiEventi(ref _RamGlobaleDEST, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                // Unlike the three write methods, the events catch here rethrows. An exception
                // from LeggiEventi therefore ends the read, and the phone numbers and later
                // sections are not read.
                throw;
            }

            try
            {
                // Phone numbers, then their descriptions.
                if (prgCentrale.LeggiTelefono(ref _RamGlobaleDEST, 65535))
                {
                    if (prgCentrale.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                // The logger is read back here, but none of the copy methods writes a logger
                // section.
                if (prgCentrale.LeggiLogger(ref _RamGlobaleDEST) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Terminals are read after the logger. A false ends the read before icons,
                // keypads, proxi and expanders.
                if (prgCentrale.LeggiTerminali(ref _RamGlobaleDEST) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Icons are a single read, between terminals and keypads.
                if (prgCentrale.LeggiIcone(ref _RamGlobaleDEST, 65535) == false)
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // The read order differs from the write order. Configured keypads come first, then
                // the keypad data, then the descriptions, while the copies write data,
                // configuration and descriptions. Descriptions are read only when both earlier
                // reads return true.
                if (prgCentrale.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    if (prgCentrale.LeggiTastiere(ref _RamGlobaleDEST, 65535))
                    {
                        if (prgCentrale.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;

                // Reached only when the configured keypads, the keypad data and their descriptions
                // were all read.
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Proxi follow the keypad pattern: first the configured list, then the data, then
                // the descriptions, each read only after the one before succeeded.
                if (prgCentrale.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                {
                    if (prgCentrale.LeggiProxi(ref _RamGlobaleDEST, 65535))
                    {
                        if (prgCentrale.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535) == false)
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                // Reached only after all three proxi reads returned true.
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Expanders have no separate data read. Descriptions are read only after the
                // configured expanders were read successfully.
                if (prgCentrale.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    if (prgCentrale.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535) == false)
                        return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            //pezzo di programmazione non attiniente alla programmazione del dispositivo.
            try
            {
                // FindRadioExpander takes only the model, with no 65535 argument. A false ends the
                // method before ReadWlsPgmData, so the wireless data are not read in that case.
                if (prgCentrale.FindRadioExpander(ref _RamGlobaleDEST) == false )
                    return;
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // Here WlsPgmData is read after the radio expander step. The copy methods write
                // WlsPgmData before ScriviRadioExpander.
                if (prgCentrale.ReadWlsPgmData(ref _RamGlobaleDEST, 65535) == false)
                    return;
                // This is the last read of the method. Its DoEvents runs only when ReadWlsPgmData
                // returned true.
                Application.DoEvents();
            }
            catch (System.Exception Ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            // Reached only when every read group finished without a false result.
            prgCentrale = null;
            // Restores the default cursor after the last read group. Any early return above skips
            // this line.
            this.Cursor = Cursors.Default;
        }







    }


}
