/*
 * Loads and saves, for one serial number, the per-centrale call settings and the software-data
 * tree held in Firebird tables. Each method opens a transaction on the caller's connection, fills
 * a DataSet through a data adapter, copies between rows and the passed structures, calls Update
 * and commits. On any exception it rolls back and shows the message in a message box, so the
 * caller gets no error back. Loading relies on rows sorted by centrale and progressive, and saving
 * writes tree slots until the first one whose three fields are all 255.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;

namespace Centrale2 {
    public partial class database {
        /// <summary>
        /// carica i call center
        /// </summary>
        public void LoadSchedaTelefonica_Calls(long seriale,FbConnection miaConn, byte centrale ,ref general.T_SchedaTelefonica[] schedatelefonica) {
            int zz;
            FbCommand miaSelect = null;
            DataSet miods = new DataSet();
            FbDataAdapter miada = null;
            FbCommandBuilder micom = null;
            FbTransaction miaTran = null;

            try {

                // The select, the adapter Update and the commit all run in this one transaction,
                // so the rollback in the catch undoes them together.
                miaTran = miaConn.BeginTransaction();

                miaSelect = new FbCommand("SELECT * FROM SP_SCHEDATEL_CALLS WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, miaTran);
                miaSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miaSelect.Parameters.Add("@centrale", FbDbType.Integer).Value = centrale;

                miada = new FbDataAdapter(miaSelect);
                // The command builder generates the insert, update and delete commands that the
                // adapter's Update call needs.
                micom = new FbCommandBuilder(miada);

                miada.Fill(miods, "SP_SCHEDATEL_CALLS");

                DataRow miaRiga;
                for (zz = 0; zz < (miods.Tables["SP_SCHEDATEL_CALLS"].Rows.Count); zz++) {
                    miaRiga = miods.Tables["SP_SCHEDATEL_CALLS"].Rows[zz];

                    // PROGRESSIVO picks the slot in both call arrays. A value outside their range
                    // throws, which is caught below; slots already written stay changed, because
                    // the arrays are filled in place.
                    Int16 progressivoTel = myLib.general.ConvertiToInt16(miaRiga["PROGRESSIVO"]);

                    //strutture comuni per tutti i modelli
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].CodiceCliente = myLib.general.ConvertiToString(miaRiga["CE_CODICECLIENTE"]);
                    // The columns CE_CODEV0 to CE_CODEV3 map to event-code indices 0 to 3.
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].CodiceEvento[0] = myLib.general.ConvertiToByte(miaRiga["CE_CODEV0"]);
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].CodiceEvento[1] = myLib.general.ConvertiToByte(miaRiga["CE_CODEV1"]);
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].CodiceEvento[2] = myLib.general.ConvertiToByte(miaRiga["CE_CODEV2"]);
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].CodiceEvento[3] = myLib.general.ConvertiToByte(miaRiga["CE_CODEV3"]);
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].NumeroTelefonico = myLib.general.ConvertiToString(miaRiga["CE_NUMEROTEL"]);
                    // The emergency-alarm protocol is read as a 16-bit value with 0 as the second
                    // argument, while the lost-centrale protocol further down is read as a byte.
                    schedatelefonica[centrale].CallEmergencyAlarm[progressivoTel].Protocollo = myLib.general.ConvertiToUInt16(miaRiga["CE_PROTOCOLLO"],0);

                    //strutture comuni per tutti i modelli
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].CodiceCliente = myLib.general.ConvertiToString(miaRiga["CL_CODICECLIENTE"]);
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].CodiceEvento[0] = myLib.general.ConvertiToByte(miaRiga["CL_CODEV0"]);
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].CodiceEvento[1] = myLib.general.ConvertiToByte(miaRiga["CL_CODEV1"]);
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].CodiceEvento[2] = myLib.general.ConvertiToByte(miaRiga["CL_CODEV2"]);
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].CodiceEvento[3] = myLib.general.ConvertiToByte(miaRiga["CL_CODEV3"]);
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].NumeroTelefonico = myLib.general.ConvertiToString(miaRiga["CL_NUMEROTEL"]);
                    schedatelefonica[centrale].CallLostCentrale[progressivoTel].Protocollo = myLib.general.ConvertiToByte(miaRiga["CL_PROTOCOLLO"]);
                }

                // Pushes any DataSet changes back through the builder's commands before the
                // commit.
                miada.Update(miods, "SP_SCHEDATEL_CALLS");

                miaTran.Commit();
            } catch (Exception ex) {
                // BeginTransaction can itself throw, leaving miaTran null, so the rollback is
                // guarded.
                if (miaTran != null)
                    miaTran.Rollback();
                // The error is only shown, so the caller cannot tell a failed load from a complete
                // one.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// carica il treeview associato al seriale 
        /// </summary>
        public void LoadSwData(long seriale, FbConnection miaConn, ref general.T_SoftData swdata) {
            FbCommand miaSelect = null;
            DataSet miods = new DataSet();
            FbDataAdapter miada = null;
            FbCommandBuilder micom = null;
            FbTransaction miaTran = null;

            try {
                miaTran = miaConn.BeginTransaction();

                // Sorting by CENTRALE then PROGRESSIVO keeps each centrale's rows together, which
                // the k counter below depends on.
                miaSelect = new FbCommand("SELECT * FROM SP_SWDATA WHERE NUMEROSERIE = @seriale ORDER BY CENTRALE,PROGRESSIVO", miaConn, miaTran);
                miaSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;

                miada = new FbDataAdapter(miaSelect);
                micom = new FbCommandBuilder(miada);

                miada.Fill(miods, "SP_SWDATA");

                DataRow miaRiga;
                // nCent starts at 0, so rows for centrale 0 need no reset, and any other first
                // centrale resets k. For example, rows with centrale 0, 0, 1 get k values 0, 1,
                // then 0.
                byte nCent = 0;
                int k = 0;
                for (int progressivo = 0; progressivo < miods.Tables["SP_SWDATA"].Rows.Count; progressivo++ ) {
                    miaRiga = miods.Tables["SP_SWDATA"].Rows[progressivo];

                    byte nCentAct = myLib.general.ConvertiToByte(miaRiga["CENTRALE"]);

                    //se cambia il numero di centrale, viato che scrivo le righe ordinandole per CENTRALE e progressivo
                    //reinizializzo a 0 il contatore delle righe del treeview
                    if (nCentAct != nCent) {
                        nCent = nCentAct;
                        k = 0;
                    }
                    
                    // k is the row's position within its centrale, not the stored PROGRESSIVO
                    // value, so gaps in PROGRESSIVO are closed up. Slots after the last loaded row
                    // keep whatever they held before.
                    swdata.SwData[nCentAct].SwDataTree[k].liv = myLib.general.ConvertiToByte(miaRiga["LIV"]);
                    swdata.SwData[nCentAct].SwDataTree[k].ord = myLib.general.ConvertiToByte(miaRiga["ORD"]);
                    swdata.SwData[nCentAct].SwDataTree[k].sel = myLib.general.ConvertiToByte(miaRiga["SEL"]);
                    k++;
                }

                miada.Update(miods, "SP_SWDATA");

                miaTran.Commit();
            } catch (Exception ex) {
                if (miaTran != null)
                    miaTran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// salva i dati relativi al CENTRALE x ordinati per progressivo
        /// </summary>
        public void SaveSwData(long seriale1,long seriale2, FbConnection miaConn, byte nCent, general.T_SoftData swdata) {
            FbCommand miaSelect = null;
            DataSet miods = new DataSet();
            FbDataAdapter miada = null;
            FbCommandBuilder micom = null;
            FbTransaction miaTran = null;

            try {
                miaTran = miaConn.BeginTransaction();
                //cancello se non primo inserimento
                if (seriale1 != -1) {
                    // Old rows are deleted under seriale1, while new rows are written under
                    // seriale2. When the two differ, the centrale's tree moves to another serial.
                    // A seriale1 of -1 skips the delete.
                    miaSelect = new FbCommand("DELETE FROM SP_SWDATA WHERE NUMEROSERIE = @seriale AND CENTRALE = @nCent", miaConn, miaTran);
                    miaSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaSelect.Parameters.Add("@nCent", FbDbType.Integer).Value = nCent;
                    miaSelect.ExecuteNonQuery();
                }

                // The fill gives the DataSet the table's schema for NewRow. When seriale1 equals
                // seriale2, the rows were just deleted, so it starts empty.
                miaSelect = new FbCommand("SELECT * FROM SP_SWDATA WHERE NUMEROSERIE = @seriale AND CENTRALE = @nCent", miaConn, miaTran);
                miaSelect.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaSelect.Parameters.Add("@nCent", FbDbType.Integer).Value = nCent;

                miada = new FbDataAdapter(miaSelect);
                micom = new FbCommandBuilder(miada);

                miada.Fill(miods, "SP_SWDATA");

                DataRow miaRiga;
                // k renumbers PROGRESSIVO from 0 for the saved rows.
                int k= 0;
                // At most 3000 slots are scanned. A tree array shorter than the scan reaches
                // throws, and the catch rolls back the delete as well.
                for (int zz = 0; zz < 3000; zz++) {
                    // A slot counts as used unless liv, ord and sel are all 255. The first such
                    // empty slot ends the save, so later slots are not written. For example, with
                    // slots 0 and 1 used and slot 2 empty, rows with PROGRESSIVO 0 and 1 are
                    // inserted, then the commit runs.
                    if (swdata.SwData[nCent].SwDataTree[zz].liv != 255 ||
                        swdata.SwData[nCent].SwDataTree[zz].ord != 255 ||
                        swdata.SwData[nCent].SwDataTree[zz].sel != 255) {
                        
                        miaRiga = miods.Tables["SP_SWDATA"].NewRow();
                        miaRiga["NUMEROSERIE"] = seriale2;
                        miaRiga["CENTRALE"] = nCent;                        
                        miaRiga["PROGRESSIVO"] = k;
                        miaRiga["LIV"] = swdata.SwData[nCent].SwDataTree[zz].liv;
                        miaRiga["ORD"] = swdata.SwData[nCent].SwDataTree[zz].ord;
                        miaRiga["SEL"] = swdata.SwData[nCent].SwDataTree[zz].sel;
                        
                        miods.Tables["SP_SWDATA"].Rows.Add(miaRiga);

                        k++;
                    } else {
                        // This early exit does the same Update and commit as the end of the
                        // method.
                        miada.Update(miods, "SP_SWDATA");
                        miaTran.Commit();
                        return;
                    }
                }
                // Reached only when all 3000 slots hold data.
                miada.Update(miods, "SP_SWDATA");
                miaTran.Commit();
            } catch (Exception ex) {
                // The rollback also undoes the delete, so the old rows stay in place when an
                // insert fails.
                if (miaTran != null)
                    miaTran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }        
        }
    }
}
