/*
 * Copies panel configuration between arrays owned by the caller and Firebird tables keyed by a
 * serial number (NUMEROSERIE): LED boards, shared-zone link groups, and expansion modules with
 * their six line programs. Save methods run in one transaction on the given connection. They
 * delete rows under an old serial unless it is -1, stage new rows, write them under a new serial
 * and commit. Load methods place each row in the array slot named by that row's index columns and
 * leave other slots unchanged. Exceptions are rolled back where a transaction exists and shown in
 * a message box, not rethrown, so callers get no failure signal.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;


namespace Centrale2
{
    public partial class database
    {
        //********************************************************************
        #region LED
        //********************************************************************
        public void LoadLed2(Int64 seriale, FbConnection miaConn, ref general.T_SchedeLed[] led, byte nCent)
        {
            // Reads the LED board rows of panel nCent for a serial and writes enrollment, monitor
            // flag and description into led[nCent].SchedeLed[repeater]. The connection must
            // already be open, since BeginTransaction on a closed one throws and ends in the
            // catch.
            FbCommand myCommand = null;

            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;

            try
            {
                // The SELECT, the fill and the update all run under this transaction, so the
                // commit or rollback below covers them together.
                tr = miaConn.BeginTransaction();
                myCommand = new FbCommand("SELECT * FROM SP_LED_VM WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @nCent", miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCommand.Parameters.Add("@nCent", FbDbType.Integer).Value = nCent;
                adp = new FbDataAdapter(myCommand);
                // The builder derives insert, update and delete commands from the SELECT * so that
                // adp.Update can write the filled table back; the same adapter-plus-builder
                // pattern recurs in the other transactional methods here.
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_LED_VM");
                //Legge coordinate schede
                DataRow row;
                // Every row matches PROGRESSIVO = nCent, so p below always equals nCent; when no
                // row matches, led is left unchanged.
                for (int i = 0; i < mydataset.Tables["SP_LED_VM"].Rows.Count; i++)
                {
                    row = mydataset.Tables["SP_LED_VM"].Rows[i];
                    // A PROGRESSIVO or NUMEROREPEATER outside the array bounds throws
                    // IndexOutOfRangeException. That rolls back, but values already copied from
                    // earlier rows stay in led.
                    Int32 p = myLib.general.ConvertiToInt16(row["PROGRESSIVO"]);
                    Int32 rep = myLib.general.ConvertiToInt16(row["NUMEROREPEATER"]);
                  
                    // Enrolled takes the byte value of NEW_FIELD_1 when it parses, otherwise 128.
                    // Example: "7" gives 7. "300" exceeds a byte and "abc" is no number, so both
                    // fail TryParse and give 128. A database NULL arrives as DBNull, whose
                    // ToString is empty, so it also ends as 128.
                    if (row["NEW_FIELD_1"] != null)
                        if (row["NEW_FIELD_1"] != "")
                        {
                            byte x = 0;
                            if (byte.TryParse(row["NEW_FIELD_1"].ToString(),out x))
                            {
                                led[p].SchedeLed[rep].Enrolled = x; 
                            }
                            else led[p].SchedeLed[rep].Enrolled = 128;
                        }
                        else
                            led[p].SchedeLed[rep].Enrolled = 128;
                    else
                        led[p].SchedeLed[rep].Enrolled = 128; 

                    led[p].SchedeLed[rep].ViewMonitor = myLib.general.ConvertiToByte(row["VIEWMONITOR"]);
                    led[p].SchedeLed[rep].Description = myLib.general.ConvertiToString(row["DESCRIZIONE"]);
                }
                adp.Update(mydataset, "SP_LED_VM");
                tr.Commit();
            }
            catch (Exception ex)
            {
                // tr stays null when BeginTransaction itself failed, so the rollback is only
                // attempted once a transaction exists.
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }  
        //********************************************************************
        public void LoadLed_Dettaglio(Int64 seriale, FbConnection miaConn, byte numCent, byte numrep, ref general.T_SchedeLed[] led)
        {
            // Reads the per-LED details of repeater board numrep on panel numCent into
            // led[numCent].SchedeLed[numrep].SchedaLed[NUMEROLED]. Unlike LoadLed2, it opens no
            // explicit transaction and writes nothing back.
            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            try
            {
                //Legge coordinate schede
                adp = new FbDataAdapter("SELECT * FROM SP_LED WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @numCent AND NUMEROREPEATER = @numrep", miaConn);
                // These parameters carry no explicit FbDbType, so the provider infers their types
                // from the Int64 and byte arguments.
                adp.SelectCommand.Parameters.Add("@seriale", seriale);
                adp.SelectCommand.Parameters.Add("@numCent", numCent);
                adp.SelectCommand.Parameters.Add("@numrep", numrep);
                
                adp.Fill(mydataset, "SP_LED");
                //
                DataRow row;
                for (int i = 0; i < mydataset.Tables["SP_LED"].Rows.Count; i++)
                {
                    row = mydataset.Tables["SP_LED"].Rows[i];
                    // NUMEROLED picks the slot. A value outside SchedaLed's bounds throws and the
                    // catch shows the message, with the LEDs of earlier rows already written.
                    Int32 p = myLib.general.ConvertiToInt16(row["NUMEROLED"]);

                    led[numCent].SchedeLed[numrep].SchedaLed[p].Mask = myLib.general.ConvertiToUInt16(row["MASK"], 0);
                    led[numCent].SchedeLed[numrep].SchedaLed[p].Type = myLib.general.ConvertiToByte(row["POINT"]);
                    led[numCent].SchedeLed[numrep].SchedaLed[p].Point = myLib.general.ConvertiToByte(row["TYPE"]);
                    
                }
                adp.Dispose();
            }
            catch (Exception ex)
            {
                // There is no transaction to undo here, so a failure only produces the message
                // box.
                MessageBox.Show(ex.Message);
            }
        }

        //********************************************************************
        #endregion
        //********************************************************************

        //********************************************************************
        #region LINKZONE

        //********************************************************************
        public void SaveZoneConcidenti(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.T_LinkZoneCondivise[] link)
        {
            // Rewrites the shared-zone links for a serial in one transaction. When seriale1 is not
            // -1, it deletes the headers (SP_ZONE_LINK) and pairs (SP_ZONE_LINK_ROW) of seriale1,
            // then writes 60 headers and their non-empty pairs under seriale2. Passing the same
            // serial twice replaces a configuration in place; different serials move it to
            // seriale2.
            FbCommand myCommand = null;

            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();
                //Cancellazione vecchio
                if (seriale1 != -1)
                {
                    // Both tables are cleared before anything is written, so the new rows are not
                    // mixed with rows from the previous save of that serial.
                    myCommand = new FbCommand("DELETE FROM SP_ZONE_LINK WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();

                    myCommand = new FbCommand("DELETE FROM SP_ZONE_LINK_ROW WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                //Inserimento nuovo
                myCommand = new FbCommand("SELECT * FROM SP_ZONE_LINK WHERE NUMEROSERIE = @seriale", miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adp = new FbDataAdapter(myCommand);
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_ZONE_LINK");
                DataRow row;
                // link must hold at least 60 groups with at least 30 pairs each. A shorter array
                // throws IndexOutOfRangeException and the whole save rolls back.
                for (int i = 0; i < 60; i++)
                {
                    // Header rows are only staged in the DataTable and reach the database at
                    // adp.Update, after the pair rows inserted directly below. The shared
                    // transaction makes both visible together at commit.
                    row = mydataset.Tables["SP_ZONE_LINK"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMLINK"] = i;
                    // Every one of the 60 groups gets a header with its description, even when
                    // none of its pairs is filled.
                    row["DESCRIZIONE"] = link[i].Descrizione;
                    mydataset.Tables["SP_ZONE_LINK"].Rows.Add(row);
                    for(int j=0; j<30; j++)
                        if (link[i].Link[j].Panel != 255 && link[i].Link[j].Zona != 255)
                        {
                            string sql = "INSERT INTO SP_ZONE_LINK_ROW (NUMEROSERIE, NUMLINK, NUMROW, NUMCENTRALE, NUMZONA) VALUES(@seriale, @numlink, @numrow, @numcentrale, @numzona)";
                            // A fresh command for each pair binds the current i, j, panel and
                            // zone. NUMROW keeps the slot index j, so loading restores each pair
                            // to the position it came from.
                            myCommand = new FbCommand(sql, miaConn, tr);
                            myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                            myCommand.Parameters.Add("@numlink", FbDbType.Integer).Value = i;
                            myCommand.Parameters.Add("@numrow", FbDbType.Integer).Value = j;
                            myCommand.Parameters.Add("@numcentrale", FbDbType.Integer).Value = link[i].Link[j].Panel;
                            myCommand.Parameters.Add("@numzona", FbDbType.Integer).Value = link[i].Link[j].Zona;
                            myCommand.ExecuteNonQuery();
                        }
                }
                adp.Update(mydataset, "SP_ZONE_LINK");
                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }

        }
        //********************************************************************
        public void LoadZoneConcidenti(Int64 seriale, FbConnection miaConn, ref general.T_LinkZoneCondivise[] link)
        {
            // Fills link from the stored groups of one serial. Nothing is cleared first, so slots
            // without a stored pair keep whatever the caller's array held.
            FbCommand myCommand = null;
            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;

            try
            {
                tr = miaConn.BeginTransaction();
                string sql = "";
                // The inner join returns one row per stored pair, so a group with a header but no
                // pairs brings back nothing, not even its description. Filtering NUMEROSERIE on
                // both tables keeps the join within one configuration. The ORDER BY only fixes the
                // sequence, since each row is placed by its own indices.
                sql = "SELECT SP_ZONE_LINK.DESCRIZIONE, SP_ZONE_LINK_ROW.NUMLINK, SP_ZONE_LINK_ROW.NUMROW, SP_ZONE_LINK_ROW.NUMCENTRALE, SP_ZONE_LINK_ROW.NUMZONA ";
                sql += "FROM SP_ZONE_LINK INNER JOIN SP_ZONE_LINK_ROW  ON SP_ZONE_LINK.NUMLINK=SP_ZONE_LINK_ROW.NUMLINK ";
                sql += "WHERE SP_ZONE_LINK.NUMEROSERIE = @seriale AND SP_ZONE_LINK_ROW.NUMEROSERIE = @seriale ORDER BY SP_ZONE_LINK_ROW.NUMLINK, SP_ZONE_LINK_ROW.NUMROW";
                myCommand = new FbCommand(sql, miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                adp = new FbDataAdapter(myCommand);
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_ZONE_LINK");
                //
                DataRow row;
                // Tables[0] and Tables["SP_ZONE_LINK"] are the same table, because Fill created
                // only this one.
                for (int i = 0; i < mydataset.Tables[0].Rows.Count; i++)
                {
                    row = mydataset.Tables["SP_ZONE_LINK"].Rows[i];
                    // NUMLINK and NUMROW are the indices written by SaveZoneConcidenti (0–59 and
                    // 0–29), so each pair lands back in the slot it was saved from.
                    int x = myLib.general.ConvertiToByte(row["NUMLINK"]);
                    int y = myLib.general.ConvertiToByte(row["NUMROW"]);

                    // The description is reassigned for every pair row of a group, and all those
                    // rows carry the same header value.
                    link[x].Descrizione = myLib.general.ConvertiToString(row["DESCRIZIONE"]);
                    link[x].Link[y].Panel = myLib.general.ConvertiToByte(row["NUMCENTRALE"]);
                    link[x].Link[y].Zona = myLib.general.ConvertiToByte(row["NUMZONA"]);
                }

                adp.Update(mydataset, "SP_ZONE_LINK");
                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        //********************************************************************
        #region EXPIO
        //********************************************************************
        public void SaveExpIO(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.T_ExpansionlOPrg[] expio, general.T_PanelConfiguration[] panelConfiguration)
        {
            // Stores one header record per expansion module for a serial. It deletes seriale1's
            // rows unless that is -1, then inserts a row for each of the first 30 slots whose
            // panel is present and whose module is enrolled.
            FbCommand myCommand;
            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;

            try
            {
                tr = miaConn.BeginTransaction();
                //Cancellazione vecchio
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM SP_EXPIO WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                //Inserimento nuovo
                myCommand = new FbCommand("SELECT * FROM SP_EXPIO WHERE NUMEROSERIE = @seriale", miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adp = new FbDataAdapter(myCommand);
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_EXPIO");
                DataRow row;
                // Both arrays need at least 30 entries. The slot index i is saved as PROGRESSIVO,
                // which LoadExpIO uses to put the row back.
                for (int i = 0; i < 30; i++)
                {
                    // A slot that fails either condition gets no row, so after loading its expio
                    // entry keeps the caller's previous values.
                    if (panelConfiguration[i].IsPresente == true)
                    {
                        //******************                        
                        //inserimento per crossref. in Exp e Led
                        if (expio[i].Enrolled == true)
                        {
                            //******************
                            row = mydataset.Tables["SP_EXPIO"].NewRow();
                            row["NUMEROSERIE"] = seriale2;
                            row["PROGRESSIVO"] = i;
                            // DESCRIZIONE keeps at most 20 characters: a 25-character text is
                            // saved as its first 20, and shorter text as it is. A null Descrizione
                            // throws on Length and rolls the save back.
                            if (expio[i].Descrizione.Length > 20)
                                row["DESCRIZIONE"] = expio[i].Descrizione.Substring(0, 20);
                            else
                                row["DESCRIZIONE"] = expio[i].Descrizione;
                            // ENROLLED is always true at this point, because only enrolled modules
                            // get past the check above.
                            row["ENROLLED"] = expio[i].Enrolled;
                            row["ENABLED"] = expio[i].Enabled;
                            mydataset.Tables["SP_EXPIO"].Rows.Add(row);
                        }
                    }
                }
                adp.Update(mydataset, "SP_EXPIO");
                tr.Commit();

            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                // The method returns normally after the message box, so a failed save looks like a
                // completed call to the caller.
                MessageBox.Show(ex.Message);
            }

        }
        //********************************************************************
        public void SaveExpIOLine(Int64 seriale1, Int64 seriale2, FbConnection miaConn, byte numCentrale, general.T_ExpansionlOPrg[] expio)
        {
            // Stores the six line programs of module numCentrale for a serial. It deletes that
            // module's rows under seriale1 unless that is -1, then writes all six lines under
            // seriale2. Rows of other modules are untouched, because both statements also filter
            // on CENTRALE.
            FbCommand myCommand;
            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();
                //Cancellazione vecchio
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM SP_EXPIOLINE WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, tr);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.Parameters.Add("@centrale", FbDbType.Integer).Value = numCentrale;
                    myCommand.ExecuteNonQuery();
                }
                //Inserimento nuovo
                myCommand = new FbCommand("SELECT * FROM SP_EXPIOLINE WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myCommand.Parameters.Add("@centrale", FbDbType.Integer).Value = numCentrale;
                adp = new FbDataAdapter(myCommand);
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_EXPIOLINE");
                //Inserimento in tabella
                DataRow row;
                // All six lines are written whatever their tipology, each with both the BI_
                // (input) and BN_ (NAC) field groups filled, so LinePrg of expio[numCentrale]
                // needs at least six entries.
                for (int i = 0; i < 6; i++)
                {
                    row = mydataset.Tables["SP_EXPIOLINE"].NewRow();
                    row["CENTRALE"] = numCentrale;
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMLINE"] = i;

                    // Each column maps one field, and LoadExpIOLine reads the same columns back,
                    // so a renamed column or field needs a change in both methods.
                    row["TIPOLOGY"] = expio[numCentrale].LinePrg[i].tipology;
                    //nac
                    row["BI_ALLZONES"] = expio[numCentrale].LinePrg[i].ByInput.AllZones;
                    row["BI_DESCRIZIONE"] = expio[numCentrale].LinePrg[i].ByInput.Descrizione;
                    row["BI_GROUP1"] = expio[numCentrale].LinePrg[i].ByInput.Group1;
                    row["BI_GROUP2"] = expio[numCentrale].LinePrg[i].ByInput.Group2;
                    row["BI_GROUP3"] = expio[numCentrale].LinePrg[i].ByInput.Group3;
                    row["BI_INPUTOPTION"] = expio[numCentrale].LinePrg[i].ByInput.InputOption;
                    row["BI_MASKGROUP1"] = expio[numCentrale].LinePrg[i].ByInput.MaskGroup1;
                    row["BI_MASKGROUP2"] = expio[numCentrale].LinePrg[i].ByInput.MaskGroup2;
                    row["BI_MASKGROUP3"] = expio[numCentrale].LinePrg[i].ByInput.MaskGroup3;
                    row["BI_MASKPANEL"] = expio[numCentrale].LinePrg[i].ByInput.MaskPanel;
                    row["BI_MASKZONA_A"] = expio[numCentrale].LinePrg[i].ByInput.MaskZona_A;
                    row["BI_MASKZONA_B"] = expio[numCentrale].LinePrg[i].ByInput.MaskZona_B;
                    row["BI_SPECIALACTION"] = expio[numCentrale].LinePrg[i].ByInput.SpecialAction;
                    row["BI_TIPOLOGY"] = expio[numCentrale].LinePrg[i].ByInput.Tipology;
                    row["BI_ZONA_A"] = expio[numCentrale].LinePrg[i].ByInput.Zona_A;
                    row["BI_ZONA_B"] = expio[numCentrale].LinePrg[i].ByInput.Zona_B;
                    row["BI_ZONA_C"] = expio[numCentrale].LinePrg[i].ByInput.Zona_C;

                    row["BN_DESCRIZIONE"] = expio[numCentrale].LinePrg[i].ByNac.Descrizione;
                    row["BN_ENDURANCE"] = expio[numCentrale].LinePrg[i].ByNac.Endurance;
                    row["BN_FOLLOWSIGNAL"] = expio[numCentrale].LinePrg[i].ByNac.FollowSignal;
                    row["BN_GROUP1"] = expio[numCentrale].LinePrg[i].ByNac.Group1;
                    row["BN_GROUP2"] = expio[numCentrale].LinePrg[i].ByNac.Group2;
                    row["BN_GROUP3"] = expio[numCentrale].LinePrg[i].ByNac.Group3;
                    row["BN_GROUPPATTERN"] = expio[numCentrale].LinePrg[i].ByNac.GroupPattern;
                    row["BN_LOOPTRIGGER"] = expio[numCentrale].LinePrg[i].ByNac.LoopTrigger;
                    row["BN_MASKPATTERN"] = expio[numCentrale].LinePrg[i].ByNac.MaskPattern;
                    row["BN_OUTMASKPANEL"] = expio[numCentrale].LinePrg[i].ByNac.OutMaskPanel;
                    row["BN_OUTMASKZONA_A"] = expio[numCentrale].LinePrg[i].ByNac.OutMaskZona_A;
                    row["BN_OUTMASKZONA_B"] = expio[numCentrale].LinePrg[i].ByNac.OutMaskZona_B;
                    row["BN_OUTPUTOPTION"] = expio[numCentrale].LinePrg[i].ByNac.OutputOption;
                    row["BN_POINTMASK"] = expio[numCentrale].LinePrg[i].ByNac.PointMask;
                    row["BN_POINTTRIGGER"] = expio[numCentrale].LinePrg[i].ByNac.PointTrigger;
                    row["BN_ZONA_A"] = expio[numCentrale].LinePrg[i].ByNac.Zona_A;
                    row["BN_ZONA_B"] = expio[numCentrale].LinePrg[i].ByNac.Zona_B;
                    row["BN_ZONA_C"] = expio[numCentrale].LinePrg[i].ByNac.Zona_C;

                    mydataset.Tables["SP_EXPIOLINE"].Rows.Add(row);
                }
                adp.Update(mydataset, "SP_EXPIOLINE");
                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        //********************************************************************
        public void LoadExpIO(Int64 seriale, FbConnection miaConn, ref general.T_ExpansionlOPrg[] expio)
        {
            // Copies the description and flags of each stored module of a serial into
            // expio[PROGRESSIVO]; slots without a row are left as they were.
            FbCommand myCommand;
            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();
                myCommand = new FbCommand("SELECT * FROM SP_EXPIO WHERE NUMEROSERIE = @seriale", miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                adp = new FbDataAdapter(myCommand);
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_EXPIO");
                DataRow row;
                for (int i = 0; i < mydataset.Tables["SP_EXPIO"].Rows.Count; i++)
                {
                    row = mydataset.Tables["SP_EXPIO"].Rows[i];
                    // PROGRESSIVO is the slot index written by SaveExpIO (0–29). A value beyond
                    // expio's length throws, and the catch rolls back with earlier slots already
                    // overwritten.
                    Int32 p = myLib.general.ConvertiToInt16(row["PROGRESSIVO"]);
                    expio[p].Descrizione = myLib.general.ConvertiToString(row["DESCRIZIONE"]);
                    expio[p].Enabled = myLib.general.ConvertiToBoolean(row["ENABLED"]);
                    expio[p].Enrolled = myLib.general.ConvertiToBoolean(row["ENROLLED"]);
                }
                adp.Update(mydataset, "SP_EXPIO");
                tr.Commit();

            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }

        }
        //********************************************************************
        public void LoadExpIOLine(Int64 seriale, FbConnection miaConn, byte numCentrale, ref general.T_ExpansionlOPrg[] expio)
        {
            // Reverses SaveExpIOLine for one module: each stored row restores
            // expio[numCentrale].LinePrg[NUMLINE], both its input (BI_) and NAC (BN_) settings.
            FbCommand myCommand;
            DataSet mydataset = new DataSet();
            FbDataAdapter adp = null;
            FbCommandBuilder bld = null;
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();
                myCommand = new FbCommand("SELECT * FROM SP_EXPIOLINE WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, tr);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                myCommand.Parameters.Add("@centrale", FbDbType.Integer).Value = numCentrale;
                adp = new FbDataAdapter(myCommand);
                bld = new FbCommandBuilder(adp);
                adp.Fill(mydataset, "SP_EXPIOLINE");
                //Lettura da database
                DataRow row;
                for (int i = 0; i < mydataset.Tables["SP_EXPIOLINE"].Rows.Count; i++)
                {
                    row = mydataset.Tables["SP_EXPIOLINE"].Rows[i];

                    // NUMLINE is 0–5 as written by SaveExpIOLine. Lines with no stored row keep
                    // their previous settings, and an index outside LinePrg throws into the catch.
                    Int32 p = myLib.general.ConvertiToInt16(row["NUMLINE"]);
                    expio[numCentrale].LinePrg[p].tipology = myLib.general.ConvertiToByte(row["TIPOLOGY"]);
                    //nac
                    expio[numCentrale].LinePrg[p].ByInput.AllZones = myLib.general.ConvertiToUInt16(row["BI_ALLZONES"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.Descrizione = myLib.general.ConvertiToString(row["BI_DESCRIZIONE"]);
                    expio[numCentrale].LinePrg[p].ByInput.Group1 = myLib.general.ConvertiToByte(row["BI_GROUP1"]);
                    expio[numCentrale].LinePrg[p].ByInput.Group2 = myLib.general.ConvertiToByte(row["BI_GROUP2"]);
                    expio[numCentrale].LinePrg[p].ByInput.Group3 = myLib.general.ConvertiToByte(row["BI_GROUP3"]);
                    expio[numCentrale].LinePrg[p].ByInput.InputOption = myLib.general.ConvertiToByte(row["BI_INPUTOPTION"]);
                    expio[numCentrale].LinePrg[p].ByInput.MaskGroup1 = myLib.general.ConvertiToUInt16(row["BI_MASKGROUP1"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.MaskGroup2 = myLib.general.ConvertiToUInt16(row["BI_MASKGROUP2"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.MaskGroup3 = myLib.general.ConvertiToUInt16(row["BI_MASKGROUP3"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.MaskPanel = myLib.general.ConvertiToUInt16(row["BI_MASKPANEL"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.MaskZona_A = myLib.general.ConvertiToUInt16(row["BI_MASKZONA_A"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.MaskZona_B = myLib.general.ConvertiToUInt16(row["BI_MASKZONA_B"], 0);
                    expio[numCentrale].LinePrg[p].ByInput.SpecialAction = myLib.general.ConvertiToByte(row["BI_SPECIALACTION"]);
                    expio[numCentrale].LinePrg[p].ByInput.Tipology = myLib.general.ConvertiToByte(row["BI_TIPOLOGY"]);
                    expio[numCentrale].LinePrg[p].ByInput.Zona_A = myLib.general.ConvertiToByte(row["BI_ZONA_A"]);
                    expio[numCentrale].LinePrg[p].ByInput.Zona_B = myLib.general.ConvertiToByte(row["BI_ZONA_B"]);
                    expio[numCentrale].LinePrg[p].ByInput.Zona_C = myLib.general.ConvertiToByte(row["BI_ZONA_C"]);

                    expio[numCentrale].LinePrg[p].ByNac.Descrizione = myLib.general.ConvertiToString(row["BN_DESCRIZIONE"]);
                    expio[numCentrale].LinePrg[p].ByNac.Endurance = myLib.general.ConvertiToUInt16(row["BN_ENDURANCE"], 0);
                    expio[numCentrale].LinePrg[p].ByNac.FollowSignal = myLib.general.ConvertiToByte(row["BN_FOLLOWSIGNAL"]);
                    expio[numCentrale].LinePrg[p].ByNac.Group1 = myLib.general.ConvertiToByte(row["BN_GROUP1"]);
                    expio[numCentrale].LinePrg[p].ByNac.Group2 = myLib.general.ConvertiToByte(row["BN_GROUP2"]);
                    expio[numCentrale].LinePrg[p].ByNac.Group3 = myLib.general.ConvertiToByte(row["BN_GROUP3"]);
                    expio[numCentrale].LinePrg[p].ByNac.GroupPattern = myLib.general.ConvertiToByte(row["BN_GROUPPATTERN"]);
                    expio[numCentrale].LinePrg[p].ByNac.LoopTrigger = myLib.general.ConvertiToByte(row["BN_LOOPTRIGGER"]);
                    // MaskPattern is the only field here converted to UInt32, while the other
                    // masks go through the UInt16 conversion, so its column and field types must
                    // stay in step with that.
                    expio[numCentrale].LinePrg[p].ByNac.MaskPattern = myLib.general.ConvertiToUInt32(row["BN_MASKPATTERN"]);
                    expio[numCentrale].LinePrg[p].ByNac.OutMaskPanel = myLib.general.ConvertiToUInt16(row["BN_OUTMASKPANEL"], 0);
                    expio[numCentrale].LinePrg[p].ByNac.OutMaskZona_A = myLib.general.ConvertiToUInt16(row["BN_OUTMASKZONA_A"], 0);
                    expio[numCentrale].LinePrg[p].ByNac.OutMaskZona_B = myLib.general.ConvertiToUInt16(row["BN_OUTMASKZONA_B"], 0);
                    expio[numCentrale].LinePrg[p].ByNac.OutputOption = myLib.general.ConvertiToByte(row["BN_OUTPUTOPTION"]);
                    expio[numCentrale].LinePrg[p].ByNac.PointMask = myLib.general.ConvertiToUInt16(row["BN_POINTMASK"], 0);
                    expio[numCentrale].LinePrg[p].ByNac.PointTrigger = myLib.general.ConvertiToByte(row["BN_POINTTRIGGER"]);
                    expio[numCentrale].LinePrg[p].ByNac.Zona_A = myLib.general.ConvertiToByte(row["BN_ZONA_A"]);
                    expio[numCentrale].LinePrg[p].ByNac.Zona_B = myLib.general.ConvertiToByte(row["BN_ZONA_B"]);
                    expio[numCentrale].LinePrg[p].ByNac.Zona_C = myLib.general.ConvertiToByte(row["BN_ZONA_C"]);
                }
                adp.Update(mydataset, "SP_EXPIOLINE");
                // Commit ends the transaction opened above; both paths, commit or rollback, leave
                // the connection without an active transaction for the next call.
                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        //********************************************************************
        #endregion
        //********************************************************************
    }
}
