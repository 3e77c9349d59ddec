/*
 * Edits the programming of the output circuits of one panel: either the panel's own outputs or
 * those of a station, held in the shared RAM structure. Before the form is shown, the caller sets
 * nCent, TipoForm ("Nac", "StazAlim" or "StazEsti") and, for stations, nStaz. FormNac_Load fills
 * the lookup combos from zone, group, loop and device labels, builds the signal grid and loads
 * output 0. UnaUscitaNacToForm unpacks one output record into the controls, and FormToUnaUscitaNac
 * packs the controls back into bit fields and stores the record in the slot it came from.
 * nacSelect names the output on screen, so selecting another output in dgNac or with a selector
 * button, or closing the form, first saves the output being shown.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using myLib;

#endregion
namespace Centrale2
{
    public partial class FormNac : Form
    {
        // pubblica 
        public byte nCent = 0;
        /// <summary>
        /// Index of the output currently shown in the controls; 255 means none yet, and
        /// FormNac_Load sets it to 0 after loading the first output.
        /// </summary>
        public byte nacSelect = 255;
        /// <summary>
        /// Output last written by dgNac_SelectionChanged, used there to skip a second save of the
        /// same output; 255 until the first save.
        /// </summary>
        public byte lastSave = 255;
        /// <summary>
        /// Selects which record set is edited: "Nac" for the panel outputs, "StazAlim" or
        /// "StazEsti" for a station's outputs. Any other value leaves the signal grid without rows
        /// and the grid of outputs unfilled.
        /// </summary>
        public string TipoForm = "";
        /// <summary>
        /// Station index, read only when TipoForm is "StazAlim" or "StazEsti"; it must be set
        /// before the form loads.
        /// </summary>
        public byte nStaz = 255;
        // privata
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        // costanti
        private const byte T_PointOutPutOption_Inverted = 0;                // bit0 se abilitato uscita invertita (default: uscita diretta)
        private const byte T_PointOutPutOption_NoTacitabile = 1;            // bit1 se abilitato uscita non tacitabile (default uscita tacitabile)

        /// <summary>
        /// Bit positions in FollowSignal: bits 3 to 6 are driven by the four checkboxes of
        /// groupSpecial.
        /// </summary>
        private const byte T_OutputSignal_FollowDay = 6;                    // segue abilitazione modo giorno
        private const byte T_OutputSignal_FollowReset = 5;                  // segue riarmo in corso
        private const byte T_OutputSignal_FollowSilence = 4;                // segue silenzio sirene
        private const byte T_OutputSignal_FollowRecognize = 3;              // segue attesa ripristino
        /// <summary>
        /// Bit positions for group activation; the chosen groups themselves are stored as indexes
        /// in Group1, Group2 and Group3.
        /// </summary>
        private const byte T_OutputSignal_OnByGroup1 = 2;                   // ON quando attivazione gruppo 1
        private const byte T_OutputSignal_OnByGroup2 = 1;                   // ON quando attivazione gruppo 2
        private const byte T_OutputSignal_OnByGroup3 = 0;                   // ON quando attivazione gruppo 3

        /// <summary>
        /// Number of each group's 2-bit field in GroupPattern: field n occupies bits 2n and 2n+1,
        /// as packed by FormToUnaUscitaNac.
        /// </summary>
        private const byte T_GroupPattern_PatGroup1 = 0;                    // Pattern default per i gruppi proveniente dai punti (Punto->PtoOut.GrpMask/PtoOut.GrpPattern)
        private const byte T_GroupPattern_PatGroup2 = 1;                    // Pattern default per i gruppi proveniente dai punti (Punto->PtoOut.GrpMask/PtoOut.GrpPattern)
        private const byte T_GroupPattern_PatGroup3 = 2;                    // Pattern default per i gruppi proveniente dai punti (Punto->PtoOut.GrpMask/PtoOut.GrpPattern)


        #region "init"

        /// <summary>
        /// The controls must exist before any handler runs, so InitializeComponent comes first; the
        /// two structures are stored for use by every fill, load and save method.
        /// </summary>
        public FormNac(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }

        /// <summary>
        /// Binds cmb to a table with a leading "Nessuna" row of value "-1", followed by one row per
        /// zone (0 to 239) labelled from the zone list of panel nCent. Values are held as strings
        /// because column N is typed String. Because "-1" fails byte.TryParse, the first row is
        /// what FormToUnaUscitaNac saves as 255.
        /// </summary>
        public void riempiComboZone(ref ComboBox cmb)
        {
            // Ciclo per crezione Dataset
            DataSet ds = new DataSet();

            ds.Tables.Add();

            DataColumn dcN = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            object[] objArray = new object[2];
            objArray[0] = -1;
            objArray[1] = "Nessuna";
            ds.Tables[0].Rows.Add(objArray);
            // The zone count is fixed at 240, so the value range in the combo is 0..239.
            for (int i = 0; i < 240; i++)
            {
                object[] obj = new object[2];
                obj[0] = i;
                obj[1] = _SP_RAMGlobale.Zone[nCent].Zona[i].Label;
                ds.Tables[0].Rows.Add(obj);
            }

            // DataSource is set before DisplayMember and ValueMember; SelectedValue then yields
            // the N string of the chosen row.
            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N";
        }

        /// <summary>
        /// Same layout as riempiComboZone, but for 64 groups (values 0..63) with a "Nessuno" first
        /// row of value "-1".
        /// </summary>
        public void riempiComboGruppi(ref ComboBox cmb)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dcN = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            object[] objArray = new object[2];
            objArray[0] = -1;
            objArray[1] = "Nessuno";
            ds.Tables[0].Rows.Add(objArray);
            for (int i = 0; i < 64; i++)
            {
                object[] obj = new object[2];
                obj[0] = i;
                obj[1] = _SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Label;
                ds.Tables[0].Rows.Add(obj);
            }

            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N";
        }

        /// <summary>
        /// Lists only loops whose Status.Enrolled is true, so the combo row position need not equal
        /// the loop number. The value keeps the loop index 0..7, while the text adds the label and
        /// the 1-based number: loop index 2 shows as its label followed by " 3".
        /// </summary>
        public void riempiComboLoop(ref ComboBox cmb)
        {
            DataSet ds = new DataSet();

            ds.Tables.Add();
            DataColumn dcN = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            object[] objArray = new object[2];
            objArray[0] = -1;
            objArray[1] = "Nessuno";
            ds.Tables[0].Rows.Add(objArray);
            for (int i = 0; i < 8; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled == true)
                {
                    object[] obj = new object[2];
                    obj[0] = i;
                    obj[1] = _SP_RAMGlobale.Loops[nCent].Loop[i].Label + " " +(i+1).ToString();
                    ds.Tables[0].Rows.Add(obj);
                }
            }


            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N";
        }

        /// <summary>
        /// Fills the point combo for loop LoopNum with devices 0..240 (241 slots) whose presente
        /// flag is 1. The value is the device index, which FormToUnaUscitaNac saves as
        /// PointTrigger. LoopNum must be a valid loop index; the caller passes 255 only after
        /// checking for it.
        /// </summary>
        public void riempiComboPunti(ref ComboBox cmb, byte LoopNum)
        {
            DataSet ds = new DataSet();

            ds.Tables.Add();
            DataColumn dcN = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            object[] objArray = new object[2];
            objArray[0] = -1;
            objArray[1] = "Nessuno";
            ds.Tables[0].Rows.Add(objArray);
            for (int i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].presente == 1)
                {
                    object[] obj = new object[2];
                    obj[0] = i;
                    obj[1] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione;
                    ds.Tables[0].Rows.Add(obj);
                }
            }
            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N";
        }

        /// <summary>
        /// Builds the four pattern choices of the signal grid's pattern column. Every item must
        /// start with a two-digit number 01..04, because FormToUnaUscitaNac reads the first two
        /// characters and subtracts 1 to get the 2-bit code. For example, "03 - ..." gives code 2.
        /// </summary>
        public void riempiComboPatternGrid()
        {
            PatternColumn.Items.Clear();
            // Riempio i pattern di punto
            PatternColumn.Items.Add("01 - " + StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali));
            // Items 2 to 4 get the numbers 02, 03 and 04 and repeat that number after the label
            // text.
            for (int i = 1; i < 4; i++)
            {
                PatternColumn.Items.Add((i + 1).ToString().PadLeft(2, '0') + " - " + StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());
            }
        }

        /// <summary>
        /// Gives each group pattern combo the same four items, so SelectedIndex 0..3 is the 2-bit
        /// code packed into GroupPattern.
        /// </summary>
        public void ImpostaComboPattern()
        {
            cmbPattern1.Items.Clear();
            cmbPattern2.Items.Clear();
            cmbPattern3.Items.Clear();
            // Riempio i pattern di punto
            cmbPattern1.Items.Add("01 - " + StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali));
            cmbPattern2.Items.Add("01 - " + StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali));
            cmbPattern3.Items.Add("01 - " + StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali));
            for (int i = 1; i < 4; i++)
            {
                cmbPattern1.Items.Add((i + 1).ToString().PadLeft(2, '0') + " - " + StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());
                cmbPattern2.Items.Add((i + 1).ToString().PadLeft(2, '0') + " - " + StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());
                cmbPattern3.Items.Add((i + 1).ToString().PadLeft(2, '0') + " - " + StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());
            }

        }

        /// <summary>
        /// The order here matters: the combos must be filled before any record is loaded, because
        /// UnaUscitaNacToForm selects items by value. impostaLingua rebuilds the signal rows, which
        /// the load then writes into.
        /// </summary>
        private void FormNac_Load(object sender, EventArgs e)
        {
            // Leggo i nomi da uscita nac
            txtNac1.Text = _SP_RAMGlobale.Nacs[nCent].Nac[0].Descrizione;
            txtNac1.Enabled = false;
            btNac1.Tag = "0";
            txtNac2.Text = _SP_RAMGlobale.Nacs[nCent].Nac[1].Descrizione;
            btNac2.Tag = "1";
            txtNac2.Enabled = false;
            txtNac3.Text = _SP_RAMGlobale.Nacs[nCent].Nac[2].Descrizione;
            btNac3.Tag = "2";
            txtNac3.Enabled = false;
            // riempio combo
            riempiComboZone(ref cmbZona);
            // Index 0 is the "none" row added by each fill method.
            cmbZona.SelectedIndex = 0;
            riempiComboZone(ref cmbZonaDal);
            cmbZonaDal.SelectedIndex = 0;
            riempiComboZone(ref cmbZonaAl);
            cmbZonaAl.SelectedIndex = 0;

            riempiComboGruppi(ref cmbGruppo1);
            cmbGruppo1.SelectedIndex = 0;
            riempiComboGruppi(ref cmbGruppo2);
            cmbGruppo2.SelectedIndex = 0;
            riempiComboGruppi(ref cmbGruppo3);
            cmbGruppo3.SelectedIndex = 0;

            // Binding cmbLoop raises cmbLoop_SelectedIndexChanged; the "-1" row does not parse as
            // a byte, so cmbPunto stays empty until a real loop is chosen.
            riempiComboLoop(ref cmbLoop);
            cmbLoop.SelectedIndex = 0;


            impostaLingua();
            ImpostaComboPattern();
            riempiComboPatternGrid();



            // Each mode binds dgNac to its own outputs (three for the panel and the supply
            // station, two for the other station) and loads output 0. The station modes hide the
            // pattern, option, special and timing controls, and FormToUnaUscitaNac zeroes the
            // pattern fields for them.
            if (TipoForm == "Nac")
            {
                RiempiNacs(ref dgNac, nCent);
                UnaUscitaNacToForm(0);
                this.groupBox2.Visible = false;
            }
            else if (TipoForm == "StazAlim")
            {
                RiempiStazAlim(ref dgNac, nCent);
                UnaUscitaNacToForm(0);
                this.groupBox2.Visible = true;
                this.groupBox2.Text = StringheFunct.CercaStringa(15002, _DatiGlobali.StringheGlobali, 101);
                this.txtNomeSheda.Text = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nStaz].Descrizione;
                this.dgSignalNac.Columns[1].Visible = false; // Pattern
                this.groupOption.Visible = false;
                this.groupSpecial.Visible = false;
                this.cmbTipo.Visible = false;
                this.lblTipo.Visible = false;
                this.txtEndurance.Visible = false;
                this.lblEndurance.Visible = false;
                this.cmbPattern1.Visible = false;
                this.cmbPattern2.Visible = false;
                this.cmbPattern3.Visible = false;
               

            }
            else if (TipoForm == "StazEsti")
            {
                RiempiStazEsti(ref dgNac, nCent);
                UnaUscitaNacToForm(0);
                this.groupBox2.Visible = true;
                this.groupBox2.Text = StringheFunct.CercaStringa(15002, _DatiGlobali.StringheGlobali);
                this.txtNomeSheda.Text = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nStaz].Descrizione;
                this.dgSignalNac.Columns[1].Visible = false; // Pattern
                this.groupOption.Visible = false;
                this.groupSpecial.Visible = false;
                this.cmbTipo.Visible = false;
                this.lblTipo.Visible = false;
                this.txtEndurance.Visible = false;
                this.lblEndurance.Visible = false;
                this.cmbPattern1.Visible = false;
                this.cmbPattern2.Visible = false;
                this.cmbPattern3.Visible = false;
            }

            // Sets the first size of the signal grid; the Resize and ResizeEnd handlers recompute
            // it later.
            dgSignalNac.Height = this.Height - 20;
            // Marks output 0 as the one on screen, so the next selection change or close saves it;
            // image index 0 marks the selected button.
            nacSelect = 0;
            btNac1.ImageIndex = 0;
       
        }

        /// <summary>
        /// Applies localized texts looked up by numeric id in StringheGlobali. It also clears and
        /// rebuilds the rows of dgSignalNac: 16 for the panel outputs, 3 for stations. Each row is
        /// named from string 4154, with a third argument of 100 plus the row number. The row count
        /// sets how many mask bits are written and read.
        /// </summary>
        public void impostaLingua()
        {
            groupGruppi.Text = StringheFunct.CercaStringa(4307, _DatiGlobali.StringheGlobali);
            groupZona.Text = StringheFunct.CercaStringa(4324, _DatiGlobali.StringheGlobali);
            groupZona2.Text = StringheFunct.CercaStringa(4325, _DatiGlobali.StringheGlobali);
            groupLoop.Text = StringheFunct.CercaStringa(4328, _DatiGlobali.StringheGlobali);
            lblEndurance.Text = StringheFunct.CercaStringa(4301, _DatiGlobali.StringheGlobali);
            txtEndurance.Text = "";
            lblTipo.Text = StringheFunct.CercaStringa(141, _DatiGlobali.StringheGlobali);
            // Item 0 is constant activation and item 1 is timed output; FormToUnaUscitaNac and
            // UnaUscitaNacToForm rely on this order.
            cmbTipo.Items.Clear();
            cmbTipo.Items.Add(StringheFunct.CercaStringa(4300, _DatiGlobali.StringheGlobali));
            cmbTipo.Items.Add(StringheFunct.CercaStringa(4306, _DatiGlobali.StringheGlobali));
            this.dgSignalNac.Rows.Clear();
            if (this.TipoForm == "Nac")
            {
                // Sixteen rows match the 16 bits of each output mask and the 16 two-bit fields of
                // MaskPattern.
                for (int countSignal = 0; countSignal < 16; countSignal++)
                {
                    this.dgSignalNac.Rows.Add(new object[] { StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 100 + countSignal) });
                }
            }
            else if (this.TipoForm == "StazAlim")
            {
                for (int countSignal = 0; countSignal < 3; countSignal++)
                {
                    this.dgSignalNac.Rows.Add(new object[] { StringheFunct.CercaStringa(4154, _DatiGlobali.StringheGlobali, 100 + countSignal) });
                }
            }
            else if (this.TipoForm == "StazEsti")
            {
                for (int countSignal = 0; countSignal < 3; countSignal++)
                {
                    this.dgSignalNac.Rows.Add(new object[] { StringheFunct.CercaStringa(4154, _DatiGlobali.StringheGlobali, 100 + countSignal) });
                }
            }



            groupOption.Text = StringheFunct.CercaStringa(4302, _DatiGlobali.StringheGlobali);
            ckbExitInvertita.Text = StringheFunct.CercaStringa(4303, _DatiGlobali.StringheGlobali);
            ckbExitTacita.Text = StringheFunct.CercaStringa(4304, _DatiGlobali.StringheGlobali);

            groupSpecial.Text = StringheFunct.CercaStringa(4308, _DatiGlobali.StringheGlobali);
            chkFollowreset.Text = StringheFunct.CercaStringa(4385, _DatiGlobali.StringheGlobali, 100);
            chkFollowsilence.Text = StringheFunct.CercaStringa(4385, _DatiGlobali.StringheGlobali, 101);
            chkFollowrecognize.Text = StringheFunct.CercaStringa(4385, _DatiGlobali.StringheGlobali, 102);
            chkModoGiorno.Text = StringheFunct.CercaStringa(4385, _DatiGlobali.StringheGlobali, 103);

            // Columns are addressed by position: 0 is the signal name, 1 is the pattern, and 2 to
            // 5 are the four mask checkboxes.
            dgSignalNac.Columns[0].HeaderText = StringheFunct.CercaStringa(4322, _DatiGlobali.StringheGlobali);
            dgSignalNac.Columns[1].HeaderText = StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali);
            dgSignalNac.Columns[2].HeaderText = StringheFunct.CercaStringa(4319, _DatiGlobali.StringheGlobali);
            dgSignalNac.Columns[3].HeaderText = StringheFunct.CercaStringa(4320, _DatiGlobali.StringheGlobali);
            dgSignalNac.Columns[4].HeaderText = StringheFunct.CercaStringa(4321, _DatiGlobali.StringheGlobali);
            dgSignalNac.Columns[5].HeaderText = StringheFunct.CercaStringa(4323, _DatiGlobali.StringheGlobali);
        }


        #endregion


        #region "Eventi"
        /// <summary>
        /// Reloads the point list whenever a real loop is chosen. The "-1" row fails byte.TryParse
        /// and leaves cmbPunto as it was.
        /// </summary>
        private void cmbLoop_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte LoopNum = 0;
            if (cmbLoop.SelectedValue != null) if (byte.TryParse(cmbLoop.SelectedValue.ToString(), out LoopNum))
                {
                    riempiComboPunti(ref cmbPunto, LoopNum);
                }
        }


        /// <summary>
        /// Only timed output (index 1) takes a duration, so the box is editable just in that case.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtEndurance.Enabled = (cmbTipo.SelectedIndex == 1);
        }


        /// <summary>
        /// After a drag-resize ends, the grid is set to 40% of the form height: a 700-pixel form
        /// gives 280.
        /// </summary>
        private void FormNac_ResizeEnd(object sender, EventArgs e)
        {
            dgSignalNac.Height = Convert.ToInt32(Math.Round((Convert.ToDouble(this.Height) * 0.4), 0));
        }

        /// <summary>
        /// During resizing the grid follows 50% of the form height (700 gives 350); ResizeEnd then
        /// shrinks it to 40%.
        /// </summary>
        private void FormNac_Resize(object sender, EventArgs e)
        {
            dgSignalNac.Height = Convert.ToInt32(Math.Round((Convert.ToDouble(this.Height) * 0.5), 0));
        }

        /// <summary>
        /// Packs the controls into output record Nac of the source chosen by TipoForm and writes it
        /// back to that slot. Any exception is shown in a message box, and the write-back at the
        /// end is then skipped.
        /// </summary>
        private void FormToUnaUscitaNac(byte Nac)
        {
            try
            {
                // Starts from panel output 0 so that Nac_Prg has a value even if TipoForm matches
                // none of the three modes.
                general.T_NacPrg Nac_Prg = _SP_RAMGlobale.Nacs[nCent].Nac[0];
                if (TipoForm == "Nac")
                {
                    Nac_Prg = _SP_RAMGlobale.Nacs[nCent].Nac[Nac];
                }
                else if (TipoForm == "StazEsti")
                {
                    Nac_Prg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nStaz].Nac[Nac];
                }
                else if (TipoForm == "StazAlim")
                {
                    Nac_Prg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nStaz].Nac[Nac];
                }

                // 0xffff marks constant activation. Otherwise the typed value is multiplied by 50,
                // so 10 is stored as 500, and UnaUscitaNacToForm divides it back to 10. Text that
                // does not parse, such as an empty box, leaves valint at 0 and stores 0.
                if (cmbTipo.SelectedIndex == 0)     // Attivazione costante
                    Nac_Prg.Endurance = 0xffff;
                else                                // Uscita temporizzata
                {
                    int valint = 0;
                    if (int.TryParse(txtEndurance.Text, out valint))
                        Nac_Prg.Endurance = (UInt16)(Convert.ToUInt16(valint) * 50);
                    else
                        Nac_Prg.Endurance = (UInt16)(Convert.ToUInt16(valint) * 50);
                }

                // The description comes from the bound dgNac row, so an edit made in that grid
                // cell is what gets saved.
                Nac_Prg.Descrizione = dgNac.Rows[Nac].Cells[1].Value.ToString();
                Nac_Prg.OutputOption = general.SetBit(Nac_Prg.OutputOption, T_PointOutPutOption_Inverted, ckbExitInvertita.Checked);
                Nac_Prg.OutputOption = general.SetBit(Nac_Prg.OutputOption, T_PointOutPutOption_NoTacitabile, ckbExitTacita.Checked);
                Nac_Prg.FollowSignal = general.SetBit(Nac_Prg.FollowSignal, T_OutputSignal_FollowRecognize, chkFollowrecognize.Checked);
                Nac_Prg.FollowSignal = general.SetBit(Nac_Prg.FollowSignal, T_OutputSignal_FollowReset, chkFollowreset.Checked);
                Nac_Prg.FollowSignal = general.SetBit(Nac_Prg.FollowSignal, T_OutputSignal_FollowSilence, chkFollowsilence.Checked);
                Nac_Prg.FollowSignal = general.SetBit(Nac_Prg.FollowSignal, T_OutputSignal_FollowDay, chkModoGiorno.Checked);

                // For each combo, the "-1" row fails byte.TryParse and is stored as 255, meaning
                // none. If SelectedValue is null, the field keeps its previous value.
                byte par = 0;
                if (cmbGruppo1.SelectedValue != null) if (byte.TryParse(cmbGruppo1.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.Group1 = par;
                    }
                    else Nac_Prg.Group1 = 255;
                if (cmbGruppo2.SelectedValue != null) if (byte.TryParse(cmbGruppo2.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.Group2 = par;
                    }
                    else Nac_Prg.Group2 = 255;
                if (cmbGruppo3.SelectedValue != null) if (byte.TryParse(cmbGruppo3.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.Group3 = par;
                    }
                    else Nac_Prg.Group3 = 255;
                // Zones are stored 1-based: combo value 0 is saved as 1, and UnaUscitaNacToForm
                // subtracts 1 again. None is 255.
                if (cmbZona.SelectedValue != null) if (byte.TryParse(cmbZona.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.Zona_A = Convert.ToByte(par + 1);
                    }
                    else { Nac_Prg.Zona_A = 255; }
                if (cmbZonaDal.SelectedValue != null) if (byte.TryParse(cmbZonaDal.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.Zona_B = Convert.ToByte(par + 1);
                    }
                    else { Nac_Prg.Zona_B = 255; }
                if (cmbZonaAl.SelectedValue != null) if (byte.TryParse(cmbZonaAl.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.Zona_C = Convert.ToByte(par + 1);
                    }
                    else { Nac_Prg.Zona_C = 255; }
                if (cmbLoop.SelectedValue != null) if (byte.TryParse(cmbLoop.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.LoopTrigger = par;
                    }
                    else Nac_Prg.LoopTrigger = 255;
                if (cmbPunto.SelectedValue != null) if (byte.TryParse(cmbPunto.SelectedValue.ToString(), out par))
                    {
                        Nac_Prg.PointTrigger = par;
                    }
                    else Nac_Prg.PointTrigger = 255;
                byte Pattern_Dec = 0;
                // Three 2-bit pattern codes are packed into bits 0-1, 2-3 and 4-5. For example,
                // indexes 1, 2 and 3 give 1 | 8 | 48 = 57.
                Pattern_Dec = (byte)(cmbPattern1.SelectedIndex | (cmbPattern2.SelectedIndex << 2) | (cmbPattern3.SelectedIndex << 4));
                Nac_Prg.GroupPattern = Pattern_Dec;
                // The masks are cleared and rebuilt from the grid, so a signal row left unchecked
                // clears its bit.
                Nac_Prg.MaskPattern = 0;
                Nac_Prg.OutMaskPanel = 0;
                Nac_Prg.OutMaskZona_A = 0;
                Nac_Prg.OutMaskZona_B = 0;
                Nac_Prg.PointMask = 0;
                // Row i owns bits 30-2i and 31-2i of MaskPattern (row 0 the top two bits, row 15
                // the bottom two) and bit 15-i of each 16-bit mask. For example, row 2 set to "03
                // - ..." adds 2 << 26.
                for (byte i = 0; i < dgSignalNac.Rows.Count; i++)
                {
                    if (dgSignalNac.Rows[i].Cells[1].Value != null)
                    {
                        Nac_Prg.MaskPattern = Nac_Prg.MaskPattern | (unchecked((UInt32)((Convert.ToByte(dgSignalNac.Rows[i].Cells[1].Value.ToString().Substring(0, 2)) - 1) << (32 - 2 * (i + 1)))));

                    }
                    Nac_Prg.OutMaskPanel = general.SetBit16(Nac_Prg.OutMaskPanel, (byte)(15 - i), Convert.ToBoolean(dgSignalNac.Rows[i].Cells["SignalCentrale"].Value));
                    Nac_Prg.OutMaskZona_A = general.SetBit16(Nac_Prg.OutMaskZona_A, (byte)(15 - i), Convert.ToBoolean(dgSignalNac.Rows[i].Cells["SignalZona"].Value));
                    Nac_Prg.OutMaskZona_B = general.SetBit16(Nac_Prg.OutMaskZona_B, (byte)(15 - i), Convert.ToBoolean(dgSignalNac.Rows[i].Cells["SignalZona2"].Value));
                    Nac_Prg.PointMask = general.SetBit16(Nac_Prg.PointMask, (byte)(15 - i), Convert.ToBoolean(dgSignalNac.Rows[i].Cells["SignalPoint"].Value));
                }
                // The station modes zero both pattern fields, since their pattern controls are
                // hidden.
                if (TipoForm == "Nac")
                {
                    _SP_RAMGlobale.Nacs[nCent].Nac[Nac] = Nac_Prg;
                }
                else if (TipoForm == "StazEsti")
                {
                    Nac_Prg.GroupPattern = 0;
                    Nac_Prg.MaskPattern = 0;
                    _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nStaz].Nac[Nac] = Nac_Prg;
                }
                else if (TipoForm == "StazAlim")
                {
                    Nac_Prg.GroupPattern = 0;
                    Nac_Prg.MaskPattern = 0;
                    _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nStaz].Nac[Nac] = Nac_Prg;
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Rebinds the grid to a new table of the three panel outputs, numbered "01" to "03".
        /// Clearing the columns first drops the designer columns, so column 1 is then the
        /// Descrizione column that FormToUnaUscitaNac reads.
        /// </summary>
        public void RiempiNacs(ref DataGridView dg, byte nCent)
        {
            dg.Columns.Clear();
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dcN = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            for (int i = 1; i <= 3; i++)
            {
                object[] obj = new object[2];
                obj[0] = i.ToString("00");
                obj[1] = _SP_RAMGlobale.Nacs[nCent].Nac[i - 1].Descrizione;
                ds.Tables[0].Rows.Add(obj);
            }

            dg.DataSource = ds.Tables[0];
            dg.Columns[0].Width = 40;
            dg.Columns[1].Width = 130;
            dg.Columns[0].HeaderText = StringheFunct.CercaStringa(136, _DatiGlobali.StringheGlobali);
            dg.Columns[1].HeaderText = StringheFunct.CercaStringa(137, _DatiGlobali.StringheGlobali);
            dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
        }


        /// <summary>
        /// Same as RiempiNacs but lists the three outputs of supply station nStaz.
        /// </summary>
        public void RiempiStazAlim(ref DataGridView dg, byte nCent)
        {
            dg.Columns.Clear();
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dcN = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            for (int i = 1; i <= 3; i++)
            {
                object[] obj = new object[2];
                obj[0] = i.ToString("00");
                obj[1] = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nStaz].Nac[i - 1].Descrizione;
                ds.Tables[0].Rows.Add(obj);
            }

            dg.DataSource = ds.Tables[0];
            dg.Columns[0].Width = 40;
            dg.Columns[1].Width = 130;
            dg.Columns[0].HeaderText = StringheFunct.CercaStringa(136, _DatiGlobali.StringheGlobali);
            dg.Columns[1].HeaderText = StringheFunct.CercaStringa(137, _DatiGlobali.StringheGlobali);
            dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Same as RiempiNacs but lists the two outputs of station nStaz, so row and output index
        /// stay 0..1.
        /// </summary>
        public void RiempiStazEsti(ref DataGridView dg, byte nCent)
        {
            dg.Columns.Clear();
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dcN = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn dcDescrizione = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dcN);
            ds.Tables[0].Columns.Add(dcDescrizione);
            for (int i = 1; i <= 2; i++)
            {
                object[] obj = new object[2];
                obj[0] = i.ToString("00");
                obj[1] = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nStaz].Nac[i - 1].Descrizione;
                ds.Tables[0].Rows.Add(obj);
            }

            dg.DataSource = ds.Tables[0];
            dg.Columns[0].Width = 40;
            dg.Columns[1].Width = 130;
            dg.Columns[0].HeaderText = StringheFunct.CercaStringa(136, _DatiGlobali.StringheGlobali);
            dg.Columns[1].HeaderText = StringheFunct.CercaStringa(137, _DatiGlobali.StringheGlobali);
            dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
        }




        /// <summary>
        /// The reverse of FormToUnaUscitaNac: it reads output Nac from the source chosen by
        /// TipoForm and sets every control from its fields. Errors are shown in a message box, and
        /// the controls not yet set keep their old values.
        /// </summary>
        private void UnaUscitaNacToForm(byte Nac)
        {

            try
            {
                general.T_NacPrg Nac_Prg = _SP_RAMGlobale.Nacs[nCent].Nac[0];
                if (TipoForm == "Nac")
                {
                    Nac_Prg = _SP_RAMGlobale.Nacs[nCent].Nac[Nac];
                }
                else if (TipoForm == "StazEsti")
                {
                    Nac_Prg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nStaz].Nac[Nac];
                }
                else if (TipoForm == "StazAlim")
                {
                    Nac_Prg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nStaz].Nac[Nac];
                }

                // 0xffff selects constant activation. Any other value is shown in units of 50 with
                // integer division: 500 shows as 10, 525 also as 10.
                if (Nac_Prg.Endurance == 0xffff) // attivazione costante
                {
                    cmbTipo.SelectedIndex = 0;
                    txtEndurance.Text = Convert.ToString(0);
                }
                else
                {
                    cmbTipo.SelectedIndex = 1;
                    txtEndurance.Text = Convert.ToString(Nac_Prg.Endurance / 50);
                }

                // Riporto nel dataGridView
                dgNac.Rows[Nac].Cells[1].Value = Nac_Prg.Descrizione;
                // Only the text box of the selected output is enabled and refreshed.
                switch (Nac)
                {
                    case 0:
                        txtNac1.Text = Nac_Prg.Descrizione;
                        txtNac1.Enabled = true;
                        txtNac2.Enabled = false;
                        txtNac3.Enabled = false;
                        break;
                    case 1:
                        txtNac2.Text = Nac_Prg.Descrizione;
                        txtNac2.Enabled = true;
                        txtNac1.Enabled = false;
                        txtNac3.Enabled = false;
                        break;
                    case 2:
                        txtNac3.Text = Nac_Prg.Descrizione;
                        txtNac3.Enabled = true;
                        txtNac2.Enabled = false;
                        txtNac1.Enabled = false;
                        break;
                }
                ckbExitInvertita.Checked = general.IsBitSet(Nac_Prg.OutputOption, T_PointOutPutOption_Inverted);
                ckbExitTacita.Checked = general.IsBitSet(Nac_Prg.OutputOption, T_PointOutPutOption_NoTacitabile);
                chkFollowrecognize.Checked = general.IsBitSet(Nac_Prg.FollowSignal, T_OutputSignal_FollowRecognize);
                chkFollowreset.Checked = general.IsBitSet(Nac_Prg.FollowSignal, T_OutputSignal_FollowReset);
                chkFollowsilence.Checked = general.IsBitSet(Nac_Prg.FollowSignal, T_OutputSignal_FollowSilence);
                chkModoGiorno.Checked = general.IsBitSet(Nac_Prg.FollowSignal, T_OutputSignal_FollowDay);

                if (Nac_Prg.Group1 != 255)
                    cmbGruppo1.SelectedValue = Nac_Prg.Group1.ToString();
                else
                    cmbGruppo1.SelectedValue = "-1";
                if (Nac_Prg.Group2 != 255)
                    cmbGruppo2.SelectedValue = Nac_Prg.Group2;
                else
                    cmbGruppo2.SelectedValue = "-1";
                if (Nac_Prg.Group3 != 255)
                    cmbGruppo3.SelectedValue = Nac_Prg.Group3;
                else
                    cmbGruppo3.SelectedValue = "-1";
                // Stored zones are 1-based, so 1 is subtracted to find the combo value; 255
                // selects the "-1" row.
                if (Nac_Prg.Zona_A != 255)
                    cmbZona.SelectedValue = (Nac_Prg.Zona_A - 1);
                else
                    cmbZona.SelectedValue = "-1";
                if (Nac_Prg.Zona_B != 255)
                    cmbZonaDal.SelectedValue = (Nac_Prg.Zona_B - 1);
                else
                    cmbZonaDal.SelectedValue = "-1";
                if (Nac_Prg.Zona_C != 255)
                    cmbZonaAl.SelectedValue = (Nac_Prg.Zona_C - 1);
                else
                    cmbZonaAl.SelectedValue = "-1";

                // Unpacks the three 2-bit fields: 57 gives 57 & 3 = 1, (57 >> 2) & 3 = 2 and (57
                // >> 4) & 3 = 3.
                byte Pattern_Dec = 0;
                Pattern_Dec = (byte)(Nac_Prg.GroupPattern & (byte)3);
                cmbPattern1.SelectedIndex = Pattern_Dec;
                Pattern_Dec = (byte)((Nac_Prg.GroupPattern >> 2) & (byte)3);
                cmbPattern2.SelectedIndex = Pattern_Dec;
                Pattern_Dec = (byte)((Nac_Prg.GroupPattern >> 4) & (byte)3);
                cmbPattern3.SelectedIndex = Pattern_Dec;
                for (byte i = 0; i < dgSignalNac.Rows.Count; i++)
                {
                    // Shift 30-2i takes row i's 2-bit code, which picks one of the four
                    // PatternColumn items; row i's checkboxes come from bit 15-i of each mask.
                    Pattern_Dec = (byte)((Nac_Prg.MaskPattern >> (32 - 2 * (i + 1))) & (UInt32)(3));
                    dgSignalNac.Rows[i].Cells[1].Value = PatternColumn.Items[(int)Pattern_Dec]; // Pattern
                    dgSignalNac.Rows[i].Cells["SignalCentrale"].Value = general.IsBitSet16(Nac_Prg.OutMaskPanel, (byte)(15 - i));
                    dgSignalNac.Rows[i].Cells["SignalZona"].Value = general.IsBitSet16(Nac_Prg.OutMaskZona_A, (byte)(15 - i));
                    dgSignalNac.Rows[i].Cells["SignalZona2"].Value = general.IsBitSet16(Nac_Prg.OutMaskZona_B, (byte)(15 - i));
                    dgSignalNac.Rows[i].Cells["SignalPoint"].Value = general.IsBitSet16(Nac_Prg.PointMask, (byte)(15 - i));
                }
                // The point list depends on the loop, so it is rebuilt for the stored loop before
                // the stored point is selected; 255 means no loop, and the list is then left as it
                // was.
                cmbLoop.SelectedValue = Nac_Prg.LoopTrigger.ToString();
                if (Nac_Prg.LoopTrigger != 255)
                    riempiComboPunti(ref cmbPunto, Nac_Prg.LoopTrigger);
                cmbPunto.SelectedValue = Nac_Prg.PointTrigger.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Drops every key except digits and backspace, so typed text in txtEndurance stays numeric
        /// for the int.TryParse in FormToUnaUscitaNac.
        /// </summary>
        private void txtEndurance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        #endregion

        private void txtNac1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtEndurance_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all option and special checkboxes. Their state is read only when
        /// FormToUnaUscitaNac runs, not on each change.
        /// </summary>
        private void ckbExitInvertita_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the group, zone and pattern combos; their values are likewise read only when
        /// the output is saved.
        /// </summary>
        private void cmbGruppo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbPunto_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the three selector buttons. It saves the output on screen, loads the one named
        /// by the button's Tag (0..2) and gives the chosen button image 0 and the others image 1.
        /// </summary>
        private void btNac1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button bt = (System.Windows.Forms.Button)sender;
            if (nacSelect != 255)
                FormToUnaUscitaNac(nacSelect);
            nacSelect = Convert.ToByte(bt.Tag);
            UnaUscitaNacToForm(nacSelect);
            switch (nacSelect)
            {
                case 0:
                    btNac1.ImageIndex = 0;
                    btNac2.ImageIndex = 1;
                    btNac3.ImageIndex = 1;
                    break;
                case 1:
                    btNac1.ImageIndex = 1;
                    btNac2.ImageIndex = 0;
                    btNac3.ImageIndex = 1;

                    break;
                case 2:
                    btNac1.ImageIndex = 1;
                    btNac2.ImageIndex = 1;
                    btNac3.ImageIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Saves the output on screen when the form closes, so the last edits reach the shared
        /// structure.
        /// </summary>
        private void FormNac_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (nacSelect != 255)
            {
                FormToUnaUscitaNac(nacSelect);
            }
        }

        /// <summary>
        /// When an output is on screen, it is saved before a switch. lastSave avoids saving it
        /// again when the selection event repeats on the same row. The new row is then loaded only
        /// if it differs from nacSelect.
        /// </summary>
        private void dgNac_SelectionChanged(object sender, EventArgs e)
        {
            if (nacSelect != 255)
            {
                if (lastSave != nacSelect || dgNac.CurrentRow.Index != nacSelect)
                {
                    FormToUnaUscitaNac(nacSelect);
                    lastSave = nacSelect;
                }

                if (dgNac.CurrentRow.Index >= 0)
                {
                    if (nacSelect != dgNac.CurrentRow.Index)
                    {
                        nacSelect = Convert.ToByte(dgNac.CurrentRow.Index);
                        UnaUscitaNacToForm(nacSelect);
                    };
                }
            }
            else
                if (dgNac.CurrentRow.Index > 0)
                {
                    FormToUnaUscitaNac(0);
                    lastSave = 0;
                    if (dgNac.CurrentRow.Index >= 0)
                    {
                        if (nacSelect != dgNac.CurrentRow.Index)
                        {
                            nacSelect = Convert.ToByte(dgNac.CurrentRow.Index);
                            UnaUscitaNacToForm(nacSelect);
                        };
                    }
                }

        }

        /// <summary>
        /// Opens the flash-pattern form modally on the same shared structures and panel index; this
        /// form resumes once it closes.
        /// </summary>
        private void btIntermittenze_Click(object sender, EventArgs e)
        {
            FormIntermittenze frmint = new FormIntermittenze(ref _SP_RAMGlobale, ref _DatiGlobali);
            frmint.nCent = this.nCent;
            frmint.ShowDialog();
        }


    }
}
