/*
 * Moves per-device configuration for phone numbers, insertion modes, macros, keys and user codes
 * between Firebird tables and the in-memory general.Tag_RAM_Globale image. Each Load method
 * selects the rows whose NUMEROSERIE equals one serial and copies their columns into the array
 * slot named by the row's own index column, leaving slots that have no row untouched. Each Save
 * method works inside one transaction: it deletes the rows of a first serial unless that serial is
 * -1, then inserts one new row per slot, up to a general.MAX_NUM_* constant, under a second
 * serial. Errors are shown in a message box rather than rethrown, and the Save methods roll back
 * first.
 */
using System;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Core.Primitives;

namespace Centrale5
{
    public partial class Load_default
    {
		#region NUMERO TELEFONO
		/// <summary>
		/// Writes every phone-number slot of _ram under seriale2, first deleting the rows stored
		/// under seriale1. Passing -1 as seriale1 skips the delete, so nothing is removed. Passing
		/// the same serial twice replaces that serial's rows.
		/// </summary>
		public void SaveTelefono(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			try
			{
				// Both the DELETE and the later inserts are bound to this transaction, so a
				// failure while adding or inserting rows also undoes the delete.
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

					myCommand.ExecuteNonQuery();
				}

				// The SELECT gives the DataSet its column schema so NewRow has every LIVING_NUMTEL
				// column. It also gives the command builder a base from which to derive the
				// INSERT. Rows it returns are left Unchanged, so Update does not insert them
				// again.
				myCommand = new FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myDataAdapter = new FbDataAdapter(myCommand);

				myCommandBuilder = new FbCommandBuilder(myDataAdapter);
				myDataAdapter.Fill(ds, "LIVING_NUMTEL");

				DataRow r;
				byte opz = 0;

				// Builds exactly general.MAX_NUM_TELEFONO rows, indexed from 0, whatever the table
				// held before. _ram.NumeriTel must therefore have at least that many elements, or
				// indexing throws and the whole save rolls back.
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
				{
					r = ds.Tables["LIVING_NUMTEL"].NewRow();

					r["NUMEROSERIE"] = seriale2;
					// NUMEROTELEFONO and PROGRESSIVO both receive the loop index, so slot i is
					// stored with the same value in both columns.
					r["NUMEROTELEFONO"] = i;
					r["PROGRESSIVO"] = i;
					r["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;
					r["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
					// opz restarts at zero for each row so flags from the previous slot cannot
					// carry over. Positions 0 and 1 of the byte take the ascolto and listening
					// options, converted to booleans.
					opz = 0;
					opz = myLib.general.SetBit(opz, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
					opz = myLib.general.SetBit(opz, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
					r["NUMTELDATA"] = opz;
					r["NUMERO"] = _ram.NumeriTel[i].numero;
					r["TIPO"] = _ram.NumeriTel[i].data.tipo;

					ds.Tables["LIVING_NUMTEL"].Rows.Add(r);
				}

				// Update sends an INSERT for each row added in the loop, using the command built
				// from the SELECT. It runs inside the transaction, and nothing is visible to other
				// connections until Commit.
				myDataAdapter.Update(ds, "LIVING_NUMTEL");
				myTransaction.Commit();
			}
			catch (System.Exception ex)
			{
				// The null check covers a failure in BeginTransaction itself. In that case there
				// is nothing to roll back and only the message is shown.
				if (myTransaction != null)
					myTransaction.Rollback();

				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0668");
			}
		}
		#endregion

		#region MODI DI INSERIMENTO
		/// <summary>
		/// Fills _ram.ModoIns from the rows stored under seriale. Each row's NUMEROMODO picks the
		/// target slot. _ram is taken by ref, so the caller's variable sees the assignments even if
		/// the type is a value type.
		/// </summary>
		public void LoadModiInserimento(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				// With no matching rows the table is empty, the loop never runs, and _ram keeps
				// its previous contents.
				myDataAdapter.Fill(ds, "LIVING_MODI_INSERIMENTO");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_MODI_INSERIMENTO"].Rows[i];
					// The slot index comes from the data, not from row order. A NUMEROMODO outside
					// the bounds of ModoIns throws, and the catch below reports it. Slots filled
					// from earlier rows keep their new values.
					numero = myLib.general.ConvertiToInt32(r["NUMEROMODO"]);

					_ram.ModoIns[numero].icona = myLib.general.ConvertiToByte(r["ICONA"]);
					// The loop length follows the in-memory array, so only as many MODO columns
					// are read as the slot has elements. For example, a modo array of length 3
					// reads MODO0 to MODO2. An index above 7 matches no case and is left
					// unchanged.
					for (byte j = 0; j < _ram.ModoIns[numero].modo.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.ModoIns[numero].modo[0] = myLib.general.ConvertiToByte(r["MODO0"]);
								break;
							case 1:
								_ram.ModoIns[numero].modo[1] = myLib.general.ConvertiToByte(r["MODO1"]);
								break;
							case 2:
								_ram.ModoIns[numero].modo[2] = myLib.general.ConvertiToByte(r["MODO2"]);
								break;
							case 3:
								_ram.ModoIns[numero].modo[3] = myLib.general.ConvertiToByte(r["MODO3"]);
								break;
							case 4:
								_ram.ModoIns[numero].modo[4] = myLib.general.ConvertiToByte(r["MODO4"]);
								break;
							case 5:
								_ram.ModoIns[numero].modo[5] = myLib.general.ConvertiToByte(r["MODO5"]);
								break;
							case 6:
								_ram.ModoIns[numero].modo[6] = myLib.general.ConvertiToByte(r["MODO6"]);
								break;
							case 7:
								_ram.ModoIns[numero].modo[7] = myLib.general.ConvertiToByte(r["MODO7"]);
								break;
						}
					}
				}
				// Dispose is reached only on success. When an exception is caught, the adapter is
				// left for the garbage collector.
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0669");
			}
		}

