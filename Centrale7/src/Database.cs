/*
 * Saves and deletes the programming data of one client in a Firebird database, keyed by a serial
 * number stored in each table's NUMEROSERIE column. Both public entry points first rewrite the
 * database name from the personal settings flags, open a connection through
 * myLib.general.ApriChiudiConnessione, and close it at the end. EliminaProgrammazione walks a
 * fixed list of tables and calls Eliminazione for each one, which issues one DELETE per table in
 * its own transaction. SaveProgrammazione saves the client record first through SaveCliente, which
 * can change the serial. It then calls a long sequence of per-table Save methods, choosing a
 * variant for several tables from the first three characters of the firmware string, and advances
 * the main form's ProgressBar0 as it goes.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;

using globaldef;

using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.Misc;
using Talmenex.LinearLR;
using Talmenex.Display;
using Personal;

using System.Windows.Forms;

namespace Centrale7
{
    public partial class Database
    {
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _progress_bar;
        /// <summary>
        /// Holds the client passed to the most recent SaveProgrammazione call; it stays null until
        /// that method has reached the point past a successful connection.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _cli;
        /// <summary>
        /// Supplies ProgressBar0 and the group authorizations read by SaveProgrammazione, so it
        /// must be non-null before that method is called.
        /// </summary>
        private formMain _mainform = null;
        private globaldef.globaldatatype.StringheGlobaliType _stringhe = null;        

        #region costruttore
        /// <summary>
        /// Only stores the two references; no connection is opened and nothing is validated here.
        /// </summary>
        public Database(formMain mainform, globaldef.globaldatatype.StringheGlobaliType stringhe)
        {
            _mainform = mainform;
            _stringhe = stringhe;
        }
        #endregion costruttore

        #region public
        /// <summary>
        /// Deletes every row for one serial from each listed table, using a single connection
        /// shared by all the deletes. If the connection cannot be opened, the method returns
        /// without deleting anything and without telling the caller.
        /// </summary>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            // A new settings object is created on each call, so a change to the brand flags takes
            // effect on the next delete without rebuilding this class.
            Personal.personalSettings pers = new Personal.personalSettings();

            // The database name is uppercased only when a brand flag is set, and then "TALMENEX" is
            // replaced. With neither flag set, the name is used exactly as passed.
            if (pers.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (pers.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");

            FbConnection MiaConn = new FbConnection();

            // The boolean result decides the whole method; with false, none of the Eliminazione
            // calls run and no message is shown here.
            if (myLib.general.ApriChiudiConnessione(ref MiaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                //eliminazioe delle tabelle di tipo 1
                Eliminazione(Seriale, "CLIENTI", MiaConn);
                // Each call below commits or rolls back on its own, so a table that fails to
                // delete shows a message box and the next table is still processed; earlier
                // deletes stay committed.
                Eliminazione(Seriale, "LIVING_AREE", MiaConn);
                Eliminazione(Seriale, "LIVING_TIMER_WOD", MiaConn);
                Eliminazione(Seriale, "LIVING_TIMER_EXCEPTION", MiaConn);
                Eliminazione(Seriale, "LIVING_ICONA", MiaConn);
                Eliminazione(Seriale, "LIVING_MODI_INSERIMENTO", MiaConn);
                Eliminazione(Seriale, "LIVING_MACRO", MiaConn);
                Eliminazione(Seriale, "LIVING_CHIAVI", MiaConn);
                Eliminazione(Seriale, "LIVING_CODICI", MiaConn);
                Eliminazione(Seriale, "LIVING_TASTI_FG", MiaConn);
                Eliminazione(Seriale, "LIVING_EVENTO", MiaConn);
                Eliminazione(Seriale, "LIVING_EVENTO_4", MiaConn);
                Eliminazione(Seriale, "LIVING_TASTIERE", MiaConn);
                Eliminazione(Seriale, "LIVING_TAST_MACRO", MiaConn);
                Eliminazione(Seriale, "LIVING_PROXI", MiaConn);
                Eliminazione(Seriale, "LIVING_EXPANDER", MiaConn);
                Eliminazione(Seriale, "LIVING_TERMINALI", MiaConn);
                Eliminazione(Seriale, "LIVING_USCITE", MiaConn);
                Eliminazione(Seriale, "LIVING_ZONE", MiaConn);
                Eliminazione(Seriale, "LIVING_LOGGER", MiaConn);
                //vettore terminali
                Eliminazione(Seriale, "LIVING_VETTORE_TERMINALI", MiaConn);
                //eliminazione delle tabelle di tipo 2
                Eliminazione(Seriale, "LIVING_MESSAGGI", MiaConn);
                Eliminazione(Seriale, "LIVING_MESSAGGI_BUFF", MiaConn);
                Eliminazione(Seriale, "LIVING_DESCRIZIONI", MiaConn);
                Eliminazione(Seriale, "LIVING_DEV_PRESENTI", MiaConn);
                Eliminazione(Seriale, "LIVING_CENTRALE", MiaConn);
                Eliminazione(Seriale, "LIVING_NUMTEL", MiaConn);
                //eliminazione smartlan
                Eliminazione(Seriale, "LIVING_SMARTLAN", MiaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_AB", MiaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAIL", MiaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPS", MiaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPOBJECT", MiaConn);
                //eliminazione wls
                Eliminazione(Seriale, "LIVING_WLSPGMDATA", MiaConn);
                //eliminazione tabelle viaradio
                Eliminazione(Seriale, "LIVING_VIARADIO", MiaConn);
                //eliminazione tabelle sirena
                Eliminazione(Seriale, "LIVING_PRGSIRENA", MiaConn);
                Eliminazione(Seriale, "LIVING_PATTERNSIRENA", MiaConn);
                //eliminazione tabelle espansione firmware 3.40
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", MiaConn);
                Eliminazione(Seriale, "LIVING_PRG_EXTRA_RICEVITORE", MiaConn);
                Eliminazione(Seriale, "LIVING_PRG_CHIAVI_RICEVITORE", MiaConn);
                Eliminazione(Seriale, "LIVING_PRG_SENSORI_RICEVITORE", MiaConn);
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", MiaConn);
                Eliminazione(Seriale, "LIVING_OUTADDR", MiaConn);
                //eliminazione tabelle espansione firmware 5.00
                Eliminazione(Seriale, "LIVING_CONTACTID_TERMINALI", MiaConn);
                //eliminazione tabelle espansione firmware 4.00
                Eliminazione(Seriale, "LIVING_ALTRIPAR_NEXUS", MiaConn);
                Eliminazione(Seriale, "LIVING_CREDITCHECK_NEXUS", MiaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG", MiaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG_CONTATORE", MiaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG_TEMPORIZZ", MiaConn);
                Eliminazione(Seriale, "LIVING_GPRS", MiaConn);
                Eliminazione(Seriale, "LIVING_MACRO_NEXUS", MiaConn);
                Eliminazione(Seriale, "LIVING_NUMTEL_NEXUS", MiaConn);
                Eliminazione(Seriale, "LIVING_SIRENA_ATT_LED", MiaConn);
                Eliminazione(Seriale, "LIVING_SMS_NEXUS", MiaConn);
                Eliminazione(Seriale, "LIVING_VOLUME_OPT_NEXUS", MiaConn);
                // Closing happens only on the path where the connection was opened; the
                // Eliminazione calls swallow their own exceptions, so this line is reached even
                // when some tables failed.
                MiaConn.Close();
            }//chiudo connessine verso il database
        }

        /// <summary>
        /// Removes the rows whose NUMEROSERIE equals the serial from one table, in a transaction
        /// started on the caller's connection. That connection must already be open;
        /// EliminaProgrammazione takes care of that before calling in.
        /// </summary>
        public void Eliminazione(long seriale, string nometabella, FbConnection miaConn)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbTransaction trans = null;

            //il nome tabella viene inserito nella query: solo lettere, cifre e underscore
            if (nometabella == null || !Regex.IsMatch(nometabella, "^[A-Za-z0-9_]+$"))
                return;

            // A table name that fails the pattern check above returns silently, without a message
            // and without touching the database.
            try
            {
                // A separate transaction per table means a failure rolls back only this table's
                // delete, not the ones already done by earlier calls.
                trans = miaConn.BeginTransaction();
                // Firebird cannot bind a table name as a parameter, so the name is concatenated
                // into the SQL. The character check above is what limits what can be concatenated;
                // only the serial travels as a parameter.
                cmd = new FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIE = @seriale", miaConn, trans);
                // The serial is declared as a Firebird Integer parameter although the method
                // receives a long.
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans stays null when BeginTransaction itself throws, for example on a closed
                // connection. In that case there is nothing to roll back.
                if (trans != null)
                    trans.Rollback();
                // The exception is shown and then discarded, so the method returns normally and
                // the caller carries on with the next table.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Salva tutti i dati relativi alla programmazione.
        /// </summary>
        public void SaveProgrammazione(globaldef.globaldatatype.DatiAnagrafici Cliente,
                                       ref long Seriale,
                                       string nomedata,
                                       general.Tag_RAM_Globale RamGlobale)
        {
            // This is the same name rewrite as in EliminaProgrammazione, so a given input name
            // opens the same database for saving and for deleting.
            Personal.personalSettings pers = new Personal.personalSettings();
            
            if (pers.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (pers.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");

            // The whole save runs on this one connection. If it cannot be opened, nothing is
            // saved, the progress bar is not shown, and Seriale is returned unchanged.
            FbConnection MiaConn = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref MiaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                long prg;

                // prg keeps the serial as it was before SaveCliente, which takes Seriale by ref.
                // Every later step receives both this earlier value and newPRG, the value
                // SaveCliente leaves behind.
                prg = Seriale;

                // Keeps the client on the instance, so the object stays reachable from this class
                // after the call returns.
                _cli = Cliente; //globaldef.globaldatatype.DatiAnagrafici

                //////////////////////////////
                _mainform.ProgressBar0.Maximum = 53; //maximum Progress Bar
                // The increments below add up to 30 for firmware before 3.0, 37 for 3.0, 48 for
                // 4.0, and 49 for 5.0 and later. Firmware strings not listed in the version checks
                // get 30, because they miss all the version-gated blocks. In every case the value
                // stays within the maximum set above.
                _mainform.ProgressBar0.Value = 0; //starting point of the Progress Bar

                _mainform.ProgressBar0.Visible = true;
                // The save runs synchronously on the UI thread, so the message loop is blocked.
                // Refresh forces an immediate repaint; without it, the bar would not redraw until
                // the method returned.
                _mainform.ProgressBar0.Refresh();
                //////////////////////////////

                //codice installatore
                if (myLib.general.IsAuth(_mainform._DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.globaldatatype.TipoOpzioni.Num_From_Codice))
                    Cliente.CLIENTI_FLD = RamGlobale.Centrale.CodiceInstallatore;

                // When the user's group holds the Num_From_Codice authorization, the installer
                // code from RamGlobale has just overwritten CLIENTI_FLD, so SaveCliente stores
                // that code. SaveCliente must run before every table step, because it sets the
                // serial passed on as newPRG.
                myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref MiaConn,_mainform._DatiGlobali.CommSettings); //salva nel DB voci relative alla sola centrale.

                // Captured once, right after SaveCliente; later changes to Seriale inside this
                // method would not reach the table saves.
                long newPRG = Seriale;

                #region AREE
                ///Aree
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // Only the first three characters of Firmware select the variant, for example
                // "6.0.3" gives "6.0" and "5.12" gives "5.1". A null string or one shorter than
                // three characters makes Substring throw before any table is saved. In this
                // switch, only "1.0" uses the older area layout.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        SaveAree10(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveAree20(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        // Unlisted versions take the newest area variant. The switches for
                        // telephone, codes, timers, devices and central unit do the same, but the
                        // event switch does not.
                        SaveAree20(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion AREE

                #region telefono
                //Telefono
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // Here 5.0 still goes with the older telephone layout and only 5.1 and 6.0 use the
                // newer one. The timer switch below draws the line at 5.0 instead, so the cut
                // between layouts differs from table to table.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        SaveTelefono10_50(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        SaveTelefono51(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        SaveTelefono51(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion telefono

                #region modi inserimento
                //modi inser
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // Unlike most steps, this one and SaveChiavi also receive the client object,
                // besides the serials, the connection and RamGlobale.
                SaveModiInserimento(prg, newPRG, MiaConn, RamGlobale, Cliente);
                #endregion modi inserimento

                #region macro
                //macro
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveMacro(prg, newPRG, MiaConn, RamGlobale);
                #endregion macro

                #region chiavi
                //chiavi
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveChiavi(prg, newPRG, MiaConn, RamGlobale, Cliente);
                #endregion chiavi

                #region codici
                //codici
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // Codes split at the same point as the telephone: 5.0 and earlier use one variant,
                // while 5.1, 6.0 and unknown versions use the other.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        SaveCodici10_50(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        SaveCodici51(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        SaveCodici51(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion codici

                #region codici_tasti
                //codici_tasti
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveCodiciTasti(prg, newPRG, MiaConn, RamGlobale);
                #endregion codici_tasti

                #region evento
                //evento
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // Events have three variants: up to 2.1, exactly 3.0, and 4.0 onward. An unknown
                // string such as "7.0" falls to the default and is saved with SaveEvento30, not
                // with the newest layout.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveEvento1020(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "3.0":
                        SaveEvento30(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveEvento40(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        SaveEvento30(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion evento

                #region tastiere
                //tastiere
                SaveTastiere(prg, newPRG, MiaConn, RamGlobale);
                // The keypad step and the three map steps run together and do not advance the
                // progress bar, which is why they are missing from the totals counted at the top.
                SaveAlienMaps(prg, newPRG, MiaConn, RamGlobale);
                SaveAlienMapObject(prg, newPRG, MiaConn, RamGlobale);
                SaveAlienMapObjectStati(prg, newPRG, MiaConn, RamGlobale);
                #endregion tastiere

                #region tasti
                //tasti funzione
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveFunzTastiere(prg, newPRG, MiaConn, RamGlobale);
                #endregion tasti

                #region icona
                //icona
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveIcona(prg, newPRG, MiaConn, RamGlobale);
                #endregion icona

                #region proxy
                //proxi
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveProxi(prg, newPRG, MiaConn, RamGlobale);
                #endregion proxy

                #region expander
                ///espansioni
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveExpander(prg, newPRG, MiaConn, RamGlobale);
                #endregion expander

                #region timer wod
                ///timer WOD
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // The timer layout changes at 5.0, one version earlier than the telephone and code
                // layouts. So a 5.0 client gets the new timers but the old telephone and code
                // formats.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        SaveTimerWOD_10(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveTimerWOD_50(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        SaveTimerWOD_50(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion timer wod

                #region timer EXCEPTION
                ///timer EXCEPTION
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveTimerEXCEPTION(prg, newPRG, MiaConn, RamGlobale);
                #endregion timer EXCEPTION

                #region terminali
                //Terminali
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveTerminali(prg, newPRG, MiaConn, RamGlobale);
                #endregion terminali

                #region uscite
                //Uscite
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveUscite(prg, newPRG, MiaConn, RamGlobale);
                #endregion uscite

                #region zone
                //Zone
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveZone(prg, newPRG, MiaConn, RamGlobale);
                #endregion zone

                #region logger
                //vettore terminali
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // The region is labelled logger, but the step it runs saves the terminal vector.
                SaveVettoreTerm(prg, newPRG, MiaConn, RamGlobale);
                #endregion logger

                #region messaggi
                //Messaggi
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveMessaggi(prg, newPRG, MiaConn, RamGlobale);
                #endregion messaggi

                #region messaggi buffer
                //Messaggi buffer
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveMessaggiBuff(prg, newPRG, MiaConn, RamGlobale);
                #endregion messaggi buffer

                #region descrizioni
                //Descrizioni
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveDescrizioni(prg, newPRG, MiaConn, RamGlobale);
                #endregion descrizioni

                #region dispositivi
                //Dispositivi
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // Devices split at 3.0: 1.0 through 2.1 use SaveDispositivi, while 3.0 and every
                // later or unknown version use SaveDispositivi30.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveDispositivi(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveDispositivi30(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        SaveDispositivi30(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion dispositivi

                #region smartlan
                //smartlan
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // The five network-related steps below each advance the bar by one, for five of
                // the counted increments.
                SaveSmartLan(prg, newPRG, MiaConn, RamGlobale);

                //address book
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveSmartLanAddressBook(prg, newPRG, MiaConn, RamGlobale);

                //maps
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveSmartLanMaps(prg, newPRG, MiaConn, RamGlobale);

                //mapobject
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveSmartLanMapObject(prg, newPRG, MiaConn, RamGlobale);

                //getmail
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                SaveSmartMail(prg, newPRG, MiaConn, RamGlobale);
                #endregion smartlan

                #region centrale                
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                // The central unit has four variants, split at 3.0, 4.0 and 5.1, and unknown
                // versions go to SaveCentrale51. As a trace, "7.0" gives Aree20, Telefono51,
                // Codici51, Evento30, TimerWOD_50, Dispositivi30 and Centrale51.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveCentrale10(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "3.0":
                        SaveCentrale30(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                        SaveCentrale40(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        SaveCentrale51(prg, newPRG, MiaConn, RamGlobale);
                        break;
                    default:
                        SaveCentrale51(prg, newPRG, MiaConn, RamGlobale);
                        break;
                }
                #endregion centrale

                #region wlspgmdata                
                ///WLSPGMDATA
                SaveWlsPgmData(prg, newPRG, MiaConn, RamGlobale);
                // Here the bar advances after the save rather than before it, so it shows this
                // step as done only once it has returned.
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();
                #endregion wlspgmdata

                #region viaradio                
                ///VIARADIO
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // The 3.0-and-later radio variant is chosen by an explicit list, so any
                    // version not listed, including unknown ones, takes the else branch. Each
                    // branch adds exactly one increment.
                    SaveViaradio30(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                else
                {
                    SaveViaradio(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                #endregion viaradio

                #region sirena
                ///Dati sirena
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // The siren tables are written only for the listed versions from 3.0 on; older
                    // or unknown firmware skips both. The pattern is saved before the siren
                    // program.
                    SavePatternSirena(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SavePrgSirena(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                #endregion sirenal

                #region espansione firmware

                ///associazioni terminali con scenari
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // These five receiver and terminal tables are also limited to the listed
                    // versions from 3.0 on. They add five increments, which is why a 3.0 client
                    // reaches 37.
                    SavePrgChiaviRicevitore(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();


                    SavePrgExtraRicevitore(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();


                    SavePrgSensoriRicevitore(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();


                    SavePrgAssociazioniTerminali(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();


                    SaveOutAddr(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // This eleven-step group applies from 4.0 on and adds eleven increments, bringing
                // a 4.0 client to 48. Like the other version lists, it ignores unknown firmware
                // strings.
                if (Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SaveNumTelNexus(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveMacroNexus(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveSmsNexus(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveAltriparNexus(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveCreditCheckNexus(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveVolumeNexus(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    // The counter and timing tables for programmable events are written before the
                    // programmable event table itself within this group.
                    Saveevprogcontatore(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    Saveevprogtempor(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    Saveeventoprogrammabile(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveSirenaLed(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    SaveGPRS(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Only 5.0, 5.1 and 6.0 store the terminal Contact ID table; it is the last step
                // and the only one that takes the total to 49.
                if (Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SaveContactIDTerminali(prg, newPRG, MiaConn, RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                #endregion espansione

                // Hiding the bar and closing the connection happen only when every step above
                // returns normally. An exception from any Save call leaves this method before
                // reaching these lines.
                _mainform.ProgressBar0.Visible = false;
                MiaConn.Close();
            }//chiudo connessine verso il database
        }
        #endregion public

    }//chiudo classe principale
}
