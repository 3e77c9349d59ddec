/*
 * Moves panel data between Firebird tables and in-memory arrays: Ethernet IP settings, the
 * 2000-slot event logger, and the phone card's options, address book and message texts. Every
 * method follows the same pattern on the caller's open connection. It begins a transaction, runs a
 * parameterized SELECT or DELETE, fills a DataSet through an FbDataAdapter whose FbCommandBuilder
 * supplies the write commands, edits or adds rows, calls Update and commits. On any exception the
 * transaction is rolled back and the message is shown in a MessageBox. The exception is not
 * rethrown, so callers get no failure signal and may hold arrays that were only partly updated.
 * The logger methods mark a slot as empty by setting TipoEvento to 255, and the save method uses
 * the newest stored ORADATA to decide which slots to write back.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale2
{
    public partial class database
    {
        /// <summary>
        /// Fills ethernet[centrale] from every SP_IP row for this serial number and panel, using
        /// each row's NUMIP as the index into the ip, protocollo, porta and SIA_IP arrays. Indexes
        /// with no row keep whatever they held before.
        /// </summary>
        public void LoadEthernetIP(long seriale,
                                    FirebirdSql.Data.FirebirdClient.FbConnection miaConn,
                                    byte centrale,
                                    ref general.T_SchedaEthernet[] ethernet)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
                       
            // Declared outside the try so the catch can tell whether a transaction was ever opened
            // before rolling it back.
            FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                // The command is bound to trans because a command run on a connection with an
                // active transaction must be enlisted in it.
                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_IP WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;

                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                // The builder hooks onto adap and derives insert, update and delete commands from
                // the SELECT, which the Update call below relies on.
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_IP");

                System.Data.DataRow miarow;

                for (int i=0;i<miaTabella.Tables["SP_IP"].Rows.Count;i++)
                {
                    miarow = miaTabella.Tables["SP_IP"].Rows[i];

                    // NUMIP picks the slot, so a value outside the bounds of the per-panel arrays
                    // throws, rolls back, and leaves the slots written by earlier rows in place.
                    int numero_ip = myLib.general.ConvertiToInt16(miarow["NUMIP"]);

                    ethernet[centrale].ip[numero_ip] = myLib.general.ConvertiToString(miarow["IP"]);

                    ethernet[centrale].protocollo[numero_ip] = myLib.general.ConvertiToByte(miarow["PROTO"]);
                    ethernet[centrale].porta[numero_ip] = myLib.general.ConvertiToInt32(miarow["PORTA"]);

                    ethernet[centrale].SIA_IP[numero_ip].AccountCode = myLib.general.ConvertiToString(miarow["ACCOUNT_CODE"]);
                    ethernet[centrale].SIA_IP[numero_ip].Crypt = myLib.general.ConvertiToString(miarow["CRYPT"]);
                    ethernet[centrale].SIA_IP[numero_ip].Key = myLib.general.ConvertiToString(miarow["KEY_SIA_IP"]);
                    ethernet[centrale].SIA_IP[numero_ip].SerialNumber = myLib.general.ConvertiToString(miarow["SERIAL_NUMBER"]);
                }

                // No rows were changed, so the adapter has nothing to send here. The call only
                // keeps this method in the same shape as the other methods.
                adap.Update(miaTabella, "SP_IP");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes the 2000 logger events for one panel into SP_LOGGER under seriale2. It updates
        /// the row whose ELEMENTO equals the slot index, or adds one if none exists. seriale1 is
        /// not read.
        /// </summary>
        public void SaveLogger(long seriale1, 
                                long seriale2, 
                                FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
                                general.T_Logger logger,
                                byte panel)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                // Descending ORADATA puts the newest stored event in Rows[0], which is all the
                // first query is used for.
                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_LOGGER WHERE PROGRESSIVO = @panel AND NUMEROSERIE = @seriale ORDER BY ORADATA DESC",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@panel", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = panel;

                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;

                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_LOGGER");

                System.Data.DataRow miarow;

                // datamax stays 0 when nothing is stored yet. Since OraData is unsigned, every
                // event then passes the >= test below and all 2000 slots are written.
                uint datamax=0;
                bool eccediamaxlogger=false;

                if (miaTabella.Tables["SP_LOGGER"].Rows.Count > 0)
                {
                    // Example: if the newest stored ORADATA is 5000, events at 4999 are skipped
                    // and events at 5000 or later are rewritten. The >= means the newest stored
                    // moment itself is written again.
                    datamax = myLib.general.ConvertiToUInt32(miaTabella.Tables["SP_LOGGER"].Rows[0]["ORADATA"]);
                    // Once 2000 or more rows exist the timestamp filter is dropped and every slot
                    // is rewritten. This covers a logger that has wrapped, where an older slot
                    // index can hold a newer event.
                    if (miaTabella.Tables["SP_LOGGER"].Rows.Count >= 2000)
                       eccediamaxlogger=true;
                }

                // Clear drops the rows but keeps the table schema, so the second Fill loads into
                // the same DataTable.
                miaTabella.Clear();

                // The second query has no ORDER BY because the rows are only looked up by
                // ELEMENTO. This adapter, not the first, is the one whose Update writes the
                // changes.
                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_LOGGER WHERE PROGRESSIVO = @panel AND NUMEROSERIE = @seriale",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@panel", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = panel;

                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;

                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_LOGGER");

                
                // Assumes logger.Events has at least 2000 entries; a shorter array throws and
                // rolls the whole save back.
                for (int i=0;i<2000;i++)
                {
                    if (logger.Events[i].OraData >= datamax || eccediamaxlogger )
                    {
                        // Finds out whether slot i already has a row; the update branch then
                        // locates that row by walking the table.
                        System.Data.DataRow[] myrow = miaTabella.Tables["SP_LOGGER"].Select("ELEMENTO="+i.ToString());

                        if (myrow.Length>0)
                        {
                            // Columns are addressed by position: 0 is compared with and set to the
                            // serial, 1 is the element, 2 is the panel, and so on up to 12. This
                            // only works while the table's column order matches the named columns
                            // used when adding rows below.
                            foreach(System.Data.DataRow alfa in miaTabella.Tables["SP_LOGGER"].Rows)
                            {
                                // Compares as strings, so an ELEMENTO stored as 7 matches i = 7.
                                // The break means only the first matching row is rewritten.
                                if (alfa[1].ToString()==i.ToString())
                                {
                                    alfa[0]=seriale2;
                                    alfa[1]=i;
                                    alfa[2]=panel;
                                    alfa[3]=logger.Events[i].Punto;
                                    alfa[4]=logger.Events[i].Zona;
                                    alfa[5]=logger.Events[i].Centrale;
                                    // ORADATA is written as the decimal text of the uint
                                    // timestamp, the same in the update and insert paths.
                                    alfa[6]=logger.Events[i].OraData.ToString();
                                    alfa[7]=logger.Events[i].Point;
                                    alfa[8]=logger.Events[i].Block;
                                    alfa[9]=logger.Events[i].Panel;
                                    alfa[10]=logger.Events[i].Zone;
                                    alfa[11]=logger.Events[i].TipoEvento;
                                    alfa[12]=logger.Events[i].Logdetails;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // NewRow takes the schema loaded by Fill, so the column names must
                            // match SP_LOGGER exactly.
                            miarow = miaTabella.Tables["SP_LOGGER"].NewRow();
                            miarow["NUMEROSERIE"]=seriale2;
                            miarow["ELEMENTO"]=i;
                            miarow["PROGRESSIVO"]=panel;
                            miarow["PUNTO"]=logger.Events[i].Punto;
                            miarow["ZONA"]=logger.Events[i].Zona;
                            miarow["CENTRALE"]=logger.Events[i].Centrale;
                            miarow["ORADATA"]=logger.Events[i].OraData.ToString();
                            miarow["POINT"]=logger.Events[i].Point;
                            miarow["BLOCK"]=logger.Events[i].Block;
                            miarow["PANEL"]=logger.Events[i].Panel;
                            miarow["ZONE"]=logger.Events[i].Zone;
                            miarow["TIPOEVENTO"]=logger.Events[i].TipoEvento;
                            miarow["LOGDETAILS"]=logger.Events[i].Logdetails;
              
                            miaTabella.Tables["SP_LOGGER"].Rows.Add(miarow);
                        }
                    }
                }

                // Sends the modified rows as UPDATEs and the added rows as INSERTs, all inside
                // trans, so a failure on any row undoes the whole save.
                adap.Update(miaTabella, "SP_LOGGER");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Loads into logger the SP_LOGGER rows of one panel and serial number whose ORADATA falls
        /// in the inclusive range from datainizio to datafine, with both dates turned into seconds
        /// by DateTimeToSeconds.
        /// </summary>
        public void LoadLogger(long seriale, 
                                FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
                                ref general.T_Logger logger, 
                                byte centrale, 
                                System.DateTime datainizio,
                                System.DateTime datafine)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
                       
            FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_LOGGER WHERE PROGRESSIVO = @centrale AND NUMEROSERIE = @seriale AND (ORADATA >= @datainizio AND ORADATA <= @datafine)",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;
                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;

                // Both bounds go through the same conversion used when deleting by range, so a
                // load and a delete with the same dates select the same rows.
                myCommand.Parameters.Add("@datainizio", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)1,datainizio);
                myCommand.Parameters.Add("@datafine", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)1,datafine);

                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_LOGGER");

                System.Data.DataRow miarow;

                // Every slot is first marked empty with 255, the same value the delete methods
                // write. Slots past the number of loaded rows therefore read as empty, not as
                // stale events.
                for (int i=0;i<2000;i++)
                {
                    logger.Events[i].TipoEvento=255;
                }

                // Rows are placed in slots by their position in the result, not by ELEMENTO, and
                // the query has no ORDER BY. Slot i is simply the i-th row returned, and rows past
                // 2000 are dropped.
                for (int i=0;i<System.Math.Min(miaTabella.Tables["SP_LOGGER"].Rows.Count, 2000);i++)
                {
                    miarow = miaTabella.Tables["SP_LOGGER"].Rows[i];

                    logger.Events[i].Punto=myLib.general.ConvertiToString(miarow["PUNTO"]);
                    logger.Events[i].Zona=myLib.general.ConvertiToString(miarow["ZONA"]);
                    logger.Events[i].Centrale=myLib.general.ConvertiToString(miarow["CENTRALE"]);
                    logger.Events[i].OraData=myLib.general.ConvertiToUInt32(miarow["ORADATA"]);
                    logger.Events[i].Point=myLib.general.ConvertiToByte(miarow["POINT"]);
                    logger.Events[i].Block=myLib.general.ConvertiToByte(miarow["BLOCK"]);
                    logger.Events[i].Panel=myLib.general.ConvertiToByte(miarow["PANEL"]);
                    logger.Events[i].Zone=myLib.general.ConvertiToByte(miarow["ZONE"]);
                    logger.Events[i].TipoEvento=myLib.general.ConvertiToByte(miarow["TIPOEVENTO"]);
                    logger.Events[i].Logdetails=myLib.general.ConvertiToByte(miarow["LOGDETAILS"]);
                }

                // Nothing in the DataSet was modified, so this Update sends no statements. The
                // commit just ends the read transaction.
                adap.Update(miaTabella, "SP_LOGGER");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Same as the ranged overload but with no time filter: every stored event for this panel
        /// and serial number is loaded, up to 2000.
        /// </summary>
        public void LoadLogger(long seriale, 
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
            ref general.T_Logger logger, 
            byte centrale)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
                       
            FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_LOGGER WHERE PROGRESSIVO = @centrale AND NUMEROSERIE = @seriale",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;
                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;

                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_LOGGER");

                System.Data.DataRow miarow;

                // Marks all 2000 slots empty so a panel with fewer stored rows leaves the tail at
                // 255.
                for (int i=0;i<2000;i++)
                {
                    logger.Events[i].TipoEvento=255;
                }

                // Example: with 150 rows, slots 0 to 149 are filled and 150 to 1999 stay 255. With
                // 2500 rows, only the first 2000 returned are kept.
                for (int i=0;i<System.Math.Min(miaTabella.Tables["SP_LOGGER"].Rows.Count, 2000);i++)
                {
                    miarow = miaTabella.Tables["SP_LOGGER"].Rows[i];

                    int progressivo = myLib.general.ConvertiToInt16(miarow["PROGRESSIVO"]);

                    int elemento = myLib.general.ConvertiToInt16(miarow["ELEMENTO"]);

                    logger.Events[i].Punto=myLib.general.ConvertiToString(miarow["PUNTO"]);
                    logger.Events[i].Zona=myLib.general.ConvertiToString(miarow["ZONA"]);
                    logger.Events[i].Centrale=myLib.general.ConvertiToString(miarow["CENTRALE"]);
                    logger.Events[i].OraData=myLib.general.ConvertiToUInt32(miarow["ORADATA"]);
                    logger.Events[i].Point=myLib.general.ConvertiToByte(miarow["POINT"]);
                    logger.Events[i].Block=myLib.general.ConvertiToByte(miarow["BLOCK"]);
                    logger.Events[i].Panel=myLib.general.ConvertiToByte(miarow["PANEL"]);
                    logger.Events[i].Zone=myLib.general.ConvertiToByte(miarow["ZONE"]);
                    logger.Events[i].TipoEvento=myLib.general.ConvertiToByte(miarow["TIPOEVENTO"]);
                    logger.Events[i].Logdetails=myLib.general.ConvertiToByte(miarow["LOGDETAILS"]);
                }
    
                adap.Update(miaTabella, "SP_LOGGER");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Deletes from SP_LOGGER the events of one panel and serial number whose ORADATA lies in
        /// the inclusive converted range. It then marks the in-memory events in the same range as
        /// empty.
        /// </summary>
        public void EliminaLogger(long seriale, 
                            FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
                            ref general.T_Logger logger, 
                            byte centrale,
                            System.DateTime datainizio,
                            System.DateTime datafine)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
                       
            FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "DELETE FROM SP_LOGGER WHERE PROGRESSIVO = @centrale AND NUMEROSERIE = @seriale AND (ORADATA >= @datainizio AND ORADATA <= @datafine)",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;
                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;

                // Bounds are inclusive on both ends. For a range of 1000 to 2000 seconds, events
                // at 1000 and 2000 are deleted and an event at 2001 is kept.
                myCommand.Parameters.Add("@datainizio", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)1,datainizio);
                myCommand.Parameters.Add("@datafine", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds((byte)1,datafine);

                // The DELETE is run directly and no DataSet is used, so the declared adapter
                // objects stay null.
                myCommand.ExecuteNonQuery();

                trans.Commit();
                // Clearing trans after the commit stops the catch block from rolling back a
                // transaction that has already been committed if the loop below throws.
                trans = null;

                // The in-memory array is only changed after the database commit succeeds, so a
                // failed delete leaves logger untouched.
                for (int i=0;i<2000;i++)
                {
                    // Recomputes the same bounds as the SQL parameters, so the slots cleared here
                    // match the rows the DELETE removed among those currently loaded.
                    if ((logger.Events[i].OraData >= myLib.general.DateTimeToSeconds((byte)1,datainizio)) &&
                        (logger.Events[i].OraData <= myLib.general.DateTimeToSeconds((byte)1,datafine)))
                        logger.Events[i].TipoEvento=255;
                }
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Deletes every SP_LOGGER row for this panel and serial number, then marks all 2000
        /// in-memory slots empty.
        /// </summary>
        public void EliminaLogger(long seriale, 
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
            ref general.T_Logger logger, 
            byte centrale)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
                       
            FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "DELETE FROM SP_LOGGER WHERE PROGRESSIVO = @centrale AND NUMEROSERIE = @seriale",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;
                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;

                myCommand.ExecuteNonQuery();

                trans.Commit();
                // Nulled after the commit so that an exception in the marking loop is not answered
                // with a rollback of a committed transaction.
                trans = null;

                for (int i=0;i<2000;i++)
                    logger.Events[i].TipoEvento=255;
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes the phone card options for each of the 30 panel positions into SP_SCHEDATEL under
        /// seriale2. When seriale1 is not -1, it first deletes every row held under seriale1.
        /// </summary>
        public void SaveSchedaTelefonica(long seriale1, 
                                            long seriale2, 
                                            FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
                                            general.T_SchedaTelefonica[] schedatelefonica,
                                            general.T_PanelConfiguration[] panelConfiguration)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                // -1 means no delete. The rows added below then go in next to whatever
                // SP_SCHEDATEL already holds for seriale2.
                if (seriale1!=-1)
                {
                    // The delete runs in the same transaction as the inserts. If seriale1 equals
                    // seriale2, the SELECT that follows no longer sees the old rows, and a failure
                    // later undoes the delete too.
                    myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "DELETE FROM SP_SCHEDATEL WHERE NUMEROSERIE = @seriale",
                                                                            miaConn, trans);

                    myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;

                    myCommand.ExecuteNonQuery();
                }

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_SCHEDATEL WHERE NUMEROSERIE = @seriale",
                    miaConn, trans);

                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;

                // Fill is there to give the DataTable the table's schema for NewRow. Loaded rows
                // stay unchanged, so Update sends only the new rows as INSERTs.
                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_SCHEDATEL");

                System.Data.DataRow miarow;

                // panelConfiguration must have at least 30 entries. schedatelefonica is indexed
                // only for panels marked present, so it must cover at least those positions.
                for (int i=0;i<30;i++)
                {
                    if (panelConfiguration[i].IsPresente)
                    {
                        // A row is written only when both the panel and its phone card are
                        // present. PROGRESSIVO records the panel position i.
                        if (myLib.general.ConvertiToBoolean(schedatelefonica[i].isPresente))
                        {
                            miarow = miaTabella.Tables["SP_SCHEDATEL"].NewRow();
                            miarow["NUMEROSERIE"]=seriale2;
                            miarow["PROGRESSIVO"]=i;
                            miarow["OPZIONI"]=schedatelefonica[i].OpzioniTelefoniche.Opzioni;
                            miarow["RITARDO_START"]=schedatelefonica[i].OpzioniTelefoniche.RitardoStart;

                            miaTabella.Tables["SP_SCHEDATEL"].Rows.Add(miarow);
                        }
                    }
                }

                adap.Update(miaTabella, "SP_SCHEDATEL");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes the 32 address-book entries of panel centrale's phone card into SP_SCHEDATEL_RUB
        /// under seriale2. When seriale1 is not -1, it first deletes that panel's rows under
        /// seriale1.
        /// </summary>
        public void SaveSchedaTelefonica_Rubrica(long seriale1, 
            long seriale2, 
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
            byte centrale,
            general.T_SchedaTelefonica[] schedatelefonica)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
            System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                if (seriale1!=-1)
                {
                    // The delete is limited to this panel, so address books of other panels under
                    // the same serial number are kept.
                    myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "DELETE FROM SP_SCHEDATEL_RUB WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale",
                                                                                miaConn, trans);

                    myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;

                    myCommand.ExecuteNonQuery();
                }

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_SCHEDATEL_RUB WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale",
                                                                            miaConn, trans);

                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;

                // The filled rows only supply the schema. The 32 rows added below are all sent as
                // INSERTs regardless of what was loaded.
                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_SCHEDATEL_RUB");

                System.Data.DataRow miarow;

                // All 32 entries are written every time, empty ones included, with PROGRESSIVO set
                // to the entry index. Rubrica must therefore hold at least 32 items.
                for (int i=0;i<32;i++)
                {
                    miarow = miaTabella.Tables["SP_SCHEDATEL_RUB"].NewRow();
                    miarow["NUMEROSERIE"]=seriale2;
                    miarow["PROGRESSIVO"]=i;
                    miarow["CENTRALE"]=centrale;
                    // schedatelefonica is indexed by centrale, so the array must reach that panel
                    // number.
                    miarow["DESCRIZIONE"]=schedatelefonica[centrale].Rubrica[i].Descrizione;
                    miarow["NUMERO"]=schedatelefonica[centrale].Rubrica[i].Numero;
                    miarow["CODICE_CLIENTE"]=schedatelefonica[centrale].Rubrica[i].CodiceCliente;
                    miarow["PROTOCOLLO"]=schedatelefonica[centrale].Rubrica[i].Protocollo;
                    miaTabella.Tables["SP_SCHEDATEL_RUB"].Rows.Add(miarow);
                }
                adap.Update(miaTabella, "SP_SCHEDATEL_RUB");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes the 8 message descriptions of panel centrale's phone card into SP_SCHEDATEL_MESS
        /// under seriale2. It follows the same delete-then-insert order as the address-book save.
        /// </summary>
        public void SaveSchedaTelefonica_Messaggio(long seriale1, 
            long seriale2, 
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn, 
            byte centrale,
            general.T_SchedaTelefonica[] schedatelefonica)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = null;
    	    System.Data.DataSet miaTabella=new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter adap = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder commandBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;

            try
            {
                trans=miaConn.BeginTransaction();

                // With seriale1 equal to -1 nothing is removed. The eight inserts then go in on
                // top of any rows already stored for seriale2 and this panel.
                if (seriale1!=-1)
                {
                    myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "DELETE FROM SP_SCHEDATEL_MESS WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale",
                                                                            miaConn, trans);

                    myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;

                    myCommand.ExecuteNonQuery();
                }

                myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand( "SELECT * FROM SP_SCHEDATEL_MESS WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale",
                    miaConn, trans);

                myCommand.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                myCommand.Parameters.Add("@centrale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = centrale;

                adap = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(myCommand);
                commandBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(adap);

                adap.Fill(miaTabella, "SP_SCHEDATEL_MESS");

                System.Data.DataRow miarow;

                // Always writes exactly 8 rows, PROGRESSIVO 0 to 7, so Messaggi must hold at least
                // 8 entries.
                for (int i=0;i<8;i++)
                {
                    miarow = miaTabella.Tables["SP_SCHEDATEL_MESS"].NewRow();
                    miarow["NUMEROSERIE"]=seriale2;
                    miarow["PROGRESSIVO"]=i;
                    miarow["CENTRALE"]=centrale;
                    miarow["DESCRIZIONE"]=schedatelefonica[centrale].Messaggi[i].sw_descrizione;
                    miaTabella.Tables["SP_SCHEDATEL_MESS"].Rows.Add(miarow);
                }
                // All eight added rows are inserted in one batch within trans, so either every
                // message is saved together with the optional delete or none is.
                adap.Update(miaTabella, "SP_SCHEDATEL_MESS");

                trans.Commit();
            }
            catch (System.Exception exc)
            {
                if (trans != null) trans.Rollback();
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }
    }
}
