namespace IxraVex
{
    public partial class UpdateDatabase : System.Windows.Forms.Form
    {
        private void Genera_LINE_EQUATION_ITEM(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_EQUATION_ITEM(NUMEROSERIE Integer NOT NULL,PROGRESSIVO  Smallint NOT NULL,PROGR_ITEM  Smallint NOT NULL,ITYPE  Smallint NOT NULL,IVALUE Smallint NOT NULL,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_EQUATION_ITEM PRIMARY KEY (NUMEROSERIE, PROGRESSIVO, PROGR_ITEM));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_EQUATION_ITEM TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_EQUATION_ITEM");
            }
        }
        private void Genera_LINE_ESTINZIONE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_ESTINZIONE(NUMEROSERIE Integer NOT NULL,IDSCHEDA Smallint NOT NULL,ZONEBLOCK_8_1 Smallint,ZONEBLOCK_16_9 Smallint,ZONEBLOCK_24_17 Smallint,ZONEBLOCK_32_25 Smallint,MODE Smallint,PREEXTTIME Integer,EXTINTIONTIME Integer,RELEASEDTIME Integer,PREEXTMANTIME Integer,CONFIRMEXT Integer,PAUSAFRASCARICHE Integer,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_ESTINZIONE PRIMARY KEY (NUMEROSERIE, IDSCHEDA));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ESTINZIONE TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_ESTINZIONE");
            }
        }
        private void Genera_LINE_FESTIVITA(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_FESTIVITA(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,\"DAY\" Smallint,\"MONTH\" Smallint,\"YEAR\" Smallint,DAYOFWEEK Smallint,ENDURANCE Smallint,LABEL Varchar(50),FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,ATTIVA Smallint,CONSTRAINT PK_LINE_FESTIVITA PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_FESTIVITA TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_FESTIVITA");
            }
        }
        private void Genera_LINE_LOGGER(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_LOGGER(NUMEROSERIE Integer NOT NULL,ORADATA Integer NOT NULL,EVENTID Smallint NOT NULL,SUBJECT Smallint,STATUSELEMENT Smallint,STATUSLOGGER Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint);";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_LOGGER TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_LOGGER");
            }
        }
        private void Genera_LINE_OUT(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_OUT(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,MODE Smallint,ENDURANCE Smallint,FLAGS Smallint,AZMMASK0 Smallint,AZMMASK1 Smallint,AZMMASK2 Smallint,AZMMASK3 Smallint,AZMMASK4 Smallint,AZMMASK5 Smallint,ASFOLLOWED Smallint,AEOSIGNALS Smallint,ATMMASK Smallint,AEMMASK Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_OUT PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_OUT TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_OUT");
            }
        }
        private void Genera_LINE_TIMERS(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_TIMERS(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,START1 Integer,STOP1 Integer,START2 Integer,STOP2 Integer,\"DAY\" Smallint,\"MONTH\" Smallint,\"YEAR\" Smallint,DAYOFWEEK Smallint,ACTIONS Smallint,ZONEMASK0 Smallint,ZONEMASK1 Smallint,ZONEMASK2 Smallint,ZONEMASK3 Smallint,ZONEMASK4 Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_TIMERS PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_TIMERS TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_TIMERS");
            }
        }
        private void Genera_LINE_ZONE(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_ZONE(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,G_LABEL Varchar(50),G_PREALARMTIME Smallint,G_RECOGNIZETIME Smallint,G_VERIFYTIME Smallint,G_FILTERTIME Smallint,Z_THERESHOLDS0 Smallint,Z_THERESHOLDS1 Smallint,Z_THERESHOLDS2 Smallint,Z_THERESHOLDS3 Smallint,Z_MODE Smallint,Z_BYTE1 Smallint,Z_BYTE2 Smallint,Z_OPTION Smallint,Z_EXTINCTIONSIGNAL Smallint,I_THERESHOLDS0 Smallint,I_THERESHOLDS1 Smallint,I_THERESHOLDS2 Smallint,I_THERESHOLDS3 Smallint,I_MODE Smallint,I_ENDURANCE Smallint,I_FLAGS Smallint,I_ASINPUT Smallint,I_AZMMASK0 Smallint,I_AZMMASK1 Smallint,I_AZMMASK2 Smallint,I_AZMMASK3 Smallint,I_AZMMASK4 Smallint,I_AZMMASK5 Smallint,I_AEISIGNAL Smallint,I_AEIBOARD Smallint,I_AEOSIGNALS Smallint,I_AEOBOARD Smallint,I_ATMMASK Smallint,I_AEMMASK Smallint,I_AIACTION Smallint,I_ASFOLLOWED Smallint,I_AOGMASK0 Smallint,I_AOGMASK1 Smallint,I_AOGMASK2 Smallint,I_AOGMASK3 Smallint,I_AOGMASK4 Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_ZONE PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ZONE TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_ZONE");
            }
        }
        private void Genera_LINE_ZONE1(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_ZONE1(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,G_LABEL Varchar(50),G_PREALARMTIME Smallint,G_RECOGNIZETIME Smallint,G_VERIFYTIME Smallint,G_FILTERTIME Smallint,Z_THERESHOLDS0 Smallint,Z_THERESHOLDS1 Smallint,Z_THERESHOLDS2 Smallint,Z_THERESHOLDS3 Smallint,Z_MODE Smallint,Z_BYTE1 Smallint,Z_BYTE2 Smallint,Z_OPTION Smallint,Z_EXTINCTIONSIGNAL Smallint,I_THERESHOLDS0 Smallint,I_THERESHOLDS1 Smallint,I_THERESHOLDS2 Smallint,I_THERESHOLDS3 Smallint,I_MODE Smallint,I_ENDURANCE Smallint,I_FLAGS Smallint,I_ASINPUT Smallint,I_AZMMASK0 Smallint,I_AZMMASK1 Smallint,I_AZMMASK2 Smallint,I_AZMMASK3 Smallint,I_AZMMASK4 Smallint,I_AZMMASK5 Smallint,I_AEISIGNAL Smallint,I_AEIBOARD Smallint,I_AEOSIGNALS Smallint,I_AEOBOARD Smallint,I_ATMMASK Smallint,I_AEMMASK Smallint,I_AIACTION Smallint,I_ASFOLLOWED Smallint,I_AOGMASK0 Smallint,I_AOGMASK1 Smallint,I_AOGMASK2 Smallint,I_AOGMASK3 Smallint,I_AOGMASK4 Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_ZONE1 PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ZONE1 TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_ZONE1");
            }
        }
        private void Genera_LINE_ZONE2(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_ZONE2(NUMEROSERIE Integer NOT NULL,PROGRESSIVO Smallint NOT NULL,G_LABEL Varchar(50),G_PREALARMTIME Smallint,G_RECOGNIZETIME Smallint,G_VERIFYTIME Smallint,G_FILTERTIME Smallint,Z_THERESHOLDS0 Smallint,Z_THERESHOLDS1 Smallint,Z_THERESHOLDS2 Smallint,Z_THERESHOLDS3 Smallint,Z_MODE Smallint,Z_BYTE1 Smallint,Z_BYTE2 Smallint,Z_OPTION Smallint,Z_EXTINCTIONSIGNAL Smallint,I_THERESHOLDS0 Smallint,I_THERESHOLDS1 Smallint,I_THERESHOLDS2 Smallint,I_THERESHOLDS3 Smallint,I_MODE Smallint,I_ENDURANCE Smallint,I_FLAGS Smallint,I_ASINPUT Smallint,I_AZMMASK0 Smallint,I_AZMMASK1 Smallint,I_AZMMASK2 Smallint,I_AZMMASK3 Smallint,I_AZMMASK4 Smallint,I_AZMMASK5 Smallint,I_AEISIGNAL Smallint,I_AEIBOARD Smallint,I_AEOSIGNALS Smallint,I_AEOBOARD Smallint,I_ATMMASK Smallint,I_AEMMASK Smallint,I_AIACTION Smallint,I_ASFOLLOWED Smallint,I_AOGMASK0 Smallint,I_AOGMASK1 Smallint,I_AOGMASK2 Smallint,I_AOGMASK3 Smallint,I_AOGMASK4 Smallint,FIELD0 Smallint,FIELD1 Smallint,FIELD2 Smallint,FIELD3 Smallint,FIELD4 Smallint,FIELD5 Smallint,CONSTRAINT PK_LINE_ZONE2 PRIMARY KEY (NUMEROSERIE, PROGRESSIVO));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();

                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_ZONE2 TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_ZONE2");
            }
        }
        private void Altera_CLIENTI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "ALTER TABLE CLIENTI ADD SECURESI SMALLINT, ADD TIPOCOM SMALLINT, ADD IPADDRESS VARCHAR(255), ADD PASSWORDTCP VARCHAR(255), ADD USERNAMETCP VARCHAR(255); ";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " CLIENTI");
            }
        }
        private void Altera_LIVING_CHIAVI(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "ALTER TABLE LIVING_CHIAVI ADD PARAMETRO1 SMALLINT, ADD PARAMETRO2 SMALLINT, ADD PARAMETRO3 SMALLINT, ADD TIPO1 SMALLINT, ADD TIPO2 SMALLINT, ADD TIPO3 SMALLINT; ";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_CHIAVI");

            }
        }
        private void Altera_LIVING_MODI_INSERIMENTO(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "ALTER TABLE LIVING_MODI_INSERIMENTO ADD USCITA SMALLINT; ";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LIVING_MODI_INSERIMENTO");

            }
        }
        private void Genera_LINE_SMARTLAN(FirebirdSql.Data.FirebirdClient.FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FirebirdSql.Data.FirebirdClient.FbCommand myComm = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbTrans = miaConn.BeginTransaction();
                myComm.Connection = miaConn;
                myComm.Transaction = fbTrans;
                myComm.CommandText = "CREATE TABLE LINE_SMARTLAN (NUMEROSERIE         INTEGER NOT NULL,LOCALIP             VARCHAR(255),LOCALPORT           INTEGER,GATEWAY             VARCHAR(255),SUBNETMASK          VARCHAR(255),SERVERIP            VARCHAR(255),SERVERPORT          INTEGER,PASSWORDL3          VARCHAR(255),PASSWORDL2          VARCHAR(255),DNS                 VARCHAR(255),NOMEUTENTE          VARCHAR(255),PASS                VARCHAR(255),NOMEUTENTE1         VARCHAR(255),PASS1               VARCHAR(255),NEW_FIELD1          INTEGER,NEW_FIELD2          INTEGER,NEW_FIELD3          INTEGER,NEW_FIELD4          INTEGER,NEW_FIELDSTRING1    VARCHAR(255),NEW_FIELDSTRING2    VARCHAR(255),NEW_FIELDSTRING3    VARCHAR(255),NEW_FIELDSTRING4    VARCHAR(255));";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                myComm.CommandText = "ALTER TABLE LINE_SMARTLAN ADD CONSTRAINT PK_LINE_SMARTLAN PRIMARY KEY (NUMEROSERIE);";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                myComm.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON LINE_SMARTLAN TO  SYSDBA WITH GRANT OPTION;";
                myComm.Prepare();
                myComm.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                Personal.SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null) fbTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0, true) + " LINE_SMARTLAN");
            }
        }
    }
}
