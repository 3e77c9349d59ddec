/*
 * Holds the editing form for the control panel's own settings, kept in _Tag_Ram.Centrale.
 * StructToForm copies the stored values into the controls, and FormToStruct copies them back.
 * FormToStruct runs before every write, send or print, and when the form closes, so the stored
 * data always matches the screen. The read, write, date/time and lock-code handlers share one
 * pattern. Each opens a Comm session with init_com_rw, where 0 means success. It then performs one
 * transfer, shows message 174 if the transfer fails, closes the session and restores the cursor.
 */
using System;
using System.Windows.Forms;

using myLib;

namespace Centrale3
{
    /// <summary>
    /// Parametri della centrale (T_Centrale): data e ora, scadenza manutenzione, modo orario,
    /// ritardi, opzioni, profilo (Pattern) e codice di blocco; lettura e scrittura dalla centrale,
    /// invio della data e ora del PC, taratura dell'orologio (FrmClockSettings) e stampa.
    /// </summary>
    public class FrmCentrale : Form
    {
        /// <summary>
        /// Holds the panel data that the controls edit and that every Comm session reads and
        /// writes.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Customer record whose Firmware prefix decides which options are enabled; it is also
        /// passed by ref to every Comm instance.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main window whose panel tree is reloaded after a read; it may be null, and that case is
        /// checked.
        /// </summary>
        private FrmMain _MainForm;

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbDataOra;
        private System.Windows.Forms.ToolStripButton tbTaratura;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lblDataOra;
        public System.Windows.Forms.DateTimePicker dtpDataOra;
        private System.Windows.Forms.Label lblScadenza;
        public System.Windows.Forms.DateTimePicker dtpScadenza;
        private System.Windows.Forms.Label lblModoOrario;
        public System.Windows.Forms.ComboBox cmbModoOrario;
        private System.Windows.Forms.Label lblRitardoDialer;
        public System.Windows.Forms.NumericUpDown nudRitardoDialer;
        private System.Windows.Forms.Label lblTacitazioneNotte;
        public System.Windows.Forms.NumericUpDown nudTacitazioneNotte;
        public System.Windows.Forms.CheckBox chkMonitorVisibili;
        public System.Windows.Forms.CheckBox chkDoppioDriving;
        public System.Windows.Forms.CheckBox chkParseDirty;
        public System.Windows.Forms.CheckBox chkUseDoubleAlarm;
        public System.Windows.Forms.CheckBox chkBuzzerEsclusi;
        public System.Windows.Forms.CheckBox chkSkipNonEnrolled;
        public System.Windows.Forms.CheckBox chkAllarmeSuDoppioAllarme;
        public System.Windows.Forms.CheckBox chkRecheckLoop;
        public System.Windows.Forms.CheckBox chkParseMapChanged;
        public System.Windows.Forms.CheckBox chkOraLegale;
        private System.Windows.Forms.Label lblPattern;
        public System.Windows.Forms.CheckedListBox clbPattern;
        private System.Windows.Forms.Label lblBlocco;
        public System.Windows.Forms.TextBox txtBlocco;
        private System.Windows.Forms.Button btnBlocco;

        /// <summary>
        /// Only stores the references and builds the controls; the fields are loaded into the
        /// controls later, by FrmCentrale_Load.
        /// </summary>
        public FrmCentrale(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, FrmMain MainForm)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _MainForm = MainForm;
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: CaricaLingua fills cmbModoOrario and the 16 clbPattern items before
        /// StructToForm selects and checks them, so the indexes it sets exist.
        /// </summary>
        private void FrmCentrale_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            // le opzioni estese, il profilo e la taratura dell'orologio esistono solo dalla release 2.0
            bool rel20 = (_Cliente.Firmware.Substring(0, 3) != "1.0");
            // Any firmware whose first three characters are not "1.0" enables these options; for
            // "1.0" they stay visible but disabled, and their stored values are still shown and
            // written back.
            foreach (Control c in new Control[] { chkDoppioDriving, chkParseDirty, chkBuzzerEsclusi, chkSkipNonEnrolled,
                chkAllarmeSuDoppioAllarme, chkRecheckLoop, chkParseMapChanged, chkOraLegale, clbPattern })
                c.Enabled = rel20;
            tbTaratura.Enabled = rel20;
            StructToForm();
        }

