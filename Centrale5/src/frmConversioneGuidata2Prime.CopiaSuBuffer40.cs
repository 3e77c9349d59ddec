/*
 * Fills a programming byte buffer from a global RAM image through a single MemoryCopy object,
 * running its write steps group by group in a fixed order from ScriviParametriCentrale to
 * ScriviPatternSirene. The parameterless CopiaProgrammazioneSuBuffer40 and
 * CopiaProgrammazioneSuBuffer50 both work on the SOURCE fields and BuffPrgSOURCE, and differ in
 * just the timer step. The other CopiaProgrammazioneSuBuffer40 takes the RAM and buffer as
 * arguments instead. All three share the form's Cursor and progressBar2, switching to the wait
 * cursor first and back to the default after the last group or inside a catch, with
 * Application.DoEvents between groups.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class frmConversioneGuidata2Prime : Form
	{
		/// <summary>
		/// Copies the source panel's programming into BuffPrgSOURCE, one group of MemoryCopy steps
		/// after another, in a fixed order. A step that returns false ends the method at once, and
		/// no later group is written. A step that throws ends it too: its group's catch puts the
		/// default cursor back and passes the exception on to the caller.
		/// </summary>
		private void CopiaProgrammazioneSuBuffer40()
		{
			// The wait cursor is set before anything can throw, but the MemoryCopy construction
			// and Convert.ToInt16 below sit outside every try, so an exception from them reaches
			// the caller with the wait cursor still showing.
			Cursor = Cursors.WaitCursor;
			// Every later step is called on this one instance, which gets the SOURCE RAM, the
			// shared _DatiGlobali, the source firmware, the panel type as a short and
			// BuffPrgSOURCE by ref; Convert.ToInt16 throws if _TipoCentraleSOURCE does not fit a
			// 16-bit signed value.
			MemoryCopy memoryCopy = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
			// The bar gets a 0 to 24 range and is reset to 0, then shown and redrawn at once so it
			// is on screen before the first step; this method never advances Value and never hides
			// the bar again, on success or on an early return.
			progressBar2.Maximum = 24;
			progressBar2.Value = 0;
			progressBar2.Visible = true;
			progressBar2.Refresh();
			progressBar2.Minimum = 0;
			try
			{
				// The nested if and the early returns act as a plain sequence of six steps where
				// the first false stops everything; ScriviInfoTelefono gets the field without ref,
				// so unlike the ref steps it cannot replace _RamGlobaleSOURCE for the steps after
				// it.
				if (memoryCopy.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
				{
					if (!memoryCopy.ScriviInfoTelefono(_RamGlobaleSOURCE))
					{
						// A false return here, like every other one below, leaves Cursor as
						// WaitCursor; only the catch blocks and the method's last line set it
						// back.
						return;
					}
					if (!memoryCopy.ScriviParametriTelefono(ref _RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriTastiera(ref _RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviMessTast(ref _RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriLettore(ref _RamGlobaleSOURCE))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// Reached only when the whole group returned true; DoEvents lets the form repaint
				// and handle pending input while the copy still runs on the UI thread, so the
				// form's own event handlers can run between groups.
				Application.DoEvents();
			}
			catch (Exception)
			{
				// The default cursor is put back here, and the exception is passed on to the
				// caller.
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// In each paired group the ScriviDescrizioni..._1 step runs only after its first
				// step returned true, so a false from ScriviPartizioni skips the area step too;
				// the 65535 argument is passed through unchanged, as in most steps below.
				if (memoryCopy.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Macros form a group of one step, with the same stop-on-false rule.
				if (!memoryCopy.ScriviMacro(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// These two steps run only after both code steps returned true, and any result
				// they return is not checked, so only an exception from them stops the method;
				// ScriviPinCodici takes the field without ref and the 65535 argument first.
				memoryCopy.ScriviPinCodici(65535, _RamGlobaleSOURCE);
				memoryCopy.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// Same shape as the code group: the three key steps run after ScriviChiavi and
				// ScriviDescrizioniChiavi_1 both succeed, and their results are not looked at.
				memoryCopy.ScriviKeyserial(65535, _RamGlobaleSOURCE);
				memoryCopy.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
				memoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// This is the step that sets the 40 method apart: CopiaProgrammazioneSuBuffer50
				// calls ScriviTimer_500 at this point and keeps the rest of the sequence.
				if (memoryCopy.ScriviTimer_100_400(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// The longest group: ScriviEventi, then ScriviEventiProgrammabili,
				// ScriviContatori, ScriviTemporizzatori and ScriviDescrizioniEvProg_1, each run
				// only if every step before it returned true; ScriviContatori and
				// ScriviTemporizzatori take no 65535 argument.
				if (!memoryCopy.ScriviEventi(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				if (memoryCopy.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535))
				{
					if (memoryCopy.ScriviContatori(ref _RamGlobaleSOURCE))
					{
						if (memoryCopy.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
						{
							if (!memoryCopy.ScriviDescrizioniEvProg_1(ref _RamGlobaleSOURCE, 65535))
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
				}
				else
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// ScriviDescrizioniNumtel_1 runs only if ScriviTelefono returned true.
				if (memoryCopy.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// ScriviTerminali takes only the RAM, with no 65535 argument.
				if (!memoryCopy.ScriviTerminali(ref _RamGlobaleSOURCE))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviIcone(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Three chained steps: ScriviDescrizioniTastiere_1 runs only when ScriviTastiere
				// and ScriviConfigurazioneTastiere both returned true.
				if (memoryCopy.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
				{
					if (memoryCopy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
					{
						if (!memoryCopy.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535))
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
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Same three-step chain as the keypad group, for the Proxi steps.
				if (memoryCopy.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
				{
					if (memoryCopy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
					{
						if (!memoryCopy.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))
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
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// The expander group starts with its configuration step and has no separate first
				// write step.
				if (memoryCopy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// A group of one step; a false ends the method before the radio expander and siren
				// groups.
				if (!memoryCopy.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// ScriviDescrizioniSirene_1 runs only after ScriviConfigurazioneSirene returned
				// true.
				if (memoryCopy.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// The last step, and like ScriviInfoTelefono it takes the field without ref; its
				// true result alone leads to the closing lines.
				if (!memoryCopy.ScriviPatternSirene(_RamGlobaleSOURCE))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			// Both lines are reached only when no step returned false or threw.
			memoryCopy = null;
			// The method returns nothing, so a caller cannot tell a completed copy from one that
			// stopped on a false step, except by the cursor still being WaitCursor.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs the same sequence as the parameterless CopiaProgrammazioneSuBuffer40, but on the
		/// RamGlobale argument and the caller's BuffPrg. RamGlobale itself is taken by value, so
		/// each ref passed to a step points at this parameter: a step that replaces it affects the
		/// later steps here, never the caller's variable. _DatiGlobali, _FirmwareSOURCE and
		/// _TipoCentraleSOURCE still come from the form's fields.
		/// </summary>
		private void CopiaProgrammazioneSuBuffer40(general.Tag_RAM_Globale RamGlobale, ref byte[] BuffPrg)
		{
			Cursor = Cursors.WaitCursor;
			// The caller's buffer goes on by ref to the constructor; a failure here or in
			// Convert.ToInt16 leaves the wait cursor set, as in the other overload.
			MemoryCopy memoryCopy = new MemoryCopy(RamGlobale, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrg);
			progressBar2.Maximum = 24;
			progressBar2.Value = 0;
			progressBar2.Visible = true;
			progressBar2.Refresh();
			progressBar2.Minimum = 0;
			try
			{
				// The first false among these six steps returns with the wait cursor still set,
				// just as in the field-based overload.
				if (memoryCopy.ScriviParametriCentrale(ref RamGlobale))
				{
					if (!memoryCopy.ScriviInfoTelefono(RamGlobale))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriTelefono(ref RamGlobale))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriTastiera(ref RamGlobale))
					{
						return;
					}
					if (!memoryCopy.ScriviMessTast(ref RamGlobale))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriLettore(ref RamGlobale))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviPartizioni(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniAree_1(ref RamGlobale, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviModiInserimento(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniModins_1(ref RamGlobale, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviMacro(ref RamGlobale, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviCodici(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniCodici_1(ref RamGlobale, 65535))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// Results of these two steps are not checked; only an exception from them ends the
				// method.
				memoryCopy.ScriviPinCodici(65535, RamGlobale);
				memoryCopy.ScriviUserCodeEnabled(ref RamGlobale);
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviChiavi(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniChiavi_1(ref RamGlobale, 65535))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// Called only after both key steps returned true; no result is checked.
				memoryCopy.ScriviKeyserial(65535, RamGlobale);
				memoryCopy.ScriviUserKeyAcquisite(ref RamGlobale);
				memoryCopy.ScriviUserKeyEnabled(ref RamGlobale);
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Same timer step as the parameterless 40 method, not the ScriviTimer_500 of the
				// 50 method.
				if (memoryCopy.ScriviTimer_100_400(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniTimers_1(ref RamGlobale, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviEventi(ref RamGlobale, 65535))
				{
					return;
				}
				// The four steps nest so that each runs only if all before it, including
				// ScriviEventi, returned true.
				if (memoryCopy.ScriviEventiProgrammabili(ref RamGlobale, 65535))
				{
					if (memoryCopy.ScriviContatori(ref RamGlobale))
					{
						if (memoryCopy.ScriviTemporizzatori(ref RamGlobale))
						{
							if (!memoryCopy.ScriviDescrizioniEvProg_1(ref RamGlobale, 65535))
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
				}
				else
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviTelefono(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniNumtel_1(ref RamGlobale, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// ScriviTerminali takes only the RAM parameter.
				if (!memoryCopy.ScriviTerminali(ref RamGlobale))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviIcone(ref RamGlobale, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Descriptions are written only when both keypad steps succeed.
				if (memoryCopy.ScriviTastiere(ref RamGlobale, 65535))
				{
					if (memoryCopy.ScriviConfigurazioneTastiere(ref RamGlobale, 65535))
					{
						if (!memoryCopy.ScriviDescrizioniTastiere_1(ref RamGlobale, 65535))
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
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviProxi(ref RamGlobale, 65535))
				{
					if (memoryCopy.ScriviConfigurazioneProxi(ref RamGlobale, 65535))
					{
						if (!memoryCopy.ScriviDescrizioniProxi_1(ref RamGlobale, 65535))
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
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviConfigurazioneExpander(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniExpander_1(ref RamGlobale, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Single-step groups like this one still get their own catch, so the cursor is
				// reset whichever group throws.
				if (!memoryCopy.ScriviWlsPgmData(ref RamGlobale, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviRadioExpander(ref RamGlobale, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviConfigurazioneSirene(ref RamGlobale, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniSirene_1(ref RamGlobale, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviLedSirena(ref RamGlobale, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// ScriviPatternSirene takes RamGlobale without ref, so it sees the parameter as
				// the earlier ref steps left it but cannot replace it.
				if (!memoryCopy.ScriviPatternSirene(RamGlobale))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			memoryCopy = null;
			// Reached only when every group completed; the caller's BuffPrg variable is whatever
			// the constructor and steps left behind through the ref.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same steps and order as the parameterless CopiaProgrammazioneSuBuffer40, on the same
		/// SOURCE fields and BuffPrgSOURCE, except that the timer group calls ScriviTimer_500
		/// instead of ScriviTimer_100_400 and keeps the same ScriviDescrizioniTimers_1 call after
		/// it. A false leaves the wait cursor set, while an exception resets it and is rethrown.
		/// </summary>
		private void CopiaProgrammazioneSuBuffer50()
		{
			Cursor = Cursors.WaitCursor;
			// Built exactly as in the 40 method, so both methods write into BuffPrgSOURCE and use
			// the same firmware and panel type fields.
			MemoryCopy memoryCopy = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);
			progressBar2.Maximum = 24;
			progressBar2.Value = 0;
			progressBar2.Visible = true;
			progressBar2.Refresh();
			progressBar2.Minimum = 0;
			try
			{
				// Any false among the six first-group steps stops the method before partitions are
				// written.
				if (memoryCopy.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
				{
					if (!memoryCopy.ScriviInfoTelefono(_RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriTelefono(ref _RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriTastiera(ref _RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviMessTast(ref _RamGlobaleSOURCE))
					{
						return;
					}
					if (!memoryCopy.ScriviParametriLettore(ref _RamGlobaleSOURCE))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviMacro(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// Results are ignored here too; only exceptions from these two steps end the
				// method.
				memoryCopy.ScriviPinCodici(65535, _RamGlobaleSOURCE);
				memoryCopy.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535))
					{
						return;
					}
				}
				else
				{
					return;
				}
				// Run only when ScriviChiavi and its description step both returned true.
				memoryCopy.ScriviKeyserial(65535, _RamGlobaleSOURCE);
				memoryCopy.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
				memoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// The one step that differs from CopiaProgrammazioneSuBuffer40;
				// ScriviDescrizioniTimers_1 runs only when it returns true.
				if (memoryCopy.ScriviTimer_500(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviEventi(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				// Each of the four nested steps runs only when every step before it, ScriviEventi
				// included, returned true.
				if (memoryCopy.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, 65535))
				{
					if (memoryCopy.ScriviContatori(ref _RamGlobaleSOURCE))
					{
						if (memoryCopy.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
						{
							if (!memoryCopy.ScriviDescrizioniEvProg_1(ref _RamGlobaleSOURCE, 65535))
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
				}
				else
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviTerminali(ref _RamGlobaleSOURCE))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviIcone(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Three chained keypad steps, the last skipped on any earlier false.
				if (memoryCopy.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
				{
					if (memoryCopy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
					{
						if (!memoryCopy.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535))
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
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
				{
					if (memoryCopy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
					{
						if (!memoryCopy.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535))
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
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (memoryCopy.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535))
				{
					if (!memoryCopy.ScriviDescrizioniSirene_1(ref _RamGlobaleSOURCE, 65535))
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
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				if (!memoryCopy.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			try
			{
				// Last step; it takes the field without ref, and a false here leaves the wait
				// cursor set.
				if (!memoryCopy.ScriviPatternSirene(_RamGlobaleSOURCE))
				{
					return;
				}
				Application.DoEvents();
			}
			catch (Exception)
			{
				Cursor = Cursors.Default;
				throw;
			}
			memoryCopy = null;
			// As in the other two methods, the default cursor comes back here only when no step
			// returned false or threw.
			Cursor = Cursors.Default;
		}
	}
}
