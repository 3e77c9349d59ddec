/*
 * Stores and restores the full programming of one control unit in a Firebird database, one table
 * per section, with every row keyed by the NUMEROSERIE serial. SaveProgrammazione,
 * LoadProgrammazione and EliminaProgrammazione each open their own connection and then call the
 * per-section methods in a fixed order. They pick which optional sections to touch from
 * Cliente.Modello, the first three characters of Cliente.Firmware and single bits of BusConfig and
 * ExtBusConfig. Each Save method called from SaveProgrammazione runs in its own transaction: it
 * deletes the rows under the old serial unless that is -1, then inserts fresh rows under the new
 * serial through a data adapter whose INSERT comes from a command builder. Each Load method copies
 * the rows of one serial, by position, into structures the caller passes by ref. The logger
 * methods work on a connection the caller already holds, and a failure inside a section method is
 * shown in a message box instead of reaching the caller.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.IO.Ports;
using myLib;
using FirebirdSql.Data.FirebirdClient;


namespace Centrale4
{
    /// <summary>
    /// Keeps no connection between calls. Every public method either opens one through
    /// general.ApriChiudiConnessione and calls Close on it as its last step, or works on the
    /// FbConnection it is given.
    /// </summary>
    public class database
    {
        private ToolStripProgressBar _progress_bar;

        private globaldef.globaldatatype.StringheGlobaliType _stringhe = null;

        /// <summary>
        /// Optional form. After loading, LoadProgrammazione calls RicaricaAlberoCentrale on it and
        /// clears its progress bar, and it skips that step when this is null, so a null form is
        /// allowed.
        /// </summary>
        FrmMain _mainform = null;

        /// <summary>
        /// Only stores the two references. No database work happens until a method is called, and
        /// mainform may be null.
        /// </summary>
        public database(FrmMain mainform, globaldef.globaldatatype.StringheGlobaliType stringhe)
        {
            _mainform = mainform;
            _stringhe = stringhe;
        }


        /// <summary>
        /// Removes every stored row of one unit by calling Eliminazione once per table with the
        /// same serial. Each table is deleted in its own transaction, so a failure in one table is
        /// reported and the remaining tables are still deleted; there is no overall rollback. If
        /// the connection cannot be opened, nothing is deleted and this method itself shows
        /// nothing.
        /// </summary>
        public void EliminaProgrammazione(
           long Seriale,
           String nomedata)
        {
            // For isLorvivo installs, the database name is upper-cased and TALMENEX replaced with
            // LORVIVO before connecting. The same rewrite is repeated in SaveProgrammazione and
            // LoadProgrammazione so all three open the same file.
            Personal.personalSettings ps = new Personal.personalSettings();

            if (ps.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");

			
			FbConnection localconn = new FbConnection();
            // The deletes run only when general.ApriChiudiConnessione returns true. localconn is
            // passed by ref, so the helper may replace the connection object before it is used
            // below.
            if (general.ApriChiudiConnessione(ref localconn, "SYSDBA", "masterkey", nomedata, true))
            {
                // The list must name every table that stores rows under NUMEROSERIE. A table left
                // out keeps rows for this serial after the unit is removed.
                Eliminazione(Seriale, "CLIENTI", localconn);
                Eliminazione(Seriale, "LINE_ALIM", localconn);
                Eliminazione(Seriale, "LINE_CENTRALE", localconn);
                Eliminazione(Seriale, "LINE_EQUATION", localconn);
                Eliminazione(Seriale, "LINE_EQUATION_ITEM", localconn);
                Eliminazione(Seriale, "LINE_ESTINZIONE", localconn);
                Eliminazione(Seriale, "LINE_FESTIVITA", localconn);
                Eliminazione(Seriale, "LINE_LOGGER", localconn);
                Eliminazione(Seriale, "LINE_OUT",localconn);
                Eliminazione(Seriale, "LINE_TIMERS", localconn);
                Eliminazione(Seriale, "LINE_ZONE", localconn);
                Eliminazione(Seriale, "LINE_ZONE1", localconn);
                Eliminazione(Seriale, "LINE_ZONE2", localconn);
                Eliminazione(Seriale, "LINE_ZONE3", localconn);
                Eliminazione(Seriale, "LINE_ZONE4", localconn);
                Eliminazione(Seriale, "LINE_SMARTLAN", localconn);

                // Close is reached only on the success branch, after all sixteen tables have been
                // processed.
                localconn.Close();
			}

        }

        /// <summary>
        /// Elimina i dati di una centrale della tabella specificata
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="nometabella"></param>
        /// <param name="miaConn"></param>
        public void Eliminazione(
                long seriale,
                string nometabella, 
                FbConnection miaConn)
        {
            FbCommand myCmd = null;
            DataSet myDs = new DataSet();
            FbTransaction myTrans = null;

            try
            {
                // One transaction per table: the DELETE commits on its own, so the caller's later
                // deletes do not depend on this one succeeding.
                myTrans = miaConn.BeginTransaction();


                // The table name is concatenated into the SQL, while the serial is bound as a
                // parameter. nometabella must therefore be an exact table name that has a
                // NUMEROSERIE column; EliminaProgrammazione passes only fixed literals.
                myCmd = new FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                // The parameter is typed FbDbType.Integer although seriale is a long, the same as
                // in the other statements of this class, so serials are expected to fit a 32-bit
                // integer.
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCmd.ExecuteNonQuery();


                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                // myTrans is still null if BeginTransaction itself threw, and in that case the
                // rollback is skipped.
                if (myTrans != null)
                    myTrans.Rollback();

                // The error is shown and swallowed, so the caller cannot tell that this table was
                // not cleared.
                MessageBox.Show(Ex.Message);

                return;
            }
        }

        /// <summary>
        /// Writes the client record, then every section of RamGlobale, on one connection.
        /// general.SaveCliente receives Seriale by ref, so the serial before and after that call
        /// are both kept: section methods delete rows under the old one and insert rows under the
        /// new one. Each section commits separately. A failing section therefore leaves the earlier
        /// ones saved, and a section not reached this time, such as an expansion whose bus bit is
        /// now clear, keeps whatever rows it already had.
        /// </summary>
        public void SaveProgrammazione(
            globaldef.globaldatatype.DatiAnagrafici Cliente, ref long Seriale,
            String nomedata, 
            general.Tag_RAM_Globale RamGlobale,
            globaldef.globaldatatype.SerialTCPSettings[] comset)
        {
            Personal.personalSettings ps = new Personal.personalSettings();

            if (ps.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
         
            FbConnection localconn = new FbConnection();
			// Verifica se la connessione è stata aperta
			if (general.ApriChiudiConnessione(ref localconn, "SYSDBA", "masterkey", nomedata, true))
			{
				//Salva su Puntatore Seriale
				long vecchioSeriale = Seriale;

                //Salva anagrafica
                general.SaveCliente(Cliente, ref Seriale, nomedata, ref localconn, comset);

				// newSeriale is whatever SaveCliente left in Seriale. When it equals
				// vecchioSeriale, each section simply replaces its own rows; when vecchioSeriale
				// is -1, the sections only insert.
				long newSeriale = Seriale;
            
              
				// The six fixed sections are always written, in this order, and each one commits
				// before the next starts.
				SaveCentrale(vecchioSeriale, newSeriale,	 localconn, RamGlobale.Centrale,RamGlobale.FirmaHardware);
				SaveAlim(vecchioSeriale, newSeriale,		 localconn, RamGlobale.Alimentatore, RamGlobale.FirmaHardware);
				SaveFestivita(vecchioSeriale, newSeriale,	 localconn, RamGlobale.Festivita, RamGlobale.FirmaHardware);
				SaveTimers(vecchioSeriale, newSeriale,		 localconn, RamGlobale.Timers, RamGlobale.FirmaHardware);
				SaveEquation(vecchioSeriale, newSeriale,	 localconn, RamGlobale.Equazioni, RamGlobale.FirmaHardware);
				// LINE_OUT holds several outputs per serial, told apart by PROGRESSIVO. Index 2 is
				// the unit's own output, 0, 1, 3 and 4 are Nacs[0] to Nacs[3], and 5 to 10 are
				// SLevelOUT[0] to SLevelOUT[5]. The Nacs indexes skip 2 so they never collide with
				// this one, and any new output needs an index outside that list.
				SaveOut(vecchioSeriale, newSeriale,			 localconn, RamGlobale.Out, 2/*uscita di centrale*/, RamGlobale.FirmaHardware);

				//(Solo per Modelli Red-Eye)
				if (Cliente.Modello == 0)//Rosso
					SaveZone(vecchioSeriale, newSeriale,		 localconn, RamGlobale.ZoneBase, "", RamGlobale.FirmaHardware);
				else
				{
					// ZoneBase is written in both branches with an empty suffix, so it lands in
					// LINE_ZONE. Only models other than 0 go on to the expansion tables LINE_ZONE1
					// to LINE_ZONE4.
					SaveZone(vecchioSeriale, newSeriale, localconn, RamGlobale.ZoneBase, "", RamGlobale.FirmaHardware);

					// Bits 4, 5, 6 and 7 of BusConfig each enable one expansion, which saves its
					// zone table and its Nacs output together. For example, with only bits 4 and 5
					// set, LINE_ZONE1, LINE_ZONE2 and outputs 0 and 1 are written, while
					// LINE_ZONE3, LINE_ZONE4 and outputs 3 and 4 are left as they were.
					if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 4))
					{
						SaveZone(vecchioSeriale, newSeriale, localconn, RamGlobale.ZoneEsp1, "1", RamGlobale.FirmaHardware);
						SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.Nacs[0], 0, RamGlobale.FirmaHardware);
					}

					if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 5))
					{
						SaveZone(vecchioSeriale, newSeriale, localconn, RamGlobale.ZoneEsp2, "2", RamGlobale.FirmaHardware);
						SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.Nacs[1], 1, RamGlobale.FirmaHardware);
					}

					if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 6))
					{
						SaveZone(vecchioSeriale, newSeriale, localconn, RamGlobale.ZoneEsp3, "3", RamGlobale.FirmaHardware);
						SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.Nacs[2], 3, RamGlobale.FirmaHardware);
					}

					if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 7))
					{
						SaveZone(vecchioSeriale, newSeriale, localconn, RamGlobale.ZoneEsp4, "4", RamGlobale.FirmaHardware);
						SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.Nacs[3], 4, RamGlobale.FirmaHardware);
					}

				}

				// Only the first three characters of Firmware choose the branch. "2.0" and any
				// longer string starting with it take the extended path, while "1.0" and every
				// other prefix save nothing here. Firmware must have at least three characters,
				// otherwise Substring throws, and this method does not catch that exception.
				switch (Cliente.Firmware.Substring(0, 3))
				{
					case "1.0":
						break;
				   	case "2.0":

                        // ExtBusConfig bit 4 enables the first group of three SLevelOUT outputs,
                        // stored as LINE_OUT indexes 5, 6 and 7.
                        if (general.IsBitSet(RamGlobale.Centrale.ExtBusConfig, Convert.ToByte(4)))
						{
							SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.SLevelOUT[0], 5, RamGlobale.FirmaHardware);
							SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.SLevelOUT[1], 6, RamGlobale.FirmaHardware);
							SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.SLevelOUT[2], 7, RamGlobale.FirmaHardware);
						}

						// Bit 5 enables the second group, SLevelOUT[3] to SLevelOUT[5], stored as
						// indexes 8, 9 and 10. SmartLAN below is saved for every "2.0" prefix
						// whatever these two bits hold.
						if (general.IsBitSet(RamGlobale.Centrale.ExtBusConfig, Convert.ToByte(5)))
						{
							SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.SLevelOUT[3], 8, RamGlobale.FirmaHardware);
							SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.SLevelOUT[4], 9, RamGlobale.FirmaHardware);
							SaveOut(vecchioSeriale, newSeriale, localconn, RamGlobale.SLevelOUT[5], 10, RamGlobale.FirmaHardware);
						}

						//Salva Switchable BUS E SCHEDA SmartLAN
						SaveSmartLan(vecchioSeriale, newSeriale, localconn, RamGlobale.SmartLAN_F, RamGlobale.FirmaHardware);
						break;
				}

				// Bit 0 of BusConfig gates the LINE_ESTINZIONE section for every model and
				// firmware. It is checked after the firmware branch, so this section is written
				// last.
				if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 0))
				{
					SaveEstinzione(vecchioSeriale, newSeriale, localconn, RamGlobale.SchedaEstinz, RamGlobale.FirmaHardware);
				}
				
				// The connection is closed only after every section has been attempted.
				localconn.Close();
			}           
        }


        /// <summary>
        /// Forma chiamata da IxraVex (apertura soluzione), con i dati globali come per le altre centrali.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali,
			String nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr, globaldef.globaldatatype.SerialTCPSettings[] comset)
        {
            // Forwards the other arguments unchanged to the overload below, so both load entry
            // points follow the same path.
            LoadProgrammazione(ref Cliente, nomedata, ref RamGlobale, dr, comset);
        }

        /// <summary>
        /// Reverse of SaveProgrammazione: fills Cliente from dr, then every section of RamGlobale
        /// from the tables, using dr["NUMEROSERIE"] as the serial for each query. The order
        /// matters. Cliente.Modello and Cliente.Firmware must be loaded before they pick the zone
        /// and firmware branches. LoadCentrale must run before BusConfig and ExtBusConfig are
        /// tested, because those bits are read from the freshly loaded Centrale rather than from
        /// what RamGlobale held before.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente,
			String nomedata,
			ref general.Tag_RAM_Globale RamGlobale,
			DataRow dr, globaldef.globaldatatype.SerialTCPSettings[] comset)
        {
            Personal.personalSettings ps = new Personal.personalSettings();

            if (ps.isLorvivo)
                nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
			
			FbConnection localconn = new FbConnection();
			if (general.ApriChiudiConnessione(ref localconn, "SYSDBA", "masterkey", nomedata, true))
			{
				// LoadCliente is given dr and comset but not localconn, so the client record comes
				// from the row the caller already fetched.
				general.LoadCliente(ref Cliente, dr, comset);

				// dr["NUMEROSERIE"] is converted to int on every call. A DBNull or non-numeric
				// value throws here, outside the section methods' own error handling.
				LoadCentrale(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Centrale, ref RamGlobale.FirmaHardware);
				LoadAlim(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Alimentatore, ref RamGlobale.FirmaHardware);
				LoadFestivita(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Festivita, ref RamGlobale.FirmaHardware);
				LoadTimers(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Timers, ref RamGlobale.FirmaHardware);
				LoadEquation(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Equazioni, ref RamGlobale.FirmaHardware);
				// Index 2 is the unit's own output, the same index SaveOut used for it.
				LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Out, 2/*uscita di centrale*/, ref RamGlobale.FirmaHardware);

				//Carica le zone di Configurazione dell'Impianto
				if (Cliente.Modello == 0)//Rosso
					LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.ZoneBase, "", ref RamGlobale.FirmaHardware);
				else
				{
					// Sections that are not loaded keep whatever RamGlobale already contained. A
					// RamGlobale that held another unit's data therefore still shows those values
					// for disabled expansions.
					LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.ZoneBase, "", ref RamGlobale.FirmaHardware);

                    // The same four bits as in SaveProgrammazione decide which of LINE_ZONE1 to
                    // LINE_ZONE4 and which Nacs outputs are read, with the same index mapping 0,
                    // 1, 3, 4.
                    if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 4))
					{
						LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.ZoneEsp1, "1", ref RamGlobale.FirmaHardware);
						LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Nacs[0], 0, ref RamGlobale.FirmaHardware);
					}

                    if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 5))
					{
						LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.ZoneEsp2, "2", ref RamGlobale.FirmaHardware);
						LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Nacs[1], 1, ref RamGlobale.FirmaHardware);
					}

                    if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 6))
					{
						LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.ZoneEsp3, "3", ref RamGlobale.FirmaHardware);
						LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Nacs[2], 3, ref RamGlobale.FirmaHardware);
					}

                    if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 7))
					{
						LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.ZoneEsp4, "4", ref RamGlobale.FirmaHardware);
						LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.Nacs[3], 4, ref RamGlobale.FirmaHardware);
					}
				}

				// This is the same three-character prefix test as on save. A unit whose Firmware
				// no longer starts with "2.0" skips SLevelOUT and SmartLAN, even if rows for them
				// exist.
				switch (Cliente.Firmware.Substring(0, 3))
				{
					case "1.0":
						break;
					case "2.0":
						//Verifica se utilizzabile
                        if (general.IsBitSet(RamGlobale.Centrale.ExtBusConfig, Convert.ToByte(4)))
						{
							LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SLevelOUT[0], 5, ref RamGlobale.FirmaHardware);
							LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SLevelOUT[1], 6, ref RamGlobale.FirmaHardware);
							LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SLevelOUT[2], 7, ref RamGlobale.FirmaHardware);
						}

						//Verifica se utilizzabile
                        if (general.IsBitSet(RamGlobale.Centrale.ExtBusConfig, Convert.ToByte(5)))
						{
							LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SLevelOUT[3], 8, ref RamGlobale.FirmaHardware);
							LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SLevelOUT[4], 9, ref RamGlobale.FirmaHardware);
							LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SLevelOUT[5], 10, ref RamGlobale.FirmaHardware);
						}

						//Carica Switchable BUS E SCHEDA SmartLAN
						LoadSmartLan(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SmartLAN_F, ref RamGlobale.FirmaHardware);
						break;
				}

                if (general.IsBitSet(RamGlobale.Centrale.BusConfig, 0))
                    LoadEstinzione(Convert.ToInt32(dr["NUMEROSERIE"]), localconn, ref RamGlobale.SchedaEstinz, ref RamGlobale.FirmaHardware);

				// After all sections are in RamGlobale, the form rebuilds its unit tree and its
				// progress bar is reset to 0 with empty text. This happens before the connection
				// is closed.
				if (_mainform != null)
				{
					_mainform.RicaricaAlberoCentrale();
					_mainform.progressBar1.Value = 0;
					_mainform.progressBar1.Text = "";
				}

				localconn.Close();
			}
        }

        /// <summary>
        /// Copies the first LINE_CENTRALE row for seriale into Centrale. If no row exists, Centrale
        /// is left untouched and no error is shown. A missing column or a value that does not
        /// convert throws inside the try: the fields assigned before it keep their new values and
        /// the rest keep their old ones.
        /// </summary>
        public void LoadCentrale(long seriale, FbConnection miaConn, ref general.T_Centrale Centrale, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
			FbDataAdapter myDA = null;
			
            //Populate the DA with a select statement
			try
			{
				// Reading needs no transaction here, unlike the save methods. The serial is bound
				// without an explicit parameter type.
				myDA = new FbDataAdapter("SELECT * FROM LINE_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_CENTRALE");

				// Only Rows[0] is used, so any further rows with the same serial are ignored.
				// SaveCentrale's delete-then-insert normally leaves one row per serial.
				if (myDs.Tables["LINE_CENTRALE"].Rows.Count > 0)
				{
					DataRow myRow = myDs.Tables["LINE_CENTRALE"].Rows[0];
					if (myRow != null)
					{
						Centrale.DataOra = Convert.ToDateTime(myRow["DATAORA"]);
						Centrale.TimedFault = Convert.ToDateTime(myRow["TIMEFAULT"]);
						Centrale.ProtectedCode = Convert.ToUInt32(myRow["PROTECTEDCODE"]);
						Centrale.DelayMain = Convert.ToUInt32(myRow["DELAYMAIN"]);
						Centrale.TimeMode = Convert.ToInt32(myRow["TIMEDMODE"]);
						Centrale.ZeroAuxOnMask = Convert.ToInt32(myRow["ZEROAUXONMASK"]);
						Centrale.LogZoneByPassed = Convert.ToInt32(myRow["LOGZONEBYPASSED"]);
						Centrale.DelayDialer = Convert.ToInt32(myRow["DELAYDIALER"]);
						Centrale.LockTime = Convert.ToByte(myRow["LOCKTIME"]);
						Centrale.NightSilenceTime = Convert.ToByte(myRow["NIGHTSILENCETIME"]);
						Centrale.BusConfig = Convert.ToByte(myRow["BUSCONFIG"]);
						Centrale.ResetTime = Convert.ToByte(myRow["RESETTIME"]);
						Centrale.PostResetIgnoreTime = Convert.ToByte(myRow["POSTRESETIGNORETIME"]);

						// ZoneMask and ViewRTMask must already be arrays of at least five bytes.
						// Indexes 0 to 4 map to the columns with the same digit.
						Centrale.ExtBusConfig = Convert.ToByte(myRow["EXTBUSCONFIG"]);
						Centrale.ZoneMask[0] = Convert.ToByte(myRow["ZONEMASK0"]);
						Centrale.ZoneMask[1] = Convert.ToByte(myRow["ZONEMASK1"]);
						Centrale.ZoneMask[2] = Convert.ToByte(myRow["ZONEMASK2"]);
						Centrale.ZoneMask[3] = Convert.ToByte(myRow["ZONEMASK3"]);
						Centrale.ZoneMask[4] = Convert.ToByte(myRow["ZONEMASK4"]);
						Centrale.ViewRTMask[0] = Convert.ToByte(myRow["VIEWRTMASK0"]);
						Centrale.ViewRTMask[1] = Convert.ToByte(myRow["VIEWRTMASK1"]);
						Centrale.ViewRTMask[2] = Convert.ToByte(myRow["VIEWRTMASK2"]);
						Centrale.ViewRTMask[3] = Convert.ToByte(myRow["VIEWRTMASK3"]);
						Centrale.ViewRTMask[4] = Convert.ToByte(myRow["VIEWRTMASK4"]);
						Centrale.ConsoleRTView = Convert.ToByte(myRow["CONSOLERTVIEW"]);
						// FIELD0 is one of the six spare columns that SaveCentrale fills, and it
						// is the only one read back, carrying ExtinctionCountdown.
						Centrale.ExtinctionCountdown = Convert.ToByte(myRow["FIELD0"]);
					}
				}

				// Dispose is skipped when an exception jumps to the catch.
				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				// The error is shown and swallowed, and LoadProgrammazione continues with the next
				// section.
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Replaces the single LINE_CENTRALE row of a unit. seriale1 is the serial whose row is
        /// removed, with -1 meaning none, and seriale2 is the serial the new row is stored under.
        /// The same call therefore both updates in place and moves the data to a new serial. The
        /// delete and the insert share one transaction and one commit.
        /// </summary>
        public void SaveCentrale(
                long seriale1, long seriale2, 
                FbConnection miaConn, 
                general.T_Centrale Centrale, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				// After the delete this SELECT normally returns no rows. It is run to give the
				// DataTable the table's columns and to give the command builder a query from which
				// to generate the INSERT used by Update.
				myCmd = new FbCommand("SELECT * FROM LINE_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                // Creating the builder attaches it to myDA, and that is what supplies the INSERT
                // command for Update below.
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_CENTRALE");

                DataRow myRow;
                            
                // NewRow gives a row with the filled table's schema. It becomes an insert only
                // once it is added to Rows.
                myRow = myDS.Tables["LINE_CENTRALE"].NewRow();

                myRow["NUMEROSERIE"] = seriale2;
                myRow["DATAORA"] = Centrale.DataOra;
                myRow["TIMEFAULT"] = Centrale.TimedFault;
                myRow["PROTECTEDCODE"] = Centrale.ProtectedCode;
                myRow["DELAYMAIN"] = Centrale.DelayMain;
                myRow["TIMEDMODE"] = Centrale.TimeMode;
                myRow["ZEROAUXONMASK"] = Centrale.ZeroAuxOnMask;
                myRow["LOGZONEBYPASSED"] = Centrale.LogZoneByPassed;
                myRow["DELAYDIALER"] = Centrale.DelayDialer;
                myRow["LOCKTIME"] = Centrale.LockTime;
                myRow["NIGHTSILENCETIME"] = Centrale.NightSilenceTime;
                myRow["BUSCONFIG"] = Centrale.BusConfig;
                myRow["RESETTIME"] = Centrale.ResetTime;

                myRow["EXTBUSCONFIG"] = Centrale.ExtBusConfig;
                // Centrale.ZoneMask and ViewRTMask need at least five elements each, or the index
                // throws and the whole transaction rolls back.
                myRow["ZONEMASK0"] = Centrale.ZoneMask[0];
                myRow["ZONEMASK1"] = Centrale.ZoneMask[1];
                myRow["ZONEMASK2"] = Centrale.ZoneMask[2];
                myRow["ZONEMASK3"] = Centrale.ZoneMask[3];
                myRow["ZONEMASK4"] = Centrale.ZoneMask[4];
                myRow["VIEWRTMASK0"] = Centrale.ViewRTMask[0];
                myRow["VIEWRTMASK1"] = Centrale.ViewRTMask[1];
                myRow["VIEWRTMASK2"] = Centrale.ViewRTMask[2];
                myRow["VIEWRTMASK3"] = Centrale.ViewRTMask[3];
                myRow["VIEWRTMASK4"] = Centrale.ViewRTMask[4];
                myRow["CONSOLERTVIEW"] = Centrale.ConsoleRTView;
                myRow["POSTRESETIGNORETIME"] = Centrale.PostResetIgnoreTime;
                myRow["FIELD0"] = Centrale.ExtinctionCountdown;  //Tempo conteggio Estinzione
                // The spare FIELD1 to FIELD5 columns are always stored as 0.
                myRow["FIELD1"] = 0;
                myRow["FIELD2"] = 0;
                myRow["FIELD3"] = 0;
                myRow["FIELD4"] = 0;
                myRow["FIELD5"] = 0;

                myDS.Tables["LINE_CENTRALE"].Rows.Add(myRow);
                // Update sends the single row in Added state as an INSERT.
                myDA.Update(myDS, "LINE_CENTRALE");

                // Commit makes the delete and the insert visible together. If either failed, the
                // catch rolls both back.
                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                // The rollback also undoes the delete, so a failed save leaves the previous row
                // for seriale1 in place.
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);

                return;
            }
        }

        /// <summary>
        /// Same pattern as LoadCentrale, for the single LINE_ALIM row. No row leaves Alim
        /// unchanged, and a conversion error is shown and ends the method with the fields copied so
        /// far.
        /// </summary>
        public void LoadAlim(long seriale, FbConnection miaConn, ref general.T_Alim Alim, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_ALIM WHERE NUMEROSERIE = @seriale", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_ALIM");

				if (myDs.Tables["LINE_ALIM"].Rows.Count > 0)
				{
					DataRow myRow = myDs.Tables["LINE_ALIM"].Rows[0];
					if (myRow != null)
					{
                        // Values are converted to the struct's types on read: RitardoAvvMancRete
                        // to UInt32, the four Sw_ values to UInt16 and Sw_Fattore_Efficienza to
                        // byte. A stored value outside those ranges throws an OverflowException.
                        Alim.RitardoAvvMancRete = Convert.ToUInt32(myRow["RitardoAvvMancRete"]);
                        Alim.Sw_Add_Allarme = Convert.ToUInt16(myRow["Sw_Add_Allarme"]);
                        Alim.Sw_Add_StandBy = Convert.ToUInt16(myRow["Sw_Add_StandBy"]);
                        Alim.Sw_Autonomia_Allarme = Convert.ToUInt16(myRow["Sw_Autonomia_Allarme"]);
                        Alim.Sw_Autonomia_StandBy = Convert.ToUInt16(myRow["Sw_Autonomia_StandBy"]);
                        Alim.Sw_Fattore_Efficienza = Convert.ToByte(myRow["Sw_Fattore_Efficienza"]);														
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Replaces the LINE_ALIM row exactly like SaveCentrale: delete under seriale1 unless it is
        /// -1, then insert under seriale2, both in one transaction.
        /// </summary>
        public void SaveAlim(
                long seriale1, long seriale2, FbConnection miaConn,
                general.T_Alim Alim, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS= new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_ALIM WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_ALIM WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_ALIM");

                DataRow myRow;
                            
                myRow = myDS.Tables["LINE_ALIM"].NewRow();

                myRow["NUMEROSERIE"] = seriale2;
                myRow["RitardoAvvMancRete"] = Alim.RitardoAvvMancRete;
                myRow["Sw_Add_Allarme"] = Alim.Sw_Add_Allarme;
                myRow["Sw_Add_StandBy"] = Alim.Sw_Add_StandBy;
                myRow["Sw_Autonomia_Allarme"] = Alim.Sw_Autonomia_Allarme;
                myRow["Sw_Autonomia_StandBy"] = Alim.Sw_Autonomia_StandBy;
                myRow["Sw_Fattore_Efficienza"] = Alim.Sw_Fattore_Efficienza;
                // The spare Field0 to Field5 columns are written as 0 on every save.
                myRow["Field0"] = 0;
                myRow["Field1"] = 0;
                myRow["Field2"] = 0;
                myRow["Field3"] = 0;
                myRow["Field4"] = 0;
                myRow["Field5"] = 0;

                myDS.Tables["LINE_ALIM"].Rows.Add(myRow);
                myDA.Update(myDS, "LINE_ALIM");

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Fills Festivita in PROGRESSIVO order, one array element per row starting at 0. The
        /// caller's array must be at least as long as the number of stored rows: an extra row makes
        /// the index throw, and the error is shown after the earlier elements were already filled.
        /// Elements past the last row keep their previous values.
        /// </summary>
        public void LoadFestivita(long seriale, FbConnection miaConn, ref general.T_Festivita[] Festivita, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				// Ordering by Progressivo makes each array position match the index SaveFestivita
				// wrote, since that method stores each element's array index in PROGRESSIVO.
				myDA = new FbDataAdapter("SELECT * FROM LINE_FESTIVITA WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_FESTIVITA");

				if (myDs.Tables["LINE_FESTIVITA"].Rows.Count > 0)
				{
					int Cont = 0;
					foreach (DataRow myRow in myDs.Tables["LINE_FESTIVITA"].Rows)
					{
						Festivita[Cont].Day = Convert.ToByte(myRow["Day"]);
						Festivita[Cont].Month = Convert.ToByte(myRow["Month"]);
						Festivita[Cont].Year = Convert.ToByte(myRow["Year"]);
						Festivita[Cont].DayOfWeek = Convert.ToByte(myRow["DayOfWeek"]);
						Festivita[Cont].Endurance = Convert.ToByte(myRow["Endurance"]);
						Festivita[Cont].Label = Convert.ToString(myRow["Label"]);
						// SaveFestivita writes Attiva as Int16 1 or 0, and Convert.ToBoolean turns
						// any non-zero value back into true.
						Festivita[Cont].Attiva = Convert.ToBoolean(myRow["Attiva"]);
						Cont++;
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Rewrites all LINE_FESTIVITA rows of a unit. The old rows under seriale1 are deleted and
        /// one row per array element is inserted under seriale2, all in one transaction. Every
        /// element is written whatever its content, so the stored row count equals
        /// Festivita.Length.
        /// </summary>
        public void SaveFestivita(
                long seriale1, long seriale2, 
                FbConnection miaConn, 
                general.T_Festivita[] Festivita, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_FESTIVITA WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_FESTIVITA WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_FESTIVITA");

                DataRow myRow;
                // Example: an array of 3 elements becomes rows with PROGRESSIVO 0, 1 and 2. An
                // empty array inserts nothing, so after the delete the unit has no rows here.
                for (int Cont = 0; Cont < Festivita.Length; Cont++)
                {
                    myRow = myDS.Tables["LINE_FESTIVITA"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = Cont;
                    myRow["Day"] = Festivita[Cont].Day;
                    myRow["Month"] = Festivita[Cont].Month;
                    myRow["Year"] = Festivita[Cont].Year;
                    myRow["DayOfWeek"] = Festivita[Cont].DayOfWeek;
                    myRow["Endurance"] = Festivita[Cont].Endurance;
                    myRow["Label"] = Festivita[Cont].Label;
                    myRow["Attiva"] = Convert.ToInt16(Festivita[Cont].Attiva);
                    myRow["Field0"] = 0;
                    myRow["Field1"] = 0;
                    myRow["Field2"] = 0;
                    myRow["Field3"] = 0;
                    myRow["Field4"] = 0;
                    myRow["Field5"] = 0;

                    myDS.Tables["LINE_FESTIVITA"].Rows.Add(myRow);
                    // Update runs once per element. Rows already sent are accepted after each
                    // call, so each Update inserts only the row just added and nothing is inserted
                    // twice.
                    myDA.Update(myDS, "LINE_FESTIVITA");
                }

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Same positional fill as LoadFestivita, for LINE_TIMERS. Rows in PROGRESSIVO order go to
        /// Timers[0], Timers[1] and so on, and the array must hold at least as many elements as
        /// there are rows.
        /// </summary>
        public void LoadTimers(long seriale, FbConnection miaConn, ref general.T_Timers[] Timers, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_TIMERS WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_TIMERS");

				if (myDs.Tables["LINE_TIMERS"].Rows.Count > 0)
				{
					int Cont = 0;
					foreach (DataRow myRow in myDs.Tables["LINE_TIMERS"].Rows)
					{
						// Start and stop values are read as UInt32, while day, month, year, day of
						// week and Actions are bytes. Each element's ZoneMask must already hold
						// five bytes.
						Timers[Cont].Start1 = Convert.ToUInt32( myRow["Start1"]);
						Timers[Cont].Stop1 = Convert.ToUInt32(myRow["Stop1"]);
						Timers[Cont].Start2 = Convert.ToUInt32(myRow["Start2"]);
						Timers[Cont].Stop2 = Convert.ToUInt32(myRow["Stop2"]);
						Timers[Cont].Day = Convert.ToByte(myRow["Day"]);
						Timers[Cont].Month = Convert.ToByte(myRow["Month"]);
						Timers[Cont].Year = Convert.ToByte(myRow["Year"]);
						Timers[Cont].DayOfWeek = Convert.ToByte(myRow["DayOfWeek"]);
						Timers[Cont].Actions = Convert.ToByte(myRow["Actions"]);
						Timers[Cont].ZoneMask[0] = Convert.ToByte(myRow["ZoneMask0"]);
						Timers[Cont].ZoneMask[1] = Convert.ToByte(myRow["ZoneMask1"]);
						Timers[Cont].ZoneMask[2] = Convert.ToByte(myRow["ZoneMask2"]);
						Timers[Cont].ZoneMask[3] = Convert.ToByte(myRow["ZoneMask3"]);
						Timers[Cont].ZoneMask[4] = Convert.ToByte(myRow["ZoneMask4"]);
						Cont++;
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Rewrites LINE_TIMERS for the unit in one transaction, one row per array element with
        /// PROGRESSIVO set to the array index, so LoadTimers restores each timer to the same slot.
        /// </summary>
        public void SaveTimers(
                long seriale1, long seriale2, 
                FbConnection miaConn,
                general.T_Timers[] Timers, general.T_FirmaHardware[] firmaHardware
                )
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_TIMERS");

                DataRow myRow;
                for (int Cont = 0; Cont < Timers.Length; Cont++)
                {
                    myRow = myDS.Tables["LINE_TIMERS"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = Cont;
                    myRow["Start1"] = Timers[Cont].Start1;
                    myRow["Stop1"] = Timers[Cont].Stop1;
                    myRow["Start2"] = Timers[Cont].Start2;
                    myRow["Stop2"] = Timers[Cont].Stop2;
                    myRow["Day"] = Timers[Cont].Day;
                    myRow["Month"] = Timers[Cont].Month;
                    myRow["Year"] = Timers[Cont].Year;
                    myRow["DayOfWeek"] = Timers[Cont].DayOfWeek;
                    myRow["Actions"] = Timers[Cont].Actions;
                    myRow["ZoneMask0"] = Timers[Cont].ZoneMask[0];
                    myRow["ZoneMask1"] = Timers[Cont].ZoneMask[1];
                    myRow["ZoneMask2"] = Timers[Cont].ZoneMask[2];
                    myRow["ZoneMask3"] = Timers[Cont].ZoneMask[3];
                    myRow["ZoneMask4"] = Timers[Cont].ZoneMask[4];
                    myRow["Field0"] = 0;
                    myRow["Field1"] = 0;
                    myRow["Field2"] = 0;
                    myRow["Field3"] = 0;
                    myRow["Field4"] = 0;
                    myRow["Field5"] = 0;

                    myDS.Tables["LINE_TIMERS"].Rows.Add(myRow);
                    // As in SaveFestivita, there is one Update per row, and each sends only the
                    // newly added row.
                    myDA.Update(myDS, "LINE_TIMERS");
                }

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Loads the items of one equation, selected by serial and the equation's PROGRESSIVO, into
        /// Items ordered by PROGR_ITEM. Items is filled from index 0 regardless of the stored
        /// PROGR_ITEM values, and slots after the last row keep their previous content.
        /// </summary>
        public void LoadEquationItems(long seriale, int Progressivo, FbConnection miaConn, ref general.T_Equation_item[] Items)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo Order by Progr_Item", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.SelectCommand.Parameters.Add("@progressivo", Progressivo);
				myDA.Fill(myDs, "LINE_EQUATION_ITEM");

				if (myDs.Tables["LINE_EQUATION_ITEM"].Rows.Count > 0)
				{
					int Cont = 0;
					foreach (DataRow myRow in myDs.Tables["LINE_EQUATION_ITEM"].Rows)
					{
						// Example: stored items with PROGR_ITEM 0, 1 and 4 fill Items[0], Items[1]
						// and Items[2], and Items[2].Progressivo becomes 4, so the original item
						// number survives even though the array position differs.
						Items[Cont].Progressivo = Convert.ToByte(myRow["Progr_Item"]);
						Items[Cont].itype = Convert.ToByte( myRow["itype"]);
						Items[Cont].ivalue = Convert.ToByte(myRow["ivalue"]);
						Cont++;
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Reads every LINE_EQUATION row of the unit in PROGRESSIVO order into Equation[0],
        /// Equation[1] and so on, and loads each one's items through LoadEquationItems on the same
        /// connection. An error in an item load is shown by LoadEquationItems and does not stop the
        /// remaining equations, while an error here stops the loop.
        /// </summary>
        public void LoadEquation(long seriale, FbConnection miaConn, ref general.T_Equazione[] Equation, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_EQUATION WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_EQUATION");

				if (myDs.Tables["LINE_EQUATION"].Rows.Count > 0)
				{
					int Cont = 0;
					foreach (DataRow myRow in myDs.Tables["LINE_EQUATION"].Rows)
					{
						Equation[Cont].Progressivo = Convert.ToByte(myRow["Progressivo"]);
						Equation[Cont].Descrizione = Convert.ToString(myRow["Descrizione"]);
						// The column is named ValidateWindows while the field is ValidateWindow.
						// SaveEquation writes the same column, so the pair round-trips.
						Equation[Cont].ValidateWindow = Convert.ToInt16(myRow["ValidateWindows"]);

						// The equation's Progressivo from the row, not the array index, selects
						// its items. EquationItem is passed by ref, so the array element is filled
						// in place.
						LoadEquationItems(seriale, Convert.ToInt16(myRow["Progressivo"]), miaConn, ref Equation[Cont].EquationItem);
						Cont++;
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Runs inside the caller's transaction and never commits. SaveEquation commits once all
        /// equations and their items are written; an error is passed to it, and it rolls back.
        /// </summary>
        public void SaveEquationItems(
            long seriale,
            int Progressivo,
            FbConnection miaConn,
            general.T_Equation_item[] Items,
            FbTransaction fbTrans)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;

            try
            {
                // The SELECT is run to shape the table and to give the command builder a query for
                // the INSERT. Rows it returns are left alone by Update, since only the rows added
                // below are in Added state.
                myCmd = new FbCommand("SELECT * FROM LINE_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND PROGR_ITEM=@Progressivo", miaConn, fbTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCmd.Parameters.Add("@Progressivo", FbDbType.Integer).Value = Progressivo;                            
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_EQUATION_ITEM");

                DataRow myRow;
                for (int Cont = 0; Cont < Items.Length; Cont++)
                {
                    // An item is written only when neither itype nor ivalue is 255. Example: items
                    // (itype 1, ivalue 7) and (itype 255, ivalue 0) produce one row; the second is
                    // dropped, and LoadEquationItems will not see it.
                    if (Items[Cont].itype!=255 && Items[Cont].ivalue!=255)
                    {
                        myRow = myDS.Tables["LINE_EQUATION_ITEM"].NewRow();
                        myRow["NUMEROSERIE"] = seriale;
                        myRow["Progressivo"] = Progressivo;
                        // PROGR_ITEM takes the item's own Progressivo field, not the loop index,
                        // so gaps left by dropped items are kept in the stored numbering.
                        myRow["Progr_Item"] = Items[Cont].Progressivo; 
                        myRow["itype"] = Items[Cont].itype;
                        myRow["ivalue"] = Items[Cont].ivalue; 
                        myRow["Field0"] = 0;
                        myRow["Field1"] = 0;
                        myRow["Field2"] = 0;
                        myRow["Field3"] = 0;
                        myRow["Field4"] = 0;
                        myRow["Field5"] = 0;

                        
                        myDS.Tables["LINE_EQUATION_ITEM"].Rows.Add(myRow);
                        // Update runs once per item and sends only the row just added, as in the
                        // other save loops.
                        myDA.Update(myDS, "LINE_EQUATION_ITEM");                       
                    }
                }                
            }
            catch (Exception)
            {
                throw;
            }

            return;
        }



        /// <summary>
        /// Rewrites equations and their items as one unit of work. Both tables' rows under seriale1
        /// are deleted, each equation row is inserted under seriale2 followed by its items, and a
        /// single commit at the end makes all of it visible. Any failure in an equation or an item
        /// also rolls back the deletes, so the previous equations stay as they were.
        /// </summary>
        public void SaveEquation(
                long seriale1, long seriale2,
                FbConnection miaConn,
                general.T_Equazione[] Equation, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            FbCommand myCmdItem = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction fbTrans = null;

            try
            {
                fbTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_EQUATION WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();

					// Items are deleted by serial alone, across all equations, in the same
					// transaction as the equations, so no items remain under old equation numbers.
					myCmdItem = new FbCommand("DELETE FROM LINE_EQUATION_ITEM WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
					myCmdItem.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmdItem.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_EQUATION WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;                           
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_EQUATION");

                DataRow myRow;
                for (int Cont = 0; Cont < Equation.Length; Cont++)
                {
                    myRow = myDS.Tables["LINE_EQUATION"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    // Unlike SaveFestivita, SaveTimers and SaveZone, PROGRESSIVO here is the
                    // struct's own Progressivo, not the array index, and the items are keyed by
                    // that same value.
                    myRow["Progressivo"] = Equation[Cont].Progressivo;
                    myRow["Descrizione"] = Equation[Cont].Descrizione;
                    myRow["ValidateWindows"] = Equation[Cont].ValidateWindow;
                    myRow["Field0"] = 0;
                    myRow["Field1"] = 0;
                    myRow["Field2"] = 0;
                    myRow["Field3"] = 0;
                    myRow["Field4"] = 0;
                    myRow["Field5"] = 0;

                    myDS.Tables["LINE_EQUATION"].Rows.Add(myRow);
                    // The equation row is inserted before its items, and the items' PROGRESSIVO is
                    // read back from this row so both match.
                    myDA.Update(myDS, "LINE_EQUATION");

                    //Ora salvo gli item
                    SaveEquationItems(
                        seriale2, 
                        Convert.ToInt16(myRow["Progressivo"]), 
                        miaConn, 
                        Equation[Cont].EquationItem,
                        fbTrans);
                }

                fbTrans.Commit();
            }
            catch (Exception Ex)
            {
                // The rollback also undoes the items SaveEquationItems already wrote, because they
                // ran in fbTrans.
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Loads one zone table, chosen by the TipoZona suffix appended to LINE_ZONE: an empty
        /// string reads LINE_ZONE, and "1" to "4" read LINE_ZONE1 to LINE_ZONE4. Rows come in
        /// PROGRESSIVO order and fill Zone from index 0, so Zone must have at least as many
        /// elements as the table has rows for this serial.
        /// </summary>
        public void LoadZone(long seriale, FbConnection miaConn, 
            ref general.T_Zona[] Zone, string TipoZona, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				// TipoZona goes into both the SQL text and the DataTable name. Callers in this
				// class pass only the five fixed suffixes.
				myDA = new FbDataAdapter("SELECT * FROM LINE_ZONE" + TipoZona + " WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_ZONE" + TipoZona);

				if (myDs.Tables["LINE_ZONE" + TipoZona].Rows.Count > 0)
				{
					int Cont = 0;
					foreach (DataRow myRow in myDs.Tables["LINE_ZONE" + TipoZona].Rows)
					{
						// Each row carries three groups of columns, G_ for the zone as a whole, Z_
						// for ZoneLine and I_ for IOLine, each mapped field by field to the
						// struct.
						Zone[Cont].Label = Convert.ToString(myRow["G_Label"]);
						Zone[Cont].PreAlarmTime = Convert.ToByte(myRow["G_PreAlarmTime"]);
						Zone[Cont].RecognizeTime = Convert.ToByte(myRow["G_RecognizeTime"]);
						Zone[Cont].VerifyTime = Convert.ToByte(myRow["G_VerifyTime"]);
						Zone[Cont].FilterTime = Convert.ToByte(myRow["G_FilterTime"]);
						// ZoneLine.Theresholds and IOLine.Theresholds need four elements, AZMMask
						// six and AOGMask five. A shorter array throws, and the load stops at this
						// zone.
						Zone[Cont].ZoneLine.Theresholds[0] = Convert.ToByte(myRow["Z_Theresholds0"]);
						Zone[Cont].ZoneLine.Theresholds[1] = Convert.ToByte(myRow["Z_Theresholds1"]);
						Zone[Cont].ZoneLine.Theresholds[2] = Convert.ToByte(myRow["Z_Theresholds2"]);
						Zone[Cont].ZoneLine.Theresholds[3] = Convert.ToByte(myRow["Z_Theresholds3"]);
						Zone[Cont].ZoneLine.Mode = Convert.ToByte(myRow["Z_Mode"]);
						Zone[Cont].ZoneLine.Byte1 = Convert.ToByte(myRow["Z_Byte1"]);
						Zone[Cont].ZoneLine.Byte2 = Convert.ToByte(myRow["Z_Byte2"]);
						Zone[Cont].ZoneLine.Option = Convert.ToByte(myRow["Z_Option"]);
						Zone[Cont].ZoneLine.ExtinctionSignal = Convert.ToByte(myRow["Z_ExtinctionSignal"]);
						Zone[Cont].IOLine.Theresholds[0] = Convert.ToByte(myRow["I_Theresholds0"]);
						Zone[Cont].IOLine.Theresholds[1] = Convert.ToByte(myRow["I_Theresholds1"]);
						Zone[Cont].IOLine.Theresholds[2] = Convert.ToByte(myRow["I_Theresholds2"]);
						Zone[Cont].IOLine.Theresholds[3] = Convert.ToByte(myRow["I_Theresholds3"]);
						Zone[Cont].IOLine.Mode = Convert.ToByte(myRow["I_Mode"]);
						Zone[Cont].IOLine.Endurance = Convert.ToByte(myRow["I_Endurance"]);
						Zone[Cont].IOLine.Flags = Convert.ToByte(myRow["I_Flags"]);
						Zone[Cont].IOLine.AsInput = Convert.ToByte(myRow["I_AsInput"]);
						Zone[Cont].IOLine.AZMMask[0] = Convert.ToByte(myRow["I_AZMMask0"]);
						Zone[Cont].IOLine.AZMMask[1] = Convert.ToByte(myRow["I_AZMMask1"]);
						Zone[Cont].IOLine.AZMMask[2] = Convert.ToByte(myRow["I_AZMMask2"]);
						Zone[Cont].IOLine.AZMMask[3] = Convert.ToByte(myRow["I_AZMMask3"]);
						Zone[Cont].IOLine.AZMMask[4] = Convert.ToByte(myRow["I_AZMMask4"]);
						Zone[Cont].IOLine.AZMMask[5] = Convert.ToByte(myRow["I_AZMMask5"]);
						Zone[Cont].IOLine.AEISignal = Convert.ToByte(myRow["I_AEISignal"]);
						Zone[Cont].IOLine.AEIBoard = Convert.ToByte(myRow["I_AEIBoard"]);
						Zone[Cont].IOLine.AEOSignals = Convert.ToByte(myRow["I_AEOSignals"]);
						Zone[Cont].IOLine.AEOBoard = Convert.ToByte(myRow["I_AEOBoard"]);
						Zone[Cont].IOLine.ATMMask = Convert.ToByte(myRow["I_ATMMask"]);
						Zone[Cont].IOLine.AEMMask = Convert.ToByte(myRow["I_AEMMask"]);
						Zone[Cont].IOLine.AIAction = Convert.ToByte(myRow["I_AIAction"]);
						Zone[Cont].IOLine.ASFollowed = Convert.ToByte(myRow["I_ASFollowed"]);
						Zone[Cont].IOLine.AOGMask[0] = Convert.ToByte(myRow["I_AOGMask0"]);
						Zone[Cont].IOLine.AOGMask[1] = Convert.ToByte(myRow["I_AOGMask1"]);
						Zone[Cont].IOLine.AOGMask[2] = Convert.ToByte(myRow["I_AOGMask2"]);
						Zone[Cont].IOLine.AOGMask[3] = Convert.ToByte(myRow["I_AOGMask3"]);
						Zone[Cont].IOLine.AOGMask[4] = Convert.ToByte(myRow["I_AOGMask4"]);
						Cont++;
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Rewrites one zone table selected by TipoZona. Rows under seriale1 are deleted and one
        /// row per element of Zone is inserted under seriale2, with PROGRESSIVO equal to the array
        /// index, in a single transaction.
        /// </summary>
        public void SaveZone(long seriale1, long seriale2,
                            FbConnection miaConn,
            general.T_Zona[] Zone, string TipoZona, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					// The delete covers only the table for this TipoZona, so saving ZoneBase never
					// touches the expansion tables.
					myCmd = new FbCommand("DELETE FROM LINE_ZONE" + TipoZona + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_ZONE" + TipoZona + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_ZONE" + TipoZona);

                DataRow myRow;
                for (int Cont = 0; Cont < Zone.Length; Cont++)
                {
                    myRow = myDS.Tables["LINE_ZONE" + TipoZona].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["Progressivo"] = Cont;
                    myRow["G_Label"] = Zone[Cont].Label;
                    myRow["G_PreAlarmTime"] = Zone[Cont].PreAlarmTime;
                    myRow["G_RecognizeTime"] = Zone[Cont].RecognizeTime;
                    myRow["G_VerifyTime"] = Zone[Cont].VerifyTime;
                    myRow["G_FilterTime"] = Zone[Cont].FilterTime;
                    myRow["Z_Theresholds0"] = Zone[Cont].ZoneLine.Theresholds[0];
                    myRow["Z_Theresholds1"] = Zone[Cont].ZoneLine.Theresholds[1];
                    myRow["Z_Theresholds2"] = Zone[Cont].ZoneLine.Theresholds[2];
                    myRow["Z_Theresholds3"] = Zone[Cont].ZoneLine.Theresholds[3];
                    myRow["Z_Mode"] = Zone[Cont].ZoneLine.Mode;
                    myRow["Z_Byte1"] = Zone[Cont].ZoneLine.Byte1;
                    myRow["Z_Byte2"] = Zone[Cont].ZoneLine.Byte2;
                    myRow["Z_Option"] = Zone[Cont].ZoneLine.Option;
                    myRow["Z_ExtinctionSignal"] = Zone[Cont].ZoneLine.ExtinctionSignal;
                    myRow["I_Theresholds0"] = Zone[Cont].IOLine.Theresholds[0];
                    myRow["I_Theresholds1"] = Zone[Cont].IOLine.Theresholds[1];
                    myRow["I_Theresholds2"] = Zone[Cont].IOLine.Theresholds[2];
                    myRow["I_Theresholds3"] = Zone[Cont].IOLine.Theresholds[3];
                    myRow["I_Mode"] = Zone[Cont].IOLine.Mode;
                    myRow["I_Endurance"] = Zone[Cont].IOLine.Endurance;
                    myRow["I_Flags"] = Zone[Cont].IOLine.Flags;
                    myRow["I_AsInput"] = Zone[Cont].IOLine.AsInput;
                    myRow["I_AZMMask0"] = Zone[Cont].IOLine.AZMMask[0];
                    myRow["I_AZMMask1"] = Zone[Cont].IOLine.AZMMask[1];
                    myRow["I_AZMMask2"] = Zone[Cont].IOLine.AZMMask[2];
                    myRow["I_AZMMask3"] = Zone[Cont].IOLine.AZMMask[3];
                    myRow["I_AZMMask4"] = Zone[Cont].IOLine.AZMMask[4];
                    myRow["I_AZMMask5"] = Zone[Cont].IOLine.AZMMask[5];
                    myRow["I_AEISignal"] = Zone[Cont].IOLine.AEISignal;
                    myRow["I_AEIBoard"] = Zone[Cont].IOLine.AEIBoard;
                    myRow["I_AEOSignals"] = Zone[Cont].IOLine.AEOSignals;
                    myRow["I_AEOBoard"] = Zone[Cont].IOLine.AEOBoard;
                    myRow["I_ATMMask"] = Zone[Cont].IOLine.ATMMask;
                    myRow["I_AEMMask"] = Zone[Cont].IOLine.AEMMask;
                    myRow["I_AIAction"] = Zone[Cont].IOLine.AIAction;
                    myRow["I_ASFollowed"] = Zone[Cont].IOLine.ASFollowed;
                    myRow["I_AOGMask0"] = Zone[Cont].IOLine.AOGMask[0];
                    myRow["I_AOGMask1"] = Zone[Cont].IOLine.AOGMask[1];
                    myRow["I_AOGMask2"] = Zone[Cont].IOLine.AOGMask[2];
                    myRow["I_AOGMask3"] = Zone[Cont].IOLine.AOGMask[3];
                    myRow["I_AOGMask4"] = Zone[Cont].IOLine.AOGMask[4];
                    myRow["Field0"] = 0;
                    myRow["Field1"] = 0;
                    myRow["Field2"] = 0;
                    myRow["Field3"] = 0;
                    myRow["Field4"] = 0;
                    myRow["Field5"] = 0;

                    myDS.Tables["LINE_ZONE" + TipoZona].Rows.Add(myRow);
                    // One Update per zone, each inserting only the row just added.
                    myDA.Update(myDS, "LINE_ZONE" + TipoZona);
                }

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Loads the one LINE_OUT row identified by serial and PROGRESSIVO = indice into Out. A
        /// missing row leaves Out unchanged, so an output that was never saved keeps the values
        /// already in RamGlobale. Out.AZMMask must have six elements.
        /// </summary>
        public void LoadOut(long seriale, FbConnection miaConn, 
            ref general.T_OUT Out, int indice, 
            ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_OUT WHERE NUMEROSERIE = @seriale AND Progressivo=@progressivo", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.SelectCommand.Parameters.Add("@progressivo", indice);
				myDA.Fill(myDs, "LINE_OUT");

				if (myDs.Tables["LINE_OUT"].Rows.Count > 0)
				{
					DataRow myRow = myDs.Tables["LINE_OUT"].Rows[0];
					if (myRow != null)
					{
						Out.Mode = Convert.ToByte(myRow["Mode"]);
						Out.Endurance = Convert.ToByte(myRow["Endurance"]);
						Out.Flags = Convert.ToByte(myRow["Flags"]);
						Out.AZMMask[0] = Convert.ToByte(myRow["AZMMask0"]);
						Out.AZMMask[1] = Convert.ToByte(myRow["AZMMask1"]);
						Out.AZMMask[2] = Convert.ToByte(myRow["AZMMask2"]);
						Out.AZMMask[3] = Convert.ToByte(myRow["AZMMask3"]);
						Out.AZMMask[4] = Convert.ToByte(myRow["AZMMask4"]);
						Out.AZMMask[5] = Convert.ToByte(myRow["AZMMask5"]);
						Out.ASFollowed = Convert.ToByte(myRow["ASFollowed"]);
						Out.AEOSignals = Convert.ToByte(myRow["AEOSignals"]);
						Out.ATMMask = Convert.ToByte(myRow["ATMMask"]);
						Out.AEMMask = Convert.ToByte(myRow["AEMMask"]);
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Replaces one output slot. The delete and the select both filter on PROGRESSIVO = indice
        /// as well as on the serial, so saving output 2 leaves the rows at every other index
        /// untouched.
        /// </summary>
        public void SaveOut(
            long seriale1, long seriale2, 
            FbConnection miaConn,
            general.T_OUT Out, int indice,
            general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_OUT WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.Parameters.Add("@progressivo", FbDbType.Integer).Value = indice;
					myCmd.ExecuteNonQuery();
				}
				
				myCmd = new FbCommand("SELECT * FROM LINE_OUT WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myCmd.Parameters.Add("@progressivo", FbDbType.Integer).Value = indice;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_OUT");

                DataRow myRow;
                            
                myRow = myDS.Tables["LINE_OUT"].NewRow();

                myRow["NUMEROSERIE"] = seriale2;
                // indice is stored in PROGRESSIVO, the key LoadOut reads back with.
                myRow["Progressivo"] = indice;
                myRow["Mode"] = Out.Mode;
                myRow["Endurance"] = Out.Endurance;
                myRow["Flags"] = Out.Flags;
                myRow["AZMMask0"] = Out.AZMMask[0];
                myRow["AZMMask1"] = Out.AZMMask[1];
                myRow["AZMMask2"] = Out.AZMMask[2];
                myRow["AZMMask3"] = Out.AZMMask[3];
                myRow["AZMMask4"] = Out.AZMMask[4];
                myRow["AZMMask5"] = Out.AZMMask[5];
                myRow["ASFollowed"] = Out.ASFollowed;
                myRow["AEOSignals"] = Out.AEOSignals;
                myRow["ATMMask"] = Out.ATMMask;
                myRow["AEMMask"] = Out.AEMMask;
                myRow["Field0"] = 0;
                myRow["Field1"] = 0;
                myRow["Field2"] = 0;
                myRow["Field3"] = 0;
                myRow["Field4"] = 0;
                myRow["Field5"] = 0;

                myDS.Tables["LINE_OUT"].Rows.Add(myRow);
                myDA.Update(myDS, "LINE_OUT");

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Appends to LINE_LOGGER only the events newer than the latest ORADATA already stored for
        /// the serial, so repeated saves of the same buffer add no duplicates. It never deletes,
        /// and all new rows are sent in a single Update and committed together.
        /// </summary>
        public void SaveLogger(long seriale2, FbConnection miaConn, general.T_Logger logger)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;
            int dttime;

            try
            {
                myTrans = miaConn.BeginTransaction();

                // MAX(ORADATA) gives the timestamp of the newest stored event. As an aggregate it
                // returns one row, holding NULL when the serial has no events.
                myCmd = new FbCommand("SELECT MAX(ORADATA) FROM LINE_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_LOGGER");

                DataRow myRow;
                dttime = 0; //Reset
                if (myDS.Tables["LINE_LOGGER"].Rows.Count > 0)
                {
                    dttime = general.ConvertiToInt32(myDS.Tables["LINE_LOGGER"].Rows[0][0]);
                }

                // A maximum of 0 is turned into -1 so that the > test below also accepts events
                // whose OraData is 0. Example: with a maximum of 0, every event in the buffer
                // passes; with a maximum of 5000, an event at 5000 is skipped and one at 5001 is
                // saved.
                if(dttime ==0) dttime = -1;

                //Resetta il DataConnection
                myCmd = new FbCommand("SELECT * FROM LINE_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                // The second Fill brings the existing rows into the same DataSet table, and this
                // adapter with its builder is the one Update uses below.
                myDA.Fill(myDS, "LINE_LOGGER");
                     
                int cont = 0;
                if (logger.Event.Length > 0)
                {
                    Byte value = logger.Event[0].EventID;
                    // The buffer is walked from index 0 until an EventID of 0xff is found or 100
                    // events have been looked at, whichever comes first. Event must therefore
                    // either contain a 0xff entry or have at least 100 elements. Example: EventIDs
                    // 3, 7, 0xff, 5 look at the first two events only.
                    while (value != 0xff && cont < 100)//Numero di eventi da salvare
                    {

                        // OraData is cast to long so the comparison with dttime, which may be -1,
                        // is done as signed 64-bit values.
                        if ((long)logger.Event[cont].OraData > dttime)
                        {
                            myRow = myDS.Tables["LINE_LOGGER"].NewRow();

                            myRow["NUMEROSERIE"] = seriale2;
                            myRow["ORADATA"] = logger.Event[cont].OraData;
                            myRow["EventID"] = logger.Event[cont].EventID;
                            myRow["Subject"] = logger.Event[cont].Subject;
                            myRow["StatusElement"] = logger.Event[cont].Status;
                            // StatusLogger repeats the logger-wide Status on every inserted row,
                            // and LoadLogger takes it back from the last row it reads.
                            myRow["StatusLogger"] = logger.Status;
                            myRow["Field0"] = 0;
                            myRow["Field1"] = 0;
                            myRow["Field2"] = 0;
                            myRow["Field3"] = 0;
                            myRow["Field4"] = 0;
                            myRow["Field5"] = 0;


                            myDS.Tables["LINE_LOGGER"].Rows.Add(myRow);
                        }
                        cont++;
                        // The next EventID is read only while cont is below 100, so the loop ends
                        // on the count without indexing element 100.
                        if (cont < 100)
                            value = logger.Event[cont].EventID;
                    }
                }

                // A single Update inserts every accepted event, and the commit makes them visible
                // together; an error rolls all of them back.
                myDA.Update(myDS, "LINE_LOGGER");
                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Replaces logger.Event with a new array holding the stored events of the serial whose
        /// ORADATA lies in the inclusive range from datainizio to datafine. They come in whatever
        /// order the database returns, since the query has no ORDER BY. Both bounds go through
        /// general.DateTimeToSeconds with the same first argument as EliminaLogger, so the two
        /// methods select the same events for the same dates.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger,
            DateTime datainizio, DateTime datafine)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;

            try
            {
                FbTransaction myTrans = miaConn.BeginTransaction();

                myCmd = new FbCommand("SELECT * FROM LINE_LOGGER WHERE NUMEROSERIE = @seriale AND (ORADATA >= @datainizio AND ORADATA <= @datafine)", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCmd.Parameters.Add("@datainizio", FbDbType.Integer).Value = general.DateTimeToSeconds((byte)1, datainizio);
                myCmd.Parameters.Add("@datafine", FbDbType.Integer).Value = general.DateTimeToSeconds((byte)1, datafine);
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_LOGGER");

                // An empty result gives a zero-length Event array, which SaveLogger then treats as
                // nothing to save.
                logger.Event = new general.T_LogElement[myDS.Tables["LINE_LOGGER"].Rows.Count];

                DataRow myRow;
                // Every slot is first marked with EventID 0xff, the value SaveLogger stops at. The
                // next loop then overwrites every slot from its row.
                for (int Cont = 0; Cont < myDS.Tables["LINE_LOGGER"].Rows.Count; Cont++)
                {
                    logger.Event[Cont].EventID = 0xff;
                }

                for (int Cont = 0; Cont < myDS.Tables["LINE_LOGGER"].Rows.Count; Cont++)
                {
                    myRow = myDS.Tables["LINE_LOGGER"].Rows[Cont];
                      
                    logger.Event[Cont].OraData = Convert.ToUInt32(myRow["ORADATA"]);
                    logger.Event[Cont].EventID = Convert.ToByte(myRow["EventID"]);
                    logger.Event[Cont].Subject = Convert.ToByte(myRow["Subject"]);
                    logger.Event[Cont].Status = Convert.ToByte(myRow["StatusElement"]);

                    // Status is overwritten on each row, so it ends up with the StatusLogger of
                    // the last row returned; with no rows it keeps its previous value.
                    logger.Status = Convert.ToByte(myRow["StatusLogger"]);      
                }

                // No rows were changed, so Update sends nothing, and the commit ends the read
                // transaction.
                myDA.Update(myDS, "LINE_LOGGER");
                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Same as the ranged overload but without the ORADATA filter, so Event is rebuilt from
        /// every stored event of the serial.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;

            try
            {
                FbTransaction myTrans = miaConn.BeginTransaction();

                myCmd = new FbCommand("SELECT * FROM LINE_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_LOGGER");

                logger.Event = new general.T_LogElement[myDS.Tables["LINE_LOGGER"].Rows.Count];

                DataRow myRow;
                for (int Cont = 0; Cont < myDS.Tables["LINE_LOGGER"].Rows.Count; Cont++)
                {
                    logger.Event[Cont].EventID = 0xff;
                }

                for (int Cont = 0; Cont < myDS.Tables["LINE_LOGGER"].Rows.Count; Cont++)
                {
                    myRow = myDS.Tables["LINE_LOGGER"].Rows[Cont];

                    logger.Event[Cont].OraData = Convert.ToUInt32(myRow["ORADATA"]);
                    logger.Event[Cont].EventID = Convert.ToByte(myRow["EventID"]);
                    logger.Event[Cont].Subject = Convert.ToByte(myRow["Subject"]);
                    logger.Event[Cont].Status = Convert.ToByte(myRow["StatusElement"]);

                    logger.Status = Convert.ToByte(myRow["StatusLogger"]);
                }

                myDA.Update(myDS, "LINE_LOGGER");
                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Deletes the stored events of the serial within the inclusive range from datainizio to
        /// datafine, then marks the matching events of the in-memory buffer with EventID 0xFF so
        /// database and buffer agree. Because SaveLogger stops at the first 0xFF, a marked event
        /// also ends any later save of the buffer at that position.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger,
            DateTime datainizio, DateTime datafine)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;

            try
            {
                FbTransaction myTrans;
                // Max is read before anything else, so a null Event array throws here and is shown
                // before the delete is attempted.
                int Max = logger.Event.Length;

                myTrans= miaConn.BeginTransaction();

                myCmd = new FbCommand("DELETE FROM LINE_LOGGER WHERE NUMEROSERIE = @seriale AND (ORADATA >= @datainizio AND ORADATA <= @datafine)", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCmd.Parameters.Add("@datainizio", FbDbType.Integer).Value = general.DateTimeToSeconds((byte)1,datainizio);
                myCmd.Parameters.Add("@datafine", FbDbType.Integer).Value = general.DateTimeToSeconds((byte)1,datafine);
                myCmd.ExecuteNonQuery();
                // The buffer is changed only once the delete has been committed, and an error
                // before that point skips the marking.
                myTrans.Commit();

				// Each comparison recomputes the bounds through DateTimeToSeconds. An event
				// exactly on either bound is marked, matching the >= and <= of the DELETE.
				for (int Cont = 0; Cont <Max; Cont++)
				{
					if (logger.Event[Cont].OraData >= general.DateTimeToSeconds((byte)1, datainizio) &&
						logger.Event[Cont].OraData <= general.DateTimeToSeconds((byte)1, datafine))
						logger.Event[Cont].EventID = 0xFF;
				}

			}
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Deletes every stored event of the serial, then marks every element of the buffer with
        /// EventID 0xFF, leaving the array length unchanged.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;

            try
            {
                FbTransaction myTrans;
                int Max = logger.Event.Length;

                myTrans = miaConn.BeginTransaction();

                myCmd = new FbCommand("DELETE FROM LINE_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCmd.ExecuteNonQuery();
                myTrans.Commit();

                for (int Cont = 0; Cont < Max; Cont++) logger.Event[Cont].EventID = 0xFF;

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Reads the single LINE_SMARTLAN row into SmartLan, and a missing row leaves it unchanged.
        /// Text fields are copied as strings and the two ports are converted to UInt16. The
        /// NEW_FIELD1 byte is unpacked into the five ServerCfg fields, reversing the packing done
        /// in SaveSmartLan.
        /// </summary>
        public void LoadSmartLan(long seriale, FbConnection miaConn, ref general.T_SmartLAN_F SmartLan, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_SMARTLAN");

				if (myDs.Tables["LINE_SMARTLAN"].Rows.Count > 0)
				{
					DataRow myRow = myDs.Tables["LINE_SMARTLAN"].Rows[0];
					if (myRow != null)
					{
						SmartLan.LocalIP = Convert.ToString(myRow["LOCALIP"]);
						SmartLan.LocalPort = Convert.ToUInt16( myRow["LOCALPORT"]);
						SmartLan.Gateway = Convert.ToString(myRow["GATEWAY"]);
						SmartLan.Subnetmask = Convert.ToString(myRow["SUBNETMASK"]);
						SmartLan.ServerIP = Convert.ToString(myRow["SERVERIP"]);
						SmartLan.ServerPort = Convert.ToUInt16(myRow["SERVERPORT"]);
						SmartLan.Password_L3 = Convert.ToString(myRow["PASSWORDL3"]);
						// AccountCode is stored in the PASSWORDL2 column, the same column
						// SaveSmartLan writes it to.
						SmartLan.AccountCode = Convert.ToString(myRow["PASSWORDL2"]);

						// NEW_FIELD1 layout shared with SaveSmartLan: bits 0 and 1 hold
						// ServerType, bits 2 and 3 EvtLevelMin, bit 4 OnlyActivation, bit 5
						// CryptServer, and bits 6 and 7 CryptSiaIP. Example: if only bits 0, 2, 3,
						// 5 and 6 are set, ServerType gets only its bit 0, EvtLevelMin its bits 0
						// and 1, OnlyActivation nothing, CryptServer bit 0 and CryptSiaIP bit 0.
						byte f = Convert.ToByte(myRow["NEW_FIELD1"]);
						byte a;

						// a restarts at 0 for each field so no bit carries over from the previous
						// one. The literal 0x01 sets the field's low bit, and SetBit then adds its
						// second bit.
						a = 0x00;
						if (general.IsBitSet(f, 0)) a = 0x01;
						if (general.IsBitSet(f, 1)) a = general.SetBit(a, 1, true);
						SmartLan.ServerCfg.ServerType = a;

						a = 0x00;
						if (general.IsBitSet(f, 2)) a = 0x01;
						if (general.IsBitSet(f, 3)) a = general.SetBit(a, 1, true);
						SmartLan.ServerCfg.EvtLevelMin = a;

						a = 0x00;
						if (general.IsBitSet(f, 4)) a = 0x01;
						// OnlyActivation and CryptServer use a single bit each, so they come out
						// as 0 or 1.
						SmartLan.ServerCfg.OnlyActivation =  a;

						a = 0x00;
						if (general.IsBitSet(f, 5)) a = 0x01;
						SmartLan.ServerCfg.CryptServer =  a;

						a = 0x00;
						if (general.IsBitSet(f, 6)) a = 0x01;
						if (general.IsBitSet(f, 7)) a = general.SetBit(a, 1, true);
						SmartLan.ServerCfg.CryptSiaIP = a;

					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Replaces the LINE_SMARTLAN row of a unit in one transaction, deleting under seriale1
        /// unless it is -1 and inserting under seriale2.
        /// </summary>
        public void SaveSmartLan(
                long seriale1, long seriale2, FbConnection miaConn,
                general.T_SmartLAN_F SmartLan, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_SMARTLAN");

                DataRow myRow;
                            
                myRow = myDS.Tables["LINE_SMARTLAN"].NewRow();

                myRow["NUMEROSERIE"] = seriale2;
                myRow["LOCALIP"] = SmartLan.LocalIP;
                myRow["LOCALPORT"] = SmartLan.LocalPort;
                myRow["GATEWAY"] = SmartLan.Gateway;
                myRow["SUBNETMASK"] = SmartLan.Subnetmask;
                myRow["SERVERIP"] = SmartLan.ServerIP;
                myRow["SERVERPORT"] = SmartLan.ServerPort;
                myRow["PASSWORDL3"] = SmartLan.Password_L3;
                myRow["PASSWORDL2"] = SmartLan.AccountCode;

				byte f;

				// Packs the five ServerCfg fields into one byte, in the layout LoadSmartLan
				// unpacks. Only bits 0 and 1 of the two-bit fields and bit 0 of OnlyActivation and
				// CryptServer are stored, so higher bits of those values do not survive a save.
				// Example: ServerType 3 and CryptServer 1 set bits 0, 1 and 5.
				f = 0x00;
				if (general.IsBitSet(SmartLan.ServerCfg.ServerType, 0)) f = general.SetBit(f, 0, true);
				if (general.IsBitSet(SmartLan.ServerCfg.ServerType, 1)) f = general.SetBit(f, 1, true);
				if (general.IsBitSet(SmartLan.ServerCfg.EvtLevelMin, 0)) f = general.SetBit(f, 2, true);
				if (general.IsBitSet(SmartLan.ServerCfg.EvtLevelMin, 1)) f = general.SetBit(f, 3, true);
				if (general.IsBitSet(SmartLan.ServerCfg.OnlyActivation, 0)) f = general.SetBit(f, 4, true);
				if (general.IsBitSet(SmartLan.ServerCfg.CryptServer, 0)) f = general.SetBit(f, 5, true);
				if (general.IsBitSet(SmartLan.ServerCfg.CryptSiaIP, 0)) f = general.SetBit(f, 6, true);
				if (general.IsBitSet(SmartLan.ServerCfg.CryptSiaIP, 1)) f = general.SetBit(f, 7, true);

				myRow["NEW_FIELD1"] = f;

				// The DNS, user name and password columns and the spare NEW_FIELD columns are
				// always written as empty strings or 0; none of them is filled from SmartLan, and
				// LoadSmartLan does not read them.
				myRow["DNS"] = "";
				myRow["NOMEUTENTE"] = "";
				myRow["PASS"] = "";
				myRow["NOMEUTENTE1"] = "";
				myRow["PASS1"] = "";

                myRow["NEW_FIELD2"] = 0;
                myRow["NEW_FIELD3"] = 0;
                myRow["NEW_FIELD4"] = 0;
                myRow["NEW_FIELDSTRING1"] = "";
                myRow["NEW_FIELDSTRING2"] = "";
                myRow["NEW_FIELDSTRING3"] = "";
                myRow["NEW_FIELDSTRING4"] = "";

                myDS.Tables["LINE_SMARTLAN"].Rows.Add(myRow);
                myDA.Update(myDS, "LINE_SMARTLAN");

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Reads the single LINE_ESTINZIONE row into Est and leaves Est unchanged when none exists.
        /// IDScheda, Mode and the four ZoneBlock values are bytes, while the six time values are
        /// read as UInt32.
        /// </summary>
        public void LoadEstinzione(long seriale, FbConnection miaConn, ref general.T_SchedaEstinzione Est, ref general.T_FirmaHardware[] firmaHardware)
        {
            DataSet myDs = new DataSet();
            FbDataAdapter myDA = null;

            //Populate the DA with a select statement
			try
			{
				myDA = new FbDataAdapter("SELECT * FROM LINE_ESTINZIONE WHERE NUMEROSERIE = @seriale", miaConn);
				myDA.SelectCommand.Parameters.Add("@seriale", seriale);
				myDA.Fill(myDs, "LINE_ESTINZIONE");

				if (myDs.Tables["LINE_ESTINZIONE"].Rows.Count > 0)
				{
					DataRow myRow = myDs.Tables["LINE_ESTINZIONE"].Rows[0];
					if (myRow != null)
					{
						Est.IDScheda = Convert.ToByte(myRow["IDScheda"]);
						Est.ZoneBlock_8_1 = Convert.ToByte(myRow["ZoneBlock_8_1"]);
						Est.ZoneBlock_16_9 = Convert.ToByte(myRow["ZoneBlock_16_9"]);
						Est.ZoneBlock_24_17 = Convert.ToByte(myRow["ZoneBlock_24_17"]);
						Est.ZoneBlock_32_25 = Convert.ToByte(myRow["ZoneBlock_32_25"]);
						Est.Mode = Convert.ToByte(myRow["Mode"]);
						Est.PreExtTime = Convert.ToUInt32(myRow["PreExtTime"]);
						Est.ExtintionTime = Convert.ToUInt32(myRow["ExtintionTime"]);
						Est.ReleasedTime = Convert.ToUInt32(myRow["ReleasedTime"]);
						Est.PreExtManTime = Convert.ToUInt32(myRow["PreExtManTime"]);
						Est.ConfirmExt = Convert.ToUInt32(myRow["ConfirmExt"]);
						Est.PausaFraScariche = Convert.ToUInt32(myRow["PausaFraScariche"]);
					}
				}

				myDA.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show( Ex.Message);
				return;
			}
        }

        /// <summary>
        /// Replaces the LINE_ESTINZIONE row in one transaction, in the same order as the other
        /// single-row sections: delete under seriale1 unless it is -1, then insert under seriale2.
        /// </summary>
        public void SaveEstinzione(
                long seriale1, long seriale2, FbConnection miaConn,
                general.T_SchedaEstinzione Est, general.T_FirmaHardware[] firmaHardware)
        {
            FbCommand myCmd = null;
            DataSet myDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder myCB = null;
            FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					myCmd = new FbCommand("DELETE FROM LINE_ESTINZIONE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
					myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCmd.ExecuteNonQuery();
				}

				myCmd = new FbCommand("SELECT * FROM LINE_ESTINZIONE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDA = new FbDataAdapter(myCmd);
                myCB = new FbCommandBuilder(myDA);

                myDA.Fill(myDS, "LINE_ESTINZIONE");

                DataRow myRow;

                myRow = myDS.Tables["LINE_ESTINZIONE"].NewRow();

                myRow["NUMEROSERIE"] = seriale2;
                myRow["IDScheda"] = Est.IDScheda;
                myRow["ZoneBlock_8_1"] = Est.ZoneBlock_8_1;
                myRow["ZoneBlock_16_9"] = Est.ZoneBlock_16_9;
                myRow["ZoneBlock_24_17"] = Est.ZoneBlock_24_17;
                myRow["ZoneBlock_32_25"] = Est.ZoneBlock_32_25;
                myRow["Mode"] = Est.Mode;
                myRow["PreExtTime"] = Est.PreExtTime;
                myRow["ExtintionTime"] = Est.ExtintionTime;
                myRow["ReleasedTime"] = Est.ReleasedTime;
                myRow["PreExtManTime"] = Est.PreExtManTime;
                myRow["ConfirmExt"] = Est.ConfirmExt;
                myRow["PausaFraScariche"] = Est.PausaFraScariche;
                // The spare FIELD0 to FIELD5 columns are written as 0, and LoadEstinzione reads
                // none of them.
                myRow["FIELD0"] = 0;
                myRow["FIELD1"] = 0;
                myRow["FIELD2"] = 0;
                myRow["FIELD3"] = 0;
                myRow["FIELD4"] = 0;
                myRow["FIELD5"] = 0;
                myDS.Tables["LINE_ESTINZIONE"].Rows.Add(myRow);
                myDA.Update(myDS, "LINE_ESTINZIONE");

                myTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(Ex.Message);
                return;
            }
        }
    }
}
