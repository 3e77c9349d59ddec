/*
 * Copies event configuration between the Firebird tables LIVING_EVENTO and LIVING_EVENTO_4 and the
 * in-memory arrays _ram.eventi and _ram.evento4. Each load method selects the rows of one serial
 * and writes each row into the array slot named by its NUMEROEVENTO column. Each save method works
 * inside one transaction: it may first delete the rows of seriale1, then builds one new row per
 * slot for seriale2 and lets a command builder turn them into INSERTs. LoadEvento30 and
 * SaveEvento30 read and write the same LIVING_EVENTO columns, and LoadEvento40 and SaveEvento40 do
 * the same for LIVING_EVENTO_4. Every method shows errors in a message box and returns normally,
 * so callers get no failure signal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

using myLib;

namespace Centrale7
{
    public partial class Database
    {
        #region "Section - Eventi"
        #region "Eventi"
        /// <summary>
        /// _ram is passed by ref, so the slots filled here land in the caller's own variable. Slots
        /// with no matching row keep whatever they held before the call.
        /// </summary>
        public void LoadEvento30(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter adapter = null;
            DataRow row;
            int i;
            int idx;

            try
            {
                // Rows come back in ascending NUMEROEVENTO order, so two rows with the same event
                // number write the same slot and the later one wins.
                adapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                adapter.SelectCommand.Parameters.Add("@seriale", seriale);
                adapter.Fill(ds, "LIVING_EVENTO");

                for (i = 0; i < ds.Tables["LIVING_EVENTO"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_EVENTO"].Rows[i];

                    // The event number from the row is used directly as the array index, with no
                    // range check. An index outside eventi throws, the catch below reports it, and
                    // slots written by earlier rows stay changed.
                    idx = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);
                    
                    _ram.eventi[idx].descrizione = row["DESCRIZIONE"].ToString();
                    _ram.eventi[idx].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);
                    _ram.eventi[idx].numtelOff_loggable = myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"], 0);
                    _ram.eventi[idx].mess_att_rip_auto = myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);
                    _ram.eventi[idx].messaggio_tipo = myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                    _ram.eventi[idx].messaggio_a = myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                    _ram.eventi[idx].messaggio_b = myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);
                    _ram.eventi[idx].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.eventi[idx].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.eventi[idx].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[idx].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    // The columns NEW_FIELD1 and NEW_FIELD2 carry scelta_sia and pattern_sirena.
                    // SaveEvento1020 and SaveEvento30 write them back to the same two columns, so
                    // this pairing must change in all three places at once.
                    _ram.eventi[idx].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.eventi[idx].pattern_sirena = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    _ram.eventi[idx].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]); 
                    _ram.eventi[idx].output_added_on = myLib.general.ConvertiToUInt16(row["OUTPUT_ADDED_ON"], 0); 

                }


                adapter.Dispose();
            }
            catch (Exception _err)
            {
                // Only the message is shown. The method then returns as if it had succeeded, with
                // _ram possibly half loaded.
                MessageBox.Show(_err.Message); 
            }

        }

        /// <summary>
        /// Follows the same steps as LoadEvento30, but reads LIVING_EVENTO_4 into _ram.evento4,
        /// which has its own set of columns.
        /// </summary>
        public void LoadEvento40(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter adapter = null;
            DataRow row;
            int i;
            int idx;

            try
            {
                adapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                adapter.SelectCommand.Parameters.Add("@seriale", seriale);
                adapter.Fill(ds, "LIVING_EVENTO_4");

                for (i = 0; i < ds.Tables["LIVING_EVENTO_4"].Rows.Count; i++)
                {
                    row = ds.Tables["LIVING_EVENTO_4"].Rows[i];

                    idx = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);
                   
                    
                    // Several values go into members nested inside the slot (num, opzioni, data,
                    // index). SaveEvento40 reads back from the same nested members.
                    _ram.evento4[idx].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[idx].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    _ram.evento4[idx].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"], 0);
                    _ram.evento4[idx].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[idx].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[idx].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[idx].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[idx].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[idx].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[idx].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[idx].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.evento4[idx].output_added_on = myLib.general.ConvertiToUInt16(row["OUTPUT_ADDED_ON"], 0);
                    _ram.evento4[idx].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);                    
                    _ram.evento4[idx].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    // EV_SMS is stored as ev_sms.index, a byte.
                    _ram.evento4[idx].ev_sms.index = myLib.general.ConvertiToByte(row["EV_SMS"]);
                }


                adapter.Dispose();
            }
            catch (Exception _err)
            {
                MessageBox.Show(_err.Message);
            }

        }

        
        /// <summary>
        /// Writes LIVING_EVENTO like SaveEvento30 but without OUTPUT_ADDED_ON and OUTPUT_ADDED_OFF,
        /// so those columns of the inserted rows get no value from _ram. _ram is taken by value
        /// because it is only read here.
        /// </summary>
        public void SaveEvento1020(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaCmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmb = null;
            FbTransaction myTrans = null;
            DataRow row;
            int i;
            try
            {
                // The delete and all inserts share this transaction, so either the whole
                // replacement is stored or none of it is.
                myTrans = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete. For example, (5, 5) removes the rows of
                // serial 5 and writes them again, and (3, 7) removes serial 3 and writes the data
                // as serial 7. Rows of seriale2 that are not deleted stay in the table beside the
                // new ones.
                if (seriale1 != -1)
                {
                    miaCmd = new FbCommand("DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaCmd.ExecuteNonQuery();
                }

                // This SELECT gives the DataSet the table's columns and gives the command builder
                // a query to derive the INSERT from. It runs inside the transaction, so when
                // seriale1 equals seriale2 it sees the table after the delete and returns no rows.
                miaCmd = new FbCommand("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                adapter = new FbDataAdapter(miaCmd);
                // cmb is never used again, but creating it attaches it to the adapter, and that is
                // what lets Update generate INSERT commands.
                cmb = new FbCommandBuilder(adapter);

                adapter.Fill(ds, "LIVING_EVENTO");
                
                // One row is written for every slot from 0 to MAX_NUM_EVENTI - 1, whatever the
                // slot holds. Both NUMEROEVENTO and PROGRESSIVO are set to the slot index, which
                // is the value the load methods use to find the slot again.
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // NewRow returns a detached row. Adding it to the table below marks it as
                    // Added, and that is what makes Update send it as an INSERT.
                    row = ds.Tables["LIVING_EVENTO"].NewRow();


                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROEVENTO"] = i;
                    row["PROGRESSIVO"] = i;

                    row["DESCRIZIONE"] = _ram.eventi[i].descrizione;
                    row["NUMTELON_CLASSCODE"] = _ram.eventi[i].numtelOn_classCode;
                    row["NUMTELOFF_LOGGABLE"] = _ram.eventi[i].numtelOff_loggable;
                    row["MESS_ATT_RIP_AUTO"] = _ram.eventi[i].mess_att_rip_auto;
                    row["MESSAGGIO_TIPO"] = _ram.eventi[i].messaggio_tipo;
                    row["MESSAGGIO_A"] = _ram.eventi[i].messaggio_a;
                    row["MESSAGGIO_B"] = _ram.eventi[i].messaggio_b;
                    row["USCITA_ON"] = _ram.eventi[i].uscita_on;
                    row["USCITA_OFF"] = _ram.eventi[i].uscita_off;
                    row["EVENT_CODE_ATT"] = _ram.eventi[i].event_code_att;
                    row["EVENT_CODE_RIP"] = _ram.eventi[i].event_code_rip;
                    row["NEW_FIELD1"] = _ram.eventi[i].scelta_sia;
                    row["NEW_FIELD2"] = _ram.eventi[i].pattern_sirena;

                    ds.Tables["LIVING_EVENTO"].Rows.Add(row);
                }

                // Update inserts every Added row. Commit follows only if all of them succeed.
                adapter.Update(ds, "LIVING_EVENTO");
                myTrans.Commit();
            }
            catch (Exception _err)
            {
                // The rollback also undoes the delete, so a failed save keeps the old rows of
                // seriale1 in the table.
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(_err.Message);
            }
        }

        /// <summary>
        /// Same sequence as SaveEvento1020, plus OUTPUT_ADDED_ON and OUTPUT_ADDED_OFF, which makes
        /// the written columns match those LoadEvento30 reads.
        /// </summary>
        public void SaveEvento30(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaCmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmb = null;
            FbTransaction myTrans = null;
            DataRow row;
            int i;
            try
            {
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miaCmd = new FbCommand("DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaCmd.ExecuteNonQuery();
                }

                miaCmd = new FbCommand("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                adapter = new FbDataAdapter(miaCmd);
                cmb = new FbCommandBuilder(adapter);

                adapter.Fill(ds, "LIVING_EVENTO");
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    row = ds.Tables["LIVING_EVENTO"].NewRow();


                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROEVENTO"] = i;
                    row["PROGRESSIVO"] = i;

                    row["DESCRIZIONE"] = _ram.eventi[i].descrizione;
                    row["NUMTELON_CLASSCODE"] = _ram.eventi[i].numtelOn_classCode;
                    row["NUMTELOFF_LOGGABLE"] = _ram.eventi[i].numtelOff_loggable;
                    row["MESS_ATT_RIP_AUTO"] = _ram.eventi[i].mess_att_rip_auto;
                    row["MESSAGGIO_TIPO"] = _ram.eventi[i].messaggio_tipo;
                    row["MESSAGGIO_A"] = _ram.eventi[i].messaggio_a;
                    row["MESSAGGIO_B"] = _ram.eventi[i].messaggio_b;
                    row["USCITA_ON"] = _ram.eventi[i].uscita_on;
                    row["USCITA_OFF"] = _ram.eventi[i].uscita_off;
                    row["EVENT_CODE_ATT"] = _ram.eventi[i].event_code_att;
                    row["EVENT_CODE_RIP"] = _ram.eventi[i].event_code_rip;
                    row["NEW_FIELD1"] = _ram.eventi[i].scelta_sia;
                    row["NEW_FIELD2"] = _ram.eventi[i].pattern_sirena;
                    // output_added_on is read back as a UInt16 and output_added_off as a byte, so
                    // a stored value outside those ranges will not survive a reload unchanged.
                    row["OUTPUT_ADDED_ON"] = _ram.eventi[i].output_added_on;
                    row["OUTPUT_ADDED_OFF"] = _ram.eventi[i].output_added_off;

                    ds.Tables["LIVING_EVENTO"].Rows.Add(row);
                }

                adapter.Update(ds, "LIVING_EVENTO");
                myTrans.Commit();
            }
            catch (Exception _err)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(_err.Message);
            }

        }

        /// <summary>
        /// Replaces the LIVING_EVENTO_4 rows of a serial with the contents of _ram.evento4. It uses
        /// the same delete, select, insert and commit sequence as SaveEvento30.
        /// </summary>
        public void SaveEvento40(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaCmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmb = null;
            FbTransaction myTrans = null;
            DataRow row;
            int i;
            

            try
            {
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miaCmd = new FbCommand("DELETE FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaCmd.ExecuteNonQuery();
                }

                miaCmd = new FbCommand("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                miaCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;


                adapter = new FbDataAdapter(miaCmd);
                cmb = new FbCommandBuilder(adapter);

                adapter.Fill(ds, "LIVING_EVENTO_4");
                // The loop bound is MAX_NUM_EVENTI, the same constant used for eventi, so evento4
                // must have at least that many slots.
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    row = ds.Tables["LIVING_EVENTO_4"].NewRow();


                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROEVENTO"] = i;
                    row["PROGRESSIVO"] = i;
                    row["NUMTELON"] = _ram.evento4[i].numtel_on.num;
                    row["NUMTELOFF"] = _ram.evento4[i].numtel_off.num;
                    row["EV_OPT"] = _ram.evento4[i].ev_opt.opzioni;
                    row["EV_DATA"] = _ram.evento4[i].ev_data.data;
                    row["MESS_TIPO"] = _ram.evento4[i].mess_tipo;
                    row["MESS_A"] = _ram.evento4[i].mess_a;
                    row["MESS_B"] = _ram.evento4[i].mess_b;
                    row["USCITA_ON"] = _ram.evento4[i].uscita_on;
                    row["USCITA_OFF"] = _ram.evento4[i].uscita_off;
                    row["EVENT_CODE_ATT"] = _ram.evento4[i].event_code_att;
                    row["EVENT_CODE_RIP"] = _ram.evento4[i].event_code_rip;
                    row["OUTPUT_ADDED_ON"] = _ram.evento4[i].output_added_on;
                    row["OUTPUT_ADDED_OFF"] = _ram.evento4[i].output_added_off;
                    row["SCELTA_SIA"] = _ram.evento4[i].scelta_sia;
                    // Each column here matches one that LoadEvento40 reads, so a save followed by
                    // a load gives back the same evento4 slots.
                    row["EV_SMS"] = _ram.evento4[i].ev_sms.index;

                    ds.Tables["LIVING_EVENTO_4"].Rows.Add(row);
                }

                adapter.Update(ds, "LIVING_EVENTO_4");
                // The new rows become visible to other connections only at this commit.
                myTrans.Commit();
            }

            catch (Exception _err)
            {
                // Rolls back the optional delete together with any inserts already sent, then
                // reports the error and returns normally.
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(_err.Message);
            }


        }


        #endregion
         
        #endregion

    }
}
