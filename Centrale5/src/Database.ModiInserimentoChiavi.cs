/*
 * Moves per-serial-number configuration between Firebird tables and the caller's RAM image:
 * insertion modes, macros, keys and codes. Each Load method selects every row for one NUMEROSERIE
 * and writes each row into the array slot named by its number column, so slots without a row keep
 * their old values. Each Save method works in one transaction: it optionally deletes the rows
 * under one serial, then inserts one row per slot under a second serial. Some optional columns are
 * read or written only when the first three characters of the firmware string match a fixed list.
 * Every method catches its own exceptions and shows them in a message box instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static globaldef.globaldatatype;
using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Copies LIVING_MODI_INSERIMENTO rows for one serial into _ram.ModoIns; _ram is passed by
        /// ref so the assignments land in the caller's variable, and Firmware decides whether
        /// USCITA is read.
        /// </summary>
        public void LoadModiInserimento(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram , string Firmware)
        {
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                // The serial goes in as a bound parameter rather than spliced into the SQL text;
                // Fill opens the connection for the call if it is closed and leaves it as it found
                // it.
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(Table, "LIVING_MODI_INSERIMENTO");

                DataRow myRow;
                // Rows come back in no guaranteed order, which is harmless because each row picks
                // its own target slot through NUMEROMODO rather than its position in the result.
                for (Int32 k = 0; k < Table.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; k++)
                {
                    myRow = Table.Tables["LIVING_MODI_INSERIMENTO"].Rows[k];
                    // NUMEROMODO is used directly as the array index, so a value outside ModoIns
                    // throws, the catch shows the message, and rows already applied before it stay
                    // applied.
                    Int32 i = myLib.general.ConvertiToInt32(myRow["NUMEROMODO"]);

                    _ram.ModoIns[i].icona = myLib.general.ConvertiToByte(myRow["ICONA"]);
                    // The loop bound is the in-memory array length, and the switch maps index j to
                    // column MODOj; a length-3 array reads only MODO0 to MODO2, and any slot past
                    // 7 matches no case and is left unchanged.
                    for (byte j = 0; j < _ram.ModoIns[i].modo.Length; j++)
                    {
                        switch (j)
                        {
                            case 0: _ram.ModoIns[i].modo[0] = myLib.general.ConvertiToByte(myRow["MODO0"]); break;
                            case 1: _ram.ModoIns[i].modo[1] = myLib.general.ConvertiToByte(myRow["MODO1"]); break;
                            case 2: _ram.ModoIns[i].modo[2] = myLib.general.ConvertiToByte(myRow["MODO2"]); break;
                            case 3: _ram.ModoIns[i].modo[3] = myLib.general.ConvertiToByte(myRow["MODO3"]); break;
                            case 4: _ram.ModoIns[i].modo[4] = myLib.general.ConvertiToByte(myRow["MODO4"]); break;
                            case 5: _ram.ModoIns[i].modo[5] = myLib.general.ConvertiToByte(myRow["MODO5"]); break;
                            case 6: _ram.ModoIns[i].modo[6] = myLib.general.ConvertiToByte(myRow["MODO6"]); break;
                            case 7: _ram.ModoIns[i].modo[7] = myLib.general.ConvertiToByte(myRow["MODO7"]); break;
                        }
                    }

                    // Only the first three characters are compared, so "5.1.4" matches "5.1" and
                    // USCITA is read, while "1.9" leaves uscita untouched; a Firmware string
                    // shorter than three characters makes Substring throw, and the catch reports
                    // it.
                    if ((Firmware.Substring(0, 3) == "2.0") || 
                        (Firmware.Substring(0, 3) == "2.1") ||
                        (Firmware.Substring(0, 3) == "3.0") ||
                        (Firmware.Substring(0, 3) == "4.0") ||
                        (Firmware.Substring(0, 3) == "5.0") ||
                        (Firmware.Substring(0, 3) == "5.1") ||
                        (Firmware.Substring(0, 3) == "6.0")
                       )
                    {
                        _ram.ModoIns[i].uscita = myLib.general.ConvertiToByte(myRow["USCITA"]);
                    }
                }

                // Dispose is reached only on the success path; an exception jumps straight to the
                // catch.
                myAdapter.Dispose();
            }
            catch (Exception er)
            {
                // Errors are shown to the user and swallowed, so the caller cannot tell a failed
                // load from a successful one, and _ram may be partly updated.
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Replaces the stored insertion modes: rows under seriale1 are deleted, then every slot of
        /// _ram.ModoIns is inserted under seriale2, which may be a different serial; _ram is only
        /// read here.
        /// </summary>
        public void SaveModiInserimento(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, DatiAnagrafici cli)
        {
            FbCommand myCommand = null;
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myCommand1 = null;
            FbTransaction myTrans = null;
            try
            {
                // The delete and the inserts share this transaction, so either both take effect or
                // the rollback in the catch undoes both; BeginTransaction throws if miaConn is not
                // open, leaving myTrans null.
                myTrans = miaConn.BeginTransaction();
                // A seriale1 of -1 skips the delete, and the method then only adds rows under
                // seriale2.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }

                // This select exists mainly to give the DataTable the table's column schema so
                // NewRow has every column; after the delete, for a matching serial, it returns no
                // rows, and any rows that remain under seriale2 load unchanged and are not
                // rewritten by Update.
                myCommand = new FbCommand("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn ,myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                // The command builder attaches itself to the adapter and generates the INSERT used
                // by Update for the added rows; without it Update has no insert command and
                // throws.
                myCommand1 = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(Table, "LIVING_MODI_INSERIMENTO");

                DataRow myRow;
                // One row is built per slot from 0 to MAX_NUM_MODI_INS - 1, whether or not the
                // slot holds meaningful data.
                for (Int32 i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    myRow = Table.Tables["LIVING_MODI_INSERIMENTO"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMEROMODO"] = i;
                    // PROGRESSIVO gets the same value as NUMEROMODO, so slot 3 is stored with
                    // NUMEROMODO 3 and PROGRESSIVO 3.
                    myRow["PROGRESSIVO"] = i;
                    myRow["ICONA"] = _ram.ModoIns[i].icona;
                    // Only array lengths 3, 6 and 8 are copied; for length 6, MODO0 to MODO5 are
                    // filled and MODO6 and MODO7 stay unassigned, and any other length leaves
                    // every MODO column unassigned.
                    if (_ram.ModoIns[i].modo.Length == 3)
                    {
                        myRow["MODO0"] = _ram.ModoIns[i].modo[0];
                        myRow["MODO1"] = _ram.ModoIns[i].modo[1];
                        myRow["MODO2"] = _ram.ModoIns[i].modo[2];
                    }
                    else if (_ram.ModoIns[i].modo.Length == 6)
                    {
                        myRow["MODO0"] = _ram.ModoIns[i].modo[0];
                        myRow["MODO1"] = _ram.ModoIns[i].modo[1];
                        myRow["MODO2"] = _ram.ModoIns[i].modo[2];
                        myRow["MODO3"] = _ram.ModoIns[i].modo[3];
                        myRow["MODO4"] = _ram.ModoIns[i].modo[4];
                        myRow["MODO5"] = _ram.ModoIns[i].modo[5];
                    }
                    else if (_ram.ModoIns[i].modo.Length == 8)
                    {
                        myRow["MODO0"] = _ram.ModoIns[i].modo[0];
                        myRow["MODO1"] = _ram.ModoIns[i].modo[1];
                        myRow["MODO2"] = _ram.ModoIns[i].modo[2];
                        myRow["MODO3"] = _ram.ModoIns[i].modo[3];
                        myRow["MODO4"] = _ram.ModoIns[i].modo[4];
                        myRow["MODO5"] = _ram.ModoIns[i].modo[5];
                        myRow["MODO6"] = _ram.ModoIns[i].modo[6];
                        myRow["MODO7"] = _ram.ModoIns[i].modo[7];
                    }

                    // The same three-character firmware test as in loading; when it fails, USCITA
                    // is left unassigned in the new row instead of receiving uscita.
                    if ((cli.Firmware.Substring(0, 3) == "2.0") || 
                        (cli.Firmware.Substring(0, 3) == "2.1") ||
                        (cli.Firmware.Substring(0, 3) == "3.0") ||
                        (cli.Firmware.Substring(0, 3) == "4.0") ||
                        (cli.Firmware.Substring(0, 3) == "5.0") ||
                        (cli.Firmware.Substring(0, 3) == "5.1") ||
                        (cli.Firmware.Substring(0, 3) == "6.0")
                       )
                    {
                        myRow["USCITA"] = _ram.ModoIns[i].uscita;
                    }

                    // Adding the row marks it as Added, which is what makes Update issue an INSERT
                    // for it.
                    Table.Tables["LIVING_MODI_INSERIMENTO"].Rows.Add(myRow);
                }
                // Update sends one INSERT per added row inside myTrans, because the select command
                // it was built from is enlisted in that transaction.
                myAdapter.Update(Table, "LIVING_MODI_INSERIMENTO");
                // Nothing is permanent until this commit; an exception from Update or Commit goes
                // to the catch and rolls back.
                myTrans.Commit();
            }
            catch (Exception er)
            {
                // The null check covers a failure inside BeginTransaction itself, when there is no
                // transaction to roll back.
                if(myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Copies only the ICONA column of each LIVING_MACRO row for the serial into _ram.Macro,
        /// indexed by NUMEROMACRO.
        /// </summary>
        public void LoadMacro(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(Table, "LIVING_MACRO");

                DataRow myRow;
                for (Int32 k = 0; k < Table.Tables["LIVING_MACRO"].Rows.Count; k++)
                {
                    myRow = Table.Tables["LIVING_MACRO"].Rows[k];
                    // As with the modes, NUMEROMACRO indexes the array directly, and an
                    // out-of-range value ends the loop through the catch.
                    Int32 i = myLib.general.ConvertiToInt32(myRow["NUMEROMACRO"]);
                    _ram.Macro[i].icona = myLib.general.ConvertiToByte(myRow["ICONA"]);
                }
                myAdapter.Dispose();
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Same delete-then-insert pattern as SaveModiInserimento for LIVING_MACRO: optional delete
        /// under seriale1, then one row per macro slot under seriale2, with no firmware-dependent
        /// columns.
        /// </summary>
        public void SaveMacro(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myCommand1 = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                // The -1 sentinel skips the delete, as in the other Save methods.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                // Needed so that Update can generate the INSERT for the new rows.
                myCommand1 = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(Table, "LIVING_MACRO");

                DataRow myRow;
                // Writes MAX_NUM_MACRO rows, slots 0 through MAX_NUM_MACRO - 1, with NUMEROMACRO
                // and PROGRESSIVO both equal to the slot index.
                for (Int32 i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    myRow = Table.Tables["LIVING_MACRO"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMEROMACRO"] = i;
                    myRow["PROGRESSIVO"] = i;
                    myRow["ICONA"] = _ram.Macro[i].icona;
                    Table.Tables["LIVING_MACRO"].Rows.Add(myRow);
                }
                // Inserts happen inside myTrans and become visible only after the commit that
                // follows.
                myAdapter.Update(Table, "LIVING_MACRO");
                myTrans.Commit();
            }
            catch (Exception er)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Fills _ram.Chiavi from LIVING_CHIAVI rows for the serial, reading the firmware string
        /// from cli; apart from where that string comes from, it matches the overload that takes
        /// Firmware directly.
        /// </summary>
        public void LoadChiavi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DatiAnagrafici cli)
        {
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(Table, "LIVING_CHIAVI");

                DataRow myRow;
                for (Int32 k = 0; k < Table.Tables["LIVING_CHIAVI"].Rows.Count; k++)
                {
                    myRow = Table.Tables["LIVING_CHIAVI"].Rows[k];
                    // NUMEROCHIAVE selects the key slot, so a row for key 5 overwrites only
                    // _ram.Chiavi[5].
                    Int32 i = myLib.general.ConvertiToInt32(myRow["NUMEROCHIAVE"]);
                    _ram.Chiavi[i].aree = myLib.general.ConvertiToUInt16(myRow["AREE"], 0);
                    _ram.Chiavi[i].abilitato = myLib.general.ConvertiToBoolean(myRow["ABILITATO"]);
                    // The MACRO column feeds macro_chiave.tipo, while PARAMETRO, read a few lines
                    // below, feeds macro_chiave.parametro.
                    _ram.Chiavi[i].macro_chiave.tipo = myLib.general.ConvertiToByte(myRow["MACRO"]);
                    _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
                    _ram.Chiavi[i].timer = myLib.general.ConvertiToByte(myRow["TIMER"]);
                    _ram.Chiavi[i].macro_chiave.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO"]);
                    // On a matching firmware prefix the three extra macro slots are read from
                    // PARAMETRO1 to PARAMETRO3 and TIPO1 to TIPO3; otherwise macro_chiave1 to
                    // macro_chiave3 keep their previous values.
                    if ((cli.Firmware.Substring(0, 3) == "2.0") || 
                        (cli.Firmware.Substring(0, 3) == "2.1") ||
                        (cli.Firmware.Substring(0, 3) == "3.0") ||
                        (cli.Firmware.Substring(0, 3) == "4.0") ||
                        (cli.Firmware.Substring(0, 3) == "5.0") ||
                        (cli.Firmware.Substring(0, 3) == "5.1") ||
                        (cli.Firmware.Substring(0, 3) == "6.0")
                       )
                    {
                        _ram.Chiavi[i].macro_chiave1.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO1"]);
                        _ram.Chiavi[i].macro_chiave2.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO2"]);
                        _ram.Chiavi[i].macro_chiave3.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO3"]);
                        _ram.Chiavi[i].macro_chiave1.tipo = myLib.general.ConvertiToByte(myRow["TIPO1"]);
                        _ram.Chiavi[i].macro_chiave2.tipo = myLib.general.ConvertiToByte(myRow["TIPO2"]);
                        _ram.Chiavi[i].macro_chiave3.tipo = myLib.general.ConvertiToByte(myRow["TIPO3"]);
                    }
                }
                // Reached only when every row converted without an exception.
                myAdapter.Dispose();
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }
        /// <summary>
        /// Overload for callers that hold just the firmware string instead of a DatiAnagrafici; the
        /// row mapping and the firmware test are the same as above.
        /// </summary>
        public void LoadChiavi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, String Firmware)
        {
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(Table, "LIVING_CHIAVI");

                DataRow myRow;
                for (Int32 k = 0; k < Table.Tables["LIVING_CHIAVI"].Rows.Count; k++)
                {
                    myRow = Table.Tables["LIVING_CHIAVI"].Rows[k];
                    Int32 i = myLib.general.ConvertiToInt32(myRow["NUMEROCHIAVE"]);
                    _ram.Chiavi[i].aree = myLib.general.ConvertiToUInt16(myRow["AREE"], 0);
                    _ram.Chiavi[i].abilitato = myLib.general.ConvertiToBoolean(myRow["ABILITATO"]);
                    _ram.Chiavi[i].macro_chiave.tipo = myLib.general.ConvertiToByte(myRow["MACRO"]);
                    _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
                    _ram.Chiavi[i].timer = myLib.general.ConvertiToByte(myRow["TIMER"]);
                    _ram.Chiavi[i].macro_chiave.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO"]);
                    // A "6.0.2" firmware matches "6.0" and loads the extra macro columns; a string
                    // shorter than three characters throws and is reported by the catch.
                    if ((Firmware.Substring(0, 3) == "2.0") || 
                        (Firmware.Substring(0, 3) == "2.1") ||
                        (Firmware.Substring(0, 3) == "3.0") ||
                        (Firmware.Substring(0, 3) == "4.0") ||
                        (Firmware.Substring(0, 3) == "5.0") ||
                        (Firmware.Substring(0, 3) == "5.1") ||
                        (Firmware.Substring(0, 3) == "6.0")
                       )
                    {
                        _ram.Chiavi[i].macro_chiave1.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO1"]);
                        _ram.Chiavi[i].macro_chiave2.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO2"]);
                        _ram.Chiavi[i].macro_chiave3.parametro = myLib.general.ConvertiToByte(myRow["PARAMETRO3"]);
                        _ram.Chiavi[i].macro_chiave1.tipo = myLib.general.ConvertiToByte(myRow["TIPO1"]);
                        _ram.Chiavi[i].macro_chiave2.tipo = myLib.general.ConvertiToByte(myRow["TIPO2"]);
                        _ram.Chiavi[i].macro_chiave3.tipo = myLib.general.ConvertiToByte(myRow["TIPO3"]);
                    }
                }
                myAdapter.Dispose();
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }
        /// <summary>
        /// Replaces stored keys: deletes under seriale1 unless it is -1, then inserts
        /// MAX_NUM_CHIAVI rows under seriale2, all in one transaction, using cli.Firmware to decide
        /// on the extra macro columns.
        /// </summary>
        public void SaveChiavi(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, DatiAnagrafici cli)
        {
            FbCommand myCommand = null;
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myCommand1 = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                myCommand = new FbCommand("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                myCommand1 = new FbCommandBuilder(myAdapter);
                myAdapter.Fill(Table, "LIVING_CHIAVI");

                DataRow myRow;
                for (Int32 i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    myRow = Table.Tables["LIVING_CHIAVI"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMEROCHIAVE"] = i;
                    myRow["PROGRESSIVO"] = i;
                    myRow["AREE"] = _ram.Chiavi[i].aree;
                    myRow["ABILITATO"] = _ram.Chiavi[i].abilitato;
                    // MACRO stores macro_chiave.tipo and PARAMETRO stores macro_chiave.parametro,
                    // the reverse mapping of what LoadChiavi reads, so a save followed by a load
                    // round-trips these fields.
                    myRow["MACRO"] = _ram.Chiavi[i].macro_chiave.tipo;
                    myRow["OPZIONI"] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    myRow["TIMER"] = _ram.Chiavi[i].timer;
                    myRow["PARAMETRO"] = _ram.Chiavi[i].macro_chiave.parametro;
                    // When the prefix does not match, PARAMETRO1 to PARAMETRO3 and TIPO1 to TIPO3
                    // are left unassigned in the inserted row.
                    if ((cli.Firmware.Substring(0, 3) == "2.0") || 
                        (cli.Firmware.Substring(0, 3) == "2.1") ||
                        (cli.Firmware.Substring(0, 3) == "3.0") ||
                        (cli.Firmware.Substring(0, 3) == "4.0") ||
                        (cli.Firmware.Substring(0, 3) == "5.0") ||
                        (cli.Firmware.Substring(0, 3) == "5.1") ||
                        (cli.Firmware.Substring(0, 3) == "6.0")
                       )
                    {
                        myRow["PARAMETRO1"] = _ram.Chiavi[i].macro_chiave1.parametro;
                        myRow["PARAMETRO2"] = _ram.Chiavi[i].macro_chiave2.parametro;
                        myRow["PARAMETRO3"] = _ram.Chiavi[i].macro_chiave3.parametro;
                        myRow["TIPO1"] = _ram.Chiavi[i].macro_chiave1.tipo;
                        myRow["TIPO2"] = _ram.Chiavi[i].macro_chiave2.tipo;
                        myRow["TIPO3"] = _ram.Chiavi[i].macro_chiave3.tipo;
                    }
                    Table.Tables["LIVING_CHIAVI"].Rows.Add(myRow);
                }
                // Update inserts all MAX_NUM_CHIAVI new rows through the builder's INSERT, inside
                // myTrans.
                myAdapter.Update(Table, "LIVING_CHIAVI");
                myTrans.Commit();
            }
            catch (Exception er)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Loads LIVING_CODICI rows for the serial into _ram.Codici, indexed by NUMEROCODICE;
        /// unlike LoadCodici10_50 it also reads TIPO_COD_UTENTE.
        /// </summary>
        public void LoadCodici51(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(Table, "LIVING_CODICI");

                DataRow myRow;
                for (Int32 k = 0; k < Table.Tables["LIVING_CODICI"].Rows.Count; k++)
                {
                    myRow = Table.Tables["LIVING_CODICI"].Rows[k];
                    Int32 i = myLib.general.ConvertiToInt32(myRow["NUMEROCODICE"]);

                    _ram.Codici[i].aree = myLib.general.ConvertiToUInt16(myRow["AREE"], 0);
                    _ram.Codici[i].menu_abilitati = myLib.general.ConvertiToUInt16(myRow["MENU_ABILITATI"], 0);
                    _ram.Codici[i].opzioni.byte_opzioni = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
                    _ram.Codici[i].timer = myLib.general.ConvertiToByte(myRow["TIMER"]);
                    // This column is the only one that LoadCodici10_50 does not read, so that
                    // method leaves tipo_cod_utente unchanged.
                    _ram.Codici[i].tipo_cod_utente = myLib.general.ConvertiToByte(myRow["TIPO_COD_UTENTE"]);
                    // Columns are numbered from 1 while the array is numbered from 0: index 0
                    // reads OUT_ENABLE1 and index 13 reads OUT_ENABLE14; a shorter array reads
                    // fewer columns, and slots past 13 match no case.
                    for (int j = 0; j < _ram.Codici[i].out_enable.Length; j++)
                    {
                        switch (j)
                        {
                            case 0: _ram.Codici[i].out_enable[0] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE1"]); break;
                            case 1: _ram.Codici[i].out_enable[1] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE2"]); break;
                            case 2: _ram.Codici[i].out_enable[2] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE3"]); break;
                            case 3: _ram.Codici[i].out_enable[3] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE4"]); break;
                            case 4: _ram.Codici[i].out_enable[4] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE5"]); break;
                            case 5: _ram.Codici[i].out_enable[5] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE6"]); break;
                            case 6: _ram.Codici[i].out_enable[6] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE7"]); break;
                            case 7: _ram.Codici[i].out_enable[7] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE8"]); break;
                            case 8: _ram.Codici[i].out_enable[8] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE9"]); break;
                            case 9: _ram.Codici[i].out_enable[9] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE10"]); break;
                            case 10: _ram.Codici[i].out_enable[10] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE11"]); break;
                            case 11: _ram.Codici[i].out_enable[11] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE12"]); break;
                            case 12: _ram.Codici[i].out_enable[12] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE13"]); break;
                            case 13: _ram.Codici[i].out_enable[13] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE14"]); break;
                        }
                    }
                }
                myAdapter.Dispose();
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Same as LoadCodici51 except that TIPO_COD_UTENTE is not read: areas, enabled menus,
        /// options, timer and the OUT_ENABLE columns are copied into _ram.Codici by NUMEROCODICE.
        /// </summary>
        public void LoadCodici10_50(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet Table = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(Table, "LIVING_CODICI");

                DataRow myRow;
                for (Int32 k = 0; k < Table.Tables["LIVING_CODICI"].Rows.Count; k++)
                {
                    myRow = Table.Tables["LIVING_CODICI"].Rows[k];
                    Int32 i = myLib.general.ConvertiToInt32(myRow["NUMEROCODICE"]);

                    _ram.Codici[i].aree = myLib.general.ConvertiToUInt16(myRow["AREE"], 0);
                    _ram.Codici[i].menu_abilitati = myLib.general.ConvertiToUInt16(myRow["MENU_ABILITATI"], 0);
                    _ram.Codici[i].opzioni.byte_opzioni = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
                    _ram.Codici[i].timer = myLib.general.ConvertiToByte(myRow["TIMER"]);
                    // The loop runs to out_enable.Length, so an array of 8 reads OUT_ENABLE1 to
                    // OUT_ENABLE8 and ignores the rest of the columns.
                    for (int j = 0; j < _ram.Codici[i].out_enable.Length; j++)
                    {
                        switch (j)
                        {
                            case 0: _ram.Codici[i].out_enable[0] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE1"]); break;
                            case 1: _ram.Codici[i].out_enable[1] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE2"]); break;
                            case 2: _ram.Codici[i].out_enable[2] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE3"]); break;
                            case 3: _ram.Codici[i].out_enable[3] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE4"]); break;
                            case 4: _ram.Codici[i].out_enable[4] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE5"]); break;
                            case 5: _ram.Codici[i].out_enable[5] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE6"]); break;
                            case 6: _ram.Codici[i].out_enable[6] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE7"]); break;
                            case 7: _ram.Codici[i].out_enable[7] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE8"]); break;
                            case 8: _ram.Codici[i].out_enable[8] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE9"]); break;
                            case 9: _ram.Codici[i].out_enable[9] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE10"]); break;
                            case 10: _ram.Codici[i].out_enable[10] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE11"]); break;
                            case 11: _ram.Codici[i].out_enable[11] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE12"]); break;
                            case 12: _ram.Codici[i].out_enable[12] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE13"]); break;
                            case 13: _ram.Codici[i].out_enable[13] = myLib.general.ConvertiToByte(myRow["OUT_ENABLE14"]); break;
                        }
                    }
                }
                myAdapter.Dispose();
            }
            catch (Exception er)
            {
                // As in the other loads, the error is shown and swallowed, and codes applied
                // before the failing row stay in _ram.
                System.Windows.Forms.MessageBox.Show(er.Message);
            }
        }
    }
}
