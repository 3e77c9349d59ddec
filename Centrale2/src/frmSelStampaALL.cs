/*
 * Shows a modal dialog with thirteen checkboxes, all but the logger one pre-checked, for choosing
 * which sections go into a printout. On load, every caption is replaced with a localized string
 * from the shared global string table. On OK, the checkbox states are packed into the public Par
 * string, one '0' or '1' per section in a fixed order, and the form closes. Cancel, Escape or
 * closing the window leaves Par as it was, empty by default, so callers read Par after the dialog
 * returns.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale2
{
    public class FrmSelStampaALL : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.GroupBox grpSezioniStampa;
        private System.Windows.Forms.CheckBox chkZone;
        private System.Windows.Forms.CheckBox chkTrigger;
        private System.Windows.Forms.CheckBox chkLogger;
        private System.Windows.Forms.CheckBox chkSmartLoopSMARTLAN;
        private System.Windows.Forms.CheckBox chkSmartLoopPSTN;
        private System.Windows.Forms.CheckBox chkSmartLoopINOUT;
        private System.Windows.Forms.CheckBox chkSmartLoopNET;
        private System.Windows.Forms.CheckBox chkNacs;
        private System.Windows.Forms.CheckBox chkDevices;
        private System.Windows.Forms.CheckBox chkAlimentatore;
        private System.Windows.Forms.CheckBox chkTimer;
        private System.Windows.Forms.CheckBox chkGruppi;
        private System.Windows.Forms.CheckBox chkCentrale;

        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Supplies StringheGlobali for CaricaLingua, so it must be set before the Load event
        /// fires.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays empty unless OK is pressed; after OK it holds exactly thirteen characters. For
        /// example, with the default checks it is "1111111111110", where only the last character,
        /// for the logger, is '0'.
        /// </summary>
        public string Par = "";

        #region InizializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelStampaALL));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.grpSezioniStampa = new System.Windows.Forms.GroupBox();
            this.chkLogger = new System.Windows.Forms.CheckBox();
            this.chkSmartLoopSMARTLAN = new System.Windows.Forms.CheckBox();
            this.chkSmartLoopPSTN = new System.Windows.Forms.CheckBox();
            this.chkSmartLoopINOUT = new System.Windows.Forms.CheckBox();
            this.chkSmartLoopNET = new System.Windows.Forms.CheckBox();
            this.chkNacs = new System.Windows.Forms.CheckBox();
            this.chkDevices = new System.Windows.Forms.CheckBox();
            this.chkAlimentatore = new System.Windows.Forms.CheckBox();
            this.chkTimer = new System.Windows.Forms.CheckBox();
            this.chkGruppi = new System.Windows.Forms.CheckBox();
            this.chkCentrale = new System.Windows.Forms.CheckBox();
            this.chkTrigger = new System.Windows.Forms.CheckBox();
            this.chkZone = new System.Windows.Forms.CheckBox();
            this.grpSezioniStampa.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(387, 12);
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
            this.btnAnnulla.Location = new System.Drawing.Point(387, 42);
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
            this.grpSezioniStampa.Controls.Add(this.chkSmartLoopSMARTLAN);
            this.grpSezioniStampa.Controls.Add(this.chkSmartLoopPSTN);
            this.grpSezioniStampa.Controls.Add(this.chkSmartLoopINOUT);
            this.grpSezioniStampa.Controls.Add(this.chkSmartLoopNET);
            this.grpSezioniStampa.Controls.Add(this.chkNacs);
            this.grpSezioniStampa.Controls.Add(this.chkDevices);
            this.grpSezioniStampa.Controls.Add(this.chkAlimentatore);
            this.grpSezioniStampa.Controls.Add(this.chkTimer);
            this.grpSezioniStampa.Controls.Add(this.chkGruppi);
            this.grpSezioniStampa.Controls.Add(this.chkCentrale);
            this.grpSezioniStampa.Controls.Add(this.chkTrigger);
            this.grpSezioniStampa.Controls.Add(this.chkZone);
            this.grpSezioniStampa.Location = new System.Drawing.Point(5, 12);
            this.grpSezioniStampa.Name = "grpSezioniStampa";
            this.grpSezioniStampa.Size = new System.Drawing.Size(365, 303);
            this.grpSezioniStampa.TabIndex = 0;
            this.grpSezioniStampa.TabStop = false;
            this.grpSezioniStampa.Text = "_Sezioni disponibili";
            // 
            // chkLogger
            // 
            this.chkLogger.Location = new System.Drawing.Point(6, 270);
            this.chkLogger.Name = "chkLogger";
            this.chkLogger.Size = new System.Drawing.Size(353, 24);
            this.chkLogger.TabIndex = 12;
            this.chkLogger.Text = "_Logger";
            this.chkLogger.UseVisualStyleBackColor = true;
            // 
            // chkSmartLoopSMARTLAN
            // 
            this.chkSmartLoopSMARTLAN.Checked = true;
            this.chkSmartLoopSMARTLAN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSmartLoopSMARTLAN.Location = new System.Drawing.Point(6, 249);
            this.chkSmartLoopSMARTLAN.Name = "chkSmartLoopSMARTLAN";
            this.chkSmartLoopSMARTLAN.Size = new System.Drawing.Size(353, 24);
            this.chkSmartLoopSMARTLAN.TabIndex = 11;
            this.chkSmartLoopSMARTLAN.Text = "_Scheda Smartlan";
            this.chkSmartLoopSMARTLAN.UseVisualStyleBackColor = true;
            // 
            // chkSmartLoopPSTN
            // 
            this.chkSmartLoopPSTN.Checked = true;
            this.chkSmartLoopPSTN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSmartLoopPSTN.Location = new System.Drawing.Point(6, 229);
            this.chkSmartLoopPSTN.Name = "chkSmartLoopPSTN";
            this.chkSmartLoopPSTN.Size = new System.Drawing.Size(353, 24);
            this.chkSmartLoopPSTN.TabIndex = 10;
            this.chkSmartLoopPSTN.Text = "_Scheda SmartLoop/PSTN";
            this.chkSmartLoopPSTN.UseVisualStyleBackColor = true;
            // 
            // chkSmartLoopINOUT
            // 
            this.chkSmartLoopINOUT.Checked = true;
            this.chkSmartLoopINOUT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSmartLoopINOUT.Location = new System.Drawing.Point(6, 210);
            this.chkSmartLoopINOUT.Name = "chkSmartLoopINOUT";
            this.chkSmartLoopINOUT.Size = new System.Drawing.Size(353, 24);
            this.chkSmartLoopINOUT.TabIndex = 9;
            this.chkSmartLoopINOUT.Text = "_Scheda SmartLoop/INOUT";
            this.chkSmartLoopINOUT.UseVisualStyleBackColor = true;
            // 
            // chkSmartLoopNET
            // 
            this.chkSmartLoopNET.Checked = true;
            this.chkSmartLoopNET.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSmartLoopNET.Location = new System.Drawing.Point(6, 190);
            this.chkSmartLoopNET.Name = "chkSmartLoopNET";
            this.chkSmartLoopNET.Size = new System.Drawing.Size(353, 24);
            this.chkSmartLoopNET.TabIndex = 8;
            this.chkSmartLoopNET.Text = "_Scheda SmartLoop/NET";
            this.chkSmartLoopNET.UseVisualStyleBackColor = true;
            // 
            // chkNacs
            // 
            this.chkNacs.Checked = true;
            this.chkNacs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNacs.Location = new System.Drawing.Point(6, 170);
            this.chkNacs.Name = "chkNacs";
            this.chkNacs.Size = new System.Drawing.Size(353, 24);
            this.chkNacs.TabIndex = 7;
            this.chkNacs.Text = "_Nacs";
            this.chkNacs.UseVisualStyleBackColor = true;
            // 
            // chkDevices
            // 
            this.chkDevices.Checked = true;
            this.chkDevices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDevices.Location = new System.Drawing.Point(6, 151);
            this.chkDevices.Name = "chkDevices";
            this.chkDevices.Size = new System.Drawing.Size(353, 24);
            this.chkDevices.TabIndex = 6;
            this.chkDevices.Text = "_Loop e Dispositivi";
            this.chkDevices.UseVisualStyleBackColor = true;
            // 
            // chkAlimentatore
            // 
            this.chkAlimentatore.Checked = true;
            this.chkAlimentatore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlimentatore.Location = new System.Drawing.Point(6, 131);
            this.chkAlimentatore.Name = "chkAlimentatore";
            this.chkAlimentatore.Size = new System.Drawing.Size(353, 24);
            this.chkAlimentatore.TabIndex = 5;
            this.chkAlimentatore.Text = "_Alimentatore";
            this.chkAlimentatore.UseVisualStyleBackColor = true;
            // 
            // chkTimer
            // 
            this.chkTimer.Checked = true;
            this.chkTimer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimer.Location = new System.Drawing.Point(6, 112);
            this.chkTimer.Name = "chkTimer";
            this.chkTimer.Size = new System.Drawing.Size(353, 24);
            this.chkTimer.TabIndex = 4;
            this.chkTimer.Text = "_Timers";
            this.chkTimer.UseVisualStyleBackColor = true;
            // 
            // chkGruppi
            // 
            this.chkGruppi.Checked = true;
            this.chkGruppi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGruppi.Location = new System.Drawing.Point(6, 91);
            this.chkGruppi.Name = "chkGruppi";
            this.chkGruppi.Size = new System.Drawing.Size(353, 24);
            this.chkGruppi.TabIndex = 3;
            this.chkGruppi.Text = "_Causa/Effetto";
            this.chkGruppi.UseVisualStyleBackColor = true;
            // 
            // chkCentrale
            // 
            this.chkCentrale.Checked = true;
            this.chkCentrale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCentrale.Location = new System.Drawing.Point(6, 30);
            this.chkCentrale.Name = "chkCentrale";
            this.chkCentrale.Size = new System.Drawing.Size(353, 24);
            this.chkCentrale.TabIndex = 0;
            this.chkCentrale.Text = "_Dettagli centrale";
            this.chkCentrale.UseVisualStyleBackColor = true;
            // 
            // chkTrigger
            // 
            this.chkTrigger.Checked = true;
            this.chkTrigger.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrigger.Location = new System.Drawing.Point(6, 50);
            this.chkTrigger.Name = "chkTrigger";
            this.chkTrigger.Size = new System.Drawing.Size(353, 24);
            this.chkTrigger.TabIndex = 1;
            this.chkTrigger.Text = "_Trigger";
            this.chkTrigger.UseVisualStyleBackColor = true;
            // 
            // chkZone
            // 
            this.chkZone.Checked = true;
            this.chkZone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZone.Location = new System.Drawing.Point(6, 71);
            this.chkZone.Name = "chkZone";
            this.chkZone.Size = new System.Drawing.Size(353, 24);
            this.chkZone.TabIndex = 2;
            this.chkZone.Text = "_Zone";
            this.chkZone.UseVisualStyleBackColor = true;
            // 
            // FrmSelStampaALL
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(466, 324);
            this.Controls.Add(this.grpSezioniStampa);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelStampaALL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Selezione sezioni di Stampa";
            this.Load += new System.EventHandler(this.FrmSelStampaALL_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDevice_KeyPress);
            this.grpSezioniStampa.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion InizializeComponent

        /// <summary>
        /// The arguments are stored before InitializeComponent runs, and the strings are looked up
        /// only later, on Load.
        /// </summary>
        public FrmSelStampaALL(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Overwrites the underscore-prefixed designer captions. Every lookup uses the same first
        /// argument, with consecutive ids 101 to 117 taken in this order: title, group box, the
        /// thirteen checkboxes from top to bottom, then the two buttons.
        /// </summary>
        private void CaricaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 101, true);
            grpSezioniStampa.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 102, true);
            chkCentrale.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 103, true);
            chkTrigger.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 104, true);
            chkZone.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 105, true);
            chkGruppi.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 106, true);
            chkTimer.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 107, true);
            chkAlimentatore.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 108, true);
            chkDevices.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 109, true);
            chkNacs.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 110, true);
            chkSmartLoopNET.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 111, true);
            chkSmartLoopINOUT.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 112, true);
            chkSmartLoopPSTN.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 113, true);
            chkSmartLoopSMARTLAN.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 114, true);
            chkLogger.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 115, true);
            btnOK.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 116, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(15015, _DatiGlobali.StringheGlobali, 117, true);
        }
        private void Inizializza()
        {
        }
        /// <summary>
        /// Text is localized first, then Inizializza runs; Inizializza currently does nothing.
        /// </summary>
        private void FrmSelStampaALL_Load(object sender, System.EventArgs e)
        {
            CaricaLingua();
            Inizializza();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The string is rebuilt from empty so it always has one character per checkbox.
            Par = "";
            // Each character's position equals the checkbox's TabIndex, from 0 for the panel
            // details to 12 for the logger. Reordering these lines changes the meaning of every
            // position the caller reads.
            if (chkCentrale.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkTrigger.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkZone.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkGruppi.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkTimer.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkAlimentatore.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkDevices.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkNacs.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkSmartLoopNET.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkSmartLoopINOUT.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkSmartLoopPSTN.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkSmartLoopSMARTLAN.Checked) Par = Par + "1"; else Par = Par + "0";
            if (chkLogger.Checked) Par = Par + "1"; else Par = Par + "0";
            // Because btnOK also has DialogResult.OK, the dialog reports OK to its caller.
            Close();
        }

        private void btnAnnulla_Click(object sender, System.EventArgs e)
        {
            // Par is not touched, so a caller that checks Par instead of DialogResult still sees
            // its previous value.
            Close();
        }

        private void FrmDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a checkbox
            // has focus; it closes the form without building Par.
            if (e.KeyChar == (char)Keys.Escape) this.Close();
        }
    }
}
