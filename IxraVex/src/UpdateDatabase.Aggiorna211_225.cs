/*
 * Moves a Firebird database schema forward one version at a time, from 211 up to 225, with one
 * private step method per version. Each step first calls its Genera_ or Altera_ helpers on the
 * open connection. It then starts a new transaction kept in the shared fbTrans field, loads
 * DATABASE_VER, sets NUMEROSERIE to 0 and VERSIONE to the step's target number on the first row,
 * and writes that row back through an adapter with a command builder. A FbException from a helper
 * skips the remaining helpers and the version write, shows each error in a message box and returns
 * false. A FbException during the version write is shown and its transaction rolled back.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Steps 224 to 225: runs eight Altera_ helpers, then records version 225. It returns true
        /// only when every helper and the version commit succeed. A FbException in the version
        /// write returns false after rollback, and one from a helper returns false before any
        /// version change.
        /// </summary>
        private bool Aggiorna_224_225(FbConnection miaConn)
        {
            try
            {
                // The helpers run in the order written. The first one that throws a FbException
                // sends control to the outer catch, so the helpers after it and the version write
                // never run and VERSIONE stays at 224. Helpers that ran before it keep whatever
                // they changed, because nothing in this method undoes them.
                Altera_LINE_EQUATION_224_225(miaConn);
                Altera_LINE_FESTIVITA_224_225(miaConn);
                Altera_LINE_ZONE_224_225(miaConn);
                Altera_LINE_ZONE1_224_225(miaConn);
                Altera_LINE_ZONE2_224_225(miaConn);
                Altera_LINE_ZONE3_224_225(miaConn);
                Altera_LINE_ZONE4_224_225(miaConn);
                Altera_CLIENTI_224_225(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                // myCommandBuilder is never read, but constructing it with myAdapter attaches it
                // to the adapter. The adapter then derives the UPDATE command used by Update from
                // the SELECT. Without the builder, Update has no update command for the modified
                // row and throws.
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    // fbTrans is a field shared by every step in the class. Each step assigns a
                    // fresh transaction here, after its helpers have finished, so this transaction
                    // covers only the DATABASE_VER read and write.
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    // The connection now has an open transaction, so the SELECT is bound to
                    // fbTrans explicitly; the Firebird provider expects a command to name the
                    // transaction it runs in.
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    // Fill loads every DATABASE_VER row into a DataTable of the same name, and the
                    // lines below look the table up by that name.
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    // Only the first row is changed, so any further rows are left as they are.
                    // With no rows, Rows[0] throws IndexOutOfRangeException, which neither catch
                    // clause handles, so it reaches the caller.
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    // The new values sit only in the in-memory DataSet; nothing reaches the
                    // database until Update runs.
                    myRow["NUMEROSERIE"] = 0;
                    // 225 is this step's target, the second number in the method name.
                    myRow["VERSIONE"] = 225;
                    // Update sends one UPDATE for the single modified row, using the command the
                    // builder generated; unmodified rows produce no statement.
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    // Commit makes the new version durable. A FbException thrown by Commit itself
                    // is also caught by the inner catch below.
                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    // ElementAt comes from System.Linq over the provider's error collection. One
                    // modal message box is shown per error, in collection order, so the user
                    // dismisses them one by one.
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    // The null check covers a field that was never assigned. Rolling back discards
                    // the edited DATABASE_VER row, so VERSIONE stays at 224.
                    if (fbTrans != null)
                        fbTrans.Rollback();

                    // Returning false tells the caller that version 225 was not recorded, even
                    // though the helpers above have already run.
                    return false;
                }
                // The outer return value tells the caller whether the table changes and the version row went through.
                return true;
            }
            catch (FbException exc)
            {
                // Reached when a helper throws. No transaction has been begun yet in this method,
                // so there is nothing to roll back here.
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }
        }

        /// <summary>
        /// Steps 223 to 224: runs Altera_CLIENTI_223_224 and then writes version 224 through the
        /// same DATABASE_VER sequence. A FbException from the helper returns false and leaves the
        /// version at 223.
        /// </summary>
        private bool Aggiorna_223_224(FbConnection miaConn)
        {
            try
            {
                Altera_CLIENTI_223_224(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    // Assigning here replaces whatever transaction object the previous step left
                    // in the shared field.
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 223 leaves this step with VERSIONE 224 and
                    // NUMEROSERIE 0, whatever NUMEROSERIE held before.
                    myRow["VERSIONE"] = 224;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    // The rollback covers only this transaction's DATABASE_VER edit. The helper
                    // call above ran before this transaction began.
                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                // Only helper failures arrive here; failures in Fill, Update or Commit are handled
                // by the inner catch.
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }
        }

        /// <summary>
        /// Steps 222 to 223: runs Altera_LIVING_DESCRIZIONI_222_223, then writes 223 as the new
        /// VERSIONE on the first DATABASE_VER row.
        /// </summary>
        private bool Aggiorna_222_223(FbConnection miaConn)
        {
            try
            {
                Altera_LIVING_DESCRIZIONI_222_223(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    // The builder only has to exist before Update is called; here it is created
                    // before Fill, together with the adapter it serves.
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // A database starting at 222 ends this step at 223.
                    myRow["VERSIONE"] = 223;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    // A FbException from BeginTransaction, Fill, Update or Commit lands here; its
                    // errors are shown and the row edit is discarded.
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps 221 to 222: runs Altera_LIVING_CENTRALE_221_222, then sets VERSIONE to 222 on the
        /// first DATABASE_VER row.
        /// </summary>
        private bool Aggiorna_221_222(FbConnection miaConn)
        {
            try
            {
                Altera_LIVING_CENTRALE_221_222(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    // The transaction starts only after Altera_LIVING_CENTRALE_221_222 has
                    // returned without a FbException.
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // 222 matches the second number in the method name, so the next step in the
                    // chain starts from this value.
                    myRow["VERSIONE"] = 222;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps 220 to 221: three Altera_LOOP_ helpers run in turn before version 221 is written.
        /// For example, a FbException in Altera_LOOP_IP skips Altera_LOOP_SMARTLAN and the version
        /// write, leaving VERSIONE at 220.
        /// </summary>
        private bool Aggiorna_220_221(FbConnection miaConn)
        {
            try
            {
                Altera_LOOP_SP_ETHERNET_LINE(miaConn);
                Altera_LOOP_IP(miaConn);
                Altera_LOOP_SMARTLAN(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    // Each step opens its own transaction for the version row, so a failed write
                    // here leaves the shared field pointing at the rolled-back transaction.
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 220 leaves this step with VERSIONE 221 and
                    // NUMEROSERIE 0.
                    myRow["VERSIONE"] = 221;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps 219 to 220: six Genera_ helpers run before four Altera_ helpers, and then VERSIONE
        /// becomes 220.
        /// </summary>
        private bool Aggiorna_219_220(FbConnection miaConn)
        {
            try
            {
                // The order is fixed. If Genera_LIVING_USCITE_DIMMER throws, the
                // Genera_LIVING_SIRENE_VIA_RADIO call and all four Altera_ calls are skipped, and
                // the version stays at 219.
                Genera_LIVING_ALIEN_MAPS(miaConn);
                Genera_LIVING_ALIEN_MAPOBJECT(miaConn);
                Genera_LIVING_ALIEN_MAPOBJECT_STATI(miaConn);
                Genera_LIVING_TELECAMERE_ONVIF(miaConn);
                Genera_LIVING_USCITE_DIMMER(miaConn);
                Genera_LIVING_SIRENE_VIA_RADIO(miaConn);
                Altera_LIVING_EVENTO_4(miaConn);
                Altera_LIVING_SMARTLAN_MAIL(miaConn);
                Altera_LIVING_SMARTLAN(miaConn);
                Altera_LIVING_EXPANDER(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // 220 is written only after all ten helpers above have returned.
                    myRow["VERSIONE"] = 220;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps 218 to 219: two Altera_ calls and then two Genera_ calls, followed by version 219.
        /// </summary>
        private bool Aggiorna_218_219(FbConnection miaConn)
        {
            try
            {
                // A FbException from either Altera_ call skips both Genera_ calls, because the
                // outer catch ends the method.
                Altera_VELROVEL_NUMTEL(miaConn);
                Altera_SP_ETHERNET(miaConn);
                Genera_LIVING_SMARTLAN_MAPS(miaConn);
                Genera_LIVING_SMARTLAN_MAPOBJECT(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 218 ends this step with VERSIONE 219 and NUMEROSERIE
                    // 0.
                    myRow["VERSIONE"] = 219;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }
        
        /// <summary>
        /// Steps 217 to 218: runs Altera_LIVING_CENTRALE_4, then writes 218 as the new VERSIONE.
        /// </summary>
        private bool Aggiorna_217_218(FbConnection miaConn)
        {
            try
            {

                Altera_LIVING_CENTRALE_4(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // 218 is the second number in the method name; the row keeps all its other
                    // columns unchanged.
                    myRow["VERSIONE"] = 218;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }
        
        /// <summary>
        /// Steps 216 to 217: runs Altera_LIVING_CENTRALE_3, then writes 217 as the new VERSIONE.
        /// </summary>
        private bool Aggiorna_216_217(FbConnection miaConn)
        {
            try
            {

                Altera_LIVING_CENTRALE_3(miaConn);
                
                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 216 ends this step with VERSIONE 217.
                    myRow["VERSIONE"] = 217;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps 215 to 216: five Altera_ helpers run in turn, then version 216 is written.
        /// </summary>
        private bool Aggiorna_215_216(FbConnection miaConn)
        {
            try
            {
                
                // If this first helper throws a FbException, none of the other four Altera_ calls
                // run and the version stays at 215.
                Altera_LIVING_CENTRALE_2(miaConn);

                Altera_LIVING_CENTRALE_T_EV(miaConn);

                Altera_LIVING_GUASTI_NO_INS(miaConn);

                Altera_LIVING_CODICI2(miaConn);

                Altera_LIVING_NUMTEL2(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // 216 is reached only when all five helpers above returned normally.
                    myRow["VERSIONE"] = 216;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps from 214 to 215. It creates the whole set of VELROVEL tables and records version
        /// 215.
        /// </summary>
        private bool Aggiorna_214_215(FbConnection miaConn)
        {
            try
            {
                // The tables are created in this order. If one of them fails, the VELROVEL tables
                // listed after it are not created and the version stays at 214.
                Genera_VELROVEL_NUMTEL(miaConn);
                Genera_VELROVEL_SCENARI(miaConn);
                Genera_VELROVEL_CENTRALE(miaConn);
                Genera_VELROVEL_CODICI(miaConn);
                Genera_VELROVEL_TASTI_FG(miaConn);
                Genera_VELROVEL_TERMINALI(miaConn);
                Genera_VELROVEL_ZONE(miaConn);
                Genera_VELROVEL_CONTACTID_TERMINALI(miaConn);
                Genera_VELROVEL_AREE(miaConn);
                Genera_VELROVEL_MESSAGGI(miaConn);
                Genera_VELROVEL_MESSAGGI_BUFF(miaConn);
                Genera_VELROVEL_DESCRIZIONI(miaConn);
                Genera_VELROVEL_EVENTO(miaConn);
                Genera_VELROVEL_OUTADDR(miaConn);
                Genera_VELROVEL_CREDITCHECK(miaConn);
                Genera_VELROVEL_ALTRIPAR(miaConn);
                Genera_VELROVEL_SMS(miaConn);
                Genera_VELROVEL_MACRO(miaConn);
                Genera_VELROVEL_NUMTEL_COMB(miaConn);
                Genera_VELROVEL_GPRS(miaConn);
                Genera_VELROVEL_VOLUME_OPT(miaConn);
                Genera_VELROVEL_SURVIVAL(miaConn);
                Genera_VELROVEL_LOGGER(miaConn);
                // Reached only after all 23 Genera_VELROVEL_ calls above returned without a
                // FbException.
                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 214 ends this step with VERSIONE 215 and NUMEROSERIE
                    // 0.
                    myRow["VERSIONE"] = 215;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }
                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }

        }

        /// <summary>
        /// Steps 213 to 214: one Genera_ call, then five Altera_ calls, then version 214.
        /// </summary>
        private bool Aggiorna_213_214(FbConnection miaConn)
        {
            try
            {
                //-----------deve essere richiamato per primo.
                Genera_living_contact_id_terminali(miaConn);

                // Runs only after Genera_living_contact_id_terminali has returned. A FbException
                // there skips all five Altera_ calls and the version write.
                Altera_TIMER_WOD(miaConn);

                Altera_LIVING_CENTRALE3(miaConn);

                Altera_LIVING_EV_PROG(miaConn);

                Altera_LIVING_MESSAGGI(miaConn);

                Altera_LIVING_TASTIERE(miaConn);
                
                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 213 ends this step with VERSIONE 214.
                    myRow["VERSIONE"] = 214;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }
        }

        /// <summary>
        /// Steps 212 to 213: Genera_sp_zone_link_row is called before Genera_sp_zone_link, and then
        /// version 213 is written.
        /// </summary>
        private bool Aggiorna_212_213(FbConnection miaConn)
        {
            try
            {
                // If Genera_sp_zone_link_row throws a FbException, Genera_sp_zone_link never runs
                // and the method returns false.
                Genera_sp_zone_link_row(miaConn);
                Genera_sp_zone_link(miaConn);

                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // Example: a database at 212 ends this step with VERSIONE 213.
                    myRow["VERSIONE"] = 213;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                return true;
            }
            catch (FbException exc)
            {
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }
        }

        /// <summary>
        /// Steps 211 to 212: seven Genera_ or Altera_ helpers that take the connection run first,
        /// then AggiungiutenteBase, then version 212 is written.
        /// </summary>
        private bool Aggiorna_211_212(FbConnection miaConn)
        {
            try
            {
                // genero la tabella dei messaggi utente
                Genera_Varie(miaConn);
                
                // genero la tabella degli utenti
                Genera_Utente(miaConn);

                // genero la tabella dei gruppi
                Genera_Gruppo(miaConn);

                // aggiungo i campi al database CLIENTI
                Altera_CLIENTI2(miaConn);

                // aggiungo la tebella di comunicazione GPRS
                Genera_Living_GPRS(miaConn);

                // aggiungo i campi a LIVING_CENTRALE
                Altera_LIVING_CENTRALE(miaConn);

                // aggiungo i campi a LIVING_CODICI
                Altera_LIVING_CODICI(miaConn);

                // aggiungo l'utente "capo" al database
                AggiungiutenteBase();

                // AggiungiutenteBase takes no connection argument. The version write still runs
                // only if it returns without throwing a FbException.
                FbCommand enumerationCommand = new FbCommand();
                enumerationCommand = null;
                DataSet myDataSet = new DataSet();
                FbDataAdapter myAdapter = null;
                FbCommandBuilder myCommandBuilder = null;
                String mySelect;

                try
                {
                    fbTrans = miaConn.BeginTransaction();

                    // memorizzazione del seriale corrente
                    mySelect = "SELECT * FROM DATABASE_VER";
                    enumerationCommand = new FbCommand(mySelect, miaConn, fbTrans);
                    myAdapter = new FbDataAdapter(enumerationCommand);
                    myCommandBuilder = new FbCommandBuilder(myAdapter);
                    myAdapter.Fill(myDataSet, "DATABASE_VER");

                    DataRow myRow;
                    myRow = myDataSet.Tables["DATABASE_VER"].Rows[0];
                    myRow["NUMEROSERIE"] = 0;
                    // 212 is the first version this class writes; the later steps raise it one at
                    // a time up to 225.
                    myRow["VERSIONE"] = 212;
                    myAdapter.Update(myDataSet, "DATABASE_VER");

                    fbTrans.Commit();
                }
                catch (FbException exc)
                {
                    for (int i = 0; i < exc.Errors.Count; i++)
                        MessageBox.Show(exc.Errors.ElementAt(i).Message);

                    if (fbTrans != null)
                        fbTrans.Rollback();
                }

                return true;
            }
            catch (FbException exc)
            {
                // A FbException from any of the eight calls above ends here, before DATABASE_VER
                // is read, so VERSIONE stays at 211.
                for (int i = 0; i < exc.Errors.Count; i++)
                    MessageBox.Show(exc.Errors.ElementAt(i).Message);

                return false;
            }
        }
    }
}
