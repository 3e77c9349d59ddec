/*
 * Copies a panel's stored programming between a Firebird database and two in-memory images held by
 * the form. The three LoadProgrammazioneTiny methods read every table for _NumeroSerie into
 * _RamGlobaleSOURCE. They differ only in which table variants they read. SaveProgrammazioneTiny_20
 * first creates a client record from _ClienteDST, then writes _RamGlobaleDEST under the id that
 * comes back, so _RamGlobaleDEST must already be filled. Each method opens its own connection,
 * runs a fixed sequence of Database calls in a set order, and moves progressBar2 one step per
 * group of calls, so the user sees progress while the UI thread is blocked.
 */
using System.Windows.Forms;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {

        /// <summary>
        /// Reads all programming tables for _NumeroSerie into _RamGlobaleSOURCE, using
        /// LoadCodici51, LoadTimerWOD_50 and LoadCentrale51. It is the same as
        /// LoadProgrammazioneTiny_50 apart from the central-unit table: this method calls
        /// LoadCentrale51 where that one calls LoadCentrale40. Nothing is returned, so callers see
        /// the result only through the fields these Load calls update.
        /// </summary>
        private void LoadProgrammazioneTiny_51()             {
            // A new Database helper is built on every call, with a null first argument and the
            // form's global string table. No state carries over between runs apart from what the
            // Load calls leave in _RamGlobaleSOURCE.
            Database MyDB = new Database(null, _DatiGlobali.StringheGlobali);
            // The connection starts empty and is passed by ref to ApriChiudiConnessione, which may
            // replace or configure it before the Load calls use it.
            FbConnection cn = new FbConnection();

            // When ApriChiudiConnessione returns false, the whole body is skipped. Nothing is
            // loaded, the progress bar is never shown, and the method returns quietly with no
            // error reported to the caller.
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData))
            {
                // The maximum is 51, but the body below makes 47 increments, so the bar stops at
                // 47 of 51 and never fills. The spare room also keeps every Value++ inside the
                // range, since ProgressBar.Value throws ArgumentOutOfRangeException above Maximum.
                progressBar2.Maximum = 51;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // Minimum is set after Value has already been reset to 0. Because 0 is also the
                // control's default minimum, this order does not trip the range check.
                progressBar2.Minimum = 0;


                // Every Load call receives the serial number, the shared open connection and
                // _RamGlobaleSOURCE by ref. The callee can therefore fill or replace the image in
                // place, and each later call sees what the earlier ones stored.
                MyDB.LoadAree20(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                // Refresh is called after each increment because this method runs on the UI thread
                // without yielding. Without it, the bar would not repaint until the whole sequence
                // finished.
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadModiInserimento is one of the two loads that also take the source client
                // record _ClienteSRC. The other is LoadChiavi, a few lines below.
                MyDB.LoadModiInserimento(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadTelefono10_50 is called in all three load variants, so the telephone table
                // is read the same way whichever variant runs.
                MyDB.LoadTelefono10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMacro(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadChiavi, LoadKey and LoadPin share a single progress step. This is one reason
                // the step count (47) is smaller than the number of Load calls (49).
                MyDB.LoadChiavi(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                MyDB.LoadKey(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                MyDB.LoadPin(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadCodici51 is shared with the _50 variant. LoadProgrammazioneTiny_40 reads the
                // codes through LoadCodici10_50 instead.
                MyDB.LoadCodici51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadCodiciTasti(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadEvento40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadFunzTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadIcona(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadProxi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                
                MyDB.LoadExpander(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();
                
                MyDB.LoadTimerEXCEPTION(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The _40 variant calls LoadTimerWOD_10 at this point. Both _51 and _50 use
                // LoadTimerWOD_50.
                MyDB.LoadTimerWOD_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadUscite(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadZone30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadVettoreTerm(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMessaggi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMessaggiBuff(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadDescrizioni10_51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadDispositivi30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadCentrale51 is the only call that differs between this method and
                // LoadProgrammazioneTiny_50, which calls LoadCentrale40 at the same position.
                MyDB.LoadCentrale51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartLan(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartLanAddressBook(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartMail(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadWlsPgmData(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadViaradio30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPatternSirena(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSirenaLed(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // After this sirena call, the remaining steps read the receiver, output-address
                // and programmable-event tables, then the Nexus group and GPRS. These fourteen
                // steps appear in the same order in all three load variants.
                MyDB.LoadPrgSirena3051(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();



                // This starts the four receiver-related loads, which cover terminal associations,
                // keys, extras and sensors, each counted as its own progress step.
                MyDB.LoadPrgAssociazioniTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgChiaviRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgExtraRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgSensoriRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadOutAddr(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadevprogcontatore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadevprogtempor(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadeventoprogrammabile(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The six Nexus loads run back to back here: phone numbers, macros, SMS, other
                // parameters, credit check and volume.
                MyDB.LoadNumTelNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMacroNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmsNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadAltriparNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadCreditCheckNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadVolumeNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadGPRS is the 47th and last progress step, leaving the bar at 47 when it is
                // hidden.
                MyDB.LoadGPRS(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();


                // No try/finally wraps the sequence. If any Load call throws, the exception
                // reaches the caller, the bar stays visible at its last value, and cn.Close()
                // below is never reached.
                progressBar2.Visible = false;
                // The connection is closed only on the path where ApriChiudiConnessione reported
                // success and every Load call returned normally.
                cn.Close();
            }
        }

        /// <summary>
        /// Same sequence as LoadProgrammazioneTiny_51, including LoadCodici51 and LoadTimerWOD_50.
        /// The one change is that the central-unit table is read with LoadCentrale40. The results
        /// go into _RamGlobaleSOURCE.
        /// </summary>
        private void LoadProgrammazioneTiny_50()
        {
            // A fresh Database helper is built for this run, constructed the same way as in the
            // other two load methods.
            Database MyDB = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection cn = new FbConnection();

            // On a false return, nothing is loaded and the method exits silently, exactly as in
            // the _51 variant.
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData))
            {
                // As in the _51 variant, the maximum is 51 for 47 increments, so the bar ends at
                // 47.
                progressBar2.Maximum = 51;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;


                MyDB.LoadAree20(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadModiInserimento(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTelefono10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMacro(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // These three key-related loads again count as one progress step.
                MyDB.LoadChiavi(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                MyDB.LoadKey(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                MyDB.LoadPin(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The codes table is read with the same call as in _51.
                MyDB.LoadCodici51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadCodiciTasti(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadEvento40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadFunzTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadIcona(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadProxi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadExpander(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTimerEXCEPTION(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The WOD timer table is read with the _50 call here, matching _51 and differing
                // from _40.
                MyDB.LoadTimerWOD_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadUscite(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadZone30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadVettoreTerm(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMessaggi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMessaggiBuff(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadDescrizioni10_51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadDispositivi30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // This call is the only difference from LoadProgrammazioneTiny_51, which uses
                // LoadCentrale51 at this position.
                MyDB.LoadCentrale40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartLan(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartLanAddressBook(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartMail(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadWlsPgmData(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadViaradio30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPatternSirena(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSirenaLed(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgSirena3051(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();



                MyDB.LoadPrgAssociazioniTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgChiaviRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgExtraRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgSensoriRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadOutAddr(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadevprogcontatore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadevprogtempor(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadeventoprogrammabile(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadNumTelNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMacroNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmsNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadAltriparNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadCreditCheckNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadVolumeNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // This is the final step. The bar value is 47 here, just as in the other load
                // methods.
                MyDB.LoadGPRS(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();


                // As before, any exception thrown above skips both this hide and the Close on the
                // next line.
                progressBar2.Visible = false;
                cn.Close();
            }
        }

        /// <summary>
        /// Reads the same set of tables, in the same order, as the other two load methods. Three
        /// calls are swapped: LoadCodici10_50 for LoadCodici51, LoadTimerWOD_10 for
        /// LoadTimerWOD_50, and LoadCentrale40 for LoadCentrale51. All other calls and the 47-step
        /// progress sequence are the same.
        /// </summary>
        private void LoadProgrammazioneTiny_40()
        {
            Database MyDB = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection cn = new FbConnection();

            // A false result from ApriChiudiConnessione skips the whole load, with no message
            // shown.
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData))
            {
                // Again 51 is the maximum and 47 increments follow, so every Value++ stays within
                // range.
                progressBar2.Maximum = 51;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;


                MyDB.LoadAree20(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadModiInserimento(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTelefono10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMacro(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadChiavi(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                MyDB.LoadKey(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                MyDB.LoadPin(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // This variant reads the codes through LoadCodici10_50, the same table variant
                // that SaveProgrammazioneTiny_20 writes with SaveCodici10_50.
                MyDB.LoadCodici10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadCodiciTasti(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadEvento40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadFunzTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadIcona(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadProxi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadExpander(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTimerEXCEPTION(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // LoadTimerWOD_10 is used here instead of LoadTimerWOD_50. It pairs with
                // SaveTimerWOD_10 in the save method.
                MyDB.LoadTimerWOD_10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadUscite(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadZone30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadVettoreTerm(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMessaggi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMessaggiBuff(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadDescrizioni10_51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadDispositivi30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The central-unit table is read with LoadCentrale40, the same call as the _50
                // variant.
                MyDB.LoadCentrale40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartLan(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartLanAddressBook(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmartMail(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadWlsPgmData(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadViaradio30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPatternSirena(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSirenaLed(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgSirena3051(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();



                MyDB.LoadPrgAssociazioniTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgChiaviRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgExtraRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadPrgSensoriRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadOutAddr(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadevprogcontatore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadevprogtempor(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.Loadeventoprogrammabile(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadNumTelNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadMacroNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadSmsNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadAltriparNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadCreditCheckNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.LoadVolumeNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // GPRS is the last table read. The bar then stands at 47 before it is hidden.
                MyDB.LoadGPRS(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();


                // Hiding the bar and closing the connection happen only on normal completion. An
                // exception from any call above leaves both as they were.
                progressBar2.Visible = false;
                cn.Close();
            }
        }

        /// <summary>
        /// Creates a new client record from _ClienteDST and then writes _RamGlobaleDEST into the
        /// tables under that client's id. The image is passed by value, not by ref, so the save
        /// calls read from it rather than replace it. It writes a smaller set of tables than the
        /// loads read, ending at SaveSmartMail.
        /// </summary>
        private void SaveProgrammazioneTiny_20()
        {
            Database MyDB = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection cn = new FbConnection();

            // The free client code is looked up and stored in _ClienteDST.Codice before the
            // connection is opened. It is therefore assigned even when the connection fails and
            // nothing is saved.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            // When the connection cannot be opened, no client is created and no tables are
            // written. _ClienteDST still keeps the code assigned on the line above.
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData))
            {
                long Serie, x;
                // IdCliente starts at -1 and is passed by ref to SaveCliente, which sets the id
                // that the rows below are written under.
                long IdCliente = -1;
                // Serie takes the value of IdCliente here, before SaveCliente runs. Every save
                // call below therefore receives -1 as its first argument, whatever id SaveCliente
                // produces.
                Serie = IdCliente;

                // The body makes 28 increments: one after SaveCliente and one after each of the 27
                // table saves. The bar therefore ends exactly at this maximum of 28.
                progressBar2.Maximum = 28;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();

                // SaveCliente receives cn by ref together with _NomeData, and writes IdCliente
                // back. That new id is what links all the following rows to the client.
                myLib.general.SaveCliente(_ClienteDST, ref IdCliente, _NomeData, ref cn);
                // x holds the id set by SaveCliente. With Serie, it forms the first two arguments
                // of every Save call. For example, if SaveCliente sets IdCliente to 12, each call
                // receives Serie = -1 and x = 12.
                x = IdCliente;

                progressBar2.Value++;
                progressBar2.Refresh();

                // Each Save call takes the pair (Serie, x), the open connection and the
                // _RamGlobaleDEST image. The connection is passed by value here, unlike the ref
                // used by SaveCliente.
                MyDB.SaveAree20(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // In the save sequence, the telephone table is written before the insertion modes,
                // the reverse of the order the load methods read them.
                MyDB.SaveTelefono10_50(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveModiInserimento and SaveChiavi receive _ClienteSRC, the same record passed
                // to the matching load calls, rather than _ClienteDST.
                MyDB.SaveModiInserimento(Serie, x, cn, _RamGlobaleDEST, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveMacro(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // Only SaveChiavi is called here. There are no save counterparts to LoadKey or
                // LoadPin, and this call takes its own progress step.
                MyDB.SaveChiavi(Serie, x, cn, _RamGlobaleDEST, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The codes are written with SaveCodici10_50, the counterpart of the
                // LoadCodici10_50 call in the _40 load method.
                MyDB.SaveCodici10_50(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveCodiciTasti(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The event table is written with SaveEvento1020, while every load method reads it
                // with LoadEvento40.
                MyDB.SaveEvento1020(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveTastiere(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveFunzTastiere(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveIcona(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveProxi(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveExpander(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The WOD timer is saved before the exception timer, the opposite of the load
                // order, and uses the _10 variant.
                MyDB.SaveTimerWOD_10(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveTimerEXCEPTION(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveTerminali(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveUscite(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // Zones are written with SaveZone10, while the loads read them with LoadZone30.
                MyDB.SaveZone10(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveVettoreTerm(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveMessaggi(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveMessaggiBuff(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveDescrizioni10_51(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // Devices are written with SaveDispositivi, while the loads read them with
                // LoadDispositivi30.
                MyDB.SaveDispositivi(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The central-unit table is written with SaveCentrale10, a different variant from
                // either LoadCentrale40 or LoadCentrale51.
                MyDB.SaveCentrale10(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveSmartLan(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                MyDB.SaveSmartLanAddressBook(Serie,x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveSmartMail is the 28th and final step. No save runs for the radio, siren,
                // receiver, programmable-event, Nexus or GPRS tables that the load methods read.
                MyDB.SaveSmartMail(Serie, x, cn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();


                // No try/finally is used here either. If SaveCliente or any Save call throws, the
                // bar stays visible, Close is skipped, and any rows already written are not undone
                // by this method.
                progressBar2.Visible = false;
                // The connection is closed only after all 28 steps have completed without an
                // exception.
                cn.Close();
            }
        }
    }
}
