/*
 * Creates the VELROVEL_* configuration tables in a Firebird database, with one method per table on
 * the UpdateDatabase form. Each method works on the connection it receives in the same order. It
 * opens a transaction kept in the shared fbTrans field, runs CREATE TABLE, adds a primary key,
 * grants DELETE, INSERT, REFERENCES, SELECT and UPDATE to SYSDBA, and then commits. Errors are
 * handled inside each method: the transaction is rolled back, a flag on SplashScreen is set and a
 * message naming the table is shown. The method then returns normally, so the caller cannot tell
 * from the call whether the table now exists. No method checks whether its table already exists,
 * so running one twice makes CREATE TABLE fail and takes the error path.
 */
using System.Windows.Forms;
using myLib;
using Personal;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    public partial class UpdateDatabase : Form
    {
        /// <summary>
        /// Builds VELROVEL_TASTI_FG with CODICE as part of the key, so one serial/key/progressive
        /// triple can hold several rows. For example, (1000, 3, 0, 5) and (1000, 3, 0, 6) can both
        /// exist, while a second (1000, 3, 0, 5) is rejected.
        /// </summary>
        private void Genera_VELROVEL_TASTI_FG(FbConnection miaConn)
        {
            try
            {
                // Clearing the shared field first matters if BeginTransaction throws: the catch
                // then sees null and does not roll back a transaction left over from an earlier
                // Genera_ call.
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                // BeginTransaction needs miaConn to be open already. The same transaction is
                // attached to the command, so the three statements below commit or roll back as
                // one unit.
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                // SMALLINT columns hold -32768 to 32767, so NUMEROTASTO or PROGRESSIVO values
                // outside that range are rejected on insert. The NEW_FIELD columns are nullable
                // INTEGERs with no constraint.
                miacmd.CommandText = "CREATE TABLE VELROVEL_TASTI_FG (NUMEROSERIE INTEGER NOT NULL,NUMEROTASTO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,CODICE INTEGER NOT NULL,TIPO SMALLINT,PARAMETRO SMALLINT,FUNZIONE_GENERICO INTEGER,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                // One command object is reused for all three statements. Each new CommandText is
                // prepared again before it runs, so the server compiles the current text and not
                // the previous one.
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // The key is added in a separate statement after the table created just above in
                // this same transaction. It is given the explicit name PK_LIVING_TASTI_FG_NEW.
                miacmd.CommandText = "ALTER TABLE VELROVEL_TASTI_FG ADD CONSTRAINT PK_LIVING_TASTI_FG_NEW PRIMARY KEY (NUMEROSERIE,NUMEROTASTO,PROGRESSIVO,CODICE);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // Gives SYSDBA every data privilege on the new table, together with the right to
                // grant them to others.
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_TASTI_FG TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // Reached only when all three statements have succeeded. The commit makes the
                // table, its key and the grant visible together.
                fbTrans.Commit();
            }
            catch
            {
                // The flag is set before the modal MessageBox below, which blocks until the user
                // closes it, so the flag is already raised while the box is on screen.
                SplashScreen.fl_ChiudiSplash = true;
                // fbTrans is still null when the failure came from BeginTransaction itself, so a
                // rollback is attempted only when a transaction was opened.
                if (fbTrans != null)
                {
                    // Rolling back discards everything this transaction did. A CREATE TABLE that
                    // succeeded is therefore not kept when the following ALTER or GRANT fails.
                    fbTrans.Rollback();
                }
                // The exception object is discarded. The user sees only string 4903 from the
                // global string table followed by the table name, which is the only clue to which
                // Genera_ method failed.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_TASTI_FG");
            }

        }

        /// <summary>
        /// VELROVEL_TERMINALI holds one row per serial number, terminal number and progressive. The
        /// SOGLIA, LIVELLI and other setting columns are all nullable SMALLINTs, so none of them
        /// can exceed 32767.
        /// </summary>
        private void Genera_VELROVEL_TERMINALI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                miacmd.CommandText = "CREATE TABLE VELROVEL_TERMINALI (NUMEROSERIE INTEGER NOT NULL,NUMEROTERMINALE SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,SOGLIA1 SMALLINT,SOGLIA2 SMALLINT,SOGLIA3 SMALLINT,SOGLIA4 SMALLINT,SOGLIA5 SMALLINT,BILANCIAMENTO SMALLINT,LIVELLI_1 SMALLINT,LIVELLI_2 SMALLINT,LIVELLI_3 SMALLINT,TEMPO_MONO SMALLINT,OPT_OUT SMALLINT,TIPO_TERM SMALLINT,PRESENTE SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // Firebird keeps constraint names unique across the whole database.
                // PK_LIVING_TERMINALI_NEW therefore cannot be reused by another table's
                // constraint, and an ALTER that tries to reuse it fails and rolls back the table.
                miacmd.CommandText = "ALTER TABLE VELROVEL_TERMINALI ADD CONSTRAINT PK_LIVING_TERMINALI_NEW PRIMARY KEY (NUMEROSERIE,NUMEROTERMINALE,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_TERMINALI TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_TERMINALI");
            }

        }

        /// <summary>
        /// VELROVEL_ZONE is keyed by serial, NUMEROZONA and progressive. AREE, TIPO_ZONA, OPZIONI1
        /// and OPZIONI2 are INTEGER while the other settings are SMALLINT, so only those four can
        /// hold values above 32767.
        /// </summary>
        private void Genera_VELROVEL_ZONE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                // This table has five spare NEW_FIELD columns, one more than the tables built
                // above.
                miacmd.CommandText = "CREATE TABLE VELROVEL_ZONE (NUMEROSERIE INTEGER NOT NULL,NUMEROZONA SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,AREE INTEGER,OPZIONI SMALLINT,CICLI SMALLINT,DURATA SMALLINT,SENSIBILITA SMALLINT,IMPULSI SMALLINT,TIPO_ZONA INTEGER,OPZIONI1 INTEGER,OPZIONI2 INTEGER,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER,NEW_FIELD5 INTEGER);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_ZONE ADD CONSTRAINT PK_LIVING_ZONE_NEW PRIMARY KEY (NUMEROSERIE,NUMEROZONA,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_ZONE TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_ZONE");
            }

        }

        /// <summary>
        /// VELROVEL_CONTACTID_TERMINALI stores one INTEGER DATO per serial, terminal and
        /// progressive. The terminal column is spelled NUMEROTERM and the spares NEW_FIELD_1 to
        /// NEW_FIELD_5, unlike the NEW_FIELD1 form used above, so queries must use these exact
        /// names.
        /// </summary>
        private void Genera_VELROVEL_CONTACTID_TERMINALI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                miacmd.CommandText = "CREATE TABLE VELROVEL_CONTACTID_TERMINALI (NUMEROSERIE INTEGER NOT NULL,NUMEROTERM SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,DATO INTEGER,NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // No constraint name is given here, so Firebird generates one of the INTEG_ form.
                // Code that later drops or alters this key must look the name up in the system
                // tables instead of using a fixed name.
                miacmd.CommandText = "ALTER TABLE VELROVEL_CONTACTID_TERMINALI ADD PRIMARY KEY (NUMEROSERIE,NUMEROTERM,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_CONTACTID_TERMINALI TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_CONTACTID_TERMINALI");
            }

        }

        /// <summary>
        /// VELROVEL_AREE is keyed by NUMERODEV rather than by a column named after areas. It holds
        /// the TEMPO_ columns and OPT_AREA as nullable SMALLINTs and the four spares as INTEGER.
        /// </summary>
        private void Genera_VELROVEL_AREE(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                miacmd.CommandText = "CREATE TABLE VELROVEL_AREE (NUMEROSERIE INTEGER NOT NULL,NUMERODEV SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,TEMPO_USCITA SMALLINT,TEMPO_INGRESSO SMALLINT,TEMPO_INGRESSO2 SMALLINT,TEMPO_PREAVVISO SMALLINT,TEMPO_AND SMALLINT,TEMPO_RONDA SMALLINT,OPT_AREA SMALLINT,NEW_FIELD1 INTEGER,NEW_FIELD2 INTEGER,NEW_FIELD3 INTEGER,NEW_FIELD4 INTEGER);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_AREE ADD CONSTRAINT PK_LIVING_AREE_NEW PRIMARY KEY (NUMEROSERIE,NUMERODEV,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_AREE TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_AREE");
            }
        }

        /// <summary>
        /// VELROVEL_MESSAGGI mixes numbers and text. DESCRIZIONE and NOTE take at most 100
        /// characters and TTS up to 1000, and a longer string makes the insert fail.
        /// </summary>
        private void Genera_VELROVEL_MESSAGGI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                // NEW_FIELD_1 to NEW_FIELD_3 are INTEGER, but NEW_FIELD_4 and NEW_FIELD_5 are
                // SMALLINT, so those two hold a narrower range.
                miacmd.CommandText = "CREATE TABLE VELROVEL_MESSAGGI (NUMEROSERIE INTEGER NOT NULL,NUMEROMESS SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,NMSG INTEGER,DESCRIZIONE VARCHAR(100),TIPOCODIFICA INTEGER,NOTE VARCHAR(100),TTS VARCHAR(1000),NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 SMALLINT,NEW_FIELD_5 SMALLINT);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_MESSAGGI ADD CONSTRAINT PK_LIVING_MESSAGGI_NEW PRIMARY KEY (NUMEROSERIE,NUMEROMESS,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_MESSAGGI TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_MESSAGGI");
            }

        }

        /// <summary>
        /// VELROVEL_MESSAGGI_BUFF is keyed by NUMEROSERIE alone, so it keeps at most one BUFF per
        /// serial number. A second row for the same serial must be written as an update, because an
        /// insert is rejected.
        /// </summary>
        private void Genera_VELROVEL_MESSAGGI_BUFF(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                // BUFF is declared as a plain BLOB with no subtype, which Firebird treats as
                // binary, so its content is stored as raw bytes with no character-set conversion.
                miacmd.CommandText = "CREATE TABLE VELROVEL_MESSAGGI_BUFF (NUMEROSERIE INTEGER NOT NULL,BUFF BLOB,NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_MESSAGGI_BUFF ADD CONSTRAINT PK_LIVING_MESSAGGI_BUFF_NEW PRIMARY KEY (NUMEROSERIE);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_MESSAGGI_BUFF TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_MESSAGGI_BUFF");
            }

        }


        /// <summary>
        /// In VELROVEL_DESCRIZIONI, PROGRESSIVO is INTEGER rather than the SMALLINT used in most
        /// other keys, so it accepts values above 32767. Each serial/TIPO/progressive row holds one
        /// DESCRIZIONE of up to 100 characters.
        /// </summary>
        private void Genera_VELROVEL_DESCRIZIONI(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                miacmd.CommandText = "CREATE TABLE VELROVEL_DESCRIZIONI (NUMEROSERIE INTEGER NOT NULL,TIPO INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,DESCRIZIONE VARCHAR(100),NEW_FIELD_1 INTEGER,NEW_FIELD_2 INTEGER,NEW_FIELD_3 INTEGER,NEW_FIELD_4 INTEGER,NEW_FIELD_5 INTEGER);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_DESCRIZIONI ADD CONSTRAINT PK_LIVING_DESCRIZIONI_NEW PRIMARY KEY (NUMEROSERIE,TIPO,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_DESCRIZIONI TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_DESCRIZIONI");
            }

        }

        /// <summary>
        /// VELROVEL_EVENTO is the widest table in the set. Its setting columns are a mix of INTEGER
        /// and SMALLINT, while its five spare columns are 64-bit BIGINT.
        /// </summary>
        private void Genera_VELROVEL_EVENTO(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                miacmd.CommandText = "CREATE TABLE VELROVEL_EVENTO (NUMEROSERIE INTEGER NOT NULL,NUMEROEVENTO SMALLINT NOT NULL,PROGRESSIVO SMALLINT NOT NULL,NUMTELON INTEGER,NUMTELOFF INTEGER,EV_OPT INTEGER,EV_DATA INTEGER,MESS_TIPO SMALLINT,MESS_A SMALLINT,MESS_B SMALLINT,USCITA_ON SMALLINT,USCITA_OFF SMALLINT,EVENT_CODE_ATT SMALLINT,EVENT_CODE_RIP SMALLINT,OUTPUT_ADDED_ON INTEGER,OUTPUT_ADDED_OFF INTEGER,SCELTA_SIA SMALLINT,EV_SMS SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // As with the contact-id table, this key is unnamed, so its constraint name is
                // generated by the server.
                miacmd.CommandText = "ALTER TABLE VELROVEL_EVENTO ADD PRIMARY KEY (NUMEROSERIE,NUMEROEVENTO,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_EVENTO TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_EVENTO");
            }

        }

        /// <summary>
        /// VELROVEL_OUTADDR holds one row per serial and INTEGER progressive. It has sixteen
        /// OUTADDRON columns numbered 0 to 15 and eight OUTADDROFF columns numbered 0 to 7, all
        /// SMALLINT.
        /// </summary>
        private void Genera_VELROVEL_OUTADDR(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                // This table has no spare NEW_FIELD columns, so storing anything beyond the listed
                // outputs requires altering the table.
                miacmd.CommandText = "CREATE TABLE VELROVEL_OUTADDR (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO INTEGER NOT NULL,OUTADDRON0 SMALLINT,OUTADDRON1 SMALLINT,OUTADDRON2 SMALLINT,OUTADDRON3 SMALLINT,OUTADDRON4 SMALLINT,OUTADDRON5 SMALLINT,OUTADDRON6 SMALLINT,OUTADDRON7 SMALLINT,OUTADDRON8 SMALLINT,OUTADDRON9 SMALLINT,OUTADDRON10 SMALLINT,OUTADDRON11 SMALLINT,OUTADDRON12 SMALLINT,OUTADDRON13 SMALLINT,OUTADDRON14 SMALLINT,OUTADDRON15 SMALLINT,OUTADDROFF0 SMALLINT,OUTADDROFF1 SMALLINT,OUTADDROFF2 SMALLINT,OUTADDROFF3 SMALLINT,OUTADDROFF4 SMALLINT,OUTADDROFF5 SMALLINT,OUTADDROFF6 SMALLINT,OUTADDROFF7 SMALLINT);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_OUTADDR ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_OUTADDR TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_OUTADDR");
            }

        }


        /// <summary>
        /// VELROVEL_CREDITCHECK is keyed by serial and SMALLINT progressive and stores CREDITBYTE,
        /// three text fields and five BIGINT spares.
        /// </summary>
        private void Genera_VELROVEL_CREDITCHECK(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                // The three text columns are CHAR(100), which Firebird pads with spaces to full
                // length. A stored "ABC" therefore reads back as 100 characters unless the reading
                // code trims it.
                miacmd.CommandText = "CREATE TABLE VELROVEL_CREDITCHECK (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,CREDITBYTE SMALLINT,NUMEMESSRICHIESTA CHAR(100),NUMERORISPOSTA CHAR(100),MESSRISPOSTA CHAR(100),NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "ALTER TABLE VELROVEL_CREDITCHECK ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_CREDITCHECK TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_CREDITCHECK");
            }

        }

        /// <summary>
        /// VELROVEL_ALTRIPAR holds one row per serial and progressive. Its limits, intervals and
        /// enable/disable options are all nullable SMALLINTs, and its five spares are BIGINT.
        /// </summary>
        private void Genera_VELROVEL_ALTRIPAR(FbConnection miaConn)
        {
            try
            {
                fbTrans = null;
                FbCommand miacmd = new FbCommand();
                fbTrans = miaConn.BeginTransaction();
                miacmd.Connection = miaConn;
                miacmd.Transaction = fbTrans;
                miacmd.CommandText = "CREATE TABLE VELROVEL_ALTRIPAR (NUMEROSERIE INTEGER NOT NULL,PROGRESSIVO SMALLINT NOT NULL,LIMITECREDITO SMALLINT,INTERVALLORICHCRE SMALLINT,TEMPRITEMERGENCY SMALLINT,OPZIONI_GENERICHE SMALLINT,RICEVI_DEVIATI SMALLINT,ABILITA_FUNZIONI_ANTINTRUSIONE SMALLINT,ABILITA_JAMMING_DETECTOR SMALLINT,DISABILITA_TAMPER SMALLINT,NEW_FIELD1 BIGINT,NEW_FIELD2 BIGINT,NEW_FIELD3 BIGINT,NEW_FIELD4 BIGINT,NEW_FIELD5 BIGINT);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                // This key is also left unnamed, like the key of VELROVEL_CREDITCHECK above.
                miacmd.CommandText = "ALTER TABLE VELROVEL_ALTRIPAR ADD PRIMARY KEY (NUMEROSERIE,PROGRESSIVO);";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                miacmd.CommandText = "GRANT DELETE, INSERT, REFERENCES, SELECT, UPDATE ON VELROVEL_ALTRIPAR TO  SYSDBA WITH GRANT OPTION;";
                miacmd.Prepare();
                miacmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                SplashScreen.fl_ChiudiSplash = true;
                if (fbTrans != null)
                {
                    fbTrans.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali) + " VELROVEL_ALTRIPAR");
            }

        }
    }
}
