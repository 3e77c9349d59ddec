/*
 * Moves a panel's configuration between a Tag_RAM_Globale snapshot and Firebird tables:
 * description lists are saved to LIVING_DESCRIZIONI, device presence masks are saved to and loaded
 * from LIVING_DEV_PRESENTI, and general settings are loaded from LIVING_CENTRALE. Every Save
 * method follows one sequence: begin a transaction, optionally delete the rows of seriale1, select
 * the rows of seriale2 so the adapter learns the table schema, append new rows built from _ram,
 * then Update and Commit, with a rollback on any error. Load methods fill a DataSet for one serial
 * and copy column values into _ram, which they take by ref so the caller's variable receives them.
 * SaveDispositivi pairs with LoadDispositivi and SaveDispositivi30 with LoadDispositivi30. Errors
 * are shown in a message box and never rethrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// se seriale1 = -1 non faccio DELETE
        /// </summary>
        public void SaveDescrizioni60(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Saves every description list from _ram as rows of LIVING_DESCRIZIONI under seriale2.
            // When seriale1 is not -1, the rows of seriale1 are deleted first, so passing one
            // serial as both arguments replaces a panel's descriptions, and passing two different
            // serials copies them. Everything runs in one transaction, so on any error the delete
            // is rolled back together with the inserts.
            FbCommand myFbCommand = null;
            // The DataSet holds a single table, named LIVING_DESCRIZIONI by the Fill below. Every
            // later lookup uses that exact name, and Tables[...] with any other name returns null
            // and the next call throws.
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            // Declared before the try so the catch can check whether BeginTransaction got as far
            // as returning a transaction.
            FbTransaction myTransaction = null;
            try
            {
                // The delete, the select and the update all share this transaction. Because of
                // that, the Fill below already sees the rows removed by the DELETE, and when
                // seriale1 equals seriale2 the Update only has new rows to insert.
                myTransaction = miaConn.BeginTransaction();
                // With -1 nothing is deleted. Any rows already stored for seriale2 are loaded by
                // the Fill and stay, and the new rows are added beside them.
                if (seriale1 != -1)
                {
                    // The delete runs on the server at once, but it becomes permanent only at the
                    // Commit. A later failure in this method undoes it.
                    myFbCommand = new FbCommand("DELETE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    // BigInt covers the full 64-bit range of the long serial.
                    myFbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myFbCommand.ExecuteNonQuery();
                }
                // The select only gives the table its schema and any surviving rows for seriale2.
                // The rows added below are what the Update writes.
                myFbCommand = new FbCommand("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                // The select filters on seriale2, not seriale1, because seriale2 is the serial
                // every new row below is written under.
                myFbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                // The adapter's SelectCommand is this command, so it carries myTransaction into
                // the Fill and into the command builder.
                myAdapter = new FbDataAdapter(myFbCommand);
                // The builder must exist before Update, which uses it to generate the INSERT for
                // each added row. The variable is never read, but the object has to be created.
                myBuilder = new FbCommandBuilder(myAdapter);
                // Fill creates the table with the database's columns even when no row matches.
                // Because of that, NewRow below always has every column available to set.
                myAdapter.Fill(myDs, "LIVING_DESCRIZIONI");
                // One variable is reused for every row. Each NewRow call returns a fresh detached
                // row, so reassigning it never overwrites a row that was already added.
                DataRow myFbRow;
                //areeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // Each block below builds rows the same way. NUMEROSERIE is seriale2, TIPO
                    // tells which list the row belongs to, and PROGRESSIVO is the index in that
                    // list. Every slot up to the block's limit is written, including slots whose
                    // description is empty.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 1;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.aree[i].descrizione;
                    // VETT_DESCRIZIONE comes from Vettore_Stringa applied to the same text as
                    // DESCRIZIONE, so both columns always derive from one source value.
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.aree[i].descrizione);
                    // Rows.Add marks the row as Added. At Update only Added rows produce INSERTs,
                    // while rows brought in by Fill stay Unchanged and are not written again.
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //timereeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    // PROGRESSIVO restarts at 0 in every block. Only TIPO separates timer 0 from
                    // area 0 under the same serial.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 7;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.timers[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.timers[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //utenti telefonicireeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // Phone users: this block adds MAX_NUM_TELEFONO rows. For example, with a
                    // limit of 8, PROGRESSIVO runs from 0 to 7 under this block's TIPO.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 9;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.telefono[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.telefono[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //modi inserimentireeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    // _ram.Descrizioni.modins must hold at least MAX_NUM_MODI_INS entries. A
                    // shorter array makes the indexer throw, and the catch then rolls back the
                    // whole save, including the delete.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 2;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.modins[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.modins[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //chiavi elettronichereeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    // Electronic keys, one row per entry of _ram.Descrizioni.chiavi, up to
                    // MAX_NUM_CHIAVI.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 6;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.chiavi[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.chiavi[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //codiceeeeeeeeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    // Codes, one row per entry of _ram.Descrizioni.codici, up to MAX_NUM_CODICI.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 5;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.codici[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.codici[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //terminaliiiiiiiiiiiiiiiiiiiiiiiiiiii
                for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
                {
                    // The text for this block comes from _ram.Descrizioni.zone, and the number of
                    // rows comes from MAX_NUM_TERMINALI.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 11;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.zone[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.zone[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //terminaliiiiiiiiiiiiiiiiiiiiiiiiiiii
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Physical terminals come from _ram.Descrizioni.fisici, one row each up to
                    // MAX_NUM_TERMINALI_FISICI.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 32;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.fisici[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.fisici[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //terminaliiiiiiiiiiiiiiiiiiiiiiiiiiii
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI*2; i++)
                {
                    // This block writes twice MAX_NUM_TERMINALI_LOGICI rows, so
                    // _ram.Descrizioni.logici must hold at least that many entries.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 33;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.logici[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.logici[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //tastiereseeeeeeeeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    // Keypads, one row per entry of _ram.Descrizioni.tastiere, up to
                    // MAX_NUM_TASTIERE.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 16;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.tastiere[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.tastiere[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //proxeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // Proxi devices, one row per entry of _ram.Descrizioni.proxi, up to
                    // MAX_NUM_PROXI.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 17;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.proxi[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.proxi[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //expandereeeeeeeeeeeeeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    // Expanders, one row per entry of _ram.Descrizioni.expander, up to
                    // MAX_NUM_EXPANDER.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 18;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.expander[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.expander[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //superkeysssssssssssssssssssssssssss
                for (int i = 0; i < 3; i++)
                {
                    // Superkeys use a fixed count of three rather than a constant from general, so
                    // PROGRESSIVO here is always 0, 1 or 2.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 34;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.superkeys[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.superkeys[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //uscite fisseeeeeeeeeeeeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    // Fixed outputs, one row per entry of _ram.Descrizioni.uscitefisse, up to
                    // MAX_NUM_USCITE_FISSE.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 35;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.uscitefisse[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.uscitefisse[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //sireneeeeeeeeeeeeeeeeeeeeeeeeeeeeeee
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Sirens, one row per entry of _ram.Descrizioni.sirene, up to MAX_NUM_SIRENE.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 36;
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.sirene[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sirene[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }
                //eventi programmabili
                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    // Programmable events are the last block. The total rows added is the sum of
                    // every block's limit plus the three superkeys.
                    myFbRow = myDs.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myFbRow["NUMEROSERIE"] = seriale2;
                    myFbRow["TIPO"] = 37;   
                    myFbRow["PROGRESSIVO"] = i;
                    myFbRow["DESCRIZIONE"] = _ram.Descrizioni.eventiprogrammabili[i].descrizione;
                    myFbRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.eventiprogrammabili[i].descrizione);
                    myDs.Tables["LIVING_DESCRIZIONI"].Rows.Add(myFbRow);
                }

                // All rows reach the database here in a single Update. Any failure, such as a key
                // clash with rows kept because seriale1 was -1, is caught below.
                myAdapter.Update(myDs, "LIVING_DESCRIZIONI");
                // Commit makes the delete and all inserts permanent together. Before this point
                // other transactions see none of the changes.
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is null only when BeginTransaction itself failed, for example on
                // a closed connection, and then there is nothing to roll back.
                if (myTransaction != null)
                    myTransaction.Rollback();
                // Errors are reported to the user and not rethrown, so the caller cannot tell a
                // failed save from a successful one.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the presence masks for keypads (TIPODEVICE 0) and proxi (TIPODEVICE 1) for one
        /// serial. Rows of any other type are ignored, and if there are no rows _ram is left
        /// unchanged.
        /// </summary>
        public void LoadDispositivi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Local to the call, so nothing read here outlives the method except the values copied
            // into _ram.
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                // Fill opens a closed connection and closes it again afterwards, so, unlike the
                // Save methods, this load does not need an already open connection.
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(myDs, "LIVING_DEV_PRESENTI");
                DataRow myFbRow;
                int i = 0;
                // Rows are visited in the order the select returns them. The query has no ORDER
                // BY, so when duplicate types exist, which row wins is not fixed.
                while (i < myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Count)
                {
                    myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].Rows[i];
                    // If several rows share a type, the last one read wins.
                    if (myLib.general.ConvertiToByte(myFbRow["TIPODEVICE"]) == 0)
                    {
                        // A NULL PRESENTE keeps the value already in _ram rather than clearing it.
                        if (myFbRow["PRESENTE"] != DBNull.Value)
                            _ram.DevPresenti.Tastiere = Convert.ToUInt16(myFbRow["PRESENTE"]);
                    }
                    // These are separate ifs on the same TIPODEVICE value, so a row can match at
                    // most one of them.
                    if (myLib.general.ConvertiToByte(myFbRow["TIPODEVICE"]) == 1)
                    {
                        if (myFbRow["PRESENTE"] != DBNull.Value)
                            _ram.DevPresenti.Proxi = Convert.ToUInt64(myFbRow["PRESENTE"]);
                    }
                    i++;
                }
                myAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // A conversion error stops the loop here, for example a keypad row whose PRESENTE
                // is 70000, too large for UInt16. Masks already copied from earlier rows stay in
                // _ram.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// se seriale1 = -1 non faccio DELETE
        /// </summary>
        public void SaveDispositivi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Writes the keypad mask as a TIPODEVICE 0 row and the proxi mask as a TIPODEVICE 1
            // row under seriale2, the two types LoadDispositivi reads back. It uses the same
            // transaction, delete, select and rollback sequence as SaveDescrizioni60.
            FbCommand myFbCommand = null;
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            // Declared before the try so the catch can tell whether a transaction exists to roll
            // back.
            FbTransaction myTransaction = null;

            try
            {
                // The connection must already be open. BeginTransaction on a closed connection
                // throws, and the catch then finds myTransaction still null.
                myTransaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // This removes every presence row of seriale1, whatever its TIPODEVICE. A
                    // sirens row written by SaveDispositivi30 for that serial is therefore deleted
                    // too, and this method does not write it back.
                    myFbCommand = new FbCommand("DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    myFbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myFbCommand.ExecuteNonQuery();
                }
                myFbCommand = new FbCommand("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myFbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(myFbCommand);
                // Update needs this builder to get an INSERT command. Without one, Update throws
                // as soon as it meets an Added row.
                myBuilder = new FbCommandBuilder(myAdapter);
                // If seriale1 was -1 and rows for seriale2 already exist, they are loaded here and
                // kept. The table can then hold two rows with the same TIPODEVICE, and
                // LoadDispositivi keeps whichever row it reads last.
                myAdapter.Fill(myDs, "LIVING_DEV_PRESENTI");
                DataRow myFbRow;
                myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].NewRow();
                myFbRow["NUMEROSERIE"] = seriale2;
                myFbRow["PRESENTE"] = _ram.DevPresenti.Tastiere;
                myFbRow["TIPODEVICE"] = 0;
                // PROGRESSIVO is always 0 here, so each device type gets a single row per save.
                myFbRow["PROGRESSIVO"] = 0;
                myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Add(myFbRow);
                myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].NewRow();
                myFbRow["NUMEROSERIE"] = seriale2;
                // Proxi is the wide mask, which LoadDispositivi reads back with Convert.ToUInt64.
                myFbRow["PRESENTE"] = _ram.DevPresenti.Proxi;
                myFbRow["TIPODEVICE"] = 1;
                myFbRow["PROGRESSIVO"] = 0;
                myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Add(myFbRow);
                // Update sends one INSERT for each Added row, which is exactly two in this method.
                myAdapter.Update(myDs, "LIVING_DEV_PRESENTI");
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as LoadDispositivi but also reads the sirens mask (TIPODEVICE 2). It pairs with
        /// SaveDispositivi30.
        /// </summary>
        public void LoadDispositivi30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads rows exactly as LoadDispositivi does, in one pass over all rows of the serial,
            // with one added branch.
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;

            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(myDs, "LIVING_DEV_PRESENTI");
                DataRow myFbRow;
                int i = 0;
                while (i < myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Count)
                {
                    myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].Rows[i];
                    // Keypad row: a NULL PRESENTE leaves Tastiere as it was.
                    if (myLib.general.ConvertiToByte(myFbRow["TIPODEVICE"]) == 0)
                    {
                        if (myFbRow["PRESENTE"] != DBNull.Value)
                            _ram.DevPresenti.Tastiere = Convert.ToUInt16(myFbRow["PRESENTE"]);
                    }
                    // Proxi row, converted to the 64-bit mask.
                    if (myLib.general.ConvertiToByte(myFbRow["TIPODEVICE"]) == 1)
                    {
                        if (myFbRow["PRESENTE"] != DBNull.Value)
                            _ram.DevPresenti.Proxi = Convert.ToUInt64(myFbRow["PRESENTE"]);
                    }
                    // Data saved by SaveDispositivi has no type 2 row, so loading it here leaves
                    // Sirene unchanged.
                    if (myLib.general.ConvertiToByte(myFbRow["TIPODEVICE"]) == 2)
                    {
                        if (myFbRow["PRESENTE"] != DBNull.Value)
                            _ram.DevPresenti.Sirene = Convert.ToUInt16(myFbRow["PRESENTE"]);
                    }
                    i++;
                }
                myAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // As in LoadDispositivi, masks copied before an error stay in _ram.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// se seriale1 = -1 non faccio DELETE
        /// </summary>
        public void SaveDispositivi30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Same as SaveDispositivi with a third row, TIPODEVICE 2, for the sirens mask.
            // LoadDispositivi30 reads that row back, and LoadDispositivi skips it.
            FbCommand myFbCommand = null;
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTransaction = null;

            try
            {
                myTransaction = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Deletes all presence rows of seriale1, whatever their type, before the three
                    // new rows are written.
                    myFbCommand = new FbCommand("DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    myFbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myFbCommand.ExecuteNonQuery();
                }
                myFbCommand = new FbCommand("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                myFbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(myFbCommand);
                // Needed for Update to build the INSERTs for the three added rows.
                myBuilder = new FbCommandBuilder(myAdapter);
                // With seriale1 equal to seriale2, the delete has already emptied this result, so
                // only the new rows end up stored.
                myAdapter.Fill(myDs, "LIVING_DEV_PRESENTI");
                DataRow myFbRow;
                myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].NewRow();
                myFbRow["NUMEROSERIE"] = seriale2;
                myFbRow["PRESENTE"] = _ram.DevPresenti.Tastiere;
                myFbRow["TIPODEVICE"] = 0;
                myFbRow["PROGRESSIVO"] = 0;
                myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Add(myFbRow);
                myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].NewRow();
                myFbRow["NUMEROSERIE"] = seriale2;
                myFbRow["PRESENTE"] = _ram.DevPresenti.Proxi;
                myFbRow["TIPODEVICE"] = 1;
                myFbRow["PROGRESSIVO"] = 0;
                myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Add(myFbRow);
                myFbRow = myDs.Tables["LIVING_DEV_PRESENTI"].NewRow();
                myFbRow["NUMEROSERIE"] = seriale2;
                // Sirene is the only extra field compared with SaveDispositivi. PROGRESSIVO stays
                // 0 as for the other two types.
                myFbRow["PRESENTE"] = _ram.DevPresenti.Sirene;
                myFbRow["TIPODEVICE"] = 2;
                myFbRow["PROGRESSIVO"] = 0;
                myDs.Tables["LIVING_DEV_PRESENTI"].Rows.Add(myFbRow);
                // Three INSERTs are sent here, one per device type.
                myAdapter.Update(myDs, "LIVING_DEV_PRESENTI");
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes the delete as well, so the stored rows of seriale1 survive a
                // failed save.
                if (myTransaction != null)
                    myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the panel's general settings from the first LIVING_CENTRALE row for the serial. If
        /// no row exists, Rows[0] throws, the message is shown, and _ram is left partly or wholly
        /// unchanged.
        /// </summary>
        public void LoadCentrale10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // s and t hold the two '#'-separated strings, and s1 holds the pieces of whichever one
            // is being parsed.
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;
            string[] s1 = null;
            string s = "";
            string t = "";
            try
            {
                // Fill opens and closes the connection itself when it is closed.
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(myDs, "LIVING_CENTRALE");
                DataRow myFbRow;
                // Only the first row is used, and any further rows for the same serial are
                // ignored.
                myFbRow = myDs.Tables["LIVING_CENTRALE"].Rows[0];
                // EEP_OPTION1 to EEP_OPTION10 go to options[0] to options[9], so a column's number
                // is the array index plus one.
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION10"]);
                // OPTIONS is read as a separate 32-bit value, apart from the ten option bytes
                // above.
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(myFbRow["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(myFbRow["IBUS_BAUDRATE"]);
                // The fields are assigned in order, so if a later column fails to convert, every
                // field above it is already updated.
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(myFbRow["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(myFbRow["T_EV_PERIODICO"], 0);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(myFbRow["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(myFbRow["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(myFbRow["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(myFbRow["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(myFbRow["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(myFbRow["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(myFbRow["SENSSQUILLI"]);
                // The generic columns NEW_FIELD1 and NEW_FIELD2 hold the incoming phone volume and
                // the radio supervision time. Saving code must write these same columns.
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(myFbRow["NEW_FIELD1"]);
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(myFbRow["NEW_FIELD2"]);              
                // NEW_FIELD_STR1 holds the User_Code_Enable values as text.
                s = myLib.general.ConvertiToString(myFbRow["NEW_FIELD_STR1"]);
                // An empty string leaves the whole array untouched.
                if (s != "")
                {
                    // Values are separated by '#', and slot j goes to User_Code_Enable[j]. For
                    // example, "1#0#1" sets entries 0, 1 and 2 to 1, 0 and 1.
                    // StringSplitOptions.None keeps empty pieces, so "1##1" still puts the last
                    // value at index 2.
                    s1 = s.Split(new string[] { "#" }, StringSplitOptions.None);
                    for (int j = 0; j < s1.Length; j++)
                    {
                        // Each slot is guarded on its own. An unparsable piece, a value above 255,
                        // or an index past the end of the array is skipped and leaves that entry
                        // as it was, while the remaining slots still load.
                        try
                        {
                            _ram.User_Code_Enable[j] = Convert.ToByte(s1[j]);
                        }
                        catch { }
                    }
                }
                // NEW_FIELD_STR2 holds the User_Key_Enable values as text.
                t = myLib.general.ConvertiToString(myFbRow["NEW_FIELD_STR2"]);
                if (t != "")
                {
                    // Same format as NEW_FIELD_STR1, applied to User_Key_Enable.
                    s1 = t.Split(new string[] { "#" }, StringSplitOptions.None);
                    for (int j = 0; j < s1.Length; j++)
                    {
                        try
                        {
                            _ram.User_Key_Enable[j] = Convert.ToByte(s1[j]);
                        }
                        catch { }
                    }
                }
                // Reached only when every read above succeeded.
                myAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // The error text is shown and the method returns normally, with _ram holding
                // whatever was set before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as LoadCentrale10 plus the telephone-line-off delay, the low-battery delay and the
        /// faults mask that blocks arming.
        /// </summary>
        public void LoadCentrale30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Runs the same query as LoadCentrale10 and uses only the first row. The extra columns
            // must exist in LIVING_CENTRALE, because naming a missing column throws and stops the
            // load at that point.
            DataSet myDs = new DataSet();
            FbDataAdapter myAdapter = null;
            string[] s1 = null;
            string s = "";
            string t = "";
            try
            {
                myAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myAdapter.Fill(myDs, "LIVING_CENTRALE");
                DataRow myFbRow;
                // If no row exists for the serial, this throws before any field of _ram is
                // touched.
                myFbRow = myDs.Tables["LIVING_CENTRALE"].Rows[0];
                // Option columns map to indexes the same way as in LoadCentrale10: EEP_OPTIONn
                // goes to options[n-1].
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(myFbRow["EEP_OPTION10"]);
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(myFbRow["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(myFbRow["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(myFbRow["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(myFbRow["T_EV_PERIODICO"], 0);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(myFbRow["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(myFbRow["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(myFbRow["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(myFbRow["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(myFbRow["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(myFbRow["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(myFbRow["SENSSQUILLI"]);
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(myFbRow["NEW_FIELD1"]);
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(myFbRow["NEW_FIELD2"]);
                // The three fields read after NEW_FIELD2 are what LoadCentrale10 lacks.
                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(myFbRow["RITARDO_TEL_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(myFbRow["RITARDO_BATT_BASSA"]);
                // Unlike the fields around it, this uses Convert.ToUInt16 directly. A NULL
                // GUASTI_NO_INS keeps the value already in _ram.
                if (myFbRow["GUASTI_NO_INS"] != DBNull.Value)
                    _ram.Centrale.guasti_non_pronto = Convert.ToUInt16(myFbRow["GUASTI_NO_INS"]);
                // Parsed exactly as in LoadCentrale10, as '#'-separated bytes with each slot
                // guarded on its own.
                s = myLib.general.ConvertiToString(myFbRow["NEW_FIELD_STR1"]);
                if (s != "")
                {
                    s1 = s.Split(new string[] { "#" }, StringSplitOptions.None);
                    for (int j = 0; j < s1.Length; j++)
                    {
                        try
                        {
                            // For "1#x#0", entries 0 and 2 become 1 and 0, and entry 1 keeps its
                            // old value because the bad piece fails inside its own try.
                            _ram.User_Code_Enable[j] = Convert.ToByte(s1[j]);
                        }
                        catch { }
                    }
                }
                // Same '#'-separated format as above, filling User_Key_Enable slot by slot.
                t = myLib.general.ConvertiToString(myFbRow["NEW_FIELD_STR2"]);
                if (t != "")
                {
                    s1 = t.Split(new string[] { "#" }, StringSplitOptions.None);
                    for (int j = 0; j < s1.Length; j++)
                    {
                        try
                        {
                            // A piece past the end of User_Key_Enable throws inside the try and is
                            // skipped, so a long string never stops the load.
                            _ram.User_Key_Enable[j] = Convert.ToByte(s1[j]);
                        }
                        catch { }
                    }
                }
                myAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // As in LoadCentrale10, fields set before the error stay in _ram.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
