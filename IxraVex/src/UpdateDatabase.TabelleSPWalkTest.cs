/*
 * Creates and alters Firebird tables as part of a database update. Each method opens its own
 * transaction on the connection it is given and runs either one ALTER TABLE or a CREATE TABLE
 * followed by a GRANT to SYSDBA, then commits. All methods share the form's fbTrans field: each
 * sets it to null, then assigns it from BeginTransaction, so the catch block only rolls back a
 * transaction that the current call opened. On any exception a method sets
 * SplashScreen.fl_ChiudiSplash, rolls back, and shows a looked-up message with a table name
 * appended. The exception is not rethrown, so the caller carries on with its next step and cannot
 * tell that this one failed.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Personal;
using myLib;

namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds six columns to SMALL_DEVICES, all with DEFAULT 0. SN is BIGINT and the other five
        /// are INTEGER. The ADD clauses form a single statement, so they succeed or fail together.
        /// For example, if OPERATINGMODE already exists from an earlier run, none of the six is
        /// added, and the catch block reports SMALL_DEVICES.
        /// </summary>
        private void Altera_SMALL_DEVICES(FbConnection miaConn)
        {
            try
            {
                // Clearing the shared field first matters. If BeginTransaction throws, fbTrans
                // stays null, and the catch block skips Rollback instead of acting on a
                // transaction left in the field by an earlier method.
                fbTrans = null;

                // The command is bound to both the connection and fbTrans, so the statement it
                // runs is committed or rolled back together with that transaction.
                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // Each ADD clause is separated by a comma inside one string. A new row inserted
                // without these columns gets 0 in each of them.
                miaSqlCommand.CommandText = "ALTER TABLE SMALL_DEVICES " +
                                                    "ADD OPERATINGMODE INTEGER DEFAULT 0," +
                                                    "ADD DETECTINGMODE INTEGER DEFAULT 0," +
                                                    "ADD FATHER INTEGER DEFAULT 0," +
                                                    "ADD SN BIGINT DEFAULT 0," +
                                                    "ADD SWBASE INTEGER DEFAULT 0," +
                                                    "ADD SWLED INTEGER DEFAULT 0;";

                
                // Prepare has the server compile the statement before it runs. A misspelled name
                // or a column that already exists can therefore throw here, and the same catch
                // block handles it.
                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();
                // This is reached only if ExecuteNonQuery did not throw. The new columns are kept
                // only once this commit succeeds.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                // fbTrans is null here only when BeginTransaction itself failed; in every later
                // failure it holds the transaction this call opened.
                if ( fbTrans != null )
                {
                    // Rollback discards everything run in this transaction, so a half-applied
                    // change does not stay in the database.
                    fbTrans.Rollback();
                }

                // The message is the text found for key 4903 in _DatiGlobali.StringheGlobali,
                // followed by a space and the table name, for example "<text> SMALL_DEVICES". The
                // exception's own detail is not shown.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_DEVICES");
            }
        }
        /// <summary>
        /// Creates SMALL_OUT, keyed by (NUMEROSERIE, PROGRESSIVO). For example, rows (100,1) and
        /// (100,2) can coexist, but a second (100,1) is rejected. Only the two key columns are NOT
        /// NULL. The four SMALLINT columns hold values from -32768 to 32767, and NEWFIELD1 to
        /// NEWFIELD4 are BIGINT columns that this code does not assign any meaning to.
        /// </summary>
        private void Genera_SMALL_OUT(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // The constraint name PK_SMALL_OUT must be unique in the database, so running this
                // on a database that already has the table fails at the CREATE and goes to the
                // catch block.
                miaSqlCommand.CommandText = "CREATE TABLE SMALL_OUT(NUMEROSERIE Integer NOT NULL" +
                                              ",PROGRESSIVO Integer NOT NULL" +
                                              ",OPZIONI SMALLINT" +
                                              ",OUT_ZONA1 SMALLINT" +
                                              ",OUT_ZONA2 SMALLINT" +
                                              ",OUT_MASK SMALLINT" +
                                              ",OUT_OPTION SMALLINT" +
                                              ",NEWFIELD1 BIGINT" +
                                              ",NEWFIELD2 BIGINT" +
                                              ",NEWFIELD3 BIGINT" +
                                              ",NEWFIELD4 BIGINT" +
                                              ",CONSTRAINT PK_SMALL_OUT PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";

                miaSqlCommand.Prepare();
                // The CREATE must run before the GRANT is prepared, because the GRANT names the
                // table this statement creates.
                miaSqlCommand.ExecuteNonQuery();

                // This gives SYSDBA delete, insert, references, select and update rights with
                // GRANT OPTION. It runs in the same transaction as the CREATE, so if it fails, the
                // rollback also discards the new table.
                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SMALL_OUT TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // A single commit keeps both the table and the grant, or neither if it throws.
                fbTrans.Commit();
            }
            catch (Exception)
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SMALL_OUT so the user can tell which step failed.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SMALL_OUT");
            }
        }
        /// <summary>
        /// Creates SP_WALK_TEST, keyed by (ID_WALK_TEST, NUMEROSERIE). Each of these rows also
        /// needs a DATE in DATA. The text columns range from 20 to 250 characters; a longer value
        /// is rejected on insert, not cut short. SP_ROW_WALK_TEST uses the same first two key
        /// columns, but no foreign key joins the two tables, so that link is kept only by the code
        /// that writes them.
        /// </summary>
        private void Genera_SP_WALK_TEST(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // DATA is declared NOT NULL, so an insert that leaves it out fails even though it
                // is not part of the key.
                miaSqlCommand.CommandText = "CREATE TABLE SP_WALK_TEST(ID_WALK_TEST INTEGER NOT NULL" +
                                              ",NUMEROSERIE INTEGER NOT NULL" +
                                              ",DATA DATE NOT NULL" +
                                              ",DESCRIZIONE VARCHAR(20)" +
                                              ",NOTA1 VARCHAR(50)" +
                                              ",NOTA2 VARCHAR(50)" +
                                              ",INFO1 VARCHAR(250)" +
                                              ",INFO2 VARCHAR(250)" +
                                              ",INFO3 VARCHAR(250)" +
                                              ",INFO4 VARCHAR(250)" +
                                              ",NEWFIELD1 BIGINT" +
                                              ",NEWFIELD2 BIGINT" +
                                              ",NEWFIELD3 BIGINT" +
                                              ",NEWFIELD4 BIGINT" +
                                              ",CONSTRAINT PK_SP_WALK_TEST PRIMARY KEY (ID_WALK_TEST,NUMEROSERIE));";

                miaSqlCommand.Prepare();
                // The table must exist before the GRANT below can refer to it.
                miaSqlCommand.ExecuteNonQuery();

                // The grant runs in the same transaction as the CREATE, so a failure here rolls
                // both back.
                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_WALK_TEST TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps the table and the grant together.
                fbTrans.Commit();
            }
            catch (Exception)
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_WALK_TEST.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_WALK_TEST");
            }
        }
        /// <summary>
        /// Creates SP_ROW_WALK_TEST with a five-column key: ID_WALK_TEST, NUMEROSERIE,
        /// NUMEROLOOPDEV, NUMLOOP and NUMCENTRALE. For example, (1,100,3,1,0) and (1,100,4,1,0) can
        /// both be stored, but a second (1,100,3,1,0) is rejected. The last three key columns are
        /// SMALLINT, so their values must fit in -32768 to 32767.
        /// </summary>
        private void Genera_SP_ROW_WALK_TEST(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // Every key column is NOT NULL. The descriptive columns FISICO to DESCRZONA allow
                // 20 characters and ALARM allows 50.
                miaSqlCommand.CommandText = "CREATE TABLE SP_ROW_WALK_TEST(ID_WALK_TEST INTEGER NOT NULL" +
                                              ",NUMEROSERIE INTEGER NOT NULL" +
                                              ",NUMEROLOOPDEV SMALLINT NOT NULL" +
                                              ",NUMLOOP SMALLINT NOT NULL" +
                                              ",NUMCENTRALE SMALLINT NOT NULL" +
                                              ",FISICO VARCHAR(20)" +
                                              ",DESCRPUNTO VARCHAR(20)" +
                                              ",DESCRLOOP VARCHAR(20)" +
                                              ",DESCRZONA VARCHAR(20)" +
                                              ",ALARM VARCHAR(50)" +
                                              ",NEWFIELD1 BIGINT" +
                                              ",NEWFIELD2 BIGINT" +
                                              ",NEWFIELD3 BIGINT" +
                                              ",NEWFIELD4 BIGINT" +
                                              ",CONSTRAINT PK_SP_ROW_WALK_TEST PRIMARY KEY (ID_WALK_TEST, NUMEROSERIE, NUMEROLOOPDEV, NUMLOOP, NUMCENTRALE));";

                miaSqlCommand.Prepare();
                // The CREATE must run before the GRANT that names this table.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ROW_WALK_TEST TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // Only after this commit are both the table and its grant kept.
                fbTrans.Commit();
            }
            catch (Exception)
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_ROW_WALK_TEST.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_ROW_WALK_TEST");
            }
        }

        /// <summary>
        /// Creates SP_RILEVAZ_DIRTY with the same column layout as SP_WALK_TEST, except that the
        /// first key column is ID_RILEVAZ. The key is (ID_RILEVAZ, NUMEROSERIE) and DATA is
        /// required. The row table SP_ROW_RILEVAZ_DIRTY shares these two key columns, with no
        /// foreign key between them.
        /// </summary>
        private void Genera_SP_RILEVAZ_DIRTY(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "CREATE TABLE SP_RILEVAZ_DIRTY(ID_RILEVAZ INTEGER NOT NULL" +
                                              ",NUMEROSERIE INTEGER NOT NULL" +
                                              ",DATA DATE NOT NULL" +
                                              ",DESCRIZIONE VARCHAR(20)" +
                                              ",NOTA1 VARCHAR(50)" +
                                              ",NOTA2 VARCHAR(50)" +
                                              ",INFO1 VARCHAR(250)" +
                                              ",INFO2 VARCHAR(250)" +
                                              ",INFO3 VARCHAR(250)" +
                                              ",INFO4 VARCHAR(250)" +
                                              ",NEWFIELD1 BIGINT" +
                                              ",NEWFIELD2 BIGINT" +
                                              ",NEWFIELD3 BIGINT" +
                                              ",NEWFIELD4 BIGINT" +
                                              ",CONSTRAINT PK_SP_RILEVAZ_DIRTY PRIMARY KEY (ID_RILEVAZ, NUMEROSERIE));";

                // As in the other methods, CREATE runs before GRANT because the grant needs the
                // table.
                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_RILEVAZ_DIRTY TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit covers both statements.
                fbTrans.Commit();
            }
            catch (Exception)
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_RILEVAZ_DIRTY.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_RILEVAZ_DIRTY");
            }
        }
        /// <summary>
        /// Creates SP_ROW_RILEVAZ_DIRTY with the same five-column key shape as SP_ROW_WALK_TEST,
        /// starting from ID_RILEVAZ. Compared with that table, it has no DESCRLOOP or ALARM and
        /// adds a SMALLINT DIRTY column. Example: (7,100,3,1,0) and (7,100,3,2,0) differ only in
        /// NUMLOOP and are both accepted.
        /// </summary>
        private void Genera_SP_ROW_RILEVAZ_DIRTY(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // The extra space after ID_RILEVAZ is ignored by the SQL parser.
                miaSqlCommand.CommandText = "CREATE TABLE SP_ROW_RILEVAZ_DIRTY(ID_RILEVAZ  INTEGER NOT NULL" +
                                              ",NUMEROSERIE INTEGER NOT NULL" +
                                              ",NUMEROLOOPDEV SMALLINT NOT NULL" +
                                              ",NUMLOOP SMALLINT NOT NULL" +
                                              ",NUMCENTRALE SMALLINT NOT NULL" +
                                              ",FISICO VARCHAR(20)" +
                                              ",DESCRPUNTO VARCHAR(20)" +
                                              ",DESCRZONA VARCHAR(20)" +
                                              ",DIRTY SMALLINT" +
                                              ",NEWFIELD1 BIGINT" +
                                              ",NEWFIELD2 BIGINT" +
                                              ",NEWFIELD3 BIGINT" +
                                              ",NEWFIELD4 BIGINT" +
                                              ",CONSTRAINT PK_SP_ROW_RILEVAZ_DIRTY PRIMARY KEY (ID_RILEVAZ, NUMEROSERIE, NUMEROLOOPDEV, NUMLOOP, NUMCENTRALE));";

                miaSqlCommand.Prepare();
                // The table must exist before the GRANT below refers to it.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ROW_RILEVAZ_DIRTY TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // One commit keeps the table and the grant together.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_ROW_RILEVAZ_DIRTY.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_ROW_RILEVAZ_DIRTY");
            }
        }
        /// <summary>
        /// Creates SP_TRIGGER, keyed by (NUMEROSERIE, NUMCENTRALE, NUMTRIGGER). For example,
        /// trigger 5 can exist once per NUMCENTRALE for each NUMEROSERIE. Apart from LABEL (50
        /// characters) and the four BIGINT spares, every column is SMALLINT. The START/END column
        /// pairs are stored separately, and the table places no rule on how each pair relates.
        /// </summary>
        private void Genera_SP_TRIGGER(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // The commas here sit at the end of each fragment, unlike the earlier tables,
                // where they lead. The joined string is the same either way.
                miaSqlCommand.CommandText = "CREATE TABLE SP_TRIGGER(NUMEROSERIE INTEGER NOT NULL," +
                                                  "NUMCENTRALE SMALLINT NOT NULL," +
                                                  "NUMTRIGGER SMALLINT NOT NULL," +
                                                  "LABEL VARCHAR(50)," +
                                                  "OUT_ADDRESS SMALLINT," +
                                                  "OUT_LOOP SMALLINT," +
                                                  "OPTIONS SMALLINT," +
                                                  "EVENT_START SMALLINT," +
                                                  "EVENT_STOP SMALLINT," +
                                                  "EVENT_CENTRALE SMALLINT," +
                                                  "EVENT_ZONA_START SMALLINT," +
                                                  "EVENT_ZONA_END SMALLINT," +
                                                  "EVENT_LOOP SMALLINT," +
                                                  "EVENT_POINT_START SMALLINT," +
                                                  "EVENT_POINT_END SMALLINT," +
                                                  "NEWFIELD1 BIGINT," +
                                                  "NEWFIELD2 BIGINT," +
                                                  "NEWFIELD3 BIGINT," +
                                                  "NEWFIELD4 BIGINT," +
                                                  "CONSTRAINT PK_SP_TRIGGER PRIMARY KEY (NUMEROSERIE,NUMCENTRALE,NUMTRIGGER));";

                miaSqlCommand.Prepare();
                // CREATE runs before GRANT so the grant has a table to name.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_TRIGGER TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps the table and the grant together.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_TRIGGER.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_TRIGGER");
            }
        }
        /// <summary>
        /// Creates SP_STAZ_ALIM, keyed by (NUMEROSERIE, NUMCENTRALE, NUMSTAZALIM). It holds a
        /// 50-character DESCRIZIONE, a SMALLINT STATUS and four BIGINT spares. SP_STAZ_ESTI below
        /// has the same layout with NUMSTAZESTI as the third key column.
        /// </summary>
        private void Genera_SP_STAZ_ALIM(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "CREATE TABLE SP_STAZ_ALIM(NUMEROSERIE INTEGER NOT NULL," +
                                              "NUMCENTRALE SMALLINT NOT NULL," +
                                              "NUMSTAZALIM SMALLINT NOT NULL," +
                                              "DESCRIZIONE VARCHAR(50)," +
                                              "STATUS SMALLINT," +
                                              "NEWFIELD1 BIGINT," +
                                              "NEWFIELD2 BIGINT," +
                                              "NEWFIELD3 BIGINT," +
                                              "NEWFIELD4 BIGINT," +
                                              "CONSTRAINT PK_SP_STAZ_ALIM PRIMARY KEY (NUMEROSERIE, NUMCENTRALE, NUMSTAZALIM));";

                miaSqlCommand.Prepare();
                // The CREATE must succeed before the GRANT can name SP_STAZ_ALIM.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_STAZ_ALIM TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps both statements.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_STAZ_ALIM.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_STAZ_ALIM");
            }
        }
        /// <summary>
        /// Creates SP_STAZ_ESTI, keyed by (NUMEROSERIE, NUMCENTRALE, NUMSTAZESTI), with a
        /// 50-character DESCRIZIONE, a SMALLINT STATUS and four BIGINT spares.
        /// </summary>
        private void Genera_SP_STAZ_ESTI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "CREATE TABLE SP_STAZ_ESTI(NUMEROSERIE INTEGER NOT NULL,"+
                                              "NUMCENTRALE SMALLINT NOT NULL,"+
                                              "NUMSTAZESTI SMALLINT NOT NULL,"+
                                              "DESCRIZIONE VARCHAR(50),"+
                                              "STATUS SMALLINT,"+
                                              "NEWFIELD1 BIGINT,"+
                                              "NEWFIELD2 BIGINT,"+
                                              "NEWFIELD3 BIGINT,"+
                                              "NEWFIELD4 BIGINT,"+
                                              "CONSTRAINT PK_SP_STAZ_ESTI PRIMARY KEY (NUMEROSERIE, NUMCENTRALE, NUMSTAZESTI));";

                miaSqlCommand.Prepare();
                // The table must exist before the GRANT below.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_STAZ_ESTI TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps the table and the grant together.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_STAZ_ESTI.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_STAZ_ESTI");
            }
        }
        /// <summary>
        /// Adds five nullable columns with no default to SP_LOOPDEVICE. The statement either adds
        /// all of them or none.
        /// </summary>
        private void Altera_SP_LOOPDEVICE(FbConnection miaConn)
        {
            try
            {
                // Reset so that a failing BeginTransaction leaves nothing for the catch block to
                // roll back.
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // DEVICE_PHYADDRESS is BIGINT and the other four are SMALLINT. Without a DEFAULT,
                // rows that already exist read NULL in these columns, so code reading them must
                // handle NULL.
                miaSqlCommand.CommandText = "ALTER TABLE SP_LOOPDEVICE " +
                                                    "ADD DEVICE_PHYADDRESS BIGINT," +
                                                    "ADD DEVICE_FATHER SMALLINT," +
                                                    "ADD DEVICE_EWSENSITIVITY2 SMALLINT," +
                                                    "ADD DEVICE_POINTMODE SMALLINT," +
                                                    "ADD DEVICE_GROUP SMALLINT;";

                miaSqlCommand.Prepare();
                // If any of the five columns already exists, this throws and none of them is
                // added.
                miaSqlCommand.ExecuteNonQuery();

                // The columns are kept only once this commit succeeds.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_LOOPDEVICE.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_LOOPDEVICE");
            }
        }
        

        /// <summary>
        /// Creates SP_FESTIVITA, keyed by (NUMEROSERIE, FESTIVITA). ANNO, MESE, GIORNOMESE,
        /// GIORNOWEEK and DURATA are nullable SMALLINT columns. Unlike the SP_ tables above, its
        /// spare columns are named NEW_FIELD_1 to NEW_FIELD_4 and are SMALLINT, not BIGINT, so code
        /// that shares column names across tables must use these spellings.
        /// </summary>
        private void Genera_SP_FESTIVITA(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                // The space after the opening parenthesis is ignored by the parser.
                miaSqlCommand.CommandText = "CREATE TABLE SP_FESTIVITA( "+
                                              "NUMEROSERIE INTEGER NOT NULL,"+
                                              "FESTIVITA SMALLINT NOT NULL," +
                                              "ANNO SMALLINT," +
                                              "MESE SMALLINT," +
                                              "GIORNOMESE SMALLINT," +
                                              "GIORNOWEEK SMALLINT," +
                                              "DURATA SMALLINT," +
                                              "NEW_FIELD_1 SMALLINT," +
                                              "NEW_FIELD_2 SMALLINT," +
                                              "NEW_FIELD_3 SMALLINT," +
                                              "NEW_FIELD_4 SMALLINT," +
                                              "CONSTRAINT PK_SP_FESTIVITA PRIMARY KEY (NUMEROSERIE,FESTIVITA));";

                miaSqlCommand.Prepare();
                // CREATE runs before GRANT, which names the new table.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_FESTIVITA TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps the table and the grant together.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names SP_FESTIVITA.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_FESTIVITA");
            }
        }
        /// <summary>
        /// Creates VARIE, keyed by NUMEROSERIE alone, so it holds at most one row per NUMEROSERIE.
        /// CUTE and the four spares are nullable SMALLINT columns.
        /// </summary>
        private void Genera_Varie(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "CREATE TABLE VARIE (NUMEROSERIE INTEGER NOT NULL," +
                                              "CUTE SMALLINT,"+
                                              "NEW_FIELD_1 SMALLINT,"+
                                              "NEW_FIELD_2 SMALLINT,"+
                                              "NEW_FIELD_3 SMALLINT,"+
                                              "NEW_FIELD_4 SMALLINT,"+
                                              "CONSTRAINT PK_VARIE PRIMARY KEY (NUMEROSERIE));";

                miaSqlCommand.Prepare();
                // The table must exist before the GRANT refers to it.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VARIE TO  SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps both statements.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names VARIE.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " VARIE");
            }
        }

        /// <summary>
        /// Creates UTENTE, keyed by NUMEROSERIE alone, so a second row with the same NUMEROSERIE is
        /// rejected whatever UTENTE holds. The text columns use CHARACTER SET NONE, under which
        /// Firebird stores the bytes as sent without character-set conversion. GRUPPO and ABILITATO
        /// are nullable SMALLINT columns.
        /// </summary>
        private void Genera_Utente(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "CREATE TABLE UTENTE (NUMEROSERIE INTEGER NOT NULL,"+
                                              "UTENTE VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "NOME VARCHAR(50) CHARACTER SET NONE COLLATE NONE,"+
                                              "COGNOME VARCHAR(50) CHARACTER SET NONE COLLATE NONE,"+
                                              "PASSW VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "GRUPPO SMALLINT,"+
                                              "ABILITATO SMALLINT,"+
                                              "CONSTRAINT PK_UTENTE PRIMARY KEY (NUMEROSERIE));";

                miaSqlCommand.Prepare();
                // CREATE must run before the GRANT that names UTENTE.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON UTENTE TO SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps the table and the grant together.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names UTENTE.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " UTENTE");
            }
        }
        /// <summary>
        /// Creates GRUPPO, keyed by NUMEROSERIE alone, with NOME of up to 100 characters and AUTOR
        /// of up to 300 characters, both in CHARACTER SET NONE.
        /// </summary>
        private void Genera_Gruppo(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "CREATE TABLE GRUPPO (NUMEROSERIE INTEGER NOT NULL,"+
                                              "NOME VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "AUTOR VARCHAR(300) CHARACTER SET NONE COLLATE NONE,"+
                                              "CONSTRAINT PK_GRUPPO PRIMARY KEY (NUMEROSERIE));";

                miaSqlCommand.Prepare();
                // The table must exist before the GRANT below.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON GRUPPO TO SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps both statements.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names GRUPPO.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " GRUPPO");
            }
        }
        /// <summary>
        /// Adds the single nullable column CLIENTI_FLD, up to 255 characters in CHARACTER SET NONE,
        /// to CLIENTI. Existing rows read NULL in it. If the column already exists, the statement
        /// throws and the catch block reports "ALTERA CLIENTI 2".
        /// </summary>
        private void Altera_CLIENTI2(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;

                miaSqlCommand.CommandText = "ALTER TABLE CLIENTI ADD CLIENTI_FLD VARCHAR(255) CHARACTER SET NONE COLLATE NONE;";

                miaSqlCommand.Prepare();
                // Any failure here, such as a missing CLIENTI table, skips the commit and goes to
                // the rollback.
                miaSqlCommand.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // Unlike the other messages, this suffix describes the step rather than giving
                // only a table name.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTERA CLIENTI 2");
            }
        }
        /// <summary>
        /// Creates LIVING_GPRS. NUMEROSERIE, NUMERO_GPRS and PROGRESSIVO are NOT NULL, but the
        /// statement declares no key constraint. Two rows with the same three values are therefore
        /// both accepted, for example (100,1,1) inserted twice. The six text columns each allow 100
        /// characters in CHARACTER SET NONE, and NEW_FIELD1 to NEW_FIELD5 are BIGINT.
        /// </summary>
        private void Genera_Living_GPRS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand miaSqlCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miaSqlCommand.Connection = miaConn;
                miaSqlCommand.Transaction = fbTrans;



                miaSqlCommand.CommandText = "CREATE TABLE LIVING_GPRS (NUMEROSERIE INTEGER NOT NULL,"+
                                              "NUMERO_GPRS INTEGER NOT NULL,"+
                                              "PROGRESSIVO INTEGER NOT NULL,"+
                                              "APN_NAME VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "USER_APN VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "PASS_APN VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "PORT VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "DOMAIN_NAME VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "USER_NAME VARCHAR(100) CHARACTER SET NONE COLLATE NONE,"+
                                              "NEW_FIELD1 BIGINT,"+
                                              "NEW_FIELD2 BIGINT,"+
                                              "NEW_FIELD3 BIGINT,"+
                                              "NEW_FIELD4 BIGINT,"+
                                              "NEW_FIELD5 BIGINT);";

                miaSqlCommand.Prepare();
                // The CREATE runs first, and the following GRANT shares its transaction, so a
                // failure in either rolls back both.
                miaSqlCommand.ExecuteNonQuery();

                miaSqlCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON GRUPPO TO SYSDBA WITH GRANT OPTION;";

                miaSqlCommand.Prepare();
                miaSqlCommand.ExecuteNonQuery();

                // The commit keeps the results of both statements.
                fbTrans.Commit();
            }
            catch
            {
                // chiude lo splash screen standard
                SplashScreen.fl_ChiudiSplash = true;

                if ( fbTrans != null )
                {
                    fbTrans.Rollback();
                }

                // The suffix names LIVING_GPRS.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_GPRS");
            }
        }
    }
}
