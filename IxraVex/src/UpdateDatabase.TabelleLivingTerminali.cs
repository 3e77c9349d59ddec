/*
 * Creates thirteen LIVING_* tables in a Firebird database, one table per method on the
 * UpdateDatabase form. Each method takes an already open FbConnection and starts a transaction on
 * it. Through one reused command it runs CREATE TABLE, an ALTER TABLE that adds the primary key
 * and a GRANT to SYSDBA, and commits only after all three succeed. The methods share the form's
 * fbTrans field: each clears it, stores its own transaction there and reads it back in its catch
 * block. On any exception a method sets SplashScreen.fl_ChiudiSplash, rolls back, shows a
 * localized message naming the table and returns normally, so the caller cannot tell success from
 * failure.
 */
namespace IxraVex
{
    using FirebirdSql.Data.FirebirdClient;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using myLib;
    using Personal;
    using System.Windows.Forms;

    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Builds LIVING_LOGGER, keyed on (NUMEROSERIE, NUMEROEVENTO, PROGRESSIVO), so one
        /// NUMEROSERIE can hold many events and each event many PROGRESSIVO rows. EVENT_TIME is the
        /// only BIGINT column in these tables (signed 64-bit); the other data columns are INTEGER
        /// (32-bit) or SMALLINT (16-bit). There is no check for an existing table, so calling this
        /// on a database that already has LIVING_LOGGER makes CREATE TABLE fail and leads to the
        /// catch path and its message.
        /// </summary>
        private void Genera_LIVING_LOGGER(FbConnection miaConn)
        {
            try
            {
                // Clearing the shared field first means that if BeginTransaction throws, the catch
                // block sees null and does not roll back a transaction left over from an earlier
                // call.
                fbTrans = null;
                // A new command is made on each call. It is bound to both the connection and the
                // new transaction before any text runs, so all three statements belong to fbTrans
                // and are committed or rolled back together.
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                // SMALLINT columns hold -32768 to 32767, so a value such as 40000 for NUMEROEVENTO
                // is refused by the database on insert. NEW_FIELD1 to NEW_FIELD5 are nullable
                // integers that nothing in these methods fills.
                cmdTemp.CommandText = "CREATE TABLE LIVING_LOGGER (NUMEROSERIE   INTEGER NOT NULL,NUMEROEVENTO  SMALLINT NOT NULL,PROGRESSIVO   SMALLINT NOT NULL,EVENT_TIME    BIGINT,MASK          INTEGER,AGENTE        SMALLINT,LOCAZIONE     SMALLINT,LOGGER_TYPE   SMALLINT,NEW_FIELD1    INTEGER,NEW_FIELD2    INTEGER,NEW_FIELD3    INTEGER,NEW_FIELD4    INTEGER,NEW_FIELD5    INTEGER);";
                // Prepare follows every CommandText assignment, so the command is compiled for the
                // new statement before ExecuteNonQuery runs it.
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                // The key is added as a separate statement inside the same transaction. After
                // commit, a second row with the same triple, for example (5, 1, 0) twice, is
                // rejected by the database.
                cmdTemp.CommandText = "ALTER TABLE LIVING_LOGGER ADD CONSTRAINT PK_LIVING_LOGGER PRIMARY KEY (NUMEROSERIE, NUMEROEVENTO, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                // The GRANT runs in the same transaction, so if it fails, the rollback in the
                // catch block discards the table and key created just before it.
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_LOGGER TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                // Nothing becomes permanent until this commit. An exception from any earlier
                // statement skips it and jumps straight to the catch block.
                fbTrans.Commit();
            }
            catch
            {
                // This catches every exception type from the try block, whichever statement raised
                // it. The flag is set before the message box is shown.
                SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is null here only when the failure came from BeginTransaction or before
                // it, because the field was cleared at the start of the method.
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                // The text is string 4903 from the global string table, with the table name
                // appended so the user can tell which of the thirteen tables failed. The exception
                // itself is neither shown nor rethrown.
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_LOGGER");
            }
        }

