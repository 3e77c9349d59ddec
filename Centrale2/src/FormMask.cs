/*
 * Dialog that lets the user edit a set of bit masks and an optional loop/point pair, exchanged
 * with the caller through public fields. The caller constructs it with the global RAM image and
 * the global data, sets the mask values and the Visualizza/Attiva/PointMask flags, then shows it.
 * FormMask_Load turns each mask into checked rows or pattern combo selections and narrows the
 * window to the visible columns. btOkCause_Click reverses that mapping, writing the controls back
 * into the same fields and setting DialogResult so the caller can read them. The RAM image
 * supplies the enrolled loops and devices for the combos, and the global data supplies every
 * localized text.
 */
#region Using directives

using System;            
using System.Data;
using System.Windows.Forms;

#endregion

namespace Centrale2
{
	public partial class FormMask : System.Windows.Forms.Form
	{

        #region // Dichiarazioni //

        /// <summary>
        /// Source of the loop labels, enrollment flags and device descriptions listed by
        /// riempiComboLoop and riempiComboPoint, indexed by panel number nCent.
        /// </summary>
        general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Holds StringheGlobali, the string table that every CercaStringa lookup in this form
        /// reads for localized labels and list rows.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Incoming and outgoing 16-bit event masks, one bit per AM_* event. mask belongs to the
		/// panel list, which is always loaded and read back. The others are loaded and rebuilt only
		/// when their Visualizza flag is set, so a hidden mask keeps the value the caller gave it.
		/// </summary>
		public ushort mask = 0;
        public ushort maskZona = 0;
        public ushort maskZonaSecondaria = 0;
        public ushort maskZonaAll = 0;
        /// <summary>
        /// Sixteen 2-bit fields: bits 31-30 belong to cmbPattern1, down to bits 1-0 for
        /// cmbPattern16. Each field holds a combo index from 0 to 3.
        /// </summary>
        public uint MaskPattern = 0;
        /// <summary>
        /// When non-empty, these replace the localized captions of the zone and secondary-zone
        /// columns during Load.
        /// </summary>
        public string labelZona  = "";
        public string labelRange = "";

        // eventi
        public byte AM_FireAlarm = 15  ;
        /// <summary>
        /// Bit positions inside the 16-bit masks, with fire alarm highest and test lowest. setMask
        /// adds rows in this descending order, so row n of a list stands for bit 15 - n.
        /// </summary>
        public byte AM_DoubleAlarm = 14  ;
        public byte AM_Evacuate = 13  ;
        public byte AM_Extinction = 12  ;
        public byte AM_InhibitExtinction = 11  ;
        public byte AM_ReleaseDoorHolder = 10  ;
        public byte AM_PreAlarm = 9  ;
        public byte AM_WaterFlow = 8  ;
        public byte AM_EarlyWarning = 7  ;
        public byte AM_Fault = 6  ;
        public byte AM_Supervisory = 5  ;
        public byte AM_Monitor = 4  ;
        public byte AM_FireDrill = 3  ;
        public byte AM_Voice = 2  ;
        public byte AM_Disable = 1  ;
        public byte AM_Test = 0  ;

        // visibilità
        public bool VisualizzaMaskZona = false;
        /// <summary>
        /// Each flag shows its column and also decides whether Load fills it and whether Ok
        /// rebuilds its mask.
        /// </summary>
        public bool VisualizzaMaskZonaSecondaria = false;
        public bool VisualizzaMaskZonaAll = false;
        public bool VisualizzaPattern = false;

        // attiva le mask
        public bool AttivaMaskZona = false;
        /// <summary>
        /// These flags only enable editing. A visible but disabled list is still read back on Ok
        /// and returns the loaded bits unchanged.
        /// </summary>
        public bool AttivaMaskZonaSecondaria = false;
        public bool AttivaMaskPanel = false;
        public bool AttivaMaskZonaAll = false;

