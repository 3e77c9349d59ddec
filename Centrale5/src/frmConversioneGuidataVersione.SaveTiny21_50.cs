/*
 * Four parallel routines, with suffixes 21, 30, 40 and 50, write the programming held in the
 * form's _RamGlobaleDEST (and, for some sections, _RamGlobaleSOURCE) into the Firebird database
 * given by _NomeData. Each routine first picks a free customer code into _ClienteDST and opens an
 * FbConnection. It then saves the customer to obtain a new id, followed by a fixed sequence of
 * section saves. Every section save receives the same open connection, a centrale id of -1 and
 * that new id. progressBar2 is state shared by all four: each routine sets its Maximum, steps it
 * once per section, then hides it and closes the connection. The customer save must stay first,
 * because every later call takes the id it produces.
 */
using myLib;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Saves the _21 layout in 30 progress steps, ending with SaveViaradio. Unlike the other
        /// three routines, it passes _ClienteSRC rather than _ClienteDST to SaveModiInserimento and
        /// SaveChiavi, and it uses the 10/1020 forms of the event, zone and centrale savers.
        /// </summary>
        private void SaveProgrammazioneTiny_21()
        {
            // One Database instance, built with a null first argument and the global string table,
            // runs every section save below. The customer save is the exception: it goes through
            // myLib.general instead.
            Database Utility = new Database(null, _DatiGlobali.StringheGlobali);
            // Created unopened and handed by ref to ApriChiudiConnessione, which may open or
            // replace it. The resulting object is then shared by every save until the Close at the
            // end of the success branch.
            FbConnection myConnection = new FbConnection();
            // The free code is chosen before anything is written, so SaveCliente below stores
            // _ClienteDST under it. This assignment to the form field happens even when the
            // connection then fails to open.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // All saving is gated on this call returning true. On false the method falls through:
            // nothing is saved, progressBar2 is left as it was and Close is not called.
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", _NomeData, true))
            {
                long _IdCentrale;
                long _NewId;
                // -1 is the starting value handed to SaveCliente by ref. After that call, whatever
                // the variable holds is read back as the new customer id.
                long _IdliberoCliente = -1;
                // The copy is taken before SaveCliente runs, so _IdCentrale stays at -1: long is a
                // value type, and the later ref write changes only _IdliberoCliente. Every section
                // save in this method therefore gets -1 as its first argument.
                _IdCentrale = _IdliberoCliente;
                //-------------------> MAXIMUM VALUE
                progressBar2.Maximum = 30;
                // Inizializzo progress bar
                progressBar2.Value = 0;
                // Maximum 30 equals the increments below: the customer step plus 29 sections, so
                // the bar is exactly full when SaveViaradio finishes. Setting Value above Maximum
                // makes ProgressBar throw, so any added step needs Maximum raised with it.
                progressBar2.Visible = true;
                // The saves run synchronously inside this method, so Refresh forces an immediate
                // repaint. Without it, the bar would not redraw until the whole method returned.
                progressBar2.Refresh();
                //-------------------> CLIENTE
                myLib.general.SaveCliente(_ClienteDST, ref _IdliberoCliente, _NomeData, ref myConnection);
                // Must follow SaveCliente: _NewId takes the value written back through the ref
                // argument. Every section below is passed this id as its second argument, so
                // reordering the customer save after any section would hand that section -1.
                _NewId = _IdliberoCliente;
                // Progress is counted in steps, not data: Value is read and raised by one after
                // each section, whatever the size of that section.
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> AREE
                Utility.SaveAree20(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TELEFONO
                Utility.SaveTelefono10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MODI INSERIMENTO
                Utility.SaveModiInserimento(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteSRC);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MACRO
                Utility.SaveMacro(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CHIAVI
                Utility.SaveChiavi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteSRC);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI
                Utility.SaveCodici10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI CAM
                Utility.SaveCodiciTasti(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EVENTI
                Utility.SaveEvento1020(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TASTIERE
                Utility.SaveTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> FUNZIONI TASTIERE
                Utility.SaveFunzTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ICONE
                Utility.SaveIcona(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> PROX
                Utility.SaveProxi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EXPANDER
                Utility.SaveExpander(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER WOD
                Utility.SaveTimerWOD_10(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER EXCEPTIOM
                Utility.SaveTimerEXCEPTION(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TERMINALI
                Utility.SaveTerminali(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> USCITE
                Utility.SaveUscite(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ZONE
                Utility.SaveZone10(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> VETTORI
                Utility.SaveVettoreTerm(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI
                Utility.SaveMessaggi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI_BUFF
                Utility.SaveMessaggiBuff(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DESCIRZIONI
                Utility.SaveDescrizioni10_51(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DISPOSITIVI
                Utility.SaveDispositivi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CENTRALE
                Utility.SaveCentrale10(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();


                //-------------------> SMARTLAN
                Utility.SaveSmartLan(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> SMARTLANADDRESS
                Utility.SaveSmartLanAddressBook(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> SMARTMAIL
                Utility.SaveSmartMail(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> WLS
                Utility.SaveWlsPgmData(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> VIARADIO
                Utility.SaveViaradio(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                // Reached only after every save returns normally. An exception from any step
                // leaves the bar visible and skips the Close below.
                progressBar2.Visible = false;
                // Releases the connection opened by ApriChiudiConnessione; this is the only Close
                // and it lies inside the success branch.
                myConnection.Close();
            }
        }
        /// <summary>
        /// Saves the _30 layout in 38 progress steps. It keeps the _21 sequence but switches to
        /// SaveEvento30, SaveZone30 and SaveCentrale30, and it passes _ClienteDST throughout. It
        /// then adds ExpWls, siren and receiver sections. ViaRadio and the four receiver and
        /// association saves take their data from _RamGlobaleSOURCE.
        /// </summary>
        private void SaveProgrammazioneTiny_30()
        {
            // Same setup as _21: one Database instance for all section saves, and a connection
            // object shared by reference.
            Database Utility = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection myConnection = new FbConnection();
            // The free code is written into _ClienteDST before the connection opens. That same
            // object is later stored as the customer and passed to SaveModiInserimento and
            // SaveChiavi.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // A false result skips everything below, although _ClienteDST.Codice has already been
            // overwritten by then.
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", _NomeData, true))
            {
                long _IdCentrale;
                long _NewId;
                long _IdliberoCliente = -1;
                // Copied while still -1, before SaveCliente can change _IdliberoCliente, so every
                // section in this routine receives -1 as its first argument.
                _IdCentrale = _IdliberoCliente;
                //-------------------> MAXIMUM VALUE
                progressBar2.Maximum = 38;
                // Inizializzo progress bar
                progressBar2.Value = 0;
                // Maximum 38 matches the increments below: 25 steps through SaveCentrale30, then
                // SmartLan, address book, SmartMail, WLS, ExpWls, ViaRadio, pattern siren, siren
                // LED, 3051 siren and four receiver or association steps, for 38 in all.
                progressBar2.Visible = true;
                progressBar2.Refresh();
                //-------------------> CLIENTE
                myLib.general.SaveCliente(_ClienteDST, ref _IdliberoCliente, _NomeData, ref myConnection);
                // Taken from the ref argument after SaveCliente. All 37 later calls pass it as
                // their second argument, so the customer save must stay first.
                _NewId = _IdliberoCliente;
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> AREE

                Utility.SaveAree20(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TELEFONO
                Utility.SaveTelefono10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MODI INSERIMENTO

                Utility.SaveModiInserimento(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MACRO

                Utility.SaveMacro(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CHIAVI

                Utility.SaveChiavi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI

                Utility.SaveCodici10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI CAM

                Utility.SaveCodiciTasti(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EVENTI

                Utility.SaveEvento30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TASTIERE

                Utility.SaveTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> FUNZIONI TASTIERE

                Utility.SaveFunzTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ICONE

                Utility.SaveIcona(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> PROX

                Utility.SaveProxi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EXPANDER

                Utility.SaveExpander(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER WOD

                Utility.SaveTimerWOD_10(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER EXCEPTIOM

                Utility.SaveTimerEXCEPTION(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TERMINALI

                Utility.SaveTerminali(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> USCITE

                Utility.SaveUscite(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ZONE

                Utility.SaveZone30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> VETTORI
                Utility.SaveVettoreTerm(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI

                Utility.SaveMessaggi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI_BUFF

                Utility.SaveMessaggiBuff(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DESCIRZIONI

                Utility.SaveDescrizioni10_51(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DISPOSITIVI

                Utility.SaveDispositivi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CENTRALE

                Utility.SaveCentrale30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTLAN

                Utility.SaveSmartLan(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTLANADDRESS

                Utility.SaveSmartLanAddressBook(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTMAIL

                Utility.SaveSmartMail(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //WLS

                Utility.SaveWlsPgmData(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Expbwls

                Utility.SaveExpWls30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //ViaRadio

                Utility.SaveViaradio30(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Pattern Sirena

                Utility.SavePatternSirena(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Sirena Led

                Utility.SaveSirenaLed(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Sirena 3051

                Utility.SavePrgSirena3051(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog  Chiavi Ricevitore

                Utility.SavePrgChiaviRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog extra Ricevitore

                Utility.SavePrgExtraRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog sensori remote Ricevitore

                Utility.SavePrgSensoriRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Associazioni terminali

                Utility.SavePrgAssociazioniTerminali(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();



                // Hidden only when every step has returned; an exception from any save leaves the
                // bar shown and the connection open.
                progressBar2.Visible = false;
                myConnection.Close();
            }
        }
        /// <summary>
        /// Saves the _40 layout. It keeps the _30 sequence without ExpWls, and adds Savekey and
        /// SavePin, SaveEvento40, SaveDispositivi30, an output-address step, six Nexus sections and
        /// three programmable-event sections. The siren LED step moves to the end.
        /// </summary>
        private void SaveProgrammazioneTiny_40()
        {

            // One Database instance performs all section saves, with the same construction as the
            // other routines.
            Database Utility = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection myConnection = new FbConnection();
            // Sets the customer code before opening; _ClienteDST is then saved as the customer and
            // passed to SaveModiInserimento and SaveChiavi.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // All saving is conditional on this returning true; otherwise only the code assignment
            // above has taken effect.
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", _NomeData, true))
            {
                long _IdCentrale;
                long _NewId;
                long _IdliberoCliente = -1;
                // -1 is copied before SaveCliente, so _IdCentrale stays -1 for every call below.
                _IdCentrale = _IdliberoCliente;
                //-------------------> MAXIMUM VALUE
                progressBar2.Maximum = 50;
                // Inizializzo progress bar
                progressBar2.Value = 0;
                // The steps below add 47 increments, 25 through SaveCentrale30 and 22 after, so
                // Value ends at 47 against Maximum 50. Because Value above Maximum throws, up to
                // three more steps fit before Maximum must change.
                progressBar2.Visible = true;
                progressBar2.Refresh();
                //-------------------> CLIENTE
                myLib.general.SaveCliente(_ClienteDST, ref _IdliberoCliente, _NomeData, ref myConnection);
                // New customer id from the ref argument; every later call in this routine passes
                // it second.
                _NewId = _IdliberoCliente;
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> AREE

                Utility.SaveAree20(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TELEFONO

                Utility.SaveTelefono10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MODI INSERIMENTO

                Utility.SaveModiInserimento(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MACRO

                Utility.SaveMacro(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CHIAVI

                Utility.SaveChiavi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteDST);
                // Savekey and SavePin run inside the Chiavi step, after SaveChiavi, and share its
                // single increment, so the three calls advance the bar by one.
                Utility.Savekey(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                Utility.SavePin(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI

                Utility.SaveCodici10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI CAM

                Utility.SaveCodiciTasti(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EVENTI

                Utility.SaveEvento40(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TASTIERE

                Utility.SaveTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> FUNZIONI TASTIERE

                Utility.SaveFunzTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ICONE

                Utility.SaveIcona(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> PROX

                Utility.SaveProxi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EXPANDER

                Utility.SaveExpander(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER WOD

                Utility.SaveTimerWOD_10(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER EXCEPTIOM

                Utility.SaveTimerEXCEPTION(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TERMINALI

                Utility.SaveTerminali(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> USCITE

                Utility.SaveUscite(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ZONE

                Utility.SaveZone30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> VETTORI

                Utility.SaveVettoreTerm(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI

                Utility.SaveMessaggi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI_BUFF

                Utility.SaveMessaggiBuff(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DESCIRZIONI

                Utility.SaveDescrizioni10_51(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DISPOSITIVI

                Utility.SaveDispositivi30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CENTRALE

                Utility.SaveCentrale30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTLAN

                Utility.SaveSmartLan(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTLANADDRESS

                Utility.SaveSmartLanAddressBook(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTMAIL

                Utility.SaveSmartMail(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //WLS

                Utility.SaveWlsPgmData(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //ViaRadio

                Utility.SaveViaradio30(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Pattern Sirena

                Utility.SavePatternSirena(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Sirena 3051

                Utility.SavePrgSirena3051(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Out address
                {
                    // The braces only open a block scope; this step runs unconditionally like all
                    // the others and adds its own increment.
                    Utility.SaveOutAddr(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                    progressBar2.Value = progressBar2.Value + 1;
                    progressBar2.Refresh();
                }

                //Prog  Chiavi Ricevitore

                Utility.SavePrgChiaviRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog extra Ricevitore

                Utility.SavePrgExtraRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog sensori remote Ricevitore

                Utility.SavePrgSensoriRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Associazioni terminali

                Utility.SavePrgAssociazioniTerminali(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Telefoni Nexus

                Utility.SaveNumTelNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Macro Nexus

                Utility.SaveMacroNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Sms Nexus

                Utility.SaveSmsNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Altripar Nexus

                Utility.SaveAltriparNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //CreditCheck Nexus

                Utility.SaveCreditCheckNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Volume Nexus

                Utility.SaveVolumeNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Salva EventoProgrammabile ContatoreOrdinari
                Utility.Saveevprogcontatore(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Salva EventoProgrammabile Temporizzato
                Utility.Saveevprogtempor(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Salva EventoProgrammabile 
                Utility.Saveeventoprogrammabile(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Salva Sirena Led
                Utility.SaveSirenaLed(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                // Value is 47 at this point, against Maximum 50.
                progressBar2.Visible = false;
                // The only Close, reached on the success path after all 47 increments.
                myConnection.Close();
            }
        }
        /// <summary>
        /// Saves the _50 layout. It keeps the _40 sequence but calls SaveTimerWOD_50 and
        /// SaveCentrale40, adds a GPRS step after the Nexus sections, and places siren LED after
        /// the pattern siren as in _30.
        /// </summary>
        private void SaveProgrammazioneTiny_50()
        {
            // Same construction as the other routines; this instance serves every section save
            // below.
            Database Utility = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection myConnection = new FbConnection();
            // The free code lands in _ClienteDST before the connection opens, and stays set even
            // if opening fails.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // False skips all saves and leaves the progress bar untouched.
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", _NomeData, true))
            {
                long _IdCentrale;
                long _NewId;
                long _IdliberoCliente = -1;
                // Captured at -1 before SaveCliente, so every section here receives -1 first.
                _IdCentrale = _IdliberoCliente;
                //-------------------> MAXIMUM VALUE
                progressBar2.Maximum = 51;
                // Inizializzo progress bar
                progressBar2.Value = 0;
                // The steps below add 48 increments, 25 through SaveCentrale40 and 23 after
                // including GPRS, so Value ends at 48 against Maximum 51. Value above Maximum
                // throws, so added steps beyond three need Maximum raised.
                progressBar2.Visible = true;
                progressBar2.Refresh();
                //-------------------> CLIENTE
                myLib.general.SaveCliente(_ClienteDST, ref _IdliberoCliente, _NomeData, ref myConnection);
                // Id written back by SaveCliente through the ref argument, passed second to every
                // later call.
                _NewId = _IdliberoCliente;
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> AREE

                Utility.SaveAree20(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TELEFONO

                Utility.SaveTelefono10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MODI INSERIMENTO

                Utility.SaveModiInserimento(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MACRO

                Utility.SaveMacro(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CHIAVI

                Utility.SaveChiavi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST, _ClienteDST);
                // Savekey and SavePin share the Chiavi increment with SaveChiavi, as in _40.
                Utility.Savekey(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                Utility.SavePin(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI

                Utility.SaveCodici10_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CODICI CAM

                Utility.SaveCodiciTasti(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EVENTI

                Utility.SaveEvento40(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TASTIERE

                Utility.SaveTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> FUNZIONI TASTIERE

                Utility.SaveFunzTastiere(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ICONE

                Utility.SaveIcona(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> PROX

                Utility.SaveProxi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> EXPANDER

                Utility.SaveExpander(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER WOD

                Utility.SaveTimerWOD_50(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TIMER EXCEPTIOM

                Utility.SaveTimerEXCEPTION(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> TERMINALI

                Utility.SaveTerminali(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> USCITE

                Utility.SaveUscite(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> ZONE

                Utility.SaveZone30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> VETTORI

                Utility.SaveVettoreTerm(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI

                Utility.SaveMessaggi(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> MESSAGGI_BUFF

                Utility.SaveMessaggiBuff(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DESCIRZIONI

                Utility.SaveDescrizioni10_51(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> DISPOSITIVI

                Utility.SaveDispositivi30(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //-------------------> CENTRALE

                Utility.SaveCentrale40(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTLAN

                Utility.SaveSmartLan(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTLANADDRESS

                Utility.SaveSmartLanAddressBook(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //SMARTMAIL

                Utility.SaveSmartMail(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //WLS

                Utility.SaveWlsPgmData(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //ViaRadio

                Utility.SaveViaradio30(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Pattern Sirena

                Utility.SavePatternSirena(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Sirena Led

                Utility.SaveSirenaLed(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Sirena 3051

                Utility.SavePrgSirena3051(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Out address
                {
                    // A plain block; the output-address save runs unconditionally and adds one
                    // increment.
                    Utility.SaveOutAddr(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                    progressBar2.Value = progressBar2.Value + 1;
                    progressBar2.Refresh();
                }

                //Prog  Chiavi Ricevitore

                Utility.SavePrgChiaviRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog extra Ricevitore

                Utility.SavePrgExtraRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog sensori remote Ricevitore

                Utility.SavePrgSensoriRicevitore(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Prog Associazioni terminali

                Utility.SavePrgAssociazioniTerminali(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Telefoni Nexus

                Utility.SaveNumTelNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Macro Nexus

                Utility.SaveMacroNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Sms Nexus

                Utility.SaveSmsNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Altripar Nexus

                Utility.SaveAltriparNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //CreditCheck Nexus

                Utility.SaveCreditCheckNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Volume Nexus

                Utility.SaveVolumeNexus(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //GPRS IP
                Utility.SaveGPRS(_IdCentrale, _NewId, myConnection, this._RamGlobaleSOURCE);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();

                //Salva EventoProgrammabile ContatoreOrdinari
                Utility.Saveevprogcontatore(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Salva EventoProgrammabile Temporizzato
                Utility.Saveevprogtempor(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                //Salva EventoProgrammabile 
                Utility.Saveeventoprogrammabile(_IdCentrale, _NewId, myConnection, _RamGlobaleDEST);
                progressBar2.Value = progressBar2.Value + 1;
                progressBar2.Refresh();
                // Hidden with Value at 48 of 51, only after every step has returned.
                progressBar2.Visible = false;
                // The only Close; an exception in any earlier save skips it.
                myConnection.Close();
            }
        }
    }
}
