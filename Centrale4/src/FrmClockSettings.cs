/*
 * Lets the user read, adjust and write the control unit's 16-bit clock calibration value over the
 * connection configured for the modem port. On load, the captions come from the global string
 * table and the slider starts at its midpoint. Read and Write first check the unit's block code
 * through VerificaBloccoRW in one Comm session. FromCom or ToCom then open a second session,
 * initialize it, move the value and close it. Between a read and a write the value lives only in
 * the slider, whose change handler shows it in decimal and hex.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;


//------------------------------------------------------------------------------
//
//		Module Name:
//
//          FrmClockSettings.cs
//
//      Description:
//
//          File per la gestione della finestra utilizzata per la taratura 
//          dell'orologio della centrale.
//
//         Funzioni Pubbliche:
//
//		            FormToStruct
//                  StructToForm
//                  CaricaLingua
//                  Inizializza
//                  VerificaBloccoRW
//
//------------------------------------------------------------------------------

namespace Centrale4
{	
	/// <summary>
	/// Finestra per la taratura dell'orologio della centrale.
	/// </summary>
	public class FrmClockSettings : System.Windows.Forms.Form
	{

		#region Dichiarazioni

        /// <summary>
        /// Shared RAM image, global settings and customer record, kept so that each new Comm
        /// session is built from the same state.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lblVal;
        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.Label lblINFO;

        private System.ComponentModel.IContainer components = null;

		#endregion 

		#region Costruttore/distruttore

		/// <summary>
		/// Crea l'istanza del form
		/// </summary>
        public FrmClockSettings(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
           
            // The fields must be set before InitializeComponent and the Load handler run, because
            // CaricaLingua and the serial routines read them.
            _Tag_Ram = RamGlobale;
			_DatiGlobali = DatiGlob;
            _Cliente = Cliente;
			InitializeComponent();
        }

		#endregion	

		#region Procedure per la gestione form

		/// <summary>
		/// Sposta il contenuto del form nella struttura apposita
		/// </summary>
		public void FormToStruct()
		{
		}
		/// <summary>
		/// Sposta il contenuto della strutttura nel form
		/// </summary>
        public void StructToForm()
		{
            // Sets the slider to 32768, the midpoint of its 0..65535 range. The default button
            // uses the same value, and setting it also refreshes lblVal through ValueChanged.
            trackBar1.Value = 32768;
		}
		/// <summary>
		/// Carica le frasi nella lingua selezionata
		/// </summary>
		public void CaricaLingua()
		{
            // Every caption is looked up in the ClockSettings section of the string table by its
            // own GlobalStrings code.
            this.Text = myLib.StringheFunct.CercaStringa((int)globaldef.globaldatatype.Logicals.ClockSettings, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.A100, true);
            lblINFO.Text = myLib.StringheFunct.CercaStringa((int)globaldef.globaldatatype.Logicals.ClockSettings, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.A101, true);
            btnLeggi.Text = myLib.StringheFunct.CercaStringa((int)globaldef.globaldatatype.Logicals.ClockSettings, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.A102, true);
            btnScrivi.Text = myLib.StringheFunct.CercaStringa((int)globaldef.globaldatatype.Logicals.ClockSettings, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.A103, true);
            btnDefault.Text = myLib.StringheFunct.CercaStringa((int)globaldef.globaldatatype.Logicals.ClockSettings, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.A104, true);
        }
		/// <summary>
		/// Engine di inizializzazione
		/// </summary>
		public void Inizializza()
		{
		}
		
		#endregion

		#region Codice eventi del form

		/// <summary>
		/// Order matters: captions first, then initialization, then the slider value, so lblVal is
		/// filled once the form is ready.
		/// </summary>
		private void FrmClockSettings_Load(object sender, System.EventArgs e)
		{
	
			//Carica la lingua selezionata
			CaricaLingua();
		
			//Inizializza la struttura ed i controlli sul form
			Inizializza();
			StructToForm();
		}

		private void FrmClockSettings_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//Copia le informazioni nella struttura e carica struttura di parenting per ripristino
			FormToStruct();
		}
		/// <summary>
		/// KeyPreview is on, so the form sees Escape (character 27) before the focused control and
		/// closes from anywhere.
		/// </summary>
		private void FrmClockSettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == System.Convert.ToChar(Keys.Escape))
				Close();
		}

		#endregion

		#region Codice pulsantiera

        /// <summary>
        /// Returns -1 if the port cannot be opened, the init error code if initialization fails, 0
        /// if the block read from the unit is "0000" or matches _Tag_Ram.Centrale.Blocco, and
        /// otherwise E_PasswordErrata.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string Blocco;

            // Stays -1 only when openComm fails, because every path inside the if assigns a value
            // or returns.
            int ret = -1;

            Comm C = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            if (C.openComm(_DatiGlobali.CommSettings[(int)globaldef.globaldatatype.TipiPorte.Modem], _DatiGlobali.StringheGlobali) != -1)
            {

                // The session is closed on both the error path and the success path, so no port
                // stays open after this call.
                int err = C.init_com_rw(1, true, _Cliente.Modello);


                if (general.err_manager(err, _DatiGlobali) == false)
                {
                   
                    this.Cursor = Cursors.Default;


                    C.close();

                    return err;


                }


                // The port is closed right after the block is read, so the later read or write
                // opens a fresh session.
                Blocco = C.LeggiBlocco();

                C.close();

                if (Blocco == "0000")
                {
                    // Non posso fallire
                    ret = 0;
                }
                else if (Blocco == _Tag_Ram.Centrale.Blocco)
                {
                    ret = 0;
                }
                else
                {

                    ret = (int)globaldef.globaldatatype.Error_Codes.E_PasswordErrata;
                }
            }

            return ret;
        }

		/// <summary>
		/// Reads the calibration value into Val. If the port does not open, Val keeps 0 and the
		/// slider is still set to it.
		/// </summary>
		private void FromCom()
		{
			try
			{
                ushort Val = 0;

				Comm C = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

				this.Cursor = Cursors.WaitCursor;

                if (C.openComm(_DatiGlobali.CommSettings[(int)globaldef.globaldatatype.TipiPorte.Modem], _DatiGlobali.StringheGlobali) != -1)
				{
					
                    int err = C.init_com_rw(1, true, _Cliente.Modello);

                    bool ret = false;

					if (general.err_manager(err, _DatiGlobali) == false)
					{

						this.Cursor = Cursors.Default;


						C.close();

						return;


					}


                    // A false result shows the common communication error message. The slider is
                    // still updated afterwards with whatever Val holds.
                    ret = C.LeggiTaraturaOrologio(ref Val);

					C.close();

					if (ret == false)
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.C0, true));


				}

				C = null;

				this.Cursor = Cursors.Default;

				// Val is a ushort, so it always falls inside the slider's 0..65535 range.
				trackBar1.Value = Val;
			}
			catch {}
		}

        /// <summary>
        /// Writes the slider value to the unit. On a USB connection the write is wrapped in
        /// StartDirectWR before and BlockRemoto after.
        /// </summary>
        private void ToCom()
        {
            try
            {
                bool ret1 = false;
                bool ret2 = false;

                Comm C = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

                this.Cursor = Cursors.WaitCursor;

                if (C.openComm(_DatiGlobali.CommSettings[(int)globaldef.globaldatatype.TipiPorte.Modem], _DatiGlobali.StringheGlobali) != -1)
                {

                    int err = C.init_com_rw(1, true, _Cliente.Modello);

                    if (general.err_manager(err, _DatiGlobali) == false)
                    {

                        this.Cursor = Cursors.Default;


                        C.close();

                        return;


                    }


                    // ret1 is set by the USB commands but never checked. Only ret2 decides whether
                    // the error message appears.
                    if (_DatiGlobali.CommSettings[(int)globaldef.globaldatatype.TipiPorte.Modem].TipoComm == (int)globaldef.globaldatatype.TipoCom.USB)
                    {
                        ret1 = C.InviaComando((int)globaldef.globaldatatype.Commcodes.StartDirectWR, 0, 0);
                    }

                    // The slider cannot exceed 65535, so the conversion to ushort cannot overflow.
                    // For example, 65535 becomes 0xFFFF.
                    ret2 = C.ScriviTaraturaOrologio(Convert.ToUInt16(trackBar1.Value));


                    if (_DatiGlobali.CommSettings[(int)globaldef.globaldatatype.TipiPorte.Modem].TipoComm == (int)globaldef.globaldatatype.TipoCom.USB)
                    {
                        ret1 = C.InviaComando((int)globaldef.globaldatatype.Commcodes.BlockRemoto, 0, 0);
                    }

                    C.close();

                    C = null;

                    // The error message appears only when the write itself reports false. A failed
                    // open shows nothing here.
                    if (ret2 == false)
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, (int)globaldef.globaldatatype.GlobalStrings.C0, true));


                }

                this.Cursor = Cursors.Default;
            }
            catch {  }
        }


		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Restores the 32768 midpoint on the slider only; nothing is sent to the unit
                // until Write is pressed.
                trackBar1.Value = 32768;
			}
			catch {}
		
		}

		
		private void trackBar1_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                // Shows the value in decimal, then converted from base 10 to base 16 by
                // ConvertAny2Any, with the "Ox" prefix as written.
                lblVal.Text = trackBar1.Value.ToString() + " (Ox" + myLib.general.ConvertAny2Any(trackBar1.Value.ToString(), 10, 16) + ")";
			}
			catch {}	
		}

		private void btnLeggi_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Both transfer buttons are disabled while the check and the transfer run, so a
				// second click cannot start another session.
				btnLeggi.Enabled = false;
				btnScrivi.Enabled = false;

                // FromCom runs only when general.err_manager returns true for the code from
                // VerificaBloccoRW.
                if (general.err_manager(VerificaBloccoRW(), _DatiGlobali) == true)
                {

                    FromCom();
                }

				btnLeggi.Enabled = true;
				btnScrivi.Enabled = true;
			}
			catch {}
		}
		/// <summary>
		/// Same guard as the Read button: ToCom runs only after the block check passes through
		/// err_manager.
		/// </summary>
		private void btnScrivi_Click(object sender, System.EventArgs e)
		{
			try
			{
				btnLeggi.Enabled = false;
				btnScrivi.Enabled = false;

                // Verifica del blocco
                if (general.err_manager(VerificaBloccoRW(), _DatiGlobali) == true)
                {

                    ToCom();
                }
                 
				btnLeggi.Enabled = true;
				btnScrivi.Enabled = true;
			}
			catch {}	
		}
		#endregion

		#region Codice generato da Windows Form Designer

  /// <summary>
  /// Releases the designer container only on an explicit dispose, then lets the base Form free its
  /// own handle.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lblVal = new System.Windows.Forms.Label();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.lblINFO = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(378, 84);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(81, 24);
            this.btnDefault.TabIndex = 31;
            this.btnDefault.Text = "_Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(378, 36);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(81, 24);
            this.btnScrivi.TabIndex = 30;
            this.btnScrivi.Text = "_Scrivi";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(-4, 51);
            this.trackBar1.Maximum = 65535;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(383, 45);
            this.trackBar1.TabIndex = 32;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // lblVal
            // 
            this.lblVal.AutoSize = true;
            this.lblVal.Location = new System.Drawing.Point(289, 95);
            this.lblVal.Name = "lblVal";
            this.lblVal.Size = new System.Drawing.Size(35, 13);
            this.lblVal.TabIndex = 33;
            this.lblVal.Text = "label1";
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(378, 6);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(81, 24);
            this.btnLeggi.TabIndex = 34;
            this.btnLeggi.Text = "_Leggi";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // lblINFO
            // 
            this.lblINFO.Location = new System.Drawing.Point(7, 5);
            this.lblINFO.Name = "lblINFO";
            this.lblINFO.Size = new System.Drawing.Size(361, 42);
            this.lblINFO.TabIndex = 35;
            this.lblINFO.Text = "_Questa procedura consente la compensazione dell\'orologio. Qualora....";
            // 
            // FrmClockSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(463, 117);
            this.Controls.Add(this.lblINFO);
            this.Controls.Add(this.btnLeggi);
            this.Controls.Add(this.lblVal);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnScrivi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClockSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Taratura orologio (solo per FW 2.02 o superiore)";
            this.Load += new System.EventHandler(this.FrmClockSettings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmClockSettings_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmClockSettings_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        #endregion

    }
}
