/*
 * Saves a customer's panel programming to a Firebird database and deletes it from one, with the
 * row serial number as the key. SaveProgrammazione opens one connection and writes the customer
 * record first, through general.SaveCliente. It then calls a long chain of per-table Save methods,
 * picking each variant from the first three characters of the firmware string and advancing the
 * main form's progress bar after most steps. EliminaProgrammazione opens a connection to the same
 * database and calls Eliminazione once per table. Each of those deletes commits in its own
 * transaction, then the stored keys and PINs are removed.
 */
using System;
using System.Data;

using System.Windows.Forms;

using globaldef;
using static globaldef.globaldatatype;

using myLib;
using Personal;

using DbManager;

namespace Centrale5
{
    public partial class Database
    {
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _progress_bar;
        /// <summary>
        /// Set to the customer passed to the latest SaveProgrammazione call, before any table is
        /// written; nothing in this file reads it back.
        /// </summary>
        private DatiAnagrafici _cli;

        /// <summary>
        /// Stays null when the one-argument constructor is used, yet SaveProgrammazione reads its
        /// progress bar and _DatiGlobali without a check, so saving needs an instance built with a
        /// main form.
        /// </summary>
        private formMain _mainform = null;
        /// <summary>
        /// Set by both constructors; no code in this file reads it.
        /// </summary>
        StringheGlobaliType _stringhe = null;

        #region Costruttori

        /// <summary>
        /// Leaves _mainform null, so an instance built this way can run EliminaProgrammazione and
        /// Eliminazione but not SaveProgrammazione.
        /// </summary>
        public Database(StringheGlobaliType stringhe)
        {
            _stringhe = stringhe;
        }

        /// <summary>
        /// Supplies the main form whose progress bar and global data (login state, group
        /// permissions, default template, communication settings) SaveProgrammazione uses.
        /// </summary>
        public Database(formMain mainform, StringheGlobaliType stringhe)
        {
            _mainform = mainform;
            _stringhe = stringhe;
        }

        #endregion Costruttori

