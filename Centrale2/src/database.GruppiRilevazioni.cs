/*
 * Reads and writes per-serial-number records in a Firebird database through ADO.NET adapters and
 * commands. SaveGroup and LoadGroup move the 64 group entries of each panel slot between
 * general.T_Gruppiprg values and NEW_TABLE, packing three flags into bits 2, 3 and 4 of
 * NEW_FIELD_1. SaveEquationItem and LoadEquationItem do the same for the 256 equation slots of one
 * group in SP_EQUATION_ITEM. Those four take a connection the caller has already opened, while the
 * dirty and walk-test methods open their own from a connection string and dispose it in finally.
 * SaveDirty calls MaxID on a separate connection to pick the next header id, then writes a header
 * and its rows in one transaction; errors are mostly shown in a message box and not rethrown.
 */
using System;
using System.Windows.Forms;
using FirebirdSql;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale2
{
    public partial class database
    {
        /// <summary>
        /// Replaces the stored groups of one serial number inside one transaction: rows for
        /// seriale1 are deleted unless it is -1, then rows are inserted under seriale2, so passing
        /// different values copies a configuration to another serial. Requires panelConfiguration
        /// and gruppi to have at least 30 entries and each Gruppo at least 64; a shorter array
        /// throws inside the try, the work is rolled back and the message is shown. The caller is
        /// not told that the save failed.
        /// </summary>
        public void SaveGroup(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.T_Gruppiprg[] gruppi, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cm = null;
            FbTransaction myTransaction = null;

            try
            {

                // The delete and the inserts share this transaction, so a failure while inserting
                // also undoes the delete and leaves the old rows in place.
                myTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {

                    cmd = new FbCommand("DELETE FROM NEW_TABLE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                // This select gives the adapter the table's schema and a command for the builder
                // to derive an INSERT from; rows it loads stay unchanged, so Update only sends the
                // rows added below.
                cmd = new FbCommand("SELECT * FROM NEW_TABLE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                da = new FbDataAdapter(cmd);
                // The builder is never read again, but it must exist when Update runs, because it
                // supplies the INSERT command for the added rows.
                cm = new FbCommandBuilder(da);
                da.Fill(ds, "NEW_TABLE");

                DataRow r;

                for (int i = 0; i < 30; i++)
                {

                    // Slots whose panel is not present get no rows, so LoadGroup later leaves
                    // their groups at whatever values the caller already holds.
                    if (panelConfiguration[i].IsPresente==true)
                    {
                        for (int ii = 0; ii < 64; ii++)
                        {

                            r = ds.Tables["NEW_TABLE"].NewRow();

                            r["NUMEROSERIE"] = seriale2;

                            // CENTRALE stores the slot index (0 to 29) and GRUPPO the group index
                            // (0 to 63); LoadGroup uses GRUPPO directly as the array index when
                            // reading back.
                            r["CENTRALE"] = i;
                            r["GRUPPO"] = ii;
                            r["ACTIVATION_TIME"] = gruppi[i].Gruppo[ii].activation_time;
                            r["DEACTIVATION_TIME"] = gruppi[i].Gruppo[ii].deactivation_time;
                            r["FUNZ_SU_ATTIVAZIONI"] = gruppi[i].Gruppo[ii].FunzSuAttivazione.funz;
                            r["FUNZ_SU_DISATTIVAZIONE"] = gruppi[i].Gruppo[ii].FunzSuDisattivazione.funz;
                            r["FL_ENABLED"] = gruppi[i].Gruppo[ii].Flags.enabled;
                            r["FL_FORCEDEACTIVATION"] = gruppi[i].Gruppo[ii].Flags.force_deactivation;
                            r["DESC_GRUPPO"] = gruppi[i].Gruppo[ii].Label;
                              
                            // Packs three flags into one byte at bit positions 2, 3 and 4;
                            // LoadGroup reads them back with IsBitSet at the same positions, so
                            // any change here must be mirrored there.
                            byte myBit = 0;
                            myBit = general.SetBit(myBit, 2, gruppi[i].Gruppo[ii].Flags.FunctionalTest);
                            myBit = general.SetBit(myBit, 3, gruppi[i].Gruppo[ii].Flags.AutonomyTest);
                            myBit = general.SetBit(myBit, 4, gruppi[i].Gruppo[ii].Flags.RestMode);

                            r["NEW_FIELD_1"] = myBit;


                            ds.Tables["NEW_TABLE"].Rows.Add(r);


                        }
                    }
                }

                // Update inserts every row added in the loop; the commit comes after it, so the
                // earlier delete only becomes visible together with the new rows.
                da.Update(ds, "NEW_TABLE");

                myTransaction.Commit();

            }
            catch (Exception e)
            {
                // Rollback undoes the delete and any rows already sent.
                if (myTransaction != null) myTransaction.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Stores the equation of one group (slot centrale, group gruppo) under seriale2 after
        /// deleting that group's rows for seriale1, unless seriale1 is -1. The other groups of the
        /// serial are untouched. A slot whose itype and ivalue are both 255 counts as empty and
        /// gets no row.
        /// </summary>
        public void SaveEquationItem(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, byte centrale, byte gruppo,general.T_Gruppiprg[] gruppi)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cm = null;
            FbTransaction myTransaction = null;

            try
            {

                myTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {

                    cmd = new FbCommand("DELETE FROM SP_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale AND GRUPPO = @gruppo", miaConn, myTransaction);
                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                   // The byte arguments are passed as BigInt parameters, matching the type used
                   // for the serial.
                   cmd.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                   cmd.Parameters.Add("@gruppo", FbDbType.BigInt).Value = gruppo;
                    cmd.ExecuteNonQuery();
                }

                // The select supplies the schema and the INSERT template for the adapter, as in
                // SaveGroup.
                cmd = new FbCommand("SELECT * FROM SP_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale AND GRUPPO = @gruppo", miaConn, myTransaction);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                cmd.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                cmd.Parameters.Add("@gruppo", FbDbType.BigInt).Value = gruppo;


                da = new FbDataAdapter(cmd);
                cm = new FbCommandBuilder(da);
                da.Fill(ds, "SP_EQUATION_ITEM");

                DataRow r;

               
                     for (int ii = 0; ii < 256; ii++)
                    {
                        // Example: itype 255 with ivalue 3 is stored, and itype 0 with ivalue 255
                        // is stored; only 255 in both fields is skipped.
                        if (gruppi[centrale].Gruppo[gruppo].equation[ii].itype!=255 || gruppi[centrale].Gruppo[gruppo].equation[ii].ivalue!=255)
                        {
                            r = ds.Tables["SP_EQUATION_ITEM"].NewRow();

                            r["NUMEROSERIE"] = seriale2;

                            r["CENTRALE"] = centrale;
                            r["GRUPPO"] = gruppo;
                            // EQ_NUM keeps the slot position, so LoadEquationItem can put each
                            // item back at the same index even though empty slots leave gaps.
                            r["EQ_NUM"] = ii;
                          
                            r["ITYPE"] = gruppi[centrale].Gruppo[gruppo].equation[ii].itype;
                            r["IVALUE"] = gruppi[centrale].Gruppo[gruppo].equation[ii].ivalue;
                           


                            ds.Tables["SP_EQUATION_ITEM"].Rows.Add(r);

                        }

                    }
                



                da.Update(ds, "SP_EQUATION_ITEM");

                myTransaction.Commit();

            }
            catch (Exception e)
            {
                if (myTransaction != null) myTransaction.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Fills one panel slot's groups in the struct passed by ref from the rows of that serial
        /// and slot. Groups with no row keep their current values. A GRUPPO outside the Gruppo
        /// array throws; the exception is shown, and groups already set by earlier rows keep their
        /// new values.
        /// </summary>
        public void LoadGroup(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, byte numCentrale, ref general.T_Gruppiprg gruppi)
        {

           
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {

                // Parameters are added by value without an explicit type, so the provider infers
                // it from the long and byte arguments.
                da = new FbDataAdapter("SELECT * FROM NEW_TABLE WHERE NUMEROSERIE = @seriale AND CENTRALE = @numCentrale", miaConn); //where univoca
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.SelectCommand.Parameters.Add("@numCentrale", numCentrale);

                da.Fill(ds, "NEW_TABLE");

                DataRow r;

                for (int i = 0; i < ds.Tables["NEW_TABLE"].Rows.Count; i++)
                {

                    r = ds.Tables["NEW_TABLE"].Rows[i];

                    // The stored group number is used directly as the array index, relying on
                    // SaveGroup having written 0 to 63.
                    int y = general.ConvertiToInt32(r["GRUPPO"]);

                    // The second argument to these converters is passed as 0.
                    gruppi.Gruppo[y].activation_time = general.ConvertiToUInt16(r["ACTIVATION_TIME"], 0);
                    gruppi.Gruppo[y].deactivation_time = general.ConvertiToUInt16(r["DEACTIVATION_TIME"], 0);

                    gruppi.Gruppo[y].FunzSuAttivazione.funz = general.ConvertiToUInt16(r["FUNZ_SU_ATTIVAZIONI"], 0);
                    gruppi.Gruppo[y].FunzSuDisattivazione.funz = general.ConvertiToUInt16(r["FUNZ_SU_DISATTIVAZIONE"], 0);
                    gruppi.Gruppo[y].Flags.enabled = general.ConvertiToBoolean(r["FL_ENABLED"]);
                    gruppi.Gruppo[y].Flags.force_deactivation = general.ConvertiToBoolean(r["FL_FORCEDEACTIVATION"]);

                    gruppi.Gruppo[y].Label = general.ConvertiToString(r["DESC_GRUPPO"]);

                    // Unpacks the byte built in SaveGroup: bit 2 is FunctionalTest, bit 3
                    // AutonomyTest and bit 4 RestMode.
                    byte x = general.ConvertiToByte(r["NEW_FIELD_1"]);

                    gruppi.Gruppo[y].Flags.FunctionalTest = general.IsBitSet(x, 2);
                    gruppi.Gruppo[y].Flags.AutonomyTest = general.IsBitSet(x, 3);
                    gruppi.Gruppo[y].Flags.RestMode = general.IsBitSet(x, 4);




                }

                // Dispose is reached only when no exception occurs.
                da.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Puts the stored equation items of one group back into gruppi at the positions given by
        /// EQ_NUM. Slots with no row are not touched, so a slot saved as empty (255 in both fields,
        /// skipped by SaveEquationItem) keeps whatever the array already held.
        /// </summary>
        public void LoadEquationItem(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, byte centrale,byte gruppo, ref general.T_Gruppiprg[] gruppi)
        {
           
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {

                da = new FbDataAdapter("SELECT * FROM SP_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale AND GRUPPO = @gruppo", miaConn); //where univoca
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.SelectCommand.Parameters.Add("@centrale", centrale);
                da.SelectCommand.Parameters.Add("@gruppo", gruppo);

                da.Fill(ds, "SP_EQUATION_ITEM");

                DataRow r;

                for (int i = 0; i < ds.Tables["SP_EQUATION_ITEM"].Rows.Count; i++)
                {

                    r = ds.Tables["SP_EQUATION_ITEM"].Rows[i];

                    // EQ_NUM is the slot index written by SaveEquationItem, from 0 to 255.
                    int y = general.ConvertiToInt16(r["EQ_NUM"]);

                    gruppi[centrale].Gruppo[gruppo].equation[y].itype = general.ConvertiToByte(r["ITYPE"]);
                    gruppi[centrale].Gruppo[gruppo].equation[y].ivalue = general.ConvertiToByte(r["IVALUE"]);
                  


                }

                da.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

       /// <summary>
       /// Opens its own connection through general.ApriChiudiConnessione and returns at once,
       /// leaving righe unchanged, if that call returns false. Otherwise it replaces righe with the
       /// rows of one dirty survey, joined to its header for a panel and loop. The first five
       /// columns come in the same order that SaveDirty reads by index, so a table loaded here can
       /// be passed back to SaveDirty.
       /// </summary>
       public void ApriRilevazioniDirtyRighe(long seriale2, string ConnStr, ref  DataTable righe, byte nCent, byte LoopNum, int ID_RILEVAZ)
       {
           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return;

           }


           FbCommand cmd = null;

           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
			{
            // The transaction is only used for reading and is never committed; disposing the
            // connection in finally ends it.
            myTransaction = myConnection.BeginTransaction();

          string MyQuery = "SELECT NUMEROLOOPDEV, FISICO, DESCRPUNTO, DESCRZONA, DIRTY, DESCRIZIONE,  NOTA1,  NOTA2 FROM SP_RILEVAZ_DIRTY LEFT JOIN SP_ROW_RILEVAZ_DIRTY";
                MyQuery+=" ON SP_RILEVAZ_DIRTY.ID_RILEVAZ=SP_ROW_RILEVAZ_DIRTY.ID_RILEVAZ  WHERE SP_RILEVAZ_DIRTY.NUMEROSERIE = @seriale";
               // The WHERE clause also filters on SP_ROW_RILEVAZ_DIRTY.NUMEROSERIE, so a header
               // with no rows gives no result rows despite the LEFT JOIN. Each result row repeats
               // the header's DESCRIZIONE, NOTA1 and NOTA2.
               MyQuery+=" AND NUMCENTRALE="+nCent+" AND NUMLOOP="+LoopNum+" AND SP_RILEVAZ_DIRTY.ID_RILEVAZ="+ID_RILEVAZ+" AND SP_ROW_RILEVAZ_DIRTY.NUMEROSERIE=@seriale";

          cmd = new FbCommand(MyQuery, myConnection, myTransaction);

          cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


				da = new FbDataAdapter(cmd);
				cm = new FbCommandBuilder(da);
				da.Fill(ds, "SP_DIRTY");


             
                // righe is only replaced after a successful fill; on an exception the caller's
                // table stays as it was.
                righe = ds.Tables["SP_DIRTY"];
			}
			catch (Exception e)
			{
				if (myTransaction != null) myTransaction.Rollback();
				MessageBox.Show(e.Message);
			}
			finally
			{
				myConnection.Dispose();
			}
           
       }

       /// <summary>
       /// Deletes one dirty survey, first its header and then its rows, matched by serial and id.
       /// It uses its own connection and returns silently if that cannot be opened.
       /// </summary>
       public void DeleteRilevazioniDirty(long seriale2, string ConnStr, byte nCent, byte LoopNum, int ID_rilev)
       {
           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return;

           }

           FbCommand cmd = null;
           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
           {
           

               string MyQuery="DELETE FROM SP_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ="+ID_rilev;

               // myTransaction is still null here, so each DELETE runs as its own command.
               cmd = new FbCommand(MyQuery, myConnection, myTransaction);
               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
               cmd.ExecuteNonQuery();

               MyQuery="DELETE FROM SP_ROW_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ="+ID_rilev;

               cmd = new FbCommand(MyQuery, myConnection, myTransaction);
               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
               cmd.ExecuteNonQuery();


               
           }
           catch (Exception e)
           {
               if (myTransaction != null) myTransaction.Rollback();
               MessageBox.Show(e.Message);
           }
           finally
           {
               myConnection.Dispose();
           }

       }

       /// <summary>
       /// Lists the distinct header ids and dates of dirty surveys for a serial, panel and loop,
       /// for the caller to pick one before loading its rows. NUMCENTRALE and NUMLOOP are stored on
       /// the row table by SaveDirty, so a header without rows for that panel and loop does not
       /// appear.
       /// </summary>
       public void ApriRilevazioniDirty(long seriale2, string ConnStr, ref  DataTable righe, byte nCent, byte LoopNum)
       {
           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return;

           }

           FbCommand cmd = null;

           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
           {
               myTransaction = myConnection.BeginTransaction();



               cmd = new FbCommand("SELECT DISTINCT SP_RILEVAZ_DIRTY.ID_RILEVAZ, DATA FROM SP_RILEVAZ_DIRTY LEFT JOIN " +
						" SP_ROW_RILEVAZ_DIRTY ON SP_RILEVAZ_DIRTY.ID_RILEVAZ= SP_ROW_RILEVAZ_DIRTY.ID_RILEVAZ " +
               " WHERE SP_RILEVAZ_DIRTY.NUMEROSERIE = @seriale AND NUMCENTRALE=" + nCent + " AND NUMLOOP=" + LoopNum, myConnection, myTransaction);

               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


               da = new FbDataAdapter(cmd);
               cm = new FbCommandBuilder(da);
               da.Fill(ds, "SP_DIRTY");



               righe = ds.Tables["SP_DIRTY"];
           }
           catch (Exception e)
           {
               if (myTransaction != null) myTransaction.Rollback();
               MessageBox.Show(e.Message);
           }
           finally
           {
               myConnection.Dispose();
           }

       }

       /// <summary>
       /// Returns the largest value of column Campo in table Tabella for the serial, plus one, to
       /// use as the next id. Example: if the largest ID_RILEVAZ is 7, it returns 8. It returns -1
       /// without a message when the connection cannot be opened or the query fails.
       /// </summary>
       public int MaxID(long seriale2, string ConnStr, string Tabella, string Campo)
       {

           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return -1;

           }

           FbCommand cmd = null;

           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
           {
               myTransaction = myConnection.BeginTransaction();
               int ID;


               // The table and column names are joined into the SQL text, since identifiers cannot
               // be passed as parameters.
               cmd = new FbCommand("SELECT MAX(" + Campo + ") FROM " + Tabella + " WHERE NUMEROSERIE = @seriale", myConnection, myTransaction);

               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

               da = new FbDataAdapter(cmd);
               cm = new FbCommandBuilder(da);
               da.Fill(ds, "SP_MAX");

               ID = 0;

               if (ds.Tables["SP_MAX"].Rows.Count == 0) return 1;

               // When the serial has no rows, MAX yields NULL and Convert.ToInt32 of DBNull
               // throws, so the catch returns -1; SaveDirty turns that into 1.
               ID = Convert.ToInt32(ds.Tables["SP_MAX"].Rows[0][0])+1;

               return ID;

           }
           catch (Exception e)
           {
               if (myTransaction != null) myTransaction.Rollback();
               return -1;
           }
           finally
           {
               myConnection.Dispose();
           }
       }

       /// <summary>
       /// Saves a new dirty survey and returns its id, or -1 on failure. testata must hold at least
       /// three strings: description, first note and second note. Each row of righe is read by
       /// position: 0 loop device number (must fit a byte), 1 physical address, 2 point
       /// description, 3 zone description and 4 dirty value.
       /// </summary>
       public int SaveDirty(long seriale2, string ConnStr, string[] testata, DataTable righe, byte nCent, byte LoopNum)
       {
           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return -1;

           }

           FbCommand cmd = null;
           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
           {
               // MaxID runs on its own connection before this transaction begins.
               int ID = MaxID(seriale2, ConnStr, "SP_RILEVAZ_DIRTY", "ID_RILEVAZ");
               if (ID < 0) ID = 1;

               myTransaction = myConnection.BeginTransaction();

               DataRow r;



               // Loads the serial's headers only to get the schema and a derived INSERT for the
               // new header row.
               cmd = new FbCommand("SELECT * FROM SP_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale", myConnection, myTransaction);
               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


               da = new FbDataAdapter(cmd);
               cm = new FbCommandBuilder(da);
               da.Fill(ds, "SP_DIRTY");

               r = ds.Tables["SP_DIRTY"].NewRow();
               r["ID_RILEVAZ"] = ID;
               r["NUMEROSERIE"] = seriale2;
               // Only the date part is stored; the time of day is dropped.
               r["DATA"] = System.DateTime.Now.Date;
               r["DESCRIZIONE"] =testata[0];
               r["NOTA1"] =testata[1];
               r["NOTA2"] =testata[2];

               ds.Tables["SP_DIRTY"].Rows.Add(r);

               // The header is inserted first, inside the transaction, so the rows below refer to
               // an id that exists within the same transaction.
               da.Update(ds, "SP_DIRTY");

               // The header and the row inserts that follow share one transaction, committed
               // after the last row.

               for (int i = 0; i < righe.Rows.Count; i++)
               {
                   // The device number goes through Convert.ToByte, so a value above 255 or a
                   // non-numeric value throws and rolls back the header and all rows.
                   string MyQuery = "INSERT INTO  SP_ROW_RILEVAZ_DIRTY (ID_RILEVAZ, NUMEROSERIE, NUMEROLOOPDEV, NUMLOOP, NUMCENTRALE, FISICO, DESCRPUNTO, DESCRZONA, DIRTY) VALUES(" + ID + ", " + seriale2 + ", "+ Convert.ToByte( righe.Rows[i][0])+", "+LoopNum+", "+nCent+", ";
                   MyQuery += "@fisico, ";
                   string descrPunto;
                   // The point description is cut to its first 20 characters. Example: a
                   // 26-character text keeps characters 1 to 20, while a 12-character text is kept
                   // whole.
                   if (righe.Rows[i][2].ToString().Length > 20) descrPunto = righe.Rows[i][2].ToString().Substring(0, 20);
                   else descrPunto = righe.Rows[i][2].ToString();
                   MyQuery += "@descrpunto, ";
                   MyQuery += "@descrzona, ";

                   Byte val = 0;
                   // The dirty value is written as a number when it parses as a byte, otherwise as
                   // 255. Example: "12" gives 12, while "", "300" or a null cell give 255.
                   if (Byte.TryParse(Convert.ToString(righe.Rows[i][4]), out val)) MyQuery += val + ")"; else MyQuery += "255)";

               

                   cmd = new FbCommand(MyQuery, myConnection, myTransaction);
                   cmd.Parameters.Add("@fisico", Convert.ToString(righe.Rows[i][1]));
                   cmd.Parameters.Add("@descrpunto", descrPunto);
                   cmd.Parameters.Add("@descrzona", Convert.ToString(righe.Rows[i][3]));

                   cmd.ExecuteNonQuery();
               }

               // A single commit covers the header and every row, so an exception in any row
               // leaves nothing saved.
               myTransaction.Commit();

               return ID;

           }
           catch (Exception e)
           {
               if (myTransaction != null) myTransaction.Rollback();
               MessageBox.Show(e.Message);
               return -1;
           }
           finally
           {
               myConnection.Dispose();
           }

       }

       /// <summary>
       /// Opens its own connection and replaces righe with the rows of one walk test joined to its
       /// header, filtered by serial, panel and walk-test id. It returns silently if the connection
       /// cannot be opened, and keeps righe unchanged on an exception. The columns come in this
       /// order: loop device number, physical address, point description, loop description, zone
       /// description and alarm, followed by the header's description and two notes.
       /// </summary>
       public void ApriWalkTestRighe(long seriale2, string ConnStr, ref  DataTable righe, byte nCent, byte LoopNum, int ID_RILEVAZ)
       {
           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return;

           }


           FbCommand cmd = null;

           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
           {
               myTransaction = myConnection.BeginTransaction();

               string MyQuery = "SELECT NUMEROLOOPDEV, FISICO, DESCRPUNTO, DESCRLOOP, DESCRZONA, ALARM, DESCRIZIONE,  NOTA1,  NOTA2 FROM SP_WALK_TEST LEFT JOIN SP_ROW_WALK_TEST";
               MyQuery += " ON SP_WALK_TEST.ID_WALK_TEST = SP_ROW_WALK_TEST.ID_WALK_TEST  WHERE (SP_WALK_TEST.NUMEROSERIE = @seriale";
               // The whole filter is in parentheses; it checks the serial on both the header and
               // the row table, so a header without rows returns nothing.
               MyQuery += " AND NUMCENTRALE=" + nCent  + " AND SP_WALK_TEST.ID_WALK_TEST=" + ID_RILEVAZ + " AND SP_ROW_WALK_TEST.NUMEROSERIE = @seriale)";

               cmd = new FbCommand(MyQuery, myConnection, myTransaction);

               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


               da = new FbDataAdapter(cmd);
               cm = new FbCommandBuilder(da);
               da.Fill(ds, "SP_WALK_TEST");



               righe = ds.Tables["SP_WALK_TEST"];
           }
           catch (Exception e)
           {
               if (myTransaction != null) myTransaction.Rollback();
               MessageBox.Show(e.Message);
           }
           finally
           {
               myConnection.Dispose();
           }

       }



       /// <summary>
       /// Deletes one walk test, first its header and then its rows, matched by serial and
       /// ID_WALK_TEST. It opens its own connection and returns silently if that fails.
       /// </summary>
       public void DeleteWalkTest(long seriale2, string ConnStr, byte nCent, byte LoopNum, int ID_rilev)
       {
           FbConnection myConnection = new FbConnection(); ;


           if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", ConnStr, true) == false)
           {

               return;

           }

           FbCommand cmd = null;
           DataSet ds = new DataSet();
           FbDataAdapter da = null;
           FbCommandBuilder cm = null;
           FbTransaction myTransaction = null;

           try
           {


               string MyQuery = "DELETE FROM SP_WALK_TEST WHERE NUMEROSERIE = @seriale AND ID_WALK_TEST=" + ID_rilev;

               // myTransaction is never begun, so it is null and each DELETE runs as its own
               // command.
               cmd = new FbCommand(MyQuery, myConnection, myTransaction);
               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
               cmd.ExecuteNonQuery();

               MyQuery = "DELETE FROM SP_ROW_WALK_TEST WHERE NUMEROSERIE = @seriale AND ID_WALK_TEST=" + ID_rilev;

               cmd = new FbCommand(MyQuery, myConnection, myTransaction);
               cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
               cmd.ExecuteNonQuery();



           }
           catch (Exception e)
           {
               if (myTransaction != null) myTransaction.Rollback();
               MessageBox.Show(e.Message);
           }
           finally
           {
               myConnection.Dispose();
           }

       }
        

    }
}
