/*
 * Edits one voice message of the connected device. It shows the message's category, number,
 * description and notes, and lets the user record, play, delete, load a wav, restore the factory
 * default or turn typed text into speech. All audio work goes through native calls that read and
 * write the shared buffer _ram.MessaggiVocali.buffmsg, at the 1-based message number minus one.
 * Two timers ticking every 100 ms move the progress bars and end playback or recording after the
 * recorded or allotted length. Button states come from flag strings, text fields go back to the
 * structure through FormToStruct, and the toolbar reads or writes only this message through Comm.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using SpeechLib;
using System.Threading;

namespace Centrale6
{
	/// <summary>
	/// Every buffer and array access below uses either _NMsgAbs or the number shown in
	/// txtNumeroMessaggio, minus one in both cases, so the two must stay equal.
	/// </summary>
	public class VelroVel_Messaggi : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the button images, which the designer assigns by key name rather than by index.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Runs only during recording. ImpostaContatempoREC sets it to 100 ms, and its tick ends
		/// the take once MsgSpaceSec has elapsed.
		/// </summary>
		private System.Windows.Forms.Timer timerREC;
		/// <summary>
		/// Runs only during playback. Its tick stops play_message once MsgSpaceSecReale has
		/// elapsed.
		/// </summary>
		private System.Windows.Forms.Timer timerPLAY;
		/// <summary>
		/// Reads this message from the device and then refreshes the form from the structure.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		/// <summary>
		/// Writes this message to the device, but only when the message has allotted space.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.TextBox txtNoteMessaggio;
		private System.Windows.Forms.TextBox txtDescrizioneMessaggio;
		/// <summary>
		/// This box is read-only. StructToForm fills it from _NMsgAbs, and most DLL calls parse
		/// their message index from this text.
		/// </summary>
		private System.Windows.Forms.TextBox txtNumeroMessaggio;
		private System.Windows.Forms.TextBox txtCategoriaMessaggio;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Label lblDescMsg;
		private System.Windows.Forms.Label lblNMsg;
		private System.Windows.Forms.Label lblCatMsg;
        /// <summary>
        /// Page one holds the recorder and page two the text-to-speech controls. Changing page
        /// refreshes the button states.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Shows the recorded length in seconds with two decimals, and the elapsed time while
        /// playing or recording.
        /// </summary>
        private System.Windows.Forms.Label lblDurataMsgReale;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Shows the allotted space from get_message_space. lblDurataMsgTTS always carries the same
		/// text.
		/// </summary>
		private System.Windows.Forms.Label lblDurataMsg;
		/// <summary>
		/// The designer disables this bar, so it only displays progress as the timers step it.
		/// tbTTS mirrors it on the other page.
		/// </summary>
		private System.Windows.Forms.TrackBar tbMessaggio;
		private System.Windows.Forms.Button btnRec;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox txtTTS;
		private System.Windows.Forms.TrackBar tbTTS;
		private System.Windows.Forms.Label lblDurataMsgTTS;
		private System.Windows.Forms.Button btnRecTTS;
		private System.Windows.Forms.Button btnStopTTS;
		private System.Windows.Forms.Button btnPlayTTS;
		/// <summary>
		/// Sets the length of the factory flash image read by btnDefault_Click. FromCom sizes its
		/// own snapshot with general.SIZE_DATA_FLASH instead.
		/// </summary>
		private const int SIZE_DATA_FLASH = 1105918;
		private System.Windows.Forms.Panel progressPanel;
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
		private System.Windows.Forms.Button btnDEL;
		private System.Windows.Forms.Button btnSettingsTTS;
        private System.Windows.Forms.Label lblDurataMsgRealeDesc;
        private System.Windows.Forms.Label lblDurataMsgDesc;
        private System.Windows.Forms.Label lblDurataMsgTTSDesc;
        /// <summary>
        /// Shown only while ToCom or FromCom transfer the message, and passed by ref to the Comm
        /// call.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private Button btnLoad;
        /// <summary>
        /// Filters the dialog to wav files. btnLoad_Click still checks the extension itself.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Sits in the same spot as btnDEL. Inizializza makes exactly one of the two visible,
        /// according to the category.
        /// </summary>
        private Button btnDefault;
        private ToolTip toolTip1;
        private Panel pnlMain;
        public ToolStrip toolStrip1;
        #region variabili private
        /// <summary>
        /// Serves only the SAPI 4 path, which getIndexVoice and EseguiSpeakSuFileAppoggio4 drive.
        /// The result arrives later through its AudioStop event.
        /// </summary>
        private ACTIVEVOICEPROJECTLib.DirectSS axDirectSS1;

        private byte[] messaggio;
        /// <summary>
        /// Allotted space in seconds for this message, set only by AggiornaLabelDurata.
        /// btnRec_Click requires at least 0.5, and timerREC_Tick stops recording when it is
        /// reached.
        /// </summary>
        private double MsgSpaceSec;
        /// <summary>
        /// Recorded length in seconds, set only by AggiornaLabelDurataReale. It sets the play bar's
        /// range and the tick at which playback stops.
        /// </summary>
        private double MsgSpaceSecReale;
        /// <summary>
        /// Counts ticks in the current play or record run, one per 100 ms, so it counts tenths of a
        /// second. Every stop path resets it to 0.
        /// </summary>
        private int ContaPlayout;
        /// <summary>
        /// Set by btnRec_Click and cleared by btnStop_Click and btnPlay_Click. btnStop_Click
        /// commits audio only while it is true.
        /// </summary>
        private bool brec;
        #endregion
        #region variabili public
        /// <summary>
        /// Supplies the localized string table, the message and data folders, the current language,
        /// and the chosen speech voice and SAPI version.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Holds the whole message buffer, the per-message records and the descriptions. The DLL
        /// writes the buffer directly, and FormToStruct writes the text fields.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// StructToForm uses it to pick the category text, and Inizializza uses it to choose
        /// whether Delete or Restore Default is shown.
        /// </summary>
        public byte _CatMsg;
        public byte _NMsg;
        /// <summary>
        /// The 1-based absolute message number. _NMsgAbs - 1 addresses the message in buffmsg, in
        /// the records and in the descriptions.
        /// </summary>
        public Int16 _NMsgAbs;
        private Infragistics.Win.UltraWinTree.UltraTree _tree;
        /// <summary>
        /// Its Firmware string picks the factory file in btnDefault_Click and is checked by Comm
        /// before any transfer. ToCom and FromCom pass it by ref.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        public byte _nDev;
        /// <summary>
        /// The main window whose section tree and tabs are locked during long operations. It may be
        /// null, and both lock methods check for that.
        /// </summary>
        private formMain _myForm;
        #endregion
        #region Import Funzioni
		/// <summary>
		/// Starts recording into message NMess, 0-based, using the folder in Canale. Callers here
		/// discard the returned value.
		/// </summary>
		[DllImport("mut_api.DLL",SetLastError=true, CallingConvention = CallingConvention.Cdecl)]
        static extern ushort record_message(
            byte[] bufmsg,
            int NMess,
			[In, Out][MarshalAs(UnmanagedType.LPStr)]String Canale
			);
		/// <summary>
		/// Plays message NMess from the buffer. The result byte is discarded, and the timer decides
		/// when playback ends.
		/// </summary>
		[DllImport("mut_api.DLL",SetLastError=true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte play_message(
            byte[] bufmsg,
            ushort NMess,
			String Canale
			);
		/// <summary>
		/// Ends whatever play_message or record_message started. It takes no message index.
		/// </summary>
		[DllImport("mut_api.DLL",SetLastError=true, CallingConvention = CallingConvention.Cdecl)]
		static extern void stop_message(
			);
        /// <summary>
        /// Returns the allotted space for a message, in tenths of a second.
        /// </summary>
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int get_message_space(
            byte[] bufmsg,
            int nMess
			);
        /// <summary>
        /// Returns the recorded length of a message, in tenths of a second.
        /// </summary>
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 check_message(
            byte[] bufmsg,
            UInt16 nMess
			);
        /// <summary>
        /// Inizializza calls this once with general.MAX_NUM_MESSAGGI, before StructToForm makes its
        /// first message call.
        /// </summary>
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern bool InizializzaOggetti(
            int NMesasggi
			);
        /// <summary>
        /// Callers treat 1 as empty and 0 as holding audio.
        /// </summary>
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte message_is_void(
            byte[] bufmsg,
            UInt16 nMess
			);
		/// <summary>
		/// Converts the tts.wav file in the Canale folder into message nMess of the buffer. It is
		/// used after speech synthesis and after loading a wav.
		/// </summary>
		[DllImport("mut_api.DLL",SetLastError=true, CallingConvention = CallingConvention.Cdecl)]
		static extern void esegui_speech(
            byte[] bufmsg,
            Int32 nMess,
			[In, Out][MarshalAs(UnmanagedType.LPStr)]String Canale
			); 
		/// <summary>
		/// Copies the audio captured since record_message into the given message. It is called only
		/// after stop_message.
		/// </summary>
		[DllImport("mut_api.DLL",SetLastError=true, CallingConvention = CallingConvention.Cdecl)]
        static extern void put_message_in_buffer(
            byte[] bufmsg,
            int NMessaggio,
			[In, Out][MarshalAs(UnmanagedType.LPStr)]String Canale
			); 
		/// <summary>
		/// Clears one message in the buffer. The callers refresh labels and buttons afterwards.
		/// </summary>
		[DllImport("mut_api.DLL",SetLastError=true, CallingConvention = CallingConvention.Cdecl)]
        static extern void clean_selected_messages(
            byte[] bufmsg,
            Int32 NMessaggio
			); 

        #endregion
        #region funzioni private

        /// <summary>
        /// Refreshes MsgSpaceSec and both allotted-space labels. If the parse or the DLL call
        /// throws, the exception is swallowed and MsgSpaceSec keeps its last value, which is 0
        /// before the first success, and the labels are still written.
        /// </summary>
        private void AggiornaLabelDurata()
        {
            int NLetture = 0;
            try
            {
                // The text box holds the 1-based number, so message 1 is index 0 for the DLL.
                NLetture = get_message_space(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text)-1);
                // 65535 from get_message_space means "no space", so the label shows 0.00 rather
                // than 6553.50 seconds.
                if (NLetture == 65535) NLetture = 0;
                // The DLL counts in tenths of a second. Example: 125 gives 12.50 sec.
                MsgSpaceSec = Convert.ToDouble(NLetture)/10;
            }
            catch (Exception)
            {
                
            }
			// The "##0.00" format always prints two decimals and at least one integer digit, so 0
			// shows as 0.00 and 12.5 as 12.50.
			lblDurataMsg.Text = MsgSpaceSec.ToString("##0.00") + " sec.";
            lblDurataMsgTTS.Text = MsgSpaceSec.ToString("##0.00") + " sec.";
        }
        /// <summary>
        /// Refreshes MsgSpaceSecReale and the real-length label. It has no try block, so an error
        /// here reaches the caller. Play, Stop and the timer ticks depend on the value it sets.
        /// </summary>
        private void AggiornaLabelDurataReale()
        {
            UInt16 NLetture = 0;
            // The subtraction is done in int, so the text "0" gives -1 and the outer
            // Convert.ToUInt16 throws OverflowException instead of wrapping to 65535.
            NLetture = check_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(Convert.ToUInt16(txtNumeroMessaggio.Text) - 1));
            // check_message returns the recorded length in tenths of a second. Example: 37 gives
            // 3.70 sec.
            MsgSpaceSecReale = Convert.ToDouble(NLetture) / 10;
            lblDurataMsgReale.Text = MsgSpaceSecReale.ToString("##0.00") + " sec.";
        }
        /// <summary>
        /// cmd is a string of flags, one character per button, where "1" enables it. Positions 2..5
        /// map to Play, Stop, Rec and Del, and positions 0..1 are ignored. The string must be at
        /// least 6 characters long.
        /// </summary>
        private void GestisciComandiRegistratore(string cmd)
        {
            // Example: "111011" enables Play, Rec and Del and disables Stop, because positions
            // 2..5 hold 1, 0, 1, 1.
            btnPlay.Enabled = (cmd.Substring(2, 1) == "1") ? true : false;
            btnStop.Enabled = (cmd.Substring(3, 1) == "1") ? true : false;
            btnRec.Enabled = (cmd.Substring(4, 1) == "1") ? true : false;
            btnDEL.Enabled = (cmd.Substring(5, 1) == "1") ? true : false;
        }
        /// <summary>
        /// Positions 0..3 map to Settings, Play, Stop and Rec. Position 4 is ignored. The string
        /// must be at least 4 characters long.
        /// </summary>
        private void GestisciComandiTTS(string cmd)
        {
            // Example: "10010" enables only Settings and Rec, the state used for an empty message.
            btnSettingsTTS.Enabled = (cmd.Substring(0, 1) == "1") ? true : false;
            btnPlayTTS.Enabled = (cmd.Substring(1, 1) == "1") ? true : false;
            btnStopTTS.Enabled = (cmd.Substring(2, 1) == "1") ? true : false;
            btnRecTTS.Enabled = (cmd.Substring(3, 1) == "1") ? true : false;
        }
        /// <summary>
        /// The order matters. Strings are loaded first, the DLL objects are initialised before
        /// StructToForm calls the DLL, and the buttons are set last from the message state.
        /// </summary>
        public VelroVel_Messaggi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte CatMsg, byte NMsg, Int16 NMsgAbs, Infragistics.Win.UltraWinTree.UltraTree myTree, byte nDev, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
        {
            // The controls must exist before Load runs. The constructor only stores its arguments
            // and makes no DLL call.
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _CatMsg = CatMsg;
            _NMsg = NMsg;
            _NMsgAbs = NMsgAbs;
            _tree = myTree;
            _nDev = nDev;
            _Cliente = cliente;
            _myForm = myForm;
        }

        /// <summary>
        /// Raised before the form is first displayed, so the user never sees the placeholder texts
        /// or the default button states.
        /// </summary>
        private void VelroVel_Messaggi_Load(object sender, System.EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        /// <summary>
        /// A void message can only be made by TTS or recording. Play and Stop stay off and the
        /// label shows the space available. A recorded message instead shows its real length.
        /// </summary>
        private void AggiornaComandiRegistratore()
        {
            //messaggio vuoto agire sul TTS e disabilitare le funzionalità, altrimenti il contrario
            if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(_NMsgAbs-1)) == 1)
            {
                // For an empty message, the TTS page keeps Settings and Rec and the recorder keeps
                // only Rec, so nothing can be played or deleted.
                GestisciComandiTTS("10010");
                GestisciComandiRegistratore("000010");
                // Shows the allotted space, which is what a new recording or synthesis can use.
                AggiornaLabelDurata();
            }
            else
            {
                // For a recorded message, Play, Rec and Del are on and Stop stays off until
                // something runs. The TTS page enables everything but Stop.
                GestisciComandiRegistratore("111011");
                GestisciComandiTTS("11011");
                // Also updates MsgSpaceSecReale, so Play is bounded by the length just read.
                AggiornaLabelDurataReale();
            }
        }
        /// <summary>
        /// This is the same button logic as AggiornaComandiRegistratore, but it leaves the duration
        /// labels untouched.
        /// </summary>
        private void AggiornaComandiRegistratoreNoLabel()
        {
            //messaggio vuoto agire sul TTS e disabilitare le funzionalità, altrimenti il contrario
            if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(_NMsgAbs - 1)) == 1)
            {
                // These are the same flags as in AggiornaComandiRegistratore, so keep the two
                // methods in step when changing them.
                GestisciComandiTTS("10010");
                GestisciComandiRegistratore("000010");
            }
            else
            {
                GestisciComandiRegistratore("111011");
                GestisciComandiTTS("11011");
            }
        }

        /// <summary>
        /// This method is public, and each call repeats the DLL initialisation. The Load handler
        /// calls it once, before StructToForm.
        /// </summary>
        public void Inizializza()
        {
            InizializzaOggetti(general.MAX_NUM_MESSAGGI);
            // Only category 6 messages can be deleted. The other categories offer
            // restore-to-default in the same spot, because both buttons share one location.
            if (_CatMsg == 6) //Buzzer
            {
                btnDEL.Visible = true;
                btnDefault.Visible = false;
            }
            else
            {
                btnDEL.Visible = false;
                btnDefault.Visible = true;
            }
        }

        private void VelroVel_Messaggi_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Text edits are saved back to the shared structure when the window closes, so closing
            // by any route keeps them.
            FormToStruct();
        }

        /// <summary>
        /// Each placeholder text from the designer is replaced through CercaStringa with key 21020
        /// and entries 100 to 111. The message boxes and tooltips later use entries 112 to 127 with
        /// the same key.
        /// </summary>
        private void CaricaLingua()
        {
            //Caricamento stringhe dalla lingue corrente
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 101, true);

            //LBL
            lblCatMsg.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 103, true);
            lblNMsg.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 104, true);
            lblDescMsg.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 105, true);
            lblNote.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 106, true);

            tabPage1.Text =  myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 107, true);
            tabPage2.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 108, true);
            lblDurataMsgDesc.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 109, true);
            lblDurataMsgRealeDesc.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 110, true);
            lblDurataMsgTTSDesc.Text = myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 111, true);
        }

        /// <summary>
        /// Loads the form from the structures and refreshes durations and buttons. Load calls it
        /// once, and toolStripButton1_Click calls it after every read from the device.
        /// </summary>
        private void StructToForm()
        {
            //Converte le cose dalla struttura
            switch(_CatMsg)
            {
                // Category 5 has no case, and for it and any unknown value the category box keeps
                // its old text.
                case 0:
                    // Categories 0 to 4 map to entries 100 to 104 under key 21002, and category 6
                    // maps to entry 105.
                    this.txtCategoriaMessaggio.Text = myLib.StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 100, true);
                    break;
                case 1:
                    this.txtCategoriaMessaggio.Text = myLib.StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 101, true);
                    break;
                case 2:
                    this.txtCategoriaMessaggio.Text = myLib.StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 102, true);
                    break;
                case 3:
                    this.txtCategoriaMessaggio.Text = myLib.StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 103, true);
                    break;
                case 4:
                    this.txtCategoriaMessaggio.Text = myLib.StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 104, true);
                    break;
                case 6:
                    this.txtCategoriaMessaggio.Text = myLib.StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 105, true);
                    break;
            }
            this.txtCategoriaMessaggio.Refresh();
            // This must be set before the duration methods below, because they parse the message
            // index from this text box.
            txtNumeroMessaggio.Text = _NMsgAbs.ToString();
            // _NMsgAbs is 1-based. All the arrays and DLL calls use _NMsgAbs - 1, so 0 would index
            // -1.
            txtDescrizioneMessaggio.Text = this._ram.Descrizioni.messaggiVocali[this._NMsgAbs - 1].descrizione;
            // The note and TTS text come from the message record, while the description comes from
            // a separate descriptions array at the same index.
            txtNoteMessaggio.Text = this._ram.MessaggiVocali.messaggi[this._NMsgAbs - 1].Note;
            txtTTS.Text = this._ram.MessaggiVocali.messaggi[this._NMsgAbs - 1].TTS;

            // These two calls matter for the fields they fill: MsgSpaceSecReale bounds playback
            // and MsgSpaceSec bounds recording.
            AggiornaLabelDurataReale();
            AggiornaLabelDurata();
            // This overwrites the real-duration label set just above with the playback counter,
            // which is normally 0 on load.
            lblDurataMsgReale.Text = (Convert.ToDouble(ContaPlayout) / 10).ToString("##0.00") + " " + myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 112, true); 
            // Sets the buttons from message_is_void and rewrites one duration label. For a
            // recorded message, this replaces the playback-counter text set just above with the
            // real length again.
            AggiornaComandiRegistratore();
        }
        /// <summary>
        /// Copies back only the description, notes and TTS text. The audio needs no copy, because
        /// the DLL writes straight into buffmsg.
        /// </summary>
        private void FormToStruct()
        {
            this._ram.Descrizioni.messaggiVocali[this._NMsgAbs - 1].descrizione = txtDescrizioneMessaggio.Text;
            this._ram.MessaggiVocali.messaggi[this._NMsgAbs - 1].Note = txtNoteMessaggio.Text;
            this._ram.MessaggiVocali.messaggi[this._NMsgAbs - 1].TTS = txtTTS.Text;
        }

        /// <summary>
        /// The track bars count timer ticks. At a 100 ms interval, one step equals one tenth of a
        /// second, which matches the DLL's duration units.
        /// </summary>
        private void ImpostaContatempoREC(int Min,int Max,int ContaPlay,int TimerInterval)
		{
			// Both bars get the same range, so the two pages show the same progress. The callers
			// always pass a Minimum of 0, which keeps the later resets to Value 0 in range.
			tbMessaggio.Minimum=Min;tbMessaggio.Maximum=Max;
            tbTTS.Minimum = Min; tbTTS.Maximum = Max;
			// Callers always pass 0, so each run counts from the start.
			ContaPlayout=ContaPlay;
			// Callers pass 100 ms, replacing the designer's 1 ms, so one tick is one tenth of a
			// second.
			timerREC.Interval=TimerInterval;
			timerREC.Start();
		}
		private void ImpostaContatempoPLAY(int Min,int Max,int ContaPlay,int TimerInterval)
		{
			// Same set-up as ImpostaContatempoREC, but it starts timerPLAY.
			tbMessaggio.Minimum=Min;tbMessaggio.Maximum=Max;
            tbTTS.Minimum = Min; tbTTS.Maximum = Max;
			ContaPlayout=ContaPlay;
			timerPLAY.Interval=TimerInterval;
			timerPLAY.Start();
		}
		/// <summary>
		/// Both timers stop, because either recording or playback may be running.
		/// </summary>
		private void StopContatempo()
		{ 
			// The counter and both bars go back to 0, so the next run starts from an empty bar.
			ContaPlayout=0;
			tbMessaggio.Value=0; tbMessaggio.Refresh();
            tbTTS.Value = 0; tbTTS.Refresh();
			timerREC.Stop();timerPLAY.Stop();
		}
        #endregion
        #region Gestione registratore/ascolto
        private void btnPlay_Click(object sender, System.EventArgs e)
		{
			// Any exception is swallowed without a message box.
			try
			{
                // message_is_void returns 0 for a message that holds audio. Any other value shows
                // the empty-message text.
                if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(Convert.ToInt16(txtNumeroMessaggio.Text) - 1)) == 0)
                {
                    // Clears brec, so a Stop pressed during playback commits nothing to the
                    // buffer.
                    this.brec = false;
                    // While playing, only Stop and Del stay enabled.
                    GestisciComandiRegistratore("000101");
                    // The bar's maximum is the real length in tenths. Example: 3.70 sec gives 37
                    // ticks of 100 ms.
                    ImpostaContatempoPLAY(0, Convert.ToInt32(this.MsgSpaceSecReale * 10), 0, 100);

                    // Called after the timer has started. If MsgSpaceSecReale is 0, Maximum is 0,
                    // so the first tick takes the else branch of timerPLAY_Tick and stops at once.
                    play_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(Convert.ToUInt16(txtNumeroMessaggio.Text) - 1), _DatiGlobali.path_msg);
                }
                else MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 113, true));
			}
			catch( Exception )
			{
			}

		}
		/// <summary>
		/// Called every 100 ms during playback. Example: a real length of 3.70 sec gives Maximum
		/// 37. On the 37th tick ContaPlayout reaches 37, which meets 3.70 * 10, and playback stops.
		/// </summary>
		private void timerPLAY_Tick(object sender, System.EventArgs e)
		{
			// The else branch covers a bar already at its maximum, such as Maximum 0 for a
			// zero-length message.
			if(tbMessaggio.Value < tbMessaggio.Maximum)
			{
				// The counter advances before the limit check, so the stop happens on the tick
				// that reaches the limit.
				ContaPlayout++;
				tbMessaggio.Value += 1; tbMessaggio.Refresh();
                // tbTTS advances in step, so the other page shows the same progress.
                tbTTS.Value += 1; tbTTS.Refresh();
				// Playback stops once the counter reaches the real length, even if the bar has not
				// reached its maximum.
				if(ContaPlayout >= this.MsgSpaceSecReale*10)
				{   
					ContaPlayout=0;
					tbMessaggio.Value=0;
                    tbTTS.Value = 0;
					timerPLAY.Stop();
					// After playback, all recorder and TTS buttons are enabled, whatever the
					// message state.
					GestisciComandiRegistratore("111111");
                    GestisciComandiTTS("11111");
					stop_message();
				}
			}
			else
			{   
				ContaPlayout=0;
				tbMessaggio.Value=0;
                tbTTS.Value = 0;
				timerPLAY.Stop();
				GestisciComandiRegistratore("111111");
                GestisciComandiTTS("11111");
				stop_message();
			}
            // Runs on every tick, so the label counts up in tenths during playback and drops to
            // 0.00 on the tick that stops it.
            lblDurataMsgReale.Text = (Convert.ToDouble(ContaPlayout) / 10).ToString("##0.00") + " " + myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 112, true); 
		}

		/// <summary>
		/// Handles Stop for both playback and recording. It unlocks the main window, re-enables the
		/// buttons, stops the timers and the audio, and only then commits a recording.
		/// </summary>
		private void btnStop_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Undoes the lock set by btnRec_Click. After playback the call changes nothing,
                // because playback never set the lock.
                AbilitaDisabilitaOperazioniREC(0);
				GestisciComandiRegistratore("111111");
				StopContatempo();
				// The DLL stop comes before put_message_in_buffer, so the commit sees a finished
				// recording.
				stop_message();
                // Only a stop during recording commits the captured audio to the message buffer.
                // Stopping playback commits nothing.
                if (brec)
                {
                    // Pending UI messages are processed before the buffer is updated, so the
                    // stopped controls repaint first.
                    Application.DoEvents();
                    // The index is built with Convert.ToInt16 and widened to int for the call.
                    put_message_in_buffer(_ram.MessaggiVocali.buffmsg, Convert.ToInt16(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
                    // Refreshes MsgSpaceSecReale, so the next Play uses the length just stored.
                    AggiornaLabelDurataReale();
                    this.Cursor = Cursors.Default;
                }
                // Cleared after every Stop, so a second Stop does not commit again.
                brec = false;
			}
			catch( Exception )
			{
			}
		}

		private void btnRew_Click(object sender, System.EventArgs e)
		{
            // Leaves Play, Stop and Del enabled and Rec disabled.
            GestisciComandiRegistratore("001101");
		}

		private void btnFF_Click(object sender, System.EventArgs e)
		{
            // Sets the same button state as btnRew_Click.
            GestisciComandiRegistratore("001101");
		}

		/// <summary>
		/// Starts a recording into this message, bounded by the allotted space shown in
		/// lblDurataMsg.
		/// </summary>
		private void btnRec_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The main window is locked first. The too-short branch, timerREC_Tick or
                // btnStop_Click unlock it again.
                AbilitaDisabilitaOperazioniREC(1);
				// Recording needs at least 0.5 seconds of allotted space.
				if (MsgSpaceSec >= 0.5)
				{
                    // The cursor is an arrow during recording, and the stop paths restore the
                    // default cursor.
                    this.Cursor = Cursors.Arrow;
					// While recording, only Stop is enabled.
					GestisciComandiRegistratore("000100");
					// Tells btnStop_Click that a stop must commit the captured audio.
					this.brec=true;
				
					// The timer caps recording at the allotted space. Example: 12.50 sec gives 125
					// ticks, after which timerREC_Tick stops and commits.
					ImpostaContatempoREC(0,Convert.ToInt32(this.MsgSpaceSec*10),0,100);

					// The recording is assumed to run after this call returns, because the timer
					// tick ends it through stop_message. Any exception is swallowed and the
					// controls stay disabled.
					record_message(_ram.MessaggiVocali.buffmsg, Convert.ToInt16(txtNumeroMessaggio.Text)-1, _DatiGlobali.path_msg); 
				}
                else
                {
                    // When there is not enough space, the lock is released before the message box,
                    // so the main window is usable again.
                    AbilitaDisabilitaOperazioniREC(0);
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 114, true));
                }
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Called every 100 ms while recording. Example: 12.50 sec allotted gives Maximum 125. On
		/// tick 125 ContaPlayout reaches 125, and the take is stopped and committed here without
		/// any Stop click.
		/// </summary>
		private void timerREC_Tick(object sender, System.EventArgs e)
		{
			// With MsgSpaceSec at least 0.5, Maximum is at least 5, so the first branch normally
			// ends the take. The else branch covers a bar that is already full.
			if(tbMessaggio.Value < tbMessaggio.Maximum)
			{
				ContaPlayout++;
				tbMessaggio.Value+=1; tbMessaggio.Refresh();
                tbTTS.Value += 1; tbTTS.Refresh();
				// When the allotted time has elapsed, recording stops and the captured audio is
				// copied into the buffer.
				if(ContaPlayout >= this.MsgSpaceSec*10)
				{
					// The reset order matches timerPLAY_Tick: counter, bars, timer, buttons, then
					// the DLL stop.
					ContaPlayout=0;
					tbMessaggio.Value=0;
                    tbTTS.Value = 0;
					timerREC.Stop();
					GestisciComandiRegistratore("111111");
                    GestisciComandiTTS("11111");
					stop_message();
			
					// Lets queued UI messages run before the commit, as btnStop_Click does.
					Application.DoEvents();
					put_message_in_buffer(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text)-1, _DatiGlobali.path_msg);
					// Updates MsgSpaceSecReale to the new length for the next playback.
					AggiornaLabelDurataReale();

                    this.Cursor = Cursors.Default;
                    // Releases the lock taken in btnRec_Click.
                    AbilitaDisabilitaOperazioniREC(0);
				}
			}
			else
			{
				ContaPlayout=0;
				tbMessaggio.Value=0;
                tbTTS.Value = 0;
				timerREC.Stop();
				GestisciComandiRegistratore("111111");
                GestisciComandiTTS("11111");
				stop_message();
			
				Application.DoEvents();
				put_message_in_buffer(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text)-1, _DatiGlobali.path_msg);
				AggiornaLabelDurataReale();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniREC(0);
			}
            // This runs on every tick, so the label shows elapsed tenths while recording and 0.00
            // after the stop resets the counter.
            lblDurataMsgReale.Text = (Convert.ToDouble(ContaPlayout) / 10).ToString("##0.00") + " sec.";
            // Each tick pushes the text fields back to the structure.
            FormToStruct();
		}
#endregion
		#region TTS

        #region metodi Vecchi
        /// <summary>
        /// This handles the end of SAPI 4 speech. The wav written to tts.wav is converted into the
        /// message buffer, and on failure the UI is still restored.
        /// </summary>
        private void axDirectSS1_AudioStop(int sender, int e)
        {
            try
            {
                // The message index is read from the text box when the event arrives, not when
                // speaking started.
                esegui_speech(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
                Application.DoEvents();
                this.Cursor = Cursors.Default;
                AggiornaLabelDurataReale();
                GestisciComandiTTS("11111");
                // Saves the TTS text with the message once the audio is in the buffer.
                FormToStruct();
                AbilitaDisabilitaOperazioniREC(0);
            }
            catch (Exception)
            {
                // The failure path repeats the clean-up of the success path without the
                // conversion, so the UI is unlocked either way.
                this.Cursor = Cursors.Default;
                AggiornaLabelDurataReale();
                GestisciComandiTTS("11111");
                FormToStruct();
                AbilitaDisabilitaOperazioniREC(0);
            }
        }

        private void btnStopTTS_Click(object sender, System.EventArgs e)
        {
            // Stops only the timers and DLL playback. Nothing is committed, and all TTS buttons
            // are enabled again.
            try
            {
                GestisciComandiTTS("11111");
                StopContatempo();
                stop_message();
            }
            catch (Exception)
            {
            }
        }

        private void btnPlayTTS_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the same check and timing as btnPlay_Click, but it sets only the TTS
                // buttons and has its own empty-message text.
                if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(Convert.ToUInt16(txtNumeroMessaggio.Text) - 1)) == 0)
                {
                    // While playing, only Stop stays enabled on the TTS page.
                    GestisciComandiTTS("00101");
                    ImpostaContatempoPLAY(0, Convert.ToInt32(this.MsgSpaceSecReale * 10), 0, 100);
                    // This is the same DLL playback as btnPlay_Click, ended by btnStopTTS_Click or
                    // timerPLAY_Tick.
                    play_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(Convert.ToUInt16(txtNumeroMessaggio.Text) - 1), _DatiGlobali.path_msg);
                }
                else MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 115, true));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// For SAPI 4 (sapi 1), engines are 1-based and 1 is the fallback. For SAPI 5 (sapi 2),
        /// voices are 0-based and 0 is the fallback, including when SpeechLib throws. Any other
        /// sapi value returns 0.
        /// </summary>
        private Int32 getIndexVoice(string sVoice, int sapi)
        {
            SpeechLib.ISpeechObjectToken oToken;
            // ret stays 0 for any sapi value other than 1 or 2.
            Int32 ret = 0;
            switch (sapi)
            {
                // SAPI 4 engines are numbered from 1 to CountEngines, so the loop bound is
                // inclusive.
                case 1:
                    //sapi4
                    for (Int32 z = 1; z <= axDirectSS1.CountEngines; z++)
                    {
                        // The match is on the exact engine mode name, and the first match wins.
                        if (axDirectSS1.ModeName(z) == sVoice)
                            return z;
                    }
                    ret = 1;
                    break;
                case 2:
                    //sapi5
                    try
                    {
                        // A new SpVoice is created only to list the installed voices. The list is
                        // fetched again on every loop step and for each Item call.
                        SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
                        for (Int32 z = 0; z < voice.GetVoices("", "").Count; z++)
                        {
                            // Item returns the token as an object, so it is cast to
                            // ISpeechObjectToken to read its description.
                            oToken = (ISpeechObjectToken)voice.GetVoices("", "").Item(z);
                            // The match is on the voice description, and the first match wins.
                            if (oToken.GetDescription(0) == sVoice)
                                return z;
                        }
                        ret = 0;
                        voice = null;
                    }
                    catch
                    {
                        // Any COM failure while listing voices gives index 0.
                        ret = 0;
                    }

                    break;
            }
            return ret;
        }

        private void EseguiSpeakSuFileAppoggio4()
        {
            // Resolved before the engine check. With no engines, the loop in getIndexVoice does
            // not run and it returns 1, which is then not used.
            Int32 iVoice = getIndexVoice(_DatiGlobali.selected_voice_tts, 1);
            // With no SAPI 4 engines installed, the UI is restored and an error is shown instead
            // of speaking.
            if (axDirectSS1.CountEngines > 0)
            {
                try
                {
                    // tts.wav in path_msg is the same file that EseguiSpeakSuFileAppoggio51 and
                    // btnLoad_Click write, and the one esegui_speech reads.
                    axDirectSS1.FileName = _DatiGlobali.path_msg + "\\tts.wav";
                    // An index beyond the engine count falls back to engine 1.
                    if (axDirectSS1.CountEngines >= iVoice)
                        axDirectSS1.Select(iVoice); //Sintonizza le variabili sull'Engine scelto
                    else
                        axDirectSS1.Select(1);
                    // Speak writes to FileName. The conversion into the buffer happens in
                    // axDirectSS1_AudioStop, not here.
                    axDirectSS1.Speak(this.txtTTS.Text);
                }
                catch (Exception)
                {
                    // A failure here unlocks the UI and re-enables the TTS buttons, with no
                    // message box.
                    AbilitaDisabilitaOperazioniREC(0);
                    this.Cursor = Cursors.Default;
                    GestisciComandiTTS("11111");
                }
            }
            else
            {
                // With no engines, the UI is restored and entry 116 is shown.
                AbilitaDisabilitaOperazioniREC(0);
                this.Cursor = Cursors.Default;
                GestisciComandiTTS("11111");
                MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 116, true));
            }
        }

        /// <summary>
        /// On the SAPI 5 path, the text is spoken into tts.wav, converted into the message and the
        /// UI restored, all before returning, because Speak with SVSFDefault is synchronous.
        /// </summary>
        private void EseguiSpeakSuFileAppoggio51()
        {
            try
            {
                // getIndexVoice handles its own COM errors. A failure to create SpVoice below
                // falls to the outer catch.
                Int32 iVoice = getIndexVoice(_DatiGlobali.selected_voice_tts, 2);
                //****************************************************//
                //*** Scrive il TTS in ogni caso su di un file wav   **//
                //****************************************************//
                SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
                SpeechLib.SpFileStream stream = null;
                // With no voices installed, the UI is restored and entry 116 is shown.
                if (voice.GetVoices("", "").Count > 0)
                {
                    try
                    {
                        //***Scrittura file***//
                        stream = new SpeechLib.SpFileStream();
                        // The wav is written as 48 kHz, 16-bit mono before esegui_speech converts
                        // it.
                        stream.Format.Type = SpeechAudioFormatType.SAFT48kHz16BitMono;
                        // Creates or overwrites tts.wav in the message folder.
                        stream.Open(_DatiGlobali.path_msg + "\\tts.wav", SpeechStreamFileMode.SSFMCreateForWrite, false);
                        // Output goes to the file instead of the speakers, so this must be set
                        // before Speak.
                        voice.AudioOutputStream = stream;
                        // Because iVoice is 0-based, iVoice equal to Count passes this check but
                        // is out of range for Item. The outer catch handles that.
                        if (voice.GetVoices("", "").Count >= iVoice)
                            voice.Voice = voice.GetVoices("", "").Item(iVoice); //Sintonizza le variabili sull'Engine scelto
                        else
                			voice.Voice = voice.GetVoices("", "").Item(0);
                        // SVSFDefault speaks synchronously, so the whole text is in the file when
                        // this returns.
                        voice.Speak(this.txtTTS.Text, SpeechVoiceSpeakFlags.SVSFDefault);
                        // The stream is closed before esegui_speech reads tts.wav from disk.
                        stream.Close();
                        // Reads the closed tts.wav and replaces this message's audio in buffmsg.
                        esegui_speech(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
                        Application.DoEvents();
                        this.Cursor = Cursors.Default;
                        AggiornaLabelDurataReale();
                        // All four TTS buttons are re-enabled after synthesis.
                        GestisciComandiTTS("11111");
                        FormToStruct();
                        AbilitaDisabilitaOperazioniREC(0);
                    }
                    catch (Exception)
                    {
                        // If the SpFileStream constructor itself threw, stream is null here and
                        // this throws into the outer catch.
                        stream.Close();
                        this.Cursor = Cursors.Default;
                        AggiornaLabelDurataReale();
                        GestisciComandiTTS("11111");
                        FormToStruct();
                        AbilitaDisabilitaOperazioniREC(0);
                    }
                }
                else
                {
                    AbilitaDisabilitaOperazioniREC(0);
                    this.Cursor = Cursors.Default;
                    GestisciComandiTTS("11111");
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 116, true));
                }
                voice = null;
            }
            catch
            {
                // This is the last-resort clean-up, including for failures raised inside the inner
                // catch.
                this.Cursor = Cursors.Default;
                AggiornaLabelDurataReale();
                GestisciComandiTTS("11111");
                FormToStruct();
                AbilitaDisabilitaOperazioniREC(0);
            }
        }
        #endregion

        private void btnRecTTS_Click(object sender, System.EventArgs e)
        {

            try
            {
                // While synthesising, only Stop stays enabled on the TTS page.
                GestisciComandiTTS("00101");
                // Locks the main window. The SAPI 5 path unlocks before returning, and the SAPI 4
                // path unlocks in axDirectSS1_AudioStop or in its own catch.
                AbilitaDisabilitaOperazioniREC(1);
                // Blank or whitespace-only text never starts synthesis.
                if (txtTTS.Text.Trim() != "")
                {
                    // The wait cursor stays until one of those paths resets it.
                    this.Cursor = Cursors.WaitCursor;
                    // Any sapi value other than 2 uses the SAPI 4 path.
                    switch(_DatiGlobali.selected_voice_sapi)
                    {
                        case 1:
                            EseguiSpeakSuFileAppoggio4();
                            break;
                        case 2:
                            EseguiSpeakSuFileAppoggio51();
                            break;
                        default:
                            EseguiSpeakSuFileAppoggio4();
                            break;
                    }
                }
                else
                {
                    // For blank text, the lock is released and entry 113 is shown, the same text
                    // btnPlay_Click uses for an empty message.
                    AbilitaDisabilitaOperazioniREC(0);
                    GestisciComandiTTS("11111");
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 113, true));
                }
            }
            catch (Exception)
            {
                // Any exception from the dispatch restores the UI and shows entry 116, the same
                // text shown when no voice is installed.
                this.Cursor = Cursors.Default;
                GestisciComandiTTS("11111");
                MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 116, true));
                AbilitaDisabilitaOperazioniREC(0);
            }
        }
		#endregion

		#region Metodi Comuni
        /// <summary>
        /// Writes this message to the device. The order is: build Comm, lock the whole main window,
        /// check the firmware, show the two-step bar, write, hide the bar, unlock, reset the bus.
        /// </summary>
        private void ToCom()
        {
            bool result;
            // A new Comm is built on every call from the current structures and client record.
            Comm mycomm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            this.Cursor = Cursors.WaitCursor;
            // Uses the full lock, which disables the main window's whole tab control rather than
            // only its first tab.
            AbilitaDisabilitaOperazioni(1);
            try
            {
                //Testare la Revisione periferica e instanziare oggetto corretto!
                if (!mycomm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, this._ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // If the firmware check fails, the window is unlocked and the method returns
                    // without writing.
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                // The bar becomes visible only after the firmware check passes.
                toolStripProgressBar1.Visible = true;
                // This is a two-step bar: 1 while the transfer runs and 2 when it ends.
                // ScriviMessaggi gets the bar by ref and may update it.
                toolStripProgressBar1.Minimum = 0; toolStripProgressBar1.Maximum = 2; toolStripProgressBar1.Value = 1;
                // The write covers only the current message, 0-based.
                result = mycomm.ScriviMessaggi(ref _ram, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, ref toolStripProgressBar1);
                // Set to 2 whatever ScriviMessaggi returned.
                toolStripProgressBar1.Value = 2;
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // The bus is reset only after a transfer without exceptions. The write result is
                // not checked.
                mycomm.ResetBus();
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reads this message from the device into _ram. A snapshot of the buffer is kept to
        /// restore if the read reports failure.
        /// </summary>
        private void FromCom()
        {
            bool result;
            Comm mycomm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                this.Cursor = Cursors.WaitCursor;
                // m_messaggio is a snapshot of the whole message buffer. It is restored if the
                // read from the panel fails, so a partial transfer does not leave a half-written
                // message.
                byte[] m_messaggio = new byte[general.SIZE_DATA_FLASH];
                this._ram.MessaggiVocali.buffmsg.CopyTo(m_messaggio, 0);
                //Testare la Revisione periferica e instanziare oggetto corretto!
                if (!mycomm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, this._ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                // The snapshot is taken again after the firmware check, because
                // LeggiRevisioneFirmware receives _ram through the Comm object and may have
                // changed buffmsg.
                this._ram.MessaggiVocali.buffmsg.CopyTo(m_messaggio, 0);
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Minimum = 0; toolStripProgressBar1.Maximum = 2; toolStripProgressBar1.Value = 1;
                // Reads only the current message, 0-based, into _ram, with the bar passed by ref.
                result = mycomm.LeggiMessaggi(ref _ram, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, ref toolStripProgressBar1);
                toolStripProgressBar1.Value = 2;
                // The read reports failure only through result. Exceptions skip this restore and
                // fall to the catch below.
                if (!result) m_messaggio.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Op 0 re-enables the toolbar and the main window's section tree and tabs, and Op 1
        /// disables them. Other values do nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op 1 is used before a device transfer and Op 0 after it, on every exit path of ToCom
            // and FromCom.
            switch (Op)
            {
                case 0:
                    this.toolStrip1.Enabled = true;
                    // With _myForm null, only this window's toolbar is toggled.
                    if (_myForm != null)
                    {
                        this._myForm.utSezioni.Enabled = true;
                        this._myForm.tabControl1.Enabled = true;
                    }
                    break;
                case 1:
                    this.toolStrip1.Enabled = false;
                    if (_myForm != null)
                    {
                        this._myForm.utSezioni.Enabled = false;
                        this._myForm.tabControl1.Enabled = false;
                    }
                    break;
                default:
                    break;
            }
        }
		/// <summary>
		/// This is like AbilitaDisabilitaOperazioni, but on the main window it locks only its first
		/// tab, so the rest stays usable during recording or synthesis.
		/// </summary>
		private void AbilitaDisabilitaOperazioniREC(byte Op)
		{
			// Used around recording, synthesis and wav conversion. There is no default case, so
			// other values do nothing.
			switch(Op)
			{
				case 0:
					this.toolStrip1.Enabled=true;
					if(_myForm!=null)
					{
						this._myForm.utSezioni.Enabled=true;
						this._myForm.tabControl1.Tabs[0].Enabled = true;
					}
					break;
				case 1:
					this.toolStrip1.Enabled = false;
					if(_myForm!=null)
					{
						this._myForm.utSezioni.Enabled=false;
						this._myForm.tabControl1.Tabs[0].Enabled = false;
					}
					break;
			}
		}
		#endregion
		#region Gestione pannello Comandi
		/// <summary>
		/// Reads from the device, then redraws every field from the updated structure.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// The form is refreshed from the structure even after a failed read, so it shows the
			// restored snapshot.
			FromCom();
			StructToForm();
		}

		/// <summary>
		/// Writes to the device only when this message has allotted space.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
            //Controllo prima di tutto se il messaggio è vuoto, in questo caso non fare niente. 
            int NLetture = get_message_space(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text)-1);
            // The DLL returns 65535 for a message with no allotted space, and it is treated as 0
            // seconds.
            if (NLetture == 65535) NLetture = 0;
            // Example: 37 tenths gives 3.7, which is not 0, so the write goes ahead. 0 or 65535
            // gives 0, and nothing happens.
            double MsgSpaceSec_ = Convert.ToDouble(NLetture) / 10;
            // An empty message, with zero space or the 65535 marker, is never written to the
            // panel.
            if (MsgSpaceSec_!=0)
            {
                // Copies the typed text into the structure before ToCom sends it.
                FormToStruct();
                ToCom();
            }
		}
		#endregion
        /// <summary>
        /// Shown only for category 6. After an OK the message is cleared. In either case the
        /// durations and buttons are reloaded and the text fields saved.
        /// </summary>
        private void btnDEL_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves the message intact, but the labels and buttons are still refreshed.
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 117, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                clean_selected_messages(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(_NMsgAbs - 1));
            // Refreshes MsgSpaceSec and the allotted-space labels from the DLL after the delete.
            AggiornaLabelDurata();
            // Sets the buttons for the message as it now stands, cleared or unchanged.
            AggiornaComandiRegistratore();
            FormToStruct();
        }
        /// <summary>
        /// The chosen voice and SAPI version live in _DatiGlobali, and btnRecTTS_Click reads them
        /// the next time it runs.
        /// </summary>
        private void btnSettingsTTS_Click(object sender, System.EventArgs e)
        {
            Centrale5.TTSSettings i = new Centrale5.TTSSettings(_DatiGlobali, _Cliente);
            // ShowDialog blocks until the dialog closes, so the refresh below runs after the
            // settings are set.
            i.ShowDialog();
            // The voice settings may change, so only the button states are refreshed. The duration
            // labels stay as they are.
            AggiornaComandiRegistratoreNoLabel();
        }

        /// <summary>
        /// Switching pages reloads the buttons and one duration label, because both pages share the
        /// message state.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            AggiornaComandiRegistratore();
        }
        /// <summary>
        /// Uses the same confirmation and clear as btnDEL_Click, followed only by the button and
        /// label refresh.
        /// </summary>
        private void btnDELTTS_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 117, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                clean_selected_messages(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(_NMsgAbs - 1));
            AggiornaComandiRegistratore();
        }
        #region Load wave e default
        /// <summary>
        /// Loads a wav chosen by the user as this message's audio, by copying it over tts.wav and
        /// converting it the same way as synthesised speech.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                string NomeFile = "";
                // path_data is assumed to end with a separator, because the subfolder is appended
                // without one.
                openFileDialog1.InitialDirectory = this._DatiGlobali.path_data + "librerie\\wav\\";
                openFileDialog1.FileName = "";
                openFileDialog1.ShowDialog();
                NomeFile = openFileDialog1.FileName;
                // Splitting on every dot leaves the extension as the last part. Example: "a.b.WAV"
                // gives three parts, and the check below sees "wav".
                string[] v = NomeFile.Split('.');
                // A name without a dot, including the empty name after a cancelled dialog, returns
                // without change.
                if (v.Length < 2) return; //L'estensione non c'è
                // The comparison ignores case, because of ToLower.
                if (v[v.Length - 1].ToLower() == "wav")
                {
                    //Il file è .wav
                    this.Cursor = Cursors.WaitCursor;
                    // The chosen wav replaces tts.wav, the same file the TTS path writes. The
                    // Normal attribute clears read-only so the next overwrite succeeds.
                    File.Copy(NomeFile, this._DatiGlobali.path_msg+"\\tts.wav", true);
                    File.SetAttributes(this._DatiGlobali.path_msg +"\\tts.wav", FileAttributes.Normal);
                    //ESECUZIONE SPEECH
                    esegui_speech(this._ram.MessaggiVocali.buffmsg, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, this._DatiGlobali.path_msg);
                    Application.DoEvents();
                    AggiornaLabelDurataReale();
                    // After a load, every recorder and TTS button is enabled.
                    GestisciComandiRegistratore("111111");
                    GestisciComandiTTS("11111");
                    this.Cursor = Cursors.Default;
                    // Saves the text fields, as the other paths that change audio do.
                    FormToStruct();
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 118, true));
            }
            catch
            {
                // Any failure in copying or converting only resets the cursor, with no message
                // box.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores this message from the factory image that matches the current language and
        /// firmware. The whole image is read into Buff, but only this message's header bytes, the
        /// audio range they point to and TipoCodifica are copied into the live structures.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            //Rileggo i default
            byte[] Buff = new byte[SIZE_DATA_FLASH];
            // Buff is sized by the local SIZE_DATA_FLASH, so every index used below must fall
            // inside that length, or the catch ends the restore.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string File_ = "";
                // The language name is upper-cased first, so "Italiano" and "ITALIANO" both match.
                switch (_DatiGlobali.LinguaCorrente.ToUpper())
                {
                    case "DEUTSCH":
                        // Only firmware starting with "1.0" or "2.0" selects a file. Any other
                        // prefix leaves File_ empty, and the Exists check then tests path_msg
                        // itself. Substring(0, 3) throws on firmware shorter than 3 characters,
                        // and the outer catch handles it.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            // Firmware 1.0 and 2.0 share the same file for each language.
                            case "1.0":
                                File_ = "\\messaggi_SLP_DE.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_DE.dat";
                                break;
                        }
                        break;
                    case "ITALIANO":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_IT.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_IT.dat";
                                break;
                        }
                        break;
                    case "ENGLISH":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_EN.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_EN.dat";
                                break;
                        }
                        break;
                    case "ESPANOL":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_ESP.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_ESP.dat";
                                break;
                        }
                        break;
                    case "PORTUGUES":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_POR.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_POR.dat";
                                break;
                        }
                        break;
                    case "NEDERLANDS":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_OLA.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_OLA.dat";
                                break;
                        }
                        break;
                    case "FRANCAIS":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_FR.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_FR.dat";
                                break;
                        }
                        break;
                    case "HRVATSKI":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_CRO.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_CRO.dat";
                                break;
                        }
                        break;
                    // An unrecognised language falls back to the Italian image.
                    default:
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                File_ = "\\messaggi_SLP_IT.dat";
                                break;
                            case "2.0":
                                File_ = "\\messaggi_SLP_IT.dat";
                                break;
                        }
                        break;
                }
                // If no file name was chosen, or the file is absent, nothing changes and only the
                // cursor is reset.
                if (File.Exists(_DatiGlobali.path_msg + File_))  
                {
                    // The image is opened read-only, and the loop reads it one byte at a time.
                    FileStream fs = new FileStream(_DatiGlobali.path_msg + File_, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				    if (fs != null)
				    {						
					    // Every byte of the flash image is read. ReadByte returns -1 at end of
					    // file, Convert.ToByte throws on it, and the inner catch skips that byte,
					    // so a short file leaves the rest of Buff at zero.
					    for (int i = 0; i < SIZE_DATA_FLASH; i++)
					    {
						    try 
						    {
							    Buff[i] = Convert.ToByte(fs.ReadByte());
						    }
						    catch
						    {
							    // A failed byte only resets the cursor, and the loop goes on
							    // through every remaining index.
							    this.Cursor = Cursors.Default;
						    }
					    }
					    fs.Close();
				    }

                    // Restoring a default copies the ten header bytes of this one message from the
                    // factory image. Every other message in buffmsg stays as it is.
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS];
                    // This line and its neighbours copy offsets 0 to 9 of the header. Message n's
                    // header starts at (n - 1) * SIZE_DATAMESS, so message 3's header starts at 2
                    // * SIZE_DATAMESS.
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 1] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 1];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 2] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 2];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 3] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 3];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 4] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 4];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 5] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 5];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 6] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 6];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 7] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 7];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 8] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 8];
                    this._ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 9] = Buff[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 9];
                    // Offsets 0..3 of the message's header are read as a little-endian 32-bit
                    // value and used as the start index of its audio data. Example: bytes 00 10 02
                    // 00 give 0x00 + 0x10*256 + 0x02*65536 = 135168.
                    int DataTx = _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 3] * 16777216;
                    // Offsets 4..7 are read the same way and used as the exclusive end index, so
                    // the copy below covers DataTx up to DataRx - 1. If DataRx <= DataTx, no audio
                    // bytes are copied.
                    int DataRx = _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 7] * 16777216;
                    // The audio range comes from the header just restored, so it is taken from the
                    // factory layout, not from the current one.
                    for (int i = DataTx; i < DataRx; i++) _ram.MessaggiVocali.buffmsg[i] = Buff[i];
                    // Offsets 8..9 form a 16-bit value, but Convert.ToByte throws if it is above
                    // 255. The outer catch then leaves the header and audio restored with
                    // TipoCodifica unchanged.
                    _ram.MessaggiVocali.messaggi[_NMsgAbs - 1].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 8] + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * general.SIZE_DATAMESS + 9] * 256);
                    // The buttons are set as for a recorded message, without asking
                    // message_is_void.
                    GestisciComandiRegistratore("111011");
                    GestisciComandiTTS("11011");
                    // Refreshes MsgSpaceSecReale, so Play uses the restored length.
                    AggiornaLabelDurataReale();
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                // Every failure of the restore ends here with only the cursor reset. Bytes already
                // copied into buffmsg stay copied.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Shows entry 119 as a tooltip under the centre of the button for 1000 ms. The hover
        /// handlers below differ only in the entry and the button.
        /// </summary>
        private void btnDefault_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 119, true), this.btnDefault, this.btnDefault.Width / 2, this.btnDefault.Height, 1000);
        }

        private void btnLoad_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 120, true), this.btnLoad, this.btnLoad.Width / 2, this.btnLoad.Height, 1000);
        }

        private void btnPlay_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 121, true), this.btnPlay, this.btnPlay.Width / 2, this.btnPlay.Height, 1000);
        }

        private void btnStop_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 122, true), this.btnStop, this.btnStop.Width / 2, this.btnStop.Height, 1000);
        }

        private void btnRec_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 123, true), this.btnRec, this.btnRec.Width / 2, this.btnRec.Height, 1000);
        }

        private void btnDEL_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 124, true), this.btnDEL, this.btnDEL.Width / 2, this.btnDEL.Height, 1000);
        }

        private void btnSettingsTTS_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 125, true), this.btnSettingsTTS, this.btnSettingsTTS.Width / 2, this.btnSettingsTTS.Height, 1000);
        }

        private void btnPlayTTS_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 126, true), this.btnPlayTTS, this.btnPlayTTS.Width / 2, this.btnPlayTTS.Height, 1000);
        }

        private void btnStopTTS_MouseHover(object sender, EventArgs e)
        {
            // Reuses entry 122, the same text as btnStop_MouseHover.
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 122, true), this.btnStopTTS, this.btnStopTTS.Width / 2, this.btnStopTTS.Height, 1000);
        }

        private void btnRecTTS_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(myLib.StringheFunct.CercaStringa(21020, _DatiGlobali.StringheGlobali, 127, true), this.btnRecTTS, this.btnRecTTS.Width / 2, this.btnRecTTS.Height, 1000);
        }

        /// <summary>
        /// components owns the timers, the image list and the tooltip, which are created with it.
        /// The remaining controls are released by the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires every event. The timers start at 1 ms but are always
        /// restarted at 100 ms, both track bars are disabled so only the timers move them, and
        /// btnDEL and btnDefault share one location on the first page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelroVel_Messaggi));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerREC = new System.Windows.Forms.Timer(this.components);
            this.timerPLAY = new System.Windows.Forms.Timer(this.components);
            // the SAPI 4 speech control, which tells when its audio file is written: the message is made from it then
            this.axDirectSS1 = new ACTIVEVOICEPROJECTLib.DirectSS();
            this.axDirectSS1.AudioStop += new ACTIVEVOICEPROJECTLib._DirectSSEvents_AudioStopEventHandler(this.axDirectSS1_AudioStop);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNoteMessaggio = new System.Windows.Forms.TextBox();
            this.txtDescrizioneMessaggio = new System.Windows.Forms.TextBox();
            this.txtNumeroMessaggio = new System.Windows.Forms.TextBox();
            this.txtCategoriaMessaggio = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblDescMsg = new System.Windows.Forms.Label();
            this.lblNMsg = new System.Windows.Forms.Label();
            this.lblCatMsg = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lblDurataMsgRealeDesc = new System.Windows.Forms.Label();
            this.lblDurataMsgDesc = new System.Windows.Forms.Label();
            this.btnDEL = new System.Windows.Forms.Button();
            this.lblDurataMsgReale = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDurataMsg = new System.Windows.Forms.Label();
            this.tbMessaggio = new System.Windows.Forms.TrackBar();
            this.btnRec = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblDurataMsgTTSDesc = new System.Windows.Forms.Label();
            this.txtTTS = new System.Windows.Forms.TextBox();
            this.tbTTS = new System.Windows.Forms.TrackBar();
            this.lblDurataMsgTTS = new System.Windows.Forms.Label();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.btnSettingsTTS = new System.Windows.Forms.Button();
            this.btnRecTTS = new System.Windows.Forms.Button();
            this.btnStopTTS = new System.Windows.Forms.Button();
            this.btnPlayTTS = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessaggio)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTTS)).BeginInit();
            this.progressPanel.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "LL1.bmp");
            this.imageList1.Images.SetKeyName(1, "LL0.bmp");
            this.imageList1.Images.SetKeyName(2, "RR1.bmp");
            this.imageList1.Images.SetKeyName(3, "RR0.bmp");
            this.imageList1.Images.SetKeyName(4, "R1.bmp");
            this.imageList1.Images.SetKeyName(5, "R0.bmp");
            this.imageList1.Images.SetKeyName(6, "RC1.bmp");
            this.imageList1.Images.SetKeyName(7, "RC0.bmp");
            this.imageList1.Images.SetKeyName(8, "ST1.bmp");
            this.imageList1.Images.SetKeyName(9, "ST0.bmp");
            this.imageList1.Images.SetKeyName(10, "Settings.bmp");
            this.imageList1.Images.SetKeyName(11, "DeleteMSG.png");
            this.imageList1.Images.SetKeyName(12, "OpenFile.bmp");
            this.imageList1.Images.SetKeyName(13, "Undo.bmp");
            // 
            // timerREC
            // 
            this.timerREC.Interval = 1;
            this.timerREC.Tick += new System.EventHandler(this.timerREC_Tick);
            // 
            // timerPLAY
            // 
            this.timerPLAY.Interval = 1;
            this.timerPLAY.Tick += new System.EventHandler(this.timerPLAY_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(510, 25);
            this.toolStrip1.TabIndex = 51;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtNoteMessaggio);
            this.ultraGroupBox1.Controls.Add(this.txtDescrizioneMessaggio);
            this.ultraGroupBox1.Controls.Add(this.txtNumeroMessaggio);
            this.ultraGroupBox1.Controls.Add(this.txtCategoriaMessaggio);
            this.ultraGroupBox1.Controls.Add(this.lblNote);
            this.ultraGroupBox1.Controls.Add(this.lblDescMsg);
            this.ultraGroupBox1.Controls.Add(this.lblNMsg);
            this.ultraGroupBox1.Controls.Add(this.lblCatMsg);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(502, 152);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 54;
            // 
            // txtNoteMessaggio
            // 
            this.txtNoteMessaggio.Location = new System.Drawing.Point(139, 90);
            this.txtNoteMessaggio.Multiline = true;
            this.txtNoteMessaggio.Name = "txtNoteMessaggio";
            this.txtNoteMessaggio.Size = new System.Drawing.Size(351, 56);
            this.txtNoteMessaggio.TabIndex = 28;
            // 
            // txtDescrizioneMessaggio
            // 
            this.txtDescrizioneMessaggio.Location = new System.Drawing.Point(266, 50);
            this.txtDescrizioneMessaggio.Name = "txtDescrizioneMessaggio";
            this.txtDescrizioneMessaggio.Size = new System.Drawing.Size(224, 20);
            this.txtDescrizioneMessaggio.TabIndex = 27;
            // 
            // txtNumeroMessaggio
            // 
            this.txtNumeroMessaggio.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroMessaggio.Location = new System.Drawing.Point(139, 50);
            this.txtNumeroMessaggio.Name = "txtNumeroMessaggio";
            this.txtNumeroMessaggio.ReadOnly = true;
            this.txtNumeroMessaggio.Size = new System.Drawing.Size(41, 20);
            this.txtNumeroMessaggio.TabIndex = 26;
            // 
            // txtCategoriaMessaggio
            // 
            this.txtCategoriaMessaggio.BackColor = System.Drawing.SystemColors.Window;
            this.txtCategoriaMessaggio.Location = new System.Drawing.Point(139, 14);
            this.txtCategoriaMessaggio.Name = "txtCategoriaMessaggio";
            this.txtCategoriaMessaggio.ReadOnly = true;
            this.txtCategoriaMessaggio.Size = new System.Drawing.Size(351, 20);
            this.txtCategoriaMessaggio.TabIndex = 25;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(12, 93);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(127, 16);
            this.lblNote.TabIndex = 24;
            this.lblNote.Text = "_Note";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescMsg
            // 
            this.lblDescMsg.Location = new System.Drawing.Point(184, 50);
            this.lblDescMsg.Name = "lblDescMsg";
            this.lblDescMsg.Size = new System.Drawing.Size(76, 19);
            this.lblDescMsg.TabIndex = 22;
            this.lblDescMsg.Text = "_Descrizione";
            this.lblDescMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNMsg
            // 
            this.lblNMsg.Location = new System.Drawing.Point(12, 49);
            this.lblNMsg.Name = "lblNMsg";
            this.lblNMsg.Size = new System.Drawing.Size(127, 20);
            this.lblNMsg.TabIndex = 20;
            this.lblNMsg.Text = "_Numero messaggio";
            this.lblNMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCatMsg
            // 
            this.lblCatMsg.Location = new System.Drawing.Point(12, 15);
            this.lblCatMsg.Name = "lblCatMsg";
            this.lblCatMsg.Size = new System.Drawing.Size(127, 17);
            this.lblCatMsg.TabIndex = 18;
            this.lblCatMsg.Text = "_Categoria messaggio";
            this.lblCatMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 175);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(502, 230);
            this.tabControl1.TabIndex = 60;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage1.Controls.Add(this.btnDefault);
            this.tabPage1.Controls.Add(this.btnLoad);
            this.tabPage1.Controls.Add(this.lblDurataMsgRealeDesc);
            this.tabPage1.Controls.Add(this.lblDurataMsgDesc);
            this.tabPage1.Controls.Add(this.btnDEL);
            this.tabPage1.Controls.Add(this.lblDurataMsgReale);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.lblDurataMsg);
            this.tabPage1.Controls.Add(this.tbMessaggio);
            this.tabPage1.Controls.Add(this.btnRec);
            this.tabPage1.Controls.Add(this.btnStop);
            this.tabPage1.Controls.Add(this.btnPlay);
            this.tabPage1.ImageIndex = 3;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(494, 204);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "_Registratore";
            // 
            // btnDefault
            // 
            this.btnDefault.ImageKey = "Undo.bmp";
            this.btnDefault.ImageList = this.imageList1;
            this.btnDefault.Location = new System.Drawing.Point(5, 111);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(44, 27);
            this.btnDefault.TabIndex = 80;
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            this.btnDefault.MouseHover += new System.EventHandler(this.btnDefault_MouseHover);
            // 
            // btnLoad
            // 
            this.btnLoad.ImageKey = "OpenFile.bmp";
            this.btnLoad.ImageList = this.imageList1;
            this.btnLoad.Location = new System.Drawing.Point(55, 111);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(44, 27);
            this.btnLoad.TabIndex = 79;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnLoad.MouseHover += new System.EventHandler(this.btnLoad_MouseHover);
            // 
            // lblDurataMsgRealeDesc
            // 
            this.lblDurataMsgRealeDesc.Location = new System.Drawing.Point(262, 92);
            this.lblDurataMsgRealeDesc.Name = "lblDurataMsgRealeDesc";
            this.lblDurataMsgRealeDesc.Size = new System.Drawing.Size(147, 13);
            this.lblDurataMsgRealeDesc.TabIndex = 78;
            this.lblDurataMsgRealeDesc.Text = "_Durata reale del messaggio:";
            // 
            // lblDurataMsgDesc
            // 
            this.lblDurataMsgDesc.Location = new System.Drawing.Point(262, 33);
            this.lblDurataMsgDesc.Name = "lblDurataMsgDesc";
            this.lblDurataMsgDesc.Size = new System.Drawing.Size(158, 13);
            this.lblDurataMsgDesc.TabIndex = 77;
            this.lblDurataMsgDesc.Text = "_Secondi a disposizione";
            // 
            // btnDEL
            // 
            this.btnDEL.ImageKey = "DeleteMSG.png";
            this.btnDEL.ImageList = this.imageList1;
            this.btnDEL.Location = new System.Drawing.Point(5, 111);
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Size = new System.Drawing.Size(44, 27);
            this.btnDEL.TabIndex = 76;
            this.btnDEL.UseVisualStyleBackColor = true;
            this.btnDEL.Visible = false;
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            this.btnDEL.MouseHover += new System.EventHandler(this.btnDEL_MouseHover);
            // 
            // lblDurataMsgReale
            // 
            this.lblDurataMsgReale.AutoSize = true;
            this.lblDurataMsgReale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataMsgReale.Location = new System.Drawing.Point(426, 92);
            this.lblDurataMsgReale.Name = "lblDurataMsgReale";
            this.lblDurataMsgReale.Size = new System.Drawing.Size(41, 13);
            this.lblDurataMsgReale.TabIndex = 71;
            this.lblDurataMsgReale.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(7, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 45);
            this.pictureBox1.TabIndex = 63;
            this.pictureBox1.TabStop = false;
            // 
            // lblDurataMsg
            // 
            this.lblDurataMsg.AutoSize = true;
            this.lblDurataMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataMsg.Location = new System.Drawing.Point(426, 33);
            this.lblDurataMsg.Name = "lblDurataMsg";
            this.lblDurataMsg.Size = new System.Drawing.Size(41, 13);
            this.lblDurataMsg.TabIndex = 65;
            this.lblDurataMsg.Text = "label1";
            // 
            // tbMessaggio
            // 
            this.tbMessaggio.Enabled = false;
            this.tbMessaggio.LargeChange = 10;
            this.tbMessaggio.Location = new System.Drawing.Point(7, 33);
            this.tbMessaggio.Name = "tbMessaggio";
            this.tbMessaggio.Size = new System.Drawing.Size(249, 45);
            this.tbMessaggio.TabIndex = 64;
            this.tbMessaggio.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // btnRec
            // 
            this.btnRec.ImageKey = "RC1.bmp";
            this.btnRec.ImageList = this.imageList1;
            this.btnRec.Location = new System.Drawing.Point(205, 111);
            this.btnRec.Name = "btnRec";
            this.btnRec.Size = new System.Drawing.Size(49, 27);
            this.btnRec.TabIndex = 62;
            this.btnRec.UseVisualStyleBackColor = true;
            this.btnRec.Click += new System.EventHandler(this.btnRec_Click);
            this.btnRec.MouseHover += new System.EventHandler(this.btnRec_MouseHover);
            // 
            // btnStop
            // 
            this.btnStop.ImageKey = "ST1.bmp";
            this.btnStop.ImageList = this.imageList1;
            this.btnStop.Location = new System.Drawing.Point(155, 111);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(44, 27);
            this.btnStop.TabIndex = 61;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.btnStop.MouseHover += new System.EventHandler(this.btnStop_MouseHover);
            // 
            // btnPlay
            // 
            this.btnPlay.ImageKey = "R1.bmp";
            this.btnPlay.ImageList = this.imageList1;
            this.btnPlay.Location = new System.Drawing.Point(105, 111);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(44, 27);
            this.btnPlay.TabIndex = 60;
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            this.btnPlay.MouseHover += new System.EventHandler(this.btnPlay_MouseHover);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage2.Controls.Add(this.lblDurataMsgTTSDesc);
            this.tabPage2.Controls.Add(this.txtTTS);
            this.tabPage2.Controls.Add(this.tbTTS);
            this.tabPage2.Controls.Add(this.lblDurataMsgTTS);
            this.tabPage2.Controls.Add(this.progressPanel);
            this.tabPage2.Controls.Add(this.btnSettingsTTS);
            this.tabPage2.Controls.Add(this.btnRecTTS);
            this.tabPage2.Controls.Add(this.btnStopTTS);
            this.tabPage2.Controls.Add(this.btnPlayTTS);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(494, 204);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "_Text To Speech";
            // 
            // lblDurataMsgTTSDesc
            // 
            this.lblDurataMsgTTSDesc.Location = new System.Drawing.Point(264, 33);
            this.lblDurataMsgTTSDesc.Name = "lblDurataMsgTTSDesc";
            this.lblDurataMsgTTSDesc.Size = new System.Drawing.Size(158, 13);
            this.lblDurataMsgTTSDesc.TabIndex = 79;
            this.lblDurataMsgTTSDesc.Text = "_Secondi a disposizione";
            // 
            // txtTTS
            // 
            this.txtTTS.Location = new System.Drawing.Point(8, 60);
            this.txtTTS.MaxLength = 1000;
            this.txtTTS.Multiline = true;
            this.txtTTS.Name = "txtTTS";
            this.txtTTS.Size = new System.Drawing.Size(250, 45);
            this.txtTTS.TabIndex = 14;
            // 
            // tbTTS
            // 
            this.tbTTS.Enabled = false;
            this.tbTTS.LargeChange = 10;
            this.tbTTS.Location = new System.Drawing.Point(7, 33);
            this.tbTTS.Name = "tbTTS";
            this.tbTTS.Size = new System.Drawing.Size(249, 45);
            this.tbTTS.TabIndex = 68;
            this.tbTTS.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // lblDurataMsgTTS
            // 
            this.lblDurataMsgTTS.AutoSize = true;
            this.lblDurataMsgTTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataMsgTTS.Location = new System.Drawing.Point(422, 33);
            this.lblDurataMsgTTS.Name = "lblDurataMsgTTS";
            this.lblDurataMsgTTS.Size = new System.Drawing.Size(41, 13);
            this.lblDurataMsgTTS.TabIndex = 67;
            this.lblDurataMsgTTS.Text = "label1";
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.progressBar1);
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressPanel.Location = new System.Drawing.Point(3, 190);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(488, 11);
            this.progressPanel.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(488, 11);
            this.progressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Segmented;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Text = "[Formatted]";
            this.progressBar1.TextVisible = false;
            this.progressBar1.Visible = false;
            // 
            // btnSettingsTTS
            // 
            this.btnSettingsTTS.ImageKey = "Settings.bmp";
            this.btnSettingsTTS.ImageList = this.imageList1;
            this.btnSettingsTTS.Location = new System.Drawing.Point(5, 111);
            this.btnSettingsTTS.Name = "btnSettingsTTS";
            this.btnSettingsTTS.Size = new System.Drawing.Size(44, 27);
            this.btnSettingsTTS.TabIndex = 78;
            this.btnSettingsTTS.UseVisualStyleBackColor = true;
            this.btnSettingsTTS.Click += new System.EventHandler(this.btnSettingsTTS_Click);
            this.btnSettingsTTS.MouseHover += new System.EventHandler(this.btnSettingsTTS_MouseHover);
            // 
            // btnRecTTS
            // 
            this.btnRecTTS.ImageKey = "RC1.bmp";
            this.btnRecTTS.ImageList = this.imageList1;
            this.btnRecTTS.Location = new System.Drawing.Point(205, 111);
            this.btnRecTTS.Name = "btnRecTTS";
            this.btnRecTTS.Size = new System.Drawing.Size(49, 27);
            this.btnRecTTS.TabIndex = 66;
            this.btnRecTTS.UseVisualStyleBackColor = true;
            this.btnRecTTS.Click += new System.EventHandler(this.btnRecTTS_Click);
            this.btnRecTTS.MouseHover += new System.EventHandler(this.btnRecTTS_MouseHover);
            // 
            // btnStopTTS
            // 
            this.btnStopTTS.ImageKey = "ST1.bmp";
            this.btnStopTTS.ImageList = this.imageList1;
            this.btnStopTTS.Location = new System.Drawing.Point(155, 111);
            this.btnStopTTS.Name = "btnStopTTS";
            this.btnStopTTS.Size = new System.Drawing.Size(44, 27);
            this.btnStopTTS.TabIndex = 65;
            this.btnStopTTS.UseVisualStyleBackColor = true;
            this.btnStopTTS.Click += new System.EventHandler(this.btnStopTTS_Click);
            this.btnStopTTS.MouseHover += new System.EventHandler(this.btnStopTTS_MouseHover);
            // 
            // btnPlayTTS
            // 
            this.btnPlayTTS.ImageKey = "R1.bmp";
            this.btnPlayTTS.ImageList = this.imageList1;
            this.btnPlayTTS.Location = new System.Drawing.Point(105, 111);
            this.btnPlayTTS.Name = "btnPlayTTS";
            this.btnPlayTTS.Size = new System.Drawing.Size(44, 27);
            this.btnPlayTTS.TabIndex = 64;
            this.btnPlayTTS.UseVisualStyleBackColor = true;
            this.btnPlayTTS.Click += new System.EventHandler(this.btnPlayTTS_Click);
            this.btnPlayTTS.MouseHover += new System.EventHandler(this.btnPlayTTS_MouseHover);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "File wav|*.wav";
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.tabControl1);
            this.pnlMain.Controls.Add(this.ultraGroupBox1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(510, 587);
            this.pnlMain.TabIndex = 61;
            // 
            // VelroVel_Messaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(510, 612);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "VelroVel_Messaggi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VelroVel_Messaggi_FormClosed);
            this.Load += new System.EventHandler(this.VelroVel_Messaggi_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessaggio)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTTS)).EndInit();
            this.progressPanel.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
