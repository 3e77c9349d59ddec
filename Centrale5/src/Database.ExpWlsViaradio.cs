/*
 * Loads and saves per-serial radio settings between Firebird tables and the RAM image passed in as
 * _ram. Loaders run a parameterized SELECT on NUMEROSERIE, fill a DataSet and copy each row's
 * columns into _ram, indexed by PROGRESSIVO or NUMRIC. Any exception is shown in a message box
 * rather than rethrown. Savers open a transaction, optionally delete one serial's rows, build
 * fresh rows for another serial from _ram, insert them through a command builder and commit,
 * rolling back on failure. The 30-suffixed methods handle many radio entries with a packed
 * interface bit mask; the unsuffixed pair handles a single entry at PROGRESSIVO 0.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Centrale5;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Reads every LIVING_VIARADIO row of the serial and keeps EXP_WIRELESS from the last row
        /// in result order; with no rows abilitati is left as it was. It then writes the interface
        /// mask bytes from temp, which nothing in this method moves off zero, so each byte the loop
        /// reaches is set to zero.
        /// </summary>
        public void LoadExpWls30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            uint temp = 0;
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_VIARADIO");
                if (ds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
                {
                    DataRow newrow;
                    for (int i = 0; i < ds.Tables["LIVING_VIARADIO"].Rows.Count; i++)
                    {
                        newrow = ds.Tables["LIVING_VIARADIO"].Rows[i];
                        byte pp = myLib.general.ConvertiToByte(newrow["PROGRESSIVO"]);
                        _ram.exp_wireless.abilitati = Convert.ToUInt64(newrow["EXP_WIRELESS"]);
                    }
                }
                // Runs MAX_NUM_PROXI / 8 + 1 times, one byte per eight entries plus one. Only
                // indices 0 to 3 have a case, so any further index writes nothing. Radiointerfaces
                // must be at least this long, or the IndexOutOfRangeException lands in the catch
                // below.
                for (byte i = 0; i < general.MAX_NUM_PROXI / 8 + 1; i++)
                {
                    switch (i)
                    {
                        case 0:
                            _ram.Radiointerfaces[i] = (byte)temp;
                            break;
                        case 1:
                            _ram.Radiointerfaces[i] = (byte)((temp & 0xFF00) >> 8);
                            break;
                        case 2:
                            _ram.Radiointerfaces[i] = (byte)((temp & 0xFF0000) >> 16);
                            break;
                        case 3:
                            _ram.Radiointerfaces[i] = (byte)((temp & 0XFF000000) >> 24);
                            break;
                    }
                }

                // Reached only when nothing threw; after an exception the adapter is not disposed
                // here.
                da.Dispose();
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the caller cannot tell a failed load from a
                // serial with no rows, and _ram keeps whatever was written before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds per-entry radio state for a serial. Each row's PROGRESSIVO pp selects the slot,
        /// its RADIOINTERFACE contributes bit pp of a 32-bit mask, and RADIOTYPE and RADIORELEASE
        /// go into the slot's strings. The mask is then split into the Radiointerfaces bytes, the
        /// layout that SaveViaradio30 reassembles.
        /// </summary>
        public void LoadViaradio30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            uint temp = 0;
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_VIARADIO");
                if (ds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
                {
                    DataRow newrow;
                    for (int i = 0; i < ds.Tables["LIVING_VIARADIO"].Rows.Count; i++)
                    {
                        newrow = ds.Tables["LIVING_VIARADIO"].Rows[i];
                        byte pp = myLib.general.ConvertiToByte(newrow["PROGRESSIVO"]);
                        try
                        {
                            temp = myLib.general.SetBit32 (temp, pp, Convert.ToBoolean(newrow["RADIOINTERFACE"]));
                        }
                        catch
                        {
                            // Convert.ToBoolean throws on a DBNull or non-convertible
                            // RADIOINTERFACE. Resetting here clears the whole mask, including bits
                            // gathered from earlier rows, not just this row's bit.
                            temp = 0;
                        }
                        // dati is only set to true here and never cleared, so a slot keeps a true
                        // from earlier contents of _ram even when its row now has the flag off.
                        if (myLib.general.IsBitSet32(temp, pp))
                            _ram.Ricevitore_viaradio[pp].dati = true;
                        // pp comes straight from the row, so a PROGRESSIVO past the length of
                        // RadioTypes or RadioReleases throws. The outer catch then ends the load
                        // with later rows unread and the mask bytes not written.
                        _ram.RadioTypes[pp] = myLib.general.ConvertiToString(newrow["RADIOTYPE"]);
                        _ram.RadioReleases[pp] = myLib.general.ConvertiToString(newrow["RADIORELEASE"]);
                        // The savers write the same abilitati into every row they insert, so
                        // taking it from each row in turn ends with the last row's value.
                        _ram.exp_wireless.abilitati = Convert.ToUInt64(newrow["EXP_WIRELESS"]);
                    }
                }
                // Splits the mask little-endian: byte 0 takes bits 0–7, byte 1 bits 8–15, and so
                // on. For example, if rows 0 and 9 set their bits, temp is 0x201, so
                // Radiointerfaces[0] becomes 0x01, Radiointerfaces[1] becomes 0x02, and bytes 2
                // and 3 become zero.
                for (byte i = 0; i < general.MAX_NUM_PROXI / 8 + 1; i++)
                {
                    switch (i)
                    {
                        case 0:
                            _ram.Radiointerfaces[i] = (byte)temp;
                            break;
                        case 1:
                            _ram.Radiointerfaces[i] = (byte)((temp & 0xFF00) >> 8);
                            break;
                        case 2:
                            _ram.Radiointerfaces[i] = (byte)((temp & 0xFF0000) >> 16);
                            break;
                        case 3:
                            _ram.Radiointerfaces[i] = (byte)((temp & 0XFF000000) >> 24);
                            break;
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces stored rows inside one transaction. It deletes the rows of seriale1 unless that
        /// is -1, then inserts MAX_NUM_PROXI rows for seriale2 with PROGRESSIVO counting up from 0.
        /// Each row holds the same abilitati mask; all other columns keep the new row's defaults.
        /// </summary>
        public void SaveExpWls30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand MyCommand = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cmdbl = null;
            FbTransaction myFBTransaction = null;

            // costruisco il dataset delle personalizzazioni
            try
            {
                myFBTransaction = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete. Rows already stored under seriale2 are filled
                // below but never removed, so with distinct serials the new rows are inserted
                // beside them.
                if (seriale1 != -1)
                {
                    MyCommand = new FbCommand("DELETE FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myFBTransaction);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                // The SELECT runs inside the transaction and gives the DataTable its column
                // schema. NewRow needs that schema, and the command builder derives its INSERT
                // from it.
                MyCommand = new FbCommand("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myFBTransaction);
                MyCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                // The builder is not read again, but constructing it attaches it to the adapter so
                // Update can generate insert commands for the added rows. Without it, Update has
                // no InsertCommand and throws.
                cmdbl = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_VIARADIO");

                DataRow newrow;
                // Writes one row per slot, PROGRESSIVO 0 to MAX_NUM_PROXI - 1, each with the same
                // abilitati, so LoadExpWls30 gets that value whichever row it reads last.
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    newrow = ds.Tables["LIVING_VIARADIO"].NewRow();
                    newrow["NUMEROSERIE"] = seriale2;
                    newrow["PROGRESSIVO"] = i;

                    newrow["EXP_WIRELESS"] = _ram.exp_wireless.abilitati;

                    ds.Tables["LIVING_VIARADIO"].Rows.Add(newrow);
                }

                // Update inserts every row added since Fill; rows loaded by Fill are unchanged and
                // are not written back.
                da.Update(ds, "LIVING_VIARADIO");

                // Commit comes only after the delete and every insert succeed, so they take effect
                // together or not at all.
                myFBTransaction.Commit();
            }
            catch (Exception ex)
            {
                // myFBTransaction is still null when BeginTransaction itself failed, for example
                // on a closed connection, and then there is nothing to roll back.
                if (myFBTransaction != null)
                    myFBTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert flow as SaveExpWls30, but writes one row per RadioTypes
        /// entry. Each row carries its type, its release and a 0 or 1 RADIOINTERFACE flag taken
        /// from bit i of the mask rebuilt from Radiointerfaces. RadioReleases must be at least as
        /// long as RadioTypes.
        /// </summary>
        public void SaveViaradio30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand MyCommand = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cmdbl = null;
            FbTransaction myFBTransaction = null;

            // costruisco il dataset delle personalizzazioni
            try
            {
                myFBTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    MyCommand = new FbCommand("DELETE FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myFBTransaction);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                MyCommand = new FbCommand("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myFBTransaction);
                MyCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                cmdbl = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_VIARADIO");

                DataRow newrow;
                // The row count follows RadioTypes.Length, so LoadViaradio30 reads back
                // PROGRESSIVO values 0 to RadioTypes.Length - 1.
                for (byte i = 0; i < _ram.RadioTypes.Length; i++)
                {
                    newrow = ds.Tables["LIVING_VIARADIO"].NewRow();
                    newrow["NUMEROSERIE"] = seriale2;
                    newrow["PROGRESSIVO"] = i;
                    // Reassembles the mask little-endian from however many bytes Radiointerfaces
                    // holds, one to four. Any other length leaves temp at zero, so every flag is
                    // written as 0. For example, {0x01, 0x02} gives 0x201, so rows 0 and 9 get
                    // RADIOINTERFACE 1.
                    uint temp = 0;
                    if (_ram.Radiointerfaces.Length == 1)
                        temp = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    if (_ram.Radiointerfaces.Length == 2)
                        temp = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8));
                    if (_ram.Radiointerfaces.Length == 3)
                        temp = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
                    // Byte 3 shifted by 24 makes the int negative when its top bit is set;
                    // Convert.ToUInt32 would throw OverflowException on that value. The unchecked
                    // (uint) cast keeps the bit pattern instead.
                    if (_ram.Radiointerfaces.Length == 4)
                        temp = (uint)(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16) | (_ram.Radiointerfaces[3] << 24));

                    // Convert.ToByte of a bool gives 1 for true and 0 for false, which
                    // LoadViaradio30 turns back into a bool with Convert.ToBoolean.
                    newrow["RADIOINTERFACE"] = Convert.ToByte(myLib.general.IsBitSet32(temp, i));
                    newrow["RADIOTYPE"] = _ram.RadioTypes[i];
                    newrow["RADIORELEASE"] = _ram.RadioReleases[i];
                    newrow["EXP_WIRELESS"] = _ram.exp_wireless.abilitati;
                    ds.Tables["LIVING_VIARADIO"].Rows.Add(newrow);
                }

                da.Update(ds, "LIVING_VIARADIO");

                myFBTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (myFBTransaction != null)
                    myFBTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Single-entry counterpart of LoadExpWls30: takes EXP_WIRELESS from the first returned row
        /// only. With no rows, abilitati is left as it was.
        /// </summary>
        public void LoadExpWls(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_VIARADIO");
                // Only Rows[0] is read. Which row that is depends on the order the SELECT returns,
                // since the query has no ORDER BY.
                if (ds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
                {
                    {
                        DataRow newrow = ds.Tables["LIVING_VIARADIO"].Rows[0];
                        _ram.exp_wireless.abilitati = Convert.ToUInt64(newrow["EXP_WIRELESS"]);
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads single-radio settings from the first returned row, whatever its PROGRESSIVO, into
        /// the scalar Radiointerface, RadioType and RadioRelease members rather than the per-entry
        /// arrays.
        /// </summary>
        public void LoadViaradio(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_VIARADIO");
                if (ds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
                {
                    {
                        DataRow newrow = ds.Tables["LIVING_VIARADIO"].Rows[0];
                        _ram.Radiointerface = myLib.general.ConvertiToByte(newrow["RADIOINTERFACE"]);
                        _ram.RadioType = myLib.general.ConvertiToString(newrow["RADIOTYPE"]);
                        _ram.RadioRelease = myLib.general.ConvertiToString(newrow["RADIORELEASE"]);
                        _ram.exp_wireless.abilitati = Convert.ToUInt64(newrow["EXP_WIRELESS"]);
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Single-radio save with the same transaction and delete rule as the other savers. It
        /// inserts one row at PROGRESSIVO 0 holding the scalar interface, type, release and
        /// abilitati.
        /// </summary>
        public void SaveViaradio(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand MyCommand = null;

            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cmdbl = null;
            FbTransaction myFBTransaction = null;

            // costruisco il dataset delle personalizzazioni
            try
            {
                myFBTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    MyCommand = new FbCommand("DELETE FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myFBTransaction);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                MyCommand = new FbCommand("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myFBTransaction);
                MyCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(MyCommand);
                cmdbl = new FbCommandBuilder(da);
                da.Fill(ds, "LIVING_VIARADIO");

                DataRow newrow = ds.Tables["LIVING_VIARADIO"].NewRow();
                newrow["NUMEROSERIE"] = seriale2;
                newrow["PROGRESSIVO"] = 0;
                newrow["RADIOINTERFACE"] = _ram.Radiointerface;
                newrow["RADIOTYPE"] = _ram.RadioType;
                newrow["RADIORELEASE"] = _ram.RadioRelease;
                newrow["EXP_WIRELESS"] = _ram.exp_wireless.abilitati;
                ds.Tables["LIVING_VIARADIO"].Rows.Add(newrow);

                da.Update(ds, "LIVING_VIARADIO");

                myFBTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (myFBTransaction != null)
                    myFBTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills each receiver's key table. NUMRIC picks the receiver in Ricevitore_viaradio,
        /// PROGRESSIVO picks the slot in its prg_chiavi_ricevitore, and SN1, SN2, SN3 and Mode are
        /// copied there. Slots with no row keep their previous values.
        /// </summary>
        public void LoadPrgChiaviRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_PRG_CHIAVI_RICEVITORE");
                if (ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Count > 0)
                {
                    DataRow newrow;
                    for (int i = 0; i < ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Count; i++)
                    {
                        newrow = ds.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows[i];
                        Byte NumRic = myLib.general.ConvertiToByte(newrow["NUMRIC"]);
                        Byte Prg = myLib.general.ConvertiToByte(newrow["PROGRESSIVO"]);
                        // Both indexes are range-checked, so a row naming a receiver or slot that
                        // does not exist is skipped silently and the remaining rows still load.
                        if (NumRic < _ram.Ricevitore_viaradio.Length)
                        {
                            if (Prg < _ram.Ricevitore_viaradio[NumRic].prg_chiavi_ricevitore.Length)
                            {
                                _ram.Ricevitore_viaradio[NumRic].prg_chiavi_ricevitore[Prg].SN1 = myLib.general.ConvertiToByte(newrow["SN1"]);
                                _ram.Ricevitore_viaradio[NumRic].prg_chiavi_ricevitore[Prg].SN2 = myLib.general.ConvertiToByte(newrow["SN2"]);
                                _ram.Ricevitore_viaradio[NumRic].prg_chiavi_ricevitore[Prg].SN3 = myLib.general.ConvertiToByte(newrow["SN3"]);
                                _ram.Ricevitore_viaradio[NumRic].prg_chiavi_ricevitore[Prg].Mode = myLib.general.ConvertiToByte(newrow["Mode"]);
                            }
                        }
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the thirty DATA columns of each row into the sensor slot chosen by NUMRIC and
        /// PROGRESSIVO, data1 from DATA1 through data30 from DATA30.
        /// </summary>
        public void LoadPrgSensoriRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_PRG_SENSORI_RICEVITORE");
                if (ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count > 0)
                {
                    DataRow newrow;
                    for (int i = 0; i < ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count; i++)
                    {
                        newrow = ds.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows[i];
                        Byte NumRic = myLib.general.ConvertiToByte(newrow["NUMRIC"]);
                        Byte Prg = myLib.general.ConvertiToByte(newrow["PROGRESSIVO"]);
                        // There is no range check here. An out-of-range NUMRIC or PROGRESSIVO
                        // throws IndexOutOfRangeException, which the outer catch shows; rows
                        // before it stay applied and rows after it are not loaded.
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data1 = myLib.general.ConvertiToByte(newrow["DATA1"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data2 = myLib.general.ConvertiToByte(newrow["DATA2"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data3 = myLib.general.ConvertiToByte(newrow["DATA3"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data4 = myLib.general.ConvertiToByte(newrow["DATA4"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data5 = myLib.general.ConvertiToByte(newrow["DATA5"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data6 = myLib.general.ConvertiToByte(newrow["DATA6"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data7 = myLib.general.ConvertiToByte(newrow["DATA7"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data8 = myLib.general.ConvertiToByte(newrow["DATA8"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data9 = myLib.general.ConvertiToByte(newrow["DATA9"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data10 = myLib.general.ConvertiToByte(newrow["DATA10"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data11 = myLib.general.ConvertiToByte(newrow["DATA11"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data12 = myLib.general.ConvertiToByte(newrow["DATA12"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data13 = myLib.general.ConvertiToByte(newrow["DATA13"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data14 = myLib.general.ConvertiToByte(newrow["DATA14"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data15 = myLib.general.ConvertiToByte(newrow["DATA15"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data16 = myLib.general.ConvertiToByte(newrow["DATA16"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data17 = myLib.general.ConvertiToByte(newrow["DATA17"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data18 = myLib.general.ConvertiToByte(newrow["DATA18"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data19 = myLib.general.ConvertiToByte(newrow["DATA19"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data20 = myLib.general.ConvertiToByte(newrow["DATA20"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data21 = myLib.general.ConvertiToByte(newrow["DATA21"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data22 = myLib.general.ConvertiToByte(newrow["DATA22"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data23 = myLib.general.ConvertiToByte(newrow["DATA23"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data24 = myLib.general.ConvertiToByte(newrow["DATA24"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data25 = myLib.general.ConvertiToByte(newrow["DATA25"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data26 = myLib.general.ConvertiToByte(newrow["DATA26"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data27 = myLib.general.ConvertiToByte(newrow["DATA27"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data28 = myLib.general.ConvertiToByte(newrow["DATA28"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data29 = myLib.general.ConvertiToByte(newrow["DATA29"]);
                        _ram.Ricevitore_viaradio[NumRic].prg_sensori_ricevitore[Prg].data30 = myLib.general.ConvertiToByte(newrow["DATA30"]);
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies TERMINALE1 to TERMINALE3 of each row into the associazioni_terminali slot picked
        /// by NUMRIC and PROGRESSIVO.
        /// </summary>
        public void LoadPrgAssociazioniTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_PRG_ASS_TERMINALI");
                if (ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Count > 0)
                {
                    DataRow newrow;
                    for (int i = 0; i < ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Count; i++)
                    {
                        newrow = ds.Tables["LIVING_PRG_ASS_TERMINALI"].Rows[i];
                        Byte NumRic = myLib.general.ConvertiToByte(newrow["NUMRIC"]);
                        Byte Prg = myLib.general.ConvertiToByte(newrow["PROGRESSIVO"]);
                        // As in the sensor loader the indexes are unchecked, so a row past either
                        // array ends the load through the outer catch.
                        _ram.Ricevitore_viaradio[NumRic].associazioni_terminali[Prg].Terminale1 = myLib.general.ConvertiToByte(newrow["TERMINALE1"]);
                        _ram.Ricevitore_viaradio[NumRic].associazioni_terminali[Prg].Terminale2 = myLib.general.ConvertiToByte(newrow["TERMINALE2"]);
                        _ram.Ricevitore_viaradio[NumRic].associazioni_terminali[Prg].Terminale3 = myLib.general.ConvertiToByte(newrow["TERMINALE3"]);
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads per-receiver extra data, where PROGRESSIVO alone selects the receiver and no
        /// NUMRIC column is read. data1 to data7 are copied, then TipoRicevitore and NDispositivi
        /// come from NEW_FIELD1 and NEW_FIELD2, with defaults when those values are missing.
        /// </summary>
        public void LoadPrgExtraRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            // leggo chi file associati al numero di serie
            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_PRG_EXTRA_RICEVITORE");
                if (ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Count > 0)
                {
                    DataRow newrow;
                    for (int i = 0; i < ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Count; i++)
                    {
                        newrow = ds.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows[i];
                        Byte Prg = myLib.general.ConvertiToByte(newrow["PROGRESSIVO"]);
                        // PROGRESSIVO is used directly as the receiver index without a range
                        // check, so a value past Ricevitore_viaradio ends the load through the
                        // outer catch.
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data1 = myLib.general.ConvertiToByte(newrow["data1"]);
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data2 = myLib.general.ConvertiToByte(newrow["data2"]);
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data3 = myLib.general.ConvertiToByte(newrow["data3"]);
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data4 = myLib.general.ConvertiToByte(newrow["data4"]);
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data5 = myLib.general.ConvertiToByte(newrow["data5"]);
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data6 = myLib.general.ConvertiToByte(newrow["data6"]);
                        _ram.Ricevitore_viaradio[Prg].ric_dati_extra.data7 = myLib.general.ConvertiToByte(newrow["data7"]);
                        // A NULL NEW_FIELD1 gives TipoRicevitore 0. A table with no such column
                        // makes the row indexer throw ArgumentException, which ends the load in
                        // the outer catch.
                        if (newrow["NEW_FIELD1"] != DBNull.Value)
                            _ram.Ricevitore_viaradio[Prg].TipoRicevitore = myLib.general.ConvertiToByte(newrow["NEW_FIELD1"]);
                        else
                            _ram.Ricevitore_viaradio[Prg].TipoRicevitore = 0;
                        // NEW_FIELD2 is more tolerant: a NULL value, or any failure reading it
                        // including a missing column, sets NDispositivi to the empty string and
                        // the row still counts as loaded.
                        try
                        {
                            if (newrow["NEW_FIELD2"] != DBNull.Value)
                                _ram.Ricevitore_viaradio[Prg].NDispositivi = myLib.general.ConvertiToString(newrow["NEW_FIELD2"]);
                            else
                                _ram.Ricevitore_viaradio[Prg].NDispositivi = "";
                        }
                        catch
                        {
                            _ram.Ricevitore_viaradio[Prg].NDispositivi = "";
                        }
                    }
                }

                da.Dispose();
            }
            catch (Exception ex)
            {
                // Rows before a failing row remain in _ram; the message is shown and the method
                // returns normally.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
