/*
 * Creates the LIVING_* tables of a Firebird database, one table per method. Each method runs the
 * same three statements in order: CREATE TABLE, ALTER TABLE to add a composite primary key, and a
 * GRANT of all table privileges to SYSDBA. The statements run in a transaction opened on the given
 * connection and kept in the shared field fbTrans, and are committed only after all three succeed.
 * Any exception is handled inside the method and shown as a message naming the table, so callers
 * simply go on to the next call. Because fbTrans is shared, calls must not overlap.
 */
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using myLib;
using Personal;
using globaldef;
using System.Drawing.Imaging;

namespace IxraVex

{
    public partial class UpdateDatabase : Form
    {
        #region CREATE TABLE

        /// <summary>
        /// Builds LIVING_SMARTLAN, keyed by serial number and progressive, so one NUMEROSERIE can
        /// hold several rows: (1000, 1) and (1000, 2) coexist, while a second (1000, 1) is rejected
        /// by the key. The miaConn connection must already be open, since BeginTransaction is
        /// called on it directly.
        /// </summary>
        private void Genera_LIVING_SMARTLAN(FbConnection miaConn)
        {


            try
            {
                // Clearing the shared field first means that if BeginTransaction throws, the catch
                // block sees null and skips Rollback instead of acting on a transaction left over
                // from an earlier call.
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                // One transaction covers the CREATE, the ALTER and the GRANT, so the commit below
                // applies them together, and a failure at any step lets the catch roll back
                // whatever of the group has already run.
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

              // Only the two key columns are NOT NULL, so a row can be inserted with just
              // NUMEROSERIE and PROGRESSIVO. PROGRESSIVO is SMALLINT, limited to -32768..32767.
              // PORT and PROTOCOLLO are INTEGER while MAILSERVERPORT and WEBSERVERPORT are
              // VARCHAR(255), so code reading them must use the matching type. The statement
              // fails, and the catch runs, if LIVING_SMARTLAN already exists.
              fbCom.CommandText = "CREATE TABLE LIVING_SMARTLAN (NUMEROSERIE         INTEGER NOT NULL," +
                       "PROGRESSIVO         SMALLINT NOT NULL," +
                       "MAC                 VARCHAR(255)," +
                       "BOOTPROTO           VARCHAR(255)," +
                       "PROTOCOLLO          INTEGER," +
                       "MEDIA               VARCHAR(255)," +
                       "IP                  VARCHAR(255)," +
                       "NETMASK             VARCHAR(255)," +
                       "BROADCAST           VARCHAR(255)," +
                       "GATEWAY             VARCHAR(255)," +
                       "DNS                 VARCHAR(255)," +
                       "SERVER              VARCHAR(255)," +
                       "TXTFROM             VARCHAR(255)," +
                       "PORT                INTEGER," +
                       "NOMEUTENTE          VARCHAR(255)," +
                       "PASS                VARCHAR(255)," +
                       "OBJECTEMAILMESSAGE  VARCHAR(255)," +
                       "MAILSERVERADDRESS   VARCHAR(255)," +
                       "MAILSERVERPORT      VARCHAR(255)," +
                       "MAILSENDER          VARCHAR(255)," +
                       "NEW_FIELD1          BIGINT," +
                       "NEW_FIELD2          BIGINT," +
                       "NEW_FIELD3          BIGINT," +
                       "NEW_FIELD4          BIGINT," +

                       "DYNDNSDOMAINNAME    VARCHAR(255)," +
                       "DYNDNSPASSWORD      VARCHAR(255)," +
                       "DYNDNSREFRESH       VARCHAR(255)," +
                       "DYNDNSUSERNAME      VARCHAR(255)," +
                       "WEBSERVERPORT       VARCHAR(255)," +
                       "MAILSERVERNOMEUTENTE  VARCHAR(255)," +
                       "MAILSERVERPASSWORD    VARCHAR(255));";
                // Prepare compiles the statement on the server before it runs; the same command
                // object is reused for the next statements by replacing CommandText, with Prepare
                // called again for each new text.
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                // The constraint name PK_LIVING_SMARTLAN must be unique in the database, so this
                // step also fails if a constraint of that name is already present.
                fbCom.CommandText = "ALTER TABLE LIVING_SMARTLAN ADD CONSTRAINT PK_LIVING_SMARTLAN PRIMARY KEY (NUMEROSERIE, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                // Grants every table privilege to SYSDBA, and WITH GRANT OPTION lets that user
                // pass them on to others.
                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SMARTLAN TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                // None of the three statements is permanent until this commit; the committed
                // transaction object stays in fbTrans until the next method of this group resets
                // it.
                fbTrans.Commit();
            }
            catch
            {
                // Set first, before the rollback and the modal message box, so the flag is raised
                // even if the rollback below throws.
                SplashScreen.fl_ChiudiSplash = true;
                // The null test covers a failure in BeginTransaction itself. An exception thrown
                // by Rollback is not caught here and leaves the method before the message is
                // shown.
                if (fbTrans != null)
                    fbTrans.Rollback();

                // The exception is swallowed: the method returns normally, and the only sign of
                // failure is this message, built from entry 4903 of the global string table with
                // the table name appended so the user can tell which table failed.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_SMARTLAN");
            }
        }
        /// <summary>
        /// Builds LIVING_SMARTLAN_AB with a three-part key (NUMEROSERIE, NUMERODEV, PROGRESSIVO),
        /// so the same progressive can repeat under each NUMERODEV: (1000, 1, 5) and (1000, 2, 5)
        /// are distinct rows.
        /// </summary>
        private void Genera_LIVING_SMARTLAN_AB(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // NUMERODEV and PROGRESSIVO are SMALLINT, limiting them to -32768..32767; ID is
                // the only INTEGER data column, the spares are BIGINT, and every non-key column
                // accepts NULL.
                fbCom.CommandText = "CREATE TABLE LIVING_SMARTLAN_AB (NUMEROSERIE  INTEGER NOT NULL," +
                       "NUMERODEV    SMALLINT NOT NULL," +
                       "PROGRESSIVO  SMALLINT NOT NULL," +
                       "ID           INTEGER," +
                       "EMAIL        VARCHAR(255)," +
                       "NOME         VARCHAR(255)," +
                       "NEW_FIELD1   BIGINT," +
                       "NEW_FIELD2   BIGINT," +
                       "NEW_FIELD3   BIGINT," +
                       "NEW_FIELD4   BIGINT);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                // Runs inside the same transaction as the CREATE, so if adding this constraint
                // fails, the catch rolls back the transaction that holds both statements.
                fbCom.CommandText = "ALTER TABLE LIVING_SMARTLAN_AB ADD CONSTRAINT PK_LIVING_SMARTLAN_AB PRIMARY KEY (NUMEROSERIE, NUMERODEV, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SMARTLAN_AB TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                // Same failure path as the other methods; only the table name appended to message
                // 4903 differs.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_SMARTLAN_AB");
            }

        }
        /// <summary>
        /// Builds LIVING_VIARADIO, keyed like LIVING_SMARTLAN by (NUMEROSERIE, PROGRESSIVO) only,
        /// so each serial number can have several radio rows told apart by PROGRESSIVO.
        /// </summary>
        private void Genera_LIVING_VIARADIO(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // EXP_WIRELESS is a 64-bit BIGINT, while the spare NEW_FIELD1..NEW_FIELD5 columns
                // here are INTEGER, unlike the BIGINT spares of the SMARTLAN tables.
                fbCom.CommandText = "CREATE TABLE LIVING_VIARADIO (NUMEROSERIE     INTEGER NOT NULL," +
                       "PROGRESSIVO     SMALLINT NOT NULL," +
                       "RADIOINTERFACE  SMALLINT," +
                       "RADIOTYPE       VARCHAR(255)," +
                       "RADIORELEASE    VARCHAR(255)," +
                       "EXP_WIRELESS    BIGINT," +
                       "NEW_FIELD1      INTEGER," +
                       "NEW_FIELD2      INTEGER," +
                       "NEW_FIELD3      INTEGER," +
                       "NEW_FIELD4      INTEGER," +
                       "NEW_FIELD5      INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "ALTER TABLE LIVING_VIARADIO ADD CONSTRAINT PK_LIVING_VIARADIO PRIMARY KEY (NUMEROSERIE, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_VIARADIO TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                // Reached only when all three statements succeed; on any earlier exception control
                // jumps to the catch and this commit never runs.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_VIARADIO");
            }
        }
        /// <summary>
        /// Creates a table named LIVING_WLSPGMDATA, without the underscores of the method name; the
        /// message in the catch uses the table name, not the method name.
        /// </summary>
        private void Genera_LIVING_WLS_PGM_DATA(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // All three key columns are INTEGER here, so PROGRESSIVO can go beyond the
                // SMALLINT limit of 32767 that applies in several other tables.
                fbCom.CommandText = "CREATE TABLE LIVING_WLSPGMDATA (NUMEROSERIE      INTEGER NOT NULL," +
                        "NUMEROTERMINALE  INTEGER NOT NULL," +
                        "PROGRESSIVO      INTEGER NOT NULL," +
                        "SENSITIVITY      SMALLINT," +
                        "SENSOR_DATA      SMALLINT," +
                        "NEW_FIELD1       INTEGER," +
                        "NEW_FIELD2       INTEGER," +
                        "NEW_FIELD3       INTEGER," +
                        "NEW_FIELD4       INTEGER," +
                        "NEW_FIELD5       INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                // A row is identified by serial number, terminal number and progressive: (1000, 3,
                // 1) and (1000, 4, 1) can both exist, but a repeated (1000, 3, 1) is rejected.
                fbCom.CommandText = "ALTER TABLE LIVING_WLSPGMDATA ADD CONSTRAINT PK_LIVING_WLSPGMDATA PRIMARY KEY (NUMEROSERIE, NUMEROTERMINALE, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_WLSPGMDATA TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            { 
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_WLSPGMDATA");
            }
         }
        /// <summary>
        /// Creates LIVING_SMARTLAN_MAIL, whose name differs from the method's EMAIL suffix; its key
        /// is (NUMEROSERIE, AR, PROGRESSIVO), all three INTEGER.
        /// </summary>
        private void Genera_LIVING_SMARTLAN_EMAIL(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // ADDRESS is an INTEGER, not text, and BODY and ATTACHMENT hold at most 255
                // characters; the database rejects a longer value on insert or update.
                fbCom.CommandText = "CREATE TABLE LIVING_SMARTLAN_MAIL (NUMEROSERIE  INTEGER NOT NULL," +
                       "AR           INTEGER NOT NULL," +
                       "PROGRESSIVO  INTEGER NOT NULL," +
                       "ID           INTEGER," +
                       "SEL          SMALLINT," +
                       "MODE         SMALLINT," +
                       "ADDRESS      INTEGER," +
                       "BODY         VARCHAR(255)," +
                       "INSLOG       SMALLINT," +
                       "ATTACHMENT   VARCHAR(255)," +
                       "NEW_FIELD1   BIGINT," +
                       "NEW_FIELD2   BIGINT," +
                       "NEW_FIELD3   BIGINT," +
                       "NEW_FIELD4   BIGINT);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                // With AR as the middle key part, the same PROGRESSIVO can appear once for each AR
                // value under one serial number, e.g. (1000, 0, 1) and (1000, 1, 1).
                fbCom.CommandText = "ALTER TABLE LIVING_SMARTLAN_MAIL ADD CONSTRAINT PK_LIVING_SMARTLAN_MAIL PRIMARY KEY (NUMEROSERIE, AR, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SMARTLAN_MAIL TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_SMARTLAN_MAIL");
            }
        }
        /// <summary>
        /// Builds LIVING_AREE, keyed by (NUMEROSERIE, NUMERODEV, PROGRESSIVO), where NUMERODEV and
        /// PROGRESSIVO are SMALLINT.
        /// </summary>
        private void Genera_LIVING_AREE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // The TEMPO_ columns and OPT_AREA are SMALLINT, so any stored value must lie
                // within -32768..32767; the four spares are INTEGER.
                fbCom.CommandText = "CREATE TABLE LIVING_AREE (NUMEROSERIE      INTEGER NOT NULL," +

                        "NUMERODEV        SMALLINT NOT NULL," +
                        "PROGRESSIVO      SMALLINT NOT NULL," +
                        "TEMPO_USCITA     SMALLINT," +
                        "TEMPO_INGRESSO   SMALLINT," +
                        "TEMPO_PREAVVISO  SMALLINT," +
                        "TEMPO_AND        SMALLINT," +
                        "TEMPO_RONDA      SMALLINT," +
                        "OPT_AREA         SMALLINT," +
                        "NEW_FIELD1       INTEGER," +
                        "NEW_FIELD2       INTEGER," +
                        "NEW_FIELD3       INTEGER," +
                        "NEW_FIELD4       INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                // Same key shape as LIVING_SMARTLAN_AB, so rows of the two tables can be matched
                // on (NUMEROSERIE, NUMERODEV, PROGRESSIVO).
                fbCom.CommandText = "ALTER TABLE LIVING_AREE ADD CONSTRAINT PK_LIVING_AREE PRIMARY KEY (NUMEROSERIE, NUMERODEV, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_AREE TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_AREE");
            }
        }
        /// <summary>
        /// Builds LIVING_CHIAVI, keyed by (NUMEROSERIE, NUMEROCHIAVE, PROGRESSIVO), with the last
        /// two key parts as SMALLINT.
        /// </summary>
        private void Genera_LIVING_CHIAVI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // AREE is INTEGER while MACRO, OPZIONI, TIMER, ABILITATO and PARAMETRO are
                // SMALLINT. PARAMETRO comes after the spare NEW_FIELD columns, so code that reads
                // columns by position sees it last, at index 12 counting from 0.
                fbCom.CommandText = "CREATE TABLE LIVING_CHIAVI (NUMEROSERIE   INTEGER NOT NULL," +
                       "NUMEROCHIAVE  SMALLINT NOT NULL," +
                       "PROGRESSIVO   SMALLINT NOT NULL," +
                       "AREE          INTEGER," +
                       "MACRO         SMALLINT," +
                       "OPZIONI       SMALLINT," +
                       "TIMER         SMALLINT," +
                       "ABILITATO     SMALLINT," +
                       "NEW_FIELD1    INTEGER," +
                       "NEW_FIELD2    INTEGER," +
                       "NEW_FIELD3    INTEGER," +
                       "NEW_FIELD4    INTEGER,"+
                       "PARAMETRO     SMALLINT);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "ALTER TABLE LIVING_CHIAVI ADD CONSTRAINT PK_LIVING_CHIAVI PRIMARY KEY (NUMEROSERIE, NUMEROCHIAVE, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_CHIAVI TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                // Commits the table, its key and its grant together; if this line is not reached
                // the catch leaves the database without LIVING_CHIAVI.
                fbTrans.Commit();
            }
            catch
            { 
                 SplashScreen.fl_ChiudiSplash = true;
                 if (fbTrans != null)
                     fbTrans.Rollback();

                 MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_CHIAVI");
             }
         }
        /// <summary>
        /// Builds LIVING_CODICI, keyed by (NUMEROSERIE, NUMEROCODICE, PROGRESSIVO), all three
        /// INTEGER.
        /// </summary>
        private void Genera_LIVING_CODICI(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // OUT_ENABLE1 to OUT_ENABLE7 are seven separate SMALLINT columns rather than one
                // combined value; AREE and MENU_ABILITATI are INTEGER like the key columns.
                fbCom.CommandText = "CREATE TABLE LIVING_CODICI (NUMEROSERIE     INTEGER NOT NULL," +
                       "NUMEROCODICE    INTEGER NOT NULL," +
                       "PROGRESSIVO     INTEGER NOT NULL," +
                       "AREE            INTEGER," +
                       "MENU_ABILITATI  INTEGER," +
                       "OPZIONI         SMALLINT," +
                       "TIMER           SMALLINT," +
                       "OUT_ENABLE1     SMALLINT," +
                       "OUT_ENABLE2     SMALLINT," +
                       "OUT_ENABLE3     SMALLINT," +
                       "OUT_ENABLE4     SMALLINT," +
                       "OUT_ENABLE5     SMALLINT," +
                       "OUT_ENABLE6     SMALLINT," +
                       "OUT_ENABLE7     SMALLINT," +
                       "NEW_FIELD1      INTEGER," +
                       "NEW_FIELD2      INTEGER," +
                       "NEW_FIELD3      INTEGER," +
                       "NEW_FIELD4      INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "ALTER TABLE LIVING_CODICI ADD CONSTRAINT PK_LIVING_CODICI PRIMARY KEY (NUMEROSERIE, NUMEROCODICE, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_CODICI TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_CODICI");
            }
        }
        /// <summary>
        /// Builds LIVING_DESCRIZIONI, keyed by (NUMEROSERIE, TIPO, PROGRESSIVO), so one serial
        /// number holds a separate run of progressives for each TIPO: (1000, 2, 7) and (1000, 3, 7)
        /// are different rows.
        /// </summary>
        private void Genera_LIVING_DESCRIZIONI(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // DESCRIZIONE holds at most 100 characters, and the spare columns are named
                // NEW_FIELD_1..NEW_FIELD_5, with an underscore before the digit, unlike the spares
                // of the other tables.
                fbCom.CommandText = "CREATE TABLE LIVING_DESCRIZIONI (NUMEROSERIE  INTEGER NOT NULL," +
                        "TIPO         INTEGER NOT NULL," +
                        "PROGRESSIVO  INTEGER NOT NULL," +
                        "DESCRIZIONE  VARCHAR(100)," +
                        "NEW_FIELD_1  INTEGER," +
                        "NEW_FIELD_2  INTEGER," +
                        "NEW_FIELD_3  INTEGER," +
                        "NEW_FIELD_4  INTEGER," +
                        "NEW_FIELD_5  INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "ALTER TABLE LIVING_DESCRIZIONI ADD CONSTRAINT PK_LIVING_DESCRIZIONI PRIMARY KEY (NUMEROSERIE, TIPO, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_DESCRIZIONI TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_DESCRIZIONI");
            }
        }
        /// <summary>
        /// Builds LIVING_EVENTO, keyed by (NUMEROSERIE, NUMEROEVENTO, PROGRESSIVO), all INTEGER.
        /// </summary>
        private void Genera_LIVING_EVENTO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // DESCRIZIONE here is limited to 40 characters, shorter than the 100 allowed in
                // LIVING_DESCRIZIONI and LIVING_ICONA; NUMTELON_CLASSCODE and NUMTELOFF_LOGGABLE
                // are INTEGER while the other data columns are SMALLINT.
                fbCom.CommandText = "CREATE TABLE LIVING_EVENTO (NUMEROSERIE         INTEGER NOT NULL," +
                       "NUMEROEVENTO        INTEGER NOT NULL," +
                       "PROGRESSIVO         INTEGER NOT NULL," +
                       "DESCRIZIONE         VARCHAR(40)," +
                       "NUMTELON_CLASSCODE  INTEGER," +
                       "NUMTELOFF_LOGGABLE  INTEGER," +
                       "MESS_ATT_RIP_AUTO   SMALLINT," +
                       "MESSAGGIO_TIPO      SMALLINT," +
                       "MESSAGGIO_A         SMALLINT," +
                       "MESSAGGIO_B         SMALLINT," +
                       "USCITA_ON           SMALLINT," +
                       "USCITA_OFF          SMALLINT," +
                       "EVENT_CODE_ATT      SMALLINT," +
                       "EVENT_CODE_RIP      SMALLINT," +
                       "NEW_FIELD1          INTEGER," +
                       "NEW_FIELD2          INTEGER," +
                       "NEW_FIELD3          INTEGER," +
                       "NEW_FIELD4          INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "ALTER TABLE LIVING_EVENTO ADD CONSTRAINT PK_LIVING_EVENTO PRIMARY KEY (NUMEROSERIE, NUMEROEVENTO, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EVENTO TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_EVENTO");
            }
        }
        /// <summary>
        /// Builds LIVING_EXPANDER, the smallest layout here: the two-part key (NUMEROSERIE,
        /// PROGRESSIVO), one BIGINT column PRESENTE and four INTEGER spares.
        /// </summary>
        private void Genera_LIVING_EXPANDER(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                fbCom.CommandText = "CREATE TABLE LIVING_EXPANDER (NUMEROSERIE  INTEGER NOT NULL," +
                       "PROGRESSIVO  INTEGER NOT NULL," +
                       "PRESENTE     BIGINT," +
                       "NEW_FIELD1   INTEGER," +
                       "NEW_FIELD2   INTEGER," +
                       "NEW_FIELD3   INTEGER," +
                       "NEW_FIELD4   INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                // With only two key parts, each serial number has at most one row per PROGRESSIVO
                // value.
                fbCom.CommandText = "ALTER TABLE LIVING_EXPANDER ADD CONSTRAINT PK_LIVING_EXPANDER PRIMARY KEY (NUMEROSERIE, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EXPANDER TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_EXPANDER");
            }
        }
        /// <summary>
        /// Builds the widest of these tables: key (NUMEROSERIE, NUMEROICONA, PROGRESSIVO), a
        /// 100-character DESCRIZIONE, 42 SMALLINT columns B0..B41 and four INTEGER spares, 50
        /// columns in all.
        /// </summary>
        private void Genera_LIVING_ICONA(FbConnection miaConn)
        {


            try
            {
                fbTrans = null;
                FbCommand fbCom = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                fbCom.Connection = miaConn;
                fbCom.Transaction = fbTrans;

                // Each Bn is its own SMALLINT column, so a query must name all 42 to read them;
                // since this CREATE runs only when the table is built, a new Bn column would not
                // reach databases where LIVING_ICONA already exists.
                fbCom.CommandText = "CREATE TABLE LIVING_ICONA (NUMEROSERIE  INTEGER NOT NULL," +
                        "NUMEROICONA  SMALLINT NOT NULL," +
                        "PROGRESSIVO  SMALLINT NOT NULL," +
                        "DESCRIZIONE  VARCHAR(100)," +
                        "B0           SMALLINT," +
                        "B1           SMALLINT," +
                        "B2           SMALLINT," +
                        "B3           SMALLINT," +
                        "B4           SMALLINT," +
                        "B5           SMALLINT," +
                        "B6           SMALLINT," +
                        "B7           SMALLINT," +
                        "B8           SMALLINT," +
                        "B9           SMALLINT," +
                        "B10          SMALLINT," +
                        "B11          SMALLINT," +
                        "B12          SMALLINT," +
                        "B13          SMALLINT," +
                        "B14          SMALLINT," +
                        "B15          SMALLINT," +
                        "B16          SMALLINT," +
                        "B17          SMALLINT," +
                        "B18          SMALLINT," +
                        "B19          SMALLINT," +
                        "B20          SMALLINT," +
                        "B21          SMALLINT," +
                        "B22          SMALLINT," +
                        "B23          SMALLINT," +
                        "B24          SMALLINT," +
                        "B25          SMALLINT," +
                        "B26          SMALLINT," +
                        "B27          SMALLINT," +
                        "B28          SMALLINT," +
                        "B29          SMALLINT," +
                        "B30          SMALLINT," +
                        "B31          SMALLINT," +
                        "B32          SMALLINT," +
                        "B33          SMALLINT," +
                        "B34          SMALLINT," +
                        "B35          SMALLINT," +
                        "B36          SMALLINT," +
                        "B37          SMALLINT," +
                        "B38          SMALLINT," +
                        "B39          SMALLINT," +
                        "B40          SMALLINT," +
                        "B41          SMALLINT," +
                        "NEW_FIELD1   INTEGER," +
                        "NEW_FIELD2   INTEGER," +
                        "NEW_FIELD3   INTEGER," +
                        "NEW_FIELD4   INTEGER);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "ALTER TABLE LIVING_ICONA ADD CONSTRAINT PK_LIVING_ICONA PRIMARY KEY (NUMEROSERIE, NUMEROICONA, PROGRESSIVO);";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();

                fbCom.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ICONA TO  SYSDBA WITH GRANT OPTION;";
                fbCom.Prepare();
                fbCom.ExecuteNonQuery();
                // The commit is the last statement of the try, so the table exists only when its
                // key and grant also succeeded.
                fbTrans.Commit();
            }
            catch
            { 
                // As in the other methods, the flag is set, the transaction is rolled back when
                // one was opened, and the method returns without rethrowing.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_ICONA");
            }
        }


        #endregion
    }
}
