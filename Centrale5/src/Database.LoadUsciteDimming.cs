/*
 * Copies the dimmer-output scenarios stored for one serial number out of the Firebird table
 * LIVING_USCITE_DIMMER into the in-memory RAM image. Each row holds a scenario number, an optional
 * description and ten output/value pairs, and the scenario number picks which entry of
 * uscite_dimmer_eventi receives them. Entries that have no row are left as they were, so the
 * caller decides what they hold before the call. Errors are not passed on to the caller; they end
 * the load and show a message box.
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
        /// Receives the RAM image by ref so the writes land in the caller's variable. Rows are read
        /// one by one, and a failure on any row, such as a scenario number outside the array, stops
        /// the loop. Entries filled before that point keep their new values.
        /// </summary>
        public void LoadUsciteDimming(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;
            try
            {

                // The serial number is passed as a parameter, so only rows for this unit are read.
                // Row order does not matter because each row writes to its own slot.
                databaseDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_USCITE_DIMMER WHERE NUMEROSERIE = @seriale", miaConn);
                databaseDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_USCITE_DIMMER");
                DataRow datatableRow;
                for (int i = 0; i < databaseDataset.Tables["LIVING_USCITE_DIMMER"].Rows.Count; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_USCITE_DIMMER"].Rows[i];
                    // The scenario number is used directly as the array index. For example, a row
                    // with NUMEROSCENARIO 3 fills uscite_dimmer_eventi[3].
                    int indice = myLib.general.ConvertiToInt32(datatableRow["NUMEROSCENARIO"]);
                    // An empty NEW_FIELD_S1 keeps the description already in RAM rather than
                    // clearing it.
                    if(myLib.general.ConvertiToString(datatableRow["NEW_FIELD_S1"]) != "") _ram.uscite_dimmer_eventi[indice].Descrizione = myLib.general.ConvertiToString(datatableRow["NEW_FIELD_S1"]);
                    // Columns USCITAn/VALOREn map to out_dimm_evt[n-1], so USCITA1/VALORE1 go to
                    // slot 0 and USCITA10/VALORE10 go to slot 9, each converted to a byte.
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[0].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA1"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[0].valore = myLib.general.ConvertiToByte(datatableRow["VALORE1"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[1].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA2"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[1].valore = myLib.general.ConvertiToByte(datatableRow["VALORE2"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[2].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA3"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[2].valore = myLib.general.ConvertiToByte(datatableRow["VALORE3"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[3].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA4"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[3].valore = myLib.general.ConvertiToByte(datatableRow["VALORE4"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[4].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA5"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[4].valore = myLib.general.ConvertiToByte(datatableRow["VALORE5"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[5].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA6"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[5].valore = myLib.general.ConvertiToByte(datatableRow["VALORE6"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[6].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA7"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[6].valore = myLib.general.ConvertiToByte(datatableRow["VALORE7"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[7].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA8"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[7].valore = myLib.general.ConvertiToByte(datatableRow["VALORE8"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[8].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA9"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[8].valore = myLib.general.ConvertiToByte(datatableRow["VALORE9"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[9].uscita = myLib.general.ConvertiToByte(datatableRow["USCITA10"]);
                    _ram.uscite_dimmer_eventi[indice].out_dimm_evt[9].valore = myLib.general.ConvertiToByte(datatableRow["VALORE10"]);
                }
                // Dispose is only reached when every row loaded; on an exception control jumps
                // straight to the catch.
                databaseDataAdapter.Dispose();

            }
            catch (Exception ex)
            {
                // The message is the only report of a failure; the method returns normally either
                // way.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
