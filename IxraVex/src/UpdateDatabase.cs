/*
 * Keeps the Firebird database file under the global data path at the schema level the program
 * expects, and reads and writes a few settings held in the VARIE table. VerificaDatabase opens a
 * connection, reads the stored version through DatabaseVersion and, when it differs from the
 * version the caller passes, runs the step-up methods in order from the stored version through
 * Aggiorna_228_229 on that one connection. Each settings reader and writer opens its own
 * connection to the same file, reads the first row of VARIE or updates a column in every row, and
 * answers failure with a default value or a message box. The two patch methods share the fbTrans
 * field, and each runs one ALTER TABLE in its own transaction.
 */
#region "IMPORTS"
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinGrid;
	using globaldef;
	using FirebirdSql.Data.FirebirdClient;
#endregion

namespace IxraVex
{
	/// <summary>
	/// Summary description for UpdateDatabase.
	/// </summary>
	public partial class UpdateDatabase : System.Windows.Forms.Form
	{
		#region "DATI"

			/// <summary>
			/// Global settings passed to the constructor; every database method builds its file
			/// path from path_data here, so it must be set before any of them is called.
			/// </summary>
			globaldatatype _DatiGlobali = null;
			/// <summary>
			/// Transaction shared by the patch methods; each one resets it to null before starting
			/// so its catch block rolls back only a transaction begun in that call.
			/// </summary>
			private FirebirdSql.Data.FirebirdClient.FbTransaction fbTrans = null;
		#endregion		
		#region "GESTIONE FORM"
			/// <param name="DatiGlobali">passaggio parametri globali</param>