        #region  public Sub EliminaProgrammazione(ByVal Seriale As Integer, ByVal nomedata As String)
        /// <summary>
        /// Removes every stored row for one serial number, table by table, over a single
        /// connection, then removes the stored keys and PINs. Tables are cleared independently: a
        /// failure on one shows a message in Eliminazione and the loop of calls goes on, so earlier
        /// deletions stay committed. If the connection cannot be opened, nothing is deleted and no
        /// message is shown here.
        /// </summary>
        public void EliminaProgrammazione(Int64 Seriale, string nomedata)
        {
            // The name is rewritten the same way as in SaveProgrammazione. Deletion then reaches
            // the file that saving wrote to; without this step a brand install would delete from a
            // database it never saved to.
            personalSettings settings = new personalSettings();
            if (settings.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (settings.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");

            FirebirdSql.Data.FirebirdClient.FbConnection miaConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // All deletions and the final Close run only when ApriChiudiConnessione reports
            // success; otherwise the method returns quietly.
            if (general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // Each call runs as its own committed transaction, keyed on NUMEROSERIE equal to
                // Seriale; the order of calls is the order of commits.
                Eliminazione(Seriale, "CLIENTI", miaConn);
                Eliminazione(Seriale, "LIVING_AREE", miaConn);
                Eliminazione(Seriale, "LIVING_TIMER_WOD", miaConn);
                Eliminazione(Seriale, "LIVING_TIMER_EXCEPTION", miaConn);
                Eliminazione(Seriale, "LIVING_ICONA", miaConn);
                Eliminazione(Seriale, "LIVING_MODI_INSERIMENTO", miaConn);
                Eliminazione(Seriale, "LIVING_MACRO", miaConn);
                Eliminazione(Seriale, "LIVING_CHIAVI", miaConn);
                Eliminazione(Seriale, "LIVING_CODICI", miaConn);
                Eliminazione(Seriale, "LIVING_TASTI_FG", miaConn);
                Eliminazione(Seriale, "LIVING_EVENTO", miaConn);
                Eliminazione(Seriale, "LIVING_EVENTO_4", miaConn);
                Eliminazione(Seriale, "LIVING_TASTIERE", miaConn);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPS", miaConn);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPOBJECT", miaConn);
                Eliminazione(Seriale, "LIVING_ALIEN_MAPOBJECT_STATI", miaConn);
                Eliminazione(Seriale, "LIVING_USCITE_DIMMER", miaConn);
                Eliminazione(Seriale, "LIVING_TELECAMERE_ONVIF", miaConn);
                Eliminazione(Seriale, "LIVING_TAST_MACRO", miaConn);
                Eliminazione(Seriale, "LIVING_PROXI", miaConn);
                Eliminazione(Seriale, "LIVING_EXPANDER", miaConn);
                Eliminazione(Seriale, "LIVING_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_USCITE", miaConn);
                Eliminazione(Seriale, "LIVING_ZONE", miaConn);
                Eliminazione(Seriale, "LIVING_LOGGER", miaConn);
                Eliminazione(Seriale, "LIVING_VETTORE_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_MESSAGGI", miaConn);
                Eliminazione(Seriale, "LIVING_MESSAGGI_BUFF", miaConn);
                Eliminazione(Seriale, "LIVING_DESCRIZIONI", miaConn);
                Eliminazione(Seriale, "LIVING_DEV_PRESENTI", miaConn);
                Eliminazione(Seriale, "LIVING_CENTRALE", miaConn);
                Eliminazione(Seriale, "LIVING_NUMTEL", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_AB", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAIL", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPS", miaConn);
                Eliminazione(Seriale, "LIVING_SMARTLAN_MAPOBJECT", miaConn);
                Eliminazione(Seriale, "LIVING_WLSPGMDATA", miaConn);
                Eliminazione(Seriale, "LIVING_VIARADIO", miaConn);
                Eliminazione(Seriale, "LIVING_PRGSIRENA", miaConn);
                Eliminazione(Seriale, "LIVING_PATTERNSIRENA", miaConn);
                Eliminazione(Seriale, "LIVING_SIRENE_VIA_RADIO", miaConn);

                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_EXTRA_RICEVITORE", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_CHIAVI_RICEVITORE", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_SENSORI_RICEVITORE", miaConn);
                Eliminazione(Seriale, "LIVING_PRG_ASS_TERMINALI", miaConn);

                Eliminazione(Seriale, "LIVING_OUTADDR", miaConn);

                Eliminazione(Seriale, "LIVING_CONTACTID_TERMINALI", miaConn);

                Eliminazione(Seriale, "LIVING_ALTRIPAR_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_CREDITCHECK_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG", miaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG_CONTATORE", miaConn);
                Eliminazione(Seriale, "LIVING_EV_PROG_TEMPORIZZ", miaConn);
                Eliminazione(Seriale, "LIVING_GPRS", miaConn);
                Eliminazione(Seriale, "LIVING_MACRO_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_NUMTEL_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_SIRENA_ATT_LED", miaConn);
                Eliminazione(Seriale, "LIVING_SMS_NEXUS", miaConn);
                Eliminazione(Seriale, "LIVING_VOLUME_OPT_NEXUS", miaConn);

                Eliminazione(Seriale, "LIVING_EVENT_LIM", miaConn);
                // the service keys and PINs saved with the programming (Savekey, SavePin)
                general.Tag_RAM_Globale nessuna = null;
                // No global RAM object is at hand when deleting, so a null reference is passed to
                // both calls.
                EliminaKey(Seriale, miaConn, ref nessuna);
                EliminaPin(Seriale, miaConn, ref nessuna);

                // Closed only on the success branch, since that is the only branch where the
                // connection was opened here.
                miaConn.Close();
            }
        }
        #endregion  EliminaProgrammazione

        #region Salvataggi su DB
        #region  public void SaveProgrammazione(ByVal Cliente As DatiAnagrafici, _
        /// <summary>
        /// Writes a complete programming image for one customer. Seriale comes in as the caller's
        /// serial and is passed by reference to general.SaveCliente, so the caller sees whatever
        /// value that call leaves in it. Every later table write receives both the incoming serial
        /// and the one after SaveCliente. The firmware string must have at least three characters,
        /// because each switch calls Substring(0, 3). The method needs _mainform to be set.
        /// </summary>
        public void SaveProgrammazione(DatiAnagrafici Cliente, ref Int64 Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale)
        {
            // On Lorvivo or Valrotra installs the database name is upper-cased and TALMENEX is
            // replaced by the brand name, matching the same mapping in EliminaProgrammazione so
            // both reach the same file.
            personalSettings settings = new personalSettings();
            if (settings.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (settings.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");

            // Nothing is written and the progress bar is not shown when the connection cannot be
            // opened.
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            if (general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // Captures the serial as it was before SaveCliente runs. Example: the caller
                // passes 0 and SaveCliente sets it to 1234. Each Save call then gets seriaValore =
                // 0 and seriaDef = 1234.
                Int64 seriaValore = Seriale;
                _cli = Cliente;

                // Each completed step adds one to Value, and the bar is refreshed after every
                // change. The bar is hidden again just before the connection closes.
                _mainform.ProgressBar0.Maximum = 54;
                _mainform.ProgressBar0.Value = 0;
                _mainform.ProgressBar0.Visible = true;
                _mainform.ProgressBar0.Refresh();

                // For a logged-in user the installer code replaces the customer field only when
                // the group has authorization 0x06; without a login it is replaced for Valrotra
                // settings or when the default template is "1".
                if (_mainform._DatiGlobali.islogged)
                {
                    // CLIENTI_FLD is set before SaveCliente runs so the customer row is written
                    // with the installer code already in place.
                    if (general.IsAuth(_mainform._DatiGlobali.Gruppo.Autorizzazioni, 0x06))
                        Cliente.CLIENTI_FLD = RamGlobale.Centrale.CodiceInstallatore;
                }
                else
                {
                    if (settings.isValrotra || _mainform._DatiGlobali.DefaultTemplate == "1")
                        Cliente.CLIENTI_FLD = RamGlobale.Centrale.CodiceInstallatore;
                }

                // Must run before any other Save call, because it produces the serial, seriaDef,
                // that the per-table rows are saved under.
                general.SaveCliente(Cliente, ref Seriale, nomedata, ref miaConn, _mainform._DatiGlobali.CommSettings);
                // The serial after SaveCliente.
                Int64 seriaDef = Seriale;
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Picks the area layout from the first three firmware characters. Example: "1.0.4"
                // gives "1.0" and SaveAree10. Any other prefix, listed or not, gives SaveAree20.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        SaveAree10(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveAree20(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveAree20(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }

                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Firmware "5.1" has its own telephone format and "6.0" another. Any unlisted
                // prefix, such as "7.0", falls to the 6.0 writer, as most later switches do.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        SaveTelefono10_50(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "5.1":
                        SaveTelefono51(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveTelefono60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveTelefono60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }

                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveModiInserimento(seriaValore, seriaDef, miaConn, RamGlobale, Cliente);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveMacro(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // Savekey and SavePin store what EliminaProgrammazione later removes through
                // EliminaKey and EliminaPin; they share one progress step with SaveChiavi.
                SaveChiavi(seriaValore, seriaDef, miaConn, RamGlobale, Cliente);
                Savekey(seriaValore, seriaDef, miaConn, RamGlobale);
                SavePin(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // Versions 5.1 and 6.0, and any unlisted prefix, use the 5.1 code format; all
                // older listed versions share the 1.0–5.0 writer.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        SaveCodici10_50(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        SaveCodici51(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveCodici51(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }

                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveCodiciTasti(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();
                // The event writer is chosen in four groups: "1.0" to "2.1", "3.0" alone, "4.0" to
                // "5.1", and "6.0" or anything unlisted. No progress step follows this switch; the
                // next increment comes after SaveTastiere.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveEvento1020(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "3.0":
                        SaveEvento30(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        SaveEvento40(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveEvento60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveEvento60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }

                SaveTastiere(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveAlienMaps(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveAlienMapObject(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveAlienMapObjectStati(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();


                SaveFunzTastiere(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveIcona(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveProxi(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveExpander(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // The timer table format depends on firmware: "5.0" and "5.1" share one layout,
                // "6.0" and unknown prefixes another, and everything from "1.0" to "4.0" the
                // oldest.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        SaveTimerWOD_10(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "5.0":
                    case "5.1":
                        SaveTimerWOD_50(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveTimerWOD_60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveTimerWOD_60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveTimerEXCEPTION(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveTerminali(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveUscite(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();


                SaveZone(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveVettoreTerm(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveMessaggi(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveMessaggiBuff(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Descriptions have only two layouts: one for every version up to 5.1 and one for
                // 6.0 and later or unknown prefixes.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        SaveDescrizioni10_51(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveDescrizioni60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveDescrizioni60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }

                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Only "1.0", "2.0" and "2.1" use the older device writer; every other prefix uses
                // the 3.0 one.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveDispositivi(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveDispositivi30(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveDispositivi30(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();


                SaveSmartLan(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveSmartLanAddressBook(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveSmartLanMaps(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveSmartLanMapObject(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();


                SaveSmartMail(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                SaveSmartLanOnvif(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Panel settings have five variants. As with the event switch, no progress step
                // follows. The next increment comes after SaveWlsPgmData.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveCentrale10(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "3.0":
                        SaveCentrale30(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                        SaveCentrale40(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "5.1":
                        SaveCentrale51(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveCentrale60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                    default:
                        SaveCentrale60(seriaValore, seriaDef, miaConn, RamGlobale);
                        break;
                }

                SaveWlsPgmData(seriaValore, seriaDef, miaConn, RamGlobale);
                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Unlike the switches, these if-tests list versions by exact match, so an unlisted
                // prefix goes down the older path. Example: firmware "7.0.1" uses SaveCentrale60
                // above but SaveViaradio here. The siren, Nexus, Contact ID, dimming and
                // event-limit blocks below are also skipped for it.
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SaveViaradio30(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                }
                else
                {
                    SaveViaradio(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // The siren, receiver and output address tables exist only for the listed versions
                // "3.0" to "6.0". Older firmware writes none of these tables.
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SavePatternSirena(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    // Inside this block the prefix is already one of the five listed values, so
                    // the default branch cannot be reached. "6.0" alone also writes the radio
                    // siren table.
                    switch (Cliente.Firmware.Substring(0, 3))
                    {
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                            SavePrgSirena3051(seriaValore, seriaDef, miaConn, RamGlobale);
                            break;
                        case "6.0":
                            SavePrgSirena60(seriaValore, seriaDef, miaConn, RamGlobale);
                            SaveSireneViaRadio(seriaValore, seriaDef, miaConn, RamGlobale);
                            break;
                        default:
                            SavePrgSirena60(seriaValore, seriaDef, miaConn, RamGlobale);
                            break;
                    }
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    // The receiver key, extra, sensor and terminal association tables are written
                    // in this order, each followed by one progress step.
                    SavePrgChiaviRicevitore(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SavePrgExtraRicevitore(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SavePrgSensoriRicevitore(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SavePrgAssociazioniTerminali(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveOutAddr(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // The Nexus-related tables, the programmable event tables (counter, timer and
                // event), the siren LED table and the GPRS table are written only for "4.0" to
                // "6.0".
                if (Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SaveNumTelNexus(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveMacroNexus(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveSmsNexus(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveAltriparNexus(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveCreditCheckNexus(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveVolumeNexus(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    Saveevprogcontatore(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    Saveevprogtempor(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    Saveeventoprogrammabile(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveSirenaLed(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                    SaveGPRS(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Contact ID terminal data is saved only for "5.0", "5.1" and "6.0".
                if (Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SaveContactIDTerminali(seriaValore, seriaDef, miaConn, RamGlobale);
                    _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Dimming outputs and event limits are written only for exactly "6.0". Both calls
                // share the single progress step that follows.
                if (Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    SaveUsciteDimming(seriaValore, seriaDef, miaConn, RamGlobale);
                    SaveEventLim(seriaValore, seriaDef, miaConn, RamGlobale);
                }

                _mainform.ProgressBar0.Value = _mainform.ProgressBar0.Value + 1;
                _mainform.ProgressBar0.Refresh();

                // Hidden only on the success path. If any Save call throws, the exception leaves
                // this method with the bar still visible and the connection still open.
                _mainform.ProgressBar0.Visible = false;
                miaConn.Close();
            }
        }
        #endregion  SaveProgrammazione
        #endregion Salvataggi su DB

        #region eliminazione within database istance
        /// <summary>
        /// Deletes every row of one table whose NUMEROSERIE equals seriale, inside a transaction it
        /// starts and ends on the given open connection. A failure rolls back that table only,
        /// shows the exception text in a message box and returns normally. Callers therefore get no
        /// error signal and go on with the next table. When no row matches, the delete simply
        /// affects nothing and is committed.
        /// </summary>
        public void Eliminazione(Int64 seriale, string nometabella, FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand cmdQry = null;
            DataSet dsTable = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbTransaction miaTransaction = null;

            try
            {
                // A fresh transaction per call keeps each table's deletion separate, so a failure
                // in one table cannot undo deletions already committed in others.
                miaTransaction = miaConn.BeginTransaction();
                // The table name is placed into the statement text, while the serial is bound as a
                // parameter.
                cmdQry = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIE = @seriale",
                                                                       miaConn, miaTransaction);
                // Bound as BigInt to match the Int64 serial.
                cmdQry.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                cmdQry.ExecuteNonQuery();
                miaTransaction.Commit();
            }
            catch (Exception mierror)
            {
                // The null check covers a failure in BeginTransaction itself, where there is
                // nothing to roll back.
                if (miaTransaction != null)
                    miaTransaction.Rollback();
                // Shown on the UI thread of the caller; the method then returns as if it had
                // succeeded.
                MessageBox.Show(mierror.Message);
            }
        }
        #endregion
    }
}