        // Trigger rapido
        public byte nCent = 0;
        /// <summary>
        /// PointMask shows the loop and point combos. LoopTrigger and PointTrigger carry the
        /// selected loop index (255 for the first, non-loop entry) and the device index on panel
        /// nCent.
        /// </summary>
        public bool PointMask = false;
        public Byte LoopTrigger = 0;
        public Byte PointTrigger = 0;
        #endregion

        #region //Costruttore

        /// <summary>
        /// InitializeComponent must run before ImpostaLingua, so that the labels and the button
        /// exist when their texts are written.
        /// </summary>
        public FormMask(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
		{
			//
			// Il metodo InitializeComponents è richiesto per la finestra di progettazione Windows Form.
			//
			InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            ImpostaLingua();
		}
		#endregion

		// Eventi

        #region //Gestione form

        private void FormMask_Load(object sender, System.EventArgs e)
		{
            // The panel list is always rebuilt from mask, whatever the visibility flags say.
            setMask(ref ckbMaskCentrale, mask);
            ckbMaskZona.Visible = VisualizzaMaskZona;
            lblZona.Visible = ckbMaskZona.Visible;
            ckbMaskZonaSecondarie.Visible = VisualizzaMaskZonaSecondaria;
            lblZoneSecondarie.Visible = ckbMaskZonaSecondarie.Visible;
            ckbMaskAllZone.Visible = VisualizzaMaskZonaAll;
            lblAllZone.Visible = ckbMaskAllZone.Visible;
            panelPattern.Visible = VisualizzaPattern;

            if (!AttivaMaskPanel)
                ckbMaskCentrale.Enabled = false;
            if (!AttivaMaskZona)
                ckbMaskZona.Enabled = false;
            if (!AttivaMaskZonaSecondaria)
                ckbMaskZonaSecondarie.Enabled = false;
            if (!AttivaMaskZonaAll)
                ckbMaskAllZone.Enabled = false;


            if (VisualizzaMaskZona)
            {
                // An empty caption keeps the text set by ImpostaLingua.
                if (labelZona != "")
                    lblZona.Text = labelZona;
                setMask(ref ckbMaskZona, maskZona);
            }
            if (VisualizzaMaskZonaSecondaria)
            {
                if (labelRange != "")
                    lblZoneSecondarie.Text = labelRange;
                setMask(ref ckbMaskZonaSecondarie, maskZonaSecondaria);
            }
            if (VisualizzaMaskZonaAll)
            {
                setMask(ref ckbMaskAllZone, maskZonaAll);
            }

            if (VisualizzaPattern)
            {
                // j walks the combos from 1 to 16 while i walks the 2-bit fields from 15 down to
                // 0, so cmbPattern1 reads bits 31 and 30 and cmbPattern16 reads bits 1 and 0.
                // Example: MaskPattern 0x80000000 has bit 31 set and bit 30 clear, so cmbPattern1
                // gets index 2.
                int j = 1;
                for (int i = 15; i >= 0; i--)
                {
                    
                    // Find searches all descendants, which is needed because the combos sit inside
                    // panelPattern within groupBox1. A name that is not found just skips that
                    // field.
                    if (this.Controls.Find("cmbPattern" + j.ToString(), true).Length > 0)
                    {
                        ComboBox com = (ComboBox)this.Controls.Find("cmbPattern" + j.ToString(), true)[0];
                        // Refilling the four entries first makes indexes 0 to 3 valid before the
                        // selection is set.
                        riempiComboPattern(ref com);
                        bool bit1 = myLib.general.IsBitSet32(MaskPattern, (byte)(i * 2 + 1));
                        bool bit0 = myLib.general.IsBitSet32(MaskPattern, (byte)(i * 2));
                        byte valore = 0;
                        // The four branches amount to bit1 * 2 + bit0.
                        if (!bit1 && !bit0)
                            valore = 0;
                        else if (!bit1 && bit0)
                            valore = 1;
                        else if (bit1 && !bit0)
                            valore = 2;
                        else if (bit1 && bit0)
                            valore = 3;
                        com.SelectedIndex = valore;
                    }
                    j++;
                }
            }
            // The point combo is filled only for a nonzero PointTrigger. Otherwise it stays empty
            // until the user commits a loop choice in cmbLoop.
            if (PointMask)
            {
                cmbLoop.Visible = true;
                cmbPunto.Visible = true;
                lblLoop.Visible = true;
                lblPunto.Visible = true;

                riempiComboLoop(ref cmbLoop, nCent);
                cmbLoop.SelectedValue = LoopTrigger;

                if (PointTrigger > 0)
                {
                    riempiComboPoint(nCent, LoopTrigger, ref cmbPunto);
                    cmbPunto.SelectedValue = PointTrigger;
                }
            }

            // The designer width of 766 fits all four columns. This cascade narrows the group box
            // and the form, keeping a 30-pixel margin, and moves Ok to the right edge. With zone
            // hidden the width is 187 (panel only); with zone but no secondary it is 378; with
            // zone and secondary but neither all-zones nor pattern it is 574. Every other
            // combination keeps 766.
            if (VisualizzaMaskZona)
            {

                if (VisualizzaMaskZonaSecondaria)
                {
                    if (VisualizzaMaskZonaAll)
                    { }
                    else
                    {
                        if (VisualizzaPattern)
                        { }
                        else
                        {
                            groupBox1.Width = 574;
                            this.Width = groupBox1.Width + 30;
                            btOkCause.Left = 488;
                        }
                    }
                }
                else
                {
                    groupBox1.Width = 378;
                    this.Width = groupBox1.Width + 30;
                    btOkCause.Left = 293;
                }
            }
            else
            {
                groupBox1.Width = 187;
                this.Width = groupBox1.Width + 30;
                btOkCause.Left = 98;
            }
        }

        // Imposta la lingua
        private void ImpostaLingua()
        {
            // Called once from the constructor. Load may later override the zone captions and
            // hides the labels of hidden columns.
            lblCentrale.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 105, true);
            lblZona.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 115, true);
            lblZoneSecondarie.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 131, true);
            lblPattern.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 151, true);
            lblLoop.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 116, true);
            lblPunto.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 117, true);
            btOkCause.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 122, true);
            if (PointMask)
                lblAllZone.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 132, true);
            else
                lblAllZone.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 134, true);
        }

        //Loop
        public void riempiComboLoop(ref ComboBox cmb, byte nCent)
        {
            // Binds the combo to a fresh two-column table. The value column N° holds the loop
            // index as a string, and the Descrizione column is the text shown.
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn nomedr = new DataColumn("N°", Type.GetType("System.String"));
            DataColumn nomedi = new DataColumn("Descrizione", Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(nomedr);
            ds.Tables[0].Columns.Add(nomedi);

            // The 255 row comes first as a non-loop choice; riempiComboPoint returns an empty list
            // for it.
            ds.Tables[0].Rows.Add(255, myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 135, true));

            // Only enrolled loops among the 8 of panel nCent are listed, labelled one-based. Loop
            // index 2 shows as its label followed by 3, while its value stays 2.
            for (int i = 0; i < 8; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                {
                    ds.Tables[0].Rows.Add(i, _SP_RAMGlobale.Loops[nCent].Loop[i].Label + " " + (i + 1).ToString());
                }
            }
            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        public void riempiComboPoint(byte nCent, byte LoopNum, ref ComboBox cmb)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn nomedr = new DataColumn("N°", Type.GetType("System.String"));
            DataColumn nomedi = new DataColumn("Descrizione", Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(nomedr);
            ds.Tables[0].Columns.Add(nomedi);

            // For loop 255 the table keeps its columns but has no rows, so binding it clears the
            // point choices.
            if (LoopNum != 255)
            {
                // Device indexes 0 to 240 are scanned and only enrolled ones are kept. PadLeft
                // gives at least two digits, so device 7 shows as 07- and device 123 as 123-
                // before the description.
                for (int i = 0; i < 241; i++)
                {
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                    {
                        ds.Tables[0].Rows.Add(i, i.ToString().PadLeft(2, '0') + '-' + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione);
                    }
                }
            }
            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        // Fine Loop

        //Pattern
        public void riempiComboPattern(ref ComboBox cmb)
        {
            // Clearing first keeps the list at exactly four entries. Index 0 uses one string entry
            // and indexes 1 to 3 use another, numbered 02 to 04.
            cmb.Items.Clear();
            cmb.Items.Add("01 - " + myLib.StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali, 0, true));
            for (int i = 1; i < 4; i++)
            {
                cmb.Items.Add((i + 1).ToString().PadLeft(2, '0') + " - " + myLib.StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1));
            }
        }
        #endregion

        #region //Gestione Mask

        /// <summary>
        /// Rebuilds the list as 16 rows in AM_* order, from bit 15 down to bit 0, each checked when
        /// that bit of mask is set. btOkCause_Click relies on this fixed count and order. Example:
        /// mask 0x8001 checks the first row (fire alarm) and the last (test).
        /// </summary>
        private void setMask(ref CheckedListBox box, ushort mask)
		{
            box.Items.Clear();
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 136, true), myLib.general.IsBitSet16(mask, AM_FireAlarm));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 137, true), myLib.general.IsBitSet16(mask, AM_DoubleAlarm));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 138, true), myLib.general.IsBitSet16(mask, AM_Evacuate));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 139, true), myLib.general.IsBitSet16(mask, AM_Extinction));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 140, true), myLib.general.IsBitSet16(mask, AM_InhibitExtinction));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 141, true), myLib.general.IsBitSet16(mask, AM_ReleaseDoorHolder));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 142, true), myLib.general.IsBitSet16(mask, AM_PreAlarm));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 143, true), myLib.general.IsBitSet16(mask, AM_WaterFlow));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 144, true), myLib.general.IsBitSet16(mask, AM_EarlyWarning));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 145, true), myLib.general.IsBitSet16(mask, AM_Fault));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 146, true), myLib.general.IsBitSet16(mask, AM_Supervisory));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 147, true), myLib.general.IsBitSet16(mask, AM_Monitor));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 148, true), myLib.general.IsBitSet16(mask, AM_FireDrill));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 149, true), myLib.general.IsBitSet16(mask, AM_Voice));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 150, true), myLib.general.IsBitSet16(mask, AM_Disable));
            box.Items.Add(myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 151, true), myLib.general.IsBitSet16(mask, AM_Test));
        }

		/// <summary>
		/// The context menu is shared by all four lists, but this handler and deselezionaItem_Click
		/// change only ckbMaskCentrale.
		/// </summary>
		private void selezionaItem_Click(object sender, System.EventArgs e)
		{
			for(int i=0 ; i < ckbMaskCentrale.Items.Count ; i++)
			{
				ckbMaskCentrale.SetItemChecked(i, true);
			}
		}

		private void setMaskObj(ref CheckedListBox box)
		{
		}

		private void deselezionaItem_Click(object sender, System.EventArgs e)
		{
			for(int i=0 ; i < ckbMaskCentrale.Items.Count ; i++)
			{
				ckbMaskCentrale.SetItemChecked(i, false);
			}
		}

        private void btOkCause_Click(object sender, System.EventArgs e)
        {
            // Each mask is cleared before rebuilding, so only checked rows end up set and a
            // repeated call gives the same value. A row index converts back to a bit as Count - 1
            // - index: with 16 rows, checked row 0 sets bit 15 and row 15 sets bit 0.
            mask = 0;
            for (int i = 0; i < ckbMaskCentrale.CheckedItems.Count; ++i)
            {
                mask = myLib.general.SetBit16(mask, Convert.ToByte(ckbMaskCentrale.Items.Count - 1 - ckbMaskCentrale.CheckedIndices[i]), true);
            }
            if (VisualizzaMaskZona)
            {
                maskZona = 0;
                for (int i = 0; i < ckbMaskZona.CheckedItems.Count; ++i)
                {
                    maskZona = myLib.general.SetBit16(maskZona, Convert.ToByte(ckbMaskZona.Items.Count - 1 - ckbMaskZona.CheckedIndices[i]), true);
                }
            }
            if (VisualizzaMaskZonaSecondaria)
            {
                maskZonaSecondaria = 0;
                for (int i = 0; i < ckbMaskZonaSecondarie.CheckedItems.Count; ++i)
                {
                    maskZonaSecondaria = myLib.general.SetBit16(maskZonaSecondaria, Convert.ToByte(ckbMaskZonaSecondarie.Items.Count - 1 - ckbMaskZonaSecondarie.CheckedIndices[i]), true);
                }
            }
            if (VisualizzaMaskZonaAll)
            {
                maskZonaAll = 0;
                for (int i = 0; i < ckbMaskAllZone.CheckedItems.Count; ++i)
                {
                    maskZonaAll = myLib.general.SetBit16(maskZonaAll, Convert.ToByte(ckbMaskAllZone.Items.Count - 1 - ckbMaskAllZone.CheckedIndices[i]), true);
                }
            }
            if (VisualizzaPattern)
            {
                // Same combo-to-field mapping as Load, reversed: index 2 on cmbPattern1 sets bit
                // 31 and clears bit 30. Because MaskPattern starts at 0, a combo with no selection
                // (index -1) leaves its two bits clear, the same as index 0.
                MaskPattern = 0;
                int i = 1;
                for (int k = 15; k >= 0; k--)
                {
                    if (this.Controls.Find("cmbPattern" + i.ToString(), true).Length > 0)
                    {
                        ComboBox com = (ComboBox)this.Controls.Find("cmbPattern" + i.ToString(), true)[0];

                        if (com.SelectedIndex == 0)
                        {
                            MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2 + 1), false);
                            MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2), false);
                        }
                        else if (com.SelectedIndex == 1)
                        {
                            MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2 + 1), false);
                            MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2), true);
                        }
                        else
                            if (com.SelectedIndex == 2)
                            {
                                MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2 + 1), true);
                                MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2), false);
                            }
                            else
                                if (com.SelectedIndex == 3)
                                {
                                    MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2 + 1), true);
                                    MaskPattern = myLib.general.SetBit32(MaskPattern, Convert.ToByte(k * 2), true);
                                }
                    }
                    i++;
                }
            }
            if (PointMask)
            {
                // Convert.ToByte turns the string value back into a number. An empty or unselected
                // point combo gives a null SelectedValue, which converts to 0.
                LoopTrigger = Convert.ToByte(cmbLoop.SelectedValue);
                PointTrigger = Convert.ToByte(cmbPunto.SelectedValue);
            }
            // The dialog result, not Close, leaves the form and its public fields alive for the
            // caller to read the result (Hide alone leaves the other windows disabled under Mono).
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// Committing a loop rebinds the point list to that loop's enrolled devices; choosing the
        /// 255 entry empties it.
        /// </summary>
        private void cmbLoop_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            riempiComboPoint(nCent, Convert.ToByte(cmbLoop.SelectedValue), ref cmbPunto); 
        }

        /// <summary>
        /// Closing the window in any way, including after Ok, rebuilds the public fields from the
        /// controls. They therefore reflect the screen even when Ok was not pressed.
        /// </summary>
        private void FormMask_FormClosed(object sender, FormClosedEventArgs e)
        {
            btOkCause_Click(this, EventArgs.Empty);
        }
    }
}
