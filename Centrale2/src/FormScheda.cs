/*
 * Shows and edits the settings of one control panel, picked by nCent, over a clickable picture of
 * its board. Load fills the controls from the shared configuration through ImpostaCentraleOBJ and
 * shows only the board parts the configuration or the caller's flags report. It then flashes those
 * parts once by timer. Clicking a board part selects the matching child node in the main window's
 * tree and closes the form, or opens an output dialog for the three Nac parts. Closing always
 * writes the controls back through FormToStructGenerale, so edits persist however the form is
 * left.
 */
using Centrale2.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using static Centrale2.general;
using globaldef;
using Personal;
using System.IO;
using aejw;
using System.Threading;


namespace Centrale2
{
    public partial class FormScheda : Form
    {
        #region Variabili
        /// <summary>
        /// Read only in ImpostaComboCentrali, where its BR_Centrale2 value decides how many panel
        /// types the type combo offers.
        /// </summary>
        private personalSettings persSetting = new personalSettings();
        /// <summary>
        /// Index of the panel in every per-panel array of the shared RAM image; the caller must set
        /// it before Load, because ImpostaCentraleOBJ uses it as an array index at once.
        /// </summary>
        public byte nCent = 255;
        /// <summary>
        /// Set by the caller; when true, Load and RefreshFormToStruct show the network board
        /// picture.
        /// </summary>
        public bool Hornet = false;
        /// <summary>
        /// Set to true by the Applica button as soon as it has written the description and type,
        /// whether or not the type change is confirmed later.
        /// </summary>
        public bool ChangeType = false;
        /// <summary>
        /// Tree node of this panel; btApplicaDesc_Click finds the node to update by comparing names
        /// with it, so it must be set before that button is used.
        /// </summary>
        public TreeNode centrale=null;
        
        /// <summary>
        /// "Centrale" shows the full board and both settings boxes; "Nac" shows only the three Nac
        /// parts and hides both boxes.
        /// </summary>
        public string type = "Centrale";
        /// <summary>
        /// Chooses which loop indexes Load checks for enrollment: values 3, 4 and 5 scan loops 1–5,
        /// while 0, 1 and 2 show lblLoop2 and scan loops 2–6.
        /// </summary>
        public byte baseLoop = 0;

        // centrale
        private Tag_RAM_Globale _SP_RAMGlobale;
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Tree node name prefixes, indexed by panel type 0–5; the order matches the six entries
        /// built by ImpostaComboCentrali.
        /// </summary>
        string[] chiavi = new string[6];
        private SP_Main2 sp;
        public bool setLingua = true;

        #endregion
        #region Costruttori

        /// <summary>
        /// Keeps the shared RAM image, the global data and the main window for later reads and
        /// writes, and takes the customer data from the main window; no control is filled here,
        /// because nCent is not yet set.
        /// </summary>
        public FormScheda(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, SP_Main2 spmain)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            sp = spmain;
            _Cliente = sp._Cliente;

