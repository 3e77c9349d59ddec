/*
 * A modal dialog that checks two PINs: the installer PIN passed to the constructor and a user PIN
 * typed into the masked text box. On OK, each PIN is compared with a value read through a newly
 * created Comm object. Only when both match are the user code and then the installer code logged,
 * and the dialog then closes with DialogResult.OK. A mismatch shows a localized message in lblInfo
 * and keeps the dialog open, while Chiudi closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;

namespace Centrale6
{
   public class Velrovel_CheckMasteruser : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private TextBox txtUtente;
        private Label lblUtente;
        private Button btnOK;
        private Button btnChiudi;
        private Label lblInfo;
        /// <summary>
        /// Installer PIN given by the caller; it is never typed into this dialog, only checked
        /// against the value Comm returns.
        /// </summary>
        public string _PINIntallatore = "";
        private System.ComponentModel.IContainer components = null;
        public Velrovel_CheckMasteruser(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, string PINIntallatore)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _ram = ram;
            _PINIntallatore = PINIntallatore;
            // Runs after InitializeComponent so the looked-up captions replace the placeholder
            // texts set there.
            ImpostaLingua();
            structtoform();
        }

        public void structtoform()
        {}
        public void formtostruct()
        {}
        public void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 156, true);
            lblUtente.Text = StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 157, true);
            btnOK.Text = StringheFunct.CercaStringa(21010, _DatiGlobali.StringheGlobali, 103, true);    //OK
            btnChiudi.Text = StringheFunct.CercaStringa(21010, _DatiGlobali.StringheGlobali, 104, true);  //Chiudi
            lblInfo.Text = "";
        }

        private bool VerificaPINInstallatore(string PINInstallatore)
        {
            bool ret = false;
            Comm objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            string PIN_Installatore = objComm.LeggiPIN(general.MAX_NUM_CODICI);
            // Both operands of | are evaluated; an empty value from LeggiPIN fails even when the
            // supplied PIN is also empty, so a blank code never passes.
            if (PINInstallatore != PIN_Installatore | PIN_Installatore == "")
                ret = false;
            else
                ret = true;
            objComm = null;
            GC.Collect();
            return ret;
        }

        private bool LoggaPINInstallatore()
        {
            Comm objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            bool ret = objComm.LoggaCodiceInstallatore();
            objComm = null;
            GC.Collect();
            return ret;
        }

        private bool LoggaPINUtente()
        {
            Comm objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            bool ret = objComm.LoggaCodiceUtente();
            objComm = null;
            GC.Collect();
            return ret;
        }

        private bool VerificaPINUtente(string PINUtente)
        {
            bool ret = false;
            Comm objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            // Calls LeggiPIN with index 0, where the installer check passes
            // general.MAX_NUM_CODICI; the same empty-value rule applies.
            string PIN_Utente = objComm.LeggiPIN(0);
            if (PINUtente != PIN_Utente | PIN_Utente == "")
            {
                ret = false;
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        private bool VerificaLoggaPinInseriti()
        {
            bool ret = false;
            bool bPINInstallatore = VerificaPINInstallatore(_PINIntallatore);
            bool bPINUtente = VerificaPINUtente(txtUtente.Text);
            // Both checks have already run, so each result is available to pick the message in the
            // else branch.
            if (bPINInstallatore & bPINUtente)
            {
                // The user code is logged first, and the installer code only if that succeeds,
                // with a 200 ms pause between the two Comm calls.
                if (LoggaPINUtente())
                {
                    System.Threading.Thread.Sleep(200);
                    if (LoggaPINInstallatore())
                    {
                        ret = true;
                    }
                    else
                    {
                        // A logging failure returns false without setting lblInfo, which stays
                        // hidden because button1_Click hid it.
                        ret = false;
                    }
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                lblInfo.Text = "";
                lblInfo.Visible = true;
                if (!bPINInstallatore)
                    lblInfo.Text = StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 158, true);
                // When both checks fail, this second assignment overwrites the first, so the
                // user-PIN message is the one shown.
                if (!bPINUtente)
                    lblInfo.Text = StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 159, true);
                ret = false;
            }
            return ret;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            formtostruct();
            // Hides the message from any earlier attempt before checking again.
            lblInfo.Visible = false;
            if(VerificaLoggaPinInseriti())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Velrovel_CheckMasteruser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form receives Escape even while the
            // text box has focus; unlike button2_Click, this path does not set DialogResult.
            if (e.KeyChar == (int)Keys.Escape)
                this.Close();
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
        /// Designer layout: the user PIN box masks input with '*' and accepts at most 6 characters,
        /// and ImpostaLingua replaces the underscore-prefixed placeholder texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUtente = new TextBox();
            this.lblUtente = new Label();
            this.btnOK = new Button();
            this.btnChiudi = new Button();
            this.lblInfo = new Label();
            this.SuspendLayout();
            // 
            // txtUtente
            // 
            this.txtUtente.Location = new Point(111, 14);
            this.txtUtente.MaxLength = 6;
            this.txtUtente.Name = "txtUtente";
            this.txtUtente.PasswordChar = '*';
            this.txtUtente.Size = new Size(143, 20);
            this.txtUtente.TabIndex = 5;
            // 
            // lblUtente
            // 
            this.lblUtente.Location = new Point(4, 17);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.Size = new Size(101, 13);
            this.lblUtente.TabIndex = 4;
            this.lblUtente.Text = "_Codice Utente";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(260, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 24);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "_OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.button1_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new Point(260, 38);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new Size(76, 24);
            this.btnChiudi.TabIndex = 9;
            this.btnChiudi.Text = "_Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new EventHandler(this.button2_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(4, 65);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(332, 28);
            this.lblInfo.TabIndex = 10;
            this.lblInfo.Text = "_Codice Utente non riconosciuto";
            this.lblInfo.Visible = false;
            // 
            // Velrovel_CheckMasteruser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 102);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtUtente);
            this.Controls.Add(this.lblUtente);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Velrovel_CheckMasteruser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "_Autenticazione";
            this.KeyPress += new KeyPressEventHandler(this.Velrovel_CheckMasteruser_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
