/*
 * Copies per-serial configuration of events, keypads, keypad function keys, icons, proximity
 * readers and expanders between Firebird tables and the `_ram` structure. Each load method selects
 * the rows whose NUMEROSERIE matches `seriale` and writes each row's values into the array slot
 * named by the row's own index column, so slots with no row keep whatever they held before. Each
 * save method runs one transaction. It deletes the rows of `seriale1` unless that is -1, then
 * fills a DataSet with the rows of `seriale2`. It appends one new row per array slot and lets the
 * command builder's INSERTs write them before committing. Every exception is caught and shown in a
 * MessageBox with a caption unique to the method, and no method returns a status, so callers
 * cannot tell success from failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using DbManager;
using System.IO.Compression;


namespace Centrale5
{
	public partial class Load_default
	{
		/// <summary>
		/// Writes the whole `_ram.eventi` table under `seriale2`, one row per slot from 0 to
		/// MAX_NUM_EVENTI-1, with NUMEROEVENTO and PROGRESSIVO both set to the slot index.
		/// </summary>
		public void SaveEvento(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{

			// Reused for the DELETE and then for the SELECT; each command is bound to the same
			// transaction so both run inside it.
			FbCommand comando = null;
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;
			FbCommandBuilder miocomandi = null;
			FbTransaction myTransaction = null;

			try
			{
				// BeginTransaction needs an open connection. Grouping the delete and the inserts
				// lets a failure in Update also undo the delete through the Rollback in the catch,
				// so the old rows survive a failed save.
				myTransaction = miaConn.BeginTransaction();
				// -1 skips the delete. Any other value removes that serial's rows, which may equal
				// `seriale2` to replace its rows or be another serial, for example when the
				// configuration is written under a new number.
				if (seriale1 != -1)
				{
					//cancello se primo seriale !=-1
					comando = new FbCommand("DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					comando.ExecuteNonQuery();
				}

				// Besides loading any rows `seriale2` already has, the Fill gives the DataTable
				// its column schema, which NewRow needs. Loaded rows stay Unchanged, so Update
				// sends no statement for them. If `seriale1` equals `seriale2`, the delete has
				// just run in this transaction and the Fill returns no rows.
				comando = new FbCommand("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
				miaAdapter = new FbDataAdapter(comando);
				// Creating the builder attaches it to the adapter, and Update then uses its
				// INSERT, derived from the SELECT above, for the Added rows; without it Update
				// throws for lack of an InsertCommand.
				miocomandi = new FbCommandBuilder(miaAdapter);
				miaAdapter.Fill(miaDataSet, "LIVING_EVENTO");
				DataRow drw;

				// Every slot is written whether or not it is in use. With MAX_NUM_EVENTI equal to
				// 64, for instance, 64 rows numbered 0 to 63 are inserted.
				for (int t = 0; t < general.MAX_NUM_EVENTI; t++)
				{
					drw = miaDataSet.Tables["LIVING_EVENTO"].NewRow();
					drw["NUMEROSERIE"] = seriale2;
					drw["NUMEROEVENTO"] = t;
					drw["PROGRESSIVO"] = t;
					drw["DESCRIZIONE"] = _ram.eventi[t].descrizione;
					drw["NUMTELON_CLASSCODE"] = _ram.eventi[t].numtelOn_classCode;
					drw["NUMTELOFF_LOGGABLE"] = _ram.eventi[t].numtelOff_loggable;
					drw["MESS_ATT_RIP_AUTO"] = _ram.eventi[t].mess_att_rip_auto;
					drw["MESSAGGIO_TIPO"] = _ram.eventi[t].messaggio_tipo;
					drw["MESSAGGIO_A"] = _ram.eventi[t].messaggio_a;
					drw["MESSAGGIO_B"] = _ram.eventi[t].messaggio_b;
					drw["USCITA_ON"] = _ram.eventi[t].uscita_on;
					drw["USCITA_OFF"] = _ram.eventi[t].uscita_off;
					drw["EVENT_CODE_ATT"] = _ram.eventi[t].event_code_att;
					drw["EVENT_CODE_RIP"] = _ram.eventi[t].event_code_rip;

					miaDataSet.Tables["LIVING_EVENTO"].Rows.Add(drw);
				}

				//Aggiorno -------------------------------------------------
				miaAdapter.Update(miaDataSet, "LIVING_EVENTO");

				// Reached only after Update has inserted all rows; an exception anywhere before
				// skips the commit.
				myTransaction.Commit();
			}
			catch (Exception errore)
			{
				// The transaction is null only when BeginTransaction itself threw, in which case
				// there is nothing to roll back.
				if (myTransaction != null)
					myTransaction.Rollback();
				// The caption differs from method to method, which is the only way to tell from
				// the message box which table failed.
				MessageBox.Show(errore.Message, "0x0682");
			}
		}

		/// <summary>
		/// Reads LIVING_TASTIERE rows for `seriale` into `_ram.tastiere` without a transaction,
		/// using the connection as given.
		/// </summary>
		public void LoadTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				// The SELECT is not bound to a transaction, so it runs on the connection outside
				// any open one.
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_TASTIERE");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_TASTIERE"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_TASTIERE"].Rows[t];
					// The slot comes from the NUMEROTASTIERA column, not the row position, so row
					// order does not matter. A value outside the bounds of `tastiere` throws; the
					// loop stops, rows already applied stay in `_ram`, and the message box is
					// shown.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROTASTIERA"]);
					_ram.tastiere[nt].aree = myLib.general.ConvertiToUInt16(drw["AREE"], 0);
					_ram.tastiere[nt].flags = myLib.general.ConvertiToByte(drw["FLAGS"]);
				}

				miaAdapter.Dispose();

			}

			catch (Exception errore)
			{
				MessageBox.Show(errore.Message, "0x0683");
			}
		}
        /// <summary>
        /// Saves every keypad slot under `seriale2`; NUMEROTASTIERA is written as the slot index,
        /// which is the column LoadTastiere uses to put each row back in place.
        /// </summary>
        public void SaveTastiere(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
            FbCommand comando = null;
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;
			FbCommandBuilder miocomandi = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();
				// Same rule as in SaveEvento: -1 means insert without deleting anything first.
				if (seriale1 != -1)
				{
					//cancello se primo seriale !=-1
					comando = new FbCommand("DELETE FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					comando.ExecuteNonQuery();
				}

				comando = new FbCommand("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
				miaAdapter = new FbDataAdapter(comando);
				miocomandi = new FbCommandBuilder(miaAdapter);
				miaAdapter.Fill(miaDataSet, "LIVING_TASTIERE");
				DataRow drw;

				// One row per keypad from 0 to MAX_NUM_TASTIERE-1, with PROGRESSIVO equal to
				// NUMEROTASTIERA.
				for (int t = 0; t < general.MAX_NUM_TASTIERE; t++)
				{
					drw = miaDataSet.Tables["LIVING_TASTIERE"].NewRow();
					drw["NUMEROSERIE"] = seriale2;
					drw["NUMEROTASTIERA"] = t;
                    drw["PROGRESSIVO"] = t;
					drw["AREE"] = _ram.tastiere[t].aree;
					drw["FLAGS"] = _ram.tastiere[t].flags;

					miaDataSet.Tables["LIVING_TASTIERE"].Rows.Add(drw);
				}

				//Aggiorno -------------------------------------------------
				miaAdapter.Update(miaDataSet, "LIVING_TASTIERE");

				myTransaction.Commit();
			}
			catch (Exception errore)
			{
				if (myTransaction != null)
					myTransaction.Rollback();
				MessageBox.Show(errore.Message, "0x0684");
			}
		}

		/// <summary>
		/// Reads function-key settings with a two-level index: NUMEROTAST selects the keypad and
		/// PROGRESSIVO the function key within it, matching how SaveFunzTastiere numbers its rows.
		/// </summary>
		public void LoadFunzTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_TAST_MACRO");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_TAST_MACRO"].Rows[t];
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROTAST"]);
					// PROGRESSIVO serves here as the key index, not as a running counter over the
					// whole table; in SaveFunzTastiere it restarts at 0 for each keypad.
					int nf = myLib.general.ConvertiToInt32(drw["PROGRESSIVO"]);
					_ram.tastiere[nt].tasti_funzione[nf].tipo = myLib.general.ConvertiToByte(drw["TIPO"]);
					_ram.tastiere[nt].tasti_funzione[nf].parametro = myLib.general.ConvertiToByte(drw["PARAMETRO"]);
					// The options are stored and restored as the single byte held in the nested
					// `opzioni` field.
					_ram.tastiere[nt].tasti_funzione[nf].opzioni.opzioni = myLib.general.ConvertiToByte(drw["OPZIONI"]);
				}

				miaAdapter.Dispose();
			}

			catch (Exception errore)
			{
				MessageBox.Show(errore.Message, "0x0685");
			}
		}
        /// <summary>
        /// Saves all function keys of all keypads under `seriale2` in one transaction, deleting
        /// `seriale1`'s rows first unless it is -1.
        /// </summary>
        public void SaveFunzTastiere(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand comando = null;
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;
			FbCommandBuilder miocomandi = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					//cancello se primo seriale !=-1
					comando = new FbCommand("DELETE FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					comando.ExecuteNonQuery();
				}

				comando = new FbCommand("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
				miaAdapter = new FbDataAdapter(comando);
				miocomandi = new FbCommandBuilder(miaAdapter);
				miaAdapter.Fill(miaDataSet, "LIVING_TAST_MACRO");
				DataRow drw;

				// The nested loops produce MAX_NUM_TASTIERE times MAX_NUM_F_TASTIERE rows in
				// keypad-major order. With 4 keypads of 8 keys, 32 rows are inserted as (0,0)
				// through (0,7), then (1,0), and so on.
				for (int tastiera = 0; tastiera < general.MAX_NUM_TASTIERE; tastiera++)
				{
					for (int tastifunz = 0; tastifunz < general.MAX_NUM_F_TASTIERE; tastifunz++)
					{
						drw = miaDataSet.Tables["LIVING_TAST_MACRO"].NewRow();
						drw["NUMEROSERIE"] = seriale2;
						drw["NUMEROTAST"] = tastiera;
                        drw["PROGRESSIVO"] = tastifunz;
						drw["TIPO"] = _ram.tastiere[tastiera].tasti_funzione[tastifunz].tipo;
						drw["PARAMETRO"] = _ram.tastiere[tastiera].tasti_funzione[tastifunz].parametro;
                        drw["OPZIONI"] = _ram.tastiere[tastiera].tasti_funzione[tastifunz].opzioni.opzioni;
						miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Add(drw);
					}
				}
				//Aggiorno -------------------------------------------------
				miaAdapter.Update(miaDataSet, "LIVING_TAST_MACRO");

				myTransaction.Commit();
			}
			catch (Exception errore)
			{
				if (myTransaction != null)
                    myTransaction.Rollback();
				MessageBox.Show(errore.Message, "0x0686");
			}
		}

		/// <summary>
		/// Restores icon data from LIVING_ICONA. Each row's NUMEROICONA selects the slot, and
		/// columns B0 to B41 fill `dati[0]` to `dati[41]`, 42 bytes in all.
		/// </summary>
		public void LoadIcona(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_ICONA");
				DataRow drw;

				for (int icona = 0; icona < miaDataSet.Tables["LIVING_ICONA"].Rows.Count; icona++)
				{
					drw = miaDataSet.Tables["LIVING_ICONA"].Rows[icona];
					// DESCRIZIONE, which SaveIcona writes, is not read back here; only the 42 data
					// bytes are restored.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROICONA"]);
					// aggiungo tutti i valori che contengono le aree del singolo icona
					_ram.Icona[nt].DatiIco.dati[0] = myLib.general.ConvertiToByte(drw["B0"]);
					_ram.Icona[nt].DatiIco.dati[1] = myLib.general.ConvertiToByte(drw["B1"]);
					_ram.Icona[nt].DatiIco.dati[2] = myLib.general.ConvertiToByte(drw["B2"]);
					_ram.Icona[nt].DatiIco.dati[3] = myLib.general.ConvertiToByte(drw["B3"]);
					_ram.Icona[nt].DatiIco.dati[4] = myLib.general.ConvertiToByte(drw["B4"]);
					_ram.Icona[nt].DatiIco.dati[5] = myLib.general.ConvertiToByte(drw["B5"]);
					_ram.Icona[nt].DatiIco.dati[6] = myLib.general.ConvertiToByte(drw["B6"]);
					_ram.Icona[nt].DatiIco.dati[7] = myLib.general.ConvertiToByte(drw["B7"]);
					_ram.Icona[nt].DatiIco.dati[8] = myLib.general.ConvertiToByte(drw["B8"]);
					_ram.Icona[nt].DatiIco.dati[9] = myLib.general.ConvertiToByte(drw["B9"]);
					_ram.Icona[nt].DatiIco.dati[10] = myLib.general.ConvertiToByte(drw["B10"]);
					_ram.Icona[nt].DatiIco.dati[11] = myLib.general.ConvertiToByte(drw["B11"]);
					_ram.Icona[nt].DatiIco.dati[12] = myLib.general.ConvertiToByte(drw["B12"]);
					_ram.Icona[nt].DatiIco.dati[13] = myLib.general.ConvertiToByte(drw["B13"]);
					_ram.Icona[nt].DatiIco.dati[14] = myLib.general.ConvertiToByte(drw["B14"]);
					_ram.Icona[nt].DatiIco.dati[15] = myLib.general.ConvertiToByte(drw["B15"]);
					_ram.Icona[nt].DatiIco.dati[16] = myLib.general.ConvertiToByte(drw["B16"]);
					_ram.Icona[nt].DatiIco.dati[17] = myLib.general.ConvertiToByte(drw["B17"]);
					_ram.Icona[nt].DatiIco.dati[18] = myLib.general.ConvertiToByte(drw["B18"]);
					_ram.Icona[nt].DatiIco.dati[19] = myLib.general.ConvertiToByte(drw["B19"]);
					_ram.Icona[nt].DatiIco.dati[20] = myLib.general.ConvertiToByte(drw["B20"]);
					_ram.Icona[nt].DatiIco.dati[21] = myLib.general.ConvertiToByte(drw["B21"]);
					_ram.Icona[nt].DatiIco.dati[22] = myLib.general.ConvertiToByte(drw["B22"]);
					_ram.Icona[nt].DatiIco.dati[23] = myLib.general.ConvertiToByte(drw["B23"]);
					_ram.Icona[nt].DatiIco.dati[24] = myLib.general.ConvertiToByte(drw["B24"]);
					_ram.Icona[nt].DatiIco.dati[25] = myLib.general.ConvertiToByte(drw["B25"]);
					_ram.Icona[nt].DatiIco.dati[26] = myLib.general.ConvertiToByte(drw["B26"]);
					_ram.Icona[nt].DatiIco.dati[27] = myLib.general.ConvertiToByte(drw["B27"]);
					_ram.Icona[nt].DatiIco.dati[28] = myLib.general.ConvertiToByte(drw["B28"]);
					_ram.Icona[nt].DatiIco.dati[29] = myLib.general.ConvertiToByte(drw["B29"]);
					_ram.Icona[nt].DatiIco.dati[30] = myLib.general.ConvertiToByte(drw["B30"]);
					_ram.Icona[nt].DatiIco.dati[31] = myLib.general.ConvertiToByte(drw["B31"]);
					_ram.Icona[nt].DatiIco.dati[32] = myLib.general.ConvertiToByte(drw["B32"]);
					_ram.Icona[nt].DatiIco.dati[33] = myLib.general.ConvertiToByte(drw["B33"]);
					_ram.Icona[nt].DatiIco.dati[34] = myLib.general.ConvertiToByte(drw["B34"]);
					_ram.Icona[nt].DatiIco.dati[35] = myLib.general.ConvertiToByte(drw["B35"]);
					_ram.Icona[nt].DatiIco.dati[36] = myLib.general.ConvertiToByte(drw["B36"]);
					_ram.Icona[nt].DatiIco.dati[37] = myLib.general.ConvertiToByte(drw["B37"]);
					_ram.Icona[nt].DatiIco.dati[38] = myLib.general.ConvertiToByte(drw["B38"]);
					_ram.Icona[nt].DatiIco.dati[39] = myLib.general.ConvertiToByte(drw["B39"]);
					_ram.Icona[nt].DatiIco.dati[40] = myLib.general.ConvertiToByte(drw["B40"]);
					_ram.Icona[nt].DatiIco.dati[41] = myLib.general.ConvertiToByte(drw["B41"]);
				}

				miaAdapter.Dispose();
			}

			catch (Exception errore)
			{
				MessageBox.Show(errore.Message, "0x0687");
			}
		}
        /// <summary>
        /// Writes every icon slot under `seriale2` with its description and 42 data bytes. If
        /// `dati` holds fewer than 42 elements, the indexing throws and the whole save is rolled
        /// back.
        /// </summary>
        public void SaveIcona(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand comando = null;
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;
			FbCommandBuilder miocomandi = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					//cancello se primo seriale !=-1
					comando = new FbCommand("DELETE FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					comando.ExecuteNonQuery();
				}

				comando = new FbCommand("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
				miaAdapter = new FbDataAdapter(comando);
				miocomandi = new FbCommandBuilder(miaAdapter);
				miaAdapter.Fill(miaDataSet, "LIVING_ICONA");
				DataRow drw;

				// One row per icon from 0 to MAX_NUM_ICONE-1, with NUMEROICONA and PROGRESSIVO
				// both set to the slot index.
				for (int icona = 0; icona < general.MAX_NUM_ICONE; icona++)
				{
					drw = miaDataSet.Tables["LIVING_ICONA"].NewRow();
					drw["NUMEROSERIE"] = seriale2;
					drw["NUMEROICONA"] = icona;
					drw["PROGRESSIVO"] = icona;
					drw["DESCRIZIONE"] = _ram.Icona[icona].descrizione;
					drw["B0"] = _ram.Icona[icona].DatiIco.dati[0];
					drw["B1"] = _ram.Icona[icona].DatiIco.dati[1];
					drw["B2"] = _ram.Icona[icona].DatiIco.dati[2];
					drw["B3"] = _ram.Icona[icona].DatiIco.dati[3];
					drw["B4"] = _ram.Icona[icona].DatiIco.dati[4];
					drw["B5"] = _ram.Icona[icona].DatiIco.dati[5];
					drw["B6"] = _ram.Icona[icona].DatiIco.dati[6];
					drw["B7"] = _ram.Icona[icona].DatiIco.dati[7];
					drw["B8"] = _ram.Icona[icona].DatiIco.dati[8];
					drw["B9"] = _ram.Icona[icona].DatiIco.dati[9];
					drw["B10"] = _ram.Icona[icona].DatiIco.dati[10];
					drw["B11"] = _ram.Icona[icona].DatiIco.dati[11];
					drw["B12"] = _ram.Icona[icona].DatiIco.dati[12];
					drw["B13"] = _ram.Icona[icona].DatiIco.dati[13];
					drw["B14"] = _ram.Icona[icona].DatiIco.dati[14];
					drw["B15"] = _ram.Icona[icona].DatiIco.dati[15];
					drw["B16"] = _ram.Icona[icona].DatiIco.dati[16];
					drw["B17"] = _ram.Icona[icona].DatiIco.dati[17];
					drw["B18"] = _ram.Icona[icona].DatiIco.dati[18];
					drw["B19"] = _ram.Icona[icona].DatiIco.dati[19];
					drw["B20"] = _ram.Icona[icona].DatiIco.dati[20];
					drw["B21"] = _ram.Icona[icona].DatiIco.dati[21];
					drw["B22"] = _ram.Icona[icona].DatiIco.dati[22];
					drw["B23"] = _ram.Icona[icona].DatiIco.dati[23];
					drw["B24"] = _ram.Icona[icona].DatiIco.dati[24];
					drw["B25"] = _ram.Icona[icona].DatiIco.dati[25];
					drw["B26"] = _ram.Icona[icona].DatiIco.dati[26];
					drw["B27"] = _ram.Icona[icona].DatiIco.dati[27];
					drw["B28"] = _ram.Icona[icona].DatiIco.dati[28];
					drw["B29"] = _ram.Icona[icona].DatiIco.dati[29];
					drw["B30"] = _ram.Icona[icona].DatiIco.dati[30];
					drw["B31"] = _ram.Icona[icona].DatiIco.dati[31];
					drw["B32"] = _ram.Icona[icona].DatiIco.dati[32];
					drw["B33"] = _ram.Icona[icona].DatiIco.dati[33];
					drw["B34"] = _ram.Icona[icona].DatiIco.dati[34];
					drw["B35"] = _ram.Icona[icona].DatiIco.dati[35];
					drw["B36"] = _ram.Icona[icona].DatiIco.dati[36];
					drw["B37"] = _ram.Icona[icona].DatiIco.dati[37];
					drw["B38"] = _ram.Icona[icona].DatiIco.dati[38];
					drw["B39"] = _ram.Icona[icona].DatiIco.dati[39];
					drw["B40"] = _ram.Icona[icona].DatiIco.dati[40];
					drw["B41"] = _ram.Icona[icona].DatiIco.dati[41];

					miaDataSet.Tables["LIVING_ICONA"].Rows.Add(drw);
				}

				//Aggiorno -------------------------------------------------
				miaAdapter.Update(miaDataSet, "LIVING_ICONA");

				myTransaction.Commit();
			}
			catch (Exception errore)
			{
				if (myTransaction != null)
					myTransaction.Rollback();
				MessageBox.Show(errore.Message, "0x0688");
			}
		}

		/// <summary>
		/// Reads proximity reader settings: the area mask and, for each of the four colour modes, a
		/// type and parameter byte pair stored in separate columns.
		/// </summary>
		public void LoadProxi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_PROXI");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_PROXI"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_PROXI"].Rows[t];
					// The slot comes from NUMEROPROXI; an index outside `proxi` throws and ends
					// the load with the rows processed so far already applied.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROPROXI"]);
					_ram.proxi[nt].aree = myLib.general.ConvertiToUInt16(drw["AREE"], 0);
					_ram.proxi[nt].mod_ins_rosso.tipo = myLib.general.ConvertiToByte(drw["ROSSO_TIPO"]);
					_ram.proxi[nt].mod_ins_rosso.parametro = myLib.general.ConvertiToByte(drw["ROSSO_PARAMETRO"]);
					_ram.proxi[nt].mod_ins_giallo.tipo = myLib.general.ConvertiToByte(drw["GIALLO_TIPO"]);
					_ram.proxi[nt].mod_ins_giallo.parametro = myLib.general.ConvertiToByte(drw["GIALLO_PARAMETRO"]);
					_ram.proxi[nt].mod_ins_verde.tipo = myLib.general.ConvertiToByte(drw["VERDE_TIPO"]);
					_ram.proxi[nt].mod_ins_verde.parametro = myLib.general.ConvertiToByte(drw["VERDE_PARAMETRO"]);
					_ram.proxi[nt].mod_ins_blu.tipo = myLib.general.ConvertiToByte(drw["BLU_TIPO"]);
					_ram.proxi[nt].mod_ins_blu.parametro = myLib.general.ConvertiToByte(drw["BLU_PARAMETRO"]);
				}

				miaAdapter.Dispose();

			}

			catch (Exception errore)
			{
				MessageBox.Show(errore.Message, "0x0689");
			}
		}
        /// <summary>
        /// Writes every proximity reader slot under `seriale2`, storing each colour mode's type and
        /// parameter as the column pair LoadProxi reads back.
        /// </summary>
        public void SaveProxi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand comando = null;
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;
			FbCommandBuilder miocomandi = null;
			FbTransaction myTransaction = null;

			try
			{
				myTransaction = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					//cancello se primo seriale !=-1
					comando = new FbCommand("DELETE FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
					comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					comando.ExecuteNonQuery();
				}

				comando = new FbCommand("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
				comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
				miaAdapter = new FbDataAdapter(comando);
				miocomandi = new FbCommandBuilder(miaAdapter);
				miaAdapter.Fill(miaDataSet, "LIVING_PROXI");
				DataRow drw;

				// One row per reader from 0 to MAX_NUM_PROXI-1; all four colour pairs are written
				// for every slot.
				for (int t = 0; t < general.MAX_NUM_PROXI; t++)
				{
					drw = miaDataSet.Tables["LIVING_PROXI"].NewRow();
					drw["NUMEROSERIE"] = seriale2;
					drw["NUMEROPROXI"] = t;
					drw["PROGRESSIVO"] = t;
					drw["AREE"] = _ram.proxi[t].aree;
					drw["ROSSO_TIPO"] = _ram.proxi[t].mod_ins_rosso.tipo;
					drw["ROSSO_PARAMETRO"] = _ram.proxi[t].mod_ins_rosso.parametro;
					drw["GIALLO_TIPO"] = _ram.proxi[t].mod_ins_giallo.tipo;
					drw["GIALLO_PARAMETRO"] = _ram.proxi[t].mod_ins_giallo.parametro;
					drw["VERDE_TIPO"] = _ram.proxi[t].mod_ins_verde.tipo;
					drw["VERDE_PARAMETRO"] = _ram.proxi[t].mod_ins_verde.parametro;
					drw["BLU_TIPO"] = _ram.proxi[t].mod_ins_blu.tipo;
					drw["BLU_PARAMETRO"] = _ram.proxi[t].mod_ins_blu.parametro;

					miaDataSet.Tables["LIVING_PROXI"].Rows.Add(drw);
				}

				//Aggiorno -------------------------------------------------
				miaAdapter.Update(miaDataSet, "LIVING_PROXI");

				myTransaction.Commit();
			}
			catch (Exception errore)
			{
				if (myTransaction != null)
					myTransaction.Rollback();
				MessageBox.Show(errore.Message, "0x0690");
			}
		}

		/// <summary>
		/// Reads the expander presence value from LIVING_EXPANDER and copies it into both
		/// `_ram.expander.presenti` and `_ram.DevPresenti.Expander`, so the two stay equal after a
		/// load.
		/// </summary>
		public void LoadExpander(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_EXPANDER");
				DataRow drw;

				// No index column is used, so every qualifying row overwrites the same two fields
				// and the last non-null PRESENTE wins. With no rows, both fields keep their
				// previous values.
				for (int t = 0; t < miaDataSet.Tables["LIVING_EXPANDER"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_EXPANDER"].Rows[t];
					// Convert.ToUInt64 throws on DBNull, so null values are skipped and leave the
					// fields as they were. A negative stored value would still throw an
					// OverflowException, which the catch below reports.
					if (drw["PRESENTE"] != DBNull.Value)
					{
						//leggo e salvo solo i valori non nulli
						_ram.expander.presenti = Convert.ToUInt64(drw["PRESENTE"]);
						// Converted again from the same column rather than copied from the field
						// above; both receive the same 64-bit value.
						_ram.DevPresenti.Expander = Convert.ToUInt64(drw["PRESENTE"]);
					}
				}

				miaAdapter.Dispose();
			}

			catch (Exception errore)
			{
				MessageBox.Show(errore.Message, "0x0691");
			}
		}
	}
}
