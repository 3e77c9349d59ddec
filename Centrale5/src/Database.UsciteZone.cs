/*
 * Moves configuration blocks between a Firebird database and the in-memory Tag_RAM_Globale
 * structure, with one table per block: outputs, zones, the physical-terminal vector, terminal
 * Contact ID codes, voice messages and the message buffer. Most Load methods select the rows with
 * a given NUMEROSERIE and copy each row into the array slot named by its number column, so entries
 * without a row keep their previous values. Each Save method works inside one transaction: it
 * deletes the rows of one serial unless that serial is -1, then inserts a full fixed-length set of
 * rows for a second serial from the RAM arrays, and rolls back on any error. Zone loading and
 * saving pick one of two column layouts from the first three characters of a firmware string.
 * Errors inside the load and save bodies are shown in a message box and not rethrown, so callers
 * cannot tell success from failure.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class Database
    {
        #region Uscite

        /// <summary>
        /// Reads every LIVING_USCITE row for the serial into the output entry named by
        /// NUMEROUSCITA; outputs with no row keep whatever _ram already held. _ram is passed by ref
        /// so the writes reach the caller's variable. A NUMEROUSCITA outside the arrays' range
        /// throws, the message box is shown, and rows handled before it stay applied.
        /// </summary>
        public void LoadUscite(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                // The serial is bound as a parameter, not concatenated into the SQL; the adapter
                // opens and closes the connection itself if it is not already open.
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_USCITE");

                //--- Eseguo

                DataRow row;

                // Rows are applied in the order the query returns them, so if two rows share a
                // NUMEROUSCITA the later one wins.
                for (int count = 0; count < ds.Tables["LIVING_USCITE"].Rows.Count; ++count)
                {
                    row = ds.Tables["LIVING_USCITE"].Rows[count];

                    int NumeroUscita = general.ConvertiToInt32(row["NUMEROUSCITA"]);

                    _ram.Uscite[NumeroUscita].tempo_mono = general.ConvertiToByte(row["TEMPO_MONO"]);
                    _ram.Uscite[NumeroUscita].opt_out.opzioni = general.ConvertiToByte(row["OPZIONI"]);
                    // The icon and extra-option vectors are shared with the logical terminals:
                    // outputs sit after the first MAX_NUM_TERMINALI_LOGICI slots. With N logical
                    // terminals, output 3 reads and writes slot N + 3. SaveUscite uses the same
                    // offset, so load and save stay symmetric.
                    _ram.VettoreIconeUscite[general.MAX_NUM_TERMINALI_LOGICI + NumeroUscita] = general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.VettoreAltreOpzioniUscite[general.MAX_NUM_TERMINALI_LOGICI + NumeroUscita] = general.ConvertiToByte(row["NEW_FIELD2"]);
                }

                // Reached only when every row converted without error.
                dp.Dispose();
            }
            catch (Exception e)
            {
                // Query and row errors are reported to the user and swallowed, so the method
                // returns normally either way.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Replaces the stored outputs in one transaction. It deletes the rows of seriale1, or
        /// skips the delete when seriale1 is -1, then inserts MAX_NUM_USCITE_FISSE rows for
        /// seriale2, numbered from 0. Passing the same serial twice rewrites that serial's set.
        /// Passing different serials stores the current RAM under seriale2 and removes seriale1's
        /// rows. The connection must already be open, since BeginTransaction is called on it
        /// directly.
        /// </summary>
        public void SaveUscite(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTransazione = null;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                //--- Cancello la riga da tabella
                if (seriale1 != -1)
                {
                    string query1 = "DELETE FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";

                    cmd = new FbCommand(query1, miaConn, miaTransazione);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // The SELECT supplies the schema: Fill creates the table with its real columns, so
                // NewRow has them and the command builder can derive the INSERT. It runs in the
                // same transaction after the DELETE, so it returns no rows when seriale1 equals
                // seriale2. Otherwise, rows that seriale2 already has are loaded but left
                // unchanged.
                string query2 = "SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale";

                cmd = new FbCommand(query2, miaConn, miaTransazione);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(cmd);
                // Never used directly; creating it binds the builder to the adapter so Update can
                // generate INSERT statements for the added rows.
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_USCITE");

                DataRow row;

                // Writes every fixed output, not only those that were loaded, so the stored set
                // always has MAX_NUM_USCITE_FISSE rows; NUMEROUSCITA and PROGRESSIVO both take the
                // loop index.
                for (int indice = 0; indice < general.MAX_NUM_USCITE_FISSE; ++indice)
                {
                    row = ds.Tables["LIVING_USCITE"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROUSCITA"] = indice;
                    row["PROGRESSIVO"] = indice;

                    row["TEMPO_MONO"] = _ram.Uscite[indice].tempo_mono;
                    row["OPZIONI"] = _ram.Uscite[indice].opt_out.opzioni;
                    row["NEW_FIELD1"] = _ram.VettoreIconeUscite[general.MAX_NUM_TERMINALI_LOGICI + indice];
                    row["NEW_FIELD2"] = _ram.VettoreAltreOpzioniUscite[general.MAX_NUM_TERMINALI_LOGICI + indice];


                    ds.Tables["LIVING_USCITE"].Rows.Add(row);
                }

                //--- Update

                da.Update(ds, "LIVING_USCITE");

                // Update has already sent one INSERT per added row through the transactional
                // command; committing here makes the delete and the inserts visible together.
                miaTransazione.Commit();
            }
            catch (Exception e)
            {
                // Rolling back also undoes the DELETE, so a failed save leaves seriale1's previous
                // rows in place. The exception is only shown, and the caller continues as if the
                // save had run.
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region Zone

        /// <summary>
        /// Picks the zone layout from the first three characters of _cli.Firmware: prefixes 1.0,
        /// 2.0 and 2.1 use LoadZone10, and every other prefix uses LoadZone30. For example, "2.15"
        /// gives "2.1" and the older layout, while "7.2" falls to the default. A firmware string
        /// shorter than three characters makes Substring throw outside any try block.
        /// </summary>
        public void LoadZone(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            switch(_cli.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    LoadZone10(seriale, miaConn, ref _ram);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    LoadZone30(seriale, miaConn, ref _ram);
                    break;
                // Any prefix not listed above takes the same path as 3.0 to 6.0.
                default:
                    LoadZone30(seriale, miaConn, ref _ram);
                    break;
            }
        }
        /// <summary>
        /// Same dispatch as the overload above, but on a firmware string passed by the caller
        /// instead of _cli.Firmware, so the layout can be chosen independently of _cli.
        /// </summary>
        public void LoadZone(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    LoadZone10(seriale, miaConn, ref _ram);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    LoadZone30(seriale, miaConn, ref _ram);
                    break;
                default:
                    LoadZone30(seriale, miaConn, ref _ram);
                    break;
            }
        }

        /// <summary>
        /// Applies the same prefix rule to _cli.Firmware, so data saved here matches the loader
        /// LoadZone picks only while the firmware string keeps a prefix in the same group.
        /// </summary>
        public void SaveZone(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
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
                    SaveZone30(seriale1, seriale2, miaConn, _ram);
                    break;
            }
        }

        /// <summary>
        /// Older layout: copies AREE, the five byte settings, and NEW_FIELD1 as tipo_zona into the
        /// zone named by NUMEROZONA. NEW_FIELD2 is not read, so opzioni1 keeps its previous value,
        /// and zones without a row are untouched.
        /// </summary>
        public void LoadZone10(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_ZONE");

                //--- Eseguo

                DataRow row;

                for (int count = 0; count < ds.Tables["LIVING_ZONE"].Rows.Count; ++count)
                {
                    row = ds.Tables["LIVING_ZONE"].Rows[count];

                    int NumeroZona = general.ConvertiToInt32(row["NUMEROZONA"]);

                    _ram.Zone[NumeroZona].Aree = general.ConvertiToUInt16(row["AREE"], 0);
                    _ram.Zone[NumeroZona].opzioni = general.ConvertiToByte(row["OPZIONI"]);
                    _ram.Zone[NumeroZona].cicli = general.ConvertiToByte(row["CICLI"]);
                    _ram.Zone[NumeroZona].durata = general.ConvertiToByte(row["DURATA"]);
                    _ram.Zone[NumeroZona].sensibilita = general.ConvertiToByte(row["SENSIBILITA"]);
                    _ram.Zone[NumeroZona].impulsi = general.ConvertiToByte(row["IMPULSI"]);
                    _ram.Zone[NumeroZona].tipo_zona = general.ConvertiToByte(row["NEW_FIELD1"]);
                }

                dp.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert transaction as SaveUscite. NEW_FIELD2 is never assigned
        /// here, so it is left unset in every inserted row.
        /// </summary>
        public void SaveZone10(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTransazione = null;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                //--- Cancello la riga da tabella
                if (seriale1 != -1)
                {
                    string query1 = "DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";

                    cmd = new FbCommand(query1, miaConn, miaTransazione);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // Selected inside the transaction for its column schema and the builder's INSERT,
                // as in SaveUscite.
                string query2 = "SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";

                cmd = new FbCommand(query2, miaConn, miaTransazione);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(cmd);
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_ZONE");

                DataRow row;
                
                // With Z base zones and D doubling zones, indices 0 to Z + D - 1 are written, so
                // the doubling zones are stored right after the base ones. _ram.Zone must hold at
                // least Z + D entries.
                for (int indice = 0; indice < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; ++indice)
                {
                    row = ds.Tables["LIVING_ZONE"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROZONA"] = indice;
                    row["PROGRESSIVO"] = indice;

                    row["AREE"] = _ram.Zone[indice].Aree;
                    row["OPZIONI"] = _ram.Zone[indice].opzioni;
                    row["CICLI"] = _ram.Zone[indice].cicli;
                    row["DURATA"] = _ram.Zone[indice].durata;
                    row["SENSIBILITA"] = _ram.Zone[indice].sensibilita;
                    row["IMPULSI"] = _ram.Zone[indice].impulsi;
                    row["NEW_FIELD1"] = _ram.Zone[indice].tipo_zona;

                    ds.Tables["LIVING_ZONE"].Rows.Add(row);
                }

                //--- Update

                da.Update(ds, "LIVING_ZONE");

                miaTransazione.Commit();
            }
            catch (Exception e)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Newer layout: identical to LoadZone10 except that NEW_FIELD2 is also read, into
        /// opzioni1.
        /// </summary>
        public void LoadZone30(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_ZONE");

                //--- Eseguo

                DataRow row;

                for (int count = 0; count < ds.Tables["LIVING_ZONE"].Rows.Count; ++count)
                {
                    row = ds.Tables["LIVING_ZONE"].Rows[count];

                    int NumeroZona = general.ConvertiToInt32(row["NUMEROZONA"]);

                    _ram.Zone[NumeroZona].Aree = general.ConvertiToUInt16(row["AREE"], 0);
                    _ram.Zone[NumeroZona].opzioni = general.ConvertiToByte(row["OPZIONI"]);
                    _ram.Zone[NumeroZona].cicli = general.ConvertiToByte(row["CICLI"]);
                    _ram.Zone[NumeroZona].durata = general.ConvertiToByte(row["DURATA"]);
                    _ram.Zone[NumeroZona].sensibilita = general.ConvertiToByte(row["SENSIBILITA"]);
                    _ram.Zone[NumeroZona].impulsi = general.ConvertiToByte(row["IMPULSI"]);
                    _ram.Zone[NumeroZona].tipo_zona = general.ConvertiToByte(row["NEW_FIELD1"]);

                    // On the read side, this column is the only difference between the two
                    // layouts.
                    _ram.Zone[NumeroZona].opzioni1 = general.ConvertiToByte(row["NEW_FIELD2"]);
                }

                dp.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Same as SaveZone10, plus opzioni1 written to NEW_FIELD2, so a save here round-trips
        /// every field that LoadZone30 reads.
        /// </summary>
        public void SaveZone30(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTransazione = null;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                //--- Cancello la riga da tabella
                if (seriale1 != -1)
                {
                    string query1 = "DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";

                    cmd = new FbCommand(query1, miaConn, miaTransazione);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                string query2 = "SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale";

                cmd = new FbCommand(query2, miaConn, miaTransazione);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(cmd);
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_ZONE");

                DataRow row;

                for (int indice = 0; indice < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; ++indice)
                {
                    row = ds.Tables["LIVING_ZONE"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROZONA"] = indice;
                    row["PROGRESSIVO"] = indice;

                    row["AREE"] = _ram.Zone[indice].Aree;
                    row["OPZIONI"] = _ram.Zone[indice].opzioni;
                    row["CICLI"] = _ram.Zone[indice].cicli;
                    row["DURATA"] = _ram.Zone[indice].durata;
                    row["SENSIBILITA"] = _ram.Zone[indice].sensibilita;
                    row["IMPULSI"] = _ram.Zone[indice].impulsi;
                    row["NEW_FIELD1"] = _ram.Zone[indice].tipo_zona;
                    row["NEW_FIELD2"] = _ram.Zone[indice].opzioni1;

                    ds.Tables["LIVING_ZONE"].Rows.Add(row);
                }

                //--- Update

                da.Update(ds, "LIVING_ZONE");

                miaTransazione.Commit();
            }
            catch (Exception e)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region Vettore Terminali

        /// <summary>
        /// Loads the physical-terminal vector: each row's DATO goes to slot NUMEROTERM of both
        /// VettoreTerminaliFisici and vettfisici_par. After a load, the two arrays agree on every
        /// slot that had a row.
        /// </summary>
        public void LoadVettoreTerm(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_VETTORE_TERMINALI");

                //--- Eseguo

                DataRow row;

                for (int count = 0; count < ds.Tables["LIVING_VETTORE_TERMINALI"].Rows.Count; ++count)
                {
                    row = ds.Tables["LIVING_VETTORE_TERMINALI"].Rows[count];

                    int NumeroTerm = general.ConvertiToInt32(row["NUMEROTERM"]);

                    _ram.VettoreTerminaliFisici[NumeroTerm] = general.ConvertiToByte(row["DATO"]);
                    _ram.vettfisici_par[NumeroTerm] = general.ConvertiToByte(row["DATO"]);
                }

                dp.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Stores MAX_NUM_TERMINALI_FISICI rows taken from VettoreTerminaliFisici only.
        /// vettfisici_par is not saved; the next load fills it again from the same DATO values.
        /// </summary>
        public void SaveVettoreTerm(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTransazione = null;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                //--- Cancello la riga da tabella
                if (seriale1 != -1)
                {
                    string query1 = "DELETE FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale";

                    cmd = new FbCommand(query1, miaConn, miaTransazione);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                string query2 = "SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale";

                cmd = new FbCommand(query2, miaConn, miaTransazione);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(cmd);
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_VETTORE_TERMINALI");

                DataRow row;

                // One row per physical terminal, with NUMEROTERM and PROGRESSIVO equal to the
                // index, as LoadVettoreTerm expects when it indexes by NUMEROTERM.
                for (int indice = 0; indice < general.MAX_NUM_TERMINALI_FISICI; ++indice)
                {
                    row = ds.Tables["LIVING_VETTORE_TERMINALI"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTERM"] = indice;
                    row["PROGRESSIVO"] = indice;

                    row["DATO"] = _ram.VettoreTerminaliFisici[indice];

                    ds.Tables["LIVING_VETTORE_TERMINALI"].Rows.Add(row);
                }

                //--- Update

                da.Update(ds, "LIVING_VETTORE_TERMINALI");

                miaTransazione.Commit();
            }
            catch (Exception e)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region Contact ID Terminali

        /// <summary>
        /// Reads one 16-bit value per physical terminal from DATO into
        /// VettoreContactIDTerminaliFisici; unlike the byte vectors, it is converted with
        /// ConvertiToUInt16.
        /// </summary>
        public void LoadContactIDTerminali(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_CONTACTID_TERMINALI");

                //--- Eseguo

                DataRow row;

                for (int count = 0; count < ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Count; ++count)
                {
                    row = ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows[count];

                    int NumeroTerm = general.ConvertiToInt32(row["NUMEROTERM"]);

                    _ram.VettoreContactIDTerminaliFisici[NumeroTerm] = general.ConvertiToUInt16(row["DATO"], 0);
                }

                dp.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Same transaction pattern as the other savers, storing each terminal's Contact ID value
        /// under seriale2.
        /// </summary>
        public void SaveContactIDTerminali(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTransazione = null;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                //--- Cancello la riga da tabella
                if (seriale1 != -1)
                {
                    string query1 = "DELETE FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";

                    cmd = new FbCommand(query1, miaConn, miaTransazione);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                string query2 = "SELECT * FROM LIVING_CONTACTID_TERMINALI WHERE NUMEROSERIE = @seriale";

                cmd = new FbCommand(query2, miaConn, miaTransazione);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(cmd);
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_CONTACTID_TERMINALI");

                DataRow row;

                // The row count follows the array's own length rather than a constant, so the
                // stored set always matches the array as allocated.
                for (int indice = 0; indice < _ram.VettoreContactIDTerminaliFisici.Length; ++indice)
                {
                    row = ds.Tables["LIVING_CONTACTID_TERMINALI"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTERM"] = indice;
                    row["PROGRESSIVO"] = indice;

                    row["DATO"] = _ram.VettoreContactIDTerminaliFisici[indice];

                    ds.Tables["LIVING_CONTACTID_TERMINALI"].Rows.Add(row);
                }

                //--- Update

                da.Update(ds, "LIVING_CONTACTID_TERMINALI");

                miaTransazione.Commit();
            }
            catch (Exception e)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region Messaggi

        /// <summary>
        /// Copies each message row into MessaggiVocali.messaggi at index NUMEROMESS: NMSG and
        /// TIPOCODIFICA as bytes, and DESCRIZIONE, NOTE and TTS through ConvertiToString.
        /// </summary>
        public void LoadMessaggi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_MESSAGGI");

                //--- Eseguo

                DataRow row;

                for (int count = 0; count < ds.Tables["LIVING_MESSAGGI"].Rows.Count; ++count)
                {
                    row = ds.Tables["LIVING_MESSAGGI"].Rows[count];

                    int NumeroMessaggio = general.ConvertiToInt32(row["NUMEROMESS"]);

                    _ram.MessaggiVocali.messaggi[NumeroMessaggio].NMsg = general.ConvertiToByte(row["NMSG"]);
                    _ram.MessaggiVocali.messaggi[NumeroMessaggio].Descrizione = general.ConvertiToString(row["DESCRIZIONE"]);
                    _ram.MessaggiVocali.messaggi[NumeroMessaggio].TipoCodifica = general.ConvertiToByte(row["TIPOCODIFICA"]);
                    _ram.MessaggiVocali.messaggi[NumeroMessaggio].Note = general.ConvertiToString(row["NOTE"]);
                    _ram.MessaggiVocali.messaggi[NumeroMessaggio].TTS = general.ConvertiToString(row["TTS"]);
                }

                dp.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Writes the voice-message table with the same delete-then-insert transaction as the other
        /// savers, one row per message slot.
        /// </summary>
        public void SaveMessaggi(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTransazione = null;
            try
            {
                miaTransazione = miaConn.BeginTransaction();

                //--- Cancello la riga da tabella
                if (seriale1 != -1)
                {
                    string query1 = "DELETE FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale";

                    cmd = new FbCommand(query1, miaConn, miaTransazione);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                string query2 = "SELECT * FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale";

                cmd = new FbCommand(query2, miaConn, miaTransazione);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(cmd);
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_MESSAGGI");

                DataRow row;

                // Every slot below MAX_NUM_MESSAGGI is written, unused ones included, so the
                // stored set is always complete and LoadMessaggi can index straight by NUMEROMESS.
                for (int indice = 0; indice < general.MAX_NUM_MESSAGGI; ++indice)
                {
                    row = ds.Tables["LIVING_MESSAGGI"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROMESS"] = indice;
                    row["PROGRESSIVO"] = indice;

                    row["NMSG"] = _ram.MessaggiVocali.messaggi[indice].NMsg;
                    row["DESCRIZIONE"] = _ram.MessaggiVocali.messaggi[indice].Descrizione;
                    row["TIPOCODIFICA"] = _ram.MessaggiVocali.messaggi[indice].TipoCodifica;
                    row["NOTE"] = _ram.MessaggiVocali.messaggi[indice].Note;
                    row["TTS"] = _ram.MessaggiVocali.messaggi[indice].TTS;

                    ds.Tables["LIVING_MESSAGGI"].Rows.Add(row);
                }

                //--- Update

                da.Update(ds, "LIVING_MESSAGGI");

                miaTransazione.Commit();
            }
            catch (Exception e)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        #region MessaggiBuff

        /// <summary>
        /// Loads the message buffer as a single blob. Only the first row for the serial is used,
        /// and its BUFF value replaces MessaggiVocali.buffmsg as a whole, so the array takes the
        /// stored blob's length. With no rows, buffmsg is left as it was.
        /// </summary>
        public void LoadMessaggiBuff(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter dp = null;
            try
            {
                //--- Querys

                string sql = "SELECT * FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale";

                dp = new FbDataAdapter(sql, miaConn);
                dp.SelectCommand.Parameters.Add("@seriale", seriale);
                dp.Fill(ds, "LIVING_MESSAGGI_BUFF");

                //--- Eseguo

                if (ds.Tables["LIVING_MESSAGGI_BUFF"].Rows.Count != 0)
                {
                    DataRow row = ds.Tables["LIVING_MESSAGGI_BUFF"].Rows[0];
                    // A null BUFF arrives as DBNull, so the byte[] cast throws and the message box
                    // is shown instead.
                    _ram.MessaggiVocali.buffmsg = (byte[])row["BUFF"];
                }

                dp.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #endregion
    }
}
