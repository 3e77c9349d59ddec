/*
 * Creates the SMALL_ and SP_ tables of a Firebird database, with one private method per table; the
 * SMALL_EQUATION method also creates SMALL_EQUATION_ITEM, and the SMALL_DEVICES method first
 * creates a domain. Each method clears the form's shared fbTrans field and starts a transaction on
 * the open connection passed in. It then builds a CREATE TABLE statement by appending one column
 * clause at a time, prepares and executes it, grants SYSDBA the table privileges with grant
 * option, and commits. On any exception the method signals the splash screen, rolls back the open
 * transaction and shows a localized error naming the table, then returns without rethrowing. No
 * table here references another, so the methods can run in any order, but each one fails if its
 * table or domain already exists.
 */
using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;
using Personal;
using System.Windows.Forms;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Genero la tabella EQUATION
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_EQUATION(FbConnection miaConn)
        {
            // Two tables are created here in two separate transactions. SMALL_EQUATION is
            // committed before SMALL_EQUATION_ITEM is started, so a failure in the second part
            // leaves the first table in place, and running this method again then stops at the
            // first CREATE TABLE.
            try
            {
                // fbTrans is a form-level field shared by every Genera_ method. Clearing it first
                // means the catch block finds null when BeginTransaction itself throws and skips
                // the Rollback, instead of acting on a transaction left over from an earlier call.
                fbTrans = null;

                // One command object is reused for all four statements of this method; only its
                // CommandText and Transaction change between them.
                FbCommand cmd = new FbCommand();

                // The CREATE TABLE and GRANT below both run in this transaction, so they become
                // permanent together at Commit or are undone together by Rollback.
                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                // Binding the command to fbTrans places its statements in that transaction rather
                // than in a separate one.
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The statement is built by appending one column clause per region. Each clause
                // ends with a comma, and the final CONSTRAINT clause supplies the closing
                // parenthesis, so a column added later must keep its trailing comma and go before
                // the constraint.
                cmd.CommandText = "CREATE TABLE SMALL_EQUATION(";

                #region NUMEROSERIE Integer NOT NULL,
                // NUMEROSERIE is a 32-bit Integer and the first primary-key column. It is NOT NULL
                // because key columns may not hold null.
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region progressivo smallint NOT NULL,
                // As a Smallint, PROGRESSIVO accepts -32768 to 32767; the database rejects a
                // larger value on insert.
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion

                #region VALIDATEWINDOWS Smallint NOT NULL,
                // VALIDATEWINDOWS is NOT NULL with no DEFAULT, so every insert into SMALL_EQUATION
                // must supply a value for it.
                cmd.CommandText += "VALIDATEWINDOWS Smallint NOT NULL,";
                #endregion

                #region DESCRIZIONE VarChar(32),
                // A description longer than 32 characters is rejected by Firebird with a string
                // truncation error, not shortened.
                cmd.CommandText += "DESCRIZIONE VarChar(32),";
                #endregion

                #region NEW_FIELD_1 Smallint,
                // The four NEW_FIELD_n columns are nullable Smallints with no constraint. Inserts
                // may leave them out, and they then hold null.
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_EQUATION
                // The key pairs NUMEROSERIE with PROGRESSIVO, so one serial number can own many
                // equations. For example, (500,1) and (500,2) can coexist, but a second (500,1) is
                // refused with a unique-key violation.
                cmd.CommandText += "CONSTRAINT PK_SMALL_EQUATION PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                #endregion
                #endregion

                // Prepare sends the assembled text to the server for parsing, so a syntax error in
                // the concatenated string is raised here, before anything runs.
                cmd.Prepare();

                // This executes the DDL inside the still-open transaction; nothing is permanent
                // until the Commit below.
                cmd.ExecuteNonQuery();

                // This grants SYSDBA DELETE, INSERT, REFERENCES, SELECT and UPDATE with the right
                // to pass them on. It shares fbTrans, so if the grant fails, the table creation
                // above is rolled back with it.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_EQUATION TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // Committing here makes SMALL_EQUATION permanent before the item table is
                // attempted. The catch below can roll back only the transaction fbTrans holds when
                // the failure happens.
                fbTrans.Commit();


                #region anche tabella item

                // A new transaction replaces the committed one in fbTrans. The command keeps its
                // connection, so only its Transaction needs rebinding.
                fbTrans = miaConn.BeginTransaction();

                // Rebinding is needed because the previous transaction object has been committed
                // and can no longer carry statements.
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // CommandText is overwritten, not appended to, so nothing of the previous GRANT
                // carries into this statement.
                cmd.CommandText = "CREATE TABLE SMALL_EQUATION_ITEM(";

                #region NUMEROSERIE Integer NOT NULL,
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region progressivo smallint NOT NULL,
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion

                #region PROGR_ITEM Smallint NOT NULL,
                // PROGR_ITEM numbers the items inside one equation. Together with the two parent
                // columns it forms the three-part key below.
                cmd.CommandText += "PROGR_ITEM Smallint NOT NULL,";
                #endregion

                #region ITYPE Smallint NOT NULL,
                // ITYPE and IVALUE are both NOT NULL with no defaults, so an item row cannot be
                // stored without them.
                cmd.CommandText += "ITYPE Smallint NOT NULL,";
                #endregion

                #region IVALUE Smallint NOT NULL,
                cmd.CommandText += "IVALUE Smallint NOT NULL,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_EQUATION_ITEM
                // Example: items (500,1,1), (500,1,2) and (500,2,1) are all distinct, while a
                // second (500,1,2) is refused. No foreign key links these rows to SMALL_EQUATION,
                // so the database does not check that the parent equation exists.
                cmd.CommandText += "CONSTRAINT PK_SMALL_EQUATION_ITEM PRIMARY KEY (NUMEROSERIE, PROGRESSIVO, PROGR_ITEM));";
                #endregion
                #endregion

                // The item table's DDL is parsed here, in the new transaction.
                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_EQUATION_ITEM TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits SMALL_EQUATION_ITEM and its grant; only after this returns does the
                // method leave the try block successfully.
                fbTrans.Commit();


                #endregion
            }
            catch
            {
                // The catch has no filter, so any failure ends up here, including a table that
                // already exists. The exception is not rethrown, so the caller carries on and
                // learns of the problem only through the message box. The splash flag is set
                // before the modal box is shown.
                SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is null only when the first BeginTransaction threw. Otherwise the
                // pending DDL and grant of the part that failed are discarded.
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                // The message joins the text that CercaStringa finds in the global string table
                // with a label; after the user dismisses it, the method returns normally.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " EQUATION");
            }
        }

        /// <summary>
        /// Genero la tabella SW_DATA
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SW_DATA(FbConnection miaConn)
        {
            // Creates SMALL_SW_DATA in a single transaction with the same steps as the methods
            // above: build the DDL, prepare, execute, grant, commit.
            try
            {
                // Reset so that the catch can tell whether BeginTransaction was reached.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                // The command runs inside fbTrans, so both statements below commit or roll back as
                // one.
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses below are concatenated into this one statement; the
                // constraint clause at the end closes it.
                cmd.CommandText = "CREATE TABLE SMALL_SW_DATA(";

                #region NUMEROSERIE Integer NOT NULL,
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region progressivo smallint NOT NULL,
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion

                #region SEL Smallint NOT NULL,
                // SEL, ORD and LIV are all NOT NULL without defaults, so each insert must provide
                // all three besides the key.
                cmd.CommandText += "SEL Smallint NOT NULL,";
                #endregion

                #region ORD Smallint NOT NULL,
                cmd.CommandText += "ORD Smallint NOT NULL,";
                #endregion

                #region LIV Smallint NOT NULL,
                cmd.CommandText += "LIV Smallint NOT NULL,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_SW_DATA
                // This key allows one row per (NUMEROSERIE, PROGRESSIVO) pair. For example, (7,1)
                // and (7,2) are accepted, and a repeated (7,1) is refused.
                cmd.CommandText += "CONSTRAINT PK_SMALL_SW_DATA PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                #endregion
                #endregion

                // A parse error in the assembled text surfaces here and goes straight to the
                // catch.
                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // The grant shares the transaction, so a failure here also undoes the CREATE
                // TABLE.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_SW_DATA TO SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // Table and grant become permanent together at this point.
                fbTrans.Commit();
            }
            catch
            {
                // Any exception from the statements above is handled here and not rethrown; the
                // splash flag is set before the rollback and the message box.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " EQUATION");
            }
        }

        /// <summary>
        /// Genero la tabella SMALL_CENTRALE
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_CENTRALE(FbConnection miaConn)
        {
            // Creates SMALL_CENTRALE. Its key is NUMEROSERIE alone, so the table holds at most one
            // row per serial number.
            try
            {
                // Cleared so that a failing BeginTransaction leaves null for the catch block to
                // test.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The statement is built clause by clause and closed by the primary-key clause.
                cmd.CommandText = "CREATE TABLE SMALL_CENTRALE(";

                #region NUMEROSERIE Integer NOT NULL,
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region DATAORA Integer,
                // Apart from the key, every column of this table is nullable, so a row may be
                // inserted with only NUMEROSERIE set.
                cmd.CommandText += "DATAORA Integer,";
                #endregion

                #region TACNOTTE Integer,
                cmd.CommandText += "TACNOTTE Integer,";
                #endregion

                #region SCADMANUTENZIONE Integer,
                cmd.CommandText += "SCADMANUTENZIONE Integer,";
                #endregion

                #region OPTIONS Integer,
                cmd.CommandText += "OPTIONS Integer,";
                #endregion

                #region DELAYDIALER Integer,
                cmd.CommandText += "DELAYDIALER Integer,";
                #endregion

                #region DELAYMAIN Integer,
                cmd.CommandText += "DELAYMAIN Integer,";
                #endregion

                #region EST_ZONE Integer,
                cmd.CommandText += "EST_ZONE Integer,";
                #endregion

                #region EST_TIME_PREESTINZIONE Integer,
                // The EST_ columns are 32-bit Integers, so they can hold values beyond the
                // Smallint limit of 32767.
                cmd.CommandText += "EST_TIME_PREESTINZIONE Integer,";
                #endregion

                #region EST_TIME_ESTINZIONE Integer,
                cmd.CommandText += "EST_TIME_ESTINZIONE Integer,";
                #endregion

                #region EST_TIME_ATT_RELEASED Integer,
                cmd.CommandText += "EST_TIME_ATT_RELEASED Integer,";
                #endregion

                #region EST_TIME_PREESTINZ_MAN Integer,
                cmd.CommandText += "EST_TIME_PREESTINZ_MAN Integer,";
                #endregion

                #region EST_TIME_RIT_CONF_ESTINZ Integer,
                cmd.CommandText += "EST_TIME_RIT_CONF_ESTINZ Integer,";
                #endregion

                #region EST_TIME_PAUSA_TRA_SCARICHE Integer,
                cmd.CommandText += "EST_TIME_PAUSA_TRA_SCARICHE Integer,";
                #endregion

                #region EST_CKSUM_QUITER Integer,
                cmd.CommandText += "EST_CKSUM_QUITER Integer,";
                #endregion

                #region EST_OPTIONS Integer,
                cmd.CommandText += "EST_OPTIONS Integer,";
                #endregion

                #region TIPOLOOP Integer,
                cmd.CommandText += "TIPOLOOP Integer,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                // NEW_FIELD_4 is declared before NEW_FIELD_3 here, and that is the physical column
                // order. Code that reads columns by position instead of by name must follow it.
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_CENTRALE PRIMARY KEY (NUMEROSERIE));
                // With a one-column key, inserting a second row for, say, NUMEROSERIE 500 is
                // refused; changing it needs an UPDATE instead.
                cmd.CommandText += "CONSTRAINT PK_SMALL_CENTRALE PRIMARY KEY (NUMEROSERIE));";
                #endregion

                
                #endregion

                // The DDL is parsed here; errors go to the catch before anything runs.
                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_CENTRALE TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // On failure the transaction is rolled back only if it was begun, and the message
                // names SMALL_CENTRALE.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_CENTRALE");
            }
        }

        /// <summary>
        /// Genero la tabella SMALL_DEVICES
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_DEVICES(FbConnection miaConn)
        {
            // Creates the domain NEW_DOMAIN and then the table SMALL_DEVICES, in one transaction.
            // Because the domain statement runs first, a domain left from an earlier run makes the
            // whole method fail and roll back before the table is attempted.
            try
            {
                // Reset so that the catch can tell whether a transaction exists to roll back.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;


                // The domain must exist before the CREATE TABLE, because the table's DESCRIZIONE
                // column is declared with type NEW_DOMAIN instead of a plain Varchar. That column
                // therefore holds at most 16 characters.
                cmd.CommandText = "CREATE DOMAIN NEW_DOMAIN AS Varchar(16) COLLATE NONE;";


                // The domain statement is prepared and executed on its own, before CommandText is
                // replaced with the table DDL.
                cmd.Prepare();

                cmd.ExecuteNonQuery();



                #region calcolo stringa parametri sql

                // CommandText is replaced here, so the domain statement is not sent again.
                cmd.CommandText = "CREATE TABLE SMALL_DEVICES(";

                #region NUMEROSERIE Integer NOT NULL,
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region PROGRESSIVO Integer NOT NULL,
                // Unlike most tables in this file, PROGRESSIVO here is an Integer, so it accepts
                // values up to 2147483647 instead of 32767.
                cmd.CommandText += "PROGRESSIVO Integer NOT NULL,";
                #endregion

                #region TIPO Integer,
                // TIPO through DEVOUTOPTIONS are nullable Integers with no constraint.
                cmd.CommandText += "TIPO Integer,";
                #endregion

                #region SWTIPO Integer,
                cmd.CommandText += "SWTIPO Integer,";
                #endregion


                #region DESCRIZIONE Domini (NEW_DOMAIN)
                // sopra creo il dominio!!!
                cmd.CommandText += "DESCRIZIONE NEW_DOMAIN,";
                #endregion

                #region ZONA Integer,
                cmd.CommandText += "ZONA Integer,";
                #endregion

                #region ZONAOUT1 Integer,
                cmd.CommandText += "ZONAOUT1 Integer,";
                #endregion

                #region ZONAOUT2 Integer,
                cmd.CommandText += "ZONAOUT2 Integer,";
                #endregion


                #region DEVMASK Integer,
                cmd.CommandText += "DEVMASK Integer,";
                #endregion

                #region DEVOPTION1 Integer,
                cmd.CommandText += "DEVOPTION1 Integer,";
                #endregion

                #region DEVOPTION2 Integer,
                cmd.CommandText += "DEVOPTION2 Integer,";
                #endregion

                #region DEVOUTMASK Integer,
                cmd.CommandText += "DEVOUTMASK Integer,";
                #endregion

                #region DEVOUTOPTIONS Integer,
                cmd.CommandText += "DEVOUTOPTIONS Integer,";
                #endregion



                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                // NEW_FIELD_4 precedes NEW_FIELD_3 in the physical column order of this table.
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_DEVICES PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));
                // Composite key: each (NUMEROSERIE, PROGRESSIVO) pair identifies one device row.
                cmd.CommandText += "CONSTRAINT PK_SMALL_DEVICES PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                #endregion

                
                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // The grant is issued in the same transaction as the domain and the table.
                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_DEVICES TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // The domain, the table and the grant become permanent together here.
                fbTrans.Commit();
            }
            catch
            {
                // Rollback here also discards the domain if it was created in this transaction, so
                // a retry starts from the same state.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_DEVICES");
            }
        }

        /// <summary>
        /// Genero la tabella SMALL_FESTIVITA
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_FESTIVITA(FbConnection miaConn)
        {
            // Creates SMALL_FESTIVITA in one transaction: build the DDL, prepare, execute, grant
            // SYSDBA, commit.
            try
            {
                // Cleared so that the catch tests the transaction of this call only.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // Columns are appended below, and the final constraint clause closes the list.
                cmd.CommandText = "CREATE TABLE SMALL_FESTIVITA(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region PROGRESSIVO Smallint NOT NULL
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion
                #region DAY
                // DAY, MONTH and YEAR are in double quotes so the parser reads them as column
                // names rather than keywords. A quoted name is stored exactly as written, so
                // queries must quote these columns too and write them in upper case.
                cmd.CommandText += "\"DAY\" Smallint,";
                #endregion

                #region MONTH
                cmd.CommandText += "\"MONTH\" Smallint,";
                #endregion

                #region YEAR
                cmd.CommandText += "\"YEAR\" Smallint,";
                #endregion

                #region DAYOFWEEK
                // DAYOFWEEK is not a keyword, so it is left unquoted and is case-insensitive in
                // queries.
                cmd.CommandText += "DAYOFWEEK Smallint,";
                #endregion

                #region ENDURANCE Smallint,
                // DAY, MONTH, YEAR, DAYOFWEEK and ENDURANCE are nullable Smallints, so each is
                // limited to 32767.
                cmd.CommandText += "ENDURANCE Smallint,";
                #endregion

                #region LABEL Varchar(32),
                // Labels longer than 32 characters are rejected on insert with a truncation error.
                cmd.CommandText += "LABEL Varchar(32),";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_FESTIVITA PRIMARY KEY (NUMEROSERIE,PROGRESSIVO)";
                // Each (NUMEROSERIE, PROGRESSIVO) pair names one row; a duplicate pair is refused.
                cmd.CommandText += "CONSTRAINT PK_SMALL_FESTIVITA PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                #endregion

                
                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_FESTIVITA TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // The error is reported, not rethrown; the rollback runs only if the transaction
                // was started.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_FESTIVITA");
            }
        }

        /// <summary>
        /// Genero la tabella SMALL_LOGGER
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_LOGGER(FbConnection miaConn)
        {
            // Creates SMALL_LOGGER, the only table in this file without a primary key. Identical
            // rows can be inserted any number of times, and this statement creates no key index on
            // NUMEROSERIE.
            try
            {
                // Reset so that the catch block can tell whether a transaction was begun.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The statement is built column by column; the last column clause closes it.
                cmd.CommandText = "CREATE TABLE SMALL_LOGGER(";

                #region NUMEROSERIE Integer NOT NULL,
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region DATAORA Integer,
                // DATAORA is a nullable 32-bit Integer, as in SMALL_CENTRALE.
                cmd.CommandText += "DATAORA Integer,";
                #endregion

                #region IDLABEL Varchar(32),
                // The three text columns each accept at most 32 characters; longer text is
                // rejected, not cut.
                cmd.CommandText += "IDLABEL Varchar(32),";
                #endregion

                #region EVENTILABEL Varchar(32),
                cmd.CommandText += "EVENTILABEL Varchar(32),";
                #endregion

                #region ATTRIBUTO Varchar(32),
                cmd.CommandText += "ATTRIBUTO  Varchar(32),";
                #endregion

                #region EVENTIID Smallint,
                // EVENTIID and SUBJECT are nullable Smallints with range -32768 to 32767.
                cmd.CommandText += "EVENTIID Smallint,";
                #endregion

                #region SUBJECT Smallint,
                cmd.CommandText += "SUBJECT Smallint,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                // With no constraint clause, this last column closes the column list itself with
                // ");". A column added after it must take over the closing parenthesis, and this
                // clause must get a trailing comma.
                cmd.CommandText += "NEW_FIELD_3 Smallint);";
                #endregion

                #endregion

                // A parse error in the concatenated text is raised here.
                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_LOGGER TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits the table and grant.
                fbTrans.Commit();
            }
            catch
            {
                // Failures are caught here; the transaction is rolled back if it exists, and the
                // message names SMALL_LOGGER.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_LOGGER");
            }
        }

        /// <summary>
        /// Genero la tabella SMALL_TIMERS
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_TIMERS(FbConnection miaConn)
        {
            // Creates SMALL_TIMERS in one transaction, following the same build, prepare, execute,
            // grant and commit sequence.
            try
            {
                // Cleared so that a failing BeginTransaction leaves null for the catch.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses are appended below and closed by the primary-key clause.
                cmd.CommandText = "CREATE TABLE SMALL_TIMERS(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region PROGRESSIVO Integer NOT NULL
                // PROGRESSIVO is an Integer here, as in SMALL_DEVICES, not a Smallint.
                cmd.CommandText += "PROGRESSIVO Integer NOT NULL,";
                #endregion

                #region DAY
                // DAY, MONTH and YEAR are quoted and must be quoted in upper case by any query
                // that uses them. Here they are Integers, while SMALL_FESTIVITA declares the same
                // names as Smallints.
                cmd.CommandText += "\"DAY\" Integer,";
                #endregion

                #region MONTH
                cmd.CommandText += "\"MONTH\" Integer,";
                #endregion

                #region YEAR
                cmd.CommandText += "\"YEAR\" Integer,";
                #endregion

                #region DAYOFWEEK
                cmd.CommandText += "DAYOFWEEK Smallint,";
                #endregion

                #region AZIONI
                // AZIONI through STOP2 are nullable 32-bit Integers with no constraint.
                cmd.CommandText += "AZIONI Integer,";
                #endregion

                #region ZONE
                cmd.CommandText += "ZONE Integer,";
                #endregion

                #region START1
                cmd.CommandText += "START1 Integer,";
                #endregion

                #region STOP1
                cmd.CommandText += "STOP1 Integer,";
                #endregion

                #region START2
                cmd.CommandText += "START2 Integer,";
                #endregion

                #region STOP2
                cmd.CommandText += "STOP2 Integer,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                // NEW_FIELD_4 is placed before NEW_FIELD_3, which fixes their physical order in
                // the table.
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_TIMERS PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                // The key makes (NUMEROSERIE, PROGRESSIVO) unique; for example, (500,3) can appear
                // only once.
                cmd.CommandText += "CONSTRAINT PK_SMALL_TIMERS PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                #endregion

                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_TIMERS TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // Errors are shown, not rethrown; the caller continues after the message box
                // closes.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_TIMERS");
            }
        }

        /// <summary>
        /// Genero la tabella SMALL_ZONE
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_ZONE(FbConnection miaConn)
        {
            // Creates SMALL_ZONE in one transaction with the same sequence as the other methods.
            try
            {
                // Reset for the null test in the catch block.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // Columns follow, and the constraint clause closes the statement.
                cmd.CommandText = "CREATE TABLE SMALL_ZONE(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region PROGRESSIVO Smallint NOT NULL
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion
                #region LABEL Varchar(32),
                // A zone label is limited to 32 characters.
                cmd.CommandText += "LABEL Varchar(32),";
                #endregion

                #region PREALARMTIME Integer,
                // PREALARMTIME and RECOGNIZETIME are nullable Integers, so rows may omit them.
                cmd.CommandText += "PREALARMTIME Integer,";
                #endregion

                #region RECOGNIZETIME Integer,
                cmd.CommandText += "RECOGNIZETIME Integer,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region CONSTRAINT PK_SMALL_ZONE PRIMARY KEY (NUMEROSERIE,PROGRESSIVO)
                // One row per (NUMEROSERIE, PROGRESSIVO) pair; a duplicate pair violates the key.
                cmd.CommandText += "CONSTRAINT PK_SMALL_ZONE PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                #endregion
                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_ZONE TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant.
                fbTrans.Commit();
            }
            catch
            {
                // The catch handles any failure without rethrowing.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_ZONE");
            }
        }

        /// <summary>
        /// Genero la tabella SP_BELLMAP
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SMALL_BELLMAP(FbConnection miaConn)
        {
            // Creates the table SP_BELLMAP, keyed on four columns, in one transaction. Its error
            // message uses the label SMALL_BELLMAP.
            try
            {
                // Cleared so that the catch acts only on a transaction begun by this call.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses follow, and the four-column key clause closes the statement.
                cmd.CommandText = "CREATE TABLE SP_BELLMAP(";

                #region NUMEROSERIE Integer NOT NULL,
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region NUMEROELEMENTO Smallint NOT NULL,
                // NUMEROELEMENTO, NUMEROZONA and PROGRESSIVO are NOT NULL because all three belong
                // to the key.
                cmd.CommandText += "NUMEROELEMENTO Smallint NOT NULL,";
                #endregion

                #region NUMEROZONA Smallint NOT NULL,
                cmd.CommandText += "NUMEROZONA Smallint NOT NULL,";
                #endregion

                #region PROGRESSIVO Smallint NOT NULL,
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion

                #region FORCEDZONES Smallint,
                // FORCEDZONES is the only data column besides the spare fields and may be null.
                cmd.CommandText += "FORCEDZONES Smallint,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SP_BELLMAP PRIMARY KEY (NUMEROSERIE,NUMEROELEMENTO,NUMEROZONA,PROGRESSIVO));
                // A row is unique only in all four columns together. For example, (500,1,2,1) and
                // (500,1,2,2) coexist, while repeating (500,1,2,1) is refused.
                cmd.CommandText += "CONSTRAINT PK_SP_BELLMAP PRIMARY KEY (NUMEROSERIE,NUMEROELEMENTO,NUMEROZONA,PROGRESSIVO));";
                #endregion

                
                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_BELLMAP TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // The catch rolls back if a transaction was begun, then shows the message.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_BELLMAP");
            }
        }

        /// <summary>
        /// Genero la tabella SP_EQUATION_ITEM
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SP_EQUATION_ITEM(FbConnection miaConn)
        {
            // Creates SP_EQUATION_ITEM in one transaction with a four-column key.
            try
            {
                // Reset so that the catch can tell whether there is a transaction to roll back.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses are appended below; the key clause closes the statement.
                cmd.CommandText = "CREATE TABLE SP_EQUATION_ITEM(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region CENTRALE Smallint NOT NULL
                // CENTRALE and GRUPPO are NOT NULL because they are part of the key.
                cmd.CommandText += "CENTRALE Smallint NOT NULL,";
                #endregion

                #region GRUPPO Smallint NOT NULL
                cmd.CommandText += "GRUPPO Smallint NOT NULL,";
                #endregion

                #region ITYPE
                // Unlike SMALL_EQUATION_ITEM, ITYPE and IVALUE here are nullable, so an item row
                // may be stored without them.
                cmd.CommandText += "ITYPE Smallint,";
                #endregion
                #region IVALUE
                cmd.CommandText += "IVALUE Smallint,";
                #endregion

                #region EQ_NUM Smallint NOT NULL
                // EQ_NUM is the last key column, so it tells apart the rows within one
                // (NUMEROSERIE, CENTRALE, GRUPPO) group.
                cmd.CommandText += "EQ_NUM Smallint NOT NULL,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SP_EQUATION_ITEM PRIMARY KEY (NUMEROSERIE,CENTRALE,GRUPPO,EQ_NUM));
                // Example: (500,1,3,0) and (500,1,3,1) are distinct rows, and a second (500,1,3,0)
                // is refused. ITYPE and IVALUE are not in the key, so they may repeat freely.
                cmd.CommandText += "CONSTRAINT PK_SP_EQUATION_ITEM PRIMARY KEY (NUMEROSERIE,CENTRALE,GRUPPO,EQ_NUM));";
                #endregion

                
                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_EQUATION_ITEM TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant.
                fbTrans.Commit();
            }
            catch
            {
                // The catch reports the failure and does not propagate it.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_EQUATION_ITEM");
            }
        }

        /// <summary>
        /// Genero la tabella SP_ETHERNET
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SP_ETHERNET(FbConnection miaConn)
        {
            // Creates SP_ETHERNET in one transaction, keyed on (NUMEROSERIE, PROGRESSIVO).
            try
            {
                // Cleared so that the catch block's null test reflects this call.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses follow, and the key clause closes the statement.
                cmd.CommandText = "CREATE TABLE SP_ETHERNET(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region PROGRESSIVO Smallint NOT NULL
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion

                #region IP_ADDRESS Varchar(40),
                // The address columns are Varchar(40), so each holds text of up to 40 characters.
                // A full IPv6 address in text form is 39 characters and fits.
                cmd.CommandText += "IP_ADDRESS Varchar(40),";
                #endregion

                #region NETMASK Varchar(40),
                cmd.CommandText += "NETMASK Varchar(40),";
                #endregion

                #region GATEWAY Varchar(40),
                cmd.CommandText += "GATEWAY Varchar(40),";
                #endregion

                #region PROTOCOLLO Smallint,
                cmd.CommandText += "PROTOCOLLO Smallint,";
                #endregion

                #region DNS Varchar(40),
                cmd.CommandText += "DNS Varchar(40),";
                #endregion

                #region SERVER Varchar(40),
                cmd.CommandText += "SERVER Varchar(40),";
                #endregion

                #region PORT Integer,
                // PORT is an Integer, so values above the Smallint limit of 32767, such as 65535,
                // can be stored.
                cmd.CommandText += "PORT Integer,";
                #endregion

                #region FROM Varchar(40),
                // FROM is an SQL keyword, so the column name is quoted. Queries must write it
                // quoted and in upper case, or the parser treats it as the start of a FROM clause.
                cmd.CommandText += "\"FROM\" Varchar(40),";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SP_ETHERNET PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));
                // One row per (NUMEROSERIE, PROGRESSIVO) pair.
                cmd.CommandText += "CONSTRAINT PK_SP_ETHERNET PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                #endregion

                
                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ETHERNET TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // Failure handling matches the other methods: splash flag, conditional rollback,
                // message box.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_ETHERNET");
            }
        }

        /// <summary>
        /// Genero la tabella SP_ETHERNET_EMAIL
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SP_ETHERNET_EMAIL(FbConnection miaConn)
        {
            // Creates SP_ETHERNET_EMAIL in one transaction, keyed on four columns.
            try
            {
                // Reset so that the catch can tell whether a transaction was started.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses follow, closed by the key clause.
                cmd.CommandText = "CREATE TABLE SP_ETHERNET_EMAIL(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region CENTRALE Smallint NOT NULL
                cmd.CommandText += "CENTRALE Smallint NOT NULL,";
                #endregion

                #region LINE Smallint NOT NULL
                cmd.CommandText += "LINE Smallint NOT NULL,";
                #endregion

                #region N_EMAIL Smallint NOT NULL
                // N_EMAIL is the last key column, so it tells apart the addresses within one
                // (NUMEROSERIE, CENTRALE, LINE) group.
                cmd.CommandText += "N_EMAIL Smallint NOT NULL,";
                #endregion

                #region EMAIL Varchar(40),
                // Each address is limited to 40 characters; longer text is rejected on insert.
                cmd.CommandText += "EMAIL Varchar(40),";
                #endregion

                #region IP Smallint,
                // IP here is a Smallint, while SP_ETHERNET_LINE declares a column of the same name
                // as Varchar(40).
                cmd.CommandText += "IP Smallint,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SP_ETHERNET_EMAIL PRIMARY KEY (NUMEROSERIE,CENTRALE,LINE,N_EMAIL)
                // Example: (500,1,2,1) and (500,1,2,2) are two addresses for the same line, and
                // repeating (500,1,2,1) is refused.
                cmd.CommandText += "CONSTRAINT PK_SP_ETHERNET_EMAIL PRIMARY KEY (NUMEROSERIE,CENTRALE,LINE,N_EMAIL));";
                #endregion

                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ETHERNET_EMAIL TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant.
                fbTrans.Commit();
            }
            catch
            {
                // The catch shows the failure and returns without rethrowing.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_ETHERNET_EMAIL");
            }
        }

        /// <summary>
        /// Genero la tabella SP_ETHERNET_LINE
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SP_ETHERNET_LINE(FbConnection miaConn)
        {
            // Creates SP_ETHERNET_LINE in one transaction, keyed on (NUMEROSERIE, CENTRALE, LINE).
            try
            {
                // Cleared so that the catch block's null test applies to this call.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses are appended below; the key clause closes the statement.
                cmd.CommandText = "CREATE TABLE SP_ETHERNET_LINE(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region CENTRALE Smallint NOT NULL
                cmd.CommandText += "CENTRALE Smallint NOT NULL,";
                #endregion

                #region LINE Smallint NOT NULL
                cmd.CommandText += "LINE Smallint NOT NULL,";
                #endregion

                #region FILE Varchar(500),
                // FILE is quoted so the parser takes it as a column name. Queries must quote it
                // the same way and in upper case.
                cmd.CommandText += "\"FILE\" Varchar(500),";
                #endregion

                #region SUBJ Varchar(500),
                // FILE, SUBJ and OBJ each take up to 500 characters, far more than the 32- and
                // 40-character text columns elsewhere in this file.
                cmd.CommandText += "SUBJ Varchar(500),";
                #endregion

                #region OBJ Varchar(500),
                cmd.CommandText += "OBJ Varchar(500),";
                #endregion

                #region ABILI Smallint,
                cmd.CommandText += "ABILI Smallint,";
                #endregion

                #region IP Varchar(40),
                // IP here is text of up to 40 characters.
                cmd.CommandText += "IP Varchar(40),";
                #endregion

                #region PROTO Smallint,
                cmd.CommandText += "PROTO Smallint,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SP_ETHERNET_LINE PRIMARY KEY (NUMEROSERIE,CENTRALE,LINE)
                // A line is identified by serial number, CENTRALE and LINE together, so at most
                // one row exists per combination.
                cmd.CommandText += "CONSTRAINT PK_SP_ETHERNET_LINE PRIMARY KEY (NUMEROSERIE,CENTRALE,LINE));";
                #endregion

                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ETHERNET_LINE TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // The catch rolls back if needed and shows the message for SP_ETHERNET_LINE.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_ETHERNET_LINE");
            }
        }

        /// <summary>
        /// Genero la tabella SP_EXPIO
        /// </summary>
        /// <param name="miaConn">connessione attiva al db</param>
        private void Genera_SP_EXPIO(FbConnection miaConn)
        {
            // Creates SP_EXPIO in one transaction with the same build, prepare, execute, grant and
            // commit sequence.
            try
            {
                // Reset so that a failing BeginTransaction leaves null for the catch.
                fbTrans = null;

                FbCommand cmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                cmd.Connection = miaConn;
                cmd.Transaction = fbTrans;

                #region calcolo stringa parametri sql

                // The column clauses follow, and the key clause closes the statement.
                cmd.CommandText = "CREATE TABLE SP_EXPIO(";

                #region NUMEROSERIE Integer NOT NULL
                cmd.CommandText += "NUMEROSERIE Integer NOT NULL,";
                #endregion

                #region PROGRESSIVO Smallint NOT NULL
                cmd.CommandText += "PROGRESSIVO Smallint NOT NULL,";
                #endregion

                #region DESCRIZIONE Varchar(40),
                // Descriptions here allow 40 characters, unlike the 32-character DESCRIZIONE of
                // SMALL_EQUATION.
                cmd.CommandText += "DESCRIZIONE Varchar(40),";
                #endregion

                #region ENROLLED Smallint,
                // ENROLLED and ENABLED are nullable Smallints with no CHECK constraint, so any
                // value from -32768 to 32767 is accepted.
                cmd.CommandText += "ENROLLED Smallint,";
                #endregion

                #region ENABLED Smallint,
                cmd.CommandText += "ENABLED Smallint,";
                #endregion

                #region NEW_FIELD_1 Smallint,
                cmd.CommandText += "NEW_FIELD_1 Smallint,";
                #endregion

                #region NEW_FIELD_2 Smallint,
                cmd.CommandText += "NEW_FIELD_2 Smallint,";
                #endregion

                #region NEW_FIELD_3 Smallint,
                cmd.CommandText += "NEW_FIELD_3 Smallint,";
                #endregion

                #region NEW_FIELD_4 Smallint,
                cmd.CommandText += "NEW_FIELD_4 Smallint,";
                #endregion

                #region CONSTRAINT PK_SP_EXPIO PRIMARY KEY (NUMEROSERIE,PROGRESSIVO)
                // One row per (NUMEROSERIE, PROGRESSIVO) pair; a duplicate pair is refused.
                cmd.CommandText += "CONSTRAINT PK_SP_EXPIO PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                #endregion

                #endregion

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                cmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_EXPIO TO  SYSDBA WITH GRANT OPTION;";

                cmd.Prepare();

                cmd.ExecuteNonQuery();

                // This commits table and grant together.
                fbTrans.Commit();
            }
            catch
            {
                // The last method handles errors like the rest: splash flag, conditional rollback,
                // message box, no rethrow.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_EXPIO");
            }
        }

       
    }
}
