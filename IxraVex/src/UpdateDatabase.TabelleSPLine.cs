/*
 * Creates or extends Firebird tables through an FbConnection that the caller has already opened.
 * Each method starts its own transaction and stores it in the form's shared fbTrans field. It then
 * runs either one CREATE TABLE followed by a GRANT to SYSDBA, or a single ALTER TABLE, and
 * commits. No method returns a result: a failure is caught inside the method, which rolls back,
 * sets SplashScreen.fl_ChiudiSplash and shows a message ending with a table name, then returns
 * normally so the caller goes on. The two Altera methods need their target tables to exist, so
 * Genera_NEW_TABLE must have committed before Altera_SP_NEWTABLE runs.
 */
using System;
using System.Windows.Forms;
using myLib;
using Personal;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using DbManager;

namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        #region METODI PER GENERARE/ALTERARE TUTTE LE TABELLE

        /// <summary>
        /// Creates SP_SCHEDATEL, keyed by serial number plus PROGRESSIVO, and grants SYSDBA rights
        /// on it, all in one transaction. If the table already exists, CREATE TABLE throws, and the
        /// call ends in the rollback and message box rather than a silent skip.
        /// </summary>
        private void Genera_SP_SCHEDATEL(FbConnection miaConn)
        {
            try
            {
                // Cleared first so that, if BeginTransaction itself throws, the catch sees null
                // and does not call Rollback on the transaction object kept from an earlier call,
                // which has already been committed or rolled back.
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                // Both the CREATE and the GRANT run on this one transaction, and Firebird DDL is
                // transactional, so the new table is not visible to other connections until the
                // Commit below.
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // Composite primary key: for example, rows (1001, 1) and (1001, 2) can coexist,
                // but a second (1001, 1) is rejected. OPZIONI, RITARDO_START and the NEW_FIELD
                // columns are nullable Smallints, range -32768 to 32767.
                mioFbCommand.CommandText = "CREATE TABLE SP_SCHEDATEL(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,OPZIONI Smallint,RITARDO_START Smallint,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_SCHEDATEL PRIMARY KEY (NUMEROSERIE,PROGRESSIVO));";
                // The command is prepared again after each CommandText change so the server
                // compiles the statement now in the text.
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                // The GRANT runs inside the same uncommitted transaction, so it relies on the
                // table created just above in this transaction.
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_SCHEDATEL TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                // Commit is the last step; an exception from either statement skips it and lands
                // in the catch.
                fbTrans.Commit();
            }
            catch
            {
                // Set before the message box, which blocks until the user closes it; the exception
                // itself is discarded and the method returns normally.
                SplashScreen.fl_ChiudiSplash = true;
                // Null here means the transaction was never started, so there is nothing to undo.
                if (fbTrans != null)
                    fbTrans.Rollback();

                // The text comes from the global string table through CercaStringa with id 4903,
                // the same call in every method here; only the appended name tells which step
                // failed.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_SCHEDATEL");
            }
        }

        /// <summary>
        /// Same create, grant and commit pattern for SP_SCHEDATEL_AZTEL. Its key adds CENTRALE, so
        /// one serial number and PROGRESSIVO pair can hold one row per CENTRALE value.
        /// </summary>
        private void Genera_SP_SCHEDATEL_AZTEL(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // TRIGGER is double-quoted because it is a reserved word in Firebird SQL. As a
                // delimited identifier it must stay quoted and upper case in any query that reads
                // or writes it. The mask columns are Bigint, giving 64 bits each.
                mioFbCommand.CommandText = "CREATE TABLE SP_SCHEDATEL_AZTEL(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,CENTRALE Smallint NOT NULL,DESCRIZIONE Varchar(40),MASKPANEL Bigint,MASKZONA_A Bigint,MASKZONA_B Bigint,POINTMASK Bigint,FOLLOWSIGNAL Smallint,ZONA_A Smallint,ZONA_B Smallint,ZONA_C Smallint,GROUP_1 Smallint,GROUP_2 Smallint,GROUP_3 Smallint,POINTTRIGGER Smallint,LOOPTRIGGER Smallint,IDEVENTODA Smallint,IDEVENTOA Smallint,ZONADA Smallint,ZONAA Smallint,LOOPPUNTO Smallint,PUNTODA Smallint,PUNTOA Smallint,DACENTRALI  Bigint,CIDCLASSCODE Smallint,CODEV0 Char(10),CODEV1 Char(10),CODEV2 Char(10),CODEV3 Char(10),OPZIONI Smallint,\"TRIGGER\" Smallint,MASKMESSAGGIVOC Smallint,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_SCHEDATEL_AZTEL PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,CENTRALE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_SCHEDATEL_AZTEL TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_SCHEDATEL_AZTEL");
            }
        }

        /// <summary>
        /// Creates SP_SCHEDATEL_CALLS with the same three-part key as the AZTEL table. It holds two
        /// parallel column sets, prefixed CE_ and CL_, each with CODICECLIENTE, CODEV0 to CODEV3,
        /// NUMEROTEL and PROTOCOLLO columns of matching types.
        /// </summary>
        private void Genera_SP_SCHEDATEL_CALLS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // CE_PROTOCOLLO and CL_PROTOCOLLO are Integer here, while SP_SCHEDATEL_RUB stores
                // PROTOCOLLO as Smallint, so values copied from here into that table must stay
                // within -32768 to 32767.
                mioFbCommand.CommandText = "CREATE TABLE SP_SCHEDATEL_CALLS(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,CENTRALE Smallint NOT NULL,CE_CODICECLIENTE Varchar(40),CE_CODEV0 Smallint,CE_CODEV1 Smallint,CE_CODEV2 Smallint,CE_CODEV3 Smallint,CE_NUMEROTEL Varchar(40),CE_PROTOCOLLO Integer,CL_CODICECLIENTE Varchar(40),CL_CODEV0 Smallint,CL_CODEV1 Smallint,CL_CODEV2 Smallint,CL_CODEV3 Smallint,CL_NUMEROTEL Varchar(40),CL_PROTOCOLLO Integer,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_SCHEDATEL_CALLS PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,CENTRALE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_SCHEDATEL_CALLS TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_SCHEDATEL_CALLS");
            }
        }

        /// <summary>
        /// Creates SP_SCHEDATEL_MESS: a DESCRIZIONE of up to 40 characters per (NUMEROSERIE,
        /// PROGRESSIVO, CENTRALE), plus the four spare NEW_FIELD columns.
        /// </summary>
        private void Genera_SP_SCHEDATEL_MESS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                mioFbCommand.CommandText = "CREATE TABLE SP_SCHEDATEL_MESS(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,CENTRALE Smallint NOT NULL,DESCRIZIONE Varchar(40),NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_SCHEDATEL_MESS PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,CENTRALE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_SCHEDATEL_MESS TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_SCHEDATEL_MESS");
            }
        }

        /// <summary>
        /// Creates SP_SCHEDATEL_RUB with DESCRIZIONE, NUMERO and CODICE_CLIENTE as Varchar(40) and
        /// a Smallint PROTOCOLLO, keyed like the other per-CENTRALE tables.
        /// </summary>
        private void Genera_SP_SCHEDATEL_RUB(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                mioFbCommand.CommandText = "CREATE TABLE SP_SCHEDATEL_RUB(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,CENTRALE Smallint NOT NULL,DESCRIZIONE Varchar(40),NUMERO Varchar(40),CODICE_CLIENTE Varchar(40),PROTOCOLLO Smallint,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_SCHEDATEL_RUB PRIMARY KEY (NUMEROSERIE,PROGRESSIVO,CENTRALE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_SCHEDATEL_RUB TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_SCHEDATEL_RUB");
            }
        }

        /// <summary>
        /// Creates SP_SWDATA. Its primary key lists CENTRALE before PROGRESSIVO, unlike its column
        /// order and unlike the SP_SCHEDATEL tables, so the key index is ordered by serial number,
        /// then CENTRALE, then PROGRESSIVO.
        /// </summary>
        private void Genera_SP_SWDATA(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // SEL, ORD and LIV are nullable and outside the key; only NUMEROSERIE, CENTRALE
                // and PROGRESSIVO are NOT NULL.
                mioFbCommand.CommandText = "CREATE TABLE SP_SWDATA(NUMEROSERIE Integer NOT NULL,SEL Smallint,ORD Smallint,LIV Smallint,CENTRALE Smallint NOT NULL,PROGRESSIVO Smallint NOT NULL,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_SWDATA PRIMARY KEY (NUMEROSERIE,CENTRALE,PROGRESSIVO));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_SWDATA TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_SWDATA");
            }
        }

        /// <summary>
        /// Creates SP_TESTIAGGIUNTIVI, where each NUMEROTESTO under a serial number can have
        /// several PROGRESSIVO rows of TESTO, each at most 40 characters.
        /// </summary>
        private void Genera_SP_TESTIAGGIUNTIVI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                mioFbCommand.CommandText = "CREATE TABLE SP_TESTIAGGIUNTIVI(NUMEROSERIE Integer NOT NULL,NUMEROTESTO Smallint NOT NULL,PROGRESSIVO Smallint NOT NULL,TESTO Varchar(40),NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_TESTIAGGIUNTIVI PRIMARY KEY (NUMEROSERIE,NUMEROTESTO,PROGRESSIVO));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_TESTIAGGIUNTIVI TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_TESTIAGGIUNTIVI");
            }
        }

        /// <summary>
        /// Creates SP_TIMERS: one row per (NUMEROSERIE, NUMEROTIMER, PROGRESSIVO) with a LABEL, two
        /// start and stop windows split into hour and minute Smallints, a Bigint FLAGS, GIORNO,
        /// MESE and ANNO, and two Integer FUNZ columns.
        /// </summary>
        private void Genera_SP_TIMERS(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // No CHECK constraints are declared, so hour, minute, GIORNO, MESE and ANNO accept
                // any Smallint value; keeping them within calendar ranges is up to the code that
                // writes them.
                mioFbCommand.CommandText = "CREATE TABLE SP_TIMERS(NUMEROSERIE Integer NOT NULL,NUMEROTIMER Smallint NOT NULL,PROGRESSIVO Smallint NOT NULL,LABEL Varchar(40),FASCIA1_ORASTART Smallint,FASCIA1_MINSTART Smallint,FASCIA1_ORASTOP Smallint,FASCIA1_MINSTOP Smallint,FASCIA2_ORASTART Smallint,FASCIA2_MINSTART Smallint,FASCIA2_ORASTOP Smallint,FASCIA2_MINSTOP Smallint,FLAGS Bigint,GIORNO Smallint,MESE Smallint,ANNO Smallint,FUNZSUATTIVAZIONE Integer,FUNZSUDISATTIVAZIONE Integer,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_TIMERS PRIMARY KEY (NUMEROSERIE,NUMEROTIMER,PROGRESSIVO));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_TIMERS TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_TIMERS");
            }
        }

        /// <summary>
        /// Creates SP_ZONE, keyed by (NUMEROSERIE, NUMEROZONA, PROGRESSIVO), holding per-zone
        /// masks, group conditions and time values.
        /// </summary>
        private void Genera_SP_ZONE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // Most masks and times are Bigint, but NIGHTEVACUATEDELAY and EXTINGUISHDELAY are
                // Integer, and ZONARULES, TESTO_SU_ALLARME and TESTO_SU_GUASTO are Smallint, so
                // values written to those columns must fit the narrower types.
                mioFbCommand.CommandText = "CREATE TABLE SP_ZONE(NUMEROSERIE Integer NOT NULL,NUMEROZONA Smallint NOT NULL,PROGRESSIVO Smallint NOT NULL,LABEL Varchar(40),OUTGROUPMASK1 Bigint,OUTGROUPMASK2 Bigint,OUTGROUPMASK3 Bigint,GROUPCONDMASKINHIBIT Bigint,GROUPCONDMASKACTIVATE Bigint,PREALARMTIME Bigint,VERIFYTIME Bigint,IGNORETIME Bigint,RECOGNIZETIME Bigint,DOUBLEALARMWINDOW Bigint,DAYEVACUATEDELAY Bigint,ZONARULES Smallint,GROUP1 Bigint,GROUP2 Bigint,GROUP3 Bigint,GROUPCONDITION Bigint,INHIBITMODE Bigint,TESTO_SU_ALLARME Smallint,TESTO_SU_GUASTO Smallint,NIGHTEVACUATEDELAY Integer,EXTINGUISHDELAY Integer,NEW_FIELD_1 Smallint,NEW_FIELD_2 Smallint,NEW_FIELD_3 Smallint,NEW_FIELD_4 Smallint,CONSTRAINT PK_SP_ZONE PRIMARY KEY (NUMEROSERIE,NUMEROZONA,PROGRESSIVO));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ZONE TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " SP_ZONE");
            }
        }

        /// <summary>
        /// Creates DATABASE_VER, whose key is NUMEROSERIE alone, so it holds at most one VERSIONE
        /// row per serial number; VERSIONE is NOT NULL and must be supplied on insert.
        /// </summary>
        private void Genera_SP_DATABASEVER(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                mioFbCommand.CommandText = "CREATE TABLE DATABASE_VER(NUMEROSERIE Integer NOT NULL,VERSIONE Smallint NOT NULL,CONSTRAINT PK_DATABASE_VER PRIMARY KEY (NUMEROSERIE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON DATABASE_VER TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + "SP_DATABASEVER");
            }
        }

        /// <summary>
        /// Adds eighteen nullable Smallint columns, SNDFIRE through SNDSIGNAL, to the existing
        /// SP_PANELCONFIGURATION table, and existing rows get NULL in each new column. No GRANT
        /// follows, unlike the Genera methods.
        /// </summary>
        private void Altera_SP_PANELCONFIGURATION(FbConnection miaConn)
        {

            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // All additions are in one ALTER TABLE statement. If any of these columns already
                // exists or the table is missing, the statement fails and the rollback leaves the
                // table unchanged, so a second run ends in the error message.
                mioFbCommand.CommandText = "ALTER TABLE SP_PANELCONFIGURATION ADD SNDFIRE SMALLINT, ADD SNDDOUBLEFIRE SMALLINT, ADD SNDEVACUATE SMALLINT, ADD SNDEXTINCTION SMALLINT, ADD SNDINHIBIT SMALLINT, ADD SNDRELEASE SMALLINT, ADD SNDPREALARM SMALLINT, ADD SNDWATERFLOW SMALLINT, ADD SNDEARLYWARNING SMALLINT, ADD SNDFAULT SMALLINT, ADD SNDSUPERVISORY SMALLINT, ADD SNDMONITOR SMALLINT, ADD SNDDRILL SMALLINT, ADD SNDVOICE SMALLINT, ADD SNDDISABLE SMALLINT, ADD SNDTEST SMALLINT, ADD SNDGROUP SMALLINT, ADD SNDSIGNAL SMALLINT;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " PANELCONFIGURATION");
            }
        }

        /// <summary>
        /// Creates NEW_TABLE with one row per (NUMEROSERIE, CENTRALE, GRUPPO). Altera_SP_NEWTABLE
        /// later adds DESC_GRUPPO to it and fails unless this table has been committed first.
        /// </summary>
        private void Genera_NEW_TABLE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // Only one spare column, NEW_FIELD_1, is declared here, against four in the SP_
                // tables; FL_ENABLED and FL_FORCEDEACTIVATION are nullable Smallints.
                mioFbCommand.CommandText = "CREATE TABLE NEW_TABLE(NUMEROSERIE Integer NOT NULL,CENTRALE Smallint NOT NULL,GRUPPO Smallint NOT NULL,FUNZ_SU_ATTIVAZIONI Integer,FUNZ_SU_DISATTIVAZIONE Integer,ACTIVATION_TIME Integer,DEACTIVATION_TIME Integer,FL_ENABLED Smallint,FL_FORCEDEACTIVATION Smallint,NEW_FIELD_1 Smallint,CONSTRAINT PK_NEW_TABLE PRIMARY KEY (NUMEROSERIE,CENTRALE,GRUPPO));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON NEW_TABLE TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " NEW_TABLE");
            }
        }

        /// <summary>
        /// Adds DESC_GRUPPO Varchar(40) to NEW_TABLE in its own transaction. It reports failure
        /// with the same NEW_TABLE suffix as Genera_NEW_TABLE, so the message alone does not say
        /// whether creation or the column addition failed.
        /// </summary>
        private void Altera_SP_NEWTABLE(FbConnection miaConn)
        {

            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // Throws if DESC_GRUPPO already exists or NEW_TABLE is absent; existing rows get
                // NULL in the new column.
                mioFbCommand.CommandText = "ALTER TABLE NEW_TABLE ADD DESC_GRUPPO VARCHAR(40);";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " NEW_TABLE");
            }
        }

        #endregion

        #region TABELLE CENTRALI
        /// <summary>
        /// Creates LINE_ALIM, keyed by NUMEROSERIE alone, so each serial number has at most one
        /// row; RITARDOAVVMANCRETE, the SW_ columns and the spare FIELD0 to FIELD5 are nullable
        /// Smallints.
        /// </summary>
        private void Genera_LINE_ALIM(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                mioFbCommand.CommandText = "CREATE TABLE LINE_ALIM(NUMEROSERIE Integer NOT NULL,RITARDOAVVMANCRETE Smallint,SW_ADD_ALLARME Smallint,SW_ADD_STANDBY Smallint,SW_AUTONOMIA_ALLARME Smallint,SW_AUTONOMIA_STANDBY Smallint,SW_FATTORE_EFFICIENZA Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_ALIM PRIMARY KEY (NUMEROSERIE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ALIM TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_ALIM");
            }
        }

        /// <summary>
        /// Creates LINE_CENTRALE, again one row per NUMEROSERIE, mixing Timestamp, Integer and
        /// Smallint settings with ZONEMASK and VIEWRTMASK groups of five numbered columns each, 0
        /// to 4.
        /// </summary>
        private void Genera_LINE_CENTRALE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // Each ZONEMASK and VIEWRTMASK column is a signed 16-bit Smallint, so five columns
                // give 80 bits per group.
                mioFbCommand.CommandText = "CREATE TABLE LINE_CENTRALE(NUMEROSERIE Integer NOT NULL,DATAORA Timestamp,TIMEFAULT Timestamp,PROTECTEDCODE Integer,DELAYMAIN Integer,TIMEDMODE Integer,ZEROAUXONMASK Integer,LOGZONEBYPASSED Integer,DELAYDIALER Integer,LOCKTIME Smallint,NIGHTSILENCETIME Smallint,BUSCONFIG Smallint,RESETTIME Smallint,POSTRESETIGNORETIME Smallint,EXTBUSCONFIG Smallint,ZONEMASK0 Smallint,ZONEMASK1 Smallint,ZONEMASK2 Smallint,ZONEMASK3 Smallint,ZONEMASK4 Smallint,VIEWRTMASK0 Smallint,VIEWRTMASK1 Smallint,VIEWRTMASK2 Smallint,VIEWRTMASK3 Smallint,VIEWRTMASK4 Smallint,CONSOLERTVIEW Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_CENTRALE PRIMARY KEY (NUMEROSERIE));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_CENTRALE TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_CENTRALE");
            }
        }

        /// <summary>
        /// Creates LINE_EQUATION, keyed by (NUMEROSERIE, PROGRESSIVO), with the same create, grant
        /// and commit steps.
        /// </summary>
        private void Genera_LINE_EQUATION(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;

                FbCommand mioFbCommand = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                mioFbCommand.Connection = miaConn;
                mioFbCommand.Transaction = fbTrans;
                // VALIDATEWINDOWS is NOT NULL with no default and is outside the key, so every
                // insert must supply it; DESCRIZIONE is limited to 32 characters, not the 40 used
                // in the other tables.
                mioFbCommand.CommandText = "CREATE TABLE LINE_EQUATION(NUMEROSERIE Integer NOT NULL,PROGRESSIVO  Smallint NOT NULL,VALIDATEWINDOWS  Smallint NOT NULL,DESCRIZIONE  Varchar(32),FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_EQUATION PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                mioFbCommand.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_EQUATION TO  SYSDBA WITH GRANT OPTION;";
                mioFbCommand.Prepare();
                mioFbCommand.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();

                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_EQUATION");
            }
        }
        #endregion
    }

}
