/*
 * Copies the alarm-panel settings held in a general.Tag_RAM_Globale to and from Firebird tables
 * keyed by a serial number: icons, proxi, expander presence, key serials, PIN codes and logger
 * events. The Save methods share one pattern: open a transaction on miaConn, optionally delete the
 * rows of seriale1, load the current rows of seriale2 into a DataSet, add one new row per item,
 * let an FbCommandBuilder-generated INSERT send them, then commit. The Load methods fill a DataSet
 * without a transaction and write each row back into _ram by its stored index. Every method
 * catches its own errors, rolls back where a transaction was opened, and shows the message instead
 * of throwing.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;
using System.Data;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ServiceModel;
using onvif;



namespace Centrale7
{
    public partial class Database
    {





        /// <summary>
        /// Replaces the icon table rows for a serial with general.MAX_NUM_ICONE rows built from
        /// _ram.Icona; miaConn must already be open because BeginTransaction is called on it.
        /// </summary>
        public void SaveIcona(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                //apertura transazione
                miaTran = miaConn.BeginTransaction();

                // Passing -1 as seriale1 skips the delete, so rows are only added; when seriale1
                // equals seriale2 (for example both 5) the old rows are removed first and the
                // later SELECT returns none, so the table ends up holding exactly the new set.
                if (seriale1 != -1)
                {
                    cmdIdentita = new FbCommand("DELETE FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                    cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdIdentita.ExecuteNonQuery();
                }

                // The SELECT runs inside the same transaction after the delete, so it sees the
                // deletion; it is used mainly to give the DataSet the table's column schema for
                // NewRow.
                cmdIdentita = new FbCommand("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                // The command builder derives the INSERT that daIdentita.Update uses for the added
                // rows; without it Update has no insert command.
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_ICONA");

                DataRow drIdentita;

                // Icon i is stored with NUMEROICONA and PROGRESSIVO both equal to i, starting at
                // 0.
                for (int i = 0; i < general.MAX_NUM_ICONE; i++)
                {

                    drIdentita = dtIdentita.Tables["LIVING_ICONA"].NewRow();

                    drIdentita["NUMEROSERIE"] = seriale2;
                    drIdentita["NUMEROICONA"] = i;
                    drIdentita["PROGRESSIVO"] = i;


                    drIdentita["DESCRIZIONE"] = _ram.Icona[i].descrizione;

                    // Each icon's data array is spread over 42 columns B0 to B41, so dati must
                    // hold at least 42 entries or this throws and the whole save is rolled back.
                    drIdentita["B0"] = _ram.Icona[i].DatiIco.dati[0];
                    drIdentita["B1"] = _ram.Icona[i].DatiIco.dati[1];
                    drIdentita["B2"] = _ram.Icona[i].DatiIco.dati[2];
                    drIdentita["B3"] = _ram.Icona[i].DatiIco.dati[3];
                    drIdentita["B4"] = _ram.Icona[i].DatiIco.dati[4];
                    drIdentita["B5"] = _ram.Icona[i].DatiIco.dati[5];
                    drIdentita["B6"] = _ram.Icona[i].DatiIco.dati[6];
                    drIdentita["B7"] = _ram.Icona[i].DatiIco.dati[7];
                    drIdentita["B8"] = _ram.Icona[i].DatiIco.dati[8];
                    drIdentita["B9"] = _ram.Icona[i].DatiIco.dati[9];
                    drIdentita["B10"] = _ram.Icona[i].DatiIco.dati[10];
                    drIdentita["B11"] = _ram.Icona[i].DatiIco.dati[11];
                    drIdentita["B12"] = _ram.Icona[i].DatiIco.dati[12];
                    drIdentita["B13"] = _ram.Icona[i].DatiIco.dati[13];
                    drIdentita["B14"] = _ram.Icona[i].DatiIco.dati[14];
                    drIdentita["B15"] = _ram.Icona[i].DatiIco.dati[15];
                    drIdentita["B16"] = _ram.Icona[i].DatiIco.dati[16];
                    drIdentita["B17"] = _ram.Icona[i].DatiIco.dati[17];
                    drIdentita["B18"] = _ram.Icona[i].DatiIco.dati[18];
                    drIdentita["B19"] = _ram.Icona[i].DatiIco.dati[19];
                    drIdentita["B20"] = _ram.Icona[i].DatiIco.dati[20];
                    drIdentita["B21"] = _ram.Icona[i].DatiIco.dati[21];
                    drIdentita["B22"] = _ram.Icona[i].DatiIco.dati[22];
                    drIdentita["B23"] = _ram.Icona[i].DatiIco.dati[23];
                    drIdentita["B24"] = _ram.Icona[i].DatiIco.dati[24];
                    drIdentita["B25"] = _ram.Icona[i].DatiIco.dati[25];
                    drIdentita["B26"] = _ram.Icona[i].DatiIco.dati[26];
                    drIdentita["B27"] = _ram.Icona[i].DatiIco.dati[27];
                    drIdentita["B28"] = _ram.Icona[i].DatiIco.dati[28];
                    drIdentita["B29"] = _ram.Icona[i].DatiIco.dati[29];
                    drIdentita["B30"] = _ram.Icona[i].DatiIco.dati[30];
                    drIdentita["B31"] = _ram.Icona[i].DatiIco.dati[31];
                    drIdentita["B32"] = _ram.Icona[i].DatiIco.dati[32];
                    drIdentita["B33"] = _ram.Icona[i].DatiIco.dati[33];
                    drIdentita["B34"] = _ram.Icona[i].DatiIco.dati[34];
                    drIdentita["B35"] = _ram.Icona[i].DatiIco.dati[35];
                    drIdentita["B36"] = _ram.Icona[i].DatiIco.dati[36];
                    drIdentita["B37"] = _ram.Icona[i].DatiIco.dati[37];
                    drIdentita["B38"] = _ram.Icona[i].DatiIco.dati[38];
                    drIdentita["B39"] = _ram.Icona[i].DatiIco.dati[39];
                    drIdentita["B40"] = _ram.Icona[i].DatiIco.dati[40];
                    drIdentita["B41"] = _ram.Icona[i].DatiIco.dati[41];

                    dtIdentita.Tables["LIVING_ICONA"].Rows.Add(drIdentita);
                }


                // Only rows in the Added state are sent; any rows already stored for seriale2 were
                // loaded unchanged by Fill and are not re-inserted.
                daIdentita.Update(dtIdentita, "LIVING_ICONA");

                miaTran.Commit();

            }
            catch (Exception err)
            {
                // Rollback undoes both the delete and any inserts, so a failure leaves the
                // previous rows in place.
                if (miaTran != null) miaTran.Rollback();

                MessageBox.Show(err.Message);
            }
        }


        /// <summary>
        /// Reads the proxi rows of a serial and writes them into _ram.proxi through ref, so the
        /// caller's value changes; proxi entries with no row keep their current values.
        /// </summary>
        public void LoadProxi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaCollezione = new DataSet();
            FbDataAdapter miaAdapter = null;

            try
            {
                miaAdapter = new FbDataAdapter(

                "SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale"

                , miaConn);

                // The serial is bound as a parameter rather than built into the SQL text.
                miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                miaAdapter.Fill(miaCollezione, "LIVING_PROXI");

                DataRow drRecord;

                Int32 index;
                int i = 0;
                // Rows are applied in the order the query returns them; if two rows share a
                // NUMEROPROXI the later one wins.
                for (i = 0; i < miaCollezione.Tables["LIVING_PROXI"].Rows.Count; i++)
                {
                    drRecord = miaCollezione.Tables["LIVING_PROXI"].Rows[i];

                    // NUMEROPROXI is used directly as the array index; a value outside _ram.proxi
                    // throws, the catch shows the message, and rows applied before it stay in
                    // _ram.
                    index = myLib.general.ConvertiToInt32(drRecord["NUMEROPROXI"]);

                    // AREE is converted to a 16-bit value; each of the four colour modes below is
                    // read as a tipo and parametro byte pair.
                    _ram.proxi[index].aree = myLib.general.ConvertiToUInt16(drRecord["AREE"], 0);

                    _ram.proxi[index].mod_ins_rosso.tipo = myLib.general.ConvertiToByte(drRecord["ROSSO_TIPO"]);
                    _ram.proxi[index].mod_ins_rosso.parametro = myLib.general.ConvertiToByte(drRecord["ROSSO_PARAMETRO"]);

                    _ram.proxi[index].mod_ins_giallo.tipo = myLib.general.ConvertiToByte(drRecord["GIALLO_TIPO"]);
                    _ram.proxi[index].mod_ins_giallo.parametro = myLib.general.ConvertiToByte(drRecord["GIALLO_PARAMETRO"]);

                    _ram.proxi[index].mod_ins_verde.tipo = myLib.general.ConvertiToByte(drRecord["VERDE_TIPO"]);
                    _ram.proxi[index].mod_ins_verde.parametro = myLib.general.ConvertiToByte(drRecord["VERDE_PARAMETRO"]);

                    _ram.proxi[index].mod_ins_blu.tipo = myLib.general.ConvertiToByte(drRecord["BLU_TIPO"]);
                    _ram.proxi[index].mod_ins_blu.parametro = myLib.general.ConvertiToByte(drRecord["BLU_PARAMETRO"]);

                }

                // The adapter is disposed only on the success path.
                miaAdapter.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Same delete-then-insert flow as SaveIcona for the proxi table, writing
        /// general.MAX_NUM_PROXI rows with NUMEROPROXI and PROGRESSIVO both set to the loop index
        /// so LoadProxi can put each row back at the same position.
        /// </summary>
        public void SaveProxi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                //apertura transazione
                miaTran = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete, so existing proxi rows of seriale2 are kept
                // and the new ones are added beside them.
                if (seriale1 != -1)
                {
                    cmdIdentita = new FbCommand("DELETE FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                    cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdIdentita.ExecuteNonQuery();
                }

                cmdIdentita = new FbCommand("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_PROXI");

                DataRow drIdentita;

                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {

                    drIdentita = dtIdentita.Tables["LIVING_PROXI"].NewRow();

                    drIdentita["NUMEROSERIE"] = seriale2;
                    drIdentita["NUMEROPROXI"] = i;
                    drIdentita["PROGRESSIVO"] = i;

                    // AREE and the tipo/parametro pairs of the red, yellow, green and blue modes
                    // are copied unchanged from _ram.proxi[i].
                    drIdentita["AREE"] = _ram.proxi[i].aree;

                    drIdentita["ROSSO_TIPO"] = _ram.proxi[i].mod_ins_rosso.tipo;
                    drIdentita["ROSSO_PARAMETRO"] = _ram.proxi[i].mod_ins_rosso.parametro;

                    drIdentita["GIALLO_TIPO"] = _ram.proxi[i].mod_ins_giallo.tipo;
                    drIdentita["GIALLO_PARAMETRO"] = _ram.proxi[i].mod_ins_giallo.parametro;

                    drIdentita["VERDE_TIPO"] = _ram.proxi[i].mod_ins_verde.tipo;
                    drIdentita["VERDE_PARAMETRO"] = _ram.proxi[i].mod_ins_verde.parametro;

                    drIdentita["BLU_TIPO"] = _ram.proxi[i].mod_ins_blu.tipo;
                    drIdentita["BLU_PARAMETRO"] = _ram.proxi[i].mod_ins_blu.parametro;


                    dtIdentita.Tables["LIVING_PROXI"].Rows.Add(drIdentita);
                }

                daIdentita.Update(dtIdentita, "LIVING_PROXI");

                miaTran.Commit();

            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();

                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Reads the expander presence value of a serial into both _ram.expander.presenti and
        /// _ram.DevPresenti.Expander, so the two always hold the same number after a successful
        /// load.
        /// </summary>
        public void LoadExpander(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaCollezione = new DataSet();
            FbDataAdapter miaAdapter = null;

            try
            {
                miaAdapter = new FbDataAdapter(

                    "SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale"

                    , miaConn);

                miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                miaAdapter.Fill(miaCollezione, "LIVING_EXPANDER");

                DataRow drRecord;

                int i = 0;
                for (i = 0; i < miaCollezione.Tables["LIVING_EXPANDER"].Rows.Count; i++)
                {
                    drRecord = miaCollezione.Tables["LIVING_EXPANDER"].Rows[i];

                    // Rows with a NULL PRESENTE are skipped and leave both fields untouched; with
                    // several non-null rows the last one read is kept.
                    if (drRecord["PRESENTE"] != DBNull.Value)
                    {
                        _ram.expander.presenti = Convert.ToUInt64(drRecord["PRESENTE"]);

                        _ram.DevPresenti.Expander = Convert.ToUInt64(drRecord["PRESENTE"]);
                    }


                }

                miaAdapter.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Stores the expander presence value as a single row with PROGRESSIVO 0, after optionally
        /// deleting the rows of seriale1 in the same transaction.
        /// </summary>
        public void SaveExpander(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                //apertura transazione
                miaTran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    cmdIdentita = new FbCommand("DELETE FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                    cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdIdentita.ExecuteNonQuery();
                }

                cmdIdentita = new FbCommand("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_EXPANDER");

                DataRow drIdentita;


                // Only one row is added per call, unlike the other Save methods which add one row
                // per item.
                drIdentita = dtIdentita.Tables["LIVING_EXPANDER"].NewRow();

                drIdentita["NUMEROSERIE"] = seriale2;

                drIdentita["PRESENTE"] = _ram.expander.presenti;

                drIdentita["PROGRESSIVO"] = 0;


                dtIdentita.Tables["LIVING_EXPANDER"].Rows.Add(drIdentita);



                daIdentita.Update(dtIdentita, "LIVING_EXPANDER");

                miaTran.Commit();

            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();

                MessageBox.Show(err.Message);
            }
        }


        /// <summary>
        /// Deletes every PIN row of the given serial inside its own transaction; this table keys
        /// the serial by the NUMEROSERIALE column, not NUMEROSERIE.
        /// </summary>
        public void EliminaPin(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                miaTran = miaConn.BeginTransaction();

                cmdIdentita = new FbCommand("DELETE FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                cmdIdentita.ExecuteNonQuery();

                miaTran.Commit();
            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Deletes every key row of the given serial inside its own transaction, matching on
        /// NUMEROSERIE.
        /// </summary>
        public void EliminaKey(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                miaTran = miaConn.BeginTransaction();

                // A serial with no rows deletes nothing and the commit still succeeds.
                cmdIdentita = new FbCommand("DELETE FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                cmdIdentita.ExecuteNonQuery();

                miaTran.Commit();
            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();
                MessageBox.Show(err.Message);
            }
        }//EliminaKey

        /// <summary>
        /// Adds general.MAX_NUM_CHIAVI key rows for seriale2; no DELETE runs here, so rows already
        /// stored for that serial are left in place, and EliminaKey is the method in this class
        /// that removes them.
        /// </summary>
        public void Savekey(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            string passPhrase = "<PASSPHRASE>";
            string saltValue = "<SALT_VALUE>";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "<INIT_VECTOR_16>"; // must be 16 bytes
            int keySize = 256;








            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                //apertura transazione
                miaTran = miaConn.BeginTransaction();





                cmdIdentita = new FbCommand("SELECT * FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_SERV_K");

                DataRow drIdentita;

                // Key i gets PROGRESSIVO i, which LoadKey later uses as the array index.
                for (int i = 0; i < general.MAX_NUM_CHIAVI;i++)
                {

                    drIdentita = dtIdentita.Tables["LIVING_SERV_K"].NewRow();

                    drIdentita["NUMEROSERIE"] = seriale2;

 

                    drIdentita["PROGRESSIVO"] = i;

                    // The four data bytes of each key serial go into DATA0 to DATA3 in that order.
                    drIdentita["DATA0"] = _ram.keyserial[i].data0;

                    drIdentita["DATA1"] = _ram.keyserial[i].data1;

                    drIdentita["DATA2"] = _ram.keyserial[i].data2;

                    drIdentita["DATA3"] = _ram.keyserial[i].data3;

                   dtIdentita.Tables["LIVING_SERV_K"].Rows.Add(drIdentita);
                }


                daIdentita.Update(dtIdentita, "LIVING_SERV_K");

                miaTran.Commit();

            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();

                MessageBox.Show(err.Message);
            }
        }//SAVEKEY



        /// <summary>
        /// Reads the key rows of a serial back into _ram.keyserial, placing each at the index given
        /// by its PROGRESSIVO.
        /// </summary>
        public void LoadKey(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miaCollezione = new DataSet();
            FbDataAdapter miaAdapter = null;

            try
            {
                miaAdapter = new FbDataAdapter(

                "SELECT * FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale"

                , miaConn);

                miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                miaAdapter.Fill(miaCollezione, "LIVING_SERV_K");




                DataRow drRecord;

                Int32 index;
                int i = 0;
                for (i = 0; i < miaCollezione.Tables["LIVING_SERV_K"].Rows.Count; i++)
                {
                    drRecord = miaCollezione.Tables["LIVING_SERV_K"].Rows[i];

                    // A PROGRESSIVO outside _ram.keyserial throws and stops the load after the
                    // rows already applied.
                    index = myLib.general.ConvertiToInt32(drRecord["PROGRESSIVO"]);

                    // Convert.ToByte throws on a NULL column or a value above 255, which is
                    // reported through the catch.
                    _ram.keyserial[index].data0 = Convert.ToByte(drRecord["DATA0"]);
                    _ram.keyserial[index].data1 = Convert.ToByte(drRecord["DATA1"]);
                    _ram.keyserial[index].data2 = Convert.ToByte(drRecord["DATA2"]);
                    _ram.keyserial[index].data3 = Convert.ToByte(drRecord["DATA3"]);
                }

                miaAdapter.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }//LoadKey()

        /// <summary>
        /// Adds general.MAX_NUM_CODICI PIN rows for seriale2, each holding the encrypted text of
        /// one code; like Savekey it deletes nothing, and EliminaPin removes old rows separately.
        /// </summary>
        public void SavePin(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            // These encryption parameters must be identical to the ones in LoadPin, otherwise
            // Decrypt cannot reverse the stored text.
            string passPhrase = "<PASSPHRASE>";
            string saltValue = "<SALT_VALUE>";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "<INIT_VECTOR_16>"; // must be 16 bytes
            int keySize = 256;








            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                //apertura transazione
                miaTran = miaConn.BeginTransaction();

 



                // The serial column here is NUMEROSERIALE, matching EliminaPin and LoadPin.
                cmdIdentita = new FbCommand("SELECT * FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);

                                 daIdentita.Fill(dtIdentita, "LIVING_SERV_P");

                DataRow drIdentita;

                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {

                    drIdentita = dtIdentita.Tables["LIVING_SERV_P"].NewRow();

                    drIdentita["NUMEROSERIALE"] = seriale2;

                    drIdentita["PROGRESSIVO"] = i;

                    // The PIN is converted to its string form and passed through general.Encrypt,
                    // so SERVIZIO holds only the encrypted string.
                    drIdentita["SERVIZIO"] = general.Encrypt(_ram.Codici[i].pin.ToString(), passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);


                    dtIdentita.Tables["LIVING_SERV_P"].Rows.Add(drIdentita);
                }


                daIdentita.Update(dtIdentita, "LIVING_SERV_P");

                miaTran.Commit();

            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();

                MessageBox.Show(err.Message);
            }
        }//SAVEPIN

        /// <summary>
        /// Reads the PIN rows of a serial and decrypts each SERVIZIO value back into _ram.Codici at
        /// the index given by PROGRESSIVO.
        /// </summary>
        public void LoadPin(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string passPhrase = "<PASSPHRASE>";
            string saltValue = "<SALT_VALUE>";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "<INIT_VECTOR_16>"; // must be 16 bytes
            int keySize = 256;



            DataSet miaCollezione = new DataSet();
            FbDataAdapter miaAdapter = null;

            try
            {
                miaAdapter = new FbDataAdapter(

                "SELECT * FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale"

                , miaConn);

                miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                miaAdapter.Fill(miaCollezione, "LIVING_SERV_P");

             

                DataRow drRecord;

                Int32 index;
                int i = 0;
                for (i = 0; i < miaCollezione.Tables["LIVING_SERV_P"].Rows.Count; i++)
                {
                    drRecord = miaCollezione.Tables["LIVING_SERV_P"].Rows[i];

                    // PROGRESSIVO comes from SavePin's loop index, so codes return to the slots
                    // they were saved from.
                    index = myLib.general.ConvertiToInt32(drRecord["PROGRESSIVO"]);

                    // If Decrypt fails on a row, the exception is caught below and the codes
                    // loaded before it stay in _ram.
                    _ram.Codici[index].pin = general.Decrypt(drRecord["SERVIZIO"].ToString(), passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);


                }

                miaAdapter.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }//LoadPin()

        /// <summary>
        /// Appends to the logger table only the events of _ram.logger that are newer than the
        /// latest event already stored for seriale2, numbering them after the highest stored
        /// PROGRESSIVO.
        /// </summary>
        public void SaveLogger(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdIdentita = null;
            DataSet dtIdentita = new DataSet();
            FbDataAdapter daIdentita = null;
            FbCommandBuilder cmdbIdentita = null;
            FbTransaction miaTran = null;

            try
            {
                //apertura transazione
                miaTran = miaConn.BeginTransaction();

                // An aggregate query returns one row even when the serial has no events, with a
                // NULL value in that case.
                cmdIdentita = new FbCommand("SELECT MAX(EVENT_TIME) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_LOGGER");

                DataRow drIdentita;

                UInt32 lastEvent_time = 0;

                // lastEvent_time becomes the newest stored EVENT_TIME; entries in _ram.logger with
                // a time not strictly greater than it are treated as already saved.
                if (dtIdentita.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    lastEvent_time = myLib.general.ConvertiToUInt32(dtIdentita.Tables["LIVING_LOGGER"].Rows[0][0]);
                }




                // A fresh DataSet is needed because Fill into an existing table of the same name
                // would merge the previous result's row and column into the next one.
                dtIdentita = new DataSet();

                cmdIdentita = new FbCommand("SELECT MAX(PROGRESSIVO) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_LOGGER");

                // The next free event number is the highest stored PROGRESSIVO plus one.
                UInt32 lastEvent = myLib.general.ConvertiToUInt32(dtIdentita.Tables["LIVING_LOGGER"].Rows[0][0]);

                lastEvent++;









                // The full row set is loaded again only to obtain the table schema for NewRow and
                // the INSERT built by the command builder.
                dtIdentita = new DataSet();

                cmdIdentita = new FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, miaTran);
                cmdIdentita.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                daIdentita = new FbDataAdapter(cmdIdentita);
                cmdbIdentita = new FbCommandBuilder(daIdentita);
                daIdentita.Fill(dtIdentita, "LIVING_LOGGER");


                // Example: stored maximum time 1000 and maximum PROGRESSIVO 41, with logger times
                // 900, 1200 and 1300 in that order; 900 is skipped and the other two get 42 and
                // 43.
                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    // Entries are taken in array order, not sorted by time, so numbers follow
                    // their position in _ram.logger.
                    if (_ram.logger[i].event_time > lastEvent_time)
                    {
                        drIdentita = dtIdentita.Tables["LIVING_LOGGER"].NewRow();

                        drIdentita["NUMEROSERIE"] = seriale2;

                        // NUMEROEVENTO and PROGRESSIVO always hold the same number for each added
                        // row.
                        drIdentita["NUMEROEVENTO"] = lastEvent;
                        drIdentita["PROGRESSIVO"] = lastEvent;


                        drIdentita["EVENT_TIME"] = _ram.logger[i].event_time;
                        drIdentita["MASK"] = _ram.logger[i].mask;
                        drIdentita["AGENTE"] = _ram.logger[i].agente;
                        // agente1000 is stored in the NEW_FIELD1 column, and LOGGER_TYPE takes the
                        // data member of logger_type.
                        drIdentita["NEW_FIELD1"] = _ram.logger[i].agente1000;
                        drIdentita["LOCAZIONE"] = _ram.logger[i].locazione;
                        drIdentita["LOGGER_TYPE"] = _ram.logger[i].logger_type.data;

                        // The counter advances only when a row is actually added, so the numbers
                        // stay consecutive.
                        lastEvent++;


                        dtIdentita.Tables["LIVING_LOGGER"].Rows.Add(drIdentita);
                    }



                }

                // Only the newly added rows are inserted, all inside the transaction opened at the
                // start.
                daIdentita.Update(dtIdentita, "LIVING_LOGGER");

                miaTran.Commit();

            }
            catch (Exception err)
            {
                if (miaTran != null) miaTran.Rollback();

                // On any error nothing from this call is kept, since the inserts are rolled back
                // before the message is shown.
                MessageBox.Show(err.Message);
            }
        }



    }


}
