namespace Centrale2
{
    using FirebirdSql.Data.FirebirdClient;
    using globaldef;
    using static globaldef.globaldatatype;
    using Infragistics.Win.UltraWinProgressBar;
    using myLib;
    using System.Windows.Forms;
    using System.Data;
    using System;

    //l'oggetto che gestisce il database di firebird
    public partial class database
    {
        private UltraProgressBar _progress_bar;		//progress bar nella finestra di pubblica programmazione su PC
        /// <summary>
        /// Serial/TCP settings passed unchanged to myLib.general.SaveCliente and LoadCliente. They
        /// stay null when the strings-only constructor is used.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings[] _comsettings = null;
        /// <summary>
        /// Main form whose toolStripProgressBar1 and lblWriteRead show progress. If it is null,
        /// IncProgress and every block that touches the bar are skipped, and SaveAllInStruct and
        /// AggiornaFormImpianto are not called.
        /// </summary>
        private SP_Main2 _mainform2 = null;		//the form too need to operate with the database
        /// <summary>
        /// Source of the localized texts for the progress label. Each text is looked up by numeric
        /// id through StringheFunct.CercaStringa.
        /// </summary>
        private StringheGlobaliType _stringhe = null;					//languages string class
        /// <summary>
        /// LoadProgrammazione declares a local of the same name, which hides this field inside that
        /// method.
        /// </summary>
        private general.T_SoftData SwData = new general.T_SoftData();
        // il costruttore si limita ad importare l' oggetto delle stringhe in quanto non 
        // necessita di tutto ciò che serve al costruttore precedente
        public database(globaldef.globaldatatype.StringheGlobaliType stringhe)
        {
            // Only the strings are set here, so _mainform2 and _comsettings stay null. Save and
            // load then run without any progress display, and the client helpers receive null
            // settings.
            _stringhe = stringhe;
        }

        /// <summary>
        /// Sets the form, strings and settings. Save and load then drive the form's progress bar
        /// and label and pass comsettings to the client save and load.
        /// </summary>
        public database(SP_Main2 mainform,  int num, globaldef.globaldatatype.StringheGlobaliType stringhe, globaldef.globaldatatype.SerialTCPSettings[] comsettings)
        {
            _mainform2 = mainform;
            _stringhe = stringhe;
            _comsettings = comsettings;
        }

      /// <summary>
      /// Elimina la programmazione dell'impianto dall'archivio 
      /// </summary>
      /// <param name="Seriale">numero seriale dell'impianto</param>
      /// <param name="nomedata">nome dell'archivio dove eliminare</param>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            // ============== EliminaProgrammazione ================
            FbConnection Conn = new FbConnection();
            // If the connection cannot be opened, nothing is deleted and no message is shown here.
            if (myLib.general.ApriChiudiConnessione(ref Conn, "SYSDBA", "masterkey", nomedata, true))
            {
                // Each table is cleared by a separate Eliminazione call with its own transaction.
                // A failure in one table rolls back only that table, shows a message and lets the
                // remaining tables still be cleared. Tables already processed stay committed.
                Eliminazione(Seriale, "CLIENTI", Conn);
                Eliminazione(Seriale, "NEW_TABLE", Conn);
                Eliminazione(Seriale, "SP_BELLMAP", Conn);
                Eliminazione(Seriale, "SP_EQUATION_ITEM", Conn);
                Eliminazione(Seriale, "SP_ETHERNET", Conn);
                Eliminazione(Seriale, "SP_ETHERNET_EMAIL", Conn);
                Eliminazione(Seriale, "SP_ETHERNET_LINE", Conn);
                Eliminazione(Seriale, "SP_EXPIO", Conn);
                Eliminazione(Seriale, "SP_EXPIOLINE", Conn);
                Eliminazione(Seriale, "SP_LED", Conn);
                Eliminazione(Seriale, "SP_LED_VM", Conn);
                Eliminazione(Seriale, "SP_LOGDATA", Conn);
                Eliminazione(Seriale, "SP_LOGGER", Conn);
                Eliminazione(Seriale, "SP_LOGGERFILTERS", Conn);
                Eliminazione(Seriale, "SP_LOGGERFILTERSELEMENTO", Conn);
                Eliminazione(Seriale, "SP_LOOP", Conn);
                Eliminazione(Seriale, "SP_LOOPDEVICE", Conn);
                Eliminazione(Seriale, "SP_NACS", Conn);
                Eliminazione(Seriale, "SP_PANELCONFIGURATION", Conn);
                Eliminazione(Seriale, "SP_PATTERNS", Conn);
                Eliminazione(Seriale, "SP_SCHEDATEL", Conn);
                Eliminazione(Seriale, "SP_SCHEDATEL_AZTEL", Conn);
                Eliminazione(Seriale, "SP_SCHEDATEL_CALLS", Conn);
                Eliminazione(Seriale, "SP_SCHEDATEL_MESS", Conn);
                Eliminazione(Seriale, "SP_SCHEDATEL_RUB", Conn);
                Eliminazione(Seriale, "SP_TESTIAGGIUNTIVI", Conn);
                Eliminazione(Seriale, "SP_TIMERS", Conn);
                Eliminazione(Seriale, "SP_ZONE", Conn);
                Eliminazione(Seriale, "SP_SWDATA", Conn);
                Eliminazione(Seriale, "SP_IP", Conn);
                // Closed only after the last table, because every Eliminazione call reuses this
                // same open connection.
                Conn.Close();
            }
        }

