/*
 * Creates new tables and adds columns to existing ones in the Firebird database, one schema change
 * per method. Each method opens its own transaction on the given connection and stores it in the
 * shared fbTrans field. It then runs one or more DDL statements through a single reused FbCommand
 * and commits only after all of them succeed. Any exception is caught inside the method: the flag
 * fl_ChiudiSplash is set, the pending transaction is rolled back if one was started, and a message
 * built from string 4903 plus the table or step name is shown. Because every method shares fbTrans
 * and returns void, callers must run them one at a time and cannot learn from a return value
 * whether a step succeeded.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Creates LIVING_SMARTLAN_MAPOBJECT with rows keyed by NUMEROSERIE, PROGRESSIVO and IDMAP,
        /// and grants rights on it to SYSDBA. If the table already exists, the CREATE statement
        /// fails, nothing after it runs, and the catch path shows the message instead.
        /// </summary>
        private void Genera_LIVING_SMARTLAN_MAPOBJECT(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_SMARTLAN_MAPOBJECT
            //---------------------------------------------------
            try
            {
                // Reset before BeginTransaction so that, if BeginTransaction itself throws (for
                // example because miaConn is not open), the catch sees null. Without this reset,
                // the catch would try to roll back the transaction an earlier method already
                // committed.
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // Only the three key columns are NOT NULL. Every other column, including the BLOB
                // FILE_I and the spare slots Field1..Field5 and SField1..SField5, may be left null
                // on insert.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_SMARTLAN_MAPOBJECT (NUMEROSERIE INTEGER  NOT NULL,PROGRESSIVO INTEGER  NOT NULL,PRESENTE INTEGER,IDMAP INTEGER  NOT NULL,TYPE_O VARCHAR(20),IMG VARCHAR(1000),POSX INTEGER,POSY INTEGER,SIZEH INTEGER,SIZEW INTEGER,LINK_O INTEGER,PANEL INTEGER,AGENT INTEGER,FILE_I BLOB,FILENAME VARCHAR(255),Field1 INTEGER,Field2 INTEGER,Field3 INTEGER,Field4 INTEGER,Field5 INTEGER,SField1 VARCHAR(255),SField2 VARCHAR(255),SField3 VARCHAR(255),SField4 VARCHAR(255),SField5 VARCHAR(255));";
                // The same FbCommand is reused for all three statements, and Prepare is repeated
                // after each new CommandText so the statement executed is always the one just set.
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // The key is added after creation and gets no explicit name, unlike the ALIEN
                // tables below, so Firebird generates the constraint name. Only one row may exist
                // per combination of serial number, progressive and map id.
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_SMARTLAN_MAPOBJECT ADD PRIMARY KEY (NUMEROSERIE, PROGRESSIVO, IDMAP);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // Runs on the same transaction as the CREATE and the key, so the table, its key
                // and this grant are all committed together by the Commit below.
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SMARTLAN_MAPOBJECT TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // Reached only when all three statements succeeded. An exception in any of them
                // skips the commit and goes straight to the catch.
                fbTrans.Commit();
            }
            catch
            {
                // The flag is set first, so it is already true when the modal message box below
                // appears.
                Personal.SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is null only when BeginTransaction failed, and in that case there is no
                // transaction to roll back.
                if (fbTrans != null)
                    fbTrans.Rollback();
                // Text 4903 is looked up in the global string table and the table name is
                // appended, so the user can tell which step failed. The exception itself is
                // discarded and the method returns normally.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_SMARTLAN_MAPOBJECT");
            }
        }
        /// <summary>
        /// Creates LIVING_ALIEN_MAPS, using the same create, key, grant and commit sequence as the
        /// method above.
        /// </summary>
        private void Genera_LIVING_ALIEN_MAPS(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_ALIEN_MAPS
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // NUMEROTASTIERA and INDICE_MAPPA are NOT NULL. IDMAP is nullable here, unlike in
                // the map-object tables where it is required.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_ALIEN_MAPS (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,NUMEROTASTIERA INTEGER NOT NULL,INDICE_MAPPA INTEGER NOT NULL,PRESENTE INTEGER,IDMAP INTEGER,IMG VARCHAR(1000),FILE_I BLOB,FILENAME VARCHAR(255),FIELD1 INTEGER,FIELD2 INTEGER,FIELD3 INTEGER,FIELD4 INTEGER,FIELD5 INTEGER,SFIELD1 VARCHAR(255),SFIELD2 VARCHAR(255),SFIELD3 VARCHAR(255),SFIELD4 VARCHAR(255),SFIELD5 VARCHAR(255));";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // The key is named PK_LIVING_ALIEN_MAPS_NEW and covers only NUMEROSERIE,
                // PROGRESSIVO and NUMEROTASTIERA. INDICE_MAPPA is required but not part of the
                // key, so each serial, progressive and keyboard number holds one row. A constraint
                // of the same name already in the database makes this statement fail, and the
                // rollback then discards the new table as well.
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_ALIEN_MAPS ADD CONSTRAINT PK_LIVING_ALIEN_MAPS_NEW PRIMARY KEY (NUMEROSERIE,PROGRESSIVO, NUMEROTASTIERA);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ALIEN_MAPS TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_ALIEN_MAPS");
            }
        }
        /// <summary>
        /// Creates LIVING_ALIEN_MAPOBJECT, whose rows extend the LIVING_ALIEN_MAPS identifying
        /// columns with PROGRESSIVO_OBJ, IDMAP and placement columns.
        /// </summary>
        private void Genera_LIVING_ALIEN_MAPOBJECT(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_ALIEN_MAPOBJECT
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // par_0..par_3 are BIGINT, so they hold 64-bit values where the other numeric
                // columns are 32-bit INTEGER. Five columns are NOT NULL, and all the rest may be
                // null.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_ALIEN_MAPOBJECT (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,NUMEROTASTIERA INTEGER NOT NULL,PROGRESSIVO_OBJ INTEGER NOT NULL,PRESENTE INTEGER,IDMAP INTEGER NOT NULL,TYPES VARCHAR(255),TYPE_STRING VARCHAR(255),COLOR_TYPE_STRING INTEGER,POSX INTEGER,POSY INTEGER,SIZEH INTEGER,SIZEW INTEGER,LINK INTEGER,PANEL INTEGER,par_0 BIGINT,par_1 BIGINT,par_2 BIGINT,par_3 BIGINT,COM INTEGER,FIELD1 INTEGER,FIELD2 INTEGER,FIELD3 INTEGER,FIELD4 INTEGER,FIELD5 INTEGER,SFIELD1 VARCHAR(255),SFIELD2 VARCHAR(255),SFIELD3 VARCHAR(255),SFIELD4 VARCHAR(255),SFIELD5 VARCHAR(255));";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // The key is NUMEROSERIE, PROGRESSIVO, NUMEROTASTIERA and IDMAP, and
                // PROGRESSIVO_OBJ is required but not part of it. A second row differing only in
                // PROGRESSIVO_OBJ is therefore rejected as a duplicate key.
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_ALIEN_MAPOBJECT ADD CONSTRAINT PK_LIVING_ALIEN_MAPOBJECT_NEW PRIMARY KEY (NUMEROSERIE,PROGRESSIVO, NUMEROTASTIERA, IDMAP);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ALIEN_MAPOBJECT TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_ALIEN_MAPOBJECT");
            }
        }
        /// <summary>
        /// Creates LIVING_ALIEN_MAPOBJECT_STATI, one level below the map objects, using the same
        /// create, key, grant and commit sequence.
        /// </summary>
        private void Genera_LIVING_ALIEN_MAPOBJECT_STATI(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_ALIEN_MAPOBJECT_STATI
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // Six NOT NULL columns identify a row down to PROGRESSIVO_STA. FILE_I and
                // FILE_TO_EXP are separate BLOBs, and no constraint ties NUMERATORE to
                // DENOMINATORE, so a zero denominator is accepted.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_ALIEN_MAPOBJECT_STATI (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,NUMEROTASTIERA INTEGER NOT NULL,IDMAP INTEGER NOT NULL,PROGRESSIVO_OBJ INTEGER NOT NULL,PROGRESSIVO_STA INTEGER NOT NULL,FILE_I BLOB,FILE_TO_EXP BLOB,FILENAME VARCHAR(255),STRINGA VARCHAR(255),IMG_TYPE INTEGER,NUMERATORE INTEGER,DENOMINATORE INTEGER,ST_X INTEGER,ST_Y INTEGER,COLOR_STRING INTEGER,FIELD1 INTEGER,FIELD2 INTEGER,FIELD3 INTEGER,FIELD4 INTEGER,FIELD5 INTEGER,SFIELD1 VARCHAR(255),SFIELD2 VARCHAR(255),SFIELD3 VARCHAR(255),SFIELD4 VARCHAR(255),SFIELD5 VARCHAR(255));";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // The unnamed key stops at PROGRESSIVO_OBJ and leaves out PROGRESSIVO_STA. Rows
                // that differ only in PROGRESSIVO_STA are therefore rejected as duplicates.
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_ALIEN_MAPOBJECT_STATI ADD PRIMARY KEY (NUMEROSERIE, PROGRESSIVO, NUMEROTASTIERA, IDMAP, PROGRESSIVO_OBJ);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_ALIEN_MAPOBJECT_STATI TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_ALIEN_MAPOBJECT_STATI");
            }
        }
        /// <summary>
        /// Creates LIVING_TELECAMERE_ONVIF with one row per NUMEROSERIE, NUMEROCAMERA and
        /// PROGRESSIVO, then grants rights and commits as the other creators do.
        /// </summary>
        private void Genera_LIVING_TELECAMERE_ONVIF(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_TELECAMERE_ONVIF
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // Address, credential, profile and URI values are all VARCHAR(200), ISSSL is a
                // SMALLINT, and PROFILILETTI and LISTAPRESET are BLOBs. Unlike most tables in this
                // file, it has no FIELD or SFIELD spare columns.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_TELECAMERE_ONVIF (NUMEROSERIE INTEGER NOT NULL,NUMEROCAMERA INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,IDENTIFICATORE INTEGER,DESCRIZIONE VARCHAR(200),IP VARCHAR(200),PORTA INTEGER,USERNAME VARCHAR(200),PASS VARCHAR(200),PROFILETOKEN VARCHAR(200),PROFILENAME VARCHAR(200),IDPROFILO INTEGER,FREQ INTEGER,PRE INTEGER,POST INTEGER,SNAPSHOTURI VARCHAR(200),STREAMURI VARCHAR(200),ISSSL SMALLINT,PTZ VARCHAR(200),PROFILILETTI BLOB,LISTAPRESET BLOB);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_TELECAMERE_ONVIF ADD PRIMARY KEY (NUMEROSERIE,NUMEROCAMERA,PROGRESSIVO);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_TELECAMERE_ONVIF TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_TELECAMERE_ONVIF");
            }
        }


        /// <summary>
        /// Creates LIVING_USCITE_DIMMER, keyed by NUMEROSERIE and NUMEROSCENARIO, so each scenario
        /// of a serial number has exactly one row.
        /// </summary>
        private void Genera_LIVING_USCITE_DIMMER(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_USCITE_DIMMER
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // A scenario stores its outputs as ten fixed USCITA/VALORE pairs in one row. For
                // example, three outputs fill USCITA1..USCITA3 and VALORE1..VALORE3 and leave the
                // other pairs null, while an eleventh output would need new columns. The spare
                // columns here are named NEW_FIELD_ and use VARCHAR(500) rather than 255.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_USCITE_DIMMER (NUMEROSERIE INTEGER NOT NULL,NUMEROSCENARIO INTEGER NOT NULL,USCITA1 INTEGER,VALORE1 INTEGER,USCITA2 INTEGER,VALORE2 INTEGER,USCITA3 INTEGER,VALORE3 INTEGER,USCITA4 INTEGER,VALORE4 INTEGER,USCITA5 INTEGER,VALORE5 INTEGER,USCITA6 INTEGER,VALORE6 INTEGER,USCITA7 INTEGER,VALORE7 INTEGER,USCITA8 INTEGER,VALORE8 INTEGER,USCITA9 INTEGER,VALORE9 INTEGER,USCITA10 INTEGER,VALORE10 INTEGER,NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER,NEW_FIELD_S1 VARCHAR(500),NEW_FIELD_S2 VARCHAR(500),NEW_FIELD_S3 VARCHAR(500),NEW_FIELD_S4 VARCHAR(500),NEW_FIELD_S5 VARCHAR(500));";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                // Two-column key, so inserting a second row for the same serial number and
                // scenario fails.
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_USCITE_DIMMER ADD PRIMARY KEY (NUMEROSERIE, NUMEROSCENARIO);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_USCITE_DIMMER TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_USCITE_DIMMER");
            }
        }


        /// <summary>
        /// Creates LIVING_SIRENE_VIA_RADIO, one row per NUMEROSERIE and PROGRESSIVO, using the same
        /// transaction, key and grant sequence.
        /// </summary>
        private void Genera_LIVING_SIRENE_VIA_RADIO(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Creazione tabella LIVING_SIRENE_VIA_RADIO
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoCreaTabella = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoCreaTabella.Connection = miaConn;
                comandoCreaTabella.Transaction = fbTrans;
                // LETTORE and ISWIRELESS are nullable SMALLINT columns, and only the two key
                // columns are required.
                comandoCreaTabella.CommandText = "CREATE TABLE LIVING_SIRENE_VIA_RADIO (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,LETTORE SMALLINT,ISWIRELESS SMALLINT,FIELD1 INTEGER,FIELD2 INTEGER,FIELD3 INTEGER,FIELD4 INTEGER,FIELD5 INTEGER,SFIELD1 VARCHAR(255),SFIELD2 VARCHAR(255),SFIELD3 VARCHAR(255),SFIELD4 VARCHAR(255),SFIELD5 VARCHAR(255));";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "ALTER TABLE LIVING_SIRENE_VIA_RADIO ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                comandoCreaTabella.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_SIRENE_VIA_RADIO TO  SYSDBA WITH GRANT OPTION;";
                comandoCreaTabella.Prepare();
                comandoCreaTabella.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " LIVING_SIRENE_VIA_RADIO");
            }
        }

        /// <summary>
        /// Adds four integer columns to the existing LIVING_EVENTO_4 in one statement and one
        /// transaction.
        /// </summary>
        private void Altera_LIVING_EVENTO_4(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Modifica tabella LIVING_EVENTO_4
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                // All four ADD clauses form a single statement. If any of these columns already
                // exists, Firebird rejects the whole statement, none is added, and the catch shows
                // the ALTERA message. Existing rows get null in the new columns, since no default
                // is given.
                comandoAltera.CommandText = "ALTER TABLE LIVING_EVENTO_4 ADD USCITA_ON_DIMMER INTEGER, ADD USCITA_OFF_DIMMER INTEGER, ADD MACRO_TYPE INTEGER,ADD MACRO_PARAM INTEGER;";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " ALTERA LIVING_EVENTO_4");
            }
        }



        /// <summary>
        /// Adds the webcam, preset and store columns to LIVING_SMARTLAN_MAIL with the same
        /// single-statement pattern.
        /// </summary>
        private void Altera_LIVING_SMARTLAN_MAIL(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Modifica tabella LIVING_SMARTLAN_MAIL
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                // Running this a second time fails on the already existing columns and leaves the
                // table unchanged apart from the message shown.
                comandoAltera.CommandText = "ALTER TABLE LIVING_SMARTLAN_MAIL ADD IDWEBCAM VARCHAR(100), ADD PRESET1 VARCHAR(40), ADD PRESET2 VARCHAR(40), ADD STORE VARCHAR(40);";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " ALTERA LIVING_SMARTLAN_MAIL");
            }
        }
        /// <summary>
        /// Adds NTP, Modbus, timeout, UPnP, port and spare columns to LIVING_SMARTLAN in one
        /// transaction.
        /// </summary>
        private void Altera_LIVING_SMARTLAN(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Modifica tabella LIVING_SMARTLAN
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                // Thirteen columns are added in one statement, so they appear together or not at
                // all. TIME_NTP is text here, while the similar TIMENTP in SP_ETHERNET is an
                // integer.
                comandoAltera.CommandText = "ALTER TABLE LIVING_SMARTLAN ADD SYNC_NTP SMALLINT, ADD SERVER_NTP VARCHAR(400), ADD TIME_NTP VARCHAR(255), ADD  ENABLEDMODBUS SMALLINT, ADD  PORTMODBUS INTEGER, ADD TIMEOUT INTEGER, ADD ABILITAZIONEUPNP INTEGER, ADD SSLPPORT INTEGER, ADD NEW_FIELD5 VARCHAR(255), ADD NEW_FIELD6 VARCHAR(255), ADD NEW_FIELD7 VARCHAR(255), ADD NEW_FIELD8 VARCHAR(255), ADD  CODEMODBUS INTEGER;";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " ALTERA LIVING_SMARTLAN");
            }
        }
        /// <summary>
        /// Adds the single nullable text column OPZIONI_EXP, up to 400 characters, to
        /// LIVING_EXPANDER.
        /// </summary>
        private void Altera_LIVING_EXPANDER(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Modifica tabella LIVING_EXPANDER
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                comandoAltera.CommandText = "ALTER TABLE LIVING_EXPANDER ADD OPZIONI_EXP VARCHAR(400);";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " ALTERA LIVING_EXPANDER");
            }
        }
        /// <summary>
        /// Alters table SP_ETHERNET, as the header comment says. The failure message names this
        /// method rather than the table.
        /// </summary>
        private void Altera_LOOP_SMARTLAN(FbConnection miaConn)
        {
            //---------------------------------------------------------  
            // SP_ETHERNET
            //--------------------------------------------------------- 
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                // Sixteen columns are added at once: SYNCNTP, SERVERNTP, TIMENTP, PERIOD_KA, eight
                // SIA_ flag columns and four spare strings. If any one of them already exists,
                // none of them is added.
                comandoAltera.CommandText = "ALTER TABLE SP_ETHERNET ADD SYNCNTP SMALLINT, ADD SERVERNTP VARCHAR(400), ADD TIMENTP INTEGER, ADD PERIOD_KA INTEGER, ADD SIA_EVENTLABEL SMALLINT, ADD SIA_PANELLABEL SMALLINT, ADD SIA_ZONELABEL SMALLINT, ADD SIA_POINTLABEL SMALLINT, ADD SIA_POINTSET SMALLINT, ADD SIA_BLOCKSET SMALLINT, ADD SIA_IP2RX_COMPATIBLE SMALLINT, ADD SIA_ZONESET SMALLINT, ADD NEW_FIELD5 VARCHAR(255), ADD NEW_FIELD6 VARCHAR(255), ADD NEW_FIELD7 VARCHAR(255), ADD NEW_FIELD8 VARCHAR(255)";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " Altera_LOOP_SMARTLAN");
            }

        }
        /// <summary>
        /// Alters table SP_IP, and the failure message again names the method rather than the
        /// table.
        /// </summary>
        private void Altera_LOOP_IP(FbConnection miaConn)
        {
            //---------------------------------------------------------  
            // SP_IP
            //--------------------------------------------------------- 
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                // Four VARCHAR(100) columns plus the spare NEW_FIELD5..NEW_FIELD8. These spare
                // names repeat those in SP_ETHERNET and LIVING_SMARTLAN, but each set belongs to
                // its own table.
                comandoAltera.CommandText = "ALTER TABLE SP_IP  ADD ACCOUNT_CODE  VARCHAR(100), ADD CRYPT  VARCHAR(100), ADD KEY_SIA_IP  VARCHAR(100), ADD SERIAL_NUMBER VARCHAR(100), ADD NEW_FIELD5 VARCHAR(255), ADD NEW_FIELD6 VARCHAR(255), ADD NEW_FIELD7 VARCHAR(255), ADD NEW_FIELD8 VARCHAR(255)";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " Altera_LOOP_IP");
            }

        }

        /// <summary>
        /// Alters SP_ETHERNET_LINE, adding CUSEV and the same four spare string columns in one
        /// statement.
        /// </summary>
        private void Altera_LOOP_SP_ETHERNET_LINE(FbConnection miaConn)
        {
            //---------------------------------------------------------  
            // SP_ETHERNET_LINE
            //--------------------------------------------------------- 
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                comandoAltera.CommandText = "ALTER TABLE SP_ETHERNET_LINE ADD CUSEV  VARCHAR(100), ADD NEW_FIELD5 VARCHAR(255), ADD NEW_FIELD6 VARCHAR(255), ADD NEW_FIELD7 VARCHAR(255), ADD NEW_FIELD8 VARCHAR(255)";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " Altera_LOOP_SP_ETHERNET_LINE");
            }

        }
        /// <summary>
        /// Adds five nullable VARCHAR(1000) spare string columns to LIVING_CENTRALE in one
        /// statement and one transaction.
        /// </summary>
        private void Altera_LIVING_CENTRALE_221_222(FbConnection miaConn)
        {
            //---------------------------------------------------
            // Modifica tabella LIVING_CENTRALE
            //---------------------------------------------------
            try
            {
                fbTrans = null;
                FbCommand comandoAltera = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                comandoAltera.Connection = miaConn;
                comandoAltera.Transaction = fbTrans;
                comandoAltera.CommandText = "ALTER TABLE LIVING_CENTRALE  ADD NEW_FIELD_STR1  VARCHAR(1000), ADD NEW_FIELD_STR2  VARCHAR(1000), ADD NEW_FIELD_STR3  VARCHAR(1000), ADD NEW_FIELD_STR4  VARCHAR(1000), ADD NEW_FIELD_STR5  VARCHAR(1000);";
                comandoAltera.Prepare();
                comandoAltera.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                    fbTrans.Rollback();
                // The message suffix carries the 221_222 tag from the method name, so this failure
                // can be told apart from the other messages shown in this file.
                MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " ALTER TABLE LIVING_CENTRALE 221_222");
            }
        }

    }
}
