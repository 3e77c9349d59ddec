/*
 * Copies per-device configuration between the in-memory structure general.Tag_RAM_Globale and
 * Firebird tables keyed by NUMEROSERIE, covering logical terminals, fixed outputs, zones, the
 * physical-terminal and ContactID vectors, and voice messages. Each Load method reads every row
 * for one serial and writes each row into the array slot named by its index column, so slots with
 * no row keep their earlier values. Each Save method works inside one transaction: it can first
 * delete the rows of an old serial, then add one new row per array slot under the new serial and
 * write them through a data adapter. LoadZone and SaveZone pick the zone layout from the first
 * three characters of _cli.Firmware. Every method catches its own exceptions, shows the message in
 * a MessageBox and returns normally, so the caller is never told that a load or save failed.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace Centrale7
{
    public partial class Database
    {
        #region Terminali
        // Procedura di salvataggio dati terminali
        public void SaveTerminali(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // The SELECT command, adapter and command builder below all have to refer to the same
            // transaction as the DELETE. They are declared before the try so that the catch block
            // can still reach myTransaction.
            FbCommand cmd = null;
            DataSet dt = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction myTransaction = null;

            try
            {
                // The transaction is opened first so that the delete and the inserts are committed
                // together or rolled back together. Because the transaction is opened on miaConn,
                // the connection must already be open when the method is called.
                myTransaction = miaConn.BeginTransaction();

                // controllo se il numero di seriale esiste
                if (seriale1 != -1)
                {
                    // A seriale1 of -1 means there are no earlier rows to delete. Any other value
                    // removes every terminal row stored under that serial before the new rows are
                    // written. When seriale1 equals seriale2, this is what lets the save replace
                    // the stored rows instead of adding to them.
                    cmd = new FbCommand("DELETE FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Popolo la query col seriale che mi serve...
                cmd = new FbCommand("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                // The SELECT is used mainly to give the adapter the table's schema and a source
                // for the command builder. Because it runs in the same transaction as the DELETE,
                // it sees the rows already deleted: if seriale1 == seriale2 it returns none. Any
                // rows it does load are Unchanged, so Update leaves them untouched in the
                // database.
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // Inizializzo l'DataAdapter..
                da = new FbDataAdapter(cmd);
                // e il CommandBuilder..
                cb = new FbCommandBuilder(da);
                // e popolo il dataset..
                da.Fill(dt, "LIVING_TERMINALI");

                // Ciclo di aggiornamento dei dati
                DataRow dr;

                // The loop writes MAX_NUM_TERMINALI_LOGICI * 2 rows, so _ram.Terminali must have
                // at least that many entries, or indexing throws and the whole transaction is
                // rolled back. The cb variable is never read again, but creating it attaches the
                // builder to da, and that is what lets da.Update generate the INSERT for each
                // added row.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                {
                    // Creo un nuovo record
                    dr = dt.Tables["LIVING_TERMINALI"].NewRow();
                    // inserisco i campi
                    dr["NUMEROSERIE"] = seriale2;                           // seriale
                    // The terminal number and PROGRESSIVO both take the array index, so a row for
                    // slot 5 stores 5 in both columns.
                    dr["NUMEROTERMINALE"] = i;                              // numero del terminale logico
                    dr["PROGRESSIVO"] = i;                                  // progressivo 
                    // The five SOGLIA columns come from soglie[0] to soglie[4], so each terminal's
                    // soglie array needs at least five elements.
                    dr["SOGLIA1"] = _ram.Terminali[i].soglie[0];            // soglia1
                    dr["SOGLIA2"] = _ram.Terminali[i].soglie[1];            // soglia2
                    dr["SOGLIA3"] = _ram.Terminali[i].soglie[2];            // soglia3
                    dr["SOGLIA4"] = _ram.Terminali[i].soglie[3];            // soglia4
                    dr["SOGLIA5"] = _ram.Terminali[i].soglie[4];            // soglia5
                    dr["BILANCIAMENTO"] = _ram.Terminali[i].bilanciamento;  // bilanciamento
                    dr["LIVELLI_1"] = _ram.Terminali[i].livelli_1;          // livelli_1
                    dr["LIVELLI_2"] = _ram.Terminali[i].livelli_2;          // livelli_2
                    dr["LIVELLI_3"] = _ram.Terminali[i].livelli_3;          // livelli_3
                    dr["TEMPO_MONO"] = _ram.Terminali[i].tempo_mono;        // tempo_mono
                    // Only the opzioni member of opt_out is stored. The rest of that member's
                    // contents do not reach the table.
                    dr["OPT_OUT"] = _ram.Terminali[i].opt_out.opzioni;      // opt_out
                    dr["TIPO_TERM"] = _ram.Terminali[i].tipo_term;          // tipo_term
                    dr["PRESENTE"] = _ram.Terminali[i].presente;            // presente
                    // aggiungo il record al dataset
                    dt.Tables["LIVING_TERMINALI"].Rows.Add(dr);		// add the new record to the data table
                }

                // faccio l'update                        
                da.Update(dt, "LIVING_TERMINALI");

                // Update runs one INSERT per row in the Added state, and Commit then makes the
                // delete and those inserts permanent together.
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The check guards against BeginTransaction itself having failed, in which case
                // myTransaction is still null. After the rollback, neither the delete nor any
                // insert remains.
                if (myTransaction != null)
                    myTransaction.Rollback();
                // The exception is not rethrown, so the caller continues as if the save had
                // worked.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Uscite
        // Procedura di lettura dati uscite
        public void LoadUscite(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads every LIVING_USCITE row for the serial and writes it into _ram.Uscite. Because
            // _ram is passed by ref, the assignments reach the caller's variable.
            DataSet dt = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // Popolo la query col seriale che mi serve...
                da = new FbDataAdapter("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn);
                // This Add overload infers the parameter type from the Int64 value, while the Save
                // methods give BigInt explicitly.
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                // e popolo il dataset..
                da.Fill(dt, "LIVING_USCITE");

                DataRow dr;

                // Ciclo di aggiornamento dei dati
                for (int i = 0; i < dt.Tables["LIVING_USCITE"].Rows.Count; i++)
                {
                    dr = dt.Tables["LIVING_USCITE"].Rows[i];
                    // NUMEROUSCITA selects the slot. If a value lies outside the bounds of
                    // _ram.Uscite, indexing throws and the load stops at that row, but rows
                    // already copied stay in memory.
                    int temp = myLib.general.ConvertiToInt32(dr["NUMEROUSCITA"]);

                    // Only tempo_mono and opt_out.opzioni are restored, which are the same two
                    // columns SaveUscite writes.
                    _ram.Uscite[temp].tempo_mono = myLib.general.ConvertiToByte(dr["TEMPO_MONO"]);
                    _ram.Uscite[temp].opt_out.opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                }

                // Dispose is reached only on the success path. If Fill or the loop throws, the
                // adapter is left for the garbage collector.
                da.Dispose();
            }
            catch (Exception ex)
            {
                // A failed load leaves _ram partly updated and gives the caller no sign of the
                // failure.
                MessageBox.Show(ex.Message);
            }
        }

        // Procedura di salvataggio dati uscite
        public void SaveUscite(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Works the same way as SaveTerminali, on LIVING_USCITE, with one row per fixed
            // output.
            FbCommand cmd = null;
            DataSet dt = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction myTransaction = null;

            try
            {
                // The delete and the inserts share this transaction, so they succeed or fail
                // together.
                myTransaction = miaConn.BeginTransaction();

                // controllo se il numero di seriale esiste
                if (seriale1 != -1)
                {
                    // A seriale1 of -1 skips the delete. Otherwise every output row of the old
                    // serial is removed within the transaction.
                    cmd = new FbCommand("DELETE FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Popolo la query col seriale che mi serve...
                cmd = new FbCommand("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                // The select in the same transaction supplies the schema and sees the delete just
                // made. Rows it loads stay Unchanged and are not written back.
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // Inizializzo l'DataAdapter..
                da = new FbDataAdapter(cmd);
                // e il CommandBuilder..
                cb = new FbCommandBuilder(da);
                // e popolo il dataset..
                da.Fill(dt, "LIVING_USCITE");

                // Ciclo di aggiornamento dei dati
                DataRow dr;

                // MAX_NUM_USCITE_FISSE rows are written, numbered 0 to MAX_NUM_USCITE_FISSE-1, and
                // _ram.Uscite must be at least that long. Creating cb is what gives da the INSERT
                // command that Update needs.
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    // Creo un nuovo record
                    dr = dt.Tables["LIVING_USCITE"].NewRow();
                    // inserisco i campi
                    dr["NUMEROSERIE"] = seriale2;
                    // The output number and PROGRESSIVO both equal the array index, and LoadUscite
                    // later uses NUMEROUSCITA to find the slot again.
                    dr["NUMEROUSCITA"] = i;
                    dr["PROGRESSIVO"] = i;
                    dr["TEMPO_MONO"] = _ram.Uscite[i].tempo_mono;
                    // The OPZIONI column holds opt_out.opzioni, which LoadUscite reads back into
                    // the same member.
                    dr["OPZIONI"] = _ram.Uscite[i].opt_out.opzioni;
                    // aggiungo il record al dataset
                    dt.Tables["LIVING_USCITE"].Rows.Add(dr);
                }

                // faccio l'update                        
                da.Update(dt, "LIVING_USCITE");

                // Commit makes the optional delete and every insert permanent together.
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only if BeginTransaction succeeded, then shows the error without
                // rethrowing it.
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Zone
        // Procedura di lettura dati zone
        public void LoadZone(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // The first three characters of the firmware string pick the zone layout. For example,
            // "2.1.4" gives "2.1", which goes to LoadZone10. "5.1.0" gives "5.1", and "7.0"
            // matches no case, so both go to LoadZone30. A Firmware value shorter than three
            // characters makes Substring throw, and this happens outside any try in this method.
            switch (_cli.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 use the layout without the NEW_FIELD2 column.
                case "1.0":
                case "2.0":
                case "2.1":
                    LoadZone10(seriale, miaConn, ref _ram);
                    break;

                // Versions 3.0 to 6.0 use the layout that adds NEW_FIELD2 as opzioni1.
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    LoadZone30(seriale, miaConn, ref _ram);
                    break;

                // Any other prefix, including later firmware, also uses the 3.0 layout, so the
                // listed 3.0 to 6.0 cases behave the same as this default.
                default:
                    LoadZone30(seriale, miaConn, ref _ram);
                    break;
            }
        }

        // Procedura di salvataggio dati zone
        public void SaveZone(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            // The same firmware prefix rule as LoadZone chooses the writer, so the save and the
            // load of a given device use the same column set.
            switch (_cli.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    SaveZone10(seriale1, seriale2, miaConn, _ram);
                    break;

                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    SaveZone30(seriale1, seriale2, miaConn, _ram);
                    break;

                default:
                    // Unknown prefixes are saved with the 3.0 layout, which includes NEW_FIELD2.
                    SaveZone30(seriale1, seriale2, miaConn, _ram);
                    break;
            }

        }

        // Procedura di lettura dati zone
        public void LoadZone10(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Loads zone rows for the older layout. NEW_FIELD1 becomes tipo_zona, and NEW_FIELD2
            // is not read, so opzioni1 keeps whatever value it had in memory.
            DataSet dt = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // Popolo la query col seriale che mi serve...
                da = new FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                // e popolo il dataset..
                da.Fill(dt, "LIVING_ZONE");

                DataRow dr;

                // Ciclo di aggiornamento dei dati
                for (int i = 0; i < dt.Tables["LIVING_ZONE"].Rows.Count; i++)
                {
                    dr = dt.Tables["LIVING_ZONE"].Rows[i];
                    // NUMEROZONA selects the element of _ram.Zone. A zone with no row keeps its
                    // earlier values, and an index outside the array's bounds throws and ends the
                    // load at that row.
                    int temp = myLib.general.ConvertiToInt32(dr["NUMEROZONA"]);

                    _ram.Zone[temp].Aree = myLib.general.ConvertiToUInt16(dr["AREE"]);
                    _ram.Zone[temp].opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                    _ram.Zone[temp].cicli = myLib.general.ConvertiToByte(dr["CICLI"]);
                    _ram.Zone[temp].durata = myLib.general.ConvertiToByte(dr["DURATA"]);
                    _ram.Zone[temp].sensibilita = myLib.general.ConvertiToByte(dr["SENSIBILITA"]);
                    _ram.Zone[temp].impulsi = myLib.general.ConvertiToByte(dr["IMPULSI"]);
                    // The column named NEW_FIELD1 carries tipo_zona, as SaveZone10 writes it.
                    _ram.Zone[temp].tipo_zona = myLib.general.ConvertiToByte(dr["NEW_FIELD1"]);
                }

                // Dispose runs only when the load succeeds.
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Procedura di salvataggio dati zone
        public void SaveZone10(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Saves zones in the older layout with the same delete, select and insert pattern, all
            // in one transaction.
            FbCommand cmd = null;
            DataSet dt = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();

                // controllo se il numero di seriale esiste
                if (seriale1 != -1)
                {
                    // A seriale1 of -1 skips the delete. Any other value removes all zone rows of
                    // that serial before the new ones are added.
                    cmd = new FbCommand("DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Popolo la query col seriale che mi serve...
                cmd = new FbCommand("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // Inizializzo l'DataAdapter..
                da = new FbDataAdapter(cmd);
                // e il CommandBuilder..
                cb = new FbCommandBuilder(da);
                // e popolo il dataset..
                da.Fill(dt, "LIVING_ZONE");

                // Ciclo di aggiornamento dei dati
                DataRow dr;

                // The count covers the ordinary zones plus the doubling zones. For example, with
                // MAX_NUM_ZONE = 64 and MAX_NUM_ZONE_DOUBLING = 64, the loop writes rows 0 to 127,
                // so _ram.Zone must be at least that long.
                for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
                {
                    // Creo un nuovo record
                    dr = dt.Tables["LIVING_ZONE"].NewRow();
                    // inserisco i campi
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROZONA"] = i;
                    dr["PROGRESSIVO"] = i;
                    dr["AREE"] = _ram.Zone[i].Aree;
                    dr["OPZIONI"] = _ram.Zone[i].opzioni;
                    dr["CICLI"] = _ram.Zone[i].cicli;
                    dr["DURATA"] = _ram.Zone[i].durata;
                    dr["SENSIBILITA"] = _ram.Zone[i].sensibilita;
                    dr["IMPULSI"] = _ram.Zone[i].impulsi;
                    // NEW_FIELD2 is never assigned in this layout, so in each new row it stays
                    // DBNull unless the column has a default.
                    dr["NEW_FIELD1"] = _ram.Zone[i].tipo_zona;
                    // aggiungo il record al dataset
                    dt.Tables["LIVING_ZONE"].Rows.Add(dr);
                }

                // faccio l'update                        
                da.Update(dt, "LIVING_ZONE");

                // Commit makes the delete and every zone insert permanent together.
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        // Procedura di lettura dati zone
        public void LoadZone30(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Loads the same columns as LoadZone10 and also reads NEW_FIELD2 into opzioni1.
            DataSet dt = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // Popolo la query col seriale che mi serve...
                da = new FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                // e popolo il dataset..
                da.Fill(dt, "LIVING_ZONE");

                DataRow dr;

                // Ciclo di aggiornamento dei dati
                for (int i = 0; i < dt.Tables["LIVING_ZONE"].Rows.Count; i++)
                {
                    dr = dt.Tables["LIVING_ZONE"].Rows[i];
                    int temp = myLib.general.ConvertiToInt32(dr["NUMEROZONA"]);

                    _ram.Zone[temp].Aree = myLib.general.ConvertiToUInt16(dr["AREE"]);
                    _ram.Zone[temp].opzioni = myLib.general.ConvertiToByte(dr["OPZIONI"]);
                    _ram.Zone[temp].cicli = myLib.general.ConvertiToByte(dr["CICLI"]);
                    _ram.Zone[temp].durata = myLib.general.ConvertiToByte(dr["DURATA"]);
                    _ram.Zone[temp].sensibilita = myLib.general.ConvertiToByte(dr["SENSIBILITA"]);
                    _ram.Zone[temp].impulsi = myLib.general.ConvertiToByte(dr["IMPULSI"]);
                    _ram.Zone[temp].tipo_zona = myLib.general.ConvertiToByte(dr["NEW_FIELD1"]);
                    // NEW_FIELD2 is converted to a byte. Rows written by SaveZone10 may hold
                    // DBNull here, so the result depends on how ConvertiToByte treats DBNull.
                    _ram.Zone[temp].opzioni1 = myLib.general.ConvertiToByte(dr["NEW_FIELD2"]);
                    
                }

                // Dispose runs only when the load succeeds. On an exception, the catch block shows
                // the message and _ram may be partly updated.
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Procedura di salvataggio dati zone
        public void SaveZone30(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Saves zones in the 3.0 layout. It matches SaveZone10 except that opzioni1 is also
            // written to NEW_FIELD2.
            FbCommand cmd = null;
            DataSet dt = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();

                // controllo se il numero di seriale esiste
                if (seriale1 != -1)
                {
                    // A seriale1 of -1 skips the delete. Otherwise the old serial's zone rows are
                    // removed inside the same transaction as the inserts.
                    cmd = new FbCommand("DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Popolo la query col seriale che mi serve...
                cmd = new FbCommand("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // Inizializzo l'DataAdapter..
                da = new FbDataAdapter(cmd);
                // e il CommandBuilder..
                cb = new FbCommandBuilder(da);
                // e popolo il dataset..
                da.Fill(dt, "LIVING_ZONE");

                // Ciclo di aggiornamento dei dati
                DataRow dr;

                // One row is written per zone slot, ordinary plus doubling, each numbered with its
                // array index in NUMEROZONA and PROGRESSIVO.
                for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
                {
                    // Creo un nuovo record
                    dr = dt.Tables["LIVING_ZONE"].NewRow();
                    // inserisco i campi
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROZONA"] = i;
                    dr["PROGRESSIVO"] = i;
                    dr["AREE"] = _ram.Zone[i].Aree;
                    dr["OPZIONI"] = _ram.Zone[i].opzioni;
                    dr["CICLI"] = _ram.Zone[i].cicli;
                    dr["DURATA"] = _ram.Zone[i].durata;
                    dr["SENSIBILITA"] = _ram.Zone[i].sensibilita;
                    dr["IMPULSI"] = _ram.Zone[i].impulsi;
                    dr["NEW_FIELD1"] = _ram.Zone[i].tipo_zona;
                    // This is the only column that separates the 3.0 layout from the 1.0 layout.
                    dr["NEW_FIELD2"] = _ram.Zone[i].opzioni1;
                    // aggiungo il record al dataset
                    dt.Tables["LIVING_ZONE"].Rows.Add(dr);
                }

                // faccio l'update                        
                da.Update(dt, "LIVING_ZONE");

                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the delete and inserts if the transaction was started, then reports
                // the error without rethrowing it.
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Vettoretermfisici
        // Procedura di lettura dati terminali fisici
        public void LoadVettoreTerm(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads one byte per physical terminal from LIVING_VETTORE_TERMINALI, keyed by
            // NUMEROTERM.
            DataSet dt = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // Popolo la query col seriale che mi serve...
                da = new FbDataAdapter("SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                // e popolo il dataset..
                da.Fill(dt, "LIVING_VETTORE_TERMINALI");

                DataRow dr;

                // Ciclo di aggiornamento dei dati
                for (int i = 0; i < dt.Tables["LIVING_VETTORE_TERMINALI"].Rows.Count; i++)
                {
                    dr = dt.Tables["LIVING_VETTORE_TERMINALI"].Rows[i];
                    // NUMEROTERM is the index into both physical-terminal arrays below. A value
                    // beyond either array's bounds throws and stops the load.
                    int temp = myLib.general.ConvertiToInt32(dr["NUMEROTERM"]);

                    // The same DATO value is stored in both VettoreTerminaliFisici and
                    // vettfisici_par, so right after a load the two arrays match for every row
                    // that was read.
                    _ram.VettoreTerminaliFisici[temp] = myLib.general.ConvertiToByte(dr["DATO"]);
                    // SaveVettoreTerm writes only VettoreTerminaliFisici, so what is stored comes
                    // from the first array alone.
                    _ram.vettfisici_par[temp] = myLib.general.ConvertiToByte(dr["DATO"]);
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Procedura di salvataggio dati terminali fisici
        public void SaveVettoreTerm(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Same pattern as the other savers: an optional delete of the old serial, then one
            // inserted row per physical terminal, in a single transaction.
            FbCommand cmd = null;
            DataSet dt = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();

                // controllo se il numero di seriale esiste
                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Popolo la query col seriale che mi serve...
                cmd = new FbCommand("SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // Inizializzo l'DataAdapter..
                da = new FbDataAdapter(cmd);
                // e il CommandBuilder..
                cb = new FbCommandBuilder(da);
                // e popolo il dataset..
                da.Fill(dt, "LIVING_VETTORE_TERMINALI");

                // Ciclo di aggiornamento dei dati
                DataRow dr;

                // The loop runs to MAX_NUM_TERMINALI_FISICI, so VettoreTerminaliFisici must have
                // at least that many entries.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Creo un nuovo record
                    dr = dt.Tables["LIVING_VETTORE_TERMINALI"].NewRow();
                    // inserisco i campi
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTERM"] = i;
                    dr["PROGRESSIVO"] = i;
                    // Each byte is stored as DATO, and its index goes into both NUMEROTERM and
                    // PROGRESSIVO.
                    dr["DATO"] = _ram.VettoreTerminaliFisici[i];
                    // aggiungo il record al dataset
                    dt.Tables["LIVING_VETTORE_TERMINALI"].Rows.Add(dr);
                }

                // faccio l'update                        
                da.Update(dt, "LIVING_VETTORE_TERMINALI");

                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        // ContactID
        public void LoadContactIDTerminali(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads ContactID values per physical terminal. Unlike the byte vector, each DATO is
            // converted to UInt16.
            DataSet dt = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // Popolo la query col seriale che mi serve...
                da = new FbDataAdapter("SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                // e popolo il dataset..
                da.Fill(dt, "LIVING_CONTACTID_TERMINALI");

                DataRow dr;

                // Ciclo di aggiornamento dei dati
                for (int i = 0; i < dt.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Count; i++)
                {
                    dr = dt.Tables["LIVING_CONTACTID_TERMINALI"].Rows[i];
                    int temp = myLib.general.ConvertiToInt32(dr["NUMEROTERM"]);

                    // NUMEROTERM picks the slot, and terminals with no row keep their earlier
                    // value.
                    _ram.VettoreContactIDTerminaliFisici[temp] = myLib.general.ConvertiToUInt16(dr["DATO"]);
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Procedura di salvataggio dati ContactID terminali fisici
        public void SaveContactIDTerminali(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Saves the ContactID vector with the same delete, select and insert pattern inside
            // one transaction.
            FbCommand cmd = null;
            DataSet dt = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();

                // controllo se il numero di seriale esiste
                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Popolo la query col seriale che mi serve...
                cmd = new FbCommand("SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // Inizializzo l'DataAdapter..
                da = new FbDataAdapter(cmd);
                // e il CommandBuilder..
                cb = new FbCommandBuilder(da);
                // e popolo il dataset..
                da.Fill(dt, "LIVING_CONTACTID_TERMINALI");

                // Ciclo di aggiornamento dei dati
                DataRow dr;

                // The row count comes from the array's own Length rather than from a constant, so
                // every element is saved whatever the array's size. For example, an array of 16
                // gives rows 0 to 15.
                for (int i = 0; i < _ram.VettoreContactIDTerminaliFisici.Length; i++)
                {
                    // Creo un nuovo record
                    dr = dt.Tables["LIVING_CONTACTID_TERMINALI"].NewRow();
                    // inserisco i campi
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTERM"] = i;
                    dr["PROGRESSIVO"] = i;
                    // DATO receives the UInt16 value, and LoadContactIDTerminali converts it back
                    // with ConvertiToUInt16.
                    dr["DATO"] = _ram.VettoreContactIDTerminaliFisici[i];
                    // aggiungo il record al dataset
                    dt.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Add(dr);
                }

                // faccio l'update                        
                da.Update(dt, "LIVING_CONTACTID_TERMINALI");

                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Messaggi
        // Procedura di lettura dati messaggi
        public void LoadMessaggi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads voice messages for the serial into _ram.MessaggiVocali.messaggi. No matching
            // Save method for messages appears alongside these loaders.
            DataSet dt = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // Popolo la query col seriale che mi serve...
                da = new FbDataAdapter("SELECT * FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);

                // e popolo il dataset..
                da.Fill(dt, "LIVING_MESSAGGI");

                DataRow dr;

                // Ciclo di aggiornamento dei dati
                for (int i = 0; i < dt.Tables["LIVING_MESSAGGI"].Rows.Count; i++)
                {
                    dr = dt.Tables["LIVING_MESSAGGI"].Rows[i];
                    // NUMEROMESS is the index into messaggi. A message with no row keeps its
                    // previous content, and an index outside the array's bounds throws and ends
                    // the load.
                    int temp = myLib.general.ConvertiToInt32(dr["NUMEROMESS"]);

                    _ram.MessaggiVocali.messaggi[temp].NMsg = myLib.general.ConvertiToByte(dr["NMSG"]);
                    // The text fields DESCRIZIONE, NOTE and TTS go through ConvertiToString, while
                    // NMSG and TIPOCODIFICA are converted to bytes.
                    _ram.MessaggiVocali.messaggi[temp].Descrizione = myLib.general.ConvertiToString(dr["DESCRIZIONE"]);
                    _ram.MessaggiVocali.messaggi[temp].TipoCodifica = myLib.general.ConvertiToByte(dr["TIPOCODIFICA"]);
                    _ram.MessaggiVocali.messaggi[temp].Note = myLib.general.ConvertiToString(dr["NOTE"]);
                    _ram.MessaggiVocali.messaggi[temp].TTS = myLib.general.ConvertiToString(dr["TTS"]);

                }

                // Dispose is skipped if an exception is thrown first.
                da.Dispose();
            }
            catch (Exception ex)
            {
                // Messages copied before a failing row stay in _ram, and the caller is not told
                // that the load stopped.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
