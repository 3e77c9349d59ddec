/*
 * Lets the user choose which sections of a full print to include and leaves the choice as a
 * 12-character flag string in the public field Par. On load the texts are localized, then the
 * extinguishing and power-station boxes are checked and enabled only when the panel's BusConfig
 * bits show those boards. OK builds Par from the firmware prefix, the checkboxes and the
 * summary/detail radios, then closes the form. Annulla and Escape close it without touching Par.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using myLib;

namespace Centrale3
{
	public class FrmSelStampaALL : System.Windows.Forms.Form
	{
		/// <summary>
		/// Flag string built on OK: 12 characters of '0' or '1', one per section, in the order
		/// btnOK_Click appends them. It stays empty if the dialog is closed with Annulla or Escape
		/// before OK is pressed.
		/// </summary>
		public string Par = "";
		
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Firmware string is compared by its first three characters in btnOK_Click and
        /// EsisteStazioniAlimentazione.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Only Centrale.BusConfig is read from it, for the board-presence bits.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.GroupBox grpSezioniStampa;
        private System.Windows.Forms.RadioButton rdbDettaglio;
        private System.Windows.Forms.RadioButton rdbRiepilogo;
        private System.Windows.Forms.CheckBox chkCentrale;
        private System.Windows.Forms.CheckBox chkLogger;
        private System.Windows.Forms.CheckBox chkSmartLevel;
        private System.Windows.Forms.CheckBox chkEstinzione;
        private System.Windows.Forms.CheckBox chkLoopDevices;
        private System.Windows.Forms.CheckBox chkZone;
        private System.Windows.Forms.CheckBox chkEquazioni;
        private System.Windows.Forms.CheckBox chkTimers;
        private System.Windows.Forms.CheckBox chkFestivita;
        private System.Windows.Forms.CheckBox chkAlimentatore;

		/// <summary>
		/// The three objects are stored before InitializeComponent runs. They are only read later,
		/// in the Load handler and on OK.
		/// </summary>
		public FrmSelStampaALL(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
			_Cliente = Cliente;

			InitializeComponent();
		}
		
		/// <summary>
		/// Each character's position decides which section it selects, so reordering the appends
		/// changes the meaning. The order is: 0 chkCentrale on firmware "1.0", 1 chkCentrale on
		/// "2.0", 2 Alimentatore, 3 Festivita, 4 Timers, 5 Equazioni, 6 Zone, 7 Logger, 8
		/// Estinzione, 9 SmartLevel, 10 Riepilogo, 11 Dettaglio. For example, firmware "2.0" with
		/// everything checked and Riepilogo selected gives "011111111110".
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Cleared first so that a second OK press rebuilds the 12 characters instead of
			// appending to the previous ones.
			Par="";
			
			// Firmware must have at least 3 characters, or Substring throws. Any prefix other than
			// "1.0" or "2.0" writes '0' in both panel positions, whatever chkCentrale says.
			if(_Cliente.Firmware.Substring(0, 3) == "1.0")
			{
				if(chkCentrale.Checked) Par = Par + "1";
				else Par = Par + "0";
			}
			else Par = Par + "0";
			
			// Firmware "2.0x" puts chkCentrale in position 1 and '0' in position 0, while "1.0x"
			// does the reverse. At most one of the two panel positions is therefore '1'.
			if(_Cliente.Firmware.Substring(0, 3) == "2.0")
			{
				if(chkCentrale.Checked) Par = Par + "1";
				else Par = Par + "0";
			}
			else Par = Par + "0";
			
			// Positions 2 to 9 copy one checkbox each. Estinzione and SmartLevel give '0' whenever
			// Inizializza found their board absent, because it cleared and disabled those boxes.
			if(chkAlimentatore.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkFestivita.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkTimers.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkEquazioni.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkZone.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkLogger.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkEstinzione.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			if(chkSmartLevel.Checked) Par = Par + "1";
			else Par = Par + "0";
			
			// Both radio buttons sit in the same group box, so exactly one of them gives '1'. When
			// loop devices are unchecked, "00" keeps the string at 12 characters.
			if(chkLoopDevices.Checked)
			{
				// With loop devices checked and Dettaglio selected, the last two characters are
				// "01". With Riepilogo, the designer default, they are "10".
				if(rdbRiepilogo.Checked) Par = Par + "1";	else Par = Par + "0";
				if(rdbDettaglio.Checked) Par = Par + "1";	else Par = Par + "0";
			}
			else Par = Par + "00";
			
			
			// Par is complete before Close, so it is ready to read as soon as the dialog has
			// closed.
			this.Close();
		}

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is Cancel, and Par keeps whatever it held before.
			this.Close();
		}
		
        /// <summary>
        /// Reached from any focused control because KeyPreview is set.
        /// </summary>
        private void FrmDevice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
       		if(e.KeyChar == (char)System.Windows.Forms.Keys.Escape) this.Close();
        }
        
		/// <summary>
		/// The summary/detail choice only matters while loop devices are included.
		/// </summary>
		private void chkLoopDevices_CheckedChanged(object sender, System.EventArgs e)
		{
			// The designer starts the box checked, and CheckedChanged fires only on a change, so
			// the radios start enabled.
			rdbRiepilogo.Enabled = rdbDettaglio.Enabled = chkLoopDevices.Checked;
		}
		
        #region CARICA LINGUA
        /// <summary>
        /// Group 5950, entries 101 to 116, fills the title, the group box, the checkboxes, the
        /// radios and the buttons in the order written here.
        /// </summary>
        private void CaricaLingua()
        {
            //TITOLO MASCHERA
            this.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 101, true);
            grpSezioniStampa.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 102, true);
            chkCentrale.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 103, true);
            chkAlimentatore.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 104, true);
            chkFestivita.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 105, true);
            chkTimers.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 106, true);
            chkEquazioni.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 107, true);
            chkZone.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 108, true);
            chkLoopDevices.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 109, true);
            rdbRiepilogo.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 110, true);
            rdbDettaglio.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 111, true);
            chkEstinzione.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 112, true);
            chkSmartLevel.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 113, true);
            chkLogger.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 114, true);
            btnOK.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 115, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 116, true);
        }
        #endregion
        
        #region ESISTE SCHEDA ESTINZIONE
		/// <summary>
		/// Only bit 0 of BusConfig is tested.
		/// </summary>
		private bool EsisteSchedaEstinzione()
		{
            bool bEsisteSchedaEstinzione = false;
			for(int i = 0; i < 1; i++)
			{
				// BusConfig 1 gives true. BusConfig 2 gives false, because the loop checks only i
				// = 0.
				if(myLib.general.IsBitSet(_SP_RAMGlobale.Centrale.BusConfig, Convert.ToByte(i)))
				{
					bEsisteSchedaEstinzione = true;
					break;
				}
			}
			return bEsisteSchedaEstinzione;
		}
        #endregion

        #region ESISTE STAZIONI ALIMENTAZIONE
		/// <summary>
		/// Tests bits 2 and 3 of BusConfig, and only on firmware "2.0". Any other firmware always
		/// returns false.
		/// </summary>
		private bool EsisteStazioniAlimentazione()
		{
            bool bEsisteSchedaAlimentazione = false;
            if(_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                // On "2.0x" firmware, BusConfig 4 returns true at i = 0 (bit 2), and BusConfig 8
                // returns true at i = 1 (bit 3). BusConfig 3 returns false.
                for(int i = 0; i < 2; i++)
                {
                    if(myLib.general.IsBitSet(_SP_RAMGlobale.Centrale.BusConfig, Convert.ToByte(2+i)))
                    {
                        bEsisteSchedaAlimentazione = true;
                        break;
                    }
                }
            }
            else bEsisteSchedaAlimentazione = false;
			return bEsisteSchedaAlimentazione;
		}
        #endregion
        
        #region INIZIALIZZAZIONE
        /// <summary>
        /// Checked follows Enabled, so when a board is absent its box is cleared and locked, and
        /// position 8 or 9 stays '0'.
        /// </summary>
        private void Inizializza()
        {
            // Each helper runs twice, once for Checked and once for Enabled, and both calls read
            // the same BusConfig, so the two results agree. This overrides the designer's checked
            // state.
            chkEstinzione.Checked = EsisteSchedaEstinzione();
            chkEstinzione.Enabled = EsisteSchedaEstinzione();
            chkSmartLevel.Checked = EsisteStazioniAlimentazione();
            chkSmartLevel.Enabled = EsisteStazioniAlimentazione();
        }
        #endregion

		private void FrmSelStampaALL_Load(object sender, System.EventArgs e)
		{
			// Loads the texts first, then sets the state from the panel bus configuration.
			CaricaLingua();
			Inizializza();
		}

		protected override void Dispose(bool disposing)
		{
			  // Clean up any resources being used.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// All the checkboxes and both radios sit in grpSezioniStampa, which makes the two radios
		/// one exclusive pair. AcceptButton sends Enter to btnOK, and KeyPreview routes Escape to
		/// FrmDevice_KeyPress.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelStampaALL));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.grpSezioniStampa = new System.Windows.Forms.GroupBox();
			this.chkLogger = new System.Windows.Forms.CheckBox();
			this.rdbRiepilogo = new System.Windows.Forms.RadioButton();
			this.rdbDettaglio = new System.Windows.Forms.RadioButton();
			this.chkSmartLevel = new System.Windows.Forms.CheckBox();
			this.chkEstinzione = new System.Windows.Forms.CheckBox();
			this.chkLoopDevices = new System.Windows.Forms.CheckBox();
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
			this.grpSezioniStampa.Controls.Add(this.rdbRiepilogo);
			this.grpSezioniStampa.Controls.Add(this.rdbDettaglio);
			this.grpSezioniStampa.Controls.Add(this.chkSmartLevel);
			this.grpSezioniStampa.Controls.Add(this.chkEstinzione);
			this.grpSezioniStampa.Controls.Add(this.chkLoopDevices);
			this.grpSezioniStampa.Controls.Add(this.chkZone);
			this.grpSezioniStampa.Controls.Add(this.chkEquazioni);
			this.grpSezioniStampa.Controls.Add(this.chkTimers);
			this.grpSezioniStampa.Controls.Add(this.chkFestivita);
			this.grpSezioniStampa.Controls.Add(this.chkAlimentatore);
			this.grpSezioniStampa.Controls.Add(this.chkCentrale);
			this.grpSezioniStampa.Location = new System.Drawing.Point(5, 12);
			this.grpSezioniStampa.Name = "grpSezioniStampa";
			this.grpSezioniStampa.Size = new System.Drawing.Size(258, 294);
			this.grpSezioniStampa.TabIndex = 0;
			this.grpSezioniStampa.TabStop = false;
			this.grpSezioniStampa.Text = "_Sezioni disponibili";
			// 
			// chkLogger
			// 
			this.chkLogger.Location = new System.Drawing.Point(6, 265);
			this.chkLogger.Name = "chkLogger";
			this.chkLogger.Size = new System.Drawing.Size(245, 24);
			this.chkLogger.TabIndex = 11;
			this.chkLogger.Text = "_Logger";
			this.chkLogger.UseVisualStyleBackColor = true;
			// 
			// rdbRiepilogo
			// 
			this.rdbRiepilogo.AutoSize = true;
			this.rdbRiepilogo.Checked = true;
			this.rdbRiepilogo.Location = new System.Drawing.Point(29, 180);
			this.rdbRiepilogo.Name = "rdbRiepilogo";
			this.rdbRiepilogo.Size = new System.Drawing.Size(75, 17);
			this.rdbRiepilogo.TabIndex = 0;
			this.rdbRiepilogo.TabStop = true;
			this.rdbRiepilogo.Text = "_Riepilogo";
			this.rdbRiepilogo.UseVisualStyleBackColor = true;
			// 
			// rdbDettaglio
			// 
			this.rdbDettaglio.AutoSize = true;
			this.rdbDettaglio.Location = new System.Drawing.Point(29, 203);
			this.rdbDettaglio.Name = "rdbDettaglio";
			this.rdbDettaglio.Size = new System.Drawing.Size(73, 17);
			this.rdbDettaglio.TabIndex = 1;
			this.rdbDettaglio.Text = "_Dettaglio";
			this.rdbDettaglio.UseVisualStyleBackColor = true;
			// 
			// chkSmartLevel
			// 
			this.chkSmartLevel.Checked = true;
			this.chkSmartLevel.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSmartLevel.Location = new System.Drawing.Point(6, 244);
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
			this.chkEstinzione.Location = new System.Drawing.Point(6, 226);
			this.chkEstinzione.Name = "chkEstinzione";
			this.chkEstinzione.Size = new System.Drawing.Size(245, 24);
			this.chkEstinzione.TabIndex = 9;
			this.chkEstinzione.Text = "_Dettagli scheda estinzione";
			this.chkEstinzione.UseVisualStyleBackColor = true;
			// 
			// chkLoopDevices
			// 
			this.chkLoopDevices.Checked = true;
			this.chkLoopDevices.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLoopDevices.Location = new System.Drawing.Point(6, 150);
			this.chkLoopDevices.Name = "chkLoopDevices";
			this.chkLoopDevices.Size = new System.Drawing.Size(245, 24);
			this.chkLoopDevices.TabIndex = 8;
			this.chkLoopDevices.Text = "_Dispositivi sul loop";
			this.chkLoopDevices.UseVisualStyleBackColor = true;
			this.chkLoopDevices.CheckedChanged += new System.EventHandler(this.chkLoopDevices_CheckedChanged);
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
			this.ClientSize = new System.Drawing.Size(344, 318);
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
			this.grpSezioniStampa.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
