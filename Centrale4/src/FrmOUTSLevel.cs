/*
 * Edits one output entry of the shared RAM image, picked by _IDSLevelOUT, through a form that
 * shows one panel per output mode. On load it sets the localized texts, fills the combos and check
 * lists from the global string table, zone labels and equations, and then copies the entry into
 * the controls. Closing the form, saving or printing copies the controls back into the entry.
 * Flags and masks are packed with general.SetBit and read with general.IsBitSet, and zone rows
 * reach mask bits through an address table built from the bus configuration, which the zone list
 * must follow row for row. Toolbar buttons read from or write to the device through Comm, each
 * only after its lock code has been checked.
 */
using System;
using System.Windows.Forms;
using myLib;
using Centrale4;
using Infragistics.Win.UltraWinGrid;

namespace Centrale4
{
    public partial class FrmOUTSLevel : Form
    {
        /// <summary>
        /// Shared RAM image; the edited entry is SLevelOUT[_IDSLevelOUT], and Centrale.BusConfig,
        /// the zone, expansion and equation tables and Centrale.Blocco are read from it to build
        /// the lists and check the lock.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Global data: supplies the localized string table used by every CercaStringa call and the
        /// communication settings at CommSettings[3].
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Customer data: Modello picks 2 or 4 base zones, and the first three characters of
        /// Firmware pick the 1.0 or 2.0 variant of loading and saving.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Index of the edited entry in SLevelOUT; the device transfer uses this index plus 5 as
        /// its address.
        /// </summary>
        protected byte _IDSLevelOUT;

        /// <summary>
        /// Stores the arguments before InitializeComponent; no control is touched here, so all data
        /// work waits for the Load event.
        /// </summary>
        public FrmOUTSLevel(ref general.Tag_RAM_Globale RamGlobale,
                               ref globaldef.globaldatatype DatiGlob,
                               globaldef.globaldatatype.DatiAnagrafici Cliente,
                               byte IDSLevelOUT)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _IDSLevelOUT = IDSLevelOUT;
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: Inizializza fills the combos and check lists, and StructToForm then
        /// checks rows by index, so with empty lists its loops would check nothing.
        /// </summary>
        private void FrmOUTSLevel_Load(object sender, EventArgs e)
        {


            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// The combo index is the output mode 0..5, the same value stored in Mode and switched on
        /// when loading and saving.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostraPannelli(cmbMode.SelectedIndex);
        }

        /// <summary>
        /// Index 1 is the limited type with a duration; index 0 is fixed, saved as Endurance 255,
        /// so the duration box is disabled for it.
        /// </summary>
        private void cmbTipoOUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            nudDurata.Enabled = (cmbTipoOUT.SelectedIndex == 1);
        }

