/*
 * Reads a control panel's stored programming from a Firebird database into the in-memory image
 * _RamGlobaleSOURCE, with one loader method for each of three layouts (30, 40 and 50). Each method
 * opens a connection on the database named by _NomeData and builds a Database helper. It then runs
 * a fixed chain of Database.Load* calls, each given the same serial number _NumeroSerie, the open
 * connection and _RamGlobaleSOURCE by reference, and advances progressBar2 after each step. The 30
 * variant gives the Nexus/SmartLink structures empty defaults instead of reading them. The 40 and
 * 50 variants read those structures plus programmable events and GPRS, and the 50 variant swaps in
 * its own codes and WOD-timer loaders.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Runtime;
using System.ServiceModel;
using System.Data.OleDb;
using System.ServiceModel.Configuration;
using System.Security.Cryptography.X509Certificates;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Microsoft.Win32;
using FirebirdSql.Data.FirebirdClient;
using System.ServiceModel.Discovery;


namespace Centrale5
{
    public partial class frmConversioneGuidata2Prime : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fills _RamGlobaleSOURCE for the 30 layout from the database in _NomeData using 37
        /// progress steps, then creates the Nexus/SmartLink arrays as blank entries because this
        /// variant has no loaders for them. If the connection cannot be opened, nothing is loaded,
        /// the progress bar is not shown and the image keeps whatever it held before.
        /// </summary>
        private void LoadProgrammazioneTiny_30()
        {
            // The helper gets no owning main form, only the global string table; every Load call
            // below goes through this one instance.
            Database cmd = new Database((formMain)null, _DatiGlobali.StringheGlobali);
            FbConnection cndDb;

            // A fresh connection object is passed by ref so that ApriChiudiConnessione can
            // configure and open it; the result tells whether the loads may run.
            cndDb = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref cndDb, "SYSDBA", "masterkey", _NomeData, true) == true)
            {

                // Maximum must be at least the number of increments below, because WinForms throws
                // ArgumentOutOfRangeException when Value is set above Maximum. This method makes
                // exactly 37 increments, so adding a loader step here also requires raising this
                // number.
                progressBar2.Maximum = 37; //numero di tabelle in CT1
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // Value is already 0 and the default Minimum is 0, so setting Minimum after Value
                // cannot push Value out of range.
                progressBar2.Minimum = 0;

                // carico tutto da file .DB
                cmd.LoadAree20(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                // Refresh repaints the bar at once, because the loads run on the UI thread and the
                // message loop would not redraw it until the whole method returns.
                progressBar2.Refresh();
                // The insertion-mode loader also receives the source customer _ClienteSRC, as does
                // the key loader further down.
                cmd.LoadModiInserimento(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTelefono10_50(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMacro(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The key, PIN and key-code loaders run back to back and share a single progress
                // increment (step 5), so together they count as one of the 37 steps.
                cmd.LoadChiavi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE, _ClienteSRC);
                cmd.LoadPin(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                cmd.LoadKey(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadCodici10_50(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadCodiciTasti(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The event table uses the 30-specific loader; the 40 and 50 variants call
                // LoadEvento40 at this position.
                cmd.LoadEvento30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTastiere(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadFunzTastiere(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadIcona(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadProxi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadExpander(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTimerEXCEPTION(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The WOD timers use the _10 loader, which the 40 variant also uses; the 50
                // variant uses LoadTimerWOD_50 instead.
                cmd.LoadTimerWOD_10(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTerminali(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadUscite(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadZone30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadVettoreTerm(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMessaggi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMessaggiBuff(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadDescrizioni10_51(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadDispositivi30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The panel's own settings come from LoadCentrale30 here, while the 40 and 50
                // variants use LoadCentrale40.
                cmd.LoadCentrale30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartLan(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartLanAddressBook(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartMail(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadWlsPgmData(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadViaradio30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPatternSirena(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSirenaLed(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgSirena3051(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgAssociazioniTerminali(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgChiaviRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgExtraRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgSensoriRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // This is the last database read. Its increment brings Value to 37, exactly equal
                // to Maximum.
                cmd.LoadOutAddr(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();



                //NEXUS
                _RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                // The loop counter is a byte, so the bound must stay at or below 255; a bound of
                // 256 or more would wrap i back to 0 and never end the loop.
                for (byte i = 0; i < 200; i++)
                {
                    _RamGlobaleSOURCE.NumTelSmartlink[i] = new general.t_numtel_smartlink();
                    // Each of the 200 phone entries gets a zeroed 20-byte number buffer and an
                    // empty options object, so later code that walks the array finds no null
                    // elements or fields.
                    _RamGlobaleSOURCE.NumTelSmartlink[i].numero = new byte[20];
                    _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni = new general.t_numtel_smartlink_opz();
                }
                // There are 30 macro slots, each with two zeroed 4-byte parameter arrays; the
                // second array's field name is kept exactly as the struct spells it.
                _RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                for (byte i = 0; i < 30; i++)
                {
                    _RamGlobaleSOURCE.MacroSmartLink[i] = new general.t_macro_smartlink();
                    _RamGlobaleSOURCE.MacroSmartLink[i].parametro = new byte[4];
                    _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2 = new byte[4];
                }
                // There are 50 SMS slots, created with default contents only; unlike the phone and
                // macro entries, no inner arrays are allocated for them here.
                _RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                for (byte i = 0; i < 50; i++)
                    _RamGlobaleSOURCE.smsSmartLink[i] = new general.t_sms_smartlink();

                // There are 100 message slots, also default-constructed with no inner buffers.
                _RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
                for (byte i = 0; i < 100; i++)
                    _RamGlobaleSOURCE.messaggiSmartLink[i] = new general.t_messaggi_smartlink();

                // There are 4 credit-check entries, each with zeroed buffers of 40 bytes (request
                // number and message), 20 bytes (reply number) and 30 bytes (reply message).
                _RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
                for (byte i = 0; i < 4; i++)
                {
                    _RamGlobaleSOURCE.controllocredito[i] = new general.t_credit_check();
                    _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta = new byte[40];
                    _RamGlobaleSOURCE.controllocredito[i].numero_risposta = new byte[20];
                    _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta = new byte[30];
                }

                // The remaining Nexus parameters and the volume settings become fresh default
                // objects, replacing anything already held in those fields.
                _RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                _RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();

                // The bar is hidden only on this success path, after every step has run.
                progressBar2.Visible = false;
                // The connection is closed here, inside the branch, because it is open only when
                // ApriChiudiConnessione returned true.
                cndDb.Close();
            }

        }
        /// <summary>
        /// Fills _RamGlobaleSOURCE for the 40 layout. It follows the same order as the 30 variant
        /// but uses the 40 event and panel loaders, and it then reads the programmable-event
        /// tables, the Nexus structures and the GPRS settings from the database instead of creating
        /// blank ones.
        /// </summary>
        private void LoadProgrammazioneTiny_40()
        {
            Database cmd = new Database((formMain)null, _DatiGlobali.StringheGlobali);
            FbConnection cndDb;

            cndDb = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref cndDb, "SYSDBA", "masterkey", _NomeData, true) == true)
            {

                // This method makes 47 increments (37 shared with the 30 sequence, 3 for
                // programmable events, 7 for Nexus and GPRS), so Value ends at 47 and never
                // exceeds 51. Any added steps must keep the total at or below Maximum, or setting
                // Value will throw.
                progressBar2.Maximum = 51; //numero di tabelle in CT1
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // carico tutto da file .DB
                cmd.LoadAree20(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadModiInserimento(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE, _ClienteSRC);
                // Each increment that follows a loader is paired with a Refresh so that the bar
                // moves visibly while the UI thread is busy.
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTelefono10_50(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMacro(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The key, PIN and key-code loaders share one increment here as well, which keeps
                // the step numbering the same as in the 30 variant.
                cmd.LoadChiavi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE, _ClienteSRC);
                cmd.LoadPin(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                cmd.LoadKey(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadCodici10_50(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadCodiciTasti(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The event table is read with the 40 loader; everything else up to the device
                // table matches the 30 sequence call for call.
                cmd.LoadEvento40(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTastiere(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadFunzTastiere(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadIcona(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadProxi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadExpander(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTimerEXCEPTION(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTimerWOD_10(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTerminali(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadUscite(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadZone30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadVettoreTerm(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMessaggi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMessaggiBuff(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadDescrizioni10_51(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadDispositivi30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();



                // The panel settings use LoadCentrale40. From here to LoadOutAddr the sequence
                // matches the 30 variant, so OutAddr leaves Value at 37.
                cmd.LoadCentrale40(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartLan(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartLanAddressBook(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartMail(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadWlsPgmData(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadViaradio30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPatternSirena(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSirenaLed(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgSirena3051(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgAssociazioniTerminali(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgChiaviRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgExtraRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgSensoriRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadOutAddr(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();



                // These are the programmable-event tables (counter, timer and event definitions),
                // one step each, which bring Value to 40. The 30 variant has no equivalent.
                cmd.Loadevprogcontatore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.Loadevprogtempor(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.Loadeventoprogrammabile(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();


                //NEXUS
                cmd.LoadNumTelNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                // This Nexus block takes the place of the 30 variant's blank allocations; each
                // structure is read from the database and counts as one step, ending at 46 after
                // the volume loader.
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadMacroNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadSmsNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadAltriparNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadCreditCheckNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadVolumeNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                // GPRS is the final step and sets Value to 47, still within the Maximum of 51.
                cmd.LoadGPRS(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                // The bar is hidden even though it is not full, so its last visible position is 47
                // of 51.
                progressBar2.Visible = false;


                // The connection is closed only on the success path, matching the open check
                // above.
                cndDb.Close();
            }

        }

        /// <summary>
        /// Fills _RamGlobaleSOURCE for the 50 layout. Its call order and step count match the 40
        /// variant, except that it reads codes with LoadCodici51 and WOD timers with
        /// LoadTimerWOD_50.
        /// </summary>
        private void LoadProgrammazioneTiny_50()
        {
            Database cmd = new Database((formMain)null, _DatiGlobali.StringheGlobali);
            FbConnection cndDb;

            cndDb = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref cndDb, "SYSDBA", "masterkey", _NomeData, true) == true)
            {

                // This variant also makes 47 increments against a Maximum of 51, so the same bound
                // rule applies when adding or removing loader calls.
                progressBar2.Maximum = 51; //numero di tabelle in CT1
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                cmd.LoadAree20(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadModiInserimento(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTelefono10_50(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMacro(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // This keeps the three-loaders-one-step grouping of the other variants, so the
                // step counts stay aligned across the three methods.
                cmd.LoadChiavi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE, _ClienteSRC);
                cmd.LoadPin(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                cmd.LoadKey(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // Codes come from the 51 loader here, while the 30 and 40 variants use
                // LoadCodici10_50 at this position.
                cmd.LoadCodici51(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadCodiciTasti(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // The event table shares the 40 loader with the 40 variant.
                cmd.LoadEvento40(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTastiere(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadFunzTastiere(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadIcona(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadProxi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadExpander(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTimerEXCEPTION(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // WOD timers use the _50 loader; the other two variants use LoadTimerWOD_10.
                cmd.LoadTimerWOD_50(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadTerminali(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadUscite(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadZone30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadVettoreTerm(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMessaggi(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadMessaggiBuff(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadDescrizioni10_51(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadDispositivi30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();



                // This is step 24, with the panel settings read by the same loader as the 40
                // variant.
                cmd.LoadCentrale40(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartLan(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartLanAddressBook(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSmartMail(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadWlsPgmData(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadViaradio30(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPatternSirena(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadSirenaLed(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgSirena3051(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgAssociazioniTerminali(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgChiaviRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgExtraRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.LoadPrgSensoriRicevitore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //dec-2019 aggiunta programmazione <<out>>
                cmd.LoadOutAddr(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                // This is the programmable-event group, identical to the 40 variant, which takes
                // Value to 40.
                cmd.Loadevprogcontatore(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.Loadevprogtempor(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                cmd.Loadeventoprogrammabile(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();



                //NEXUS
                cmd.LoadNumTelNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadMacroNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadSmsNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadAltriparNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadCreditCheckNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadVolumeNexus(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                cmd.LoadGPRS(_NumeroSerie, cndDb, ref _RamGlobaleSOURCE);
                // The GPRS increment brings Value to 47, the final value, which stays below
                // Maximum.
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                // The bar is hidden once all 47 steps have finished.
                progressBar2.Visible = false;


                // The connection is closed only when it was opened successfully.
                cndDb.Close();
            }

        }
    }
}
