using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Elimina il ricevitore vecchio e inserisce il nuovo
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>        
        /// <param name="_ram"></param>        
        public void SaveViaradio(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;
            // Held only so the builder exists while the adapter updates; creating it attaches it
            // to the adapter, which then derives its INSERT statement from the SELECT text.
            FbCommandBuilder cmdCoppieUpd = null;
            FbTransaction myTrans = null;

            try
            {
                // A transaction can only be begun on an open connection, so `miaConn` must already
                // be open; the DELETE and SELECT below are both bound to `myTrans`, so removing
                // the old serial and adding the new one succeed or fail together.
                myTrans = miaConn.BeginTransaction();

                #region ELIMINA I RICEVITORI
                // -1 marks "no previous serial": nothing is deleted and the new row is only added.
                // Otherwise every row carrying `seriale1` is removed, whatever its `PROGRESSIVO`.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                } 
                #endregion

                #region INSERISCI RICEVITORI
                // The SELECT is run mainly to give the `DataTable` its columns for `NewRow` and to
                // let the command builder produce the INSERT. Rows already stored for `seriale2`
                // are loaded with state Unchanged, so `Update` leaves them untouched. When
                // `seriale1` equals `seriale2`, the DELETE above has already removed them inside
                // this transaction and the table arrives empty.
                myCommand = new FbCommand("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;                
                myCommand2 = new FbDataAdapter(myCommand);
                // Without this builder the adapter has no InsertCommand, and `Update` on the added
                // row below would throw instead of inserting.
                cmdCoppieUpd = new FbCommandBuilder(myCommand2);
                myCommand2.Fill(miodataset, "LIVING_VIARADIO");
                DataRow nuovariga;
                nuovariga = miodataset.Tables["LIVING_VIARADIO"].NewRow();
                nuovariga["NUMEROSERIE"] = seriale2;
                // A single row per serial is written here, always at `PROGRESSIVO` 0; the radio
                // interface, type and release come straight from the current `_ram` values.
                nuovariga["PROGRESSIVO"] = 0;
                nuovariga["RADIOINTERFACE"] = _ram.Radiointerface;
                nuovariga["RADIOTYPE"] = _ram.RadioType;
                nuovariga["RADIORELEASE"] = _ram.RadioRelease;
                // Stores the `abilitati` member of `exp_wireless`, not the whole `exp_wireless`
                // value.
                nuovariga["EXP_WIRELESS"] = _ram.exp_wireless.abilitati;
                miodataset.Tables["LIVING_VIARADIO"].Rows.Add(nuovariga);
                // `Update` sends one INSERT for each row in state Added, which here is exactly the
                // one row built above.
                myCommand2.Update(miodataset, "LIVING_VIARADIO");
                #endregion

                // Reached only after both the delete and the insert ran without an exception; only
                // then are they made permanent.
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // `myTrans` is still null when `BeginTransaction` itself threw, so there is
                // nothing to roll back; otherwise the rollback also undoes a DELETE that already
                // ran.
                if (myTrans != null)
                    myTrans.Rollback();

                // The exception is not rethrown, so the caller continues as if the call had
                // returned normally.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Caricamento dei dati di programmazione del ricevitore radio
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadPrgChiaviRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;

            try
            {
                // No transaction is used for reading; `Fill` opens the connection itself if it is
                // closed and puts it back in its previous state afterwards.
                myCommand2 = new FbDataAdapter("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                myCommand2.SelectCommand.Parameters.Add("@seriale", seriale);
                myCommand2.Fill(miodataset, "LIVING_PRG_CHIAVI_RICEVITORE");

                // With no rows for the serial, `_ram` is left exactly as the caller passed it;
                // nothing is cleared beforehand.
                if (miodataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Count > 0)
                {
                    DataRow myriga;
                    for (int i = 0; i < miodataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Count; i++)
                    {
                        myriga = miodataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows[i];

                        byte numeroRicevitore = 0;
                        byte progressivo = 0;

                        // `NUMRIC` picks the receiver and `PROGRESSIVO` the slot inside it,
                        // matching how `SavePrgChiaviRicevitore` numbers them. A value beyond
                        // either array's length throws, jumps to the catch, and leaves the rows
                        // already copied in `_ram`.
                        numeroRicevitore = myLib.general.ConvertiToByte(myriga["NUMRIC"]);
                        progressivo = myLib.general.ConvertiToByte(myriga["PROGRESSIVO"]);

                        // Example: a row with `NUMRIC` 1 and `PROGRESSIVO` 3 fills
                        // `Ricevitore_viaradio[1].prg_chiavi_ricevitore[3]`. Slots with no
                        // matching row keep their old values, and when two rows address the same
                        // slot the later one in the result wins.
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_chiavi_ricevitore[progressivo].SN1 = myLib.general.ConvertiToByte(myriga["SN1"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_chiavi_ricevitore[progressivo].SN2 = myLib.general.ConvertiToByte(myriga["SN2"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_chiavi_ricevitore[progressivo].SN3 = myLib.general.ConvertiToByte(myriga["SN3"]);
                        // Reads column `Mode` while the save writes `MODE`; `DataRow` name lookup
                        // falls back to a case-insensitive match, so both refer to the same
                        // column.
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_chiavi_ricevitore[progressivo].Mode = myLib.general.ConvertiToByte(myriga["Mode"]);
                    }
                }

                myCommand2.Dispose();
            }
            catch (Exception e_)
            {
                // By this point `_ram` may hold a mix of newly loaded and previous values,
                // depending on which row failed.
                MessageBox.Show(e_.Message);
            }
        }

        /// <summary>
        /// Caricamento dei dati di programmazione del ricevitore radio
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadPrgSensoriRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;

            try
            {
                // Same read pattern as the key load, on the sensor table; each row carries 30 data
                // bytes for one sensor slot.
                myCommand2 = new FbDataAdapter("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                myCommand2.SelectCommand.Parameters.Add("@seriale", seriale);
                myCommand2.Fill(miodataset, "LIVING_PRG_SENSORI_RICEVITORE");

                if (miodataset.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count > 0)
                {
                    DataRow myriga;
                    for (int i = 0; i < miodataset.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Count; i++)
                    {
                        myriga = miodataset.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows[i];

                        byte numeroRicevitore = 0;
                        byte progressivo = 0;

                        // The receiver index comes from `NUMRIC` and the slot from `PROGRESSIVO`,
                        // the same pair `SavePrgSensoriRicevitore` writes as `i` and `p`.
                        numeroRicevitore = myLib.general.ConvertiToByte(myriga["NUMRIC"]);
                        progressivo = myLib.general.ConvertiToByte(myriga["PROGRESSIVO"]);

                        // `DATA1` to `DATA30` map one-to-one onto `data1` to `data30` of the
                        // addressed slot, in the same order the sensor save writes them.
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data1 = myLib.general.ConvertiToByte(myriga["DATA1"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data2 = myLib.general.ConvertiToByte(myriga["DATA2"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data3 = myLib.general.ConvertiToByte(myriga["DATA3"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data4 = myLib.general.ConvertiToByte(myriga["DATA4"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data5 = myLib.general.ConvertiToByte(myriga["DATA5"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data6 = myLib.general.ConvertiToByte(myriga["DATA6"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data7 = myLib.general.ConvertiToByte(myriga["DATA7"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data8 = myLib.general.ConvertiToByte(myriga["DATA8"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data9 = myLib.general.ConvertiToByte(myriga["DATA9"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data10 = myLib.general.ConvertiToByte(myriga["DATA10"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data11 = myLib.general.ConvertiToByte(myriga["DATA11"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data12 = myLib.general.ConvertiToByte(myriga["DATA12"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data13 = myLib.general.ConvertiToByte(myriga["DATA13"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data14 = myLib.general.ConvertiToByte(myriga["DATA14"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data15 = myLib.general.ConvertiToByte(myriga["DATA15"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data16 = myLib.general.ConvertiToByte(myriga["DATA16"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data17 = myLib.general.ConvertiToByte(myriga["DATA17"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data18 = myLib.general.ConvertiToByte(myriga["DATA18"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data19 = myLib.general.ConvertiToByte(myriga["DATA19"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data20 = myLib.general.ConvertiToByte(myriga["DATA20"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data21 = myLib.general.ConvertiToByte(myriga["DATA21"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data22 = myLib.general.ConvertiToByte(myriga["DATA22"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data23 = myLib.general.ConvertiToByte(myriga["DATA23"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data24 = myLib.general.ConvertiToByte(myriga["DATA24"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data25 = myLib.general.ConvertiToByte(myriga["DATA25"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data26 = myLib.general.ConvertiToByte(myriga["DATA26"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data27 = myLib.general.ConvertiToByte(myriga["DATA27"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data28 = myLib.general.ConvertiToByte(myriga["DATA28"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data29 = myLib.general.ConvertiToByte(myriga["DATA29"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].prg_sensori_ricevitore[progressivo].data30 = myLib.general.ConvertiToByte(myriga["DATA30"]);
                    }
                }

                // Releases the adapter once all rows have been copied.
                myCommand2.Dispose();
            }
            catch (Exception e_)
            {
                // Rows processed before the failure remain in `_ram`; the rest of the slots keep
                // whatever they held before the call.
                MessageBox.Show(e_.Message);
            }
        }

        /// <summary>
        /// Caricamento dei dati di programmazione terminali
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadPrgAssociazioniTerminali(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;

            try
            {
                // Same read pattern again, for the terminal association table; each row holds
                // three terminal bytes.
                myCommand2 = new FbDataAdapter("SELECT * FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);
                myCommand2.SelectCommand.Parameters.Add("@seriale", seriale);
                myCommand2.Fill(miodataset, "LIVING_PRG_ASS_TERMINALI");

                if (miodataset.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Count > 0)
                {
                    DataRow myriga;
                    for (int i = 0; i < miodataset.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Count; i++)
                    {
                        myriga = miodataset.Tables["LIVING_PRG_ASS_TERMINALI"].Rows[i];

                        byte numeroRicevitore = 0;
                        byte progressivo = 0;

                        // `NUMRIC` and `PROGRESSIVO` address
                        // `Ricevitore_viaradio[NUMRIC].associazioni_terminali[PROGRESSIVO]`; e.g.
                        // `NUMRIC` 0, `PROGRESSIVO` 2 fills the third association of the first
                        // receiver.
                        numeroRicevitore = myLib.general.ConvertiToByte(myriga["NUMRIC"]);
                        progressivo = myLib.general.ConvertiToByte(myriga["PROGRESSIVO"]);

                        // `TERMINALE1` to `TERMINALE3` go into `Terminale1` to `Terminale3`,
                        // matching the columns `SavePrgAssociazioniTerminali` fills.
                        _ram.Ricevitore_viaradio[numeroRicevitore].associazioni_terminali[progressivo].Terminale1 = myLib.general.ConvertiToByte(myriga["TERMINALE1"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].associazioni_terminali[progressivo].Terminale2 = myLib.general.ConvertiToByte(myriga["TERMINALE2"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].associazioni_terminali[progressivo].Terminale3 = myLib.general.ConvertiToByte(myriga["TERMINALE3"]);
                    }
                }

                myCommand2.Dispose();
            }
            catch (Exception e_)
            {
                // A failing row stops the loop; earlier associations stay loaded in `_ram`.
                MessageBox.Show(e_.Message);
            }
        }

        /// <summary>
        /// Caricamento dei dati di programmazione del ricevitore radio
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadPrgExtraRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;

            try
            {
                // Reads the extra-data table, which holds one block of seven bytes per receiver
                // rather than one per slot.
                myCommand2 = new FbDataAdapter("SELECT * FROM LIVING_PRG_EXTRA_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                myCommand2.SelectCommand.Parameters.Add("@seriale", seriale);
                myCommand2.Fill(miodataset, "LIVING_PRG_EXTRA_RICEVITORE");

                if (miodataset.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Count > 0)
                {
                    DataRow myriga;
                    for (int i = 0; i < miodataset.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows.Count; i++)
                    {
                        myriga = miodataset.Tables["LIVING_PRG_EXTRA_RICEVITORE"].Rows[i];

                        byte numeroRicevitore = 0;

                        // Here `PROGRESSIVO` is the receiver index and there is no `NUMRIC` column
                        // in use, since `ric_dati_extra` is a single block per receiver; e.g.
                        // `PROGRESSIVO` 2 fills `Ricevitore_viaradio[2].ric_dati_extra`.
                        numeroRicevitore = myLib.general.ConvertiToByte(myriga["PROGRESSIVO"]);

                        // Column names are written in lower case; the case-insensitive fallback of
                        // `DataRow` lookup still finds them if the table reports them in upper
                        // case.
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data1 = myLib.general.ConvertiToByte(myriga["data1"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data2 = myLib.general.ConvertiToByte(myriga["data2"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data3 = myLib.general.ConvertiToByte(myriga["data3"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data4 = myLib.general.ConvertiToByte(myriga["data4"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data5 = myLib.general.ConvertiToByte(myriga["data5"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data6 = myLib.general.ConvertiToByte(myriga["data6"]);
                        _ram.Ricevitore_viaradio[numeroRicevitore].ric_dati_extra.data7 = myLib.general.ConvertiToByte(myriga["data7"]);                        
                    }
                }

                myCommand2.Dispose();
            }
            catch (Exception e_)
            {
                // Any receivers handled before the failing row keep their new extra data.
                MessageBox.Show(e_.Message);
            }
        }

        /// <summary>
        /// Elimina il ricevitore chiavi vecchio e inserisce il nuovo
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>        
        /// <param name="_ram"></param>        
        public void SavePrgChiaviRicevitore(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;
            FbCommandBuilder cmdCoppieUpd = null;
            FbTransaction myTrans = null;

            try
            {
                // As in `SaveViaradio`, the connection must be open, and the delete and insert
                // share this transaction.
                myTrans = miaConn.BeginTransaction();

                #region ELIMINA I RICEVITORI
                // -1 skips the delete; any other value removes every key row of that serial, for
                // all receivers and slots.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                #endregion 

                #region INSERISCI RICEVITORI
                // Filled only for the table schema and for the builder's INSERT; existing rows for
                // `seriale2` stay Unchanged and are not resent by `Update`.
                myCommand = new FbCommand("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myCommand2 = new FbDataAdapter(myCommand);
                // The builder attached here is what lets `Update` insert the added rows below.
                cmdCoppieUpd = new FbCommandBuilder(myCommand2);
                myCommand2.Fill(miodataset, "LIVING_PRG_CHIAVI_RICEVITORE");

                DataRow nuovariga = null;
                // Writes the whole grid, one row per receiver per slot. Example: two receivers
                // with 8 key slots each give 16 rows, with `PROGRESSIVO` 0–7 under `NUMRIC` 0 and
                // again 0–7 under `NUMRIC` 1.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    for (byte p = 0; p < _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore.Length; p++)
                    {
                        nuovariga = miodataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale2;
                        // `p` and `i` become `PROGRESSIVO` and `NUMRIC`, the indices
                        // `LoadPrgChiaviRicevitore` uses to put each row back into the same slot.
                        nuovariga["PROGRESSIVO"] = p;
                        nuovariga["NUMRIC"] = i;

                        nuovariga["SN1"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[p].SN1;
                        nuovariga["SN2"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[p].SN2;
                        nuovariga["SN3"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[p].SN3;
                        // `SN1`–`SN3` and `Mode` are copied as they are in `_ram`, including slots
                        // never programmed.
                        nuovariga["MODE"] = _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[p].Mode;

                        miodataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows.Add(nuovariga);
                    }
                }

                // Every row built above is in state Added, so one INSERT is sent per slot, all
                // inside `myTrans`.
                myCommand2.Update(miodataset, "LIVING_PRG_CHIAVI_RICEVITORE");
                #endregion 

                // Committing here makes the deletion of the old serial and the full new grid
                // visible at once.
                myTrans.Commit();
            }
            catch(Exception ex)
            {
                // Rolls back a DELETE that may already have run, so the old serial's keys survive
                // a failed insert.
                if (myTrans != null)
                    myTrans.Rollback();
                
                // Failure is only reported on screen; the caller receives no exception.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Elimina il ricevitore sensori vecchio e inserisce il nuovo
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>        
        /// <param name="_ram"></param>        
        public void SavePrgSensoriRicevitore(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;
            FbCommandBuilder cmdCoppieUpd = null;
            FbTransaction myTrans = null;

            try
            {
                // Open connection required; delete and insert of the sensor grid share this
                // transaction.
                myTrans = miaConn.BeginTransaction();

                #region ELIMINA I RICEVITORI
                // -1 means there is no old serial whose sensor rows must be removed.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                #endregion 

                #region INSERISCI RICEVITORI
                // Gives the table its 30-column schema and the builder its INSERT source; already
                // stored rows for `seriale2` are not touched by `Update`.
                myCommand = new FbCommand("SELECT * FROM LIVING_PRG_SENSORI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myCommand2 = new FbDataAdapter(myCommand);
                cmdCoppieUpd = new FbCommandBuilder(myCommand2);
                myCommand2.Fill(miodataset, "LIVING_PRG_SENSORI_RICEVITORE");

                DataRow nuovariga = null;
                // One row per receiver per sensor slot; the row count is the sum of every
                // receiver's `prg_sensori_ricevitore` length.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    for (byte p = 0; p < _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore.Length; p++)
                    {
                        nuovariga = miodataset.Tables["LIVING_PRG_SENSORI_RICEVITORE"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale2;
                        nuovariga["PROGRESSIVO"] = p;
                        // `NUMRIC` = receiver index, `PROGRESSIVO` = slot index, the same
                        // addressing `LoadPrgSensoriRicevitore` reads.
                        nuovariga["NUMRIC"] = i;

                        // The 30 fields `data1`…`data30` fill `DATA1`…`DATA30` in order, the exact
                        // reverse of the sensor load.
                        nuovariga["DATA1"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data1;
                        nuovariga["DATA2"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data2;
                        nuovariga["DATA3"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data3;
                        nuovariga["DATA4"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data4;
                        nuovariga["DATA5"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data5;
                        nuovariga["DATA6"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data6;
                        nuovariga["DATA7"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data7;
                        nuovariga["DATA8"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data8;
                        nuovariga["DATA9"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data9;
                        nuovariga["DATA10"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data10;
                        nuovariga["DATA11"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data11;
                        nuovariga["DATA12"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data12;
                        nuovariga["DATA13"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data13;
                        nuovariga["DATA14"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data14;
                        nuovariga["DATA15"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data15;
                        nuovariga["DATA16"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data16;
                        nuovariga["DATA17"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data17;
                        nuovariga["DATA18"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data18;
                        nuovariga["DATA19"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data19;
                        nuovariga["DATA20"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data20;
                        nuovariga["DATA21"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data21;
                        nuovariga["DATA22"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data22;
                        nuovariga["DATA23"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data23;
                        nuovariga["DATA24"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data24;
                        nuovariga["DATA25"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data25;
                        nuovariga["DATA26"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data26;
                        nuovariga["DATA27"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data27;
                        nuovariga["DATA28"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data28;
                        nuovariga["DATA29"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data29;
                        nuovariga["DATA30"] = _ram.Ricevitore_viaradio[i].prg_sensori_ricevitore[p].data30;

                        miodataset.Tables["LIVING_PRG_SENSORI_RICEVITORE"].Rows.Add(nuovariga);
                    }
                }

                // Sends one INSERT per added row within the open transaction.
                myCommand2.Update(miodataset, "LIVING_PRG_SENSORI_RICEVITORE");
                #endregion 

                // Only reached after the whole sensor grid was inserted without error.
                myTrans.Commit();
            }
            catch(Exception ex)
            {
                // Undoes the delete and any inserts already sent when something in the sequence
                // failed.
                if (myTrans != null)
                    myTrans.Rollback();

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Elimina il ricevitore terminali vecchio e inserisce il nuovo
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>        
        /// <param name="_ram"></param>        
        public void SavePrgAssociazioniTerminali(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCommand = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter myCommand2 = null;
            FbCommandBuilder cmdCoppieUpd = null;
            FbTransaction myTrans = null;

            try
            {
                // Same transactional delete-then-insert sequence, for the terminal associations.
                myTrans = miaConn.BeginTransaction();

                #region ELIMINA I RICEVITORI
                // A serial of -1 skips the delete of old association rows.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                #endregion 

                #region INSERISCI RICEVITORI
                // Loads schema and an INSERT template; rows for `seriale2` that already exist are
                // left as they are.
                myCommand = new FbCommand("SELECT * FROM LIVING_PRG_ASS_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                myCommand2 = new FbDataAdapter(myCommand);
                cmdCoppieUpd = new FbCommandBuilder(myCommand2);
                myCommand2.Fill(miodataset, "LIVING_PRG_ASS_TERMINALI");

                DataRow nuovariga = null;
                // One row per receiver per association slot; e.g. three receivers with 4
                // associations each give 12 rows.
                for (byte i = 0; i < _ram.Ricevitore_viaradio.Length; i++)
                {
                    for (byte p = 0; p < _ram.Ricevitore_viaradio[i].associazioni_terminali.Length; p++)
                    {
                        nuovariga = miodataset.Tables["LIVING_PRG_ASS_TERMINALI"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale2;
                        nuovariga["PROGRESSIVO"] = p;
                        // `PROGRESSIVO`/`NUMRIC` carry `p`/`i` so `LoadPrgAssociazioniTerminali`
                        // can place each row back into the same slot.
                        nuovariga["NUMRIC"] = i;

                        // `Terminale1`–`Terminale3` go to `TERMINALE1`–`TERMINALE3`, the columns
                        // the association load reads.
                        nuovariga["TERMINALE1"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[p].Terminale1;
                        nuovariga["TERMINALE2"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[p].Terminale2;
                        nuovariga["TERMINALE3"] = _ram.Ricevitore_viaradio[i].associazioni_terminali[p].Terminale3;

                        miodataset.Tables["LIVING_PRG_ASS_TERMINALI"].Rows.Add(nuovariga);
                    }
                }

                // Inserts all the association rows built above in one `Update` call.
                myCommand2.Update(miodataset, "LIVING_PRG_ASS_TERMINALI");
                #endregion 

                // Makes the removal of the old serial and the new associations visible together.
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // `myTrans` is null only if the transaction could not be started; otherwise all
                // work done so far is undone.
                if (myTrans != null)
                    myTrans.Rollback();

                // The error is shown to the user and the method returns without rethrowing.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
