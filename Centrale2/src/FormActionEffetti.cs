/*
 * Edits one telephone action of the shared global RAM structure: the 32 phonebook entries of board
 * nCent, and the event code, CID class and voice-message mask of AzioneTelefonica[index]. On load,
 * the grid is filled from the phonebook, and rows whose bit is set in MaskNumeri are checked. The
 * side panel is then filled from the stored action, and the grid cells are greyed out. CurrentRow
 * records which checked row's protocol drives the side panel. setSelectionGrid unchecks rows of
 * any other protocol, so all checked rows share one protocol and one set of panel values. When the
 * form closes, the grid and panel are written back into the action.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.IO;

namespace Centrale2
{
    public partial class FormActionEffetti : Form
    {
        private const byte MAX_LEN_CODEV = 4;

        /// <summary>
        /// Board and action indexes into SchedaTelefonica and AzioneTelefonica; the caller must set
        /// both before the form loads, because Load indexes the global arrays with them.
        /// </summary>
        public byte nCent = 255;
        public byte index = 255;
        /// <summary>
        /// Index of the grid row whose protocol decides which side-panel controls are enabled; -1
        /// means no row.
        /// </summary>
        public int CurrentRow = 0;

        /// <summary>
        /// PDF file opened from the help folder by btInfo_Click; a name without ".pdf" is ignored.
        /// </summary>
        public String nomeInfo = "CID CODES.pdf";

        //riferimenti per dati generali del programma centrale operativo
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;


        public FormActionEffetti(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
        {
            // Controls must exist before Load runs, because Load indexes the grid rows and the
            // Classe column.
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }

        private void FormActionEffetti_Load(object sender, EventArgs e)
        {
            // Reset before filling the grid, so after SetGridAzioni it holds the last checked row,
            // or stays -1 when no row is checked.
            CurrentRow = -1;

            //carico la griglia di controllo evento
            SetGridAzioni(ref dgAzioni, ref Classe);
            //forzo la selezione = true
            setSelectionGrid();
            //carico le classi Cid
            ListClassiCid(ref cmbClasse, Convert.ToBoolean(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Trigger));
            //carico i dati riferiti a il Cid e gli eventi vocali
            SetObjAction();
            //imposto il bit sui campi (repetita juvant)
            setSelectionGridLoad();

            // Runs last, so the header and label texts set here replace the designer defaults
            // after the grid and combo have been built.
            ImpostaLingua();
        }

        public void ImpostaLingua()
        {
            // Every text comes from string group 15010. Classe and lblClasse share id 118, and
            // CodeEv and lblCodeEvent share id 107.
            groupBoxEffetti.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 110, true);

            dataGridViewTextBoxColumn3.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102, true);
            dataGridViewTextBoxColumn4.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 101, true);
            Protocollo.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 105, true);
            Classe.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 118, true);
            CodeEv.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 107, true);

            btOk.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 115, true);

            lblMask.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 119, true);
            lblCodeEvent.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 107, true);
            lblClasse.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 118, true);

            dataGridViewTextBoxColumn1.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102, true);
            dataGridViewTextBoxColumn2.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 101, true);
            Descr.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103, true);
        }

        /// <summary>
        /// Builds one row per phonebook slot, 0 to 31, using the designer column order: 0 check, 1
        /// number, 2 phone, 3 protocol, 4 class, 5 code, 6–13 the eight message checkboxes, and 14
        /// description.
        /// </summary>
        private void SetGridAzioni(ref DataGridView dg, ref DataGridViewComboBoxColumn col)
        {
            dg.Rows.Clear();

            ListClassi(ref col);

            for (int i = 0; i < 32; i++)
            {
                // Rows are only appended, so Rows.Count - 1 is the row just added, and its index
                // equals the loop counter i.
                dg.Rows.Add(1);
                //setto il numero
                dg.Rows[dg.Rows.Count - 1].Cells[1].Value = i + 1;

                //setto il numero completo
                dg.Rows[dg.Rows.Count - 1].Cells[2].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[i].Numero;
                //setto il proto
                dg.Rows[dg.Rows.Count - 1].Cells[3].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[i].Protocollo;

                //la descrizione
                dg.Rows[dg.Rows.Count - 1].Cells[14].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[i].Descrizione;
                //setto la selezione
                if (myLib.general.IsBitSet32(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskNumeri, Convert.ToByte(dg.Rows.Count - 1)) == true)
                {
                    // The checkbox holds a bool. Later code reads it through ToString compared
                    // case-insensitively with "true", and through Convert.ToBoolean.
                    dg.Rows[dg.Rows.Count - 1].Cells[0].Value = true;
                    // Each checked row overwrites this. If rows 3 and 10 are checked, CurrentRow
                    // ends as 10, and that row's protocol drives setSelectionGrid.
                    CurrentRow = dg.Rows.Count - 1;
                }
                else
                {
                    dg.Rows[dg.Rows.Count - 1].Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Fills the grid's Classe combo column. Item 0 is string 106 of group 143, and items 1–6
        /// are strings 100–105. The dirty-state handler later assigns Items[0] to a cell.
        /// </summary>
        private void ListClassi(ref DataGridViewComboBoxColumn col)
        {
            col.Items.Clear();
            col.Items.Add(myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 106, true));
            for (int i = 0; i < 6; i++) col.Items.Add(myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 100 + i, true));
        }

        private void ListClassi(ref ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Add(myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 106, true));
            for (int i = 0; i < 6; i++) cmb.Items.Add(myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 100 + i, true));
        }

        /// <summary>
        /// Binds the class combo to a two-column table. Values are kept as strings, so
        /// SelectedValue is text such as "0", "255" or "3", and Convert.ToByte turns it back into a
        /// number.
        /// </summary>
        private void ListClassiCid(ref ComboBox cmb, Boolean attivazionelogica)
        {
            cmb.Items.Clear();

            DataSet TabStati = new DataSet();
            TabStati.Tables.Add();

            DataColumn Col1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn Col2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            TabStati.Tables[0].Columns.Add(Col1);
            TabStati.Tables[0].Columns.Add(Col2);
            object[] obj = new object[2];

            // The first entry has the same label either way, but its value is 0 when Trigger is
            // false and 255 when it is true. That value becomes CIDClassCode when this entry is
            // selected.
            if (attivazionelogica == false)
            {
                obj[0] = 0;
                obj[1] = myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 106, true);
            }
            else
            {
                obj[0] = 255;
                obj[1] = myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 106, true);
            }

            TabStati.Tables[0].Rows.Add(obj);

            // Adds classes 1–6. For i = 2, the value is 3 and the label is "03-" followed by
            // string 102, so row n of the table always holds class value n.
            for (int i = 0; i < 6; i++)
            {
                object[] obj1 = new object[2];
                obj1[0] = i + 1;
                obj1[1] = Convert.ToString(i + 1).PadLeft(2, '0') + '-' + myLib.StringheFunct.CercaStringa(143, _DatiGlobali.StringheGlobali, 100 + i, true);
                TabStati.Tables[0].Rows.Add(obj1);
            }

            // DisplayMember and ValueMember are set after DataSource. The combo shows Descrizione
            // and returns the N° text as SelectedValue.
            cmb.DataSource = TabStati.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";

        }

        /// <summary>
        /// Chooses a MaskedTextBox mask from a protocol byte and a field name. In the mask, 9 is an
        /// optional digit, L is a required letter and A is a required alphanumeric. This form only
        /// asks for "CodeEvSc", which gives "99" for protocols 0–5, "AA" for 6, "LL" for 7 and
        /// "9999" for 8, 9, 255 and any other code.
        /// </summary>
        private void SetMaskOfCharProtocollo(byte protocollo, ref String mask, string campo)
        {
            switch (protocollo)
            {
                case 9:
                case 255:
                    mask = "9999";
                    break;

                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // For protocols 0–8, a field name outside the three listed leaves mask at the
                    // value the caller passed in.
                    if (campo == "CodeCliSc") mask = "9999";
                    else if (campo == "CodeEvSc") mask = "99";
                    else if (campo == "CodeCli") mask = "9999";
                    break;

                case 7:
                    if (campo == "CodeCliSc") mask = "9999";
                    else if (campo == "CodeEvSc") mask = "LL";
                    else if (campo == "CodeCli") mask = "9999";
                    break;

                case 6:
                    if (campo == "CodeCliSc") mask = "AAAA";
                    else if (campo == "CodeEvSc") mask = "AA";
                    else if (campo == "CodeCli") mask = "AAAA";
                    break;

                case 8:
                    if (campo == "CodeCliSc") mask = "999999";
                    else if (campo == "CodeEvSc") mask = "9999";
                    else if (campo == "CodeCli") mask = "999999";
                    break;

                default:
                    mask = "9999";
                    break;
            }
        }

        /// <summary>
        /// Reacts only to edits of the checkbox column, and fires both when a row is checked and
        /// when it is unchecked. The branch taken depends only on that row's protocol, not on
        /// whether it is now checked.
        /// </summary>
        private void dgAzioni_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgAzioni.IsCurrentCellDirty)
            {
                if (dgAzioni.CurrentCellAddress.X == 0)
                {
                    // Record the row first, so setSelectionGrid at the end compares every other
                    // row with this one.
                    CurrentRow = dgAzioni.CurrentCellAddress.Y;
                    // A checkbox cell keeps its new value uncommitted until the cell is left.
                    // Committing here makes Cells[0].Value current for setSelectionGrid and for
                    // the save on close.
                    dgAzioni.CommitEdit(DataGridViewDataErrorContexts.Commit);

                    //se non è disabilitata la riga corrente
                    if (dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Protocollo"].Value.ToString() == ((byte)6).ToString())
                    {
                        //se gestione telefono attivato
                        cmbClasse.Enabled = true;
                        // Protocol 6 uses a class and an alphanumeric event code but no voice
                        // messages. The message list is disabled, and all eight message boxes are
                        // cleared further down.
                        ckbMask.Enabled = false;
                        ckbMask.BackColor = Color.DarkGray;
                        ckbMask.ClearSelected();
                        txtCodeEvent.Enabled = true;
                        String mask = "";
                        // Protocol 6 with "CodeEvSc" gives the mask "AA", so at most two
                        // characters are accepted.
                        SetMaskOfCharProtocollo(6, ref mask, "CodeEvSc");
                        txtCodeEvent.Mask = mask;
                        //azione telefonica la logica di allarme non è attiva
                        btInfo.Enabled = true;
                        // Resets the class choice to the first entry, whose value is 0 or 255
                        // depending on Trigger, each time a protocol-6 row is toggled.
                        if (cmbClasse.Items.Count > 0) cmbClasse.SelectedIndex = 0;

                        // Opens this row's own Classe cell and shows the first class, although the
                        // Classe column is not visible.
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].ReadOnly = false;
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].Value = Classe.Items[0];
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].Style.BackColor = Color.White;

                        // Cells 6 to 13 are the eight message checkbox columns. Item i of ckbMask
                        // matches Cells[6 + i].
                        for (int i = 0; i < 8; i++)
                        {
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].ReadOnly = true;
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].Style.BackColor = Color.DarkGray;
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].Value = false;
                            ckbMask.SetItemChecked(i, false);
                        }
                    }
                    else if (dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Protocollo"].Value.ToString() == ((byte)9).ToString())
                    {
                        // Protocol 9 uses only the voice-message mask. The event code and class
                        // are blanked, and this row's eight checkbox cells become editable.
                        cmbClasse.Enabled = false;
                        ckbMask.Enabled = true;
                        ckbMask.BackColor = Color.White;
                        txtCodeEvent.Enabled = false;
                        txtCodeEvent.Text = "";
                        //azione telefonica la logica di allarme non è attiva
                        btInfo.Enabled = false;
                        cmbClasse.Text = "";

                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].ReadOnly = true;
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].Value = "";
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].Style.BackColor = Color.DarkGray;

                        for (int i = 0; i < 8; i++)
                        {
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].ReadOnly = false;
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].Style.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        //se gestione telefono attivato
                        cmbClasse.Enabled = false;
                        ckbMask.Enabled = false;
                        ckbMask.BackColor = Color.DarkGray;
                        ckbMask.ClearSelected();
                        txtCodeEvent.Enabled = true;
                        // Other protocols use only the event code, with a mask that depends on the
                        // row's protocol. For example, protocol 7 gives "LL" and protocol 3 gives
                        // "99". The class and voice mask are disabled and cleared.
                        String mask = "";
                        SetMaskOfCharProtocollo(Convert.ToByte(dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Protocollo"].Value), ref mask, "CodeEvSc");
                        txtCodeEvent.Mask = mask;
                        //azione telefonica la logica di allarme non è attiva
                        btInfo.Enabled = false;
                        cmbClasse.Text = "";

                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].ReadOnly = true;
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].Value = "";
                        dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells["Classe"].Style.BackColor = Color.DarkGray;

                        for (int i = 0; i < 8; i++)
                        {
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].ReadOnly = true;
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].Style.BackColor = Color.DarkGray;
                            dgAzioni.Rows[dgAzioni.CurrentCellAddress.Y].Cells[6 + i].Value = false;
                            ckbMask.SetItemChecked(i, false);
                        }
                    }

                    //forzo la selezione
                    setSelectionGrid();
                }
            }
        }

        /// <summary>
        /// Runs at the end of Load, after SetObjAction. It greys out the Classe cell and the eight
        /// message cells on every row, so during load those values live only in the side-panel
        /// controls.
        /// </summary>
        public void setSelectionGridLoad()
        {
            foreach (DataGridViewRow row in dgAzioni.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    // For checked rows, all three protocol branches make the cells read-only, grey
                    // and cleared. Only protocol 6 also enables the info button.
                    if (row.Cells[0].Value.ToString().ToLower() == "true")
                    {
                        if (dgAzioni.Rows[row.Index].Cells["Protocollo"].Value.ToString() == ((byte)6).ToString())
                        {
                            row.Cells["Classe"].ReadOnly = true;
                            row.Cells["Classe"].Value = "";
                            row.Cells["Classe"].Style.BackColor = Color.DarkGray;

                            btInfo.Enabled = true;

                            for (int i = 0; i < 8; i++)
                            {
                                row.Cells[6 + i].ReadOnly = true;
                                row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                                row.Cells[6 + i].Value = false;
                            }
                        }
                        else if (dgAzioni.Rows[row.Index].Cells["Protocollo"].Value.ToString() == ((byte)9).ToString())
                        {
                            row.Cells["Classe"].ReadOnly = true;
                            row.Cells["Classe"].Value = "";
                            row.Cells["Classe"].Style.BackColor = Color.DarkGray;

                            for (int i = 0; i < 8; i++)
                            {
                                row.Cells[6 + i].ReadOnly = true;
                                row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                                row.Cells[6 + i].Value = false;
                            }
                        }
                        else if ((row.Cells["Protocollo"].Value.ToString() != ((byte)6).ToString()) && (row.Cells["Protocollo"].Value.ToString() != ((byte)9).ToString()))
                        {
                            row.Cells["Classe"].ReadOnly = true;
                            row.Cells["Classe"].Value = "";
                            row.Cells["Classe"].Style.BackColor = Color.DarkGray;

                            for (int i = 0; i < 8; i++)
                            {
                                row.Cells[6 + i].ReadOnly = true;
                                row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                                row.Cells[6 + i].Value = false;
                            }
                        }
                    }
                    else
                    {
                        // Unchecked rows are only greyed and locked; their cell values are left as
                        // they are.
                        row.Cells["Classe"].ReadOnly = true;
                        row.Cells["Classe"].Value = "";
                        row.Cells["Classe"].Style.BackColor = Color.DarkGray;

                        for (int i = 0; i < 8; i++)
                        {
                            row.Cells[6 + i].ReadOnly = true;
                            row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                        }
                    }
                }
                else
                {
                    row.Cells["Classe"].ReadOnly = true;
                    row.Cells["Classe"].Style.BackColor = Color.DarkGray;

                    for (int i = 0; i < 8; i++)
                    {
                        row.Cells[6 + i].ReadOnly = true;
                        row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only rows of CurrentRow's protocol checked, then sets up the side panel for that
        /// protocol. A checked row that equals CurrentRow is never changed. For example, if rows 2
        /// (protocol 6) and 5 (protocol 9) are checked and the user checks row 7 (protocol 6), row
        /// 5 is unchecked and row 2 stays checked.
        /// </summary>
        public void setSelectionGrid()
        {

            foreach (DataGridViewRow row in dgAzioni.Rows)
            {
                if (row.Index != CurrentRow)
                {
                    if (row.Cells[0].Value != null)
                    {
                        if (row.Cells[0].Value.ToString().ToLower() == "true")
                        {
                            // Rows[CurrentRow] is read only for a checked row. CurrentRow is -1
                            // only when no row is checked, so this index is always valid here.
                            if (row.Cells["Protocollo"].Value.ToString() != dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString())
                            {
                                // All three branches below unchecked the row and lock and clear
                                // its cells, so any protocol mismatch gives the same result.
                                if (dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() == ((byte)6).ToString())
                                {
                                    row.Cells[0].Value = false;
                                    row.Cells["Classe"].ReadOnly = true;
                                    row.Cells["Classe"].Value = "";
                                    row.Cells["Classe"].Style.BackColor = Color.DarkGray;
                                    for (int i = 0; i < 8; i++)
                                    {
                                        row.Cells[6 + i].ReadOnly = true;
                                        row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                                        row.Cells[6 + i].Value = false;
                                    }
                                }
                                else if (dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() == ((byte)9).ToString())
                                {
                                    row.Cells[0].Value = false;
                                    row.Cells["Classe"].ReadOnly = true;
                                    row.Cells["Classe"].Value = "";
                                    row.Cells["Classe"].Style.BackColor = Color.DarkGray;
                                    for (int i = 0; i < 8; i++)
                                    {
                                        row.Cells[6 + i].ReadOnly = true;
                                        row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                                        row.Cells[6 + i].Value = false;
                                    }
                                }
                                else if ((dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() != ((byte)6).ToString()) && (dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() != ((byte)9).ToString()))
                                {
                                    row.Cells[0].Value = false;
                                    row.Cells["Classe"].ReadOnly = true;
                                    row.Cells["Classe"].Value = "";
                                    row.Cells["Classe"].Style.BackColor = Color.DarkGray;
                                    for (int i = 0; i < 8; i++)
                                    {
                                        row.Cells[6 + i].ReadOnly = true;
                                        row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                                        row.Cells[6 + i].Value = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            row.Cells["Classe"].ReadOnly = true;
                            row.Cells["Classe"].Value = "";
                            row.Cells["Classe"].Style.BackColor = Color.DarkGray;
                            for (int i = 0; i < 8; i++)
                            {
                                row.Cells[6 + i].ReadOnly = true;
                                row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                            }
                        }
                    }
                    else
                    {
                        row.Cells["Classe"].ReadOnly = true;
                        row.Cells["Classe"].Style.BackColor = Color.DarkGray;
                        for (int i = 0; i < 8; i++)
                        {
                            row.Cells[6 + i].ReadOnly = true;
                            row.Cells[6 + i].Style.BackColor = Color.DarkGray;
                        }
                    }
                }
            }

            // The panel controls are switched the same way as in the dirty-state handler, but the
            // masks, the class selection and the code text are not reset.
            if (CurrentRow != -1)
            {
                if (dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() == ((byte)6).ToString())
                {
                    //se gestione telefono attivato
                    cmbClasse.Enabled = true;
                    ckbMask.Enabled = false;
                    ckbMask.BackColor = Color.DarkGray;
                    ckbMask.ClearSelected();
                    txtCodeEvent.Enabled = true;
                }
                else if (dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() == ((byte)9).ToString())
                {
                    cmbClasse.Enabled = false;
                    ckbMask.Enabled = true;
                    ckbMask.BackColor = Color.White;
                    txtCodeEvent.Enabled = false;
                    cmbClasse.Text = "";
                }
                else if ((dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() != ((byte)6).ToString()) && (dgAzioni.Rows[CurrentRow].Cells["Protocollo"].Value.ToString() != ((byte)9).ToString()))
                {
                    //se gestione telefono attivato
                    cmbClasse.Enabled = false;
                    ckbMask.Enabled = false;
                    ckbMask.BackColor = Color.DarkGray;
                    ckbMask.ClearSelected();
                    txtCodeEvent.Enabled = true;
                    cmbClasse.Text = "";
                }
            }
        }

        /// <summary>
        /// Closing triggers FormClosed, which writes the form back to the action. Closing the
        /// window by other means saves as well.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormActionEffetti_FormClosed(object sender, FormClosedEventArgs e)
        {
            //riporto i dati del form nella struttura dell'azione telefonica
            FormToStructAzioniTelefonicheEffetti();
        }

        /// <summary>
        /// Copies the stored action into the side panel. It needs ListClassiCid to have bound the
        /// class combo first.
        /// </summary>
        public void SetObjAction()
        {
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CIDClassCode != 255)
            {
                // CIDClassCode is used directly as a row index. This works because row n of the
                // table built by ListClassiCid holds class value n. A code of 255 leaves the combo
                // at its default.
                if (cmbClasse.Items.Count > 0) cmbClasse.SelectedIndex = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CIDClassCode;
            }

            string strapp = "";

            // Characters equal to 255 are padding. For example, {'1','2',255,255} becomes "12".
            foreach (char chapp in _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento)
            {
                if (chapp != 255) strapp += chapp.ToString();
            }

            txtCodeEvent.Text = strapp;


            //imposto la maschera messaggio vocale
            for (byte i = 0; i < 8; i++)
            {
                // Bit i of MaskMessaggiVocali checks item i of the eight-entry list.
                ckbMask.SetItemChecked(i, myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskMessaggiVocali, i));
            }
        }

        /// <summary>
        /// Rebuilds the action from scratch. The masks become 0, the class becomes 255 and the four
        /// code characters become 255. Each checked row then adds its part, so if no row is
        /// checked, the action stays fully cleared.
        /// </summary>
        public void FormToStructAzioniTelefonicheEffetti()
        {
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskNumeri = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskMessaggiVocali = 0;

            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CIDClassCode = 255;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[0] = Convert.ToChar(255);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[1] = Convert.ToChar(255);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[2] = Convert.ToChar(255);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[3] = Convert.ToChar(255);

            // The loop uses a byte counter. With 32 rows, i runs from 0 to 31, which are the bit
            // positions of the 32-bit number mask.
            for (byte i = 0; i < dgAzioni.Rows.Count; i++)
            {
                // Convert.ToBoolean parses the ToString of the stored bool ("True" or "False").
                // Bit i of MaskNumeri matches phonebook slot i, which is the same mapping
                // SetGridAzioni used to check the rows.
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskNumeri = myLib.general.SetBit32(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskNumeri, i, Convert.ToBoolean(dgAzioni.Rows[i].Cells[0].Value.ToString()));

                //scelta se in modalità numerico o TPL
                if (dgAzioni.Rows[i].Cells["Protocollo"].Value.ToString() == ((byte)6).ToString())
                {
                    if (dgAzioni.Rows[i].Cells[0].Value.ToString().ToLower() == "true")
                    {
                        String str = "";
                        if (txtCodeEvent.Text != "")
                        {
                            // Removes mask prompt underscores and spaces. For example, "1_"
                            // becomes "1".
                            str = txtCodeEvent.Text.ToString().Replace("_", "");
                            str = str.ToString().Replace(" ", "");
                        }
                        if (str != "")
                        {
                            // Pads with char 255 up to four characters. For example, "AB" is
                            // stored as 'A','B',255,255, which SetObjAction strips again on the
                            // next load.
                            str = str.PadRight(4, Convert.ToChar(255));
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento = str.ToCharArray();
                        }
                        else
                        {
                            //pieno
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[0] = Convert.ToChar(255);
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[1] = Convert.ToChar(255);
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[2] = Convert.ToChar(255);
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[3] = Convert.ToChar(255);

                        }

                        // SelectedValue is the N° text of the chosen row, such as "3", so the
                        // class code is stored as 3.
                        if (cmbClasse.SelectedValue != null) _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CIDClassCode = Convert.ToByte(cmbClasse.SelectedValue);

                    }
                }
                //scelta se in modalità TPL e tono contact-ID
                else if (dgAzioni.Rows[i].Cells["Protocollo"].Value.ToString() == ((byte)9).ToString())
                {
                    if (dgAzioni.Rows[i].Cells[0].Value.ToString().ToLower() == "true")
                    {
                        // CheckedIndices gives the positions of the checked items. Position j sets
                        // bit j of MaskMessaggiVocali, which mirrors SetObjAction.
                        for (byte j = 0; j < ckbMask.CheckedItems.Count; j++)
                        {
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskMessaggiVocali = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].MaskMessaggiVocali, Convert.ToByte(ckbMask.CheckedIndices[j]), true);
                        }
                        // A protocol-9 row resets the class and code to 255 even if a row of
                        // another protocol set them earlier in this loop.
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CIDClassCode = 255;
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[0] = Convert.ToChar(255);
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[1] = Convert.ToChar(255);
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[2] = Convert.ToChar(255);
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[3] = Convert.ToChar(255);
                    }
                }
                else if ((dgAzioni.Rows[i].Cells["Protocollo"].Value.ToString() != ((byte)6).ToString()) && ((dgAzioni.Rows[i].Cells["Protocollo"].Value.ToString() != ((byte)9).ToString()) || (dgAzioni.Rows[i].Cells[2].Value.ToString() != "")))
                {
                    // Any protocol other than 6 and 9 takes this path. It stores the event code as
                    // protocol 6 does, but leaves CIDClassCode at 255.
                    if (dgAzioni.Rows[i].Cells[0].Value.ToString().ToLower() == "true")
                    {
                        String str = "";
                        if (txtCodeEvent.Text != "")
                        {
                            str = txtCodeEvent.Text.ToString().Replace("_", "");
                            str = str.ToString().Replace(" ", "");
                        }
                        if (str != "")
                        {
                            str = str.PadRight(4, Convert.ToChar(255));
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento = str.ToCharArray();
                        }
                        else
                        {
                            //pieno
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[0] = Convert.ToChar(255);
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[1] = Convert.ToChar(255);
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[2] = Convert.ToChar(255);
                            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].CodiceEvento[3] = Convert.ToChar(255);
                        }
                    }
                }
            }
        }

        private void btInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (nomeInfo != "")
                {
                    if (nomeInfo.Contains(".pdf") == true)
                    {
                        // Opens the PDF with the shell's default program only if it exists in
                        // path_help. Any exception from the launch is shown in a message box
                        // instead of being thrown.
                        if (File.Exists(_DatiGlobali.path_help + "\\" + nomeInfo))
                            System.Diagnostics.Process.Start(_DatiGlobali.path_help + "\\" + nomeInfo);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

    }
}
