/*
 * Reads the dirt level and optional diagnostics (loop voltage, alarm counter, temperature, smoke)
 * of the smoke sensors on one loop, shows them in a colour-banded grid, and saves, reloads,
 * deletes and prints past surveys. Loading the form builds the sensor list and an initial grid,
 * then fills the survey combo from the database. The scan button estimates the run time, then
 * AvviaScansioneCameraFumo sends pass-through commands per sensor through ComandiPassanti and
 * fills the public lists that RiempiGrid reads back by row index. These lists must stay aligned
 * one-to-one with sensori, and nCent and nLoop must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale2
{
    public partial class FormDirtyChambers : Form
    {
        /// <summary>
        /// Address indexes (0 to 240) of the enrolled devices that pass HasSensoreFumoConDirty;
        /// each grid row n is built from sensori[n], and the other lists are read with the same n.
        /// </summary>
        public List<byte> sensori = new List<byte>();
        /// <summary>
        /// Dirt per sensor, either a percentage capped at 99, a raw byte for loop type 3, or 255
        /// when the reading failed; an empty list makes every row show the no-reading text.
        /// </summary>
        public List<double> DirtyValue=new List<double>();
        /// <summary>
        /// Tensione, Allarmi, Fumo and Temp are appended to during a scan and cleared by the scan
        /// button only for the checked options, so each holds one entry per sensor only for the
        /// options that were checked when the scan ran.
        /// </summary>
        public List<double> Tensione = new List<double>();
        public List<int> Allarmi = new List<int>();
        public List<byte> Fumo = new List<byte>();
        public List<byte> Temp = new List<byte>();
        /// <summary>
        /// Central and loop indexes used by every lookup in the RAM image and the database; both
        /// default to 0 and are not set by the constructor, so the caller must assign them before
        /// the form loads.
        /// </summary>
        public byte nCent = 0;
        public byte nLoop = 0;
        general.Tag_RAM_Globale _SP_RAMGlobale;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Keeps the passed RAM image, global settings and customer data, which the scan, the
        /// string lookups and the database calls all use later.
        /// </summary>
        public FormDirtyChambers(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// For each selected sensor, runs the checked measurements in a fixed order and appends one
        /// value per measurement, so lists stay index-aligned with the sensor list. Each
        /// ComandiPassanti call can block for several seconds, and this runs on the UI thread, so
        /// the progress bar is refreshed by hand.
        /// </summary>
        public void AvviaScansioneCameraFumo(byte nCent, byte nLoop)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<byte> sensList = new List<byte>();
            List<double> dirt = new List<double>();

            // Same selection rule as in the Load handler and the time estimate; the three loops
            // must stay identical or the estimate and the grid rows would not match the scanned
            // sensors.
            for (byte i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Status.Enrolled == true)
                {
                    if (HasSensoreFumoConDirty(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type,_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type))
                    {
                        sensList.Add(i);
                    }
                }
            }
            // With no matching sensor nothing is sent and sensori and DirtyValue keep their
            // previous contents.
            if (sensList.Count > 0)
            {
                byte[] ins = new byte[sensList.Count];

                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Maximum = sensList.Count;
                toolStripProgressBar1.Visible = true;

                // The byte counter is enough because at most 241 sensors can be selected.
                for (byte i = 0; i < sensList.Count; i++)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    toolStripProgressBar1.Value = (int)i;
                    toolStripProgressBar1.ProgressBar.Refresh();
                    byte[] data = new byte[4] { 0, 0, 0, 0 };
                    // ComandiPassanti sends data[0..3] as the command payload and writes the
                    // answer back into the same array, so it is zeroed before each measurement to
                    // avoid sending a previous answer as payload.
                    for (int j = 0; j < data.Length; j++) data[j] = 0;
                    if (ckbContaminazione.Checked == true)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 0)
                        {
                            ComandiPassanti(nCent, nLoop, 129, sensList[i], ref data);
                            // The raw byte is added first so that dirt[i] exists. It is then
                            // overwritten by the percentage unless it is the 255 error value,
                            // which is kept so the grid shows the no-reading text. This keeps dirt aligned one-to-one
                            // with sensList.
                            dirt.Add(data[0]);
                            // Worked example for loop type 0: raw 112 becomes 112 - 32 = 80, then
                            // 80 * 100 / 160 = 50 with integer division; raw below 32 gives 0; raw
                            // 254 gives 222 * 100 / 160 = 138, capped to 99.
                            if (data[0] >= 32) data[0] -= 32;
                            else data[0] = 0;
                            if (dirt[i] != 255) dirt[i] = (data[0] * 100) / 160;
                            if (dirt[i] > 99 && dirt[i] != 255) dirt[i] = 99;
                        }
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 2)
                        {
                            ComandiPassanti(nCent, nLoop, 129, sensList[i], ref data);
                            dirt.Add(data[0]);
                            // Worked example for loop type 2: raw 26 keeps its low five bits (26),
                            // 26 - 16 = 10, 10 * 100 / 16 = 62; raw 4 gives 16 - 4 = 12, then 75;
                            // raw 16 gives 0; raw 0 gives 16, then 100, capped to 99.
                            data[0] &= 31;
                            if (data[0] >= 16) data[0] -= 16;
                            else data[0] = Convert.ToByte(16 - data[0]);
                            if (dirt[i] != 255) dirt[i] = (data[0] * 100) / 16;
                            if (dirt[i] > 99 && dirt[i] != 255) dirt[i] = 99;
                        }
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 3)
                        {
                            // For loop type 3 the answer byte is stored unchanged, so its 255
                            // error value also passes through to the grid as the no-reading text.
                            ComandiPassanti(nCent, nLoop, 6, sensList[i], ref data);
                            dirt.Add(data[0]);
                        }
                    }
                    for (int j = 0; j < data.Length; j++) data[j] = 0;
                    if (ckbTensioneLoop.Checked == true)
                    {
                        // The second command is sent with whatever the first one left in data as
                        // its payload, and only the answer of the second is converted.
                        ComandiPassanti(nCent, nLoop, 16, sensList[i], ref data);
                        ComandiPassanti(nCent, nLoop, 18, sensList[i], ref data);
                        // Scales the byte to volts: for data[0] = 100, 3.3 * 100 * 11 / 255 =
                        // 14.235..., rounded to 14.24; 0 gives 0 and 255 gives 36.3.
                        double volt = (3.3 * data[0] * 11) / 255;
                        Tensione.Add(Math.Round(volt, 2));
                    }
                    for (int j = 0; j < data.Length; j++) data[j] = 0;
                    if (ckbContaAllarmi.Checked == true)
                    {
                        //prima riscrivo sul sensore il byte a 159 percheè devo richiamare il contatore senno non viene aggiornato
                        data[0] = 159;
                        // The first write and read with 159 gives the high byte of the counter,
                        // kept in bData[1].
                        ComandiPassanti(nCent, nLoop, 15, sensList[i], ref data);
                        ComandiPassanti(nCent, nLoop, 17, sensList[i], ref data);
                        byte[] bData = new byte[2]{0,data[0]};
                        for (int j = 0; j < data.Length; j++) data[j] = 0;
                        data[0] = 160;
                        ComandiPassanti(nCent, nLoop, 15, sensList[i], ref data);
                        ComandiPassanti(nCent, nLoop, 17, sensList[i], ref data);
                        bData[0] = data[0];
                        // Joins the two reads into one 16-bit count: high 1 and low 44 give 256 +
                        // 44 = 300; two failed reads (255 each) give 65535.
                        int allarmi = (bData[1] << 8);
                        allarmi |= bData[0];
                        Allarmi.Add(allarmi);
                    }
                    for (int j = 0; j < data.Length; j++) data[j] = 0;
                    if (ckbTemp.Checked == true)
                    {
                        // Only devices of type 3 are queried; every other device gets 0 so Temp
                        // still has one entry per sensor.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[sensList[i]].Type == 3)
                        {
                            ComandiPassanti(nCent, nLoop, 7, sensList[i], ref data);
                            Temp.Add(data[0]);
                        }
                        else Temp.Add(0);
                    }
                    for (int j = 0; j < data.Length; j++) data[j] = 0;
                    if (ckbFumo.Checked == true)
                    {
                        // The smoke level is stored as the raw answer byte, including 255 after a
                        // failed exchange.
                        ComandiPassanti(nCent, nLoop, 128, sensList[i], ref data);
                        Fumo.Add(data[0]);
                    }
                }
                // The new lists replace the old ones only here, after every sensor has been read,
                // so a scan that finds no sensors leaves the previous results in place.
                sensori = sensList;
                DirtyValue = dirt;
            }
            toolStripProgressBar1.Visible = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This sends one pass-through command to a device on a loop and waits for its answer. It
        /// opens and closes its own connection on each call. On a connection error, an init error
        /// or a timeout, data is left as it was. When the device reports an error flag, or the
        /// exchange throws, all four bytes are set to 255; a throw also finishes the session.
        /// </summary>
        public void ComandiPassanti(byte nCent, byte nLoop, byte cmd, byte Address, ref byte[] data)
        {
            
            // A new Comm object is made for every command, so each call pays for a full open,
            // init, exchange and close.
            Comm _Comm = new Comm(_SP_RAMGlobale);
            try
            {
                if (_Comm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
                {
                    // Starts a read/write session on the node address of this central; err_manager
                    // decides whether the returned code allows going on.
                    int ret = _Comm.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 0, true);
                    if (general.err_manager(ret, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true) == false)
                    {
                        _Comm.close();
                        return;
                    }

                    bool r = false;
                    // The frame holds the command in byte 0, the device address in byte 1, three
                    // 0xFF bytes, the four payload bytes in 5 to 8, and 1 in byte 9; the answer
                    // comes back in the same layout.
                    byte[] cmdData = new byte[10];
                    cmdData[0] = cmd;
                    cmdData[1] = Address;
                    cmdData[2] = 0xFF;
                    cmdData[3] = 0xFF;
                    cmdData[4] = 0xFF;
                    cmdData[5] = data[0];
                    cmdData[6] = data[1];
                    cmdData[7] = data[2];
                    cmdData[8] = data[3];
                    cmdData[9] = 1;

                    r = _Comm.ScriviPassingCmd(ref cmdData, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                    if (r == true)
                    {
                        bool flag = true;
                        int num = 0;
                        // Polls the answer up to 10 times with 500 ms pauses (Thread.Sleep of
                        // 0x1f4 ms), so one command can wait about five seconds before giving up
                        // with data unchanged.
                        do
                        {
                            if (num == 10)
                            {
                                break;
                            }
                            r = _Comm.LeggiPassingCmd(ref cmdData, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                            if (r == false)
                            {
                                break;
                            }
                            // Bit 1 of byte 9 ends the polling; if bit 3 is also set the four
                            // bytes become 255, otherwise bytes 5 to 8 of the answer are copied
                            // into data.
                            if ((myLib.general.IsBitSet(cmdData[9], 1) ? true : false) == true)
                            {
                                if ((myLib.general.IsBitSet(cmdData[9], 3) ? true : false) == true)
                                {
                                    data[0] = 255;
                                    data[1] = 255;
                                    data[2] = 255;
                                    data[3] = 255;
                                }
                                else
                                {
                                    data[0] = cmdData[5];
                                    data[1] = cmdData[6];
                                    data[2] = cmdData[7];
                                    data[3] = cmdData[8];
                                }
                                break;
                            }
                            num++;
                            Thread.Sleep(0x1f4);
                        }
                        while (flag);
                    }
                    r = r & (_Comm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0) == 0);
                    _Comm.close();
                }
            }
            catch (Exception)
            {
                // The 255 bytes written here are what the callers treat as the no-reading value.
                data[0] = 255;
                data[1] = 255;
                data[2] = 255;
                data[3] = 255;
                _Comm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0);
                _Comm.close();
            }

           
        }

        /// <summary>
        /// Returns true for the device types whose dirt level can be read on the given loop type:
        /// types 1, 2, 32 to 36 and 42 on loop type 0, types 35 and 37 on loop types 1 and 2, types
        /// 1 and 3 on loop type 3. Device types 0 and 255 and all other loop types give false.
        /// </summary>
        private bool HasSensoreFumoConDirty(byte tipoloop, byte tipodevice)
        {
            bool ret =false;
            if (tipodevice == 0 || tipodevice == 255) return false;
            else
            {
                if (tipoloop == 0)
                {
                    switch (tipodevice)
                    {
                        case 1: case 2: case 32: case 33: case 34: case 35: case 36: case 42: ret = true; break;
                        default: ret = false; break;
                    }
                }
                else if (tipoloop == 2 || tipoloop == 1)
                {
                    switch (tipodevice)
                    {
                        case 35: case 37: ret = true; break;
                        default: ret = false; break;
                    }
                }
                else if (tipoloop == 3)
                {
                    switch (tipodevice)
                    {
                        case 1: case 3: ret = true; break;
                        default: ret = false; break;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Rebuilds the grid from sensori, the RAM image and the scan lists, binding a fresh
        /// DataTable each time. The checkbox states must match the ones used by the last scan,
        /// since detail cells are read from the lists by row index. Any exception is swallowed, so
        /// the grid keeps whatever state the fill had reached.
        /// </summary>
        public void RiempiGrid(ref DataGridView dg,byte nCent,byte LoopNum)
        {
            #region populate dg

            try
            {
                DataSet dt = new DataSet();
                dt.Tables.Add();
                DataColumn c1 = new DataColumn("Logico", System.Type.GetType("System.String"));
                DataColumn c2 = new DataColumn("Fisico", System.Type.GetType("System.String"));
                DataColumn c3 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn c4 = new DataColumn("Zona", System.Type.GetType("System.String"));
                DataColumn c5 = new DataColumn("Dirty", System.Type.GetType("System.String"));

                DataColumn c6 = new DataColumn("z1", System.Type.GetType("System.String"));
                DataColumn c7 = new DataColumn("z2", System.Type.GetType("System.String"));
                DataColumn c8 = new DataColumn("z3", System.Type.GetType("System.String"));

                DataColumn c9 = new DataColumn("Tensione", System.Type.GetType("System.String"));
                DataColumn c10 = new DataColumn("Allarmi", System.Type.GetType("System.String"));
                DataColumn c11 = new DataColumn("Smoke", System.Type.GetType("System.String"));
                DataColumn c12 = new DataColumn("Temp", System.Type.GetType("System.String"));

                // The first eight columns are fixed, and the colouring and width code below
                // addresses them by position 0 to 7; z1 to z3 hold no text and only show the
                // colour band.
                dt.Tables[0].Columns.Add(c1);
                dt.Tables[0].Columns.Add(c2);
                dt.Tables[0].Columns.Add(c3);
                dt.Tables[0].Columns.Add(c4);
                dt.Tables[0].Columns.Add(c5);
                dt.Tables[0].Columns.Add(c6);
                dt.Tables[0].Columns.Add(c7);
                dt.Tables[0].Columns.Add(c8);

                //colonna di dettaglio
                if(ckbTensioneLoop.Checked) dt.Tables[0].Columns.Add(c9);
                // Detail columns are appended in the order voltage, alarms, temperature, smoke, so
                // their positions shift with the checked boxes; with only temperature and smoke
                // checked they land at 8 and 9.
                if(ckbContaAllarmi.Checked)dt.Tables[0].Columns.Add(c10);
                if(ckbTemp.Checked)dt.Tables[0].Columns.Add(c12);
                if(ckbFumo.Checked)dt.Tables[0].Columns.Add(c11);

                // Rows follow sensori order; a detail list shorter than sensori throws here and
                // ends the fill through the empty catch.
                for (byte n = 0; n < sensori.Count; n++)
                {

                    object[] b = new object[dt.Tables[0].Columns.Count];
                    b[0] = sensori[n].ToString("000");
                    b[1] = general.ConvertAny2Any(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[sensori[n]].PhyAddress.ToString(),10,16);
                    b[2] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[sensori[n]].Descrizione;
                    // Rows with 255 or with no dirt data at all, as after the first load, get the
                    // localized no-reading text, which later fails the numeric parse and leaves
                    // the row uncoloured.
                    if (DirtyValue.Count > 0)
                    {
                        if (DirtyValue[n] != 255)
                        {
                            b[4] = DirtyValue[n];
                        }
                        else
                        {
                            b[4] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 486, true);
                        }
                    }
                    else b[4] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 486, true);

                    // Zona_A is 1-based, with 0 and 255 meaning no zone: a value of 3 reads the
                    // label of Zona[2].
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[sensori[n]].Zona_A != 255 && _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[sensori[n]].Zona_A != 0)
                    {
                        b[3] = _SP_RAMGlobale.Zone[nCent].Zona[(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[sensori[n]].Zona_A) - 1].Label;
                    }
                    else
                    {
                        b[3] = "";
                    }

                    b[5] = "";
                    b[6] = "";
                    b[7] = "";

                    //colonna dettaglio
                    if (ckbTensioneLoop.Checked)
                    {
                        // Detail cells are placed by the column ordinal looked up by name, since
                        // their positions depend on which options are checked.
                        b[dt.Tables[0].Columns["Tensione"].Ordinal] = Tensione[n];
                    }
                    if (ckbContaAllarmi.Checked)
                    {
                        b[dt.Tables[0].Columns["Allarmi"].Ordinal] = Allarmi[n];
                    }
                    if (ckbFumo.Checked)
                    {
                        b[dt.Tables[0].Columns["Smoke"].Ordinal] = Fumo[n];
                    }
                    if (ckbTemp.Checked)
                    {
                        b[dt.Tables[0].Columns["Temp"].Ordinal] = Temp[n];
                    }

                    dt.Tables[0].Rows.Add(b);
                }
                dg.DataSource = dt.Tables[0];
                // Colour bands work on the dirt cell parsed back as a number, so the no-reading
                // text falls to the all-white branch.
                for (int i = 0; i < dg.RowCount; i++)
                {
                    double num = 0;
                    if (double.TryParse(dg.Rows[i].Cells[4].Value.ToString(), out num) == true)
                    {
                        // At 40 or below only the first band cell is lime; above 40 up to 90 two
                        // cells are yellow (62 gives yellow, yellow, white); above 90 all three
                        // are crimson.
                        if (num <= 40)
                        {
                            dg.Rows[i].Cells[5].Style.BackColor = Color.Lime;
                            dg.Rows[i].Cells[6].Style.BackColor = Color.White;
                            dg.Rows[i].Cells[7].Style.BackColor = Color.White;
                        }
                        else if (num > 40 && num <= 90)
                        {
                            dg.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                            dg.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                            dg.Rows[i].Cells[7].Style.BackColor = Color.White;
                        }
                        else if (num > 90)
                        {
                            dg.Rows[i].Cells[5].Style.BackColor = Color.Crimson;
                            dg.Rows[i].Cells[6].Style.BackColor = Color.Crimson;
                            dg.Rows[i].Cells[7].Style.BackColor = Color.Crimson;
                        }
                    }
                    else
                    {
                        dg.Rows[i].Cells[5].Style.BackColor = Color.White;
                        dg.Rows[i].Cells[6].Style.BackColor = Color.White;
                        dg.Rows[i].Cells[7].Style.BackColor = Color.White;
                    }
                }

                // Only the dirt column can be sorted by the user; sorting reorders rows but keeps
                // each row's cell colours.
                dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                dg.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 484, true);
                dg.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 724, true);
                dg.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 485, true);
                dg.Columns[4].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 483, true);

                //colonna dettaglio sensore
                if (ckbTensioneLoop.Checked)
                {
                    dg.Columns[dt.Tables[0].Columns["Tensione"].Ordinal].HeaderText = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 112, true);
                }
                if (ckbContaAllarmi.Checked)
                {
                    dg.Columns[dt.Tables[0].Columns["Allarmi"].Ordinal].HeaderText = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 113, true);
                }
                if (ckbFumo.Checked)
                {
                    dg.Columns[dt.Tables[0].Columns["Smoke"].Ordinal].HeaderText = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110, true);
                }
                if (ckbTemp.Checked)
                {
                    dg.Columns[dt.Tables[0].Columns["Temp"].Ordinal].HeaderText = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111, true);
                }

                dg.Columns[5].HeaderText = "";
                dg.Columns[6].HeaderText = "";
                dg.Columns[7].HeaderText = "";
                // Column 1 keeps its default width; detail columns keep theirs too.
                dg.Columns[0].Width = 60;
                dg.Columns[2].Width = 125;
                dg.Columns[3].Width = 90;
                dg.Columns[4].Width = 230;
                dg.Columns[5].Width = 30;
                dg.Columns[6].Width = 30;
                dg.Columns[7].Width = 30;

                dg.ClearSelection();
                dg.AllowUserToDeleteRows = false;

            }
            catch (Exception)
            {
            }
            #endregion
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets tooltips and labels from the string table; it has to run before any localized text
        /// on the form is read.
        /// </summary>
        public void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 160, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 161, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 162, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 163, true);
            groupBox2.Text = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 164, true);
            lblDescr.Text = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 113, true);
            lblNota1.Text = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 165, true);
            btOk.Text = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 125, true);
            lblData.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 717, true);
            lblNoSolution.Text = myLib.StringheFunct.CercaStringa(15017, _DatiGlobali.StringheGlobali, 104, true);
            ckbTensioneLoop.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 102, true);
            ckbContaminazione.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 101, true);
            ckbContaAllarmi.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 103, true);
            ckbFumo.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 104, true);
            ckbTemp.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 105, true);
            
        }
        /// <summary>
        /// On load the grid lists every matching sensor with no dirt values yet, and the survey
        /// combo is filled only when the customer has a serial number.
        /// </summary>
        private void FormDirtyChambers_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            for (byte i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Status.Enrolled == true)
                {
                    if (HasSensoreFumoConDirty(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type,_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type))
                    {
                        sensori.Add(i);
                    }
                }
            }
            // At this point DirtyValue is empty and only the contamination box is checked by
            // default, so every row shows the no-reading text and no detail list is read.
            RiempiGrid(ref dgDirty, nCent, nLoop); //porto la grid con tutti i sensori passandogli il nodo e il loop
            if (_Cliente.Seriale > 0) riempiComboDate(ref cmbData, -1);//popolo la combo con le rilevazioni
            else
            {
                cmbData.Enabled = false;
                lblNoSolution.Visible = true;
            }
            // On loops other than type 3 all option boxes are locked in their designer state, so
            // only the contamination reading runs.
            if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type != 3)
            {
                ckbContaminazione.Enabled = false;
                ckbTensioneLoop.Enabled = false;
                ckbContaAllarmi.Enabled = false;
                ckbTemp.Enabled = false;
                ckbFumo.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the note fields, estimates the scan time from the checked options and the sensor
        /// count, asks for confirmation when the estimate reaches one minute, then scans and
        /// rebuilds the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            txtDesc.Text = "";
            txtNota1.Text = "";
            txtNota2.Text = "";
            // Estimated milliseconds per sensor: 5000 for contamination, 10000 for voltage, 20000
            // for alarms, 5000 each for temperature and smoke.
            int testTimePerSensor = 0;
            if (ckbContaminazione.Checked == true)
            {
                testTimePerSensor += 5000;
            }
            if (ckbTensioneLoop.Checked == true)
            {
                Tensione.Clear();
                testTimePerSensor += 10000;
            }
            if (ckbContaAllarmi.Checked == true)
            {
                Allarmi.Clear();
                testTimePerSensor += 20000;
            }
            if (ckbTemp.Checked == true)
            {
                Temp.Clear();
                testTimePerSensor += 5000;
            }
            if (ckbFumo.Checked == true)
            {
                Fumo.Clear();
                testTimePerSensor += 5000;
            }
            int conteggioSensori = 0;
            for (byte i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Status.Enrolled == true)
                {
                    if (HasSensoreFumoConDirty(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type, _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type))
                    {
                        conteggioSensori++;
                    }
                }
            }
            // Example: contamination plus voltage is 15000 ms; with 10 sensors that is 150000 ms,
            // 150 s, shown as 2 minutes after integer division.
            testTimePerSensor *= conteggioSensori;
            testTimePerSensor = testTimePerSensor / 1000;
            string secMin = "";
            DialogResult r = DialogResult.Yes;
            // Below 60 seconds no question is asked and the scan starts at once, since r starts as
            // Yes.
            if (testTimePerSensor >= 60)
            {
                secMin = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 106, true);
                testTimePerSensor = testTimePerSensor / 60;
                r = MessageBox.Show(myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 108, true) + " " + testTimePerSensor.ToString() + " " + secMin + ". " + myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 109, true), "",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            }
            else
            {
                secMin = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 107, true);
            }
            if (r == DialogResult.Yes)
            {
                // The grid must be rebuilt after the scan because RiempiGrid reads the lists the
                // scan has just filled.
                AvviaScansioneCameraFumo(nCent, nLoop);
                RiempiGrid(ref dgDirty, nCent, nLoop); //porto la grid con tutti i sensori passandogli il nodo e il loop
                dgDirty.Refresh();
                // Saving is enabled only after a scan and only for a customer with a serial
                // number.
                if (_Cliente.Seriale != 0) toolStripButton2.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the stored surveys of this customer, central and loop into the combo and enables
        /// the combo and the delete button only when at least one exists. A positive Index selects
        /// the survey with that ID; any other value is used as the selected index, so -1 leaves
        /// nothing selected.
        /// </summary>
        public void riempiComboDate(ref ComboBox cmb, int Index)
        {
            DataTable dt = new DataTable();
            database db = new database(_DatiGlobali.StringheGlobali);
            db.ApriRilevazioniDirty(_Cliente.Seriale, _DatiGlobali.path_data + "belvorix.fdb", ref dt,nCent,nLoop);
            cmb.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                toolStripButton3.Enabled = true;
                cmb.Enabled = true;
            }
            else
            {
                toolStripButton3.Enabled = false;
                cmb.Enabled = false;
            }
            // The combo shows the DATA column and carries ID_RILEVAZ as its value, which the load
            // and delete handlers read back through SelectedValue.
            cmb.DisplayMember = "DATA";
            cmb.ValueMember = "ID_RILEVAZ";
            if (Index > 0) cmb.SelectedValue = Index;
            else cmb.SelectedIndex = Index;
        }

        /// <summary>
        /// Saves the current grid table with the description and two notes, whether the grid came
        /// from a scan or from a stored survey.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            database db = new database(_DatiGlobali.StringheGlobali);
            string[] testo = new string[3] { txtDesc.Text, txtNota1.Text, txtNota2.Text };
            int rilevaz = db.SaveDirty(_Cliente.Seriale, _DatiGlobali.path_data + "belvorix.fdb", testo, ((DataTable)dgDirty.DataSource), nCent, nLoop);
            // A positive return is used as the new survey ID and selected in the reloaded combo;
            // setting the selection from code does not raise SelectionChangeCommitted, so the grid
            // is not reloaded.
            if (rilevaz > 0) riempiComboDate(ref cmbData, rilevaz);
        }

        /// <summary>
        /// Runs only on a selection made by the user; loads the rows of the chosen survey and shows
        /// them with their description and notes.
        /// </summary>
        private void cmbData_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            database db = new database(_DatiGlobali.StringheGlobali);
            db.ApriRilevazioniDirtyRighe(_Cliente.Seriale, _DatiGlobali.path_data + "belvorix.fdb", ref dt, nCent, nLoop, Convert.ToInt32(cmbData.SelectedValue));
            RiempiGridDaDB(ref dgDirty,dt);
            if (dt.Rows.Count > 0)
            {
                // Columns 5 to 7 of the first returned row fill the description and the two note
                // boxes; columns 0 to 4 feed the grid.
                txtDesc.Text = dt.Rows[0][5].ToString();
                txtNota1.Text = dt.Rows[0][6].ToString();
                txtNota2.Text = dt.Rows[0][7].ToString();
            }
        }

        /// <summary>
        /// Builds the same eight fixed columns as RiempiGrid from stored rows, with no detail
        /// columns, and applies the same colour bands, headers and widths. Exceptions are swallowed
        /// in the same way.
        /// </summary>
        public void RiempiGridDaDB(ref DataGridView dg,DataTable righe)
        {
            #region populate dg

            try
            {
                DataSet dt = new DataSet();
                dt.Tables.Add();
                DataColumn c1 = new DataColumn("Logico", System.Type.GetType("System.String"));
                DataColumn c2 = new DataColumn("Fisico", System.Type.GetType("System.String"));
                DataColumn c3 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn c4 = new DataColumn("Zona", System.Type.GetType("System.String"));
                DataColumn c5 = new DataColumn("Dirty", System.Type.GetType("System.String"));

                DataColumn c6 = new DataColumn("z1", System.Type.GetType("System.String"));
                DataColumn c7 = new DataColumn("z2", System.Type.GetType("System.String"));
                DataColumn c8 = new DataColumn("z3", System.Type.GetType("System.String"));

                dt.Tables[0].Columns.Add(c1);
                dt.Tables[0].Columns.Add(c2);
                dt.Tables[0].Columns.Add(c3);
                dt.Tables[0].Columns.Add(c4);
                dt.Tables[0].Columns.Add(c5);
                dt.Tables[0].Columns.Add(c6);
                dt.Tables[0].Columns.Add(c7);
                dt.Tables[0].Columns.Add(c8);

                for (byte i = 0; i < righe.Rows.Count; i++)
                {
                    // Dirt starts as 0 and is always overwritten below, either with the stored
                    // text or with the no-reading text.
                    object[] b = new object[8] { "","","","",0,"","",""};
                    b[0] = righe.Rows[i][0].ToString();
                    b[1] = righe.Rows[i][1].ToString();
                    b[2] = righe.Rows[i][2].ToString();
                    // Stored dirt is compared as text, so only the exact string 255 becomes the
                    // no-reading text.
                    if(righe.Rows[i][4].ToString()!="255")
            {
                b[4] = righe.Rows[i][4].ToString();
            }
            else
            {
                b[4]=myLib.StringheFunct.CercaStringa(15000,_DatiGlobali.StringheGlobali,486,true);
            }            
                    b[3] = righe.Rows[i][3].ToString();
                    b[5] = "";
                    b[6]="";
                    b[7]="";

                    dt.Tables[0].Rows.Add(b);
                }
                dg.DataSource = dt.Tables[0];
                for (int i = 0; i < dg.RowCount; i++)
                {
                    double num=0;
                    if (double.TryParse(dg.Rows[i].Cells[4].Value.ToString(), out num) == true)
                    {
                        if (num <= 40)
                        {
                            dg.Rows[i].Cells[5].Style.BackColor = Color.Lime;
                            dg.Rows[i].Cells[6].Style.BackColor = Color.White;
                            dg.Rows[i].Cells[7].Style.BackColor = Color.White;
                        }
                        else if (num > 40 && num <= 90)
                        {
                            dg.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                            dg.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                            dg.Rows[i].Cells[7].Style.BackColor = Color.White;
                        }
                        else if (num > 90)
                        {
                            dg.Rows[i].Cells[5].Style.BackColor = Color.Crimson;
                            dg.Rows[i].Cells[6].Style.BackColor = Color.Crimson;
                            dg.Rows[i].Cells[7].Style.BackColor = Color.Crimson;
                        }
                    }
                    else
                    {
                        dg.Rows[i].Cells[5].Style.BackColor = Color.White;
                        dg.Rows[i].Cells[6].Style.BackColor = Color.White;
                        dg.Rows[i].Cells[7].Style.BackColor = Color.White;
                    }
                }

                dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                dg.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15000,_DatiGlobali.StringheGlobali,484,true);
                dg.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15000,_DatiGlobali.StringheGlobali,724,true);
                dg.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 485, true);
                dg.Columns[4].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 483, true);
                dg.Columns[5].HeaderText = "";
                dg.Columns[6].HeaderText = "";
                dg.Columns[7].HeaderText = "";
                dg.Columns[0].Width = 60;
                dg.Columns[2].Width = 125;
                dg.Columns[3].Width = 90;
                dg.Columns[4].Width = 230;
                dg.Columns[5].Width = 30;
                dg.Columns[6].Width = 30;
                dg.Columns[7].Width = 30;

                dg.ClearSelection();

            }
            catch (Exception)
            {
            }
            #endregion

        }

        /// <summary>
        /// Deletes the survey selected in the combo, reloads the combo with no selection and clears
        /// the note fields; the grid keeps showing the deleted rows.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (cmbData.SelectedIndex >= 0)
            {
                database db = new database(_DatiGlobali.StringheGlobali);
                db.DeleteRilevazioniDirty(_Cliente.Seriale, _DatiGlobali.path_data + "belvorix.fdb", nCent, nLoop, Convert.ToInt32(cmbData.SelectedValue));
                riempiComboDate(ref cmbData, -1);

                txtDesc.Text = "";
                txtNota1.Text = "";
                txtNota2.Text = "";

            }
        }

        /// <summary>
        /// Builds the print table from what the grid shows now and passes a copy to the print form
        /// as its dirt data.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            FrmStampe fs = new FrmStampe(_SP_RAMGlobale, _DatiGlobali, nCent, "devicesdirty",0,0,nLoop,_Cliente,"");
            DataSet dt = new DataSet();
            creaDatasetStampa(ref dt);
            fs.dirty = dt.Copy();
            fs.ShowDialog();
        }

        /// <summary>
        /// Makes one print row per grid row with the date, the texts from the description and first
        /// note boxes, and the first five grid columns; detail columns are not printed.
        /// </summary>
        private void creaDatasetStampa(ref DataSet dt)
        {
            dt.Tables.Add();
            DataColumn c1 = new DataColumn("Data", System.Type.GetType("System.String"));
            DataColumn c2 = new DataColumn("Nota1", System.Type.GetType("System.String"));
            DataColumn c3 = new DataColumn("Nota2", System.Type.GetType("System.String"));
            DataColumn c4 = new DataColumn("Logico", System.Type.GetType("System.String"));
            DataColumn c5 = new DataColumn("Fisico", System.Type.GetType("System.String"));
            DataColumn c6 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            DataColumn c7 = new DataColumn("Zona", System.Type.GetType("System.String"));
            DataColumn c8 = new DataColumn("Valore", System.Type.GetType("System.String"));

            dt.Tables[0].Columns.Add(c1);
            dt.Tables[0].Columns.Add(c2);
            dt.Tables[0].Columns.Add(c3);
            dt.Tables[0].Columns.Add(c4);
            dt.Tables[0].Columns.Add(c5);
            dt.Tables[0].Columns.Add(c6);
            dt.Tables[0].Columns.Add(c7);
            dt.Tables[0].Columns.Add(c8);

            DateTime nData = DateTime.Now;
            // The current date is used when no survey is selected; otherwise the selected survey's
            // date text is parsed.
            if (cmbData.SelectedIndex >= 0)
            {
                if (DateTime.TryParse(cmbData.Text, out nData)) nData = nData;
            }

            // Reads the grid cells by position, so it depends on the fixed column order set up by
            // both grid fill methods.
            for (byte i = 0; i < dgDirty.RowCount; i++)
            {
                object[] b = new object[8];
                b[0] = nData.ToShortDateString();
                b[1] = txtDesc.Text;
                b[2] = txtNota1.Text;
                b[3] = dgDirty.Rows[i].Cells[0].Value.ToString();
                b[4] = dgDirty.Rows[i].Cells[1].Value.ToString();
                b[5] = dgDirty.Rows[i].Cells[2].Value.ToString();
                b[6] = dgDirty.Rows[i].Cells[3].Value.ToString();
                b[7] = dgDirty.Rows[i].Cells[4].Value.ToString();
                dt.Tables[0].Rows.Add(b);
            }
        }
    }
    
}
