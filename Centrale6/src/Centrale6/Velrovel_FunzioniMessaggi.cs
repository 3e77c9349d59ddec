/*
 * A Windows Forms panel that reads or writes the voice messages in _ram.MessaggiVocali one slot at
 * a time through a Comm object over the serial link. Both button handlers follow the same path:
 * reset bStop, check the firmware revision, then loop over general.MAX_NUM_MESSAGGI slots,
 * advancing a progress bar and a counter label after each one. Application.DoEvents runs inside
 * the loop so the stop buttons can set the shared bStop flag. While a transfer runs, the main
 * form's utSezioni is disabled through AbilitaDisabilitaOperazioni, and it is enabled again on
 * every exit path.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.Misc;

using myLib;

using Centrale6;



namespace Centrale6
{
    public class Velrovel_FunzioniMessaggi : System.Windows.Forms.Form
    {

        #region VARIABILI PRIVATE

        /// <summary>
        /// These four fields keep the values handed to the constructor, and every handler below
        /// uses them; the ref only lasts for the call, so later reassignment of the caller's
        /// variables is not seen here.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private formMain _myForm;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private UltraGroupBox GroupLettura;
        private System.Windows.Forms.Button btnStopRead;
        private System.Windows.Forms.Label lblContaLettura;
        private System.Windows.Forms.ProgressBar pbLettura;
        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.Label lblInfoLettura;
        private UltraGroupBox GroupScrittura;
        private System.Windows.Forms.Label lblContaScrittura;
        private System.Windows.Forms.ProgressBar pbScrittura;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.Label lblInfoScrittura;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnStopWrite;
        public System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Set only by the two stop handlers and checked at the top of each loop pass; clicks can
        /// reach it mid-loop only because the loop calls Application.DoEvents.
        /// </summary>
        private bool bStop = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region COSTRUTTORE

        public Velrovel_FunzioniMessaggi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali,
                                         ref globaldef.globaldatatype.DatiAnagrafici Cliente, formMain myForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();			
			
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            _Cliente = Cliente;
            // Must follow InitializeComponent, because it writes Text on controls that are created
            // there.
            ImpostaLingua();

        }

        #endregion

        #region LOAD

        private void Living_FunzioniMessaggi_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region FUNZIONI LOCALI

        /// <summary>
        /// Looks up captions in StringheGlobali under group 21018, indices 100 to 106; both stop
        /// buttons use index 106.
        /// </summary>
        private void ImpostaLingua()
        {
            //MESSAGGI---------------------------------------------
            this.GroupLettura.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 100);
            this.lblInfoLettura.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 101);
            this.btnLeggi.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 102);

            this.GroupScrittura.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 103);
            this.lblInfoScrittura.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 104);
            this.btnScrivi.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 105);

            this.btnStopRead.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 106);
            this.btnStopWrite.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 106);
            this.btnStopRead.Text = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 106);


        }

        /// <summary>
        /// Op 0 enables and Op 1 disables the main form's utSezioni; any other value changes
        /// nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0: //ABILITA
                    _myForm.utSezioni.Enabled = true;
                    break;

                case 1: //DISABILITA
                    _myForm.utSezioni.Enabled = false;
                    break;
            }
        }

        #endregion

        #region AZIONI PULSANTI

        #region MESSAGGI

        private void btnLeggi_Click(object sender, EventArgs e)
        {
            // Index 107 is the prefix for the running counter shown in lblContaLettura.
            string str = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 107);

            // Array.CopyTo throws if buffmsg is longer than general.SIZE_DATA_FLASH, so the backup
            // assumes the message buffer fits in that size.
            byte[] bckMsg = new byte[general.SIZE_DATA_FLASH];
           
            //Backup del buffer Messaggi
            _ram.MessaggiVocali.buffmsg.CopyTo(bckMsg, 0);

            // Cleared before the stop button appears, so a stop pressed during an earlier run does
            // not end this one at once.
            bStop = false;
			btnStopRead.Visible = true;
            Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)formMain.TIPO_COMUNICAZIONE.SERIALE, true);

            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);

            // If the firmware check fails, the UI is restored and the method returns before the
            // progress bar shows; buffmsg has not been touched.
            if (_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                btnStopRead.Visible = false;

                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);

                return;   
            }

            pbLettura.Visible = true;
            pbLettura.Minimum = 0;
            // One step per slot; for example, after three successful reads Value is 3.
            pbLettura.Maximum = general.MAX_NUM_MESSAGGI;
            pbLettura.Value = 0;

            lblContaLettura.Text = "";
            lblContaLettura.Visible = true;
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;

            short nMsg;

            // The loop ends on a full pass, a stop or a failed read; each of these falls through
            // to the same tail, which also sets TipoCodifica to 1 for all slots.
            for (nMsg = 0; nMsg < general.MAX_NUM_MESSAGGI; nMsg++)
            {
                //controllo se l'utente ha premuto "stop"
                if (bStop) break;
                
                // On failure the backup is copied back, so the slots already read in this run are
                // discarded along with the rest.
                if (_myComm.LeggiMessaggi(ref _ram, nMsg, ref _myForm.toolStripProgressBar1) == false)
                {
                    //Ripristino il buffer dei messaggi
                    bckMsg.CopyTo(_ram.MessaggiVocali.buffmsg, 0);

                    lblContaLettura.Visible = false;
                    pbLettura.Visible = false;

                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    break;

                }

                pbLettura.Value = pbLettura.Value + 1;
                pbLettura.Refresh();

                // The count is 1-based: after slot 0 the label reads the prefix followed by "1".
                lblContaLettura.Text = str + " " + (nMsg + 1);
                lblContaLettura.Refresh();

                Application.DoEvents();

            }
            
            //imposto tipo codifica messaggio su "Umano"
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                _ram.MessaggiVocali.messaggi[i].TipoCodifica = 1;

            btnStopRead.Visible = false;
			
            lblContaLettura.Visible = false;
            pbLettura.Visible = false;
            btnLeggi.Enabled = true;
            btnScrivi.Enabled = true;

            this.Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioni(0);


        }

        /// <summary>
        /// Mirrors btnLeggi_Click but keeps no backup, because the local buffer is only read. It
        /// also calls ResetBus after the loop.
        /// </summary>
        private void btnScrivi_Click(object sender, EventArgs e)
        {

            // Index 108 is the prefix for the write counter.
            string str = StringheFunct.CercaStringa(21018, _DatiGlobali.StringheGlobali, 108);

            Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)formMain.TIPO_COMUNICAZIONE.SERIALE, true);

            bStop = false;
			btnStopWrite.Visible = true;

            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);

            if (_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
				btnStopWrite.Visible = false;

                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);

                return;   

            }

            pbScrittura.Visible = true;
            pbScrittura.Minimum = 0;
            pbScrittura.Maximum = general.MAX_NUM_MESSAGGI;
            pbScrittura.Value = 0;

            lblContaScrittura.Text = "";
            lblContaScrittura.Visible = true;
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;

            for (short nMsg = 0; nMsg < general.MAX_NUM_MESSAGGI; nMsg++)
            {

                //controllo se l'utente ha premuto "stop"
                if (bStop) break;

                // A failed write stops the loop; slots sent before it are neither retried nor
                // undone here.
                if (_myComm.ScriviMessaggi(ref _ram, nMsg, ref _myForm.toolStripProgressBar1) == false)
                {
                    lblContaScrittura.Visible = false;
                    pbScrittura.Visible = false;

                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    break;

                }

                pbScrittura.Value = pbScrittura.Value + 1;
                pbScrittura.Refresh();

                lblContaScrittura.Text = str + " " + (nMsg + 1);
                lblContaScrittura.Refresh();

                Application.DoEvents();
            }			
			
			btnStopWrite.Visible = false;
			
            lblContaScrittura.Visible = false;
            pbScrittura.Visible = false;
            btnLeggi.Enabled = true;
            btnScrivi.Enabled = true;

            this.Cursor = Cursors.Default;
            // Runs after a full pass, a stop or a failure, but not when the firmware check
            // returned early.
            _myComm.ResetBus();
            AbilitaDisabilitaOperazioni(0);

        }
		#endregion
		/// <summary>
		/// Only sets the flag; the slot currently being written finishes, and the loop exits at its
		/// next check.
		/// </summary>
		private void btnStopWrite_Click(object sender, EventArgs e)
		{
			bStop = true;
		}

		/// <summary>
		/// Same as the write stop: the read in progress completes before the loop sees the flag.
		/// </summary>
		private void btnStopRead_Click(object sender, EventArgs e)
		{
			bStop = true;
		}

		#endregion

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnStopRead sits at the same spot as btnLeggi (8,63), and btnStopWrite at the same spot
        /// as btnScrivi (10,62). Each stop button therefore covers its start button while it is
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.GroupLettura = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnStopRead = new System.Windows.Forms.Button();
            this.lblContaLettura = new System.Windows.Forms.Label();
            this.pbLettura = new System.Windows.Forms.ProgressBar();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.lblInfoLettura = new System.Windows.Forms.Label();
            this.GroupScrittura = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnStopWrite = new System.Windows.Forms.Button();
            this.lblContaScrittura = new System.Windows.Forms.Label();
            this.pbScrittura = new System.Windows.Forms.ProgressBar();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.lblInfoScrittura = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLettura)).BeginInit();
            this.GroupLettura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupScrittura)).BeginInit();
            this.GroupScrittura.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // GroupLettura
            // 
            this.GroupLettura.Controls.Add(this.btnStopRead);
            this.GroupLettura.Controls.Add(this.lblContaLettura);
            this.GroupLettura.Controls.Add(this.pbLettura);
            this.GroupLettura.Controls.Add(this.btnLeggi);
            this.GroupLettura.Controls.Add(this.lblInfoLettura);
            this.GroupLettura.Location = new System.Drawing.Point(12, 6);
            this.GroupLettura.Name = "GroupLettura";
            this.GroupLettura.Size = new System.Drawing.Size(479, 133);
            this.GroupLettura.SupportThemes = false;
            this.GroupLettura.TabIndex = 91;
            this.GroupLettura.Text = "_Lettura di tutti i messaggi da centrale";
            // 
            // btnStopRead
            // 
            this.btnStopRead.Location = new System.Drawing.Point(8, 63);
            this.btnStopRead.Name = "btnStopRead";
            this.btnStopRead.Size = new System.Drawing.Size(192, 23);
            this.btnStopRead.TabIndex = 9;
            this.btnStopRead.Text = "_Interrompi operazione";
            this.btnStopRead.UseVisualStyleBackColor = true;
            this.btnStopRead.Visible = false;
            this.btnStopRead.Click += new System.EventHandler(this.btnStopRead_Click);
            // 
            // lblContaLettura
            // 
            this.lblContaLettura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaLettura.ForeColor = System.Drawing.Color.Red;
            this.lblContaLettura.Location = new System.Drawing.Point(10, 107);
            this.lblContaLettura.Name = "lblContaLettura";
            this.lblContaLettura.Size = new System.Drawing.Size(453, 16);
            this.lblContaLettura.TabIndex = 3;
            this.lblContaLettura.Text = "label2";
            this.lblContaLettura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaLettura.Visible = false;
            // 
            // pbLettura
            // 
            this.pbLettura.Location = new System.Drawing.Point(10, 92);
            this.pbLettura.Name = "pbLettura";
            this.pbLettura.Size = new System.Drawing.Size(453, 12);
            this.pbLettura.TabIndex = 2;
            this.pbLettura.Visible = false;
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(8, 63);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(192, 23);
            this.btnLeggi.TabIndex = 1;
            this.btnLeggi.Text = "_Leggi tutti i messaggi da centrale";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // lblInfoLettura
            // 
            this.lblInfoLettura.Location = new System.Drawing.Point(6, 16);
            this.lblInfoLettura.Name = "lblInfoLettura";
            this.lblInfoLettura.Size = new System.Drawing.Size(457, 45);
            this.lblInfoLettura.TabIndex = 0;
            this.lblInfoLettura.Text = "_Questa attività consente la lettura da centrale di tutti i messaggi presenti sulla scheda vocale. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupScrittura
            // 
            this.GroupScrittura.Controls.Add(this.btnStopWrite);
            this.GroupScrittura.Controls.Add(this.lblContaScrittura);
            this.GroupScrittura.Controls.Add(this.pbScrittura);
            this.GroupScrittura.Controls.Add(this.btnScrivi);
            this.GroupScrittura.Controls.Add(this.lblInfoScrittura);
            this.GroupScrittura.Location = new System.Drawing.Point(12, 145);
            this.GroupScrittura.Name = "GroupScrittura";
            this.GroupScrittura.Size = new System.Drawing.Size(479, 136);
            this.GroupScrittura.SupportThemes = false;
            this.GroupScrittura.TabIndex = 92;
            this.GroupScrittura.Text = "_Scrittura di tutti i messaggi su centrale";
            // 
            // btnStopWrite
            // 
            this.btnStopWrite.Location = new System.Drawing.Point(10, 62);
            this.btnStopWrite.Name = "btnStopWrite";
            this.btnStopWrite.Size = new System.Drawing.Size(192, 23);
            this.btnStopWrite.TabIndex = 10;
            this.btnStopWrite.Text = "_Interrompi operazione";
            this.btnStopWrite.UseVisualStyleBackColor = true;
            this.btnStopWrite.Visible = false;
            this.btnStopWrite.Click += new System.EventHandler(this.btnStopWrite_Click);
            // 
            // lblContaScrittura
            // 
            this.lblContaScrittura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaScrittura.ForeColor = System.Drawing.Color.Red;
            this.lblContaScrittura.Location = new System.Drawing.Point(10, 106);
            this.lblContaScrittura.Name = "lblContaScrittura";
            this.lblContaScrittura.Size = new System.Drawing.Size(453, 17);
            this.lblContaScrittura.TabIndex = 4;
            this.lblContaScrittura.Text = "label3";
            this.lblContaScrittura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaScrittura.Visible = false;
            // 
            // pbScrittura
            // 
            this.pbScrittura.Location = new System.Drawing.Point(9, 91);
            this.pbScrittura.Name = "pbScrittura";
            this.pbScrittura.Size = new System.Drawing.Size(454, 10);
            this.pbScrittura.TabIndex = 3;
            this.pbScrittura.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(10, 62);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(192, 23);
            this.btnScrivi.TabIndex = 2;
            this.btnScrivi.Text = "_Scrivi tutti i messaggi da centrale";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // lblInfoScrittura
            // 
            this.lblInfoScrittura.Location = new System.Drawing.Point(6, 16);
            this.lblInfoScrittura.Name = "lblInfoScrittura";
            this.lblInfoScrittura.Size = new System.Drawing.Size(457, 45);
            this.lblInfoScrittura.TabIndex = 0;
            this.lblInfoScrittura.Text = "_Questa attività consente la scrittura su centrale di tutti i messaggi vocali presenti in programmazione. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.GroupScrittura);
            this.pnlMain.Controls.Add(this.GroupLettura);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(502, 524);
            this.pnlMain.TabIndex = 24;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(502, 25);
            this.toolStrip1.TabIndex = 90;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Velrovel_FunzioniMessaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 549);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_FunzioniMessaggi";
            this.Text = "FunzioniMessaggi";
            ((System.ComponentModel.ISupportInitialize)(this.GroupLettura)).EndInit();
            this.GroupLettura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupScrittura)).EndInit();
            this.GroupScrittura.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

	}
}
