/*
 * Upgrades a Firebird database schema one version step at a time. Each Altera_ or Genera_ method
 * runs one DDL batch in its own transaction on the connection it is given: it either adds columns
 * to an existing table, or creates a table with its key and grants. Each Aggiorna_ method runs its
 * schema steps, then opens a further transaction to write the new VERSIONE and a NUMEROSERIE of 0
 * into the first DATABASE_VER row. Every method stores its transaction in the form's shared
 * fbTrans field, so calls that overlapped would overwrite each other's transaction. Schema-step
 * failures are shown in a message box and swallowed, so an Aggiorna_ method still stamps the new
 * version even when a column could not be added.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

using myLib;
using globaldef;

using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LIVING_DESCRIZIONI in a transaction of its own. On
        /// any failure it rolls back, shows a dialog and returns normally, so the caller cannot
        /// tell that the step failed.
        /// </summary>
        private void Altera_LIVING_DESCRIZIONI_222_223(FbConnection miaConn)
        {
            try
            {
                // Cleared before BeginTransaction so that, if starting the transaction throws, the
                // catch sees null and does not call Rollback on a transaction left in the field by
                // an earlier step that has already committed.
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                // Binding fbTrans to the command makes the ALTER part of this transaction, so the
                // Commit or Rollback below applies to it.
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LIVING_DESCRIZIONI " +
                                    " ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                // The statement has no parameters. Any error, including a column that already
                // exists because the step ran before, throws here or at execution and lands in the
                // catch.
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is null here only when BeginTransaction itself failed. Otherwise the
                // pending ALTER is undone and the table keeps its previous columns.
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The dialog text is looked up by CercaStringa with id 4903 from the global string
                // table. The step name is appended so the user can tell which step failed. Nothing
                // is rethrown.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE LIVING_DESCRIZIONI 222_223");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE and VETT_DESCRIZIONE_NOTE, both VARCHAR(600), to CLIENTI. Because
        /// both are in one ALTER, both columns arrive together or, after a rollback, neither does.
        /// </summary>
        private void Altera_CLIENTI_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                // Firebird accepts several comma-separated ADD clauses in one ALTER TABLE, so a
                // single execution adds both columns.
                miocmd.CommandText = "ALTER TABLE CLIENTI " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600), " +
                                    "ADD VETT_DESCRIZIONE_NOTE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_CLIENTI_224_225");
            }
        }

        /// <summary>
        /// Same pattern for LINE_ZONE4: one VARCHAR(600) VETT_DESCRIZIONE column in its own
        /// transaction, with any failure shown and swallowed.
        /// </summary>
        private void Altera_LINE_ZONE4_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_ZONE4 " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_ZONE4_224_225");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LINE_ZONE3. This succeeds or fails independently
        /// of the sibling LINE_ZONE steps, since each commits alone.
        /// </summary>
        private void Altera_LINE_ZONE3_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_ZONE3 " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_ZONE3_224_225");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LINE_ZONE2 with the same transaction and error
        /// handling as the steps above.
        /// </summary>
        private void Altera_LINE_ZONE2_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_ZONE2 " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_ZONE2_224_225");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LINE_ZONE1. A second run fails on the existing
        /// column and shows the dialog without changing anything.
        /// </summary>
        private void Altera_LINE_ZONE1_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_ZONE1 " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_ZONE1_224_225");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LINE_ZONE, the table without a numeric suffix.
        /// </summary>
        private void Altera_LINE_ZONE_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_ZONE " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_ZONE_224_225");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LINE_FESTIVITA in its own transaction.
        /// </summary>
        private void Altera_LINE_FESTIVITA_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_FESTIVITA " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_FESTIVITA_224_225");
            }
        }

        /// <summary>
        /// Adds VETT_DESCRIZIONE VARCHAR(600) to LINE_EQUATION in its own transaction.
        /// </summary>
        private void Altera_LINE_EQUATION_224_225(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LINE_EQUATION " +
                                    "ADD VETT_DESCRIZIONE  VARCHAR(600); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_LINE_EQUATION_224_225");
            }
        }

        /// <summary>
        /// Adds eight columns to CLIENTI in one ALTER. For each suffix, 1 and 2, it adds IPADDRESS,
        /// USERNAMETCP and PASSWORDTCP as VARCHAR(255) and NOTAIP as VARCHAR(512): six columns of
        /// 255 and two of 512. All eight are added, or none are.
        /// </summary>
        private void Altera_CLIENTI_223_224(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                // The text ends with a space after the semicolon; the statement itself ends at the
                // semicolon.
                miocmd.CommandText = "ALTER TABLE CLIENTI " +
                                    "ADD IPADDRESS1 VARCHAR(255), " +
                                    " ADD USERNAMETCP1 VARCHAR(255), " +
                                    " ADD PASSWORDTCP1 VARCHAR(255), " +
                                    " ADD NOTAIP1 VARCHAR(512), " +
                                    " ADD IPADDRESS2 VARCHAR(255), " +
                                    " ADD USERNAMETCP2 VARCHAR(255), " +
                                    " ADD PASSWORDTCP2 VARCHAR(255), " +
                                    " ADD NOTAIP2 VARCHAR(512); " +
                                    " ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " ALTER TABLE Altera_CLIENTI_223_224");
            }
        }

        /// <summary>
        /// Adds DATACRYPT VARCHAR(500) to LIVING_SERV_K. Aggiorna_225_226 runs this as its only
        /// schema step.
        /// </summary>
        private void Altera_LIVING_SERV_K_225_226(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LIVING_SERV_K ADD DATACRYPT VARCHAR(500);";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // Unlike the earlier steps, this dialog shows only a fixed label, not the
                // CercaStringa text.
                MessageBox.Show("Altera_LIVING_SERV_K_222_223");
            }
        }

        /// <summary>
        /// Adds nine columns to VELROVEL_CENTRALE in three groups numbered 1 to 3. Each group holds
        /// a DATAORAEP TIMESTAMP, a T_EV_PERIODICO INTEGER and an EV_PER_OPT SMALLINT. The single
        /// ALTER means all nine arrive together or not at all.
        /// </summary>
        private void Altera_VELROVEL_CENTRALE_228_229(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE VELROVEL_CENTRALE " +
                                    "ADD DATAORAEP1 TIMESTAMP, " +
                                    "ADD T_EV_PERIODICO1 INTEGER, " +
                                    "ADD EV_PER_OPT1 SMALLINT, " +
                                    "ADD DATAORAEP2 TIMESTAMP, " +
                                    "ADD T_EV_PERIODICO2 INTEGER, " +
                                    "ADD EV_PER_OPT2 SMALLINT, " +
                                    "ADD DATAORAEP3 TIMESTAMP, " +
                                    "ADD T_EV_PERIODICO3 INTEGER, " +
                                    "ADD EV_PER_OPT3 SMALLINT; ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show("Altera_VELROVEL_CENTRALE_228_229");
            }
        }

        /// <summary>
        /// Moves the database from 228 to 229: it runs the VELROVEL_CENTRALE step, then writes
        /// VERSIONE 229 and NUMEROSERIE 0. It returns true even when the version write failed,
        /// because the inner catch handles that. It returns false when an FbException escapes the
        /// inner block, for example from a Rollback called inside a catch.
        /// </summary>
        private bool Aggiorna_228_229(FbConnection miaConn)
        {
            try
            {
                //Alter new tables
                Altera_VELROVEL_CENTRALE_228_229(miaConn);

                FbCommand comando = new FbCommand();

                comando = null;
                DataSet ds = new DataSet();
                FbDataAdapter da = null;
                FbCommandBuilder cb = null;
                try
                {
                    // The version write gets a fresh transaction, begun after the schema step has
                    // already committed or rolled back. A failed ALTER therefore does not stop or
                    // undo the version stamp.
                    fbTrans = miaConn.BeginTransaction();

                    //Numero Serie
                    comando = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    da = new FbDataAdapter(comando);
                    // cb is never read, but creating it attaches it to the adapter, which then
                    // builds from the SELECT the UPDATE that da.Update sends. Without a builder or
                    // an UpdateCommand, Update would throw for the modified row.
                    cb = new FbCommandBuilder(da);
                    da.Fill(ds, "DATABASE_VER");
                    // Rows[0] requires DATABASE_VER to hold at least one row. On an empty table
                    // this throws IndexOutOfRangeException, which neither catch here handles, so
                    // it reaches the caller. Only this first row is changed.
                    DataRow MyRow = ds.Tables["DATABASE_VER"].Rows[0];
                    // Both fields are overwritten regardless of what they held. For example, a row
                    // with VERSIONE 228 and any NUMEROSERIE becomes VERSIONE 229 with NUMEROSERIE
                    // 0.
                    MyRow["NUMEROSERIE"] = 0;
                    MyRow["VERSIONE"] = 229;
                    da.Update(ds, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    // Each error carried by the exception gets its own modal dialog, so an
                    // exception with two errors shows two boxes in turn. ElementAt comes from
                    // System.Linq over the error collection.
                    for (int i = 0; i < exc.Errors.Count; i++)
                    {
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);
                    }
                    // Rolling back leaves DATABASE_VER at its old VERSIONE, while the schema step,
                    // committed earlier, stays applied.
                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                return true;
            }
            catch (FbException exc)
            {
                // Reached only by FbExceptions raised outside the inner block. Exceptions of other
                // types are not caught here and propagate to the caller.
                for (int i = 0; i < exc.Errors.Count; i++)
                {
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);
                }
                return false;
            }
        }


        /// <summary>
        /// Adds PASSWORDTCP_K, PASSWORDTCP1_K and PASSWORDTCP2_K, each VARCHAR(255), to CLIENTI.
        /// The step changes only the schema and fills no values.
        /// </summary>
        private void Altera_CLIENTI_227_228(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE CLIENTI " +
                                    "ADD PASSWORDTCP_K VARCHAR(255), " +
                                    "ADD PASSWORDTCP1_K VARCHAR(255), " +
                                    "ADD PASSWORDTCP2_K VARCHAR(255); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show("Altera_CLIENTI_227_228");
            }
        }

        /// <summary>
        /// Adds PASS_K, DYNDNSPASSWORD_K and MAILSERVERPASSWORD_K, each VARCHAR(255), to
        /// LIVING_SMARTLAN in one ALTER.
        /// </summary>
        private void Altera_LIVING_SMARTLAN_227_228(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LIVING_SMARTLAN " +
                                    "ADD PASS_K VARCHAR(255), " +
                                    "ADD DYNDNSPASSWORD_K VARCHAR(255), " +
                                    "ADD MAILSERVERPASSWORD_K VARCHAR(255); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show("Altera_LIVING_SMARTLAN_227_228");
            }
        }

        /// <summary>
        /// Adds PASS_K VARCHAR(200) to LIVING_TELECAMERE_ONVIF in its own transaction.
        /// </summary>
        private void Altera_LIVING_TELECAMERE_ONVIF_227_228(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LIVING_TELECAMERE_ONVIF " +
                                    "ADD PASS_K VARCHAR(200); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show("Altera_LIVING_TELECAMERE_ONVIF_227_228");
            }
        }

        /// <summary>
        /// Adds PASS_APN_K VARCHAR(100) to LIVING_GPRS in its own transaction.
        /// </summary>
        private void Altera_LIVING_GPRS_227_228(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                miocmd.CommandText = "ALTER TABLE LIVING_GPRS " +
                                    "ADD PASS_APN_K VARCHAR(100); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show("Altera_LIVING_GPRS_227_228");
            }
        }

        /// <summary>
        /// Moves the database from 227 to 228. The four schema steps run in order, each committing
        /// or rolling back alone. If one fails, for example because LIVING_GPRS already has
        /// PASS_APN_K, a dialog appears, the other three stay applied, and VERSIONE is still set to
        /// 228.
        /// </summary>
        private bool Aggiorna_227_228(FbConnection miaConn)
        {
            try
            {
                //Alter new tables
                Altera_CLIENTI_227_228(miaConn);
                Altera_LIVING_SMARTLAN_227_228(miaConn);
                Altera_LIVING_TELECAMERE_ONVIF_227_228(miaConn);
                Altera_LIVING_GPRS_227_228(miaConn);

                FbCommand comando = new FbCommand();

                comando = null;
                DataSet ds = new DataSet();
                FbDataAdapter da = null;
                FbCommandBuilder cb = null;
                try
                {
                    // Each of the four steps reset and reassigned fbTrans, so the field now holds
                    // only this new transaction for the version write.
                    fbTrans = miaConn.BeginTransaction();

                    //Numero Serie
                    comando = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    da = new FbDataAdapter(comando);
                    cb = new FbCommandBuilder(da);
                    da.Fill(ds, "DATABASE_VER");
                    DataRow MyRow = ds.Tables["DATABASE_VER"].Rows[0];
                    MyRow["NUMEROSERIE"] = 0;
                    // 228 is the target of this step; Aggiorna_228_229 later raises it to 229 with
                    // the same pattern.
                    MyRow["VERSIONE"] = 228;
                    da.Update(ds, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    // One dialog per error in the collection, then the version write is rolled
                    // back. The method still returns true.
                    for (int i = 0; i < exc.Errors.Count; i++)
                    {
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                {
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Creates LIVING_EVENT_LIM, adds a composite primary key on NUMEROSERIE and INDICE, and
        /// grants SYSDBA all five table rights with grant option. All three statements share one
        /// transaction, so a failure in any of them rolls back the whole creation.
        /// </summary>
        private void Genera_LIVING_EVENT_LIM(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miocmd = new FbCommand();

                fbTrans = miaConn.BeginTransaction();

                miocmd.Connection = miaConn;
                miocmd.Transaction = fbTrans;
                // NUMEROSERIE and INDICE are declared NOT NULL so the primary key added next can
                // be built on them. The other columns accept nulls.
                miocmd.CommandText = "CREATE TABLE LIVING_EVENT_LIM(" +
                                    "NUMEROSERIE INTEGER NOT NULL," +
                                    "INDICE INTEGER NOT NULL," +
                                    "EV_COUNT SMALLINT," +
                                    "EV_WINDOW SMALLINT," +
                                    "EV_NOT_DISTURB SMALLINT," +
                                    "NEW_FIELD_STR1 VARCHAR(1000)," +
                                    "NEW_FIELD_STR2 VARCHAR(1000)," +
                                    "NEW_FIELD_STR3 VARCHAR(1000)," +
                                    "NEW_FIELD_STR4 VARCHAR(1000)," +
                                    "NEW_FIELD_STR5 VARCHAR(1000)); ";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                // The same command object is reused with new text and prepared again. The key
                // rejects two rows that share both values: (5, 1) twice is refused, while (5, 1)
                // and (5, 2) can both exist.
                miocmd.CommandText = "ALTER TABLE LIVING_EVENT_LIM ADD PRIMARY KEY (NUMEROSERIE,INDICE);";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                // Runs inside the same uncommitted transaction as the CREATE, so the grant is
                // applied only if the table and its key are committed with it.
                miocmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_EVENT_LIM TO  SYSDBA WITH GRANT OPTION;";
                miocmd.Prepare();
                miocmd.ExecuteNonQuery();

                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // If the table already exists, CREATE TABLE fails. On a re-run this dialog appears
                // and nothing is changed.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " Genera_LIVING_EVENT_LIM");
            }
        }

        /// <summary>
        /// Moves the database from 226 to 227 by creating LIVING_EVENT_LIM, then stamping VERSIONE
        /// 227 in the first DATABASE_VER row. The return value follows the same rules as the other
        /// Aggiorna_ steps.
        /// </summary>
        private bool Aggiorna_226_227(FbConnection miaConn)
        {
            try
            {
                //Alter new tables
                Genera_LIVING_EVENT_LIM(miaConn);

                FbCommand comando = new FbCommand();

                comando = null;
                DataSet ds = new DataSet();
                FbDataAdapter da = null;
                FbCommandBuilder cb = null;
                try
                {
                    // Opened after Genera_LIVING_EVENT_LIM has finished, so the version stamp does
                    // not depend on whether the table was created.
                    fbTrans = miaConn.BeginTransaction();

                    //Numero Serie
                    comando = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    da = new FbDataAdapter(comando);
                    cb = new FbCommandBuilder(da);
                    da.Fill(ds, "DATABASE_VER");
                    DataRow MyRow = ds.Tables["DATABASE_VER"].Rows[0];
                    MyRow["NUMEROSERIE"] = 0;
                    // For example, a database at 226 reads 227 here once Update and Commit
                    // succeed.
                    MyRow["VERSIONE"] = 227;
                    da.Update(ds, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                    {
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                // Reached after either a successful commit or a handled FbException in the version
                // write.
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                {
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);
                }
                return false;
            }
        }



        #region function adjusting the update

        /// <summary>
        /// Moves the database from 225 to 226: it adds DATACRYPT to LIVING_SERV_K, then sets
        /// VERSIONE 226 and NUMEROSERIE 0 in the first DATABASE_VER row, in separate transactions.
        /// </summary>
        private bool Aggiorna_225_226(FbConnection miaConn)
        {
            try
            {
                //Alter new tables
                Altera_LIVING_SERV_K_225_226(miaConn);

                FbCommand comando = new FbCommand();

                comando = null;
                DataSet ds = new DataSet();
                FbDataAdapter da = null;
                FbCommandBuilder cb = null;
                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    //Numero Serie
                    comando = new FbCommand("SELECT * FROM DATABASE_VER", miaConn, fbTrans);
                    da = new FbDataAdapter(comando);
                    cb = new FbCommandBuilder(da);
                    da.Fill(ds, "DATABASE_VER");
                    DataRow MyRow = ds.Tables["DATABASE_VER"].Rows[0];
                    MyRow["NUMEROSERIE"] = 0;
                    MyRow["VERSIONE"] = 226;
                    // Update sends only rows whose state changed, here the single edited row,
                    // through the command generated by cb.
                    da.Update(ds, "DATABASE_VER");

                    // Commits only the version row; the DATACRYPT column was committed, or rolled
                    // back, by its own step.
                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                    {
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);
                    }
                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                // A failed version write is reported by dialogs rather than by this result, so
                // true does not guarantee that VERSIONE now reads 226.
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                {
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);
                }
                return false;
            }
        }
        #endregion
    }
}
