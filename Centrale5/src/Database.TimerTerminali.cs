/*
 * Copies timer schedules, timer exceptions and terminal settings between the Firebird tables
 * LIVING_TIMER_WOD, LIVING_TIMER_EXCEPTION and LIVING_TERMINALI and the in-memory
 * general.Tag_RAM_Globale structure, all keyed by the NUMEROSERIE column, and clears LIVING_LOGGER
 * rows for a serial. Load methods select the rows of one serial and write each row into the array
 * slot named by its index columns, so slots with no row keep whatever they held. Save methods open
 * a transaction on the given connection, delete the rows of seriale1 unless it is -1, then build
 * one new row per array slot for seriale2 and insert them through an FbDataAdapter before
 * committing. The _10, _50 and _60 variants differ only in columns: one on/off window, a second
 * window, then also the per-timer Aree in NEW_FIELD1. Every method catches any exception, shows
 * its message in a message box and returns normally, rolling back first where a transaction was
 * opened.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;


using onvif.services;
using System.ServiceModel;
using System.ServiceModel.Description;


using System.Data.Common;







using Infragistics.Win.Layout;

using Microsoft.Win32;


using TALMENEX;
using FirebirdSql.Data.Common;

using DbManager;

using CrystalDecisions.Shared;

using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.ReportSource;



using System.Media;
using System.Net.NetworkInformation;


using System.Diagnostics.Eventing.Reader;
using Capability = onvif.services.Capability;

namespace Centrale5
{
public partial class Database
{
    /// <summary>
    /// Deletes every LIVING_LOGGER row of the given serial inside a transaction on miaConn, which
    /// must already be open for BeginTransaction to succeed.
    /// </summary>
    public void EliminaLogger(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
        FbCommand obj_fbCmd = null;
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;
        FbCommandBuilder obj_fbCmdBlder = null;
        FbTransaction objTans = null;

        try
        {
            objTans = miaConn.BeginTransaction();
            //
            obj_fbCmd = new FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, objTans);
            obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
            obj_fbCmd.ExecuteNonQuery();


             // The commit comes before the in-memory change, so the logger slots are only touched
             // once the delete is durable; a failing delete jumps to the catch and leaves
             // _ram.logger as it was.
             objTans.Commit();

            // After a successful delete, every slot of _ram.logger gets logger_type.data set to
            // 255, whatever it held before.
            for (int i = 0; i < _ram.logger.Length; i++)
            {
                _ram.logger[i].logger_type.data = 255;
            }

        }
        catch (Exception exc)
        {
            // objTans is still null only when BeginTransaction itself threw, so there is nothing
            // to roll back in that case.
            if (objTans != null)
                objTans.Rollback();
            MessageBox.Show(exc.Message);
        }
    }




    /// <summary>
    /// Loads the single daily on/off window of each timer for one serial, reading with no
    /// transaction; DbDataAdapter.Fill opens the connection itself if it is closed and closes it
    /// again afterwards.
    /// </summary>
    public void LoadTimerWOD_10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;



        try
        {
            obj_fbSel = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
              // The parameter is added by value only, so its database type is inferred from the
              // long passed in.
              obj_fbSel.SelectCommand.Parameters.Add("@seriale", seriale);
            obj_fbSel.Fill(ds, "LIVING_TIMER_WOD");

            DataRow dr;
            // Each row addresses one cell, for example NUMEROTIMER 3 and GIORNOSETTIMANA 6 fill
            // _ram.Timers[3].week_days[6]; an index outside either array throws
            // IndexOutOfRangeException, the catch stops the loop, and rows already applied stay in
            // _ram.
            for (int i = 0; i < ds.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
            {
                dr = ds.Tables["LIVING_TIMER_WOD"].Rows[i];
                int num_timer = general.ConvertiToInt32(dr["NUMEROTIMER"]);
                int giorno_settimana = general.ConvertiToInt32(dr["GIORNOSETTIMANA"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_on = general.ConvertiToByte(dr["H_ON"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_off = general.ConvertiToByte(dr["H_OFF"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_on = general.ConvertiToByte(dr["MIN_ON"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_off = general.ConvertiToByte(dr["MIN_OFF"]);

            }
            // Dispose is only reached when the whole loop succeeds; on an exception the adapter is
            // left to the garbage collector.
            obj_fbSel.Dispose();



        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message);
        }
    }


    /// <summary>
    /// Same as LoadTimerWOD_10 but also reads the second on/off window of each day; DataRow throws
    /// ArgumentException on the first row if the result set lacks H_ON2 or the other second-window
    /// columns.
    /// </summary>
    public void LoadTimerWOD_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;



        try
        {
            obj_fbSel = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
              obj_fbSel.SelectCommand.Parameters.Add("@seriale", seriale);
            obj_fbSel.Fill(ds, "LIVING_TIMER_WOD");

            DataRow dr;
            for (int i = 0; i < ds.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
            {
                dr = ds.Tables["LIVING_TIMER_WOD"].Rows[i];
                int num_timer = general.ConvertiToInt32(dr["NUMEROTIMER"]);
                int giorno_settimana = general.ConvertiToInt32(dr["GIORNOSETTIMANA"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_on = general.ConvertiToByte(dr["H_ON"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_off = general.ConvertiToByte(dr["H_OFF"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_on = general.ConvertiToByte(dr["MIN_ON"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_off = general.ConvertiToByte(dr["MIN_OFF"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_on2 = general.ConvertiToByte(dr["H_ON2"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_off2 = general.ConvertiToByte(dr["H_OFF2"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_on2 = general.ConvertiToByte(dr["MIN_ON2"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_off2 = general.ConvertiToByte(dr["MIN_OFF2"]);
            }
            obj_fbSel.Dispose();



        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message);
        }
    }


    /// <summary>
    /// Same as LoadTimerWOD_50 plus the per-timer Aree value, read from the NEW_FIELD1 column.
    /// </summary>
    public void LoadTimerWOD_60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;



        try
        {
            obj_fbSel = new FbDataAdapter("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn);
              obj_fbSel.SelectCommand.Parameters.Add("@seriale", seriale);
            obj_fbSel.Fill(ds, "LIVING_TIMER_WOD");

            DataRow dr;
            for (int i = 0; i < ds.Tables["LIVING_TIMER_WOD"].Rows.Count; i++)
            {
                dr = ds.Tables["LIVING_TIMER_WOD"].Rows[i];
                int num_timer = general.ConvertiToInt32(dr["NUMEROTIMER"]);
                int giorno_settimana = general.ConvertiToInt32(dr["GIORNOSETTIMANA"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_on = general.ConvertiToByte(dr["H_ON"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_off = general.ConvertiToByte(dr["H_OFF"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_on = general.ConvertiToByte(dr["MIN_ON"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_off = general.ConvertiToByte(dr["MIN_OFF"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_on2 = general.ConvertiToByte(dr["H_ON2"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].h_off2 = general.ConvertiToByte(dr["H_OFF2"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_on2 = general.ConvertiToByte(dr["MIN_ON2"]);
                _ram.Timers[num_timer].week_days[giorno_settimana].min_off2 = general.ConvertiToByte(dr["MIN_OFF2"]);
                


                // Aree belongs to the timer, not to the day, so every day row of the same timer
                // overwrites it and the last row read for that timer wins; SaveTimerWOD_60 writes
                // the same value into each day row, so the rows normally agree.
                _ram.Timers[num_timer].Aree = general.ConvertiToUInt16(dr["NEW_FIELD1"],0);
            }
            obj_fbSel.Dispose();



        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message);
        }
    }






    /// <summary>
    /// Writes every timer/day cell of _ram as a new LIVING_TIMER_WOD row for seriale2, after
    /// optionally deleting the rows of seriale1, all in one transaction on the already open
    /// miaConn.
    /// </summary>
    public void SaveTimerWOD_10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
        FbCommand obj_fbCmd = null;
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;
        FbCommandBuilder obj_fbCmdBlder = null;
        FbTransaction objTans = null;

        try
        {
            objTans = miaConn.BeginTransaction();


            // Passing -1 as seriale1 skips the delete; rows already stored for seriale2 are only
            // removed when seriale1 equals seriale2.
            if (seriale1 != -1)
            {
                obj_fbCmd = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, objTans);
                obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                obj_fbCmd.ExecuteNonQuery();
            }


            // The select runs inside the same transaction, so when seriale1 equals seriale2 it
            // already sees the delete and returns an empty table; it is filled mainly to give
            // NewRow the table's column schema.
            obj_fbCmd = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, objTans);
            obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            obj_fbSel = new FbDataAdapter(obj_fbCmd);
            // The command builder derives the INSERT statement that Update uses for added rows
            // from this single-table select.
            obj_fbCmdBlder = new FbCommandBuilder(obj_fbSel);
            obj_fbSel.Fill(ds, "LIVING_TIMER_WOD");



            DataRow dr;
            // Rows are written for every slot, not only for changed or non-empty ones; if
            // MAX_NUM_TIMERS were 4 and MAX_NUM_DAYSOFWEEK 7, the loops would add 28 rows.
            for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                for (int j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    dr = ds.Tables["LIVING_TIMER_WOD"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTIMER"] = i;
                    dr["GIORNOSETTIMANA"] = j;
                    // PROGRESSIVO receives the timer index, so all day rows of one timer share the
                    // same value.
                    dr["PROGRESSIVO"] = i;
                    dr["H_ON"] = _ram.Timers[i].week_days[j].h_on;
                    dr["H_OFF"] = _ram.Timers[i].week_days[j].h_off;
                    dr["MIN_ON"] = _ram.Timers[i].week_days[j].min_on;
                    dr["MIN_OFF"] = _ram.Timers[i].week_days[j].min_off;
                    ds.Tables["LIVING_TIMER_WOD"].Rows.Add(dr);

                }
            }

            // Update sends an INSERT only for rows in the Added state, so rows that came back from
            // the Fill are left as they are; Commit then makes the delete and the inserts visible
            // together.
            obj_fbSel.Update(ds, "LIVING_TIMER_WOD");
            objTans.Commit();



        }
        catch (Exception exc)
        {
            // Any failure in the delete, the fill or the inserts rolls back the whole transaction,
            // so the table keeps its previous rows for both serials.
            if (objTans != null)
                objTans.Rollback();
            MessageBox.Show(exc.Message);
        }
    }

    /// <summary>
    /// Same sequence as SaveTimerWOD_10 but each row also carries the second on/off window, so the
    /// target table must have the H_ON2, H_OFF2, MIN_ON2 and MIN_OFF2 columns.
    /// </summary>
    public void SaveTimerWOD_50(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
        FbCommand obj_fbCmd = null;
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;
        FbCommandBuilder obj_fbCmdBlder = null;
        FbTransaction objTans = null;

        try
        {
            objTans = miaConn.BeginTransaction();


            // As in the other save methods, -1 skips the delete and leaves the rows of any serial
            // untouched.
            if (seriale1 != -1)
            {
                obj_fbCmd = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, objTans);
                obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                obj_fbCmd.ExecuteNonQuery();
            }


            obj_fbCmd = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, objTans);
            obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            obj_fbSel = new FbDataAdapter(obj_fbCmd);
            obj_fbCmdBlder = new FbCommandBuilder(obj_fbSel);
            obj_fbSel.Fill(ds, "LIVING_TIMER_WOD");



            DataRow dr;
            // Row count is MAX_NUM_TIMERS times MAX_NUM_DAYSOFWEEK, one per timer/day cell, each
            // with both windows.
            for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                for (int j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    dr = ds.Tables["LIVING_TIMER_WOD"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTIMER"] = i;
                    dr["GIORNOSETTIMANA"] = j;
                    dr["PROGRESSIVO"] = i;
                    dr["H_ON"] = _ram.Timers[i].week_days[j].h_on;
                    dr["H_OFF"] = _ram.Timers[i].week_days[j].h_off;
                    dr["MIN_ON"] = _ram.Timers[i].week_days[j].min_on;
                    dr["MIN_OFF"] = _ram.Timers[i].week_days[j].min_off;
                    dr["H_ON2"] = _ram.Timers[i].week_days[j].h_on2;
                    dr["H_OFF2"] = _ram.Timers[i].week_days[j].h_off2;
                    dr["MIN_ON2"] = _ram.Timers[i].week_days[j].min_on2;
                    dr["MIN_OFF2"] = _ram.Timers[i].week_days[j].min_off2;
                    ds.Tables["LIVING_TIMER_WOD"].Rows.Add(dr);

                }
            }

            obj_fbSel.Update(ds, "LIVING_TIMER_WOD");
            objTans.Commit();



        }
        catch (Exception exc)
        {
            if (objTans != null)
                objTans.Rollback();
            MessageBox.Show(exc.Message);
        }
    }

    /// <summary>
    /// Same sequence as SaveTimerWOD_50 with the timer's Aree value added to every row in the
    /// NEW_FIELD1 column.
    /// </summary>
    public void SaveTimerWOD_60(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
        FbCommand obj_fbCmd = null;
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;
        FbCommandBuilder obj_fbCmdBlder = null;
        FbTransaction objTans = null;

        try
        {
            objTans = miaConn.BeginTransaction();


            // Delete of seriale1 runs first so that, when both serials match, the following select
            // and inserts start from an empty set.
            if (seriale1 != -1)
            {
                obj_fbCmd = new FbCommand("DELETE FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, objTans);
                obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                obj_fbCmd.ExecuteNonQuery();
            }


            obj_fbCmd = new FbCommand("SELECT * FROM LIVING_TIMER_WOD WHERE NUMEROSERIE = @seriale", miaConn, objTans);
            obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            obj_fbSel = new FbDataAdapter(obj_fbCmd);
            obj_fbCmdBlder = new FbCommandBuilder(obj_fbSel);
            obj_fbSel.Fill(ds, "LIVING_TIMER_WOD");



            DataRow dr;
            for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                for (int j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    dr = ds.Tables["LIVING_TIMER_WOD"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTIMER"] = i;
                    dr["GIORNOSETTIMANA"] = j;
                    dr["PROGRESSIVO"] = i;
                    dr["H_ON"] = _ram.Timers[i].week_days[j].h_on;
                    dr["H_OFF"] = _ram.Timers[i].week_days[j].h_off;
                    dr["MIN_ON"] = _ram.Timers[i].week_days[j].min_on;
                    dr["MIN_OFF"] = _ram.Timers[i].week_days[j].min_off;
                    dr["H_ON2"] = _ram.Timers[i].week_days[j].h_on2;
                    dr["H_OFF2"] = _ram.Timers[i].week_days[j].h_off2;
                    dr["MIN_ON2"] = _ram.Timers[i].week_days[j].min_on2;
                    dr["MIN_OFF2"] = _ram.Timers[i].week_days[j].min_off2;





                    // Aree is a single value per timer, so the same number is repeated in every
                    // day row of timer i; LoadTimerWOD_60 reads it back from whichever of those
                    // rows comes last.
                    dr["NEW_FIELD1"] = _ram.Timers[i].Aree;
                    ds.Tables["LIVING_TIMER_WOD"].Rows.Add(dr);

                }
            }

            // All rows go out in one Update call and become visible only with the commit that
            // follows.
            obj_fbSel.Update(ds, "LIVING_TIMER_WOD");
            objTans.Commit();



        }
        catch (Exception exc)
        {
            if (objTans != null)
                objTans.Rollback();
            MessageBox.Show(exc.Message);
        }
    }




    /// <summary>
    /// Loads each timer's exception entries for one serial; each row fills exceptions[NUMEXC] of
    /// timer NUMEROTIMER with an on/off time in giorno plus start and stop day and month bytes.
    /// </summary>
    public void LoadTimerEXCEPTION(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;



        try
        {
            obj_fbSel = new FbDataAdapter("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn);
              obj_fbSel.SelectCommand.Parameters.Add("@seriale", seriale);
            obj_fbSel.Fill(ds, "LIVING_TIMER_EXCEPTION");

            DataRow dr;
            // For example a row with NUMEROTIMER 2 and NUMEXC 5 writes into
            // _ram.Timers[2].exceptions[5]; an index out of range throws, ends the loop through
            // the catch, and keeps the rows already applied.
            for (int i = 0; i < ds.Tables["LIVING_TIMER_EXCEPTION"].Rows.Count; i++)
            {
                dr = ds.Tables["LIVING_TIMER_EXCEPTION"].Rows[i];
                int num_timer = general.ConvertiToInt32(dr["NUMEROTIMER"]);
                int num_eccezione = general.ConvertiToInt32(dr["NUMEXC"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].giorno.h_on = general.ConvertiToByte(dr["H_ON"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].giorno.h_off = general.ConvertiToByte(dr["H_OFF"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].giorno.min_on = general.ConvertiToByte(dr["MIN_ON"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].giorno.min_off = general.ConvertiToByte(dr["MIN_OFF"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].giorno_start = general.ConvertiToByte(dr["GIORNO_START"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].giorno_stop = general.ConvertiToByte(dr["GIORNO_STOP"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].mese_start = general.ConvertiToByte(dr["MESE_START"]);
                _ram.Timers[num_timer].exceptions[num_eccezione].mese_stop = general.ConvertiToByte(dr["MESE_STOP"]);
            }
            // Reached only when every row was applied without an exception.
            obj_fbSel.Dispose();



        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message);
        }
    }






    /// <summary>
    /// Writes every exception slot of every timer as a new LIVING_TIMER_EXCEPTION row for seriale2,
    /// after optionally deleting the rows of seriale1, within one transaction on the already open
    /// miaConn.
    /// </summary>
    public void SaveTimerEXCEPTION(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
        FbCommand obj_fbCmd = null;
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;
        FbCommandBuilder obj_fbCmdBlder = null;
        FbTransaction objTans = null;

        try
        {

            objTans = miaConn.BeginTransaction();


            // -1 skips the delete, as in the timer save methods.
            if (seriale1 != -1)
            {
                obj_fbCmd = new FbCommand("DELETE FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, objTans);
                obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                obj_fbCmd.ExecuteNonQuery();
            }


            obj_fbCmd = new FbCommand("SELECT * FROM LIVING_TIMER_EXCEPTION WHERE NUMEROSERIE = @seriale", miaConn, objTans);
            obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            obj_fbSel = new FbDataAdapter(obj_fbCmd);
            obj_fbCmdBlder = new FbCommandBuilder(obj_fbSel);
            obj_fbSel.Fill(ds, "LIVING_TIMER_EXCEPTION");



            DataRow dr;
            // Row count is MAX_NUM_TIMERS times MAX_NUM_EXCEPTIONS; every slot is written,
            // including exceptions holding no real data.
            for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                for (int j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                {
                    dr = ds.Tables["LIVING_TIMER_EXCEPTION"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTIMER"] = i;
                    dr["NUMEXC"] = j;
                    // Unlike the weekly timer rows, PROGRESSIVO here holds the exception index j,
                    // so it repeats across timers rather than across days.
                    dr["PROGRESSIVO"] = j;
                    dr["H_ON"] = _ram.Timers[i].exceptions[j].giorno.h_on;
                    dr["H_OFF"] = _ram.Timers[i].exceptions[j].giorno.h_off;
                    dr["MIN_ON"] = _ram.Timers[i].exceptions[j].giorno.min_on;
                    dr["MIN_OFF"] = _ram.Timers[i].exceptions[j].giorno.min_off;
                    dr["GIORNO_START"] = _ram.Timers[i].exceptions[j].giorno_start;
                    dr["GIORNO_STOP"] = _ram.Timers[i].exceptions[j].giorno_stop;
                    dr["MESE_START"] = _ram.Timers[i].exceptions[j].mese_start;
                    dr["MESE_STOP"] = _ram.Timers[i].exceptions[j].mese_stop;
                    ds.Tables["LIVING_TIMER_EXCEPTION"].Rows.Add(dr);

                }
            }

            // Only the added rows become INSERTs; the commit after them makes the delete and the
            // inserts visible together.
            obj_fbSel.Update(ds, "LIVING_TIMER_EXCEPTION");
            objTans.Commit();




        }
        catch (Exception exc)
        {
            if (objTans != null)
                objTans.Rollback();
            MessageBox.Show(exc.Message);
        }
    }







    /// <summary>
    /// Loads the settings of each terminal for one serial into _ram.Terminali, indexed by the
    /// NUMEROTERMINALE column.
    /// </summary>
    public void LoadTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;



        try
        {
            obj_fbSel = new FbDataAdapter("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
              obj_fbSel.SelectCommand.Parameters.Add("@seriale", seriale);
            obj_fbSel.Fill(ds, "LIVING_TERMINALI");

            DataRow dr;
            for (int i = 0; i < ds.Tables["LIVING_TERMINALI"].Rows.Count; i++)
            {
                dr = ds.Tables["LIVING_TERMINALI"].Rows[i];
                // num_reale indexes Terminali directly; a value beyond the array throws, and the
                // catch then skips every remaining row.
                int num_reale = general.ConvertiToInt32(dr["NUMEROTERMINALE"]);
                // The five threshold columns SOGLIA1 to SOGLIA5 map in order to soglie[0] through
                // soglie[4].
                _ram.Terminali[num_reale].soglie[0] = general.ConvertiToByte(dr["SOGLIA1"]);
                _ram.Terminali[num_reale].soglie[1] = general.ConvertiToByte(dr["SOGLIA2"]);
                _ram.Terminali[num_reale].soglie[2] = general.ConvertiToByte(dr["SOGLIA3"]);
                _ram.Terminali[num_reale].soglie[3] = general.ConvertiToByte(dr["SOGLIA4"]);
                _ram.Terminali[num_reale].soglie[4] = general.ConvertiToByte(dr["SOGLIA5"]);

                _ram.Terminali[num_reale].bilanciamento = general.ConvertiToByte(dr["BILANCIAMENTO"]);
                _ram.Terminali[num_reale].livelli_1 = general.ConvertiToByte(dr["LIVELLI_1"]);
                _ram.Terminali[num_reale].livelli_2 = general.ConvertiToByte(dr["LIVELLI_2"]);
                _ram.Terminali[num_reale].livelli_3 = general.ConvertiToByte(dr["LIVELLI_3"]);
                _ram.Terminali[num_reale].tempo_mono = general.ConvertiToByte(dr["TEMPO_MONO"]);
                _ram.Terminali[num_reale].opt_out.opzioni = general.ConvertiToByte(dr["OPT_OUT"]);
                _ram.Terminali[num_reale].tipo_term = general.ConvertiToByte(dr["TIPO_TERM"]);
                _ram.Terminali[num_reale].presente = general.ConvertiToBoolean(dr["PRESENTE"]);

                // VettoreIconeUscite and VettoreAltreOpzioniUscite are indexed only for numbers
                // below MAX_NUM_TERMINALI_LOGICI, while Terminali rows go up to twice that; if
                // MAX_NUM_TERMINALI_LOGICI were 8, rows 0 to 7 would fill both vectors and rows 8
                // to 15 only the terminal fields.
                if (num_reale < general.MAX_NUM_TERMINALI_LOGICI)
                {
                    _ram.VettoreIconeUscite[num_reale] = general.ConvertiToByte(dr["NEW_FIELD1"]);
                    _ram.VettoreAltreOpzioniUscite[num_reale] = general.ConvertiToByte(dr["NEW_FIELD2"]);
                }



            }
            // Disposed only on the success path.
            obj_fbSel.Dispose();



        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message);
        }
    }


    /// <summary>
    /// Writes 2 * MAX_NUM_TERMINALI_LOGICI terminal rows for seriale2 from _ram, after optionally
    /// deleting the rows of seriale1, within one transaction on the already open miaConn.
    /// </summary>
    public void SaveTerminali(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
        FbCommand obj_fbCmd = null;
        DataSet ds = new DataSet();
        FbDataAdapter obj_fbSel = null;
        FbCommandBuilder obj_fbCmdBlder = null;
        FbTransaction objTans = null;

        try
        {

            objTans = miaConn.BeginTransaction();


            // -1 skips the delete, as in the other save methods.
            if (seriale1 != -1)
            {
                obj_fbCmd = new FbCommand("DELETE FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, objTans);
                obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                obj_fbCmd.ExecuteNonQuery();
            }


            // Filled inside the transaction mainly to supply the column schema for NewRow; rows
            // returned here are not sent back by Update.
            obj_fbCmd = new FbCommand("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, objTans);
            obj_fbCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            obj_fbSel = new FbDataAdapter(obj_fbCmd);
            obj_fbCmdBlder = new FbCommandBuilder(obj_fbSel);
            obj_fbSel.Fill(ds, "LIVING_TERMINALI");



            DataRow dr;
            // The loop covers twice MAX_NUM_TERMINALI_LOGICI slots, matching the range that
            // LoadTerminali accepts for Terminali.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
            {

                dr = ds.Tables["LIVING_TERMINALI"].NewRow();
                dr["NUMEROSERIE"] = seriale2;
                dr["NUMEROTERMINALE"] = i;
                dr["PROGRESSIVO"] = i;
                dr["SOGLIA1"] = _ram.Terminali[i].soglie[0];
                dr["SOGLIA2"] = _ram.Terminali[i].soglie[1];
                dr["SOGLIA3"] = _ram.Terminali[i].soglie[2];
                dr["SOGLIA4"] = _ram.Terminali[i].soglie[3];
                dr["SOGLIA5"] = _ram.Terminali[i].soglie[4];
                dr["BILANCIAMENTO"] = _ram.Terminali[i].bilanciamento;
                dr["LIVELLI_1"] = _ram.Terminali[i].livelli_1;
                dr["LIVELLI_2"] = _ram.Terminali[i].livelli_2;
                dr["LIVELLI_3"] = _ram.Terminali[i].livelli_3;
                dr["TEMPO_MONO"] = _ram.Terminali[i].tempo_mono;
                dr["OPT_OUT"] = _ram.Terminali[i].opt_out.opzioni;
                dr["TIPO_TERM"] = _ram.Terminali[i].tipo_term;
                // PRESENTE is stored from the terminal's presente field; LoadTerminali reads it
                // back through ConvertiToBoolean.
                dr["PRESENTE"] = _ram.Terminali[i].presente;


                // The two extra columns are set only for the lower half of the terminals, because
                // the two vectors are only that long; in the upper half they stay at the new
                // DataRow's default.
                if (i < general.MAX_NUM_TERMINALI_LOGICI)
                {
                    dr["NEW_FIELD1"] = _ram.VettoreIconeUscite[i];
                    dr["NEW_FIELD2"] = _ram.VettoreAltreOpzioniUscite[i];
                }



                ds.Tables["LIVING_TERMINALI"].Rows.Add(dr);

            }

            // Every row built above is inserted, then the commit makes the delete and all inserts
            // visible at once; any failure before that rolls all of them back.
            obj_fbSel.Update(ds, "LIVING_TERMINALI");
            objTans.Commit();
        }
        catch (Exception exc)
        {
            if (objTans != null)
                objTans.Rollback();
            MessageBox.Show(exc.Message);
        }
    }














    // FINE
  }
}
