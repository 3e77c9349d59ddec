/*
 * Writes the form's in-memory alarm-panel programming to a Firebird database as a new client
 * record followed by one record set per section, and reads the SmartLan sections back into memory.
 * Each of the three save methods picks a free client code, opens one FbConnection to the database
 * named by _NomeData, saves the client, then passes the client value and that same open connection
 * to a fixed sequence of Database.Save calls before closing it. The three sequences differ only in
 * a few section methods, one added call and the position of one call. Most sections are read from
 * _RamGlobaleDEST, while the radio, receiver, Nexus and GPRS sections come from _RamGlobaleSOURCE.
 * The form's progressBar2 is sized to the number of steps and advanced once after each step.
 */
namespace Centrale7
{
    using FirebirdSql.Data.FirebirdClient;
    using globaldef;
    using Infragistics.Win.UltraWinTree;
    using myLib;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Creates a new client and saves every programming section for this layout under it, using
        /// SaveTimerWOD_10 and SaveCentrale30 and ending with SaveSirenaLed. If the connection
        /// cannot be opened, only the client code assignment takes effect and nothing is written.
        /// </summary>
        private void SaveProgrammazioneTiny_40()
        {
            // One Database instance is built from the global strings and reused for every section
            // save below; its first constructor argument is passed as null.
            Database database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connection = new FbConnection();
            // The free code is looked up before the connection is opened, so _Cliente.Codice is
            // overwritten even when the connection attempt then fails and no data is saved.
            this._Cliente.Codice = myLib.general.SearchCodiceLibero("", this._NomeData);
            // ApriChiudiConnessione takes the connection by ref and returns whether it opened.
            // Every write in this method happens inside this branch on this single connection,
            // which is closed at the end.
            if (myLib.general.ApriChiudiConnessione(ref connection, "SYSDBA", "masterkey", this._NomeData, true))
            {
                long num;
                long num2;
                // num3 starts at -1 and is handed to SaveCliente by ref. num is copied from it
                // before that call, so num stays -1 for every later call. num2 is copied
                // afterwards and holds whatever SaveCliente wrote back into num3.
                long num3 = -1L;
                num = num3;
                // 0x2f is 47: one step for SaveCliente plus 46 section saves, so the last Value++
                // lands exactly on Maximum. In WinForms, setting Value above Maximum throws
                // ArgumentOutOfRangeException, so this number must change whenever a step is added
                // or removed.
                this.progressBar2.Maximum = 0x2f;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                // The saves run synchronously on the UI thread without returning to the message
                // loop, so Refresh is what makes each new bar position appear while the work is
                // still running.
                this.progressBar2.Refresh();
                // Must run before any section save, because it fills num3 and therefore num2, the
                // value that every following Save call receives as its second argument.
                myLib.general.SaveCliente(this._Cliente, ref num3, this._NomeData, ref connection);
                num2 = num3;
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Every section save from here on receives the same pair (num, num2) and the
                // already-open connection. The bar advances in the same order as the calls.
                database.SaveAree20(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTelefono10_50(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveModiInserimento and SaveChiavi also receive _Cliente, the same object whose
                // Codice was set above and which SaveCliente has just written.
                database.SaveModiInserimento(num, num2, connection, this._RamGlobaleDEST, this._Cliente);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMacro(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveChiavi(num, num2, connection, this._RamGlobaleDEST, this._Cliente);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveCodici10_50 here and in SaveProgrammazioneTiny_50; SaveProgrammazioneTiny_51
                // calls SaveCodici51 at this position.
                database.SaveCodici10_50(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCodiciTasti(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveEvento40(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTastiere(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveFunzTastiere(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveIcona(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveProxi(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveExpander(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // This sequence uses SaveTimerWOD_10, where both other save methods call
                // SaveTimerWOD_50.
                database.SaveTimerWOD_10(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTimerEXCEPTION(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTerminali(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveUscite(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveZone30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveVettoreTerm(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMessaggi(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMessaggiBuff(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveDescrizioni(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveDispositivi30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveCentrale30 here; SaveProgrammazioneTiny_50 and SaveProgrammazioneTiny_51
                // call SaveCentrale40 and SaveCentrale51 at this position.
                database.SaveCentrale30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartLan(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartLanAddressBook(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartMail(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveWlsPgmData(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveViaradio30 reads _RamGlobaleSOURCE rather than _RamGlobaleDEST, unlike the
                // sections before it.
                database.SaveViaradio30(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The siren and output sections go back to _RamGlobaleDEST.
                database.SavePatternSirena(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgSirena(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveOutAddr(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // From here through SaveVolumeNexus every call reads _RamGlobaleSOURCE, so
                // receiver and Nexus data come from the source image, not the destination one.
                database.SavePrgChiaviRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgExtraRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgSensoriRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgAssociazioniTerminali(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveNumTelNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMacroNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmsNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveAltriparNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCreditCheckNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveVolumeNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The programmable-event sections are read from _RamGlobaleDEST again.
                database.Saveevprogcontatore(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.Saveevprogtempor(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.Saveeventoprogrammabile(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveSirenaLed is the 47th step here, bringing Value to Maximum. The other two
                // save methods call it right after SavePatternSirena instead.
                database.SaveSirenaLed(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The bar is hidden only after the last step. The connection is closed once every
                // save that uses it has run.
                this.progressBar2.Visible = false;
                connection.Close();
            }
        }

        /// <summary>
        /// Same flow as SaveProgrammazioneTiny_40 but with 48 steps: SaveTimerWOD_50 and
        /// SaveCentrale40 replace their counterparts, SaveSirenaLed moves to just after
        /// SavePatternSirena, and SaveGPRS is added before the event sections.
        /// </summary>
        private void SaveProgrammazioneTiny_50()
        {
            Database database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connection = new FbConnection();
            // As in the other save methods, the client code is assigned before the connection is
            // tried, even if the connection then fails.
            this._Cliente.Codice = myLib.general.SearchCodiceLibero("", this._NomeData);
            if (myLib.general.ApriChiudiConnessione(ref connection, "SYSDBA", "masterkey", this._NomeData, true))
            {
                long num;
                long num2;
                // num is fixed at -1 before SaveCliente runs; num2 takes the value SaveCliente
                // writes into num3. Both are passed unchanged to every section save.
                long num3 = -1L;
                num = num3;
                // 0x30 is 48: SaveCliente plus 47 section saves, one more than
                // SaveProgrammazioneTiny_40 because of SaveGPRS. Value++ past this number would
                // throw, so keep it equal to the step count.
                this.progressBar2.Maximum = 0x30;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                // Runs first so that num2 is set before any section save uses it.
                myLib.general.SaveCliente(this._Cliente, ref num3, this._NomeData, ref connection);
                num2 = num3;
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveAree20(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTelefono10_50(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveModiInserimento(num, num2, connection, this._RamGlobaleDEST, this._Cliente);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMacro(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveChiavi(num, num2, connection, this._RamGlobaleDEST, this._Cliente);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCodici10_50(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCodiciTasti(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveEvento40(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTastiere(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveFunzTastiere(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveIcona(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveProxi(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveExpander(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveTimerWOD_50 replaces the SaveTimerWOD_10 call used by
                // SaveProgrammazioneTiny_40.
                database.SaveTimerWOD_50(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTimerEXCEPTION(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTerminali(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveUscite(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveZone30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveVettoreTerm(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMessaggi(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMessaggiBuff(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveDescrizioni(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveDispositivi30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveCentrale40 at the position where SaveProgrammazioneTiny_40 calls
                // SaveCentrale30.
                database.SaveCentrale40(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartLan(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartLanAddressBook(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartMail(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveWlsPgmData(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Radio data is taken from _RamGlobaleSOURCE, as in the other two save methods.
                database.SaveViaradio30(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePatternSirena(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveSirenaLed sits between the siren pattern and siren program sections here,
                // rather than being the last step.
                database.SaveSirenaLed(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgSirena(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveOutAddr(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The receiver sections, the Nexus sections and SaveGPRS below all read
                // _RamGlobaleSOURCE.
                database.SavePrgChiaviRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgExtraRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgSensoriRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgAssociazioniTerminali(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveNumTelNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMacroNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmsNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveAltriparNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCreditCheckNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveVolumeNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveGPRS is the extra step that raises the count to 48; like the Nexus saves, it
                // reads _RamGlobaleSOURCE.
                database.SaveGPRS(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The last three sections are read from _RamGlobaleDEST, and the final one brings
                // Value to 48.
                database.Saveevprogcontatore(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.Saveevprogtempor(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.Saveeventoprogrammabile(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Hides the bar and closes the connection that was opened for this whole sequence.
                this.progressBar2.Visible = false;
                connection.Close();
            }
        }

        /// <summary>
        /// Same 48 steps, in the same order and with the same source and destination images as
        /// SaveProgrammazioneTiny_50, except for SaveTelefono51, SaveCodici51 and SaveCentrale51 at
        /// the phone, code and panel positions.
        /// </summary>
        private void SaveProgrammazioneTiny_51()
        {
            Database database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connection = new FbConnection();
            // The client code is taken before the connection opens, so it changes even when the
            // later save does not happen.
            this._Cliente.Codice = myLib.general.SearchCodiceLibero("", this._NomeData);
            if (myLib.general.ApriChiudiConnessione(ref connection, "SYSDBA", "masterkey", this._NomeData, true))
            {
                long num;
                long num2;
                // num keeps the initial -1; num2 receives the value SaveCliente writes back into
                // num3.
                long num3 = -1L;
                num = num3;
                // 48 steps, the same as SaveProgrammazioneTiny_50, because the 51 methods replace
                // calls one for one without adding any.
                this.progressBar2.Maximum = 0x30;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                // Must come first, because every later call depends on num2 being set here.
                myLib.general.SaveCliente(this._Cliente, ref num3, this._NomeData, ref connection);
                num2 = num3;
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveAree20(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveTelefono51 replaces SaveTelefono10_50 at the same position.
                database.SaveTelefono51(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveModiInserimento(num, num2, connection, this._RamGlobaleDEST, this._Cliente);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMacro(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveChiavi(num, num2, connection, this._RamGlobaleDEST, this._Cliente);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveCodici51 replaces SaveCodici10_50 at the same position.
                database.SaveCodici51(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCodiciTasti(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveEvento40(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTastiere(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveFunzTastiere(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveIcona(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveProxi(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveExpander(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTimerWOD_50(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTimerEXCEPTION(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveTerminali(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveUscite(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveZone30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveVettoreTerm(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMessaggi(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMessaggiBuff(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveDescrizioni(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveDispositivi30(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveCentrale51 takes the place of SaveCentrale30 and SaveCentrale40 in the other
                // save methods.
                database.SaveCentrale51(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartLan(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartLanAddressBook(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmartMail(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveWlsPgmData(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Radio data comes from _RamGlobaleSOURCE; most other sections here read
                // _RamGlobaleDEST.
                database.SaveViaradio30(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePatternSirena(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSirenaLed(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgSirena(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveOutAddr(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The receiver, Nexus and GPRS sections from here through SaveGPRS read
                // _RamGlobaleSOURCE.
                database.SavePrgChiaviRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgExtraRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgSensoriRicevitore(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SavePrgAssociazioniTerminali(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveNumTelNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveMacroNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveSmsNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveAltriparNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveCreditCheckNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.SaveVolumeNexus(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // SaveGPRS also appears in SaveProgrammazioneTiny_50, but not in
                // SaveProgrammazioneTiny_40.
                database.SaveGPRS(num, num2, connection, this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The three programmable-event sections are saved last, from _RamGlobaleDEST.
                database.Saveevprogcontatore(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.Saveevprogtempor(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                database.Saveeventoprogrammabile(num, num2, connection, this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The bar is hidden and the shared connection closed only after all 48 steps.
                this.progressBar2.Visible = false;
                connection.Close();
            }
        }

        /// <summary>
        /// Reads the SmartLan, SmartLan address book and SmartMail sections for the device
        /// identified by _NumeroSerie back into _RamGlobaleDEST. These are the load counterparts of
        /// the three SmartLan save calls above. No client is created here, and nothing happens if
        /// the connection does not open.
        /// </summary>
        private void LoadSmartLan()
        {
            Database database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connection = new FbConnection();
            // Opens the connection in the same way as the save methods, so it is closed only
            // inside this branch.
            if (myLib.general.ApriChiudiConnessione(ref connection, "SYSDBA", "masterkey", this._NomeData, true))
            {
                // Three steps, one for each load call, so the last Value++ reaches Maximum
                // exactly.
                this.progressBar2.Maximum = 3;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                this.progressBar2.Minimum = 0;
                // _RamGlobaleDEST is passed by ref, so each load call can replace the field's
                // object as well as fill it. Later calls and the save methods then see the updated
                // object.
                database.LoadSmartLan(this._NumeroSerie, connection, ref this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The address book is loaded after the SmartLan section, using the same serial
                // number and connection.
                database.LoadSmartLanAddressBook(this._NumeroSerie, connection, ref this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The SmartMail section is the third and last load, bringing the bar to 3.
                database.LoadSmartMail(this._NumeroSerie, connection, ref this._RamGlobaleDEST);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The bar is hidden and the connection closed after all three loads.
                this.progressBar2.Visible = false;
                connection.Close();
            }
        }
    }
}
