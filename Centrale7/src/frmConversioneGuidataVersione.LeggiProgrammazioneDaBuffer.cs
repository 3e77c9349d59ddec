/*
 * Converts a panel programming between firmware versions and panel types.
 * EseguiCaricamentoSoluzione creates and initialises _RamGlobaleSOURCE and runs the loader chosen
 * by the source firmware. TrasformaBuffer copies BuffPrgSOURCE into BuffPrgDEST and, when the
 * panel types differ, also passes the result through a model conversion.
 * EseguiConversioneSoluzione runs the routine chosen by the source and destination firmware pair.
 * The LeggiProgrammazioneDaBuffer variants then parse BuffPrgDEST, group by group, into
 * _RamGlobaleDEST through a single MemoryCopy instance. Every choice is made on the first three
 * characters of _FirmwareSOURCE and _FirmwareDEST, and the byte-returning methods always return 0.
 */
namespace Centrale7
{ 
    using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

    public partial class frmConversioneGuidataVersione : Form
    {
        #region " FUNZIONI COPIATE DA globaldef "

        /// <summary>
        /// Reads the programming held in BuffPrgDEST into _RamGlobaleDEST, one group of readers at
        /// a time, under the wait cursor. Where the _40 and _50 variants call LeggiInfoTelefono40,
        /// LeggiDescrizioniTimers and LeggiDescrizioniNumtel30, this variant calls
        /// LeggiInfoTelefono, LeggiDescrizioniTimers1 and LeggiDescrizioniNumtel. When bLeggiSirene
        /// is false, the siren group is not read at all.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_30_CONV(bool bLeggiSirene)
        {
            //da buffer
            this.Cursor = Cursors.WaitCursor;
            // One MemoryCopy serves every group below. It is built from the destination RAM,
            // firmware and panel type, with BuffPrgDEST passed by ref. Each reader also gets
            // _RamGlobaleDEST by ref, so a reader may change or replace that field, and later
            // groups see its result.
            MemoryCopy mc = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST);
            // The bar is reset to 0 of 24 and shown before any group is read; this method does not
            // advance it afterwards.
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            try
            {
                // Each group sits in its own try block. An exception in this first group resets the
                // cursor and is passed on; in a later group it only resets the cursor, and reading
                // goes on with the next group. A false return from any reader
                // instead leaves the whole method at once, and the groups after it are not read.
                if (!mc.LeggiParametriCentrale(ref _RamGlobaleDEST)) return;   //0x2800  109 bytes x 1
                // This variant calls LeggiInfoTelefono here; the _40 and _50 variants call
                // LeggiInfoTelefono40 at this step.
                if (!mc.LeggiInfoTelefono(ref _RamGlobaleDEST)) return;        //0x2920  201 bytes x 1
                if (!mc.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;   //0x2B80  46 bytes x 1
                if (!mc.LeggiParametriTastiere(ref _RamGlobaleDEST)) return;   //0x2C80  17 bytes x 1
                if (!mc.LeggiMessTast(ref _RamGlobaleDEST)) return;             //0x2E2C  32 bytes x 2
                if (!mc.LeggiParametriLettori(ref _RamGlobaleDEST)) return;    //0x2D00  93 bytes x 1
                // DoEvents lets the form repaint and handle pending input between groups; it is
                // skipped for any group whose reader throws.
                Application.DoEvents();
            }
            catch (Exception error)
            {
                // Only this first group rethrows. An exception from any of these six readers
                // therefore ends the whole read and reaches the caller, with the cursor already
                // back to default.
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                // From this group on, each indexed reader is passed the same 65535 argument.
                if (!mc.LeggiPartizioni(ref _RamGlobaleDEST, 65535)) return;   //0x2F00  64 bytes x 8
                if (!mc.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535)) return; //0x027D3  32 bytes x 8
                Application.DoEvents();

            }
            catch (Exception error)
            {
                // The exception is discarded and the cursor goes back to default, yet reading
                // continues with the next group, which then runs without the wait cursor.
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiModiInserimento(ref _RamGlobaleDEST, 65535)) return;  //0x3120  32 bytes x 8
                if (!mc.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535)) return; //0x020D3  16 bytes x 22
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }


            try
            {
                if (!mc.LeggiMacro(ref _RamGlobaleDEST, 65535)) return;        //0x33A0  60 bytes x 8
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiCodici(ref _RamGlobaleDEST, 65535)) return;       //0x3AC0  24 bytes x 200
                if (!mc.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535)) return; //0x6D23  16 bytes x 200
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiChiavi(ref _RamGlobaleDEST, 65535)) return;       //0x6E50  24 bytes x 100
                if (!mc.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535)) return; //0x8333  16 bytes x 100
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTimer(ref _RamGlobaleDEST, 65535)) return;        //0x8480  32 bytes x 100
                // Only this variant calls LeggiDescrizioniTimers1; the other two call
                // LeggiDescrizioniTimers.
                if (!mc.LeggiDescrizioniTimers1(ref _RamGlobaleDEST, 65535)) return; //0x0A7D3  8 bytes x 100
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // In this variant the event group reads LeggiEventi alone; the _50 variant reads
                // three more event-related groups after it.
                if (!mc.LeggiEventi(ref _RamGlobaleDEST, 65535)) return;       //0x8B80  170+30 bytes x 510 

                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTelefono(ref _RamGlobaleDEST, 65535)) return;     //0xF840  32 bytes x 20
                // Only this variant calls LeggiDescrizioniNumtel; the other two call
                // LeggiDescrizioniNumtel30.
                if (!mc.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, 65535)) return; //0x0A933  16 bytes x 20
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiLogger(ref _RamGlobaleDEST)) return;              //0x0F9A0 560 bytes x 1
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTerminali(ref _RamGlobaleDEST)) return;           //0x0FB80 356 bytes x 1
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiIcone(ref _RamGlobaleDEST,65535)) return;        //0x0FD00 2720bytes x 40
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // Keypads are read in three gated steps. LeggiTastiere runs only if
                // LeggiTastiereConfigurate returns true, and the descriptions are read only if
                // LeggiTastiere does. Any false result in this chain leaves the method, so every
                // later group, sirens included, is then not read.
                if (mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST))            //0x01BD0 2x32
                {
                    if (mc.LeggiTastiere(ref _RamGlobaleDEST, 65535))            //0x01C6D 44 bytes x 12
                    {
                        if (!mc.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535))  //0x27A00 24 bytes x 12
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // Same gated pattern as the keypad group: a false result from
                // LeggiProxiConfigurati, LeggiProxi or LeggiDescrizioniProxi ends the method.
                if (mc.LeggiProxiConfigurati(ref _RamGlobaleDEST))                 //0x01CFD
                {
                    if (mc.LeggiProxi(ref _RamGlobaleDEST, 65535))                 //0x026D9  55 bytes x 20
                    {
                        if (!mc.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535)) //0x0901E  24 bytes x 12
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // Here the configured check gates only the description read, and a false result
                // from either call ends the method.
                if (mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST))            //0x01DAD 4+2 bytes            
                {
                    if (!mc.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535)) //0x33200  16 bytes x 30    5 byte x 30
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            // With bLeggiSirene false, the siren group is skipped entirely and reading goes
            // straight on to FindRadioExpander30.
            if (bLeggiSirene)
            {
                try
                {
                    if (mc.LeggiSireneConfigurate(ref _RamGlobaleDEST))            //0x01DB3 2 bytes x1
                    {
                        if (mc.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 65535))
                        {
                            // A false result from LeggiPatternSirene only skips LeggiLedSirena.
                            // Unlike the other false results in this method, it does not return,
                            // so the radio expander and ReadWlsPgmData groups still run.
                            if (mc.LeggiPatternSirene(ref _RamGlobaleDEST))        //0x01DBC 4 bytes x 6
                            {
                                if (!mc.LeggiLedSirena(ref _RamGlobaleDEST, 65535)) //0x01DD0 4 bytes x 3
                                    return;
                            }
                        }
                        else
                            return;
                    }
                    else
                        return;
                    Application.DoEvents();

                }
                catch (Exception error)
                {
                    this.Cursor = Cursors.Default;
                }
            }

            try
            {
                // Reached only when no earlier reader returned false, because any false result
                // before this point has already left the method.
                if (!mc.FindRadioExpander30(ref _RamGlobaleDEST)) return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                // This is the last group read. When it neither returns false nor throws, the
                // method ends by dropping mc and restoring the cursor.
                if (!mc.ReadWlsPgmData(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            // Reached only when no reader returned false. Clearing mc drops this method's
            // reference to the instance before the cursor goes back to default.
            mc = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same group sequence, try structure and early-return rules as the _30_CONV
        /// variant. It differs only in calling LeggiInfoTelefono40, LeggiDescrizioniTimers and
        /// LeggiDescrizioniNumtel30.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_40(bool bLeggiSirene)
        {
            //da buffer
            this.Cursor = Cursors.WaitCursor;
            MemoryCopy mc = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            try
            {
                if (!mc.LeggiParametriCentrale(ref _RamGlobaleDEST)) return;   //0x2800  109 bytes x 1
                // This phone-info reader is the one place the first group differs from _30_CONV,
                // so an exception from it is also rethrown to the caller.
                if (!mc.LeggiInfoTelefono40(ref _RamGlobaleDEST)) return;        //0x2920  201 bytes x 1
                if (!mc.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;   //0x2B80  46 bytes x 1
                if (!mc.LeggiParametriTastiere(ref _RamGlobaleDEST)) return;   //0x2C80  17 bytes x 1
                if (!mc.LeggiMessTast(ref _RamGlobaleDEST)) return;             //0x2E2C  32 bytes x 2
                if (!mc.LeggiParametriLettori(ref _RamGlobaleDEST)) return;    //0x2D00  93 bytes x 1
                Application.DoEvents();
            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                if (!mc.LeggiPartizioni(ref _RamGlobaleDEST, 65535)) return;   //0x2F00  64 bytes x 8
                if (!mc.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535)) return; //0x027D3  32 bytes x 8
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiModiInserimento(ref _RamGlobaleDEST, 65535)) return;  //0x3120  32 bytes x 8
                if (!mc.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535)) return; //0x020D3  16 bytes x 22
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }


            try
            {
                if (!mc.LeggiMacro(ref _RamGlobaleDEST, 65535)) return;        //0x33A0  60 bytes x 8
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiCodici(ref _RamGlobaleDEST, 65535)) return;       //0x3AC0  24 bytes x 200
                if (!mc.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535)) return; //0x6D23  16 bytes x 200
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiChiavi(ref _RamGlobaleDEST, 65535)) return;       //0x6E50  24 bytes x 100
                if (!mc.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535)) return; //0x8333  16 bytes x 100
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTimer(ref _RamGlobaleDEST, 65535)) return;        //0x8480  32 bytes x 100
                if (!mc.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 65535)) return; //0x0A7D3  8 bytes x 100
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiEventi(ref _RamGlobaleDEST, 65535)) return;       //0x8B80  170+30 bytes x 510 

                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTelefono(ref _RamGlobaleDEST, 65535)) return;     //0xF840  32 bytes x 20
                // LeggiDescrizioniNumtel30 is called here, and in _50, in place of the
                // LeggiDescrizioniNumtel call used by _30_CONV.
                if (!mc.LeggiDescrizioniNumtel30(ref _RamGlobaleDEST, 65535)) return; //0x0A933  16 bytes x 20
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiLogger(ref _RamGlobaleDEST)) return;              //0x0F9A0 560 bytes x 1
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTerminali(ref _RamGlobaleDEST)) return;           //0x0FB80 356 bytes x 1
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiIcone(ref _RamGlobaleDEST, 65535)) return;        //0x0FD00 2720bytes x 40
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST))             //0x01BD0 2x32
                {
                    if (mc.LeggiTastiere(ref _RamGlobaleDEST, 65535))             //0x01C6D 44 bytes x 12
                    {
                        if (!mc.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535))  //0x27A00 24 bytes x 12
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (mc.LeggiProxiConfigurati(ref _RamGlobaleDEST))                //0x01CFD
                {
                    if (mc.LeggiProxi(ref _RamGlobaleDEST, 65535))                //0x026D9  55 bytes x 20
                    {
                        if (!mc.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535)) //0x0901E  24 bytes x 12
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST))            //0x01DAD 4+2 bytes            
                {
                    if (!mc.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535)) //0x33200  16 bytes x 30    5 byte x 30
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            if (bLeggiSirene)
            {
                try
                {
                    if (mc.LeggiSireneConfigurate(ref _RamGlobaleDEST))            //0x01DB3 2 bytes x1
                    {
                        if (mc.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 65535))
                        {
                            if (mc.LeggiPatternSirene(ref _RamGlobaleDEST))        //0x01DBC 4 bytes x 6
                            {
                                if (!mc.LeggiLedSirena(ref _RamGlobaleDEST, 65535)) //0x01DD0 4 bytes x 3
                                    return;
                            }
                        }
                        else
                            return;
                    }
                    else
                        return;
                    Application.DoEvents();

                }
                catch (Exception error)
                {
                    this.Cursor = Cursors.Default;
                }
            }

            try
            {
                if (!mc.FindRadioExpander30(ref _RamGlobaleDEST)) return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.ReadWlsPgmData(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            mc = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Matches the _40 variant in every reader and rule, except that the event group also reads
        /// LeggiEventiProgrammabili, LeggiContatori and LeggiTemporizzatori after LeggiEventi.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_50(bool bLeggiSirene)
        {
            //da buffer
            this.Cursor = Cursors.WaitCursor;
            MemoryCopy mc = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST);
            progressBar2.Maximum = 24;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            try
            {
                if (!mc.LeggiParametriCentrale(ref _RamGlobaleDEST)) return;   //0x2800  109 bytes x 1
                if (!mc.LeggiInfoTelefono40(ref _RamGlobaleDEST)) return;        //0x2920  201 bytes x 1
                if (!mc.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;   //0x2B80  46 bytes x 1
                if (!mc.LeggiParametriTastiere(ref _RamGlobaleDEST)) return;   //0x2C80  17 bytes x 1
                if (!mc.LeggiMessTast(ref _RamGlobaleDEST)) return;             //0x2E2C  32 bytes x 2
                if (!mc.LeggiParametriLettori(ref _RamGlobaleDEST)) return;    //0x2D00  93 bytes x 1
                Application.DoEvents();
            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            try
            {
                if (!mc.LeggiPartizioni(ref _RamGlobaleDEST, 65535)) return;   //0x2F00  64 bytes x 8
                if (!mc.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535)) return; //0x027D3  32 bytes x 8
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiModiInserimento(ref _RamGlobaleDEST, 65535)) return;  //0x3120  32 bytes x 8
                if (!mc.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535)) return; //0x020D3  16 bytes x 22
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }


            try
            {
                if (!mc.LeggiMacro(ref _RamGlobaleDEST, 65535)) return;        //0x33A0  60 bytes x 8
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiCodici(ref _RamGlobaleDEST, 65535)) return;       //0x3AC0  24 bytes x 200
                if (!mc.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535)) return; //0x6D23  16 bytes x 200
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiChiavi(ref _RamGlobaleDEST, 65535)) return;       //0x6E50  24 bytes x 100
                if (!mc.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535)) return; //0x8333  16 bytes x 100
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTimer(ref _RamGlobaleDEST, 65535)) return;        //0x8480  32 bytes x 100
                if (!mc.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 65535)) return; //0x0A7D3  8 bytes x 100
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiEventi(ref _RamGlobaleDEST, 65535)) return;       //0x8B80  170+30 bytes x 510 
                // These three readers run only after LeggiEventi returns true, and each one only
                // if the one before it did. A false result from any of them ends the method; an
                // exception skips the rest of the group and moves on to the phone group.
                if (!mc.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535)) return;//0x11c00 270*254
                if (!mc.LeggiContatori(ref _RamGlobaleDEST)) return;//0x2a710 7*32
                if (!mc.LeggiTemporizzatori(ref _RamGlobaleDEST)) return;//0x2a480 4*32
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTelefono(ref _RamGlobaleDEST, 65535)) return;     //0xF840  32 bytes x 20
                if (!mc.LeggiDescrizioniNumtel30(ref _RamGlobaleDEST, 65535)) return; //0x0A933  16 bytes x 20
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiLogger(ref _RamGlobaleDEST)) return;              //0x0F9A0 560 bytes x 1
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiTerminali(ref _RamGlobaleDEST)) return;           //0x0FB80 356 bytes x 1
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.LeggiIcone(ref _RamGlobaleDEST, 65535)) return;        //0x0FD00 2720bytes x 40
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST))             //0x01BD0 2x32
                {
                    if (mc.LeggiTastiere(ref _RamGlobaleDEST, 65535))             //0x01C6D 44 bytes x 12
                    {
                        if (!mc.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535))  //0x27A00 24 bytes x 12
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (mc.LeggiProxiConfigurati(ref _RamGlobaleDEST))                //0x01CFD
                {
                    if (mc.LeggiProxi(ref _RamGlobaleDEST, 65535))                //0x026D9  55 bytes x 20
                    {
                        if (!mc.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535)) //0x0901E  24 bytes x 12
                            return;
                    }
                    else
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST))            //0x01DAD 4+2 bytes            
                {
                    if (!mc.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535)) //0x33200  16 bytes x 30    5 byte x 30
                        return;
                }
                else
                    return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            if (bLeggiSirene)
            {
                try
                {
                    if (mc.LeggiSireneConfigurate(ref _RamGlobaleDEST))            //0x01DB3 2 bytes x1
                    {
                        if (mc.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 65535))
                        {
                            if (mc.LeggiPatternSirene(ref _RamGlobaleDEST))        //0x01DBC 4 bytes x 6
                            {
                                if (!mc.LeggiLedSirena(ref _RamGlobaleDEST, 65535)) //0x01DD0 4 bytes x 3
                                    return;
                            }
                        }
                        else
                            return;
                    }
                    else
                        return;
                    Application.DoEvents();

                }
                catch (Exception error)
                {
                    this.Cursor = Cursors.Default;
                }
            }

            try
            {
                if (!mc.FindRadioExpander30(ref _RamGlobaleDEST)) return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                if (!mc.ReadWlsPgmData(ref _RamGlobaleDEST, 65535)) return;
                Application.DoEvents();

            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
            }

            mc = null;
            this.Cursor = Cursors.Default;
        }


        #endregion

        /// <summary>
        /// Builds a fresh _RamGlobaleSOURCE for the source firmware and fills it using the loader
        /// for that version. For example, a firmware string beginning with 2.1 takes the 2.1 case
        /// and calls LoadProgrammazioneTiny_20.
        /// </summary>
        private byte EseguiCaricamentoSoluzione()
        {
            // Substring(0, 3) throws ArgumentOutOfRangeException when _FirmwareSOURCE has fewer
            // than three characters. A prefix with no case leaves _RamGlobaleSOURCE as it was and
            // still returns 0.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                #region Tiny
                case "1.0":
                    // Every case builds the RAM model from _TipoCentraleSOURCE, _DatiGlobali and
                    // _FirmwareSOURCE and initialises it with _Cliente before the loader runs, so
                    // each loader starts from a freshly initialised model.
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_10();
                    break;
                case "2.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_20();
                    break;
                // 2.1 shares the 2.0 loader.
                case "2.1":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_20();
                    break;
                case "3.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_30();
                    break;
                case "4.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_40();
                    break;
                case "5.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_50();
                    break;
                // 5.1 shares the 5.0 loader.
                case "5.1":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    LoadProgrammazioneTiny_50();
                    break;
                // 6.0 only creates and initialises the model; no loader is called, so nothing is
                // loaded into it.
                case "6.0":
                    _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
                    general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, _Cliente);
                    break;
                #endregion

            }

            // Always 0; the result does not tell whether a case matched.
            return 0;
        }

        /// <summary>
        /// Writes MyBuff in full to Buffer_10.dat in the process's current directory.
        /// FileMode.Create makes a new file or overwrites an existing one, so only the buffer from
        /// the last call is kept. MyBuff must not be null, since its Length is read.
        /// </summary>
        private void ScriviFile(byte[] MyBuff)
        {

            FileStream fsBuffer = new FileStream("Buffer_10.dat", FileMode.Create);
            fsBuffer.Write(MyBuff, 0, MyBuff.Length);
            fsBuffer.Close();
        }

        #region Trasforma Buffer

        /// <summary>
        /// Turns the source programming buffer into the destination buffer. Inizio and Fine are
        /// converted to ASCII bytes and given to transfer, and Fine is also given to
        /// transfer_model.
        /// </summary>
        private byte TrasformaBuffer(string Inizio, string Fine)
        {

            // ASCIIEncoding turns each character outside 7-bit ASCII into a question mark, so
            // Inizio and Fine reach the transfer calls intact only when they hold plain ASCII
            // text.
            Encoding ascii = new ASCIIEncoding();

            // Both branches make the same transfer call with the source panel type; they differ
            // only in the model step that follows when the panel types differ.
            if (_TipoCentraleSOURCE == _TipoCentraleDEST)
                transfer(BuffPrgSOURCE, BuffPrgDEST, _TipoCentraleSOURCE, ascii.GetBytes(Inizio), ascii.GetBytes(Fine));
            else
            {
                transfer(BuffPrgSOURCE, BuffPrgDEST, _TipoCentraleSOURCE, ascii.GetBytes(Inizio), ascii.GetBytes(Fine));
                // transfer_model reads BuffPrgDEST, already filled by transfer, and writes its
                // output into BuffPrgDEST1, taking both the source and destination panel types.
                transfer_model(BuffPrgDEST, BuffPrgDEST1, ascii.GetBytes(Fine), _TipoCentraleSOURCE, _TipoCentraleDEST);
                // Copying BuffPrgDEST1 back from index 0 leaves the final result in BuffPrgDEST,
                // the buffer the MemoryCopy readers are built on. Array.CopyTo throws
                // ArgumentException when BuffPrgDEST is shorter than BuffPrgDEST1, and any bytes
                // of BuffPrgDEST past that length stay as transfer left them.
                BuffPrgDEST1.CopyTo(BuffPrgDEST, 0);
            }

            // Always 0, whatever the transfer calls do.
            return 0;
        }

        #endregion

        /// <summary>
        /// Runs the conversion routine for the pair formed by the first three characters of
        /// _FirmwareSOURCE and _FirmwareDEST; for example, 2.0 to 4.0 calls
        /// EseguiConversioneSoluzione_20to40. Only pairs whose destination is the same as or later
        /// than the source appear. Any pair without a case, every downgrade included, does nothing
        /// and still returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione()
        {
            // Both Substring calls throw ArgumentOutOfRangeException for a firmware string shorter
            // than three characters. The destination string is cut only after the source prefix
            // has matched a case.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                case "1.0":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        #region Tiny
                        case "2.0":
                            EseguiConversioneSoluzione_10to20();
                            break;
                        case "2.1":
                            EseguiConversioneSoluzione_10to21();
                            break;
                        case "3.0":
                            EseguiConversioneSoluzione_10to30();
                            break;
                        case "4.0":
                            EseguiConversioneSoluzione_10to40();
                            break;
                        case "5.0":
                            EseguiConversioneSoluzione_10to50();
                            break;
                        case "5.1":
                            EseguiConversioneSoluzione_10to51();
                            break;
                        // Every listed source version has a 6.0 destination case, and each of
                        // those cases runs nothing.
                        case "6.0":
                            break;
                        #endregion
                    }
                    break;
                case "2.0":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        #region Tiny
                        case "2.1":
                            EseguiConversioneSoluzione_20to21();
                            break;
                        case "3.0":
                            EseguiConversioneSoluzione_20to30();
                            break;
                        case "4.0":
                            EseguiConversioneSoluzione_20to40();
                            break;
                        case "5.0":
                            EseguiConversioneSoluzione_20to50();
                            break;
                        case "5.1":
                            EseguiConversioneSoluzione_20to51();
                            break;
                        case "6.0":
                            break;
                        #endregion

                    }
                    break;
                case "2.1":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        #region Tiny
                        case "3.0":
                            EseguiConversioneSoluzione_21to30();
                            break;
                        case "4.0":
                            EseguiConversioneSoluzione_21to40();
                            break;
                        case "5.0":
                            EseguiConversioneSoluzione_21to50();
                            break;
                        case "5.1":
                            EseguiConversioneSoluzione_21to51();
                            break;
                        case "6.0":
                            break;
                        #endregion
                    }
                    break;
                case "3.0":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        #region Tiny
                        case "4.0":
                            EseguiConversioneSoluzione_30to40();
                            break;
                        case "5.0":
                            EseguiConversioneSoluzione_30to50();
                            break;
                        case "5.1":
                            EseguiConversioneSoluzione_30to51();
                            break;
                        case "6.0":
                            break;
                        #endregion
                    }
                    break;
                case "4.0":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        case "5.0":
                            EseguiConversioneSoluzione_40to50();
                            break;
                        case "5.1":
                            EseguiConversioneSoluzione_40to51();
                            break;
                        case "6.0":
                            break;
                    }
                    break;
                case "5.0":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        #region Tiny
                        // Among same-version pairs, only 5.0 to 5.0 and 5.1 to 5.1 call a routine.
                        // 6.0 to 6.0 has a case that runs nothing, and 1.0, 2.0, 2.1, 3.0 and 4.0
                        // have no same-version case.
                        case "5.0":
                            EseguiConversioneSoluzione_50to50();
                            break;
                        case "5.1":
                            EseguiConversioneSoluzione_50to51();
                            break;
                        case "6.0":
                            break;
                        #endregion
                    }
                    break;
                case "5.1":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        case "5.1":
                            EseguiConversioneSoluzione_51to51();
                            break;
                        case "6.0":
                            break;
                    }
                    break;
                case "6.0":
                    switch (_FirmwareDEST.Substring(0, 3))
                    {
                        case "6.0":
                            break;
                    }
                    break;

            }
            // Always 0; the result does not tell whether any conversion routine ran.
            return 0;
        }


    }
}