        /// <summary>
        /// Each close writes the controls back into the shared entry, even when nothing was edited.
        /// </summary>
        private void FrmOUTSLevel_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Builds the table that maps each row of the zone list to a zone address (bit position in
        /// the 5-byte zone mask); unused slots hold 0xFF.
        /// </summary>
        private byte[] TrovaIndirizziZone()
        {
            // 36 slots is enough for 4 base addresses plus 4 expansion blocks of 8.
            byte[] TabIndirizziZone = new byte[36];
            byte len = 0;

            byte i = 0;
            for (i = 0; i < TabIndirizziZone.Length; i++)
                TabIndirizziZone[i] = 0xFF;

            // The first four addresses are present, only the first two for model 0. For example,
            // on other models with only bus bits 4 and 6
            // set, the table is 0,1,2,3, then 4..11, then 20..27, and all later slots are 0xFF.
            TabIndirizziZone[0] = 0;
            TabIndirizziZone[1] = 1;
            TabIndirizziZone[2] = 2;
            TabIndirizziZone[3] = 3;
            // len is the next free slot; for model 0 the expansion addresses start at slot 2,
            // overwriting the preset addresses 2 and 3 when an expansion bit is set.
            len = (byte)(_Cliente.Modello == 0 ? 2 : 4);

            // BusConfig bits 4, 5, 6 and 7 each add a block of 8 addresses starting at 4, 12, 20
            // and 28, in that order, so the highest address is 35.
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[len] = Convert.ToByte(4 + i);
                    len++;
                }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[len] = Convert.ToByte(12 + i);
                    len++;
                }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[len] = Convert.ToByte(20 + i);
                    len++;
                }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[len] = Convert.ToByte(28 + i);
                    len++;
                }

            return TabIndirizziZone;
        }

        /// <summary>
        /// Writes the checked state of each list row into Mask at the bit of that row's zone
        /// address: byte address/8, bit address%8. For example, on a model other than 0 with only
        /// bus bit 5 set, row 4 maps to address 12 and sets Mask[1] bit 4. Rows are assumed to be
        /// in the same order as the address table, as the zone list is filled.
        /// </summary>
        public void FormToStructZone(CheckedListBox clb, ref Byte[] Mask)
        {
            int id = 0;
            Byte[] TabIndirizziZone = TrovaIndirizziZone();

            for (int i = 0; i < clb.Items.Count; i++)
            {
                // Addresses stop at 35, so Mask[4] only receives bits 0..3 here and its bits 5..7,
                // written by the callers, are not overwritten; 0xFF entries match no range and are
                // skipped.
                id = TabIndirizziZone[i];

                if (id >= 0 && id < 8) Mask[0] = general.SetBit(Mask[0], Convert.ToByte(id), clb.GetItemChecked(i));
                if (id >= 8 && id < 16) Mask[1] = general.SetBit(Mask[1], Convert.ToByte(id - 8), clb.GetItemChecked(i));
                if (id >= 16 && id < 24) Mask[2] = general.SetBit(Mask[2], Convert.ToByte(id - 16), clb.GetItemChecked(i));
                if (id >= 24 && id < 32) Mask[3] = general.SetBit(Mask[3], Convert.ToByte(id - 24), clb.GetItemChecked(i));
                if (id >= 32 && id < 40) Mask[4] = general.SetBit(Mask[4], Convert.ToByte(id - 32), clb.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Saves the zone-mask mode (0): AZMMask[4] bit 5 is the central option, bits 6 and 7
        /// encode the threshold (both clear for at least 1, bit 6 for at least 2, bit 7 for all),
        /// the zone rows go to AZMMask[0..4] and the signal rows to AZMMask[5].
        /// </summary>
        private void FormToStructOUT_SZON(ref general.T_OUT Out)
        {
            // The central option is a radio button in the same group as the three thresholds, so
            // when it is checked none of the threshold branches below runs and bits 6 and 7 keep
            // their prior values.
            Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)5, chkAZMCentrale.Checked);
            if (rbAZMAlmeno1.Checked)
            {
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)6, false); 
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)7, false);
            }
            if (rbAZMAlmeno2.Checked)
            {
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)6, true);
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)7, false);
            }

            if (rbAZMTutte.Checked)
            {
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)6, false);
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)7, true);
            } 

            FormToStructZone(clbAZMZone, ref Out.AZMMask);


            // Signal row i sets bit i of AZMMask[5]; the list has 8 rows, filling the byte.
            for (int i = 0; i < clbAZMSegnali.Items.Count; i++)
                Out.AZMMask[5] = general.SetBit(Out.AZMMask[5], Convert.ToByte(i), clbAZMSegnali.GetItemChecked(i));
        }

        /// <summary>
        /// All five panels share the same location and size in the designer, so hiding them all
        /// first leaves only the panel of the chosen mode visible. Modes 0 and 1 share the zone
        /// panel; mode 1 hides the signal group because its save and load methods do not handle
        /// AZMMask[5]. Any other index, such as -1, leaves every panel hidden.
        /// </summary>
        private void MostraPannelli(int indice)
        {
            pnlAsZoneMask.Visible = false;
            pnlAsExtinctionOutput.Visible = false;
            pnlAsSignalFollowed.Visible = false;
            pnlAsTimerMask.Visible = false;
            pnlAsEquationMask.Visible = false;
            
            switch (indice)
            {
                case 0:
                    pnlAsZoneMask.Visible = true;
                    grpAZMSegnali.Visible = true;
                    break;
                case 1:
                    pnlAsZoneMask.Visible = true;
                    grpAZMSegnali.Visible = false;
                    break;
                case 2:
                    pnlAsExtinctionOutput.Visible = true;
                    break;
                case 3:
                    pnlAsSignalFollowed.Visible = true;
                    break;
                case 4:
                    pnlAsTimerMask.Visible = true;
                    break;
                case 5:
                    pnlAsEquationMask.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Eseague la struttura dei parametri di uscita in funzione dello stato di visualizzazione grafica
        /// </summary>
        private void FormToStructOUT_ESCL(ref general.T_OUT Out)
        {
            // Same central and threshold encoding in AZMMask[4] and the same zone bits as mode 0,
            // but AZMMask[5] is not written, matching the hidden signal group.
            Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)5, chkAZMCentrale.Checked);
            if (rbAZMAlmeno1.Checked)
            {
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)6, false);
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)7, false);
            }
            if (rbAZMAlmeno2.Checked)
            {
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)6, true);
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)7, false);
            }

            if (rbAZMTutte.Checked)
            {
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)6, false);
                Out.AZMMask[4] = general.SetBit(Out.AZMMask[4], (byte)7, true);
            }

            FormToStructZone(clbAZMZone, ref Out.AZMMask);

        }

        /// <summary>
        /// Mode 2: row i of the signal list sets bit i of AEOSignals.
        /// </summary>
        private void FormToStructOUT_SEST(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbAEOSegnali.Items.Count; i++)
                Out.AEOSignals = general.SetBit(Out.AEOSignals, Convert.ToByte(i), clbAEOSegnali.GetItemChecked(i));
        }

        /// <summary>
        /// Mode 3: row i sets bit i of ASFollowed; the list has 3 rows for firmware 1.0 and 4
        /// otherwise.
        /// </summary>
        private void FormToStructOUT_STCE(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbASFSegnali.Items.Count; i++)
                Out.ASFollowed = general.SetBit(Out.ASFollowed, Convert.ToByte(i), clbASFSegnali.GetItemChecked(i));
        }

        /// <summary>
        /// Mode 4: each of the 8 timer rows sets the matching bit of ATMMask.
        /// </summary>
        private void FormToStructOUT_TIME(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbATMTimers.Items.Count; i++)
                Out.ATMMask = general.SetBit(Out.ATMMask, Convert.ToByte(i), clbATMTimers.GetItemChecked(i));
        }

        /// <summary>
        /// Mode 5: each of the 7 equation rows sets the matching bit of AEMMask.
        /// </summary>
        private void FormToStructOUT_EQUA(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbAEMEquations.Items.Count; i++)
                Out.AEMMask = general.SetBit(Out.AEMMask, Convert.ToByte(i), clbAEMEquations.GetItemChecked(i));
        }

        /// <summary>
        /// Saves the controls for firmware 1.0: flag bit 0 is the silenceable box, bit 1 the
        /// inverted box, and then only the helper for the selected mode writes its mask.
        /// </summary>
        public void FormToStruct_100()
        {

            general conv = new general();
            // The entry is passed to PulisciOUT before any field is set; after this, only the
            // fields of the selected mode are written.
            conv.PulisciOUT(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
            // A mode index of -1 (no selection) would make Convert.ToByte throw, so a mode must be
            // selected when saving.
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Mode = Convert.ToByte(cmbMode.SelectedIndex);
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, Convert.ToByte(0), chkTacitabile.Checked);
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, Convert.ToByte(1), chkInvertita.Checked);
            // Fixed type stores 255; limited type stores seconds divided by 5, e.g. 120 s becomes
            // 24. The box steps by 5 up to 600, giving stored values 0..120.
            if (cmbTipoOUT.SelectedIndex == 0) _Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance = 255;
            else _Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance = Convert.ToByte(nudDurata.Value / 5);

            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    FormToStructOUT_SZON(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 1:
                    FormToStructOUT_ESCL(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 2:
                    FormToStructOUT_SEST(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 3:
                    FormToStructOUT_STCE(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 4:
                    FormToStructOUT_TIME(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 5:
                    FormToStructOUT_EQUA(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
            }
        }

        /// <summary>
        /// Same as the 1.0 save, plus flag bit 2 from the pattern-on-output box; used for 2.0 and
        /// every other firmware code.
        /// </summary>
        public void FormToStruct_200()
        {

            general conv = new general();
            conv.PulisciOUT(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Mode = Convert.ToByte(cmbMode.SelectedIndex);
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, Convert.ToByte(0), chkTacitabile.Checked);
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, Convert.ToByte(1), chkInvertita.Checked);
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, Convert.ToByte(2), chkPatternSuUscita.Checked);
            if (cmbTipoOUT.SelectedIndex == 0) _Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance = 255;
            else _Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance = Convert.ToByte(nudDurata.Value / 5);

            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    FormToStructOUT_SZON(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 1:
                    FormToStructOUT_ESCL(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 2:
                    FormToStructOUT_SEST(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 3:
                    FormToStructOUT_STCE(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 4:
                    FormToStructOUT_TIME(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 5:
                    FormToStructOUT_EQUA(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
            }
        }

        /// <summary>
        /// Picks the save variant from the first three characters of Firmware, which must have at
        /// least three characters or Substring throws; only "1.0" uses the variant without flag bit
        /// 2.
        /// </summary>
        private void FormToStruct()
        {
            string Codice = _Cliente.Firmware.Substring(0, 3);
            switch (Codice)
            {
                case "1.0":
                    {
                        FormToStruct_100();
                        break;
                    }
                case "2.0":
                    {
                        FormToStruct_200();
                        break;
                    }
                default:
                    {
                        FormToStruct_200();
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads the saved zone bit for list row index by looking up its address in the table, then
        /// taking byte address/8 and bit address%8. For example, address 20 gives CampoGruppo 2 and
        /// bit 4 of AZMMask[2].
        /// </summary>
        private bool IsBitMaskSet(int index)
        {
            byte b;
            int CampoGruppo = 0;
            int Posizione = 0;
            Byte[] TabIndirizziZone = TrovaIndirizziZone();
            Posizione = TabIndirizziZone[index];

            // Addresses 0..7 leave CampoGruppo at 0, which is also the result for any value above
            // 39.
            CampoGruppo = 0;
            if (Posizione > 7 && Posizione <= 15) CampoGruppo = 1;
            if (Posizione > 15 && Posizione <= 23) CampoGruppo = 2;
            if (Posizione > 23 && Posizione <= 31) CampoGruppo = 3;
            if (Posizione > 31 && Posizione <= 39) CampoGruppo = 4;

            Posizione = Posizione % 8;
            b = _Tag_Ram.SLevelOUT[_IDSLevelOUT].AZMMask[CampoGruppo];
            return general.IsBitSet(b, Convert.ToByte(Posizione));
        }

        /// <summary>
        /// Loads mode 0: reverse of the zone-mask save, reading the central bit, the threshold
        /// bits, the zone rows and the 8 signal rows.
        /// </summary>
        private void StructToFormOUT_SZON(general.T_OUT Out)
        {
            chkAZMCentrale.Checked = general.IsBitSet(Out.AZMMask[4], (byte)5);
            // When the central bit is set the threshold radios are left alone, since checking the
            // central radio already cleared them. With bits 6 and 7 both set no threshold
            // condition holds, so each of the three radios is set to false.
            if (!chkAZMCentrale.Checked)
            {
                rbAZMAlmeno1.Checked = ((!general.IsBitSet(Out.AZMMask[4], (byte)6)) && (!general.IsBitSet(Out.AZMMask[4], (byte)7)));
                rbAZMAlmeno2.Checked = ((general.IsBitSet(Out.AZMMask[4], (byte)6)) && (!general.IsBitSet(Out.AZMMask[4], (byte)7)));
                rbAZMTutte.Checked = ((general.IsBitSet(Out.AZMMask[4], (byte)7)) && (!general.IsBitSet(Out.AZMMask[4], (byte)6)));
            }
            // Checking the central radio fires its handler, which clears and disables the zone
            // list, so zone rows are then loaded as unchecked.
            for (int i = 0; i < clbAZMZone.Items.Count; i++) clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
            for (int i = 0; i < clbAZMSegnali.Items.Count; i++) clbAZMSegnali.SetItemChecked(i, general.IsBitSet(Out.AZMMask[5], Convert.ToByte(i)));
        }

        /// <summary>
        /// Loads mode 1 like mode 0 but without the signal rows, matching its save.
        /// </summary>
        private void StructToFormOUT_ESCL(general.T_OUT Out)
        {
            chkAZMCentrale.Checked = general.IsBitSet(Out.AZMMask[4], (byte)5);
            if (!chkAZMCentrale.Checked)
            {
                rbAZMAlmeno1.Checked = ((!general.IsBitSet(Out.AZMMask[4], (byte)6)) && (!general.IsBitSet(Out.AZMMask[4], (byte)7)));
                rbAZMAlmeno2.Checked = ((general.IsBitSet(Out.AZMMask[4], (byte)6)) && (!general.IsBitSet(Out.AZMMask[4], (byte)7)));
                rbAZMTutte.Checked = ((general.IsBitSet(Out.AZMMask[4], (byte)7)) && (!general.IsBitSet(Out.AZMMask[4], (byte)6)));
            }

            for (int i = 0; i < clbAZMZone.Items.Count; i++) clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
        }

        /// <summary>
        /// Loads modes 2 to 5: row i of each list is checked when bit i of its byte is set.
        /// </summary>
        private void StructToFormOUT_SEST(general.T_OUT Out)
        {
            for (int i = 0; i < clbAEOSegnali.Items.Count; i++) clbAEOSegnali.SetItemChecked(i, general.IsBitSet(Out.AEOSignals, Convert.ToByte(i)));
        }

        private void StructToFormOUT_STCE(general.T_OUT Out)
        {
            for (int i = 0; i < clbASFSegnali.Items.Count; i++) clbASFSegnali.SetItemChecked(i, general.IsBitSet(Out.ASFollowed, Convert.ToByte(i)));
        }

        private void StructToFormOUT_TIME(general.T_OUT Out)
        {
            for (int i = 0; i < clbATMTimers.Items.Count; i++) clbATMTimers.SetItemChecked(i, general.IsBitSet(Out.ATMMask, Convert.ToByte(i)));
        }


        private void StructToFormOUT_EQUA(general.T_OUT Out)
        {
            for (int i = 0; i < clbAEMEquations.Items.Count; i++) clbAEMEquations.SetItemChecked(i, general.IsBitSet(Out.AEMMask, Convert.ToByte(i)));
        }

        /// <summary>
        /// gestisce la struttura dei parametri di uscita con il grafico
        /// </summary>
        public void StructToForm_100()
        {
            // Assigning the mode fires cmbMode_SelectedIndexChanged, which shows the matching
            // panel before the mode switch fills it.
            cmbMode.SelectedIndex = _Tag_Ram.SLevelOUT[_IDSLevelOUT].Mode;
            chkTacitabile.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, 0);
            chkInvertita.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, 1);

            // 255 marks a fixed output; any other value is in steps of 5 seconds, e.g. 24 shows
            // 120. Setting the type index also fires its handler, which enables the duration box
            // only for the limited type.
            if (_Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance == 255)
            {
                //Fisso
                cmbTipoOUT.SelectedIndex = 0;
                nudDurata.Value = 0;
            }
            else
            {
                //Limitata
                cmbTipoOUT.SelectedIndex = 1;
                // The box range is 0..600, so only stored values up to 120 fit.
                nudDurata.Value = _Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance * 5;
            }

            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    StructToFormOUT_SZON(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 1:
                    StructToFormOUT_ESCL(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 2:
                    StructToFormOUT_SEST(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 3:
                    StructToFormOUT_STCE(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 4:
                    StructToFormOUT_TIME(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 5:
                    StructToFormOUT_EQUA(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
            }
        }

        /// <summary>
        /// gestisce la struttura dei parametri di uscita con il grafico
        /// </summary>
        public void StructToForm_200()
        {
            // Same as the 1.0 load, adding the pattern-on-output box from flag bit 2.
            cmbMode.SelectedIndex = _Tag_Ram.SLevelOUT[_IDSLevelOUT].Mode;
            chkTacitabile.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, 0);
            chkInvertita.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, 1);
            chkPatternSuUscita.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Flags, 2);

            if (_Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance == 255)
            {
                //Fisso
                cmbTipoOUT.SelectedIndex = 0;
                nudDurata.Value = 0;
            }
            else
            {
                //Limitata
                cmbTipoOUT.SelectedIndex = 1;
                nudDurata.Value = _Tag_Ram.SLevelOUT[_IDSLevelOUT].Endurance * 5;
            }

            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    StructToFormOUT_SZON(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 1:
                    StructToFormOUT_ESCL(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 2:
                    StructToFormOUT_SEST(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 3:
                    StructToFormOUT_STCE(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 4:
                    StructToFormOUT_TIME(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
                case 5:
                    StructToFormOUT_EQUA(_Tag_Ram.SLevelOUT[_IDSLevelOUT]);
                    break;
            }
        }

        /// <summary>
        /// Load counterpart of FormToStruct with the same firmware selection; "1.0" skips flag bit
        /// 2.
        /// </summary>
        private void StructToForm()
        {
            string Codice = _Cliente.Firmware.Substring(0, 3);
            switch (Codice)
            {
                case "1.0":
                    {
                        StructToForm_100();
                        break;
                    }
                case "2.0":
                    {
                        StructToForm_200();
                        break;
                    }
                default:
                    {
                        StructToForm_200();
                        break;
                    }
            }
        }

        /// <summary>
        /// Reports which expansion cards are present from BusConfig bits 4..7 and names each one
        /// with the string 7002 plus the card number 1..4. Arguments of absent cards are not
        /// touched, so callers pass them initialized to false and empty.
        /// </summary>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1,
                                              ref bool EsisteScheda2,
                                              ref bool EsisteScheda3,
                                              ref bool EsisteScheda4,
                                              ref string NomeScheda1,
                                              ref string NomeScheda2,
                                              ref string NomeScheda3,
                                              ref string NomeScheda4)
        {
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
            {
                EsisteScheda1 = true;
                NomeScheda1 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
            }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
            {
                EsisteScheda2 = true;
                NomeScheda2 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
            }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
            {
                EsisteScheda3 = true;
                NomeScheda3 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
            }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
            {
                EsisteScheda4 = true;
                NomeScheda4 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
            }
        }

        /// <summary>
        /// Inizializza tutti i pannelli alla modalita di uscita
        /// </summary>
        private void ConfiguraPannelli()
        {
            // Each list is rebuilt from scratch; par0 only matters for the AISEGNALI case, and
            // every call here passes 0.
            CaricaCheckList("AZMSEGNALI", ref clbAZMSegnali, 0);
            CaricaCheckList("AZMZONE", ref clbAZMZone, 0);
            CaricaCheckList("AEOSEGNALI", ref clbAEOSegnali, 0);
            CaricaCheckList("ASFSEGNALI", ref clbASFSegnali, 0);
            CaricaCheckList("ATMTIMERS", ref clbATMTimers, 0);
            CaricaCheckList("AEMEQUATIONS", ref clbAEMEquations, 0);
        }

        /// <summary>
        /// Rebuilds the given checked list from mode: most rows come from the string table at a
        /// fixed group and index 100+i, the zone rows from zone labels and the equation rows from
        /// equation descriptions. Unknown modes map to -1 and change nothing.
        /// </summary>
        private void CaricaCheckList(string mode, ref CheckedListBox clb, int par0)
        {
            int iCaso;
            byte NumeroProgrammabili;
            bool EsisteScheda1 = false;
            bool EsisteScheda2 = false;
            bool EsisteScheda3 = false;
            bool EsisteScheda4 = false;
            bool Visualizza;

            string NomeScheda1 = "";
            string NomeScheda2 = "";
            string NomeScheda3 = "";
            string NomeScheda4 = "";
            int i;

            switch (mode)
            {
                case "AISEGNALI": iCaso = 0; break;
                case "AINAC": iCaso = 1; break;
                case "AIACTION": iCaso = 2; break;
                case "AZMSEGNALI": iCaso = 3; break;
                case "AZMZONE": iCaso = 4; break;
                case "AEOSEGNALI": iCaso = 5; break;
                case "ASFSEGNALI": iCaso = 6; break;
                case "ATMTIMERS": iCaso = 7; break;
                case "AEMEQUATIONS": iCaso = 8; break;
                default: iCaso = -1; break;
            }

            switch (iCaso)
            {
                case 0:
                    clb.Items.Clear();

                    // Builds up to 4 rows prefixed with their two-digit number; par0 hides some of
                    // them, e.g. par0 0 hides row 0 and shows 01, 02, 03. Row positions then no
                    // longer match the numbers.
                    for (i = 0; i < 4; i++)
                    {
                        Visualizza = true;

                        switch (par0)
                        {
                            case 0: if (i == 0) Visualizza = false; break;
                            case 1: if (i == 1 || i == 2) Visualizza = false; break;
                            case 2: if (i == 0 || i == 1 || i == 2) Visualizza = false; break;
                            case 3: if (i == 0 || i == 1 || i == 2) Visualizza = false; break;
                            case 4: if (i == 0) Visualizza = false; break;
                            case 5: if (i == 0 || i == 1 || i == 2) Visualizza = false; break;
                            case 6: if (i == 0 || i == 1 || i == 2) Visualizza = false; break;
                        }

                        if (Visualizza) clb.Items.Add(i.ToString("00") + "-" + StringheFunct.CercaStringa(7100, _DatiGlobali.StringheGlobali, 100 + i, true));
                        Visualizza = true;
                    }
                    break;
                case 1:
                    clb.Items.Clear();
                    clb.Items.Add(StringheFunct.CercaStringa(7102, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case 2:
                    clb.Items.Clear();
                    for (i = 0; i < 6; i++) clb.Items.Add(StringheFunct.CercaStringa(7104, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case 3:
                    clb.Items.Clear();
                    for (i = 0; i < 8; i++) clb.Items.Add(StringheFunct.CercaStringa(7091, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case 4:
                    clb.Items.Clear();
                    // Model 0 has 2 base zones, other models have 4. The address table reserves
                    // the same number of rows, so the expansion rows follow the base rows.
                    if (_Cliente.Modello == 0)
                        NumeroProgrammabili = 2;
                    else NumeroProgrammabili = 4;
                    // Rows come from the same BusConfig bits and in the same order as
                    // TrovaIndirizziZone, which is what lets row i map to table entry i when
                    // saving and loading; changing either side alone would put zone bits in the
                    // wrong place.
                    for (i = 0; i < NumeroProgrammabili; i++) clb.Items.Add(_Tag_Ram.ZoneBase[i].Label);
                    VerificaSchedeEspanzione(ref EsisteScheda1, ref EsisteScheda2, ref EsisteScheda3, ref EsisteScheda4, ref NomeScheda1, ref NomeScheda2, ref NomeScheda3, ref NomeScheda4);
                    if (EsisteScheda1) for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp1[i].Label);
                    if (EsisteScheda2) for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp2[i].Label);
                    if (EsisteScheda3) for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp3[i].Label);
                    if (EsisteScheda4) for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp4[i].Label);
                    break;
                case 5:
                    clb.Items.Clear();
                    for (i = 0; i < 6; i++) clb.Items.Add(StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case 6:
                    clb.Items.Clear();
                    // The list of followed signals has 3 rows for firmware 1.0 and 4 for any other
                    // code.
                    string Codice = _Cliente.Firmware.Substring(0, 3);
                    switch (Codice)
                    {
                        case "1.0":
                            {
                                NumeroProgrammabili = 3;
                                break;
                            }
                        case "2.0":
                            {
                                NumeroProgrammabili = 4;
                                break;
                            }
                        default:
                            {
                                NumeroProgrammabili = 4;
                                break;
                            }
                    }
                    for (i = 0; i < NumeroProgrammabili; i++) clb.Items.Add(StringheFunct.CercaStringa(7098, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case 7:
                    clb.Items.Clear();
                    // Timer rows read as string 5197 followed by 1..8.
                    for (i = 0; i < 8; i++) clb.Items.Add(StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1).ToString());
                    break;
                case 8:
                    clb.Items.Clear();
                    // Rows are the descriptions of the first 7 equations.
                    for (i = 0; i < 7; i++) clb.Items.Add(_Tag_Ram.Equazioni[i].Descrizione);
                    break;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="cmb"></param>
        /// <param name="sel"></param>
        private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
        {
            // Fills a combo for the given mode and selects sel; -1 leaves it with no selection.
            // For MODE the six rows match modes 0..5, and for TIPOOUT row 0 is fixed and row 1
            // limited.
            int i;
            switch (mode)
            {
                case "MODE":
                    cmb.Items.Clear();
                    for (i = 0; i < 6; i++) cmb.Items.Add(StringheFunct.CercaStringa(7110, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case "TIPOOUT":
                    cmb.Items.Clear();
                    cmb.Items.Add(StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true));
                    cmb.Items.Add(StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case "AIESTINZIONE":
                    cmb.Items.Clear();
                    for (i = 0; i < 6; i++) cmb.Items.Add(StringheFunct.CercaStringa(7105, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
            }
            cmb.SelectedIndex = sel;
        }

        /// <summary>
        /// Replaces every designer placeholder text with a localized string; the three panels of
        /// signals share string 7096.
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton6.ToolTipText = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
            lblMode.Text = StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali, 0, true);
            grpOUT.Text = StringheFunct.CercaStringa(7082, _DatiGlobali.StringheGlobali, 0, true);
            lblTipoOUT.Text = StringheFunct.CercaStringa(7087, _DatiGlobali.StringheGlobali, 0, true);
            lblDurata.Text = StringheFunct.CercaStringa(7023, _DatiGlobali.StringheGlobali, 0, true);
            lblUDM1.Text = StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            chkTacitabile.Text = StringheFunct.CercaStringa(7088, _DatiGlobali.StringheGlobali, 0, true);
            chkInvertita.Text = StringheFunct.CercaStringa(7089, _DatiGlobali.StringheGlobali, 0, true);
            rbAZMAlmeno1.Text = StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali, 0, true);
            rbAZMAlmeno2.Text = StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali, 0, true);
            rbAZMTutte.Text = StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali, 0, true);
            chkAZMCentrale.Text = StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true);
            grpAZMSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali, 0, true);
            grpAZMZone.Text = StringheFunct.CercaStringa(7038, _DatiGlobali.StringheGlobali, 0, true);
            grpAEOSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali, 0, true);
            grpASFSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali, 0, true);
            grpATMTimers.Text = StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true);
            grpAEMEquations.Text = StringheFunct.CercaStringa(7057, _DatiGlobali.StringheGlobali, 0, true);
            chkPatternSuUscita.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 104, true);
        }

        /// <summary>
        /// Combos start with no selection, so the duration box starts disabled and no panel shows
        /// until StructToForm sets the mode.
        /// </summary>
        public void Inizializza()
        {
            CaricaCombo("MODE", ref cmbMode, -1);
            CaricaCombo("TIPOOUT", ref cmbTipoOUT, -1);
            nudDurata.Enabled = (cmbTipoOUT.SelectedIndex == 1);
            ConfiguraPannelli();
            // The pattern-on-output box is shown only for firmware code "2.0"; "1.0" and any other
            // code hide it.
            string Codice = _Cliente.Firmware.Substring(0, 3);
            switch (Codice)
            {
                case "1.0":
                    {
                        chkPatternSuUscita.Visible = false;
                        break;
                    }
                case "2.0":
                    {
                        chkPatternSuUscita.Visible = true;
                        break;
                    }
                default:
                    {
                        chkPatternSuUscita.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads the entry from the device and refreshes the form; the button is disabled meanwhile
        /// to prevent a second click starting another transfer.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = false;
            // err_manager judges the lock-check result; only on success does the read proceed.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// Saves the controls into the entry and writes it to the device, again only after the lock
        /// check passes.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Opens the port, reads the device lock code and returns 0 when it is "0000" or equals
        /// Centrale.Blocco, -6 for any other code, -1 when the port fails to open, and the init
        /// error code when err_manager rejects it.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string blocco;
            int ret = -1;

            Comm comTX = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            if (comTX.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ris = comTX.init_com_rw(1, true, _Cliente.Modello);

                if (!general.err_manager(ris, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    comTX.close();
                    return ris;
                }

                blocco = comTX.LeggiBlocco();
                comTX.close();
                if (blocco == "0000") ret = 0;
                else if (blocco == _Tag_Ram.Centrale.Blocco) ret = 0;
                else ret = -6;
            }
            return ret;
        }

        /// <summary>
        /// Reads entry _IDSLevelOUT from the device at address _IDSLevelOUT + 5 into the shared RAM
        /// image, showing string 174 if the read fails. The port is closed on every path after
        /// opening.
        /// </summary>
        private void FromCom()
        {
            Comm comTX = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            if (comTX.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ris = comTX.init_com_rw(1, true, _Cliente.Modello);
                bool result = false;

                if (!general.err_manager(ris, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    comTX.close();
                    return;
                }

                result = comTX.LeggiOUT(0, ref _Tag_Ram.SLevelOUT[_IDSLevelOUT], _IDSLevelOUT + 5, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);

                comTX.close();
                if (!result) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the entry to the device at address _IDSLevelOUT + 5. For connection type 2 the
        /// write is wrapped between commands 6 and 7; string 174 is shown when the write fails.
        /// </summary>
        private void ToCom()
        {
            bool result = false;
            Comm comTX = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            if (comTX.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ris = comTX.init_com_rw(1, true, _Cliente.Modello);
                bool risScrittura = false;

                if (!general.err_manager(ris, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    comTX.close();
                    return;
                }
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    result = comTX.InviaComando(6, 0, 0);
                risScrittura = comTX.ScriviOUT(0, _Tag_Ram.SLevelOUT[_IDSLevelOUT], _IDSLevelOUT + 5, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    result = comTX.InviaComando(7, 0, 0);
                comTX.close();
                if (!risScrittura) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Saves the controls first so the print form, opened modally, sees the current edits.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            FormToStruct();
            FrmStampe Stampe = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "uscitesmartlevel");
            Stampe.ShowDialog();
        }

        /// <summary>
        /// Selecting the central radio clears and disables every zone row; when another radio takes
        /// its place, the list is enabled again but the cleared rows are not restored.
        /// </summary>
        private void chkAZMCentrale_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAZMCentrale.Checked)
            {
                for (int i = 0; i < clbAZMZone.Items.Count; i++)
                {
                    clbAZMZone.SetItemChecked(i, false);
                }
                clbAZMZone.Enabled = false;
            }
            else
            {
                clbAZMZone.Enabled = true;
            }
        }
    }
}
