/*
 * Edits one panel setting, the dialer output delay, held in Centrale of the Tag_RAM_Globale passed
 * to the constructor, and shows wiring diagrams with tooltips. On load it fills localized texts
 * and copies the stored delay into the spinner. The toolbar buttons read the delay from the panel,
 * write it to the panel, or open a print dialog. Reading and writing first run a lock check over a
 * connection of its own, then open a new connection on the link described by CommSettings[3].
 * FormToStruct and StructToForm convert between the spinner's seconds and the stored byte, and the
 * value is saved back to the structure when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Personal;

using myLib;
using globaldef;
using static Centrale4.general;

namespace Centrale4
{
    /// <summary>
    /// Editing form for the dialer output delay: the spinner shows seconds, the structure keeps
    /// steps of 5 seconds, and all panel exchanges go through Comm.
    /// </summary>
    public class FrmOUTDialer : System.Windows.Forms.Form
    {
        #region FormDesigner

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns only the tooltip, since toolTip1 is the one component built with
            // this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOUTDialer));
            this.lblUdm = new System.Windows.Forms.Label();
            this.nudDelayDialer = new System.Windows.Forms.NumericUpDown();
            this.lblDelayDialer = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblSchema1 = new System.Windows.Forms.Label();
            this.lblSchema2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlDialer = new System.Windows.Forms.Panel();
            this.lbl_Dialler_Alimentatore = new System.Windows.Forms.Label();
            this.lbl_Dialler_SmartLink = new System.Windows.Forms.Label();
            this.lbl_Dialler_SchedaSmartLine = new System.Windows.Forms.Label();
            this.pnlDialer1 = new System.Windows.Forms.Panel();
            this.lbl_Dialler_R1 = new System.Windows.Forms.Label();
            this.lbl_Dialler_SchedaSmartLine1 = new System.Windows.Forms.Label();
            this.pnlFcom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayDialer)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlDialer.SuspendLayout();
            this.pnlDialer1.SuspendLayout();
            this.pnlFcom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUdm
            // 
            this.lblUdm.AutoSize = true;
            this.lblUdm.Location = new System.Drawing.Point(199, 36);
            this.lblUdm.Name = "lblUdm";
            this.lblUdm.Size = new System.Drawing.Size(30, 13);
            this.lblUdm.TabIndex = 31;
            this.lblUdm.Text = "_sec";
            // 
            // nudDelayDialer
            // 
            this.nudDelayDialer.BackColor = System.Drawing.Color.White;
            this.nudDelayDialer.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDelayDialer.Location = new System.Drawing.Point(143, 34);
            this.nudDelayDialer.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudDelayDialer.Name = "nudDelayDialer";
            this.nudDelayDialer.ReadOnly = true;
            this.nudDelayDialer.Size = new System.Drawing.Size(50, 20);
            this.nudDelayDialer.TabIndex = 29;
            // 
            // lblDelayDialer
            // 
            this.lblDelayDialer.Location = new System.Drawing.Point(10, 36);
            this.lblDelayDialer.Name = "lblDelayDialer";
            this.lblDelayDialer.Size = new System.Drawing.Size(127, 33);
            this.lblDelayDialer.TabIndex = 30;
            this.lblDelayDialer.Text = "_descrizione";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton6,
            this.toolStripSeparator4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 45;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton3";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // lblSchema1
            // 
            this.lblSchema1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchema1.Location = new System.Drawing.Point(10, 69);
            this.lblSchema1.Name = "lblSchema1";
            this.lblSchema1.Size = new System.Drawing.Size(597, 22);
            this.lblSchema1.TabIndex = 53;
            this.lblSchema1.Text = "_Uscita Dialer con comunicatore";
            // 
            // lblSchema2
            // 
            this.lblSchema2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchema2.Location = new System.Drawing.Point(10, 616);
            this.lblSchema2.Name = "lblSchema2";
            this.lblSchema2.Size = new System.Drawing.Size(597, 22);
            this.lblSchema2.TabIndex = 54;
            this.lblSchema2.Text = "_In assenza del comunicatore, bilanciare l\'uscita Dialer con 10 kOhm";
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // pnlDialer
            // 
            this.pnlDialer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDialer.BackgroundImage")));
            this.pnlDialer.Controls.Add(this.lbl_Dialler_Alimentatore);
            this.pnlDialer.Controls.Add(this.lbl_Dialler_SmartLink);
            this.pnlDialer.Controls.Add(this.lbl_Dialler_SchedaSmartLine);
            this.pnlDialer.Location = new System.Drawing.Point(7, 93);
            this.pnlDialer.Name = "pnlDialer";
            this.pnlDialer.Size = new System.Drawing.Size(600, 500);
            this.pnlDialer.TabIndex = 56;
            // 
            // lbl_Dialler_Alimentatore
            // 
            this.lbl_Dialler_Alimentatore.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Dialler_Alimentatore.Location = new System.Drawing.Point(30, 107);
            this.lbl_Dialler_Alimentatore.Name = "lbl_Dialler_Alimentatore";
            this.lbl_Dialler_Alimentatore.Size = new System.Drawing.Size(166, 106);
            this.lbl_Dialler_Alimentatore.TabIndex = 52;
            // 
            // lbl_Dialler_SmartLink
            // 
            this.lbl_Dialler_SmartLink.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Dialler_SmartLink.Location = new System.Drawing.Point(358, 138);
            this.lbl_Dialler_SmartLink.Name = "lbl_Dialler_SmartLink";
            this.lbl_Dialler_SmartLink.Size = new System.Drawing.Size(244, 332);
            this.lbl_Dialler_SmartLink.TabIndex = 51;
            // 
            // lbl_Dialler_SchedaSmartLine
            // 
            this.lbl_Dialler_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Dialler_SchedaSmartLine.Location = new System.Drawing.Point(7, 5);
            this.lbl_Dialler_SchedaSmartLine.Name = "lbl_Dialler_SchedaSmartLine";
            this.lbl_Dialler_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_Dialler_SchedaSmartLine.TabIndex = 49;
            // 
            // pnlDialer1
            // 
            this.pnlDialer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDialer1.BackgroundImage")));
            this.pnlDialer1.Controls.Add(this.lbl_Dialler_R1);
            this.pnlDialer1.Controls.Add(this.lbl_Dialler_SchedaSmartLine1);
            this.pnlDialer1.Location = new System.Drawing.Point(9, 641);
            this.pnlDialer1.Name = "pnlDialer1";
            this.pnlDialer1.Size = new System.Drawing.Size(600, 190);
            this.pnlDialer1.TabIndex = 57;
            // 
            // lbl_Dialler_R1
            // 
            this.lbl_Dialler_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Dialler_R1.Location = new System.Drawing.Point(347, 151);
            this.lbl_Dialler_R1.Name = "lbl_Dialler_R1";
            this.lbl_Dialler_R1.Size = new System.Drawing.Size(68, 27);
            this.lbl_Dialler_R1.TabIndex = 53;
            // 
            // lbl_Dialler_SchedaSmartLine1
            // 
            this.lbl_Dialler_SchedaSmartLine1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Dialler_SchedaSmartLine1.Location = new System.Drawing.Point(9, -1);
            this.lbl_Dialler_SchedaSmartLine1.Name = "lbl_Dialler_SchedaSmartLine1";
            this.lbl_Dialler_SchedaSmartLine1.Size = new System.Drawing.Size(585, 95);
            this.lbl_Dialler_SchedaSmartLine1.TabIndex = 52;
            // 
            // pnlFcom
            // 
            this.pnlFcom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFcom.BackgroundImage")));
            this.pnlFcom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFcom.Controls.Add(this.label1);
            this.pnlFcom.Controls.Add(this.label2);
            this.pnlFcom.Controls.Add(this.label3);
            this.pnlFcom.Location = new System.Drawing.Point(7, 92);
            this.pnlFcom.Name = "pnlFcom";
            this.pnlFcom.Size = new System.Drawing.Size(600, 500);
            this.pnlFcom.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(30, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 106);
            this.label1.TabIndex = 52;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(358, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(244, 332);
            this.label2.TabIndex = 51;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(585, 81);
            this.label3.TabIndex = 49;
            // 
            // FrmOUTDialer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 848);
            this.Controls.Add(this.pnlFcom);
            this.Controls.Add(this.pnlDialer1);
            this.Controls.Add(this.pnlDialer);
            this.Controls.Add(this.lblSchema2);
            this.Controls.Add(this.lblSchema1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblUdm);
            this.Controls.Add(this.nudDelayDialer);
            this.Controls.Add(this.lblDelayDialer);
            this.Name = "FrmOUTDialer";
            this.Text = "FrmOUTDialer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOUTDialer_FormClosed);
            this.Load += new System.EventHandler(this.FrmOUTDialer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayDialer)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlDialer.ResumeLayout(false);
            this.pnlDialer1.ResumeLayout(false);
            this.pnlFcom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        #region Variabili

        private System.Windows.Forms.Label lblUdm;
        /// <summary>
        /// Holds the delay in seconds; ReadOnly blocks typing, so the value changes only by the
        /// arrows in steps of 5 between 0 and 600.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDelayDialer;
        private System.Windows.Forms.Label lblDelayDialer;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Hidden at design time; the read and write calls receive it by ref so that Comm can drive
        /// it during the exchange.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lblSchema1;
        private System.Windows.Forms.Label lblSchema2;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Carries a diagram as its background image; CaricaLingua places the transparent labels
        /// over it as tooltip zones.
        /// </summary>
        private System.Windows.Forms.Panel pnlDialer;
        private System.Windows.Forms.Label lbl_Dialler_SchedaSmartLine;
        private System.Windows.Forms.Label lbl_Dialler_SmartLink;
        private System.Windows.Forms.Label lbl_Dialler_Alimentatore;
        /// <summary>
        /// Lower diagram panel, used the same way as pnlDialer with its own two hover labels.
        /// </summary>
        private System.Windows.Forms.Panel pnlDialer1;
        private System.Windows.Forms.Label lbl_Dialler_R1;
        private System.Windows.Forms.Label lbl_Dialler_SchedaSmartLine1;
        private System.Windows.Forms.Panel pnlFcom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Source of Centrale, whose DelayDialer is edited here and whose Blocco is compared with
        /// the lock code read from the panel.
        /// </summary>
        protected Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies the localized string table StringheGlobali and CommSettings, of which index 3
        /// is the link used for every exchange.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        /// <summary>
        /// Passed by ref into each new Comm; its Modello is handed to init_com_rw.
        /// </summary>
        protected globaldatatype.DatiAnagrafici _Cliente;

        #endregion

        #region Constructors

        /// <summary>
        /// The structures are kept by reference, so edits made through FormToStruct are seen by the
        /// caller.
        /// </summary>
        public FrmOUTDialer(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
        {
            // The fields are set before InitializeComponent, and the Load handler reads them
            // later.
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// The spinner is filled from the structure as passed in; nothing is read from the panel
        /// when the form opens.
        /// </summary>
        private void FrmOUTDialer_Load(object sender, System.EventArgs e)
        {
            Inizializza();
            CaricaLingua();
            StructToForm();
        }

        private void FrmOUTDialer_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The value in the form is saved to the shared structure on close, whether or not it
            // was ever written to the panel.
            FormToStruct();
        }

        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // The button is disabled for the duration of the exchange so it cannot be pressed
            // again while the call is still running.
            toolStripButton1.Enabled = false;
            // The lock check opens and closes its own connection; FromCom and ToCom then open a
            // new one.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // StructToForm runs even if FromCom fails, and then it just shows the value
                // already held in the structure.
                FromCom();
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            toolStripButton2.Enabled = false;
            // The write goes ahead only when err_manager accepts the lock-check result; a rejected
            // result skips both FormToStruct and ToCom.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The control value is copied into the structure first because ToCom sends the
                // contents of _Tag_Ram.Centrale, not the control.
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
            // Copies the current control value into the structure so the printout shows what is on
            // screen.
            FormToStruct();
            // The print form gets the same shared structures and opens modally, so this form waits
            // until it closes.
            FrmStampe f3 = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "","uscite");
            f3.ShowDialog();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Called on close, before a write and before printing, so the structure always carries the
        /// value shown on screen at those points.
        /// </summary>
        public void FormToStruct() 
        {
            // The panel stores the delay in steps of 5 seconds, so the control value is divided by
            // 5. With Increment 5, ReadOnly and Maximum 600 the spinner only yields multiples of 5
            // up to 600, which gives 0..120 and always fits a byte (for example 45 s is stored as
            // 9).
            _Tag_Ram.Centrale.DelayDialer = Convert.ToByte(nudDelayDialer.Value / 5);
        }

        /// <summary>
        /// Called on load and after a read from the panel.
        /// </summary>
        public void StructToForm()
        {
            // Inverse of FormToStruct: a stored 9 shows as 45 s. A stored value above 120 would
            // exceed the control's Maximum of 600 and make the Value setter throw.
            nudDelayDialer.Value = _Tag_Ram.Centrale.DelayDialer * 5;
        } 

        /// <summary>
        /// Every text comes from StringheFunct.CercaStringa with an id and an index into the global
        /// string table; the entries under 7197 differ only by that index.
        /// </summary>
        public void CaricaLingua()
        {
            personalSettings personalSettings1 = new personalSettings();

                toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0);
                toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0);
                toolStripButton6.ToolTipText = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0);

                lblDelayDialer.Text = StringheFunct.CercaStringa(7113, _DatiGlobali.StringheGlobali, 0);
                lblUdm.Text = StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0);


                // Both captions come from id 7197 and differ only by the index, 127 and 128.
                lblSchema1.Text = StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 127);
                lblSchema2.Text = StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 128);

                // The labels are reparented onto the image panels so their transparent background
                // shows the diagram behind them; they act as hover zones for the tooltips.
                lbl_Dialler_SchedaSmartLine.Parent = pnlDialer;
                lbl_Dialler_Alimentatore.Parent = pnlDialer;
                lbl_Dialler_SmartLink.Parent = pnlDialer;

                lbl_Dialler_SchedaSmartLine1.Parent = pnlDialer1;
                lbl_Dialler_R1.Parent = pnlDialer1;

                toolTip1.SetToolTip(lbl_Dialler_SchedaSmartLine,
                    StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100));
                toolTip1.SetToolTip(lbl_Dialler_Alimentatore,
                    StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 123));
                toolTip1.SetToolTip(lbl_Dialler_SmartLink,
                    StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 124));

                // The lower panel's board label reuses index 100, so it shows the same tooltip as
                // the board label in the upper panel.
                toolTip1.SetToolTip(lbl_Dialler_SchedaSmartLine1,
                    StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100));
                toolTip1.SetToolTip(lbl_Dialler_R1,
                    StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 122));
        }

        public void Inizializza()
        {
        }

        /// <summary>
        /// Returns the code that callers pass to err_manager: 0 when the lock is accepted,
        /// otherwise the init_com_rw error code, Password_Errata, or -1.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string idLetReadOnly;

            // Stays -1 when the port cannot be opened, so callers receive -1 rather than 0 in that
            // case.
            int z = -1;

            // A new Comm is built for each check and closed on every path that opened the port.
            Comm comFunzioni = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            if (comFunzioni.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                // The same arguments are used in FromCom and ToCom, so all three exchanges set up
                // the link the same way.
                int i = comFunzioni.init_com_rw(1, true, _Cliente.Modello);

                if (!general.err_manager(i, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    comFunzioni.close();
                    // Hands the init_com_rw error code back to the caller; err_manager has already
                    // been run on it here, and the click handler runs it again.
                    return i;
                }

                // The lock code is read before the port is closed, and the comparison is made
                // afterwards with no connection open.
                idLetReadOnly = comFunzioni.LeggiBlocco();
                comFunzioni.close();

                // The string "0000" is accepted without a comparison; any other lock code must
                // equal the one held in Centrale.Blocco, otherwise the result is Password_Errata.
                if (idLetReadOnly == "0000")
                    z = 0;
                else if (idLetReadOnly == _Tag_Ram.Centrale.Blocco)
                    z = 0;
                else
                    z = (int)general.errComunicazione.Password_Errata;
            }
            return z;
        }    

        /// <summary>
        /// Reads the dialer settings from the panel into _Tag_Ram.Centrale; a failed openComm ends
        /// silently with the cursor restored.
        /// </summary>
        private void FromCom() 
        {
            Comm comFunzioni = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            // The wait cursor is set before the port is opened and is reset on every exit, both
            // the early return and the normal end.
            Cursor = Cursors.WaitCursor;

            if (comFunzioni.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int i = comFunzioni.init_com_rw(1, true, _Cliente.Modello);
                bool b = false;

                if (!general.err_manager(i, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    comFunzioni.close();
                    return;
                }

                // LeggiDialer fills _Tag_Ram.Centrale directly, so the caller must run
                // StructToForm afterwards to refresh the control.
                b = comFunzioni.LeggiDialer(0, ref _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                comFunzioni.close();

                // Only a failed LeggiDialer shows message 174; an init failure is reported by
                // err_manager instead.
                if (!b)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0));
            }
            Cursor = Cursors.Default;
        }  
      
        /// <summary>
        /// Mirrors FromCom but sends Centrale to the panel, so the caller must run FormToStruct
        /// first.
        /// </summary>
        private void ToCom()
        {
            bool chiudiAutomatico = false;
            Comm comFunzioni = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            Cursor = Cursors.WaitCursor;

            if (comFunzioni.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                // When init_com_rw is rejected, the GSM start command is never sent, so no Fine
                // command is needed on that path.
                int i = comFunzioni.init_com_rw(1, true, _Cliente.Modello);
                bool b = false;

                if (!general.err_manager(i, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    comFunzioni.close();
                    return;
                }

                // Over a GSM modem the write is wrapped between inserimentoSingoloInizio and
                // inserimentoSingoloFine commands; both are sent only for that link type, and the
                // Fine command is sent even when ScriviDialer fails.
                if (_DatiGlobali.CommSettings[3].TipoComm == (int)globaldatatype.enumDispositivo.ModemGSM)
                    chiudiAutomatico = comFunzioni.InviaComando((int)globaldatatype.enumComandi.inserimentoSingoloInizio, 0, 0);

                // Sends the Centrale contents that FormToStruct has just filled; the progress bar
                // goes by ref as in the read.
                b = comFunzioni.ScriviDialer(0, _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);

                if (_DatiGlobali.CommSettings[3].TipoComm == (int)globaldatatype.enumDispositivo.ModemGSM)
                    chiudiAutomatico = comFunzioni.InviaComando((int)globaldatatype.enumComandi.inserimentoSingoloFine, 0, 0);

                // The port is closed before the message box is shown, so the link is never held
                // open while the user reads the error.
                comFunzioni.close();

                // Uses the same message 174 as a failed read, so the user sees the same text
                // whichever way the exchange fails.
                if (!b)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0));
            }
            Cursor = Cursors.Default;
        }
        #endregion
    }
}
