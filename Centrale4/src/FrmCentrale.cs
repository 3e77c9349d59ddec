/*
 * Shows and edits the general panel settings held in _Tag_Ram.Centrale: clock, timed fault date,
 * time mode, zone-bypass logging, three times, the lock code and two real-time view masks.
 * StructToForm copies the structure into the controls and FormToStruct copies them back. The read
 * and write buttons first check the panel lock through VerificaBloccoRW on a connection of its
 * own. FromCom then fills the structure from the panel, or ToCom sends it on a fresh connection.
 * Closing the form and printing both copy the controls into the structure first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;

namespace Centrale4
{
    /// <summary>
    /// Pagina delle impostazioni generali della centrale (nodo centrale dell'albero): data e ora,
    /// guasto temporizzato, modo orario, tempi, visualizzazione in tempo reale e codice di blocco.
    /// </summary>
    public class FrmCentrale : System.Windows.Forms.Form
    {
        /// <summary>
        /// The settings this page works on: FromCom fills it, StructToForm reads it, and
        /// FormToStruct writes it back.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldatatype _DatiGlobali;
        protected globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Used only by the read handler, to refresh the device list after a read.
        /// </summary>
        protected FrmMain _MyFrmMain;

        /// <summary>
        /// Indirizzo (bit di ViewRTMask) di ogni riga di clbZone.
        /// </summary>
        private byte[] IndirizziZone = new byte[36];

        /// <summary>
        /// toolStripButton1 reads from the panel, toolStripButton2 writes to it and
        /// toolStripButton3 opens the print dialog; the progress bar is passed by ref to the Comm
        /// transfers.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private GroupBox grpCentrale;
        private Label lblDataOra;
        private DateTimePicker dtpDataOra;
        private Label lblTimedFault;
        private DateTimePicker dtpTimedFault;
        private Label lblTimeMode;
        private ComboBox cmbTimeMode;
        private CheckBox chkLogZoneByPassed;
        private Label lblNightSilenceTime;
        private NumericUpDown nudNightSilenceTime;
        private Label lblUdm1;
        private Label lblPostResetIgnoreTime;
        private NumericUpDown nudPostResetIgnoreTime;
        private Label lblUdm2;
        private Label lblResetTime;
        private NumericUpDown nudResetTime;
        private Label lblUdm3;
        private Label lblBlocco;
        private TextBox txtBlocco;
        private GroupBox grpTastiere;
        private CheckedListBox clbTastiere;
        private GroupBox grpZone;
        private CheckedListBox clbZone;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores references; the controls are filled in the Load handler, not here.
        /// </summary>
        public FrmCentrale(ref general.Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente, FrmMain MyFrmMain)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _MyFrmMain = MyFrmMain;
            InitializeComponent();
        }

        private void FrmCentrale_Load(object sender, EventArgs e)
        {
            // CaricaLingua must run first, because StructToForm sets cmbTimeMode.SelectedIndex and
            // checks clbTastiere rows, and both need the items CaricaLingua adds.
            CaricaLingua();
            StructToForm();
        }

        private void FrmCentrale_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Edits go back into _Tag_Ram when the page closes, even if nothing was written to the
            // panel.
            FormToStruct();
        }

        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);

            // Le stesse voci della stampa della centrale.
            lblDataOra.Text = StringheFunct.CercaStringa(7007, _DatiGlobali.StringheGlobali, 0, true) + " / " + StringheFunct.CercaStringa(7006, _DatiGlobali.StringheGlobali, 0, true);
            lblTimedFault.Text = StringheFunct.CercaStringa(7009, _DatiGlobali.StringheGlobali, 0, true);
            lblTimeMode.Text = StringheFunct.CercaStringa(7008, _DatiGlobali.StringheGlobali, 0, true);
            chkLogZoneByPassed.Text = StringheFunct.CercaStringa(7003, _DatiGlobali.StringheGlobali, 0, true);
            lblNightSilenceTime.Text = StringheFunct.CercaStringa(7159, _DatiGlobali.StringheGlobali, 0, true);
            lblPostResetIgnoreTime.Text = StringheFunct.CercaStringa(7158, _DatiGlobali.StringheGlobali, 0, true);
            lblResetTime.Text = StringheFunct.CercaStringa(7160, _DatiGlobali.StringheGlobali, 100, true);
            grpTastiere.Text = StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 100, true);
            // One unit label is shared by all three time fields.
            lblUdm1.Text = lblUdm2.Text = lblUdm3.Text = StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);

            // Clearing first lets CaricaLingua run again without duplicate entries; item position
            // 0..2 is the stored TimeMode value.
            cmbTimeMode.Items.Clear();
            cmbTimeMode.Items.Add(StringheFunct.CercaStringa(7013, _DatiGlobali.StringheGlobali, 0, true));
            cmbTimeMode.Items.Add(StringheFunct.CercaStringa(7014, _DatiGlobali.StringheGlobali, 0, true));
            cmbTimeMode.Items.Add(StringheFunct.CercaStringa(7015, _DatiGlobali.StringheGlobali, 0, true));

            // Console e tastiere di ripetizione: la voce i corrisponde al bit i di ConsoleRTView.
            clbTastiere.Items.Clear();
            // The entries are labelled 1..5 in their text, while the bits they map to are 0..4.
            for (int i = 0; i < 5; i++)
                clbTastiere.Items.Add(StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + (i + 1).ToString());
        }

        /// <summary>
        /// Zone della centrale e delle espansioni presenti, con l'indirizzo usato in ViewRTMask
        /// (morsettiera 0..3, espansioni a blocchi di 8 da 4, 12, 20, 28).
        /// </summary>
        private void CaricaZone()
        {
            // StructToForm calls this after every read, and the present expansions may have
            // changed, so the rows and IndirizziZone are rebuilt from scratch.
            clbZone.Items.Clear();
            int n = 0;
            // Model 0 lists 2 base zones and the others 4, but addresses 0..3 are always reserved
            // for the base zones, so expansions start at 4 either way.
            int NZoneBase = (_Cliente.Modello == 0) ? 2 : 4;
            for (byte i = 0; i < NZoneBase; i++)
            {
                IndirizziZone[n++] = i;
                clbZone.Items.Add(_Tag_Ram.ZoneBase[i].Label);
            }
            general.T_Zona[][] Espansioni = { _Tag_Ram.ZoneEsp1, _Tag_Ram.ZoneEsp2, _Tag_Ram.ZoneEsp3, _Tag_Ram.ZoneEsp4 };
            for (byte s = 0; s < 4; s++)
            {
                // Bit 4+s of BusConfig marks expansion s as present. An absent expansion gets no
                // rows, so row index and address can differ: model 0 with only s=1 present gives
                // rows 0,1 at addresses 0,1 and row 2 at address 12.
                if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4 + s))
                {
                    for (byte i = 0; i < 8; i++)
                    {
                        // Example: s=1, i=3 gives address 4+8+3 = 15, which StructToForm reads as
                        // ViewRTMask[1] bit 7.
                        IndirizziZone[n++] = Convert.ToByte(4 + 8 * s + i);
                        clbZone.Items.Add(Espansioni[s][i].Label);
                    }
                }
            }
        }

        public void StructToForm()
        {
            // Assigning a Value outside MinDate..MaxDate would throw, so an out-of-range stored
            // date keeps the picker's current value.
            if (_Tag_Ram.Centrale.DataOra >= dtpDataOra.MinDate && _Tag_Ram.Centrale.DataOra <= dtpDataOra.MaxDate)
                dtpDataOra.Value = _Tag_Ram.Centrale.DataOra;
            if (_Tag_Ram.Centrale.TimedFault >= dtpTimedFault.MinDate && _Tag_Ram.Centrale.TimedFault <= dtpTimedFault.MaxDate)
                dtpTimedFault.Value = _Tag_Ram.Centrale.TimedFault;
            // A stored mode outside 0..2 shows the first entry, and saving then stores 0.
            cmbTimeMode.SelectedIndex = (_Tag_Ram.Centrale.TimeMode >= 0 && _Tag_Ram.Centrale.TimeMode <= 2) ? _Tag_Ram.Centrale.TimeMode : 0;
            chkLogZoneByPassed.Checked = (_Tag_Ram.Centrale.LogZoneByPassed == 1);
            // Il silenzio notturno e' memorizzato in passi da 5 (come in stampa).
            nudNightSilenceTime.Value = Math.Min(_Tag_Ram.Centrale.NightSilenceTime * 5, (int)nudNightSilenceTime.Maximum);
            // These two are assigned without clamping; their spinners allow 0..255, the byte range
            // they are saved in.
            nudPostResetIgnoreTime.Value = _Tag_Ram.Centrale.PostResetIgnoreTime;
            nudResetTime.Value = _Tag_Ram.Centrale.ResetTime;
            txtBlocco.Text = _Tag_Ram.Centrale.Blocco;

            for (int i = 0; i < clbTastiere.Items.Count; i++)
                clbTastiere.SetItemChecked(i, general.IsBitSet(_Tag_Ram.Centrale.ConsoleRTView, i));

            // CaricaZone rebuilds the rows and IndirizziZone before the masks are read, which
            // keeps row i paired with IndirizziZone[i].
            CaricaZone();
            // Byte index is address / 8 and bit is address % 8, so address 15 reads ViewRTMask[1]
            // bit 7.
            for (int i = 0; i < clbZone.Items.Count; i++)
                clbZone.SetItemChecked(i, general.IsBitSet(_Tag_Ram.Centrale.ViewRTMask[IndirizziZone[i] / 8], IndirizziZone[i] % 8));
        }

        public void FormToStruct()
        {
            _Tag_Ram.Centrale.DataOra = dtpDataOra.Value;
            _Tag_Ram.Centrale.TimedFault = dtpTimedFault.Value;
            // With no selection, 0 is stored.
            _Tag_Ram.Centrale.TimeMode = cmbTimeMode.SelectedIndex < 0 ? 0 : cmbTimeMode.SelectedIndex;
            _Tag_Ram.Centrale.LogZoneByPassed = chkLogZoneByPassed.Checked ? 1 : 0;
            // The spinner value is divided by 5, so 150 is stored as 30. A typed value that is not
            // a multiple of 5 is rounded by Convert.ToByte.
            _Tag_Ram.Centrale.NightSilenceTime = Convert.ToByte(nudNightSilenceTime.Value / 5);
            _Tag_Ram.Centrale.PostResetIgnoreTime = Convert.ToByte(nudPostResetIgnoreTime.Value);
            _Tag_Ram.Centrale.ResetTime = Convert.ToByte(nudResetTime.Value);
            _Tag_Ram.Centrale.Blocco = txtBlocco.Text;

            // Only bits 0..4, one per entry, are passed to SetBit.
            for (int i = 0; i < clbTastiere.Items.Count; i++)
                _Tag_Ram.Centrale.ConsoleRTView = general.SetBit(_Tag_Ram.Centrale.ConsoleRTView, i, clbTastiere.GetItemChecked(i));

            // Only the addresses of listed rows are passed to SetBit, so expansions absent from
            // the list are never visited.
            for (int i = 0; i < clbZone.Items.Count; i++)
                _Tag_Ram.Centrale.ViewRTMask[IndirizziZone[i] / 8] = general.SetBit(_Tag_Ram.Centrale.ViewRTMask[IndirizziZone[i] / 8], IndirizziZone[i] % 8, clbZone.GetItemChecked(i));
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the blocking read runs, so a second click cannot
            // start another one.
            toolStripButton1.Enabled = false;
            // The panel is read only when err_manager accepts the lock check result.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The structure is updated first and then redisplayed; StructToForm also rebuilds
                // the zone list from the newly read bus bits.
                FromCom();
                StructToForm();
                // La lettura aggiorna anche la configurazione del BUS: si aggiornano i dispositivi.
                _MyFrmMain.CompilaDataSetDevice();
            }
            toolStripButton1.Enabled = true;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The controls are saved before sending, so the values on screen are sent,
                // including a changed lock code.
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The controls are saved first so the report shows the values on screen.
            FormToStruct();
            FrmStampe frm = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "centrale");
            frm.ShowDialog();
        }

        /// <summary>
        /// -1 se la porta non si apre, il codice di init se fallisce; 0 se il blocco letto e' "0000"
        /// o uguale a quello memorizzato, -6 altrimenti.
        /// </summary>
        public int VerificaBloccoRW()
        {
            // Stays -1 and is returned unchanged when openComm returns -1.
            int num = -1;
            Comm comm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            string temp;

            if (comm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ierr = comm.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(ierr, _DatiGlobali))
                {
                    // err_manager has already handled the init code here; the connection is closed
                    // and that code is returned.
                    this.Cursor = Cursors.Default;
                    comm.close();
                    return ierr;
                }
                // The lock is read on the same connection, which is closed before the comparison.
                temp = comm.LeggiBlocco();
                comm.close();

                if (temp == "0000")
                    num = 0;
                else if (temp == _Tag_Ram.Centrale.Blocco)
                    num = 0;
                else
                    num = -6;
            }
            return num;
        }

        private void FromCom()
        {
            // Opens its own connection; the one used by the lock check is already closed.
            Comm c = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            bool returnValue = false;

            // The wait cursor is reset to the default on every path out of the method.
            Cursor = Cursors.WaitCursor;
            if (c.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ierr = c.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(ierr, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    c.close();
                    return;
                }
                // LeggiCentrale fills _Tag_Ram.Centrale by ref and drives the progress bar; when
                // it returns false, string 174 is shown.
                returnValue = c.LeggiCentrale(0, ref _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                c.close();
                if (!returnValue)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        private void ToCom()
        {
            Comm c = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            bool returnValue = false;
            bool retVal = false;

            Cursor = Cursors.WaitCursor;
            if (c.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ierr = c.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(ierr, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    c.close();
                    return;
                }
                // On link type 2, command 6 is sent before the write and command 7 after it; their
                // results are only stored in retVal.
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    retVal = c.InviaComando(6, 0, 0);
                returnValue = c.ScriviCentrale(0, _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                if (returnValue)
                    returnValue = c.ScriviBlocco(_Tag_Ram.Centrale.Blocco);
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    retVal = c.InviaComando(7, 0, 0);
                c.close();
                if (!returnValue)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The code depends on several values set here: txtBlocco takes at most 4 characters, the
        /// same length as the "0000" it is compared with. nudNightSilenceTime has a Maximum of
        /// 1275, so the value divided by 5 fits a byte, and the other two spinners stop at 255.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCentrale));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grpCentrale = new System.Windows.Forms.GroupBox();
            this.lblDataOra = new System.Windows.Forms.Label();
            this.dtpDataOra = new System.Windows.Forms.DateTimePicker();
            this.lblTimedFault = new System.Windows.Forms.Label();
            this.dtpTimedFault = new System.Windows.Forms.DateTimePicker();
            this.lblTimeMode = new System.Windows.Forms.Label();
            this.cmbTimeMode = new System.Windows.Forms.ComboBox();
            this.chkLogZoneByPassed = new System.Windows.Forms.CheckBox();
            this.lblNightSilenceTime = new System.Windows.Forms.Label();
            this.nudNightSilenceTime = new System.Windows.Forms.NumericUpDown();
            this.lblUdm1 = new System.Windows.Forms.Label();
            this.lblPostResetIgnoreTime = new System.Windows.Forms.Label();
            this.nudPostResetIgnoreTime = new System.Windows.Forms.NumericUpDown();
            this.lblUdm2 = new System.Windows.Forms.Label();
            this.lblResetTime = new System.Windows.Forms.Label();
            this.nudResetTime = new System.Windows.Forms.NumericUpDown();
            this.lblUdm3 = new System.Windows.Forms.Label();
            this.lblBlocco = new System.Windows.Forms.Label();
            this.txtBlocco = new System.Windows.Forms.TextBox();
            this.grpTastiere = new System.Windows.Forms.GroupBox();
            this.clbTastiere = new System.Windows.Forms.CheckedListBox();
            this.grpZone = new System.Windows.Forms.GroupBox();
            this.clbZone = new System.Windows.Forms.CheckedListBox();
            this.toolStrip1.SuspendLayout();
            this.grpCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNightSilenceTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPostResetIgnoreTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResetTime)).BeginInit();
            this.grpTastiere.SuspendLayout();
            this.grpZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // grpCentrale
            // 
            this.grpCentrale.Controls.Add(this.lblDataOra);
            this.grpCentrale.Controls.Add(this.dtpDataOra);
            this.grpCentrale.Controls.Add(this.lblTimedFault);
            this.grpCentrale.Controls.Add(this.dtpTimedFault);
            this.grpCentrale.Controls.Add(this.lblTimeMode);
            this.grpCentrale.Controls.Add(this.cmbTimeMode);
            this.grpCentrale.Controls.Add(this.chkLogZoneByPassed);
            this.grpCentrale.Controls.Add(this.lblNightSilenceTime);
            this.grpCentrale.Controls.Add(this.nudNightSilenceTime);
            this.grpCentrale.Controls.Add(this.lblUdm1);
            this.grpCentrale.Controls.Add(this.lblPostResetIgnoreTime);
            this.grpCentrale.Controls.Add(this.nudPostResetIgnoreTime);
            this.grpCentrale.Controls.Add(this.lblUdm2);
            this.grpCentrale.Controls.Add(this.lblResetTime);
            this.grpCentrale.Controls.Add(this.nudResetTime);
            this.grpCentrale.Controls.Add(this.lblUdm3);
            this.grpCentrale.Controls.Add(this.lblBlocco);
            this.grpCentrale.Controls.Add(this.txtBlocco);
            this.grpCentrale.Location = new System.Drawing.Point(12, 35);
            this.grpCentrale.Name = "grpCentrale";
            this.grpCentrale.Size = new System.Drawing.Size(400, 270);
            this.grpCentrale.TabIndex = 1;
            this.grpCentrale.TabStop = false;
            // 
            // lblDataOra
            // 
            this.lblDataOra.Location = new System.Drawing.Point(10, 24);
            this.lblDataOra.Name = "lblDataOra";
            this.lblDataOra.Size = new System.Drawing.Size(200, 20);
            this.lblDataOra.Text = "_Data / Ora";
            // 
            // dtpDataOra
            // 
            this.dtpDataOra.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataOra.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOra.Location = new System.Drawing.Point(215, 20);
            this.dtpDataOra.Name = "dtpDataOra";
            this.dtpDataOra.Size = new System.Drawing.Size(170, 20);
            this.dtpDataOra.TabIndex = 1;
            // 
            // lblTimedFault
            // 
            this.lblTimedFault.Location = new System.Drawing.Point(10, 54);
            this.lblTimedFault.Name = "lblTimedFault";
            this.lblTimedFault.Size = new System.Drawing.Size(200, 20);
            this.lblTimedFault.Text = "_Guasto temporizzato";
            // 
            // dtpTimedFault
            // 
            this.dtpTimedFault.CustomFormat = "dd/MM/yyyy";
            this.dtpTimedFault.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimedFault.Location = new System.Drawing.Point(215, 50);
            this.dtpTimedFault.Name = "dtpTimedFault";
            this.dtpTimedFault.Size = new System.Drawing.Size(170, 20);
            this.dtpTimedFault.TabIndex = 2;
            // 
            // lblTimeMode
            // 
            this.lblTimeMode.Location = new System.Drawing.Point(10, 84);
            this.lblTimeMode.Name = "lblTimeMode";
            this.lblTimeMode.Size = new System.Drawing.Size(200, 20);
            this.lblTimeMode.Text = "_Modo";
            // 
            // cmbTimeMode
            // 
            this.cmbTimeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeMode.Location = new System.Drawing.Point(215, 80);
            this.cmbTimeMode.Name = "cmbTimeMode";
            this.cmbTimeMode.Size = new System.Drawing.Size(170, 21);
            this.cmbTimeMode.TabIndex = 3;
            // 
            // chkLogZoneByPassed
            // 
            this.chkLogZoneByPassed.Location = new System.Drawing.Point(10, 110);
            this.chkLogZoneByPassed.Name = "chkLogZoneByPassed";
            this.chkLogZoneByPassed.Size = new System.Drawing.Size(375, 24);
            this.chkLogZoneByPassed.TabIndex = 4;
            this.chkLogZoneByPassed.Text = "_Zone escluse";
            // 
            // lblNightSilenceTime
            // 
            this.lblNightSilenceTime.Location = new System.Drawing.Point(10, 144);
            this.lblNightSilenceTime.Name = "lblNightSilenceTime";
            this.lblNightSilenceTime.Size = new System.Drawing.Size(200, 20);
            this.lblNightSilenceTime.Text = "_Zone non riattivate";
            // 
            // nudNightSilenceTime
            // 
            this.nudNightSilenceTime.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudNightSilenceTime.Location = new System.Drawing.Point(215, 140);
            this.nudNightSilenceTime.Maximum = new decimal(new int[] { 1275, 0, 0, 0 });
            this.nudNightSilenceTime.Name = "nudNightSilenceTime";
            this.nudNightSilenceTime.Size = new System.Drawing.Size(80, 20);
            this.nudNightSilenceTime.TabIndex = 5;
            // 
            // lblUdm1
            // 
            this.lblUdm1.Location = new System.Drawing.Point(300, 144);
            this.lblUdm1.Name = "lblUdm1";
            this.lblUdm1.Size = new System.Drawing.Size(85, 20);
            // 
            // lblPostResetIgnoreTime
            // 
            this.lblPostResetIgnoreTime.Location = new System.Drawing.Point(10, 174);
            this.lblPostResetIgnoreTime.Name = "lblPostResetIgnoreTime";
            this.lblPostResetIgnoreTime.Size = new System.Drawing.Size(200, 20);
            this.lblPostResetIgnoreTime.Text = "_Tempo di ignoranza";
            // 
            // nudPostResetIgnoreTime
            // 
            this.nudPostResetIgnoreTime.Location = new System.Drawing.Point(215, 170);
            this.nudPostResetIgnoreTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudPostResetIgnoreTime.Name = "nudPostResetIgnoreTime";
            this.nudPostResetIgnoreTime.Size = new System.Drawing.Size(80, 20);
            this.nudPostResetIgnoreTime.TabIndex = 6;
            // 
            // lblUdm2
            // 
            this.lblUdm2.Location = new System.Drawing.Point(300, 174);
            this.lblUdm2.Name = "lblUdm2";
            this.lblUdm2.Size = new System.Drawing.Size(85, 20);
            // 
            // lblResetTime
            // 
            this.lblResetTime.Location = new System.Drawing.Point(10, 204);
            this.lblResetTime.Name = "lblResetTime";
            this.lblResetTime.Size = new System.Drawing.Size(200, 20);
            this.lblResetTime.Text = "_Tempo di reset";
            // 
            // nudResetTime
            // 
            this.nudResetTime.Location = new System.Drawing.Point(215, 200);
            this.nudResetTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudResetTime.Name = "nudResetTime";
            this.nudResetTime.Size = new System.Drawing.Size(80, 20);
            this.nudResetTime.TabIndex = 7;
            // 
            // lblUdm3
            // 
            this.lblUdm3.Location = new System.Drawing.Point(300, 204);
            this.lblUdm3.Name = "lblUdm3";
            this.lblUdm3.Size = new System.Drawing.Size(85, 20);
            // 
            // lblBlocco
            // 
            this.lblBlocco.Location = new System.Drawing.Point(10, 234);
            this.lblBlocco.Name = "lblBlocco";
            this.lblBlocco.Size = new System.Drawing.Size(200, 20);
            this.lblBlocco.Text = "_Codice di blocco";
            // 
            // txtBlocco
            // 
            this.txtBlocco.Location = new System.Drawing.Point(215, 230);
            this.txtBlocco.MaxLength = 4;
            this.txtBlocco.Name = "txtBlocco";
            this.txtBlocco.Size = new System.Drawing.Size(80, 20);
            this.txtBlocco.TabIndex = 8;
            // 
            // grpTastiere
            // 
            this.grpTastiere.Controls.Add(this.clbTastiere);
            this.grpTastiere.Location = new System.Drawing.Point(12, 311);
            this.grpTastiere.Name = "grpTastiere";
            this.grpTastiere.Size = new System.Drawing.Size(400, 110);
            this.grpTastiere.TabIndex = 2;
            this.grpTastiere.TabStop = false;
            this.grpTastiere.Text = "_Visualizzazione tempo reale";
            // 
            // clbTastiere
            // 
            this.clbTastiere.CheckOnClick = true;
            this.clbTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbTastiere.Name = "clbTastiere";
            this.clbTastiere.TabIndex = 0;
            // 
            // grpZone
            // 
            this.grpZone.Controls.Add(this.clbZone);
            this.grpZone.Location = new System.Drawing.Point(418, 35);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(244, 386);
            this.grpZone.TabIndex = 3;
            this.grpZone.TabStop = false;
            this.grpZone.Text = "_Zone";
            // 
            // clbZone
            // 
            this.clbZone.CheckOnClick = true;
            this.clbZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbZone.Name = "clbZone";
            this.clbZone.TabIndex = 0;
            // 
            // FrmCentrale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.grpZone);
            this.Controls.Add(this.grpTastiere);
            this.Controls.Add(this.grpCentrale);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmCentrale";
            this.Text = "FrmCentrale";
            this.Load += new System.EventHandler(this.FrmCentrale_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCentrale_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grpCentrale.ResumeLayout(false);
            this.grpCentrale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNightSilenceTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPostResetIgnoreTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResetTime)).EndInit();
            this.grpTastiere.ResumeLayout(false);
            this.grpZone.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
