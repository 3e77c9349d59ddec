/*
 * Moves a device's logger events, weekly and exception timer schedules and terminal settings
 * between Firebird tables and the in-memory general.Tag_RAM_Globale structure, with rows selected
 * by the NUMEROSERIE serial. Load methods run a SELECT, fill a DataSet and copy each row's columns
 * into _ram at array indices read from the row itself. Save methods build a full grid from _ram
 * and insert it under one serial, after deleting the rows of another serial in the same
 * transaction. Logger removal deletes rows and then sets logger_type.data to 255 in the matching
 * RAM entries. Every method catches its own exceptions and shows the message in a MessageBox
 * instead of throwing, so callers get no failure signal.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using myLib;

namespace Centrale7
{
    public partial class Database
    {


        // CARICA LOGGER
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            // Carica il LOGGER

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;

            try
            {


                // miaConn must already be open, because BeginTransaction is called on it. The
                // SELECT below runs inside this transaction.
                myTrans = miaConn.BeginTransaction();


                // Rows are ordered by EVENT_TIME, so _ram.logger ends up in ascending time order,
                // with index i holding the i-th row. Both bounds are inclusive: if the bounds
                // convert to 100 and 200, events at 100 and 200 are loaded and one at 201 is not.
                myCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine) ORDER BY EVENT_TIME", miaConn, myTrans);


                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                // The DateTime bounds are compared as the integers returned by
                // myLib.general.DateTimeToSeconds. EliminaLogger uses the same conversion when it
                // matches RAM entries by event_time.
                myCommand.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                myCommand.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);
                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);
                // Fill creates the LIVING_LOGGER table in ds, and every later step looks that
                // table up by the same name.
                myAdapter.Fill(ds, "LIVING_LOGGER");
        

                DataRow row;


                // With zero rows the array is emptied, so no entry of an earlier load is left.
                // Both loops below then run zero times.
                if (ds.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    // Dimensiona il vettore del logger
                    _ram.logger = new general.t_logger[ds.Tables["LIVING_LOGGER"].Rows.Count];
                    // Each slot gets a freshly constructed t_logger before any field is written to
                    // it by index.
                    for (int i = 0; i < ds.Tables["LIVING_LOGGER"].Rows.Count; i++) _ram.logger[i] = new general.t_logger();
                }
                else
                    _ram.logger = new general.t_logger[0];

                for (int i = 0; i < ds.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    // 255 is the value that EliminaLogger writes into entries whose rows it
                    // deletes. Here it is set on every slot before the row data is copied in.
                    _ram.logger[i].logger_type.data = 255;
                    
                }

                for (int i = 0; i < ds.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_LOGGER"].Rows[i];
                 
                    // The field is filled from the EVENT_TIME column. The two UInt16 fields below
                    // use the ConvertiToUInt16 overload that takes a second argument of 0, and
                    // agente1000 is read from the NEW_FIELD1 column.
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(row["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(row["AGENTE"]);
                    _ram.logger[i].agente1000 = myLib.general.ConvertiToUInt16(row["NEW_FIELD1"], 0);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(row["MASK"], 0);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(row["LOCAZIONE"]);
                    // LOGGER_TYPE replaces the 255 set earlier, for every row that was loaded.
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(row["LOGGER_TYPE"]);
                    
                }

                myAdapter.Update(ds, "LIVING_LOGGER");

                // On any exception the catch rolls back the transaction if it was started, shows
                // the message and returns. By that point _ram.logger may already have been
                // replaced with an array that is only partly filled.
                myTrans.Commit();


            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(e.Message);
            }


        }

        /// <summary>
        /// Works like the ranged overload but has no time filter: every LIVING_LOGGER row for
        /// seriale is loaded, ordered by EVENT_TIME.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Carica il LOGGER

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;

            try
            {


                myTrans = miaConn.BeginTransaction();


                myCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale ORDER BY EVENT_TIME", miaConn, myTrans);


                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(ds, "LIVING_LOGGER");


                DataRow row;


                // As in the ranged overload, an empty result replaces _ram.logger with a
                // zero-length array, and the loops that follow do nothing.
                if (ds.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    // Dimensiona il vettore del logger
                    _ram.logger = new general.t_logger[ds.Tables["LIVING_LOGGER"].Rows.Count];
                    for (int i = 0; i < ds.Tables["LIVING_LOGGER"].Rows.Count; i++) _ram.logger[i] = new general.t_logger();
                }
                else
                    _ram.logger = new general.t_logger[0];

                for (int i = 0; i < ds.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    _ram.logger[i].logger_type.data = 255;

                }

                for (int i = 0; i < ds.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_LOGGER"].Rows[i];

                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(row["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(row["AGENTE"]);
                    _ram.logger[i].agente1000 = myLib.general.ConvertiToUInt16(row["NEW_FIELD1"], 0);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(row["MASK"], 0);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(row["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(row["LOGGER_TYPE"]);

                }

                myAdapter.Update(ds, "LIVING_LOGGER");

                // Ends the read transaction. Failures are handled the same way as in the ranged
                // overload.
                myTrans.Commit();


            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(e.Message);
            }


        }



        // ELIMINA LOGGER
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;

            try
            {


                // The DELETE and its commit both happen before any RAM entry is touched, so a
                // failure in the database step leaves _ram.logger as it was.
                myTrans = miaConn.BeginTransaction();


                // cancella sul DB
                myCommand = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn, myTrans);

                // The filter uses the same inclusive range as LoadLogger and applies to this
                // serial only. Rows of other serials inside the range are kept.
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCommand.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                myCommand.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);

                myCommand.ExecuteNonQuery();

                
                myTrans.Commit();

                // Entries are not removed from the array, and its length stays the same; matching
                // entries are only marked with logger_type.data 255. Example: with bounds
                // converted to 100 and 200, entries at 150 and 200 are marked and one at 250 is
                // left as it is. _ram.logger must be non-null here, because its Length is read.
                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    if (_ram.logger[i].event_time >= myLib.general.DateTimeToSeconds(1, datainizio) && _ram.logger[i].event_time <= myLib.general.DateTimeToSeconds(1, datafine)) _ram.logger[i].logger_type.data = 255;
                    
                }


               

            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(e.Message);
            }


        }

        /// <summary>
        /// Deletes every LIVING_LOGGER row of the serial, with no time range.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;

            try
            {


                myTrans = miaConn.BeginTransaction();


                myCommand = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);

                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCommand.ExecuteNonQuery();


                myTrans.Commit();

                // Every RAM entry is marked 255 whatever its event_time, to match the unfiltered
                // DELETE.
                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    _ram.logger[i].logger_type.data = 255;

                }



            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(e.Message);
            }


        }


        // CARICA TIMER WOD       
        public void LoadTimerWOD_10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            
            DataSet ds = new DataSet();       
            FbDataAdapter myAdapter = null;

            try
            {

                // No transaction is used here: the adapter runs the SELECT directly on miaConn.
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(ds, "LIVING_TIMER_WOD");

     
                DataRow row;
                int num_timer;
                int giorno;


                // Row order does not matter, because each row writes to the slot named by its own
                // NUMEROTIMER and GIORNOSETTIMANA. Example: a row with NUMEROTIMER 2 and
                // GIORNOSETTIMANA 3 sets _ram.Timers[2].week_days[3]. Timer and day slots that
                // have no row keep whatever values _ram already held.
                for (int i = 0; i < ds.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_TIMER_WOD"].Rows[i];
     
                    num_timer = myLib.general.ConvertiToInt32(row["NUMEROTIMER"]);
                    giorno = myLib.general.ConvertiToInt32(row["GIORNOSETTIMANA"]);
                    // A NUMEROTIMER or GIORNOSETTIMANA outside the arrays throws
                    // IndexOutOfRangeException, which the catch turns into a message. Rows copied
                    // before it stay applied, and later rows are skipped.
                    _ram.Timers[num_timer].week_days[giorno].h_on = myLib.general.ConvertiToByte(row["H_ON"]);
                    _ram.Timers[num_timer].week_days[giorno].h_off = myLib.general.ConvertiToByte(row["H_OFF"]);
                    _ram.Timers[num_timer].week_days[giorno].min_on = myLib.general.ConvertiToByte(row["MIN_ON"]);
                    _ram.Timers[num_timer].week_days[giorno].min_off = myLib.general.ConvertiToByte(row["MIN_OFF"]);
                        
                }
                myAdapter.Dispose();

               
                


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }             

        }

        /// <summary>
        /// Works like LoadTimerWOD_10 but also reads a second on/off pair for each day. The table
        /// must have those extra columns, or the first row throws and the catch shows the message.
        /// </summary>
        public void LoadTimerWOD_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {



            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {

                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(ds, "LIVING_TIMER_WOD");


                DataRow row;
                int num_timer;
                int giorno;


                for (int i = 0; i < ds.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_TIMER_WOD"].Rows[i];

                    num_timer = myLib.general.ConvertiToInt32(row["NUMEROTIMER"]);
                    giorno = myLib.general.ConvertiToInt32(row["GIORNOSETTIMANA"]);
                    _ram.Timers[num_timer].week_days[giorno].h_on = myLib.general.ConvertiToByte(row["H_ON"]);
                    _ram.Timers[num_timer].week_days[giorno].h_off = myLib.general.ConvertiToByte(row["H_OFF"]);
                    _ram.Timers[num_timer].week_days[giorno].min_on = myLib.general.ConvertiToByte(row["MIN_ON"]);
                    _ram.Timers[num_timer].week_days[giorno].min_off = myLib.general.ConvertiToByte(row["MIN_OFF"]);

                    // The second window's values go into the *2 fields of the same timer and day
                    // slot.
                    _ram.Timers[num_timer].week_days[giorno].h_on2 = myLib.general.ConvertiToByte(row["H_ON2"]);
                    _ram.Timers[num_timer].week_days[giorno].h_off2 = myLib.general.ConvertiToByte(row["H_OFF2"]);
                    _ram.Timers[num_timer].week_days[giorno].min_on2 = myLib.general.ConvertiToByte(row["MIN_ON2"]);
                    _ram.Timers[num_timer].week_days[giorno].min_off2 = myLib.general.ConvertiToByte(row["MIN_OFF2"]);

                }
                myAdapter.Dispose();




            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Rows of seriale1 are deleted and a full grid built from _ram is inserted under seriale2,
        /// both in one transaction, so either both steps take effect or both are rolled back. _ram
        /// is only read here.
        /// </summary>
        public void SaveTimerWOD_10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;

            FbTransaction myTrans = null;
            int i, j;
            DataRow row;

            try
            {

                myTrans = miaConn.BeginTransaction();

                // Passing -1 skips the delete, and the new rows are then added to whatever is
                // already stored for seriale2.
                if (seriale1 != -1)
                {
                    // cancella sul DB
                    myCommand = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();

                }

                // This SELECT runs in the same transaction after the DELETE, so when seriale1
                // equals seriale2 it returns none of the deleted rows. It also gives the DataTable
                // the column layout that NewRow relies on.
                myCommand = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myTrans);


                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                // Creating the command builder on the adapter lets Update generate the INSERT
                // statements for the rows added below.
                myBuilder = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(ds, "LIVING_TIMER_WOD");

                // One row is added per timer and day, MAX_NUM_TIMERS times MAX_NUM_DAYSOFWEEK in
                // all. If those were 4 and 7, 28 rows would be added, with timer 2 on day 3 stored
                // as NUMEROTIMER 2, GIORNOSETTIMANA 3.
                for (i = 0; i < general.MAX_NUM_TIMERS; i++)
                {

                    for (j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        row = ds.Tables["LIVING_TIMER_WOD"].NewRow();

                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTIMER"] = i;
                        row["GIORNOSETTIMANA"] = j;
                        // PROGRESSIVO is set to the timer index, so all days of one timer share
                        // the same value.
                        row["PROGRESSIVO"] = i;
                        row["H_ON"] = _ram.Timers[i].week_days[j].h_on;
                        row["H_OFF"] = _ram.Timers[i].week_days[j].h_off;
                        row["MIN_ON"] = _ram.Timers[i].week_days[j].min_on;
                        row["MIN_OFF"] = _ram.Timers[i].week_days[j].min_off;

                        ds.Tables["LIVING_TIMER_WOD"].Rows.Add(row);

                    }
                }

                // Rows filled from the SELECT are unchanged, so Update sends only the rows added
                // above, using the builder's INSERT inside myTrans.
                myAdapter.Update(ds, "LIVING_TIMER_WOD");


                // Commit makes the delete and the inserts take effect together. On failure the
                // catch rolls back both and only shows the message.
                myTrans.Commit();



            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();

                MessageBox.Show(e.Message);
            }


        }

        /// <summary>
        /// Salva su database timer WOD a 50, stessa firma di SaveTimerWOD_10
        /// </summary>
        public void SaveTimerWOD_50(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;

            FbTransaction myTrans = null;
            int i, j;
            DataRow row;

            try
            {

                // Follows the same steps as SaveTimerWOD_10, but each row also carries the second
                // on/off window, so the table needs those four extra columns.
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // cancella sul DB
                    myCommand = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();

                }

                myCommand = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myTrans);


                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(ds, "LIVING_TIMER_WOD");

                for (i = 0; i < general.MAX_NUM_TIMERS; i++)
                {

                    for (j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        row = ds.Tables["LIVING_TIMER_WOD"].NewRow();

                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTIMER"] = i;
                        row["GIORNOSETTIMANA"] = j;
                        row["PROGRESSIVO"] = i;
                        row["H_ON"] = _ram.Timers[i].week_days[j].h_on;
                        row["H_OFF"] = _ram.Timers[i].week_days[j].h_off;
                        row["MIN_ON"] = _ram.Timers[i].week_days[j].min_on;
                        row["MIN_OFF"] = _ram.Timers[i].week_days[j].min_off;
                        // The second window comes from the *2 fields that LoadTimerWOD_50 fills.
                        row["H_ON2"] = _ram.Timers[i].week_days[j].h_on2;
                        row["H_OFF2"] = _ram.Timers[i].week_days[j].h_off2;
                        row["MIN_ON2"] = _ram.Timers[i].week_days[j].min_on2;
                        row["MIN_OFF2"] = _ram.Timers[i].week_days[j].min_off2;

                        

                        ds.Tables["LIVING_TIMER_WOD"].Rows.Add(row);

                    }
                }

                myAdapter.Update(ds, "LIVING_TIMER_WOD");


                myTrans.Commit();



            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();

                MessageBox.Show(e.Message);
            }


        }

        // CARICA TIMER EXCEPTION
        public void LoadTimerEXCEPTION(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {



            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {

                // Reads every exception row of the serial without a transaction. Each row
                // addresses _ram.Timers[NUMEROTIMER].exceptions[NUMEXC], so slots with no row keep
                // their earlier values.
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(ds, "LIVING_TIMER_EXCEPTION");


                DataRow row;
                int num_timer;
                int num_exc;


                for (int i = 0; i < ds.Tables["LIVING_TIMER_EXCEPTION"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_TIMER_EXCEPTION"].Rows[i];

                    num_timer = myLib.general.ConvertiToInt32(row["NUMEROTIMER"]);
                    num_exc = myLib.general.ConvertiToInt32(row["NUMEXC"]);
                    // An out-of-range NUMEROTIMER or NUMEXC throws here and is caught below,
                    // leaving the rows already copied in place.
                    _ram.Timers[num_timer].exceptions[num_exc].giorno.h_on = myLib.general.ConvertiToByte(row["H_ON"]);
                    _ram.Timers[num_timer].exceptions[num_exc].giorno.h_off = myLib.general.ConvertiToByte(row["H_OFF"]);
                    _ram.Timers[num_timer].exceptions[num_exc].giorno.min_on = myLib.general.ConvertiToByte(row["MIN_ON"]);
                    _ram.Timers[num_timer].exceptions[num_exc].giorno.min_off = myLib.general.ConvertiToByte(row["MIN_OFF"]);

                    // Each exception stores its start and end as separate day and month bytes,
                    // alongside the on/off times in giorno.
                    _ram.Timers[num_timer].exceptions[num_exc].giorno_start = myLib.general.ConvertiToByte(row["GIORNO_START"]);
                    _ram.Timers[num_timer].exceptions[num_exc].giorno_stop = myLib.general.ConvertiToByte(row["GIORNO_STOP"]);
                    _ram.Timers[num_timer].exceptions[num_exc].mese_start = myLib.general.ConvertiToByte(row["MESE_START"]);
                    _ram.Timers[num_timer].exceptions[num_exc].mese_stop = myLib.general.ConvertiToByte(row["MESE_STOP"]);
                    

                }
                myAdapter.Dispose();




            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }


        /// <summary>
        /// Uses the same delete-then-insert pattern as SaveTimerWOD_10 on LIVING_TIMER_EXCEPTION,
        /// inserting MAX_NUM_TIMERS times MAX_NUM_EXCEPTIONS rows under seriale2.
        /// </summary>
        public void SaveTimerEXCEPTION(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;

            FbTransaction myTrans = null;
            int i, j;
            DataRow row;

            try
            {

                myTrans = miaConn.BeginTransaction();

                // Passing -1 skips the delete, as in the weekly save.
                if (seriale1 != -1)
                {
                    // cancella sul DB
                    myCommand = new FbCommand("DELETE FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();

                }

                // Runs inside myTrans after the DELETE, and provides the column layout used by
                // NewRow.
                myCommand = new FbCommand("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, myTrans);


                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(ds, "LIVING_TIMER_EXCEPTION");

                for (i = 0; i < general.MAX_NUM_TIMERS; i++)
                {

                    for (j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        row = ds.Tables["LIVING_TIMER_EXCEPTION"].NewRow();

                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTIMER"] = i;
                        row["NUMEXC"] = j;
                        // Here PROGRESSIVO is the exception index j, not the timer index used in
                        // the weekly table. Example: timer 1, exception 3 gives NUMEROTIMER 1,
                        // NUMEXC 3, PROGRESSIVO 3.
                        row["PROGRESSIVO"] = j;
                        row["H_ON"] = _ram.Timers[i].exceptions[j].giorno.h_on;
                        row["H_OFF"] = _ram.Timers[i].exceptions[j].giorno.h_off;
                        row["MIN_ON"] = _ram.Timers[i].exceptions[j].giorno.min_on;
                        row["MIN_OFF"] = _ram.Timers[i].exceptions[j].giorno.min_off;

                        row["GIORNO_START"] = _ram.Timers[i].exceptions[j].giorno_start;
                        row["GIORNO_STOP"] = _ram.Timers[i].exceptions[j].giorno_stop;
                        row["MESE_START"] = _ram.Timers[i].exceptions[j].mese_start;
                        row["MESE_STOP"] = _ram.Timers[i].exceptions[j].mese_stop;
                        

                        ds.Tables["LIVING_TIMER_EXCEPTION"].Rows.Add(row);

                    }
                }

                // Inserts the new rows through the builder's command. Commit below makes them
                // visible together with the delete.
                myAdapter.Update(ds, "LIVING_TIMER_EXCEPTION");


                myTrans.Commit();



            }
            catch (Exception e)
            {
                if (myTrans != null) myTrans.Rollback();

                MessageBox.Show(e.Message);
            }


        }

        // CARICA TERMINALI
        public void LoadTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {



            DataSet ds = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {

   
                // Reads every terminal row of the serial without a transaction.
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(ds, "LIVING_TERMINALI");


                DataRow row;
                int num_timer;


                for (int i = 0; i < ds.Tables["LIVING_TERMINALI"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_TERMINALI"].Rows[i];

                    // NUMEROTERMINALE selects the Terminali slot, even though the variable is
                    // named num_timer. A value outside the array throws, and the catch shows the
                    // message; rows applied before it are kept.
                    num_timer = myLib.general.ConvertiToInt32(row["NUMEROTERMINALE"]);
                    
                    // soglie
                    _ram.Terminali[num_timer].soglie[0] = myLib.general.ConvertiToByte(row["SOGLIA1"]);
                    // Column numbers are one higher than their array index: SOGLIA1 went to
                    // soglie[0] and SOGLIA5 lands in soglie[4], so soglie needs at least five
                    // elements.
                    _ram.Terminali[num_timer].soglie[1] = myLib.general.ConvertiToByte(row["SOGLIA2"]);
                    _ram.Terminali[num_timer].soglie[2] = myLib.general.ConvertiToByte(row["SOGLIA3"]);
                    _ram.Terminali[num_timer].soglie[3] = myLib.general.ConvertiToByte(row["SOGLIA4"]);
                    _ram.Terminali[num_timer].soglie[4] = myLib.general.ConvertiToByte(row["SOGLIA5"]);

                    _ram.Terminali[num_timer].bilanciamento = myLib.general.ConvertiToByte(row["BILANCIAMENTO"]);
                    _ram.Terminali[num_timer].livelli_1 = myLib.general.ConvertiToByte(row["LIVELLI_1"]);
                    _ram.Terminali[num_timer].livelli_2 = myLib.general.ConvertiToByte(row["LIVELLI_2"]);
                    _ram.Terminali[num_timer].livelli_3 = myLib.general.ConvertiToByte(row["LIVELLI_3"]);

                    _ram.Terminali[num_timer].tempo_mono = myLib.general.ConvertiToByte(row["TEMPO_MONO"]);
                    // OPT_OUT is stored as a single byte in opt_out.opzioni.
                    _ram.Terminali[num_timer].opt_out.opzioni = myLib.general.ConvertiToByte(row["OPT_OUT"]);
                    _ram.Terminali[num_timer].tipo_term = myLib.general.ConvertiToByte(row["TIPO_TERM"]);
                    // PRESENTE goes through ConvertiToBoolean, unlike the byte fields above it.
                    _ram.Terminali[num_timer].presente = myLib.general.ConvertiToBoolean(row["PRESENTE"]);

   
                }
                myAdapter.Dispose();




            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }


    }



}