        //SP_NOME_TABELLA
        public void Eliminazione(long seriale, string nometabella, FbConnection miaConn)
        {
            // ============== Eliminazione ================
            FbCommand miocomando = null;
            // Declared outside the try so the catch block can roll back whatever transaction was
            // started.
            FbTransaction tr = null;
            try
            {
                // The table name is concatenated into the SQL text, because Firebird parameters
                // can carry only values, not identifiers. The pattern accepts only letters, digits
                // and underscores. For example, "SP_LOOP" passes, while null or "SP_LOOP;" throws
                // ArgumentException before any transaction starts.
                if (nometabella == null || !System.Text.RegularExpressions.Regex.IsMatch(nometabella, "^[A-Za-z0-9_]+$"))
                    throw new ArgumentException(nometabella);
                tr = miaConn.BeginTransaction();
                // Only the serial number goes through a parameter. Every row of the table whose
                // NUMEROSERIE matches is deleted.
                miocomando = new FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIE = @seriale", miaConn, tr);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.ExecuteNonQuery();
                // Committing per table makes each delete durable on its own, independent of the
                // other tables in the list.
                tr.Commit();
            }
            catch (Exception excep)
            {
                // tr is still null when the name check failed, because the throw happens before
                // BeginTransaction. In that case there is nothing to roll back.
                if (tr != null)
                {
                    tr.Rollback();
                }
                // The error is only displayed, not rethrown, so the caller carries on with the
                // next table.
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Incremetna la progressbar dotata della barra di stato
        /// </summary>
        /// <param name="quanto"></param>
        /// <param name="testo"></param>
        private void IncProgress(byte quanto, string testo)
        {
            // Without a main form the call returns at once, leaving both the bar and the label
            // untouched.
            if (_mainform2 != null)
            {
                try
                {
                    // The value 255 means "change the label only". The load path uses 0xff in the
                    // LED detail loop so those steps do not advance the bar. Setting Value beyond
                    // Maximum throws ArgumentOutOfRangeException. The empty catch absorbs it, so
                    // the bar stops where it is and the label is still updated.
                    if (quanto != 255)
                        _mainform2.toolStripProgressBar1.Value += quanto;
                }
                catch{}
                // The label is written even if the increment above failed, so the current step is
                // always shown.
                _mainform2.lblWriteRead.Text = testo;
                // Pumps pending window messages so the bar and label repaint during the long,
                // synchronous save or load on the UI thread.
                Application.DoEvents();
            }
            return;
        }
        //SP_NOME_TABELLA
        /// <summary>
        /// Fuzione di salvataggio della programmazione
        /// </summary>
        /// <param name="Cliente"></param>
        /// <param name="Seriale"></param>
        /// <param name="nomedata"></param>
        /// <param name="RamGlobale"></param>
        public void SaveProgrammazione(DatiAnagrafici Cliente, ref long Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale)
        {
            // Counts the present panels. The count sizes the progress bar below.
            int cntpannelli;
            byte i, j;
            long NumSerie;
            FbConnection Conn = new FbConnection();
            if (_mainform2 != null)
            {
                // ---------------- RICAVA IL NUMERO DI PANNELLI PRESENTI --------------
                cntpannelli = 0;
                // Checks all 30 panel slots. Only slots with IsPresente set are counted, and the
                // same test gates every per-panel step that follows.
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                        cntpannelli++;
                }
                // ---------------------------------------------------------------------
                _mainform2.toolStripProgressBar1.Maximum = (cntpannelli * 9) + 13;
                // The Maximum set just above is 9 steps per present panel plus 13. For example, 2
                // present panels give 2*9+13 = 31. The bar starts from 0.
                _mainform2.toolStripProgressBar1.Value = 0;
                _mainform2.toolStripProgressBar1.Minimum = 0;
                _mainform2.toolStripProgressBar1.Visible = true;
                _mainform2.lblWriteRead.Visible = true;
                // Called only when a form exists, and before the connection is opened and
                // RamGlobale is read.
                _mainform2.SaveAllInStruct();
            }
            // All writing happens inside this block. If the connection fails to open, no table is
            // written.
            if (myLib.general.ApriChiudiConnessione(ref Conn, "SYSDBA", "masterkey", nomedata, true))
            {
                // NumSerie keeps the serial as passed in, because SaveCliente can change Seriale
                // through ref. Serie, taken after that call, holds the value returned. Both are
                // passed to every Save helper.
                NumSerie = Seriale;
                // The value -1 selects the copy direction. With any other serial, the client
                // fields are copied from RamGlobale into Cliente. With -1, Cliente's fields are
                // copied into RamGlobale.
                if (Seriale != -1)
                {
                    Cliente.Nome = RamGlobale.DatiCliente.Nome;
                    Cliente.Indirizzo = RamGlobale.DatiCliente.Indirizzo;
                    Cliente.Citta = RamGlobale.DatiCliente.Citta;
                    Cliente.Tel1 = RamGlobale.DatiCliente.Tel1;
                    Cliente.Tel2 = RamGlobale.DatiCliente.Tel2;
                    Cliente.Note = RamGlobale.DatiCliente.Note;
                }
                else
                {
                    RamGlobale.DatiCliente.Nome = Cliente.Nome;
                    RamGlobale.DatiCliente.Indirizzo = Cliente.Indirizzo;
                    RamGlobale.DatiCliente.Citta = Cliente.Citta;
                    RamGlobale.DatiCliente.Tel1 = Cliente.Tel1;
                    RamGlobale.DatiCliente.Tel2 = Cliente.Tel2;
                    RamGlobale.DatiCliente.Note = Cliente.Note;
                }
                // The image array is cloned so Cliente and RamGlobale do not share one buffer. A
                // null image is carried over as null.
                if (RamGlobale.DatiCliente.Img != null)
                    Cliente.img = (byte[])RamGlobale.DatiCliente.Img.Clone();
                else
                    Cliente.img = null;
                // Writes the client record on the open connection and may update Seriale by ref.
                // Serie reads Seriale on the next line.
                myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref Conn, _comsettings);
                long Serie = Seriale;
                // Each IncProgress step adds 1 to the bar and shows a text looked up by id.
                IncProgress(1, StringheFunct.CercaStringa(4099, _stringhe));
                // Panel configuration and hardware signature are written before the per-panel
                // sections. Unlike those sections, this helper and the other whole-system helpers
                // receive the full ConfigurazionePannelli array.
                SavePanelConfiguration(NumSerie, Serie, Conn, RamGlobale.ConfigurazionePannelli, RamGlobale.FirmaHardware);
                IncProgress(1, StringheFunct.CercaStringa(4507, _stringhe));
                SaveLoop(NumSerie, Serie, Conn, RamGlobale.Loops, RamGlobale.ConfigurazionePannelli);
                SaveFestività(NumSerie, Serie, Conn, RamGlobale.Sistema.GiorniFestivi);
                SaveZoneConcidenti(NumSerie, Serie, Conn, RamGlobale.Sistema.LinkZoneCondivise);
                // First pass over the panels: zones and triggers for each present slot i. Each
                // present panel adds one progress step here.
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4140, _stringhe));
                        SaveZone(NumSerie, Serie, Conn, RamGlobale.Zone[i], RamGlobale.ConfigurazionePannelli, i);
                        SaveTrigger(NumSerie, Serie, Conn, RamGlobale.Triggers[i], RamGlobale.ConfigurazionePannelli, i);
                    }
                }
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4053, _stringhe));
                        // Each panel has 8 loops. Devices and emergency configuration are written
                        // only for loops whose Status.Enrolled flag is set. Non-enrolled loops
                        // write nothing.
                        for (j = 0; j < 8; j++)
                        {
                            if (RamGlobale.Loops[i].Loop[j].Status.Enrolled)
                            {
                                SaveLoopDevice(NumSerie, Serie, Conn, j, i, RamGlobale.Loops[i].Loop[j].Device, RamGlobale.Loops[i].Loop[j].EmergencyConfig);
                            }
                        }
                    }
                }

                IncProgress(1, StringheFunct.CercaStringa(4164, _stringhe));
                SaveBellMap(NumSerie, Serie, Conn, RamGlobale.BellMap, RamGlobale.ConfigurazionePannelli);
                IncProgress(1, StringheFunct.CercaStringa(4184, _stringhe));
                // Groups are saved once for the whole system. Their 64 equation items are then
                // saved per present panel in the loop below.
                SaveGroup(NumSerie, Serie, Conn, RamGlobale.Gruppi, RamGlobale.ConfigurazionePannelli);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4184, _stringhe));
                        // Exactly 64 equation items per present panel, each saved by its index j.
                        for (j = 0; j < 64; j++)
                            SaveEquationItem(NumSerie, Serie, Conn, i, j, RamGlobale.Gruppi);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4313, _stringhe));
                SaveNac(NumSerie, Serie, Conn, RamGlobale.Nacs, RamGlobale.ConfigurazionePannelli);
                SavePattern(NumSerie, Serie, Conn, RamGlobale.Patterns, RamGlobale.ConfigurazionePannelli);
                IncProgress(1, StringheFunct.CercaStringa(4166, _stringhe));
                SaveTestiAggiunti(NumSerie, Serie, Conn, RamGlobale.TestiAggiuntivi, RamGlobale.ConfigurazionePannelli);
                // This lookup passes a third argument to CercaStringa. The same id 4021 is used
                // with 106, 107, 108, 110, 111 and 112 for different sections.
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 111));
                SaveLoggerFilters(NumSerie, Serie, Conn, RamGlobale.LoggerFilters, RamGlobale.ConfigurazionePannelli);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 111));
                        SaveLoggerFiltersElemento(NumSerie, Serie, Conn, i, RamGlobale.LoggerFilters);
                        // The logger filter elements and the logger for panel i are saved in the
                        // same per-panel step.
                        SaveLogger(NumSerie, Serie, Conn, RamGlobale.Logger[i], i);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4175, _stringhe));
                SaveTimers(NumSerie, Serie, Conn, RamGlobale.Timers, RamGlobale.ConfigurazionePannelli);
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 107));
                SaveLogData(NumSerie, Serie, Conn, RamGlobale.Printer, RamGlobale.ConfigurazionePannelli);
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 108));
                SaveLed(NumSerie, Serie, Conn, RamGlobale.SchedeLed, RamGlobale.ConfigurazionePannelli);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 108));
                        // Each present panel saves 15 LED detail entries, indexed 0 to 14.
                        for (j = 0; j < 15; j++)
                            SaveLed_Dettaglio(NumSerie, Serie, Conn, RamGlobale.SchedeLed, i, j, RamGlobale.ConfigurazionePannelli);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 112));
                SaveExpIO(NumSerie, Serie, Conn, RamGlobale.ExpansionIO, RamGlobale.ConfigurazionePannelli);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 112));
                        // The expansion I/O lines of a present panel are written only when that
                        // panel's ExpansionIO entry is Enrolled.
                        if (RamGlobale.ExpansionIO[i].Enrolled)
                            SaveExpIOLine(NumSerie, Serie, Conn, i, RamGlobale.ExpansionIO);
                    }
                }
                // Station data are saved for all panels, with a final argument of 0. This section
                // adds no progress step.
                SaveStazAlim(NumSerie, Serie, Conn, RamGlobale.StazAlim, RamGlobale.ConfigurazionePannelli, 0);
                SaveStazEst(NumSerie, Serie, Conn, RamGlobale.StazEsti, RamGlobale.ConfigurazionePannelli, 0);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        // Each panel has 4 power stations and 4 external stations. Only stations
                        // whose Status is true have their Nac data written, tagged with panel i
                        // and station j.
                        for (j = 0; j < 4; j++)
                        {
                            if (RamGlobale.StazAlim[i].StazioneAlim[j].Status)
                            {
                                SaveNacStazAlim(NumSerie, Serie, Conn, RamGlobale.StazAlim[i].StazioneAlim[j].Nac, Convert.ToByte(i), j);
                            }
                        }
                        for (j = 0; j < 4; j++)
                        {
                            if (RamGlobale.StazEsti[i].StazioneEsti[j].Status)
                            {
                                SaveNacStazEst(NumSerie, Serie, Conn, RamGlobale.StazEsti[i].StazioneEsti[j].Nac, Convert.ToByte(i), j);
                            }
                        }
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 106));
                SaveEthernet(NumSerie, Serie, Conn, RamGlobale.SchedeEthernet, RamGlobale.ConfigurazionePannelli);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 106));
                        // Ethernet details are written only when ConvertiToBoolean reports the
                        // panel's Ethernet board as present. For that panel they are the action
                        // table, line programming, IP, and 50 email entries (j from 0 to 49).
                        if (myLib.general.ConvertiToBoolean(RamGlobale.SchedeEthernet[i].isPresente))
                        {
                            SaveSchedaTelefonica_Azione(NumSerie, Serie, Conn, i, RamGlobale.SchedaTelefonica);
                            SaveEthernetLinePrg(NumSerie, Serie, Conn, i, RamGlobale.SchedeEthernet);
                            SaveEthernetIP(NumSerie, Serie, Conn, i, RamGlobale.SchedeEthernet);
                            for (j = 0; j < 50; j++)
                                SaveEthernetEmail(NumSerie, Serie, Conn, i, j, RamGlobale.SchedeEthernet);
                        }
                    }
                }

                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 110));
                SaveSchedaTelefonica(NumSerie, Serie, Conn, RamGlobale.SchedaTelefonica, RamGlobale.ConfigurazionePannelli);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 110));
                        // Telephone details are written only when the panel's telephone board is
                        // present. For that panel they are actions, calls, messages and address
                        // book.
                        if (myLib.general.ConvertiToBoolean(RamGlobale.SchedaTelefonica[i].isPresente))
                        {
                            SaveSchedaTelefonica_Azione(NumSerie, Serie, Conn, i, RamGlobale.SchedaTelefonica);
                            SaveSchedaTelefonica_Calls(NumSerie, Serie, Conn, i, RamGlobale.SchedaTelefonica);
                            SaveSchedaTelefonica_Messaggio(NumSerie, Serie, Conn, i, RamGlobale.SchedaTelefonica);
                            SaveSchedaTelefonica_Rubrica(NumSerie, Serie, Conn, i, RamGlobale.SchedaTelefonica);
                        }
                    }
                }
                // Final step, shown before the bar and label are hidden.
                IncProgress(1, StringheFunct.CercaStringa(901, _stringhe));
                if (_mainform2 != null)
                {
                    _mainform2.toolStripProgressBar1.Visible = false;
                    _mainform2.lblWriteRead.Visible = false;
                    // The form is refreshed after every section is written, and before the
                    // connection is closed.
                    _mainform2.AggiornaFormImpianto();
                }
                // The connection opened at the start is closed only here. A helper that throws
                // instead of handling its own errors would leave this line unreached.
                Conn.Close();
            }
        }

        /// <summary>
        /// Forma chiamata da IxraVex (FormMain.ApriSoluzione.cs): i dati globali non servono oltre a quelli del costruttore.
        /// </summary>
        public void LoadProgrammazione(ref DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr)
        {
            // Overload whose DatiGlobali argument is not passed on. It forwards the other
            // arguments to the four-argument LoadProgrammazione.
            LoadProgrammazione(ref Cliente, nomedata, ref RamGlobale, dr);
        }

        /// <summary>
        /// Reads the installation identified by dr back into RamGlobale, section by section,
        /// through the same connection. Every helper receives the serial re-read from
        /// dr["NUMEROSERIE"] via ConvertiToInt32.
        /// </summary>
        public void LoadProgrammazione(ref DatiAnagrafici Cliente, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr)
        {
            int cntpannelli;
            byte j;
            byte i;
            FbConnection Conn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref Conn, "SYSDBA", "masterkey", nomedata, true))
            {
                // The client data come from the DataRow, not from a query on Conn. They are then
                // copied into RamGlobale, the opposite direction to the save path for a known
                // serial.
                myLib.general.LoadCliente(ref Cliente, dr, _comsettings);
                RamGlobale.DatiCliente.Nome = Cliente.Nome;
                RamGlobale.DatiCliente.Indirizzo = Cliente.Indirizzo;
                RamGlobale.DatiCliente.Citta = Cliente.Citta;
                RamGlobale.DatiCliente.Tel1 = Cliente.Tel1;
                RamGlobale.DatiCliente.Tel2 = Cliente.Tel2;
                RamGlobale.DatiCliente.Note = Cliente.Note;
                // The image is cloned so RamGlobale gets its own array. A null image stays null.
                if (Cliente.img != null)
                    RamGlobale.DatiCliente.Img = (byte[])Cliente.img.Clone();
                else
                    RamGlobale.DatiCliente.Img = null;
                // Panel configuration must be loaded first. The progress sizing and every
                // IsPresente test below depend on the slots it fills.
                LoadPanelConfiguration(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.ConfigurazionePannelli, ref RamGlobale.FirmaHardware);
                // ---------------- RICAVA IL NUMERO DI PANNELLI PRESENTI --------------
                if (_mainform2 != null)
                {
                    // Same sizing as the save path: 9 steps per present panel plus 13.
                    cntpannelli = 0;
                    for (i = 0; i < 30; i++)
                    {
                        if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                            cntpannelli++;
                    }
                    // ---------------------------------------------------------------------

                    _mainform2.toolStripProgressBar1.Maximum = (cntpannelli * 9) + 13;
                    _mainform2.toolStripProgressBar1.Value = 0;
                    _mainform2.toolStripProgressBar1.Minimum = 0;
                    _mainform2.toolStripProgressBar1.Visible = true;
                    _mainform2.lblWriteRead.Visible = true;
                }
                IncProgress(1, StringheFunct.CercaStringa(4507, _stringhe));
                // Loop data are loaded for the whole array at once. Per-panel loop devices are
                // loaded further down.
                LoadLoop(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Loops);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4140, _stringhe));
                        // Zones and triggers are loaded only for present panels. Slots of absent
                        // panels keep whatever RamGlobale already held.
                        LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.Zone[i]);
                        LoadTrigger(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.Triggers[i]);
                    }
                }
                LoadFestivita(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Sistema.GiorniFestivi);
                LoadZoneConcidenti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Sistema.LinkZoneCondivise);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4507, _stringhe));
                        for (j = 0; j < 8; j++)
                        {
                            // Each of the 8 loops of a present panel is first reset by
                            // InizializzaUnLoop, then filled by LoadLoopDevice. This happens for
                            // all 8 loops, while the save path wrote devices only for enrolled
                            // loops.
                            general.InizializzaUnLoop(ref RamGlobale.Loops[i], ref _stringhe, j);
                            LoadLoopDevice(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, j, i, ref RamGlobale.Loops[i].Loop[j].Device, ref RamGlobale.Loops[i].Loop[j].EmergencyConfig);
                        }
                    }
                }
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        for (j = 0; j < 4; j++)
                        {
                            // Both station arrays are passed whole by ref, with panel i and
                            // station index j choosing the entry to fill. There are 4 of each per
                            // present panel.
                            LoadStazAlim(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, Convert.ToByte(i), j, ref RamGlobale.StazAlim[i].StazioneAlim);
                        }
                        for (j = 0; j < 4; j++)
                        {
                            LoadStazEst(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, Convert.ToByte(i), j, ref RamGlobale.StazEsti[i].StazioneEsti);
                        }
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4164, _stringhe));
                LoadBellMap(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.BellMap);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4184, _stringhe));
                        // Groups are loaded per present panel into Gruppi[i]. The 64 equation
                        // items that follow take the whole Gruppi array and use i and j as the
                        // index.
                        LoadGroup(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.Gruppi[i]);
                        for (j = 0; j < 64; j++)
                            LoadEquationItem(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, j, ref RamGlobale.Gruppi);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4313, _stringhe));
                LoadNac(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Nacs);
                LoadPattern(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Patterns);
                IncProgress(1, StringheFunct.CercaStringa(4166, _stringhe));
                LoadTestiAggiuntivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.TestiAggiuntivi);
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 111));
                LoadLoggerFilters(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.LoggerFilters);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 111));
                        LoadLoggerFiltersElemento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.LoggerFilters);
                        LoadLogger(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Logger[i], i);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4175, _stringhe));
                LoadTimers(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Timers);
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 107));
                LoadLogData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.Printer);
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 108));
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        // LED boards are loaded per present panel without a progress step. Their
                        // details come in the next loop.
                        LoadLed2(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.SchedeLed, i);
                    }
                }
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        // Using 0xff only relabels the bar for each panel's LED details and does
                        // not advance it.
                        IncProgress(0xff, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 108));
                        for (j = 0; j < 15; j++)
                            LoadLed_Dettaglio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, j, ref RamGlobale.SchedeLed);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 112));
                LoadExpIO(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.ExpansionIO);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 112));
                        // Expansion I/O lines are requested for every present panel, unlike the
                        // save path, which wrote them only for enrolled boards.
                        LoadExpIOLine(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.ExpansionIO);
                    }
                }
                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 106));
                LoadEthernet(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.SchedeEthernet);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        // Here the Ethernet details are loaded for every present panel, with no
                        // check of the board's presence flag. The telephone action table is loaded
                        // in this loop and again in the telephone loop below.
                        LoadSchedaTelefonica_Azione(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedaTelefonica);
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 106));
                        LoadEthernetLinePrg(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedeEthernet);
                        LoadEthernetIP(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedeEthernet);
                        // Fifty email entries per present panel, j from 0 to 49, matching the
                        // count written by the save path.
                        for (j = 0; j < 50; j++)
                            LoadEthernetEmail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, j, ref RamGlobale.SchedeEthernet);
                    }
                }

                IncProgress(1, StringheFunct.CercaStringa(4021, _stringhe, 110));
                // Telephone board data for all panels are loaded before the per-panel actions,
                // calls, messages and address book.
                LoadSchedaTelefonica(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, ref RamGlobale.SchedaTelefonica);
                for (i = 0; i < 30; i++)
                {
                    if (RamGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        IncProgress(1, RamGlobale.ConfigurazionePannelli[i].Label + " : " + StringheFunct.CercaStringa(4021, _stringhe, 110));
                        LoadSchedaTelefonica_Azione(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedaTelefonica);
                        LoadSchedaTelefonica_Calls(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedaTelefonica);
                        LoadSchedaTelefonica_Messaggio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedaTelefonica);
                        LoadSchedaTelefonica_Rubrica(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), Conn, i, ref RamGlobale.SchedaTelefonica);
                    }
                }

                general.T_SoftData SwData = new general.T_SoftData();
                // Final step. It is reported before the bar and label are hidden.
                IncProgress(1, StringheFunct.CercaStringa(901, _stringhe));
                if (_mainform2 != null)
                {
                    _mainform2.toolStripProgressBar1.Visible = false;
                    _mainform2.lblWriteRead.Visible = false;
                }
                // Unlike the save path, no form refresh is requested after loading. The connection
                // is simply closed.
                Conn.Close();
            }
        }
    }
}
