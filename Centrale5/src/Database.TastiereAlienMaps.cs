/*
 * Copies per-keyboard configuration between the in-memory global structure and Firebird tables:
 * keyboard settings with their alien images, function-key macros and alien maps are saved, and
 * function keys, alien maps and alien map objects are loaded. The three save methods follow one
 * pattern: open a transaction on the given connection, delete the rows of seriale1 unless it is
 * -1, fill a DataSet from a SELECT on seriale2 to get the table's columns, add new rows built from
 * _ram, push them with the adapter's Update, then commit. The three load methods fill a DataSet
 * for one serial without a transaction and write each row into _ram at the keyboard index and slot
 * index read from that row. Every method catches its exceptions and only shows their message in a
 * message box, so callers get no other signal of failure.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
	public partial class Database
	{
		#region LIVING - FUNCTION KEYS
		/// <summary>
		/// Writes one LIVING_TASTIERE row per keyboard for seriale2. When seriale1 equals seriale2,
		/// the delete runs first in the same transaction, so the SELECT returns nothing and every
		/// row is a plain insert. When seriale1 is -1, nothing is deleted and any rows already
		/// stored for seriale2 stay in the table beside the new ones.
		/// </summary>
		public void SaveTastiere(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			// The same variable holds the DELETE command first and the SELECT command after it.
			FbCommand myCommand = null;
			DataSet myDataSet = new DataSet();
			FbDataAdapter myAdapter = null;
			// The command builder is never read directly, but the adapter's Update needs it: it
			// supplies the INSERT command for the added rows, and without it Update throws.
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			// Scratch byte that packs the reader value and the wireless flag for NEW_FIELD3. It is
			// rebuilt on every loop pass.
			byte msk = 0;

			try
			{
				// The delete, the select and the inserts share this transaction, so on a failed
				// save the old rows of seriale1 are still there after the rollback.
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1L)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCommand.ExecuteNonQuery();
				}

				// The SELECT is needed mainly for its result schema: Fill creates the
				// LIVING_TASTIERE DataTable with the table's columns, and NewRow depends on them.
				myCommand = new FbCommand("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myAdapter = new FbDataAdapter(myCommand);
				myCommandBuilder = new FbCommandBuilder(myAdapter);

				myAdapter.Fill(myDataSet, "LIVING_TASTIERE");

				DataRow myRow;
				// Keyboard indexes run from 0 to MAX_NUM_TASTIERE - 1, and NUMEROTASTIERA and
				// PROGRESSIVO both get the loop index. For example, keyboard 2 is stored with
				// NUMEROTASTIERA 2 and PROGRESSIVO 2.
				for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
				{
					myRow = myDataSet.Tables["LIVING_TASTIERE"].NewRow();
					myRow["NUMEROSERIE"] = seriale2;
					myRow["NUMEROTASTIERA"] = i;
					myRow["PROGRESSIVO"] = i;
					myRow["AREE"] = _ram.tastiere[i].aree;
					myRow["FLAGS"] = _ram.tastiere[i].flags;
					myRow["NEW_FIELD1"] = _ram.tastiere[i].TipoTastiera;
					myRow["NEW_FIELD2"] = _ram.VettoreIsteresi[i];
					// The reader value is the base of the byte, and SetBit then combines bit
					// position 7 with the keyboard's wireless flag before the byte goes into
					// NEW_FIELD3.
					msk = _ram.TastiereViaRadio[i].lettore;
					msk = myLib.general.SetBit(msk, 7, _ram.TastiereViaRadio[i].is_wireless);
					myRow["NEW_FIELD3"] = msk;

					myRow["SKIN"] = _ram.tastiere[i].skin;

					// Each keyboard has three S image sets of nine slots each, so 27 columns named
					// IMG_ALIEN_S<set>_<slot>. A null image is not assigned, which leaves that
					// column DBNull in the new row so the database gets a NULL.
					if (_ram.tastiere[i].img_alien_S_1[0].img != null)
						myRow["IMG_ALIEN_S1_0"] = _ram.tastiere[i].img_alien_S_1[0].img;
					if (_ram.tastiere[i].img_alien_S_1[1].img != null)
						myRow["IMG_ALIEN_S1_1"] = _ram.tastiere[i].img_alien_S_1[1].img;
					if (_ram.tastiere[i].img_alien_S_1[2].img != null)
						myRow["IMG_ALIEN_S1_2"] = _ram.tastiere[i].img_alien_S_1[2].img;
					if (_ram.tastiere[i].img_alien_S_1[3].img != null)
						myRow["IMG_ALIEN_S1_3"] = _ram.tastiere[i].img_alien_S_1[3].img;
					if (_ram.tastiere[i].img_alien_S_1[4].img != null)
						myRow["IMG_ALIEN_S1_4"] = _ram.tastiere[i].img_alien_S_1[4].img;
					if (_ram.tastiere[i].img_alien_S_1[5].img != null)
						myRow["IMG_ALIEN_S1_5"] = _ram.tastiere[i].img_alien_S_1[5].img;
					if (_ram.tastiere[i].img_alien_S_1[6].img != null)
						myRow["IMG_ALIEN_S1_6"] = _ram.tastiere[i].img_alien_S_1[6].img;
					if (_ram.tastiere[i].img_alien_S_1[7].img != null)
						myRow["IMG_ALIEN_S1_7"] = _ram.tastiere[i].img_alien_S_1[7].img;
					if (_ram.tastiere[i].img_alien_S_1[8].img != null)
						myRow["IMG_ALIEN_S1_8"] = _ram.tastiere[i].img_alien_S_1[8].img;
					if (_ram.tastiere[i].img_alien_S_2[0].img != null)
						myRow["IMG_ALIEN_S2_0"] = _ram.tastiere[i].img_alien_S_2[0].img;
					if (_ram.tastiere[i].img_alien_S_2[1].img != null)
						myRow["IMG_ALIEN_S2_1"] = _ram.tastiere[i].img_alien_S_2[1].img;
					if (_ram.tastiere[i].img_alien_S_2[2].img != null)
						myRow["IMG_ALIEN_S2_2"] = _ram.tastiere[i].img_alien_S_2[2].img;
					if (_ram.tastiere[i].img_alien_S_2[3].img != null)
						myRow["IMG_ALIEN_S2_3"] = _ram.tastiere[i].img_alien_S_2[3].img;
					if (_ram.tastiere[i].img_alien_S_2[4].img != null)
						myRow["IMG_ALIEN_S2_4"] = _ram.tastiere[i].img_alien_S_2[4].img;
					if (_ram.tastiere[i].img_alien_S_2[5].img != null)
						myRow["IMG_ALIEN_S2_5"] = _ram.tastiere[i].img_alien_S_2[5].img;
					if (_ram.tastiere[i].img_alien_S_2[6].img != null)
						myRow["IMG_ALIEN_S2_6"] = _ram.tastiere[i].img_alien_S_2[6].img;
					if (_ram.tastiere[i].img_alien_S_2[7].img != null)
						myRow["IMG_ALIEN_S2_7"] = _ram.tastiere[i].img_alien_S_2[7].img;
					if (_ram.tastiere[i].img_alien_S_2[8].img != null)
						myRow["IMG_ALIEN_S2_8"] = _ram.tastiere[i].img_alien_S_2[8].img;
					if (_ram.tastiere[i].img_alien_S_3[0].img != null)
						myRow["IMG_ALIEN_S3_0"] = _ram.tastiere[i].img_alien_S_3[0].img;
					if (_ram.tastiere[i].img_alien_S_3[1].img != null)
						myRow["IMG_ALIEN_S3_1"] = _ram.tastiere[i].img_alien_S_3[1].img;
					if (_ram.tastiere[i].img_alien_S_3[2].img != null)
						myRow["IMG_ALIEN_S3_2"] = _ram.tastiere[i].img_alien_S_3[2].img;
					if (_ram.tastiere[i].img_alien_S_3[3].img != null)
						myRow["IMG_ALIEN_S3_3"] = _ram.tastiere[i].img_alien_S_3[3].img;
					if (_ram.tastiere[i].img_alien_S_3[4].img != null)
						myRow["IMG_ALIEN_S3_4"] = _ram.tastiere[i].img_alien_S_3[4].img;
					if (_ram.tastiere[i].img_alien_S_3[5].img != null)
						myRow["IMG_ALIEN_S3_5"] = _ram.tastiere[i].img_alien_S_3[5].img;
					if (_ram.tastiere[i].img_alien_S_3[6].img != null)
						myRow["IMG_ALIEN_S3_6"] = _ram.tastiere[i].img_alien_S_3[6].img;
					if (_ram.tastiere[i].img_alien_S_3[7].img != null)
						myRow["IMG_ALIEN_S3_7"] = _ram.tastiere[i].img_alien_S_3[7].img;
					if (_ram.tastiere[i].img_alien_S_3[8].img != null)
						myRow["IMG_ALIEN_S3_8"] = _ram.tastiere[i].img_alien_S_3[8].img;

					// Same layout for the three G sets: 27 more columns, IMG_ALIEN_G<set>_<slot>,
					// with null images left as DBNull.
					if (_ram.tastiere[i].img_alien_G_1[0].img != null)
						myRow["IMG_ALIEN_G1_0"] = _ram.tastiere[i].img_alien_G_1[0].img;
					if (_ram.tastiere[i].img_alien_G_1[1].img != null)
						myRow["IMG_ALIEN_G1_1"] = _ram.tastiere[i].img_alien_G_1[1].img;
					if (_ram.tastiere[i].img_alien_G_1[2].img != null)
						myRow["IMG_ALIEN_G1_2"] = _ram.tastiere[i].img_alien_G_1[2].img;
					if (_ram.tastiere[i].img_alien_G_1[3].img != null)
						myRow["IMG_ALIEN_G1_3"] = _ram.tastiere[i].img_alien_G_1[3].img;
					if (_ram.tastiere[i].img_alien_G_1[4].img != null)
						myRow["IMG_ALIEN_G1_4"] = _ram.tastiere[i].img_alien_G_1[4].img;
					if (_ram.tastiere[i].img_alien_G_1[5].img != null)
						myRow["IMG_ALIEN_G1_5"] = _ram.tastiere[i].img_alien_G_1[5].img;
					if (_ram.tastiere[i].img_alien_G_1[6].img != null)
						myRow["IMG_ALIEN_G1_6"] = _ram.tastiere[i].img_alien_G_1[6].img;
					if (_ram.tastiere[i].img_alien_G_1[7].img != null)
						myRow["IMG_ALIEN_G1_7"] = _ram.tastiere[i].img_alien_G_1[7].img;
					if (_ram.tastiere[i].img_alien_G_1[8].img != null)
						myRow["IMG_ALIEN_G1_8"] = _ram.tastiere[i].img_alien_G_1[8].img;
					if (_ram.tastiere[i].img_alien_G_2[0].img != null)
						myRow["IMG_ALIEN_G2_0"] = _ram.tastiere[i].img_alien_G_2[0].img;
					if (_ram.tastiere[i].img_alien_G_2[1].img != null)
						myRow["IMG_ALIEN_G2_1"] = _ram.tastiere[i].img_alien_G_2[1].img;
					if (_ram.tastiere[i].img_alien_G_2[2].img != null)
						myRow["IMG_ALIEN_G2_2"] = _ram.tastiere[i].img_alien_G_2[2].img;
					if (_ram.tastiere[i].img_alien_G_2[3].img != null)
						myRow["IMG_ALIEN_G2_3"] = _ram.tastiere[i].img_alien_G_2[3].img;
					if (_ram.tastiere[i].img_alien_G_2[4].img != null)
						myRow["IMG_ALIEN_G2_4"] = _ram.tastiere[i].img_alien_G_2[4].img;
					if (_ram.tastiere[i].img_alien_G_2[5].img != null)
						myRow["IMG_ALIEN_G2_5"] = _ram.tastiere[i].img_alien_G_2[5].img;
					if (_ram.tastiere[i].img_alien_G_2[6].img != null)
						myRow["IMG_ALIEN_G2_6"] = _ram.tastiere[i].img_alien_G_2[6].img;
					if (_ram.tastiere[i].img_alien_G_2[7].img != null)
						myRow["IMG_ALIEN_G2_7"] = _ram.tastiere[i].img_alien_G_2[7].img;
					if (_ram.tastiere[i].img_alien_G_2[8].img != null)
						myRow["IMG_ALIEN_G2_8"] = _ram.tastiere[i].img_alien_G_2[8].img;
					if (_ram.tastiere[i].img_alien_G_3[0].img != null)
						myRow["IMG_ALIEN_G3_0"] = _ram.tastiere[i].img_alien_G_3[0].img;
					if (_ram.tastiere[i].img_alien_G_3[1].img != null)
						myRow["IMG_ALIEN_G3_1"] = _ram.tastiere[i].img_alien_G_3[1].img;
					if (_ram.tastiere[i].img_alien_G_3[2].img != null)
						myRow["IMG_ALIEN_G3_2"] = _ram.tastiere[i].img_alien_G_3[2].img;
					if (_ram.tastiere[i].img_alien_G_3[3].img != null)
						myRow["IMG_ALIEN_G3_3"] = _ram.tastiere[i].img_alien_G_3[3].img;
					if (_ram.tastiere[i].img_alien_G_3[4].img != null)
						myRow["IMG_ALIEN_G3_4"] = _ram.tastiere[i].img_alien_G_3[4].img;
					if (_ram.tastiere[i].img_alien_G_3[5].img != null)
						myRow["IMG_ALIEN_G3_5"] = _ram.tastiere[i].img_alien_G_3[5].img;
					if (_ram.tastiere[i].img_alien_G_3[6].img != null)
						myRow["IMG_ALIEN_G3_6"] = _ram.tastiere[i].img_alien_G_3[6].img;
					if (_ram.tastiere[i].img_alien_G_3[7].img != null)
						myRow["IMG_ALIEN_G3_7"] = _ram.tastiere[i].img_alien_G_3[7].img;
					if (_ram.tastiere[i].img_alien_G_3[8].img != null)
						myRow["IMG_ALIEN_G3_8"] = _ram.tastiere[i].img_alien_G_3[8].img;

					// The row is added to the table in the Added state, and that state is what
					// makes Update send it as an INSERT.
					myDataSet.Tables["LIVING_TASTIERE"].Rows.Add(myRow);
				}

				// Update inserts every added row. The commit follows only when all inserts
				// succeed.
				myAdapter.Update(myDataSet, "LIVING_TASTIERE");
				myTransaction.Commit();
			}
			catch (Exception e)
			{
				// The rollback also undoes the DELETE. The exception is not rethrown, so the
				// caller carries on after the message box closes.
				if (myTransaction != null)
					myTransaction.Rollback();
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Reads every LIVING_TAST_MACRO row for the serial into
		/// _ram.tastiere[NUMEROTAST].tasti_funzione[PROGRESSIVO]. Slots with no row keep the values
		/// they already had. An index outside the arrays throws, ends the loop and shows the
		/// message, and rows applied before it stay applied. _ram is passed by ref so that the
		/// writes land in the caller's variable.
		/// </summary>
		public void LoadFunzTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet myDataSet = new DataSet();
			FbDataAdapter myAdapter = null;

			try
			{
				myAdapter = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
				// The value is bound without an explicit FbDbType, so the provider infers the type
				// from the long.
				myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

				myAdapter.Fill(myDataSet, "LIVING_TAST_MACRO");

				DataRow myRow;

				for (int i = 0; i < myDataSet.Tables["LIVING_TAST_MACRO"].Rows.Count; i++)
				{
					myRow = myDataSet.Tables["LIVING_TAST_MACRO"].Rows[i];

					// These two columns choose the target: the keyboard index and the function-key
					// slot within that keyboard.
					int numerotasto = myLib.general.ConvertiToInt32(myRow["NUMEROTAST"]);
					int progressivo = myLib.general.ConvertiToInt32(myRow["PROGRESSIVO"]);

					_ram.tastiere[numerotasto].tasti_funzione[progressivo].tipo = myLib.general.ConvertiToByte(myRow["TIPO"]);
					_ram.tastiere[numerotasto].tasti_funzione[progressivo].parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO"]);
					_ram.tastiere[numerotasto].tasti_funzione[progressivo].opzioni.opzioni = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
				}

				myAdapter.Dispose();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Saves every function-key slot of every keyboard for seriale2, using the same delete,
		/// fill, add, update and commit sequence as SaveTastiere.
		/// </summary>
		public void SaveFunzTastiere(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet myDataSet = new DataSet();
			FbDataAdapter myAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1L)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myAdapter = new FbDataAdapter(myCommand);
				myCommandBuilder = new FbCommandBuilder(myAdapter);

				myAdapter.Fill(myDataSet, "LIVING_TAST_MACRO");

				DataRow myRow;

				// The nested loops write MAX_NUM_TASTIERE × MAX_NUM_F_TASTIERE rows,
				// keyboard-major. With 2 keyboards and 3 keys, for example, the rows are (0,0),
				// (0,1), (0,2), (1,0), (1,1), (1,2) as (NUMEROTAST, PROGRESSIVO). LoadFunzTastiere
				// reads these same two columns back as indexes.
				for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
				{
					for (int j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
					{
						myRow = myDataSet.Tables["LIVING_TAST_MACRO"].NewRow();
						myRow["NUMEROSERIE"] = seriale2;
						myRow["NUMEROTAST"] = i;
						myRow["PROGRESSIVO"] = j;
						myRow["TIPO"] = _ram.tastiere[i].tasti_funzione[j].tipo;
						myRow["PARAMETRO"] = _ram.tastiere[i].tasti_funzione[j].parametro;
						myRow["OPZIONI"] = _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni;

						myDataSet.Tables["LIVING_TAST_MACRO"].Rows.Add(myRow);
					}
				}

				// All macro rows are inserted in one Update and are only kept if the commit after
				// it succeeds.
				myAdapter.Update(myDataSet, "LIVING_TAST_MACRO");

				myTransaction.Commit();
			}
			catch (Exception e)
			{
				if (myTransaction != null)
					myTransaction.Rollback();
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
		#endregion

		#region LIVING - ALIEN MAPS
		/// <summary>
		/// Restores the alien maps stored for the serial into
		/// _ram.tastiere[NUMEROTASTIERA].MapAlien[INDICE_MAPPA]. Only slots that have a row are
		/// touched. Because SaveAlienMaps writes only present maps, a map slot that was absent when
		/// saved keeps whatever was in memory before the load.
		/// </summary>
		public void LoadAlienMaps(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet myDataSet = new DataSet();
			FbDataAdapter myAdapter = null;

			int numerotastiera = 0;
			int indice_mappa = 0;

			try
			{
				myAdapter = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
				myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

				myAdapter.Fill(myDataSet, "LIVING_ALIEN_MAPS");

				DataRow myRow;

				for (int i = 0; i < myDataSet.Tables["LIVING_ALIEN_MAPS"].Rows.Count; i++)
				{
					myRow = myDataSet.Tables["LIVING_ALIEN_MAPS"].Rows[i];

					numerotastiera = myLib.general.ConvertiToInt32(myRow["NUMEROTASTIERA"]);
					indice_mappa = myLib.general.ConvertiToInt32(myRow["INDICE_MAPPA"]);

					// IDSoluzione is not among the stored columns, so every map loaded here starts
					// at -1.
					_ram.tastiere[numerotastiera].MapAlien[indice_mappa].IDSoluzione = -1;
					// Only a stored 1 counts as present; any other value gives false.
					_ram.tastiere[numerotastiera].MapAlien[indice_mappa].Presente = myLib.general.ConvertiToInt32(myRow["PRESENTE"]) == 1;
					_ram.tastiere[numerotastiera].MapAlien[indice_mappa].IDMap = myLib.general.ConvertiToInt32(myRow["IDMAP"]);
					_ram.tastiere[numerotastiera].MapAlien[indice_mappa].Img = myLib.general.ConvertiToString(myRow["IMG"]);

					// FILE_I can be NULL. Casting DBNull to byte[] would throw, so a NULL becomes
					// a null File instead.
					if (!DBNull.Value.Equals(myRow["FILE_I"]))
						_ram.tastiere[numerotastiera].MapAlien[indice_mappa].File = ((byte[])(myRow["FILE_I"]));
					else
						_ram.tastiere[numerotastiera].MapAlien[indice_mappa].File = null;

					_ram.tastiere[numerotastiera].MapAlien[indice_mappa].FileName = myLib.general.ConvertiToString(myRow["FILENAME"]);
				}

				myAdapter.Dispose();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Writes one LIVING_ALIEN_MAPS row for each map flagged Presente, across all keyboards,
		/// for seriale2. The loops use the arrays' real lengths rather than the size constants. The
		/// delete and transaction handling match the other save methods.
		/// </summary>
		public void SaveAlienMaps(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet myDataSet = new DataSet();
			FbDataAdapter myAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			// Running row number shared by all keyboards, so PROGRESSIVO is unique within this
			// save rather than per keyboard.
			int progressivo = 0;

			try
			{
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1L)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM LIVING_ALIEN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myAdapter = new FbDataAdapter(myCommand);
				myCommandBuilder = new FbCommandBuilder(myAdapter);

				myAdapter.Fill(myDataSet, "LIVING_ALIEN_MAPS");

				DataRow myRow;

				for (int i = 0; i < _ram.tastiere.Length; i++)
				{
					for (int j = 0; j < _ram.tastiere[i].MapAlien.Length; j++)
					{
						// For example, if keyboard 0 has maps 1 and 4 present and keyboard 1 has
						// map 0 present, three rows are written with PROGRESSIVO 0, 1, 2 and
						// (NUMEROTASTIERA, INDICE_MAPPA) (0,1), (0,4), (1,0).
						if (_ram.tastiere[i].MapAlien[j].Presente)
						{
							myRow = myDataSet.Tables["LIVING_ALIEN_MAPS"].NewRow();
							myRow["NUMEROSERIE"] = seriale2;
							myRow["PROGRESSIVO"] = progressivo;
							myRow["NUMEROTASTIERA"] = i;
							// The load side uses NUMEROTASTIERA and INDICE_MAPPA, not PROGRESSIVO,
							// to put the map back in its slot.
							myRow["INDICE_MAPPA"] = j;
							if (_ram.tastiere[i].MapAlien[j].Presente)
								myRow["PRESENTE"] = 1;
							else
								myRow["PRESENTE"] = 0;
							myRow["IDMAP"] = _ram.tastiere[i].MapAlien[j].IDMap;
							myRow["IMG"] = _ram.tastiere[i].MapAlien[j].Img;

							// A null File leaves FILE_I as DBNull, and LoadAlienMaps turns that
							// back into a null File.
							if (_ram.tastiere[i].MapAlien[j].File != null)
								myRow["FILE_I"] = _ram.tastiere[i].MapAlien[j].File;

							myRow["FILENAME"] = _ram.tastiere[i].MapAlien[j].FileName;

							myDataSet.Tables["LIVING_ALIEN_MAPS"].Rows.Add(myRow);

							// The counter only advances when a row is actually added, so the
							// numbers have no gaps.
							progressivo++;
						}
					}
				}

				myAdapter.Update(myDataSet, "LIVING_ALIEN_MAPS");
				myTransaction.Commit();
			}
			catch (Exception e)
			{
				if (myTransaction != null)
					myTransaction.Rollback();
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Fills _ram.tastiere[NUMEROTASTIERA].MapObjectAlien[PROGRESSIVO_OBJ] from every
		/// LIVING_ALIEN_MAPOBJECT row of the serial. Slots without a row are left unchanged. An
		/// out-of-range index ends the loop at that row, shows the error message, and keeps the
		/// rows already applied.
		/// </summary>
		public void LoadAlienMapObject(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet myDataSet = new DataSet();
			FbDataAdapter myAdapter = null;

			int numerotastiera = 0;
			int progressivo_obj = 0;

			try
			{
				myAdapter = new FbDataAdapter("SELECT * FROM LIVING_ALIEN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
				myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

				myAdapter.Fill(myDataSet, "LIVING_ALIEN_MAPOBJECT");

				DataRow myRow;

				for (int i = 0; i < myDataSet.Tables["LIVING_ALIEN_MAPOBJECT"].Rows.Count; i++)
				{
					myRow = myDataSet.Tables["LIVING_ALIEN_MAPOBJECT"].Rows[i];

					numerotastiera = myLib.general.ConvertiToInt32(myRow["NUMEROTASTIERA"]);
					progressivo_obj = myLib.general.ConvertiToInt32(myRow["PROGRESSIVO_OBJ"]);

					// As with the maps, only a stored 1 makes the object present.
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Presente = myLib.general.ConvertiToInt32(myRow["PRESENTE"]) == 1;
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].IDMap = myLib.general.ConvertiToInt32(myRow["IDMAP"]);
					// The TYPES column goes into Type. The colour, the position and the size are
					// read as unsigned values.
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Type = myLib.general.ConvertiToString(myRow["TYPES"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].type_string = myLib.general.ConvertiToString(myRow["TYPE_STRING"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].color_type_string = myLib.general.ConvertiToUInt32(myRow["COLOR_TYPE_STRING"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].PosX = myLib.general.ConvertiToUInt32(myRow["POSX"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].PosY = myLib.general.ConvertiToUInt32(myRow["POSY"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].SizeH = myLib.general.ConvertiToUInt32(myRow["SIZEH"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].SizeW = myLib.general.ConvertiToUInt32(myRow["SIZEW"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Link = myLib.general.ConvertiToInt32(myRow["LINK"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Panel = myLib.general.ConvertiToInt32(myRow["PANEL"]);
					// The four numbered parameters and the COM column are stored together in the
					// object's Par group.
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Par.par_0 = myLib.general.ConvertiToUInt32(myRow["par_0"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Par.par_1 = myLib.general.ConvertiToUInt32(myRow["par_1"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Par.par_2 = myLib.general.ConvertiToUInt32(myRow["par_2"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Par.par_3 = myLib.general.ConvertiToUInt32(myRow["par_3"]);
					_ram.tastiere[numerotastiera].MapObjectAlien[progressivo_obj].Par.com = myLib.general.ConvertiToUInt32(myRow["COM"]);
				}

				myAdapter.Dispose();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
		#endregion
	}
}
