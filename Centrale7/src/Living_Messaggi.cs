/*
 * Opens one voice message, chosen by its 1-based number, and shows it as an index into
 * _ram.MessaggiVocali.messaggi. StructToForm loads the texts and locks them unless the entry
 * exists and Modifica is 1. OK writes edited texts back only when the boxes were left editable.
 */
using System;
using System.Windows.Forms;
using globaldef;

namespace Centrale7
{
    /// <summary>
    /// Scheda di un messaggio vocale, aperta dalle pagine degli eventi: numero e categoria del messaggio, la sua
    /// descrizione, le note e il testo da sintetizzare (_ram.MessaggiVocali.messaggi). Con Modifica = 1 i testi si
    /// possono cambiare e OK li riporta nell'immagine della RAM (e nel testo di ControlloChiamante, se dato).
    /// </summary>
    public partial class Living_Messaggi : Form
    {
        general.Tag_RAM_Globale _ram;
        globaldatatype _DatiGlobali;
        globaldatatype.DatiAnagrafici _Cliente;
        formMain _myForm;
        byte _Categoria;
        byte _Modifica;
        short _NumMessaggio;
        Control _ControlloChiamante;

        private Label lblNumero;
        private Label lblCategoria;
        private Label lblDescrizione;
        private Label lblNote;
        private Label lblTTS;
        private TextBox txtDescrizione;
        private TextBox txtNote;
        private TextBox txtTTS;
        private Button btnOK;
        private Button btnAnnulla;

        /// <param name="NumMessaggio">numero del messaggio, da 1</param>
        public Living_Messaggi(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, byte Categoria, byte Modifica, short NumMessaggio, Control ControlloChiamante, int Riga, ref globaldatatype.DatiAnagrafici Cliente, formMain myForm)
        {
            // The fields are set before InitializeComponent because it reads
            // _DatiGlobali.StringheGlobali for the cancel button's text.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Categoria = Categoria;
            _Modifica = Modifica;
            _NumMessaggio = NumMessaggio;
            _ControlloChiamante = ControlloChiamante;
            _Cliente = Cliente;
            _myForm = myForm;
            InitializeComponent();
            StructToForm();
        }

        private void InitializeComponent()
        {
            this.lblNumero = new Label();
            this.lblCategoria = new Label();
            this.lblDescrizione = new Label();
            this.lblNote = new Label();
            this.lblTTS = new Label();
            this.txtDescrizione = new TextBox();
            this.txtNote = new TextBox();
            this.txtTTS = new TextBox();
            this.btnOK = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();

            this.lblNumero.Location = new System.Drawing.Point(12, 12);
            this.lblNumero.Size = new System.Drawing.Size(180, 20);
            this.lblNumero.Name = "lblNumero";
            this.lblCategoria.Location = new System.Drawing.Point(200, 12);
            this.lblCategoria.Size = new System.Drawing.Size(180, 20);
            this.lblCategoria.Name = "lblCategoria";

            this.lblDescrizione.Location = new System.Drawing.Point(12, 42);
            this.lblDescrizione.Size = new System.Drawing.Size(90, 20);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Text = "Descrizione";
            this.txtDescrizione.Location = new System.Drawing.Point(110, 40);
            this.txtDescrizione.Size = new System.Drawing.Size(270, 20);
            this.txtDescrizione.Name = "txtDescrizione";

            this.lblNote.Location = new System.Drawing.Point(12, 72);
            this.lblNote.Size = new System.Drawing.Size(90, 20);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "Note";
            this.txtNote.Location = new System.Drawing.Point(110, 70);
            this.txtNote.Size = new System.Drawing.Size(270, 20);
            this.txtNote.Name = "txtNote";

            this.lblTTS.Location = new System.Drawing.Point(12, 102);
            this.lblTTS.Size = new System.Drawing.Size(90, 20);
            this.lblTTS.Name = "lblTTS";
            this.lblTTS.Text = "TTS";
            this.txtTTS.Location = new System.Drawing.Point(110, 100);
            this.txtTTS.Size = new System.Drawing.Size(270, 60);
            this.txtTTS.Multiline = true;
            this.txtTTS.Name = "txtTTS";

            this.btnOK.Location = new System.Drawing.Point(224, 172);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnAnnulla.Location = new System.Drawing.Point(305, 172);
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 113, true);
            this.btnAnnulla.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(394, 207);
            this.Controls.AddRange(new Control[] { lblNumero, lblCategoria, lblDescrizione, txtDescrizione, lblNote, txtNote, lblTTS, txtTTS, btnOK, btnAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Living_Messaggi";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turns the 1-based message number into an array index. Number 1 gives 0, and number 0
        /// gives -1, which StructToForm treats as absent.
        /// </summary>
        private int Indice { get { return _NumMessaggio - 1; } }

        private void StructToForm()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9080, _DatiGlobali.StringheGlobali, 0, true) + " " + _NumMessaggio.ToString();
            lblNumero.Text = _NumMessaggio.ToString();
            lblCategoria.Text = _Categoria.ToString();
            // Example: with 10 messages, number 11 gives Indice 10, which fails the bound, so the
            // boxes stay empty and read-only.
            bool presente = _ram.MessaggiVocali.messaggi != null && Indice >= 0 && Indice < _ram.MessaggiVocali.messaggi.Length;
            if (presente)
            {
                txtDescrizione.Text = _ram.MessaggiVocali.messaggi[Indice].Descrizione;
                txtNote.Text = _ram.MessaggiVocali.messaggi[Indice].Note;
                txtTTS.Text = _ram.MessaggiVocali.messaggi[Indice].TTS;
            }
            bool modificabile = presente && _Modifica == 1;
            txtDescrizione.ReadOnly = !modificabile;
            txtNote.ReadOnly = !modificabile;
            txtTTS.ReadOnly = !modificabile;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ReadOnly is false only when StructToForm found a valid entry with Modifica 1, so
            // Indice is in range here.
            if (!txtDescrizione.ReadOnly)
            {
                _ram.MessaggiVocali.messaggi[Indice].Descrizione = txtDescrizione.Text;
                _ram.MessaggiVocali.messaggi[Indice].Note = txtNote.Text;
                _ram.MessaggiVocali.messaggi[Indice].TTS = txtTTS.Text;
                if (_ControlloChiamante != null) _ControlloChiamante.Text = txtDescrizione.Text;
            }
            // The cancel button closes with DialogResult.Cancel and writes nothing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