        /// <summary>
        /// Sets the captions from the global string table, then rebuilds both lists, which clears
        /// any earlier selection. Pattern items are labelled 1 to 16, so item i stands for bit i of
        /// Pattern.
        /// </summary>
        private void CaricaLingua()
        {
            this.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali, 0, true);
            tbTaratura.Text = StringheFunct.CercaStringa(5951, _DatiGlobali.StringheGlobali, 100, true);
            lblDataOra.Text = StringheFunct.CercaStringa(5007, _DatiGlobali.StringheGlobali, 0, true);
            tbDataOra.Text = StringheFunct.CercaStringa(5007, _DatiGlobali.StringheGlobali, 0, true);
            lblScadenza.Text = StringheFunct.CercaStringa(5006, _DatiGlobali.StringheGlobali, 0, true);
            lblModoOrario.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 103, true);
            lblRitardoDialer.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 104, true);
            lblTacitazioneNotte.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 105, true);
            chkMonitorVisibili.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 115, true);
            chkDoppioDriving.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 144, true);
            chkParseDirty.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 116, true);
            chkUseDoubleAlarm.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 117, true);
            chkBuzzerEsclusi.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 119, true);
            chkSkipNonEnrolled.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 143, true);
            chkAllarmeSuDoppioAllarme.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 120, true);
            lblPattern.Text = StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 142, true);
            cmbModoOrario.Items.Clear();
            cmbModoOrario.Items.Add(StringheFunct.CercaStringa(5011, _DatiGlobali.StringheGlobali, 0, true));
            cmbModoOrario.Items.Add(StringheFunct.CercaStringa(5012, _DatiGlobali.StringheGlobali, 0, true));
            cmbModoOrario.Items.Add(StringheFunct.CercaStringa(5013, _DatiGlobali.StringheGlobali, 0, true));
            clbPattern.Items.Clear();
            for (int i = 0; i < 16; i++) clbPattern.Items.Add((i + 1).ToString());
        }

        /// <summary>
        /// Copies _Tag_Ram.Centrale into the controls. A TimeMode outside 0..2 is shown as item 0
        /// instead of causing an invalid selection; for example, a stored 5 displays as the first
        /// mode.
        /// </summary>
        public void StructToForm()
        {
            dtpDataOra.Value = _Tag_Ram.Centrale.DataOra;
            dtpScadenza.Value = _Tag_Ram.Centrale.TimedFault;
            cmbModoOrario.SelectedIndex = (_Tag_Ram.Centrale.TimeMode >= 0 && _Tag_Ram.Centrale.TimeMode <= 2) ? _Tag_Ram.Centrale.TimeMode : 0;
            // ritardo combinatore e tacitazione notturna sono in passi di 5 secondi
            nudRitardoDialer.Value = _Tag_Ram.Centrale.DelayDialer * 5;
            // A stored step count of 12 shows as 60; the largest byte, 255, gives 1275, which is
            // the Maximum of both NumericUpDown controls.
            nudTacitazioneNotte.Value = _Tag_Ram.Centrale.NightSilenceTime * 5;
            chkMonitorVisibili.Checked = (_Tag_Ram.Centrale.MonitorVisibili == 1);
            chkDoppioDriving.Checked = _Tag_Ram.Centrale.DoppioDriving;
            chkParseDirty.Checked = _Tag_Ram.Centrale.ParseDirty;
            chkUseDoubleAlarm.Checked = _Tag_Ram.Centrale.UseDoubleAlarm;
            chkBuzzerEsclusi.Checked = _Tag_Ram.Centrale.BuzzerEsclusi;
            chkSkipNonEnrolled.Checked = _Tag_Ram.Centrale.SkipNonEnrolled;
            chkAllarmeSuDoppioAllarme.Checked = _Tag_Ram.Centrale.AllarmeSuDoppioAllarme;
            chkRecheckLoop.Checked = _Tag_Ram.Centrale.RecheckLoop;
            chkParseMapChanged.Checked = _Tag_Ram.Centrale.ParseMapChanged;
            chkOraLegale.Checked = _Tag_Ram.Centrale.OraLegale;
            // Bit i of the 16-bit Pattern checks item i; for example, Pattern 0x0005 checks the
            // items labelled 1 and 3.
            for (byte i = 0; i < 16; i++)
                clbPattern.SetItemChecked(i, myLib.general.IsBitSet16(_Tag_Ram.Centrale.Pattern, i));
            txtBlocco.Text = _Tag_Ram.Centrale.Blocco;
        }

        /// <summary>
        /// Reverse of StructToForm. Callers run it before any transfer or print so that unsaved
        /// edits are included.
        /// </summary>
        public void FormToStruct()
        {
            _Tag_Ram.Centrale.DataOra = dtpDataOra.Value;
            _Tag_Ram.Centrale.TimedFault = dtpScadenza.Value;
            _Tag_Ram.Centrale.TimeMode = cmbModoOrario.SelectedIndex;
            // Division truncates to whole 5-second steps: 60 becomes 12, and a typed 17 becomes 3,
            // which StructToForm later shows as 15.
            _Tag_Ram.Centrale.DelayDialer = (byte)(nudRitardoDialer.Value / 5);
            _Tag_Ram.Centrale.NightSilenceTime = (byte)(nudTacitazioneNotte.Value / 5);
            _Tag_Ram.Centrale.MonitorVisibili = (byte)(chkMonitorVisibili.Checked ? 1 : 0);
            _Tag_Ram.Centrale.DoppioDriving = chkDoppioDriving.Checked;
            _Tag_Ram.Centrale.ParseDirty = chkParseDirty.Checked;
            _Tag_Ram.Centrale.UseDoubleAlarm = chkUseDoubleAlarm.Checked;
            _Tag_Ram.Centrale.BuzzerEsclusi = chkBuzzerEsclusi.Checked;
            _Tag_Ram.Centrale.SkipNonEnrolled = chkSkipNonEnrolled.Checked;
            _Tag_Ram.Centrale.AllarmeSuDoppioAllarme = chkAllarmeSuDoppioAllarme.Checked;
            _Tag_Ram.Centrale.RecheckLoop = chkRecheckLoop.Checked;
            _Tag_Ram.Centrale.ParseMapChanged = chkParseMapChanged.Checked;
            _Tag_Ram.Centrale.OraLegale = chkOraLegale.Checked;
            // Pattern is rebuilt from nothing, so every unchecked item clears its bit; items 1 and
            // 3 checked give 1<<0 | 1<<2 = 0x0005.
            ushort pattern = 0;
            for (int i = 0; i < 16; i++)
                if (clbPattern.GetItemChecked(i)) pattern |= (ushort)(1 << i);
            _Tag_Ram.Centrale.Pattern = pattern;
        }

        /// <summary>
        /// Saves the edits into the shared data even when nothing was written to the panel.
        /// </summary>
        private void FrmCentrale_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        #region Comunicazione
        /// <summary>
        /// Reads the bus configuration first, then the panel parameters. Because of the
        /// short-circuit ||, a failed bus read skips LeggiCentrale. The controls and the main tree
        /// are refreshed in every case, including after an error.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;
            int res = com.init_com_rw();
            if (res == 0)
            {
                // la configurazione del bus decide le schede mostrate nell'albero della centrale
                if (!com.LeggiBusConfig(ref _Tag_Ram.Centrale, ref toolStripProgressBar1) || !com.LeggiCentrale(ref _Tag_Ram.Centrale, ref toolStripProgressBar1))
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
                general.err_manager(res, _DatiGlobali);
            // Closing, restoring the cursor and re-enabling the button happen on success and on
            // failure alike.
            com.close();
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            // Reloads the controls from whatever is now in _Tag_Ram.Centrale, then lets the main
            // form rebuild its tree from the new bus data.
            StructToForm();
            if (_MainForm != null) _MainForm.RicaricaAlberoCentrale();
        }

        /// <summary>
        /// The button is disabled during the transfer so a second click cannot start another
        /// session. ScriviCentrale receives the values that FormToStruct has just collected.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            FormToStruct();
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton2.Enabled = false;
            int res = com.init_com_rw();
            if (res == 0)
            {
                if (!com.ScriviCentrale(_Tag_Ram.Centrale, ref toolStripProgressBar1))
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
                general.err_manager(res, _DatiGlobali);
            com.close();
            this.Cursor = Cursors.Default;
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Porta la centrale alla data e ora del PC.
        /// </summary>
        private void tbDataOra_Click(object sender, EventArgs e)
        {
            // Collects the other edits first, because StructToForm at the end reloads every
            // control from the stored data; the stored date then becomes the PC clock, even if the
            // send fails.
            FormToStruct();
            _Tag_Ram.Centrale.DataOra = DateTime.Now;
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            int res = com.init_com_rw();
            if (res == 0)
            {
                if (!com.ScriviDataOra(_Tag_Ram.Centrale, ref toolStripProgressBar1))
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
                general.err_manager(res, _DatiGlobali);
            com.close();
            this.Cursor = Cursors.Default;
            StructToForm();
        }

        /// <summary>
        /// Scrive il nuovo codice di blocco sulla centrale ("0000" = centrale non bloccata); il
        /// codice in memoria cambia solo se la scrittura riesce.
        /// </summary>
        private void btnBlocco_Click(object sender, EventArgs e)
        {
            // Sends only the lock code, not the other parameters.
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            int res = com.init_com_rw();
            if (res == 0)
            {
                // The code is padded with '0' to four characters and cut to four: "12" becomes
                // "1200", and an empty box becomes "0000".
                if (com.ScriviBlocco(txtBlocco.Text.PadRight(4, '0').Substring(0, 4)))
                    _Tag_Ram.Centrale.Blocco = txtBlocco.Text.PadRight(4, '0').Substring(0, 4);
                else
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
                general.err_manager(res, _DatiGlobali);
            com.close();
            this.Cursor = Cursors.Default;
            // Showing the stored code again makes a failed write revert the box to the last
            // accepted code.
            txtBlocco.Text = _Tag_Ram.Centrale.Blocco;
        }
        #endregion

        /// <summary>
        /// Opens a modal dialog that receives the same shared data; this form's controls are not
        /// reloaded when it closes.
        /// </summary>
        private void tbTaratura_Click(object sender, EventArgs e)
        {
            FrmClockSettings taratura = new FrmClockSettings(ref _Tag_Ram, ref _DatiGlobali, _Cliente);
            taratura.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Collects the edits first, so the printout shows the values on screen rather than the
            // last ones loaded.
            FormToStruct();
            FrmStampe stampa = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "centrale");
            stampa.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds an option checkbox and adds it to Controls at once, which is why
        /// InitializeComponent never adds the option boxes itself. Its placeholder text is the name
        /// without its first three characters, so "chkOraLegale" becomes "_OraLegale" until
        /// CaricaLingua replaces it.
        /// </summary>
        private CheckBox NuovaOpzione(string nome, int x, int y, int tab)
        {
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            chk.Location = new System.Drawing.Point(x, y);
            chk.Name = nome;
            chk.TabIndex = tab;
            chk.Text = "_" + nome.Substring(3);
            this.Controls.Add(chk);
            return chk;
        }

        /// <summary>
        /// Lays out the controls with placeholder captions. Both delay NumericUpDowns step by 5 up
        /// to 1275, so any value divided by 5 fits the byte fields. txtBlocco accepts at most 4
        /// characters, which matches the lock code length.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbDataOra = new System.Windows.Forms.ToolStripButton();
            this.tbTaratura = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblDataOra = new System.Windows.Forms.Label();
            this.dtpDataOra = new System.Windows.Forms.DateTimePicker();
            this.lblScadenza = new System.Windows.Forms.Label();
            this.dtpScadenza = new System.Windows.Forms.DateTimePicker();
            this.lblModoOrario = new System.Windows.Forms.Label();
            this.cmbModoOrario = new System.Windows.Forms.ComboBox();
            this.lblRitardoDialer = new System.Windows.Forms.Label();
            this.nudRitardoDialer = new System.Windows.Forms.NumericUpDown();
            this.lblTacitazioneNotte = new System.Windows.Forms.Label();
            this.nudTacitazioneNotte = new System.Windows.Forms.NumericUpDown();
            this.lblPattern = new System.Windows.Forms.Label();
            this.clbPattern = new System.Windows.Forms.CheckedListBox();
            this.lblBlocco = new System.Windows.Forms.Label();
            this.txtBlocco = new System.Windows.Forms.TextBox();
            this.btnBlocco = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.tbDataOra,
            this.tbTaratura,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "_Leggi";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "_Scrivi";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "_Stampa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.tbDataOra.Name = "tbDataOra";
            this.tbDataOra.Text = "_Data/Ora";
            this.tbDataOra.Click += new System.EventHandler(this.tbDataOra_Click);
            this.tbTaratura.Name = "tbTaratura";
            this.tbTaratura.Text = "_Taratura orologio";
            this.tbTaratura.Click += new System.EventHandler(this.tbTaratura_Click);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // date e tempi
            // 
            this.lblDataOra.AutoSize = true;
            this.lblDataOra.Location = new System.Drawing.Point(12, 40);
            this.lblDataOra.Name = "lblDataOra";
            this.lblDataOra.Text = "_Data/Ora";
            this.dtpDataOra.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataOra.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOra.Location = new System.Drawing.Point(200, 36);
            this.dtpDataOra.Name = "dtpDataOra";
            this.dtpDataOra.Size = new System.Drawing.Size(150, 20);
            this.dtpDataOra.TabIndex = 1;
            this.lblScadenza.AutoSize = true;
            this.lblScadenza.Location = new System.Drawing.Point(12, 68);
            this.lblScadenza.Name = "lblScadenza";
            this.lblScadenza.Text = "_Scadenza manutenzione";
            this.dtpScadenza.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpScadenza.Location = new System.Drawing.Point(200, 64);
            this.dtpScadenza.Name = "dtpScadenza";
            this.dtpScadenza.Size = new System.Drawing.Size(150, 20);
            this.dtpScadenza.TabIndex = 2;
            this.lblModoOrario.AutoSize = true;
            this.lblModoOrario.Location = new System.Drawing.Point(12, 96);
            this.lblModoOrario.Name = "lblModoOrario";
            this.lblModoOrario.Text = "_Modo orario";
            this.cmbModoOrario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModoOrario.Location = new System.Drawing.Point(200, 92);
            this.cmbModoOrario.Name = "cmbModoOrario";
            this.cmbModoOrario.Size = new System.Drawing.Size(150, 21);
            this.cmbModoOrario.TabIndex = 3;
            this.lblRitardoDialer.AutoSize = true;
            this.lblRitardoDialer.Location = new System.Drawing.Point(12, 124);
            this.lblRitardoDialer.Name = "lblRitardoDialer";
            this.lblRitardoDialer.Text = "_Ritardo combinatore";
            this.nudRitardoDialer.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudRitardoDialer.Location = new System.Drawing.Point(200, 120);
            this.nudRitardoDialer.Maximum = new decimal(new int[] { 1275, 0, 0, 0 });
            this.nudRitardoDialer.Name = "nudRitardoDialer";
            this.nudRitardoDialer.Size = new System.Drawing.Size(70, 20);
            this.nudRitardoDialer.TabIndex = 4;
            this.lblTacitazioneNotte.AutoSize = true;
            this.lblTacitazioneNotte.Location = new System.Drawing.Point(12, 152);
            this.lblTacitazioneNotte.Name = "lblTacitazioneNotte";
            this.lblTacitazioneNotte.Text = "_Tacitazione notturna";
            this.nudTacitazioneNotte.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudTacitazioneNotte.Location = new System.Drawing.Point(200, 148);
            this.nudTacitazioneNotte.Maximum = new decimal(new int[] { 1275, 0, 0, 0 });
            this.nudTacitazioneNotte.Name = "nudTacitazioneNotte";
            this.nudTacitazioneNotte.Size = new System.Drawing.Size(70, 20);
            this.nudTacitazioneNotte.TabIndex = 5;
            // 
            // opzioni
            // 
            this.chkMonitorVisibili = NuovaOpzione("chkMonitorVisibili", 380, 36, 7);
            this.chkDoppioDriving = NuovaOpzione("chkDoppioDriving", 380, 60, 8);
            this.chkParseDirty = NuovaOpzione("chkParseDirty", 380, 84, 9);
            this.chkUseDoubleAlarm = NuovaOpzione("chkUseDoubleAlarm", 380, 108, 10);
            this.chkBuzzerEsclusi = NuovaOpzione("chkBuzzerEsclusi", 380, 132, 11);
            this.chkSkipNonEnrolled = NuovaOpzione("chkSkipNonEnrolled", 380, 156, 12);
            this.chkAllarmeSuDoppioAllarme = NuovaOpzione("chkAllarmeSuDoppioAllarme", 380, 180, 13);
            this.chkRecheckLoop = NuovaOpzione("chkRecheckLoop", 380, 204, 14);
            this.chkParseMapChanged = NuovaOpzione("chkParseMapChanged", 380, 228, 15);
            this.chkOraLegale = NuovaOpzione("chkOraLegale", 380, 252, 16);
            // 
            // profilo e blocco
            // 
            this.lblPattern.AutoSize = true;
            this.lblPattern.Location = new System.Drawing.Point(12, 208);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Text = "_Profilo";
            this.clbPattern.CheckOnClick = true;
            this.clbPattern.ColumnWidth = 40;
            this.clbPattern.Location = new System.Drawing.Point(12, 228);
            this.clbPattern.MultiColumn = true;
            this.clbPattern.Name = "clbPattern";
            this.clbPattern.Size = new System.Drawing.Size(340, 64);
            this.clbPattern.TabIndex = 17;
            this.lblBlocco.AutoSize = true;
            this.lblBlocco.Location = new System.Drawing.Point(12, 308);
            this.lblBlocco.Name = "lblBlocco";
            this.lblBlocco.Text = "_Codice di blocco";
            this.txtBlocco.Location = new System.Drawing.Point(200, 304);
            this.txtBlocco.MaxLength = 4;
            this.txtBlocco.Name = "txtBlocco";
            this.txtBlocco.Size = new System.Drawing.Size(70, 20);
            this.txtBlocco.TabIndex = 18;
            this.btnBlocco.Location = new System.Drawing.Point(280, 302);
            this.btnBlocco.Name = "btnBlocco";
            this.btnBlocco.Size = new System.Drawing.Size(75, 23);
            this.btnBlocco.TabIndex = 19;
            this.btnBlocco.Text = "_Scrivi";
            this.btnBlocco.Click += new System.EventHandler(this.btnBlocco_Click);
            // 
            // FrmCentrale
            // 
            this.ClientSize = new System.Drawing.Size(640, 340);
            this.Controls.Add(this.btnBlocco);
            this.Controls.Add(this.txtBlocco);
            this.Controls.Add(this.lblBlocco);
            this.Controls.Add(this.clbPattern);
            this.Controls.Add(this.lblPattern);
            this.Controls.Add(this.nudTacitazioneNotte);
            this.Controls.Add(this.lblTacitazioneNotte);
            this.Controls.Add(this.nudRitardoDialer);
            this.Controls.Add(this.lblRitardoDialer);
            this.Controls.Add(this.cmbModoOrario);
            this.Controls.Add(this.lblModoOrario);
            this.Controls.Add(this.dtpScadenza);
            this.Controls.Add(this.lblScadenza);
            this.Controls.Add(this.dtpDataOra);
            this.Controls.Add(this.lblDataOra);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmCentrale";
            this.Text = "_Centrale";
            this.Load += new System.EventHandler(this.FrmCentrale_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCentrale_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
