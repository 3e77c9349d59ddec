/*
 * Copies per-serial data between Firebird tables and the in-memory general.Tag_RAM_Globale
 * structure: expander presence, logger events, weekly timer schedules, timer exceptions and
 * terminal settings. The save methods open a transaction, delete the rows of seriale1 unless it is
 * -1, insert fresh rows for seriale2 through an adapter with a command builder, and commit,
 * rolling back if anything throws. The load methods select rows by serial and copy their columns
 * into RAM slots indexed by the numbers stored in each row. Errors are shown in a message box with
 * a code caption and never rethrown, so callers always continue.
 */
#region Using directives



using Centrale5;
using myLib;
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using CrystalDecisions.Windows.Forms;
using System.ServiceModel;
using CrystalDecisions.Shared;
using DbManager;
using Infragistics.Win.UltraWinChart;
using Talmenex.Display;
using Talmenex.Linear;
using Talmenex.LinearLR;
using TALMENEX.Multislider;
using onvif.services;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

#endregion

namespace Centrale5
{
    /// <summary>
    /// Defines the <see cref="Load_default" />.
    /// </summary>
    public partial class Load_default
    {
        #region Methods


        /// <summary>
        /// The SaveExpander.
        /// </summary>
        /// <param name="seriale1">The seriale1<see cref="long"/>.</param>
        /// <param name="seriale2">The seriale2<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void SaveExpander(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Keeps a single LIVING_EXPANDER row for seriale2 that holds the expander presence
            // value from RAM, after optionally removing the rows stored under seriale1.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            FbTransaction myTransaction = null;

            try
            {
                // The delete and the insert share this transaction, so a failure in either leaves
                // the table as it was once the catch block rolls back.
                myTransaction = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete. When seriale1 equals seriale2, the old row is
                // removed first and then replaced by the row inserted below.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_EXPANDER " + "WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                // This select gives the adapter the table schema for NewRow and the command
                // builder its source for the INSERT. Rows it loads come in Unchanged, so Update
                // does not write them back.
                myCommand = new FbCommand("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                ad = new FbDataAdapter(myCommand);
                // The builder is never read, but creating it attaches it to the adapter, and that
                // is what lets ad.Update generate the INSERT from the select command.
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_EXPANDER");


                DataRow newRow;

                // PROGRESSIVO is always 0 here. NUMEROSERIE is seriale2, not seriale1, so the data
                // can be stored under a new serial.
                newRow = _dataSet.Tables["LIVING_EXPANDER"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["PRESENTE"] = _ram.expander.presenti;
                newRow["PROGRESSIVO"] = 0;

                _dataSet.Tables["LIVING_EXPANDER"].Rows.Add(newRow);

                // Only the row added above has the Added state, so this sends one INSERT inside
                // the open transaction.
                ad.Update(_dataSet, "LIVING_EXPANDER");

                myTransaction.Commit();
            }
            catch (Exception w)
            {
                // myTransaction is still null if BeginTransaction itself threw, and then there is
                // nothing to roll back.
                if (myTransaction != null)
                    myTransaction.Rollback();

                MessageBox.Show(w.Message, "0x0692");
            }
        }

        /// <summary>
        /// The SaveLogger.
        /// </summary>
        /// <param name="seriale1">The seriale1<see cref="long"/>.</param>
        /// <param name="seriale2">The seriale2<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void SaveLogger(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Appends to LIVING_LOGGER only the RAM logger entries whose event_time is newer than
            // the newest one already stored for seriale2. seriale1 is not read in this method.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();

                // The newest stored time is read first, so entries already saved under seriale2
                // are not inserted a second time.
                myCommand = new FbCommand("SELECT MAX(EVENT_TIME) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                ad = new FbDataAdapter(myCommand);
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_LOGGER");

                // Starts at 0 so that, if no value is read, every entry with an event_time above 0
                // counts as new.
                uint mEvent_time = 0;
                if (_dataSet.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    // An aggregate query returns one row even when no rows match, so this cell can
                    // be a database null, and it is passed to ConvertiToUInt32 as it is.
                    mEvent_time = myLib.general.ConvertiToUInt32(_dataSet.Tables["LIVING_LOGGER"].Rows[0][0]);
                }

                // The full select is filled into the same table name, which gives the adapter and
                // builder the LIVING_LOGGER columns that the new rows need.
                myCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                ad = new FbDataAdapter(myCommand);
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_LOGGER");

                DataRow newRow;

                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    // The comparison is strict. Example: with a stored maximum of 1000 and RAM
                    // times 900, 1000 and 1200, only the 1200 entry becomes a new row.
                    if (_ram.logger[i].event_time > mEvent_time)
                    {
                        newRow = _dataSet.Tables["LIVING_LOGGER"].NewRow();
                        newRow["NUMEROSERIE"] = seriale2;
                        // NUMEROEVENTO and PROGRESSIVO both take the RAM slot index i, so the row
                        // records which logger slot it came from.
                        newRow["NUMEROEVENTO"] = i;
                        newRow["PROGRESSIVO"] = i;
                        newRow["EVENT_TIME"] = _ram.logger[i].event_time;
                        newRow["MASK"] = _ram.logger[i].mask;
                        newRow["AGENTE"] = _ram.logger[i].agente;
                        newRow["LOCAZIONE"] = _ram.logger[i].locazione;
                        // LOGGER_TYPE stores the raw byte of logger_type. The Load and Elimina
                        // methods use 255 in that byte to mark a slot as empty.
                        newRow["LOGGER_TYPE"] = _ram.logger[i].logger_type.data;

                        _dataSet.Tables["LIVING_LOGGER"].Rows.Add(newRow);
                    }
                }

                // Only rows added in the loop are Added, so Update inserts just the new events and
                // leaves the rows from the fills alone.
                ad.Update(_dataSet, "LIVING_LOGGER");

                myTransaction.Commit();
            }
            catch (Exception w)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();

