/*
 * Shows the enrolled devices of one loop of one central unit in a grid, then runs a one-shot
 * repair sequence on them. Load fills the grid and, if it has any devices, starts a timer. The
 * timer's single tick runs the passes in order: a drive command on the loop, a programming
 * refresh, a command 128 broadcast, then the per-device logical pass. The group pass follows only
 * if some row was flagged. The grid is the only state the two passes share: pass one writes
 * results and a hidden flag per row, and pass two reads them back. Every device exchange opens its
 * own Comm session, and all work blocks the UI thread, so labels are redrawn with explicit Refresh
 * calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;


namespace Centrale2
{
    /// <summary>
    /// Holds the unit and loop being repaired, references to the global RAM image and global data,
    /// and the client record that every Comm session is opened with.
    /// </summary>
    public class FormRepair : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hosts the progress bar and the operation label; its Refresh is called after every update
        /// because the repair loops never return to the message loop.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Progress bar for each pass: its Maximum is 241 for the logical pass and the grid row
        /// count for the group pass.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Result grid bound by RiempiLoop2; the repair methods address its cells by fixed column
        /// index, so column order must not change.
        /// </summary>
        private System.Windows.Forms.DataGridView dgLoop;
        /// <summary>
        /// One-shot trigger with a 3000 ms interval; its Tick handler stops it first, so each
        /// enable runs the repair sequence once.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Operation label showing which step is running, set from the string table plus a step
        /// number.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel tsOperazione;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose; timer1
            // belongs to components and is disposed with it.
            if (disposing)
            {
                // components stays null only if InitializeComponent has not run.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The base Form releases its own controls and handle after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tsOperazione = new System.Windows.Forms.ToolStripLabel();
            this.dgLoop = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoop)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.tsOperazione});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1041, 38);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(260, 35);
            // 
            // tsOperazione
            // 
            this.tsOperazione.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsOperazione.ForeColor = System.Drawing.Color.Red;
            this.tsOperazione.Name = "tsOperazione";
            this.tsOperazione.Size = new System.Drawing.Size(89, 35);
            this.tsOperazione.Text = "Operazione 1";
            // 
            // dgLoop
            // 
            this.dgLoop.AllowUserToAddRows = false;
            this.dgLoop.AllowUserToResizeRows = false;
            this.dgLoop.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgLoop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgLoop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgLoop.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLoop.Location = new System.Drawing.Point(0, 38);
            this.dgLoop.Name = "dgLoop";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgLoop.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgLoop.RowHeadersVisible = false;
            this.dgLoop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLoop.Size = new System.Drawing.Size(1041, 604);
            this.dgLoop.TabIndex = 6;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1041, 642);
            this.Controls.Add(this.dgLoop);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormRepair";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormRepair";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRepair_FormClosed);
            this.Load += new System.EventHandler(this.FormRepair_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Index of the central unit; Load, the timer handler and every Comm call read it, so it
        /// must be set before the form is shown.
        /// </summary>
        public byte nCent = 0;
        /// <summary>
        /// Index of the loop within the unit; like nCent, it must be assigned before Load to target
        /// anything but loop 0.
        /// </summary>
        public byte nLoop = 0;

        /// <summary>
        /// The grid and timer must exist before the fields are stored, because Load reads both.
        /// </summary>
        public FormRepair(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The global data supplies the string table and the communication settings used by
            // every session.
            this._DatiGlobali = DatiGlobali;            
            // The RAM image gives the enrolled devices, their physical addresses and the logger
            // node address of each unit.
            this._SP_RAMGlobale = RamGlobale;
            // The client record is passed to every Comm.open call and supplies the firmware for
            // initMappaRam.
            _Cliente = Cliente;
        }

        #region Variabili

        /// <summary>
        /// Container that owns timer1, so Dispose tears the timer down with it.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Indexed as Loops[nCent].Loop[nLoop].Device[i] for device i of the loop.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;

        #endregion

        /// <summary>
        /// Sets the title, fills the grid and decides whether the repair will start at all.
        /// </summary>
        private void FormRepair_Load(object sender, System.EventArgs e)
        {
            // The title comes from the global string table, group 15020, entry 101.
            this.Text = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 101, true);          
            
            // RiempiLoop2 returns the number of enrolled devices it added; with zero the timer is
            // never enabled and no repair runs.
            if (RiempiLoop2(ref this.dgLoop, this.nCent, this.nLoop) > 0)
            {
                this.toolStripProgressBar1.Value = 0;
                // A Maximum of 241 matches RiparaLoopLogici, which advances the bar once for each
                // index 0 to 240, whether or not the device is enrolled.
                this.toolStripProgressBar1.Maximum = 241;

                // Enabling the timer defers the repair by 3000 ms, so the form and grid are
                // painted before the UI thread blocks.
                timer1.Enabled = true;
                tsOperazione.Text = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 107, true) + " 1";

            }
            else
                tsOperazione.Text = "";
        }

        /// <summary>
        /// Walks device indexes 0 to 240. For each enrolled one, it sends command 15 and then
        /// command 17 and compares the returned byte with the index. If they differ, it writes the
        /// index back with command 1, up to three times. It then checks the value returned for
        /// data[0] = 16, marking column 4 for the address result and columns 6, 7 and 8 for the
        /// second check.
        /// </summary>
        private void RiparaLoopLogici(byte nCent, byte nLoop)
        {
            // Any exception ends the pass with no message; rows not yet reached keep the empty
            // text RiempiLoop2 gave them.
            try
            {
               //Verifico se cerLED si accende su tutti i dispositivi 
                int riga = -1;
                // The bound 241 is the same fixed count used by RiempiLoop2 and by the progress
                // bar Maximum.
                for (int i = 0; i < 241; i++)
                {
                    //Solo se il dispositivo dice di esser enrolled
                    if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Status.Enrolled)
                    {
                        // riga counts only enrolled devices, so it matches the grid row that
                        // RiempiLoop2 added for this index, as long as the rows are still in
                        // insertion order.
                        riga++;
                        //Lettura indirizzo logico
                        string valore_lettura = "";
                        // data is both the payload sent and the buffer ComandiPassanti overwrites
                        // with the reply, so it is cleared and reloaded before every command.
                        byte[] data = new byte[4];
                        byte ii;
                        for (ii = 0; ii < data.Length; ii++)
                            data[ii] = 0;
                        byte[] Indirizzio = new byte[4];
                        // Converts the physical address from RAM into the 4-byte,
                        // most-significant-first form placed in the frame.
                        AddressUiToByte(ref Indirizzio, this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PhyAddress); 
                        // The command 15 exchange with data[0] = 4 always comes before the command
                        // 17 exchange; its own result is ignored.
                        data[0] = 4;
                        // Its reply overwrites data, so the command 17 that follows sends whatever
                        // command 15 returned.
                        ComandiPassanti(nCent,
                                        nLoop,
                                        15,
                                        Indirizzio,
                                        ref data);
                        // A false result means the session, the write or a read failed; the row is
                        // then marked in the final else branch.
                        if (ComandiPassanti(nCent, nLoop, 17, Indirizzio, ref data))
                        {
                            // The first reply byte is compared with the device index. For example,
                            // device 12 answering 12 marks column 4 as passed without any write.
                            if (i == data[0] )
                            {
                                // Entry 108 with a green background marks a passed check.
                                dgLoop.Rows[riga].Cells[4].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 108, true);
                                dgLoop.Rows[riga].Cells[4].Style.BackColor = System.Drawing.Color.GreenYellow;                                                               
                                for (ii = 0; ii < data.Length; ii++)
                                    data[ii] = 0;
                                // Same command 15 then 17 pattern as above, with 16 as the
                                // selector byte.
                                data[0] = 16;
                                ComandiPassanti(nCent, nLoop, 15, Indirizzio, ref data);

                                //Vedo se il cerLED risponde 
                                for (ii = 0; ii < data.Length; ii++)
                                    data[ii] = 0;
                                data[0] = 16;

                                // ComandiPassanti returns all four bytes as 255 when the status
                                // byte has the flag tested with 3, so either that flag or a real
                                // 255 counts as a pass here.
                                if (ComandiPassanti(nCent, nLoop, 17, Indirizzio, ref data))
                                {
                                    // 255 marks column 6 as passed; any other value flags the row
                                    // for RiparaLoopGruppo.
                                    if (255 == data[0])
                                    {
                                        dgLoop.Rows[riga].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 108, true);
                                        dgLoop.Rows[riga].Cells[6].Style.BackColor = System.Drawing.Color.GreenYellow;
                                    }
                                    else
                                    {
                                        // Hidden column 8 set to "1" is what checkRiparaGroup and
                                        // RiparaLoopGruppo look for.
                                        dgLoop.Rows[riga].Cells[8].Value = "1";
                                        // Hidden column 7 keeps the value read, which the group
                                        // pass shows in parentheses after its rewrite.
                                        dgLoop.Rows[riga].Cells[7].Value = data[0].ToString();
                                    }

                                }
                                else
                                {                                    
                                    // Entry 109 in red marks a failed exchange for column 6.
                                    dgLoop.Rows[riga].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                                    dgLoop.Rows[riga].Cells[6].Style.BackColor = System.Drawing.Color.Crimson;
                                }
                            }
                            else 
                            {
                                // read becomes true only when a read-back after a write returns
                                // the device index.
                                bool read = false;
                                // Keeps the first mismatching value for the final text, because
                                // data is overwritten on every attempt.
                                valore_lettura = data[0].ToString();
                                // Up to three rounds, each doing a command 1 write followed by a
                                // command 15 and command 17 read-back; the loop stops at the first
                                // match.
                                for (int z = 0; z < 3; z++)
                                {
                                    for (ii = 0; ii < data.Length; ii++)
                                        data[ii] = 0;
                                    // i is at most 240, so Convert.ToByte cannot overflow.
                                    data[0] = Convert.ToByte(i);
                                    //1 tentativo di scrivere l'indirizzo logico corretto . Rileggo
                                    if (!ComandiPassanti(nCent, nLoop, 1, Indirizzio, ref data))
                                    {
                                        dgLoop.Rows[riga].Cells[4].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                                        dgLoop.Rows[riga].Cells[4].Style.BackColor = System.Drawing.Color.Crimson;
                                    }

                                    for (ii = 0; ii < data.Length; ii++)
                                        data[ii] = 0;
                                    data[0] = 4;
                                    ComandiPassanti(nCent,
                                                    nLoop,
                                                    15,
                                                    Indirizzio,
                                                    ref data);
                                    // Same read pattern as the first check, now confirming the
                                    // write.
                                    if (ComandiPassanti(nCent, nLoop, 17, Indirizzio, ref data))
                                    {
                                        // Matching the index ends the attempts early.
                                        if (i == data[0])
                                        {
                                            read = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A failed read-back marks red, but the next round can
                                        // still overwrite column 4.
                                        dgLoop.Rows[riga].Cells[4].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                                        dgLoop.Rows[riga].Cells[4].Style.BackColor = System.Drawing.Color.Crimson;
                                    }

                                }
                                // After three rounds without a match, column 4 gets entry 110 in
                                // red.
                                if (!read)
                                {
                                    // This replaces any 109 text left by individual failed rounds.
                                    dgLoop.Rows[riga].Cells[4].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 110, true);
                                    dgLoop.Rows[riga].Cells[4].Style.BackColor = System.Drawing.Color.Crimson;
                                }
                                else
                                {
                                    // Shows entry 111, the index and the first value read. For
                                    // example, device 7 that first answered 3 shows "... 7 (3)".
                                    dgLoop.Rows[riga].Cells[4].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 111, true) + " " + i.ToString() + " (" + valore_lettura + ")";
                                    dgLoop.Rows[riga].Cells[4].Style.BackColor = System.Drawing.Color.GreenYellow; 
                                    // From here the second check is the same as in the matching
                                    // branch above.
                                    for (ii = 0; ii < data.Length; ii++)
                                        data[ii] = 0;
                                    data[0] = 16;
                                    ComandiPassanti(nCent, nLoop, 15, Indirizzio, ref data);

                                    //Vedo se il cerLED risponde 
                                    for (ii = 0; ii < data.Length; ii++)
                                        data[ii] = 0;
                                    data[0] = 16;

                                    // The same pass, flag and failure handling as the first copy
                                    // of this check.
                                    if (ComandiPassanti(nCent, nLoop, 17, Indirizzio, ref data))
                                    {
                                        if (255 == data[0])
                                        {
                                            dgLoop.Rows[riga].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 108, true);
                                            dgLoop.Rows[riga].Cells[6].Style.BackColor = System.Drawing.Color.GreenYellow;
                                        }
                                        else
                                        {
                                            // Flags the row for the group pass with the value read
                                            // kept in column 7.
                                            dgLoop.Rows[riga].Cells[8].Value = "1";
                                            dgLoop.Rows[riga].Cells[7].Value = data[0].ToString();
                                        }

                                    }
                                    else
                                    {
                                        dgLoop.Rows[riga].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                                        dgLoop.Rows[riga].Cells[6].Style.BackColor = System.Drawing.Color.Crimson;
                                    }
                                    
                                }
                            }
                        }
                        else 
                        {                            
                            // Command 17 failed on the first read, so no rewrite is attempted for
                            // this device.
                            dgLoop.Rows[riga].Cells[4].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                            dgLoop.Rows[riga].Cells[4].Style.BackColor = System.Drawing.Color.Crimson;
                        }
                    }
                    //Aggiorno progress bar
                    this.toolStripProgressBar1.Value += 1;
                    // Forces the tool strip to redraw because the UI thread does not pump messages
                    // until the tick handler returns.
                    this.toolStrip1.Refresh();
                }
            }
            catch (System.Exception)
            {
            }
        }

        #region Disalimenta_Loop

        /// <summary>
        /// Sends a forced drive with duration 30 and drive value 4 and waits 120 s. It then sends
        /// duration 30 with value 0 and waits 30 s, blocking the UI thread for about 150 s in
        /// total. The label is refreshed before each wait so the current step stays visible.
        /// </summary>
        public void DisalimentaLoop()
        {
            this.tsOperazione.Text = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 114, true);
            this.toolStrip1.Refresh();
            // EscProgram is false, so no reset or end of communication follows the drive.
            ForzaPilotaggioLoopSX(nCent, nLoop, 30, 4, false);
            // Thread.Sleep on the UI thread freezes the form for this whole interval.
            Thread.Sleep(120000);
            this.tsOperazione.Text = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 115, true);
            this.toolStrip1.Refresh();
            ForzaPilotaggioLoopSX(nCent, nLoop, 30, 0, false);
            Thread.Sleep(30000);
            // Restores the label for step 2, which RiparaLoopGruppo shows between drives.
            this.tsOperazione.Text = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 107, true) + " 2";
            this.toolStrip1.Refresh();
        }

        #endregion

        /// <summary>
        /// For every row that RiparaLoopLogici flagged in column 8, tries up to three times to set
        /// the value checked with selector 16 to 255. It wraps the pass in DisalimentaLoop calls at
        /// the start, at least every 850 s and at the end, and calls RinfrescaInProgrammazione
        /// every ten flagged rows.
        /// </summary>
        private void RiparaLoopGruppo(byte nCent, byte nLoop)
        {
            // Any exception ends the pass silently, and the closing DisalimentaLoop call is then
            // skipped.
            try
            {
                //Riinizializzo posizione progressbar 
                this.toolStripProgressBar1.Value = 0;
                // The bar advances once per grid row, flagged or not, so it fills exactly at the
                // end.
                this.toolStripProgressBar1.Maximum = this.dgLoop.Rows.Count;
                this.toolStrip1.Refresh();
                this.tsOperazione.Text = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 107, true) + " 2";
                this.toolStrip1.Refresh();
                
                // Counts flagged rows handled since the last programming refresh.
                int count = 0;

                //Leggo logico e rimetto a 255
                DisalimentaLoop();
                // time1 marks the last DisalimentaLoop call and is compared before each row.
                System.DateTime time1 = System.DateTime.Now;
                System.DateTime time2 = System.DateTime.Now;

                for (int i = 0; i < this.dgLoop.Rows.Count; i++)
                {
                    //Ogni 14 minuti disalimento pergiue if il cerLED perde l'indirizzo group
                    time2 = System.DateTime.Now;
                    // The check runs only between rows. If 900 s have passed when row i is
                    // reached, the drive cycle runs first and the timer restarts.
                    if (time2.Subtract(time1).TotalSeconds > 850)
                    {
                        DisalimentaLoop();
                        time1 = System.DateTime.Now;
                    }
                    // Column 8 holds "0" or "1" from RiempiLoop2 and RiparaLoopLogici, so Value is
                    // never null for bound rows.
                    if(dgLoop.Rows[i].Cells[8].Value.ToString() == "1")
                    {
                        //Ogni 10 se la sincro
                        if (count > 9)
                        {
                            count = 0;
                            RinfrescaInProgrammazione();
                        }
                        byte[] data = new byte[4];
                        for (byte ii = 0; ii < data.Length; ii++)
                            data[ii] = 0;
                        byte[] Indirizzio = new byte[4];
                        // Column 1 holds the address as hex text; converting it back to base 10
                        // and then to uint undoes RiempiLoop2. Column 1 is not read-only, so an
                        // edited cell changes the address used.
                        AddressUiToByte(ref Indirizzio, Convert.ToUInt32(general.ConvertAny2Any(dgLoop.Rows[i].Cells[1].Value.ToString(), 16, 10)));
                        data[0] = 4;
                        for (byte ii = 0; ii < data.Length; ii++)
                            data[ii] = 0;
                        //Leggo il logico: se 0 faccio 3 tentativi
                        bool group_ripristinato = false;
                        // Each attempt sends command 15 with selector 16, then command 19 with
                        // 255, then command 15 and command 17 to read back; the first 255 ends the
                        // attempts.
                        for (int j = 0; j < 3; j++)
                        {
                            for (byte ii = 0; ii < data.Length; ii++)
                                data[ii] = 0;
                            data[0] = 16;
                            // The reply to this command 15 overwrites data before 255 is placed in
                            // data[0].
                            ComandiPassanti(nCent, nLoop, 15, Indirizzio, ref data);
                            // Only data[0] is set, so bytes 1 to 3 of the command 19 payload are
                            // whatever command 15 returned.
                            data[0] = 255;
                            // A failed write marks the row red, but the read-back in the same
                            // attempt still runs.
                            if (!ComandiPassanti(nCent, nLoop, 19, Indirizzio, ref data))
                            {
                                dgLoop.Rows[i].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                                dgLoop.Rows[i].Cells[6].Style.BackColor = System.Drawing.Color.Crimson;
                            }

                            for (byte ii = 0; ii < data.Length; ii++)
                                data[ii] = 0;
                            data[0] = 16;
                            ComandiPassanti(nCent, nLoop, 15, Indirizzio, ref data);
                            // A reply with all bytes 255, whether read or produced by the flag
                            // with 3 in ComandiPassanti, counts as restored.
                            if (ComandiPassanti(nCent, nLoop, 17, Indirizzio, ref data))
                            {
                                if (255 == data[0])
                                {
                                    group_ripristinato = true;
                                    break;
                                }
                            }
                            else
                            {
                                dgLoop.Rows[i].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 109, true);
                                dgLoop.Rows[i].Cells[6].Style.BackColor = System.Drawing.Color.Crimson;
                            }
                        }
                        // After three attempts without 255, column 6 gets entry 110 in red.
                        if (!group_ripristinato)
                        {
                            dgLoop.Rows[i].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 110, true);
                            dgLoop.Rows[i].Cells[6].Style.BackColor = System.Drawing.Color.Crimson;
                        }
                        else
                        {
                            // Shows entry 112, the new value and the value saved by the logical
                            // pass. For example, an old value of 5 gives "... 255 (5)".
                            dgLoop.Rows[i].Cells[6].Value = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 112, true) + " 255 (" + dgLoop.Rows[i].Cells[7].Value.ToString() + ")";
                            dgLoop.Rows[i].Cells[6].Style.BackColor = System.Drawing.Color.GreenYellow;
                        }
                        // Only flagged rows count toward the ten-row refresh interval.
                        count++;
                    }                   
                    
                    //Aggiorno progress bar
                    this.toolStripProgressBar1.Value += 1;
                    this.toolStrip1.Refresh();
                }
                // A final drive cycle after the last row, which is skipped if an exception ended
                // the loop.
                DisalimentaLoop();
            }
            catch (System.Exception)
            {                
            }
        }
        /// <summary>
        /// Replaces the caller's array with a new 4-byte array in reverse of BitConverter order. On
        /// a little-endian host, 0x12345678 gives {0x78,0x56,0x34,0x12}, which the swaps turn into
        /// {0x12,0x34,0x56,0x78}. Any array the caller allocated is discarded.
        /// </summary>
        public void AddressUiToByte(ref byte[] IndirizzioIN, uint PhyAddr)
        {
            //Indirizzio
            IndirizzioIN = BitConverter.GetBytes(Convert.ToUInt32(PhyAddr));
            // All four bytes are saved before writing, so the swap does not read values it has
            // already replaced.
            byte indiSwap = IndirizzioIN[0];
            byte indiSwap1 = IndirizzioIN[1];
            byte indiSwap2 = IndirizzioIN[2];
            byte indiSwap3 = IndirizzioIN[3];
            IndirizzioIN[0] = indiSwap3;
            IndirizzioIN[1] = indiSwap2;
            IndirizzioIN[2] = indiSwap1;
            IndirizzioIN[3] = indiSwap;
        }
        /// <summary>
        /// Opens a new session, puts the unit in write mode with init_com_rw(…, 0) and sends a
        /// 10-byte frame: cmd, four address bytes, four data bytes and a trailing 1. It then polls
        /// the reply up to 10 times, 500 ms apart, about 5 s at most. When byte 9 has the flag
        /// tested with 1, data receives either four 255s, if the flag tested with 3 is also set, or
        /// reply bytes 5 to 8. Address and data must each have at least four bytes.
        /// </summary>
        public bool ComandiPassanti(byte nCent, byte nLoop, byte cmd, byte[] Address, ref byte[] data)
        {
            bool retval;
            // A new Comm per call means each command pays the full open and init cost; the polling
            // loop accounts for most of each call's time.
            Comm centrale = new Comm(_SP_RAMGlobale);

            try
            {
                retval = false;

                // Communication settings entry 1 and the unit's logger node address select the
                // connection.
                if (centrale.open(_DatiGlobali.CommSettings[1],
                                             _DatiGlobali.StringheGlobali,
                                             _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                             nCent,
                                             _Cliente) == -1)
                {
                    ////Errore nell'apertura della comunicazione
                    return false;
                }

                //mette la centrale in comando di scrittura
                int err = centrale.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                               nCent,
                                               0,
                                               true);

                // err_manager decides whether the init code is acceptable; on rejection the
                // session is closed and false is returned without sending anything.
                if (!general.err_manager(err, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    ////Errore nell'inizializzazione della comunicazione
                    centrale.close();
                    return false;
                }
                retval = false;

                //passo i parametri
                byte[] retpassing = new byte[10];
                retpassing[0] = cmd;
                retpassing[1] = Address[0];
                retpassing[2] = Address[1];
                retpassing[3] = Address[2];
                retpassing[4] = Address[3];
                retpassing[5] = data[0];
                retpassing[6] = data[1];
                retpassing[7] = data[2];
                retpassing[8] = data[3];
                // Byte 9 is sent as 1, and the same byte is read back as the status the polling
                // loop tests.
                retpassing[9] = 1;


                // The same retpassing array is reused for the reply, so the polling reads
                // overwrite the sent frame.
                retval = centrale.ScriviPassingCmd(ref retpassing,
                                                   _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                                   nLoop);

                if (retval)
                {
                    bool ripeti = true;
                    int wtime = 0;
                    while (ripeti)
                    {
                        // After 10 polls without the completion flag, the loop ends with retval
                        // still true from the last successful read and data unchanged. Callers
                        // then see the bytes they sent; for example, data[0] stays 16 and never
                        // matches 255.
                        if (wtime == 10)
                        {
                            break;
                        }
                        retval = centrale.LeggiPassingCmd(ref retpassing,
                                                          _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                                          nLoop);
                        // A failed read ends polling and the call returns false.
                        if (!retval)
                        {
                            break;
                        }

                        if (myLib.general.IsBitSet(retpassing[9], (byte)1))
                        {
                            if (myLib.general.IsBitSet(retpassing[9], (byte)3))
                            {
                                // All four bytes are forced to 255 rather than copied from the
                                // reply.
                                data[0] = 255;
                                data[1] = 255;
                                data[2] = 255;
                                data[3] = 255;
                            }
                            else
                            {
                                data[0] = retpassing[5];
                                data[1] = retpassing[6];
                                data[2] = retpassing[7];
                                data[3] = retpassing[8];
                            }
                            break;
                        }
                        wtime++;
                        // Half-second pause between polls.
                        System.Threading.Thread.Sleep(500);
                    }
                }

                // The end-of-communication call with 0 must return 0 for the command to count as
                // successful.
                retval &= centrale.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0) == 0;

                centrale.close();
                return retval;
            }
            catch (System.Exception)
            {
                centrale.close();
                // Any exception closes the session and reports failure; data may already be partly
                // updated.
                return false;
            }
        }
        /// <summary>
        /// Builds a nine-column string table with one row per enrolled device in index order, binds
        /// it to dg, then sets widths, visibility, read-only flags and headers. It returns the
        /// number of rows added. The repair methods depend on the column order: 1 is the hex
        /// address, 4 the logical result, 6 the group result, 7 the hidden saved value and 8 the
        /// hidden "0"/"1" flag.
        /// </summary>
        public int RiempiLoop2(ref DataGridView dg, byte nCent, byte LoopNum)
        {
            int numero_rilevatori = 0;
            try
            {                
                //Aggiungo le colonne
                DataSet _dsColonne = new DataSet();
                // The DataSet only holds the table; the grid binds to Tables[0].
                _dsColonne.Tables.Add();
                DataColumn dcLogico = new DataColumn("Logico", System.Type.GetType("System.String"));
                DataColumn dcFisico = new DataColumn("Fisico", System.Type.GetType("System.String"));
                DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn dcTipo = new DataColumn("Tipo", System.Type.GetType("System.String"));
                DataColumn dcVerificaLogico = new DataColumn("Verifica_Logico", System.Type.GetType("System.String"));
                DataColumn dcStatoVerificaLogico = new DataColumn("Stato_Verifica_Logico", System.Type.GetType("System.String"));               
                DataColumn dcVerificaGruppo = new DataColumn("Verifica_Gruppo", System.Type.GetType("System.String"));
                DataColumn dcVerificaGruppoStato = new DataColumn("Stato_Verifica_Gruppo", System.Type.GetType("System.String"));
                DataColumn dcStato = new DataColumn("Stato", System.Type.GetType("System.String"));

                _dsColonne.Tables[0].Columns.Add(dcLogico);
                _dsColonne.Tables[0].Columns.Add(dcFisico);
                _dsColonne.Tables[0].Columns.Add(dcDescrizione);
                _dsColonne.Tables[0].Columns.Add(dcTipo);
                _dsColonne.Tables[0].Columns.Add(dcVerificaLogico);
                _dsColonne.Tables[0].Columns.Add(dcStatoVerificaLogico);
                _dsColonne.Tables[0].Columns.Add(dcVerificaGruppo);
                _dsColonne.Tables[0].Columns.Add(dcVerificaGruppoStato);
                _dsColonne.Tables[0].Columns.Add(dcStato);
                
               

                //Popolo le righe in funzione dei rilevatori trovati !!
                for (int i = 0; i < 241; i++)
                {                   
                    //Solo se il dispositivo dice di esser enrolled
                    if (this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                    {
                        numero_rilevatori++;
                        object[] newrow = new object[9];
                        // Three-digit index, for example 7 becomes "007".
                        newrow[0] = i.ToString("000");                      
                        // The physical address is shown as a base-16 string, which
                        // RiparaLoopGruppo converts back.
                        newrow[1] = general.ConvertAny2Any(this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].PhyAddress.ToString(), 10, 16);
                        newrow[2] = this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione;
                        // The type text is string table entry 130 plus the device type, followed
                        // by the type padded to three digits. For example, type 3 uses entry 133
                        // and shows " (003)".
                        newrow[3] = myLib.StringheFunct.CercaStringa(15005, _DatiGlobali.StringheGlobali, 130 + this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type, true) + 
                                    " (" + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type.ToString("000") + ")";
                        newrow[4] = "";
                        newrow[5] = "";
                        newrow[6] = "";
                        newrow[7] = "";
                        // Every row starts unflagged, so checkRiparaGroup finds "1" only where
                        // RiparaLoopLogici set it.
                        newrow[8] = "0";                        
                        _dsColonne.Tables[0].Rows.Add(newrow);
                    }                   
                }               
                //Aggiungo la sorgente dati 
                dg.DataSource = _dsColonne.Tables[0];
                //Lettura seriale logico
                dg.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;                
                //Lettura
                dg.Columns[1].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                //Descrizione
                dg.Columns[2].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                //tipo Rilevatore
                dg.Columns[3].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

                dg.Columns[2].Width = 200;                
                dg.Columns[3].Width = 200;
                dg.Columns[4].Width = 200;
                dg.Columns[5].Width = 200;
                dg.Columns[6].Width = 200;
                dg.Columns[7].Width = 200;
                // Columns 5, 7 and 8 are hidden, so 7 and 8 carry data between passes without
                // being shown.
                dg.Columns[8].Visible = false;
                dg.Columns[5].Visible = false;
                dg.Columns[7].Visible = false;

                // Columns 0, 2 and 3 are read-only with a shaded background; columns 1 and 4 to 8
                // stay editable.
                dg.Columns[0].ReadOnly = true;
                dg.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                dg.Columns[2].ReadOnly = true;
                dg.Columns[2].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                dg.Columns[3].ReadOnly = true;
                dg.Columns[3].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;

                dg.AllowUserToDeleteRows = false;
                dg.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 123, true);
                dg.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 114, true);
                dg.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 113, true);
                dg.Columns[3].HeaderText = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 106, true);
                dg.Columns[4].HeaderText = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 105, true);
                dg.Columns[6].HeaderText = myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 106, true);

                dg.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
                dg.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                // With a transparent selection background, the red and green result colours stay
                // visible on selected rows.
                dg.ClearSelection();

                return numero_rilevatori;
            }
            catch (System.Exception)
            {
                // On an exception, the count reached so far is returned, whatever state the grid
                // binding is in.
                return numero_rilevatori;
            }
        }
        /// <summary>
        /// Opens a session, loads the RAM map for the client's firmware and sends a 2-byte frame of
        /// duration and drive value with ForzaPilotaggioLoop. Only when EscProgram is true does it
        /// reset acquisition on the loop and end communication with finish_com_rw(…, 1). Nothing is
        /// returned, so callers cannot see a failure; every call in this form passes false.
        /// </summary>
        public void ForzaPilotaggioLoopSX(byte nCent, byte nLoop, byte Durata, byte Pilotaggio, bool EscProgram)
        {
            Comm centrale = new Comm(_SP_RAMGlobale);
            try
            {

                if (centrale.open(_DatiGlobali.CommSettings[1],
                                           _DatiGlobali.StringheGlobali,
                                           _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                           nCent,
                                           _Cliente) == -1)
                {
                    //Errore nell'apertura della comunicazione
                    return;
                }

                //passo i parametri per la lettura della versione firmware
                centrale.initMappaRam(_Cliente.Firmware);

                // err stays 0, so err_manager is checked against a fixed code rather than a result
                // from the unit.
                int err = 0;

                if (!general.err_manager(err, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    //Errore nell'inizializzazione della comunicazione
                    centrale.close();
                    return;
                }
                bool retval = false;
                byte[] RetProg = new byte[2];

                // RetProg is sent as duration then drive value, for example {30, 4} and {30, 0}
                // from DisalimentaLoop.
                RetProg[0] = Durata;
                RetProg[1] = Pilotaggio;

                //Scrivo i dati di programmazione

                retval = centrale.ForzaPilotaggioLoop(ref RetProg,
                                                        _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                                        nLoop);
                if (EscProgram)
                {
                    centrale.resetAcquisizioneLoop(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                    retval &= centrale.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 1) == 0;
                }                
                centrale.close();
            }
            catch (System.Exception)
            {
                centrale.close();           
            }
        }
        /// <summary>
        /// Reads the programming data into a 2-byte buffer and writes the same buffer back in one
        /// session. It uses the form's nCent field rather than a parameter, and both results are
        /// discarded.
        /// </summary>
        public void RinfrescaInProgrammazione()
        {
            Comm centrale = new Comm(_SP_RAMGlobale);
            try
            {
                if (centrale.open(_DatiGlobali.CommSettings[1],
                                        _DatiGlobali.StringheGlobali,
                                        _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                        nCent,
                                        _Cliente) == -1)
                {
                    //Errore nell'apertura della comunicazione
                    return;
                }
                // As in ForzaPilotaggioLoopSX, err is fixed at 0 before err_manager is called.
                int err = 0;

                if (!general.err_manager(err, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    //Errore nell'inizializzazione della comunicazione
                    centrale.close();
                    return;
                }
                bool retval = false;
                byte[] RetProg = new byte[2];


                RetProg[0] = 0;
                //Scrivo i dati di programmazione
                retval = centrale.LeggiProgrammazione(ref RetProg,
                                                       _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address);

                // The buffer filled by LeggiProgrammazione is sent unchanged to
                // ScriviProgrammazione.
                retval = centrale.ScriviProgrammazione(ref RetProg,
                                                       _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address);
                centrale.close();
            }
            catch (System.Exception)
            {
                centrale.close();            
            }
        }

        /// <summary>
        /// Runs the whole repair on the UI thread. Every step below blocks, so the form stays
        /// unresponsive until the final message box is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the 3000 ms timer from firing again while the long sequence
            // runs.
            this.timer1.Stop();
            this.timer1.Enabled = false;
            // Drive value 0 with duration 30, the same as the second step of DisalimentaLoop.
            ForzaPilotaggioLoopSX(nCent, nLoop, 30, 0, false);            
            RinfrescaInProgrammazione();           

            //Reset dispositivi legacy
            byte[] data = new byte[4];
            for (byte ii = 0; ii < data.Length; ii++)
                data[ii] = 0;
            // The same zeroed array is passed as both address and data. The address bytes are
            // copied into the frame before any reply is written into data, so an all-zero address
            // is sent with command 128; the result is ignored.
            if (ComandiPassanti(nCent, nLoop, 128, data, ref data))
            {
            }
            // Pass one fills columns 4, 6, 7 and 8, which checkRiparaGroup and pass two read.
            RiparaLoopLogici(nCent, nLoop);
            RinfrescaInProgrammazione();
            // Pass two, with its at least two 150 s drive cycles, runs only if at least one row
            // was flagged.
            if (checkRiparaGroup())
            {                
                RiparaLoopGruppo(nCent, nLoop);
            }
            // The closing warning is shown whatever the results of the passes.
            MessageBox.Show(myLib.StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 113, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
        }
        /// <summary>
        /// Returns true at the first row whose hidden column 8 holds "1", and false for an empty
        /// grid or when no row is flagged.
        /// </summary>
        private bool checkRiparaGroup()
        {
            bool ritorno = false;
            for (int i = 0; i < this.dgLoop.Rows.Count; i++)
            {
                if (dgLoop.Rows[i].Cells[8].Value.ToString() == "1")
                {
                    ritorno = true;
                    break;
                }
            }
            return ritorno;
        }
        /// <summary>
        /// Opens a session, calls init_com_rw with 1 and ends with finish_com_rw with 1, sending no
        /// other data. Errors are swallowed after closing the session.
        /// </summary>
        public void esci_da_programmazione()
        {
            Comm centrale = new Comm(_SP_RAMGlobale);
            try
            {
                if (centrale.open(_DatiGlobali.CommSettings[1],
                                       _DatiGlobali.StringheGlobali,
                                       _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                       nCent,
                                       _Cliente) == -1)
                {
                    //Errore nell'apertura della comunicazione
                    return;
                }

                //mette la centrale in comando di scrittura
                int err = centrale.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                                               nCent,
                                               1,
                                               true);

                if (!general.err_manager(err, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    //Errore nell'inizializzazione della comunicazione
                    centrale.close();
                    return;
                }
                bool retval = false;
                byte[] RetProg = new byte[2];

                RetProg[0] = 0;

                // The end-of-communication call with mode 1 matches the init with mode 1 above.
                retval &= centrale.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 1) == 0;
                centrale.close();
            }
            catch (System.Exception)
            {
                centrale.close();              
            }
        }

        /// <summary>
        /// Runs the exit sequence whenever the form closes, including when no repair was started.
        /// </summary>
        private void FormRepair_FormClosed(object sender, FormClosedEventArgs e)
        {
            esci_da_programmazione();
        }
       
    }
}
