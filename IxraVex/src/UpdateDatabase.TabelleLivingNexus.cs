/*
 * Creates part of the Firebird schema for the LIVING tables. Eleven Genera_ methods each create
 * one table, give it a primary key and grant DELETE, INSERT, REFERENCES, SELECT and UPDATE to
 * SYSDBA, and three Altera_ methods add or retype the OUTPUT_ADDED columns of LIVING_EVENTO. Every
 * method opens its own transaction on the given connection, stores it in the class field fbTrans,
 * and either commits or rolls back before returning. Errors never leave a method: the catch sets
 * SplashScreen.fl_ChiudiSplash, rolls back and shows a localized message naming the table.
 * Altera_EVENTI has to run before the two methods that retype its columns.
 */
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Odbc;

using myLib;

using Personal;

namespace IxraVex

{
	/// <summary>
	/// Modifiche alle tabelle del database
	/// </summary>
	public partial class UpdateDatabase : System.Windows.Forms.Form
	{
			/// <summary>
			/// Creates LIVING_OUTADDR with sixteen OUTADDRON columns (0 to 15) and eight OUTADDROFF
			/// columns (0 to 7), all SMALLINT. If the table already exists, the CREATE fails,
			/// nothing is committed and the error message is shown.
			/// </summary>
			private void Genera_LIVING_OUTADDR(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				// fbTrans is a field shared by every method here, so it is cleared first. If
				// BeginTransaction throws, the catch then finds null and does not roll back a
				// transaction left over from an earlier call.
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				// BeginTransaction needs an open connection. A closed one throws inside the try,
				// so the call ends in the catch path with no transaction to roll back.
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// The command is bound to fbTrans, so the table, key and grant below are committed
				// together or not at all.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_OUTADDR (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,OUTADDRON0 SMALLINT,OUTADDRON1 SMALLINT,OUTADDRON2 SMALLINT,OUTADDRON3 SMALLINT,OUTADDRON4 SMALLINT,OUTADDRON5 SMALLINT,OUTADDRON6 SMALLINT,OUTADDRON7 SMALLINT,OUTADDRON8 SMALLINT,OUTADDRON9 SMALLINT,OUTADDRON10 SMALLINT,OUTADDRON11 SMALLINT,OUTADDRON12 SMALLINT,OUTADDRON13 SMALLINT,OUTADDRON14 SMALLINT,OUTADDRON15 SMALLINT,OUTADDROFF0 SMALLINT,OUTADDROFF1 SMALLINT,OUTADDROFF2 SMALLINT,OUTADDROFF3 SMALLINT,OUTADDROFF4 SMALLINT,OUTADDROFF5 SMALLINT,OUTADDROFF6 SMALLINT,OUTADDROFF7 SMALLINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// The key makes each pair unique. For example, rows (5, 1) and (5, 2) can both
				// exist, but inserting a second (5, 1) is rejected.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_OUTADDR ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// WITH GRANT OPTION lets SYSDBA pass these five rights on to other users.
				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_OUTADDR TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// The transaction is committed only after all three statements have succeeded. If
				// any statement throws, control skips this line and goes to the catch.
				fbTrans.Commit();
			}
			catch
			{
				// The splash flag is set before the message box is shown. Every catch in this file
				// does the same.
				SplashScreen.fl_ChiudiSplash = true;
				// Rolls back whichever of the statements already ran. In the example, a CREATE
				// that succeeded is undone if the key or the grant then fails.
				if (fbTrans != null)
					fbTrans.Rollback();
				// The text comes from string 4903 of _DatiGlobali.StringheGlobali, with the table
				// name appended. The exception is not rethrown, so the caller continues as if the
				// call had succeeded.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_OUTADDR");
			}
		}

