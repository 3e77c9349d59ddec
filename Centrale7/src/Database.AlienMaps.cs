/*
 * Reads and writes per-keyboard configuration held in the shared in-memory structure, using five
 * Firebird tables: keyboard function macros, alien maps, alien map objects, the states of those
 * objects, and icons. Each Load method selects the rows for one serial number and copies each row
 * into the array slot named by its index columns. Each Save method works inside one transaction:
 * it can first delete the rows of one serial, then fill a DataSet for a second serial, add one new
 * row per entry to store, and let a command builder generate the inserts. SaveAlienMapObject and
 * SaveAlienMapObjectStati number present objects with the same counter, so their rows match up by
 * keyboard and object number. On any exception the Save methods roll back, and every method shows
 * the message and returns normally.
 */
using System;
using System.Data;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Replaces the macro rows of one serial with the full contents of the keyboards' function
        /// keys. If seriale1 is not -1 its rows are deleted first, and new rows are then written
        /// under seriale2. Passing the same serial twice rewrites that serial in place; passing -1
        /// only adds rows.
        /// </summary>
        public void SaveFunzTastiere(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet mioDataset = new DataSet();

            FbDataAdapter myAdapter = null;
            FbCommandBuilder MyCommBld = null;

            FbTransaction miotrans = null;

            try
            {
                // Every command below is bound to this transaction, so the delete and the inserts
                // are committed or rolled back together.
                miotrans = miaConn.BeginTransaction();

                if (seriale1 != -1) //cancellazione eventuali dati precedenti
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }

                // The SELECT gives the adapter the table schema for NewRow and the command builder
                // the basis for its INSERT. Rows it returns arrive unchanged, so Update does not
                // send them back; after the delete above they are gone when the serials match.
                miocomando = new FbCommand("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn, miotrans);

                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(miocomando);
                // The builder is not used by name again, but once attached it supplies the
                // adapter's insert command when Update runs.
                MyCommBld = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(mioDataset, "LIVING_TAST_MACRO");

                DataRow mioDataRow;

                // A row is written for every keyboard and function slot, whatever it holds: with,
                // say, 4 keyboards and 8 function keys, 32 rows are inserted with NUMEROTASTIERA
                // 0-3 and PROGRESSIVO 0-7.
                for (int iTast = 0; iTast < general.MAX_NUM_TASTIERE; iTast++)
                {
                    for (int iFunz = 0; iFunz < general.MAX_NUM_F_TASTIERE; iFunz++)
                    {
                        mioDataRow = mioDataset.Tables["LIVING_TAST_MACRO"].NewRow();

                        mioDataRow["NUMEROSERIE"] = seriale2;
                        mioDataRow["NUMEROTAST"] = iTast;                        
                        mioDataRow["PROGRESSIVO"] = iFunz;

                        mioDataRow["TIPO"] = _ram.tastiere[iTast].tasti_funzione[iFunz].tipo;
                        mioDataRow["PARAMETRO"] = _ram.tastiere[iTast].tasti_funzione[iFunz].parametro;
                        mioDataRow["OPZIONI"] = _ram.tastiere[iTast].tasti_funzione[iFunz].opzioni.opzioni;

                        mioDataset.Tables["LIVING_TAST_MACRO"].Rows.Add(mioDataRow);
                    }
                }

                // Sends every row added in the loops as an INSERT, still inside the open
                // transaction.
                myAdapter.Update(mioDataset, "LIVING_TAST_MACRO");

                miotrans.Commit();
            }
            catch (Exception exc)
            {
                // The check is needed because BeginTransaction itself can throw, leaving miotrans
                // null.
                if (miotrans != null)
                    miotrans.Rollback();
                
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Copies the stored alien maps of one serial into the keyboards' MapAlien arrays. Only
        /// slots named by a row are changed; the others keep whatever they held. A keyboard or map
        /// index outside the arrays throws, the message is shown, and rows already copied stay
        /// applied.
        /// </summary>
        public void LoadAlienMaps(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDataset = new DataSet();
            FbDataAdapter myAdapter = null;

            int iTast = 0;
            int iMap = 0;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter type is inferred from the long value here, unlike the Save
                // methods, which state BigInt.
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(mioDataset, "LIVING_ALIEN_MAPS");

                DataRow MyDataRow;

                for (int iint = 0; iint < mioDataset.Tables["LIVING_ALIEN_MAPS"].Rows.Count; iint++)
                {
                    MyDataRow = mioDataset.Tables["LIVING_ALIEN_MAPS"].Rows[iint];

                    iTast = myLib.general.ConvertiToInt32(MyDataRow["NUMEROTASTIERA"]);
                    iMap = myLib.general.ConvertiToInt32(MyDataRow["INDICE_MAPPA"]);

                    // IDSoluzione is not stored in the table, so each loaded map has it reset to
                    // -1 rather than keeping a value left from earlier.
                    _ram.tastiere[iTast].MapAlien[iMap].IDSoluzione = -1;

                    // PRESENTE is stored as an integer; only the value 1 counts as present.
                    _ram.tastiere[iTast].MapAlien[iMap].Presente = myLib.general.ConvertiToInt32(MyDataRow["PRESENTE"]) == 1;
                    _ram.tastiere[iTast].MapAlien[iMap].IDMap = myLib.general.ConvertiToInt32(MyDataRow["IDMAP"]);
                    _ram.tastiere[iTast].MapAlien[iMap].Img = myLib.general.ConvertiToString(MyDataRow["IMG"]);

                    // A NULL FILE_I becomes a null array, which is the same state SaveAlienMaps
                    // reads as "no file" and leaves unwritten.
                    if (!DBNull.Value.Equals(MyDataRow["FILE_I"]))
                        _ram.tastiere[iTast].MapAlien[iMap].File = (byte[])MyDataRow["FILE_I"];
                    else
                        _ram.tastiere[iTast].MapAlien[iMap].File = null;

                    _ram.tastiere[iTast].MapAlien[iMap].FileName = myLib.general.ConvertiToString(MyDataRow["FILENAME"]);
                }
                // Dispose is reached only on success; after an exception the adapter is left for
                // the garbage collector.
                myAdapter.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Stores every alien map marked present under seriale2, after deleting the rows of
        /// seriale1 when it is not -1. Absent maps produce no row, so loading afterwards leaves
        /// their slots untouched.
        /// </summary>
        public void SaveAlienMaps(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet mioDataset = new DataSet();

            FbDataAdapter myAdapter = null;
            FbCommandBuilder MyCommBld = null;

            FbTransaction miotrans = null;

            // Running row number across all keyboards, not reset per keyboard: if keyboard 0 has
            // maps 1 and 3 present and keyboard 1 has map 0, the rows get PROGRESSIVO 0, 1, 2 with
            // INDICE_MAPPA 1, 3, 0.
            int iProgressivo = 0;

            try
            {
                miotrans = miaConn.BeginTransaction();

                if (seriale1 != -1) //cancellazione eventuali dati precedenti
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, miotrans);

                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(miocomando);
                MyCommBld = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(mioDataset, "LIVING_ALIEN_MAPS");

                DataRow mioDataRow;

                // Unlike SaveFunzTastiere, the bounds come from the array lengths themselves
                // rather than from constants.
                for (int itast = 0; itast < _ram.tastiere.Length; itast++)
                {
                    for (int iMap = 0; iMap < _ram.tastiere[itast].MapAlien.Length; iMap++)
                    {
                        if (_ram.tastiere[itast].MapAlien[iMap].Presente)
                        {
                            mioDataRow = mioDataset.Tables["LIVING_ALIEN_MAPS"].NewRow();

                            mioDataRow["NUMEROSERIE"] = seriale2;
                            mioDataRow["PROGRESSIVO"] = iProgressivo;
                            mioDataRow["NUMEROTASTIERA"] = itast;
                            mioDataRow["INDICE_MAPPA"] = iMap;

                            // Inside this branch Presente is already true, so PRESENTE is written
                            // as 1.
                            if (_ram.tastiere[itast].MapAlien[iMap].Presente)
                                mioDataRow["PRESENTE"] = 1;
                            else
                                mioDataRow["PRESENTE"] = 0;

                            mioDataRow["IDMAP"] = _ram.tastiere[itast].MapAlien[iMap].IDMap;
                            mioDataRow["IMG"] =  _ram.tastiere[itast].MapAlien[iMap].Img;

                            // When File is null the column is left as set by NewRow, which
                            // LoadAlienMaps reads back as a null File when that is NULL.
                            if (_ram.tastiere[itast].MapAlien[iMap].File != null)
                                mioDataRow["FILE_I"] = _ram.tastiere[itast].MapAlien[iMap].File;

                            mioDataRow["FILENAME"] = _ram.tastiere[itast].MapAlien[iMap].FileName;

                            mioDataset.Tables["LIVING_ALIEN_MAPS"].Rows.Add(mioDataRow);
                            
                            iProgressivo++;
                        }
                    }
                }

                // All collected rows are inserted at once, then committed with the delete.
                myAdapter.Update(mioDataset, "LIVING_ALIEN_MAPS");

                miotrans.Commit();
            }
            catch (Exception exc)
            {
                if (miotrans != null)
                    miotrans.Rollback();

                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Copies the stored map objects of one serial into the keyboards' MapObjectAlien arrays,
        /// placing each row by NUMEROTASTIERA and PROGRESSIVO_OBJ. Slots with no row are left as
        /// they were, and an index outside the arrays throws and ends the loop with a message.
        /// </summary>
        public void LoadAlienMapObject(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDataset = new DataSet();
            FbDataAdapter myAdapter = null;

            int iTast = 0;
            int iObj = 0;


            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(mioDataset, "LIVING_ALIEN_MAPOBJECT");

                DataRow MyDataRow;

                for (int iint = 0; iint < mioDataset.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Count; iint++)
                {
                    MyDataRow = mioDataset.Tables["LIVING_ALIEN_MAPOBJECT"].Rows[iint];

                    iTast = myLib.general.ConvertiToInt32(MyDataRow["NUMEROTASTIERA"]);
                    // The slot is taken from PROGRESSIVO_OBJ; the PROGRESSIVO column is not read
                    // here.
                    iObj = myLib.general.ConvertiToInt32(MyDataRow["PROGRESSIVO_OBJ"]);

                    _ram.tastiere[iTast].MapObjectAlien[iObj].Presente = myLib.general.ConvertiToInt32(MyDataRow["PRESENTE"]) == 1;
                    _ram.tastiere[iTast].MapObjectAlien[iObj].IDMap = myLib.general.ConvertiToInt32(MyDataRow["IDMAP"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Type = myLib.general.ConvertiToString(MyDataRow["TYPES"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].type_string = myLib.general.ConvertiToString(MyDataRow["TYPE_STRING"]);

                    // Colours, positions, sizes and parameters are read as unsigned values, while
                    // Link, Panel and IDMap are read as signed ones, matching the field types they
                    // are assigned to.
                    _ram.tastiere[iTast].MapObjectAlien[iObj].color_type_string = myLib.general.ConvertiToUInt32(MyDataRow["COLOR_TYPE_STRING"]);

                    _ram.tastiere[iTast].MapObjectAlien[iObj].PosX = myLib.general.ConvertiToUInt32(MyDataRow["POSX"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].PosY = myLib.general.ConvertiToUInt32(MyDataRow["POSY"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].SizeH = myLib.general.ConvertiToUInt32(MyDataRow["SIZEH"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].SizeW = myLib.general.ConvertiToUInt32(MyDataRow["SIZEW"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Link = myLib.general.ConvertiToInt32(MyDataRow["LINK"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Panel = myLib.general.ConvertiToInt32(MyDataRow["PANEL"]);

                    // The four parameters and COM are kept in the nested Par member of each
                    // object.
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Par.par_0 = myLib.general.ConvertiToUInt32(MyDataRow["par_0"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Par.par_1 = myLib.general.ConvertiToUInt32(MyDataRow["par_1"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Par.par_2 = myLib.general.ConvertiToUInt32(MyDataRow["par_2"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Par.par_3 = myLib.general.ConvertiToUInt32(MyDataRow["par_3"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].Par.com = myLib.general.ConvertiToUInt32(MyDataRow["COM"]);
                }
                myAdapter.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Stores every map object marked present under seriale2, after deleting the rows of
        /// seriale1 when it is not -1, all in one transaction. Each row keeps both the array slot
        /// and a per-keyboard count of present objects.
        /// </summary>
        public void SaveAlienMapObject(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet mioDataset = new DataSet();

            FbDataAdapter myAdapter = null;
            FbCommandBuilder MyCommBld = null;

            FbTransaction miotrans = null;

            // Counts present objects and restarts at 0 for each keyboard, the same numbering
            // SaveAlienMapObjectStati uses for its PROGRESSIVO_OBJ.
            int iCicloProgressivo = 0;

            try
            {
                miotrans = miaConn.BeginTransaction();

                if (seriale1 != -1) //cancellazione eventuali dati precedenti
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, miotrans);

                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(miocomando);
                MyCommBld = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(mioDataset, "LIVING_ALIEN_MAPOBJECT");

                DataRow mioDataRow;

                for (int itast = 0; itast < _ram.tastiere.Length; itast++)
                {
                    // Restarted here so numbering on each keyboard begins at 0.
                    iCicloProgressivo = 0;
                    for (int iObj = 0; iObj < _ram.tastiere[itast].MapObjectAlien.Length; iObj++)
                    {
                        if (_ram.tastiere[itast].MapObjectAlien[iObj].Presente)
                        {
                            mioDataRow = mioDataset.Tables["LIVING_ALIEN_MAPOBJECT"].NewRow();

                            mioDataRow["NUMEROSERIE"] = seriale2;
                            // PROGRESSIVO holds the array slot, while PROGRESSIVO_OBJ holds the
                            // count: with objects 0 and 2 present on a keyboard, the rows are
                            // (PROGRESSIVO 0, PROGRESSIVO_OBJ 0) and (PROGRESSIVO 2,
                            // PROGRESSIVO_OBJ 1).
                            mioDataRow["PROGRESSIVO"] = iObj;
                            mioDataRow["NUMEROTASTIERA"] = itast;
                            mioDataRow["PROGRESSIVO_OBJ"] = iCicloProgressivo;


                            // Inside this branch Presente is already true, so PRESENTE is written
                            // as 1.
                            if (_ram.tastiere[itast].MapObjectAlien[iObj].Presente)
                                mioDataRow["PRESENTE"] = 1;
                            else
                                mioDataRow["PRESENTE"] = 0;

                            mioDataRow["IDMAP"] = _ram.tastiere[itast].MapObjectAlien[iObj].IDMap;
                            mioDataRow["TYPES"] = _ram.tastiere[itast].MapObjectAlien[iObj].Type;
                            mioDataRow["TYPE_STRING"] = _ram.tastiere[itast].MapObjectAlien[iObj].type_string;

                            mioDataRow["COLOR_TYPE_STRING"] = _ram.tastiere[itast].MapObjectAlien[iObj].color_type_string;
                        
                            mioDataRow["POSX"] = _ram.tastiere[itast].MapObjectAlien[iObj].PosX;
                            mioDataRow["POSY"] = _ram.tastiere[itast].MapObjectAlien[iObj].PosY;
                            mioDataRow["SIZEH"] = _ram.tastiere[itast].MapObjectAlien[iObj].SizeH;
                            mioDataRow["SIZEW"] = _ram.tastiere[itast].MapObjectAlien[iObj].SizeW;
                            mioDataRow["LINK"] = _ram.tastiere[itast].MapObjectAlien[iObj].Link;
                            mioDataRow["PANEL"] = _ram.tastiere[itast].MapObjectAlien[iObj].Panel;

                            mioDataRow["par_0"] = _ram.tastiere[itast].MapObjectAlien[iObj].Par.par_0;
                            mioDataRow["par_1"] = _ram.tastiere[itast].MapObjectAlien[iObj].Par.par_1;
                            mioDataRow["par_2"] = _ram.tastiere[itast].MapObjectAlien[iObj].Par.par_2;
                            mioDataRow["par_3"] = _ram.tastiere[itast].MapObjectAlien[iObj].Par.par_3;

                            mioDataRow["COM"] = _ram.tastiere[itast].MapObjectAlien[iObj].Par.com;

                            mioDataset.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Add(mioDataRow);

                            // Each Update sends only the rows added since the previous call,
                            // because the adapter accepts rows it has inserted; the rows still
                            // depend on the final Commit.
                            myAdapter.Update(mioDataset, "LIVING_ALIEN_MAPOBJECT");

                            iCicloProgressivo++;
                        }                           
                    }                    
                }

                // After the per-row updates in the loop this finds no pending rows unless the loop
                // added none since its last call.
                myAdapter.Update(mioDataset, "LIVING_ALIEN_MAPOBJECT");

                miotrans.Commit();
            }
            catch (Exception exc)
            {
                // Rolling back also removes any rows sent by the Update calls inside the loop.
                if (miotrans != null)
                    miotrans.Rollback();

                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Copies the stored states of map objects for one serial into each object's stati array,
        /// placing a row by keyboard, PROGRESSIVO_OBJ and PROGRESSIVO_STA. States without a row
        /// keep their previous values, and an out-of-range index throws and stops the copy with a
        /// message.
        /// </summary>
        public void LoadAlienMapObjectStati(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDataset = new DataSet();
            FbDataAdapter myAdapter = null;

            int iTast = 0;
            int iObj = 0;
            int iStato = 0;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI  WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(mioDataset, "LIVING_ALIEN_MAPOBJECT_STATI");

                DataRow myDataRow;

                for (int iint = 0; iint < mioDataset.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Count; iint++)
                {
                    myDataRow = mioDataset.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows[iint];

                    iTast = myLib.general.ConvertiToInt32(myDataRow["NUMEROTASTIERA"]);
                    iObj = myLib.general.ConvertiToInt32(myDataRow["PROGRESSIVO_OBJ"]);
                    iStato = myLib.general.ConvertiToInt32(myDataRow["PROGRESSIVO_STA"]);

                    // Both byte columns may be NULL; each becomes a null array, which the save
                    // path skips when writing, so the value survives a round trip.
                    if (!DBNull.Value.Equals(myDataRow["FILE_I"]))
                        _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].File = (byte[])myDataRow["FILE_I"];
                    else
                        _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].File = null;

                    if (!DBNull.Value.Equals(myDataRow["FILE_TO_EXP"]))
                        _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].FileToExp = (byte[])myDataRow["FILE_TO_EXP"];
                    else
                        _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].FileToExp = null;

                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].FileName = myLib.general.ConvertiToString(myDataRow["FILENAME"]);

                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].Stringa = myLib.general.ConvertiToString(myDataRow["STRINGA"]);

                    // Image type, fraction, position and colour are all read as unsigned integers.
                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].img_type = myLib.general.ConvertiToUInt32(myDataRow["IMG_TYPE"]);                 
                    
                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].numeratore = myLib.general.ConvertiToUInt32(myDataRow["NUMERATORE"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].denominatore = myLib.general.ConvertiToUInt32(myDataRow["DENOMINATORE"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].st_x = myLib.general.ConvertiToUInt32(myDataRow["ST_X"]);
                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].st_y = myLib.general.ConvertiToUInt32(myDataRow["ST_Y"]);

                    _ram.tastiere[iTast].MapObjectAlien[iObj].stati[iStato].color_string = myLib.general.ConvertiToUInt32(myDataRow["COLOR_STRING"]);
                }
                myAdapter.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes all states of every present map object under seriale2, after deleting the rows of
        /// seriale1 when it is not -1. Every entry of stati is written, with no check on its
        /// content, so an object with five states always produces five rows.
        /// </summary>
        public void SaveAlienMapObjectStati(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet mioDataset = new DataSet();

            FbDataAdapter myAdapter = null;
            FbCommandBuilder MyCommBld = null;

            FbTransaction miotrans = null;

            // Per-keyboard count of present objects, computed exactly as in SaveAlienMapObject so
            // state rows carry the same PROGRESSIVO_OBJ as their object rows.
            int iCicloProgressivo = 0;

            // Restarted to 0 for each object and advanced with iSta, so PROGRESSIVO_STA always
            // equals PROGRESSIVO within one object.
            int iProgressivo = 0;

            try
            {
                miotrans = miaConn.BeginTransaction();

                if (seriale1 != -1) //cancellazione eventuali dati precedenti
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPOBJECT_STATI WHERE NUMEROSERIE = @seriale", miaConn, miotrans);

                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(miocomando);
                MyCommBld = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(mioDataset, "LIVING_ALIEN_MAPOBJECT_STATI");

                DataRow mioDataRow;

                for (int itast = 0; itast < _ram.tastiere.Length; itast++)
                {
                    iCicloProgressivo = 0;
                    for (int iObj = 0; iObj < _ram.tastiere[itast].MapObjectAlien.Length; iObj++)
                    {
                        // States of absent objects are not written, so their rows for this serial
                        // are gone after a delete of the same serial.
                        if (_ram.tastiere[itast].MapObjectAlien[iObj].Presente)
                        {
                            iProgressivo = 0;
                            for (int iSta = 0; iSta < _ram.tastiere[itast].MapObjectAlien[iObj].stati.Length; iSta++)
                            {
                                mioDataRow = mioDataset.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].NewRow();

                                mioDataRow["NUMEROSERIE"] = seriale2;
                                mioDataRow["PROGRESSIVO"] = iSta;
                                mioDataRow["NUMEROTASTIERA"] = itast;

                                // IDMAP is copied from the owning object so the state rows repeat
                                // its map id.
                                mioDataRow["IDMAP"] = _ram.tastiere[itast].MapObjectAlien[iObj].IDMap;

                                mioDataRow["PROGRESSIVO_OBJ"] = iCicloProgressivo;
                                mioDataRow["PROGRESSIVO_STA"] = iProgressivo;

                                // A null File or FileToExp leaves the column as set by NewRow.
                                if (_ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].File != null)
                                    mioDataRow["FILE_I"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].File;

                                if (_ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].FileToExp != null)
                                    mioDataRow["FILE_TO_EXP"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].FileToExp;

                                mioDataRow["FILENAME"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].FileName;

                                mioDataRow["STRINGA"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].Stringa;

                                mioDataRow["IMG_TYPE"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].img_type;

                                mioDataRow["NUMERATORE"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].numeratore;
                                mioDataRow["DENOMINATORE"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].denominatore;
                                mioDataRow["ST_X"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].st_x;
                                mioDataRow["ST_Y"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].st_y;

                                mioDataRow["COLOR_STRING"] = _ram.tastiere[itast].MapObjectAlien[iObj].stati[iSta].color_string;

                                mioDataset.Tables["LIVING_ALIEN_MAPOBJECT_STATI"].Rows.Add(mioDataRow);
                                // Each call inserts the one row just added; rows already sent are
                                // not sent again.
                                myAdapter.Update(mioDataset, "LIVING_ALIEN_MAPOBJECT_STATI");

                                iProgressivo++;
                            }

                            iCicloProgressivo++;
                        }
                    }
                }

                // Sends anything still pending before the commit.
                myAdapter.Update(mioDataset, "LIVING_ALIEN_MAPOBJECT_STATI");

                miotrans.Commit();
            }
            catch (Exception exc)
            {
                if (miotrans != null)
                    miotrans.Rollback();

                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Copies stored icons of one serial into the Icona array, indexed by NUMEROICONA. Each row
        /// carries a description and 42 byte columns, B0 to B41, copied in order into dati[0] to
        /// dati[41], so dati must hold at least 42 entries. Icons without a row keep their prior
        /// contents, and an out-of-range NUMEROICONA ends the copy with a message.
        /// </summary>
        public void LoadIcona(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDataset = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(mioDataset, "LIVING_ICONA");

                DataRow MyDataRow;

                for (int iint = 0; iint < mioDataset.Tables["LIVING_ICONA"].Rows.Count; iint++)
                {
                    MyDataRow = mioDataset.Tables["LIVING_ICONA"].Rows[iint];
                    int i = myLib.general.ConvertiToInt32(MyDataRow["NUMEROICONA"]);

                    // The description is taken with ToString rather than the ConvertiToString
                    // helper used elsewhere in this class.
                    _ram.Icona[i].descrizione = MyDataRow["DESCRIZIONE"].ToString();
                    _ram.Icona[i].DatiIco.dati[0] = myLib.general.ConvertiToByte(MyDataRow["B0"]);
                    _ram.Icona[i].DatiIco.dati[1] = myLib.general.ConvertiToByte(MyDataRow["B1"]);
                    _ram.Icona[i].DatiIco.dati[2] = myLib.general.ConvertiToByte(MyDataRow["B2"]);
                    _ram.Icona[i].DatiIco.dati[3] = myLib.general.ConvertiToByte(MyDataRow["B3"]);
                    _ram.Icona[i].DatiIco.dati[4] = myLib.general.ConvertiToByte(MyDataRow["B4"]);
                    _ram.Icona[i].DatiIco.dati[5] = myLib.general.ConvertiToByte(MyDataRow["B5"]);
                    _ram.Icona[i].DatiIco.dati[6] = myLib.general.ConvertiToByte(MyDataRow["B6"]);
                    _ram.Icona[i].DatiIco.dati[7] = myLib.general.ConvertiToByte(MyDataRow["B7"]);
                    _ram.Icona[i].DatiIco.dati[8] = myLib.general.ConvertiToByte(MyDataRow["B8"]);
                    _ram.Icona[i].DatiIco.dati[9] = myLib.general.ConvertiToByte(MyDataRow["B9"]);
                    _ram.Icona[i].DatiIco.dati[10] = myLib.general.ConvertiToByte(MyDataRow["B10"]);
                    _ram.Icona[i].DatiIco.dati[11] = myLib.general.ConvertiToByte(MyDataRow["B11"]);
                    _ram.Icona[i].DatiIco.dati[12] = myLib.general.ConvertiToByte(MyDataRow["B12"]);
                    _ram.Icona[i].DatiIco.dati[13] = myLib.general.ConvertiToByte(MyDataRow["B13"]);
                    _ram.Icona[i].DatiIco.dati[14] = myLib.general.ConvertiToByte(MyDataRow["B14"]);
                    _ram.Icona[i].DatiIco.dati[15] = myLib.general.ConvertiToByte(MyDataRow["B15"]);
                    _ram.Icona[i].DatiIco.dati[16] = myLib.general.ConvertiToByte(MyDataRow["B16"]);
                    _ram.Icona[i].DatiIco.dati[17] = myLib.general.ConvertiToByte(MyDataRow["B17"]);
                    _ram.Icona[i].DatiIco.dati[18] = myLib.general.ConvertiToByte(MyDataRow["B18"]);
                    _ram.Icona[i].DatiIco.dati[19] = myLib.general.ConvertiToByte(MyDataRow["B19"]);
                    _ram.Icona[i].DatiIco.dati[20] = myLib.general.ConvertiToByte(MyDataRow["B20"]);
                    _ram.Icona[i].DatiIco.dati[21] = myLib.general.ConvertiToByte(MyDataRow["B21"]);
                    _ram.Icona[i].DatiIco.dati[22] = myLib.general.ConvertiToByte(MyDataRow["B22"]);
                    _ram.Icona[i].DatiIco.dati[23] = myLib.general.ConvertiToByte(MyDataRow["B23"]);
                    _ram.Icona[i].DatiIco.dati[24] = myLib.general.ConvertiToByte(MyDataRow["B24"]);
                    _ram.Icona[i].DatiIco.dati[25] = myLib.general.ConvertiToByte(MyDataRow["B25"]);
                    _ram.Icona[i].DatiIco.dati[26] = myLib.general.ConvertiToByte(MyDataRow["B26"]);
                    _ram.Icona[i].DatiIco.dati[27] = myLib.general.ConvertiToByte(MyDataRow["B27"]);
                    _ram.Icona[i].DatiIco.dati[28] = myLib.general.ConvertiToByte(MyDataRow["B28"]);
                    _ram.Icona[i].DatiIco.dati[29] = myLib.general.ConvertiToByte(MyDataRow["B29"]);
                    _ram.Icona[i].DatiIco.dati[30] = myLib.general.ConvertiToByte(MyDataRow["B30"]);
                    _ram.Icona[i].DatiIco.dati[31] = myLib.general.ConvertiToByte(MyDataRow["B31"]);
                    _ram.Icona[i].DatiIco.dati[32] = myLib.general.ConvertiToByte(MyDataRow["B32"]);
                    _ram.Icona[i].DatiIco.dati[33] = myLib.general.ConvertiToByte(MyDataRow["B33"]);
                    _ram.Icona[i].DatiIco.dati[34] = myLib.general.ConvertiToByte(MyDataRow["B34"]);
                    _ram.Icona[i].DatiIco.dati[35] = myLib.general.ConvertiToByte(MyDataRow["B35"]);
                    _ram.Icona[i].DatiIco.dati[36] = myLib.general.ConvertiToByte(MyDataRow["B36"]);
                    _ram.Icona[i].DatiIco.dati[37] = myLib.general.ConvertiToByte(MyDataRow["B37"]);
                    _ram.Icona[i].DatiIco.dati[38] = myLib.general.ConvertiToByte(MyDataRow["B38"]);
                    _ram.Icona[i].DatiIco.dati[39] = myLib.general.ConvertiToByte(MyDataRow["B39"]);
                    _ram.Icona[i].DatiIco.dati[40] = myLib.general.ConvertiToByte(MyDataRow["B40"]);
                    _ram.Icona[i].DatiIco.dati[41] = myLib.general.ConvertiToByte(MyDataRow["B41"]);
                }
                // Reached only when every row was copied without an exception.
                myAdapter.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
