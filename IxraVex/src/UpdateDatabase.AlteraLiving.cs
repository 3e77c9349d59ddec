/*
 * Brings a Firebird database schema up to date and seeds its first administrator account. The
 * private methods take a connection that is already open, run their DDL inside one transaction
 * held in the form's shared fbTrans field, and commit. On any failure they roll that transaction
 * back when it exists, set SplashScreen.fl_ChiudiSplash, and show localized string 4903 followed
 * by a tag for the table. They return nothing, so the caller gets no sign of failure from them.
 * The Altera methods widen or extend LIVING_ tables that already exist, while the Genera methods
 * create new tables with primary keys and grant SYSDBA rights on them. AggiungiutenteBase instead
 * opens its own connection, inserts default rows and reports the outcome as a bool.
 */
namespace IxraVex
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win;
	using FirebirdSql.Data.FirebirdClient;
	using myLib;
	using Personal;

	public partial class UpdateDatabase : System.Windows.Forms.Form
	{
     /// <summary>
     /// Widens LIVING_CENTRALE.OPTIONS to BIGINT, the type VELROVEL_CENTRALE is created with
     /// further down, so OPTIONS can hold values of up to 64 bits in either table.
     /// </summary>
     private void Altera_LIVING_CENTRALE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               // Cleared before BeginTransaction so that, if BeginTransaction itself throws, the
               // catch sees null and does not roll back a transaction left in the shared field by
               // another method.
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "ALTER TABLE LIVING_CENTRALE ALTER COLUMN OPTIONS TYPE BIGINT;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               // Every exception ends here and is not rethrown, so the method returns normally
               // whether or not the column type changed; only the flag, the rollback and the
               // message show that it failed.
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali))+ " ALTERA LIVING_CENTRALE");
          }
     }
	    /// <summary>
	    /// Adds the seven columns OUT_ENABLE8 to OUT_ENABLE14, so LIVING_CODICI ends up with the
	    /// same upper OUT_ENABLE columns that VELROVEL_CODICI is created with.
	    /// </summary>
	    private void Altera_LIVING_CODICI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
	    {
	        try
	        {
	            fbTrans = null;
	            FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
	            fbTrans = miaConn.BeginTransaction();
	            comando.Connection = miaConn;
	            comando.Transaction = fbTrans;
	            // All seven ADD clauses form one statement. If any of the columns already exists,
	            // as on a second run, Firebird rejects the whole statement, none are added, and
	            // the catch shows the message.
	            comando.CommandText = "ALTER TABLE LIVING_CODICI ADD OUT_ENABLE8 SMALLINT, ADD OUT_ENABLE9 SMALLINT, ADD OUT_ENABLE10 SMALLINT, ADD OUT_ENABLE11 SMALLINT, ADD OUT_ENABLE12 SMALLINT, ADD OUT_ENABLE13 SMALLINT, ADD OUT_ENABLE14 SMALLINT;";
	            comando.Prepare();
	            comando.ExecuteNonQuery();
	            // Conferma le modifiche.
	            fbTrans.Commit();
	        }
	        catch
	        {
	            SplashScreen.fl_ChiudiSplash = true;
	            // The rollback reaches only this method's own statement; schema changes already
	            // committed by other methods in this file stay in place.
	            if (fbTrans != null) fbTrans.Rollback();
	            MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " ALTER TABLE LIVING_CODICI");
	        }
	    }
		/// <summary>
		/// Opens its own connection to inimdata.fdb under _DatiGlobali.path_data and inserts the
		/// default rows only if myLib.general.ApriChiudiConnessione returns true. It returns true
		/// once all three inserts have committed, and false when the connection was not opened or
		/// any insert throws.
		/// </summary>
		public bool AggiungiutenteBase()
		{
     FirebirdSql.Data.FirebirdClient.FbConnection miaConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
               FirebirdSql.Data.FirebirdClient.FbCommand comando=null;
               FirebirdSql.Data.FirebirdClient.FbCommandBuilder comandobuild=null;
               // This local variable shadows the form's fbTrans field, so the method leaves the
               // transaction used by the schema methods untouched.
               FirebirdSql.Data.FirebirdClient.FbTransaction fbTrans = null;

			if(myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "inimdata.fdb"))
          {
               DataSet dt = new DataSet();
               FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;

               // try to insert with sql.
               // Prepare command.
               // Start a local transaction

               try
               {
                    // Each insert runs in its own transaction and is committed before the next one
                    // starts, so a later failure leaves the earlier rows in place. For example, if
                    // the GRUPPO insert throws, the Admin row in UTENTE stays committed and the
                    // method returns false.
                    fbTrans = miaConn.BeginTransaction();
                    // Inserts user Admin with NUMEROSERIE 0, GRUPPO 0 and ABILITATO 1; PASSW is
                    // written exactly as the literal shown, with no processing in this method.
                    comando = new FbCommand("INSERT INTO UTENTE (NUMEROSERIE,UTENTE,NOME,COGNOME,PASSW,GRUPPO,ABILITATO) VALUES (0,'Admin', 'Administrator', 'Administrator', 'DwaXMnZfq0WTcOUVG8CpeA==',0,1);", miaConn, fbTrans);
                    comando.ExecuteNonQuery();
                    fbTrans.Commit();

                    da = null;

                    fbTrans = miaConn.BeginTransaction();
                    // The group row gets NUMEROSERIE 0, the same number the Admin row above
                    // carries in GRUPPO; AUTOR is also stored as the literal given.
                    comando = new FbCommand("INSERT INTO GRUPPO (NUMEROSERIE,NOME,AUTOR) VALUES (0,'Administrators', 'nTYCOMPUS4Qopi22Rp8Gog==');", miaConn, fbTrans);
                    comando.ExecuteNonQuery();
                    fbTrans.Commit();

                    da = null;

                    fbTrans = miaConn.BeginTransaction();
                    // A single VARIE row with both columns set to 0; true is returned only after
                    // this last commit succeeds.
                    comando = new FbCommand("INSERT INTO VARIE (NUMEROSERIE,CUTE) VALUES (0,0);", miaConn, fbTrans);
                    comando.ExecuteNonQuery();
                    fbTrans.Commit();
                    return true;
               }
               catch (Exception e)
               {
                    // Any exception from the three inserts is shown with its own text rather than
                    // localized string 4903, and is reported to the caller as false.
                    MessageBox.Show(e.Message);
                    return false;
               }

          }
          else
               return false;
		}
     /// <summary>
     /// Creates SP_ZONE_LINK_ROW, keyed by (NUMEROSERIE, NUMLINK, NUMROW). The first two key
     /// columns are the whole key of SP_ZONE_LINK, created by the next method, and NUMROW tells
     /// apart rows that share that pair. For example, rows (1, 2, 0) and (1, 2, 1) can both be
     /// stored, but a second (1, 2, 0) is rejected.
     /// </summary>
     private void Genera_sp_zone_link_row(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               // The primary key is named inline as PK_SP_ZONE_LINK_ROW. If the table already
               // exists, CREATE TABLE throws and the GRANT below never runs.
               comando.CommandText = "CREATE TABLE SP_ZONE_LINK_ROW (NUMEROSERIE INTEGER NOT NULL,NUMLINK SMALLINT NOT NULL,NUMROW SMALLINT NOT NULL,NUMCENTRALE SMALLINT NOT NULL,NUMZONA SMALLINT NOT NULL,NEW_FIELD_1 SMALLINT,NEW_FIELD_2 SMALLINT,NEW_FIELD_3 SMALLINT,NEW_FIELD_4 SMALLINT,constraint PK_SP_ZONE_LINK_ROW primary key (NUMEROSERIE,NUMLINK,NUMROW));";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // The command object is reused with a new CommandText and prepared again, so the
               // GRANT runs in the same transaction and the table and its rights are committed or
               // rolled back together.
               comando.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ZONE_LINK_ROW TO  SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " SP_ZONE_LINK_ROW");
          }
     }
     /// <summary>
     /// Creates SP_ZONE_LINK, keyed by (NUMEROSERIE, NUMLINK), with a DESCRIZIONE of up to 50
     /// characters. NEW_FIELD_1 to NEW_FIELD_4 carry no NOT NULL.
     /// </summary>
     private void Genera_sp_zone_link(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "CREATE TABLE SP_ZONE_LINK (NUMEROSERIE INTEGER NOT NULL,NUMLINK SMALLINT NOT NULL,DESCRIZIONE VARCHAR(50),NEW_FIELD_1 SMALLINT,NEW_FIELD_2 SMALLINT,NEW_FIELD_3 SMALLINT,NEW_FIELD_4 SMALLINT,constraint PK_SP_ZONE_LINK primary key (NUMEROSERIE,NUMLINK));";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // WITH GRANT OPTION lets SYSDBA pass these five rights on to other users.
               comando.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON SP_ZONE_LINK TO SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (	fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali))+ " SP_ZONE_LINK");
          }
     }
     /// <summary>
     /// Creates LIVING_CONTACTID_TERMINALI in three statements within one transaction: the table,
     /// then its primary key on (NUMEROSERIE, NUMEROTERM, PROGRESSIVO), then the grant. A failure
     /// in any of them rolls back all three.
     /// </summary>
     private void Genera_living_contact_id_terminali(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "CREATE TABLE LIVING_CONTACTID_TERMINALI (NUMEROSERIE INTEGER NOT NULL,NUMEROTERM SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,DATO INTEGER,NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // No constraint name is given here, so Firebird generates one. Unlike the VELROVEL
               // tables, this key cannot be referred to by a fixed name.
               comando.CommandText = "ALTER TABLE LIVING_CONTACTID_TERMINALI ADD PRIMARY KEY (NUMEROSERIE,NUMEROTERM,PROGRESSIVO);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               comando.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LIVING_CONTACTID_TERMINALI TO  SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " LIVING_CONTACTID_TERMINALI");
          }
     }
     /// <summary>
     /// Adds H_ON2, H_OFF2, MIN_ON2 and MIN_OFF2 to LIVING_TIMER_WOD in one statement, which fails
     /// as a whole if any of the four columns already exists.
     /// </summary>
     private void Altera_TIMER_WOD(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "ALTER TABLE LIVING_TIMER_WOD ADD H_ON2 SMALLINT, ADD H_OFF2 SMALLINT, ADD MIN_ON2 SMALLINT, ADD MIN_OFF2 SMALLINT;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " ALTERA CLIENTI 2");
          }
     }
     /// <summary>
     /// Adds DESCRIZIONE as VARCHAR(200), the same length VELROVEL_CENTRALE gets for its own
     /// DESCRIZIONE. With character set NONE, the bytes are stored as sent, without
     /// transliteration.
     /// </summary>
     private void Altera_LIVING_CENTRALE3(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "ALTER TABLE LIVING_CENTRALE ADD DESCRIZIONE VARCHAR(200) CHARACTER SET NONE COLLATE NONE;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " ALTERA LIVING_CENTRALE");
          }
     }
     /// <summary>
     /// Adds a NOTA column of up to 500 characters to LIVING_EV_PROG, again with character set
     /// NONE; rows that already exist get NULL in it.
     /// </summary>
     private void Altera_LIVING_EV_PROG(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "ALTER TABLE LIVING_EV_PROG ADD NOTA VARCHAR(500) CHARACTER SET NONE COLLATE NONE;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " ALTERA LIVING_EV_PROG");
          }
     }

     /// <summary>
     /// Widens LIVING_MESSAGGI.TTS to VARCHAR(1000). Firebird refuses an ALTER COLUMN TYPE that
     /// would shorten a character column, so this succeeds only while TTS is declared no longer
     /// than 1000, and the stored text is kept.
     /// </summary>
     private void Altera_LIVING_MESSAGGI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "ALTER TABLE LIVING_MESSAGGI ALTER COLUMN TTS TYPE VARCHAR(1000);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " ALTERA LIVING_MESSAGGI");
          }
     }
     /// <summary>
     /// Adds SKIN plus 54 BLOB columns in six image groups: IMG_ALIEN_S1 to S3 and G1 to G3, each
     /// with suffixes _0 to _8. For example, group S2 contributes IMG_ALIEN_S2_0 through
     /// IMG_ALIEN_S2_8, which is nine columns, and 6 × 9 = 54.
     /// </summary>
     private void Altera_LIVING_TASTIERE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               // All 55 columns are added by a single statement, so a run that finds even one of
               // them already present adds none of them.
               comando.CommandText = "ALTER TABLE LIVING_TASTIERE ADD SKIN INTEGER,ADD IMG_ALIEN_S1_0 BLOB,ADD IMG_ALIEN_S1_1 BLOB,ADD IMG_ALIEN_S1_2 BLOB,ADD IMG_ALIEN_S1_3 BLOB,ADD IMG_ALIEN_S1_4 BLOB,ADD IMG_ALIEN_S1_5 BLOB,ADD IMG_ALIEN_S1_6 BLOB,ADD IMG_ALIEN_S1_7 BLOB,ADD IMG_ALIEN_S1_8 BLOB,ADD IMG_ALIEN_S2_0 BLOB,ADD IMG_ALIEN_S2_1 BLOB,ADD IMG_ALIEN_S2_2 BLOB,ADD IMG_ALIEN_S2_3 BLOB,ADD IMG_ALIEN_S2_4 BLOB,ADD IMG_ALIEN_S2_5 BLOB,ADD IMG_ALIEN_S2_6 BLOB,ADD IMG_ALIEN_S2_7 BLOB,ADD IMG_ALIEN_S2_8 BLOB,ADD IMG_ALIEN_S3_0 BLOB,ADD IMG_ALIEN_S3_1 BLOB,ADD IMG_ALIEN_S3_2 BLOB,ADD IMG_ALIEN_S3_3 BLOB,ADD IMG_ALIEN_S3_4 BLOB,ADD IMG_ALIEN_S3_5 BLOB,ADD IMG_ALIEN_S3_6 BLOB,ADD IMG_ALIEN_S3_7 BLOB,ADD IMG_ALIEN_S3_8 BLOB,ADD IMG_ALIEN_G1_0 BLOB,ADD IMG_ALIEN_G1_1 BLOB,ADD IMG_ALIEN_G1_2 BLOB,ADD IMG_ALIEN_G1_3 BLOB,ADD IMG_ALIEN_G1_4 BLOB,ADD IMG_ALIEN_G1_5 BLOB,ADD IMG_ALIEN_G1_6 BLOB,ADD IMG_ALIEN_G1_7 BLOB,ADD IMG_ALIEN_G1_8 BLOB,ADD IMG_ALIEN_G2_0 BLOB,ADD IMG_ALIEN_G2_1 BLOB,ADD IMG_ALIEN_G2_2 BLOB,ADD IMG_ALIEN_G2_3 BLOB,ADD IMG_ALIEN_G2_4 BLOB,ADD IMG_ALIEN_G2_5 BLOB,ADD IMG_ALIEN_G2_6 BLOB,ADD IMG_ALIEN_G2_7 BLOB,ADD IMG_ALIEN_G2_8 BLOB,ADD IMG_ALIEN_G3_0 BLOB,ADD IMG_ALIEN_G3_1 BLOB,ADD IMG_ALIEN_G3_2 BLOB,ADD IMG_ALIEN_G3_3 BLOB,ADD IMG_ALIEN_G3_4 BLOB,ADD IMG_ALIEN_G3_5 BLOB,ADD IMG_ALIEN_G3_6 BLOB,ADD IMG_ALIEN_G3_7 BLOB,ADD IMG_ALIEN_G3_8 BLOB;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Conferma le modifiche.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " ALTERA LIVING_TASTIERE");
          }
     }
     /// <summary>
     /// Creates VELROVEL_NUMTEL with one row per (NUMEROSERIE, NUMEROTELEFONO, PROGRESSIVO). Each
     /// row holds a NUMERO of up to 40 characters, a CODICE_CLIENTE of up to 10, and SMALLINT
     /// settings such as SQUILLI, TENTATIVI and RIPETIZIONE.
     /// </summary>
     private void Genera_VELROVEL_NUMTEL(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "CREATE TABLE VELROVEL_NUMTEL (NUMEROSERIE INTEGER NOT NULL,NUMEROTELEFONO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,NUMERO VARCHAR(40),NUMTELDATA SMALLINT,TIPO SMALLINT,LISTEN_TIME SMALLINT,CODICE_CLIENTE VARCHAR(10),SQUILLI SMALLINT,TENTATIVI SMALLINT,RIPETIZIONE SMALLINT,AREE SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // Constraint names must be unique across the database, so the VELROVEL keys carry a
               // _NEW suffix instead of reusing the LIVING_ names.
               comando.CommandText = "ALTER TABLE VELROVEL_NUMTEL ADD CONSTRAINT PK_LIVING_NUMTEL_NEW PRIMARY KEY (NUMEROSERIE,NUMEROTELEFONO,PROGRESSIVO);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               comando.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_NUMTEL TO  SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // One commit covers the table, its named key and the grant, so after a failure in
               // this method none of the three changes remain.
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " VELROVEL_NUMTEL");
          }
     }
     /// <summary>
     /// Creates VELROVEL_SCENARI with nine MODO columns, MODO0 to MODO8, plus USCITA and ICONA. It
     /// is keyed by (NUMEROSERIE, NUMEROMODO, PROGRESSIVO) through the constraint
     /// PK_LIVING_MODI_INSERIMENTO_NEW.
     /// </summary>
     private void Genera_VELROVEL_SCENARI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "CREATE TABLE VELROVEL_SCENARI (NUMEROSERIE INTEGER NOT NULL,NUMEROMODO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,MODO0 SMALLINT,MODO1 SMALLINT,MODO2 SMALLINT,MODO3 SMALLINT,MODO4 SMALLINT,MODO5 SMALLINT,MODO6 SMALLINT,MODO7 SMALLINT,MODO8 SMALLINT,USCITA SMALLINT,ICONA SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               comando.CommandText="ALTER TABLE VELROVEL_SCENARI ADD CONSTRAINT PK_LIVING_MODI_INSERIMENTO_NEW PRIMARY KEY (NUMEROSERIE,NUMEROMODO,PROGRESSIVO)";
               comando.Prepare();
               comando.ExecuteNonQuery();
               comando.CommandText="GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_SCENARI TO  SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " VELROVEL_SCENARI");
          }
     }
     /// <summary>
     /// Creates VELROVEL_CENTRALE, with OPTIONS and TIME_CNT as BIGINT and DATAORAEP and DATAORA as
     /// TIMESTAMP, plus the telephone, volume and delay settings as SMALLINT.
     /// </summary>
     private void Genera_VELROVEL_CENTRALE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "CREATE TABLE VELROVEL_CENTRALE (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,OPTIONS BIGINT,IBUS_BAUDRATE SMALLINT,RITARDO_TEL_OFF SMALLINT,GUASTI_NO_INS SMALLINT,DATAORAEP TIMESTAMP,T_EV_PERIODICO SMALLINT,T_MESS_LOCALE SMALLINT,TEL_SQUILLI SMALLINT,TEL_TENTATIVI SMALLINT,TEL_RIPETIZIONE SMALLINT,VOLUMETELEFONO SMALLINT,VOLUMEINTELEFONO SMALLINT,SENSSQUILLI SMALLINT,REMOVETONE SMALLINT,PREFISSO VARCHAR(50),DESCRIZIONE VARCHAR(200),VOICE_VOL SMALLINT,DTMF_VOL SMALLINT,RIT_BATTERIA_BASSA SMALLINT,RIT_MANC_RETE SMALLINT,TIME_CNT BIGINT,DATAORA TIMESTAMP,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // The two-column key lets one NUMEROSERIE hold several rows told apart by
               // PROGRESSIVO. For example, (10, 0) and (10, 1) can both be stored, but a repeated
               // (10, 0) is rejected.
               comando.CommandText = "ALTER TABLE VELROVEL_CENTRALE ADD CONSTRAINT PK_LIVING_CENTRALE_NEW PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               comando.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_CENTRALE TO  SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               // If CREATE TABLE succeeded but the key or the grant failed, this rollback removes
               // the new table as well, because all three statements share fbTrans.
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " VELROVEL_CENTRALE");
          }
     }
     /// <summary>
     /// Creates VELROVEL_CODICI with AREE, MENU_ABILITATI, OPZIONI, TIMER and the full OUT_ENABLE1
     /// to OUT_ENABLE14 range, so it already has the seven columns that Altera_LIVING_CODICI adds
     /// to LIVING_CODICI.
     /// </summary>
     private void Genera_VELROVEL_CODICI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
     {
          try
          {
               fbTrans = null;
               FirebirdSql.Data.FirebirdClient.FbCommand comando = new FirebirdSql.Data.FirebirdClient.FbCommand();
               fbTrans = miaConn.BeginTransaction();
               comando.Connection = miaConn;
               comando.Transaction = fbTrans;
               comando.CommandText = "CREATE TABLE VELROVEL_CODICI (NUMEROSERIE INTEGER NOT NULL,NUMEROCODICE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,AREE INTEGER,MENU_ABILITATI INTEGER,OPZIONI SMALLINT,TIMER SMALLINT,OUT_ENABLE1 SMALLINT,OUT_ENABLE2 SMALLINT,OUT_ENABLE3 SMALLINT,OUT_ENABLE4 SMALLINT,OUT_ENABLE5 SMALLINT,OUT_ENABLE6 SMALLINT,OUT_ENABLE7 SMALLINT,OUT_ENABLE8 SMALLINT,OUT_ENABLE9 SMALLINT,OUT_ENABLE10 SMALLINT,OUT_ENABLE11 SMALLINT,OUT_ENABLE12 SMALLINT,OUT_ENABLE13 SMALLINT,OUT_ENABLE14 SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               // All three key columns are INTEGER here, where the other VELROVEL keys use
               // SMALLINT for their numbering columns.
               comando.CommandText = "ALTER TABLE VELROVEL_CODICI ADD CONSTRAINT PK_LIVING_CODICI_NEW PRIMARY KEY (NUMEROSERIE,NUMEROCODICE,PROGRESSIVO);";
               comando.Prepare();
               comando.ExecuteNonQuery();
               comando.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_CODICI TO  SYSDBA WITH GRANT OPTION;";
               comando.Prepare();
               comando.ExecuteNonQuery();
               fbTrans.Commit();
          }
          catch
          {
               SplashScreen.fl_ChiudiSplash = true;
               if (fbTrans != null) fbTrans.Rollback();
               MessageBox.Show((StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali)) + " VELROVEL_CODICI");
          }
     }
		}
}
