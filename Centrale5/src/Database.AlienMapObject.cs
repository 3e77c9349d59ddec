/*
 * Copies parts of the in-memory global state between the caller's structure and Firebird tables,
 * with every row keyed by a serial number in NUMEROSERIE. It covers alien map objects, their
 * states, icons and proxi entries. Each Save method opens a transaction and deletes the rows of an
 * old serial unless it is -1. It then fills a DataSet with the rows of the new serial, appends one
 * row per item, pushes them with the adapter's Update and commits. Each Load method reads the rows
 * of one serial and writes them into the caller's arrays at the indexes stored in each row. Any
 * exception in any method is reported only in a message box and is not passed to the caller.
 */
using System;
using System.Data;

using System.Windows.Forms;

using System.Media;


using System.IO;


using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

using myLib;
using System.Data.Common;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Writes one LIVING_ALIEN_MAPOBJECT row for each present map object on each keyboard,
        /// under seriale2. If seriale1 is not -1, the rows of seriale1 are deleted first in the
        /// same transaction. The states of the objects are written separately by
        /// SaveAlienMapObjectStati, which keys its rows with the same keyboard and slot numbers.
        /// </summary>
        public void SaveAlienMapObject(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder bld = null;

            FbTransaction myTransaction = null;
            int progCampo = 0;

            try
            {
                // The delete, the select and every insert use this one transaction, so a failure
                // anywhere rolls back all of them together, including the delete.
                myTransaction = miaConn.BeginTransaction();

                // -1 means there are no old rows to remove. If seriale1 equals seriale2, for
                // example 7 and 7, the delete empties that serial first, so the fill below returns
                // only the table layout and the save replaces the stored set instead of adding to
                // it.
                if (seriale1 != -1)
                {
                    // Sono in situazione di copia la cancello perchè arrivo da close file scnario
                    comando = new FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();
                }

                // Salvis sempre anche una nuova
                comando = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                // The fill brings in the column layout that NewRow needs, plus any rows already
                // stored under seriale2. Those rows stay unchanged, so Update does not write them
                // again.
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(comando);
                // Creating the builder attaches it to the adapter, so the adapter can build the
                // INSERT statements that Update needs. The variable itself is not read again.
                bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_ALIEN_MAPOBJECT");


                // Walks every keyboard k and every map object slot i in it. Only the Presente flag
                // decides whether a row is written.
                for (int k = 0; k < _ram.tastiere.Length; k++)
                {
                    // progCampo restarts at 0 for each keyboard and is incremented for every slot,
                    // present or not, so it always equals i. For example, if slots 0 and 2 are
                    // present and slot 1 is not, the rows get PROGRESSIVO_OBJ 0 and 2.
                    // LoadAlienMapObjectStati uses that value as the slot index.
                    progCampo = 0;
                    for (int i = 0; i < _ram.tastiere[k].MapObjectAlien.Length; i++)
                    {
                        if (_ram.tastiere[k].MapObjectAlien[i].Presente)
                        {
                            DataRow nrow;

                            // Nuovo MapObject
                            nrow = ds.Tables["LIVING_ALIEN_MAPOBJECT"].NewRow();

                            // NUMEROSERIE, NUMEROTASTIERA and PROGRESSIVO_OBJ together identify
                            // the object, and they are the keys the states table reuses.
                            nrow["NUMEROSERIE"] = seriale2;
                            nrow["PROGRESSIVO"] = i;
                            nrow["NUMEROTASTIERA"] = k;
                            nrow["PROGRESSIVO_OBJ"] = progCampo;
                            // This runs only inside the Presente branch, so PRESENTE is written as
                            // 1 on every row saved here.
                            if (_ram.tastiere[k].MapObjectAlien[i].Presente) nrow["PRESENTE"] = 1; else nrow["PRESENTE"] = 0;
                                nrow["IDMAP"] = _ram.tastiere[k].MapObjectAlien[i].IDMap;
                            nrow["TYPES"] = _ram.tastiere[k].MapObjectAlien[i].Type;
                            nrow["TYPE_STRING"] = _ram.tastiere[k].MapObjectAlien[i].type_string;
                            nrow["COLOR_TYPE_STRING"] = _ram.tastiere[k].MapObjectAlien[i].color_type_string;
                            nrow["POSX"] = _ram.tastiere[k].MapObjectAlien[i].PosX;
                            nrow["POSY"] = _ram.tastiere[k].MapObjectAlien[i].PosY; ;
                            nrow["SIZEH"] = _ram.tastiere[k].MapObjectAlien[i].SizeH;
                            nrow["SIZEW"] = _ram.tastiere[k].MapObjectAlien[i].SizeW;
                            nrow["LINK"] = _ram.tastiere[k].MapObjectAlien[i].Link;
                            nrow["PANEL"] = _ram.tastiere[k].MapObjectAlien[i].Panel;
                            nrow["par_0"] = _ram.tastiere[k].MapObjectAlien[i].Par.par_0;
                            nrow["par_1"] = _ram.tastiere[k].MapObjectAlien[i].Par.par_1;
                            nrow["par_2"] = _ram.tastiere[k].MapObjectAlien[i].Par.par_2;
                            nrow["par_3"] = _ram.tastiere[k].MapObjectAlien[i].Par.par_3;
                            nrow["COM"] = _ram.tastiere[k].MapObjectAlien[i].Par.com;
                            // The row is added to the table and then sent to the database at once
                            // by the Update that follows, inside the open transaction.
                            ds.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Add(nrow);


                            da.Update(ds, "LIVING_ALIEN_MAPOBJECT");
                        }
                        // This counter is incremented outside the Presente check, so absent slots
                        // still use up a number.
                        progCampo++;
                    }
                }

                // Each row has already been sent inside the loop, so this call has work to do only
                // if rows are still pending. When no object is present it sends nothing.
                da.Update(ds, "LIVING_ALIEN_MAPOBJECT");

                // The delete and the inserts become visible only once this commit runs.
                myTransaction.Commit();
            }
            catch (Exception ee)
            {
                // The old rows are restored and no new rows are kept. The method then returns
                // normally after showing the message.
                if (myTransaction != null) myTransaction.Rollback();
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }


        /// <summary>
        /// Reads every LIVING_ALIEN_MAPOBJECT_STATI row of the serial into
        /// _ram.tastiere[tas].MapObjectAlien[obj].stati[stat]. The three indexes come from each
        /// row. Nothing is cleared first, so slots that have no row keep their previous values.
        /// </summary>
        public void LoadAlienMapObjectStati(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            int tas;
            int obj;
            int stat;

            try
            {

                // This read runs on the connection without a transaction. The serial is bound as a
                // parameter value.
                da = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI  WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_ALIEN_MAPOBJECT_STATI");

                DataRow reader;
                for (int i = 0; i < ds.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Count; i++)
                {
                    reader = ds.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows[i];


                    // These indexes match the keys that SaveAlienMapObjectStati writes:
                    // NUMEROTASTIERA is k, PROGRESSIVO_OBJ is the slot index, and PROGRESSIVO_STA
                    // is the state index. If an index is outside the arrays, the catch below stops
                    // the loop, and the rows already copied stay in _ram.
                    tas = myLib.general.ConvertiToInt32(reader["NUMEROTASTIERA"]);
                    obj = myLib.general.ConvertiToInt32(reader["PROGRESSIVO_OBJ"]);
                    stat = myLib.general.ConvertiToInt32(reader["PROGRESSIVO_STA"]);




                    // A NULL blob column becomes a null array, which matches the save side, where
                    // a null File leaves the column unset.
                    if (!DBNull.Value.Equals(reader["FILE_I"]))
                        _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].File = (Byte[])reader["FILE_I"];
                    else
                        _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].File = null;

                    if (!DBNull.Value.Equals(reader["FILE_TO_EXP"]))
                        _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].FileToExp = (Byte[])reader["FILE_TO_EXP"];
                    else
                        _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].FileToExp = null;

                    // The text and numeric fields go through the myLib converters, while the blobs
                    // above are cast directly to byte arrays.
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].FileName = myLib.general.ConvertiToString(reader["FILENAME"]);
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].Stringa = myLib.general.ConvertiToString(reader["STRINGA"]);

                    // These six values are stored as unsigned 32-bit integers in the state.
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].img_type = myLib.general.ConvertiToUInt32(reader["IMG_TYPE"]);
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].numeratore = myLib.general.ConvertiToUInt32(reader["NUMERATORE"]);
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].denominatore = myLib.general.ConvertiToUInt32(reader["DENOMINATORE"]);
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].st_x = myLib.general.ConvertiToUInt32(reader["ST_X"]);
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].st_y = myLib.general.ConvertiToUInt32(reader["ST_Y"]);
                    _ram.tastiere[tas].MapObjectAlien[obj].stati[stat].color_string = myLib.general.ConvertiToUInt32(reader["COLOR_STRING"]);

                }
                // The adapter is disposed only on the success path.
                da.Dispose();

            }
            catch (Exception ee)
            {
                // Errors from the select or from indexing are shown to the user and not rethrown,
                // so the caller cannot tell a partial load from a complete one.
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Writes one LIVING_ALIEN_MAPOBJECT_STATI row for every state of every present map object,
        /// under seriale2, after optionally deleting the rows of seriale1. It follows the same
        /// transaction, fill, insert and commit sequence as SaveAlienMapObject.
        /// </summary>
        public void SaveAlienMapObjectStati(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder bld = null;

            FbTransaction myTransaction = null;
            int progCampo = 0;
            int progObj = 0;
            try
            {
                myTransaction = miaConn.BeginTransaction();

                // This follows the same -1 rule as SaveAlienMapObject. Both tables must be saved
                // with the same serial pair for the objects and their states to stay in step.
                if (seriale1 != -1)
                {
                    // Sono in situazione di copia lo cancello perchè arrivo da close file scnario
                    comando = new FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();
                }

                // Salvis ampre il nuovo
                comando = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                // The fill supplies the layout for NewRow, and the builder created next supplies
                // the INSERT command that Update uses.
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(comando);
                bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_ALIEN_MAPOBJECT_STATI");

                


                for (int k = 0; k < _ram.tastiere.Length; k++)
                {
                    // progObj restarts per keyboard and is incremented for every slot, so it
                    // equals i and matches the PROGRESSIVO_OBJ written for the same object by
                    // SaveAlienMapObject.
                    progObj = 0;
                    for (int i = 0; i < _ram.tastiere[k].MapObjectAlien.Length; i++)
                    {
                        if (_ram.tastiere[k].MapObjectAlien[i].Presente)
                        {
                            // progCampo restarts for each present object and counts its states.
                            // For example, an object with 3 states gets rows with PROGRESSIVO_STA
                            // 0, 1 and 2.
                            progCampo = 0;
                            // Every entry of the stati array is saved. No per-state flag is
                            // checked, so the number of rows equals the array length.
                            for (int i1 = 0; i1 < _ram.tastiere[k].MapObjectAlien[i].stati.Length; i1++)
                            {
                                DataRow nrow;

                                // Nuovo MapObjectStati
                                nrow = ds.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].NewRow();

                                nrow["NUMEROSERIE"] = seriale2;
                                // PROGRESSIVO gets i1 and PROGRESSIVO_STA gets progCampo. Both
                                // start at 0 and rise by 1 per state, so they hold the same
                                // number.
                                nrow["PROGRESSIVO"] = i1;
                                nrow["NUMEROTASTIERA"] = k;
                                // The parent object's IDMAP is copied onto each of its state rows.
                                nrow["IDMAP"] = _ram.tastiere[k].MapObjectAlien[i].IDMap;
                                nrow["PROGRESSIVO_OBJ"] = progObj;
                                nrow["PROGRESSIVO_STA"] = progCampo;



                                // A null File or FileToExp leaves its column unset, so the new row
                                // keeps the column's default value.
                                if (_ram.tastiere[k].MapObjectAlien[i].stati[i1].File != null)
                                    nrow["FILE_I"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].File;

                                if (_ram.tastiere[k].MapObjectAlien[i].stati[i1].FileToExp != null)
                                    nrow["FILE_TO_EXP"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].FileToExp;

                                nrow["FILENAME"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].FileName;
                                nrow["STRINGA"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].Stringa;

                                nrow["IMG_TYPE"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].img_type;
                                nrow["NUMERATORE"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].numeratore;
                                nrow["DENOMINATORE"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].denominatore;
                                nrow["ST_X"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].st_x;
                                nrow["ST_Y"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].st_y;
                                nrow["COLOR_STRING"] = _ram.tastiere[k].MapObjectAlien[i].stati[i1].color_string;

                                ds.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Add(nrow);


                                // Sends each state row inside the transaction as soon as it has
                                // been added.
                                da.Update(ds, "LIVING_ALIEN_MAPOBJECT_STATI");

                                progCampo++;
                            }
                        }
                        // Incremented outside the Presente check, so absent slots also move the
                        // object number forward.
                        progObj++;
                    }
                }

                // This final Update sends only rows that are still pending after the loop.
                da.Update(ds, "LIVING_ALIEN_MAPOBJECT_STATI");

                myTransaction.Commit();
            }
            catch (Exception ee)
            {
                // Rolls back the delete and all inserted state rows together. The method then
                // returns normally after showing the message.
                if (myTransaction != null) myTransaction.Rollback();
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }




        /// <summary>
        /// Reads each LIVING_ICONA row of the serial into _ram.Icona, using NUMEROICONA as the
        /// index. It copies the description and the 42 byte columns B0 to B41 into DatiIco.dati.
        /// </summary>
        public void LoadIcona(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet ds = new DataSet();
            FbDataAdapter da = null;


            try
            {

                da = new FbDataAdapter("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_ICONA");

                DataRow reader;
                for (int i = 0; i < ds.Tables["LIVING_ICONA"].Rows.Count; i++)
                {
                    reader = ds.Tables["LIVING_ICONA"].Rows[i];
                    
                    int numeroicona;

                    // SaveIcona writes NUMEROICONA as the loop index, so the row returns to the
                    // same array slot. An index outside _ram.Icona ends the loop in the catch.
                    numeroicona = myLib.general.ConvertiToInt32(reader["NUMEROICONA"]);

                    // The description is read with ToString rather than through a myLib converter.
                    _ram.Icona[numeroicona].descrizione = reader["DESCRIZIONE"].ToString();

                    // Column Bn goes to dati[n] for n from 0 to 41, in the same order SaveIcona
                    // writes them.
                    _ram.Icona[numeroicona].DatiIco.dati[0] = myLib.general.ConvertiToByte(reader["B0"]);
                    _ram.Icona[numeroicona].DatiIco.dati[1] = myLib.general.ConvertiToByte(reader["B1"]);
                    _ram.Icona[numeroicona].DatiIco.dati[2] = myLib.general.ConvertiToByte(reader["B2"]);
                    _ram.Icona[numeroicona].DatiIco.dati[3] = myLib.general.ConvertiToByte(reader["B3"]);
                    _ram.Icona[numeroicona].DatiIco.dati[4] = myLib.general.ConvertiToByte(reader["B4"]);
                    _ram.Icona[numeroicona].DatiIco.dati[5] = myLib.general.ConvertiToByte(reader["B5"]);
                    _ram.Icona[numeroicona].DatiIco.dati[6] = myLib.general.ConvertiToByte(reader["B6"]);
                    _ram.Icona[numeroicona].DatiIco.dati[7] = myLib.general.ConvertiToByte(reader["B7"]);
                    _ram.Icona[numeroicona].DatiIco.dati[8] = myLib.general.ConvertiToByte(reader["B8"]);
                    _ram.Icona[numeroicona].DatiIco.dati[9] = myLib.general.ConvertiToByte(reader["B9"]);
                    _ram.Icona[numeroicona].DatiIco.dati[10] = myLib.general.ConvertiToByte(reader["B10"]);
                    _ram.Icona[numeroicona].DatiIco.dati[11] = myLib.general.ConvertiToByte(reader["B11"]);
                    _ram.Icona[numeroicona].DatiIco.dati[12] = myLib.general.ConvertiToByte(reader["B12"]);
                    _ram.Icona[numeroicona].DatiIco.dati[13] = myLib.general.ConvertiToByte(reader["B13"]);
                    _ram.Icona[numeroicona].DatiIco.dati[14] = myLib.general.ConvertiToByte(reader["B14"]);
                    _ram.Icona[numeroicona].DatiIco.dati[15] = myLib.general.ConvertiToByte(reader["B15"]);
                    _ram.Icona[numeroicona].DatiIco.dati[16] = myLib.general.ConvertiToByte(reader["B16"]);
                    _ram.Icona[numeroicona].DatiIco.dati[17] = myLib.general.ConvertiToByte(reader["B17"]);
                    _ram.Icona[numeroicona].DatiIco.dati[18] = myLib.general.ConvertiToByte(reader["B18"]);
                    _ram.Icona[numeroicona].DatiIco.dati[19] = myLib.general.ConvertiToByte(reader["B19"]);
                    _ram.Icona[numeroicona].DatiIco.dati[20] = myLib.general.ConvertiToByte(reader["B20"]);
                    _ram.Icona[numeroicona].DatiIco.dati[21] = myLib.general.ConvertiToByte(reader["B21"]);
                    _ram.Icona[numeroicona].DatiIco.dati[22] = myLib.general.ConvertiToByte(reader["B22"]);
                    _ram.Icona[numeroicona].DatiIco.dati[23] = myLib.general.ConvertiToByte(reader["B23"]);
                    _ram.Icona[numeroicona].DatiIco.dati[24] = myLib.general.ConvertiToByte(reader["B24"]);
                    _ram.Icona[numeroicona].DatiIco.dati[25] = myLib.general.ConvertiToByte(reader["B25"]);
                    _ram.Icona[numeroicona].DatiIco.dati[26] = myLib.general.ConvertiToByte(reader["B26"]);
                    _ram.Icona[numeroicona].DatiIco.dati[27] = myLib.general.ConvertiToByte(reader["B27"]);
                    _ram.Icona[numeroicona].DatiIco.dati[28] = myLib.general.ConvertiToByte(reader["B28"]);
                    _ram.Icona[numeroicona].DatiIco.dati[29] = myLib.general.ConvertiToByte(reader["B29"]);
                    _ram.Icona[numeroicona].DatiIco.dati[30] = myLib.general.ConvertiToByte(reader["B30"]);
                    _ram.Icona[numeroicona].DatiIco.dati[31] = myLib.general.ConvertiToByte(reader["B31"]);
                    _ram.Icona[numeroicona].DatiIco.dati[32] = myLib.general.ConvertiToByte(reader["B32"]);
                    _ram.Icona[numeroicona].DatiIco.dati[33] = myLib.general.ConvertiToByte(reader["B33"]);
                    _ram.Icona[numeroicona].DatiIco.dati[34] = myLib.general.ConvertiToByte(reader["B34"]);
                    _ram.Icona[numeroicona].DatiIco.dati[35] = myLib.general.ConvertiToByte(reader["B35"]);
                    _ram.Icona[numeroicona].DatiIco.dati[36] = myLib.general.ConvertiToByte(reader["B36"]);
                    _ram.Icona[numeroicona].DatiIco.dati[37] = myLib.general.ConvertiToByte(reader["B37"]);
                    _ram.Icona[numeroicona].DatiIco.dati[38] = myLib.general.ConvertiToByte(reader["B38"]);
                    _ram.Icona[numeroicona].DatiIco.dati[39] = myLib.general.ConvertiToByte(reader["B39"]);
                    _ram.Icona[numeroicona].DatiIco.dati[40] = myLib.general.ConvertiToByte(reader["B40"]);
                    _ram.Icona[numeroicona].DatiIco.dati[41] = myLib.general.ConvertiToByte(reader["B41"]);

                }
                // Disposed only when every row has been read without an exception.
                da.Dispose();

            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Writes general.MAX_NUM_ICONE rows to LIVING_ICONA under seriale2, one for every icon
        /// slot whether it is used or not. If seriale1 is not -1, that serial's rows are deleted
        /// first in the same transaction.
        /// </summary>
        public void SaveIcona(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder bld = null;

            FbTransaction myTransaction = null;
            try
            {
                myTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Sono in situazione di copia la cancello perchè arrivo da close file scnario
                    comando = new FbCommand("DELETE FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();
                }

                // Salvis ampre la nuova
                comando = new FbCommand("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(comando);
                bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_ICONA");


                DataRow reader;
                // The count comes from the constant MAX_NUM_ICONE, not from the length of
                // _ram.Icona. Each icon's dati array must hold at least 42 bytes.
                for (int i = 0; i < general.MAX_NUM_ICONE; i++)
                {
                    reader = ds.Tables["LIVING_ICONA"].NewRow();

                    reader["NUMEROSERIE"] = seriale2;
                    // NUMEROICONA and PROGRESSIVO both get the slot index. LoadIcona uses
                    // NUMEROICONA to put the icon back in the same slot.
                    reader["NUMEROICONA"] = i;
                    reader["PROGRESSIVO"] = i;

                    reader["DESCRIZIONE"] = _ram.Icona[i].descrizione;

                    // dati[n] is written to column Bn, which mirrors the way LoadIcona reads them
                    // back.
                    reader["B0"] = _ram.Icona[i].DatiIco.dati[0];
                    reader["B1"] = _ram.Icona[i].DatiIco.dati[1];
                    reader["B2"] = _ram.Icona[i].DatiIco.dati[2];
                    reader["B3"] = _ram.Icona[i].DatiIco.dati[3];
                    reader["B4"] = _ram.Icona[i].DatiIco.dati[4];
                    reader["B5"] = _ram.Icona[i].DatiIco.dati[5];
                    reader["B6"] = _ram.Icona[i].DatiIco.dati[6];
                    reader["B7"] = _ram.Icona[i].DatiIco.dati[7];
                    reader["B8"] = _ram.Icona[i].DatiIco.dati[8];
                    reader["B9"] = _ram.Icona[i].DatiIco.dati[9];
                    reader["B10"] = _ram.Icona[i].DatiIco.dati[10];
                    reader["B11"] = _ram.Icona[i].DatiIco.dati[11];
                    reader["B12"] = _ram.Icona[i].DatiIco.dati[12];
                    reader["B13"] = _ram.Icona[i].DatiIco.dati[13];
                    reader["B14"] = _ram.Icona[i].DatiIco.dati[14];
                    reader["B15"] = _ram.Icona[i].DatiIco.dati[15];
                    reader["B16"] = _ram.Icona[i].DatiIco.dati[16];
                    reader["B17"] = _ram.Icona[i].DatiIco.dati[17];
                    reader["B18"] = _ram.Icona[i].DatiIco.dati[18];
                    reader["B19"] = _ram.Icona[i].DatiIco.dati[19];
                    reader["B20"] = _ram.Icona[i].DatiIco.dati[20];
                    reader["B21"] = _ram.Icona[i].DatiIco.dati[21];
                    reader["B22"] = _ram.Icona[i].DatiIco.dati[22];
                    reader["B23"] = _ram.Icona[i].DatiIco.dati[23];
                    reader["B24"] = _ram.Icona[i].DatiIco.dati[24];
                    reader["B25"] = _ram.Icona[i].DatiIco.dati[25];
                    reader["B26"] = _ram.Icona[i].DatiIco.dati[26];
                    reader["B27"] = _ram.Icona[i].DatiIco.dati[27];
                    reader["B28"] = _ram.Icona[i].DatiIco.dati[28];
                    reader["B29"] = _ram.Icona[i].DatiIco.dati[29];
                    reader["B30"] = _ram.Icona[i].DatiIco.dati[30];
                    reader["B31"] = _ram.Icona[i].DatiIco.dati[31];
                    reader["B32"] = _ram.Icona[i].DatiIco.dati[32];
                    reader["B33"] = _ram.Icona[i].DatiIco.dati[33];
                    reader["B34"] = _ram.Icona[i].DatiIco.dati[34];
                    reader["B35"] = _ram.Icona[i].DatiIco.dati[35];
                    reader["B36"] = _ram.Icona[i].DatiIco.dati[36];
                    reader["B37"] = _ram.Icona[i].DatiIco.dati[37];
                    reader["B38"] = _ram.Icona[i].DatiIco.dati[38];
                    reader["B39"] = _ram.Icona[i].DatiIco.dati[39];
                    reader["B40"] = _ram.Icona[i].DatiIco.dati[40];
                    reader["B41"] = _ram.Icona[i].DatiIco.dati[41];

                    ds.Tables["LIVING_ICONA"].Rows.Add(reader);
                }
                // All icon rows are inserted by this single Update, after the loop has finished,
                // still inside the transaction.
                da.Update(ds, "LIVING_ICONA");

                myTransaction.Commit();
            }
            catch (Exception ee)
            {
                if (myTransaction != null) myTransaction.Rollback();
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Reads each LIVING_PROXI row of the serial into _ram.proxi, using NUMEROPROXI as the
        /// index. It sets the areas value and four tipo/parametro pairs, named red, yellow, green
        /// and blue.
        /// </summary>
        public void LoadProxi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {


            DataSet ds = new DataSet();
            FbDataAdapter da = null;


            try
            {

                da = new FbDataAdapter("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_PROXI");


                DataRow reader;
                for (int i = 0; i < ds.Tables["LIVING_PROXI"].Rows.Count; i++)
                {
                    reader = ds.Tables["LIVING_PROXI"].Rows[i];

                    int numeroproxi;

                    // SaveProxi writes the loop index here, so each entry returns to the slot it
                    // was saved from.
                    numeroproxi = myLib.general.ConvertiToInt32(reader["NUMEROPROXI"]);

                    // AREE is converted to a 16-bit unsigned value, with an extra argument of 0
                    // passed to the converter.
                    _ram.proxi[numeroproxi].aree = myLib.general.ConvertiToUInt16(reader["AREE"], 0);
                    // Each colour's tipo and parametro are read as single bytes from their own
                    // pair of columns.
                    _ram.proxi[numeroproxi].mod_ins_rosso.tipo = myLib.general.ConvertiToByte(reader["ROSSO_TIPO"]);
                    _ram.proxi[numeroproxi].mod_ins_rosso.parametro = myLib.general.ConvertiToByte(reader["ROSSO_PARAMETRO"]);

                    _ram.proxi[numeroproxi].mod_ins_giallo.tipo = myLib.general.ConvertiToByte(reader["GIALLO_TIPO"]);
                    _ram.proxi[numeroproxi].mod_ins_giallo.parametro = myLib.general.ConvertiToByte(reader["GIALLO_PARAMETRO"]);

                    _ram.proxi[numeroproxi].mod_ins_verde.tipo = myLib.general.ConvertiToByte(reader["VERDE_TIPO"]);
                    _ram.proxi[numeroproxi].mod_ins_verde.parametro = myLib.general.ConvertiToByte(reader["VERDE_PARAMETRO"]);

                    _ram.proxi[numeroproxi].mod_ins_blu.tipo = myLib.general.ConvertiToByte(reader["BLU_TIPO"]);
                    _ram.proxi[numeroproxi].mod_ins_blu.parametro = myLib.general.ConvertiToByte(reader["BLU_PARAMETRO"]);

                }
                da.Dispose();

            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Writes general.MAX_NUM_PROXI rows to LIVING_PROXI under seriale2, one for every entry,
        /// after optionally deleting the rows of seriale1. All of this happens in one transaction,
        /// with rollback and a message box on error.
        /// </summary>
        public void SaveProxi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder bld = null;

            FbTransaction myTransaction = null;
            try
            {
                myTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Sono in situazione di copia scenario la cancello perchè arrivo da close file
                    comando = new FbCommand("DELETE FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();
                }

                // Salvis ampre il nuovo
                comando = new FbCommand("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                da = new FbDataAdapter(comando);
                bld = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_PROXI");

                DataRow reader;
                // The number of rows comes from the constant MAX_NUM_PROXI, so _ram.proxi must
                // have at least that many entries.
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    reader = ds.Tables["LIVING_PROXI"].NewRow();

                    reader["NUMEROSERIE"] = seriale2;
                    reader["NUMEROPROXI"] = i;
                    reader["PROGRESSIVO"] = i;

                    // The areas value and the four colour pairs are written to the same columns
                    // that LoadProxi reads.
                    reader["AREE"] = _ram.proxi[i].aree;

                    reader["ROSSO_TIPO"] = _ram.proxi[i].mod_ins_rosso.tipo;
                    reader["ROSSO_PARAMETRO"] = _ram.proxi[i].mod_ins_rosso.parametro;

                    reader["GIALLO_TIPO"] = _ram.proxi[i].mod_ins_giallo.tipo;
                    reader["GIALLO_PARAMETRO"] = _ram.proxi[i].mod_ins_giallo.parametro;

                    reader["VERDE_TIPO"] = _ram.proxi[i].mod_ins_verde.tipo;
                    reader["VERDE_PARAMETRO"] = _ram.proxi[i].mod_ins_verde.parametro;

                    reader["BLU_TIPO"] = _ram.proxi[i].mod_ins_blu.tipo;
                    reader["BLU_PARAMETRO"] = _ram.proxi[i].mod_ins_blu.parametro;

                    ds.Tables["LIVING_PROXI"].Rows.Add(reader);
                }
                // A single Update inserts every row, and the commit then makes the delete and the
                // inserts visible together.
                da.Update(ds, "LIVING_PROXI");
                myTransaction.Commit();
            }
            catch (Exception ee)
            {
                if (myTransaction != null) myTransaction.Rollback();
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }
    }
}
