/*
 * Copies programming data between a shared RAM structure and a Firebird database, keyed by serial
 * number. Both save methods follow the same sequence. They open a transaction on the given
 * connection and, unless the old serial is -1, delete that serial's rows. They then fill a DataSet
 * from a SELECT on the new serial and append rows built from the RAM structure. A command builder
 * turns those rows into INSERTs through adapter.Update, and the transaction is committed.
 * LoadOutAddr does the reverse for one table, writing columns back into the caller's structure
 * through ref.
 */
namespace Centrale7
{
    using FirebirdSql.Data.FirebirdClient;
    using myLib;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class Database
    {
         /// <summary>
         /// Writes one row per element of Ricevitore_viaradio, holding seven extra data values
         /// each. Passing the same serial as both arguments replaces that serial's rows. Passing -1
         /// as seriale1 deletes nothing and only appends rows.
         /// </summary>
         public void SavePrgExtraRicevitore(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
         {
            FbCommand command = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder builder = null;
            FbTransaction transaction = null;
            try
            {
                // BeginTransaction needs an already open connection, so callers must open miaConn
                // first. The delete, select and inserts all run in this transaction, so they
                // commit or roll back together.
                transaction = miaConn.BeginTransaction();
                // -1 marks "no previous serial", so no rows are removed.
                if (seriale1 != -1L)
                {
                    command = new FbCommand("DELETE FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    command.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    command.ExecuteNonQuery();
                }
                // This SELECT gives the DataSet the table's column schema, so NewRow has the
                // columns assigned below. It runs inside the transaction, so rows deleted above
                // are not returned.
                command = new FbCommand("SELECT * FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                command.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(command);
                // The builder is never referenced again. Constructing it attaches it to the
                // adapter, and that lets Update generate the INSERT statements.
                builder = new FbCommandBuilder(adapter);
                adapter.Fill(dataSet, "LIVING_PRG_EXTRA_RICEVITORE");
                // PROGRESSIVO takes the array index. For example, an array of 3 receivers gives
                // rows 0, 1 and 2 for seriale2.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i = (byte) (i + 1))
                {
                    DataRow row = dataSet.Tables["LIVING_PRG_EXTRA_RICEVITORE"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;
                    row["DATA1"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data1;
                    row["DATA2"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data2;
                    row["DATA3"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data3;
                    row["DATA4"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data4;
                    row["DATA5"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data5;
                    row["DATA6"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data6;
                    row["DATA7"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data7;
                    dataSet.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Add(row);
                }
                // Only rows in the Added state are sent. Rows loaded by Fill stay unchanged and
                // are not written again.
                adapter.Update(dataSet, "LIVING_PRG_EXTRA_RICEVITORE");
                transaction.Commit();
            }
            catch (Exception exception)
            {
                // transaction is still null when BeginTransaction itself threw, so there is
                // nothing to roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // The exception is not rethrown, so the caller cannot tell a failed save from a
                // successful one.
                MessageBox.Show(exception.Message);
            }
         }
        /// <summary>
        /// Reads only the first row found for seriale. If no row matches, OutAddrOn and OutAddrOff
        /// keep their previous contents. The read runs without a transaction.
        /// </summary>
        public void LoadOutAddr(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter component = null;
            try
            {
                component = new FbDataAdapter("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn);
                // This overload takes the parameter type from the long value, unlike the save
                // methods, which set FbDbType.Integer.
                component.SelectCommand.Parameters.Add("@seriale", seriale);
                component.Fill(dataSet, "LIVING_OUTADDR");
                if (dataSet.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow row = dataSet.Tables["LIVING_OUTADDR"].Rows[0];
                    // Sixteen "on" columns fill OutAddrOn[0..15] and eight "off" columns fill
                    // OutAddrOff[0..7]. This matches the columns written by SaveOutAddr.
                    _ram.OutAddrOn[0] = general.ConvertiToByte(row["OUTADDRON0"]);
                    _ram.OutAddrOn[1] = general.ConvertiToByte(row["OUTADDRON1"]);
                    _ram.OutAddrOn[2] = general.ConvertiToByte(row["OUTADDRON2"]);
                    _ram.OutAddrOn[3] = general.ConvertiToByte(row["OUTADDRON3"]);
                    _ram.OutAddrOn[4] = general.ConvertiToByte(row["OUTADDRON4"]);
                    _ram.OutAddrOn[5] = general.ConvertiToByte(row["OUTADDRON5"]);
                    _ram.OutAddrOn[6] = general.ConvertiToByte(row["OUTADDRON6"]);
                    _ram.OutAddrOn[7] = general.ConvertiToByte(row["OUTADDRON7"]);
                    _ram.OutAddrOn[8] = general.ConvertiToByte(row["OUTADDRON8"]);
                    _ram.OutAddrOn[9] = general.ConvertiToByte(row["OUTADDRON9"]);
                    _ram.OutAddrOn[10] = general.ConvertiToByte(row["OUTADDRON10"]);
                    _ram.OutAddrOn[11] = general.ConvertiToByte(row["OUTADDRON11"]);
                    _ram.OutAddrOn[12] = general.ConvertiToByte(row["OUTADDRON12"]);
                    _ram.OutAddrOn[13] = general.ConvertiToByte(row["OUTADDRON13"]);
                    _ram.OutAddrOn[14] = general.ConvertiToByte(row["OUTADDRON14"]);
                    _ram.OutAddrOn[15] = general.ConvertiToByte(row["OUTADDRON15"]);
                    _ram.OutAddrOff[0] = general.ConvertiToByte(row["OUTADDROFF0"]);
                    _ram.OutAddrOff[1] = general.ConvertiToByte(row["OUTADDROFF1"]);
                    _ram.OutAddrOff[2] = general.ConvertiToByte(row["OUTADDROFF2"]);
                    _ram.OutAddrOff[3] = general.ConvertiToByte(row["OUTADDROFF3"]);
                    _ram.OutAddrOff[4] = general.ConvertiToByte(row["OUTADDROFF4"]);
                    _ram.OutAddrOff[5] = general.ConvertiToByte(row["OUTADDROFF5"]);
                    _ram.OutAddrOff[6] = general.ConvertiToByte(row["OUTADDROFF6"]);
                    _ram.OutAddrOff[7] = general.ConvertiToByte(row["OUTADDROFF7"]);
                }
                component.Dispose();
            }
            catch (Exception exception)
            {
                // Because _ram is passed by ref, entries assigned before a failing conversion stay
                // changed. A failure can therefore leave the arrays partly loaded.
                MessageBox.Show(exception.Message);
            }
        }
         /// <summary>
         /// Stores a single row for seriale2, with PROGRESSIVO fixed at 0, holding the 16 "on" and
         /// 8 "off" values. The delete, transaction and error handling behave as in
         /// SavePrgExtraRicevitore.
         /// </summary>
         public void SaveOutAddr(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
         {
            FbCommand command = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder builder = null;
            FbTransaction transaction = null;
            try
            {
                transaction = miaConn.BeginTransaction();
                if (seriale1 != -1L)
                {
                    command = new FbCommand("DELETE FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    command.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    command.ExecuteNonQuery();
                }
                command = new FbCommand("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                command.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(command);
                builder = new FbCommandBuilder(adapter);
                adapter.Fill(dataSet, "LIVING_OUTADDR");
                // NewRow works even when Fill returned no rows, because Fill still loaded the
                // table's columns.
                DataRow row = dataSet.Tables["LIVING_OUTADDR"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["PROGRESSIVO"] = 0;
                row["OUTADDRON0"] = _ram.OutAddrOn[0];
                row["OUTADDRON1"] = _ram.OutAddrOn[1];
                row["OUTADDRON2"] = _ram.OutAddrOn[2];
                row["OUTADDRON3"] = _ram.OutAddrOn[3];
                row["OUTADDRON4"] = _ram.OutAddrOn[4];
                row["OUTADDRON5"] = _ram.OutAddrOn[5];
                row["OUTADDRON6"] = _ram.OutAddrOn[6];
                row["OUTADDRON7"] = _ram.OutAddrOn[7];
                row["OUTADDRON8"] = _ram.OutAddrOn[8];
                row["OUTADDRON9"] = _ram.OutAddrOn[9];
                row["OUTADDRON10"] = _ram.OutAddrOn[10];
                row["OUTADDRON11"] = _ram.OutAddrOn[11];
                row["OUTADDRON12"] = _ram.OutAddrOn[12];
                row["OUTADDRON13"] = _ram.OutAddrOn[13];
                row["OUTADDRON14"] = _ram.OutAddrOn[14];
                row["OUTADDRON15"] = _ram.OutAddrOn[15];
                row["OUTADDROFF0"] = _ram.OutAddrOff[0];
                row["OUTADDROFF1"] = _ram.OutAddrOff[1];
                row["OUTADDROFF2"] = _ram.OutAddrOff[2];
                row["OUTADDROFF3"] = _ram.OutAddrOff[3];
                row["OUTADDROFF4"] = _ram.OutAddrOff[4];
                row["OUTADDROFF5"] = _ram.OutAddrOff[5];
                row["OUTADDROFF6"] = _ram.OutAddrOff[6];
                row["OUTADDROFF7"] = _ram.OutAddrOff[7];
                dataSet.Tables["LIVING_OUTADDR"].Rows.Add(row);
                // If seriale1 was -1 and seriale2 already had a row, this adds another row for the
                // same serial. LoadOutAddr then reads only the first one returned.
                adapter.Update(dataSet, "LIVING_OUTADDR");
                transaction.Commit();
            }
            catch (Exception exception)
            {
                // After a rollback nothing from this call remains in the database, including the
                // delete of seriale1.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                MessageBox.Show(exception.Message);
            }
         }
    }
}
