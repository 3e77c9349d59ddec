/*
 * Copies parts of an in-memory configuration (`_ram`) into Firebird tables whose rows are keyed by
 * NUMEROSERIE, and reads two of those tables back. Each Save method opens a transaction on the
 * caller's connection and, when `seriale1` is not -1, deletes that serial's rows. It then selects
 * the rows for `seriale2` into a DataSet and appends one new row per array element. Finally it
 * pushes the rows with Update and commits. Each Load method fills a DataSet without a transaction
 * and copies column values into `_ram`. The code never opens or closes the connection, and every
 * failure ends in a rollback (for saves) and a message box instead of an exception reaching the
 * caller.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Writes every remote-key slot of every receiver. Delete, insert and commit all run in one
        /// transaction, so a failure anywhere leaves the `seriale1` rows in place.
        /// </summary>
        public void SavePrgChiaviRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            /* Dichiarazione Transazione */
            FbTransaction transaction = null;
            try
            {
                // BeginTransaction is called inside the try, so if it throws, `transaction` stays
                // null and the catch skips the rollback.
                transaction = miaConn.BeginTransaction();
				/* Pulisco i dati se ci sono */
                if (seriale1 != -1)
                {
					// Removes the old rows under `seriale1` before the new ones are written. When
					// `seriale1` equals `seriale2`, this makes the following SELECT return
					// nothing, so every row added below becomes an INSERT.
					myCommand = new FbCommand("DELETE FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
					myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					myCommand.ExecuteNonQuery();
				}
				// The SELECT serves two purposes. Fill uses it to create the named DataTable with
				// the real column schema, which NewRow needs. The command builder derives the
				// INSERT statement from it.
				myCommand = new FbCommand("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(myCommand);
                // The builder is never referenced again, but it must exist. Once attached to the
                // adapter, it supplies the INSERT command that Update uses for the added rows;
                // without it, Update has no insert command for them.
                cb = new FbCommandBuilder(da);
                // Fill creates the "LIVING_PRG_CHIAVI_RICEVITORE" table in `ds`. Any rows already
                // stored for `seriale2` are loaded as unchanged, so Update leaves them as they are
                // and only the added rows are sent.
                da.Fill(ds, "LIVING_PRG_CHIAVI_RICEVITORE");
               
                // The outer index is the receiver, stored as NUMRIC; the inner index is the slot
                // within that receiver, stored as PROGRESSIVO. For example, receiver 2, slot 5
                // gives NUMRIC 2 and PROGRESSIVO 5.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    for (byte t = 0; t < _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore.Length; t++)
                    {
                        DataRow dRow = ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].NewRow();
                        dRow["NUMEROSERIE"] = seriale2;
                        dRow["PROGRESSIVO"] = t;
                        dRow["NUMRIC"] = i;
                        dRow["SN1"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[t].SN1;
                        dRow["SN2"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[t].SN2;
                        dRow["SN3"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[t].SN3;
                        dRow["MODE"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[t].Mode;
                        ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Add(dRow);
                    }
                }
                // Update sends one INSERT per added row through the adapter's commands, which run
                // on the transaction given to the SELECT command.
                da.Update(ds, "LIVING_PRG_CHIAVI_RICEVITORE");
                // Commit happens only after every INSERT succeeded. Any exception before this
                // point jumps to the catch, where the rollback also undoes the DELETE above.
                transaction.Commit();
            }
            catch (Exception x)
            {
                // The error is shown and not rethrown, so the caller gets no signal that the save
                // failed.
                if (transaction != null) transaction.Rollback();
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Same pattern as the key save, applied to each receiver's sensor slots. Each slot
        /// produces one row with thirty DATA columns filled from `data1` to `data30` in order.
        /// </summary>
        public void SavePrgSensoriRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            /* Dichiarazione Transazione */
            FbTransaction transaction = null;
            try
            {
                transaction = miaConn.BeginTransaction();
                /* Pulisco i dati se ci sono */
                if (seriale1 != -1)
                {
                    // Deletion uses `seriale1`, while the rows below are written under `seriale2`.
                    // This lets the data be moved from one serial to another in a single
                    // transaction.
                    myCommand = new FbCommand("DELETE FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(myCommand);
                // As in the key save, the builder has to be created for Update to have an INSERT
                // command, even though nothing reads `cb` afterwards.
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_PRG_SENSORI_RICEVITORE");

                // NUMRIC holds the receiver index and PROGRESSIVO the sensor slot, so a row
                // identifies exactly one slot of one receiver under the serial.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    for (byte t = 0; t < _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore.Length; t++)
                    {
                        DataRow dRow = ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].NewRow();
                        dRow["NUMEROSERIE"] = seriale2;
                        dRow["PROGRESSIVO"] = t;
                        dRow["NUMRIC"] = i;
                        dRow["DATA1"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data1;
                        dRow["DATA2"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data2;
                        dRow["DATA3"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data3;
                        dRow["DATA4"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data4;
                        dRow["DATA5"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data5;
                        dRow["DATA6"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data6;
                        dRow["DATA7"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data7;
                        dRow["DATA8"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data8;
                        dRow["DATA9"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data9;
                        dRow["DATA10"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data10;
                        dRow["DATA11"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data11;
                        dRow["DATA12"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data12;
                        dRow["DATA13"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data13;
                        dRow["DATA14"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data14;
                        dRow["DATA15"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data15;
                        dRow["DATA16"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data16;
                        dRow["DATA17"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data17;
                        dRow["DATA18"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data18;
                        dRow["DATA19"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data19;
                        dRow["DATA20"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data20;
                        dRow["DATA21"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data21;
                        dRow["DATA22"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data22;
                        dRow["DATA23"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data23;
                        dRow["DATA24"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data24;
                        dRow["DATA25"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data25;
                        dRow["DATA26"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data26;
                        dRow["DATA27"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data27;
                        dRow["DATA28"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data28;
                        dRow["DATA29"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data29;
                        dRow["DATA30"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[t].data30;
                        
                        // The row is added to the table as "Added", which is what makes Update
                        // issue an INSERT for it.
                        ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Add(dRow);
                    }
                }
                // All receivers' rows go to the database in this single Update call, inside the
                // open transaction.
                da.Update(ds, "LIVING_PRG_SENSORI_RICEVITORE");
                transaction.Commit();
            }
            catch (Exception x)
            {
                if (transaction != null) transaction.Rollback();
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Saves each receiver's terminal associations. Each entry becomes a row holding three
        /// terminal values, keyed by serial, receiver index (NUMRIC) and entry index (PROGRESSIVO).
        /// </summary>
        public void SavePrgAssociazioniTerminali(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            /* Dichiarazione Transazione */
            FbTransaction transaction = null;
            try
            {
                transaction = miaConn.BeginTransaction();
                /* Pulisco i dati se ci sono */
                if (seriale1 != -1)
                {
                    // This runs inside the transaction, so the delete takes effect for other
                    // connections only when Commit succeeds.
                    myCommand = new FbCommand("DELETE FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(myCommand);
                // The builder supplies the INSERT that Update needs for the rows added below.
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_PRG_ASS_TERMINALI");

                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    // The inner bound comes from each receiver's own array, so receivers with
                    // arrays of different lengths are each written in full.
                    for (byte t = 0; t < _ram.Ricevitore_viaradio[i].associazioni_terminali.Length; t++)
                    {
                        DataRow dRow = ds.Tables["LIVING_PRG_ASS_TERMINALI"].NewRow();
                        dRow["NUMEROSERIE"] = seriale2;
                        dRow["PROGRESSIVO"] = t;
                        dRow["NUMRIC"] = i;
                        dRow["TERMINALE1"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[t].Terminale1;
                        dRow["TERMINALE2"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[t].Terminale2;
                        dRow["TERMINALE3"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[t].Terminale3;
                        ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Add(dRow);
                    }
                }
                // All rows are inserted here; a failure on any of them skips Commit and rolls back
                // the delete as well.
                da.Update(ds, "LIVING_PRG_ASS_TERMINALI");
                transaction.Commit();
            }
            catch (Exception x)
            {
                if (transaction != null) transaction.Rollback();
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Writes one row per receiver, not one per slot. PROGRESSIVO carries the receiver index
        /// and there is no NUMRIC column. The receiver type and device count go into NEW_FIELD1 and
        /// NEW_FIELD2.
        /// </summary>
        public void SavePrgExtraRicevitore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            /* Dichiarazione Transazione */
            FbTransaction transaction = null;
            try
            {
                transaction = miaConn.BeginTransaction();
                /* Pulisco i dati se ci sono */
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(myCommand);
                // The builder supplies the INSERT command used by Update at the end.
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_PRG_EXTRA_RICEVITORE");

                // One iteration per receiver. For example, with four receivers this produces four
                // rows with PROGRESSIVO 0 to 3.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                        DataRow dRow = ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].NewRow();
                        dRow["NUMEROSERIE"] = seriale2;
                        dRow["PROGRESSIVO"] = i;
                        dRow["DATA1"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data1;
                        dRow["DATA2"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data2;
                        dRow["DATA3"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data3;
                        dRow["DATA4"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data4;
                        dRow["DATA5"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data5;
                        dRow["DATA6"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data6;
                        dRow["DATA7"] = _ram.Ricevitore_viaradio[i].ric_dati_extra.data7;
                        // TipoRicevitore is stored as it is, in NEW_FIELD1.
                        dRow["NEW_FIELD1"] = _ram.Ricevitore_viaradio[i].TipoRicevitore;
                        try
                        {
                            // The test strips NUL characters and surrounding blanks to decide
                            // whether any count is present, but the conversion uses the original
                            // string. For example, "12" stores 12 and "\0\0" stores 0. A value
                            // that does not convert as it stands falls to the inner catch.
                            if (_ram.Ricevitore_viaradio[i].NDispositivi.Replace("\0", "").Trim() != "")
                                dRow["NEW_FIELD2"] = Convert.ToInt32(_ram.Ricevitore_viaradio[i].NDispositivi);
                            else
                                dRow["NEW_FIELD2"] = 0;
                        }
                        catch{
                            // Any failure to read or convert NDispositivi, including a null string
                            // or a number outside the Int32 range, stores 0 here. This lets the
                            // save continue instead of aborting the whole transaction.
                            dRow["NEW_FIELD2"] = 0;
                        }
                        ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Add(dRow);
                }
                // Inserts the per-receiver rows built above within the transaction.
                da.Update(ds, "LIVING_PRG_EXTRA_RICEVITORE");
                transaction.Commit();
            }
            catch (Exception x)
            {
                if (transaction != null) transaction.Rollback();
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Reads the output-address row for `seriale` into `_ram`. Only the first row found is
        /// used, matching SaveOutAddr, which writes a single row. When no row exists, `_ram` is
        /// left unchanged.
        /// </summary>
        public void LoadOutAddr(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                // There is no transaction here. The adapter opens its own SELECT with the serial
                // as its only parameter.
                da = new FbDataAdapter("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn);
                // This overload adds the parameter without an explicit FbDbType, so the provider
                // infers its type from the Int64 value.
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_OUTADDR");
                // With zero rows, the block is skipped and the existing OutAddrOn and OutAddrOff
                // contents stay as they were.
                if (ds.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables["LIVING_OUTADDR"].Rows[0];
                    // Copies 16 "on" values, OUTADDRON0 to OUTADDRON15, into the first 16 elements
                    // of OutAddrOn, each passed through general.ConvertiToByte.
                    _ram.OutAddrOn[0] = general.ConvertiToByte(dr["OUTADDRON0"]);
                    _ram.OutAddrOn[1] = general.ConvertiToByte(dr["OUTADDRON1"]);
                    _ram.OutAddrOn[2] = general.ConvertiToByte(dr["OUTADDRON2"]);
                    _ram.OutAddrOn[3] = general.ConvertiToByte(dr["OUTADDRON3"]);
                    _ram.OutAddrOn[4] = general.ConvertiToByte(dr["OUTADDRON4"]);
                    _ram.OutAddrOn[5] = general.ConvertiToByte(dr["OUTADDRON5"]);
                    _ram.OutAddrOn[6] = general.ConvertiToByte(dr["OUTADDRON6"]);
                    _ram.OutAddrOn[7] = general.ConvertiToByte(dr["OUTADDRON7"]);
                    _ram.OutAddrOn[8] = general.ConvertiToByte(dr["OUTADDRON8"]);
                    _ram.OutAddrOn[9] = general.ConvertiToByte(dr["OUTADDRON9"]);
                    _ram.OutAddrOn[10] = general.ConvertiToByte(dr["OUTADDRON10"]);
                    _ram.OutAddrOn[11] = general.ConvertiToByte(dr["OUTADDRON11"]);
                    _ram.OutAddrOn[12] = general.ConvertiToByte(dr["OUTADDRON12"]);
                    _ram.OutAddrOn[13] = general.ConvertiToByte(dr["OUTADDRON13"]);
                    _ram.OutAddrOn[14] = general.ConvertiToByte(dr["OUTADDRON14"]);
                    _ram.OutAddrOn[15] = general.ConvertiToByte(dr["OUTADDRON15"]);
                    // Copies 8 "off" values, OUTADDROFF0 to OUTADDROFF7, into the first 8 elements
                    // of OutAddrOff.
                    _ram.OutAddrOff[0] = general.ConvertiToByte(dr["OUTADDROFF0"]);
                    _ram.OutAddrOff[1] = general.ConvertiToByte(dr["OUTADDROFF1"]);
                    _ram.OutAddrOff[2] = general.ConvertiToByte(dr["OUTADDROFF2"]);
                    _ram.OutAddrOff[3] = general.ConvertiToByte(dr["OUTADDROFF3"]);
                    _ram.OutAddrOff[4] = general.ConvertiToByte(dr["OUTADDROFF4"]);
                    _ram.OutAddrOff[5] = general.ConvertiToByte(dr["OUTADDROFF5"]);
                    _ram.OutAddrOff[6] = general.ConvertiToByte(dr["OUTADDROFF6"]);
                    _ram.OutAddrOff[7] = general.ConvertiToByte(dr["OUTADDROFF7"]);
                }
                // The adapter is disposed only on the success path; when an exception occurs,
                // control goes straight to the catch.
                da.Dispose();
            }
            catch (Exception x)
            {
                // Load errors are only shown to the user. Any elements already copied before the
                // failure keep their new values.
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Saves the output addresses as a single row with PROGRESSIVO 0. The column layout is the
        /// one LoadOutAddr reads back.
        /// </summary>
        public void SaveOutAddr(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            /* Dichiarazione Transazione */
            FbTransaction transaction = null;
            try
            {
                transaction = miaConn.BeginTransaction();
                /* Pulisco i dati se ci sono */
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(myCommand);
                // The builder supplies the INSERT that Update uses for the single added row.
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_OUTADDR");

                
                // Only one row is built, mirroring LoadOutAddr, which reads `Rows[0]` only.
                DataRow dr = ds.Tables["LIVING_OUTADDR"].NewRow();
                dr["NUMEROSERIE"] = seriale2;
                dr["PROGRESSIVO"] = 0;
                // Writes 16 "on" values and, below, 8 "off" values, the same counts LoadOutAddr
                // reads.
                dr["OUTADDRON0"] = _ram.OutAddrOn[0];
                dr["OUTADDRON1"] = _ram.OutAddrOn[1];
                dr["OUTADDRON2"] = _ram.OutAddrOn[2];
                dr["OUTADDRON3"] = _ram.OutAddrOn[3];
                dr["OUTADDRON4"] = _ram.OutAddrOn[4];
                dr["OUTADDRON5"] = _ram.OutAddrOn[5];
                dr["OUTADDRON6"] = _ram.OutAddrOn[6];
                dr["OUTADDRON7"] = _ram.OutAddrOn[7];
                dr["OUTADDRON8"] = _ram.OutAddrOn[8];
                dr["OUTADDRON9"] = _ram.OutAddrOn[9];
                dr["OUTADDRON10"] = _ram.OutAddrOn[10];
                dr["OUTADDRON11"] = _ram.OutAddrOn[11];
                dr["OUTADDRON12"] = _ram.OutAddrOn[12];
                dr["OUTADDRON13"] = _ram.OutAddrOn[13];
                dr["OUTADDRON14"] = _ram.OutAddrOn[14];
                dr["OUTADDRON15"] = _ram.OutAddrOn[15];
                dr["OUTADDROFF0"] = _ram.OutAddrOff[0];
                dr["OUTADDROFF1"] = _ram.OutAddrOff[1];
                dr["OUTADDROFF2"] = _ram.OutAddrOff[2];
                dr["OUTADDROFF3"] = _ram.OutAddrOff[3];
                dr["OUTADDROFF4"] = _ram.OutAddrOff[4];
                dr["OUTADDROFF5"] = _ram.OutAddrOff[5];
                dr["OUTADDROFF6"] = _ram.OutAddrOff[6];
                dr["OUTADDROFF7"] = _ram.OutAddrOff[7];
                ds.Tables["LIVING_OUTADDR"].Rows.Add(dr);
                // Inserts the row, then commits; on any failure, the catch rolls back the delete
                // as well.
                da.Update(ds, "LIVING_OUTADDR");
                transaction.Commit();
            }
            catch (Exception x)
            {
                if (transaction != null) transaction.Rollback();
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Reads the event-limit rows for `seriale`. Each row's INDICE selects which element of
        /// `event_lim` receives that row's count, window and do-not-disturb values.
        /// </summary>
        public void LoadEventLim(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_EVENT_LIM");
                // Rows are applied in the order returned. If two rows share an INDICE, the later
                // one wins.
                for (int i = 0; i < ds.Tables["LIVING_EVENT_LIM"].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables["LIVING_EVENT_LIM"].Rows[i];
                    // INDICE picks the slot directly. An INDICE outside `event_lim` throws, the
                    // catch shows the message, and rows applied before it keep their values.
                    int indice = general.ConvertiToInt32(dr["INDICE"]);
                    // Slots with no matching row keep whatever values they had before the load.
                    _ram.event_lim[indice].count = general.ConvertiToByte(dr["EV_COUNT"]);
                    _ram.event_lim[indice].window = general.ConvertiToByte(dr["EV_WINDOW"]);
                    _ram.event_lim[indice].do_not_disturb = general.ConvertiToByte(dr["EV_NOT_DISTURB"]);
                }
                da.Dispose();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Writes one row per `event_lim` element, with INDICE set to the array index. LoadEventLim
        /// puts each row back into the same slot.
        /// </summary>
        public void SaveEventLim(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            /* Dichiarazione Transazione */
            FbTransaction transaction = null;
            // The counter is declared outside the try block and is reset by the loop below.
            int i = 0;
            try
            {
                transaction = miaConn.BeginTransaction();
                /* Pulisco i dati se ci sono */
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_EVENT_LIM WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(myCommand);
                // The builder supplies the INSERT command for the rows added in the loop.
                cb = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_EVENT_LIM");
                
                // One row per slot. For example, an `event_lim` of length 3 yields rows with
                // INDICE 0, 1 and 2.
                for (i = 0; i < _ram.event_lim.Length; i++)
                {
                    DataRow dRow = ds.Tables["LIVING_EVENT_LIM"].NewRow();
                    dRow["NUMEROSERIE"] = seriale2;
                    dRow["INDICE"] = i;
                    dRow["EV_COUNT"] = _ram.event_lim[i].count;
                    dRow["EV_WINDOW"] = _ram.event_lim[i].window;
                    dRow["EV_NOT_DISTURB"] = _ram.event_lim[i].do_not_disturb;
                    ds.Tables["LIVING_EVENT_LIM"].Rows.Add(dRow);
                }
                // Inserts all event-limit rows inside the transaction; Commit follows only if
                // every insert succeeds.
                da.Update(ds, "LIVING_EVENT_LIM");
                transaction.Commit();
            }
            catch (Exception x)
            {
                if (transaction != null) transaction.Rollback();
                MessageBox.Show(x.Message);
            }
        }
    }
}