		/// <summary>
		/// Replaces the insertion-mode rows in the same pattern as SaveTelefono: an optional delete
		/// under seriale1, then general.MAX_NUM_MODI_INS new rows under seriale2 in one
		/// transaction.
		/// </summary>
		public void SaveModiInserimento(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myDataAdapter = new FbDataAdapter(myCommand);

				myCommandBuilder = new FbCommandBuilder(myDataAdapter);
				myDataAdapter.Fill(ds, "LIVING_MODI_INSERIMENTO");

				DataRow r;

				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
				{
					r = ds.Tables["LIVING_MODI_INSERIMENTO"].NewRow();

					r["NUMEROSERIE"] = seriale2;
					r["NUMEROMODO"] = i;
					r["PROGRESSIVO"] = i;
					r["ICONA"] = _ram.ModoIns[i].icona;
					// How many MODO columns are written depends on the slot's array length. Length
					// 3 fills MODO0 to MODO2, 6 fills MODO0 to MODO5, and 8 fills MODO0 to MODO7.
					// Any other length sets no MODO column, so those columns keep the DataTable's
					// default for the new row.
					if (_ram.ModoIns[i].modo.Length == 3)
					{
						r["MODO0"] = _ram.ModoIns[i].modo[0];
						r["MODO1"] = _ram.ModoIns[i].modo[1];
						r["MODO2"] = _ram.ModoIns[i].modo[2];
					}
					if (_ram.ModoIns[i].modo.Length == 6)
					{
						r["MODO0"] = _ram.ModoIns[i].modo[0];
						r["MODO1"] = _ram.ModoIns[i].modo[1];
						r["MODO2"] = _ram.ModoIns[i].modo[2];
						r["MODO3"] = _ram.ModoIns[i].modo[3];
						r["MODO4"] = _ram.ModoIns[i].modo[4];
						r["MODO5"] = _ram.ModoIns[i].modo[5];
					}
					if (_ram.ModoIns[i].modo.Length == 8)
					{
						r["MODO0"] = _ram.ModoIns[i].modo[0];
						r["MODO1"] = _ram.ModoIns[i].modo[1];
						r["MODO2"] = _ram.ModoIns[i].modo[2];
						r["MODO3"] = _ram.ModoIns[i].modo[3];
						r["MODO4"] = _ram.ModoIns[i].modo[4];
						r["MODO5"] = _ram.ModoIns[i].modo[5];
						r["MODO6"] = _ram.ModoIns[i].modo[6];
						r["MODO7"] = _ram.ModoIns[i].modo[7];
					}
					// ICONA and the key columns are set for every row no matter which branch above
					// ran.
					ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Add(r);
				}

				// Only the rows added in the loop are inserted. Commit follows so the delete and
				// inserts land together.
				myDataAdapter.Update(ds, "LIVING_MODI_INSERIMENTO");
				myTransaction.Commit();
			}
			catch (System.Exception ex)
			{
				if (myTransaction != null)
					myTransaction.Rollback();

				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0670");
			}
		}
		#endregion

