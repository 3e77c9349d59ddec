/*
 * Saves and reloads two more parts of the RAM image, the telephone-number entries and the macros,
 * in tables keyed by NUMEROSERIE. Both Save methods follow one sequence inside a single
 * transaction: optionally delete the rows of seriale1, read seriale2's rows for the table layout,
 * and add one row per array element. They then insert the added rows through a command builder and
 * commit, rolling back on error. LoadNumTelNexus reverses SaveNumTelNexus, turning the stored text
 * back into the byte array that RAM holds for each number.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using FirebirdSql.Data.FirebirdClient;
using myLib;


namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Writes one row per element of NumTelSmartlink, so the row count follows the array
        /// length. seriale1 = -1 skips the delete, and new rows always go under seriale2.
        /// </summary>
        public void SaveNumTelNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand miocomando = null;
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;
            FbCommandBuilder databaseCommandBuilder = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }
                miocomando = new FbCommand("SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                databaseDataAdapter = new FbDataAdapter(miocomando);
                databaseCommandBuilder = new FbCommandBuilder(databaseDataAdapter);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_NUMTEL_NEXUS");
                DataRow datatableRow;
                string stringa = "";
                // The row index i is stored in both NUMERO_NUMTEL and PROGRESSIVO, and
                // LoadNumTelNexus uses it to find the slot.
                for (int i = 0; i < _ram.NumTelSmartlink.Length; i++)
                {
                    // stringa is passed by ref and reused across iterations, so it is reset before
                    // each number is converted.
                    stringa = "";
                    datatableRow = databaseDataset.Tables["LIVING_NUMTEL_NEXUS"].NewRow();
                    datatableRow["NUMEROSERIE"] = seriale2;
                    datatableRow["NUMERO_NUMTEL"] = i;
                    datatableRow["PROGRESSIVO"] = i;
                    datatableRow["NOME"] = _ram.NumTelSmartlink[i].nome;
                    // In RAM the number is a byte array, and byteToStr turns it into text for the
                    // NUMERO column with bounds 0 and 20. The same 20 is passed to StrTobyteNexus
                    // on load.
                    myLib.general.byteToStr(_ram.NumTelSmartlink[i].numero, 0, 20, ref stringa);
                    datatableRow["NUMERO"] = stringa;
                    datatableRow["MACRO_INDEX"] = _ram.NumTelSmartlink[i].macro_index;
                    datatableRow["CODE_INDEX"] = _ram.NumTelSmartlink[i].code_index;

                    // Only the rifiuta field of the options is stored.
                    datatableRow["OPZIONI"] = _ram.NumTelSmartlink[i].opzioni.rifiuta;

                    databaseDataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Add(datatableRow);
                }

                // Rows already stored under seriale2 were loaded Unchanged and are not touched;
                // Update inserts only the added rows, and the commit applies them with the delete.
                databaseDataAdapter.Update(databaseDataset, "LIVING_NUMTEL_NEXUS");
                miaTransazione.Commit();
            }
            catch (Exception ex)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Restores each telephone entry from the rows of one serial number. Slots with no row keep
        /// their current name, number and indices.
        /// </summary>
        public void LoadNumTelNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;

            try
            {
                databaseDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                databaseDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_NUMTEL_NEXUS");
                DataRow datatableRow;
                for (int i = 0; i < databaseDataset.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_NUMTEL_NEXUS"].Rows[i];
                    // NUMERO_NUMTEL picks the slot; an index outside NumTelSmartlink throws and
                    // stops the load.
                    int indice = myLib.general.ConvertiToInt32(datatableRow["NUMERO_NUMTEL"]);
                    _ram.NumTelSmartlink[indice].nome = datatableRow["NOME"].ToString();
                    // Converts the stored text back into the entry's numero byte array, with the
                    // same length 20 used when saving.
                    myLib.general.StrTobyteNexus(ref _ram.NumTelSmartlink[indice].numero, 20, datatableRow["NUMERO"].ToString());
                    _ram.NumTelSmartlink[indice].macro_index = myLib.general.ConvertiToByte(datatableRow["MACRO_INDEX"]);
                    _ram.NumTelSmartlink[indice].code_index = myLib.general.ConvertiToByte(datatableRow["CODE_INDEX"]);

                    _ram.NumTelSmartlink[indice].opzioni.rifiuta = myLib.general.ConvertiToByte(datatableRow["OPZIONI"]);
                }
                databaseDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// One row per element of MacroSmartLink. Each row holds a description, two macro types
        /// with four parameters each, an event, a confirmation value and an event description.
        /// </summary>
        public void SaveMacroNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand miocomando = null;
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;
            FbCommandBuilder databaseCommandBuilder = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }
                miocomando = new FbCommand("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                databaseDataAdapter = new FbDataAdapter(miocomando);
                databaseCommandBuilder = new FbCommandBuilder(databaseDataAdapter);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_MACRO_NEXUS");
                DataRow datatableRow;
                for (int i = 0; i < _ram.MacroSmartLink.Length; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_MACRO_NEXUS"].NewRow();
                    datatableRow["NUMEROSERIE"] = seriale2;
                    datatableRow["NUMEROMACRO"] = i;
                    datatableRow["PROGRESSIVO"] = i;
                    datatableRow["DESCRIZIONE"] = _ram.MacroSmartLink[i].descrizione;
                    datatableRow["TIPO_MACRO"] = _ram.MacroSmartLink[i].tipo_macro;
                    // The four parametro values go to PARAMETRO_0 to PARAMETRO_3 in array order.
                    datatableRow["PARAMETRO_0"] = _ram.MacroSmartLink[i].parametro[0];
                    datatableRow["PARAMETRO_1"] = _ram.MacroSmartLink[i].parametro[1];
                    datatableRow["PARAMETRO_2"] = _ram.MacroSmartLink[i].parametro[2];
                    datatableRow["PARAMETRO_3"] = _ram.MacroSmartLink[i].parametro[3];
                    datatableRow["TIPO_MACRO2"] = _ram.MacroSmartLink[i].tipo_macro2;
                    // The second set is read from paramtro2 and written to columns PARAMETRO_2_0
                    // to PARAMETRO_2_3.
                    datatableRow["PARAMETRO_2_0"] = _ram.MacroSmartLink[i].paramtro2[0];
                    datatableRow["PARAMETRO_2_1"] = _ram.MacroSmartLink[i].paramtro2[1];
                    datatableRow["PARAMETRO_2_2"] = _ram.MacroSmartLink[i].paramtro2[2];
                    datatableRow["PARAMETRO_2_3"] = _ram.MacroSmartLink[i].paramtro2[3];
                    datatableRow["EVENTO"] = _ram.MacroSmartLink[i].evento;
                    datatableRow["CONFERMA"] = _ram.MacroSmartLink[i].conferma;
                    datatableRow["DESCRIZIONEVENTO"] = _ram.MacroSmartLink[i].DescrizioneEvento;
                    databaseDataset.Tables["LIVING_MACRO_NEXUS"].Rows.Add(datatableRow);
                }
                // Only the added macro rows are inserted, and the commit makes them and the
                // earlier delete permanent together.
                databaseDataAdapter.Update(databaseDataset, "LIVING_MACRO_NEXUS");
                miaTransazione.Commit();
            }
            catch (Exception ex)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(ex.Message);
            }

        }

    }
}
