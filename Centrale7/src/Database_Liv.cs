/*
 * Moves per-keyboard settings for one serial number between the Firebird tables LIVING_TASTIERE
 * and LIVING_TAST_MACRO and the in-memory array _ram.tastiere. The two load methods run a
 * parameterised SELECT filtered by NUMEROSERIE, fill a DataSet, and copy each row's columns into
 * the slot whose index comes from that row. SaveTastiere works the other way inside a single
 * transaction: it optionally deletes the rows of one serial, then inserts one row per keyboard
 * slot under another serial through a command builder. In all three methods an exception is shown
 * in a message box and not rethrown, so the caller returns normally either way. The load methods
 * receive _ram by ref, while SaveTastiere takes it by value and only reads it.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;



using myLib;
using FirebirdSql.Data.Isql;
using Talmenex.Display;

namespace Centrale7
{
    partial class Database
    {
        /// <summary>
        /// Fills _ram.tastiere from the LIVING_TASTIERE rows whose NUMEROSERIE equals seriale, and
        /// reads no other table. Slots with no matching row are left as they were, because the
        /// method writes only to slots named by a row. If a NUMEROTASTIERA value falls outside the
        /// array, the indexer throws, the catch shows the message, and any slots written by earlier
        /// rows keep their new values. That means a failed load can leave the array partly updated.
        /// </summary>
        public void LoadTastiere(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            // Local DataSet that holds only the rows fetched for this call. It is filled once and
            // read by the loop below.
            DataSet miodataset = new DataSet();
            FbDataAdapter mioda = null; //dichero il mio oggetto dataadaptes x fare la comunicazione c il db

            try
            {
                // The serial is passed as a parameter rather than concatenated into the SQL.
                // Because the query uses SELECT *, every column name read below must exist in the
                // table, or the row indexer throws and the catch shows it. Fill opens the
                // connection itself if it is closed and closes it again afterwards, so the caller
                // does not need it open.
                mioda = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale",
                            miaConn);
                //Inserico il parameto della sql stastminet
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                //apro la connessione
                mioda.Fill(miodataset, "LIVING_TASTIERE");



                // Reused for each fetched row in turn.
                DataRow row;
                // Rows are processed in the order the database returns them. If two rows share a
                // NUMEROTASTIERA, the later one overwrites the values of the earlier one.
                for (int i = 0; i < miodataset.Tables["LIVING_TASTIERE"].Rows.Count; i++)
                {
                    row = miodataset.Tables["LIVING_TASTIERE"].Rows[i];
                    //ricotrlo il progessivo
                    int val = myLib.general.ConvertiToInt32(row["NUMEROTASTIERA"]);
                    
                    // AREE is converted to the 16-bit unsigned field through the helper, and FLAGS
                    // on the next line to a byte. The column values have to fit those types.
                    _ram.tastiere[val].aree = myLib.general.ConvertiToUInt16(row["AREE"], 0);
                    _ram.tastiere[val].flags = myLib.general.ConvertiToByte(row["FLAGS"]);
                    // A null NEW_FIELD1 becomes keyboard type 0. Otherwise Convert.ToByte is used,
                    // which throws OverflowException for values outside 0..255, and the catch
                    // below then stops the load. SaveTastiere writes TipoTastiera back into this
                    // same column.
                    if (DBNull.Value.Equals(row["NEW_FIELD1"])) _ram.tastiere[val].TipoTastiera = 0;
                    else _ram.tastiere[val].TipoTastiera = Convert.ToByte(row["NEW_FIELD1"]);

                    // SKIN is read as a 32-bit integer, and SaveTastiere writes it back the same
                    // way.
                    _ram.tastiere[val].skin = myLib.general.ConvertiToInt32(row["SKIN"]);

                    // Each of the 54 image columns (six groups S1–S3 and G1–G3, slots 0..8 each)
                    // follows this pattern. A non-null value is cast to byte[], and DBNull sets
                    // the slot to null. Setting null explicitly means an image loaded earlier for
                    // this keyboard does not survive a load where the column is empty. Every
                    // img_alien array must therefore have at least 9 entries.
                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_0"])) _ram.tastiere[val].img_alien_S_1[0].img = (byte[])row["IMG_ALIEN_S1_0"];
                    else _ram.tastiere[val].img_alien_S_1[0].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_1"])) _ram.tastiere[val].img_alien_S_1[1].img = (byte[])row["IMG_ALIEN_S1_1"];
                    else _ram.tastiere[val].img_alien_S_1[1].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_2"])) _ram.tastiere[val].img_alien_S_1[2].img = (byte[])row["IMG_ALIEN_S1_2"];
                    else _ram.tastiere[val].img_alien_S_1[2].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_3"])) _ram.tastiere[val].img_alien_S_1[3].img = (byte[])row["IMG_ALIEN_S1_3"];
                    else _ram.tastiere[val].img_alien_S_1[3].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_4"])) _ram.tastiere[val].img_alien_S_1[4].img = (byte[])row["IMG_ALIEN_S1_4"];
                    else _ram.tastiere[val].img_alien_S_1[4].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_5"])) _ram.tastiere[val].img_alien_S_1[5].img = (byte[])row["IMG_ALIEN_S1_5"];
                    else _ram.tastiere[val].img_alien_S_1[5].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_6"])) _ram.tastiere[val].img_alien_S_1[6].img = (byte[])row["IMG_ALIEN_S1_6"];
                    else _ram.tastiere[val].img_alien_S_1[6].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_7"])) _ram.tastiere[val].img_alien_S_1[7].img = (byte[])row["IMG_ALIEN_S1_7"];
                    else _ram.tastiere[val].img_alien_S_1[7].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S1_8"])) _ram.tastiere[val].img_alien_S_1[8].img = (byte[])row["IMG_ALIEN_S1_8"];
                    else _ram.tastiere[val].img_alien_S_1[8].img = null;


                    // Second S group, columns IMG_ALIEN_S2_0 to _8, mapped to slots 0..8 with the
                    // same null handling.
                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_0"])) _ram.tastiere[val].img_alien_S_2[0].img = (byte[])row["IMG_ALIEN_S2_0"];
                    else _ram.tastiere[val].img_alien_S_2[0].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_1"])) _ram.tastiere[val].img_alien_S_2[1].img = (byte[])row["IMG_ALIEN_S2_1"];
                    else _ram.tastiere[val].img_alien_S_2[1].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_2"])) _ram.tastiere[val].img_alien_S_2[2].img = (byte[])row["IMG_ALIEN_S2_2"];
                    else _ram.tastiere[val].img_alien_S_2[2].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_3"])) _ram.tastiere[val].img_alien_S_2[3].img = (byte[])row["IMG_ALIEN_S2_3"];
                    else _ram.tastiere[val].img_alien_S_2[3].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_4"])) _ram.tastiere[val].img_alien_S_2[4].img = (byte[])row["IMG_ALIEN_S2_4"];
                    else _ram.tastiere[val].img_alien_S_2[4].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_5"])) _ram.tastiere[val].img_alien_S_2[5].img = (byte[])row["IMG_ALIEN_S2_5"];
                    else _ram.tastiere[val].img_alien_S_2[5].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_6"])) _ram.tastiere[val].img_alien_S_2[6].img = (byte[])row["IMG_ALIEN_S2_6"];
                    else _ram.tastiere[val].img_alien_S_2[6].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_7"])) _ram.tastiere[val].img_alien_S_2[7].img = (byte[])row["IMG_ALIEN_S2_7"];
                    else _ram.tastiere[val].img_alien_S_2[7].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S2_8"])) _ram.tastiere[val].img_alien_S_2[8].img = (byte[])row["IMG_ALIEN_S2_8"];
                    else _ram.tastiere[val].img_alien_S_2[8].img = null;


                    // Third S group, IMG_ALIEN_S3_0 to _8, into img_alien_S_3 slots 0..8.
                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_0"])) _ram.tastiere[val].img_alien_S_3[0].img = (byte[])row["IMG_ALIEN_S3_0"];
                    else _ram.tastiere[val].img_alien_S_3[0].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_1"])) _ram.tastiere[val].img_alien_S_3[1].img = (byte[])row["IMG_ALIEN_S3_1"];
                    else _ram.tastiere[val].img_alien_S_3[1].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_2"])) _ram.tastiere[val].img_alien_S_3[2].img = (byte[])row["IMG_ALIEN_S3_2"];
                    else _ram.tastiere[val].img_alien_S_3[2].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_3"])) _ram.tastiere[val].img_alien_S_3[3].img = (byte[])row["IMG_ALIEN_S3_3"];
                    else _ram.tastiere[val].img_alien_S_3[3].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_4"])) _ram.tastiere[val].img_alien_S_3[4].img = (byte[])row["IMG_ALIEN_S3_4"];
                    else _ram.tastiere[val].img_alien_S_3[4].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_5"])) _ram.tastiere[val].img_alien_S_3[5].img = (byte[])row["IMG_ALIEN_S3_5"];
                    else _ram.tastiere[val].img_alien_S_3[5].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_6"])) _ram.tastiere[val].img_alien_S_3[6].img = (byte[])row["IMG_ALIEN_S3_6"];
                    else _ram.tastiere[val].img_alien_S_3[6].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_7"])) _ram.tastiere[val].img_alien_S_3[7].img = (byte[])row["IMG_ALIEN_S3_7"];
                    else _ram.tastiere[val].img_alien_S_3[7].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_S3_8"])) _ram.tastiere[val].img_alien_S_3[8].img = (byte[])row["IMG_ALIEN_S3_8"];
                    else _ram.tastiere[val].img_alien_S_3[8].img = null;



                    // First G group, IMG_ALIEN_G1_0 to _8, into img_alien_G_1. The pattern is the
                    // same as for the S groups.
                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_0"])) _ram.tastiere[val].img_alien_G_1[0].img = (byte[])row["IMG_ALIEN_G1_0"];
                    else _ram.tastiere[val].img_alien_G_1[0].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_1"])) _ram.tastiere[val].img_alien_G_1[1].img = (byte[])row["IMG_ALIEN_G1_1"];
                    else _ram.tastiere[val].img_alien_G_1[1].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_2"])) _ram.tastiere[val].img_alien_G_1[2].img = (byte[])row["IMG_ALIEN_G1_2"];
                    else _ram.tastiere[val].img_alien_G_1[2].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_3"])) _ram.tastiere[val].img_alien_G_1[3].img = (byte[])row["IMG_ALIEN_G1_3"];
                    else _ram.tastiere[val].img_alien_G_1[3].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_4"])) _ram.tastiere[val].img_alien_G_1[4].img = (byte[])row["IMG_ALIEN_G1_4"];
                    else _ram.tastiere[val].img_alien_G_1[4].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_5"])) _ram.tastiere[val].img_alien_G_1[5].img = (byte[])row["IMG_ALIEN_G1_5"];
                    else _ram.tastiere[val].img_alien_G_1[5].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_6"])) _ram.tastiere[val].img_alien_G_1[6].img = (byte[])row["IMG_ALIEN_G1_6"];
                    else _ram.tastiere[val].img_alien_G_1[6].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_7"])) _ram.tastiere[val].img_alien_G_1[7].img = (byte[])row["IMG_ALIEN_G1_7"];
                    else _ram.tastiere[val].img_alien_G_1[7].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G1_8"])) _ram.tastiere[val].img_alien_G_1[8].img = (byte[])row["IMG_ALIEN_G1_8"];
                    else _ram.tastiere[val].img_alien_G_1[8].img = null;


                    // Second G group, IMG_ALIEN_G2_0 to _8, into img_alien_G_2 slots 0..8.
                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_0"])) _ram.tastiere[val].img_alien_G_2[0].img = (byte[])row["IMG_ALIEN_G2_0"];
                    else _ram.tastiere[val].img_alien_G_2[0].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_1"])) _ram.tastiere[val].img_alien_G_2[1].img = (byte[])row["IMG_ALIEN_G2_1"];
                    else _ram.tastiere[val].img_alien_G_2[1].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_2"])) _ram.tastiere[val].img_alien_G_2[2].img = (byte[])row["IMG_ALIEN_G2_2"];
                    else _ram.tastiere[val].img_alien_G_2[2].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_3"])) _ram.tastiere[val].img_alien_G_2[3].img = (byte[])row["IMG_ALIEN_G2_3"];
                    else _ram.tastiere[val].img_alien_G_2[3].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_4"])) _ram.tastiere[val].img_alien_G_2[4].img = (byte[])row["IMG_ALIEN_G2_4"];
                    else _ram.tastiere[val].img_alien_G_2[4].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_5"])) _ram.tastiere[val].img_alien_G_2[5].img = (byte[])row["IMG_ALIEN_G2_5"];
                    else _ram.tastiere[val].img_alien_G_2[5].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_6"])) _ram.tastiere[val].img_alien_G_2[6].img = (byte[])row["IMG_ALIEN_G2_6"];
                    else _ram.tastiere[val].img_alien_G_2[6].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_7"])) _ram.tastiere[val].img_alien_G_2[7].img = (byte[])row["IMG_ALIEN_G2_7"];
                    else _ram.tastiere[val].img_alien_G_2[7].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G2_8"])) _ram.tastiere[val].img_alien_G_2[8].img = (byte[])row["IMG_ALIEN_G2_8"];
                    else _ram.tastiere[val].img_alien_G_2[8].img = null;

                    // Third G group, IMG_ALIEN_G3_0 to _8, into img_alien_G_3 slots 0..8. This is
                    // the last of the 54 image columns.
                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_0"])) _ram.tastiere[val].img_alien_G_3[0].img = (byte[])row["IMG_ALIEN_G3_0"];
                    else _ram.tastiere[val].img_alien_G_3[0].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_1"])) _ram.tastiere[val].img_alien_G_3[1].img = (byte[])row["IMG_ALIEN_G3_1"];
                    else _ram.tastiere[val].img_alien_G_3[1].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_2"])) _ram.tastiere[val].img_alien_G_3[2].img = (byte[])row["IMG_ALIEN_G3_2"];
                    else _ram.tastiere[val].img_alien_G_3[2].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_3"])) _ram.tastiere[val].img_alien_G_3[3].img = (byte[])row["IMG_ALIEN_G3_3"];
                    else _ram.tastiere[val].img_alien_G_3[3].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_4"])) _ram.tastiere[val].img_alien_G_3[4].img = (byte[])row["IMG_ALIEN_G3_4"];
                    else _ram.tastiere[val].img_alien_G_3[4].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_5"])) _ram.tastiere[val].img_alien_G_3[5].img = (byte[])row["IMG_ALIEN_G3_5"];
                    else _ram.tastiere[val].img_alien_G_3[5].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_6"])) _ram.tastiere[val].img_alien_G_3[6].img = (byte[])row["IMG_ALIEN_G3_6"];
                    else _ram.tastiere[val].img_alien_G_3[6].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_7"])) _ram.tastiere[val].img_alien_G_3[7].img = (byte[])row["IMG_ALIEN_G3_7"];
                    else _ram.tastiere[val].img_alien_G_3[7].img = null;

                    if (!Convert.IsDBNull(row["IMG_ALIEN_G3_8"])) _ram.tastiere[val].img_alien_G_3[8].img = (byte[])row["IMG_ALIEN_G3_8"];
                    else _ram.tastiere[val].img_alien_G_3[8].img = null;


                }
                // Releases the adapter once every row has been copied. The connection passed in
                // belongs to the caller and is not disposed here.
                mioda.Dispose();//chiudiamo l'oggetto





            }
            catch (Exception e)
            {
                // The error is only displayed. The method returns as if it had succeeded, and _ram
                // keeps whatever was written before the failure.
                MessageBox.Show(e.Message);
            }





        }

        /// <summary>
        /// Writes every keyboard slot of _ram under serial seriale2, after first deleting the rows
        /// of seriale1 unless seriale1 is -1. For example, seriale1 = seriale2 = 5 replaces the
        /// rows for serial 5, while seriale1 = -1 only inserts. In that case any existing rows for
        /// seriale2 stay alongside the new ones, or the insert is refused if the table's key
        /// forbids duplicates, which rolls back the whole save.
        /// </summary>
        public void SaveTastiere(Int64 seriale1, Int64 seriale2 , FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            // Holds the DELETE command first and is then reassigned to the SELECT that the adapter
            // is built from.
            FbCommand miocommand = null;


            DataSet miodataset = new DataSet();
            FbDataAdapter mioda = null;
            // The command builder derives the INSERT statement that mioda.Update needs for the
            // rows added below. Without it, Update has no insert command for Added rows.
            FbCommandBuilder micb = null;

            // Transaction that covers both the delete and the inserts. It stays null if
            // BeginTransaction throws, which the catch checks for.
            FbTransaction mymaneger=null;

            try
            {

                // BeginTransaction needs the connection to be open already, so the caller must
                // open it before calling.
                mymaneger = miaConn.BeginTransaction();


                // -1 means "delete nothing", so the method then only adds rows under seriale2.
                if (seriale1 != -1)
                {
                    // Passing mymaneger makes the delete part of the same transaction as the
                    // inserts. Until Commit, the old rows are gone only inside this transaction.
                    miocommand = new FbCommand("DELETE FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale",
                     miaConn, mymaneger);

                    miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    // The number of deleted rows is not checked, so zero rows is not treated as an
                    // error.
                    miocommand.ExecuteNonQuery();
                }




                // This SELECT is run mainly to give the adapter the table schema, which NewRow and
                // the command builder rely on. Any rows it fetches are not modified, so Update
                // sends only INSERTs. When seriale1 equals seriale2, the delete has already run in
                // this transaction, so the query returns nothing.
                miocommand = new FbCommand("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale",
                    miaConn, mymaneger);

                miocommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;



                // The adapter is built from the command that carries the transaction. The builder
                // on the next line attaches to this adapter and derives its statements from that
                // SELECT.
                mioda = new FbDataAdapter(miocommand);
                micb = new FbCommandBuilder(mioda);

                // The connection is already open for the transaction, so Fill uses it and leaves
                // it open.
                mioda.Fill(miodataset, "LIVING_TASTIERE");



                DataRow row;
                // Exactly MAX_NUM_TASTIERE rows are inserted, one per slot, whether or not a slot
                // holds meaningful data. NUMEROTASTIERA and PROGRESSIVO are both set to i; for
                // example, slot 3 is saved with 3 in both columns. LoadTastiere later uses
                // NUMEROTASTIERA to put the row back into slot 3.
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {

                    // NewRow creates a row with the fetched schema and its column defaults. The
                    // row does not belong to the table until Rows.Add below.
                    row = miodataset.Tables["LIVING_TASTIERE"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTASTIERA"] = i;
                    row["PROGRESSIVO"] = i;
                    // The unsigned 16-bit areas and the byte flags are widened to int for the
                    // columns. Every ushort and byte value fits in an int, so nothing is lost.
                    row["AREE"] = (int)_ram.tastiere[i].aree;
                    row["FLAGS"] = (int)_ram.tastiere[i].flags;
                    // TipoTastiera is stored in NEW_FIELD1, the same column LoadTastiere reads it
                    // from.
                    row["NEW_FIELD1"] = (int)_ram.tastiere[i].TipoTastiera;
                    row["SKIN"] = (int)_ram.tastiere[i].skin;


                    // A null image is not assigned, so the column keeps the new row's default.
                    // LoadTastiere reads a null column back as a null img. A non-null array is
                    // stored as the BLOB value of the matching column. The same rule applies to
                    // all 54 image columns.
                    if (_ram.tastiere[i].img_alien_S_1[0].img != null) row["IMG_ALIEN_S1_0"] = _ram.tastiere[i].img_alien_S_1[0].img;
                    if (_ram.tastiere[i].img_alien_S_1[1].img != null) row["IMG_ALIEN_S1_1"] = _ram.tastiere[i].img_alien_S_1[1].img;
                    if (_ram.tastiere[i].img_alien_S_1[2].img != null) row["IMG_ALIEN_S1_2"] = _ram.tastiere[i].img_alien_S_1[2].img;
                    if (_ram.tastiere[i].img_alien_S_1[3].img != null) row["IMG_ALIEN_S1_3"] = _ram.tastiere[i].img_alien_S_1[3].img;
                    if (_ram.tastiere[i].img_alien_S_1[4].img != null) row["IMG_ALIEN_S1_4"] = _ram.tastiere[i].img_alien_S_1[4].img;
                    if (_ram.tastiere[i].img_alien_S_1[5].img != null) row["IMG_ALIEN_S1_5"] = _ram.tastiere[i].img_alien_S_1[5].img;
                    if (_ram.tastiere[i].img_alien_S_1[6].img != null) row["IMG_ALIEN_S1_6"] = _ram.tastiere[i].img_alien_S_1[6].img;
                    if (_ram.tastiere[i].img_alien_S_1[7].img != null) row["IMG_ALIEN_S1_7"] = _ram.tastiere[i].img_alien_S_1[7].img;
                    if (_ram.tastiere[i].img_alien_S_1[8].img != null) row["IMG_ALIEN_S1_8"] = _ram.tastiere[i].img_alien_S_1[8].img;



                    // Second S group, slots 0..8 to IMG_ALIEN_S2_0.._8.
                    if (_ram.tastiere[i].img_alien_S_2[0].img != null) row["IMG_ALIEN_S2_0"] = _ram.tastiere[i].img_alien_S_2[0].img;
                    if (_ram.tastiere[i].img_alien_S_2[1].img != null) row["IMG_ALIEN_S2_1"] = _ram.tastiere[i].img_alien_S_2[1].img;
                    if (_ram.tastiere[i].img_alien_S_2[2].img != null) row["IMG_ALIEN_S2_2"] = _ram.tastiere[i].img_alien_S_2[2].img;
                    if (_ram.tastiere[i].img_alien_S_2[3].img != null) row["IMG_ALIEN_S2_3"] = _ram.tastiere[i].img_alien_S_2[3].img;
                    if (_ram.tastiere[i].img_alien_S_2[4].img != null) row["IMG_ALIEN_S2_4"] = _ram.tastiere[i].img_alien_S_2[4].img;
                    if (_ram.tastiere[i].img_alien_S_2[5].img != null) row["IMG_ALIEN_S2_5"] = _ram.tastiere[i].img_alien_S_2[5].img;
                    if (_ram.tastiere[i].img_alien_S_2[6].img != null) row["IMG_ALIEN_S2_6"] = _ram.tastiere[i].img_alien_S_2[6].img;
                    if (_ram.tastiere[i].img_alien_S_2[7].img != null) row["IMG_ALIEN_S2_7"] = _ram.tastiere[i].img_alien_S_2[7].img;
                    if (_ram.tastiere[i].img_alien_S_2[8].img != null) row["IMG_ALIEN_S2_8"] = _ram.tastiere[i].img_alien_S_2[8].img;


                    // Third S group, slots 0..8 to IMG_ALIEN_S3_0.._8.
                    if (_ram.tastiere[i].img_alien_S_3[0].img != null) row["IMG_ALIEN_S3_0"] = _ram.tastiere[i].img_alien_S_3[0].img;
                    if (_ram.tastiere[i].img_alien_S_3[1].img != null) row["IMG_ALIEN_S3_1"] = _ram.tastiere[i].img_alien_S_3[1].img;
                    if (_ram.tastiere[i].img_alien_S_3[2].img != null) row["IMG_ALIEN_S3_2"] = _ram.tastiere[i].img_alien_S_3[2].img;
                    if (_ram.tastiere[i].img_alien_S_3[3].img != null) row["IMG_ALIEN_S3_3"] = _ram.tastiere[i].img_alien_S_3[3].img;
                    if (_ram.tastiere[i].img_alien_S_3[4].img != null) row["IMG_ALIEN_S3_4"] = _ram.tastiere[i].img_alien_S_3[4].img;
                    if (_ram.tastiere[i].img_alien_S_3[5].img != null) row["IMG_ALIEN_S3_5"] = _ram.tastiere[i].img_alien_S_3[5].img;
                    if (_ram.tastiere[i].img_alien_S_3[6].img != null) row["IMG_ALIEN_S3_6"] = _ram.tastiere[i].img_alien_S_3[6].img;
                    if (_ram.tastiere[i].img_alien_S_3[7].img != null) row["IMG_ALIEN_S3_7"] = _ram.tastiere[i].img_alien_S_3[7].img;
                    if (_ram.tastiere[i].img_alien_S_3[8].img != null) row["IMG_ALIEN_S3_8"] = _ram.tastiere[i].img_alien_S_3[8].img;




                    // First G group, slots 0..8 to IMG_ALIEN_G1_0.._8. Column names must match the
                    // ones LoadTastiere reads.
                    if (_ram.tastiere[i].img_alien_G_1[0].img != null) row["IMG_ALIEN_G1_0"] = _ram.tastiere[i].img_alien_G_1[0].img;
                    if (_ram.tastiere[i].img_alien_G_1[1].img != null) row["IMG_ALIEN_G1_1"] = _ram.tastiere[i].img_alien_G_1[1].img;
                    if (_ram.tastiere[i].img_alien_G_1[2].img != null) row["IMG_ALIEN_G1_2"] = _ram.tastiere[i].img_alien_G_1[2].img;
                    if (_ram.tastiere[i].img_alien_G_1[3].img != null) row["IMG_ALIEN_G1_3"] = _ram.tastiere[i].img_alien_G_1[3].img;
                    if (_ram.tastiere[i].img_alien_G_1[4].img != null) row["IMG_ALIEN_G1_4"] = _ram.tastiere[i].img_alien_G_1[4].img;
                    if (_ram.tastiere[i].img_alien_G_1[5].img != null) row["IMG_ALIEN_G1_5"] = _ram.tastiere[i].img_alien_G_1[5].img;
                    if (_ram.tastiere[i].img_alien_G_1[6].img != null) row["IMG_ALIEN_G1_6"] = _ram.tastiere[i].img_alien_G_1[6].img;
                    if (_ram.tastiere[i].img_alien_G_1[7].img != null) row["IMG_ALIEN_G1_7"] = _ram.tastiere[i].img_alien_G_1[7].img;
                    if (_ram.tastiere[i].img_alien_G_1[8].img != null) row["IMG_ALIEN_G1_8"] = _ram.tastiere[i].img_alien_G_1[8].img;


                    // Second G group, slots 0..8 to IMG_ALIEN_G2_0.._8.
                    if (_ram.tastiere[i].img_alien_G_2[0].img != null) row["IMG_ALIEN_G2_0"] = _ram.tastiere[i].img_alien_G_2[0].img;
                    if (_ram.tastiere[i].img_alien_G_2[1].img != null) row["IMG_ALIEN_G2_1"] = _ram.tastiere[i].img_alien_G_2[1].img;
                    if (_ram.tastiere[i].img_alien_G_2[2].img != null) row["IMG_ALIEN_G2_2"] = _ram.tastiere[i].img_alien_G_2[2].img;
                    if (_ram.tastiere[i].img_alien_G_2[3].img != null) row["IMG_ALIEN_G2_3"] = _ram.tastiere[i].img_alien_G_2[3].img;
                    if (_ram.tastiere[i].img_alien_G_2[4].img != null) row["IMG_ALIEN_G2_4"] = _ram.tastiere[i].img_alien_G_2[4].img;
                    if (_ram.tastiere[i].img_alien_G_2[5].img != null) row["IMG_ALIEN_G2_5"] = _ram.tastiere[i].img_alien_G_2[5].img;
                    if (_ram.tastiere[i].img_alien_G_2[6].img != null) row["IMG_ALIEN_G2_6"] = _ram.tastiere[i].img_alien_G_2[6].img;
                    if (_ram.tastiere[i].img_alien_G_2[7].img != null) row["IMG_ALIEN_G2_7"] = _ram.tastiere[i].img_alien_G_2[7].img;
                    if (_ram.tastiere[i].img_alien_G_2[8].img != null) row["IMG_ALIEN_G2_8"] = _ram.tastiere[i].img_alien_G_2[8].img;


                    // Third G group, slots 0..8 to IMG_ALIEN_G3_0.._8.
                    if (_ram.tastiere[i].img_alien_G_3[0].img != null) row["IMG_ALIEN_G3_0"] = _ram.tastiere[i].img_alien_G_3[0].img;
                    if (_ram.tastiere[i].img_alien_G_3[1].img != null) row["IMG_ALIEN_G3_1"] = _ram.tastiere[i].img_alien_G_3[1].img;
                    if (_ram.tastiere[i].img_alien_G_3[2].img != null) row["IMG_ALIEN_G3_2"] = _ram.tastiere[i].img_alien_G_3[2].img;
                    if (_ram.tastiere[i].img_alien_G_3[3].img != null) row["IMG_ALIEN_G3_3"] = _ram.tastiere[i].img_alien_G_3[3].img;
                    if (_ram.tastiere[i].img_alien_G_3[4].img != null) row["IMG_ALIEN_G3_4"] = _ram.tastiere[i].img_alien_G_3[4].img;
                    if (_ram.tastiere[i].img_alien_G_3[5].img != null) row["IMG_ALIEN_G3_5"] = _ram.tastiere[i].img_alien_G_3[5].img;
                    if (_ram.tastiere[i].img_alien_G_3[6].img != null) row["IMG_ALIEN_G3_6"] = _ram.tastiere[i].img_alien_G_3[6].img;
                    if (_ram.tastiere[i].img_alien_G_3[7].img != null) row["IMG_ALIEN_G3_7"] = _ram.tastiere[i].img_alien_G_3[7].img;
                    if (_ram.tastiere[i].img_alien_G_3[8].img != null) row["IMG_ALIEN_G3_8"] = _ram.tastiere[i].img_alien_G_3[8].img;
                    

                    // Adding the row marks it as Added. That state is what makes Update send an
                    // INSERT for it.
                    miodataset.Tables["LIVING_TASTIERE"].Rows.Add(row);





                }
                // Sends one INSERT per added row, that is MAX_NUM_TASTIERE inserts. If any of them
                // fails, the exception skips Commit and reaches the rollback below.
                mioda.Update(miodataset, "LIVING_TASTIERE");

                // The delete and all the inserts become visible together, only once everything has
                // succeeded.
                mymaneger.Commit();


            }
            catch (Exception e)
            {
                // The rollback also undoes the delete, so a failed save leaves the previous rows
                // of seriale1 in place. The null check covers the case where BeginTransaction
                // itself threw.
                if (mymaneger != null) mymaneger.Rollback();
                // As in the loaders, the error is only shown, and the caller cannot tell that the
                // save failed.
                MessageBox.Show(e.Message);
            }







        }

        /// <summary>
        /// Loads function-key entries from LIVING_TAST_MACRO for serial seriale. Each row picks a
        /// keyboard by NUMEROTAST and a function-key slot by PROGRESSIVO, then sets three byte
        /// fields. Only slots named by a row are written. An index out of range throws, the catch
        /// shows it, and rows processed earlier stay applied.
        /// </summary>
        public void LoadFunzTastiere(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet miodataset = new DataSet();
            FbDataAdapter mioda = null; //dichero il mio oggetto dataadaptes x fare la comunicazione c il db

            try
            {
                // Same parameterised-query pattern as LoadTastiere, but on LIVING_TAST_MACRO and
                // with the keyboard column named NUMEROTAST.
                mioda = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale",
                            miaConn);
                //Inserico il parameto della sql stastminet
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                //apro la connessione
                mioda.Fill(miodataset, "LIVING_TAST_MACRO");



                // Reused for each fetched row.
                DataRow row;
                // Rows are applied in the order returned. A repeated NUMEROTAST/PROGRESSIVO pair
                // overwrites the earlier values.
                for (int i = 0; i < miodataset.Tables["LIVING_TAST_MACRO"].Rows.Count; i++)
                {
                    row = miodataset.Tables["LIVING_TAST_MACRO"].Rows[i];
                    //ricotrlo il progessivo
                    int val = myLib.general.ConvertiToInt32(row["NUMEROTAST"]);
                    // Here PROGRESSIVO is the index into tasti_funzione. In LIVING_TASTIERE,
                    // SaveTastiere simply copies the keyboard number into it.
                    int index = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    // TIPO, PARAMETRO and OPZIONI are each converted to a byte through the helper.
                    _ram.tastiere[val].tasti_funzione[index].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                    _ram.tastiere[val].tasti_funzione[index].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                    // The options byte is written into the nested opzioni field of the slot's
                    // opzioni member.
                    _ram.tastiere[val].tasti_funzione[index].opzioni.opzioni = myLib.general.ConvertiToByte(row["OPZIONI"]);

                }
                // Releases the adapter after the loop. The connection is left to the caller.
                mioda.Dispose();//chiudiamo l'oggetto





            }
            catch (Exception e)
            {
                // The error is only displayed, and the method returns normally with _ram partly
                // updated.
                MessageBox.Show(e.Message);
            }





        }


    }
}