			public UpdateDatabase(globaldatatype DatiGlobali)
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				// Stored only after InitializeComponent, and read later by every method that opens
				// the database file.
				_DatiGlobali = DatiGlobali;
			}				
		#endregion 

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets up only the component container and the window caption; the form has no visible
		/// controls of its own.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Text = "UpdateDatabase";
		}

		#region "PROCEDURE GENERALI"
			/// <summary>
			/// Returns the schema version stored in the first row of DATABASE_VER, read through the
			/// connection the caller already opened. Any failure, such as a missing table, an empty
			/// table, a null value or a number outside the UInt16 range, is caught and turns into
			/// 0, which VerificaDatabase treats as the oldest database and upgrades from the start.
			/// </summary>
			public int DatabaseVersion (FirebirdSql.Data.FirebirdClient.FbConnection myConn)
			{
				DataSet myDataSetParz = new DataSet();
				FirebirdSql.Data.FirebirdClient.FbDataAdapter MiaQueryOdbc = null;
				int NumRecTot = 0;
				try
				{
					// SELECT * loads every row, but only the first one is read below.
					MiaQueryOdbc = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM DATABASE_VER", myConn);

					MiaQueryOdbc.Fill(myDataSetParz, "DATABASE_VER");
					// Rows[0] throws on an empty table; the catch then makes the result 0.
					DataRow miarigaParziale = myDataSetParz.Tables["DATABASE_VER"].Rows[0];

					// Convert.ToUInt16 rejects negative or larger values by throwing, so a stored
					// 226 gives 226 while a stored -1 ends up as 0 through the catch.
					NumRecTot = Convert.ToUInt16(miarigaParziale["VERSIONE"]);
				}
				catch (Exception)
				{
					// 0 stands for no readable version and selects the full upgrade chain in
					// VerificaDatabase.
					NumRecTot = 0;
				}
				MiaQueryOdbc.Dispose();
				return NumRecTot;
			}
			/// <summary>
			/// Reads the CUTE flag from the first row of VARIE into abilitato. If the file cannot
			/// be opened or the read fails, abilitato keeps whatever value the caller passed in, so
			/// the caller's initial value acts as the default.
			/// </summary>
			public void VerificaControlloutente(ref bool abilitato)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				// The file path is path_data joined directly with the file name, so path_data
				// needs its trailing separator; the queries run only when the connection helper
				// reports success.
				if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data+"inimdata.fdb", true))
				{
					DataSet myDataSetParz = new DataSet();
					FirebirdSql.Data.FirebirdClient.FbDataAdapter MiaQueryOdbc = null;
					int NumRecTot = 0;
					try
					{
						MiaQueryOdbc = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM VARIE", myConn);

						MiaQueryOdbc.Fill(myDataSetParz, "VARIE");
						DataRow miarigaParziale = myDataSetParz.Tables["VARIE"].Rows[0];

						// Convert.ToBoolean turns a numeric column into true for any non-zero
						// value and false for 0; a null value throws and leaves abilitato
						// unchanged.
						abilitato = Convert.ToBoolean(miarigaParziale["CUTE"]);
					}
					catch (Exception)
					{
						NumRecTot = 0;
					}
					MiaQueryOdbc.Dispose();
					myConn.Close();
				}
			}

			/// <summary>
			/// Reads the NEW_FIELD_1 flag from the first row of VARIE. A null column counts as
			/// enabled, while a failed open or a failed read both yield false, so only a stored 0
			/// and an error give false.
			/// </summary>
			public void CaricaControlloPING(ref bool isChkEnabled)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				if (myLib.general.ApriChiudiConnessione (ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "inimdata.fdb", true))
				{
					DataSet myDataSetParz = new DataSet();
					FirebirdSql.Data.FirebirdClient.FbDataAdapter MiaQueryOdbc = null;
					try
					{
						MiaQueryOdbc = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM VARIE", myConn);

						MiaQueryOdbc.Fill(myDataSetParz, "VARIE");
						DataRow miarigaParziale = myDataSetParz.Tables["VARIE"].Rows[0];
						// A null column is treated as true, so a database whose column was never
						// written behaves as enabled.
						if (miarigaParziale.IsNull("NEW_FIELD_1"))
							isChkEnabled = true;
						else
							isChkEnabled = Convert.ToBoolean(miarigaParziale["NEW_FIELD_1"]);

					}
					catch (Exception)
					{
						// Any read error, including an empty VARIE table, turns the setting off.
						isChkEnabled = false;
					}
					MiaQueryOdbc.Dispose();
				}
				else
				{
					// Without a connection the setting is reported off, the same as a read error.
					isChkEnabled = false;
				}
				// Close is called on both branches, whether or not the connection helper
				// succeeded.
				myConn.Close();
			}

			/// <summary>
			/// Reads NEW_FIELD_2 from the first row of VARIE as a string. A null column, a read
			/// error and a failed open all give "0", so the caller always receives a value.
			/// </summary>
			public void CaricaControlloDefaultTemplate(ref string DefaultTemplate)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "inimdata.fdb", true))
				{
					DataSet myDataSetParz = new DataSet();
					FirebirdSql.Data.FirebirdClient.FbDataAdapter MiaQueryOdbc = null;
					try
					{
						MiaQueryOdbc = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM VARIE", myConn);

						MiaQueryOdbc.Fill(myDataSetParz, "VARIE");
						DataRow miarigaParziale = myDataSetParz.Tables["VARIE"].Rows[0];
						// A null column falls back to "0", the same value used for every failure
						// below.
						if (miarigaParziale.IsNull("NEW_FIELD_2"))
							DefaultTemplate = "0";
						else
							DefaultTemplate = Convert.ToString(miarigaParziale["NEW_FIELD_2"]);

					}
					catch (Exception)
					{
						DefaultTemplate = "0";
					}
					MiaQueryOdbc.Dispose();
				}
				else
				{
					DefaultTemplate = "0";
				}
				myConn.Close();
			}


			/// <summary>
			/// Writes the CUTE flag in its own transaction and returns true once committed. A
			/// failed open returns false silently, while an SQL error shows its message and returns
			/// false.
			/// </summary>
			public bool ModificaControlloUtente(bool abilitato)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				FirebirdSql.Data.FirebirdClient.FbCommand commOdbc = null;
				FbCommandBuilder b = null;
				FbTransaction txOdbc = null;
				if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data+"inimdata.fdb", true))
				{
					DataSet myDataSetParz = new DataSet();
					FirebirdSql.Data.FirebirdClient.FbDataAdapter MiaQueryOdbc = null;
					try
					{
						txOdbc = myConn.BeginTransaction();

						// Convert.ToByte(bool) gives 1 or 0, so passing true builds "UPDATE VARIE
						// SET CUTE = 1;"; with no WHERE clause every row of VARIE is updated,
						// while the readers look only at the first row.
						commOdbc = new FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE VARIE SET CUTE = "+Convert.ToByte(abilitato)+";",myConn,txOdbc);
						commOdbc.ExecuteNonQuery();
						// The update is kept only after this commit; returning from inside try
						// skips the catch.
						txOdbc.Commit();
						return true;

					}
					catch (Exception err)
					{
						// Shows the raw provider message, then reports failure to the caller.
						MessageBox.Show(err.Message);
						return false;
					}
				}
				else
					return false;
			}

			/// <summary>
			/// Writes NEW_FIELD_1 as 1 or 0 in its own transaction, the value CaricaControlloPING
			/// reads back; it returns true after commit, and false on a failed open or, after a
			/// message box, on an SQL error.
			/// </summary>
			public bool ModificaPINGEnabled(bool PingEnabled)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				FirebirdSql.Data.FirebirdClient.FbCommand commOdbc = null;
				FbTransaction txOdbc = null;
				if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "inimdata.fdb", true))
				{
					DataSet myDataSetParz = new DataSet();
					try
					{
						txOdbc = myConn.BeginTransaction();
						// Same pattern as CUTE: the byte is concatenated into the text and every
						// row of VARIE is changed.
						commOdbc = new FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE VARIE SET NEW_FIELD_1 = " + Convert.ToByte(PingEnabled) + ";", myConn,txOdbc);
						commOdbc.ExecuteNonQuery();
						txOdbc.Commit();
						return true;
					}
					catch (Exception err)
					{
						MessageBox.Show(err.Message);
						return false;
					}
				}
				else
					return false;
			}

			/// <summary>
			/// Writes the template string into NEW_FIELD_2 in every row of VARIE in its own
			/// transaction, the value CaricaControlloDefaultTemplate reads back; it returns true
			/// after commit, and false on a failed open or after a message box on an SQL error.
			/// </summary>
			public bool ModificaDefaultTemplate(string DefaultTemplate)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				FirebirdSql.Data.FirebirdClient.FbCommand commOdbc = null;
				FbTransaction txOdbc = null;
				if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "inimdata.fdb", true))
				{
					DataSet myDataSetParz = new DataSet();
					try
					{
						txOdbc = myConn.BeginTransaction();
						// The value is passed as a named parameter instead of being concatenated,
						// so quotes or other characters in the template string do not change the
						// SQL text.
						commOdbc = new FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE VARIE SET NEW_FIELD_2 = @DefaultTemplate;", myConn,txOdbc);
						commOdbc.Parameters.AddWithValue("@DefaultTemplate", DefaultTemplate);
						commOdbc.ExecuteNonQuery();
						txOdbc.Commit();
						return true;
					}
					catch (Exception err)
					{
						MessageBox.Show(err.Message);
						return false;
					}
				}
				else
					return false;
			}

		#endregion /* PROCEDURE GENERALI */
		#region "AGGIORNA DATABASE"
			/// <summary>
			/// Brings the database up to date by reading its stored version and running each
			/// step-up method from that version onward. Every case runs its chain down to
			/// Aggiorna_228_229 whatever currentver is; currentver is used only to decide whether
			/// to upgrade at all.
			/// </summary>
			public void VerificaDatabase(int currentver)
			{
				FirebirdSql.Data.FirebirdClient.FbConnection myConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
				int numbver = 0;
				if (myLib.general.ApriChiudiConnessione(ref myConn, "SYSDBA", "masterkey", _DatiGlobali.path_data+"inimdata.fdb", true))
				{
					// The version is read on the same open connection that the upgrade steps then
					// reuse.
					numbver = DatabaseVersion(myConn);
					// When the stored version already equals currentver nothing runs and the
					// connection is simply closed.
					if (numbver != currentver)
					{
						// Each case starts at its own step and continues through the same
						// remaining steps, so order matters: every Aggiorna_X_Y expects the schema
						// produced by the step before it. A version with no case, such as 150 or
						// 229, matches nothing and no step runs.
						switch (numbver)
						{
							// Version 0 comes from DatabaseVersion when no version could be read,
							// and runs the full chain beginning with Aggiorna_100_200.
							case 0:
								Aggiorna_100_200(myConn);
								Aggiorna_200_201(myConn);
								Aggiorna_201_202(myConn);
								Aggiorna_202_203(myConn);
								Aggiorna_203_204(myConn);
								Aggiorna_204_205(myConn);
								Aggiorna_205_206(myConn);
								// In the cases from 0 up to 204 these two table steps run between
								// Aggiorna_205_206 and Aggiorna_206_207.
								VerificaTabelleSmartLiving(myConn);
								CreaTabelleLine(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							// Example: a stored 200 skips Aggiorna_100_200 and starts at
							// Aggiorna_200_201, running the same steps as case 0 from there on.
							case 200:
								Aggiorna_200_201(myConn);
								Aggiorna_201_202(myConn);
								Aggiorna_202_203(myConn);
								Aggiorna_203_204(myConn);
								Aggiorna_204_205(myConn);
								Aggiorna_205_206(myConn);
								VerificaTabelleSmartLiving(myConn);
								CreaTabelleLine(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 201:
								Aggiorna_201_202(myConn);
								Aggiorna_202_203(myConn);
								Aggiorna_203_204(myConn);
								Aggiorna_204_205(myConn);
								Aggiorna_205_206(myConn);
								VerificaTabelleSmartLiving(myConn);
								CreaTabelleLine(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 202:
								Aggiorna_202_203(myConn);
								Aggiorna_203_204(myConn);
								Aggiorna_204_205(myConn);
								Aggiorna_205_206(myConn);
								VerificaTabelleSmartLiving(myConn);
								CreaTabelleLine(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 203:
								Aggiorna_203_204(myConn);
								Aggiorna_204_205(myConn);
								Aggiorna_205_206(myConn);
								VerificaTabelleSmartLiving(myConn);
								CreaTabelleLine(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 204:
								Aggiorna_204_205(myConn);
								Aggiorna_205_206(myConn);
								VerificaTabelleSmartLiving(myConn);
								CreaTabelleLine(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							// From version 205 onward the chain goes straight from
							// Aggiorna_205_206 to Aggiorna_206_207, without
							// VerificaTabelleSmartLiving and CreaTabelleLine.
							case 205:
								Aggiorna_205_206(myConn);
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 206:
								Aggiorna_206_207(myConn);
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 207:
								Aggiorna_207_208(myConn);
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 208:
								Aggiorna_208_209(myConn);
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 209:
								Aggiorna_209_210(myConn);
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 210:
								Aggiorna_210_211(myConn);
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 211:
								Aggiorna_211_212(myConn);
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 212:
								Aggiorna_212_213(myConn);
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 213:
								Aggiorna_213_214(myConn);
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 214:
								Aggiorna_214_215(myConn);
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 215:
								Aggiorna_215_216(myConn);
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 216:
								Aggiorna_216_217(myConn);
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 217:
								Aggiorna_217_218(myConn);
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 218:
								Aggiorna_218_219(myConn);
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 219:
								Aggiorna_219_220(myConn);
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 220:
								Aggiorna_220_221(myConn);
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 221:
								Aggiorna_221_222(myConn);
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 222:
								Aggiorna_222_223(myConn);
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 223:
								Aggiorna_223_224(myConn);
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 224:
								Aggiorna_224_225(myConn);
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 225:
								Aggiorna_225_226(myConn);
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 226:
								Aggiorna_226_227(myConn);
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							case 227:
								Aggiorna_227_228(myConn);
								Aggiorna_228_229(myConn);
								break;
							// The shortest chain: a stored 228 runs only the last step,
							// Aggiorna_228_229.
							case 228:
								Aggiorna_228_229(myConn);
								break;
						}
					}
					// Closed only on the branch where the connection helper succeeded, after any
					// upgrade steps have run.
					myConn.Close();
				}
			}
		#endregion

		#region "PATCH"
			/// <summary>
			/// Adds fifteen columns to SMALL_CENTRALE in one ALTER TABLE inside its own
			/// transaction. On any error, such as a column that already exists, the transaction is
			/// rolled back and a localized message ending in " EQUATION" is shown; nothing is
			/// thrown back to the caller.
			/// </summary>
			private void Altera_SMALL_CENTRALE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
			{
				try
				{
					// Cleared first so that, if BeginTransaction itself fails, the catch finds
					// null and does not roll back a transaction left over from an earlier call.
					fbTrans = null;
					FirebirdSql.Data.FirebirdClient.FbCommand fbSqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand();

					fbTrans = miaConn.BeginTransaction();
					fbSqlComm.Connection = miaConn;
					fbSqlComm.Transaction = fbTrans;

					// All columns are added in one statement, so either every one of them is added
					// or, after rollback, none are.
					fbSqlComm.CommandText = "ALTER TABLE SMALL_CENTRALE ADD LABELCENTRALE Varchar(32),ADD SW_ADD_ALLARME Smallint,ADD SW_ADD_STANDBY Smallint,ADD SW_AUTONOMIA_ALLARME Smallint,ADD SW_AUTONOMIA_STANDBY Smallint,ADD SW_FATTORE_EFFICIENZA Smallint,ADD EST_TIME_POST_EXT Smallint,ADD IDSCHEDA Smallint,ADD MAXNUMLEDON Smallint,ADD MAXNUMREMOTEON Smallint,ADD MAXLENGTHCABLE Smallint,ADD VERIFYTIME Smallint,ADD LEDONPOLLING Smallint,ADD FILTERTIME Smallint,ADD WIRES Smallint;";
					fbSqlComm.Prepare();
					fbSqlComm.ExecuteNonQuery();
					fbTrans.Commit();
				}
				catch
				{
					// Sets the flag on Personal.SplashScreen before the message box is shown.
					Personal.SplashScreen.fl_ChiudiSplash = true;
					// fbTrans is non-null only once BeginTransaction succeeded in this call.
					if (fbTrans != null)
						fbTrans.Rollback();
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " EQUATION");
				}
			}

			/// <summary>
			/// Adds the ATTIVO column to SMALL_TIMERS in its own transaction, following the same
			/// steps and the same error handling as Altera_SMALL_CENTRALE, with " TIMERS" ending
			/// the message.
			/// </summary>
			private void Altera_SMALL_TIMERS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
			{
				try
				{
					fbTrans = null;
					FirebirdSql.Data.FirebirdClient.FbCommand fbSqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand();

					fbTrans = miaConn.BeginTransaction();
					fbSqlComm.Connection = miaConn;
					fbSqlComm.Transaction = fbTrans;

					fbSqlComm.CommandText = "ALTER TABLE SMALL_TIMERS ADD ATTIVO SMALLINT;";
					fbSqlComm.Prepare();
					fbSqlComm.ExecuteNonQuery();
					fbTrans.Commit();
				}
				catch
				{
					Personal.SplashScreen.fl_ChiudiSplash = true;
					if (fbTrans != null)
						fbTrans.Rollback();
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " TIMERS");
				}
			}
		#endregion

	}
}
