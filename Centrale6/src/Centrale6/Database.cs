/*
 * Moves a panel's programming, held in a general.Tag_RAM_Globale structure, between memory and a
 * Firebird database, where each section has its own table and every row carries the serial in
 * NUMEROSERIE. SaveProgrammazione and LoadProgrammazione adjust the database name, open one
 * connection, call the section methods on it in a fixed order while stepping a progress bar, and a
 * load then refreshes the main form. Each section Save method called by SaveProgrammazione deletes
 * the rows of the old serial and inserts fresh ones under the new serial inside its own
 * transaction, so sections commit independently. The Load methods called by LoadProgrammazione
 * overwrite only what their rows name and leave the rest of memory as it was. The section methods
 * show errors in a message box and swallow them, and a separate group of logger methods appends,
 * reads and deletes log events by time.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using myLib;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
	/// <summary>
	/// Holds no connection of its own between calls: the three programming entry points each open
	/// one, and every section method works on the open FbConnection it is handed. Several methods
	/// reach through the main form reference for error captions, group authorisations,
	/// communication settings and the UI refresh after a load.
	/// </summary>
	public class Database
	{
		UltraProgressBar _progress_bar;
		/// <summary>
		/// Set to the customer record at the start of each SaveProgrammazione or LoadProgrammazione
		/// whose connection opens, so it holds the customer of the latest such call.
		/// </summary>
		globaldatatype.DatiAnagrafici _cli;

		/// <summary>
		/// Dereferenced directly in several places, for error captions, authorisations,
		/// communication settings and the refresh after loading, so the constructor has to receive
		/// a non-null form before any of those paths runs.
		/// </summary>
		private formMain _mainform = null;
		private globaldatatype.StringheGlobaliType _stringhe = null;

		/// <summary>
		/// Only stores the two references; no connection is opened and nothing is read until one of
		/// the methods is called.
		/// </summary>
		public Database(formMain mainform, globaldatatype.StringheGlobaliType stringhe)
		{
			_mainform = mainform;
			_stringhe = stringhe;
		}

		// Metodi di salvataggio ****************************************************************************************************

		public void Eliminazione(long seriale, string nometabella, FbConnection miaConn)
		{
			// Deletes all rows of one table for one serial in a transaction of its own. The table
			// name is joined into the SQL text while the serial travels as a BigInt parameter, so
			// a name that is not a table makes the command fail, which the catch then reports.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbTransaction miaTran = null;

			try
			{
				// The transaction covers this single DELETE only, so every table cleared by
				// EliminaProgrammazione commits on its own and earlier tables stay cleared
				// whatever happens to later ones.
				miaTran = miaConn.BeginTransaction();
				miaInsCommand = new FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
				// Finding no rows for the serial is not an error: ExecuteNonQuery simply affects
				// zero rows and the commit still runs.
				miaInsCommand.ExecuteNonQuery();
				miaTran.Commit();
			}
			catch (Exception ex)
			{
				// miaTran is null only when BeginTransaction itself threw, so the test avoids a
				// second exception inside the catch. The error is shown under the shared caption
				// and swallowed, and the caller has no way to tell from the return whether the
				// delete happened.
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message, _mainform._stringhe.Errore);
			}
		}

        /// <summary>
        /// Removes a customer's whole programming, table by table. Each delete commits on its own,
        /// so if one fails the tables already emptied stay empty.
        /// </summary>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            // Only the first flag found set, in the order tested, is applied, so at most one
            // replacement is made in the name.
            Personal.personalSettings ps = new Personal.personalSettings();
            // The "TALMENEX" part of the database name is swapped for the branded one. Only that
            // branch uppercases the whole name; with no flag set, the name keeps its case.
            if (ps.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (ps.isSIM)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "SIM");
            else if (ps.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");

            // A fresh connection object used only by this call; it is closed at the end of the
            // branch that runs the deletes.
            FbConnection cn = new FbConnection();
            // All deletes run only if the connection opens. Otherwise the method returns without a
            // message.
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", nomedata, true) == true)
            {
                // A failing table is reported in a message box and the next call still runs, so
                // the calls cannot stop one another. CLIENTI comes first, then the section tables
                // that SaveProgrammazione writes.
                Eliminazione(Seriale, "CLIENTI", cn);
                Eliminazione(Seriale, "VELROVEL_CENTRALE", cn);
                Eliminazione(Seriale, "VELROVEL_NUMTEL", cn);
                Eliminazione(Seriale, "VELROVEL_SCENARI", cn);
                Eliminazione(Seriale, "VELROVEL_CODICI", cn);
                Eliminazione(Seriale, "VELROVEL_TASTI_FG", cn);
                Eliminazione(Seriale, "VELROVEL_TERMINALI", cn);
                Eliminazione(Seriale, "VELROVEL_ZONE", cn);
                Eliminazione(Seriale, "VELROVEL_CONTACTID_TERMINALI", cn);
                Eliminazione(Seriale, "VELROVEL_AREE", cn);
                Eliminazione(Seriale, "VELROVEL_MESSAGGI", cn);
                Eliminazione(Seriale, "VELROVEL_MESSAGGI_BUFF", cn);
                Eliminazione(Seriale, "VELROVEL_DESCRIZIONI", cn);
                Eliminazione(Seriale, "VELROVEL_EVENTO", cn);
                Eliminazione(Seriale, "VELROVEL_OUTADDR", cn);
                Eliminazione(Seriale, "VELROVEL_CREDITCHECK", cn);
                Eliminazione(Seriale, "VELROVEL_ALTRIPAR", cn);
                Eliminazione(Seriale, "VELROVEL_SMS", cn);
                Eliminazione(Seriale, "VELROVEL_MACRO", cn);
                Eliminazione(Seriale, "VELROVEL_NUMTEL_COMB", cn);
                Eliminazione(Seriale, "VELROVEL_GPRS", cn);
                Eliminazione(Seriale, "VELROVEL_VOLUME_OPT", cn);
                Eliminazione(Seriale, "VELROVEL_VOLUME_OPT", cn);
                Eliminazione(Seriale, "VELROVEL_SURVIVAL", cn);
                // Removing a programming also removes the log events stored under the same serial.
                Eliminazione(Seriale, "VELROVEL_LOGGER", cn);
                // Closed here only on the success path. A throw in Eliminazione cannot reach this
                // point, because Eliminazione catches its own errors.
                cn.Close();
            }
        }

		// Salva le proprietà della centrale sul database
        public void SaveProgrammazione(globaldatatype.DatiAnagrafici Cliente, ref long Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale, ref ToolStripProgressBar ProgressBar1)
        {
            // The same first-match rename as in EliminaProgrammazione, so saving, loading and
            // deleting all address the same database name.
            Personal.personalSettings ps = new Personal.personalSettings();
            if (ps.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (ps.isSIM)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "SIM");
            else if (ps.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");


            // If the connection does not open, the method returns at once: nothing is saved, the
            // progress bar is not touched and Seriale keeps the value the caller passed in.
            FbConnection cn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", nomedata, true) == true)
            {
                // Captured before SaveCliente, which can change Seriale through ref. Each section
                // needs both values: it deletes rows under the old serial and inserts them under
                // the new one. An old serial of -1 means no previous rows to delete.
                long oldserial = Seriale;
                // The _cli field keeps the customer of this save.
                _cli = Cliente;

                // The bar restarts from 0 on every save and one step is added before each section,
                // so its value shows how many sections have been started so far.
                ProgressBar1.Maximum = 49;
                ProgressBar1.Value = 0;
                ProgressBar1.Visible = true;

                // With this permission the installer code is stored with the customer record.
                // LoadProgrammazione restores it under the same permission.
                if (myLib.general.IsAuth(_mainform._DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.enum_generato.AUTH_ENUM.AUTH_FIELD_CAN_DO_B1) == true)
                    Cliente.CLIENTI_FLD = RamGlobale.CodiceInstallatore;

                // Has to run before the sections because it may assign the serial they are saved
                // under.
                myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref cn, _mainform._DatiGlobali.CommSettings);

                // Each section receives both serials: rows under oldserial are deleted and rows
                // under newseriale inserted. Example: old 120 and new 120 deletes and rewrites the
                // rows of 120 in place; old -1 and new 121 deletes nothing and writes the rows of
                // 121.
                long newseriale = Seriale;

                // From here the sections run in a fixed order, each committing or rolling back on
                // its own. A failing section shows its message and the following sections still
                // run, so one save can leave some tables updated and others with their previous
                // rows.
                ProgressBar1.Value += 1;
                SaveCentrale(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveTelefono(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                // SaveScenari is the one section call that also receives the customer record.
                SaveScenari(oldserial, newseriale, cn, RamGlobale, Cliente);

                ProgressBar1.Value += 1;
                SaveCodici(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveCodiciTasti(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
				SaveTerminali(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveZone(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveContactIDTerminali(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveAree(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveMessaggi(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveMessaggiBuff(oldserial, newseriale, cn, RamGlobale);

				ProgressBar1.Value += 1;
				SaveDescrizioni(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveEvento(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveOutAddr(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveCreditCheck(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveAltripar(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveSms(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveMacro(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveNumTel(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveGPRS(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;
                SaveVolumeOpzioni(oldserial, newseriale, cn, RamGlobale);

				ProgressBar1.Value += 1;
				SaveSurvival(oldserial, newseriale, cn, RamGlobale);

                ProgressBar1.Value += 1;


                // Hiding the bar and closing the connection happen only in the branch where the
                // connection opened; none of the section methods closes cn itself.
                ProgressBar1.Visible = false;

                cn.Close();
            }
        }


		// Carica le proprietà della programmazione dal database
        public void LoadProgrammazione(ref globaldatatype.DatiAnagrafici Cliente, globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr, ref ToolStripProgressBar ProgressBar1)
        {
            // The same first-match rename of the database name used when saving, so a load reads
            // the database that a save wrote to.
            Personal.personalSettings ps = new Personal.personalSettings();
            if (ps.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (ps.isSIM)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "SIM");
            else if (ps.isValrotra)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");
                
            // If the connection fails to open, nothing below runs: Cliente, RamGlobale, the
            // progress bar and the form all stay as they were.
            FbConnection cn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", nomedata, true) == true)
            {
                _cli = Cliente;

                // The range is set to start at 0 and the value reset; one step is then added
                // before every section after the first.
                ProgressBar1.Maximum = 48;
                ProgressBar1.Value = 0;
                ProgressBar1.Visible = true;
                ProgressBar1.Minimum = 0;

                // The saved installer code is copied back only when it is not empty. A customer
                // saved without it keeps the code already in memory.
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.enum_generato.AUTH_ENUM.AUTH_FIELD_CAN_DO_B1) == true)
                    if(Cliente.CLIENTI_FLD != "" && Cliente.CLIENTI_FLD != null)
                        RamGlobale.CodiceInstallatore = Cliente.CLIENTI_FLD;

                // The serial is read as a 32-bit value and widened to long for each section.
                LoadCentrale(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                // Each section fills its adapter on cn without a transaction and catches its own
                // errors, so a section that fails leaves its part of RamGlobale as it was and the
                // load moves on to the next section.
                ProgressBar1.Value += 1;
                // dr is the customer row the caller already holds, not one fetched here, and its
                // NUMEROSERIE is converted again for every section.
                LoadTelefono(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadScenari(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale, Cliente);

                ProgressBar1.Value += 1;
                LoadCodici(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
				LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadAree(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadDescrizioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadEvento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadCreditCheck(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadAltripar(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadSms(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadNumTel(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);


                ProgressBar1.Value += 1;
                LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

                ProgressBar1.Value += 1;
                LoadVolumeOpzioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);

				ProgressBar1.Value += 1;
				LoadSurvival(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), cn, ref RamGlobale);
				
				ProgressBar1.Value += 1;

                ProgressBar1.Visible = false;

                // The UI lists are rebuilt at their full sizes before StructToForm_Generale pushes
                // the loaded values into them.
                _mainform.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
                _mainform.aggiungiCodici(general.MAX_NUM_CODICI, true);
                // Three of these four calls pass true as a second argument; aggiungiEventi takes
                // only the count.
                _mainform.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
                _mainform.aggiungiEventi(general.MAX_NUM_EVENTI);

                // Relies on LoadAltripar having run above. With the intrusion functions enabled,
                // the P and GP model letters gain a "+". Other models are left as they are.
                if (RamGlobale.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione == 1)
                {
                    // Matching is exact, so a model already turned into P+ or GP+ by an earlier
                    // load matches no case and does not get a second +.
                    switch (_mainform.gModello)
                    {
                        case "P":
                            _mainform.gModello = "P+";
                            break;
                        case "GP":
                            _mainform.gModello = "GP+";
                            break;
                    }

                }




                // Runs after the model letter is adjusted, so the form shows both the loaded
                // values and the updated model.
                _mainform.StructToForm_Generale();
                // The monitoring panel, when present, is re-initialised so it reflects the loaded
                // data.
                if (_mainform.pnlMonitoring.Controls.Count > 0)
                    ((Velrovel_Monitoring)_mainform.pnlMonitoring.Controls[0]).Inizializza();
            }
        }


		// CENTRALE *****************************************************************************************************************

		public void LoadCentrale(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Reads the VELROVEL_CENTRALE row of the serial into _ram.Centrale and _ram.IsNormaEN.
			// With no row nothing in _ram changes; with several rows only the first one is read.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_CENTRALE WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				// Parameters.Add with a value lets the provider take the type from the long; the
				// Save methods state BigInt explicitly, and both address the same NUMEROSERIE
				// column.
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CENTRALE");				

				if (daticaricati.Tables["VELROVEL_CENTRALE"].Rows.Count > 0)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_CENTRALE"].Rows[0];


                    // Convert.ToUInt64 throws on a database null or a negative value; the throw
                    // skips every field below and ends in the message box. GUASTI_NO_INS goes
                    // through Convert.ToUInt16 with the same effect for the fields after it.
                    _ram.Centrale.Opzioni = Convert.ToUInt64(riga["OPTIONS"]);

                    //Intero ibus_baudrate;
                    _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(riga["IBUS_BAUDRATE"]);

                    //Byte ritardo_tel_OFF;
                    _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(riga["RITARDO_TEL_OFF"]);

                    //guasti_non_pronto
                    _ram.Centrale.guasti_non_pronto = Convert.ToUInt16(riga["GUASTI_NO_INS"]);

					//DataOra
					_ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime((riga["DATAORAEP"]));

					//Event_Periodico
                    _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(riga["T_EV_PERIODICO"], 0);

					//Ritardo Messaggio Ambitente
                    _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(riga["T_MESS_LOCALE"]);

					//Numero Squilli
                    _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(riga["TEL_SQUILLI"]);

					//Numero Tentativi
                    _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(riga["TEL_TENTATIVI"]);

					//Ripetizione machina esterna
                    _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(riga["TEL_RIPETIZIONE"]);

					//Volume Telefono
                    _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(riga["VOLUMETELEFONO"]);

					//Volume Int. Telefono
                    _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(riga["VOLUMEINTELEFONO"]);

					//Squilli Pseudo Ringback
                    _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(riga["SENSSQUILLI"]);

					//Prefisso
					_ram.Centrale.Prefisso = riga["PREFISSO"].ToString();

					//Descrizione
					_ram.Centrale.Descrizione = riga["DESCRIZIONE"].ToString();

                    // Voice and DTMF volume, the two fault delays and the tone flag are single
                    // bytes, stored under the same column names SaveCentrale writes.
                    _ram.Centrale.Voice_Vol = myLib.general.ConvertiToByte(riga["VOICE_VOL"]);

                    _ram.Centrale.Dtmf_Vol = myLib.general.ConvertiToByte(riga["DTMF_VOL"]);

                    _ram.Centrale.Rit_Batteria_Bassa = myLib.general.ConvertiToByte(riga["RIT_BATTERIA_BASSA"]);

                    _ram.Centrale.Rit_Mancanza_Rete = myLib.general.ConvertiToByte(riga["RIT_MANC_RETE"]);

                    _ram.Centrale.Remove_Tone = myLib.general.ConvertiToByte(riga["REMOVETONE"]);

                    // NEW_FIELD1 stores the EN flag as 1 or 0 (see SaveCentrale). Any other value
                    // loads as false.
                    _ram.IsNormaEN = myLib.general.ConvertiToByte(riga["NEW_FIELD1"]) == 1 ? true : false;
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				// Shown without a caption and swallowed; LoadProgrammazione then carries on with
				// the next section.
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Pattern shared by every Save method: delete the rows of seriale1 unless it is -1, then
		/// select the rows of seriale2. The select only gives the adapter the table schema and lets
		/// FbCommandBuilder generate the INSERT. New rows are added and written by Update, and
		/// everything commits in one transaction.
		/// </summary>
		public void SaveCentrale(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// One command variable serves twice: first for the DELETE under seriale1, then for the
			// SELECT under seriale2 that the adapter and the builder are built on.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			// mycb is not read again, but constructing it attaches the builder to the adapter, and
			// that attachment is what lets Update generate an INSERT for added rows.
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();				
				// The delete and the later insert can use different serials, so within one commit
				// the rows move from the old serial to the new one.
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				// Inside the same transaction, so when seriale1 equals seriale2 the rows just
				// deleted are not seen again.
				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				// Fill brings the table schema plus any rows still stored under seriale2. Loaded
				// rows stay Unchanged, so Update leaves them alone; only the row added below
				// becomes an INSERT.
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CENTRALE");

				// NewRow takes its columns from the schema Fill produced. Any column not assigned
				// below keeps the DataColumn default, normally DBNull, and goes into the INSERT as
				// null.
				DataRow dr = daticaricati.Tables["VELROVEL_CENTRALE"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				// A single-row table, so PROGRESSIVO is always 0.
				dr["PROGRESSIVO"] = 0;



				// The 64-bit option mask is stored as one value and read back with
				// Convert.ToUInt64 in LoadCentrale.
				dr["OPTIONS"] = _ram.Centrale.Opzioni;

                //Intero ibus_baudrate;
                dr["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;

                //Byte ritardo_tel_OFF;
                dr["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;

                //guasti_non_pronto;
                dr["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;

				//DataOra
				dr["DATAORAEP"] = _ram.Centrale.DataOraEP;

				//Event_Periodico
                dr["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;

				//Ritardo Messaggio Ambitente
                dr["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;

				//Numero Squilli
                dr["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;

				//Numero Tentativi
                dr["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;

				//Ripetizione machina esterna
                dr["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;

				//Volume Telefono
                dr["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;

				//Volume Int. Telefono
                dr["VOLUMEINTELEFONO"] = _ram.Centrale.VolumeINTelefono;

				//Squilli Pseudo Ringback
                dr["SENSSQUILLI"] = _ram.Centrale.SensSquilli;

				//Prefisso
                dr["PREFISSO"] = _ram.Centrale.Prefisso;

				//Descrizione
				dr["DESCRIZIONE"] = _ram.Centrale.Descrizione;

                dr["VOICE_VOL"] = _ram.Centrale.Voice_Vol;

                dr["DTMF_VOL"] = _ram.Centrale.Dtmf_Vol;

                dr["RIT_BATTERIA_BASSA"] = _ram.Centrale.Rit_Batteria_Bassa;

                dr["RIT_MANC_RETE"] = _ram.Centrale.Rit_Mancanza_Rete;

				dr["REMOVETONE"] = _ram.Centrale.Remove_Tone;

                dr["NEW_FIELD1"] = _ram.IsNormaEN ? 1 : 0;

				daticaricati.Tables["VELROVEL_CENTRALE"].Rows.Add(dr);

				// Update runs the generated INSERT on the select command's connection and
				// transaction, so it belongs to miaTran together with the delete.
				miaDataAdapter.Update(daticaricati, "VELROVEL_CENTRALE");

				// Commit makes the delete and the insert visible together, so no reader sees the
				// serial with its row removed but not yet rewritten.
				miaTran.Commit();

			}
			catch (Exception ex)
			{
				// Rolling back also restores the rows deleted under seriale1, so a failed section
				// keeps its previous contents in the database.
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);
			}
		}



		// NUMERI TELEFONO ***********************************************************************************************************

		public void LoadTelefono(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Places each row in _ram.NumeriTel by its NUMEROTELEFONO; slots with no row keep what
			// they held. An index outside the array throws, and the catch then shows the message
			// and skips every remaining row.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_NUMTEL WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_NUMTEL");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_NUMTEL"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_NUMTEL"].Rows[i];

					int np = myLib.general.ConvertiToInt32(riga["NUMEROTELEFONO"]);
					_ram.NumeriTel[np].data.codice_cliente = myLib.general.ConvertiToString(riga["CODICE_CLIENTE"]);
					_ram.NumeriTel[np].data.listen_time = myLib.general.ConvertiToByte(riga["LISTEN_TIME"]);

					//Opzioni
					_ram.NumeriTel[np].data.opzioni.send_sms = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 0));
					// Each flag is one bit of the NUMTELDATA byte, bits 0 to 7 in the order
					// SaveTelefono packs them. Example: a stored 65, bits 0 and 6, sets send_sms
					// and Canale1 and clears the other six flags.
					_ram.NumeriTel[np].data.opzioni.nexus_backup = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 1));
					_ram.NumeriTel[np].data.opzioni.free1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 2));
					_ram.NumeriTel[np].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 3));
					_ram.NumeriTel[np].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 4));
					_ram.NumeriTel[np].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 5));
					_ram.NumeriTel[np].data.opzioni.Canale1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 6));
					_ram.NumeriTel[np].data.opzioni.Canale2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["NUMTELDATA"]), 7));

					_ram.NumeriTel[np].numero = myLib.general.ConvertiToString(riga["NUMERO"]);
					_ram.NumeriTel[np].data.tipo = myLib.general.ConvertiToByte(riga["TIPO"]);
					// Read from AREE, the column SaveTelefono writes the value to.
					_ram.NumeriTel[np].aree = myLib.general.ConvertiToUInt16(riga["AREE"], 0);
                    
                    //Criptazione
                    _ram.NumeriTel[np].data.Esa = false;
                    // Esa is cleared just above, so a loaded key is held as the text stored in
                    // CHIAVE_CRIPT; the next save writes it back unchanged unless Esa has been set
                    // again in the meantime.
                    _ram.NumeriTel[np].data.criptazione = myLib.general.ConvertiToByte(riga["CRIPTAZIONE"]);
                    _ram.NumeriTel[np].data.chiave = myLib.general.ConvertiToString(riga["CHIAVE_CRIPT"]);


				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				// This message uses the shared error caption; most of the other Load methods show
				// theirs without one.
				MessageBox.Show(ex.Message, _mainform._stringhe.Errore);
			}
		}


		/// <summary>
		/// Writes one row per phone slot, from 0 to MAX_NUM_TELEFONO - 1. PROGRESSIVO equals the
		/// slot number.
		/// </summary>
		public void SaveTelefono(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{

			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_NUMTEL");

				DataRow dr;
                // Declared once and cleared again at the start of each slot, so no bit carries
                // over from the previous phone number.
                byte opz = 0;

				// The loop runs up to the constant, so _ram.NumeriTel has to hold at least
				// MAX_NUM_TELEFONO entries; a shorter array throws and the whole section rolls
				// back.
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
				{
					dr = daticaricati.Tables["VELROVEL_NUMTEL"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROTELEFONO"] = i;
					dr["PROGRESSIVO"] = i;
					dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;
					dr["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
					
					//Opzioni
					opz = 0;
					// The byte is built up from bit 0. Example: send_sms 1 and Canale2 1 with the
					// other flags 0 give 1 + 128 = 129 in NUMTELDATA.
					opz = myLib.general.SetBit(opz, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.send_sms));
					opz = myLib.general.SetBit(opz, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.nexus_backup));
					opz = myLib.general.SetBit(opz, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
					opz = myLib.general.SetBit(opz, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
					opz = myLib.general.SetBit(opz, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
					opz = myLib.general.SetBit(opz, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
					opz = myLib.general.SetBit(opz, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.Canale1));
					opz = myLib.general.SetBit(opz, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.Canale2));
                    

                        dr["NUMTELDATA"] = opz;
					

					dr["NUMERO"] = _ram.NumeriTel[i].numero;
					dr["TIPO"] = _ram.NumeriTel[i].data.tipo;
					dr["AREE"] = _ram.NumeriTel[i].aree;

                    dr["CRIPTAZIONE"] = _ram.NumeriTel[i].data.criptazione;
                    // With Esa set the key passes through Comm.HexToAscii before storing;
                    // otherwise the text in memory is stored as it is.
                    if (_ram.NumeriTel[i].data.Esa)
                        dr["CHIAVE_CRIPT"] = Comm.HexToAscii(_ram.NumeriTel[i].data.chiave);
                    else
                        dr["CHIAVE_CRIPT"] = _ram.NumeriTel[i].data.chiave;


					daticaricati.Tables["VELROVEL_NUMTEL"].Rows.Add(dr);

					
				}
				// One Update inserts all MAX_NUM_TELEFONO rows; if any insert fails, the rollback
				// also brings back the rows deleted at the start.
				miaDataAdapter.Update(daticaricati, "VELROVEL_NUMTEL");

				miaTran.Commit();

				

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}


		}


		//SCENARI ********************************************************************************************************************************

		public void LoadScenari(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
		{
			// Places each row in _ram.Scenari by NUMEROMODO. The inner loop runs to the length of
			// that scenario's modo array, so a shorter array reads only the first MODO columns and
			// entries past index 7 match no case.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_SCENARI WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_SCENARI");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_SCENARI"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_SCENARI"].Rows[i];

					int numeromodo = myLib.general.ConvertiToInt32(riga["NUMEROMODO"]);

					// The switch maps index j to column MODOj. Example: a modo array of length 3
					// reads MODO0, MODO1 and MODO2 and ignores the other five columns.
					for (byte j = 0; j < _ram.Scenari[numeromodo].modo.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.Scenari[numeromodo].modo[0] = myLib.general.ConvertiToByte(riga["MODO0"]);
								break;
							case 1:
								_ram.Scenari[numeromodo].modo[1] = myLib.general.ConvertiToByte(riga["MODO1"]);
								break;
							case 2:
								_ram.Scenari[numeromodo].modo[2] = myLib.general.ConvertiToByte(riga["MODO2"]);
								break;
							case 3:
								_ram.Scenari[numeromodo].modo[3] = myLib.general.ConvertiToByte(riga["MODO3"]);
								break;
							case 4:
								_ram.Scenari[numeromodo].modo[4] = myLib.general.ConvertiToByte(riga["MODO4"]);
								break;
							case 5:
								_ram.Scenari[numeromodo].modo[5] = myLib.general.ConvertiToByte(riga["MODO5"]);
								break;
							case 6:
								_ram.Scenari[numeromodo].modo[6] = myLib.general.ConvertiToByte(riga["MODO6"]);
								break;
							case 7:
								_ram.Scenari[numeromodo].modo[7] = myLib.general.ConvertiToByte(riga["MODO7"]);
								break;
						}
					}

					// USCITA is read for every row, whatever the length of the modo array.
					_ram.Scenari[numeromodo].uscita = myLib.general.ConvertiToByte(riga["USCITA"]);

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// MODO columns are written only for modo arrays of length 1, 3, 6 or 8. For any other
		/// length those columns are left unset in the new row.
		/// </summary>
		public void SaveScenari(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici cli)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_SCENARI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_SCENARI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_SCENARI");

				DataRow dr;

				// One row per scenario, MAX_NUM_MODI_INS rows in all, with NUMEROMODO and
				// PROGRESSIVO both set to the index.
				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
				{
					dr = daticaricati.Tables["VELROVEL_SCENARI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROMODO"] = i;
					dr["PROGRESSIVO"] = i;

					// Example: a length-6 array fills MODO0 to MODO5 and leaves MODO6 and MODO7
					// null in the row; LoadScenari reads only six columns back for that length.
					if (_ram.Scenari[i].modo.Length == 1) dr["MODO0"] = _ram.Scenari[i].modo[0];
					if (_ram.Scenari[i].modo.Length == 3)
                    {
						dr["MODO0"] = _ram.Scenari[i].modo[0];
						dr["MODO1"] = _ram.Scenari[i].modo[1];
						dr["MODO2"] = _ram.Scenari[i].modo[2];
					}
                    if (_ram.Scenari[i].modo.Length == 6)
                    {
						dr["MODO0"] = _ram.Scenari[i].modo[0];
						dr["MODO1"] = _ram.Scenari[i].modo[1];
						dr["MODO2"] = _ram.Scenari[i].modo[2];
						dr["MODO3"] = _ram.Scenari[i].modo[3];
						dr["MODO4"] = _ram.Scenari[i].modo[4];
						dr["MODO5"] = _ram.Scenari[i].modo[5];
					}
					if (_ram.Scenari[i].modo.Length == 8)
                    {
						dr["MODO0"] = _ram.Scenari[i].modo[0];
						dr["MODO1"] = _ram.Scenari[i].modo[1];
						dr["MODO2"] = _ram.Scenari[i].modo[2];
						dr["MODO3"] = _ram.Scenari[i].modo[3];
						dr["MODO4"] = _ram.Scenari[i].modo[4];
						dr["MODO5"] = _ram.Scenari[i].modo[5];
						dr["MODO6"] = _ram.Scenari[i].modo[6];
						dr["MODO7"] = _ram.Scenari[i].modo[7];
					}

					dr["USCITA"] = _ram.Scenari[i].uscita;

					daticaricati.Tables["VELROVEL_SCENARI"].Rows.Add(dr);
					
					
				}
				// All scenario rows go in with this one Update; if any fails, the rollback also
				// restores the rows that were deleted.
				miaDataAdapter.Update(daticaricati, "VELROVEL_SCENARI");

                    miaTran.Commit();

				

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);
			}
		}


		//CODICI ********************************************************************************************************************************

		public void LoadCodici(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Places each row in _ram.Codici by NUMEROCODICE. AREE and MENU_ABILITATI are 16-bit
			// values, OPZIONI is read as a whole byte into byte_opzioni, and the OUT_ENABLE
			// columns are read up to the length of out_enable.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_CODICI WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CODICI");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_CODICI"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_CODICI"].Rows[i];

					int codice = myLib.general.ConvertiToInt32(riga["NUMEROCODICE"]);
					_ram.Codici[codice].aree = myLib.general.ConvertiToUInt16(riga["AREE"], 0);
					_ram.Codici[codice].menu_abilitati = myLib.general.ConvertiToUInt16(riga["MENU_ABILITATI"], 0);

					//Opzioni
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.ConvertiToByte(riga["OPZIONI"]);

					_ram.Codici[codice].timer = myLib.general.ConvertiToByte(riga["TIMER"]);

					// The columns are numbered from 1 while the array starts at 0, so index j
					// reads OUT_ENABLE j+1. Example: out_enable[13] comes from OUT_ENABLE14, the
					// last column handled; entries past index 13 are left untouched.
					for (int j = 0; j < _ram.Codici[codice].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.Codici[codice].out_enable[0] = myLib.general.ConvertiToByte(riga["OUT_ENABLE1"]);
								break;
							case 1:
								_ram.Codici[codice].out_enable[1] = myLib.general.ConvertiToByte(riga["OUT_ENABLE2"]);
								break;
							case 2:
								_ram.Codici[codice].out_enable[2] = myLib.general.ConvertiToByte(riga["OUT_ENABLE3"]);
								break;
							case 3:
								_ram.Codici[codice].out_enable[3] = myLib.general.ConvertiToByte(riga["OUT_ENABLE4"]);
								break;
							case 4:
								_ram.Codici[codice].out_enable[4] = myLib.general.ConvertiToByte(riga["OUT_ENABLE5"]);
								break;
							case 5:
								_ram.Codici[codice].out_enable[5] = myLib.general.ConvertiToByte(riga["OUT_ENABLE6"]);
								break;
							case 6:
								_ram.Codici[codice].out_enable[6] = myLib.general.ConvertiToByte(riga["OUT_ENABLE7"]);
								break;
							case 7:
								_ram.Codici[codice].out_enable[7] = myLib.general.ConvertiToByte(riga["OUT_ENABLE8"]);
								break;
							case 8:
								_ram.Codici[codice].out_enable[8] = myLib.general.ConvertiToByte(riga["OUT_ENABLE9"]);
								break;
							case 9:
								_ram.Codici[codice].out_enable[9] = myLib.general.ConvertiToByte(riga["OUT_ENABLE10"]);
								break;
							case 10:
								_ram.Codici[codice].out_enable[10] = myLib.general.ConvertiToByte(riga["OUT_ENABLE11"]);
								break;
							case 11:
								_ram.Codici[codice].out_enable[11] = myLib.general.ConvertiToByte(riga["OUT_ENABLE12"]);
								break;
							case 12:
								_ram.Codici[codice].out_enable[12] = myLib.general.ConvertiToByte(riga["OUT_ENABLE13"]);
								break;
							case 13:
								_ram.Codici[codice].out_enable[13] = myLib.general.ConvertiToByte(riga["OUT_ENABLE14"]);
								break;
						}
					}
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes one row per user code. OUT_ENABLE columns beyond the length of out_enable stay
		/// unset.
		/// </summary>
		public void SaveCodici(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_CODICI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_CODICI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CODICI");

				DataRow dr;

				// MAX_NUM_CODICI rows, one per user code, with NUMEROCODICE and PROGRESSIVO both
				// equal to the index.
				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_CODICI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROCODICE"] = i;
					dr["PROGRESSIVO"] = i;

					dr["AREE"] = _ram.Codici[i].aree;
					dr["MENU_ABILITATI"] = _ram.Codici[i].menu_abilitati;
					// The option flags are stored as one whole byte here, not packed bit by bit as
					// in SaveTelefono.
					dr["OPZIONI"] = _ram.Codici[i].opzioni.byte_opzioni;

					dr["TIMER"] = _ram.Codici[i].timer;

					// Same 1-based column numbering as LoadCodici: out_enable[0] goes to
					// OUT_ENABLE1 and out_enable[13] to OUT_ENABLE14.
					for (byte j = 0; j < _ram.Codici[i].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								dr["OUT_ENABLE1"] = _ram.Codici[i].out_enable[0];
								break;
							case 1:
								dr["OUT_ENABLE2"] = _ram.Codici[i].out_enable[1];
								break;
							case 2:
								dr["OUT_ENABLE3"] = _ram.Codici[i].out_enable[2];
								break;
							case 3:
								dr["OUT_ENABLE4"] = _ram.Codici[i].out_enable[3];
								break;
							case 4:
								dr["OUT_ENABLE5"] = _ram.Codici[i].out_enable[4];
								break;
							case 5:
								dr["OUT_ENABLE6"] = _ram.Codici[i].out_enable[5];
								break;
							case 6:
								dr["OUT_ENABLE7"] = _ram.Codici[i].out_enable[6];
								break;
							case 7:
								dr["OUT_ENABLE8"] = _ram.Codici[i].out_enable[7];
								break;
							case 8:
								dr["OUT_ENABLE9"] = _ram.Codici[i].out_enable[8];
								break;
							case 9:
								dr["OUT_ENABLE10"] = _ram.Codici[i].out_enable[9];
								break;
							case 10:
								dr["OUT_ENABLE11"] = _ram.Codici[i].out_enable[10];
								break;
							case 11:
								dr["OUT_ENABLE12"] = _ram.Codici[i].out_enable[11];
								break;
							case 12:
								dr["OUT_ENABLE13"] = _ram.Codici[i].out_enable[12];
								break;
							case 13:
								dr["OUT_ENABLE14"] = _ram.Codici[i].out_enable[13];
								break;
						}
					}

					daticaricati.Tables["VELROVEL_CODICI"].Rows.Add(dr);
					
					
				}
				// Every code row is inserted by this one Update and committed together with the
				// delete.
				miaDataAdapter.Update(daticaricati, "VELROVEL_CODICI");

				miaTran.Commit();

				

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);
			}
		}




		//CODICI TASTI ********************************************************************************************************************************

		public void LoadCodiciTasti(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Each row addresses one key through two indexes, the code in CODICE and the key in
			// NUMEROTASTO, while FUNZIONE_GENERICO picks which of the two key arrays it belongs
			// to. Neither index is range-checked; an out-of-range value throws and the catch skips
			// the rows after it.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_TASTI_FG WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_TASTI_FG");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_TASTI_FG"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_TASTI_FG"].Rows[i];

					int codice = myLib.general.ConvertiToInt32(riga["CODICE"]);
					int numerotasto = myLib.general.ConvertiToInt32(riga["NUMEROTASTO"]);
					// FUNZIONE_GENERICO 0 means a function key. Any other value is treated as a
					// generic key, while SaveCodiciTasti writes 1.
					if (myLib.general.ConvertiToByte(riga["FUNZIONE_GENERICO"]) == 0)
					{
						_ram.Codici[codice].tasti_funzione[numerotasto].tipo = myLib.general.ConvertiToByte(riga["TIPO"]);
						_ram.Codici[codice].tasti_funzione[numerotasto].parametro = myLib.general.ConvertiToByte(riga["PARAMETRO"]);
					}
					else
					{
						_ram.Codici[codice].tasti_generici[numerotasto].tipo = myLib.general.ConvertiToByte(riga["TIPO"]);
						_ram.Codici[codice].tasti_generici[numerotasto].parametro = myLib.general.ConvertiToByte(riga["PARAMETRO"]);
					}
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// For each code, rows for function keys come first, then rows for generic keys.
		/// PROGRESSIVO keeps counting across both groups and restarts at 0 for the next code.
		/// NUMEROTASTO restarts at 0 in each group. Example: with 4 function keys and 3 generic
		/// keys, PROGRESSIVO runs 0 to 6 and NUMEROTASTO runs 0 to 3, then 0 to 2.
		/// </summary>
		public void SaveCodiciTasti(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();


				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_TASTI_FG");

				DataRow dr;

				// Rows are told apart by CODICE, FUNZIONE_GENERICO and NUMEROTASTO together, since
				// pr repeats from one code to the next.
				int pr = 0;

				// Total rows are MAX_NUM_CODICI times the sum of MAX_TASTI_FUNZIONE and
				// MAX_TASTI_GENERICI. Example: 2 codes with 4 function keys and 3 generic keys
				// give 2 × 7 = 14 rows.
				for (int codice = 0; codice < general.MAX_NUM_CODICI; codice++)
				{
					pr = 0;
					for (int numerotasto = 0; numerotasto < general.MAX_TASTI_FUNZIONE; numerotasto++)
					{
						dr = daticaricati.Tables["VELROVEL_TASTI_FG"].NewRow();

						dr["NUMEROSERIE"] = seriale2;
						dr["NUMEROTASTO"] = numerotasto;
						dr["PROGRESSIVO"] = pr;
						dr["CODICE"] = codice;
						dr["TIPO"] = _ram.Codici[codice].tasti_funzione[numerotasto].tipo;
						dr["PARAMETRO"] = _ram.Codici[codice].tasti_funzione[numerotasto].parametro;
						dr["FUNZIONE_GENERICO"] = 0;

						daticaricati.Tables["VELROVEL_TASTI_FG"].Rows.Add(dr);
						
						pr++;
					}

					for (int numerotasto = 0; numerotasto < general.MAX_TASTI_GENERICI; numerotasto++)
					{
						dr = daticaricati.Tables["VELROVEL_TASTI_FG"].NewRow();

						dr["NUMEROSERIE"] = seriale2;
						dr["NUMEROTASTO"] = numerotasto;
						dr["PROGRESSIVO"] = pr;
						dr["CODICE"] = codice;
						dr["TIPO"] = _ram.Codici[codice].tasti_generici[numerotasto].tipo;
						dr["PARAMETRO"] = _ram.Codici[codice].tasti_generici[numerotasto].parametro;
						dr["FUNZIONE_GENERICO"] = 1;

						daticaricati.Tables["VELROVEL_TASTI_FG"].Rows.Add(dr);
						

						pr++;
					}
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_TASTI_FG");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);
			}
		}


		//TERMINALI ********************************************************************************************************************************
		
		public void LoadTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Places each row in _ram.Terminali by NUMEROTERMINALE. SOGLIA1 to SOGLIA5 fill
			// soglie[0] to soglie[4], so soglie needs at least five entries, and PRESENTE, stored
			// from a bool by SaveTerminali, is read back through ConvertiToBoolean.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_TERMINALI WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_TERMINALI");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_TERMINALI"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_TERMINALI"].Rows[i];

					int terminale = myLib.general.ConvertiToInt32(riga["NUMEROTERMINALE"]);
					//SOGLIE
					_ram.Terminali[terminale].soglie[0] = myLib.general.ConvertiToByte(riga["SOGLIA1"]);
					_ram.Terminali[terminale].soglie[1] = myLib.general.ConvertiToByte(riga["SOGLIA2"]);
					_ram.Terminali[terminale].soglie[2] = myLib.general.ConvertiToByte(riga["SOGLIA3"]);
					_ram.Terminali[terminale].soglie[3] = myLib.general.ConvertiToByte(riga["SOGLIA4"]);
					_ram.Terminali[terminale].soglie[4] = myLib.general.ConvertiToByte(riga["SOGLIA5"]);
					//BILANCIAMENTO
					_ram.Terminali[terminale].bilanciamento = myLib.general.ConvertiToByte(riga["BILANCIAMENTO"]);
					//LIVELLI
					_ram.Terminali[terminale].livelli_1 = myLib.general.ConvertiToByte(riga["LIVELLI_1"]);
					_ram.Terminali[terminale].livelli_2 = myLib.general.ConvertiToByte(riga["LIVELLI_2"]);
					_ram.Terminali[terminale].livelli_3 = myLib.general.ConvertiToByte(riga["LIVELLI_3"]);
					//TEMPO MONO
					_ram.Terminali[terminale].tempo_mono = myLib.general.ConvertiToByte(riga["TEMPO_MONO"]);
					//OPT OUT
					_ram.Terminali[terminale].opt_out.opzioni = myLib.general.ConvertiToByte(riga["OPT_OUT"]);
					//TIPO TERM
					_ram.Terminali[terminale].tipo_term = myLib.general.ConvertiToByte(riga["TIPO_TERM"]);
					//PRESENTE
					_ram.Terminali[terminale].presente = myLib.general.ConvertiToBoolean(riga["PRESENTE"]);
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes MAX_NUM_TERMINALI rows with the delete, select and insert steps of SaveCentrale,
		/// one row per terminal.
		/// </summary>
		public void SaveTerminali(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}


				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_TERMINALI");

				DataRow dr;

				for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_TERMINALI"].NewRow();

					// NUMEROTERMINALE and PROGRESSIVO both carry the index, and soglie[0] to
					// soglie[4] become SOGLIA1 to SOGLIA5, the numbering LoadTerminali reverses.
					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROTERMINALE"] = i;
					dr["PROGRESSIVO"] = i;

					//SOGLIE
					dr["SOGLIA1"] = _ram.Terminali[i].soglie[0];
					dr["SOGLIA2"] = _ram.Terminali[i].soglie[1];
					dr["SOGLIA3"] = _ram.Terminali[i].soglie[2];
					dr["SOGLIA4"] = _ram.Terminali[i].soglie[3];
					dr["SOGLIA5"] = _ram.Terminali[i].soglie[4];
					//BILANCIAMENTO
					dr["BILANCIAMENTO"] = _ram.Terminali[i].bilanciamento;
					//LIVELLI
					dr["LIVELLI_1"] = _ram.Terminali[i].livelli_1;
					dr["LIVELLI_2"] = _ram.Terminali[i].livelli_2;
					dr["LIVELLI_3"] = _ram.Terminali[i].livelli_3;
					//TEMPO MONO
					dr["TEMPO_MONO"] = _ram.Terminali[i].tempo_mono;
					//OPZIONI GENERICHE
					dr["OPT_OUT"] = _ram.Terminali[i].opt_out.opzioni;
					//TIPO TERM
					dr["TIPO_TERM"] = _ram.Terminali[i].tipo_term;
					//PRESENTE
					dr["PRESENTE"] = _ram.Terminali[i].presente;

					daticaricati.Tables["VELROVEL_TERMINALI"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_TERMINALI");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}

		
		//ZONE ********************************************************************************************************************************
		
		public void LoadZone(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Places each row in _ram.Zone by NUMEROZONA. AREE is the only 16-bit column and the
			// other eight fields are single bytes; doubled zones are read by the same loop with no
			// special case.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_ZONE WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_ZONE");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_ZONE"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_ZONE"].Rows[i];

					int zona = myLib.general.ConvertiToInt32(riga["NUMEROZONA"]);
					_ram.Zone[zona].Aree = myLib.general.ConvertiToUInt16(riga["AREE"], 0);
					_ram.Zone[zona].opzioni = myLib.general.ConvertiToByte(riga["OPZIONI"]);
					_ram.Zone[zona].cicli = myLib.general.ConvertiToByte(riga["CICLI"]);
					_ram.Zone[zona].durata = myLib.general.ConvertiToByte(riga["DURATA"]);
					_ram.Zone[zona].sensibilita = myLib.general.ConvertiToByte(riga["SENSIBILITA"]);
					_ram.Zone[zona].impulsi = myLib.general.ConvertiToByte(riga["IMPULSI"]);
					_ram.Zone[zona].tipo_zona = myLib.general.ConvertiToByte(riga["TIPO_ZONA"]);
					_ram.Zone[zona].opzioni1 = myLib.general.ConvertiToByte(riga["OPZIONI1"]);
					_ram.Zone[zona].opzioni2 = myLib.general.ConvertiToByte(riga["OPZIONI2"]);
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes one row per zone, normal and doubled, with the same delete, select and insert
		/// steps as SaveCentrale.
		/// </summary>
		public void SaveZone(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_ZONE WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_ZONE WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_ZONE");

				DataRow dr;

				// Covers the doubled zones too. LoadZone indexes Zone by NUMEROZONA, so the array
				// must hold MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING entries.
				for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
				{
					dr = daticaricati.Tables["VELROVEL_ZONE"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					// NUMEROZONA and PROGRESSIVO run together. Example: with 8 normal and 8
					// doubled zones, rows 0 to 15 are written, the doubled ones at 8 to 15.
					dr["NUMEROZONA"] = i;
					dr["PROGRESSIVO"] = i;

					dr["AREE"] = _ram.Zone[i].Aree;
					dr["OPZIONI"] = _ram.Zone[i].opzioni;
					dr["CICLI"] = _ram.Zone[i].cicli;
					dr["DURATA"] = _ram.Zone[i].durata;
					dr["SENSIBILITA"] = _ram.Zone[i].sensibilita;
					dr["IMPULSI"] = _ram.Zone[i].impulsi;
					dr["TIPO_ZONA"] = _ram.Zone[i].tipo_zona;
					dr["OPZIONI1"] = _ram.Zone[i].opzioni1;
					dr["OPZIONI2"] = _ram.Zone[i].opzioni2;

					daticaricati.Tables["VELROVEL_ZONE"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_ZONE");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		//CONTACTID_TERMINALI ********************************************************************************************************************************
		
		public void LoadContactIDTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Reads one 16-bit DATO value per physical terminal into
			// VettoreContactIDTerminaliFisici, placed by NUMEROTERM; a number beyond the array
			// throws and the remaining rows are skipped.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CONTACTID_TERMINALI");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_CONTACTID_TERMINALI"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_CONTACTID_TERMINALI"].Rows[i];

					int terminale = myLib.general.ConvertiToInt32(riga["NUMEROTERM"]);
					_ram.VettoreContactIDTerminaliFisici[terminale] = myLib.general.ConvertiToUInt16(riga["DATO"], 0);

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes one row per entry of VettoreContactIDTerminaliFisici with the steps of
		/// SaveCentrale; NUMEROTERM and PROGRESSIVO are the index and DATO the 16-bit entry.
		/// </summary>
		public void SaveContactIDTerminali(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{

			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}


				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CONTACTID_TERMINALI");

				DataRow dr;

				// The row count follows the length of the array in memory, not a constant.
				for (int i = 0; i < _ram.VettoreContactIDTerminaliFisici.Length; i++)
				{
					dr = daticaricati.Tables["VELROVEL_CONTACTID_TERMINALI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROTERM"] = i;
					dr["PROGRESSIVO"] = i;
					dr["DATO"] = _ram.VettoreContactIDTerminaliFisici[i];

					daticaricati.Tables["VELROVEL_CONTACTID_TERMINALI"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_CONTACTID_TERMINALI");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		//AREE ********************************************************************************************************************************
		
		public void LoadAree(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_AREE WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_AREE");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_AREE"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_AREE"].Rows[i];

					// Area rows are keyed by the NUMERODEV column.
					int area = myLib.general.ConvertiToInt32(riga["NUMERODEV"]);
					_ram.Aree[area].tempo_uscita = myLib.general.ConvertiToByte(riga["TEMPO_USCITA"]);
					_ram.Aree[area].tempo_ingresso = myLib.general.ConvertiToByte(riga["TEMPO_INGRESSO"]);
					_ram.Aree[area].tempo_preavviso = myLib.general.ConvertiToByte(riga["TEMPO_PREAVVISO"]);
					_ram.Aree[area].tempo_and = myLib.general.ConvertiToByte(riga["TEMPO_AND"]);
					_ram.Aree[area].tempo_ronda = myLib.general.ConvertiToByte(riga["TEMPO_RONDA"]);
					// OPT_AREA packs the timer in the low four bits and the autoreset, self_arm
					// and reset_tel flags in bits 5, 6 and 7. Bit 4 is not used here.
					_ram.Aree[area].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte((riga["OPT_AREA"])) & 0x0F);
					_ram.Aree[area].tempo_ingresso2 = myLib.general.ConvertiToByte(riga["TEMPO_INGRESSO2"]);

					// Example: OPT_AREA 165, binary 1010 0101, gives timer 5 from the low four
					// bits, autoreset 1 from bit 5, self_arm 0 because bit 6 is clear, and
					// reset_tel 1 from bit 7.
					if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["OPT_AREA"]), 5) == true) _ram.Aree[area].opzioni.autoreset = 1; else _ram.Aree[area].opzioni.autoreset = 0;
					if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["OPT_AREA"]), 6) == true) _ram.Aree[area].opzioni.self_arm = 1; else _ram.Aree[area].opzioni.self_arm = 0;
					if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga["OPT_AREA"]), 7) == true) _ram.Aree[area].opzioni.reset_tel = 1; else _ram.Aree[area].opzioni.reset_tel = 0;
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes MAX_NUM_PARTIZIONI area rows keyed by NUMERODEV, rebuilding OPT_AREA from the
		/// timer and three flags for each one.
		/// </summary>
		public void SaveAree(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

            // Recomputed from scratch for every area, so nothing from the previous area leaks into
            // the next byte.
            byte opzioni = 0;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (!(seriale1 == -1))
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_AREE WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_AREE WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_AREE");

				DataRow dr;

				for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_AREE"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMERODEV"] = i;
					dr["PROGRESSIVO"] = i;

					dr["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
					dr["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
					dr["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
					dr["TEMPO_AND"] = _ram.Aree[i].tempo_and;
					dr["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;

                    //Opzioni
                    opzioni = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(_ram.Aree[i].opzioni.timer & 0x0F));
                    // A flag sets its bit only when it equals exactly 1; any other value clears
                    // it. Example: timer 3, autoreset 1, self_arm 1 and reset_tel 0 give 3 + 32 +
                    // 64 = 99. The mask on the timer keeps bit 4 at 0.
                    if (_ram.Aree[i].opzioni.autoreset == 1) opzioni = myLib.general.SetBit(opzioni, 5, true); else opzioni = myLib.general.SetBit(opzioni, 5, false);
                    if (_ram.Aree[i].opzioni.self_arm == 1) opzioni = myLib.general.SetBit(opzioni, 6, true); else opzioni = myLib.general.SetBit(opzioni, 6, false);
                    if (_ram.Aree[i].opzioni.reset_tel == 1) opzioni = myLib.general.SetBit(opzioni, 7, true); else opzioni = myLib.general.SetBit(opzioni, 7, false);
                        dr["OPT_AREA"] = opzioni;
					
					dr["TEMPO_INGRESSO2"] = _ram.Aree[i].tempo_ingresso2;

					daticaricati.Tables["VELROVEL_AREE"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_AREE");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				// This error uses the shared caption, like LoadTelefono.
				MessageBox.Show(ex.Message, _mainform._stringhe.Errore);

			}
		}


		//MESSAGGI ********************************************************************************************************************************

		public void LoadMessaggi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Places each row in _ram.MessaggiVocali.messaggi by NUMEROMESS, filling the message
			// number and coding type as bytes and the NOTE and TTS texts through ConvertiToString.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_MESSAGGI WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_MESSAGGI");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_MESSAGGI"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_MESSAGGI"].Rows[i];

					int messaggio = myLib.general.ConvertiToInt32(riga["NUMEROMESS"]);
					_ram.MessaggiVocali.messaggi[messaggio].NMsg = myLib.general.ConvertiToByte(riga["NMSG"]);
					_ram.MessaggiVocali.messaggi[messaggio].TipoCodifica = myLib.general.ConvertiToByte(riga["TIPOCODIFICA"]);

					_ram.MessaggiVocali.messaggi[messaggio].Note = myLib.general.ConvertiToString(riga["NOTE"]);
					_ram.MessaggiVocali.messaggi[messaggio].TTS = myLib.general.ConvertiToString(riga["TTS"]);

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes MAX_NUM_MESSAGGI rows, one per voice message, with NUMEROMESS and PROGRESSIVO
		/// equal to the index.
		/// </summary>
		public void SaveMessaggi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}


				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_MESSAGGI");

				DataRow dr;

				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_MESSAGGI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROMESS"] = i;
					dr["PROGRESSIVO"] = i;
					dr["NMSG"] = _ram.MessaggiVocali.messaggi[i].NMsg;
					dr["TIPOCODIFICA"] = _ram.MessaggiVocali.messaggi[i].TipoCodifica;

					dr["NOTE"] = _ram.MessaggiVocali.messaggi[i].Note;
					dr["TTS"] = _ram.MessaggiVocali.messaggi[i].TTS;

					daticaricati.Tables["VELROVEL_MESSAGGI"].Rows.Add(dr);

				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_MESSAGGI");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		//MESSAGGI CODIFICATI ********************************************************************************************************************************

		public void LoadMessaggiBuff(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_MESSAGGI_BUFF");

				// Only the first row is read, matching the single row SaveMessaggiBuff writes for
				// a serial.
				if (daticaricati.Tables["VELROVEL_MESSAGGI_BUFF"].Rows.Count != 0)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_MESSAGGI_BUFF"].Rows[0];

					// The cast replaces buffmsg with the byte array from the row. A null BUFF is
					// DBNull, which cannot be cast to byte[], so the method ends in the message
					// box and buffmsg keeps its previous contents.
					_ram.MessaggiVocali.buffmsg = (byte[])riga["BUFF"];
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// One blob row per serial, written with no PROGRESSIVO.
		/// </summary>
		public void SaveMessaggiBuff(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}


				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_MESSAGGI_BUFF");

				DataRow dr;

				// The whole message buffer goes into a single row, unlike the per-slot sections.
				dr = daticaricati.Tables["VELROVEL_MESSAGGI_BUFF"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				dr["BUFF"] = _ram.MessaggiVocali.buffmsg;

				daticaricati.Tables["VELROVEL_MESSAGGI_BUFF"].Rows.Add(dr);

				miaDataAdapter.Update(daticaricati, "VELROVEL_MESSAGGI_BUFF");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		//DESCRIZIONI ********************************************************************************************************************************

		public void LoadDescrizioni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_DESCRIZIONI WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_DESCRIZIONI");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_DESCRIZIONI"].Rows.Count; i++)
				{
					// A TIPO outside 1 to 4 matches no case, so that row is read and silently
					// skipped.
					DataRow riga = daticaricati.Tables["VELROVEL_DESCRIZIONI"].Rows[i];

					// TIPO selects the kind of description: 1 terminal, 2 scenario, 3 code, 4
					// phone. These are the values SaveDescrizioni writes. PROGRESSIVO is the index
					// within that kind, read as a byte, so indexes above 255 cannot be addressed.
					switch (myLib.general.ConvertiToInt32(riga["TIPO"]))
					{
						case 4:
							_ram.Descrizioni.telefono[myLib.general.ConvertiToByte(riga["PROGRESSIVO"])].descrizione = riga["DESCRIZIONE"].ToString();
							break;
						case 2:
							_ram.Descrizioni.scenario[myLib.general.ConvertiToByte(riga["PROGRESSIVO"])].descrizione = riga["DESCRIZIONE"].ToString();
							break;
						case 3:
							_ram.Descrizioni.codici[myLib.general.ConvertiToByte(riga["PROGRESSIVO"])].descrizione = riga["DESCRIZIONE"].ToString();
							break;
						case 1:
							_ram.Descrizioni.terminali[myLib.general.ConvertiToByte(riga["PROGRESSIVO"])].descrizione = riga["DESCRIZIONE"].ToString();
							break;
					}


				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Writes all four kinds of description into one table, told apart by TIPO. Within each
		/// kind, PROGRESSIVO restarts at 0.
		/// </summary>
		public void SaveDescrizioni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}


				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_DESCRIZIONI");

				DataRow dr;

				// Rows go in the order phones, scenarios, codes, terminals, so the total is
				// MAX_NUM_TELEFONO + MAX_NUM_MODI_INS + MAX_NUM_CODICI + MAX_NUM_TERMINALI.
				// Example: 8 + 16 + 32 + 16 gives 72 rows.
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
				{
					dr = daticaricati.Tables["VELROVEL_DESCRIZIONI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["TIPO"] = (byte)4;
					dr["PROGRESSIVO"] = i;
					dr["DESCRIZIONE"] = _ram.Descrizioni.telefono[i].descrizione;

					daticaricati.Tables["VELROVEL_DESCRIZIONI"].Rows.Add(dr);
					
				}

				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
				{
					dr = daticaricati.Tables["VELROVEL_DESCRIZIONI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["TIPO"] = (byte)2;
					dr["PROGRESSIVO"] = i;
					dr["DESCRIZIONE"] = _ram.Descrizioni.scenario[i].descrizione;

					daticaricati.Tables["VELROVEL_DESCRIZIONI"].Rows.Add(dr);
					
				}

				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_DESCRIZIONI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["TIPO"] = (byte)3;
					dr["PROGRESSIVO"] = i;
					dr["DESCRIZIONE"] = _ram.Descrizioni.codici[i].descrizione;

					daticaricati.Tables["VELROVEL_DESCRIZIONI"].Rows.Add(dr);
					
				}

				for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_DESCRIZIONI"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["TIPO"] = (byte)1;
					dr["PROGRESSIVO"] = i;
					dr["DESCRIZIONE"] = _ram.Descrizioni.terminali[i].descrizione;

					daticaricati.Tables["VELROVEL_DESCRIZIONI"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_DESCRIZIONI");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);
			}
		}




		//EVENTI ****************************************************************************************************************************************

		public void LoadEvento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Places each row in _ram.Eventi by NUMEROEVENTO. A number outside the array throws,
			// and the catch then skips every remaining event row.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				// The order has no effect on the result, because each row is placed by its
				// NUMEROEVENTO.
				string query = "SELECT * FROM VELROVEL_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_EVENTO");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_EVENTO"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_EVENTO"].Rows[i];

					int evento = myLib.general.ConvertiToInt32(riga["NUMEROEVENTO"]);
					// NUMTELON, NUMTELOFF and EV_OPT are 16-bit values; every other field is a
					// single byte, including EV_SMS, which becomes the index of ev_sms.
					_ram.Eventi[evento].numtel_on.num = myLib.general.ConvertiToUInt16(riga["NUMTELON"], 0);
					_ram.Eventi[evento].numtel_off.num = myLib.general.ConvertiToUInt16(riga["NUMTELOFF"], 0);
					_ram.Eventi[evento].ev_opt.opzioni = myLib.general.ConvertiToUInt16(riga["EV_OPT"], 0);
					_ram.Eventi[evento].ev_data.data = myLib.general.ConvertiToByte(riga["EV_DATA"]);
					_ram.Eventi[evento].mess_tipo = myLib.general.ConvertiToByte(riga["MESS_TIPO"]);
					_ram.Eventi[evento].mess_a = myLib.general.ConvertiToByte(riga["MESS_A"]);
					_ram.Eventi[evento].mess_b = myLib.general.ConvertiToByte(riga["MESS_B"]);
					_ram.Eventi[evento].uscita_on = myLib.general.ConvertiToByte(riga["USCITA_ON"]);
					_ram.Eventi[evento].uscita_off = myLib.general.ConvertiToByte(riga["USCITA_OFF"]);
					_ram.Eventi[evento].event_code_att = myLib.general.ConvertiToByte(riga["EVENT_CODE_ATT"]);
					_ram.Eventi[evento].event_code_rip = myLib.general.ConvertiToByte(riga["EVENT_CODE_RIP"]);
					_ram.Eventi[evento].output_added_on = myLib.general.ConvertiToByte(riga["OUTPUT_ADDED_ON"]);
					_ram.Eventi[evento].output_added_off = myLib.general.ConvertiToByte(riga["OUTPUT_ADDED_OFF"]);
					_ram.Eventi[evento].scelta_sia = myLib.general.ConvertiToByte(riga["SCELTA_SIA"]);
					_ram.Eventi[evento].ev_sms.index = myLib.general.ConvertiToByte(riga["EV_SMS"]);

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes MAX_NUM_EVENTI rows, one per event, with the same fifteen value columns
		/// LoadEvento reads back.
		/// </summary>
		public void SaveEvento(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}


				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_EVENTO");

				DataRow dr;

				// NUMEROEVENTO and PROGRESSIVO both carry the index, so the rows follow the order
				// of the Eventi array.
				for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
				{
					dr = daticaricati.Tables["VELROVEL_EVENTO"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROEVENTO"] = i;
					dr["PROGRESSIVO"] = i;
					dr["NUMTELON"] = _ram.Eventi[i].numtel_on.num;
					dr["NUMTELOFF"] = _ram.Eventi[i].numtel_off.num;
					dr["EV_OPT"] = _ram.Eventi[i].ev_opt.opzioni;
					dr["EV_DATA"] = _ram.Eventi[i].ev_data.data;
					dr["MESS_TIPO"] = _ram.Eventi[i].mess_tipo;
					dr["MESS_A"] = _ram.Eventi[i].mess_a;
					dr["MESS_B"] = _ram.Eventi[i].mess_b;
					dr["USCITA_ON"] = _ram.Eventi[i].uscita_on;
					dr["USCITA_OFF"] = _ram.Eventi[i].uscita_off;
					dr["EVENT_CODE_ATT"] = _ram.Eventi[i].event_code_att;
					dr["EVENT_CODE_RIP"] = _ram.Eventi[i].event_code_rip;
					dr["OUTPUT_ADDED_ON"] = _ram.Eventi[i].output_added_on;
					dr["OUTPUT_ADDED_OFF"] = _ram.Eventi[i].output_added_off;
					dr["SCELTA_SIA"] = _ram.Eventi[i].scelta_sia;
					dr["EV_SMS"] = _ram.Eventi[i].ev_sms.index;

					daticaricati.Tables["VELROVEL_EVENTO"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_EVENTO");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}

		
		//INDIRIZZI DI USCITA ********************************************************************************************************************************

		public void LoadOutAddr(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// One row holds both arrays, OUTADDRON0 to 4 and OUTADDROFF0 to 4, so OutAddrOn and
			// OutAddrOff need at least five entries each. With no row the arrays keep their
			// values.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_OUTADDR WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_OUTADDR");

				if (daticaricati.Tables["VELROVEL_OUTADDR"].Rows.Count > 0)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_OUTADDR"].Rows[0];

					_ram.OutAddrOn[0] = myLib.general.ConvertiToByte(riga["OUTADDRON0"]);
                    _ram.OutAddrOn[1] = myLib.general.ConvertiToByte(riga["OUTADDRON1"]);
                    _ram.OutAddrOn[2] = myLib.general.ConvertiToByte(riga["OUTADDRON2"]);
                    _ram.OutAddrOn[3] = myLib.general.ConvertiToByte(riga["OUTADDRON3"]);
                    _ram.OutAddrOn[4] = myLib.general.ConvertiToByte(riga["OUTADDRON4"]);
                    
                    _ram.OutAddrOff[0] = myLib.general.ConvertiToByte(riga["OUTADDROFF0"]);
                    _ram.OutAddrOff[1] = myLib.general.ConvertiToByte(riga["OUTADDROFF1"]);
                    _ram.OutAddrOff[2] = myLib.general.ConvertiToByte(riga["OUTADDROFF2"]);
                    _ram.OutAddrOff[3] = myLib.general.ConvertiToByte(riga["OUTADDROFF3"]);
                    _ram.OutAddrOff[4] = myLib.general.ConvertiToByte(riga["OUTADDROFF4"]);
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes the single output address row of the serial, with PROGRESSIVO 0, using the steps
		/// of SaveCentrale.
		/// </summary>
		public void SaveOutAddr(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_OUTADDR");

				DataRow dr;
				dr = daticaricati.Tables["VELROVEL_OUTADDR"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				dr["PROGRESSIVO"] = 0;
				dr["OUTADDRON0"] = _ram.OutAddrOn[0];
                dr["OUTADDRON1"] = _ram.OutAddrOn[1];
                dr["OUTADDRON2"] = _ram.OutAddrOn[2];
                dr["OUTADDRON3"] = _ram.OutAddrOn[3];
                dr["OUTADDRON4"] = _ram.OutAddrOn[4];
                dr["OUTADDROFF0"] = _ram.OutAddrOff[0];
                dr["OUTADDROFF1"] = _ram.OutAddrOff[1];
                dr["OUTADDROFF2"] = _ram.OutAddrOff[2];
                dr["OUTADDROFF3"] = _ram.OutAddrOff[3];
                dr["OUTADDROFF4"] = _ram.OutAddrOff[4];

				daticaricati.Tables["VELROVEL_OUTADDR"].Rows.Add(dr);
				

				miaDataAdapter.Update(daticaricati, "VELROVEL_OUTADDR");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}
		
		
		//CREDIT CHECK ********************************************************************************************************************************

		public void SaveCreditCheck(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// Writes MAX_STRUCT_CREDITO_NEXUS rows with PROGRESSIVO as the slot, turning each of
			// the three byte arrays into text with byteToStrNexus before storing.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;
			// Reset to empty before every conversion, because byteToStrNexus receives it by ref
			// and starts from whatever value it holds.
			string str;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_CREDITCHECK WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_CREDITCHECK WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CREDITCHECK");

				DataRow dr;

				// Each slot gives one row; LoadCreditCheck places the row back by PROGRESSIVO.
				for (int i = 0; i < general.MAX_STRUCT_CREDITO_NEXUS; i++)
				{
					str = "";

					dr = daticaricati.Tables["VELROVEL_CREDITCHECK"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["PROGRESSIVO"] = i;
					dr["CREDITBYTE"] = _ram.AzioniGsm_Credito[i].credit_byte;

					// The fixed byte lengths 40, 20 and 30 must match the ones LoadCreditCheck
					// uses, or the texts are cut or padded differently on reload.
					myLib.general.byteToStrNexus(_ram.AzioniGsm_Credito[i].num_e_mess_richiesta, 0, 40, ref str);
					dr["NUMEMESSRICHIESTA"] = str;

					str = "";
					myLib.general.byteToStrNexus(_ram.AzioniGsm_Credito[i].numero_risposta, 0, 20, ref str);
					dr["NUMERORISPOSTA"] = str;

					str = "";
					myLib.general.byteToStrNexus(_ram.AzioniGsm_Credito[i].messaggio_risposta, 0, 30, ref str);
					dr["MESSRISPOSTA"] = str;

					daticaricati.Tables["VELROVEL_CREDITCHECK"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_CREDITCHECK");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		/// <summary>
		/// Reads the credit check rows back into AzioniGsm_Credito; rows not present leave their
		/// slots as they were.
		/// </summary>
		public void LoadCreditCheck(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_CREDITCHECK WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_CREDITCHECK");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_CREDITCHECK"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_CREDITCHECK"].Rows[i];

					// The slot is taken from PROGRESSIVO, which SaveCreditCheck sets to the slot
					// number.
					int progressivo = myLib.general.ConvertiToInt32(riga["PROGRESSIVO"]);

					_ram.AzioniGsm_Credito[progressivo].credit_byte = myLib.general.ConvertiToByte(riga["CREDITBYTE"]);
					// StrTobyte writes into each array by ref, using the lengths 40, 20 and 30
					// that the save used for the same fields.
					myLib.general.StrTobyte(ref _ram.AzioniGsm_Credito[progressivo].num_e_mess_richiesta, 40, riga["NUMEMESSRICHIESTA"].ToString());
					myLib.general.StrTobyte(ref _ram.AzioniGsm_Credito[progressivo].numero_risposta, 20, riga["NUMERORISPOSTA"].ToString());
					myLib.general.StrTobyte(ref _ram.AzioniGsm_Credito[progressivo].messaggio_risposta, 30, riga["MESSRISPOSTA"].ToString());
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		//ALTRI PARAMETRI ********************************************************************************************************************************

		public void SaveAltripar(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{

			// Writes one row per serial with PROGRESSIVO 0, holding the credit limits, option
			// bytes and feature flags, among them AbilitaFunzioniAntintrusione, which
			// LoadProgrammazione checks after loading.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			byte opzioni = 0;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_ALTRIPAR WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_ALTRIPAR WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_ALTRIPAR");

				DataRow dr;
				dr = daticaricati.Tables["VELROVEL_ALTRIPAR"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				dr["PROGRESSIVO"] = 0;

				dr["LIMITECREDITO"] = _ram.AzioniGsm_AltriPar.LimiteCredito;
				dr["INTERVALLORICHCRE"] = _ram.AzioniGsm_AltriPar.intervallorichcre;
				dr["TEMPRITEMERGENCY"] = _ram.AzioniGsm_AltriPar.tempritemergency;

				dr["OPZIONI_GENERICHE"] = _ram.AzioniGsm_AltriPar.opzioni_generiche;
				dr["RICEVI_DEVIATI"] = _ram.AzioniGsm_AltriPar.ricevi_deviati;
				dr["ABILITA_FUNZIONI_ANTINTRUSIONE"] = _ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione;
				dr["ABILITA_JAMMING_DETECTOR"] = _ram.AzioniGsm_AltriPar.AbilitaJammingDetector;
				dr["DISABILITA_TAMPER"] = _ram.AzioniGsm_AltriPar.DisabilitaTamper;

				daticaricati.Tables["VELROVEL_ALTRIPAR"].Rows.Add(dr);
				

				miaDataAdapter.Update(daticaricati, "VELROVEL_ALTRIPAR");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		/// <summary>
		/// Reads only the first row, every field as a byte; with no row the values in memory stay
		/// as they were.
		/// </summary>
		public void LoadAltripar(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_ALTRIPAR WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_ALTRIPAR");

				if (daticaricati.Tables["VELROVEL_ALTRIPAR"].Rows.Count > 0)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_ALTRIPAR"].Rows[0];

					_ram.AzioniGsm_AltriPar.LimiteCredito = myLib.general.ConvertiToByte(riga["LIMITECREDITO"]);
					_ram.AzioniGsm_AltriPar.intervallorichcre = myLib.general.ConvertiToByte(riga["INTERVALLORICHCRE"]);
					_ram.AzioniGsm_AltriPar.tempritemergency = myLib.general.ConvertiToByte(riga["TEMPRITEMERGENCY"]);

					_ram.AzioniGsm_AltriPar.opzioni_generiche = myLib.general.ConvertiToByte(riga["OPZIONI_GENERICHE"]);
					_ram.AzioniGsm_AltriPar.ricevi_deviati = myLib.general.ConvertiToByte(riga["RICEVI_DEVIATI"]);
					_ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione = myLib.general.ConvertiToByte(riga["ABILITA_FUNZIONI_ANTINTRUSIONE"]);
					_ram.AzioniGsm_AltriPar.AbilitaJammingDetector = myLib.general.ConvertiToByte(riga["ABILITA_JAMMING_DETECTOR"]);
					_ram.AzioniGsm_AltriPar.DisabilitaTamper = myLib.general.ConvertiToByte(riga["DISABILITA_TAMPER"]);
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		//SMS ********************************************************************************************************************************

		public void SaveSms(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// Writes MAX_SMS_SLINK rows, NUMEROSMS and PROGRESSIVO both the slot index, each
			// holding one SMS text.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			byte opzioni = 0;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_SMS WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_SMS WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_SMS");

				DataRow dr;

				for (int i = 0; i < general.MAX_SMS_SLINK; i++)
				{
					dr = daticaricati.Tables["VELROVEL_SMS"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROSMS"] = i;
					dr["PROGRESSIVO"] = i;

					dr["SMS"] = _ram.AzioniGsm_SMS[i].sms;

					daticaricati.Tables["VELROVEL_SMS"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_SMS");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		/// <summary>
		/// Places each row in AzioniGsm_SMS by NUMEROSMS; slots with no row keep their text.
		/// </summary>
		public void LoadSms(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_SMS WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_SMS");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_SMS"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_SMS"].Rows[i];

					int numerosms = myLib.general.ConvertiToInt32(riga["NUMEROSMS"]);
					// ToString turns a database null into an empty string, so a null SMS loads as
					// "" rather than failing.
					_ram.AzioniGsm_SMS[numerosms].sms = riga["SMS"].ToString();

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
				
		
		//MACRO ********************************************************************************************************************************

		public void SaveMacro(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// Writes MAX_MACRO_SLINK rows. parametro and parametro2 each fill four fixed columns,
			// so both arrays need at least four entries or the section rolls back.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			byte opzioni = 0;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_MACRO WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_MACRO WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_MACRO");

				DataRow dr;

				for (int i = 0; i < general.MAX_MACRO_SLINK; i++)
				{
					dr = daticaricati.Tables["VELROVEL_MACRO"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMEROMACRO"] = i;
					dr["PROGRESSIVO"] = i;

					dr["DESCRIZIONE"] = _ram.AzioniGsm_ListaComandi[i].descrizione;
					dr["TIPO_MACRO"] = _ram.AzioniGsm_ListaComandi[i].tipo_macro;
					dr["PARAMETRO_0"] = _ram.AzioniGsm_ListaComandi[i].parametro[0];
					dr["PARAMETRO_1"] = _ram.AzioniGsm_ListaComandi[i].parametro[1];
					dr["PARAMETRO_2"] = _ram.AzioniGsm_ListaComandi[i].parametro[2];
					dr["PARAMETRO_3"] = _ram.AzioniGsm_ListaComandi[i].parametro[3];
					dr["TIPO_MACRO2"] = _ram.AzioniGsm_ListaComandi[i].tipo_macro2;
					dr["PARAMETRO_2_0"] = _ram.AzioniGsm_ListaComandi[i].parametro2[0];
					dr["PARAMETRO_2_1"] = _ram.AzioniGsm_ListaComandi[i].parametro2[1];
					dr["PARAMETRO_2_2"] = _ram.AzioniGsm_ListaComandi[i].parametro2[2];
					dr["PARAMETRO_2_3"] = _ram.AzioniGsm_ListaComandi[i].parametro2[3];
					dr["EVENTO"] = _ram.AzioniGsm_ListaComandi[i].evento;
					dr["CONFERMA"] = _ram.AzioniGsm_ListaComandi[i].conferma;
					dr["DESCRIZIONEVENTO"] = _ram.AzioniGsm_ListaComandi[i].DescrizioneEvento;

					daticaricati.Tables["VELROVEL_MACRO"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_MACRO");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		/// <summary>
		/// Places each row in AzioniGsm_ListaComandi by NUMEROMACRO; both parameter arrays must
		/// have at least four entries.
		/// </summary>
		public void LoadMacro(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_MACRO WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_MACRO");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_MACRO"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_MACRO"].Rows[i];

					int numeromacro = myLib.general.ConvertiToInt32(riga["NUMEROMACRO"]);

					_ram.AzioniGsm_ListaComandi[numeromacro].descrizione = riga["DESCRIZIONE"].ToString();
					_ram.AzioniGsm_ListaComandi[numeromacro].tipo_macro = myLib.general.ConvertiToByte(riga["TIPO_MACRO"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro[0] = myLib.general.ConvertiToByte(riga["PARAMETRO_0"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro[1] = myLib.general.ConvertiToByte(riga["PARAMETRO_1"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro[2] = myLib.general.ConvertiToByte(riga["PARAMETRO_2"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro[3] = myLib.general.ConvertiToByte(riga["PARAMETRO_3"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].tipo_macro2 = myLib.general.ConvertiToByte(riga["TIPO_MACRO2"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro2[0] = myLib.general.ConvertiToByte(riga["PARAMETRO_2_0"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro2[1] = myLib.general.ConvertiToByte(riga["PARAMETRO_2_1"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro2[2] = myLib.general.ConvertiToByte(riga["PARAMETRO_2_2"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].parametro2[3] = myLib.general.ConvertiToByte(riga["PARAMETRO_2_3"]);
					// EVENTO is the only 16-bit field; DESCRIZIONE and DESCRIZIONEVENTO become
					// empty strings when null, because they go through ToString.
					_ram.AzioniGsm_ListaComandi[numeromacro].evento = myLib.general.ConvertiToUInt16(riga["EVENTO"], 0);
					_ram.AzioniGsm_ListaComandi[numeromacro].conferma = myLib.general.ConvertiToByte(riga["CONFERMA"]);
					_ram.AzioniGsm_ListaComandi[numeromacro].DescrizioneEvento = riga["DESCRIZIONEVENTO"].ToString();
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		
		
		//TEL MACRO *****************************************************************************************************************

		public void SaveNumTel(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{

			// Writes MAX_N_TEL_SLINK rows with the name, number, macro and code indexes and the
			// rifiuta flag of each entry.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_NUMTEL_COMB WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_NUMTEL_COMB WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_NUMTEL_COMB");

				DataRow dr;

				// Reset before each entry because byteToStr receives it by ref.
				string str = "";
				for (int i = 0; i < general.MAX_N_TEL_SLINK; i++)
				{
					str = "";
					dr = daticaricati.Tables["VELROVEL_NUMTEL_COMB"].NewRow();

					dr["NUMEROSERIE"] = seriale2;
					dr["NUMERO_NUMTEL"] = i;
					dr["PROGRESSIVO"] = i;

					dr["NOME"] = _ram.AzioniGsm_AzioniGSM[i].descrizione;
					
					// The number is stored as text from its first 20 bytes. LoadNumTel converts it
					// back into the same 20 bytes.
					myLib.general.byteToStr(_ram.AzioniGsm_AzioniGSM[i].numero, 0, 20, ref str);
					dr["NUMERO"] = str;

					dr["MACRO_INDEX"] = _ram.AzioniGsm_AzioniGSM[i].macro_index;
					dr["CODE_INDEX"] = _ram.AzioniGsm_AzioniGSM[i].code_index;
					// Only the rifiuta flag is saved in OPZIONI.
					dr["OPZIONI"] = _ram.AzioniGsm_AzioniGSM[i].opzioni.rifiuta;

					daticaricati.Tables["VELROVEL_NUMTEL_COMB"].Rows.Add(dr);
					
				}
				miaDataAdapter.Update(daticaricati, "VELROVEL_NUMTEL_COMB");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}


		}


		/// <summary>
		/// Places each row in AzioniGsm_AzioniGSM by NUMERO_NUMTEL; entries with no row keep their
		/// values.
		/// </summary>
		public void LoadNumTel(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_NUMTEL_COMB WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_NUMTEL_COMB");

				for (int i = 0; i < daticaricati.Tables["VELROVEL_NUMTEL_COMB"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_NUMTEL_COMB"].Rows[i];

					int numero = myLib.general.ConvertiToInt32(riga["NUMERO_NUMTEL"]);

					_ram.AzioniGsm_AzioniGSM[numero].descrizione = riga["NOME"].ToString();
					// The stored text goes back into the 20-byte numero array through
					// StrTobyteNexus, and OPZIONI refills only rifiuta, the one flag the save
					// stores.
					myLib.general.StrTobyteNexus(ref _ram.AzioniGsm_AzioniGSM[numero].numero, 20, riga["NUMERO"].ToString());
					_ram.AzioniGsm_AzioniGSM[numero].macro_index = myLib.general.ConvertiToByte(riga["MACRO_INDEX"]);
					_ram.AzioniGsm_AzioniGSM[numero].code_index = myLib.general.ConvertiToByte(riga["CODE_INDEX"]);
					_ram.AzioniGsm_AzioniGSM[numero].opzioni.rifiuta = myLib.general.ConvertiToByte(riga["OPZIONI"]);

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		
		/// <summary>
		/// GPRS
		/// </summary>
		public void SaveGPRS(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// Writes the single GPRS row of the serial: the access point name and its login, the
			// port, the domain and the user name.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_GPRS WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_GPRS WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_GPRS");

				DataRow dr;
				dr = daticaricati.Tables["VELROVEL_GPRS"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				dr["PROGRESSIVO"] = 0;
				// A single GPRS row per serial, with NUMERO_GPRS and PROGRESSIVO both 0.
				dr["NUMERO_GPRS"] = 0;

				dr["APN_NAME"] = _ram.gprs.APN_NAME;
				dr["USER_APN"] = _ram.gprs.USER_APN;
				dr["PASS_APN"] = _ram.gprs.PASS_APN;
				dr["PORT"] = _ram.gprs.PORT;
				dr["DOMAIN_NAME"] = _ram.gprs.DOMAIN_NAME;
				dr["USER_NAME"] = _ram.gprs.USER_NAME;

				daticaricati.Tables["VELROVEL_GPRS"].Rows.Add(dr);

				miaDataAdapter.Update(daticaricati, "VELROVEL_GPRS");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		/// <summary>
		/// Reads the first row only. Every field goes through ToString, so nulls become empty
		/// strings and PORT stays text.
		/// </summary>
		public void LoadGPRS(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_GPRS WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_GPRS");

				if (daticaricati.Tables["VELROVEL_GPRS"].Rows.Count > 0)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_GPRS"].Rows[0];

					_ram.gprs.APN_NAME = riga["APN_NAME"].ToString();
					_ram.gprs.DOMAIN_NAME = riga["DOMAIN_NAME"].ToString();
					_ram.gprs.PASS_APN = riga["PASS_APN"].ToString();
					_ram.gprs.PORT = riga["PORT"].ToString();
					_ram.gprs.USER_APN = riga["USER_APN"].ToString();
					_ram.gprs.USER_NAME = riga["USER_NAME"].ToString();

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// VOLUME OPZIONI
		/// </summary>
		public void SaveVolumeOpzioni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// Writes one row per serial with PROGRESSIVO 0 and the three volume bytes.
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			byte opzioni = 0;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_VOLUME_OPT WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_VOLUME_OPT WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_VOLUME_OPT");

				DataRow dr;
				dr = daticaricati.Tables["VELROVEL_VOLUME_OPT"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				dr["PROGRESSIVO"] = 0;

				dr["BILANCIAMENTO"] = _ram.SmartLinkVolume.bilanciamento;
				dr["INGRESSO"] = _ram.SmartLinkVolume.ingresso;
				dr["USCITA"] = _ram.SmartLinkVolume.uscita;

				// This table also stores the credit request option of AzioniGsm_Opzioni alongside
				// the volume values.
				dr["OPT_REQ_CREDIT"] = _ram.AzioniGsm_Opzioni.option_req_credit;

				daticaricati.Tables["VELROVEL_VOLUME_OPT"].Rows.Add(dr);

				miaDataAdapter.Update(daticaricati, "VELROVEL_VOLUME_OPT");

				miaTran.Commit();

			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);

			}
		}


		/// <summary>
		/// Reads the first row only; with no row the volume values and option_req_credit keep what
		/// they held.
		/// </summary>
		public void LoadVolumeOpzioni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_VOLUME_OPT WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_VOLUME_OPT");

				if (daticaricati.Tables["VELROVEL_VOLUME_OPT"].Rows.Count > 0)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_VOLUME_OPT"].Rows[0];

					_ram.SmartLinkVolume.bilanciamento = myLib.general.ConvertiToByte(riga["BILANCIAMENTO"]);
					_ram.SmartLinkVolume.ingresso = myLib.general.ConvertiToByte(riga["INGRESSO"]);
					_ram.SmartLinkVolume.uscita = myLib.general.ConvertiToByte(riga["USCITA"]);

					_ram.AzioniGsm_Opzioni.option_req_credit = myLib.general.ConvertiToByte(riga["OPT_REQ_CREDIT"]);

				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		//SURVIVAL ********************************************************************************************************************************
        
		public void LoadSurvival(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Reads the survival settings into the single _ram.survival structure; with no row
			// nothing changes.
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;

			try
			{
				string query = "SELECT * FROM VELROVEL_SURVIVAL WHERE NUMEROSERIE = @seriale";
				miaDataAdapter = new FbDataAdapter(query, miaConn);
				miaDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_SURVIVAL");

				// Every row is read into the same single structure, so if several rows exist the
				// last one wins.
				for (int i = 0; i < daticaricati.Tables["VELROVEL_SURVIVAL"].Rows.Count; i++)
				{
					DataRow riga = daticaricati.Tables["VELROVEL_SURVIVAL"].Rows[i];

					_ram.survival.enable = myLib.general.ConvertiToByte(riga["ENABLE"]);
					_ram.survival.master_slave = myLib.general.ConvertiToByte(riga["MASTER_SLAVE"]);
					_ram.survival.ore_minuti = myLib.general.ConvertiToByte(riga["ORE_MINUTI"]);
					_ram.survival.tempo_intervallo = myLib.general.ConvertiToByte(riga["TEMPO_INTERVALLO"]);
					_ram.survival.num_tentativi = myLib.general.ConvertiToByte(riga["NUM_TENTATIVI"]);
					// The four stored numbers go back into 20-byte arrays through StrTobyteNexus.
					myLib.general.StrTobyteNexus(ref _ram.survival.numero_master, 20, riga["NUMERO_MASTER"].ToString());
					myLib.general.StrTobyteNexus(ref _ram.survival.numero1, 20, riga["NUMERO1"].ToString());
					myLib.general.StrTobyteNexus(ref _ram.survival.numero2, 20, riga["NUMERO2"].ToString());
					myLib.general.StrTobyteNexus(ref _ram.survival.numero3, 20, riga["NUMERO3"].ToString());
					_ram.survival.cont_err_numero1 = myLib.general.ConvertiToByte(riga["CONT_ERR_NUMERO1"]);
					_ram.survival.cont_err_numero2 = myLib.general.ConvertiToByte(riga["CONT_ERR_NUMERO2"]);
					_ram.survival.cont_err_numero3 = myLib.general.ConvertiToByte(riga["CONT_ERR_NUMERO3"]);					
				}

				miaDataAdapter.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Writes one row per serial with PROGRESSIVO 0, holding the settings as bytes and the four
		/// phone numbers as text.
		/// </summary>
		public void SaveSurvival(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand miaInsCommand = null;
			DataSet daticaricati = new DataSet();
			FbDataAdapter miaDataAdapter = null;
			FbCommandBuilder mycb = null;
			FbTransaction miaTran = null;

			try
			{
				miaTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					miaInsCommand = new FbCommand("DELETE FROM VELROVEL_SURVIVAL WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
					miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					miaInsCommand.ExecuteNonQuery();
				}

				miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_SURVIVAL WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
				miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miaDataAdapter = new FbDataAdapter(miaInsCommand);
				mycb = new FbCommandBuilder(miaDataAdapter);
				miaDataAdapter.Fill(daticaricati, "VELROVEL_SURVIVAL");

				DataRow dr;
				// Reset before each number because byteToStr receives it by ref.
				string str = "";

				dr = daticaricati.Tables["VELROVEL_SURVIVAL"].NewRow();

				dr["NUMEROSERIE"] = seriale2;
				dr["PROGRESSIVO"] = 0;

				dr["ENABLE"] = _ram.survival.enable;
				dr["MASTER_SLAVE"] = _ram.survival.master_slave;
				dr["ORE_MINUTI"] = _ram.survival.ore_minuti;
				dr["TEMPO_INTERVALLO"] = _ram.survival.tempo_intervallo;
				dr["NUM_TENTATIVI"] = _ram.survival.num_tentativi;
				str = "";
				// Each phone number is turned into text from its 20 bytes. LoadSurvival converts
				// it back into 20 bytes.
				myLib.general.byteToStr(_ram.survival.numero_master, 0, 20, ref str);
				dr["NUMERO_MASTER"] = str;
				str = "";
				myLib.general.byteToStr(_ram.survival.numero1, 0, 20, ref str);
				dr["NUMERO1"] = str;
				str = "";
				myLib.general.byteToStr(_ram.survival.numero2, 0, 20, ref str);
				dr["NUMERO2"] = str;
				str = "";
				myLib.general.byteToStr(_ram.survival.numero3, 0, 20, ref str);
				dr["NUMERO3"] = str;
				dr["CONT_ERR_NUMERO1"] = _ram.survival.cont_err_numero1;
				dr["CONT_ERR_NUMERO2"] = _ram.survival.cont_err_numero2;
				dr["CONT_ERR_NUMERO3"] = _ram.survival.cont_err_numero3;

				daticaricati.Tables["VELROVEL_SURVIVAL"].Rows.Add(dr);
				miaDataAdapter.Update(daticaricati, "VELROVEL_SURVIVAL");

				miaTran.Commit();
			}
			catch (Exception ex)
			{
				if (miaTran != null) miaTran.Rollback();
				MessageBox.Show(ex.Message);
			}
		}


        //LOGGER ********************************************************************************************************************************

        public void SaveLogger(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Appends only log events newer than the latest EVENT_TIME already stored for
            // seriale2, numbering them after the highest PROGRESSIVO. The queries and new rows all
            // use seriale2, and nothing is deleted first.
            FbCommand miaInsCommand = null;
            DataSet daticaricati = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder mycb = null;
            FbTransaction miaTran = null;

            try
            {
                miaTran = miaConn.BeginTransaction();
                // An aggregate query returns one row even when no rows match. In that case the
                // value is null, not a missing row.
                miaInsCommand = new FbCommand("SELECT MAX(EVENT_TIME) FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                miaDataAdapter = new FbDataAdapter(miaInsCommand);
                mycb = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(daticaricati, "VELROVEL_LOGGER");

                // The cut-off time: only events strictly later than it are inserted below.
                UInt32 da_ultimaora = 0;
                if (daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count > 0)
                {
                    da_ultimaora = myLib.general.ConvertiToUInt32(daticaricati.Tables["VELROVEL_LOGGER"].Rows[0][0]);
                }



                // A fresh DataSet for each query, so the second aggregate result does not land in
                // the table the first query filled.
                daticaricati = new DataSet();

                miaInsCommand = new FbCommand("SELECT MAX(PROGRESSIVO) FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                miaDataAdapter = new FbDataAdapter(miaInsCommand);
                mycb = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(daticaricati, "VELROVEL_LOGGER");

                // New rows continue numbering after the highest stored PROGRESSIVO. Example: if
                // that maximum is 41, the inserted events get 42, 43 and so on. NUMEROEVENTO takes
                // the same value.
                UInt32 progressivo = myLib.general.ConvertiToUInt32(daticaricati.Tables["VELROVEL_LOGGER"].Rows[0][0]);
                progressivo++;

                daticaricati = new DataSet();

                // Loads the stored rows of the serial so the builder has a schema for the INSERTs;
                // those rows stay Unchanged and are not written back.
                miaInsCommand = new FbCommand("SELECT * FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                miaDataAdapter = new FbDataAdapter(miaInsCommand);
                mycb = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(daticaricati, "VELROVEL_LOGGER");

                DataRow dr;
                
                // Events are numbered in array order, not time order.
                for (int i = 0; i < _ram.Logger.df_logger_ev.Length; i++)
                {
                    // The test is strict, so an event whose time equals the stored maximum counts
                    // as saved. Example: with 1000 stored, events at 998, 1000 and 1003 add only
                    // 1003, which takes the next progressivo.
                    if (_ram.Logger.df_logger_ev[i].event_time > da_ultimaora)
                    {
                        dr = daticaricati.Tables["VELROVEL_LOGGER"].NewRow();

                        dr["NUMEROSERIE"] = seriale2;
                        dr["NUMEROEVENTO"] = progressivo;
                        dr["PROGRESSIVO"] = progressivo;
                        dr["EVENT_TIME"] = _ram.Logger.df_logger_ev[i].event_time;
                        dr["MASK"] = _ram.Logger.df_logger_ev[i].mask;
                        dr["AGENTE"] = _ram.Logger.df_logger_ev[i].agente;
                        dr["LOCAZIONE"] = _ram.Logger.df_logger_ev[i].locazione;
                        dr["LOGGER_TYPE"] = _ram.Logger.df_logger_ev[i].logger_type;

                        progressivo++;

                        daticaricati.Tables["VELROVEL_LOGGER"].Rows.Add(dr);

                    }
                }
                // All new events commit together; a failure rolls every insert back and leaves the
                // stored log as it was.
                miaDataAdapter.Update(daticaricati, "VELROVEL_LOGGER");

                miaTran.Commit();

            }
            catch (Exception ex)
            {
                if (miaTran != null) miaTran.Rollback();
                MessageBox.Show(ex.Message);

            }


        }

        /// <summary>
        /// Loads the log events of the serial whose times fall in the closed range from datainizio
        /// to datafine. Both ends are included, with the times converted to seconds from the
        /// YEAR_2000 base, the unit EVENT_TIME is stored in.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            FbCommand miaCommand = null;
            DataSet daticaricati = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder mycb = null;

            try
            {
                // The transaction wraps only this read, and the query is bound to it.
                FbTransaction miaTran = miaConn.BeginTransaction();
                miaCommand = new FbCommand("SELECT * FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine) ORDER BY EVENT_TIME", miaConn, miaTran);
                miaCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miaCommand.Parameters.Add("@datainizio", FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000, datainizio);
                miaCommand.Parameters.Add("@datafine", FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000, datafine);

                miaDataAdapter = new FbDataAdapter(miaCommand);
                mycb = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(daticaricati, "VELROVEL_LOGGER");

                // The array is replaced by the rows found. With no rows it is emptied, so nothing of
                // an earlier load stays in memory.
                if (daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count > 0)
                {
                    _ram.Logger.df_logger_ev = new general.t_logger[daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count];
                    for (int i = 0; i < daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count; i++)
                        _ram.Logger.df_logger_ev[i] = new general.t_logger();
                }
                else
                    _ram.Logger.df_logger_ev = new general.t_logger[0];
                for (int i = 0; i < daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count; i++)
                {
                    // 0xFF marks an empty slot. Each slot is marked first and then overwritten by
                    // its row.
                    _ram.Logger.df_logger_ev[i].logger_type = 0xFF;
                }

                DataRow riga;
                // Rows arrive ordered by EVENT_TIME, so index 0 holds the oldest event in the
                // range.
                for (int i = 0; i < daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count; i++)
                {
                    riga = daticaricati.Tables["VELROVEL_LOGGER"].Rows[i];

                    _ram.Logger.df_logger_ev[i].event_time = myLib.general.ConvertiToUInt32(riga["EVENT_TIME"]);
                    _ram.Logger.df_logger_ev[i].agente = myLib.general.ConvertiToByte(riga["AGENTE"]);
                    _ram.Logger.df_logger_ev[i].mask = myLib.general.ConvertiToUInt16(riga["MASK"], 0);
                    _ram.Logger.df_logger_ev[i].locazione = myLib.general.ConvertiToByte(riga["LOCAZIONE"]);
                    _ram.Logger.df_logger_ev[i].logger_type = myLib.general.ConvertiToByte(riga["LOGGER_TYPE"]);
                }

                // No row was changed, so this Update writes nothing back.
                miaDataAdapter.Update(daticaricati, "VELROVEL_LOGGER");

                miaTran.Commit();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the overload above, but loads every event of the serial, ordered by time.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbCommand miaCommand = null;
            DataSet daticaricati = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder mycb = null;

            try
            {
                // Same steps as the range overload, without the time filter.
                FbTransaction miaTran = miaConn.BeginTransaction();
                miaCommand = new FbCommand("SELECT * FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale ORDER BY EVENT_TIME", miaConn, miaTran);
                miaCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;

                miaDataAdapter = new FbDataAdapter(miaCommand);
                mycb = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(daticaricati, "VELROVEL_LOGGER");

                if (daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count > 0)
                {
                    _ram.Logger.df_logger_ev = new general.t_logger[daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count];
                    for (int i = 0; i < daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count; i++)
                        _ram.Logger.df_logger_ev[i] = new general.t_logger();
                }
                else
                    _ram.Logger.df_logger_ev = new general.t_logger[0];
                for (int i = 0; i < daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count; i++)
                {
                    _ram.Logger.df_logger_ev[i].logger_type = 0xFF;
                }

                DataRow riga;
                // Index 0 holds the oldest stored event of the serial, since the rows come ordered
                // by time.
                for (int i = 0; i < daticaricati.Tables["VELROVEL_LOGGER"].Rows.Count; i++)
                {
                    riga = daticaricati.Tables["VELROVEL_LOGGER"].Rows[i];

                    _ram.Logger.df_logger_ev[i].event_time = myLib.general.ConvertiToUInt32(riga["EVENT_TIME"]);
                    _ram.Logger.df_logger_ev[i].agente = myLib.general.ConvertiToByte(riga["AGENTE"]);
                    _ram.Logger.df_logger_ev[i].mask = myLib.general.ConvertiToUInt16(riga["MASK"], 0);
                    _ram.Logger.df_logger_ev[i].locazione = myLib.general.ConvertiToByte(riga["LOCAZIONE"]);
                    _ram.Logger.df_logger_ev[i].logger_type = myLib.general.ConvertiToByte(riga["LOGGER_TYPE"]);
                }
                miaDataAdapter.Update(daticaricati, "VELROVEL_LOGGER");

                miaTran.Commit();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the events in the closed range, then marks the matching entries in memory with
        /// 0xFF so that memory agrees with the database. Memory is touched only after the commit
        /// succeeds.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {

            FbCommand miaInsCommand = null;
            DataSet daticaricati = new DataSet();

            try
            {
                // If the DELETE or the commit throws, the catch shows the message and memory is
                // left as it was.
                FbTransaction miaTran = miaConn.BeginTransaction();

                miaInsCommand = new FbCommand("DELETE FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn, miaTran);
                miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miaInsCommand.Parameters.Add("@datainizio", FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000, datainizio);
                miaInsCommand.Parameters.Add("@datafine", FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000, datafine);
                miaInsCommand.ExecuteNonQuery();

                miaTran.Commit();

                //visto che elimino localmente i record svuoto anche la struct
                for (int i = 0; i < _ram.Logger.df_logger_ev.Length; i++)
                {
                    // The range is converted again on each pass, and both ends are included, as in
                    // the DELETE. Example: for 100 to 200, events at 100 and 200 are marked, 201
                    // is not. Only logger_type changes; event_time stays.
                    if (_ram.Logger.df_logger_ev[i].event_time >= myLib.general.DateTimeToSeconds((byte)globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000, datainizio) &&
                        _ram.Logger.df_logger_ev[i].event_time <= myLib.general.DateTimeToSeconds((byte)globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000, datafine))
                        _ram.Logger.df_logger_ev[i].logger_type = 0xFF;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Deletes every event of the serial, then marks every entry in memory empty with 0xFF. The
        /// array keeps its length.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            FbCommand miaInsCommand = null;
            DataSet daticaricati = new DataSet();

            try
            {
                // Same steps as the range overload, but every event of the serial is deleted.
                FbTransaction miaTran = miaConn.BeginTransaction();

                miaInsCommand = new FbCommand("DELETE FROM VELROVEL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                miaInsCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miaInsCommand.ExecuteNonQuery();

                miaTran.Commit();

                //visto che elimino localmente i record svuoto anche la struct
                for (int i = 0; i < _ram.Logger.df_logger_ev.Length; i++)
                    _ram.Logger.df_logger_ev[i].logger_type = 0xFF;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

	}
}
