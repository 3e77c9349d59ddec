/*
 * Builds the destination programming image from a byte buffer converted out of the source
 * programming. EseguiCaricamentoSoluzione creates and initializes a fresh _RamGlobaleSOURCE, then
 * hands off to a loader chosen by the first three characters of the source firmware string.
 * TrasformaBuffer fills BuffPrgDEST from BuffPrgSOURCE through transfer, and adds a transfer_model
 * pass through BuffPrgDEST1 when the source and destination panel types differ. The
 * LeggiProgrammazioneDaBuffer methods then wrap BuffPrgDEST in a MemoryCopy and read it into
 * _RamGlobaleDEST one section at a time; every section reader receives that field by reference.
 * The 4.0 and 5.0 readers run the same sequence, and the 6.0 reader adds LeggiDescrizioniEvProg_1
 * and LeggiScenariUsciteDimming to its events block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Reads the converted buffer BuffPrgDEST back into _RamGlobaleDEST, section by section,
        /// for a destination with 4.0 programming. A section that reports failure ends the whole
        /// read, and the sections after it are not read. An exception in the first block resets
        /// the cursor and is passed to the caller. An exception inside a later block only resets
        /// the cursor, and reading continues with the next block.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_40(Boolean bLeggiSirene)
        {
            // The wait cursor is set before any work starts. It goes back to the default only at
            // the end of a complete pass or inside a catch.
            this.Cursor = Cursors.WaitCursor;

            // MemoryCopy receives the destination RAM image, the global data, the destination
            // firmware, the destination type narrowed by Convert.ToInt16, and BuffPrgDEST by
            // reference. The readers below therefore work on whatever TrasformaBuffer left in
            // BuffPrgDEST. This call sits outside every try block, so an exception from it, such
            // as an overflow in Convert.ToInt16, goes straight to the caller.
            MemoryCopy LMemCopy = new MemoryCopy(_RamGlobaleDEST, this._DatiGlobali, _FirmwareDEST, Convert.ToInt16(this._TipoCentraleDEST), ref this.BuffPrgDEST);
            // The bar is reset to 0, given a maximum of 24, shown and repainted before reading
            // starts. This method sets its range and starting value but never changes Value
            // afterwards.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            // The first block reads the fixed parameter sections in a set order. A reader that
            // returns false ends the method at once, and the readers that already ran keep
            // whatever they did to _RamGlobaleDEST.
            try
            {
                // Because _RamGlobaleDEST is passed by ref, each reader may fill the object in
                // place or replace the field outright, and the next reader works on the result.
                if (!LMemCopy.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiInfoTelefono(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriTelefono(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriTastiere(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiMessTast(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriLettori(ref _RamGlobaleDEST))
                {
                    return;
                }

                // DoEvents lets the form process pending window messages, such as repaints,
                // between blocks of this long read, which runs synchronously on the UI thread.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Only this first block rethrows, and the bare throw keeps the original stack
                // trace. A failure in these basic parameters reaches the caller, while every later
                // block swallows its exceptions.
                throw;
            }

            // Each later block follows one pattern. The main section is read first, and its
            // description reader runs only when that section returns true. A false from either
            // reader ends the method.
            try
            {
                if (!LMemCopy.LeggiPartizioni(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniAree_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // The exception is swallowed. The cursor returns to the default, any reader left
                // in this block is skipped, and the method moves on to the next block with the
                // default cursor still showing.
                this.Cursor = Cursors.Default;
            }

            try
            {
                // If LeggiModiInserimento succeeds, its descriptions come from
                // LeggiDescrizioniModins_1, with the same 65535 argument.
                if (!LMemCopy.LeggiModiInserimento(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniModins_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }


            try
            {
                // LeggiMacro has no separate description reader in this sequence, so the block
                // holds a single call.
                if (!LMemCopy.LeggiMacro(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // The same pairing is used for LeggiCodici and LeggiDescrizioniCodici_1. The
                // descriptions are never read when the main section fails or throws.
                if (!LMemCopy.LeggiCodici(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniCodici_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // LeggiChiavi is followed by LeggiDescrizioniChiavi_1 only on success.
                if (!LMemCopy.LeggiChiavi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniChiavi_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // LeggiTimer pairs with LeggiDescrizioniTimers_1 in the same way.
                if (!LMemCopy.LeggiTimer(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniTimers_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // This block chains four readers with no nesting: LeggiEventi,
                // LeggiEventiProgrammabili, LeggiContatori and LeggiTemporizzatori. The first one
                // that returns false ends the method. Only the first two take the 65535 argument.
                if (!LMemCopy.LeggiEventi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                if (!LMemCopy.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                if (!LMemCopy.LeggiContatori(ref _RamGlobaleDEST))
                {
                    return;
                }
                if (!LMemCopy.LeggiTemporizzatori(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // LeggiDescrizioniNumtel30_1 is read only after LeggiTelefono returns true.
                if (!LMemCopy.LeggiTelefono(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniNumtel30_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // LeggiLogger and LeggiTerminali each sit in their own try block. An exception in
                // one therefore does not stop the other from running.
                if (!LMemCopy.LeggiLogger(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTerminali(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // LeggiIcone is read alone, with no description step.
                if (!LMemCopy.LeggiIcone(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // LeggiTastiereConfigurate runs before LeggiTastiere, and
                // LeggiDescrizioniTastiere_1 runs only after LeggiTastiere succeeds. A false at
                // any of these three steps ends the method.
                if (!LMemCopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiTastiere(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniTastiere_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // This block uses the same three-step order for Proxi: configured entries first,
                // then LeggiProxi, then its descriptions.
                if (!LMemCopy.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiProxi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniProxi_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // The expander block reads the configured entries and then their descriptions
                // directly, with no main section reader between them.
                if (!LMemCopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiDescrizioniExpander_1(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }
            // When bLeggiSirene is false, the whole siren block is skipped and reading goes
            // straight on to FindRadioExpander30.
            if (bLeggiSirene)
            {
                try
                {
                    if (!LMemCopy.LeggiSireneConfigurate(ref _RamGlobaleDEST))
                    {
                        return;
                    }

                    if (!LMemCopy.LeggiDescrizioniSirene_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }

                    // Unlike the other steps, a false from LeggiPatternSirene does not end the
                    // read. It only skips LeggiLedSirena, and the method continues to the next
                    // block.
                    if (LMemCopy.LeggiPatternSirene(ref _RamGlobaleDEST))
                    {
                        if (!LMemCopy.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                        {
                            return;
                        }
                    }

                    Application.DoEvents();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                }
            }

            try
            {
                // FindRadioExpander30 runs whether or not the siren block was read.
                if (!LMemCopy.FindRadioExpander30(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // ReadWlsPgmData is the last section. Only when it returns true, or throws and the
                // exception is swallowed, does control reach the cleanup below.
                if (!LMemCopy.ReadWlsPgmData(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            // This point is reached only when no reader returned false. The local MemoryCopy
            // reference is dropped and the default cursor is restored.
            LMemCopy = null;
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Reads BuffPrgDEST into _RamGlobaleDEST for a destination with 6.0 programming. It uses
        /// the same block order and failure handling as the 4.0 reader, and only the events block
        /// differs.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_60(Boolean bLeggiSirene)
        {
            this.Cursor = Cursors.WaitCursor;

            // The MemoryCopy is built from the same destination fields as in the other readers.
            // Like them, it sits outside every try block.
            MemoryCopy LMemCopy = new MemoryCopy(_RamGlobaleDEST, this._DatiGlobali, _FirmwareDEST, Convert.ToInt16(this._TipoCentraleDEST), ref this.BuffPrgDEST);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            // As in the other readers, this opening block is the only one whose exceptions reach
            // the caller. A false here ends the method before any sectioned data is read.
            try
            {
                if (!LMemCopy.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    return;
                }
                if (!LMemCopy.LeggiInfoTelefono(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriTelefono(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriTastiere(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiMessTast(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriLettori(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The bare rethrow keeps the original stack trace after the cursor is reset.
                throw;
            }

            // From here on, a swallowed exception skips only the rest of its own block.
            try
            {
                if (!LMemCopy.LeggiPartizioni(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniAree_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiModiInserimento(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniModins_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }


            try
            {
                if (!LMemCopy.LeggiMacro(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiCodici(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniCodici_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiChiavi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniChiavi_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTimer(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniTimers_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // The first three readers of the events block end the method on false, as
                // elsewhere.
                if (!LMemCopy.LeggiEventi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                if (!LMemCopy.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                if (!LMemCopy.LeggiContatori(ref _RamGlobaleDEST))
                {
                    return;
                }
                // Unlike every other step, the readers nested here do not all end the method on
                // false. A false from LeggiTemporizzatori skips LeggiDescrizioniEvProg_1 and
                // LeggiScenariUsciteDimming. A false from LeggiDescrizioniEvProg_1 skips only
                // LeggiScenariUsciteDimming. Only a false from LeggiScenariUsciteDimming returns.
                if (LMemCopy.LeggiTemporizzatori(ref _RamGlobaleDEST))
                {
                    // LeggiDescrizioniEvProg_1 takes the 65535 argument like the other description
                    // readers. LeggiScenariUsciteDimming, called next, takes none.
                    if (LMemCopy.LeggiDescrizioniEvProg_1(ref _RamGlobaleDEST, 65535))
                    {
                        if (!LMemCopy.LeggiScenariUsciteDimming(ref _RamGlobaleDEST))
                        {
                            return;
                        }
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTelefono(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniNumtel30_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiLogger(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTerminali(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiIcone(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            // The keyboard block keeps the configured-then-main-then-descriptions order used by
            // the 4.0 reader.
            try
            {
                if (!LMemCopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiTastiere(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniTastiere_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiProxi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniProxi_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiDescrizioniExpander_1(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }
            // The siren block again depends only on bLeggiSirene. A false from LeggiPatternSirene
            // skips only LeggiLedSirena.
            if (bLeggiSirene)
            {
                try
                {
                    if (!LMemCopy.LeggiSireneConfigurate(ref _RamGlobaleDEST))
                    {
                        return;
                    }

                    if (!LMemCopy.LeggiDescrizioniSirene_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }

                    if (LMemCopy.LeggiPatternSirene(ref _RamGlobaleDEST))
                    {
                        if (!LMemCopy.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                        {
                            return;
                        }
                    }

                    Application.DoEvents();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                }
            }

            try
            {
                if (!LMemCopy.FindRadioExpander30(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // ReadWlsPgmData is the final section read for this destination as well.
                if (!LMemCopy.ReadWlsPgmData(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            // This cleanup is reached only on a full pass. The cursor is not reset on any early
            // return, because each return sits before this point.
            LMemCopy = null;
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Reads BuffPrgDEST into _RamGlobaleDEST for a destination with 5.0 programming. The
        /// sequence matches the 4.0 reader step for step, including an events block without
        /// LeggiDescrizioniEvProg_1 or LeggiScenariUsciteDimming.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_50(Boolean bLeggiSirene)
        {
            this.Cursor = Cursors.WaitCursor;

            // As before, BuffPrgDEST is handed over by reference, so this reader sees the buffer
            // exactly as TrasformaBuffer left it.
            MemoryCopy LMemCopy = new MemoryCopy(_RamGlobaleDEST, this._DatiGlobali, _FirmwareDEST, Convert.ToInt16(this._TipoCentraleDEST), ref this.BuffPrgDEST);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            // Exceptions from these parameter readers are rethrown to the caller. A false result
            // simply returns.
            try
            {
                if (!LMemCopy.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiInfoTelefono(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriTelefono(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriTastiere(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiMessTast(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiParametriLettori(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // From this block on, exceptions are caught and the method carries on with the next
            // block.
            try
            {
                if (!LMemCopy.LeggiPartizioni(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniAree_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiModiInserimento(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniModins_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }


            try
            {
                if (!LMemCopy.LeggiMacro(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiCodici(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniCodici_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiChiavi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniChiavi_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTimer(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniTimers_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // As in the 4.0 reader, these four readers run unnested, and the first false ends
                // the method.
                if (!LMemCopy.LeggiEventi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                if (!LMemCopy.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                if (!LMemCopy.LeggiContatori(ref _RamGlobaleDEST))
                {
                    return;
                }
                if (!LMemCopy.LeggiTemporizzatori(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTelefono(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniNumtel30_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiLogger(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTerminali(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiIcone(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiTastiere(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniTastiere_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiProxi(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }
                else
                {
                    if (!LMemCopy.LeggiDescrizioniProxi_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    return;
                }

                if (!LMemCopy.LeggiDescrizioniExpander_1(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }
            // The sirens are read only when the caller asks for them through bLeggiSirene.
            if (bLeggiSirene)
            {
                try
                {
                    if (!LMemCopy.LeggiSireneConfigurate(ref _RamGlobaleDEST))
                    {
                        return;
                    }

                    if (!LMemCopy.LeggiDescrizioniSirene_1(ref _RamGlobaleDEST, 65535))
                    {
                        return;
                    }

                    // A false from LeggiPatternSirene only skips LeggiLedSirena and does not end
                    // the read.
                    if (LMemCopy.LeggiPatternSirene(ref _RamGlobaleDEST))
                    {
                        if (!LMemCopy.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                        {
                            return;
                        }
                    }

                    Application.DoEvents();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                }
            }

            try
            {
                if (!LMemCopy.FindRadioExpander30(ref _RamGlobaleDEST))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!LMemCopy.ReadWlsPgmData(ref _RamGlobaleDEST, 65535))
                {
                    return;
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }

            // Reached only when every block finished without a false return.
            LMemCopy = null;
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Prepares the source side of the conversion by building a new _RamGlobaleSOURCE and
        /// running the loader for the source firmware. It always returns 0.
        /// </summary>
        private byte EseguiCaricamentoSoluzione()
        {
            // Only the first three characters of _FirmwareSOURCE are matched. A firmware string
            // starting with "5.1" therefore picks the 5.1 case, not 5.0. Substring(0, 3) throws
            // ArgumentOutOfRangeException for a string shorter than three characters, and
            // _FirmwareSOURCE must not be null.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                case "1.0":
                    // Every case builds the RAM image from the source type, the global data and
                    // the source firmware, then runs general.Inizializza on it with _ClienteSRC
                    // before the loader is called.
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    LoadProgrammazioneTiny_10();
                    break;
                case "2.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    // Both "2.0" and "2.1" are handled by LoadProgrammazioneTiny_20.
                    LoadProgrammazioneTiny_20();
                    break;
                case "2.1":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    LoadProgrammazioneTiny_20();
                    break;
                case "3.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, this._FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    LoadProgrammazioneTiny_30();
                    break;
                case "4.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, this._FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    LoadProgrammazioneTiny_40();
                    break;
                case "5.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, this._FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    LoadProgrammazioneTiny_50();
                    break;
                case "5.1":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    // Unlike 2.0 and 2.1, the 5.0 and 5.1 prefixes have separate loaders.
                    LoadProgrammazioneTiny_51();
                    break;
                case "6.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, this._DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, this._DatiGlobali, this._ClienteSRC);
                    LoadProgrammazioneTiny_60();
                    break;
            }
            // The result is 0 whether or not a case matched. When no prefix matches, no RAM image
            // is created, _RamGlobaleSOURCE keeps its previous value, and no loader runs.
            return 0;
        }
        /// <summary>
        /// Writes the whole of MyBuff to Buffer_10.dat. That relative path resolves against the
        /// process's current directory.
        /// </summary>
        private void ScriviFile(byte[] MyBuff)
        {
            // FileMode.Create makes a new file or truncates an existing one, so each call replaces
            // what the previous call wrote. The file is created before the write starts.
            FileStream fStr = new FileStream("Buffer_10.dat", FileMode.Create);
            fStr.Write(MyBuff, 0, MyBuff.Length);
            fStr.Close();
        }
        /// <summary>
        /// Fills BuffPrgDEST from BuffPrgSOURCE, passing the source panel type and the Inizio and
        /// Fine strings as ASCII bytes. It always returns 0.
        /// </summary>
        private byte TrasformaBuffer(string Inizio, string Fine)
        {
            // ASCIIEncoding replaces any character outside the 0 to 127 range with '?', so only
            // plain ASCII in Inizio and Fine reaches transfer unchanged.
            System.Text.Encoding enc = new System.Text.ASCIIEncoding(); ;
            // When the source and destination types match, a single transfer into BuffPrgDEST is
            // all that runs.
            if (_TipoCentraleSOURCE == _TipoCentraleDEST)
                transfer(BuffPrgSOURCE, BuffPrgDEST, this._TipoCentraleSOURCE, enc.GetBytes(Inizio), enc.GetBytes(Fine));
            else
            {
                // When the types differ, the same transfer runs first. Then transfer_model reads
                // BuffPrgDEST into BuffPrgDEST1, using the Fine bytes and both types.
                transfer(BuffPrgSOURCE, BuffPrgDEST, this._TipoCentraleSOURCE, enc.GetBytes(Inizio), enc.GetBytes(Fine));
                transfer_model(BuffPrgDEST, BuffPrgDEST1, enc.GetBytes(Fine), this._TipoCentraleSOURCE, this._TipoCentraleDEST);
                // The converted data is copied back over BuffPrgDEST from index 0, so the
                // MemoryCopy readers, which work on BuffPrgDEST, see the converted layout. CopyTo
                // throws if BuffPrgDEST1 is longer than BuffPrgDEST. Any bytes past BuffPrgDEST1's
                // length keep what the first transfer put there.
                BuffPrgDEST1.CopyTo(BuffPrgDEST, 0);
			}
            return 0;
        }
    }
}
