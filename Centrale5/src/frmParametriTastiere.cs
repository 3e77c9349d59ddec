/*
 * Edits a panel's keypad options held in the RAM image _ram: two option bits, a scenario bit that
 * only some firmware has, and the local message time byte. The constructor sets captions from the
 * firmware prefix in _Cliente.Firmware, then structToForm loads the controls from _ram.
 * formToStruct copies the controls back into _ram before a write, before printing and on every
 * close. The read button fills _ram from the panel through Comm and then refreshes the controls.
 * The write button sends _ram to the panel and resets the bus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using globaldef;
using static Centrale5.general;
using myLib;

namespace Centrale5
{
    public class frmParametriTastiere : Form
    {
        #region " Members "
        /// <summary>
        /// RAM image whose Centrale.Opzioni and Centrale.t_mess_locale are edited here. Comm fills
        /// it when reading and sends it when writing.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Its Firmware string is compared by its first three characters to pick captions and to
        /// decide whether the scenario bit is handled. It is passed by ref to Comm and
        /// LeggiRevisioneFirmware, so those calls can change it.
        /// </summary>
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies StringheGlobali, the string table that ImpostaLingua takes every caption from.
        /// </summary>
        private globaldatatype _DatiGlobali;
        private UltraProgressBar _pb;
        /// <summary>
        /// Its _ActiveTab is passed by ref to LeggiRevisioneFirmware on both the read path and the
        /// write path.
        /// </summary>
        private formMain _myForm;
        #endregion " Members "
        #region " Codice generato da Progettazione Windows Form "

        private UltraCheckEditor uceD1_12;
        private UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor uceD1_13;
        private Label lblUDMTMessLoc1;
        private NumericUpDown nudTMessLoc;
        private Label lblTMessLoc1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraCheckEditor uceEventoPresente;
        private UltraCheckEditor uceVisScenario;

        /// <summary>
        /// Designer container that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases components only on an explicit dispose, not from the finalizer, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers for the three toolbar buttons, the event
        /// checkbox and FormClosing. Layout stays suspended until all controls are added. The
        /// designer texts are placeholders that ImpostaLingua replaces. The spinner's 1 to 254
        /// range set here is what structToForm and formToStruct depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametriTastiere));
            this.uceD1_12 = new UltraCheckEditor();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.uceVisScenario = new UltraCheckEditor();
            this.uceEventoPresente = new UltraCheckEditor();
            this.lblUDMTMessLoc1 = new Label();
            this.nudTMessLoc = new NumericUpDown();
            this.lblTMessLoc1 = new Label();
            this.uceD1_13 = new UltraCheckEditor();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMessLoc)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uceD1_12
            // 
            this.uceD1_12.Location = new Point(6, 19);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new Size(484, 20);
            this.uceD1_12.TabIndex = 13;
            this.uceD1_12.Tag = "11";
            this.uceD1_12.Text = "uceD1_12";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uceVisScenario);
            this.ultraGroupBox1.Controls.Add(this.uceEventoPresente);
            this.ultraGroupBox1.Controls.Add(this.lblUDMTMessLoc1);
            this.ultraGroupBox1.Controls.Add(this.nudTMessLoc);
            this.ultraGroupBox1.Controls.Add(this.lblTMessLoc1);
            this.ultraGroupBox1.Controls.Add(this.uceD1_13);
            this.ultraGroupBox1.Controls.Add(this.uceD1_12);
            this.ultraGroupBox1.Location = new Point(4, 29);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(528, 152);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 14;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // uceVisScenario
            // 
            this.uceVisScenario.Location = new Point(6, 58);
            this.uceVisScenario.Name = "uceVisScenario";
            this.uceVisScenario.Size = new Size(484, 20);
            this.uceVisScenario.TabIndex = 94;
            this.uceVisScenario.Tag = "34";
            this.uceVisScenario.Text = "_Visualizza scenario";
            // 
            // uceEventoPresente
            // 
            this.uceEventoPresente.Location = new Point(299, 87);
            this.uceEventoPresente.Name = "uceEventoPresente";
            this.uceEventoPresente.Size = new Size(220, 20);
            this.uceEventoPresente.TabIndex = 93;
            this.uceEventoPresente.Tag = "11";
            this.uceEventoPresente.Text = "_Finchè è presente l'evento";
            this.uceEventoPresente.CheckedChanged += new EventHandler(this.uceEventoPresente_CheckedChanged);
            // 
            // lblUDMTMessLoc1
            // 
            this.lblUDMTMessLoc1.AutoSize = true;
            this.lblUDMTMessLoc1.Location = new Point(361, 112);
            this.lblUDMTMessLoc1.Name = "lblUDMTMessLoc1";
            this.lblUDMTMessLoc1.Size = new Size(72, 13);
            this.lblUDMTMessLoc1.TabIndex = 92;
            this.lblUDMTMessLoc1.Text = "_Velocità Bus";
            // 
            // nudTMessLoc
            // 
            this.nudTMessLoc.BackColor = Color.White;
            this.nudTMessLoc.Location = new Point(299, 108);
            this.nudTMessLoc.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudTMessLoc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTMessLoc.Name = "nudTMessLoc";
            this.nudTMessLoc.Size = new Size(56, 20);
            this.nudTMessLoc.TabIndex = 91;
            this.nudTMessLoc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTMessLoc1
            // 
            this.lblTMessLoc1.AutoSize = true;
            this.lblTMessLoc1.Location = new Point(4, 87);
            this.lblTMessLoc1.Name = "lblTMessLoc1";
            this.lblTMessLoc1.Size = new Size(112, 13);
            this.lblTMessLoc1.TabIndex = 90;
            this.lblTMessLoc1.Text = "_Tempo Mess. Locale";
            // 
            // uceD1_13
            // 
            this.uceD1_13.Location = new Point(6, 38);
            this.uceD1_13.Name = "uceD1_13";
            this.uceD1_13.Size = new Size(484, 20);
            this.uceD1_13.TabIndex = 14;
            this.uceD1_13.Tag = "12";
            this.uceD1_13.Text = "uceD1_13";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripSeparator1,
                this.toolStripButton2,
                this.toolStripSeparator2,
                this.toolStripButton3,
                this.toolStripSeparator3,
                this.toolStripProgressBar1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(590, 25);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // frmParametriTastiere
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(590, 460);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "frmParametriTastiere";
            this.Text = "frmParametriTastiere";
            this.FormClosing += new FormClosingEventHandler(this.frmParametriTastiere_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMessLoc)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmParametriTastiere(ref Tag_RAM_Globale ram, ref globaldatatype DatiGlobali,
            ref globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, formMain myForm)
        {
            // The controls have to exist before the fields below are used, because ImpostaLingua
            // and structToForm write to them.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            // The fields are set before ImpostaLingua and structToForm run, because both read
            // _Cliente, _DatiGlobali or _ram.
            _ram = ram;

            // Captions and visibility depend on firmware and must be set before the values are
            // loaded.
            ImpostaLingua();

            structToForm();
        }

        /// <summary>
        /// Writes the control state into _ram.Centrale, and the toolbar and close handlers run it
        /// before anything reads _ram. Each option checkbox passes its Checked state as the value
        /// of its bit. For example, with the event box unchecked and the spinner at 30,
        /// t_mess_locale becomes 30.
        /// </summary>
        private void formToStruct()
        {
            // Each checkbox Tag holds the bit index inside the 64-bit Opzioni word, for example
            // "11" for uceD1_12.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_13.Tag), uceD1_13.Checked);

            // 255 is kept for "until the event ends". The spinner only allows 1 to 254, so a typed
            // duration can never be mistaken for it.
            if (uceEventoPresente.Checked == true)
                _ram.Centrale.t_mess_locale = 255;
            else
                _ram.Centrale.t_mess_locale = Convert.ToByte(nudTMessLoc.Value);

            // The scenario bit is written only for firmware starting with 5.0, 5.1 or 6.0. For any
            // other firmware that bit in Opzioni is left as it was read. Substring(0, 3) throws if
            // Firmware has fewer than 3 characters.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                _ram.Centrale.Opzioni = myLib.general.SetBit64(
                    _ram.Centrale.Opzioni, System.Convert.ToByte(uceVisScenario.Tag), uceVisScenario.Checked);
        }

        /// <summary>
        /// Mirrors formToStruct by reading each bit and the time byte from _ram.Centrale into the
        /// controls. It runs once from the constructor and again after every successful read from
        /// the panel.
        /// </summary>
        private void structToForm()
        {
            // For example, if bit 11 of Opzioni is set, uceD1_12 becomes checked.
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_13.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_13.Tag));

            // The scenario checkbox is filled only for firmware that shows it, matching the guard
            // in formToStruct.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                uceVisScenario.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceVisScenario.Tag));

            try
            {
                // When the panel holds the value 255, only the checkbox is set. Assigning 255 to
                // the spinner would go past its Maximum of 254 and throw, so the spinner gets the
                // harmless placeholder 1 instead.
                if (_ram.Centrale.t_mess_locale == 255)
                {
                    uceEventoPresente.Checked = true;
                    nudTMessLoc.Value = 1;
                }
                else
                {
                    uceEventoPresente.Checked = false;
                    // For example, a stored value of 30 leaves the event box unchecked and puts 30
                    // in the spinner.
                    nudTMessLoc.Value = _ram.Centrale.t_mess_locale;
                }
            }
            catch
            {
                // Any other value outside 1 to 254, such as 0, makes the Value setter throw. The
                // spinner then falls back to 1, and the checkbox keeps whatever state it reached
                // before the throw.
                nudTMessLoc.Value = nudTMessLoc.Minimum;
            }
        }

        /// <summary>
        /// Sets every caption and tooltip through CercaStringa on the global string table. The same
        /// id 9337 is used with different third arguments for the two option boxes. The firmware
        /// prefix decides which caption the time field gets and which optional controls are
        /// visible.
        /// </summary>
        private void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);

            uceD1_12.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111, true);
            uceD1_13.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112, true);
            uceVisScenario.Text = StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali, 0, true);

            // On these firmware versions the field uses a different caption and has no unit label.
            if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                lblTMessLoc1.Text = StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0, true);
                lblUDMTMessLoc1.Visible = false;
            }
            else
            {
                lblTMessLoc1.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 104, true);
                lblUDMTMessLoc1.Visible = true;
                lblUDMTMessLoc1.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 107, true);
            }

            // The box is visible only for the same three prefixes that formToStruct and
            // structToForm check. So a hidden scenario box never reads or writes its bit.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                uceVisScenario.Visible = true;
            else
                uceVisScenario.Visible = false;

            ultraGroupBox1.Text = StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali, 0, true);

            this.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);

            uceEventoPresente.Text = StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali, 0, true);
            uceVisScenario.Text = StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali, 0, true);
        }
        #endregion

        /// <summary>
        /// Closing the window always copies the edits back into _ram, even when nothing was written
        /// to the panel.
        /// </summary>
        private void frmParametriTastiere_FormClosing(object sender, FormClosingEventArgs e)
        {
            formToStruct();
        }

        /// <summary>
        /// Sends the on-screen values to the panel. The steps are: copy the controls into _ram,
        /// open Comm, check the firmware revision, write the keypad parameters, write the keypad
        /// messages, reset the bus, then close. The cursor goes back to default on the early
        /// return, on success and on an exception. Any exception is shown in a message box titled
        /// with the form's caption.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm myComm = null;
            try
            {
                // The current control values are copied into _ram before writing, so the panel
                // receives what is shown on screen and not stale data.
                formToStruct();
                // _Cliente is passed by ref, so Comm can change the client record that later
                // firmware checks read.
                myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
                // If the firmware revision cannot be read, nothing is written and the connection
                // is closed.
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    this.Cursor = Cursors.Default;
                    myComm.ChiudiConnessione();
                    return;
                }

                myComm.ScriviParametriTastiera(ref _ram, ref toolStripProgressBar1);
                myComm.ScriviMessTast(ref _ram, ref toolStripProgressBar1);
                // The bus is reset only after both write steps have been sent.
                myComm.ResetBus();
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ChiudiConnessioneSicura(myComm);
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes a connection after a failure without letting a second exception hide the first
        /// one. myComm is null when the Comm constructor itself threw, and then there is nothing to
        /// close.
        /// </summary>
        private static void ChiudiConnessioneSicura(Comm myComm)
        {
            if (myComm == null)
                return;
            try
            {
                myComm.ChiudiConnessione();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the keypad data from the panel. It does not call formToStruct first, so control
        /// edits not yet copied into _ram are replaced by the panel's values. If an exception stops
        /// the read, structToForm is skipped and the controls keep their earlier values, which the
        /// next formToStruct writes back over _ram.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm myComm = null;
            try
            {
                myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

                // Area verification is turned off only while the firmware revision is read. It is
                // restored on both the failure path and the success path.
                bool bVerificaAreeInserite = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = bVerificaAreeInserite;
                    this.Cursor = Cursors.Default;
                    myComm.ChiudiConnessione();
                    return;
                }
                myComm.bVerificaAreeInserite = bVerificaAreeInserite;
                // The keypad parameters and messages are read into _ram first, and only then
                // copied into the controls.
                myComm.LeggiParametriTastiere(ref _ram, ref toolStripProgressBar1);
                myComm.LeggiMessTast(ref _ram, ref toolStripProgressBar1);
                structToForm();
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ChiudiConnessioneSicura(myComm);
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void uceEventoPresente_CheckedChanged(object sender, EventArgs e)
        {
            // A fixed duration is meaningless while "until the event ends" is selected, so the
            // spinner is locked.
            nudTMessLoc.Enabled = !uceEventoPresente.Checked;
        }

        /// <summary>
        /// Copies the controls into _ram, then opens the print form modally, passing _ram, the
        /// global data and the client record.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The printout is built from _ram, so pending edits are copied there first.
            formToStruct();
            Living_Stampe frmStampa = new Living_Stampe(_ram, _DatiGlobali, 100, 0, _Cliente);
            // ShowDialog blocks until the print form closes, and nothing from it is copied back
            // into this form.
            frmStampa.ShowDialog();
        }
    }
}
