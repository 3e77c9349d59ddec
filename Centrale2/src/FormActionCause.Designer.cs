using myLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale2
{
    public class FormActionCause : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActionCause));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbLogic = new System.Windows.Forms.RadioButton();
            this.rbEvent = new System.Windows.Forms.RadioButton();
            this.panelIO = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbLogic);
            this.groupBox2.Controls.Add(this.rbEvent);
            this.groupBox2.Location = new System.Drawing.Point(2, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(798, 40);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // rbLogic
            // 
            this.rbLogic.AutoSize = true;
            this.rbLogic.Location = new System.Drawing.Point(172, 17);
            this.rbLogic.Name = "rbLogic";
            this.rbLogic.Size = new System.Drawing.Size(112, 17);
            this.rbLogic.TabIndex = 13;
            this.rbLogic.TabStop = true;
            this.rbLogic.Text = "Attivazione Logica";
            this.rbLogic.UseVisualStyleBackColor = true;
            this.rbLogic.CheckedChanged += new System.EventHandler(this.rbLogic_CheckedChanged);
            // 
            // rbEvent
            // 
            this.rbEvent.AutoSize = true;
            this.rbEvent.Location = new System.Drawing.Point(8, 17);
            this.rbEvent.Name = "rbEvent";
            this.rbEvent.Size = new System.Drawing.Size(124, 17);
            this.rbEvent.TabIndex = 12;
            this.rbEvent.TabStop = true;
            this.rbEvent.Text = "Attivazione su Eventi";
            this.rbEvent.UseVisualStyleBackColor = true;
            this.rbEvent.CheckedChanged += new System.EventHandler(this.rbEvent_CheckedChanged);
            // 
            // panelIO
            // 
            this.panelIO.Location = new System.Drawing.Point(8, 47);
            this.panelIO.Name = "panelIO";
            this.panelIO.Size = new System.Drawing.Size(792, 324);
            this.panelIO.TabIndex = 11;
            // 
            // FormActionCause
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 375);
            this.Controls.Add(this.panelIO);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormActionCause";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormActionCause_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormActionCause_FormClosed);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        public FormActionCause(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        public byte nCent = 255;
        public byte index = 255;

        #region Combo_AttivazioneAzioneTelefonica

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbLogic;
        private System.Windows.Forms.RadioButton rbEvent;
        private System.Windows.Forms.Panel panelIO;

        private void rbEvent_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEvent.Checked)
            {
                panelIO.Controls.Clear();

                FormEventAction f = new FormEventAction(ref _SP_RAMGlobale, ref _DatiGlobali, this, _Cliente);
                f.Icon = Icon;
                f.nCent = nCent;
                f.index = index;
                f.FormBorderStyle = FormBorderStyle.None;
                f.TopLevel = false;
                panelIO.Controls.Add(f);
                f.Show();

                panelIO.Refresh();
            }
        }

        private void rbLogic_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLogic.Checked)
            {
                panelIO.Controls.Clear();

                FormOut f = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali, this, _Cliente);

                f.Icon = Icon;
                f.nCent = nCent;
                f.type = "Action";
                f.index = index;
                f.FormBorderStyle = FormBorderStyle.None;
                f.TopLevel = false;
                panelIO.Controls.Add(f);
                f.Show();

                panelIO.Refresh();
            }
        }

        #endregion Combo_AttivazioneAzioneTelefonica

        private void FormActionCause_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form frm;
            if (this.Controls.Find("FormOut", true).Length > 0)
            {
                frm = (Form)this.Controls.Find("FormOut", true)[0];
                frm.Close();
            }
            else if (this.Controls.Find("FormEventAction", true).Length > 0)
            {
                frm = (Form)this.Controls.Find("FormEventAction", true)[0];
                frm.Close();
            }
        }

        private void FormActionCause_Load(object sender, EventArgs e)
        {
            this.groupBox2.Text = myLib.StringheFunct.CercaStringa((short)15000, _DatiGlobali.StringheGlobali, 494, true);
            this.rbEvent.Text = myLib.StringheFunct.CercaStringa((short)15000, _DatiGlobali.StringheGlobali, 495, true);
            this.rbLogic.Text = myLib.StringheFunct.CercaStringa((short)15000, _DatiGlobali.StringheGlobali, 496, true);

            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Trigger == 1)
            {
                rbEvent.Checked = true;
            }
            else
            {
                rbLogic.Checked = true;
            }
        }
    }
}
