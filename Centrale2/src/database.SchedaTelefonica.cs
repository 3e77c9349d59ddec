/*
 * Copies a phone-card configuration between in-memory arrays and Firebird tables, keyed by a
 * serial number and, for most tables, a panel index. Each method runs in its own transaction on
 * the caller's open connection. The two save methods can first delete the rows of one serial, then
 * insert a fixed block of rows for another serial, so deleting and inserting succeed or fail
 * together. The load methods read the matching rows and write each one into the array slot named
 * by its PROGRESSIVO column. On any exception the transaction is rolled back and the message is
 * shown in a message box; nothing is rethrown, so callers get no sign that the call failed.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

using System.Windows.Forms;
using System.Net.Sockets;
using myLib;
using Centrale2;

namespace Centrale2
{
    public partial class database
    {
        #region SCHEDATELEFONICA

        #region SCHEDATEL
        /// <summary>
        /// Writes the 50 telephone actions of schedatelefonica[centrale] as 50 rows with
        /// PROGRESSIVO 0 to 49. A seriale1 of -1 skips the delete, so the rows are only added.
        /// Passing the same value for both serials replaces the stored block. The array entry must
        /// hold at least 50 actions, each with at least four event-code entries; a shorter array
        /// throws inside the loop, which rolls everything back, the delete included.
        /// </summary>
        public void SaveSchedaTelefonica_Azione(long seriale1, long seriale2, FbConnection miaConn, byte centrale, general.T_SchedaTelefonica[] schedatelefonica)
        {
            FbCommand lettura = null;
            DataSet ds = new DataSet();
            FbDataAdapter fbMasterAdapterFor = null;
            FbCommandBuilder fbCommandBuilderFor = null;
            FbTransaction fbTransactionFor = null;

            try
            {
                // The delete and the insert share this transaction, so a failed insert rolls back
                // the delete and leaves the old rows in place.
                fbTransactionFor = (FbTransaction)(miaConn.BeginTransaction());

                // cancello eventuali record esistenti
                if (seriale1 != -1)
                {
                    lettura = new FbCommand("DELETE FROM SP_SCHEDATEL_AZTEL WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                    lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;                    
                    lettura.ExecuteNonQuery();
                }

                // Loading the rows of the target serial gives the DataSet the table's real column
                // schema, which NewRow needs. When the delete above has removed these rows, the
                // result is empty and only the new rows reach Update.
                lettura = new FbCommand("SELECT * FROM SP_SCHEDATEL_AZTEL WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;                
                fbMasterAdapterFor = new FbDataAdapter(lettura);
                // Builds the INSERT command from the SELECT. Without it, Update has no
                // InsertCommand for the added rows and throws.
                fbCommandBuilderFor = new FbCommandBuilder(fbMasterAdapterFor);
                fbMasterAdapterFor.Fill(ds, "SP_SCHEDATEL_AZTEL");

                DataRow riga;
                // The count of 50 is fixed and does not depend on the length of the array passed
                // in.
                for (int a = 0; a < 50; a++)
                {
                    riga = ds.Tables["SP_SCHEDATEL_AZTEL"].NewRow();
                    riga["NUMEROSERIE"] = seriale2;
                    riga["PROGRESSIVO"] = a;
                    riga["CENTRALE"] = centrale;
                    // Each column takes the field of the same meaning from the action's activation
                    // logic, its event filter or its own settings; the load method reads back the
                    // same column names.
                    riga["DESCRIZIONE"] = schedatelefonica[centrale].AzioneTelefonica[a].sw_descrizione;
                    riga["MASKPANEL"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.MaskPanel;
                    riga["MASKZONA_A"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.MaskZona_A;
                    riga["MASKZONA_B"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.MaskZona_B;
                    riga["POINTMASK"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.PointMask;
                    riga["FOLLOWSIGNAL"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.FollowSignal;
                    riga["ZONA_A"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.Zona_A;
                    riga["ZONA_B"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.Zona_B;
                    riga["ZONA_C"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.Zona_C;
                    riga["GROUP_1"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.Group1;
                    riga["GROUP_2"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.Group2;
                    riga["GROUP_3"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.Group3;
                    riga["POINTTRIGGER"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.PointTrigger;
                    riga["LOOPTRIGGER"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.Logica.LoopTrigger;
                    riga["IDEVENTODA"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.IDEventoDa;
                    riga["IDEVENTOA"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.IDEventoA;
                    riga["ZONADA"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.ZonaDa;
                    riga["ZONAA"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.ZonaA;
                    riga["LOOPPUNTO"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.LoopPunto;
                    riga["PUNTODA"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.PuntoDa;
                    riga["PUNTOA"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.PuntoA;
                    riga["DACENTRALI"] = schedatelefonica[centrale].AzioneTelefonica[a].attivazione.xEvento.DaCentrali;
                    riga["CIDCLASSCODE"] = schedatelefonica[centrale].AzioneTelefonica[a].CIDClassCode;
                    riga["CODEV0"] = schedatelefonica[centrale].AzioneTelefonica[a].CodiceEvento[0];
                    riga["CODEV1"] = schedatelefonica[centrale].AzioneTelefonica[a].CodiceEvento[1];
                    riga["CODEV2"] = schedatelefonica[centrale].AzioneTelefonica[a].CodiceEvento[2];
                    riga["CODEV3"] = schedatelefonica[centrale].AzioneTelefonica[a].CodiceEvento[3];
                    riga["OPZIONI"] = schedatelefonica[centrale].AzioneTelefonica[a].Opzioni;
                    riga["TRIGGER"] = schedatelefonica[centrale].AzioneTelefonica[a].Trigger;
                    riga["MASKMESSAGGIVOC"] = schedatelefonica[centrale].AzioneTelefonica[a].MaskMessaggiVocali;
                    // MaskNumeri is split into four byte columns, low byte first. For example,
                    // 0x12345678 is stored as 0x78, 0x56, 0x34 and 0x12 in NEW_FIELD_1 to
                    // NEW_FIELD_4. The load method shifts them back to the same value.
                    riga["NEW_FIELD_1"] = (byte)((schedatelefonica[centrale].AzioneTelefonica[a].MaskNumeri & 0x000000ff));
                    riga["NEW_FIELD_2"] = (byte)((schedatelefonica[centrale].AzioneTelefonica[a].MaskNumeri & 0x0000ff00) >> 8);
                    riga["NEW_FIELD_3"] = (byte)((schedatelefonica[centrale].AzioneTelefonica[a].MaskNumeri & 0x00ff0000) >> 16);
                    riga["NEW_FIELD_4"] = (byte)((schedatelefonica[centrale].AzioneTelefonica[a].MaskNumeri & 0xff000000) >> 24);
                    ds.Tables["SP_SCHEDATEL_AZTEL"].Rows.Add(riga);
                }

                // Sends only the rows added in the loop, as INSERT statements inside the
                // transaction.
                fbMasterAdapterFor.Update(ds, "SP_SCHEDATEL_AZTEL");

                // CHIUDO LA TRANSAZIONE
                fbTransactionFor.Commit();
            }
            catch (Exception e)
            {
                // The transaction is null only if BeginTransaction itself threw, and then there is
                // nothing to roll back.
                if (fbTransactionFor != null)
                    fbTransactionFor.Rollback();
                // The error is shown and swallowed, so the method returns normally even when
                // nothing was saved.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Works like the action save, but writes 4 rows. Row a joins emergency-alarm call a (CE_
        /// columns) and lost-panel call a (CL_ columns) into one record, so both arrays need at
        /// least four entries and each event code needs four characters.
        /// </summary>
        public void SaveSchedaTelefonica_Calls(long seriale1, long seriale2, FbConnection miaConn, byte centrale, general.T_SchedaTelefonica[] schedatelefonica)
        {
            FbCommand lettura = null;
            DataSet ds = new DataSet();
            FbDataAdapter fbMasterAdapterFor = null;
            FbCommandBuilder fbCommandBuilderFor = null;
            FbTransaction fbTransactionFor = null;

            try
            {
                fbTransactionFor = (FbTransaction)(miaConn.BeginTransaction());

                // cancello eventuali record esistenti
                if (seriale1 != -1)
                {
                    lettura = new FbCommand("DELETE FROM SP_SCHEDATEL_CALLS WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                    lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;                    
                    lettura.ExecuteNonQuery();
                }

                lettura = new FbCommand("SELECT * FROM SP_SCHEDATEL_CALLS WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;                
                fbMasterAdapterFor = new FbDataAdapter(lettura);
                fbCommandBuilderFor = new FbCommandBuilder(fbMasterAdapterFor);
                fbMasterAdapterFor.Fill(ds, "SP_SCHEDATEL_CALLS");

                DataRow riga;
                // The row count of 4 is fixed, so both call arrays of the panel entry are read up
                // to index 3.
                for (int a = 0; a < 4; a++)
                {
                    riga = ds.Tables["SP_SCHEDATEL_CALLS"].NewRow();
                    riga["NUMEROSERIE"] = seriale2;
                    riga["PROGRESSIVO"] = a;
                    riga["CENTRALE"] = centrale;
                    // Both call kinds are stored side by side in one row: the CE_ prefix holds
                    // CallEmergencyAlarm[a] and the CL_ prefix holds CallLostCentrale[a].
                    riga["CE_CODICECLIENTE"] = schedatelefonica[centrale].CallEmergencyAlarm[a].CodiceCliente;
                    riga["CE_CODEV0"] = schedatelefonica[centrale].CallEmergencyAlarm[a].CodiceEvento[0];
                    riga["CE_CODEV1"] = schedatelefonica[centrale].CallEmergencyAlarm[a].CodiceEvento[1];
                    riga["CE_CODEV2"] = schedatelefonica[centrale].CallEmergencyAlarm[a].CodiceEvento[2];
                    riga["CE_CODEV3"] = schedatelefonica[centrale].CallEmergencyAlarm[a].CodiceEvento[3];
                    riga["CE_NUMEROTEL"] = schedatelefonica[centrale].CallEmergencyAlarm[a].NumeroTelefonico;
                    riga["CE_PROTOCOLLO"] = schedatelefonica[centrale].CallEmergencyAlarm[a].Protocollo;
                    riga["CL_CODICECLIENTE"] = schedatelefonica[centrale].CallLostCentrale[a].CodiceCliente;
                    riga["CL_CODEV0"] = schedatelefonica[centrale].CallLostCentrale[a].CodiceEvento[0];
                    riga["CL_CODEV1"] = schedatelefonica[centrale].CallLostCentrale[a].CodiceEvento[1];
                    riga["CL_CODEV2"] = schedatelefonica[centrale].CallLostCentrale[a].CodiceEvento[2];
                    riga["CL_CODEV3"] = schedatelefonica[centrale].CallLostCentrale[a].CodiceEvento[3];
                    riga["CL_NUMEROTEL"] = schedatelefonica[centrale].CallLostCentrale[a].NumeroTelefonico;
                    riga["CL_PROTOCOLLO"] = schedatelefonica[centrale].CallLostCentrale[a].Protocollo;
                    ds.Tables["SP_SCHEDATEL_CALLS"].Rows.Add(riga);
                }

                // Only the four new rows are inserted, after any delete that ran in the same
                // transaction.
                fbMasterAdapterFor.Update(ds, "SP_SCHEDATEL_CALLS");

                // CHIUDO LA TRANSAZIONE
                fbTransactionFor.Commit();
            }
            catch (Exception e)
            {
                // Rolls back the delete too, so a failed save keeps the rows stored before it.
                if (fbTransactionFor != null) fbTransactionFor.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Reads the general settings of every panel stored under one serial. Unlike the other
        /// loads, this table is not filtered by panel: PROGRESSIVO itself picks the array entry.
        /// Entries that have no row keep their old values, including isPresente, so the caller
        /// should reset the array first if stale flags matter.
        /// </summary>
        public void LoadSchedaTelefonica(long seriale, FbConnection miaConn, ref general.T_SchedaTelefonica[] schedatelefonica)
        {
            FbCommand lettura = null;
            DataSet ds = new DataSet();
            FbDataAdapter fbMasterAdapterFor = null;
            FbCommandBuilder fbCommandBuilderFor = null;

            FbTransaction fbTransactionFor = null;
            try
            {
                fbTransactionFor = (FbTransaction)(miaConn.BeginTransaction());

                lettura = new FbCommand("SELECT * FROM SP_SCHEDATEL WHERE NUMEROSERIE = @seriale", miaConn, fbTransactionFor);
                lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;         
                fbMasterAdapterFor = new FbDataAdapter(lettura);
                fbCommandBuilderFor = new FbCommandBuilder(fbMasterAdapterFor);
                // The rows come back in whatever order the query returns them; each row is placed
                // by its PROGRESSIVO value and not by its position.
                fbMasterAdapterFor.Fill(ds, "SP_SCHEDATEL");
               
                DataRow dr;
                for (int a = 0; a < ds.Tables["SP_SCHEDATEL"].Rows.Count; a++)
                {
                    dr = ds.Tables["SP_SCHEDATEL"].Rows[a];

                    // A PROGRESSIVO that is not a valid index of the array throws, and the catch
                    // below then shows it. Entries written before that row keep their new values,
                    // because the rollback does not undo changes made in memory.
                    short prog = general.ConvertiToInt16(dr["PROGRESSIVO"]);
                    // Marks the panel entry as present because a row exists for it. Opzioni and
                    // RitardoStart are then copied from the same row.
                    schedatelefonica[prog].isPresente = 1;
                    schedatelefonica[prog].OpzioniTelefoniche.Opzioni = general.ConvertiToByte(dr["OPZIONI"]);
                    schedatelefonica[prog].OpzioniTelefoniche.RitardoStart = general.ConvertiToByte(dr["RITARDO_START"]);
                }

                // Right after Fill the rows are unchanged, so this Update has nothing to send. The
                // commit only ends the read transaction.
                fbMasterAdapterFor.Update(ds, "SP_SCHEDATEL");
                fbTransactionFor.Commit();
            }
            catch (Exception e)
            {
                if (fbTransactionFor != null) fbTransactionFor.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Fills the phone book of one panel entry from SP_SCHEDATEL_RUB. Each row is placed at
        /// Rubrica[PROGRESSIVO], and slots with no row keep their previous contents.
        /// </summary>
        public void LoadSchedaTelefonica_Rubrica(long seriale, FbConnection miaConn, byte centrale, ref general.T_SchedaTelefonica[] schedatelefonica)
        {
            FbCommand lettura = null;
            DataSet ds = new DataSet();
            FbDataAdapter fbMasterAdapterFor = null;
            FbCommandBuilder fbCommandBuilderFor = null;

            FbTransaction fbTransactionFor = null;
            try
            {
                fbTransactionFor = (FbTransaction)(miaConn.BeginTransaction());

                lettura = new FbCommand("SELECT * FROM SP_SCHEDATEL_RUB WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;                
                fbMasterAdapterFor = new FbDataAdapter(lettura);
                fbCommandBuilderFor = new FbCommandBuilder(fbMasterAdapterFor);
                fbMasterAdapterFor.Fill(ds, "SP_SCHEDATEL_RUB");
              

                DataRow dr;
                for (int a = 0; a < ds.Tables["SP_SCHEDATEL_RUB"].Rows.Count; a++)
                {
                    dr = ds.Tables["SP_SCHEDATEL_RUB"].Rows[a];

                    // PROGRESSIVO must fall within the Rubrica array. If it does not, the
                    // exception is caught after earlier rows have already been copied into the
                    // array.
                    short prog = general.ConvertiToInt16(dr["PROGRESSIVO"]);
                    // Text and protocol fields pass through the general conversion helpers, so how
                    // null columns are handled depends on those helpers.
                    schedatelefonica[centrale].Rubrica[prog].Descrizione = general.ConvertiToString(dr["DESCRIZIONE"]);
                    schedatelefonica[centrale].Rubrica[prog].Numero = general.ConvertiToString(dr["NUMERO"]);
                    schedatelefonica[centrale].Rubrica[prog].CodiceCliente = general.ConvertiToString(dr["CODICE_CLIENTE"]);
                    schedatelefonica[centrale].Rubrica[prog].Protocollo = general.ConvertiToByte(dr["PROTOCOLLO"]);
                }

                fbMasterAdapterFor.Update(ds, "SP_SCHEDATEL_RUB");
                fbTransactionFor.Commit();
            }
            catch (Exception e)
            {
                if (fbTransactionFor != null) fbTransactionFor.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Loads only the description of each message slot of one panel entry; the slot comes from
        /// PROGRESSIVO, and slots without a row are left unchanged.
        /// </summary>
        public void LoadSchedaTelefonica_Messaggio(long seriale, FbConnection miaConn, byte centrale, ref general.T_SchedaTelefonica[] schedatelefonica)
        {
            FbCommand lettura = null;
            DataSet ds = new DataSet();
            FbDataAdapter fbMasterAdapterFor = null;
            FbCommandBuilder fbCommandBuilderFor = null;

            FbTransaction fbTransactionFor = null;
            try
            {
                fbTransactionFor = (FbTransaction)(miaConn.BeginTransaction());

                lettura = new FbCommand("SELECT * FROM SP_SCHEDATEL_MESS WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale; 
                lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;                
                fbMasterAdapterFor = new FbDataAdapter(lettura);
                fbCommandBuilderFor = new FbCommandBuilder(fbMasterAdapterFor);
                fbMasterAdapterFor.Fill(ds, "SP_SCHEDATEL_MESS");
               
                DataRow dr;
                for (int a = 0; a < ds.Tables["SP_SCHEDATEL_MESS"].Rows.Count; a++)
                {
                    dr = ds.Tables["SP_SCHEDATEL_MESS"].Rows[a];

                    // Every returned row must carry a PROGRESSIVO that is a valid index of
                    // Messaggi, or the loop stops at that row and an error is shown.
                    short prog = general.ConvertiToInt16(dr["PROGRESSIVO"]);
                    schedatelefonica[centrale].Messaggi[prog].sw_descrizione = general.ConvertiToString(dr["DESCRIZIONE"]);
                }

                fbMasterAdapterFor.Update(ds, "SP_SCHEDATEL_MESS");
                fbTransactionFor.Commit();
            }
            catch (Exception e)
            {
                if (fbTransactionFor != null) fbTransactionFor.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Mirrors SaveSchedaTelefonica_Azione: it reads the action rows of one serial and panel
        /// back into AzioneTelefonica[PROGRESSIVO], using the same column names. Actions without a
        /// stored row keep their current values.
        /// </summary>
        public void LoadSchedaTelefonica_Azione(long seriale, FbConnection miaConn, byte centrale, ref general.T_SchedaTelefonica[] schedatelefonica)
        {
            FbCommand lettura = null;
            DataSet ds = new DataSet();
            FbDataAdapter fbMasterAdapterFor = null;
            FbCommandBuilder fbCommandBuilderFor = null;

            FbTransaction fbTransactionFor = null;
            try
            {
                fbTransactionFor = (FbTransaction)(miaConn.BeginTransaction());

                lettura = new FbCommand("SELECT * FROM SP_SCHEDATEL_AZTEL WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, fbTransactionFor);
                lettura.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;                
                lettura.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale; 
                fbMasterAdapterFor = new FbDataAdapter(lettura);
                fbCommandBuilderFor = new FbCommandBuilder(fbMasterAdapterFor);
                fbMasterAdapterFor.Fill(ds, "SP_SCHEDATEL_AZTEL");
                
                DataRow dr;
                for (int a = 0; a < ds.Tables["SP_SCHEDATEL_AZTEL"].Rows.Count; a++)
                {
                    dr = ds.Tables["SP_SCHEDATEL_AZTEL"].Rows[a];

                    short prog = general.ConvertiToInt16(dr["PROGRESSIVO"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].sw_descrizione = general.ConvertiToString(dr["DESCRIZIONE"]);
                    // The mask columns are read as 16-bit values, while most other logic fields
                    // are read as bytes, matching the types of the struct fields they fill.
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.MaskPanel = general.ConvertiToUInt16(dr["MASKPANEL"], 0);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.MaskZona_A = general.ConvertiToUInt16(dr["MASKZONA_A"], 0);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.MaskZona_B = general.ConvertiToUInt16(dr["MASKZONA_B"], 0);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.PointMask = general.ConvertiToUInt16(dr["POINTMASK"], 0);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.FollowSignal = general.ConvertiToByte(dr["FOLLOWSIGNAL"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.Zona_A = general.ConvertiToByte(dr["ZONA_A"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.Zona_B = general.ConvertiToByte(dr["ZONA_B"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.Zona_C = general.ConvertiToByte(dr["ZONA_C"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.Group1 = general.ConvertiToByte(dr["GROUP_1"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.Group2 = general.ConvertiToByte(dr["GROUP_2"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.Group3 = general.ConvertiToByte(dr["GROUP_3"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.PointTrigger = general.ConvertiToByte(dr["POINTTRIGGER"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.Logica.LoopTrigger = general.ConvertiToByte(dr["LOOPTRIGGER"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.IDEventoDa = general.ConvertiToByte(dr["IDEVENTODA"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.IDEventoA = general.ConvertiToByte(dr["IDEVENTOA"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.ZonaDa = general.ConvertiToByte(dr["ZONADA"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.ZonaA = general.ConvertiToByte(dr["ZONAA"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.LoopPunto = general.ConvertiToByte(dr["LOOPPUNTO"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.PuntoDa = general.ConvertiToByte(dr["PUNTODA"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.PuntoA = general.ConvertiToByte(dr["PUNTOA"]);
                    // DACENTRALI is the only activation field read as a 32-bit value.
                    schedatelefonica[centrale].AzioneTelefonica[prog].attivazione.xEvento.DaCentrali = general.ConvertiToUInt32(dr["DACENTRALI"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].CIDClassCode = general.ConvertiToByte(dr["CIDCLASSCODE"]);
                    // Each event-code column is trimmed and, if not empty, must be exactly one
                    // character, because Convert.ToChar(string) throws on any other length. A
                    // blank column leaves the existing character in place instead of clearing it.
                    if (dr["CODEV0"].ToString().Trim() != "") schedatelefonica[centrale].AzioneTelefonica[prog].CodiceEvento[0] = Convert.ToChar(dr["CODEV0"].ToString().Trim());
                    if (dr["CODEV1"].ToString().Trim() != "") schedatelefonica[centrale].AzioneTelefonica[prog].CodiceEvento[1] = Convert.ToChar(dr["CODEV1"].ToString().Trim());
                    if (dr["CODEV2"].ToString().Trim() != "") schedatelefonica[centrale].AzioneTelefonica[prog].CodiceEvento[2] = Convert.ToChar(dr["CODEV2"].ToString().Trim());
                    if (dr["CODEV3"].ToString().Trim() != "") schedatelefonica[centrale].AzioneTelefonica[prog].CodiceEvento[3] = Convert.ToChar(dr["CODEV3"].ToString().Trim());
                    schedatelefonica[centrale].AzioneTelefonica[prog].Opzioni = general.ConvertiToByte(dr["OPZIONI"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].Trigger = general.ConvertiToByte(dr["TRIGGER"]);
                    schedatelefonica[centrale].AzioneTelefonica[prog].MaskMessaggiVocali = general.ConvertiToByte(dr["MASKMESSAGGIVOC"]);
                    // Rebuilds MaskNumeri from the four byte columns written by the save, low byte
                    // first. For example, 0x78, 0x56, 0x34 and 0x12 give 0x12345678. Each part is
                    // widened to UInt32 before the shift, so the shift by 24 keeps the top byte.
                    schedatelefonica[centrale].AzioneTelefonica[prog].MaskNumeri = (UInt32)general.ConvertiToUInt32(dr["NEW_FIELD_1"]) | (UInt32)(general.ConvertiToUInt32(dr["NEW_FIELD_2"]) << 8) | (UInt32)(general.ConvertiToUInt32(dr["NEW_FIELD_3"]) << 16) | (UInt32)(general.ConvertiToUInt32(dr["NEW_FIELD_4"]) << 24);
                }

                // No row has been modified since Fill, so no statement is sent; the commit just
                // closes the transaction.
                fbMasterAdapterFor.Update(ds, "SP_SCHEDATEL_AZTEL");
                fbTransactionFor.Commit();
            }
            catch (Exception e)
            {
                // The rollback ends the read transaction, but any array fields already filled from
                // earlier rows stay changed.
                if (fbTransactionFor != null) fbTransactionFor.Rollback();
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #endregion
    }
}
