/*
 * Copies parts of a general.Tag_RAM_Globale structure to and from Firebird tables keyed by the
 * serial number NUMEROSERIE: expander presence, logger events, weekly and exception timer
 * schedules, and terminal settings. The save methods work inside one transaction. They optionally
 * delete the rows of seriale1, fill a DataSet with the rows of seriale2 so that an
 * FbCommandBuilder can derive the INSERT, add the new rows and push them with Update. The load
 * methods fill a DataSet and copy each row into the array slot named by its index columns. Every
 * method catches any exception, shows it in a message box with a hex code and does not rethrow, so
 * callers cannot detect a failure; save and delete methods first roll back an open transaction.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class Load_default
    {
        /// <summary>
        /// Writes one LIVING_EXPANDER row for seriale2 holding _ram.expander.presenti, after first
        /// deleting all rows of seriale1 unless seriale1 is -1. The delete and the insert share
        /// transaction myT, so either both take effect or, on any exception, neither does.
        /// </summary>
        public void SaveExpander(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;
            FbTransaction myT = null;           
            try 
            {
                myT = miaConn.BeginTransaction();
                // -1 means "nothing to delete": the old serial's rows are kept and only the insert
                // runs, e.g. SaveExpander(-1, 42, ...) adds a row for 42 without touching
                // anything.
                if (seriale1 != -1)
                {
                    myFbCommand = new FbCommand("DELETE FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn,myT);
                    myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myFbCommand.ExecuteNonQuery();
                }
                // The SELECT is needed even though its rows are not used. Fill creates the
                // LIVING_EXPANDER table with the right columns, which NewRow needs, and the
                // adapter's SelectCommand is what the FbCommandBuilder reads to generate the
                // INSERT used by Update.
                myFbCommand = new FbCommand("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn,myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(oDs, "LIVING_EXPANDER");
                DataRow myDataRow = oDs.Tables["LIVING_EXPANDER"].NewRow();

                myDataRow["NUMEROSERIE"] = seriale2;
                myDataRow["PRESENTE"] = _ram.expander.presenti;
                // PROGRESSIVO is always 0 here because exactly one row is written per call.
                myDataRow["PROGRESSIVO"] = 0;
                oDs.Tables["LIVING_EXPANDER"].Rows.Add(myDataRow);
                // Update sends only rows whose state is Added. Rows that Fill loaded for seriale2
                // are Unchanged and stay in the table as they were, so the only statement issued
                // is the INSERT for the new row.
                myDataAdapter.Update(oDs, "LIVING_EXPANDER");
                myT.Commit();
            }
            catch (Exception ex)
            {
                // myT is still null only if BeginTransaction itself threw, so the null check keeps
                // the handler from failing on a second exception.
                if (myT != null)
                    myT.Rollback();
                // The exception is swallowed after the message box, so the caller continues as if
                // the save had succeeded.
                MessageBox.Show(ex.Message, "0x0692");
            }
        }
        /// <summary>
        /// Appends to LIVING_LOGGER only the logger entries of _ram newer than the newest
        /// EVENT_TIME already stored for seriale2. This makes repeated saves incremental rather
        /// than duplicating events. seriale1 is not read by this method.
        /// </summary>
        public void SaveLogger(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;
            FbTransaction myT = null;           
            try 
            {
                myT = miaConn.BeginTransaction();
                // An aggregate query returns exactly one row even when seriale2 has no events, so
                // the Rows.Count test below only guards against an empty result. The value in that
                // row may be a database NULL, and ConvertiToUInt32 decides what it becomes.
                myFbCommand = new FbCommand("SELECT MAX(EVENT_TIME) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);    
                myDataAdapter.Fill(oDs, "LIVING_LOGGER");
                // Starting at 0 means that, with no stored events, every slot whose event_time is
                // above 0 counts as new.
                uint lastEvent = 0;
                if (oDs.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    lastEvent = myLib.general.ConvertiToUInt32(oDs.Tables["LIVING_LOGGER"].Rows[0][0]);
                }
                // The second query fills the same DataSet table name, so the table gains the
                // LIVING_LOGGER columns the new rows need. Its adapter and command builder replace
                // the ones used for the MAX query, and only this adapter is used for Update.
                myFbCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);    
                myDataAdapter.Fill(oDs, "LIVING_LOGGER");
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    // Strictly greater than: an entry whose time equals the stored maximum is
                    // treated as already saved. For example, with lastEvent 1000 and slots holding
                    // 900, 1000 and 1200, only the 1200 entry is inserted.
                    if (_ram.logger[i].event_time > lastEvent)
                    {
                        DataRow myDataRow = oDs.Tables["LIVING_LOGGER"].NewRow();

                        myDataRow["NUMEROSERIE"] = seriale2;
                        // Both NUMEROEVENTO and PROGRESSIVO record the slot index i the entry came
                        // from, not a running count of inserted rows.
                        myDataRow["NUMEROEVENTO"] = i;
                        myDataRow["PROGRESSIVO"] = i;
                        myDataRow["EVENT_TIME"] = _ram.logger[i].event_time;
                        myDataRow["MASK"] = _ram.logger[i].mask;
                        myDataRow["AGENTE"] = _ram.logger[i].agente;
                        myDataRow["LOCAZIONE"] = _ram.logger[i].locazione;
                        myDataRow["LOGGER_TYPE"] = _ram.logger[i].logger_type.data;
                        oDs.Tables["LIVING_LOGGER"].Rows.Add(myDataRow);
                    }
                }
                // Only the rows added in the loop are in the Added state, so Update inserts just
                // those; the rows loaded by the second Fill are left untouched.
                myDataAdapter.Update(oDs, "LIVING_LOGGER");                
                myT.Commit();
            }
            catch (Exception ex)
            {
                if (myT != null)
                    myT.Rollback();
                MessageBox.Show(ex.Message, "0x0693");
            }
        }

        /// <summary>
        /// Reloads the logger array from LIVING_LOGGER rows of seriale whose EVENT_TIME lies
        /// between datainizio and datafine inclusive. Both dates are first converted to the integer
        /// seconds stored in EVENT_TIME. Slots without a matching row end up with logger_type 0xFF.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;           
            try 
            {
                FbTransaction myT = miaConn.BeginTransaction();
                myFbCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn,myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                // Both bounds go through the same DateTimeToSeconds(1, ...) call that
                // EliminaLogger uses, so a range given to both methods selects the same events.
                myFbCommand.Parameters.Add("@datainizio",FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1,datainizio);
                myFbCommand.Parameters.Add("@datafine",FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1,datafine);
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(oDs, "LIVING_LOGGER");

                int i;
                // Every slot is reset before copying, so slots beyond the number of rows read keep
                // no stale entries. 0xFF is the logger_type value this file writes into slots it
                // clears.
                for (i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    _ram.logger[i].logger_type.data = 0xFF;
                }
                // Math.Min caps the copy at MAX_NUM_LOGGER. If the query returns more rows than
                // that, the extra rows are ignored, and because the SELECT has no ORDER BY the
                // database decides which rows are kept. Row i always goes into slot i, whatever
                // its NUMEROEVENTO.
                for (i = 0; i < Math.Min(oDs.Tables["LIVING_LOGGER"].Rows.Count, general.MAX_NUM_LOGGER); i++)
                {
                    System.Data.DataRow myDataRow = oDs.Tables["LIVING_LOGGER"].Rows[i];
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(myDataRow["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(myDataRow["AGENTE"]);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(myDataRow["MASK"], 0);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(myDataRow["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(myDataRow["LOGGER_TYPE"]);
                }
                // Nothing in the DataSet was changed, so this Update issues no statements; the
                // commit just ends the read transaction.
                myDataAdapter.Update(oDs, "LIVING_LOGGER");
                myT.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is a local inside try, so after an error it is neither committed
                // nor rolled back here.
                MessageBox.Show(ex.Message, "0x0694");
            }
        }

        /// <summary>
        /// Same as the ranged LoadLogger but reads every LIVING_LOGGER row of seriale, still
        /// limited to the first MAX_NUM_LOGGER rows returned. It reports errors under its own code.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;

            try
            {
                FbTransaction myT = miaConn.BeginTransaction();
                myFbCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(oDs, "LIVING_LOGGER");

                int i;
                for (i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    _ram.logger[i].logger_type.data = 0xFF;
                }
                for (i = 0; i < Math.Min(oDs.Tables["LIVING_LOGGER"].Rows.Count, general.MAX_NUM_LOGGER); i++)
                {
                    System.Data.DataRow myDataRow = oDs.Tables["LIVING_LOGGER"].Rows[i];
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(myDataRow["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(myDataRow["AGENTE"]);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(myDataRow["MASK"], 0);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(myDataRow["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(myDataRow["LOGGER_TYPE"]);
                }
                myDataAdapter.Update(oDs, "LIVING_LOGGER");
                myT.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0695");
            }
        }


        /// <summary>
        /// Deletes the LIVING_LOGGER rows of seriale inside the inclusive time range, commits, and
        /// then clears the matching slots in _ram. The in-memory array therefore mirrors the delete
        /// only after the database change is durable.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;
            FbTransaction myT = null;
            try
            {
                myT = miaConn.BeginTransaction();
                myFbCommand = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn,myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myFbCommand.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                myFbCommand.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);
                myFbCommand.ExecuteNonQuery();
                myT.Commit();
                // committed: a later error has nothing to roll back
                myT = null;
                // Slots are matched by their own event_time against the same converted bounds as
                // the DELETE, not by serial, because _ram holds one device's log. A slot is
                // cleared by setting logger_type to 255, the same 0xFF marker used by LoadLogger.
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    if (_ram.logger[i].event_time >= myLib.general.DateTimeToSeconds(1, datainizio) &&
                        _ram.logger[i].event_time <= myLib.general.DateTimeToSeconds(1, datafine))
                    _ram.logger[i].logger_type.data=255;
                }
            }
            catch (Exception ex)
            {
                if (myT != null) myT.Rollback();
                MessageBox.Show(ex.Message, "0x0696");
            }
        }

        /// <summary>
        /// Deletes every LIVING_LOGGER row of seriale and, once committed, marks every logger slot
        /// in _ram as empty with 0xff.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;
            FbTransaction myT = null;
            try
            {
                myT = miaConn.BeginTransaction();
                myFbCommand = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myFbCommand.ExecuteNonQuery();
                myT.Commit();
                // committed: a later error has nothing to roll back
                myT = null;
                // Runs only after a successful commit. If the DELETE or the commit throws, _ram
                // keeps its entries.
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                    _ram.logger[i].logger_type.data = 0xff;
            }
            catch (System.Exception ex)
            {
                if (myT != null) myT.Rollback();
                MessageBox.Show(ex.Message, "0x0697");
            }
        }
        /// <summary>
        /// Copies the weekly on/off hours and minutes for each timer and weekday stored for seriale
        /// into _ram.Timers. It uses no transaction and no command builder because nothing is
        /// written back. Timer/day pairs with no row keep whatever values _ram already had.
        /// </summary>
        public void LoadTimerWOD(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;

            try
            {
                myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter is added by value without an explicit FbDbType, so the provider
                // infers the type from the long.
                myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myDataAdapter.Fill(oDs, "LIVING_TIMER_WOD");

                for (int i = 0; i < oDs.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    DataRow myDataRow = oDs.Tables["LIVING_TIMER_WOD"].Rows[i];
                    int timer_number = myLib.general.ConvertiToInt32(myDataRow["NUMEROTIMER"]);
                    int giornosettimana = myLib.general.ConvertiToInt32(myDataRow["GIORNOSETTIMANA"]);

                    // NUMEROTIMER and GIORNOSETTIMANA are used directly as array indexes. A stored
                    // value outside the arrays throws, and the handler shows the message, but rows
                    // copied before it stay applied to _ram.
                    _ram.Timers[timer_number].week_days[giornosettimana].h_on = myLib.general.ConvertiToByte(myDataRow["H_ON"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].h_off = myLib.general.ConvertiToByte(myDataRow["H_OFF"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].min_on = myLib.general.ConvertiToByte(myDataRow["MIN_ON"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].min_off = myLib.general.ConvertiToByte(myDataRow["MIN_OFF"]);
                }                
                // Dispose is reached only on success; after an exception the adapter is left for
                // the garbage collector.
                myDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0698");
            }
        }
        /// <summary>
        /// Same as LoadTimerWOD but also reads the second on/off pair (H_ON2 to MIN_OFF2) of each
        /// day. The table must therefore have those columns; if it lacks them, reading the first
        /// row throws and the catch reports it.
        /// </summary>
        public void LoadTimerWOD50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;

            try
            {
                myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myDataAdapter.Fill(oDs, "LIVING_TIMER_WOD");

                for (int i = 0; i < oDs.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    DataRow myDataRow = oDs.Tables["LIVING_TIMER_WOD"].Rows[i];
                    int timer_number = myLib.general.ConvertiToInt32(myDataRow["NUMEROTIMER"]);
                    int giornosettimana = myLib.general.ConvertiToInt32(myDataRow["GIORNOSETTIMANA"]);

                    _ram.Timers[timer_number].week_days[giornosettimana].h_on = myLib.general.ConvertiToByte(myDataRow["H_ON"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].h_off = myLib.general.ConvertiToByte(myDataRow["H_OFF"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].min_on = myLib.general.ConvertiToByte(myDataRow["MIN_ON"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].min_off = myLib.general.ConvertiToByte(myDataRow["MIN_OFF"]);

                    // The second pair is written to the same week_days entry as the first, so each
                    // row fills both time windows of one timer on one weekday.
                    _ram.Timers[timer_number].week_days[giornosettimana].h_on2 = myLib.general.ConvertiToByte(myDataRow["H_ON2"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].h_off2 = myLib.general.ConvertiToByte(myDataRow["H_OFF2"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].min_on2 = myLib.general.ConvertiToByte(myDataRow["MIN_ON2"]);
                    _ram.Timers[timer_number].week_days[giornosettimana].min_off2 = myLib.general.ConvertiToByte(myDataRow["MIN_OFF2"]);
                }
                myDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // This reuses the code 0x0698 of LoadTimerWOD, so the message box alone does not
                // tell the two loaders apart.
                MessageBox.Show(ex.Message, "0x0698");
            }
        }
        /// <summary>
        /// Writes one LIVING_TIMER_WOD row for every timer and weekday of _ram under seriale2,
        /// after optionally deleting seriale1's rows. Only the first on/off pair of each day is
        /// written; the H_ON2 to MIN_OFF2 columns read by LoadTimerWOD50 are not set on the new
        /// rows.
        /// </summary>
        public void SaveTimerWOD(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;
            FbTransaction myT=null;
            try
            {
                myT = miaConn.BeginTransaction();
                // As in SaveExpander, -1 skips the delete. Existing seriale2 rows are loaded but
                // not removed, so calling this with seriale1 equal to seriale2 is what replaces a
                // device's schedule.
                if (seriale1 != -1)
                {
                    myFbCommand = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myFbCommand.ExecuteNonQuery();
                }
                myFbCommand = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(oDs, "LIVING_TIMER_WOD");

                // The nested loops add MAX_NUM_TIMERS times MAX_NUM_DAYSOFWEEK rows, e.g. 3 timers
                // and 7 days give 21 INSERTs, all sent by one Update within the transaction.
                for (int timer_number = 0; timer_number < general.MAX_NUM_TIMERS; timer_number++)
                {
                    for (int giornosettimana = 0; giornosettimana < general.MAX_NUM_DAYSOFWEEK; giornosettimana++)
                    {
                        DataRow myDataRow = oDs.Tables["LIVING_TIMER_WOD"].NewRow();
                        myDataRow["NUMEROSERIE"] = seriale2;
                        myDataRow["NUMEROTIMER"] = timer_number;
                        myDataRow["GIORNOSETTIMANA"] = giornosettimana;
                        // PROGRESSIVO takes the timer number, so all seven day rows of one timer
                        // share the same value.
                        myDataRow["PROGRESSIVO"] = timer_number;
                        myDataRow["H_ON"] = _ram.Timers[timer_number].week_days[giornosettimana].h_on;
                        myDataRow["H_OFF"] = _ram.Timers[timer_number].week_days[giornosettimana].h_off;
                        myDataRow["MIN_ON"] = _ram.Timers[timer_number].week_days[giornosettimana].min_on;
                        myDataRow["MIN_OFF"] = _ram.Timers[timer_number].week_days[giornosettimana].min_off;
                        oDs.Tables["LIVING_TIMER_WOD"].Rows.Add(myDataRow);
                    }
                }
                // The generated INSERT covers every column of the SELECT *. Columns not assigned
                // on the new rows are sent as the DataRow default, which is DBNull unless the
                // schema gives another.
                myDataAdapter.Update(oDs, "LIVING_TIMER_WOD");
                myT.Commit();
            }
            catch (Exception ex)
            {
                if (myT != null) myT.Rollback();
                MessageBox.Show(ex.Message, "0x0699");
            }
        }

        /// <summary>
        /// Copies each stored timer exception of seriale into
        /// _ram.Timers[NUMEROTIMER].exceptions[NUMEXC]: its on/off times plus the start and stop
        /// day and month. Exceptions with no row keep their current values in _ram.
        /// </summary>
        public void LoadTimerEXCEPTION(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;

            try
            {
                myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn);
                myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myDataAdapter.Fill(oDs, "LIVING_TIMER_EXCEPTION");

                for (int i = 0; i < oDs.Tables["LIVING_TIMER_EXCEPTION"].Rows.Count; i++)
                {
                    DataRow myDataRow = oDs.Tables["LIVING_TIMER_EXCEPTION"].Rows[i];
                    int timer_number = myLib.general.ConvertiToInt32(myDataRow["NUMEROTIMER"]);
                    // As with the weekly timers, both index columns go straight into array
                    // subscripts, so out-of-range values abort the loop partway with earlier rows
                    // already applied.
                    int numexc = myLib.general.ConvertiToInt32(myDataRow["NUMEXC"]);

                    _ram.Timers[timer_number].exceptions[numexc].giorno.h_on = myLib.general.ConvertiToByte(myDataRow["H_ON"]);
                    _ram.Timers[timer_number].exceptions[numexc].giorno.h_off = myLib.general.ConvertiToByte(myDataRow["H_OFF"]);
                    _ram.Timers[timer_number].exceptions[numexc].giorno.min_on = myLib.general.ConvertiToByte(myDataRow["MIN_ON"]);
                    _ram.Timers[timer_number].exceptions[numexc].giorno.min_off = myLib.general.ConvertiToByte(myDataRow["MIN_OFF"]);
                    _ram.Timers[timer_number].exceptions[numexc].giorno_start = myLib.general.ConvertiToByte(myDataRow["GIORNO_START"]);
                    _ram.Timers[timer_number].exceptions[numexc].giorno_stop = myLib.general.ConvertiToByte(myDataRow["GIORNO_STOP"]);
                    _ram.Timers[timer_number].exceptions[numexc].mese_start = myLib.general.ConvertiToByte(myDataRow["MESE_START"]);
                    _ram.Timers[timer_number].exceptions[numexc].mese_stop = myLib.general.ConvertiToByte(myDataRow["MESE_STOP"]);
                }
                myDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0700");
            }
        }

        /// <summary>
        /// Writes one LIVING_TIMER_EXCEPTION row per timer and exception slot of _ram under
        /// seriale2, after optionally deleting seriale1's rows. It uses the same transaction, -1
        /// and Update rules as SaveTimerWOD.
        /// </summary>
        public void SaveTimerEXCEPTION(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myFbCommand = null;
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FbCommandBuilder myCb = null;
            FbTransaction myT=null;
            try
            {
                myT = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    myFbCommand = new FbCommand("DELETE FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myFbCommand.ExecuteNonQuery();
                }
                myFbCommand = new FbCommand("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, myT);
                myFbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myDataAdapter = new FbDataAdapter(myFbCommand);
                myCb = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(oDs, "LIVING_TIMER_EXCEPTION");

                // Every slot is saved, including ones that hold no real exception, so the table
                // always gets MAX_NUM_TIMERS times MAX_NUM_EXCEPTIONS rows per save.
                for (int timer_number = 0; timer_number < general.MAX_NUM_TIMERS; timer_number++)
                {
                    for (int numexc = 0; numexc < general.MAX_NUM_EXCEPTIONS; numexc++)
                    {
                        DataRow myDataRow = oDs.Tables["LIVING_TIMER_EXCEPTION"].NewRow();
                        myDataRow["NUMEROSERIE"] = seriale2;
                        myDataRow["NUMEROTIMER"] = timer_number;
                        myDataRow["NUMEXC"] = numexc;
                        // Unlike SaveTimerWOD, PROGRESSIVO here takes the exception index, so it
                        // repeats across timers: timer 0 and timer 1 both have PROGRESSIVO 0 to
                        // MAX_NUM_EXCEPTIONS-1.
                        myDataRow["PROGRESSIVO"] = numexc;
                        myDataRow["H_ON"] = _ram.Timers[timer_number].exceptions[numexc].giorno.h_on;
                        myDataRow["H_OFF"] = _ram.Timers[timer_number].exceptions[numexc].giorno.h_off;
                        myDataRow["MIN_ON"] = _ram.Timers[timer_number].exceptions[numexc].giorno.min_on;
                        myDataRow["MIN_OFF"] = _ram.Timers[timer_number].exceptions[numexc].giorno.min_off;
                        myDataRow["GIORNO_START"] = _ram.Timers[timer_number].exceptions[numexc].giorno_start;
                        myDataRow["GIORNO_STOP"] = _ram.Timers[timer_number].exceptions[numexc].giorno_stop;
                        myDataRow["MESE_START"] = _ram.Timers[timer_number].exceptions[numexc].mese_start;
                        myDataRow["MESE_STOP"] = _ram.Timers[timer_number].exceptions[numexc].mese_stop;
                        oDs.Tables["LIVING_TIMER_EXCEPTION"].Rows.Add(myDataRow);
                    }
                }
                myDataAdapter.Update(oDs, "LIVING_TIMER_EXCEPTION");
                myT.Commit();
            }
            catch (Exception ex)
            {
                if (myT != null) myT.Rollback();
                MessageBox.Show(ex.Message, "0x0701");
            }
        }
        /// <summary>
        /// Copies the settings of each stored terminal of seriale into _ram.Terminali, indexed by
        /// NUMEROTERMINALE. Terminals with no row keep their previous values, including presente.
        /// </summary>
        public void LoadTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet oDs = new DataSet();
            FbDataAdapter myDataAdapter = null;

            try
            {
                myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myDataAdapter.Fill(oDs, "LIVING_TERMINALI");

                for (int i = 0; i < oDs.Tables["LIVING_TERMINALI"].Rows.Count; i++)
                {
                    DataRow myDataRow = oDs.Tables["LIVING_TERMINALI"].Rows[i];
                    int numterm = myLib.general.ConvertiToInt32(myDataRow["NUMEROTERMINALE"]);

                    // The five columns SOGLIA1 to SOGLIA5 map in order onto soglie[0] to
                    // soglie[4], a shift of one between column name and array index.
                    _ram.Terminali[numterm].soglie[0] = myLib.general.ConvertiToByte(myDataRow["SOGLIA1"]);
                    _ram.Terminali[numterm].soglie[1] = myLib.general.ConvertiToByte(myDataRow["SOGLIA2"]);
                    _ram.Terminali[numterm].soglie[2] = myLib.general.ConvertiToByte(myDataRow["SOGLIA3"]);
                    _ram.Terminali[numterm].soglie[3] = myLib.general.ConvertiToByte(myDataRow["SOGLIA4"]);
                    _ram.Terminali[numterm].soglie[4] = myLib.general.ConvertiToByte(myDataRow["SOGLIA5"]);
                    _ram.Terminali[numterm].bilanciamento = myLib.general.ConvertiToByte(myDataRow["BILANCIAMENTO"]);
                    _ram.Terminali[numterm].livelli_1 = myLib.general.ConvertiToByte(myDataRow["LIVELLI_1"]);
                    _ram.Terminali[numterm].livelli_2 = myLib.general.ConvertiToByte(myDataRow["LIVELLI_2"]);
                    _ram.Terminali[numterm].livelli_3 = myLib.general.ConvertiToByte(myDataRow["LIVELLI_3"]);
                    _ram.Terminali[numterm].tempo_mono = myLib.general.ConvertiToByte(myDataRow["TEMPO_MONO"]);
                    _ram.Terminali[numterm].opt_out.opzioni = myLib.general.ConvertiToByte(myDataRow["OPT_OUT"]);
                    _ram.Terminali[numterm].tipo_term = myLib.general.ConvertiToByte(myDataRow["TIPO_TERM"]);
                    // PRESENTE is the only field read as a boolean. Every other setting is
                    // narrowed to a byte by ConvertiToByte.
                    _ram.Terminali[numterm].presente = myLib.general.ConvertiToBoolean(myDataRow["PRESENTE"]);
                }
                // As in the timer loaders, the adapter is disposed only when no exception
                // occurred.
                myDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0702");
            }
        }
    }
}
