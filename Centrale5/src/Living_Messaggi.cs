/*
 * Edits one voice message held in the RAM image's MessaggiVocali. The constructor loads the
 * description, note and TTS text of message number _Messaggio into the boxes. OK writes back only
 * the note and the TTS text, since the description box is read-only. The play button hands the
 * whole flash buffer to play_message from Messaggi.DLL, with the zero-based message index and the
 * message path. Label and button captions come from the global string table by numeric id.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
    /// <summary>
    /// One voice message of the panel, opened from an event's message buttons: its description,
    /// note and text-to-speech text, and a play button. Messages are numbered from 1 (the flash
    /// buffer from 0).
    /// </summary>
    public class Living_Messaggi : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private byte _Categoria;
        private byte _nDev;
        private short _Messaggio;
        private UltraTree _tree;
        private byte _Dettaglio;
        private formMain _myForm;
        private Label lblDescrizione;
        private TextBox txtDescrizione;
        private Label lblNote;
        private TextBox txtNote;
        private Label lblTTS;
        private TextBox txtTTS;
        private Button btAscolta;
        private Button btOk;
        private Button btAnnulla;

        /// <summary>
        /// Native playback entry point: the buffer, its length and the zero-based message number
        /// are passed as they are, and Canale is marshalled as an ANSI string.
        /// </summary>
        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool play_message(byte[] bufmsg, int length, int NMess, [MarshalAs(UnmanagedType.LPStr), In, Out] String Canale);

        public Living_Messaggi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte Categoria, byte nDev, short Messaggio, UltraTree tree, byte Dettaglio, ref globaldef.globaldatatype.DatiAnagrafici Cliente, formMain myForm)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Categoria = Categoria;
            _nDev = nDev;
            _Messaggio = Messaggio;
            _tree = tree;
            _Dettaglio = Dettaglio;
            _Cliente = Cliente;
            _myForm = myForm;

            // Messages are numbered from 1 while the array starts at 0, so message 1 reads
            // messaggi[0]; _Messaggio must be at least 1 and no larger than the array's length.
            general.t_messaggi m = _ram.MessaggiVocali.messaggi[_Messaggio - 1];
            this.Text = Convert.ToString(_Messaggio);
            txtDescrizione.Text = m.Descrizione;
            txtNote.Text = m.Note;
            txtTTS.Text = m.TTS;
            lblDescrizione.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0);
            lblNote.Text = myLib.StringheFunct.CercaStringa(9090, _DatiGlobali.StringheGlobali, 0);
            lblTTS.Text = myLib.StringheFunct.CercaStringa(9091, _DatiGlobali.StringheGlobali, 0);
            btOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);
            btAnnulla.Text = myLib.StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true);
            // Only a message that holds audio can be played.
            btAscolta.Enabled = m.TipoCodifica != 0;
        }

        private void btAscolta_Click(object sender, EventArgs e)
        {
            try
            {
                // The length passed is always SIZE_DATA_FLASH rather than the size of one message,
                // and any exception from the call is discarded, so the dialog stays open.
                play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, _Messaggio - 1, _DatiGlobali.path_msg);
            }
            catch (Exception) { }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The element is written in place by its index, so the change is visible to everything
            // that shares the same MessaggiVocali array.
            _ram.MessaggiVocali.messaggi[_Messaggio - 1].Note = txtNote.Text;
            _ram.MessaggiVocali.messaggi[_Messaggio - 1].TTS = txtTTS.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            // Nothing has been written to the RAM image before OK, so closing with Cancel leaves
            // the message as it was loaded.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// txtTTS accepts up to 1000 characters, and AcceptButton and CancelButton tie Enter and
        /// Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescrizione = new Label();
            this.txtDescrizione = new TextBox();
            this.lblNote = new Label();
            this.txtNote = new TextBox();
            this.lblTTS = new Label();
            this.txtTTS = new TextBox();
            this.btAscolta = new Button();
            this.btOk = new Button();
            this.btAnnulla = new Button();
            this.SuspendLayout();
            this.lblDescrizione.Location = new System.Drawing.Point(12, 15);
            this.lblDescrizione.Size = new System.Drawing.Size(100, 20);
            this.txtDescrizione.Location = new System.Drawing.Point(120, 12);
            this.txtDescrizione.Size = new System.Drawing.Size(260, 20);
            this.txtDescrizione.ReadOnly = true;
            this.txtDescrizione.Name = "txtDescrizione";
            this.lblNote.Location = new System.Drawing.Point(12, 45);
            this.lblNote.Size = new System.Drawing.Size(100, 20);
            this.txtNote.Location = new System.Drawing.Point(120, 42);
            this.txtNote.Size = new System.Drawing.Size(260, 20);
            this.txtNote.Name = "txtNote";
            this.lblTTS.Location = new System.Drawing.Point(12, 75);
            this.lblTTS.Size = new System.Drawing.Size(100, 20);
            this.txtTTS.Location = new System.Drawing.Point(120, 72);
            this.txtTTS.Size = new System.Drawing.Size(260, 60);
            this.txtTTS.Multiline = true;
            this.txtTTS.MaxLength = 1000;
            this.txtTTS.Name = "txtTTS";
            this.btAscolta.Location = new System.Drawing.Point(12, 145);
            this.btAscolta.Size = new System.Drawing.Size(85, 25);
            this.btAscolta.Text = ">";
            this.btAscolta.Name = "btAscolta";
            this.btAscolta.Click += new EventHandler(this.btAscolta_Click);
            this.btOk.Location = new System.Drawing.Point(200, 145);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Name = "btOk";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btAnnulla.Location = new System.Drawing.Point(295, 145);
            this.btAnnulla.Size = new System.Drawing.Size(85, 25);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Click += new EventHandler(this.btAnnulla_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(395, 182);
            this.Controls.AddRange(new Control[] { this.lblDescrizione, this.txtDescrizione, this.lblNote, this.txtNote, this.lblTTS, this.txtTTS, this.btAscolta, this.btOk, this.btAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Living_Messaggi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
