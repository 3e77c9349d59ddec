/*
 * Fills a panel programming buffer from a configuration by driving one MemoryCopy instance through
 * a fixed sequence of section writers, each returning a bool. Three methods share the same
 * nineteen guarded blocks: the 50 method takes the configuration and buffer as arguments and has
 * no ScriviEP51 step, while the two 51 methods add ScriviEP51, one taking arguments and one
 * reading the form's _RamGlobaleSOURCE and BuffPrgSOURCE fields. A false result ends the method
 * early, an exception resets the cursor and is rethrown, and Application.DoEvents runs between
 * blocks. Every method shows progressBar2 with a range of 0 to 24 before writing.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable RCS1090 // Add call to 'ConfigureAwait' (or vice versa).

using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidata2Prime : Form
    {
        /// <summary>
        /// Global data handed to every MemoryCopy this form creates.
        /// </summary>
        /// <summary>
        /// Source panel configuration read by the parameterless CopiaProgrammazioneSuBuffer51.
        /// </summary>
        /// <summary>
        /// Panel type passed unchanged to MemoryCopy; it stays 0 unless set elsewhere in the form.
        /// </summary>


        /// <summary>
        /// Copies a configuration into BuffPrg without the ScriviEP51 step used by the 51 variants.
        /// Sections run in a fixed order. A section that reports failure makes the method return at
        /// once, and no later section is written. An exception inside a section resets the cursor
        /// and is passed on to the caller, so no later section is written either.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer50(general.Tag_RAM_Globale RamGlobale, ref byte[] BuffPrg)
        {
            // The form's cursor becomes the wait cursor before any writing; it is set back to the
            // default inside each catch block and by the last line of the method.
            Cursor = Cursors.WaitCursor;

            // One MemoryCopy serves every section below. It gets the configuration passed to this
            // method, but its global data, firmware and panel type come from the form's fields, so
            // those fields must be set before this runs. The buffer goes in by ref, so the
            // instance is given the caller's own array variable.
            var MemC = new MemoryCopy(RamGlobale, _DatiGlobali, _FirmwareSOURCE, _TipoCentraleSOURCE, ref BuffPrg);

            // Maximum is set first so that Value = 0 falls inside the range. ProgressBar throws
            // ArgumentOutOfRangeException when Value is below Minimum or above Maximum, so this
            // step needs Minimum to be at most 0 already.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            // Minimum is set only after Value is 0. Setting it to 0 never conflicts with a Value
            // of 0, so this order cannot throw here.
            progressBar2.Minimum = 0;

            // The first block is gated by ScriviParametriCentrale. The five writers inside run
            // only after it returns true, and each one's false result returns at once.
            try
            {
                // RamGlobale is a by-value parameter of this method, so the ref passes act on this
                // method's own variable. Any change a writer makes through ref is seen by every
                // later writer in this method.
                if (MemC.ScriviParametriCentrale(ref RamGlobale))
                {
                    // ScriviInfoTelefono and, at the end, ScriviPatternSirene take the
                    // configuration without ref, so they cannot reassign the variable that later
                    // writers receive.
                    if (!MemC.ScriviInfoTelefono(RamGlobale)) return;
                    if (!MemC.ScriviParametriTelefono(ref RamGlobale)) return;
                    if (!MemC.ScriviParametriTastiera(ref RamGlobale)) return;
                    if (!MemC.ScriviMessTast(ref RamGlobale)) return;
                    if (!MemC.ScriviParametriLettore(ref RamGlobale)) return;
                }
                else
                    return;
                // DoEvents lets the form process pending window messages, such as repaints and the
                // progress bar, between blocks. It is reached only when every call in the block
                // returned true.
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // Every writer that takes a second argument gets the same literal 65535. Changing
                // it in one place changes only that section.
                if (MemC.ScriviPartizioni(ref RamGlobale, 65535))
                {
                    // The area descriptions are written only after ScriviPartizioni returns true.
                    // A false from either call returns before the next block starts.
                    if (!MemC.ScriviDescrizioniAree_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The insertion modes and their descriptions follow the same two-step pattern as
                // the partitions.
                if (MemC.ScriviModiInserimento(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniModins_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The macro block is a single call; its false result alone ends the method.
                if (!MemC.ScriviMacro(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviCodici(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniCodici_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                // The results of ScriviPinCodici and ScriviUserCodeEnabled are not checked, so
                // they cannot end the method early. Only an exception from them stops the
                // sequence. They run only after both code writers succeeded.
                MemC.ScriviPinCodici(65535, RamGlobale);
                MemC.ScriviUserCodeEnabled(ref RamGlobale);
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // For keys, the serials, acquired keys and enabled keys are written after the key
                // descriptions, and like the code extras their results are not tested.
                if (MemC.ScriviChiavi(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniChiavi_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                MemC.ScriviKeyserial(65535, RamGlobale);
                MemC.ScriviUserKeyAcquisite(ref RamGlobale);
                MemC.ScriviUserKeyEnabled(ref RamGlobale);
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The timers are written with ScriviTimer_500 and then described; both must return
                // true for the block to finish.
                if (MemC.ScriviTimer_500(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniTimers_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // ScriviEventi is checked on its own first. A false result returns before any
                // programmable-event data is written.
                if (!MemC.ScriviEventi(ref RamGlobale, 65535)) return;
                // The nested ifs with an empty innermost branch act as a chain. Programmable
                // events, counters, timers and their descriptions run in that order, and the first
                // false result returns.
                if (MemC.ScriviEventiProgrammabili(ref RamGlobale, 65535))
                    if (MemC.ScriviContatori(ref RamGlobale))
                        if (MemC.ScriviTemporizzatori(ref RamGlobale))
                            if (MemC.ScriviDescrizioniEvProg_1(ref RamGlobale, 65535))
                            {

                            }
                            else
                            {
                                return;
                            }
                        else
                        {
                            return;
                        }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                // This DoEvents runs only when all five event writers returned true.
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // Phone numbers and then their descriptions are written; the second runs only if
                // the first succeeds.
                if (MemC.ScriviTelefono(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniNumtel_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // ScriviTerminali takes no 65535 argument, unlike most writers here.
                if (!MemC.ScriviTerminali(ref RamGlobale)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The icons block is a single checked call.
                if (!MemC.ScriviIcone(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // Keyboards follow a three-step chain: the keyboards, then their configuration,
                // then their descriptions. Each later step runs only when the earlier one returned
                // true.
                if (MemC.ScriviTastiere(ref RamGlobale, 65535))
                    if (MemC.ScriviConfigurazioneTastiere(ref RamGlobale, 65535))
                    {
                        if (!MemC.ScriviDescrizioniTastiere_1(ref RamGlobale, 65535)) return;
                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // Proxi uses the same three-step chain as the keyboards: data, configuration, then
                // descriptions.
                if (MemC.ScriviProxi(ref RamGlobale, 65535))
                    if (MemC.ScriviConfigurazioneProxi(ref RamGlobale, 65535))
                        if (MemC.ScriviDescrizioniProxi_1(ref RamGlobale, 65535))
                        {

                        }
                        else
                        {
                            return;
                        }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //  
            try
            {
                // The expander chain has two steps, configuration then descriptions, with no
                // separate data writer before them.
                if (MemC.ScriviConfigurazioneExpander(ref RamGlobale, 65535))
                    if (MemC.ScriviDescrizioniExpander_1(ref RamGlobale, 65535))
                    {

                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The wireless programming data block is a single checked call.
                if (!MemC.ScriviWlsPgmData(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The radio expander block is a single checked call that runs after the wireless
                // data.
                if (!MemC.ScriviRadioExpander(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The siren configuration and descriptions form a two-step chain like the
                // expanders.
                if (MemC.ScriviConfigurazioneSirene(ref RamGlobale, 65535))
                    if (MemC.ScriviDescrizioniSirene_1(ref RamGlobale, 65535))
                    {

                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The siren LED data runs after the siren configuration block has fully succeeded.
                if (!MemC.ScriviLedSirena(ref RamGlobale, 65535))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The siren patterns are the last section; the configuration goes in by value.
                if (!MemC.ScriviPatternSirene(RamGlobale))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //			        
            MemC = null;

            // The method reaches this line only when all nineteen blocks finished without a false
            // result or an exception.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same sequence as the 51 overload that takes arguments, but it works on the form's own
        /// source configuration and source buffer fields rather than on arguments.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer51()
        {
            Cursor = Cursors.WaitCursor;

            // The buffer passed by ref is the BuffPrgSOURCE field, so the MemoryCopy is given the
            // form's field itself rather than a caller's variable.
            var MemC = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _TipoCentraleSOURCE, ref BuffPrgSOURCE);

            // Value is set to 0 while Maximum is 24, and Minimum is set to 0 afterwards. Together
            // these give a range that holds the zero value.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            // Each block has its own try. A catch resets the cursor and rethrows with throw;,
            // keeping the original stack trace, so the exception leaves this method and no later
            // block runs.
            try
            {
                // Passing the _RamGlobaleSOURCE field by ref means any change a writer makes
                // reaches the form's field at once. If a later section returns false or throws,
                // the changes already made stay in the field.
                if (MemC.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    // Passes ev_per_in_min from DataOraEP_4 entries 0 to 3. The array needs at
                    // least four entries, or an IndexOutOfRangeException is thrown. That exception
                    // resets the cursor and is passed on to the caller.
                    if (!MemC.ScriviEP51(ref _RamGlobaleSOURCE, _RamGlobaleSOURCE.Centrale.DataOraEP_4[0].ev_per_in_min,
                        _RamGlobaleSOURCE.Centrale.DataOraEP_4[1].ev_per_in_min,
                        _RamGlobaleSOURCE.Centrale.DataOraEP_4[2].ev_per_in_min,
                        _RamGlobaleSOURCE.Centrale.DataOraEP_4[3].ev_per_in_min)) return;
                    // After the ScriviEP51 step, the remaining writers of the first block match
                    // the other two methods.
                    if (!MemC.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;
                    if (!MemC.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return;
                    if (!MemC.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return;
                    if (!MemC.ScriviMessTast(ref _RamGlobaleSOURCE)) return;
                    if (!MemC.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!MemC.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!MemC.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!MemC.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // As in the other methods, the PIN and enabled-code writers are unchecked and
                // cannot cause an early return.
                MemC.ScriviPinCodici(65535, _RamGlobaleSOURCE);
                MemC.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!MemC.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                // These three key writers also run unchecked, after the key descriptions
                // succeeded.
                MemC.ScriviKeyserial(65535, _RamGlobaleSOURCE);
                MemC.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
                MemC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviTimer_500(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!MemC.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The event block is the longest chain: ScriviEventi alone, then four nested
                // writers. Any false result among the five returns.
                if (!MemC.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) return;
                if (MemC.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535))
                    if (MemC.ScriviContatori(ref _RamGlobaleSOURCE))
                        if (MemC.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                            if (MemC.ScriviDescrizioniEvProg_1(ref _RamGlobaleSOURCE, 65535))
                            {

                            }
                            else
                            {
                                return;
                            }
                        else
                        {
                            return;
                        }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!MemC.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // Terminal data is written by ref into the form field, with no numeric argument.
                if (!MemC.ScriviTerminali(ref _RamGlobaleSOURCE)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The keyboard, configuration and description chain stops at the first false
                // result.
                if (MemC.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                    if (MemC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        if (!MemC.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535)) return;
                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The proxi chain returns as soon as any of its three writers reports false.
                if (MemC.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                    if (MemC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                        if (MemC.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))
                        {

                        }
                        else
                        {
                            return;
                        }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //            
            try
            {
                // The expander configuration must succeed before its descriptions are written.
                if (MemC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                    if (MemC.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))
                    {

                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The wireless data and the radio expander that follows are separate blocks, so
                // each has its own catch and its own DoEvents.
                if (!MemC.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The siren configuration and descriptions, then the LED and pattern blocks,
                // finish the sequence.
                if (MemC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535))
                    if (MemC.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))
                    {

                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // ScriviPatternSirene reads the field's value without ref, so it cannot replace
                // _RamGlobaleSOURCE.
                if (!MemC.ScriviPatternSirene(_RamGlobaleSOURCE))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //			        		                
            MemC = null;
            // This is reached only when every section completed.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same sequence as the parameterless 51 method, but the configuration and the buffer come
        /// from the caller. Firmware, panel type and global data are still read from the form's
        /// fields.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer51(general.Tag_RAM_Globale RamGlobale, ref byte[] BuffPrg)
        {
            Cursor = Cursors.WaitCursor;

            // The caller's buffer variable is passed by ref to the constructor, and the
            // configuration argument is passed as received.
            var MemC = new MemoryCopy(RamGlobale, _DatiGlobali, _FirmwareSOURCE, _TipoCentraleSOURCE, ref BuffPrg);

            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;


            // The first block runs ScriviParametriCentrale, then ScriviEP51, then the same five
            // writers as the 50 method, each able to end the method.
            try
            {
                // Because RamGlobale is a by-value parameter, ref passes here update only this
                // method's variable. Later sections see those updates, but the caller's variable
                // does not.
                if (MemC.ScriviParametriCentrale(ref RamGlobale))
                {
                    // This reads four DataOraEP_4 entries, so it needs at least four of them. An
                    // out-of-range index resets the cursor and is passed on to the caller.
                    if (!MemC.ScriviEP51(ref RamGlobale, RamGlobale.Centrale.DataOraEP_4[0].ev_per_in_min,
                        RamGlobale.Centrale.DataOraEP_4[1].ev_per_in_min,
                        RamGlobale.Centrale.DataOraEP_4[2].ev_per_in_min, RamGlobale.Centrale.DataOraEP_4[3].ev_per_in_min))
                        return;
                    // From here to the end, the order of writers matches
                    // CopiaProgrammazioneSuBuffer50 exactly.
                    if (!MemC.ScriviInfoTelefono(RamGlobale)) return;
                    if (!MemC.ScriviParametriTelefono(ref RamGlobale)) return;
                    if (!MemC.ScriviParametriTastiera(ref RamGlobale)) return;
                    if (!MemC.ScriviMessTast(ref RamGlobale)) return;
                    if (!MemC.ScriviParametriLettore(ref RamGlobale)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviPartizioni(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniAree_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviModiInserimento(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniModins_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviMacro(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviCodici(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniCodici_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                // The PIN and enabled-code calls are unchecked, matching the other two methods.
                MemC.ScriviPinCodici(65535, RamGlobale);
                MemC.ScriviUserCodeEnabled(ref RamGlobale);
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviChiavi(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniChiavi_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                MemC.ScriviKeyserial(65535, RamGlobale);
                MemC.ScriviUserKeyAcquisite(ref RamGlobale);
                MemC.ScriviUserKeyEnabled(ref RamGlobale);
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviTimer_500(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniTimers_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // ScriviEventi is tested first, then the four nested event writers; the first
                // false result returns.
                if (!MemC.ScriviEventi(ref RamGlobale, 65535)) return;
                if (MemC.ScriviEventiProgrammabili(ref RamGlobale, 65535))
                    if (MemC.ScriviContatori(ref RamGlobale))
                        if (MemC.ScriviTemporizzatori(ref RamGlobale))
                            if (MemC.ScriviDescrizioniEvProg_1(ref RamGlobale, 65535))
                            {

                            }
                            else
                            {
                                return;
                            }
                        else
                        {
                            return;
                        }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviTelefono(ref RamGlobale, 65535))
                {
                    if (!MemC.ScriviDescrizioniNumtel_1(ref RamGlobale, 65535)) return;
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The terminals, icons, keyboards and proxi blocks follow in the same order as in
                // the other methods.
                if (!MemC.ScriviTerminali(ref RamGlobale)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviIcone(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviTastiere(ref RamGlobale, 65535))
                    if (MemC.ScriviConfigurazioneTastiere(ref RamGlobale, 65535))
                    {
                        if (!MemC.ScriviDescrizioniTastiere_1(ref RamGlobale, 65535)) return;
                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviProxi(ref RamGlobale, 65535))
                    if (MemC.ScriviConfigurazioneProxi(ref RamGlobale, 65535))
                        if (MemC.ScriviDescrizioniProxi_1(ref RamGlobale, 65535))
                        {

                        }
                        else
                        {
                            return;
                        }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //            
            try
            {
                // The expander descriptions run only after the expander configuration succeeds.
                if (MemC.ScriviConfigurazioneExpander(ref RamGlobale, 65535))
                    if (MemC.ScriviDescrizioniExpander_1(ref RamGlobale, 65535))
                    {

                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // The wireless data and radio expander blocks each hold a single checked call.
                if (!MemC.ScriviWlsPgmData(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviRadioExpander(ref RamGlobale, 65535)) return;
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (MemC.ScriviConfigurazioneSirene(ref RamGlobale, 65535))
                    if (MemC.ScriviDescrizioniSirene_1(ref RamGlobale, 65535))
                    {

                    }
                    else
                    {
                        return;
                    }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                if (!MemC.ScriviLedSirena(ref RamGlobale, 65535))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //
            try
            {
                // ScriviPatternSirene is the final writer and receives the configuration by value.
                if (!MemC.ScriviPatternSirene(RamGlobale))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex) { Cursor = Cursors.Default; throw; }
            //			        		                
            MemC = null;

            // The default cursor is set here only after the last block returns true.
            Cursor = Cursors.Default;
        }
    }
}
