/*
 * Stores and restores the sixteen PrgSirena values of the in-memory state record in table
 * LIVING_PRGSIRENA, keyed by serial number. SavePrgSirena works inside one transaction. It can
 * first delete the rows of an older serial, then inserts one row for the new serial through a data
 * adapter whose insert command is generated from its SELECT. LoadPrgSirena copies columns B0 to
 * B15 back into _ram.PrgSirena. Both methods show any exception in a message box and do not
 * rethrow, so callers always see a normal return.
 */
using System;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Writes the sixteen PrgSirena values under seriale2. If seriale1 is not -1, rows under
        /// seriale1 are deleted first. For example, seriale1 5 and seriale2 7 remove the rows of
        /// serial 5 and insert one row with NUMEROSERIE 7.
        /// </summary>
        public void SavePrgSirena( long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;
            FbCommandBuilder cbStatoImp = null;
            FbTransaction trans = null;

            try
            {
                // The delete and the insert share this transaction, so a failure in either leaves
                // the table as it was before the call.
                trans = miaConn.BeginTransaction();

                // A value of -1 means there is nothing old to remove.
                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocomando.ExecuteNonQuery();                
                }

                // Rows already stored under seriale2 are loaded only to give the table its schema.
                // They stay unchanged, and the new row is added next to them.
                miocomando = new FbCommand("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                daStatoImp = new FbDataAdapter(miocomando);
                // The builder derives the INSERT that the Update call below needs from this
                // SELECT. Without it, the adapter has no command for added rows.
                cbStatoImp = new FbCommandBuilder(daStatoImp);
                daStatoImp.Fill(dsStatoImp, "LIVING_PRGSIRENA");

                System.Data.DataRow row = dsStatoImp.Tables["LIVING_PRGSIRENA"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO gets the serial number too, not a position index.
                row["PROGRESSIVO"] = seriale2;

                row["B0"] = _ram.PrgSirena[0];
                row["B1"] = _ram.PrgSirena[1];
                row["B2"] = _ram.PrgSirena[2];
                row["B3"] = _ram.PrgSirena[3];
                row["B4"] = _ram.PrgSirena[4];
                row["B5"] = _ram.PrgSirena[5];
                row["B6"] = _ram.PrgSirena[6];
                row["B7"] = _ram.PrgSirena[7];
                row["B8"] = _ram.PrgSirena[8];
                row["B9"] = _ram.PrgSirena[9];
                row["B10"] = _ram.PrgSirena[10];
                row["B11"] = _ram.PrgSirena[11];
                row["B12"] = _ram.PrgSirena[12];
                row["B13"] = _ram.PrgSirena[13];
                row["B14"] = _ram.PrgSirena[14];
                row["B15"] = _ram.PrgSirena[15];

                dsStatoImp.Tables["LIVING_PRGSIRENA"].Rows.Add(row);


                // Only the row added above is in the Added state, so this sends a single INSERT
                // within the transaction.
                daStatoImp.Update(dsStatoImp, "LIVING_PRGSIRENA");


                trans.Commit();
            }
            catch (Exception err)
            {
                // trans is null only if BeginTransaction itself failed.
                if (trans != null) trans.Rollback();
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Reads the PrgSirena bytes of one serial into _ram, which is passed by ref so the
        /// caller's variable gets the writes. Each matching row overwrites all sixteen entries, so
        /// the last row wins. With no rows, _ram is left untouched.
        /// </summary>
        public void LoadPrgSirena(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;

            try
            {
                daStatoImp = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                daStatoImp.SelectCommand.Parameters.Add("@seriale", seriale);
                daStatoImp.Fill(dsStatoImp, "LIVING_PRGSIRENA");

                for (int i = 0; i < dsStatoImp.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    DataRow miaRiga = dsStatoImp.Tables["LIVING_PRGSIRENA"].Rows[i];

                    _ram.PrgSirena[0] = general.ConvertiToByte(miaRiga["B0"]);
                    _ram.PrgSirena[1] = general.ConvertiToByte(miaRiga["B1"]);
                    _ram.PrgSirena[2] = general.ConvertiToByte(miaRiga["B2"]);
                    _ram.PrgSirena[3] = general.ConvertiToByte(miaRiga["B3"]);
                    _ram.PrgSirena[4] = general.ConvertiToByte(miaRiga["B4"]);
                    _ram.PrgSirena[5] = general.ConvertiToByte(miaRiga["B5"]);
                    _ram.PrgSirena[6] = general.ConvertiToByte(miaRiga["B6"]);
                    _ram.PrgSirena[7] = general.ConvertiToByte(miaRiga["B7"]);
                    _ram.PrgSirena[8] = general.ConvertiToByte(miaRiga["B8"]);
                    _ram.PrgSirena[9] = general.ConvertiToByte(miaRiga["B9"]);
                    _ram.PrgSirena[10] = general.ConvertiToByte(miaRiga["B10"]);
                    _ram.PrgSirena[11] = general.ConvertiToByte(miaRiga["B11"]);
                    _ram.PrgSirena[12] = general.ConvertiToByte(miaRiga["B12"]);
                    _ram.PrgSirena[13] = general.ConvertiToByte(miaRiga["B13"]);
                    _ram.PrgSirena[14] = general.ConvertiToByte(miaRiga["B14"]);
                    _ram.PrgSirena[15] = general.ConvertiToByte(miaRiga["B15"]);
                }

                // The adapter is disposed only on the success path.
                daStatoImp.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
