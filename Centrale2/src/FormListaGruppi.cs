/*
 * Lets the user pick up to three groups for one item of the shared memory image and writes the
 * choice back into that image when the window closes. The caller fills the public selectors (type,
 * nCent, nLoop, index, nScheda) before the form loads. On Load, each drop-down gets a "none" entry
 * worth 255 plus every enabled group of Gruppi[nCent], and is then preselected from the item's
 * Group1..Group3. On FormClosed, the selected values go through
 * assegnaGruppo1Uscita..assegnaGruppo3Uscita. Those methods store the group number and keep a
 * FollowSignal bit in step with it: bit 2 for group 1, bit 1 for group 2, bit 0 for group 3.
 * Throughout, 255 in a group slot means no group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using myLib;

namespace Centrale2
{
    public partial class FormListaGruppi : Form
    {
        #region "Variabili Private"

        /// <summary>
        /// Source of the localized strings passed to CercaStringa through StringheGlobali.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Memory image that is read for the group lists and read and written for the selected
        /// item's group slots. It holds whatever the constructor's ref argument held.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        #endregion

        #region "Variabili pubbliche"

        /// <summary>
        /// Chooses the record branch in every read and write method. Only "Device", "Nac",
        /// "StazEsti", "StazAlim", "Action" and "ExpansionIO" are matched. With any other value,
        /// including the default empty string, the assign methods neither preselect nor store
        /// anything.
        /// </summary>
        public string type = "";
        /// <summary>
        /// Index into the per-bank arrays (Gruppi, Loops, Nacs, StazEsti, StazAlim,
        /// SchedaTelefonica, ExpansionIO). It must be set before Load, because riempiComboGruppi
        /// indexes Gruppi[nCent] directly.
        /// </summary>
        public byte nCent = 255;
        /// <summary>
        /// Read only by the "Device" branches, as the loop inside Loops[nCent].
        /// </summary>
        public byte nLoop = 255;
        /// <summary>
        /// Element index inside the array chosen by type; every branch uses it.
        /// </summary>
        public byte index = 255;
        /// <summary>
        /// Read only by the "StazEsti" and "StazAlim" branches, to pick the board whose Nac array
        /// is indexed by index.
        /// </summary>
        public byte nScheda = 255;

        #endregion

        #region "Costruttori"

        /// <summary>
        /// The fields keep what the ref arguments held at construction. All later reads and writes
        /// go through these fields, not through the caller's variables.
        /// </summary>
        public FormListaGruppi(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Creates the controls first, because the assignments below and the Load handler use
            // them.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        #endregion

        #region "Private"

        /// <summary>
        /// Sets the captions from the string table. The three group labels share one lookup and
        /// differ only in the appended " 1", " 2" or " 3".
        /// </summary>
        private void ImpostaLingua()
        {
            //Layout Frame
            lblGruppo1.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 108) + " 1";
            lblGruppo2.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 108) + " 2";
            lblGruppo3.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 108) + " 3";

            // The exclusion checkbox gets its own lookup. It is only shown for "Device", see
            // FormListaGruppi_Load.
            checkBox1.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 143);
        }

        #endregion

        #region "Public"

        private void FormListaGruppi_Load(object sender, EventArgs e)
        {
            // Each combo must be filled before it is preselected, because setting SelectedValue
            // only finds a row once the data source is bound.
            ImpostaLingua();

            riempiComboGruppi(ref cmbGruppo1, nCent);
            riempiComboGruppi(ref cmbGruppo2, nCent);
            riempiComboGruppi(ref cmbGruppo3, nCent);

            // The second argument is the slot number 1, 2 or 3 that assegnaComboGruppoUscita reads
            // for this combo.
            assegnaComboGruppoUscita(ref cmbGruppo1, 1);
            assegnaComboGruppoUscita(ref cmbGruppo2, 2);
            assegnaComboGruppoUscita(ref cmbGruppo3, 3);

            // Only the "Device" branches read or write InputOption bit 6, which this checkbox
            // mirrors, so it is hidden for every other type.
            if (type == "Device") checkBox1.Visible = true;
            else checkBox1.Visible = false;
        }

        /// <summary>
        /// Builds a new two-column table on each call, so the three combos never share one data
        /// source and their selections do not move together.
        /// </summary>
        public void riempiComboGruppi(ref ComboBox cmb, byte nCent)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            // Both columns are string-typed, so the numeric values added below are stored as text,
            // and SelectedValue later returns text.
            DataColumn dc1 = new DataColumn("N°", Type.GetType("System.String"));
            DataColumn dc2 = new DataColumn("Descrizione", Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(dc1);
            ds.Tables[0].Columns.Add(dc2);

            object[] r = new object[2];

            // First row, value 255, meaning no group. Its caption comes from the string table.
            r[0] = 255;
            r[1] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 147);

            ds.Tables[0].Rows.Add(r);

            // Scans the 64 group slots of Gruppi[nCent] and adds only the enabled ones. The stored
            // value is the zero-based slot, so slot 0 is stored as "0", and disabled slots leave
            // gaps in the list.
            for (int i = 0; i < 64; i++)
            {
                if (_SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Flags.enabled == true)
                {
                    object[] r1 = new object[2];

                    r1[0] = i;
                    r1[1] = _SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Label;

                    ds.Tables[0].Rows.Add(r1);
                }
            }
            // The list shows the label, while SelectedValue yields the "N°" text used by
            // FormListaGruppi_FormClosed.
            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Expects a grid with at least three columns (check, number, description), as dgGruppi
        /// has. Clearing the rows first keeps repeated calls from duplicating them.
        /// </summary>
        public void RiempiGruppi(ref DataGridView dg, byte nCent)
        {
            //Pulisci Griglia
            dg.Rows.Clear();

            // One row for each enabled slot of Gruppi[nCent], in slot order. Disabled slots are
            // skipped.
            for (int i = 0; i < 64; i++)
            {
                //Verifica gruppo abilitato prima di riempire riga griglia
                if (_SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Flags.enabled == true)
                {
                    //Riempi griglia gruppi
                    dg.Rows.Add(1);
                    // The shown number is one-based and zero-padded. For example, slot i = 4 gives
                    // n = 5 and the text "005", unlike the zero-based values stored in the combos.
                    int n = i + 1;
                    dg.Rows[dg.Rows.Count - 1].Cells[1].Value = n.ToString("000");
                    // Uses the group's own label when it is not empty, otherwise a looked-up word
                    // followed by a space and the padded number, for example "<word> 005".
                    if (_SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Label != "")
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[2].Value = _SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Label;
                    }
                    else
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[2].Value = myLib.StringheFunct.CercaStringa(4501, _DatiGlobali.StringheGlobali) + ' ' + n.ToString("000");
                    }
                    // The check cell starts as the string "false", the same text as the Attiva
                    // column's FalseValue.
                    dg.Rows[dg.Rows.Count - 1].Cells[0].Value = "false";
                }
            }

            //Impostazione Grafica griglia gruppi  
            dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Columns 1 and 2 are tinted and get localized headers again on each call. Only column
            // 0 and column 1 have their sort mode set here.
            dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[1].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            dg.Columns[2].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            dg.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 112);
            dg.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 113);
        }

        /// <summary>
        /// Pulsante Ok
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where the selections are saved. Closing the window any
            // other way also runs that save.
            this.Close();
        }


        /// <summary>
        /// Assegnazione gruppo dinamica
        /// </summary>
        private void FormListaGruppi_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Assegnazione Gruppo 1
            if (cmbGruppo1.SelectedValue != null)
            {
                // Convert.ToByte parses the "N°" text, for example "255" becomes 255 and "7"
                // becomes 7. A combo left on the none entry therefore clears its slot instead of
                // keeping the old group. The three slots are written independently, in the order
                // 1, 2, 3.
                assegnaGruppo1Uscita(Convert.ToByte(cmbGruppo1.SelectedValue));
            }
            //Assegnazione Gruppo 2
            if (cmbGruppo2.SelectedValue != null)
            {
                assegnaGruppo2Uscita(Convert.ToByte(cmbGruppo2.SelectedValue));
            }
            //Assegnazione Gruppo 3
            if (cmbGruppo3.SelectedValue != null)
            {
                assegnaGruppo3Uscita(Convert.ToByte(cmbGruppo3.SelectedValue));
            }
        }

        /// <summary>
        /// Reads slot Gruppo (1, 2 or 3) from the record chosen by type and selects the combo entry
        /// with that value. Any other Gruppo, or an unmatched type, leaves the combo as it is.
        /// </summary>
        public void assegnaComboGruppoUscita(ref ComboBox cmb, byte Gruppo)
        {
            if (type == "Device")
            {
                if (Gruppo == 1)
                {
                    cmb.SelectedValue = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1;
                }
                else if (Gruppo == 2)
                {
                    cmb.SelectedValue = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2;
                }
                else if (Gruppo == 3)
                {
                    cmb.SelectedValue = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3;
                    // For "Device", loading slot 3 also sets the checkbox from InputOption bit 6,
                    // which assegnaGruppo3Uscita later writes back.
                    checkBox1.Checked = general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, 6);
                }
            }
            if (type == "Nac" || type == "StazEsti"|| type == "StazAlim" )
            {
                // This placeholder is always replaced, because the enclosing test guarantees that
                // one of the three branches below matches.
                general.T_NacPrg NacPrg = new general.T_NacPrg();

                if (type == "Nac" ) NacPrg = _SP_RAMGlobale.Nacs[nCent].Nac[index];
                else if (type == "StazEsti") NacPrg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
                else if (type == "StazAlim") NacPrg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];

                if (Gruppo == 1)
                {
                    cmb.SelectedValue = NacPrg.Group1;
                }
                else if (Gruppo == 2)
                {
                    cmb.SelectedValue = NacPrg.Group2;
                }
                else if (Gruppo == 3)
                {
                    cmb.SelectedValue = NacPrg.Group3;
                }
            }
            if (type == "Action")
            {
                // For "Action", the three slots live in attivazione.Logica of
                // AzioneTelefonica[index].
                general.T_attivazionexlogica AttivazioneLogica= _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;

                if (Gruppo == 1)
                {
                    cmb.SelectedValue = AttivazioneLogica.Group1;
                }
                else if (Gruppo == 2)
                {
                    cmb.SelectedValue = AttivazioneLogica.Group2;
                }
                else if (Gruppo == 3)
                {
                    cmb.SelectedValue = AttivazioneLogica.Group3;
                }
            }
            if (type == "ExpansionIO")
            {
                // For "ExpansionIO", the slots live in the ByNac part of LinePrg[index].
                general.T_ExpansionLinePrg LinePrg = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];
                
                if (Gruppo == 1)
                {
                    cmb.SelectedValue = LinePrg.ByNac.Group1;
                }
                else if (Gruppo == 2)
                {
                    cmb.SelectedValue = LinePrg.ByNac.Group2;
                }
                else if (Gruppo == 3)
                {
                    cmb.SelectedValue = LinePrg.ByNac.Group3;
                }
            }

        }

        /// <summary>
        /// Scrive il gruppo assegnato nella prima uscita disponibile
        /// </summary>
        public void assegnaGruppoUscita(byte nGroup)
        { 
            // Puts nGroup into the first slot that holds 255, trying Group1, then Group2, then
            // Group3, and sets that slot's FollowSignal bit (2, 1 or 0). Example: Group1 = 3 and
            // Group2 = 255 gives Group2 = nGroup and sets bit 1. If all three slots already hold
            // groups, nothing changes. No bit is ever cleared here.
            if (type == "Device")
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 == 255)
                {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 = nGroup;
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 2, true);
                }
                else if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 == 255)
                {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 = nGroup;
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 1, true);
                }
                else if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 == 255)
                {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 = nGroup;
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0, true);
                }

            }
            if (type == "Nac" || type == "StazEsti" || type == "StazAlim")
            {
                // The placeholder is always replaced by one of the three reads below, since the
                // enclosing test matched one of these types.
                general.T_NacPrg NacPrg = new general.T_NacPrg();

                if (type == "Nac") NacPrg = _SP_RAMGlobale.Nacs[nCent].Nac[index];
                else if (type == "StazEsti") NacPrg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
                else if (type == "StazAlim") NacPrg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];

                if (NacPrg.Group1 == 255)
                {
                    NacPrg.Group1 = nGroup;
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 2, true);
                }
                else if (NacPrg.Group2 == 255)
                {
                    NacPrg.Group2 = nGroup;
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 1, true);
                }
                else if (NacPrg.Group3 == 255)
                {
                    NacPrg.Group3 = nGroup;
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 0, true);
                }
                // Writes the edited local back into the same slot it was read from, so the array
                // holds the new fields whatever the record type's copy semantics.
                if (type == "Nac") _SP_RAMGlobale.Nacs[nCent].Nac[index] = NacPrg;
                else if (type == "StazEsti") _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = NacPrg;
                else if (type == "StazAlim") _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = NacPrg;
            }
            if (type == "Action")
            {
                general.T_attivazionexlogica AttivazioneLogica = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;

                if (AttivazioneLogica.Group1 == 255)
                {
                    AttivazioneLogica.Group1 = nGroup;
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 2, true);
                }
                else if (AttivazioneLogica.Group2 == 255)
                {
                    AttivazioneLogica.Group2 = nGroup;
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 1, true);
                }
                else if (AttivazioneLogica.Group3 == 255)
                {
                    AttivazioneLogica.Group3 = nGroup;
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 0, true);
                }
                // Stores the edited activation back into the action record it was read from.
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica = AttivazioneLogica;
            }
            if (type == "ExpansionIO")
            {
                general.T_ExpansionLinePrg LinePrg = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];

                if (LinePrg.ByNac.Group1 == 255)
                {
                    LinePrg.ByNac.Group1 = nGroup;
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 2, true);
                }
                else if (LinePrg.ByNac.Group2 == 255)
                {
                    LinePrg.ByNac.Group2 = nGroup;
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 1, true);
                }
                else if (LinePrg.ByNac.Group3 == 255)
                {
                    LinePrg.ByNac.Group3 = nGroup;
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 0, true);
                }
                // Stores the edited line back into LinePrg[index].
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index] = LinePrg;

            }
        }

        /// <summary>
        /// Scrive il gruppo assegnato come gruppo 1 dell'uscita
        /// </summary>
        public void assegnaGruppo1Uscita(byte nGroup)
        {
            // Stores nGroup as slot 1 unconditionally. Bit 2 of FollowSignal then follows the
            // slot: it is cleared when the slot is 255 and set for any real group. Every branch
            // keeps this rule.
            if (type == "Device")
            {
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 = nGroup;
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 == 255)
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 2, false);
                else
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 2, true);
            }
            if (type == "Nac" || type == "StazEsti" || type == "StazAlim")
            {
                general.T_NacPrg NacPrg = new general.T_NacPrg();

                // The branch for the given type picks the array to read, and the write-back at the
                // end uses the same branch, so reads and writes hit the same element.
                if (type == "Nac") NacPrg = _SP_RAMGlobale.Nacs[nCent].Nac[index];
                else if (type == "StazEsti") NacPrg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
                else if (type == "StazAlim") NacPrg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];

                NacPrg.Group1 = nGroup;
                if (NacPrg.Group1 == 255)
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 2, false);
                else
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 2, true);

                // Writes the record back to the element it came from.
                if (type == "Nac") _SP_RAMGlobale.Nacs[nCent].Nac[index] = NacPrg;
                else if (type == "StazEsti") _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = NacPrg;
                else if (type == "StazAlim") _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = NacPrg;
            }
            if (type == "Action")
            {
                // Same read, edit and write-back sequence for the action's Logica activation.
                general.T_attivazionexlogica AttivazioneLogica = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;

                AttivazioneLogica.Group1 = nGroup;
                if (AttivazioneLogica.Group1 == 255)
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 2, false);
                else
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 2, true);

                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica = AttivazioneLogica;
            }

            if (type == "ExpansionIO")
            {
                // Same sequence for the expansion line, acting on ByNac.
                general.T_ExpansionLinePrg LinePrg = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];

                LinePrg.ByNac.Group1 = nGroup;
                if (LinePrg.ByNac.Group1 == 255)
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 2, false);
                else
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 2, true);

                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index] = LinePrg;

            }
        }

        /// <summary>
        /// Scrive il gruppo assegnato come gruppo 2 dell'uscita
        /// </summary>
        public void assegnaGruppo2Uscita(byte nGroup)
        {
            // Slot 2 follows the same rule as slot 1, using FollowSignal bit 1. For example,
            // nGroup = 255 clears bit 1, and nGroup = 4 sets it.
            if (type == "Device")
            {
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 = nGroup;
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 == 255)
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 1, false);
                else
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 1, true);
            }
            if (type == "Nac" || type == "StazEsti" || type == "StazAlim")
            {
                // The placeholder is overwritten by the branch below that matches type.
                general.T_NacPrg NacPrg = new general.T_NacPrg();

                if (type == "Nac") NacPrg = _SP_RAMGlobale.Nacs[nCent].Nac[index];
                else if (type == "StazEsti") NacPrg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
                else if (type == "StazAlim") NacPrg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];

                NacPrg.Group2 = nGroup;
                if (NacPrg.Group2 == 255)
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 1, false);
                else
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 1, true);

                // Writes the record back to the element it came from.
                if (type == "Nac") _SP_RAMGlobale.Nacs[nCent].Nac[index] = NacPrg;
                else if (type == "StazEsti") _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = NacPrg;
                else if (type == "StazAlim") _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = NacPrg;
            }
            if (type == "Action")
            {
                // Same sequence for the action's Logica activation.
                general.T_attivazionexlogica AttivazioneLogica = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;

                AttivazioneLogica.Group2 = nGroup;
                if (AttivazioneLogica.Group2 == 255)
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 1, false);
                else
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 1, true);

                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica = AttivazioneLogica;
            }
            if (type == "ExpansionIO")
            {
                // Same sequence for the expansion line's ByNac part.
                general.T_ExpansionLinePrg LinePrg = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];

                LinePrg.ByNac.Group2 = nGroup;
                if (LinePrg.ByNac.Group2 == 255)
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 1, false);
                else
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 1, true);

                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index] = LinePrg;

            }
        }

        /// <summary>
        /// Scrive il gruppo assegnato come gruppo 3 dell'uscita
        /// </summary>
        public void assegnaGruppo3Uscita(byte nGroup)
        {
            // Slot 3 uses FollowSignal bit 0. For "Device" only, InputOption bit 6 is also derived
            // from the checkbox.
            if (type == "Device")
            {
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 = nGroup;
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 == 255)
                {
                    // With no group in slot 3, both FollowSignal bit 0 and InputOption bit 6 are
                    // cleared, whatever the checkbox shows.
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0, false);
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, 6, false);
                }
                else
                {
                    // With a group in slot 3, exactly one of the two bits is set. When checked,
                    // InputOption bit 6 is set and FollowSignal bit 0 is cleared; when unchecked,
                    // it is the reverse. Example: Group3 = 5 and checked gives bit 6 = 1 and bit 0
                    // = 0.
                    if(checkBox1.Checked)
                    {
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, 6, true);
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0, false);
                    }
                    else
                    {
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0, true);
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, 6, false);
                    }
                }

            }
            // For these types slot 3 follows only the FollowSignal bit 0 rule; the checkbox is not
            // read.
            if (type == "Nac" || type == "StazEsti" || type == "StazAlim")
            {
                general.T_NacPrg NacPrg = new general.T_NacPrg();

                if (type == "Nac") NacPrg = _SP_RAMGlobale.Nacs[nCent].Nac[index];
                else if (type == "StazEsti") NacPrg = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
                else if (type == "StazAlim") NacPrg = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];

                NacPrg.Group3 = nGroup;
                if (NacPrg.Group3 == 255)
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 0, false);
                else
                    NacPrg.FollowSignal = general.SetBit(NacPrg.FollowSignal, 0, true);

                // Writes the record back to the element it came from.
                if (type == "Nac") _SP_RAMGlobale.Nacs[nCent].Nac[index] = NacPrg;
                else if (type == "StazEsti") _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = NacPrg;
                else if (type == "StazAlim") _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = NacPrg;
            }
            if (type == "Action")
            {
                // Same sequence for the action's Logica activation, using bit 0.
                general.T_attivazionexlogica AttivazioneLogica = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;

                AttivazioneLogica.Group3 = nGroup;
                if (AttivazioneLogica.Group3 == 255)
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 0, false);
                else
                    AttivazioneLogica.FollowSignal = general.SetBit(AttivazioneLogica.FollowSignal, 0, true);

                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica = AttivazioneLogica;
            }
            if (type == "ExpansionIO")
            {
                // Same sequence for the expansion line's ByNac part, using bit 0.
                general.T_ExpansionLinePrg LinePrg = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];

                LinePrg.ByNac.Group3 = nGroup;
                if (LinePrg.ByNac.Group3 == 255)
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 0, false);
                else
                    LinePrg.ByNac.FollowSignal = general.SetBit(LinePrg.ByNac.FollowSignal, 0, true);

                // Stores the edited line back into LinePrg[index].
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index] = LinePrg;
            }
        }
        #endregion
    }
}