		#region MACRO ATTIVAZIONI
		/// <summary>
		/// Copies only the ICONA column of each LIVING_MACRO row into _ram.Macro. The slot is
		/// chosen by NUMEROMACRO, and slots with no row keep their current icon.
		/// </summary>
		public void LoadMacro(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_MACRO");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_MACRO"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_MACRO"].Rows[i];
					// An out-of-range NUMEROMACRO throws inside the loop. Rows already processed
					// stay applied, and the error is shown with this method's caption.
					numero = myLib.general.ConvertiToInt32(r["NUMEROMACRO"]);

					_ram.Macro[numero].icona = myLib.general.ConvertiToByte(r["ICONA"]);
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0671");
			}
		}

		/// <summary>
		/// Stores general.MAX_NUM_MACRO rows for seriale2, one per macro slot, each carrying only
		/// its index and icon. The seriale1 rows are deleted first unless seriale1 is -1.
		/// </summary>
		public void SaveMacro(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myDataAdapter = new FbDataAdapter(myCommand);

				myCommandBuilder = new FbCommandBuilder(myDataAdapter);
				myDataAdapter.Fill(ds, "LIVING_MACRO");

				DataRow r;

				for (int i = 0; i < general.MAX_NUM_MACRO; i++)
				{
					r = ds.Tables["LIVING_MACRO"].NewRow();

					r["NUMEROSERIE"] = seriale2;
					r["NUMEROMACRO"] = i;
					r["PROGRESSIVO"] = i;
					r["ICONA"] = _ram.Macro[i].icona;

					ds.Tables["LIVING_MACRO"].Rows.Add(r);
				}

				myDataAdapter.Update(ds, "LIVING_MACRO");
				myTransaction.Commit();
			}
			catch (System.Exception ex)
			{
				if (myTransaction != null)
					myTransaction.Rollback();

				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0672");
			}
		}
		#endregion

		#region CHIAVI
		/// <summary>
		/// Loads the base key fields for each LIVING_CHIAVI row into the _ram.Chiavi slot named by
		/// NUMEROCHIAVE: areas, enabled flag, macro type and parameter, option byte and timer.
		/// </summary>
		public void LoadChiavi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CHIAVI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CHIAVI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CHIAVI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCHIAVE"]);

					// AREE goes through ConvertiToUInt16, which receives an extra 0 argument.
					// Every other column here is read as a byte or boolean.
					_ram.Chiavi[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Chiavi[numero].abilitato = myLib.general.ConvertiToBoolean(r["ABILITATO"]);
					_ram.Chiavi[numero].macro_chiave.tipo = myLib.general.ConvertiToByte(r["MACRO"]);
					_ram.Chiavi[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Chiavi[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					_ram.Chiavi[numero].macro_chiave.parametro = myLib.general.ConvertiToByte(r["PARAMETRO"]);
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0673");
			}
		}

		/// <summary>
		/// Reads the same columns as LoadChiavi, plus three more macro slots per key, each with its
		/// own parameter and type. The table must contain PARAMETRO1 to PARAMETRO3 and TIPO1 to
		/// TIPO3. Otherwise the first row throws after its base fields are set, and only the
		/// message box follows.
		/// </summary>
		public void LoadChiavi20(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CHIAVI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CHIAVI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CHIAVI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCHIAVE"]);

					_ram.Chiavi[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Chiavi[numero].abilitato = myLib.general.ConvertiToBoolean(r["ABILITATO"]);
					_ram.Chiavi[numero].macro_chiave.tipo = myLib.general.ConvertiToByte(r["MACRO"]);
					_ram.Chiavi[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Chiavi[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					_ram.Chiavi[numero].macro_chiave.parametro = myLib.general.ConvertiToByte(r["PARAMETRO"]);
					// macro_chiave1 to macro_chiave3 take their parameter from PARAMETROn and
					// their type from TIPOn. The first macro keeps the unnumbered PARAMETRO and
					// MACRO columns.
					_ram.Chiavi[numero].macro_chiave1.parametro = myLib.general.ConvertiToByte(r["PARAMETRO1"]);
					_ram.Chiavi[numero].macro_chiave2.parametro = myLib.general.ConvertiToByte(r["PARAMETRO2"]);
					_ram.Chiavi[numero].macro_chiave3.parametro = myLib.general.ConvertiToByte(r["PARAMETRO3"]);
					_ram.Chiavi[numero].macro_chiave1.tipo = myLib.general.ConvertiToByte(r["TIPO1"]);
					_ram.Chiavi[numero].macro_chiave2.tipo = myLib.general.ConvertiToByte(r["TIPO2"]);
					_ram.Chiavi[numero].macro_chiave3.tipo = myLib.general.ConvertiToByte(r["TIPO3"]);
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0674");
			}
		}

		/// <summary>
		/// Rewrites the key rows for seriale2, one per slot up to general.MAX_NUM_CHIAVI, inside
		/// one transaction. It sets the base columns that LoadChiavi reads. PARAMETRO1 to
		/// PARAMETRO3 and TIPO1 to TIPO3 receive no value here.
		/// </summary>
		public void SaveChiavi(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myDataAdapter = new FbDataAdapter(myCommand);

				myCommandBuilder = new FbCommandBuilder(myDataAdapter);
				myDataAdapter.Fill(ds, "LIVING_CHIAVI");

				DataRow r;

				// The loop bound is the constant, not the length of _ram.Chiavi. A shorter array
				// throws, and the delete of seriale1 is rolled back with the rest.
				for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
				{
					r = ds.Tables["LIVING_CHIAVI"].NewRow();

					r["NUMEROSERIE"] = seriale2;
					r["NUMEROCHIAVE"] = i;
					r["PROGRESSIVO"] = i;
					r["AREE"] = _ram.Chiavi[i].aree;
					// abilitato is stored as written. LoadChiavi reads it back through
					// ConvertiToBoolean.
					r["ABILITATO"] = _ram.Chiavi[i].abilitato;
					r["MACRO"] = _ram.Chiavi[i].macro_chiave.tipo;
					r["OPZIONI"] = _ram.Chiavi[i].opzioni.byte_opzioni;
					r["TIMER"] = _ram.Chiavi[i].timer;
					r["PARAMETRO"] = _ram.Chiavi[i].macro_chiave.parametro;

					ds.Tables["LIVING_CHIAVI"].Rows.Add(r);
				}

				myDataAdapter.Update(ds, "LIVING_CHIAVI");
				myTransaction.Commit();
			}
			catch (System.Exception ex)
			{
				if (myTransaction != null)
					myTransaction.Rollback();

				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0675");
			}
		}
		#endregion

		#region CODICE UTENTE
		/// <summary>
		/// Loads user codes into _ram.Codici by NUMEROCODICE: areas, enabled menus, option byte,
		/// timer and up to seven output-enable bytes. It does not read TIPO_COD_UTENTE, so that
		/// field keeps whatever value _ram already held.
		/// </summary>
		public void LoadCodici10_50(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{

			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CODICI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CODICI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CODICI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCODICE"]);

					_ram.Codici[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Codici[numero].menu_abilitati = myLib.general.ConvertiToUInt16(r["MENU_ABILITATI"], 0);
					_ram.Codici[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Codici[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					// Array index j is read from column OUT_ENABLE(j+1), so an out_enable of
					// length 4 reads OUT_ENABLE1 to OUT_ENABLE4. Indexes from 7 up match no case
					// and stay unchanged.
					for (int j = 0; j < _ram.Codici[numero].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.Codici[numero].out_enable[0] = myLib.general.ConvertiToByte(r["OUT_ENABLE1"]);
								break;
							case 1:
								_ram.Codici[numero].out_enable[1] = myLib.general.ConvertiToByte(r["OUT_ENABLE2"]);
								break;
							case 2:
								_ram.Codici[numero].out_enable[2] = myLib.general.ConvertiToByte(r["OUT_ENABLE3"]);
								break;
							case 3:
								_ram.Codici[numero].out_enable[3] = myLib.general.ConvertiToByte(r["OUT_ENABLE4"]);
								break;
							case 4:
								_ram.Codici[numero].out_enable[4] = myLib.general.ConvertiToByte(r["OUT_ENABLE5"]);
								break;
							case 5:
								_ram.Codici[numero].out_enable[5] = myLib.general.ConvertiToByte(r["OUT_ENABLE6"]);
								break;
							case 6:
								_ram.Codici[numero].out_enable[6] = myLib.general.ConvertiToByte(r["OUT_ENABLE7"]);
								break;
						}
					}
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0676");
			}
		}


		/// <summary>
		/// Same as LoadCodici10_50, but it also reads TIPO_COD_UTENTE. The table must therefore
		/// contain that column, or the first row fails after its first four fields. It reports
		/// errors under the same caption as LoadCodici10_50.
		/// </summary>
		public void LoadCodici51(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{

			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CODICI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CODICI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CODICI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCODICE"]);

					_ram.Codici[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Codici[numero].menu_abilitati = myLib.general.ConvertiToUInt16(r["MENU_ABILITATI"], 0);
					_ram.Codici[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Codici[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					// tipo_cod_utente is assigned before the out_enable loop. A missing column
					// therefore stops the row before any output-enable byte is read.
					_ram.Codici[numero].tipo_cod_utente = myLib.general.ConvertiToByte(r["TIPO_COD_UTENTE"]);
					for (int j = 0; j < _ram.Codici[numero].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.Codici[numero].out_enable[0] = myLib.general.ConvertiToByte(r["OUT_ENABLE1"]);
								break;
							case 1:
								_ram.Codici[numero].out_enable[1] = myLib.general.ConvertiToByte(r["OUT_ENABLE2"]);
								break;
							case 2:
								_ram.Codici[numero].out_enable[2] = myLib.general.ConvertiToByte(r["OUT_ENABLE3"]);
								break;
							case 3:
								_ram.Codici[numero].out_enable[3] = myLib.general.ConvertiToByte(r["OUT_ENABLE4"]);
								break;
							case 4:
								_ram.Codici[numero].out_enable[4] = myLib.general.ConvertiToByte(r["OUT_ENABLE5"]);
								break;
							case 5:
								_ram.Codici[numero].out_enable[5] = myLib.general.ConvertiToByte(r["OUT_ENABLE6"]);
								break;
							case 6:
								_ram.Codici[numero].out_enable[6] = myLib.general.ConvertiToByte(r["OUT_ENABLE7"]);
								break;
						}
					}
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0676");
			}
		}

		/// <summary>
		/// Replaces the user-code rows for seriale2 with general.MAX_NUM_CODICI new rows, after
		/// deleting the seriale1 rows unless seriale1 is -1. The delete and inserts commit or roll
		/// back together.
		/// </summary>
		public void SaveCodici(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand myCommand = null;
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;
			FbCommandBuilder myCommandBuilder = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();

				if (seriale1 != -1)
				{
					myCommand = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

				myDataAdapter = new FbDataAdapter(myCommand);

				myCommandBuilder = new FbCommandBuilder(myDataAdapter);
				myDataAdapter.Fill(ds, "LIVING_CODICI");

				DataRow r;

				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
				{
					r = ds.Tables["LIVING_CODICI"].NewRow();

					r["NUMEROSERIE"] = seriale2;
					r["NUMEROCODICE"] = i;
					// NUMEROCODICE and PROGRESSIVO both take the slot index, matching how the Load
					// methods look slots up by NUMEROCODICE.
					r["PROGRESSIVO"] = i;					
					r["AREE"] = _ram.Codici[i].aree;
					r["MENU_ABILITATI"] = _ram.Codici[i].menu_abilitati;
					r["OPZIONI"] = _ram.Codici[i].opzioni.byte_opzioni;
					r["TIMER"] = _ram.Codici[i].timer;
					// This mirrors the load mapping: element j goes to column OUT_ENABLE(j+1). A
					// shorter array leaves the higher OUT_ENABLE columns unset in the new row, and
					// elements past index 6 are not written.
					for (byte j = 0; j < _ram.Codici[i].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								r["OUT_ENABLE1"] = _ram.Codici[i].out_enable[0];
								break;
							case 1:
								r["OUT_ENABLE2"] = _ram.Codici[i].out_enable[1];
								break;
							case 2:
								r["OUT_ENABLE3"] = _ram.Codici[i].out_enable[2];
								break;
							case 3:
								r["OUT_ENABLE4"] = _ram.Codici[i].out_enable[3];
								break;
							case 4:
								r["OUT_ENABLE5"] = _ram.Codici[i].out_enable[4];
								break;
							case 5:
								r["OUT_ENABLE6"] = _ram.Codici[i].out_enable[5];
								break;
							case 6:
								r["OUT_ENABLE7"] = _ram.Codici[i].out_enable[6];
								break;
						}
					}

					// TIPO_COD_UTENTE, which LoadCodici51 reads, is not assigned to the new row
					// before it is added.
					ds.Tables["LIVING_CODICI"].Rows.Add(r);
				}

				// Update inserts only the rows added above. Rows that the SELECT loaded under
				// seriale2 stay as they were unless the earlier DELETE removed them.
				myDataAdapter.Update(ds, "LIVING_CODICI");
				myTransaction.Commit();
			}
			catch (System.Exception ex)
			{
				if (myTransaction != null)
					myTransaction.Rollback();

				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0677");
			}
		}
		#endregion
	}
}
