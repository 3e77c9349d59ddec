/*
 * Edits one of three fixed outputs held in the _ram structure: its description, option bits, and
 * monostable time and unit, plus an extra option flag and an icon number kept in separate arrays.
 * The constructor turns the output number into the indexes for those arrays. On Load,
 * ImpostaLingua sets the texts and shows or hides options by firmware, Inizializza fills the
 * combos and the pixel grid, and then StructToForm copies _ram into the controls; StructToForm
 * relies on both earlier steps. OK runs FormToStruct and closes; Close or Escape closes without
 * writing. Choosing an icon repaints a small panel from that icon's bit data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using globaldef;
using myLib;
using Personal;

namespace Centrale5
{
	/// <summary>
	/// Descrizione di riepilogo per frmConfiguraUscite.
	/// </summary>
	public class frmConfiguraUscite : System.Windows.Forms.Form
	{
        /// <summary>
        /// Data read by StructToForm and written by FormToStruct; only btnOk_Click writes to it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Source of the string tables that CercaStringa reads for every caption and combo item.
        /// </summary>
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Supplies Firmware, whose first three characters decide which options are shown, and
        /// Modello for the dimmer check.
        /// </summary>
        private globaldatatype.DatiAnagrafici _cliente;

        /// <summary>
        /// Side of a drawn cell in pixels. The grid pitch is one more than this, because of a
        /// one-pixel gap.
        /// </summary>
        private const Byte LATO_CELLA = 2;

        /// <summary>
        /// Icon number shown in pnlIcona; 255 means no icon and draws nothing.
        /// </summary>
        private Byte _ICONA = 255;
        /// <summary>
        /// Pixel offsets of each grid cell, filled by initMatrix, as [row, column].
        /// </summary>
        public Byte[,] x = new Byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        public Byte[,] y = new Byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];

        /// <summary>
        /// Output number 1, 2 or 3. Any other value leaves both indexes below at zero.
        /// </summary>
        private Byte _Uscita;
        private Byte _IndiceUscita;
        private Byte _IndiceUscitaIcone;

        #region " -- Parte del designer -- "

        /// <summary>
        /// Each check editor in this group stores its bit number in opt_out.opzioni in Tag, except
        /// ultraCheckEditor4, whose empty Tag keeps it out of the loops in StructToForm and
        /// FormToStruct.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniOut;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
		private System.Windows.Forms.TextBox txtDescrizioneOut;
		private System.Windows.Forms.Label lblDescrizioneOut;
        private System.Windows.Forms.Button btnChiudi;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMonostabileOut;
        private System.Windows.Forms.NumericUpDown nudMonostabileOut;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoMono;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.Misc.UltraGroupBox grpIcona;
        private Panel pnlIcona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIcona;
        
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion " -- Parte del designer -- "

        /// <summary>
        /// The ref only reaches this constructor; later edits go through the _ram field.
        /// </summary>
        public frmConfiguraUscite(ref general.Tag_RAM_Globale ram, Byte Uscita, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente)
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();

			_ram=ram;
			_DatiGlobali=DatiGlobali;
            _cliente = cliente;
            _Uscita = Uscita;

            // Example: Uscita 2 gives _IndiceUscita 1 for Uscite and Descrizioni, and
            // MAX_NUM_TERMINALI_LOGICI + 1 for the icon arrays, where these outputs come after the
            // logical terminals.
            if (Uscita == 1) // uscita A
            {
                _IndiceUscita = 0;
                _IndiceUscitaIcone = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI);
            }
            else if (_Uscita == 2) // uscita B
            {
                _IndiceUscita = 1;
                _IndiceUscitaIcone = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
            }
            else if (_Uscita == 3) // uscita C
            {
                _IndiceUscita = 2;
                _IndiceUscitaIcone = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 2);
            }
        }

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.GrpOpzioniOut = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescrizioneOut = new System.Windows.Forms.TextBox();
            this.lblDescrizioneOut = new System.Windows.Forms.Label();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMonostabileOut = new System.Windows.Forms.Label();
            this.nudMonostabileOut = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTempoMono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpIcona = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlIcona = new System.Windows.Forms.Panel();
            this.cmbIcona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).BeginInit();
            this.GrpOpzioniOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoMono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).BeginInit();
            this.grpIcona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcona)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpOpzioniOut
            // 
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor4);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor15);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor14);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor1);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor2);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor3);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor16);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor17);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor18);
            this.GrpOpzioniOut.Location = new System.Drawing.Point(10, 34);
            this.GrpOpzioniOut.Name = "GrpOpzioniOut";
            this.GrpOpzioniOut.Size = new System.Drawing.Size(638, 139);
            this.GrpOpzioniOut.SupportThemes = false;
            this.GrpOpzioniOut.TabIndex = 1;
            this.GrpOpzioniOut.Text = "_opzioni";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(320, 89);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor4.TabIndex = 11;
            this.ultraCheckEditor4.Tag = "";
            this.ultraCheckEditor4.Text = "_Domotica";
            this.ultraCheckEditor4.Visible = false;
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(320, 65);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor15.TabIndex = 10;
            this.ultraCheckEditor15.Tag = "7";
            this.ultraCheckEditor15.Text = "_Uso Relè";
            this.ultraCheckEditor15.Visible = false;
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(320, 41);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor14.TabIndex = 9;
            this.ultraCheckEditor14.Tag = "6";
            this.ultraCheckEditor14.Text = "_Dimmer";
            this.ultraCheckEditor14.Visible = false;
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(6, 17);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor1.TabIndex = 1;
            this.ultraCheckEditor1.Tag = "0";
            this.ultraCheckEditor1.Text = "ultraCheckEditor1";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(6, 41);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor2.TabIndex = 2;
            this.ultraCheckEditor2.Tag = "1";
            this.ultraCheckEditor2.Text = "ultraCheckEditor2";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(6, 65);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor3.TabIndex = 3;
            this.ultraCheckEditor3.Tag = "2";
            this.ultraCheckEditor3.Text = "ultraCheckEditor3";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 113);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor16.TabIndex = 5;
            this.ultraCheckEditor16.Tag = "3";
            this.ultraCheckEditor16.Text = "ultraCheckEditor16";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(6, 89);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor17.TabIndex = 4;
            this.ultraCheckEditor17.Tag = "4";
            this.ultraCheckEditor17.Text = "ultraCheckEditor17";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(320, 17);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor18.TabIndex = 6;
            this.ultraCheckEditor18.Tag = "5";
            this.ultraCheckEditor18.Text = "ultraCheckEditor18";
            this.ultraCheckEditor18.Visible = false;
            // 
            // txtDescrizioneOut
            // 
            this.txtDescrizioneOut.Location = new System.Drawing.Point(114, 7);
            this.txtDescrizioneOut.MaxLength = 16;
            this.txtDescrizioneOut.Name = "txtDescrizioneOut";
            this.txtDescrizioneOut.Size = new System.Drawing.Size(170, 20);
            this.txtDescrizioneOut.TabIndex = 0;
            // 
            // lblDescrizioneOut
            // 
            this.lblDescrizioneOut.Location = new System.Drawing.Point(12, 9);
            this.lblDescrizioneOut.Name = "lblDescrizioneOut";
            this.lblDescrizioneOut.Size = new System.Drawing.Size(100, 18);
            this.lblDescrizioneOut.TabIndex = 46;
            this.lblDescrizioneOut.Text = "_descrizione";
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(654, 42);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 103;
            this.btnChiudi.Text = "_Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(654, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 102;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMonostabileOut
            // 
            this.lblMonostabileOut.Location = new System.Drawing.Point(22, 182);
            this.lblMonostabileOut.Name = "lblMonostabileOut";
            this.lblMonostabileOut.Size = new System.Drawing.Size(127, 18);
            this.lblMonostabileOut.TabIndex = 49;
            this.lblMonostabileOut.Text = "_tempo monostabile";
            // 
            // nudMonostabileOut
            // 
            this.nudMonostabileOut.BackColor = System.Drawing.Color.White;
            this.nudMonostabileOut.Enabled = false;
            this.nudMonostabileOut.Location = new System.Drawing.Point(139, 180);
            this.nudMonostabileOut.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.nudMonostabileOut.Name = "nudMonostabileOut";
            this.nudMonostabileOut.ReadOnly = true;
            this.nudMonostabileOut.Size = new System.Drawing.Size(52, 20);
            this.nudMonostabileOut.TabIndex = 6;
            this.nudMonostabileOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbUdmTempoMono
            // 
            this.cmbUdmTempoMono.AutoSize = true;
            this.cmbUdmTempoMono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoMono.Enabled = false;
            this.cmbUdmTempoMono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoMono.Location = new System.Drawing.Point(197, 179);
            this.cmbUdmTempoMono.Name = "cmbUdmTempoMono";
            this.cmbUdmTempoMono.Size = new System.Drawing.Size(87, 21);
            this.cmbUdmTempoMono.TabIndex = 7;
            // 
            // grpIcona
            // 
            this.grpIcona.Controls.Add(this.pnlIcona);
            this.grpIcona.Controls.Add(this.cmbIcona);
            this.grpIcona.Location = new System.Drawing.Point(10, 215);
            this.grpIcona.Name = "grpIcona";
            this.grpIcona.Size = new System.Drawing.Size(638, 77);
            this.grpIcona.SupportThemes = false;
            this.grpIcona.TabIndex = 104;
            this.grpIcona.Text = "_Icona";
            this.grpIcona.Visible = false;
            // 
            // pnlIcona
            // 
            this.pnlIcona.BackColor = System.Drawing.Color.White;
            this.pnlIcona.Location = new System.Drawing.Point(280, 19);
            this.pnlIcona.Name = "pnlIcona";
            this.pnlIcona.Size = new System.Drawing.Size(60, 48);
            this.pnlIcona.TabIndex = 1;
            this.pnlIcona.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIcona_Paint);
            // 
            // cmbIcona
            // 
            this.cmbIcona.AutoSize = true;
            this.cmbIcona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIcona.Location = new System.Drawing.Point(12, 29);
            this.cmbIcona.Name = "cmbIcona";
            this.cmbIcona.Size = new System.Drawing.Size(257, 21);
            this.cmbIcona.TabIndex = 0;
            this.cmbIcona.ValueChanged += new System.EventHandler(this.cmbIcona_ValueChanged);
            // 
            // frmConfiguraUscite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 470);
            this.Controls.Add(this.grpIcona);
            this.Controls.Add(this.cmbUdmTempoMono);
            this.Controls.Add(this.nudMonostabileOut);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.lblMonostabileOut);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.GrpOpzioniOut);
            this.Controls.Add(this.txtDescrizioneOut);
            this.Controls.Add(this.lblDescrizioneOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConfiguraUscite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConfiguraUscite_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConfiguraUscite_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).EndInit();
            this.GrpOpzioniOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoMono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).EndInit();
            this.grpIcona.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcona)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// ImpostaLingua must run first so that StructToForm skips the options it hid. Inizializza
		/// must run before StructToForm so that the combos have items to select.
		/// </summary>
		private void frmConfiguraUscite_Load(object sender, System.EventArgs e)
		{
			ImpostaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// The unit combo uses bit 7 of tempo_mono and the time uses the low seven bits. Example:
        /// 0x85 gives unit index 1 and time 5.
        /// </summary>
        public void StructToForm()
        {
            // Gestione descrizione
            txtDescrizioneOut.Text = _ram.Descrizioni.uscitefisse[_IndiceUscita].descrizione.Trim();
            
            // Gestione opzioni selezionate
            for (Byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
            {
                // Only visible check editors with a non-empty Tag are loaded. Setting
                // ultraCheckEditor2 here also raises its CheckedChanged event, so the enabled
                // state of the time controls matches the loaded bit.
                if (GrpOpzioniOut.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & GrpOpzioniOut.Controls[i].Visible & GrpOpzioniOut.Controls[i].Tag.ToString() != "")
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked = myLib.general.IsBitSet(_ram.Uscite[_IndiceUscita].opt_out.opzioni, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOut.Controls[i]).Tag));
                }
            }

            // gestione opzioni uscita Icona
            ultraCheckEditor4.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone], 0);

            // gestione Icona
            cmbIcona.Value = _ram.VettoreIconeUscite[_IndiceUscitaIcone];

            // Gestione monostabile e bistabilit
            cmbUdmTempoMono.SelectedIndex = 0;
            // Index 1 works because Inizializza has already loaded the two unit items.
            if (myLib.general.IsBitSet(_ram.Uscite[_IndiceUscita].tempo_mono, 7)) cmbUdmTempoMono.SelectedIndex = 1;

            // The low seven bits can reach 127 but the control's Maximum is 125. The value 126 or
            // 127 throws and is shown as 125, so saving writes 125 back.
            try
            {
                nudMonostabileOut.Value = _ram.Uscite[_IndiceUscita].tempo_mono & 0x7F;
            }
            catch
            {
                nudMonostabileOut.Value = nudMonostabileOut.Maximum;
            }
        }

        /// <summary>
        /// Fills cmb for mode and selects sel. An unknown mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode,ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb,int sel)
		{
			int i,s;
			Byte bg;

			switch(mode)
			{
				case "SEMI":
					cmb.Items.Clear();
					for(i=0;i<2;i++)
					{
						cmb.Items.Add(StringheFunct.CercaStringa(9307,_DatiGlobali.StringheGlobali,100+i,true));
					}
					cmb.SelectedIndex=sel;
					break;
				// Same as SEMI but reads string table 9308. Inizializza does not use this mode.
				case "SEMI1":
					cmb.Items.Clear();
					for(s=0;s<2;s++)
					{
						cmb.Items.Add(StringheFunct.CercaStringa(9308,_DatiGlobali.StringheGlobali,100+s,true));
					}
					cmb.SelectedIndex=sel;
					break;
                case "ICON":
                    cmb.Items.Clear();
                    // The first entry has value 255, which pnlIcona_Paint treats as no icon. It is
                    // followed by each icon number from 0 with its description, so index 0 selects
                    // the 255 entry.
                    cmb.Items.Add(255, StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 101, true));
                    for (bg = 0; bg < general.MAX_NUM_ICONE; bg++)
                        cmb.Items.Add(bg, _ram.Icona[bg].descrizione);
                    cmb.SelectedIndex = sel;
                    break;
			}
		}

        private void Inizializza()
		{
			CaricaCombo("SEMI",ref cmbUdmTempoMono,0);
            CaricaCombo("ICON", ref cmbIcona, 0);

            initMatrix(ref x, ref y);
		}

		/// <summary>
		/// Besides the texts, sets visibility and enabled state from the firmware prefix. Firmware
		/// must have at least three characters, or Substring throws.
		/// </summary>
		public void ImpostaLingua()
		{
            personalSettings pr = new personalSettings();

			btnOk.Text			= StringheFunct.CercaStringa(9304,_DatiGlobali.StringheGlobali,0,true);
			btnChiudi.Text		= StringheFunct.CercaStringa(9305,_DatiGlobali.StringheGlobali,0,true);
	
			lblDescrizioneOut.Text				= StringheFunct.CercaStringa(9086,_DatiGlobali.StringheGlobali,102,true);
			GrpOpzioniOut.Text					= StringheFunct.CercaStringa(9314,_DatiGlobali.StringheGlobali,0,true);
			ultraCheckEditor1.Text				= StringheFunct.CercaStringa(9312,_DatiGlobali.StringheGlobali,100,true);
			ultraCheckEditor2.Text				= StringheFunct.CercaStringa(9312,_DatiGlobali.StringheGlobali,101,true);
			ultraCheckEditor3.Text				= StringheFunct.CercaStringa(9312,_DatiGlobali.StringheGlobali,102,true);
			ultraCheckEditor17.Text				= StringheFunct.CercaStringa(9312,_DatiGlobali.StringheGlobali,104,true);
			ultraCheckEditor16.Text				= StringheFunct.CercaStringa(9312,_DatiGlobali.StringheGlobali,103,true);
            ultraCheckEditor18.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true) + " " + StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);
            ultraCheckEditor14.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108, true);
            ultraCheckEditor15.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109, true);
            ultraCheckEditor4.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110, true);

            lblMonostabileOut.Text				= StringheFunct.CercaStringa(9313,_DatiGlobali.StringheGlobali,0,true);

            // ultraCheckEditor18 (bit 5) is shown for any prefix except 1.0, 2.0, 2.1 and 3.0.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0")
                ultraCheckEditor18.Visible = true;
            else ultraCheckEditor18.Visible = false;

            grpIcona.Text = StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100, true);

            // For these prefixes the dimmer, relay and extra option check editors and the icon
            // group stay hidden. FormToStruct then writes those bits as zero.
            if (_cliente.Firmware.Substring(0, 3) == "1.0" ||
                _cliente.Firmware.Substring(0, 3) == "2.0" ||
                _cliente.Firmware.Substring(0, 3) == "2.1" ||
                _cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.1")
            {
                ultraCheckEditor14.Visible = false;
                ultraCheckEditor15.Visible = false;
                ultraCheckEditor4.Visible = false;
                grpIcona.Visible = false;
            }
            else
            {
                ultraCheckEditor14.Visible = true;
                ultraCheckEditor15.Visible = true;
                ultraCheckEditor4.Visible = true;

                // The icon group stays hidden when personalSettings reports isLorvivo, even on
                // firmware that supports it.
                if (pr.isLorvivo)
                    grpIcona.Visible = false;
                else grpIcona.Visible = true;

                // Passes the output number negated, for example 2 becomes -2. A disabled editor
                // stays visible, so its bit is still saved.
                if (!general.isUscitaDimmerValida(_ram, _Uscita * -1, _cliente.Modello))
                {
                    ultraCheckEditor14.Enabled = false;
                    ultraCheckEditor15.Enabled = false;
                }
                else
                {
                    ultraCheckEditor14.Enabled = true;
                    ultraCheckEditor15.Enabled = true;
                }
            }
        }
        
        private void frmConfiguraUscite_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape) Close();
		}

		private void btnChiudi_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Both option bytes are zeroed before being rebuilt. Bits for hidden editors, and all bits
		/// above 0 in VettoreAltreOpzioniUscite, end up cleared.
		/// </summary>
		public void FormToStruct()
		{
            // gestione descrizione
            _ram.Descrizioni.uscitefisse[_IndiceUscita].descrizione = txtDescrizioneOut.Text.Trim();

            // gestione opzioni selezionate
			_ram.Uscite[_IndiceUscita].opt_out.opzioni = 0;
			for(byte i=0;i<GrpOpzioniOut.Controls.Count;i++)
			{
                if (GrpOpzioniOut.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & GrpOpzioniOut.Controls[i].Visible & GrpOpzioniOut.Controls[i].Tag.ToString() != "")
				{
                    _ram.Uscite[_IndiceUscita].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].opt_out.opzioni, Convert.ToByte(GrpOpzioniOut.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked);
				}
			}

            // gestione opzioni uscita Icona
            _ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone] = 0;
            // Only bit 0 comes from this form.
            _ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone], 0, ultraCheckEditor4.Checked);
            
            // gestione Icona
            _ram.VettoreIconeUscite[_IndiceUscitaIcone] = Convert.ToByte(cmbIcona.Value);

            // gestione monostabile
            _ram.Uscite[_IndiceUscita].tempo_mono = Convert.ToByte(nudMonostabileOut.Value);
            // The time is at most 125, so it fits in bits 0 to 6 and bit 7 is free for the unit.
            // Example: 5 with index 1 stores 0x85.
            if (cmbUdmTempoMono.SelectedIndex == 0) _ram.Uscite[_IndiceUscita].tempo_mono = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].tempo_mono, 7, false);
            else _ram.Uscite[_IndiceUscita].tempo_mono = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].tempo_mono, 7, true);
        }

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			FormToStruct();
			Close();
		}

        /// <summary>
        /// The time and its unit are editable only while ultraCheckEditor2 (bit 1) is checked, and
        /// ultraCheckEditor17 (bit 4) is disabled then. Disabling does not change
        /// ultraCheckEditor17's Checked value.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditor2.Checked)
            {
                nudMonostabileOut.Enabled = true;
                cmbUdmTempoMono.Enabled = true;
                ultraCheckEditor17.Enabled = false;
            }
            else
            {
                nudMonostabileOut.Enabled = false;
                cmbUdmTempoMono.Enabled = false;
                ultraCheckEditor17.Enabled = true;
            }
        }

        /// <summary>
        /// Refresh raises pnlIcona_Paint, which redraws with the new _ICONA.
        /// </summary>
        private void cmbIcona_ValueChanged(object sender, EventArgs e)
        {
            _ICONA = Convert.ToByte(cmbIcona.Value);
            pnlIcona.Refresh();
        }

        /// <summary>
        /// Each cell origin is index * (LATO_CELLA + 1). Example: row 2, column 4 gives x 12 and y
        /// 6. Convert.ToByte throws OverflowException if an offset passes 255.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            byte i;

            x[0, 0] = 0;
            y[0, 0] = 0;

            for (Byte r = 0; r < general.MAX_NUM_RIGHE; r++)
            {
                for (i = 0; i < general.MAX_NUM_COLONNE; i++)
                {
                    x[r, i] = Convert.ToByte((i * LATO_CELLA) + i);
                    y[r, i] = Convert.ToByte((r * LATO_CELLA) + r);
                }
            }
        }

        /// <summary>
        /// Returns the cell's pixel origin through px and py, and whether its bit is set. Requires
        /// _ICONA to be a real icon number, which pnlIcona_Paint ensures.
        /// </summary>
        private bool verificaCella(Byte riga, Byte colonna, ref Byte px, ref Byte py)
        {
            px = x[riga, colonna];
            py = y[riga, colonna];

            // Rows 0 to 7 use the byte at colonna + 2, and rows 8 and up use the byte one
            // column-block later. Example: row 10, column 3 reads dati[5 + MAX_NUM_COLONNE] bit 2.
            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2], riga);
            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }

        private void pnlIcona_Paint(object sender, PaintEventArgs e)
        {
            Byte pixel_x = 0;
            Byte pixel_y = 0;

            Rectangle rec = new Rectangle();
            Graphics graf = e.Graphics;

            if (_ICONA != 255)
            {
                // Here y loops over columns and x over rows, hiding the fields of the same names.
                // verificaCella therefore receives (row, column).
                for (Byte y = 0; y < general.MAX_NUM_COLONNE; y++)
                {
                    for (Byte x = 0; x < general.MAX_NUM_RIGHE; x++)
                    {
                        if (verificaCella(x, y, ref pixel_x, ref pixel_y))
                        {
                            // A set cell fills a 2x2 square one pixel in from its origin. An unset
                            // cell paints one white pixel on the white panel.
                            rec = new Rectangle(pixel_x + 1, pixel_y + 1, 2, 2);
                            graf.FillRectangle(Brushes.Black, rec);
                        }
                        else
                        {
                            rec = new Rectangle(pixel_x + 1, pixel_y + 1, 1, 1);
                            graf.FillRectangle(Brushes.White, rec);
                        }
                    }
                }
            }
        }

    }
}
