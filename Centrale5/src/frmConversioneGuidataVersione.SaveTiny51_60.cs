/*
 * Saves a converted programming image to the Firebird database as a new client, and loads parts of
 * a stored one back, advancing a progress bar as it goes. Each save routine first picks a free
 * client code. It then opens one connection and inserts the client through
 * myLib.general.SaveCliente. After that it passes the same connection and the newCentrale key to a
 * fixed sequence of Database.Save* calls, with one progress step per group. The routines share the
 * form fields _ClienteDST, _NomeData, _RamGlobaleDEST and _RamGlobaleSOURCE. The three load
 * routines each open their own connection and fill _RamGlobaleDEST from rows selected by
 * _NumeroSerie.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the 51-layout image as a new client. Every Database.Save* call gets the same four
        /// inputs: oldCentrale, newCentrale, the open DBConn and one of the two RAM images.
        /// SaveModiInserimento and SaveChiavi also get _ClienteDST. If the connection does not
        /// open, nothing is written and the bar stays hidden.
        /// </summary>
        private void SaveProgrammazioneTiny_51()
        {
            // A new Database helper and a new, unopened connection object are created on each
            // call, so this routine shares neither with the load routines below.
            Database db = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection DBConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

            // The free code is stored on _ClienteDST before the connection is opened, so it is
            // assigned even when opening fails. SaveCliente, SaveModiInserimento and SaveChiavi
            // later receive this same _ClienteDST instance.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            // DBConn is passed by ref and opened here. A false result skips the whole block, so no
            // saver runs and the bar is never shown.
            if (myLib.general.ApriChiudiConnessione(ref DBConn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // oldCentrale stays -1 for every call below. newCentrale starts at -1 and is
                // passed by ref to SaveCliente, so whatever value SaveCliente leaves there is the
                // key that every later saver receives.
                long oldCentrale = -1, newCentrale = -1;

                // Maximum is the step budget. Each group below adds one to Value, 48 times in this
                // routine. ProgressBar throws ArgumentOutOfRangeException if Value goes above
                // Maximum, so any added step must keep the total at or below this number.
                progressBar2.Maximum = 51;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // The savers run one after another inside this form method and block the message
                // loop. Refresh repaints the bar now instead of leaving it unpainted until the
                // method returns.
                progressBar2.Refresh();

                // This call must come first, because it is the only call that can change
                // newCentrale, and every saver below is keyed on that value.
                myLib.general.SaveCliente(_ClienteDST, ref newCentrale, _NomeData, ref DBConn);
                
                // From here on, one Value++ and Refresh pair follows each group of saves, so the
                // bar counts groups, not individual tables.
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveAree20(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTelefono51(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveModiInserimento(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST, _ClienteDST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMacro(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveChiavi, Savekey and SavePin share a single progress step, which is why the
                // step count is lower than the number of saver calls.
                db.SaveChiavi(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST, _ClienteDST);
                db.Savekey(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                db.SavePin(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCodici51(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCodiciTasti(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // This routine calls SaveEvento40, where SaveProgrammazioneTiny_60 calls
                // SaveEvento60 at the same point in the sequence.
                db.SaveEvento40(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTastiere(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveFunzTastiere(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveIcona(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveProxi(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveExpander(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // The week-timer saver is the _50 variant here. The 60 routine uses
                // SaveTimerWOD_60 at the same point.
                db.SaveTimerWOD_50(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTimerEXCEPTION(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTerminali(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveUscite(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveZone30(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveVettoreTerm(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMessaggi(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMessaggiBuff(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // Descriptions use SaveDescrizioni10_51 here. The 60 routine calls
                // SaveDescrizioni60 at the same point.
                db.SaveDescrizioni10_51(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveDispositivi30(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
               
                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveCentrale51 is called between the devices and the SmartLan savers. In the 60
                // routine, SaveCentrale60 comes after the Onvif save.
                db.SaveCentrale51(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartLan(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartLanAddressBook(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartMail(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveWlsPgmData(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveViaradio30 reads _RamGlobaleSOURCE, not _RamGlobaleDEST. The four siren and
                // output savers that follow still read _RamGlobaleDEST.
                db.SaveViaradio30(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePatternSirena(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSirenaLed(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // SavePrgSirena3051 is this routine's siren-program saver. The 60 routine uses
                // SavePrgSirena60 and also calls SaveSireneViaRadio before it.
                db.SavePrgSirena3051(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveOutAddr(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Every saver from here through SaveGPRS reads _RamGlobaleSOURCE: the four
                // receiver savers, the six Nexus savers and GPRS. Changing the image argument here
                // changes where those tables take their data from.
                db.SavePrgChiaviRicevitore(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgExtraRicevitore(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgSensoriRicevitore(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgAssociazioniTerminali(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveNumTelNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMacroNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmsNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveAltriparNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCreditCheckNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();
                
                db.SaveVolumeNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveGPRS(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();
  
                // The last three savers go back to reading _RamGlobaleDEST. After the step that
                // follows the third one, Value stands at 48.
                db.Saveevprogcontatore(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.Saveevprogtempor(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.Saveeventoprogrammabile(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The bar is hidden but keeps its last Value. The next routine that shows it
                // resets Value to 0 first.
                progressBar2.Visible = false;

                // Closes the connection opened above. It is not kept for any other method in this
                // class.
                DBConn.Close();
            }
        }

        /// <summary>
        /// Follows the same flow as SaveProgrammazioneTiny_51, using the 60-layout savers for
        /// events, week timers, descriptions, the panel record and siren programs. It also writes
        /// AlienMap, SmartLan map, Onvif, radio-siren, ContactID terminal, output dimming and
        /// EventLim data. The image choice per call matches the 51 routine for the savers the two
        /// share.
        /// </summary>
        private void SaveProgrammazioneTiny_60()
        {
            Database db = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection DBConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            if (myLib.general.ApriChiudiConnessione(ref DBConn, "SYSDBA", "masterkey", _NomeData, true))
            {
                long oldCentrale = -1, newCentrale = -1;

                // 57 equals the number of Value++ steps below, so the bar ends exactly full. One
                // more step without raising Maximum would push Value past it and throw.
                progressBar2.Maximum = 57;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();

                // As in the 51 routine, SaveCliente runs first so that newCentrale holds its value
                // before any table saver uses it.
                myLib.general.SaveCliente(_ClienteDST, ref newCentrale, _NomeData, ref DBConn);
               
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveAree20(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTelefono51(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveModiInserimento(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST, _ClienteDST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMacro(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // Keys, key and PIN share one progress step here too. The two final savers at the
                // end of this routine do the same.
                db.SaveChiavi(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST, _ClienteDST);
                db.Savekey(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                db.SavePin(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCodici51(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCodiciTasti(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveEvento60(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTastiere(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The three AlienMap savers run in the order maps, objects, object states, the
                // same order in which LoadMappeAlien reads them back.
                db.SaveAlienMaps(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveAlienMapObject(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveAlienMapObjectStati(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveFunzTastiere(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveIcona(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveProxi(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveExpander(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // The _60 variant of the week-timer saver replaces SaveTimerWOD_50 here.
                db.SaveTimerWOD_60(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTimerEXCEPTION(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveTerminali(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveUscite(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveZone30(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveVettoreTerm(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMessaggi(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMessaggiBuff(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveDescrizioni60 replaces SaveDescrizioni10_51 at this point in the sequence.
                db.SaveDescrizioni60(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveDispositivi30(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartLan(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartLanAddressBook(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // The SmartLan map and map-object savers come between the address book and mail
                // saves. They are also read back by LoadMappeSmartLan.
                db.SaveSmartLanMaps(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartLanMapObject(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
               
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmartMail(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveSmartLanOnvif is called only in this routine, and SaveCentrale60 directly
                // follows it.
                db.SaveSmartLanOnvif(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCentrale60(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
               
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveWlsPgmData(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // As in the 51 routine, SaveViaradio30 reads _RamGlobaleSOURCE, while the siren
                // savers after it read _RamGlobaleDEST.
                db.SaveViaradio30(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
               
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePatternSirena(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSirenaLed(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();


                // SaveSireneViaRadio is called only in this routine and reads _RamGlobaleDEST.
                // SavePrgSirena60 follows in place of SavePrgSirena3051.
                db.SaveSireneViaRadio(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgSirena60(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveOutAddr(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                // From here through SaveGPRS, the receiver, Nexus and GPRS savers read
                // _RamGlobaleSOURCE, the same split as in the 51 routine.
                db.SavePrgChiaviRicevitore(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgExtraRicevitore(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgSensoriRicevitore(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SavePrgAssociazioniTerminali(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveNumTelNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveMacroNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveSmsNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveAltriparNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveCreditCheckNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);
                
                progressBar2.Value++;
                progressBar2.Refresh();
                
                db.SaveVolumeNexus(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.SaveGPRS(oldCentrale, newCentrale, DBConn, _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The counter, timer and programmable-event savers read _RamGlobaleDEST again.
                db.Saveevprogcontatore(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.Saveevprogtempor(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.Saveeventoprogrammabile(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveContactIDTerminali and the two savers after it are called only in this
                // routine.
                db.SaveContactIDTerminali(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // SaveUsciteDimming and SaveEventLim share the final step, which brings Value to
                // 57 and fills the bar.
                db.SaveUsciteDimming(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                db.SaveEventLim(oldCentrale, newCentrale, DBConn, _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                // The bar is hidden before the connection is closed. Value stays at 57 until the
                // next routine resets it.
                progressBar2.Visible = false;
                DBConn.Close();
            }
        }

       

        /// <summary>
        /// Reads the SmartLan, SmartLan address book and SmartMail data for _NumeroSerie into
        /// _RamGlobaleDEST, with one progress step per table. If the connection does not open,
        /// nothing is loaded.
        /// </summary>
        private void LoadSmartLan() 
        {
            Database db = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection DBConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref DBConn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Maximum 3 matches the three loaders below, so the bar ends full without
                // exceeding its range.
                progressBar2.Maximum = 3;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // _RamGlobaleDEST is passed by ref, so the loader can replace the instance the
                // field holds, not only fill it. Later calls receive whatever the field holds
                // after this one returns.
                db.LoadSmartLan(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.LoadSmartLanAddressBook(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.LoadSmartMail(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                progressBar2.Visible = false;
                // Closes this method's own connection. No connection is shared between the load
                // routines.
                DBConn.Close();
            }
        }

        /// <summary>
        /// Loads the AlienMap maps, their objects and the object states for _NumeroSerie into
        /// _RamGlobaleDEST, in the same order SaveProgrammazioneTiny_60 saves them.
        /// </summary>
        private void LoadMappeAlien()
        {
            Database db = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection DBConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref DBConn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Three steps for the three loaders below, so the bar is exactly full before it is
                // hidden.
                progressBar2.Maximum = 3;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // Each loader receives the field by ref, so a loader that replaces _RamGlobaleDEST
                // hands the new instance to the next one.
                db.LoadAlienMaps(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.LoadAlienMapObject(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.LoadAlienMapObjectStati(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();
                progressBar2.Visible = false;
                // Closes the connection only after all three loads have returned.
                DBConn.Close();
            }
        }

        /// <summary>
        /// Loads the SmartLan maps and then their map objects for _NumeroSerie into
        /// _RamGlobaleDEST. It uses two progress steps and does nothing if the connection does not
        /// open.
        /// </summary>
        private void LoadMappeSmartLan()
        {
            Database db = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection DBConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref DBConn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Maximum 2 matches the two loaders below.
                progressBar2.Maximum = 2;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // Maps are read before map objects, the same order SaveProgrammazioneTiny_60
                // writes them.
                db.LoadSmartLanMaps(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();

                db.LoadSmartLanMapObject(_NumeroSerie, DBConn, ref _RamGlobaleDEST);

                progressBar2.Value++;
                progressBar2.Refresh();
                progressBar2.Visible = false;
                // Closes the connection once both loads have returned.
                DBConn.Close();
            }
        }
    }
}
