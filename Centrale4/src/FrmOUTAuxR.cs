/*
 * Edits one panel setting: when the auxiliary 24 V output turns off, either during reset or on
 * alarm of chosen zones, plus an optional turn-off on mains failure. The form works on the
 * Tag_RAM_Globale it is given. On load it builds the zone checklist from BusConfig and Modello,
 * then fills the controls from Centrale. On close, and before a write or a print, it copies the
 * controls back. TrovaIndirizziZone ties each checklist row to a zone address, which
 * FormToStructZone and IsBitMaskSet use to reach a ZoneMask bit, and the read and write toolbar
 * buttons check the panel lock through VerificaBloccoRW before talking to the panel over Comm.
 */
using myLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using static Centrale4.general;


namespace Centrale4
{
    /// <summary>
    /// The designer fields come first, then three data fields that the constructor sets once and
    /// every method below reads.
    /// </summary>
    public class FrmOUTAuxR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns toolTip1, which InitializeComponent creates with this container, so Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpZone;
        /// <summary>
        /// Row i stands for zone address TrovaIndirizziZone()[i]; CaricaCheckList rebuilds the
        /// rows, and reordering them would send ticks to the wrong mask bits.
        /// </summary>
        public CheckedListBox clbZone;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Both radio buttons sit directly on the form, so WinForms keeps them mutually exclusive;
        /// only rbOutAlarm has a handler, and it runs for both transitions.
        /// </summary>
        private RadioButton rbOutReset;
        private RadioButton rbOutAlarm;
        /// <summary>
        /// pnlAuxR_Reset and pnlAuxR_Allarme share location and size, so rbOutAlarm_CheckedChanged
        /// picks the visible one.
        /// </summary>
        private Panel pnlAuxR_Reset;
        private Label lbl_AuxR_Alimentatore;
        private Label lbl_AuxR_SchedaSmartLine;
        private Panel pnlAuxR_Allarme;
        private Label lbl_AuxR_Fumo;
        private Label lbl_AuxR_SchedaSmartLine1;
        private ToolTip toolTip1;
        private CheckBox chkNoMainNoAux;

        /// <summary>
        /// Source for StructToForm and target of FormToStruct; FromCom and ToCom read and write its
        /// Centrale.
        /// </summary>
        protected Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Modello sets how many base zones are listed, Firmware sets whether chkNoMainNoAux shows,
        /// and the value is passed by ref to every Comm created here.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Only stores the data; rows and values are loaded in the Load handler, after CaricaLingua
        /// has set the texts.
        /// </summary>
        public FrmOUTAuxR(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }


        /// <summary>
        /// Components are released only on an explicit dispose; the base class then disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, wires the Click, CheckedChanged, Load and FormClosed handlers,
        /// and places both picture panels at (7, 312). The underscored captions are placeholders
        /// that CaricaLingua overwrites at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOUTAuxR));
            this.grpZone = new System.Windows.Forms.GroupBox();
            this.clbZone = new System.Windows.Forms.CheckedListBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.rbOutReset = new System.Windows.Forms.RadioButton();
            this.rbOutAlarm = new System.Windows.Forms.RadioButton();
            this.pnlAuxR_Reset = new System.Windows.Forms.Panel();
            this.lbl_AuxR_Alimentatore = new System.Windows.Forms.Label();
            this.lbl_AuxR_SchedaSmartLine = new System.Windows.Forms.Label();
            this.pnlAuxR_Allarme = new System.Windows.Forms.Panel();
            this.lbl_AuxR_Fumo = new System.Windows.Forms.Label();
            this.lbl_AuxR_SchedaSmartLine1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkNoMainNoAux = new System.Windows.Forms.CheckBox();
            this.grpZone.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlAuxR_Reset.SuspendLayout();
            this.pnlAuxR_Allarme.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpZone
            // 
            this.grpZone.Controls.Add(this.clbZone);
            this.grpZone.Location = new System.Drawing.Point(34, 82);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(239, 224);
            this.grpZone.TabIndex = 2;
            this.grpZone.TabStop = false;
            this.grpZone.Text = "_Zone";
            // 
            // clbZone
            // 
            this.clbZone.CheckOnClick = true;
            this.clbZone.FormattingEnabled = true;
            this.clbZone.Location = new System.Drawing.Point(6, 19);
            this.clbZone.Name = "clbZone";
            this.clbZone.Size = new System.Drawing.Size(221, 199);
            this.clbZone.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton6,
            this.toolStripSeparator4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton3";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // rbOutReset
            // 
            this.rbOutReset.AutoSize = true;
            this.rbOutReset.Location = new System.Drawing.Point(12, 39);
            this.rbOutReset.Name = "rbOutReset";
            this.rbOutReset.Size = new System.Drawing.Size(193, 17);
            this.rbOutReset.TabIndex = 0;
            this.rbOutReset.TabStop = true;
            this.rbOutReset.Text = "_Uscita 24 V spenta durante il reset";
            this.rbOutReset.UseVisualStyleBackColor = true;
            // 
            // rbOutAlarm
            // 
            this.rbOutAlarm.AutoSize = true;
            this.rbOutAlarm.Location = new System.Drawing.Point(12, 62);
            this.rbOutAlarm.Name = "rbOutAlarm";
            this.rbOutAlarm.Size = new System.Drawing.Size(225, 17);
            this.rbOutAlarm.TabIndex = 1;
            this.rbOutAlarm.TabStop = true;
            this.rbOutAlarm.Text = "_Uscita 24 V spenta su allarme delle zone:";
            this.rbOutAlarm.UseVisualStyleBackColor = true;
            this.rbOutAlarm.CheckedChanged += new System.EventHandler(this.rbOutAlarm_CheckedChanged);
            // 
            // pnlAuxR_Reset
            // 
            this.pnlAuxR_Reset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAuxR_Reset.BackgroundImage")));
            this.pnlAuxR_Reset.Controls.Add(this.lbl_AuxR_Alimentatore);
            this.pnlAuxR_Reset.Controls.Add(this.lbl_AuxR_SchedaSmartLine);
            this.pnlAuxR_Reset.Location = new System.Drawing.Point(7, 312);
            this.pnlAuxR_Reset.Name = "pnlAuxR_Reset";
            this.pnlAuxR_Reset.Size = new System.Drawing.Size(600, 500);
            this.pnlAuxR_Reset.TabIndex = 57;
            // 
            // lbl_AuxR_Alimentatore
            // 
            this.lbl_AuxR_Alimentatore.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AuxR_Alimentatore.Location = new System.Drawing.Point(224, 130);
            this.lbl_AuxR_Alimentatore.Name = "lbl_AuxR_Alimentatore";
            this.lbl_AuxR_Alimentatore.Size = new System.Drawing.Size(127, 115);
            this.lbl_AuxR_Alimentatore.TabIndex = 52;
            // 
            // lbl_AuxR_SchedaSmartLine
            // 
            this.lbl_AuxR_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AuxR_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
            this.lbl_AuxR_SchedaSmartLine.Name = "lbl_AuxR_SchedaSmartLine";
            this.lbl_AuxR_SchedaSmartLine.Size = new System.Drawing.Size(585, 100);
            this.lbl_AuxR_SchedaSmartLine.TabIndex = 49;
            // 
            // pnlAuxR_Allarme
            // 
            this.pnlAuxR_Allarme.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAuxR_Allarme.BackgroundImage")));
            this.pnlAuxR_Allarme.Controls.Add(this.lbl_AuxR_Fumo);
            this.pnlAuxR_Allarme.Controls.Add(this.lbl_AuxR_SchedaSmartLine1);
            this.pnlAuxR_Allarme.Location = new System.Drawing.Point(7, 312);
            this.pnlAuxR_Allarme.Name = "pnlAuxR_Allarme";
            this.pnlAuxR_Allarme.Size = new System.Drawing.Size(600, 500);
            this.pnlAuxR_Allarme.TabIndex = 58;
            // 
            // lbl_AuxR_Fumo
            // 
            this.lbl_AuxR_Fumo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AuxR_Fumo.Location = new System.Drawing.Point(421, 145);
            this.lbl_AuxR_Fumo.Name = "lbl_AuxR_Fumo";
            this.lbl_AuxR_Fumo.Size = new System.Drawing.Size(73, 48);
            this.lbl_AuxR_Fumo.TabIndex = 52;
            // 
            // lbl_AuxR_SchedaSmartLine1
            // 
            this.lbl_AuxR_SchedaSmartLine1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AuxR_SchedaSmartLine1.Location = new System.Drawing.Point(3, 0);
            this.lbl_AuxR_SchedaSmartLine1.Name = "lbl_AuxR_SchedaSmartLine1";
            this.lbl_AuxR_SchedaSmartLine1.Size = new System.Drawing.Size(585, 81);
            this.lbl_AuxR_SchedaSmartLine1.TabIndex = 49;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // chkNoMainNoAux
            // 
            this.chkNoMainNoAux.Location = new System.Drawing.Point(288, 39);
            this.chkNoMainNoAux.Name = "chkNoMainNoAux";
            this.chkNoMainNoAux.Size = new System.Drawing.Size(374, 17);
            this.chkNoMainNoAux.TabIndex = 3;
            this.chkNoMainNoAux.Text = "_Uscita 24 V spenta su mancanza rete (solo per FW 2.03 o superiore)";
            this.chkNoMainNoAux.UseVisualStyleBackColor = true;
            // 
            // FrmOUTAuxR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 826);
            this.Controls.Add(this.pnlAuxR_Reset);
            this.Controls.Add(this.pnlAuxR_Allarme);
            this.Controls.Add(this.chkNoMainNoAux);
            this.Controls.Add(this.rbOutAlarm);
            this.Controls.Add(this.rbOutReset);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpZone);
            this.Name = "FrmOUTAuxR";
            this.Text = "FrmOUTAuxR";
            this.Load += new System.EventHandler(this.FrmOUTAuxR_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOUTAuxR_FormClosed);
            this.grpZone.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlAuxR_Reset.ResumeLayout(false);
            this.pnlAuxR_Allarme.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
       
        
        /// <summary>
        /// Maps each checklist row to its zone address, in the same order CaricaCheckList adds
        /// rows. Base rows map to addresses 0-3 (0-1 when Modello is 0). Each expansion flagged in BusConfig bits 4-7
        /// adds 8 consecutive addresses. For example, with only bit 5 set, rows 4-11 map to 12-19.
        /// Unused slots stay 0xFF.
        /// </summary>
        private byte[] TrovaIndirizziZone()
        {
            // 36 slots fit the largest list: 4 base rows plus 4 expansions of 8 rows each.
            byte[] TempVal = new byte[36];
            byte j = 0;
            byte k = 0;
            // 0xFF marks a slot with no row, which FormToStructZone skips.
            for (k = 0; k < TempVal.Length; k++) TempVal[k] = 0xFF;
            // The base rows are addresses 0-3. When Modello is 0 the list shows only two base
            // zones, so expansion rows start at row 2.
            TempVal[0] = 0;
            TempVal[1] = 1;
            TempVal[2] = 2;
            TempVal[3] = 3;
            // The bus-bit checks below must keep the same order as VerificaSchedeEspanzione, or
            // rows and addresses drift apart.
            j = (byte)(_Cliente.Modello == 0 ? 2 : 4);
            // Example: Modello 0 with bits 4 and 6 set maps rows 2-9 to 4-11 and rows 10-17 to
            // 20-27, overwriting the base entries in slots 2 and 3.
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
            {
                for (k = 0; k < 8; k++)
                {
                    // Each expansion's block starts at 4 + 8 * (bit - 4), so expansion 1 holds
                    // addresses 4-11 whatever other bits are set.
                    TempVal[j] = Convert.ToByte(4 + k);
                    j++;
                }
            }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
            {
                for (k = 0; k < 8; k++)
                {
                    TempVal[j] = Convert.ToByte(12 + k);
                    j++;
                }
            }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
            {
                for (k = 0; k < 8; k++)
                {
                    TempVal[j] = Convert.ToByte(20 + k);
                    j++;
                }
            }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
            {
                for (k = 0; k < 8; k++)
                {
                    TempVal[j] = Convert.ToByte(28 + k);
                    j++;
                }
            }
            // Slots past the last filled row keep 0xFF; with Modello nonzero and all four bits
            // set, every slot is used.
            return TempVal;
        }

        /// <summary>
        /// Writes each row's check state into the bit of Mask that matches its zone address.
        /// Address 13, for example, becomes Mask[1] bit 5. Bits of zones not listed keep their old
        /// value. Mask needs at least 5 bytes when an address reaches 32 or more.
        /// </summary>
        public void FormToStructZone(CheckedListBox clb, ref byte[] Mask)
        {
            int indice = 0;
            byte[] IndirizziZone = TrovaIndirizziZone();
            for (int i = 0; i < clb.Items.Count; i++)
            {
                // The table is rebuilt from the current BusConfig and Modello, so the rows must
                // come from CaricaCheckList under the same values.
                indice = IndirizziZone[i];
                // A 0xFF slot matches none of these ranges, so a row with no address changes no
                // bit.
                if (indice >= 0 && indice < 8) Mask[0] = general.SetBit(Mask[0], Convert.ToByte(indice), clb.GetItemChecked(i));
                // Each range picks a mask byte, and the bit is the address minus that byte's base;
                // address 20, for example, becomes Mask[2] bit 4.
                if (indice >= 8 && indice < 16) Mask[1] = general.SetBit(Mask[1], Convert.ToByte(indice - 8), clb.GetItemChecked(i));
                if (indice >= 16 && indice < 24) Mask[2] = general.SetBit(Mask[2], Convert.ToByte(indice - 16), clb.GetItemChecked(i));
                if (indice >= 24 && indice < 32) Mask[3] = general.SetBit(Mask[3], Convert.ToByte(indice - 24), clb.GetItemChecked(i));
                if (indice >= 32 && indice < 40) Mask[4] = general.SetBit(Mask[4], Convert.ToByte(indice - 32), clb.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Copies the form into the panel RAM image. The zone mask is only kept in alarm mode.
        /// Reset mode clears it, so a stale mask never goes out with ZeroAuxOnMask set to 0.
        /// </summary>
        public void FormToStruct()
        {
            // Saved in both modes and even when the checkbox is hidden for 1.0 firmware.
            _Tag_Ram.Centrale.NoMainNoAux = chkNoMainNoAux.Checked;

            if (rbOutAlarm.Checked)
            {
                _Tag_Ram.Centrale.ZeroAuxOnMask = 0x01;
                // The ZoneMask array field itself is passed, so FormToStructZone updates it in
                // place and keeps the bits of unlisted zones.
                FormToStructZone(clbZone, ref _Tag_Ram.Centrale.ZoneMask);
            }
            else
            {
                _Tag_Ram.Centrale.ZeroAuxOnMask = 0x00;
                // Every byte is cleared, whatever the array length, including bits of zones that
                // have no row.
                for (int kk = 0; kk < _Tag_Ram.Centrale.ZoneMask.Length; kk++) _Tag_Ram.Centrale.ZoneMask[kk] = 0;
            }

        }

        /// <summary>
        /// Reverse of FormToStructZone for a single row: finds the mask byte and bit of that row's
        /// zone address.
        /// </summary>
        private bool IsBitMaskSet(int index)
        {
            byte StringaBit;
            int PosString = 0;
            int BitNum = 0;
            byte[] IndirizziZone = TrovaIndirizziZone();
            // The row index must be below 36, the size of the table.
            int indice = IndirizziZone[index];

            PosString = 0;
            // Addresses 0-7 keep byte 0. A 0xFF address also falls to byte 0, and its bit 7 is
            // read.
            if (indice > 7 && indice <= 15) PosString = 1;
            if (indice > 15 && indice <= 23) PosString = 2;
            if (indice > 23 && indice <= 31) PosString = 3;
            if (indice > 31 && indice <= 39) PosString = 4;
            // Example: address 27 gives byte 3 and bit 3, matching what FormToStructZone writes.
            BitNum = indice % 8;
            StringaBit = _Tag_Ram.Centrale.ZoneMask[PosString];
            return general.IsBitSet(StringaBit, Convert.ToByte(BitNum));
        }

        /// <summary>
        /// The two radio buttons are set from one flag, so exactly one ends up checked. Any value
        /// other than 0x01 means reset mode.
        /// </summary>
        public void StructToForm()
        {
            rbOutReset.Checked = _Tag_Ram.Centrale.ZeroAuxOnMask != 0x01;
            // Checking rbOutAlarm raises CheckedChanged, which clears every item. The items are
            // restored only after that, in the loop below.
            rbOutAlarm.Checked = _Tag_Ram.Centrale.ZeroAuxOnMask == 0x01;
            // Set from the stored flag whether or not the checkbox is visible.
            chkNoMainNoAux.Checked = _Tag_Ram.Centrale.NoMainNoAux;
            if (rbOutAlarm.Checked)
            {
                // Each row's tick comes from its zone's bit in ZoneMask, read after the handler
                // has cleared the list.
                for (int xx = 0; xx < clbZone.Items.Count; xx++) clbZone.SetItemChecked(xx, IsBitMaskSet(xx));
                clbZone.Enabled = true;
            }
            else
            {
                for (int xx = 0; xx < clbZone.Items.Count; xx++) clbZone.SetItemChecked(xx, false);
                // In reset mode the list stays unticked and locked, so FormToStruct never sees a
                // stale tick.
                clbZone.Enabled = false;
            }
        }

        /// <summary>
        /// Flags each expansion board whose BusConfig bit (4-7) is set and names it with a
        /// localized prefix plus its number. Flags and names of absent boards are left as the
        /// caller passed them.
        /// </summary>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4, ref String NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
        {

            // ESPANSIONE 1
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
            {
                EsisteScheda1 = true;
                // The prefix is one localized string from the string table; the board number is
                // appended as plain text.
                NomeScheda1 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
            }

            // ESPANSIONE 2
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
            {
                EsisteScheda2 = true;
                NomeScheda2 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
            }

            // ESPANSIONE 3
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
            {
                EsisteScheda3 = true;
                NomeScheda3 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
            }

            // ESPANSIONE 4
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
            {
                EsisteScheda4 = true;
                NomeScheda4 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
            }
        }

        /// <summary>
        /// Rebuilds the checklist rows in address order: base zones, then expansions 1-4.
        /// TrovaIndirizziZone relies on this exact order.
        /// </summary>
        private void CaricaCheckList(string mode, ref CheckedListBox clb, int par0)
        {
            int i;
            bool EsisteScheda1 = false;
            bool EsisteScheda2 = false;
            bool EsisteScheda3 = false;
            bool EsisteScheda4 = false;

            string NomeScheda1 = "";
            string NomeScheda2 = "";
            string NomeScheda3 = "";
            string NomeScheda4 = "";
            int k;
            

            switch (mode)
            {
                case "ZONE":
                    // Clearing also drops every tick, so StructToForm must run afterwards to
                    // restore them.
                    clb.Items.Clear();

                    // Model 0 shows two base zones, other models four.
                    if (_Cliente.Modello == 0)
                        i = 2;
                    else
                        i = 4;

                    // Labels come from ZoneBase in index order, which is why the first rows map to
                    // addresses 0-3.
                    for (k = 0; k < i; k++) clb.Items.Add(_Tag_Ram.ZoneBase[k].Label);

                    // The flags start false and stay false for absent boards, so those boards add
                    // no rows.
                    VerificaSchedeEspanzione(ref EsisteScheda1, ref EsisteScheda2, ref EsisteScheda3, ref EsisteScheda4, ref NomeScheda1, ref NomeScheda2, ref NomeScheda3, ref NomeScheda4);

                    if (EsisteScheda1)
                    {
                        // Expansion blocks are appended in the order 1 to 4, the same bit order
                        // that TrovaIndirizziZone follows.
                        for (k = 0; k < 8; k++) clb.Items.Add(_Tag_Ram.ZoneEsp1[k].Label);
                    }
                    if (EsisteScheda2)
                    {
                        for (k = 0; k < 8; k++) clb.Items.Add(_Tag_Ram.ZoneEsp2[k].Label);
                    }
                    if (EsisteScheda3)
                    {
                        for (k = 0; k < 8; k++) clb.Items.Add(_Tag_Ram.ZoneEsp3[k].Label);
                    }
                    if (EsisteScheda4)
                    {
                        for (k = 0; k < 8; k++) clb.Items.Add(_Tag_Ram.ZoneEsp4[k].Label);
                    }
                    // For any other mode string the list is left as it was.
                    break;
            }
            
        }

        /// <summary>
        /// Sets every caption and tooltip through StringheFunct.CercaStringa from the global string
        /// table, overwriting the designer's placeholder texts.
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton6.ToolTipText = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
            rbOutReset.Text = StringheFunct.CercaStringa( 7112, _DatiGlobali.StringheGlobali, 101, true);
            rbOutAlarm.Text = StringheFunct.CercaStringa(7112, _DatiGlobali.StringheGlobali, 102, true);
            grpZone.Text = StringheFunct.CercaStringa( 7038, _DatiGlobali.StringheGlobali, 0, true);
            chkNoMainNoAux.Text= StringheFunct.CercaStringa(7112, _DatiGlobali.StringheGlobali, 103, true);

            // These labels are transparent areas over each panel's background image; hovering them
            // shows the balloon tooltips set below.
            lbl_AuxR_SchedaSmartLine.Parent = this.pnlAuxR_Reset;
            lbl_AuxR_Alimentatore.Parent = this.pnlAuxR_Reset;
            lbl_AuxR_SchedaSmartLine1.Parent = this.pnlAuxR_Allarme;
            lbl_AuxR_Fumo.Parent = this.pnlAuxR_Allarme;

            // Both SmartLine labels use the same string, one on each panel.
            toolTip1.SetToolTip(lbl_AuxR_SchedaSmartLine, StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
            toolTip1.SetToolTip(lbl_AuxR_Alimentatore, StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 125, true));
            toolTip1.SetToolTip(lbl_AuxR_SchedaSmartLine1, StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
            toolTip1.SetToolTip(lbl_AuxR_Fumo, StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 126, true));
        }

        /// <summary>
        /// Must run before StructToForm, which reads bits for the rows built here.
        /// </summary>
        public void Inizializza()
        {
            // Rows are built first so that IsBitMaskSet, called later from StructToForm, has a row
            // for each address.
            CaricaCheckList("ZONE", ref clbZone, 0);

            // Assumes Firmware has at least three characters. The mains-failure option is hidden
            // only for 1.0 firmware.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    // Only firmware starting with "1.0" hides the option; "2.0" and every other
                    // prefix show it.
                    chkNoMainNoAux.Visible = false;
                    break;
                case "2.0":
                    chkNoMainNoAux.Visible = true;
                    break;
                default:
                    chkNoMainNoAux.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Localized texts first, then the rows, then the values. StructToForm needs the rows to
        /// exist.
        /// </summary>
        private void FrmOUTAuxR_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();

            // Values are loaded last, after the rows exist.
            StructToForm();
        }

        /// <summary>
        /// Closing saves the form into the shared RAM structure, which the caller holds by
        /// reference.
        /// </summary>
        private void FrmOUTAuxR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so edits reach the RAM image even when they were never written
            // to the panel.
            FormToStruct();
        }

        /// <summary>
        /// The button stays disabled during the operation so a second click cannot start another
        /// transfer.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = false;
            // The read runs only when err_manager accepts the code from VerificaBloccoRW, so a
            // lock mismatch or port failure skips the transfer.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                // Runs even when the read failed, showing whatever Centrale then holds.
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Disabled for the same reason as the read button.
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The RAM image is refreshed from the screen first, so ToCom sends what the user
                // sees.
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Returns 0 when the panel's stored lock code is "0000" or equals Centrale.Blocco, and -6
        /// when it differs. It returns -1 if the port cannot open, or the init error code. The port
        /// is closed on every path that opened it.
        /// </summary>
        public Int32 VerificaBloccoRW()
        {
            string password;
            // Stays -1 when openComm fails, since nothing else assigns it on that path.
            Int32 err = -1;

            Comm MyCommTest = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            if (MyCommTest.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int i = MyCommTest.init_com_rw(1, true, _Cliente.Modello);
                // On an init error the cursor is reset and the port closed before the init code is
                // returned.
                if (!general.err_manager(i, _DatiGlobali)) { Cursor = Cursors.Default; MyCommTest.close(); return i; }
                password = MyCommTest.LeggiBlocco();
                // The port is closed before the comparison, so FromCom and ToCom can reopen it.
                MyCommTest.close();
                if (password == "0000") err = 0;
                else if (password == _Tag_Ram.Centrale.Blocco) err = 0;
                else err = -6;
            }
            return err;
        }

        private void FromCom()
        {
            // Each transfer opens its own Comm on the port settings in CommSettings[3], the same
            // as VerificaBloccoRW.
            Comm MyComm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            Cursor = Cursors.WaitCursor;
            if (MyComm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int i = MyComm.init_com_rw(1, true, _Cliente.Modello);
                bool letto = false;
                // An init error leaves the cursor reset and the port closed, with no read
                // attempted.
                if (!general.err_manager(i, _DatiGlobali)) { Cursor = Cursors.Default; MyComm.close(); return; }
                // LeggiAuxR fills Centrale through the ref and advances the toolbar progress bar.
                letto = MyComm.LeggiAuxR(0, ref _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                MyComm.close();

                // A failed read shows the localized string 174; StructToForm runs anyway in the
                // caller.
                if (!letto) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        private void ToCom()
        {
            bool err = false;
            Comm MyComm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            // The wait cursor covers the whole transfer and is reset on every exit path.
            Cursor = Cursors.WaitCursor;
            if (MyComm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int i = MyComm.init_com_rw(1, true, _Cliente.Modello);
                bool saved = false;
                if (!general.err_manager(i, _DatiGlobali)) { Cursor = Cursors.Default; MyComm.close(); return; }
                // With connection type 2, commands 6 and 7 wrap the write. Their result goes into
                // err but is never checked.
                if (_DatiGlobali.CommSettings[3].TipoComm == 2) err = MyComm.InviaComando(6, 0, 0);
                // Sends the Centrale that FormToStruct has just updated.
                saved = MyComm.ScriviAuxR(0, _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                if (_DatiGlobali.CommSettings[3].TipoComm == 2) err = MyComm.InviaComando(7, 0, 0);
                MyComm.close();

                // A failed write shows the same localized string as a failed read.
                if (!saved) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            FormToStruct();
            // The RAM is refreshed first so the printout shows what is currently on screen.
            FrmStampe MyFrmStampe = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "uscite");
            // The print window is modal, so the form stays blocked until it closes.
            MyFrmStampe.ShowDialog();
        }

        /// <summary>
        /// Switching mode always clears the zone ticks. It also swaps which picture panel is shown,
        /// since both panels occupy the same spot.
        /// </summary>
        private void rbOutAlarm_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbZone.Items.Count; i++) clbZone.SetItemChecked(i, false);
            clbZone.Enabled = rbOutAlarm.Checked;
            pnlAuxR_Allarme.Visible = rbOutAlarm.Checked;
            // Also raised when rbOutAlarm is unchecked by selecting rbOutReset, so this one
            // handler covers both directions.
            pnlAuxR_Reset.Visible = !rbOutAlarm.Checked;
        }
    }
}