                MessageBox.Show(w.Message, "0x0693");
            }
        }

        /// <summary>
        /// The LoadLogger.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        /// <param name="datainizio">The datainizio<see cref="DateTime"/>.</param>
        /// <param name="datafine">The datafine<see cref="DateTime"/>.</param>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            // Fills the RAM logger from stored rows of one serial whose EVENT_TIME falls between
            // two dates, bounds included. Every slot is first marked with 255.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            try
            {
                // The read runs inside a transaction that is committed at the end. The catch block
                // only reports the error.
                FbTransaction myTransaction = miaConn.BeginTransaction();

                myCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                // Both bounds use the same DateTimeToSeconds(1, …) conversion as EliminaLogger, so
                // a load and a delete over the same dates select the same rows.
                myCommand.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                myCommand.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);
                ad = new FbDataAdapter(myCommand);
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_LOGGER");

                #region Popolamento Dati

                DataRow mRow;

                // Every slot is marked 255 first. After the copy below, any slot with no loaded
                // row still carries 255 and reads as empty, even if it held an event before.
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    _ram.logger[i].logger_type.data = 255;
                }

                // Math.Min caps the copy at the slot count. Example: with 3 matching rows, slots 0
                // to 2 are filled and every later slot keeps 255. Rows beyond MAX_NUM_LOGGER are
                // ignored.
                for (int i = 0; i < Math.Min(_dataSet.Tables["LIVING_LOGGER"].Rows.Count, general.MAX_NUM_LOGGER); i++)
                {
                    // Slot i takes the i-th row in the order the adapter returns them. It does not
                    // use the NUMEROEVENTO column written by SaveLogger.
                    mRow = _dataSet.Tables["LIVING_LOGGER"].Rows[i];
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(mRow["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(mRow["AGENTE"]);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(mRow["MASK"], 0);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(mRow["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(mRow["LOGGER_TYPE"]);
                }
                #endregion

                //Arrivati alla fine
                ad.Update(_dataSet, "LIVING_LOGGER");
                // Rows filled from the database are Unchanged, so the Update above has nothing to
                // send. This commit only ends the read transaction.
                myTransaction.Commit();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "0x0694");
            }
        }


        /// <summary>
        /// The LoadLogger.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Loads every stored logger row of one serial into the RAM slots, with the same reset
            // to 255 and the same cap as the overload that takes a date range.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            try
            {
                FbTransaction myTransaction = miaConn.BeginTransaction();

                // No time filter is applied, so rows are taken up to the slot count in whatever
                // order the select returns them.
                myCommand = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                ad = new FbDataAdapter(myCommand);
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_LOGGER");

                #region Popolamento Dati

                DataRow mRow;

                // Resetting first means that a serial with no stored rows leaves all slots marked
                // 255.
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    _ram.logger[i].logger_type.data = 255;
                }

                for (int i = 0; i < Math.Min(_dataSet.Tables["LIVING_LOGGER"].Rows.Count, general.MAX_NUM_LOGGER); i++)
                {
                    mRow = _dataSet.Tables["LIVING_LOGGER"].Rows[i];
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(mRow["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(mRow["AGENTE"]);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(mRow["MASK"], 0);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(mRow["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(mRow["LOGGER_TYPE"]);
                }
                #endregion

                //Arrivati alla fine
                ad.Update(_dataSet, "LIVING_LOGGER");
                myTransaction.Commit();
            }
            catch (Exception w)
            {
                // This overload uses its own caption code, so the two LoadLogger variants can be
                // told apart from the message box.
                MessageBox.Show(w.Message, "0x0695");
            }
        }

        /// <summary>
        /// The EliminaLogger.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        /// <param name="datainizio">The datainizio<see cref="DateTime"/>.</param>
        /// <param name="datafine">The datafine<see cref="DateTime"/>.</param>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {
            // Deletes the stored logger rows of one serial within an inclusive date range and then
            // marks the matching RAM slots as empty.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            FbTransaction myTransaction = null;

            try
            {
                // The delete runs in a transaction. The in-memory slots are only changed after the
                // commit succeeds, so a failed delete leaves RAM untouched.
                myTransaction = miaConn.BeginTransaction();

                // The statement filters on @seriale, @datainizio and @datafine, and all three are
                // added to the command.
                myCommand = new FbCommand("DELETE FROM LIVING_LOGGER " + "WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCommand.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                myCommand.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);
                // Parameter names are bound by name, so the order in which they are added does not
                // matter.
                myCommand.ExecuteNonQuery();

                myTransaction.Commit();
                // committed: a later error has nothing to roll back
                myTransaction = null;

                #region Elimina su RAM

                // RAM uses the same inclusive bounds as the delete. Example: if the bounds convert
                // to 100 and 200, slots with times 100 and 150 are marked 255 and a slot with 201
                // is kept. Only logger_type changes, and the other fields stay in the slot.
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    if (_ram.logger[i].event_time >= myLib.general.DateTimeToSeconds(1, datainizio) && _ram.logger[i].event_time <= myLib.general.DateTimeToSeconds(1, datafine)) _ram.logger[i].logger_type.data = 255;
                }
                #endregion
            }
            catch (Exception w)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();

                MessageBox.Show(w.Message, "0x0696");
            }
        }

        /// <summary>
        /// The EliminaLogger.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Deletes every stored logger row of one serial and then marks every RAM logger slot
            // as empty.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            FbTransaction myTransaction = null;

            try
            {
                // The delete is committed before RAM is touched, so a database failure leaves the
                // in-memory logger as it was.
                myTransaction = miaConn.BeginTransaction();

                myCommand = new FbCommand("DELETE FROM LIVING_LOGGER " + "WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCommand.ExecuteNonQuery();

                myTransaction.Commit();
                // committed: a later error has nothing to roll back
                myTransaction = null;

                #region Elimina su RAM

                // Only the type byte is set to 255. Times and other fields stay in the slots, but
                // the Load methods treat 255 as empty.
                for (int i = 0; i < general.MAX_NUM_LOGGER; i++) _ram.logger[i].logger_type.data = 255;

                #endregion
            }
            catch (Exception w)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();

                MessageBox.Show(w.Message, "0x0697");
            }
        }

        /// <summary>
        /// The LoadTimerWOD.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void LoadTimerWOD(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Copies the on and off hours and minutes of each stored weekday row into _ram.Timers
            // for one serial. Slots with no stored row keep whatever they already held.
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;

            try
            {
                // No transaction is used here. The adapter runs its select on the given connection
                // by itself.
                ad = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter type is inferred from the long value, unlike the save methods,
                // which set FbDbType.Integer explicitly.
                ad.SelectCommand.Parameters.Add("@seriale", seriale);
                ad.Fill(_dataSet, "LIVING_TIMER_WOD");

                DataRow newRow;

                for (int i = 0; i < _dataSet.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    newRow = _dataSet.Tables["LIVING_TIMER_WOD"].Rows[i];

                    // NUMEROTIMER and GIORNOSETTIMANA are the indices written by SaveTimerWOD, so
                    // each row goes back into the same timer and day slot. An index outside the
                    // arrays throws and ends the loop in the catch block, and rows already copied
                    // stay in RAM.
                    Int32 t = myLib.general.ConvertiToInt32(newRow["NUMEROTIMER"]);
                    Int32 d = myLib.general.ConvertiToInt32(newRow["GIORNOSETTIMANA"]);

                    _ram.Timers[t].week_days[d].h_on = myLib.general.ConvertiToByte(newRow["H_ON"]);
                    _ram.Timers[t].week_days[d].h_off = myLib.general.ConvertiToByte(newRow["H_OFF"]);
                    _ram.Timers[t].week_days[d].min_on = myLib.general.ConvertiToByte(newRow["MIN_ON"]);
                    _ram.Timers[t].week_days[d].min_off = myLib.general.ConvertiToByte(newRow["MIN_OFF"]);
                }

                // The adapter is disposed only when the whole load succeeds.
                ad.Dispose();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "0x0698");
            }
        }

        /// <summary>
        /// The LoadTimerWOD50.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void LoadTimerWOD50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Does the same as LoadTimerWOD and also reads a second on/off pair per day. The table
            // must therefore have the H_ON2, H_OFF2, MIN_ON2 and MIN_OFF2 columns, or the row
            // lookup throws.
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;

            try
            {
                ad = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
                ad.SelectCommand.Parameters.Add("@seriale", seriale);
                ad.Fill(_dataSet, "LIVING_TIMER_WOD");

                DataRow newRow;

                for (int i = 0; i < _dataSet.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
                {
                    newRow = _dataSet.Tables["LIVING_TIMER_WOD"].Rows[i];

                    Int32 t = myLib.general.ConvertiToInt32(newRow["NUMEROTIMER"]);
                    Int32 d = myLib.general.ConvertiToInt32(newRow["GIORNOSETTIMANA"]);

                    _ram.Timers[t].week_days[d].h_on = myLib.general.ConvertiToByte(newRow["H_ON"]);
                    _ram.Timers[t].week_days[d].h_off = myLib.general.ConvertiToByte(newRow["H_OFF"]);
                    _ram.Timers[t].week_days[d].min_on = myLib.general.ConvertiToByte(newRow["MIN_ON"]);
                    _ram.Timers[t].week_days[d].min_off = myLib.general.ConvertiToByte(newRow["MIN_OFF"]);

                    // The second on/off window of the same day goes into the "2" fields of the
                    // same slot.
                    _ram.Timers[t].week_days[d].h_on2 = myLib.general.ConvertiToByte(newRow["H_ON2"]);
                    _ram.Timers[t].week_days[d].h_off2 = myLib.general.ConvertiToByte(newRow["H_OFF2"]);
                    _ram.Timers[t].week_days[d].min_on2 = myLib.general.ConvertiToByte(newRow["MIN_ON2"]);
                    _ram.Timers[t].week_days[d].min_off2 = myLib.general.ConvertiToByte(newRow["MIN_OFF2"]);

                }

                ad.Dispose();
            }
            catch (Exception w)
            {
                // This method shows the same caption code as LoadTimerWOD, so the message box
                // cannot tell the two apart.
                MessageBox.Show(w.Message, "0x0698");
            }
        }


        /// <summary>
        /// The SaveTimerWOD.
        /// </summary>
        /// <param name="seriale1">The seriale1<see cref="long"/>.</param>
        /// <param name="seriale2">The seriale2<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void SaveTimerWOD(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Replaces the weekly schedule rows: it optionally deletes the rows of seriale1, then
            // inserts one row for every timer and day pair from RAM under seriale2, all in one
            // transaction.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;
            FbTransaction myTransaction = null;
            try
            {
                myTransaction = miaConn.BeginTransaction();
                // A seriale1 of -1 skips the delete. Passing the same serial twice rewrites the
                // schedule in place.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_TIMER_WOD " + "WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                myCommand = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                ad = new FbDataAdapter(myCommand);
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_TIMER_WOD");

                #region Saving
                DataRow newRow;
                // All timer and day slots are saved whether they are set or not, giving
                // MAX_NUM_TIMERS × MAX_NUM_DAYSOFWEEK rows. Example: timer 2, day 3 becomes
                // NUMEROTIMER 2 and GIORNOSETTIMANA 3.
                for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    for (int j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        newRow = _dataSet.Tables["LIVING_TIMER_WOD"].NewRow();
                        newRow["NUMEROSERIE"] = seriale2;
                        newRow["NUMEROTIMER"] = i;
                        newRow["GIORNOSETTIMANA"] = j;
                        // PROGRESSIVO takes the timer index, so every day row of one timer carries
                        // the same value.
                        newRow["PROGRESSIVO"] = i;
                        // Only the first on/off pair is written. The H_ON2 family that
                        // LoadTimerWOD50 reads is not set on these rows.
                        newRow["H_ON"] = _ram.Timers[i].week_days[j].h_on;
                        newRow["H_OFF"] = _ram.Timers[i].week_days[j].h_off;
                        newRow["MIN_ON"] = _ram.Timers[i].week_days[j].min_on;
                        newRow["MIN_OFF"] = _ram.Timers[i].week_days[j].min_off;

                        _dataSet.Tables["LIVING_TIMER_WOD"].Rows.Add(newRow);
                    }

                }
                #endregion
                // Every row here is Added, so Update issues one INSERT per timer and day inside
                // the transaction.
                ad.Update(_dataSet, "LIVING_TIMER_WOD");
                myTransaction.Commit();
            }
            catch (Exception w)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();

                MessageBox.Show(w.Message, "0x0699");
            }
        }

        /// <summary>
        /// The LoadTimerEXCEPTION.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void LoadTimerEXCEPTION(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Copies the time window and the start and stop day and month of each stored exception
            // into _ram.Timers for one serial. Slots with no stored row keep their previous
            // values.
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;

            try
            {
                ad = new FbDataAdapter("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn);
                ad.SelectCommand.Parameters.Add("@seriale", seriale);
                ad.Fill(_dataSet, "LIVING_TIMER_EXCEPTION");

                DataRow newRow;

                for (int i = 0; i < _dataSet.Tables["LIVING_TIMER_EXCEPTION"].Rows.Count; i++)
                {
                    newRow = _dataSet.Tables["LIVING_TIMER_EXCEPTION"].Rows[i];

                    Int32 t = myLib.general.ConvertiToInt32(newRow["NUMEROTIMER"]);
                    // NUMEXC selects the exception slot inside the timer and NUMEROTIMER selects
                    // the timer, matching the indices SaveTimerEXCEPTION writes.
                    Int32 d = myLib.general.ConvertiToInt32(newRow["NUMEXC"]);

                    _ram.Timers[t].exceptions[d].giorno.h_on = myLib.general.ConvertiToByte(newRow["H_ON"]);
                    _ram.Timers[t].exceptions[d].giorno.h_off = myLib.general.ConvertiToByte(newRow["H_OFF"]);
                    _ram.Timers[t].exceptions[d].giorno.min_on = myLib.general.ConvertiToByte(newRow["MIN_ON"]);
                    _ram.Timers[t].exceptions[d].giorno.min_off = myLib.general.ConvertiToByte(newRow["MIN_OFF"]);
                    // The day and month bounds are stored as single bytes in four separate columns
                    // and copied unchanged.
                    _ram.Timers[t].exceptions[d].giorno_start = myLib.general.ConvertiToByte(newRow["GIORNO_START"]);
                    _ram.Timers[t].exceptions[d].giorno_stop = myLib.general.ConvertiToByte(newRow["GIORNO_STOP"]);
                    _ram.Timers[t].exceptions[d].mese_start = myLib.general.ConvertiToByte(newRow["MESE_START"]);
                    _ram.Timers[t].exceptions[d].mese_stop = myLib.general.ConvertiToByte(newRow["MESE_STOP"]);
                }

                ad.Dispose();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "0x0700");
            }
        }

        /// <summary>
        /// The SaveTimerEXCEPTION.
        /// </summary>
        /// <param name="seriale1">The seriale1<see cref="long"/>.</param>
        /// <param name="seriale2">The seriale2<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void SaveTimerEXCEPTION(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Replaces the timer exception rows: it optionally deletes the rows of seriale1, then
            // inserts MAX_NUM_TIMERS × MAX_NUM_EXCEPTIONS rows from RAM under seriale2 in one
            // transaction, rolled back on error.
            FbCommand myCommand = null;
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;
            FbCommandBuilder cmds = null;

            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();
                // A seriale1 of -1 skips the delete, so the rows of seriale2 are only added to.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_TIMER_EXCEPTION " + "WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                myCommand = new FbCommand("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                ad = new FbDataAdapter(myCommand);
                cmds = new FbCommandBuilder(ad);

                ad.Fill(_dataSet, "LIVING_TIMER_EXCEPTION");

                #region Saving
                DataRow newRow;
                // Every exception slot of every timer is written, including slots never set in
                // RAM. This keeps NUMEROTIMER and NUMEXC aligned with the arrays that the load
                // method indexes.
                for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    for (int j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        newRow = _dataSet.Tables["LIVING_TIMER_EXCEPTION"].NewRow();
                        newRow["NUMEROSERIE"] = seriale2;
                        newRow["NUMEROTIMER"] = i;
                        newRow["NUMEXC"] = j;
                        // Unlike SaveTimerWOD, PROGRESSIVO here takes the inner index j, the
                        // exception number, not the timer index.
                        newRow["PROGRESSIVO"] = j;
                        newRow["H_ON"] = _ram.Timers[i].exceptions[j].giorno.h_on;
                        newRow["H_OFF"] = _ram.Timers[i].exceptions[j].giorno.h_off;
                        newRow["MIN_ON"] = _ram.Timers[i].exceptions[j].giorno.min_on;
                        newRow["MIN_OFF"] = _ram.Timers[i].exceptions[j].giorno.min_off;
                        newRow["GIORNO_START"] = _ram.Timers[i].exceptions[j].giorno_start;
                        newRow["GIORNO_STOP"] = _ram.Timers[i].exceptions[j].giorno_stop;
                        newRow["MESE_START"] = _ram.Timers[i].exceptions[j].mese_start;
                        newRow["MESE_STOP"] = _ram.Timers[i].exceptions[j].mese_stop;


                        _dataSet.Tables["LIVING_TIMER_EXCEPTION"].Rows.Add(newRow);
                    }

                }
                #endregion

                ad.Update(_dataSet, "LIVING_TIMER_EXCEPTION");

                // The commit makes the delete and all the inserts visible together. Any exception
                // before it reaches the rollback.
                myTransaction.Commit();
            }
            catch (Exception w)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();

                MessageBox.Show(w.Message, "0x0701");
            }
        }

        /// <summary>
        /// The LoadTerminali.
        /// </summary>
        /// <param name="seriale">The seriale<see cref="long"/>.</param>
        /// <param name="miaConn">The miaConn<see cref="FbConnection"/>.</param>
        /// <param name="_ram">The _ram<see cref="general.Tag_RAM_Globale"/>.</param>
        public void LoadTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Copies the stored settings of each terminal of one serial into _ram.Terminali,
            // indexed by the NUMEROTERMINALE column. There is no matching save method in this
            // file.
            DataSet _dataSet = new DataSet();
            FbDataAdapter ad = null;

            try
            {
                ad = new FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                ad.SelectCommand.Parameters.Add("@seriale", seriale);
                ad.Fill(_dataSet, "LIVING_TERMINALI");

                DataRow newRow;

                for (int i = 0; i < _dataSet.Tables["LIVING_TERMINALI"].Rows.Count; i++)
                {
                    newRow = _dataSet.Tables["LIVING_TERMINALI"].Rows[i];

                    // An index outside the Terminali array throws and ends the load in the catch
                    // block, and terminals already copied stay in RAM.
                    Int32 t = myLib.general.ConvertiToInt32(newRow["NUMEROTERMINALE"]);

                    // The five threshold columns SOGLIA1 to SOGLIA5 fill soglie[0] to soglie[4] in
                    // order.
                    _ram.Terminali[t].soglie[0] = myLib.general.ConvertiToByte(newRow["SOGLIA1"]);
                    _ram.Terminali[t].soglie[1] = myLib.general.ConvertiToByte(newRow["SOGLIA2"]);
                    _ram.Terminali[t].soglie[2] = myLib.general.ConvertiToByte(newRow["SOGLIA3"]);
                    _ram.Terminali[t].soglie[3] = myLib.general.ConvertiToByte(newRow["SOGLIA4"]);
                    _ram.Terminali[t].soglie[4] = myLib.general.ConvertiToByte(newRow["SOGLIA5"]);
                    _ram.Terminali[t].bilanciamento = myLib.general.ConvertiToByte(newRow["BILANCIAMENTO"]);
                    _ram.Terminali[t].livelli_1 = myLib.general.ConvertiToByte(newRow["LIVELLI_1"]);
                    _ram.Terminali[t].livelli_2 = myLib.general.ConvertiToByte(newRow["LIVELLI_2"]);
                    _ram.Terminali[t].livelli_3 = myLib.general.ConvertiToByte(newRow["LIVELLI_3"]);
                    _ram.Terminali[t].tempo_mono = myLib.general.ConvertiToByte(newRow["TEMPO_MONO"]);
                    // OPT_OUT is copied as a whole byte into opt_out.opzioni.
                    _ram.Terminali[t].opt_out.opzioni = myLib.general.ConvertiToByte(newRow["OPT_OUT"]);
                    _ram.Terminali[t].tipo_term = myLib.general.ConvertiToByte(newRow["TIPO_TERM"]);
                    // PRESENTE is converted to a boolean, while the expander save writes its
                    // presence value from RAM without conversion.
                    _ram.Terminali[t].presente = myLib.general.ConvertiToBoolean(newRow["PRESENTE"]);
                }

                // The adapter is disposed only when every row is copied without error.
                ad.Dispose();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "0x0702");
            }
        }
        #endregion
    }
}
