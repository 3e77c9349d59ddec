/*
 * Shows a dialog of nine check boxes for choosing which sections to print, and returns the choice
 * in Par as a string of nine '1'/'0' flags. The constructor stores the caller's context and builds
 * the controls. The Load event then replaces the design-time captions with localized ones and
 * hides the Scenari box for some models. Only the OK button writes Par. Annulla, Escape or closing
 * the window leave Par unchanged, which is "" on a new form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    /// <summary>
    /// Funzioni per la personalizzazione della selezione di stampa
    /// </summary>	
    public class VelroVelSelStampaALL : Form
    {
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private Button btnOK;
        private Button btnAnnulla;
        private GroupBox grpSezioniStampa;
        private CheckBox chkCentrale;
        private CheckBox chkLogger;
        private CheckBox chkEventi;
        private CheckBox chkTelefoni;
        private CheckBox chkCodici;
        private CheckBox chkScenari;
        private CheckBox chkUscite;
        private CheckBox chkZone;
        private CheckBox chkComunicatoreGSM;
        /// <summary>
        /// Selection result read by the caller after the dialog closes, with one character per
        /// section in on-screen order: Centrale, GSM, Zone, Uscite, Scenari, Codici, Telefoni,
        /// Eventi, Logger.
        /// </summary>
        public string Par = "";
        /// <summary>
        /// Model code passed to the constructor; the values "P", "G" and "GP" remove the Scenari
        /// section both from the screen and from Par.
        /// </summary>
        public string _gModello = "";

        private IContainer components = null;
        private void CaricaLingua()
        {
            // Captions come from string table 21036, indices 100 to 112, and overwrite the
            // underscore-prefixed placeholder texts set in InitializeComponent.
            Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 100, true);
            grpSezioniStampa.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 101, true);
            chkCentrale.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 102, true);
            chkComunicatoreGSM.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 103, true);
            chkZone.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 104, true);
            chkUscite.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 105, true);
            chkScenari.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 106, true);
            chkCodici.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 107, true);
            chkTelefoni.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 108, true);
            chkEventi.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 109, true);
            chkLogger.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 110, true);
            btnOK.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 111, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(21036, _DatiGlobali.StringheGlobali, 112, true);

            // Only hides the box; its Checked state stays true, which is why btnOK_Click does not
            // read it for these models.
            switch (_gModello)
            {
                case "P":
                case "G":
                case "GP":
                    chkScenari.Visible = false;
                    break;
            }

        }

        private void Inizializza()
        {
        }

        /// <summary>
        /// Localized texts are not loaded here but in the Load handler, after the controls exist
        /// and before the form is shown.
        /// </summary>
        public VelroVelSelStampaALL(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, string gModello)
        {
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            _gModello = gModello;

            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Par is rebuilt from empty on each click, so it always holds exactly nine characters.
            Par = "";
            if (chkCentrale.Checked) Par += "1"; else Par += "0";
            if (chkComunicatoreGSM.Checked) Par += "1"; else Par += "0";
            if (chkZone.Checked) Par += "1"; else Par += "0";
            if (chkUscite.Checked) Par += "1"; else Par += "0";
            // Example: with the design defaults (all checked but Logger) model "G" gives
            // "111101110", while any other model gives "111111110".
            switch (_gModello)
            {
                case "P":
                case "G":
                case "GP":
                    Par += "0";
                    break;
                default:
                    if (chkScenari.Checked) Par += "1"; else Par += "0";
                    break;
            }
            if (chkCodici.Checked) Par += "1"; else Par += "0";
            if (chkTelefoni.Checked) Par += "1"; else Par += "0";
            if (chkEventi.Checked) Par += "1"; else Par += "0";
            if (chkLogger.Checked) Par += "1"; else Par += "0";

            // btnOK has DialogResult OK, so a ShowDialog caller sees OK; btnAnnulla carries
            // Cancel.
            Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void VelrovelSelStampaALL_Load(object sender, EventArgs e)
        {
            CaricaLingua();
              	Inizializza();
        }

        private void VelrovelSelStampaALL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set to true, so Escape reaches the form even when a check box has
            // focus.
            if (e.KeyChar == ((char)System.Windows.Forms.Keys.Escape)) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region - Smart Code Methods -

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.grpSezioniStampa = new System.Windows.Forms.GroupBox();
            this.chkLogger = new System.Windows.Forms.CheckBox();
            this.chkEventi = new System.Windows.Forms.CheckBox();
            this.chkTelefoni = new System.Windows.Forms.CheckBox();
            this.chkCodici = new System.Windows.Forms.CheckBox();
            this.chkScenari = new System.Windows.Forms.CheckBox();
            this.chkUscite = new System.Windows.Forms.CheckBox();
            this.chkZone = new System.Windows.Forms.CheckBox();
            this.chkComunicatoreGSM = new System.Windows.Forms.CheckBox();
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
            this.grpSezioniStampa.Controls.Add(this.chkEventi);
            this.grpSezioniStampa.Controls.Add(this.chkTelefoni);
            this.grpSezioniStampa.Controls.Add(this.chkCodici);
            this.grpSezioniStampa.Controls.Add(this.chkScenari);
            this.grpSezioniStampa.Controls.Add(this.chkUscite);
            this.grpSezioniStampa.Controls.Add(this.chkZone);
            this.grpSezioniStampa.Controls.Add(this.chkComunicatoreGSM);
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
            this.chkLogger.Location = new System.Drawing.Point(6, 191);
            this.chkLogger.Name = "chkLogger";
            this.chkLogger.Size = new System.Drawing.Size(245, 24);
            this.chkLogger.TabIndex = 11;
            this.chkLogger.Text = "_Registro Eventi";
            this.chkLogger.UseVisualStyleBackColor = true;
            // 
            // chkEventi
            // 
            this.chkEventi.Checked = true;
            this.chkEventi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEventi.Location = new System.Drawing.Point(6, 170);
            this.chkEventi.Name = "chkEventi";
            this.chkEventi.Size = new System.Drawing.Size(245, 24);
            this.chkEventi.TabIndex = 9;
            this.chkEventi.Text = "_Eventi";
            this.chkEventi.UseVisualStyleBackColor = true;
            // 
            // chkTelefoni
            // 
            this.chkTelefoni.Checked = true;
            this.chkTelefoni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTelefoni.Location = new System.Drawing.Point(6, 150);
            this.chkTelefoni.Name = "chkTelefoni";
            this.chkTelefoni.Size = new System.Drawing.Size(245, 24);
            this.chkTelefoni.TabIndex = 8;
            this.chkTelefoni.Text = "_Telefoni";
            this.chkTelefoni.UseVisualStyleBackColor = true;
            // 
            // chkCodici
            // 
            this.chkCodici.Checked = true;
            this.chkCodici.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodici.Location = new System.Drawing.Point(6, 129);
            this.chkCodici.Name = "chkCodici";
            this.chkCodici.Size = new System.Drawing.Size(245, 24);
            this.chkCodici.TabIndex = 7;
            this.chkCodici.Text = "_Codici";
            this.chkCodici.UseVisualStyleBackColor = true;
            // 
            // chkScenari
            // 
            this.chkScenari.Checked = true;
            this.chkScenari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScenari.Location = new System.Drawing.Point(6, 110);
            this.chkScenari.Name = "chkScenari";
            this.chkScenari.Size = new System.Drawing.Size(245, 24);
            this.chkScenari.TabIndex = 6;
            this.chkScenari.Text = "_Scenari";
            this.chkScenari.UseVisualStyleBackColor = true;
            // 
            // chkUscite
            // 
            this.chkUscite.Checked = true;
            this.chkUscite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUscite.Location = new System.Drawing.Point(6, 90);
            this.chkUscite.Name = "chkUscite";
            this.chkUscite.Size = new System.Drawing.Size(245, 24);
            this.chkUscite.TabIndex = 5;
            this.chkUscite.Text = "_Uscite";
            this.chkUscite.UseVisualStyleBackColor = true;
            // 
            // chkZone
            // 
            this.chkZone.Checked = true;
            this.chkZone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZone.Location = new System.Drawing.Point(6, 70);
            this.chkZone.Name = "chkZone";
            this.chkZone.Size = new System.Drawing.Size(245, 24);
            this.chkZone.TabIndex = 4;
            this.chkZone.Text = "_Zone";
            this.chkZone.UseVisualStyleBackColor = true;
            // 
            // chkComunicatoreGSM
            // 
            this.chkComunicatoreGSM.Checked = true;
            this.chkComunicatoreGSM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComunicatoreGSM.Location = new System.Drawing.Point(6, 50);
            this.chkComunicatoreGSM.Name = "chkComunicatoreGSM";
            this.chkComunicatoreGSM.Size = new System.Drawing.Size(245, 24);
            this.chkComunicatoreGSM.TabIndex = 3;
            this.chkComunicatoreGSM.Text = "_Comunicatore GSM";
            this.chkComunicatoreGSM.UseVisualStyleBackColor = true;
            // 
            // chkCentrale
            // 
            this.chkCentrale.Checked = true;
            this.chkCentrale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCentrale.Location = new System.Drawing.Point(6, 30);
            this.chkCentrale.Name = "chkCentrale";
            this.chkCentrale.Size = new System.Drawing.Size(245, 24);
            this.chkCentrale.TabIndex = 2;
            this.chkCentrale.Text = "_Parametri centrale";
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
            this.Load += new System.EventHandler(this.VelrovelSelStampaALL_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VelrovelSelStampaALL_KeyPress);
            this.grpSezioniStampa.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
