/*
 * Reads a panel's programming from a Firebird database into the shared RAM image
 * _RamGlobaleSOURCE, then writes a RAM image into a byte buffer through MemoryCopy. The two Tiny
 * loaders open one connection and call a fixed sequence of Database loaders. Each loader fills its
 * part of the image through a ref argument, and progressBar2 steps forward after each table. The
 * two copy methods build one MemoryCopy over an image and a buffer, then run a fixed series of
 * write groups in order. A writer that returns false ends the copy at once, and an exception
 * resets the cursor before it propagates. The parameterless copy reads the same field the loaders
 * fill, so it serializes whatever the last load left there.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Centrale5;
using globaldef;

namespace Centrale5
{
    public partial class frmConversioneGuidata2Prime : Form
    {
        // DA GUIDATA VERSIONE 2.00 A PRIME
        private void LoadProgrammazioneTiny_51()
        {
            // One Database instance, built with a null first argument and the global strings,
            // serves every loader in this method, and it is dropped when the method returns.
            Database oDbManager = new Database(null, _DatiGlobali.StringheGlobali);
            // The connection is created unopened and handed to ApriChiudiConnessione by ref, so
            // that call can replace the instance. Every loader and the final Close use whatever
            // DBLocal refers to afterwards.
            FbConnection DBLocal = new FbConnection();

            // Every loader below shares this single open connection. It is closed only at the end
            // of this branch, so an exception from a loader leaves it open.
            if (general.ApriChiudiConnessione(ref DBLocal, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Progress ceiling for the steps below. Only 47 increments follow, so the bar
                // stops short of full before it is hidden. Keep the number of "Value += 1" steps
                // at or under this value, or the setter throws ArgumentOutOfRangeException.
                progressBar2.Maximum = 51;
                // Resets the bar so each run counts from zero. After one run of this method Value
                // is left at 47, and without this reset a second run's steps would climb past the
                // Maximum of 51 and throw.
                progressBar2.Value = 0;
                // The bar is made visible before the first loader runs so the user sees movement
                // during the blocking reads that follow.
                progressBar2.Visible = true;
                // Refresh forces an immediate repaint. The loaders run on the UI thread without
                // pumping messages, so without these calls the bar would not redraw until the
                // whole method had returned.
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // Every loader gets the same serial number, the same open connection and the same
                // RAM image by ref. They run strictly one after another, each adding its table to
                // _RamGlobaleSOURCE before the next starts.
                oDbManager.LoadAree20(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                // One step per completed table, so Value always equals the number of steps
                // finished so far. If a loader throws, the bar freezes at the last completed step.
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Only this loader and LoadChiavi also receive _ClienteSRC. All other loaders take
                // just the serial number, connection and image.
                oDbManager.LoadModiInserimento(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The telephone table loader is shared unchanged with the 60 path, as are the
                // area, insertion mode and macro loaders around it.
                oDbManager.LoadTelefono10_50(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMacro(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Keys, PINs and key data count as one progress step. That is why there are fewer
                // increments than loader calls.
                oDbManager.LoadChiavi(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE, _ClienteSRC);
                // LoadPin and LoadKey run back to back with LoadChiavi. A change here that adds
                // its own increment must also raise Maximum so the count stays within range.
                oDbManager.LoadPin(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                oDbManager.LoadKey(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Caricamento tabella Codici
                oDbManager.LoadCodici51(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Caricamento tabella CodiciTasti
                oDbManager.LoadCodiciTasti(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Caricamento tabella Evento
                oDbManager.LoadEvento40(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadTastiere(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Caricamento tabella FunzTastiere
                oDbManager.LoadFunzTastiere(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadIcona(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadProxi(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadExpander(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadTimerEXCEPTION(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The timer loader sits right after the exception timers. The 60 path keeps the
                // same position with its own variant.
                oDbManager.LoadTimerWOD_50(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadTerminali(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadUscite(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadZone30(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadVettoreTerm(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMessaggi(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMessaggiBuff(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The description loader is one of the five that are swapped out in the 60 path,
                // together with the event, timer, panel and siren programming loaders.
                oDbManager.LoadDescrizioni10_51(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Caricamento tabella Dispositivi30
                oDbManager.LoadDispositivi30(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Panel parameters for this layout. The copy methods later start with
                // ScriviParametriCentrale, so this table feeds the first group written to the
                // buffer.
                oDbManager.LoadCentrale51(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartLan(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartLanAddressBook(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartMail(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadWlsPgmData(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadViaradio30(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPatternSirena(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSirenaLed(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Siren programming for this layout. Unlike the 60 path, no radio siren table
                // follows it here.
                oDbManager.LoadPrgSirena3051(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgAssociazioniTerminali(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgChiaviRicevitore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgExtraRicevitore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgSensoriRicevitore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadOutAddr(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.Loadevprogcontatore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.Loadevprogtempor(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.Loadeventoprogrammabile(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // GSM - NEXUS
                oDbManager.LoadNumTelNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMacroNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmsNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadAltriparNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadCreditCheckNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadVolumeNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The GPRS loader is the last table read by this path. After its step, Value is
                // 47.
                oDbManager.LoadGPRS(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The bar is hidden only on the success path. An exception from any loader skips
                // this line and the Close below.
                progressBar2.Visible = false;

                // The connection is released only after the last table has been read, because all
                // loaders use it.
                DBLocal.Close();
            }
        }
        /// <summary>
        /// Same sequence as LoadProgrammazioneTiny_51, but for the 60 layout. It uses LoadEvento60,
        /// LoadTimerWOD_60, LoadDescrizioni60, LoadCentrale60 and LoadPrgSirena60 in place of the
        /// 51 loaders, and adds the map, Onvif, radio siren, Contact ID and dimming tables.
        /// </summary>
        private void LoadProgrammazioneTiny_60()
        {
            // Each call creates a fresh Database and connection. Nothing carries over from a
            // previous call to either Tiny loader except the contents of _RamGlobaleSOURCE.
            Database oDbManager = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection DBLocal = new FbConnection();

            // If this call returns false, the method does nothing else. The bar stays untouched,
            // and no table is read into the image.
            if (general.ApriChiudiConnessione(ref DBLocal, "SYSDBA", "masterkey", _NomeData, true))
            {
                // This must equal the number of "Value += 1" steps below, which is exactly 56.
                // Adding a loader without raising this makes the Value setter throw
                // ArgumentOutOfRangeException on the last step.
                progressBar2.Maximum = 56;
                // Resets the count for this run. A previous 60 run leaves Value at 56, which
                // equals Maximum, so the first increment of a new run would throw without this
                // reset.
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // The repaint is forced for the same reason as in the 51 path: no messages are
                // pumped while the loaders block the UI thread.
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // The first four loaders match the 51 path in order and arguments. Only later
                // positions differ.
                oDbManager.LoadAree20(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // _ClienteSRC is passed here and to LoadChiavi, exactly as in the 51 path.
                oDbManager.LoadModiInserimento(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadTelefono10_50(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMacro(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Keys, PINs and key data share one progress step here too, which the 56 total
                // already accounts for.
                oDbManager.LoadChiavi(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE, _ClienteSRC);
                oDbManager.LoadPin(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                oDbManager.LoadKey(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Codes use the 51 loader in this path too, so the two layouts share this table's
                // reading.
                oDbManager.LoadCodici51(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadCodiciTasti(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The 60 layout uses its own event loader, not LoadEvento40.
                oDbManager.LoadEvento60(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadTastiere(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The three map loaders run only in this path. They sit between the keypads and
                // the keypad functions, and each one adds a step to the count of 56.
                oDbManager.LoadAlienMaps(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadAlienMapObject(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadAlienMapObjectStati(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The keypad function table follows the map tables here. In the 51 path it follows
                // LoadTastiere directly.
                oDbManager.LoadFunzTastiere(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadIcona(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadProxi(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadExpander(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadTimerEXCEPTION(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The timer loader differs from the 51 path (WOD_60 against WOD_50).
                oDbManager.LoadTimerWOD_60(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Terminals through message buffers run in the same order as in the 51 path.
                oDbManager.LoadTerminali(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadUscite(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadZone30(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadVettoreTerm(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMessaggi(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMessaggiBuff(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The descriptions loader is LoadDescrizioni60, not the 10_51 variant used by the
                // 51 path.
                oDbManager.LoadDescrizioni60(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadDispositivi30(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The panel parameters loader is LoadCentrale60, not LoadCentrale51.
                oDbManager.LoadCentrale60(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartLan(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartLanAddressBook(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The two SmartLan map loaders run only in this path, between the address book and
                // SmartMail.
                oDbManager.LoadSmartLanMaps(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartLanMapObject(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmartMail(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // LoadSmartLanOnvif runs only in this path, right after SmartMail and before the
                // radio input data.
                oDbManager.LoadSmartLanOnvif(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadWlsPgmData(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadViaradio30(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPatternSirena(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSirenaLed(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The siren programming loader is the 60 variant, followed by the radio sirens
                // that the 51 path does not read.
                oDbManager.LoadPrgSirena60(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The radio siren table adds one step that the 51 path does not have. It is part
                // of the count of 56.
                oDbManager.LoadSireneViaRadio(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgAssociazioniTerminali(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgChiaviRicevitore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgExtraRicevitore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadPrgSensoriRicevitore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadOutAddr(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.Loadevprogcontatore(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.Loadevprogtempor(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The three programmable event loaders run in the same order as in the 51 path.
                oDbManager.Loadeventoprogrammabile(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // GSM - NEXUS
                oDbManager.LoadNumTelNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadMacroNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadSmsNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadAltriparNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadCreditCheckNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadVolumeNexus(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadGPRS(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                // After this step Value is 54. The two extra tables below bring it to 56.
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // These last two tables, Contact ID per terminal and dimming outputs, exist only
                // in the 60 path.
                oDbManager.LoadContactIDTerminali(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                oDbManager.LoadUsciteDimming(_NumeroSerie, DBLocal, ref _RamGlobaleSOURCE);
                // The 56th step sets Value exactly to Maximum, so the bar is full at the moment it
                // is hidden.
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // As in the 51 path, the bar is hidden and the connection closed only when every
                // loader returns normally.
                progressBar2.Visible = false;

                // Closes the connection opened above. The Database object holds no further use of
                // it after this point.
                DBLocal.Close();
            }
        }


        // copiaprogrammazione


        private void CopiaProgrammazioneSuBuffer10_30()
        {
            // The copy runs synchronously on the UI thread, so the wait cursor is the main sign of
            // work apart from the repaints done by DoEvents.
            this.Cursor = Cursors.WaitCursor;

            // MemoryCopy receives the firmware and panel type of the source. The writes below lay
            // out the buffer by those values, so they must be set before this call.
            MemoryCopy oMemCpy = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrgSOURCE);

            // The bar is set up here but never advanced by this method.
            progressBar2.Maximum = 24;
            // Value is reset before the bar is shown for this 24-step range.
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            // Each write group has its own try block. An exception from any writer restores the
            // default cursor before it leaves the method, whichever group it came from.
            try
            {
                // parametri centrale
                if (oMemCpy.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    // in annunci vocali del telefono
                    if ((oMemCpy.ScriviInfoTelefono(_RamGlobaleSOURCE)) == false) return;
                    // param vocali del telefono 
                    if ((oMemCpy.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) == false) return;
                    // param tastiere
                    if ((oMemCpy.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) == false) return;
                    // message della tastiera
                    if ((oMemCpy.ScriviMessTast(ref _RamGlobaleSOURCE)) == false) return;
                    // param lettore di prossimità
                    oMemCpy.ScriviParametriLettore(ref _RamGlobaleSOURCE);

                }
                else return;

                // Lets the form repaint between groups, because the whole copy runs on the UI
                // thread.
                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                // Restores the cursor so the form does not stay busy while the exception travels
                // to the caller.
                this.Cursor = Cursors.Default;
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees which writer failed.
                throw;
            }

            // Area descriptions are written only after the partition write returns true. A false
            // from either call returns before insertion modes and every later group.
            try
            {
                // parametri partizioni
                if (oMemCpy.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni degli 8 gruppi
                    if ((oMemCpy.ScriviDescrizioniAree_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                }
                else return;

                // DoEvents handles pending window messages between groups. Clicks and other
                // handlers on this form can therefore run before the next group is written.
                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                // This catch repeats the first one: it resets the cursor and rethrows without
                // wrapping.
                this.Cursor = Cursors.Default;
                throw;
            }

            // Insertion mode descriptions depend on the insertion mode table write. Both must
            // return true for the copy to reach the macro group.
            try
            {
                // modi inserimento
                if (oMemCpy.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni modi ins
                    if ((oMemCpy.ScriviDescrizioniModins_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // The macro group is a single write with no description step. A false here stops the
            // copy before codes are written.
            try
            {
                // macro gruppo
                if ((oMemCpy.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Code descriptions follow the code table only when that write returns true. Otherwise
            // the method returns and keys are never written.
            try
            {
                // codici
                if (oMemCpy.ScriviCodici(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni codici
                    if ((oMemCpy.ScriviDescrizioniCodici_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Key descriptions follow the key table write. A false from either call leaves timers,
            // events and everything after them out of the buffer.
            try
            {
                // chiavi
                if (oMemCpy.ScriviChiavi(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni chiavi
                    if ((oMemCpy.ScriviDescrizioniChiavi_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Timer descriptions follow the timer table write and depend on it succeeding.
            try
            {
                // timers
                if (oMemCpy.ScriviTimer_100_400(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni timer
                    if ((oMemCpy.ScriviDescrizioniTimers_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Events are a single write. Returning false here leaves telephones, terminals and all
            // later groups unwritten.
            try
            {
                // eventi
                if ((oMemCpy.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Phone number descriptions are written only after the phone table write succeeds.
            try
            {
                // telefoni
                if (oMemCpy.ScriviTelefono(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni numeri di telefono
                    if ((oMemCpy.ScriviDescrizioniNumtel_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // ScriviTerminali, like the first group's writers, takes no numeric argument, only the
            // image by ref.
            try
            {
                // terminali
                if ((oMemCpy.ScriviTerminali(ref _RamGlobaleSOURCE)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // The icon write is a single call with the same numeric argument that the other table
            // writers receive.
            try
            {
                // icone
                if ((oMemCpy.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // The keypad group is a three-level chain: tables, then configuration, then
            // descriptions. A false at any level returns before the proxi, expander and radio
            // groups.
            try
            {
                // tastiere
                if (oMemCpy.ScriviTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    // configurazione tastiere
                    if (oMemCpy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                    {
                        // descrizioni tastiere
                        if ((oMemCpy.ScriviDescrizioniTastiere_1(ref _RamGlobaleSOURCE, 65535)) == false) return;
                    }
                    else
                    { return; }
                }
                else
                { return; }

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // The proxi group follows the same three-level chain as keypads. Its descriptions are
            // written only when both earlier proxi writes return true.
            try
            {
                // proxi
                if (oMemCpy.ScriviProxi(ref _RamGlobaleSOURCE, 65535))
                {
                    // configurazione proxi
                    if (oMemCpy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535))
                    {
                        // descrizioni proxi
                        if ((oMemCpy.ScriviDescrizioniProxi_1(ref _RamGlobaleSOURCE, 65535)) == false)
                        { return; }
                    }
                    else
                    { return; }
                }
                else
                { return; }

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // The expander group starts with configuration and has no separate table write. Its
            // descriptions still depend on that write returning true.
            try
            {
                // expander
                if (oMemCpy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    // descrizioni expander
                    if ((oMemCpy.ScriviDescrizioniExpander_1(ref _RamGlobaleSOURCE, 65535)) == false)
                    { return; }
                }
                else
                { return; }

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            // Radio input data is a single write, placed after the wired expander group.
            try
            {
                // dati ingresso radio
                if ((oMemCpy.ScriviWlsPgmData(ref _RamGlobaleSOURCE, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // This is the last group. Only when it returns true does control reach the cleanup
            // below.
            try
            {
                // expander radio
                if ((oMemCpy.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Drops the copier once every group has been attempted. The cursor is reset only when
            // the method gets this far, or inside a catch.
            oMemCpy = null;

            // The default cursor is restored at the end of a run in which every checked writer
            // returned true.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Overload of the copy for any RAM image and buffer. It runs the same group order and the
        /// same stop-on-false rule as the parameterless version. The panel type and firmware still
        /// come from the source fields.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer10_30(general.Tag_RAM_Globale RamGlobale, ref byte[] BuffPrg)
        {
            // Only the image and buffer come from the arguments; every group below mirrors the
            // parameterless version. A change to the group order or to a writer call therefore
            // needs the same change in both methods.
            this.Cursor = Cursors.WaitCursor;

            // The buffer is passed by ref so that MemoryCopy writes into the caller's array.
            MemoryCopy oMemCpy = new MemoryCopy(RamGlobale, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE), ref BuffPrg);

            // As in the other overload, the bar is shown but never advanced here.
            progressBar2.Maximum = 24;
            // The bar is reset and shown with the same 24-step range as the other overload.
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            progressBar2.Refresh();
            progressBar2.Minimum = 0;

            // Writers take RamGlobale by ref, but the parameter itself was passed by value. A
            // reassignment made by a writer therefore changes only this method's parameter, never
            // the caller's variable.
            try
            {
                // parametri centrale
                if (oMemCpy.ScriviParametriCentrale(ref RamGlobale))
                {
                    // in annunci vocali del telefono
                    if ((oMemCpy.ScriviInfoTelefono(RamGlobale)) == false) return;
                    // param vocali del telefono 
                    if ((oMemCpy.ScriviParametriTelefono(ref RamGlobale)) == false) return;
                    // param tastiere
                    if ((oMemCpy.ScriviParametriTastiera(ref RamGlobale)) == false) return;
                    // message della tastiera
                    if ((oMemCpy.ScriviMessTast(ref RamGlobale)) == false) return;
                    // param lettore di prossimità
                    oMemCpy.ScriviParametriLettore(ref RamGlobale);
                }
                else return;

                // Pumps UI messages after each group so the form stays responsive during the copy.
                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                // This catch resets the cursor and rethrows the exception unchanged, as in every
                // group.
                this.Cursor = Cursors.Default;
                throw;
            }

            // Area descriptions are written only when the partition write succeeds, and a false
            // from either call ends the copy here.
            try
            {
                // parametri partizioni
                if (oMemCpy.ScriviPartizioni(ref RamGlobale, 65535))
                {
                    // descrizioni degli 8 gruppi
                    if ((oMemCpy.ScriviDescrizioniAree_1(ref RamGlobale, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Insertion mode descriptions depend on the insertion mode table write returning true.
            try
            {
                // modi inserimento
                if (oMemCpy.ScriviModiInserimento(ref RamGlobale, 65535))
                {
                    // descrizioni modi ins
                    if ((oMemCpy.ScriviDescrizioniModins_1(ref RamGlobale, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // The macro group is a single write, so a false returns before codes.
            try
            {
                // macro gruppo
                if ((oMemCpy.ScriviMacro(ref RamGlobale, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Code descriptions follow the code table write, and both must return true to continue
            // to keys.
            try
            {
                // codici
                if (oMemCpy.ScriviCodici(ref RamGlobale, 65535))
                {
                    // descrizioni codici
                    if ((oMemCpy.ScriviDescrizioniCodici_1(ref RamGlobale, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Key descriptions follow the key table write; a false stops the copy before timers.
            try
            {
                // chiavi
                if (oMemCpy.ScriviChiavi(ref RamGlobale, 65535))
                {
                    // descrizioni chiavi
                    if ((oMemCpy.ScriviDescrizioniChiavi_1(ref RamGlobale, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Timer descriptions are written only after ScriviTimer_100_400 returns true.
            try
            {
                // timers
                if (oMemCpy.ScriviTimer_100_400(ref RamGlobale, 65535))
                {
                    // descrizioni timer
                    if ((oMemCpy.ScriviDescrizioniTimers_1(ref RamGlobale, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Events are a single write; a false here leaves telephones and later groups
            // unwritten.
            try
            {
                // eventi
                if ((oMemCpy.ScriviEventi(ref RamGlobale, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Phone number descriptions depend on the phone table write, matching the
            // parameterless version.
            try
            {
                // telefoni
                if (oMemCpy.ScriviTelefono(ref RamGlobale, 65535))
                {
                    // descrizioni numeri di telefono
                    if ((oMemCpy.ScriviDescrizioniNumtel_1(ref RamGlobale, 65535)) == false) return;
                }
                else return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Terminals are written from the parameter image with no numeric argument.
            try
            {
                // terminali
                if ((oMemCpy.ScriviTerminali(ref RamGlobale)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            try
            {
                // icone
                if ((oMemCpy.ScriviIcone(ref RamGlobale, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Keypads use the same three-level chain of tables, configuration and descriptions. A
            // false at any level ends the copy.
            try
            {
                // tastiere
                if (oMemCpy.ScriviTastiere(ref RamGlobale, 65535))
                {
                    // configurazione tastiere
                    if (oMemCpy.ScriviConfigurazioneTastiere(ref RamGlobale, 65535))
                    {
                        // descrizioni tastiere
                        if ((oMemCpy.ScriviDescrizioniTastiere_1(ref RamGlobale, 65535)) == false) return;
                    }
                    else
                    { return; }
                }
                else
                { return; }

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Proxi descriptions need both the proxi table and proxi configuration writes to
            // return true.
            try
            {
                // proxi
                if (oMemCpy.ScriviProxi(ref RamGlobale, 65535))
                {
                    // configurazione proxi
                    if (oMemCpy.ScriviConfigurazioneProxi(ref RamGlobale, 65535))
                    {
                        // descrizioni proxi
                        if ((oMemCpy.ScriviDescrizioniProxi_1(ref RamGlobale, 65535)) == false)
                        { return; }
                    }
                    else
                    { return; }
                }
                else
                { return; }

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Expander configuration comes first, and its descriptions depend on that write.
            try
            {
                // expander
                if (oMemCpy.ScriviConfigurazioneExpander(ref RamGlobale, 65535))
                {
                    // descrizioni expander
                    if ((oMemCpy.ScriviDescrizioniExpander_1(ref RamGlobale, 65535)) == false)
                    { return; }
                }
                else
                { return; }

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }


            // Radio input data is a single write, followed only by the radio expander group.
            try
            {
                // dati ingresso radio
                if ((oMemCpy.ScriviWlsPgmData(ref RamGlobale, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Last group of this overload; a true result lets control reach the cleanup below.
            try
            {
                // expander radio
                if ((oMemCpy.ScriviRadioExpander(ref RamGlobale, 65535)) == false) return;

                Application.DoEvents();
            }
            catch (System.Exception eccezz)
            {
                this.Cursor = Cursors.Default;
                throw;
            }

            // Reached only when no group returned false.
            oMemCpy = null;

            // The cursor is restored after the final group has returned true.
            this.Cursor = Cursors.Default;
        }
    }
}
