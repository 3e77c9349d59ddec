/*
 * Edits the telephone settings of one board, SchedaTelefonica[nCent], on four tabs: a 32-entry
 * phone book, 50 actions, two four-row emergency call grids and a set of dialling options. On
 * load, the grids are rebuilt and filled from the shared record. Protocol codes are shown as combo
 * items shifted by one, so item 0 stands for code 255. The FormTo* methods copy the controls back
 * into the record; they run on every tab change, on close and from SaveInStruct, so the record
 * always takes whatever the controls hold at that moment. In the emergency grids, picking protocol
 * code 9 swaps the text code cells for eight bit checkboxes; other codes set input masks on the
 * code columns. Double-clicking an action opens FormNewAction modally on the same record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using static Centrale2.general;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing;
using System.Security.Cryptography;
using globaldef;
using JThomas.Controls;

namespace Centrale2
{
    public partial class FormPSTN : Form
    {
        private const Byte b_ATTIVAZIONE = 7;
        private const Byte b_RIPRISTINO = 6;
        private const Byte b_INVIA_SU_FOX = 5;
        private const Byte b_CHIAMA_TUTTI_VOX = 4;
        private const Byte b_CHIAMA_TUTTI_DIG = 3;
        /// <summary>
        /// Bit indexes into OpzioniTelefoniche.Opzioni, read by StructOpzioniToForm and written by
        /// FormToStructOpzioni; the three STARTVOX bits encode which of the three cmbInviaMessaggio
        /// entries is chosen.
        /// </summary>
        private const Byte b_ESITOVOX_CON_TASTO = 7;
        private const Byte b_STARTVOX_ACK_VOCE = 6;
        private const Byte b_STARTVOX_DIALLING = 5;
        private const Byte b_STARTVOX_RITARDO = 4;
        private const Byte b_DTMF_DIALLING = 3;
        private const Byte b_CHECK_DIAL_TONE = 2;
        private const Byte b_CHECK_BK_LINE = 1;

        /// <summary>
        /// Width the event code text is padded to before it is split into characters, so the
        /// character array read for each CodiceEvento byte has at least this many entries even when
        /// the typed code is shorter.
        /// </summary>
        private const Byte MAX_LEN_CODEV = 6;

        /// <summary>
        /// The record every fill method reads from and every FormTo* method writes to; all access
        /// goes through SchedaTelefonica[nCent].
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Supplies StringheGlobali, the string table that every caption, header and combo item is
        /// looked up in.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Not read by this form itself; it is only passed on to FormNewAction.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// InitializeComponent runs first so that the grids and columns exist before any other
        /// method touches them; the data is not loaded here but in FormPSTN_Load, after the caller
        /// has had a chance to set nCent.
        /// </summary>
        public FormPSTN(ref general.Tag_RAM_Globale RamGlobale,
                        ref globaldef.globaldatatype DatiGlobali,
                        globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Builds the protocol list shared by all three protocol columns: item 0 is the "none"
        /// entry, and items 1 to 10 are protocol codes 0 to 9. A stored code c is therefore shown
        /// as Items[c + 1], and code 255 as Items[0]; for example, code 3 shows Items[4], and code
        /// 9 is always the last item.
        /// </summary>
        private void ListProtocolli(ref DataGridViewComboBoxColumn col)
        {
            // Clearing first keeps the list at exactly 11 items when the grids are rebuilt by
            // RefreshFormToStruct.
            col.Items.Clear();
            col.Items.Add(myLib.StringheFunct.CercaStringa(51, _DatiGlobali.StringheGlobali, 0));
            for (byte b = 0; b < 10; b++)
            {
                col.Items.Add(myLib.StringheFunct.CercaStringa(142, _DatiGlobali.StringheGlobali, (ushort)(100 + b)));
            }
        }

        /// <summary>
        /// Index of the board being edited; the caller sets it before the form loads, since every
        /// fill and save method indexes SchedaTelefonica with it.
        /// </summary>
        public byte nCent = 255;

        /// <summary>
        /// Load order matters: the grids must be rebuilt and their protocol lists filled before
        /// StructEmergencyToForm writes into rows 0 to 3 and picks combo items by index.
        /// </summary>
        private void FormPSTN_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            SetGridEmergencyCall(ref dgScomparsa, ref ProtocolloE);
            SetGridEmergencyCall(ref dgAllarme, ref ProtocolloAl);
            SetGridRubrica(ref dgRubrica, ref Protocollo);
            SetGridAzioni(ref dgAction);
            StructOpzioniToForm();
            StructEmergencyToForm();
            // Sizes the tab control from the form's outer size, leaving 40 pixels of width and 16
            // of height for the frame.
            tabControl1.Width = this.Width - 40;
            tabControl1.Height = this.Height - 16;
        }
        /// <summary>
        /// Despite its name, this reloads the controls from the record rather than saving them.
        /// Because the grids are cleared and rebuilt, any edits not yet written back by a FormTo*
        /// method are discarded.
        /// </summary>
        public void RefreshFormToStruct()
        {
            SetGridEmergencyCall(ref dgScomparsa, ref ProtocolloE);
            SetGridEmergencyCall(ref dgAllarme, ref ProtocolloAl);
            SetGridRubrica(ref dgRubrica, ref Protocollo);
            SetGridAzioni(ref dgAction);
            StructOpzioniToForm();
            StructEmergencyToForm();
        }

        /// <summary>
        /// Replaces every designer placeholder caption with text from the string table. Columns
        /// with the same meaning in different grids share the same sub-index under 15010, so they
        /// always show the same header text.
        /// </summary>
        private void ImpostaLingua()
        {
            gbTipoSelezione.Text = myLib.StringheFunct.CercaStringa(4407, _DatiGlobali.StringheGlobali, 0);
            rbDecadica.Text = myLib.StringheFunct.CercaStringa(4409, _DatiGlobali.StringheGlobali, 0);
            rbDtmf.Text = myLib.StringheFunct.CercaStringa(4408, _DatiGlobali.StringheGlobali, 0);
            label1.Text = myLib.StringheFunct.CercaStringa(4410, _DatiGlobali.StringheGlobali, 0);
            label2.Text = myLib.StringheFunct.CercaStringa(4412, _DatiGlobali.StringheGlobali, 0);
            chkCheckDialTone.Text = myLib.StringheFunct.CercaStringa(4441, _DatiGlobali.StringheGlobali, 0);
            chkCheckBkLine.Text = myLib.StringheFunct.CercaStringa(4442, _DatiGlobali.StringheGlobali, 0);
            chkVocOktasto.Text = myLib.StringheFunct.CercaStringa(4447, _DatiGlobali.StringheGlobali, 0);
            tabNtel.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 101);
            Num.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102);
            Desc.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103);
            Tel.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 104);
            Protocollo.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 105);
            CodeCli.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 106);
            tabAction.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 108);
            dataGridViewTextBoxColumn1.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102);
            dataGridViewTextBoxColumn2.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103);
            Column1.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 109);
            Column2.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 110);
            tabOption.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 111);
            tabEmergency.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 112);
            groupBoxAllarme.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 113);
            dataGridViewTextBoxColumn5.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102);
            dataGridViewTextBoxColumn6.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 104);
            ProtocolloAl.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 105);
            CodeCliAl.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 106);
            CodeEvAl.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 107);
            groupBoxScomparsa.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 114);
            dataGridViewTextBoxColumn3.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102);
            dataGridViewTextBoxColumn4.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 104);
            ProtocolloE.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 105);
            CodeCliSc.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 106);
            CodeEvSc.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 107);
            dataGridViewTextBoxColumn7.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 104);
            dataGridViewTextBoxColumn8.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102);
            dataGridViewTextBoxColumn9.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 107);
            dataGridViewTextBoxColumn10.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102);
            dataGridViewTextBoxColumn11.HeaderText = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 104);
        }

        /// <summary>
        /// Copies the four lost-board calls into dgScomparsa and the four emergency-alarm calls
        /// into dgAllarme, row by row. Columns are: 0 number, 1 phone, 2 protocol, 3 client code, 4
        /// event code, and 5 to 12 eight bit checkboxes. It needs the rows and protocol items that
        /// SetGridEmergencyCall creates first.
        /// </summary>
        private void StructEmergencyToForm()
        {
            for (byte nchiam = 0; nchiam < 4; nchiam++)
            {
                // A null number leaves the phone cell empty, as SetGridEmergencyCall left it.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].NumeroTelefonico != null)
                    dgScomparsa.Rows[nchiam].Cells[1].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].NumeroTelefonico;
                // Code 255 means no protocol and shows item 0; any other code c shows item c + 1,
                // matching ListProtocolli.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].Protocollo != 255)
                    dgScomparsa.Rows[nchiam].Cells[2].Value = ProtocolloE.Items[_SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].Protocollo + 1];
                else
                    dgScomparsa.Rows[nchiam].Cells[2].Value = ProtocolloE.Items[0];
                dgScomparsa.Rows[nchiam].Cells[3].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].CodiceCliente;

                // With protocol code 9, the event code lives as eight flags in CodiceEvento[0]:
                // the flags are shown as checkboxes, and the two text code cells are greyed and
                // locked.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].Protocollo == 9) // ACM
                {
                    for (Byte b = 0; b < 8; b++)
                    {
                        // Checkbox cell b + 5 mirrors bit b of the first event byte;
                        // FormToStructEmergency reads the same mapping back.
                        dgScomparsa.Rows[nchiam].Cells[b + 5].Value = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].CodiceEvento[0], b);
                        dgScomparsa.Rows[nchiam].Cells[b + 5].Style.BackColor = Color.White;
                        dgScomparsa.Rows[nchiam].Cells[b + 5].ReadOnly = false;
                    }
                    dgScomparsa.Rows[nchiam].Cells[3].ReadOnly = true;
                    dgScomparsa.Rows[nchiam].Cells[4].ReadOnly = true;

                    dgScomparsa.Rows[nchiam].Cells[3].Style.BackColor = Color.DarkGray;
                    dgScomparsa.Rows[nchiam].Cells[4].Style.BackColor = Color.DarkGray;
                }
                else
                {
                    byte[] b;
                    byte t;

                    // For the other protocols, the event bytes are shown as one string of their
                    // decimal values, skipping 255 fillers; for example, {1, 2, 255, 255} gives
                    // "12".
                    b = _SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam].CodiceEvento;
                    for (int x = 0; x < b.Length; x++)
                    {
                        t = b[x];
                        // The += appends to the cell's value; the result is correct only because
                        // the rows were just re-created empty, so the first append starts from
                        // null.
                        if (t != (byte)255)
                            dgScomparsa.Rows[nchiam].Cells[4].Value += t.ToString();
                    }

                    dgScomparsa.Rows[nchiam].Cells[3].ReadOnly = false;
                    dgScomparsa.Rows[nchiam].Cells[4].ReadOnly = false;

                    dgScomparsa.Rows[nchiam].Cells[3].Style.BackColor = Color.White;
                    dgScomparsa.Rows[nchiam].Cells[4].Style.BackColor = Color.White;

                    // The checkbox cells are locked and greyed here, because they only carry data
                    // for protocol code 9.
                    for (byte b2 = 0; b2 < 8; b2++)
                    {
                        dgScomparsa.Rows[nchiam].Cells[b2 + 5].ReadOnly = true;
                        dgScomparsa.Rows[nchiam].Cells[b2 + 5].Style.BackColor = Color.DarkGray;
                    }
                }

                // The same mapping is repeated for the emergency-alarm calls in dgAllarme, using
                // ProtocolloAl for the combo items.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].NumeroTelefonico != null)
                    dgAllarme.Rows[nchiam].Cells[1].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].NumeroTelefonico;
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].Protocollo != 255)
                    dgAllarme.Rows[nchiam].Cells[2].Value = ProtocolloAl.Items[_SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].Protocollo + 1];
                else
                    dgAllarme.Rows[nchiam].Cells[2].Value = ProtocolloAl.Items[0];
                dgAllarme.Rows[nchiam].Cells[3].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].CodiceCliente;


                if (_SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].Protocollo == 9)// ACM
                {
                    for (Byte b = 0; b < 8; b++)
                    {
                        dgAllarme.Rows[nchiam].Cells[b + 5].Value = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].CodiceEvento[0], b);
                        dgAllarme.Rows[nchiam].Cells[b + 5].Style.BackColor = Color.White;
                        dgAllarme.Rows[nchiam].Cells[b + 5].ReadOnly = false;
                    }

                    dgAllarme.Rows[nchiam].Cells[3].Style.BackColor = Color.DarkGray;
                    dgAllarme.Rows[nchiam].Cells[3].ReadOnly = true;
                    dgAllarme.Rows[nchiam].Cells[4].Style.BackColor = Color.DarkGray;
                    dgAllarme.Rows[nchiam].Cells[4].ReadOnly = true;
                }
                else
                {
                    // Event bytes other than 255 are concatenated as decimal text, just as for the
                    // lost-board grid above.
                    byte[] b = _SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam].CodiceEvento;
                    byte t;
                    for (int x = 0; x < b.Length; x++)
                    {
                        t = b[x];
                        if (t != (byte)255)
                            dgAllarme.Rows[nchiam].Cells[4].Value += t.ToString();
                    }
                    for (byte b2 = 0; b2 < 8; b2++)
                    {
                        dgAllarme.Rows[nchiam].Cells[b2 + 5].Style.BackColor = Color.DarkGray;
                        dgAllarme.Rows[nchiam].Cells[b2 + 5].ReadOnly = true;
                    }

                    dgAllarme.Rows[nchiam].Cells[3].Style.BackColor = Color.White;
                    dgAllarme.Rows[nchiam].Cells[3].ReadOnly = false;
                    dgAllarme.Rows[nchiam].Cells[4].Style.BackColor = Color.White;
                    dgAllarme.Rows[nchiam].Cells[4].ReadOnly = false;

                }

            }

        }

        /// <summary>
        /// Riempie le caselle descrizione della grid azioni
        /// </summary>
        private void SetGridAzioni(ref DataGridView dg)
        {
            // Rebuilds all 50 rows from scratch, so the row index always equals the action index
            // b; the later lookups by Rows.Count - 1 therefore address the same action.
            dg.Rows.Clear();
            for (byte b = 0; b < 50; b++)
            {
                dg.Rows.Add();
                // Shows a 1-based number; the stored action itself is 0-based.
                dg.Rows[dg.Rows.Count - 1].Cells[0].Value = (b + 1);
                dg.Rows[dg.Rows.Count - 1].Cells[1].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[b].sw_descrizione;

                // Actions whose MaskNumeri is 0 keep blank cause and effect cells. Otherwise, the
                // effect column gets one fixed text, and the cause text depends on whether Trigger
                // equals 1.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToByte(dg.Rows.Count - 1)].MaskNumeri != 0)
                {
                    dg.Rows[dg.Rows.Count - 1].Cells[3].Value = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 497);
                    if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToByte(dg.Rows.Count - 1)].Trigger == 1)
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[2].Value = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 495);
                    }
                    else
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[2].Value = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 496);
                    }
                }
            }

        }

        /// <summary>
        /// Riempie le caselle descrizione della grid rubrica
        /// </summary>
        private void SetGridRubrica(ref DataGridView dg, ref DataGridViewComboBoxColumn col)
        {
            // Rebuilds the 32 phone book rows: number, description, phone, protocol and client
            // code.
            dg.Rows.Clear();
            // The combo items must exist before any protocol cell is given one of them as its
            // value.
            ListProtocolli(ref col);
            for (byte b = 0; b < 32; b++)
            {
                dg.Rows.Add();
                dg.Rows[dg.Rows.Count - 1].Cells[0].Value = (b + 1);
                dg.Rows[dg.Rows.Count - 1].Cells[1].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Descrizione;
                dg.Rows[dg.Rows.Count - 1].Cells[2].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Numero;
                // With a protocol set, the client code cell is editable unless the code is 9. With
                // no protocol (code 255), it is locked, and the combo shows item 0.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Protocollo != 255)
                {
                    dg.Rows[dg.Rows.Count - 1].Cells[3].Value = col.Items[_SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Protocollo + 1];
                    dg.Rows[dg.Rows.Count - 1].Cells[4].ReadOnly = false;
                    dg.Rows[dg.Rows.Count - 1].Cells[4].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].CodiceCliente;
                    if (_SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Protocollo == 9) // ACM
                        dg.Rows[dg.Rows.Count - 1].Cells[4].ReadOnly = true;
                }
                else
                {
                    dg.Rows[dg.Rows.Count - 1].Cells[4].ReadOnly = true;
                    dg.Rows[dg.Rows.Count - 1].Cells[3].Value = col.Items[0];

                }
            }
        }

        /// <summary>
        /// Prepara le righe della grid chiamate di emergenza
        /// </summary>
        private void SetGridEmergencyCall(ref DataGridView dg, ref DataGridViewComboBoxColumn col)
        {
            // Re-creates exactly four empty rows, numbered 1 to 4, and refills the protocol list;
            // StructEmergencyToForm then fills these rows in place.
            dg.Rows.Clear();
            dg.Rows.Add(4);
            ListProtocolli(ref col);
            for (byte b = 0; b < dg.Rows.Count; b++)
            {
                dg.Rows[b].Cells[0].Value = (b + 1);
            }
        }

        private void dgScomparsa_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 4)
            {

            }
        }


        /// <summary>
        /// Runs on each change to the protocol combo in column 2. It commits the edit at once, so
        /// that Value already holds the new choice, then switches the row between checkbox mode and
        /// text-code mode.
        /// </summary>
        private void dgScomparsa_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgScomparsa.IsCurrentCellDirty)
            {
                if (dgScomparsa.CurrentCellAddress.X == 2)
                {
                    // Without this commit, the combo cell's Value would still hold the old choice
                    // until the cell is left.
                    dgScomparsa.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // The last list item is protocol code 9: the client and event code cells are
                    // cleared, greyed and locked, and the eight checkboxes are opened for editing.
                    if (dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[dgScomparsa.CurrentCellAddress.X].Value.ToString() == (string)ProtocolloE.Items[ProtocolloE.Items.Count - 1])
                    {
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[4].ReadOnly = true;
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[3].ReadOnly = true;
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[4].Value = "";
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[3].Value = "";
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[4].Style.BackColor = System.Drawing.Color.DarkGray;
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[3].Style.BackColor = System.Drawing.Color.DarkGray;
                        for (Byte b = 0; b < 8; b++)
                        {
                            dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[5 + b].ReadOnly = false;
                            dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[5 + b].Style.BackColor = Color.White;
                        }
                        return;
                    }
                    else
                    {
                        // Any other choice clears and locks the eight checkboxes, so that no stale
                        // flags survive into FormToStructEmergency.
                        for (Byte b = 0; b < 8; b++)
                        {
                            dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[5 + b].ReadOnly = true;
                            dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[5 + b].Value = false;
                            dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[5 + b].Style.BackColor = Color.DarkGray;
                        }
                        Byte i = 0;
                        // Finds the chosen item's position and subtracts one to get the protocol
                        // code. For item 0, the cast wraps -1 to 255 in C#'s default unchecked
                        // context, giving "no protocol"; for example, Items[4] gives code 3.
                        for (Byte b = 0; b < ProtocolloE.Items.Count; b++)
                        {
                            if (dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[dgScomparsa.CurrentCellAddress.X].Value.ToString() == (string)ProtocolloE.Items[b])
                            {
                                i = (Byte)(b - 1);
                                break;
                            }
                        }

                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[4].Style.BackColor = Color.White;
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[3].Style.BackColor = Color.White;
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[4].ReadOnly = false;
                        dgScomparsa.Rows[dgScomparsa.CurrentCellAddress.Y].Cells[3].ReadOnly = false;
                        string mask = "";
                        if (i < 0)
                            i = 255;
                        // The masks are assigned to the columns, not to this row's cells. For code
                        // 3, the event column gets "99" and the client column gets "9999".
                        SetMaskOfCharProtocollo(Convert.ToByte(i), ref mask, CodeEvSc.Name);
                        CodeEvSc.Mask = mask;
                        SetMaskOfCharProtocollo(Convert.ToByte(i), ref mask, CodeCliSc.Name);
                        CodeCliSc.Mask = mask;

                    }

                }
            }
        }

        /// <summary>
        /// Chooses the input mask for a code column from the protocol code and the column's Name.
        /// Codes 9 and 255 always give an empty mask. For codes 0 to 8, only the names CodeCliSc,
        /// CodeEvSc and CodeCli are recognised; any other name, or a code from 10 to 254, leaves
        /// mask as passed in.
        /// </summary>
        private void SetMaskOfCharProtocollo(Byte protocollo, ref string mask, string campo)
        {
            switch (protocollo)
            {
                case 9:
                case 255:
                    mask = "";
                    break;
                // Protocol codes 0 to 5 take digits only: "9" is an optional digit or space in
                // MaskedTextBox syntax, so the client code has up to four digits and the event
                // code up to two.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    if (campo == "CodeCliSc")
                        mask = "9999";
                    else if (campo == "CodeEvSc")
                        mask = "99";
                    else if (campo == "CodeCli")
                        mask = "9999";
                    break;
                // Protocol code 7 keeps a four-digit client code, but its event code is "LL",
                // meaning two required letters.
                case 7:
                    if (campo == "CodeCliSc")
                        mask = "9999";
                    else if (campo == "CodeEvSc")
                        mask = "LL";
                    else if (campo == "CodeCli")
                        mask = "9999";
                    break;
                // Protocol code 6 uses "A", a required letter or digit, for both fields.
                case 6:
                    if (campo == "CodeCliSc")
                        mask = "AAAA";
                    else if (campo == "CodeEvSc")
                        mask = "AA";
                    else if (campo == "CodeCli")
                        mask = "AAAA";
                    break;
                // Protocol code 8 allows up to six digits of client code and four digits of event
                // code.
                case 8:
                    if (campo == "CodeCliSc")
                        mask = "999999";
                    else if (campo == "CodeEvSc")
                        mask = "9999";
                    else if (campo == "CodeCli")
                        mask = "999999";
                    break;
            }


        }


        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgScomparsa.CurrentCell.ColumnIndex == 2)
            {
                // Referring to the combo box control 
                ComboBox protocolCombo = e.Control as ComboBox;
                // Adding event handler.
                protocolCombo.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSelectedIndex = ((ComboBox)sender).SelectedIndex;
            MessageBox.Show("Selected Index = " + iSelectedIndex);
        }



        /// <summary>
        /// Same protocol switch as for dgScomparsa, applied to the emergency-alarm grid and its
        /// ProtocolloAl, CodeCliAl and CodeEvAl columns.
        /// </summary>
        private void dgAllarme_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgAllarme.IsCurrentCellDirty)
            {
                if (dgAllarme.CurrentCellAddress.X == 2)
                {
                    dgAllarme.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // ProtocolloE and ProtocolloAl are both filled by ListProtocolli, so their
                    // item counts match and this index selects ProtocolloAl's last item, protocol
                    // code 9.
                    if (dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[dgAllarme.CurrentCellAddress.X].Value.ToString() == (string)ProtocolloAl.Items[ProtocolloE.Items.Count - 1])
                    {
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[4].ReadOnly = true;
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[3].ReadOnly = true;
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[4].Value = "";
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[3].Value = "";
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[4].Style.BackColor = System.Drawing.Color.DarkGray;
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[3].Style.BackColor = System.Drawing.Color.DarkGray;
                        for (Byte b = 0; b < 8; b++)
                        {
                            dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[5 + b].ReadOnly = false;
                            dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[5 + b].Style.BackColor = Color.White;
                        }
                        return;
                    }
                    else
                    {
                        // Leaving protocol code 9 clears and locks the eight flag cells of this
                        // row.
                        for (Byte b = 0; b < 8; b++)
                        {
                            dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[5 + b].ReadOnly = true;
                            dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[5 + b].Value = false;
                            dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[5 + b].Style.BackColor = Color.DarkGray;
                        }
                        // Starts at 255 so that a value matching no item is treated as "no
                        // protocol"; item 0 also wraps to 255 through the byte cast below.
                        Byte i = 255;
                        for (Byte b = 0; b < ProtocolloAl.Items.Count; b++)
                        {
                            if (dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[dgAllarme.CurrentCellAddress.X].Value.ToString() == (string)ProtocolloAl.Items[b])
                            {
                                i = (Byte)(b - 1);
                                break;
                            }
                        }

                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[4].ReadOnly = false;
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[3].ReadOnly = false;
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[4].Style.BackColor = Color.White;
                        dgAllarme.Rows[dgAllarme.CurrentCellAddress.Y].Cells[3].Style.BackColor = Color.White;

                        string mask = "";
                        if (i < 0)
                            i = 255;
                        SetMaskOfCharProtocollo(Convert.ToByte(i), ref mask, CodeEvAl.Name);
                        CodeEvAl.Mask = mask;
                        SetMaskOfCharProtocollo(Convert.ToByte(i), ref mask, CodeCliAl.Name);
                        CodeCliAl.Mask = mask;
                    }

                }

            }

        }

        /// <summary>
        /// Opens the action editor for the current row, modally and on the same record, then
        /// redraws the action grid.
        /// </summary>
        private void dgAction_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgAction.RowCount > 0)
            {
                FormNewAction formAzioni = new FormNewAction(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);

                formAzioni.Icon = this.Icon;
                // The editor gets the board index and the 0-based action index; the grid's row
                // index equals the action index because SetGridAzioni builds one row per action in
                // order.
                formAzioni.nCent = nCent;
                if (dgAction.RowCount > 0)
                    formAzioni.nAction = Convert.ToByte(dgAction.CurrentRow.Index);
                else
                    formAzioni.nAction = 0;
                // ShowDialog blocks until the editor closes, so the check below sees the action as
                // the editor left it.
                formAzioni.ShowDialog();
                // The grid is only rebuilt when the action now has a nonzero MaskNumeri; an action
                // that is left empty keeps its old cells.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToByte(dgAction.CurrentRow.Index)].MaskNumeri != 0)
                {
                    SetGridAzioni(ref dgAction);
                }
            }
        }

        /// <summary>
        /// Fills the options tab from OpzioniTelefoniche: the dialling type, three check bits, the
        /// start delay, and a three-way message choice decoded from two STARTVOX bits.
        /// </summary>
        private void StructOpzioniToForm()
        {
            // The three entries are rebuilt on each call, so that SelectedIndex 0 to 2 always
            // refers to a fresh list.
            cmbInviaMessaggio.Items.Clear();
            for (byte b = 0; b < 3; b++)
                cmbInviaMessaggio.Items.Add(myLib.StringheFunct.CercaStringa(4411, _DatiGlobali.StringheGlobali, (ushort)(100 + b)));

            // The two radio buttons are set from one bit as opposites: set means DTMF dialling,
            // clear means the other type.
            rbDtmf.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_DTMF_DIALLING);
            rbDecadica.Checked = !myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_DTMF_DIALLING);

            txtRitardo.Text = _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.RitardoStart.ToString();
            chkCheckDialTone.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_CHECK_DIAL_TONE);
            chkCheckBkLine.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_CHECK_BK_LINE);

            chkVocOktasto.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_ESITOVOX_CON_TASTO);
            // The ACK_VOCE bit wins over DIALLING if both are set. When neither bit is set, entry
            // 2 is chosen whatever the RITARDO bit holds, and the delay field is shown with a
            // different caption.
            if (myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_STARTVOX_ACK_VOCE))
            {
                cmbInviaMessaggio.SelectedIndex = 0;
                label2.Text = myLib.StringheFunct.CercaStringa(4412, _DatiGlobali.StringheGlobali, 0);
                txtRitardo.Visible = true;
                label2.Visible = true;
            }
            else if (myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_STARTVOX_DIALLING))
            {
                // For the dialling choice, the delay field and its caption are hidden.
                cmbInviaMessaggio.SelectedIndex = 1;
                txtRitardo.Visible = false;
                label2.Visible = false;
            }
            else
            {
                cmbInviaMessaggio.SelectedIndex = 2;
                label2.Text = myLib.StringheFunct.CercaStringa(4413, _DatiGlobali.StringheGlobali, 0);
                txtRitardo.Visible = true;
                label2.Visible = true;

            }

        }

        /// <summary>
        /// Writes all 32 phone book rows back into Rubrica. Stored numbers lose any mask
        /// placeholders and are cut to 20 characters. The protocol is mapped back from combo
        /// position to code, with item 0 becoming 255.
        /// </summary>
        private void FormToRubrica()
        {
            // A context of 0 is passed to commit the cell still being edited, so that its typed
            // text reaches Value before the rows are read.
            DataGridViewDataErrorContexts context = 0;
            dgRubrica.CommitEdit(context);
            for (byte b = 0; b < 32; b++)
            {
                // Convert.ToString turns an empty cell into an empty string instead of failing.
                _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Descrizione = Convert.ToString(dgRubrica.Rows[b].Cells["Desc"].Value);

                if (dgRubrica.Rows[b].Cells["Tel"].Value != null)
                {
                    // Underscores are the masked editor's placeholders and are removed before the
                    // length cut; for example, "1234__" becomes "1234".
                    _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Numero = dgRubrica.Rows[b].Cells["Tel"].Value.ToString().Replace("_", "");
                    if (_SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Numero.Length > 20)
                        _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Numero = _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Numero.Substring(0, 20);
                }
                else
                    _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Numero = "";

                // The protocol cell is never null here, because SetGridRubrica always fills it.
                // Position p becomes code p - 1, and position 0 wraps to 255 through the byte
                // cast.
                byte i = 0;
                for (Byte b1 = 0; b1 < Protocollo.Items.Count; b1++)
                {
                    if (dgRubrica.Rows[b].Cells["Protocollo"].Value.ToString() == (string)Protocollo.Items[b1])
                    {
                        i = (Byte)(b1 - 1);
                        break;
                    }
                }
                if (i < 0)
                    _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Protocollo = 255;
                else
                {
                    _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].Protocollo = Convert.ToByte(i);
                }
                // The client code is reset first, so that an empty cell stores an empty string
                // rather than the previous code.
                _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].CodiceCliente = "";
                if (dgRubrica.Rows[b].Cells["CodeCli"].Value != null)
                    _SP_RAMGlobale.SchedaTelefonica[nCent].Rubrica[b].CodiceCliente = dgRubrica.Rows[b].Cells["CodeCli"].Value.ToString().Replace("_", "");
            }
        }

        /// <summary>
        /// Rebuilds the option bits one by one from the controls, leaving the other bits of Opzioni
        /// as they were.
        /// </summary>
        private void FormToStructOpzioni()
        {
            // Only the DTMF bit is stored; the pulse radio button is its opposite and needs no bit
            // of its own.
            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
                myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_DTMF_DIALLING, rbDtmf.Checked);
            // Text that is not a whole number from 0 to 255 keeps the stored delay.
            byte ritardo;
            if (Byte.TryParse(txtRitardo.Text, out ritardo))
                _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.RitardoStart = ritardo;
            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
                myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_CHECK_BK_LINE, chkCheckBkLine.Checked);
            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
                myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_CHECK_DIAL_TONE, chkCheckDialTone.Checked);

            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
                myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_ESITOVOX_CON_TASTO, chkVocOktasto.Checked);
            // Exactly one STARTVOX bit is set, according to SelectedIndex; if nothing is selected
            // (-1), all three are cleared.
            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
                myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_STARTVOX_ACK_VOCE, cmbInviaMessaggio.SelectedIndex == 0);
            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
                myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_STARTVOX_DIALLING, cmbInviaMessaggio.SelectedIndex == 1);
            _SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni =
             myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].OpzioniTelefoniche.Opzioni, b_STARTVOX_RITARDO, cmbInviaMessaggio.SelectedIndex == 2);


        }

        /// <summary>
        /// Writes the four rows of each emergency grid back into CallLostCentrale and
        /// CallEmergencyAlarm. Each entry is read into a local, updated from the row, and assigned
        /// back at the end of its pass.
        /// </summary>
        private void FormToStructEmergency()
        {
            for (byte nchiam = 0; nchiam < 4; nchiam++)
            {
                general.T_call_emergency Buffer_EC = _SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam];

                // An empty phone cell leaves the stored number as it was; a filled cell is stored
                // cut to 20 characters.
                if (dgScomparsa.Rows[nchiam].Cells[1].Value != null)
                {
                    Buffer_EC.NumeroTelefonico = Convert.ToString(dgScomparsa.Rows[nchiam].Cells[1].Value);
                    if (Buffer_EC.NumeroTelefonico.Length > 20)
                        Buffer_EC.NumeroTelefonico = Buffer_EC.NumeroTelefonico.Substring(0, 20);
                }
                // Starts at 255, so a null or unmatched protocol cell stores "no protocol"; combo
                // position p otherwise stores code p - 1.
                byte i = 255;
                for (Byte b1 = 0; b1 < ProtocolloE.Items.Count; b1++)
                {
                    if (dgScomparsa.Rows[nchiam].Cells["ProtocolloE"].Value != null)
                        if (dgScomparsa.Rows[nchiam].Cells["ProtocolloE"].Value.ToString() == (string)ProtocolloE.Items[b1])
                        {
                            i = (Byte)(b1 - 1);
                            break;
                        }
                }
                if (i < 0)
                    Buffer_EC.Protocollo = 255;
                else
                    Buffer_EC.Protocollo = Convert.ToByte(i);
                // An empty client code cell keeps the stored code; mask placeholders are removed
                // otherwise.
                if (dgScomparsa.Rows[nchiam].Cells["CodeCliSc"].Value != null)
                    Buffer_EC.CodiceCliente = Convert.ToString(dgScomparsa.Rows[nchiam].Cells["CodeCliSc"].Value.ToString().Replace("_", ""));
                // For protocol code 9, the first event byte is rebuilt from the eight checkboxes
                // (cell b + 5 becomes bit b), and the next three bytes are zeroed.
                if (Buffer_EC.Protocollo == 9) // ACM
                {
                    Buffer_EC.CodiceEvento[0] = 0;
                    for (Byte b = 0; b < 8; b++)
                        if (dgScomparsa.Rows[nchiam].Cells[b + 5].Value != null)
                            Buffer_EC.CodiceEvento[0] = myLib.general.SetBit(Buffer_EC.CodiceEvento[0], b, Convert.ToBoolean(dgScomparsa.Rows[nchiam].Cells[b + 5].Value));
                    Buffer_EC.CodiceEvento[1] = 0;
                    Buffer_EC.CodiceEvento[2] = 0;
                    Buffer_EC.CodiceEvento[3] = 0;
                }
                else
                {
                    // Other protocols store the event code one digit per byte: the first four
                    // bytes start as 255, and each character that parses as a number overwrites
                    // its byte. For example, "12" becomes "12" plus padding, then bytes 1, 2, 255,
                    // 255.
                    byte b = 0;
                    string temp = "";
                    if (dgScomparsa.Rows[nchiam].Cells["CodeEvSc"].Value != null)
                        temp = Convert.ToString(dgScomparsa.Rows[nchiam].Cells["CodeEvSc"].Value.ToString().Replace("_", ""));
                    for (b = 0; b < 4; b++)
                        Buffer_EC.CodiceEvento[b] = 255;
                    if (temp != "")
                    {
                        // The pad character is not a digit, so its positions fail Byte.TryParse
                        // and keep 255; the padding also keeps oCodEvent long enough for the loop
                        // below.
                        temp = temp.PadRight(MAX_LEN_CODEV, 'ÿ');

                        char[] oCodEvent = temp.ToCharArray();
                        for (b = 0; b < Buffer_EC.CodiceEvento.Length; b++)
                        {
                            string t = oCodEvent[b].ToString();
                            byte x = 255;
                            if (Byte.TryParse(t, out x))
                                Buffer_EC.CodiceEvento[b] = x;
                        }
                    }
                }

                // The updated copy must be assigned back, so that the record holds the edited
                // entry.
                _SP_RAMGlobale.SchedaTelefonica[nCent].CallLostCentrale[nchiam] = Buffer_EC;

                // The same steps follow for the emergency-alarm grid, with its own column names.
                Buffer_EC = _SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam];

                if (dgAllarme.Rows[nchiam].Cells[1].Value != null)
                {
                    Buffer_EC.NumeroTelefonico = Convert.ToString(dgAllarme.Rows[nchiam].Cells[1].Value);
                    if (Buffer_EC.NumeroTelefonico.Length > 20)
                        Buffer_EC.NumeroTelefonico = Buffer_EC.NumeroTelefonico.Substring(0, 20);
                }
                i = 255;
                for (Byte b1 = 0; b1 < ProtocolloAl.Items.Count; b1++)
                {
                    if (dgAllarme.Rows[nchiam].Cells["Protocolloal"].Value != null)
                        if (dgAllarme.Rows[nchiam].Cells["ProtocolloAl"].Value.ToString() == (string)ProtocolloE.Items[b1])
                        {
                            i = (Byte)(b1 - 1);
                            break;
                        }
                }
                if (i < 0)
                    Buffer_EC.Protocollo = 255;
                else
                    Buffer_EC.Protocollo = Convert.ToByte(i);
                if (dgAllarme.Rows[nchiam].Cells["CodeCliAl"].Value != null)
                    Buffer_EC.CodiceCliente = Convert.ToString(dgAllarme.Rows[nchiam].Cells["CodeCliAl"].Value.ToString().Replace("_", ""));


                // Protocol code 9 packs the alarm row's eight checkboxes into the first event
                // byte, as above.
                if (Buffer_EC.Protocollo == 9) // ACM
                {

                    Buffer_EC.CodiceEvento[0] = 0;
                    for (Byte b = 0; b < 8; b++)
                        if (dgAllarme.Rows[nchiam].Cells[b + 5].Value != null)
                            Buffer_EC.CodiceEvento[0] = myLib.general.SetBit(Buffer_EC.CodiceEvento[0], b, Convert.ToBoolean(dgAllarme.Rows[nchiam].Cells[b + 5].Value.ToString()));
                    Buffer_EC.CodiceEvento[1] = 0;
                    Buffer_EC.CodiceEvento[2] = 0;
                    Buffer_EC.CodiceEvento[3] = 0;
                }
                else
                {
                    byte b = 0;
                    string temp = "";
                    if (dgAllarme.Rows[nchiam].Cells["CodeEvAl"].Value != null)
                        temp = Convert.ToString(dgAllarme.Rows[nchiam].Cells["CodeEvAl"].Value.ToString().Replace("_", ""));
                    for (b = 0; b < 4; b++)
                        Buffer_EC.CodiceEvento[b] = 255;
                    // An empty event code leaves the first four bytes at 255, which
                    // StructEmergencyToForm shows as an empty cell.
                    if (temp != "")
                    {
                        temp = temp.PadRight(MAX_LEN_CODEV, 'ÿ');
                        char[] oCodEvent = temp.ToCharArray();
                        for (b = 0; b < Buffer_EC.CodiceEvento.Length; b++)
                        {
                            string t = oCodEvent[b].ToString();
                            byte x = 255;
                            if (Byte.TryParse(t, out x))
                                Buffer_EC.CodiceEvento[b] = x;
                        }
                    }
                }

                // Stores the alarm entry back into the record, completing this row's pass.
                _SP_RAMGlobale.SchedaTelefonica[nCent].CallEmergencyAlarm[nchiam] = Buffer_EC;
            }
        }

        /// <summary>
        /// Saves all three tabs on every tab switch, so the shared record is up to date whichever
        /// page is shown next.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormToRubrica();
            FormToStructEmergency();
            FormToStructOpzioni();

        }

        /// <summary>
        /// Closing the form writes the controls back as well, so edits reach the record without an
        /// explicit save.
        /// </summary>
        private void FormPSTN_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToRubrica();
            FormToStructEmergency();
            FormToStructOpzioni();
        }

        /// <summary>
        /// Lets the owner of this form force the same write-back from outside, for example before
        /// using the record.
        /// </summary>
        public void SaveInStruct()
        {
            FormToRubrica();
            FormToStructEmergency();
            FormToStructOpzioni();
        }

        /// <summary>
        /// Runs when the phone book's protocol combo (column 3) changes. It commits the choice at
        /// once, sets the client code mask for the chosen protocol, and then locks or trims the
        /// client code cell to fit it.
        /// </summary>
        private void dgRubrica_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgRubrica.IsCurrentCellDirty)
            {
                if (dgRubrica.CurrentCellAddress.X == 3)
                {
                    // Committing here makes Value hold the new combo item before it is matched
                    // below.
                    dgRubrica.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    byte i = 0;
                    for (Byte b = 0; b < Protocollo.Items.Count; b++)
                    {
                        if (dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[dgRubrica.CurrentCellAddress.X].Value.ToString() == (string)Protocollo.Items[b])
                        {
                            // Position b becomes code b - 1; item 0 wraps to 255 through the byte
                            // cast, and that code yields an empty mask.
                            i = (Byte)(b - 1);
                            break;
                        }
                    }
                    string mask = "";
                    if (i < 0)
                        i = 255;
                    // The mask goes on the whole CodeCli column. For example, Items[4] (code 3)
                    // gives "9999", and Items[7] (code 6) gives "AAAA".
                    SetMaskOfCharProtocollo(Convert.ToByte(i), ref mask, CodeCli.Name);
                    CodeCli.Mask = mask;
                    dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].ReadOnly = false;
                    // An empty mask (protocol 9 or none) means no client code for this entry: the
                    // cell is emptied and locked.
                    if (mask == "")
                    {
                        dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].ReadOnly = true;
                        dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].Value = "";
                    }
                    else
                    {
                        if (dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].Value != null)
                        {
                            // An existing code longer than the new mask is cut to the mask's
                            // length; for example, "123456" under "9999" becomes "1234".
                            if (dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].Value.ToString().Length > mask.Length)
                                dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].Value = dgRubrica.Rows[dgRubrica.CurrentCellAddress.Y].Cells[4].Value.ToString().Substring(0, mask.Length);
                        }
                    }
                }
            }
        }
    }
}
