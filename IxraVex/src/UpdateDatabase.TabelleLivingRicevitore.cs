/*
 * Builds part of a Firebird database schema: each Genera_ method creates one table, gives it a
 * primary key and grants rights on it to SYSDBA, while the Alter and Altera methods add columns to
 * existing tables. Each method takes an open connection and runs its statements in one transaction
 * kept in the shared field fbTrans. It commits only after its last statement succeeds. Any
 * exception rolls that transaction back and is caught inside the method, so the caller gets no
 * sign of failure. The Genera_ methods and Altera_CENTRALE also set SplashScreen.fl_ChiudiSplash
 * and show a message naming the table; the other Alter methods fail silently. Every method
 * overwrites fbTrans, so one call must finish before the next begins.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using System.Drawing.Drawing2D;

using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;


using System.Xml.Schema;

using System.Runtime;
using Personal;
namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates LIVING_USCITE keyed by serial number, output number and PROGRESSIVO, with five
        /// spare NEW_FIELD columns. The work is three statements in one transaction: create, add
        /// the key, grant. The other Genera_ methods below follow this same sequence.
        /// </summary>
        private void Genera_LIVING_USCITE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                // Clearing fbTrans before BeginTransaction matters for the catch block. If
                // BeginTransaction itself throws, the catch sees null and does not roll back a
                // transaction left over from an earlier method.
                fbTrans = null;
                // One command object is reused for all three statements by replacing its
                // CommandText. Each new text is then prepared and executed in turn.
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                // Binding the command to fbTrans puts the create, key and grant statements in the
                // same transaction. Commit or Rollback therefore applies to all of them together.
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// The three key columns are declared NOT NULL, which Firebird requires of primary key columns. The
// remaining columns accept nulls.
MioDbCommand.CommandText = "CREATE TABLE LIVING_USCITE (NUMEROSERIE   INTEGER NOT NULL,NUMEROUSCITA  SMALLINT NOT NULL,PROGRESSIVO   SMALLINT NOT NULL,TEMPO_MONO    SMALLINT,OPZIONI       SMALLINT,NEW_FIELD1    INTEGER,NEW_FIELD2    INTEGER,NEW_FIELD3    INTEGER,NEW_FIELD4    INTEGER,NEW_FIELD5    INTEGER);";
                // Prepare is called again after every change of CommandText, because the new
                // statement text has to be prepared before it runs.
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
// The key is composite. Rows (1001, 2, 0) and (1001, 2, 1) can coexist, but inserting a second
// (1001, 2, 0) is rejected by the database.
MioDbCommand.CommandText = "ALTER TABLE LIVING_USCITE ADD CONSTRAINT PK_LIVING_USCITE PRIMARY KEY (NUMEROSERIE, NUMEROUSCITA, PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
// The grant runs last, after the table and key exist. Its failure still rolls back the whole
// transaction, including the table creation.
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_USCITE TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                // Commit is reached only when all three statements succeeded; any earlier
                // exception jumps straight to the catch.
                fbTrans.Commit();
            }
            catch 
            {
                // The flag is set before the modal message box appears, so it is already true
                // while the box waits for the user.
                SplashScreen.fl_ChiudiSplash = true;
                // The null check skips Rollback when BeginTransaction never returned a
                // transaction.
                if (fbTrans != null) fbTrans.Rollback();
                // The message is the text CercaStringa returns for entry 4903 of
                // _DatiGlobali.StringheGlobali, followed by the table name. The exception itself
                // is discarded and not shown.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_USCITE");
            }
        }

        /// <summary>
        /// Creates LIVING_VETTORE_TERMINALI, one SMALLINT DATO per (NUMEROSERIE, NUMEROTERM,
        /// PROGRESSIVO). It uses the same three-statement transaction as the method above.
        /// </summary>
        private void Genera_LIVING_VETTORE_TERMINALI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// The spare columns here are spelled NEW_FIELD_1 to NEW_FIELD_5, with an underscore. The other
// tables use NEW_FIELD1, so code reading these columns must use this spelling.
MioDbCommand.CommandText = "CREATE TABLE LIVING_VETTORE_TERMINALI (NUMEROSERIE  INTEGER NOT NULL,NUMEROTERM   SMALLINT NOT NULL,PROGRESSIVO  SMALLINT NOT NULL,DATO         SMALLINT,NEW_FIELD_1  INTEGER,NEW_FIELD_2  INTEGER,NEW_FIELD_3  INTEGER,NEW_FIELD_4  INTEGER,NEW_FIELD_5  INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "ALTER TABLE LIVING_VETTORE_TERMINALI ADD CONSTRAINT PK_LIVING_VETTORE_TERMINALI PRIMARY KEY (NUMEROSERIE, NUMEROTERM, PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_VETTORE_TERMINALI TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch 
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                // The appended name matches the created table, so the message identifies which
                // creation failed.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_VETTORE_TERMINALI");
            }
        }

        /// <summary>
        /// Creates LIVING_ZONE, keyed by serial number, zone number and PROGRESSIVO. Each row holds
        /// an INTEGER AREE plus several SMALLINT settings and five spare columns.
        /// </summary>
        private void Genera_LIVING_ZONE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// AREE is the only INTEGER among the non-key data columns; OPZIONI through IMPULSI are SMALLINT.
MioDbCommand.CommandText = "CREATE TABLE LIVING_ZONE (NUMEROSERIE  INTEGER NOT NULL,NUMEROZONA   SMALLINT NOT NULL,PROGRESSIVO  SMALLINT NOT NULL,AREE         INTEGER,OPZIONI      SMALLINT,CICLI        SMALLINT,DURATA       SMALLINT,SENSIBILITA  SMALLINT,IMPULSI      SMALLINT,NEW_FIELD1   INTEGER,NEW_FIELD2   INTEGER,NEW_FIELD3   INTEGER,NEW_FIELD4   INTEGER,NEW_FIELD5   INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "ALTER TABLE LIVING_ZONE ADD CONSTRAINT PK_LIVING_ZONE PRIMARY KEY (NUMEROSERIE, NUMEROZONA, PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ZONE TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch 
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_ZONE");
            }
        }

        /// <summary>
        /// Creates LIVING_DEV_PRESENTI. Unlike the tables above, all three key columns are INTEGER
        /// and PRESENTE is a BIGINT.
        /// </summary>
        private void Genera_LIVING_DEV_PRESENTI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// The table is created with NEW_FIELD1 to NEW_FIELD4 already present. On a table made here,
// Alter_Table_DevPresenti therefore fails and is rolled back silently.
MioDbCommand.CommandText = "CREATE TABLE LIVING_DEV_PRESENTI (NUMEROSERIE  INTEGER NOT NULL,TIPODEVICE   INTEGER NOT NULL,PROGRESSIVO  INTEGER NOT NULL,PRESENTE     BIGINT,NEW_FIELD1        INTEGER,NEW_FIELD2        INTEGER,NEW_FIELD3        INTEGER,NEW_FIELD4        INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "ALTER TABLE LIVING_DEV_PRESENTI ADD CONSTRAINT PK_LIVING_DEV_PRESENTI PRIMARY KEY (NUMEROSERIE, TIPODEVICE, PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_DEV_PRESENTI TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch 
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_DEV_PRESENTI");
            }
        }

        /// <summary>
        /// Adds NEW_FIELD1 to NEW_FIELD4 to an existing LIVING_DEV_PRESENTI. Failure is silent: no
        /// flag is set and no message is shown.
        /// </summary>
        private void Alter_Table_DevPresenti(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
                // The two literals join into one ALTER TABLE with four ADD clauses, so all four
                // columns are added together. If any one already exists, none is added.
                MioDbCommand.CommandText = "ALTER TABLE LIVING_DEV_PRESENTI ADD NEW_FIELD1        INTEGER,ADD NEW_FIELD2        INTEGER," +
                                                                                "ADD NEW_FIELD3        INTEGER,ADD NEW_FIELD4        INTEGER";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                // The rollback is the only reaction to failure. A column that already exists or a
                // missing table leaves the schema as it was without notice.
                if (fbTrans != null) fbTrans.Rollback();
            }
        }

        /// <summary>
        /// Adds SENSSQUILLI to LIVING_CENTRALE. Genera_LIVING_CENTRALE already declares this
        /// column, so on a table it created this ALTER fails and the silent catch leaves things
        /// unchanged.
        /// </summary>
        private void Alter_Table_SensSquilli(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
                // A single column is added, so success or failure concerns only SENSSQUILLI.
                MioDbCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ADD SENSSQUILLI    SMALLINT";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                if (fbTrans != null) fbTrans.Rollback();
            }
        }

        /// <summary>
        /// Adds VOLUMETELEFONO to LIVING_CENTRALE, in the same silent-on-failure way as
        /// Alter_Table_SensSquilli. The column is likewise already part of the table that
        /// Genera_LIVING_CENTRALE creates.
        /// </summary>
        private void Alter_Table_Volumetel(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
                // If the column exists, Firebird rejects the ALTER and the catch below only rolls
                // back.
                MioDbCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ADD VOLUMETELEFONO    SMALLINT";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                if (fbTrans != null) fbTrans.Rollback();
            }
        }

        /// <summary>
        /// Creates LIVING_CENTRALE with a two-column key of NUMEROSERIE and PROGRESSIVO, so there
        /// is no per-item number column. Failure is reported with a message like the other Genera_
        /// methods.
        /// </summary>
        private void Genera_LIVING_CENTRALE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// Besides SMALLINT options, the table holds an INTEGER OPTIONS, a BIGINT TIME_CNT and two
// TIMESTAMP columns. It already includes VOLUMETELEFONO and SENSSQUILLI. It lacks RITARDO_TEL_OFF,
// RITARDO_BATT_BASSA and GUASTI_NO_INS, which exist only after Altera_CENTRALE runs.
MioDbCommand.CommandText = "CREATE TABLE LIVING_CENTRALE (NUMEROSERIE       INTEGER NOT NULL,PROGRESSIVO       SMALLINT NOT NULL,EEP_OPTION1       SMALLINT,EEP_OPTION2       SMALLINT,EEP_OPTION3       SMALLINT,EEP_OPTION4       SMALLINT,EEP_OPTION5       SMALLINT,EEP_OPTION6       SMALLINT,EEP_OPTION7       SMALLINT,EEP_OPTION8       SMALLINT,EEP_OPTION9       SMALLINT,EEP_OPTION10      SMALLINT,OPTIONS           INTEGER,TIME_CNT          BIGINT,IBUS_BAUDRATE     SMALLINT,RITARDO_RETE_OFF  SMALLINT,DATAORA           TIMESTAMP,DATAORAEP         TIMESTAMP,T_EV_PERIODICO    SMALLINT,T_MESS_LOCALE     SMALLINT,TEL_SQUILLI       SMALLINT,TEL_TENTATIVI     SMALLINT,TEL_RIPETIZIONE   SMALLINT,VOLUMETELEFONO    SMALLINT,SENSSQUILLI       SMALLINT,NEW_FIELD1        INTEGER,NEW_FIELD2        INTEGER,NEW_FIELD3        INTEGER,NEW_FIELD4        INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
// Example: rows (1001, 0) and (1001, 1) may both exist, while a repeated (1001, 0) is refused.
MioDbCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ADD CONSTRAINT PK_LIVING_CENTRALE PRIMARY KEY (NUMEROSERIE, PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_CENTRALE TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch 
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_CENTRALE");
            }
        }

        /// <summary>
        /// Creates LIVING_PATTERNSIRENA keyed by NUMEROSERIE and PROGRESSIVO. Every column in it,
        /// key and data alike, is INTEGER.
        /// </summary>
        private void Genera_LIVING_PATTERNSIRENA(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                    
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// The seven data columns precede four spare NEW_FIELD columns; all of them accept nulls.
MioDbCommand.CommandText = "CREATE TABLE LIVING_PATTERNSIRENA (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,ATT_SEL_SUONO_SIRENA INTEGER,ATT_DURATA_SIRENA INTEGER,ATT_LIVELLO_SIRENA INTEGER,ATT_SEL_LAMP_FLASH INTEGER,ATT_DURATA_FLASH INTEGER,OPZIONI1 INTEGER,OPZIONI2 INTEGER,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "ALTER TABLE LIVING_PATTERNSIRENA ADD CONSTRAINT PK_LIVING_PATTERNSIRENA PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PATTERNSIRENA TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch 
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_PATTERNSIRENA");
            }
        }

        /// <summary>
        /// Creates LIVING_PRGSIRENA keyed by NUMEROSERIE and PROGRESSIVO. Each row holds sixteen
        /// INTEGER columns, B0 through B15, plus four spare columns.
        /// </summary>
        private void Genera_LIVING_PRGSIRENA(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
MioDbCommand.CommandText = "CREATE TABLE LIVING_PRGSIRENA (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,B0 INTEGER,B1 INTEGER,B2 INTEGER,B3 INTEGER,B4 INTEGER,B5 INTEGER,B6 INTEGER,B7 INTEGER,B8 INTEGER,B9 INTEGER,B10 INTEGER,B11 INTEGER,B12 INTEGER,B13 INTEGER,B14 INTEGER,B15 INTEGER,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "ALTER TABLE LIVING_PRGSIRENA ADD CONSTRAINT PK_LIVING_PRGSIRENA PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PRGSIRENA TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch 
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                // On failure the user sees the table name LIVING_PRGSIRENA after the looked-up
                // text.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_PRGSIRENA");
            }
        }

        /// <summary>
        /// Adds three SMALLINT columns to an existing LIVING_CENTRALE in one statement, so all
        /// three are added or none is. Unlike the other Alter methods, failure sets the splash flag
        /// and shows a message. Calling it again after success therefore produces that message.
        /// </summary>
        private void Altera_CENTRALE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
                // The three columns are absent from the CREATE in Genera_LIVING_CENTRALE, so this
                // must run after that method for them to exist.
                MioDbCommand.CommandText = "ALTER TABLE LIVING_CENTRALE ADD RITARDO_TEL_OFF SMALLINT, ADD RITARDO_BATT_BASSA SMALLINT, ADD GUASTI_NO_INS SMALLINT; ";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                // The appended name is the same as in Genera_LIVING_CENTRALE, so the text alone
                // does not tell which of the two methods failed.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_CENTRALE");
            }
        }

        /// <summary>
        /// Creates LIVING_PRG_CHIAVI_RICEVITORE keyed by NUMEROSERIE, NUMRIC and PROGRESSIVO. Each
        /// row has SN1 to SN3 and MODE as SMALLINT.
        /// </summary>
        private void Genera_LIVING_PRG_CHIAVI_RICEVITORE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                //Transazione
                fbTrans = miaConn.BeginTransaction();
                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
MioDbCommand.CommandText = "CREATE TABLE LIVING_PRG_CHIAVI_RICEVITORE (NUMEROSERIE INTEGER NOT NULL,NUMRIC INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,SN1 SMALLINT,SN2 SMALLINT,SN3 SMALLINT,MODE SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
// The key constraint is added without a name, so Firebird generates one. The earlier tables use
// explicit PK_ names instead.
MioDbCommand.CommandText = "ALTER TABLE LIVING_PRG_CHIAVI_RICEVITORE ADD PRIMARY KEY (NUMEROSERIE,NUMRIC,PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PRG_CHIAVI_RICEVITORE TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_PRG_CHIAVI_RICEVITORE");
            }
        }

        /// <summary>
        /// Creates LIVING_PRG_SENSORI_RICEVITORE keyed like the key table above. Each row carries
        /// thirty SMALLINT columns, DATA1 to DATA30, plus four spare INTEGER columns.
        /// </summary>
        private void Genera_LIVING_PRG_SENSORI_RICEVITORE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();

                //Transazione
                fbTrans = miaConn.BeginTransaction();

                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
MioDbCommand.CommandText = "CREATE TABLE LIVING_PRG_SENSORI_RICEVITORE (NUMEROSERIE INTEGER NOT NULL,NUMRIC INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,DATA1 SMALLINT,DATA2 SMALLINT,DATA3 SMALLINT,DATA4 SMALLINT,DATA5 SMALLINT,DATA6 SMALLINT,DATA7 SMALLINT,DATA8 SMALLINT,DATA9 SMALLINT,DATA10 SMALLINT,DATA11 SMALLINT,DATA12 SMALLINT,DATA13 SMALLINT,DATA14 SMALLINT,DATA15 SMALLINT,DATA16 SMALLINT,DATA17 SMALLINT,DATA18 SMALLINT,DATA19 SMALLINT,DATA20 SMALLINT,DATA21 SMALLINT,DATA22 SMALLINT,DATA23 SMALLINT,DATA24 SMALLINT,DATA25 SMALLINT,DATA26 SMALLINT,DATA27 SMALLINT,DATA28 SMALLINT,DATA29 SMALLINT,DATA30 SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
// As with the previous table, the primary key is unnamed and Firebird chooses its name.
MioDbCommand.CommandText = "ALTER TABLE LIVING_PRG_SENSORI_RICEVITORE ADD PRIMARY KEY (NUMEROSERIE,NUMRIC,PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PRG_SENSORI_RICEVITORE TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_PRG_SENSORI_RICEVITORE");
            }
        }

        /// <summary>
        /// Creates LIVING_PRG_ASS_TERMINALI keyed by NUMEROSERIE, NUMRIC and PROGRESSIVO, with
        /// three SMALLINT terminal columns.
        /// </summary>
        private void Genera_LIVING_PRG_ASSOCIAZIONI_TERMINALI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();

                //Transazione
                fbTrans = miaConn.BeginTransaction();

                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
// The table created is named LIVING_PRG_ASS_TERMINALI, which is shorter than the method name. Any
// code that queries it must use this name.
MioDbCommand.CommandText = "CREATE TABLE LIVING_PRG_ASS_TERMINALI (NUMEROSERIE INTEGER NOT NULL,NUMRIC INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,TERMINALE1 SMALLINT,TERMINALE2 SMALLINT,TERMINALE3 SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "ALTER TABLE LIVING_PRG_ASS_TERMINALI ADD PRIMARY KEY (NUMEROSERIE,NUMRIC,PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PRG_ASS_TERMINALI TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                // The text appended here is LIVING_PRG_ASSOCIAZIONI_TERMINALI, the method name's
                // suffix, not the name in the CREATE statement.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_PRG_ASSOCIAZIONI_TERMINALI");
            }
        }

        /// <summary>
        /// Creates LIVING_PRG_EXTRA_RICEVITORE with seven SMALLINT DATA columns. It has no NUMRIC
        /// column, so its key is only NUMEROSERIE and PROGRESSIVO.
        /// </summary>
        private void Genera_LIVING_PRG_EXTRA_RICEVITORE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FirebirdSql.Data.FirebirdClient.FbCommand MioDbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();

                //Transazione
                fbTrans = miaConn.BeginTransaction();

                MioDbCommand.Connection = miaConn;
                MioDbCommand.Transaction = fbTrans;
MioDbCommand.CommandText = "CREATE TABLE LIVING_PRG_EXTRA_RICEVITORE (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,DATA1 SMALLINT,DATA2 SMALLINT,DATA3 SMALLINT,DATA4 SMALLINT,DATA5 SMALLINT,DATA6 SMALLINT,DATA7 SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
// With a two-column key, each serial number has at most one row per PROGRESSIVO value in this
// table.
MioDbCommand.CommandText = "ALTER TABLE LIVING_PRG_EXTRA_RICEVITORE ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
MioDbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PRG_EXTRA_RICEVITORE TO  SYSDBA WITH GRANT OPTION;";
                MioDbCommand.Prepare();
                MioDbCommand.ExecuteNonQuery();
                // As in every method here, commit happens only after the grant, so a table is
                // never left without its key and rights.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_PRG_EXTRA_RICEVITORE");
            }
        }
    }
}
