/*
 * Stores the programming of a Centrale, held in a general.Tag_RAM_Globale, in a Firebird database
 * and reads it back, with every table keyed by the serial NUMEROSERIE. SaveProgrammazione and
 * LoadProgrammazione open one connection and call one Save or Load method per table in a fixed
 * order. The Centrale and Devices pairs choose their column layout from the first three characters
 * of the firmware string. Each Save method runs in its own transaction: it deletes the rows of the
 * old serial, then inserts rows for the new serial through a data adapter and a command builder.
 * Survey, logger and delete methods are called on their own, and some open their own connection.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace Centrale3
{
    /// <summary>
    /// Keeps no connection between calls: each public entry point either receives an open
    /// FbConnection or gets one from myLib.general.ApriChiudiConnessione and closes it at the end.
    /// Most methods catch their own errors and show them in a message box, so the caller sees no
    /// exception and the next step in a sequence still runs. The row-insert helpers for equations
    /// and surveys are the exception: they rethrow to the caller, which owns the transaction.
    /// </summary>
    public class database
    {
        /// <summary>
        /// The main form may be null; LoadProgrammazione checks for null before it touches the tree
        /// or the progress bar.
        /// </summary>
        public database(FrmMain mainform, globaldef.globaldatatype.StringheGlobaliType stringhe)
        {
            _mainform = mainform;
            _stringhe = stringhe;
        }
        /// <summary>
        /// Deletes every row of the serial from the listed tables, with one Eliminazione call per
        /// table on a single connection. Each call has its own transaction and its own error
        /// handling. A failure on one table therefore shows a message and the remaining tables are
        /// still cleared, while the tables already cleared stay cleared. Nothing happens when the
        /// connection helper returns false.
        /// </summary>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            FbConnection miaConn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                Eliminazione(Seriale, "CLIENTI", miaConn);
                Eliminazione(Seriale, "SMALL_CENTRALE", miaConn);
                Eliminazione(Seriale, "SMALL_DEVICES", miaConn);
                Eliminazione(Seriale, "SMALL_EQUATION", miaConn);
                Eliminazione(Seriale, "SMALL_EQUATION_ITEM", miaConn);
                Eliminazione(Seriale, "SMALL_FESTIVITA", miaConn);
                Eliminazione(Seriale, "SMALL_LOGGER", miaConn);
                Eliminazione(Seriale, "SMALL_SW_DATA", miaConn);
                Eliminazione(Seriale, "SMALL_TIMERS", miaConn);
                Eliminazione(Seriale, "SMALL_ZONE", miaConn);
                Eliminazione(Seriale, "SMALL_RILEVAZ_DIRTY", miaConn);
                Eliminazione(Seriale, "SMALL_ROW_RILEVAZ_DIRTY", miaConn);
                Eliminazione(Seriale, "SMALL_RILEVAZ_WT", miaConn);
                Eliminazione(Seriale, "SMALL_ROW_RILEVAZ_WT", miaConn);

                miaConn.Close();
            }
        }
        /// <summary>
        /// Runs one DELETE for the serial on the named table. The transaction is committed on
        /// success and rolled back on any error. After an error the message is shown and the method
        /// returns normally, so the caller cannot tell success from failure.
        /// </summary>
        public void Eliminazione(long seriale, string nometabella, FbConnection miaConn)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbTransaction fbTrans = null;

            try
            {
                // A table name cannot be passed as a SQL parameter, so it is concatenated into the
                // statement, and the pattern admits only a plain identifier: a letter or
                // underscore followed by letters, digits, underscores or dollar signs. For example
                // SMALL_ZONE passes, while "SMALL ZONE" or a name containing a semicolon fails. A
                // null or rejected name returns silently, before any transaction is started.
                if (nometabella == null || !Regex.IsMatch(nometabella, "^[A-Za-z_][A-Za-z0-9_$]*$")) return;

                fbTrans = miaConn.BeginTransaction();

                // Creo il comando e lo associo a quella conn e transazione
                miocomando = new FbCommand("DELETE FROM " + nometabella + " WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale",FbDbType.Integer).Value = seriale;

                miocomando.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                // fbTrans is still null when the failure happened before BeginTransaction
                // returned, and then there is nothing to roll back.
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the whole programming of one client. Seriale is -1 for a client that is not yet
        /// in the database. SaveCliente receives Seriale by reference, and the value it leaves
        /// there is used for every new row and returned to the caller. comset is only passed on to
        /// SaveCliente.
        /// </summary>
        public void SaveProgrammazione(globaldef.globaldatatype.DatiAnagrafici Cliente, ref long Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale,globaldef.globaldatatype.SerialTCPSettings[] comset)
        {
            FbConnection miaConn = new FbConnection();
            if (_mainform != null)
            {
            }
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // seriale1 keeps the serial as it was before SaveCliente runs. Every Save method
                // below deletes rows under seriale1, skipping the delete when it is -1, and
                // inserts under seriale2. When both hold the same value, each table's rows for
                // that serial are replaced; when seriale1 is -1, only inserts run.
                long seriale1 = Seriale;

                // For a client already saved, the name, address, city, phones and notes held in
                // RamGlobale win and are copied into Cliente. For a new client (-1) the values in
                // Cliente are copied into RamGlobale instead. Either way both hold the same data
                // before SaveCliente runs.
                if (Seriale != -1)
                {
                    Cliente.Nome = RamGlobale.DatiCliente.Nome;
                    Cliente.Indirizzo = RamGlobale.DatiCliente.Indirizzo;
                    Cliente.Citta = RamGlobale.DatiCliente.Citta;
                    Cliente.Tel1 = RamGlobale.DatiCliente.Tel1;
                    Cliente.Tel2 = RamGlobale.DatiCliente.Tel2;
                    Cliente.Note = RamGlobale.DatiCliente.Note;
                }
                else
                {
                    RamGlobale.DatiCliente.Nome = Cliente.Nome;
                    RamGlobale.DatiCliente.Indirizzo = Cliente.Indirizzo;
                    RamGlobale.DatiCliente.Citta = Cliente.Citta;
                    RamGlobale.DatiCliente.Tel1 = Cliente.Tel1;
                    RamGlobale.DatiCliente.Tel2 = Cliente.Tel2;
                    RamGlobale.DatiCliente.Note = Cliente.Note;
                }

                // The image always comes from RamGlobale. Clone gives Cliente its own array, so a
                // later edit to either byte array does not show up in the other. A null image in
                // RAM clears the image in Cliente.
                if (RamGlobale.DatiCliente.Img != null) Cliente.img = (byte[])RamGlobale.DatiCliente.Img.Clone(); else Cliente.img = null;
                myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref miaConn, comset);
                long seriale2 = Seriale;


                // Each call below commits or rolls back on its own. A failure in one table shows a
                // message and leaves the tables saved before it committed, and the calls after it
                // still run. SaveCentrale and SaveDevices also receive Cliente.Firmware to pick
                // their column layout.
                SaveSWData(seriale1, seriale2, miaConn, RamGlobale.Centrale, RamGlobale.FirmaHardware);
                SaveCentrale(seriale1, seriale2, miaConn, RamGlobale, RamGlobale.FirmaHardware,Cliente.Firmware);
                SaveFestivita(seriale1, seriale2, miaConn, RamGlobale.Festivita,RamGlobale.FirmaHardware);
                SaveTimers(seriale1, seriale2, miaConn, RamGlobale.Timers,RamGlobale.FirmaHardware);
                SaveEquation(seriale1, seriale2, miaConn, RamGlobale.Equazioni,RamGlobale.FirmaHardware);
                SaveDevices(seriale1, seriale2, miaConn, ref RamGlobale, RamGlobale.FirmaHardware, Cliente.Firmware);
                SaveZone(seriale1, seriale2, miaConn, ref RamGlobale.Zones,RamGlobale.FirmaHardware);

                // SMALL_OUT rows are saved only when the firmware string starts with 2.0. Bit 2 of
                // BusConfig covers the outputs at indices 0 to 2, and bit 3 covers those at 3 to
                // 5. LoadSWData sets those two bits from the SEL 255 rows with ORD 0 and 1, and
                // SaveSWData writes them back, so the outputs saved here match what
                // LoadProgrammazione will try to read.
                if (Cliente.Firmware.Substring(0, 3) == "2.0")
                {
                    if (myLib.general.IsBitSet(RamGlobale.Centrale.BusConfig, Convert.ToByte(2)))
                    {
                        SaveOut(seriale1, seriale2, miaConn, RamGlobale.SLevelOUT[0], 0, RamGlobale.FirmaHardware);
                        SaveOut(seriale1, seriale2, miaConn, RamGlobale.SLevelOUT[1], 1, RamGlobale.FirmaHardware);
                        SaveOut(seriale1, seriale2, miaConn, RamGlobale.SLevelOUT[2], 2, RamGlobale.FirmaHardware);
                    }
                    if (myLib.general.IsBitSet(RamGlobale.Centrale.BusConfig, Convert.ToByte(3)))
                    {
                        SaveOut(seriale1, seriale2, miaConn, RamGlobale.SLevelOUT[3], 3, RamGlobale.FirmaHardware);
                        SaveOut(seriale1, seriale2, miaConn, RamGlobale.SLevelOUT[4], 4, RamGlobale.FirmaHardware);
                        SaveOut(seriale1, seriale2, miaConn, RamGlobale.SLevelOUT[5], 5, RamGlobale.FirmaHardware);
                    }
                }
                
                miaConn.Close();
            }
        }
        /// <summary>
        /// Forwards to the overload below, passing the same client, database name, RAM, row and
        /// settings.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr, globaldef.globaldatatype.SerialTCPSettings[] comset)
        {
            LoadProgrammazione(ref Cliente, nomedata, ref RamGlobale, dr, comset);
        }
        /// <summary>
        /// Reads one client's programming into RamGlobale. The row dr must contain NUMEROSERIE, and
        /// every table is queried by that serial on one connection. Memory is updated in place:
        /// arrays are filled slot by slot, so slots without a matching row keep their previous
        /// contents. The survey arrays are the exception and are replaced with new ones.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr, globaldef.globaldatatype.SerialTCPSettings[] comset)
        {
            FbConnection miaConn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // LoadCliente receives the row and comset. The fields Cliente holds after this
                // call, including Firmware, drive the rest of the method.
                myLib.general.LoadCliente(ref Cliente, dr,comset);
                RamGlobale.DatiCliente.Nome = Cliente.Nome;
                RamGlobale.DatiCliente.Indirizzo = Cliente.Indirizzo;
                RamGlobale.DatiCliente.Citta = Cliente.Citta;
                RamGlobale.DatiCliente.Tel1 = Cliente.Tel1;
                RamGlobale.DatiCliente.Tel2 = Cliente.Tel2;
                RamGlobale.DatiCliente.Note = Cliente.Note;
                // As in SaveProgrammazione, the image is cloned so that RAM and Cliente never
                // share one array.
                if (Cliente.img != null) RamGlobale.DatiCliente.Img = (byte[])Cliente.img.Clone(); else RamGlobale.DatiCliente.Img = null;

                // LoadSWData must run before the SMALL_OUT reads below, because it rebuilds
                // BusConfig, whose bits 2 and 3 decide which outputs are loaded. LoadCentrale must
                // run before LoadDevices, because LoadDevices computes each device icon from
                // RAM.Loop.Type, which LoadCentrale reads from TIPOLOOP.
                LoadSWData(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.Centrale, ref RamGlobale.FirmaHardware);
                LoadCentrale(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale, ref RamGlobale.FirmaHardware, Cliente.Firmware);
                LoadFestivita(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.Festivita, ref RamGlobale.FirmaHardware);
                LoadTimers(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.Timers, ref RamGlobale.FirmaHardware);
                LoadEquation(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.Equazioni, ref RamGlobale.FirmaHardware);
                LoadDevices(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale, ref RamGlobale.FirmaHardware, Cliente.Firmware);
                LoadZone(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.Zones, ref RamGlobale.FirmaHardware);
                // Outputs and the Dirty and WT surveys are loaded only when the firmware string
                // begins with 2.0. For any other version, RAM keeps the outputs and surveys it
                // held before.
                if (Cliente.Firmware.Substring(0,3)=="2.0")
                {
                    if (myLib.general.IsBitSet(RamGlobale.Centrale.BusConfig, Convert.ToByte(2)))
                    {
                        LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.SLevelOUT[0], 0, ref RamGlobale.FirmaHardware);
                        LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.SLevelOUT[1], 1, ref RamGlobale.FirmaHardware);
                        LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.SLevelOUT[2], 2, ref RamGlobale.FirmaHardware);
                    }
                    if (myLib.general.IsBitSet(RamGlobale.Centrale.BusConfig, Convert.ToByte(3)))
                    {
                        LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.SLevelOUT[3], 3, ref RamGlobale.FirmaHardware);
                        LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.SLevelOUT[4], 4, ref RamGlobale.FirmaHardware);
                        LoadOut(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.SLevelOUT[5], 5, ref RamGlobale.FirmaHardware);
                    }
                    // These overloads reuse the open connection instead of opening their own. They
                    // replace the RAM survey arrays with one entry per stored survey, newest
                    // first.
                    LoadRilevazioneDirty(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.RilevazioneDirty);
                    LoadRilevazioneWT(Convert.ToInt32(dr["NUMEROSERIE"]), miaConn, ref RamGlobale.RilevazioneWT);

                }

                // With a null main form the load finishes silently. Otherwise the tree is rebuilt
                // from the new RAM and the progress bar is reset.
                if (_mainform != null)
                {
                    _mainform.RicaricaAlberoCentrale();
                    
                    _mainform.progressBar1.Value = 0;
                    _mainform.progressBar1.Text = "";
                }
                miaConn.Close();
            }
        }

        #region Centrale
        /// <summary>
        /// Reads the SMALL_CENTRALE row of the serial in the 1.0 layout, where a single OPTIONS
        /// byte carries monitor visibility, wires, time mode and double alarm together. With no row
        /// for the serial, RAM is left as it was. firmaHardware is passed by reference but is not
        /// written here.
        /// </summary>
        public void LoadCentrale10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_CENTRALE");
                if (miodataset.Tables["SMALL_CENTRALE"].Rows.Count > 0)
                {
                    // Only the first row returned for the serial is used.
                    DataRow dr = miodataset.Tables["SMALL_CENTRALE"].Rows[0];
                    if (dr != null)
                    {
                        // DATAORA and SCADMANUTENZIONE are stored as integer seconds. They are
                        // converted back by Funzioni.SecondsToDateTime with the same first
                        // argument that SaveCentrale10 passes to DateTimeToSeconds, so the round
                        // trip stays consistent.
                        RAM.Centrale.DataOra = Funzioni.SecondsToDateTime(1, Convert.ToUInt32(dr["DATAORA"]));
                        RAM.Centrale.NightSilenceTime = Convert.ToByte(dr["TACNOTTE"]);
                        RAM.Centrale.TimedFault = Funzioni.SecondsToDateTime(1, Convert.ToUInt32(dr["SCADMANUTENZIONE"]));
                        byte options = 0;
                        options = Convert.ToByte(dr["OPTIONS"]);
                        // 1.0 OPTIONS layout: bit 0 MonitorVisibili, bit 1 Wires, bit 3 and bit 4
                        // the time mode, bit 5 UseDoubleAlarm. Bit 2 is not read.
                        if (myLib.general.IsBitSet(options, (byte)0)) RAM.Centrale.MonitorVisibili = 1; else RAM.Centrale.MonitorVisibili = 0;
                        if (myLib.general.IsBitSet(options, (byte)1)) RAM.Centrale.Wires = 1; else RAM.Centrale.Wires = 0;
                        // TimeMode takes OPTIONS bit 3 into its bit 0 and OPTIONS bit 4 into its
                        // bit 1. So OPTIONS 0x08 gives 1, 0x10 gives 2 and neither bit gives 0.
                        // Both bits together would give 3, which SaveCentrale10 writes back with
                        // both bits clear.
                        byte modo = 0;
                        modo = myLib.general.SetBit(modo, (byte)0, myLib.general.IsBitSet(options, (byte)3)); //DaySet (True per daset)
                        modo = myLib.general.SetBit(modo, (byte)1, myLib.general.IsBitSet(options, (byte)4)); //Weekset (True per weekset)
                        RAM.Centrale.TimeMode = Convert.ToInt32(modo);
                        RAM.Centrale.UseDoubleAlarm = myLib.general.IsBitSet(options, (byte)5);
                        // The remaining columns map one to one onto RAM fields, each converted to
                        // the width of its field. A stored value too large for that width, such as
                        // 300 for a byte field, throws OverflowException. The exception is shown
                        // as a message, and the fields assigned before it keep their new values.
                        RAM.Centrale.DelayDialer = Convert.ToByte(dr["DELAYDIALER"]);
                        RAM.Alimentatore.RitardoAvvMancRete = Convert.ToByte(dr["DELAYMAIN"]);
                        RAM.SchedaEstinz.IDScheda = Convert.ToByte(dr["IDSCHEDA"]);
                        RAM.SchedaEstinz.PreExtManTime = Convert.ToUInt32(dr["EST_TIME_PREESTINZ_MAN"]);
                        RAM.SchedaEstinz.PreExtTime = Convert.ToUInt32(dr["EST_TIME_PREESTINZIONE"]);
                        RAM.SchedaEstinz.PausaFraScariche = Convert.ToUInt32(dr["EST_TIME_PAUSA_TRA_SCARICHE"]);
                        RAM.SchedaEstinz.ConfirmExt = Convert.ToUInt32(dr["EST_TIME_RIT_CONF_ESTINZ"]);
                        RAM.SchedaEstinz.ExtintionTime = Convert.ToUInt32(dr["EST_TIME_ESTINZIONE"]);
                        RAM.SchedaEstinz.ReleasedTime = Convert.ToUInt32(dr["EST_TIME_ATT_RELEASED"]);
                        // EST_ZONE holds the four zone blocks in one 32-bit value, with block 4 in
                        // the high byte, and each cast keeps the low 8 bits after its shift. For
                        // 0x01020304, block 4 is 0x01, block 3 is 0x02, block 2 is 0x03 and block
                        // 1 is 0x04.
                        UInt32 val =  Convert.ToUInt32(dr["EST_ZONE"]);
                        RAM.SchedaEstinz.ZoneBlock_4 = (byte)(val >> 24);
                        RAM.SchedaEstinz.ZoneBlock_3 = (byte)(val >> 16);
                        RAM.SchedaEstinz.ZoneBlock_2 = (byte)(val >> 8);
                        RAM.SchedaEstinz.ZoneBlock_1 = (byte)(val);
                        RAM.SchedaEstinz.Mode = Convert.ToByte(dr["EST_OPTIONS"]);
                        RAM.Centrale.LockTime = Convert.ToByte(dr["EST_TIME_POST_EXT"]);
                        RAM.Alimentatore.Sw_Add_Allarme = Convert.ToUInt16(dr["SW_ADD_ALLARME"]);
                        RAM.Alimentatore.Sw_Add_StandBy = Convert.ToUInt16(dr["SW_ADD_STANDBY"]);
                        RAM.Alimentatore.Sw_Autonomia_Allarme = Convert.ToUInt16(dr["SW_AUTONOMIA_ALLARME"]);
                        RAM.Alimentatore.Sw_Autonomia_StandBy = Convert.ToUInt16(dr["SW_AUTONOMIA_STANDBY"]);
                        RAM.Alimentatore.Sw_Fattore_Efficienza = Convert.ToByte(dr["SW_FATTORE_EFFICIENZA"]);
                        RAM.Centrale.MaxNumLedOn = Convert.ToByte(dr["MAXNUMLEDON"]);
                        RAM.Centrale.MaxNumRemoteOn = Convert.ToByte(dr["MAXNUMREMOTEON"]);
                        RAM.Centrale.VerifyTime = Convert.ToByte(dr["VERIFYTIME"]);
                        // LEDONPOLLING is stored as 0 or 1, and any value other than 1 reads as
                        // false.
                        RAM.Centrale.LedOnPolling = (Convert.ToByte(dr["LEDONPOLLING"]) == 1);
                        RAM.Centrale.FilterTime = Convert.ToByte(dr["FILTERTIME"]);
                        RAM.Loop.Type = Convert.ToByte(dr["TIPOLOOP"]);
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads the 2.0 layout of SMALL_CENTRALE. It uses the same columns as 1.0 but a different
        /// OPTIONS bit order, and adds the PATTERN and OPTIONS2 columns. Wires moves from OPTIONS
        /// into OPTIONS2 in this layout.
        /// </summary>
        public void LoadCentrale20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_CENTRALE");
                if (miodataset.Tables["SMALL_CENTRALE"].Rows.Count > 0)
                {
                    DataRow dr = miodataset.Tables["SMALL_CENTRALE"].Rows[0];
                    if (dr != null)
                    {
                        RAM.Centrale.DataOra = Funzioni.SecondsToDateTime(1, Convert.ToUInt32(dr["DATAORA"]));
                        RAM.Centrale.NightSilenceTime = Convert.ToByte(dr["TACNOTTE"]);
                        RAM.Centrale.TimedFault = Funzioni.SecondsToDateTime(1, Convert.ToUInt32(dr["SCADMANUTENZIONE"]));
                        byte options = 0;
                        options = Convert.ToByte(dr["OPTIONS"]);
                        byte modo = 0;
                        // 2.0 OPTIONS layout: bit 0 and bit 1 the time mode, bit 2
                        // MonitorVisibili, bit 3 UseDoubleAlarm, bit 4 BuzzerEsclusi, bit 5
                        // AllarmeSuDoppioAllarme. For example, 0x05 gives TimeMode 1 with
                        // MonitorVisibili 1.
                        modo = myLib.general.SetBit(modo, (byte)0, myLib.general.IsBitSet(options, (byte)0)); //DaySet (True per daset)
                        modo = myLib.general.SetBit(modo, (byte)1, myLib.general.IsBitSet(options, (byte)1)); //Weekset (True per weekset)
                        RAM.Centrale.TimeMode = Convert.ToInt32(modo);
                        if (myLib.general.IsBitSet(options, (byte)2)) RAM.Centrale.MonitorVisibili = 1; else RAM.Centrale.MonitorVisibili = 0;
                        RAM.Centrale.UseDoubleAlarm = myLib.general.IsBitSet(options, (byte)3);
                        RAM.Centrale.BuzzerEsclusi = myLib.general.IsBitSet(options, (byte)4);
                        RAM.Centrale.AllarmeSuDoppioAllarme = myLib.general.IsBitSet(options, (byte)5);
                        RAM.Centrale.DelayDialer = Convert.ToByte(dr["DELAYDIALER"]);
                        RAM.Alimentatore.RitardoAvvMancRete = Convert.ToByte(dr["DELAYMAIN"]);
                        RAM.SchedaEstinz.IDScheda = Convert.ToByte(dr["IDSCHEDA"]);
                        RAM.SchedaEstinz.PreExtManTime = Convert.ToUInt32(dr["EST_TIME_PREESTINZ_MAN"]);
                        RAM.SchedaEstinz.PreExtTime = Convert.ToUInt32(dr["EST_TIME_PREESTINZIONE"]);
                        RAM.SchedaEstinz.PausaFraScariche = Convert.ToUInt32(dr["EST_TIME_PAUSA_TRA_SCARICHE"]);
                        RAM.SchedaEstinz.ConfirmExt = Convert.ToUInt32(dr["EST_TIME_RIT_CONF_ESTINZ"]);
                        RAM.SchedaEstinz.ExtintionTime = Convert.ToUInt32(dr["EST_TIME_ESTINZIONE"]);
                        RAM.SchedaEstinz.ReleasedTime = Convert.ToUInt32(dr["EST_TIME_ATT_RELEASED"]);
                        UInt32 val = Convert.ToUInt32(dr["EST_ZONE"]);
                        RAM.SchedaEstinz.ZoneBlock_4 = (byte)(val >> 24);
                        RAM.SchedaEstinz.ZoneBlock_3 = (byte)(val >> 16);
                        RAM.SchedaEstinz.ZoneBlock_2 = (byte)(val >> 8);
                        RAM.SchedaEstinz.ZoneBlock_1 = (byte)(val);
                        RAM.SchedaEstinz.Mode = Convert.ToByte(dr["EST_OPTIONS"]);
                        RAM.Centrale.LockTime = Convert.ToByte(dr["EST_TIME_POST_EXT"]);
                        RAM.Alimentatore.Sw_Add_Allarme = Convert.ToUInt16(dr["SW_ADD_ALLARME"]);
                        RAM.Alimentatore.Sw_Add_StandBy = Convert.ToUInt16(dr["SW_ADD_STANDBY"]);
                        RAM.Alimentatore.Sw_Autonomia_Allarme = Convert.ToUInt16(dr["SW_AUTONOMIA_ALLARME"]);
                        RAM.Alimentatore.Sw_Autonomia_StandBy = Convert.ToUInt16(dr["SW_AUTONOMIA_STANDBY"]);
                        RAM.Alimentatore.Sw_Fattore_Efficienza = Convert.ToByte(dr["SW_FATTORE_EFFICIENZA"]);
                        RAM.Centrale.MaxNumLedOn = Convert.ToByte(dr["MAXNUMLEDON"]);
                        RAM.Centrale.MaxNumRemoteOn = Convert.ToByte(dr["MAXNUMREMOTEON"]);
                        RAM.Centrale.VerifyTime = Convert.ToByte(dr["VERIFYTIME"]);
                        RAM.Centrale.LedOnPolling = (Convert.ToByte(dr["LEDONPOLLING"]) == 1);
                        RAM.Centrale.FilterTime = Convert.ToByte(dr["FILTERTIME"]);
                        RAM.Loop.Type = Convert.ToByte(dr["TIPOLOOP"]);

                        // A NULL column comes back as DBNull, whose ToString() is empty, so the
                        // second test catches it. The 0 is written only into the in-memory row,
                        // which lets Convert.ToUInt16 succeed where the column is NULL. Nothing is
                        // sent back to the database.
                        if (((dr["PATTERN"] == null) || (dr["PATTERN"].ToString() == ""))) dr["PATTERN"] = 0;
                        RAM.Centrale.Pattern = Convert.ToUInt16(dr["PATTERN"]);

                        // Same NULL guard for OPTIONS2, whose layout is: bit 0 ParseMapChanged,
                        // bit 1 Wires, bit 2 SkipNonEnrolled, bit 3 DoppioDriving, bit 4
                        // RecheckLoop, bit 5 ParseDirty. For example, 0x12 sets Wires to 1 and
                        // RecheckLoop to true.
                        if (((dr["OPTIONS2"] == null) || (dr["OPTIONS2"].ToString() == ""))) dr["OPTIONS2"] = 0;
                        byte options2 = 0;
                        options2 = Convert.ToByte(dr["OPTIONS2"]);
                        RAM.Centrale.ParseMapChanged = myLib.general.IsBitSet(options2, (byte)0);
                        if (myLib.general.IsBitSet(options2, (byte)1)) RAM.Centrale.Wires = 1; else RAM.Centrale.Wires = 0;
                        RAM.Centrale.SkipNonEnrolled = myLib.general.IsBitSet(options2, (byte)2);
                        RAM.Centrale.DoppioDriving = myLib.general.IsBitSet(options2, (byte)3);
                        RAM.Centrale.RecheckLoop = myLib.general.IsBitSet(options2, (byte)4);
                        RAM.Centrale.ParseDirty = myLib.general.IsBitSet(options2, (byte)5);

                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Chooses the column layout from the first three characters of Firmware. "1.0" reads the
        /// 1.0 layout, and every other value, "2.0" included, reads the 2.0 layout. Firmware needs
        /// at least three characters, or Substring throws ArgumentOutOfRangeException to the
        /// caller, because this dispatcher catches nothing.
        /// </summary>
        public void LoadCentrale(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, ref general.T_FirmaHardware firmaHardware, string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0": LoadCentrale10(seriale, miaConn, ref RAM, ref firmaHardware); break;
                case "2.0": LoadCentrale20(seriale, miaConn, ref RAM, ref firmaHardware); break;
                default: LoadCentrale20(seriale, miaConn, ref RAM, ref firmaHardware); break;
            }

        }
        /// <summary>
        /// Replaces the serial's SMALL_CENTRALE row in one transaction: it deletes under seriale1,
        /// then inserts a single new row under seriale2 in the 1.0 layout. Any failure rolls back
        /// both the delete and the insert and shows the message, so the old row survives.
        /// </summary>
        public void SaveCentrale10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale RAM, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                // This SELECT under seriale2 runs in the same transaction and serves two purposes.
                // Fill gives the DataTable the table's columns, which NewRow needs. The command
                // builder derives from this SELECT the INSERT that Update runs. The builder is not
                // referenced again, but it attaches itself to the adapter, and without it Update
                // would have no insert command.
                miocomando = new FbCommand("SELECT * FROM SMALL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_CENTRALE");
                DataRow nuovariga = miodataset.Tables["SMALL_CENTRALE"].NewRow();

                nuovariga["NUMEROSERIE"] = seriale2;
                nuovariga["DATAORA"] = Funzioni.DateTimeToSeconds(1, RAM.Centrale.DataOra);
                nuovariga["TACNOTTE"] = RAM.Centrale.NightSilenceTime;
                nuovariga["SCADMANUTENZIONE"] = Funzioni.DateTimeToSeconds(1, RAM.Centrale.TimedFault);
                byte options = 0;
                // Bits are set on a byte that starts at zero, so any bit not written here stays
                // clear. Bit 2 is therefore always 0 in the 1.0 layout.
                options = myLib.general.SetBit(options, (byte)0, (RAM.Centrale.MonitorVisibili == 1));
                options = myLib.general.SetBit(options, (byte)1, (RAM.Centrale.Wires == 1));
                // TimeMode 0, 1 and 2 map to no bit, bit 3 and bit 4 respectively, and any other
                // value matches no case and leaves both bits clear. Example: MonitorVisibili 1,
                // Wires 0, TimeMode 2 and UseDoubleAlarm true set bits 0, 4 and 5, giving OPTIONS
                // 49.
                switch (RAM.Centrale.TimeMode)
                {
                    case 0:
                        options = myLib.general.SetBit(options, (byte)3, false);//DaySet (False per nessuno)
                        options = myLib.general.SetBit(options, (byte)4, false);//Weekset
                        break;
                    case 1:
                        options = myLib.general.SetBit(options, (byte)3, true);//DaySet    
                        options = myLib.general.SetBit(options, (byte)4, false);//Weekset
                        break;
                    case 2:
                        options = myLib.general.SetBit(options, (byte)3, false);//DaySet
                        options = myLib.general.SetBit(options, (byte)4, true);//Weekset
                        break;
                }
                options = myLib.general.SetBit(options, (byte)5, RAM.Centrale.UseDoubleAlarm);      
                nuovariga["OPTIONS"] = options;
                nuovariga["DELAYDIALER"] = RAM.Centrale.DelayDialer;
                nuovariga["DELAYMAIN"] = RAM.Alimentatore.RitardoAvvMancRete;
                nuovariga["IDSCHEDA"] = RAM.SchedaEstinz.IDScheda;
                nuovariga["EST_TIME_PREESTINZ_MAN"] = RAM.SchedaEstinz.PreExtManTime;
                nuovariga["EST_TIME_PREESTINZIONE"] = RAM.SchedaEstinz.PreExtTime;
                nuovariga["EST_TIME_PAUSA_TRA_SCARICHE"] = RAM.SchedaEstinz.PausaFraScariche;
                nuovariga["EST_TIME_RIT_CONF_ESTINZ"] = RAM.SchedaEstinz.ConfirmExt;
                nuovariga["EST_TIME_ESTINZIONE"] = RAM.SchedaEstinz.ExtintionTime;
                nuovariga["EST_TIME_ATT_RELEASED"] = RAM.SchedaEstinz.ReleasedTime;
                // Packs the four zone blocks back into one number with block 4 highest, the
                // reverse of the shifts in the load. Blocks 4 to 1 equal to 1, 2, 3 and 4 give
                // 16909060, which is 0x01020304.
                nuovariga["EST_ZONE"] = Convert.ToUInt32(RAM.SchedaEstinz.ZoneBlock_4 * 256 * 256 * 256 + RAM.SchedaEstinz.ZoneBlock_3 * 256 * 256 + RAM.SchedaEstinz.ZoneBlock_2 * 256 + RAM.SchedaEstinz.ZoneBlock_1);
                nuovariga["EST_OPTIONS"] = RAM.SchedaEstinz.Mode;
                nuovariga["EST_TIME_POST_EXT"] = RAM.Centrale.LockTime;
                nuovariga["SW_ADD_ALLARME"] = RAM.Alimentatore.Sw_Add_Allarme;
                nuovariga["SW_ADD_STANDBY"] = RAM.Alimentatore.Sw_Add_StandBy;
                nuovariga["SW_AUTONOMIA_ALLARME"] = RAM.Alimentatore.Sw_Autonomia_Allarme;
                nuovariga["SW_AUTONOMIA_STANDBY"] = RAM.Alimentatore.Sw_Autonomia_StandBy;
                nuovariga["SW_FATTORE_EFFICIENZA"] = RAM.Alimentatore.Sw_Fattore_Efficienza;
                // LABELCENTRALE is always written empty, and neither load method reads it.
                nuovariga["LABELCENTRALE"] = "";
            
                nuovariga["MAXNUMLEDON"] = RAM.Centrale.MaxNumLedOn;
                nuovariga["MAXNUMREMOTEON"] = RAM.Centrale.MaxNumRemoteOn;
                nuovariga["VERIFYTIME"] = RAM.Centrale.VerifyTime;
                if (RAM.Centrale.LedOnPolling) nuovariga["LEDONPOLLING"] = 1; else nuovariga["LEDONPOLLING"] = 0;
                nuovariga["FILTERTIME"] = RAM.Centrale.FilterTime;
                nuovariga["TIPOLOOP"] = RAM.Loop.Type;
               
                // Update sends the new row as an INSERT. Commit then makes the delete and the
                // insert visible together.
                miodataset.Tables["SMALL_CENTRALE"].Rows.Add(nuovariga);
                miodataadapter.Update(miodataset, "SMALL_CENTRALE");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 2.0 counterpart of SaveCentrale10, with the same delete-then-insert transaction. It
        /// writes the OPTIONS bits in the 2.0 order and adds PATTERN and OPTIONS2, matching
        /// LoadCentrale20 bit for bit.
        /// </summary>
        public void SaveCentrale20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale RAM, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_CENTRALE");
                DataRow nuovariga = miodataset.Tables["SMALL_CENTRALE"].NewRow();

                nuovariga["NUMEROSERIE"] = seriale2;
                nuovariga["DATAORA"] = Funzioni.DateTimeToSeconds(1, RAM.Centrale.DataOra);
                nuovariga["TACNOTTE"] = RAM.Centrale.NightSilenceTime;
                nuovariga["SCADMANUTENZIONE"] = Funzioni.DateTimeToSeconds(1, RAM.Centrale.TimedFault);
                byte options = 0;
                
                // Same TimeMode mapping as the 1.0 save, but on bits 0 and 1; values outside 0 to
                // 2 leave both bits clear. Example: TimeMode 1, MonitorVisibili 1, UseDoubleAlarm
                // false, BuzzerEsclusi true and AllarmeSuDoppioAllarme false set bits 0, 2 and 4,
                // giving OPTIONS 21.
                switch (RAM.Centrale.TimeMode)
                {
                    case 0:
                        options = myLib.general.SetBit(options, (byte)0, false);//DaySet (False per nessuno)
                        options = myLib.general.SetBit(options, (byte)1, false);//Weekset
                        break;
                    case 1:
                        options = myLib.general.SetBit(options, (byte)0, true);//DaySet    
                        options = myLib.general.SetBit(options, (byte)1, false);//Weekset
                        break;
                    case 2:
                        options = myLib.general.SetBit(options, (byte)0, false);//DaySet
                        options = myLib.general.SetBit(options, (byte)1, true);//Weekset
                        break;
                }                
                options = myLib.general.SetBit(options, (byte)2, (RAM.Centrale.MonitorVisibili == 1));
                options = myLib.general.SetBit(options, (byte)3, RAM.Centrale.UseDoubleAlarm);
                options = myLib.general.SetBit(options, (byte)4, RAM.Centrale.BuzzerEsclusi);
                options = myLib.general.SetBit(options, (byte)5, RAM.Centrale.AllarmeSuDoppioAllarme);
                nuovariga["OPTIONS"] = options;
                nuovariga["DELAYDIALER"] = RAM.Centrale.DelayDialer;
                nuovariga["DELAYMAIN"] = RAM.Alimentatore.RitardoAvvMancRete;
                nuovariga["IDSCHEDA"] = RAM.SchedaEstinz.IDScheda;
                nuovariga["EST_TIME_PREESTINZ_MAN"] = RAM.SchedaEstinz.PreExtManTime;
                nuovariga["EST_TIME_PREESTINZIONE"] = RAM.SchedaEstinz.PreExtTime;
                nuovariga["EST_TIME_PAUSA_TRA_SCARICHE"] = RAM.SchedaEstinz.PausaFraScariche;
                nuovariga["EST_TIME_RIT_CONF_ESTINZ"] = RAM.SchedaEstinz.ConfirmExt;
                nuovariga["EST_TIME_ESTINZIONE"] = RAM.SchedaEstinz.ExtintionTime;
                nuovariga["EST_TIME_ATT_RELEASED"] = RAM.SchedaEstinz.ReleasedTime;
                nuovariga["EST_ZONE"] = Convert.ToUInt32(RAM.SchedaEstinz.ZoneBlock_4 * 256 * 256 * 256 + RAM.SchedaEstinz.ZoneBlock_3 * 256 * 256 + RAM.SchedaEstinz.ZoneBlock_2 * 256 + RAM.SchedaEstinz.ZoneBlock_1);
                nuovariga["EST_OPTIONS"] = RAM.SchedaEstinz.Mode;
                nuovariga["EST_TIME_POST_EXT"] = RAM.Centrale.LockTime;
                nuovariga["SW_ADD_ALLARME"] = RAM.Alimentatore.Sw_Add_Allarme;
                nuovariga["SW_ADD_STANDBY"] = RAM.Alimentatore.Sw_Add_StandBy;
                nuovariga["SW_AUTONOMIA_ALLARME"] = RAM.Alimentatore.Sw_Autonomia_Allarme;
                nuovariga["SW_AUTONOMIA_STANDBY"] = RAM.Alimentatore.Sw_Autonomia_StandBy;
                nuovariga["SW_FATTORE_EFFICIENZA"] = RAM.Alimentatore.Sw_Fattore_Efficienza;
                nuovariga["LABELCENTRALE"] = "";
                nuovariga["MAXNUMLEDON"] = RAM.Centrale.MaxNumLedOn;
                nuovariga["MAXNUMREMOTEON"] = RAM.Centrale.MaxNumRemoteOn;
                nuovariga["VERIFYTIME"] = RAM.Centrale.VerifyTime;
                if (RAM.Centrale.LedOnPolling) nuovariga["LEDONPOLLING"] = 1; else nuovariga["LEDONPOLLING"] = 0;
                nuovariga["FILTERTIME"] = RAM.Centrale.FilterTime;
                nuovariga["TIPOLOOP"] = RAM.Loop.Type;

                nuovariga["PATTERN"] = RAM.Centrale.Pattern;

                // Wires is stored here, in OPTIONS2 bit 1, rather than in OPTIONS as in the 1.0
                // layout. The bit order matches the reads in LoadCentrale20.
                byte options2 = 0;
                options2 = myLib.general.SetBit(options2, (byte)0, RAM.Centrale.ParseMapChanged);
                options2 = myLib.general.SetBit(options2, (byte)1, (RAM.Centrale.Wires == 1));
                options2 = myLib.general.SetBit(options2, (byte)2, RAM.Centrale.SkipNonEnrolled);
                options2 = myLib.general.SetBit(options2, (byte)3, RAM.Centrale.DoppioDriving);
                options2 = myLib.general.SetBit(options2, (byte)4, RAM.Centrale.RecheckLoop);
                options2 = myLib.general.SetBit(options2, (byte)5, RAM.Centrale.ParseDirty);
                nuovariga["OPTIONS2"] = options2;

                miodataset.Tables["SMALL_CENTRALE"].Rows.Add(nuovariga);
                miodataadapter.Update(miodataset, "SMALL_CENTRALE");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same version choice as LoadCentrale: "1.0" uses the 1.0 layout and any other prefix uses
        /// the 2.0 one. In SaveProgrammazione this is the first use of Cliente.Firmware, so a
        /// firmware string shorter than three characters throws ArgumentOutOfRangeException here
        /// and leaves SaveProgrammazione.
        /// </summary>
        public void SaveCentrale(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale RAM, general.T_FirmaHardware firmaHardware, string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0": SaveCentrale10(seriale1, seriale2, miaConn, RAM, firmaHardware); break;
                case "2.0": SaveCentrale20(seriale1, seriale2, miaConn, RAM, firmaHardware); break;
                default: SaveCentrale20(seriale1, seriale2, miaConn, RAM, firmaHardware); break;
            }
        }
        #endregion
        #region SwData
        /// <summary>
        /// Returns the lowest clear bit among the bits the loop tests. The loop tests only bit 0,
        /// so the result is 0 when bit 0 is clear and 255 when it is set. LoadSWData uses it to
        /// place the flag for a SEL 5 row.
        /// </summary>
        private int calcolaProgEstinzione(byte BusConfig)
        {
            for (int i = 0; i < 1; i++)
            {
                if (!(myLib.general.IsBitSet(BusConfig, Convert.ToByte(i)))) return i;
            }
            return 255;
        }

        /// <summary>
        /// Scans bits 7, 6, 5 and 4 in that order and returns the position in that scan (0 to 3) of
        /// the first clear bit, or 255 when all four are set. Example: BusConfig 0xC0 has bits 7
        /// and 6 set, so bit 5 is the first clear one and the result is 2.
        /// </summary>
        private int calcolaProgRepeater(byte BusConfig)
        {
            for (int i = 0; i < 4; i++)
            {
                if (!(myLib.general.IsBitSet(BusConfig, Convert.ToByte(7-i)))) return i;
            }
            return 255;
        }

        /// <summary>
        /// Rebuilds Centrale.BusConfig from the SMALL_SW_DATA rows of the serial, read in
        /// PROGRESSIVO order. Bits 7 to 4 flag repeaters with ORD 0 to 3 (bit = 7 - ORD), bit 0
        /// flags the SEL 5 row, and bits 2 and 3 flag the SEL 255 rows with ORD 0 and 1. This is
        /// the layout SaveSWData writes.
        /// </summary>
        public void LoadSWData(long seriale, FbConnection miaConn, ref general.T_Centrale Centrale, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;

            byte ind = 0;
            byte progestinz = 0;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_SW_DATA WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_SW_DATA");
                if (miodataset.Tables["SMALL_SW_DATA"].Rows.Count > 0)
                {
                    int j = 0;
                    // The reset happens only inside this branch, so a serial with no SW_DATA rows
                    // leaves BusConfig exactly as the previous load left it.
                    Centrale.BusConfig = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_SW_DATA"].Rows)
                    {
                        // Example: rows (SEL 1, ORD 0), (SEL 5, ORD 255) and (SEL 255, ORD 0) set
                        // bits 7, 0 and 2, giving BusConfig 0x85. Rows with other SEL values, and
                        // repeater rows with ORD 4 or more, change nothing.
                        switch (Convert.ToInt32(dr["SEL"]))
                        {
                            case 1: //Repeater da 0 a 3
                                ind = Convert.ToByte(dr["ORD"]);
                                if (ind >= 0 && ind < 4)
                                    Centrale.BusConfig = myLib.general.SetBit(Centrale.BusConfig, Convert.ToByte(7 - ind), true);
                                break;
                            case 5: //Estinzione
                                // For the first SEL 5 row, bit 0 is still clear, so the helper
                                // returns 0 and bit 0 is set. The ORD of the row is not read.
                                progestinz = Convert.ToByte(calcolaProgEstinzione(Centrale.BusConfig));
                                Centrale.BusConfig = myLib.general.SetBit(Centrale.BusConfig, progestinz, true);
                                break;
                            case 255: //out o dialer
                                // Caratteristiche di uscite e dialer solo in firm2 
                                if (Convert.ToInt32(dr["ORD"]) == 0)
                                Centrale.BusConfig = myLib.general.SetBit(Centrale.BusConfig, (byte)2, true);
                                if (Convert.ToInt32(dr["ORD"]) == 1)
                                Centrale.BusConfig = myLib.general.SetBit(Centrale.BusConfig, (byte)3, true);
                                break;
                        }
                        j++;
                    }                   
                }                
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes one SMALL_SW_DATA row per set bit of BusConfig, in a fixed order. Repeaters at
        /// bits 7, 6, 5, 4 become SEL 1, ORD 0 to 3, LIV 3; bit 0 becomes SEL 5, ORD 255, LIV 2;
        /// bits 2 and 3 become SEL 255, ORD 0 and 1, LIV 3. PROGRESSIVO counts only the rows
        /// written, so it has no gaps: BusConfig 0x85 yields PROGRESSIVO 0, 1 and 2. Bit 1 is never
        /// stored.
        /// </summary>
        public void SaveSWData(long seriale1, long seriale2, FbConnection miaConn, general.T_Centrale Centrale, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;

            byte ind = 0;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                // The old rows are deleted inside the same transaction, so a failure during the
                // inserts restores them on rollback.
                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_SW_DATA WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                // As in the other Save methods, this SELECT provides the columns for NewRow and
                // the base from which the command builder generates the INSERT.
                miocomando = new FbCommand("SELECT * FROM SMALL_SW_DATA WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);

                miodataadapter.Fill(miodataset, "SMALL_SW_DATA");

                DataRow nuovariga;
                
                // Salviamo i repeater
                
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)7))
                {
                    nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = ind;
                    nuovariga["SEL"] = 1;
                    nuovariga["ORD"] = 0;
                    nuovariga["LIV"] = 3;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                    // Update is called after each added row. The adapter accepts the rows it has
                    // already sent, so each later call inserts only the newest row. A failure
                    // stops the sequence and rolls back the whole transaction.
                    miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                    ind++;
                }
                
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)6))
                {
                    nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = ind;
                    nuovariga["SEL"] = 1;
                    nuovariga["ORD"] = 1;
                    nuovariga["LIV"] = 3;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                    ind++;
                }             
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)5))
                {
                    nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = ind;
                    nuovariga["SEL"] = 1;
                    nuovariga["ORD"] = 2;
                    nuovariga["LIV"] = 3;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                    ind++;
                }      
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)4))
                {
                    nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = ind;
                    nuovariga["SEL"] = 1;
                    nuovariga["ORD"] = 3;
                    nuovariga["LIV"] = 3;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                    ind++;
                }      


               
                // Salvo l'estinzione
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)0))
                {
                    // LoadSWData rebuilds bit 0 from SEL 5 alone without reading ORD, so the 255
                    // stored in ORD here has no effect on the load.
                    nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();

                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = ind;
                    nuovariga["SEL"] = 5;
                    nuovariga["ORD"] = 255;
                    nuovariga["LIV"] = 2;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                    ind++;
                }
                // Salvo il dialer
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)2))
            {
                        // The SEL 255 rows come only from bits 2 and 3, which LoadSWData sets back
                        // from ORD 0 and 1. SaveProgrammazione and LoadProgrammazione read the
                        // same two bits to decide which SMALL_OUT rows to write or read.
                        nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale2;
                        nuovariga["PROGRESSIVO"] = ind;
                        nuovariga["SEL"] = 255;
                        nuovariga["ORD"] = 0;
                        nuovariga["LIV"] = 3;
                        nuovariga["NEW_FIELD_1"] = 0;
                        nuovariga["NEW_FIELD_2"] = 0;
                        nuovariga["NEW_FIELD_3"] = 0;
                        nuovariga["NEW_FIELD_4"] = 0;
                        miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                        miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                        ind++;
                    }
                if (myLib.general.IsBitSet(Centrale.BusConfig, (byte)3))
                {
                    nuovariga = miodataset.Tables["SMALL_SW_DATA"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = ind;
                    nuovariga["SEL"] = 255;
                    nuovariga["ORD"] = 1;
                    nuovariga["LIV"] = 3;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_SW_DATA"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_SW_DATA");
                    ind++;
                }

                // One commit covers the delete and every row inserted above.
                fbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Devices
        /// <summary>
        /// Fills RAM.Loop.Devices from SMALL_DEVICES, using each row's PROGRESSIVO as the array
        /// index rather than a running counter. Each device therefore lands in its own slot, and
        /// slots with no row keep their previous contents. A PROGRESSIVO outside the array throws
        /// IndexOutOfRangeException, which ends the loop and is shown as a message, leaving the
        /// devices before it loaded.
        /// </summary>
        public void LoadDevices10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_DEVICES WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_DEVICES");
                if (miodataset.Tables["SMALL_DEVICES"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_DEVICES"].Rows)
                    {
                        i = Convert.ToInt32(dr["PROGRESSIVO"]);
                        RAM.Loop.Devices[i].Progressivo = Convert.ToInt16(dr["PROGRESSIVO"]);
                        RAM.Loop.Devices[i].F_Type = Convert.ToByte(dr["TIPO"]);
                        // A device counts as present exactly when its TIPO is not 0. SaveDevices10
                        // writes only present devices, so this flag round-trips through TIPO.
                        if (RAM.Loop.Devices[i].F_Type != 0) RAM.Loop.Devices[i].Presente = true; else RAM.Loop.Devices[i].Presente = false;
                        RAM.Loop.Devices[i].F_Zona = Convert.ToByte(dr["ZONA"]);
                        RAM.Loop.Devices[i].F_DevMask = Convert.ToByte(dr["DEVMASK"]);
                        RAM.Loop.Devices[i].F_DevOption1 = Convert.ToByte(dr["DEVOPTION1"]);
                        RAM.Loop.Devices[i].F_DevOption2 = Convert.ToByte(dr["DEVOPTION2"]);
                        RAM.Loop.Devices[i].F_ZonaOut1 = Convert.ToByte(dr["ZONAOUT1"]);
                        RAM.Loop.Devices[i].F_ZonaOut2 = Convert.ToByte(dr["ZONAOUT2"]);
                        RAM.Loop.Devices[i].F_DevOutMask = Convert.ToByte(dr["DEVOUTMASK"]);
                        RAM.Loop.Devices[i].F_DevOutOption = Convert.ToByte(dr["DEVOUTOPTIONS"]);
                        RAM.Loop.Devices[i].Descrizione = Convert.ToString(dr["DESCRIZIONE"]);
                        // Same DBNull guard as in LoadCentrale20: a NULL SWTIPO, SWBASE or SWLED
                        // column is treated as 0, and only the in-memory row changes. SWLED holds
                        // 1 for true, so 0 or NULL reads as false.
                        if (((dr["SWTIPO"] == null) || (dr["SWTIPO"].ToString() == ""))) dr["SWTIPO"] = 0;
                        RAM.Loop.Devices[i].SwType = Convert.ToByte(dr["SWTIPO"]);
                        if (((dr["SWBASE"] == null) || (dr["SWBASE"].ToString() == ""))) dr["SWBASE"] = 0;
                        RAM.Loop.Devices[i].SwBase = Convert.ToByte(dr["SWBASE"]);
                        if (((dr["SWLED"] == null) || (dr["SWLED"].ToString() == ""))) dr["SWLED"] = 0;
                        RAM.Loop.Devices[i].SwLed = (Convert.ToByte(dr["SWLED"]) == 1);
                        // The icon index depends on RAM.Loop.Type, which LoadCentrale sets from
                        // TIPOLOOP, so LoadCentrale has to run before this method.
                        RAM.Loop.Devices[i].imgIndex = general.typeToiconIndex(RAM.Loop.Devices[i].F_Type, RAM.Loop.Type);

                    }                    
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as LoadDevices10, plus OPERATINGMODE, DETECTINGMODE, SN and FATHER. Each of these
        /// is read with the DBNull guard, so a NULL column loads as 0.
        /// </summary>
        public void LoadDevices20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_DEVICES WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_DEVICES");
                if (miodataset.Tables["SMALL_DEVICES"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_DEVICES"].Rows)
                    {
                        i = Convert.ToInt32(dr["PROGRESSIVO"]);
                        RAM.Loop.Devices[i].Progressivo = Convert.ToInt16(dr["PROGRESSIVO"]);
                        RAM.Loop.Devices[i].F_Type = Convert.ToByte(dr["TIPO"]);
                        if (RAM.Loop.Devices[i].F_Type != 0) RAM.Loop.Devices[i].Presente = true; else RAM.Loop.Devices[i].Presente = false;
                        RAM.Loop.Devices[i].F_Zona = Convert.ToByte(dr["ZONA"]);
                        RAM.Loop.Devices[i].F_DevMask = Convert.ToByte(dr["DEVMASK"]);
                        RAM.Loop.Devices[i].F_DevOption1 = Convert.ToByte(dr["DEVOPTION1"]);
                        RAM.Loop.Devices[i].F_DevOption2 = Convert.ToByte(dr["DEVOPTION2"]);
                        RAM.Loop.Devices[i].F_ZonaOut1 = Convert.ToByte(dr["ZONAOUT1"]);
                        RAM.Loop.Devices[i].F_ZonaOut2 = Convert.ToByte(dr["ZONAOUT2"]);
                        RAM.Loop.Devices[i].F_DevOutMask = Convert.ToByte(dr["DEVOUTMASK"]);
                        RAM.Loop.Devices[i].F_DevOutOption = Convert.ToByte(dr["DEVOUTOPTIONS"]);
                        RAM.Loop.Devices[i].Descrizione = Convert.ToString(dr["DESCRIZIONE"]);
                        if (((dr["SWTIPO"] == null) || (dr["SWTIPO"].ToString() == ""))) dr["SWTIPO"] = 0;
                        RAM.Loop.Devices[i].SwType = Convert.ToByte(dr["SWTIPO"]);
                        if (((dr["SWBASE"] == null) || (dr["SWBASE"].ToString() == ""))) dr["SWBASE"] = 0;
                        RAM.Loop.Devices[i].SwBase = Convert.ToByte(dr["SWBASE"]);
                        if (((dr["SWLED"] == null) || (dr["SWLED"].ToString() == ""))) dr["SWLED"] = 0;
                        RAM.Loop.Devices[i].SwLed = (Convert.ToByte(dr["SWLED"]) == 1);
                        if (((dr["OPERATINGMODE"] == null) || (dr["OPERATINGMODE"].ToString() == ""))) dr["OPERATINGMODE"] = 0;
                        RAM.Loop.Devices[i].F_OperatingMode = Convert.ToByte(dr["OPERATINGMODE"]);
                        if (((dr["DETECTINGMODE"] == null) || (dr["DETECTINGMODE"].ToString() == ""))) dr["DETECTINGMODE"] = 0;
                        RAM.Loop.Devices[i].F_DetectingMode = Convert.ToByte(dr["DETECTINGMODE"]);
                        if (((dr["SN"] == null) || (dr["SN"].ToString() == ""))) dr["SN"] = 0;
                        RAM.Loop.Devices[i].F_SN = Convert.ToUInt32(dr["SN"]);
                        if (((dr["FATHER"] == null) || (dr["FATHER"].ToString() == ""))) dr["FATHER"] = 0;
                        RAM.Loop.Devices[i].F_Father = Convert.ToByte(dr["FATHER"]);
                        RAM.Loop.Devices[i].imgIndex = general.typeToiconIndex(RAM.Loop.Devices[i].F_Type, RAM.Loop.Type);

                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same version dispatch as LoadCentrale: "1.0" selects the 1.0 reader and every other
        /// prefix selects the 2.0 one.
        /// </summary>
        public void LoadDevices(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, ref general.T_FirmaHardware firmaHardware, string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0": LoadDevices10(seriale, miaConn, ref RAM, ref firmaHardware); break;
                case "2.0": LoadDevices20(seriale, miaConn, ref RAM, ref firmaHardware); break;
                default: LoadDevices20(seriale, miaConn, ref RAM, ref firmaHardware); break;
            }
        }
        /// <summary>
        /// Replaces the serial's SMALL_DEVICES rows: after the delete, it inserts one row per
        /// present device. The row stores the device's array index as PROGRESSIVO, so LoadDevices10
        /// puts it back in the same slot. The loop starts at 1, so slot 0 is never written.
        /// </summary>
        public void SaveDevices10(long seriale1, long seriale2, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_DEVICES WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_DEVICES WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_DEVICES");
                DataRow nuovariga;
                for (int i = 1; i < RAM.Loop.Devices.Length; i++)
                {
                    if (RAM.Loop.Devices[i].Presente)
                    {
                        nuovariga = miodataset.Tables["SMALL_DEVICES"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale2;
                        nuovariga["PROGRESSIVO"] = i;
                        nuovariga["TIPO"] = RAM.Loop.Devices[i].F_Type;
                        nuovariga["SWTIPO"] = RAM.Loop.Devices[i].SwType;
                        nuovariga["SWBASE"] = RAM.Loop.Devices[i].SwBase;
                        if (RAM.Loop.Devices[i].SwLed) nuovariga["SWLED"] = 1; else nuovariga["SWLED"] = 0;
                        
                        // Descriptions are cut to their first 16 characters, so a 20-character
                        // text is stored as 16 and comes back shortened on the next load. A null
                        // Descrizione throws NullReferenceException, which rolls back every device
                        // in this save.
                        if (RAM.Loop.Devices[i].Descrizione.Length > 16)
                            nuovariga["DESCRIZIONE"] = RAM.Loop.Devices[i].Descrizione.Substring(0, 16);
                        else nuovariga["DESCRIZIONE"] = RAM.Loop.Devices[i].Descrizione;
                        nuovariga["ZONA"] = RAM.Loop.Devices[i].F_Zona;
                        nuovariga["ZONAOUT1"] = RAM.Loop.Devices[i].F_ZonaOut1;
                        nuovariga["ZONAOUT2"] = RAM.Loop.Devices[i].F_ZonaOut2;
                        nuovariga["DEVMASK"] = RAM.Loop.Devices[i].F_DevMask;
                        nuovariga["DEVOPTION1"] = RAM.Loop.Devices[i].F_DevOption1;
                        nuovariga["DEVOPTION2"] = RAM.Loop.Devices[i].F_DevOption2;
                        nuovariga["DEVOUTMASK"] = RAM.Loop.Devices[i].F_DevOutMask;
                        nuovariga["DEVOUTOPTIONS"] = RAM.Loop.Devices[i].F_DevOutOption;
                        miodataset.Tables["SMALL_DEVICES"].Rows.Add(nuovariga);
                        // Each Update inserts only the row just added, because the rows sent
                        // earlier are already accepted.
                        miodataadapter.Update(miodataset, "SMALL_DEVICES");
                    }
                }
                fbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as SaveDevices10, adding OPERATINGMODE, DETECTINGMODE, SN and FATHER, the columns
        /// that LoadDevices20 reads back.
        /// </summary>
        public void SaveDevices20(long seriale1, long seriale2, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_DEVICES WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_DEVICES WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_DEVICES");
                DataRow nuovariga;
                for (int i = 1; i < RAM.Loop.Devices.Length; i++)
                {
                    if (RAM.Loop.Devices[i].Presente)
                    {
                        nuovariga = miodataset.Tables["SMALL_DEVICES"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale2;
                        nuovariga["PROGRESSIVO"] = i;
                        nuovariga["TIPO"] = RAM.Loop.Devices[i].F_Type;
                        nuovariga["SWTIPO"] = RAM.Loop.Devices[i].SwType;
                        nuovariga["SWBASE"] = RAM.Loop.Devices[i].SwBase;
                        if (RAM.Loop.Devices[i].SwLed) nuovariga["SWLED"] = 1; else nuovariga["SWLED"] = 0;
                        
                        if (RAM.Loop.Devices[i].Descrizione.Length > 16)
                            nuovariga["DESCRIZIONE"] = RAM.Loop.Devices[i].Descrizione.Substring(0, 16);
                        else nuovariga["DESCRIZIONE"] = RAM.Loop.Devices[i].Descrizione;
                        nuovariga["ZONA"] = RAM.Loop.Devices[i].F_Zona;
                        nuovariga["ZONAOUT1"] = RAM.Loop.Devices[i].F_ZonaOut1;
                        nuovariga["ZONAOUT2"] = RAM.Loop.Devices[i].F_ZonaOut2;
                        nuovariga["DEVMASK"] = RAM.Loop.Devices[i].F_DevMask;
                        nuovariga["DEVOPTION1"] = RAM.Loop.Devices[i].F_DevOption1;
                        nuovariga["DEVOPTION2"] = RAM.Loop.Devices[i].F_DevOption2;
                        nuovariga["DEVOUTMASK"] = RAM.Loop.Devices[i].F_DevOutMask;
                        nuovariga["DEVOUTOPTIONS"] = RAM.Loop.Devices[i].F_DevOutOption;
                        nuovariga["OPERATINGMODE"] = RAM.Loop.Devices[i].F_OperatingMode;
                        nuovariga["DETECTINGMODE"] = (byte)RAM.Loop.Devices[i].F_DetectingMode;
                        nuovariga["SN"] = (uint)RAM.Loop.Devices[i].F_SN;
                        nuovariga["FATHER"] = (byte)RAM.Loop.Devices[i].F_Father;
                        miodataset.Tables["SMALL_DEVICES"].Rows.Add(nuovariga);
                        miodataadapter.Update(miodataset, "SMALL_DEVICES");
                    }
                }
                fbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Mirrors LoadDevices: "1.0" writes the 1.0 columns, and every other prefix writes the 2.0
        /// columns.
        /// </summary>
        public void SaveDevices(long seriale1, long seriale2, FbConnection miaConn, ref general.Tag_RAM_Globale RAM, general.T_FirmaHardware firmaHardware, string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0": SaveDevices10(seriale1, seriale2, miaConn, ref RAM, firmaHardware); break;
                case "2.0": SaveDevices20(seriale1, seriale2, miaConn, ref RAM, firmaHardware); break;
                default: SaveDevices20(seriale1, seriale2, miaConn, ref RAM, firmaHardware); break;
            }
        
        }
        #endregion
        #region Festivita
        /// <summary>
        /// Fills Festivita slot by slot in PROGRESSIVO order with a running counter, so the first
        /// stored row goes to slot 0 whatever its PROGRESSIVO value. Slots beyond the stored rows
        /// keep their previous contents. More rows than slots throw IndexOutOfRangeException, which
        /// is shown as a message after the earlier slots are filled.
        /// </summary>
        public void LoadFestivita(long seriale, FbConnection miaConn, ref general.T_Festivita[] Festivita, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_FESTIVITA WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_FESTIVITA");
                if (miodataset.Tables["SMALL_FESTIVITA"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_FESTIVITA"].Rows)
                    {
                        Festivita[i].Day = Convert.ToByte(dr["DAY"]);
                        Festivita[i].Month = Convert.ToByte(dr["MONTH"]);
                        Festivita[i].Year = Convert.ToByte(dr["YEAR"]);
                        Festivita[i].DayOfWeek = Convert.ToByte(dr["DAYOFWEEK"]);
                        Festivita[i].Endurance = Convert.ToByte(dr["ENDURANCE"]);
                        // An entry is active exactly when ENDURANCE is above 0; no column holds
                        // the flag itself. Saving an inactive entry therefore means saving
                        // ENDURANCE 0.
                        Festivita[i].Attiva = (Festivita[i].Endurance > 0);
                        Festivita[i].Label = Convert.ToString(dr["LABEL"]);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes every slot of Festivita, active or not, with its index as PROGRESSIVO. The load
        /// then puts each entry back in the same slot, provided the array has the same length. The
        /// delete of the old rows and all inserts share one transaction.
        /// </summary>
        public void SaveFestivita(long seriale1, long seriale2, FbConnection miaConn, general.T_Festivita[] Festivita, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_FESTIVITA WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_FESTIVITA WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_FESTIVITA");
                DataRow nuovariga;
                for (int i = 0; i < Festivita.Length; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_FESTIVITA"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = i;
                    nuovariga["DAY"] = Festivita[i].Day;
                    nuovariga["MONTH"] = Festivita[i].Month;
                    nuovariga["YEAR"] = Festivita[i].Year;
                    nuovariga["DAYOFWEEK"] = Festivita[i].DayOfWeek;
                    nuovariga["ENDURANCE"] = Festivita[i].Endurance;
                    nuovariga["LABEL"] = Festivita[i].Label;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_FESTIVITA"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_FESTIVITA");
                }
                fbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Timers
        /// <summary>
        /// Same slot-by-slot filling as LoadFestivita, with the same effect on surplus slots and on
        /// too many rows. Attivo is true only for a stored 1, and the two start and stop pairs are
        /// read as unsigned 32-bit values.
        /// </summary>
        public void LoadTimers(long seriale, FbConnection miaConn, ref general.T_Timers[] Timers, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_TIMERS WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_TIMERS");
                if (miodataset.Tables["SMALL_TIMERS"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_TIMERS"].Rows)
                    {
                        Timers[i].Day = Convert.ToByte(dr["Day"]);
                        Timers[i].Month = Convert.ToByte(dr["Month"]);
                        Timers[i].Year = Convert.ToByte(dr["Year"]);
                        Timers[i].DayOfWeek = Convert.ToByte(dr["DayOfWeek"]);
                        Timers[i].Actions = Convert.ToByte(dr["AZIONI"]);
                        Timers[i].Zona = Convert.ToByte(dr["ZONE"]);
                        Timers[i].Start1 = Convert.ToUInt32(dr["Start1"]);
                        Timers[i].Stop1 = Convert.ToUInt32(dr["Stop1"]);
                        Timers[i].Start2 = Convert.ToUInt32(dr["Start2"]);
                        Timers[i].Stop2 = Convert.ToUInt32(dr["Stop2"]);
                        Timers[i].Attivo = (Convert.ToUInt32(dr["Attivo"]) == 1);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes all Timers slots, with PROGRESSIVO equal to the index and Attivo stored as 1 or
        /// 0. One transaction covers the delete and all the inserts.
        /// </summary>
        public void SaveTimers(long seriale1, long seriale2, FbConnection miaConn, general.T_Timers[] Timers, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_TIMERS");
                DataRow nuovariga;
                for (int i = 0; i < Timers.Length; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_TIMERS"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = i;
                    nuovariga["Day"] = Timers[i].Day;
                    nuovariga["Month"] = Timers[i].Month;
                    nuovariga["Year"] = Timers[i].Year;
                    nuovariga["DayOfWeek"] = Timers[i].DayOfWeek;
                    nuovariga["AZIONI"] = Timers[i].Actions;
                    nuovariga["ZONE"] = Timers[i].Zona;
                    nuovariga["Start1"] = Timers[i].Start1;
                    nuovariga["Stop1"] = Timers[i].Stop1;
                    nuovariga["Start2"] = Timers[i].Start2;
                    nuovariga["Stop2"] = Timers[i].Stop2;
                    if (Timers[i].Attivo) nuovariga["Attivo"] = 1; else nuovariga["Attivo"] = 0;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_TIMERS"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_TIMERS");
                }
                fbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Equation
        /// <summary>
        /// Fills Items slot by slot, in PROGR_ITEM order, with the items of one equation, matched
        /// by serial and the equation's PROGRESSIVO. Slots after the stored items keep their
        /// previous values. More rows than slots end the loop with an IndexOutOfRangeException,
        /// which is shown as a message.
        /// </summary>
        public void LoadEquationItems(long seriale, int Progressivo, FbConnection miaConn, ref general.T_Equation_item[] Items)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo Order by Progr_Item", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.SelectCommand.Parameters.Add("@progressivo", Progressivo);
                miodataadapter.Fill(miodataset, "SMALL_EQUATION_ITEM");
                if (miodataset.Tables["SMALL_EQUATION_ITEM"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_EQUATION_ITEM"].Rows)
                    {
                        Items[i].Progressivo = Convert.ToByte(dr["PROGR_ITEM"]);
                        Items[i].itype = Convert.ToByte(dr["ITYPE"]);
                        Items[i].ivalue = Convert.ToByte(dr["IVALUE"]);                        
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the equations of the serial in PROGRESSIVO order and, for each one, queries its
        /// items on the same connection. An error inside LoadEquationItems is shown there, and the
        /// loop carries on with the next equation.
        /// </summary>
        public void LoadEquation(long seriale, FbConnection miaConn, ref general.T_Equazione[] Equation, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_EQUATION WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_EQUATION");
                if (miodataset.Tables["SMALL_EQUATION"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_EQUATION"].Rows)
                    {
                        Equation[i].Progressivo = Convert.ToByte(dr["Progressivo"]);
                        Equation[i].Descrizione = Convert.ToString(dr["Descrizione"]);
                        Equation[i].ValidateWindow = Convert.ToByte(dr["ValidateWindows"]);
                        // The equation's stored PROGRESSIVO, not the slot index, selects its
                        // items. This is the same key that SaveEquation passes to
                        // SaveEquationItems.
                        LoadEquationItems(seriale, Convert.ToInt16(dr["Progressivo"]), miaConn, ref Equation[i].EquationItem);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Inserts the items of one equation inside the caller's transaction, so the caller's
        /// Commit also covers them. On error the exception is passed to the caller, which rolls
        /// the shared transaction back.
        /// </summary>
        public void SaveEquationItems(long seriale, int Progressivo, FbConnection miaConn, general.T_Equation_item[] Items, FbTransaction fbTrans)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
           
            try
            {

                // The SELECT runs in the caller's transaction. Fill supplies the columns for
                // NewRow, and the builder derives the INSERT that Update sends.
                miocomando = new FbCommand("SELECT * FROM SMALL_EQUATION_ITEM WHERE NUMEROSERIE = @seriale AND PROGR_ITEM=@Progressivo", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.Parameters.Add("@Progressivo", FbDbType.Integer).Value = Progressivo;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_EQUATION_ITEM");
                DataRow nuovariga;

                for (int i = 0; i < Items.Length; i++)
                {
                    // Items whose itype or ivalue is 255 are skipped as empty. With items (1,4),
                    // (255,255) and (2,7), only the first and third are inserted. Each item's own
                    // Progressivo is stored as Progr_Item, so no renumbering takes place.
                    if (Items[i].itype != 255 && Items[i].ivalue != 255)
                    {
                        nuovariga = miodataset.Tables["SMALL_EQUATION_ITEM"].NewRow();
                        nuovariga["NUMEROSERIE"] = seriale;
                        nuovariga["Progressivo"] = Progressivo;
                        nuovariga["Progr_Item"] = Items[i].Progressivo;
                        nuovariga["itype"] = Items[i].itype;
                        nuovariga["ivalue"] = Items[i].ivalue;
                        nuovariga["NEW_FIELD_1"] = 0;
                        nuovariga["NEW_FIELD_2"] = 0;
                        nuovariga["NEW_FIELD_3"] = 0;
                        nuovariga["NEW_FIELD_4"] = 0;
                        miodataset.Tables["SMALL_EQUATION_ITEM"].Rows.Add(nuovariga);
                        miodataadapter.Update(miodataset, "SMALL_EQUATION_ITEM");
                    }

                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace while it hands the exception to
                // SaveEquation.
                throw;
            }
        }
        /// <summary>
        /// Replaces all equations of the serial and their items in one transaction. Both tables are
        /// cleared for seriale1, then each equation row is inserted and followed at once by its
        /// items. Any failure, including one rethrown by SaveEquationItems, rolls back the deletes
        /// and every insert together.
        /// </summary>
        public void SaveEquation(long seriale1, long seriale2, FbConnection miaConn, general.T_Equazione[] Equation, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            FbCommand miocomando1 = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_EQUATION WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                    // Items are deleted by serial alone, so every item of the serial is removed,
                    // whichever equation it belonged to.
                    miocomando1 = new FbCommand("DELETE FROM SMALL_EQUATION_ITEM WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando1.ExecuteNonQuery();
                }
               
                miocomando = new FbCommand("SELECT * FROM SMALL_EQUATION WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_EQUATION");
                DataRow nuovariga;
                for (int i = 0; i < Equation.Length; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_EQUATION"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["Progressivo"] = Equation[i].Progressivo;
                    nuovariga["Descrizione"] = Equation[i].Descrizione;
                    nuovariga["ValidateWindows"] = Equation[i].ValidateWindow;                    
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;                   
                    miodataset.Tables["SMALL_EQUATION"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_EQUATION");
                    // The Progressivo just written into the row is read back and passed as the key
                    // for its items, so the header and its items always carry the same value.
                    SaveEquationItems(seriale2, Convert.ToInt16(nuovariga["Progressivo"]), miaConn, Equation[i].EquationItem, fbTrans);
                }
                fbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region RilevazioneDirty

        /// <summary>
        /// Replaces Righe with a new array holding the rows of one survey in ADDRESS order. No rows
        /// yields an empty array, not null. If the query fails before the new array is assigned,
        /// Righe keeps the caller's old array.
        /// </summary>
        public void LoadRilevazioneDirtyRows(long seriale, int IDRilev, FbConnection miaConn, ref general.T_RilevazioneDirtyRow[] Righe)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_ROW_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @IDRilev Order by ADDRESS", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.SelectCommand.Parameters.Add("@IDRilev", IDRilev);
                miodataadapter.Fill(miodataset, "SMALL_ROW_RILEVAZ_DIRTY");

                Righe = null;
                Righe = new general.T_RilevazioneDirtyRow[miodataset.Tables["SMALL_ROW_RILEVAZ_DIRTY"].Rows.Count];

                if (miodataset.Tables["SMALL_ROW_RILEVAZ_DIRTY"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_ROW_RILEVAZ_DIRTY"].Rows)
                    {
                        Righe[i].Numeroserie = Convert.ToInt32(dr["Numeroserie"]);
                        Righe[i].IDRilevazione = Convert.ToInt32(dr["ID_Rilevaz"]);
                        Righe[i].Address = Convert.ToByte(dr["Address"]);
                        Righe[i].Fisico = Convert.ToString(dr["Fisico"]);
                        Righe[i].Descrizione = Convert.ToString(dr["DESCRPUNTO"]);
                        Righe[i].Zona = Convert.ToString(dr["DESCRZONA"]);
                        Righe[i].Dirty = Convert.ToByte(dr["DIRTY"]);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This variant manages its own connection: it opens one from nomedata, loads every survey
        /// of the serial with its rows, newest DATA first, and closes it. RilevDirty is replaced by
        /// a new array with one entry per survey, and each entry's Righe are loaded on the same
        /// connection.
        /// </summary>
        public void LoadRilevazioneDirty(long seriale, string nomedata, ref general.T_RilevazioneDirty[] RilevDirty)
        {
            DataSet miodataset = new DataSet();
            FbConnection miaConn = new FbConnection();
            FbDataAdapter miodataadapter = null;
            try
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
                {
                    

                    miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale Order by DATA Desc", miaConn);
                    miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                    miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_DIRTY");

                    RilevDirty = null;
                    RilevDirty = new general.T_RilevazioneDirty[miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows.Count];

                    if (miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows.Count > 0)
                    {
                        int i = 0;
                        foreach (DataRow dr in miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows)
                        {
                            RilevDirty[i].Numeroserie = Convert.ToInt32(dr["NUMEROSERIE"]);
                            RilevDirty[i].IDRilevazione = Convert.ToInt32(dr["ID_RILEVAZ"]);
                            RilevDirty[i].Data = Convert.ToDateTime(dr["DATA"]);
                            RilevDirty[i].TipoLoop = Convert.ToByte(dr["TIPO_LOOP"]);
                            RilevDirty[i].Descrizione = Convert.ToString(dr["DESCRIZIONE"]);
                            RilevDirty[i].Nota1 = Convert.ToString(dr["NOTA1"]);
                            RilevDirty[i].Nota2 = Convert.ToString(dr["NOTA2"]);

                            // New fields in Firm 3.0.0 (Switch Info)
                            RilevDirty[i].Info1 = Convert.ToString(dr["INFO1"]);
                            RilevDirty[i].Info2 = Convert.ToString(dr["INFO2"]);
                            RilevDirty[i].Info3 = Convert.ToString(dr["INFO3"]);
                            RilevDirty[i].Info4 = Convert.ToString(dr["INFO4"]);

                            // The rows of each survey are matched by its ID_RILEVAZ, the key that
                            // SaveRilevazioneDirty assigns when it inserts a new survey.
                            LoadRilevazioneDirtyRows(seriale, Convert.ToInt32(dr["ID_RILEVAZ"]), miaConn, ref RilevDirty[i].Righe);
                            i++;
                        }
                    }
                    miodataadapter.Dispose();
                    miaConn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as the overload above, but it works on the caller's connection and leaves it open.
        /// LoadProgrammazione uses this one.
        /// </summary>
        public void LoadRilevazioneDirty(long seriale, FbConnection miaConn, ref general.T_RilevazioneDirty[] RilevDirty)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale Order by DATA Desc", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_DIRTY");

                RilevDirty = null;
                RilevDirty = new general.T_RilevazioneDirty[miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows.Count];

                if (miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows)
                    {
                        RilevDirty[i].Numeroserie = Convert.ToInt32(dr["NUMEROSERIE"]);
                        RilevDirty[i].IDRilevazione = Convert.ToInt32(dr["ID_RILEVAZ"]);
                        RilevDirty[i].Data = Convert.ToDateTime(dr["DATA"]);
                        RilevDirty[i].TipoLoop = Convert.ToByte(dr["TIPO_LOOP"]);
                        RilevDirty[i].Descrizione = Convert.ToString(dr["DESCRIZIONE"]);
                        RilevDirty[i].Nota1 = Convert.ToString(dr["NOTA1"]);
                        RilevDirty[i].Nota2 = Convert.ToString(dr["NOTA2"]);

                        // New fields in Firm 3.0.0 (Switch Info)
                        RilevDirty[i].Info1 = Convert.ToString(dr["INFO1"]);
                        RilevDirty[i].Info2 = Convert.ToString(dr["INFO2"]);
                        RilevDirty[i].Info3 = Convert.ToString(dr["INFO3"]);
                        RilevDirty[i].Info4 = Convert.ToString(dr["INFO4"]);

                        LoadRilevazioneDirtyRows(seriale, Convert.ToInt32(dr["ID_RILEVAZ"]), miaConn, ref RilevDirty[i].Righe);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns the next free ID_RILEVAZ for the serial, one more than the current maximum: with
        /// stored IDs 1, 2 and 5 it returns 6. MAX over no rows yields one row holding NULL, whose
        /// ToString() is empty, so a serial without surveys gets 1. Any error returns -1 instead of
        /// showing a message.
        /// </summary>
        public int GetMaxID(long seriale, FbConnection miaConn)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT MAX(ID_RILEVAZ) as MAXID FROM SMALL_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_DIRTY");
                if (miodataset.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }
                else
                {
                    if (miodataset.Tables[0].Rows[0]["MAXID"].ToString() == "") return 1;
                    return Convert.ToInt32(Convert.ToInt32(miodataset.Tables[0].Rows[0]["MAXID"]) + 1);
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Inserts the rows of one survey inside the caller's transaction and passes any error
        /// to the caller, which rolls that transaction back.
        /// </summary>
        public void SaveRilevazioneDirtyRows(long seriale, int IDRilevaz, FbConnection miaConn, general.T_RilevazioneDirtyRow[] Righe, FbTransaction fbTrans)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            try
            {
                // This SELECT runs in the caller's transaction and gives Fill the columns and the
                // builder the INSERT. Every element of Righe is inserted, so a null Righe throws,
                // and the caller rolls back the survey header as well.
                miocomando = new FbCommand("SELECT * FROM SMALL_ROW_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ=@IDRilevaz", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.Parameters.Add("@IDRilevaz", FbDbType.Integer).Value = IDRilevaz;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_ROW_RILEVAZ_DIRTY");
                DataRow nuovariga;
                for (int i = 0; i < Righe.Length; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_ROW_RILEVAZ_DIRTY"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale;
                    nuovariga["ID_RILEVAZ"] = IDRilevaz;
                    nuovariga["ADDRESS"] = Righe[i].Address;
                    nuovariga["FISICO"] = Righe[i].Fisico;
                    nuovariga["DESCRPUNTO"] = Righe[i].Descrizione;
                    nuovariga["DESCRZONA"] = Righe[i].Zona;
                    nuovariga["DIRTY"] = Righe[i].Dirty;
                    miodataset.Tables["SMALL_ROW_RILEVAZ_DIRTY"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_ROW_RILEVAZ_DIRTY");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Saves one Dirty survey on its own connection. An IDRilevazione of -1 marks a new survey:
        /// it receives the next free ID from GetMaxID, which goes back to the caller through the
        /// ref parameter, and its header and rows are inserted in one transaction. Any other ID
        /// updates only the text fields of the existing header; DATA, TIPO_LOOP and the rows stay
        /// as stored.
        /// </summary>
        public void SaveRilevazioneDirty(string nomedata, ref general.T_RilevazioneDirty RilevDirty)
        {
            FbConnection miaConn = new FbConnection();
            FbCommand miocomando = null;
            FbCommand miocomando1 = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            long maxid = 0;
            string keygenerated = "";
            try
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
                {
                    // The next ID is read before the transaction starts, on the same connection.
                    // It is used only when the survey is new.
                    maxid = GetMaxID(RilevDirty.Numeroserie, miaConn);
                    fbTrans = miaConn.BeginTransaction();
                    // When updating, this SELECT finds the existing header. For a new survey it
                    // looks up ID -1, and its main job is to give the table its columns and the
                    // builder its INSERT.
                    miocomando = new FbCommand("SELECT * FROM SMALL_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @parametro", miaConn, fbTrans);

                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = RilevDirty.Numeroserie;
                    miocomando.Parameters.Add("@parametro", FbDbType.Integer).Value = RilevDirty.IDRilevazione;

                    miodataadapter = new FbDataAdapter(miocomando);
                    micommandbuilder = new FbCommandBuilder(miodataadapter);
                    miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_DIRTY");
                    if (RilevDirty.IDRilevazione != -1)
                    {
                        // If no header matches the ID, nothing is updated or inserted, and the
                        // commit below closes an empty transaction.
                        if (miodataset.Tables[0].Rows.Count > 0)
                        {
                            miodataset.Tables[0].Rows[0]["DESCRIZIONE"] = RilevDirty.Descrizione;
                            miodataset.Tables[0].Rows[0]["NOTA1"] = RilevDirty.Nota1;
                            miodataset.Tables[0].Rows[0]["NOTA2"] = RilevDirty.Nota2;
                            miodataset.Tables[0].Rows[0]["INFO1"] = RilevDirty.Info1;
                            miodataset.Tables[0].Rows[0]["INFO2"] = RilevDirty.Info2;
                            miodataset.Tables[0].Rows[0]["INFO3"] = RilevDirty.Info3;
                            miodataset.Tables[0].Rows[0]["INFO4"] = RilevDirty.Info4;
                            miodataadapter.Update(miodataset, "SMALL_RILEVAZ_DIRTY");
                        }
                    }
                    else
                    {
                        
                        DataRow nuovariga = miodataset.Tables["SMALL_RILEVAZ_DIRTY"].NewRow();
                        // The ID is stored in the ref struct before the insert, so the header and
                        // SaveRilevazioneDirtyRows use the same value.
                        RilevDirty.IDRilevazione = Convert.ToInt32(maxid);
                        nuovariga["NUMEROSERIE"] = RilevDirty.Numeroserie;
                        nuovariga["ID_RILEVAZ"] = RilevDirty.IDRilevazione;
                        nuovariga["DATA"] = RilevDirty.Data;
                        //TIPO LOOP
                        nuovariga["TIPO_LOOP"] = RilevDirty.TipoLoop;
                        //DESCRIZIONE
                        nuovariga["DESCRIZIONE"] =RilevDirty.Descrizione;
                        nuovariga["NOTA1"] = RilevDirty.Nota1;
                        nuovariga["NOTA2"] = RilevDirty.Nota2;

                        // New fields in Firm 3.0.0 (Switch Info)
                        nuovariga["INFO1"] = RilevDirty.Info1;
                        nuovariga["INFO2"] = RilevDirty.Info2;
                        nuovariga["INFO3"] = RilevDirty.Info3;
                        nuovariga["INFO4"] = RilevDirty.Info4;

                        nuovariga["NEWFIELD1"] = 0;
                        nuovariga["NEWFIELD2"] = 0;
                        nuovariga["NEWFIELD3"] = 0;
                        nuovariga["NEWFIELD4"] = 0;
                        miodataset.Tables["SMALL_RILEVAZ_DIRTY"].Rows.Add(nuovariga);
                        miodataadapter.Update(miodataset, "SMALL_RILEVAZ_DIRTY");
                        SaveRilevazioneDirtyRows(RilevDirty.Numeroserie, RilevDirty.IDRilevazione, miaConn, RilevDirty.Righe, fbTrans);
                    }
                    // This single commit covers either the header update, or the new header
                    // together with all of its rows.
                    fbTrans.Commit();
                    miaConn.Close();
                }
            }
            catch (Exception ex)
            {
                // Rollback undoes the header and any rows already inserted. The connection is
                // closed here too, because the Close on the normal path was not reached.
                if (fbTrans != null) fbTrans.Rollback();
                miaConn.Close();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes one survey, meaning the header and all of its rows, both matched by serial and
        /// ID. Both deletes run in one transaction, so either both go or neither does.
        /// </summary>
        public void EliminaRilevazioneDirty(string nomedata, long seriale, int IDProg)
        {
            FbConnection miaConn = new FbConnection();
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbTransaction fbTrans = null;
            try
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
                {
                    fbTrans = miaConn.BeginTransaction();
                    
                    miocomando = new FbCommand("DELETE FROM SMALL_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @idrilevaz ", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                    miocomando.Parameters.Add("@idrilevaz", FbDbType.Integer).Value = IDProg;
                    
                    miocomando.ExecuteNonQuery();

                    miocomando = new FbCommand("DELETE FROM SMALL_ROW_RILEVAZ_DIRTY WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @idrilevaz ", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                    miocomando.Parameters.Add("@idrilevaz", FbDbType.Integer).Value = IDProg;
                    
                    miocomando.ExecuteNonQuery();

                    fbTrans.Commit();
                    miaConn.Close();
                }
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region RilevazioneWT

        /// <summary>
        /// WT counterpart of LoadRilevazioneDirtyRows: the rows carry STAMP as text instead of a
        /// DIRTY byte, and Righe is replaced in the same way, with an empty array when there are no
        /// rows.
        /// </summary>
        public void LoadRilevazioneWTRows(long seriale, int IDRilev, FbConnection miaConn, ref general.T_RilevazioneWTRow[] Righe)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_ROW_RILEVAZ_WT WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @IDRilev Order by ADDRESS", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.SelectCommand.Parameters.Add("@IDRilev", IDRilev);
                miodataadapter.Fill(miodataset, "SMALL_ROW_RILEVAZ_WT");

                Righe = null;
                Righe = new general.T_RilevazioneWTRow[miodataset.Tables["SMALL_ROW_RILEVAZ_WT"].Rows.Count];

                if (miodataset.Tables["SMALL_ROW_RILEVAZ_WT"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_ROW_RILEVAZ_WT"].Rows)
                    {
                        Righe[i].Numeroserie = Convert.ToInt32(dr["Numeroserie"]);
                        Righe[i].IDRilevazione = Convert.ToInt32(dr["ID_Rilevaz"]);
                        Righe[i].Address = Convert.ToByte(dr["Address"]);
                        Righe[i].Fisico = Convert.ToString(dr["Fisico"]);
                        Righe[i].Descrizione = Convert.ToString(dr["DESCRPUNTO"]);
                        Righe[i].Zona = Convert.ToString(dr["DESCRZONA"]);
                        Righe[i].Stamp = Convert.ToString(dr["STAMP"]);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as the Dirty variant that opens its own connection, working on SMALL_RILEVAZ_WT and
        /// SMALL_ROW_RILEVAZ_WT, newest DATA first, and closing the connection at the end.
        /// </summary>
        public void LoadRilevazioneWT(long seriale, string nomedata, ref general.T_RilevazioneWT[] RilevWT)
        {
            DataSet miodataset = new DataSet();
            FbConnection miaConn = new FbConnection();
            FbDataAdapter miodataadapter = null;
            try
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
                {


                    miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_RILEVAZ_WT WHERE NUMEROSERIE = @seriale Order by DATA Desc", miaConn);
                    miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                    miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_WT");

                    RilevWT = null;
                    RilevWT = new general.T_RilevazioneWT[miodataset.Tables["SMALL_RILEVAZ_WT"].Rows.Count];

                    if (miodataset.Tables["SMALL_RILEVAZ_WT"].Rows.Count > 0)
                    {
                        int i = 0;
                        foreach (DataRow dr in miodataset.Tables["SMALL_RILEVAZ_WT"].Rows)
                        {
                            RilevWT[i].Numeroserie = Convert.ToInt32(dr["NUMEROSERIE"]);
                            RilevWT[i].IDRilevazione = Convert.ToInt32(dr["ID_RILEVAZ"]);
                            RilevWT[i].Data = Convert.ToDateTime(dr["DATA"]);
                            RilevWT[i].TipoLoop = Convert.ToByte(dr["TIPO_LOOP"]);
                            RilevWT[i].Descrizione = Convert.ToString(dr["DESCRIZIONE"]);
                            RilevWT[i].Nota1 = Convert.ToString(dr["NOTA1"]);
                            RilevWT[i].Nota2 = Convert.ToString(dr["NOTA2"]);

                            // New fields in Firm 3.0.0 (Switch Info)
                            RilevWT[i].Info1 = Convert.ToString(dr["INFO1"]);
                            RilevWT[i].Info2 = Convert.ToString(dr["INFO2"]);
                            RilevWT[i].Info3 = Convert.ToString(dr["INFO3"]);
                            RilevWT[i].Info4 = Convert.ToString(dr["INFO4"]);

                            LoadRilevazioneWTRows(seriale, Convert.ToInt32(dr["ID_RILEVAZ"]), miaConn, ref RilevWT[i].Righe);
                            i++;
                        }
                    }
                    miodataadapter.Dispose();
                    miaConn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Variant that uses the caller's connection, called by LoadProgrammazione; the connection
        /// stays open afterwards.
        /// </summary>
        public void LoadRilevazioneWT(long seriale, FbConnection miaConn, ref general.T_RilevazioneWT[] RilevWT)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_RILEVAZ_WT WHERE NUMEROSERIE = @seriale Order by DATA Desc", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_WT");

                RilevWT = null;
                RilevWT = new general.T_RilevazioneWT[miodataset.Tables["SMALL_RILEVAZ_WT"].Rows.Count];

                if (miodataset.Tables["SMALL_RILEVAZ_WT"].Rows.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_RILEVAZ_WT"].Rows)
                    {
                        RilevWT[i].Numeroserie = Convert.ToInt32(dr["NUMEROSERIE"]);
                        RilevWT[i].IDRilevazione = Convert.ToInt32(dr["ID_RILEVAZ"]);
                        RilevWT[i].Data = Convert.ToDateTime(dr["DATA"]);
                        RilevWT[i].TipoLoop = Convert.ToByte(dr["TIPO_LOOP"]);
                        RilevWT[i].Descrizione = Convert.ToString(dr["DESCRIZIONE"]);
                        RilevWT[i].Nota1 = Convert.ToString(dr["NOTA1"]);
                        RilevWT[i].Nota2 = Convert.ToString(dr["NOTA2"]);

                        // New fields in Firm 3.0.0 (Switch Info)
                        RilevWT[i].Info1 = Convert.ToString(dr["INFO1"]);
                        RilevWT[i].Info2 = Convert.ToString(dr["INFO2"]);
                        RilevWT[i].Info3 = Convert.ToString(dr["INFO3"]);
                        RilevWT[i].Info4 = Convert.ToString(dr["INFO4"]);

                        LoadRilevazioneWTRows(seriale, Convert.ToInt32(dr["ID_RILEVAZ"]), miaConn, ref RilevWT[i].Righe);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Next free ID_RILEVAZ for WT surveys, computed as in GetMaxID: the maximum plus one, 1
        /// when the serial has none, and -1 on error. WT IDs are counted separately from Dirty IDs,
        /// so the same number can appear in both tables.
        /// </summary>
        public int GetMaxID_WT(long seriale, FbConnection miaConn)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT MAX(ID_RILEVAZ) as MAXID FROM SMALL_RILEVAZ_WT WHERE NUMEROSERIE = @seriale", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_WT");
                if (miodataset.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }
                else
                {
                    if (miodataset.Tables[0].Rows[0]["MAXID"].ToString() == "") return 1;
                    return Convert.ToInt32(Convert.ToInt32(miodataset.Tables[0].Rows[0]["MAXID"]) + 1);
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// WT rows are inserted in the caller's transaction; any error is passed to the caller,
        /// which rolls that transaction back.
        /// </summary>
        public void SaveRilevazioneWTRows(long seriale, int IDRilevaz, FbConnection miaConn, general.T_RilevazioneWTRow[] Righe, FbTransaction fbTrans)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            try
            {
                // Same pattern as SaveRilevazioneDirtyRows, storing STAMP in place of DIRTY,
                // inside the transaction the caller passes in.
                miocomando = new FbCommand("SELECT * FROM SMALL_ROW_RILEVAZ_WT WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ=@IDRilevaz", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.Parameters.Add("@IDRilevaz", FbDbType.Integer).Value = IDRilevaz;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_ROW_RILEVAZ_WT");
                DataRow nuovariga;
                for (int i = 0; i < Righe.Length; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_ROW_RILEVAZ_WT"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale;
                    nuovariga["ID_RILEVAZ"] = IDRilevaz;
                    nuovariga["ADDRESS"] = Righe[i].Address;
                    nuovariga["FISICO"] = Righe[i].Fisico;
                    nuovariga["DESCRPUNTO"] = Righe[i].Descrizione;
                    nuovariga["DESCRZONA"] = Righe[i].Zona;
                    nuovariga["STAMP"] = Righe[i].Stamp;
                    miodataset.Tables["SMALL_ROW_RILEVAZ_WT"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_ROW_RILEVAZ_WT");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// WT counterpart of SaveRilevazioneDirty. An ID of -1 inserts a new survey with the next
        /// ID from GetMaxID_WT, plus its rows, in one transaction. Any other ID updates only the
        /// header's text fields.
        /// </summary>
        public void SaveRilevazioneWT(string nomedata, ref general.T_RilevazioneWT RilevWT)
        {
            FbConnection miaConn = new FbConnection();
            FbCommand miocomando = null;
            FbCommand miocomando1 = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            long maxid = 0;
            string keygenerated = "";
            try
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
                {
                    maxid = GetMaxID_WT(RilevWT.Numeroserie, miaConn);
                    fbTrans = miaConn.BeginTransaction();
                    miocomando = new FbCommand("SELECT * FROM SMALL_RILEVAZ_WT WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @parametro", miaConn, fbTrans);

                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = RilevWT.Numeroserie;
                    miocomando.Parameters.Add("@parametro", FbDbType.Integer).Value = RilevWT.IDRilevazione;

                    miodataadapter = new FbDataAdapter(miocomando);
                    micommandbuilder = new FbCommandBuilder(miodataadapter);
                    miodataadapter.Fill(miodataset, "SMALL_RILEVAZ_WT");
                    if (RilevWT.IDRilevazione != -1)
                    {
                        if (miodataset.Tables[0].Rows.Count > 0)
                        {
                            miodataset.Tables[0].Rows[0]["DESCRIZIONE"] = RilevWT.Descrizione;
                            miodataset.Tables[0].Rows[0]["NOTA1"] = RilevWT.Nota1;
                            miodataset.Tables[0].Rows[0]["NOTA2"] = RilevWT.Nota2;
                            miodataset.Tables[0].Rows[0]["INFO1"] = RilevWT.Info1;
                            miodataset.Tables[0].Rows[0]["INFO2"] = RilevWT.Info2;
                            miodataset.Tables[0].Rows[0]["INFO3"] = RilevWT.Info3;
                            miodataset.Tables[0].Rows[0]["INFO4"] = RilevWT.Info4;
                            miodataadapter.Update(miodataset, "SMALL_RILEVAZ_WT");
                        }
                    }
                    else
                    {

                        DataRow nuovariga = miodataset.Tables["SMALL_RILEVAZ_WT"].NewRow();
                        // The new ID goes back to the caller through the ref struct and keys the
                        // rows that SaveRilevazioneWTRows inserts below.
                        RilevWT.IDRilevazione = Convert.ToInt32(maxid);
                        nuovariga["NUMEROSERIE"] = RilevWT.Numeroserie;
                        nuovariga["ID_RILEVAZ"] = RilevWT.IDRilevazione;
                        nuovariga["DATA"] = RilevWT.Data;
                        //TIPO LOOP
                        nuovariga["TIPO_LOOP"] = RilevWT.TipoLoop;
                        //DESCRIZIONE
                        nuovariga["DESCRIZIONE"] = RilevWT.Descrizione;
                        nuovariga["NOTA1"] = RilevWT.Nota1;
                        nuovariga["NOTA2"] = RilevWT.Nota2;

                        // New fields in Firm 3.0.0 (Switch Info)
                        nuovariga["INFO1"] = RilevWT.Info1;
                        nuovariga["INFO2"] = RilevWT.Info2;
                        nuovariga["INFO3"] = RilevWT.Info3;
                        nuovariga["INFO4"] = RilevWT.Info4;

                        nuovariga["NEWFIELD1"] = 0;
                        nuovariga["NEWFIELD2"] = 0;
                        nuovariga["NEWFIELD3"] = 0;
                        nuovariga["NEWFIELD4"] = 0;
                        miodataset.Tables["SMALL_RILEVAZ_WT"].Rows.Add(nuovariga);
                        miodataadapter.Update(miodataset, "SMALL_RILEVAZ_WT");
                        SaveRilevazioneWTRows(RilevWT.Numeroserie, RilevWT.IDRilevazione, miaConn, RilevWT.Righe, fbTrans);
                    }
                    fbTrans.Commit();
                    miaConn.Close();
                }
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                miaConn.Close();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes one WT survey header and its rows, matched by serial and ID, in one transaction,
        /// in the same way as EliminaRilevazioneDirty.
        /// </summary>
        public void EliminaRilevazioneWT(string nomedata, long seriale, int IDProg)
        {
            FbConnection miaConn = new FbConnection();
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbTransaction fbTrans = null;
            try
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
                {
                    fbTrans = miaConn.BeginTransaction();

                    miocomando = new FbCommand("DELETE FROM SMALL_RILEVAZ_WT WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @idrilevaz ", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                    miocomando.Parameters.Add("@idrilevaz", FbDbType.Integer).Value = IDProg;

                    miocomando.ExecuteNonQuery();

                    miocomando = new FbCommand("DELETE FROM SMALL_ROW_RILEVAZ_WT WHERE NUMEROSERIE = @seriale AND ID_RILEVAZ = @idrilevaz ", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                    miocomando.Parameters.Add("@idrilevaz", FbDbType.Integer).Value = IDProg;

                    miocomando.ExecuteNonQuery();

                    fbTrans.Commit();
                    miaConn.Close();
                }
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Zone
        /// <summary>
        /// Fills Zone slot by slot in PROGRESSIVO order with the label, pre-alarm time and
        /// recognize time. Slots beyond the stored rows keep their values, and too many rows end in
        /// an IndexOutOfRangeException shown as a message.
        /// </summary>
        public void LoadZone(long seriale, FbConnection miaConn, ref general.T_ZonaPrg[] Zone, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                int i = 0;
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_ZONE WHERE NUMEROSERIE = @seriale Order by Progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.Fill(miodataset, "SMALL_ZONE");
                if (miodataset.Tables["SMALL_ZONE"].Rows.Count > 0)
                {
                    i = 0;
                    foreach (DataRow dr in miodataset.Tables["SMALL_ZONE"].Rows)
                    {
                        Zone[i].Label = Convert.ToString(dr["LABEL"]);
                        Zone[i].T_PreAlarmTime = Convert.ToByte(dr["PREALARMTIME"]);
                        Zone[i].T_RecognizeTime = Convert.ToByte(dr["RECOGNIZETIME"]);
                        i++;
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes every zone slot with its index as PROGRESSIVO, after deleting the old rows, all
        /// in one transaction. Zone is passed by reference but is not modified.
        /// </summary>
        public void SaveZone(long seriale1, long seriale2, FbConnection miaConn, ref general.T_ZonaPrg[] Zone, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_ZONE WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;

                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_ZONE WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_ZONE");
                DataRow nuovariga;
                for (int i = 0; i < Zone.Length; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_ZONE"].NewRow();
                    nuovariga["NUMEROSERIE"] = seriale2;
                    nuovariga["PROGRESSIVO"] = i;
                    nuovariga["LABEL"] = Zone[i].Label;
                    nuovariga["PREALARMTIME"] = Zone[i].T_PreAlarmTime;
                    nuovariga["RECOGNIZETIME"] = Zone[i].T_RecognizeTime;
                    nuovariga["NEW_FIELD_1"] = 0;
                    nuovariga["NEW_FIELD_2"] = 0;
                    nuovariga["NEW_FIELD_3"] = 0;
                    nuovariga["NEW_FIELD_4"] = 0;
                    miodataset.Tables["SMALL_ZONE"].Rows.Add(nuovariga);
                    miodataadapter.Update(miodataset, "SMALL_ZONE");

                }
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Loggers
        /// <summary>
        /// Appends logged events to SMALL_LOGGER without repeating those already stored: only
        /// events whose OraData is later than the largest stored DATAORA for the serial are added.
        /// The scan starts at index 0 and stops at the first EventID 255 or after 100 entries. All
        /// new rows are sent by one Update at the end and committed together.
        /// </summary>
        public void SaveLogger(long seriale2, FbConnection miaConn, general.T_Logger logger)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();
                // The largest stored DATAORA is read through myLib.general.ConvertiToInt32. A
                // result of 0 is turned into -1 below, so that an event stamped 0 still counts as
                // newer.
                miocomando = new FbCommand("SELECT MAX(DATAORA) FROM SMALL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_LOGGER");
                DataRow nuovariga;
                int dataora = 0;
                if (miodataset.Tables["SMALL_LOGGER"].Rows.Count>0)
                {
                    dataora = myLib.general.ConvertiToInt32(miodataset.Tables["SMALL_LOGGER"].Rows[0][0]);
                }

                if (dataora == 0) dataora = -1;
                miocomando = new FbCommand("SELECT * FROM SMALL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_LOGGER");
                int i = 0;
                // An empty event array skips the scan, so no row is added and the Update below
                // sends nothing.
                if (logger.Event.Length > 0)
                {
                    byte eventiid = logger.Event[0].EventID;
                    while ((eventiid != 255) && (i < 100)) {
                        // Example: with 1000 stored as the maximum and events stamped 990, 1005
                        // and 1010 followed by an EventID 255, the scan stops at the fourth entry
                        // and adds the two events after 1000.
                        if ((logger.Event[i].OraData) > dataora)
                        {
                            nuovariga = miodataset.Tables["SMALL_LOGGER"].NewRow();
                            nuovariga["NUMEROSERIE"] = seriale2;
                            nuovariga["DATAORA"] = logger.Event[i].OraData;
                            nuovariga["IDLABEL"] = "";
                            nuovariga["EVENTILABEL"] = "";
                            nuovariga["ATTRIBUTO"] = "";
                            nuovariga["EVENTIID"] = logger.Event[i].EventID;
                            nuovariga["SUBJECT"] = logger.Event[i].Subject;
                            nuovariga["NEW_FIELD_1"] = 0;
                            nuovariga["NEW_FIELD_2"] = 0;
                            nuovariga["NEW_FIELD_3"] = 0;
                            nuovariga["NEW_FIELD_4"] = 0;
                            miodataset.Tables["SMALL_LOGGER"].Rows.Add(nuovariga);
                        }
                        i++;
                        if (i < 100)
                            eventiid = logger.Event[i].EventID;
                    }
                }
                // A single Update inserts every row added in the loop; the rows that came from the
                // two Fill calls are unchanged and are not sent.
                miodataadapter.Update(miodataset, "SMALL_LOGGER");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Replaces logger.Event with the serial's events whose DATAORA lies within the inclusive
        /// range between the two dates. Both dates are converted to seconds by
        /// myLib.general.DateTimeToSeconds with the same first argument used when deleting. The
        /// SELECT has no ORDER BY, so events keep the order in which the database returns them.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger, DateTime datainizio, DateTime datafine)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            try
            {
                FbTransaction fbTrans = miaConn.BeginTransaction();
                miocomando = new FbCommand("SELECT * FROM SMALL_LOGGER WHERE NUMEROSERIE = @seriale AND (DATAORA >= @datainizio AND DATAORA <= @datafine)", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1,datainizio);
                miocomando.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1,datafine);
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_LOGGER");
                logger.Event = new general.T_LogElement[miodataset.Tables["SMALL_LOGGER"].Rows.Count];
                DataRow nuovariga;
                int i = 0;
                for (i=0;i<miodataset.Tables["SMALL_LOGGER"].Rows.Count;i++)
                {
                    // Each slot is first marked with EventID 255, the marker that SaveLogger stops
                    // at and EliminaLogger writes for deleted events, and the second loop then
                    // fills it from its row.
                    logger.Event[i].EventID = 255;

                }
                i = 0;
                for (i=0;i<miodataset.Tables["SMALL_LOGGER"].Rows.Count;i++)
                {
                    nuovariga = miodataset.Tables["SMALL_LOGGER"].Rows[i];
                    logger.Event[i].OraData = Convert.ToUInt32(nuovariga["DATAORA"]);
                    logger.Event[i].EventID = Convert.ToByte(nuovariga["EVENTIID"]);
                    logger.Event[i].Subject = Convert.ToByte(nuovariga["SUBJECT"]);
                }
                miodataadapter.Update(miodataset, "SMALL_LOGGER");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as the range overload, but it loads every stored event of the serial.
        /// </summary>
        public void LoadLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            try
            {
                FbTransaction fbTrans = miaConn.BeginTransaction();
                miocomando = new FbCommand("SELECT * FROM SMALL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_LOGGER");
                logger.Event = new general.T_LogElement[miodataset.Tables["SMALL_LOGGER"].Rows.Count];
                DataRow nuovariga;
                int i = 0;
                for (i = 0; i < miodataset.Tables["SMALL_LOGGER"].Rows.Count; i++)
                {
                    logger.Event[i].EventID = 255;

                }
                i = 0;
                for (i = 0; i < miodataset.Tables["SMALL_LOGGER"].Rows.Count; i++)
                {
                    nuovariga = miodataset.Tables["SMALL_LOGGER"].Rows[i];
                    logger.Event[i].OraData = Convert.ToUInt32(nuovariga["DATAORA"]);
                    logger.Event[i].EventID = Convert.ToByte(nuovariga["EVENTIID"]);
                    logger.Event[i].Subject = Convert.ToByte(nuovariga["SUBJECT"]);
                }
                miodataadapter.Update(miodataset, "SMALL_LOGGER");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the serial's events within the inclusive date range. Only after the commit
        /// succeeds are the matching in-memory events marked with EventID 255, so memory and
        /// database agree. With a range of 100 to 200 seconds, events stamped 100, 150 and 200 are
        /// marked, while 99 and 201 are kept. A null logger.Event fails before anything is deleted.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger, DateTime datainizio, DateTime datafine)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            try
            {
                int len = logger.Event.Length;
                FbTransaction fbTrans = miaConn.BeginTransaction();
                miocomando = new FbCommand("DELETE FROM SMALL_LOGGER WHERE NUMEROSERIE = @seriale AND (DATAORA >= @datainizio AND DATAORA <= @datafine)", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.Parameters.Add("@datainizio", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                miocomando.Parameters.Add("@datafine", FbDbType.Integer).Value = myLib.general.DateTimeToSeconds(1, datafine);
                miocomando.ExecuteNonQuery();
                fbTrans.Commit();
                for (int i = 0; i < len; i++)
                {
                    if (logger.Event[i].OraData >= myLib.general.DateTimeToSeconds(1, datainizio) && logger.Event[i].OraData <= myLib.general.DateTimeToSeconds(1, datafine)) logger.Event[i].EventID = 255;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every event of the serial, then marks every in-memory event with EventID 255.
        /// len is read before the delete, so a null logger.Event throws before anything is deleted.
        /// </summary>
        public void EliminaLogger(long seriale, FbConnection miaConn, ref general.T_Logger logger)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            try
            {
                int len = logger.Event.Length;
                FbTransaction fbTrans = miaConn.BeginTransaction();
                miocomando = new FbCommand("DELETE FROM SMALL_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;                
                miocomando.ExecuteNonQuery();
                fbTrans.Commit();
                for (int i = 0; i < len; i++) logger.Event[i].EventID = 255;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region OUT
        /// <summary>
        /// Reads the single SMALL_OUT row of the serial at PROGRESSIVO indice into Out. With no
        /// such row, Out keeps its previous values. LoadProgrammazione calls this for indices 0 to
        /// 5 according to BusConfig bits 2 and 3.
        /// </summary>
        public void LoadOut(long seriale, FbConnection miaConn, ref general.T_OUT Out, int indice, ref general.T_FirmaHardware firmaHardware)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            try
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM SMALL_OUT WHERE NUMEROSERIE = @seriale AND Progressivo=@progressivo", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miodataadapter.SelectCommand.Parameters.Add("@progressivo", indice);
                miodataadapter.Fill(miodataset, "SMALL_OUT");
                if (miodataset.Tables["SMALL_OUT"].Rows.Count > 0)
                {
                    DataRow dr = miodataset.Tables["SMALL_OUT"].Rows[0];
                    if (dr != null)
                    {
                        Out.Option = Convert.ToByte(dr["Opzioni"]);
                        Out.OutZona1 = Convert.ToByte(dr["Out_Zona1"]);
                        Out.OutZona2 = Convert.ToByte(dr["Out_Zona2"]);
                        Out.OutMask = Convert.ToByte(dr["Out_Mask"]);
                        Out.OutOption = Convert.ToByte(dr["Out_Option"]);
                    }
                }
                miodataadapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Replaces only the SMALL_OUT row at PROGRESSIVO indice and leaves the serial's other
        /// indices untouched, so each output is saved in its own transaction. An output whose
        /// BusConfig bit is off is not passed here by SaveProgrammazione, so its stored row is not
        /// deleted or rewritten.
        /// </summary>
        public void SaveOut(long seriale1, long seriale2, FbConnection miaConn, general.T_OUT Out, int indice, general.T_FirmaHardware firmaHardware)
        {
            FbCommand miocomando = null;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            FbCommandBuilder micommandbuilder = null;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = miaConn.BeginTransaction();

                // As in the other Save methods, seriale1 -1 skips the delete, and the SELECT below
                // only supplies columns and the INSERT for the new row.
                if (seriale1 != -1)
                {
                    // Creo il comando e lo associo a quella conn e transazione
                    miocomando = new FbCommand("DELETE FROM SMALL_OUT WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo", miaConn, fbTrans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocomando.Parameters.Add("@progressivo", FbDbType.Integer).Value = indice;
                    miocomando.ExecuteNonQuery();
                }

                miocomando = new FbCommand("SELECT * FROM SMALL_OUT WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo", miaConn, fbTrans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miocomando.Parameters.Add("@progressivo", FbDbType.Integer).Value = indice;
                miodataadapter = new FbDataAdapter(miocomando);
                micommandbuilder = new FbCommandBuilder(miodataadapter);
                miodataadapter.Fill(miodataset, "SMALL_OUT");

                DataRow nuovariga = miodataset.Tables["SMALL_OUT"].NewRow();
                nuovariga["NUMEROSERIE"] = seriale2;
                nuovariga["PROGRESSIVO"] = indice;
                nuovariga["Opzioni"] = Out.Option;
                nuovariga["Out_Zona1"] = Out.OutZona1;
                nuovariga["Out_Zona2"] = Out.OutZona2;
                nuovariga["Out_Mask"] = Out.OutMask;
                nuovariga["Out_Option"] = Out.OutOption;
                nuovariga["NEWFIELD1"] = 0;
                nuovariga["NEWFIELD2"] = 0;
                nuovariga["NEWFIELD3"] = 0;
                nuovariga["NEWFIELD4"] = 0;
                miodataset.Tables["SMALL_OUT"].Rows.Add(nuovariga);
                miodataadapter.Update(miodataset, "SMALL_OUT");
                
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null) fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region private variables
        private ToolStripProgressBar _progress_bar;
        private FrmMain _mainform = null;
        private globaldef.globaldatatype.StringheGlobaliType _stringhe = null;
        #endregion

    }
}
