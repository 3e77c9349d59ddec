/*
 * Brings a Firebird database schema forward by creating the VELROVEL_* tables and
 * LIVING_SMARTLAN_MAPS and by adding or retyping columns on existing tables. Every method follows
 * the same pattern: clear the shared fbTrans field, open a transaction on the given connection,
 * run one or more DDL statements through a single FbCommand, then commit. On any exception the
 * method sets Personal.SplashScreen.fl_ChiudiSplash, rolls back if a transaction was started, and
 * shows a looked-up string followed by a table label. It then returns normally instead of
 * rethrowing, so a caller running several of these steps carries on with the next one. Because
 * every method writes the same fbTrans field, they have to run one after another, never
 * concurrently.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates VELROVEL_SMS in three statements (create, primary key, grant) inside one
        /// transaction, so nothing from this method is committed unless all three succeed. If the
        /// table already exists, CREATE TABLE throws and the catch path rolls back and reports it.
        /// </summary>
        private void Genera_VELROVEL_SMS(FbConnection miaConn)
        {
            try
            {
                // Reset before BeginTransaction so that, if BeginTransaction itself throws, the
                // catch sees null and skips Rollback instead of calling it on the transaction
                // object an earlier method left in this field.
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                // miaConn must already be open. BeginTransaction on a closed FbConnection throws,
                // which lands in the catch with fbTrans still null.
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // Only the three key columns are NOT NULL, as the primary key added next needs.
                // NEW_FIELD1 to NEW_FIELD5 are nullable spare BIGINT columns.
                cmd.CommandText = "CREATE TABLE VELROVEL_SMS (NUMEROSERIE INTEGER NOT NULL,NUMEROSMS SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,SMS VARCHAR(255),NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // Uniqueness covers the three columns together. Rows (1000, 1, 0) and (1000, 1, 1)
                // can coexist, but inserting (1000, 1, 0) a second time fails. No constraint name
                // is given, so Firebird generates one.
                cmd.CommandText = "ALTER TABLE VELROVEL_SMS ADD PRIMARY KEY (NUMEROSERIE,NUMEROSMS,PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The grant runs in the same transaction, so a failure here also rolls back the
                // table and key created above.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_SMS TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // Reached only after every statement has succeeded. Once the commit completes, the
                // table, key and grant become visible to other connections together.
                fbTrans.Commit();
            }
            catch
            {
                // The flag is set before the MessageBox.Show call below, which is modal and blocks
                // until the user dismisses the dialog.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is null here only when BeginTransaction failed. Otherwise the
                // transaction is rolled back, discarding this method's uncommitted statements.
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The text is string 4903, fetched by CercaStringa from
                // _DatiGlobali.StringheGlobali, with the table name appended so the dialog shows
                // which step failed. The exception is not rethrown.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_SMS");
            }
        }

        /// <summary>
        /// Uses the same three steps as Genera_VELROVEL_SMS. Here NUMEROSERIE is SMALLINT, with a
        /// range of -32768 to 32767, while the other VELROVEL tables in this file declare it
        /// INTEGER.
        /// </summary>
        private void Genera_VELROVEL_MACRO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                cmd.CommandText = "CREATE TABLE VELROVEL_MACRO (NUMEROSERIE SMALLINT NOT NULL,NUMEROMACRO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,DESCRIZIONE VARCHAR(255),TIPO_MACRO SMALLINT,PARAMETRO_0 SMALLINT,PARAMETRO_1 SMALLINT,PARAMETRO_2 SMALLINT,PARAMETRO_3 SMALLINT,TIPO_MACRO2 SMALLINT,PARAMETRO_2_0 SMALLINT,PARAMETRO_2_1 SMALLINT,PARAMETRO_2_2 SMALLINT,PARAMETRO_2_3 SMALLINT,EVENTO INTEGER,CONFERMA SMALLINT,DESCRIZIONEVENTO VARCHAR(255),NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The key is (NUMEROSERIE, NUMEROMACRO, PROGRESSIVO). Like the SMS key, it is
                // unnamed and Firebird generates its name.
                cmd.CommandText = "ALTER TABLE VELROVEL_MACRO ADD PRIMARY KEY (NUMEROSERIE,NUMEROMACRO,PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_MACRO TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_MACRO");
            }
        }

        /// <summary>
        /// Creates VELROVEL_NUMTEL_COMB with the same create, key and grant sequence in one
        /// transaction.
        /// </summary>
        private void Genera_VELROVEL_NUMTEL_COMB(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // NUMERO is fixed-width CHAR(20), so Firebird pads shorter values with spaces.
                // Storing "12345" reads back as "12345" followed by 15 spaces, so trim before
                // comparing.
                cmd.CommandText = "CREATE TABLE VELROVEL_NUMTEL_COMB (NUMEROSERIE INTEGER NOT NULL,NUMERO_NUMTEL SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,NOME VARCHAR(255),NUMERO CHAR(20),MACRO_INDEX SMALLINT,CODE_INDEX SMALLINT,OPZIONI SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // In the key, PROGRESSIVO comes before NUMERO_NUMTEL, unlike the order in the
                // column list. Uniqueness is the same either way, but the key's index serves
                // lookups that filter on NUMEROSERIE and PROGRESSIVO as leading columns.
                cmd.CommandText = "ALTER TABLE VELROVEL_NUMTEL_COMB ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,NUMERO_NUMTEL);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_NUMTEL_COMB TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_NUMTEL_COMB");
            }
        }

        /// <summary>
        /// Creates VELROVEL_GPRS. All three key columns are INTEGER here, whereas the other
        /// VELROVEL keys use SMALLINT for their second and third columns.
        /// </summary>
        private void Genera_VELROVEL_GPRS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                cmd.CommandText = "CREATE TABLE VELROVEL_GPRS (NUMEROSERIE INTEGER NOT NULL,NUMERO_GPRS INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,APN_NAME VARCHAR(100),USER_APN VARCHAR(100),PASS_APN VARCHAR(100),PORT VARCHAR(100),DOMAIN_NAME VARCHAR(100),USER_NAME VARCHAR(100),NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The constraint is named explicitly. Firebird constraint names must be unique
                // across the whole database, so this statement fails if PK_VELROVEL_GPRS already
                // exists on any table.
                cmd.CommandText = "ALTER TABLE VELROVEL_GPRS ADD CONSTRAINT PK_VELROVEL_GPRS PRIMARY KEY (NUMEROSERIE,NUMERO_GPRS,PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_GPRS TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_GPRS");
            }
        }

        /// <summary>
        /// Creates VELROVEL_VOLUME_OPT with a two-column key, so each (NUMEROSERIE, PROGRESSIVO)
        /// pair holds exactly one row of settings.
        /// </summary>
        private void Genera_VELROVEL_VOLUME_OPT(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                cmd.CommandText = "CREATE TABLE VELROVEL_VOLUME_OPT (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,BILANCIAMENTO SMALLINT,INGRESSO SMALLINT,USCITA SMALLINT,OPT_REQ_CREDIT SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE VELROVEL_VOLUME_OPT ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_VOLUME_OPT TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_VOLUME_OPT");
            }
        }

        /// <summary>
        /// Creates VELROVEL_SURVIVAL with the same two-column key shape as VELROVEL_VOLUME_OPT: one
        /// row per (NUMEROSERIE, PROGRESSIVO) pair.
        /// </summary>
        private void Genera_VELROVEL_SURVIVAL(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // NUMERO_MASTER and NUMERO1 to NUMERO3 are CHAR(20) and read back space-padded to
                // 20 characters. CONT_ERR_NUMERO1 to 3 are separate nullable SMALLINT columns, one
                // beside each number.
                cmd.CommandText = "CREATE TABLE VELROVEL_SURVIVAL (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,ENABLE SMALLINT,MASTER_SLAVE SMALLINT,ORE_MINUTI SMALLINT,TEMPO_INTERVALLO SMALLINT,NUM_TENTATIVI SMALLINT,NUMERO_MASTER CHAR(20),NUMERO1 CHAR(20),NUMERO2 CHAR(20),NUMERO3 CHAR(20),CONT_ERR_NUMERO1 SMALLINT,CONT_ERR_NUMERO2 SMALLINT,CONT_ERR_NUMERO3 SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE VELROVEL_SURVIVAL ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_SURVIVAL TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_SURVIVAL");
            }
        }

        /// <summary>
        /// Creates VELROVEL_LOGGER in the same three steps. Its spare columns differ in type from
        /// the sibling tables, as noted at the CREATE statement.
        /// </summary>
        private void Genera_VELROVEL_LOGGER(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // Unlike the other VELROVEL tables, the spare NEW_FIELD columns here are INTEGER
                // rather than BIGINT. EVENT_TIME is BIGINT.
                cmd.CommandText = "CREATE TABLE VELROVEL_LOGGER (NUMEROSERIE INTEGER NOT NULL,NUMEROEVENTO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,EVENT_TIME BIGINT,MASK INTEGER,AGENTE SMALLINT,LOCAZIONE SMALLINT,LOGGER_TYPE SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER,NEW_FIELD5 INTEGER);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The constraint name does not derive from the table name, and because Firebird
                // needs it to be unique in the database, this statement fails if a constraint
                // called PK_LIVING_LOGGER_NEW already exists.
                cmd.CommandText = "ALTER TABLE VELROVEL_LOGGER ADD CONSTRAINT PK_LIVING_LOGGER_NEW PRIMARY KEY (NUMEROSERIE,NUMEROEVENTO,PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_LOGGER TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VELROVEL_LOGGER");
            }
        }

        /// <summary>
        /// A single-statement migration that retypes T_EV_PERIODICO on LIVING_CENTRALE to INTEGER
        /// in place, in its own transaction.
        /// </summary>
        private void Altera_LIVING_CENTRALE_T_EV(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // Firebird converts the stored values to the new type. If it refuses the change
                // from the column's current type, the statement throws and the catch path reports
                // it.
                cmd.CommandText = "ALTER TABLE LIVING_CENTRALE ALTER COLUMN T_EV_PERIODICO TYPE INTEGER;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA LIVING_CENTRALE");
            }
        }

        /// <summary>
        /// Retypes GUASTI_NO_INS on LIVING_CENTRALE to INTEGER. It runs in a separate transaction
        /// from the T_EV_PERIODICO change, so either change can succeed while the other fails.
        /// </summary>
        private void Altera_LIVING_GUASTI_NO_INS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                cmd.CommandText = "ALTER TABLE LIVING_CENTRALE ALTER COLUMN GUASTI_NO_INS TYPE INTEGER;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA LIVING_CENTRALE");
            }
        }

        /// <summary>
        /// Adds three timestamp-plus-integer column pairs to LIVING_CENTRALE in a single statement,
        /// so either all six columns appear or none do.
        /// </summary>
        private void Altera_LIVING_CENTRALE_2(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // No DEFAULT is given, so existing rows read NULL in every new column. If any one
                // of the six names already exists, the whole statement fails.
                cmd.CommandText = "ALTER TABLE LIVING_CENTRALE ADD DATAORAEP2 TIMESTAMP, ADD T_EV_PERIODICO2 INTEGER, ADD DATAORAEP3 TIMESTAMP, ADD T_EV_PERIODICO3 INTEGER, ADD DATAORAEP4 TIMESTAMP, ADD T_EV_PERIODICO4 INTEGER;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA CLIENTI 2");
            }
        }

        private void Altera_LIVING_CODICI2(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // Adds one nullable SMALLINT to LIVING_CODICI, and existing rows read NULL until
                // written. Running it again fails because the column already exists.
                cmd.CommandText = "ALTER TABLE LIVING_CODICI ADD TIPO_COD_UTENTE SMALLINT";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA CLIENTI 2");
            }
        }

        /// <summary>
        /// Both ADD clauses form one statement, so a column of either name already on LIVING_NUMTEL
        /// makes both fail.
        /// </summary>
        private void Altera_LIVING_NUMTEL2(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // LIVING_NUMTEL gets the same two columns that Altera_VELROVEL_NUMTEL adds to
                // VELROVEL_NUMTEL. Existing rows read NULL for both.
                cmd.CommandText = "ALTER TABLE LIVING_NUMTEL ADD CRIPTAZIONE SMALLINT, ADD CHIAVE_CRIPT VARCHAR(100);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA CLIENTI 2");
            }
        }

        private void Altera_LIVING_CENTRALE_3(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // Adds four nullable INTEGER columns to LIVING_CENTRALE in one statement. As with
                // the earlier additions, a pre-existing name makes all four fail.
                cmd.CommandText = "ALTER TABLE LIVING_CENTRALE ADD ALTRO_EV_PERIODICO  INTEGER, ADD ALTRO_EV_PERIODICO2 INTEGER, ADD ALTRO_EV_PERIODICO3 INTEGER, ADD ALTRO_EV_PERIODICO4 INTEGER;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA CLIENTI 3");
            }
        }

        private void Altera_LIVING_CENTRALE_4(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // TESTCONNESSIONEIP_IPADDRESS is CHAR(200), so values read back padded with spaces
                // to 200 characters. The other three columns are INTEGER.
                cmd.CommandText = "ALTER TABLE LIVING_CENTRALE ADD TESTCONNESSIONEIP_IPADDRESS  CHAR(200), ADD TESTCONNESSIONEIP_PORTA INTEGER, ADD TESTCONNESSIONEIP_INTERVALLO INTEGER, ADD TESTCONNESSIONEIP_TENTATIVI INTEGER;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA CENTRALE 4");
            }
        }

        /// <summary>
        /// Adds to VELROVEL_NUMTEL the same two columns, with the same types, that
        /// Altera_LIVING_NUMTEL2 adds to LIVING_NUMTEL.
        /// </summary>
        private void Altera_VELROVEL_NUMTEL(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                cmd.CommandText = "ALTER TABLE VELROVEL_NUMTEL ADD CRIPTAZIONE SMALLINT, ADD CHIAVE_CRIPT VARCHAR(100);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA VELROVEL_NUMTEL");
            }
        }

        private void Altera_SP_ETHERNET(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // MAILSERVERNOMEUTENTE and MAILSERVERPASSWORD hold at most 40 characters and
                // MAILTLSSSL at most 20. Firebird rejects longer values on write with a string
                // truncation error.
                cmd.CommandText = "ALTER TABLE SP_ETHERNET ADD MAILSERVERNOMEUTENTE VARCHAR(40), ADD MAILSERVERPASSWORD VARCHAR(40), ADD MAILTLSSSL VARCHAR(20), ADD MAILTIMEOUT INTEGER; ";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA SP_ETHERNET");
            }
        }

        /// <summary>
        /// Creates LIVING_SMARTLAN_MAPS with the same create, key and grant steps as the VELROVEL
        /// tables. Its spare columns are Field1 to Field5 (INTEGER) and SField1 to SField5
        /// (VARCHAR(255)) rather than NEW_FIELD.
        /// </summary>
        private void Genera_LIVING_SMARTLAN_MAPS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand cmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;
                // FILE_I is a BLOB column. Mixed-case names such as Field1 are unquoted, so
                // Firebird stores them in uppercase (FIELD1) and queries may use any case.
                cmd.CommandText = "CREATE TABLE LIVING_SMARTLAN_MAPS (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,PRESENTE INTEGER,IDMAP INTEGER,IMG VARCHAR(1000),FILE_I BLOB,FILENAME VARCHAR(255),Field1 INTEGER,Field2 INTEGER,Field3 INTEGER,Field4 INTEGER,Field5 INTEGER,SField1 VARCHAR(255),SField2 VARCHAR(255),SField3 VARCHAR(255),SField4 VARCHAR(255),SField5 VARCHAR(255));";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // Like PK_VELROVEL_GPRS, this named constraint must be unique in the database. The
                // key allows one row per (NUMEROSERIE, PROGRESSIVO) pair.
                cmd.CommandText = "ALTER TABLE LIVING_SMARTLAN_MAPS ADD CONSTRAINT PK_LIVING_SMARTLAN_MAPS_NEW  PRIMARY KEY (NUMEROSERIE, PROGRESSIVO);";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SMARTLAN_MAPS TO  SYSDBA WITH GRANT OPTION;";
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_SMARTLAN_MAPS");
            }
        }
    }
}