        /// <summary>
        /// Same sequence for LIVING_MACRO, keyed on (NUMEROSERIE, NUMEROMACRO, PROGRESSIVO). ICONA
        /// is the only data column besides the four spare NEW_FIELD integers.
        /// </summary>
        private void Genera_LIVING_MACRO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_MACRO (NUMEROSERIE  INTEGER NOT NULL,NUMEROMACRO  SMALLINT NOT NULL,PROGRESSIVO  SMALLINT NOT NULL,ICONA        SMALLINT,NEW_FIELD1   INTEGER,NEW_FIELD2   INTEGER,NEW_FIELD3   INTEGER,NEW_FIELD4   INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_MACRO ADD CONSTRAINT PK_LIVING_MACRO PRIMARY KEY (NUMEROSERIE, NUMEROMACRO, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_MACRO TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_MACRO");
            }
        }

        /// <summary>
        /// Builds LIVING_MESSAGGI, keyed on (NUMEROSERIE, NUMEROMESS, PROGRESSIVO). DESCRIZIONE,
        /// NOTE and TTS are VARCHAR(100), so the database refuses a longer string on insert or
        /// update. Its spare columns are named NEW_FIELD_1 and so on with an underscore, unlike
        /// NEW_FIELD1 in LIVING_LOGGER, so SQL that names them cannot be copied unchanged between
        /// tables.
        /// </summary>
        private void Genera_LIVING_MESSAGGI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_MESSAGGI (NUMEROSERIE   INTEGER NOT NULL,NUMEROMESS    SMALLINT NOT NULL,PROGRESSIVO   SMALLINT NOT NULL,NMSG          INTEGER,DESCRIZIONE   VARCHAR(100),TIPOCODIFICA  INTEGER,NOTE          VARCHAR(100),TTS           VARCHAR(100),NEW_FIELD_1   INTEGER,NEW_FIELD_2   INTEGER,NEW_FIELD_3   INTEGER,NEW_FIELD_4   SMALLINT,NEW_FIELD_5   SMALLINT);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_MESSAGGI ADD CONSTRAINT PK_LIVING_MESSAGGI PRIMARY KEY (NUMEROSERIE, NUMEROMESS, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_MESSAGGI TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_MESSAGGI");
            }
        }

        /// <summary>
        /// Builds LIVING_MESSAGGI_BUFF, the only table here whose key is the single column
        /// NUMEROSERIE, so it holds at most one row per NUMEROSERIE.
        /// </summary>
        private void Genera_LIVING_MESSAGGI_BUFF(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                // BUFF is BLOB SUB_TYPE 0, a binary blob with no declared length limit. SEGMENT
                // SIZE 80 only sets the segment length used by default, not the blob size.
                cmdTemp.CommandText = "CREATE TABLE LIVING_MESSAGGI_BUFF (NUMEROSERIE  INTEGER NOT NULL,BUFF         BLOB SUB_TYPE 0 SEGMENT SIZE 80,NEW_FIELD_1  INTEGER,NEW_FIELD_2  INTEGER,NEW_FIELD_3  INTEGER,NEW_FIELD_4  INTEGER,NEW_FIELD_5  INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_MESSAGGI_BUFF ADD CONSTRAINT PK_LIVING_MESSAGGI_BUFF PRIMARY KEY (NUMEROSERIE);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_MESSAGGI_BUFF TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_MESSAGGI_BUFF");
            }
        }

        /// <summary>
        /// Builds LIVING_MODI_INSERIMENTO, keyed on (NUMEROSERIE, NUMEROMODO, PROGRESSIVO). Each
        /// key row carries nine SMALLINT columns MODO0 to MODO8 plus ICONA, 17 columns in all.
        /// </summary>
        private void Genera_LIVING_MODI_INSERIMENTO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_MODI_INSERIMENTO (NUMEROSERIE  INTEGER NOT NULL,NUMEROMODO   SMALLINT NOT NULL,PROGRESSIVO  SMALLINT NOT NULL,MODO0        SMALLINT,MODO1        SMALLINT,MODO2        SMALLINT,MODO3        SMALLINT,MODO4        SMALLINT,MODO5        SMALLINT,MODO6        SMALLINT,MODO7        SMALLINT,MODO8        SMALLINT,ICONA        SMALLINT,NEW_FIELD1   INTEGER,NEW_FIELD2   INTEGER,NEW_FIELD3   INTEGER,NEW_FIELD4   INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_MODI_INSERIMENTO ADD CONSTRAINT PK_LIVING_MODI_INSERIMENTO PRIMARY KEY (NUMEROSERIE, NUMEROMODO, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_MODI_INSERIMENTO TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_MODI_INSERIMENTO");
            }
        }

        /// <summary>
        /// Builds LIVING_NUMTEL, keyed on (NUMEROSERIE, NUMEROTELEFONO, PROGRESSIVO). NUMERO is
        /// VARCHAR(40) and CODICE_CLIENTE VARCHAR(10); SQUILLI, TENTATIVI, RIPETIZIONE, LISTEN_TIME
        /// and TIPO are SMALLINT, so each is limited to 32767.
        /// </summary>
        private void Genera_LIVING_NUMTEL(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                // The spare columns here are NEW_FIELD1, NEW_FIELD2, NEW_FIELD3 and NEW_FIELD5.
                // Code naming them must use exactly these names.
                cmdTemp.CommandText = "CREATE TABLE LIVING_NUMTEL (NUMEROSERIE     INTEGER NOT NULL,NUMEROTELEFONO  SMALLINT NOT NULL,PROGRESSIVO     SMALLINT NOT NULL,NUMERO          VARCHAR(40),NUMTELDATA      SMALLINT,NEW_FIELD1      INTEGER,NEW_FIELD2      INTEGER,NEW_FIELD3      INTEGER,NEW_FIELD5      INTEGER,TIPO            SMALLINT,LISTEN_TIME     SMALLINT,CODICE_CLIENTE  VARCHAR(10),SQUILLI         SMALLINT,TENTATIVI       SMALLINT,RIPETIZIONE     SMALLINT);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_NUMTEL ADD CONSTRAINT PK_LIVING_NUMTEL PRIMARY KEY (NUMEROSERIE, NUMEROTELEFONO, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_NUMTEL TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_NUMTEL");
            }
        }

        /// <summary>
        /// Builds LIVING_PROXI, keyed on (NUMEROSERIE, NUMEROPROXI, PROGRESSIVO). AREE is an
        /// INTEGER, followed by four pairs of SMALLINT columns, ROSSO, GIALLO, VERDE and BLU, each
        /// with a _TIPO and a _PARAMETRO.
        /// </summary>
        private void Genera_LIVING_PROXI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_PROXI (NUMEROSERIE       INTEGER NOT NULL,NUMEROPROXI       SMALLINT NOT NULL,PROGRESSIVO       SMALLINT NOT NULL,AREE              INTEGER,ROSSO_TIPO        SMALLINT,ROSSO_PARAMETRO   SMALLINT,GIALLO_TIPO       SMALLINT,GIALLO_PARAMETRO  SMALLINT,VERDE_TIPO        SMALLINT,VERDE_PARAMETRO   SMALLINT,BLU_TIPO          SMALLINT,BLU_PARAMETRO     SMALLINT,NEW_FIELD1        INTEGER,NEW_FIELD2        INTEGER,NEW_FIELD3        INTEGER,NEW_FIELD4        INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_PROXI ADD CONSTRAINT PK_LIVING_PROXI PRIMARY KEY (NUMEROSERIE, NUMEROPROXI, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_PROXI TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_PROXI");
            }
        }

        /// <summary>
        /// Builds LIVING_TASTIERE, keyed on (NUMEROSERIE, NUMEROTASTIERA, PROGRESSIVO). FLAGS is
        /// declared after the NEW_FIELD columns, so it is the last column in SELECT * order and in
        /// any positional read.
        /// </summary>
        private void Genera_LIVING_TASTIERE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_TASTIERE (NUMEROSERIE     INTEGER NOT NULL,NUMEROTASTIERA  SMALLINT NOT NULL,PROGRESSIVO     SMALLINT NOT NULL,AREE            INTEGER,NEW_FIELD1      INTEGER,NEW_FIELD2      INTEGER,NEW_FIELD3      INTEGER,NEW_FIELD4      INTEGER,FLAGS           SMALLINT);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_TASTIERE ADD CONSTRAINT PK_LIVING_TASTIERE PRIMARY KEY (NUMEROSERIE, NUMEROTASTIERA, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TASTIERE TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_TASTIERE");
            }
        }

        /// <summary>
        /// Builds LIVING_TASTI_FG, one of three tables here with a four-column key. CODICE is also
        /// NOT NULL and part of the key, so rows (1, 2, 3, 10) and (1, 2, 3, 11) can coexist, while
        /// a table keyed only on the first three columns would reject the second.
        /// </summary>
        private void Genera_LIVING_TASTI_FG(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_TASTI_FG (NUMEROSERIE        INTEGER NOT NULL,NUMEROTASTO        SMALLINT NOT NULL,PROGRESSIVO        SMALLINT NOT NULL,CODICE             INTEGER NOT NULL,TIPO               SMALLINT,PARAMETRO          SMALLINT,FUNZIONE_GENERICO  INTEGER,NEW_FIELD1         INTEGER,NEW_FIELD2         INTEGER,NEW_FIELD3         INTEGER,NEW_FIELD4         INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                // CODICE must be given on every insert. Because it is in the key, changing it on a
                // row changes that row's identity.
                cmdTemp.CommandText = "ALTER TABLE LIVING_TASTI_FG ADD CONSTRAINT PK_LIVING_TASTI_FG PRIMARY KEY (NUMEROSERIE, NUMEROTASTO, PROGRESSIVO, CODICE);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TASTI_FG TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_TASTI_FG");
            }
        }

        /// <summary>
        /// Builds LIVING_TAST_MACRO, keyed on (NUMEROSERIE, NUMEROTAST, PROGRESSIVO), with SMALLINT
        /// TIPO, PARAMETRO and OPZIONI and four spare integers.
        /// </summary>
        private void Genera_LIVING_TAST_MACRO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_TAST_MACRO (NUMEROSERIE  INTEGER NOT NULL,NUMEROTAST   SMALLINT NOT NULL,PROGRESSIVO  SMALLINT NOT NULL,TIPO         SMALLINT,PARAMETRO    SMALLINT,OPZIONI      SMALLINT,NEW_FIELD1   INTEGER,NEW_FIELD2   INTEGER,NEW_FIELD3   INTEGER,NEW_FIELD4   INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_TAST_MACRO ADD CONSTRAINT PK_LIVING_TAST_MACRO PRIMARY KEY (NUMEROSERIE, NUMEROTAST, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TAST_MACRO TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_TAST_MACRO");
            }
        }

        /// <summary>
        /// Builds LIVING_TERMINALI, at 20 columns the widest table here. It has SOGLIA1 to SOGLIA5,
        /// BILANCIAMENTO, LIVELLI_1 to LIVELLI_3, TEMPO_MONO, OPT_OUT, TIPO_TERM and PRESENTE, all
        /// SMALLINT, under the key (NUMEROSERIE, NUMEROTERMINALE, PROGRESSIVO).
        /// </summary>
        private void Genera_LIVING_TERMINALI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                cmdTemp.CommandText = "CREATE TABLE LIVING_TERMINALI (NUMEROSERIE      INTEGER NOT NULL,NUMEROTERMINALE  SMALLINT NOT NULL,PROGRESSIVO      SMALLINT NOT NULL,SOGLIA1          SMALLINT,SOGLIA2          SMALLINT,SOGLIA3          SMALLINT,SOGLIA4          SMALLINT,SOGLIA5          SMALLINT,BILANCIAMENTO    SMALLINT,LIVELLI_1        SMALLINT,LIVELLI_2        SMALLINT,LIVELLI_3        SMALLINT,TEMPO_MONO       SMALLINT,OPT_OUT          SMALLINT,TIPO_TERM        SMALLINT,PRESENTE         SMALLINT,NEW_FIELD1       INTEGER,NEW_FIELD2       INTEGER,NEW_FIELD3       INTEGER,NEW_FIELD4       INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_TERMINALI ADD CONSTRAINT PK_LIVING_TERMINALI PRIMARY KEY (NUMEROSERIE, NUMEROTERMINALE, PROGRESSIVO);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TERMINALI TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_TERMINALI");
            }
        }

        /// <summary>
        /// Builds LIVING_TIMER_EXCEPTION. NUMEXC is the fourth key column, so a single timer row
        /// (NUMEROSERIE, NUMEROTIMER, PROGRESSIVO) can own several exception rows, for example
        /// NUMEXC 0, 1 and 2.
        /// </summary>
        private void Genera_LIVING_TIMER_EXCEPTION(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                // Month, day, hour and minute are plain SMALLINT with no CHECK constraint. The
                // table itself accepts values such as month 13 or minute 75, so any range rule has
                // to be kept by the code that writes these rows.
                cmdTemp.CommandText = "CREATE TABLE LIVING_TIMER_EXCEPTION (NUMEROSERIE   INTEGER NOT NULL,NUMEROTIMER   SMALLINT NOT NULL,PROGRESSIVO   SMALLINT NOT NULL,NUMEXC        SMALLINT NOT NULL,MESE_START    SMALLINT,GIORNO_START  SMALLINT,MESE_STOP     SMALLINT,GIORNO_STOP   SMALLINT,H_ON          SMALLINT,MIN_ON        SMALLINT,H_OFF         SMALLINT,MIN_OFF       SMALLINT,NEW_FIELD1    INTEGER,NEW_FIELD2    INTEGER,NEW_FIELD3    INTEGER,NEW_FIELD4    INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_TIMER_EXCEPTION ADD CONSTRAINT PK_LIVING_TIMER_EXCEPTION PRIMARY KEY (NUMEROSERIE, NUMEROTIMER, PROGRESSIVO, NUMEXC);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TIMER_EXCEPTION TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_TIMER_EXCEPTION");
            }
        }

        /// <summary>
        /// Builds LIVING_TIMER_WOD. GIORNOSETTIMANA is the fourth key column, so each timer has at
        /// most one row per distinct GIORNOSETTIMANA value.
        /// </summary>
        private void Genera_LIVING_TIMER_WOD(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand cmdTemp = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                cmdTemp.Connection = miaConn;
                cmdTemp.Transaction = fbTrans;
                // The time columns are declared in the order H_ON, H_OFF, MIN_ON, MIN_OFF, unlike
                // H_ON, MIN_ON, H_OFF, MIN_OFF in LIVING_TIMER_EXCEPTION. Reads by column position
                // must not be shared between the two tables.
                cmdTemp.CommandText = "CREATE TABLE LIVING_TIMER_WOD (NUMEROSERIE      INTEGER NOT NULL,NUMEROTIMER      SMALLINT NOT NULL,PROGRESSIVO      SMALLINT NOT NULL,GIORNOSETTIMANA  SMALLINT NOT NULL,H_ON             SMALLINT,H_OFF            SMALLINT,MIN_ON           SMALLINT,MIN_OFF          SMALLINT,NEW_FIELD1       INTEGER,NEW_FIELD2       INTEGER,NEW_FIELD3       INTEGER,NEW_FIELD4       INTEGER);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "ALTER TABLE LIVING_TIMER_WOD ADD CONSTRAINT PK_LIVING_TIMER_WOD PRIMARY KEY (NUMEROSERIE, NUMEROTIMER, PROGRESSIVO, GIORNOSETTIMANA);";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TIMER_WOD TO  SYSDBA WITH GRANT OPTION;";
                cmdTemp.Prepare();
                cmdTemp.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (this.fbTrans != null)
                {
                    this.fbTrans.Rollback();
                }
                // As in every method here, control returns to the caller after the message. A
                // later method called on the same connection starts its own transaction, because
                // fbTrans is cleared and reassigned at its start.
                MessageBox.Show(StringheFunct.CercaStringa(4903, this._DatiGlobali.StringheGlobali, 0, true) + " LIVING_TIMER_WOD");
            }
        }
    }
}
