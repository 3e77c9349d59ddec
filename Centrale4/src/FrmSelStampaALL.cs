/*
 * Shows a dialog where the user ticks which print sections to include, and returns the choice as a
 * string of ten '0'/'1' flags in Par. The constructor stores the global data and builds the
 * controls. The Load handler then replaces the captions with looked-up strings and sets the
 * extinguishing and power-station boxes from hardware configuration bits. OK writes Par from the
 * checkboxes in a fixed order and closes. Cancel and Escape close without touching Par.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale4
{
    public class FrmSelStampaALL : Form
    {
        /// <summary>
        /// One character per section, in this order: centrale, alimentatore, festività, timers,
        /// equazioni, zone, uscite, estinzione, smart level, logger. It stays empty unless OK is
        /// pressed. Example: the designer defaults with no estinzione board give "1111111000".
        /// </summary>
        public string Par = "";

        private System.ComponentModel.IContainer components = null;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;

        private Button btnOK;
        private Button btnAnnulla;
        private GroupBox grpSezioniStampa;
        private CheckBox chkCentrale;
        private CheckBox chkLogger;
        private CheckBox chkSmartLevel;
        private CheckBox chkEstinzione;
        private CheckBox chkUscite;
        private CheckBox chkZone;
        private CheckBox chkEquazioni;
        private CheckBox chkTimers;
        private CheckBox chkFestivita;
        private CheckBox chkAlimentatore;

        /// <summary>
        /// References are only stored here and read later in the Load handler, after
        /// InitializeComponent has created every control.
        /// </summary>
        public FrmSelStampaALL(general.Tag_RAM_Globale  RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Overwrites each designer placeholder caption with the string returned by
        /// StringheFunct.CercaStringa, using one index per control from 101 to 114.
        /// </summary>
        private void CaricaLingua()
        {
            Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 101, true);
            grpSezioniStampa.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 102, true);
            chkCentrale.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 103, true);
            chkAlimentatore.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 104, true);
            chkFestivita.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 105, true);
            chkTimers.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 106, true);
            chkEquazioni.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 107, true);
            chkZone.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 108, true);
            chkUscite.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 109, true);
            chkEstinzione.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 110, true);
            chkSmartLevel.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 111, true);
            chkLogger.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 112, true);
            btnOK.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 113, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 114, true);

        }

        /// <summary>
        /// Each character's position comes from the order of these lines, so reordering them
        /// changes which flag sits where. The button's DialogResult is OK, so ShowDialog reports OK
        /// after this runs.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Par = "";
            if (chkCentrale.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkAlimentatore.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkFestivita.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkTimers.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkEquazioni.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkZone.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkUscite.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkEstinzione.Checked) Par = Par + "1"; else Par = Par + "0";

            if (chkSmartLevel.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkLogger.Checked) Par = Par + "1"; else Par = Par + "0";
            Close();
        }

        /// <summary>
        /// Par keeps whatever value it had, normally empty.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The loop runs only for i = 0, so the result is just bit 0 of BusConfig.
        /// </summary>
        private bool EsisteSchedaEstinzione()
        {
            bool Presente = false;
            for (int i = 0; i < 1; i++)
            {
                if (general.IsBitSet(_SP_RAMGlobale.Centrale.BusConfig, Convert.ToByte(i)))
                {
                    Presente = true;
                    break;
                }
            }
            return Presente;
        }

        /// <summary>
        /// Returns true only when the firmware string starts with "2.0" and bit 4 or bit 5 of
        /// ExtBusConfig is set. For example, a firmware string starting with "2.0" and only bit 5
        /// set gives true.
        /// </summary>
        private bool EsisteStazioniAlimentazione()
        {
            bool Presente = false;
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                for (int i = 0; i < 2; i++)
                {
                    if (general.IsBitSet(_SP_RAMGlobale.Centrale.ExtBusConfig, Convert.ToByte(4 + i)))
                    {
                        Presente = true;
                        break;
                    }
                }
            }
            else
                Presente = false;
            return Presente;
        }

        /// <summary>
        /// Checked and Enabled both follow presence, so an absent board appears unticked and cannot
        /// be selected, leaving its Par flag at '0'.
        /// </summary>
        private void Inizializza()
        {
            chkEstinzione.Checked = EsisteSchedaEstinzione();
            chkEstinzione.Enabled = EsisteSchedaEstinzione();

            chkSmartLevel.Checked = EsisteStazioniAlimentazione();
            chkSmartLevel.Enabled = EsisteStazioniAlimentazione();
        }

        /// <summary>
        /// Captions must be loaded before the hardware-dependent states are set; both need the
        /// controls that the constructor created.
        /// </summary>
        private void FrmSelStampaALL_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
        }

        /// <summary>
        /// KeyPreview is true, so Escape reaches this handler even when a child control has focus.
        /// </summary>
        private void FrmDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape)) Close();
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
        /// All sections except the logger start checked. Because AcceptButton is btnOK, pressing
        /// Enter runs btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.grpSezioniStampa = new System.Windows.Forms.GroupBox();
            this.chkLogger = new System.Windows.Forms.CheckBox();
            this.chkSmartLevel = new System.Windows.Forms.CheckBox();
            this.chkEstinzione = new System.Windows.Forms.CheckBox();
            this.chkUscite = new System.Windows.Forms.CheckBox();
            this.chkZone = new System.Windows.Forms.CheckBox();
            this.chkEquazioni = new System.Windows.Forms.CheckBox();
            this.chkTimers = new System.Windows.Forms.CheckBox();
            this.chkFestivita = new System.Windows.Forms.CheckBox();
            this.chkAlimentatore = new System.Windows.Forms.CheckBox();
            this.chkCentrale = new System.Windows.Forms.CheckBox();
            this.grpSezioniStampa.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(269, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 22);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "_OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnulla.Location = new System.Drawing.Point(269, 42);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(67, 22);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // grpSezioniStampa
            // 
            this.grpSezioniStampa.Controls.Add(this.chkLogger);
            this.grpSezioniStampa.Controls.Add(this.chkSmartLevel);
            this.grpSezioniStampa.Controls.Add(this.chkEstinzione);
            this.grpSezioniStampa.Controls.Add(this.chkUscite);
            this.grpSezioniStampa.Controls.Add(this.chkZone);
            this.grpSezioniStampa.Controls.Add(this.chkEquazioni);
            this.grpSezioniStampa.Controls.Add(this.chkTimers);
            this.grpSezioniStampa.Controls.Add(this.chkFestivita);
            this.grpSezioniStampa.Controls.Add(this.chkAlimentatore);
            this.grpSezioniStampa.Controls.Add(this.chkCentrale);
            this.grpSezioniStampa.Location = new System.Drawing.Point(5, 12);
            this.grpSezioniStampa.Name = "grpSezioniStampa";
            this.grpSezioniStampa.Size = new System.Drawing.Size(258, 237);
            this.grpSezioniStampa.TabIndex = 0;
            this.grpSezioniStampa.TabStop = false;
            this.grpSezioniStampa.Text = "_Sezioni disponibili";
            // 
            // chkLogger
            // 
            this.chkLogger.Location = new System.Drawing.Point(6, 210);
            this.chkLogger.Name = "chkLogger";
            this.chkLogger.Size = new System.Drawing.Size(245, 24);
            this.chkLogger.TabIndex = 11;
            this.chkLogger.Text = "_Logger";
            this.chkLogger.UseVisualStyleBackColor = true;
            // 
            // chkSmartLevel
            // 
            this.chkSmartLevel.Checked = true;
            this.chkSmartLevel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSmartLevel.Location = new System.Drawing.Point(6, 189);
            this.chkSmartLevel.Name = "chkSmartLevel";
            this.chkSmartLevel.Size = new System.Drawing.Size(245, 24);
            this.chkSmartLevel.TabIndex = 10;
            this.chkSmartLevel.Text = "_Stazioni di alimentazione";
            this.chkSmartLevel.UseVisualStyleBackColor = true;
            // 
            // chkEstinzione
            // 
            this.chkEstinzione.Checked = true;
            this.chkEstinzione.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstinzione.Location = new System.Drawing.Point(6, 170);
            this.chkEstinzione.Name = "chkEstinzione";
            this.chkEstinzione.Size = new System.Drawing.Size(245, 24);
            this.chkEstinzione.TabIndex = 9;
            this.chkEstinzione.Text = "_Dettagli scheda estinzione";
            this.chkEstinzione.UseVisualStyleBackColor = true;
            // 
            // chkUscite
            // 
            this.chkUscite.Checked = true;
            this.chkUscite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUscite.Location = new System.Drawing.Point(6, 150);
            this.chkUscite.Name = "chkUscite";
            this.chkUscite.Size = new System.Drawing.Size(245, 24);
            this.chkUscite.TabIndex = 8;
            this.chkUscite.Text = "_Uscite";
            this.chkUscite.UseVisualStyleBackColor = true;
            // 
            // chkZone
            // 
            this.chkZone.Checked = true;
            this.chkZone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZone.Location = new System.Drawing.Point(6, 129);
            this.chkZone.Name = "chkZone";
            this.chkZone.Size = new System.Drawing.Size(245, 24);
            this.chkZone.TabIndex = 7;
            this.chkZone.Text = "_Zone";
            this.chkZone.UseVisualStyleBackColor = true;
            // 
            // chkEquazioni
            // 
            this.chkEquazioni.Checked = true;
            this.chkEquazioni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEquazioni.Location = new System.Drawing.Point(6, 110);
            this.chkEquazioni.Name = "chkEquazioni";
            this.chkEquazioni.Size = new System.Drawing.Size(245, 24);
            this.chkEquazioni.TabIndex = 6;
            this.chkEquazioni.Text = "_Equazioni";
            this.chkEquazioni.UseVisualStyleBackColor = true;
            // 
            // chkTimers
            // 
            this.chkTimers.Checked = true;
            this.chkTimers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimers.Location = new System.Drawing.Point(6, 90);
            this.chkTimers.Name = "chkTimers";
            this.chkTimers.Size = new System.Drawing.Size(245, 24);
            this.chkTimers.TabIndex = 5;
            this.chkTimers.Text = "_Timers";
            this.chkTimers.UseVisualStyleBackColor = true;
            // 
            // chkFestivita
            // 
            this.chkFestivita.Checked = true;
            this.chkFestivita.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFestivita.Location = new System.Drawing.Point(6, 70);
            this.chkFestivita.Name = "chkFestivita";
            this.chkFestivita.Size = new System.Drawing.Size(245, 24);
            this.chkFestivita.TabIndex = 4;
            this.chkFestivita.Text = "_Festività";
            this.chkFestivita.UseVisualStyleBackColor = true;
            // 
            // chkAlimentatore
            // 
            this.chkAlimentatore.Checked = true;
            this.chkAlimentatore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlimentatore.Location = new System.Drawing.Point(6, 50);
            this.chkAlimentatore.Name = "chkAlimentatore";
            this.chkAlimentatore.Size = new System.Drawing.Size(245, 24);
            this.chkAlimentatore.TabIndex = 3;
            this.chkAlimentatore.Text = "_Alimentatore";
            this.chkAlimentatore.UseVisualStyleBackColor = true;
            // 
            // chkCentrale
            // 
            this.chkCentrale.Checked = true;
            this.chkCentrale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCentrale.Location = new System.Drawing.Point(6, 30);
            this.chkCentrale.Name = "chkCentrale";
            this.chkCentrale.Size = new System.Drawing.Size(245, 24);
            this.chkCentrale.TabIndex = 2;
            this.chkCentrale.Text = "_Dettagli centrale";
            this.chkCentrale.UseVisualStyleBackColor = true;
            // 
            // FrmSelStampaALL
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(344, 254);
            this.Controls.Add(this.grpSezioniStampa);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelStampaALL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Selezione sezioni di Stampa";
            this.Load += new System.EventHandler(this.FrmSelStampaALL_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDevice_KeyPress);
            this.grpSezioniStampa.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
