/*
 * Creates the Firebird tables whose names start with SP_, one private method per table, each
 * working on an FbConnection the caller has already opened. Each method clears the shared fbTrans
 * field and begins a transaction on that connection. It then runs a prepared CREATE TABLE and a
 * prepared GRANT of DELETE, INSERT, REFERENCES, SELECT and UPDATE to SYSDBA, and commits both
 * together. Any exception is caught inside the method, which then sets
 * SplashScreen.fl_ChiudiSplash, rolls back and shows a message with the table name appended, so
 * the caller cannot tell success from failure by the return. Because every method stores its
 * transaction in the same fbTrans field, the methods must run one after another, never
 * overlapping.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Personal;
using System;
using System.Windows.Forms;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Creates SP_EXPIOLINE and its grants in one transaction. If the table already exists, the
        /// CREATE fails and the method ends in the error dialog rather than an exception, so
        /// calling it twice on the same database shows the dialog on the second call.
        /// </summary>
        private void Genera_SP_EXPIOLINE(FbConnection miaConn)
        {
            try
            {
                // A single command object carries both statements, so the CREATE and the GRANT
                // share the transaction bound just below.
                FbCommand myCmd = new FbCommand();
                // Clearing the shared field first means that if BeginTransaction throws, the catch
                // block sees null and skips Rollback instead of acting on a transaction left in
                // fbTrans by an earlier Genera_ call.
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                // Connection and Transaction are both set before Prepare, because the command must
                // run inside fbTrans for the CREATE and the GRANT to commit or roll back as a
                // unit.
                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // Only the three key columns are NOT NULL; every other column accepts null. The
                // primary key on (NUMEROSERIE,NUMLINE,CENTRALE) makes each triple unique, so rows
                // (100,1,0) and (100,1,1) can coexist but a second (100,1,0) is rejected. Each
                // string piece ends in a comma, which separates it from the next column definition
                // once the pieces are joined.
                myCmd.CommandText = "CREATE TABLE SP_EXPIOLINE(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "NUMLINE Smallint NOT NULL," +
                                           "TIPOLOGY Smallint," +
                                           "BI_ALLZONES Bigint," +
                                           "BI_DESCRIZIONE Varchar(40)," +
                                           "BI_GROUP1 Smallint," +
                                           "BI_GROUP2 Smallint," +
                                           "BI_GROUP3 Smallint," +
                                           "BI_INPUTOPTION Smallint," +
                                           "BI_MASKGROUP1 Bigint," +
                                           "BI_MASKGROUP2 Bigint," +
                                           "BI_MASKGROUP3 Bigint," +
                                           "BI_MASKPANEL Bigint," +
                                           "BI_MASKZONA_A Bigint," +
                                           "BI_MASKZONA_B Bigint," +
                                           "BI_SPECIALACTION Smallint," +
                                           "BI_TIPOLOGY Smallint," +
                                           "BI_ZONA_A Smallint," +
                                           "BI_ZONA_B Smallint," +
                                           "BI_ZONA_C Smallint," +
                                           "BN_DESCRIZIONE Varchar(40)," +
                                           "BN_ENDURANCE Bigint," +
                                           "BN_FOLLOWSIGNAL Smallint," +
                                           "BN_GROUP1 Smallint," +
                                           "BN_GROUP2 Smallint," +
                                           "BN_GROUP3 Smallint," +
                                           "BN_GROUPPATTERN Smallint," +
                                           "BN_LOOPTRIGGER Smallint," +
                                           "BN_MASKPATTERN Bigint," +
                                           "BN_OUTMASKPANEL Bigint," +
                                           "BN_OUTMASKZONA_A Bigint," +
                                           "BN_OUTMASKZONA_B Bigint," +
                                           "BN_OUTPUTOPTION Smallint," +
                                           "BN_POINTMASK Bigint," +
                                           "BN_POINTTRIGGER Smallint," +                                          
                                           "BN_ZONA_A Smallint," +
                                           "BN_ZONA_B Smallint," +
                                           "BN_ZONA_C Smallint," +
                                           "CENTRALE Smallint NOT NULL," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_EXPIOLINE " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMLINE,CENTRALE));";

                // Prepare compiles the DDL on the server. A syntax error or an already existing
                // table raises either here or in ExecuteNonQuery, jumping to the catch with
                // nothing committed.
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                // CommandText is replaced and prepared again, because an FbCommand executes one
                // statement at a time. The grant runs in the same open transaction as the CREATE,
                // and WITH GRANT OPTION lets SYSDBA pass the five privileges on to other users.
                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_EXPIOLINE TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Commit is reached only after both statements have succeeded, and it makes the
                // table and its grants durable together.
                fbTrans.Commit();
            }
            catch
            {
                // The flag is set before MessageBox.Show, which blocks until the user closes the
                // dialog.
                SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is null here when BeginTransaction itself failed; otherwise Rollback
                // discards the uncommitted CREATE and GRANT.
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The text comes from CercaStringa called with 4903 and the global string table,
                // with the table name appended so the user can see which creation failed. The
                // exception object itself is dropped.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_EXPIOLINE");
            }
        }
        /// <summary>
        /// Creates SP_IP with the same transaction, grant and catch sequence as
        /// Genera_SP_EXPIOLINE.
        /// </summary>
        private void Genera_SP_IP(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The key (NUMEROSERIE,CENTRALE,NUMIP) allows one row per NUMIP for each pair of
                // serial number and CENTRALE, for example (100,0,1) and (100,0,2). IP is text of
                // up to 50 characters. PROTO and PORTA are Smallint, a 16-bit signed type holding
                // -32768 to 32767.
                myCmd.CommandText = "CREATE TABLE SP_IP(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "CENTRALE Smallint NOT NULL," +
                                           "NUMIP Smallint NOT NULL," +
                                           "IP Varchar(50)," +
                                           "PROTO Smallint," +
                                           "PORTA Smallint," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_IP " +
                                                    "PRIMARY KEY (NUMEROSERIE,CENTRALE,NUMIP));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                // The grant names the table created just above in the same transaction; if the
                // CREATE failed, control never reaches this point.
                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_IP TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Both statements are committed together; an exception from Commit also lands in
                // the catch below.
                fbTrans.Commit();
            }
            catch
            {
                // As in the other Genera_ methods, the splash flag is set before the dialog is
                // shown.
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The suffix SP_IP identifies the failing table in the looked-up message.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_IP");
            }
        }
        /// <summary>
        /// Creates SP_LED; the sequence of steps matches the other Genera_ methods, and only the
        /// schema differs.
        /// </summary>
        private void Genera_SP_LED(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // "TYPE" is written in double quotes, which makes it a delimited identifier that
                // can serve as a column name even where the bare word is a keyword. Firebird
                // treats delimited names case-sensitively, so the column is stored as uppercase
                // TYPE. The four-column key allows many PROGRESSIVO rows for each
                // (NUMEROSERIE,NUMEROLED,NUMEROREPEATER).
                myCmd.CommandText = "CREATE TABLE SP_LED(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "NUMEROLED Smallint NOT NULL," +
                                           "NUMEROREPEATER Smallint NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "MASK Bigint," +
                                           "\"TYPE\" Smallint," +
                                           "POINT Smallint," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LED " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMEROLED,NUMEROREPEATER,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                // The grant covers the new SP_LED table only, inside the still-open transaction.
                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LED TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                // If the CREATE or the GRANT failed, this rollback leaves the database with no
                // SP_LED table at all, not one without grants.
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LED");
            }
        }
        /// <summary>
        /// Creates SP_LED_VM, whose key matches SP_LED without NUMEROLED.
        /// </summary>
        private void Genera_SP_LED_VM(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // One row exists per (NUMEROSERIE,NUMEROREPEATER,PROGRESSIVO). DESCRIZIONE is
                // limited to 20 characters, half the Varchar(40) used for descriptive text in the
                // other tables here, so a longer value fails on insert.
                myCmd.CommandText = "CREATE TABLE SP_LED_VM(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "NUMEROREPEATER Smallint NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "VIEWMONITOR Smallint," +
                                           "DESCRIZIONE Varchar(20),"+
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LED_VM " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMEROREPEATER,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LED_VM TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // The table and its grants become visible to other transactions only from this
                // commit on.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The suffix SP_LED_VM distinguishes this failure from a failure of the SP_LED
                // method above.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LED_VM");
            }
        }
        /// <summary>
        /// Creates SP_LOGDATA with the shared transaction pattern.
        /// </summary>
        private void Genera_SP_LOGDATA(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The table is keyed only by (NUMEROSERIE,PROGRESSIVO), so each serial number has
                // at most one row per PROGRESSIVO. DATA1, DATA2 and LOGGERFILTER are nullable
                // Smallint columns.
                myCmd.CommandText = "CREATE TABLE SP_LOGDATA(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "DATA1 Smallint," +
                                           "DATA2 Smallint," +
                                           "LOGGERFILTER Smallint," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LOGDATA " +
                                                    "PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LOGDATA TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Commit runs only once both the CREATE and the GRANT have succeeded.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOGDATA");
            }
        }
        /// <summary>
        /// Creates SP_LOGGER, whose column types differ most from the other tables in this file.
        /// </summary>
        private void Genera_SP_LOGGER(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // ELEMENTO and PROGRESSIVO are Integer (32-bit) rather than Smallint, so they are
                // not capped at 32767. CENTRALE here is Varchar(40) text, unlike the Smallint
                // CENTRALE in SP_EXPIOLINE, SP_IP and SP_LOGGERFILTERSELEMENTO. "BLOCK" is quoted
                // as a delimited identifier just like "TYPE", and ORADATA is stored as an Integer.
                myCmd.CommandText = "CREATE TABLE SP_LOGGER(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "ELEMENTO Integer NOT NULL," +
                                           "PROGRESSIVO Integer NOT NULL," +
                                           "PUNTO Varchar(40)," +
                                           "ZONA Varchar(40)," +
                                           "CENTRALE Varchar(40)," +
                                           "ORADATA Integer," +
                                           "POINT Smallint," +
                                           "\"BLOCK\" Smallint," +
                                           "PANEL Smallint," +
                                           "ZONE Smallint," +
                                           "TIPOEVENTO Smallint," +
                                           "LOGDETAILS Smallint,"+
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LOGGER " +
                                                    "PRIMARY KEY (NUMEROSERIE,ELEMENTO,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LOGGER TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Everything done since BeginTransaction is committed here.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOGGER");
            }
        }
        /// <summary>
        /// Creates SP_LOGGERFILTERS, which has the same two-column key shape as SP_LOGDATA.
        /// </summary>
        private void Genera_SP_LOGGERFILTERS(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The key is (NUMEROSERIE,PROGRESSIVO), so a duplicate pair is rejected.
                // NODEINFO_ADDRESS, LOGGERFILTERFLAGPROG and LOGGEROUTPUTFILTER are nullable
                // Smallint columns.
                myCmd.CommandText = "CREATE TABLE SP_LOGGERFILTERS(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "NODEINFO_ADDRESS Smallint," +
                                           "LOGGERFILTERFLAGPROG Smallint," +
                                           "LOGGEROUTPUTFILTER Smallint," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LOGGERFILTERS " +
                                                    "PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LOGGERFILTERS TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // No separate commit is made between the CREATE and the GRANT; this single commit
                // covers both.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOGGERFILTERS");
            }
        }
        /// <summary>
        /// The table this method creates is named SP_LOGGERFILTERSELEMENTO, with no underscore
        /// between FILTERS and ELEMENTO, and its constraint and grant use that same name.
        /// </summary>
        private void Genera_SP_LOGGERFILTERS_ELEMENTO(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // CENTRALE is part of the key here, so the same (NUMEROSERIE,PROGRESSIVO) may
                // appear once for each CENTRALE value, for example (100,1,0) and (100,1,1).
                myCmd.CommandText = "CREATE TABLE SP_LOGGERFILTERSELEMENTO(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "LOGGERINPUTFILTER Smallint," +
                                           "RESETPANLEDARETE Smallint," +
                                           "TACITAZIONEPANELDARETE Smallint,"+
                                           "CENTRALE Smallint NOT NULL," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LOGGERFILTERSELEMENTO " +
                                                    "PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,CENTRALE));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LOGGERFILTERSELEMENTO TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // The commit makes the table and its grants durable in a single step.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The suffix shown is SP_LOGGERFILTERS_ELEMENTO, spelled as in the method name
                // rather than as the table name.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOGGERFILTERS_ELEMENTO");
            }
        }
        /// <summary>
        /// Creates SP_LOOP using the shared transaction, grant and rollback steps.
        /// </summary>
        private void Genera_SP_LOOP(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The key is (NUMEROSERIE,NUMEROLOOP,PROGRESSIVO). MAXLENGTHCABLE is Integer,
                // while the other numeric settings are Smallint, and "TYPE" is again a delimited
                // identifier stored in uppercase. STATUS_ENABLED and STATUS_ENROLLED are separate
                // nullable Smallint columns.
                myCmd.CommandText = "CREATE TABLE SP_LOOP(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "NUMEROLOOP Smallint NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "LABEL Varchar(40)," +
                                           "STATUS_ENABLED Smallint," +
                                           "\"TYPE\" Smallint," +
                                           "BOARDOPTIONS Smallint," +
                                           "FIRMWARE Smallint," +
                                           "MAXNUMLEDON Smallint," +
                                           "MAXNUMREMOTEON Smallint," +
                                           "MAXLENGTHCABLE Integer," +
                                           "STATUS_ENROLLED Smallint," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LOOP " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMEROLOOP,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LOOP TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Commit is reached only if both statements ran without an exception.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOOP");
            }
        }
        /// <summary>
        /// Creates SP_LOOPDEVICE. Unlike the other Genera_ methods, its catch keeps the exception
        /// and shows that exception's own message before the generic one.
        /// </summary>
        private void Genera_SP_LOOPDEVICE(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The key (NUMEROSERIE,NUMEROLOOPDEV,NUMLOOP,NUMCENTRALE) spans four columns, all
                // of them NOT NULL. DEVICE_ENDURANCE is Integer, whereas the ENDURANCE columns in
                // SP_EXPIOLINE and SP_NACS are Bigint. One string piece holds two definitions,
                // DEVICE_EMERGENCY_CONFIG and NEW_FIELD_1, separated by its inner comma.
                myCmd.CommandText = "CREATE TABLE SP_LOOPDEVICE(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "NUMEROLOOPDEV Smallint NOT NULL," +
                                           "NUMLOOP Smallint NOT NULL," +
                                           "NUMCENTRALE Smallint NOT NULL," +
                                           "DEVICE_DESCRIZIONE Varchar(40)," +
                                           "DEVICE_MASKPANEL Bigint," +
                                           "DEVICE_MASKZONA_A Bigint," +
                                           "DEVICE_MASKZONA_B Bigint," +
                                           "DEVICE_ALLZONES Bigint," +
                                           "DEVICE_MASKGROUP1 Bigint," +
                                           "DEVICE_MASKGROUP2 Bigint," +
                                           "DEVICE_MASKGROUP3 Bigint," +
                                           "DEVICE_OUTMASKPANEL Bigint," +
                                           "DEVICE_OUTMASKZONA_A Bigint," +
                                           "DEVICE_OUTMASKZONA_B Bigint," +
                                           "DEVICE_POINTMASK Bigint," +
                                           "DEVICE_ENDURANCE Integer," +
                                           "DEVICE_OUTPUTOPTION Smallint," +
                                           "DEVICE_INPUTOPTION Smallint," +
                                           "DEVICE_SPECIALACTION Smallint," +
                                           "DEVICE_FOLLOWSIGNAL Smallint," +
                                           "DEVICE_TYPOLOGY Smallint," +
                                           "DEVICE_TYPE Smallint," +
                                           "DEVICE_DAYSENSITIVITY Smallint," +
                                           "DEVICE_NIGHTSENSITIVITY Smallint," +
                                           "DEVICE_EWSENSITIVITY Smallint," +
                                           "DEVICE_ZONA_A Smallint," +
                                           "DEVICE_ZONA_B Smallint," +
                                           "DEVICE_ZONA_C Smallint," +
                                           "DEVICE_GROUP1 Smallint," +
                                           "DEVICE_GROUP2 Smallint," +
                                           "DEVICE_GROUP3 Smallint," +
                                           "DEVICE_POINTTRIGGER Smallint," +
                                           "DEVICE_LOOPTRIGGER Smallint," +
                                           "DEVICE_SW_TYPE Smallint," +
                                           "DEVICE_SW_BASE Smallint," +
                                           "DEVICE_SW_LED Smallint,"+
                                           "DEVICE_EMERGENCY_CONFIG Smallint,NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_LOOPDEVICE " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMEROLOOPDEV,NUMLOOP,NUMCENTRALE));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_LOOPDEVICE TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // A single commit covers both the wide CREATE and its GRANT.
                fbTrans.Commit();
            }
            catch(Exception es)
            {
                SplashScreen.fl_ChiudiSplash = true;
                // As in the other methods, Rollback is skipped only when no transaction was
                // started.
                if (fbTrans != null)
                    fbTrans.Rollback();
                // es.Message appears in a first dialog and the looked-up text in a second one, so
                // the user closes two dialogs in turn.
                System.Windows.Forms.MessageBox.Show(es.Message);
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOOPDEVICE");
            }
        }
        /// <summary>
        /// Creates the table SP_NACS with the primary key PK_SP_NACS, although the method name and
        /// the error suffix read SP_NAC.
        /// </summary>
        private void Genera_SP_NAC(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The non-key columns match the BN_ columns of SP_EXPIOLINE in both name, minus
                // the prefix, and type, including ENDURANCE as Bigint. The key is
                // (NUMEROSERIE,NUMERONAC,PROGRESSIVO).
                myCmd.CommandText = "CREATE TABLE SP_NACS(" +
                                            "NUMEROSERIE Integer NOT NULL," +
                                            "NUMERONAC Smallint NOT NULL," +
                                            "PROGRESSIVO Smallint NOT NULL," +
                                            "DESCRIZIONE Varchar(40)," +
                                            "ENDURANCE Bigint," +
                                            "FOLLOWSIGNAL Smallint," +
                                            "GROUP1 Smallint," +
                                            "GROUP2 Smallint," +
                                            "GROUP3 Smallint," +
                                            "GROUPPATTERN Smallint," +
                                            "LOOPTRIGGER Smallint," +
                                            "MASKPATTERN Bigint," +
                                            "OUTMASKPANEL Bigint," +
                                            "OUTMASKZONA_A Bigint," +
                                            "OUTMASKZONA_B Bigint," +
                                            "OUTPUTOPTION Smallint," +
                                            "POINTMASK Bigint," +
                                            "POINTTRIGGER Smallint,"+
                                            "ZONA_A Smallint," +
                                            "ZONA_B Smallint," +
                                            "ZONA_C Smallint," +
                                            "NEW_FIELD_1 Smallint," +
                                            "NEW_FIELD_2 Smallint," +
                                            "NEW_FIELD_3 Smallint," +
                                            "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_NACS " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMERONAC,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                // The grant targets SP_NACS, the name used in the CREATE above.
                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_NACS TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Both statements are committed together here.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_NAC");
            }
        }
        /// <summary>
        /// Creates SP_PANELCONFIGURATION, the table in this file with the most text and timing
        /// columns.
        /// </summary>
        private void Genera_SP_PANELCONFIGURATION(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // INIMCODE is Char(10), so shorter values are stored blank-padded to ten
                // characters and come back with trailing spaces. The six columns LOCKSILENCETIME,
                // AUTOSILENCETIME, CLEARSILENCETIME, DELAYMISSINGTIME, DELAYEDBATTERYTEST and
                // POSTRESETQUIETTIME are Integer, and PANEL_VIEWED is Bigint. BR, FW, ID, L and
                // PROT come after the NEW_FIELD_ columns, unlike the other tables, where the
                // NEW_FIELD_ columns are last, so code that reads columns by position must allow
                // for that order.
                myCmd.CommandText = "CREATE TABLE SP_PANELCONFIGURATION(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "ISPRESENTE Smallint," +
                                           "LABEL Varchar(40)," +
                                           "TIPOCENTRALE Smallint," +
                                           "MAXLOOPBASE Smallint," +
                                           "LOCKSILENCETIME Integer," +
                                           "AUTOSILENCETIME Integer," +
                                           "CLEARSILENCETIME Integer," +
                                           "DELAYMISSINGTIME Integer," +
                                           "INIMCODE Char(10)," +
                                           "DELAYEDBATTERYTEST Integer," +
                                           "TESTONALARM Smallint," +
                                           "TESTONEARLYWARNING Smallint," +
                                           "TESTONEVACUATE Smallint," +
                                           "TESTONFAULT Smallint," +
                                           "TESTONPREALARM Smallint," +
                                           "TESTONSUPERVISORY Smallint," +
                                           "TESTONWATERFLOW Smallint," +
                                           "SW_ADD_ALLARME Smallint,"+
                                           "SW_ADD_STANDBY Smallint," +
                                           "SW_AUTONOMIA_ALLARME Smallint,"+
                                           "SW_AUTONOMIA_STANDBY Smallint,"+
                                           "SW_FATTOREEFFICENZA Smallint,"+
                                           "PANELOPTIONS Smallint,"+ 
                                           "PANEL_VIEWED Bigint," +
                                           "ENABROADCAST Smallint," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                           "POSTRESETQUIETTIME Integer," +
                                           "BR Varchar(40),"+
                                           "FW Varchar(40)," +
                                           "ID Varchar(40)," +
                                           "L Varchar(40)," +
                                           "PROT Varchar(40)," +
                                            "CONSTRAINT PK_SP_PANELCONFIGURATION " +
                                                    "PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_PANELCONFIGURATION TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // Commit follows only a successful CREATE and GRANT.
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_PANELCONFIGURATION");
            }
        }
        /// <summary>
        /// Creates SP_PATTERNS, the last table created in this file, following the same steps as
        /// the others.
        /// </summary>
        private void Genera_SP_PATTERNS(FbConnection miaConn)
        {
            try
            {
                FbCommand myCmd = new FbCommand();
                fbTrans = null;

                fbTrans = miaConn.BeginTransaction();

                myCmd.Connection = miaConn;
                myCmd.Transaction = fbTrans;

                // The key is (NUMEROSERIE,NUMEROPATTERN,PROGRESSIVO). ACTIVATION is Bigint, a
                // 64-bit signed type, and PERIOD is Integer; both are nullable.
                myCmd.CommandText = "CREATE TABLE SP_PATTERNS(" +
                                           "NUMEROSERIE Integer NOT NULL," +
                                           "NUMEROPATTERN Smallint NOT NULL," +
                                           "PROGRESSIVO Smallint NOT NULL," +
                                           "ACTIVATION Bigint," +
                                           "PERIOD Integer," +
                                           "NEW_FIELD_1 Smallint," +
                                           "NEW_FIELD_2 Smallint," +
                                           "NEW_FIELD_3 Smallint," +
                                           "NEW_FIELD_4 Smallint," +
                                            "CONSTRAINT PK_SP_PATTERNS " +
                                                    "PRIMARY KEY (NUMEROSERIE,NUMEROPATTERN,PROGRESSIVO));";

                myCmd.Prepare();
                myCmd.ExecuteNonQuery();

                myCmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_PATTERNS TO  SYSDBA WITH GRANT OPTION;";
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                
                // After this commit the new table and its grants are visible to other transactions
                // on the database.
                fbTrans.Commit();

            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // As in every method here except Genera_SP_LOOPDEVICE, only the looked-up text and
                // the table name are shown, and the exception detail is not.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_PATTERNS");
            }
        }
    }
}
