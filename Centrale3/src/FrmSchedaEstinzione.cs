/*
 * Edits one configuration record in the shared RAM tag, `_Tag_Ram.SchedaEstinz` plus
 * `Centrale.LockTime`, by mapping it to and from the form's controls. StructToForm spreads the
 * four zone bytes over the checklist, the timing values over the numeric boxes and the `Mode` byte
 * over three radio groups; FormToStruct packs them back the same way. Load runs CaricaLingua, then
 * Inizializza, then StructToForm; closing the form runs FormToStruct. The toolbar buttons read the
 * record from the device through `Comm` and redisplay it, write it after packing the form, or pack
 * it and open a print dialog.
 */
using System;
using System.Windows.Forms;

using myLib;

namespace Centrale3
{
    public partial class FrmSchedaEstinzione : System.Windows.Forms.Form
    {
  
        /// <summary>
        /// Keeps the shared RAM tag, the global data (which holds the string table) and the
        /// customer record in fields, then builds the controls; nothing is loaded into them until
        /// the Load event.
        /// </summary>
        public FrmSchedaEstinzione(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }
        /// <summary>
        /// Tells whether zone `idZona` is ticked in the stored zone bytes, eight zones per byte.
        /// For example, zone 10 falls in 8..15, so it reads `ZoneBlock_2` at bit 10 % 8 = 2. An id
        /// above 31 matches no range, so it is tested against a mask of 0.
        /// </summary>
        private bool IsBitMaskSet(byte idZona)
        {
            byte mask = 0;

            if ((idZona >= 0) && (idZona <= 7)) mask = _Tag_Ram.SchedaEstinz.ZoneBlock_1;
            if ((idZona > 7) && (idZona <= 15)) mask = _Tag_Ram.SchedaEstinz.ZoneBlock_2;
            if ((idZona > 15) && (idZona <= 23)) mask = _Tag_Ram.SchedaEstinz.ZoneBlock_3;
            if ((idZona > 23) && (idZona <= 31)) mask = _Tag_Ram.SchedaEstinz.ZoneBlock_4;

            int i = idZona % 8;
            return general.IsBitSet(mask, Convert.ToByte(i));
        }
        /// <summary>
        /// Builds a 36-slot address table, filled with 255 where there is no address. Slots 0..3
        /// always hold 0..3. Each of `BusConfig` bits 4..7 that is set appends eight consecutive
        /// addresses, starting at 4, 12, 20 or 28, packed after the last filled slot. With only bit
        /// 6 set, slots 4..11 hold 20..27 and the rest stay 255. With all four bits set, 4 + 32 =
        /// 36 slots are filled exactly.
        /// </summary>
        private byte[] TrovaIndirizziZone()
        {
            byte[] indirizzi = new byte[36];
            byte i = 0;

            for (i = 0; i < indirizzi.Length; i++)
                indirizzi[i] = 255;  //255 nessun loop

            indirizzi[0] = 0;//loop 0
            indirizzi[1] = 1;
            indirizzi[2] = 2;
            indirizzi[3] = 3;
            i = 4;

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
                for (byte j = 0; j < 8; j++)
                {
                    indirizzi[i] = Convert.ToByte(4 + j);
                    i++;
                }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
                for (byte j = 0; j < 8; j++)
                {
                    indirizzi[i] = Convert.ToByte(12 + j);
                    i++;
                }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
                for (byte j = 0; j < 8; j++)
                {
                    indirizzi[i] = Convert.ToByte(20 + j);
                    i++;
                }
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
                for (byte j = 0; j < 8; j++)
                {
                    indirizzi[i] = Convert.ToByte(28 + j);
                    i++;
                }

            return indirizzi;

        }
        /// <summary>
        /// Packs the ticked state of the list items into four bytes. Item i goes to byte i / 8 at
        /// bit i % 8, so item 19 sets bit 3 of `Mask2`. All four bytes are zeroed first, so zones
        /// with no list item end up cleared. Items from index 32 onward are ignored.
        /// </summary>
        public void FormToStructZone(CheckedListBox clb, ref byte Mask0, ref byte Mask1, ref byte Mask2, ref byte Mask3)
        {
            int i = 0;

            Mask0 = Mask1 = Mask2 = Mask3 = 0;

            for (i = 0; i < clb.Items.Count; i++)
            {
                if ((i >= 0) && (i < 8)) Mask0 = general.SetBit(Mask0, Convert.ToByte(i), clb.GetItemChecked(i));
                if ((i >= 8) && (i < 16)) Mask1 = general.SetBit(Mask1, Convert.ToByte(i - 8), clb.GetItemChecked(i));
                if ((i >= 16) && (i < 24)) Mask2 = general.SetBit(Mask2, Convert.ToByte(i - 16), clb.GetItemChecked(i));
                if ((i >= 24) && (i < 32)) Mask3 = general.SetBit(Mask3, Convert.ToByte(i - 24), clb.GetItemChecked(i));
            }
        }
        /// <summary>
        /// Copies the control values into the record, narrowing each one to the field's type. Each
        /// control's Maximum keeps the value in range.
        /// </summary>
        public void FormToStruct()
        {
            FormToStructZone(clbZone, ref _Tag_Ram.SchedaEstinz.ZoneBlock_1, ref _Tag_Ram.SchedaEstinz.ZoneBlock_2, ref _Tag_Ram.SchedaEstinz.ZoneBlock_3, ref _Tag_Ram.SchedaEstinz.ZoneBlock_4);
            _Tag_Ram.SchedaEstinz.IDScheda = Convert.ToByte(nudIDProgr.Value);
            _Tag_Ram.Centrale.LockTime = Convert.ToByte(nudLockTime.Value);
            _Tag_Ram.SchedaEstinz.PreExtTime = Convert.ToUInt32(nudPreExtTime.Value);
            _Tag_Ram.SchedaEstinz.PreExtManTime = Convert.ToUInt32(nudPreExtManTime.Value);
            // Combo index 0 is stored as the marker `UInt16.MaxValue`, whatever duration the box
            // shows; StructToForm reads that marker back.
            if (cmbTipoOUT.SelectedIndex == 0)
                _Tag_Ram.SchedaEstinz.ExtintionTime = Convert.ToUInt16(UInt16.MaxValue);
            else
                _Tag_Ram.SchedaEstinz.ExtintionTime = Convert.ToUInt32(nudExtinctionTime.Value);
            _Tag_Ram.SchedaEstinz.ConfirmExt = Convert.ToUInt32(nudConfirmExt.Value);
            _Tag_Ram.SchedaEstinz.PausaFraScariche = Convert.ToUInt32(nudPausaFraScariche.Value);

            // `Mode` holds three two-bit fields: activation in bits 0–1, confirmation in bits 2–3
            // and the pressure input in bits 4–5. Each checked radio sets both bits of its pair.
            // Other bits of `Mode` are kept. If no radio in a group is checked, that pair is left
            // as it was.
            if (rdbActivationMode1.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 0, true);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 1, false);
            }
            if (rdbActivationMode2.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 0, false);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 1, false);
            }
            if (rdbActivationMode3.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 0, false);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 1, true);
            }
            // Pressure-input pair: mode 1 is 00, mode 2 is bit 4 alone, mode 3 is bit 5 alone.
            if (rdbPSMode1.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 4, false);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 5, false);
            }
            if (rdbPSMode2.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 4, true);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 5, false);
            }
            if (rdbPSMode3.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 4, false);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 5, true);
            }
            // Confirmation pair: mode 1 is bit 2 alone, mode 2 is bit 3 alone, mode 3 is 00.
            if (rdbConfirmMode1.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 2, true);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 3, false);
            }
            if (rdbConfirmMode2.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 2, false);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 3, true);
            }
            if (rdbConfirmMode3.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 2, false);
                _Tag_Ram.SchedaEstinz.Mode = general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 3, false);
            }


        }
        /// <summary>
        /// Fills the controls from the record. It needs the checklist and the combo already filled
        /// by Inizializza: with no combo items, setting SelectedIndex would throw.
        /// </summary>
        public void StructToForm()
        {
            // List index equals zone id, the same numbering CaricaCheckList uses when it adds one
            // item per zone.
            for (int i = 0; i < clbZone.Items.Count; i++)
                clbZone.SetItemChecked(i, IsBitMaskSet(Convert.ToByte(i)));

            // Setting a NumericUpDown value outside Minimum..Maximum throws. The catch then shows
            // Minimum instead, so a stored LockTime of 45 against a Maximum of 30 appears as 0.
            try
            { nudIDProgr.Value = _Tag_Ram.SchedaEstinz.IDScheda; }
            catch { nudIDProgr.Value = nudIDProgr.Minimum; }

            try
            { nudLockTime.Value = _Tag_Ram.Centrale.LockTime; }
            catch { nudLockTime.Value = nudLockTime.Minimum; }

            try
            { nudPreExtTime.Value = _Tag_Ram.SchedaEstinz.PreExtTime; }
            catch { nudPreExtTime.Value = nudPreExtTime.Minimum; }

            try
            { nudPreExtManTime.Value = _Tag_Ram.SchedaEstinz.PreExtManTime; }
            catch { nudPreExtManTime.Value = nudPreExtManTime.Minimum; }
            // ExtintionTime equal to UInt16.MaxValue is the marker for combo index 0, and
            // FormToStruct writes that same marker back, so the two methods must agree on it. Any
            // other value is shown as a duration on index 1, and a stored value outside the
            // control's Minimum..Maximum falls back to Minimum.
            if (_Tag_Ram.SchedaEstinz.ExtintionTime == UInt16.MaxValue)
            {
                cmbTipoOUT.SelectedIndex = 0;
                nudExtinctionTime.Value = 0;
            }
            else
            {
                cmbTipoOUT.SelectedIndex = 1;
                try
                { nudExtinctionTime.Value = _Tag_Ram.SchedaEstinz.ExtintionTime; }
                catch { nudExtinctionTime.Value = nudExtinctionTime.Minimum; }
            }
            try
            { nudConfirmExt.Value = _Tag_Ram.SchedaEstinz.ConfirmExt; }
            catch { nudConfirmExt.Value = nudConfirmExt.Minimum; }

            try
            { nudPausaFraScariche.Value = _Tag_Ram.SchedaEstinz.PausaFraScariche; }
            catch { nudPausaFraScariche.Value = nudPausaFraScariche.Minimum; }

            // Each radio is checked only for its exact bit pattern. A pair with both bits set, for
            // example bits 0 and 1, leaves its whole group unchecked; FormToStruct then keeps that
            // pattern unless the user picks a radio. Example: `Mode` 0x24 (bits 2 and 5) shows
            // activation mode 2, confirmation mode 1 and pressure mode 3.
            rdbActivationMode1.Checked = general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1);
            rdbActivationMode2.Checked = !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1);
            rdbActivationMode3.Checked = !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1);

            rdbPSMode1.Checked = !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5);
            rdbPSMode2.Checked = general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5);
            rdbPSMode3.Checked = general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4);

            rdbConfirmMode1.Checked = general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3);
            rdbConfirmMode2.Checked = !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3);
            rdbConfirmMode3.Checked = !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3);
        }
        /// <summary>
        /// Refills `cmb` from the global string table and selects `sel`. Passing -1 leaves nothing
        /// selected. An unknown `mode` keeps the existing items but still applies `sel`.
        /// </summary>
        private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
        {
            switch (mode)
            {
                case "STOPMODE":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(5220, _DatiGlobali.StringheGlobali, 100 + i));
                    }
                    break;
                // Item order sets the meaning of each index: index 0 maps to the `UInt16.MaxValue`
                // marker in FormToStruct and StructToForm, and index 1 is a duration in seconds.
                case "TIPOOUT":
                    cmb.Items.Clear();
                    cmb.Items.Add(StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali));
                    cmb.Items.Add(StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali));
                    break;
            }
            cmb.SelectedIndex = sel;

        }

        /// <summary>
        /// Recreates the list with one entry per zone, using the zone labels for indexes 0 up to
        /// `NZONE`−1.
        /// </summary>
        private void CaricaCheckList(string mode, ref CheckedListBox clb, int par0)
        {
            int i;

            switch (mode)
            {
                case "ZONE":
                    clb.Items.Clear();
                    for (i = 0; i < _Tag_Ram.NZONE; i++)
                        clb.Items.Add(_Tag_Ram.Zones[i].Label);
                    break;
            }
        }

        /// <summary>
        /// Replaces each caption and tooltip with entries from the global string table, looked up
        /// by numeric id and sub-index. The five second-unit labels share one entry.
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali);
            toolStripButton6.ToolTipText = StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali);
            grpZone.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 100);
            grpVarie.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 119);
            grpAttiv.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 121);
            grpIngressoPress.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 122);
            grpConfEst.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 123);
            lblIDProgr.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 101);
            lblReleasedTime.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 102);
            lblPreExtTime.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 103);
            lblPreExtManTime.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 104);
            lblExtinctionTime.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 106);
            lblDurata.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 126);
            lblConfirmExt.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 116);
            lblPausaFraScariche.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 117);
            lblUdm3.Text = lblUdm4.Text = lblUdm5.Text = lblUdm6.Text = lblUdm7.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127);
            lblUdm2.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 128);
            rdbActivationMode1.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 107);
            rdbActivationMode2.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 108);
            rdbActivationMode3.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 109);
            rdbPSMode1.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 110);
            rdbPSMode2.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 111);
            rdbPSMode3.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 112);
            rdbConfirmMode1.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 113);
            rdbConfirmMode2.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 114);
            rdbConfirmMode3.Text = StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 115);
        }
        /// <summary>
        /// After this, the combo has no selection, so the duration box is disabled until
        /// StructToForm picks an index.
        /// </summary>
        public void Inizializza()
        {
            CaricaCheckList("ZONE", ref clbZone, 0);
            CaricaCombo("TIPOOUT", ref cmbTipoOUT, -1);
            nudExtinctionTime.Enabled = cmbTipoOUT.SelectedIndex == 1;

        }

        #region Gestione Della Form

        /// <summary>
        /// The order matters: captions first, then the list and combo items, then the values that
        /// index into them.
        /// </summary>
        private void FrmSchedaEstinzione_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        /// <summary>
        /// Closing only packs the edits back into the shared RAM tag; nothing is sent to the device
        /// here.
        /// </summary>
        private void FrmSchedaEstinzione_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Only index 1 has a duration, so the box is enabled only there. This handler also runs
        /// when code sets SelectedIndex, as StructToForm does.
        /// </summary>
        private void cmbTipoOUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            nudExtinctionTime.Enabled = cmbTipoOUT.SelectedIndex == 1;
        }



        /// <summary>
        /// Reads the record from the device. `init_com_rw` returns 0 when the link opens; any other
        /// code goes to `err_manager`. On a failed read a message from the string table is shown.
        /// </summary>
        private  void toolStripButton1_Click(object sender, EventArgs e)
        {
            bool succ = false;
            int err = 0;
            Comm IO;

            IO = new Comm(_Tag_Ram, _DatiGlobali,ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;

            err = IO.init_com_rw();
            if (err == 0)
            {
                //leggo estinzione
                succ = IO.LeggiEstinzione(ref _Tag_Ram.SchedaEstinz, ref _Tag_Ram.Centrale, ref toolStripProgressBar1);
                if (!succ) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));

            }
            else
                general.err_manager(err, _DatiGlobali);


            // The cursor and button are restored and the link is closed whether or not the read
            // worked. StructToForm then shows whatever the record now holds.
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            IO.close();
            IO = null;
            StructToForm();

        }
        /// <summary>
        /// Packs the form into the record first, so the device receives the current edits. Errors
        /// are reported the same way as in the read handler.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool succ = false;
            int err = 0;
            Comm IO;
            FormToStruct();

            IO = new Comm(_Tag_Ram, _DatiGlobali,ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;

            err = IO.init_com_rw();
            if (err == 0)
            {
                //scrivo estinzione
                succ = IO.ScriviEstinzione(ref _Tag_Ram.SchedaEstinz, ref _Tag_Ram.Centrale, ref toolStripProgressBar1);
                if (!succ) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));

            }
            else
                general.err_manager(err, _DatiGlobali);


            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            IO.close();
            IO = null;
        }

        /// <summary>
        /// Packs the form first so the print dialog sees the current edits. The dialog opens
        /// modally with the "estinzione" key.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            FormToStruct();
            FrmStampe f = new FrmStampe(_Tag_Ram, _DatiGlobali,_Cliente, "", "estinzione");
            f.ShowDialog();

        }
        #endregion
    }
}