			/// <summary>
			/// Adds OUTPUT_ADDED_ON as SMALLINT and OUTPUT_ADDED_OFF as INTEGER. The two
			/// Altera_EVENTI_OUTADD methods below then set both columns to INTEGER, so they need
			/// the columns to exist and must run after this method.
			/// </summary>
			private void Altera_EVENTI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// Both columns are added in one statement inside one transaction. A failure, such
				// as one of the columns already existing, rolls back to the table as it was before
				// the call.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_EVENTO ADD OUTPUT_ADDED_ON SMALLINT, ADD OUTPUT_ADDED_OFF INTEGER; ";

				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// The new columns are committed here. Only after this can the retype methods below
				// find OUTPUT_ADDED_ON and OUTPUT_ADDED_OFF.
				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EVENTO");
			}
		}

			/// <summary>
			/// Sets OUTPUT_ADDED_OFF to INTEGER, the type given by Altera_EVENTI. The database
			/// cannot narrow an INTEGER column to SMALLINT, which holds only -32768 to 32767.
			/// </summary>
			private void Altera_EVENTI_OUTADDOFF(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

                // The statement names LIVING_EVENTO and OUTPUT_ADDED_OFF, so both must exist. If
                // they do not, the catch path runs and the schema is left unchanged.
                fbCommand1.CommandText = @"ALTER TABLE LIVING_EVENTO ALTER COLUMN OUTPUT_ADDED_OFF TYPE INTEGER;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				// All three Altera_ methods append the same table name, so the message shows the
				// table but not which step failed.
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EVENTO");
			}
		}
			/// <summary>
			/// Changes OUTPUT_ADDED_ON from the SMALLINT type given by Altera_EVENTI to INTEGER.
			/// After this method and the one above, both columns are INTEGER.
			/// </summary>
			private void Altera_EVENTI_OUTADDON(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

                // Widening from SMALLINT to INTEGER keeps the values already stored. For example,
                // 300 stays 300, and afterwards a value such as 40000, which is above 32767, also
                // fits.
                fbCommand1.CommandText = @"ALTER TABLE LIVING_EVENTO ALTER COLUMN OUTPUT_ADDED_ON TYPE INTEGER;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EVENTO");
			}
		}

			/// <summary>
			/// Creates LIVING_NUMTEL_NEXUS, one row per phone entry, with a VARCHAR name, a
			/// fixed-length number and index and option fields.
			/// </summary>
			private void Genera_LIVING_NUMTEL_NEXUS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// NUMERO is CHAR(20), so a shorter value is padded with spaces to 20 characters,
				// and readers get the padded text back.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_NUMTEL_NEXUS (NUMEROSERIE INTEGER NOT NULL,NUMERO_NUMTEL SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,NOME VARCHAR(255) CHARACTER SET NONE COLLATE NONE,NUMERO CHAR(20) CHARACTER SET NONE COLLATE NONE,MACRO_INDEX SMALLINT,CODE_INDEX SMALLINT,OPZIONI SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// The key columns are listed in a different order from the table, with PROGRESSIVO
				// before NUMERO_NUMTEL. Any two rows must still differ in at least one of the
				// three columns.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_NUMTEL_NEXUS ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,NUMERO_NUMTEL);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NUMTEL_NEXUS TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_NUMTEL_NEXUS");
			}
		}

			/// <summary>
			/// Creates LIVING_MACRO_NEXUS, where each row holds two macro types, each with four
			/// parameters, plus an event and a confirmation field.
			/// </summary>
			private void Genera_LIVING_MACRO_NEXUS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;
                               
                // NUMEROSERIE is SMALLINT here, while every other table in this file declares it
                // INTEGER. So this table only accepts values from -32768 to 32767, and 40000, for
                // example, would be rejected.
                fbCommand1.CommandText = @"CREATE TABLE LIVING_MACRO_NEXUS (NUMEROSERIE SMALLINT NOT NULL,NUMEROMACRO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,DESCRIZIONE VARCHAR(255) CHARACTER SET NONE COLLATE NONE,TIPO_MACRO SMALLINT,PARAMETRO_0 SMALLINT,PARAMETRO_1 SMALLINT,PARAMETRO_2 SMALLINT,PARAMETRO_3 SMALLINT,TIPO_MACRO2 SMALLINT,PARAMETRO_2_0 SMALLINT,PARAMETRO_2_1 SMALLINT,PARAMETRO_2_2 SMALLINT,PARAMETRO_2_3 SMALLINT,EVENTO INTEGER,CONFERMA SMALLINT,DESCRIZIONEVENTO VARCHAR(255) CHARACTER SET NONE COLLATE NONE,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// Each macro row is identified by serial, macro number and PROGRESSIVO together.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_MACRO_NEXUS ADD PRIMARY KEY (NUMEROSERIE,NUMEROMACRO,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_MACRO_NEXUS TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_MACRO_NEXUS");
			}
		}

			/// <summary>
			/// Creates LIVING_SMS_NEXUS, one VARCHAR(255) text per serial, SMS number and
			/// PROGRESSIVO.
			/// </summary>
			private void Genera_LIVING_SMS_NEXUS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// SMS is nullable, so a row can be stored under its key with no text.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_SMS_NEXUS (NUMEROSERIE INTEGER NOT NULL,NUMEROSMS SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,SMS VARCHAR(255) CHARACTER SET NONE COLLATE NONE,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"ALTER TABLE LIVING_SMS_NEXUS ADD PRIMARY KEY (NUMEROSERIE,NUMEROSMS,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SMS_NEXUS TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_SMS_NEXUS");
			}
		}

			/// <summary>
			/// Creates LIVING_ALTRIPAR_NEXUS, a single row of SMALLINT settings for each serial and
			/// PROGRESSIVO pair.
			/// </summary>
			private void Genera_LIVING_ALTRIPAR_NEXUS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// Every setting column is SMALLINT, so each can only hold values from -32768 to
				// 32767.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_ALTRIPAR_NEXUS (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,LIMITECREDITO SMALLINT,INTERVALLORICHCRE SMALLINT,TEMPRITEMERGENCY SMALLINT,OPZIONI_GENERICHE SMALLINT,RICEVI_DEVIATI SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"ALTER TABLE LIVING_ALTRIPAR_NEXUS ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ALTRIPAR_NEXUS TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_ALTRIPAR_NEXUS");
			}
		}

			/// <summary>
			/// Creates LIVING_CREDITCHECK_NEXUS, with one credit byte and three CHAR(100) text
			/// fields for each serial and PROGRESSIVO.
			/// </summary>
			private void Genera_LIVING_CREDITCHECK_NEXUS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;
                              
                // The three CHAR(100) columns are padded with spaces to 100 characters, so readers
                // that compare values may need to trim them.
                fbCommand1.CommandText = @"CREATE TABLE LIVING_CREDITCHECK_NEXUS (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,CREDITBYTE SMALLINT,NUMEMESSRICHIESTA CHAR(100) CHARACTER SET NONE COLLATE NONE,NUMERORISPOSTA CHAR(100) CHARACTER SET NONE COLLATE NONE,MESSRISPOSTA CHAR(100) CHARACTER SET NONE COLLATE NONE,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"ALTER TABLE LIVING_CREDITCHECK_NEXUS ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_CREDITCHECK_NEXUS TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_CREDITCHECK_NEXUS");
			}
		}

			/// <summary>
			/// Creates LIVING_VOLUME_OPT_NEXUS, with four SMALLINT fields for each serial and
			/// PROGRESSIVO pair. It follows the same create, key, grant and commit sequence as the
			/// other methods.
			/// </summary>
			private void Genera_LIVING_VOLUME_OPT_NEXUS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				fbCommand1.CommandText = @"CREATE TABLE LIVING_VOLUME_OPT_NEXUS (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,BILANCIAMENTO SMALLINT,INGRESSO SMALLINT,USCITA SMALLINT,OPT_REQ_CREDIT SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"ALTER TABLE LIVING_VOLUME_OPT_NEXUS ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_VOLUME_OPT_NEXUS TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_VOLUME_OPT_NEXUS");
			}
		}

			/// <summary>
			/// Creates LIVING_EVENTO_4, with telephone, output, event code and SMS fields for each
			/// event.
			/// </summary>
			private void Genera_LIVING_EVENTO_4(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// OUTPUT_ADDED_ON and OUTPUT_ADDED_OFF are both INTEGER here. In LIVING_EVENTO,
				// the same columns also end up INTEGER once the Altera_ methods have run.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_EVENTO_4 (NUMEROSERIE INTEGER NOT NULL,NUMEROEVENTO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,NUMTELON INTEGER,NUMTELOFF INTEGER,EV_OPT INTEGER,EV_DATA INTEGER,MESS_TIPO SMALLINT,MESS_A SMALLINT,MESS_B SMALLINT,USCITA_ON SMALLINT,USCITA_OFF SMALLINT,EVENT_CODE_ATT SMALLINT,EVENT_CODE_RIP SMALLINT,OUTPUT_ADDED_ON INTEGER,OUTPUT_ADDED_OFF INTEGER,SCELTA_SIA SMALLINT,EV_SMS SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// The key is serial, event number and PROGRESSIVO, so rows for the same event
				// number are told apart by PROGRESSIVO.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_EVENTO_4 ADD PRIMARY KEY (NUMEROSERIE,NUMEROEVENTO,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EVENTO_4 TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EVENTO_4");
			}
		}

			/// <summary>
			/// Creates LIVING_EV_PROG_CONTATORE, where each counter has a pulse count, an autoreset
			/// value, four START and four RESET INTEGER columns, and options.
			/// </summary>
			private void Genera_LIVING_EV_PROG_CONTATORE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// The four START and four RESET columns are separate INTEGER fields, so a fifth
				// value would need a schema change.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_EV_PROG_CONTATORE (NUMEROSERIE INTEGER NOT NULL,NUMCONTATORE SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,IMPULSI INTEGER,AUTORESET INTEGER,START1 INTEGER,START2 INTEGER,START3 INTEGER,START4 INTEGER,RESET1 INTEGER,RESET2 INTEGER,RESET3 INTEGER,RESET4 INTEGER,OPZIONI SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// Counters are keyed by serial, counter number and PROGRESSIVO.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_EV_PROG_CONTATORE ADD PRIMARY KEY (NUMEROSERIE,NUMCONTATORE,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EV_PROG_CONTATORE TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EV_PROG_CONTATORE");
			}
		}

			/// <summary>
			/// Creates LIVING_EV_PROG_TEMPORIZZ, with the same layout as the counter table except
			/// that TEMPO replaces IMPULSI and AUTORESET.
			/// </summary>
			private void Genera_LIVING_EV_PROG_TEMPORIZZ(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// The timer number NUMTEMPO is SMALLINT and forms part of the key below.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_EV_PROG_TEMPORIZZ (NUMEROSERIE INTEGER NOT NULL,NUMTEMPO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,TEMPO INTEGER,START1 INTEGER,START2 INTEGER,START3 INTEGER,START4 INTEGER,RESET1 INTEGER,RESET2 INTEGER,RESET3 INTEGER,RESET4 INTEGER,OPZIONI SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				// Timer rows are unique on serial, timer number and PROGRESSIVO.
				fbCommand1.CommandText = @"ALTER TABLE LIVING_EV_PROG_TEMPORIZZ ADD PRIMARY KEY (NUMEROSERIE,NUMTEMPO,PROGRESSIVO);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EV_PROG_TEMPORIZZ TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EV_PROG_TEMPORIZZ");
			}
		}

			/// <summary>
			/// Creates LIVING_EV_PROG, which stores one program text for each serial, program
			/// number and PROGRESSIVO.
			/// </summary>
			private void Genera_LIVING_EV_PROG(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
		{
			try
			{
				fbTrans = null;
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				fbTrans = miaConn.BeginTransaction();
				fbCommand1.Connection = miaConn;
				fbCommand1.Transaction = fbTrans;

				// EVENTO_PROG is the only non-key column in this file declared NOT NULL, so every
				// insert into this table has to supply it, in up to 300 characters.
				fbCommand1.CommandText = @"CREATE TABLE LIVING_EV_PROG (NUMEROSERIE INTEGER NOT NULL,NUMEVPROG SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,EVENTO_PROG VARCHAR(300) CHARACTER SET NONE NOT NULL COLLATE NONE,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"ALTER TABLE LIVING_EV_PROG ADD PRIMARY KEY (NUMEROSERIE,NUMEVPROG,PROGRESSIVO);";
				// If the key cannot be added, the rollback in the catch also undoes the CREATE
				// TABLE above, because both run in the same transaction.
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbCommand1.CommandText = @"GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EV_PROG TO  SYSDBA WITH GRANT OPTION;";
				fbCommand1.Prepare();
				fbCommand1.ExecuteNonQuery();

				fbTrans.Commit();
			}
			catch
			{
				SplashScreen.fl_ChiudiSplash = true;
				if (fbTrans != null)
					fbTrans.Rollback();
				MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_EV_PROG");
			}
		}

	}
}
