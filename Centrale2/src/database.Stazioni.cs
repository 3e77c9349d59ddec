/*
 * Stores and reloads walk-test records and per-panel station and NAC settings in a Firebird
 * database through ADO.NET adapters. The two walk-test methods open their own connection from a
 * connection string; the station and NAC methods work on a connection the caller passes in and
 * leave it open. Each save begins a transaction and, when seriale1 is not -1, first deletes the
 * matching rows of seriale1. It then fills a DataSet with seriale2's rows to get the table schema,
 * adds new rows that a command builder turns into INSERTs, and commits. On error it rolls back and
 * shows a MessageBox. Each load fills a DataSet and copies its columns into the caller's arrays,
 * and each station loader chains into its NAC loader. The NAC number blocks computed from the
 * station index must match between save and load.
 */
using System;
using myLib;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;



namespace Centrale2 {
    public partial class database {
        //Metodo ApriWalkTest
        public void ApriWALK_TEST(Int64 seriale2, string ConnStr, ref DataTable righe, Byte nCent, Byte LoopNum) {
            // Opens its own connection from ConnStr and disposes it in the finally block whatever
            // the outcome. righe is replaced only when the fill succeeds; after an error it still
            // refers to the table the caller passed in.
            FbConnection miaConn = new FbConnection();
            // If ApriChiudiConnessione reports failure the method returns at once, leaving righe
            // unchanged.
            if (!myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", ConnStr, true)) return;

            FbCommand miocmd = null;
            DataSet mioDataSet = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder sqlCmdBldr = null;
            FbTransaction miaTrans = null;

            try {
                //inizio la transazione
                miaTrans = miaConn.BeginTransaction();

                //popolo la testata
                miocmd = new FbCommand("SELECT DISTINCT SP_WALK_TEST.ID_WALK_TEST, DATA " +
                        " FROM SP_WALK_TEST LEFT JOIN " +
                        " SP_ROW_WALK_TEST ON SP_WALK_TEST.ID_WALK_TEST= SP_ROW_WALK_TEST.ID_WALK_TEST " +
                        "WHERE SP_WALK_TEST.NUMEROSERIE = @seriale AND NUMCENTRALE=" + nCent,
                     miaConn, miaTrans);

                // seriale2 is bound as a parameter, while nCent is concatenated into the SQL text;
                // as a Byte it always renders as plain digits from 0 to 255.
                miocmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
               
                myDataAdapter = new FbDataAdapter(miocmd);
                sqlCmdBldr = new FbCommandBuilder(myDataAdapter);
                // DISTINCT collapses the join, so each header appears once even when it has
                // several detail rows; only the header key and its date come back.
                myDataAdapter.Fill(mioDataSet, "SP_WALK_TEST");

                righe = mioDataSet.Tables["SP_WALK_TEST"];

            }
            catch (Exception exp) {
                // The exception is not rethrown. After a failure the caller still holds whatever
                // righe held before the call, while a query with no matches gives an empty table.
                if (miaTrans != null) miaTrans.Rollback();
                MessageBox.Show(exp.Message);
            }
            finally {
                if (miaTrans != null) miaTrans.Dispose();
                miaConn.Dispose();
            }
        }

        //Metodo SaveWalkTest
        public int SaveWalkTest(Int64 seriale2, string ConnStr, string[] testata, DataTable righe, Byte nCent) {
            // Returns the key given to the new header, or -1 when the connection cannot be opened
            // or any step throws. The header and every detail row are written in one transaction
            // on a connection opened here.
            FbConnection miaConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", ConnStr, true)) return -1;
            FbCommand miocmd = null;
            DataSet mioDataSet = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder sqlCmdBldr = null;
            FbTransaction miaTrans = null;

            try {
                // MaxID runs before the transaction starts and uses its own ConnStr. A negative
                // result falls back to 1, so the stored key is never negative.
                int MaxChiave = MaxID(seriale2, ConnStr, "SP_WALK_TEST", "ID_WALK_TEST");
                if (MaxChiave < 0) MaxChiave = 1;

                //inizio la transazione
                miaTrans = miaConn.BeginTransaction();

                //popolo la testata
                miocmd = new FbCommand("SELECT * FROM SP_WALK_TEST WHERE NUMEROSERIE = @seriale",
                     miaConn, miaTrans);
                miocmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                myDataAdapter = new FbDataAdapter(miocmd);
                sqlCmdBldr = new FbCommandBuilder(myDataAdapter);
                // The existing headers of the serial are loaded only so the table has its schema.
                // Update then sends just the one added row, as an INSERT that the command builder
                // derives from the SELECT. Without the builder, Update would have no InsertCommand
                // for the added row.
                myDataAdapter.Fill(mioDataSet, "SP_WALK_TEST");
                DataRow myRow;
                myRow = mioDataSet.Tables["SP_WALK_TEST"].NewRow();
                myRow["ID_WALK_TEST"] = MaxChiave;
                myRow["NUMEROSERIE"] = seriale2;
                // Only the date part of the current local time is stored; a save at 14:35 is
                // recorded as midnight of that day.
                myRow["DATA"] = DateTime.Now.Date;
                // testata must hold at least three strings (description, first note, second note).
                // A shorter array throws, and nothing is saved.
                myRow["DESCRIZIONE"] = testata[0];
                myRow["NOTA1"] = testata[1];
                myRow["NOTA2"] = testata[2];
                mioDataSet.Tables["SP_WALK_TEST"].Rows.Add(myRow);
                myDataAdapter.Update(mioDataSet, "SP_WALK_TEST");

                // The header and the detail rows are committed together after the loop. A failure
                // in the loop below rolls back the header as well.

                for (int i = 0; i < righe.Rows.Count; i++) {
                    // Each row of righe is read by column position, not by name: 0 →
                    // NUMEROLOOPDEV, 1 → FISICO, 2 → DESCRPUNTO, 3 → DESCRLOOP, 4 → DESCRZONA, 5 →
                    // ALARM, 6 → NUMLOOP.
                    string vSQL = "INSERT INTO  SP_ROW_WALK_TEST (ID_WALK_TEST, NUMEROSERIE, NUMEROLOOPDEV, NUMLOOP, NUMCENTRALE, " +
                                "FISICO, DESCRPUNTO, DESCRLOOP, DESCRZONA, ALARM) VALUES(" +
                                "@idwalktest, @seriale, @numeroloopdev, @numloop, @numcentrale, " +
                                "@fisico, @descrpunto, @descrloop, @descrzona, @alarm)";

                    // Descriptions are cut to their first 20 characters before the insert. A
                    // 31-character text keeps characters 0 to 19; a 12-character one is passed
                    // whole.
                    string descrPunto = righe.Rows[i][2].ToString();
                    if (descrPunto.Length > 20)
                        descrPunto = descrPunto.Substring(0, 20);

                    string descrLoop = righe.Rows[i][3].ToString();
                    if (descrLoop.Length > 20)
                        descrLoop = descrLoop.Substring(0, 20);

                    string alarm;
                    // A null cell becomes a single space; any other value is passed through
                    // Convert.ToString.
                    if (righe.Rows[i][5] != null)
                        alarm = Convert.ToString(righe.Rows[i][5]);
                    else
                        alarm = " ";

                    //inserisco la riga
                    miocmd = new FbCommand(vSQL, miaConn, miaTrans);
                    // Every detail row carries the header's MaxChiave and serial plus the panel
                    // number nCent, which ties it to the header written above.
                    miocmd.Parameters.Add("@idwalktest", MaxChiave);
                    miocmd.Parameters.Add("@seriale", seriale2);
                    // Convert.ToByte throws OverflowException outside 0 to 255. A loop device
                    // value of 300 therefore makes the method return -1 with nothing saved.
                    miocmd.Parameters.Add("@numeroloopdev", Convert.ToByte(righe.Rows[i][0]));
                    miocmd.Parameters.Add("@numloop", righe.Rows[i][6]);
                    miocmd.Parameters.Add("@numcentrale", nCent);
                    miocmd.Parameters.Add("@fisico", righe.Rows[i][1].ToString());
                    miocmd.Parameters.Add("@descrpunto", descrPunto);
                    miocmd.Parameters.Add("@descrloop", descrLoop);
                    miocmd.Parameters.Add("@descrzona", Convert.ToString(righe.Rows[i][4]));
                    miocmd.Parameters.Add("@alarm", alarm);
                    miocmd.ExecuteNonQuery();
                }

                // Commit is reached only after every detail insert succeeded. The value returned
                // is the same key stored in ID_WALK_TEST.
                miaTrans.Commit();

                return MaxChiave;

            }
            catch (Exception exp) {
                if (miaTrans != null) miaTrans.Rollback();
                MessageBox.Show(exp.Message);
                return -1;
            }
            finally {
                if (miaTrans != null) miaTrans.Dispose();
                // The connection opened at the start is disposed on every path that reaches the
                // try, after the return value is already set.
                miaConn.Dispose();
            }
        }

        //Metodo SaveNacStazAlim
        public void SaveNacStazAlim(Int64 seriale1, Int64 seriale2, FbConnection miaConn,
                                general.T_NacPrg[] nac, Byte nCent,
                                Byte StazAlim)
        {
        
            // oggetti database
            FbCommand miaCmd = null;
            // Uses the caller's open connection and does not close it; the transaction is begun
            // and ended here. It deletes the NAC block of seriale1 for this station and panel,
            // then inserts three rows for seriale2. With different serials, rows are removed from
            // one serial while the new rows go to the other.
            DataSet mioDataset = new DataSet();
            FbDataAdapter mioAdapter = null;
            FbCommandBuilder mioBuilder = null;
            FbTransaction miaTrans = null;

            try
            {

                miaTrans = miaConn.BeginTransaction();

                //se il seriale è diverso da -1 cancello tutte le configurazioni precedenti
                if (seriale1 != -1)
                {
                    // Station S owns NAC numbers 3·(S+1)+1 to 3·(S+1)+3, e.g. S=0 gives 4 to 6 and
                    // S=2 gives 10 to 12. The insert loop below uses the same numbers, so the
                    // delete and the insert cover one block. From S=84 the upper bound is 258,
                    // Convert.ToByte throws, and the catch rolls back.
                    byte minimo = Convert.ToByte((StazAlim + 1) + 1 + ((StazAlim+1)*2));
                    byte massimo = Convert.ToByte((StazAlim + 1) + 3 + ((StazAlim + 1) * 2)); 
                    //preparo il comando di cancellazione
                    miaCmd = new FbCommand("DELETE FROM SP_NACS WHERE NUMEROSERIE = @seriale AND (NUMERONAC >=" + minimo + " AND NUMERONAC <=" + massimo + ") AND PROGRESSIVO=" + nCent , miaConn, miaTrans);
                    
                    // A seriale1 of -1 skips the delete and leaves old rows in place. PROGRESSIVO
                    // is matched against nCent, so rows with the same numbers under other nCent
                    // values are untouched.
                    miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaCmd.ExecuteNonQuery();
                }



                // preparo il comando
                miaCmd = new FbCommand("SELECT * FROM SP_NACS WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                // Loading all NACs of seriale2 only supplies the schema. Update sends just the
                // rows added below, as INSERTs.
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                // adattatore per il dataset
                mioAdapter = new FbDataAdapter(miaCmd);

                // crea in automatico oggetti di aggiornamento
                mioBuilder = new FbCommandBuilder(mioAdapter);

                // apro il dataset
                mioAdapter.Fill(mioDataset, "SP_NACS");

                // nuovo Record della seriale
                byte ind = 0;
                // nac must hold at least three entries; nac[i] is stored under number
                // 3·(S+1)+(i+1). For S=1, entries 0, 1 and 2 become NACs 7, 8 and 9.
                for (int i = 0; i < 3; i++){

                     ind = Convert.ToByte((StazAlim + 1) + (i + 1) + ((StazAlim + 1) * 2));
                    
                    DataRow mioRow;
                    mioRow = mioDataset.Tables["SP_NACS"].NewRow();

                    mioRow["NUMEROSERIE"] = seriale2;
                    mioRow["NUMERONAC"] = ind;
                    mioRow["PROGRESSIVO"] = nCent;

                    mioRow["DESCRIZIONE"] = nac[i].Descrizione;
                    mioRow["ENDURANCE"] = nac[i].Endurance;
                    mioRow["FOLLOWSIGNAL"] = nac[i].FollowSignal;
                    mioRow["GROUP1"] = nac[i].Group1;
                    mioRow["GROUP2"] = nac[i].Group2;
                    mioRow["GROUP3"] = nac[i].Group3;
                    mioRow["GROUPPATTERN"] = nac[i].GroupPattern;
                    mioRow["LOOPTRIGGER"] = nac[i].LoopTrigger;
                    mioRow["MASKPATTERN"] = nac[i].MaskPattern;
                    mioRow["OUTMASKPANEL"] = nac[i].OutMaskPanel;
                    mioRow["OUTMASKZONA_A"] = nac[i].OutMaskZona_A;
                    mioRow["OUTMASKZONA_B"] = nac[i].OutMaskZona_B;
                    mioRow["OUTPUTOPTION"] = nac[i].OutputOption;
                    mioRow["POINTMASK"] = nac[i].PointMask;
                    mioRow["POINTTRIGGER"] = nac[i].PointTrigger;
                    mioRow["ZONA_A"] = nac[i].Zona_A;
                    mioRow["ZONA_B"] = nac[i].Zona_B;
                    mioRow["ZONA_C"] = nac[i].Zona_C;

                    //inserisco il record
                    mioDataset.Tables["SP_NACS"].Rows.Add(mioRow);
                }

                // aggiorno
                mioAdapter.Update(mioDataset, "SP_NACS");

                // confermo al database
                miaTrans.Commit();
            }
            catch (Exception exp)
            {
                //annullo tutti i comandi ed esco
                if (miaTrans != null) miaTrans.Rollback();
                
                // The error is shown and swallowed, so the caller gets no result. The connection
                // is not disposed here and stays with the caller.
                MessageBox.Show(exp.Message);
            }
        }

        public void SaveStazAlim(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.T_StazAlimPrg[] StazAlim,
                                 general.T_PanelConfiguration[] panelConfiguration, Byte numcentrale) {

            // oggetti database
            FbCommand miaCmd = null;
            // Replaces the SP_STAZ_ALIM station rows of a serial for all panels at once, within
            // one transaction on the caller's connection.
            DataSet mioDataset = new DataSet();
            FbDataAdapter mioAdapter = null;
            FbCommandBuilder mioBuilder = null;
            FbTransaction miaTrans = null;


            try {

                miaTrans = miaConn.BeginTransaction();

                //se il seriale è diverso da -1 cancello tutte le configurazioni precedenti
                if (seriale1 != -1) {
                    // One delete runs for each NUMCENTRALE from 0 to 29. Every panel's stations of
                    // seriale1 are removed, not only those of numcentrale.
                    for (int ord = 0; ord < 30; ord++) {
                        //preparo il comando di cancellazione
                        miaCmd = new FbCommand("DELETE FROM SP_STAZ_ALIM WHERE NUMEROSERIE = @seriale AND NUMCENTRALE = " + ord.ToString(), miaConn, miaTrans);
                        miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                        miaCmd.Parameters.Add("@numcentrale", FbDbType.Integer).Value = numcentrale;
                        miaCmd.ExecuteNonQuery();
                    }
                }



                // preparo il comando
                miaCmd = new FbCommand("SELECT * FROM SP_STAZ_ALIM WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                // The fill supplies the table schema from seriale2's existing rows; only the rows
                // added below are inserted by Update.
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaCmd.Parameters.Add("@numcentrale", FbDbType.Integer).Value = numcentrale;
                // adattatore per il dataset
                mioAdapter = new FbDataAdapter(miaCmd);

                // crea in automatico oggetti di aggiornamento
                mioBuilder = new FbCommandBuilder(mioAdapter);

                // apro il dataset
                mioAdapter.Fill(mioDataset, "SP_STAZ_ALIM");

                // nuovo Record della seriale
                for (int c = 0; c < 30; c++) {
                    // panelConfiguration and StazAlim need at least 30 entries, and each
                    // StazioneAlim needs at least four. Rows are written only for present panels
                    // and active stations. For example, panel 2 present with stations 0 and 3
                    // active yields rows (NUMCENTRALE 2, NUMSTAZALIM 0) and (2, 3); inactive
                    // stations get no row at all.
                    if (panelConfiguration[c].IsPresente) {
                        DataRow mioRow;
                        for (int i = 0; i < 4; i++) {
                            if (StazAlim[c].StazioneAlim[i].Status) {
                                mioRow = mioDataset.Tables["SP_STAZ_ALIM"].NewRow();
                                mioRow["NUMEROSERIE"] = seriale2;
                                mioRow["NUMSTAZALIM"] = i;
                                mioRow["NUMCENTRALE"] = c;
                                mioRow["DESCRIZIONE"] = StazAlim[c].StazioneAlim[i].Descrizione;
                                // STATUS is always true here, because only active stations reach
                                // this point.
                                mioRow["STATUS"] = StazAlim[c].StazioneAlim[i].Status;

                                mioDataset.Tables["SP_STAZ_ALIM"].Rows.Add(mioRow);
                            }
                        }
                    }
                }
                // aggiorno
                mioAdapter.Update(mioDataset, "SP_STAZ_ALIM");

                // confermo al database
                miaTrans.Commit();
            }
            catch (Exception exp) {
                //annullo tutti i comandi ed esco
                if (miaTrans != null) miaTrans.Rollback();

                // The rollback undoes the deletes together with the inserts, so the old rows
                // survive a failed save.
                MessageBox.Show(exp.Message);
            }
        }

        //Metodo LoadStazAlim
        public void LoadStazAlim(Int64 seriale, FbConnection miaConn, Byte numCentrale, Byte NStazAlim, ref general.T_stazioneAlimPrg[] StazAlim) {

            // oggetti database
            DataSet mioDataset = new DataSet();
            // Fills one station entry of the caller's array and then loads its NACs. It runs
            // without a transaction; Fill opens the connection and closes it again if it was
            // closed.
            FbDataAdapter mioAdapter = null;

            try {
                // NStazAlim is written into the SQL text, while the serial and panel are
                // parameters.
                mioAdapter = new FbDataAdapter("SELECT * FROM SP_STAZ_ALIM WHERE NUMEROSERIE = @seriale AND NUMCENTRALE = @numcentrale AND NUMSTAZALIM=" + NStazAlim, miaConn);

                // parametri
                mioAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                mioAdapter.SelectCommand.Parameters.Add("@numcentrale", numCentrale);

                // riempio il dataset
                mioAdapter.Fill(mioDataset, "SP_StazAlim");


                DataRow mioRow;
                // Stations saved as inactive have no row, so their entry keeps whatever the caller
                // had and their NACs are not loaded. If several rows match, the last one read
                // wins.
                for (int i = 0; i < mioDataset.Tables["SP_StazAlim"].Rows.Count; i++) {
                    // recupero la riga
                    mioRow = mioDataset.Tables["SP_StazAlim"].Rows[i];



                    // StazAlim must have an element at index NStazAlim; otherwise the
                    // IndexOutOfRangeException is caught and shown.
                    StazAlim[NStazAlim].Descrizione = myLib.general.ConvertiToString(mioRow["DESCRIZIONE"]);
                    StazAlim[NStazAlim].Status = myLib.general.ConvertiToBoolean(mioRow["STATUS"]);
                    // Because the NAC load is chained here, NACs are read only for stations that
                    // have a row. NStazAlim and numCentrale go into LoadNacStazAlim's StazAlim and
                    // nCent parameters, in that order.
                    LoadNacStazAlim(seriale, miaConn, ref StazAlim[NStazAlim].Nac, NStazAlim, numCentrale);

                }
                mioAdapter.Dispose();




            }
            catch (Exception exp) {
                // Errors raised here are shown and not rethrown; LoadNacStazAlim reports its own
                // errors separately.
                MessageBox.Show(exp.Message);
            }

        }

        //Metodo LoadNacStazAlim
        public void LoadNacStazAlim(Int64 seriale, FbConnection miaConn, ref general.T_NacPrg[] nac, byte StazAlim, Byte nCent) {

            // oggetti database
            DataSet mioDataset = new DataSet();
            // Reads one station's NACs back from SP_NACS, using the same number block that
            // SaveNacStazAlim writes.
            FbDataAdapter mioAdapter = null;

            try {
                byte minimo =0;
                byte massimo =0;

                //preparo i valori di ricerca
                minimo = Convert.ToByte((StazAlim + 1) + 1 + ((StazAlim + 1) * 2));
                // Same block as the save: for StazAlim = 0 the query asks for numbers 4 to 6 under
                // PROGRESSIVO nCent.
                massimo = Convert.ToByte((StazAlim + 1) + 3 + ((StazAlim + 1) * 2)); 

                // The query sets no ORDER BY, so nac[i] receives the i-th row in the order the
                // database returns it, not an entry chosen by NUMERONAC.
                mioAdapter = new FbDataAdapter("SELECT * FROM SP_NACS WHERE NUMEROSERIE = @seriale AND PROGRESSIVO =" + nCent + " AND (NUMERONAC >=" + minimo + " AND NUMERONAC <=" + massimo + ")", miaConn);
                // parametri
                mioAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                // riempio il dataset
                mioAdapter.Fill(mioDataset, "SP_NACS");

                DataRow mioRow;
                // nac needs one slot for each returned row; entries beyond the row count are left
                // unchanged.
                for (int i = 0; i < mioDataset.Tables["SP_NACS"].Rows.Count; i++) {
                    // recupero la riga
                    mioRow = mioDataset.Tables["SP_NACS"].Rows[i];

                    int prog = myLib.general.ConvertiToInt32(mioRow["PROGRESSIVO"]);
                    int neuron = myLib.general.ConvertiToInt32(mioRow["NUMERONAC"]);


                    // Each column goes through a myLib.general converter sized to its field, e.g.
                    // MASKPATTERN to UInt32 and POINTMASK to UInt16.
                    nac[i].Descrizione = myLib.general.ConvertiToString(mioRow["DESCRIZIONE"]);
                    nac[i].Endurance = myLib.general.ConvertiToUInt16(mioRow["ENDURANCE"], 0);
                    nac[i].FollowSignal = myLib.general.ConvertiToByte(mioRow["FOLLOWSIGNAL"]);
                    nac[i].Group1 = myLib.general.ConvertiToByte(mioRow["GROUP1"]);
                    nac[i].Group2 = myLib.general.ConvertiToByte(mioRow["GROUP2"]);
                    nac[i].Group3 = myLib.general.ConvertiToByte(mioRow["GROUP3"]);
                    nac[i].GroupPattern = myLib.general.ConvertiToByte(mioRow["GROUPPATTERN"]);
                    nac[i].LoopTrigger = myLib.general.ConvertiToByte(mioRow["LOOPTRIGGER"]);
                    nac[i].MaskPattern = myLib.general.ConvertiToUInt32(mioRow["MASKPATTERN"]);
                    nac[i].OutMaskPanel = myLib.general.ConvertiToUInt16(mioRow["OUTMASKPANEL"], 0);
                    nac[i].OutMaskZona_A = myLib.general.ConvertiToUInt16(mioRow["OUTMASKZONA_A"], 0);
                    nac[i].OutMaskZona_B = myLib.general.ConvertiToUInt16(mioRow["OUTMASKZONA_B"], 0);
                    nac[i].OutputOption = myLib.general.ConvertiToByte(mioRow["OUTPUTOPTION"]);
                    nac[i].PointMask = myLib.general.ConvertiToUInt16(mioRow["POINTMASK"], 0);
                    nac[i].PointTrigger = myLib.general.ConvertiToByte(mioRow["POINTTRIGGER"]);
                    nac[i].Zona_A = myLib.general.ConvertiToByte(mioRow["ZONA_A"]);
                    nac[i].Zona_B = myLib.general.ConvertiToByte(mioRow["ZONA_B"]);
                    nac[i].Zona_C = myLib.general.ConvertiToByte(mioRow["ZONA_C"]);


                }
                mioAdapter.Dispose();




            }
            catch (Exception exp) {
                // After an error, nac may be partly filled.
                MessageBox.Show(exp.Message);
            }

        }
        //salva configurazione nac
        public void SaveNacStazEst(Int64 seriale1, Int64 seriale2, FbConnection miaConn,
                                    general.T_NacPrg[] nac, Byte nCent,
                                    Byte StazEst) {
            // oggetti database
            FbCommand miaCmd = null;
            // Follows the same delete-then-insert flow as SaveNacStazAlim, but each station here
            // owns two NAC numbers, shifted up by 26.
            DataSet mioDataset = new DataSet();
            FbDataAdapter mioAdapter = null;
            FbCommandBuilder mioBuilder = null;
            FbTransaction miaTrans = null;
            try {                

                miaTrans = miaConn.BeginTransaction();
                // minimo and massimo are set only when a delete is needed.
                byte minimo = 0;
                byte massimo = 0;
                //se il seriale è diverso da -1 cancello tutte le configurazioni precedenti
                if (seriale1 != -1) {
                    
                    //preparo i valori di ricerca
                    minimo = Convert.ToByte((StazEst + 1) + 1 + ((StazEst + 1) * 2) + 26);
                    // The block for station S is 3·(S+1)+27 to 3·(S+1)+28, e.g. S=0 gives 30 and
                    // 31 and S=1 gives 33 and 34; the insert loop produces the same two numbers.
                    // From S=75 the upper bound is 256, and Convert.ToByte throws.
                    massimo = Convert.ToByte((StazEst + 1) + 2 + ((StazEst + 1) * 2) + 26); 
                    //preparo il comando di cancellazione
                    miaCmd = new FbCommand("DELETE FROM SP_NACS WHERE NUMEROSERIE = @seriale AND (NUMERONAC >=" + minimo + " AND NUMERONAC <=" + massimo + ") AND PROGRESSIVO=" + nCent, miaConn, miaTrans);
                    
                    miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaCmd.ExecuteNonQuery();
                }



                // preparo il comando
                miaCmd = new FbCommand("SELECT * FROM SP_NACS WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                // adattatore per il dataset
                mioAdapter = new FbDataAdapter(miaCmd);

                // crea in automatico oggetti di aggiornamento
                mioBuilder = new FbCommandBuilder(mioAdapter);

                // apro il dataset
                mioAdapter.Fill(mioDataset, "SP_NACS");

                // nuovo Record della seriale
                byte ind = 0;
                // nac needs at least two entries: nac[0] goes to the lower number and nac[1] to
                // the upper one.
                for (int i = 0; i < 2; i++) {
                    ind = Convert.ToByte((StazEst + 1) + (i + 1) + ((StazEst + 1) * 2)+26);                   
                    DataRow mioRow;

                    mioRow = mioDataset.Tables["SP_NACS"].NewRow();

                    mioRow["NUMEROSERIE"] = seriale2;
                    mioRow["NUMERONAC"] = ind;
                    mioRow["PROGRESSIVO"] = nCent;

                    mioRow["DESCRIZIONE"] = nac[i].Descrizione;
                    mioRow["ENDURANCE"] = nac[i].Endurance;
                    mioRow["FOLLOWSIGNAL"] = nac[i].FollowSignal;
                    mioRow["GROUP1"] = nac[i].Group1;
                    mioRow["GROUP2"] = nac[i].Group2;
                    mioRow["GROUP3"] = nac[i].Group3;
                    mioRow["GROUPPATTERN"] = nac[i].GroupPattern;
                    mioRow["LOOPTRIGGER"] = nac[i].LoopTrigger;
                    mioRow["MASKPATTERN"] = nac[i].MaskPattern;
                    mioRow["OUTMASKPANEL"] = nac[i].OutMaskPanel;
                    mioRow["OUTMASKZONA_A"] = nac[i].OutMaskZona_A;
                    mioRow["OUTMASKZONA_B"] = nac[i].OutMaskZona_B;
                    mioRow["OUTPUTOPTION"] = nac[i].OutputOption;
                    mioRow["POINTMASK"] = nac[i].PointMask;
                    mioRow["POINTTRIGGER"] = nac[i].PointTrigger;
                    mioRow["ZONA_A"] = nac[i].Zona_A;
                    mioRow["ZONA_B"] = nac[i].Zona_B;
                    mioRow["ZONA_C"] = nac[i].Zona_C;

                    //inserisco il record
                    mioDataset.Tables["SP_NACS"].Rows.Add(mioRow);
                }

                // aggiorno
                mioAdapter.Update(mioDataset, "SP_NACS");

                // confermo al database
                miaTrans.Commit();
            }
            catch (Exception exp) {
                //annullo tutti i comandi ed esco
                if (miaTrans != null) miaTrans.Rollback();
                
                // A failure also rolls back the delete, and the connection stays with the caller.
                MessageBox.Show(exp.Message);
            
            }
        }
        public void SaveStazEst(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.T_StazEstiPrg[] StazEsti,
                                 general.T_PanelConfiguration[] panelConfiguration, Byte numcentrale) {

            // oggetti database
            FbCommand miaCmd = null;
            // Works like SaveStazAlim, but on SP_STAZ_ESTI and NUMSTAZESTI, and it also clears all
            // 30 panel numbers of seriale1 before inserting.
            DataSet mioDataset = new DataSet();
            FbDataAdapter mioAdapter = null;
            FbCommandBuilder mioBuilder = null;
            FbTransaction miaTrans = null;


            try {

                miaTrans = miaConn.BeginTransaction();

                //se il seriale è diverso da -1 cancello tutte le configurazioni precedenti
                if (seriale1 != -1) {
                    for (int ord = 0; ord < 30; ord++) {
                        //preparo il comando di cancellazione
                        miaCmd = new FbCommand("DELETE FROM SP_STAZ_ESTI WHERE NUMEROSERIE = @seriale AND NUMCENTRALE = " + ord.ToString(), miaConn, miaTrans);
                        
                        miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                        miaCmd.ExecuteNonQuery();
                    }
                }



                // preparo il comando
                miaCmd = new FbCommand("SELECT * FROM SP_STAZ_ESTI WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaCmd.Parameters.Add("@numcentrale", FbDbType.Integer).Value = numcentrale;
                // adattatore per il dataset
                mioAdapter = new FbDataAdapter(miaCmd);

                // crea in automatico oggetti di aggiornamento
                mioBuilder = new FbCommandBuilder(mioAdapter);

                // apro il dataset
                mioAdapter.Fill(mioDataset, "SP_STAZ_ESTI");

                // nuovo Record della seriale
                for (int c = 0; c < 30; c++) {
                    // Requires 30 entries in panelConfiguration and StazEsti and four in each
                    // StazioneEsti. Only present panels with active stations produce rows, so
                    // STATUS is stored as true for each of them.
                    if (panelConfiguration[c].IsPresente){
                        DataRow mioRow;
                        for (int i = 0; i < 4; i++) {
                            if (StazEsti[c].StazioneEsti[i].Status){
                                mioRow = mioDataset.Tables["SP_STAZ_ESTI"].NewRow();
                                mioRow["NUMEROSERIE"] = seriale2;
                                mioRow["NUMSTAZESTI"] = i;
                                mioRow["NUMCENTRALE"] = c;
                                mioRow["DESCRIZIONE"] = StazEsti[c].StazioneEsti[i].Descrizione;
                                mioRow["STATUS"] = StazEsti[c].StazioneEsti[i].Status;
                                mioDataset.Tables["SP_STAZ_ESTI"].Rows.Add(mioRow);
                            }
                        }
                    }
                }
                // aggiorno
                mioAdapter.Update(mioDataset, "SP_STAZ_ESTI");

                // confermo al database
                miaTrans.Commit();
            }
            catch (Exception exp) {
                //annullo tutti i comandi ed esco
                if (miaTrans != null) miaTrans.Rollback();

                // The rollback keeps the old rows when any delete or insert fails.
                MessageBox.Show(exp.Message);
            }
        }

        public void LoadStazEst(Int64 seriale, FbConnection miaConn, Byte numCentrale, Byte StazEsti, ref general.T_stazioneEstPrg[] StazEst) {

            // oggetti database
            DataSet mioDataset = new DataSet();
            // Works like LoadStazAlim, but on SP_STAZ_ESTI: the entry at index StazEsti is filled
            // and its NACs are loaded through LoadNacStazEst.
            FbDataAdapter mioAdapter = null;

            try {
                // StazEsti serves both as the NUMSTAZESTI filter written into the SQL text and as
                // the index into StazEst.
                mioAdapter = new FbDataAdapter("SELECT * FROM SP_STAZ_ESTI WHERE NUMEROSERIE = @seriale AND NUMCENTRALE = @numcentrale AND NUMSTAZESTI=" + StazEsti, miaConn);

                // parametri
                mioAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                mioAdapter.SelectCommand.Parameters.Add("@numcentrale", numCentrale);

                // riempio il dataset
                mioAdapter.Fill(mioDataset, "SP_StazEst");


                DataRow mioRow;
                // No matching row leaves StazEst[StazEsti] untouched and skips the NAC load; with
                // several rows, the last one wins.
                for (int i = 0; i < mioDataset.Tables["SP_StazEst"].Rows.Count; i++) {
                    // recupero la riga
                    mioRow = mioDataset.Tables["SP_StazEst"].Rows[i];

                    

                    StazEst[StazEsti].Descrizione = myLib.general.ConvertiToString(mioRow["DESCRIZIONE"]);
                    StazEst[StazEsti].Status = myLib.general.ConvertiToBoolean(mioRow["STATUS"]);
                    // The station index and panel number are passed in the same order as in
                    // LoadStazAlim's NAC call.
                    LoadNacStazEst(seriale, miaConn, ref StazEst[StazEsti].Nac, StazEsti, numCentrale);
                    
                }
                mioAdapter.Dispose();




            }
            catch (Exception exp) {
                // Errors are shown and not rethrown, so the array may hold a partly loaded entry.
                MessageBox.Show(exp.Message);
            }

        }

    }
}
