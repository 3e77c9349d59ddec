/*
 * Copies a source panel's programming into a buffer through one MemoryCopy object, in three
 * variants for the 6.0, 5.1 and 5.0 layouts. Each method builds the MemoryCopy from the form's
 * source fields (_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _TipoCentraleSOURCE and
 * BuffPrgSOURCE) and then calls its section writers in a fixed order. Most writers take
 * _RamGlobaleSOURCE by reference, so each one sees whatever earlier writers left in that field.
 * The writers are grouped into try blocks, and Application.DoEvents runs after each group that
 * completes. The three variants share one call order and differ in three places: the EP51 step,
 * the timer writer, and a dimming-scenario step that only the 6.0 layout has.
 */
using System;
using VB = Microsoft.VisualBasic;
using System.Windows.Forms;
namespace Centrale5
{
		public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
		{
		
		/// <summary>
		/// Copies the source panel's programming into the buffer section by section for the 6.0
		/// firmware layout. Order matters: each step must succeed before the next runs. A step that
		/// returns false ends the method with an immediate return, so the wait cursor stays set and
		/// progressBar2 stays visible. A step that throws in any block resets the cursor and the
		/// exception is passed on, so no later block runs.
		/// </summary>
		private void CopiaProgrammazioneSuBuffer60()
		{	
            // The cursor is set before the MemoryCopy is built. That constructor and the progress
            // bar setup sit outside every try block, so an exception from them reaches the caller
            // with the wait cursor still showing.
            Cursor = Cursors.WaitCursor;

            // One MemoryCopy serves every step of this method. BuffPrgSOURCE is passed by ref, so
            // the constructor may replace the form's buffer reference. Convert.ToInt16 throws
            // OverflowException when _TipoCentraleSOURCE lies outside -32768 to 32767, and that
            // exception also escapes before any try block.
            global::Centrale5.MemoryCopy newMC = new global::Centrale5.MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, System.Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
			
            // The bar is scaled to 24 units and reset to 0 for each copy. Nothing in this method
            // advances it after this point.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            // Refresh repaints the bar at once, so it shows before the long synchronous writes
            // hold up the UI thread.
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
			
			
			// Each try block covers one group of related sections. Any writer that takes
			// _RamGlobaleSOURCE by ref can reassign the form's field, and every later call,
			// including the DataOraEP_4 reads below, uses the value as it stands after those
			// writes.
			try
			{
                // The central parameters gate the whole first group. If they fail, the else branch
                // returns before the EP51, telephone, keypad and reader steps run.
                if ((newMC.ScriviParametriCentrale(ref _RamGlobaleSOURCE)))
				{
                    // ScriviEP51 is given the ev_per_in_min field of DataOraEP_4 entries 0 to 3,
                    // so that array must hold at least four entries. With fewer, an
                    // IndexOutOfRangeException is thrown, which the catch passes on after a cursor
                    // reset.
                    if (!(newMC.ScriviEP51(ref _RamGlobaleSOURCE, _RamGlobaleSOURCE.Centrale.DataOraEP_4[0].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[1].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[2].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[3].ev_per_in_min))) return;
                    // ScriviInfoTelefono receives _RamGlobaleSOURCE by value, unlike its
                    // neighbours, so it cannot replace the form's field.
                    if (!(newMC.ScriviInfoTelefono(_RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviParametriTelefono(ref _RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviParametriTastiera(ref _RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviMessTast(ref _RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviParametriLettore(ref _RamGlobaleSOURCE))) return;
				}
				else return;
				// DoEvents pumps pending window messages between groups so the form repaints and
				// stays responsive. It also lets other event handlers run in the middle of the
				// copy while these source fields are partly processed.
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				// An exception stops the sequence. The cursor goes back to default and the
				// exception is passed on to the caller.
				Cursor = Cursors.Default;
				// A bare throw rethrows the original exception with its stack trace intact. The
				// return paths above reach no such line, so the cursor is reset on exceptions
				// only.
				throw;
			}
			
			
			try
			{
                // From here on the data writers and description writers are called in pairs. The
                // descriptions for a section are written only after its data writer returns true.
                // Every writer that takes a second argument receives the same value, 65535.
                if ((newMC.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535)))
				{
                    // If the area descriptions fail, the partition data already written by
                    // ScriviPartizioni stays in place. Nothing here undoes it.
                    if (!(newMC.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // This is the same data-then-description pair as the partitions, here for the
                // insertion modes.
                if ((newMC.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // Macros have no description writer, so this block makes a single call.
                if (!(newMC.ScriviMacro(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // This is the same data-then-description pair, here for codes.
                if ((newMC.ScriviCodici(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // This is the same data-then-description pair, here for keys.
                if ((newMC.ScriviChiavi(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}

			
			
			try
			{
                // ScriviTimer_600 is the timer writer used only by the 6.0 method. The 5.1 and 5.0
                // methods call ScriviTimer_500 at this same position, followed by the same
                // ScriviDescrizioniTimers_1.
                if ((newMC.ScriviTimer_600(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // ScriviEventi must succeed before any of the later calls in this block run. If it
                // fails, the method returns and the dimming, programmable event, counter and
                // temporizer steps are all skipped.
                if (!(newMC.ScriviEventi(ref _RamGlobaleSOURCE, 65535))) return;
				// ScriviScenariUsciteDimming runs only in this 6.0 method, between the events and
				// the programmable events, and takes no second argument.
				if (!(newMC.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE))) return;
                // This is a three-step chain: programmable events, then counters, then
                // temporizers. Each step runs only if the one before it returned true.
                if ((newMC.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535)))
				{
                    if ((newMC.ScriviContatori(ref _RamGlobaleSOURCE)))
					{
                        if (!(newMC.ScriviTemporizzatori(ref _RamGlobaleSOURCE))) { return; };
					}
                    else { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // This is the same data-then-description pair, here for telephone numbers.
                if ((newMC.ScriviTelefono(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // ScriviTerminali takes no second argument and has no description writer.
                if (!(newMC.ScriviTerminali(ref _RamGlobaleSOURCE))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}

			
			try
			{
                // The icons are written by one call that takes the shared second argument.
                if (!(newMC.ScriviIcone(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // Keypads use a three-step chain: base data, then configuration, then
                // descriptions. Each step depends on the previous one returning true.
                if ((newMC.ScriviTastiere(ref _RamGlobaleSOURCE, 65535)))
				{
                    if ((newMC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535)))
					{
                        if (!(newMC.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535))) return;
					}
                    else { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // Proxi follows the same three-step chain as the keypads.
                if ((newMC.ScriviProxi(ref _RamGlobaleSOURCE, 65535)))
				{
                    if ((newMC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535)))
					{
                        if (!(newMC.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))) { return; }
					}
                    else { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // The expander block has no separate base writer. It starts from the configuration
                // and then writes descriptions.
                if ((newMC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))) { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}

			
			try
			{
                // ScriviWlsPgmData sits alone in its block and stops the sequence if it returns
                // false.
                if (!(newMC.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // ScriviRadioExpander runs after the wired expander and WLS data steps have both
                // succeeded.
                if (!(newMC.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // Siren configuration comes before the siren descriptions, then the LED and
                // pattern blocks follow in separate try blocks.
                if ((newMC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))) { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                if (!(newMC.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))) { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			
			try
			{
                // ScriviPatternSirene is the last writer in this method. Like ScriviInfoTelefono,
                // it takes _RamGlobaleSOURCE by value.
                if (!(newMC.ScriviPatternSirene(_RamGlobaleSOURCE))) { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}

			newMC = null;

            // The cursor goes back to default here only when every step returned true. This is the
            // sole normal end of the method.
            Cursor = Cursors.Default;
		}
		
		
		/// <summary>
		/// Same sequence as CopiaProgrammazioneSuBuffer60 with two differences: the timers are
		/// written by ScriviTimer_500 instead of ScriviTimer_600, and ScriviScenariUsciteDimming is
		/// not called. A false result returns at once and leaves the wait cursor showing. An
		/// exception in any block resets the cursor and is passed on, so no later block runs.
		/// </summary>
		private void CopiaProgrammazioneSuBuffer51()
		{
            // As in the 6.0 method, the cursor, MemoryCopy and progress bar are set up outside any
            // try block.
            Cursor = Cursors.WaitCursor;

            // The constructor receives the same five source fields as in the 6.0 method, with
            // BuffPrgSOURCE again passed by ref.
            global::Centrale5.MemoryCopy newMC = new global::Centrale5.MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, System.Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);

            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
			try
			{
                // The first group matches the 6.0 method, including ScriviEP51.
                if ((newMC.ScriviParametriCentrale(ref _RamGlobaleSOURCE)))
				{
                    // ScriviEP51 reads DataOraEP_4 entries 0 to 3, so this 5.1 path needs at least
                    // four entries, just like the 6.0 path.
                    if (!(newMC.ScriviEP51(ref _RamGlobaleSOURCE, _RamGlobaleSOURCE.Centrale.DataOraEP_4[0].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[1].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[2].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[3].ev_per_in_min))) return;
                    if (!(newMC.ScriviInfoTelefono(_RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviParametriTelefono(ref _RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviParametriTastiera(ref _RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviMessTast(ref _RamGlobaleSOURCE))) return;
					if (!(newMC.ScriviParametriLettore(ref _RamGlobaleSOURCE))) return;
				}
				else return;
				// DoEvents again keeps the form responsive between groups.
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                // From here to the timers, the partitions, insertion modes, macros, codes and keys
                // run in the same order and pairing as in the 6.0 method.
                if ((newMC.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                if ((newMC.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                if (!(newMC.ScriviMacro(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                if ((newMC.ScriviCodici(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                if ((newMC.ScriviChiavi(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			try
			{
                // The timers are written with ScriviTimer_500. Their descriptions still use
                // ScriviDescrizioniTimers_1, the same writer the 6.0 method uses.
                if ((newMC.ScriviTimer_500(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}

			try
			{
                // No dimming-scenario step exists in this layout, so ScriviEventiProgrammabili
                // follows ScriviEventi directly.
                if (!(newMC.ScriviEventi(ref _RamGlobaleSOURCE, 65535))) return;
                // This is the same programmable events, counters and temporizers chain as in the
                // 6.0 method.
                if ((newMC.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535)))
				{
                    if ((newMC.ScriviContatori(ref _RamGlobaleSOURCE)))
					{
                        if (!(newMC.ScriviTemporizzatori(ref _RamGlobaleSOURCE))) { return; };
					}
                    else { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                // The telephone, terminal, icon, keypad, proxi, expander, WLS, radio expander and
                // siren blocks below repeat the 6.0 order exactly.
                if ((newMC.ScriviTelefono(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535))) return;
				}
				else return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			try
			{
                if (!(newMC.ScriviTerminali(ref _RamGlobaleSOURCE))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}

			try
			{
                if (!(newMC.ScriviIcone(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                // Keypads again use the three-step base, configuration and description chain.
                if ((newMC.ScriviTastiere(ref _RamGlobaleSOURCE, 65535)))
				{
                    if ((newMC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535)))
					{
                        if (!(newMC.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535))) return;
					}
                    else { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                // Proxi again uses the three-step chain, and a false result at any step returns at
                // once.
                if ((newMC.ScriviProxi(ref _RamGlobaleSOURCE, 65535)))
				{
                    if ((newMC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535)))
					{
                        if (!(newMC.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))) { return; }
					}
                    else { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			try
			{
                // The expander block starts from the configuration, as in the 6.0 method.
                if ((newMC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))) { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			
			try
			{
                if (!(newMC.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                if (!(newMC.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535))) return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                // The siren configuration must succeed before its descriptions are written.
                if ((newMC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535)))
				{
                    if (!(newMC.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))) { return; }
				}
                else { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                if (!(newMC.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))) { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
                // The siren pattern step closes the 5.1 sequence.
                if (!(newMC.ScriviPatternSirene(_RamGlobaleSOURCE))) { return; }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}


			newMC = null;

            // Only a run in which every step succeeded reaches this cursor reset.
            Cursor = Cursors.Default;
		}


        /// <summary>
        /// Same sequence as CopiaProgrammazioneSuBuffer51 except that ScriviEP51 is skipped, so no
        /// DataOraEP_4 values are written. A false result returns at once and leaves the wait
        /// cursor showing. An exception in any block resets the cursor and is passed on, so no
        /// later block runs.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer50()
        {
            // The setup matches the other two methods. The cursor is set before the unguarded
            // MemoryCopy constructor.
            Cursor = Cursors.WaitCursor;

            global::Centrale5.MemoryCopy newMC = new global::Centrale5.MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, System.Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);

            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;
            try
            {
                // The central parameters still gate the first group, but this group has five
                // follow-up steps instead of six.
                if ((newMC.ScriviParametriCentrale(ref _RamGlobaleSOURCE)))
                {
                    // Because ScriviEP51 is absent, DataOraEP_4 is never indexed here, so this
                    // path has no minimum length for that array.
                    if (!(newMC.ScriviInfoTelefono(_RamGlobaleSOURCE))) return;
                    if (!(newMC.ScriviParametriTelefono(ref _RamGlobaleSOURCE))) return;
                    if (!(newMC.ScriviParametriTastiera(ref _RamGlobaleSOURCE))) return;
                    if (!(newMC.ScriviMessTast(ref _RamGlobaleSOURCE))) return;
                    if (!(newMC.ScriviParametriLettore(ref _RamGlobaleSOURCE))) return;
                }
                else return;
                // DoEvents runs once the first group completes.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                // The partitions and their descriptions follow the same pairing as in the other
                // two methods.
                if ((newMC.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535))) return;
                }
                else return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                if ((newMC.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535))) return;
                }
                else return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                if (!(newMC.ScriviMacro(ref _RamGlobaleSOURCE, 65535))) return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                if ((newMC.ScriviCodici(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535))) return;
                }
                else return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                if ((newMC.ScriviChiavi(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535))) return;
                }
                else return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // The 5.0 layout uses ScriviTimer_500, like the 5.1 layout, followed by
                // ScriviDescrizioniTimers_1.
                if ((newMC.ScriviTimer_500(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535))) return;
                }
                else return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // As in the 5.1 method, no dimming step runs between ScriviEventi and
                // ScriviEventiProgrammabili.
                if (!(newMC.ScriviEventi(ref _RamGlobaleSOURCE, 65535))) return;
                if ((newMC.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535)))
                {
                    if ((newMC.ScriviContatori(ref _RamGlobaleSOURCE)))
                    {
                        if (!(newMC.ScriviTemporizzatori(ref _RamGlobaleSOURCE))) { return; };
                    }
                    else { return; }
                }
                else { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                // The rest of the sequence, from the telephone numbers to the siren pattern,
                // matches the 5.1 method step for step.
                if ((newMC.ScriviTelefono(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535))) return;
                }
                else return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (!(newMC.ScriviTerminali(ref _RamGlobaleSOURCE))) return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (!(newMC.ScriviIcone(ref _RamGlobaleSOURCE, 65535))) return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                // Keypads use the base, configuration and description chain here as well.
                if ((newMC.ScriviTastiere(ref _RamGlobaleSOURCE, 65535)))
                {
                    if ((newMC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535)))
                    {
                        if (!(newMC.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535))) return;
                    }
                    else { return; }
                }
                else { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                // Proxi uses the same three-step chain.
                if ((newMC.ScriviProxi(ref _RamGlobaleSOURCE, 65535)))
                {
                    if ((newMC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535)))
                    {
                        if (!(newMC.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))) { return; }
                    }
                    else { return; }
                }
                else { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // The expander configuration comes before the expander descriptions.
                if ((newMC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))) { return; }
                }
                else { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }

            try
            {
                if (!(newMC.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535))) return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                if (!(newMC.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535))) return;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                // Siren configuration and descriptions are written as a pair.
                if ((newMC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535)))
                {
                    if (!(newMC.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))) { return; }
                }
                else { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                if (!(newMC.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))) { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }
            try
            {
                // The siren pattern is the final writer of the 5.0 sequence and takes
                // _RamGlobaleSOURCE by value.
                if (!(newMC.ScriviPatternSirene(_RamGlobaleSOURCE))) { return; }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
                throw;
            }


            newMC = null;

            // The cursor returns to default only after the full 5.0 sequence has succeeded.
            Cursor = Cursors.Default;
        }
    }
}
