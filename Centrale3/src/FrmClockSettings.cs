/*
 * Lets the user read the panel clock calibration over a Comm link, move it on a slider, reset it
 * to the mid-range default and write it back. On load the texts are localized and the slider is
 * set to 32768, whose ValueChanged handler shows the value in decimal and hexadecimal. Leggi and
 * Scrivi disable both buttons while FromCom or ToCom builds a Comm from the shared RAM image,
 * global data and client record, transfers one 16-bit value and closes the link. Escape closes the
 * form because KeyPreview lets the form see keys first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Centrale3
{
	/// <summary>
	/// Reads, adjusts and writes the panel clock calibration as a 16-bit value between 0 and 65535.
	/// </summary>
	public class FrmClockSettings : System.Windows.Forms.Form
	{
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.Button btnScrivi;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label lblVal;
		private System.Windows.Forms.Button btnLeggi;
		private System.Windows.Forms.Label lblINFO;

		/// <summary>
		/// Keeps the three shared objects so that each read or write can build a new Comm from
		/// them. The controls exist only after InitializeComponent returns.
		/// </summary>
		public FrmClockSettings(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
			
			InitializeComponent();
		}
		
        public void FormToStruct()
        {
        }

        public void StructToForm()
        {
            // Sets 32768 (short.MaxValue + 1), the middle of the slider's 0..65535 range. Because
            // the designer leaves Value at 0, this change fires ValueChanged and replaces the
            // "label1" placeholder.
            trackBar1.Value = short.MaxValue+1;
        }

        public void CaricaLingua()
        {
            // A failed lookup leaves the designer placeholder texts.
            try
            {
                // Group 5951, entries 100 to 104, gives the title, the info label and the three
                // button texts in that order. An exception on one lookup skips every later
                // assignment in the block.
                this.Text = myLib.StringheFunct.CercaStringa(5951, _DatiGlobali.StringheGlobali, 100, true);

                lblINFO.Text = myLib.StringheFunct.CercaStringa(5951, _DatiGlobali.StringheGlobali, 101, true);
                btnLeggi.Text = myLib.StringheFunct.CercaStringa(5951, _DatiGlobali.StringheGlobali, 102, true);
                btnScrivi.Text = myLib.StringheFunct.CercaStringa(5951, _DatiGlobali.StringheGlobali, 103, true);
                btnDefault.Text = myLib.StringheFunct.CercaStringa(5951, _DatiGlobali.StringheGlobali, 104, true);
            }
            catch
            {
            }
        }

        public void Inizializza()
        {
        }

		private void FrmClockSettings_Load(object sender, System.EventArgs e)
		{
			// StructToForm runs last, after the controls exist and the texts are set, so its
			// slider change fills lblVal.
			CaricaLingua();
			Inizializza();
			StructToForm();
		}
		
		private void FrmClockSettings_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			FormToStruct();
		}

		private void FrmClockSettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
       		// KeyPreview is set, so Escape reaches this handler whichever control has focus.
       		if(e.KeyChar == (char)System.Windows.Forms.Keys.Escape) this.Close();
        }
        
        #region FROM COM
        private void FromCom()
        {
            try
            {
                // Remains 0 if the link cannot be opened, and the slider is then moved to 0.
                ushort usVal = 0;
                bool bRetVal = false;
                // _Cliente is passed by ref, so Comm can replace this form's copy.
                Centrale3.Comm comm = new Centrale3.Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
                // The wait cursor covers the blocking open and transfer, and it is reset after the
                // link is closed.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                int iRet = comm.init_com_rw();
                // Only a zero result from init_com_rw leads to a transfer. Any other code is
                // passed to general.err_manager, and no value is read.
                if(iRet == 0)
                {
                    bRetVal = comm.LeggiTaraturaOrologio(ref usVal);
                    comm.close();
                    // A false result from the read shows string 174 from the global strings, and
                    // the slider still takes whatever usVal holds.
                    if(!bRetVal) System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                }
                else
                {
                    general.err_manager(iRet, _DatiGlobali);
                }
                comm.close();
                comm = null;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                
                // A ushort always falls inside the slider's 0..65535 range.
                trackBar1.Value = (int)usVal;
            }
            catch
            {
            }
        }
        #endregion
        
        #region TO COM
        private void ToCom()
        {
            try
            {
                bool bRetVal = false;
                Centrale3.Comm comm = new Centrale3.Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Follows the same open, transfer and close sequence as FromCom, but sends the
                // slider value instead of reading one.
                int iRet = comm.init_com_rw();
                if(iRet == 0)
                {
                    // The slider range 0..65535 fits ushort, so this conversion never overflows.
                    bRetVal = comm.ScriviTaraturaOrologio(Convert.ToUInt16(trackBar1.Value));
                    comm.close();
                    // A failed write shows the same string 174 as a failed read, and the slider
                    // keeps the value the user chose.
                    if(!bRetVal) System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                }
                else
                {
                    general.err_manager(iRet, _DatiGlobali);
                }
                comm.close();
                comm = null;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch
            {
            }
        }
        #endregion
        
        #region DEFAULT
        private void btnDefault_Click(object sender, System.EventArgs e)
        {
        	try
        	{
        		// Uses the same 32768 default as StructToForm. It is written to the panel only
        		// when Scrivi is pressed.
        		trackBar1.Value = short.MaxValue+1;
        	}
        	catch
        	{
        	}
        }
        #endregion
        
        #region TRACK BAR VALUE CHANGED
        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
        	// For 32768 the label reads "32768 (Ox8000)".
        	try
        	{
        		// Shows the value in decimal, then converted from base 10 to base 16.
        		lblVal.Text = trackBar1.Value.ToString() + " (Ox" + myLib.general.ConvertAny2Any(trackBar1.Value.ToString(), 10, 16) + ")";
        	}
        	catch
        	{
        	}
        }
        #endregion
        
		private void btnLeggi_Click(object sender, EventArgs e)
		{
			try
			{
				// Both buttons stay off during the transfer. FromCom catches its own exceptions,
				// so the re-enable below is always reached.
				btnLeggi.Enabled = false;
				btnScrivi.Enabled = false;
				
				// FromCom sets trackBar1.Value itself, so ValueChanged updates lblVal before the
				// buttons are enabled again.
				FromCom();
				
				btnLeggi.Enabled = true;
				btnScrivi.Enabled = true;
			}
			catch
			{
			}
		}

		private void btnScrivi_Click(object sender, EventArgs e)
		{
			try
			{
				btnLeggi.Enabled = false;
				btnScrivi.Enabled = false;
				
				// ToCom only reads the slider, so the shown value and the label stay as they were.
				ToCom();
				
				btnLeggi.Enabled = true;
				btnScrivi.Enabled = true;
			}
			catch
			{
			}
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
		/// The slider Maximum is 65535 and its Minimum keeps the default of 0, which is the ushort
		/// range that FromCom and ToCom depend on. BeginInit and EndInit bracket its setup so that
		/// the properties are applied together.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblINFO = new System.Windows.Forms.Label();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.lblVal = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnScrivi = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblINFO
            // 
            this.lblINFO.Location = new System.Drawing.Point(7, 5);
            this.lblINFO.Name = "lblINFO";
            this.lblINFO.Size = new System.Drawing.Size(361, 42);
            this.lblINFO.TabIndex = 35;
            this.lblINFO.Text = "_Questa procedura consente la compensazione dell\'orologio. Qualora....";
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
            // lblVal
            // 
            this.lblVal.AutoSize = true;
            this.lblVal.Location = new System.Drawing.Point(289, 95);
            this.lblVal.Name = "lblVal";
            this.lblVal.Size = new System.Drawing.Size(35, 13);
            this.lblVal.TabIndex = 33;
            this.lblVal.Text = "label1";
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
            // FrmClockSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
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
	}
}
