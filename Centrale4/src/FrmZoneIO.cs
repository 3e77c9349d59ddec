/*
 * Edits the input or output setup (the IOLine) of one zone in the RAM table held in _Tag_Ram,
 * where _Tipo picks the base or expansion table and _IDZona the zone in it. On load, language
 * texts and lists are filled first, then StructToForm reads the stored line and selects its mode.
 * That selection raises cmbMode_SelectedIndexChanged, which shows the mode's panel before the
 * matching StructToForm* handler sets the checks. A mode change made after load resets the stored
 * line to the new mode's defaults through ImpostaDefaultIO and reloads the controls. On close,
 * FormToStruct clears the line, lets the selected mode's FormToStruct* handler write its fields
 * and stores the line back in the same slot. Zone checklists and zone masks are linked through
 * TrovaIndirizziZone, so list order and address map must follow the same board order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Centrale4;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;


namespace Centrale4
{
    /// <summary>
    /// All edited data lives either in the controls or in _Tag_Ram. The only flag of the form's own
    /// is bModifica, and every read or write of the zone goes through the _Tipo and _IDZona pair.
    /// </summary>
    public class FrmZoneIO : Form
    {
        #region generiche
        #region evento chiusura form

        /// <summary>
        /// Every way of closing (OK, Esc, the window button) ends here, so the current controls are
        /// always saved to the panel table.
        /// </summary>
        private void FrmZoneIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            //RIPORTO LA STRUTTURA IOLINE DA TABELLA
            FormToStruct();
        }

        #endregion

        #region IMPOSTAZIONE DEFAULT

        /// <summary>
        /// Sets the four default thresholds for a 4-20 mA gas input. GasType is the
        /// cmbAIViewGasType index. Indices 0-1 share one set and 2-3 share another. Any other
        /// value, including -1 for no selection, leaves the thresholds as they are.
        /// </summary>
        private void ImpostaDefaultSoglie4_20(Int32 GasType, ref general.T_IOLine MyZona)
        {
            switch (GasType)
            {
                case 0: // solo Live1=miscuglio
                case 1: // Live1+Live2=miscuglio Live2=metano
                    // Threshold 0 (240) and threshold 3 (57) are the same for every gas type.
                    // Mixture types store 108 and 90 in thresholds 1 and 2, while methane types
                    // store 120 and 96.
                    MyZona.Theresholds[0] = 240;
                    MyZona.Theresholds[1] = 108; //fault falso
                    MyZona.Theresholds[2] = 90;
                    MyZona.Theresholds[3] = 57;
                    break;
                case 2: // solo Live1=metano
                case 3: // Live1+Live2=metano Live2=miscuglio
                    MyZona.Theresholds[0] = 240;
                    MyZona.Theresholds[1] = 120; //fault falso
                    MyZona.Theresholds[2] = 96;
                    MyZona.Theresholds[3] = 57;
                break;
            }
        }

        /// <summary>
        /// Replaces the stored line of this zone with the defaults for mode 'modalita'. It reads
        /// the current line, overwrites every field the chosen mode uses, then writes it back to
        /// the same table. The incoming MyZona is ignored because it is overwritten at once. A mode
        /// outside 0-13 changes nothing and just writes the line back.
        /// </summary>
        private void ImpostaDefaultIO(Int32 modalita, Int32 GasType, ref general.T_IOLine MyZona)
        {
            //RICOPIO LA STRUTTURA IOLINE DA TABELLA
            switch (_Tipo)
            {
                // Table choice used in every read and write of the line: 0 is ZoneBase and 1-4 are
                // ZoneEsp1-ZoneEsp4. Any other _Tipo falls back to ZoneBase, so reads and writes
                // always land in the same slot.
                case 0:
                    MyZona = _Tag_Ram.ZoneBase[_IDZona].IOLine;
                    break;
                case 1:
                    MyZona = _Tag_Ram.ZoneEsp1[_IDZona].IOLine;
                    break;
                case 2:
                    MyZona = _Tag_Ram.ZoneEsp2[_IDZona].IOLine;
                    break;
                case 3:
                    MyZona = _Tag_Ram.ZoneEsp3[_IDZona].IOLine;
                    break;
                case 4:
                    MyZona = _Tag_Ram.ZoneEsp4[_IDZona].IOLine;
                    break;
                default:
                    MyZona = _Tag_Ram.ZoneBase[_IDZona].IOLine;
                    break;

            }
            // Every branch sets Mode, the thresholds, Endurance = 255 (continuous output), Flags
            // and all masks. No value from the previous mode survives a mode change.
            switch (modalita)
            {
                // Mode 1 takes its thresholds from the gas-type index passed in. If no gas type is
                // selected (-1), the thresholds of the stored line are kept. Every other mode
                // writes fixed thresholds.
                case 1:
                    MyZona.Mode = Convert.ToByte(modalita);
                    ImpostaDefaultSoglie4_20(GasType, ref MyZona);
                    MyZona.Endurance = 255;
                    MyZona.Flags = 0;
                    MyZona.AsInput = 0;
                    MyZona.AZMMask[0] = 0x00;
                    MyZona.AZMMask[1] = 0x00;
                    MyZona.AZMMask[2] = 0x00;
                    MyZona.AZMMask[3] = 0x00;
                    MyZona.AZMMask[4] = 0x00;
                    MyZona.AZMMask[5] = 0x00;
                    MyZona.AEISignal = 0;
                    MyZona.AEIBoard = 0;
                    MyZona.AEOSignals = 0;
                    MyZona.AEOBoard = 0;
                    MyZona.ATMMask = 0;
                    MyZona.AEMMask = 0;
                    MyZona.AIAction = 0;
                    MyZona.ASFollowed = 0;
                    break;
                // Mode 3 defaults select the first 20 absolute zones: bytes 0 and 1 full (16
                // zones) plus the low nibble of byte 2 (4 zones). Bit 7 of byte 4 is the same bit
                // the clbAINac item is stored in.
                case 3:
                    // Mode 3 uses the same thresholds as the plain input modes (244, 215, 99, 44).
                    // Only the zone mask differs.
                    MyZona.Mode = Convert.ToByte(modalita);
                    MyZona.Theresholds[0] = 244;
                    MyZona.Theresholds[1] = 215;
                    MyZona.Theresholds[2] = 99;
                    MyZona.Theresholds[3] = 44;
                    MyZona.Endurance = 255;
                    MyZona.Flags = 0;
                    MyZona.AsInput = 0;
                    MyZona.AZMMask[0] = 0xFF;
                    MyZona.AZMMask[1] = 0xFF;
                    MyZona.AZMMask[2] = 0x0F;
                    MyZona.AZMMask[3] = 0x00;
                    // Only bit 7 of byte 4 is touched. Its other bits keep whatever the stored
                    // line held before.
                    MyZona.AZMMask[4] = myLib.general.SetBit(MyZona.AZMMask[4], Convert.ToByte(7), true);
                    MyZona.AZMMask[5] = 0x00;
                    MyZona.AEISignal = 0;
                    MyZona.AEIBoard = 0;
                    MyZona.AEOSignals = 0;
                    MyZona.AEOBoard = 0;
                    MyZona.ATMMask = 0;
                    MyZona.AEMMask = 0;
                    MyZona.AIAction = 0;
                    MyZona.ASFollowed = 0;
                    break;
                // These input modes get the same fixed thresholds as mode 3, with every mask
                // cleared. No zone or signal is preselected.
                case 0:
                case 2:
                case 4:
                case 5:
                case 6:
                    MyZona.Mode = Convert.ToByte(modalita);
                    MyZona.Theresholds[0] = 244;
                    MyZona.Theresholds[1] = 215;
                    MyZona.Theresholds[2] = 99;
                    MyZona.Theresholds[3] = 44;
                    MyZona.Endurance = 255;
                    MyZona.Flags = 0;
                    MyZona.AsInput = 0;
                    MyZona.AZMMask[0] = 0x00;
                    MyZona.AZMMask[1] = 0x00;
                    MyZona.AZMMask[2] = 0x00;
                    MyZona.AZMMask[3] = 0x00;
                    MyZona.AZMMask[4] = 0x00;
                    MyZona.AZMMask[5] = 0x00;
                    MyZona.AEISignal = 0;
                    MyZona.AEIBoard = 0;
                    MyZona.AEOSignals = 0;
                    MyZona.AEOBoard = 0;
                    MyZona.ATMMask = 0;
                    MyZona.AEMMask = 0;
                    MyZona.AIAction = 0;
                    MyZona.ASFollowed = 0;
                    break;
                // Mode 7 defaults: Flags bit 0 (the 'Tacitabile' bit) is set, and only this line's
                // own zone is selected in the zone mask, together with signal 0 in AZMMask[5].
                case 7:
                    MyZona.Mode = Convert.ToByte(modalita);
                    MyZona.Theresholds[0] = 70; //70 solo per scambio -70 per IRIO
                    MyZona.Theresholds[1] = 0;
                    MyZona.Theresholds[2] = 0;
                    MyZona.Theresholds[3] = 0;
                    MyZona.Endurance = 255;
                    MyZona.Flags = 0x01;
                    MyZona.AsInput = 0;
                    MyZona.AZMMask[0] = 0x00;
                    MyZona.AZMMask[1] = 0x00;
                    MyZona.AZMMask[2] = 0x00;

                    // Base zones sit at absolute addresses 0-7, so _IDZona is used directly as the
                    // bit in byte 0.
                    if (_Tipo == 0)
                        MyZona.AZMMask[0] = myLib.general.SetBit(MyZona.AZMMask[0], Convert.ToByte(_IDZona), true);

                    // Board 1 zones start at absolute address 4. Example: _IDZona 2 becomes bit 6
                    // of byte 0, and _IDZona 5 becomes address 9, which is bit 1 of byte 1.
                    if (_Tipo == 1)
                    {
                        if (_IDZona >= 0 && _IDZona < 4)
                            MyZona.AZMMask[0] = myLib.general.SetBit(MyZona.AZMMask[0], Convert.ToByte(_IDZona + 4), true);
                        if (_IDZona >= 4)
                            MyZona.AZMMask[1] = myLib.general.SetBit(MyZona.AZMMask[1], Convert.ToByte(_IDZona - 4), true);
                    }

                    // Board 2 zones start at absolute address 12. Example: _IDZona 1 becomes bit 5
                    // of byte 1, and _IDZona 6 becomes address 18, which is bit 2 of byte 2.
                    // Boards 3 and 4 get no own-zone bit here.
                    if (_Tipo == 2)
                    {
                        if (_IDZona >= 0 && _IDZona < 4)
                            MyZona.AZMMask[1] = myLib.general.SetBit(MyZona.AZMMask[1], Convert.ToByte(_IDZona + 4), true);
                        if (_IDZona >= 4)
                            MyZona.AZMMask[2] = myLib.general.SetBit(MyZona.AZMMask[2], Convert.ToByte(_IDZona - 4), true);
                    }

                    MyZona.AZMMask[3] = 0x00;
                    MyZona.AZMMask[4] = 0x00;
                    MyZona.AZMMask[5] = 0x01;
                    MyZona.AEISignal = 0;
                    MyZona.AEIBoard = 0;
                    MyZona.AEOSignals = 0;
                    MyZona.AEOBoard = 0;
                    MyZona.ATMMask = 0;
                    MyZona.AEMMask = 0;
                    MyZona.AIAction = 0;
                    MyZona.ASFollowed = 0;
                    break;
                // Output modes 8-13 share one default set: threshold 0 is 70, the others are 0,
                // and there are no Flags bits or masks. For the gas output (13), that 70 is shown
                // by StructToFormOUT_GAS as (29.5 / 7.15 − 4) / 0.16 ≈ 0.79, which is 1 %.
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                    MyZona.Mode = Convert.ToByte(modalita);
                    MyZona.Theresholds[0] = 70;
                    MyZona.Theresholds[1] = 0;
                    MyZona.Theresholds[2] = 0;
                    MyZona.Theresholds[3] = 0;
                    MyZona.Endurance = 255;
                    MyZona.Flags = 0;
                    MyZona.AsInput = 0;
                    MyZona.AZMMask[0] = 0x00;
                    MyZona.AZMMask[1] = 0x00;
                    MyZona.AZMMask[2] = 0x00;
                    MyZona.AZMMask[3] = 0x00;
                    MyZona.AZMMask[4] = 0x00;
                    MyZona.AZMMask[5] = 0x00;
                    MyZona.AEISignal = 0;
                    MyZona.AEIBoard = 0;
                    MyZona.AEOSignals = 0;
                    MyZona.AEOBoard = 0;
                    MyZona.ATMMask = 0;
                    MyZona.AEMMask = 0;
                    MyZona.AIAction = 0;
                    MyZona.ASFollowed = 0;
                    break;
            }
            // The line is written back to the same slot it was read from, using the same fallback
            // to ZoneBase for unknown _Tipo values.
            switch (_Tipo)
            {
                case 0:
                    _Tag_Ram.ZoneBase[_IDZona].IOLine = MyZona;
                    break;
                case 1:
                    _Tag_Ram.ZoneEsp1[_IDZona].IOLine = MyZona;
                    break;
                case 2:
                    _Tag_Ram.ZoneEsp2[_IDZona].IOLine = MyZona;
                    break;
                case 3:
                    _Tag_Ram.ZoneEsp3[_IDZona].IOLine = MyZona;
                    break;
                case 4:
                    _Tag_Ram.ZoneEsp4[_IDZona].IOLine = MyZona;
                    break;
                default:
                    _Tag_Ram.ZoneBase[_IDZona].IOLine = MyZona;
                    break;
            }
        }
        #endregion
        #endregion

        #region Variabili
        /// <summary>
        /// False until the first cmbMode selection change, which comes from StructToForm during
        /// load. From then on, every mode change applies defaults.
        /// </summary>
        private Boolean bModifica = false;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Costruttore
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.GroupBox grpIN;
        private System.Windows.Forms.Label lblDurata;
        private System.Windows.Forms.ComboBox cmbTipoOUT; private System.Windows.Forms.NumericUpDown nudDurata;
        private System.Windows.Forms.Label lblTipoOUT;
        private System.Windows.Forms.GroupBox grpOUT;
        private System.Windows.Forms.Label lblUDM1;
        private System.Windows.Forms.CheckBox chkInvertita;
        private System.Windows.Forms.CheckBox chkTacitabile;
        private System.Windows.Forms.Panel pnlAsZoneMask;
        private System.Windows.Forms.RadioButton rbAZMTutte;
        private System.Windows.Forms.RadioButton rbAZMAlmeno2;
        private System.Windows.Forms.RadioButton rbAZMAlmeno1;
        private System.Windows.Forms.GroupBox grpAZMZone;

        private System.Windows.Forms.GroupBox grpAZMSegnali; private System.Windows.Forms.Panel pnlAsExtinctionOutput;
        private System.Windows.Forms.GroupBox grpAEOSegnali; private System.Windows.Forms.Panel pnlAsSignalFollowed;
        private System.Windows.Forms.GroupBox grpASFSegnali; private System.Windows.Forms.Panel pnlAsTimerMask;
        private System.Windows.Forms.GroupBox grpATMTimers; private System.Windows.Forms.Panel pnlAsEquationMask;
        private System.Windows.Forms.GroupBox grpAEMEquations; private System.Windows.Forms.Panel pnlAsOutputGas;
        private System.Windows.Forms.NumericUpDown nudAOGLiv2; private System.Windows.Forms.Label lblAOGLiv2;
        private System.Windows.Forms.NumericUpDown nudAOGLiv1; private System.Windows.Forms.Label lblAOGLiv1;
        private System.Windows.Forms.CheckBox chkAOGPVM;
        private System.Windows.Forms.GroupBox grpAOGZone; private System.Windows.Forms.Panel pnlAsInput;
        private System.Windows.Forms.GroupBox grpAISegnali; private System.Windows.Forms.GroupBox grpAINac;
        private System.Windows.Forms.GroupBox grpAIAction; private System.Windows.Forms.GroupBox grpAIEstinzione;
        private System.Windows.Forms.Label lblAOGmALivello2;
        private System.Windows.Forms.Label lblAOGmALivello1;
        private System.Windows.Forms.ComboBox cmbAIEstinzione;
        private System.Windows.Forms.Button btnSoglie;

        private System.Windows.Forms.GroupBox grpAIViewGasType;
        private System.Windows.Forms.ComboBox cmbAIViewGasType;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.GroupBox grpAIZone;
        public System.Windows.Forms.CheckedListBox clbAIZone;
        public System.Windows.Forms.CheckedListBox clbAZMZone;
        public System.Windows.Forms.CheckedListBox clbAZMSegnali;
        public System.Windows.Forms.CheckedListBox clbAEOSegnali;
        public System.Windows.Forms.CheckedListBox clbASFSegnali;
        public System.Windows.Forms.CheckedListBox clbATMTimers;
        public System.Windows.Forms.CheckedListBox clbAEMEquations;
        public System.Windows.Forms.CheckedListBox clbAOGZone;
        public System.Windows.Forms.CheckedListBox clbAISegnali;
        public System.Windows.Forms.CheckedListBox clbAINac;
        public System.Windows.Forms.CheckedListBox clbAIAction;


        protected general.Tag_RAM_Globale _Tag_Ram;        // Ram_Tabella
        protected globaldef.globaldatatype _DatiGlobali;        // Tipo_Lingua
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;        // Il Cliente corrente
        /// <summary>
        /// Index of the zone inside the table chosen by _Tipo. It is used directly as an array
        /// index in every table access.
        /// </summary>
        protected int _IDZona;
        /// <summary>
        /// 0 selects ZoneBase and 1-4 select ZoneEsp1-ZoneEsp4. It also decides whether the PVM
        /// option is shown (base only) and which own-zone bit mode 7 defaults set.
        /// </summary>
        protected int _Tipo;
        #region Variabili private
        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// Declared as a RadioButton. It sits in grpAZMZone with the three quorum radios, so
        /// checking any one of the four unchecks the others.
        /// </summary>
        private System.Windows.Forms.RadioButton chkAZMCentrale;
        private System.Windows.Forms.Button btnCablaggi;

        #endregion

        /// <summary>
        /// Only stores the arguments and builds the controls. The table is first read in
        /// FrmZoneIO_Load, through StructToForm.
        /// </summary>
        public FrmZoneIO(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, int IDZona, int Tipo)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _IDZona = IDZona;
            _Tipo  = Tipo;

            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Maps each row of a zone checklist to its absolute zone address. The result drives the
        /// AZMMask bytes: the bit is address % 8 and the byte is address / 8. Rows 0-3 are base
        /// addresses 0-3 (only rows 0-1 for Modello 0, which lists 2 base zones). Each expansion
        /// board whose BusConfig bit (4-7) is set adds 8 rows, right after the base rows,
        /// in board order, at the fixed address blocks 4, 12, 20 and 28. Example: if only bits 4
        /// and 6 are set, rows 4-11 map to 4-11 and rows 12-19 map to 20-27. Unused rows stay 0xFF.
        /// </summary>
        private Byte[] TrovaIndirizziZone()
        {
            // The 36 slots are 4 base addresses plus 4 boards of 8. Address 35 is the highest, so
            // only mask bytes 0-4 can be reached.
            Byte[] MyArrayId = new Byte[36];
            // j is the next free row. It starts right after the base rows, so board rows follow
            // the base zones with no gap.
            Byte j = 0;
            for (Byte k = 0; k < MyArrayId.Length; k++)
                MyArrayId[k] = 0xFF;
            MyArrayId[0] = 0;
            MyArrayId[1] = 1;
            MyArrayId[2] = 2;
            MyArrayId[3] = 3;
            // Modello 0 lists 2 base zones, so board rows start at row 2. Without any board, rows
            // 2-3 still hold 2 and 3, but the 2-row list never reads them.
            j = (Byte)(this._Cliente.Modello == 0 ? 2 : 4);

            // BusConfig bits 4-7 are tested in the same order as in VerificaSchedeEspanzione. This
            // keeps row numbers here in step with the AZMZONE list rows.
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
            {
                for (Byte i = 0; i < 8; i++)
                {
                    // Board 1 always occupies addresses 4-11, whichever rows it lands on. Example:
                    // for Modello 0, row 2 maps to 4 and row 9 maps to 11.
                    MyArrayId[j] = Convert.ToByte(4 + i);
                    j = (Byte)(j + 1);
                }
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
            {
                for (Byte i = 0; i < 8; i++)
                {
                    // Board 2 takes addresses 12-19. If board 1 is absent, its rows start right
                    // after the base rows, but its addresses do not move.
                    MyArrayId[j] = Convert.ToByte(12 + i);
                    j = (Byte)(j + 1);
                }
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
            {
                for (Byte i = 0; i < 8; i++)
                {
                    MyArrayId[j] = Convert.ToByte(20 + i);
                    j = (Byte)(j + 1);
                }
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
            {
                for (Byte i = 0; i < 8; i++)
                {
                    MyArrayId[j] = Convert.ToByte(28 + i);
                    j = (Byte)(j + 1);
                }
            }
            // The returned map is rebuilt on every call. Callers index it with the checklist row,
            // so the list must not have more than 36 rows.
            return MyArrayId;
        }
        /// <summary>
        /// Copies the checks of a zone checklist into Mask bytes 0-4, one bit per row at the row's
        /// absolute address. Bits of zones that have no row are left as they were, so the caller
        /// must clear the mask first if stale bits matter. A row mapped to 0xFF falls in no range
        /// and is skipped.
        /// </summary>
        public void FormToStructZone(CheckedListBox clb, ref Byte[] Mask)
        {
            Int32 ind = 0;
            Byte[] zoneid = new Byte[36];
            // The 36-byte array allocated above is discarded here. A list longer than 36 rows
            // would index past the end of zoneid.
            zoneid = TrovaIndirizziZone();
            for (Int32 i = 0; i < clb.Items.Count; i++)
            {
                // ind is an address from 0 to 35, or 0xFF for a row that is not mapped. Example:
                // address 21 falls in the 16-23 range and sets bit 5 of Mask[2].
                ind = zoneid[i];
                if (ind >= 0 && ind < 8)
                    Mask[0] = myLib.general.SetBit(Mask[0], Convert.ToByte(ind), clb.GetItemChecked(i));
                if (ind >= 8 && ind < 16)
                    Mask[1] = myLib.general.SetBit(Mask[1], Convert.ToByte(ind - 8), clb.GetItemChecked(i));
                if (ind >= 16 && ind < 24)
                    Mask[2] = myLib.general.SetBit(Mask[2], Convert.ToByte(ind - 16), clb.GetItemChecked(i));
                if (ind >= 24 && ind < 32)
                    Mask[3] = myLib.general.SetBit(Mask[3], Convert.ToByte(ind - 24), clb.GetItemChecked(i));
                // Only addresses 32-35 reach this byte, as bits 0-3. Bits 5-7 of Mask[4] remain
                // free for the Centrale, quorum and NAC flags written by other handlers.
                if (ind >= 32 && ind < 40)
                    Mask[4] = myLib.general.SetBit(Mask[4], Convert.ToByte(ind - 32), clb.GetItemChecked(i));
            }
        }


        #region conversioni in struttura
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructIN_ALLF(ref general.T_IOLine IOLine)
        {
            Int32 Ind;

            // Mode 0 lists rows 01, 02 and 03, so only AsInput bits 1-3 can end up set. Every
            // other bit is zero after this reset.
            IOLine.AsInput = 0;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                // Each signal row is shown as "NN-text" (see CaricaCheckList). The number before
                // '-' is the AsInput bit, so rows that are filtered out keep their own bit
                // position instead of shifting.
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                // SetBit is given both checked and unchecked states, so each listed bit is written
                // explicitly rather than only set.
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }
        }
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructIN_G420(ref general.T_IOLine IOLine)
        {
            Int32 Ind;
            Int32 Length;

            // AsInput is rebuilt from zero. Bits not listed for this mode, other than the gas-type
            // bits and bit 7 set below, end up cleared.
            IOLine.AsInput = 0;

            // For mode 1 the list holds rows 00 and 03, plus the "05-" row when the firmware is
            // "2.0".
            Length = clbAISegnali.Items.Count;
            for (Int32 i = 0; i < Length; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                // The loop also writes bit 5 from the "05-" row. The gas-type switch below then
                // overwrites bit 5, so that row's check survives only in bit 7.
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }

            //in base alla combobox trasformo l'item selezionato 
            switch (cmbAIViewGasType.SelectedIndex)
            {
                 // Mapping from index to bits: 0 sets none, 1 sets bit 5, 2 sets bits 5 and 6, 3
                 // sets bit 6. This is the inverse of the 0x60 test in StructToFormIN_G420. With
                 // no selection (-1), bits 5 and 6 keep what the loop wrote.
                 case 0: // MISCUGLIO  Live1
                    IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(5), false);
                    IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(6), false);
					break;
				case 1: // MISCUGLIO  Live1+Live2
					IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(5), true);
					IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(6), false);
					break;
				case 2: // METANO  Live1+Live2
					IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(5), true);
					IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(6), true);
					break;
				case 3: // METANO  Live1
					IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(5), false);
					IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(6), true);
					break;
            }

            // Firmware must be at least 3 characters long or Substring throws. For mode 1,
            // CaricaCheckList keeps only rows 00 and 03, so the "05-" row it adds for "2.0" is at
            // index 2. Its check is stored in bit 7.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Firmware "1.0" and any version other than "2.0" add nothing, matching the list
                // built by CaricaCheckList.
                case "1.0":
                    break;
                case "2.0":
                    IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, (Byte)(7), clbAISegnali.GetItemChecked(2));
                    break;
            }
        }
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructIN_ESCL(ref general.T_IOLine IOLine)
        {
            Int32 Ind;

            // In mode 2 the list keeps only row 03, so at most AsInput bit 3 is set.
            IOLine.AsInput = 0;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }
            // The zone list shares AZMMask with the output modes. FormToStruct cleared the line
            // beforehand through PulisciIOLine.
            FormToStructZone(clbAIZone, ref IOLine.AZMMask);
        }
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructIN_CACL(ref general.T_IOLine IOLine)
        {
            Int32 Ind;

            // In mode 3 the list keeps only row 03, as in mode 2. The NAC flag goes into the zone
            // mask instead of AsInput.
            IOLine.AsInput = 0;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }
            FormToStructZone(clbAIZone, ref IOLine.AZMMask);
            // This must follow FormToStructZone. Zone addresses only reach bit 3 of byte 4, so bit
            // 7 of byte 4 is free to hold the single NAC item.
            IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], Convert.ToByte(7), clbAINac.GetItemChecked(0));
        }
        /// <summary>
        /// Mode 4 lists the same rows as mode 0 (01, 02 and 03) and stores nothing besides AsInput.
        /// </summary>
        private void FormToStructIN_SPRI(ref general.T_IOLine IOLine)
        {
            Int32 Ind;

            IOLine.AsInput = 0;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }
        }
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructIN_ATTI(ref general.T_IOLine IOLine)
        {
            Int32 Ind;

            // In mode 5 the list keeps only row 03. The actions are stored separately in AIAction.
            IOLine.AsInput = 0;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }
            // Action i maps to AIAction bit i. The list has 6 items, so bits 6-7 are never set
            // here.
            for (Int32 i = 0; i < clbAIAction.Items.Count; i++)
                IOLine.AIAction = myLib.general.SetBit(IOLine.AIAction, Convert.ToByte(i), clbAIAction.GetItemChecked(i));
        }
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructIN_CEST(ref general.T_IOLine IOLine)
        {
            Int32 Ind;

            // In mode 6 the list keeps rows 03 and 04, so AsInput bits 3 and 4 are the only ones
            // written.
            IOLine.AsInput = 0;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                IOLine.AsInput = myLib.general.SetBit(IOLine.AsInput, Convert.ToByte(Ind), clbAISegnali.GetItemChecked(i));
            }
            // The extinction signal is stored as the combo index (0-5). With no selection this
            // would be -1, and Convert.ToByte would throw.
            IOLine.AEISignal = Convert.ToByte(cmbAIEstinzione.SelectedIndex);
        }
        /******************************************************************************************/
        // OUTPUT
        //RIPORTO LA STRUTTURA IOLINE DALLA LISTA AZIONI
        private void FormToStructOUT_SZON(ref general.T_IOLine IOLine)
        {
            // Bit 5 of AZMMask[4] holds the Centrale choice. When Centrale is checked, no quorum
            // radio is checked, so bits 6 and 7 keep what the cleared line had.
            IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(5), chkAZMCentrale.Checked);
            // Quorum encoding in bits 6-7 of AZMMask[4]: "at least 1" sets neither bit, "at least
            // 2" sets bit 6, "all" sets bit 7. StructToFormOUT_SZON decodes the same pairs.
            if (rbAZMAlmeno1.Checked)
            {
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(6), false);
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(7), false);
            }
            if (rbAZMAlmeno2.Checked)
            {
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(6), true);
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(7), false);
            }
            if (rbAZMTutte.Checked)
            {
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(6), false);
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(7), true);
            }

            // Zone addresses reach at most bit 3 of byte 4, so this call cannot disturb bits 5-7
            // set above, whatever the order.
            FormToStructZone(clbAZMZone, ref IOLine.AZMMask);
            // Output signal i maps to bit i of AZMMask[5]. The list has 8 items, which fill the
            // byte.
            for (Int32 i = 0; i < clbAZMSegnali.Items.Count; i++)
                IOLine.AZMMask[5] = myLib.general.SetBit(IOLine.AZMMask[5], Convert.ToByte(i), clbAZMSegnali.GetItemChecked(i));
        }

        /// <summary>
        /// Same zone rule as FormToStructOUT_SZON, but without the signal byte AZMMask[5].
        /// </summary>
        private void FormToStructOUT_ESCL(ref general.T_IOLine IOLine)
        {
            // Mode 8 writes the same Centrale and quorum bits as mode 7. MostraPannelli hides the
            // signals group for this mode, so no signal byte is stored.
            IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(5), chkAZMCentrale.Checked);
            if (rbAZMAlmeno1.Checked)
            {
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(6), false);
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(7), false);
            }
            if (rbAZMAlmeno2.Checked)
            {
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(6), true);
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(7), false);
            }
            if (rbAZMTutte.Checked)
            {
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(6), false);
                IOLine.AZMMask[4] = myLib.general.SetBit(IOLine.AZMMask[4], (Byte)(7), true);
            }

            FormToStructZone(clbAZMZone, ref IOLine.AZMMask);
        }


        private void FormToStructOUT_SEST(ref general.T_IOLine IOLine)
        {
            // Six AEOSEGNALI rows map to AEOSignals bits 0-5, one bit per row in list order.
            for (Int32 i = 0; i < clbAEOSegnali.Items.Count; i++)
                IOLine.AEOSignals = myLib.general.SetBit(IOLine.AEOSignals, Convert.ToByte(i), clbAEOSegnali.GetItemChecked(i));
        }

        private void FormToStructOUT_STCE(ref general.T_IOLine IOLine)
        {
            // ASFollowed gets 3 or 4 bits, depending on the firmware row count chosen in
            // CaricaCheckList.
            for (Int32 i = 0; i < clbASFSegnali.Items.Count; i++)
                IOLine.ASFollowed = myLib.general.SetBit(IOLine.ASFollowed, Convert.ToByte(i), clbASFSegnali.GetItemChecked(i));
        }

        private void FormToStructOUT_TIME(ref general.T_IOLine IOLine)
        {
            // Eight timer rows fill ATMMask. Row i, shown as timer i + 1, is bit i.
            for (Int32 i = 0; i < clbATMTimers.Items.Count; i++)
                IOLine.ATMMask = myLib.general.SetBit(IOLine.ATMMask, Convert.ToByte(i), clbATMTimers.GetItemChecked(i));
        }

        private void FormToStructOUT_EQUA(ref general.T_IOLine IOLine)
        {
            // Seven equation rows map to AEMMask bits 0-6, in the order of _Tag_Ram.Equazioni.
            for (Int32 i = 0; i < clbAEMEquations.Items.Count; i++)
                IOLine.AEMMask = myLib.general.SetBit(IOLine.AEMMask, Convert.ToByte(i), clbAEMEquations.GetItemChecked(i));
        }
        /// <summary>
        /// Converts a gas level in percent to the stored threshold byte. The percent is first
        /// mapped onto 4-20 mA (0.16 mA per %), then scaled by 7.15 and offset by 40.5. Example: 50
        /// % gives 12 mA, and 40.5 + 85.8 = 126.3, stored as 126. 0 % gives 69.1, stored as 69. 100
        /// % gives 183.5, which Convert.ToByte rounds to even, so 184.
        /// </summary>
        private Byte CodificaLivello(Double ValPerc)
        {
            Double Valore;
            Double ValTemp;

            Valore = 4 + ValPerc * 0.16;
            // 7150 × mA × 0.001 is 7.15 per mA, so the 0-100 % range lands between about 69 and
            // 184, inside a byte.
            ValTemp = 40.5 + ((7150.0 * Valore) * 0.001);
            return Convert.ToByte(ValTemp);
        }

        /// <summary>
        /// Inverse of CodificaLivello. Example: 126 gives 11.958 mA, then 49.74 %, returned as 50.
        /// It expects a byte written by CodificaLivello; a byte below about 69, which decodes
        /// below 0 %, is taken as 0.
        /// </summary>
        private Byte DecodificaLivello(Byte Valore)
        {
            // Upper end example: 184 decodes to about 100.4, returned as 100. A stored byte above
            // 184 decodes above 100.
            return Convert.ToByte(Math.Max(0.0, ((((Valore - 40.5) / 7150.0) * 1000.0) - 4) / 0.16));
        }
        private void FormToStructOUT_GAS(ref general.T_IOLine IOLine)
        {
            // Flags bit 2 marks the PVM output. Level 2 is stored only when PVM is checked,
            // otherwise threshold 1 is 0.
            IOLine.Flags = myLib.general.SetBit(IOLine.Flags, (Byte)(2), chkAOGPVM.Checked);
            // Level 1 is always stored, whatever the PVM state. The percent comes from nudAOGLiv1,
            // whose range is 0-100.
            IOLine.Theresholds[0] = CodificaLivello((Double)(nudAOGLiv1.Value));
            if (chkAOGPVM.Checked)
                IOLine.Theresholds[1] = CodificaLivello((Double)(nudAOGLiv2.Value));
            else
                IOLine.Theresholds[1] = 0;
            // The gas output has its own zone list, clbAOGZone, built from the same AZMZONE rows,
            // so the same address map applies.
            FormToStructZone(clbAOGZone, ref IOLine.AZMMask);
        }
        #endregion

        #region conversioni da struttura
        /// <summary>
        /// Saves the controls into the stored line of this zone. The line is cleared with
        /// PulisciIOLine first, so only fields written by the mode's handler and by this method
        /// survive. Mode is taken from cmbMode, so no selection (-1) would make Convert.ToByte
        /// throw.
        /// </summary>
        public void FormToStruct()
        {
            general MyGeneral = new general();
            general.T_IOLine MyZona;

            // Every branch of the switch below assigns MyZona, so the value created here is
            // replaced before use.
            MyZona = new general.T_IOLine();
            switch (_Tipo)
            {
                case 0:
                    MyZona = _Tag_Ram.ZoneBase[_IDZona].IOLine;
                    break;
                case 1:
                    MyZona = _Tag_Ram.ZoneEsp1[_IDZona].IOLine;
                    break;
                case 2:
                    MyZona = _Tag_Ram.ZoneEsp2[_IDZona].IOLine;
                    break;
                case 3:
                    MyZona = _Tag_Ram.ZoneEsp3[_IDZona].IOLine;
                    break;
                case 4:
                    MyZona = _Tag_Ram.ZoneEsp4[_IDZona].IOLine;
                    break;
                default:
                    MyZona  = _Tag_Ram.ZoneBase[_IDZona].IOLine;
                    break;

            }
            // Apart from the gas output (13), no handler in this method writes Theresholds. The
            // saved thresholds are therefore whatever PulisciIOLine leaves in them.
            MyGeneral.PulisciIOLine(ref MyZona);
            // Only output modes (7-13) use Flags bit 0 ('Tacitabile') and bit 1 ('Invertita') and
            // the duration.
            if (cmbMode.SelectedIndex > 6)
            {
                // Both Flags bits are written from the check boxes even though the mode's defaults
                // may have set them. The controls always win on save.
                MyZona.Flags = myLib.general.SetBit(MyZona.Flags, Convert.ToByte(0), chkTacitabile.Checked);
                MyZona.Flags = myLib.general.SetBit(MyZona.Flags, Convert.ToByte(1), chkInvertita.Checked);
                if (cmbMode.SelectedIndex != 13) //Solo se tipo di uscita diverso da gas
                {
                    // Endurance 255 means continuous output. Otherwise it is stored in 5-second
                    // steps. Example: 120 s is stored as 24. The 600 s maximum gives 120, which
                    // stays below 255.
                    if (cmbTipoOUT.SelectedIndex == 0)
                        MyZona.Endurance = 255;
                    else
                        MyZona.Endurance = Convert.ToByte(nudDurata.Value / 5);
                }
            }

            // Each mode index from 0 to 13 has exactly one handler. Any other index stores only
            // the fields written above.
            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    FormToStructIN_ALLF(ref MyZona);
                    break;
                case 1:
                    FormToStructIN_G420(ref MyZona);
                    break;
                case 2:
                    FormToStructIN_ESCL(ref MyZona);
                    break;
                case 3:
                    FormToStructIN_CACL(ref MyZona);
                    break;
                case 4:
                    FormToStructIN_SPRI(ref MyZona);
                    break;
                case 5:
                    FormToStructIN_ATTI(ref MyZona);
                    break;
                case 6:
                    FormToStructIN_CEST(ref MyZona);
                    break;
                case 7:
                    FormToStructOUT_SZON(ref MyZona);
                    break;
                case 8:
                    FormToStructOUT_ESCL(ref MyZona);
                    break;
                case 9:
                    FormToStructOUT_SEST(ref MyZona);
                    break;
                case 10:
                    FormToStructOUT_STCE(ref MyZona);
                    break;
                case 11:
                    FormToStructOUT_TIME(ref MyZona);
                    break;
                case 12:
                    FormToStructOUT_EQUA(ref MyZona);
                    break;
                case 13:
                    FormToStructOUT_GAS(ref MyZona);
                    break;
            }
            // Mode is written after the handlers so that no handler can change it.
            MyZona.Mode = Convert.ToByte(cmbMode.SelectedIndex);
            // The write-back uses the same slot choice as the read at the start, so the cleared
            // and refilled line replaces the stored one.
            switch (_Tipo)
            {
                case 0:
                    _Tag_Ram.ZoneBase[_IDZona].IOLine = MyZona;
                    break;
                case 1:
                    _Tag_Ram.ZoneEsp1[_IDZona].IOLine = MyZona;
                    break;
                case 2:
                    _Tag_Ram.ZoneEsp2[_IDZona].IOLine = MyZona;
                    break;
                case 3:
                    _Tag_Ram.ZoneEsp3[_IDZona].IOLine = MyZona;
                    break;
                case 4:
                    _Tag_Ram.ZoneEsp4[_IDZona].IOLine = MyZona;
                    break;
                default:
                    _Tag_Ram.ZoneBase[_IDZona].IOLine = MyZona;
                    break;
            }
            
        }

        /// <summary>
        /// Input handlers check each row by the bit number in its "NN-" prefix, which mirrors the
        /// FormToStructIN_* methods.
        /// </summary>
        private void StructToFormIN_ALLF(general.T_IOLine IOLine)
        {
            // Reading mirrors FormToStructIN_ALLF: row i is checked when the bit named by its
            // "NN-" prefix is set.
            Int32 Ind;

            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
            }
        }

        private void StructToFormIN_G420(general.T_IOLine IOLine)
        {
            Int32 Ind;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                // The prefix is parsed before the firmware test, so the "05-" row also gets a
                // valid Ind, though "2.0" ignores it for that row.
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                // With firmware "2.0" the last row is the added "05-" row. Its check lives in bit
                // 7, not in bit 5 as its prefix suggests. Any other firmware uses the prefix bit.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
                        break;
                    case "2.0":
                        // The "05-" row is the last row only for firmware "2.0", because
                        // CaricaCheckList appends it after rows 00 and 03.
                        if (i == clbAISegnali.Items.Count - 1)
                            // l'ultima voce in lingua è la "simulazione di blocco falso"
                            // si trova al bit 7
                            clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, (Byte)(7)));
                        else
                            clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
                        break;
                    default:
                        clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
                        break;
                }
            }
            // Only bits 5 and 6 are tested. Example: AsInput 0x6B masked with 0x60 gives 0x60, so
            // the index is 2. All four combinations are covered, so the combo is always set.
            switch ((Byte)(IOLine.AsInput & 0x60))
            {
				// Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
				// loading the gas type does not trigger the threshold defaults handler.
				case 0x00: // solo Live1=miscuglio
					cmbAIViewGasType.SelectedIndex = 0;
					break;
				case 0x20: // Live1+Live2=miscuglio Live2=metano
					cmbAIViewGasType.SelectedIndex = 1;
					break;
				case 0x60: // solo Live1=metano
					cmbAIViewGasType.SelectedIndex = 2;
					break;
				case 0x40: // Live1+Live2=metano Live2=miscuglio
					cmbAIViewGasType.SelectedIndex = 3;
					break;

            }
        }

        private void StructToFormIN_ESCL(general.T_IOLine IOLine)
        {
            Int32 Ind;

            // Signals are read by prefix, as in the other input modes. The zone rows are then read
            // from the mask through IsBitMaskSet.
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
            }
            // IsBitMaskSet reads the stored table for this zone, not the IOLine argument. Both
            // hold the same data when called from StructToForm.
            for (Int32 i = 0; i < clbAIZone.Items.Count; i++)
                clbAIZone.SetItemChecked(i, IsBitMaskSet(i));

        }

        private void StructToFormIN_CACL(general.T_IOLine IOLine)
        {
            Int32 Ind;

            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
            }
            // The zone rows come from the stored table, then the NAC item is read from bit 7 of
            // byte 4. Zone addresses never reach that bit.
            for (Int32 i = 0; i < clbAIZone.Items.Count; i++)
                clbAIZone.SetItemChecked(i, IsBitMaskSet(i));
            clbAINac.SetItemChecked(0, myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7)));
        }

        private void StructToFormIN_SPRI(general.T_IOLine IOLine)
        {
            Int32 Ind;

            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
            }
        }

        private void StructToFormIN_ATTI(general.T_IOLine IOLine)
        {
            Int32 Ind;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
            }
            // AIAction bit i checks row i. With 6 rows, bits 6 and 7 are never shown.
            for (Int32 i = 0; i < clbAIAction.Items.Count; i++)
                clbAIAction.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AIAction, Convert.ToByte(i)));
        }

        private void StructToFormIN_CEST(general.T_IOLine IOLine)
        {
            Int32 Ind;
            for (Int32 i = 0; i < clbAISegnali.Items.Count; i++)
            {
                Ind = Convert.ToInt32(clbAISegnali.GetItemText(clbAISegnali.Items[i]).Split('-')[0]);
                clbAISegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AsInput, Convert.ToByte(Ind)));
            }
            // AEISignal must be 0-5, the six AIESTINZIONE entries. A larger stored value makes
            // SelectedIndex throw.
            cmbAIEstinzione.SelectedIndex = IOLine.AEISignal;
        }

        /// <summary>
        /// Tells whether checklist row 'index' is selected in the stored AZMMask of this zone. The
        /// row is turned into its absolute address by TrovaIndirizziZone. Example: address 21 is
        /// bit 5 of byte 2. A row mapped to 0xFF (255) matches no range, so it reads bit 7 of byte
        /// 0.
        /// </summary>
        private bool IsBitMaskSet(int index)
        {
            //**************** stabilisce se la zona con indice passato index è marchiata****
            int ind = 0;
            int IndReale;
            Byte[] zoneid = new Byte[36];
            Byte zoneMask;
            zoneid = TrovaIndirizziZone();
            // index must be below 36, the length of the map. Callers loop over list rows, which
            // stay within that length.
            IndReale = zoneid[index];
            if (IndReale >= 0 && IndReale <= 7)
                ind = 0;
            if (IndReale > 7 && IndReale <= 15)
                ind = 1;
            if (IndReale > 15 && IndReale <= 23)
                ind = 2;
            if (IndReale > 23 && IndReale <= 31)
                ind = 3;
            if (IndReale > 31 && IndReale <= 39)
                ind = 4;
            // Example: address 21 gives ind 2 and bit 21 % 8 = 5.
            int indIout = IndReale % 8;

            // This reads the stored table. After a mode change it therefore sees the defaults
            // ImpostaDefaultIO has just written, because StructToForm runs after them.
            switch (_Tipo)
            {
                case 0:
                    zoneMask = _Tag_Ram.ZoneBase[_IDZona].IOLine.AZMMask[ind];
                    break;
                case 1:
                    zoneMask = _Tag_Ram.ZoneEsp1[_IDZona].IOLine.AZMMask[ind];
                    break;
                case 2:
                    zoneMask = _Tag_Ram.ZoneEsp2[_IDZona].IOLine.AZMMask[ind];
                    break;
                case 3:
                    zoneMask = _Tag_Ram.ZoneEsp3[_IDZona].IOLine.AZMMask[ind];
                    break;
                case 4:
                    zoneMask = _Tag_Ram.ZoneEsp4[_IDZona].IOLine.AZMMask[ind];
                    break;
                default:
                    zoneMask = _Tag_Ram.ZoneBase[_IDZona].IOLine.AZMMask[ind];
                    break;
                }           
            return myLib.general.IsBitSet(zoneMask, System.Convert.ToByte(indIout));
        }

        private void StructToFormOUT_SZON(general.T_IOLine IOLine)
        {
            // Setting this radio raises chkAZMCentrale_CheckedChanged, which clears and locks the
            // zone rows when Centrale is set.
            chkAZMCentrale.Checked = myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(5));
            // When 'Centrale' is set, the quorum radio buttons keep their current state. The
            // 'Centrale' radio and the quorum radios are in the same group box, so checking one
            // clears the others.
            if (!chkAZMCentrale.Checked)
            {
                // Each radio is set from its own bit pair. If bits 6 and 7 are both set, all three
                // are assigned false and no quorum radio ends up checked.
                rbAZMAlmeno1.Checked = !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(6)) && !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7));
                rbAZMAlmeno2.Checked = myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(6)) && !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7));
                rbAZMTutte.Checked = myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7)) && !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(6));
            }
            // This runs after the Centrale handler, so with Centrale set the locked list still
            // shows the zone bits stored in the mask.
            for (Int32 i = 0; i < clbAZMZone.Items.Count; i++)
                clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
            // AZMMask[5] holds the 8 output signals, bit i for row i, as written by
            // FormToStructOUT_SZON.
            for (Int32 i = 0; i < clbAZMSegnali.Items.Count; i++)
                clbAZMSegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AZMMask[5], Convert.ToByte(i)));
        }

        private void StructToFormOUT_ESCL(general.T_IOLine IOLine)
        {
            // Same Centrale and quorum decoding as mode 7. Mode 8 has no signal byte to show.
            chkAZMCentrale.Checked = myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(5));
            if (!chkAZMCentrale.Checked)
            {
                rbAZMAlmeno1.Checked = !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(6)) && !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7));
                rbAZMAlmeno2.Checked = myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(6)) && !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7));
                rbAZMTutte.Checked = myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(7)) && !myLib.general.IsBitSet(IOLine.AZMMask[4], (Byte)(6));
            }
            for (int i = 0; i < clbAZMZone.Items.Count; i++)
            {
                clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
            }
        }

        private void StructToFormOUT_SEST(general.T_IOLine IOLine)
        {
            // AEOSignals bit i checks row i, the inverse of FormToStructOUT_SEST.
            for (Int32 i = 0; i < clbAEOSegnali.Items.Count; i++)
                clbAEOSegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AEOSignals, Convert.ToByte(i)));
        }

        private void StructToFormOUT_STCE(general.T_IOLine IOLine)
        {
            // Only as many bits as there are firmware rows are shown. Higher ASFollowed bits stay
            // hidden.
            for (Int32 i = 0; i < clbASFSegnali.Items.Count; i++)
                clbASFSegnali.SetItemChecked(i, myLib.general.IsBitSet(IOLine.ASFollowed, Convert.ToByte(i)));
        }

        private void StructToFormOUT_TIME(general.T_IOLine IOLine)
        {
            // ATMMask bit i checks timer row i, which is labelled i + 1.
            for (Int32 i = 0; i < clbATMTimers.Items.Count; i++)
                clbATMTimers.SetItemChecked(i, myLib.general.IsBitSet(IOLine.ATMMask, Convert.ToByte(i)));
        }

        private void StructToFormOUT_EQUA(general.T_IOLine IOLine)
        {
            // AEMMask bit i checks equation row i. Bit 7 has no row.
            for (Int32 i = 0; i < clbAEMEquations.Items.Count; i++)
                clbAEMEquations.SetItemChecked(i, myLib.general.IsBitSet(IOLine.AEMMask, Convert.ToByte(i)));
        }

        /// <summary>
        /// Level 1 is always decoded. Level 2 is decoded only when Flags bit 2 (PVM) is set, so a
        /// stored threshold 1 of 0 never reaches DecodificaLivello.
        /// </summary>
        private void StructToFormOUT_GAS(general.T_IOLine IOLine)
        {
            chkAOGPVM.Checked = myLib.general.IsBitSet(IOLine.Flags, (Byte)(2));
            // nudAOGLiv1 keeps the default 0-100 range, so a stored threshold above 184 decodes
            // past 100 and setting Value throws. The change also refreshes the mA label through
            // its ValueChanged handler.
            nudAOGLiv1.Value = DecodificaLivello(IOLine.Theresholds[0]);
            // Visibility follows the stored PVM bit here. Later user clicks are handled by
            // chkAOGPVM_CheckedChanged.
            lblAOGLiv2.Visible = chkAOGPVM.Checked;
            lblAOGmALivello2.Visible = chkAOGPVM.Checked;
            nudAOGLiv2.Visible = chkAOGPVM.Checked;            
            if (chkAOGPVM.Checked)
                nudAOGLiv2.Value = DecodificaLivello(IOLine.Theresholds[1]);
            else
                nudAOGLiv2.Value = 0;
            // The gas zone list reads the same stored AZMMask as the other zone lists.
            for (Int32 i = 0; i < clbAOGZone.Items.Count; i++)
                clbAOGZone.SetItemChecked(i, IsBitMaskSet(i));
        }

        /// <summary>
        /// Fills the controls from the stored table of this zone. Setting cmbMode here raises
        /// cmbMode_SelectedIndexChanged, which rebuilds the panels and the AISEGNALI list before
        /// the handler below reads the rows.
        /// </summary>
        public void StructToForm()
        {
            // MyZona is a copy of the whole zone record, of which only its IOLine is used below.
            general.T_Zona MyZona;
            switch (_Tipo)
            {
                case 0:
                    MyZona = _Tag_Ram.ZoneBase[_IDZona];
                    break;
                case 1:
                    MyZona = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case 2:
                    MyZona = _Tag_Ram.ZoneEsp2[_IDZona];
                    break;
                case 3:
                    MyZona = _Tag_Ram.ZoneEsp3[_IDZona];
                    break;
                case 4:
                    MyZona = _Tag_Ram.ZoneEsp4[_IDZona];
                    break;
                default:
                    MyZona  = _Tag_Ram.ZoneBase[_IDZona];
                    break;

            }
            // The stored Mode must be 0-13 (the MODE list size), otherwise SelectedIndex throws.
            cmbMode.SelectedIndex = MyZona.IOLine.Mode;
            // Flags and duration are loaded only for outputs. For inputs these controls keep
            // whatever state they had, and FormToStruct ignores them for input modes.
            if (cmbMode.SelectedIndex > 6)
            {
                chkTacitabile.Checked = myLib.general.IsBitSet(MyZona.IOLine.Flags, Convert.ToByte(0));
                chkInvertita.Checked = myLib.general.IsBitSet(MyZona.IOLine.Flags, Convert.ToByte(1));
                if (cmbMode.SelectedIndex != 13) //Solo se tipo di uscita diverso da gas
                {
                    if (MyZona.IOLine.Endurance == 255)
                    {
                        // Setting cmbTipoOUT raises cmbTipoOUT_SelectedIndexChanged, which
                        // disables nudDurata for the continuous type (0).
                        cmbTipoOUT.SelectedIndex = 0;
                        // For the continuous type the duration shows 0. FormToStruct ignores
                        // nudDurata while type 0 is selected and stores 255.
                        nudDurata.Value = 0;
                    }
                    else
                    {
                        cmbTipoOUT.SelectedIndex = 1;
                        // Endurance counts 5-second steps. Example: 24 is shown as 120 s. A stored
                        // value above 120 (other than 255) would exceed the 600 s maximum of
                        // nudDurata and throw.
                        nudDurata.Value = MyZona.IOLine.Endurance * 5;
                    }
                }
            }
            // The handler runs after the mode change has rebuilt the lists, so the rows it reads
            // belong to the stored mode.
            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    StructToFormIN_ALLF(MyZona.IOLine);
                    break;
                case 1:
                    StructToFormIN_G420(MyZona.IOLine);
                    break;
                case 2:
                    StructToFormIN_ESCL(MyZona.IOLine);
                    break;
                case 3:
                    StructToFormIN_CACL(MyZona.IOLine);
                    break;
                case 4:
                    StructToFormIN_SPRI(MyZona.IOLine);
                    break;
                case 5:
                    StructToFormIN_ATTI(MyZona.IOLine);
                    break;
                case 6:
                    StructToFormIN_CEST(MyZona.IOLine);
                    break;
                case 7:
                    StructToFormOUT_SZON(MyZona.IOLine);
                    break;
                case 8:
                    StructToFormOUT_ESCL(MyZona.IOLine);
                    break;
                case 9:
                    StructToFormOUT_SEST(MyZona.IOLine);
                    break;
                case 10:
                    StructToFormOUT_STCE(MyZona.IOLine);
                    break;
                case 11:
                    StructToFormOUT_TIME(MyZona.IOLine);
                    break;
                case 12:
                    StructToFormOUT_EQUA(MyZona.IOLine);
                    break;
                case 13:
                    StructToFormOUT_GAS(MyZona.IOLine);
                    break;
            }
        }
        #endregion

        #region caricamento pagina
        /// <summary>
        /// Hides every panel, then shows the one for mode 'indice'. The duration controls are
        /// visible by default and hidden only for the gas output (13). For input modes the signal
        /// list is rebuilt, because the rows shown depend on the mode.
        /// </summary>
        private void MostraPannelli(Int32 indice)
        {
            // Every panel is hidden first, so exactly one panel is visible after the switch, or
            // none for an index outside 0-13.
            pnlAsZoneMask.Visible = false;
            pnlAsExtinctionOutput.Visible = false;
            pnlAsSignalFollowed.Visible = false;
            pnlAsTimerMask.Visible = false;
            pnlAsEquationMask.Visible = false;
            pnlAsOutputGas.Visible = false;
            pnlAsInput.Visible = false;
            // The duration controls are reset to visible each time, because only the gas case
            // below hides them.
            lblTipoOUT.Visible = true;
            cmbTipoOUT.Visible = true;
            lblDurata.Visible = true;
            nudDurata.Visible = true;
            lblUDM1.Visible = true;

            // Input modes share pnlAsInput and differ in which extra group shows: 1 gas type, 2
            // zones, 3 zones and NAC, 5 actions, 6 extinction. Modes 0 and 4 show only the
            // signals. These groups overlap on the panel, so only one should be visible.
            switch (indice)
            {
                case 0:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = false;
                    grpAINac.Visible = false;
                    grpAIAction.Visible = false;
                    grpAIEstinzione.Visible = false;
                    grpAIViewGasType.Visible = false;
                    break;
                case 1:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = false;
                    grpAINac.Visible = false;
                    grpAIAction.Visible = false;
                    grpAIEstinzione.Visible = false;
                    grpAIViewGasType.Visible = true;
                    break;
                case 2:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true; ;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = true;
                    grpAINac.Visible = false;
                    grpAIAction.Visible = false;
                    grpAIEstinzione.Visible = false;
                    grpAIViewGasType.Visible = false;
                    break;
                case 3:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = true;
                    grpAINac.Visible = true;
                    grpAIAction.Visible = false;
                    grpAIEstinzione.Visible = false;
                    grpAIViewGasType.Visible = false;
                    break;
                case 4:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = false;
                    grpAINac.Visible = false;
                    grpAIAction.Visible = false;
                    grpAIEstinzione.Visible = false;
                    grpAIViewGasType.Visible = false;
                    break;
                case 5:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = false;
                    grpAINac.Visible = false;
                    grpAIAction.Visible = true;
                    grpAIEstinzione.Visible = false;
                    grpAIViewGasType.Visible = false;
                    break;
                case 6:
                    //segnali
                    CaricaCheckList("AISEGNALI", ref clbAISegnali, indice);
                    //posiziona e mostra pannello
                    pnlAsInput.Visible = true;
                    //nascondo gli elementi del pannello non pertinenti
                    grpAIZone.Visible = false;
                    grpAINac.Visible = false;
                    grpAIAction.Visible = false;
                    grpAIEstinzione.Visible = true;
                    grpAIViewGasType.Visible = false;
                    break;
                // Mode 7 shows the zone mask panel with its signals group. Mode 8 uses the same
                // panel without signals, matching what FormToStructOUT_ESCL stores.
                case 7:
                    //posiziona e mostra pannello
                    pnlAsZoneMask.Visible = true;
                    grpAZMSegnali.Visible = true;
                    break;
                case 8:
                    //posiziona e mostra pannello
                    pnlAsZoneMask.Visible = true;
                    grpAZMSegnali.Visible = false;
                    break;
                case 9:
                    //posiziona e mostra pannello
                    pnlAsExtinctionOutput.Visible = true;
                    break;
                case 10:
                    //posiziona e mostra pannello
                    pnlAsSignalFollowed.Visible = true;
                    break;
                case 11:
                    //posiziona e mostra pannello
                    pnlAsTimerMask.Visible = true;
                    break;
                case 12:
                    //posiziona e mostra pannello
                    pnlAsEquationMask.Visible = true;
                    break;
                // The gas output hides the duration controls, matching FormToStruct, which skips
                // Endurance for mode 13.
                case 13:
                    lblTipoOUT.Visible = false;
                    cmbTipoOUT.Visible = false;
                    lblDurata.Visible = false;
                    nudDurata.Visible = false;
                    lblUDM1.Visible = false;
                   //posiziona e mostra pannello
                    pnlAsOutputGas.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills every list once. The zone lists for modes 2-3, 7-8 and 13 all use the same AZMZONE
        /// rows, which is the order TrovaIndirizziZone relies on.
        /// </summary>
        private void ConfiguraPannelli()
        {
            //CARICAMENTI DELLE LISTE
            CaricaCheckList("AZMSEGNALI", ref clbAZMSegnali, 0);
            // clbAZMZone, clbAOGZone and clbAIZone are built from the same AZMZONE case, so all
            // three share the row order TrovaIndirizziZone assumes.
            CaricaCheckList("AZMZONE", ref clbAZMZone,       0);
            CaricaCheckList("AEOSEGNALI", ref clbAEOSegnali, 0);
            CaricaCheckList("ASFSEGNALI", ref clbASFSegnali, 0);
            CaricaCheckList("ATMTIMERS",  ref clbATMTimers,  0);
            CaricaCheckList("AEMEQUATIONS", ref clbAEMEquations, 0);
            CaricaCheckList("AZMZONE", ref clbAOGZone,       0);
            lblAOGLiv1.Visible = true;
            nudAOGLiv1.Visible = true;
            lblAOGmALivello1.Visible = true;
            // PVM is offered only for base zones (_Tipo 0).
            chkAOGPVM.Visible = _Tipo == 0;
            // chkAOGPVM starts unchecked, so the level 2 controls start hidden.
            // StructToFormOUT_GAS and chkAOGPVM_CheckedChanged update them later.
            lblAOGLiv2.Visible = chkAOGPVM.Checked;
            nudAOGLiv2.Visible = chkAOGPVM.Checked;
            lblAOGmALivello2.Visible = chkAOGPVM.Checked;
            // Called from Inizializza while cmbMode has no selection, so par0 is -1 and all five
            // signals are listed. MostraPannelli rebuilds the list once a mode is chosen.
            CaricaCheckList("AISEGNALI", ref clbAISegnali, (int)cmbMode.SelectedIndex);
            CaricaCheckList("AZMZONE",   ref clbAIZone, 0);
            CaricaCheckList("AINAC",     ref clbAINac, 0);
            CaricaCheckList("AIACTION",  ref clbAIAction, 0);
            CaricaCombo("AIESTINZIONE",  ref cmbAIEstinzione, 0);
            // The gas type starts at index 0. StructToFormIN_G420 then overwrites it from the
            // stored bits.
            CaricaCombo("AIGASTYPE",     ref cmbAIViewGasType, 0);
        }

        /// <summary>
        /// Fills a checklist from the language tables. For AISEGNALI, par0 is the mode, and rows
        /// are left out per mode. The "NN-" prefix keeps each row's bit number. Example: mode 6
        /// keeps 03 and 04. Modes 1-6 at most reach index 5, but the filter only has cases for 0-6.
        /// Any other par0 (for example -1) lists all five signals.
        /// </summary>
        private void CaricaCheckList(String mode, ref CheckedListBox clb, Int32 par0)
        {
            Int32 MyTotal;
            Byte Firmware;
            Boolean EsisteScheda1 = false;
            Boolean EsisteScheda2 = false;
            Boolean EsisteScheda3 = false;
            Boolean EsisteScheda4 = false;
            Boolean Completa = true;
            String Scheda1 = "";
            String Scheda2 = "";
            String Scheda3 = "";
            String Scheda4 = "";

            switch (mode)
            {
                case "AISEGNALI":
                    clb.Items.Clear();
                    // Rows 00-04 are tested one by one. Example: mode 1 drops 01, 02 and 04,
                    // keeping 00 and 03, which is why the added "05-" row lands at index 2.
                    for (Int32 i = 0; i < 5; i++)
                    {
                        switch (par0)
                        {
                            case 0:
                                if (i == 0 || i == 4) Completa = false;
                                break;
                            case 1:
                                if (i == 1 || i == 2 || i == 4) Completa = false;
                                break;
                            case 2:
                                if (i == 0 || i == 1 || i == 2 || i == 4) Completa = false;
                                break;
                            case 3:
                                if (i == 0 || i == 1 || i == 2 || i == 4) Completa = false;
                                break;
                            case 4:
                                if (i == 0 || i == 4) Completa = false;
                                break;
                            case 5:
                                if (i == 0 || i == 1 || i == 2 || i == 4) Completa = false;
                                break;
                            case 6:
                                if (i == 0 || i == 1 || i == 2) Completa = false;
                                break;
                        }
                        // The row text is the two-digit bit number, then '-', then the looked-up
                        // text. Every Split('-')[0] reader depends on this prefix.
                        if (Completa) clb.Items.Add(i.ToString("00") + "-" + StringheFunct.CercaStringa(7100, this._DatiGlobali.StringheGlobali, 100 + i, true));
                        // Completa is reset after each row, so a skipped row does not hide the
                        // next one.
                        Completa = true;
                    }
                    // Only firmware "2.0" gets the extra mode-1 row "05-". Its check is stored in
                    // AsInput bit 7 (see FormToStructIN_G420 / StructToFormIN_G420).
                    if (par0 == 1)
                    {
                        switch (this._Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                break;
                            case "2.0":
                                clb.Items.Add("05-" + StringheFunct.CercaStringa(7078, this._DatiGlobali.StringheGlobali, 108, true));//FALSO BLOCCO FORZATO
                                break;
                            default:
                                break;
                        }
                    }
                    break;

                case "AINAC":
                    clb.Items.Clear();
                    // A single NAC row. Its check is kept in bit 7 of AZMMask[4], not in AsInput.
                    clb.Items.Add(StringheFunct.CercaStringa(7102, this._DatiGlobali.StringheGlobali, 0, true));
                    break;

                case "AIACTION":
                    clb.Items.Clear();
                    // Six action rows. Row i becomes AIAction bit i in FormToStructIN_ATTI.
                    for (Int32 i = 0; i < 6; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7104, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;

                case "AZMSEGNALI":
                    clb.Items.Clear();
                    // Eight output signal rows, one per bit of AZMMask[5].
                    for (Int32 i = 0; i < 8; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7091, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;


                case "AZMZONE":
                    clb.Items.Clear();
                    // Modello 0 lists 2 base zones and other models list 4. Expansion zones follow
                    // per connected board, 8 each, in board order.
                    if (this._Cliente.Modello == 0)
                        MyTotal = 2;
                    else
                        MyTotal = 4;
                    // Base rows use the labels of ZoneBase 0 to MyTotal − 1. These are the
                    // addresses TrovaIndirizziZone gives to the first rows.
                    for (Int32 i = 0; i < MyTotal; i++)
                        clb.Items.Add(_Tag_Ram.ZoneBase[i].Label);
                    // faccio l'elenco delle schede collegate
                    VerificaSchedeEspanzione(ref EsisteScheda1, ref EsisteScheda2, ref EsisteScheda3, ref EsisteScheda4, ref Scheda1, ref Scheda2, ref Scheda3, ref Scheda4);
                    if (EsisteScheda1)
                    {
                        for (Int32 i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp1[i].Label);
                    }
                    if (EsisteScheda2)
                    {
                        for (Int32 i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp2[i].Label);
                    }
                    if (EsisteScheda3)
                    {
                        for (Int32 i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp3[i].Label);
                    }
                    if (EsisteScheda4)
                    {
                        for (Int32 i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp4[i].Label);
                    }
                    break;


                case "AEOSEGNALI":
                    clb.Items.Clear();
                    // Six rows, matching AEOSignals bits 0-5 and the six AIESTINZIONE combo
                    // entries.
                    for (Int32 i = 0; i < 6; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7097, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;

                case "ASFSEGNALI":
                    clb.Items.Clear();
                    // Firmware "1.0" lists 3 followed signals. "2.0" and any other version list 4.
                    // ASFollowed bit i follows row i.
                    switch (this._Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            Firmware = 3;
                            break;
                        case "2.0":
                            Firmware = 4;
                            break;
                        default:
                            Firmware = 4;
                            break;
                    }
                    for (Int32 i = 0; i < Firmware; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7098, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;

                case "ATMTIMERS":
                    clb.Items.Clear();
                    // The timer label is one shared text followed by a number from 1 to 8, while
                    // the stored bit runs from 0 to 7.
                    for (Int32 i = 0; i < 8; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(5197, this._DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1));
                    break;

                case "AEMEQUATIONS":
                    clb.Items.Clear();
                    // Equation rows use the descriptions of _Tag_Ram.Equazioni 0-6, so renaming an
                    // equation changes this list.
                    for (Int32 i = 0; i < 7; i++)
                        clb.Items.Add(this._Tag_Ram.Equazioni[i].Descrizione);
                    break;
            }
        }

        /// <summary>
        /// Reports which expansion boards are present from BusConfig bits 4-7 (board 1-4). The
        /// names are the board text from the language table with the board number appended. Flags
        /// and names of absent boards are left unchanged.
        /// </summary>
        public void VerificaSchedeEspanzione(ref Boolean EsisteScheda1, ref Boolean EsisteScheda2, ref Boolean EsisteScheda3, ref Boolean EsisteScheda4, ref String NomeScheda1, ref String NomeScheda2, ref String NomeScheda3, ref String NomeScheda4)
        {
            // Each bit is tested on its own, so any mix of boards can be reported. Examples:
            // boards 1 and 3 only, or board 4 alone.
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
            {
                EsisteScheda1 = true;
                NomeScheda1 = StringheFunct.CercaStringa(7002, this._DatiGlobali.StringheGlobali, 105, true) + "1";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
            {
                EsisteScheda2 = true;
                NomeScheda2 = StringheFunct.CercaStringa(7002, this._DatiGlobali.StringheGlobali, 105, true) + "2";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
            {
                EsisteScheda3 = true;
                NomeScheda3 = StringheFunct.CercaStringa(7002, this._DatiGlobali.StringheGlobali, 105, true) + "3";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
            {
                EsisteScheda4 = true;
                NomeScheda4 = StringheFunct.CercaStringa(7002, this._DatiGlobali.StringheGlobali, 105, true) + "4";
            }
        }

        /// <summary>
        /// Fills a combo from the language tables and selects 'sel'. A value of -1 leaves nothing
        /// selected.
        /// </summary>
        private void CaricaCombo(String mode, ref ComboBox cmb, Int32 sel)
        {
            switch (mode)
            {
                #region caricamento lista MODE
                case "MODE":
                    cmb.Items.Clear();
                    // Fourteen entries, so a combo index equals the Mode byte value from 0 to 13
                    // used throughout the form.
                    for (Int32 i = 0; i < 14; i++)
                        cmb.Items.Add(StringheFunct.CercaStringa(7081, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                #endregion
                #region caricamento lista TIPOOUT
                case "TIPOOUT":
                    cmb.Items.Clear();
                    // Index 0 is the continuous type (Endurance 255) and index 1 is the timed
                    // type, which enables nudDurata.
                    cmb.Items.Add(StringheFunct.CercaStringa(7085, this._DatiGlobali.StringheGlobali, 0, true));
                    cmb.Items.Add(StringheFunct.CercaStringa(7086, this._DatiGlobali.StringheGlobali, 0, true));
                    break;
                #endregion
                #region caricamento lista AIESTINZIONE
                case "AIESTINZIONE":
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 6; i++)
                        cmb.Items.Add(StringheFunct.CercaStringa(7105, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                #endregion

                #region caricamento lista AIGASTYPE
                case "AIGASTYPE":
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 4; i++)
                        cmb.Items.Add(StringheFunct.CercaStringa(7184, this._DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                #endregion

            }
            // This selects after the items are added. For cmbMode a non-negative sel would raise
            // cmbMode_SelectedIndexChanged, which Inizializza avoids by passing −1.
            cmb.SelectedIndex = sel;

        }

        public void CaricaLingua()
        {
            // Form
            this.Text                 = StringheFunct.CercaStringa(7084, this._DatiGlobali.StringheGlobali, 0, true);
            //Labels
            lblMode.Text              = StringheFunct.CercaStringa(7068, this._DatiGlobali.StringheGlobali, 0, true);
            grpIN.Text                = StringheFunct.CercaStringa(7083, this._DatiGlobali.StringheGlobali, 0, true);
            grpOUT.Text               = StringheFunct.CercaStringa(7082, this._DatiGlobali.StringheGlobali, 0, true);
            lblTipoOUT.Text           = StringheFunct.CercaStringa(7087, this._DatiGlobali.StringheGlobali, 0, true);
            lblDurata.Text            = StringheFunct.CercaStringa(7023, this._DatiGlobali.StringheGlobali, 0, true);
            lblUDM1.Text              = StringheFunct.CercaStringa(7070, this._DatiGlobali.StringheGlobali, 0, true);
            chkTacitabile.Text        = StringheFunct.CercaStringa(7088, this._DatiGlobali.StringheGlobali, 0, true);
            chkInvertita.Text         = StringheFunct.CercaStringa(7089, this._DatiGlobali.StringheGlobali, 0, true);
            chkAOGPVM.Text            = StringheFunct.CercaStringa(7090, this._DatiGlobali.StringheGlobali, 0, true);
            lblAOGLiv1.Text           = StringheFunct.CercaStringa(7106, this._DatiGlobali.StringheGlobali, 0, true);
            lblAOGLiv2.Text           = StringheFunct.CercaStringa(7107, this._DatiGlobali.StringheGlobali, 0, true);
            rbAZMAlmeno1.Text         = StringheFunct.CercaStringa(7092, this._DatiGlobali.StringheGlobali, 0, true);
            rbAZMAlmeno2.Text         = StringheFunct.CercaStringa(7093, this._DatiGlobali.StringheGlobali, 0, true);
            rbAZMTutte.Text           = StringheFunct.CercaStringa(7094, this._DatiGlobali.StringheGlobali, 0, true);
            // Several group titles reuse one string: 7096 for every signals group and 7038 for
            // every zone group.
            chkAZMCentrale.Text       = StringheFunct.CercaStringa(7095, this._DatiGlobali.StringheGlobali, 101, true);
            grpAZMSegnali.Text        = StringheFunct.CercaStringa(7096, this._DatiGlobali.StringheGlobali, 0, true);
            grpAZMZone.Text           = StringheFunct.CercaStringa(7038, this._DatiGlobali.StringheGlobali, 0, true);
            grpAEOSegnali.Text        = StringheFunct.CercaStringa(7096, this._DatiGlobali.StringheGlobali, 0, true);
            grpASFSegnali.Text        = StringheFunct.CercaStringa(7096, this._DatiGlobali.StringheGlobali, 0, true);
            grpATMTimers.Text         = StringheFunct.CercaStringa(5197, this._DatiGlobali.StringheGlobali, 0, true);
            grpAEMEquations.Text      = StringheFunct.CercaStringa(7057, this._DatiGlobali.StringheGlobali, 0, true);
            grpAISegnali.Text         = StringheFunct.CercaStringa(7096, this._DatiGlobali.StringheGlobali, 0, true);
            grpAIZone.Text            = StringheFunct.CercaStringa(7038, this._DatiGlobali.StringheGlobali, 0, true);
            grpAINac.Text             = StringheFunct.CercaStringa(7101, this._DatiGlobali.StringheGlobali, 0, true);
            grpAIAction.Text          = StringheFunct.CercaStringa(7103, this._DatiGlobali.StringheGlobali, 0, true);
            grpAIEstinzione.Text      = StringheFunct.CercaStringa(7097, this._DatiGlobali.StringheGlobali, 103, true);
            grpAIViewGasType.Text     = StringheFunct.CercaStringa(7183, this._DatiGlobali.StringheGlobali, 0, true);
            grpAOGZone.Text           = StringheFunct.CercaStringa(7038, this._DatiGlobali.StringheGlobali, 0, true);
            //Buttons
            btnSoglie.Text            = StringheFunct.CercaStringa(7111, this._DatiGlobali.StringheGlobali, 0, true);
            btnClose.Text             = StringheFunct.CercaStringa(1, this._DatiGlobali.StringheGlobali, 0, true);
            btnCablaggi.Text = StringheFunct.CercaStringa(7187, this._DatiGlobali.StringheGlobali, 117, true);
        }

        /// <summary>
        /// Both mode combos start with no selection, so grpIN and grpOUT are hidden until
        /// StructToForm sets the stored mode.
        /// </summary>
        public void Inizializza()
        {
            CaricaCombo("MODE", ref this.cmbMode, -1);
            CaricaCombo("TIPOOUT", ref this.cmbTipoOUT, -1);
            grpIN.Visible  = cmbMode.SelectedIndex < 7 && cmbMode.SelectedIndex > -1;
            grpOUT.Visible = cmbMode.SelectedIndex >= 7;
            btnSoglie.Visible = cmbMode.SelectedIndex < 7;
            // cmbTipoOUT has no selection here, so nudDurata starts disabled until StructToForm
            // selects a type.
            nudDurata.Enabled = cmbTipoOUT.SelectedIndex == 1;
            // The lists must be filled before StructToForm runs, because the zone and signal
            // handlers read rows by index.
            ConfiguraPannelli();
        }
        #endregion

        #region eventi GUI        
        /// <summary>
        /// Order matters: texts first, then the lists, then the stored values, which need the lists
        /// to be filled.
        /// </summary>
        private void FrmZoneIO_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
       
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            general.T_IOLine MyZona;
            MyZona = new general.T_IOLine();
            // The visibility of the input and output groups follows the mode range, 0-6 for inputs
            // and 7-13 for outputs. The thresholds button is offered only for inputs.
            grpIN.Visible = (cmbMode.SelectedIndex < 7);
            grpOUT.Visible = (cmbMode.SelectedIndex >= 7);
            btnSoglie.Visible = (cmbMode.SelectedIndex < 7);
            MostraPannelli(cmbMode.SelectedIndex);
            // Defaults are applied only from the second selection change onward. The first change,
            // from loading the form, must not overwrite the stored line. Later changes reset the
            // line to the new mode's defaults and reload the controls.
            if (bModifica== true)
            {
                // This uses the gas type currently shown, so mode 1 defaults follow that combo.
                // Changing mode therefore discards any edits not yet stored for the previous mode.
                ImpostaDefaultIO(cmbMode.SelectedIndex, cmbAIViewGasType.SelectedIndex, ref MyZona);
                // StructToForm sets cmbMode to the Mode just written, which equals the current
                // index, so this handler is not entered again.
                StructToForm();
            }
            bModifica = true;
        }

        private void cmbTipoOUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the timed type (1) allows a duration. The continuous type stores 255 regardless
            // of nudDurata.
            nudDurata.Enabled = cmbTipoOUT.SelectedIndex == 1;
        }

        private void chkAOGPVM_CheckedChanged(object sender, EventArgs e)
        {
            lblAOGLiv2.Visible = chkAOGPVM.Checked;
            nudAOGLiv2.Visible = chkAOGPVM.Checked;
            lblAOGmALivello2.Visible = chkAOGPVM.Checked;
        }

        /// <summary>
        /// Shows the percent as loop current. Example: 50 % shows "(12.00mA)".
        /// </summary>
        private void nudAOGLiv1_ValueChanged(object sender, EventArgs e)
        {
            Double Valore;
            // Example: 100 % gives 4 + 16 = 20 mA, shown as "(20.00mA)". Values never drop below
            // 4, so the "#.00" format always shows a leading digit.
            Valore = 4 + (Double)(nudAOGLiv1.Value) * 0.16;
            lblAOGmALivello1.Text = "(" + Valore.ToString("#.00") + "mA)";
        }

        private void nudAOGLiv2_ValueChanged(object sender, EventArgs e)
        {
            Double Valore;
            // Same mapping as level 1, for the second PVM level.
            Valore = 4 + (Double)(nudAOGLiv2.Value) * 0.16;
            lblAOGmALivello2.Text = "(" + Valore.ToString("#.00") + "mA)";
        }

        private void btnSoglie_Click(object sender, EventArgs e)
        {
            // The thresholds form receives the current mode and gas type, which may not be saved
            // yet. Saving only happens on close.
            FrmSoglie MyType = new FrmSoglie(ref _Tag_Ram, ref _DatiGlobali, _Cliente, _IDZona, _Tipo, cmbMode.SelectedIndex, cmbAIViewGasType.SelectedIndex);
            // ShowDialog blocks until the thresholds form closes, and this form stays open with
            // its controls unchanged.
            MyType.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees key presses before the focused
        /// control does.
        /// </summary>
        private void FrmZoneIO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape hashes to its enum value, 27, the Esc character.
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
            {
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the controls through FormToStruct.
            this.Close();
        }

        /// <summary>
        /// Applies the gas-type default thresholds to a copy of the stored line taken from the
        /// table. This handler does not write the copy back to the table.
        /// </summary>
        private void cmbAIViewGasType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            general.T_IOLine MyZona;
            MyZona = new general.T_IOLine();
            switch (_Tipo)
            {
                case 0:
                    MyZona = _Tag_Ram.ZoneBase[_IDZona].IOLine;
                    break;
                case 1:
                    MyZona = _Tag_Ram.ZoneEsp1[_IDZona].IOLine;
                    break;
                case 2:
                    MyZona = _Tag_Ram.ZoneEsp2[_IDZona].IOLine;
                    break;
                case 3:
                    MyZona = _Tag_Ram.ZoneEsp3[_IDZona].IOLine;
                    break;
                case 4:
                    MyZona = _Tag_Ram.ZoneEsp4[_IDZona].IOLine;
                    break;
                default:
                    MyZona = _Tag_Ram.ZoneBase[_IDZona].IOLine;
                    break;
            }
            // SelectionChangeCommitted is raised only by a user selection, so the programmatic
            // sets in ConfiguraPannelli and StructToFormIN_G420 do not reach this handler.
            ImpostaDefaultSoglie4_20(cmbAIViewGasType.SelectedIndex, ref MyZona);
        }

        /// <summary>
        /// With 'Centrale' checked, every zone row is cleared and locked. The zone mask written on
        /// close then has no zone bits from this list.
        /// </summary>
        private void chkAZMCentrale_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAZMCentrale.Checked)
            {
                for (int i = 0; i < clbAZMZone.Items.Count; i++)
                    clbAZMZone.SetItemChecked(i, false);
                // Disabling blocks the user only. StructToFormOUT_SZON can still check rows in
                // code afterwards.
                clbAZMZone.Enabled = false;
            }
            else clbAZMZone.Enabled = true;
        }

        private void btnCablaggi_Click(object sender, EventArgs e)
        {
            // Nac2 stays false, and modalita2 is true only in mode 6 with the second signal row
            // checked.
            bool modalita2 = false;
            bool Nac2 = false;
            //in input ho necessità di conoscere se la modalità zona è scelta come Zona invertita e se è stato scelto il Nac di concezione italiana
            if (cmbMode.SelectedIndex == 6) modalita2 = clbAISegnali.GetItemChecked(1); else modalita2 = false;
            // The mode index is passed as a byte, so it must be between 0 and 13 when the button
            // is clicked.
            FrmCablaggi_IO actframe = new FrmCablaggi_IO(_DatiGlobali, 1, Convert.ToByte(cmbMode.SelectedIndex), modalita2, Nac2, false, false, false);
            actframe.ShowDialog();
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it has been created, and base.Dispose then disposes
            // the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// grpIN and grpOUT share one location and size and start hidden. Every output panel sits
        /// at the same point, and MostraPannelli's visibility switch decides which one shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.grpIN = new System.Windows.Forms.GroupBox();
            this.pnlAsInput = new System.Windows.Forms.Panel();
            this.grpAIViewGasType = new System.Windows.Forms.GroupBox();
            this.cmbAIViewGasType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.grpAIZone = new System.Windows.Forms.GroupBox();
            this.clbAIZone = new System.Windows.Forms.CheckedListBox();
            this.grpAIEstinzione = new System.Windows.Forms.GroupBox();
            this.cmbAIEstinzione = new System.Windows.Forms.ComboBox();
            this.grpAINac = new System.Windows.Forms.GroupBox();
            this.clbAINac = new System.Windows.Forms.CheckedListBox();
            this.grpAIAction = new System.Windows.Forms.GroupBox();
            this.clbAIAction = new System.Windows.Forms.CheckedListBox();
            this.grpAISegnali = new System.Windows.Forms.GroupBox();
            this.clbAISegnali = new System.Windows.Forms.CheckedListBox();
            this.lblDurata = new System.Windows.Forms.Label();
            this.cmbTipoOUT = new System.Windows.Forms.ComboBox();
            this.nudDurata = new System.Windows.Forms.NumericUpDown();
            this.lblTipoOUT = new System.Windows.Forms.Label();
            this.grpOUT = new System.Windows.Forms.GroupBox();
            this.pnlAsZoneMask = new System.Windows.Forms.Panel();
            this.grpAZMZone = new System.Windows.Forms.GroupBox();
            this.chkAZMCentrale = new System.Windows.Forms.RadioButton();
            this.clbAZMZone = new System.Windows.Forms.CheckedListBox();
            this.rbAZMTutte = new System.Windows.Forms.RadioButton();
            this.rbAZMAlmeno1 = new System.Windows.Forms.RadioButton();
            this.rbAZMAlmeno2 = new System.Windows.Forms.RadioButton();
            this.grpAZMSegnali = new System.Windows.Forms.GroupBox();
            this.clbAZMSegnali = new System.Windows.Forms.CheckedListBox();
            this.pnlAsExtinctionOutput = new System.Windows.Forms.Panel();
            this.grpAEOSegnali = new System.Windows.Forms.GroupBox();
            this.clbAEOSegnali = new System.Windows.Forms.CheckedListBox();
            this.pnlAsSignalFollowed = new System.Windows.Forms.Panel();
            this.grpASFSegnali = new System.Windows.Forms.GroupBox();
            this.clbASFSegnali = new System.Windows.Forms.CheckedListBox();
            this.pnlAsOutputGas = new System.Windows.Forms.Panel();
            this.lblAOGmALivello2 = new System.Windows.Forms.Label();
            this.lblAOGmALivello1 = new System.Windows.Forms.Label();
            this.nudAOGLiv2 = new System.Windows.Forms.NumericUpDown();
            this.lblAOGLiv2 = new System.Windows.Forms.Label();
            this.nudAOGLiv1 = new System.Windows.Forms.NumericUpDown();
            this.lblAOGLiv1 = new System.Windows.Forms.Label();
            this.chkAOGPVM = new System.Windows.Forms.CheckBox();
            this.grpAOGZone = new System.Windows.Forms.GroupBox();
            this.clbAOGZone = new System.Windows.Forms.CheckedListBox();
            this.pnlAsTimerMask = new System.Windows.Forms.Panel();
            this.grpATMTimers = new System.Windows.Forms.GroupBox();
            this.clbATMTimers = new System.Windows.Forms.CheckedListBox();
            this.chkTacitabile = new System.Windows.Forms.CheckBox();
            this.pnlAsEquationMask = new System.Windows.Forms.Panel();
            this.grpAEMEquations = new System.Windows.Forms.GroupBox();
            this.clbAEMEquations = new System.Windows.Forms.CheckedListBox();
            this.chkInvertita = new System.Windows.Forms.CheckBox();
            this.lblUDM1 = new System.Windows.Forms.Label();
            this.btnSoglie = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCablaggi = new System.Windows.Forms.Button();
            this.grpIN.SuspendLayout();
            this.pnlAsInput.SuspendLayout();
            this.grpAIViewGasType.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpAIZone.SuspendLayout();
            this.grpAIEstinzione.SuspendLayout();
            this.grpAINac.SuspendLayout();
            this.grpAIAction.SuspendLayout();
            this.grpAISegnali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).BeginInit();
            this.grpOUT.SuspendLayout();
            this.pnlAsZoneMask.SuspendLayout();
            this.grpAZMZone.SuspendLayout();
            this.grpAZMSegnali.SuspendLayout();
            this.pnlAsExtinctionOutput.SuspendLayout();
            this.grpAEOSegnali.SuspendLayout();
            this.pnlAsSignalFollowed.SuspendLayout();
            this.grpASFSegnali.SuspendLayout();
            this.pnlAsOutputGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOGLiv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOGLiv1)).BeginInit();
            this.grpAOGZone.SuspendLayout();
            this.pnlAsTimerMask.SuspendLayout();
            this.grpATMTimers.SuspendLayout();
            this.pnlAsEquationMask.SuspendLayout();
            this.grpAEMEquations.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbMode
            // 
            this.cmbMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(149, 13);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(179, 21);
            this.cmbMode.TabIndex = 0;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(9, 17);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(124, 13);
            this.lblMode.TabIndex = 9;
            this.lblMode.Text = "_modalita funzionamento";
            // 
            // grpIN
            // 
            this.grpIN.Controls.Add(this.pnlAsInput);
            this.grpIN.Location = new System.Drawing.Point(12, 53);
            this.grpIN.Name = "grpIN";
            this.grpIN.Size = new System.Drawing.Size(650, 566);
            this.grpIN.TabIndex = 11;
            this.grpIN.TabStop = false;
            this.grpIN.Text = "_Modalità Ingresso";
            this.grpIN.Visible = false;
            // 
            // pnlAsInput
            // 
            this.pnlAsInput.Controls.Add(this.grpAIViewGasType);
            this.pnlAsInput.Controls.Add(this.grpAIZone);
            this.pnlAsInput.Controls.Add(this.grpAIEstinzione);
            this.pnlAsInput.Controls.Add(this.grpAINac);
            this.pnlAsInput.Controls.Add(this.grpAIAction);
            this.pnlAsInput.Controls.Add(this.grpAISegnali);
            this.pnlAsInput.Location = new System.Drawing.Point(15, 29);
            this.pnlAsInput.Name = "pnlAsInput";
            this.pnlAsInput.Size = new System.Drawing.Size(611, 519);
            this.pnlAsInput.TabIndex = 22;
            // 
            // grpAIViewGasType
            // 
            this.grpAIViewGasType.Controls.Add(this.cmbAIViewGasType);
            this.grpAIViewGasType.Controls.Add(this.groupBox2);
            this.grpAIViewGasType.Location = new System.Drawing.Point(327, 3);
            this.grpAIViewGasType.Name = "grpAIViewGasType";
            this.grpAIViewGasType.Size = new System.Drawing.Size(273, 69);
            this.grpAIViewGasType.TabIndex = 25;
            this.grpAIViewGasType.TabStop = false;
            this.grpAIViewGasType.Text = "_Visualizzazione Real-Time";
            // 
            // cmbAIViewGasType
            // 
            this.cmbAIViewGasType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAIViewGasType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAIViewGasType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAIViewGasType.FormattingEnabled = true;
            this.cmbAIViewGasType.Location = new System.Drawing.Point(13, 24);
            this.cmbAIViewGasType.Name = "cmbAIViewGasType";
            this.cmbAIViewGasType.Size = new System.Drawing.Size(247, 21);
            this.cmbAIViewGasType.TabIndex = 8;
            this.cmbAIViewGasType.SelectionChangeCommitted += new System.EventHandler(this.cmbAIViewGasType_SelectionChangeCommitted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkedListBox1);
            this.groupBox2.Location = new System.Drawing.Point(0, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(273, 314);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "_Azioni";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(13, 38);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(247, 259);
            this.checkedListBox1.TabIndex = 10;
            // 
            // grpAIZone
            // 
            this.grpAIZone.Controls.Add(this.clbAIZone);
            this.grpAIZone.Location = new System.Drawing.Point(323, 3);
            this.grpAIZone.Name = "grpAIZone";
            this.grpAIZone.Size = new System.Drawing.Size(273, 314);
            this.grpAIZone.TabIndex = 23;
            this.grpAIZone.TabStop = false;
            this.grpAIZone.Text = "_Zone";
            // 
            // clbAIZone
            // 
            this.clbAIZone.CheckOnClick = true;
            this.clbAIZone.FormattingEnabled = true;
            this.clbAIZone.Location = new System.Drawing.Point(13, 38);
            this.clbAIZone.Name = "clbAIZone";
            this.clbAIZone.Size = new System.Drawing.Size(247, 259);
            this.clbAIZone.TabIndex = 10;
            // 
            // grpAIEstinzione
            // 
            this.grpAIEstinzione.Controls.Add(this.cmbAIEstinzione);
            this.grpAIEstinzione.Location = new System.Drawing.Point(323, 3);
            this.grpAIEstinzione.Name = "grpAIEstinzione";
            this.grpAIEstinzione.Size = new System.Drawing.Size(273, 69);
            this.grpAIEstinzione.TabIndex = 23;
            this.grpAIEstinzione.TabStop = false;
            this.grpAIEstinzione.Text = "_Estinzione";
            // 
            // cmbAIEstinzione
            // 
            this.cmbAIEstinzione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAIEstinzione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAIEstinzione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAIEstinzione.FormattingEnabled = true;
            this.cmbAIEstinzione.Location = new System.Drawing.Point(13, 24);
            this.cmbAIEstinzione.Name = "cmbAIEstinzione";
            this.cmbAIEstinzione.Size = new System.Drawing.Size(247, 21);
            this.cmbAIEstinzione.TabIndex = 8;
            // 
            // grpAINac
            // 
            this.grpAINac.Controls.Add(this.clbAINac);
            this.grpAINac.Location = new System.Drawing.Point(14, 323);
            this.grpAINac.Name = "grpAINac";
            this.grpAINac.Size = new System.Drawing.Size(273, 136);
            this.grpAINac.TabIndex = 20;
            this.grpAINac.TabStop = false;
            this.grpAINac.Text = "_Nac";
            // 
            // clbAINac
            // 
            this.clbAINac.CheckOnClick = true;
            this.clbAINac.FormattingEnabled = true;
            this.clbAINac.Location = new System.Drawing.Point(13, 25);
            this.clbAINac.Name = "clbAINac";
            this.clbAINac.Size = new System.Drawing.Size(247, 94);
            this.clbAINac.TabIndex = 10;
            // 
            // grpAIAction
            // 
            this.grpAIAction.Controls.Add(this.clbAIAction);
            this.grpAIAction.Location = new System.Drawing.Point(323, 4);
            this.grpAIAction.Name = "grpAIAction";
            this.grpAIAction.Size = new System.Drawing.Size(273, 314);
            this.grpAIAction.TabIndex = 22;
            this.grpAIAction.TabStop = false;
            this.grpAIAction.Text = "_Azioni";
            // 
            // clbAIAction
            // 
            this.clbAIAction.CheckOnClick = true;
            this.clbAIAction.FormattingEnabled = true;
            this.clbAIAction.Location = new System.Drawing.Point(13, 38);
            this.clbAIAction.Name = "clbAIAction";
            this.clbAIAction.Size = new System.Drawing.Size(247, 259);
            this.clbAIAction.TabIndex = 10;
            // 
            // grpAISegnali
            // 
            this.grpAISegnali.Controls.Add(this.clbAISegnali);
            this.grpAISegnali.Location = new System.Drawing.Point(14, 3);
            this.grpAISegnali.Name = "grpAISegnali";
            this.grpAISegnali.Size = new System.Drawing.Size(273, 314);
            this.grpAISegnali.TabIndex = 18;
            this.grpAISegnali.TabStop = false;
            this.grpAISegnali.Text = "_Segnali";
            // 
            // clbAISegnali
            // 
            this.clbAISegnali.CheckOnClick = true;
            this.clbAISegnali.FormattingEnabled = true;
            this.clbAISegnali.Location = new System.Drawing.Point(13, 38);
            this.clbAISegnali.Name = "clbAISegnali";
            this.clbAISegnali.Size = new System.Drawing.Size(247, 259);
            this.clbAISegnali.TabIndex = 10;
            // 
            // lblDurata
            // 
            this.lblDurata.Location = new System.Drawing.Point(496, 24);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(54, 32);
            this.lblDurata.TabIndex = 18;
            this.lblDurata.Text = "_Durata";
            // 
            // cmbTipoOUT
            // 
            this.cmbTipoOUT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTipoOUT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipoOUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOUT.FormattingEnabled = true;
            this.cmbTipoOUT.Location = new System.Drawing.Point(381, 21);
            this.cmbTipoOUT.Name = "cmbTipoOUT";
            this.cmbTipoOUT.Size = new System.Drawing.Size(107, 21);
            this.cmbTipoOUT.TabIndex = 4;
            this.cmbTipoOUT.SelectedIndexChanged += new System.EventHandler(this.cmbTipoOUT_SelectedIndexChanged);
            // 
            // nudDurata
            // 
            this.nudDurata.BackColor = System.Drawing.Color.White;
            this.nudDurata.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudDurata.Location = new System.Drawing.Point(550, 22);
            this.nudDurata.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.nudDurata.Name = "nudDurata";
            this.nudDurata.ReadOnly = true;
            this.nudDurata.Size = new System.Drawing.Size(43, 20);
            this.nudDurata.TabIndex = 5;
            // 
            // lblTipoOUT
            // 
            this.lblTipoOUT.Location = new System.Drawing.Point(303, 24);
            this.lblTipoOUT.Name = "lblTipoOUT";
            this.lblTipoOUT.Size = new System.Drawing.Size(75, 32);
            this.lblTipoOUT.TabIndex = 15;
            this.lblTipoOUT.Text = "_Tipo";
            // 
            // grpOUT
            // 
            this.grpOUT.Controls.Add(this.pnlAsOutputGas);
            this.grpOUT.Controls.Add(this.pnlAsZoneMask);
            this.grpOUT.Controls.Add(this.pnlAsExtinctionOutput);
            this.grpOUT.Controls.Add(this.pnlAsSignalFollowed);
            this.grpOUT.Controls.Add(this.pnlAsTimerMask);
            this.grpOUT.Controls.Add(this.chkTacitabile);
            this.grpOUT.Controls.Add(this.pnlAsEquationMask);
            this.grpOUT.Controls.Add(this.chkInvertita);
            this.grpOUT.Controls.Add(this.lblUDM1);
            this.grpOUT.Controls.Add(this.lblTipoOUT);
            this.grpOUT.Controls.Add(this.nudDurata);
            this.grpOUT.Controls.Add(this.lblDurata);
            this.grpOUT.Controls.Add(this.cmbTipoOUT);
            this.grpOUT.Location = new System.Drawing.Point(12, 53);
            this.grpOUT.Name = "grpOUT";
            this.grpOUT.Size = new System.Drawing.Size(650, 566);
            this.grpOUT.TabIndex = 20;
            this.grpOUT.TabStop = false;
            this.grpOUT.Text = "_Modalità Uscita";
            this.grpOUT.Visible = false;
            // 
            // pnlAsZoneMask
            // 
            this.pnlAsZoneMask.Controls.Add(this.grpAZMZone);
            this.pnlAsZoneMask.Controls.Add(this.grpAZMSegnali);
            this.pnlAsZoneMask.Location = new System.Drawing.Point(18, 67);
            this.pnlAsZoneMask.Name = "pnlAsZoneMask";
            this.pnlAsZoneMask.Size = new System.Drawing.Size(611, 481);
            this.pnlAsZoneMask.TabIndex = 21;
            // 
            // grpAZMZone
            // 
            this.grpAZMZone.Controls.Add(this.chkAZMCentrale);
            this.grpAZMZone.Controls.Add(this.clbAZMZone);
            this.grpAZMZone.Controls.Add(this.rbAZMTutte);
            this.grpAZMZone.Controls.Add(this.rbAZMAlmeno1);
            this.grpAZMZone.Controls.Add(this.rbAZMAlmeno2);
            this.grpAZMZone.Location = new System.Drawing.Point(318, 23);
            this.grpAZMZone.Name = "grpAZMZone";
            this.grpAZMZone.Size = new System.Drawing.Size(273, 336);
            this.grpAZMZone.TabIndex = 19;
            this.grpAZMZone.TabStop = false;
            this.grpAZMZone.Text = "_Zone";
            // 
            // chkAZMCentrale
            // 
            this.chkAZMCentrale.AutoSize = true;
            this.chkAZMCentrale.Location = new System.Drawing.Point(7, 19);
            this.chkAZMCentrale.Name = "chkAZMCentrale";
            this.chkAZMCentrale.Size = new System.Drawing.Size(70, 17);
            this.chkAZMCentrale.TabIndex = 20;
            this.chkAZMCentrale.TabStop = true;
            this.chkAZMCentrale.Text = "_Centrale";
            this.chkAZMCentrale.UseVisualStyleBackColor = true;
            this.chkAZMCentrale.CheckedChanged += new System.EventHandler(this.chkAZMCentrale_CheckedChanged);
            // 
            // clbAZMZone
            // 
            this.clbAZMZone.CheckOnClick = true;
            this.clbAZMZone.FormattingEnabled = true;
            this.clbAZMZone.Location = new System.Drawing.Point(13, 71);
            this.clbAZMZone.Name = "clbAZMZone";
            this.clbAZMZone.Size = new System.Drawing.Size(247, 259);
            this.clbAZMZone.TabIndex = 11;
            // 
            // rbAZMTutte
            // 
            this.rbAZMTutte.AutoSize = true;
            this.rbAZMTutte.Location = new System.Drawing.Point(204, 42);
            this.rbAZMTutte.Name = "rbAZMTutte";
            this.rbAZMTutte.Size = new System.Drawing.Size(56, 17);
            this.rbAZMTutte.TabIndex = 8;
            this.rbAZMTutte.TabStop = true;
            this.rbAZMTutte.Text = "_Tutte";
            this.rbAZMTutte.UseVisualStyleBackColor = true;
            // 
            // rbAZMAlmeno1
            // 
            this.rbAZMAlmeno1.AutoSize = true;
            this.rbAZMAlmeno1.Location = new System.Drawing.Point(8, 42);
            this.rbAZMAlmeno1.Name = "rbAZMAlmeno1";
            this.rbAZMAlmeno1.Size = new System.Drawing.Size(75, 17);
            this.rbAZMAlmeno1.TabIndex = 6;
            this.rbAZMAlmeno1.TabStop = true;
            this.rbAZMAlmeno1.Text = "_Almeno 1";
            this.rbAZMAlmeno1.UseVisualStyleBackColor = true;
            // 
            // rbAZMAlmeno2
            // 
            this.rbAZMAlmeno2.AutoSize = true;
            this.rbAZMAlmeno2.Location = new System.Drawing.Point(104, 42);
            this.rbAZMAlmeno2.Name = "rbAZMAlmeno2";
            this.rbAZMAlmeno2.Size = new System.Drawing.Size(75, 17);
            this.rbAZMAlmeno2.TabIndex = 7;
            this.rbAZMAlmeno2.TabStop = true;
            this.rbAZMAlmeno2.Text = "_Almeno 2";
            this.rbAZMAlmeno2.UseVisualStyleBackColor = true;
            // 
            // grpAZMSegnali
            // 
            this.grpAZMSegnali.Controls.Add(this.clbAZMSegnali);
            this.grpAZMSegnali.Location = new System.Drawing.Point(14, 23);
            this.grpAZMSegnali.Name = "grpAZMSegnali";
            this.grpAZMSegnali.Size = new System.Drawing.Size(273, 336);
            this.grpAZMSegnali.TabIndex = 18;
            this.grpAZMSegnali.TabStop = false;
            this.grpAZMSegnali.Text = "_Segnali";
            // 
            // clbAZMSegnali
            // 
            this.clbAZMSegnali.CheckOnClick = true;
            this.clbAZMSegnali.FormattingEnabled = true;
            this.clbAZMSegnali.Location = new System.Drawing.Point(13, 71);
            this.clbAZMSegnali.Name = "clbAZMSegnali";
            this.clbAZMSegnali.Size = new System.Drawing.Size(247, 259);
            this.clbAZMSegnali.TabIndex = 10;
            // 
            // pnlAsExtinctionOutput
            // 
            this.pnlAsExtinctionOutput.Controls.Add(this.grpAEOSegnali);
            this.pnlAsExtinctionOutput.Location = new System.Drawing.Point(18, 67);
            this.pnlAsExtinctionOutput.Name = "pnlAsExtinctionOutput";
            this.pnlAsExtinctionOutput.Size = new System.Drawing.Size(611, 481);
            this.pnlAsExtinctionOutput.TabIndex = 22;
            // 
            // grpAEOSegnali
            // 
            this.grpAEOSegnali.Controls.Add(this.clbAEOSegnali);
            this.grpAEOSegnali.Location = new System.Drawing.Point(16, 47);
            this.grpAEOSegnali.Name = "grpAEOSegnali";
            this.grpAEOSegnali.Size = new System.Drawing.Size(273, 314);
            this.grpAEOSegnali.TabIndex = 18;
            this.grpAEOSegnali.TabStop = false;
            this.grpAEOSegnali.Text = "_Segnali";
            // 
            // clbAEOSegnali
            // 
            this.clbAEOSegnali.CheckOnClick = true;
            this.clbAEOSegnali.FormattingEnabled = true;
            this.clbAEOSegnali.Location = new System.Drawing.Point(13, 38);
            this.clbAEOSegnali.Name = "clbAEOSegnali";
            this.clbAEOSegnali.Size = new System.Drawing.Size(247, 259);
            this.clbAEOSegnali.TabIndex = 10;
            // 
            // pnlAsSignalFollowed
            // 
            this.pnlAsSignalFollowed.Controls.Add(this.grpASFSegnali);
            this.pnlAsSignalFollowed.Location = new System.Drawing.Point(18, 67);
            this.pnlAsSignalFollowed.Name = "pnlAsSignalFollowed";
            this.pnlAsSignalFollowed.Size = new System.Drawing.Size(611, 481);
            this.pnlAsSignalFollowed.TabIndex = 23;
            // 
            // grpASFSegnali
            // 
            this.grpASFSegnali.Controls.Add(this.clbASFSegnali);
            this.grpASFSegnali.Location = new System.Drawing.Point(16, 47);
            this.grpASFSegnali.Name = "grpASFSegnali";
            this.grpASFSegnali.Size = new System.Drawing.Size(273, 314);
            this.grpASFSegnali.TabIndex = 18;
            this.grpASFSegnali.TabStop = false;
            this.grpASFSegnali.Text = "_Segnali";
            // 
            // clbASFSegnali
            // 
            this.clbASFSegnali.CheckOnClick = true;
            this.clbASFSegnali.FormattingEnabled = true;
            this.clbASFSegnali.Location = new System.Drawing.Point(13, 38);
            this.clbASFSegnali.Name = "clbASFSegnali";
            this.clbASFSegnali.Size = new System.Drawing.Size(247, 259);
            this.clbASFSegnali.TabIndex = 10;
            // 
            // pnlAsOutputGas
            // 
            this.pnlAsOutputGas.Controls.Add(this.lblAOGmALivello2);
            this.pnlAsOutputGas.Controls.Add(this.lblAOGmALivello1);
            this.pnlAsOutputGas.Controls.Add(this.nudAOGLiv2);
            this.pnlAsOutputGas.Controls.Add(this.lblAOGLiv2);
            this.pnlAsOutputGas.Controls.Add(this.nudAOGLiv1);
            this.pnlAsOutputGas.Controls.Add(this.lblAOGLiv1);
            this.pnlAsOutputGas.Controls.Add(this.chkAOGPVM);
            this.pnlAsOutputGas.Controls.Add(this.grpAOGZone);
            this.pnlAsOutputGas.Location = new System.Drawing.Point(18, 67);
            this.pnlAsOutputGas.Name = "pnlAsOutputGas";
            this.pnlAsOutputGas.Size = new System.Drawing.Size(611, 481);
            this.pnlAsOutputGas.TabIndex = 27;
            // 
            // lblAOGmALivello2
            // 
            this.lblAOGmALivello2.AutoSize = true;
            this.lblAOGmALivello2.Location = new System.Drawing.Point(439, 23);
            this.lblAOGmALivello2.Name = "lblAOGmALivello2";
            this.lblAOGmALivello2.Size = new System.Drawing.Size(0, 13);
            this.lblAOGmALivello2.TabIndex = 24;
            // 
            // lblAOGmALivello1
            // 
            this.lblAOGmALivello1.AutoSize = true;
            this.lblAOGmALivello1.Location = new System.Drawing.Point(254, 23);
            this.lblAOGmALivello1.Name = "lblAOGmALivello1";
            this.lblAOGmALivello1.Size = new System.Drawing.Size(0, 13);
            this.lblAOGmALivello1.TabIndex = 23;
            // 
            // nudAOGLiv2
            // 
            this.nudAOGLiv2.BackColor = System.Drawing.Color.White;
            this.nudAOGLiv2.Location = new System.Drawing.Point(390, 20);
            this.nudAOGLiv2.Name = "nudAOGLiv2";
            this.nudAOGLiv2.ReadOnly = true;
            this.nudAOGLiv2.Size = new System.Drawing.Size(43, 20);
            this.nudAOGLiv2.TabIndex = 12;
            this.nudAOGLiv2.ValueChanged += new System.EventHandler(this.nudAOGLiv2_ValueChanged);
            // 
            // lblAOGLiv2
            // 
            this.lblAOGLiv2.AutoSize = true;
            this.lblAOGLiv2.Location = new System.Drawing.Point(322, 23);
            this.lblAOGLiv2.Name = "lblAOGLiv2";
            this.lblAOGLiv2.Size = new System.Drawing.Size(66, 13);
            this.lblAOGLiv2.TabIndex = 22;
            this.lblAOGLiv2.Text = "_Livello2 (%)";
            // 
            // nudAOGLiv1
            // 
            this.nudAOGLiv1.BackColor = System.Drawing.Color.White;
            this.nudAOGLiv1.Location = new System.Drawing.Point(205, 19);
            this.nudAOGLiv1.Name = "nudAOGLiv1";
            this.nudAOGLiv1.ReadOnly = true;
            this.nudAOGLiv1.Size = new System.Drawing.Size(43, 20);
            this.nudAOGLiv1.TabIndex = 11;
            this.nudAOGLiv1.ValueChanged += new System.EventHandler(this.nudAOGLiv1_ValueChanged);
            // 
            // lblAOGLiv1
            // 
            this.lblAOGLiv1.AutoSize = true;
            this.lblAOGLiv1.Location = new System.Drawing.Point(137, 22);
            this.lblAOGLiv1.Name = "lblAOGLiv1";
            this.lblAOGLiv1.Size = new System.Drawing.Size(66, 13);
            this.lblAOGLiv1.TabIndex = 20;
            this.lblAOGLiv1.Text = "_Livello1 (%)";
            // 
            // chkAOGPVM
            // 
            this.chkAOGPVM.AutoSize = true;
            this.chkAOGPVM.Location = new System.Drawing.Point(29, 22);
            this.chkAOGPVM.Name = "chkAOGPVM";
            this.chkAOGPVM.Size = new System.Drawing.Size(88, 17);
            this.chkAOGPVM.TabIndex = 10;
            this.chkAOGPVM.Text = "_Uscita PVM";
            this.chkAOGPVM.UseVisualStyleBackColor = true;
            this.chkAOGPVM.CheckedChanged += new System.EventHandler(this.chkAOGPVM_CheckedChanged);
            // 
            // grpAOGZone
            // 
            this.grpAOGZone.Controls.Add(this.clbAOGZone);
            this.grpAOGZone.Location = new System.Drawing.Point(16, 47);
            this.grpAOGZone.Name = "grpAOGZone";
            this.grpAOGZone.Size = new System.Drawing.Size(273, 314);
            this.grpAOGZone.TabIndex = 18;
            this.grpAOGZone.TabStop = false;
            this.grpAOGZone.Text = "_Zone";
            // 
            // clbAOGZone
            // 
            this.clbAOGZone.CheckOnClick = true;
            this.clbAOGZone.FormattingEnabled = true;
            this.clbAOGZone.Location = new System.Drawing.Point(13, 38);
            this.clbAOGZone.Name = "clbAOGZone";
            this.clbAOGZone.Size = new System.Drawing.Size(247, 259);
            this.clbAOGZone.TabIndex = 13;
            // 
            // pnlAsTimerMask
            // 
            this.pnlAsTimerMask.Controls.Add(this.grpATMTimers);
            this.pnlAsTimerMask.Location = new System.Drawing.Point(18, 67);
            this.pnlAsTimerMask.Name = "pnlAsTimerMask";
            this.pnlAsTimerMask.Size = new System.Drawing.Size(611, 481);
            this.pnlAsTimerMask.TabIndex = 24;
            // 
            // grpATMTimers
            // 
            this.grpATMTimers.Controls.Add(this.clbATMTimers);
            this.grpATMTimers.Location = new System.Drawing.Point(16, 47);
            this.grpATMTimers.Name = "grpATMTimers";
            this.grpATMTimers.Size = new System.Drawing.Size(273, 314);
            this.grpATMTimers.TabIndex = 18;
            this.grpATMTimers.TabStop = false;
            this.grpATMTimers.Text = "_Timers";
            // 
            // clbATMTimers
            // 
            this.clbATMTimers.CheckOnClick = true;
            this.clbATMTimers.FormattingEnabled = true;
            this.clbATMTimers.Location = new System.Drawing.Point(13, 38);
            this.clbATMTimers.Name = "clbATMTimers";
            this.clbATMTimers.Size = new System.Drawing.Size(247, 259);
            this.clbATMTimers.TabIndex = 10;
            // 
            // chkTacitabile
            // 
            this.chkTacitabile.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkTacitabile.Location = new System.Drawing.Point(24, 24);
            this.chkTacitabile.Name = "chkTacitabile";
            this.chkTacitabile.Size = new System.Drawing.Size(127, 28);
            this.chkTacitabile.TabIndex = 2;
            this.chkTacitabile.Text = "_Tacitabile";
            this.chkTacitabile.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkTacitabile.UseVisualStyleBackColor = true;
            // 
            // pnlAsEquationMask
            // 
            this.pnlAsEquationMask.Controls.Add(this.grpAEMEquations);
            this.pnlAsEquationMask.Location = new System.Drawing.Point(18, 67);
            this.pnlAsEquationMask.Name = "pnlAsEquationMask";
            this.pnlAsEquationMask.Size = new System.Drawing.Size(611, 481);
            this.pnlAsEquationMask.TabIndex = 26;
            // 
            // grpAEMEquations
            // 
            this.grpAEMEquations.Controls.Add(this.clbAEMEquations);
            this.grpAEMEquations.Location = new System.Drawing.Point(16, 47);
            this.grpAEMEquations.Name = "grpAEMEquations";
            this.grpAEMEquations.Size = new System.Drawing.Size(273, 314);
            this.grpAEMEquations.TabIndex = 18;
            this.grpAEMEquations.TabStop = false;
            this.grpAEMEquations.Text = "_Equazioni";
            // 
            // clbAEMEquations
            // 
            this.clbAEMEquations.CheckOnClick = true;
            this.clbAEMEquations.FormattingEnabled = true;
            this.clbAEMEquations.Location = new System.Drawing.Point(13, 38);
            this.clbAEMEquations.Name = "clbAEMEquations";
            this.clbAEMEquations.Size = new System.Drawing.Size(247, 259);
            this.clbAEMEquations.TabIndex = 10;
            // 
            // chkInvertita
            // 
            this.chkInvertita.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkInvertita.Location = new System.Drawing.Point(157, 24);
            this.chkInvertita.Name = "chkInvertita";
            this.chkInvertita.Size = new System.Drawing.Size(127, 28);
            this.chkInvertita.TabIndex = 3;
            this.chkInvertita.Text = "_Inveritita";
            this.chkInvertita.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkInvertita.UseVisualStyleBackColor = true;
            // 
            // lblUDM1
            // 
            this.lblUDM1.AutoSize = true;
            this.lblUDM1.Location = new System.Drawing.Point(599, 24);
            this.lblUDM1.Name = "lblUDM1";
            this.lblUDM1.Size = new System.Drawing.Size(30, 13);
            this.lblUDM1.TabIndex = 20;
            this.lblUDM1.Text = "_sec";
            // 
            // btnSoglie
            // 
            this.btnSoglie.Location = new System.Drawing.Point(335, 12);
            this.btnSoglie.Name = "btnSoglie";
            this.btnSoglie.Size = new System.Drawing.Size(68, 23);
            this.btnSoglie.TabIndex = 1;
            this.btnSoglie.Text = "_Avanzate";
            this.btnSoglie.UseVisualStyleBackColor = true;
            this.btnSoglie.Click += new System.EventHandler(this.btnSoglie_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(408, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "_OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCablaggi
            // 
            this.btnCablaggi.Location = new System.Drawing.Point(489, 12);
            this.btnCablaggi.Name = "btnCablaggi";
            this.btnCablaggi.Size = new System.Drawing.Size(76, 23);
            this.btnCablaggi.TabIndex = 31;
            this.btnCablaggi.Text = "_Cablaggi";
            this.btnCablaggi.UseVisualStyleBackColor = true;
            this.btnCablaggi.Click += new System.EventHandler(this.btnCablaggi_Click);
            // 
            // FrmZoneIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(675, 631);
            this.Controls.Add(this.grpOUT);
            this.Controls.Add(this.grpIN);
            this.Controls.Add(this.btnCablaggi);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSoglie);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmZoneIO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_FrmZoneIO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmZoneIO_FormClosed);
            this.Load += new System.EventHandler(this.FrmZoneIO_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmZoneIO_KeyPress);
            this.grpIN.ResumeLayout(false);
            this.pnlAsInput.ResumeLayout(false);
            this.grpAIViewGasType.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.grpAIZone.ResumeLayout(false);
            this.grpAIEstinzione.ResumeLayout(false);
            this.grpAINac.ResumeLayout(false);
            this.grpAIAction.ResumeLayout(false);
            this.grpAISegnali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).EndInit();
            this.grpOUT.ResumeLayout(false);
            this.grpOUT.PerformLayout();
            this.pnlAsZoneMask.ResumeLayout(false);
            this.grpAZMZone.ResumeLayout(false);
            this.grpAZMZone.PerformLayout();
            this.grpAZMSegnali.ResumeLayout(false);
            this.pnlAsExtinctionOutput.ResumeLayout(false);
            this.grpAEOSegnali.ResumeLayout(false);
            this.pnlAsSignalFollowed.ResumeLayout(false);
            this.grpASFSegnali.ResumeLayout(false);
            this.pnlAsOutputGas.ResumeLayout(false);
            this.pnlAsOutputGas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOGLiv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOGLiv1)).EndInit();
            this.grpAOGZone.ResumeLayout(false);
            this.pnlAsTimerMask.ResumeLayout(false);
            this.grpATMTimers.ResumeLayout(false);
            this.pnlAsEquationMask.ResumeLayout(false);
            this.grpAEMEquations.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
