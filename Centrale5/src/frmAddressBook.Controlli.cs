/*
 * Loads the event's recipient mask into a three-column grid with one row per address-book entry.
 * On a button click it writes the edited names and addresses back into the book, then stores the
 * ticked mask on one event, on the selected events of its group, or on every selected event, and
 * closes. The book and the masks are written only by those three buttons.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Recipients of the e-mail of one event of the LAN board (opened from its e-mail grid, twin of
    /// frmBodyEmail): the board's address book with a tick for each entry the event writes to.
    /// Entry i is bit i of the event's Address; AttRip "0" chooses the activation e-mail (EMailA),
    /// any other value the restore one (EMailR). Names and addresses of the book are edited here too.
    /// </summary>
    public partial class frmAddressBook
    {
        /// <summary>
        /// Empty by default, so EMail picks the restore array unless the caller passes "0".
        /// </summary>
        private string _AttRip = "";
        private System.ComponentModel.IContainer components = null;

        public frmAddressBook(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali)
        {
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _dett = dett;
            InitializeComponent();
            // The three buttons are those of the body dialog (frmBodyEmail): this event, the
            // selected events of its group, every selected event.
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
            StructToForm();
        }

        /// <summary>
        /// Re-evaluated on every access, so reads and writes always hit the same array the form was
        /// opened for.
        /// </summary>
        private general.T_SmartLan_Email[] EMail { get { return _AttRip == "0" ? _ram.SmartLan.EMailA : _ram.SmartLan.EMailR; } }

        private void StructToForm()
        {
            udAddress.Rows.Clear();
            // Row i is ticked when bit i is set: Address 5 (binary 101) ticks entries 0 and 2.
            int indirizzi = EMail[_SelIndex].Address;
            for (int i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
                udAddress.Rows.Add(new object[] { ((indirizzi >> i) & 1) == 1, _ram.SmartLan.AddressBook[i].Nome, _ram.SmartLan.AddressBook[i].EMail });
        }

        /// <summary>Copies names and addresses into the book and returns the ticked entries as a bit mask.</summary>
        private int FormToStruct()
        {
            int indirizzi = 0;
            // Commits a cell still being edited, so a just-clicked tick or typed name is read
            // below.
            ugAddress.UpdateData();
            for (int i = 0; i < udAddress.Rows.Count && i < _ram.SmartLan.AddressBook.Length; i++)
            {
                _ram.SmartLan.AddressBook[i].Nome = Convert.ToString(udAddress.Rows[i]["_NOME"]).Trim();
                _ram.SmartLan.AddressBook[i].EMail = Convert.ToString(udAddress.Rows[i]["_EMAIL"]).Trim();
                // Ticking rows 0 and 2 gives 1 | 4 = 5, the same mask StructToForm reads back.
                if (Convert.ToBoolean(udAddress.Rows[i]["_SEL"])) indirizzi |= 1 << i;
            }
            return indirizzi;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the event the form was opened for gets the mask.
            EMail[_SelIndex].Address = FormToStruct();
            Close();
        }

        private void btnAddPage_Click(object sender, EventArgs e)
        {
            short CicloI = 0, CicloF = 0, CicloISend = 0, CicloFSend = 0;
            int indirizzi = FormToStruct();
            // The loop runs from CicloI up to but excluding CicloF, each index shifted by
            // CicloISend; bounds 0 and 8 with offset 16 reach events 16 to 23.
            DeterminaLUBound(_dett, ref CicloI, ref CicloF);
            general.DeterminaLUBound1(_Cliente.Firmware, _dett, ref CicloISend, ref CicloFSend);
            for (int i = CicloI; i < CicloF; i++)
                if (EMail[i + CicloISend].Sel) EMail[i + CicloISend].Address = indirizzi;
            Close();
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            int indirizzi = FormToStruct();
            // Scans every event index and overwrites the mask of each selected one.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                if (EMail[i].Sel) EMail[i].Address = indirizzi;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ugAddress = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udAddress = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.btnAdd = new Button();
            this.btnAddPage = new Button();
            this.btnAddAll = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ugAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).BeginInit();
            this.SuspendLayout();
            this.udAddress.Band.Columns.Add("_SEL", typeof(bool));
            this.udAddress.Band.Columns.Add("_NOME");
            this.udAddress.Band.Columns.Add("_EMAIL");
            this.ugAddress.DataSource = this.udAddress;
            this.ugAddress.Location = new System.Drawing.Point(12, 12);
            this.ugAddress.Name = "ugAddress";
            this.ugAddress.Size = new System.Drawing.Size(460, 330);
            this.btnAdd.Location = new System.Drawing.Point(12, 352);
            this.btnAdd.Size = new System.Drawing.Size(150, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnAddPage.Location = new System.Drawing.Point(167, 352);
            this.btnAddPage.Size = new System.Drawing.Size(150, 25);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Click += new EventHandler(this.btnAddPage_Click);
            this.btnAddAll.Location = new System.Drawing.Point(322, 352);
            this.btnAddAll.Size = new System.Drawing.Size(150, 25);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Click += new EventHandler(this.btnAddAll_Click);
            this.ClientSize = new System.Drawing.Size(484, 388);
            this.Controls.AddRange(new Control[] { this.ugAddress, this.btnAdd, this.btnAddPage, this.btnAddAll });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddressBook";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "E-mail";
            ((System.ComponentModel.ISupportInitialize)(this.ugAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
