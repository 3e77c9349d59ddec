/*
 * Edits the settings of one or more alarm areas held in the shared `_ram` image, where `_AREA`
 * lists the selected area indices and `_nDev` says how many are selected. On Load, impostaLingua
 * fills the localized texts, the unit combos and the timer list, and StructToForm then copies the
 * first selected area into the controls. Toolbar buttons read the areas from the panel through
 * Comm and refresh the form, write them after first moving the form values into `_ram`, or open a
 * print dialog. Closing the form always copies the controls back into `_ram`. During any panel
 * exchange, AbilitaDisabilitaOperazioni locks this toolbar and the main form's tree and tabs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using myLib;
using globaldef;
using static Centrale5.formMain;
using globaldef;

namespace Centrale5
{
    public partial class Living_Partizioni : Form
    {
        /// <summary>
        /// Holds the string table that every StringheFunct.CercaStringa lookup in this form reads
        /// from.
        /// </summary>
        public globaldatatype _DatiGlobali;
        /// <summary>
        /// Area indices into `_ram.Aree`; display, single-area saving and the description always
        /// use element 0, and the multi-area paths walk the first `_nDev` entries.
        /// </summary>
        private byte[] _AREA;
        public general.Tag_RAM_Globale _ram;
        private UltraTree _tree;
        /// <summary>
        /// Count of selected areas; a value above 1 switches reading, writing and saving to their
        /// multi-area loops.
        /// </summary>
        private byte _nDev;
        private formMain _myForm;
        private UltraProgressBar _pb1;
        public globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Only stores the collaborators before building the controls; no values are shown until
        /// the Load handler runs.
        /// </summary>
        public Living_Partizioni(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, byte[] AREA, UltraTree myTree, byte nDev, ref UltraProgressBar pb1, ref globaldatatype.DatiAnagrafici cliente, formMain myForm)
        {
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _AREA = AREA;
            _tree = myTree;
            _nDev = nDev;
            _pb1 = pb1;
            _myForm = myForm;
            _Cliente = cliente;
            InitializeComponent();
        }

        /// <summary>
        /// For each setting, compares every consecutive pair among the first nDev areas. If any
        /// pair differs, the control shows a neutral state (0, combo index 0 or Indeterminate);
        /// otherwise it shows the shared value of aree[0]. Example: exit delays 10, 10, 20 give a
        /// differing pair (10, 20), so tbTempoUscita shows 0. With nDev of 1 or 0 no pair is
        /// compared, so aree[0] is read and must exist.
        /// </summary>
        private void ImpostaStatoNullo(byte nDev, byte[] aree)
        {
            bool b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].tempo_uscita == _ram.Aree[aree[count + 1]].tempo_uscita))
                    {
                        // Once b is set, a later matching pair cannot restore the shared value,
                        // because the fallback below only runs while b is false.
                        tbTempoUscita.Value = 0;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                tbTempoUscita.Value = _ram.Aree[aree[0]].tempo_uscita;
            }
            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].tempo_ingresso == _ram.Aree[aree[count + 1]].tempo_ingresso))
                    {
                        tbTempoIngresso.Value = 0;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                tbTempoIngresso.Value = _ram.Aree[aree[0]].tempo_ingresso;
            }
            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].tempo_preavviso == _ram.Aree[aree[count + 1]].tempo_preavviso))
                    {
                        tbTempoPreavviso.Value = 0;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                tbTempoPreavviso.Value = _ram.Aree[aree[0]].tempo_preavviso;
            }

            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].tempo_ronda == _ram.Aree[aree[count + 1]].tempo_ronda))
                    {
                        tbTempoRonda.Value = 0;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                tbTempoRonda.Value = _ram.Aree[aree[0]].tempo_ronda;
            }

            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].opzioni.timer == _ram.Aree[aree[count + 1]].opzioni.timer))
                    {
                        // Index 0 is the "none" entry that impostaLingua adds first, so mixed
                        // timers appear as no timer.
                        cbTimers.SelectedIndex = 0;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                cbTimers.SelectedIndex = _ram.Aree[aree[0]].opzioni.timer;
            }

            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].opzioni.autoreset == _ram.Aree[aree[count + 1]].opzioni.autoreset))
                    {
                        // An Indeterminate checkbox reads as unchecked through Checked, which
                        // SalvaAree later stores.
                        cbAutoreset.CheckState = CheckState.Indeterminate;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                cbAutoreset.Checked = Convert.ToBoolean(_ram.Aree[aree[0]].opzioni.autoreset);
            }

            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].opzioni.self_arm == _ram.Aree[aree[count + 1]].opzioni.self_arm))
                    {
                        cbAutoinserimento.CheckState = CheckState.Indeterminate;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                cbAutoinserimento.Checked = Convert.ToBoolean(_ram.Aree[aree[0]].opzioni.self_arm);
            }
            b = false;
            for (byte count = 0; count < nDev; count++)
            {
                if ((count + 1) < nDev)
                {
                    if (!(_ram.Aree[aree[count]].opzioni.reset_tel == _ram.Aree[aree[count + 1]].opzioni.reset_tel))
                    {
                        checkBox1.CheckState = CheckState.Indeterminate;
                        b = true;
                    }
                }
            }
            if (!b)
            {
                checkBox1.Checked = Convert.ToBoolean(_ram.Aree[aree[0]].opzioni.reset_tel);
            }
        }

        /// <summary>
        /// Only the "SEMI" mode does anything: it clears the combo, adds the two unit strings found
        /// under key 9307 with sub-keys 100 and 101, and selects sel. Any other mode leaves the
        /// combo untouched. Index 0 later clears bit 7 of the stored delay and index 1 sets it.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {

            switch (mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    for (int count = 0; count < 2; count++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, (100 + count), true));
                    }
                    cmb.SelectedIndex = sel;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Must run before StructToForm, which sets SelectedIndex on the unit and timer combos and
        /// needs their items in place. cbTimers items are appended without clearing, so the method
        /// is called only once, from Load.
        /// </summary>
        private void impostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);

            label1.Text = StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali, 0, true);//TEMPO USCITA
            label2.Text = StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali, 0, true);//TEMPO INGRESSO

            // All three unit combos start at index 0; StructToForm then moves each one to the unit
            // stored in bit 7.
            CaricaCombo("SEMI", ref cmbUdmTempoUscita, 0);
            CaricaCombo("SEMI", ref cmbUdmTempoIngresso, 0);
            CaricaCombo("SEMI", ref cmbUdmTempoIngresso2, 0);
            // The warning and patrol delays have no unit combo, only a fixed label taken from
            // sub-key 101 of key 9308.
            lblUdmTempoPreavviso.Text = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101, true);
            lblUdmTempoRonda.Text = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101, true);

            ultraExpandableGroupBox1.Text = StringheFunct.CercaStringa(9013, _DatiGlobali.StringheGlobali, 0, true);//OPZIONI AREA
            label4.Text = StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali, 0, true);//TEMPO PREAVVISO
            label6.Text = StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali, 0, true);//TEMPO RONDA
            label7.Text = StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0, true);//TIMERS

            cbAutoreset.Text = StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali, 0, true);//AUTORESET
            cbAutoinserimento.Text = StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali, 0, true);//AUTOINSERIMENTO

            // The item at index 0 is "none", so a stored opzioni.timer of N selects the Nth timer
            // description, and 0 means no timer.
            byte numero_max_timers = 0;

            //TIMERS
            cbTimers.Items.Add(StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));//nessuno
            // Firmware must hold at least three characters, or Substring throws. For the listed
            // firmware prefixes on Modello 2 the list stops at 15 timers; in every other case it
            // offers general.MAX_NUM_TIMERS.
            if ((_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0") && _Cliente.Modello == 2)
                numero_max_timers = 15;
            else
                numero_max_timers = general.MAX_NUM_TIMERS;
            for (byte count = 0; count < numero_max_timers; count++)
            {
                cbTimers.Items.Add(_ram.Descrizioni.timers[count].descrizione);
            }

            //IMPOSTA LINGUA
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            checkBox1.Text = StringheFunct.CercaStringa(9422, _DatiGlobali.StringheGlobali, 0, true);//Azzeramento memoria area dopo inserimento remoto
            // checkBox1 is shown only for the listed firmware prefixes; when hidden it is still
            // loaded and saved like the other options.
            if (_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                checkBox1.Visible = true;
            else
                checkBox1.Visible = false;
            // The second entry delay row is shown only for the listed prefixes; StructToForm and
            // FormToStruct still move its value even while it is hidden.
            if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                lblTIngresso2.Visible = true;
                tbTempoIngresso2.Visible = true;
                cmbUdmTempoIngresso2.Visible = true;
            }
            else
            {
                lblTIngresso2.Visible = false;
                tbTempoIngresso2.Visible = false;
                cmbUdmTempoIngresso2.Visible = false;
            }
            lblTIngresso2.Text = StringheFunct.CercaStringa(9616, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Copies area `_AREA[0]` into the controls. The exit, entry and second entry delays are
        /// packed bytes: the low seven bits hold the amount and bit 7 picks the unit combo index.
        /// Example: a stored 0x8A (138) shows 10 with the combo at index 1.
        /// </summary>
        private void StructToForm()
        {
            tbTempoUscita.Value = _ram.Aree[_AREA[0]].tempo_uscita & 0x7F;
            cmbUdmTempoUscita.SelectedIndex = 0;
            if ((myLib.general.IsBitSet(_ram.Aree[_AREA[0]].tempo_uscita, 7)))
            {
                cmbUdmTempoUscita.SelectedIndex = 1;
            }

            tbTempoIngresso.Value = _ram.Aree[_AREA[0]].tempo_ingresso & 0x7F;
            cmbUdmTempoIngresso.SelectedIndex = 0;
            if ((myLib.general.IsBitSet(_ram.Aree[_AREA[0]].tempo_ingresso, 7)))
            {
                cmbUdmTempoIngresso.SelectedIndex = 1;
            }

            // The warning delay is set through Text rather than Value, so the editor parses the
            // number as a string.
            tbTempoPreavviso.Text = _ram.Aree[_AREA[0]].tempo_preavviso.ToString();
            // If assigning the patrol delay throws, for instance for a value the editor rejects,
            // the field falls back to its MinValue instead of aborting the load.
            try
            {
                tbTempoRonda.Value = _ram.Aree[_AREA[0]].tempo_ronda.ToString();
            }
            catch 
            {
                tbTempoRonda.Value = tbTempoRonda.MinValue;
            }

            // Relies on impostaLingua having filled cbTimers with the "none" entry plus the timer
            // list.
            cbTimers.SelectedIndex = _ram.Aree[_AREA[0]].opzioni.timer;
            cbAutoreset.Checked = Convert.ToBoolean(_ram.Aree[_AREA[0]].opzioni.autoreset);
            cbAutoinserimento.Checked = Convert.ToBoolean(_ram.Aree[_AREA[0]].opzioni.self_arm);
            tbDescr.Text = _ram.Descrizioni.aree[_AREA[0]].descrizione;
            checkBox1.Checked = Convert.ToBoolean(_ram.Aree[_AREA[0]].opzioni.reset_tel);
            tbTempoIngresso2.Value = _ram.Aree[_AREA[0]].tempo_ingresso2 & 0x7F;
            cmbUdmTempoIngresso2.SelectedIndex = 0;
            if ((myLib.general.IsBitSet(_ram.Aree[_AREA[0]].tempo_ingresso2, 7)))
            {
                cmbUdmTempoIngresso2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Reverses StructToForm for area `_AREA[0]` only, including its description. Delay editors
        /// stop at 125, below 128, so the amount never reaches bit 7 and that bit carries only the
        /// unit. Example: 30 with the unit combo at index 1 is stored as 30 | 0x80 = 158.
        /// </summary>
        private void FormToStruct()
        {
            _ram.Aree[_AREA[0]].tempo_uscita = Convert.ToByte(tbTempoUscita.Value);
            // Index 0 clears bit 7 and any other index sets it, so an unselected combo (index -1)
            // is saved as if index 1 were chosen.
            if (cmbUdmTempoUscita.SelectedIndex == 0)//sec
            {
                _ram.Aree[_AREA[0]].tempo_uscita = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_uscita, 7, false);
            }
            else   //min
            {
                _ram.Aree[_AREA[0]].tempo_uscita = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_uscita, 7, true);
            }
            _ram.Aree[_AREA[0]].tempo_ingresso = Convert.ToByte(tbTempoIngresso.Value);
            if (cmbUdmTempoIngresso.SelectedIndex == 0)//sec
            {
                _ram.Aree[_AREA[0]].tempo_ingresso = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso, 7, false);
            }
            else   //min
            {
                _ram.Aree[_AREA[0]].tempo_ingresso = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso, 7, true);
            }
            _ram.Aree[_AREA[0]].tempo_preavviso = Convert.ToByte(tbTempoPreavviso.Value);
            _ram.Aree[_AREA[0]].tempo_ronda = Convert.ToByte(tbTempoRonda.Value);
            // The timer byte is the combo index itself, matching how StructToForm selects it.
            _ram.Aree[_AREA[0]].opzioni.timer = Convert.ToByte(cbTimers.SelectedIndex);
            _ram.Aree[_AREA[0]].opzioni.autoreset = Convert.ToByte(cbAutoreset.Checked);
            _ram.Aree[_AREA[0]].opzioni.self_arm = Convert.ToByte(cbAutoinserimento.Checked);
            _ram.Descrizioni.aree[_AREA[0]].descrizione = tbDescr.Text;
            _ram.Aree[_AREA[0]].opzioni.reset_tel = Convert.ToByte(checkBox1.Checked);
            _ram.Aree[_AREA[0]].tempo_ingresso2 = Convert.ToByte(tbTempoIngresso2.Value);
            if (cmbUdmTempoIngresso2.SelectedIndex == 0)//sec
            {
                _ram.Aree[_AREA[0]].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso2, 7, false);
            }
            else   //min
            {
                _ram.Aree[_AREA[0]].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso2, 7, true);
            }
        }

        /// <summary>
        /// This copies the form values to every selected area. The description and the second entry
        /// delay are not part of the copy. The exit and entry delays take bit 7 from their unit
        /// combos.
        /// </summary>
        private void SalvaAree(byte nDev, byte[] aree)
        {
            // Every selected area receives the same bytes from the controls. Each packed delay is
            // built in one SetBit call from the editor value and the combo index. Example: two
            // areas with exit delay 45 and unit index 0 both get tempo_uscita 45 with bit 7 clear.
            for (byte count = 0; count < nDev; count++)
            {
                _ram.Aree[_AREA[count]].tempo_uscita = myLib.general.SetBit(Convert.ToByte(tbTempoUscita.Value), 7, cmbUdmTempoUscita.SelectedIndex != 0);
                _ram.Aree[_AREA[count]].tempo_ingresso = myLib.general.SetBit(Convert.ToByte(tbTempoIngresso.Value), 7, cmbUdmTempoIngresso.SelectedIndex != 0);
                _ram.Aree[_AREA[count]].tempo_preavviso = Convert.ToByte(tbTempoPreavviso.Value);
                _ram.Aree[_AREA[count]].tempo_ronda = Convert.ToByte(tbTempoRonda.Value);
                _ram.Aree[_AREA[count]].opzioni.timer = Convert.ToByte(cbTimers.SelectedIndex);
                _ram.Aree[_AREA[count]].opzioni.autoreset = Convert.ToByte(cbAutoreset.Checked);
                _ram.Aree[_AREA[count]].opzioni.self_arm = Convert.ToByte(cbAutoinserimento.Checked);
                _ram.Aree[_AREA[count]].opzioni.reset_tel = Convert.ToByte(checkBox1.Checked);
            }
        }

        /// <summary>
        /// Saves the controls into `_ram` on every close, even when nothing was written to the
        /// panel, and then has the main form rebuild its event list up to general.MAX_NUM_EVENTI.
        /// </summary>
        private void Living_Partizioni_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
            _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
        }

        /// <summary>
        /// Op 1 locks this toolbar together with the main form's tree and tabs, so the selection
        /// cannot change during a panel exchange; Op 0 unlocks them, and any other value changes
        /// nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the selected areas from the panel. The firmware check runs with
        /// bVerificaAreeInserite turned off, and the flag's previous value is restored on both
        /// outcomes. A failed check closes the connection, unlocks the UI and returns before
        /// anything is read.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)//LETTURA
        {
            Comm cm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                bool bStatoVerifica = cm.bVerificaAreeInserite;
                cm.bVerificaAreeInserite = false;
                if (!cm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    cm.bVerificaAreeInserite = bStatoVerifica;
                    cm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                cm.bVerificaAreeInserite = bStatoVerifica;

                // For each area, the description is read only if reading its partition data
                // succeeded; the single-area branch does the same as one pass of the loop.
                if (_nDev == 1)
                {
                    if (cm.LeggiPartizioni(ref _ram, _AREA[0], ref toolStripProgressBar1))
                        cm.LeggiDescrizioniAree(ref _ram, _AREA[0], ref toolStripProgressBar1);
                }
                else
                {
                    for (byte count = 0; count < _nDev; count++)
                    {
                        if (cm.LeggiPartizioni(ref _ram, _AREA[count], ref toolStripProgressBar1))
                            cm.LeggiDescrizioniAree(ref _ram, _AREA[count], ref toolStripProgressBar1);
                    }
                }
                // After reading, the main form's partitions and events are rebuilt and the
                // controls reloaded, so every view shows the new `_ram` contents.
                _myForm.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
                _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                StructToForm();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            // Placed after the try/catch so the connection is closed after both the success path
            // and an exception; the early return closes it on its own.
            cm.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the selected areas to the panel. The form values are copied into `_ram` before
        /// the firmware check, so `_ram` keeps the edits even when the check fails or the user
        /// declines.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)//SCRITTURA
        {
            Comm cm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);

                #region AREE SINGOLE O "MULTIPLE"
                if (_nDev > 1)
                    SalvaAree(_nDev, _AREA);
                else
                    FormToStruct();
                #endregion

                if (!cm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    cm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // With several areas the user must confirm with Yes; No writes nothing, yet
                // ResetBus below still runs.
                if (_nDev > 1)
                {
                    DialogResult dlgres = MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo);
                    if (dlgres == DialogResult.Yes)
                    {
                        for (byte count = 0; count < _nDev; count++)
                        {
                            // As when reading, an area's description is written only after its
                            // partition data was written successfully.
                            if (cm.ScriviPartizioni(ref _ram, _AREA[count], ref toolStripProgressBar1))
                                cm.ScriviDescrizioniAree(ref _ram, _AREA[count], ref toolStripProgressBar1);
                        }
                    }
                }
                else
                {
                    if (cm.ScriviPartizioni(ref _ram, _AREA[0], ref toolStripProgressBar1))
                        cm.ScriviDescrizioniAree(ref _ram, _AREA[0], ref toolStripProgressBar1);
                }
                cm.ResetBus();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                MessageBox.Show(x.Message);
            }
            cm.ChiudiConnessione();
        }

        /// <summary>
        /// The order matters: labels and combo items must exist before StructToForm selects combo
        /// indices.
        /// </summary>
        private void Living_Partizioni_Load(object sender, EventArgs e)
        {
            impostaLingua();
            StructToForm();
        }

        /// <summary>
        /// Saves the current controls first so the print dialog sees the unsaved edits; the dialog
        /// is modal and blocks this form until closed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FormToStruct();
            Living_Stampe frm = new Living_Stampe(_ram, _DatiGlobali, 1, 0, _Cliente);
            frm.ShowDialog();
        }

        /// <summary>
        /// Renames the first selected node of the main tree on every change, so at least one node
        /// must be selected while the text is edited.
        /// </summary>
        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            _tree.SelectedNodes[0].Text = tbDescr.Text;
        }

        /// <summary>
        /// Leaving the description field commits it to `_ram` for area `_AREA[0]` and then calls
        /// the main form's ModificaEventiAree for that same area.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.aree[_AREA[0]].descrizione = tbDescr.Text;
            _myForm.ModificaEventiAree(_AREA[0]);
        }
    }
}
