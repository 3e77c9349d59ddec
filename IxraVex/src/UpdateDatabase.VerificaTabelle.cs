/*
 * Creates or extends tables in a Firebird database, one table or one ALTER per method, and probes
 * for existing tables to decide which to run. Each Genera_ and Altera_ method here runs its DDL on
 * a new FbCommand inside a transaction held in the shared fbTrans field and commits once at the
 * end. On any exception it sets Personal.SplashScreen.fl_ChiudiSplash, rolls back if a transaction
 * was started, and shows text entry 4903 from the shared string table followed by the table name.
 * VerificaTabelleSmartLiving and CreaTabelleLine test each table with a SELECT in its own
 * committed transaction; a failing SELECT is the signal to create or alter that table. Because
 * fbTrans is one field shared by all these methods, each block resets it to null before beginning,
 * and only one transaction may be in flight at a time.
 */
using System.Windows.Forms;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Creates LIVING_SIRENA_ATT_LED with a three-column primary key and grants rights on it;
        /// failures are reported to the user and never rethrown, so callers cannot tell success
        /// from failure.
        /// </summary>
        void Genera_LIVING_SIRENA_ATT_LED(FbConnection miaConn)
        {
            try
            {
                // fbTrans is shared with every other method, so it is cleared first: if
                // BeginTransaction throws, the catch sees null and skips Rollback instead of
                // rolling back a transaction left over from an earlier call.
                fbTrans = null;
                // One command object is reused for all three statements; each new CommandText is
                // prepared again before it is executed.
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // The OFF column is written as a double-quoted identifier, escaped as \" inside
                // the C# string; the key columns are declared NOT NULL so the primary key below
                // can be added.
                fbCmd.CommandText = "CREATE TABLE LIVING_SIRENA_ATT_LED (NUMEROSERIE INTEGER NOT NULL,NUMSIRENA SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,VERDE INTEGER,ROSSO INTEGER,\"OFF\" INTEGER,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                // The key is added by a separate ALTER in the same uncommitted transaction, so the
                // table and its key are committed together or not at all.
                fbCmd.CommandText = "ALTER TABLE LIVING_SIRENA_ATT_LED ADD PRIMARY KEY (NUMEROSERIE,NUMSIRENA,PROGRESSIVO);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                // Rights on the new table go to SYSDBA with the option to pass them on; this is
                // the last statement before the single commit.
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SIRENA_ATT_LED TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                // Any failure among CREATE, ALTER and GRANT lands here, so a table that already
                // exists makes the CREATE fail and leads to this message.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                // The user sees the looked-up text with the table name appended, which is how each
                // Genera_ method marks which table it was working on.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_SIRENA_ATT_LED");
            }
        }
        /// <summary>
        /// Creates LIVING_SERV_K keyed by NUMEROSERIE and PROGRESSIVO, following the same create,
        /// add key, grant and commit order as the method above.
        /// </summary>
        void Genera_LIVING_SERV_K(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // Four SMALLINT data columns plus five BIGINT columns named NEW_FIELD1 to
                // NEW_FIELD5, all nullable apart from the key.
                fbCmd.CommandText = "CREATE TABLE LIVING_SERV_K (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,DATA0 SMALLINT,DATA1 SMALLINT,DATA2 SMALLINT,DATA3 SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "ALTER TABLE LIVING_SERV_K ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SERV_K TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_SERV_K");
            }
        }
        /// <summary>
        /// Creates LIVING_SERV_P keyed by serial number and PROGRESSIVO, with the same transaction
        /// and error handling as the other LIVING_ creators.
        /// </summary>
        void Genera_LIVING_SERV_P(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // The key column here is NUMEROSERIALE, not NUMEROSERIE as in the other tables
                // created in this class, so any query joining these tables must use that name;
                // SERVIZIO holds up to 500 characters.
                fbCmd.CommandText = "CREATE TABLE LIVING_SERV_P (NUMEROSERIALE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,SERVIZIO VARCHAR(500),NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "ALTER TABLE LIVING_SERV_P ADD PRIMARY KEY (NUMEROSERIALE,PROGRESSIVO);";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SERV_P TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LIVING_SERV_P");
            }
        }
        /// <summary>
        /// Checks three things in order: that LIVING_DEV_PRESENTI exists and has NEW_FIELD1, and,
        /// twice, that LIVING_CENTRALE exists, creating or altering tables where a probe fails.
        /// Example: if LIVING_DEV_PRESENTI exists without NEW_FIELD1, the first SELECT commits, the
        /// second throws, the inner catch rolls back and calls Alter_Table_DevPresenti, and the
        /// outer catch is skipped.
        /// </summary>
        void VerificaTabelleSmartLiving(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // Existence probe: the SELECT throws if the table is missing, sending control to
                // the outer catch that creates it; the rows themselves are never read.
                fbCmd.CommandText = "SELECT * FROM LIVING_DEV_PRESENTI;";
                fbCmd.Prepare();
                FbDataReader fbRd = fbCmd.ExecuteReader();
                // The probe transaction is committed before the next check so fbTrans can be
                // reused for a new transaction.
                fbTrans.Commit();

                // esiste, verifica i campi nuovi
                try
                {
                    fbTrans = null;
                    fbTrans = miaConn.BeginTransaction();
                    fbCmd.Connection = miaConn;
                    fbCmd.Transaction = fbTrans;
                    // Selecting a single later-added column fails only when that column is absent,
                    // which separates an older table layout from a current one.
                    fbCmd.CommandText = "SELECT NEW_FIELD1 FROM LIVING_DEV_PRESENTI;";
                    fbCmd.Prepare();
                    fbRd = fbCmd.ExecuteReader();
                    fbTrans.Commit();
                }
                catch
                {
                    // Reached when the table exists but lacks NEW_FIELD1; the failed probe
                    // transaction is rolled back before the table is altered.
                    Personal.SplashScreen.fl_ChiudiSplash = true;
                    fbTrans.Rollback();
                    Alter_Table_DevPresenti(miaConn);
                }
            }
            catch
            {
                // Reached when LIVING_DEV_PRESENTI cannot be selected at all; the probe
                // transaction is rolled back and the table is generated.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                fbTrans.Rollback();
                Genera_LIVING_DEV_PRESENTI(miaConn);
            }
            // The LIVING_CENTRALE checks below run whatever happened above, because the catches
            // above do not return.
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                fbCmd.CommandText = "SELECT * FROM LIVING_CENTRALE;";
                fbCmd.Prepare();
                FbDataReader fbRd = fbCmd.ExecuteReader();
                fbTrans.Commit();
                try
                {
                    // Runs every time LIVING_CENTRALE already exists, and any exception it raises
                    // is swallowed, so a failure here neither reaches the outer catch nor triggers
                    // table creation.
                    Alter_Table_Volumetel(miaConn);
                }
                catch { }
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                fbTrans.Rollback();
                // When the table was missing it is generated here, and Alter_Table_Volumetel is
                // not called in this pass.
                Genera_LIVING_CENTRALE(miaConn);
            }
            // Repeats the LIVING_CENTRALE probe; if the block above has just created the table
            // this SELECT now succeeds and Alter_Table_SensSquilli runs against it, and if
            // creation failed Genera_LIVING_CENTRALE is called a second time.
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                fbCmd.CommandText = "SELECT * FROM LIVING_CENTRALE;";
                fbCmd.Prepare();
                FbDataReader fbRd = fbCmd.ExecuteReader();
                fbTrans.Commit();
                try
                {
                    // As with the Volumetel call, exceptions from this alteration are discarded by
                    // the empty catch.
                    Alter_Table_SensSquilli(miaConn);
                }
                catch { }
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                fbTrans.Rollback();
                Genera_LIVING_CENTRALE(miaConn);
            }
        }
        /// <summary>
        /// Ensures LINE_ZONE3 and LINE_ZONE4 exist, creating whichever one fails its probe; it
        /// returns true once both probes have been handled, including when a Genera_ call failed
        /// and reported that failure itself.
        /// </summary>
        bool CreaTabelleLine(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                // LINE_ZONE3
                try
                {
                    fbTrans = null;
                    FbCommand fbCmd = new FbCommand();
                    fbTrans = miaConn.BeginTransaction();
                    fbCmd.Connection = miaConn;
                    fbCmd.Transaction = fbTrans;
                    // The SELECT fails only if LINE_ZONE3 cannot be read, which is taken to mean
                    // it must be created.
                    fbCmd.CommandText = "SELECT * FROM LINE_ZONE3;";
                    fbCmd.Prepare();
                    FbDataReader fbRd = fbCmd.ExecuteReader();
                    fbTrans.Commit();
                }
                catch
                {
                    // Unlike the creators, these probe catches do not set the splash flag before
                    // acting.
                    fbTrans.Rollback();
                    Genera_LINE_ZONE3(miaConn);
                }
                // LINE_ZONE4
                try
                {
                    // LINE_ZONE4 is probed even if LINE_ZONE3 had to be created, since the catch
                    // above does not leave the method.
                    fbTrans = null;
                    FbCommand fbCmd = new FbCommand();
                    fbTrans = miaConn.BeginTransaction();
                    fbCmd.Connection = miaConn;
                    fbCmd.Transaction = fbTrans;
                    fbCmd.CommandText = "SELECT * FROM LINE_ZONE4;";
                    fbCmd.Prepare();
                    FbDataReader fbRd = fbCmd.ExecuteReader();
                    fbTrans.Commit();
                }
                catch
                {
                    fbTrans.Rollback();
                    Genera_LINE_ZONE4(miaConn);
                }
                // Genera_LINE_ZONE3 and Genera_LINE_ZONE4 catch their own errors, so true does not
                // prove that both tables were created.
                return true;
            }
            catch (FbException ex)
            {
                // The inner catches take every exception, so this handler sees only an FbException
                // thrown from inside one of those catch blocks; each error in the exception's
                // collection gets its own message box before false is returned.
                for (int iErr = 0; iErr < ex.Errors.Count; iErr++)
                {
                    MessageBox.Show(ex.Errors.ElementAt(iErr).Message);
                }
                return false;
            }
        }
        /// <summary>
        /// Creates LINE_ZONE3 with about fifty SMALLINT columns plus a label, keyed by NUMEROSERIE
        /// and PROGRESSIVO, then grants rights and commits.
        /// </summary>
        void Genera_LINE_ZONE3(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // The primary key is declared inline as PK_LINE_ZONE3 within CREATE TABLE, so only
                // one more statement, the GRANT, follows.
                fbCmd.CommandText = "CREATE TABLE LINE_ZONE3(" +
                "NUMEROSERIE Integer NOT NULL,"+
                "PROGRESSIVO Smallint NOT NULL,"+
                "G_LABEL Varchar(50),"+
                "G_PREALARMTIME Smallint,"+
                "G_RECOGNIZETIME Smallint," +
                "G_VERIFYTIME Smallint,"+
                "G_FILTERTIME Smallint,"+
                "Z_THERESHOLDS0 Smallint,"+
                "Z_THERESHOLDS1 Smallint,"+
                "Z_THERESHOLDS2 Smallint,"+
                "Z_THERESHOLDS3 Smallint,"+
                "Z_MODE Smallint,"+
                "Z_BYTE1 Smallint,"+
                "Z_BYTE2 Smallint,"+
                "Z_OPTION Smallint,"+
                "Z_EXTINCTIONSIGNAL Smallint,"+
                "I_THERESHOLDS0 Smallint,"+
                "I_THERESHOLDS1 Smallint,"+
                "I_THERESHOLDS2 Smallint,"+
                "I_THERESHOLDS3 Smallint,"+
                "I_MODE Smallint,"+
                "I_ENDURANCE Smallint,"+
                "I_FLAGS Smallint,"+
                "I_ASINPUT Smallint,"+
                "I_AZMMASK0 Smallint,"+
                "I_AZMMASK1 Smallint,"+
                "I_AZMMASK2 Smallint,"+
                "I_AZMMASK3 Smallint,"+
                "I_AZMMASK4 Smallint,"+
                "I_AZMMASK5 Smallint,"+
                "I_AEISIGNAL Smallint,"+
                "I_AEIBOARD Smallint,"+
                "I_AEOSIGNALS Smallint,"+
                "I_AEOBOARD Smallint,"+
                "I_ATMMASK Smallint,"+
                "I_AEMMASK Smallint,"+
                "I_AIACTION Smallint,"+
                "I_ASFOLLOWED Smallint,"+
                "I_AOGMASK0 Smallint,"+
                "I_AOGMASK1 Smallint,"+
                "I_AOGMASK2 Smallint,"+
                "I_AOGMASK3 Smallint,"+
                "I_AOGMASK4 Smallint,"+
                "FIELD0 Smallint,"+
                "FIELD1 Smallint,"+
                "FIELD2 Smallint,"+
                "FIELD3 Smallint,"+
                "FIELD4 Smallint,"+
                "FIELD5 Smallint,"+
                "CONSTRAINT PK_LINE_ZONE3 PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                // The grant runs in the same transaction as the CREATE, so a failed grant also
                // rolls back the table creation.
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ZONE3 TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LINE_ZONE3");
            }
        }
        /// <summary>
        /// Creates LINE_ZONE4 with the same column list as LINE_ZONE3; only the table and
        /// constraint names differ.
        /// </summary>
        void Genera_LINE_ZONE4(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // Any column added to one LINE_ZONE layout appears in the other only if it is
                // written into both strings.
                fbCmd.CommandText = "CREATE TABLE LINE_ZONE4(" +
                "NUMEROSERIE Integer NOT NULL,"+
                "PROGRESSIVO Smallint NOT NULL,"+
                "G_LABEL Varchar(50),"+
                "G_PREALARMTIME Smallint,"+
                "G_RECOGNIZETIME Smallint," +
                "G_VERIFYTIME Smallint,"+
                "G_FILTERTIME Smallint,"+
                "Z_THERESHOLDS0 Smallint,"+
                "Z_THERESHOLDS1 Smallint,"+
                "Z_THERESHOLDS2 Smallint,"+
                "Z_THERESHOLDS3 Smallint,"+
                "Z_MODE Smallint,"+
                "Z_BYTE1 Smallint,"+
                "Z_BYTE2 Smallint,"+
                "Z_OPTION Smallint,"+
                "Z_EXTINCTIONSIGNAL Smallint,"+
                "I_THERESHOLDS0 Smallint,"+
                "I_THERESHOLDS1 Smallint,"+
                "I_THERESHOLDS2 Smallint,"+
                "I_THERESHOLDS3 Smallint,"+
                "I_MODE Smallint,"+
                "I_ENDURANCE Smallint,"+
                "I_FLAGS Smallint,"+
                "I_ASINPUT Smallint,"+
                "I_AZMMASK0 Smallint,"+
                "I_AZMMASK1 Smallint,"+
                "I_AZMMASK2 Smallint,"+
                "I_AZMMASK3 Smallint,"+
                "I_AZMMASK4 Smallint,"+
                "I_AZMMASK5 Smallint,"+
                "I_AEISIGNAL Smallint,"+
                "I_AEIBOARD Smallint,"+
                "I_AEOSIGNALS Smallint,"+
                "I_AEOBOARD Smallint,"+
                "I_ATMMASK Smallint,"+
                "I_AEMMASK Smallint,"+
                "I_AIACTION Smallint,"+
                "I_ASFOLLOWED Smallint,"+
                "I_AOGMASK0 Smallint,"+
                "I_AOGMASK1 Smallint,"+
                "I_AOGMASK2 Smallint,"+
                "I_AOGMASK3 Smallint,"+
                "I_AOGMASK4 Smallint,"+
                "FIELD0 Smallint,"+
                "FIELD1 Smallint,"+
                "FIELD2 Smallint,"+
                "FIELD3 Smallint,"+
                "FIELD4 Smallint,"+
                "FIELD5 Smallint,"+
                "CONSTRAINT PK_LINE_ZONE4 PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ZONE4 TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();

            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " LINE_ZONE4");
            }
        }
        /// <summary>
        /// Adds the BLOB column IMG_IMPIANTO to CLIENTI in one committed statement; if the column
        /// already exists the ALTER fails and the user gets the error message naming CLIENTI.
        /// </summary>
        void Altera_CLIENTI1(FbConnection miaConn) // aggiunge IMG_IMPIANTO in CLIENTI 
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // A single statement means nothing partial can remain: the column is either added
                // and committed or the transaction is rolled back.
                fbCmd.CommandText = "ALTER TABLE CLIENTI ADD IMG_IMPIANTO BLOB;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " CLIENTI");
            }
        }
        /// <summary>
        /// Creates SMALL_RILEVAZ_DIRTY, one row per serial number and ID_RILEVAZ, with a timestamp,
        /// a loop type and several text fields.
        /// </summary>
        void Genera_SMALL_RILEVAZ_DIRTY(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // The text columns use CHARACTER SET NONE, so Firebird stores their bytes without
                // a declared character set; DATA and TIPO_LOOP are NOT NULL, so inserts must
                // supply them.
                fbCmd.CommandText = "CREATE TABLE SMALL_RILEVAZ_DIRTY("+
                    "NUMEROSERIE INTEGER NOT NULL,"+
                    "ID_RILEVAZ INTEGER NOT NULL,"+
                    "DATA TIMESTAMP NOT NULL,"+
                    "TIPO_LOOP SMALLINT NOT NULL,"+
                    "DESCRIZIONE VARCHAR(50) CHARACTER SET NONE COLLATE NONE,"+
                    "NOTA1 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "NOTA2 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO1 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO2 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO3 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO4 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "NEWFIELD1 BIGINT,"+
                    "NEWFIELD2 BIGINT,"+
                    "NEWFIELD3 BIGINT,"+
                    "NEWFIELD4 BIGINT," +
                    "CONSTRAINT PK_SMALL_RILEVAZ_DIRTY PRIMARY KEY (NUMEROSERIE,ID_RILEVAZ));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_RILEVAZ_DIRTY TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " SMALL_RILEVAZ_DIRTY");
            }
        }
        /// <summary>
        /// Creates SMALL_ROW_RILEVAZ_DIRTY, holding rows per address keyed by serial number,
        /// ID_RILEVAZ and ADDRESS.
        /// </summary>
        void Genera_SMALL_ROW_RILEVAZ_DIRTY(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // No foreign key links these rows to SMALL_RILEVAZ_DIRTY; the shared NUMEROSERIE
                // and ID_RILEVAZ values are matched only by the code that writes and reads them.
                fbCmd.CommandText = "CREATE TABLE SMALL_ROW_RILEVAZ_DIRTY("+
                    "NUMEROSERIE INTEGER NOT NULL,"+
                    "ID_RILEVAZ INTEGER NOT NULL,"+
                    "ADDRESS SMALLINT NOT NULL,"+
                    "FISICO VARCHAR(20) CHARACTER SET NONE COLLATE NONE,"+
                    "DESCRPUNTO VARCHAR(20) CHARACTER SET NONE COLLATE NONE,"+
                    "DESCRZONA VARCHAR(20) CHARACTER SET NONE COLLATE NONE,"+
                    "DIRTY SMALLINT,"+
                    "NEWFIELD1 BIGINT,"+
                    "NEWFIELD2 BIGINT,"+
                    "NEWFIELD3 BIGINT,"+
                    "NEWFIELD4 BIGINT," +
                    "CONSTRAINT SMALL_ROW_RILEVAZ_DIRTY PRIMARY KEY (NUMEROSERIE, ID_RILEVAZ, ADDRESS));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_ROW_RILEVAZ_DIRTY TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " SMALL_ROW_RILEVAZ_DIRTY");
            }
        }
        /// <summary>
        /// Creates SMALL_RILEVAZ_WT with the same columns and two-column key as
        /// SMALL_RILEVAZ_DIRTY, under a different table and constraint name.
        /// </summary>
        void Genera_SMALL_RILEVAZ_WT(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // The primary key constraint is given the table's own name, SMALL_RILEVAZ_WT.
                fbCmd.CommandText = "CREATE TABLE SMALL_RILEVAZ_WT("+
                    "NUMEROSERIE INTEGER NOT NULL,"+
                    "ID_RILEVAZ INTEGER NOT NULL,"+
                    "DATA TIMESTAMP NOT NULL,"+
                    "TIPO_LOOP SMALLINT NOT NULL,"+
                    "DESCRIZIONE VARCHAR(50) CHARACTER SET NONE COLLATE NONE,"+
                    "NOTA1 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "NOTA2 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO1 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO2 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO3 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "INFO4 VARCHAR(250) CHARACTER SET NONE COLLATE NONE,"+
                    "NEWFIELD1 BIGINT,"+
                    "NEWFIELD2 BIGINT,"+
                    "NEWFIELD3 BIGINT,"+
                    "NEWFIELD4 BIGINT," +
                    "CONSTRAINT SMALL_RILEVAZ_WT PRIMARY KEY (NUMEROSERIE,ID_RILEVAZ));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_RILEVAZ_WT TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " SMALL_RILEVAZ_WT");
            }
        }
        /// <summary>
        /// Creates SMALL_ROW_RILEVAZ_WT, the per-address table matching SMALL_RILEVAZ_WT by serial
        /// number and ID_RILEVAZ.
        /// </summary>
        void Genera_SMALL_ROW_RILEVAZ_WT(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // Same layout as SMALL_ROW_RILEVAZ_DIRTY except that the SMALLINT DIRTY column is
                // replaced by a STAMP text column of up to 50 characters.
                fbCmd.CommandText = "CREATE TABLE SMALL_ROW_RILEVAZ_WT("+
                    "NUMEROSERIE INTEGER NOT NULL,"+
                    "ID_RILEVAZ INTEGER NOT NULL,"+
                    "ADDRESS SMALLINT NOT NULL,"+
                    "FISICO VARCHAR(20) CHARACTER SET NONE COLLATE NONE,"+
                    "DESCRPUNTO VARCHAR(20) CHARACTER SET NONE COLLATE NONE,"+
                    "DESCRZONA VARCHAR(20) CHARACTER SET NONE COLLATE NONE,"+
                    "STAMP VARCHAR(50) CHARACTER SET NONE COLLATE NONE,"+
                    "NEWFIELD1 BIGINT,"+
                    "NEWFIELD2 BIGINT,"+
                    "NEWFIELD3 BIGINT,"+
                    "NEWFIELD4 BIGINT," +
                    "CONSTRAINT SMALL_ROW_RILEVAZ_WT PRIMARY KEY (NUMEROSERIE, ID_RILEVAZ, ADDRESS));";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_ROW_RILEVAZ_WT TO  SYSDBA WITH GRANT OPTION;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " SMALL_ROW_RILEVAZ_WT");
            }
        }
        /// <summary>
        /// Changes SMALL_CENTRALE in one ALTER: SCADMANUTENZIONE becomes BIGINT, and OPTIONS2,
        /// PATTERN and LINGUA are added with default 0.
        /// </summary>
        void Altera_SMALL_CENTRALE_1(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCmd.Connection = miaConn;
                fbCmd.Transaction = fbTrans;
                // All four clauses form one statement, so if any of them fails, for example
                // because one of the columns already exists, none of the changes is committed and
                // the error message naming SMALL_CENTRALE is shown.
                fbCmd.CommandText = "ALTER TABLE SMALL_CENTRALE ALTER COLUMN SCADMANUTENZIONE TYPE BIGINT,ADD OPTIONS2 INTEGER DEFAULT 0,ADD PATTERN INTEGER DEFAULT 0,ADD LINGUA SMALLINT DEFAULT 0;";
                fbCmd.Prepare();
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " SMALL_CENTRALE");
            }
        }
    }
}