            chiavi[0] = "_SP_STANDARD";
            chiavi[1] = "_SP_PANNELLO";
            chiavi[2] = "_SP_CIECA";
            chiavi[3] = "_SP_1_STANDARD";
            chiavi[4] = "_SP_1_PANNELLO";
            chiavi[5] = "_SP_1_CIECA";

        }
        /// <summary>
        /// Copies the settings of panel nCent from the RAM image into the controls and sets their
        /// captions from the string table. The value ushort.MaxValue in ClearSilenceTime and
        /// uint.MaxValue in EventoManutenzione both stand for "disabled", and each unchecks its
        /// box.
        /// </summary>
        public void ImpostaCentraleOBJ()
        {
            
            lblDescCentrale.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 169, true);
            txtDescCentrale.Text = _SP_RAMGlobale.ConfigurazionePannelli[nCent].Label;
           lblTipoCentrale.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 170, true);

            // The combo must be filled before SelectedIndex is set, or the index would be out of
            // range.
            ImpostaComboCentrali(ref cmbTipoCentrale);
            cmbTipoCentrale.SelectedIndex = Convert.ToInt32(_SP_RAMGlobale.ConfigurazionePannelli[nCent].Tipocentrale );
            btApplicaDesc.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 171, true);

            groupBox7.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 172, true);
            lblSbloccoTac.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 173, true);
            // The box is checked for any time other than the ushort.MaxValue marker.
            ckbSbloccoTac.Checked = !(_SP_RAMGlobale.ConfigurazionePannelli[nCent].ClearSilenceTime == ushort.MaxValue);
            ckbBrodCastGruppi.Checked = Convert.ToBoolean(_SP_RAMGlobale.ConfigurazionePannelli[nCent].EnaBroadcastGroupStatus);
            // Only a real time is copied in; the control accepts 30 to 600, and NumericUpDown
            // throws if given a value outside that range.
            if (ckbSbloccoTac.Checked) updSbloccoTac.Value = Convert.ToDecimal(general.ConvertiUInt16ToObject(_SP_RAMGlobale.ConfigurazionePannelli[nCent].ClearSilenceTime));
            ckbSbloccoTac.Text = ckbSbloccoTac.Text;
           
            lblDataGuasto.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 176, true);
            lblSbloccoTacScala.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 175, true);
            lblTempoResetScala.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 175, true);
            ckbDataGuasto.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 174, true);
            ckbSbloccoTac.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 174, true);
            ckLogOutOn.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 178, true);
            ckbCounterAllarm.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 179, true);
            ckbBuzzerTime.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 180, true);
            ckbBrodCastGruppi.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 151, true);
            txtDataGuasto.Text = txtDataGuasto.Text;
            lblTempoReset.Text = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 177, true);
            // updTempoReset allows 0 to 65535, the full ushort range, so any stored
            // PostResetQuietTime fits.
            updTempoReset.Value = Convert.ToDecimal(general.ConvertiUInt16ToObject(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PostResetQuietTime));


            ckbTwoActivationSkipPrealarms.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 142, true);
            CalendarCentrale.Visible = false;
            // Changing ckbDataGuasto.Checked fires ckbDataGuasto_CheckedChanged, which clears both
            // date fields. That is why each branch sets Checked before any text is written.
            if (_SP_RAMGlobale.ConfigurazionePannelli[nCent].EventoManutenzione == uint.MaxValue)
            {
                txtDataGuasto.Enabled = false;
                txtTimeaGuasto.Enabled = false;
                ckbDataGuasto.Checked = false;
            }
            else
            {
                ckbDataGuasto.Checked = true;
                txtDataGuasto.Enabled = true;
                txtTimeaGuasto.Enabled = true;
                // The stored value is a count of seconds that general.SecondsToDateTime turns back
                // into a DateTime; FormToStructGenerale uses the reverse call with the same first
                // argument.
                DateTime dat = general.SecondsToDateTime(1, _SP_RAMGlobale.ConfigurazionePannelli[nCent].EventoManutenzione);
                txtTimeaGuasto.Text = String.Format("{0: HH:mm:ss}", dat);
                txtDataGuasto.Text = dat.ToShortDateString();
                
                

            }
            // Bit 5 of PanelOptions is shown as ckLogOutOn; FormToStructGenerale writes it back to
            // the same bit.
            if (general.IsBitSet(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 5))
            {
                ckLogOutOn.Checked = true;
            }
            else
            {
                ckLogOutOn.Checked = false;
            }
            // These options are shown only when the firmware string starts with "2.0".
            // Substring(0, 3) needs the string to be at least three characters long.
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                ckbTwoActivationSkipPrealarms.Visible = true;
            }
            else
            {
                ckbTwoActivationSkipPrealarms.Visible = false;
            }

            // Bit 3 is loaded whether or not the box is visible.
            if (general.IsBitSet(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 3))
            {
                ckbTwoActivationSkipPrealarms.Checked = true;
            }
            else
            {
                ckbTwoActivationSkipPrealarms.Checked = false;
            }

            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                ckbBuzzerTime.Visible = true;
                ckbCounterAllarm.Visible = true;
                // Bits 1 and 2 of PanelOptions back the buzzer and alarm count options.
                ckbBuzzerTime.Checked = general.IsBitSet(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 1);
                ckbCounterAllarm.Checked = general.IsBitSet(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 2);
            }
            else {
                ckbBuzzerTime.Visible = false;
                ckbCounterAllarm.Visible = false;
            }

        }
        /// <summary>
        /// Writes every control back to panel nCent in the RAM image, the reverse of
        /// ImpostaCentraleOBJ. It runs from SaveInStruct and when the form closes. An unchecked box
        /// writes the MaxValue marker instead of a value.
        /// </summary>
        private void FormToStructGenerale()
        {
            _SP_RAMGlobale.ConfigurazionePannelli[nCent].Label = txtDescCentrale.Text;
            // A SelectedIndex of -1 (no selection) leaves the stored type unchanged.
            if (!(cmbTipoCentrale.SelectedIndex < 0))
            {
                _SP_RAMGlobale.ConfigurazionePannelli[nCent].Tipocentrale = Convert.ToByte(cmbTipoCentrale.SelectedIndex);
            }

            // The value is passed with the control's bounds and its minimum as the last argument.
            if (ckbSbloccoTac.Checked) _SP_RAMGlobale.ConfigurazionePannelli[nCent].ClearSilenceTime = (ushort)(general.ConvertiValueToInt(updSbloccoTac.Value, updSbloccoTac.Minimum, updSbloccoTac.Maximum, updSbloccoTac.Minimum));
            else _SP_RAMGlobale.ConfigurazionePannelli[nCent].ClearSilenceTime = (System.UInt16)65535;
            _SP_RAMGlobale.ConfigurazionePannelli[nCent].PostResetQuietTime = (ushort)(general.ConvertiValueToInt(updTempoReset.Value, updTempoReset.Minimum, updTempoReset.Maximum, updTempoReset.Minimum));


            //data guasto
            if (ckbDataGuasto.Checked)
            {
                DateTime ax = DateTime.Now;
                // The date and time texts are joined with a space, for example "12/03/2024 08:30",
                // and parsed with the current culture. A text that does not parse stores the
                // disabled marker, just like an unchecked box.
                if (DateTime.TryParse(txtDataGuasto.Text + " " + txtTimeaGuasto.Text, out ax))
                    _SP_RAMGlobale.ConfigurazionePannelli[nCent].EventoManutenzione = general.DateTimeToSeconds(1, Convert.ToDateTime(ax));
                else
                    _SP_RAMGlobale.ConfigurazionePannelli[nCent].EventoManutenzione = System.UInt32.MaxValue;
            }
            else  
                 _SP_RAMGlobale.ConfigurazionePannelli[nCent].EventoManutenzione = System.UInt32.MaxValue;

            // Each option box is written to its own PanelOptions bit through general.SetBit,
            // leaving the other bits as they were.
            if (ckLogOutOn.Checked)
            {
                _SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions = general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 5, true);
            }
            else
            {
                _SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions = general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 5, false);
            }
            if (ckbTwoActivationSkipPrealarms.Checked)
            {
                _SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions = general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 3, true);
            }
            else
            {
                _SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions = general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 3, false);
            }
            _SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions = general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 1, ckbBuzzerTime.Checked);
            _SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions = general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[nCent].PanelOptions, 2, ckbCounterAllarm.Checked);
            // The check state is stored as a byte, 1 or 0.
            _SP_RAMGlobale.ConfigurazionePannelli[nCent].EnaBroadcastGroupStatus = Convert.ToByte(Convert.ToBoolean(ckbBrodCastGruppi.Checked));

    
        }
        #endregion
        #region Metodi

        /// <summary>
        /// Shows or hides btLingua from param.ini in the current working directory. Load calls this
        /// after setting Visible from setLingua, so a matching section in the file overrides that
        /// flag. With no file, nothing changes.
        /// </summary>
        private void inizializzaParametri()
        {
            string percorso = Directory.GetCurrentDirectory();
            if (!File.Exists(percorso + @"\param.ini")) return;
            cIni aes = new cIni(percorso + @"\param.ini");
            Array nSezioni = new Array[0];
            aes.ReadSections(ref nSezioni);
            // Only a section named toolStrip1 is acted on; a value of "1" shows the button and any
            // other value hides it.
            for (int i = 0; i < nSezioni.Length; i++)
            {
                if (nSezioni.GetValue(i).ToString()=="toolStrip1")
                {
                  string a=aes.ReadValue("toolStrip1", "setLinguaMenuButtun", "setLinguaMenuButtun");
                  if (a == "1") btLingua.Visible = true;
                  else btLingua.Visible = false;

                }
                   
            }
        }
        #endregion
        // PER CENTRALE
        #region Metodi di inizializzazione
        private void btApplicaDesc_Click(object sender, EventArgs e)
        {
           
            // Like the first lines of FormToStructGenerale, this stores only the description and
            // type.
            _SP_RAMGlobale.ConfigurazionePannelli[nCent].Label = txtDescCentrale.Text;
            if (!(cmbTipoCentrale.SelectedIndex < 0))
            {
                _SP_RAMGlobale.ConfigurazionePannelli[nCent].Tipocentrale = Convert.ToByte(cmbTipoCentrale.SelectedIndex);
            }
            
           
            ChangeType = true;
            // Only the direct children of the tree's first root node are searched; break stops at
            // the first node whose name matches this panel's node.
            foreach (TreeNode nod in sp.tvSmartLoop.Nodes[0].Nodes)
            {
                if (nod.Name==centrale.Name)
                {
                    // The tag holds the type the node had before. Moving from a type of 2 or less
                    // to one above 2 needs a confirmation, because on Yes the devices are deleted
                    // and reset.
                    if (Convert.ToByte(nod.Tag) <= 2 && Convert.ToByte(cmbTipoCentrale.SelectedIndex) > 2)
                    {
                        DialogResult scelta = MessageBox.Show(StringheFunct.CercaStringa(15017, _DatiGlobali.StringheGlobali, 106, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (scelta == DialogResult.Yes)
                        {
                            // Maps type to image index: types 0–2 give 1–3, and types 3–5 wrap to
                            // 1–3 again. For example, type 4 gives r = 5, which becomes 2.
                            int r = _SP_RAMGlobale.ConfigurazionePannelli[nCent].Tipocentrale + 1;
                            if (r > 3) r = r - 3;
                            nod.ImageIndex = r;
                            nod.SelectedImageIndex = r;
                            nod.Text = _SP_RAMGlobale.ConfigurazionePannelli[nCent].Label;
                            nod.Tag = Convert.ToByte(cmbTipoCentrale.SelectedIndex);
                            // The name is rebuilt from the new type; for example, type 4 on panel
                            // 0 gives "_SP_1_PANNELLO&0".
                            nod.Name = chiavi[Convert.ToByte(nod.Tag)] + "&" + nCent;
                            sp.DeleteDevice();
                            sp.creaTreeToStruct(255);
                            // Resets devices 0 to 240 of loop index 1 of this panel as not
                            // enrolled, and reinitialises their programming and emergency data
                            // through general.InitLoopDevicePrg.
                            for (byte c = 0; c < 241; c++)
                            {
                                _SP_RAMGlobale.Loops[nCent].Loop[1].Device[c].Status.Enrolled = false;
                                general.InitLoopDevicePrg(1, c, _SP_RAMGlobale.Loops[nCent].Loop[1].Type, 255, ref _SP_RAMGlobale.Loops[nCent].Loop[1].Device[c], ref _SP_RAMGlobale.Loops[nCent].Loop[1].EmergencyConfig[c]);
                            }
                        }
                        else
                        {
                            // On No, both the stored type and the combo return to the type held in
                            // the node's tag.
                            _SP_RAMGlobale.ConfigurazionePannelli[nCent].Tipocentrale = Convert.ToByte(nod.Tag);
                            cmbTipoCentrale.SelectedIndex = Convert.ToByte(nod.Tag);
                        }
                    }
                    else
                    {
                        // All other changes, including moves from a type above 2 back to 2 or
                        // less, update the node without asking.
                        int r = _SP_RAMGlobale.ConfigurazionePannelli[nCent].Tipocentrale + 1;
                        if (r > 3) r = r - 3;
                        nod.ImageIndex = r;
                        nod.SelectedImageIndex = r;
                        nod.Text = _SP_RAMGlobale.ConfigurazionePannelli[nCent].Label;
                        nod.Tag = Convert.ToByte(cmbTipoCentrale.SelectedIndex);
                        nod.Name = chiavi[Convert.ToByte(nod.Tag)] + "&" + nCent;
                        sp.creaTreeToStruct(255);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Turns both date fields on or off with the box and empties them either way, so enabling
        /// starts from blank fields and disabling leaves nothing for FormToStructGenerale to parse.
        /// </summary>
        private void ckbDataGuasto_CheckedChanged(object sender, EventArgs e)
        {
            txtDataGuasto.Enabled = ckbDataGuasto.Checked;
            txtTimeaGuasto.Enabled = ckbDataGuasto.Checked;
            txtDataGuasto.Text = "";
            txtTimeaGuasto.Text = "";
        }
        /// <summary>
        /// The calendar and the text box are both in groupBox7, so their coordinates share one
        /// origin; the calendar opens 50 pixels to the left of the box, at its top edge.
        /// </summary>
        private void txtDataGuasto_MouseClick(object sender, MouseEventArgs e)
        {
            CalendarCentrale.Left = txtDataGuasto.Left - 50;
            CalendarCentrale.Top = txtDataGuasto.Top;
            CalendarCentrale.Visible = true;
        }
        /// <summary>
        /// Wired to DateSelected. MaxSelectionCount is 1, so Start is the chosen day; its time part
        /// is midnight, so the time field receives zeros.
        /// </summary>
        private void CalendarCentrale_DateChanged(object sender, DateRangeEventArgs e)
        {
            txtDataGuasto.Text = CalendarCentrale.SelectionRange.Start.ToShortDateString();
            txtTimeaGuasto.Text = String.Format("{0: HH:mm:ss}", CalendarCentrale.SelectionRange.Start);
            CalendarCentrale.Visible = false;
        }

        /// <summary>
        /// Fills the combo with six type names from the string table, keys 500 to 505, so that list
        /// index equals panel type.
        /// </summary>
        public void ImpostaComboCentrali(ref ComboBox cmb)
        {
            cmb.Items.Clear();
            for(byte i=0;i<6;i++)
            {
                cmb.Items.Add(StringheFunct.CercaStringa(4021, _DatiGlobali.StringheGlobali, 500 + i, true));
            }

            if (persSetting.BR_Centrale2 == "Cylano")
            {
                // For either of two BR_Centrale2 values, items 5 down to 1 are removed from the
                // end, so indexes do not shift during removal. Only type 0 is left.
                for (int i = 5; i > 0; i--) cmb.Items.RemoveAt(i);
            }
            if (persSetting.BR_Centrale2 == "Lince")
            {
                for (int i = 5; i > 0; i--) cmb.Items.RemoveAt(i);
            }
        }

        #endregion

        
        /// <summary>
        /// Loads the controls from the RAM image again, then shows board parts by MaxLoopbase. With
        /// MaxLoopbase 5: lblLoop2 (2 or more), lblSchedaLoop (more than 2) and lblSchedaLoop2 (5
        /// or more) are shown, lblSchedaLoop3 (7 or more) is not, and label1 grows by 20 pixels.
        /// </summary>
        public void RefreshFormToStruct()
        {
            ImpostaCentraleOBJ();
            if (!(_SP_RAMGlobale.ConfigurazionePannelli[nCent].MaxLoopbase < 2)) lblLoop2.Visible = true;
            else lblLoop2.Visible = false;
            
           
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
                    lblSchedaPSTN.Visible = true;
            else lblSchedaPSTN.Visible = false;
         

            if (_SP_RAMGlobale.ConfigurazionePannelli[nCent].MaxLoopbase > 2)
            {
                lblSchedaLoop.Visible = true;
                label1.Visible = true;
                label1.BringToFront();
            }
            else
            {
                lblSchedaLoop.Visible = false;
                label1.Visible = false;
            }
            if (!(_SP_RAMGlobale.ConfigurazionePannelli[nCent].MaxLoopbase < 5))
            {
                lblSchedaLoop2.Visible = true;
                lblSchedaLoop2.BringToFront();
                label1.Visible = true;
                label1.BringToFront();
                label1.Height += 20;
            }
            else
            {
                lblSchedaLoop2.Visible = false;
            }
            if (!(_SP_RAMGlobale.ConfigurazionePannelli[nCent].MaxLoopbase < 7))
            {
                lblSchedaLoop3.Visible = true;
                lblSchedaLoop3.BringToFront();
                label1.Visible = true;
                label1.BringToFront();
                label1.Height += 20;
            }
            else
            {
                lblSchedaLoop3.Visible = false;
            }
            
                // The I/O board picture covers label1's area, so label1 is hidden when that board
                // is enrolled.
                if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
            {
                label1.Visible = false;
                lblSchedaIO.Visible = true;
                lblSchedaIO.BringToFront();
            }
            else lblSchedaIO.Visible = false;

                if (Hornet) lblSchedaNet.Visible = true;
            else lblSchedaNet.Visible = false;
          
                if (_SP_RAMGlobale.SchedeEthernet[nCent].isPresente == 1)
                  lblLan.Visible = true;
            else lblLan.Visible = false;

        }
        /// <summary>
        /// Public entry that lets the owner save the controls into the RAM image without closing
        /// the form.
        /// </summary>
        public void SaveInStruct()
        {

            FormToStructGenerale();
        }
        #region Mouse Event

        /// <summary>
        /// Builds a tooltip on each call, with delays in milliseconds: it shows after 1 s, stays 5
        /// s, and reshows after 0.5 s. ShowAlways lets it appear even when the form is not active.
        /// </summary>
        public void VisualizzaToolTip(Control cont, string Testo)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(cont, Testo);
        }

        /// <summary>
        /// Shared hover handler for every board part: green highlight, hand cursor, and a tooltip
        /// from the Tag text that Load sets.
        /// </summary>
        private void lblSchedaLoop_MouseHover(object sender, EventArgs e)
        {

            Label lbl = (Label)(sender);
            lbl.BackColor = Color.Lime;
            if (lbl.Tag != null) VisualizzaToolTip(lbl, lbl.Tag.ToString());
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Same as the hover handler but callable without event arguments. Refresh paints at once,
        /// which timerAvvio_Tick needs because it blocks the message loop while the highlight is
        /// shown.
        /// </summary>
        private void lblMouseHover(object sender)
        {
           Label  lbl = (Label)(sender);
            lbl.BackColor = Color.Lime;
            if (lbl.Tag != null) VisualizzaToolTip(lbl, lbl.Tag.ToString());
            this.Cursor = Cursors.Hand;
            lbl.Refresh();
        }
        /// <summary>
        /// Leaving a part paints it crimson rather than back to transparent.
        /// </summary>
        private void lblSchedaLoop_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)(sender);
            lbl.BackColor = Color.Crimson;
            this.Cursor = Cursors.Default;
        }
        private void lblMouseLeave(object sender)
        {
            Label lbl = (Label)(sender);
            lbl.BackColor = Color.Crimson;
            lbl.Refresh();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Looks among the children of the main window's selected node for the tag
        /// "_SP_ACC_EXP_LOOP&amp;&lt;nCent&gt;$0" (for example "_SP_ACC_EXP_LOOP&amp;2$0" on panel
        /// 2). On a match it selects that node and closes this form, which saves through
        /// FormScheda_FormClosed. The other board click handlers follow the same pattern with their
        /// own tag.
        /// </summary>
        private void lblSchedaLoop_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_EXP_LOOP" + "&" + nCent + "$" + 0)
                    {
                        sp.tvSmartLoop.SelectedNode=sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblSchedaIO_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_EXP_IO" + "&" + nCent + "$" + 0)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }

        }
        private void lblSchedaPSTN_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    // The tag for this board has no "$" suffix, unlike the loop, I/O, power and
                    // network tags.
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_TEL" + "&" + nCent)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblSchedaNet_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_HORNET" + "&" + nCent + "$" + 0)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblLoop1_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    // lblLoop1 and lblLoop2 go to the base loop nodes with suffixes $0 and $1.
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_BASE_LOOP" + "&" + nCent + "$" + 0)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblLoop2_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_BASE_LOOP" + "&" + nCent + "$" + 1)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        
        /// <summary>
        /// Opens a modal FormOut for the first Nac, index 0; lblNac2 and lblNac3 differ only in
        /// using indexes 1 and 2.
        /// </summary>
        private void lblNac1_Click(object sender, EventArgs e)
        {
                FormOut frmOut = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali, this,_Cliente);
                frmOut.Icon = this.Icon;
                frmOut.nCent = this.nCent;
                frmOut.type = "Nac";
                frmOut.index = 0;
                frmOut.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmOut.ShowDialog();
        }
        private void lblNac2_Click(object sender, EventArgs e)
        {
                FormOut frmOut = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali, this,_Cliente);
                frmOut.Icon = this.Icon;
                frmOut.nCent = this.nCent;
                frmOut.type = "Nac";
                frmOut.index = 1;
                frmOut.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmOut.ShowDialog();
        }
        private void lblNac3_Click(object sender, EventArgs e)
        {
                FormOut frmOut = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali, this,_Cliente);
                frmOut.Icon = this.Icon;
                frmOut.nCent = this.nCent;
                frmOut.type = "Nac";
                frmOut.index = 2;
                frmOut.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmOut.ShowDialog();
        }
        private void lblAlim_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_BASE_ALIM" + "&" + nCent + "$" + 0)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblSchedaLoop3_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    // The three expansion loop pictures map to suffixes $0, $1 and $2, in the
                    // order lblSchedaLoop, lblSchedaLoop2, lblSchedaLoop3.
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_EXP_LOOP" + "&" + nCent + "$" + 2)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblSchedaLoop2_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_EXP_LOOP" + "&" + nCent + "$" + 1)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        private void lblLan_Click(object sender, EventArgs e)
        {
            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    if (sp.nodoSelezionato.Nodes[i].Tag.ToString() == "_SP_ACC_ETHERN" + "&" + nCent)
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        this.Close();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Loads the controls, places the board parts on the picture, sets tooltips, shows the
        /// parts that apply to this panel, and starts the one-time flash.
        /// </summary>
        private void FormScheda_Load(object sender, EventArgs e)
        {

            ImpostaCentraleOBJ();
            lblLoop1.BackColor = System.Drawing.Color.Transparent;
            lblLoop2.BackColor = System.Drawing.Color.Transparent;
            lblNac1.BackColor = System.Drawing.Color.Transparent;
            lblNac1.BackColor = System.Drawing.Color.Transparent;
            lblNac2.BackColor = System.Drawing.Color.Transparent;
            lblNac3.BackColor = System.Drawing.Color.Transparent;
            lblAlim.BackColor = System.Drawing.Color.Transparent;
            lblSchedaLoop.BackColor = System.Drawing.Color.Transparent;
            lblSchedaLoop2.BackColor = System.Drawing.Color.Transparent;
            lblSchedaLoop3.BackColor = System.Drawing.Color.Transparent;
            lblSchedaIO.BackColor = System.Drawing.Color.Transparent;
            lblSchedaPSTN.BackColor = System.Drawing.Color.Transparent;
            lblSchedaNet.BackColor = System.Drawing.Color.Transparent;
            lblLan.BackColor = System.Drawing.Color.Transparent;
            label1.BackColor = System.Drawing.Color.Transparent;
            // In WinForms a transparent control paints its parent's background. Making pictureBox1
            // the parent lets the board image show through the parts; with the form as parent they
            // would show white.
            lblLoop1.Parent = pictureBox1;
            lblLoop2.Parent = pictureBox1;
            lblSchedaLoop.Parent = pictureBox1;
            lblSchedaLoop2.Parent = pictureBox1;
            lblSchedaLoop3.Parent = pictureBox1;
            lblSchedaIO.Parent = pictureBox1;
            lblSchedaPSTN.Parent = pictureBox1;
            lblSchedaNet.Parent = pictureBox1;
            lblAlim.Parent = pictureBox1;
            lblLan.Parent = pictureBox1;

            lblNac1.Parent = pictureBox1;
            lblNac1.Parent = pictureBox1;
            lblNac2.Parent = pictureBox1;
            lblNac3.Parent = pictureBox1;
            label1.Parent = pictureBox1;

            // Each Tag holds the hover tooltip text; loop and Nac parts use their stored names,
            // the other parts use string table text.
            lblLoop1.Tag = _SP_RAMGlobale.Loops[nCent].Loop[0].Label;
            lblLoop2.Tag = _SP_RAMGlobale.Loops[nCent].Loop[1].Label;
            lblNac1.Tag = _SP_RAMGlobale.Nacs[nCent].Nac[0].Descrizione;
            lblNac2.Tag = _SP_RAMGlobale.Nacs[nCent].Nac[1].Descrizione;
            lblNac3.Tag = _SP_RAMGlobale.Nacs[nCent].Nac[2].Descrizione;
            lblAlim.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 159, true);
            lblSchedaLoop.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 168, true) + " 2"; ;
            lblSchedaLoop2.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 168, true) + " 3";
            lblSchedaLoop3.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 168, true) + " 4";
            lblSchedaIO.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 157, true);
            lblSchedaPSTN.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 165, true);
            lblSchedaNet.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 161, true);
            lblLan.Tag = StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 163, true);
            btLingua.Text = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 708, true);
            btCode.Text = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 727, true);
            btMsg.Text = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 728, true);
            // inizializzaParametri, called below for type "Centrale", can override this value from
            // param.ini.
            btLingua.Visible = setLingua;
            if (this.type == "Centrale")
            {
                inizializzaParametri();

                lblLoop1.Visible = true;
                lblAlim.Visible = true;
                lblNac1.Visible = true;
                lblNac1.BringToFront();
                lblNac2.Visible = true;
                lblNac3.Visible = true;
                
                        if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
                            lblSchedaPSTN.Visible = true;
                else lblSchedaPSTN.Visible = false;

                // Each board picture is shown by a pair of loop indexes. Each index writes
                // Visible, so the later index of a pair decides the final state. Each enrolled
                // loop of the second and third boards adds 20 pixels to label1.
                if (this.baseLoop == 4 || this.baseLoop == 3 || this.baseLoop == 5)
                {
                    for (int i = 1; i < 6; i++)
                    {
                        if (i == 1 || i == 2)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop.Visible = true;
                                label1.Visible = true;
                                label1.BringToFront();
                            }
                            else
                            {
                                lblSchedaLoop.Visible = false;
                            }

                        }
                        else if (i == 3 || i == 4)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop2.Visible = true;
                                lblSchedaLoop2.BringToFront();
                                label1.Visible = true;
                                label1.BringToFront();
                                label1.Height += 20;
                            }
                            else
                            {
                                lblSchedaLoop2.Visible = false;
                            }
                        }
                        else if (i == 5 || i == 6)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop3.Visible = true;
                                lblSchedaLoop3.BringToFront();
                                label1.Visible = true;
                                label1.BringToFront();
                                label1.Height += 20;
                            }
                            else
                            {
                                lblSchedaLoop3.Visible = false;
                            }
                        }

                    }
                }
                else if (this.baseLoop == 1 || this.baseLoop == 0)
                {
                    // For base loop values 0 and 1 the second base loop is always shown, and the
                    // scan starts at loop index 2.
                    lblLoop2.Visible = true;
                    for (int i = 2; i < 7; i++)
                    {
                        if (i == 2 || i == 3)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop.Visible = true;
                                label1.Visible = true;
                                label1.BringToFront();
                            }
                            else
                            {
                                lblSchedaLoop.Visible = false;
                            }

                        }
                        else if (i == 4 || i == 5)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop2.Visible = true;
                                lblSchedaLoop2.BringToFront();
                                label1.Visible = true;
                                label1.BringToFront();
                                label1.Height += 20;
                            }
                            else
                            {
                                lblSchedaLoop2.Visible = false;
                            }
                        }
                        else if (i == 6 || i == 7)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop3.Visible = true;
                                lblSchedaLoop3.BringToFront();
                                label1.Visible = true;
                                label1.BringToFront();
                                label1.Height += 20;
                            }
                            else
                            {
                                lblSchedaLoop3.Visible = false;
                            }
                        }

                    }
                }
                else if (this.baseLoop == 2)
                {
                    // Same steps as the branch above for baseLoop 2.
                    lblLoop2.Visible = true;
                    for (int i = 2; i < 7; i++)
                    {
                        if (i == 2 || i == 3)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop.Visible = true;
                                label1.Visible = true;
                                label1.BringToFront();
                            }
                            else
                            {
                                lblSchedaLoop.Visible = false;
                            }

                        }
                        else if (i == 4 || i == 5)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop2.Visible = true;
                                lblSchedaLoop2.BringToFront();
                                label1.Visible = true;
                                label1.BringToFront();
                                label1.Height += 20;
                            }
                            else
                            {
                                lblSchedaLoop2.Visible = false;
                            }
                        }
                        else if (i == 6 || i == 7)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                            {
                                lblSchedaLoop3.Visible = true;
                                lblSchedaLoop3.BringToFront();
                                label1.Visible = true;
                                label1.BringToFront();
                                label1.Height += 20;
                            }
                            else
                            {
                                lblSchedaLoop3.Visible = false;
                            }
                        }

                    }
                }
                
                        // As in RefreshFormToStruct, an enrolled I/O board hides label1.
                        if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
                {
                    label1.Visible = false;
                    lblSchedaIO.Visible = true;
                    lblSchedaIO.BringToFront();
                }
                else lblSchedaIO.Visible = false;


                if (this.Hornet) lblSchedaNet.Visible = true;
                else lblSchedaNet.Visible = false;
                
                        if (_SP_RAMGlobale.SchedeEthernet[nCent].isPresente == 1)
                            lblLan.Visible = true;
                else lblLan.Visible = false;

            }
            else if (this.type == "Nac")
            {
                lblNac1.Visible = true;
                lblNac2.Visible = true;
                lblNac3.Visible = true;

                // In Nac mode both settings boxes are hidden; closing still runs
                // FormToStructGenerale with the values ImpostaCentraleOBJ loaded.
                groupBox6.Visible = false;
                groupBox7.Visible = false;
            }
            lblNac1.BringToFront();
            // Starts the 250 ms timer that flashes the visible parts once after the form appears.
            timerAvvio.Enabled = true;
            
        }
        /// <summary>
        /// Every close path, including the board click handlers, saves the controls into the RAM
        /// image here.
        /// </summary>
        private void FormScheda_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStructGenerale();
        }
        /// <summary>
        /// MouseMove fires only over the form's own surface, not over child controls, so moving
        /// there hides an open calendar.
        /// </summary>
        private void FormScheda_MouseMove(object sender, MouseEventArgs e)
        {
            CalendarCentrale.Visible = false;
        }
        /// <summary>
        /// Stops itself first so the flash runs only once. It highlights every visible part except
        /// label1, blocks for 500 ms, then paints them crimson. The casts are in try blocks so
        /// non-Label children of the picture box are skipped.
        /// </summary>
        private void timerAvvio_Tick(object sender, EventArgs e)
        {
            timerAvvio.Stop();
            timerAvvio.Enabled = false;
            foreach (object cnt in pictureBox1.Controls)
            {
                try
                {
                    Label lbl = (Label)cnt;
                    if (lbl.Visible && lbl.Name!="label1") lblMouseHover(cnt);
 
                }
                catch (Exception) { }
            }
            Thread.Sleep(500);
            foreach (object cnt in pictureBox1.Controls)
            {
                try
                {
                    Label lbl = (Label)cnt;
                    if (lbl.Visible && lbl.Name != "label1") lblMouseLeave(cnt);

                }
                catch (Exception) { }
            }
           
        }

        /// <summary>
        /// The language, message and code buttons each open a modal dialog on this panel's data and
        /// dispose it after it closes.
        /// </summary>
        private void btLingua_Click(object sender, EventArgs e)
        {
            FormLingua lingua= new FormLingua(ref _SP_RAMGlobale, ref _DatiGlobali,ref _Cliente);
            lingua.Icon = this.Icon;
            lingua.nCent = this.nCent;
            lingua.ShowDialog();
            lingua.Dispose();
        }

        private void btMsg_Click(object sender, EventArgs e)
        {
            FormTestiAdd add = new FormTestiAdd(ref _SP_RAMGlobale, ref _DatiGlobali, nCent,_Cliente);
            add.Icon=this.Icon;
            add.ShowDialog();
            add.Dispose();
        }

        private void btCode_Click(object sender, EventArgs e)
        {
            FormCode add = new FormCode(ref _SP_RAMGlobale, ref _DatiGlobali, nCent,_Cliente);
            add.Icon = this.Icon;
            add.ShowDialog();
            add.Dispose();
        }
    }
}
