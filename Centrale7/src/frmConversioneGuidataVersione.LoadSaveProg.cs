/*
 * Moves a stored alarm-panel programming through an in-memory image during a guided version
 * conversion. LoadProgrammazioneTiny_40 reads every section for the serial number in _NumeroSerie
 * from the Firebird database named by _NomeData into _RamGlobaleSOURCE. The three
 * SaveProgrammazioneTiny_* variants first store _Cliente as a new customer record, then write
 * _RamGlobaleDEST section by section under that customer's ids. All four methods share one
 * Database helper per call, one connection that is opened, used for every section and closed, and
 * progressBar2, which advances one step per section. The variants differ only in which section
 * writers they call and how many.
 */
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Fills _RamGlobaleSOURCE from the database in a fixed order of 47 section loaders, each
        /// keyed by _NumeroSerie and sharing the one open connection. If the connection cannot be
        /// opened, nothing is loaded, the progress bar is left as it was, and the image keeps
        /// whatever it held before. Several groups read here, such as the programmable events, the
        /// output addresses, the Nexus settings and GPRS, have no matching writer in any of the
        /// Save variants in this class.
        /// </summary>
        private void LoadProgrammazioneTiny_40()
        {
            // A new helper is built for each call and discarded at the end, so no state carries
            // over between a load and a later save except what lands in the shared image fields.
            Database databaseobj = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // Every step in the block below needs the connection this call opens. When it returns
            // false, the method returns without touching the image or the progress bar.
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // The 47 loader steps below each add one to Value, reaching 47 against a Maximum
                // of 48. Adding a section means adding its increment too, and Maximum must stay at
                // least the step count, because ProgressBar throws when Value is set above
                // Maximum.
                progressBar2.Maximum = 48;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Refresh forces an immediate repaint. The loaders run back to back without
                // returning to the message loop, so without it the bar would not visibly advance
                // until the whole load finished.
                progressBar2.Refresh();

                progressBar2.Minimum = 0;
                // Every loader receives the image by ref and fills its own section of it. The
                // serial number selects which stored programming is read.
                databaseobj.LoadAree20(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // Unlike most loaders, this one and LoadChiavi also receive _Cliente, so the
                // customer object must already be set before the load starts.
                databaseobj.LoadModiInserimento(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadTelefono10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadMacro(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadChiavi(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadCodici10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadCodiciTasti(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // This is the event-section loader for the 40 layout. The Save variants use
                // different event writers: SaveEvento1020 for 20 and 21, and SaveEvento30 for 30.
                databaseobj.LoadEvento40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadFunzTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadIcona(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadProxi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadExpander(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadTimerEXCEPTION(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadTimerWOD_10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadUscite(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadZone30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadVettoreTerm(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadMessaggi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadMessaggiBuff(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadDescrizioni(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadDispositivi30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // This is the panel-level section in its 40 form. The writers are SaveCentrale10
                // in the 20 and 21 variants and SaveCentrale30 in the 30 variant.
                databaseobj.LoadCentrale40(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The SmartLan, address book, SmartMail, wireless programming and radio groups
                // follow. The 20 variant writes only the first three, the 21 variant also writes
                // the wireless and radio sections, and the 30 variant writes all of them.
                databaseobj.LoadSmartLan(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadSmartLanAddressBook(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadSmartMail(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadWlsPgmData(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadViaradio30(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadPatternSirena(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadSirenaLed(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The siren program and the receiver and terminal association sections are read
                // here. Of the Save variants, only SaveProgrammazioneTiny_30 writes these.
                databaseobj.LoadPrgSirena(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadPrgAssociazioniTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadPrgChiaviRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadPrgExtraRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadPrgSensoriRicevitore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The output addresses and the three programmable-event tables (counter, timer,
                // event) are read into the image, but no Save method in this class writes them
                // back.
                databaseobj.LoadOutAddr(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.Loadevprogcontatore(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.Loadevprogtempor(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.Loadeventoprogrammabile(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // These are the Nexus communicator settings and GPRS, the last seven loader steps,
                // which bring Value to 47.
                databaseobj.LoadNumTelNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadMacroNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadSmsNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadAltriparNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadCreditCheckNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadVolumeNexus(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.LoadGPRS(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The bar is hidden only on the success path, after the last loader has returned.
                // An exception from any loader leaves the method before this point, so the bar
                // stays visible and the connection is not closed here.
                progressBar2.Visible = false;
                cn.Close();
            }
        }

        /// <summary>
        /// Writes _RamGlobaleDEST as a new customer using the 20/10 section writers. First the
        /// customer record is saved to obtain an id, then 27 section writers run in order with that
        /// id, using one connection.
        /// </summary>
        private void SaveProgrammazioneTiny_20()
        {
            Database databaseobj = new Database(null, _DatiGlobali.StringheGlobali);

            FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // A free customer code is looked up and assigned before the connection is opened, so
            // _Cliente.Codice is replaced even when the connection then fails and nothing is
            // saved.
            _Cliente.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // All saving depends on this connection. On failure, the customer record and every
            // section are skipped, and only the Codice change above remains.
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                long idini, idfin, Id;
                // Id starts at -1, and idini keeps that starting value. After SaveCliente, idfin
                // holds whatever value SaveCliente left in Id, so each writer below receives the
                // pair (-1, resulting id).
                Id = -1; idini = Id;
                // There are 28 increments: one after SaveCliente and one for each of the 27
                // section writers, so Value ends exactly at Maximum.
                progressBar2.Maximum = 28;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // This must run before any section writer, because it produces the id those
                // writers receive as idfin. The connection is passed by ref, so SaveCliente may
                // replace it, and the later calls use whatever cn then refers to.
                general.SaveCliente(_Cliente, ref Id, _NomeData, ref cn);
                idfin = Id;

                progressBar2.Value += 1;
                progressBar2.Refresh();
                // Each writer takes the same id pair, the shared connection and the destination
                // image. The order here mirrors the loader order for most sections, but the two
                // timer sections are written WOD first, which is the reverse of how they are
                // loaded.
                databaseobj.SaveAree20(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTelefono10_50(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // As in the load, the insertion-modes and keys sections also receive _Cliente,
                // whose Codice was set at the top of this method.
                databaseobj.SaveModiInserimento(idini, idfin, cn, _RamGlobaleDEST, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMacro(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveChiavi(idini, idfin, cn, _RamGlobaleDEST, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveCodici10_50(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveCodiciTasti(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // This variant writes events with the 10/20 writer and zones with SaveZone10,
                // instead of the 30 or 40 forms used elsewhere in this class.
                databaseobj.SaveEvento1020(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTastiere(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveFunzTastiere(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveIcona(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveProxi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveExpander(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTimerWOD_10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTimerEXCEPTION(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTerminali(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveUscite(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveZone10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveVettoreTerm(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMessaggi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMessaggiBuff(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveDescrizioni(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveDispositivi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The panel-level section is written in its 10 form, the same as in
                // SaveProgrammazioneTiny_21.
                databaseobj.SaveCentrale10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                databaseobj.SaveSmartLan(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSmartLanAddressBook(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSmartMail(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The bar is hidden and the connection closed only after all 28 steps succeed,
                // just as in the load path.
                progressBar2.Visible = false;
                cn.Close();
            }
        }
        /// <summary>
        /// This matches SaveProgrammazioneTiny_20 step for step, adding two final writers for the
        /// wireless programming data and the radio section. That is why Maximum is 30, not 28.
        /// </summary>
        private void SaveProgrammazioneTiny_21()
        {
            Database databaseobj = new Database(null, _DatiGlobali.StringheGlobali);

            FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // As in the 20 variant, the new free code is written into _Cliente before the
            // connection result is known.
            _Cliente.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                long idini, idfin, Id;
                // The id pair is built the same way: idini stays -1, and idfin becomes the value
                // SaveCliente leaves in Id.
                Id = -1; idini = Id;
                // The count is one step for SaveCliente plus 29 section writers, which gives 30.
                progressBar2.Maximum = 30;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                general.SaveCliente(_Cliente, ref Id, _NomeData, ref cn);
                idfin = Id;
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveAree20(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTelefono10_50(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveModiInserimento(idini, idfin, cn, _RamGlobaleDEST, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMacro(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveChiavi(idini, idfin, cn, _RamGlobaleDEST, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveCodici10_50(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveCodiciTasti(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveEvento1020(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTastiere(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveFunzTastiere(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveIcona(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveProxi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveExpander(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTimerWOD_10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTimerEXCEPTION(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTerminali(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveUscite(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveZone10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveVettoreTerm(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMessaggi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMessaggiBuff(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveDescrizioni(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveDispositivi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                databaseobj.SaveCentrale10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                databaseobj.SaveSmartLan(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSmartLanAddressBook(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSmartMail(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // These are the two writers this variant adds after SmartMail, steps 29 and 30 of
                // the progress count.
                databaseobj.SaveWlsPgmData(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveViaradio(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                progressBar2.Visible = false;
                cn.Close();
            }
        }
        /// <summary>
        /// Writes a new customer in the 30 layout. It keeps the 20 variant's shared core but uses
        /// the 30 forms of the event, zone and panel writers, and it adds wireless, expander,
        /// radio, siren and receiver sections, for 37 section writers after SaveCliente.
        /// </summary>
        private void SaveProgrammazioneTiny_30()
        {
            Database databaseobj = new Database(null, _DatiGlobali.StringheGlobali);

            FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The free customer code is assigned before the connection attempt, just as in the
            // other two Save variants.
            _Cliente.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            if (general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                long idini, idfin, Id;
                Id = -1; idini = Id;
                // The count is one step for SaveCliente plus 37 section writers, which gives 38,
                // matching Maximum exactly. Adding or removing a writer requires changing this
                // number.
                progressBar2.Maximum = 38;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // The customer record is saved first, and the id it yields becomes idfin for every
                // writer that follows.
                general.SaveCliente(_Cliente, ref Id, _NomeData, ref cn);
                idfin = Id;
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveAree20(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTelefono10_50(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveModiInserimento(idini, idfin, cn, _RamGlobaleDEST, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMacro(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveChiavi(idini, idfin, cn, _RamGlobaleDEST, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveCodici10_50(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveCodiciTasti(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // This is the event writer for the 30 layout, in place of SaveEvento1020 in the 20
                // and 21 variants.
                databaseobj.SaveEvento30(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTastiere(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveFunzTastiere(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveIcona(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveProxi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveExpander(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTimerWOD_10(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTimerEXCEPTION(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveTerminali(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveUscite(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // The zones are written in the 30 form, the same form LoadProgrammazioneTiny_40
                // reads with LoadZone30.
                databaseobj.SaveZone30(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveVettoreTerm(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMessaggi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveMessaggiBuff(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveDescrizioni(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveDispositivi(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The panel-level section is written in its 30 form, step 25 of 38.
                databaseobj.SaveCentrale30(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                databaseobj.SaveSmartLan(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSmartLanAddressBook(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSmartMail(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveWlsPgmData(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // The expander-wireless section appears only in this variant. It has no loader
                // counterpart in LoadProgrammazioneTiny_40.
                databaseobj.SaveExpWls30(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveViaradio30(idini, idfin, cn, _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // The siren pattern and siren LED sections are written here, steps 32 and 33,
                // before the siren program and receiver group.
                databaseobj.SavePatternSirena(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SaveSirenaLed(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The final five steps cover the siren program and the receiver and terminal
                // sections. With these, Value reaches 38, which equals Maximum.
                databaseobj.SavePrgSirena(idini, idfin, cn, _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SavePrgChiaviRicevitore(idini, idfin, cn, _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SavePrgExtraRicevitore(idini, idfin, cn, _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SavePrgSensoriRicevitore(idini, idfin, cn, _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                databaseobj.SavePrgAssociazioniTerminali(idini, idfin, cn, _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The bar is hidden and the connection closed only if every writer returned
                // normally.
                progressBar2.Visible = false;
                cn.Close();
            }
        }
    }
}
